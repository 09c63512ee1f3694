namespace AppServer.DashBoard
{
    partial class frmMenuIndex
    {
        private System.ComponentModel.IContainer components = null;
        private WinControls.WinToolStripIndex tsMenuIndex;
        private DevExpress.XtraTreeList.TreeList treeListMenu;
        private DevExpress.Utils.ImageCollection imageCollection1;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMenuIndex));
            this.tsMenuIndex = new WinControls.WinToolStripIndex(this.components);
            this.treeListMenu = new DevExpress.XtraTreeList.TreeList();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.treeListMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // tsMenuIndex
            // 
            this.tsMenuIndex.Location = new System.Drawing.Point(0, 0);
            this.tsMenuIndex.Name = "tsMenuIndex";
            this.tsMenuIndex.Size = new System.Drawing.Size(962, 38);
            this.tsMenuIndex.TabIndex = 6;
            this.tsMenuIndex.Text = "winToolStripIndex1";
            this.tsMenuIndex.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsMenuIndex_ItemClicked);
            // 
            // treeListMenu
            // 
            this.treeListMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListMenu.Location = new System.Drawing.Point(0, 38);
            this.treeListMenu.Name = "treeListMenu";
            this.treeListMenu.Size = new System.Drawing.Size(962, 493);
            this.treeListMenu.StateImageList = this.imageCollection1;
            this.treeListMenu.TabIndex = 7;
            this.treeListMenu.GetStateImage += new DevExpress.XtraTreeList.GetStateImageEventHandler(this.treeListMenu_GetStateImage);
            this.treeListMenu.GetSelectImage += new DevExpress.XtraTreeList.GetSelectImageEventHandler(this.treeListMenu_GetSelectImage);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageSize = new System.Drawing.Size(32, 32);
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "open_32x32.png");
            this.imageCollection1.Images.SetKeyName(1, "selectall_32x32.png");
            this.imageCollection1.Images.SetKeyName(2, "next_32x32.png");
            // 
            // frmMenuIndex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(962, 531);
            this.Controls.Add(this.treeListMenu);
            this.Controls.Add(this.tsMenuIndex);
            this.Name = "frmMenuIndex";
            this.Text = "Menu Index";
            this.Load += new System.EventHandler(this.frmMenuIndex_Load);
            ((System.ComponentModel.ISupportInitialize)(this.treeListMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
