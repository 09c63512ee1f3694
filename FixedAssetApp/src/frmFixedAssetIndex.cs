/*
 * Shows fixed asset groups as a tree on the left and the assets matching the current search in a
 * grid beside it. On load the grid columns are built, the tree is filled recursively from the
 * group records, and the grid is then filled from a search taken from the toolbar search box and
 * the selected node. Toolbar clicks are routed by item name to add, edit, delete, print, refresh
 * and customization actions. Add, edit, a successful delete and refresh end by rebuilding the tree
 * and grid through tvRefresh. The add and edit dialogs receive their target through AppHelper.Obj
 * and AppHelper.Id, set just before ShowFormDialog.
 */
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using AppServer.Properties;
using AppServer.XtraGrid;
using Data;
using Data.CommonMethods;
using Data.VO.FixedAsset;
using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using FDM.FixedAsset;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace FixedAssetApp
{
    public partial class frmFixedAssetIndex : AppFormBase
    {
        public frmFixedAssetIndex()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Group records that feed the tree, plus one added "All" entry; _listSub holds the rows
        /// bound to the grid.
        /// </summary>
        private IList<FixedAssetVO> _listMain = new List<FixedAssetVO>();
        private IList<FixedAssetVO> _listSub = new List<FixedAssetVO>();
        private FixedAssetFDM _fdm = new FixedAssetFDM();
        /// <summary>
        /// Shared by refreshGrid and the print action, so the print query uses whatever ParentId
        /// the last grid refresh left here.
        /// </summary>
        private FixedAssetFDM.Search _search = new FixedAssetFDM.Search();
        private string msg = "";

        /// <summary>
        /// One picture editor shared by the Photo column; it is registered with the grid before the
        /// column uses it.
        /// </summary>
        private RepositoryItemPictureEdit _photoEditor = new RepositoryItemPictureEdit();

        /// <summary>
        /// Order matters: columns must exist before tvRefresh binds data, and the toolbar button is
        /// added last; an exception in any step is shown and skips the remaining steps.
        /// </summary>
        private async void frmFixedAssetIndex_Load(object sender, EventArgs e)
        {
            try
            {
                createGrid();
                await tvRefresh();
                layoutInit();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// The tree follows AppHelper.RightToLeft, while the button caption follows the form's own
        /// RightToLeft property; the two are checked separately.
        /// </summary>
        private void layoutInit()
        {
            if (AppHelper.RightToLeft)
            {
                tvFixedAssetIndex.RightToLeftLayout = true;
            }

            ToolStripButton btn = new ToolStripButton();
            btn.Text = "Customization";
            if (RightToLeft == RightToLeft.Yes)
            {
                btn.Text = "التخصيص";
            }
            btn.ToolTipText = btn.Text + " F11";
            // This Name is the key that tsFixedAssetIndex_ItemClicked matches to open the
            // customization form.
            btn.Name = "btnShowCustomization";
            btn.TextImageRelation = TextImageRelation.ImageAboveText;
            btn.ImageTransparentColor = System.Drawing.Color.Magenta;
            btn.Image = Resources.Customization;
            tsFixedAssetIndex.Items.Insert(tsFixedAssetIndex.Items.Count, btn);

        }

        /// <summary>
        /// Clearing the nodes drops the selection, so the following refreshGrid leaves
        /// _search.ParentId at its previous value instead of resetting it.
        /// </summary>
        private async Task tvRefresh()
        {
            tvFixedAssetIndex.Nodes.Clear();
            _listMain = await _fdm.GetAll(FixedAssetVO.NodeTypes.Group);
            // An entry with an empty Code is inserted at index 0 so it is listed before the
            // fetched groups at its level.
            _listMain.Insert(0, new FixedAssetVO { LocalName = "الكل", EnglishName = "All", Code = "" });
            PopulateTreeView(null, null);
            await refreshGrid();
        }

        /// <summary>
        /// Recursive: each call adds the records whose Parent equals parentId (compared with ==)
        /// under parentNode, then descends into each one; passing null starts at the roots. Each
        /// node's key is the record's Id as text, which other handlers parse back into a Guid.
        /// </summary>
        private void PopulateTreeView(FixedAssetVO parentId, TreeNode parentNode)
        {
            foreach (var item in _listMain.Where(item => item.Parent == parentId).ToList())
            {
                TreeNode childNode;
                if (parentNode == null)
                {
                    // Root nodes take the tree's default image, index 0 as set in the designer.
                    childNode = tvFixedAssetIndex.Nodes.Add(item.Id.ToString(), item.Code.ToString() + "    \t\t\t\t" + item.Name);
                }
                else
                {
                    // Below the roots, Item records get image index 2 and every other node type
                    // gets index 0.
                    if (item.NodeType == FixedAssetVO.NodeTypes.Item)
                    {
                        childNode = parentNode.Nodes.Add(item.Id.ToString(), item.Code.ToString() + "    \t\t\t\t" + item.Name, 2);
                    }
                    else
                    {
                        childNode = parentNode.Nodes.Add(item.Id.ToString(), item.Code.ToString() + "    \t\t\t\t" + item.Name, 0);
                    }
                }
                PopulateTreeView(item, childNode);

            }

        }

        /// <summary>
        /// Builds the search from the toolbar item named "tbSearch", the selected node's Id and the
        /// ids returned by Building_GetAllSelectedChildren, then binds the fetched list to the
        /// grid.
        /// </summary>
        private async Task refreshGrid()
        {
            _search.Code = tsFixedAssetIndex.Items["tbSearch"].Text;
            if (tvFixedAssetIndex.SelectedNode != null)
            {
                // new Guid throws FormatException if the node key is not Guid text; when nothing
                // is selected ParentId keeps its earlier value.
                _search.ParentId = new Guid(tvFixedAssetIndex.SelectedNode.Name);
            }
            _search.Ids = tvFixedAssetIndex.Building_GetAllSelectedChildren();
            _listSub = await _fdm.GetBy(_search);
            gcFixedAssetIndex.DataSource = _listSub;
        }

        /// <summary>
        /// Most columns start hidden and can be shown through the customization form; footer
        /// summaries give a row count on Code and sums on Amount, AccumulatedDepreciation and
        /// NetAmount.
        /// </summary>
        private void createGrid()
        {
            GridColumn col = new GridColumn();
            col.VisibleIndex = 1;
            col.Name = "Photo";
            col.FieldName = "Photo";
            // Alpha 200 keeps the caption backdrop slightly see-through over the picture.
            _photoEditor.Caption.Appearance.BackColor = System.Drawing.Color.FromArgb(200, System.Drawing.Color.White);
            _photoEditor.Caption.Appearance.ForeColor = System.Drawing.Color.FromArgb(40, 40, 40);
            _photoEditor.Caption.Text = "{Name}";
            _photoEditor.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            gcFixedAssetIndex.RepositoryItems.Add(_photoEditor);
            // BestFit runs before Width is set, so the column ends up 120 wide.
            col.BestFit();
            col.ColumnEdit = _photoEditor;
            col.Visible = false;
            col.Width = 120;
            gvFixedAsset.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = 1;
            col.Name = "Code";
            col.FieldName = "Code";
            col.AddFooterSummary(SummaryItemType.Count, ref gvFixedAsset);
            gvFixedAsset.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = 2;
            col.Name = "Name";
            col.FieldName = "Name";
            gvFixedAsset.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = 2;
            col.Name = "Number";
            col.FieldName = "Number";
            col.Caption = HelperName.Number;
            col.Visible = false;
            gvFixedAsset.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = 2;
            col.Name = "PurchaseDate";
            col.FieldName = "PurchaseDate";
            col.Caption = HelperName.PurchaseDate;
            col.Visible = false;
            gvFixedAsset.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = 2;
            col.Name = "Amount";
            col.FieldName = "Amount";
            col.Caption = HelperName.AssetValue;
            col.Visible = false;
            col.AddDisplayFormat_HideZeroShowNegative();
            col.AddFooterSummary(SummaryItemType.Sum, ref gvFixedAsset);
            gvFixedAsset.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = 2;
            col.Name = "Parent.Name";
            col.FieldName = "Parent.Name";
            col.Caption = HelperName.Parent;
            col.Visible = false;
            gvFixedAsset.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = 2;
            col.Name = "DepreciationAnnualPercentage";
            col.FieldName = "DepreciationAnnualPercentage";
            col.Caption = HelperName.DepreciationPercentage;
            col.AddDisplayFormat_HideZeroShowNegative();
            col.Visible = false;
            gvFixedAsset.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = 6;
            col.Name = "LastDepreciationDate";
            col.FieldName = "LastDepreciationDate";
            col.Caption = HelperName.LastDepreciationDate;
            col.Visible = false;
            gvFixedAsset.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = 6;
            col.Name = "AccumulatedDepreciation";
            col.FieldName = "AccumulatedDepreciation";
            col.Caption = HelperName.AccumulatedDepreciation;
            col.Visible = false;
            col.AddDisplayFormat_HideZeroShowNegative();
            col.AddFooterSummary(SummaryItemType.Sum, ref gvFixedAsset);
            gvFixedAsset.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = 6;
            col.Name = "NetAmount";
            col.FieldName = "NetAmount";
            col.Caption = HelperName.RemainingBalance;
            col.Visible = false;
            col.AddDisplayFormat_HideZeroShowNegative();
            col.AddFooterSummary(SummaryItemType.Sum, ref gvFixedAsset);
            gvFixedAsset.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = 6;
            col.Name = "Note";
            col.FieldName = "Note";
            gvFixedAsset.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = 2;
            col.Name = "Branch.Name";
            col.FieldName = "Branch.Name";
            col.Caption = HelperName.Branch;
            col.Visible = false;
            gvFixedAsset.Columns.Add(col);

            // Only Code, Name and Note get hard-coded captions per language; the other visible
            // captions come from HelperName.
            if (!AppHelper.RightToLeft)
            {
                gvFixedAsset.Columns["Code"].Caption = "Code";
                gvFixedAsset.Columns["Name"].Caption = "Name";
                gvFixedAsset.Columns["Note"].Caption = "Note";
            }
            else
            {
                gvFixedAsset.Columns["Code"].Caption = "كود";
                gvFixedAsset.Columns["Name"].Caption = "الاسم";
                gvFixedAsset.Columns["Note"].Caption = "البيان";
            }

            gvFixedAsset.OptionsView.ShowAutoFilterRow = true;

            GridHelper.ReportSetting(gvFixedAsset, false, false);
            // Runs after every column is added so the saved layout can find them; the form Name is
            // the same key used when saving and in the customization form.
            AppHelper.RestoreLayoutFromXml(gvFixedAsset, Name);
        }

        /// <summary>
        /// The layout is saved after the base call, and this happens even if a FormClosing handler
        /// cancels the close.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            AppHelper.SaveLayoutToXml(gvFixedAsset, Name);
        }

        private async void tsFixedAssetIndex_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    Close();
                    break;

                case "btnAdd":
                    // With a non-empty node selected, that record is handed to the dialog through
                    // AppHelper.Obj; an Item record is cleared instead. With no node selected,
                    // AppHelper.Obj keeps whatever it already held.
                    if (tvFixedAssetIndex.SelectedNode != null)
                    {
                        Guid id = new Guid(tvFixedAssetIndex.SelectedNode.Name);
                        if (id != Guid.Empty)
                        {
                            AppHelper.Obj = await _fdm.GetById(id);

                            if (((FixedAssetVO)AppHelper.Obj).NodeType == FixedAssetVO.NodeTypes.Item)
                            {
                                AppHelper.Obj = null;
                            }

                        }
                    }
                    ShowFormDialog<frmFixedAsset>();
                    await tvRefresh();
                    break;

                case "btnEdit":
                    beginEdit();
                    break;

                case "btnDelete":
                    try
                    {
                        // Starts as Guid.Empty; the tree wins when it has focus, otherwise the
                        // focused grid row supplies the id.
                        Guid id = new Guid();
                        if (ActiveControl is TreeView)
                        {
                            id = new Guid(tvFixedAssetIndex.SelectedNode.Name);
                        }
                        else if (gvFixedAsset.FocusedRowHandle >= 0)
                        {
                            id = ((FixedAssetVO)gvFixedAsset.GetRow(gvFixedAsset.FocusedRowHandle)).Id;
                        }
                        if (id == Guid.Empty)
                        {
                            // Leaves the switch, skipping the fetch, delete and refresh.
                            break;
                        }
                        // The record is fetched again by id and handed to Delete; the returned
                        // text is shown to the user whatever the outcome.
                        FixedAssetVO obj = await _fdm.GetById(id);
                        msg = await _fdm.Delete(obj);
                        AppHelper.ShowMessage(this, msg);
                        await tvRefresh();
                    }
                    catch (Exception ex)
                    {
                        // This catch also covers a tree with focus but no selected node and a node
                        // key that is not a Guid.
                        AppHelper.ShowException(this, ex);
                    }

                    break;

                case "btnPrint":
                    // Replaces _listSub with the sub-assets of the current ParentId, while the
                    // grid stays bound to the list object from the last refresh; the grid's filter
                    // is then applied to the new list.
                    _listSub = await _fdm.GetFixedAssetSubBy(_search.ParentId);
                    currentObj = gvFixedAsset.GetFilteredDataSource(_listSub);
                    break;

                case "btnPrintDefault":
                    // The form title is used as both values of the single tuple.
                    PrintDefaultHelper.tupleList = new List<Tuple<string, string>> { new Tuple<string, string>(Text, Text) };
                    AppHelper.ShowPrintDefault(gcFixedAssetIndex);
                    break;

                case "btnRefresh":
                    await tvRefresh();
                    break;

                case "btnShowCustomization":
                    AppHelper.ShowCustomizationGridForm(gvFixedAsset, Name);
                    break;
            }
        }

        /// <summary>
        /// Any change of tree selection requery the grid with that node's Id.
        /// </summary>
        private async void tvFixedAssetIndex_AfterSelect(object sender, TreeViewEventArgs e)
        {
            await refreshGrid();
        }

        private void gcFixedAssetIndex_DoubleClick(object sender, EventArgs e)
        {
            beginEdit();
        }

        /// <summary>
        /// The chosen id reaches the edit dialog only through AppHelper.Id; the dialog is shown
        /// modally, and the tree and grid are rebuilt once it closes.
        /// </summary>
        private async void beginEdit()
        {
            // Without a focused grid row, only a selected tree node can be edited.
            if (gvFixedAsset.FocusedRowHandle < 0 && !(ActiveControl is TreeView))
            {
                return;
            }

            Guid id = new Guid();
            // When the tree has focus and a node is selected, it takes precedence over the focused
            // grid row.
            if (ActiveControl is TreeView && tvFixedAssetIndex.SelectedNode != null)
            {
                id = new Guid(tvFixedAssetIndex.SelectedNode.Name);
            }
            else if (gvFixedAsset.FocusedRowHandle >= 0)
            {
                id = ((FixedAssetVO)gvFixedAsset.GetRow(gvFixedAsset.FocusedRowHandle)).Id;
            }

            // Guid.Empty here means no id was found, or the selected node's key parsed to an empty
            // Guid.
            if (id == Guid.Empty)
            {
                return;
            }

            AppHelper.Id = id;
            ShowFormDialog<frmFixedAsset>();
            await tvRefresh();
        }

        /// <summary>
        /// Rows with a photo get a height of 120, matching the Photo column width, so a stretched
        /// picture is roughly square; rows without one keep the default height.
        /// </summary>
        private void gvFixedAsset_CalcRowHeight(object sender, RowHeightEventArgs e)
        {
            // Negative row handles, such as group rows and the auto filter row, have no
            // FixedAssetVO behind them and are skipped.
            FixedAssetVO row = e.RowHandle > -1 ? gvFixedAsset.GetRow(e.RowHandle) as FixedAssetVO : null;
            if (row != null && row.Photo != null)
            {
                e.RowHeight = 120;
            }

        }
    }
}
