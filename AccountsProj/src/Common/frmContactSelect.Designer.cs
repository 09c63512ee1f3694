namespace AccountsProj.Common
{
    partial class frmContactSelect
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraGrid.GridControl gcSelect;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSelect;
        private WinControls.WinTextBox tbSearch;
        private WinControls.WinButton wbSearch;
        private DevExpress.XtraEditors.SimpleButton btnAddNew;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmContactSelect));
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.gcSelect = new DevExpress.XtraGrid.GridControl();
            this.gvSelect = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tbSearch = new WinControls.WinTextBox(this.components);
            this.wbSearch = new WinControls.WinButton();
            this.btnAddNew = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSelect)).BeginInit();
            this.SuspendLayout();
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnAdd.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnAdd.ImageOptions.Image");
            this.btnAdd.Location = new System.Drawing.Point(471, 3);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(40, 34);
            this.btnAdd.TabIndex = 12;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // gcSelect
            // 
            this.gcSelect.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
                | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gcSelect.Location = new System.Drawing.Point(0, 39);
            this.gcSelect.MainView = this.gvSelect;
            this.gcSelect.Name = "gcSelect";
            this.gcSelect.Size = new System.Drawing.Size(511, 379);
            this.gcSelect.TabIndex = 11;
            this.gcSelect.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvSelect });
            // 
            // gvSelect
            // 
            this.gvSelect.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvSelect.GridControl = this.gcSelect;
            this.gvSelect.Name = "gvSelect";
            this.gvSelect.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvSelect_KeyDown);
            this.gvSelect.DoubleClick += new System.EventHandler(this.gvSelect_DoubleClick);
            // 
            // tbSearch
            // 
            this.tbSearch.DecmailRound = 2;
            this.tbSearch.Label = null;
            this.tbSearch.LabelArabic = null;
            this.tbSearch.Location = new System.Drawing.Point(106, 10);
            this.tbSearch.Name = "btnSearch";
            this.tbSearch.Size = new System.Drawing.Size(270, 20);
            this.tbSearch.TabIndex = 9;
            this.tbSearch.TextChanged += new System.EventHandler(this.tbSearch_TextChanged);
            // 
            // wbSearch
            // 
            this.wbSearch.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.wbSearch.BackColorLight = System.Drawing.Color.White;
            this.wbSearch.BtnShape = WinControls.emunType.BtnShape.Rectangle;
            this.wbSearch.BtnStyle = WinControls.emunType.XPStyle.Default;
            this.wbSearch.Location = new System.Drawing.Point(8, 10);
            this.wbSearch.Name = "wbSearch";
            this.wbSearch.Size = new System.Drawing.Size(75, 23);
            this.wbSearch.TabIndex = 10;
            this.wbSearch.Text = "Search";
            this.wbSearch.UseVisualStyleBackColor = true;
            this.wbSearch.Click += new System.EventHandler(this.wbSearch_Click);
            // 
            // btnAddNew
            // 
            this.btnAddNew.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnAddNew.ImageOptions.Image");
            this.btnAddNew.Location = new System.Drawing.Point(427, 3);
            this.btnAddNew.Name = "btnAddNew";
            this.btnAddNew.Size = new System.Drawing.Size(38, 34);
            this.btnAddNew.TabIndex = 13;
            this.btnAddNew.Click += new System.EventHandler(this.btnAddNew_Click);
            // 
            // frmContactSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(514, 420);
            this.Controls.Add(this.btnAddNew);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.gcSelect);
            this.Controls.Add(this.tbSearch);
            this.Controls.Add(this.wbSearch);
            this.Name = "frmContactSelect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Contac Select";
            this.Load += new System.EventHandler(this.frmContactSelect_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSelect)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
