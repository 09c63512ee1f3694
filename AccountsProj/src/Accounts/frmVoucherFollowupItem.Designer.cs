namespace AccountsProj.Accounts;

partial class frmVoucherFollowupItem
{
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
        this.tbNote = new WinControls.WinMemoEdit();
        this.tbCode = new WinControls.WinTextBox(this.components);
        this.tbReference = new WinControls.WinTextBox(this.components);
        this.tsFollowItem = new WinControls.WinToolStripItm(this.components);
        this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
        this.ssFollowItem = new System.Windows.Forms.StatusStrip();
        this.stbFromUser = new WinControls.WinButtonEdit();
        this.stbToUser = new WinControls.WinButtonEdit();
        this.dtSendDate = new WinControls.DevExpressControls.DevDateEdit();
        this.dtSeenDate = new WinControls.DevExpressControls.DevDateEdit();
        this.cbStatus = new WinControls.WinLookUpEdit();
        ((System.ComponentModel.ISupportInitialize)(this.tbNote.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.stbFromUser.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.stbToUser.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtSendDate.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtSendDate.Properties.CalendarTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtSeenDate.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtSeenDate.Properties.CalendarTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbStatus.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // tbNote
        // 
        this.tbNote.Label = "Note";
        this.tbNote.LabelArabic = "البيان";
        this.tbNote.Location = new System.Drawing.Point(84, 161);
        this.tbNote.Name = "tbNote";
        this.tbNote.Size = new System.Drawing.Size(435, 61);
        this.tbNote.TabIndex = 42;
        // 
        // tbCode
        // 
        this.tbCode.DecmailRound = 2;
        this.tbCode.DelayedTextChangedTimeout = 0;
        this.tbCode.IsDecmailRound = false;
        this.tbCode.Label = "Code";
        this.tbCode.LabelArabic = "الكود";
        this.tbCode.Location = new System.Drawing.Point(84, 53);
        this.tbCode.Name = "tbCode";
        this.tbCode.Size = new System.Drawing.Size(165, 21);
        this.tbCode.TabIndex = 36;
        // 
        // tbReference
        // 
        this.tbReference.DecmailRound = 2;
        this.tbReference.DelayedTextChangedTimeout = 0;
        this.tbReference.IsDecmailRound = false;
        this.tbReference.Label = "Reference";
        this.tbReference.LabelArabic = "Ref";
        this.tbReference.Location = new System.Drawing.Point(84, 134);
        this.tbReference.Name = "tbReference";
        this.tbReference.Size = new System.Drawing.Size(165, 21);
        this.tbReference.TabIndex = 38;
        // 
        // tsFollowItem
        // 
        this.tsFollowItem.Location = new System.Drawing.Point(0, 0);
        this.tsFollowItem.Name = "tsFollowItem";
        this.tsFollowItem.Size = new System.Drawing.Size(670, 38);
        this.tsFollowItem.TabIndex = 35;
        this.tsFollowItem.tb_KeyDown = null;
        this.tsFollowItem.Text = "winToolStripItm1";
        this.tsFollowItem.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsFollowItem_ItemClicked);
        // 
        // errorProvider1
        // 
        this.errorProvider1.ContainerControl = this;
        // 
        // ssFollowItem
        // 
        this.ssFollowItem.Location = new System.Drawing.Point(0, 229);
        this.ssFollowItem.Name = "ssFollowItem";
        this.ssFollowItem.Size = new System.Drawing.Size(670, 22);
        this.ssFollowItem.TabIndex = 44;
        this.ssFollowItem.Text = "statusStrip1";
        // 
        // stbFromUser
        // 
        this.stbFromUser.Label = "From";
        this.stbFromUser.LabelArabic = "من";
        this.stbFromUser.Location = new System.Drawing.Point(84, 80);
        this.stbFromUser.Name = "stbFromUser";
        this.stbFromUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
        this.stbFromUser.Properties.ReadOnly = true;
        this.stbFromUser.Size = new System.Drawing.Size(165, 20);
        this.stbFromUser.TabIndex = 115;
        // 
        // stbToUser
        // 
        this.stbToUser.Label = "To";
        this.stbToUser.LabelArabic = "الى";
        this.stbToUser.Location = new System.Drawing.Point(84, 107);
        this.stbToUser.Name = "stbToUser";
        this.stbToUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
        this.stbToUser.Size = new System.Drawing.Size(165, 20);
        this.stbToUser.TabIndex = 116;
        this.stbToUser.SelectClick += new System.EventHandler(this.stbToUser_SelectClick);
        // 
        // dtSendDate
        // 
        this.dtSendDate.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
        this.dtSendDate.EditValue = new System.DateTime(2025, 1, 29, 12, 50, 9, 438);
        this.dtSendDate.Label = "Send Date";
        this.dtSendDate.LabelArabic = "تاريخ الارسال";
        this.dtSendDate.Location = new System.Drawing.Point(354, 53);
        this.dtSendDate.Name = "dtSendDate";
        this.dtSendDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dtSendDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dtSendDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
        this.dtSendDate.Properties.MaskSettings.Set("mask", "d");
        this.dtSendDate.Properties.UseMaskAsDisplayFormat = true;
        this.dtSendDate.Size = new System.Drawing.Size(165, 20);
        this.dtSendDate.TabIndex = 125;
        // 
        // dtSeenDate
        // 
        this.dtSeenDate.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
        this.dtSeenDate.EditValue = new System.DateTime(2025, 1, 29, 12, 50, 9, 444);
        this.dtSeenDate.Label = "Seen Date";
        this.dtSeenDate.LabelArabic = "تاريخ القرأه";
        this.dtSeenDate.Location = new System.Drawing.Point(354, 80);
        this.dtSeenDate.Name = "dtSeenDate";
        this.dtSeenDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
        this.dtSeenDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dtSeenDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dtSeenDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
        this.dtSeenDate.Properties.MaskSettings.Set("mask", "d");
        this.dtSeenDate.Properties.UseMaskAsDisplayFormat = true;
        this.dtSeenDate.Size = new System.Drawing.Size(165, 20);
        this.dtSeenDate.TabIndex = 126;
        // 
        // cbStatus
        // 
        this.cbStatus.EnableTextEntry = false;
        this.cbStatus.IsFinancialYear = false;
        this.cbStatus.IsTaxPeriod = false;
        this.cbStatus.Label = "Status";
        this.cbStatus.LabelArabic = "الحالة";
        this.cbStatus.Location = new System.Drawing.Point(354, 107);
        this.cbStatus.Name = "cbStatus";
        this.cbStatus.NullType = WinControls.WinLookUpEdit.NullTypes.None;
        this.cbStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cbStatus.ShowUnselectedItem = false;
        this.cbStatus.Size = new System.Drawing.Size(165, 20);
        this.cbStatus.TabIndex = 127;
        this.cbStatus.EditValueChanged += new System.EventHandler(this.cbStatus_SelectedIndexChanged);
        // 
        // frmVoucherFollowupItem
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(670, 251);
        this.Controls.Add(this.cbStatus);
        this.Controls.Add(this.dtSeenDate);
        this.Controls.Add(this.dtSendDate);
        this.Controls.Add(this.stbToUser);
        this.Controls.Add(this.stbFromUser);
        this.Controls.Add(this.ssFollowItem);
        this.Controls.Add(this.tbNote);
        this.Controls.Add(this.tbCode);
        this.Controls.Add(this.tbReference);
        this.Controls.Add(this.tsFollowItem);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
        this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.Name = "frmVoucherFollowupItem";
        this.Text = "Followup Item";
        this.Load += new System.EventHandler(this.frmVoucherFollowupItem_Load);
        ((System.ComponentModel.ISupportInitialize)(this.tbNote.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.stbFromUser.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.stbToUser.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtSendDate.Properties.CalendarTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtSendDate.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtSeenDate.Properties.CalendarTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtSeenDate.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbStatus.Properties)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    private WinControls.WinMemoEdit tbNote;
    private WinControls.WinTextBox tbCode;
    private WinControls.WinTextBox tbReference;
    private WinControls.WinToolStripItm tsFollowItem;
    private System.Windows.Forms.ErrorProvider errorProvider1;
    private System.Windows.Forms.StatusStrip ssFollowItem;
    private WinControls.WinButtonEdit stbFromUser;
    private WinControls.WinButtonEdit stbToUser;
    private WinControls.WinLookUpEdit cbStatus;
    private WinControls.DevExpressControls.DevDateEdit dtSeenDate;
    private WinControls.DevExpressControls.DevDateEdit dtSendDate;
}
