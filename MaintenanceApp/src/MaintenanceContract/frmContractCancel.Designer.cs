using DevExpress.XtraEditors;
using System.ComponentModel;
using WinControls;

namespace MaintenanceApp.MaintenanceContract
{
    partial class frmContractCancel
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmContractCancel));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions11 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            this.tsContractCancel = new WinControls.WinToolStripItm(this.components);
            this.tbCode = new WinControls.WinTextBox(this.components);
            this.tbSpecialNumber = new WinControls.WinTextBox(this.components);
            this.tbNumber = new WinControls.WinTextBox(this.components);
            this.tbNote = new WinControls.WinTextBox(this.components);
            this.tabControlContractCancel = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageGid = new DevExpress.XtraTab.XtraTabPage();
            this.stbContract = new WinControls.WinButtonEdit();
            this.dtEventDate = new WinControls.DevExpressControls.DevDateEdit();
            this.dtCanceledDate = new WinControls.DevExpressControls.DevDateEdit();
            this.tabPageLinks = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlContractCancel)).BeginInit();
            this.tabControlContractCancel.SuspendLayout();
            this.tabPageGid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stbContract.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEventDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEventDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCanceledDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCanceledDate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tsContractCancel
            // 
            this.tsContractCancel.Location = new System.Drawing.Point(0, 0);
            this.tsContractCancel.Name = "tsContractCancel";
            this.tsContractCancel.Size = new System.Drawing.Size(684, 38);
            this.tsContractCancel.TabIndex = 0;
            this.tsContractCancel.tb_KeyDown = null;
            this.tsContractCancel.Text = "winToolStripItm1";
            this.tsContractCancel.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsContractCancel_ItemClicked);
            // 
            // tbCode
            // 
            this.tbCode.DecmailRound = 2;
            this.tbCode.DelayedTextChangedTimeout = 0;
            this.tbCode.IsDecmailRound = false;
            this.tbCode.Label = "Code";
            this.tbCode.LabelArabic = "كود";
            this.tbCode.Location = new System.Drawing.Point(98, 36);
            this.tbCode.Name = "tbCode";
            this.tbCode.Size = new System.Drawing.Size(132, 21);
            this.tbCode.TabIndex = 1;
            // 
            // tbSpecialNumber
            // 
            this.tbSpecialNumber.DecmailRound = 2;
            this.tbSpecialNumber.DelayedTextChangedTimeout = 0;
            this.tbSpecialNumber.IsDecmailRound = false;
            this.tbSpecialNumber.Label = "Special Number";
            this.tbSpecialNumber.LabelArabic = "رقم خاص";
            this.tbSpecialNumber.Location = new System.Drawing.Point(98, 62);
            this.tbSpecialNumber.Name = "tbSpecialNumber";
            this.tbSpecialNumber.Size = new System.Drawing.Size(132, 21);
            this.tbSpecialNumber.TabIndex = 1;
            // 
            // tbNumber
            // 
            this.tbNumber.DecmailRound = 2;
            this.tbNumber.DelayedTextChangedTimeout = 0;
            this.tbNumber.IsDecmailRound = false;
            this.tbNumber.Label = "Number";
            this.tbNumber.LabelArabic = "الرقم";
            this.tbNumber.Location = new System.Drawing.Point(384, 36);
            this.tbNumber.Name = "tbNumber";
            this.tbNumber.Size = new System.Drawing.Size(132, 21);
            this.tbNumber.TabIndex = 1;
            // 
            // tbNote
            // 
            this.tbNote.DecmailRound = 2;
            this.tbNote.DelayedTextChangedTimeout = 0;
            this.tbNote.IsDecmailRound = false;
            this.tbNote.Label = "Note";
            this.tbNote.LabelArabic = "ملاحظات";
            this.tbNote.Location = new System.Drawing.Point(98, 115);
            this.tbNote.Name = "tbNote";
            this.tbNote.Size = new System.Drawing.Size(419, 21);
            this.tbNote.TabIndex = 10;
            // 
            // tabControlContractCancel
            // 
            this.tabControlContractCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlContractCancel.Location = new System.Drawing.Point(0, 38);
            this.tabControlContractCancel.Name = "tabControlContractCancel";
            this.tabControlContractCancel.SelectedTabPage = this.tabPageGid;
            this.tabControlContractCancel.Size = new System.Drawing.Size(684, 323);
            this.tabControlContractCancel.TabIndex = 18;
            this.tabControlContractCancel.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageGid,
            this.tabPageLinks});
            this.tabControlContractCancel.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabControlContractCancel_SelectedPageChanged);
            // 
            // tabPageGid
            // 
            this.tabPageGid.Controls.Add(this.stbContract);
            this.tabPageGid.Controls.Add(this.dtEventDate);
            this.tabPageGid.Controls.Add(this.dtCanceledDate);
            this.tabPageGid.Controls.Add(this.tbCode);
            this.tabPageGid.Controls.Add(this.tbSpecialNumber);
            this.tabPageGid.Controls.Add(this.tbNumber);
            this.tabPageGid.Controls.Add(this.tbNote);
            this.tabPageGid.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabPageGid.ImageOptions.Image")));
            this.tabPageGid.Margin = new System.Windows.Forms.Padding(2);
            this.tabPageGid.Name = "tabPageGid";
            this.tabPageGid.Size = new System.Drawing.Size(682, 295);
            this.tabPageGid.Text = "Entry Contract Cancel";
            // 
            // stbContract
            // 
            this.stbContract.Label = "Contract";
            this.stbContract.LabelArabic = "العقد";
            this.stbContract.Location = new System.Drawing.Point(98, 89);
            this.stbContract.Name = "stbContract";
            this.stbContract.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, true, editorButtonImageOptions11, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject11, serializableAppearanceObject12, serializableAppearanceObject13, serializableAppearanceObject14, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("resource.Image"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.stbContract.Size = new System.Drawing.Size(132, 20);
            this.stbContract.TabIndex = 36;
            this.stbContract.SelectClick += new System.EventHandler(this.stbContract_SelectClick);
            // 
            // dtEventDate
            // 
            this.dtEventDate.DateTypes = WinControls.DevExpressControls.DateTypes.Day;
            this.dtEventDate.EditValue = new System.DateTime(2024, 6, 26, 10, 2, 48, 819);
            this.dtEventDate.Label = "Event Date";
            this.dtEventDate.LabelArabic = "تاريخ الحدث";
            this.dtEventDate.Location = new System.Drawing.Point(384, 89);
            this.dtEventDate.Name = "dtEventDate";
            this.dtEventDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.OpenText)});
            this.dtEventDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.OpenText)});
            this.dtEventDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.dtEventDate.Properties.MaskSettings.Set("mask", "d");
            this.dtEventDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtEventDate.Size = new System.Drawing.Size(133, 20);
            this.dtEventDate.TabIndex = 27;
            // 
            // dtCanceledDate
            // 
            this.dtCanceledDate.DateTypes = WinControls.DevExpressControls.DateTypes.Day;
            this.dtCanceledDate.EditValue = new System.DateTime(2024, 6, 26, 10, 2, 48, 826);
            this.dtCanceledDate.Label = "Canceled Date";
            this.dtCanceledDate.LabelArabic = "تاريخ الإلغاء";
            this.dtCanceledDate.Location = new System.Drawing.Point(384, 61);
            this.dtCanceledDate.Name = "dtCanceledDate";
            this.dtCanceledDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.OpenText)});
            this.dtCanceledDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.OpenText)});
            this.dtCanceledDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.dtCanceledDate.Properties.MaskSettings.Set("mask", "d");
            this.dtCanceledDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtCanceledDate.Size = new System.Drawing.Size(133, 20);
            this.dtCanceledDate.TabIndex = 26;
            // 
            // tabPageLinks
            // 
            this.tabPageLinks.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabPageLinks.ImageOptions.Image")));
            this.tabPageLinks.Name = "tabPageLinks";
            this.tabPageLinks.Size = new System.Drawing.Size(682, 295);
            this.tabPageLinks.Text = "Attachments";
            // 
            // frmContractCancel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 361);
            this.Controls.Add(this.tabControlContractCancel);
            this.Controls.Add(this.tsContractCancel);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmContractCancel";
            this.Text = "Contract Cancel";
            this.Load += new System.EventHandler(this.frmContractCancel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tabControlContractCancel)).EndInit();
            this.tabControlContractCancel.ResumeLayout(false);
            this.tabPageGid.ResumeLayout(false);
            this.tabPageGid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stbContract.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEventDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEventDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCanceledDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCanceledDate.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private WinControls.WinToolStripItm tsContractCancel;
        private WinControls.WinTextBox tbCode;
        private WinControls.WinTextBox tbSpecialNumber;
        private WinControls.WinTextBox tbNumber;
        private WinControls.WinTextBox tbNote;
        private DevExpress.XtraTab.XtraTabControl tabControlContractCancel;
        private DevExpress.XtraTab.XtraTabPage tabPageGid;
        private DevExpress.XtraTab.XtraTabPage tabPageLinks;
        private WinControls.DevExpressControls.DevDateEdit dtCanceledDate;
        private WinControls.DevExpressControls.DevDateEdit dtEventDate;
        private WinControls.WinButtonEdit stbContract;
    }
}
