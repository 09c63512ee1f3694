namespace HRApp.Attendance
{
    partial class frmAttendanceItem
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAttendanceItem));
            this.tbYear = new WinControls.WinNumeric(this.components);
            this.tbNote = new WinControls.WinTextBox(this.components);
            this.tbCode = new WinControls.WinTextBox(this.components);
            this.tbLocalName = new WinControls.WinTextBox(this.components);
            this.tbEnglishName = new WinControls.WinTextBox(this.components);
            this.tsAttendanceItem = new WinControls.WinToolStripItm(this.components);
            this.gcAttendanceDays = new DevExpress.XtraGrid.GridControl();
            this.gvAttendanceDays = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.btnDeleteTime = new WinControls.WinSimpleButton();
            this.gcAttendanceTimes = new DevExpress.XtraGrid.GridControl();
            this.gvAttendanceTimes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnOptions = new WinControls.WinSimpleButton();
            this.btnAddTime = new WinControls.WinSimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.tbYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcAttendanceDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAttendanceDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
            this.splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
            this.splitContainerControl1.Panel2.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcAttendanceTimes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAttendanceTimes)).BeginInit();
            this.SuspendLayout();
            // 
            // tbYear
            // 
            this.tbYear.Label = "Year";
            this.tbYear.LabelArabic = "السنة";
            this.tbYear.Location = new System.Drawing.Point(367, 54);
            this.tbYear.Maximum = new decimal(new int[] {
            2100,
            0,
            0,
            0});
            this.tbYear.Minimum = new decimal(new int[] {
            2019,
            0,
            0,
            0});
            this.tbYear.Name = "tbYear";
            this.tbYear.Size = new System.Drawing.Size(150, 21);
            this.tbYear.TabIndex = 62;
            this.tbYear.Value = new decimal(new int[] {
            2019,
            0,
            0,
            0});
            this.tbYear.ValueChanged += new System.EventHandler(this.tbYear_ValueChanged);
            // 
            // tbNote
            // 
            this.tbNote.DecmailRound = 2;
            this.tbNote.DelayedTextChangedTimeout = 0;
            this.tbNote.IsDecmailRound = false;
            this.tbNote.Label = "Note";
            this.tbNote.LabelArabic = "البيان";
            this.tbNote.Location = new System.Drawing.Point(75, 104);
            this.tbNote.Name = "tbNote";
            this.tbNote.Size = new System.Drawing.Size(442, 21);
            this.tbNote.TabIndex = 55;
            // 
            // tbCode
            // 
            this.tbCode.DecmailRound = 2;
            this.tbCode.DelayedTextChangedTimeout = 0;
            this.tbCode.IsDecmailRound = false;
            this.tbCode.Label = "Code";
            this.tbCode.LabelArabic = "الكود";
            this.tbCode.Location = new System.Drawing.Point(75, 53);
            this.tbCode.Name = "tbCode";
            this.tbCode.Size = new System.Drawing.Size(150, 21);
            this.tbCode.TabIndex = 43;
            // 
            // tbLocalName
            // 
            this.tbLocalName.DecmailRound = 2;
            this.tbLocalName.DelayedTextChangedTimeout = 0;
            this.tbLocalName.IsDecmailRound = false;
            this.tbLocalName.Label = "Local Name";
            this.tbLocalName.LabelArabic = "الاسم";
            this.tbLocalName.Location = new System.Drawing.Point(75, 79);
            this.tbLocalName.Name = "tbLocalName";
            this.tbLocalName.Size = new System.Drawing.Size(150, 21);
            this.tbLocalName.TabIndex = 45;
            // 
            // tbEnglishName
            // 
            this.tbEnglishName.DecmailRound = 2;
            this.tbEnglishName.DelayedTextChangedTimeout = 0;
            this.tbEnglishName.IsDecmailRound = false;
            this.tbEnglishName.Label = "English Name";
            this.tbEnglishName.LabelArabic = "الاسم الاجنبي";
            this.tbEnglishName.Location = new System.Drawing.Point(367, 79);
            this.tbEnglishName.Name = "tbEnglishName";
            this.tbEnglishName.Size = new System.Drawing.Size(150, 21);
            this.tbEnglishName.TabIndex = 46;
            // 
            // tsAttendanceItem
            // 
            this.tsAttendanceItem.Location = new System.Drawing.Point(0, 0);
            this.tsAttendanceItem.Name = "tsAttendanceItem";
            this.tsAttendanceItem.Size = new System.Drawing.Size(1113, 38);
            this.tsAttendanceItem.TabIndex = 44;
            this.tsAttendanceItem.tb_KeyDown = null;
            this.tsAttendanceItem.Text = "winToolStripItm1";
            this.tsAttendanceItem.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsAttendanceItem_ItemClicked);
            // 
            // gcAttendanceDays
            // 
            this.gcAttendanceDays.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcAttendanceDays.Location = new System.Drawing.Point(0, 0);
            this.gcAttendanceDays.MainView = this.gvAttendanceDays;
            this.gcAttendanceDays.Name = "gcAttendanceDays";
            this.gcAttendanceDays.Size = new System.Drawing.Size(687, 380);
            this.gcAttendanceDays.TabIndex = 70;
            this.gcAttendanceDays.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.gvAttendanceDays});
            // 
            // gvAttendanceDays
            // 
            this.gvAttendanceDays.GridControl = this.gcAttendanceDays;
            this.gvAttendanceDays.Name = "gvAttendanceDays";
            this.gvAttendanceDays.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvAttendanceDays_FocusedRowChanged);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 130);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.gcAttendanceDays);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.btnDeleteTime);
            this.splitContainerControl1.Panel2.Controls.Add(this.gcAttendanceTimes);
            this.splitContainerControl1.Panel2.Controls.Add(this.btnOptions);
            this.splitContainerControl1.Panel2.Controls.Add(this.btnAddTime);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1113, 380);
            this.splitContainerControl1.SplitterPosition = 687;
            this.splitContainerControl1.TabIndex = 71;
            // 
            // btnDeleteTime
            // 
            this.btnDeleteTime.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnDeleteTime.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDeleteTime.ImageOptions.SvgImage")));
            this.btnDeleteTime.Location = new System.Drawing.Point(63, 1);
            this.btnDeleteTime.Name = "btnDeleteTime";
            this.btnDeleteTime.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnDeleteTime.Size = new System.Drawing.Size(63, 56);
            this.btnDeleteTime.TabIndex = 77;
            this.btnDeleteTime.Text = "Delete Time";
            this.btnDeleteTime.TextArabic = "حذف";
            this.btnDeleteTime.ToolTipTitle = "Delete Time";
            this.btnDeleteTime.Click += new System.EventHandler(this.btnDeleteTime_Click);
            // 
            // gcAttendanceTimes
            // 
            this.gcAttendanceTimes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcAttendanceTimes.Location = new System.Drawing.Point(0, 57);
            this.gcAttendanceTimes.MainView = this.gvAttendanceTimes;
            this.gcAttendanceTimes.Name = "gcAttendanceTimes";
            this.gcAttendanceTimes.Size = new System.Drawing.Size(422, 323);
            this.gcAttendanceTimes.TabIndex = 0;
            this.gcAttendanceTimes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.gvAttendanceTimes});
            // 
            // gvAttendanceTimes
            // 
            this.gvAttendanceTimes.GridControl = this.gcAttendanceTimes;
            this.gvAttendanceTimes.Name = "gvAttendanceTimes";
            this.gvAttendanceTimes.CustomRowCellEditForEditing += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gvAttendanceTimes_CustomRowCellEditForEditing);
            // 
            // btnOptions
            // 
            this.btnOptions.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnOptions.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnOptions.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnOptions.ImageOptions.SvgImage")));
            this.btnOptions.Location = new System.Drawing.Point(130, 1);
            this.btnOptions.Name = "btnOptions";
            this.btnOptions.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnOptions.Size = new System.Drawing.Size(105, 56);
            this.btnOptions.TabIndex = 78;
            this.btnOptions.Text = "Weekly Attendance";
            this.btnOptions.TextArabic = "إدخال اسبوعي";
            this.btnOptions.ToolTipTitle = "Add Weekly Attendance";
            this.btnOptions.Click += new System.EventHandler(this.btnOptions_Click);
            // 
            // btnAddTime
            // 
            this.btnAddTime.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnAddTime.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnAddTime.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAddTime.ImageOptions.SvgImage")));
            this.btnAddTime.Location = new System.Drawing.Point(1, 1);
            this.btnAddTime.Name = "btnAddTime";
            this.btnAddTime.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnAddTime.Size = new System.Drawing.Size(58, 56);
            this.btnAddTime.TabIndex = 78;
            this.btnAddTime.Text = "Add Time";
            this.btnAddTime.TextArabic = "اضافة";
            this.btnAddTime.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Object;
            this.btnAddTime.ToolTipTitle = "Add Time";
            this.btnAddTime.Click += new System.EventHandler(this.btnAddTime_Click);
            // 
            // frmAttendanceItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1113, 512);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.tbYear);
            this.Controls.Add(this.tbNote);
            this.Controls.Add(this.tbCode);
            this.Controls.Add(this.tbLocalName);
            this.Controls.Add(this.tbEnglishName);
            this.Controls.Add(this.tsAttendanceItem);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "frmAttendanceItem";
            this.Text = "Attendance Item";
            this.Load += new System.EventHandler(this.frmAttendanceItem_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tbYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcAttendanceDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAttendanceDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            this.splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            this.splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcAttendanceTimes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAttendanceTimes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private WinControls.WinTextBox tbCode;
        private WinControls.WinTextBox tbLocalName;
        private WinControls.WinTextBox tbEnglishName;
        private WinControls.WinToolStripItm tsAttendanceItem;
        private WinControls.WinTextBox tbNote;
        private WinControls.WinNumeric tbYear;
        private DevExpress.XtraGrid.GridControl gcAttendanceDays;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAttendanceDays;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl gcAttendanceTimes;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAttendanceTimes;
        private WinControls.WinSimpleButton btnDeleteTime;
        private WinControls.WinSimpleButton btnAddTime;
        private WinControls.WinSimpleButton btnOptions;
    }
}
