/*
 * Loads fixed assets that match the side-panel filters into a grid, works out depreciation up to
 * the Calc To date, and posts it for the rows that stay ticked. The form's Load handler builds the
 * filter panel, grid columns and asset tree, runs the first search, then adds summaries and
 * restores the saved layout. Searches, the Calc To date, tick clicks and the Calc button all read
 * and replace the one shared list `_fixedAssets`. The same list is also the grid's data source. A
 * version counter drops search results that arrive after a newer search has started. The grid
 * layout is saved and restored under the form's Name.
 */
#region Directives
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using AppServer.XtraGrid;
using Data.VO.FixedAsset;
using Data.VO.Commons;
using FDM.FixedAsset;
using System.Drawing;
using Data;
using CommonMethods = Data.CommonMethods;
#endregion Directives

namespace FixedAssetApp.Depreciation
{
    /// <summary>
    /// Screen that loads fixed assets matching the side-panel filters, works out depreciation up to
    /// the Calc To date, and posts it for the rows that stay ticked.
    /// </summary>
    public class frmAssetsDepreciationCalc : AppFormBase
    {
        /// <summary>
        /// Owns the components built with it in InitializeComponent (imageList1 and
        /// tsTrialBalance), and Dispose releases it.
        /// </summary>
        private IContainer components;
        private DevExpress.XtraNavBar.NavBarControl navBarControl;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private WinControls.WinToolStripReportIndex tsTrialBalance;
        private DevExpress.XtraGrid.GridControl gcAssetsDepreciation;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAssetsDepreciation;
        private TreeView tvFixedAssetIndex;
        private Label label1;
        private ImageList imageList1;
        private WinControls.DevExpressControls.DevDateEdit dtToDateDepreciation;
        private WinControls.DevExpressControls.DevDateEdit dtFrom;
        private WinControls.DevExpressControls.DevDateEdit dtToDate;
        private WinControls.WinButtonEdit stbBranch;
        private WinControls.WinLookUpEdit cbDepreciationKinds;

        /// <summary>
        /// The rows bound to the grid. dgSearch, fixedAssetsCalculation and the Calc button each
        /// replace this reference, so always read it again rather than keeping an old copy.
        /// </summary>
        private IList<FixedAssetVO> _fixedAssets = new List<FixedAssetVO>();

        /// <summary>
        /// Flat list of every index item, filled by tvRefresh. PopulateTreeView builds the tree
        /// from it by following each item's Parent.
        /// </summary>
        private IList<FixedAssetVO> _listMain = new List<FixedAssetVO>();

        /// <summary>
        /// Data access object used to load the index, run the search, recalculate depreciation and
        /// post it.
        /// </summary>
        private FixedAssetFDM _fdm = new FixedAssetFDM();

        /// <summary>
        /// Filter state kept between searches. Branch is set by the branch dialog and ParentId by
        /// tree selection, and both survive from one search to the next unless dgSearch overwrites
        /// them.
        /// </summary>
        private FixedAssetFDM.Search _search = new FixedAssetFDM.Search();

        /// <summary>
        /// Goes up by one at the start of each dgSearch. A query keeps the value it started with,
        /// and its result is applied only if no later search has started since.
        /// </summary>
        private int _searchVersion;

        private RepositoryItemPictureEdit _photoEditor = new RepositoryItemPictureEdit();

        #region Initialization

        public frmAssetsDepreciationCalc()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters: the grid columns must exist before InitSummaries, which looks them up by
        /// name, and the saved layout is restored last so it is applied over the built-in columns
        /// and summaries.
        /// </summary>
        private async void frmAssetsDepreciationCalc_Load(object sender, EventArgs e)
        {
            try
            {
                layoutNavGroup();
                // The purchase-date filter starts five years back from today, so older assets are
                // left out until the user moves this date.
                dtFrom.DateTime = DateTime.Now.AddYears(-5);
                tsTrialBalanceInit();
                createGridAssetsDepreciation();
                await tvRefresh();
                // dgSearch is async void and is not awaited here, so InitSummaries and the title
                // run while the query is still pending. The grid fills in once the result arrives.
                dgSearch();
                InitSummaries();
                Text = CommonMethods.HelperName.AssetsDepreciationCalc;
            }
            catch (Exception ex)
            {
                // Any failure in the load steps is shown to the user and the form stays open.
                // Steps after the failing one are skipped.
                AppHelper.ShowException(this, ex);
            }
        }

        private void layoutNavGroup()
        {
            // In right-to-left mode every control in the panel is moved to the same left offset,
            // so they line up in the mirrored layout.
            if (AppHelper.RightToLeft)
            {
                // Each item in the container's Controls collection is cast to Control before its
                // Left is set.
                foreach (var ctl in navBarGroupControlContainer1.Controls)
                    ((Control)ctl).Left = AppHelper.ControlLeftShift;
            }
            cbDepreciationKinds.DataSourceEnumerationValue(WinControls.EnumHelper.ToBindingList<AssetStatuses>(
                AssetStatuses.ODepreciated, AssetStatuses.ODisposed, AssetStatuses.Active));

            // Only the three listed statuses can be chosen, and Active is the default filter.
            cbDepreciationKinds.EditValue = AssetStatuses.Active;
        }

        private void tsTrialBalanceInit()
        {
            tsTrialBalance.AddToolStripCalculate();
        }

        private async Task tvRefresh()
        {
            // Clearing first keeps a reload from adding the same nodes a second time.
            tvFixedAssetIndex.Nodes.Clear();
            // Loads the whole index in one call. PopulateTreeView then builds the tree from this
            // in-memory list.
            _listMain = await _fdm.GetAll(FixedAssetVO.NodeTypes.FixedAsset);
            // Null for both the parent item and the parent node starts the build at the top-level
            // items.
            PopulateTreeView(null, null);
        }

        /// <summary>
        /// Builds the tree depth first. Every item whose Parent equals parentId is added under
        /// parentNode, and is then used as the parent for its own children.
        /// </summary>
        private void PopulateTreeView(FixedAssetVO parentId, TreeNode parentNode)
        {
            // A null parent selects the root items. Each call scans the whole list, so the work
            // grows with item count times tree depth. ToList takes a snapshot before the loop
            // recurses.
            foreach (FixedAssetVO row in _listMain.Where(item => item.Parent == parentId).ToList())
            {
                TreeNode childNode;
                // Top-level items go straight into the tree's Nodes collection, and deeper items
                // go under the node made for their parent. The node text is the code, four spaces
                // and four tab characters, then the name.
                if (parentNode == null)
                {
                    // The node key is the asset Id as a string. dgSearch parses it back with new
                    // Guid, so it must stay a Guid string. Root nodes take the tree's default
                    // image, group nodes image 2, and all other nodes image 0.
                    childNode = tvFixedAssetIndex.Nodes.Add(row.Id.ToString(), row.Code.ToString() + "    \t\t\t\t" + row.Name);
                }
                else if (row.NodeType == FixedAssetVO.NodeTypes.Group)
                {
                    childNode = parentNode.Nodes.Add(row.Id.ToString(), row.Code.ToString() + "    \t\t\t\t" + row.Name, 2);
                }
                else
                {
                    childNode = parentNode.Nodes.Add(row.Id.ToString(), row.Code.ToString() + "    \t\t\t\t" + row.Name, 0);
                }
                // Recurses with this item as the new parent, so its whole subtree is built before
                // the next sibling is added.
                PopulateTreeView(row, childNode);
            }
        }

        /// <summary>
        /// Adds the twelve grid columns in display order, then sets captions for the current
        /// language and numeric display formats. Column Names set here are the keys that
        /// InitSummaries and the caption code use to look columns up.
        /// </summary>
        private void createGridAssetsDepreciation()
        {
            // VisibleIndex starts at 1 and goes up by one for each column, so the order of the Add
            // calls below is the on-screen column order.
            byte fldCtr = 1;

            // IsDepreciate is the only editable column. Ticking it is handled in
            // gvAssetsDepreciation_RowCellClick.
            gvAssetsDepreciation.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn()
            {
                VisibleIndex = fldCtr++,
                Name = "IsDepreciate",
                FieldName = "IsDepreciate",
                OptionsColumn = { AllowEdit = true }
            });

            gvAssetsDepreciation.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn()
            {
                VisibleIndex = fldCtr++,
                Name = "Code",
                FieldName = "Code",
                OptionsColumn = { AllowEdit = false }
            });

            gvAssetsDepreciation.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn()
            {
                VisibleIndex = fldCtr++,
                Name = "Name",
                FieldName = "Name",
                OptionsColumn = { AllowEdit = false }
            });

            // Amount, NetAmount and the other value columns are read-only. Their values come from
            // the search or from the depreciation recalculation, not from typing.
            gvAssetsDepreciation.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn()
            {
                VisibleIndex = fldCtr++,
                Name = "Amount",
                FieldName = "Amount",
                OptionsColumn = { AllowEdit = false }
            });

            gvAssetsDepreciation.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn()
            {
                VisibleIndex = fldCtr++,
                Name = "DepreciationAnnualPercentage",
                FieldName = nameof(FixedAssetVO.DepreciationAnnualPercentage),
                OptionsColumn = { AllowEdit = false }
            });

            gvAssetsDepreciation.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn()
            {
                VisibleIndex = fldCtr++,
                Name = nameof(FixedAssetVO.CurrentDepreciationAmount),
                FieldName = nameof(FixedAssetVO.CurrentDepreciationAmount),
                OptionsColumn = { AllowEdit = false }
            });

            gvAssetsDepreciation.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn()
            {
                VisibleIndex = fldCtr++,
                Name = nameof(FixedAssetVO.AccumulatedDepreciation),
                FieldName = nameof(FixedAssetVO.AccumulatedDepreciation),
                OptionsColumn = { AllowEdit = false }
            });

            gvAssetsDepreciation.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn()
            {
                VisibleIndex = fldCtr++,
                Name = "NetAmount",
                FieldName = "NetAmount",
                OptionsColumn = { AllowEdit = false }
            });

            gvAssetsDepreciation.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn()
            {
                VisibleIndex = fldCtr++,
                Name = "LastDepreciationDate",
                FieldName = "LastDepreciationDate",
                OptionsColumn = { AllowEdit = false }
            });

            gvAssetsDepreciation.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn()
            {
                VisibleIndex = fldCtr++,
                Name = nameof(FixedAssetVO.PurchaseDate),
                FieldName = nameof(FixedAssetVO.PurchaseDate),
                OptionsColumn = { AllowEdit = false }
            });

            // The field path reads Name through the row's Branch property. Its caption comes from
            // a shared helper, so it does not appear in either caption block below.
            gvAssetsDepreciation.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn()
            {
                VisibleIndex = fldCtr++,
                Name = "Branch.Name",
                FieldName = "Branch.Name",
                OptionsColumn = { AllowEdit = false },
                Caption = CommonMethods.HelperName.Branch
            });

            gvAssetsDepreciation.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn()
            {
                VisibleIndex = fldCtr++,
                Name = "Note",
                FieldName = "Note",
                OptionsColumn = { AllowEdit = false }
            });

            // Captions are looked up by column Name, so each key must match a Name set above.
            // Branch.Name keeps the caption it was given when created.
            if (!AppHelper.RightToLeft)
            {
                gvAssetsDepreciation.Columns["IsDepreciate"].Caption = "Depreciate";
                gvAssetsDepreciation.Columns["Code"].Caption = "Code";
                gvAssetsDepreciation.Columns["Name"].Caption = "Name";
                gvAssetsDepreciation.Columns["Amount"].Caption = "Amount";
                gvAssetsDepreciation.Columns["DepreciationAnnualPercentage"].Caption = "Annual %";
                gvAssetsDepreciation.Columns["AccumulatedDepreciation"].Caption = "Accumulated Depreciation";
                gvAssetsDepreciation.Columns["NetAmount"].Caption = "NetAmount";
                gvAssetsDepreciation.Columns["LastDepreciationDate"].Caption = "Last Depreciation";
                gvAssetsDepreciation.Columns["PurchaseDate"].Caption = "Purchase Date";
                gvAssetsDepreciation.Columns["CurrentDepreciationAmount"].Caption = "Current Depreciation";
                gvAssetsDepreciation.Columns["Note"].Caption = "Note";
            }
            else
            {
                // Right-to-left captions, keyed by column Name like the other block. The order of
                // these lines does not change the on-screen column order.
                gvAssetsDepreciation.Columns["IsDepreciate"].Caption = "إهلاك";
                gvAssetsDepreciation.Columns["Code"].Caption = "كود";
                gvAssetsDepreciation.Columns["Name"].Caption = "الاسم";
                gvAssetsDepreciation.Columns["Note"].Caption = "البيان";
                gvAssetsDepreciation.Columns["Amount"].Caption = "قيمة الاصل";
                gvAssetsDepreciation.Columns["DepreciationAnnualPercentage"].Caption = "نسبة الاهلاك %";
                gvAssetsDepreciation.Columns["AccumulatedDepreciation"].Caption = "مجموع الاهلاكات";
                gvAssetsDepreciation.Columns["NetAmount"].Caption = "المبلغ المتبقي";
                gvAssetsDepreciation.Columns["LastDepreciationDate"].Caption = "تاريخ اخر اهلاك";
                gvAssetsDepreciation.Columns["PurchaseDate"].Caption = "تاريخ الشراء";
                gvAssetsDepreciation.Columns["CurrentDepreciationAmount"].Caption = "قيمة الاهلاك الحالي";
            }

            // Only the five amount and percentage columns get a numeric format. The date, text and
            // tick columns keep the grid defaults.
            gvAssetsDepreciation.Columns["Amount"].DisplayFormat.FormatType = FormatType.Numeric;
            gvAssetsDepreciation.Columns["Amount"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;
            gvAssetsDepreciation.Columns["DepreciationAnnualPercentage"].DisplayFormat.FormatType = FormatType.Numeric;
            gvAssetsDepreciation.Columns["DepreciationAnnualPercentage"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;
            gvAssetsDepreciation.Columns["AccumulatedDepreciation"].DisplayFormat.FormatType = FormatType.Numeric;
            gvAssetsDepreciation.Columns["AccumulatedDepreciation"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;
            gvAssetsDepreciation.Columns["NetAmount"].DisplayFormat.FormatType = FormatType.Numeric;
            gvAssetsDepreciation.Columns["NetAmount"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;
            gvAssetsDepreciation.Columns["CurrentDepreciationAmount"].DisplayFormat.FormatType = FormatType.Numeric;
            gvAssetsDepreciation.Columns["CurrentDepreciationAmount"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;

            // The auto filter row narrows the visible rows. The Print button reads that filtered
            // set.
            gvAssetsDepreciation.OptionsView.ShowAutoFilterRow = true;
        }

        private void InitSummaries()
        {
            // The footer has to be visible for the sums added below to show.
            gvAssetsDepreciation.OptionsView.ShowFooter = true;
            // Each sum uses the column's own field. The annual-rate column is summed too, so its
            // footer is a total of percentages, not an average.
            gvAssetsDepreciation.Columns["Amount"].Summary.Add(SummaryItemType.Sum, "Amount", AppHelper.FractionGridSummary);
            gvAssetsDepreciation.Columns["DepreciationAnnualPercentage"].Summary.Add(SummaryItemType.Sum, "DepreciationAnnualPercentage", AppHelper.FractionGridSummary);
            gvAssetsDepreciation.Columns["NetAmount"].Summary.Add(SummaryItemType.Sum, "NetAmount", AppHelper.FractionGridSummary);
            gvAssetsDepreciation.Columns["AccumulatedDepreciation"].Summary.Add(SummaryItemType.Sum, "AccumulatedDepreciation", AppHelper.FractionGridSummary);
            gvAssetsDepreciation.Columns["CurrentDepreciationAmount"].Summary.Add(SummaryItemType.Sum, "CurrentDepreciationAmount", AppHelper.FractionGridSummary);

            // Applied before the saved layout is restored, so settings stored in the layout take
            // effect over these.
            GridHelper.ReportSetting(gvAssetsDepreciation, false, false);
            // The layout is stored under the form's Name. OnFormClosing and the customization form
            // use the same key, so renaming the form drops any saved layout.
            AppHelper.RestoreLayoutFromXml(gvAssetsDepreciation, Name);
        }

        /// <summary>
        /// base.OnFormClosing runs the FormClosing handlers first. The layout is then saved whether
        /// or not a handler set e.Cancel.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            // Saves the current grid layout when the form closes, so column changes survive to the
            // next session.
            AppHelper.SaveLayoutToXml(gvAssetsDepreciation, Name);
        }
        #endregion Initialization

        #region Events
        private void navBarControl_SizeChanged(object sender, EventArgs e)
        {
            // Passes the nav bar and grid by ref, together with the toolstrip and the form's
            // current height and width, to a shared helper that lays them out after a resize.
            ExtensionMethods.navBarControl_SizeChanged(ref navBarControl, ref gcAssetsDepreciation, tsTrialBalance, Height, Width);
        }

        /// <summary>
        /// Dispatches on the Name of the clicked toolstrip item. Names with no matching case do
        /// nothing.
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
                    // Printing uses only the rows that pass the grid's current filters, including
                    // the auto filter row.
                    currentObj = gvAssetsDepreciation.GetFilteredDataSource(_fixedAssets);
                    break;
                case "btnPrintDefault":
                    AppHelper.ShowPrintDefault(gcAssetsDepreciation);
                    break;
                case "btnRefresh":
                    // Reruns the search with the filters as they stand now. This also re-ticks
                    // every row.
                    dgSearch();
                    break;
                case "btnCalc":
                    try
                    {
                        // Commits any cell still being edited, so the last tick change reaches the
                        // row object before the list is posted.
                        gvAssetsDepreciation.CloseEditor();
                        // Reads the list back from the grid so the posting uses exactly the rows
                        // and tick states shown.
                        _fixedAssets = (IList<FixedAssetVO>)gcAssetsDepreciation.DataSource;
                        // Posting runs against the chosen Calc To date. The returned text is shown
                        // to the user as is.
                        string res = await _fdm.Persist(_fixedAssets, dtToDateDepreciation.DateTime);
                        // The message is shown before the reload, so the user sees the posting
                        // result first.
                        AppHelper.ShowMessage(this, res);
                        dgSearch();
                        fixedAssetsCalculation();
                    }
                    catch (Exception exception)
                    {
                        AppHelper.ShowException(this, exception);
                    }
                    break;
                case "btnShowCustomization":
                    // Uses the same Name key as the layout save and restore, so changes made here
                    // are the ones restored next time.
                    AppHelper.ShowCustomizationGridForm(gvAssetsDepreciation, Name);
                    break;
            }
        }

        /// <summary>
        /// Passes the loaded list and the Calc To date to the data layer. The returned list becomes
        /// both the shared list and the grid source. Errors are shown and the current rows are left
        /// as they were.
        /// </summary>
        private void fixedAssetsCalculation()
        {
            try
            {

                // Sets both the field and the grid source, so later printing and posting see the
                // recalculated list.
                gcAssetsDepreciation.DataSource = _fixedAssets = _fdm.GetForDepreciationCalc(_fixedAssets, dtToDateDepreciation.DateTime);
                // Makes the grid redraw from the new source, so the recalculated amounts appear.
                gvAssetsDepreciation.RefreshData();
            }
            catch (Exception exception)
            {
                AppHelper.ShowException(this, exception);
            }
        }

        /// <summary>
        /// Copies the panel values into _search, takes a snapshot of them, and runs the query in
        /// the background. The result is applied only if this is still the newest search. Every
        /// returned asset is ticked and the list is bound to the grid.
        /// </summary>
        private async void dgSearch()
        {
            try
            {
                _search.From = dtFrom.DateTime;
                _search.To = dtToDate.DateTime;
                // The branch is cleared only when the box is empty. Otherwise the object picked in
                // the branch dialog is kept.
                if (string.IsNullOrEmpty(stbBranch.Text))
                    _search.Branch = null;
                // With no node selected, the ParentId from the previous search stays in place.
                if (tvFixedAssetIndex.SelectedNode != null)
                    _search.ParentId = new Guid(tvFixedAssetIndex.SelectedNode.Name);
                _search.CalcTo = dtToDateDepreciation.DateTime;
                // Casts the editor value straight to AssetStatuses. The combo is set up with no
                // empty item, so it always holds one of the three listed statuses.
                _search.AssetStatuse = (AssetStatuses)cbDepreciationKinds.EditValue;

                // The background query reads this copy, not _search. Changing _search afterwards,
                // through the branch dialog or another search, does not change the filter of a
                // query already running.
                var search = new FixedAssetFDM.Search
                {
                    From = _search.From,
                    To = _search.To,
                    Branch = _search.Branch,
                    ParentId = _search.ParentId,
                    CalcTo = _search.CalcTo,
                    AssetStatuse = _search.AssetStatuse
                };
                // Example: search A takes version 1, and search B starts and takes 2. If A
                // finishes last, 1 is not equal to 2, so A's rows are discarded and B's stay.
                int version = ++_searchVersion;

                // The query runs off the UI thread, so the form stays responsive while the data
                // loads.
                var result = await Task.Run(() => _fdm.GetByForReport(search)).TaskMonitor();
                if (version != _searchVersion)
                    return;
                _fixedAssets = result;
                // Every loaded asset starts ticked. The user unticks the assets to leave out of
                // the posting.
                _fixedAssets.ForEach(o => o.IsDepreciate = true);
                // Binding the new list replaces whatever rows and tick states the grid showed
                // before.
                gcAssetsDepreciation.DataSource = _fixedAssets;
            }
            catch (Exception exception)
            {
                AppHelper.ShowException(this, exception);
            }
        }

        /// <summary>
        /// Runs the modal branch picker. Only a BranchVO result updates the text box.
        /// </summary>
        private void stbBranch_SelectClick(object sender, EventArgs e)
        {
            // The select dialog reads the current text from AppHelper.Code and returns the chosen
            // item through AppHelper.Obj. If nothing comes back, the previous text is left
            // unchanged.
            AppHelper.Code = stbBranch.Text;
            new frmServerSelect(SearchKinds.Branch).ShowDialog();
            // Takes whatever the dialog left in AppHelper.Obj, and anything other than a BranchVO
            // gives null. The assignment happens before the check below.
            _search.Branch = AppHelper.Obj as BranchVO;
            if (_search.Branch == null)
                return;
            stbBranch.Text = _search.Branch.Name;
        }

        /// <summary>
        /// Each tree selection reruns the search. dgSearch reads the selected node's key as the
        /// ParentId.
        /// </summary>
        private void tvFixedAssetIndex_AfterSelect(object sender, TreeViewEventArgs e)
        {
            dgSearch();
        }

        private void gvAssetsDepreciation_DoubleClick(object sender, EventArgs e)
        {
            // GetRow returns null when the focused handle has no data row, for example the auto
            // filter row. The check below covers that case.
            var row = (FixedAssetVO)gvAssetsDepreciation.GetRow(gvAssetsDepreciation.FocusedRowHandle);
            if (row == null)
                return;
            // The selected asset is passed to the detail form through AppHelper.Id.
            AppHelper.Id = row.Id;
            // Opens the asset form as a dialog. This handler does not reload the grid afterwards.
            ShowFormDialog<frmFixedAsset>();
        }

        /// <summary>
        /// Fires on every change to the Calc To date, and it uses the list that is currently
        /// loaded.
        /// </summary>
        private void dtToDateDepreciation_DateTimeChanged(object sender, EventArgs e)
        {
            // Changing the Calc To date recalculates the list already loaded, without querying the
            // server again.
            fixedAssetsCalculation();
        }

        /// <summary>
        /// Toggles the tick for a clicked IsDepreciate cell. Clicks in any other column are ignored
        /// here.
        /// </summary>
        private void gvAssetsDepreciation_RowCellClick(object sender,DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            // The tick is flipped here on each click, not through a cell editor. RefreshRow
            // redraws the row so the checkbox shows the new value.
            if (e.Column.FieldName == "IsDepreciate")
            {
                // A click on a handle with no data row, such as the auto filter row, gives null
                // and is ignored.
                var data = (FixedAssetVO)gvAssetsDepreciation.GetRow(e.RowHandle);
                if (data == null)
                    return;
                data.IsDepreciate = !data.IsDepreciate;
                // Redraws only this row. The grid's data source keeps the same list.
                gvAssetsDepreciation.RefreshRow(e.RowHandle);
            }
        }
        #endregion Events

        /// <summary>
        /// Releases the designer-owned components before the base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Designer setup. It creates the nav panel with the three date editors, the branch box,
        /// the status combo and the asset tree, plus the toolstrip and the grid. It wraps the setup
        /// in BeginInit/EndInit and Suspend/ResumeLayout pairs and wires the Load, resize, tree,
        /// toolstrip, grid and date handlers used above. The fixed starting dates set here are
        /// replaced by Load for dtFrom only.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            SerializableAppearanceObject serializableAppearanceObject1 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject2 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject3 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject4 = new SerializableAppearanceObject();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmAssetsDepreciationCalc));
            navBarControl = new DevExpress.XtraNavBar.NavBarControl();
            navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            cbDepreciationKinds = new WinControls.WinLookUpEdit();
            stbBranch = new WinControls.WinButtonEdit();
            dtToDate = new WinControls.DevExpressControls.DevDateEdit();
            dtFrom = new WinControls.DevExpressControls.DevDateEdit();
            dtToDateDepreciation = new WinControls.DevExpressControls.DevDateEdit();
            label1 = new Label();
            tvFixedAssetIndex = new TreeView();
            imageList1 = new ImageList(components);
            tsTrialBalance = new WinControls.WinToolStripReportIndex(components);
            gcAssetsDepreciation = new DevExpress.XtraGrid.GridControl();
            gvAssetsDepreciation = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((ISupportInitialize)navBarControl).BeginInit();
            navBarControl.SuspendLayout();
            navBarGroupControlContainer1.SuspendLayout();
            ((ISupportInitialize)cbDepreciationKinds.Properties).BeginInit();
            ((ISupportInitialize)stbBranch.Properties).BeginInit();
            ((ISupportInitialize)dtToDate.Properties).BeginInit();
            ((ISupportInitialize)dtToDate.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)dtFrom.Properties).BeginInit();
            ((ISupportInitialize)dtFrom.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)dtToDateDepreciation.Properties).BeginInit();
            ((ISupportInitialize)dtToDateDepreciation.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)gcAssetsDepreciation).BeginInit();
            ((ISupportInitialize)gvAssetsDepreciation).BeginInit();
            SuspendLayout();
            // 
            // navBarControl
            // 
            navBarControl.ActiveGroup = navBarGroup1;
            navBarControl.Controls.Add(navBarGroupControlContainer1);
            navBarControl.Dock = DockStyle.Left;
            navBarControl.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] { navBarGroup1 });
            navBarControl.Location = new Point(0, 38);
            navBarControl.Name = "navBarControl";
            navBarControl.OptionsNavPane.ExpandedWidth = 231;
            navBarControl.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            navBarControl.Size = new Size(231, 524);
            navBarControl.TabIndex = 8;
            navBarControl.Text = "navBarControl1";
            navBarControl.SizeChanged += new EventHandler(navBarControl_SizeChanged);
            // 
            // navBarGroup1
            // 
            navBarGroup1.Appearance.BackColor = Color.White;
            navBarGroup1.Appearance.Options.UseBackColor = true;
            navBarGroup1.Caption = "Options";
            navBarGroup1.ControlContainer = navBarGroupControlContainer1;
            navBarGroup1.Expanded = true;
            navBarGroup1.GroupClientHeight = 444;
            navBarGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            navBarGroup1.Name = "navBarGroup1";
            // 
            // navBarGroupControlContainer1
            // 
            navBarGroupControlContainer1.Appearance.BackColor = SystemColors.ButtonHighlight;
            navBarGroupControlContainer1.Appearance.Options.UseBackColor = true;
            navBarGroupControlContainer1.Controls.Add(cbDepreciationKinds);
            navBarGroupControlContainer1.Controls.Add(stbBranch);
            navBarGroupControlContainer1.Controls.Add(dtToDate);
            navBarGroupControlContainer1.Controls.Add(dtFrom);
            navBarGroupControlContainer1.Controls.Add(dtToDateDepreciation);
            navBarGroupControlContainer1.Controls.Add(label1);
            navBarGroupControlContainer1.Controls.Add(tvFixedAssetIndex);
            navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            navBarGroupControlContainer1.Size = new Size(231, 439);
            navBarGroupControlContainer1.TabIndex = 0;
            // 
            // cbDepreciationKinds
            // 
            cbDepreciationKinds.EnableTextEntry = false;
            cbDepreciationKinds.IsFinancialYear = false;
            cbDepreciationKinds.IsTaxPeriod = false;
            cbDepreciationKinds.Label = "Filter By";
            cbDepreciationKinds.LabelArabic = "بحث في";
            cbDepreciationKinds.Location = new Point(79, 135);
            cbDepreciationKinds.Name = "cbDepreciationKinds";
            cbDepreciationKinds.NullType = WinControls.WinLookUpEdit.NullTypes.None;
            cbDepreciationKinds.Properties.Appearance.BorderColor = Color.DarkGray;
            cbDepreciationKinds.Properties.Appearance.Options.UseBorderColor = true;
            cbDepreciationKinds.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            cbDepreciationKinds.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cbDepreciationKinds.SelectItemTrigger = false;
            cbDepreciationKinds.ShowUnselectedItem = false;
            cbDepreciationKinds.Size = new Size(120, 20);
            cbDepreciationKinds.TabIndex = 819;
            // 
            // stbBranch
            // 
            stbBranch.Label = "Branch";
            stbBranch.LabelArabic = "الفرع";
            stbBranch.Location = new Point(79, 104);
            stbBranch.Name = "stbBranch";
            stbBranch.Properties.Appearance.BorderColor = Color.DarkGray;
            stbBranch.Properties.Appearance.Options.UseBorderColor = true;
            stbBranch.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            stbBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions1, new KeyShortcut(Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, ToolTipAnchor.Default),
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            stbBranch.Size = new Size(120, 20);
            stbBranch.TabIndex = 813;
            stbBranch.SelectClick += new EventHandler(stbBranch_SelectClick);
            // 
            // dtToDate
            // 
            dtToDate.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
            dtToDate.EditValue = new DateTime(2026, 1, 27, 8, 35, 19, 898);
            dtToDate.Label = "To Date";
            dtToDate.LabelArabic = "الى تاريخ";
            dtToDate.Location = new Point(79, 73);
            dtToDate.Name = "dtToDate";
            dtToDate.Properties.Appearance.BorderColor = Color.DarkGray;
            dtToDate.Properties.Appearance.Options.UseBorderColor = true;
            dtToDate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            dtToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dtToDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dtToDate.Properties.MaskSettings.Set("mask", "d");
            dtToDate.Properties.UseMaskAsDisplayFormat = true;
            dtToDate.Size = new Size(120, 20);
            dtToDate.TabIndex = 806;
            // 
            // dtFrom
            // 
            dtFrom.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
            dtFrom.EditValue = new DateTime(2026, 1, 27, 8, 35, 19, 912);
            dtFrom.Label = "From Purchase Date";
            dtFrom.LabelArabic = "من تاريخ شراء";
            dtFrom.Location = new Point(79, 42);
            dtFrom.Name = "dtFrom";
            dtFrom.Properties.Appearance.BorderColor = Color.DarkGray;
            dtFrom.Properties.Appearance.Options.UseBorderColor = true;
            dtFrom.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            dtFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dtFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dtFrom.Properties.MaskSettings.Set("mask", "d");
            dtFrom.Properties.UseMaskAsDisplayFormat = true;
            dtFrom.Size = new Size(120, 20);
            dtFrom.TabIndex = 804;
            // 
            // dtToDateDepreciation
            // 
            dtToDateDepreciation.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
            dtToDateDepreciation.EditValue = new DateTime(2026, 1, 27, 8, 35, 19, 919);
            dtToDateDepreciation.Label = "Calc To";
            dtToDateDepreciation.LabelArabic = "إحتساب الى";
            dtToDateDepreciation.Location = new Point(79, 5);
            dtToDateDepreciation.Name = "dtToDateDepreciation";
            dtToDateDepreciation.Properties.Appearance.BorderColor = Color.DarkGray;
            dtToDateDepreciation.Properties.Appearance.Options.UseBorderColor = true;
            dtToDateDepreciation.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            dtToDateDepreciation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dtToDateDepreciation.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dtToDateDepreciation.Properties.MaskSettings.Set("mask", "d");
            dtToDateDepreciation.Properties.UseMaskAsDisplayFormat = true;
            dtToDateDepreciation.Size = new Size(120, 20);
            dtToDateDepreciation.TabIndex = 802;
            dtToDateDepreciation.DateTimeChanged += new EventHandler(dtToDateDepreciation_DateTimeChanged);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label1.ForeColor = Color.DarkGreen;
            label1.Location = new Point(5, 25);
            label1.Name = "label1";
            label1.Size = new Size(331, 16);
            label1.TabIndex = 783;
            label1.Text = "------------------------------------------------------";
            // 
            // tvFixedAssetIndex
            // 
            tvFixedAssetIndex.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            tvFixedAssetIndex.ImageIndex = 0;
            tvFixedAssetIndex.ImageList = imageList1;
            tvFixedAssetIndex.Location = new Point(3, 167);
            tvFixedAssetIndex.Name = "tvFixedAssetIndex";
            tvFixedAssetIndex.SelectedImageIndex = 0;
            tvFixedAssetIndex.Size = new Size(218, 122);
            tvFixedAssetIndex.TabIndex = 519;
            tvFixedAssetIndex.AfterSelect += new TreeViewEventHandler(tvFixedAssetIndex_AfterSelect);
            // 
            // imageList1
            // 
            imageList1.ColorDepth = ColorDepth.Depth32Bit;
            imageList1.ImageStream = (ImageListStreamer)resources.GetObject("imageList1.ImageStream");
            imageList1.TransparentColor = Color.Transparent;
            imageList1.Images.SetKeyName(0, "Build_32x32.png");
            // 
            // tsTrialBalance
            // 
            tsTrialBalance.Location = new Point(0, 0);
            tsTrialBalance.Name = "tsTrialBalance";
            tsTrialBalance.Size = new Size(1154, 38);
            tsTrialBalance.TabIndex = 6;
            tsTrialBalance.Text = "winToolStripReportIndex1";
            tsTrialBalance.ItemClicked += new ToolStripItemClickedEventHandler(tsTrialBalance_ItemClicked);
            // 
            // gcAssetsDepreciation
            // 
            gcAssetsDepreciation.Dock = DockStyle.Fill;
            gcAssetsDepreciation.Location = new Point(231, 38);
            gcAssetsDepreciation.MainView = gvAssetsDepreciation;
            gcAssetsDepreciation.Name = "gcAssetsDepreciation";
            gcAssetsDepreciation.Size = new Size(923, 524);
            gcAssetsDepreciation.TabIndex = 7;
            gcAssetsDepreciation.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvAssetsDepreciation });
            // 
            // gvAssetsDepreciation
            // 
            gvAssetsDepreciation.GridControl = gcAssetsDepreciation;
            gvAssetsDepreciation.Name = "gvAssetsDepreciation";
            gvAssetsDepreciation.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            gvAssetsDepreciation.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(gvAssetsDepreciation_RowCellClick);
            gvAssetsDepreciation.DoubleClick += new EventHandler(gvAssetsDepreciation_DoubleClick);
            // 
            // frmAssetsDepreciationCalc
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1154, 562);
            Controls.Add(gcAssetsDepreciation);
            Controls.Add(navBarControl);
            Controls.Add(tsTrialBalance);
            Margin = new Padding(4, 3, 4, 3);
            Name = "frmAssetsDepreciationCalc";
            Text = "Assets Depreciation Calc";
            Load += new EventHandler(frmAssetsDepreciationCalc_Load);
            ((ISupportInitialize)navBarControl).EndInit();
            navBarControl.ResumeLayout(false);
            navBarGroupControlContainer1.ResumeLayout(false);
            navBarGroupControlContainer1.PerformLayout();
            ((ISupportInitialize)cbDepreciationKinds.Properties).EndInit();
            ((ISupportInitialize)stbBranch.Properties).EndInit();
            ((ISupportInitialize)dtToDate.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)dtToDate.Properties).EndInit();
            ((ISupportInitialize)dtFrom.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)dtFrom.Properties).EndInit();
            ((ISupportInitialize)dtToDateDepreciation.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)dtToDateDepreciation.Properties).EndInit();
            ((ISupportInitialize)gcAssetsDepreciation).EndInit();
            ((ISupportInitialize)gvAssetsDepreciation).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
