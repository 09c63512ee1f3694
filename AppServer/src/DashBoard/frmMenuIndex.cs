/*
 * Lists the current user's menu entries as a tree and handles the toolbar commands that act on
 * them. On load, the tree's columns and key/parent fields are set up first, then dgSearch fetches
 * the menus through MenuFDM and binds them. Toolbar handlers read the focused node's MenuVO, open
 * frmMenuItem for add or edit, delete through MenuFDM, or hand the list to the print helpers, and
 * most of them reload the tree afterwards. _list holds the most recently fetched rows and is what
 * the print command exposes.
 */
using Data.VO.UserAccess;
using DevExpress.XtraCharts;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraTreeList.Columns;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AppServer.AppCode;
using AppServer.BaseForm;

namespace AppServer.DashBoard
{
    public partial class frmMenuIndex : AppServer.BaseForm.AppFormBase
    {
        /// <summary>
        /// Replaced on every dgSearch; btnPrint hands this reference to AppFormBase.currentObj.
        /// </summary>
        IList<MenuVO> _list = new List<MenuVO>();
        FDM.UserAccess.MenuFDM _fdm = new FDM.UserAccess.MenuFDM();
        /// <summary>
        /// Holds the message returned by the last delete.
        /// </summary>
        string msg = "";
        public frmMenuIndex()
        {
            InitializeComponent();
        }
        private async void frmMenuIndex_Load(object sender, EventArgs e)
        {
            // Columns and the key/parent field names are configured before the data source is
            // assigned in dgSearch.
            createTreeList();
            await this.dgSearch();
        }
        async System.Threading.Tasks.Task dgSearch()
        {
            // Fetches menus for AppHelper.CurrentUser and rebinds the tree, so the add, edit and
            // refresh commands all reload through here.
            _list = await _fdm.GetMenu(AppHelper.CurrentUser);
            treeListMenu.DataSource = _list;
        }
        void createTreeList()
        {
            // This hidden column carries each row's parent id; ParentFieldName below points at it
            // to build the hierarchy.
            var column = new TreeListColumn();
            column.Caption = "Parent Id";
            column.FieldName = "Parent.Id";
            column.Visible = false;
            column.OptionsColumn.AllowEdit = false;
            treeListMenu.Columns.Add(column);

            column = new TreeListColumn();
            column.Caption = "Menu Type";
            column.FieldName = "MenuType";
            column.OptionsColumn.AllowEdit = false;
            column.VisibleIndex = 5;
            treeListMenu.Columns.Add(column);

            column = new TreeListColumn();
            column.Caption = "Name";
            column.FieldName = "Name";
            column.OptionsColumn.AllowEdit = false;
            column.VisibleIndex = 6;
            treeListMenu.Columns.Add(column);

            column = new TreeListColumn();
            column.Caption = "Number";
            column.FieldName = "Number";
            column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            // Number is the only column here left editable; the others set AllowEdit to false.
            column.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            column.VisibleIndex = 7;
            treeListMenu.Columns.Add(column);

            // Rows are nested by matching each row's Parent.Id to another row's Id.
            treeListMenu.ParentFieldName = "Parent.Id";
            treeListMenu.KeyFieldName = "Id";

            // ParentBranch filtering keeps the ancestors of each matching node visible, so a
            // filtered row still appears under its tree path.
            treeListMenu.OptionsFilter.FilterMode = DevExpress.XtraTreeList.FilterMode.ParentBranch;
            treeListMenu.OptionsBehavior.EnableFiltering = true;
            treeListMenu.OptionsFilter.AllowFilterEditor = true;
            treeListMenu.OptionsView.ShowAutoFilterRow = true;
        }
        private void treeListMenu_GetSelectImage(object sender, DevExpress.XtraTreeList.GetSelectImageEventArgs e)
        {
        }

        private void treeListMenu_GetStateImage(object sender, DevExpress.XtraTreeList.GetStateImageEventArgs e)
        {
            // Picks the state icon from the row's MenuType: Duty uses index 0 (open_32x32), Header
            // uses 1 (selectall_32x32), and any other type uses 2 (next_32x32). Nodes without a
            // MenuVO record keep their default image.
            MenuVO obj = (MenuVO)treeListMenu.GetDataRecordByNode(e.Node);
            if (obj == null) return;
            if (obj.MenuType == Data.VO.UserAccess.MenuVO.MenuTypes.Duty)
            {
                e.NodeImageIndex = 0;
            }
            else if (obj.MenuType == Data.VO.UserAccess.MenuVO.MenuTypes.Header)
            {
                e.NodeImageIndex = 1;
            }
            else
            {
                e.NodeImageIndex = 2;
            }
        }

        private async void tsMenuIndex_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Dispatches on the toolbar item's Name, so renaming a button in WinToolStripIndex
            // stops its case from matching.
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;
                case "btnAdd":
                    // FocusedNode may be empty, and unlike edit and delete this case has no null
                    // check, so parentObj can be null when passed to ShowForm.
                    var parentObj = (MenuVO)treeListMenu.GetDataRecordByNode(treeListMenu.FocusedNode);
                    new frmMenuItem().ShowForm(Guid.Empty, parentObj, "", null);
                    await this.dgSearch();
                    break;
                case "btnEdit":
                    var obj = (MenuVO)treeListMenu.GetDataRecordByNode(treeListMenu.FocusedNode);
                    if (obj == null) return;
                    // Edit passes only the menu's Id and a null parent, and the tree reloads after
                    // ShowForm returns.
                    new frmMenuItem().ShowForm(obj.Id, null, "", null);
                    await this.dgSearch();
                    break;
                case "btnDelete":
                    var objDel = (MenuVO)treeListMenu.GetDataRecordByNode(treeListMenu.FocusedNode);
                    if (objDel == null) return;
                    try
                    {
                        // On success the server message is shown and the form closes; if Delete
                        // throws, the exception is shown and the form stays open.
                        this.msg = await _fdm.Delete(objDel);
                        AppHelper.ShowMessage(this, this.msg);
                        this.Close();
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
                case "btnPrint":
                    // Only publishes the current list through the static currentObj; nothing else
                    // is printed in this case.
                    AppFormBase.currentObj = this._list;
                    break;
                case "btnPrintDefault":
                    try
                    {
                        // The form title fills both parts of the tuple that PrintDefaultHelper
                        // reads before ShowPrintDefault prints the tree.
                        AppCode.PrintDefaultHelper.tupleList = new List<Tuple<string, string>>
                        {
                            new Tuple<string, string>(this.Text, this.Text)
                        };
                        AppHelper.ShowPrintDefault(treeListMenu);
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
                case "btnRefresh":
                    await dgSearch();
                    break;
            }
        }
    }
}
