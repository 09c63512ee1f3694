/*
 * Shows a small dialog that asks for a deletion reason, then deletes either one maintenance
 * request or one maintenance job through MaintenanceRequestFDM. ShowForm stores the ids and opens
 * the form, and the Load handler fetches the matching record. The Yes handler writes the typed
 * reason onto whichever record is set, sends that record to Delete and shows the message it
 * returns.
 */
using AppServer.AppCode;
using AppServer.BaseForm;
using Data.VO.Maintenance;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using FDM.Maintenance;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WinControls;

namespace MaintenanceApp.MaintenanceRequest;

public class frmDeleteConfirmation : AppFormBase
{
    /// <summary>
    /// btnYes_Click checks this request first, so the job record is deleted only when no request is
    /// set.
    /// </summary>
    MaintenanceRequestVO _maintenanceRequest;
    MaintenanceJobVO _maintenanceJob;
    Guid _maintenanceRequestId = Guid.Empty;
    MaintenanceRequestFDM _fdm = new MaintenanceRequestFDM();
    Guid _maintenanceJobId = Guid.Empty;

    private IContainer components;
    private SimpleButton btnYes;
    private SimpleButton btnNo;
    private WinMemoEdit tbDeletedReason;

    public frmDeleteConfirmation()
    {
        InitializeComponent();
    }
    #region Events

    /// <summary>
    /// A non-empty maintenanceRequestId makes Load fetch the request and replace any
    /// maintenanceRequest passed here. maintenanceJobId is used only when the request id is
    /// Guid.Empty.
    /// </summary>
    public void ShowForm(Guid maintenanceRequestId, MaintenanceRequestVO maintenanceRequest = null, Guid maintenanceJobId=default)
    {
        _maintenanceRequestId = maintenanceRequestId;
        _maintenanceRequest = maintenanceRequest;
        _maintenanceJobId = maintenanceJobId;
        OpenForm(this);
    }

    private async void frmDeleteConfirmation_Load(object sender, EventArgs e)
    {
        // When both ids are empty nothing is fetched, so a request passed into ShowForm is kept as
        // it is.
        if (_maintenanceRequestId != Guid.Empty)
        {
            _maintenanceRequest = await _fdm.GetMaintenanceRequestById(_maintenanceRequestId);
        }
        else if(_maintenanceJobId != Guid.Empty)
        {
            _maintenanceJob = await _fdm.GetMaintenanceJobById(_maintenanceJobId);
        }
    }

    private async void btnYes_Click(object sender, EventArgs e)
    {
        try
        {
            // msg stays empty when neither record is set, and that empty message is still shown
            // before the form closes.
            string msg = "";
            if (_maintenanceRequest != null)
            {
                _maintenanceRequest.DeletedReason = tbDeletedReason.Text;
                msg = await _fdm.Delete(_maintenanceRequest);
            }
            else if (_maintenanceJob != null)
            {
                _maintenanceJob.DeletedReason = tbDeletedReason.Text;
                msg = await _fdm.Delete(_maintenanceJob);
            }
            AppHelper.ShowMessage(this, msg);
            this.Close();
        }
        catch (Exception ex)
        {
            AppHelper.ShowException(this, ex);
        }
    }
    
    private void btnNo_Click(object sender, EventArgs e)
    {
        this.Close();
    }
    #endregion

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(frmDeleteConfirmation));
        this.btnYes = new SimpleButton();
        this.btnNo = new SimpleButton();
        this.tbDeletedReason = new WinMemoEdit();
        this.SuspendLayout();
        // 
        // btnYes
        // 
        this.btnYes.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.btnYes.Appearance.Options.UseFont = true;
        this.btnYes.ImageOptions.SvgImage = ((SvgImage)(resources.GetObject("btnYes.ImageOptions.SvgImage")));
        this.btnYes.Location = new Point(231, 119);
        this.btnYes.Name = "btnYes";
        this.btnYes.Size = new Size(86, 41);
        this.btnYes.TabIndex = 0;
        this.btnYes.Text = "Yes";
        this.btnYes.Click += new EventHandler(this.btnYes_Click);
        // 
        // btnNo
        // 
        this.btnNo.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.btnNo.Appearance.Options.UseFont = true;
        this.btnNo.ImageOptions.SvgImage = ((SvgImage)(resources.GetObject("btnNo.ImageOptions.SvgImage")));
        this.btnNo.Location = new Point(323, 119);
        this.btnNo.Name = "btnNo";
        this.btnNo.Size = new Size(86, 41);
        this.btnNo.TabIndex = 0;
        this.btnNo.Text = "No";
        this.btnNo.Click += new EventHandler(this.btnNo_Click);
        // 
        // tbDeletedReason
        // 
        this.tbDeletedReason.Label = "Delete Reason";
        this.tbDeletedReason.LabelArabic = "سبب الحذف";
        this.tbDeletedReason.Location = new Point(147, 13);
        this.tbDeletedReason.Name = "tbDeletedReason";
        this.tbDeletedReason.Size = new Size(350, 100);
        this.tbDeletedReason.TabIndex = 1;
        // 
        // frmDeleteConfirmation
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(653, 168);
        this.Controls.Add(this.tbDeletedReason);
        this.Controls.Add(this.btnNo);
        this.Controls.Add(this.btnYes);
        this.FormBorderStyle = FormBorderStyle.FixedSingle;
        this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "frmDeleteConfirmation";
        this.Text = "Delete Confirmation";
        this.Load += new EventHandler(this.frmDeleteConfirmation_Load);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
