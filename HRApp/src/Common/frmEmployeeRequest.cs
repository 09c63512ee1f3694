/*
 * A Windows Forms editor for a single employee request, with input controls that are built at
 * runtime from a property definition. ShowForm stores the property and an optional id, sizes the
 * form and opens it. The Load handler then has the helper build controls in MainPanel, finds the
 * fixed-named ones and calls beginEdit to load a new or existing record into them. Toolbar clicks
 * all go through one handler: save copies the controls back through endEdit and persists, delete
 * and print act on the loaded record, and the four navigation buttons replace _employeeRequestID
 * and reload through beginEdit.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using Data.VO;
using Data.VO.Commons;
using Data.VO.HR;
using Data.VO.HR.HRCommon;
using DevExpress.XtraEditors;
using FDM.HR.HRCommon;
using WinControls;

namespace HRApp.Common;

public class frmEmployeeRequest : AppFormBase
{
    #region Define Variable

    /// <summary>
    /// These fields are never created in InitializeComponent. BindingStaticControls takes them from
    /// MainPanel after the helper has generated its controls, so they are null until Load runs.
    /// </summary>
    private WinTextBox tbCode;
    private WinTextBox tbNumber;
    private WinTextBox tbLocalName;
    private WinTextBox tbEnglishName;
    private WinTextBox tbSpecialNumber;
    private WinTextBox tbDescription;
    private WinTextBox tbNote;
    private WinLookUpEdit cbStatus;
    private WinLookUpEdit cbBranch;
    private WinLookUpEdit cbDepartment;
    private WinLookUpEdit cbEmployee;
    private WinControls.DevExpressControls.DevDateEdit dtRequestDate;

    /// <summary>
    /// Set by ShowForm. ShowForm must run before Load, because Load reads this property's details.
    /// </summary>
    private EmployeeRequestPropertyVO _property = null;
    private EmployeeRequestVO _employeeRequest = null;
    private EmployeeRequestFDM _fdm = null;
    private EmployeeRequestPropertyHelper helper = null;

    /// <summary>
    /// Guid.Empty means a new request. beginEdit branches on it, Delete refuses it, and the
    /// navigation buttons overwrite it.
    /// </summary>
    Guid _employeeRequestID;

    private IContainer components;
    private WinToolStripItm winToolStripItm1;
    private XtraScrollableControl MainPanel;
    #endregion

    #region CTor
    public frmEmployeeRequest()
    {
        _fdm = new EmployeeRequestFDM();
        InitializeComponent();
        // This must come after InitializeComponent, because MainPanel is created there and would
        // still be null at this point.
        helper = new EmployeeRequestPropertyHelper(ref MainPanel);
    }
    #endregion

    #region Operations

    /// <summary>
    /// The default new Guid() equals Guid.Empty, so calling this without an id opens a new request.
    /// On any failure the error is shown and the form closes.
    /// </summary>
    public void ShowForm(EmployeeRequestPropertyVO prop, Guid id = new Guid())
    {
        try
        {
            _employeeRequestID = id;
            _property = prop;
            // Appends the property name to the designer title, giving for example "Employee
            // Request - Name".
            Text += " - " + _property.Name;
            Size = helper.GetFormSizeByProperty(this, ref MainPanel, _property);
            Refresh();
            OpenForm(this, true, false, false, true, null, true, false);
        }
        catch (Exception w)
        {
            AppHelper.ShowException(this, w);
            Close();
        }
    }
    private void BindingStaticControls()
    {
        // Controls are looked up by name. A name the helper did not generate leaves its field
        // null, which fails later in beginEdit. A control of another type fails on the cast.
        tbCode = (WinTextBox)MainPanel.Controls["tbCode"];
        tbNumber = (WinTextBox)MainPanel.Controls["tbNumber"];
        tbLocalName = (WinTextBox)MainPanel.Controls["tbLocalName"];
        tbEnglishName = (WinTextBox)MainPanel.Controls["tbEnglishName"];
        tbSpecialNumber = (WinTextBox)MainPanel.Controls["tbSpecialNumber"];
        tbDescription = (WinTextBox)MainPanel.Controls["tbDescription"];
        tbNote = (WinTextBox)MainPanel.Controls["tbNote"];
        cbStatus = (WinLookUpEdit)MainPanel.Controls["cbStatus"];
        dtRequestDate = (WinControls.DevExpressControls.DevDateEdit)MainPanel.Controls["dtRequestDate"];
        cbBranch = (WinLookUpEdit)MainPanel.Controls["cbBranch"];
        cbDepartment = (WinLookUpEdit)MainPanel.Controls["cbDepartment"];
        cbEmployee = (WinLookUpEdit)MainPanel.Controls["cbEmployee"];
    }
    #endregion

    #region Behaviour
    private async void frmEmployeeRequest_Load(object sender, EventArgs e)
    {
        try
        {
            // The details are ordered by ControlSequence, so the helper receives them in that
            // order.
            await helper.RefreshFormControls(_property.EmployeeRequestPropertyDetails.OrderBy(o => o.ControlSequence).ToList());

            if (MainPanel.Controls.Count == 0) throw new Exception("No Controls to show");

            // This must run before beginEdit, which writes into these fields.
            BindingStaticControls();
            Refresh();
            await beginEdit();
            Refresh();
        }
        catch (Exception x)
        {
            AppHelper.ShowException(this, x);
        }
    }

    private async Task beginEdit()
    {
        // A new record is requested with the property definition; an existing one is fetched by
        // id.
        if (_employeeRequestID == Guid.Empty)
            _employeeRequest = await _fdm.GetNewEmployeeRequest(_property);
        else
            _employeeRequest = await _fdm.GetEmployeeRequestByID(_employeeRequestID);


        //Binding Data
        tbCode.Text = _employeeRequest.Code;
        tbNumber.Text = Convert.ToString(_employeeRequest.Number);
        tbLocalName.Text = _employeeRequest.LocalName;
        tbEnglishName.Text = _employeeRequest.EnglishName;
        tbSpecialNumber.Text = _employeeRequest.SpecialNumber;
        tbDescription.Text = _employeeRequest.Description;
        tbNote.Text = _employeeRequest.Note;
        dtRequestDate.DateTime = _employeeRequest.RequestDate;
        cbStatus.EditValue = _employeeRequest.Status;
        // The null-conditional sets EditValue to null when the record has no branch, which leaves
        // the lookup empty instead of throwing.
        cbBranch.EditValue = _employeeRequest.Branch?.Id;
        cbDepartment.EditValue = _employeeRequest.Department?.Id;
        cbEmployee.EditValue = _employeeRequest.Employee?.Id;

        // Fills the property-specific dynamic controls from the record's JsonData.
        await helper.PutDataInControls(_employeeRequest.JsonData, _property.EmployeeRequestPropertyDetails);
    }

    /// <summary>
    /// This is an async void event handler. Exit and print have no try block, so an exception
    /// there, for example a null _employeeRequest when printing, is not caught here.
    /// </summary>
    private async void winToolStripItm1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
    {
        switch (e.ClickedItem.Name)
        {
            #region Button Exit 
            case "btnExit":
                if (MessageBox.Show(this, "Do you want to close this form?", "Confiramtion",
                     MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                    return;

                this.Close();
                break;
            #endregion

            #region Button Save 
            case "btnSave":
                // When endEdit returns false it has already shown the error. The form then stays
                // open and nothing is persisted.
                if (!endEdit()) { return; }
                string sm = "";

                try
                {
                    // The returned message is shown and the form closes. On failure the form stays
                    // open and keeps the user's edits.
                    sm = await _fdm.Persist(_employeeRequest);
                    AppHelper.ShowMessage(this, sm);
                    Close();
                }
                catch (Exception ex)
                {
                    AppHelper.ShowException(this, ex);
                }
                break;
            #endregion

            #region Button Delete 
            case "btnDelete":
                // A request still marked Guid.Empty was never loaded by id, so delete does nothing
                // for it.
                if (_employeeRequestID == Guid.Empty) return;

                string delMessage = "";

                try
                {
                    delMessage = await _fdm.Delete(_employeeRequest);
                    AppHelper.ShowMessage(this, delMessage);
                    Close();
                }
                catch (Exception ex)
                {
                    AppHelper.ShowException(this, ex);
                }
                break;
            #endregion

            #region Button Print
            case "btnPrint":
                // ReportMode is a static on AppFormBase, so this value is shared by every form
                // derived from it.
                AppFormBase.ReportMode = _employeeRequest.EmployeeRequestProperty.EnglishName;
                _fdm.BindDynamicData(_employeeRequest);
                currentObj = _employeeRequest;
                break;
            #endregion

            #region Button First
            //Navigation button
            case "btnFirst":
                try
                {
                    _employeeRequestID = await _fdm.GetFirstEmployeeRequest();
                    // Reloading replaces the control contents, so unsaved edits are dropped
                    // without a prompt.
                    await beginEdit();
                }
                catch (Exception ex)
                {
                    AppHelper.ShowException(this, ex);
                }
                break;
            #endregion

            #region Button Next
            case "btnNext":
                try
                {
                    // Uses the Number held in _employeeRequest, not the text currently in
                    // tbNumber, as the reference point.
                    _employeeRequestID = await _fdm.GetNextEmployeeRequest(_employeeRequest.Number);
                    await beginEdit();
                }
                catch (Exception ex)
                {
                    AppHelper.ShowException(this, ex);
                }
                break;
            #endregion

            #region Button Previous
            case "btnPrevious":
                try
                {
                    _employeeRequestID = await _fdm.GetPreviousEmployeeRequest(_employeeRequest.Number);
                    await beginEdit();
                }
                catch (Exception ex)
                {
                    AppHelper.ShowException(this, ex);
                }
                break;
            #endregion

            #region Button Last
            case "btnLast":
                try
                {
                    _employeeRequestID = await _fdm.GetLastEmployeeRequest();
                    await beginEdit();
                }
                catch (Exception ex)
                {
                    AppHelper.ShowException(this, ex);
                }
                break;
                #endregion
        }
    }

    /// <summary>
    /// Copies every control back into _employeeRequest and returns false on any exception. For
    /// example, tbNumber "12" becomes 12, while "" or "abc" makes Convert.ToInt32 throw. Fields
    /// assigned before the failing line keep their new values.
    /// </summary>
    private bool endEdit()
    {
        try
        {
            _employeeRequest.Code = tbCode.Text;
            _employeeRequest.Number = Convert.ToInt32(tbNumber.Text);
            _employeeRequest.LocalName = tbLocalName.Text;
            _employeeRequest.EnglishName = tbEnglishName.Text;
            _employeeRequest.SpecialNumber = tbSpecialNumber.Text;
            _employeeRequest.Description = tbDescription.Text;
            _employeeRequest.Note = tbNote.Text;
            _employeeRequest.RequestDate = dtRequestDate.DateTime;
            // This unboxing cast throws, and ends in the catch below, when nothing is selected or
            // EditValue holds another type.
            _employeeRequest.Status = (EmployeeRequestVO.Statuses)cbStatus.EditValue;
            // The `as` cast yields null when no entity is selected or the type differs, so the
            // reference is cleared instead of failing.
            _employeeRequest.Branch = cbBranch.GetSelectedEntity as BranchVO;
            _employeeRequest.Department = cbDepartment.GetSelectedEntity as HRDictionaryVO;
            _employeeRequest.Employee = cbEmployee.GetSelectedEntity as EmployeeVO;

            // JsonData is rebuilt from the dynamic controls on every save.
            _employeeRequest.JsonData = helper.GetJsonDynamicControlsData(_property.EmployeeRequestPropertyDetails);

            return true;
        }
        catch (Exception ex)
        {
            AppHelper.ShowException(this, ex);
            return false;
        }
    }
    #endregion

    #region Designer
    protected override void Dispose(bool disposing)
    {
        // Only the designer container is disposed here. Everything else is released by the base
        // class.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// The designer builds only the toolbar and the scrollable MainPanel and wires the Load and
    /// ItemClicked handlers. All field controls are generated later, in Load.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        winToolStripItm1 = new WinToolStripItm(components);
        MainPanel = new XtraScrollableControl();
        SuspendLayout();
        // 
        // winToolStripItm1
        // 
        winToolStripItm1.Location = new Point(0, 0);
        winToolStripItm1.Name = "winToolStripItm1";
        winToolStripItm1.Size = new Size(856, 38);
        winToolStripItm1.TabIndex = 1;
        winToolStripItm1.tb_KeyDown = null;
        winToolStripItm1.Text = "winToolStripItm1";
        winToolStripItm1.ItemClicked += new ToolStripItemClickedEventHandler(winToolStripItm1_ItemClicked);
        // 
        // MainPanel
        // 
        MainPanel.Dock = DockStyle.Fill;
        MainPanel.Location = new Point(0, 38);
        MainPanel.Margin = new Padding(4, 3, 4, 3);
        MainPanel.Name = "MainPanel";
        MainPanel.Size = new Size(856, 609);
        MainPanel.TabIndex = 2;
        // 
        // frmEmployeeRequest
        // 
        AutoScaleDimensions = new SizeF(7F, 15F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(856, 647);
        Controls.Add(MainPanel);
        Controls.Add(winToolStripItm1);
        Margin = new Padding(5, 3, 5, 3);
        Name = "frmEmployeeRequest";
        Text = "Employee Request";
        Load += new EventHandler(frmEmployeeRequest_Load);
        ResumeLayout(false);
        PerformLayout();
    }
    #endregion

}
