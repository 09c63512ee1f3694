namespace HRApp.Attendance;

partial class frmShift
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
        this.tsShiftEmployee = new WinControls.WinToolStripItm(this.components);
        this.tbLocalName = new WinControls.WinTextBox(this.components);
        this.tbEnglishName = new WinControls.WinTextBox(this.components);
        this.tbCode = new WinControls.WinTextBox(this.components);
        this.tbNumber = new WinControls.WinTextBox(this.components);
        this.tbNote = new WinControls.WinMemoEdit();
        this.tbTotalTime = new WinControls.WinTextBox(this.components);
        this.dtToTime = new WinControls.DevExpressControls.DevDateEdit();
        this.dtFromTime = new WinControls.DevExpressControls.DevDateEdit();
        this.tbMaxOverTime = new WinControls.WinTextBox(this.components);
        this.tbShiftType = new WinControls.WinTextBox(this.components);
        ((System.ComponentModel.ISupportInitialize)(this.dtToTime.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtToTime.Properties.CalendarTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtFromTime.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtFromTime.Properties.CalendarTimeProperties)).BeginInit();
        this.SuspendLayout();
        // 
        // tsShiftEmployee
        // 
        this.tsShiftEmployee.Location = new System.Drawing.Point(0, 0);
        this.tsShiftEmployee.Name = "tsShiftEmployee";
        this.tsShiftEmployee.Size = new System.Drawing.Size(743, 38);
        this.tsShiftEmployee.TabIndex = 0;
        this.tsShiftEmployee.tb_KeyDown = null;
        this.tsShiftEmployee.Text = "winToolStripItm1";
        this.tsShiftEmployee.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsShiftEmployee_ItemClicked);
        // 
        // tbLocalName
        // 
        this.tbLocalName.DecmailRound = 0;
        this.tbLocalName.DelayedTextChangedTimeout = 0;
        this.tbLocalName.IsDecmailRound = false;
        this.tbLocalName.Label = "Local Name";
        this.tbLocalName.LabelArabic = "الاسم";
        this.tbLocalName.Location = new System.Drawing.Point(110, 106);
        this.tbLocalName.Name = "tbLocalName";
        this.tbLocalName.Size = new System.Drawing.Size(160, 21);
        this.tbLocalName.TabIndex = 1;
        // 
        // tbEnglishName
        // 
        this.tbEnglishName.DecmailRound = 0;
        this.tbEnglishName.DelayedTextChangedTimeout = 0;
        this.tbEnglishName.IsDecmailRound = false;
        this.tbEnglishName.Label = "English Name";
        this.tbEnglishName.LabelArabic = "الاسم الاجنبي";
        this.tbEnglishName.Location = new System.Drawing.Point(390, 106);
        this.tbEnglishName.Name = "tbEnglishName";
        this.tbEnglishName.Size = new System.Drawing.Size(160, 21);
        this.tbEnglishName.TabIndex = 334;
        // 
        // tbCode
        // 
        this.tbCode.DecmailRound = 0;
        this.tbCode.DelayedTextChangedTimeout = 0;
        this.tbCode.IsDecmailRound = false;
        this.tbCode.Label = "Code";
        this.tbCode.LabelArabic = "الكود";
        this.tbCode.Location = new System.Drawing.Point(110, 79);
        this.tbCode.Name = "tbCode";
        this.tbCode.Size = new System.Drawing.Size(160, 21);
        this.tbCode.TabIndex = 335;
        // 
        // tbNumber
        // 
        this.tbNumber.DecmailRound = 0;
        this.tbNumber.DelayedTextChangedTimeout = 0;
        this.tbNumber.IsDecmailRound = false;
        this.tbNumber.Label = "Number";
        this.tbNumber.LabelArabic = "رقم";
        this.tbNumber.Location = new System.Drawing.Point(390, 79);
        this.tbNumber.Name = "tbNumber";
        this.tbNumber.Size = new System.Drawing.Size(160, 21);
        this.tbNumber.TabIndex = 336;
        // 
        // tbNote
        // 
        this.tbNote.Label = "Note";
        this.tbNote.LabelArabic = "البيان";
        this.tbNote.Location = new System.Drawing.Point(110, 213);
        this.tbNote.Name = "tbNote";
        this.tbNote.Size = new System.Drawing.Size(440, 88);
        this.tbNote.TabIndex = 341;
        // 
        // tbTotalTime
        // 
        this.tbTotalTime.DecmailRound = 2;
        this.tbTotalTime.DelayedTextChangedTimeout = 0;
        this.tbTotalTime.IsDecmailRound = false;
        this.tbTotalTime.Label = "Total Time";
        this.tbTotalTime.LabelArabic = "إجمالي الوقت";
        this.tbTotalTime.Location = new System.Drawing.Point(110, 159);
        this.tbTotalTime.Name = "tbTotalTime";
        this.tbTotalTime.ReadOnly = true;
        this.tbTotalTime.Size = new System.Drawing.Size(160, 21);
        this.tbTotalTime.TabIndex = 349;
        // 
        // dtToTime
        // 
        this.dtToTime.DateTypes = WinControls.DevExpressControls.DateTypes.Time;
        this.dtToTime.EditValue = new System.DateTime(2025, 1, 3, 10, 2, 38, 591);
        this.dtToTime.Label = "To Time";
        this.dtToTime.LabelArabic = "الى الساعة";
        this.dtToTime.Location = new System.Drawing.Point(390, 133);
        this.dtToTime.Name = "dtToTime";
        this.dtToTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dtToTime.Properties.CalendarDateEditing = false;
        this.dtToTime.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
        this.dtToTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dtToTime.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.TouchUI;
        this.dtToTime.Properties.DisplayFormat.FormatString = "t";
        this.dtToTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
        this.dtToTime.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
        this.dtToTime.Properties.MaskSettings.Set("mask", "t");
        this.dtToTime.Properties.UseMaskAsDisplayFormat = true;
        this.dtToTime.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
        this.dtToTime.Size = new System.Drawing.Size(160, 20);
        this.dtToTime.TabIndex = 348;
        this.dtToTime.EditValueChanged += new System.EventHandler(this.dtFromTime_EditValueChanged);
        // 
        // dtFromTime
        // 
        this.dtFromTime.DateTypes = WinControls.DevExpressControls.DateTypes.Time;
        this.dtFromTime.EditValue = new System.DateTime(2025, 1, 3, 10, 2, 38, 600);
        this.dtFromTime.Label = "From Time";
        this.dtFromTime.LabelArabic = "من الساعة";
        this.dtFromTime.Location = new System.Drawing.Point(110, 133);
        this.dtFromTime.Name = "dtFromTime";
        this.dtFromTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dtFromTime.Properties.CalendarDateEditing = false;
        this.dtFromTime.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
        this.dtFromTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dtFromTime.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.TouchUI;
        this.dtFromTime.Properties.DisplayFormat.FormatString = "t";
        this.dtFromTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
        this.dtFromTime.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
        this.dtFromTime.Properties.MaskSettings.Set("mask", "t");
        this.dtFromTime.Properties.UseMaskAsDisplayFormat = true;
        this.dtFromTime.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
        this.dtFromTime.Size = new System.Drawing.Size(160, 20);
        this.dtFromTime.TabIndex = 347;
        this.dtFromTime.EditValueChanged += new System.EventHandler(this.dtFromTime_EditValueChanged);
        // 
        // tbMaxOverTime
        // 
        this.tbMaxOverTime.DecmailRound = 0;
        this.tbMaxOverTime.DelayedTextChangedTimeout = 0;
        this.tbMaxOverTime.IsDecmailRound = false;
        this.tbMaxOverTime.Label = "Max Over Time Minutes";
        this.tbMaxOverTime.LabelArabic = "أقصى حد للدقائق الاضافية";
        this.tbMaxOverTime.Location = new System.Drawing.Point(390, 159);
        this.tbMaxOverTime.Name = "tbMaxOverTime";
        this.tbMaxOverTime.Size = new System.Drawing.Size(160, 21);
        this.tbMaxOverTime.TabIndex = 358;
        this.tbMaxOverTime.TextChanged += new System.EventHandler(this.dtFromTime_EditValueChanged);
        // 
        // tbShiftType
        // 
        this.tbShiftType.DecmailRound = 0;
        this.tbShiftType.DelayedTextChangedTimeout = 0;
        this.tbShiftType.IsDecmailRound = false;
        this.tbShiftType.Label = "Shift Type";
        this.tbShiftType.LabelArabic = "نوع الوردية";
        this.tbShiftType.Location = new System.Drawing.Point(110, 186);
        this.tbShiftType.Name = "tbShiftType";
        this.tbShiftType.ReadOnly = true;
        this.tbShiftType.Size = new System.Drawing.Size(160, 21);
        this.tbShiftType.TabIndex = 360;
        // 
        // frmShift
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(743, 325);
        this.Controls.Add(this.tbShiftType);
        this.Controls.Add(this.tbMaxOverTime);
        this.Controls.Add(this.tbTotalTime);
        this.Controls.Add(this.dtToTime);
        this.Controls.Add(this.dtFromTime);
        this.Controls.Add(this.tbNote);
        this.Controls.Add(this.tbNumber);
        this.Controls.Add(this.tbCode);
        this.Controls.Add(this.tbEnglishName);
        this.Controls.Add(this.tbLocalName);
        this.Controls.Add(this.tsShiftEmployee);
        this.Name = "frmShift";
        this.Text = "Shift Employee";
        this.Load += new System.EventHandler(this.frmShift_Load);
        ((System.ComponentModel.ISupportInitialize)(this.dtToTime.Properties.CalendarTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtToTime.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtFromTime.Properties.CalendarTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtFromTime.Properties)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    private WinControls.WinToolStripItm tsShiftEmployee;
    private WinControls.WinTextBox tbLocalName;
    private WinControls.WinTextBox tbEnglishName;
    private WinControls.WinTextBox tbCode;
    private WinControls.WinTextBox tbNumber;
    private WinControls.WinMemoEdit tbNote;
    private WinControls.WinTextBox tbTotalTime;
    private WinControls.DevExpressControls.DevDateEdit dtToTime;
    private WinControls.DevExpressControls.DevDateEdit dtFromTime;
    private WinControls.WinTextBox tbMaxOverTime;
    private WinControls.WinTextBox tbShiftType;
}
