namespace AccountsProj.Store.Manufacturing
{
    partial class frmRawItemReport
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

        #region Windows Form Designer generated code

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
            this.tsRawItemReport = new WinControls.WinToolStripIndex(this.components);
            this.navBarGroup2 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainer2 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.gcRawItemReport = new DevExpress.XtraGrid.GridControl();
            this.gvRawItemReport = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.navBarControl = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.stbRawItem = new WinControls.WinButtonEdit();
            this.stbMainItem = new WinControls.WinButtonEdit();
            this.cbStage = new WinControls.WinLookUpEdit();
            this.cbGroup = new WinControls.WinLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gcRawItemReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRawItemReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).BeginInit();
            this.navBarControl.SuspendLayout();
            this.navBarGroupControlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stbRawItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbMainItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbStage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbGroup.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tsRawItemReport
            // 
            this.tsRawItemReport.Location = new System.Drawing.Point(0, 0);
            this.tsRawItemReport.Name = "tsRawItemReport";
            this.tsRawItemReport.Size = new System.Drawing.Size(800, 38);
            this.tsRawItemReport.TabIndex = 0;
            this.tsRawItemReport.Text = "winToolStripIndex1";
            this.tsRawItemReport.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsRawItemReport_ItemClicked);
            // 
            // navBarGroup2
            // 
            this.navBarGroup2.Caption = "Options 2";
            this.navBarGroup2.ControlContainer = this.navBarGroupControlContainer2;
            this.navBarGroup2.GroupClientHeight = 350;
            this.navBarGroup2.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup2.Name = "navBarGroup2";
            // 
            // navBarGroupControlContainer2
            // 
            this.navBarGroupControlContainer2.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.navBarGroupControlContainer2.Appearance.Options.UseBackColor = true;
            this.navBarGroupControlContainer2.Name = "navBarGroupControlContainer2";
            this.navBarGroupControlContainer2.Size = new System.Drawing.Size(231, 350);
            this.navBarGroupControlContainer2.TabIndex = 1;
            // 
            // gcRawItemReport
            // 
            this.gcRawItemReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcRawItemReport.Location = new System.Drawing.Point(231, 38);
            this.gcRawItemReport.MainView = this.gvRawItemReport;
            this.gcRawItemReport.Name = "gcRawItemReport";
            this.gcRawItemReport.Size = new System.Drawing.Size(569, 467);
            this.gcRawItemReport.TabIndex = 8;
            this.gcRawItemReport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRawItemReport});
            // 
            // gvRawItemReport
            // 
            this.gvRawItemReport.GridControl = this.gcRawItemReport;
            this.gvRawItemReport.Name = "gvRawItemReport";
            this.gvRawItemReport.OptionsDetail.EnableMasterViewMode = false;
            // 
            // navBarControl
            // 
            this.navBarControl.ActiveGroup = this.navBarGroup1;
            this.navBarControl.Controls.Add(this.navBarGroupControlContainer1);
            this.navBarControl.Controls.Add(this.navBarGroupControlContainer2);
            this.navBarControl.Dock = System.Windows.Forms.DockStyle.Left;
            this.navBarControl.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup1,
            this.navBarGroup2});
            this.navBarControl.Location = new System.Drawing.Point(0, 38);
            this.navBarControl.Name = "navBarControl";
            this.navBarControl.OptionsNavPane.ExpandedWidth = 231;
            this.navBarControl.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            this.navBarControl.Size = new System.Drawing.Size(231, 467);
            this.navBarControl.TabIndex = 9;
            this.navBarControl.Text = "navBarControl1";
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Appearance.BackColor = System.Drawing.Color.White;
            this.navBarGroup1.Appearance.Options.UseBackColor = true;
            this.navBarGroup1.Caption = "Options";
            this.navBarGroup1.ControlContainer = this.navBarGroupControlContainer1;
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.GroupClientHeight = 371;
            this.navBarGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup1.Name = "navBarGroup1";
            // 
            // navBarGroupControlContainer1
            // 
            this.navBarGroupControlContainer1.Appearance.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.navBarGroupControlContainer1.Appearance.Options.UseBackColor = true;
            this.navBarGroupControlContainer1.Controls.Add(this.stbRawItem);
            this.navBarGroupControlContainer1.Controls.Add(this.stbMainItem);
            this.navBarGroupControlContainer1.Controls.Add(this.cbStage);
            this.navBarGroupControlContainer1.Controls.Add(this.cbGroup);
            this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            this.navBarGroupControlContainer1.Size = new System.Drawing.Size(231, 382);
            this.navBarGroupControlContainer1.TabIndex = 0;
            // 
            // stbRawItem
            // 
            this.stbRawItem.Label = "Raw Item";
            this.stbRawItem.LabelArabic = "مادة الخام";
            this.stbRawItem.Location = new System.Drawing.Point(91, 43);
            this.stbRawItem.Name = "stbRawItem";
            this.stbRawItem.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbRawItem.Properties.Appearance.Options.UseBorderColor = true;
            this.stbRawItem.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbRawItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.stbRawItem.Size = new System.Drawing.Size(119, 20);
            this.stbRawItem.TabIndex = 2324;
            this.stbRawItem.SelectClick += new System.EventHandler(this.stbRawItem_SelectClick);
            // 
            // stbMainItem
            // 
            this.stbMainItem.Label = "Main Item";
            this.stbMainItem.LabelArabic = "مادة الرئيسيه";
            this.stbMainItem.Location = new System.Drawing.Point(91, 17);
            this.stbMainItem.Name = "stbMainItem";
            this.stbMainItem.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbMainItem.Properties.Appearance.Options.UseBorderColor = true;
            this.stbMainItem.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbMainItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.stbMainItem.Size = new System.Drawing.Size(119, 20);
            this.stbMainItem.TabIndex = 2322;
            this.stbMainItem.SelectClick += new System.EventHandler(this.stbMainItem_SelectClick);
            // 
            // cbStage
            // 
            this.cbStage.EnableTextEntry = false;
            this.cbStage.IsFinancialYear = false;
            this.cbStage.IsTaxPeriod = false;
            this.cbStage.Label = "Stage";
            this.cbStage.LabelArabic = "المرحله";
            this.cbStage.Location = new System.Drawing.Point(91, 95);
            this.cbStage.Name = "cbStage";
            this.cbStage.NullType = WinControls.WinLookUpEdit.NullTypes.None;
            this.cbStage.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.cbStage.Properties.Appearance.Options.UseBorderColor = true;
            this.cbStage.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbStage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbStage.SelectItemTrigger = false;
            this.cbStage.ShowUnselectedItem = true;
            this.cbStage.Size = new System.Drawing.Size(119, 20);
            this.cbStage.TabIndex = 2315;
            // 
            // cbGroup
            // 
            this.cbGroup.EnableTextEntry = false;
            this.cbGroup.IsFinancialYear = false;
            this.cbGroup.IsTaxPeriod = false;
            this.cbGroup.Label = "Group";
            this.cbGroup.LabelArabic = "المجموعة";
            this.cbGroup.Location = new System.Drawing.Point(91, 69);
            this.cbGroup.Name = "cbGroup";
            this.cbGroup.NullType = WinControls.WinLookUpEdit.NullTypes.None;
            this.cbGroup.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.cbGroup.Properties.Appearance.Options.UseBorderColor = true;
            this.cbGroup.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbGroup.SelectItemTrigger = false;
            this.cbGroup.ShowUnselectedItem = true;
            this.cbGroup.Size = new System.Drawing.Size(119, 20);
            this.cbGroup.TabIndex = 2315;
            // 
            // frmRawItemReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 505);
            this.Controls.Add(this.gcRawItemReport);
            this.Controls.Add(this.navBarControl);
            this.Controls.Add(this.tsRawItemReport);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "frmRawItemReport";
            this.Text = "Raw Item Report";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmRawItemReport_FormClosing);
            this.Load += new System.EventHandler(this.frmRawItemReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcRawItemReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRawItemReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).EndInit();
            this.navBarControl.ResumeLayout(false);
            this.navBarGroupControlContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.stbRawItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbMainItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbStage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbGroup.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private WinControls.WinToolStripIndex tsRawItemReport;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup2;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer2;
        private DevExpress.XtraGrid.GridControl gcRawItemReport;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRawItemReport;
        private DevExpress.XtraNavBar.NavBarControl navBarControl;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private WinControls.WinLookUpEdit cbGroup;
        private WinControls.WinLookUpEdit cbStage;
        private WinControls.WinButtonEdit stbMainItem;
        private WinControls.WinButtonEdit stbRawItem;
    }
}
