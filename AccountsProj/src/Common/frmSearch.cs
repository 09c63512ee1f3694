/*
 * Lets a user filter transactions by date range, search text, search field and the Vouchers,
 * Invoices and Orders boxes, shows the results in a grid, and opens the matching editor for a
 * chosen row. On load, CreateGrid builds the columns and restores the grid layout saved under the
 * form's name, then InitializeSearch fills the field list and moves the start date back five
 * years. The toolbar's Refresh copies the filter controls into the shared _search object, awaits
 * _fdm.GetBy and binds the returned list. Double-click and Edit both go through beginEdit, which
 * picks a form by item type and movement type, and the layout is saved again on closing.
 */
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.XtraGrid;
using FDM.Settings;
using Data.CommonMethods;
using Data.VO.Accounts;
using Data.VO.Settings;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraNavBar;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace AccountsProj.Common
{
    public partial class frmSearch : AppFormBase
    {
        /// <summary>
        /// Holds the list last bound to the grid and is what Print filters; it starts as an empty
        /// list, so it is not null before the first refresh.
        /// </summary>
        private IList<TransactionVO> _transactions = new List<TransactionVO>();
        private TransactionFDM _fdm = new TransactionFDM();
        /// <summary>
        /// One search object is reused; each refresh overwrites From, To, Code, SearchParameter and
        /// the three kind flags before querying.
        /// </summary>
        private TransactionFDM.Search _search = new TransactionFDM.Search();

        public frmSearch()
        {
            InitializeComponent();
        }

        /// <summary>
        /// If CreateGrid throws, InitializeSearch is skipped and the error is shown, but the form
        /// stays open.
        /// </summary>
        private void frmSearch_Load(object sender, EventArgs e)
        {
            try
            {
                CreateGrid();
                InitializeSearch();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
        private void InitializeSearch()
        {
            // The search-field list is built from the values of the TransactionVO.SearchParameters
            // enum.
            cbSearch.DataSourceEnum(typeof(TransactionVO.SearchParameters));
            // Subtracts five years from whatever date the control holds at load, keeping day and
            // month; AddYears turns Feb 29 into Feb 28 when the target year is not a leap year.
            dtFrom.DateTime = dtFrom.DateTime.AddYears(-5);
        }

        private void CreateGrid()
        {
            // Each column takes idx and then increments it, so the visible order follows the order
            // in this method: the fourteen columns get positions 1 to 14.
            var idx = 1;
            GridColumn column;
            //===================== Code
            column = new GridColumn
            {
                VisibleIndex = idx++,
                Name = "Code",
                FieldName = "Code",
                Caption = HelperName.Code,
            };
            // A count summary on Code puts the number of listed rows in the grid footer.
            column.AddFooterSummary(SummaryItemType.Count, ref gvSearchResults);
            gvSearchResults.Columns.Add(column);
            //===================== Number
            column = new GridColumn
            {
                VisibleIndex = idx++,
                Name = "Number",
                FieldName = "Number",
                Caption = HelperName.Number,
            };
            gvSearchResults.Columns.Add(column);
            //===================== SpecialNumber
            column = new GridColumn
            {
                VisibleIndex = idx++,
                Name = "SpecialNumber",
                FieldName = "SpecialNumber",
                Caption = "Special Number",
            };
            gvSearchResults.Columns.Add(column);
            //===================== Date
            column = new GridColumn
            {
                VisibleIndex = idx++,
                Name = "ItemDate",
                FieldName = "ItemDate",
                Caption = HelperName.Date,
            };
            column.AddDateFormat();
            gvSearchResults.Columns.Add(column);
            //===================== Kind
            column = new GridColumn
            {
                VisibleIndex = idx++,
                Name = "ItemKind",
                FieldName = "ItemKind",
                Caption = HelperName.Kind,
            };
            gvSearchResults.Columns.Add(column);
            //===================== Type
            column = new GridColumn
            {
                VisibleIndex = idx++,
                Name = "MovementType",
                FieldName = "MovementType",
                Caption = HelperName.Type,
            };
            gvSearchResults.Columns.Add(column);
            //===================== IsPointOfsale
            column = new GridColumn
            {
                VisibleIndex = idx++,
                Name = "IsPointOfSale",
                FieldName = "IsPointOfSale",
                Caption = "Point of Sale",
            };
            gvSearchResults.Columns.Add(column);
            //===================== Note
            column = new GridColumn
            {
                VisibleIndex = idx++,
                Name = "Note",
                FieldName = "Note",
                Caption = HelperName.Note,
            };
            gvSearchResults.Columns.Add(column);
            //===================== ItemType
            column = new GridColumn
            {
                VisibleIndex = idx++,
                Name = "ItemType",
                FieldName = "ItemType",
                Caption = "Movement Type",
            };
            gvSearchResults.Columns.Add(column);
            //===================== IsPost
            column = new GridColumn
            {
                VisibleIndex = idx++,
                Name = "IsPost",
                FieldName = "IsPost",
                Caption = "Posted",
            };
            gvSearchResults.Columns.Add(column);
            //===================== LocalTotal
            column = new GridColumn
            {
                VisibleIndex = idx++,
                Name = "LocalTotal",
                FieldName = "LocalTotal",
                Caption = HelperName.Amount,
            };
            column.AddDisplayFormat_HideZeroShowNegative();
            // LocalTotal is summed both per group and in the footer.
            column.AddGroupSummary(SummaryItemType.Sum, ref gvSearchResults);
            column.AddFooterSummary(SummaryItemType.Sum, ref gvSearchResults);
            gvSearchResults.Columns.Add(column);
            //===================== UserName
            column = new GridColumn
            {
                VisibleIndex = idx++,
                Name = "UserEdited.Name",
                FieldName = "UserEdited.Name",
                Caption = "Edit User Name",
            };
            // The dotted FieldName makes the grid read the Name property of each row's UserEdited
            // object.
            gvSearchResults.Columns.Add(column);
            //===================== Property
            column = new GridColumn
            {
                VisibleIndex = idx++,
                Name = "PropertyLocalName",
                FieldName = "PropertyLocalName",
                Caption = "Property",
            };
            gvSearchResults.Columns.Add(column);
            //===================== Property English Name
            column = new GridColumn
            {
                VisibleIndex = idx++,
                Name = "PropertyEnglishName",
                FieldName = "PropertyEnglishName",
                Caption = "Property",
            };
            gvSearchResults.Columns.Add(column);
            //=====================
            gvSearchResults.ReportSetting(false, false);
            // Runs after all columns exist so a saved layout can apply to them; the key this.Name
            // matches the save in frmSearch_FormClosing.
            AppHelper.RestoreLayoutFromXml(gvSearchResults, this.Name);
        }

        async private System.Threading.Tasks.Task refreshGrid()
        {
            try
            {
                // The start date is cut to midnight while the end date keeps its time of day, e.g.
                // a From value of 14:30 becomes 00:00 of that day, so rows earlier that day are
                // included.
                _search.From = new DateTime(dtFrom.DateTime.Year, dtFrom.DateTime.Month, dtFrom.DateTime.Day);
                _search.To = dtToDate.DateTime;
                _search.Code = tbSearchText.Text;
                // The cast needs a selected search field; a null EditValue throws here and ends in
                // the catch below without querying.
                _search.SearchParameter = (TransactionVO.SearchParameters)cbSearch.EditValue;
                _search.IsVoucher = cbVoucher.Checked;
                _search.IsInvoice = cbInvoice.Checked;
                _search.IsOrder = cbOrders.Checked;
                // _transactions and the grid are replaced only when GetBy succeeds; on an
                // exception the grid keeps its previous rows.
                _transactions = await _fdm.GetBy(_search);
                gcSearchReasults.DataSource = _transactions;
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        private void navBarControl_SizeChanged(object sender, EventArgs e)
        {
            // Resizing is handed to a shared helper that gets the nav bar, grid, toolbar and the
            // form's current height and width.
            ExtensionMethods.navBarControl_SizeChanged(ref navBarControl, ref gcSearchReasults, tsSearchIndex, this.Height, this.Width);
        }

        async private void tsSearchIndex_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Items are matched by their Name; unmatched names and btnShowCustomization do
            // nothing.
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;
                case "btnEdit":
                    // beginEdit is not awaited; it catches and shows its own errors.
                    beginEdit();
                    break;
                case "btnPrint":
                    // Stores in currentObj only the rows from _transactions that the grid's
                    // current filter leaves.
                    currentObj = gvSearchResults.GetFilteredDataSource<TransactionVO>(_transactions);
                    break;
                case "btnPrintDefault":
                    AppHelper.ShowPrintDefault(gcSearchReasults);
                    break;
                case "btnRefresh":
                    // refreshGrid catches its own exceptions, so none escape this async void
                    // handler.
                    await refreshGrid();
                    break;
                case "btnShowCustomization":
                    break;
            }
        }

        async private void beginEdit()
        {
            try
            {
                // A negative handle means no data row is focused, for example a group row or an
                // empty grid, so nothing opens.
                if (gvSearchResults.FocusedRowHandle < 0) return;

                var v = (TransactionVO)gvSearchResults.GetRow(gvSearchResults.FocusedRowHandle);
                // Sale is only a default; it is replaced in the invoice branch below.
                var kind = Data.VO.Store.InvoiceVO.Kinds.Sale;
                if (v.ItemType == TransactionVO.ItemTypes.Cheque)
                {
                    // A rejected cheque opens the entry voucher of the last voucher linked to it,
                    // e.g. with three vouchers the one at index 2; with none, nothing opens.
                    if (v.chequeStatus == VoucherChequeVO.ChequeStatuses.Rejected)
                    {
                        var cheque = await _fdm.GetChequeById(v.Id);
                        if (cheque.Vouchers.Count > 0)
                            new AccountsProj.Accounts.frmEntryVoucher().VoucherShowDialog(cheque.Vouchers[cheque.Vouchers.Count - 1].Id, cheque.Vouchers[cheque.Vouchers.Count - 1].VoucherProperty);
                        return;
                    }
                    // The row's Id becomes VoucherMainId, so the movement-type checks below open
                    // the main voucher rather than the cheque record.
                    v.Id = v.VoucherMainId;
                }

                if (v.MovementType == MovementTypes.Entry)
                {
                    new AccountsProj.Accounts.frmEntryVoucher().VoucherShowDialog(v.Id);
                    return;
                }

                if (v.MovementType == MovementTypes.CashPayment)
                {
                    new AccountsProj.Accounts.frmVoucher().VoucherShowDialog(VoucherVO.VoucherKinds.Cash, v.Id);
                    return;
                }
                if (v.MovementType == MovementTypes.ChequePayment)
                {
                    new AccountsProj.Accounts.frmVoucher().VoucherShowDialog(VoucherVO.VoucherKinds.Cheque, v.Id);
                    return;
                }

                // Sale and purchase orders share one order form, which loads by id.
                if (v.MovementType == MovementTypes.SaleOrder || v.MovementType == MovementTypes.PurchaseOrder)
                {
                    new AccountsProj.Orders.frmOrder().OrderShow(v.Id);
                    return;
                }

                if (v.MovementType == MovementTypes.Sale || v.MovementType == MovementTypes.SaleNoTax || v.MovementType == MovementTypes.ReturnSale ||
                    v.MovementType == MovementTypes.Purchase || v.MovementType == MovementTypes.PurchaseNoTax || v.MovementType == MovementTypes.ReturnPurchase ||
                v.MovementType == MovementTypes.PointOfSale)
                {
                    // The movement type is cast straight to InvoiceVO.Kinds, so this depends on
                    // both enums using the same underlying values for these members.
                    kind = (Data.VO.Store.InvoiceVO.Kinds)v.MovementType;
                    // The touch-screen check comes first, so a row that is both touch-screen and
                    // point of sale opens the touch form.
                    if (v.IsTouchScreen)
                    {
                        new PointOfSale.frmPointOfSaleTouch().ShowForm(null, v.Id);
                        return;
                    }
                    if (v.IsPointOfSale == true)
                    {
                        new PointOfSale.frmPointOfSale().ShowForm(null, v.Id);
                        return;
                    }
                    // Rows with any movement type not listed in these branches fall through and
                    // open nothing.
                    new Store.frmInvoice().InvoiceShow(kind, null, v.Id);
                    return;
                }
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        private void gvSearchResults_DoubleClick(object sender, EventArgs e)
        {
            // A double-click takes the same path as the Edit button.
            beginEdit();
        }

        private void frmSearch_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves the grid layout under the form's name so the next CreateGrid restores it.
            AppHelper.SaveLayoutToXml(gvSearchResults, this.Name);
        }
    }
}
