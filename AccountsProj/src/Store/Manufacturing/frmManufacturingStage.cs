/*
 * Loads one manufacturing stage record into the form, lets the user edit it, and saves or deletes
 * it through _fdm. ShowForm sets up the users grid and stores the id, and Load then calls
 * beginEdit, which fetches the record and fills the text boxes, the picture and the grid. The
 * record's PropertyUsers list is also the grid's data source, so the add and remove handlers
 * change it in place and then rebind. Save copies the text boxes and grid rows back into the
 * record, persists it and closes the form.
 */
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using Data;
using Data.VO.Commons;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using FDM.Store.Manufacturing;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using WinControls;
using Control = System.Windows.Forms.Control;

namespace AccountsProj.Store.Manufacturing
{
    public partial class frmManufacturingStage : AppFormBase
    {

        /// <summary>
        /// Guid.Empty means no stored record. If no record is held either, beginEdit asks _fdm for
        /// a new one.
        /// </summary>
        private Guid _manufacturingStageId = Guid.Empty;

        FDM.Store.Manufacturing.ManufacturingStageFDM _fdm = new FDM.Store.Manufacturing.ManufacturingStageFDM();
        private Data.VO.Store.Manufacturing.ManufacturingStageVO _manufacturingStage;
        private DevExpress.XtraEditors.PictureEdit pictureEdit;
        private WinControls.WinTextBox winTextBox3;
        private WinControls.WinTextBox winTextBox2;
        private GroupControl groupControl1;
        private WinControls.WinTextBox winTextBox1;

        public frmManufacturingStage()

        {
            InitializeComponent();
           

        }

        /// <summary>
        /// This handler is async void, so the try/catch here is what shows any failure from
        /// beginEdit instead of letting it escape to the message loop.
        /// </summary>
        private async void frmManufacturingStage_Load(object sender, EventArgs e)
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

        private async void tsManufacturingStage_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The cases match on the tool strip item's Name, so the button names must stay exactly
            // "btnExit", "btnSave", "btnDelete" and "btnPrint".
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

                        // With nothing loaded, Delete does nothing and the form stays open.
                        if (_manufacturingStage == null)
                            return;


                        AppHelper.ShowMessage(this, await _fdm.Delete(_manufacturingStage));
                        this.Close();
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
                case "btnPrint":

                    // Print only hands the record to the inherited currentObj member.
                    currentObj = _manufacturingStage;
                    break;


            }

        }

        private async Task EndEdit()
        {
            try
            {
                _manufacturingStage.Code = tbCode.Text;
                // Number is parsed from text with the ToInt extension, so whatever it returns for
                // bad input is what gets stored.
                _manufacturingStage.Number = tbNumber.Text.ToInt();
                _manufacturingStage.EnglishName = tbEnglishName.Text;
                _manufacturingStage.LocalName = tbLocalName.Text;
                _manufacturingStage.Note = tbNote.Text;


                // The grid's pending edits must be committed before Persist, or the last edited
                // cell would be saved with its old value.
                endEditUserGrid();




                // The form closes only after Persist succeeds. If it throws, the catch shows the
                // error and the user's edits stay on screen.
                AppHelper.ShowMessage(this, await _fdm.Persist(_manufacturingStage));
                this.Close();

            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }

        }

        private void endEditUserGrid()
        {
            // CloseEditor and UpdateCurrentRow push an open cell edit into the row object before
            // the list is read back.
            gvUsers.CloseEditor();
            gvUsers.UpdateCurrentRow();
            _manufacturingStage.PropertyUsers = (gcUsers.DataSource as IList<Data.VO.UserAccess.PropertyUserVO>);
            gvUsers.RefreshData();
        }

        private async Task beginEdit()
        {
            try
            {


                // A stored id always wins and reloads from _fdm. Without one, a record already
                // held is kept rather than replaced by a new one.
                if (_manufacturingStageId != Guid.Empty)
                {
                    _manufacturingStage = await _fdm.GetManufacturingStageBy(_manufacturingStageId);
                }
                else if (_manufacturingStage == null)
                {
                    _manufacturingStage = await _fdm.GetNew();
                }



                tbCode.Text = _manufacturingStage.Code;
                tbNumber.Text = _manufacturingStage.Number.ToString();
                tbEnglishName.Text = _manufacturingStage.EnglishName;
                tbLocalName.Text = _manufacturingStage.LocalName;
                tbNote.Text = _manufacturingStage.Note;

                // The picture is set only when image bytes exist. A null ImageIco leaves the
                // editor as it was.
                if (_manufacturingStage.ImageIco != null)
                {
                    var ms = new MemoryStream(_manufacturingStage.ImageIco);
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
            // Distinct builds a new list, and the grid is bound to that same object. Adds and
            // removes on PropertyUsers therefore appear after the next refresh.
            _manufacturingStage.PropertyUsers = _manufacturingStage.PropertyUsers.Distinct().ToList();
            gcUsers.DataSource = _manufacturingStage.PropertyUsers;

            gvUsers.RefreshData();
        }

        public void ShowForm(Guid manufacturingStageId)
        {
            // The grid's user columns are built and the id is stored before OpenForm, so beginEdit
            // can see the id when Load runs.
            PropertyHelper.CreateUserProperty(ref this.gvUsers);
            this._manufacturingStageId = manufacturingStageId;
            OpenForm(this, isFullScreen: true);
        }

        private void btnUserAdd_Click(object sender, EventArgs e)
        {
            // The selection dialog returns its choice through AppHelper.Obj. Anything other than a
            // UserVO ends the handler.
            new AppServer.BaseForm.frmServerSelect(SearchKinds.userProperty, Guid.Empty).ShowDialog();

            if (!(AppHelper.Obj is Data.UserVO))
                return;

            Data.UserVO user = AppHelper.Obj as Data.UserVO;

            // Users are matched by Id, so picking one already listed adds nothing.
            if (!_manufacturingStage.PropertyUsers.Any(o => o.UserProperty.Id == user.Id))
            {
                var propertyUser = new Data.VO.UserAccess.PropertyUserVO();
                propertyUser.UserProperty = user;
                propertyUser.ManufacturingStage = _manufacturingStage;
                _manufacturingStage.PropertyUsers.Add(propertyUser);
                refreshGridUsers();


            }

        }

        private void btnUserDelete_Click(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused.
            if (gvUsers.FocusedRowHandle < 0)
                return;


            try
            {
                var _row = gvUsers.GetRow(gvUsers.FocusedRowHandle) as Data.VO.UserAccess.PropertyUserVO;

                // The row is only removed from the in-memory list. The change reaches storage only
                // when Save persists the record.
                _manufacturingStage.PropertyUsers.Remove(_row);

                AppHelper.ShowMessage(this, "Deleted");

                refreshGridUsers();

            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        private void pictureEdit_DoubleClick(object sender, EventArgs e)
        {
            pictureEdit.LoadImage();

        }

        private void pictureEdit_EditValueChanged(object sender, EventArgs e)
        {
            // This keeps ImageIco in step with the shown image, whether it was loaded by
            // double-click or set by code, so Save stores the current picture.
            _manufacturingStage.ImageIco = _fdm.ConvertImageIcoToArray(pictureEdit.Image);
        }

        private void tabeGeneral_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
