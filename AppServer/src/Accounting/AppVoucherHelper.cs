/*
 * Builds and drives DevExpress grid views for vouchers: an index list of vouchers, the
 * debit/credit item grid of one voucher, and a grid of the invoices that voucher pays. The Create
 * methods add columns keyed by FieldName. They then set English or right-to-left captions, numeric
 * formats, footer sums and row colours that depend on the voucher kind. During editing, the
 * invoice grid's cell handler keeps both grids in step through the shared VoucherVO. Ticking a row
 * or typing a paid amount can switch the voucher into pay-from-invoice mode and rewrite the first
 * voucher item's debit or credit with the paid total. RefreshInvoiceVoucherGrid rebinds the
 * invoice rows after an awaited data call, so the grids have to be built before data is bound and
 * edited.
 */
using AppServer.AppCode;
using AppServer.Commons;
using AppServer.XtraGrid;
using CommonMethods = Data.CommonMethods;
using Data;
using Data.VO.Accounts;
using Data.VO.Store;
using FDM.Accounts;
using FDM.Store;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using System.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace AppServer.Accounting
{
    /// <summary>
    /// Holds only static helpers and no fields, so all shared state lives in the grid views and the
    /// VoucherVO passed in.
    /// </summary>
    public class AppVoucherHelper
    {

        /// <summary>
        /// gvVoucherIndex is passed by ref because the summary helpers used below take the view by
        /// ref. name selects which saved layout is restored at the end.
        /// </summary>
        public static void VoucherIndexCreateGrid(ref DevExpress.XtraGrid.Views.Grid.GridView gvVoucherIndex, string name)
        {
            // Columns are built only while the view has at most two columns. A second call on a
            // view that is already configured therefore skips to report settings and layout
            // restore instead of adding every column again.
            if (gvVoucherIndex.Columns.Count <= 2)
            {
                // i is a byte counter that gives each column the next VisibleIndex in the order
                // added, starting at 1.
                byte i = 1;
                var iGridColumn = (new DevExpress.XtraGrid.Columns.GridColumn { VisibleIndex = i++, Name = "Code", FieldName = "Code" });
                gvVoucherIndex.Columns.Add(iGridColumn);

                iGridColumn = (new DevExpress.XtraGrid.Columns.GridColumn { VisibleIndex = i++, Name = "LocalTotal", FieldName = "LocalTotal" });
                // LocalTotal gets both a per-group sum and a footer sum, so grouping the index by
                // any column shows subtotals as well as a grand total.
                iGridColumn.AddGroupSummary(SummaryItemType.Sum, ref gvVoucherIndex);
                iGridColumn.AddFooterSummary(SummaryItemType.Sum, ref gvVoucherIndex, null);
                gvVoucherIndex.Columns.Add(iGridColumn);

                iGridColumn = (new DevExpress.XtraGrid.Columns.GridColumn { VisibleIndex = i++, Name = "VoucherDate", FieldName = "VoucherDate" });
                gvVoucherIndex.Columns.Add(iGridColumn);

                iGridColumn = (new DevExpress.XtraGrid.Columns.GridColumn { VisibleIndex = i++, Name = "IsPost", FieldName = "IsPost" });
                gvVoucherIndex.Columns.Add(iGridColumn);

                // Nested field names such as OppositeAccount.Name bind through the row's related
                // object. These related-name columns are made read-only.
                iGridColumn = (new DevExpress.XtraGrid.Columns.GridColumn { VisibleIndex = i++, Name = "OppositeAccount", FieldName = "OppositeAccount.Name" });
                iGridColumn.OptionsColumn.AllowEdit = false;
                gvVoucherIndex.Columns.Add(iGridColumn);

                iGridColumn = (new DevExpress.XtraGrid.Columns.GridColumn { VisibleIndex = i++, Name = "Account", FieldName = "Account.Name" });
                iGridColumn.OptionsColumn.AllowEdit = false;
                iGridColumn.Caption = CommonMethods.HelperName.AccountMain;
                // The main account column is built with a HelperName caption but starts hidden.
                iGridColumn.Visible = false;
                gvVoucherIndex.Columns.Add(iGridColumn);

                iGridColumn = (new DevExpress.XtraGrid.Columns.GridColumn { VisibleIndex = i++, Name = "Currency", FieldName = "Currency.Name" });
                iGridColumn.OptionsColumn.AllowEdit = false;
                gvVoucherIndex.Columns.Add(iGridColumn);

                iGridColumn = (new DevExpress.XtraGrid.Columns.GridColumn { VisibleIndex = i++, Name = "BookNumber", FieldName = "BookNumber" });
                iGridColumn.OptionsColumn.AllowEdit = false;
                gvVoucherIndex.Columns.Add(iGridColumn);

                iGridColumn = (new DevExpress.XtraGrid.Columns.GridColumn { VisibleIndex = i++, Name = "SpecialNumber", FieldName = "SpecialNumber" });
                iGridColumn.OptionsColumn.AllowEdit = false;
                gvVoucherIndex.Columns.Add(iGridColumn);

                iGridColumn = (new DevExpress.XtraGrid.Columns.GridColumn { VisibleIndex = i++, Name = "Document", FieldName = "Document" });
                iGridColumn.OptionsColumn.AllowEdit = false;
                iGridColumn.Caption = CommonMethods.HelperName.Document;
                gvVoucherIndex.Columns.Add(iGridColumn);

                iGridColumn = (new DevExpress.XtraGrid.Columns.GridColumn { VisibleIndex = i++, Name = "VoucherTypeDescription", FieldName = "VoucherTypeDescription" });
                gvVoucherIndex.Columns.Add(iGridColumn);

                iGridColumn = (new DevExpress.XtraGrid.Columns.GridColumn { VisibleIndex = i++, Name = "Note", FieldName = "Note" });
                gvVoucherIndex.Columns.Add(iGridColumn);


                iGridColumn = (new DevExpress.XtraGrid.Columns.GridColumn { VisibleIndex = i++, Name = "VoucherKindDescription", FieldName = "VoucherKindDescription" });
                gvVoucherIndex.Columns.Add(iGridColumn);

                iGridColumn = (new DevExpress.XtraGrid.Columns.GridColumn { VisibleIndex = i++, Name = "Branch.Name", FieldName = "Branch.Name", Caption = Data.CommonMethods.HelperName.Branch });
                gvVoucherIndex.Columns.Add(iGridColumn);

                iGridColumn = (new DevExpress.XtraGrid.Columns.GridColumn { VisibleIndex = i++, Name = "User Edited", FieldName = "UserEdited.Name" });
                gvVoucherIndex.Columns.Add(iGridColumn);

                iGridColumn = (new DevExpress.XtraGrid.Columns.GridColumn { VisibleIndex = i++, Name = "BeneficiaryName", FieldName = "BeneficiaryName", Caption = Data.CommonMethods.HelperName.Beneficiary });
                gvVoucherIndex.Columns.Add(iGridColumn);

                iGridColumn = (new DevExpress.XtraGrid.Columns.GridColumn { VisibleIndex = i++, Name = "VoucherProperty.Name", FieldName = "VoucherProperty.Name", Caption = Data.CommonMethods.HelperName.Property });
                gvVoucherIndex.Columns.Add(iGridColumn);

                // Lease Linkage Columns
                iGridColumn = (new DevExpress.XtraGrid.Columns.GridColumn { VisibleIndex = i++, Caption = CommonMethods.HelperName.LeaseCode, Name = "Lease.Code", FieldName = "Lease.Code", Width = 40, Visible = false });
                // Every lease column starts hidden. They reach through the voucher's Lease to its
                // RealEstateUnit, that unit's RealEstate, and the Tenant.
                iGridColumn.OptionsColumn.AllowEdit = false;
                gvVoucherIndex.Columns.Add(iGridColumn);

                iGridColumn = (new DevExpress.XtraGrid.Columns.GridColumn { Caption = CommonMethods.HelperName.UnitName, Name = "Lease.RealEstateUnit.Name", FieldName = "Lease.RealEstateUnit.Name", Visible = false });
                gvVoucherIndex.Columns.Add(iGridColumn);

                iGridColumn = (new DevExpress.XtraGrid.Columns.GridColumn { Caption = CommonMethods.HelperName.Building, Name = "Lease.RealEstateUnit.RealEstate.Name", FieldName = "Lease.RealEstateUnit.RealEstate.Name", Visible = false });
                gvVoucherIndex.Columns.Add(iGridColumn);

                iGridColumn = (new DevExpress.XtraGrid.Columns.GridColumn { Caption = CommonMethods.HelperName.Tenant, Name = "Lease.Tenant", FieldName = "Lease.Tenant.Name", Visible = false });
                gvVoucherIndex.Columns.Add(iGridColumn);

                iGridColumn = (new DevExpress.XtraGrid.Columns.GridColumn { Caption = CommonMethods.HelperName.Representative, Name = "Representative", FieldName = "Representative.Name", Visible = false });
                gvVoucherIndex.Columns.Add(iGridColumn);

                // Captions depend on AppHelper.RightToLeft. The collection indexer finds columns
                // by FieldName, so the opposite-account column is addressed as
                // OppositeAccount.Name and not by its Name. Columns that are not listed keep the
                // caption set at creation or the grid's default.
                if (!AppHelper.RightToLeft)
                {
                    gvVoucherIndex.Columns["Code"].Caption = "Code";
                    gvVoucherIndex.Columns["LocalTotal"].Caption = "Total";
                    gvVoucherIndex.Columns["VoucherDate"].Caption = "Voucher Date";
                    gvVoucherIndex.Columns["IsPost"].Caption = "Is Posted";
                    gvVoucherIndex.Columns["Currency.Name"].Caption = "Currency";
                    gvVoucherIndex.Columns["BookNumber"].Caption = "BookNumber";

                    gvVoucherIndex.Columns["Note"].Caption = "Note";
                    gvVoucherIndex.Columns["VoucherKindDescription"].Caption = "Voucher Kind";
                    gvVoucherIndex.Columns["UserEdited.Name"].Caption = "Edited User";

                    gvVoucherIndex.Columns["OppositeAccount.Name"].Caption = "Opposite Account";
                }
                else
                {
                    gvVoucherIndex.Columns["Code"].Caption = "رقم";
                    gvVoucherIndex.Columns["LocalTotal"].Caption = "الاجمالي";
                    gvVoucherIndex.Columns["VoucherDate"].Caption = "تاريخ الحركة";
                    gvVoucherIndex.Columns["IsPost"].Caption = "مرحل";
                    gvVoucherIndex.Columns["Currency.Name"].Caption = "العملة";
                    gvVoucherIndex.Columns["BookNumber"].Caption = "الدفتر";
                    gvVoucherIndex.Columns["Note"].Caption = "البيان";
                    gvVoucherIndex.Columns["VoucherKindDescription"].Caption = "نوع السند";
                    gvVoucherIndex.Columns["UserEdited.Name"].Caption = "المسخدم";
                    gvVoucherIndex.Columns["SpecialNumber"].Caption = "رقم خاص";

                    gvVoucherIndex.Columns["OppositeAccount.Name"].Caption = "الحساب المقابل";
                    gvVoucherIndex.Columns["VoucherTypeDescription"].Caption = "نوع السند";
                }

                // LocalTotal is shown as a number with the shared
                // AppHelper.FractionDigitHideZeroShowNegative format string. The auto-filter row
                // gives each column a filter cell.
                gvVoucherIndex.Columns["LocalTotal"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                gvVoucherIndex.Columns["LocalTotal"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;
                gvVoucherIndex.OptionsView.ShowAutoFilterRow = true;
            }
            // Report settings and the layout restore run on every call, whether or not columns
            // were just created. Because the restore comes after the columns exist, a saved layout
            // applies to them.
            GridHelper.ReportSetting(gvVoucherIndex, false, false);

            //Restore layout
            AppHelper.RestoreLayoutFromXml(gvVoucherIndex, name);
        }


        /// <summary>
        /// Keeps invoice payments and voucher items consistent when a cell in the invoice grid
        /// changes. Both grids must be bound to lists (IList&lt;InvoiceVoucherVO&gt; and
        /// IList&lt;VoucherItemVO&gt;), and the item list needs at least one row because item 0
        /// receives the total. e.RowHandle is used directly as the list index, so grid row order
        /// must match data-source order.
        /// </summary>
        public static async Task gvInvoiceVoucher_CellValueChanging(DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e, DevExpress.XtraGrid.Views.Grid.GridView gvInvoiceVoucher, DevExpress.XtraGrid.Views.Grid.GridView gvVoucher, Data.VO.Accounts.VoucherVO _voucher, FDM.Accounts.VoucherFDM fdm)
        {
            // Dispatches on the column Name; a change in any other column is ignored.
            switch (e.Column.Name)
            {
                case "PayAmountLeft"://check box
                    // _sNewValue holds the paid total that ends up in the first voucher item.
                    var _sNewValue = (decimal)0;
                    // Only a boolean true counts as ticked. False or any non-bool value goes to
                    // the un-tick branches below.
                    if (e.Value is bool _bpaid && _bpaid)
                    {
                        // Pay-from-invoice mode applies when the flag is already set, or when the
                        // voucher items hold no amount at all (debits plus credits sum to 0). In
                        // that mode the invoice rows set the voucher total. Otherwise an amount
                        // already typed into the voucher is shared out over the invoices.
                        if (_voucher.IsPayFromInvoice || ((IList<VoucherItemVO>)gvVoucher.DataSource).Sum(o => o.InputCredit + o.InputDebit) == 0)
                        {
                            // Once this flag is set, later ticks and typed amounts keep taking
                            // this branch even after the items become non-zero.
                            _voucher.IsPayFromInvoice = true;
                            ((IList<InvoiceVoucherVO>)gvInvoiceVoucher.DataSource)[e.RowHandle].AmountPaid = ((IList<InvoiceVoucherVO>)gvInvoiceVoucher.DataSource)[e.RowHandle].AmountLeft;
                            _sNewValue = ((IList<InvoiceVoucherVO>)gvInvoiceVoucher.DataSource).Where(o => o.Invoice.Kind != InvoiceVO.Kinds.ReturnSale || o.Invoice.Kind != InvoiceVO.Kinds.ReturnPurchase).Sum(o => o.AmountPaid);
                            // A debit voucher puts the total on InputDebit of the first item and a
                            // credit voucher puts it on InputCredit. Any other kind leaves the
                            // items unchanged.
                            if (_voucher.VoucherKind == VoucherVO.VoucherKinds.Debit)//جنب الحساب الدائن الدين له قيمة
                            {
                                ((IList<VoucherItemVO>)gvVoucher.DataSource)[0].InputDebit = _sNewValue;
                            }
                            else if (_voucher.VoucherKind == VoucherVO.VoucherKinds.Credit)//دين عليه قيمته في جنب الحساب المدين
                            {
                                ((IList<VoucherItemVO>)gvVoucher.DataSource)[0].InputCredit = _sNewValue;
                            }
                            // The value was written straight into the bound list, so RefreshData
                            // is what makes the item grid show it.
                            gvVoucher.RefreshData();
                        }
                        else
                        {
                            // The voucher already has a typed amount here, and this row gets a
                            // share of whatever is still unallocated. Payments on return-invoice
                            // rows are summed with their sign flipped.
                            var _sNetPurchasePlusReturnSaleValue = -((IList<InvoiceVoucherVO>)gvInvoiceVoucher.DataSource).Where(o => o.Invoice.Kind == InvoiceVO.Kinds.ReturnSale || o.Invoice.Kind == InvoiceVO.Kinds.ReturnPurchase).Sum(o => o.AmountPaid);
                            var _sOtherValue = ((IList<InvoiceVoucherVO>)gvInvoiceVoucher.DataSource).Where(o => o.Invoice.Kind != InvoiceVO.Kinds.ReturnSale && o.Invoice.Kind != InvoiceVO.Kinds.ReturnPurchase).Sum(o => o.AmountPaid);
                            // _sNetValue is the voucher total minus non-return payments plus
                            // return payments. For example, items totalling 1000, other invoices
                            // paid 300 and returns paid 50 give 1000 - (300 - 50) = 750. These
                            // sums still include this row's current AmountPaid before it is
                            // overwritten.
                            var _sNetValue = ((IList<VoucherItemVO>)gvVoucher.DataSource).Sum(o => o.InputCredit + o.InputDebit) - (_sOtherValue + _sNetPurchasePlusReturnSaleValue);
                            // A return row that the net covers gets a negative payment: net 750
                            // with AmountPrevious 100 sets it to -850. A normal row gets its full
                            // AmountLeft when the net covers it (net 750, left 500 gives 500).
                            // Otherwise it gets the remaining net (left 900 gives 750), and 0 when
                            // the net is 0 or less.
                            if ((((IList<InvoiceVoucherVO>)gvInvoiceVoucher.DataSource)[e.RowHandle].Invoice.Kind == InvoiceVO.Kinds.ReturnSale || ((IList<InvoiceVoucherVO>)gvInvoiceVoucher.DataSource)[e.RowHandle].Invoice.Kind == InvoiceVO.Kinds.ReturnPurchase) && _sNetValue >= ((IList<InvoiceVoucherVO>)gvInvoiceVoucher.DataSource)[e.RowHandle].AmountLeft)
                            {
                                ((IList<InvoiceVoucherVO>)gvInvoiceVoucher.DataSource)[e.RowHandle].AmountPaid = -_sNetValue - ((IList<InvoiceVoucherVO>)gvInvoiceVoucher.DataSource)[e.RowHandle].AmountPrevious;
                            }
                            else if (_sNetValue >= ((IList<InvoiceVoucherVO>)gvInvoiceVoucher.DataSource)[e.RowHandle].AmountLeft)
                            {
                                ((IList<InvoiceVoucherVO>)gvInvoiceVoucher.DataSource)[e.RowHandle].AmountPaid = ((IList<InvoiceVoucherVO>)gvInvoiceVoucher.DataSource)[e.RowHandle].AmountLeft;
                            }
                            else if (_sNetValue > 0)
                            {
                                ((IList<InvoiceVoucherVO>)gvInvoiceVoucher.DataSource)[e.RowHandle].AmountPaid = _sNetValue;
                            }
                            else
                            {
                                ((IList<InvoiceVoucherVO>)gvInvoiceVoucher.DataSource)[e.RowHandle].AmountPaid = 0;
                            }
                        }
                    }
                    else if (_voucher.IsPayFromInvoice && _voucher.VoucherItems.Count > 0)
                    {
                        ((IList<InvoiceVoucherVO>)gvInvoiceVoucher.DataSource)[e.RowHandle].AmountPaid = 0;
                        // Un-ticking in pay-from-invoice mode clears this row's payment and
                        // rewrites the first item with the new total. This path writes through
                        // _voucher.VoucherItems rather than the grid's list, and its condition
                        // requires at least one item.
                        _sNewValue = ((IList<InvoiceVoucherVO>)gvInvoiceVoucher.DataSource).Where(o => o.Invoice.Kind != InvoiceVO.Kinds.ReturnSale || o.Invoice.Kind != InvoiceVO.Kinds.ReturnPurchase).Sum(o => o.AmountPaid);
                        if (_voucher.VoucherKind == VoucherVO.VoucherKinds.Debit)//جنب الحساب الدائن الدين له قيمة
                        {
                            _voucher.VoucherItems[0].InputDebit = _sNewValue;
                        }
                        else if (_voucher.VoucherKind == VoucherVO.VoucherKinds.Credit)//دين عليه قيمته في جنب الحساب المدين
                        {
                            _voucher.VoucherItems[0].InputCredit = _sNewValue;
                        }
                        gvVoucher.RefreshData();
                    }
                    else
                    {
                        ((IList<InvoiceVoucherVO>)gvInvoiceVoucher.DataSource)[e.RowHandle].AmountPaid = 0;
                    }
                    // The invoice grid is refreshed after every tick path, so the row shows its
                    // new AmountPaid whichever branch set it.
                    gvInvoiceVoucher.RefreshData();
                    break;
                case "AmountPaid":
                    // Only string input is handled; it is parsed with ToDecimal. A value of any
                    // other type leaves the row and the items untouched.
                    if (e.Value is string _dInput)
                    {
                        // This is the same mode test as the tick path. A typed payment changes the
                        // row and the voucher items only in pay-from-invoice mode or while the
                        // items are all zero; otherwise nothing is written.
                        if (_voucher.IsPayFromInvoice || ((IList<VoucherItemVO>)gvVoucher.DataSource).Sum(o => o.InputCredit + o.InputDebit) == 0)
                        {
                            _voucher.IsPayFromInvoice = true;
                            ((IList<InvoiceVoucherVO>)gvInvoiceVoucher.DataSource)[e.RowHandle].AmountPaid = _dInput.ToDecimal();
                            // Here the total is the plain sum of AmountPaid over every invoice
                            // row, with return rows counted at their own sign.
                            if (_voucher.VoucherKind == VoucherVO.VoucherKinds.Debit)//جنب الحساب الدائن الدين له قيمة
                            {
                                ((IList<VoucherItemVO>)gvVoucher.DataSource)[0].InputDebit = ((IList<InvoiceVoucherVO>)gvInvoiceVoucher.DataSource).Sum(o => o.AmountPaid);
                            }
                            else if (_voucher.VoucherKind == VoucherVO.VoucherKinds.Credit)//دين عليه قيمته في جنب الحساب المدين
                            {
                                ((IList<VoucherItemVO>)gvVoucher.DataSource)[0].InputCredit = ((IList<InvoiceVoucherVO>)gvInvoiceVoucher.DataSource).Sum(o => o.AmountPaid);
                            }
                            gvVoucher.RefreshData();
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Rebinds the invoice rows of a voucher. The fdm call is awaited first, so the grid binds
        /// only after it has finished with the voucher.
        /// </summary>
        public static async Task RefreshInvoiceVoucherGrid(DevExpress.XtraGrid.Views.Grid.GridView gvInvoiceVoucher, VoucherVO voucher, VoucherFDM fdm)
        {
            await fdm.getAmountPaid_ReturnTotalNetBy(voucher);

            // If at least one row has a non-empty Guid Id, rows with an empty Id are dropped. The
            // grid then binds to a new List that holds the same row objects, so edits to a row
            // reach voucher.InvoiceVouchers, but the bound list is not that collection. When no
            // row has an Id, or the collection is null, the collection is bound as it is.
            if (voucher.InvoiceVouchers != null && voucher.InvoiceVouchers.Any(o => o.Id != Guid.Empty))
            {
                gvInvoiceVoucher.GridControl.DataSource = voucher.InvoiceVouchers.Where(o => o.Id != Guid.Empty).ToList();
            }
            else
            {
                gvInvoiceVoucher.GridControl.DataSource = voucher.InvoiceVouchers;
            }
            gvInvoiceVoucher.RefreshData();
        }
       
        /// <summary>
        /// Builds the invoice-payment grid for a voucher of the given kind. Each call adds the full
        /// column set because there is no column-count guard, so it should run once per view.
        /// </summary>
        public static void CreateInvoiceVoucherGrid(ref DevExpress.XtraGrid.Views.Grid.GridView gvInvoiceVoucher, VoucherVO.VoucherKinds kind, System.ComponentModel.IContainer components)
        {
            byte i = 1;
            gvInvoiceVoucher.RowHeight = 25;


            var iGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            // PayAmountLeft is the tick column handled by gvInvoiceVoucher_CellValueChanging. It
            // comes first and is editable.
            iGridColumn = (new DevExpress.XtraGrid.Columns.GridColumn { VisibleIndex = i++, Name = "PayAmountLeft", FieldName = "PayAmountLeft" });
            iGridColumn.OptionsColumn.AllowEdit = true;
            iGridColumn.Caption = CommonMethods.HelperName.AmountLeftLabel;
            gvInvoiceVoucher.Columns.Add(iGridColumn);


            iGridColumn = (new DevExpress.XtraGrid.Columns.GridColumn { VisibleIndex = i++, Name = "Invoice.Code", FieldName = "Invoice.Code" });
            gvInvoiceVoucher.Columns.Add(iGridColumn);

            iGridColumn = (new DevExpress.XtraGrid.Columns.GridColumn { VisibleIndex = i++, Name = "Invoice.SpecialNumber", FieldName = "Invoice.SpecialNumber", Caption = CommonMethods.HelperName.SpecialNumber });
            gvInvoiceVoucher.Columns.Add(iGridColumn);

            iGridColumn = (new DevExpress.XtraGrid.Columns.GridColumn { VisibleIndex = i++, Name = "Invoice.InvoiceTotalNet", FieldName = "Invoice.InvoiceTotalNet" });
            iGridColumn.OptionsColumn.AllowEdit = false;
            // Footer sums under invoice net, previous amount, returns, paid and left give the
            // totals of every row.
            iGridColumn.AddFooterSummary(SummaryItemType.Sum, ref gvInvoiceVoucher, null);
            gvInvoiceVoucher.Columns.Add(iGridColumn);

            iGridColumn = (new DevExpress.XtraGrid.Columns.GridColumn { VisibleIndex = i++, Name = "AmountPrevious", FieldName = "AmountPrevious" });
            iGridColumn.OptionsColumn.AllowEdit = false;
            iGridColumn.AddFooterSummary(SummaryItemType.Sum, ref gvInvoiceVoucher, null);
            gvInvoiceVoucher.Columns.Add(iGridColumn);

            iGridColumn = (new DevExpress.XtraGrid.Columns.GridColumn { VisibleIndex = i++, Name = "ReturnTotalNet", FieldName = "ReturnTotalNet", Caption = CommonMethods.HelperName.ReturnInvoicesTotal });
            iGridColumn.OptionsColumn.AllowEdit = false;
            // ReturnTotalNet and AmountPaid get their display format from the column extension.
            // Net, left and previous use the explicit format strings set further down.
            iGridColumn.AddDisplayFormat_HideZeroShowNegative();
            iGridColumn.AddFooterSummary(SummaryItemType.Sum, ref gvInvoiceVoucher, null);
            gvInvoiceVoucher.Columns.Add(iGridColumn);

            iGridColumn = (new DevExpress.XtraGrid.Columns.GridColumn { VisibleIndex = i++, Name = "AmountPaid", FieldName = "AmountPaid" });
            iGridColumn.AddFooterSummary(SummaryItemType.Sum, ref gvInvoiceVoucher, null);
            iGridColumn.AddDisplayFormat_HideZeroShowNegative();
            gvInvoiceVoucher.Columns.Add(iGridColumn);

            iGridColumn = (new DevExpress.XtraGrid.Columns.GridColumn { VisibleIndex = i++, Name = "AmountLeft", FieldName = "AmountLeft" });
            iGridColumn.OptionsColumn.AllowEdit = false;
            iGridColumn.AddFooterSummary(SummaryItemType.Sum, ref gvInvoiceVoucher, null);
            gvInvoiceVoucher.Columns.Add(iGridColumn);

            // This column's Name is "Name" but its FieldName is Invoice.InvoiceDate. Captions are
            // looked up by FieldName, so below it is addressed as Invoice.InvoiceDate.
            iGridColumn = (new DevExpress.XtraGrid.Columns.GridColumn { VisibleIndex = i++, Name = "Name", FieldName = "Invoice.InvoiceDate" });
            iGridColumn.OptionsColumn.AllowEdit = false;
            gvInvoiceVoucher.Columns.Add(iGridColumn);


            iGridColumn = (new DevExpress.XtraGrid.Columns.GridColumn { VisibleIndex = i++, Name = "Note", FieldName = "Note" });
            gvInvoiceVoucher.Columns.Add(iGridColumn);

            iGridColumn = (new DevExpress.XtraGrid.Columns.GridColumn { VisibleIndex = i++, Name = "Invoice.KindDescrption", FieldName = "Invoice.KindDescrption", Caption = CommonMethods.HelperName.InvoiceKind });
            iGridColumn.OptionsColumn.AllowEdit = false;
            iGridColumn.AddFooterSummary(SummaryItemType.Sum, ref gvInvoiceVoucher, null);
            gvInvoiceVoucher.Columns.Add(iGridColumn);

            // Caption overrides cover only the columns listed. The rest keep the HelperName
            // caption given at creation or the grid's default.
            if (!AppHelper.RightToLeft)
            {
                gvInvoiceVoucher.Columns["Invoice.InvoiceTotalNet"].Caption = "Invoice TotalNet";
                gvInvoiceVoucher.Columns["AmountPaid"].Caption = "Amount Paid";
                gvInvoiceVoucher.Columns["AmountPrevious"].Caption = "Previous Amount";
                gvInvoiceVoucher.Columns["AmountLeft"].Caption = "AmountLeft";

                gvInvoiceVoucher.Columns["Invoice.Code"].Caption = "Invoice Code";
                gvInvoiceVoucher.Columns["Invoice.InvoiceDate"].Caption = "Invoice Date";
                gvInvoiceVoucher.Columns["Note"].Caption = "Note";
            }
            else
            {
                gvInvoiceVoucher.Columns["Invoice.InvoiceTotalNet"].Caption = "الاجمالي";
                gvInvoiceVoucher.Columns["AmountPaid"].Caption = "المدفوع";
                gvInvoiceVoucher.Columns["AmountPrevious"].Caption = "المبلغ السابق";
                gvInvoiceVoucher.Columns["AmountLeft"].Caption = "المتبقي";

                gvInvoiceVoucher.Columns["Invoice.Code"].Caption = "كود الفاتورة";
                gvInvoiceVoucher.Columns["Invoice.InvoiceDate"].Caption = "تاريخ الفاتورة";
                gvInvoiceVoucher.Columns["Note"].Caption = "البيان";
            }
            gvInvoiceVoucher.Columns["Invoice.InvoiceTotalNet"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvInvoiceVoucher.Columns["Invoice.InvoiceTotalNet"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;
            gvInvoiceVoucher.Columns["AmountLeft"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvInvoiceVoucher.Columns["AmountLeft"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;
            gvInvoiceVoucher.Columns["AmountPrevious"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvInvoiceVoucher.Columns["AmountPrevious"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;
            GridHelper.SetColumnsReadOnly(gvInvoiceVoucher);

            gvInvoiceVoucher.OptionsView.EnableAppearanceOddRow = true;
            gvInvoiceVoucher.OptionsView.EnableAppearanceEvenRow = true;
            // With EditorShowMode.Click, a single click opens the cell editor, so the tick box and
            // the paid amount can be edited without an extra focus click.
            gvInvoiceVoucher.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
            // Row colours depend on kind. For a kind other than Credit or Debit, odd/even
            // appearance is enabled but the default colours stay.
            if (kind == VoucherVO.VoucherKinds.Credit)//استلام
            {
                gvInvoiceVoucher.Appearance.OddRow.BackColor = Color.MintCream;
                gvInvoiceVoucher.Appearance.EvenRow.BackColor = Color.LightSteelBlue;
            }
            else if (kind == VoucherVO.VoucherKinds.Debit)
            {
                gvInvoiceVoucher.Appearance.OddRow.BackColor = Color.MintCream;
                gvInvoiceVoucher.Appearance.EvenRow.BackColor = Color.LightGreen;
            }
            // components is passed through to GridHelper.RowMovingByMouse for the mouse row moving
            // it sets up.
            GridHelper.RowMovingByMouse(gvInvoiceVoucher, components);
        }


        /// <summary>
        /// Builds the debit/credit item grid of a voucher. objectList and projectList feed the
        /// cost-centre and project search lookups, and kind picks the row colours.
        /// </summary>
        public static void CreateVoucherGrid(ref DevExpress.XtraGrid.Views.Grid.GridView gvVoucher, object objectList, object projectList, VoucherVO.VoucherKinds kind, IContainer components)
        {
            gvVoucher.RowHeight = 25;

            var iGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            iGridColumn.VisibleIndex = 1;
            iGridColumn.Name = "InputDebit";
            iGridColumn.FieldName = "InputDebit";
            // Sorting is turned off on each column built here so rows stay in entry order. Order
            // matters because the invoice handler writes totals into item 0.
            iGridColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            gvVoucher.Columns.Add(iGridColumn);

            iGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            iGridColumn.VisibleIndex = 2;
            iGridColumn.Name = "InputCredit";
            iGridColumn.FieldName = "InputCredit";
            iGridColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            gvVoucher.Columns.Add(iGridColumn);

            iGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            iGridColumn.VisibleIndex = 2;
            iGridColumn.Name = "Discount";
            iGridColumn.FieldName = "Discount";
            iGridColumn.AddDisplayFormat_HideZeroShowNegative();
            iGridColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            gvVoucher.Columns.Add(iGridColumn);

            iGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            iGridColumn.VisibleIndex = 3;
            iGridColumn.Name = "Code";
            iGridColumn.FieldName = "Account.Code";
            iGridColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            gvVoucher.Columns.Add(iGridColumn);

            iGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            iGridColumn.VisibleIndex = 4;
            iGridColumn.Name = "Name";
            iGridColumn.FieldName = "Account.Name";
            iGridColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            gvVoucher.Columns.Add(iGridColumn);

            // Both search lookups get VisibleIndex 5, just after the account name column (4 + 1)
            // and before Note at 6. Only the project lookup is given a HelperName caption.
            GridHelper.AddSearchLookUpEdit(gvVoucher, GridHelper.GridViewKinds.Voucher, objectList, nameof(VoucherItemVO.CostCenter), iGridColumn.VisibleIndex + 1, DevExpress.Utils.DefaultBoolean.False, "");
            GridHelper.AddSearchLookUpEdit(gvVoucher, GridHelper.GridViewKinds.ProjectVoucher, projectList, nameof(VoucherItemVO.Project), iGridColumn.VisibleIndex + 1, DevExpress.Utils.DefaultBoolean.True, CommonMethods.HelperName.Project);


            iGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            iGridColumn.VisibleIndex = 6;
            iGridColumn.Name = "Note";
            iGridColumn.FieldName = "Note";
            iGridColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            gvVoucher.Columns.Add(iGridColumn);

            iGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            iGridColumn.VisibleIndex = 7;
            iGridColumn.Name = "Reference";
            iGridColumn.FieldName = "Reference";
            iGridColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            gvVoucher.Columns.Add(iGridColumn);


            if (!AppHelper.RightToLeft)
            {
                gvVoucher.Columns["InputDebit"].Caption = "Debit";
                gvVoucher.Columns["InputCredit"].Caption = "Credit";
                gvVoucher.Columns["Discount"].Caption = "Discount";

                gvVoucher.Columns["Account.Code"].Caption = "Account Code";
                gvVoucher.Columns["Account.Name"].Caption = "Name";

                // This caption needs a column whose field name is CostCenter.Id. None is added
                // directly in this method, so that column has to exist once the lookups above have
                // been added.
                gvVoucher.Columns["CostCenter.Id"].Caption = "Cost Center";

                gvVoucher.Columns["Note"].Caption = "Note";

                gvVoucher.Columns["Reference"].Caption = "Reference";
            }
            else
            {
                gvVoucher.Columns["InputDebit"].Caption = "مدين";
                gvVoucher.Columns["InputCredit"].Caption = "دائن";
                gvVoucher.Columns["Discount"].Caption = "الخصم";

                gvVoucher.Columns["Account.Code"].Caption = "كود الحساب";
                gvVoucher.Columns["Account.Name"].Caption = "اسم الحساب";

                gvVoucher.Columns["CostCenter.Id"].Caption = "مركز الكلفة";

                gvVoucher.Columns["Note"].Caption = "البيان";

                gvVoucher.Columns["Reference"].Caption = "المرجعية";
            }
            // Debit and credit are formatted with the shared AppHelper format string. Discount
            // already got its format from the column extension.
            gvVoucher.Columns["InputDebit"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvVoucher.Columns["InputDebit"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;
            gvVoucher.Columns["InputCredit"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvVoucher.Columns["InputCredit"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;
            GridHelper.SetColumnsReadOnly(gvVoucher);
            // CopyRows is given a predicate that accepts only items whose Account is set.
            GridHelper.CopyRows<VoucherItemVO>(gvVoucher, (x) => x.Account != null);

            gvVoucher.OptionsView.EnableAppearanceOddRow = true;
            gvVoucher.OptionsView.EnableAppearanceEvenRow = true;
            gvVoucher.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
            // These are the same colours the invoice grid uses for the same kind, so both grids of
            // one voucher match.
            if (kind == VoucherVO.VoucherKinds.Credit)//استلام
            {
                gvVoucher.Appearance.OddRow.BackColor = Color.MintCream;
                gvVoucher.Appearance.EvenRow.BackColor = Color.LightSteelBlue;


            }
            else if (kind == VoucherVO.VoucherKinds.Debit)
            {
                gvVoucher.Appearance.OddRow.BackColor = Color.MintCream;
                gvVoucher.Appearance.EvenRow.BackColor = Color.LightGreen;
            }
        }
    }
}
