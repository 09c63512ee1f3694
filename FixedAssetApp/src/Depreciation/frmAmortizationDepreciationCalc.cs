/*
 * Builds a fixed-asset depreciation screen: the user sets filters and picks a category in a tree,
 * loads depreciation rows into a grid, reviews them, unticks rows to skip and posts the rest with
 * Calc. Load sets the filters, builds the grid columns and then fills the tree from the Folder
 * records. Summaries and the saved layout are added only after the columns exist, because both
 * look columns up by name. The shared _search object carries the filters from one search to the
 * next, and _amortizations is the list the grid shows. Changing the Calc To date recalculates the
 * loaded rows locally, while Calc posts them through AmortizationFDM and then searches again.
 */
#region Usings

using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using AppServer.XtraGrid;
using Data.CommonMethods;
using Data.VO.Commons;
using Data.VO.FixedAsset;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using FDM.FixedAsset;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using WinControls;

using AppHelper = AppServer.AppCode.AppHelper;

#endregion

namespace FixedAssetApp.Depreciation;

/// <summary>
/// Window for the depreciation calculation, built on AppFormBase, whose ShowFormDialog opens the
/// asset detail dialog on double-click.
/// </summary>
public class frmAmortizationDepreciationCalc : AppFormBase
{
    #region Field region

    /// <summary>
    /// Owns imageList1 and tsTrialBalance, which are created with it, and is disposed in Dispose.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraNavBar.NavBarControl navBarControl;
    private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
    private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
    /// <summary>
    /// Toolbar whose clicked item Name selects the branch in tsTrialBalance_ItemClicked.
    /// </summary>
    private WinControls.WinToolStripReportIndex tsTrialBalance;
    private DevExpress.XtraGrid.GridControl gcAssetsDepreciation;
    private DevExpress.XtraGrid.Views.Grid.GridView gvAssetsDepreciation;
    /// <summary>
    /// Each node's Name holds a record Id as text, and dgSearch turns it into the search's
    /// ParentId.
    /// </summary>
    private System.Windows.Forms.TreeView tvFixedAssetIndex;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.ImageList imageList1;
    /// <summary>
    /// The Calc To date, read by the search, by the local recalculation and by Persist when Calc is
    /// clicked.
    /// </summary>
    private WinControls.DevExpressControls.DevDateEdit dtToDateDepreciation;
    /// <summary>
    /// Sent as _search.To on each search.
    /// </summary>
    private WinControls.DevExpressControls.DevDateEdit dtToDate;
    /// <summary>
    /// Sent as _search.From, and set to five years back at load.
    /// </summary>
    private WinControls.DevExpressControls.DevDateEdit dtFrom;
    private WinControls.WinButtonEdit stbBranch;
    /// <summary>
    /// Status filter cast to AssetStatuses in dgSearch, so its value must come from that enum.
    /// </summary>
    private WinControls.WinLookUpEdit cbDepreciationKinds;

    #endregion

    /// <summary>
    /// The rows bound to the grid, replaced by every search, recalculation and Calc.
    /// </summary>
    private IList<AmortizationVO> _amortizations = new List<AmortizationVO>();

    /// <summary>
    /// Folder records used only to build the tree, reloaded by tvRefresh.
    /// </summary>
    private IList<AmortizationVO> _amortizationsMain = new List<AmortizationVO>();
    /// <summary>
    /// Data access object behind every fetch, recalculation and posting on this form.
    /// </summary>
    private AmortizationFDM _fdm = new();

    /// <summary>
    /// One search object is reused for the life of the form, so Branch and ParentId keep their
    /// values until something overwrites them.
    /// </summary>
    private AmortizationFDM.Search _search = new();
    private readonly DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit _photoEditor = new();

    #region Constructor region
    /// <summary>
    /// Only builds the controls; filters, columns, tree and layout wait until Load.
    /// </summary>
    public frmAmortizationDepreciationCalc()
    {
        InitializeComponent();
    }

    #endregion

    #region Event handlers region

    /// <summary>
    /// Load runs as async void, so every failure has to be caught here. Otherwise an exception
    /// during setup would escape to the message loop instead of reaching ShowException.
    /// </summary>
    private async void frmAssetsDepreciationCalc_Load(object sender, EventArgs e)
    {
        try
        {
            // Runs first so the status editor already holds Running before any search reads it.
            layoutNavGroup();

            // The From filter starts five years before today, which is wide enough that older
            // assets show on the first search.
            dtFrom.DateTime = DateTime.Now.AddYears(-5);

            // Sets up the toolbar's calculate item before the grid and tree are built.
            tsTrialBalanceInit();
            // اضافة الاعمدة برمجيا الى الجريد 
            createGridAmortizationDepreciation();

            // The tree is filled before the grid is set up further, but nothing is searched here.
            // The grid stays empty until a node is selected or Refresh is clicked.
            await tvRefresh();

            // Must follow createGridAmortizationDepreciation, since the summaries look up columns
            // such as Amount by name and would find none before they exist.
            InitSummaries();

            // Replaces the designer's fixed title with the shared localized caption.
            Text = HelperName.ExpensesAndRevenueCalc;
        }
        catch (Exception ex)
        {
            AppHelper.ShowException(this, ex);
        }
    }
    /// <summary>
    /// Arranges the filter panel and loads the status choices, which Load needs in place before the
    /// first search.
    /// </summary>
    private void layoutNavGroup()
    {
        if (AppHelper.RightToLeft)
        {
            // Each child is cast to Control, so anything in the container must be a Control for
            // this loop to run.
            foreach (var item in navBarGroupControlContainer1.Controls)
            {
                ((Control)item).Left = AppHelper.ControlLeftShift;
            }
        }

        //comboboxes
        cbDepreciationKinds.DataSourceEnumerationValue(new[] { AssetStatuses.Running, AssetStatuses.Disposed, AssetStatuses.All }.ToBindingList());
        // The status filter starts on Running rather than Disposed or All.
        cbDepreciationKinds.EditValue = AssetStatuses.Running;
    }
    private void tsTrialBalanceInit()
    {
        // Adds the calculate item to the toolbar.
        tsTrialBalance.AddToolStripCalculate();
    }
    #endregion End of event handlers region

    #region Private methods region

    // رسم شجرة الحسابات
    private async Task tvRefresh()
    {
        // Clearing first keeps a repeated refresh from adding the same nodes twice.
        tvFixedAssetIndex.Nodes.Clear();

        // The tree is built only from the records GetAll returns for the Folder node type.
        // Filtering happens later through the selected node's Id.
        _amortizationsMain = await _fdm.GetAll(AmortizationVO.NodeTypes.Folder);

        // A null parent gives the top level. The call then recurses, so a record whose Parent
        // never leads back to null is never shown.
        PopulateTreeView(null, null);
        // The "All" entry is inserted after population so it sits at index 0, above every
        // category.
        tvFixedAssetIndex.Nodes.Insert(0, HelperName.All);
    }

    /// <summary>
    /// Builds the tree depth-first: for each record whose Parent matches the given record, it adds
    /// a node and then recurses into that record. With root A and child B, the call with null adds
    /// A at the top level, the call with A adds B under A's node, and the call with B finds
    /// nothing. Each call scans the whole list, so the work grows with the square of the record
    /// count.
    /// </summary>
    private void PopulateTreeView(AmortizationVO parentId, TreeNode parentNode)
    {
        // ToList takes a snapshot of the matches before nodes are added and recursion starts.
        foreach (AmortizationVO item in _amortizationsMain.Where(item => item.Parent == parentId).ToList())
        {
            // The node key is the record Id as text, and dgSearch parses it back into a Guid.
            // Top-level nodes take the tree's default image, Item children image 2 and other
            // children image 0. The tabs pad the code away from the name.
            var newNode = parentNode == null ? tvFixedAssetIndex.Nodes.Add(item.Id.ToString(), item.Code + "    \t\t\t\t" + item.Name) :
                                item.NodeType == AmortizationVO.NodeTypes.Item ? parentNode.Nodes.Add(item.Id.ToString(), item.Code + "    \t\t\t\t" + item.Name, 2) :
                                parentNode.Nodes.Add(item.Id.ToString(), item.Code + "    \t\t\t\t" + item.Name, 0);

            // The new node becomes the parent for this record's children.
            PopulateTreeView(item, newNode);
        }
    }

    // استدعاء الاعمدة برمجيا وتنسيق النوع
    private void createGridAmortizationDepreciation()
    {
        // VisibleIndex follows the order columns are added, starting at 1. Reordering the blocks
        // below changes the default column order, although a restored saved layout overrides it.
        byte colIndex = 1;
        // This is the only editable column. Its flag decides which rows Persist depreciates.
        var IsDepreciate = new GridColumn() { VisibleIndex = colIndex++, Name = "IsDepreciate", FieldName = "IsDepreciate" };
        // Editable so the tick can change; the row click handler also flips the flag directly.
        IsDepreciate.OptionsColumn.AllowEdit = true;

        // Adding each column to the view is what lets later code find it through Columns["..."].
        gvAssetsDepreciation.Columns.Add(IsDepreciate);

        // Traced through the counter, the columns get positions 1 for IsDepreciate, 2 for Code and
        // so on, up to 13 for Note.
        var Code = new GridColumn() { VisibleIndex = colIndex++, Name = "Code", FieldName = "Code" };
        Code.OptionsColumn.AllowEdit = false;

        gvAssetsDepreciation.Columns.Add(Code);

        // Inside this method the local named Name hides the form's Name property, so code added
        // here that needs the form name must use this.Name.
        var Name = new GridColumn() { VisibleIndex = colIndex++, Name = "Name", FieldName = "Name" };
        Name.OptionsColumn.AllowEdit = false;

        gvAssetsDepreciation.Columns.Add(Name);

        // Days, daily rate and current amount sit together after Name, ahead of the totals.
        var CurrentDepreciationDays = new GridColumn() { VisibleIndex = colIndex++, Name = "CurrentDepreciationDays", FieldName = "CurrentDepreciationDays" };
        CurrentDepreciationDays.OptionsColumn.AllowEdit = false;

        gvAssetsDepreciation.Columns.Add(CurrentDepreciationDays);

        var DepreciationPerDay = new GridColumn() { VisibleIndex = colIndex++, Name = "DepreciationPerDay", FieldName = "DepreciationPerDay" };
        DepreciationPerDay.OptionsColumn.AllowEdit = false;

        gvAssetsDepreciation.Columns.Add(DepreciationPerDay);

        var CurrentDepreciationAmount = new GridColumn() { VisibleIndex = colIndex++, Name = "CurrentDepreciationAmount", FieldName = "CurrentDepreciationAmount" };
        CurrentDepreciationAmount.OptionsColumn.AllowEdit = false;

        gvAssetsDepreciation.Columns.Add(CurrentDepreciationAmount);

        var AccumulatedDepreciation = new GridColumn() { VisibleIndex = colIndex++, Name = "AccumulatedDepreciation", FieldName = "AccumulatedDepreciation" };
        AccumulatedDepreciation.OptionsColumn.AllowEdit = false;

        gvAssetsDepreciation.Columns.Add(AccumulatedDepreciation);

        var Amount = new GridColumn() { VisibleIndex = colIndex++, Name = "Amount", FieldName = "Amount" };
        Amount.OptionsColumn.AllowEdit = false;

        gvAssetsDepreciation.Columns.Add(Amount);

        var NetAmount = new GridColumn() { VisibleIndex = colIndex++, Name = "NetAmount", FieldName = "NetAmount" };
        NetAmount.OptionsColumn.AllowEdit = false;

        gvAssetsDepreciation.Columns.Add(NetAmount);

        var LastDepreciationDate = new GridColumn() { VisibleIndex = colIndex++, Name = "LastDepreciationDate", FieldName = "LastDepreciationDate" };
        LastDepreciationDate.OptionsColumn.AllowEdit = false;

        gvAssetsDepreciation.Columns.Add(LastDepreciationDate);

        var StartingDate = new GridColumn() { VisibleIndex = colIndex++, Name = "StartingDate", FieldName = "StartingDate" };
        StartingDate.OptionsColumn.AllowEdit = false;

        gvAssetsDepreciation.Columns.Add(StartingDate);

        var DepreciateToDate = new GridColumn() { VisibleIndex = colIndex++, Name = "DepreciateToDate", FieldName = "DepreciateToDate" };
        DepreciateToDate.OptionsColumn.AllowEdit = false;

        gvAssetsDepreciation.Columns.Add(DepreciateToDate);

        var Note = new GridColumn() { VisibleIndex = colIndex++, Name = "Note", FieldName = "Note" };
        Note.OptionsColumn.AllowEdit = false;

        gvAssetsDepreciation.Columns.Add(Note);

        //تسجيل الاعمدة

        if (!AppHelper.RightToLeft)
        {
            // Captions are looked up by the column Name set above, so renaming a column means
            // changing both places in both languages.
            gvAssetsDepreciation.Columns["IsDepreciate"].Caption = "Depreciate";
            gvAssetsDepreciation.Columns["Code"].Caption = "Code";
            gvAssetsDepreciation.Columns["Name"].Caption = "Name";
            gvAssetsDepreciation.Columns["Amount"].Caption = "Amount";
            gvAssetsDepreciation.Columns["CurrentDepreciationDays"].Caption = "CurrentDepreciationDays";
            gvAssetsDepreciation.Columns["AccumulatedDepreciation"].Caption = "Accumulated Depreciation";
            gvAssetsDepreciation.Columns["NetAmount"].Caption = "NetAmount";
            gvAssetsDepreciation.Columns["LastDepreciationDate"].Caption = "Last Depreciation";
            gvAssetsDepreciation.Columns["StartingDate"].Caption = "Starting Date";
            gvAssetsDepreciation.Columns["CurrentDepreciationAmount"].Caption = "Current Depreciation Value";
            gvAssetsDepreciation.Columns["Note"].Caption = "Note";
            gvAssetsDepreciation.Columns["DepreciateToDate"].Caption = "Depreciate To Date";
            gvAssetsDepreciation.Columns["DepreciationPerDay"].Caption = "Daily Rate";
        }
        else
        {
            // The right-to-left branch sets Arabic captions for the same column names.
            gvAssetsDepreciation.Columns["IsDepreciate"].Caption = "إهلاك";
            gvAssetsDepreciation.Columns["Code"].Caption = "كود";
            gvAssetsDepreciation.Columns["Name"].Caption = "الاسم";
            gvAssetsDepreciation.Columns["Note"].Caption = "البيان";
            gvAssetsDepreciation.Columns["Amount"].Caption = "قيمة الاصل";
            gvAssetsDepreciation.Columns["CurrentDepreciationDays"].Caption = "عدد أيام الإهلاك ";
            gvAssetsDepreciation.Columns["AccumulatedDepreciation"].Caption = "مجموع الاهلاكات";
            gvAssetsDepreciation.Columns["NetAmount"].Caption = "المبلغ المتبقي";
            gvAssetsDepreciation.Columns["LastDepreciationDate"].Caption = "تاريخ اخر اهلاك";
            gvAssetsDepreciation.Columns["StartingDate"].Caption = "تاريخ البداية";
            gvAssetsDepreciation.Columns["CurrentDepreciationAmount"].Caption = "قيمة الاهلاك الحالي";
            gvAssetsDepreciation.Columns["DepreciateToDate"].Caption = "إهلاك الى";
            gvAssetsDepreciation.Columns["DepreciationPerDay"].Caption = "القيمة اليومية";
        }

        // Only the money columns get the shared fraction format. The day count is numeric with no
        // format string.
        gvAssetsDepreciation.Columns["Amount"].DisplayFormat.FormatType = FormatType.Numeric;
        // Amount, AccumulatedDepreciation, NetAmount, CurrentDepreciationAmount and
        // DepreciationPerDay share this format, which shows negatives and hides zeros.
        gvAssetsDepreciation.Columns["Amount"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;
        gvAssetsDepreciation.Columns["CurrentDepreciationDays"].DisplayFormat.FormatType = FormatType.Numeric;

        gvAssetsDepreciation.Columns["AccumulatedDepreciation"].DisplayFormat.FormatType = FormatType.Numeric;
        gvAssetsDepreciation.Columns["AccumulatedDepreciation"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;
        gvAssetsDepreciation.Columns["NetAmount"].DisplayFormat.FormatType = FormatType.Numeric;
        gvAssetsDepreciation.Columns["NetAmount"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;
        gvAssetsDepreciation.Columns["CurrentDepreciationAmount"].DisplayFormat.FormatType = FormatType.Numeric;
        gvAssetsDepreciation.Columns["CurrentDepreciationAmount"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;
        gvAssetsDepreciation.Columns["DepreciationPerDay"].DisplayFormat.FormatType = FormatType.Numeric;
        gvAssetsDepreciation.Columns["DepreciationPerDay"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;

        // The auto-filter row has a negative row handle, which is why ColorizeCell returns early
        // for negative handles.
        gvAssetsDepreciation.OptionsView.ShowAutoFilterRow = true;
    }

    /// <summary>
    /// The layout is saved under the form's Name, the same key InitSummaries restores from, so
    /// sorting, widths and filters carry over to the next opening.
    /// </summary>
    protected override void OnFormClosing(FormClosingEventArgs e)
    {
        // The base runs first, then the layout is saved under the form's Name.
        base.OnFormClosing(e);
        AppHelper.SaveLayoutToXml(gvAssetsDepreciation, Name);
    }

    /// <summary>Grid summary
    ///    sum totals in the grid footer and restore the saved layout
    /// </summary>
    private void InitSummaries()
    {
        // The footer has to be visible or the sums below have nowhere to show.
        gvAssetsDepreciation.OptionsView.ShowFooter = true;
        // Four money columns get footer sums: Amount, NetAmount, AccumulatedDepreciation and
        // CurrentDepreciationAmount. DepreciationPerDay and the day count get none.
        gvAssetsDepreciation.Columns["Amount"]
            .Summary.Add(DevExpress.Data.SummaryItemType.Sum, "Amount", AppHelper.FractionGridSummary);
        gvAssetsDepreciation.Columns["NetAmount"]
            .Summary.Add(DevExpress.Data.SummaryItemType.Sum, "NetAmount", AppHelper.FractionGridSummary);
        gvAssetsDepreciation.Columns["AccumulatedDepreciation"]
            .Summary.Add(DevExpress.Data.SummaryItemType.Sum, "AccumulatedDepreciation", AppHelper.FractionGridSummary);
        gvAssetsDepreciation.Columns["CurrentDepreciationAmount"]
            .Summary.Add(DevExpress.Data.SummaryItemType.Sum, "CurrentDepreciationAmount", AppHelper.FractionGridSummary);

        // Shared grid settings go in before the layout restore, so a saved layout can override
        // them.
        GridHelper.ReportSetting(gvAssetsDepreciation, false, false);

        // The layout is restored last, after the columns and summaries exist, so the saved
        // settings apply to them.
        AppHelper.RestoreLayoutFromXml(gvAssetsDepreciation, Name);
    }

    /// <summary>
    /// Resizing the navigation pane hands the pane, grid, toolbar and form size to a shared helper;
    /// the controls are passed by ref.
    /// </summary>
    private void navBarControl_SizeChanged(object sender, EventArgs e)
    {
        ExtensionMethods.navBarControl_SizeChanged(ref navBarControl, ref gcAssetsDepreciation, tsTrialBalance, Height, Width);
    }

    /// <summary>
    /// Runs as async void, and only the Calc branch catches errors here; the search already handles
    /// its own.
    /// </summary>
    private async void tsTrialBalance_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
    {
        switch (e.ClickedItem.Name)
        {
            case "btnExit":
                // Closing goes through OnFormClosing, which saves the grid layout.
                Close();
                break;
            case "btnPrint":
                // The print path uses only the rows left after the grid's filters, not the whole
                // fetched list.
                currentObj = FilteredDataSourceHelper.GetFilteredDataSource((ColumnView)gvAssetsDepreciation, _amortizations);
                break;
            case "btnPrintDefault":
                // Prints the grid as it looks, through the shared default print helper.
                AppHelper.ShowPrintDefault(gcAssetsDepreciation);
                break;
            case "btnRefresh":
                // Runs a search with the current filters and tree selection without waiting for
                // it.
                dgSearch();
                break;
            case "btnCalc":
                try
                {
                    // CloseEditor commits a tick still being edited, so the flag reaches its item
                    // before the list is read.
                    gvAssetsDepreciation.CloseEditor();
                    // The list is taken from the grid, which may hold the list produced by the
                    // last recalculation rather than the one fetched by the search.
                    _amortizations = (IList<AmortizationVO>)gcAssetsDepreciation.DataSource;
                    // The depreciation date sent is the Calc To picker's value at click time,
                    // which may differ from the date the rows were last fetched with.
                    var task = await _fdm.Persist(_amortizations, dtToDateDepreciation.DateTime).TaskMonitor();
                    // The grid is re-queried so it shows values after posting. dgSearch is not
                    // awaited, so the message can appear before the refresh finishes.
                    dgSearch();
                    AppHelper.ShowMessage(this, task);
                }
                catch (Exception ex)
                {
                    AppHelper.ShowException(this, ex);
                }
                break;

            case "btnShowCustomization":
                // Opens the column customization form with the same Name key used for the saved
                // layout.
                AppHelper.ShowCustomizationGridForm(gvAssetsDepreciation, Name);
                break;
        }

    }


    /// <summary>
    /// This runs as async void and is never awaited by callers, so all failures are handled inside.
    /// </summary>
    private async void dgSearch()
    {
        try
        {
            // The From and To pickers are copied on every search, so changing them takes effect on
            // the next search.
            _search.From = dtFrom.DateTime;
            _search.To = dtToDate.DateTime;

            // The branch is cleared only when the box text is empty. Otherwise the value picked in
            // stbBranch_SelectClick is kept.
            if (string.IsNullOrEmpty(stbBranch.Text)) _search.Branch = null;


            // With no node selected, ParentId keeps whatever the previous search left in it.
            if (tvFixedAssetIndex.SelectedNode != null)
            {
                // The "All" root maps to Guid.Empty. Every other node's Name is parsed as a Guid.
                if (tvFixedAssetIndex.SelectedNode.FullPath == "All")
                {
                    // Guid.Empty stands for the "All" root. The FullPath of a top-level node is
                    // its own text, so this test matches that root by its text.
                    _search.ParentId = Guid.Empty;
                }
                else
                {
                    // A Name that is not a Guid makes this throw, and the catch below shows the
                    // error.
                    _search.ParentId = new Guid(tvFixedAssetIndex.SelectedNode.Name);
                }
            }
            // CalcTo travels with the search, so fetched rows already carry amounts up to the Calc
            // To date.
            _search.CalcTo = dtToDateDepreciation.DateTime;

            // The cast expects the editor to hold an AssetStatuses value. NullType None keeps the
            // editor from offering an empty choice.
            _search.AssetStatuse = (AssetStatuses)cbDepreciationKinds.EditValue;

            // The query runs through TaskMonitor, and its result replaces the list the grid shows.
            _amortizations = await _fdm.GetAmortizationBy(_search).TaskMonitor();
            // Every fetched row starts ticked, so Calc posts all shown assets unless the user
            // unticks some.
            _amortizations.ForEach(o => o.IsDepreciate = true);

            // Rebinding shows the new list, and summaries and filters recompute over it.
            gcAssetsDepreciation.DataSource = _amortizations;
        }
        catch (Exception ex)
        {
            AppHelper.ShowException(this, ex);
        }
    }

    private void stbBranch_SelectClick(object sender, EventArgs e)
    {
        // If the sender is not a WinButtonEdit, or nothing is chosen, Branch becomes null and the
        // search covers all branches.
        _search.Branch = (sender as WinButtonEdit)?.ShowEntitySelect(SearchKinds.branch) as BranchVO;
    }

    /// <summary>
    /// Every selection change runs a fresh search, including the first selection after the tree
    /// fills.
    /// </summary>
    private void tvFixedAssetIndex_AfterSelect(object sender, TreeViewEventArgs e)
    {
        dgSearch();
    }

    private void dtTo_ValueChanged(object sender, EventArgs e)
    {
        // Recalculates the loaded rows for the new Calc To date.
        amortizationCalculation();
    }
    /// <summary>
    /// Recomputes amounts for the rows already in the grid, up to the Calc To date, without a new
    /// query. Errors are shown to the user instead of being thrown.
    /// </summary>
    private void amortizationCalculation()
    {
        try
        {
            // Recalculation works on the rows already loaded without querying again. Filters stay
            // as they were, and only the Calc To date changes the amounts.
            _amortizations = _fdm.GetForDepreciationCalc(_amortizations, dtToDateDepreciation.DateTime);

            // The result is bound again in case GetForDepreciationCalc returns a new list instead
            // of updating the old one.
            gcAssetsDepreciation.DataSource = _amortizations;
            // RefreshData repaints values changed on the same objects when the list reference did
            // not change.
            gvAssetsDepreciation.RefreshData();
        }
        catch (Exception ex)
        {
            AppHelper.ShowException(this, ex);
        }
    }

    /// <summary>
    /// Called for each visible cell, so the check in ColorizeCell runs once per cell on every
    /// paint.
    /// </summary>
    private void gvAssetsDepreciation_RowCellStyle(object sender, RowCellStyleEventArgs e)
    {
        ColorizeCell(e.Column.FieldName, e.RowHandle, e.Appearance);
    }
    private void ColorizeCell(string fieldName, int rowHandle, object appearanceObject)
    {
        // Negative handles belong to rows with no data item behind them, such as the auto-filter
        // row.
        if (rowHandle < 0)
            return;

        // The row handle is turned back into its AmortizationVO to read IsStopped.
        var item = (AmortizationVO)gvAssetsDepreciation.GetRow(rowHandle);
        // The appearance arrives typed as object and is cast back so its colors and font can be
        // set.
        var app = appearanceObject as AppearanceObject;

        // Stopped assets are highlighted in every cell of their row.
        if (item.IsStopped)
        {
            app.BackColor = Color.LightPink;
            // A new bold font is created for each styled cell of a stopped row.
            app.Font = new Font("Times New Roman", 10, FontStyle.Bold);
            app.TextOptions.WordWrap = WordWrap.NoWrap;
            app.TextOptions.HAlignment = HorzAlignment.Center;
        }
    }
    private void gvAssetsDepreciation_DoubleClick(object sender, EventArgs e)
    {
        // Nothing opens when no data row has focus.
        if (gvAssetsDepreciation.GetRow(gvAssetsDepreciation.FocusedRowHandle) is not AmortizationVO row)
            return;
        // The detail form reads the asset to show from AppHelper.Id, so it must be set before the
        // dialog opens.
        AppHelper.Id = row.Id;
        // Opens the detail form modally; the grid is not searched again when it closes, so Refresh
        // is needed to see edits.
        ShowFormDialog<frmAmortization>();
    }

    private void dtTo_EditValueChanged(object sender, EventArgs e)
    {
        // Wired to the Calc To picker, so each date change recalculates the loaded rows at once.
        amortizationCalculation();
    }

    /// <summary>
    /// Flipping the flag in the click handler lets one click toggle the tick without first opening
    /// an editor.
    /// </summary>
    private void gvAssetsDepreciation_RowCellClick(object sender, RowCellClickEventArgs e)
    {
        // A click on the flag cell flips the flag on the item itself and redraws that row.
        if (e.Column.FieldName == "IsDepreciate")
        {
            var item = (AmortizationVO)gvAssetsDepreciation.GetRow(e.RowHandle);
            // The click can land on a handle without a data item, so this guard stops a null flip.
            if (item == null)
                return;
            item.IsDepreciate = !item.IsDepreciate;
            // Only the clicked row is redrawn; footer sums do not depend on the flag.
            gvAssetsDepreciation.RefreshRow(e.RowHandle);
        }
    }
    #endregion End of private methods region

    #region Override methods region
    /// <summary>
    /// Disposes the designer container and what it owns, then lets the base form clean up.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }


    #endregion override methods region

    #region Windows Form Designer generated code

    /// <summary>
    /// Designer-built layout, which also wires the handlers for Load, toolbar clicks, tree
    /// selection, branch selection, the Calc To date and the grid events. The Calc To handler is
    /// attached after its initial value is set, so building the form does not trigger a
    /// recalculation.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAmortizationDepreciationCalc));
        this.navBarControl = new DevExpress.XtraNavBar.NavBarControl();
        this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
        this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
        this.cbDepreciationKinds = new WinControls.WinLookUpEdit();
        this.stbBranch = new WinControls.WinButtonEdit();
        this.dtToDate = new WinControls.DevExpressControls.DevDateEdit();
        this.dtFrom = new WinControls.DevExpressControls.DevDateEdit();
        this.dtToDateDepreciation = new WinControls.DevExpressControls.DevDateEdit();
        this.label1 = new System.Windows.Forms.Label();
        this.tvFixedAssetIndex = new System.Windows.Forms.TreeView();
        this.imageList1 = new System.Windows.Forms.ImageList(this.components);
        this.tsTrialBalance = new WinControls.WinToolStripReportIndex(this.components);
        this.gcAssetsDepreciation = new DevExpress.XtraGrid.GridControl();
        this.gvAssetsDepreciation = new DevExpress.XtraGrid.Views.Grid.GridView();
        ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).BeginInit();
        this.navBarControl.SuspendLayout();
        this.navBarGroupControlContainer1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.cbDepreciationKinds.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties.CalendarTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties.CalendarTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtToDateDepreciation.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtToDateDepreciation.Properties.CalendarTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gcAssetsDepreciation)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gvAssetsDepreciation)).BeginInit();
        this.SuspendLayout();
        // 
        // navBarControl
        // 
        this.navBarControl.ActiveGroup = this.navBarGroup1;
        this.navBarControl.Controls.Add(this.navBarGroupControlContainer1);
        this.navBarControl.Dock = System.Windows.Forms.DockStyle.Left;
        this.navBarControl.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] { this.navBarGroup1 });
        this.navBarControl.Location = new System.Drawing.Point(0, 38);
        this.navBarControl.Name = "navBarControl";
        this.navBarControl.OptionsNavPane.ExpandedWidth = 231;
        this.navBarControl.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
        this.navBarControl.Size = new System.Drawing.Size(231, 524);
        this.navBarControl.TabIndex = 8;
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
        this.navBarGroup1.GroupClientHeight = 444;
        this.navBarGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
        this.navBarGroup1.Name = "navBarGroup1";
        // 
        // navBarGroupControlContainer1
        // 
        this.navBarGroupControlContainer1.Appearance.BackColor = System.Drawing.SystemColors.ButtonHighlight;
        this.navBarGroupControlContainer1.Appearance.Options.UseBackColor = true;
        this.navBarGroupControlContainer1.Controls.Add(this.cbDepreciationKinds);
        this.navBarGroupControlContainer1.Controls.Add(this.stbBranch);
        this.navBarGroupControlContainer1.Controls.Add(this.dtToDate);
        this.navBarGroupControlContainer1.Controls.Add(this.dtFrom);
        this.navBarGroupControlContainer1.Controls.Add(this.dtToDateDepreciation);
        this.navBarGroupControlContainer1.Controls.Add(this.label1);
        this.navBarGroupControlContainer1.Controls.Add(this.tvFixedAssetIndex);
        this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
        this.navBarGroupControlContainer1.Size = new System.Drawing.Size(231, 439);
        this.navBarGroupControlContainer1.TabIndex = 0;
        // 
        // cbDepreciationKinds
        // 
        this.cbDepreciationKinds.EnableTextEntry = false;
        this.cbDepreciationKinds.IsFinancialYear = false;
        this.cbDepreciationKinds.IsTaxPeriod = false;
        this.cbDepreciationKinds.Label = "Filter By";
        this.cbDepreciationKinds.LabelArabic = "بحث في";
        this.cbDepreciationKinds.Location = new System.Drawing.Point(79, 134);
        this.cbDepreciationKinds.Name = "cbDepreciationKinds";
        this.cbDepreciationKinds.NullType = WinControls.WinLookUpEdit.NullTypes.None;
        this.cbDepreciationKinds.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
        this.cbDepreciationKinds.Properties.Appearance.Options.UseBorderColor = true;
        this.cbDepreciationKinds.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        this.cbDepreciationKinds.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cbDepreciationKinds.SelectItemTrigger = false;
        this.cbDepreciationKinds.ShowUnselectedItem = false;
        this.cbDepreciationKinds.Size = new System.Drawing.Size(119, 20);
        this.cbDepreciationKinds.TabIndex = 818;
        // 
        // stbBranch
        // 
        this.stbBranch.Label = "Branch";
        this.stbBranch.LabelArabic = "الفرع";
        this.stbBranch.Location = new System.Drawing.Point(79, 105);
        this.stbBranch.Name = "stbBranch";
        this.stbBranch.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
        this.stbBranch.Properties.Appearance.Options.UseBorderColor = true;
        this.stbBranch.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        this.stbBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
        this.stbBranch.Size = new System.Drawing.Size(119, 20);
        this.stbBranch.TabIndex = 812;
        this.stbBranch.SelectClick += new System.EventHandler(this.stbBranch_SelectClick);
        // 
        // dtToDate
        // 
        this.dtToDate.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
        this.dtToDate.EditValue = new System.DateTime(2026, 1, 27, 8, 30, 10, 457);
        this.dtToDate.Label = "To Date";
        this.dtToDate.LabelArabic = "الى تاريخ";
        this.dtToDate.Location = new System.Drawing.Point(79, 73);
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
        this.dtToDate.TabIndex = 805;
        // 
        // dtFrom
        // 
        this.dtFrom.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
        this.dtFrom.EditValue = new System.DateTime(2026, 1, 27, 8, 30, 10, 478);
        this.dtFrom.Label = "From Date";
        this.dtFrom.LabelArabic = "من تاريخ";
        this.dtFrom.Location = new System.Drawing.Point(79, 42);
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
        this.dtFrom.TabIndex = 803;
        // 
        // dtToDateDepreciation
        // 
        this.dtToDateDepreciation.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
        this.dtToDateDepreciation.EditValue = new System.DateTime(2026, 1, 27, 8, 30, 10, 486);
        this.dtToDateDepreciation.Label = "Calc To";
        this.dtToDateDepreciation.LabelArabic = "إحتساب الى";
        this.dtToDateDepreciation.Location = new System.Drawing.Point(79, 5);
        this.dtToDateDepreciation.Name = "dtToDateDepreciation";
        this.dtToDateDepreciation.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
        this.dtToDateDepreciation.Properties.Appearance.Options.UseBorderColor = true;
        this.dtToDateDepreciation.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        this.dtToDateDepreciation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dtToDateDepreciation.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dtToDateDepreciation.Properties.MaskSettings.Set("mask", "d");
        this.dtToDateDepreciation.Properties.UseMaskAsDisplayFormat = true;
        this.dtToDateDepreciation.Size = new System.Drawing.Size(119, 20);
        this.dtToDateDepreciation.TabIndex = 801;
        this.dtToDateDepreciation.EditValueChanged += new System.EventHandler(this.dtTo_EditValueChanged);
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label1.ForeColor = System.Drawing.Color.DarkGreen;
        this.label1.Location = new System.Drawing.Point(5, 25);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(331, 16);
        this.label1.TabIndex = 783;
        this.label1.Text = "------------------------------------------------------";
        // 
        // tvFixedAssetIndex
        // 
        this.tvFixedAssetIndex.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
        this.tvFixedAssetIndex.ImageIndex = 0;
        this.tvFixedAssetIndex.ImageList = this.imageList1;
        this.tvFixedAssetIndex.Location = new System.Drawing.Point(3, 169);
        this.tvFixedAssetIndex.Name = "tvFixedAssetIndex";
        this.tvFixedAssetIndex.SelectedImageIndex = 0;
        this.tvFixedAssetIndex.Size = new System.Drawing.Size(218, 51);
        this.tvFixedAssetIndex.TabIndex = 519;
        this.tvFixedAssetIndex.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvFixedAssetIndex_AfterSelect);
        // 
        // imageList1
        // 
        this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
        this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
        this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
        this.imageList1.Images.SetKeyName(0, "Build_32x32.png");
        // 
        // tsTrialBalance
        // 
        this.tsTrialBalance.Location = new System.Drawing.Point(0, 0);
        this.tsTrialBalance.Name = "tsTrialBalance";
        this.tsTrialBalance.Size = new System.Drawing.Size(1154, 38);
        this.tsTrialBalance.TabIndex = 6;
        this.tsTrialBalance.Text = "winToolStripReportIndex1";
        this.tsTrialBalance.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsTrialBalance_ItemClicked);
        // 
        // gcAssetsDepreciation
        // 
        this.gcAssetsDepreciation.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gcAssetsDepreciation.Location = new System.Drawing.Point(231, 38);
        this.gcAssetsDepreciation.MainView = this.gvAssetsDepreciation;
        this.gcAssetsDepreciation.Name = "gcAssetsDepreciation";
        this.gcAssetsDepreciation.Size = new System.Drawing.Size(923, 524);
        this.gcAssetsDepreciation.TabIndex = 7;
        this.gcAssetsDepreciation.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvAssetsDepreciation });
        // 
        // gvAssetsDepreciation
        // 
        this.gvAssetsDepreciation.GridControl = this.gcAssetsDepreciation;
        this.gvAssetsDepreciation.Name = "gvAssetsDepreciation";
        this.gvAssetsDepreciation.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
        this.gvAssetsDepreciation.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gvAssetsDepreciation_RowCellClick);
        this.gvAssetsDepreciation.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvAssetsDepreciation_RowCellStyle);
        this.gvAssetsDepreciation.DoubleClick += new System.EventHandler(this.gvAssetsDepreciation_DoubleClick);
        // 
        // frmAmortizationDepreciationCalc
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(1154, 562);
        this.Controls.Add(this.gcAssetsDepreciation);
        this.Controls.Add(this.navBarControl);
        this.Controls.Add(this.tsTrialBalance);
        this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.Name = "frmAmortizationDepreciationCalc";
        this.Text = "Expenses and Revenue Calc";
        this.Load += new System.EventHandler(this.frmAssetsDepreciationCalc_Load);
        ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).EndInit();
        this.navBarControl.ResumeLayout(false);
        this.navBarGroupControlContainer1.ResumeLayout(false);
        this.navBarGroupControlContainer1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.cbDepreciationKinds.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties.CalendarTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties.CalendarTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtToDateDepreciation.Properties.CalendarTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtToDateDepreciation.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gcAssetsDepreciation)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gvAssetsDepreciation)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    #endregion
}
