/*
 * Drives an account aging report shown in a pivot grid. On load, the Currency and Kind lookups are
 * filled, default period values are copied from the shared `_search` object, and the pivot fields
 * are built. The refresh button copies the side-panel filters into `_search`, fetches the aging
 * rows and binds them to the grid. The entity pickers write their choice straight into `_search`,
 * and refresh only clears a choice whose box is empty. The grid layout is restored after the
 * fields are built and saved when the form closes.
 */
using AppServer.AppCode;
using AppServer.Commons;
using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;
using Data;
using Data.VO.Accounts;
using Data.VO.Commons;
using FDM.Accounts;
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Threading.Tasks;
using System.Windows.Forms;
using WinControls;

namespace AccountsProj.Accounts.Reports
{
    public partial class frmAccountAgingReport : AppServer.BaseForm.AppFormBase
    {
        #region Member Variables

        /// <summary>
        /// Last fetched rows; null until the first refresh, and handed to printing as is.
        /// </summary>
        IList<AccountAgingVO> _list;
        /// <summary>
        /// Kept as fields because the custom summary handler identifies these data fields by
        /// reference.
        /// </summary>
        private PivotGridField Debit;
        private PivotGridField Credit;

        AccountFDM _fdm = new AccountFDM();
        /// <summary>
        /// Shared filter state: filled by the pickers and refresh, and read back when printing the
        /// default report.
        /// </summary>
        AccountFDM.Search _search = new AccountFDM.Search();

        #endregion
        #region Constructors

        public frmAccountAgingReport()
        {
            InitializeComponent();
        }
        #endregion
        #region Events

        /// <summary>
        /// The awaited `InitializeSearch` runs first, so the lookups are filled before the grid is
        /// built; any failure is shown instead of thrown.
        /// </summary>
        async void frmInvoiceVoucherReport_Load(object sender, EventArgs e)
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
        private void layOutControls()
        {
            ExtensionMethods.AlignControlsInNavGroup(ref pivotGridControl1, ref navBarGroupControlContainer1, Height, tsInvoiceVoucherReport.Height, 0);
        }

        private void createGrid()
        {
            // `CodeName` and `KindDescription` are row fields, and `PeriodOrder` then
            // `DurationPeriod` are column fields, so each aging period becomes a column group per
            // name.
            PivotGridField field4 = new PivotGridField("CodeName", PivotArea.RowArea);
            field4.Caption = "Name";
            field4.Width = 200;
            pivotGridControl1.Fields.Add(field4);

            PivotGridField field1 = new PivotGridField("PeriodOrder", PivotArea.ColumnArea);
            field1.Caption = "PeriodOrder";
            field1.Width = 100;
            // Ascending order keeps the period columns in their numeric sequence rather than the
            // order of their labels.
            field1.SortOrder = PivotSortOrder.Ascending;
            pivotGridControl1.Fields.Add(field1);

            PivotGridField field2 = new PivotGridField("DurationPeriod", PivotArea.ColumnArea);
            field2.Caption = "DurationPeriod";
            field2.Width = 100;
            AppHelper.pivotGridFieldNumberFormat(field2);
            pivotGridControl1.Fields.Add(field2);

            PivotGridField field3 = new PivotGridField("BalancePeriod", PivotArea.DataArea);
            field3.Caption = "BalancePeriod";
            field3.Width = 100;
            AppHelper.pivotGridFieldNumberFormat(field3);
            pivotGridControl1.Fields.Add(field3);

            // `Debit` and `Credit` are hidden data fields; `pivotGridControl1_CustomSummary` gives
            // them a computed value instead of a plain sum.
            Debit = new PivotGridField("Debit", PivotArea.DataArea);
            Debit.Caption = "Debit";
            Debit.Width = 100;
            Debit.Visible = false;
            AppHelper.pivotGridFieldNumberFormat(Debit);
            pivotGridControl1.Fields.Add(Debit);
            
            Credit = new PivotGridField("Credit", PivotArea.DataArea);
            Credit.Caption = "Credit";
            Credit.Width = 100;
            Credit.Visible = false;
            AppHelper.pivotGridFieldNumberFormat(Credit);
            pivotGridControl1.Fields.Add(Credit);

            PivotGridField field5 = new PivotGridField("KindDescription", PivotArea.RowArea);
            field5.Caption = "Kind";
            field5.Width = 100;
            pivotGridControl1.Fields.Add(field5);

            if (AppHelper.RightToLeft)
            {
                field1.Caption = "الدورة";
                field4.Caption = "إسم ";
                field2.Caption = "الفترة";
                field3.Caption = "الرصيد";
                field5.Caption = "النوع";
            }


            pivotGridControl1.OptionsBehavior.HorizontalScrolling = PivotGridScrolling.Control;

            // Runs after every field is added, so the saved layout for this form name has fields
            // to apply to.
            AppHelper.RestorePivotGridControlLayoutFromXml(pivotGridControl1, this.Name);
        }
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Saved under the form name, the same key `createGrid` restores from.
            AppHelper.SavePivotGridControlLayoutToXml(pivotGridControl1, this.Name);

            base.OnFormClosing(e);
        }

        private void tsInvoiceVoucherReport_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    Close();
                    break;

                case "btnPrint":
                    // Hands the last fetched list to the base form; it is null if Refresh has not
                    // run yet.
                    currentObj = _list;
                    break;

                case "btnPrintDefault":
                    // Each pair holds a header label and its value for the default print. The
                    // customer, date and branch come from `_search`, so they reflect the last
                    // refresh or picker choice. A missing customer or branch yields a null value.
                    PrintDefaultHelper.tupleList = new List<Tuple<string, string>>
            {
                new Tuple<string, string>(Text, Text),
                new Tuple<string, string>(AppHelper.RightToLeft ? "تقرير" : "Report", AppHelper.RightToLeft ? " تقادم الحساب" : "Account Aging "),
                new Tuple<string, string>(AppHelper.RightToLeft ? "اسم العميل" : "Client Name", _search.CustomerSupplier?.Name),
                new Tuple<string, string>(AppHelper.RightToLeft ? cbKind.LabelArabic : cbKind.Label, cbKind.Text),
                new Tuple<string, string>(AppHelper.RightToLeft ? dtToDate.LabelArabic : dtToDate.Label, _search.To.ToShortDateString()),
                new Tuple<string, string>(AppHelper.RightToLeft ? cbCurrency.LabelArabic : cbCurrency.Label, cbCurrency.Text),
                new Tuple<string, string>(AppHelper.RightToLeft ? stbBranch.LabelArabic : stbBranch.Label, _search.Branch?.Name),
                new Tuple<string, string>(AppHelper.RightToLeft ? "" : "", ""),
            };

                    pivotGridControl1.ShowPivotGridPrintDefault();
                    break;

                case "btnRefresh":
                    refreshGrid();
                    break;

                case "btnShowCustomization":
                    AppHelper.ShowCustomizationPivotGridControl(pivotGridControl1, this.Name);
                    break;
            }
        }
        #endregion
        #region Implementation

        private async Task InitializeSearch()
        {
            // Currencies load asynchronously; the two boolean arguments are passed through
            // unchanged to `_fdm`.
            var _currencies = await _fdm.GetCurrencies(true, false);

            cbCurrency.DataSourceIList<CurrencyVO>(_currencies);
            // Limits the Kind lookup to the customer and supplier account types.
            cbKind.DataSourceEnumerationValue(
                    WinControls.EnumHelper.ToBindingList<AccountVO.AccountTypes>
                    (
                        AccountVO.AccountTypes.CUSTOMER,
                        AccountVO.AccountTypes.SUPPLIER
                    ) );

            // The text boxes start with the defaults held in the new search object.
            tbDaysPeriod.Text = Convert.ToString(_search.DaysPeriodAging);
            tbCountPeriod.Text = Convert.ToString(_search.CountPeriod);
        }

        /// <summary>
        /// Runs as async void, so all errors are caught here. For example, non-numeric period text
        /// makes `Convert.ToInt32` throw, and the message is shown without rebinding the grid.
        /// </summary>
        private async void refreshGrid()
        {
            try
            {
            _search.To = dtToDate.DateTime;
            _search.DaysPeriodAging = Convert.ToInt32(tbDaysPeriod.Text);
            _search.CountPeriod = Convert.ToInt32(tbCountPeriod.Text);
            // Pickers only set values, so an emptied box must clear the stored entity here, or a
            // stale selection would still filter the report.
            if (stbCostCenter.Text.Equals(""))
            {
                _search.CostCenter = null;
            }
            if (stbBranch.Text.Equals(""))
            {
                _search.Branch = null;
            }
            if (cbCurrency.EditValue == null)
            {
                _search.Currency = null;
            }
            else
            {
                // The unboxing cast requires the lookup's edit value to be a Guid.
                _search.Currency = (Guid)cbCurrency.EditValue;
            }
            // Unboxes directly, so an empty Kind lookup throws, which the catch below reports.
            _search.AccountType = (AccountVO.AccountTypes)cbKind.EditValue;
            if (string.IsNullOrEmpty(stbCustomer.Text))
                _search.CustomerSupplier = null;

            // The awaited result replaces `_list` before binding, so printing uses the same rows
            // the grid shows.
            _list = await _fdm.GetAccountAgingReportBy(_search);
            pivotGridControl1.DataSource = _list;
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
        #endregion

        private void stbCustomer_SelectClick(object sender, EventArgs e)
        {
            // The `as` cast stores null when the picker returns nothing or a different type.
            _search.CustomerSupplier = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.frmSelectCustomerSupplier, Guid.Empty) as CustomerSupplierVO;
        }

        private void stbCostCenter_SelectClick(object sender, EventArgs e)
        {
            _search.CostCenter = ((sender as WinButtonEdit).ShowEntitySelect(SearchKinds.frmSelectCostCenter, Guid.Empty) as CostCenterVO);
        }

        private void stbBranch_SelectClick(object sender, EventArgs e)
        {

            _search.Branch = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.frmSelectBranch, Guid.Empty) as Data.VO.Commons.BranchVO;
        }

        private void pivotGridControl1_CustomSummary(object sender, PivotGridCustomSummaryEventArgs e)
        {
            // Only the two hidden fields get the credit-minus-debit value; other data fields keep
            // the grid's own summary.
            if (e.DataField == Credit || e.DataField == Debit)
            {
                PivotDrillDownDataSource ds = e.CreateDrillDownDataSource();
                // Each row adds to a running total, so the cell shows Credit minus Debit summed
                // over all drill-down rows. For example, Credit 500 and Debit 200 give 300. With no
                // rows, no custom value is set.
                decimal total = 0;
                for (int i = 0; i < ds.RowCount; i++)
                {
                    PivotDrillDownDataRow row = ds[i];
                    // Unboxing to decimal assumes both columns hold decimal values in each
                    // drill-down row.
                    decimal Value = (decimal)row[Credit ] - (decimal)row[Debit];
                    total += Value;
                    e.CustomValue = total ;
                }
            }
        }

        private void navBarControl_SizeChanged(object sender, EventArgs e)
        {
            // Re-fits the pivot grid beside the navigation bar whenever the bar is resized.
            ExtensionMethods.navBarControl_SizeChanged(ref navBarControl, ref pivotGridControl1, tsInvoiceVoucherReport, Height, Width);
        }
    }
}
