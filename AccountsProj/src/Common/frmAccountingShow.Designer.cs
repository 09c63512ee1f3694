namespace AccountsProj.Common
{
    partial class frmAccountingShow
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAccountingShow));
            this.wgSearch = new WinControls.WinGrouper();
            this.cbKind = new WinControls.WinLookUpEdit();
            this.btnEdit = new System.Windows.Forms.PictureBox();
            this.btnNew = new System.Windows.Forms.PictureBox();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.gcSelect = new DevExpress.XtraGrid.GridControl();
            this.gvSelect = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tbSearch = new WinControls.WinTextBox(this.components);
            this.wbSearch = new WinControls.WinButton();
            this.wgSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbKind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNew)).BeginInit();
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
            this.wgSearch.BackgroundGradientMode = WinControls.WinGrouper.GroupBoxGradientMode.None;
            this.wgSearch.BorderColor = System.Drawing.Color.Black;
            this.wgSearch.BorderThickness = 1F;
            this.wgSearch.Controls.Add(this.cbKind);
            this.wgSearch.Controls.Add(this.btnEdit);
            this.wgSearch.Controls.Add(this.btnNew);
            this.wgSearch.Controls.Add(this.btnAdd);
            this.wgSearch.Controls.Add(this.gcSelect);
            this.wgSearch.Controls.Add(this.tbSearch);
            this.wgSearch.Controls.Add(this.wbSearch);
            this.wgSearch.CustomGroupBoxColor = System.Drawing.Color.White;
            this.wgSearch.GroupImage = null;
            this.wgSearch.GroupTitle = "Search";
            this.wgSearch.Location = new System.Drawing.Point(1, 0);
            this.wgSearch.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.wgSearch.Name = "wgSearch";
            this.wgSearch.Padding = new System.Windows.Forms.Padding(23);
            this.wgSearch.PaintGroupBox = false;
            this.wgSearch.RoundCorners = 10;
            this.wgSearch.ShadowColor = System.Drawing.Color.DarkGray;
            this.wgSearch.ShadowControl = false;
            this.wgSearch.ShadowThickness = 3;
            this.wgSearch.Size = new System.Drawing.Size(540, 507);
            this.wgSearch.TabIndex = 351;
            // 
            // cbKind
            // 
            this.cbKind.IsFinancialYear = false;
            this.cbKind.IsTaxPeriod = false;
            this.cbKind.Label = "Kind";
            this.cbKind.LabelArabic = "النوع";
            this.cbKind.Location = new System.Drawing.Point(114, 31);
            this.cbKind.Name = "cbKind";
            this.cbKind.NullType = WinControls.WinLookUpEdit.NullTypes.None;
            this.cbKind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbKind.ShowUnselectedItem = false;
            this.cbKind.Size = new System.Drawing.Size(168, 20);
            this.cbKind.TabIndex = 12;
            this.cbKind.Visible = false;
            this.cbKind.EditValueChanged += new System.EventHandler(this.winComboBox1_SelectedIndexChanged);
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEdit.Image = global::AccountsProj.Properties.Resources.Edit_32x32;
            this.btnEdit.Location = new System.Drawing.Point(416, 14);
            this.btnEdit.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(35, 40);
            this.btnEdit.TabIndex = 10;
            this.btnEdit.TabStop = false;
            this.btnEdit.Visible = false;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnNew
            // 
            this.btnNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNew.Image = global::AccountsProj.Properties.Resources.AddFile_32x32;
            this.btnNew.Location = new System.Drawing.Point(453, 17);
            this.btnNew.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(35, 37);
            this.btnNew.TabIndex = 10;
            this.btnNew.TabStop = false;
            this.btnNew.Visible = false;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.ImageOptions.Image")));
            this.btnAdd.Location = new System.Drawing.Point(490, 14);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(47, 39);
            this.btnAdd.TabIndex = 8;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // gcSelect
            // 
            this.gcSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcSelect.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gcSelect.Location = new System.Drawing.Point(0, 90);
            this.gcSelect.MainView = this.gvSelect;
            this.gcSelect.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gcSelect.Name = "gcSelect";
            this.gcSelect.Size = new System.Drawing.Size(540, 420);
            this.gcSelect.TabIndex = 6;
            this.gcSelect.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSelect});
            this.gcSelect.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gcSelect_KeyDown);
            // 
            // gvSelect
            // 
            this.gvSelect.DetailHeight = 404;
            this.gvSelect.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvSelect.GridControl = this.gcSelect;
            this.gvSelect.Name = "gvSelect";
            this.gvSelect.OptionsEditForm.PopupEditFormWidth = 933;
            this.gvSelect.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvSelect_KeyDown);
            this.gvSelect.Click += new System.EventHandler(this.gvSelect_Click);
            this.gvSelect.DoubleClick += new System.EventHandler(this.gvSelect_DoubleClick);
            // 
            // tbSearch
            // 
            this.tbSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbSearch.DecmailRound = 2;
            this.tbSearch.DelayedTextChangedTimeout = 0;
            this.tbSearch.IsDecmailRound = false;
            this.tbSearch.Label = null;
            this.tbSearch.LabelArabic = null;
            this.tbSearch.Location = new System.Drawing.Point(114, 60);
            this.tbSearch.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbSearch.Name = "tbSearch";
            this.tbSearch.Size = new System.Drawing.Size(422, 23);
            this.tbSearch.TabIndex = 0;
            this.tbSearch.TextChanged += new System.EventHandler(this.tbSearch_TextChanged);
            this.tbSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbSearch_KeyDown);
            // 
            // wbSearch
            // 
            this.wbSearch.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.wbSearch.BackColorLight = System.Drawing.Color.White;
            this.wbSearch.BtnShape = WinControls.emunType.BtnShape.Rectangle;
            this.wbSearch.BtnStyle = WinControls.emunType.XPStyle.Default;
            this.wbSearch.Location = new System.Drawing.Point(0, 60);
            this.wbSearch.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.wbSearch.Name = "wbSearch";
            this.wbSearch.Size = new System.Drawing.Size(88, 27);
            this.wbSearch.TabIndex = 2;
            this.wbSearch.Text = "Search";
            this.wbSearch.UseVisualStyleBackColor = true;
            this.wbSearch.Click += new System.EventHandler(this.wbSearch_Click);
            // 
            // frmAccountingShow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(542, 508);
            this.Controls.Add(this.wgSearch);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAccountingShow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Select";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSelect_FormClosing);
            this.Load += new System.EventHandler(this.frmSelect_Load);
            this.wgSearch.ResumeLayout(false);
            this.wgSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbKind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSelect)).EndInit();
            this.ResumeLayout(false);

        }

        private WinControls.WinButton wbSearch;
        private WinControls.WinTextBox tbSearch;
        private WinControls.WinGrouper wgSearch;
        private DevExpress.XtraGrid.GridControl gcSelect;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSelect;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private System.Windows.Forms.PictureBox btnNew;
        private System.Windows.Forms.PictureBox btnEdit;
        private WinControls.WinLookUpEdit cbKind;
    }
}
