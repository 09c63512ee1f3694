/*
 * Shows real estates as a tree of groups beside a DevExpress grid of records, with toolbar
 * commands to add, edit, delete, print and open units. On load, the grid columns and saved layout
 * are set up first, then the tree and grid are filled, then a Customization button is appended to
 * the toolbar. tvRefresh rebuilds the tree from _listMain and ends by calling refreshGrid, which
 * re-queries _listSub using the search box text and the selected node. Add, edit and unit-list
 * actions hand their context to the next form through the shared AppHelper.Obj and AppHelper.Id
 * before opening it, and Add, Edit and Delete then reload the tree and grid. The grid layout is
 * saved under the form's Name on closing and restored from the same key on the next load.
 */
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.XtraGrid;
using Data;
using Data.CommonMethods;
using Data.VO.RealEstate;
using  FDM;
using FDM.RealEstate;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using RealEstateApp.RealEstateUnit;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WinControls;
using static Data.VO.RealEstate.RealEstateVO;
using static FDM.RealEstate.RealEstateFDM;

namespace RealEstateApp.RealEstates
{
    public class frmRealEstateList : AppFormBase
    {
        private System.ComponentModel.IContainer components;
        private WinToolStripIndex tsRealEstateIndex;
        private TreeView tvRealEstateIndex;
        private DevExpress.XtraGrid.GridControl gcRealEstateIndex;
        private GridView gvRealEstate;
        private ImageList imageList1;

        /// <summary>
        /// Holds the fetched groups plus a leading "All" entry, and feeds PopulateTreeView.
        /// </summary>
        IList<RealEstateVO> _listMain = new List<RealEstateVO>();
        /// <summary>
        /// The rows currently bound to the grid; CalcRowHeight indexes into it by row handle and
        /// btnPrint filters it.
        /// </summary>
        IList<RealEstateVO> _listSub = new List<RealEstateVO>();
        RealEstateFDM _fdm = new RealEstateFDM();
        /// <summary>
        /// Reused across refreshes; ParentId is only assigned when a node is selected, so otherwise
        /// it keeps its previous value.
        /// </summary>
        Search _search = new Search();
        string msg = "";
        /// <summary>
        /// Registered once in createGrid as the Photo column's editor, with a caption drawn from
        /// each row's Name.
        /// </summary>
        RepositoryItemPictureEdit _photoEditor = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
        public frmRealEstateList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs as async void, so this try block is what reports a failure in column setup, the
        /// first data load or toolbar setup.
        /// </summary>
        private async void frmFixedAssetIndex_Load(object sender, EventArgs e)
        {
            try
            {
                createGrid();
               await tvRefresh();
                tsItems();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
        /// <summary>
        /// Adds a button whose Name "btnShowCustomization" is the key that
        /// tsRealEstateIndex_ItemClicked dispatches on; Insert at Items.Count places it last.
        /// </summary>
        private void tsItems()
        {
            ToolStripButton btnCustomize = new ToolStripButton();
            btnCustomize.Text = "Customization";
            if (RightToLeft == RightToLeft.Yes)
            {
                btnCustomize.Text = "التخصيص";
            }
            btnCustomize.ToolTipText = btnCustomize.Text + " F11";
            btnCustomize.Name = "btnShowCustomization";
            btnCustomize.TextImageRelation = TextImageRelation.ImageAboveText;
            btnCustomize.ImageTransparentColor = Color.Magenta;
            btnCustomize.Image = AppServer.Properties.Resources.Customization;
            tsRealEstateIndex.Items.Insert(tsRealEstateIndex.Items.Count, btnCustomize);
        }

        /// <summary>
        /// Clears the tree, reloads the group list, rebuilds every node and then refreshes the
        /// grid, so any current tree selection is lost.
        /// </summary>
        async System.Threading.Tasks.Task tvRefresh()
        {
            tvRealEstateIndex.Nodes.Clear();
            _listMain = await _fdm.GetRealEstate(RealEstateVO.NodeTypes.Group, "");
            // The "All" entry has no Id or Parent set, so it becomes a root node and its key
            // parses back to Guid.Empty, which btnAdd and btnDelete treat as nothing to act on.
            _listMain.Insert(0, new RealEstateVO { LocalName = "الكل", EnglishName = "All", Code = "" });
            PopulateTreeView(null, null);
            await refreshGrid();
        }

        /// <summary>
        /// Recursively adds the entries whose Parent equals parentId under parentNode, starting
        /// from null for the roots. Each node's key is the entry's Id as a string, and later
        /// handlers parse it back with new Guid. Roots take the tree's default image; child Items
        /// get image index 2 and other children get index 0.
        /// </summary>
        private void PopulateTreeView(RealEstateVO parentId, TreeNode parentNode)
        {
            // ToList takes a snapshot of the matching children before the recursion adds nodes.
            foreach (var item in _listMain.Where(item => item.Parent == parentId).ToList())
            {
                TreeNode childNode;
                if (parentNode == null)
                {
                    childNode = tvRealEstateIndex.Nodes.Add(item.Id.ToString(), (item.Code).ToString() + "    \t\t\t\t" + item.Name);
                }
                else
                {
                    if (item.NodeType == RealEstateVO.NodeTypes.Item)
                    {
                        childNode = parentNode.Nodes.Add(item.Id.ToString(), (item.Code).ToString() + "    \t\t\t\t" + item.Name,2);
                    }
                    else
                    {
                        childNode = parentNode.Nodes.Add(item.Id.ToString(), (item.Code).ToString() + "    \t\t\t\t" + item.Name,0);
                    }
                }

                PopulateTreeView(item, childNode);
            }
        }
        /// <summary>
        /// Requires a toolbar item keyed "tbSearch"; its text becomes the Code filter.
        /// </summary>
        async System.Threading.Tasks.Task refreshGrid()
        {
            _search.Code = tsRealEstateIndex.Items["tbSearch"].Text;

            if (tvRealEstateIndex.SelectedNode != null)
            {
                _search.ParentId = new Guid(tvRealEstateIndex.SelectedNode.Name);
            }
            _listSub = await _fdm.GetRealEstateListBy(_search);
            gcRealEstateIndex.DataSource = _listSub;
        }

        private void createGrid()
        {
            // Counts up as each column is created, giving the twelve columns VisibleIndex 0 to 11
            // in the order they appear below.
            Byte indx = 0;

            GridColumn colPhoto = new GridColumn();
            colPhoto.VisibleIndex = indx++;
            colPhoto.Name = "Photo";
            colPhoto.FieldName = "Photo";
            _photoEditor.Caption.Appearance.BackColor = Color.FromArgb(200, Color.White);
            _photoEditor.Caption.Appearance.ForeColor = Color.FromArgb(40, 40, 40);
            _photoEditor.Caption.Text = "{Name}";
            _photoEditor.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            gcRealEstateIndex.RepositoryItems.Add(_photoEditor);
            // Width 120 is set afterwards, so the final width is 120, which matches the row height
            // used for photo rows in CalcRowHeight.
            colPhoto.BestFit();
            colPhoto.ColumnEdit = _photoEditor;
            colPhoto.Width = 120;
            gvRealEstate.Columns.Add(colPhoto);

            GridColumn Code = new GridColumn(); Code.VisibleIndex = indx++; Code.Name = "Code"; Code.FieldName = "Code"; gvRealEstate.Columns.Add(Code);

            GridColumn colName = new GridColumn(); colName.VisibleIndex = indx++; colName.Name = "Name"; colName.FieldName = "Name"; gvRealEstate.Columns.Add(colName);


            GridColumn colPropertyZone = new GridColumn(); colPropertyZone.VisibleIndex = indx++; colPropertyZone.Name = "PropertyZone"; colPropertyZone.FieldName = "PropertyZone"; gvRealEstate.Columns.Add(colPropertyZone);
            GridColumn colPropertySector = new GridColumn(); colPropertySector.VisibleIndex = indx++; colPropertySector.Name = "PropertySector"; colPropertySector.FieldName = "PropertySector"; gvRealEstate.Columns.Add(colPropertySector);
            GridColumn colPlotNumber = new GridColumn(); colPlotNumber.VisibleIndex = indx++; colPlotNumber.Name = "PlotNumber"; colPlotNumber.FieldName = "PlotNumber"; gvRealEstate.Columns.Add(colPlotNumber);
            GridColumn colStreetName = new GridColumn(); colStreetName.VisibleIndex = indx++; colStreetName.Name = "StreetName"; colStreetName.FieldName = "StreetName"; gvRealEstate.Columns.Add(colStreetName);
            GridColumn colPropertyNumber = new GridColumn(); colPropertyNumber.VisibleIndex = indx++; colPropertyNumber.Name = "PropertyNumber"; colPropertyNumber.FieldName = "PropertyNumber"; gvRealEstate.Columns.Add(colPropertyNumber);
            GridColumn colLandlord = new GridColumn(); colLandlord.VisibleIndex = indx++; colLandlord.Name = "Landlord"; colLandlord.FieldName = "Landlord"; gvRealEstate.Columns.Add(colLandlord);
            // The dotted FieldName binds to the CellPhone property of each row's Contact object.
            GridColumn colCellPhone = new GridColumn(); colCellPhone.VisibleIndex = indx++; colCellPhone.Name = "Contact.CellPhone"; colCellPhone.FieldName = "Contact.CellPhone"; gvRealEstate.Columns.Add(colCellPhone);
            GridColumn colNote = new GridColumn(); colNote.VisibleIndex = indx++; colNote.Name = "Note"; colNote.FieldName = "Note"; gvRealEstate.Columns.Add(colNote);
            GridColumn colKind = new GridColumn(); colKind.VisibleIndex = indx++; colKind.Name = "Kind"; colKind.FieldName = "Kind"; colKind.Caption =HelperName.Kind; gvRealEstate.Columns.Add(colKind);


            // Photo gets no caption in either branch, and Kind keeps the caption set above.
            if (AppHelper.RightToLeft == false)
            {
                gvRealEstate.Columns["Code"].Caption = "Code";
                gvRealEstate.Columns["Name"].Caption = "Name";
                gvRealEstate.Columns["Note"].Caption = "Note";
                gvRealEstate.Columns["PropertyZone"].Caption = "Zone";
                gvRealEstate.Columns["PropertySector"].Caption = "Sector";
                gvRealEstate.Columns["PlotNumber"].Caption = "Plot No";
                gvRealEstate.Columns["StreetName"].Caption = "Street Name";
                gvRealEstate.Columns["PropertyNumber"].Caption = "Property No";
                gvRealEstate.Columns["Landlord"].Caption = "Landlord";
                gvRealEstate.Columns["Contact.CellPhone"].Caption = "CellPhone";
            }
            else
            {
                gvRealEstate.Columns["Code"].Caption = "كود";
                gvRealEstate.Columns["Name"].Caption = "الاسم";
                gvRealEstate.Columns["Note"].Caption = "البيان";
                gvRealEstate.Columns["PropertyZone"].Caption = "المنطقة";
                gvRealEstate.Columns["PropertySector"].Caption = "الحوض";
                gvRealEstate.Columns["PlotNumber"].Caption = "رقم القطعة";
                gvRealEstate.Columns["StreetName"].Caption = "الشارع";
                gvRealEstate.Columns["PropertyNumber"].Caption = "رقم العقار";
                gvRealEstate.Columns["Landlord"].Caption = "المالك";
                gvRealEstate.Columns["Contact.CellPhone"].Caption = "المحمول";
            }
            gvRealEstate.OptionsView.ShowAutoFilterRow = true;
            if (AppHelper.RightToLeft)
            {
                tvRealEstateIndex.RightToLeftLayout = true;
            }
            GridHelper.ReportSetting(gvRealEstate, false, false);
            // Runs after every column exists, so a layout saved by OnFormClosing under the same
            // form Name is applied over these defaults.
            AppHelper.RestoreLayoutFromXml(gvRealEstate, this.Name);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            AppHelper.SaveLayoutToXml(gvRealEstate, this.Name);
        }
        /// <summary>
        /// Dispatches on the clicked item's Name, so toolbar items must use exactly these names.
        /// </summary>
        private async void tsRealEstateIndex_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    Close();
                    break;
                // If the selected node is a group, its record is passed to the item dialog through
                // AppHelper.Obj; an Item node clears it instead. With no selection, or with the
                // All node, AppHelper.Obj is left unchanged.
                case "btnAdd":
                    if (tvRealEstateIndex.SelectedNode != null)
                    {
                        Guid build_id = new Guid(tvRealEstateIndex.SelectedNode.Name);
                        if (build_id != Guid.Empty)
                        {
                            AppHelper.Obj = await _fdm.GetById(build_id);
                            if (((RealEstateVO)AppHelper.Obj).NodeType == NodeTypes.Item)
                            {
                                AppHelper.Obj = null;
                            }
                        }
                    }
                    ShowFormDialog<frmRealEstateItem>();
                    await tvRefresh();
                    break;
                case "btnEdit":
                    await beginEdit();
                    break;
                case "btnDelete":
                    try
                    {
                         // Starts as Guid.Empty and stays so when the tree is not focused and the
                         // grid has no focused row (handle -1), which leads to the early return.
                         Guid row_id = new Guid();
                        // The tree branch does not check SelectedNode; if it is null, the
                        // exception is reported by the catch below.
                        if (ActiveControl is TreeView)
                        {
                            row_id = new Guid(tvRealEstateIndex.SelectedNode.Name);
                        }
                        else
                            if (gvRealEstate.FocusedRowHandle > -1)
                            row_id = ((RealEstateVO)gvRealEstate.GetRow(gvRealEstate.FocusedRowHandle)).Id;

                        if (row_id == Guid.Empty)
                            return;
                       // The record is fetched again by Id before Delete, and the string that
                       // Delete returns is shown to the user.
                       RealEstateVO  model = await _fdm.GetById(row_id);

                        msg = await _fdm.Delete(model);

                        AppHelper.ShowMessage(this, msg);
                        await tvRefresh();

                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
                case "btnPrint":
                    // Hands currentObj only the rows of _listSub that pass the grid's current
                    // filter.
                    currentObj = gvRealEstate.GetFilteredDataSource<RealEstateVO>(_listSub);
                    break;
                case "btnPrintDefault":
                    AppHelper.ShowPrintDefault(gcRealEstateIndex);
                    break;
                case "btnRefresh":
                   await tvRefresh();
                    break;
                case "btnShowCustomization":
                    AppHelper.ShowCustomizationGridForm(gvRealEstate, this.Name);
                    break;
            }
        }     

        /// <summary>
        /// Re-queries the grid so that it shows the records under the newly selected node.
        /// </summary>
        private async void tvRealEstateIndex_AfterSelect(object sender, TreeViewEventArgs e)
        {
            await refreshGrid();
        }

        private void gcRealEstateIndex_DoubleClick(object sender, EventArgs e)
        {
            showRealEstateUnitList();
        }
        /// <summary>
        /// Uses the focused row, not necessarily the row under the cursor, and passes it through
        /// AppHelper.Obj to the unit list.
        /// </summary>
        private void showRealEstateUnitList()
        {
            frmRealEstateUnitList.IsReport = false;
            AppHelper.Obj = (RealEstateVO)gvRealEstate.GetRow(gvRealEstate.FocusedRowHandle);
            ShowReportIndex<frmRealEstateUnitList>();       
        }
        /// <summary>
        /// Picks the Id from the tree when it has focus and a selected node, otherwise from the
        /// focused grid row. AppHelper.Id stays Guid.Empty when neither has a selection, and the
        /// dialog is still opened. After it closes, tvRefresh reloads the tree and grid.
        /// </summary>
        private async System.Threading.Tasks.Task beginEdit()
        {
            Guid rowid = new Guid();
            if (ActiveControl is TreeView && tvRealEstateIndex.SelectedNode != null)
            {
                rowid = new Guid(tvRealEstateIndex.SelectedNode.Name);
            }
            else
            {
                if (gvRealEstate.FocusedRowHandle > -1)
                    rowid = ((RealEstateVO)gvRealEstate.GetRow(gvRealEstate.FocusedRowHandle)).Id;
            }
            AppHelper.Id = rowid;

           ShowFormDialog<frmRealEstateItem>();
            await tvRefresh();
        }

        /// <summary>
        /// Rows whose record has a photo are drawn 120 pixels high so the stretched picture fits;
        /// negative handles, such as group rows, keep the default height.
        /// </summary>
        private void gvRealEstate_CalcRowHeight(object sender, RowHeightEventArgs e)
        {
            if (e.RowHandle > -1 && _listSub[e.RowHandle].Photo != null)
            {
                e.RowHeight = 120;
            }
        }

        /// <summary>
        /// Disposes the designer components container, which owns the toolbar and the image list.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Puts the toolbar at the top, docks the tree to the left and lets the grid fill the rest.
        /// It also wires the Load, toolbar click, tree selection, grid double-click and row-height
        /// handlers used above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRealEstateList));
            this.tsRealEstateIndex = new WinControls.WinToolStripIndex(this.components);
            this.tvRealEstateIndex = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.gcRealEstateIndex = new DevExpress.XtraGrid.GridControl();
            this.gvRealEstate = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gcRealEstateIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRealEstate)).BeginInit();
            this.SuspendLayout();
            // 
            // tsRealEstateIndex
            // 
            this.tsRealEstateIndex.Location = new System.Drawing.Point(0, 0);
            this.tsRealEstateIndex.Name = "tsRealEstateIndex";
            this.tsRealEstateIndex.Size = new System.Drawing.Size(846, 38);
            this.tsRealEstateIndex.TabIndex = 0;
            this.tsRealEstateIndex.Text = "winToolStripIndex1";
            this.tsRealEstateIndex.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsRealEstateIndex_ItemClicked);
            // 
            // tvRealEstateIndex
            // 
            this.tvRealEstateIndex.Dock = System.Windows.Forms.DockStyle.Left;
            this.tvRealEstateIndex.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tvRealEstateIndex.ImageIndex = 0;
            this.tvRealEstateIndex.ImageList = this.imageList1;
            this.tvRealEstateIndex.Location = new System.Drawing.Point(0, 38);
            this.tvRealEstateIndex.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tvRealEstateIndex.Name = "tvRealEstateIndex";
            this.tvRealEstateIndex.SelectedImageIndex = 0;
            this.tvRealEstateIndex.Size = new System.Drawing.Size(247, 526);
            this.tvRealEstateIndex.TabIndex = 1;
            this.tvRealEstateIndex.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvRealEstateIndex_AfterSelect);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Build_32x32.png");
            // 
            // gcRealEstateIndex
            // 
            this.gcRealEstateIndex.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcRealEstateIndex.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gcRealEstateIndex.Location = new System.Drawing.Point(247, 38);
            this.gcRealEstateIndex.MainView = this.gvRealEstate;
            this.gcRealEstateIndex.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gcRealEstateIndex.Name = "gcRealEstateIndex";
            this.gcRealEstateIndex.Size = new System.Drawing.Size(599, 526);
            this.gcRealEstateIndex.TabIndex = 2;
            this.gcRealEstateIndex.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRealEstate});
            this.gcRealEstateIndex.DoubleClick += new System.EventHandler(this.gcRealEstateIndex_DoubleClick);
            // 
            // gvRealEstate
            // 
            this.gvRealEstate.DetailHeight = 404;
            this.gvRealEstate.GridControl = this.gcRealEstateIndex;
            this.gvRealEstate.Name = "gvRealEstate";
            this.gvRealEstate.OptionsEditForm.PopupEditFormWidth = 933;
            this.gvRealEstate.CalcRowHeight += new DevExpress.XtraGrid.Views.Grid.RowHeightEventHandler(this.gvRealEstate_CalcRowHeight);
            // 
            // frmRealEstateList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(846, 564);
            this.Controls.Add(this.gcRealEstateIndex);
            this.Controls.Add(this.tvRealEstateIndex);
            this.Controls.Add(this.tsRealEstateIndex);
            this.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.Name = "frmRealEstateList";
            this.Text = "Real Estate List - Buildings";
            this.Load += new System.EventHandler(this.frmFixedAssetIndex_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcRealEstateIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRealEstate)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
