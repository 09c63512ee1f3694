/*
 * Shows depreciation and amortization rows in a pivot grid, filtered by the settings in the
 * left-hand options panel. On load, the grid columns are built first, then the filter lists are
 * filled, then the first query runs, and this order matters because each step uses what the one
 * before it set up. Each refresh copies the panel's current values into one long-lived search
 * object, sends it to the data layer and binds the returned list to the grid. The grid layout is
 * restored from XML once its fields exist and saved again when the form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;
using AppServer.AppCode;
using AppServer.Commons;
using Data;
using Data.CommonMethods;
using Data.VO.Accounts;
using Data.VO.Commons;
using Data.VO.FixedAsset;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPivotGrid;
using FDM.FixedAsset;
using WinControls;

namespace FixedAssetApp.Reports
{
    public partial class frmDepreciationReport : AppServer.BaseForm.AppFormBase
    {
        /// <summary>
        /// One data-layer object serves every lookup and report query the form makes.
        /// </summary>
        private DepreciationFDM _fdm = new DepreciationFDM();
        /// <summary>
        /// Kept for the form's lifetime, so values not rewritten on a refresh, such as the branch
        /// picked through the ellipsis button, carry over to the next query.
        /// </summary>
        private DepreciationFDM.Search _search = new DepreciationFDM.Search();
        /// <summary>
        /// Holds the last list fetched, which the print button passes on.
        /// </summary>
        private IList<DepreciationVO> _depreciations;
        /// <summary>
        /// Kept as fields, not locals, so each refresh can show or hide the asset or amortization
        /// columns to match the selected kind.
        /// </summary>
        private PivotGridField FixedAssetCode;
        private PivotGridField FixedAssetName;
        private PivotGridField AmortizationCode;
        private PivotGridField AmortizationName;

        public frmDepreciationReport()
        {
            InitializeComponent();
        }

        private async void fromInvoiceOrderReport_Load(object sender, EventArgs e)
        {
            try
            {
                // Must run before the first refresh, because refreshGrid changes the visibility of
                // these fields and looks some of them up by name.
                createGrid();
                layOutControls();
                // Fills the lookups before the query, because refreshGrid casts their EditValue
                // straight to the enum types.
                await InitializeSearch();
                await refreshGrid();
                Text = HelperName.DepreciationAndAmortizationReport;
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        private void layOutControls()
        {
            if (AppHelper.RightToLeft)
            {
                foreach (Control c in navBarGroupControlContainer1.Controls)
                {
                    if (c.Name.Equals("lUsers"))
                    {
                        // Worked case: with the box 139 wide, the label 41 wide and the English
                        // text "Users" of 5 characters, Left becomes 185. The length is read
                        // before the text is swapped for the Arabic caption.
                        c.Left = cbUsers.Width + c.Width + c.Text.Length;
                        c.Text = "المستخدمين";
                    }
                    else
                    {
                        // Every other control in the panel is moved to one shared left offset.
                        c.Left = AppHelper.ControlLeftShift;
                    }
                }

            }
        }
        private async Task InitializeSearch()
        {
            // Only the start date is moved back a month, so the default range runs from one month
            // ago up to the To Date picker's value.
            dtFrom.DateTime = DateTime.Now.AddMonths(-1);
            // Fills the currency list, though refreshGrid never copies the currency choice into
            // the search.
            cbCurrency.DataSourceIList(await _fdm.GetCurrencies(true, false));
            cbObjectKind.DataSourceEnum(typeof(ObjectKinds));
            cbAssetStatus.DataSourceEnum(typeof(AssetStatuses));
            cbDateSearch.DataSourceEnum(typeof(DateSearch));
            IList<UserVO> users = await _fdm.GetAllUsersForSearch();
            // Each user becomes an unchecked item whose Tag holds the user's Id, and refreshGrid
            // later casts that Tag back to a Guid.
            foreach (var item in users)
            {
                CheckedListBoxItem cbItem = new CheckedListBoxItem();
                cbItem.Description = item.Name;
                cbItem.Tag = item.Id;
                cbItem.CheckState = CheckState.Unchecked;
                cbUsers.Properties.Items.Add(cbItem);
            }
        }

        private async Task refreshGrid()
        {
            try
            {
                // Drops the time of day, so a start picked as 3 Sep 13:21 becomes 3 Sep 00:00 and
                // the whole first day is included.
                _search.From = new DateTime(dtFrom.DateTime.Year, dtFrom.DateTime.Month, dtFrom.DateTime.Day);
                // The end is midnight after the picked day, which the search leaves out, so the
                // whole end day falls inside the range.
                _search.To = dtToDate.DateTime.Date.AddDays(1);

                // A branch is only cleared when the box text is empty; otherwise the branch last
                // chosen in stbBranch_SelectClick stays in the search.
                if (stbBranch.Text.Equals(""))
        _search.Branch = null;

        // Cleared first so users who were unchecked since the last refresh don't stay in the
        // filter.
        _search.UserIds.Clear();
        for (int i = 0; i < cbUsers.Properties.Items.Count; i++)
        {
          if (cbUsers.Properties.Items[i].CheckState == CheckState.Checked)
          {
            _search.UserIds.Add((Guid)cbUsers.Properties.Items[i].Tag);
          }
        }
                // The All choice is passed through as All rather than left unchanged.
                if (!(cbDateSearch.EditValue is DateSearch dateSearch) || (DateSearch)cbDateSearch.EditValue != DateSearch.All)
                    _search.DateSearch = (DateSearch)cbDateSearch.EditValue;
                else
                    _search.DateSearch = DateSearch.All;
                // Both pivot branches below depend on this kind; any other value leaves the column
                // visibility as the previous refresh set it.
                _search.ObjectKind = (ObjectKinds)cbObjectKind.EditValue;
                if (_search.ObjectKind == ObjectKinds.Amortization)
                {
                    AmortizationCode.Visible = true;
                    AmortizationName.Visible = true;
                    FixedAssetCode.Visible = false;
                    FixedAssetName.Visible = false;
                    // Fields["..."] looks up fields by field name, so these lines reach the same
                    // columns as the references above.
                    pivotGridControl1.Fields["Amortization.Code"].Visible = true;
                    pivotGridControl1.Fields["Amortization.Name"].Visible = true;
                }
                if (_search.ObjectKind == ObjectKinds.FixedAsset)
                {
                    FixedAssetCode.Visible = true;
                    FixedAssetName.Visible = true;
                    AmortizationCode.Visible = false;
                    AmortizationName.Visible = false;

                    pivotGridControl1.Fields["FixedAsset.Code"].Visible = true;
                    pivotGridControl1.Fields["FixedAsset.Name"].Visible = true;
                    pivotGridControl1.Fields["Amortization.Code"].Visible = false;
                    pivotGridControl1.Fields["Amortization.Name"].Visible = false;
                }
                if (!(cbAssetStatus.EditValue is AssetStatuses) || (AssetStatuses)cbAssetStatus.EditValue != AssetStatuses.All)
                    _search.AssetStatuse = (AssetStatuses)cbAssetStatus.EditValue;
                else
                    _search.AssetStatuse = AssetStatuses.All;

                // Only this await reaches the server; any error here or earlier in the method is
                // shown by the catch below rather than passed back to the caller.
                _depreciations = await _fdm.GetDepreciationReport(_search);
                pivotGridControl1.DataSource = _depreciations;

            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        private void createGrid()
        {
            // All columns start in the row area except the depreciation amount, which is the one
            // data-area value the pivot sums.
            FixedAssetCode = new PivotGridField("FixedAsset.Code", PivotArea.RowArea);
            FixedAssetCode.Caption = "Fixed Asset Code";
            FixedAssetCode.Width = 150;
            pivotGridControl1.Fields.Add(FixedAssetCode);

            FixedAssetName = new PivotGridField("FixedAsset.Name", PivotArea.RowArea);
            FixedAssetName.Caption = "Fixed Asset Name";
            FixedAssetName.Width = 150;
            pivotGridControl1.Fields.Add(FixedAssetName);

            PivotGridField FixedParentCode = new PivotGridField("FixedAsset.Parent.Code", PivotArea.RowArea);
            FixedParentCode.Caption = "Fixed Parent Code";
            FixedParentCode.Width = 150;
            pivotGridControl1.Fields.Add(FixedParentCode);

            PivotGridField FixedParentName = new PivotGridField("FixedAsset.Parent.Name", PivotArea.RowArea);
            FixedParentName.Caption = "Fixed Parent Name";
            FixedParentName.Width = 150;
            pivotGridControl1.Fields.Add(FixedParentName);

            AmortizationCode = new PivotGridField("Amortization.Code", PivotArea.RowArea);
            AmortizationCode.Caption = "Amortization Code";
            AmortizationCode.Width = 100;
            pivotGridControl1.Fields.Add(AmortizationCode);

            AmortizationName = new PivotGridField("Amortization.Name", PivotArea.RowArea);
            AmortizationName.Caption = "Amortization Name";
            AmortizationName.Width = 150;
            pivotGridControl1.Fields.Add(AmortizationName);

            PivotGridField AmortizationParentCode = new PivotGridField("Amortization.Parent.Code", PivotArea.RowArea);
            AmortizationParentCode.Caption = "Amortization Parent Code";
            AmortizationParentCode.Width = 150;
            pivotGridControl1.Fields.Add(AmortizationParentCode);
            PivotGridField AmortizationParentName = new PivotGridField("Amortization.Parent.Name", PivotArea.RowArea);
            AmortizationParentName.Caption = "Amortization Parent Name";
            AmortizationParentName.Width = 150;
            pivotGridControl1.Fields.Add(AmortizationParentName);
            PivotGridField DepreciationDate = new PivotGridField("DepreciationDate", PivotArea.RowArea);
            DepreciationDate.Caption = "Depreciation Date";
            DepreciationDate.Width = 100;
            DepreciationDate.AddDateFormat();
            pivotGridControl1.Fields.Add(DepreciationDate);

            PivotGridField DepreciationAmount = new PivotGridField("DepreciationAmount", PivotArea.DataArea);
            DepreciationAmount.Caption = "Depreciation Amount";
            DepreciationAmount.Width = 100;
            DepreciationAmount.pivotGridFieldNumberFormat();
            pivotGridControl1.Fields.Add(DepreciationAmount);

            PivotGridField AssetNetAmount = new PivotGridField("AssetNetAmount", PivotArea.RowArea);
            AssetNetAmount.Caption = "Net Amount";
            AssetNetAmount.Width = 100;
            AssetNetAmount.pivotGridFieldNumberFormat();
            pivotGridControl1.Fields.Add(AssetNetAmount);

            PivotGridField DepreciationDaysNumber = new PivotGridField("DepreciationDaysNumber", PivotArea.RowArea);
            DepreciationDaysNumber.Caption = "Depreciation Days";
            DepreciationDaysNumber.Width = 100;
            pivotGridControl1.Fields.Add(DepreciationDaysNumber);

            PivotGridField VoucherCode = new PivotGridField("Voucher.Code", PivotArea.RowArea);
            VoucherCode.Caption = "Voucher Code";
            VoucherCode.Width = 100;
            pivotGridControl1.Fields.Add(VoucherCode);

            PivotGridField VoucherDate = new PivotGridField("Voucher.VoucherDate", PivotArea.RowArea);
            VoucherDate.Caption = "Voucher VoucherDate";
            VoucherDate.Width = 100;
            VoucherDate.AddDateFormat();
            pivotGridControl1.Fields.Add(VoucherDate);
            // Only these ten captions are translated; the parent code and name columns keep their
            // English captions in right-to-left mode.
            if (AppHelper.RightToLeft)
            {
                DepreciationDate.Caption = "تاريخ الاهلاك";
                DepreciationAmount.Caption = "قيمة الاهلاك";
                AssetNetAmount.Caption = "المبلغ الصافي";
                DepreciationDaysNumber.Caption = "عدد أيام الاهلاك";
                FixedAssetName.Caption = "إسم الاصل";
                FixedAssetCode.Caption = "كود الاصل";
                AmortizationCode.Caption = "كود المصروف";
                AmortizationName.Caption = "إسم المصروف";
                VoucherCode.Caption = "كود السند";
                VoucherDate.Caption = "تاريخ السند";
            }
            pivotGridControl1.OptionsBehavior.HorizontalScrolling = PivotGridScrolling.Control;
            // Runs after every field is added, so a saved layout can be applied to the columns it
            // names.
            AppHelper.RestorePivotGridControlLayoutFromXml(pivotGridControl1, Name);
        }


        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Saved under the form's Name, the same key that createGrid restores from.
            AppHelper.SavePivotGridControlLayoutToXml(pivotGridControl1, Name);
            base.OnFormClosing(e);
        }

        private async void tsfrmInvoiceOrderReport_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    Close();
                    break;
                case "btnPrint":
                    // Hands the inherited currentObj the list from the last refresh, not a fresh
                    // query.
                    currentObj = _depreciations;
                    break;
                case "btnPrintDefault":
                    AppHelper.ShowPivotGridPrintDefault(pivotGridControl1);
                    break;
                case "btnRefresh":
                    // Awaited inside an async void handler, so errors must be caught inside
                    // refreshGrid, which it does.
                    await refreshGrid();
                    break;
                case "btnShowCustomization":
                    AppHelper.ShowCustomizationPivotGridControl(pivotGridControl1, Name);
                    break;
            }
        }

        private void stbBranch_SelectClick(object sender, EventArgs e)
        {
            // The `as` casts give null when the selection returns nothing or something other than
            // a branch, which then clears the branch filter.
            _search.Branch = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.Branch) as BranchVO;
        }
    }
}
