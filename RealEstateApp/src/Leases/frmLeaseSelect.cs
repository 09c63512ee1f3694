/*
 * Lets the user choose an available real-estate unit from a property tree and a grid of units with
 * photos, and hands the choice back through static members. On load the grid columns are built
 * first. The tree is then filled from _fdm.GetAllRealEstate, filtered by the static SearchBy, with
 * an extra "All" entry placed first, and selecting that entry loads the matching units. Clicking a
 * tree node reloads the grid, and either the select button or a double-click stores the focused
 * unit's Id in RealEstateUnitId and closes the form. The grid layout is restored once the columns
 * exist and is saved again on closing.
 */
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using Data;
using Data.VO.RealEstate;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using FDM.RealEstate;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace RealEstateApp.Leases
{
    public partial class frmLeaseSelect : AppFormBase
    {

        /// <summary>
        /// Search text that the caller sets before opening the form. It filters the first tree and
        /// grid load, and refreshGrid then clears it, so later node clicks are not filtered.
        /// </summary>
        public static string SearchBy;
        private IList<RealEstateVO> _realEstateList = new List<RealEstateVO>();
        private IList<RealEstateUnitVO> _realEstateUnits = new List<RealEstateUnitVO>();
        private LeaseFDM _fdm = new LeaseFDM();
        private LeaseFDM.Search _search = new LeaseFDM.Search();
        private RepositoryItemPictureEdit _photoEditor = new RepositoryItemPictureEdit();

        /// <summary>
        /// Holds the picker's result and is static so that LeaseHelper.AddUnit can read it after
        /// the form closes. Nothing here resets it, so it keeps the last chosen unit.
        /// </summary>
        private static Guid _realEstateUnitId;
        public static Guid RealEstateUnitId
        {
            get { return _realEstateUnitId; }
            set { _realEstateUnitId = value; }
        }


        public frmLeaseSelect()
        {
            InitializeComponent();
            IsReport = true;
        }

        /// <summary>
        /// createGrid runs first so the columns exist when tvRefresh fills the grid. Any failure is
        /// shown to the user instead of being thrown from the async void handler.
        /// </summary>
        private async void frmLeaseSelect_Load(object sender, EventArgs e)
        {
            try
            {
                Guid id = RealEstateUnitId;
                createGrid();
                await tvRefresh();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        private async System.Threading.Tasks.Task tvRefresh()
        {
            tvRealEstate.RightToLeft = System.Windows.Forms.RightToLeft.No;
                tvRealEstate.Nodes.Clear();

                _realEstateList = await _fdm.GetAllRealEstate(SearchBy);
                // This entry sets no Parent, so it is listed as a top-level item, and index 0
                // makes it Nodes[0], the node selected below.
                _realEstateList.Insert(0, new RealEstateVO() { LocalName = "الكل", EnglishName = "All", Code = "" });

                PopulateTreeView(null, null);
                // Setting SelectedNode raises AfterSelect, but that handler reloads only while the
                // tree has focus, so the grid is loaded explicitly here.
                tvRealEstate.SelectedNode = tvRealEstate.Nodes[0];
                await refreshGrid();
            
        }

        /// <summary>
        /// Adds nodes to a TreeView control.
        /// </summary>
        private void PopulateTreeView(RealEstateVO parentId, TreeNode parentNode)
        {

            // Recursively adds every item whose Parent equals parentId under parentNode, starting
            // with null for top-level items. Each node's key is the item Id as text, which
            // refreshGrid parses back into a Guid.
            var entityTreeList = _realEstateList.Where(item => item != null && item.Parent == parentId).ToList();

            TreeNode tn;
            int imageIndex;

            foreach (RealEstateVO node in entityTreeList)
            {
                // Top-level nodes get no image index; deeper nodes use image 2 for Buildings and
                // image 0 for all other items.
                if(parentNode == null)
                    tn = tvRealEstate.Nodes.Add(node.Id.ToString(), node.Code.ToString() + "    \t\t\t\t" + node.Name);


                else if (node.NodeType == RealEstateVO.NodeTypes.Building)
                {
                    imageIndex = 2; //Building Image
                    tn = parentNode.Nodes.Add(node.Id.ToString(), node.Code.ToString() + "    \t\t\t\t" + node.Name, imageIndex);
                }

                else
                {
                    imageIndex = 0; //folder image
                    tn = parentNode.Nodes.Add(node.Id.ToString(), node.Code.ToString() + "    \t\t\t\t" + node.Name, imageIndex);
                }

                this.PopulateTreeView(node, tn);
            }
        }


        private async System.Threading.Tasks.Task refreshGrid()
        {
            // The selected node's key becomes ParentId, and the first list item (the "All" entry)
            // is used only when no node is selected.
            if (tvRealEstate.SelectedNode == null && _realEstateList != null && _realEstateList.Count > 0)
                _search.ParentId = _realEstateList.First().Id;
            else
                _search.ParentId = new Guid(tvRealEstate.SelectedNode.Name);

            _search.Code = SearchBy;
            _search.RealEstateIds = tvRealEstate.Building_GetAllSelectedChildren();
            _realEstateUnits = await _fdm.GetAvailableRealEstateUnits(_search);

            gcRealEstateUnits.DataSource = _realEstateUnits;
           
            SearchBy = "";
        }

        private void createGrid()
        {
            GridColumn colPhoto = new GridColumn();
            colPhoto.VisibleIndex = 1;
            colPhoto.Name = "Photo";
            colPhoto.FieldName = "Photo";
            // Each photo cell is stretched to fit and shows an overlaid caption on a
            // semi-transparent white background. The column width of 120 matches the row height of
            // 120 set in gvRealEstateUnits_CalcRowHeight.
            _photoEditor.Caption.Appearance.BackColor = System.Drawing.Color.FromArgb(200, System.Drawing.Color.White);
            _photoEditor.Caption.Appearance.ForeColor = System.Drawing.Color.FromArgb(40, 40, 40);
            _photoEditor.Caption.Text = "{Name}";
            _photoEditor.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            gcRealEstateUnits.RepositoryItems.Add(_photoEditor);
            colPhoto.BestFit();
            colPhoto.ColumnEdit = _photoEditor;
            colPhoto.Width = 120;
            gvRealEstateUnits.Columns.Add(colPhoto);

            GridColumn colCode = new GridColumn();
            colCode.VisibleIndex = 1;
            colCode.Name = "Code";
            colCode.FieldName = "Code";
            // Adds a row-count summary to the grid footer under the Code column.
            colCode.AddFooterSummary(SummaryItemType.Count, ref gvRealEstateUnits);
            gvRealEstateUnits.Columns.Add(colCode);

            GridColumn colName = new GridColumn();
            colName.VisibleIndex = 2;
            colName.Name = "Name";
            colName.FieldName = "Name";
            gvRealEstateUnits.Columns.Add(colName);

            GridColumn colStatus = new GridColumn();
            colStatus.VisibleIndex = 3;
            colStatus.Name = "StatusDescription";
            colStatus.FieldName = "StatusDescription";
            gvRealEstateUnits.Columns.Add(colStatus);

            GridColumn colPeopleAllowed = new GridColumn();
            colPeopleAllowed.VisibleIndex = 4;
            colPeopleAllowed.Name = "PeopleAllowed";
            colPeopleAllowed.FieldName = "PeopleAllowed";
            gvRealEstateUnits.Columns.Add(colPeopleAllowed);

            if(!AppHelper.RightToLeft)
            {
                gvRealEstateUnits.Columns["Code"].Caption = "Code";
                gvRealEstateUnits.Columns["Name"].Caption = "Name";
                gvRealEstateUnits.Columns["StatusDescription"].Caption = "Status";
                gvRealEstateUnits.Columns["PeopleAllowed"].Caption = "People Allowed";
            }
            else
            {
                gvRealEstateUnits.Columns["Code"].Caption = "كود";
                gvRealEstateUnits.Columns["Name"].Caption = "الاسم";
                gvRealEstateUnits.Columns["StatusDescription"].Caption = "الحالة";
                gvRealEstateUnits.Columns["PeopleAllowed"].Caption = "الأشخاص المسموح بهم";
            }

            gvRealEstateUnits.OptionsBehavior.Editable = false;
            gvRealEstateUnits.OptionsView.ShowAutoFilterRow = true;
            // Runs after all columns are added so the saved layout, keyed by the form Name, can
            // apply to them. OnFormClosing writes the layout back under the same key.
            AppHelper.RestoreLayoutFromXml(gvRealEstateUnits, this.Name);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            AppHelper.SaveLayoutToXml(gvRealEstateUnits, this.Name);
        }


        private void btnSelect_Click(object sender, EventArgs e)
        {
            selectRealEstateUnit();
        }

        /// <summary>
        /// Used by both the select button and a double-click. With no data row focused it does
        /// nothing, and the form stays open.
        /// </summary>
        private void selectRealEstateUnit()
        {
            if (gvRealEstateUnits.FocusedRowHandle < 0)
                return;
            var realEstateUnit = (RealEstateUnitVO)(gvRealEstateUnits.GetRow(gvRealEstateUnits.FocusedRowHandle));
            _realEstateUnitId = realEstateUnit.Id;
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private async void tvRealEstate_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                // Only selections made while the tree has focus reload the grid; programmatic
                // selection while the tree lacks focus is ignored.
                if (tvRealEstate.Focused)
                    await refreshGrid();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
       }

        private void gvRealEstateUnits_DoubleClick(object sender, EventArgs e)
        {
            selectRealEstateUnit();
        }

        private void gvRealEstateUnits_CalcRowHeight(object sender, RowHeightEventArgs e)
        {
            // Only data rows (handle above -1) whose unit has a Photo are made taller; all other
            // rows keep the default height.
            if (e.RowHandle > -1 && (((RealEstateUnitVO)gvRealEstateUnits.GetRow(e.RowHandle)).Photo != null))
                e.RowHeight = 120;
        }

     
    }
}
