/*
 * A form that lists expense and revenue allocation records: a tree on the left shows the
 * parent-type records, and a grid on the right shows the records matching the selected node and
 * the toolbar search text. On load the grid columns are built and the saved layout restored, then
 * the tree is loaded, which also fills the grid, and only then are titles localized. `_search` is
 * shared state: `refreshGrid` writes into it and the print action reads its ParentId back. Add,
 * edit and delete all end by calling `tvRefresh`, so the tree and grid are rebuilt after each
 * change. The `frmAmortization` dialog gets its context through `AppHelper.Obj` (add) or
 * `AppHelper.Id` (edit).
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using AppServer.AppCode;
using AppServer.XtraGrid;
using Data;
using Data.CommonMethods;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using FDM.FixedAsset;
using static AppServer.BaseForm.AppFormBase;
namespace FixedAssetApp
{
    public partial class frmAmortizationIndex : AppServer.BaseForm.AppFormBase
    {
        /// <summary>
        /// Parent-type records used to build the tree, with an extra "All" entry put first by
        /// `tvRefresh`.
        /// </summary>
        IList<Data.VO.FixedAsset.AmortizationVO> _listMain = new List<Data.VO.FixedAsset.AmortizationVO>();
        /// <summary>
        /// Rows bound to the grid; the print action replaces this list without rebinding the grid.
        /// </summary>
        IList<Data.VO.FixedAsset.AmortizationVO> _listSub = new List<Data.VO.FixedAsset.AmortizationVO>();
        AmortizationFDM _fdm = new AmortizationFDM();
        /// <summary>
        /// Kept between refreshes, so a ParentId set by an earlier node selection stays in effect
        /// while no node is selected.
        /// </summary>
        AmortizationFDM.Search _search = new AmortizationFDM.Search();
        string msg = "";
        /// <summary>
        /// One picture editor shared by the Photo column; it is registered with the grid in
        /// `createGrid`.
        /// </summary>
        RepositoryItemPictureEdit _photoEditor = new RepositoryItemPictureEdit();
        public frmAmortizationIndex()
        {
            InitializeComponent();
        }

        private async void frmFixedAssetIndex_Load(object sender, EventArgs e)
        {
            try
            {
                // Columns are added and the saved layout restored before `tvRefresh` first binds
                // data to the grid.
                createGrid();
                await tvRefresh();
                generalSetting();
            }
            catch (Exception xc)
            {
                // Because this handler is `async void`, this catch is where failures from the
                // awaited loading reach the user.
                AppHelper.ShowException(this, xc);
            }
        }
        private void generalSetting()
        {
            this.tsAmortizationIndex.AddCustomization();
            if (AppHelper.RightToLeft)
            {
                this.Text = "توزيع المصاريف والايرادات";
                tvAmortizationIndex.RightToLeftLayout = true;
            }
            else
            {
                this.Text = "Expenses and Revenue Allocation";
            }
        }
        async Task tvRefresh()
        {
            // Clearing the nodes also clears the selection, so the grid refresh at the end of this
            // method keeps whatever ParentId `_search` already holds.
            tvAmortizationIndex.Nodes.Clear();
            _listMain = await _fdm.GetAll(Data.VO.FixedAsset.AmortizationVO.NodeTypes.Parent);
            //insert 'all '
            _listMain.Insert(0, new Data.VO.FixedAsset.AmortizationVO { LocalName = "الكل", EnglishName = "All", Code = "" });

            // A null parent starts the recursion at the records whose Parent is null; the inserted
            // "All" entry becomes a root only if its Parent is null.
            PopulateTreeView(null, null);
            await refreshGrid();
        }
        /// <summary>
        /// Recursive: for each record whose Parent equals `parentId` (compared with ==), it adds a
        /// node under `parentNode`, or at the tree root when `parentNode` is null, then recurses
        /// with that record as the new parent. Each call scans the whole `_listMain`.
        /// </summary>
        private void PopulateTreeView(Data.VO.FixedAsset.AmortizationVO parentId, TreeNode parentNode)
        {
            foreach (var item in _listMain.Where(item => item.Parent == parentId).ToList())
            {
                TreeNode childNode;
                if (parentNode == null)
                {
                    // The node key is the record Id as a string; `refreshGrid`, `beginEdit` and
                    // the delete action parse it back with `new Guid`.
                    childNode = tvAmortizationIndex.Nodes.Add(item.Id.ToString(), item.Code + "    \t\t\t\t" + item.Name); // this is parent
                }
                else if (item.NodeType == Data.VO.FixedAsset.AmortizationVO.NodeTypes.Child)
                {
                    // Child-type nodes use image index 2; other non-root nodes use index 0, and
                    // root nodes take the tree's default index.
                    childNode = parentNode.Nodes.Add(item.Id.ToString(), item.Code + "    \t\t\t\t" + item.Name, 2);
                }
                else
                {
                    childNode = parentNode.Nodes.Add(item.Id.ToString(), item.Code + "    \t\t\t\t" + item.Name, 0);
                }
                PopulateTreeView(item, childNode);
            }
        }
        async Task refreshGrid()
        {
            // The search code comes from the toolbar item named "tbSearch".
            _search.Code = this.tsAmortizationIndex.Items["tbSearch"].Text;
            // ParentId is only overwritten when a node is selected.
            if (tvAmortizationIndex.SelectedNode != null)
                _search.ParentId = new Guid(tvAmortizationIndex.SelectedNode.Name);
            _listSub = await _fdm.GetAmortizationListBy(_search);
            gcAmortizationIndex.DataSource = _listSub;
        }
        private void createGrid()
        {
            // Each column takes the next VisibleIndex. Setting Visible to false afterwards hides
            // it, so only Code, Name and Note stay shown unless the restored layout says
            // otherwise.
            int i = 1;
            GridColumn col = new GridColumn();
            col.VisibleIndex = i++;
            col.Name = "Photo"; ;
            col.FieldName = "Photo";
            _photoEditor.Caption.Appearance.BackColor = Color.FromArgb(200, Color.White);
            _photoEditor.Caption.Appearance.ForeColor = Color.FromArgb(40, 40, 40);
            _photoEditor.Caption.Text = "{Name}";
            _photoEditor.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            gcAmortizationIndex.RepositoryItems.Add(_photoEditor);
            col.BestFit();
            col.ColumnEdit = _photoEditor;
            // The width is set after BestFit, so the fixed 120 applies; it matches the 120-pixel
            // row height given to rows with a photo in `gvFixedAsset_CalcRowHeight`.
            col.Width = 120;
            col.Visible = false;
            gvAmortizationIndex.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = i++;
            col.Name = "Code";
            col.FieldName = "Code";
            gvAmortizationIndex.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = i++;
            col.Name = "Name";
            col.FieldName = "Name";
            gvAmortizationIndex.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = i++;
            col.Name = "Note";
            col.FieldName = "Note";
            gvAmortizationIndex.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = i++;
            col.Name = "Number";
            col.FieldName = "Number";
            col.Caption = HelperName.Number;
            col.Visible = false;
            gvAmortizationIndex.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = i++;
            col.Name = "StartingDate";
            col.FieldName = "StartingDate";
            col.Caption = HelperName.StartDate;
            col.AddDateFormat();
            col.Visible = false;
            gvAmortizationIndex.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = i++;
            col.Name = "DepreciateToDate";
            col.FieldName = "DepreciateToDate";
            col.Caption = HelperName.DepreciateToDate;
            col.AddDateFormat();
            col.Visible = false;
            gvAmortizationIndex.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = i++;
            col.Name = "Amount";
            col.FieldName = "Amount";
            col.Caption = HelperName.AssetValue;
            col.Visible = false;
            col.AddDisplayFormat_HideZeroShowNegative();
            // The Amount, AccumulatedDepreciation and NetAmount columns each get a footer sum, so
            // the totals follow the grid's filter.
            col.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvAmortizationIndex);
            gvAmortizationIndex.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = i++;
            col.Name = "Parent.Name";
            col.FieldName = "Parent.Name";
            col.Caption = HelperName.Parent;
            col.Visible = false;

            col = new GridColumn();
            col.VisibleIndex = i++;
            col.Name = "LastDepreciationDate";
            col.FieldName = "LastDepreciationDate";
            col.Caption = HelperName.LastAllocation;
            col.AddDateFormat();
            col.Visible = false;
            gvAmortizationIndex.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = i++;
            col.Name = "AccumulatedDepreciation";
            col.FieldName = "AccumulatedDepreciation";
            col.Caption = HelperName.AccumulatedAllocation;
            col.Visible = false;
            col.AddDisplayFormat_HideZeroShowNegative();
            col.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvAmortizationIndex);
            gvAmortizationIndex.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = i++;
            col.Name = "NetAmount";
            col.FieldName = "NetAmount";
            col.Caption = HelperName.RemainingBalance;
            col.Visible = false;
            col.AddDisplayFormat_HideZeroShowNegative();
            col.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvAmortizationIndex);
            gvAmortizationIndex.Columns.Add(col);

            // The branch column goes between the allocation figures and the two account-name
            // columns.
            gvAmortizationIndex.AddBranchNameColumn(true);
            col = new GridColumn();
            col.VisibleIndex = i++;
            col.Name = "AccountCredit.Name";
            col.FieldName = "AccountCredit.Name";
            col.Caption = HelperName.AccountName+"  "+  HelperName.Credit;
            col.Visible = false;
            gvAmortizationIndex.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = i++;
            col.Name = "AccountDebit.Name";
            col.FieldName = "AccountDebit.Name";
            col.Caption = HelperName.AccountName + "  " + HelperName.Debit;
            col.Visible = false;
            gvAmortizationIndex.Columns.Add(col);

            // Only these three captions depend on the layout direction; the other columns take
            // their captions from `HelperName`.
            if (!AppHelper.RightToLeft)
            {
                gvAmortizationIndex.Columns["Code"].Caption = "Code";
                gvAmortizationIndex.Columns["Name"].Caption = "Name";
                gvAmortizationIndex.Columns["Note"].Caption = "Note";
            }
            else
            {
                gvAmortizationIndex.Columns["Code"].Caption = "كود";
                gvAmortizationIndex.Columns["Name"].Caption = "الاسم";
                gvAmortizationIndex.Columns["Note"].Caption = "البيان";
            }
            gvAmortizationIndex.OptionsView.ShowAutoFilterRow = true;
            gvAmortizationIndex.ReportSetting(false, false);
            // Restoring last lets the saved column order and visibility override the defaults set
            // above. It uses the same form `Name` key as `SaveLayoutToXml` in `OnFormClosing`.
            AppHelper.RestoreLayoutFromXml(gvAmortizationIndex, Name);
        }
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            // The layout is saved after the base closing logic runs.
            AppHelper.SaveLayoutToXml(gvAmortizationIndex, Name);
        }
        private async void tsFixedAssetIndex_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit": this.Close(); break;
                // When a non-empty node is selected, its record is loaded into `AppHelper.Obj` as
                // context for the new record. A Child-type record is cleared, so only non-child
                // records are passed on.
                case "btnAdd":
                    if (tvAmortizationIndex.SelectedNode != null)
                    {
                        var id = new Guid(tvAmortizationIndex.SelectedNode.Name);
                        if (id != Guid.Empty)
                        {
                            AppHelper.Obj = await _fdm.GetById(id);
                            if (((Data.VO.FixedAsset.AmortizationVO)AppHelper.Obj).NodeType == Data.VO.FixedAsset.AmortizationVO.NodeTypes.Child)
                                AppHelper.Obj = null;
                        }
                    }
                    this.ShowFormDialog<frmAmortization>();
                    // Reloading the tree also refreshes the grid, so a record saved in the dialog
                    // appears in both.
                    await tvRefresh();
                    break;
                case "btnEdit":
                    beginEdit(); break;
                case "btnDelete":
                    try
                    {
                        Guid id = new Guid();
                        // The delete target is the selected tree node when the tree has focus;
                        // otherwise it is the focused grid row. A negative row handle leaves the
                        // id empty, and the method returns.
                        if (ActiveControl is TreeView)
                        {
                            id = new Guid(tvAmortizationIndex.SelectedNode.Name);
                        }
                        else
                        {
                            if (gvAmortizationIndex.FocusedRowHandle >= 0) id = ((Data.VO.FixedAsset.AmortizationVO)gvAmortizationIndex.GetRow(gvAmortizationIndex.FocusedRowHandle)).Id;
                        }
                        if (id == Guid.Empty) return;
                        var vol = await _fdm.GetById(id);
                        // The record is re-read by id before deleting, and the message returned by
                        // `Delete` is shown as is.
                        msg = await _fdm.Delete(vol);
                        AppHelper.ShowMessage(this, msg);
                        await tvRefresh();
                    }
                    catch (Exception xc)
                    {
                        AppHelper.ShowException(this, xc);
                    }
                    break;
                case "btnPrint":
                    // The rows under the current ParentId are reloaded, and `currentObj` gets the
                    // subset that the grid's filter keeps.
                    _listSub = await _fdm.GetByParentId(_search.ParentId);
                    currentObj = gvAmortizationIndex.GetFilteredDataSource(_listSub);
                    break;
                case "btnPrintDefault":
                    // The form title is used for both values of the print header tuple.
                    PrintDefaultHelper.tupleList = new List<Tuple<string, string>> { new Tuple<string, string>(this.Text, this.Text) };
                    AppHelper.ShowPrintDefault(gcAmortizationIndex); break;
                case "btnRefresh":
                    await tvRefresh();
                    break;
                case "btnShowCustomization":
                    AppHelper.ShowCustomizationGridForm(gvAmortizationIndex, this.Name);
                    break;
            }
        }

        private async void tvFixedAssetIndex_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Each new tree selection re-queries the grid with that node as the parent.
            await refreshGrid();
        }

        private void gcFixedAssetIndex_DoubleClick(object sender, EventArgs e)
        {
            beginEdit();
        }
        /// <summary>
        /// Shared by the Edit button and grid double-click. The tree node is used only when the
        /// tree has focus and a node is selected; otherwise the focused grid row is used. The id
        /// reaches `frmAmortization` through `AppHelper.Id`, and the tree and grid are reloaded
        /// after the dialog closes.
        /// </summary>
        private async void beginEdit()
        {
            Guid id = new Guid();
            if (ActiveControl is TreeView && tvAmortizationIndex.SelectedNode != null)
            {
                id = new Guid(tvAmortizationIndex.SelectedNode.Name);
            }
            else
            {
                if (gvAmortizationIndex.FocusedRowHandle >= 0) id = ((Data.VO.FixedAsset.AmortizationVO)gvAmortizationIndex.GetRow(gvAmortizationIndex.FocusedRowHandle)).Id;
            }

            if (id != Guid.Empty)
            {
                AppHelper.Id = id;
                this.ShowFormDialog<frmAmortization>(); await tvRefresh();
            }
        }

        private void gvFixedAsset_CalcRowHeight(object sender, DevExpress.XtraGrid.Views.Grid.RowHeightEventArgs e)
        {
            // Non-negative handles are data rows; other handles get no row, so those rows keep the
            // default height.
            var row = e.RowHandle > -1 ? gvAmortizationIndex.GetRow(e.RowHandle) as Data.VO.FixedAsset.AmortizationVO : null;
            if (row != null && row.Photo != null)
            {
                // Rows with a photo are 120 pixels tall; rows without one keep the grid's computed
                // height.
                e.RowHeight = 120;
            }
        }
    }
}
