namespace RealEstateApp.Leases
{
    partial class frmLeaseSelect
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton btnSelect;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraGrid.GridControl gcRealEstateUnits;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRealEstateUnits;
        private System.Windows.Forms.TreeView tvRealEstate;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLeaseSelect));
            this.btnSelect = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.gcRealEstateUnits = new DevExpress.XtraGrid.GridControl();
            this.gvRealEstateUnits = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tvRealEstate = new System.Windows.Forms.TreeView();
            ((System.ComponentModel.ISupportInitialize)(this.gcRealEstateUnits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRealEstateUnits)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSelect
            // 
            this.btnSelect.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSelect.ImageOptions.Image")));
            this.btnSelect.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnSelect.Location = new System.Drawing.Point(0, 1);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(48, 46);
            this.btnSelect.TabIndex = 0;
            this.btnSelect.Text = "simpleButton1";
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnClose
            // 
            this.btnClose.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.ImageOptions.Image")));
            this.btnClose.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnClose.Location = new System.Drawing.Point(54, 1);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(48, 46);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "simpleButton1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // gcRealEstateUnits
            // 
            this.gcRealEstateUnits.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcRealEstateUnits.Location = new System.Drawing.Point(267, 52);
            this.gcRealEstateUnits.MainView = this.gvRealEstateUnits;
            this.gcRealEstateUnits.Name = "gcRealEstateUnits";
            this.gcRealEstateUnits.Size = new System.Drawing.Size(478, 441);
            this.gcRealEstateUnits.TabIndex = 4;
            this.gcRealEstateUnits.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRealEstateUnits});
            // 
            // gvRealEstateUnits
            // 
            this.gvRealEstateUnits.GridControl = this.gcRealEstateUnits;
            this.gvRealEstateUnits.Name = "gvRealEstateUnits";
            this.gvRealEstateUnits.CalcRowHeight += new DevExpress.XtraGrid.Views.Grid.RowHeightEventHandler(this.gvRealEstateUnits_CalcRowHeight);
            this.gvRealEstateUnits.DoubleClick += new System.EventHandler(this.gvRealEstateUnits_DoubleClick);
            // 
            // tvRealEstate
            // 
            this.tvRealEstate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tvRealEstate.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tvRealEstate.HotTracking = true;
            this.tvRealEstate.Location = new System.Drawing.Point(1, 52);
            this.tvRealEstate.Name = "tvRealEstate";
            this.tvRealEstate.Size = new System.Drawing.Size(260, 441);
            this.tvRealEstate.TabIndex = 3;
            this.tvRealEstate.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvRealEstate_AfterSelect);
            // 
            // frmLeaseSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(749, 505);
            this.Controls.Add(this.gcRealEstateUnits);
            this.Controls.Add(this.tvRealEstate);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSelect);
            this.Name = "frmLeaseSelect";
            this.Text = "Units Select";
            this.Load += new System.EventHandler(this.frmLeaseSelect_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcRealEstateUnits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRealEstateUnits)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
