using DevExpress.XtraEditors.Repository;
using WinControls;

namespace AccountsProj.Orders;

partial class frmOrderCanceled
{
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    private WinControls.WinLookUpEdit cbStatuses;
    private WinControls.DevExpressControls.DevDateEdit dtDate;
    private WinControls.WinButtonEdit stbOrder;
    private WinControls.WinTextBox tbCode;
    private WinControls.WinTextBox winTextBox1;
    private WinControls.WinMemoEdit tbReason;
    private WinControls.WinToolStripItm tsOrderCanceled;
    private WinControls.WinTextBox winTextBox2;
    private WinControls.WinTextBox tbNumber;
    private WinControls.WinLookUpEdit winLookUpEdit1;
    private WinControls.WinLookUpEdit winLookUpEdit2;
    private WinControls.WinLookUpEdit cbType;
    private WinControls.WinLookUpEdit cbKind;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.cbStatuses = new WinControls.WinLookUpEdit();
            this.dtDate = new WinControls.DevExpressControls.DevDateEdit();
            this.stbOrder = new WinControls.WinButtonEdit();
            this.tbCode = new WinControls.WinTextBox(this.components);
            this.tbReason = new WinControls.WinMemoEdit();
            this.tsOrderCanceled = new WinControls.WinToolStripItm(this.components);
            this.tbNumber = new WinControls.WinTextBox(this.components);
            this.cbType = new WinControls.WinLookUpEdit();
            this.cbKind = new WinControls.WinLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.cbStatuses.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbKind.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cbStatuses
            // 
            this.cbStatuses.EnableTextEntry = false;
            this.cbStatuses.IsFinancialYear = false;
            this.cbStatuses.IsTaxPeriod = false;
            this.cbStatuses.Label = "Status";
            this.cbStatuses.LabelArabic = "الحالة";
            this.cbStatuses.Location = new System.Drawing.Point(83, 144);
            this.cbStatuses.Name = "cbStatuses";
            this.cbStatuses.NullType = WinControls.WinLookUpEdit.NullTypes.None;
            this.cbStatuses.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbStatuses.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbStatuses.ShowUnselectedItem = false;
            this.cbStatuses.Size = new System.Drawing.Size(147, 20);
            this.cbStatuses.TabIndex = 412;
            // 
            // dtDate
            // 
            this.dtDate.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
            this.dtDate.EditValue = new System.DateTime(2024, 12, 12, 15, 32, 48, 893);
            this.dtDate.Label = "Date";
            this.dtDate.LabelArabic = "تاريخ";
            this.dtDate.Location = new System.Drawing.Point(83, 92);
            this.dtDate.Name = "dtDate";
            this.dtDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.dtDate.Properties.MaskSettings.Set("mask", "d");
            this.dtDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtDate.Size = new System.Drawing.Size(147, 20);
            this.dtDate.TabIndex = 411;
            // 
            // stbOrder
            // 
            this.stbOrder.Label = "Order";
            this.stbOrder.LabelArabic = "الطلب";
            this.stbOrder.Location = new System.Drawing.Point(368, 92);
            this.stbOrder.Name = "stbOrder";
            this.stbOrder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbOrder.Size = new System.Drawing.Size(147, 20);
            this.stbOrder.TabIndex = 410;
            this.stbOrder.SelectClick += new System.EventHandler(this.stbOrder_SelectClick);
            // 
            // tbCode
            // 
            this.tbCode.DecmailRound = 2;
            this.tbCode.DelayedTextChangedTimeout = 0;
            this.tbCode.IsDecmailRound = false;
            this.tbCode.Label = "Code";
            this.tbCode.LabelArabic = "كود";
            this.tbCode.Location = new System.Drawing.Point(83, 65);
            this.tbCode.Name = "tbCode";
            this.tbCode.Size = new System.Drawing.Size(147, 21);
            this.tbCode.TabIndex = 419;
            // 
            // tbReason
            // 
            this.tbReason.Label = "Reason";
            this.tbReason.LabelArabic = "السبب";
            this.tbReason.Location = new System.Drawing.Point(83, 170);
            this.tbReason.Name = "tbReason";
            this.tbReason.Size = new System.Drawing.Size(432, 147);
            this.tbReason.TabIndex = 421;
            // 
            // tsOrderCanceled
            // 
            this.tsOrderCanceled.Location = new System.Drawing.Point(0, 0);
            this.tsOrderCanceled.Name = "tsOrderCanceled";
            this.tsOrderCanceled.Size = new System.Drawing.Size(710, 38);
            this.tsOrderCanceled.TabIndex = 427;
            this.tsOrderCanceled.tb_KeyDown = null;
            this.tsOrderCanceled.Text = "winToolStripItm1";
            this.tsOrderCanceled.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsOrderCanceled_ItemClicked);
            // 
            // tbNumber
            // 
            this.tbNumber.DecmailRound = 2;
            this.tbNumber.DelayedTextChangedTimeout = 0;
            this.tbNumber.Enabled = false;
            this.tbNumber.IsDecmailRound = false;
            this.tbNumber.Label = "Number";
            this.tbNumber.LabelArabic = "الرقم";
            this.tbNumber.Location = new System.Drawing.Point(368, 65);
            this.tbNumber.Name = "tbNumber";
            this.tbNumber.Size = new System.Drawing.Size(147, 21);
            this.tbNumber.TabIndex = 435;
            // 
            // cbType
            // 
            this.cbType.EnableTextEntry = false;
            this.cbType.IsFinancialYear = false;
            this.cbType.IsTaxPeriod = false;
            this.cbType.Label = "Type";
            this.cbType.LabelArabic = "صنف";
            this.cbType.Location = new System.Drawing.Point(368, 118);
            this.cbType.Name = "cbType";
            this.cbType.NullType = WinControls.WinLookUpEdit.NullTypes.None;
            this.cbType.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbType.ShowUnselectedItem = true;
            this.cbType.Size = new System.Drawing.Size(147, 20);
            this.cbType.TabIndex = 2470;
            // 
            // cbKind
            // 
            this.cbKind.EnableTextEntry = false;
            this.cbKind.IsFinancialYear = false;
            this.cbKind.IsTaxPeriod = false;
            this.cbKind.Label = "Kind";
            this.cbKind.LabelArabic = "النوع";
            this.cbKind.Location = new System.Drawing.Point(83, 118);
            this.cbKind.Name = "cbKind";
            this.cbKind.NullType = WinControls.WinLookUpEdit.NullTypes.None;
            this.cbKind.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbKind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbKind.ShowUnselectedItem = true;
            this.cbKind.Size = new System.Drawing.Size(147, 20);
            this.cbKind.TabIndex = 2469;
            // 
            // frmOrderCanceled
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(710, 359);
            this.Controls.Add(this.cbType);
            this.Controls.Add(this.cbKind);
            this.Controls.Add(this.tbNumber);
            this.Controls.Add(this.tsOrderCanceled);
            this.Controls.Add(this.tbReason);
            this.Controls.Add(this.tbCode);
            this.Controls.Add(this.cbStatuses);
            this.Controls.Add(this.dtDate);
            this.Controls.Add(this.stbOrder);
            this.Name = "frmOrderCanceled";
            this.Text = "Order Canceled";
            this.Load += new System.EventHandler(this.frmOrderCanceled_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cbStatuses.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbKind.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

    }

    #endregion
}
