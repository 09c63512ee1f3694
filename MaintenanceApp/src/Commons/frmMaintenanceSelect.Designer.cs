namespace MaintenanceApp.Commons;

partial class frmMaintenanceSelect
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

    #region Component Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMaintenanceSelect));
        this.wgSearch = new WinControls.WinGrouper();
        this.btnAddNew = new DevExpress.XtraEditors.SimpleButton();
        this.flyoutPanel1 = new DevExpress.Utils.FlyoutPanel();
        this.flyoutPanelControl1 = new DevExpress.Utils.FlyoutPanelControl();
        this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
        this.tbPurchasePrice = new DevExpress.XtraEditors.TextEdit();
        this.tblastentryPrice = new DevExpress.XtraEditors.TextEdit();
        this.tbCostPrice = new DevExpress.XtraEditors.TextEdit();
        this.tbSalePrice = new DevExpress.XtraEditors.TextEdit();
        this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
        this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
        this.lSalePrice = new DevExpress.XtraLayout.LayoutControlItem();
        this.lCostPrice = new DevExpress.XtraLayout.LayoutControlItem();
        this.lLastentryPrice = new DevExpress.XtraLayout.LayoutControlItem();
        this.lPurchasePrice = new DevExpress.XtraLayout.LayoutControlItem();
        this.gcSelect = new DevExpress.XtraGrid.GridControl();
        this.gvSelect = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
        this.tbSearch = new WinControls.WinTextBox(components);
        this.wbSearch = new WinControls.WinButton();
        this.wgSearch.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.flyoutPanel1)).BeginInit();
        this.flyoutPanel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl1)).BeginInit();
        this.flyoutPanelControl1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
        this.layoutControl1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.tbPurchasePrice.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.tblastentryPrice.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbCostPrice.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbSalePrice.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lSalePrice)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lCostPrice)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lLastentryPrice)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lPurchasePrice)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gcSelect)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gvSelect)).BeginInit();
        this.SuspendLayout();
        //
        // wgSearch
        //
        this.wgSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                    | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.wgSearch.BackgroundColor = System.Drawing.Color.White;
        this.wgSearch.BackgroundGradientColor = System.Drawing.Color.White;
        this.wgSearch.BackgroundGradientMode = WinControls.WinGrouper.GroupBoxGradientMode.Vertical;
        this.wgSearch.BorderColor = System.Drawing.Color.Black;
        this.wgSearch.BorderThickness = 1F;
        this.wgSearch.Controls.Add(this.btnAddNew);
        this.wgSearch.Controls.Add(this.flyoutPanel1);
        this.wgSearch.Controls.Add(this.btnAdd);
        this.wgSearch.Controls.Add(this.gcSelect);
        this.wgSearch.Controls.Add(this.tbSearch);
        this.wgSearch.Controls.Add(this.wbSearch);
        this.wgSearch.CustomGroupBoxColor = System.Drawing.Color.White;
        this.wgSearch.GroupImage = null;
        this.wgSearch.GroupTitle = "Search";
        this.wgSearch.Location = new System.Drawing.Point(1, 0);
        this.wgSearch.Name = "wgSearch";
        this.wgSearch.Padding = new System.Windows.Forms.Padding(20);
        this.wgSearch.PaintGroupBox = false;
        this.wgSearch.RoundCorners = 10;
        this.wgSearch.ShadowColor = System.Drawing.Color.DarkGray;
        this.wgSearch.ShadowControl = false;
        this.wgSearch.ShadowThickness = 3;
        this.wgSearch.Size = new System.Drawing.Size(463, 439);
        this.wgSearch.TabIndex = 351;
        //
        // btnAddNew
        //
        this.btnAddNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.btnAddNew.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAddNew.ImageOptions.Image")));
        this.btnAddNew.Location = new System.Drawing.Point(369, 12);
        this.btnAddNew.Name = "btnAddNew";
        this.btnAddNew.Size = new System.Drawing.Size(38, 34);
        this.btnAddNew.TabIndex = 354;
        this.btnAddNew.Visible = false;
        this.btnAddNew.Click += new System.EventHandler(this.btnAddNew_Click);
        //
        // flyoutPanel1
        //
        this.flyoutPanel1.Controls.Add(this.flyoutPanelControl1);
        this.flyoutPanel1.Location = new System.Drawing.Point(11, 86);
        this.flyoutPanel1.Name = "flyoutPanel1";
        this.flyoutPanel1.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.Bottom;
        this.flyoutPanel1.Options.CloseOnOuterClick = true;
        this.flyoutPanel1.OwnerControl = this.gcSelect;
        this.flyoutPanel1.Size = new System.Drawing.Size(429, 166);
        this.flyoutPanel1.TabIndex = 352;
        //
        // flyoutPanelControl1
        //
        this.flyoutPanelControl1.Controls.Add(this.layoutControl1);
        this.flyoutPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.flyoutPanelControl1.FlyoutPanel = this.flyoutPanel1;
        this.flyoutPanelControl1.Location = new System.Drawing.Point(0, 0);
        this.flyoutPanelControl1.Name = "flyoutPanelControl1";
        this.flyoutPanelControl1.Size = new System.Drawing.Size(429, 166);
        this.flyoutPanelControl1.TabIndex = 0;
        //
        // layoutControl1
        //
        this.layoutControl1.Controls.Add(this.tbPurchasePrice);
        this.layoutControl1.Controls.Add(this.tblastentryPrice);
        this.layoutControl1.Controls.Add(this.tbCostPrice);
        this.layoutControl1.Controls.Add(this.tbSalePrice);
        this.layoutControl1.Location = new System.Drawing.Point(-3, 1);
        this.layoutControl1.Margin = new System.Windows.Forms.Padding(0);
        this.layoutControl1.Name = "layoutControl1";
        this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(767, 63, 650, 400);
        this.layoutControl1.Root = this.Root;
        this.layoutControl1.Size = new System.Drawing.Size(560, 70);
        this.layoutControl1.TabIndex = 57;
        this.layoutControl1.Text = "layoutControl1";
        //
        // tbPurchasePrice
        //
        this.tbPurchasePrice.Location = new System.Drawing.Point(368, 13);
        this.tbPurchasePrice.Name = "tbPurchasePrice";
        this.tbPurchasePrice.Size = new System.Drawing.Size(180, 20);
        this.tbPurchasePrice.StyleController = this.layoutControl1;
        this.tbPurchasePrice.TabIndex = 63;
        //
        // tblastentryPrice
        //
        this.tblastentryPrice.Location = new System.Drawing.Point(368, 37);
        this.tblastentryPrice.Name = "tblastentryPrice";
        this.tblastentryPrice.Size = new System.Drawing.Size(180, 20);
        this.tblastentryPrice.StyleController = this.layoutControl1;
        this.tblastentryPrice.TabIndex = 63;
        //
        // tbCostPrice
        //
        this.tbCostPrice.Location = new System.Drawing.Point(99, 37);
        this.tbCostPrice.Name = "tbCostPrice";
        this.tbCostPrice.Size = new System.Drawing.Size(178, 20);
        this.tbCostPrice.StyleController = this.layoutControl1;
        this.tbCostPrice.TabIndex = 63;
        //
        // tbSalePrice
        //
        this.tbSalePrice.Location = new System.Drawing.Point(99, 12);
        this.tbSalePrice.Name = "tbSalePrice";
        this.tbSalePrice.Size = new System.Drawing.Size(178, 20);
        this.tbSalePrice.StyleController = this.layoutControl1;
        this.tbSalePrice.TabIndex = 63;
        //
        // Root
        //
        this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
        this.Root.GroupBordersVisible = false;
        this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.simpleSeparator1,
            this.lSalePrice,
            this.lCostPrice,
            this.lLastentryPrice,
            this.lPurchasePrice});
        this.Root.Name = "Root";
        this.Root.Size = new System.Drawing.Size(560, 70);
        this.Root.TextVisible = false;
        //
        // simpleSeparator1
        //
        this.simpleSeparator1.AllowHotTrack = false;
        this.simpleSeparator1.Location = new System.Drawing.Point(269, 0);
        this.simpleSeparator1.Name = "simpleSeparator1";
        this.simpleSeparator1.Size = new System.Drawing.Size(271, 1);
        //
        // lSalePrice
        //
        this.lSalePrice.Control = this.tbSalePrice;
        this.lSalePrice.Location = new System.Drawing.Point(0, 0);
        this.lSalePrice.Name = "lSalePrice";
        this.lSalePrice.Size = new System.Drawing.Size(269, 25);
        this.lSalePrice.Text = "Sale Price";
        this.lSalePrice.TextSize = new System.Drawing.Size(75, 13);
        //
        // lCostPrice
        //
        this.lCostPrice.Control = this.tbCostPrice;
        this.lCostPrice.Location = new System.Drawing.Point(0, 25);
        this.lCostPrice.Name = "lCostPrice";
        this.lCostPrice.Size = new System.Drawing.Size(269, 25);
        this.lCostPrice.Text = "Cost Price";
        this.lCostPrice.TextSize = new System.Drawing.Size(75, 13);
        //
        // lLastentryPrice
        //
        this.lLastentryPrice.Control = this.tblastentryPrice;
        this.lLastentryPrice.Location = new System.Drawing.Point(269, 25);
        this.lLastentryPrice.Name = "lLastentryPrice";
        this.lLastentryPrice.Size = new System.Drawing.Size(271, 25);
        this.lLastentryPrice.Text = "Last entry Price";
        this.lLastentryPrice.TextSize = new System.Drawing.Size(75, 13);
        //
        // lPurchasePrice
        //
        this.lPurchasePrice.Control = this.tbPurchasePrice;
        this.lPurchasePrice.Location = new System.Drawing.Point(269, 1);
        this.lPurchasePrice.Name = "lPurchasePrice";
        this.lPurchasePrice.Size = new System.Drawing.Size(271, 24);
        this.lPurchasePrice.Text = "Purchase Price";
        this.lPurchasePrice.TextSize = new System.Drawing.Size(75, 13);
        //
        // gcSelect
        //
        this.gcSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                    | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.gcSelect.Location = new System.Drawing.Point(0, 74);
        this.gcSelect.MainView = this.gvSelect;
        this.gcSelect.Name = "gcSelect";
        this.gcSelect.Size = new System.Drawing.Size(463, 364);
        this.gcSelect.TabIndex = 6;
        this.gcSelect.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSelect});
        this.gcSelect.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gcSelect_KeyDown);
        //
        // gvSelect
        //
        this.gvSelect.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
        this.gvSelect.GridControl = this.gcSelect;
        this.gvSelect.Name = "gvSelect";
        this.gvSelect.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvSelect_RowStyle);
        this.gvSelect.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvSelect_FocusedRowChanged);
        this.gvSelect.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvSelect_KeyDown);
        this.gvSelect.Click += new System.EventHandler(this.gvSelect_Click);
        this.gvSelect.DoubleClick += new System.EventHandler(this.gvSelect_DoubleClick);
        //
        // btnAdd
        //
        this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.btnAdd.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.ImageOptions.Image")));
        this.btnAdd.Location = new System.Drawing.Point(413, 12);
        this.btnAdd.Name = "btnAdd";
        this.btnAdd.Size = new System.Drawing.Size(40, 34);
        this.btnAdd.TabIndex = 8;
        this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
        //
        // tbSearch
        //
        this.tbSearch.DecmailRound = 2;
        this.tbSearch.DelayedTextChangedTimeout = 0;
        this.tbSearch.IsDecmailRound = false;
        this.tbSearch.Label = null;
        this.tbSearch.LabelArabic = null;
        this.tbSearch.Location = new System.Drawing.Point(98, 48);
        this.tbSearch.Name = "tbSearch";
        this.tbSearch.Size = new System.Drawing.Size(270, 20);
        this.tbSearch.TabIndex = 0;
        this.tbSearch.TextChanged += new System.EventHandler(this.tbSearch_TextChanged);
        this.tbSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbSearch_KeyDown);
        //
        // wbSearch
        //
        this.wbSearch.AdjustImageLocation = new System.Drawing.Point(0, 0);
        this.wbSearch.BackColorLight = System.Drawing.Color.White;
        this.wbSearch.BtnShape = WinControls.emunType.BtnShape.Rectangle;
        this.wbSearch.BtnStyle = WinControls.emunType.XPStyle.Silver;
        this.wbSearch.Location = new System.Drawing.Point(0, 48);
        this.wbSearch.Name = "wbSearch";
        this.wbSearch.Size = new System.Drawing.Size(75, 23);
        this.wbSearch.TabIndex = 2;
        this.wbSearch.Text = "Search";
        this.wbSearch.UseVisualStyleBackColor = true;
        this.wbSearch.Click += new System.EventHandler(this.wbSearch_Click);
        //
        // frmMaintenanceSelect
        //
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(465, 440);
        this.Controls.Add(this.wgSearch);
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "frmMaintenanceSelect";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "Select";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSelect_FormClosing);
        this.Load += new System.EventHandler(this.frmSelect_Load);
        this.wgSearch.ResumeLayout(false);
        this.wgSearch.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.flyoutPanel1)).EndInit();
        this.flyoutPanel1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl1)).EndInit();
        this.flyoutPanelControl1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
        this.layoutControl1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.tbPurchasePrice.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tblastentryPrice.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbCostPrice.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tbSalePrice.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lSalePrice)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lCostPrice)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lLastentryPrice)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lPurchasePrice)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gcSelect)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gvSelect)).EndInit();
        this.ResumeLayout(false);

    }

    #endregion

    private WinControls.WinButton wbSearch;
    private WinControls.WinTextBox tbSearch;
    private WinControls.WinGrouper wgSearch;
    private DevExpress.XtraGrid.GridControl gcSelect;
    private DevExpress.XtraGrid.Views.Grid.GridView gvSelect;
    private DevExpress.XtraEditors.SimpleButton btnAdd;
    private DevExpress.Utils.FlyoutPanel flyoutPanel1;
    private DevExpress.Utils.FlyoutPanelControl flyoutPanelControl1;
    private DevExpress.XtraLayout.LayoutControl layoutControl1;
    private DevExpress.XtraEditors.TextEdit tbPurchasePrice;
    private DevExpress.XtraEditors.TextEdit tblastentryPrice;
    private DevExpress.XtraEditors.TextEdit tbCostPrice;
    private DevExpress.XtraEditors.TextEdit tbSalePrice;
    private DevExpress.XtraLayout.LayoutControlGroup Root;
    private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
    private DevExpress.XtraLayout.LayoutControlItem lSalePrice;
    private DevExpress.XtraLayout.LayoutControlItem lCostPrice;
    private DevExpress.XtraLayout.LayoutControlItem lLastentryPrice;
    private DevExpress.XtraLayout.LayoutControlItem lPurchasePrice;
    private DevExpress.XtraEditors.SimpleButton btnAddNew;
}
