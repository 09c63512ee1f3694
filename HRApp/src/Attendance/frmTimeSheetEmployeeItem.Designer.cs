namespace HRApp.Attendance
{
    partial class frmTimeSheetEmployeeItem
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTimeSheetEmployeeItem));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.tsTimeSheetEmployeeItem = new WinControls.WinToolStripItm(this.components);
            this.tbNumber = new WinControls.WinTextBox(this.components);
            this.tbCode = new WinControls.WinTextBox(this.components);
            this.gcTimeSheetEmployeeLog = new DevExpress.XtraGrid.GridControl();
            this.gvTimeSheetEmployeeLog = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tbNote = new WinControls.WinMemoEdit();
            this.btnTimeSheetEmployeeLog = new WinControls.WinSimpleButton();
            this.panelHeader = new DevExpress.XtraEditors.PanelControl();
            this.dtAttendanceDate = new WinControls.DevExpressControls.DevDateEdit();
            this.dtCapturingDate = new WinControls.DevExpressControls.DevDateEdit();
            this.stbEmployee = new WinControls.WinButtonEdit();
            this.stbProject = new WinControls.WinButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTimeSheetEmployeeLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTimeSheetEmployeeLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelHeader)).BeginInit();
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtAttendanceDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtAttendanceDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCapturingDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCapturingDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbEmployee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbProject.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tsTimeSheetEmployeeItem
            // 
            this.tsTimeSheetEmployeeItem.Location = new System.Drawing.Point(0, 0);
            this.tsTimeSheetEmployeeItem.Name = "tsTimeSheetEmployeeItem";
            this.tsTimeSheetEmployeeItem.Size = new System.Drawing.Size(818, 38);
            this.tsTimeSheetEmployeeItem.TabIndex = 0;
            this.tsTimeSheetEmployeeItem.tb_KeyDown = null;
            this.tsTimeSheetEmployeeItem.Text = "winToolStripItm1";
            this.tsTimeSheetEmployeeItem.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsTimeSheetEmployeeItem_ItemClicked);
            // 
            // tbNumber
            // 
            this.tbNumber.DecmailRound = 2;
            this.tbNumber.DelayedTextChangedTimeout = 0;
            this.tbNumber.IsDecmailRound = false;
            this.tbNumber.Label = "Number";
            this.tbNumber.LabelArabic = "رقم";
            this.tbNumber.Location = new System.Drawing.Point(393, 8);
            this.tbNumber.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Custom;
            this.tbNumber.Name = "tbNumber";
            this.tbNumber.Properties.ReadOnly = true;
            this.tbNumber.Size = new System.Drawing.Size(160, 20);
            this.tbNumber.TabIndex = 329;
            // 
            // tbCode
            // 
            this.tbCode.DecmailRound = 2;
            this.tbCode.DelayedTextChangedTimeout = 0;
            this.tbCode.IsDecmailRound = false;
            this.tbCode.Label = "Code";
            this.tbCode.LabelArabic = "الكود";
            this.tbCode.Location = new System.Drawing.Point(113, 8);
            this.tbCode.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Custom;
            this.tbCode.Name = "tbCode";
            this.tbCode.Size = new System.Drawing.Size(160, 20);
            this.tbCode.TabIndex = 328;
            // 
            // gcTimeSheetEmployeeLog
            // 
            this.gcTimeSheetEmployeeLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcTimeSheetEmployeeLog.Location = new System.Drawing.Point(0, 146);
            this.gcTimeSheetEmployeeLog.MainView = this.gvTimeSheetEmployeeLog;
            this.gcTimeSheetEmployeeLog.Name = "gcTimeSheetEmployeeLog";
            this.gcTimeSheetEmployeeLog.Size = new System.Drawing.Size(818, 269);
            this.gcTimeSheetEmployeeLog.TabIndex = 330;
            this.gcTimeSheetEmployeeLog.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTimeSheetEmployeeLog});
            // 
            // gvTimeSheetEmployeeLog
            // 
            this.gvTimeSheetEmployeeLog.GridControl = this.gcTimeSheetEmployeeLog;
            this.gvTimeSheetEmployeeLog.Name = "gvTimeSheetEmployeeLog";
            this.gvTimeSheetEmployeeLog.OptionsView.ShowGroupPanel = false;
            this.gvTimeSheetEmployeeLog.CustomRowCellEditForEditing += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gvTimeSheetEmployeeLog_CustomRowCellEditForEditing);
            this.gvTimeSheetEmployeeLog.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gvTimeSheetEmployeeLog_CustomSummaryCalculate);
            this.gvTimeSheetEmployeeLog.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gvTimeSheetEmployeeLog_ShowingEditor);
            this.gvTimeSheetEmployeeLog.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvTimeSheetEmployeeLog_CellValueChanged);
            this.gvTimeSheetEmployeeLog.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvTimeSheetEmployeeLog_KeyDown);
            // 
            // tbNote
            // 
            this.tbNote.Label = "Note";
            this.tbNote.LabelArabic = "البيان";
            this.tbNote.Location = new System.Drawing.Point(393, 56);
            this.tbNote.Name = "tbNote";
            this.tbNote.Size = new System.Drawing.Size(160, 34);
            this.tbNote.TabIndex = 328;
            // 
            // btnTimeSheetEmployeeLog
            // 
            this.btnTimeSheetEmployeeLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTimeSheetEmployeeLog.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnTimeSheetEmployeeLog.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnTimeSheetEmployeeLog.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnTimeSheetEmployeeLog.ImageOptions.SvgImage")));
            this.btnTimeSheetEmployeeLog.Location = new System.Drawing.Point(753, 40);
            this.btnTimeSheetEmployeeLog.Name = "btnTimeSheetEmployeeLog";
            this.btnTimeSheetEmployeeLog.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnTimeSheetEmployeeLog.Size = new System.Drawing.Size(36, 49);
            this.btnTimeSheetEmployeeLog.TabIndex = 339;
            this.btnTimeSheetEmployeeLog.Text = "Add";
            this.btnTimeSheetEmployeeLog.TextArabic = "اضافة";
            this.btnTimeSheetEmployeeLog.Click += new System.EventHandler(this.btnTimeSheetEmployeeLog_Click);
            // 
            // panelHeader
            // 
            this.panelHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelHeader.Controls.Add(this.stbProject);
            this.panelHeader.Controls.Add(this.dtAttendanceDate);
            this.panelHeader.Controls.Add(this.dtCapturingDate);
            this.panelHeader.Controls.Add(this.stbEmployee);
            this.panelHeader.Controls.Add(this.tbNote);
            this.panelHeader.Controls.Add(this.btnTimeSheetEmployeeLog);
            this.panelHeader.Controls.Add(this.tbCode);
            this.panelHeader.Controls.Add(this.tbNumber);
            this.panelHeader.Location = new System.Drawing.Point(2, 41);
            this.panelHeader.Name = "panelHeader";
            this.panelHeader.Size = new System.Drawing.Size(815, 105);
            this.panelHeader.TabIndex = 347;
            // 
            // dtAttendanceDate
            // 
            this.dtAttendanceDate.DateTypes = WinControls.DevExpressControls.DateTypes.DateTime;
            this.dtAttendanceDate.EditValue = new System.DateTime(2025, 6, 23, 11, 35, 30, 131);
            this.dtAttendanceDate.Label = "Attendance Date";
            this.dtAttendanceDate.LabelArabic = "تاريخ الدوام";
            this.dtAttendanceDate.Location = new System.Drawing.Point(393, 32);
            this.dtAttendanceDate.Name = "dtAttendanceDate";
            this.dtAttendanceDate.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.dtAttendanceDate.Properties.Appearance.Options.UseBorderColor = true;
            this.dtAttendanceDate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.dtAttendanceDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtAttendanceDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtAttendanceDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.dtAttendanceDate.Properties.MaskSettings.Set("mask", "d");
            this.dtAttendanceDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtAttendanceDate.Size = new System.Drawing.Size(159, 20);
            this.dtAttendanceDate.TabIndex = 354;
            // 
            // dtCapturingDate
            // 
            this.dtCapturingDate.DateTypes = WinControls.DevExpressControls.DateTypes.DateTime;
            this.dtCapturingDate.EditValue = new System.DateTime(2025, 6, 23, 11, 35, 30, 157);
            this.dtCapturingDate.Label = "Capturing Date";
            this.dtCapturingDate.LabelArabic = "تاريخ الادخال";
            this.dtCapturingDate.Location = new System.Drawing.Point(113, 32);
            this.dtCapturingDate.Name = "dtCapturingDate";
            this.dtCapturingDate.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.dtCapturingDate.Properties.Appearance.Options.UseBorderColor = true;
            this.dtCapturingDate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.dtCapturingDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCapturingDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCapturingDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.dtCapturingDate.Properties.MaskSettings.Set("mask", "d");
            this.dtCapturingDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtCapturingDate.Size = new System.Drawing.Size(160, 20);
            this.dtCapturingDate.TabIndex = 353;
            // 
            // stbEmployee
            // 
            this.stbEmployee.Label = "Employee";
            this.stbEmployee.LabelArabic = "الموظف";
            this.stbEmployee.Location = new System.Drawing.Point(113, 55);
            this.stbEmployee.Name = "stbEmployee";
            this.stbEmployee.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbEmployee.Properties.Appearance.Options.UseBorderColor = true;
            this.stbEmployee.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbEmployee.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.stbEmployee.Size = new System.Drawing.Size(160, 20);
            this.stbEmployee.TabIndex = 346;
            this.stbEmployee.SelectClick += new System.EventHandler(this.stbEmployee_SelectClick);
            // 
            // stbProject
            // 
            this.stbProject.Label = "Project";
            this.stbProject.LabelArabic = "المشروع";
            this.stbProject.Location = new System.Drawing.Point(113, 81);
            this.stbProject.Name = "stbProject";
            this.stbProject.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.stbProject.Size = new System.Drawing.Size(160, 20);
            this.stbProject.TabIndex = 361;
            this.stbProject.SelectClick += new System.EventHandler(this.stbProject_SelectClick);
            // 
            // frmTimeSheetEmployeeItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(818, 417);
            this.Controls.Add(this.panelHeader);
            this.Controls.Add(this.gcTimeSheetEmployeeLog);
            this.Controls.Add(this.tsTimeSheetEmployeeItem);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "frmTimeSheetEmployeeItem";
            this.Text = "TimeSheet Employee Item";
            this.Load += new System.EventHandler(this.frmTimeSheetEmployeeItem_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tbNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTimeSheetEmployeeLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTimeSheetEmployeeLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelHeader)).EndInit();
            this.panelHeader.ResumeLayout(false);
            this.panelHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtAttendanceDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtAttendanceDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCapturingDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCapturingDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbEmployee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbProject.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private WinControls.WinToolStripItm tsTimeSheetEmployeeItem;
        private WinControls.WinTextBox tbNumber;
        private WinControls.WinTextBox tbCode;
        private DevExpress.XtraGrid.GridControl gcTimeSheetEmployeeLog;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTimeSheetEmployeeLog;
        private WinControls.WinMemoEdit tbNote;
        private WinControls.WinSimpleButton btnTimeSheetEmployeeLog;
        private DevExpress.XtraEditors.PanelControl panelHeader;
        private WinControls.WinButtonEdit stbEmployee;
        private WinControls.DevExpressControls.DevDateEdit dtAttendanceDate;
        private WinControls.DevExpressControls.DevDateEdit dtCapturingDate;
        private WinControls.WinButtonEdit stbProject;
    }
}
