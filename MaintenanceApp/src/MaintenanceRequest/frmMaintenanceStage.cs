/*
 * Edits one maintenance stage record. ShowForm stores the id and opens the form. Load then fetches
 * the stage, or a new one when the id is empty, and copies its text, icon and user list into the
 * controls. Toolbar clicks save, delete, close, or hand the stage to printing. Saving copies the
 * text boxes and grid rows back onto the shared _stage, persists it through _fdm, and closes. The
 * user grid is bound straight to _stage.PropertyUsers, so adding or removing users edits that list
 * and rebinds it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using AppServer.AppCode;
using AppServer.BaseForm;
using Data;
using Data.VO.Commons;
using Data.VO.Store;
using Data.VO.UserAccess;
using FDM.Maintenance;
using FDM;
using AppServer.Commons;
using System.IO;
using Data.VO.Maintenance;

namespace MaintenanceApp.MaintenanceRequest
{
    public partial class frmMaintenanceStage : AppFormBase
    {
        Guid _maintenanceStageId ;
        MaintenanceStageFDM _fdm = new MaintenanceStageFDM();
        /// <summary>
        /// Null until beginEdit loads it. Of the toolbar actions, only the delete branch checks for
        /// null.
        /// </summary>
        MaintenanceStageVO _stage;

        public frmMaintenanceStage()
        {
            InitializeComponent();
        }

        public void ShowForm(Guid maintenanceStageId)
        {
            PropertyHelper.CreateUserProperty(ref gvUsers);
            // Must be set before OpenForm, because Load reads it to choose between fetching and
            // creating.
            _maintenanceStageId = maintenanceStageId;
            OpenForm(this, true);
        }
        async void frmMaintenanceJobProperty_Load(object sender, EventArgs e)
        {
            try
            {

                await beginEdit();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
        async void tsMaintenanceStage_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Dispatch uses the toolbar item's Name, so renaming an item silently disables its
            // action.
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;
                case "btnSave":
                    await EndEdit();
                    break;
                case "btnDelete":
                    try
                    {
                        if (_stage == null)
                            break;
                        // Shows the text returned by Delete, then closes. If Delete throws, the
                        // form stays open.
                        AppHelper.ShowMessage(this, _fdm.Delete(_stage));
                        Close();
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
                case "btnPrint":
                    // Publishes the stage through the static AppFormBase.currentObj; nothing is
                    // printed here.
                    AppFormBase.currentObj = _stage;
                    break;
            }
        }
        async Task EndEdit()
        {
            try
            {
                _stage.Code = tbCode.Text;
                _stage.EnglishName = tbEnglishName.Text;
                _stage.LocalName = tbLocalName.Text;
                _stage.Note=tbNote.Text;
                // Commits any pending grid edit before Persist, so the saved list includes it.
                endEditUserGrid();
                string message = await _fdm.Persist(_stage);
                AppHelper.ShowMessage(this, message);
                // Reached only when Persist succeeds; on failure the form stays open with the
                // user's edits intact.
                Close();
            }
            catch (Exception ex)
            {

                AppHelper.ShowException(this, ex);
            }
        }
        void endEditUserGrid()
        {
            // CloseEditor and then UpdateCurrentRow push an in-progress cell edit into its bound
            // object; without them the last edited cell would not be saved.
            gvUsers.CloseEditor();
            gvUsers.UpdateCurrentRow();
            // If DataSource is not an IList<PropertyUserVO>, the as-cast yields null and
            // PropertyUsers becomes null.
            _stage.PropertyUsers = gcUsers.DataSource as IList<PropertyUserVO>;
            gvUsers.RefreshData();
        }
        async Task beginEdit()
        {
            try
            {
                // A non-empty id always reloads from the store. With an empty id, an already
                // loaded _stage is kept; otherwise GetNew supplies one.
                if (_maintenanceStageId != Guid.Empty)
                {
                    _stage = await _fdm.GetMaintenanceStageBy(_maintenanceStageId);
                }
                else if (_stage == null)
                {
                    _stage = await _fdm.GetNew();
                }
                tbCode.Text = _stage.Code;
                tbEnglishName.Text = _stage.EnglishName;
                tbLocalName.Text = _stage.LocalName;
                tbNote.Text = _stage.Note;
                // The icon is decoded only when bytes exist; otherwise pictureEdit keeps whatever
                // it already shows.
                if (_stage.ImageIco != null)
                {
                    MemoryStream ms = new MemoryStream(_stage.ImageIco);
                    pictureEdit.Image = Image.FromStream(ms);
                }
                refreshGridUsers();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);

            }
        }
        void refreshGridUsers()
        {
            // Distinct uses PropertyUserVO's default equality. ToList builds a new list, and the
            // grid is then bound to that new list.
            _stage.PropertyUsers = _stage.PropertyUsers.Distinct().ToList();
            gcUsers.DataSource = _stage.PropertyUsers;
            gvUsers.RefreshData();
        }
        void btnUserAdd_Click(object sender, EventArgs e)
        {
            frmServerSelect frm = new frmServerSelect( SearchKinds.GetUsers);
            frm.ShowDialog();
            // If the dialog leaves no UserVO in AppHelper.Obj, nothing is added.
            if (AppHelper.Obj is UserVO)
            {
                UserVO user = (UserVO)AppHelper.Obj;
                // Matches existing rows by user Id, so picking the same user twice leaves a single
                // row.
                if (_stage.PropertyUsers.Any(o => o.UserProperty.Id == user.Id))
                {
                    return;
                }
                PropertyUserVO newObj = new PropertyUserVO();
                newObj.UserProperty = user;
                newObj.MaintenanceStage = _stage;
                _stage.PropertyUsers.Add(newObj);
                refreshGridUsers();
            }
        }
        void btnUserDelete_Click(object sender, EventArgs e)
        {

            // A negative handle means no data row is focused, for example in an empty grid.
            if (gvUsers.FocusedRowHandle < 0)
            {
                return;
            }
            try
            {
                PropertyUserVO record = (PropertyUserVO)gvUsers.GetRow(gvUsers.FocusedRowHandle);
                _stage.PropertyUsers.Remove(record);
                AppHelper.ShowMessage(this, "Deleted");
                refreshGridUsers();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        void pictureEdit_DoubleClick(object sender, EventArgs e)
        {
            pictureEdit.LoadImage();
        }

        void pictureEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Also fires when beginEdit assigns the loaded image, so ImageIco is re-encoded from
            // the displayed picture.
            _stage.ImageIco = _fdm.ConvertImageIcoToArray(pictureEdit.Image);
        }






    }
}
