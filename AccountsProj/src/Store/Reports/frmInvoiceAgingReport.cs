
/*
 * Builds an invoice aging report in a pivot grid. On load, the form fills the currency and kind
 * lists and the period boxes, shifts the filter controls for right-to-left display, and defines
 * the pivot fields. Refresh copies the filter controls into the shared _search object, fetches
 * invoice vouchers, and binds them to the grid. The select handlers write picked entities straight
 * into _search, so those picks persist between refreshes until their boxes are emptied. The grid
 * layout is restored when the fields are built and saved when the form closes.
 */
using AppServer.BaseForm;
using AppServer.Commons;
using DevExpress.XtraEditors.Controls;
using FDM.Store;

using System.Windows.Forms;
using WinControls;
using DevExpress.XtraPivotGrid;
using Data.VO.Store;
using Data.VO.Accounts;
using Data.VO.Commons;
using AppServer.AppCode;
using DevExpress.XtraReports.UI;
using Data.VO.Accounts.Representative;

namespace AccountsProj.Store.Reports
{
    public partial class frmInvoiceAgingReport : AppFormBase
    {
        /// <summary>
        /// Rows from the last refresh. It stays null until the first refresh succeeds, and the
        /// print button hands it on as it is.
        /// </summary>
        private IList<InvoiceVoucherVO> _list;
        private InvoiceFDM _fdm = new InvoiceFDM();
        /// <summary>
        /// One search object lives for the whole form. Refresh overwrites its text and period
        /// fields each time, but entity picks stay until a select or an empty box replaces them.
        /// </summary>
        private InvoiceFDM.Search _search = new InvoiceFDM.Search();
        public frmInvoiceAgingReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// InitializeSearch is async void and is not awaited. Layout and grid creation therefore
        /// run while currencies are still loading, and the kind list and period boxes are filled
        /// only after that load finishes.
        /// </summary>
        private void frmInvoiceVoucherReport_Load(object sender, EventArgs e)
        {
            InitializeSearch();
            layOutControls();
            createGrid();
        }

        private void layOutControls()
        {
            //Groups
            navBarControl.ActiveGroup = navBarGroup1;

            //move Control to Right Position Controls
            if (AppServer.AppCode.AppHelper.RightToLeft)
                foreach (Control control in navBarGroupControlContainer1.Controls)
                {
                    // In right-to-left mode, every filter control gets the same Left value, so the
                    // column moves as a whole.
                    control.Left = AppServer.AppCode.AppHelper.ControlLeftShift;
                }
        }

        /// <summary>
        /// Client name goes in the rows, period order and duration in the columns, and the period
        /// balance is the data value. The code, date, kind and net fields are added hidden, so they
        /// can be shown later.
        /// </summary>
        private void createGrid()
        {
            PivotGridField fieldClientName = new PivotGridField("Invoice.ClientName", DevExpress.XtraPivotGrid.PivotArea.RowArea);
            fieldClientName.Caption = "Client Name";
            fieldClientName.Width = 200;
            pivotGridControl1.Fields.Add(fieldClientName);

            PivotGridField fieldInvCode = new PivotGridField("Invoice.Code", DevExpress.XtraPivotGrid.PivotArea.RowArea);
            fieldInvCode.Caption = "Invoice Code";
            fieldInvCode.Width = 100;
            fieldInvCode.Visible = false; 
            pivotGridControl1.Fields.Add(fieldInvCode);

            PivotGridField fieldInvDate = new PivotGridField("Invoice.InvoiceDate", DevExpress.XtraPivotGrid.PivotArea.RowArea);
            fieldInvDate.Caption = "Invoice Date";
            fieldInvDate.Width = 100;
            fieldInvDate.Visible = false; 
            pivotGridControl1.Fields.Add(fieldInvDate);

            PivotGridField fieldKind = new PivotGridField("Invoice.KindDescrption", DevExpress.XtraPivotGrid.PivotArea.RowArea);
            fieldKind.Caption = "Invoice Kind";
            fieldKind.Width = 50;
            fieldKind.Visible = false; 
            pivotGridControl1.Fields.Add(fieldKind);

            PivotGridField fieldTotalNet = new PivotGridField("Invoice.InvoiceTotalNet", DevExpress.XtraPivotGrid.PivotArea.RowArea);
            fieldTotalNet.Caption = "Invoice Total Net";
            fieldTotalNet.Width = 100;
            fieldTotalNet.Visible = false;
            AppHelper.pivotGridFieldNumberFormat(fieldTotalNet);
            pivotGridControl1.Fields.Add(fieldTotalNet);


            PivotGridField fieldPeriodOrder = new PivotGridField("PeriodOrder", DevExpress.XtraPivotGrid.PivotArea.ColumnArea);
            fieldPeriodOrder.Caption = "PeriodOrder";
            fieldPeriodOrder.Width = 100;
            // Ascending period order keeps the aging buckets in sequence across the columns.
            fieldPeriodOrder.SortOrder = PivotSortOrder.Ascending;
            pivotGridControl1.Fields.Add(fieldPeriodOrder);


            PivotGridField fieldDurationPeriod = new PivotGridField("DurationPeriod", DevExpress.XtraPivotGrid.PivotArea.ColumnArea);
            fieldDurationPeriod.Caption = "DurationPeriod";
            fieldDurationPeriod.Width = 100;
            AppHelper.pivotGridFieldNumberFormat(fieldDurationPeriod);
            pivotGridControl1.Fields.Add(fieldDurationPeriod);

            PivotGridField fieldBalancePeriod = new PivotGridField("BalancePeriod", DevExpress.XtraPivotGrid.PivotArea.DataArea);
            fieldBalancePeriod.Caption = "BalancePeriod";
            fieldBalancePeriod.Width = 100;
            AppHelper.pivotGridFieldNumberFormat(fieldBalancePeriod);
            pivotGridControl1.Fields.Add(fieldBalancePeriod);




            // The Arabic captions replace the English ones after the fields exist. They must be
            // set before the saved layout is restored below.
            if (AppServer.AppCode.AppHelper.RightToLeft)
            {
                fieldInvCode.Caption = "كود";
                fieldPeriodOrder.Caption = "الدورة";
                fieldInvDate.Caption = "تاريخ الفاتورة";
                fieldClientName.Caption = "إسم الزبون";
                fieldKind.Caption = "نوع الفاتورة";
                fieldTotalNet.Caption = "الصافي";
                fieldDurationPeriod.Caption = "الفترة";
                fieldBalancePeriod.Caption = "الرصيد";
            }

            pivotGridControl1.OptionsBehavior.HorizontalScrolling = DevExpress.XtraPivotGrid.PivotGridScrolling.Control;
            AppServer.XtraGrid.GridHelper.SetPivotGridControlAppearance(ref pivotGridControl1);
            // The saved layout is restored last, after every field is added and styled.
            AppHelper.RestorePivotGridControlLayoutFromXml(this.pivotGridControl1, this.Name); //Restore Layout
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // The layout is saved under the form's Name, the same key used by the restore in
            // createGrid.
            AppHelper.SavePivotGridControlLayoutToXml(this.pivotGridControl1, this.Name); // Save Layout
            base.OnFormClosing(e);
        }


        /// <summary>
        /// The switch dispatches on the clicked item's Name. Names not listed are ignored.
        /// </summary>
        private async void tsInvoiceVoucherReport_ItemClicked(
            Object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;
                case "btnPrint":
                    // Only publishes the current rows. Before any refresh this is null.
                    AppFormBase.currentObj = _list;
                    break;
                case "btnPrintDefault":
                    AppHelper.ShowPivotGridPrintDefault(this.pivotGridControl1);
                    break;
                case "btnRefresh":
                    // Any exception from refreshGrid is shown here, including a bad period number
                    // or a failed fetch, and the previous grid data stays in place.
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
                    AppHelper.ShowCustomizationPivotGridControl(pivotGridControl1, this.Name);//Show Layout Customization
                    break;
            }
        }

        /// <summary>
        /// Both awaits need the form's context. Code after the first await runs only when the
        /// currency fetch completes.
        /// </summary>
        private async void InitializeSearch()
        {
            cbCurrency.DataSourceIList(await _fdm.GetCurrencies(true, false));
            cbKind.DataSourceEnum(typeof(InvoiceVO.Kinds));
            // The boxes start from the search object's default values, so the first refresh reuses
            // them unless the user edits them.
            tbDaysPeriod.Text = Convert.ToString(_search.DaysPeriodAging); 
            tbCountPeriod.Text = Convert.ToString(_search.CountPeriod);
        }

        
        private async Task refreshGrid()
        {
            _search.To = dtToDate.DateTime;

            // Both period boxes must hold integer text, or Convert.ToInt32 throws a
            // FormatException, shown by the click handler, and the refresh stops before any search
            // runs.
            _search.DaysPeriodAging = Convert.ToInt32(tbDaysPeriod.Text); 
            _search.CountPeriod = Convert.ToInt32(tbCountPeriod.Text);

            _search.Document = tbDocument.Text;
            _search.BookNumber = tbBookNumber.Text;

            // The client name comes from the typed text every time. The picked CustomerSupplier
            // changes only through its select button.
            _search.ClientName = stbCustomer.Text;

            // An empty box clears the stored cost center. A non-empty box keeps whatever the last
            // select stored, even if the text was edited afterwards.
            if (stbCostCenter.Text.Equals(""))
            {
                _search.CostCenter = null;
            }
            if (stbBranch.Text.Equals(""))
            {
                _search.Branch = null;
            }

            // Null text or empty text both clear the stored representative.
            if (string.IsNullOrEmpty(stbRepresentative.Text))
            {
                _search.Representative = null;
            }

            if (cbCurrency.EditValue == null)
            {
                _search.Currency = null;
            }
            else
            {
                // Unboxing needs EditValue to hold a Guid. Any other type throws, and the click
                // handler reports it.
                _search.Currency = (Guid)cbCurrency.EditValue;
            }
            // A null EditValue means every kind; otherwise the value is unboxed to the kind.
            if (cbKind.EditValue == null)
                _search.Kind = null;
            else
                _search.Kind = (InvoiceVO.Kinds)cbKind.EditValue;

            // Each refresh replaces the rows used for printing and rebinds the grid to them.
            _list = await _fdm.GetInvoiceVouchersAgingReportBy(_search);
            pivotGridControl1.DataSource = _list;
        }

        private void stbCustomer_SelectClick(object sender, EventArgs e)
        {
            // Because of the "as" cast, a result that is not a CustomerSupplierVO stores null,
            // which drops the customer filter.
            _search.CustomerSupplier = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.Customers) as CustomerSupplierVO;
        }

        private void stbCostCenter_SelectClick(object sender, EventArgs e)
        {
            _search.CostCenter = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.CostCenters) as CostCenterVO;
        }

        private void stbBranch_SelectClick(object sender, EventArgs e)
        {
            _search.Branch = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.Branches) as Data.VO.Commons.BranchVO;
        }

        private void navBarControl_SizeChanged(object sender, EventArgs e)
        {
            // Resizing is delegated to a helper, which gets the nav bar, grid, tool strip and form
            // size.
            ExtensionMethods.navBarControl_SizeChanged(ref navBarControl, ref pivotGridControl1, tsInvoiceVoucherReport, this.Height, this.Width);
        }

        private void stbRepresentative_SelectClick(object sender, EventArgs e)
        {
            _search.Representative = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.Representatives) as RepresentativeVO;
        }
    }
}
