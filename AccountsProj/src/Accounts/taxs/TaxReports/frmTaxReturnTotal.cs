/*
 * Shows a tax return summary grid per account, filtered by currency, branch and a date range
 * chosen in the side panel. On load it fills the currency lookup, builds the grid columns and, in
 * right-to-left mode, shifts the panel controls and retitles the form. The Refresh toolbar button
 * copies the filter editors into the shared _search object, fetches rows through _fdm and binds
 * them to the grid while keeping them in _list. The print buttons read dates and currency from
 * _search, so they show the values of the last refresh, not the current editor values. The grid
 * layout is restored when the columns are built and saved when the form closes.
 */
using Data.VO.Commons;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using AppServer.XtraGrid;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Fillter = AppServer.Commons.WinControlExtention;
using Data.VO.Accounts;
using FDM.Accounts;
using DevExpress.XtraGrid.Columns;
using System.Threading.Tasks;
using Data.VO;
using WinControls;

namespace AccountsProj.Accounts.taxs.TaxReports;
public partial class frmTaxReturnTotal : AppFormBase
{
    public frmTaxReturnTotal()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Rows from the last search; printing passes them through the grid's current filter before
    /// handing them on.
    /// </summary>
    IList<TrialBalanceVO> _list = new List<TrialBalanceVO>();
    TeacherFDM _fdm = new TeacherFDM();
    /// <summary>
    /// Shared filter state. The branch picker writes Branch as soon as a branch is chosen, dgSearch
    /// writes currency and dates, and the print handlers read it back.
    /// </summary>
    TeacherFDM.Search _search = new TeacherFDM.Search();

    /// <summary>
    /// The currency fetch is awaited before the grid is built. Because the handler is async void,
    /// any exception from these steps has to be caught here and shown to the user.
    /// </summary>
    private async void frmTaxReturnTotal_Load(object sender, EventArgs e)
    {
        try
        {
            await beginEdit();
            createGeneralGrid();
            navlayOut();
        }
        catch (Exception ex)
        {
            AppHelper.ShowException(this, ex);
        }
    }

    /// <summary>
    /// Every control in the options panel gets the same left offset, and the window title is
    /// switched to its Arabic text.
    /// </summary>
    void navlayOut()
    {
        if (AppHelper.RightToLeft)
        {
            foreach (Control item in navBarGroupControlContainer1.Controls)
            {
                item.Left = AppHelper.ControlLeftShift;
            }
            Text = "الآقرار الضريبي الإجمالي";
        }
    }

    private async Task beginEdit()
    {
        cbCurrency.DataSourceIList(await _fdm.GetCurrencies(true));
    }
    /// <summary>
    /// The grid width is the form width minus the panel width and a 2% margin. For example, with a
    /// form width of 1395 and a panel width of 270, 1395 × 0.02 = 27.9 converts to 28, so the width
    /// is 1395 − 270 − 28 = 1097. The height drops by three toolbar heights, which is 114 when the
    /// toolbar is 38 high.
    /// </summary>
    private void navBarControl_Resize(object sender, EventArgs e)
    {
        navBarControl.Left = 0;
        gcTaxReturnTotal.Width = this.Width - navBarControl.Width - Convert.ToInt16(this.Width * .02);
        gcTaxReturnTotal.Left = navBarControl.Right;
        gcTaxReturnTotal.Height = this.Height - tsTaxReturnTotal.Height * 3;
    }
    void createGeneralGrid()
    {
        gcTaxReturnTotal.MainView = gvTaxReturnTotal;
        // If the view already has more than one column, the columns were built before. Returning
        // here avoids adding duplicate columns, and it also skips the layout restore at the end.
        if (gvTaxReturnTotal.Columns.Count > 1)
        {
            return;
        }
        GridColumn codeCol = new GridColumn();
        codeCol.VisibleIndex = 0;
        codeCol.Name = "Code";
        codeCol.FieldName = "AccountCode";
        gvTaxReturnTotal.Columns.Add(codeCol);

        GridColumn nameCol = new GridColumn();
        nameCol.VisibleIndex = 1;
        nameCol.Name = "Name";
        nameCol.FieldName = "Name";
        gvTaxReturnTotal.Columns.Add(nameCol);

        GridColumn debitCol = new GridColumn();
        debitCol.VisibleIndex = 2;
        debitCol.Name = "Debit";
        debitCol.FieldName = "Debit";
        gvTaxReturnTotal.Columns.Add(debitCol);
        GridColumn CreditCol = new GridColumn();
        CreditCol.VisibleIndex = 3;
        CreditCol.Name = "Credit";
        CreditCol.FieldName = "Credit";
        gvTaxReturnTotal.Columns.Add(CreditCol);

        GridColumn BDebitCol = new GridColumn();
        BDebitCol.VisibleIndex = 4;
        BDebitCol.Name = "BalanceDebit";
        BDebitCol.FieldName = "BalanceDebit";
        BDebitCol.OptionsColumn.AllowEdit = false;
        gvTaxReturnTotal.Columns.Add(BDebitCol);

        GridColumn BCreditCol = new GridColumn();
        BCreditCol.VisibleIndex = 5;
        BCreditCol.Name = "BalanceCredit";
        BCreditCol.FieldName = "BalanceCredit";
        BCreditCol.OptionsColumn.AllowEdit = false;
        gvTaxReturnTotal.Columns.Add(BCreditCol);

        GridColumn TypeDescCol = new GridColumn();
        TypeDescCol.VisibleIndex = 6;
        TypeDescCol.Name = "AccountTypeDescription";
        TypeDescCol.FieldName = "AccountTypeDescription";
        TypeDescCol.OptionsColumn.AllowEdit = false;
        gvTaxReturnTotal.Columns.Add(TypeDescCol);

        // The string indexer looks columns up by FieldName, so "AccountCode" finds the column even
        // though its Name is "Code".
        if (!AppHelper.RightToLeft)
        {
            gvTaxReturnTotal.Columns["AccountCode"].Caption = "Account Code";
            gvTaxReturnTotal.Columns["Name"].Caption = "Account Name";
            gvTaxReturnTotal.Columns["Debit"].Caption = "Total Debit";
            gvTaxReturnTotal.Columns["Credit"].Caption = "Total Credit";
            gvTaxReturnTotal.Columns["BalanceDebit"].Caption = "Balance Debit";
            gvTaxReturnTotal.Columns["BalanceCredit"].Caption = "Balance Credit";
            gvTaxReturnTotal.Columns["AccountTypeDescription"].Caption = "Account Type";
        }
        else
        {
            gvTaxReturnTotal.Columns["AccountCode"].Caption = "رقم";
            gvTaxReturnTotal.Columns["Name"].Caption = "اسم الحساب";
            gvTaxReturnTotal.Columns["Debit"].Caption = "إجمالي مدين";
            gvTaxReturnTotal.Columns["Credit"].Caption = "إجمالي دائن";
            gvTaxReturnTotal.Columns["BalanceDebit"].Caption = "رصيد مدين";
            gvTaxReturnTotal.Columns["BalanceCredit"].Caption = "رصيد دائن";
            gvTaxReturnTotal.Columns["AccountTypeDescription"].Caption = "النوع";
        }
        // Only the four amount columns get the numeric display format; code, name and type keep
        // their default text display.
        gvTaxReturnTotal.Columns["Debit"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        gvTaxReturnTotal.Columns["Debit"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;
        gvTaxReturnTotal.Columns["Credit"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        gvTaxReturnTotal.Columns["Credit"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;
        gvTaxReturnTotal.Columns["BalanceDebit"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        gvTaxReturnTotal.Columns["BalanceDebit"].DisplayFormat.FormatString = AppHelper. FractionDigitHideZeroShowNegative;
        gvTaxReturnTotal.Columns["BalanceCredit"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        gvTaxReturnTotal.Columns["BalanceCredit"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;

        gvTaxReturnTotal.OptionsBehavior.Editable = false;
        gvTaxReturnTotal.OptionsView.ColumnAutoWidth = false;
        gvTaxReturnTotal.Appearance.HeaderPanel.FontStyleDelta = System.Drawing.FontStyle.Bold;

        // The saved layout is applied only after the columns exist, so saved widths and order can
        // match them. It is keyed by the form Name, the same key OnFormClosing uses when saving.
        AppHelper.RestoreLayoutFromXml(gvTaxReturnTotal, Name);
    }
    protected override void OnFormClosing(FormClosingEventArgs e)
    {
        base.OnFormClosing(e);
        AppHelper.SaveLayoutToXml(gvTaxReturnTotal, Name);
    }
    private async Task dgSearch()
    {
        // The cast takes whatever entity the currency lookup currently holds; with nothing
        // selected, the search gets no currency.
        _search.Currency = (CurrencyVO)cbCurrency.GetSelectedEntity;
        // An empty branch text clears a branch chosen earlier through the picker, so clearing the
        // editor widens the search to all branches.
        if (stbBranch.Text == "")
        {
            _search.Branch = null;
        }
        // Only the date part is kept, so the range starts at midnight of the chosen day.
        _search.From = new DateTime(dtFrom.DateTime.Year, dtFrom.DateTime.Month, dtFrom.DateTime.Day);
        // The end value is the last second of the chosen day, whatever time the editor holds. For
        // example, a day picked at 00:00 becomes 23:59:59 of that same day.
        _search.To = dtToDate.DateTime.Date.AddDays(1).AddSeconds(-1);
        if (string.IsNullOrEmpty(stbBranch.Text))
        {
            _search.Branch = null;
        }
        // _list is replaced before rebinding, so the print handlers work on these new rows.
        _list = await _fdm.GetTaxReturnTotalBy(_search);
        gcTaxReturnTotal.DataSource = _list;
    }
    private void getSearchParamerterForPrint()
    {
        // These values come from _search, not from the editors, so they match the last refresh.
        SearchParameterVO.Instance.FromDate = _search.From;
        SearchParameterVO.Instance.ToDate = _search.To;
        SearchParameterVO.Instance.Type = Text;
    }
    private async void tsTaxReturnTotal_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
    {
        switch (e.ClickedItem.Name)
        {
            case "btnExit":
                Close();
                break;

            case "btnPrint":
                getSearchParamerterForPrint();
                // Only the rows of _list that pass the grid's current filter are handed to
                // currentObj.
                currentObj = gvTaxReturnTotal.GetFilteredDataSource<TrialBalanceVO>(_list);
                break;

            case "btnPrintDefault":
                // Each pair holds a label in the current language and its value. Currency and
                // branch names are null when none is set in _search.
                List<Tuple<string, string>> list = new()
                {
                    new (Text,Text),
                    new (AppHelper.RightToLeft?dtFrom.LabelArabic:dtFrom.Label,_search.From.ToShortDateString()),
                    new ( AppHelper.RightToLeft?dtToDate.LabelArabic:dtToDate.Label,_search.To.ToShortDateString()),
                    new (AppHelper.RightToLeft?cbCurrency.LabelArabic:cbCurrency.Label,_search.Currency?.Name),
                    new (AppHelper.RightToLeft?stbBranch.LabelArabic:stbBranch.Label,_search.Branch?.Name),
                    new (AppHelper.RightToLeft?"":"","")
                };
                PrintDefaultHelper.tupleList = list;
                AppHelper.ShowPrintDefault(gcTaxReturnTotal);
                break;

            case "btnRefresh":
                await dgSearch();
                break;

            case "btnShowCustomization":
                AppHelper.ShowCustomizationGridForm(gvTaxReturnTotal, Name);
                break;
        }
    }
    private void cbFinancialYear_EditValueChanged(object sender, EventArgs e)
    {
        // The date range is updated only while the period lookup has focus. Value changes made
        // from code, with focus elsewhere, leave the date editors alone.
        if(cbFinancialYear.ContainsFocus)
        {
            cbFinancialYear.GetFinancialYear_Start_End(ref dtFrom, ref dtToDate);
        }
    }

    private void stbBranch_SelectClick(object sender, EventArgs e)
    {
        // The picker result is cast with as, so any result that is not a BranchVO sets Branch to
        // null.
        _search.Branch = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.branch, default) as BranchVO;
    }
}
