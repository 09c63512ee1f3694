namespace MaintenanceApp.MaintenanceJob
{
    partial class ucJobStage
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucJobStage));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.tbNote = new WinControls.WinMemoEdit();
            this.btnStart = new DevExpress.XtraEditors.SimpleButton();
            this.btnEnd = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gcJobItems = new DevExpress.XtraGrid.GridControl();
            this.gvJobItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageKinds = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageItems = new DevExpress.XtraTab.XtraTabPage();
            this.gcStageItem = new DevExpress.XtraGrid.GridControl();
            this.gvStageItem = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.stbRepresentative = new WinControls.WinButtonEdit();
            this.dtStartDate = new WinControls.DevExpressControls.DevDateEdit();
            this.dtStartTime = new WinControls.DevExpressControls.DevDateEdit();
            this.dtEndDate = new WinControls.DevExpressControls.DevDateEdit();
            this.dtEndTime = new WinControls.DevExpressControls.DevDateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcJobItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvJobItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabPageKinds.SuspendLayout();
            this.tabPageItems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcStageItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStageItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stbRepresentative.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndTime.Properties.CalendarTimeProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // tbNote
            // 
            this.tbNote.Label = "Note";
            this.tbNote.LabelArabic = "البيان";
            this.tbNote.Location = new System.Drawing.Point(93, 107);
            this.tbNote.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbNote.Name = "tbNote";
            this.tbNote.Size = new System.Drawing.Size(468, 43);
            this.tbNote.TabIndex = 381;
            // 
            // btnStart
            // 
            this.btnStart.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.btnStart.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnStart.ImageOptions.SvgImage")));
            this.btnStart.Location = new System.Drawing.Point(686, 10);
            this.btnStart.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(44, 38);
            this.btnStart.TabIndex = 389;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // btnEnd
            // 
            this.btnEnd.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.btnEnd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnEnd.ImageOptions.SvgImage")));
            this.btnEnd.Location = new System.Drawing.Point(686, 62);
            this.btnEnd.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnEnd.Name = "btnEnd";
            this.btnEnd.Size = new System.Drawing.Size(44, 38);
            this.btnEnd.TabIndex = 389;
            this.btnEnd.Click += new System.EventHandler(this.btnEnd_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("groupControl1.CaptionImageOptions.Image")));
            this.groupControl1.Controls.Add(this.gcJobItems);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(862, 272);
            this.groupControl1.TabIndex = 397;
            // 
            // gcJobItems
            // 
            this.gcJobItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcJobItems.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gcJobItems.Location = new System.Drawing.Point(2, 23);
            this.gcJobItems.MainView = this.gvJobItems;
            this.gcJobItems.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gcJobItems.Name = "gcJobItems";
            this.gcJobItems.Size = new System.Drawing.Size(858, 247);
            this.gcJobItems.TabIndex = 304;
            this.gcJobItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvJobItems});
            // 
            // gvJobItems
            // 
            this.gvJobItems.DetailHeight = 404;
            this.gvJobItems.GridControl = this.gcJobItems;
            this.gvJobItems.Name = "gvJobItems";
            this.gvJobItems.OptionsEditForm.PopupEditFormWidth = 933;
            this.gvJobItems.CustomRowFilter += new DevExpress.XtraGrid.Views.Base.RowFilterEventHandler(this.gvJobItems_CustomRowFilter);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.Location = new System.Drawing.Point(4, 179);
            this.xtraTabControl1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabPageKinds;
            this.xtraTabControl1.Size = new System.Drawing.Size(864, 300);
            this.xtraTabControl1.TabIndex = 405;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageKinds,
            this.tabPageItems});
            // 
            // tabPageKinds
            // 
            this.tabPageKinds.Controls.Add(this.groupControl1);
            this.tabPageKinds.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("tabPageKinds.ImageOptions.SvgImage")));
            this.tabPageKinds.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.tabPageKinds.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tabPageKinds.Name = "tabPageKinds";
            this.tabPageKinds.Size = new System.Drawing.Size(862, 272);
            this.tabPageKinds.Text = "Kinds";
            // 
            // tabPageItems
            // 
            this.tabPageItems.Controls.Add(this.gcStageItem);
            this.tabPageItems.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("tabPageItems.ImageOptions.SvgImage")));
            this.tabPageItems.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.tabPageItems.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tabPageItems.Name = "tabPageItems";
            this.tabPageItems.Size = new System.Drawing.Size(862, 272);
            this.tabPageItems.Text = "Items";
            // 
            // gcStageItem
            // 
            this.gcStageItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcStageItem.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gcStageItem.Location = new System.Drawing.Point(0, 0);
            this.gcStageItem.MainView = this.gvStageItem;
            this.gcStageItem.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gcStageItem.Name = "gcStageItem";
            this.gcStageItem.Size = new System.Drawing.Size(862, 272);
            this.gcStageItem.TabIndex = 0;
            this.gcStageItem.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvStageItem});
            // 
            // gvStageItem
            // 
            this.gvStageItem.DetailHeight = 404;
            this.gvStageItem.GridControl = this.gcStageItem;
            this.gvStageItem.Name = "gvStageItem";
            this.gvStageItem.OptionsEditForm.PopupEditFormWidth = 933;
            this.gvStageItem.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gvStageItem_ShowingEditor);
            this.gvStageItem.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvStageItem_CellValueChanged);
            this.gvStageItem.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewInvoice_KeyDown);
            this.gvStageItem.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gvStageItem_MouseDown);
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl1.Controls.Add(this.dtEndTime);
            this.panelControl1.Controls.Add(this.dtEndDate);
            this.panelControl1.Controls.Add(this.dtStartTime);
            this.panelControl1.Controls.Add(this.dtStartDate);
            this.panelControl1.Controls.Add(this.stbRepresentative);
            this.panelControl1.Controls.Add(this.tbNote);
            this.panelControl1.Controls.Add(this.btnEnd);
            this.panelControl1.Controls.Add(this.btnStart);
            this.panelControl1.Location = new System.Drawing.Point(5, 2);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(863, 170);
            this.panelControl1.TabIndex = 406;
            // 
            // stbRepresentative
            // 
            this.stbRepresentative.Label = "Rep";
            this.stbRepresentative.LabelArabic = "مندوب";
            this.stbRepresentative.Location = new System.Drawing.Point(93, 47);
            this.stbRepresentative.Name = "stbRepresentative";
            this.stbRepresentative.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbRepresentative.Size = new System.Drawing.Size(168, 20);
            this.stbRepresentative.TabIndex = 397;
            this.stbRepresentative.SelectClick += new System.EventHandler(this.stbRepresentative_SelectClick);
            // 
            // dtStartDate
            // 
            this.dtStartDate.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
            this.dtStartDate.EditValue = null;
            this.dtStartDate.Label = "Start Date";
            this.dtStartDate.LabelArabic = "تاريخ البداية";
            this.dtStartDate.Location = new System.Drawing.Point(93, 15);
            this.dtStartDate.Name = "dtStartDate";
            this.dtStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtStartDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.dtStartDate.Size = new System.Drawing.Size(168, 20);
            this.dtStartDate.TabIndex = 404;
            // 
            // dtStartTime
            // 
            this.dtStartTime.DateTypes = WinControls.DevExpressControls.DateTypes.Time;
            this.dtStartTime.EditValue = null;
            this.dtStartTime.Label = "Start Time";
            this.dtStartTime.LabelArabic = "وقت البداية";
            this.dtStartTime.Location = new System.Drawing.Point(393, 15);
            this.dtStartTime.Name = "dtStartTime";
            this.dtStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtStartTime.Properties.CalendarDateEditing = false;
            this.dtStartTime.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
            this.dtStartTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtStartTime.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.TouchUI;
            this.dtStartTime.Properties.DisplayFormat.FormatString = "t";
            this.dtStartTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dtStartTime.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.dtStartTime.Properties.MaskSettings.Set("mask", "t");
            this.dtStartTime.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
            this.dtStartTime.Size = new System.Drawing.Size(168, 20);
            this.dtStartTime.TabIndex = 405;
            // 
            // dtEndDate
            // 
            this.dtEndDate.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
            this.dtEndDate.EditValue = null;
            this.dtEndDate.Label = "End Date";
            this.dtEndDate.LabelArabic = "تاريخ النهاية";
            this.dtEndDate.Location = new System.Drawing.Point(93, 77);
            this.dtEndDate.Name = "dtEndDate";
            this.dtEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtEndDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.dtEndDate.Size = new System.Drawing.Size(168, 20);
            this.dtEndDate.TabIndex = 406;
            // 
            // dtEndTime
            // 
            this.dtEndTime.DateTypes = WinControls.DevExpressControls.DateTypes.Time;
            this.dtEndTime.EditValue = null;
            this.dtEndTime.Label = "End Time";
            this.dtEndTime.LabelArabic = "وقت النهاية";
            this.dtEndTime.Location = new System.Drawing.Point(393, 77);
            this.dtEndTime.Name = "dtEndTime";
            this.dtEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtEndTime.Properties.CalendarDateEditing = false;
            this.dtEndTime.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
            this.dtEndTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtEndTime.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.TouchUI;
            this.dtEndTime.Properties.DisplayFormat.FormatString = "t";
            this.dtEndTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dtEndTime.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.dtEndTime.Properties.MaskSettings.Set("mask", "t");
            this.dtEndTime.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
            this.dtEndTime.Size = new System.Drawing.Size(168, 20);
            this.dtEndTime.TabIndex = 407;
            // 
            // ucJobStage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.xtraTabControl1);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "ucJobStage";
            this.Size = new System.Drawing.Size(872, 480);
            this.Load += new System.EventHandler(this.ucJobStage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcJobItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvJobItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabPageKinds.ResumeLayout(false);
            this.tabPageItems.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcStageItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStageItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stbRepresentative.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndTime.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private WinControls.WinMemoEdit tbNote;
        private DevExpress.XtraEditors.SimpleButton btnStart;
        private DevExpress.XtraEditors.SimpleButton btnEnd;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        public DevExpress.XtraGrid.GridControl gcJobItems;
        public DevExpress.XtraGrid.Views.Grid.GridView gvJobItems;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tabPageKinds;
        public DevExpress.XtraTab.XtraTabPage tabPageItems;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        public DevExpress.XtraGrid.GridControl gcStageItem;
        public DevExpress.XtraGrid.Views.Grid.GridView gvStageItem;
        private WinControls.WinButtonEdit stbRepresentative;
        private WinControls.DevExpressControls.DevDateEdit dtEndTime;
        private WinControls.DevExpressControls.DevDateEdit dtEndDate;
        private WinControls.DevExpressControls.DevDateEdit dtStartTime;
        private WinControls.DevExpressControls.DevDateEdit dtStartDate;
    }
}
