/*
 * Edits one store or item node. On load the form takes currentObj, and beginEdit then either asks
 * StoreFDM for a new record of frmStoreIndex._Kind or shows the existing record, copying its
 * fields into the controls. Picture and colour changes write into _store as they happen, while
 * EndEdit copies the text and lookup fields back, persists through StoreFDM, and then calls
 * beginEdit again for a fresh record. The parent and branch pickers open frmServerSelect as a
 * modal dialog and read the chosen object from AppHelper.Obj once it closes.
 */
using AppServer.AppCode;
using AppServer.BaseForm;
using Data.VO.Store;
using FDM.Store;
using System;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace AccountsProj.Store
{
    public partial class frmStoreItem : AppFormBase
    {
        private StoreVO _parent;
        private StoreVO _store = new StoreVO();
        private StoreFDM _fdm = new StoreFDM();
        private string msg = "";

        public frmStoreItem()
        {
            InitializeComponent();
        }

         private async void frmStoreItem_Load(object sender, EventArgs e)
      {
            try
            {
                // For a new record currentObj is the selected node and is treated as the parent;
                // for an existing record beginEdit reads the same currentObj as the record itself.
                _parent = currentObj as StoreVO;
                await beginEdit();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }

        }

        private async Task beginEdit()
        {
            if (_isNew)
            {
                this.Text = frmStoreIndex._Kind.ToString();
                _store = await _fdm.GetNewStore(frmStoreIndex._Kind, null);
                if (_parent != null)
                {
                    // A new record takes the selected node as its parent only when that node's
                    // type is Node; any other selection leaves Parent null.
                    _store.Parent = _parent.Type == StoreVO.NodeTypes.Node ? _parent : null;
                }
            }
            else
            {
                _store = currentObj as StoreVO;
                this.Text = _store.Name;
            }

            // The stored photo bytes are decoded through a MemoryStream, and a null Photo clears
            // the picture box.
            if (_store.Photo != null)
            {
                MemoryStream ms = new MemoryStream(_store.Photo);
                pictureEdit.Image = Image.FromStream(ms);
            }
            else
            {
                pictureEdit.Image = null;
            }

            cbType.DataSourceEnum(typeof(StoreVO.NodeTypes));
            cbType.EditValue = _store.Type;
            // Once a record has a non-empty Id, its type can no longer be changed.
            if (_store.Id != Guid.Empty)
            {
                cbType.Enabled = false;
            }

            tbCode.Text = _store.Code.ToString();
            tbLocalName.Text = _store.LocalName;
            tbEnglishName.Text = _store.EnglishName;

            if (_store.Parent != null)
            {
                stbParent.Text = _store.Parent.Name;
            }

            if (_store.Branch != null)
            {
                stbBranch.Text = _store.Branch.Name;
            }

            // ArgbColor packs alpha and RGB into one int, so a value of 0 shows as fully
            // transparent black.
            tbArgbColor.Color = Color.FromArgb(_store.ArgbColor);

            tbNote.Text = _store.Note;

            cbServiceOption.DataSourceEnum(typeof(StoreVO.ServiceOptions));
            cbServiceOption.EditValue = _store.ServiceOption;

        }

        private async void tsStore_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Toolbar buttons are matched by their item Name, and any other name does nothing.
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;
                case "btnSave":
                    await EndEdit();
                    break;
                case "btnDelete":
                    {
                        if (_store == null)
                        {
                            return;
                        }

                        DialogResult result = MessageBox.Show("Are you sure to DELETE THIS item?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        if (result == DialogResult.No)
                        {
                            return;
                        }

                        try
                        {
                            msg = await _fdm.Delete(_store);
                            this.Close();
                        }
                        catch (Exception ex)
                        {
                            AppHelper.ShowException(this, ex);
                        }
                        break;
                    }

                case "btnPrint":
                    {
                        // Printing here only sets the static report mode and current object for
                        // other code to read; no report is opened in this method.
                        AppFormBase.ReportMode = _store.Kind.ToString();
                        AppFormBase.currentObj = _store;
                        break;
                    }
            }
        }

        private async Task EndEdit()
        {
            try
            {
                _store.Code = tbCode.Text;
                _store.LocalName = tbLocalName.Text;
                _store.EnglishName = tbEnglishName.Text;

                // If either lookup has no value, the cast throws and the catch below reports it
                // without saving anything.
                _store.Type = (StoreVO.NodeTypes)cbType.EditValue;
                _store.Note = tbNote.Text;

                _store.SaveItemGroupRoot = cbitemGroupRootSave.Checked;
                _store.ServiceOption = (StoreVO.ServiceOptions)cbServiceOption.EditValue;

                // An emptied parent or branch box detaches that reference, while a non-empty box
                // keeps whichever object was last picked.
                if (stbParent.Text == "")
                {
                    _store.Parent = null;
                }

                if (string.IsNullOrEmpty(stbBranch.Text))
                {
                    _store.Branch = null;
                }

                msg = await _fdm.Persist(_store);
                // After a save, _isNew is set so beginEdit fetches a fresh record for the next
                // entry, and only then is the server's message shown.
                _isNew = true;
                await beginEdit();
                AppHelper.ShowMessage(this, msg);
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        private void stbParent_SelectClick(object sender, EventArgs e)
        {
            // The current text goes to the search form through AppHelper.Code, and its choice
            // comes back through AppHelper.Obj after the dialog closes. The Item kind searches
            // items; every other kind searches stores.
            AppHelper.Code = stbParent.Text;

            frmServerSelect frmItemSearch = null;
            if (frmStoreIndex._Kind == StoreVO.Kinds.Item)
            {
                frmItemSearch = new frmServerSelect(Data.VO.Commons.SearchKinds.Item);
            }
            else
            { frmItemSearch = new frmServerSelect(Data.VO.Commons.SearchKinds.Store); }
            frmItemSearch.ShowDialog();
            var selectedParent = AppHelper.Obj as StoreVO;
            // A cancelled search or a result that isn't a StoreVO keeps the current parent.
            if (selectedParent == null)
            {
                return;
            }
            _store.Parent = selectedParent;
            stbParent.Text = _store.Parent.Name;
        }

        private void stbBranch_SelectClick(object sender, EventArgs e)
        {
            AppHelper.Code = stbBranch.Text;
            var frmBranchSearch = new frmServerSelect(Data.VO.Commons.SearchKinds.Branch);
            frmBranchSearch.ShowDialog();
            if (AppHelper.Obj == null)
            { return; }

            _store.Branch = AppHelper.Obj as Data.VO.Commons.BranchVO;

            stbBranch.Text = _store.Branch.Name;
        }

        private void pictureEdit_EditValueChanged(object sender, EventArgs e)
        {
            _store.Photo = _fdm.ConvertImageToArray(pictureEdit.Image);
        }

        private void pictureEdit_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking opens the image loader only while the record has no photo yet.
            if (_store.Photo == null)
            {
                pictureEdit.LoadImage();
            }
        }

        private void tbArgbColor_ColorChanged(object sender, EventArgs e)
        {
            // The colour is kept as a packed ARGB int, the form beginEdit reads back with
            // Color.FromArgb.
            _store.ArgbColor = tbArgbColor.Color.ToArgb();
        }
    }
}
