namespace FixedAssetApp
{
    partial class frmAmortizationIndex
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAmortizationIndex));
            this.tsAmortizationIndex = new WinControls.WinToolStripIndex(this.components);
            this.tvAmortizationIndex = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.gcAmortizationIndex = new DevExpress.XtraGrid.GridControl();
            this.gvAmortizationIndex = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gcAmortizationIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAmortizationIndex)).BeginInit();
            this.SuspendLayout();
            // 
            // tsAmortizationIndex
            // 
            this.tsAmortizationIndex.Location = new System.Drawing.Point(0, 0);
            this.tsAmortizationIndex.Name = "tsAmortizationIndex";
            this.tsAmortizationIndex.Size = new System.Drawing.Size(725, 38);
            this.tsAmortizationIndex.TabIndex = 0;
            this.tsAmortizationIndex.Text = "winToolStripIndex1";
            this.tsAmortizationIndex.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsFixedAssetIndex_ItemClicked);
            // 
            // tvAmortizationIndex
            // 
            this.tvAmortizationIndex.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tvAmortizationIndex.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tvAmortizationIndex.ImageIndex = 0;
            this.tvAmortizationIndex.ImageList = this.imageList1;
            this.tvAmortizationIndex.Location = new System.Drawing.Point(0, 42);
            this.tvAmortizationIndex.Name = "tvAmortizationIndex";
            this.tvAmortizationIndex.SelectedImageIndex = 0;
            this.tvAmortizationIndex.Size = new System.Drawing.Size(212, 435);
            this.tvAmortizationIndex.TabIndex = 1;
            this.tvAmortizationIndex.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvFixedAssetIndex_AfterSelect);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Build_32x32.png");
            // 
            // gcAmortizationIndex
            // 
            this.gcAmortizationIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcAmortizationIndex.Location = new System.Drawing.Point(218, 42);
            this.gcAmortizationIndex.MainView = this.gvAmortizationIndex;
            this.gcAmortizationIndex.Name = "gcAmortizationIndex";
            this.gcAmortizationIndex.Size = new System.Drawing.Size(508, 435);
            this.gcAmortizationIndex.TabIndex = 2;
            this.gcAmortizationIndex.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAmortizationIndex});
            this.gcAmortizationIndex.DoubleClick += new System.EventHandler(this.gcFixedAssetIndex_DoubleClick);
            // 
            // gvAmortizationIndex
            // 
            this.gvAmortizationIndex.GridControl = this.gcAmortizationIndex;
            this.gvAmortizationIndex.Name = "gvAmortizationIndex";
            this.gvAmortizationIndex.CalcRowHeight += new DevExpress.XtraGrid.Views.Grid.RowHeightEventHandler(this.gvFixedAsset_CalcRowHeight);
            // 
            // frmAmortizationIndex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(725, 489);
            this.Controls.Add(this.gcAmortizationIndex);
            this.Controls.Add(this.tvAmortizationIndex);
            this.Controls.Add(this.tsAmortizationIndex);
            this.Name = "frmAmortizationIndex";
            this.Text = "Expenses and Revenue List";
            this.Load += new System.EventHandler(this.frmFixedAssetIndex_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcAmortizationIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAmortizationIndex)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private WinControls.WinToolStripIndex tsAmortizationIndex;
        private System.Windows.Forms.TreeView tvAmortizationIndex;
        private DevExpress.XtraGrid.GridControl gcAmortizationIndex;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAmortizationIndex;
        private System.Windows.Forms.ImageList imageList1;
    }
}
