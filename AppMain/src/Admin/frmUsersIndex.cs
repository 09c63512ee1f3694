/*
 * Lists users in a grid filtered by the toolbar search text, and opens dialogs to add, edit or
 * copy a user, or deletes the focused one. refreshGrid is the single reload path: it queries _fdm
 * with the search code, binds the result and shows the count, and every action that may change
 * data calls it afterwards. Edit and copy pass the focused user's Id through AppHelper.Id before
 * opening their dialog. The grid's column layout is restored from XML on load and saved under the
 * form's Name on closing.
 */
using System.Windows.Forms;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Properties;
using Data;
using Data.CommonMethods;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraGrid.Columns;
using FDM;
using WinControls;

namespace AppMain.Admin
{
    public partial class frmUsersIndex : AppFormBase
    {
        /// <summary>
        /// Last query result; the grid is bound to it and printing filters it to the rows currently
        /// visible.
        /// </summary>
        IList<UserVO> _list = new List<UserVO>();
        private UserFDM _fdm = new UserFDM();


        UserFDM.Search _search = new UserFDM.Search();

        private string msg = "";
        AlertControl alert = new AlertControl();

        public frmUsersIndex()
        {
            InitializeComponent();
        }
        private async System.Threading.Tasks.Task refreshGrid()
        {
            // The search text goes into the Code field only; an empty box is passed to GetUsersBy
            // as an empty string.
            _search.Code = tsUsersIndex.Items["tbSearch"].Text;
            _list = await _fdm.GetUsersBy(_search);

            gcUsers.DataSource = _list;
            ssUserIndex.Text = "Item Total = " + _list.Count.ToString();
        }
        private async void tsUsersIndex_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;
                case "btnAdd":
                    this.ShowFormDialog<frmUserItem>();
                    await this.refreshGrid();
                    break;
                case "btnEdit":
                    await userEdit();
                    break;
                case "btnUserCopy":
                    try
                    {
                        await userCopy();
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }

                    break;
                case "btnDelete":
                    try
                    {

                        // Guard so GetRow on an empty grid is not reached; the catch below shows
                        // the message.
                        if (gvUsers.RowCount == 0) { throw new Exception("There is no data in the grid"); }
                        Guid _id = (gvUsers.GetRow(gvUsers.FocusedRowHandle) as UserVO).Id;

                        // The user is fetched again by Id before deleting; if it is no longer
                        // found, break leaves the switch without deleting or refreshing.
                        UserVO _user = await _fdm.GetUserById(_id);
                        if (_user == null) { break; }

                        msg = await _fdm.Delete(_user);
                        AppHelper.ShowMessage(this, msg);
                        await this.refreshGrid();
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
                case "btnPrint":
                    // Prints what the grid currently shows: the helper narrows _list to the rows
                    // passing the grid's filter.
                    currentObj = AppServer.XtraGrid.FilteredDataSourceHelper.GetFilteredDataSource<UserVO>(gvUsers, _list);
                    break;
                case "btnRefresh":
                    await this.refreshGrid();
                    break;
                case "btnShowCustomization":
                    AppHelper.ShowCustomizationGridForm(this.gvUsers, Name);
                    break;
                default:
                    break;

            }
        }

        private async System.Threading.Tasks.Task userCopy()
        {

            // Errors here are not caught locally; the btnUserCopy case wraps this call in its own
            // try.
            if (gvUsers.RowCount == 0) { throw new Exception("There is no data in the grid"); }
            // AppHelper.Id carries the selected user's Id to the dialog opened next.
            AppHelper.Id = (gvUsers.GetRow(gvUsers.FocusedRowHandle) as UserVO).Id;

            this.ShowFormDialog<frmUserCopy>();
            await this.refreshGrid();
        }
        private async System.Threading.Tasks.Task userEdit()
        {
            // Edit, reached from the toolbar or a double click, catches its own exceptions here,
            // since both callers are async void handlers.
            try
            {
                if (gvUsers.RowCount == 0) { throw new Exception("There is no data in the grid"); }
                AppHelper.Id = (gvUsers.GetRow(gvUsers.FocusedRowHandle) as UserVO).Id;

                this.ShowFormDialog<frmUserItem>();
                await this.refreshGrid();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        private async void frmUsersIndex_Load(object sender, EventArgs e)
        {
            tsUsersIndex.AddCustomization();
            // Columns must exist before refreshGrid binds data and before the saved layout is
            // applied to them.
            createGrid();

            await this.refreshGrid();
            // The copy button is added only after the first load, at toolbar index 2; its clicks
            // reach tsUsersIndex_ItemClicked through the name btnUserCopy.
            layoutControls();
        }
        private void createGrid()
        {
            // Post-increment gives the four columns visible indexes 1, 2, 3 and 4 in the order
            // they are added.
            byte colrow = 1;
            GridColumn _gbc = new GridColumn();

            _gbc.VisibleIndex = colrow++;
            _gbc.Name = "Code";
            _gbc.FieldName = "Code";
            _gbc.Caption = (HelperName.Code);
            gvUsers.Columns.Add(_gbc);

            _gbc = new GridColumn();
            _gbc.VisibleIndex = colrow++;
            _gbc.Name = "Name";
            _gbc.FieldName = "Name";
            _gbc.Caption = HelperName.Name;
            gvUsers.Columns.Add(_gbc);


            _gbc = new GridColumn();
            _gbc.VisibleIndex = colrow++;
            _gbc.Name = "UserName";
            _gbc.FieldName = "UserName";
            _gbc.Caption = (HelperName.UserName);
            gvUsers.Columns.Add(_gbc);
            //This Description for normal user Branch
            _gbc = new GridColumn();
            _gbc.VisibleIndex = colrow++;
            _gbc.Name = "Branch.Name";
            _gbc.FieldName = "Branch.Name";
            _gbc.Caption = (HelperName.Branch);
            gvUsers.Columns.Add(_gbc);


            AppServer.XtraGrid.GridHelper.ReportSetting(gvUsers, true, false);
            // Restoring after the columns are added lets a stored layout keyed by this form's Name
            // override their order and visibility; frmUsersIndex_FormClosing writes it back under
            // the same key.
            AppHelper.RestoreLayoutFromXml(gvUsers, this.Name);
        }
        private void layoutControls()
        {
            ToolStripButton btnUserCopy = new System.Windows.Forms.ToolStripButton();
            btnUserCopy.Text = "User Copy";
            if (AppHelper.RightToLeft) { btnUserCopy.Text = "نسخ المستخدم"; }
            btnUserCopy.Name = "btnUserCopy";
            // The tooltip is the button text followed by "User Copy".
            btnUserCopy.ToolTipText = btnUserCopy.Text + "User Copy";
            btnUserCopy.TextImageRelation = TextImageRelation.ImageAboveText;
            btnUserCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnUserCopy.Image = Resources.add;
            this.tsUsersIndex.Items.Insert(2, btnUserCopy);
        }
        private async void gvUsers_DoubleClick(object sender, EventArgs e)
        {
            await userEdit();
        }

        private void frmUsersIndex_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves the grid layout on every close so the next load restores it.
            AppHelper.SaveLayoutToXml(this.gvUsers, this.Name);
        }
    }
}
