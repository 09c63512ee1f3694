/*
 * Builds a balance report for customers or suppliers. On load, columns are created for the two
 * selection grids and for the balance grid, and then beginEdit adds a Ledger button, fills the
 * type and currency lookups and sets defaults. The shared _search object collects the filters: the
 * customer, branch and cost-center select handlers write into it as the user picks, and dgSearch
 * copies the remaining editor values into it on refresh, fetches rows through _fdm and binds them
 * to gcBalance. The print header, cell highlighting and the ledger then read _search, so they
 * follow the last refresh or selection rather than the editors' current text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using WinControls;
using Data.VO.Accounts;
using FDM.Accounts;
using AccountsProj.Properties;
using Data;
using Data.VO.Commons;
using Data.CommonMethods;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using AppServer.BaseForm;
using AppServer.AppCode;
using AppServer.XtraGrid;
using DevExpress.XtraNavBar;
using DevExpress.XtraTreeList;
using AppServer.Commons;

namespace AccountsProj.Accounts.Reports
{
    public partial class frmCustomerSupplierBalance : AppFormBase
    {
        /// <summary>
        /// Rows from the latest search. It starts as an empty list so the print and filter paths
        /// have a list before the first refresh.
        /// </summary>
        IList<TrialBalanceVO> _list = new List<TrialBalanceVO>();
        /// <summary>
        /// Data access used for currencies, parent lists, cost-center expansion and the balance
        /// query.
        /// </summary>
        TeacherFDM _fdm = new TeacherFDM();
        /// <summary>
        /// Filter state shared by the select handlers, dgSearch, the print header, cell
        /// highlighting and showLedger.
        /// </summary>
        TeacherFDM.Search _search = new TeacherFDM.Search();

        /// <summary>
        /// One memo editor shared by most balance columns. createGrid sets WordWrap on it while
        /// building the Name column, so wrapping applies to every column that uses this editor.
        /// </summary>
        DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit memoEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();

        public frmCustomerSupplierBalance()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The selection grids and the balance grid get their columns before beginEdit runs. Any
        /// exception, including one from the awaited currency fetch, is shown to the user instead
        /// of escaping this async void handler.
        /// </summary>
        private async void frmCustomerSupplierBalance_Load(object sender, EventArgs e)
        {
            try
            {
                createSelectedCustomerGrid();
                createGrid();
                createSelectedCostCenterGrid();
                await beginEdit();
            }
            catch (Exception ex)
            {
                ex.ShowException(this);
            }
        }

        /// <summary>
        /// Finishes setup that needs the toolstrip, the form height or data from _fdm, and sets the
        /// initial filter values.
        /// </summary>
        async Task beginEdit()
        {
            ToolStripButton btnLedger = new ToolStripButton();
            btnLedger.Text = "Ledger";
            if (RightToLeft == RightToLeft.Yes)
                btnLedger.Text = "الاستاذ";
            btnLedger.Name = "btnLedger";
            btnLedger.TextImageRelation = TextImageRelation.ImageAboveText;
            btnLedger.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnLedger.Image = Resources.ledger;
            // The button goes in at index 2 of the report toolstrip. Its Name "btnLedger" is the
            // key matched in tsCustomerSupplierBalance_ItemClicked, so the two must stay in step.
            tsCustomerSupplierBalance.Items.Insert(2, btnLedger);

            // Fits the balance grid against the nav group using the form and toolstrip heights.
            // navBarControl_SizeChanged repeats this call on every resize.
            ExtensionMethods.AlignControlsInNavGroup(ref gcBalance, ref navBarGroupControlContainer1, Height, tsCustomerSupplierBalance.Height);
            // The Kinds enum fills the type lookup. Its value later picks the customer or supplier
            // picker, the parent lists and the highlight rule.
            cbTypes.DataSourceEnum(typeof(CustomerSupplierVO.Kinds));
            // The start date defaults to one month before now. The end date keeps the editor's
            // initial value.
            dtFrom.DateTime = DateTime.Now.AddMonths(-1);
            cbCurrency.DataSourceIList<CurrencyVO>(await _fdm.GetCurrencies());
            // Zero accounts are included by default. dgSearch copies this flag into
            // ShowZeroAccount.
            cbZeroAccounts.Checked = true;
        }

        /// <summary>
        /// Builds two read-only columns, Code and Name, for the grid that getCostCenters binds to
        /// the picked cost centers. Captions follow AppHelper.RightToLeft.
        /// </summary>
        private void createSelectedCostCenterGrid()
        {
            GridColumn clmCode = new GridColumn();
            clmCode.VisibleIndex = 0;
            clmCode.Name = "Code";
            clmCode.FieldName = "Code";
            gvCostCenter.Columns.Add(clmCode);

            GridColumn clmName = new GridColumn();
            clmName.VisibleIndex = 1;
            clmName.Name = "Name";
            clmName.FieldName = "Name";
            gvCostCenter.Columns.Add(clmName);


            // Captions are set by looking columns up by the Name given above, so renaming a column
            // means updating these lookups too.
            if (!AppHelper.RightToLeft)
            {
                gvCostCenter.Columns["Code"].Caption = "Code";
                gvCostCenter.Columns["Name"].Caption = "Name";
            }
            else
            {
                gvCostCenter.Columns["Code"].Caption = "كود";
                gvCostCenter.Columns["Name"].Caption = "الاسم";
            }
            gvCostCenter.OptionsBehavior.Editable = false;
        }

        /// <summary>
        /// Same two-column, read-only layout for the grid that stbCustomer_SelectClick binds to the
        /// picked customers or suppliers.
        /// </summary>
        private void createSelectedCustomerGrid()
        {
            GridColumn clmCode = new GridColumn();
            clmCode.VisibleIndex = 0;
            clmCode.Name = "Code";
            clmCode.FieldName = "Code";
            gvCustomerSelected.Columns.Add(clmCode);

            GridColumn clmName = new GridColumn();
            clmName.VisibleIndex = 1;
            clmName.Name = "Name";
            clmName.FieldName = "Name";
            gvCustomerSelected.Columns.Add(clmName);


            if (!AppHelper.RightToLeft)
            {
                gvCustomerSelected.Columns["Code"].Caption = "Code";
                gvCustomerSelected.Columns["Name"].Caption = "Name";
            }
            else
            {
                gvCustomerSelected.Columns["Code"].Caption = "كود";
                gvCustomerSelected.Columns["Name"].Caption = "الاسم";
            }
            gvCustomerSelected.OptionsBehavior.Editable = false;
        }

        /// <summary>
        /// Adds the balance columns. Each FieldName is a TrialBalanceVO property path; for example,
        /// Customer.Code reads Code from the row's Customer.
        /// </summary>
        void createGrid()
        {
            byte visibilevalue = 0;
            // Returns when the view already has more than one column, so a repeat call adds no
            // duplicates.
            if (gvBalance.Columns.Count > 1)
                return;

            GridColumn clm = new GridColumn();
            // visibilevalue advances once per column, giving Customer.Code index 0, the account
            // Name index 4 and the last status column index 16, for 17 columns in all.
            clm.VisibleIndex = visibilevalue++;
            clm.Name = "Customer.Code";
            clm.FieldName = "Customer.Code";
            clm.ColumnEdit = memoEdit;
            clm.Caption = HelperName.Client + " " + HelperName.Code;
            gvBalance.Columns.Add(clm);

            clm = new GridColumn();
            clm.VisibleIndex = visibilevalue++;
            clm.Name = "Customer.Number";
            clm.FieldName = "Customer.Number";
            clm.ColumnEdit = memoEdit;
            clm.Caption = HelperName.Client + " " + HelperName.Number;
            gvBalance.Columns.Add(clm);

            clm = new GridColumn();
            clm.VisibleIndex = visibilevalue++;
            clm.Name = "Customer.Name";
            clm.FieldName = "Customer.Name";
            clm.ColumnEdit = memoEdit;
            clm.Caption = HelperName.Client;
            gvBalance.Columns.Add(clm);

            clm = new GridColumn();
            clm.VisibleIndex = visibilevalue++;
            // This column's Name is "Code" but it binds AccountCode. Lookups by name, such as the
            // RowCellStyle switch, see "Code".
            clm.Name = "Code";
            clm.FieldName = "AccountCode";
            clm.ColumnEdit = memoEdit;
            clm.Caption = HelperName.AccountCode;
            gvBalance.Columns.Add(clm);

            clm = new GridColumn();
            clm.VisibleIndex = visibilevalue++;
            clm.Name = "Name";
            clm.FieldName = "Name";
            memoEdit.WordWrap = true;
            clm.ColumnEdit = memoEdit;
            clm.Caption = HelperName.AccountName;
            gvBalance.Columns.Add(clm);

            clm = new GridColumn();
            clm.VisibleIndex = visibilevalue++;
            clm.Name = "BeforeSelectedPeriodDebit";
            clm.FieldName = "BeforeSelectedPeriodDebit";
            clm.ColumnEdit = memoEdit;
            clm.Caption = HelperName.DebitBeforePeriod;
            // Each amount column hides zeros, shows negatives, and gets Sum totals in the footer
            // and in group rows.
            clm.AddDisplayFormat_HideZeroShowNegative();
            clm.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvBalance);
            clm.AddGroupSummary(DevExpress.Data.SummaryItemType.Sum, ref gvBalance);
            gvBalance.Columns.Add(clm);



            clm = new GridColumn();
            clm.VisibleIndex = visibilevalue++;
            clm.Name = "BeforeSelectedPeriodCredit";
            clm.FieldName = "BeforeSelectedPeriodCredit";
            clm.ColumnEdit = memoEdit;
            clm.Caption = HelperName.CreditBeforePeriod;
            clm.AddDisplayFormat_HideZeroShowNegative();
            clm.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvBalance);
            clm.AddGroupSummary(DevExpress.Data.SummaryItemType.Sum, ref gvBalance);
            gvBalance.Columns.Add(clm);

            clm = new GridColumn();
            clm.VisibleIndex = visibilevalue++;
            clm.Name = "BeforeSelectedPeriodBalance";
            clm.FieldName = "BeforeSelectedPeriodBalance";
            clm.ColumnEdit = memoEdit;
            clm.Caption = HelperName.BalanceBeforePeriod;
            clm.AddDisplayFormat_HideZeroShowNegative();
            clm.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvBalance);
            clm.AddGroupSummary(DevExpress.Data.SummaryItemType.Sum, ref gvBalance);
            gvBalance.Columns.Add(clm);

            // The status-description columns are added but hidden. They can still be shown through
            // the customization form.
            clm = new GridColumn();
            clm.VisibleIndex = visibilevalue++;
            clm.Name = "BeforeBalanceTypeDescrption";
            clm.FieldName = "BeforeBalanceTypeDescrption";
            clm.OptionsColumn.AllowEdit = false;
            clm.Caption = HelperName.Status_Adjective + " " + HelperName.BalanceBeforePeriod;
            clm.Visible = false;
            gvBalance.Columns.Add(clm);


            clm = new GridColumn();
            clm.VisibleIndex = visibilevalue++;
            clm.Name = "DuringSelectedPeriodDebit";
            clm.FieldName = "DuringSelectedPeriodDebit";
            clm.ColumnEdit = memoEdit;
            clm.Caption = HelperName.DebitPeriod;
            clm.AddDisplayFormat_HideZeroShowNegative();
            clm.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvBalance);
            clm.AddGroupSummary(DevExpress.Data.SummaryItemType.Sum, ref gvBalance);
            gvBalance.Columns.Add(clm);

            clm = new GridColumn();
            clm.VisibleIndex = visibilevalue++;
            clm.Name = "DuringSelectedPeriodCredit";
            clm.FieldName = "DuringSelectedPeriodCredit";
            clm.ColumnEdit = memoEdit;
            clm.Caption = HelperName.CreditPeriod;
            clm.AddDisplayFormat_HideZeroShowNegative();
            clm.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvBalance);
            clm.AddGroupSummary(DevExpress.Data.SummaryItemType.Sum, ref gvBalance);
            gvBalance.Columns.Add(clm);

            clm = new GridColumn();
            clm.VisibleIndex = visibilevalue++;
            clm.Name = "DuringSelectedPeriodBalance";
            clm.FieldName = "DuringSelectedPeriodBalance";
            clm.ColumnEdit = memoEdit;
            clm.Caption = HelperName.BalancePeriod;
            clm.AddDisplayFormat_HideZeroShowNegative();
            clm.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvBalance);
            clm.AddGroupSummary(DevExpress.Data.SummaryItemType.Sum, ref gvBalance);
            gvBalance.Columns.Add(clm);

            clm = new GridColumn();
            clm.VisibleIndex = visibilevalue++;
            clm.Name = "PeriodBalanceTypeDescrption";
            clm.FieldName = "PeriodBalanceTypeDescrption";
            clm.OptionsColumn.AllowEdit = false;
            clm.Caption = HelperName.Status_Adjective + " " + HelperName.BalancePeriod;
            clm.Visible = false;
            gvBalance.Columns.Add(clm);


            clm = new GridColumn();
            clm.VisibleIndex = visibilevalue++;
            clm.Name = "MonthlyBalanceDebit";
            clm.FieldName = "MonthlyBalanceDebit";
            clm.ColumnEdit = memoEdit;
            clm.Caption = HelperName.TotalDebit;
            clm.AddDisplayFormat_HideZeroShowNegative();
            clm.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvBalance);
            clm.AddGroupSummary(DevExpress.Data.SummaryItemType.Sum, ref gvBalance);
            gvBalance.Columns.Add(clm);

            clm = new GridColumn();
            clm.VisibleIndex = visibilevalue++;
            clm.Name = "MonthlyBalanceCredit";
            clm.FieldName = "MonthlyBalanceCredit";
            clm.ColumnEdit = memoEdit;
            clm.Caption = HelperName.TotalCredit;
            clm.AddDisplayFormat_HideZeroShowNegative();
            clm.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvBalance);
            clm.AddGroupSummary(DevExpress.Data.SummaryItemType.Sum, ref gvBalance);
            gvBalance.Columns.Add(clm);

            clm = new GridColumn();
            clm.VisibleIndex = visibilevalue++;
            clm.Name = "MonthlyBalance";
            clm.FieldName = "MonthlyBalance";
            clm.OptionsColumn.AllowEdit = false;
            clm.ColumnEdit = memoEdit;
            clm.AddDisplayFormat_HideZeroShowNegative();
            clm.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvBalance);
            clm.AddGroupSummary(DevExpress.Data.SummaryItemType.Sum, ref gvBalance);
            clm.Caption = HelperName.BalanceCaption;
            gvBalance.Columns.Add(clm);

            clm = new GridColumn();
            clm.VisibleIndex = visibilevalue++;
            clm.Name = "MonthlyBalanceTypeDescrption";
            clm.FieldName = "MonthlyBalanceTypeDescrption";
            clm.OptionsColumn.AllowEdit = false;
            clm.Visible = false;
            clm.Caption = HelperName.Status_Adjective + " " + HelperName.BalanceCaption;
            gvBalance.Columns.Add(clm);

            // The saved layout is restored under the form's Name after every column exists, so
            // saved settings can match columns. OnFormClosing saves under the same key.
            gvBalance.ReportSetting();
            AppHelper.RestoreLayoutFromXml(gvBalance, Name);
        }

        /// <summary>
        /// Dispatches on the clicked item's Name, which covers the built-in report buttons and the
        /// Ledger button added in beginEdit.
        /// </summary>
        private async void tsCustomerSupplierBalance_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    Close();
                    break;
                case "btnLedger":
                    showLedger();
                    break;
                case "btnPrint":
                    // Only stores the grid-filtered rows of _list in currentObj on the base form.
                    currentObj = gvBalance.GetFilteredDataSource<TrialBalanceVO>(_list);
                    break;
                case "btnPrintDefault":
                    // Each header pair is a label and a value. Labels follow the UI language, but
                    // the values come from _search, so dates, currency and branch are those of the
                    // last refresh.
                    List<Tuple<string, string>> headerTupleStrings = new List<Tuple<string, string>>
                    {
                        new Tuple<string, string>(this.Text + ":" + cbTypes.Text, this.Text),
                        new Tuple<string, string>(AppHelper.RightToLeft == false ? dtFrom.Label:dtFrom.LabelArabic, _search.From.ToShortDateString()),
                    };
                    headerTupleStrings.Add(new Tuple<string, string>(AppHelper.RightToLeft == false ?dtToDate.Label:dtToDate.LabelArabic, _search.To.ToShortDateString()));
                    headerTupleStrings.Add(new Tuple<string, string>(AppHelper.RightToLeft == false ? cbCurrency.Label:cbCurrency.LabelArabic, _search.Currency.Name));
                    // A null branch gives a null value through the null-conditional access.
                    headerTupleStrings.Add(new Tuple<string, string>(AppHelper.RightToLeft == false ? stbBranch.Label:stbBranch.LabelArabic, _search.Branch?.Name));
                    headerTupleStrings.Add(new Tuple<string, string>(AppHelper.RightToLeft == false ? "" : "", ""));

                    // The header list is handed over through the static
                    // PrintDefaultHelper.tupleList before the print preview opens.
                    PrintDefaultHelper.tupleList = headerTupleStrings;

                    gcBalance.ShowPrintDefault();
                    break;
                case "btnRefresh":
                    await dgSearch();
                    break;
                case "btnShowCustomization":
                    AppHelper.ShowCustomizationGridForm(gvBalance, Name);
                    break;
            }
        }

        /// <summary>
        /// Opens the ledger form for the focused balance row with the branch from _search.
        /// </summary>
        void showLedger()
        {
            // A negative handle means no data row is focused, for example a group row or an empty
            // grid, so there is nothing to open.
            if (gvBalance.FocusedRowHandle < 0)
                return;
            var row = (TrialBalanceVO)gvBalance.GetRow(gvBalance.FocusedRowHandle);

            frmTeacher frm = new frmTeacher();

            // The ledger gets the editor dates as they stand, without the day bounds used by the
            // search.
            frm.TeacherShow(dtFrom.DateTime, dtToDate.DateTime, null, null, row, _search.Branch, null);
        }

        /// <summary>
        /// Copies the editor values into _search, runs the balance query and binds the result.
        /// </summary>
        async Task dgSearch()
        {
            try
            {
                // The selected currency entity and the type enum are cast directly from the
                // lookups.
                _search.Currency = (CurrencyVO)cbCurrency.GetSelectedEntity;
                _search.ClientKind = (CustomerSupplierVO.Kinds)(cbTypes.EditValue);
                // Drops the time part, so the range starts at midnight of the chosen day.
                _search.From = new DateTime(dtFrom.DateTime.Year, dtFrom.DateTime.Month, dtFrom.DateTime.Day);
                // The end bound is the last second of the picked day, so the whole last day is
                // included whatever time the editor holds. Change
                // this together with the ledger call in showLedger, which passes the raw editor
                // dates.
                _search.To = (dtToDate.DateTime).Date.AddDays(1).AddSeconds(-1);
                _search.ShowZeroAccount = cbZeroAccounts.Checked;
                // Parent ids come from the checked nodes of the tree, which is given
                // cbCustomerParent as well.
                _search.ParentIds = tvCustomerParent.GetIdsAllCheckedNodes(cbCustomerParent);

                // The branch picked in stbBranch_SelectClick is kept unless the editor text is
                // empty, so clearing the text removes the branch filter.
                if (string.IsNullOrEmpty(stbBranch.Text))
                {
                    _search.Branch = null;
                }

                // TaskMonitor wraps the awaited query; the result replaces _list.
                _list = await _fdm.GetCustomerSupplierBalanceBy(_search).TaskMonitor();

                // Binding is posted to the grid's UI thread with BeginInvoke.
                gcBalance.BeginInvoke(new MethodInvoker(() =>
                {
                    gcBalance.DataSource = _list;
                }));
                // After the query, a customer id list that contains Guid.Empty is emptied.
                if (_search.CustomerIds.Any(o => o == Guid.Empty))
                    _search.CustomerIds.Clear();
            }
            catch (Exception ex)
            {
                ex.ShowException(this);
                // For an error whose message contains "Period", the error is still shown first,
                // then the account default index form opens and this form moves behind it.
                if (ex.Message != null && ex.Message.Contains("Period"))
                {
                    ShowFormIndex<frmAccountDefaultIndex>();
                    SendToBack();
                }
            }
        }

        /// <summary>
        /// Opens the customer picker when the type is Customer and the supplier picker for any
        /// other kind.
        /// </summary>
        private void stbCustomer_SelectClick(object sender, EventArgs e)
        {
            IList<CustomerSupplierVO> customerList = null;
            if (((CustomerSupplierVO.Kinds)cbTypes.EditValue) == CustomerSupplierVO.Kinds.Customer)
                customerList = (sender as WinButtonEdit).ShowEntityMultiSelect<CustomerSupplierVO>(SearchKinds.CustomerBrief);
            else
                customerList = (sender as WinButtonEdit).ShowEntityMultiSelect<CustomerSupplierVO>(SearchKinds.SupplierBrief);

            // An empty selection returns early and keeps the previous ids and grid contents.
            if (customerList.Count == 0)
            {
                return;
            }
            // The ids drive the search and the grid shows the picked entities.
            _search.CustomerIds = customerList.Select(o => o.Id).ToList();
            gcCustomerSelected.DataSource = customerList;
        }

        private void stbBranch_SelectClick(object sender, EventArgs e)
        {
            // The result is cast with as, so a pick that is not a BranchVO stores null.
            _search.Branch = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.Branch) as BranchVO;
        }

        /// <summary>
        /// Saves the balance grid layout under the form Name that createGrid restores from.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            AppHelper.SaveLayoutToXml(gvBalance, Name);
        }

        /// <summary>
        /// When the type changes, the parent lookup is refilled with that kind's parent nodes and
        /// the parent tree is rebuilt. A null value leaves both unchanged.
        /// </summary>
        async void cbTypes_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cbTypes.EditValue == null)
                return;
            if ((CustomerSupplierVO.Kinds)cbTypes.EditValue == CustomerSupplierVO.Kinds.Customer)
            {
                cbCustomerParent.DataSourceIList<CustomerSupplierVO>(await _fdm.GetCustomerSuppliersBy("", CustomerSupplierVO.Kinds.Customer, CustomerSupplierVO.NodeTypes.ParentNode, Guid.Empty));
                await tvCustomerParent.CreateCustomerParentTreeList(CustomerSupplierVO.Kinds.Customer, false, true);
            }
            else
            {
                cbCustomerParent.DataSourceIList<CustomerSupplierVO>(await _fdm.GetCustomerSuppliersBy("", CustomerSupplierVO.Kinds.Supplier, CustomerSupplierVO.NodeTypes.ParentNode, Guid.Empty));
                await tvCustomerParent.CreateCustomerParentTreeList(CustomerSupplierVO.Kinds.Supplier, false, true);
            }

        }

        /// <summary>
        /// Colors the three balance columns, makes them bold and near-aligned, then applies the
        /// opposite-sign highlight. Other columns are only aligned near. Rows with negative handles
        /// are skipped.
        /// </summary>
        private void gvBalance_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (e.RowHandle < 0)
                return;
            switch (e.Column.Name)
            {
                case "BeforeSelectedPeriodBalance":
                    e.Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
                    e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                    e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Bold);
                    highlightOppositeBalance(ref e);
                    break;

                case "DuringSelectedPeriodBalance":
                    e.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
                    e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                    e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Bold);
                    highlightOppositeBalance(ref e);
                    break;

                case "MonthlyBalance":
                    e.Appearance.BackColor = System.Drawing.Color.LightCyan;
                    e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                    e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Bold);
                    highlightOppositeBalance(ref e);
                    break;

                // No column in createGrid is named "BeforeBalanceType", so this case matches none
                // of them.
                case "BeforeBalanceType":
                    break;

                default:
                    e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                    break;
            }

        }

        /// <summary>
        /// Marks a balance whose sign is the reverse of what the client kind expects. With a
        /// customer search, -150 turns HotPink. With a supplier search, 200 turns HotPink. The kind
        /// is read from _search, so it follows the last refresh.
        /// </summary>
        void highlightOppositeBalance(ref DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            var row = (TrialBalanceVO)gvBalance.GetRow(e.RowHandle);
            if (_search.ClientKind == CustomerSupplierVO.Kinds.Customer && Convert.ToDecimal(e.CellValue) < 0)
                e.Appearance.BackColor = System.Drawing.Color.HotPink;
            if (_search.ClientKind == CustomerSupplierVO.Kinds.Supplier && Convert.ToDecimal(e.CellValue) > 0)
                e.Appearance.BackColor = System.Drawing.Color.HotPink;
        }

        /// <summary>
        /// Opens the cost-center multi-select picker and hands the result to getCostCenters.
        /// </summary>
        private async void stbCostCenter_SelectClick(object sender, EventArgs e)
        {
            IList<CostCenterVO> costCenterList;
            costCenterList = (sender as WinButtonEdit).ShowEntityMultiSelect<CostCenterVO>(SearchKinds.CostCenter, false);
            await getCostCenters(costCenterList);
        }

        /// <summary>
        /// An empty pick returns early and keeps the previous ids. Otherwise parent nodes are
        /// expanded through GetCostCenterByParent and the detail nodes are appended. For example,
        /// picking parent P and detail D gives the ids returned for P plus D's id.
        /// </summary>
        async Task getCostCenters(IList<CostCenterVO> costCenterList)
        {
            if (costCenterList.Count == 0)
            {
                return;
            }
            IList<Guid> parentCenterList = costCenterList.Where(o => o.Type == CostCenterVO.NodeTypes.ParentNode).Select(o => o.Id).ToList();
            _search.CostCenterIds = await _fdm.GetCostCenterByParent(parentCenterList);
            _search.CostCenterIds.AddRange(costCenterList.Where(o => o.Type == CostCenterVO.NodeTypes.DetailNode).Select(o => o.Id).ToList());
            // The grid shows the entities as picked, not the expanded id list.
            gcCostCenter.DataSource = costCenterList;

        }

        private void stbCustomerParent_SelectClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Keeps the balance grid fitted whenever the nav bar is resized.
        /// </summary>
        private void navBarControl_SizeChanged(object sender, EventArgs e)
        {
            ExtensionMethods.AlignControlsInNavGroup(ref gcBalance, ref navBarGroupControlContainer1, Height, tsCustomerSupplierBalance.Height);
        }
    }
}
