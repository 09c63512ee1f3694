using AccountsProj.Common;
using AccountsProj.PointOfSale;
using AppServer.AppCode;
using AppServer.BaseForm;
using Data.VO.Accounts;
using Data.VO.Accounts.Representative;
using Data.VO.Commons;
using Data.VO.Store;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Tile;
using FDM.Store;
using System.Drawing;
using System.Windows.Forms;

namespace AccountsProj.Orders;

/// <summary>The opening of the touch order screen and the handlers of its buttons, tiles and grid.</summary>
public partial class frmOrderTouch : AppFormBase
{
    /// <summary>
    /// Opens the touch screen on a new order of the property, or on the saved order orderId (whose
    /// own property is used when none is given). A table of the floor plan fills the order's
    /// document and book number; an invoice (a sales return) gives the first lines.
    /// </summary>
    public async Task OrderShow(OrderPropertiesVO orderProperty, bool isDialog = false, FloorPlanVO floorPlan = null,
        Guid orderId = default, InvoiceVO invoice = null, InvoiceVO.Categories category = default)
    {
        _orderId = orderId;
        _floorPlan = floorPlan;
        _invoice = invoice;
        _category = category;
        if (orderProperty == null && orderId != Guid.Empty)
            orderProperty = (await _fdm.GetOrderById(orderId))?.OrderProperty;
        _orderProperty = orderProperty;
        if (floorPlan != null)
            statusBeforSaving = floorPlan.Status;
        OpenForm(this, isDialog, true, false, false, Convert.ToString(orderProperty?.Id));
    }

    #region Grid

    private void setGridProperty()
    {
        AppOrderHelper.SetOrderGridProperty(_order, ref gvOrder);
    }

    /// <summary>Appends the blank entry row the keypad and the tiles fill.</summary>
    private void gridViewOrderAddNewRow()
    {
        if (_order.OrderItems.Count > 0 && _order.OrderItems[_order.OrderItems.Count - 1].Item == null)
            return;
        _order.OrderItems.Add(new OrderItemVO { ItemSequence = _order.OrderItems.Count + 1 });
        gvOrder.RefreshData();
    }

    /// <summary>Works the order's totals out again and shows them in the footer.</summary>
    private void FooterCalculation()
    {
        AppOrderHelper.PricePercentageCalculate(ref _order, ref gvOrder, _fdm);
        _fdm.CalculateOrderTotal(_order);
        tbTotalGross.Text = AppHelper.ConvertToString(_order.TotalGross);
        tbDiscount.Text = AppHelper.ConvertToString(_order.DiscountedMoney);
        tbOrderTaxTotal.Text = AppHelper.ConvertToString(_order.TaxAmountTotal);
        tbOrderTotalNet.Text = AppHelper.ConvertToString(_order.OrderTotalNet);
        tbTotalNet.Text = tbOrderTotalNet.Text;
        gvOrder.RefreshData();
    }

    /// <summary>Puts the item of AppHelper.Code (or of the typed code) on the row, with the price and quantity chosen on the keypad.</summary>
    private async Task itemInsert(int rowHandle)
    {
        await AppOrderHelper.InsertItem(gvOrder, _order, rowHandle, _itemPrice, _itemQuantity, secondaryUnit, _mainStore, _taxDefualt,
            _isTaxable, _invoiceSettings, _fdm, this);
        _itemPrice = 0;
        _itemQuantity = 1;
        _itemCode = null;
        AppHelper.Code = "";
        FooterCalculation();
    }

    /// <summary>The row's note is picked from the note templates.</summary>
    private void getNoteFromTemplate()
    {
        if (gvOrder.FocusedRowHandle < 0)
            return;
        AppOrderHelper.AddNote(ref gvOrder);
        gvOrder.RefreshData();
    }

    /// <summary>The keypad's Enter acts as Enter in the grid.</summary>
    private void gvOrderEnterKeyEvent(KeyEventArgs e)
    {
        gvOrder_KeyDown(gvOrder, e);
        if (!e.Handled && gvOrder.FocusedColumn?.Name is "Quantity" or "ItemPrice" or "Discount")
        {
            gvOrder.CloseEditor();
            gvOrder.UpdateCurrentRow();
        }
    }

    private async void gvOrder_CellValueChanged(object sender, CellValueChangedEventArgs e)
    {
        try
        {
            await AppOrderHelper.CellValueChanged(e, gvOrder, _order, _invoiceSettings, _mainStore, _taxDefualt, _isTaxable, _fdm,
                secondaryUnit, _itemQuantity, this);
            FooterCalculation();
        }
        catch (Exception ex)
        {
            AppHelper.ShowException(this, ex);
        }
    }

    private async void gvOrder_ShownEditor(object sender, EventArgs e)
    {
        // The first keypad press in a newly opened cell replaces its value.
        _isFirstCellFocused = true;
        try
        {
            await AppOrderHelper.ShownEditor(gvOrder, _fdm, _order, _order.Branch?.Name);
        }
        catch (Exception ex)
        {
            AppHelper.ShowException(this, ex);
        }
    }

    private void gvOrder_MouseDown(object sender, MouseEventArgs e)
    {
        var hit = gvOrder.CalcHitInfo(e.Location);
        if (!hit.InRow)
            return;
        gvOrder.FocusedRowHandle = hit.RowHandle;
        if (hit.Column != null)
            gvOrder.FocusedColumn = hit.Column;
        _isFirstCellFocused = true;
    }

    private void gvOrder_RowStyle(object sender, RowStyleEventArgs e)
    {
        if (e.RowHandle < 0)
            return;
        // A voided line stays on the order, struck through.
        if ((gvOrder.GetRow(e.RowHandle) as OrderItemVO)?.RowStatus == InvoiceItemVO.RowStatuses.Deleted)
        {
            e.Appearance.BackColor = Color.Pink;
            e.Appearance.Font = new Font(e.Appearance.Font ?? Font, FontStyle.Strikeout);
        }
    }

    private async void unitLookUp_EditValueChanged(object sender, EventArgs e)
    {
        try
        {
            await OrderHelper.UnitLookUp_EditValueChanged(unitLookUp, gvOrder, _fdm);
            FooterCalculation();
        }
        catch (Exception ex)
        {
            AppHelper.ShowException(this, ex);
        }
    }

    private void ColorLookUp_EditValueChanged(object sender, EventArgs e) => OrderHelper.ColorLookUp_EditValueChanged(ref gvOrder, colorLookUp);

    private void storeLookUp_EditValueChanged(object sender, EventArgs e) => OrderHelper.StoreLookUp_EditValueChanged(ref gvOrder, storeLookUp);

    private void CostCenterLookUp_EditValueChanged(object sender, EventArgs e) => OrderHelper.CostCenterLookUp_EditValueChanged(ref gvOrder, CostCenterLookUp);

    private void TaxLookUp_EditValueChanged(object sender, EventArgs e)
    {
        OrderHelper.TaxLookUp_EditValueChanged(TaxLookUp, ref gvOrder, _isTaxable);
        FooterCalculation();
    }

    #endregion

    #region Tiles

    /// <summary>A group tile lists its items (every item for the "All" tile).</summary>
    private async void gcGroup_Click(object sender, EventArgs e)
    {
        try
        {
            if (tileViewGroup.GetFocusedRow() is not StoreVO group)
                return;
            _items = await _fdm.GetItemsByGroup(group.Id);
            gcItems.DataSource = _items;
            createItemGrid();
        }
        catch (Exception ex)
        {
            AppHelper.ShowException(this, ex);
        }
    }

    /// <summary>An item tile goes on the blank row at the end of the order.</summary>
    private async void gcItems_Click(object sender, EventArgs e)
    {
        try
        {
            if (tileViewItem.GetFocusedRow() is not ItemVO item)
                return;
            gridViewOrderAddNewRow();
            AppHelper.Code = item.Code;
            await itemInsert(_order.OrderItems.Count - 1);
        }
        catch (Exception ex)
        {
            AppHelper.ShowException(this, ex);
        }
    }

    private void tileViewGroup_ItemCustomize(object sender, TileViewItemCustomizeEventArgs e)
    {
        if (tileViewGroup.GetRow(e.RowHandle) is StoreVO group && group.ArgbColor != 0)
            colorTile(e.Item, Color.FromArgb(group.ArgbColor));
    }

    private void tileViewItem_ItemCustomize(object sender, TileViewItemCustomizeEventArgs e)
    {
        if (tileViewItem.GetRow(e.RowHandle) is ItemVO item && item.ItemGroupArgbColor != 0)
            colorTile(e.Item, Color.FromArgb(item.ItemGroupArgbColor));
    }

    private static void colorTile(TileViewItem tile, Color color)
    {
        foreach (var element in tile.Elements)
            element.Appearance.Normal.BackColor = color;
    }

    #endregion

    #region Buttons

    /// <summary>Opens the cell of the column on the focused line for the keypad.</summary>
    private void focusCell(string columnName)
    {
        if (gvOrder.FocusedRowHandle < 0 || gvOrder.Columns[columnName] == null)
            return;
        gvOrder.FocusedColumn = gvOrder.Columns[columnName];
        _isFirstCellFocused = true;
        gvOrder.ShowEditor();
    }

    private void btnPriceSelection_Click(object sender, EventArgs e) => focusCell("ItemPrice");

    private void btnQuantity_Click(object sender, EventArgs e) => focusCell("Quantity");

    private void btnDiscount_Click(object sender, EventArgs e) => focusCell("Discount");

    private void btnRowUp_Click(object sender, EventArgs e)
    {
        if (gvOrder.FocusedRowHandle > 0)
            gvOrder.FocusedRowHandle--;
    }

    private void btnRowDown_Click(object sender, EventArgs e)
    {
        if (gvOrder.FocusedRowHandle < gvOrder.RowCount - 1)
            gvOrder.FocusedRowHandle++;
    }

    /// <summary>Voids (or deletes, as the property says) the focused line that holds an item.</summary>
    private void btnVoidSelectedItem_Click(object sender, EventArgs e)
    {
        if (gvOrder.FocusedRowHandle < 0 || (gvOrder.GetRow(gvOrder.FocusedRowHandle) as OrderItemVO)?.Item == null)
            return;
        AppOrderHelper.OrderItemDelete(ref _order, ref gvOrder);
        gridViewOrderAddNewRow();
        FooterCalculation();
    }

    private void btnNoteDialog_Click(object sender, EventArgs e) => getNoteFromTemplate();

    private async void btnCustomer_Click(object sender, EventArgs e)
    {
        try
        {
            AppHelper.Code = "";
            new frmServerSelect(SearchKinds.CustomerSupplier).ShowDialog();
            if (AppHelper.Obj is not CustomerSupplierVO customer)
                return;
            _order.CustomerSupplier = customer;
            _order.ClientName = customer.Name;
            await setCreditCustomerAccount();
            stbCustomer.Text = customer.Code + " : " + customer.Name;
            if (string.IsNullOrEmpty(tbClientPhone.Text))
                tbClientPhone.Text = customer.CellPhone;
        }
        catch (Exception ex)
        {
            AppHelper.ShowException(this, ex);
        }
    }

    /// <summary>
    /// The client account of the order: the customer's own, else its parent's, else the one of
    /// the order property.
    /// </summary>
    private async Task setCreditCustomerAccount()
    {
        var customer = _order.CustomerSupplier;
        // A customer taken from another screen is read again so its account can be reached.
        if (customer != null && customer.Id != Guid.Empty)
            customer = await new FDM.Accounts.CustomerSupplierFDM().GetCustomerSupplierBy(customer.Id) ?? customer;
        _order.AccountClient = customer?.Account ?? customer?.Parent?.Account ?? _order.OrderProperty?.AccountClient;
    }

    private void btnRepresentative_Click(object sender, EventArgs e)
    {
        try
        {
            AppHelper.Code = "";
            new frmAccountingShow(frmAccountingShow.Kinds.Representative, _order.CustomerSupplier).ShowDialog();
            if (AppHelper.Obj is not RepresentativeVO representative)
                return;
            _order.Representative = representative;
            btnRepresentative.Text = representative.Name;
        }
        catch (Exception ex)
        {
            AppHelper.ShowException(this, ex);
        }
    }

    /// <summary>Offers the order types in a menu under the button; the chosen one goes on the order.</summary>
    private void btnOrderType_Click(object sender, EventArgs e)
    {
        var menu = new ContextMenuStrip();
        foreach (OrderVO.OrderTypes type in Enum.GetValues(typeof(OrderVO.OrderTypes)))
        {
            if (type == OrderVO.OrderTypes.None)
                continue;
            var menuItem = new ToolStripMenuItem(type.ToString()) { Checked = _order.OrderType == type };
            menuItem.Click += (s, args) =>
            {
                _order.OrderType = type;
                btnOrderType.Text = _order.OrderTypeDescrption;
            };
            menu.Items.Add(menuItem);
        }
        menu.Show(btnOrderType, new Point(0, btnOrderType.Height));
    }

    private async void btnSave_Click(object sender, EventArgs e)
    {
        if (_isSaving)
            return;
        _isSaving = true;
        try
        {
            gvOrder.CloseEditor();
            endEdit();
            bool isNew = _order.Id == Guid.Empty;
            msg = await _fdm.Persist(_order);
            if (_floorPlan != null)
            {
                // The table is taken while its order is open.
                await new FloorPlanFDM().UpdateFloorPlanStatus(_floorPlan, FloorPlanVO.Statuses.Busy);
                statusBeforSaving = FloorPlanVO.Statuses.Busy;
            }
            await OrderHelper.OptionsAfterSaving(this, _order);
            AppHelper.ShowMessage(this, msg);
            if (IsDisposed)
                return;
            // A new order on a free screen starts the next one; an order of a table closes the screen.
            if (_floorPlan != null)
            {
                Close();
                return;
            }
            if (isNew)
            {
                _order = null;
                _orderId = Guid.Empty;
                _invoice = null;
                await OrderProperty();
                await headerBeginEdit();
                await beginEdit_OrderDataSource();
                gridViewOrderAddNewRow();
                FooterCalculation();
            }
        }
        catch (Exception ex)
        {
            AppHelper.ShowException(this, ex);
        }
        finally
        {
            _isSaving = false;
        }
    }

    /// <summary>Moves the header boxes onto the order.</summary>
    private void endEdit()
    {
        if (string.IsNullOrWhiteSpace(tbCode.Text) == false)
            _order.Code = tbCode.Text.Trim();
        _order.OrderDate = dtOrderDate.DateTime;
        _order.ClientPhone = tbClientPhone.Text;
        if (_order.CustomerSupplier == null)
            _order.ClientName = stbCustomer.Text;
        if (_floorPlan != null)
            _order.FloorPlan = _floorPlan;
        _order.Category = _category;
    }

    private async void btnPrintLastOrder_Click(object sender, EventArgs e)
    {
        try
        {
            var order = _order.Id != Guid.Empty ? _order : await _fdm.GetLastOrder(_orderProperty);
            if (order == null)
                throw new Exception("There is no saved order to print");
            await new POSHelper().OrderPrint(order, true, this, true);
        }
        catch (Exception ex)
        {
            AppHelper.ShowException(this, ex);
        }
    }

    /// <summary>A saved order is handed to the invoice screens of its invoice property.</summary>
    private void btnConvertToInvoice_Click(object sender, EventArgs e)
    {
        try
        {
            if (_order.Id == Guid.Empty)
                throw new Exception("Save the order before converting it into an invoice");
            AppHelper.Orders = new List<OrderVO> { _order };
            OrderHelper.ConvertOrderToInvoice(ref _order, _order.OrderProperty.CloseAfterSaving);
        }
        catch (Exception ex)
        {
            AppHelper.ShowException(this, ex);
        }
    }

    #endregion

    /// <summary>A new order's date follows the clock until it is saved.</summary>
    private void timer1_Tick_1(object sender, EventArgs e)
    {
        if (_order != null && _order.Id == Guid.Empty && !dtOrderDate.Focused)
            dtOrderDate.DateTime = DateTime.Now;
    }

    private void frmOrderTouch_FormClosing(object sender, FormClosingEventArgs e)
    {
        timer1.Enabled = false;
        AppHelper.SaveLayoutToXml(layoutControlBody, this.Name);
        AppHelper.SaveLayoutToXml(layoutControl_Keypad, this.Name + "_" + layoutControl_Keypad.Name);
        AppHelper.SaveLayoutToXml(layoutControlHeader, this.Name + "_" + layoutControlHeader.Name);
    }
}
