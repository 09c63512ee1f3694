/*
 * Collects invoice-voucher filters from the left-hand panel, fetches matching rows asynchronously
 * through InvoiceFDM and shows them in a pivot grid. On load it fills the lookup editors, shifts
 * the panel controls in right-to-left mode, then builds the pivot fields and restores the saved
 * layout; closing the form saves that layout under the same form Name. A single Search object is
 * shared: the three picker dialogs store selected entities in it, and refreshGrid copies the
 * remaining filters from the controls into it before each query. The toolbar handler drives
 * refresh, printing, customization and exit, and the last result stays in _list for printing.
 */
using AccountsProj.Common;
using AppServer;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.XtraGrid;
using Data;
using Data.CommonMethods;
using Data.VO.Accounts;
using Data.VO.Commons;
using Data.VO.Store;
using FDM;
using DevExpress.XtraPivotGrid;
using System;
using System.Drawing;
using System.Windows.Forms;
using static WinControls.EnumHelper;
using FDM.Store;
using System.Collections.Generic;
using FormBase = AppServer.BaseForm.AppFormBase;

namespace AccountsProj.Store.Reports
{
    public partial class frmInvoiceVoucherReport : AppFormBase
    {
        /// <summary>
        /// Serves both the currency lookup in InitializeSearch and the report query in refreshGrid.
        /// </summary>
        InvoiceFDM _fdm = new InvoiceFDM();
        /// <summary>
        /// Reused across refreshes, so a picker selection stays in it until its box is empty when
        /// refreshGrid runs.
        /// </summary>
        InvoiceFDM.Search _search = new InvoiceFDM.Search();
        /// <summary>
        /// Last fetched result; it stays null until the first refresh succeeds.
        /// </summary>
        IList<InvoiceVoucherVO> _list;

        public frmInvoiceVoucherReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Field names are property paths into each InvoiceVoucherVO row, through its Invoice and
        /// Voucher members.
        /// </summary>
        void createGrid()
        {
            // The only field in the data area, so AmountPaid is the value the pivot aggregates in
            // its cells; every other field sits in the column area.
            PivotGridField fieldTotalReceipt = new PivotGridField("AmountPaid", DevExpress.XtraPivotGrid.PivotArea.DataArea);
            fieldTotalReceipt.Caption = "AmountPaid";
            fieldTotalReceipt.Width = 100;
            AppHelper.pivotGridFieldNumberFormat(fieldTotalReceipt);
            pivotGridControl1.Fields.Add(fieldTotalReceipt);

            PivotGridField fieldInvoiceCode = new PivotGridField("Invoice.Code", DevExpress.XtraPivotGrid.PivotArea.ColumnArea);
            fieldInvoiceCode.Caption = "Invoice Code";
            fieldInvoiceCode.Width = 100;
            pivotGridControl1.Fields.Add(fieldInvoiceCode);

            PivotGridField fieldInvoiceDate = new PivotGridField("Invoice.InvoiceDate", DevExpress.XtraPivotGrid.PivotArea.ColumnArea);
            fieldInvoiceDate.Caption = "Invoice Date";
            fieldInvoiceDate.Width = 100;
            fieldInvoiceDate.AddDateFormat();
            pivotGridControl1.Fields.Add(fieldInvoiceDate);

            PivotGridField fieldInvoiceSupplier = new PivotGridField("Invoice.ClientName", DevExpress.XtraPivotGrid.PivotArea.ColumnArea);
            fieldInvoiceSupplier.Caption = "Client Name";
            fieldInvoiceSupplier.Width = 200;
            pivotGridControl1.Fields.Add(fieldInvoiceSupplier);

            PivotGridField fieldInvoiceKind = new PivotGridField("Invoice.KindDescrption", DevExpress.XtraPivotGrid.PivotArea.ColumnArea);
            fieldInvoiceKind.Caption = "Invoice Kind";
            fieldInvoiceKind.Width = 50;
            pivotGridControl1.Fields.Add(fieldInvoiceKind);

            PivotGridField fieldInvoiceStatus = new PivotGridField("Invoice.PaymentStatusDescrption", DevExpress.XtraPivotGrid.PivotArea.ColumnArea);
            fieldInvoiceStatus.Caption = "Payment Status";
            fieldInvoiceStatus.Width = 75;
            pivotGridControl1.Fields.Add(fieldInvoiceStatus);

            PivotGridField fieldInvoiceDueDate = new PivotGridField("Invoice.DueDate", PivotArea.ColumnArea);
            fieldInvoiceDueDate.Caption = "Invoice.DueDate";
            fieldInvoiceDueDate.Width = 100;
            fieldInvoiceDueDate.AddDateFormat();
            pivotGridControl1.Fields.Add(fieldInvoiceDueDate);

            PivotGridField fieldInvoiceNet = new PivotGridField("Invoice.InvoiceTotalNet", DevExpress.XtraPivotGrid.PivotArea.ColumnArea);
            fieldInvoiceNet.Caption = "Invoice Total Net";
            fieldInvoiceNet.Width = 100;
            AppHelper.pivotGridFieldNumberFormat(fieldInvoiceNet);
            pivotGridControl1.Fields.Add(fieldInvoiceNet);

            PivotGridField fieldInvoiceLeftAmount = new PivotGridField("Invoice.InvoiceVoucherAmountLeft", PivotArea.ColumnArea);
            fieldInvoiceLeftAmount.Caption = "AmountLeft";
            fieldInvoiceLeftAmount.Width = 100;
            AppHelper.pivotGridFieldNumberFormat(fieldInvoiceLeftAmount);
            pivotGridControl1.Fields.Add(fieldInvoiceLeftAmount);

            PivotGridField fieldVoucherDate = new PivotGridField("Voucher.VoucherDate", DevExpress.XtraPivotGrid.PivotArea.ColumnArea);
            fieldVoucherDate.Caption = "Voucher Date";
            fieldVoucherDate.Width = 100;
            fieldVoucherDate.AddDateFormat();
            // The YellowGreen header sets the three voucher fields apart from the invoice fields.
            fieldVoucherDate.Appearance.Header.BackColor = Color.YellowGreen;
            pivotGridControl1.Fields.Add(fieldVoucherDate);

            PivotGridField fieldVouherCode = new PivotGridField("Voucher.Code", DevExpress.XtraPivotGrid.PivotArea.ColumnArea);
            fieldVouherCode.Caption = "Voucher Code";
            fieldVouherCode.Width = 50;
            fieldVouherCode.Appearance.Header.BackColor = Color.YellowGreen;
            pivotGridControl1.Fields.Add(fieldVouherCode);

            PivotGridField fieldVoucherTotal = new PivotGridField("Voucher.LocalTotal", DevExpress.XtraPivotGrid.PivotArea.ColumnArea);
            fieldVoucherTotal.Caption = "Voucher Total";
            fieldVoucherTotal.Width = 100;
            AppHelper.pivotGridFieldNumberFormat(fieldVoucherTotal);
            AppHelper.pivotGridFieldNumberFormat(fieldVoucherTotal); ;
            fieldVoucherTotal.Appearance.Header.BackColor = Color.YellowGreen;
            pivotGridControl1.Fields.Add(fieldVoucherTotal);

            // In right-to-left mode the captions assigned above are replaced with Arabic ones.
            if (AppHelper.RightToLeft)
            {
                fieldVouherCode.Caption = "كود السند";
                fieldVoucherDate.Caption = "تاريخ السند";
                fieldVoucherTotal.Caption = "مبلغ السند";
                fieldInvoiceDate.Caption = "تاريخ الفاتورة";
                fieldInvoiceSupplier.Caption = "إسم الزبون";
                fieldInvoiceKind.Caption = "نوع الفاتورة";
                fieldInvoiceStatus.Caption = "الحالة";
                fieldInvoiceDueDate.Caption = "تاريخ الاستحقاق";
                fieldInvoiceNet.Caption = "الصافي";
                fieldTotalReceipt.Caption = "المبلغ المدفوع";
                fieldInvoiceLeftAmount.Caption = "المبلغ المتبقي";
            }

            // The saved layout is restored only after every field exists, keyed by the form Name,
            // the same key OnFormClosing saves under.
            GridHelper.SetPivotGridControlAppearance(ref pivotGridControl1);
            AppHelper.RestorePivotGridControlLayoutFromXml(pivotGridControl1, this.Name);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Saved before the base closing logic runs, so the next createGrid for a form with
            // this Name can restore it.
            AppHelper.SavePivotGridControlLayoutToXml(pivotGridControl1, this.Name);
            base.OnFormClosing(e);
        }

        /// <summary>
        /// Dispatches on the clicked item's Name; names not listed do nothing. Only refresh is
        /// wrapped in try/catch, because an exception escaping an awaited call inside an async void
        /// handler would not return to the caller.
        /// </summary>
        async void tsInvoiceVoucherReport_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnPrintDefault":
                    AppHelper.ShowPivotGridPrintDefault(pivotGridControl1);
                    break;
                case "btnRefresh":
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
                case "btnPrint":
                    // Only assigns the last fetched list to currentObj; before any successful
                    // refresh that list is null.
                    currentObj = _list;
                    break;
                case "btnExit":
                    Close();
                    break;
            }
        }

        private async System.Threading.Tasks.Task InitializeSearch()
        {
            // The From date defaults to one month before the current time.
            dtFrom.DateTime = DateTime.Now.AddMonths(-1);

            cbCurrency.DataSourceIList(await _fdm.GetCurrencies(true, false));

            List<EnumerationValue> BuyOrSalEnumValueList = new List<EnumerationValue>();
            BuyOrSalEnumValueList.Add(new EnumerationValue(Data.CommonMethods.HelperName.All, -1));
            foreach (InvoiceVO.Kinds item in Enum.GetValues(typeof(InvoiceVO.Kinds)))
            {
                int Value = (int)item;
                string Text = item.ToString();
                BuyOrSalEnumValueList.Add(new EnumerationValue(Text, Value));
            }

            // Kind starts at Kinds.All and the date filter at InvoiceAndVoucher; cbStatus gets no
            // default here.
            cbKind.DataSourceEnum(typeof(InvoiceVO.Kinds));
            cbKind.EditValue = InvoiceVO.Kinds.All;

            cbDateSearch.DataSourceEnum(typeof(InvoiceVoucherVO.DateSearch));
            cbDateSearch.EditValue = InvoiceVoucherVO.DateSearch.InvoiceAndVoucher;

            cbStatus.DataSourceEnum(typeof(InvoiceVO.PaymentStatuses));
        }

        async System.Threading.Tasks.Task refreshGrid()
        {
            // From is cut to midnight by .Date while To keeps the time part of its value; for
            // example, a From value at 14:30 on a day becomes 00:00 on that day.
            _search.From = dtFrom.DateTime.Date;
            _search.To = dtToDate.DateTime;
            _search.Document = tbDocument.Text;
            _search.BookNumber = tbBookNumber.Text;
            // An empty box becomes 0. Text that is not a whole number throws FormatException, and
            // a value beyond int range throws OverflowException; either one is shown by the click
            // handler.
            _search.FromCode = !string.IsNullOrEmpty(tbFromCode.Text) ? Convert.ToInt32(tbFromCode.Text) : 0;
            _search.ToCode = !string.IsNullOrEmpty(tbToCode.Text) ? Convert.ToInt32(tbToCode.Text) : 0;
            _search.ClientName = stbCustomer.Text;
            // Unboxing assumes an item is selected, because a null EditValue would throw here;
            // InitializeSearch gives this editor a default, and the designer hides its unselected
            // item.
            _search.DateSearch = (InvoiceVoucherVO.DateSearch)cbDateSearch.EditValue;

            // An empty box clears the matching entity; a non-empty box keeps whatever the last
            // picker dialog stored, whatever text the box now shows.
            if (this.stbCustomer.Text.Equals(""))
            {
                _search.CustomerSupplier = null;
            }
            if (this.stbCostCenter.Text.Equals(""))
            {
                _search.CostCenter = null;
            }
            if (this.stbBranch.Text.Equals(""))
            {
                _search.Branch = null;
            }

            // A null EditValue means no filter for currency, kind or status; any other value is
            // unboxed to Guid or the enum type, so the editors must hold those exact types.
            if (cbCurrency.EditValue == null)
                _search.Currency = null;
            else
                _search.Currency = (Guid)cbCurrency.EditValue;

            if (cbKind.EditValue == null)
                _search.Kind = null;
            else
                _search.Kind = (InvoiceVO.Kinds)cbKind.EditValue;

            _search.Note = tbNote.Text;

            if (cbStatus.EditValue == null)
                _search.PaymentStatus = null;
            else
                _search.PaymentStatus = (InvoiceVO.PaymentStatuses)cbStatus.EditValue;


            // Replaces _list and rebinds the grid; if the query throws, the previous list and grid
            // contents stay and the click handler shows the error.
            _list = await _fdm.GetInvoiceVouchersReportBy(_search);
            pivotGridControl1.DataSource = _list;
        }

        private void navBarControl_SizeChanged(object sender, EventArgs e)
        {
            // Forwards the resize to a shared helper with the form's current Height and Width.
            ExtensionMethods.navBarControl_SizeChanged(ref navBarControl, ref pivotGridControl1, tsInvoiceVoucherReport, Height, Width);
        }

        /// <summary>
        /// Each picker opens a modal dialog and then reads AppHelper.Obj; only an object of the
        /// expected type updates the filter and the box text, and any other value leaves the
        /// previous selection as it was.
        /// </summary>
        private void stbCustomer_SelectClick(object sender, EventArgs e)
        {
            frmAccountingShow form = new frmAccountingShow(frmAccountingShow.Kinds.Customer, null, null);
            form.ShowDialog();
            if (AppHelper.Obj is CustomerSupplierVO CustomerSupplierVO)
            {
                _search.CustomerSupplier = CustomerSupplierVO;
                this.stbCustomer.Text = _search.CustomerSupplier?.Name;
            }
        }

        private void stbCostCenter_SelectClick(object sender, EventArgs e)
        {
            // Same pattern as the customer picker, using the server selection form with the
            // cost-center search kind.
            FormBase form = new frmServerSelect(SearchKinds.CostCenters);
            form.ShowDialog();
            if (AppHelper.Obj is CostCenterVO CostCenterVO)
            {
                _search.CostCenter = CostCenterVO;
                this.stbCostCenter.Text = _search.CostCenter?.Name;
            }
        }

        private void stbBranch_SelectClick(object sender, EventArgs e)
        {
            // Same pattern again, with the branches search kind and a BranchVO result.
            FormBase form = new frmServerSelect(SearchKinds.Branches);
            form.ShowDialog();
            if (AppHelper.Obj is BranchVO BranchVO)
            {
                _search.Branch = BranchVO;
                this.stbBranch.Text = _search.Branch?.Name;
            }
        }

        /// <summary>
        /// InitializeSearch is awaited first so the lookups have their sources and defaults before
        /// layout and grid creation; an exception in any step skips the remaining steps and is
        /// shown to the user.
        /// </summary>
        private async void frmInvoiceVoucherReport_Load(object sender, EventArgs e)
        {
            try
            {
                await InitializeSearch();
                layOutControls();
                createGrid();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Reactivates the single panel group and, in right-to-left mode, sets Left on every
        /// control in the panel to the shared shift value, so they all start at the same x
        /// position.
        /// </summary>
        void layOutControls()
        {
            navBarControl.ActiveGroup = navBarGroup1;

            if (AppHelper.RightToLeft)
            {
                foreach (Control ctr in navBarGroupControlContainer1.Controls)
                    ctr.Left = AppHelper.ControlLeftShift;
            }
        }
    }
}
