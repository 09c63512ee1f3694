namespace HRApp
{
    partial class frmEmpoyeeIndex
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEmpoyeeIndex));
            this.tsEmpoyeeIndex = new WinControls.WinToolStripIndex(this.components);
            this.gcEmpoyeeIndex = new DevExpress.XtraGrid.GridControl();
            this.gvEmpoyeeIndex = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tvDepartment = new DevExpress.XtraTreeList.TreeList();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.cbEmployeeStatus = new WinControls.WinLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gcEmpoyeeIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEmpoyeeIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tvDepartment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbEmployeeStatus.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tsEmpoyeeIndex
            // 
            this.tsEmpoyeeIndex.Location = new System.Drawing.Point(0, 0);
            this.tsEmpoyeeIndex.Name = "tsEmpoyeeIndex";
            this.tsEmpoyeeIndex.Size = new System.Drawing.Size(1060, 38);
            this.tsEmpoyeeIndex.TabIndex = 0;
            this.tsEmpoyeeIndex.Text = "winToolStripIndex1";
            this.tsEmpoyeeIndex.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsEmpoyeeIndex_ItemClicked);
            // 
            // gcEmpoyeeIndex
            // 
            this.gcEmpoyeeIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcEmpoyeeIndex.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gcEmpoyeeIndex.Location = new System.Drawing.Point(345, 2);
            this.gcEmpoyeeIndex.MainView = this.gvEmpoyeeIndex;
            this.gcEmpoyeeIndex.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gcEmpoyeeIndex.Name = "gcEmpoyeeIndex";
            this.gcEmpoyeeIndex.Size = new System.Drawing.Size(713, 543);
            this.gcEmpoyeeIndex.TabIndex = 1;
            this.gcEmpoyeeIndex.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEmpoyeeIndex});
            // 
            // gvEmpoyeeIndex
            // 
            this.gvEmpoyeeIndex.DetailHeight = 404;
            this.gvEmpoyeeIndex.GridControl = this.gcEmpoyeeIndex;
            this.gvEmpoyeeIndex.Name = "gvEmpoyeeIndex";
            this.gvEmpoyeeIndex.OptionsEditForm.PopupEditFormWidth = 933;
            this.gvEmpoyeeIndex.CalcRowHeight += new DevExpress.XtraGrid.Views.Grid.RowHeightEventHandler(this.gvEmpoyeeIndex_CalcRowHeight);
            this.gvEmpoyeeIndex.DoubleClick += new System.EventHandler(this.gvEmpoyeeIndex_DoubleClick);
            // 
            // tvDepartment
            // 
            this.tvDepartment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tvDepartment.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tvDepartment.Appearance.FocusedCell.Options.UseBackColor = true;
            this.tvDepartment.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.tvDepartment.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.tvDepartment.Appearance.FocusedRow.Font = new System.Drawing.Font("Comic Sans MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tvDepartment.Appearance.FocusedRow.Options.UseBackColor = true;
            this.tvDepartment.Appearance.FocusedRow.Options.UseFont = true;
            this.tvDepartment.Appearance.FocusedRow.Options.UseTextOptions = true;
            this.tvDepartment.Appearance.FocusedRow.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.tvDepartment.CaptionHeight = 29;
            this.tvDepartment.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tvDepartment.HorzScrollVisibility = DevExpress.XtraTreeList.ScrollVisibility.Always;
            this.tvDepartment.Location = new System.Drawing.Point(2, 2);
            this.tvDepartment.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tvDepartment.MinWidth = 23;
            this.tvDepartment.Name = "tvDepartment";
            this.tvDepartment.OptionsBehavior.Editable = false;
            this.tvDepartment.RowHeight = 9;
            this.tvDepartment.Size = new System.Drawing.Size(339, 543);
            this.tvDepartment.StateImageList = this.imageCollection1;
            this.tvDepartment.TabIndex = 10;
            this.tvDepartment.TreeLevelWidth = 21;
            this.tvDepartment.GetStateImage += new DevExpress.XtraTreeList.GetStateImageEventHandler(this.tvDepartment_GetStateImage);
            this.tvDepartment.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.tvDepartment_FocusedNodeChanged);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.InsertGalleryImage("open_32x32.png", "images/actions/open_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/open_32x32.png"), 0);
            this.imageCollection1.Images.SetKeyName(0, "open_32x32.png");
            this.imageCollection1.InsertGalleryImage("home_32x32.png", "office2013/navigation/home_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/navigation/home_32x32.png"), 1);
            this.imageCollection1.Images.SetKeyName(1, "home_32x32.png");
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.gcEmpoyeeIndex);
            this.layoutControl1.Controls.Add(this.tvDepartment);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 38);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1220, 246, 650, 400);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1060, 547);
            this.layoutControl1.TabIndex = 11;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(1060, 547);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.tvDepartment;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(343, 547);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gcEmpoyeeIndex;
            this.layoutControlItem2.Location = new System.Drawing.Point(343, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(717, 547);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // cbEmployeeStatus
            // 
            this.cbEmployeeStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbEmployeeStatus.IsFinancialYear = false;
            this.cbEmployeeStatus.IsTaxPeriod = false;
            this.cbEmployeeStatus.Label = "Effect Kind";
            this.cbEmployeeStatus.LabelArabic = "التأثير";
            this.cbEmployeeStatus.Location = new System.Drawing.Point(924, 10);
            this.cbEmployeeStatus.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cbEmployeeStatus.Name = "cbEmployeeStatus";
            this.cbEmployeeStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbEmployeeStatus.ShowUnselectedItem = false;
            this.cbEmployeeStatus.Size = new System.Drawing.Size(124, 20);
            this.cbEmployeeStatus.TabIndex = 17;
            this.cbEmployeeStatus.EditValueChanged += new System.EventHandler(this.cbEmployeeStatus_EditValueChanged);
            // 
            // frmEmpoyeeIndex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1060, 585);
            this.Controls.Add(this.cbEmployeeStatus);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.tsEmpoyeeIndex);
            this.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.Name = "frmEmpoyeeIndex";
            this.Text = "Empoyee Index";
            this.Load += new System.EventHandler(this.frmEmpoyeeIndex_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcEmpoyeeIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEmpoyeeIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tvDepartment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbEmployeeStatus.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private WinControls.WinToolStripIndex tsEmpoyeeIndex;
        private DevExpress.XtraGrid.GridControl gcEmpoyeeIndex;
        private DevExpress.XtraGrid.Views.Grid.GridView gvEmpoyeeIndex;
        private DevExpress.XtraTreeList.TreeList tvDepartment;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private WinControls.WinLookUpEdit cbEmployeeStatus;
    }
}
