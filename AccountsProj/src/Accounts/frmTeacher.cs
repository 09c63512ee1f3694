/*
 * Shows a ledger statement for one or more accounts in a read-only DevExpress grid, with a nav-bar
 * panel of filters on the left. Picker handlers and TeacherShow write ids and objects into one
 * shared search object. refreshGrid then copies the remaining control values into it, fetches rows
 * through TeacherFDM and binds them to the grid. The fetched list drives the grid, the custom
 * footer totals, the print data and the default-print header. AppHelper.ObjectList is a shared
 * list that pickers and the representative lookup fill and getCustomerAccount reads, so it must
 * hold the expected items when that method runs. On open, Load builds the grids first, then seeds
 * the filters, and only then may fetch.
 */
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using AppServer.XtraGrid;
using Data;
using Data.VO.Accounts;
using Data.VO.Accounts.Representative;
using Data.VO.Commons;
using Data.VO.Store;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using WinControls;
using static WinControls.Comm.TextEditMaskHelper;
using CommonMethods = Data.CommonMethods;
using WinControls.DevExpressControls;

namespace AccountsProj.Accounts
{
    /// <summary>
    /// PrintAction receives the print routine from the toolbar. currentObj holds the rows to print:
    /// Print sets it and refreshGrid clears it after each fetch, and whether it is null also
    /// decides if an empty account box resets AccountId.
    /// </summary>
    public class frmTeacher : AppFormBase
    {
        /// <summary>
        /// Only the designer controls and their event wiring are created here. The grid columns,
        /// summaries and filter values are set up later in frmTeacher_Load, so none of them exist
        /// right after construction.
        /// </summary>
        public frmTeacher()
        {
            InitializeComponent();
        }

        #region Properites

        /// <summary>
        /// These are seed sources for the first selection. TeacherShow sets them before the form
        /// loads and beginEdit reads them once. Later picks in the filter panel work on _search
        /// directly and do not touch these fields.
        /// </summary>
        private Data.VO.Accounts.AccountVO _account;
        private Data.VO.Accounts.CustomerSupplierVO _customerSupplier;
        private Data.VO.Accounts.TrialBalanceVO _trialBalance;
        /// <summary>
        /// The ledger options are read from the server in beginEdit. Later code indexes them with
        /// fixed keys (GroupByDate, AggregationAccounts, AggregationEntryVouchers, FetchAll,
        /// EnableAging, PeriodCount, PeriodDays), so they have to be loaded before refreshGrid
        /// runs. The values are dynamic, so their types are checked only at run time.
        /// </summary>
        private Dictionary<string, dynamic> _ledgerSetting;

        /// <summary>
        /// Holds the rows of the last fetch. refreshGrid replaces it and Print may swap in a copy
        /// without aging rows. The footer totals are summed from this field at the moment the grid
        /// asks, so after such a print they follow the filtered copy rather than the grid's data
        /// source.
        /// </summary>
        IList<TeacherVO> _list = new List<TeacherVO>();
        /// <summary>
        /// This data access object makes every server call on this form: currencies, settings,
        /// account children, ledger rows, cost centers and a representative's customers.
        /// </summary>
        private FDM.Accounts.TeacherFDM _fdm = new FDM.Accounts.TeacherFDM();
        /// <summary>
        /// One search object lives for the whole form. Handlers add to it and refreshGrid
        /// overwrites most of its fields. Fields that refreshGrid sets only under a condition, such
        /// as AccountId, Branch, Representative and the aging values, keep whatever an earlier step
        /// left there.
        /// </summary>
        private FDM.Accounts.TeacherFDM.Search _search = new FDM.Accounts.TeacherFDM.Search();
        /// <summary>
        /// The default range runs from one year back to now, taken when the form object is created.
        /// TeacherShow may replace either end, and beginEdit copies both into the date editors.
        /// </summary>
        private DateTime _fromDate = DateTime.Now.AddYears(-1);
        private DateTime _toDate = DateTime.Now;
        /// <summary>
        /// A single memo editor is shared by the text columns of the main grid, so long values can
        /// span several lines once RowAutoHeight is turned on in InitFooterSummaries.
        /// </summary>
        private RepositoryItemMemoEdit memoEdit = new RepositoryItemMemoEdit();
        #endregion

        #region Events

        /// <summary>
        /// The handler dispatches on the Name of the clicked toolbar item, so the case strings must
        /// match the item names; an item whose name is not listed does nothing. Because it is async
        /// void, it relies on refreshGrid catching its own exceptions.
        /// </summary>
        private async void tsTeacher_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    // Closing runs OnFormClosing, which saves the grid layout under the form's
                    // Name.
                    Close();
                    break;
                case "btnPrint":
                    // Print is not run here. It is stored in PrintAction, so the base form decides
                    // when it runs.
                    PrintAction = async () => { await Print().TaskOverlay(this); };
                    break;
                case "btnPrintDefault":
                    // The header lines for the default printout come from the rows currently bound
                    // to the grid, not from the selection panels.
                    string? accountCodesCommaSeparated = null;
                    string? accountNamesCommaSeparated = null;
                    string? customerNamesCommaSeparated = null;
                    // The three strings are passed by reference and come back filled with
                    // comma-joined lists built from the rows bound to gcTeacher.
                    getNameList(ref accountCodesCommaSeparated, ref accountNamesCommaSeparated, ref customerNamesCommaSeparated);
                    // Each tuple is a caption and a value pair for the print header. The caption
                    // follows RightToLeft so the header language matches the UI.
                    PrintDefaultHelper.tupleList = new System.Collections.Generic.List<Tuple<string, string>>{
                         new Tuple<string, string>(this.Text, this.Text),
                         new Tuple<string, string>(AppHelper.RightToLeft ? "كود الحساب" : "Account Code", accountCodesCommaSeparated),
                         new Tuple<string, string>(AppHelper.RightToLeft ? "اسم الحساب" : "Account Name", accountNamesCommaSeparated),
                         new Tuple<string, string>(AppHelper.RightToLeft ? "اسم العميل" : "Client Name", customerNamesCommaSeparated),
                         new Tuple<string, string>(AppHelper.RightToLeft ? dtFromDate.LabelArabic : dtFromDate.Label, _search.From.ToShortDateString()),
                         new Tuple<string, string>(AppHelper.RightToLeft ? dtToDate.LabelArabic : dtToDate.Label, _search.To.ToShortDateString()),
                         new Tuple<string, string>(AppHelper.RightToLeft ? cbCurrency.LabelArabic : cbCurrency.Label, _search.Currency.Name),
                         new Tuple<string, string>(AppHelper.RightToLeft ? stbBranch.LabelArabic : stbBranch.Label, _search.Branch?.Name),
                         new Tuple<string, string>(AppHelper.RightToLeft ? "" : "", "")

                     };
                    // The header list is a shared field of PrintDefaultHelper, so it must be
                    // assigned, as above, before ShowPrintDefault is called with gcTeacher.
                    AppHelper.ShowPrintDefault(gcTeacher);
                    break;
                case "btnRefresh":
                    // The grid is fetched again with the current filter values. Nothing happens
                    // when no account is selected.
                    await refreshGrid();
                    break;
                case "btnShowCustomization":
                    // The customization form is given this.Name, the same name that the layout
                    // save and restore use.
                    AppHelper.ShowCustomizationGridForm(gvTeacher, this.Name);
                    break;
            }
        }
        /// <summary>
        /// Prepares the data a print uses and leaves it in currentObj; it does not print anything
        /// itself. PrintAction wraps it in TaskOverlay, so the form shows an overlay while it runs.
        /// </summary>
        private async Task Print()
        {
            // IsFullFetched is turned on for the length of the print and turned off again at the
            // end, so an ordinary refresh always runs with it off. If a step in between throws, it
            // is left on.
            _search.IsFullFetched = true;
            // When Print-Fetch All is checked the list is reloaded before printing. Otherwise the
            // rows already on screen are printed.
            if (cbPrintFetchAll.Checked)
                await refreshGrid();
            if (_list.Count > 0)
            {
                // Every row carries the sums of all rows' LocalCredit and LocalDebit, and the last
                // row's running Balance. With rows A (credit 10) and B (credit 25), every row gets
                // TotalCredit 35. The Count check keeps the index from reaching -1 on an empty list.
                decimal totalCredit = _list.Sum(o => o.LocalCredit), totalDebit = _list.Sum(o => o.LocalDebit);
                // The sums above are taken before the aging filter further down, so any aging rows
                // still in the list at this point count toward them.
                _list.ForEach(o => o.TeacherTotal.TotalCredit = totalCredit);
                _list.ForEach(o => o.TeacherTotal.TotalDebit = totalDebit);
                // TotalBalance comes from the running Balance of the last row in list order. If
                // the Balance values run 10, 35, 20, every row gets 20, the closing figure, not a
                // sum.
                _list.ForEach(o => o.TeacherTotal.TotalBalance = _list[_list.Count - 1].Balance);
            }
            // Aging rows are removed only from the copy that gets printed. The grid keeps its own
            // reference to the earlier list, so the screen still shows them.
            if (!_search.EnableAging)
                _list = _list.Where(o => o.MovementType != MovementTypes.AgingAccount && o.MovementType != MovementTypes.AgingLine).ToList();
            // GetFilteredDataSource takes the grid's current filter into account, so the printout
            // follows what the user has filtered.
            currentObj = gvTeacher.GetFilteredDataSource<TeacherVO>(_list);
            _search.IsFullFetched = false;
        }
        /// <summary>
        /// Builds the account-code, account-name and customer-name lists for the default print
        /// header. It casts gcTeacher.DataSource with as, so the source must be an
        /// IList&lt;TeacherVO&gt;. Any other value, including null before the first fetch, makes
        /// the cast null, and the first Where call then throws.
        /// </summary>
        private void getNameList(ref string? accountCodesCommaSeparated, ref string? accountNamesCommaSeparated, ref string? customerNamesCommaSeparated)
        {
            // Rows whose account code is 0 are left out of the header lists. Rows that have no
            // account get through the filter, but they produce a null name that the next Where
            // removes.
            var accountNames = (gcTeacher.DataSource as IList<Data.VO.Accounts.TeacherVO>)
                                  .Where(o => o.Account == null || o.Account.Code != 0)
                                  .Select(o => o.Account?.Name)
                                  .Where(name => !string.IsNullOrEmpty(name))
                                  .Distinct()
                                  .ToList();
            // Codes are turned into strings before Distinct, so equal codes collapse: rows with
            // account codes 1101, 1101 and 1203 give "1101, 1203". A non-null account always
            // yields a non-empty string here.
            var accountsCodes = (gcTeacher.DataSource as IList<Data.VO.Accounts.TeacherVO>)
                                   .Where(o => o.Account == null || o.Account.Code != 0)
                                   .Select(o => o.Account?.Code.ToString())
                                   .Where(code => !string.IsNullOrEmpty(code))
                                   .Distinct()
                                   .ToList();
            // A null Customer gives a null code. Null is not equal to "", so such rows pass this
            // filter and are dropped only by the name check that follows.
            var customerName = (gcTeacher.DataSource as IList<Data.VO.Accounts.TeacherVO>)
                                   .Where(o => o.Customer?.Code != "")
                                   .Select(o => o.Customer?.Name)
                                   .Where(name => !string.IsNullOrEmpty(name))
                                   .Distinct()
                                   .ToList();
            // If nothing matches, string.Join on an empty list yields an empty string, not null.
            accountNamesCommaSeparated = string.Join(", ", accountNames);
            accountCodesCommaSeparated = string.Join(", ", accountsCodes);
            customerNamesCommaSeparated = string.Join(", ", customerName);
        }
        /// <summary>
        /// The order of steps matters here. The grids must have their columns before beginEdit
        /// fills data sources, and the footer summaries are added before the first refresh so the
        /// totals show on the first load.
        /// </summary>
        private async void frmTeacher_Load(object sender, EventArgs e)
        {
            try
            {
                createSelectedCustomerGrid();
                createSelectedCostCenterGrid();
                createGrid();
                // The invoice-item view gets read-only columns. refreshGrid attaches it under
                // gcTeacher as a detail level when View Invoice Details is checked.
                AppInvoiceHelper.CreateInvoiceItemGrid(ref gvInvoiceItems, isColumnsReadOnly: true);
                // The aging view is prepared here and attached as a detail level by refreshGrid
                // when aging is enabled.
                AppInvoiceHelper.CreateAgingReportGrid(ref gvAgingReport);
                // beginEdit is awaited, so the settings, currencies and seeded ids exist before
                // the representative check and the first refresh below.
                await beginEdit();
                // This is set when TeacherShow was given a representative. That representative's
                // customers and suppliers replace any account selection that beginEdit made.
                if (_search.Representative != null)
                {
                    // The representative's customers and suppliers go into the shared ObjectList,
                    // which getCustomerAccount reads to rebuild CustomerIds and accountIds.
                    AppHelper.ObjectList = (await _fdm.getCustSuppByRepresentative(_search.Representative)).ToList<object>();
                    getCustomerAccount();
                }
                // The first nav-bar group is shown on open. It holds the account, customer, date,
                // period and branch filters.
                navBarControl.ActiveGroup = navBarGroup1;
                // In right-to-left mode every filter control is moved to the same left offset, 10
                // pixels less than ControlLeftShift.
                if (AppHelper.RightToLeft)
                {
                    foreach (Control control in navBarGroupControlContainer1.Controls)
                    {
                        control.Left = AppServer.AppCode.AppHelper.ControlLeftShift - 10;
                    }
                    foreach (Control control in navBarGroupControlContainer2.Controls)
                    {
                        control.Left = AppServer.AppCode.AppHelper.ControlLeftShift - 10;
                    }
                    // The title is set only in right-to-left mode. Otherwise the form keeps the
                    // designer's "Ledger".
                    Text = "كشف الحساب";
                }
                InitFooterSummaries();
                // The grid loads on open only when an account was already picked, either through
                // TeacherShow or by a representative. Otherwise it waits for Refresh.
                if (_search.accountIds.Count > 0)
                    await refreshGrid();

            }
            catch (Exception ex)
            {
                // Any failure while building grids or loading settings is passed to ShowException
                // instead of escaping the async void handler.
                AppHelper.ShowException(this, ex);
            }
        }
        /// <summary>
        /// Two columns, Code and Name, are bound by property name. getCostCenters binds the picked
        /// CostCenterVO items, so those items supply the values.
        /// </summary>
        private void createSelectedCostCenterGrid()
        {
            GridColumn column;
            column = new GridColumn();
            column.VisibleIndex = 0;
            column.Name = "Code";
            column.FieldName = "Code";
            gvCostCenter.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = 1;
            column.Name = "Name";
            column.FieldName = "Name";
            gvCostCenter.Columns.Add(column);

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
            // This side grid is display-only. The selection changes only through stbCostCenter.
            gvCostCenter.OptionsBehavior.Editable = false;
        }
        /// <summary>
        /// This fills the filter controls from the ledger settings. It then seeds the selected
        /// accounts from the first non-null source, in this order: trial balance row, account,
        /// customer/supplier.
        /// </summary>
        private async Task beginEdit()
        {
            // Collects the accounts shown in gcSelectedAccounts for the trial-balance and account
            // paths. The customer path binds its own lists instead.
            IList<AccountVO> accountList = new List<AccountVO>();
            // The currency list is loaded with the base currency selected. refreshGrid later reads
            // the selected item as a CurrencyVO.
            cbCurrency.DataSourceIList<CurrencyVO>(await _fdm.GetCurrencies(selectBaseCurrency: true));
            // TeacherShow may have changed _fromDate and _toDate before Load, so the editors show
            // either those values or the one-year default.
            dtFromDate.DateTime = _fromDate;
            dtToDate.DateTime = _toDate;
            _ledgerSetting = await _fdm.GetLedgerSetting();
            // The settings dictionary may hold null for a key. In that case ?? falls back to
            // unchecked. A key that is missing would throw instead.
            CbGroupByDate.Checked = _ledgerSetting["GroupByDate"] ?? false;
            // Previous balance is always checked on open, whatever the settings hold.
            cbPreviousBalance.Checked = true;
            cbAggregationAccounts.Checked = _ledgerSetting["AggregationAccounts"] ?? false;
            cbAggregationEntryVouchers.Checked = _ledgerSetting["AggregationEntryVouchers"] ?? false;
            // The period list comes from the Periods enum, and cbPeriod_EditValueChanged casts
            // EditValue back to that enum.
            cbPeriod.DataSourceEnum(typeof(SearchParameterVO.Periods));
            // FetchAll is assigned with no null fallback, unlike the checkboxes above.
            cbPrintFetchAll.ToggleOption = _ledgerSetting["FetchAll"];
            // The selected-accounts grid gets its columns here, inside beginEdit, just before any
            // of the branches below bind data to it.
            createSelectedAccountsGrid();
            if (_trialBalance != null)
            {
                // The trial-balance row's Id is used as the account id. A lightweight AccountVO
                // with only Id, Code and the two names is built for display.
                _search.accountIds.Add(_trialBalance.Id);
                accountList.Add(new AccountVO
                {
                    Id = _trialBalance.Id,
                    Code = _trialBalance.AccountCode,
                    LocalName = _trialBalance.LocalName,
                    EnglishName = _trialBalance.EnglishName
                });
                gcSelectedAccounts.DataSource = accountList;
                if (_trialBalance.Customer != null)
                {
                    // A trial-balance row tied to a customer also filters by that customer, and
                    // the customer is listed in the customer grid.
                    _search.CustomerIds.Add(_trialBalance.Customer.Id);
                    var cust = new List<CustomerSupplierVO>
                    {
                        _trialBalance.Customer
                    };
                    gcCustomerSelected.DataSource = cust;
                }
            }
            else if (_account != null)
            {
                // A node account expands to all of its children, and the search replaces
                // accountIds with their ids. A leaf account is added as the only entry.
                if (_account.Type == AccountVO.NodeTypes.Node)
                {
                    // GetChildren is awaited before accountIds is replaced, so the list shown and
                    // the ids searched come from the same result.
                    accountList = await _fdm.GetChildren(_account);
                    _search.accountIds = accountList.Select(o => o.Id).ToList();
                }
                else
                {
                    // Here accountIds is added to rather than replaced, so any ids already in it
                    // stay.
                    _search.accountIds.Add(_account.Id);
                    accountList.Add(new AccountVO
                    {
                        Id = _account.Id,
                        Code = _account.Code,
                        LocalName = _account.LocalName,
                        EnglishName = _account.EnglishName
                    });
                }
                // Both account paths end by showing accountList. In the leaf case it holds the one
                // account.
                gcSelectedAccounts.DataSource = accountList;
            }
            else if (_customerSupplier != null)
            {
                // A customer or supplier passed in goes through the same path as a
                // representative's list. getCustomerAccount works out whether to filter by the
                // customer's own account or by its parent account.
                AppHelper.ObjectList = new List<Object>();
                AppHelper.ObjectList.Add(_customerSupplier);
                getCustomerAccount();
            }
            // The result is not used here. The call is awaited, so it finishes before the form
            // goes on loading.
            await _fdm.GetCustomerSupplierSetting();
        }
        /// <summary>
        /// This builds the main ledger grid by hand. Sorting is turned off on every column, because
        /// the running Balance only makes sense in the order the rows arrive.
        /// </summary>
        private void createGrid()
        {
            // This counter is a Byte. The column count must stay under 256.
            Byte columnIndex = 0;
            DevExpress.XtraGrid.Columns.GridColumn column1;
            column1 = new DevExpress.XtraGrid.Columns.GridColumn();
            // VisibleIndex follows creation order through columnIndex, so a column's screen
            // position is set by where its block sits in this method. Columns created with Visible
            // = false still take an index.
            column1.VisibleIndex = columnIndex++;
            // The column Names below are also used as keys in Columns[...] lookups throughout this
            // form. Renaming one breaks those lookups.
            column1.Name = "BalanceTypeDescrption";
            column1.FieldName = "BalanceTypeDescrption";
            column1.Caption = CommonMethods.HelperName.Status;
            column1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            column1.Visible = false;
            gvTeacher.Columns.Add(column1);

            column1 = new DevExpress.XtraGrid.Columns.GridColumn();
            column1.VisibleIndex = columnIndex++;
            column1.Name = "Balance";
            column1.FieldName = "Balance";
            // Balance comes with the fetched rows as each row's running value. This form only
            // displays it and builds the footer total from debit minus credit.
            column1.OptionsColumn.AllowEdit = false;
            column1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            gvTeacher.Columns.Add(column1);

            column1 = new DevExpress.XtraGrid.Columns.GridColumn();
            column1.VisibleIndex = columnIndex++;
            column1.Name = "LocalCredit";
            column1.FieldName = "LocalCredit";
            column1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            gvTeacher.Columns.Add(column1);

            column1 = new DevExpress.XtraGrid.Columns.GridColumn();
            column1.VisibleIndex = columnIndex++;
            column1.Name = "LocalDebit";
            column1.FieldName = "LocalDebit";
            column1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            gvTeacher.Columns.Add(column1);

            column1 = new DevExpress.XtraGrid.Columns.GridColumn();
            column1.VisibleIndex = columnIndex++;
            column1.Name = "Note";
            column1.FieldName = "Note";
            column1.OptionsColumn.AllowEdit = false;
            column1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // Note uses the shared memo editor, so with RowAutoHeight a long note makes its row
            // taller instead of being cut off.
            column1.ColumnEdit = memoEdit;
            gvTeacher.Columns.Add(column1);

            column1 = new DevExpress.XtraGrid.Columns.GridColumn();
            column1.VisibleIndex = columnIndex++;
            column1.Name = "MovementDate";
            column1.FieldName = "MovementDate";
            column1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            column1.OptionsColumn.AllowEdit = false;
            column1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // The date cells are centred. gvTeacher_CustomColumnDisplayText also blanks them for
            // store and aging rows.
            column1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            column1.ColumnEdit = memoEdit;
            gvTeacher.Columns.Add(column1);

            column1 = new DevExpress.XtraGrid.Columns.GridColumn();
            column1.VisibleIndex = columnIndex++;
            // A dotted FieldName binds to a nested property, here the Code of each row's Account.
            column1.Name = "Account.Code";
            column1.FieldName = "Account.Code";
            column1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            gvTeacher.Columns.Add(column1);

            column1 = new DevExpress.XtraGrid.Columns.GridColumn();
            column1.VisibleIndex = columnIndex++;
            // Account.CodeName is the group column refreshGrid uses when several accounts and at
            // most one customer are selected.
            column1.Name = "Account.CodeName";
            column1.FieldName = "Account.CodeName";
            column1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            column1.Visible = false;
            column1.ColumnEdit = memoEdit;
            gvTeacher.Columns.Add(column1);

            column1 = new DevExpress.XtraGrid.Columns.GridColumn();
            column1.VisibleIndex = columnIndex++;
            column1.Name = "Customer.Code";
            column1.FieldName = "Customer.Code";
            column1.Visible = false;
            column1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            column1.ColumnEdit = memoEdit;
            column1.Caption = CommonMethods.HelperName.CustomerCode;
            gvTeacher.Columns.Add(column1);

            column1 = new DevExpress.XtraGrid.Columns.GridColumn();
            column1.VisibleIndex = columnIndex++;
            // Customer.CodeName is the group column when the search holds more than one customer
            // id.
            column1.Name = "Customer.CodeName";
            column1.FieldName = "Customer.CodeName";
            column1.Visible = false;
            column1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            column1.ColumnEdit = memoEdit;
            column1.Visible = false;
            gvTeacher.Columns.Add(column1);

            column1 = new DevExpress.XtraGrid.Columns.GridColumn();
            column1.VisibleIndex = columnIndex++;
            // stbAccount_SelectClick hides this column before each multi-select and shows it again
            // when a customer-type account is picked.
            column1.Name = "Customer.Name";
            column1.FieldName = "Customer.Name";
            column1.Visible = false;
            column1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            column1.ColumnEdit = memoEdit;
            gvTeacher.Columns.Add(column1);

            column1 = new DevExpress.XtraGrid.Columns.GridColumn();
            column1.VisibleIndex = columnIndex++;
            // stbAccount_SelectClick shows this column only when supplier-type accounts are picked
            // and no customer-type account is.
            column1.Name = "Supplier.Name";
            column1.FieldName = "Supplier.Name";
            column1.Visible = false;
            column1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            column1.ColumnEdit = memoEdit;
            gvTeacher.Columns.Add(column1);

            column1 = new DevExpress.XtraGrid.Columns.GridColumn();
            column1.VisibleIndex = columnIndex++;
            column1.Name = "CustomerSupplier.Name";
            column1.FieldName = "CustomerSupplier.Name";
            column1.Caption = CommonMethods.HelperName.CustomerSupplier;
            column1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            column1.ColumnEdit = memoEdit;
            gvTeacher.Columns.Add(column1);

            column1 = new DevExpress.XtraGrid.Columns.GridColumn();
            column1.VisibleIndex = columnIndex++;
            column1.Name = "CostCenter.Name";
            column1.FieldName = "CostCenter.Name";
            column1.Caption = CommonMethods.HelperName.CostCenter;
            column1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            column1.ColumnEdit = memoEdit;
            gvTeacher.Columns.Add(column1);

            column1 = new DevExpress.XtraGrid.Columns.GridColumn();
            column1.VisibleIndex = columnIndex++;
            column1.Name = "Project.Name";
            column1.FieldName = "Project.Name";
            column1.Caption = CommonMethods.HelperName.Project;
            column1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            column1.ColumnEdit = memoEdit;
            gvTeacher.Columns.Add(column1);

            column1 = new DevExpress.XtraGrid.Columns.GridColumn();
            column1.VisibleIndex = columnIndex++;
            // This column is blanked for store and aging rows by
            // gvTeacher_CustomColumnDisplayText, like MovementDate.
            column1.Name = "MovementNumber";
            column1.FieldName = "MovementNumber";
            column1.OptionsColumn.AllowEdit = false;
            column1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            column1.ColumnEdit = memoEdit;
            gvTeacher.Columns.Add(column1);

            column1 = new DevExpress.XtraGrid.Columns.GridColumn();
            column1.VisibleIndex = columnIndex++;
            column1.Name = "MovementCode";
            column1.FieldName = "MovementCode";
            column1.OptionsColumn.AllowEdit = false;
            column1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            column1.Caption = CommonMethods.HelperName.MovementCode;
            gvTeacher.Columns.Add(column1);

            column1 = new DevExpress.XtraGrid.Columns.GridColumn();
            column1.VisibleIndex = columnIndex++;
            column1.Name = "MovementTypeDescrption";
            column1.FieldName = "MovementTypeDescrption";
            column1.OptionsColumn.AllowEdit = false;
            column1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            gvTeacher.Columns.Add(column1);

            column1 = new DevExpress.XtraGrid.Columns.GridColumn();
            column1.VisibleIndex = columnIndex++;
            column1.Name = "SpecialNumber";
            column1.FieldName = "SpecialNumber";
            column1.OptionsColumn.AllowEdit = false;
            column1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            gvTeacher.Columns.Add(column1);

            column1 = new DevExpress.XtraGrid.Columns.GridColumn();
            column1.VisibleIndex = columnIndex++;
            column1.Name = "Reference";
            column1.FieldName = "Reference";
            column1.OptionsColumn.AllowEdit = false;
            column1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            column1.ColumnEdit = memoEdit;
            gvTeacher.Columns.Add(column1);

            column1 = new DevExpress.XtraGrid.Columns.GridColumn();
            column1.VisibleIndex = columnIndex++;
            column1.Name = "BookNumber";
            column1.FieldName = "BookNumber";
            column1.Caption = CommonMethods.HelperName.BookNumber;
            column1.Visible = false;
            column1.OptionsColumn.AllowEdit = false;
            column1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            gvTeacher.Columns.Add(column1);

            column1 = new DevExpress.XtraGrid.Columns.GridColumn();
            column1.VisibleIndex = columnIndex++;
            column1.Name = "Document";
            column1.FieldName = "Document";
            column1.Caption = CommonMethods.HelperName.Document;
            column1.Visible = false;
            column1.OptionsColumn.AllowEdit = false;
            column1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            gvTeacher.Columns.Add(column1);

            column1 = new DevExpress.XtraGrid.Columns.GridColumn();
            column1.VisibleIndex = columnIndex++;
            column1.Name = "Branch.Code";
            column1.FieldName = "Branch.Code";
            column1.Caption = CommonMethods.HelperName.Code + " " + CommonMethods.HelperName.Branch;
            column1.Visible = false;
            column1.OptionsColumn.AllowEdit = false;
            column1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            gvTeacher.Columns.Add(column1);

            column1 = new DevExpress.XtraGrid.Columns.GridColumn();
            column1.VisibleIndex = columnIndex++;
            column1.Name = "Branch.Name";
            column1.FieldName = "Branch.Name";
            column1.Caption = CommonMethods.HelperName.Branch;
            column1.Visible = false;
            column1.OptionsColumn.AllowEdit = false;
            column1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            gvTeacher.Columns.Add(column1);

            column1 = new DevExpress.XtraGrid.Columns.GridColumn();
            column1.VisibleIndex = columnIndex++;
            column1.Name = "Representative.Name";
            column1.FieldName = "Representative.Name";
            column1.Caption = CommonMethods.HelperName.Representative;
            column1.Visible = false;
            column1.OptionsColumn.AllowEdit = false;
            column1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            gvTeacher.Columns.Add(column1);

            column1 = new DevExpress.XtraGrid.Columns.GridColumn();
            column1.VisibleIndex = columnIndex++;
            column1.Name = "TeacherTypeDescription";
            column1.FieldName = "TeacherTypeDescription";
            column1.Caption = CommonMethods.HelperName.Type;
            column1.Visible = false;
            column1.OptionsColumn.AllowEdit = false;
            column1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            gvTeacher.Columns.Add(column1);

            column1 = new DevExpress.XtraGrid.Columns.GridColumn();
            column1.VisibleIndex = columnIndex++;
            column1.Name = "ChequeNumbers";
            column1.FieldName = "ChequeNumbers";
            column1.Caption = CommonMethods.HelperName.ChequeNumbers;
            column1.Visible = false;
            column1.OptionsColumn.AllowEdit = false;
            column1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            gvTeacher.Columns.Add(column1);

            column1 = new DevExpress.XtraGrid.Columns.GridColumn();
            column1.VisibleIndex = columnIndex++;
            column1.Name = "MovementProperty";
            column1.FieldName = "MovementProperty";
            column1.Caption = CommonMethods.HelperName.MovementProperty;
            column1.Visible = false;
            column1.OptionsColumn.AllowEdit = false;
            column1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            gvTeacher.Columns.Add(column1);

            column1 = new DevExpress.XtraGrid.Columns.GridColumn();
            column1.VisibleIndex = columnIndex++;
            // Name and FieldName differ here. Lookups through Columns[...] must use
            // "invoiceDueDate", while the value comes from Invoice.DueDate.
            column1.Name = "invoiceDueDate";
            column1.FieldName = "Invoice.DueDate";
            column1.Caption = CommonMethods.HelperName.DueDate;
            column1.Visible = false;
            column1.OptionsColumn.AllowEdit = false;
            column1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            gvTeacher.Columns.Add(column1);

            #region currency columns
            // The currency name column is added after the fixed columns, so it takes the next
            // index that the helper picks.
            GridHelper.AddCurrencyNameColumn(gvTeacher, visible: false);
            #endregion
            // Captions are set by Name for a subset of columns. In right-to-left mode
            // Account.CodeName also gets one; in left-to-right mode nothing here sets its caption.
            // Columns not listed keep the caption set in their block above.
            if (!AppHelper.RightToLeft)
            {
                gvTeacher.Columns["Account.Code"].Caption = "Account Code";
                gvTeacher.Columns["LocalDebit"].Caption = "Debit";
                gvTeacher.Columns["LocalCredit"].Caption = "Credit";
                gvTeacher.Columns["Balance"].Caption = "Balance";
                gvTeacher.Columns["MovementDate"].Caption = "MovementDate";
                gvTeacher.Columns["MovementNumber"].Caption = "Movement No";
                gvTeacher.Columns["MovementTypeDescrption"].Caption = "Movement Type";
                gvTeacher.Columns["Customer.Name"].Caption = "Customer";
                gvTeacher.Columns["Supplier.Name"].Caption = "Supplier";
                gvTeacher.Columns["Note"].Caption = "Note";
                gvTeacher.Columns["SpecialNumber"].Caption = "Special Number";
                gvTeacher.Columns["Reference"].Caption = "Reference";
            }
            else
            {
                gvTeacher.Columns["Account.Code"].Caption = "رقم";
                gvTeacher.Columns["Account.CodeName"].Caption = "الحساب";
                gvTeacher.Columns["LocalDebit"].Caption = "مدين";
                gvTeacher.Columns["LocalCredit"].Caption = "دائن";
                gvTeacher.Columns["Balance"].Caption = "رصيد";
                gvTeacher.Columns["MovementDate"].Caption = "التاريخ";
                gvTeacher.Columns["MovementNumber"].Caption = "رقم الحركة";
                gvTeacher.Columns["MovementTypeDescrption"].Caption = "نوع الحركه";
                gvTeacher.Columns["Customer.Name"].Caption = "الزبون";
                gvTeacher.Columns["Supplier.Name"].Caption = "المورد";
                gvTeacher.Columns["Note"].Caption = "البيان";
                gvTeacher.Columns["SpecialNumber"].Caption = "رقم خاص";
                gvTeacher.Columns["Reference"].Caption = "مرجعية";
            }

            gvTeacher.Columns["LocalDebit"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvTeacher.Columns["LocalDebit"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;

            gvTeacher.Columns["LocalCredit"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvTeacher.Columns["LocalCredit"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;

            // Balance uses a format that shows zero, while debit and credit hide zero. This way a
            // zero running balance stays visible.
            gvTeacher.Columns["Balance"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            gvTeacher.Columns["Balance"].DisplayFormat.FormatString = AppHelper.FractionDigitShowZeroShowNegative;

            // Dates use AppHelper.FormatDate only for display. The bound value stays a DateTime.
            gvTeacher.Columns["MovementDate"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gvTeacher.Columns["MovementDate"].DisplayFormat.FormatString = AppHelper.FormatDate;

            // The grid is read-only. Double-click is used to open the source document instead of
            // editing the row.
            gvTeacher.OptionsBehavior.Editable = false;
            // The filter row lets the user narrow the grid. Print follows that filter, while the
            // footer totals are taken from the whole list.
            gvTeacher.OptionsView.ShowAutoFilterRow = true;
            gvTeacher.HorzScrollVisibility = ScrollVisibility.Always;
            gvTeacher.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
            // Auto width is off, so columns keep their own widths and the always-visible
            // horizontal scroll bar reaches those that do not fit.
            gvTeacher.OptionsView.ColumnAutoWidth = false;
            // InitSummaries runs last because it reads the MovementDate column created above.
            InitSummaries();
        }
        /// <summary>
        /// The layout is saved on every close. InitFooterSummaries restores it on the next open
        /// under the same form Name.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            AppHelper.SaveLayoutToXml(this.gvTeacher, this.Name);

        }
        /// <summary>
        /// Clearing and recalculating the group summaries runs each time the date-grouping option
        /// changes. When grouping is off, any date grouping is removed.
        /// </summary>
        private void InitSummaries()
        {
            gvTeacher.GroupSummary.Clear();
            gvTeacher.UpdateGroupSummary();
            if (!CbGroupByDate.Checked)
                gvTeacher.Columns["MovementDate"].GroupIndex = -1;

            // The footer row is turned on here and gets its totals from the custom summaries added
            // in InitFooterSummaries.
            gvTeacher.OptionsView.ShowFooter = true;
            gvTeacher.ExpandAllGroups();
        }
        /// <summary>
        /// If the LocalCredit column already has more than one summary, the summaries and the
        /// layout restore were done before. This early return keeps them from being added twice.
        /// </summary>
        private void InitFooterSummaries()
        {
            gvTeacher.IsShowRowFooters();
            // Group footers are shown for every group, whether it is expanded or collapsed.
            gvTeacher.OptionsView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
            if (gvTeacher.Columns["LocalCredit"].Summary.Count > 1)
                return;
            // The summaries are of type Custom, so gvTeacher_CustomSummaryCalculate supplies their
            // values.
            gvTeacher.Columns["LocalCredit"].Summary.Add(DevExpress.Data.SummaryItemType.Custom, "LocalCredit", AppHelper.FractionGridSummary);
            gvTeacher.Columns["LocalDebit"].Summary.Add(DevExpress.Data.SummaryItemType.Custom, "LocalDebit", AppHelper.FractionGridSummary);
            gvTeacher.Columns["Balance"].Summary.Add(DevExpress.Data.SummaryItemType.Custom, "Balance", AppHelper.FractionGridSummary);
            // The saved layout is restored after the summaries are added, so the layout can apply
            // to them.
            AppHelper.RestoreLayoutFromXml(gvTeacher, this.Name);
            // Row heights then grow to fit the memo-edited text columns.
            gvTeacher.OptionsView.RowAutoHeight = true;
        }
        /// <summary>
        /// This copies the filter controls into _search, fetches the rows and then sets the
        /// grouping. If no accounts are selected it does nothing.
        /// </summary>
        private async Task refreshGrid()
        {
            try
            {
                // With no account selected, the method returns before touching _search or the
                // grid, so the grid keeps showing its last result.
                if (_search.accountIds.Count == 0)
                    return;
                // The free-text code filter comes from the toolbar's tbSearch item, looked up by
                // name.
                _search.Code = tsTeacher.Items["tbSearch"].Text;
                _search.From = dtFromDate.DateTime;
                _search.To = dtToDate.DateTime;
                _search.PreviousBalance = cbPreviousBalance.Checked;
                // The selected item is cast to CurrencyVO. The default print header reads
                // _search.Currency.Name from it later.
                _search.Currency = (CurrencyVO)cbCurrency.GetSelectedEntity;
                // AccountId is cleared only when the account box is empty and no print object is
                // pending.
                if (stbAccount.Text == "" && currentObj == null)
                    _search.AccountId = Guid.Empty;
                // An empty text box means no filter. The stored Branch and Representative objects
                // are dropped even though they were picked earlier.
                if (stbBranch.Text == "")
                    _search.Branch = null;
                _search.GroupByDate = CbGroupByDate.Checked;
                _search.AggregationAccounts = cbAggregationAccounts.Checked;
                _search.AggregationEntryVouchers = cbAggregationEntryVouchers.Checked;
                _search.Note = tbNote.Text;
                _search.Reference = tbReference.Text;
                // An empty representative box drops the representative filter. Customer and
                // account ids that the representative brought in stay in the search.
                if (string.IsNullOrEmpty(stbRepresentative.Text))
                    _search.Representative = null;
                _search.BookNumber = tbBookNumber.Text;
                _search.ViewInvoiceDetails = cbViewInvoiceDetails.Checked;
                // The detail tabs follow the invoice-details option on each refresh. When aging is
                // enabled they are shown again below.
                GridHelper.ShowDetailTabs(gvTeacher, cbViewInvoiceDetails.Checked);
                // The aging settings are read only when the EnableAging key is not null. Otherwise
                // the previous value of EnableAging stays on _search.
                if (_ledgerSetting["EnableAging"] != null)
                {
                    _search.EnableAging = _ledgerSetting["EnableAging"] ?? false;
                    // PeriodCount and PeriodDays are assigned from dynamic values with no
                    // fallback, so their types are checked only at run time.
                    _search.PeriodCount = _ledgerSetting["PeriodCount"];
                    _search.PeriodDays = _ledgerSetting["PeriodDays"];
                }
                _search.PrintFetchAll = cbPrintFetchAll.ToggleOption;
                // The fetch runs under TaskMonitor and is awaited. An exception here lands in the
                // catch below, and the grid keeps its old data source.
                _list = await _fdm.GetTeacherBy(_search).TaskMonitor();
                // The grid is bound to the same list instance as _list, until Print replaces _list
                // with a filtered copy.
                gcTeacher.DataSource = _list;
                // The account box shows the first row's account name only when the search was for
                // a single AccountId.
                stbAccount.Text = (_list.Count > 0 && _search.AccountId != Guid.Empty) ? _list[0].Account.Name : stbAccount.Text;
                // Because currentObj is cleared here, the next refresh with an empty account box
                // also resets AccountId to Guid.Empty.
                currentObj = null;
                if (_search.EnableAging)
                {
                    GridHelper.ShowDetailTabs(gvTeacher, _search.EnableAging);
                    // A detail level is added on every refresh. Refreshing more than once adds it
                    // again.
                    gcTeacher.LevelTree.Nodes.Add("AccountAgingList", gvAgingReport);
                }
                if (cbViewInvoiceDetails.Checked)
                {
                    // Like the aging level, this node is added on each refresh that has invoice
                    // details turned on.
                    gcTeacher.LevelTree.Nodes.Add("InvoiceItemsList", gvInvoiceItems);
                    if (cbExpandInvoiceDetails.Checked)
                    {
                        // Expanding is posted with BeginInvoke so it runs after the grid has bound
                        // the new data source.
                        gcTeacher.BeginInvoke(new MethodInvoker(delegate ()
                        {
                            GridHelper.ExpandedAllMasterRows(gvTeacher);
                        }));
                    }
                }


                // Grouping is cleared first, so each rule below starts from an ungrouped view.
                gvTeacher.ClearGrouping();
                // With a single account the grid is shown flat. Grouping and the account columns
                // are hidden, and the method returns before any group rules below are applied.
                if (_search.accountIds.Count == 1)
                {
                    gvTeacher.OptionsView.ShowGroupPanel = false;
                    gvTeacher.OptionsView.ShowGroupExpandCollapseButtons = false;
                    gvTeacher.Columns["Account.CodeName"].GroupIndex = -1;
                    gvTeacher.Columns["Customer.Name"].GroupIndex = -1;
                    gvTeacher.Columns["Customer.CodeName"].GroupIndex = -1;
                    gvTeacher.Columns["Account.Code"].Visible = false;
                    gvTeacher.Columns["Account.CodeName"].Visible = false;
                    gvTeacher.ExpandAllGroups();
                    return;
                }

                // When more than one customer is selected, the rows are grouped by customer.
                // Otherwise they are grouped by account.
                if (_search.CustomerIds.Count > 1)
                {
                    gvTeacher.OptionsView.ShowGroupPanel = true;
                    gvTeacher.Columns["Customer.CodeName"].GroupIndex = 0;
                    gvTeacher.Columns["Account.CodeName"].GroupIndex = -1;
                    gvTeacher.ExpandAllGroups();
                    return;
                }

                // Example: three accounts with no customer or one customer give CustomerIds.Count
                // of 0 or 1. The rows are then grouped by Account.CodeName, and every group is
                // expanded.
                gvTeacher.OptionsView.ShowGroupPanel = true;

                gvTeacher.Columns["Account.CodeName"].GroupIndex = 0;
                gvTeacher.Columns["Customer.CodeName"].GroupIndex = -1;
                gvTeacher.ExpandAllGroups();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }

        }

        /// <summary>
        /// A double-click opens the source document for the row that has focus. Group rows have
        /// negative handles and are skipped.
        /// </summary>
        private void dgTeacher_DoubleClick(object sender, EventArgs e)
        {
            if (gvTeacher.FocusedRowHandle < 0)
                return;
            // The focused row is cast to TeacherVO. Voucher rows must carry a Voucher and invoice
            // rows an Invoice, because their ids are read without a null check.
            Data.VO.Accounts.TeacherVO teacher = (Data.VO.Accounts.TeacherVO)gvTeacher.GetRow(gvTeacher.FocusedRowHandle);
            InvoiceVO.Kinds? invoiceKind = null;
            // Movement types that no branch below names, such as StoreMovement, PostDatedCheque
            // and the aging rows, open nothing.
            if (teacher.MovementType == MovementTypes.Voucher)
            {
                // Entry vouchers open in frmEntryVoucher with the voucher's property. Receipts and
                // payments share frmVoucher and differ only by the kind passed in.
                frmEntryVoucher frm = new frmEntryVoucher();
                frm.VoucherShowDialog(teacher.Voucher.Id, teacher.Voucher.VoucherProperty, false);
            }
            else if (teacher.MovementType == MovementTypes.Receipt)
            {
                frmVoucher frmReceipt = new frmVoucher();
                frmReceipt.VoucherShowDialog(Data.VO.Accounts.VoucherVO.VoucherKinds.Receipt, teacher.Voucher.Id);
            }
            else if (teacher.MovementType == MovementTypes.Payment)
            {
                frmVoucher frmPayment = new frmVoucher();
                frmPayment.VoucherShowDialog(Data.VO.Accounts.VoucherVO.VoucherKinds.Payment, teacher.Voucher.Id);
            }
            else if (teacher.MovementType == MovementTypes.SalsesInvoice || teacher.MovementType == MovementTypes.PurchaseInvoice ||
                     teacher.MovementType == MovementTypes.SalsesReturn || teacher.MovementType == MovementTypes.PurchaseReturn || teacher.MovementType == MovementTypes.EntryVoucher || teacher.MovementType == MovementTypes.EntryVoucherPOS || teacher.MovementType == MovementTypes.BalanceEqulization)
            {
                // The cast relies on these MovementTypes values matching the InvoiceVO.Kinds
                // values one to one.
                invoiceKind = (InvoiceVO.Kinds)teacher.MovementType;
                // Touch-screen is checked before point-of-sale, so an invoice marked as both opens
                // in the touch form.
                if (teacher.Invoice.InvoiceProperty.IsTouchScreen)
                {
                    var frmTouch = new PointOfSale.frmPointOfSaleTouch();
                    frmTouch.ShowForm(teacher.Invoice.InvoiceProperty, teacher.Invoice.Id, true);
                }
                else if (teacher.Invoice.InvoiceProperty.IsPointOfSale)
                {
                    var form = new PointOfSale.frmPointOfSale();
                    form.ShowForm(teacher.Invoice.InvoiceProperty, teacher.Invoice.Id, true);
                }
                else
                    new Store.frmInvoice().InvoiceShow((InvoiceVO.Kinds)invoiceKind, null, teacher.Invoice.Id, false);
            }
        }

        /// <summary>
        /// The main grid is resized to fill the space beside the nav bar. One percent of the form
        /// width is kept as margin, and the toolbar height is taken off three times.
        /// </summary>
        private void navBarControl1_SizeChanged(object sender, EventArgs e)
        {
            // Example: a form 1000 pixels wide with a 233-pixel nav bar gives a grid width of 1000
            // − 233 − 10 = 757. With a 42-pixel toolbar, the grid height is the form height minus
            // 126.
            navBarControl.Left = 0;
            gcTeacher.Width = this.Width - navBarControl.Width - Convert.ToInt16(this.Width * 0.01);
            gcTeacher.Left = (navBarControl.Right);
            gcTeacher.Height = this.Height - (tsTeacher.Height * 3);
        }

        /// <summary>
        /// If the typed code matches a leaf account, that account becomes the only selection.
        /// Otherwise the multi-select picker opens. If nothing is picked, the current selection is
        /// kept.
        /// </summary>
        private async void stbAccount_SelectClick(object sender, EventArgs e)
        {
            try
            {
                AppHelper.Code = stbAccount.Text;
                AppHelper.ObjectList = new List<Object>();
                // AppHelper.ObjectList is shared. It is reset here and the picker fills it, which
                // is why it is read after ShowEntityMultiSelect.
                var account = await _fdm.GetAccountByCode(stbAccount.Text, AccountVO.NodeTypes.Leaf);
                if (account != null)
                {
                    _search.accountIds.Clear();
                    _search.accountIds.Add(account.Id);
                    AppHelper.ObjectList.Add(account);
                    gcSelectedAccounts.DataSource = AppHelper.ObjectList;
                    // The customer box stays disabled until a customer-type or supplier-type
                    // account is picked through the multi-select path.
                    stbCustomer.Enabled = false;
                    return;
                }
                else
                {
                    // Both the customer and supplier name columns are hidden before the picker
                    // opens. The type checks below show at most one of them again.
                    gvTeacher.Columns["Customer.Name"].Visible = false;
                    gvTeacher.Columns["Supplier.Name"].Visible = false;
                    if (account == null)
                    {
                        // The picker returns the chosen accounts. An empty result returns at once,
                        // so the columns hidden above stay hidden and the selection does not
                        // change.
                        var list = ((WinButtonEdit)sender).ShowEntityMultiSelect<AccountVO>(SearchKinds.Account);
                        if (list.Count == 0)
                            return;
                        // If the picker returned customers or suppliers in ObjectList, they go
                        // through the customer-to-account mapping instead.
                        if (AppHelper.ObjectList.Count > 0 && AppHelper.ObjectList[0] is CustomerSupplierVO)
                        {
                            getCustomerAccount();
                            return;
                        }
                        else
                        {
                            // accountIds is replaced by the ids from the returned list, while the
                            // grid shows ObjectList as the picker filled it.
                            _search.accountIds = list.Select(o => o.Id).ToList();
                            gcSelectedAccounts.DataSource = AppHelper.ObjectList;
                            stbCustomer.Enabled = false;
                            // The customer filter is enabled only when a customer or supplier type
                            // account was picked. If neither was picked, any customer filter is
                            // cleared.
                            if (list.Where(o => o.AccountType == AccountVO.AccountTypes.Customer).ToList().Count > 0)
                            {
                                // Customer accounts are checked first. When both customer and
                                // supplier accounts are picked, only Customer.Name is shown.
                                gvTeacher.Columns["Customer.Name"].Visible = true;
                                stbCustomer.Enabled = true;
                            }
                            else if (list.Where(o => o.AccountType == AccountVO.AccountTypes.Supplier).ToList().Count > 0)
                            {
                                gvTeacher.Columns["Supplier.Name"].Visible = true;
                                stbCustomer.Enabled = true;
                            }
                            else
                            {
                                // With no customer or supplier account among the picks, the
                                // customer filter and its grid are cleared, so old customer ids do
                                // not narrow the new accounts.
                                _search.CustomerIds.Clear();
                                gcCustomerSelected.DataSource = null;
                            }
                        }

                    }
                    else
                    {
                        _search.AccountId = account.Id;
                        stbAccount.Text = account.Name;
                    }
                }
                // ObjectList is reset to null only on the multi-select path. The early return and
                // the customer path keep their list.
                AppHelper.ObjectList = null;
            }
            catch (Exception)
            {

            }
        }


        /// <summary>
        /// Customers that have their own account filter by that account. The others are kept as
        /// CustomerIds, and their parent accounts are used when none of them has its own account.
        /// </summary>
        private void stbCustomer_SelectClick(object sender, EventArgs e)
        {
            // The picker lists customers and suppliers together. An empty pick leaves the current
            // selection as it is.
            var list = ((WinButtonEdit)sender).ShowEntityMultiSelect<CustomerSupplierVO>(SearchKinds.AllCustSupp, true);
            if (list.Count == 0)
                return;
            // Example: customer A has account X with a LocalName, and customer B has no account
            // but a parent with account P. Picking both gives CustomerIds [B] and accountIds [X].
            // P is not used, because accountIds is not empty.
            _search.CustomerIds = list.Where(o => o.Account == null).Select(o => o.Id).ToList();
            // The customer grid shows ObjectList as the picker left it, not the returned list.
            gcCustomerSelected.DataSource = AppHelper.ObjectList;
            _search.accountIds = list.Where(o => o.Account != null && !string.IsNullOrEmpty(o.Account.LocalName)).Select(o => o.Account.Id).ToList();
            if (_search.accountIds.Count > 0)
                gcSelectedAccounts.DataSource = list.Where(o => o.Account != null).Select(o => o.Account).ToList();
            else
            {
                // This branch reads Parent.Account for every item, so each item needs a non-null
                // Parent.
                _search.accountIds = list.Where(o => o.Parent.Account != null).Select(o => o.Parent.Account.Id).ToList();
                gcSelectedAccounts.DataSource = list.Where(o => o.Parent.Account != null).Select(o => o.Parent.Account).ToList();
            }
        }
        /// <summary>
        /// This splits AppHelper.ObjectList. Customers that have an account with a LocalName are
        /// filtered by that account. The rest are filtered by customer id. If no account was found,
        /// the parent accounts are used, without duplicates. ObjectList must contain only
        /// CustomerSupplierVO items.
        /// </summary>
        private void getCustomerAccount()
        {
            // Each item is cast with as. Customers whose account has an empty LocalName are
            // treated like customers with no account and kept in CustomerIds.
            _search.CustomerIds = AppHelper.ObjectList.Select(o => o as CustomerSupplierVO).ToList().Where(o => (o.Account != null && string.IsNullOrEmpty(o.Account.LocalName)) || o.Account == null).Select(o => o.Id).ToList();
            gcCustomerSelected.DataSource = AppHelper.ObjectList;

            _search.accountIds = AppHelper.ObjectList.Select(o => o as CustomerSupplierVO).ToList().Where(o => o.Account != null && !string.IsNullOrEmpty(o.Account.LocalName)).Select(o => o.Account.Id).ToList();
            if (_search.accountIds.Count > 0)
                gcSelectedAccounts.DataSource = AppHelper.ObjectList.Select(o => o as CustomerSupplierVO).ToList().Where(o => o.Account != null).Select(o => o.Account).ToList();
            else
            {
                // Example: customers B and C both have no account and share the parent account P.
                // listAccount then holds P twice, accountIds becomes [P], and after
                // RemoveDuplicatesSet the grid shows P once.
                IList<AccountVO> listAccount = AppHelper.ObjectList.Select(o => o as CustomerSupplierVO).ToList().Where(o => o.Parent.Account != null).Select(o => o.Parent.Account).ToList();
                // The ids are made distinct separately from the list, so the grid and the search
                // list each have each parent account only once.
                _search.accountIds = listAccount.Select(o => o.Id).Distinct().ToList();
                listAccount = listAccount.RemoveDuplicatesSet();
                gcSelectedAccounts.DataSource = listAccount;
            }
        }
        /// <summary>
        /// The two columns bind by the property names Code and Name. That lets both AccountVO lists
        /// and AppHelper.ObjectList be shown here, as long as their items have those properties.
        /// </summary>
        private void createSelectedAccountsGrid()
        {
            DevExpress.XtraGrid.Columns.GridColumn column;
            column = new DevExpress.XtraGrid.Columns.GridColumn();
            column.VisibleIndex = 0;
            column.Name = "Code";
            column.FieldName = "Code";
            gvSelectedAccounts.Columns.Add(column);

            column = new DevExpress.XtraGrid.Columns.GridColumn();
            column.VisibleIndex = 1;
            column.Name = "Name";
            column.FieldName = "Name";
            gvSelectedAccounts.Columns.Add(column);

            if (!AppHelper.RightToLeft)
            {
                gvSelectedAccounts.Columns["Code"].Caption = "Code";
                gvSelectedAccounts.Columns["Name"].Caption = "Account";
            }
            else
            {
                gvSelectedAccounts.Columns["Code"].Caption = "كود";
                gvSelectedAccounts.Columns["Name"].Caption = "حساب";
            }

            gvSelectedAccounts.OptionsBehavior.Editable = false;
        }
        /// <summary>
        /// This uses the same two-column layout as the account grid. It is bound to
        /// AppHelper.ObjectList or to the one-item customer list built from a trial-balance row.
        /// </summary>
        private void createSelectedCustomerGrid()
        {
            DevExpress.XtraGrid.Columns.GridColumn column;
            column = new DevExpress.XtraGrid.Columns.GridColumn();
            column.VisibleIndex = 0;
            column.Name = "Code";
            column.FieldName = "Code";
            gvCustomerSelected.Columns.Add(column);

            column = new DevExpress.XtraGrid.Columns.GridColumn();
            column.VisibleIndex = 1;
            column.Name = "Name";
            column.FieldName = "Name";
            gvCustomerSelected.Columns.Add(column);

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
        /// The currency box's EditValueChanged is wired to this handler, which does nothing. A new
        /// currency takes effect at the next refresh, which reads the selected item.
        /// </summary>
        private void cbCurrency_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// The picked branch replaces _search.Branch. refreshGrid drops it again if the branch box
        /// text is empty at refresh time.
        /// </summary>
        private void stbBranch_SelectClick(object sender, EventArgs e)
        {
            _search.Branch = ((WinButtonEdit)sender).ShowEntitySelect<BranchVO>(SearchKinds.Branch);
        }
        /// <summary>
        /// The totals are worked out from _list itself rather than the visible rows, so a grid
        /// filter does not change them. Group summaries are left to the grid.
        /// </summary>
        private void gvTeacher_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            if (!e.IsTotalSummary)
                return;
            if (((DevExpress.XtraGrid.GridColumnSummaryItem)e.Item).FieldName == "Balance")
            {
                // The total Balance is the sum of debit minus credit, not taken from the last row.
                // For example, debit 100 and credit 40 give 60. Aging rows are left out.
                e.TotalValue = _list.Where(o => o.MovementType != MovementTypes.AgingAccount && o.MovementType != MovementTypes.AgingLine).ToList().Sum(o => o.LocalDebit - o.LocalCredit);
                // TotalValueReady marks the value as final. The early return keeps the field
                // checks below from running for Balance.
                e.TotalValueReady = true;
                return;
            }
            if (((DevExpress.XtraGrid.GridColumnSummaryItem)e.Item).FieldName == "LocalDebit")
            {
                // The debit total leaves aging rows out. With ordinary debits of 100 and 50 and an
                // aging row with debit 30, the footer shows 150.
                e.TotalValue = _list.Where(o => o.MovementType != MovementTypes.AgingLine && o.MovementType != MovementTypes.AgingAccount).ToList().Sum(o => o.LocalDebit);
                e.TotalValueReady = true;
            }
            else if (((DevExpress.XtraGrid.GridColumnSummaryItem)e.Item).FieldName == "LocalCredit")
            {
                e.TotalValue = _list.Where(o => o.MovementType != MovementTypes.AgingAccount && o.MovementType != MovementTypes.AgingLine).ToList().Sum(o => o.LocalCredit);
                e.TotalValueReady = true;
            }
            else
            {
                // Any other custom total sums only the aging rows.
                e.TotalValue = _list.Where(o => o.MovementType == MovementTypes.AgingAccount || o.MovementType == MovementTypes.AgingLine).ToList().Sum(o => o.LocalDebit - o.LocalCredit);
                // Example for the aging total: aging rows with debit 50 and credit 20, and with
                // debit 10 and credit 0, give 30 + 10 = 40.
                e.TotalValueReady = true;
            }
        }

        /// <summary>
        /// This runs for each painted cell. The styling depends only on the row's movement type, so
        /// every cell of a row gets the same look.
        /// </summary>
        private void gvTeacher_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            ColorizeCell(e.Column.FieldName, e.RowHandle, e.Appearance);
        }
        /// <summary>
        /// Special movement types get a fixed background colour and bold centred text. All other
        /// rows are aligned near.
        /// </summary>
        private void ColorizeCell(string fieldName, int rowHandle, object appearanceObject)
        {
            // Negative handles belong to group rows and other special rows, which have no
            // TeacherVO behind them.
            if (rowHandle < 0) return;
            Data.VO.Accounts.TeacherVO teacher = (Data.VO.Accounts.TeacherVO)gvTeacher.GetRow(rowHandle);
            if (teacher == null) return;
            // The appearance arrives as object and is cast with as before its colour, font and
            // alignment are changed.
            DevExpress.Utils.AppearanceObject baseAppearance = appearanceObject as DevExpress.Utils.AppearanceObject;
            switch (teacher.MovementType)
            {
                // The two aging cases fall through to one shared style.
                case MovementTypes.AgingLine:
                case MovementTypes.AgingAccount:
                    baseAppearance.BackColor = Color.GreenYellow;
                    // A new Font object is created for each cell paint.
                    baseAppearance.Font = new Font("Times New Roman", 10F, FontStyle.Bold);
                    baseAppearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
                    baseAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    break;
                case MovementTypes.PostDatedCheque:
                    baseAppearance.BackColor = Color.SeaShell;
                    baseAppearance.Font = new Font("Times New Roman", 10F, FontStyle.Bold);
                    baseAppearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
                    baseAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    break;
                case MovementTypes.StoreMovement:
                    baseAppearance.BackColor = Color.YellowGreen;
                    baseAppearance.Font = new Font("Times New Roman", 10F, FontStyle.Bold);
                    baseAppearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
                    baseAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    break;
                default:
                    // Ordinary rows get near alignment on every cell.
                    baseAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                    break;
            }
        }

        private void gvTeacher_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Negative list indices are not data rows, so they are skipped. That also makes the
            // int.MinValue check below always true.
            if (e.ListSourceRowIndex < 0) return;

            DevExpress.XtraGrid.Views.Base.ColumnView view = sender as DevExpress.XtraGrid.Views.Base.ColumnView;
            // Only these three column Names are handled. Every other column keeps its default
            // text.
            if (e.Column.Name == "MovementDate" || e.Column.Name == "Voucher.Code" || e.Column.Name == "MovementNumber")
            {

                if (e.ListSourceRowIndex != int.MinValue)
                {
                    // Store and aging rows have no meaningful date or number, so those cells are
                    // shown blank.
                    switch ((int)view.GetListSourceRowCellValue(e.ListSourceRowIndex, "MovementType"))
                    {
                        case (int)MovementTypes.StoreMovement:
                            e.DisplayText = "";
                            break;
                        case (int)MovementTypes.AgingLine:
                            e.DisplayText = "";
                            break;
                        case (int)MovementTypes.AgingAccount:
                            e.DisplayText = "";
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// An empty pick returns and leaves the previous cost-center filter in place.
        /// </summary>
        private async void stbCostCenter_SelectClick(object sender, EventArgs e)
        {
            var list = ((WinButtonEdit)sender).ShowEntityMultiSelect<CostCenterVO>(SearchKinds.CostCenter);
            if (list.Count == 0)
                return;
            await getCostCenters(list);
        }
        /// <summary>
        /// A node cost center is expanded through the server into its descendants, and leaf cost
        /// centers are added as they are. The CostCenterIds list is replaced each time, not merged.
        /// </summary>
        private async Task getCostCenters(IList<CostCenterVO> costCenter)
        {
            if (costCenter == null) return;
            // Example: picking node N and leaf L sends [N] to the server. If it returns [N1, N2],
            // L is appended, giving [N1, N2, L].
            var costCenterIdsTree = costCenter.Where(o => o.Type == CostCenterVO.NodeTypes.Node).Select(o => o.Id).ToList();
            _search.CostCenterIds = await _fdm.GetCostCenterByParent(costCenterIdsTree);
            _search.CostCenterIds.AddRange(costCenter.Where(o => o.Type == CostCenterVO.NodeTypes.Leaf).Select(o => o.Id).ToList());
            // The side grid shows the picked items, not the expanded descendants.
            gcCostCenter.DataSource = costCenter;
        }
        private void cbFinancialYear_EditValueChanged(object sender, EventArgs e)
        {
            // The financial-year box writes its start and end dates into the two date editors
            // passed by reference. No refresh follows.
            cbFinancialYear.GetFinancialYear_Start_End(ref dtFromDate, ref dtToDate);
        }


        /// <summary>
        /// The Previous Balance checkbox is wired to this same handler, so toggling it also
        /// rebuilds the summaries.
        /// </summary>
        private void CbGroupByDate_CheckedChanged(object sender, EventArgs e)
        {
            InitSummaries();
        }
        #endregion

        #region Methods
        /// <summary>
        /// This is the entry point that seeds the filters before the form opens. A branch that is
        /// already set is not overwritten by the branch argument.
        /// </summary>
        public void TeacherShow(DateTime? fromDate = null, DateTime? toDate = null, AccountVO account = null, CustomerSupplierVO customerSupplier = null, TrialBalanceVO trialBalance = null, BranchVO? branch = null, RepresentativeVO? representative = null)
        {
            // A null argument keeps the default date.
            if (fromDate != null)
                _fromDate = fromDate.Value;
            if (toDate != null)
                _toDate = toDate.Value;
            _account = account;
            _customerSupplier = customerSupplier;
            _trialBalance = trialBalance;
            if (_search.Branch == null)
                _search.Branch = branch;
            // Representative is overwritten even with null, unlike Branch. When it is set, Load
            // later uses it to load that representative's customers.
            _search.Representative = representative;
            stbBranch.Text = _search.Branch?.Name;
            // This opens the form. frmTeacher_Load and beginEdit read the fields set above when it
            // loads.
            OpenReportForm(this);
        }

        #region Representative

        private async void stbRepresentative_SelectClick(object sender, EventArgs e)
        {
            try
            {
                _search.Representative = ((WinButtonEdit)sender).ShowEntitySelect<RepresentativeVO>(SearchKinds.Representative);
                // When the pick returns null the method returns, and the current account and
                // customer selection stays.
                if (_search.Representative == null)
                    return;
                // Picking a representative replaces the account and customer selection with that
                // representative's customers and suppliers.
                AppHelper.ObjectList = (await _fdm.getCustSuppByRepresentative(_search.Representative)).ToList<object>();
                getCustomerAccount();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        #endregion

        /// <summary>
        /// Day, week, month and year move the from-date back by that span and then refresh. All
        /// moves it back 20 years without refreshing. The to-date is not changed.
        /// </summary>
        private async void cbPeriod_EditValueChanged(object sender, EventArgs e)
        {
            // EditValue is cast straight to the Periods enum, which matches the list set in
            // beginEdit.
            switch ((SearchParameterVO.Periods)cbPeriod.EditValue)
            {
                case SearchParameterVO.Periods.Day:
                    dtFromDate.DateTime = DateTime.Now.AddDays(-1);
                    await refreshGrid();
                    break;
                case SearchParameterVO.Periods.Week:
                    dtFromDate.DateTime = DateTime.Now.AddDays(-7);
                    await refreshGrid();
                    break;
                case SearchParameterVO.Periods.Month:
                    // Month and year use fixed day counts: Month goes 30 days and Year 365 days
                    // back from now, not whole calendar months or years.
                    dtFromDate.DateTime = DateTime.Now.AddDays(-30);
                    await refreshGrid();
                    break;
                case SearchParameterVO.Periods.Year:
                    dtFromDate.DateTime = DateTime.Now.AddDays(-365);
                    await refreshGrid();
                    break;
                case SearchParameterVO.Periods.All:
                    dtFromDate.DateTime = DateTime.Now.AddYears(-20);
                    break;
            }
        }

        /// <summary>
        /// The expansion runs under TaskMonitor. Only checking the box has an effect.
        /// </summary>
        private async void cbExpandInvoiceDetails_CheckedChanged(object sender, EventArgs e)
        {
            await ExpandInvoiceDetails().TaskMonitor(this, false);
        }
        /// <summary>
        /// Only expanding is handled. Unchecking leaves the master rows as they are.
        /// </summary>
        private async Task ExpandInvoiceDetails()
        {
            try
            {
                if (cbExpandInvoiceDetails.Checked)
                {
                    // Expansion is posted with BeginInvoke, as in refreshGrid, so it runs after
                    // the current event has finished.
                    gcTeacher.BeginInvoke(new MethodInvoker(delegate ()
                    {
                        GridHelper.ExpandedAllMasterRows(gvTeacher);
                    }));
                }
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
                return;
            }
        }

        #endregion

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components;
        private WinControls.WinToolStripReportIndex tsTeacher;
        /// <summary>
        /// This is the main grid. Its data source is the TeacherVO list bound in refreshGrid, and
        /// getNameList reads it back from DataSource.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcTeacher;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTeacher;
        private DevExpress.XtraNavBar.NavBarControl navBarControl;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup2;
        private DevExpress.XtraGrid.GridControl gcSelectedAccounts;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSelectedAccounts;
        private DevExpress.XtraGrid.GridControl gcCustomerSelected;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCustomerSelected;
        private DevExpress.XtraNavBar.NavBarItem navBarItem1;
        /// <summary>
        /// Checking or unchecking it re-runs InitSummaries, and each refresh copies its value into
        /// _search.GroupByDate.
        /// </summary>
        private WinControls.WinCheckBox CbGroupByDate;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer2;
        private WinControls.WinCheckBox cbPreviousBalance;
        private WinControls.WinCheckBox cbAggregationAccounts;
        private DevExpress.XtraGrid.GridControl gcCostCenter;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCostCenter;
        private WinControls.WinTextBox tbReference;
        private WinControls.WinTextBox tbNote;
        private WinControls.WinLookUpEdit cbFinancialYear;
        private WinControls.WinCheckBox cbAggregationEntryVouchers;
        private WinControls.WinTextBox tbBookNumber;
        private WinControls.WinLookUpEdit cbPeriod;
        private DevExpress.XtraGrid.Views.Grid.GridView gvInvoiceItems;
        private WinControls.WinCheckBox cbViewInvoiceDetails;
        private WinControls.WinCheckBox cbExpandInvoiceDetails;
        /// <summary>
        /// Both date editors are passed by reference to GetFinancialYear_Start_End, and refreshGrid
        /// reads them into From and To.
        /// </summary>
        private WinControls.DevExpressControls.DevDateEdit dtFromDate;
        private WinControls.DevExpressControls.DevDateEdit dtToDate;
        private WinControls.WinButtonEdit stbAccount;
        private WinControls.WinButtonEdit stbCustomer;
        private WinControls.WinButtonEdit stbBranch;
        private WinControls.WinButtonEdit stbCostCenter;
        private WinControls.WinButtonEdit stbRepresentative;
        private WinControls.WinLookUpEdit cbCurrency;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAgingReport;
        /// <summary>
        /// The designer gives this checkbox the Name "cbFetchAll", which differs from the field
        /// name. The code here reaches it only through the field.
        /// </summary>
        private WinControls.WinCheckBox cbPrintFetchAll;

        /// <summary>
        /// Standard dispose: the container disposes the components registered with it, and the base
        /// class disposes the form and its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control and wires the handlers used above. Some wiring is not obvious from
        /// the names: the Previous Balance checkbox calls CbGroupByDate_CheckedChanged, the
        /// currency box's EditValueChanged calls cbCurrency_SelectedIndexChanged, and a
        /// double-click on gcTeacher calls dgTeacher_DoubleClick. gcTeacher starts with two detail
        /// levels, Level1 for invoice items and Level2 for aging, before refreshGrid adds its own
        /// named nodes. Values such as the date editors' EditValue are replaced by beginEdit on
        /// load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTeacher));
            this.gvInvoiceItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcTeacher = new DevExpress.XtraGrid.GridControl();
            this.gvAgingReport = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gvTeacher = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tsTeacher = new WinControls.WinToolStripReportIndex(this.components);
            this.navBarControl = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup2 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainer2 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.cbPrintFetchAll = new WinControls.WinCheckBox();
            this.cbCurrency = new WinControls.WinLookUpEdit();
            this.stbRepresentative = new WinControls.WinButtonEdit();
            this.stbCostCenter = new WinControls.WinButtonEdit();
            this.cbExpandInvoiceDetails = new WinControls.WinCheckBox();
            this.cbViewInvoiceDetails = new WinControls.WinCheckBox();
            this.tbBookNumber = new WinControls.WinTextBox(this.components);
            this.tbReference = new WinControls.WinTextBox(this.components);
            this.tbNote = new WinControls.WinTextBox(this.components);
            this.gcCostCenter = new DevExpress.XtraGrid.GridControl();
            this.gvCostCenter = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cbPreviousBalance = new WinControls.WinCheckBox();
            this.cbAggregationEntryVouchers = new WinControls.WinCheckBox();
            this.cbAggregationAccounts = new WinControls.WinCheckBox();
            this.CbGroupByDate = new WinControls.WinCheckBox();
            this.navBarItem1 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.stbBranch = new WinControls.WinButtonEdit();
            this.stbCustomer = new WinControls.WinButtonEdit();
            this.stbAccount = new WinControls.WinButtonEdit();
            this.dtToDate = new WinControls.DevExpressControls.DevDateEdit();
            this.dtFromDate = new WinControls.DevExpressControls.DevDateEdit();
            this.cbPeriod = new WinControls.WinLookUpEdit();
            this.cbFinancialYear = new WinControls.WinLookUpEdit();
            this.gcCustomerSelected = new DevExpress.XtraGrid.GridControl();
            this.gvCustomerSelected = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcSelectedAccounts = new DevExpress.XtraGrid.GridControl();
            this.gvSelectedAccounts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            ((System.ComponentModel.ISupportInitialize)(this.gvInvoiceItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTeacher)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAgingReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTeacher)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).BeginInit();
            this.navBarControl.SuspendLayout();
            this.navBarGroupControlContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbRepresentative.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbCostCenter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbBookNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbReference.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCostCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCostCenter)).BeginInit();
            this.navBarGroupControlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFromDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFromDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbFinancialYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCustomerSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCustomerSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSelectedAccounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSelectedAccounts)).BeginInit();
            this.SuspendLayout();
            // 
            // gvInvoiceItems
            // 
            this.gvInvoiceItems.GridControl = this.gcTeacher;
            this.gvInvoiceItems.Name = "gvInvoiceItems";
            // 
            // gcTeacher
            // 
            this.gcTeacher.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.gvInvoiceItems;
            gridLevelNode1.RelationName = "Level1";
            gridLevelNode2.LevelTemplate = this.gvAgingReport;
            gridLevelNode2.RelationName = "Level2";
            this.gcTeacher.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1,
            gridLevelNode2});
            this.gcTeacher.Location = new System.Drawing.Point(233, 42);
            this.gcTeacher.MainView = this.gvTeacher;
            this.gcTeacher.Name = "gcTeacher";
            this.gcTeacher.Size = new System.Drawing.Size(754, 804);
            this.gcTeacher.TabIndex = 7;
            this.gcTeacher.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAgingReport,
            this.gvTeacher,
            this.gvInvoiceItems});
            this.gcTeacher.DoubleClick += new System.EventHandler(this.dgTeacher_DoubleClick);
            // 
            // gvAgingReport
            // 
            this.gvAgingReport.DetailHeight = 303;
            this.gvAgingReport.GridControl = this.gcTeacher;
            this.gvAgingReport.Name = "gvAgingReport";
            // 
            // gvTeacher
            // 
            this.gvTeacher.GridControl = this.gcTeacher;
            this.gvTeacher.Name = "gvTeacher";
            this.gvTeacher.OptionsView.WaitAnimationOptions = DevExpress.XtraEditors.WaitAnimationOptions.Panel;
            this.gvTeacher.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvTeacher_RowCellStyle);
            this.gvTeacher.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gvTeacher_CustomSummaryCalculate);
            this.gvTeacher.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvTeacher_CustomColumnDisplayText);
            // 
            // tsTeacher
            // 
            this.tsTeacher.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.tsTeacher.Location = new System.Drawing.Point(0, 0);
            this.tsTeacher.Name = "tsTeacher";
            this.tsTeacher.Size = new System.Drawing.Size(987, 42);
            this.tsTeacher.TabIndex = 5;
            this.tsTeacher.Text = "winToolStripReportIndex1";
            this.tsTeacher.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsTeacher_ItemClicked);
            // 
            // navBarControl
            // 
            this.navBarControl.ActiveGroup = this.navBarGroup1;
            this.navBarControl.Controls.Add(this.navBarGroupControlContainer1);
            this.navBarControl.Controls.Add(this.navBarGroupControlContainer2);
            this.navBarControl.Dock = System.Windows.Forms.DockStyle.Left;
            this.navBarControl.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup1,
            this.navBarGroup2});
            this.navBarControl.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.navBarItem1});
            this.navBarControl.Location = new System.Drawing.Point(0, 42);
            this.navBarControl.Name = "navBarControl";
            this.navBarControl.OptionsNavPane.ExpandedWidth = 233;
            this.navBarControl.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            this.navBarControl.Size = new System.Drawing.Size(233, 804);
            this.navBarControl.TabIndex = 8;
            this.navBarControl.Text = "Options";
            this.navBarControl.SizeChanged += new System.EventHandler(this.navBarControl1_SizeChanged);
            // 
            // navBarGroup2
            // 
            this.navBarGroup2.Caption = "Options 2";
            this.navBarGroup2.ControlContainer = this.navBarGroupControlContainer2;
            this.navBarGroup2.GroupClientHeight = 677;
            this.navBarGroup2.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("navBarGroup2.ImageOptions.SvgImage")));
            this.navBarGroup2.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem1)});
            this.navBarGroup2.Name = "navBarGroup2";
            // 
            // navBarGroupControlContainer2
            // 
            this.navBarGroupControlContainer2.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.navBarGroupControlContainer2.Appearance.Options.UseBackColor = true;
            this.navBarGroupControlContainer2.Controls.Add(this.cbPrintFetchAll);
            this.navBarGroupControlContainer2.Controls.Add(this.cbCurrency);
            this.navBarGroupControlContainer2.Controls.Add(this.stbRepresentative);
            this.navBarGroupControlContainer2.Controls.Add(this.stbCostCenter);
            this.navBarGroupControlContainer2.Controls.Add(this.cbExpandInvoiceDetails);
            this.navBarGroupControlContainer2.Controls.Add(this.cbViewInvoiceDetails);
            this.navBarGroupControlContainer2.Controls.Add(this.tbBookNumber);
            this.navBarGroupControlContainer2.Controls.Add(this.tbReference);
            this.navBarGroupControlContainer2.Controls.Add(this.tbNote);
            this.navBarGroupControlContainer2.Controls.Add(this.gcCostCenter);
            this.navBarGroupControlContainer2.Controls.Add(this.cbPreviousBalance);
            this.navBarGroupControlContainer2.Controls.Add(this.cbAggregationEntryVouchers);
            this.navBarGroupControlContainer2.Controls.Add(this.cbAggregationAccounts);
            this.navBarGroupControlContainer2.Controls.Add(this.CbGroupByDate);
            this.navBarGroupControlContainer2.Name = "navBarGroupControlContainer2";
            this.navBarGroupControlContainer2.Size = new System.Drawing.Size(233, 719);
            this.navBarGroupControlContainer2.TabIndex = 1;
            // 
            // cbPrintFetchAll
            // 
            this.cbPrintFetchAll.AutoSize = true;
            this.cbPrintFetchAll.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbPrintFetchAll.IsLabelTop = false;
            this.cbPrintFetchAll.Label = "Print-Fetch All";
            this.cbPrintFetchAll.LabelArabic = "جلب الكل";
            this.cbPrintFetchAll.Location = new System.Drawing.Point(192, 511);
            this.cbPrintFetchAll.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbPrintFetchAll.Name = "cbFetchAll";
            this.cbPrintFetchAll.Size = new System.Drawing.Size(15, 14);
            this.cbPrintFetchAll.TabIndex = 2159;
            this.cbPrintFetchAll.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbPrintFetchAll.UseVisualStyleBackColor = true;
            // 
            // cbCurrency
            // 
            this.cbCurrency.EnableTextEntry = false;
            this.cbCurrency.IsFinancialYear = false;
            this.cbCurrency.IsTaxPeriod = false;
            this.cbCurrency.Label = "Currency";
            this.cbCurrency.LabelArabic = "العملة";
            this.cbCurrency.Location = new System.Drawing.Point(94, 99);
            this.cbCurrency.Name = "cbCurrency";
            this.cbCurrency.NullType = WinControls.WinLookUpEdit.NullTypes.None;
            this.cbCurrency.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbCurrency.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.cbCurrency.Properties.Appearance.Options.UseBorderColor = true;
            this.cbCurrency.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbCurrency.SelectItemTrigger = false;
            this.cbCurrency.ShowUnselectedItem = false;
            this.cbCurrency.Size = new System.Drawing.Size(119, 20);
            this.cbCurrency.TabIndex = 2153;
            this.cbCurrency.EditValueChanged += new System.EventHandler(this.cbCurrency_SelectedIndexChanged);
            // 
            // stbRepresentative
            // 
            this.stbRepresentative.Label = "Rep";
            this.stbRepresentative.LabelArabic = "مندوب";
            this.stbRepresentative.Location = new System.Drawing.Point(94, 413);
            this.stbRepresentative.Name = "stbRepresentative";
            this.stbRepresentative.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbRepresentative.Properties.Appearance.Options.UseBorderColor = true;
            this.stbRepresentative.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbRepresentative.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
            this.stbRepresentative.Size = new System.Drawing.Size(114, 20);
            this.stbRepresentative.TabIndex = 2142;
            this.stbRepresentative.SelectClick += new System.EventHandler(this.stbRepresentative_SelectClick);
            // 
            // stbCostCenter
            // 
            this.stbCostCenter.Label = "Cost Center";
            this.stbCostCenter.LabelArabic = "مركز الكلفة";
            this.stbCostCenter.Location = new System.Drawing.Point(94, 126);
            this.stbCostCenter.Name = "stbCostCenter";
            this.stbCostCenter.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbCostCenter.Properties.Appearance.Options.UseBorderColor = true;
            this.stbCostCenter.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbCostCenter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, true, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
            this.stbCostCenter.Size = new System.Drawing.Size(119, 20);
            this.stbCostCenter.TabIndex = 2128;
            this.stbCostCenter.SelectClick += new System.EventHandler(this.stbCostCenter_SelectClick);
            // 
            // cbExpandInvoiceDetails
            // 
            this.cbExpandInvoiceDetails.AutoSize = true;
            this.cbExpandInvoiceDetails.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbExpandInvoiceDetails.IsLabelTop = false;
            this.cbExpandInvoiceDetails.Label = "Expand Invoice Details";
            this.cbExpandInvoiceDetails.LabelArabic = "إضهار تفاصيل الفاتورة";
            this.cbExpandInvoiceDetails.Location = new System.Drawing.Point(193, 487);
            this.cbExpandInvoiceDetails.Name = "cbExpandInvoiceDetails";
            this.cbExpandInvoiceDetails.Size = new System.Drawing.Size(15, 14);
            this.cbExpandInvoiceDetails.TabIndex = 2113;
            this.cbExpandInvoiceDetails.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbExpandInvoiceDetails.UseVisualStyleBackColor = true;
            this.cbExpandInvoiceDetails.CheckedChanged += new System.EventHandler(this.cbExpandInvoiceDetails_CheckedChanged);
            // 
            // cbViewInvoiceDetails
            // 
            this.cbViewInvoiceDetails.AutoSize = true;
            this.cbViewInvoiceDetails.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbViewInvoiceDetails.IsLabelTop = false;
            this.cbViewInvoiceDetails.Label = "View Invoice Details";
            this.cbViewInvoiceDetails.LabelArabic = "عرض تفاصيل الفاتورة";
            this.cbViewInvoiceDetails.Location = new System.Drawing.Point(193, 465);
            this.cbViewInvoiceDetails.Name = "cbViewInvoiceDetails";
            this.cbViewInvoiceDetails.Size = new System.Drawing.Size(15, 14);
            this.cbViewInvoiceDetails.TabIndex = 2113;
            this.cbViewInvoiceDetails.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbViewInvoiceDetails.UseVisualStyleBackColor = true;
            // 
            // tbBookNumber
            // 
            this.tbBookNumber.DecmailRound = 2;
            this.tbBookNumber.DelayedTextChangedTimeout = 0;
            this.tbBookNumber.IsDecmailRound = false;
            this.tbBookNumber.Label = "BookNumber";
            this.tbBookNumber.LabelArabic = "الدفتر";
            this.tbBookNumber.Location = new System.Drawing.Point(94, 439);
            this.tbBookNumber.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbBookNumber.Name = "tbBookNumber";
            this.tbBookNumber.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbBookNumber.Properties.Appearance.Options.UseBorderColor = true;
            this.tbBookNumber.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbBookNumber.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbBookNumber.Size = new System.Drawing.Size(113, 20);
            this.tbBookNumber.TabIndex = 2100;
            // 
            // tbReference
            // 
            this.tbReference.DecmailRound = 2;
            this.tbReference.DelayedTextChangedTimeout = 0;
            this.tbReference.IsDecmailRound = false;
            this.tbReference.Label = "Reference";
            this.tbReference.LabelArabic = "المرجعية";
            this.tbReference.Location = new System.Drawing.Point(94, 387);
            this.tbReference.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbReference.Name = "tbReference";
            this.tbReference.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbReference.Properties.Appearance.Options.UseBorderColor = true;
            this.tbReference.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbReference.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbReference.Size = new System.Drawing.Size(113, 20);
            this.tbReference.TabIndex = 1303;
            // 
            // tbNote
            // 
            this.tbNote.DecmailRound = 2;
            this.tbNote.DelayedTextChangedTimeout = 0;
            this.tbNote.IsDecmailRound = false;
            this.tbNote.Label = "Note";
            this.tbNote.LabelArabic = "البيان";
            this.tbNote.Location = new System.Drawing.Point(94, 361);
            this.tbNote.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbNote.Name = "tbNote";
            this.tbNote.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbNote.Properties.Appearance.Options.UseBorderColor = true;
            this.tbNote.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbNote.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbNote.Size = new System.Drawing.Size(113, 20);
            this.tbNote.TabIndex = 1303;
            // 
            // gcCostCenter
            // 
            this.gcCostCenter.Location = new System.Drawing.Point(4, 155);
            this.gcCostCenter.MainView = this.gvCostCenter;
            this.gcCostCenter.Name = "gcCostCenter";
            this.gcCostCenter.Size = new System.Drawing.Size(209, 200);
            this.gcCostCenter.TabIndex = 1295;
            this.gcCostCenter.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCostCenter});
            // 
            // gvCostCenter
            // 
            this.gvCostCenter.GridControl = this.gcCostCenter;
            this.gvCostCenter.Name = "gvCostCenter";
            this.gvCostCenter.OptionsView.ShowGroupPanel = false;
            // 
            // cbPreviousBalance
            // 
            this.cbPreviousBalance.AutoSize = true;
            this.cbPreviousBalance.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbPreviousBalance.IsLabelTop = false;
            this.cbPreviousBalance.Label = "Previous Balance";
            this.cbPreviousBalance.LabelArabic = "الرصيد السابق";
            this.cbPreviousBalance.Location = new System.Drawing.Point(193, 37);
            this.cbPreviousBalance.Name = "cbPreviousBalance";
            this.cbPreviousBalance.Size = new System.Drawing.Size(15, 14);
            this.cbPreviousBalance.TabIndex = 9;
            this.cbPreviousBalance.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbPreviousBalance.UseVisualStyleBackColor = true;
            this.cbPreviousBalance.CheckedChanged += new System.EventHandler(this.CbGroupByDate_CheckedChanged);
            // 
            // cbAggregationEntryVouchers
            // 
            this.cbAggregationEntryVouchers.AutoSize = true;
            this.cbAggregationEntryVouchers.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbAggregationEntryVouchers.IsLabelTop = false;
            this.cbAggregationEntryVouchers.Label = "Aggregate JV";
            this.cbAggregationEntryVouchers.LabelArabic = "تجميع سندات القيد";
            this.cbAggregationEntryVouchers.Location = new System.Drawing.Point(193, 79);
            this.cbAggregationEntryVouchers.Name = "cbAggregationEntryVouchers";
            this.cbAggregationEntryVouchers.Size = new System.Drawing.Size(15, 14);
            this.cbAggregationEntryVouchers.TabIndex = 9;
            this.cbAggregationEntryVouchers.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbAggregationEntryVouchers.UseVisualStyleBackColor = true;
            // 
            // cbAggregationAccounts
            // 
            this.cbAggregationAccounts.AutoSize = true;
            this.cbAggregationAccounts.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbAggregationAccounts.IsLabelTop = false;
            this.cbAggregationAccounts.Label = "Aggregation Acc";
            this.cbAggregationAccounts.LabelArabic = "تجميع الحسابات";
            this.cbAggregationAccounts.Location = new System.Drawing.Point(193, 57);
            this.cbAggregationAccounts.Name = "cbAggregationAccounts";
            this.cbAggregationAccounts.Size = new System.Drawing.Size(15, 14);
            this.cbAggregationAccounts.TabIndex = 9;
            this.cbAggregationAccounts.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbAggregationAccounts.UseVisualStyleBackColor = true;
            // 
            // CbGroupByDate
            // 
            this.CbGroupByDate.AutoSize = true;
            this.CbGroupByDate.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.CbGroupByDate.IsLabelTop = false;
            this.CbGroupByDate.Label = "Monthly Total";
            this.CbGroupByDate.LabelArabic = "مجاميع الاشهر";
            this.CbGroupByDate.Location = new System.Drawing.Point(193, 17);
            this.CbGroupByDate.Name = "CbGroupByDate";
            this.CbGroupByDate.Size = new System.Drawing.Size(15, 14);
            this.CbGroupByDate.TabIndex = 9;
            this.CbGroupByDate.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.CbGroupByDate.UseVisualStyleBackColor = true;
            this.CbGroupByDate.CheckedChanged += new System.EventHandler(this.CbGroupByDate_CheckedChanged);
            // 
            // navBarItem1
            // 
            this.navBarItem1.Caption = "navBarItem1";
            this.navBarItem1.Name = "navBarItem1";
            // 
            // navBarGroupControlContainer1
            // 
            this.navBarGroupControlContainer1.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.navBarGroupControlContainer1.Appearance.Options.UseBackColor = true;
            this.navBarGroupControlContainer1.Controls.Add(this.stbBranch);
            this.navBarGroupControlContainer1.Controls.Add(this.stbCustomer);
            this.navBarGroupControlContainer1.Controls.Add(this.stbAccount);
            this.navBarGroupControlContainer1.Controls.Add(this.dtToDate);
            this.navBarGroupControlContainer1.Controls.Add(this.dtFromDate);
            this.navBarGroupControlContainer1.Controls.Add(this.cbPeriod);
            this.navBarGroupControlContainer1.Controls.Add(this.cbFinancialYear);
            this.navBarGroupControlContainer1.Controls.Add(this.gcCustomerSelected);
            this.navBarGroupControlContainer1.Controls.Add(this.gcSelectedAccounts);
            this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            this.navBarGroupControlContainer1.Size = new System.Drawing.Size(233, 719);
            this.navBarGroupControlContainer1.TabIndex = 0;
            // 
            // stbBranch
            // 
            this.stbBranch.Label = "Branch";
            this.stbBranch.LabelArabic = "الفرع";
            this.stbBranch.Location = new System.Drawing.Point(85, 579);
            this.stbBranch.Name = "stbBranch";
            this.stbBranch.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbBranch.Properties.Appearance.Options.UseBorderColor = true;
            this.stbBranch.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, true, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
            this.stbBranch.Size = new System.Drawing.Size(130, 20);
            this.stbBranch.TabIndex = 1621;
            this.stbBranch.SelectClick += new System.EventHandler(this.stbBranch_SelectClick);
            // 
            // stbCustomer
            // 
            this.stbCustomer.Label = "Customer";
            this.stbCustomer.LabelArabic = "الزبون";
            this.stbCustomer.Location = new System.Drawing.Point(85, 346);
            this.stbCustomer.Name = "stbCustomer";
            this.stbCustomer.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbCustomer.Properties.Appearance.Options.UseBorderColor = true;
            this.stbCustomer.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, true, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
            this.stbCustomer.Size = new System.Drawing.Size(130, 20);
            this.stbCustomer.TabIndex = 1619;
            this.stbCustomer.SelectClick += new System.EventHandler(this.stbCustomer_SelectClick);
            // 
            // stbAccount
            // 
            this.stbAccount.Label = "Account";
            this.stbAccount.LabelArabic = "الحساب";
            this.stbAccount.Location = new System.Drawing.Point(85, 15);
            this.stbAccount.Name = "stbAccount";
            this.stbAccount.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbAccount.Properties.Appearance.Options.UseBorderColor = true;
            this.stbAccount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, true, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
            this.stbAccount.Size = new System.Drawing.Size(130, 20);
            this.stbAccount.TabIndex = 9;
            this.stbAccount.SelectClick += new System.EventHandler(this.stbAccount_SelectClick);
            // 
            // dtToDate
            // 
            this.dtToDate.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
            this.dtToDate.EditValue = new System.DateTime(2025, 7, 1, 13, 47, 12, 707);
            this.dtToDate.Label = "To date";
            this.dtToDate.LabelArabic = "الى تاريخ";
            this.dtToDate.Location = new System.Drawing.Point(85, 115);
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
            this.dtToDate.Size = new System.Drawing.Size(130, 20);
            this.dtToDate.TabIndex = 1610;
            // 
            // dtFromDate
            // 
            this.dtFromDate.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
            this.dtFromDate.EditValue = new System.DateTime(2025, 7, 1, 13, 47, 12, 726);
            this.dtFromDate.Label = "From date";
            this.dtFromDate.LabelArabic = "من تاريخ";
            this.dtFromDate.Location = new System.Drawing.Point(85, 90);
            this.dtFromDate.Name = "dtFromDate";
            this.dtFromDate.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.dtFromDate.Properties.Appearance.Options.UseBorderColor = true;
            this.dtFromDate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.dtFromDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFromDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFromDate.Properties.MaskSettings.Set("mask", "d");
            this.dtFromDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtFromDate.Size = new System.Drawing.Size(130, 20);
            this.dtFromDate.TabIndex = 1608;
            // 
            // cbPeriod
            // 
            this.cbPeriod.EnableTextEntry = false;
            this.cbPeriod.IsFinancialYear = false;
            this.cbPeriod.IsTaxPeriod = false;
            this.cbPeriod.Label = "Period";
            this.cbPeriod.LabelArabic = "الفترة";
            this.cbPeriod.Location = new System.Drawing.Point(85, 65);
            this.cbPeriod.Name = "cbPeriod";
            this.cbPeriod.NullType = WinControls.WinLookUpEdit.NullTypes.None;
            this.cbPeriod.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbPeriod.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.cbPeriod.Properties.Appearance.Options.UseBorderColor = true;
            this.cbPeriod.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbPeriod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbPeriod.SelectItemTrigger = false;
            this.cbPeriod.ShowUnselectedItem = false;
            this.cbPeriod.Size = new System.Drawing.Size(130, 20);
            this.cbPeriod.TabIndex = 1599;
            this.cbPeriod.EditValueChanged += new System.EventHandler(this.cbPeriod_EditValueChanged);
            // 
            // cbFinancialYear
            // 
            this.cbFinancialYear.EnableTextEntry = false;
            this.cbFinancialYear.IsFinancialYear = true;
            this.cbFinancialYear.IsTaxPeriod = false;
            this.cbFinancialYear.Label = "Financial Year";
            this.cbFinancialYear.LabelArabic = "السنوات المالية";
            this.cbFinancialYear.Location = new System.Drawing.Point(85, 40);
            this.cbFinancialYear.Name = "cbFinancialYear";
            this.cbFinancialYear.NullType = WinControls.WinLookUpEdit.NullTypes.None;
            this.cbFinancialYear.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbFinancialYear.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.cbFinancialYear.Properties.Appearance.Options.UseBorderColor = true;
            this.cbFinancialYear.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbFinancialYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbFinancialYear.SelectItemTrigger = false;
            this.cbFinancialYear.ShowUnselectedItem = true;
            this.cbFinancialYear.Size = new System.Drawing.Size(130, 20);
            this.cbFinancialYear.TabIndex = 1589;
            this.cbFinancialYear.EditValueChanged += new System.EventHandler(this.cbFinancialYear_EditValueChanged);
            // 
            // gcCustomerSelected
            // 
            this.gcCustomerSelected.Location = new System.Drawing.Point(-5, 372);
            this.gcCustomerSelected.MainView = this.gvCustomerSelected;
            this.gcCustomerSelected.Name = "gcCustomerSelected";
            this.gcCustomerSelected.Size = new System.Drawing.Size(220, 200);
            this.gcCustomerSelected.TabIndex = 1140;
            this.gcCustomerSelected.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCustomerSelected});
            // 
            // gvCustomerSelected
            // 
            this.gvCustomerSelected.GridControl = this.gcCustomerSelected;
            this.gvCustomerSelected.Name = "gvCustomerSelected";
            this.gvCustomerSelected.OptionsView.ShowGroupPanel = false;
            // 
            // gcSelectedAccounts
            // 
            this.gcSelectedAccounts.Location = new System.Drawing.Point(0, 140);
            this.gcSelectedAccounts.MainView = this.gvSelectedAccounts;
            this.gcSelectedAccounts.Name = "gcSelectedAccounts";
            this.gcSelectedAccounts.Size = new System.Drawing.Size(215, 200);
            this.gcSelectedAccounts.TabIndex = 1116;
            this.gcSelectedAccounts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSelectedAccounts});
            // 
            // gvSelectedAccounts
            // 
            this.gvSelectedAccounts.GridControl = this.gcSelectedAccounts;
            this.gvSelectedAccounts.Name = "gvSelectedAccounts";
            this.gvSelectedAccounts.OptionsView.ShowGroupPanel = false;
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Caption = "Options";
            this.navBarGroup1.ControlContainer = this.navBarGroupControlContainer1;
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.GroupClientHeight = 677;
            this.navBarGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("navBarGroup1.ImageOptions.SvgImage")));
            this.navBarGroup1.Name = "navBarGroup1";
            // 
            // frmTeacher
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(987, 846);
            this.Controls.Add(this.gcTeacher);
            this.Controls.Add(this.navBarControl);
            this.Controls.Add(this.tsTeacher);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "frmTeacher";
            this.Text = "Ledger";
            this.Load += new System.EventHandler(this.frmTeacher_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gvInvoiceItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTeacher)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAgingReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTeacher)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).EndInit();
            this.navBarControl.ResumeLayout(false);
            this.navBarGroupControlContainer2.ResumeLayout(false);
            this.navBarGroupControlContainer2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbRepresentative.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbCostCenter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbBookNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbReference.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCostCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCostCenter)).EndInit();
            this.navBarGroupControlContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFromDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFromDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbFinancialYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCustomerSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCustomerSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSelectedAccounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSelectedAccounts)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
