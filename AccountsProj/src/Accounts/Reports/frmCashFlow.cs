/*
 * Shows a cash flow report in a grid of accounts and their balances, driven by the date, currency,
 * branch and checkbox options in the side panel. Load builds the grid columns and fills the
 * currency list; Shown then runs the first search. Each search copies the panel values into the
 * shared _search object, fetches rows into _list through _fdm, and binds _list to the grid. The
 * grid event handlers read _list and the checkboxes to hide detail rows, color root and total
 * rows, and format balances by account type. The grid layout is restored from XML when the columns
 * are built and saved again when the form closes.
 */
using AppServer.AppCode;
using AppServer.Commons;
using AppServer.XtraGrid;
using Data.VO.Accounts;
using Data.VO.Accounts.Reports;
using Data.VO.Commons;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using FDM.Accounts.Reports;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using WinControls;


namespace AccountsProj.Accounts.Reports
{
    public partial class frmCashFlow : AppServer.BaseForm.AppFormBase
    {
        /// <summary>
        /// Data access object behind the currency lookup and the cash flow query.
        /// </summary>
        CashFlowFDM _fdm = new CashFlowFDM();
        /// <summary>
        /// Search criteria shared by dgSearch, the branch picker and the print header. The same
        /// instance is reused across searches, so Branch keeps its last picked value until the
        /// branch text is cleared.
        /// </summary>
        CashFlowFDM.Search _search = new CashFlowFDM.Search();
        /// <summary>
        /// Rows from the last search. It is also the grid's DataSource, so
        /// gvCashFlow_CustomRowFilter can index it by list source row.
        /// </summary>
        IList<CashFlowVO> _list;

        public frmCashFlow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Columns must exist before any search, because showPeriodBalances looks columns up by
        /// name. If a step throws, the refresh button is enabled so the user can retry.
        /// </summary>
        private async void frmCashFlow_LoadAsync(object sender, EventArgs e)
        {
            try
            {
                createGrid();
                await beginEdit();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
                tsCashFlow.Items["btnRefresh"].Enabled = true;
            }
        }

        /// <summary>
        /// Columns are numbered from 1 in the order added: Account.Code 1, Account.Name 2,
        /// BeforeBalance 3, PeriodBalance 4, CashFlowBalance 5. A saved layout restored at the end
        /// may override these, and showPeriodBalances later resets the two balance columns to
        /// positions 2 and 3.
        /// </summary>
        private void createGrid()
        {
            int index = 1;

            var col = new GridColumn()
            {
                VisibleIndex = index++,
                Name = "Account.Code",
                FieldName = "Account.Code",
                Caption = Data.CommonMethods.HelperName.AccountCode
            };
            gvCashFlow.Columns.Add(col);

            col = new GridColumn()
            {
                VisibleIndex = index++,
                Name = "Account.Name",
                FieldName = "Account.Name",
                Caption = Data.CommonMethods.HelperName.AccountName
            };
            gvCashFlow.Columns.Add(col);

            col = new GridColumn()
            {
                VisibleIndex = index++,
                Name = "BeforeBalance",
                FieldName = "BeforeBalance",
                Caption = Data.CommonMethods.HelperName.BalanceBeforePeriod
            };
            // The three balance columns share the same display format and a footer sum. Cell text
            // is then replaced per row in gvCashFlow_CustomColumnDisplayText.
            col.AddDisplayFormat_HideZeroShowNegative();
            col.AddFooterSummary(SummaryItemType.Sum, ref gvCashFlow);

            gvCashFlow.Columns.Add(col);

            col = new GridColumn()
            {
                VisibleIndex = index++,
                Name = "PeriodBalance",
                FieldName = "PeriodBalance",
                Caption = Data.CommonMethods.HelperName.BalancePeriod
            };
            col.AddDisplayFormat_HideZeroShowNegative();
            col.AddFooterSummary(SummaryItemType.Sum, ref gvCashFlow);
            gvCashFlow.Columns.Add(col);

            col = new GridColumn()
            {
                VisibleIndex = index++,
                Name = "CashFlowBalance",
                FieldName = "CashFlowBalance",
                Caption = Data.CommonMethods.HelperName.CashFlow + " " + Data.CommonMethods.HelperName.BalanceCaption
            };
            col.AddDisplayFormat_HideZeroShowNegative();
            col.AddFooterSummary(SummaryItemType.Sum, ref gvCashFlow);
            gvCashFlow.Columns.Add(col);

            GridHelper.ReportSetting(gvCashFlow, false, false);
            GridHelper.DisableSort(gvCashFlow, false);
            // Restored after all columns are added, so a saved layout can match them by name.
            AppHelper.RestoreLayoutFromXml(gvCashFlow, this.Name);
        }

        /// <summary>
        /// Sets the default From date to one year before now and leaves To Date as the designer set
        /// it. When the UI runs right to left, every control in the options panel is moved to the
        /// same left offset and the caption is switched.
        /// </summary>
        private async Task beginEdit()
        {
            dtFrom.DateTime = DateTime.Now.AddYears(-1);

            cbCurrency.DataSourceIList(await _fdm.GetCurrencies(true));

            if (AppHelper.RightToLeft)
            {
                foreach (Control item in navBarGroupControlContainer1.Controls)
                {
                    item.Left = AppHelper.ControlLeftShift;
                }
                this.Text = Data.CommonMethods.HelperName.CashFlow;
            }
        }

        /// <summary>
        /// Rebuilds the report from the current panel values. The refresh button is disabled while
        /// the query runs and enabled again on success or failure, so a second click cannot start
        /// an overlapping search.
        /// </summary>
        async Task dgSearch()
        {
            try
            {
                // Branch is not read from the control here. It is set only by
                // stbBranch_SelectClick and cleared only when the branch text is empty.
                _search.Code = "";
                _search.Currency = (CurrencyVO)cbCurrency.GetSelectedEntity;
                _search.From = dtFrom.DateTime;
                _search.To = dtToDate.DateTime;
                if (stbBranch.Text == "")
                {
                    _search.Branch = null;
                }

                tsCashFlow.Items["btnRefresh"].Enabled = false;

                _search.ShowOpeningBalanceAccounts = cbShowOpeningBalanceAccounts.Checked;
                // The period balances checkbox starts disabled, so this stays false unless
                // gcCashFlow_KeyDown has enabled the box and the user ticked it.
                _search.ShowPeriodBalances = cbShowPeriodBalances.Checked;

                // Column visibility is set before the fetch, so the columns follow the new option
                // even if the query fails.
                showPeriodBalances();

                _list = await _fdm.GetCashFlowAsync(_search).TaskMonitor();
                if (tsCashFlow.Items.Count > 0)
                    tsCashFlow.Items["btnRefresh"].Enabled = true;

                // Rebinding and refreshing also runs the custom row filter again, which is when
                // the Show Summary checkbox takes effect.
                gvCashFlow_RefreshData();
            }
            catch (Exception ex)
            {
                if (tsCashFlow.Items.Count > 0)
                    tsCashFlow.Items["btnRefresh"].Enabled = true;

                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Places BeforeBalance and PeriodBalance right after the first columns and shows both
        /// together only when period balances were requested. CashFlowBalance keeps its own
        /// position.
        /// </summary>
        private void showPeriodBalances()
        {
            gvCashFlow.Columns["BeforeBalance"].VisibleIndex = 2;
            gvCashFlow.Columns["BeforeBalance"].Visible = _search.ShowPeriodBalances;

            gvCashFlow.Columns["PeriodBalance"].VisibleIndex = 3;
            gvCashFlow.Columns["PeriodBalance"].Visible = _search.ShowPeriodBalances;
        }

        private void gvCashFlow_RefreshData()
        {
            gcCashFlow.DataSource = _list;
            gvCashFlow.RefreshData();
        }

        /// <summary>
        /// Dispatches toolbar buttons by item name; names that are not listed do nothing.
        /// </summary>
        private async void tsCashFlow_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;

                case "btnPrint":
                    // Only the rows currently passing the grid filter are handed on, so hidden
                    // detail rows are left out when Show Summary is on.
                    currentObj = gvCashFlow.GetFilteredDataSource<CashFlowVO>(_list);
                    break;

                case "btnPrintDefault":
                    // Header lines for the default printout, as label and value pairs. Labels come
                    // in the UI language, and values come from _search, so they show the last
                    // search that was run, not unsaved edits in the panel.
                    var list = new List<Tuple<string, string>>();

                    list.Add(new Tuple<string, string>(AppHelper.RightToLeft ? dtFrom.LabelArabic : dtFrom.Label, _search.From.ToShortDateString()));
                    list.Add(new Tuple<string, string>(AppHelper.RightToLeft ? dtToDate.LabelArabic : dtToDate.Label, _search.To.ToShortDateString()));
                    // A search with no currency or no branch yields a null value here instead of
                    // throwing.
                    list.Add(new Tuple<string, string>(AppHelper.RightToLeft ? cbCurrency.LabelArabic : cbCurrency.Label, _search.Currency?.Name));
                    list.Add(new Tuple<string, string>(AppHelper.RightToLeft ? stbBranch.LabelArabic : stbBranch.Label, _search.Branch?.Name));
                    list.Add(new Tuple<string, string>(AppHelper.RightToLeft ? "" : "", ""));

                    AppServer.AppCode.PrintDefaultHelper.tupleList = list;

                    // Grid lines are turned off for printing to match the on-screen view, which
                    // hides both line kinds.
                    gvCashFlow.OptionsPrint.PrintHorzLines = false;
                    gvCashFlow.OptionsPrint.PrintVertLines = false;

                    AppHelper.ShowPrintDefault(gcCashFlow);
                    break;

                case "btnRefresh":
                    await dgSearch();
                    break;

                case "btnShowCustomization":
                    AppHelper.ShowCustomizationGridForm(gvCashFlow, this.Name);
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// The layout is saved after the base handler runs, keeping column order, width and
        /// visibility for the next time the form opens.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            AppHelper.SaveLayoutToXml(gvCashFlow, this.Name);
        }

        /// <summary>
        /// The first search waits until the form is visible, so the refresh button and progress can
        /// be seen while it runs.
        /// </summary>
        private async void frmCashFlow_Shown(object sender, EventArgs e)
        {
            await dgSearch();
        }

        private void gvCashFlow_RowStyle(object sender, RowStyleEventArgs e)
        {

        }

        /// <summary>
        /// Negative handles, such as group or special rows, are skipped because they have no data
        /// row to read. Root rows are bold and left aligned, light green when they are totals and
        /// light blue otherwise; all other rows are centered.
        /// </summary>
        private void gvCashFlow_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.RowHandle < 0)
                return;

            // The casts assume ParentIndex and IsTotal are always filled, since unboxing a null
            // value would throw.
            if ((CashFlowVO.ParentIndexs)gvCashFlow.GetRowCellValue(e.RowHandle, "ParentIndex") == CashFlowVO.ParentIndexs.RootRow)
            {
                if ((bool)gvCashFlow.GetRowCellValue(e.RowHandle, "IsTotal"))
                {
                    e.Appearance.BackColor = System.Drawing.Color.LightGreen;
                    e.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
                    e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Bold);
                }
                else
                {
                    e.Appearance.BackColor = System.Drawing.Color.LightBlue;
                    e.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
                    e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Bold);
                }
            }
            else
                e.Appearance.TextOptions.HAlignment = HorzAlignment.Center;

        }

        /// <summary>
        /// Total rows and non-total rows at level Root1 keep the grid's normal filtering. Every
        /// other non-total row is hidden while Show Summary is checked and shown otherwise. For
        /// example, with Show Summary on, a detail row at a deeper level is hidden while its Root1
        /// heading stays.
        /// </summary>
        private void gvCashFlow_CustomRowFilter(object sender, RowFilterEventArgs e)
        {
            // This index lookup relies on the grid being bound to _list itself, as
            // gvCashFlow_RefreshData does.
            var src = _list[e.ListSourceRow];

            if (!src.IsTotal)
            {
                if (src.TreeLevel == CashFlowVO.ParentIndexs.Root1)
                    return;
                else
                {
                    e.Visible = !cbShowSummary.Checked;
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Rewrites the text of each balance cell from the row's account type and sign. Total rows
        /// and rows that cannot be resolved keep the default text, and any exception is swallowed
        /// so that cell also keeps its default.
        /// </summary>
        private void gvCashFlow_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            try
            {
                var src = (CashFlowVO)gvCashFlow.GetRow(gvCashFlow.GetRowHandle(e.ListSourceRowIndex));
                if (src == null || src.IsTotal)
                    return;

                switch (e.Column.Name)
                {
                    case "BeforeBalance":
                        if (e.ListSourceRowIndex < 0)
                            return;

                        // The same three-way rule is used for each balance column. A negative
                        // value on an asset-like type uses the bracket format, and a positive
                        // value on a liability, equity or income-like type uses the
                        // positive-in-brackets format. Anything else, such as Assets at 300 or
                        // Liabilities at -50, falls through to the format that hides zero and
                        // negative values.
                        if (src.BeforeBalance < 0)
                        {
                            if (src.Account.AccountType == AccountVO.AccountTypes.Assets ||
                                src.Account.AccountType == AccountVO.AccountTypes.PermanetAssets ||
                                src.Account.AccountType == AccountVO.AccountTypes.FixedAssets ||
                                src.Account.AccountType == AccountVO.AccountTypes.CurrentAssets ||
                                src.Account.AccountType == AccountVO.AccountTypes.Provisions ||
                                src.Account.AccountType == AccountVO.AccountTypes.ProvisionsAndReserves ||
                                src.Account.AccountType == AccountVO.AccountTypes.NegativeBalance ||
                                src.Account.AccountType == AccountVO.AccountTypes.Expired)
                            {
                                e.DisplayText = string.Format(AppHelper.FractionDigitBrackets, src.BeforeBalance);
                                // This break leaves the switch, so the alignment change below runs
                                // only when neither bracket case matched.
                                break;
                            }
                        }

                        if (src.BeforeBalance > 0)
                        {
                            if (src.Account.AccountType == AccountVO.AccountTypes.Debit ||
                                src.Account.AccountType == AccountVO.AccountTypes.Liabilities ||
                                src.Account.AccountType == AccountVO.AccountTypes.Capital ||
                                src.Account.AccountType == AccountVO.AccountTypes.Equity ||
                                src.Account.AccountType == AccountVO.AccountTypes.Unassets ||
                                src.Account.AccountType == AccountVO.AccountTypes.InvestmentsAndSalesContracts ||
                                src.Account.AccountType == AccountVO.AccountTypes.UnearnedIncome ||
                                src.Account.AccountType == AccountVO.AccountTypes.NoneType)
                            {
                                e.DisplayText = string.Format(AppHelper.FractionPlacePositiveInBrackets, src.BeforeBalance);
                                break;
                            }
                        }

                        e.DisplayText = string.Format(AppHelper.FractionDigitHideZeroHideNegative, src.BeforeBalance);
                        // This sets alignment on the column's shared cell appearance, not on the
                        // single cell, so it affects every row in the column.
                        e.Column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
                        break;

                    // Same rule as BeforeBalance, applied to PeriodBalance. For example,
                    // Liabilities at 500 is positive and matches the second list, so it is shown
                    // with the positive-in-brackets format.
                    case "PeriodBalance":
                        if (e.ListSourceRowIndex < 0)
                            return;

                        if (src.PeriodBalance < 0)
                        {
                            if (src.Account.AccountType == AccountVO.AccountTypes.Assets ||
                                src.Account.AccountType == AccountVO.AccountTypes.PermanetAssets ||
                                src.Account.AccountType == AccountVO.AccountTypes.FixedAssets ||
                                src.Account.AccountType == AccountVO.AccountTypes.CurrentAssets ||
                                src.Account.AccountType == AccountVO.AccountTypes.Provisions ||
                                src.Account.AccountType == AccountVO.AccountTypes.ProvisionsAndReserves ||
                                src.Account.AccountType == AccountVO.AccountTypes.NegativeBalance ||
                                src.Account.AccountType == AccountVO.AccountTypes.Expired)
                            {
                                e.DisplayText = string.Format(AppHelper.FractionDigitBrackets, src.PeriodBalance);
                                break;
                            }
                        }

                        if (src.PeriodBalance > 0)
                        {
                            if (src.Account.AccountType == AccountVO.AccountTypes.Debit ||
                                src.Account.AccountType == AccountVO.AccountTypes.Liabilities ||
                                src.Account.AccountType == AccountVO.AccountTypes.Capital ||
                                src.Account.AccountType == AccountVO.AccountTypes.Equity ||
                                src.Account.AccountType == AccountVO.AccountTypes.Unassets ||
                                src.Account.AccountType == AccountVO.AccountTypes.InvestmentsAndSalesContracts ||
                                src.Account.AccountType == AccountVO.AccountTypes.UnearnedIncome ||
                                src.Account.AccountType == AccountVO.AccountTypes.NoneType)
                            {
                                e.DisplayText = string.Format(AppHelper.FractionPlacePositiveInBrackets, src.PeriodBalance);
                                break;
                            }
                        }

                        e.DisplayText = string.Format(AppHelper.FractionDigitHideZeroHideNegative, src.PeriodBalance);
                        e.Column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
                        break;

                    // Same rule as BeforeBalance, applied to CashFlowBalance. For example,
                    // CurrentAssets at -200 matches the first list and is shown with the bracket
                    // format.
                    case "CashFlowBalance":
                        if (e.ListSourceRowIndex < 0)
                            return;

                        if (src.CashFlowBalance < 0)
                        {
                            if (src.Account.AccountType == AccountVO.AccountTypes.Assets ||
                                src.Account.AccountType == AccountVO.AccountTypes.PermanetAssets ||
                                src.Account.AccountType == AccountVO.AccountTypes.FixedAssets ||
                                src.Account.AccountType == AccountVO.AccountTypes.CurrentAssets ||
                                src.Account.AccountType == AccountVO.AccountTypes.Provisions ||
                                src.Account.AccountType == AccountVO.AccountTypes.ProvisionsAndReserves ||
                                src.Account.AccountType == AccountVO.AccountTypes.NegativeBalance ||
                                src.Account.AccountType == AccountVO.AccountTypes.Expired)
                            {
                                e.DisplayText = string.Format(AppHelper.FractionDigitBrackets, src.CashFlowBalance);
                                break;
                            }
                        }

                        if (src.CashFlowBalance > 0)
                        {
                            if (src.Account.AccountType == AccountVO.AccountTypes.Debit ||
                                src.Account.AccountType == AccountVO.AccountTypes.Liabilities ||
                                src.Account.AccountType == AccountVO.AccountTypes.Capital ||
                                src.Account.AccountType == AccountVO.AccountTypes.Equity ||
                                src.Account.AccountType == AccountVO.AccountTypes.Unassets ||
                                src.Account.AccountType == AccountVO.AccountTypes.InvestmentsAndSalesContracts ||
                                src.Account.AccountType == AccountVO.AccountTypes.UnearnedIncome ||
                                src.Account.AccountType == AccountVO.AccountTypes.NoneType)
                            {
                                e.DisplayText = string.Format(AppHelper.FractionPlacePositiveInBrackets, src.CashFlowBalance);
                                break;
                            }
                        }

                        e.DisplayText = string.Format(AppHelper.FractionDigitHideZeroHideNegative, src.CashFlowBalance);
                        e.Column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
                        break;

                    case "Code":
                        e.Column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
                        break;

                    default:
                        break;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Ctrl+Alt+U pressed on the grid enables the period balances checkbox, but only for an
        /// Administrator user. The choice is read on the next search.
        /// </summary>
        private void gcCashFlow_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyData==(Keys.Control | Keys.Alt | Keys.U))
            {
                if(AppHelper.CurrentUser.UserType==Data.UserVO.UserTypes.Administrator)
                {
                    cbShowPeriodBalances.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Stores the picked branch in the shared search criteria. The next search uses it, and the
        /// print header shows its name.
        /// </summary>
        private void stbBranch_SelectClick(object sender, EventArgs e)
        {
            // The as cast leaves Branch null if the picker returns nothing or an object of another
            // type.
            _search.Branch = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.Branch) as Data.VO.Commons.BranchVO;
        }
    }
}
