/*
 * Edits a single menu entry in a dialog, either creating it or updating an existing one. ShowForm
 * stores the id, parent, form id and report, then opens the form. Load runs beginEdit, which
 * fetches an existing menu or seeds a new one, then copies the shared _menu object into the
 * controls. The picker buttons write straight into _menu. Save runs EndEdit, which copies the
 * controls back into _menu and persists it through MenuFDM; Delete removes it.
 */
using AppServer.AppCode;
using AppServer.Commons;
using Data;
using Data.VO.Commons;
using Data.VO.UserAccess;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using FDM.UserAccess;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using WinControls;
using static Data.VO.UserAccess.MenuVO;

namespace AppServer.DashBoard
{
    public partial class frmMenuItem : BaseForm.AppFormBase
    {
        ReportVO _report;
        MenuVO _menu = new MenuVO();
        MenuFDM _fdm = new MenuFDM();
        MenuVO _parent;
        string msg = "";
        Guid _menuId = Guid.Empty;
        /// <summary>
        /// Set after the first fetch, so later beginEdit calls, such as the one after a property is
        /// picked, refresh the controls from _menu without reloading it and losing those changes.
        /// </summary>
        bool _menuLoaded;
        public frmMenuItem()
        {
            InitializeComponent();
        }
        private async void frmMenuItem_Load(object sender, EventArgs e)
        {
            try
            {
                await beginEdit();
            }
            catch (Exception x)
            {
                this.ShowException(x);
            }
        }

        async Task beginEdit()
        {
            // A non-empty id means an existing menu is being edited, and its type is then locked.
            if (_menuId != Guid.Empty)
            {
                if (!_menuLoaded)
                {
                    _menu = await _fdm.GetMenu(_menuId);
                    _menuLoaded = true;
                }
                cbMenuType.Enabled = false;
            }
            else if (this._parent != null)
            {
                // A new child of a jsContainer is made a jsItem; under any other parent, _menu
                // keeps its default type.
                if (this._parent.MenuType == MenuTypes.jsContainer)
                    _menu.MenuType = MenuTypes.jsItem;
                _menu.Parent = this._parent;
            }
            tbNumber.Text = _menu.Number + "";
            // When a report is given, the entry takes the report's names and a fresh Guid as
            // FormID. The form id and property pickers are disabled because the entry points at
            // the report.
            if (_report != null)
            {
                _menu.LocalName = _report.LocalName;
                _menu.EnglishName = _report.EnglishName;
                _menu.FormID = $"{Guid.NewGuid()}";
                _menu.ReportId = _report.Id;
                _menu.Report = this._report;
                stbFormId.Enabled = false;
                stbProperty.Enabled = false;

            }
            tbLocalName.Text = _menu.LocalName;
            tbEnglishName.Text = _menu.EnglishName;
            cbMenuType.DataSourceEnum(typeof(MenuVO.MenuTypes));
            cbMenuType.EditValue = _menu.MenuType;
            stbImagePath.Text = _menu.ImagePath != null ? _menu.ImagePath : "";
            stbParent.Text = _menu.Parent != null ? _menu.Parent.Name : "";
            stbFormId.Text = _menu.FormID;
            // Once a property form is linked, the form id box is hidden, since
            // stbProperty_SelectClick generates that FormID itself.
            if (!string.IsNullOrEmpty(_menu.PropertyFormID))
            {
                stbFormId.Visible = false;
            }
            stbProperty.Text = _menu.Name;
        }
        async void EndEdit()
        {
            try
            {
                _menu.Number = Convert.ToInt32(tbNumber.Text);
                _menu.LocalName = tbLocalName.Text;
                _menu.EnglishName = tbEnglishName.Text;
                _menu.MenuType = (MenuTypes)cbMenuType.EditValue;
                _menu.FormID = stbFormId.Text;
                // This only clears the path. A non-empty path is not copied here because
                // stbImagePath_SelectClick already wrote it into _menu.
                if (stbImagePath.Text == "")
                    _menu.ImagePath = null;
                if (_report != null)
                    _menu.Report = this._report;
                // A jsContainer with empty parent text becomes a root entry. For other types, the
                // Parent picked earlier is kept even if the text was cleared.
                if (string.IsNullOrEmpty(stbParent.Text) && _menu.MenuType == MenuVO.MenuTypes.jsContainer)
                {
                    _menu.Parent = null;
                }
                // The form closes only after Persist returns. If it throws, the exception is shown
                // and the form stays open with the entered values.
                msg = await _fdm.Persist(_menu);
                this.ShowMessage(msg);
                this.Close();
            }
            catch (Exception y)
            {
                this.ShowException(y);
            }
        }



        /// <summary>
        /// Dispatches on the toolbar item's Name; btnPrint does nothing.
        /// </summary>
        private async void tsMenuItem_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;
                case "btnSave":
                    // EndEdit is async void and is not awaited here; it handles its own
                    // exceptions.
                    EndEdit();
                    break;
                case "btnDelete":
                    if (_menu == null)
                        return;
                    try
                    {
                        msg = await _fdm.Delete(_menu);
                        this.ShowMessage(msg);
                        this.Close();
                    }
                    catch (Exception x)
                    {
                        this.ShowException(x);
                    }
                    break;
                case "btnPrint":
                    break;

            }
        }

        private void stbImagePath_SelectClick(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK && openFileDialog1.FileName != null)
            {
                stbImagePath.Text = _menu.ImagePath = openFileDialog1.FileName;
            }
        }

        private void stbParent_SelectClick(object sender, EventArgs e)
        {
            // A jsItem may only be placed under containers, while other types may also be placed
            // under items.
            if ((MenuTypes)cbMenuType.EditValue == MenuTypes.jsItem)
                _menu.Parent = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.allContainers) as MenuVO;
            else
                _menu.Parent = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.allContainersAndItems) as MenuVO;

        }

        private void stbFormId_SelectClick(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK && openFileDialog1.FileName != null)
            {
                stbFormId.Text = openFileDialog1.FileName;
            }
        }

        private async void stbProperty_SelectClick(object sender, EventArgs e)
        {
            WinButtonEdit addEdit = sender as WinButtonEdit;
            // Only an InvoicePropertiesVO selection is used; any other selected entity is ignored.
            AppBaseEntity app = addEdit.ShowEntitySelect(SearchKinds.AllForms);
            if (app != null)
            {
                var prop = app as Data.VO.Store.InvoicePropertiesVO;
                if (prop != null)
                {
                    _menu.PropertyFormID = prop.Document;
                    _menu.PropertyID = prop.Id;
                    _menu.FormID = Guid.NewGuid().ToString();
                    _menu.Photo = prop.ImageIco;
                    _menu.LocalName = prop.LocalName;
                    _menu.EnglishName = prop.EnglishName;
                    // Re-runs beginEdit to show the copied names. That hides stbFormId when
                    // prop.Document is non-empty.
                    await beginEdit();
                }
            }
        }

        /// <summary>
        /// Must be used to open the form, because Load reads the fields set here.
        /// </summary>
        public void ShowForm(Guid menuId, MenuVO parent = null, string formID = "", ReportVO report = null)
        {
            _menuId = menuId;
            // For an existing menu, this FormID is replaced when beginEdit fetches the stored
            // menu.
            _menu.FormID = formID;
            _report = report;
            _parent = parent;
            base.OpenForm(this);
        }
    }
}
