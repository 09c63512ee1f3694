namespace AccountsProj.Accounts
{
    partial class frmAccountFinal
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAccountFinal));
            this.tvAccountFinal = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // tvAccountFinal
            // 
            this.tvAccountFinal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tvAccountFinal.ImageIndex = 0;
            this.tvAccountFinal.ImageList = this.imageList1;
            this.tvAccountFinal.Location = new System.Drawing.Point(0, 2);
            this.tvAccountFinal.Name = "tvAccountFinal";
            this.tvAccountFinal.SelectedImageIndex = 0;
            this.tvAccountFinal.Size = new System.Drawing.Size(332, 403);
            this.tvAccountFinal.TabIndex = 0;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Desktop 2.png");
            this.imageList1.Images.SetKeyName(1, "Desktop 3.png");
            this.imageList1.Images.SetKeyName(2, "Developer 2.png");
            this.imageList1.Images.SetKeyName(3, "Generic 3.png");
            this.imageList1.Images.SetKeyName(4, "iOS Icons 3.png");
            this.imageList1.Images.SetKeyName(5, "Packages 2.png");
            // 
            // frmAccountFinal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(332, 405);
            this.Controls.Add(this.tvAccountFinal);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAccountFinal";
            this.Text = "Account Final";
            this.Load += new System.EventHandler(this.frmAccountFinal_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TreeView tvAccountFinal;
        public System.Windows.Forms.ImageList imageList1;
    }
}
