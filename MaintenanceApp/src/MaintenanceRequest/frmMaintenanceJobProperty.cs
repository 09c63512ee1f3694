/*
 * Edits one maintenance job property record. ShowForm stores the record id and opens the form, and
 * the Load handler then fetches the record (or a new one) into _property and copies its fields
 * into the controls. The entity pickers write their choice straight onto _property as soon as it
 * is made. EndEdit copies the typed values and checkboxes back, commits the users grid, and
 * persists the record. Every handler reads _property, so none of them can run before beginEdit has
 * filled it.
 */
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Data;
using Data.VO.Maintenance;
using Data.VO.Commons;
using Data.VO.Store;
using Data.VO.UserAccess;
using FDM.Maintenance;
using WinControls;

namespace MaintenanceApp.MaintenanceRequest
{
    public partial class frmMaintenanceJobProperty : AppFormBase
    {
        /// <summary>
        /// Loads, saves and deletes records and converts images to bytes for this form.
        /// </summary>
        private MaintenanceJobPropertyFDM _fdm = new MaintenanceJobPropertyFDM();
        /// <summary>
        /// Guid.Empty here makes beginEdit ask _fdm for a new record instead of loading one.
        /// </summary>
        Guid _maintenanceJobPropertyId;
        /// <summary>
        /// This one instance is shared by all handlers. The controls are bound to it by hand in
        /// beginEdit and EndEdit, not by data binding.
        /// </summary>
        MaintenanceJobPropertyVO _property;

        public frmMaintenanceJobProperty()
        {
            InitializeComponent();
        }

        public void ShowForm(Guid maintenanceJobPropertyId)
        {
            PropertyHelper.CreateUserProperty(ref gvUsers);
            // Must be set before OpenForm, because beginEdit reads it when the form loads.
            _maintenanceJobPropertyId = maintenanceJobPropertyId;
            this.OpenForm(this, true, false, false, false, null);
        }

        private async void frmMaintenanceJobProperty_Load(object sender, EventArgs e)
        {
            try
            {
                await beginEdit();
            }
            catch (Exception ex)
            {
                this.ShowException(ex);
            }
        }

        private async void tsMaintenanceJobProperty_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The action is chosen by the tool strip item's Name. Any name not listed is ignored.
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
                        // If nothing was loaded there is nothing to delete, so the form stays
                        // open.
                        if (_property == null)
                            break;

                        this.ShowMessage(_fdm.Delete(_property));
                        this.Close();
                    }
                    catch (Exception ex)
                    {
                        this.ShowException(ex);
                    }
                    break;
                case "btnPrint":
                    // Only hands the current record to the shared static slot. No printing happens
                    // in this handler.
                    AppFormBase.currentObj = _property;
                    break;
            }
        }

        private async Task EndEdit()
        {
            try
            {
                _property.Code = this.tbCode.Text;
                _property.EnglishName = this.tbEnglishName.Text;
                _property.LocalName = this.tbLocalName.Text;
                _property.Note = this.tbNote.Text;

                // Branch, Item and the invoice properties were already set on _property by their
                // SelectClick handlers. Here an empty box only clears the reference; a filled box
                // keeps the selected entity.
                if (stbBranch.Text.Equals(""))
                    _property.Branch = null;
                if (stbItem.Text.Equals(""))
                    _property.Item = null;
                if (stbInvoicePropertyCustomer.Text.Equals(""))
                    _property.InvoicePropertyForCustomer = null;
                if (stbInvoicePropertyInsurance.Text.Equals(""))
                    _property.InvoicePropertyForInsurance = null;

                _property.HideMaintenanceDefective = cbDefective.Checked;
                _property.HideMaintenancePart = cbHideMaintenancePart.Checked;
                // This field is a ToggleOption rather than a bool, so the checkbox is mapped to
                // YES or NO.
                _property.ShowWeightAndDimension = cbShowWeightAndDimension.Checked ? CommonVO.ToggleOption.YES : CommonVO.ToggleOption.NO;
                _property.HidePhoto1 = cbHidePhoto1.Checked;
                _property.HidePhoto2 = cbHidePhoto2.Checked;
                _property.HidePhoto3 = cbHidePhoto3.Checked;

                _property.AutoCreateCostCenter = ChAutoCreateCostCenter.Checked;
                if (string.IsNullOrEmpty(stbParentCostCenter.Text))
                    _property.ParentCostCenter = null;

                _property.AssignCostCenterToVoucher = CbAssignCostCenterToVoucher.Checked;
                _property.AssignCostCenterToInvoice = CbAssignCostCenterToInvoice.Checked;
                // Unboxes the lookup's value. If EditValue is null or not an InvoiceVO.Kinds, the
                // cast throws, the catch shows the error, and nothing is saved.
                _property.InvoiceKind = (InvoiceVO.Kinds)cbKind.EditValue;

                // Runs before Persist so that a grid cell still being edited reaches
                // PropertyUsers.
                endEditUserGrid();
                string result = await _fdm.Persist(_property);
                this.ShowMessage(result);
                // The form closes only after Persist returns. Any exception skips this line and
                // leaves the form open.
                this.Close();
            }
            catch (Exception ex)
            {
                this.ShowException(ex);
            }
        }

        private void endEditUserGrid()
        {
            // CloseEditor and UpdateCurrentRow push a pending cell edit into the bound list. The
            // cast then works because refreshGridUsers bound PropertyUsers itself as the
            // DataSource.
            gvUsers.CloseEditor();
            gvUsers.UpdateCurrentRow();
            _property.PropertyUsers = (IList<PropertyUserVO>)gcUsers.DataSource;
            gvUsers.RefreshData();
        }

        private async Task beginEdit()
        {
            try
            {
                // A non-empty id always reloads from _fdm. A new record is created only when there
                // is no id and nothing is loaded yet.
                if (_maintenanceJobPropertyId != Guid.Empty)
                    _property = await _fdm.GetMaintenanceJobPropertyBy(_maintenanceJobPropertyId);
                else if (_property == null)
                    _property = await _fdm.GetNew();

                tbCode.Text = _property.Code;
                tbEnglishName.Text = _property.EnglishName;
                tbLocalName.Text = _property.LocalName;
                tbNote.Text = _property.Note;

                stbBranch.Text = _property.Branch?.Name;
                stbItem.Text = _property.Item?.Name;
                stbInvoicePropertyCustomer.Text = _property.InvoicePropertyForCustomer?.Name;
                stbInvoicePropertyInsurance.Text = _property.InvoicePropertyForInsurance?.Name;

                cbDefective.Checked = _property.HideMaintenanceDefective;
                cbHideMaintenancePart.Checked = _property.HideMaintenancePart;
                cbShowWeightAndDimension.Checked = _property.ShowWeightAndDimension == CommonVO.ToggleOption.YES;
                cbHidePhoto1.Checked = _property.HidePhoto1;
                cbHidePhoto2.Checked = _property.HidePhoto2;
                cbHidePhoto3.Checked = _property.HidePhoto3;

                ChAutoCreateCostCenter.Checked = _property.AutoCreateCostCenter;
                // Setting Checked raises CheckedChanged only when the value actually changes. This
                // explicit disable covers a record that stays unchecked.
                if (!_property.AutoCreateCostCenter)
                    stbParentCostCenter.Enabled = false;
                stbParentCostCenter.Text = _property.ParentCostCenter?.Name;
                CbAssignCostCenterToVoucher.Checked = _property.AssignCostCenterToVoucher;
                CbAssignCostCenterToInvoice.Checked = _property.AssignCostCenterToInvoice;

                // The stored icon bytes are decoded into an image for display.
                if (_property.ImageIco != null)
                {
                    MemoryStream ms = new MemoryStream(_property.ImageIco);
                    pictureEdit.Image = Image.FromStream(ms);
                }

                // The kind lookup offers only NONE and PDT, so EndEdit can only save one of these
                // two.
                this.cbKind.DataSourceEnumerationValue(WinControls.EnumHelper.ToBindingList<InvoiceVO.Kinds>(
                    [InvoiceVO.Kinds.NONE, InvoiceVO.Kinds.PDT]));

                this.cbKind.EditValue = _property.InvoiceKind;

                refreshGridUsers();
            }
            catch (Exception ex)
            {
                this.ShowException(ex);
            }
        }

        private void refreshGridUsers()
        {
            // Builds a new list with duplicates removed, as judged by PropertyUserVO equality, and
            // binds the grid to that same list. endEditUserGrid later reads this list back from
            // the DataSource.
            _property.PropertyUsers = [.. _property.PropertyUsers.Distinct().ToList()];
            gcUsers.DataSource = _property.PropertyUsers;
            gvUsers.RefreshData();
        }

        private void btnUserAdd_Click(object sender, EventArgs e)
        {
            frmServerSelect frm = new frmServerSelect(SearchKinds.Users);
            frm.ShowDialog();
            // The select dialog reports its choice through the shared AppHelper.Obj. Any result
            // that is not a UserVO, such as a cancel, adds nothing.
            if (AppHelper.Obj is not UserVO)
                return;

            var user = AppHelper.Obj as UserVO;
            // Users are matched by Id, so picking a user already in the list changes nothing.
            if (!_property.PropertyUsers.Any(o => o.UserProperty.Id == user.Id))
            {
                var propertyUser = new PropertyUserVO
                {
                    UserProperty = user,
                    MaintenanceJobProperty = _property
                };
                _property.PropertyUsers.Add(propertyUser);
                refreshGridUsers();
            }
        }

        private void btnUserDelete_Click(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, so there is nothing to remove.
            if (gvUsers.FocusedRowHandle < 0)
                return;
            try
            {
                PropertyUserVO propertyUser = (PropertyUserVO)gvUsers.GetRow(gvUsers.FocusedRowHandle);
                _property.PropertyUsers.Remove(propertyUser);

                this.ShowMessage("Deleted");
                refreshGridUsers();
            }
            catch (Exception ex)
            {
                this.ShowException(ex);
            }
        }

        private void stbBranch_SelectClick(object sender, EventArgs e)
        {
            // Whatever the dialog returns is stored. A result that is not a BranchVO sets Branch
            // to null.
            _property.Branch = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.Branches) as BranchVO ?? null;
        }

        private void pictureEdit_DoubleClick(object sender, EventArgs e)
        {
            pictureEdit.LoadImage();
        }

        private void pictureEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Each image change re-encodes the picture into ImageIco, so the bytes saved by
            // EndEdit match what is shown.
            _property.ImageIco = _fdm.ConvertImageIcoToArray(pictureEdit.Image);
        }

        private void stbItem_SelectClick(object sender, EventArgs e)
        {
            _property.Item = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.Items) as ItemVO ?? null;
        }

        private void stbInvoicePropertyCustomer_SelectClick(object sender, EventArgs e)
        {
            // Both invoice-property editors share this handler, and the sender's Name decides
            // which field is set. A null or wrong-typed result leaves the current value unchanged.
            InvoicePropertiesVO property = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.InvoiceProperty) as InvoicePropertiesVO;
            if (property != null)
            {
                if ((sender as WinButtonEdit).Name.Equals("stbInvoicePropertyCustomer"))
                    _property.InvoicePropertyForCustomer = property;
                else
                    _property.InvoicePropertyForInsurance = property;
            }
        }

        private void ChAutoCreateCostCenter_CheckedChanged(object sender, EventArgs e)
        {
            // The parent cost center can only be picked while auto-create is checked. beginEdit
            // applies the same rule when loading.
            if (ChAutoCreateCostCenter.Checked)
                stbParentCostCenter.Enabled = true;
            else
                stbParentCostCenter.Enabled = false;
        }

        private void stbParentCostCenter_SelectClick(object sender, EventArgs e)
        {
            // As with the branch picker, a result that is not a CostCenterVO sets ParentCostCenter
            // to null.
            _property.ParentCostCenter = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.CostCenter) as Data.VO.Accounts.CostCenterVO ?? null;
        }
    }
}
