/*
 * Manages the special-offer, raw-material, add-on, linked-barcode and QR-code parts of the item
 * form by writing user edits straight into the bound _item object and its child lists. Selection
 * dialogs (frmServerSelect, frmAccountingShow) hand back their picks through the static
 * AppHelper.Obj and AppHelper.ObjectList, which the handlers read right after ShowDialog returns.
 * The raw-material grid loads unit choices from _fdm when a unit editor opens and passes item
 * lookups to AppInvoiceHelper.InsertItem. Its price cells are locked and tinted for rows with an
 * automatic price policy, and those prices are recomputed only by the formula button. Child lists
 * are changed in memory first and the grid is refreshed afterwards so that it shows their new
 * contents.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using AppServer;
using AppServer.BaseForm;
using AppServer.AppCode;
using AppServer.Commons;
using Data;
using Data.VO;
using Data.VO.Store;
using Data.VO.Commons;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.ComponentModel.Design;
using DevExpress.XtraPrinting;


using Data.VO.Store.Manufacturing;
using Data.CommonMethods;
using Data.VO.Accounts;
using AccountsProj.Common;
using DevExpress.XtraGrid.Views.Base;
using System.Drawing.Printing;
using FDM.Store;
using DevExpress.Utils.Drawing;
using FDM;



namespace AccountsProj.Store
{
    public partial class frmItem : AppFormBase
    {



        /// <summary>
        /// Rebinds the special-offer grid to _item.ItemSpecialOffers and does nothing while no item
        /// or no offer list is loaded; the add and delete handlers call it after they change the
        /// list.
        /// </summary>
        private void itemSpecialOfferRefersh()
        {
            if (_item == null)
                return;
            if (_item.ItemSpecialOffers == null)
                return;

            _item.ItemSpecialOffers.UnproxyList<ItemSpecialOfferVO>();

            // Reassigning DataSource and then calling RefreshData makes the grid show rows that
            // were added or removed since the last bind.
            gcItems.DataSource = _item.ItemSpecialOffers;
            gvItems.RefreshData();
        }


        /// <summary>
        /// Creates one ItemSpecialOfferVO for each picked item, with the picked item as ItemSpecial
        /// and the form's item as ItemParent.
        /// </summary>
        private void btnAddSpecialItem_Click(object sender, EventArgs e)
        {
            // The selection dialog reports its picks through AppHelper.ObjectList, not through a
            // return value. MultiSelect is a static flag, which the dialog resets as it closes.
            frmServerSelect select = new frmServerSelect(Data.VO.Commons.SearchKinds.Item);
            frmServerSelect.MultiSelect = true;
            select.ShowDialog();

            // The picks are copied with ToList before the loop. With offers already held for Id 5
            // and picks 5, 7, 7, only one offer for 7 is added: 5 is already listed, and the
            // second 7 matches the offer made on the first pass.
            foreach (var itemcurrent in AppHelper.ObjectList.Cast<ItemVO>().ToList())
            {
                // An item is skipped when it is already listed as a special item of this item.
                if (!_item.ItemSpecialOffers.Any(o => o.ItemSpecial.Id == itemcurrent.Id))
                {
                    ItemSpecialOfferVO offer = new ItemSpecialOfferVO();
                    offer.ItemSpecial = itemcurrent;
                    offer.ItemParent = _item;
                    _item.ItemSpecialOffers.Add(offer);
                }


            }
            // The grid is rebound once, after all the picks have been handled.
            itemSpecialOfferRefersh();

        }

        /// <summary>
        /// Takes the focused offer row out of the item's list, then rebinds the grid so the row
        /// disappears.
        /// </summary>
        private void btnDeleteSpecialItem_Click(object sender, EventArgs e)
        {
            ItemSpecialOfferVO item = gvItems.GetRow(gvItems.FocusedRowHandle) as ItemSpecialOfferVO;
            _item.ItemSpecialOffers.Remove(item);

            itemSpecialOfferRefersh();
        }

        /// <summary>
        /// Enables the inputs that fit the chosen offer kind; a null value or any other kind leaves
        /// every control as it was.
        /// </summary>
        private void cbSpecialOfferKind_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cbSpecialOfferKind.EditValue == null)
                return;

            // QuantityBase turns on the quantity inputs and the special-item grid; tbDiscount
            // keeps whatever state the previous kind gave it.
            if (((Data.VO.Store.ItemVO.SpecialOfferKinds)cbSpecialOfferKind.EditValue) == ItemVO.SpecialOfferKinds.QuantityBase)
            {

                cbSpecialQuantityKind.Enabled = true;
                tbSpecialQuantity.Enabled = true;
                cbIsAutoInsertItem.Enabled = true;
                gcItems.Enabled = true;


            }
            else if ((Data.VO.Store.ItemVO.SpecialOfferKinds)cbSpecialOfferKind.EditValue == ItemVO.SpecialOfferKinds.Discount)
            {

                // Discount uses the quantity inputs and the discount box but no special items, so
                // the grid is disabled.
                cbSpecialQuantityKind.Enabled = true;
                tbSpecialQuantity.Enabled = true;
                cbIsAutoInsertItem.Enabled = true;
                tbDiscount.Enabled = true;
                gcItems.Enabled = false;


            }
            else if ((Data.VO.Store.ItemVO.SpecialOfferKinds)cbSpecialOfferKind.EditValue == ItemVO.SpecialOfferKinds.SaleBase)
            {

                // SaleBase uses only the special-item grid; the quantity and discount inputs are
                // turned off.
                cbSpecialQuantityKind.Enabled = false;
                tbSpecialQuantity.Enabled = false;
                cbIsAutoInsertItem.Enabled = false;
                tbDiscount.Enabled = false;
                gcItems.Enabled = true;


            }




        }

        private void cbIsSpecialOfferEnable_CheckedChanged(object sender, EventArgs e)
        {
            // The chained assignment gives the new-sale box and the offer panel the same enabled
            // state as the check box.
            tbSpecialNewSale.Enabled = panelSpecialOffer.Enabled = cbIsSpecialOfferEnable.Checked;

        }



        /// <summary>
        /// A cancelled pick, or anything that is not a CustomerSupplierVO, leaves AppHelper.Obj
        /// cast to null, so the item's supplier is left unchanged.
        /// </summary>
        private void stbSupplier_SelectClick(object sender, EventArgs e)
        {
            new frmAccountingShow(frmAccountingShow.Kinds.Supplier, null, null).ShowDialog();
            var supplierselect = AppHelper.Obj as CustomerSupplierVO;
            if (supplierselect != null)
            {
                _item.Supplier = supplierselect;
                stbSupplier.Text = _item.Supplier.Name;
            }
        }
        private void gridViewItemUnit_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Price handling for an edited unit cell is delegated to
            // InvoiceHelper.SetPriceForItemUnits, which receives the view by reference together
            // with the event data and the grid control.
            InvoiceHelper.SetPriceForItemUnits(ref gridViewItemUnit, e, gcItemUnit);
        }

        private async void GvItemRow_ShownEditor(object sender, EventArgs e)
        {

            // This handler runs each time an editor opens and the grid reuses its editors, so the
            // KeyDown handler is detached before it is attached, leaving it on the editor once.
            gvItemRaw.ActiveEditor.KeyDown -= GvItemRow_KeyDown;
            gvItemRaw.ActiveEditor.KeyDown += GvItemRow_KeyDown;
            // Negative handles, such as the new-item row or group rows, are left after the key
            // handler has been attached, since they index no list entry.
            if (gvItemRaw.FocusedRowHandle < 0)
                return;
            GridView view = (GridView)sender;
            if (view.FocusedColumn.FieldName == "Unit.Id")
            {
                LookUpEdit editor;
                ItemVO item;
                // The focused handle is used as an index into the bound IList<ItemRawVO>, so the
                // grid must be bound to a list of that type.
                item = ((IList<ItemRawVO>)gvItemRaw.DataSource)[gvItemRaw.FocusedRowHandle].Item;
                if (item == null)
                    return;
                if (view.ActiveEditor is LookUpEdit)
                {
                    editor = (LookUpEdit)view.ActiveEditor;

                    // The unit drop-down is filled with the units of the row's own item once
                    // GetItemUnits completes; the editor stays open while the call is awaited.
                    editor.Properties.DataSource = await _fdm.GetItemUnits(item);
                }


            }
        }

        /// <summary>
        /// Cancels opening the ItemPrice editor on rows with an automatic price policy, so such
        /// prices change only through tbPriceFormulaCalc_Click; a null row gives null through ?.
        /// and stays editable.
        /// </summary>
        private void GvItemRaw_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            switch (gvItemRaw.FocusedColumn.FieldName)
            {
                case "ItemPrice":
                    if ((gvItemRaw.GetFocusedRow() as ItemRawVO)?.PricePolicy == ItemRawVO.PricePolicies.Automatic)
                        e.Cancel = true;
                    break;
                case "PricePolicy":
                    break;
                default:
                    break;


            }

        }

        /// <summary>
        /// A committed change in the Name or Code column, matched by column Name, hands the focused
        /// row to AppInvoiceHelper.InsertItem, the same call that Enter makes in GvItemRow_KeyDown.
        /// </summary>
        private async void GvItemRow_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            switch (e.Column.Name)
            {
                case "Name":
                case "Code":
                    if (gvItemRaw.EditingValue != null)
                    {
                        await AppInvoiceHelper.InsertItem(gvItemRaw, _item, gvItemRaw.FocusedRowHandle, _fdm);
                    }
                    break;

                default:
                    break;


            }
        }

        private async void GvItemRow_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.Enter:
                    if (gvItemRaw.ActiveEditor == null)
                        return;

                    if (gvItemRaw.FocusedColumn.Name == "Code" | gvItemRaw.FocusedColumn.Name == "Name")
                    {

                        // AppHelper.Code is set before InsertItem runs, holding the typed text, or
                        // an empty string when nothing is being edited.
                        if (gvItemRaw.EditingValue != null)
                            AppHelper.Code = gvItemRaw.EditingValue.ToString();
                        else
                            AppHelper.Code = "";

                        await AppInvoiceHelper.InsertItem(gvItemRaw, _item, gvItemRaw.FocusedRowHandle, _fdm);


                    }
                    break;


                // Ctrl+Delete removes the focused raw-material row straight from the bound list;
                // with no row focused nothing is removed.
                case Keys.Control | Keys.Delete:
                    ((IList<ItemRawVO>)gvItemRaw.DataSource).Remove(gvItemRaw.GetFocusedRow() as ItemRawVO);

                    // The list is changed directly, so RefreshData is needed for the grid to drop
                    // the removed row.
                    gvItemRaw.RefreshData();
                    break;
            }

        }

        private void gvItemRaw_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {

        }

        private void gvItemRaw_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Negative handles, such as group rows, carry no ItemRawVO and are drawn unchanged.
            if (e.RowHandle < 0)
                return;

            // Automatic-price cells get a light steel blue background and a bold font, marking the
            // cells that GvItemRaw_ShowingEditor keeps read-only.
            if (e.Column.Name == "ItemPrice")
            {
                ItemRawVO row = (ItemRawVO)gvItemRaw.GetRow(e.RowHandle);
                if (row.PricePolicy == ItemRawVO.PricePolicies.Automatic)
                {
                    e.Appearance.BackColor = Color.LightSteelBlue;
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                }
            }

        }



        /// <summary>
        /// Recomputes ItemPrice for each raw-material row, one row at a time; rows with a manual
        /// price policy are never touched.
        /// </summary>
        private async void tbPriceFormulaCalc_Click(object sender, EventArgs e)
        {

            foreach (var row in ((IList<ItemRawVO>)gvItemRaw.DataSource))
            {
                // For Ver2 items the price is computed locally from _item and the row's formula,
                // and only when the row's ActionWithBuy is AccountingWithoutInformation and its
                // policy is Automatic.
                if (row.Item.BuyDetailVer == ItemVO.BuyDetailVers.Ver2)
                {
                    if (row.ActionWithBuy == ItemRawVO.ActionsWithBuy.AccountingWithoutInformation && row.PricePolicy == ItemRawVO.PricePolicies.Automatic)
                    {
                        row.ItemPrice = InvoiceHelper.CalculateItemPriceFormula(_item, row.ItemPriceFormula);
                    }
                    else
                        continue;
                }
                else
                {


                    if (row.PricePolicy == ItemRawVO.PricePolicies.Automatic)
                    {

                        // Rows of every other version with an automatic policy are priced by
                        // awaiting FormulaCalcEngin with the item's Id and the row's formula.
                        row.ItemPrice = await AppServer.AppCode.AppHelper.FormulaCalcEngin(_fdm, _item.Id, null, row.ItemPriceFormula);
                    }
                }


            }

        }


        /// <summary>
        /// Enter opens a nationality search; only the chosen name is written to the text box, and
        /// _item is not changed here.
        /// </summary>
        private void tbManufacturingCountry_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                new frmServerSelect(Data.VO.Commons.SearchKinds.Nationality).ShowDialog();
                var nationality = AppHelper.Obj as NationalityVO;

                if (nationality != null)
                {
                    tbManufacturingCountry.Text = nationality.Name;
                }
            }
        }

        /// <summary>
        /// A chosen cost center is stored on _item and its name shown; a cancelled or
        /// non-CostCenterVO pick changes nothing.
        /// </summary>
        private void stbCostCenter_SelectClick(object sender, EventArgs e)
        {
            new frmServerSelect(Data.VO.Commons.SearchKinds.CostCenter).ShowDialog();
            var costCenterSelect = AppHelper.Obj as CostCenterVO;
            if (costCenterSelect != null)
            {
                _item.CostCenter = costCenterSelect;
                stbCostCenter.Text = _item.CostCenter.Name;
            }
        }

        /// <summary>
        /// Brands are picked as ClassificationVO; any other result leaves the brand as it was.
        /// </summary>
        private void stbBrand_SelectClick(object sender, EventArgs e)
        {
            new frmServerSelect(Data.VO.Commons.SearchKinds.Brand).ShowDialog();
            var brandSelect = AppHelper.Obj as ClassificationVO;
            if (brandSelect != null)
            {
                _item.Brand = brandSelect;
                stbBrand.Text = _item.Brand.Name;
            }
        }

        /// <summary>
        /// Each text change stores the new sale price on _item and shows the Discount that _item
        /// reports back for it.
        /// </summary>
        private void tbSpecialNewSale_TextChanged(object sender, EventArgs e)
        {
            _item.SpecialNewSale = tbSpecialNewSale.Text.ToDecimal();
            tbDiscount.Text = _item.Discount;
        }

        /// <summary>
        /// The discount is assigned first so that the Discount and SpecialNewSale read back reflect
        /// it. When the new-sale text differs, setting it raises tbSpecialNewSale_TextChanged if
        /// that handler is attached to the box, which writes SpecialNewSale again and refreshes
        /// tbDiscount.
        /// </summary>
        private void tbDiscount_Leave(object sender, EventArgs e)
        {
            _item.Discount = tbDiscount.Text;
            tbDiscount.Text = _item.Discount;
            tbSpecialNewSale.Text = AppHelper.ConvertToString(_item.SpecialNewSale);


        }

        private void tbDiscount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Null arguments are passed because tbDiscount_Leave does not use its sender or
                // event data.
                tbDiscount_Leave(null, null);
            }
        }

        /// <summary>
        /// Shows the unit name instead of its id in the ItemUnit.Id column; rows without a unit
        /// keep the default text.
        /// </summary>
        private void gvLinkedBarcode_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "ItemUnit.Id")
            {
                var row = gvLinkedBarcode.GetRow(e.ListSourceRowIndex) as LinkedBarcodeVO;
                if (row?.ItemUnit?.Unit != null)
                {
                    e.DisplayText = row.ItemUnit.Unit.Name;
                }
            }
        }

        private void btnDeleteLinkedBarCode_Click(object sender, EventArgs e)
        {
            if (gvLinkedBarcode.FocusedRowHandle < 0)
                return;
            // CloseEditor first pushes any pending edit into the row, so the check below sees the
            // current unit and barcode.
            gvLinkedBarcode.CloseEditor();
            LinkedBarcodeVO item = gvLinkedBarcode.GetRow(gvLinkedBarcode.FocusedRowHandle) as LinkedBarcodeVO;

            // A row with neither a unit nor a barcode is not deleted.
            if (item.ItemUnit != null || !string.IsNullOrEmpty(item.BarCode))
                gvLinkedBarcode.DeleteRow(gvLinkedBarcode.FocusedRowHandle);


        }
        /// <summary>
        /// Checking the box enables the QR group and loads and binds the list for the item's code;
        /// unchecking only disables the group and keeps the loaded list.
        /// </summary>
        private async void cbEnableQRCode_CheckedChanged(object sender, EventArgs e)
        {
            if (cbEnableQRCode.Checked)
            {
                gQRCode.Enabled = true;
                _item.ItemQRList = await _fdm.GetItemQRList(_item.Code);
                gcQRCode.DataSource = _item.ItemQRList;

            }
            else
                gQRCode.Enabled = false;


        }
        /// <summary>
        /// Does nothing when the QR grid has no rows; otherwise it awaits EndEdit(true) and rebinds
        /// the grid to whatever _item.ItemQRList holds afterwards.
        /// </summary>
        private async Task GanarateQRCode()
        {
            if (gvQRCode.RowCount == 0)
                return;


            await EndEdit(true);
            gcQRCode.DataSource = _item.ItemQRList;
        }

        private void gvAddOnList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                AddOnsVO row = gvAddOnList.GetRow(gvAddOnList.FocusedRowHandle) as AddOnsVO;
                switch (gvAddOnList.FocusedColumn.Name)
                {
                    case "Item.Code":
                    case "Item.Name":
                        // Enter on the code or name cell opens item selection. A cancelled
                        // selection leaves the row's item as it was.
                        row.Item = ShowEntitySelect<ItemVO>(SearchKinds.ItemWithoutServayOff) ?? row.Item;
                        break;
                }
            }
        }

        /// <summary>
        /// The unit editor of an add-on row lists only the units of that row's item; a row without
        /// an item closes the editor, so no unit can be chosen before an item.
        /// </summary>
        private async void gvAddOnList_ShownEditor(object sender, EventArgs e)
        {
            if (gvAddOnList.FocusedColumn.FieldName == "ItemUnit.Id")
            {
                var editor = gvAddOnList.ActiveEditor as SearchLookUpEdit;
                if (editor != null)
                {

                    ItemVO item = ((AddOnsVO)gvAddOnList.GetRow(gvAddOnList.FocusedRowHandle)).Item;
                    if (item == null)
                    {
                        gvAddOnList.CloseEditor();
                        return;

                    }
                    editor.Properties.DataSource = await _fdm.GetItemUnits(item);
                }


            }
        }

        /// <summary>
        /// Adds one add-on per selection, linked to the form's item as ItemParent. There is no
        /// duplicate check, so picking the same item twice gives two rows; errors are shown with
        /// AppHelper.ShowException.
        /// </summary>
        private void btnAddAddOns_Click(object sender, EventArgs e)
        {
            try
            {
                ItemVO i = ShowEntitySelect<ItemVO>(SearchKinds.ItemWithoutServayOff);
                if (i == null)
                    return;


                AddOnsVO addons = new AddOnsVO();
                addons.Item = i;
                addons.ItemParent = _item;
                _item.ItemAddOnList.Add(addons);

                gvAddOnList.RefreshData();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);

            }

        }

        private void btnRemoveAddOns_Click(object sender, EventArgs e)
        {
            try
            {
                // No focused row, or a handle that yields no AddOnsVO, removes nothing.
                if (gvAddOnList.FocusedRowHandle < 0)
                {
                    return;
                }

                AddOnsVO row = (AddOnsVO)gvAddOnList.GetRow(gvAddOnList.FocusedRowHandle);
                if (row == null)
                {
                    return;
                }
                _item.ItemAddOnList.Remove(row);
                gvAddOnList.RefreshData();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Disposes the designer's component container when disposing is true, then lets the base
        /// form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



    }


}
