/*
 * Edits one maintenance request property record: its code, names, note, display flags, branch,
 * icon image and attached users. ShowForm stores the id and opens the form, and the Load handler
 * runs beginEdit, which loads the record into the shared _property field and copies it into the
 * controls. Branch, image and user-list handlers change _property at once, while text and check
 * values are copied back only in EndEdit, which flushes the user grid, persists through _fdm and
 * closes the form. Every handler except Delete dereferences _property, so beginEdit must have
 * loaded it first.
 */
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using Data;
using Data.VO.Commons;
using Data.VO.Maintenance;
using Data.VO.Store;
using Data.VO.UserAccess;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using FDM;
using FDM.Maintenance;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using WinControls;
using static Data.VO.Commons.CommonVO;

namespace MaintenanceApp.MaintenanceRequest
{
    public partial class frmMaintenanceRequestProperty : AppFormBase
    {
        private MaintenanceRequestPropertyFDM _fdm = new MaintenanceRequestPropertyFDM();
        private Guid _maintenanceRequestPropertyId;
        /// <summary>
        /// Null until beginEdit assigns it; the Delete branch is the only place that checks for
        /// null.
        /// </summary>
        private MaintenanceRequestPropertyVO _property;

        public frmMaintenanceRequestProperty()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The grid view is set up before the form opens, and the id is stored before OpenForm so
        /// that beginEdit, run from Load, can read it.
        /// </summary>
        public void ShowForm(Guid maintenanceRequestPropertyId)
        {
            PropertyHelper.CreateUserProperty(ref gvUsers);
            _maintenanceRequestPropertyId = maintenanceRequestPropertyId;
            OpenForm(this);
        }

        /// <summary>
        /// An async void handler has no caller to pass errors to, so they are shown here through
        /// AppHelper.ShowException.
        /// </summary>
        private async void frmMaintenanceRequestProperty_Load(object sender, EventArgs e)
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

        /// <summary>
        /// Items are matched by their Name, so a renamed toolstrip item silently does nothing.
        /// </summary>
        private async void tsMaintenanceRequestProperty_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    Close();
                    break;

                case "btnSave":
                    await EndEdit();
                    break;

                // Close runs only after Delete returns, so a failed delete leaves the form open
                // with the error shown.
                case "btnDelete":
                    try
                    {
                        if (_property==null)
                        {
                            return;
                        }
                        AppHelper.ShowMessage(this, _fdm.Delete(_property));
                        Close();
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;

                // Print only hands the current record to the inherited currentObj field.
                case "btnPrint":
                    currentObj = _property;
                    break;
            }
        }
        /// <summary>
        /// Branch and image are already on _property from their own handlers. Empty branch text
        /// clears Branch, the grid is flushed, then the record is persisted. On any exception the
        /// form stays open, so the user can retry.
        /// </summary>
        private async Task EndEdit()
        {
            try
            {
                _property.Code = tbCode.Text;
                _property.EnglishName = tbEnglishName.Text;
                _property.LocalName = tbLocalName.Text;
                _property.Note = tbNote.Text;
                _property.ShowItems = cbShowItems.Checked;
                _property.ShowWeightAndDimension = cbShowWeightAndDimension.ToggleOption;
                if (stbBranch.Text.Equals(""))
                {
                    _property.Branch = null;
                }
                endEditUserGrid();
                string res = await _fdm.Persist(_property);
                AppHelper.ShowMessage(this, res);
                Close();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
        private  void endEditUserGrid()
        {
            // CloseEditor and UpdateCurrentRow commit a cell still being edited before the data
            // source is read back.
            gvUsers.CloseEditor();
            gvUsers.UpdateCurrentRow();
            _property.PropertyUsers = (IList<PropertyUserVO>)gcUsers.DataSource;
            gvUsers.RefreshData();
        }

        private async Task beginEdit()
        {
            try
            {
                // A non-empty id always reloads from the server; an empty id creates a new record
                // only if none is loaded yet.
                if (_maintenanceRequestPropertyId != Guid.Empty)
                {
                    _property = await _fdm.GetMaintenanceRequestPropertyBy(_maintenanceRequestPropertyId);
                }
                else if (_property == null)
                {
                    _property = await _fdm.GetNew();
                }
                tbCode.Text = _property.Code;
                tbEnglishName.Text = _property.EnglishName;
                tbLocalName.Text = _property.LocalName;
                tbNote.Text = _property.Note;
                cbShowItems.Checked = _property.ShowItems;
                stbBranch.Text = _property.Branch?.Name;
                cbShowWeightAndDimension.ToggleOption = _property.ShowWeightAndDimension;
                if (_property.ImageIco != null)
                {
                    // The stream is left open because GDI+ needs it for as long as the image is
                    // used.
                    var ms = new MemoryStream(_property.ImageIco);
                    pictureEdit.Image = Image.FromStream(ms);
                }
                refreshGridUsers();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
        private void refreshGridUsers()
        {
            // Distinct uses PropertyUserVO equality, then a new list replaces the old one, so the
            // grid is rebound each call.
            _property.PropertyUsers = _property.PropertyUsers.Distinct().ToList();
            gcUsers.DataSource = _property.PropertyUsers;
            gvUsers.RefreshData();
        }

        private void btnUserAdd_Click(object sender, EventArgs e)
        {
            frmServerSelect serverSelect = new frmServerSelect(SearchKinds.User);
            serverSelect.ShowDialog();
            // The selection dialog returns its choice through AppHelper.Obj; anything other than a
            // UserVO adds nothing.
            if (!(AppHelper.Obj is UserVO))
            {
                return;
            }
            UserVO user = AppHelper.Obj as UserVO;
            // Users are matched by Id, so picking an already listed user does nothing and shows no
            // message.
            if (!_property.PropertyUsers.Any(o => o.UserProperty.Id == user.Id))
            {
                PropertyUserVO item = new PropertyUserVO();
                item.UserProperty = user;
                item.MaintenanceRequestProperty = _property;
                _property.PropertyUsers.Add(item);
                refreshGridUsers();
            }
        }

        private void btnUserDelete_Click(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused.
            if (gvUsers.FocusedRowHandle < 0)
            {
                return;
            }
            try
            {
                PropertyUserVO serverUser = (PropertyUserVO)gvUsers.GetRow(gvUsers.FocusedRowHandle);
                _property.PropertyUsers.Remove(serverUser);
                AppHelper.ShowMessage(this, "Deleted");
                refreshGridUsers();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        private void stbBranch_SelectClick(object sender, EventArgs e)
        {
            // The "as" cast yields null for any non-BranchVO result, which clears Branch.
            _property.Branch = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.Branch) as BranchVO;
        }


        private void pictureEdit_DoubleClick(object sender, EventArgs e)
        {
            pictureEdit.LoadImage();
        }

        private void pictureEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Re-encoding on every change keeps ImageIco current for EndEdit, including after
            // LoadImage on double-click.
            _property.ImageIco = _fdm.ConvertImageIcoToArray(pictureEdit.Image);
        }
    }
}
