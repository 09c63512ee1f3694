/*
 * Shows a balance sheet or income statement as a grid of account rows. It fetches the rows from
 * the server using filters chosen in a left-hand navigation bar. Load builds the three grids, then
 * beginEdit fills the lookups and sets the report type, and only then does dgSearch run, because
 * it reads the selected currency and type. dgSearch copies the filter controls into the shared
 * _search object, awaits the rows into _list and binds them. The branch and cost-centre selection
 * handlers write into _search directly, and printing and the ledger button read it back. The
 * grid's style and display-text handlers format each Balance cell from the row's node type,
 * account type and the report type in _search.
 */
namespace AccountsProj.Accounts.Reports
{
    using AccountsProj.Properties;
    using AppServer;
    using AppServer.AppCode;
    using AppServer.BaseForm;
    using AppServer.Commons;
    using AppServer.XtraGrid;
    using Data;
    using Data.CommonMethods;
    using Data.VO.Accounts;
    using Data.VO.Commons;
    using Data.VO.Store;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using DevExpress.XtraNavBar;
    using FDM;
    using FDM.Accounts;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using WinControls;
    using WinControls.DevExpressControls;

    public class frmBalanceSheet : AppFormBase
    {
        /// <summary>
        /// Report type chosen before the form loads. 0 selects the balance sheet, 1 the income
        /// statement, and 2 or 3 also show the periods grid, as cbType_SelectedValueChanged shows.
        /// </summary>
        private int _balanceSheetType;
        /// <summary>
        /// Rows from the last accepted search. ColumnFilterChanged rebinds the grid to a filtered
        /// copy but leaves this list whole, so its count and order are those of the unfiltered
        /// fetch.
        /// </summary>
        private IList<TrialBalanceVO> _list = new List<TrialBalanceVO>();
        /// <summary>
        /// Used for every server call in this form: currencies, periods, the report rows and the
        /// cost-centre expansion.
        /// </summary>
        private TeacherFDM _fdm = new TeacherFDM();
        /// <summary>
        /// Search criteria shared across handlers. Branch and CostCenterIds are set by the
        /// selection handlers and survive between searches, while dgSearch rewrites the other
        /// fields. Printing reads this object, so printed dates and level match the last search
        /// rather than the controls.
        /// </summary>
        private TeacherFDM.Search _search = new TeacherFDM.Search();

        private IContainer components;
        private NavBarControl navBarControl;
        private NavBarGroup navBarGroup1;
        private NavBarGroupControlContainer navBarGroupControlContainer1;
        private WinToolStripReportIndex tsBalanceSheet;
        private GridControl gcBalanceSheet;
        private GridView gvBalanceSheet;
        private GridControl gcPeriods;
        private GridView gvPeriods;
        private WinLookUpEdit cbFinancialYear;
        private NavBarGroup Option2;
        private NavBarGroupControlContainer navBarGroupControlContainer2;
        private GridControl gcCostCenter;
        private GridView gvCostCenter;
        private DevDateEdit dtFrom;
        private DevDateEdit dtToDate;
        private WinButtonEdit stbBranch;
        private WinButtonEdit stbCostCenter;
        private WinLookUpEdit cbType;
        private WinLookUpEdit cbAccountLevel;
        private WinLookUpEdit cbCurrency;

        public frmBalanceSheet()
        {
            // Also wires the Load, toolbar, lookup and grid event handlers declared below.
            this.InitializeComponent();
        }

        /// <summary>
        /// Order matters: grids need their columns before data, beginEdit sets the type that
        /// dgSearch reads, and the Ledger button is added last.
        /// </summary>
        private async void frmBalanceSheet_Load(object sender, EventArgs e)
        {
            // The catch keeps an exception from the awaited server calls inside this async void
            // handler, where it would otherwise go unhandled.
            try
            {
                this.createGrid();
                this.createPeriodsGrid();
                this.createSelectedCostCenterGrid();
                await this.beginEdit();
                await this.dgSearch();
                this.tsBalanceSheetItems();
            }
            catch (Exception exception)
            {
                AppHelper.ShowException(this, exception);
            }
        }

        /// <summary>
        /// The two columns bind to the Code and Name of the CostCenterVO items that GetCostCenters
        /// places in gcCostCenter, so the list shows only what the user picked.
        /// </summary>
        private void createSelectedCostCenterGrid()
        {
            GridColumn gridColumn = new GridColumn();
            gridColumn.VisibleIndex = 0;
            gridColumn.Name = "Code";
            gridColumn.FieldName = "Code";
            this.gvCostCenter.Columns.Add(gridColumn);
            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = 1;
            gridColumn.Name = "Name";
            gridColumn.FieldName = "Name";
            this.gvCostCenter.Columns.Add(gridColumn);
            // Captions are looked up by field name, which matches the column name here. The
            // language comes from AppHelper.RightToLeft.
            if (!AppHelper.RightToLeft)
            {
                this.gvCostCenter.Columns["Code"].Caption = "Code";
                this.gvCostCenter.Columns["Name"].Caption = "Name";
            }
            else
            {
                this.gvCostCenter.Columns["Code"].Caption = "كود";
                this.gvCostCenter.Columns["Name"].Caption = "الاسم";
            }
            // Read-only, because the list only shows the current selection. It is changed through
            // stbCostCenter.
            this.gvCostCenter.OptionsBehavior.Editable = false;
        }

        /// <summary>
        /// Builds three read-only display columns for the periods list that beginEdit fills. The
        /// grid is only visible for report types 2 and 3.
        /// </summary>
        private void createPeriodsGrid()
        {
            GridColumn gridColumn = new GridColumn();
            gridColumn.VisibleIndex = 0;
            gridColumn.Name = "Number";
            gridColumn.FieldName = "Number";
            gridColumn.Caption = HelperName.Number;
            this.gvPeriods.Columns.Add(gridColumn);
            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = 1;
            gridColumn.Name = "FromDate";
            gridColumn.FieldName = "FromDate";
            gridColumn.Caption = HelperName.FromDate;
            this.gvPeriods.Columns.Add(gridColumn);
            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = 2;
            gridColumn.Name = "ToDate";
            gridColumn.FieldName = "ToDate";
            gridColumn.Caption = HelperName.ToDate;
            this.gvPeriods.Columns.Add(gridColumn);
        }

        /// <summary>
        /// Adds the Ledger button at run time. Its Name must stay "btnLedger", because
        /// tsBalanceSheet_ItemClicked dispatches on that name to call showLedger.
        /// </summary>
        private void tsBalanceSheetItems()
        {
            ToolStripButton button = new ToolStripButton();
            button.Text = "Ledger";
            // The caption here depends on the form's own RightToLeft property, whereas the grid
            // captions use AppHelper.RightToLeft.
            if (this.RightToLeft == RightToLeft.Yes)
            {
                button.Text = "الاستاذ";
            }
            button.Name = "btnLedger";
            button.TextImageRelation = TextImageRelation.ImageAboveText;
            button.ImageTransparentColor = Color.Magenta;
            button.Image = Resources.ledger;
            // Inserted at position 2 among the buttons the report tool strip already holds, which
            // requires at least two items before it.
            this.tsBalanceSheet.Items.Insert(2, button);
        }

        /// <summary>
        /// Prepares the filter controls for the first search. It fills the currency, level and type
        /// lookups, sets the type passed in before Load, lays out the grid and loads the periods.
        /// </summary>
        private async Task beginEdit()
        {
            WinLookUpEdit winLookUpCurrency = this.cbCurrency;
            // Setting cbType.EditValue below raises EditValueChanged, handled by
            // cbType_SelectedValueChanged, which can replace this date and hide the control for
            // the chosen type.
            this.dtFrom.DateTime = DateTime.Now.AddYears(-1);
            // Fills the currency list before the first search, since dgSearch reads the selected
            // currency from it.
            winLookUpCurrency.DataSourceIList<CurrencyVO>(await this._fdm.GetCurrencies(true, false));
            winLookUpCurrency = null;
            // The level choices come from the enum type of TrialBalanceVO.AccountLevel, so adding
            // an enum member adds a choice here.
            this.cbAccountLevel.DataSourceEnumKeyValue(new TrialBalanceVO().AccountLevel);
            AppHelper.AddBalanceSheetTypes(ref this.cbType);
            // Uses the type passed in through BalanceShetShow; it defaults to 0, the balance
            // sheet.
            this.cbType.EditValue = this._balanceSheetType;
            ExtensionMethods.AlignControlsInNavGroup(ref this.gcBalanceSheet, ref this.navBarControl, this.Height, this.tsBalanceSheet.Height, 0);
            this.setFormName();
            // The periods are assigned without awaiting, so the call must return the list itself.
            this.gcPeriods.DataSource = this._fdm.GetBalanceSheetPeriods();
        }

        /// <summary>
        /// Only types 0 and 1 change the title; other types keep the current caption.
        /// </summary>
        private void setFormName()
        {
            // EditValue must hold a boxed int. A null or differently typed value makes the
            // unboxing cast throw.
            if ((int)this.cbType.EditValue == 0)
            {
                this.Text = HelperName.BalanceSheet;
            }
            else if ((int)this.cbType.EditValue == 1)
            {
                this.Text = HelperName.IncomeStatement;
            }
        }

        /// <summary>
        /// Rebuilds the criteria from the controls, awaits the rows and binds them. The Load and
        /// Refresh callers both catch its exceptions, so a failed fetch leaves the grid on its
        /// previous data.
        /// </summary>
        private async Task dgSearch()
        {
            _search.Code = "";
            // The currency object is kept in _search, and the print header later reads its Name
            // from there.
            _search.Currency = (Data.VO.Accounts.CurrencyVO)cbCurrency.GetSelectedEntity;
            _search.From = dtFrom.DateTime;
            _search.To = dtToDate.DateTime;
            // An empty level selection means every level, sent as 100.
            if (cbAccountLevel.EditValue == null)
                _search.TreeLevel = 100;
            else
                _search.TreeLevel = (int)cbAccountLevel.EditValue;

            // Clearing the branch text also clears the branch filter; a branch chosen earlier
            // otherwise stays in the search.
            if (stbBranch.Text == "") _search.Branch = null;

            // Parent rows are requested as well. The row height and cell style handlers rely on
            // them to size and bold group and total lines.
            _search.ShowParent = true;
            // 0 is the balance sheet, 1 the income statement; other checks in this form compare
            // against these values.
            _search.AccountTypeReport = (int)cbType.EditValue;
            // The server call is awaited through TaskOverlay on this form, and _list is replaced
            // before the net-profit check below.
            _list = await _fdm.GetBalanceSheet(_search).TaskOverlay(this);

            // For the income statement the last row must carry the net profit or loss account;
            // when its name is empty the grid keeps the old data and nothing new is shown.
            if (_list.Count > 0 && _search.AccountTypeReport == 1 && string.IsNullOrEmpty(_list[_list.Count - 1].LocalName))
            {
                MessageBox.Show("Please identify account for Net Lose and Net Profit");
                return;
            }
            // Binds the full list. A later column filter swaps this source for a filtered copy
            // until the next search.
            gcBalanceSheet.DataSource = _list;
        }

        /// <summary>
        /// Copies the last search's dates and the type's display text into the shared
        /// SearchParameterVO instance read when printing.
        /// </summary>
        private void getSearchParamerterForPrint()
        {
            SearchParameterVO.Instance.FromDate = _search.From;
            SearchParameterVO.Instance.ToDate = _search.To;            
            SearchParameterVO.Instance.Type = cbType.Text;
        }

        private void createGrid()
        {
            // The first column is named "Code" but bound to AccountCode. The caption lookups below
            // go by field name, while the display-text handler matches the column name "Code".
            GridColumn column = new GridColumn();
            column.VisibleIndex = 0;
            column.Name = "Code";
            column.FieldName = "AccountCode";
            this.gvBalanceSheet.Columns.Add(column);
            column = new GridColumn();
            column.VisibleIndex = 1;
            column.Name = "Name";
            column.FieldName = "Name";
            this.gvBalanceSheet.Columns.Add(column);
            column = new GridColumn();
            column.VisibleIndex = 2;
            column.Name = "Balance";
            column.FieldName = "Balance";
            this.gvBalanceSheet.Columns.Add(column);

            if (!AppHelper.RightToLeft)
            {
                this.gvBalanceSheet.Columns["AccountCode"].Caption = "Account Code";
                this.gvBalanceSheet.Columns["Name"].Caption = "Account Name";
                this.gvBalanceSheet.Columns["Balance"].Caption = "Balance";
            }
            else
            {
                this.gvBalanceSheet.Columns["AccountCode"].Caption = "كود الحساب";
                this.gvBalanceSheet.Columns["Name"].Caption = "اسم الحساب";
                this.gvBalanceSheet.Columns["Balance"].Caption = "رصيد";
            }
            // This is the default numeric format. gvBalanceSheet_CustomColumnDisplayText replaces
            // the text of most Balance cells with bracketed or plain formats.
            this.gvBalanceSheet.Columns["Balance"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gvBalanceSheet.Columns["Balance"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroHideNegative;
            // Typing in the filter row raises ColumnFilterChanged, which rebinds the grid to the
            // filtered rows.
            this.gvBalanceSheet.OptionsView.ShowAutoFilterRow = true;
            this.gvBalanceSheet.RowHeight = 22;
            PropertyHelper.DisableSorting(this.gvBalanceSheet, false);
            GridHelper.ReportSetting(this.gvBalanceSheet, false, false);
            // Restored after the columns are built, so the saved layout is applied to columns that
            // already exist.
            AppHelper.RestoreLayoutFromXml(this.gvBalanceSheet, base.Name);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // The layout is saved after base.OnFormClosing raises FormClosing, whatever the
            // handlers decided about closing.
            base.OnFormClosing(e);
            // Saved under the form name, which is the same key RestoreLayoutFromXml and the
            // customisation form use.
            AppHelper.SaveLayoutToXml(this.gvBalanceSheet, base.Name);
        }

        /// <summary>
        /// Keeps the grid beside the nav bar. Its width is the form width minus the bar and a 2%
        /// margin, and its height is the form height minus three toolbar heights. For example, a
        /// 606-pixel form with a 38-pixel toolbar gives 606 - 114 = 492.
        /// </summary>
        private void navBarControl_SizeChanged(object sender, EventArgs e)
        {
            this.navBarControl.Left = 0;
            // Leaves a margin of 2% of the form width, e.g. about 18 pixels on a 944-pixel form.
            this.gcBalanceSheet.Width = base.Width - this.navBarControl.Width - (Convert.ToInt16((double) (base.Width * 0.02)));
            this.gcBalanceSheet.Left = this.navBarControl.Right;
            this.gcBalanceSheet.Height = base.Height - (this.tsBalanceSheet.Height * 3);
        }

        /// <summary>
        /// Dispatches on the clicked item's Name, so each button's Name must match one of these
        /// cases. Unknown names fall to the empty default.
        /// </summary>
        private async void tsBalanceSheet_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Holds the printed text for the account level. Only the btnPrintDefault case fills
            // it.
            String groupPercentages ="";
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;
                case "btnLedger":
                    this.showLedger();
                    break;
                case "btnPrint":
                    // Only prepares printing: it sets the shared search parameters and stores the
                    // grid's currently filtered rows from _list in currentObj.
                    getSearchParamerterForPrint();
                    currentObj = gvBalanceSheet.GetFilteredDataSource<TrialBalanceVO>(_list);
                    break;
                case "btnPrintDefault":
                    // TreeLevel 100 is the value used when no level is picked, so it is printed as
                    // "All"; any other level is printed one higher, e.g. stored 2 prints as 3.
                    if (_search.TreeLevel == 100)
                        groupPercentages = "All \\ الكل";
                    else 
                        groupPercentages = (_search.TreeLevel + 1).ToString();


                    // Each tuple is a label and value pair for the printed header, with the label
                    // chosen by the Arabic or English layout.
                    PrintDefaultHelper.tupleList = new List<Tuple<string, string>>()
                        {
                            new Tuple<string, string>(this.cbType.Text, this.Text),
                            new Tuple<string, string>(AppHelper.RightToLeft ? this.dtFrom.LabelArabic : this.dtFrom.Label, _search.From.ToShortDateString()),                            
                            new Tuple<string, string>(AppHelper.RightToLeft ? this.dtToDate.LabelArabic : this.dtToDate.Label, _search.To.ToShortDateString()),
                            new Tuple<string, string>(AppHelper.RightToLeft ? this.cbAccountLevel.LabelArabic : this.cbAccountLevel.Label, groupPercentages),
                            new Tuple<string, string>(AppHelper.RightToLeft ? this.cbCurrency.LabelArabic : this.cbCurrency.Label, _search.Currency.Name),
                            new Tuple<string, string>(AppHelper.RightToLeft ? this.stbBranch.LabelArabic : this.stbBranch.Label, _search.Branch?.Name),
                            new Tuple<string, string>(AppHelper.RightToLeft ? this.stbCostCenter.LabelArabic : this.stbCostCenter.Label, GetCostCenterString()),
                            new Tuple<string, string>(AppHelper.RightToLeft ? "" : "", ""),
                        };

                    // Index 1 is the From Date entry; the balance sheet shows no start date, so it
                    // is dropped from the printed header.
                    if (_search.AccountTypeReport == 0)
                        PrintDefaultHelper.tupleList.RemoveAt(1);

                    // Grid lines are switched off for the printed output. Nothing here turns them
                    // back on.
                    this.gvBalanceSheet.OptionsPrint.PrintHorzLines = false;
                    this.gvBalanceSheet.OptionsPrint.PrintVertLines = false;
                    AppHelper.ShowPrintDefault(gcBalanceSheet);                    
                    break;

                case "btnRefresh":
                    try
                    {
                        // Runs a new search with the current control values. An error is shown and
                        // the grid keeps its old rows.
                        await this.dgSearch();
                    }
                    catch (Exception exception)
                    {
                        AppHelper.ShowException(this, exception);
                    }
                    break;

                case "btnShowCustomization":
                    // Uses the form name as the key, the same key as the layout restore in
                    // createGrid and the save in OnFormClosing.
                    AppHelper.ShowCustomizationGridForm(this.gvBalanceSheet, base.Name);
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Builds the cost-centre text for the printed header from the rows shown in gcCostCenter.
        /// Before any selection the source is null, so the result is an empty string.
        /// </summary>
        private string GetCostCenterString()
        {
            string stCenter = "";

            // The cast expects the list that GetCostCenters assigns. It casts the data source as
            // an IList of CostCenterVO.
            var costCenter = (IList<CostCenterVO>)gcCostCenter.DataSource;

            if (costCenter != null && costCenter.Count > 0)
            {
                // Names are joined with ", ", so two centres "A" and "B" print as "A, B" in the
                // printed header.
                stCenter = string.Join(", ", costCenter.Select(item => item.Name));
            }

            return stCenter;
        }

        /// <summary>
        /// Opens the ledger for the focused row. The ledger gets the date controls' current values,
        /// which can differ from the last search, together with the branch stored in _search.
        /// </summary>
        private void showLedger()
        {
            // A negative handle means no data row is focused, so there is no account to open.
            if (this.gvBalanceSheet.FocusedRowHandle < 0)
            {
                return;
            }

            TrialBalanceVO vo = (TrialBalanceVO)this.gvBalanceSheet.GetRow(
                this.gvBalanceSheet.FocusedRowHandle);
            // The ledger opens only for leaf accounts; parent rows do nothing.
            if (vo.NodeType == AccountVO.NodeTypes.Leaf)
            {
                new frmTeacher().TeacherShow(this.dtFrom.DateTime, this.dtToDate.DateTime, null, null, vo,_search.Branch,null);
            }
        }

        private void gvBalanceSheet_RowStyle(object sender, RowStyleEventArgs e)
        {
        }

        private void gvBalanceSheet_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
        }

        /// <summary>
        /// Replaces the cell font with an 11-point bold monospace font. Callers that also want
        /// underline build it from this font afterwards, so the call must come first.
        /// </summary>
        private void setBalanceAppearance(AppearanceObject appearance)
        {
            appearance.Font = new Font(FontFamily.GenericMonospace, 11f, FontStyle.Bold, GraphicsUnit.Point);
        }

        private void stbBranch_SelectClick(object sender, EventArgs e)
        {
            // The picked entity is kept only if it is a BranchVO. Any other result stores null, so
            // this call also clears the branch filter.
            _search.Branch = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.SearchBranch) as BranchVO;
        }

        /// <summary>
        /// Parent rows are drawn 30 pixels high. Other rows keep the 22-pixel RowHeight set in
        /// createGrid.
        /// </summary>
        private void gvBalanceSheet_CalcRowHeight(object sender, RowHeightEventArgs e)
        {
            if (e.RowHandle < 0)
            {
                return;
            }
            // Indexes _list by row handle, so after filtering the grid source and _list no longer
            // match row for row.
            if (this._list[e.RowHandle].NodeType == AccountVO.NodeTypes.Parent)
            {
                e.RowHeight = 30;
            }
        }

        /// <summary>
        /// Scratch row shared by the style and display-text handlers. Each call overwrites it, so
        /// its value is meaningful only within a single handler call.
        /// </summary>
        private TrialBalanceVO currentAccount;

        /// <summary>
        /// Styles only Balance cells. The checks run in order and each one returns, so the two
        /// total rules below only ever see rows whose Id is Guid.Empty.
        /// </summary>
        private void gvBalanceSheet_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.RowHandle < 0)
            {
                return;
            }

            // Here the row is taken by row handle, so it reflects the grid's current source,
            // including a filtered copy.
            currentAccount = (TrialBalanceVO)gvBalanceSheet.GetRow(e.RowHandle);

            if (e.Column.Name.Equals("Balance"))
            {
                // Parent rows with a real account id get the bold monospace balance whatever their
                // level.
                if (currentAccount.NodeType == AccountVO.NodeTypes.Parent &&
                    currentAccount.Id != Guid.Empty &&
                    currentAccount.TreeLevel != 0)
                {
                    setBalanceAppearance(e.Appearance);
                    return;
                }

                // Together with the previous check, this covers every parent row with a non-empty
                // Id at any level.
                if (currentAccount.NodeType == AccountVO.NodeTypes.Parent &&
                    currentAccount.Id != Guid.Empty &&
                    currentAccount.TreeLevel == 0)
                {
                    setBalanceAppearance(e.Appearance);
                    return;
                }

                // Grand totals have no account id and sit at level 0; they are centred and
                // underlined as well.
                if (currentAccount.IsBalanceSheetTotal &&
                    currentAccount.NodeType == AccountVO.NodeTypes.Parent &&
                    currentAccount.Id == Guid.Empty && currentAccount.TreeLevel == 0)
                {
                    setBalanceAppearance(e.Appearance);
                    e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Underline);

                    // Only the final row of an income statement turns orange-red when negative,
                    // which marks a net loss; every other grand-total row gets the cyan
                    // background.
                    if (currentAccount.Balance < 0 && _search.AccountTypeReport == 1 && e.RowHandle == _list.Count - 1)
                    {
                        e.Appearance.BackColor = Color.OrangeRed;
                        return;
                    }
                    e.Appearance.BackColor = Color.LightCyan;
                    return;
                }

                // Totals below level 0 get the same look, but no background colour.
                if (currentAccount.IsBalanceSheetTotal &&
                     currentAccount.NodeType == AccountVO.NodeTypes.Parent &&
                     currentAccount.Id == Guid.Empty)
                {
                    setBalanceAppearance(e.Appearance);
                    e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Underline);
                }
            }
        }

        /// <summary>
        /// Chooses the text of each Balance cell from the balance sign, the account type and, for
        /// the last income-statement row, the report type. For example, an Asset row with balance
        /// -150 takes the bracket format. A Liabilities row with +200 falls to the plain format,
        /// because Liabilities is in the excluded list. Any exception leaves the grid's default
        /// text.
        /// </summary>
        private void gvBalanceSheet_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            try
            {
                // The row is read with a list-source index, while the row-style and row-height
                // handlers use row handles; the two only line up while the grid is unsorted and
                // unfiltered.
                currentAccount = (TrialBalanceVO)this.gvBalanceSheet.GetRow(e.ListSourceRowIndex);
                // Matches on column names. "Code" is the column bound to AccountCode.
                switch (e.Column.Name)
                {
                    case "Balance":
                        {
                            // Runs after GetRow, so a negative index has already been passed to
                            // it; the surrounding catch swallows any failure and the default text
                            // is kept.
                            if (e.ListSourceRowIndex < 0 || currentAccount == null)
                                return;
                            // For debit-natured types a negative balance is the abnormal side and
                            // is shown in brackets.
                            if (currentAccount.Balance < 0 && (currentAccount.AccountType == AccountVO.AccountTypes.Asset
                                || currentAccount.AccountType == AccountVO.AccountTypes.Expenses
                                || currentAccount.AccountType == AccountVO.AccountTypes.OwnerBalance
                                || currentAccount.AccountType == AccountVO.AccountTypes.StoreExpense
                                || currentAccount.AccountType == AccountVO.AccountTypes.Vat
                                || currentAccount.AccountType == AccountVO.AccountTypes.Tax
                                || currentAccount.AccountType == AccountVO.AccountTypes.Codes
                                || currentAccount.AccountType == AccountVO.AccountTypes.Inventory))
                                e.DisplayText = string.Format(AppHelper.FractionDigitBrackets, currentAccount.Balance);
                            else if (_search.AccountTypeReport == 1 && currentAccount.Balance < 0 && currentAccount.IsBalanceSheetTotal && e.ListSourceRowIndex == _list.Count - 1)
                            {
                                // Reached only on the last row of an income statement that is a
                                // total with a negative balance, the net loss, when its type is
                                // not one of the debit-natured types above.
                                e.DisplayText = string.Format(AppHelper.FractionPlaceNegativeInBrackets_HideZero, currentAccount.Balance);
                            }
                            else if (_search.AccountTypeReport == 1 && currentAccount.Balance > 0 && currentAccount.IsBalanceSheetTotal && e.ListSourceRowIndex == _list.Count - 1)
                            {
                                // The positive counterpart, the net profit, gets the plain format.
                                e.DisplayText = string.Format(AppHelper.FractionDigitHideZeroHideNegative, currentAccount.Balance);
                            }
                            else
                            {
                                // For the remaining types a positive balance is the abnormal side
                                // and gets brackets; None, the credit-natured and the
                                // debit-natured types fall through to the plain format.
                                if (currentAccount.Balance > 0 && currentAccount.AccountType != AccountVO.AccountTypes.None && currentAccount.AccountType != AccountVO.AccountTypes.Liabilities && currentAccount.AccountType != AccountVO.AccountTypes.Income && currentAccount.AccountType != AccountVO.AccountTypes.Price && currentAccount.AccountType != AccountVO.AccountTypes.CapitalRights && currentAccount.AccountType != AccountVO.AccountTypes.BankTreasury && currentAccount.AccountType != AccountVO.AccountTypes.Discount && currentAccount.AccountType != AccountVO.AccountTypes.Provision
                                    && currentAccount.AccountType != AccountVO.AccountTypes.Asset && currentAccount.AccountType != AccountVO.AccountTypes.Expenses && currentAccount.AccountType != AccountVO.AccountTypes.OwnerBalance && currentAccount.AccountType != AccountVO.AccountTypes.StoreExpense && currentAccount.AccountType != AccountVO.AccountTypes.Vat && currentAccount.AccountType != AccountVO.AccountTypes.Tax && currentAccount.AccountType != AccountVO.AccountTypes.Codes && currentAccount.AccountType != AccountVO.AccountTypes.Inventory)
                                {
                                    e.DisplayText = string.Format(AppHelper.FractionPlacePositiveInBrackets, currentAccount.Balance);
                                }
                                else
                                {
                                    e.DisplayText = string.Format(AppHelper.FractionDigitHideZeroHideNegative, currentAccount.Balance);
                                    // Sets the alignment on the whole column, not only this cell,
                                    // so it carries over to every row drawn later.
                                    e.Column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                                }
                            }
                            // A zero balance on any row takes the plain-format path, because every
                            // bracket rule needs a strictly negative or positive value.
                            break;
                        }

                    case "Code":
                        {
                            // Alignment is set on the column itself each time a Code cell's text
                            // is produced.
                            e.Column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                            break;
                        }
                    default:
                        break;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Runs whenever cbType's value changes, including the assignment in beginEdit. It updates
        /// the title, then the start date and the periods grid's visibility. Values other than 0 to
        /// 3 leave the date controls as they are.
        /// </summary>
        private void cbType_SelectedValueChanged(object sender, EventArgs e)
        {
            this.setFormName();
            int num = (int)this.cbType.EditValue;
            if (num == 0)
            {
                // The balance sheet is cumulative, so the start date is moved far back and hidden
                // instead of being filtered on.
                this.dtFrom.DateTime = new DateTime(2000, 1, 1);                               
                // The chained assignment hides both the periods grid and the start date.
                this.gcPeriods.Visible = this.dtFrom.Visible = false;
            }
            else if (num == 1) 
            {
                // Switching to the income statement resets the start date to one year back,
                // discarding any date already entered.
                this.dtFrom.DateTime = DateTime.Now.AddYears(-1);                              
                this.dtFrom.Visible = true;
                this.gcPeriods.Visible = false;
            }
            else if (num == 2 || num == 3)
            {
                this.dtFrom.DateTime = DateTime.Now.AddYears(-1);
                this.dtFrom.Visible = true;
                // Types 2 and 3 show the periods list alongside the date range.
                this.gcPeriods.Visible = true;
            }
        }

        /// <summary>
        /// Only stores the type; it is read in beginEdit during Load.
        /// </summary>
        public void BalanceShetShow(int balanceSheetType, bool isDialog = false)
        {
            // The type must be stored before OpenReportForm shows the form, because Load reads it
            // in beginEdit.
            _balanceSheetType = balanceSheetType;
            base.OpenReportForm(this);
        }

        private void cbFinancialYear_EditValueChanged(object sender, EventArgs e)
        {
            // Reacting only while focused stops programmatic value changes from overwriting dates
            // the user typed.
            if (cbFinancialYear.ContainsFocus)
                cbFinancialYear.GetFinancialYear_Start_End(ref dtFrom, ref dtToDate);
        }

        /// <summary>
        /// Passes the editor's text through AppHelper.Code and enables multi-selection before
        /// showing the dialog. The chosen items come back in AppHelper.ObjectList.
        /// </summary>
        private async void stbCostCenter_SelectClick(object sender, EventArgs e)
        {
            AppHelper.Code = stbCostCenter.Text;
            frmServerSelect server = new frmServerSelect(SearchKinds.SearchCostCenter);
            frmServerSelect.MultiSelect = true;
            server.ShowDialog();
            // Returning here keeps the previous cost-centre filter when the dialog closes with
            // nothing chosen.
            if (AppHelper.ObjectList.Count == 0) return;
            await GetCostCenters();
        }

        /// <summary>
        /// Turns the dialog's selection into the cost-centre filter. For example, picking parent P
        /// and leaf L stores the ids the server returns for P, then appends L's id, while the grid
        /// lists just P and L.
        /// </summary>
        private async Task GetCostCenters()
        {
            if (AppHelper.ObjectList == null && AppHelper.ObjectList as IList<CostCenterVO> == null) return;
            // Selected parent cost centres are sent to the server for expansion; leaves are added
            // afterwards as they are, so the search holds the expanded ids plus the directly
            // picked leaves.
            IList<Guid> costCenterIds = AppHelper.ObjectList.Select(o => o as CostCenterVO).
                Where(o => o.Type == CostCenterVO.NodeTypes.Parent).
                Select(o => o.Id).
                ToList();

            // This call replaces the whole id list, so every new selection discards the previous
            // filter before the leaves are appended.
            _search.CostCenterIds = await _fdm.GetCostCenterByParent(costCenterIds);
            
            // Leaf ids are appended to the list returned by the server, so they follow the
            // expanded parent ids.
            _search.CostCenterIds.AddRange(AppHelper.ObjectList.Select(o => o as CostCenterVO).
                Where(o => o.Type == CostCenterVO.NodeTypes.Leaf).
                ToList().Select(o => o.Id).
                ToList());

            // The grid shows what the user picked, not the expanded ids, so its row count can be
            // smaller than the filter count.
            this.gcCostCenter.DataSource = AppHelper.ObjectList.Select(o => o as CostCenterVO).ToList();
        }

        /// <summary>
        /// Runs after each change to the grid's column filter, including typing in the auto-filter
        /// row.
        /// </summary>
        private void gvBalanceSheet_ColumnFilterChanged(object sender, EventArgs e)
        {
            // The grid is rebound to the filtered rows, while _list keeps every row, so handlers
            // that index _list see the unfiltered order.
            this.gcBalanceSheet.DataSource = this.gvBalanceSheet.GetFilteredDataSource<TrialBalanceVO>(_list);
            // Refreshes the view so the new filtered source is drawn at once.
            this.gvBalanceSheet.RefreshData();
        }

        protected override void Dispose(bool disposing)
        {
            // The components container holds designer-created components such as tsBalanceSheet,
            // which is constructed with it, so they are disposed with the form.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the form layout. The toolbar sits at the top and the nav bar is docked on the
        /// left with two groups: the filter controls with the periods grid, and the cost-centre
        /// picker with its list. The report grid fills the remaining space. It also wires every
        /// event handler used above; cbType's EditValueChanged goes to cbType_SelectedValueChanged.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBalanceSheet));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.navBarControl = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.cbType = new WinControls.WinLookUpEdit();
            this.cbAccountLevel = new WinControls.WinLookUpEdit();
            this.cbCurrency = new WinControls.WinLookUpEdit();
            this.stbBranch = new WinControls.WinButtonEdit();
            this.dtToDate = new WinControls.DevExpressControls.DevDateEdit();
            this.dtFrom = new WinControls.DevExpressControls.DevDateEdit();
            this.cbFinancialYear = new WinControls.WinLookUpEdit();
            this.gcPeriods = new DevExpress.XtraGrid.GridControl();
            this.gvPeriods = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.navBarGroupControlContainer2 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.stbCostCenter = new WinControls.WinButtonEdit();
            this.gcCostCenter = new DevExpress.XtraGrid.GridControl();
            this.gvCostCenter = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Option2 = new DevExpress.XtraNavBar.NavBarGroup();
            this.tsBalanceSheet = new WinControls.WinToolStripReportIndex(this.components);
            this.gcBalanceSheet = new DevExpress.XtraGrid.GridControl();
            this.gvBalanceSheet = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).BeginInit();
            this.navBarControl.SuspendLayout();
            this.navBarGroupControlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAccountLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbFinancialYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPeriods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPeriods)).BeginInit();
            this.navBarGroupControlContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stbCostCenter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCostCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCostCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcBalanceSheet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBalanceSheet)).BeginInit();
            this.SuspendLayout();
            // 
            // navBarControl
            // 
            this.navBarControl.ActiveGroup = this.navBarGroup1;
            this.navBarControl.Controls.Add(this.navBarGroupControlContainer1);
            this.navBarControl.Controls.Add(this.navBarGroupControlContainer2);
            this.navBarControl.Dock = System.Windows.Forms.DockStyle.Left;
            this.navBarControl.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup1,
            this.Option2});
            this.navBarControl.Location = new System.Drawing.Point(0, 38);
            this.navBarControl.Name = "navBarControl";
            this.navBarControl.OptionsNavPane.ExpandedWidth = 231;
            this.navBarControl.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            this.navBarControl.Size = new System.Drawing.Size(231, 568);
            this.navBarControl.TabIndex = 7;
            this.navBarControl.Text = "navBarControl1";
            this.navBarControl.SizeChanged += new System.EventHandler(this.navBarControl_SizeChanged);
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Appearance.BackColor = System.Drawing.Color.White;
            this.navBarGroup1.Appearance.Options.UseBackColor = true;
            this.navBarGroup1.Caption = "Options";
            this.navBarGroup1.ControlContainer = this.navBarGroupControlContainer1;
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.GroupClientHeight = 419;
            this.navBarGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("navBarGroup1.ImageOptions.SvgImage")));
            this.navBarGroup1.Name = "navBarGroup1";
            // 
            // navBarGroupControlContainer1
            // 
            this.navBarGroupControlContainer1.Appearance.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.navBarGroupControlContainer1.Appearance.Options.UseBackColor = true;
            this.navBarGroupControlContainer1.Controls.Add(this.cbType);
            this.navBarGroupControlContainer1.Controls.Add(this.cbAccountLevel);
            this.navBarGroupControlContainer1.Controls.Add(this.cbCurrency);
            this.navBarGroupControlContainer1.Controls.Add(this.stbBranch);
            this.navBarGroupControlContainer1.Controls.Add(this.dtToDate);
            this.navBarGroupControlContainer1.Controls.Add(this.dtFrom);
            this.navBarGroupControlContainer1.Controls.Add(this.cbFinancialYear);
            this.navBarGroupControlContainer1.Controls.Add(this.gcPeriods);
            this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            this.navBarGroupControlContainer1.Size = new System.Drawing.Size(231, 437);
            this.navBarGroupControlContainer1.TabIndex = 0;
            // 
            // cbType
            // 
            this.cbType.EnableTextEntry = false;
            this.cbType.IsFinancialYear = false;
            this.cbType.IsTaxPeriod = false;
            this.cbType.Label = "Type";
            this.cbType.LabelArabic = "النوع";
            this.cbType.Location = new System.Drawing.Point(79, 173);
            this.cbType.Name = "cbType";
            this.cbType.NullType = WinControls.WinLookUpEdit.NullTypes.None;
            this.cbType.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.cbType.Properties.Appearance.Options.UseBorderColor = true;
            this.cbType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbType.SelectItemTrigger = false;
            this.cbType.ShowUnselectedItem = false;
            this.cbType.Size = new System.Drawing.Size(119, 20);
            this.cbType.TabIndex = 1153;
            this.cbType.EditValueChanged += new System.EventHandler(this.cbType_SelectedValueChanged);
            // 
            // cbAccountLevel
            // 
            this.cbAccountLevel.EnableTextEntry = false;
            this.cbAccountLevel.IsFinancialYear = false;
            this.cbAccountLevel.IsTaxPeriod = false;
            this.cbAccountLevel.Label = "Level";
            this.cbAccountLevel.LabelArabic = "المستوى";
            this.cbAccountLevel.Location = new System.Drawing.Point(79, 144);
            this.cbAccountLevel.Name = "cbAccountLevel";
            this.cbAccountLevel.NullType = WinControls.WinLookUpEdit.NullTypes.None;
            this.cbAccountLevel.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.cbAccountLevel.Properties.Appearance.Options.UseBorderColor = true;
            this.cbAccountLevel.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbAccountLevel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbAccountLevel.SelectItemTrigger = false;
            this.cbAccountLevel.ShowUnselectedItem = true;
            this.cbAccountLevel.Size = new System.Drawing.Size(119, 20);
            this.cbAccountLevel.TabIndex = 1152;
            // 
            // cbCurrency
            // 
            this.cbCurrency.EnableTextEntry = false;
            this.cbCurrency.IsFinancialYear = false;
            this.cbCurrency.IsTaxPeriod = false;
            this.cbCurrency.Label = "Currency";
            this.cbCurrency.LabelArabic = "العملة";
            this.cbCurrency.Location = new System.Drawing.Point(79, 87);
            this.cbCurrency.Name = "cbCurrency";
            this.cbCurrency.NullType = WinControls.WinLookUpEdit.NullTypes.None;
            this.cbCurrency.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.cbCurrency.Properties.Appearance.Options.UseBorderColor = true;
            this.cbCurrency.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbCurrency.SelectItemTrigger = false;
            this.cbCurrency.ShowUnselectedItem = false;
            this.cbCurrency.Size = new System.Drawing.Size(119, 20);
            this.cbCurrency.TabIndex = 1151;
            // 
            // stbBranch
            // 
            this.stbBranch.Label = "Branch";
            this.stbBranch.LabelArabic = "الفرع";
            this.stbBranch.Location = new System.Drawing.Point(79, 116);
            this.stbBranch.Name = "stbBranch";
            this.stbBranch.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbBranch.Properties.Appearance.Options.UseBorderColor = true;
            this.stbBranch.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbBranch.Size = new System.Drawing.Size(119, 20);
            this.stbBranch.TabIndex = 1143;
            this.stbBranch.SelectClick += new System.EventHandler(this.stbBranch_SelectClick);
            // 
            // dtToDate
            // 
            this.dtToDate.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
            this.dtToDate.EditValue = new System.DateTime(2025, 12, 17, 14, 54, 7, 146);
            this.dtToDate.Label = "To Date";
            this.dtToDate.LabelArabic = "الى تاريخ";
            this.dtToDate.Location = new System.Drawing.Point(79, 31);
            this.dtToDate.Name = "dtToDate";
            this.dtToDate.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.dtToDate.Properties.Appearance.Options.UseBorderColor = true;
            this.dtToDate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.dtToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtToDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtToDate.Properties.MaskSettings.Set("mask", "d");
            this.dtToDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtToDate.Size = new System.Drawing.Size(119, 20);
            this.dtToDate.TabIndex = 1135;
            // 
            // dtFrom
            // 
            this.dtFrom.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
            this.dtFrom.EditValue = new System.DateTime(2025, 12, 17, 14, 54, 7, 158);
            this.dtFrom.Label = "From Date";
            this.dtFrom.LabelArabic = "من تاريخ";
            this.dtFrom.Location = new System.Drawing.Point(79, 3);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.dtFrom.Properties.Appearance.Options.UseBorderColor = true;
            this.dtFrom.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.dtFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFrom.Properties.MaskSettings.Set("mask", "d");
            this.dtFrom.Properties.UseMaskAsDisplayFormat = true;
            this.dtFrom.Size = new System.Drawing.Size(119, 20);
            this.dtFrom.TabIndex = 1133;
            // 
            // cbFinancialYear
            // 
            this.cbFinancialYear.EnableTextEntry = false;
            this.cbFinancialYear.IsFinancialYear = true;
            this.cbFinancialYear.IsTaxPeriod = false;
            this.cbFinancialYear.Label = "Financial Year";
            this.cbFinancialYear.LabelArabic = "السنوات المالية";
            this.cbFinancialYear.Location = new System.Drawing.Point(79, 59);
            this.cbFinancialYear.Name = "cbFinancialYear";
            this.cbFinancialYear.NullType = WinControls.WinLookUpEdit.NullTypes.None;
            this.cbFinancialYear.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.cbFinancialYear.Properties.Appearance.Options.UseBorderColor = true;
            this.cbFinancialYear.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbFinancialYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbFinancialYear.SelectItemTrigger = false;
            this.cbFinancialYear.ShowUnselectedItem = true;
            this.cbFinancialYear.Size = new System.Drawing.Size(119, 20);
            this.cbFinancialYear.TabIndex = 1125;
            this.cbFinancialYear.EditValueChanged += new System.EventHandler(this.cbFinancialYear_EditValueChanged);
            // 
            // gcPeriods
            // 
            this.gcPeriods.Location = new System.Drawing.Point(3, 202);
            this.gcPeriods.MainView = this.gvPeriods;
            this.gcPeriods.Name = "gcPeriods";
            this.gcPeriods.Size = new System.Drawing.Size(228, 200);
            this.gcPeriods.TabIndex = 1117;
            this.gcPeriods.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPeriods});
            // 
            // gvPeriods
            // 
            this.gvPeriods.GridControl = this.gcPeriods;
            this.gvPeriods.Name = "gvPeriods";
            this.gvPeriods.OptionsView.ShowGroupPanel = false;
            // 
            // navBarGroupControlContainer2
            // 
            this.navBarGroupControlContainer2.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.navBarGroupControlContainer2.Appearance.Options.UseBackColor = true;
            this.navBarGroupControlContainer2.Controls.Add(this.stbCostCenter);
            this.navBarGroupControlContainer2.Controls.Add(this.gcCostCenter);
            this.navBarGroupControlContainer2.Name = "navBarGroupControlContainer2";
            this.navBarGroupControlContainer2.Size = new System.Drawing.Size(231, 380);
            this.navBarGroupControlContainer2.TabIndex = 1;
            // 
            // stbCostCenter
            // 
            this.stbCostCenter.Label = "Cost Center";
            this.stbCostCenter.LabelArabic = "مركز الكلفة";
            this.stbCostCenter.Location = new System.Drawing.Point(86, 3);
            this.stbCostCenter.Name = "stbCostCenter";
            this.stbCostCenter.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbCostCenter.Properties.Appearance.Options.UseBorderColor = true;
            this.stbCostCenter.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbCostCenter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbCostCenter.Size = new System.Drawing.Size(133, 20);
            this.stbCostCenter.TabIndex = 1313;
            this.stbCostCenter.SelectClick += new System.EventHandler(this.stbCostCenter_SelectClick);
            // 
            // gcCostCenter
            // 
            this.gcCostCenter.Location = new System.Drawing.Point(10, 29);
            this.gcCostCenter.MainView = this.gvCostCenter;
            this.gcCostCenter.Name = "gcCostCenter";
            this.gcCostCenter.Size = new System.Drawing.Size(209, 200);
            this.gcCostCenter.TabIndex = 1309;
            this.gcCostCenter.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCostCenter});
            // 
            // gvCostCenter
            // 
            this.gvCostCenter.GridControl = this.gcCostCenter;
            this.gvCostCenter.Name = "gvCostCenter";
            this.gvCostCenter.OptionsView.ShowGroupPanel = false;
            // 
            // Option2
            // 
            this.Option2.Caption = "Option 2";
            this.Option2.ControlContainer = this.navBarGroupControlContainer2;
            this.Option2.GroupClientHeight = 380;
            this.Option2.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.Option2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("Option2.ImageOptions.SvgImage")));
            this.Option2.Name = "Option2";
            // 
            // tsBalanceSheet
            // 
            this.tsBalanceSheet.Location = new System.Drawing.Point(0, 0);
            this.tsBalanceSheet.Name = "tsBalanceSheet";
            this.tsBalanceSheet.Size = new System.Drawing.Size(944, 38);
            this.tsBalanceSheet.TabIndex = 6;
            this.tsBalanceSheet.Text = "winToolStripReportIndex1";
            this.tsBalanceSheet.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsBalanceSheet_ItemClicked);
            // 
            // gcBalanceSheet
            // 
            this.gcBalanceSheet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcBalanceSheet.Location = new System.Drawing.Point(231, 38);
            this.gcBalanceSheet.MainView = this.gvBalanceSheet;
            this.gcBalanceSheet.Name = "gcBalanceSheet";
            this.gcBalanceSheet.Size = new System.Drawing.Size(713, 568);
            this.gcBalanceSheet.TabIndex = 8;
            this.gcBalanceSheet.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvBalanceSheet});
            // 
            // gvBalanceSheet
            // 
            this.gvBalanceSheet.Appearance.FocusedCell.BorderColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.gvBalanceSheet.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gvBalanceSheet.Appearance.FocusedCell.Options.UseBorderColor = true;
            this.gvBalanceSheet.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gvBalanceSheet.Appearance.FocusedRow.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.gvBalanceSheet.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvBalanceSheet.GridControl = this.gcBalanceSheet;
            this.gvBalanceSheet.Name = "gvBalanceSheet";
            this.gvBalanceSheet.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gvBalanceSheet.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gvBalanceSheet.RowHeight = 5;
            this.gvBalanceSheet.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gvBalanceSheet.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvBalanceSheet_CustomDrawCell);
            this.gvBalanceSheet.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvBalanceSheet_RowCellStyle);
            this.gvBalanceSheet.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvBalanceSheet_RowStyle);
            this.gvBalanceSheet.CalcRowHeight += new DevExpress.XtraGrid.Views.Grid.RowHeightEventHandler(this.gvBalanceSheet_CalcRowHeight);
            this.gvBalanceSheet.ColumnFilterChanged += new System.EventHandler(this.gvBalanceSheet_ColumnFilterChanged);
            this.gvBalanceSheet.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvBalanceSheet_CustomColumnDisplayText);
            // 
            // frmBalanceSheet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(944, 606);
            this.Controls.Add(this.gcBalanceSheet);
            this.Controls.Add(this.navBarControl);
            this.Controls.Add(this.tsBalanceSheet);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "frmBalanceSheet";
            this.Text = "Balance Sheet";
            this.Load += new System.EventHandler(this.frmBalanceSheet_Load);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).EndInit();
            this.navBarControl.ResumeLayout(false);
            this.navBarGroupControlContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAccountLevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbFinancialYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcPeriods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPeriods)).EndInit();
            this.navBarGroupControlContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.stbCostCenter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCostCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCostCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcBalanceSheet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBalanceSheet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
