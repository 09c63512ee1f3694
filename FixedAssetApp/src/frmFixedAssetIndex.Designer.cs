namespace FixedAssetApp
{
    partial class frmFixedAssetIndex
    {
        private System.ComponentModel.IContainer components = null;
        private WinControls.WinToolStripIndex tsFixedAssetIndex;
        private System.Windows.Forms.TreeView tvFixedAssetIndex;
        private DevExpress.XtraGrid.GridControl gcFixedAssetIndex;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFixedAsset;
        private System.Windows.Forms.ImageList imageList1;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFixedAssetIndex));
            this.tsFixedAssetIndex = new WinControls.WinToolStripIndex(this.components);
            this.tvFixedAssetIndex = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.gcFixedAssetIndex = new DevExpress.XtraGrid.GridControl();
            this.gvFixedAsset = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gcFixedAssetIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFixedAsset)).BeginInit();
            this.SuspendLayout();
            //
            // tsFixedAssetIndex
            //
            this.tsFixedAssetIndex.Location = new System.Drawing.Point(0, 0);
            this.tsFixedAssetIndex.Name = "tsFixedAssetIndex";
            this.tsFixedAssetIndex.Size = new System.Drawing.Size(846, 38);
            this.tsFixedAssetIndex.TabIndex = 0;
            this.tsFixedAssetIndex.Text = "winToolStripIndex1";
            this.tsFixedAssetIndex.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsFixedAssetIndex_ItemClicked);
            //
            // tvFixedAssetIndex
            //
            this.tvFixedAssetIndex.Dock = System.Windows.Forms.DockStyle.Left;
            this.tvFixedAssetIndex.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tvFixedAssetIndex.ImageIndex = 0;
            this.tvFixedAssetIndex.ImageList = this.imageList1;
            this.tvFixedAssetIndex.Location = new System.Drawing.Point(0, 38);
            this.tvFixedAssetIndex.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tvFixedAssetIndex.Name = "tvFixedAssetIndex";
            this.tvFixedAssetIndex.SelectedImageIndex = 0;
            this.tvFixedAssetIndex.Size = new System.Drawing.Size(247, 526);
            this.tvFixedAssetIndex.TabIndex = 1;
            this.tvFixedAssetIndex.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvFixedAssetIndex_AfterSelect);
            //
            // imageList1
            //
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Build_32x32.png");
            //
            // gcFixedAssetIndex
            //
            this.gcFixedAssetIndex.Dock = System.Windows.Forms.DockStyle.Fill;
            //
            // gcFixedAssetIndex.EmbeddedNavigator
            //
            this.gcFixedAssetIndex.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gcFixedAssetIndex.Location = new System.Drawing.Point(247, 38);
            this.gcFixedAssetIndex.MainView = this.gvFixedAsset;
            this.gcFixedAssetIndex.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gcFixedAssetIndex.Name = "gcFixedAssetIndex";
            this.gcFixedAssetIndex.Size = new System.Drawing.Size(599, 526);
            this.gcFixedAssetIndex.TabIndex = 2;
            this.gcFixedAssetIndex.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvFixedAsset});
            this.gcFixedAssetIndex.DoubleClick += new System.EventHandler(this.gcFixedAssetIndex_DoubleClick);
            //
            // gvFixedAsset
            //
            this.gvFixedAsset.DetailHeight = 404;
            this.gvFixedAsset.GridControl = this.gcFixedAssetIndex;
            this.gvFixedAsset.Name = "gvFixedAsset";
            //
            // gvFixedAsset.OptionsEditForm
            //
            this.gvFixedAsset.OptionsEditForm.PopupEditFormWidth = 933;
            this.gvFixedAsset.CalcRowHeight += new DevExpress.XtraGrid.Views.Grid.RowHeightEventHandler(this.gvFixedAsset_CalcRowHeight);
            //
            // frmFixedAssetIndex
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(846, 564);
            this.Controls.Add(this.gcFixedAssetIndex);
            this.Controls.Add(this.tvFixedAssetIndex);
            this.Controls.Add(this.tsFixedAssetIndex);
            this.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.Name = "frmFixedAssetIndex";
            this.Text = "Fixed Asset List";
            this.Load += new System.EventHandler(this.frmFixedAssetIndex_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcFixedAssetIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFixedAsset)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
