/*
 * Shows a trial balance in a grid whose layout depends on the selected report type: General,
 * Monthly, Compare or Yearly. On load the form adds a Ledger toolbar button, fills the filter
 * lookups, builds the grid for the current type and runs the first search. Each search copies the
 * filter controls into the shared _search object, rebuilds the grid after the first load, asks
 * _fdm for rows and binds them to gcTrialBalance. General uses the designer's gvTrialBalance,
 * which is built once; the other types put a new banded view into bandedGridView on each build.
 * Row colouring and printing read the _list that the last search returned.
 */
using AppServer.BaseForm;
using AppServer.Commons;
using Data;
using Data.CommonMethods;
using Data.VO.Commons;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using FDM.Accounts;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using WinControls;
using static Data.VO.Accounts.AccountVO;
using static Data.VO.Accounts.TrialBalanceVO;
using DevExpress.XtraGrid.Views.Base;
using Data.VO.Accounts;
using AppServer.AppCode;
using AppServer.XtraGrid;
using DevExpress.Utils;

namespace AccountsProj.Accounts
{
    public partial class frmTrialBalance : AppFormBase
    {
        #region Fields
        /// <summary>
        /// Holds the rows from the most recent GetTrialBalanceBy call. It is the grid's data
        /// source. The row-style handler indexes into it by row handle, and the print path filters
        /// it through the active view.
        /// </summary>
        IList<TrialBalanceVO> _list = new List<TrialBalanceVO>();
        /// <summary>
        /// Stays false until the first dgSearch finishes or fails. While it is false, dgSearch
        /// skips setGrid because beginEdit has only just built the grid. After that, every search
        /// rebuilds the grid, so a changed type or date range reshapes the columns.
        /// </summary>
        private bool _isLoaded;
        private int columnWidth;
        TeacherFDM _fdm = new TeacherFDM();
        /// <summary>
        /// The one filter object that all handlers share. The branch and parent-account select
        /// handlers write into it directly, and setGrid and setFirstOfMonth set its Type. dgSearch
        /// fills the remaining fields before passing it to _fdm. A branch or parent chosen earlier
        /// stays here until the matching text box is found empty.
        /// </summary>
        TeacherFDM.Search _search = new TeacherFDM.Search();
        /// <summary>
        /// Each of the three banded builds puts a new BandedGridView here. CreateBand, the captions
        /// and the print path always work on whichever instance was assigned last, and the previous
        /// view is dropped from MainView.
        /// </summary>
        BandedGridView bandedGridView = new BandedGridView();
        /// <summary>
        /// One memo repository item shared as the editor of every General-grid column. The WordWrap
        /// set while building the Name column therefore applies to all of those columns. Together
        /// with RowAutoHeight, it lets long text wrap and makes the row taller.
        /// </summary>
        RepositoryItemMemoEdit memoEdit = new RepositoryItemMemoEdit();
        #endregion

        public frmTrialBalance()
        {
            // The designer creates the filter controls and the grid and wires their events. The
            // grid columns are not created here; setGrid creates them during load.
            InitializeComponent();

        }

        private async void frmTrialBalance_Load(object sender, EventArgs e)
        {
            // Order matters here. beginEdit must fill cbTypes before its setGrid reads the type.
            // dgSearch runs last so that the first query uses the filled lookups and the default
            // dates. Because this is an async void handler, an exception from any awaited step is
            // caught here and shown instead of reaching the message loop.
            try
            {
                tsTrialBalanceItems();
                await beginEdit();
                // In right-to-left mode, every filter control in the side panel is moved to the
                // same left offset, and the window title is replaced with its right-to-left text.
                if (AppServer.AppCode.AppHelper.RightToLeft)
                {
                    foreach (Control cntrl in navBarGroupControlContainer1.Controls)
                        cntrl.Left = AppServer.AppCode.AppHelper.ControlLeftShift;
                    Text = "ميزان المراجعة";
                }
                await dgSearch();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Adds the Ledger button in code. Its Name btnLedger is the key that
        /// winToolStripReportIndex1_ItemClicked switches on, so renaming it disconnects the click.
        /// The text choice reads the form's own RightToLeft property, not AppHelper.RightToLeft
        /// like the rest of the form.
        /// </summary>
        void tsTrialBalanceItems()
        {
            var btnLedger = new ToolStripButton();
            btnLedger.Text = "Ledger";
            if (RightToLeft == RightToLeft.Yes)
                btnLedger.Text = "الاستاذ";
            btnLedger.Name = "btnLedger";
            btnLedger.TextImageRelation = TextImageRelation.ImageAboveText;
            btnLedger.ImageTransparentColor = Color.Magenta;
            btnLedger.Image = Properties.Resources.ledger;
            // Insert at position 2 requires the report toolbar to already hold at least two items.
            tsTrialBalance.Items.Insert(2, btnLedger);
        }

        /// <summary>
        /// Prepares the filter controls and builds the first grid. setGrid must come last because
        /// it casts cbTypes.EditValue, which needs the types lookup filled first.
        /// </summary>
        private async Task beginEdit()
        {
            cbTypes.DataSourceEnum(typeof(TrialBalanceVO.Types));
            // From defaults to one month before now. To keeps the value set in the designer.
            dtFrom.DateTime = DateTime.Now.AddMonths(-1);
            // Currencies are loaded asynchronously: active ones only, with the internal currency
            // excluded. The currency lookup is ready before the first dgSearch reads it.
            cbCurrency.DataSourceIList(await _fdm.GetCurrencies(active: true, internalCurrency: false));
            cbAccountLevel.DataSourceEnumKeyValue(new TrialBalanceVO().AccountLevel);
            // The level lookup starts disabled and is enabled only by checking Show Parents.
            // dgSearch sends level 100 whenever this box is disabled.
            cbAccountLevel.Enabled = false;
            setGrid();
        }

        /// <summary>
        /// Chooses and builds the grid layout for the selected type. A type outside the four
        /// checked values leaves the current MainView unchanged.
        /// </summary>
        void setGrid()
        {
            _search.Type = (TrialBalanceVO.Types)cbTypes.EditValue;
            // An empty branch box clears the branch filter. This is how clearing the box with its
            // delete button reaches the search.
            if (stbBranch.Text == "")
                _search.Branch = null;
            if (_search.Type == TrialBalanceVO.Types.Compare)
                createGridMonthlyComparison();
            else if (_search.Type == TrialBalanceVO.Types.General)
                createGeneralGrid();
            else if (_search.Type == TrialBalanceVO.Types.Monthly)
                createMonthlyGrid();
            else if (_search.Type == TrialBalanceVO.Types.Yearly)
                createYearlyGrid();
        }

        /// <summary>
        /// Adds one header band to the current bandedGridView and places the given columns under it
        /// in order. Every width is forced to 150, or to 250 for a column whose Name is exactly
        /// Name. This replaces any width set while the column was built: the Monthly grid's 200 and
        /// the Compare grid's 100 for the name both become 250. The code column's Name is Code, not
        /// AccountCode, so it gets 150.
        /// </summary>
        void CreateBand(string caption, BandedGridColumn[] columns)
        {
            var band = bandedGridView.Bands.AddBand(caption);
            // Only the band header is made bold. The view's own header panel gets its bold setting
            // in each build method.
            band.AppearanceHeader.FontStyleDelta = FontStyle.Bold;
            foreach (var column in columns)
            {
                column.Width = 150;
                if (column.Name.Equals("Name"))
                    column.Width = 250;
                band.Columns.Add(column);
            }
        }
        #region فض
        /// <summary>
        /// Builds the flat General layout on the designer view gvTrialBalance. MainView is switched
        /// back first, so returning from a banded type works even when the columns already exist.
        /// </summary>
        void createGeneralGrid()
        {
            gcTrialBalance.MainView = gvTrialBalance;
            int columnIndex = 0;
            // Column creation runs once per form. After the first build the view holds eleven
            // columns, so later calls stop here after re-attaching the view. Because of this, the
            // CustomDrawCell subscription below is never added twice.
            if (gvTrialBalance.Columns.Count > 1)
            {
                return;
            }
            gvTrialBalance.CustomDrawCell += GvTrialBalance_CustomDrawCell;
            var colAccountCode = new GridColumn();
            // columnIndex starts at 0 and is post-incremented for each column, so the code gets
            // index 0, the name 1, and so on up to the type description at 10.
            colAccountCode.VisibleIndex = columnIndex++;
            colAccountCode.Name = "Code";
            colAccountCode.FieldName = "AccountCode";
            colAccountCode.ColumnEdit = memoEdit;
            colAccountCode.Caption = HelperName.AccountCode;



            gvTrialBalance.Columns.Add(colAccountCode);
            var colName = new GridColumn();
            colName.VisibleIndex = columnIndex++;
            colName.Name = "Name";
            colName.FieldName = "Name";
            memoEdit.WordWrap = true;
            colName.ColumnEdit = memoEdit;
            colName.Caption = HelperName.AccountName;
            gvTrialBalance.Columns.Add(colName);

            var OpeningBalanceDebit = new GridColumn();
            OpeningBalanceDebit.VisibleIndex = columnIndex++;
            OpeningBalanceDebit.Name = " ";
            OpeningBalanceDebit.FieldName = "OpeningBalanceDebit";
            OpeningBalanceDebit.ColumnEdit = memoEdit;
            OpeningBalanceDebit.Caption = HelperName.OpeningBalanceDebit;
            OpeningBalanceDebit.AddDisplayFormat_HideZeroShowNegative();

            gvTrialBalance.Columns.Add(OpeningBalanceDebit);

            var OpeningBalanceCredit = new GridColumn();
            OpeningBalanceCredit.VisibleIndex = columnIndex++;
            OpeningBalanceCredit.Name = "OpeningBalanceCredit";
            OpeningBalanceCredit.FieldName = "OpeningBalanceCredit";
            OpeningBalanceCredit.ColumnEdit = memoEdit;
            OpeningBalanceCredit.Caption = HelperName.OpeningBalanceCredit;
            OpeningBalanceCredit.AddDisplayFormat_HideZeroShowNegative();

            gvTrialBalance.Columns.Add(OpeningBalanceCredit);

            var colDebit = new GridColumn();
            colDebit.VisibleIndex = columnIndex++;
            colDebit.Name = "Debit";
            colDebit.FieldName = "Debit";
            colDebit.ColumnEdit = memoEdit;
            colDebit.Caption = HelperName.TotalDebit;
            colDebit.AddDisplayFormat_HideZeroShowNegative();

            gvTrialBalance.Columns.Add(colDebit);
            var colCredit = new GridColumn();
            colCredit.VisibleIndex = columnIndex++;
            colCredit.Name = "Credit";
            colCredit.FieldName = "Credit";
            colCredit.ColumnEdit = memoEdit;
            colCredit.Caption = HelperName.TotalCredit;
            colCredit.AddDisplayFormat_HideZeroShowNegative();

            gvTrialBalance.Columns.Add(colCredit);
            var colBalanceDebit = new GridColumn();
            colBalanceDebit.VisibleIndex = columnIndex++;
            colBalanceDebit.Name = "BalanceDebit";
            colBalanceDebit.FieldName = "BalanceDebit";
            // The period balance debit and credit columns are created hidden and read-only. They
            // stay in the view's column set without being shown by default.
            colBalanceDebit.OptionsColumn.AllowEdit = false;
            colBalanceDebit.ColumnEdit = memoEdit;
            colBalanceDebit.AddDisplayFormat_HideZeroShowNegative();
            colBalanceDebit.Visible = false;
            colBalanceDebit.Caption = HelperName.TotalDebitPeriod;
            gvTrialBalance.Columns.Add(colBalanceDebit);

            var colBalanceCredit = new GridColumn();
            colBalanceCredit.VisibleIndex = columnIndex++;
            colBalanceCredit.Name = "BalanceCredit";
            colBalanceCredit.FieldName = "BalanceCredit";
            colBalanceCredit.OptionsColumn.AllowEdit = false;
            colBalanceCredit.ColumnEdit = memoEdit;
            colBalanceCredit.Visible = false;
            colBalanceCredit.AddDisplayFormat_HideZeroShowNegative();
            colBalanceCredit.Caption = HelperName.TotalCreditPeriod;
            gvTrialBalance.Columns.Add(colBalanceCredit);

            // The General balance columns are the last pair of numeric columns, followed only by
            // the account type description.
            var colBalanceDebitGeneral = new GridColumn();
            colBalanceDebitGeneral.VisibleIndex = columnIndex++;
            colBalanceDebitGeneral.Name = "BalanceDebitGeneral";
            colBalanceDebitGeneral.FieldName = "BalanceDebitGeneral";
            colBalanceDebitGeneral.OptionsColumn.AllowEdit = false;
            colBalanceDebitGeneral.ColumnEdit = memoEdit;
            colBalanceDebitGeneral.AddDisplayFormat_HideZeroShowNegative();
            colBalanceDebitGeneral.Caption = HelperName.BalanceDebit;
            gvTrialBalance.Columns.Add(colBalanceDebitGeneral);

            var colBalanceCreditGeneral = new GridColumn();
            colBalanceCreditGeneral.VisibleIndex = columnIndex++;
            colBalanceCreditGeneral.Name = "BalanceCreditGeneral";
            colBalanceCreditGeneral.FieldName = "BalanceCreditGeneral";
            colBalanceCreditGeneral.OptionsColumn.AllowEdit = false;
            colBalanceCreditGeneral.ColumnEdit = memoEdit;
            colBalanceCreditGeneral.Caption = HelperName.BalanceCredit;
            colBalanceCreditGeneral.AddDisplayFormat_HideZeroShowNegative();

            gvTrialBalance.Columns.Add(colBalanceCreditGeneral);

            var colAccountTypeDescription = new GridColumn();
            colAccountTypeDescription.VisibleIndex = columnIndex++;
            colAccountTypeDescription.Name = "AccountTypeDescription";
            colAccountTypeDescription.FieldName = "AccountTypeDescription";
            colAccountTypeDescription.OptionsColumn.AllowEdit = false;
            colAccountTypeDescription.ColumnEdit = memoEdit;
            colAccountTypeDescription.Caption = HelperName.Type;
            colAccountTypeDescription.AddDisplayFormat_HideZeroShowNegative();

            gvTrialBalance.Columns.Add(colAccountTypeDescription);


            // These view options are applied after every column exists. Then the saved layout
            // stored under this form's Name is restored over them. Because of the guard above,
            // both steps happen only on the first build.
            gvTrialBalance.OptionsView.ShowAutoFilterRow = true;
            gvTrialBalance.Appearance.HeaderPanel.FontStyleDelta = FontStyle.Bold;
            gvTrialBalance.OptionsView.RowAutoHeight = true;
            gvTrialBalance.ReportSetting();
            AppHelper.RestoreLayoutFromXml(gvTrialBalance, this.Name);
            gvTrialBalance.DisableSorting();
        }
        /// <summary>
        /// Saves only the gvTrialBalance layout, under the same form-Name key that
        /// createGeneralGrid restores from. The banded views are rebuilt on every search and are
        /// never saved. The base handler runs first.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            AppHelper.SaveLayoutToXml(gvTrialBalance, this.Name);
        }

        /// <summary>
        /// Builds the month-by-month comparison on a new banded view with fixed column widths. It
        /// always creates a debit, credit and balance column for all twelve months, plus three
        /// total columns. The loop at the end places only the months covered by the From-to-To
        /// range into bands, starting at From's month and wrapping past December.
        /// </summary>
        void createGridMonthlyComparison()
        {
            bandedGridView = new BandedGridView();
            bandedGridView.OptionsView.ColumnAutoWidth = false;
            gcTrialBalance.MainView = bandedGridView;

            var colAccountCode = new BandedGridColumn();
            colAccountCode.VisibleIndex = 0;
            colAccountCode.Name = "Code";
            colAccountCode.FieldName = "AccountCode";
            colAccountCode.Width = 150;
            bandedGridView.Columns.Add(colAccountCode);
            var colName = new BandedGridColumn();
            colName.VisibleIndex = 1;
            colName.Name = "Name";
            colName.FieldName = "Name";
            colName.Width = 100;
            bandedGridView.Columns.Add(colName);
            var colAccountTypeDescription = new BandedGridColumn();
            colAccountTypeDescription.VisibleIndex = 1;
            colAccountTypeDescription.Name = "AccountTypeDescription";
            colAccountTypeDescription.FieldName = "AccountTypeDescription";
            colAccountTypeDescription.Width = 100;
            colAccountTypeDescription.AddDisplayFormat_HideZeroShowNegative();

            bandedGridView.Columns.Add(colAccountTypeDescription);
            // Month columns are bound by FieldName, for example JanuaryDebit. The CreateBand calls
            // below find them again through those same strings, so a FieldName and its lookup
            // string must stay identical.
            var colJanuaryDebit = new BandedGridColumn();
            colJanuaryDebit.VisibleIndex = 2;
            colJanuaryDebit.Name = "JanuaryDebit";
            colJanuaryDebit.FieldName = "JanuaryDebit";
            colJanuaryDebit.AddDisplayFormat_HideZeroShowNegative();

            bandedGridView.Columns.Add(colJanuaryDebit);
            var colJanuaryCredit = new BandedGridColumn();
            colJanuaryCredit.VisibleIndex = 3;
            colJanuaryCredit.Name = "JanuaryCredit";
            colJanuaryCredit.FieldName = "JanuaryCredit";
            colJanuaryCredit.AddDisplayFormat_HideZeroShowNegative();

            bandedGridView.Columns.Add(colJanuaryCredit);
            var colJanuaryBalance = new BandedGridColumn();
            colJanuaryBalance.VisibleIndex = 3;
            colJanuaryBalance.Name = "JanuaryBalance";
            colJanuaryBalance.FieldName = "JanuaryBalance";
            colJanuaryBalance.AddDisplayFormat_HideZeroShowNegative();

            bandedGridView.Columns.Add(colJanuaryBalance);
            var colFebruaryDebit = new BandedGridColumn();
            colFebruaryDebit.VisibleIndex = 4;
            colFebruaryDebit.Name = "FebruaryDebit";
            colFebruaryDebit.FieldName = "FebruaryDebit";
            colFebruaryDebit.OptionsColumn.AllowEdit = false;
            colFebruaryDebit.AddDisplayFormat_HideZeroShowNegative();

            bandedGridView.Columns.Add(colFebruaryDebit);
            var colFebruaryCredit = new BandedGridColumn();
            colFebruaryCredit.VisibleIndex = 5;
            colFebruaryCredit.Name = "FebruaryCredit";
            colFebruaryCredit.FieldName = "FebruaryCredit";
            colFebruaryCredit.OptionsColumn.AllowEdit = false;
            colFebruaryCredit.AddDisplayFormat_HideZeroShowNegative();

            bandedGridView.Columns.Add(colFebruaryCredit);
            var colFebruaryBalance = new BandedGridColumn();
            colFebruaryBalance.VisibleIndex = 5;
            colFebruaryBalance.Name = "FebruaryBalance";
            colFebruaryBalance.FieldName = "FebruaryBalance";
            colFebruaryBalance.OptionsColumn.AllowEdit = false;
            colFebruaryBalance.AddDisplayFormat_HideZeroShowNegative();

            bandedGridView.Columns.Add(colFebruaryBalance);
            var colMarchDebit = new BandedGridColumn();
            colMarchDebit.VisibleIndex = 6;
            colMarchDebit.Name = "MarchDebit";
            colMarchDebit.FieldName = "MarchDebit";
            colMarchDebit.OptionsColumn.AllowEdit = false;
            colMarchDebit.AddDisplayFormat_HideZeroShowNegative();

            bandedGridView.Columns.Add(colMarchDebit);
            var colMarchCredit = new BandedGridColumn();
            colMarchCredit.VisibleIndex = 7;
            colMarchCredit.Name = "MarchCredit";
            colMarchCredit.FieldName = "MarchCredit";
            colMarchCredit.OptionsColumn.AllowEdit = false;
            colMarchCredit.AddDisplayFormat_HideZeroShowNegative();

            bandedGridView.Columns.Add(colMarchCredit);
            var colMarchBalance = new BandedGridColumn();
            colMarchBalance.VisibleIndex = 5;
            colMarchBalance.Name = "MarchBalance";
            colMarchBalance.FieldName = "MarchBalance";
            colMarchBalance.OptionsColumn.AllowEdit = false;
            colMarchBalance.AddDisplayFormat_HideZeroShowNegative();

            bandedGridView.Columns.Add(colMarchBalance);
            var colAprilDebit = new BandedGridColumn();
            colAprilDebit.VisibleIndex = 8;
            colAprilDebit.Name = "AprilDebit";
            colAprilDebit.FieldName = "AprilDebit";
            colAprilDebit.OptionsColumn.AllowEdit = false;
            colAprilDebit.AddDisplayFormat_HideZeroShowNegative();

            bandedGridView.Columns.Add(colAprilDebit);
            var colAprilCredit = new BandedGridColumn();
            colAprilCredit.VisibleIndex = 9;
            colAprilCredit.Name = "AprilCredit";
            colAprilCredit.FieldName = "AprilCredit";
            colAprilCredit.OptionsColumn.AllowEdit = false;
            colAprilCredit.AddDisplayFormat_HideZeroShowNegative();

            bandedGridView.Columns.Add(colAprilCredit);
            var colAprilBalance = new BandedGridColumn();
            colAprilBalance.VisibleIndex = 5;
            colAprilBalance.Name = "AprilBalance";
            colAprilBalance.FieldName = "AprilBalance";
            colAprilBalance.OptionsColumn.AllowEdit = false;
            colAprilBalance.AddDisplayFormat_HideZeroShowNegative();

            bandedGridView.Columns.Add(colAprilBalance);
            var colMayDebit = new BandedGridColumn();
            colMayDebit.VisibleIndex = 9;
            colMayDebit.Name = "MayDebit";
            colMayDebit.FieldName = "MayDebit";
            colMayDebit.OptionsColumn.AllowEdit = false;
            colMayDebit.AddDisplayFormat_HideZeroShowNegative();

            bandedGridView.Columns.Add(colMayDebit);
            var colMayCredit = new BandedGridColumn();
            colMayCredit.VisibleIndex = 9;
            colMayCredit.Name = "MayCredit";
            colMayCredit.FieldName = "MayCredit";
            colMayCredit.OptionsColumn.AllowEdit = false;
            colMayCredit.AddDisplayFormat_HideZeroShowNegative();

            bandedGridView.Columns.Add(colMayCredit);
            var colMayBalance = new BandedGridColumn();
            colMayBalance.VisibleIndex = 5;
            colMayBalance.Name = "MayBalance";
            colMayBalance.FieldName = "MayBalance";
            colMayBalance.OptionsColumn.AllowEdit = false;
            colMayBalance.AddDisplayFormat_HideZeroShowNegative();

            bandedGridView.Columns.Add(colMayBalance);
            var colJuneDebit = new BandedGridColumn();
            colJuneDebit.VisibleIndex = 9;
            colJuneDebit.Name = "JuneDebit";
            colJuneDebit.FieldName = "JuneDebit";
            colJuneDebit.OptionsColumn.AllowEdit = false;
            colJuneDebit.AddDisplayFormat_HideZeroShowNegative();

            bandedGridView.Columns.Add(colJuneDebit);
            var colJuneCredit = new BandedGridColumn();
            colJuneCredit.VisibleIndex = 9;
            colJuneCredit.Name = "JuneCredit";
            colJuneCredit.FieldName = "JuneCredit";
            colJuneCredit.OptionsColumn.AllowEdit = false;
            colJuneCredit.AddDisplayFormat_HideZeroShowNegative();

            bandedGridView.Columns.Add(colJuneCredit);
            var colJuneBalance = new BandedGridColumn();
            colJuneBalance.VisibleIndex = 5;
            colJuneBalance.Name = "JuneBalance";
            colJuneBalance.FieldName = "JuneBalance";
            colJuneBalance.OptionsColumn.AllowEdit = false;
            colJuneBalance.AddDisplayFormat_HideZeroShowNegative();

            bandedGridView.Columns.Add(colJuneBalance);
            var colJulyDebit = new BandedGridColumn();
            colJulyDebit.VisibleIndex = 9;
            colJulyDebit.Name = "JulyDebit";
            colJulyDebit.FieldName = "JulyDebit";
            colJulyDebit.OptionsColumn.AllowEdit = false;
            colJulyDebit.AddDisplayFormat_HideZeroShowNegative();

            bandedGridView.Columns.Add(colJulyDebit);
            var colJulyCredit = new BandedGridColumn();
            colJulyCredit.VisibleIndex = 9;
            colJulyCredit.Name = "JulyCredit";
            colJulyCredit.FieldName = "JulyCredit";
            colJulyCredit.OptionsColumn.AllowEdit = false;
            colJulyCredit.AddDisplayFormat_HideZeroShowNegative();

            bandedGridView.Columns.Add(colJulyCredit);
            var colJulyBalance = new BandedGridColumn();
            colJulyBalance.VisibleIndex = 5;
            colJulyBalance.Name = "JulyBalance";
            colJulyBalance.FieldName = "JulyBalance";
            colJulyBalance.OptionsColumn.AllowEdit = false;
            colJulyBalance.AddDisplayFormat_HideZeroShowNegative();

            bandedGridView.Columns.Add(colJulyBalance);
            var colAugustDebit = new BandedGridColumn();
            colAugustDebit.VisibleIndex = 9;
            colAugustDebit.Name = "AugustDebit";
            colAugustDebit.FieldName = "AugustDebit";
            colAugustDebit.OptionsColumn.AllowEdit = false;
            colAugustDebit.AddDisplayFormat_HideZeroShowNegative();

            bandedGridView.Columns.Add(colAugustDebit);
            var colAugustCredit = new BandedGridColumn();
            colAugustCredit.VisibleIndex = 9;
            colAugustCredit.Name = "AugustCredit";
            colAugustCredit.FieldName = "AugustCredit";
            colAugustCredit.OptionsColumn.AllowEdit = false;
            colAugustCredit.AddDisplayFormat_HideZeroShowNegative();

            bandedGridView.Columns.Add(colAugustCredit);
            var colAugustBalance = new BandedGridColumn();
            colAugustBalance.VisibleIndex = 5;
            colAugustBalance.Name = "AugustBalance";
            colAugustBalance.FieldName = "AugustBalance";
            colAugustBalance.OptionsColumn.AllowEdit = false;
            colAugustBalance.AddDisplayFormat_HideZeroShowNegative();

            bandedGridView.Columns.Add(colAugustBalance);
            var colSeptemberDebit = new BandedGridColumn();
            colSeptemberDebit.VisibleIndex = 9;
            colSeptemberDebit.Name = "SeptemberDebit";
            colSeptemberDebit.FieldName = "SeptemberDebit";
            colSeptemberDebit.OptionsColumn.AllowEdit = false;
            colSeptemberDebit.AddDisplayFormat_HideZeroShowNegative();

            bandedGridView.Columns.Add(colSeptemberDebit);
            var colSeptemberCredit = new BandedGridColumn();
            colSeptemberCredit.VisibleIndex = 9;
            colSeptemberCredit.Name = "SeptemberCredit";
            colSeptemberCredit.FieldName = "SeptemberCredit";
            colSeptemberCredit.OptionsColumn.AllowEdit = false;
            colSeptemberCredit.AddDisplayFormat_HideZeroShowNegative();

            bandedGridView.Columns.Add(colSeptemberCredit);
            var colSeptemberBalance = new BandedGridColumn();
            colSeptemberBalance.VisibleIndex = 5;
            colSeptemberBalance.Name = "SeptemberBalance";
            colSeptemberBalance.FieldName = "SeptemberBalance";
            colSeptemberBalance.OptionsColumn.AllowEdit = false;
            colSeptemberBalance.AddDisplayFormat_HideZeroShowNegative();

            bandedGridView.Columns.Add(colSeptemberBalance);
            var colOctoberDebit = new BandedGridColumn();
            colOctoberDebit.VisibleIndex = 10;
            colOctoberDebit.Name = "OctoberDebit";
            colOctoberDebit.FieldName = "OctoberDebit";
            colOctoberDebit.OptionsColumn.AllowEdit = false;
            colOctoberDebit.AddDisplayFormat_HideZeroShowNegative();

            bandedGridView.Columns.Add(colOctoberDebit);
            var colOctoberCredit = new BandedGridColumn();
            colOctoberCredit.VisibleIndex = 12;
            colOctoberCredit.Name = "OctoberCredit";
            colOctoberCredit.FieldName = "OctoberCredit";
            colOctoberCredit.OptionsColumn.AllowEdit = false;
            colOctoberCredit.AddDisplayFormat_HideZeroShowNegative();

            bandedGridView.Columns.Add(colOctoberCredit);
            var colOctoberBalance = new BandedGridColumn();
            colOctoberBalance.VisibleIndex = 5;
            colOctoberBalance.Name = "OctoberBalance";
            colOctoberBalance.FieldName = "OctoberBalance";
            colOctoberBalance.OptionsColumn.AllowEdit = false;
            colOctoberBalance.AddDisplayFormat_HideZeroShowNegative();

            bandedGridView.Columns.Add(colOctoberBalance);
            var colNovemberDebit = new BandedGridColumn();
            colNovemberDebit.VisibleIndex = 13;
            colNovemberDebit.Name = "NovemberDebit";
            colNovemberDebit.FieldName = "NovemberDebit";
            colNovemberDebit.OptionsColumn.AllowEdit = false;
            colNovemberDebit.AddDisplayFormat_HideZeroShowNegative();

            bandedGridView.Columns.Add(colNovemberDebit);
            var colNovemberCredit = new BandedGridColumn();
            colNovemberCredit.VisibleIndex = 14;
            colNovemberCredit.Name = "NovemberCredit";
            colNovemberCredit.FieldName = "NovemberCredit";
            colNovemberCredit.OptionsColumn.AllowEdit = false;
            colNovemberCredit.AddDisplayFormat_HideZeroShowNegative();

            bandedGridView.Columns.Add(colNovemberCredit);
            var colNovemberBalance = new BandedGridColumn();
            colNovemberBalance.VisibleIndex = 5;
            colNovemberBalance.Name = "NovemberBalance";
            colNovemberBalance.FieldName = "NovemberBalance";
            colNovemberBalance.OptionsColumn.AllowEdit = false;
            colNovemberBalance.AddDisplayFormat_HideZeroShowNegative();

            bandedGridView.Columns.Add(colNovemberBalance);
            var colDecemberDebit = new BandedGridColumn();
            colDecemberDebit.VisibleIndex = 15;
            colDecemberDebit.Name = "DecemberDebit";
            colDecemberDebit.FieldName = "DecemberDebit";
            colDecemberDebit.OptionsColumn.AllowEdit = false;
            colDecemberDebit.AddDisplayFormat_HideZeroShowNegative();

            bandedGridView.Columns.Add(colDecemberDebit);
            var colDecemberCredit = new BandedGridColumn();
            colDecemberCredit.VisibleIndex = 16;
            colDecemberCredit.Name = "DecemberCredit";
            colDecemberCredit.FieldName = "DecemberCredit";
            colDecemberCredit.OptionsColumn.AllowEdit = false;
            colDecemberCredit.AddDisplayFormat_HideZeroShowNegative();

            bandedGridView.Columns.Add(colDecemberCredit);
            var colDecemberBalance = new BandedGridColumn();
            colDecemberBalance.VisibleIndex = 5;
            colDecemberBalance.Name = "DecemberBalance";
            colDecemberBalance.FieldName = "DecemberBalance";
            colDecemberBalance.OptionsColumn.AllowEdit = false;
            colDecemberBalance.AddDisplayFormat_HideZeroShowNegative();

            bandedGridView.Columns.Add(colDecemberBalance);
            var colTotalCredit = new BandedGridColumn();
            colTotalCredit.VisibleIndex = 17;
            colTotalCredit.Name = "MonthCreditTotal";
            colTotalCredit.FieldName = "MonthCreditTotal";
            colTotalCredit.OptionsColumn.AllowEdit = false;
            colTotalCredit.AddDisplayFormat_HideZeroShowNegative();

            bandedGridView.Columns.Add(colTotalCredit);
            var colTotalDabit = new BandedGridColumn();
            colTotalDabit.VisibleIndex = 18;
            colTotalDabit.Name = "MonthDebitTotal";
            colTotalDabit.FieldName = "MonthDebitTotal";
            colTotalDabit.OptionsColumn.AllowEdit = false;
            colTotalDabit.AddDisplayFormat_HideZeroShowNegative();

            bandedGridView.Columns.Add(colTotalDabit);
            var colTotalBalance = new BandedGridColumn();
            colTotalBalance.VisibleIndex = 5;
            colTotalBalance.Name = "MonthBalanceTotal";
            colTotalBalance.FieldName = "MonthBalanceTotal";
            colTotalBalance.OptionsColumn.AllowEdit = false;
            colTotalBalance.AddDisplayFormat_HideZeroShowNegative();

            bandedGridView.Columns.Add(colTotalBalance);
            if (!AppServer.AppCode.AppHelper.RightToLeft)
            {
                // Columns[...] looks a column up by FieldName, which is why AccountCode finds the
                // column whose Name is Code. Only the code, the name and the first two months'
                // debit and credit get column captions here. The month bands show the month and
                // year in their headers.
                bandedGridView.Columns["AccountCode"].Caption = "Account Code";
                bandedGridView.Columns["Name"].Caption = "Account Name";
                bandedGridView.Columns["JanuaryDebit"].Caption = "January Debit";
                bandedGridView.Columns["JanuaryCredit"].Caption = "January Credit";
                bandedGridView.Columns["FebruaryDebit"].Caption = "February Debit";
                bandedGridView.Columns["FebruaryCredit"].Caption = "February Credit";
            }
            else
            {
                bandedGridView.Columns["AccountCode"].Caption = "رقم";
                bandedGridView.Columns["Name"].Caption = "اسم الحساب";
                bandedGridView.Columns["JanuaryDebit"].Caption = "مدين";
                bandedGridView.Columns["JanuaryCredit"].Caption = "دائن";
                bandedGridView.Columns["FebruaryDebit"].Caption = "مدين";
                bandedGridView.Columns["FebruaryCredit"].Caption = "دائن";
            }
            // The comparison view is read-only. Row colours and zero hiding reuse the General
            // view's handlers, subscribed again on this new instance.
            bandedGridView.OptionsBehavior.Editable = false;
            bandedGridView.OptionsView.ShowAutoFilterRow = true;
            bandedGridView.Appearance.HeaderPanel.FontStyleDelta = FontStyle.Bold;
            bandedGridView.RowStyle += gvTrialBalance_RowStyle;
            bandedGridView.CustomDrawCell += GvTrialBalance_CustomDrawCell;
            // The code and name bands come first, so they sit to the left of (or, in right-to-left
            // layout, to the right of) every month band.
            CreateBand(AppServer.AppCode.AppHelper.RightToLeft ? "رقم الحساب" : "Account Code",
                [
                    bandedGridView.Columns["AccountCode"],
                    bandedGridView.Columns["AccountCode"]
                ]);
            CreateBand(AppServer.AppCode.AppHelper.RightToLeft ? "اسم الحساب" : "Account Name",
                [
                    bandedGridView.Columns["Name"],
                    bandedGridView.Columns["Name"]
                ]);

            // months is From's calendar month, 1 to 12, and selects which month's columns go into
            // the next band. date advances alongside it, so each band caption shows the correct
            // year.
            int months = dtFrom.DateTime.Month;

            // hh is the number of month bands. It takes the day span from From to To, divides it
            // by an average month of 30.4375 days, truncates the result and adds one. A span of 89
            // days gives 89 / 30.4375 ≈ 2.92, which truncates to 2, plus 1, so 3 bands. A To 10
            // days before From still gives 0 + 1 = 1 band. A To 40 days before From gives -1 + 1 =
            // 0 bands.
            int hh = (int)-(dtFrom.DateTime.Subtract(dtToDate.DateTime).Days / 30.4375) + 1;
            DateTime date = dtFrom.DateTime;

            for (int i = 0; i < hh; i++)
            {
                // Each branch adds one band holding that month's debit, credit and balance
                // columns. The caption combines the month with the year of date.
                if (months == 1)
                    CreateBand(AppServer.AppCode.AppHelper.RightToLeft ? " شهر 1 " + date.Year : $"January {date.Year}",
                        [
                            bandedGridView.Columns["JanuaryDebit"],
                            bandedGridView.Columns["JanuaryCredit"],
                            bandedGridView.Columns["JanuaryBalance"],
                        ]);
                else if (months == 2)
                    CreateBand(AppServer.AppCode.AppHelper.RightToLeft ? " شهر 2 " + date.Year : $"February {date.Year}",
                        [
                            bandedGridView.Columns["FebruaryDebit"],
                            bandedGridView.Columns["FebruaryCredit"],
                            bandedGridView.Columns["FebruaryBalance"],
                        ]);
                else if (months == 3)
                    CreateBand(AppServer.AppCode.AppHelper.RightToLeft ? " شهر 3 " + date.Year : $"March {date.Year}",
                        [
                            bandedGridView.Columns["MarchDebit"],
                            bandedGridView.Columns["MarchCredit"],
                            bandedGridView.Columns["MarchBalance"],
                        ]);
                else if (months == 4)
                    CreateBand(AppServer.AppCode.AppHelper.RightToLeft ? "شهر 4 " + date.Year : $"April {date.Year}",
                        [
                            bandedGridView.Columns["AprilDebit"],
                            bandedGridView.Columns["AprilCredit"],
                            bandedGridView.Columns["AprilBalance"],
                        ]);
                else if (months == 5)
                    CreateBand(AppServer.AppCode.AppHelper.RightToLeft ? "شهر 5 " + date.Year : $"May {date.Year}",
                        [
                            bandedGridView.Columns["MayDebit"],
                            bandedGridView.Columns["MayCredit"],
                            bandedGridView.Columns["MayBalance"],
                        ]);
                else if (months == 6)
                    CreateBand(AppServer.AppCode.AppHelper.RightToLeft ? "شهر 6 " + date.Year : $"June {date.Year}",
                        [
                            bandedGridView.Columns["JuneDebit"],
                            bandedGridView.Columns["JuneCredit"],
                            bandedGridView.Columns["JuneBalance"],
                        ]);
                else if (months == 7)
                    CreateBand(AppServer.AppCode.AppHelper.RightToLeft ? "شهر 7 " + date.Year : $"July {date.Year}",
                        [
                            bandedGridView.Columns["JulyDebit"],
                            bandedGridView.Columns["JulyCredit"],
                            bandedGridView.Columns["JulyBalance"],
                        ]);
                else if (months == 8)
                    CreateBand(AppServer.AppCode.AppHelper.RightToLeft ? "شهر 8 " + date.Year : $"August {date.Year}",
                        [
                            bandedGridView.Columns["AugustDebit"],
                            bandedGridView.Columns["AugustCredit"],
                            bandedGridView.Columns["AugustBalance"],
                        ]);
                else if (months == 9)
                    CreateBand(AppServer.AppCode.AppHelper.RightToLeft ? "شهر 9 " + date.Year : $"September {date.Year}",
                        [
                            bandedGridView.Columns["SeptemberDebit"],
                            bandedGridView.Columns["SeptemberCredit"],
                            bandedGridView.Columns["SeptemberBalance"],
                        ]);
                else if (months == 10)
                    CreateBand(AppServer.AppCode.AppHelper.RightToLeft ? "شهر 10 " + date.Year : $"October {date.Year}",
                        [
                            bandedGridView.Columns["OctoberDebit"],
                            bandedGridView.Columns["OctoberCredit"],
                            bandedGridView.Columns["OctoberBalance"],
                        ]);
                else if (months == 11)
                    CreateBand(AppServer.AppCode.AppHelper.RightToLeft ? "شهر 11 " + date.Year : $"Nov {date.Year}",
                        [
                            bandedGridView.Columns["NovemberDebit"],
                            bandedGridView.Columns["NovemberCredit"],
                            bandedGridView.Columns["NovemberBalance"],
                        ]);
                else if (months == 12)
                    CreateBand(AppServer.AppCode.AppHelper.RightToLeft ? " شهر 12 " + date.Year : $"Dec {date.Year}",
                        [
                            bandedGridView.Columns["DecemberDebit"],
                            bandedGridView.Columns["DecemberCredit"],
                            bandedGridView.Columns["DecemberBalance"],
                        ]);

                // After each band, the month advances and wraps from 12 back to 1 while date moves
                // forward one month. A range starting in November over three bands therefore
                // yields November and December of one year, then January of the next.
                months++;
                if (months == 13)
                    months = 1;
                date = date.AddMonths(1);
            }
            // The Total band is added after every month band, so it comes last. Its caption is the
            // same English text in both directions. It lists debit first, although the credit
            // total column was created first.
            CreateBand("Total",
                [
                    bandedGridView.Columns["MonthDebitTotal"],
                    bandedGridView.Columns["MonthCreditTotal"],
                    bandedGridView.Columns["MonthBalanceTotal"],
                ]
                );
            bandedGridView.DisableSorting();
        }

        /// <summary>
        /// Runs one search from the current filter values and binds the result. It is called at the
        /// end of load and by the Refresh button.
        /// </summary>
        async Task dgSearch()
        {
            try
            {
                // The currency is read first. On every run after the first, setGrid rebuilds the
                // grid, so a changed type or date range reshapes the columns before the new rows
                // arrive.
                _search.Currency = (CurrencyVO)cbCurrency.GetSelectedEntity;
                if (_isLoaded)
                {
                    setGrid();
                }
                // From is rebuilt from its year, month and day only. This drops any time of day,
                // so a picker holding a time still searches from midnight.
                _search.From = new DateTime(dtFrom.DateTime.Year, dtFrom.DateTime.Month, dtFrom.DateTime.Day);
                // To is sent as the end of the chosen day, so the whole To day is included.
                _search.To = dtToDate.DateTime.Date.AddDays(1).AddTicks(-1);
                // Show Zero Accounts and Show Parents are sent as they are. Show Parents also
                // decides, below, whether a level is sent.
                _search.ShowZeroAccount = cbZeroAccounts.Checked;
                _search.ShowParent = cbShowParent.Checked;

                // Level 100 is sent when no level is picked or the level box is disabled, which is
                // always the case while Show Parents is unchecked. Only an enabled selection that
                // is not null is cast to int and sent.
                if (cbAccountLevel.EditValue == null || cbAccountLevel.Enabled == false)
                    _search.TreeLevel = 100;
                else
                    _search.TreeLevel = (int)cbAccountLevel.EditValue;

                // An empty parent box clears AccountMain. Otherwise, the account chosen earlier
                // through stbAccountParent_SelectClick stays in _search.
                if (string.IsNullOrEmpty(stbAccountParent.Text))
                    _search.AccountMain = null;
                _list = await _fdm.GetTrialBalanceBy(_search).TaskMonitor();

                // BeginInvoke queues the assignment on the grid's UI thread and returns at once.
                // The new rows are therefore bound later from the message queue, after _isLoaded
                // is set below.
                gcTrialBalance.BeginInvoke(new System.Windows.Forms.MethodInvoker(() =>
                {
                    gcTrialBalance.DataSource = _list;
                }));

                _isLoaded = true;
            }
            catch (Exception ex)
            {
                // _isLoaded is set even when the search fails, so the next refresh rebuilds the
                // grid instead of skipping setGrid.
                _isLoaded = true;
                AppHelper.ShowException(this, ex);
                // An exception whose HResult is 87 also opens frmAccountDefaultIndex and sends
                // this form behind it.
                if (ex.HResult == 87)
                {
                    ShowFormIndex<frmAccountDefaultIndex>();
                    SendToBack();
                }
            }
        }

        /// <summary>
        /// Copies the dates last sent to the server, not the pickers' current values, together with
        /// the type's display text, into the shared SearchParameterVO instance. If the pickers
        /// changed after the last refresh, the copied dates still follow _search.
        /// </summary>
        void getSearchParamerterForPrint()
        {
            SearchParameterVO.Instance.FromDate = _search.From;
            SearchParameterVO.Instance.ToDate = _search.To;
            SearchParameterVO.Instance.Type = cbTypes.Text;
        }

        /// <summary>
        /// Builds a three-year layout on a new banded view, anchored at From's year. If From falls
        /// in year N, the three bands show N, N+1 and N+2, whatever the To date is. Each year gets
        /// debit, credit and balance columns under its own band.
        /// </summary>
        void createYearlyGrid()
        {
            bandedGridView = new BandedGridView();
            bandedGridView.OptionsView.ColumnAutoWidth = false;
            gcTrialBalance.MainView = bandedGridView;

            var colAccountCode = new BandedGridColumn();
            colAccountCode.VisibleIndex = 0;
            colAccountCode.Name = "Code";
            colAccountCode.FieldName = "AccountCode";
            bandedGridView.Columns.Add(colAccountCode);
            var colName = new BandedGridColumn();
            colName.VisibleIndex = 1;
            colName.Name = "Name";
            colName.FieldName = "Name";
            bandedGridView.Columns.Add(colName);
            var Year1Debit = new BandedGridColumn();
            Year1Debit.VisibleIndex = 2;
            Year1Debit.Name = "Year1Debit";
            Year1Debit.FieldName = "Year1Debit";
            Year1Debit.AddDisplayFormat_HideZeroShowNegative();

            bandedGridView.Columns.Add(Year1Debit);
            var Year1Credit = new BandedGridColumn();
            Year1Credit.VisibleIndex = 2;
            Year1Credit.Name = "Year1Credit";
            Year1Credit.FieldName = "Year1Credit";
            Year1Credit.AddDisplayFormat_HideZeroShowNegative();

            bandedGridView.Columns.Add(Year1Credit);
            var Year1Balance = new BandedGridColumn();
            Year1Balance.VisibleIndex = 2;
            Year1Balance.Name = "Year1Balance";
            Year1Balance.FieldName = "Year1Balance";
            Year1Balance.AddDisplayFormat_HideZeroShowNegative();

            bandedGridView.Columns.Add(Year1Balance);
            var colFebruaryDebit = new BandedGridColumn();
            colFebruaryDebit.VisibleIndex = 3;
            colFebruaryDebit.Name = "Year2Debit";
            colFebruaryDebit.FieldName = "Year2Debit";
            colFebruaryDebit.AddDisplayFormat_HideZeroShowNegative();

            bandedGridView.Columns.Add(colFebruaryDebit);
            var colFebruaryCredit = new BandedGridColumn();
            colFebruaryCredit.VisibleIndex = 3;
            colFebruaryCredit.Name = "Year2Credit";
            colFebruaryCredit.FieldName = "Year2Credit";
            colFebruaryCredit.AddDisplayFormat_HideZeroShowNegative();

            bandedGridView.Columns.Add(colFebruaryCredit);
            var Year2Balance = new BandedGridColumn();
            Year2Balance.VisibleIndex = 3;
            Year2Balance.Name = "Year2Balance";
            Year2Balance.FieldName = "Year2Balance";
            Year2Balance.AddDisplayFormat_HideZeroShowNegative();

            bandedGridView.Columns.Add(Year2Balance);
            var Year3Debit = new BandedGridColumn();
            Year3Debit.VisibleIndex = 2;
            Year3Debit.Name = "Year3Debit";
            Year3Debit.FieldName = "Year3Debit";
            Year3Debit.AddDisplayFormat_HideZeroShowNegative();

            bandedGridView.Columns.Add(Year3Debit);
            var Year3Credit = new BandedGridColumn();
            Year3Credit.VisibleIndex = 2;
            Year3Credit.Name = "Year3Credit";
            Year3Credit.FieldName = "Year3Credit";
            Year3Credit.AddDisplayFormat_HideZeroShowNegative();

            bandedGridView.Columns.Add(Year3Credit);
            var Year3Balance = new BandedGridColumn();
            Year3Balance.VisibleIndex = 2;
            Year3Balance.Name = "Year3Balance";
            Year3Balance.FieldName = "Year3Balance";
            Year3Balance.AddDisplayFormat_HideZeroShowNegative();

            bandedGridView.Columns.Add(Year3Balance);
            // English captions name the actual years. In right-to-left mode only the code and name
            // captions are set here, and the year appears only in the band headers.
            if (!AppServer.AppCode.AppHelper.RightToLeft)
            {
                bandedGridView.Columns["AccountCode"].Caption = "Account Code";
                bandedGridView.Columns["Name"].Caption = "Account Name";
                bandedGridView.Columns["Year1Debit"].Caption = $"Year {dtFrom.DateTime.Year} Debit";
                bandedGridView.Columns["Year1Credit"].Caption = $"Year {dtFrom.DateTime.Year} Credit";
                bandedGridView.Columns["Year1Balance"].Caption = $"Year {dtFrom.DateTime.Year} Balance";
                bandedGridView.Columns["Year2Debit"].Caption = $"Year {dtFrom.DateTime.Year + 1} Debit";
                bandedGridView.Columns["Year2Credit"].Caption = $"Year {dtFrom.DateTime.Year + 1} Credit";
                bandedGridView.Columns["Year2Balance"].Caption = $"Year {dtFrom.DateTime.Year + 1} Balance";
                bandedGridView.Columns["Year3Debit"].Caption = $"Year {dtFrom.DateTime.Year + 2} Debit";
                bandedGridView.Columns["Year3Credit"].Caption = $"Year {dtFrom.DateTime.Year + 2} Credit";
                bandedGridView.Columns["Year3Balance"].Caption = $"Year {dtFrom.DateTime.Year + 2} Balance";
            }
            else
            {
                bandedGridView.Columns["AccountCode"].Caption = "رقم";
                bandedGridView.Columns["Name"].Caption = "اسم الحساب";
            }



            bandedGridView.OptionsBehavior.Editable = false;
            bandedGridView.OptionsView.ShowAutoFilterRow = true;
            columnWidth = gcTrialBalance.Width / (15);
            bandedGridView.Appearance.HeaderPanel.FontStyleDelta = FontStyle.Bold;
            bandedGridView.RowStyle += gvTrialBalance_RowStyle;
            bandedGridView.CustomDrawCell += GvTrialBalance_CustomDrawCell;
      

            CreateBand(AppServer.AppCode.AppHelper.RightToLeft ? "رقم الحساب" : "Account Code",
           [
               bandedGridView.Columns["AccountCode"],
               bandedGridView.Columns["AccountCode"]
           ]);
            CreateBand(AppServer.AppCode.AppHelper.RightToLeft ? "اسم الحساب" : "Account Name",
              [
                  bandedGridView.Columns["Name"],
                  bandedGridView.Columns["Name"]
              ]);

            // Each year band caption is a direction-dependent prefix followed by the year number.
            // The year is added after the prefix, so From's year and the next two years appear in
            // order.
            CreateBand((AppServer.AppCode.AppHelper.RightToLeft ? " قبل" : "Year : ") + dtFrom.DateTime.Year,
                [
                    bandedGridView.Columns["Year1Debit"],
                    bandedGridView.Columns["Year1Credit"],
                    bandedGridView.Columns["Year1Balance"],
                ]);
            CreateBand((AppServer.AppCode.AppHelper.RightToLeft ? " قبل" : "Year : ") + (dtFrom.DateTime.Year + 1),
                            [
                bandedGridView.Columns["Year2Debit"],
                bandedGridView.Columns["Year2Credit"],
                bandedGridView.Columns["Year2Balance"]]);
            CreateBand((AppServer.AppCode.AppHelper.RightToLeft ? " قبل" : "Year : ") + (dtFrom.DateTime.Year + 2),
                            [
                bandedGridView.Columns["Year3Debit"],
                bandedGridView.Columns["Year3Credit"],
                bandedGridView.Columns["Year3Balance"]]);

            bandedGridView.DisableSorting();
        }

        /// <summary>
        /// Builds the period layout on a new banded view. It has opening columns before From,
        /// movement columns during From to To, and total columns, each group under its own band.
        /// columnIndex starts at 1 here, while the General grid starts at 0.
        /// </summary>
        void createMonthlyGrid()
        {
            int columnIndex = 1;
            bandedGridView = new BandedGridView();
            bandedGridView.OptionsView.ColumnAutoWidth = false;
            gcTrialBalance.MainView = bandedGridView;
            var colAccountCode = new BandedGridColumn();
            colAccountCode.VisibleIndex = columnIndex++;
            colAccountCode.Name = "Code";
            colAccountCode.FieldName = "AccountCode";
            colAccountCode.Caption = HelperName.AccountCode;
            colAccountCode.Width = 150;
            bandedGridView.Columns.Add(colAccountCode);

            var colName = new BandedGridColumn();
            colName.VisibleIndex = columnIndex++;
            colName.Name = "Name";
            colName.FieldName = "Name";
            colName.Caption = HelperName.AccountName;
            colName.Width = 200;
            bandedGridView.Columns.Add(colName);

            var BeforeSelectedPeriodDebit = new BandedGridColumn();
            BeforeSelectedPeriodDebit.VisibleIndex = columnIndex++;
            BeforeSelectedPeriodDebit.Name = "BeforeSelectedPeriodDebit";
            BeforeSelectedPeriodDebit.FieldName = "BeforeSelectedPeriodDebit";
            BeforeSelectedPeriodDebit.Caption = HelperName.BeforeTotalDebit;
            BeforeSelectedPeriodDebit.AddDisplayFormat_HideZeroShowNegative();
            // The before, during and monthly-total debit and credit columns take their visibility
            // from Show Monthly Totals at build time. Ticking that box therefore changes the
            // columns only on the next refresh, when dgSearch calls setGrid. The balance columns
            // beside them have no such setting.
            BeforeSelectedPeriodDebit.Visible = cbShowMonthlyTotals.Checked;
            bandedGridView.Columns.Add(BeforeSelectedPeriodDebit);

            var BeforeSelectedPeriodCredit = new BandedGridColumn();
            BeforeSelectedPeriodCredit.VisibleIndex = columnIndex++;
            BeforeSelectedPeriodCredit.Name = "BeforeSelectedPeriodCredit";
            BeforeSelectedPeriodCredit.FieldName = "BeforeSelectedPeriodCredit";
            BeforeSelectedPeriodCredit.Caption = HelperName.BeforeTotalCredit;
            BeforeSelectedPeriodCredit.AddDisplayFormat_HideZeroShowNegative();
            BeforeSelectedPeriodCredit.Visible = cbShowMonthlyTotals.Checked;
            bandedGridView.Columns.Add(BeforeSelectedPeriodCredit);

            var BalanceBeforeDebit = new BandedGridColumn();
            BalanceBeforeDebit.VisibleIndex = columnIndex++;
            BalanceBeforeDebit.Name = "BalanceBeforeDebit";
            BalanceBeforeDebit.FieldName = "BalanceBeforeDebit";
            BalanceBeforeDebit.Caption = HelperName.BalanceBeforeDebit;
            BalanceBeforeDebit.AddDisplayFormat_HideZeroShowNegative();

            bandedGridView.Columns.Add(BalanceBeforeDebit);

            var BalanceBeforeCredit = new BandedGridColumn();
            BalanceBeforeCredit.VisibleIndex = columnIndex++;
            BalanceBeforeCredit.Name = "BalanceBeforeCredit";
            BalanceBeforeCredit.FieldName = "BalanceBeforeCredit";
            BalanceBeforeCredit.Caption = HelperName.BalanceBeforeCredit;
            BalanceBeforeCredit.AddDisplayFormat_HideZeroShowNegative();

            bandedGridView.Columns.Add(BalanceBeforeCredit);

            var DuringSelectedPeriodDebit = new BandedGridColumn();
            DuringSelectedPeriodDebit.VisibleIndex = columnIndex++;
            DuringSelectedPeriodDebit.Name = "DuringSelectedPeriodDebit";
            DuringSelectedPeriodDebit.FieldName = "DuringSelectedPeriodDebit";
            DuringSelectedPeriodDebit.AddDisplayFormat_HideZeroShowNegative();
            DuringSelectedPeriodDebit.Caption = HelperName.DuringTotalDebit;
            DuringSelectedPeriodDebit.OptionsColumn.AllowEdit = false;
            DuringSelectedPeriodDebit.Visible = cbShowMonthlyTotals.Checked;
            bandedGridView.Columns.Add(DuringSelectedPeriodDebit);

            var DuringSelectedPeriodCredit = new BandedGridColumn();
            DuringSelectedPeriodCredit.VisibleIndex = columnIndex++;
            DuringSelectedPeriodCredit.Name = "DuringSelectedPeriodCredit";
            DuringSelectedPeriodCredit.FieldName = "DuringSelectedPeriodCredit";
            DuringSelectedPeriodCredit.Caption = HelperName.DuringTotalCredit;
            DuringSelectedPeriodCredit.AddDisplayFormat_HideZeroShowNegative();
            DuringSelectedPeriodCredit.OptionsColumn.AllowEdit = false;
            DuringSelectedPeriodCredit.Visible = cbShowMonthlyTotals.Checked;
            bandedGridView.Columns.Add(DuringSelectedPeriodCredit);

            var BalanceDuringDebit = new BandedGridColumn();
            BalanceDuringDebit.VisibleIndex = columnIndex++;
            BalanceDuringDebit.Name = "BalanceDuringDebit";
            BalanceDuringDebit.FieldName = "BalanceDuringDebit";
            BalanceDuringDebit.Caption = HelperName.BalanceDuringDebit;
            BalanceDuringDebit.AddDisplayFormat_HideZeroShowNegative();

            bandedGridView.Columns.Add(BalanceDuringDebit);
            var BalanceDuringCredit = new BandedGridColumn();
            BalanceDuringCredit.VisibleIndex = columnIndex++;
            BalanceDuringCredit.Name = "BalanceDuringCredit";
            BalanceDuringCredit.FieldName = "BalanceDuringCredit";
            BalanceDuringCredit.Caption = HelperName.BalanceDuringCredit;

            BalanceDuringCredit.AddDisplayFormat_HideZeroShowNegative();

            bandedGridView.Columns.Add(BalanceDuringCredit);
         
            var MonthlyBalanceDebit = new BandedGridColumn();
            MonthlyBalanceDebit.VisibleIndex = columnIndex++;
            MonthlyBalanceDebit.Name = "MonthlyBalanceDebit";
            MonthlyBalanceDebit.FieldName = "MonthlyBalanceDebit";
            MonthlyBalanceDebit.AddDisplayFormat_HideZeroShowNegative();
            MonthlyBalanceDebit.OptionsColumn.AllowEdit = false;
            MonthlyBalanceDebit.Visible = cbShowMonthlyTotals.Checked;
            bandedGridView.Columns.Add(MonthlyBalanceDebit);

            var MonthlyBalanceCredit = new BandedGridColumn();
            MonthlyBalanceCredit.VisibleIndex = columnIndex++;
            MonthlyBalanceCredit.Name = "MonthlyBalanceCredit";
            MonthlyBalanceCredit.FieldName = "MonthlyBalanceCredit";
            MonthlyBalanceCredit.AddDisplayFormat_HideZeroShowNegative();
            MonthlyBalanceCredit.OptionsColumn.AllowEdit = false;
            MonthlyBalanceCredit.Visible = cbShowMonthlyTotals.Checked;
            bandedGridView.Columns.Add(MonthlyBalanceCredit);


            var TotalDebit = new BandedGridColumn();
            TotalDebit.VisibleIndex = columnIndex++;
            TotalDebit.Name = "TotalBalanceDebit";
            TotalDebit.FieldName = "TotalBalanceDebit";
            TotalDebit.AddDisplayFormat_HideZeroShowNegative();
            TotalDebit.OptionsColumn.AllowEdit = false;
            TotalDebit.Caption = HelperName.TotalBalanceDebit;

            bandedGridView.Columns.Add(TotalDebit);

            var TotalCredit = new BandedGridColumn();
            TotalCredit.VisibleIndex = columnIndex++;
            TotalCredit.Name = "TotalBalanceCredit";
            TotalCredit.FieldName = "TotalBalanceCredit";
            TotalCredit.AddDisplayFormat_HideZeroShowNegative();
            TotalCredit.OptionsColumn.AllowEdit = false;
            TotalCredit.Caption = HelperName.TotalBalanceCredit;

            bandedGridView.Columns.Add(TotalCredit);
            var colAccountTypeDescription = new BandedGridColumn();
            colAccountTypeDescription.VisibleIndex = columnIndex++;
            colAccountTypeDescription.Name = "AccountTypeDescription";
            colAccountTypeDescription.FieldName = "AccountTypeDescription";
            colAccountTypeDescription.AddDisplayFormat_HideZeroShowNegative();
            colAccountTypeDescription.Width = 100;
            bandedGridView.Columns.Add(colAccountTypeDescription);
            if (!AppServer.AppCode.AppHelper.RightToLeft)
            {

                // Only the two monthly total columns get captions here. The other columns keep the
                // HelperName captions set when they were created.
                bandedGridView.Columns["MonthlyBalanceDebit"].Caption = "Total Debit";
                bandedGridView.Columns["MonthlyBalanceCredit"].Caption = "Total Credit";
             }
            else
            {
                bandedGridView.Columns["MonthlyBalanceDebit"].Caption = "مجموع مدين";
                bandedGridView.Columns["MonthlyBalanceCredit"].Caption = "مجموع دائن";
            }
            bandedGridView.OptionsBehavior.Editable = false;
            bandedGridView.OptionsView.ShowAutoFilterRow = true;
            columnWidth = gcTrialBalance.Width / (1);
            bandedGridView.Appearance.HeaderPanel.FontStyleDelta = FontStyle.Bold;
            bandedGridView.RowStyle += gvTrialBalance_RowStyle;
            bandedGridView.CustomDrawCell += GvTrialBalance_CustomDrawCell;

            CreateBand(AppServer.AppCode.AppHelper.RightToLeft ? "رقم الحساب" : "Account Code",
            [
                bandedGridView.Columns["AccountCode"],
                bandedGridView.Columns["AccountCode"]
            ]);
            CreateBand(AppServer.AppCode.AppHelper.RightToLeft ? "اسم الحساب" : "Account Name",
              [
                  bandedGridView.Columns["Name"],
                  bandedGridView.Columns["Name"]
              ]);
            // Band captions embed the From and To picker dates as short date strings taken at
            // build time. They change only when the grid is rebuilt.
            CreateBand((AppServer.AppCode.AppHelper.RightToLeft ? " قبل" : "Befor ") + dtFrom.DateTime.ToShortDateString(),
                [
                    bandedGridView.Columns["BeforeSelectedPeriodDebit"],
                    bandedGridView.Columns["BeforeSelectedPeriodCredit"],
                    bandedGridView.Columns["BalanceBeforeDebit"],
                    bandedGridView.Columns["BalanceBeforeCredit"],
                ]);
            CreateBand((AppServer.AppCode.AppHelper.RightToLeft ? "خلال" : "During ") + dtFrom.DateTime.ToShortDateString() + "  ||  " + dtToDate.DateTime.ToShortDateString(),
                [
                    bandedGridView.Columns["DuringSelectedPeriodDebit"],
                    bandedGridView.Columns["DuringSelectedPeriodCredit"],
                    bandedGridView.Columns["BalanceDuringDebit"],
                    bandedGridView.Columns["BalanceDuringCredit"],
                ]);
            // The Total band groups the monthly totals with the overall balance debit and credit.
            // The type description column is placed in no band here.
            CreateBand((AppServer.AppCode.AppHelper.RightToLeft ? "الاجمالي " : "Total "),
                [
                    bandedGridView.Columns["MonthlyBalanceDebit"],
                    bandedGridView.Columns["MonthlyBalanceCredit"],
                    bandedGridView.Columns["TotalBalanceDebit"],
                    bandedGridView.Columns["TotalBalanceCredit"]
                ]);
            bandedGridView.DisableSorting();
        }
        #endregion
        /// <summary>
        /// Handles toolbar clicks by dispatching on the item's Name. A name not listed here does
        /// nothing.
        /// </summary>
        async void winToolStripReportIndex1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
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
                    getSearchParamerterForPrint();
                    // Printing takes the filtered rows of whichever view setGrid made active:
                    // gvTrialBalance for General, and the current bandedGridView for the other
                    // types. The rows are stored in currentObj.
                    if (_search.Type == TrialBalanceVO.Types.General)
                        currentObj = gvTrialBalance.GetFilteredDataSource<TrialBalanceVO>(_list);
                    else
                        currentObj = bandedGridView.GetFilteredDataSource<TrialBalanceVO>(_list);
                    break;
                case "btnPrintDefault":
                    // The default print header is a list of label and value pairs: the title with
                    // the report type, then From, To, currency and branch, each label chosen by
                    // direction. The values come from _search, so they reflect the last search. A
                    // missing currency or branch gives a null value through ?., and the last pair
                    // is empty in both directions.
                    var tupleListE = new List<Tuple<string, string>>{
                    new Tuple<string, string>(Text + ":" +cbTypes.Text
                   ,Text) };

                    if (AppServer.AppCode.AppHelper.RightToLeft)
                    {
                        tupleListE.Add(new Tuple<string, string>(dtFrom.LabelArabic
                            , _search.From.ToShortDateString()));
                    }
                    else
                        tupleListE.Add(new Tuple<string, string>(dtFrom.Label
                    , _search.From.ToShortDateString()));
                    tupleListE.Add(new Tuple<string, string>(AppServer.AppCode.AppHelper.RightToLeft ? dtToDate.LabelArabic : dtToDate.Label
                        , _search.To.ToShortDateString()));
                    tupleListE.Add(new Tuple<string, string>(AppServer.AppCode.AppHelper.RightToLeft ? cbCurrency.LabelArabic : cbCurrency.Label,
                        _search.Currency?.Name));

                    tupleListE.Add(new Tuple<string, string>(AppServer.AppCode.AppHelper.RightToLeft ? stbBranch.LabelArabic : stbBranch.Label,
                        _search.Branch?.Name));
                    tupleListE.Add(new Tuple<string, string>(AppServer.AppCode.AppHelper.RightToLeft ? "" : "",
                        ""));
                    // The header list is stored on the static PrintDefaultHelper.tupleList before
                    // ShowPrintDefault is called on the grid.
                    PrintDefaultHelper.tupleList = tupleListE;
                    gcTrialBalance.ShowPrintDefault();
                    break;
                case "btnRefresh":
                    // Refresh runs the full search path, which also rebuilds the grid once the
                    // form has loaded.
                    await dgSearch();
                    break;
                case "btnShowCustomization":
                    // Customization always targets gvTrialBalance, the view whose layout is saved
                    // when the form closes.
                    AppHelper.ShowCustomizationGridForm(gvTrialBalance, this.Name);
                    break;
            }
        }

        /// <summary>
        /// Opens the ledger form for the focused row of gvTrialBalance. The ledger receives the
        /// picker dates as they are now, not the normalized dates in _search, along with the branch
        /// currently held in _search.
        /// </summary>
        void showLedger()
        {
            // A negative focused handle, such as no row or the auto-filter row, returns before
            // GetRow is called.
            if (gvTrialBalance.FocusedRowHandle < 0)
                return;
            var rec = (TrialBalanceVO)gvTrialBalance.GetRow(gvTrialBalance.FocusedRowHandle);
            // Only rows whose NodeType is Account open the ledger. Node rows are ignored.
            if (rec.NodeType == AccountVO.NodeTypes.Account)
                new frmTeacher().TeacherShow(dtFrom.DateTime, dtToDate.DateTime, trialBalance: rec, branch: _search.Branch);

        }

        /// <summary>
        /// Double-click is wired in the designer only on gvTrialBalance. The banded views subscribe
        /// only RowStyle and CustomDrawCell.
        /// </summary>
        private void gvTrialBalance_DoubleClick(object sender, EventArgs e)
        {
            showLedger();
        }

        /// <summary>
        /// Passes a changed From date on to setFirstOfMonth, so the range is snapped to whole
        /// months when the type is Compare.
        /// </summary>
        void dtFrom_ValueChanged(object sender, EventArgs e)
        {
            setFirstOfMonth();
        }

        /// <summary>
        /// For the Compare type only, widens the range to whole months. From moves to day 1 of its
        /// month, and To moves to the month's last day as given by DateTime.DaysInMonth. A To in
        /// February becomes the 28th in a non-leap year and the 29th in a leap year. Both new
        /// values have no time of day.
        /// </summary>
        void setFirstOfMonth()
        {
            // _search.Type is updated for every type, including those whose dates are left
            // untouched.
            _search.Type = (TrialBalanceVO.Types)cbTypes.EditValue;
            if (_search.Type == TrialBalanceVO.Types.Compare)
            {
                dtFrom.DateTime = new DateTime(dtFrom.DateTime.Year, dtFrom.DateTime.Month, 1);
                dtToDate.DateTime = new DateTime(dtToDate.DateTime.Year,
                    dtToDate.DateTime.Month, DateTime.DaysInMonth(dtToDate.DateTime.Year, dtToDate.DateTime.Month));
            }
        }

        /// <summary>
        /// Changing the type snaps the dates when Compare is chosen. The grid itself is rebuilt
        /// only on the next search.
        /// </summary>
        private void cbTypes_SelectedIndexChanged(object sender, EventArgs e)
        {
            setFirstOfMonth();
        }

        /// <summary>
        /// Stores the branch picked in the selection dialog directly in _search. setGrid clears it
        /// again when the branch box is left empty.
        /// </summary>
        private void stbBranch_SelectClick(object sender, EventArgs e)
        {
            _search.Branch = (sender as WinButtonEdit).ShowEntitySelect<Data.VO.Commons.BranchVO>(SearchKinds.Branch);
        }

        /// <summary>
        /// Colours rows by node type. _list is indexed directly by row handle, so this relies on
        /// row handle N showing _list[N].
        /// </summary>
        private void gvTrialBalance_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Negative handles, such as the auto-filter row and group rows, have no entry in _list
            // and are skipped.
            if (e.RowHandle < 0)
                return;
            // Node rows are coloured by their tree level. Account rows whose Id is the empty Guid
            // get a gold background and a larger bold font.
            if (_list[e.RowHandle].NodeType == AccountVO.NodeTypes.Node)
                setRowStyle(e, _list[e.RowHandle].TreeLevel);
            else if (_list[e.RowHandle].NodeType == AccountVO.NodeTypes.Account && _list[e.RowHandle].Id == Guid.Empty)
            {
                e.Appearance.BackColor = Color.Gold;
                e.Appearance.Font = new Font("Arial", 14, FontStyle.Bold);
            }
            // Every data row that reaches this line is left-aligned, whatever its type.
            e.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
        }

        /// <summary>
        /// Maps tree levels 0 to 8 to a background colour. Levels 0 and 8 also change the font. Any
        /// other level keeps the default appearance.
        /// </summary>
        private void setRowStyle(RowStyleEventArgs e, int accountLevel)
        {
            switch (accountLevel)
            {
                case 0:
                    e.Appearance.BackColor = Color.LightBlue;
                    e.Appearance.Font = new Font("Times New Roman", 10.0f, FontStyle.Bold);
                    break;
                case 1:
                    e.Appearance.BackColor = Color.LightGreen;
                    break;
                case 2:
                    e.Appearance.BackColor = Color.MediumSpringGreen;

                    break;
                case 3:
                    e.Appearance.BackColor = Color.Goldenrod;
                    break;
                case 4:
                    e.Appearance.BackColor = Color.LightCoral;
                    break;
                case 5:
                    e.Appearance.BackColor = Color.LawnGreen;
                    break;
                case 6:
                    e.Appearance.BackColor = Color.SkyBlue;
                    break;
                case 7:
                    e.Appearance.BackColor = Color.LightPink;
                    break;
                case 8:
                    e.Appearance.BackColor = Color.Gold;
                    e.Appearance.Font = new Font("Arial", 13, FontStyle.Bold);

                    break;
            }
        }
        /// <summary>
        /// Wired to the form's SizeChanged event, not the nav bar's. It passes the panel and the
        /// grid by ref, together with the toolbar and the form's current height and width, to the
        /// shared ExtensionMethods helper.
        /// </summary>
        private void navBarControl1_SizeChanged(object sender, EventArgs e)
        {
            AppServer.AppCode.ExtensionMethods.navBarControl_SizeChanged(ref navBarControl, ref gcTrialBalance, tsTrialBalance, base.Height, base.Width);
        }

        /// <summary>
        /// Blanks any cell whose display text is exactly 0, in every view that subscribes. A text
        /// such as 0.00 does not match and stays visible.
        /// </summary>
        void GvTrialBalance_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.DisplayText == "0")
                e.DisplayText = "";
        }

        /// <summary>
        /// Stores the picked account as the parent filter. dgSearch clears it when the parent box
        /// text is empty.
        /// </summary>
        private void stbAccountParent_SelectClick(object sender, EventArgs e)
        {
            _search.AccountMain = (sender as WinButtonEdit).ShowEntitySelect<Data.VO.Accounts.AccountVO>(SearchKinds.Account);
        }

        /// <summary>
        /// Enables the level lookup only while Show Parents is checked. The designer also wires
        /// Show Monthly Totals to this handler, which still reads only cbShowParent.
        /// </summary>
        private void cbShowParent_CheckedChanged(object sender, EventArgs e)
        {
            cbAccountLevel.Enabled = cbShowParent.Checked;
        }

        /// <summary>
        /// Acts only while the financial-year box has focus, so value changes made while it is
        /// unfocused leave the dates alone. When it does act, both pickers are set by ref to the
        /// chosen year's start and end.
        /// </summary>
        private void cbFinancialYear_EditValueChanged(object sender, EventArgs e)
        {
            if (cbFinancialYear.ContainsFocus)
                cbFinancialYear.GetFinancialYear_Start_End(ref dtFrom, ref dtToDate);
        }
    }
}
