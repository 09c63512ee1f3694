namespace AccountsProj.Common
{
    partial class frmDiscount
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDiscount));
            this.tsDiscount = new WinControls.WinToolStripItm(this.components);
            this.tbCode = new WinControls.WinTextBox(this.components);
            this.tbNumber = new WinControls.WinTextBox(this.components);
            this.tbEnglishName = new WinControls.WinTextBox(this.components);
            this.tbLocalName = new WinControls.WinTextBox(this.components);
            this.cbDiscountType = new WinControls.WinLookUpEdit();
            this.tbAmount = new WinControls.WinTextBox(this.components);
            this.tbPercentage = new WinControls.WinTextBox(this.components);
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabInfo = new DevExpress.XtraTab.XtraTabPage();
            this.cbApprovalNeeded = new WinControls.WinCheckBox();
            this.tabItemGroup = new DevExpress.XtraTab.XtraTabPage();
            this.tvStore = new DevExpress.XtraTreeList.TreeList();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.cbDiscountType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabInfo.SuspendLayout();
            this.tabItemGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tvStore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // tsDiscount
            // 
            this.tsDiscount.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.tsDiscount.Location = new System.Drawing.Point(0, 0);
            this.tsDiscount.Name = "tsDiscount";
            this.tsDiscount.Size = new System.Drawing.Size(1153, 47);
            this.tsDiscount.TabIndex = 0;
            this.tsDiscount.tb_KeyDown = null;
            this.tsDiscount.Text = "winToolStripItm1";
            this.tsDiscount.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsDiscount_ItemClicked);
            // 
            // tbCode
            // 
            this.tbCode.DecmailRound = 2;
            this.tbCode.DelayedTextChangedTimeout = 0;
            this.tbCode.IsDecmailRound = false;
            this.tbCode.Label = "Code";
            this.tbCode.LabelArabic = "الكود";
            this.tbCode.Location = new System.Drawing.Point(145, 20);
            this.tbCode.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tbCode.Name = "tbCode";
            this.tbCode.Size = new System.Drawing.Size(219, 23);
            this.tbCode.TabIndex = 13;
            // 
            // tbNumber
            // 
            this.tbNumber.DecmailRound = 2;
            this.tbNumber.DelayedTextChangedTimeout = 0;
            this.tbNumber.IsDecmailRound = false;
            this.tbNumber.Label = "Number";
            this.tbNumber.LabelArabic = "رقم";
            this.tbNumber.Location = new System.Drawing.Point(520, 20);
            this.tbNumber.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tbNumber.Name = "tbNumber";
            this.tbNumber.Size = new System.Drawing.Size(219, 23);
            this.tbNumber.TabIndex = 14;
            // 
            // tbEnglishName
            // 
            this.tbEnglishName.DecmailRound = 2;
            this.tbEnglishName.DelayedTextChangedTimeout = 0;
            this.tbEnglishName.IsDecmailRound = false;
            this.tbEnglishName.Label = "Eng. Name";
            this.tbEnglishName.LabelArabic = "الاسم الاجنبي";
            this.tbEnglishName.Location = new System.Drawing.Point(520, 53);
            this.tbEnglishName.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tbEnglishName.Name = "tbEnglishName";
            this.tbEnglishName.Size = new System.Drawing.Size(219, 23);
            this.tbEnglishName.TabIndex = 16;
            // 
            // tbLocalName
            // 
            this.tbLocalName.DecmailRound = 2;
            this.tbLocalName.DelayedTextChangedTimeout = 0;
            this.tbLocalName.IsDecmailRound = false;
            this.tbLocalName.Label = "Local Name";
            this.tbLocalName.LabelArabic = "الاسم";
            this.tbLocalName.Location = new System.Drawing.Point(145, 53);
            this.tbLocalName.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tbLocalName.Name = "tbLocalName";
            this.tbLocalName.Size = new System.Drawing.Size(219, 23);
            this.tbLocalName.TabIndex = 15;
            // 
            // cbDiscountType
            // 
            this.cbDiscountType.IsFinancialYear = false;
            this.cbDiscountType.IsTaxPeriod = false;
            this.cbDiscountType.Label = "Discount Type";
            this.cbDiscountType.LabelArabic = "نوع الخصم";
            this.cbDiscountType.Location = new System.Drawing.Point(145, 86);
            this.cbDiscountType.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbDiscountType.Name = "cbDiscountType";
            this.cbDiscountType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbDiscountType.ShowUnselectedItem = false;
            this.cbDiscountType.Size = new System.Drawing.Size(220, 22);
            this.cbDiscountType.TabIndex = 21;
            // 
            // tbAmount
            // 
            this.tbAmount.DecmailRound = 2;
            this.tbAmount.DelayedTextChangedTimeout = 0;
            this.tbAmount.IsDecmailRound = false;
            this.tbAmount.Label = "Amount";
            this.tbAmount.LabelArabic = "مبلغ";
            this.tbAmount.Location = new System.Drawing.Point(520, 85);
            this.tbAmount.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tbAmount.Name = "tbAmount";
            this.tbAmount.Size = new System.Drawing.Size(219, 23);
            this.tbAmount.TabIndex = 16;
            // 
            // tbPercentage
            // 
            this.tbPercentage.DecmailRound = 2;
            this.tbPercentage.DelayedTextChangedTimeout = 0;
            this.tbPercentage.IsDecmailRound = false;
            this.tbPercentage.Label = "Percentage";
            this.tbPercentage.LabelArabic = "النسبة المئوية";
            this.tbPercentage.Location = new System.Drawing.Point(145, 118);
            this.tbPercentage.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tbPercentage.Name = "tbPercentage";
            this.tbPercentage.Size = new System.Drawing.Size(219, 23);
            this.tbPercentage.TabIndex = 16;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 47);
            this.xtraTabControl1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabInfo;
            this.xtraTabControl1.Size = new System.Drawing.Size(1153, 381);
            this.xtraTabControl1.TabIndex = 38;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabInfo,
            this.tabItemGroup});
            // 
            // tabInfo
            // 
            this.tabInfo.Controls.Add(this.cbApprovalNeeded);
            this.tabInfo.Controls.Add(this.tbLocalName);
            this.tabInfo.Controls.Add(this.tbEnglishName);
            this.tabInfo.Controls.Add(this.cbDiscountType);
            this.tabInfo.Controls.Add(this.tbAmount);
            this.tabInfo.Controls.Add(this.tbCode);
            this.tabInfo.Controls.Add(this.tbPercentage);
            this.tabInfo.Controls.Add(this.tbNumber);
            this.tabInfo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("tabInfo.ImageOptions.SvgImage")));
            this.tabInfo.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.tabInfo.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabInfo.Name = "tabInfo";
            this.tabInfo.Size = new System.Drawing.Size(1151, 347);
            this.tabInfo.Text = "Info";
            // 
            // cbApprovalNeeded
            // 
            this.cbApprovalNeeded.AutoSize = true;
            this.cbApprovalNeeded.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbApprovalNeeded.IsLabelTop = false;
            this.cbApprovalNeeded.Label = "Approval Needed";
            this.cbApprovalNeeded.LabelArabic = "الموافقة مطلوبة";
            this.cbApprovalNeeded.Location = new System.Drawing.Point(520, 122);
            this.cbApprovalNeeded.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbApprovalNeeded.Name = "cbApprovalNeeded";
            this.cbApprovalNeeded.Size = new System.Drawing.Size(18, 17);
            this.cbApprovalNeeded.TabIndex = 29;
            this.cbApprovalNeeded.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbApprovalNeeded.UseVisualStyleBackColor = true;
            // 
            // tabItemGroup
            // 
            this.tabItemGroup.Controls.Add(this.tvStore);
            this.tabItemGroup.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("tabItemGroup.ImageOptions.SvgImage")));
            this.tabItemGroup.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.tabItemGroup.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabItemGroup.Name = "tabItemGroup";
            this.tabItemGroup.Size = new System.Drawing.Size(1151, 348);
            this.tabItemGroup.Text = "Item Groups";
            // 
            // tvStore
            // 
            this.tvStore.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tvStore.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.tvStore.Appearance.FocusedRow.BorderColor = System.Drawing.Color.Black;
            this.tvStore.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tvStore.Appearance.FocusedRow.Options.UseBackColor = true;
            this.tvStore.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.tvStore.Appearance.FocusedRow.Options.UseFont = true;
            this.tvStore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvStore.FixedLineWidth = 3;
            this.tvStore.HorzScrollStep = 4;
            this.tvStore.Location = new System.Drawing.Point(0, 0);
            this.tvStore.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tvStore.MinWidth = 27;
            this.tvStore.Name = "tvStore";
            this.tvStore.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.tvStore.OptionsClipboard.CopyNodeHierarchy = DevExpress.Utils.DefaultBoolean.True;
            this.tvStore.SelectImageList = this.imageCollection1;
            this.tvStore.Size = new System.Drawing.Size(1151, 348);
            this.tvStore.TabIndex = 7;
            this.tvStore.TreeLevelWidth = 24;
            this.tvStore.GetStateImage += new DevExpress.XtraTreeList.GetStateImageEventHandler(this.tvStore_GetStateImage_1);
            this.tvStore.GetSelectImage += new DevExpress.XtraTreeList.GetSelectImageEventHandler(this.tvStore_GetSelectImage);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.InsertGalleryImage("Page.png", "images/alignment/contentarrangeincolums_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/alignment/contentarrangeincolums_16x16.png"), 0);
            this.imageCollection1.Images.SetKeyName(0, "Page.png");
            this.imageCollection1.InsertGalleryImage("Group.png", "images/grid/cards_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/grid/cards_16x16.png"), 1);
            this.imageCollection1.Images.SetKeyName(1, "Group.png");
            this.imageCollection1.InsertGalleryImage("barItem.png", "office2013/actions/squeeze_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("office2013/actions/squeeze_16x16.png"), 2);
            this.imageCollection1.Images.SetKeyName(2, "barItem.png");
            // 
            // frmDiscount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1153, 428);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.tsDiscount);
            this.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Name = "frmDiscount";
            this.Text = "Discount";
            this.Load += new System.EventHandler(this.frmDiscount_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cbDiscountType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabInfo.ResumeLayout(false);
            this.tabInfo.PerformLayout();
            this.tabItemGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tvStore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private WinControls.WinToolStripItm tsDiscount;
        private WinControls.WinTextBox tbCode;
        private WinControls.WinTextBox tbNumber;
        private WinControls.WinTextBox tbEnglishName;
        private WinControls.WinTextBox tbLocalName;
        private WinControls.WinLookUpEdit cbDiscountType;
        private WinControls.WinTextBox tbAmount;
        private WinControls.WinTextBox tbPercentage;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tabInfo;
        private DevExpress.XtraTab.XtraTabPage tabItemGroup;
        private DevExpress.XtraTreeList.TreeList tvStore;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private WinControls.WinCheckBox cbApprovalNeeded;
    }
}
