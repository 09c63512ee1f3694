/*
 * Shows, for the user type picked in the combo box, a tree of menus with editable show and
 * permission check boxes, and saves the edited set. Load builds the tree columns, fills the combo
 * from the UserVO.UserTypes enum and selects the type held in _userTypeMenu. Each change of the
 * combo fetches that type's UserTypeMenuVO through _fdm, or a new one if none is stored, and binds
 * its UserMenus list to the tree. Save reads the same bound list back and persists it.
 * _userTypeMenu is the state shared by the load, bind and save steps.
 */
using System.Windows.Forms;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Properties;
using Data;
using Data.VO.UserAccess;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraTreeList.Columns;
using FDM.UserAccess;
using WinControls;

namespace AppMain.Admin
{
    public partial class frmUserTypeAuthentication : AppFormBase
    {
        /// <summary>
        /// The record being edited, replaced on every combo change; its UserMenus list is the
        /// tree's data source, so edits in the grid land in it.
        /// </summary>
        private UserTypeMenuVO _userTypeMenu = new UserTypeMenuVO();
        private UserTypeMenuFDM _fdm = new UserTypeMenuFDM();

        AlertControl alert = new AlertControl();
        public frmUserTypeAuthentication()
        {
            InitializeComponent();
        }

        private void frmUserTypeAuthentication_Load(object sender, EventArgs e)
        {
            // Columns are created before any data is bound, so the field names and the Id and
            // parent keys are in place when the list arrives.
            createTreeList();
            cbUserType.DataSourceEnum(typeof(UserVO.UserTypes));
            // Assigning EditValue can raise the EditValueChanged handler wired in the designer,
            // which loads and binds the menus for this type.
            cbUserType.EditValue = _userTypeMenu.UserType;
            tsUserTypeAuthentication.Items["btnDelete"].Visible = false;
        }
        private void beginEdit()
        {
            // Rebinding replaces the whole tree with the current record's menus.
            treeListMenu.DataSource = _userTypeMenu.UserMenus;
        }
        private void createTreeList()
        {
            TreeListColumn treeListColumn1 = new TreeListColumn();
            treeListColumn1.Caption = "Menu Type";
            // Nested field paths such as Menu.MenuType read a property of each row's Menu object;
            // only the permission columns below allow edits.
            treeListColumn1.FieldName = "Menu.MenuType";
            treeListColumn1.OptionsColumn.AllowEdit = false;
            treeListColumn1.VisibleIndex = 1;

            this.treeListMenu.Columns.Add(treeListColumn1);

            treeListColumn1 = new TreeListColumn();
            treeListColumn1.Caption = "Name";
            treeListColumn1.FieldName = "Menu.Name";
            treeListColumn1.OptionsColumn.AllowEdit = false;
            treeListColumn1.VisibleIndex = 2;
            this.treeListMenu.Columns.Add(treeListColumn1);

            treeListColumn1 = new TreeListColumn();
            treeListColumn1.Caption = "Show";
            treeListColumn1.FieldName = "IsShow";
            treeListColumn1.OptionsColumn.AllowEdit = true;
            treeListColumn1.VisibleIndex = 3;
            this.treeListMenu.Columns.Add(treeListColumn1);

            treeListColumn1 = new TreeListColumn();
            treeListColumn1.Caption = "Allow All";
            treeListColumn1.FieldName = "AllowAll";
            treeListColumn1.OptionsColumn.AllowEdit = true;
            treeListColumn1.VisibleIndex = 4;
            this.treeListMenu.Columns.Add(treeListColumn1);

            treeListColumn1 = new TreeListColumn();
            treeListColumn1.Caption = "Allow Add";
            treeListColumn1.FieldName = "AllowAdd";
            treeListColumn1.OptionsColumn.AllowEdit = true;
            treeListColumn1.VisibleIndex = 5;
            this.treeListMenu.Columns.Add(treeListColumn1);

            treeListColumn1 = new TreeListColumn();
            treeListColumn1.Caption = "Allow Edit";
            treeListColumn1.FieldName = "AllowEdit";
            treeListColumn1.OptionsColumn.AllowEdit = true;
            treeListColumn1.VisibleIndex = 6;
            this.treeListMenu.Columns.Add(treeListColumn1);

            treeListColumn1 = new TreeListColumn();
            treeListColumn1.Caption = "Allow Delete";
            treeListColumn1.FieldName = "AllowDelete";
            treeListColumn1.OptionsColumn.AllowEdit = true;
            treeListColumn1.VisibleIndex = 7;
            this.treeListMenu.Columns.Add(treeListColumn1);

            treeListColumn1 = new TreeListColumn();
            treeListColumn1.Caption = "Allow Print";
            treeListColumn1.FieldName = "AllowPrint";
            treeListColumn1.OptionsColumn.AllowEdit = true;
            treeListColumn1.VisibleIndex = 8;
            this.treeListMenu.Columns.Add(treeListColumn1);

            treeListColumn1 = new TreeListColumn();
            treeListColumn1.Caption = "Allow Search";
            treeListColumn1.FieldName = "AllowSearch";
            treeListColumn1.OptionsColumn.AllowEdit = true;
            treeListColumn1.VisibleIndex = 9;
            this.treeListMenu.Columns.Add(treeListColumn1);

            treeListColumn1 = new TreeListColumn();
            treeListColumn1.Caption = "Allow Translation";
            treeListColumn1.FieldName = "AllowTranslation";
            treeListColumn1.OptionsColumn.AllowEdit = true;
            treeListColumn1.VisibleIndex = 10;
            this.treeListMenu.Columns.Add(treeListColumn1);

            // The tree builds its hierarchy by matching each row's Menu.Parent.Id to another row's
            // Menu.Id, so a menu whose parent is missing from the list has no parent row to sit
            // under.
            treeListMenu.ParentFieldName = "Menu.Parent.Id";
            treeListMenu.KeyFieldName = "Menu.Id";

            // Captions set above are overwritten here by language, so these lines decide what the
            // user sees; in the left-to-right branch the Menu.Name column reads "Description", not
            // "Name".
            if (!AppHelper.RightToLeft)
            {
                this.treeListMenu.Columns["IsShow"].Caption = "Show";
                this.treeListMenu.Columns["Menu.MenuType"].Caption = "Menu Type";
                this.treeListMenu.Columns["Menu.Name"].Caption = "Description";

                this.treeListMenu.Columns["AllowAll"].Caption = "Allow All";
                this.treeListMenu.Columns["AllowAdd"].Caption = "Allow Add";
                this.treeListMenu.Columns["AllowEdit"].Caption = "Allow Edit";
                this.treeListMenu.Columns["AllowDelete"].Caption = "Allow Delete";
                this.treeListMenu.Columns["AllowPrint"].Caption = "Allow Print";
                this.treeListMenu.Columns["AllowSearch"].Caption = "Allow Search";
                this.treeListMenu.Columns["AllowTranslation"].Caption = "Allow Translation";
            }
            else
            {
                this.treeListMenu.Columns["IsShow"].Caption = "إضهار";
                this.treeListMenu.Columns["Menu.MenuType"].Caption = "الصنف";
                this.treeListMenu.Columns["Menu.Name"].Caption = "الاسم";

                this.treeListMenu.Columns["AllowAll"].Caption = "الكل";
                this.treeListMenu.Columns["AllowAdd"].Caption = "اضافه";
                this.treeListMenu.Columns["AllowEdit"].Caption = "تعديل";
                this.treeListMenu.Columns["AllowDelete"].Caption = "حذف";
                this.treeListMenu.Columns["AllowPrint"].Caption = "طباعة";
                this.treeListMenu.Columns["AllowSearch"].Caption = "بحث";
                this.treeListMenu.Columns["AllowTranslation"].Caption = "ترجمة";
            }

            // Smart filter mode together with the auto filter row lets the user filter rows by
            // typing in the row above the tree.
            treeListMenu.OptionsFilter.FilterMode = DevExpress.XtraTreeList.FilterMode.Smart;
            treeListMenu.OptionsBehavior.EnableFiltering = true;
            treeListMenu.OptionsFilter.AllowFilterEditor = true;
            treeListMenu.OptionsView.ShowAutoFilterRow = true;
        }
        private async void tsUserTypeAuthentication_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;
                case "btnSave":
                    await EndEdit();
                    break;
                case "btnDelete":
                    this.Close();
                    break;
                case "btnPrint":
                     // Print only hands the current record to the base form's currentObj.
                     currentObj = _userTypeMenu;
                    break;
                case "btnPrintDefault":
                    AppHelper.ShowPrintDefault(this.treeListMenu);
                    break;
                default:
                    break;
            }
        }
        private async System.Threading.Tasks.Task EndEdit()
        {
            string msg = "";
            try
            {
                // Commits a check box still open in the editor to the bound row; without this the
                // last edit could be left out of the save.
                treeListMenu.CloseEditor();
                
                // The cast throws if no type is selected; the catch below shows that error, and
                // nothing is saved.
                _userTypeMenu.UserType = (UserVO.UserTypes)cbUserType.EditValue;
                // This is the same list bound in beginEdit, now holding the user's edits.
                _userTypeMenu.UserMenus = (IList<UserMenuVO>)treeListMenu.DataSource;
                msg = await _fdm.Persist(_userTypeMenu);
                // Persist returns the text shown in the alert.
                alert.Show(this, "Notification", msg, ".......", Resources._checked);
               

            }
            catch (Exception ex)
            {
                AppServer.AppCode.AppHelper.ShowException(this, ex);
            }
        }

        private async void cbUserType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null result means no stored menus for this type, so a new record from GetNew is
            // bound in its place.
            _userTypeMenu = await _fdm.GetBy((UserVO.UserTypes)cbUserType.EditValue);
            if (_userTypeMenu == null)
            {
                _userTypeMenu = await _fdm.GetNew();
            }

            beginEdit();

        }
    }
}
