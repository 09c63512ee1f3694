namespace AccountsProj.Accounts
{
    partial class frmCostCenterIndex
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCostCenterIndex));
            this.imageListTV = new System.Windows.Forms.ImageList(this.components);
            this.ssCostCenterIndex = new System.Windows.Forms.StatusStrip();
            this.tssl = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsCostCenterIndex = new WinControls.WinToolStripIndex(this.components);
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.btnMenuAdd = new DevExpress.XtraBars.BarButtonItem();
            this.btnMenuEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnMenuDelete = new DevExpress.XtraBars.BarButtonItem();
            this.btnMenuLedger = new DevExpress.XtraBars.BarButtonItem();
            this.btnMenuPayment = new DevExpress.XtraBars.BarButtonItem();
            this.btnMenuReceipt = new DevExpress.XtraBars.BarButtonItem();
            this.radialMenu1 = new DevExpress.XtraBars.Ribbon.RadialMenu(this.components);
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.tcAccountsLevel = new System.Windows.Forms.TabControl();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.tvCostCenter = new DevExpress.XtraTreeList.TreeList();
            this.ssCostCenterIndex.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radialMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.tcAccountsLevel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tvCostCenter)).BeginInit();
            this.SuspendLayout();
            // 
            // imageListTV
            // 
            this.imageListTV.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListTV.ImageStream")));
            this.imageListTV.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListTV.Images.SetKeyName(0, "folder.png");
            this.imageListTV.Images.SetKeyName(1, "Compasses-icon.png");
            // 
            // ssCostCenterIndex
            // 
            this.ssCostCenterIndex.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tssl});
            this.ssCostCenterIndex.Location = new System.Drawing.Point(0, 568);
            this.ssCostCenterIndex.Name = "ssCostCenterIndex";
            this.ssCostCenterIndex.Size = new System.Drawing.Size(650, 22);
            this.ssCostCenterIndex.TabIndex = 7;
            this.ssCostCenterIndex.Text = "statusStrip1";
            // 
            // tssl
            // 
            this.tssl.Name = "tssl";
            this.tssl.Size = new System.Drawing.Size(24, 17);
            this.tssl.Text = "tssl";
            // 
            // tsCostCenterIndex
            // 
            this.tsCostCenterIndex.Location = new System.Drawing.Point(0, 0);
            this.tsCostCenterIndex.Name = "tsCostCenterIndex";
            this.tsCostCenterIndex.Size = new System.Drawing.Size(650, 38);
            this.tsCostCenterIndex.TabIndex = 0;
            this.tsCostCenterIndex.Text = "winToolStripIndex1";
            this.tsCostCenterIndex.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsCostCenterIndex_ItemClicked);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(650, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 590);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnMenuAdd,
            this.btnMenuEdit,
            this.btnMenuDelete,
            this.btnMenuLedger,
            this.btnMenuPayment,
            this.btnMenuReceipt});
            this.barManager1.MaxItemId = 12;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(650, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 590);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(650, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 590);
            // 
            // btnMenuAdd
            // 
            this.btnMenuAdd.Caption = "Add";
            this.btnMenuAdd.Id = 6;
            this.btnMenuAdd.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnMenuAdd.ImageOptions.Image")));
            this.btnMenuAdd.Name = "btnMenuAdd";
            // 
            // btnMenuEdit
            // 
            this.btnMenuEdit.Caption = "Edit";
            this.btnMenuEdit.Id = 7;
            this.btnMenuEdit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnMenuEdit.ImageOptions.Image")));
            this.btnMenuEdit.Name = "btnMenuEdit";
            // 
            // btnMenuDelete
            // 
            this.btnMenuDelete.Caption = "Delete";
            this.btnMenuDelete.Id = 8;
            this.btnMenuDelete.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnMenuDelete.ImageOptions.Image")));
            this.btnMenuDelete.Name = "btnMenuDelete";
            // 
            // btnMenuLedger
            // 
            this.btnMenuLedger.Caption = "Ledger";
            this.btnMenuLedger.Id = 9;
            this.btnMenuLedger.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnMenuLedger.ImageOptions.Image")));
            this.btnMenuLedger.Name = "btnMenuLedger";
            // 
            // btnMenuPayment
            // 
            this.btnMenuPayment.Caption = "Payment";
            this.btnMenuPayment.Id = 10;
            this.btnMenuPayment.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnMenuPayment.ImageOptions.Image")));
            this.btnMenuPayment.Name = "btnMenuPayment";
            // 
            // btnMenuReceipt
            // 
            this.btnMenuReceipt.Caption = "Receipt";
            this.btnMenuReceipt.Id = 11;
            this.btnMenuReceipt.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnMenuReceipt.ImageOptions.Image")));
            this.btnMenuReceipt.Name = "btnMenuReceipt";
            // 
            // radialMenu1
            // 
            this.radialMenu1.AutoExpand = true;
            this.radialMenu1.Glyph = ((System.Drawing.Image)(resources.GetObject("radialMenu1.Glyph")));
            this.radialMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMenuAdd),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMenuEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMenuDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMenuLedger),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMenuPayment),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMenuReceipt)});
            this.radialMenu1.Manager = this.barManager1;
            this.radialMenu1.Name = "radialMenu1";
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.InsertGalleryImage("bofolder_32x32.png", "images/business%20objects/bofolder_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/business%20objects/bofolder_32x32.png"), 0);
            this.imageCollection1.Images.SetKeyName(0, "bofolder_32x32.png");
            this.imageCollection1.InsertGalleryImage("pielabelsdatalabels_32x32.png", "office2013/chart/pielabelsdatalabels_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/chart/pielabelsdatalabels_32x32.png"), 1);
            this.imageCollection1.Images.SetKeyName(1, "pielabelsdatalabels_32x32.png");
            // 
            // tabPage1
            // 
            this.tabPage1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tabPage1.Font = new System.Drawing.Font("Segoe Script", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPage1.ImageIndex = 4;
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(642, 1);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(642, 1);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(642, 1);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "3";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(642, 1);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "4";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // tabPage5
            // 
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(642, 1);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "5";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // tabPage6
            // 
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(642, 1);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "6";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // tabPage7
            // 
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Size = new System.Drawing.Size(642, 1);
            this.tabPage7.TabIndex = 6;
            this.tabPage7.Text = "7";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // tcAccountsLevel
            // 
            this.tcAccountsLevel.Controls.Add(this.tabPage1);
            this.tcAccountsLevel.Controls.Add(this.tabPage2);
            this.tcAccountsLevel.Controls.Add(this.tabPage3);
            this.tcAccountsLevel.Controls.Add(this.tabPage4);
            this.tcAccountsLevel.Controls.Add(this.tabPage5);
            this.tcAccountsLevel.Controls.Add(this.tabPage6);
            this.tcAccountsLevel.Controls.Add(this.tabPage7);
            this.tcAccountsLevel.Controls.Add(this.tabPage8);
            this.tcAccountsLevel.Dock = System.Windows.Forms.DockStyle.Top;
            this.tcAccountsLevel.Location = new System.Drawing.Point(0, 38);
            this.tcAccountsLevel.Multiline = true;
            this.tcAccountsLevel.Name = "tcAccountsLevel";
            this.tcAccountsLevel.SelectedIndex = 0;
            this.tcAccountsLevel.Size = new System.Drawing.Size(650, 27);
            this.tcAccountsLevel.TabIndex = 1;
            this.tcAccountsLevel.SelectedIndexChanged += new System.EventHandler(this.tcAccountsLevel_SelectedIndexChanged);
            // 
            // tabPage8
            // 
            this.tabPage8.Location = new System.Drawing.Point(4, 22);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Size = new System.Drawing.Size(642, 1);
            this.tabPage8.TabIndex = 7;
            this.tabPage8.Text = "...";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // tvCostCenter
            // 
            this.tvCostCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tvCostCenter.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tvCostCenter.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.tvCostCenter.Appearance.FocusedRow.BorderColor = System.Drawing.Color.Black;
            this.tvCostCenter.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tvCostCenter.Appearance.FocusedRow.Options.UseBackColor = true;
            this.tvCostCenter.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.tvCostCenter.Appearance.FocusedRow.Options.UseFont = true;
            this.tvCostCenter.Location = new System.Drawing.Point(0, 60);
            this.tvCostCenter.Name = "tvCostCenter";
            this.tvCostCenter.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.tvCostCenter.OptionsClipboard.CopyNodeHierarchy = DevExpress.Utils.DefaultBoolean.True;
            this.tvCostCenter.Size = new System.Drawing.Size(650, 508);
            this.tvCostCenter.StateImageList = this.imageCollection1;
            this.tvCostCenter.TabIndex = 2;
            this.tvCostCenter.GetStateImage += new DevExpress.XtraTreeList.GetStateImageEventHandler(this.tvCostCenter_GetStateImage);
            this.tvCostCenter.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tvCostCenter_MouseDown);
            // 
            // frmCostCenterIndex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(650, 590);
            this.Controls.Add(this.tcAccountsLevel);
            this.Controls.Add(this.tvCostCenter);
            this.Controls.Add(this.ssCostCenterIndex);
            this.Controls.Add(this.tsCostCenterIndex);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frmCostCenterIndex";
            this.Text = "Cost Center Index";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCostCenterIndex_FormClosing);
            this.Load += new System.EventHandler(this.frmCostCenterIndex_Load);
            this.ssCostCenterIndex.ResumeLayout(false);
            this.ssCostCenterIndex.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radialMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.tcAccountsLevel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tvCostCenter)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ImageList imageListTV;
        private System.Windows.Forms.StatusStrip ssCostCenterIndex;
        private System.Windows.Forms.ToolStripStatusLabel tssl;
        private WinControls.WinToolStripIndex tsCostCenterIndex;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private System.Windows.Forms.TabControl tcAccountsLevel;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.TabPage tabPage8;
        private DevExpress.XtraTreeList.TreeList tvCostCenter;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraBars.BarButtonItem btnMenuAdd;
        private DevExpress.XtraBars.BarButtonItem btnMenuEdit;
        private DevExpress.XtraBars.BarButtonItem btnMenuDelete;
        private DevExpress.XtraBars.BarButtonItem btnMenuLedger;
        private DevExpress.XtraBars.BarButtonItem btnMenuPayment;
        private DevExpress.XtraBars.BarButtonItem btnMenuReceipt;
        private DevExpress.XtraBars.Ribbon.RadialMenu radialMenu1;
    }
}
