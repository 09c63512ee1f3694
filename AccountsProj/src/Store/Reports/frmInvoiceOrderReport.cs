/*
 * Shows invoice lines linked to order lines in a pivot grid, filtered by the options panel on the
 * left. On load the form builds the pivot fields, mirrors the panel for right-to-left layouts,
 * fills the lookups and user list, then runs a first query. refreshGrid copies every panel value
 * into the shared _search object and binds the returned list to the grid. The selection dialogs
 * for client, cost center, branch and property write into that same _search object directly, so it
 * holds state between refreshes. Double-clicking an order or invoice code opens the matching
 * document, and the grid layout is saved on close and restored on load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;
using WinControls;
using WinControls.DevExpressControls;
using FDM;
using FDM.Store;
using Data;
using Data.CommonMethods;
using Data.VO;
using Data.VO.Accounts;
using Data.VO.Store;
using Data.VO.Commons;
using DevExpress.XtraPivotGrid;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.XtraGrid;
using AccountsProj.Common;
using AccountsProj.Orders;

namespace AccountsProj.Store.Reports
{
    public partial class frmInvoiceOrderReport : AppServer.BaseForm.AppFormBase
    {
        /// <summary>
        /// Last result list; the print button hands it on, and the double-click handler indexes the
        /// grid's data source, which is this same list.
        /// </summary>
        private IList<InvoiceItemVO> _invoiceItems;
        private InvoiceFDM _fdm = new InvoiceFDM();
        /// <summary>
        /// Kept for the form's lifetime: the selection handlers set CostCenter, Branch,
        /// CustomerSupplier and InvoiceProperty here, and refreshGrid only clears them when their
        /// boxes are empty.
        /// </summary>
        private InvoiceFDM.Search _search = new InvoiceFDM.Search();

        public frmInvoiceOrderReport()
        {
            InitializeComponent();
        }

        private async void fromInvoiceOrderReport_Load(object sender, EventArgs e)
        {
            try
            {
                // Order matters: the fields must exist before data is bound, and InitializeSearch
                // must fill dtFrom and the lookups before refreshGrid reads them.
                createGrid();
                layOutControls();
                await InitializeSearch();
                await refreshGrid();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Only runs for right-to-left; otherwise the designer positions stay as they are.
        /// </summary>
        private void layOutControls()
        {
            if (AppHelper.RightToLeft)
            {
                foreach (Control control in navBarGroupControlContainer1.Controls)
                {
                    if (control.Name.Equals("lUsers"))
                    {
                        // Left is computed before the text is replaced, so it uses the English
                        // caption: with the designer sizes, 120 + 41 + 5 ("Users") gives 166.
                        control.Left = cbUsers.Width + control.Width + control.Text.Length;
                        control.Text = "المستخدمين";
                    }
                    else
                    {
                        control.Left = AppHelper.ControlLeftShift;
                    }
                }
            }
        }

        private async Task InitializeSearch()
        {
            // Default range is the last month up to the designer's To Date value; refreshGrid
            // later drops the time part from this date.
            dtFrom.DateTime = DateTime.Now.AddMonths(-1);
            // The two flags are passed through to GetCurrencies as they stand.
            cbCurrency.DataSourceIList<CurrencyVO>(await _fdm.GetCurrencies(true, false));
            cbOrderType.DataSourceEnum(typeof(OrderVO.OrderTypes));
            cbOrderStatus.DataSourceEnum(typeof(OrderVO.Statuses));

            foreach (var _user in await _fdm.GetAllUsersForSearch())
            {
                DevExpress.XtraEditors.Controls.CheckedListBoxItem _item = new DevExpress.XtraEditors.Controls.CheckedListBoxItem();
                _item.Description = _user.Name;
                // The user's Id is stored in Tag so refreshGrid can cast it back to Guid when
                // building UserIds.
                _item.Tag = _user.Id;
                _item.CheckState = System.Windows.Forms.CheckState.Unchecked;
                cbUsers.Properties.Items.Add(_item);
            }
        }

        private async Task refreshGrid()
        {
            // Truncates to midnight so the whole first day is included, e.g. 2024-03-05 16:40
            // becomes 2024-03-05 00:00.
            _search.From = new DateTime(dtFrom.DateTime.Year, dtFrom.DateTime.Month, dtFrom.DateTime.Day);
            // The end keeps its time and gains one hour, e.g. 2024-04-05 10:00 becomes 2024-04-05
            // 11:00.
            _search.To = dtToDate.DateTime.AddHours(1);
            _search.DueDate = cbDueDate.Checked;
            _search.Document = tbDocument.Text;
            _search.BookNumber = tbBookNumber.Text;
            // An empty box means 0; a non-numeric entry makes Convert.ToInt32 throw, which the
            // load and refresh handlers show through ShowException.
            _search.FromCode = !string.IsNullOrEmpty(tbFromCode.Text) ? Convert.ToInt32(tbFromCode.Text) : 0;
            _search.ToCode = !string.IsNullOrEmpty(tbToCode.Text) ? Convert.ToInt32(tbToCode.Text) : 0;
            // The client filter is sent as the typed name, while stbCustomer_SelectClick also
            // stores the chosen object in CustomerSupplier.
            _search.ClientName = stbCustomer.Text;
            // Cost center and branch objects come only from the selection dialogs; an emptied box
            // drops the filter, any other text keeps the last selection.
            if (stbCostCenter.Text.Equals(""))
            {
                _search.CostCenter = null;
            }
            if (stbBranch.Text.Equals(""))
            {
                _search.Branch = null;
            }
            // EditValue is null when no item is chosen, which turns into a null (no filter) value;
            // otherwise it is unboxed as a Guid.
            _search.Currency = cbCurrency.EditValue != null ? (Guid)cbCurrency.EditValue : (Guid?)null;       
            _search.OrderType = cbOrderType.EditValue != null ? (OrderVO.OrderTypes)cbOrderType.EditValue : (OrderVO.OrderTypes?)null;
            _search.Note = tbNote.Text;
            // Rebuilt on each refresh so unchecked users from an earlier run are not kept.
            _search.UserIds.Clear();
            for (int i = 0; i < cbUsers.Properties.Items.Count; i++)
            {
                if (cbUsers.Properties.Items[i].CheckState == CheckState.Checked)
                {
                    _search.UserIds.Add((Guid)(cbUsers.Properties.Items[i].Tag));
                }
            }
            // Same rule as cost center and branch: an empty box drops the property chosen in
            // stbProperty_SelectClick.
            if (string.IsNullOrEmpty(stbProperty.Text))
            {
                _search.InvoiceProperty = null;
            }
            // The status lookup is filled from OrderVO.Statuses, so a non-null EditValue unboxes
            // to that enum.
            _search.OrderStatus = cbOrderStatus.EditValue != null ? (OrderVO.Statuses)cbOrderStatus.EditValue : (OrderVO.Statuses?)null;

            _invoiceItems = await _fdm.GetInvoiceOrderReport(_search);
            // Rebinding replaces the whole data set; the fields from createGrid stay and pick up
            // the new rows by their property paths.
            pivotGridControl1.DataSource = _invoiceItems;
        }

        private void createGrid()
        {
            // Each field binds to a property path on InvoiceItemVO, so the order columns come
            // through OrderItemSource.OrderParent and the invoice columns through Invoice.
            PivotGridField _orderCode = new("OrderItemSource.OrderParent.Code", PivotArea.RowArea) { Caption = "Order Code", Width = 100 };
            pivotGridControl1.Fields.Add(_orderCode);
            PivotGridField _orderDate = new("OrderItemSource.OrderParent.OrderDate", PivotArea.RowArea) { Caption = "Order Date", Width = 100 };
            pivotGridControl1.Fields.Add(_orderDate);
            PivotGridField _orderKind = new("OrderItemSource.OrderParent.KindDescrption", PivotArea.RowArea) { Caption = "Order Kind", Width = 100 };
            pivotGridControl1.Fields.Add(_orderKind);
            PivotGridField _orderType = new("OrderItemSource.OrderParent.OrderTypeDescrption", PivotArea.RowArea) { Caption = "Order Type", Width = 100 };
            pivotGridControl1.Fields.Add(_orderType);
            PivotGridField _orderStatus = new("OrderItemSource.OrderParent.StatusDescrption", PivotArea.RowArea) { Caption = "Order Status", Width = 100 };
            pivotGridControl1.Fields.Add(_orderStatus);
            PivotGridField _orderQuantity = new("OrderItemSource.Quantity", PivotArea.RowArea) { Caption = "Order Quantity", Width = 100 }; AppHelper.pivotGridFieldNumberFormat(_orderQuantity);
            pivotGridControl1.Fields.Add(_orderQuantity);
            PivotGridField _orderQuantityDelivered = new("OrderItemSource.QuantityDelivered", PivotArea.RowArea) { Caption = "Quantity Delivered", Width = 100 }; AppHelper.pivotGridFieldNumberFormat(_orderQuantityDelivered);
            pivotGridControl1.Fields.Add(_orderQuantityDelivered);
            PivotGridField _orderQuantityLeft = new("OrderItemSource.QuantityLeft", PivotArea.RowArea) { Caption = "Quantity Left", Width = 100 }; AppHelper.pivotGridFieldNumberFormat(_orderQuantityLeft);
            pivotGridControl1.Fields.Add(_orderQuantityLeft);
            PivotGridField _orderPrice = new("OrderItemSource.ItemPrice", PivotArea.RowArea) { Caption = "Order Price", Width = 100 }; AppHelper.pivotGridFieldNumberFormat(_orderPrice);
            pivotGridControl1.Fields.Add(_orderPrice);
            PivotGridField _invoiceCode = new("Invoice.Code", PivotArea.RowArea) { Caption = "Invoice Code", Width = 75 };
            pivotGridControl1.Fields.Add(_invoiceCode);
            PivotGridField _invoiceDate = new("Invoice.InvoiceDate", PivotArea.RowArea) { Caption = "Invoice Date", Width = 100 };
            pivotGridControl1.Fields.Add(_invoiceDate);
            PivotGridField _InvoiceKind = new("Invoice.KindDescrption", PivotArea.RowArea) { Caption = HelperName.InvoiceKind, Width = 100 };
            pivotGridControl1.Fields.Add(_InvoiceKind);
            PivotGridField _invoiceClientSupplier = new("Invoice.CustomerSupplier.Name", PivotArea.RowArea) { Caption = "Client Name", Width = 100 };
            pivotGridControl1.Fields.Add(_invoiceClientSupplier);
            PivotGridField _itemCode = new("Item.Code", PivotArea.RowArea) { Caption = "Item Code", Width = 100 };
            pivotGridControl1.Fields.Add(_itemCode);
            PivotGridField _itemName = new("Item.Name", PivotArea.RowArea) { Caption = "Item Name", Width = 200 };
            pivotGridControl1.Fields.Add(_itemName);
            PivotGridField _itemQuantity = new("Quantity", PivotArea.RowArea) { Caption = "Quantity", Width = 100 }; AppHelper.pivotGridFieldNumberFormat(_itemQuantity);
            pivotGridControl1.Fields.Add(_itemQuantity);
            PivotGridField _itemPriceVAT = new("TotalNet", PivotArea.RowArea) { Caption = "TotalNet", Width = 100 }; AppHelper.pivotGridFieldNumberFormat(_itemPriceVAT);
            pivotGridControl1.Fields.Add(_itemPriceVAT);
            PivotGridField _itemUnit = new("Unit.Name", PivotArea.RowArea) { Caption = "Unit Name", Width = 50 };
            pivotGridControl1.Fields.Add(_itemUnit);
            // ItemPrice is the only field placed in the data area; every other field is a row
            // field, so each distinct combination of them forms a row.
            PivotGridField _itemPrice = new("ItemPrice", PivotArea.DataArea) { Caption = "Item Price", Width = 100 }; AppHelper.pivotGridFieldNumberFormat(_itemPrice);
            pivotGridControl1.Fields.Add(_itemPrice);

            // Captions are switched after the fields are created; _orderKind and _InvoiceKind keep
            // the captions set above.
            if (AppHelper.RightToLeft)
            {
                _orderCode.Caption = "كود الطلبية";
                _orderDate.Caption = "تاريخ الطلبية";
                _orderKind.Caption = "نوع الطلبية";
                _orderType.Caption = "صنف الطلبية";
                _orderStatus.Caption = "حالة الطلبية";
                _orderQuantity.Caption = "كمية الطلب";
                _orderQuantityDelivered.Caption = "الكمية المسلمة";
                _orderQuantityLeft.Caption = "الكمية المتبقية";
                _orderPrice.Caption = "سعر الطلبية";
                _invoiceCode.Caption = "كود الفاتورة";
                _invoiceDate.Caption = "تاريخ الفاتورة";
                _itemCode.Caption = "كود المادة";
                _itemName.Caption = "إسم المادة";
                _itemPrice.Caption = "سعر المادة";
                _itemQuantity.Caption = "كمية الفانورة";
                _itemUnit.Caption = "الوحدة";
                _itemPriceVAT.Caption = "الصافي";
                _invoiceClientSupplier.Caption = "إسم الزبون";
            }

            GridHelper.SetPivotGridControlAppearance(ref pivotGridControl1);
            // Restoring after the fields are added lets a layout saved under this form's Name
            // apply to them.
            AppHelper.RestorePivotGridControlLayoutFromXml(pivotGridControl1, Name);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            //save pivot grid layout
            AppHelper.SavePivotGridControlLayoutToXml(pivotGridControl1, Name);
            base.OnFormClosing(e);
        }

        private async void tsfrmInvoiceOrderReport_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Buttons are matched by item name; any other item name does nothing.
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;
                case "btnPrint":
                    // Only passes the current result list on through currentObj; no printing call
                    // is made here.
                    currentObj = _invoiceItems;
                    break;
                case "btnPrintDefault":
                    AppHelper.ShowPivotGridPrintDefault(pivotGridControl1);
                    break;
                case "btnRefresh":
                    // Only the refresh case is wrapped, because an awaited exception in an async
                    // void handler would otherwise go unhandled.
                    try
                    {
                        await refreshGrid();
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
                case "btnShowCustomization":
                    AppHelper.ShowCustomizationPivotGridControl(pivotGridControl1, Name);
                    break;
            }
        }

        private void stbCustomer_SelectClick(object sender, EventArgs e)
        {
            // The dialog is modal, so AppHelper.Obj is read only after it closes; anything other
            // than a CustomerSupplierVO gives null and clears the box text.
            new frmAccountingShow(frmAccountingShow.Kinds.Customer, null, null).ShowDialog();
            _search.CustomerSupplier = AppHelper.Obj as CustomerSupplierVO;
            stbCustomer.Text = _search.CustomerSupplier?.Name;
        }

        private void stbCostCenter_SelectClick(object sender, EventArgs e)
        {
            (new frmServerSelect(SearchKinds.CostCenter)).ShowDialog();
            // Same pattern as the client picker: a non-matching or empty result clears both the
            // filter and the box.
            _search.CostCenter = AppHelper.Obj as CostCenterVO;
            stbCostCenter.Text = _search.CostCenter?.Name;
        }

        private void stbBranch_SelectClick(object sender, EventArgs e)
        {
            (new frmServerSelect(SearchKinds.BranchList)).ShowDialog();
            _search.Branch = AppHelper.Obj as BranchVO;
            stbBranch.Text = _search.Branch?.Name;
        }

        private void stbProperty_SelectClick(object sender, EventArgs e)
        {
            (new frmServerSelect(SearchKinds.InvoiceProperty)).ShowDialog();
            // If the dialog returns no InvoicePropertiesVO, the filter is set to null and the box
            // keeps its earlier text.
            _search.InvoiceProperty = AppHelper.Obj as InvoicePropertiesVO;
            if (_search.InvoiceProperty == null) return;
            stbProperty.Text = _search.InvoiceProperty.Name;
        }

        private void pivotGridControl1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                var hitTest = (sender as PivotGridControl).CalcHitInfo(e.Location);
                // Only clicks on a row or column header value are handled; data cells and empty
                // space are ignored.
                if (hitTest.HitTest == PivotGridHitTest.Value && hitTest.ValueInfo != null)
                {
                    var field = (hitTest.ValueInfo as PivotFieldEventArgsBase<PivotGridField>).Field;
                    if (field == null) return;
                    // Only the order code and invoice code headers can open a document; other
                    // fields do nothing.
                    if (field.FieldName.Equals("OrderItemSource.OrderParent.Code") || field.FieldName.Equals("Invoice.Code"))
                    {
                        // Uses the clicked header to find the underlying rows. Only the first
                        // source row is used.
                        var _DrillDownSource = hitTest.ValueInfo.CreateDrillDownDataSource();
                        if (_DrillDownSource.RowCount > 0)
                        {
                            var _drillDownRows = _DrillDownSource[0];
                            // A negative ListSourceRowIndex or a data source that is not an
                            // IList<InvoiceItemVO> gives null, so nothing opens.
                            var _invoiceItem = _drillDownRows.ListSourceRowIndex >= 0 ? (pivotGridControl1.DataSource as IList<InvoiceItemVO>)?[_drillDownRows.ListSourceRowIndex] : null;
                            if (_invoiceItem != null)
                            {
                                if (field.FieldName.Equals("Invoice.Code"))
                                {
                                    frmInvoice _frm = new frmInvoice();
                                    // Opens the invoice by its kind and Id; the trailing true is
                                    // passed through to InvoiceShow as it stands.
                                    _frm.InvoiceShow(_invoiceItem.Invoice.Kind, null, _invoiceItem.Invoice.Id, true);
                                }
                                else if (field.FieldName.Equals("OrderItemSource.OrderParent.Code"))
                                {
                                    frmOrder _frm = new frmOrder();
                                    // Opens the parent order of the clicked line's order item by
                                    // its Id.
                                    _frm.OrderShow(_invoiceItem.OrderItemSource.OrderParent.Id, null, true);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        private void navBarControl_SizeChanged(object sender, EventArgs e)
        {
            // Recomputes the layout of the nav bar and pivot grid from the form's current Height
            // and Width whenever the panel is resized.
            ExtensionMethods.navBarControl_SizeChanged(ref navBarControl, ref pivotGridControl1, tsfrmInvoiceOrderReport, Height, Width);
        }

        private void frmInvoiceOrderReport_Shown(object sender, EventArgs e)
        {
            // Runs the same layout step once the form is first shown, when its final size is
            // known.
            ExtensionMethods.navBarControl_SizeChanged(ref navBarControl, ref pivotGridControl1, tsfrmInvoiceOrderReport, Height, Width);
        }
    }
}
