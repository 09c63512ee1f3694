/*
 * Edits one user record. The form loads the user through UserFDM, or a new template when none is
 * found, and fills the editors and bound trees and grids from it. On save it copies everything
 * back and persists the user together with the item group list. `_user` is the shared state: the
 * select handlers write referenced entities onto it directly, while EndEdit copies editor text and
 * clears any link whose box is empty. The Load handler builds tree and grid columns before
 * beginEdit binds data, and the form-tabs list loads only when its tab is opened.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Data;
using FDM;
using AppServer.AppCode;
using Data.VO.Accounts;
using Data.VO.Commons;
using Data.VO.Store;
using Data.VO.UserAccess;
using DevExpress.XtraBars.Alerter;
using Data.Validation;
using AppServer.Commons;
using WinControls;
using System.IO;

namespace AppMain.Admin
{
    public partial class frmUserItem : AppServer.BaseForm.AppFormBase
    {
        /// <summary>
        /// The record every handler reads and writes. It is replaced on load, in newUser, and after
        /// a failed form-tab load; entities picked in select boxes are assigned here at once and
        /// stay until EndEdit clears those whose text is empty.
        /// </summary>
        private UserVO _user = new UserVO();

        /// <summary>
        /// Single gateway for loading, persisting and deleting; every data call in the form goes
        /// through it.
        /// </summary>
        private UserFDM _fdm = new UserFDM();
        /// <summary>
        /// Item groups bound to tvStore. UserGrouptreeViewFresh fills it and EndEdit re-reads it
        /// from tvStore's DataSource, so Persist receives the bound list with any checkbox edits.
        /// </summary>
        private IList<StoreVO> _itemGrouplist = new List<StoreVO>();
        /// <summary>
        /// Reused search filter; its Code is overwritten from the toolbar's tbSearch text on each
        /// item-group refresh.
        /// </summary>
        private UserFDM.Search _search = new UserFDM.Search();

        /// <summary>
        /// Shows error text from load, save and tab loading, where exceptions are caught instead of
        /// raised.
        /// </summary>
        AlertControl alert = new AlertControl();
        public frmUserItem()
        {
            // Only builds controls; data loading waits for the Load event.
            InitializeComponent();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Called from Load when GetUserById returns null; the user it returns replaces the
        /// placeholder UserVO once the await completes.
        /// </summary>
        private async Task newUser()
        {
            _user = new UserVO();
            _user = await _fdm.GetNewUser();
        }

        /// <summary>
        /// Pushes `_user` into every editor, then binds the menu, item group, hidden account and
        /// followup data. Any exception goes to AppHelper.ShowException, so a failure partway
        /// leaves the later editors unchanged. It runs at load and again after a failed form-tab
        /// load.
        /// </summary>
        private async Task beginEdit()
        {
            try
            {
                tbNumber.Text = _user.Number.ToString();
                tbCode.Text = _user.Code;
                tbLocalName.Text = _user.LocalName;
                tbEnglishName.Text = _user.EnglishName;
                tbUserName.Text = _user.UserName;
                // Decrypts only when a stored password exists; otherwise tbPassword keeps its
                // current text.
                if (!string.IsNullOrEmpty(_user.PasswordEncrypt))
                {
                    tbPassword.Text = DataEncryptor.DecryptString(_user.PasswordEncrypt);
                }
                // Setting EditValue raises EditValueChanged, wired to
                // cbUserType_SelectedIndexChanged. For a user whose Id is Guid.Empty, that handler
                // reloads the menu tree as well.
                cbUserType.DataSourceEnum(typeof(UserVO.UserTypes));
                cbUserType.EditValue = _user.UserType;
                // EndEdit parses this text back with Convert.ToDecimal, so it must stay a valid
                // number there.
                tbMaxDiscount.Text = _user.MaxDiscount.ConvertToString();
                // The boxes show only the name; the AccountVO stays on `_user`, and EndEdit
                // removes it only when the box text is empty.
                stbCashSale.Text = _user.CashSale != null ? _user.CashSale.Name : "";
                stbCashShortage.Text = _user.CashShortage != null ? _user.CashShortage.Name : "";
                stbAccountPaymentCashBox.Text = _user.AccountPaymentCashBox?.Name;
                stbAccountReceiptCashBox.Text = _user.AccountReceiptCashBox?.Name;
                cbQuantityLock.Checked = _user.QuantityLock;
                cbItemPriceLock.Checked = _user.ItemPriceLock;
                stbFolderPath.Text = _user.FilesPath;
                stbTemplateFilePath.Text = _user.TemplateFilePath;
                cbTemplateDirectPath.Checked = _user.TemplateDirectPath;
                cbPrintDesignLock.Checked = _user.PrintDesignLock;
                cbTouchUIMode.Checked = _user.IsTouchUIMode;
                cbReportDesignLock.Checked = _user.ReportDesignLock;
                tbEmail.Text = _user.Email;
                tbCellPhone.Text = _user.CellPhone;
                // Uses the same "Code : Name" format that stbRepresentative_SelectClick writes,
                // for example "R01 : Sales".
                stbRepresentative.Text = _user.Representative != null ? _user.Representative.Code + " : " + _user.Representative.Name : "";
                stbBranch.Text = _user.Branch?.Name;
                cbUnlockCustomerLimit.Checked = _user.UnlockCustomerLimit;
                // An empty stored path is shown as the default scanner executable. EndEdit saves
                // the box text, so that default is stored unless the box is cleared.
                if (string.IsNullOrEmpty(_user.ScannerPath))
                {
                    stbScannerPath.Text = @"C:\Windows\system32\WFS.exe";
                }
                else
                {
                    stbScannerPath.Text = _user.ScannerPath;
                }

                var tree = treeListMenu;
                var user = _user;
                // One chained assignment stores the loaded menu list on `_user.UserMenu` and binds
                // it to the tree, so both refer to the same list.
                tree.DataSource = user.UserMenu = await _fdm.GetMenuUser(_user);
                // Reloads item groups for this user, filtered by the toolbar search text.
                await UserGrouptreeViewFresh();

                // Hides the hidden-accounts group for employees. Nothing in this form sets it
                // visible again.
                if (_user.UserType == UserVO.UserTypes.Employee)
                {
                    groupUserAccounts.Visible = false;
                }
                // Both arguments are passed by ref, so the helper may reassign either one.
                UserHelper.gridViewUserAccounts_Referesh(ref _user, ref gvUserAccounts);
                // Binds the followup list itself; the add and delete buttons change it in place
                // and then refresh the view.
                gcFollowupUsers.DataSource = _user.FollowupUsers;
                cbCashUpType.DataSourceEnum(typeof(UserVO.CashUpTypes));
                cbCashUpType.EditValue = _user.CashUpType;
                // With no online user, the toggle gets the default ToggleOption value.
                cbEnableOnlineUser.ToggleOption = _user.OnlineUser?.EnableLogIn ?? default(CommonVO.ToggleOption);
                tbOnlineUserName.Text = _user.OnlineUser?.UserName;
                // The null-conditional gives null when OnlineUser is missing, IsNullOrEmpty is
                // true for that, and decryption is skipped.
                if (!string.IsNullOrEmpty(_user.OnlineUser?.PasswordEncrypt))
                {
                    tbOnlinePassword.Text = DataEncryptor.DecryptString(_user.OnlineUser.PasswordEncrypt);
                }
                // A user with an empty Guid is unsaved, so the title shows a localized "new user"
                // caption; otherwise it shows the user's Name.
                if(_user.Id == Guid.Empty)
                    this.Text = AppHelper.RightToLeft? "مستخدم جديد":"new User";
                else
                    this.Text = _user.Name;
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Copies editors back into `_user`, clears links whose boxes are empty, commits pending
        /// tree edits, persists, and closes. Any exception, such as a parse failure, is shown
        /// through the alert and the form stays open with its edits.
        /// </summary>
        private async Task EndEdit()
        {
            try
            {
                // Convert.ToInt16 throws on non-numeric text or values outside -32768..32767 (for
                // example "40000"); the catch below reports it.
                _user.Number = Convert.ToInt16(tbNumber.Text);
                _user.Code = tbCode.Text;
                _user.LocalName = tbLocalName.Text;
                _user.EnglishName = tbEnglishName.Text;
                _user.UserName = tbUserName.Text;
                _user.Password = tbPassword.Text;
                // When checked, the online user is created if missing and gets the credentials and
                // toggle. When unchecked, an existing online user gets only the toggle, keeping
                // its name and password. With no online user, nothing is created.
                if (cbEnableOnlineUser.Checked)
                {
                    _user.OnlineUser ??= new();
                    _user.OnlineUser.UserName = tbOnlineUserName.Text;
                    _user.OnlineUser.Password = tbOnlinePassword.Text;
                    _user.OnlineUser.EnableLogIn = cbEnableOnlineUser.ToggleOption;
                }
                else if (_user.OnlineUser != null)
                {
                    _user.OnlineUser.EnableLogIn = cbEnableOnlineUser.ToggleOption;
                }
                // Unboxing cast; it throws if no user type is selected.
                _user.UserType = (UserVO.UserTypes)cbUserType.EditValue;
                // An empty or non-numeric discount throws FormatException here, before anything is
                // saved.
                _user.MaxDiscount = Convert.ToDecimal(tbMaxDiscount.Text);
                _user.Email = tbEmail.Text;
                _user.CellPhone = tbCellPhone.Text;
                _user.ScannerPath = stbScannerPath.Text;
                _user.TemplateDirectPath = cbTemplateDirectPath.Checked;
                _user.PrintDesignLock = cbPrintDesignLock.Checked;
                _user.IsTouchUIMode = cbTouchUIMode.Checked;
                _user.QuantityLock = cbQuantityLock.Checked;
                _user.ItemPriceLock = cbItemPriceLock.Checked;
                _user.ReportDesignLock = cbReportDesignLock.Checked;
                _user.UnlockCustomerLimit = cbUnlockCustomerLimit.Checked;
                // Selected accounts were already set by the select handlers; this step only
                // removes a link when its box was emptied.
                if (stbCashSale.Text == "")
                {
                    _user.CashSale = null;
                }
                if (stbCashShortage.Text == "")
                {
                    _user.CashShortage = null;
                }
                if (string.IsNullOrEmpty(stbBranch.Text))
                {
                    _user.Branch = null;
                }
                // Runs after ScannerPath was copied from the text, so an empty box ends as null
                // rather than "".
                if (string.IsNullOrEmpty(stbScannerPath.Text))
                {
                    _user.ScannerPath = null;
                }

                // Committing open cell editors pushes an in-progress checkbox change into the
                // bound records before the lists are read below; without this the last edit could
                // be left out.
                treeListMenu.CloseEditor();
                treeListMenu.EndCurrentEdit();
                tvRealEstate.CloseEditor();
                tvRealEstate.EndCurrentEdit();
                treeListFormTab.CloseEditor();
                treeListFormTab.EndCurrentEdit();

                // Takes the path from the box text rather than the value set in
                // stbFolderPath_SelectClick, so typed paths are kept too.
                if (string.IsNullOrEmpty(stbFolderPath.Text))
                {
                    _user.FilesPath = null;
                }
                else
                {
                    _user.FilesPath = stbFolderPath.Text;
                }

                if(string.IsNullOrEmpty(stbRepresentative.Text))
                {
                    _user.Representative = null;
                }
                if(string.IsNullOrEmpty(stbTemplateFilePath.Text))
                {
                    _user.TemplateFilePath = null;
                }
                if(string.IsNullOrEmpty(stbAccountPaymentCashBox.Text))
                {
                    _user.AccountPaymentCashBox = null;
                }
                if(string.IsNullOrEmpty(stbAccountReceiptCashBox.Text))
                {
                    _user.AccountReceiptCashBox = null;
                }
                // These are the lists bound at load; the casts throw InvalidCastException if a
                // DataSource holds another type. UserFormTabs needs no read-back because its tree
                // is bound to `_user.UserFormTabs` directly.
                _user.UserMenu = (IList<UserMenuVO>)treeListMenu.DataSource;
                _user.UserRealEsates = (IList<UserRealEsateVO>)tvRealEstate.DataSource;
                tvStore.CloseEditor();
                // Re-reads the bound item-group list so Persist gets the edited records.
                _itemGrouplist = (IList<StoreVO>)tvStore.DataSource;

                _user.CashUpType = (UserVO.CashUpTypes)cbCashUpType.EditValue;
                // The result of Persist is passed to ShowMessage, so the message appears before
                // the session update and the close.
                AppHelper.ShowMessage(await _fdm.Persist(_user, _itemGrouplist));
                // When the edited user is the session user, this copies the saved files path onto
                // AppHelper.CurrentUser for the running session.
                if (AppHelper.CurrentUser.Id == _user.Id)
                    AppHelper.CurrentUser.FilesPath = _user.FilesPath;
                // Reached only when every step above succeeded; failures keep the form open.
                this.Close();
            }
            catch (Exception ex)
            {
                alert.Show(this, "Error", ex.Message, ex.Message, AppServer.Properties.Resources.close16);
            }
        }

        /// <summary>
        /// The order matters. Columns come first, then the user is fetched by AppHelper.Id, or
        /// newUser runs when the result is null. createRealEstateTreeList loads data using `_user`,
        /// so it must follow the fetch, and beginEdit binds data only after all columns exist.
        /// </summary>
        private async void frmUserItem_Load(object sender, EventArgs e)
        {
            try
            {
                createSkillsGrid();
                _user = await _fdm.GetUserById(AppHelper.Id);
                if (_user == null)
                    await newUser();
                createTreeList();
                await createRealEstateTreeList();
                createUserGroupTreeList();
                createUserFormTabTreeList();
                PropertyHelper.CreateUserAccountView(ref gvUserAccounts);
                await beginEdit();
                // Captions are localized last; tabsLoading changes them only in right-to-left
                // mode.
                tabsLoading();
            }
            catch (Exception ex)
            {
                alert.Show(this, "Error", ex.Message, ex.Message, AppServer.Properties.Resources.close16);
            }
        }

        /// <summary>
        /// Replaces tab and group captions with Arabic text when AppHelper.RightToLeft is set.
        /// tabRealEstate is not in the list and keeps its designer caption.
        /// </summary>
        private void tabsLoading()
        {
            if (AppHelper.RightToLeft)
            {
                tabGeneralInfo.Text = "عام";
                tabAccounts.Text = "حسابات";
                tabUserAccess.Text = "القوائم";
                tabFollowupUsers.Text = "متابعة";
                tabItemGroup.Text = "مجموعات المواد";
                tabFormTabs.Text = "صلاحيات خاصة";
                groupUserAccounts.Text = "الحسابات المخفية";
            }
        }

        private void createUserGroupTreeList()
        {
            // The extension receives tvStore by ref and sets up its item-group columns.
            AppServer.AppCode.ExtensionMethods.CreateItemGroupTree(ref tvStore);
            tcStoresLevel.RightToLeftLayout = true;
        }

        private async Task UserGrouptreeViewFresh()
        {
            // Clears the existing nodes before rebinding, so no old rows stay mixed with the new
            // list.
            tvStore.Nodes.Clear();
            // Reads the tool strip item keyed "tbSearch"; its text becomes the code filter for the
            // group query.
            _search.Code = tsUserItem.Items["tbSearch"].Text;
            _itemGrouplist = await _fdm.GetGroupsForUser(_search, Data.VO.Store.StoreVO.Kinds.ItemGroup, _user);
            tvStore.DataSource = _itemGrouplist;
            // Turns off the focused highlight so the tree's custom focused-row appearance set in
            // the designer is not applied.
            tvStore.OptionsSelection.EnableAppearanceFocusedCell = false;
            tvStore.OptionsSelection.EnableAppearanceFocusedRow = false;
        }

        private async void tsUserItem_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Dispatches on the clicked item's Name; names not listed here do nothing.
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;
                case "btnSave":
                    await EndEdit();
                    break;
                // Returns early when there is no user; otherwise it deletes through the gateway
                // and closes the form once the delete completes.
                case "btnDelete":
                    if (_user == null)
                        return;
                    await _fdm.Delete(_user);
                    this.Close();
                    break;
                case "btnPrintDefault":
                    // Prints the menu permission tree.
                    AppHelper.ShowPrintDefault(treeListMenu);
                    break;
            }
        }

        private void frmUserItem_FormClosed(object sender, FormClosedEventArgs e)
        {
            
        }
    
        /// <summary>
        /// The `as` cast yields null for a cancelled pick or a non-account result, so such a pick
        /// clears the link on `_user`.
        /// </summary>
        private void stbCashSale_SelectClick(object sender, EventArgs e)
        {
            _user.CashSale = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.Accounts, default) as AccountVO;
            if (_user.CashSale == null)
                _user.CashSale = null;
        }

        private void stbCashShortage_SelectClick(object sender, EventArgs e)
        {
            _user.CashShortage = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.Accounts, default) as AccountVO;
            if (_user.CashShortage == null)
                _user.CashShortage = null;
        }

        private void xtraTabControl1_TabIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Form tabs load only when that page is selected, and they reload on every visit,
        /// replacing `_user.UserFormTabs`. On failure the user is refetched and beginEdit runs
        /// again, which discards unsaved editor changes before the alert is shown.
        /// </summary>
        private async void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            try
            {
                if (e.Page.Name == tabFormTabs.Name)
                {
                    _user.UserFormTabs = await _fdm.FormTabsLoad(_user);
                    treeListFormTab.DataSource = _user.UserFormTabs;
                }
            }
            catch (Exception ex)
            {
                _user = await _fdm.GetUserById(AppHelper.Id);
                await beginEdit();
                alert.Show(this, "Error", ex.Message, ex.Message, AppServer.Properties.Resources.close16);
            }
        }

        /// <summary>
        /// Builds a read-only Tab column and an editable Show column. The hierarchy comes from
        /// FormTabItem.Parent.Id to FormTabItem.Id, so each row needs its FormTabItem set.
        /// ParentBranch filtering keeps the ancestors of matching rows visible.
        /// </summary>
        private void createUserFormTabTreeList()
        {
            DevExpress.XtraTreeList.Columns.TreeListColumn coll = new();
            coll = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            coll.Caption = "Tab";
            coll.FieldName = "FormTabItem.Name";
            coll.OptionsColumn.AllowEdit = false;
            coll.VisibleIndex = 2;
            treeListFormTab.Columns.Add(coll);

            coll = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            coll.Caption = "Show";
            coll.FieldName = "IsShow";
            coll.OptionsColumn.AllowEdit = true;
            coll.VisibleIndex = 3;
            treeListFormTab.Columns.Add(coll);

            this.treeListFormTab.ParentFieldName = "FormTabItem.Parent.Id";
            this.treeListFormTab.KeyFieldName = "FormTabItem.Id";


            #region Change Const
            if (AppHelper.RightToLeft)
            {
                // Only the Show caption is localized; the Tab column keeps its English caption.
                treeListFormTab.Columns["IsShow"].Caption = "إضهار";
            }

            #endregion


            #region filterRow
            treeListFormTab.OptionsFilter.FilterMode = DevExpress.XtraTreeList.FilterMode.ParentBranch;
            treeListFormTab.OptionsBehavior.EnableFiltering = true;
            treeListFormTab.OptionsFilter.AllowFilterEditor = true;
            treeListFormTab.OptionsView.ShowAutoFilterRow = true;
            #endregion
        }

        /// <summary>
        /// Creates the permission columns: two read-only ones (menu type and name) and eight
        /// editable flags. Rows nest by Menu.Parent.Id under Menu.Id. The caption block then looks
        /// the columns up by field name, so any renamed FieldName must also change there.
        /// </summary>
        private void createTreeList()
        {
            DevExpress.XtraTreeList.Columns.TreeListColumn columdata = new();

            columdata.Caption = "Menu Type";
            columdata.FieldName = "Menu.MenuType";
            columdata.OptionsColumn.AllowEdit = false;
            columdata.VisibleIndex = 1;
            treeListMenu.Columns.Add(columdata);


            columdata = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            columdata.Caption = "Name";
            columdata.FieldName = "Menu.Name";
            columdata.OptionsColumn.AllowEdit = false;
            columdata.VisibleIndex = 2;
            treeListMenu.Columns.Add(columdata);


            columdata = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            columdata.Caption = "Show";
            columdata.FieldName = "IsShow";
            columdata.OptionsColumn.AllowEdit = true;
            columdata.VisibleIndex = 3;
            treeListMenu.Columns.Add(columdata);


            columdata = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            columdata.Caption = "Allow All";
            columdata.FieldName = "AllowAll";
            columdata.OptionsColumn.AllowEdit = true;
            columdata.VisibleIndex = 4;
            treeListMenu.Columns.Add(columdata);

            columdata = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            columdata.Caption = "Allow Add";
            columdata.FieldName = "AllowAdd";
            columdata.OptionsColumn.AllowEdit = true;
            columdata.VisibleIndex = 5;
            treeListMenu.Columns.Add(columdata);

            columdata = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            columdata.Caption = "Allow Edit";
            columdata.FieldName = "AllowEdit";
            columdata.OptionsColumn.AllowEdit = true;
            columdata.VisibleIndex = 6;
            treeListMenu.Columns.Add(columdata);

            columdata = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            columdata.Caption = "Allow Delete";
            columdata.FieldName = "AllowDelete";
            columdata.OptionsColumn.AllowEdit = true;
            columdata.VisibleIndex = 7;
            treeListMenu.Columns.Add(columdata);

            columdata = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            columdata.Caption = "Allow Print";
            columdata.FieldName = "AllowPrint";
            columdata.OptionsColumn.AllowEdit = true;
            columdata.VisibleIndex = 8;
            treeListMenu.Columns.Add(columdata);

            columdata = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            columdata.Caption = "Allow View";
            columdata.FieldName = "AllowView";
            columdata.OptionsColumn.AllowEdit = true;
            columdata.VisibleIndex = 9;
            treeListMenu.Columns.Add(columdata);

            columdata = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            columdata.Caption = "Allow Translation";
            columdata.FieldName = "AllowTranslation";
            columdata.OptionsColumn.AllowEdit = true;
            columdata.VisibleIndex = 10;
            treeListMenu.Columns.Add(columdata);

            this.treeListMenu.ParentFieldName = "Menu.Parent.Id";
            this.treeListMenu.KeyFieldName = "Menu.Id";


            #region Change Const
            // The English branch repeats the captions set above, except that Menu.Name becomes
            // "Description" instead of "Name".
            if (!AppHelper.RightToLeft)
            {
                treeListMenu.Columns["IsShow"].Caption = "Show";
                treeListMenu.Columns["Menu.MenuType"].Caption = "Menu Type";
                treeListMenu.Columns["Menu.Name"].Caption = "Description";
                treeListMenu.Columns["AllowAll"].Caption = "Allow All";
                treeListMenu.Columns["AllowAdd"].Caption = "Allow Add";
                treeListMenu.Columns["AllowEdit"].Caption = "Allow Edit";
                treeListMenu.Columns["AllowDelete"].Caption = "Allow Delete";
                treeListMenu.Columns["AllowPrint"].Caption = "Allow Print";
                treeListMenu.Columns["AllowView"].Caption = "Allow View";
                treeListMenu.Columns["AllowTranslation"].Caption = "Allow Translation";
            }
            else
            {
                treeListMenu.Columns["IsShow"].Caption = "إضهار";
                treeListMenu.Columns["Menu.MenuType"].Caption = "الصنف";
                treeListMenu.Columns["Menu.Name"].Caption = "الاسم";
                treeListMenu.Columns["AllowAll"].Caption = "الكل";
                treeListMenu.Columns["AllowAdd"].Caption = "اضافه";
                treeListMenu.Columns["AllowEdit"].Caption = "تعديل";
                treeListMenu.Columns["AllowDelete"].Caption = "حذف";
                treeListMenu.Columns["AllowPrint"].Caption = "طباعة";
                treeListMenu.Columns["AllowView"].Caption = "معاينة";
                treeListMenu.Columns["AllowTranslation"].Caption = "ترجمة";
            }
            #endregion

            #region filterRow
            treeListMenu.OptionsFilter.FilterMode = DevExpress.XtraTreeList.FilterMode.ParentBranch;
            treeListMenu.OptionsBehavior.EnableFiltering = true;
            treeListMenu.OptionsFilter.AllowFilterEditor = true;
            treeListMenu.OptionsView.ShowAutoFilterRow = true;
            #endregion
        }

        /// <summary>
        /// Picks a state image per row from imageCollection1 by menu type: Form uses index 0
        /// ("Page.png"), Group uses index 1 ("Group.png"), and any other type uses index 2. The
        /// local variable shadows the tree field, hence the explicit `this.`.
        /// </summary>
        private void treeListMenu_GetStateImage_1(object sender, DevExpress.XtraTreeList.GetStateImageEventArgs e)
        {
            var treeListMenu = (UserMenuVO)this.treeListMenu.GetDataRecordByNode(e.Node);
            if (treeListMenu == null)
                return;
            if (treeListMenu.Menu.MenuType == MenuVO.MenuTypes.Form)
                e.NodeImageIndex = 0;
            else if (treeListMenu.Menu.MenuType == MenuVO.MenuTypes.Group)
                e.NodeImageIndex = 1;
            else
                e.NodeImageIndex = 2;
        }

        /// <summary>
        /// Acts only for unsaved users: it stores the chosen type and reloads the permission list
        /// for it. The new list is bound to the tree only, but EndEdit reads the tree's DataSource,
        /// so it is saved anyway. For saved users, changing the type leaves the permissions as they
        /// are.
        /// </summary>
        private async void cbUserType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_user.Id == Guid.Empty)
            {
                _user.UserType = (UserVO.UserTypes)cbUserType.EditValue;
                treeListMenu.DataSource = await _fdm.GetMenuUser(_user);
            }
        }

        /// <summary>
        /// Shared by stbFolderPath and stbTemplateFilePath. The sender's Name decides which
        /// property gets the path, and the sender's text is set in either case. Cancelling the
        /// dialog changes nothing.
        /// </summary>
        private void stbFolderPath_SelectClick(object sender, EventArgs e)
        {
            using (FolderBrowserDialog fbd = new FolderBrowserDialog())
            {
                if (fbd.ShowDialog() == DialogResult.OK)
                {
                    if (sender is WinButtonEdit winButtonEdit)
                    {
                        if (winButtonEdit.Name.Equals(this.stbFolderPath.Name))
                        {
                            _user.FilesPath = fbd.SelectedPath;
                        }
                        else if (winButtonEdit.Name.Equals(this.stbTemplateFilePath.Name))
                        {
                            _user.TemplateFilePath = fbd.SelectedPath;
                        }
                        winButtonEdit.Text = fbd.SelectedPath;

                    }
                }
            }
        }

        /// <summary>
        /// Adds read-only Code and Name columns over SeenUser to the followup grid, with Arabic
        /// captions in right-to-left mode. The whole view is made non-editable and the group panel
        /// is hidden.
        /// </summary>
        private void createSkillsGrid()
        {
            DevExpress.XtraGrid.Columns.GridColumn col = new();
            col.VisibleIndex = 1;
            col.Name = "SeenUser.Code";
            col.FieldName = "SeenUser.Code";
            col.OptionsColumn.AllowEdit = false;
            gvFollowupUsers.Columns.Add(col);

            col = new DevExpress.XtraGrid.Columns.GridColumn();
            col.VisibleIndex = 2;
            col.Name = "SeenUser.Name";
            col.FieldName = "SeenUser.Name";
            col.OptionsColumn.AllowEdit = false;
            gvFollowupUsers.Columns.Add(col);

            if(AppHelper.RightToLeft)
            {
                gvFollowupUsers.Columns["SeenUser.Code"].Caption = "كود";
                gvFollowupUsers.Columns["SeenUser.Name"].Caption = "الاسم";
            }
            gvFollowupUsers.OptionsBehavior.Editable= false;
            gvFollowupUsers.OptionsView.ShowGroupPanel = false;
        }


        private void btnAddFollowupUser_Click(object sender, EventArgs e)
        {
            var frmSelect = new AppServer.BaseForm.frmServerSelect(SearchKinds.Users);
            // MultiSelect is a static flag on frmServerSelect; it is set before ShowDialog so the
            // chooser returns several users.
            AppServer.BaseForm.frmServerSelect.MultiSelect = true;
            frmSelect.ShowDialog();

            // Results come back through AppHelper.ObjectList. The `as` cast turns entries that are
            // not users into null, and the loop skips those.
            var users = AppHelper.ObjectList.Select(o => o as UserVO).ToList();

            for (int i = 0; i < users.Count; i++)
            {
                if (users[i] != null)
                {
                    // Skips users already followed, matched by SeenUser.Id. For example, with A
                    // already present and A and B chosen, only B is added.
                    if (!_user.FollowupUsers.Any(o => o.SeenUser.Id == users[i].Id))
                    {
                        var newFollowupUser = new FollowupUserVO();
                        newFollowupUser.OwnerUser = _user;
                        newFollowupUser.SeenUser = users[i];
                        _user.FollowupUsers.Add(newFollowupUser);
                    }
                }
            }
            // The grid is bound to the list itself, so RefreshData is needed to show rows added in
            // place.
            gvFollowupUsers.RefreshData();
        }

        private void btnDeleteFollowupUser_Click(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, so nothing is removed.
            if (gvFollowupUsers.FocusedRowHandle < 0)
                return;
            ((IList<FollowupUserVO>)gvFollowupUsers.DataSource).RemoveAt(gvFollowupUsers.GetDataSourceRowIndex(gvFollowupUsers.FocusedRowHandle));
            gvFollowupUsers.RefreshData();
        }

        /// <summary>
        /// Level tabs: index 0 collapses the whole tree, and any other index n calls
        /// ExpandToLevel(n - 1). For example, tab "3" (index 2) expands to level 1.
        /// </summary>
        private void tcStoresLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            tvStore.CollapseAll();
            if (tcStoresLevel.SelectedIndex != 0)
            {
                tvStore.ExpandToLevel(tcStoresLevel.SelectedIndex - 1);
            }
        }

        /// <summary>
        /// Stores the picked representative, or null for a cancel or another type, then rewrites
        /// the box as "Code : Name" or empty.
        /// </summary>
        private void stbRepresentative_SelectClick(object sender, EventArgs e)
        {
            this._user.Representative = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.Representative, default) as Data.VO.Accounts.Representative.RepresentativeVO;
            if (this._user.Representative == null)
                this._user.Representative = null;
            stbRepresentative.Text = _user.Representative != null ? _user.Representative.Code + " : " + _user.Representative.Name : "";
        }

        private void stbBranch_SelectClick(object sender, EventArgs e)
        {
            // A cancelled pick or a non-branch result gives null through `as`, which clears the
            // branch.
            this._user.Branch = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.Branch, default) as BranchVO;
            if (this._user.Branch == null)
                this._user.Branch = null;
        }

        private void btnAddAccount_Click(object sender, EventArgs e)
        {
            // The helper receives `_user` and the grid control by ref and adds the chosen hidden
            // accounts.
            UserHelper.AddHiddenAccounts(ref _user, _fdm, ref gcUserAccounts);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The helper removes accounts selected in the view from `_user` and may reassign
            // either argument.
            UserHelper.DeleteHiddenAccounts(ref _user, _fdm, ref gvUserAccounts);
        }

        private void stbAccountReceiptCashBox_SelectClick(object sender, EventArgs e)
        {
            // Same pattern as the other account boxes: a null pick clears the receipt cash box
            // link.
            this._user.AccountReceiptCashBox = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.Accounts, default) as AccountVO;
            if (this._user.AccountReceiptCashBox == null)
                this._user.AccountReceiptCashBox = null;
        }

        private void stbAccountPaymentCashBox_SelectClick(object sender, EventArgs e)
        {
            // Same pattern for the payment cash box link.
            this._user.AccountPaymentCashBox = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.Accounts, default) as AccountVO;
            if (this._user.AccountPaymentCashBox == null)
                this._user.AccountPaymentCashBox = null;
        }

        /// <summary>
        /// Defines Code, Name and an editable Show column, nests rows by RealEstate.Parent.Id, and
        /// enables ParentBranch filtering. It then loads the real-estate list for `_user`, so it
        /// must run after `_user` is set. The list reaches `_user.UserRealEsates` only in EndEdit.
        /// </summary>
        private async Task createRealEstateTreeList()
        {
            DevExpress.XtraTreeList.Columns.TreeListColumn columdata = new();

            columdata.Caption = "Code";
            columdata.FieldName = "RealEstate.Code";
            columdata.OptionsColumn.AllowEdit = false;
            columdata.VisibleIndex = 1;
            tvRealEstate.Columns.Add(columdata);

            columdata = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            columdata.Caption = "Name";
            columdata.FieldName = "RealEstate.Name";
            columdata.OptionsColumn.AllowEdit = false;
            columdata.VisibleIndex = 2;
            tvRealEstate.Columns.Add(columdata);


            columdata = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            columdata.Caption = "Show";
            columdata.FieldName = "IsShow";
            columdata.OptionsColumn.AllowEdit = true;
            columdata.VisibleIndex = 3;
            tvRealEstate.Columns.Add(columdata);

            this.tvRealEstate.ParentFieldName = "RealEstate.Parent.Id";
            this.tvRealEstate.KeyFieldName = "RealEstate.Id";



            #region filterRow
            tvRealEstate.OptionsFilter.FilterMode = DevExpress.XtraTreeList.FilterMode.ParentBranch;
            tvRealEstate.OptionsBehavior.EnableFiltering = true;
            tvRealEstate.OptionsFilter.AllowFilterEditor = true;
            tvRealEstate.OptionsView.ShowAutoFilterRow = true;
            #endregion

            tvRealEstate.DataSource = await _fdm.GetUserRealEsates(_user);

        }

        /// <summary>
        /// Rows whose NodeType is Node get image 0 and all others get image 1.
        /// </summary>
        private void tvRealEstate_GetStateImage(object sender, DevExpress.XtraTreeList.GetStateImageEventArgs e)
        {
            var userRealEsate = (UserRealEsateVO)tvRealEstate.GetDataRecordByNode(e.Node);
            if (userRealEsate == null)
                return;
            if (userRealEsate.RealEstate.NodeType == Data.VO.RealEstate.RealEstateVO.NodeTypes.Node)
                e.NodeImageIndex = 0;
            else
                e.NodeImageIndex = 1;
        }

        /// <summary>
        /// Same level scheme as the store tabs: index 0 collapses all, and index n expands to level
        /// n - 1.
        /// </summary>
        private void realEstateLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.tvRealEstate.CollapseAll();
            if (realEstateLevel.SelectedIndex != 0)
            {
                tvRealEstate.ExpandToLevel(realEstateLevel.SelectedIndex - 1);
            }
        }

        /// <summary>
        /// Fires before the new value is committed, so IsShow still holds the old value. Setting
        /// the direct children to its negation gives them the new value: ticking a parent whose
        /// IsShow is false sets each child to true. Grandchildren are not changed. Refresh repaints
        /// the updated rows.
        /// </summary>
        private void tvRealEstate_CellValueChanging(object sender, DevExpress.XtraTreeList.CellValueChangedEventArgs e)
        {
            var userRealEsate = (UserRealEsateVO)tvRealEstate.GetDataRecordByNode(e.Node);
            var userReal = ((IList<UserRealEsateVO>)tvRealEstate.DataSource).Where(o => o.RealEstate.Parent != null && o.RealEstate.Parent.Id == userRealEsate.RealEstate.Id).ToList();
            foreach (var item in userReal)
            {
                item.IsShow = !userRealEsate.IsShow;
            }
            ((Control)tvRealEstate).Refresh();
        }

        /// <summary>
        /// Opens a single-file picker in system32 with an executable filter. File.Exists only
        /// decides whether the message is shown; the box gets the path afterwards in either case.
        /// </summary>
        private void stbScannerPath_SelectClick(object sender, EventArgs e)
        {
            var openFileDialog = new OpenFileDialog();
            openFileDialog.Multiselect = false;
            openFileDialog.InitialDirectory = @"C:\Windows\system32";
            openFileDialog.Filter = "Exe Files (.exe)|*.exe|All Files (*.*)|*.*";
            openFileDialog.ShowDialog();
            var path = openFileDialog.FileName;
            if (!File.Exists(path))
            {
                MessageBox.Show("File not found");
            }
            stbScannerPath.Text = path;
        }

        /// <summary>
        /// Checking enables the online credential boxes, and prefills them from the main user name
        /// and password only when both are empty. Unchecking disables the boxes but keeps their
        /// text.
        /// </summary>
        private void cbEnableOnlineUser_CheckedChanged(object sender, EventArgs e)
        {
            if (cbEnableOnlineUser.Checked)
            {
                tbOnlineUserName.Enabled = true;
                tbOnlinePassword.Enabled = true;

                if (string.IsNullOrEmpty(tbOnlineUserName.Text) && string.IsNullOrEmpty(tbOnlinePassword.Text))
                {
                    tbOnlineUserName.Text = tbUserName.Text;
                    tbOnlinePassword.Text = tbPassword.Text;
                }
            }
            else
            {
                tbOnlineUserName.Enabled = false;
                tbOnlinePassword.Enabled = false;
            }
        }
    }
}
