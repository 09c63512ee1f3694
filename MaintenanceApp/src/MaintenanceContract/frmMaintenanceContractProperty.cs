/*
 * Edits one maintenance contract property record. ShowForm stores the id and opens the form, then
 * the Load handler fetches that record (or a new one) through the FDM and copies its fields into
 * the controls. The record in _property is shared state: the picker handlers and the user grid
 * buttons change it directly, while the text boxes and check boxes are copied back only in EndEdit
 * when Save is clicked. Saving commits the user grid, persists the record, shows the result and
 * closes the form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using FDM.Maintenance;
using Data;
using Data.VO.Commons;
using Data.VO.Maintenance;
using AppServer.BaseForm;
using AppServer.AppCode;
using AppServer.Commons;
using AppServer;
using Data.VO.Accounts;
using DevExpress.XtraGrid.Views.Grid;
using WinControls;
using Data.VO.Store;

namespace MaintenanceApp.MaintenanceContract;

public partial class frmMaintenanceContractProperty : AppFormBase
{
    /// <summary>
    /// Id passed to ShowForm; Guid.Empty makes beginEdit create a new record instead of loading
    /// one.
    /// </summary>
    private Guid _maintenanceContractPropertyId;
    /// <summary>
    /// Stays null until beginEdit has run, and every handler below dereferences it, so they assume
    /// the form has loaded.
    /// </summary>
    private MaintenanceContractPropertyVO _property;
    private readonly MaintenanceContractPropertyFDM _fdm = new MaintenanceContractPropertyFDM();

    public frmMaintenanceContractProperty()
    {
        InitializeComponent();
    }

    /// <summary>
    /// The id must be stored before OpenForm, because the Load handler reads it when the form is
    /// shown.
    /// </summary>
    public void ShowForm(Guid maintenanceContractPropertyId)
    {
        PropertyHelper.CreateUserProperty(ref gvUsers);

        _maintenanceContractPropertyId = maintenanceContractPropertyId;
        base.OpenForm(this, true);
    }

    private async void frmMaintenanceContractProperty_Load(object sender, EventArgs e)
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
    /// Dispatches on the clicked item's Name; any other name does nothing, and btnPrint only hands
    /// the current record to the base form through currentObj.
    /// </summary>
    private async void tsMaintenanceContractProperty_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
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
                try
                {
                    // Delete with no loaded record is skipped silently.
                    if (_property is null)
                        break;
                    AppHelper.ShowMessage(this, _fdm.Delete(_property));
                    this.Close();
                }
                catch (Exception ex)
                {
                    AppHelper.ShowException(this, ex);
                }
                break;
            case "btnPrint":
                currentObj = _property;
                break;
        }
    }

    private async Task EndEdit()
    {
        try
        {
            _property.Code = tbCode.Text;
            _property.EnglishName = tbEnglishName.Text;
            _property.LocalName = tbLocalName.Text;
            _property.Note = tbNote.Text;
            _property.HideTabInvoice = cbHideTabInvoice.Checked;
            _property.HideTabOrder = cbHideTabOrder.Checked;
            _property.HideTabRequest = cbHideTabRequest.Checked;
            _property.HideTabVoucher = cbHideTabVoucher.Checked;
            _property.ForceOrder = cbForceOrder.Checked;
            _property.HideTabMaintenanceKind = cbHideTabMaintenanceKind.Checked;
            _property.HideInsuranceCompany = cbHideInsuranceCompany.Checked;
            _property.HideMaintenanceCompany = cbHideMaintenanceCompany.Checked;
            // Picker values are stored by the SelectClick handlers, so here a reference is only
            // cleared when its box text is empty; a non-empty box keeps whatever the handler last
            // stored.
            if (string.IsNullOrEmpty(stbBranch.Text))
                _property.Branch = null;
            if (string.IsNullOrEmpty(stbRequestProperty.Text))
                _property.RequestProperty = null;
            if (string.IsNullOrEmpty(stbOrderProperty.Text))
               _property.OrderProperty = null;
            if (string.IsNullOrEmpty(stbInvoiceProperty.Text))
                _property.InvoiceProperty = null;
            _property.AutoCreateCostCenter = ChAutoCreateCostCenter.Checked;
            if (string.IsNullOrEmpty(stbParentCostCenter.Text))
                _property.ParentCostCenter = null;

            // Runs before Persist so a cell still being edited in the users grid reaches the saved
            // list.
            endEditUserGrid();
            // The form closes only when neither Persist nor ShowMessage throws; on an exception it
            // stays open with the user's edits.
            var ex = await _fdm.Persist(_property);
            AppHelper.ShowMessage(this, ex);
            this.Close();
        }
        catch (Exception ex)
        {
            AppHelper.ShowException(this, ex);
        }
    }

    /// <summary>
    /// CloseEditor and UpdateCurrentRow push any pending cell edit into the bound row before the
    /// grid's data source list is assigned back to the record.
    /// </summary>
    private void endEditUserGrid()
    {
        gvUsers.CloseEditor();
        gvUsers.UpdateCurrentRow();
        _property.PropertyUsers = (IList<Data.VO.UserAccess.PropertyUserVO>)gcUsers.DataSource;
        gvUsers.RefreshData();
    }

    private async Task beginEdit()
    {
        try
        {
            // A non-empty id always reloads from the FDM; with an empty id a new record is fetched
            // only when none exists yet, so a second load keeps the unsaved new record.
            if (_maintenanceContractPropertyId != Guid.Empty)
                _property = await _fdm.GetMaintenanceContractPropertyBy(_maintenanceContractPropertyId);
            else if (_property is null)
                _property = await _fdm.GetNew();
           
            tbCode.Text = _property.Code;
            tbEnglishName.Text = _property.EnglishName;
            tbLocalName.Text = _property.LocalName;
            tbNote.Text = _property.Note;
            cbHideTabInvoice.Checked = _property.HideTabInvoice;
            cbHideTabOrder.Checked = _property.HideTabOrder;
            cbHideTabRequest.Checked = _property.HideTabRequest;
            cbHideTabVoucher.Checked = _property.HideTabVoucher;
            cbForceOrder.Checked = _property.ForceOrder;
            cbHideInsuranceCompany.Checked = _property.HideInsuranceCompany;
            cbHideMaintenanceCompany.Checked = _property.HideMaintenanceCompany;
            cbHideTabMaintenanceKind.Checked = _property.HideTabMaintenanceKind;
            stbBranch.Text = _property.Branch?.Name;
            stbRequestProperty.Text = _property.RequestProperty?.Name;
            stbOrderProperty.Text = _property.OrderProperty?.Name;
            stbInvoiceProperty.Text = _property.InvoiceProperty?.Name;
            // The picture is set only when stored bytes exist; a record without them leaves the
            // control unchanged.
            if (_property.ImageIco != null)
            {
                var ms = new System.IO.MemoryStream(_property.ImageIco);
                pictureEdit.Image = System.Drawing.Image.FromStream(ms);
            }
            ChAutoCreateCostCenter.Checked = _property.AutoCreateCostCenter;
            // The parent cost center picker is enabled only while auto-create is checked, the same
            // rule the CheckedChanged handler keeps later.
            stbParentCostCenter.Enabled = ChAutoCreateCostCenter.Checked;
            stbParentCostCenter.Text = _property.ParentCostCenter?.Name;

            refreshGridUsers();
            controlsEnable();


        }
        catch (Exception ex)
        {
            AppHelper.ShowException(this, ex);
        }
    }
    /// <summary>
    /// The order and invoice pickers filter by the request property's OrderType, so they stay
    /// disabled until a request property is chosen.
    /// </summary>
    private void controlsEnable()
    {
        if (_property.RequestProperty == null)
        {
            stbInvoiceProperty.Enabled = false;
            stbOrderProperty.Enabled = false;
        }
        else
        {
            stbInvoiceProperty.Enabled = true;
            stbOrderProperty.Enabled = true;
        }
    }

    /// <summary>
    /// Distinct drops repeated entries by element equality, and the record's list is replaced by a
    /// new one, so DataSource is rebound to keep it pointing at the record's current list.
    /// </summary>
    private void refreshGridUsers()
    {
        _property.PropertyUsers = _property.PropertyUsers.Distinct().ToList();
        gcUsers.DataSource = _property.PropertyUsers;
        gvUsers.RefreshData();
    }

    /// <summary>
    /// AppHelper.Obj holds the dialog's selection; anything other than a UserVO, such as a
    /// cancelled dialog, adds nothing.
    /// </summary>
    private void btnUserAdd_Click(object sender, EventArgs e)
    {
        var f = new frmServerSelect(SearchKinds.SelectUser);
        f.ShowDialog();
        if (!(AppHelper.Obj is Data.UserVO)) return;

        var user = AppHelper.Obj as Data.UserVO;
        // A user already in the list, matched by Id, is not added twice.
        if (_property.PropertyUsers.Any(o => o.UserProperty.Id == user.Id )) return;

        var item = new Data.VO.UserAccess.PropertyUserVO();
        item.UserProperty = user;
        item.MaintenanceContractProperty = _property;
        _property.PropertyUsers.Add(item);
        refreshGridUsers();
    }

    private void btnUserDelete_Click(object sender, EventArgs e)
    {
        // A negative handle means no data row is focused, for example when the grid is empty.
        if (gvUsers.FocusedRowHandle < 0) return;

        try
        {
            var o = gvUsers.GetRow(gvUsers.FocusedRowHandle) as Data.VO.UserAccess.PropertyUserVO;
            _property.PropertyUsers.Remove(o);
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
        // The selection is cast with as, so a dialog result that is not a BranchVO sets Branch to
        // null.
        _property.Branch = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.SelectBranch) as BranchVO;
    }

    private void pictureEdit_DoubleClick(object sender, EventArgs e)
    {
        pictureEdit.LoadImage();
    }

    /// <summary>
    /// Fires for every image change, including the one made in beginEdit, and re-encodes ImageIco
    /// from the image currently shown.
    /// </summary>
    private void pictureEdit_EditValueChanged(object sender, EventArgs e)
    {
        _property.ImageIco = _fdm.ConvertImageIcoToArray(pictureEdit.Image);
    }

    private void stbRequestProperty_SelectClick(object sender, EventArgs e)
    {
        // A new request property only re-runs the enable rule; order and invoice properties chosen
        // earlier are kept.
        _property.RequestProperty = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.SelectOrderProperty) as OrderPropertiesVO;
        controlsEnable();
    }

    private void stbOrderProperty_SelectClick(object sender, EventArgs e)
    {
        // The request's OrderType picks the search kind: PO searches PO order properties, PUO
        // searches PUO ones, and any other type leaves OrderProperty unchanged.
        if (_property.RequestProperty == null) return;
        if (_property.RequestProperty .OrderType == OrderVO.OrderTypes.PO)
            _property.OrderProperty = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.SelectOrderPropertyBasedOnOrderTypePO) as OrderPropertiesVO;
        else if (_property.RequestProperty.OrderType == OrderVO.OrderTypes.PUO)
            _property.OrderProperty = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.SelectOrderPropertyBasedOnOrderTypePUO) as OrderPropertiesVO;

    }

    /// <summary>
    /// Same selection rule as the order picker, but for invoice properties.
    /// </summary>
    private void stbInvoiceProperty_SelectClick(object sender, EventArgs e)
    {
        if (_property.RequestProperty == null) return;
        if (_property.RequestProperty.OrderType == OrderVO.OrderTypes.PO)
            _property.InvoiceProperty = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.SelectInvoicePropertyBasedOnInvoiceTypePO) as InvoicePropertiesVO;
        else if (_property.RequestProperty.OrderType == OrderVO.OrderTypes.PUO)
            _property.InvoiceProperty = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.SelectInvoicePropertyBasedOnInvoiceTypePUO) as InvoicePropertiesVO;

    }

    private void ChAutoCreateCostCenter_CheckedChanged(object sender, EventArgs e)
    {
        stbParentCostCenter.Enabled = ChAutoCreateCostCenter.Checked;
    }

    private void stbParentCostCenter_SelectClick(object sender, EventArgs e)
    {
        // The generic overload already returns a CostCenterVO, so no cast is needed here.
        _property.ParentCostCenter = (sender as WinButtonEdit).ShowEntitySelect<CostCenterVO>(SearchKinds.SelectCostCenter);
    }
}
