namespace HRApp.Attendance
{
    partial class frmAttendanceEmployeeItem
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAttendanceEmployeeItem));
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
            this.tsAttendanceEmployeeItem = new WinControls.WinToolStripItm(this.components);
            this.gcEmpoyeeIndex = new DevExpress.XtraGrid.GridControl();
            this.gvEmpoyeeIndex = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tbCode = new WinControls.WinTextBox(this.components);
            this.btnDeleteEmployee = new WinControls.WinSimpleButton();
            this.btnAddEmployee = new WinControls.WinSimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.tbNumber = new WinControls.WinTextBox(this.components);
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabEmployee = new DevExpress.XtraTab.XtraTabPage();
            this.tabAttendance = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gcAttendanceDays = new DevExpress.XtraGrid.GridControl();
            this.gvAttendanceDays = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnOptions = new WinControls.WinSimpleButton();
            this.btnDeleteTime = new WinControls.WinSimpleButton();
            this.gcAttendanceTimes = new DevExpress.XtraGrid.GridControl();
            this.gvAttendanceTimes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnAddTime = new WinControls.WinSimpleButton();
            this.stbDepartment = new WinControls.WinButtonEdit();
            this.stbAttendanceYear = new WinControls.WinButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gcEmpoyeeIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEmpoyeeIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabEmployee.SuspendLayout();
            this.tabAttendance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
            this.splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
            this.splitContainerControl1.Panel2.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcAttendanceDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAttendanceDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcAttendanceTimes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAttendanceTimes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbDepartment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbAttendanceYear.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tsAttendanceEmployeeItem
            // 
            this.tsAttendanceEmployeeItem.Location = new System.Drawing.Point(0, 0);
            this.tsAttendanceEmployeeItem.Name = "tsAttendanceEmployeeItem";
            this.tsAttendanceEmployeeItem.Size = new System.Drawing.Size(1114, 38);
            this.tsAttendanceEmployeeItem.TabIndex = 45;
            this.tsAttendanceEmployeeItem.tb_KeyDown = null;
            this.tsAttendanceEmployeeItem.Text = "winToolStripItm1";
            this.tsAttendanceEmployeeItem.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsAttendanceEmployeeItem_ItemClicked);
            // 
            // gcEmpoyeeIndex
            // 
            this.gcEmpoyeeIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcEmpoyeeIndex.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gcEmpoyeeIndex.Location = new System.Drawing.Point(6, 60);
            this.gcEmpoyeeIndex.MainView = this.gvEmpoyeeIndex;
            this.gcEmpoyeeIndex.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gcEmpoyeeIndex.Name = "gcEmpoyeeIndex";
            this.gcEmpoyeeIndex.Size = new System.Drawing.Size(1100, 433);
            this.gcEmpoyeeIndex.TabIndex = 297;
            this.gcEmpoyeeIndex.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEmpoyeeIndex});
            // 
            // gvEmpoyeeIndex
            // 
            this.gvEmpoyeeIndex.DetailHeight = 404;
            this.gvEmpoyeeIndex.GridControl = this.gcEmpoyeeIndex;
            this.gvEmpoyeeIndex.Name = "gvEmpoyeeIndex";
            this.gvEmpoyeeIndex.OptionsEditForm.PopupEditFormWidth = 933;
            this.gvEmpoyeeIndex.OptionsView.ShowGroupPanel = false;
            // 
            // tbCode
            // 
            this.tbCode.DecmailRound = 2;
            this.tbCode.DelayedTextChangedTimeout = 0;
            this.tbCode.IsDecmailRound = false;
            this.tbCode.Label = "Code";
            this.tbCode.LabelArabic = "الكود";
            this.tbCode.Location = new System.Drawing.Point(114, 56);
            this.tbCode.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbCode.Name = "tbCode";
            this.tbCode.Size = new System.Drawing.Size(171, 23);
            this.tbCode.TabIndex = 299;
            // 
            // btnDeleteEmployee
            // 
            this.btnDeleteEmployee.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeleteEmployee.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnDeleteEmployee.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDeleteEmployee.ImageOptions.SvgImage")));
            this.btnDeleteEmployee.Location = new System.Drawing.Point(1060, 3);
            this.btnDeleteEmployee.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnDeleteEmployee.Name = "btnDeleteEmployee";
            this.btnDeleteEmployee.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnDeleteEmployee.Size = new System.Drawing.Size(42, 50);
            this.btnDeleteEmployee.TabIndex = 305;
            this.btnDeleteEmployee.Text = "Delete";
            this.btnDeleteEmployee.TextArabic = "حذف";
            this.btnDeleteEmployee.Click += new System.EventHandler(this.btnDeleteEmployee_Click);
            // 
            // btnAddEmployee
            // 
            this.btnAddEmployee.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddEmployee.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnAddEmployee.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnAddEmployee.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAddEmployee.ImageOptions.SvgImage")));
            this.btnAddEmployee.Location = new System.Drawing.Point(1013, 3);
            this.btnAddEmployee.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnAddEmployee.Name = "btnAddEmployee";
            this.btnAddEmployee.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnAddEmployee.Size = new System.Drawing.Size(42, 50);
            this.btnAddEmployee.TabIndex = 306;
            this.btnAddEmployee.Text = "Add";
            this.btnAddEmployee.TextArabic = "اضافة";
            this.btnAddEmployee.Click += new System.EventHandler(this.btnAddEmployee_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.gcEmpoyeeIndex);
            this.panelControl1.Controls.Add(this.btnDeleteEmployee);
            this.panelControl1.Controls.Add(this.btnAddEmployee);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1112, 498);
            this.panelControl1.TabIndex = 312;
            // 
            // tbNumber
            // 
            this.tbNumber.DecmailRound = 2;
            this.tbNumber.DelayedTextChangedTimeout = 0;
            this.tbNumber.IsDecmailRound = false;
            this.tbNumber.Label = "Number";
            this.tbNumber.LabelArabic = "رقم";
            this.tbNumber.Location = new System.Drawing.Point(396, 56);
            this.tbNumber.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbNumber.Name = "tbNumber";
            this.tbNumber.ReadOnly = true;
            this.tbNumber.Size = new System.Drawing.Size(171, 23);
            this.tbNumber.TabIndex = 319;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 112);
            this.xtraTabControl1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabEmployee;
            this.xtraTabControl1.Size = new System.Drawing.Size(1114, 526);
            this.xtraTabControl1.TabIndex = 326;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabEmployee,
            this.tabAttendance});
            // 
            // tabEmployee
            // 
            this.tabEmployee.Controls.Add(this.panelControl1);
            this.tabEmployee.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("tabEmployee.ImageOptions.SvgImage")));
            this.tabEmployee.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.tabEmployee.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tabEmployee.Name = "tabEmployee";
            this.tabEmployee.Size = new System.Drawing.Size(1112, 498);
            this.tabEmployee.Text = "Employee";
            // 
            // tabAttendance
            // 
            this.tabAttendance.Controls.Add(this.splitContainerControl1);
            this.tabAttendance.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("tabAttendance.ImageOptions.SvgImage")));
            this.tabAttendance.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.tabAttendance.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tabAttendance.Name = "tabAttendance";
            this.tabAttendance.Size = new System.Drawing.Size(1112, 498);
            this.tabAttendance.Text = "Attendance";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.gcAttendanceDays);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.btnOptions);
            this.splitContainerControl1.Panel2.Controls.Add(this.btnDeleteTime);
            this.splitContainerControl1.Panel2.Controls.Add(this.gcAttendanceTimes);
            this.splitContainerControl1.Panel2.Controls.Add(this.btnAddTime);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1112, 498);
            this.splitContainerControl1.SplitterPosition = 575;
            this.splitContainerControl1.TabIndex = 72;
            // 
            // gcAttendanceDays
            // 
            this.gcAttendanceDays.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcAttendanceDays.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gcAttendanceDays.Location = new System.Drawing.Point(0, 0);
            this.gcAttendanceDays.MainView = this.gvAttendanceDays;
            this.gcAttendanceDays.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gcAttendanceDays.Name = "gcAttendanceDays";
            this.gcAttendanceDays.Size = new System.Drawing.Size(575, 498);
            this.gcAttendanceDays.TabIndex = 70;
            this.gcAttendanceDays.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAttendanceDays});
            // 
            // gvAttendanceDays
            // 
            this.gvAttendanceDays.DetailHeight = 404;
            this.gvAttendanceDays.GridControl = this.gcAttendanceDays;
            this.gvAttendanceDays.Name = "gvAttendanceDays";
            this.gvAttendanceDays.OptionsEditForm.PopupEditFormWidth = 933;
            this.gvAttendanceDays.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvAttendanceDays_FocusedRowChanged);
            // 
            // btnOptions
            // 
            this.btnOptions.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnOptions.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnOptions.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnOptions.ImageOptions.SvgImage")));
            this.btnOptions.Location = new System.Drawing.Point(111, 3);
            this.btnOptions.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnOptions.Name = "btnOptions";
            this.btnOptions.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnOptions.Size = new System.Drawing.Size(122, 53);
            this.btnOptions.TabIndex = 79;
            this.btnOptions.Text = "Weekly Attendance";
            this.btnOptions.TextArabic = "إدخال اسبوعي";
            this.btnOptions.ToolTipTitle = "Add Weekly Attendance";
            this.btnOptions.Click += new System.EventHandler(this.btnOptions_Click);
            // 
            // btnDeleteTime
            // 
            this.btnDeleteTime.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnDeleteTime.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDeleteTime.ImageOptions.SvgImage")));
            this.btnDeleteTime.Location = new System.Drawing.Point(56, 3);
            this.btnDeleteTime.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnDeleteTime.Name = "btnDeleteTime";
            this.btnDeleteTime.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnDeleteTime.Size = new System.Drawing.Size(48, 52);
            this.btnDeleteTime.TabIndex = 77;
            this.btnDeleteTime.Text = "Delete";
            this.btnDeleteTime.TextArabic = "حذف";
            this.btnDeleteTime.Click += new System.EventHandler(this.btnDeleteTime_Click);
            // 
            // gcAttendanceTimes
            // 
            this.gcAttendanceTimes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcAttendanceTimes.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gcAttendanceTimes.Location = new System.Drawing.Point(0, 62);
            this.gcAttendanceTimes.MainView = this.gvAttendanceTimes;
            this.gcAttendanceTimes.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gcAttendanceTimes.Name = "gcAttendanceTimes";
            this.gcAttendanceTimes.Size = new System.Drawing.Size(527, 436);
            this.gcAttendanceTimes.TabIndex = 0;
            this.gcAttendanceTimes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAttendanceTimes});
            // 
            // gvAttendanceTimes
            // 
            this.gvAttendanceTimes.DetailHeight = 404;
            this.gvAttendanceTimes.GridControl = this.gcAttendanceTimes;
            this.gvAttendanceTimes.Name = "gvAttendanceTimes";
            this.gvAttendanceTimes.OptionsEditForm.PopupEditFormWidth = 933;
            this.gvAttendanceTimes.OptionsView.ShowGroupPanel = false;
            this.gvAttendanceTimes.CustomRowCellEditForEditing += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gvAttendanceTimes_CustomRowCellEditForEditing);
            // 
            // btnAddTime
            // 
            this.btnAddTime.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnAddTime.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnAddTime.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAddTime.ImageOptions.SvgImage")));
            this.btnAddTime.Location = new System.Drawing.Point(1, 3);
            this.btnAddTime.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnAddTime.Name = "btnAddTime";
            this.btnAddTime.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnAddTime.Size = new System.Drawing.Size(48, 52);
            this.btnAddTime.TabIndex = 78;
            this.btnAddTime.Text = "Add";
            this.btnAddTime.TextArabic = "اضافة";
            this.btnAddTime.Click += new System.EventHandler(this.btnAddTime_Click);
            // 
            // stbDepartment
            // 
            this.stbDepartment.Label = "Department";
            this.stbDepartment.LabelArabic = "القسم";
            this.stbDepartment.Location = new System.Drawing.Point(114, 86);
            this.stbDepartment.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.stbDepartment.Name = "stbDepartment";
            this.stbDepartment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
            this.stbDepartment.Size = new System.Drawing.Size(172, 20);
            this.stbDepartment.TabIndex = 333;
            this.stbDepartment.SelectClick += new System.EventHandler(this.stbDepartment_SelectClick);
            // 
            // stbAttendanceYear
            // 
            this.stbAttendanceYear.Label = "Attendance";
            this.stbAttendanceYear.LabelArabic = "الدوام";
            this.stbAttendanceYear.Location = new System.Drawing.Point(396, 86);
            this.stbAttendanceYear.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.stbAttendanceYear.Name = "stbAttendanceYear";
            this.stbAttendanceYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, true, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
            this.stbAttendanceYear.Size = new System.Drawing.Size(172, 20);
            this.stbAttendanceYear.TabIndex = 334;
            this.stbAttendanceYear.SelectClick += new System.EventHandler(this.stbAttendanceYear_SelectClick);
            // 
            // frmAttendanceEmployeeItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1114, 637);
            this.Controls.Add(this.stbAttendanceYear);
            this.Controls.Add(this.stbDepartment);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.tbNumber);
            this.Controls.Add(this.tbCode);
            this.Controls.Add(this.tsAttendanceEmployeeItem);
            this.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.Name = "frmAttendanceEmployeeItem";
            this.Text = "Attendance Employee";
            this.Load += new System.EventHandler(this.frmAttendanceEmployeeItem_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcEmpoyeeIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEmpoyeeIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabEmployee.ResumeLayout(false);
            this.tabAttendance.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            this.splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            this.splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcAttendanceDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAttendanceDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcAttendanceTimes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAttendanceTimes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbDepartment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbAttendanceYear.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private WinControls.WinToolStripItm tsAttendanceEmployeeItem;
        private DevExpress.XtraGrid.GridControl gcEmpoyeeIndex;
        private DevExpress.XtraGrid.Views.Grid.GridView gvEmpoyeeIndex;
        private WinControls.WinTextBox tbCode;
        private WinControls.WinSimpleButton btnDeleteEmployee;
        private WinControls.WinSimpleButton btnAddEmployee;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private WinControls.WinTextBox tbNumber;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tabEmployee;
        private DevExpress.XtraTab.XtraTabPage tabAttendance;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl gcAttendanceDays;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAttendanceDays;
        private WinControls.WinSimpleButton btnDeleteTime;
        private DevExpress.XtraGrid.GridControl gcAttendanceTimes;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAttendanceTimes;
        private WinControls.WinSimpleButton btnAddTime;
        private WinControls.WinSimpleButton btnOptions;
        private WinControls.WinButtonEdit stbDepartment;
        private WinControls.WinButtonEdit stbAttendanceYear;
    }
}
