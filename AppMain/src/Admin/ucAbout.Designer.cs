namespace AppMain.Admin
{
    partial class ucAbout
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucAbout));
            this.tileNavPane1 = new DevExpress.XtraBars.Navigation.TileNavPane();
            this.btnWebSite = new DevExpress.XtraBars.Navigation.NavButton();
            this.btnYoutube = new DevExpress.XtraBars.Navigation.NavButton();
            this.btnFaceBook = new DevExpress.XtraBars.Navigation.NavButton();
            this.btnTwitter = new DevExpress.XtraBars.Navigation.NavButton();
            this.btnContactUs = new DevExpress.XtraBars.Navigation.NavButton();
            this.btnUpdate = new DevExpress.XtraBars.Navigation.NavButton();
            this.btnBackup = new DevExpress.XtraBars.Navigation.NavButton();
            this.btnRestore = new DevExpress.XtraBars.Navigation.NavButton();
            this.navButton1 = new DevExpress.XtraBars.Navigation.NavButton();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane1)).BeginInit();
            this.SuspendLayout();
            // 
            // tileNavPane1
            // 
            this.tileNavPane1.Appearance.BackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.tileNavPane1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tileNavPane1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.tileNavPane1.Appearance.Options.UseBackColor = true;
            this.tileNavPane1.Appearance.Options.UseFont = true;
            this.tileNavPane1.Appearance.Options.UseForeColor = true;
            this.tileNavPane1.AppearanceHovered.BackColor = System.Drawing.Color.LightSkyBlue;
            this.tileNavPane1.AppearanceHovered.Options.UseBackColor = true;
            this.tileNavPane1.AppearanceSelected.BackColor = System.Drawing.Color.Lime;
            this.tileNavPane1.AppearanceSelected.BackColor2 = System.Drawing.Color.Chartreuse;
            this.tileNavPane1.AppearanceSelected.BorderColor = System.Drawing.Color.Black;
            this.tileNavPane1.AppearanceSelected.Options.UseBackColor = true;
            this.tileNavPane1.AppearanceSelected.Options.UseBorderColor = true;
            this.tileNavPane1.Buttons.Add(this.btnWebSite);
            this.tileNavPane1.Buttons.Add(this.btnYoutube);
            this.tileNavPane1.Buttons.Add(this.btnFaceBook);
            this.tileNavPane1.Buttons.Add(this.btnTwitter);
            this.tileNavPane1.Buttons.Add(this.btnContactUs);
            // 
            // tileNavCategory1
            // 
            this.tileNavPane1.DefaultCategory.Name = "tileNavCategory1";
            // 
            // 
            // 
            this.tileNavPane1.DefaultCategory.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            this.tileNavPane1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tileNavPane1.Location = new System.Drawing.Point(0, 0);
            this.tileNavPane1.Name = "tileNavPane1";
            this.tileNavPane1.Size = new System.Drawing.Size(687, 30);
            this.tileNavPane1.TabIndex = 6;
            this.tileNavPane1.Text = "tileNavPane1";
            // 
            // btnWebSite
            // 
            this.btnWebSite.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.btnWebSite.Caption = "WebSite";
            this.btnWebSite.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnWebSite.ImageOptions.Image")));
            this.btnWebSite.Name = "btnWebSite";
            this.btnWebSite.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.btnWebSite_ElementClick);
            // 
            // btnYoutube
            // 
            this.btnYoutube.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.btnYoutube.Caption = "Youtube";
            this.btnYoutube.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnYoutube.ImageOptions.Image")));
            this.btnYoutube.Name = "btnYoutube";
            this.btnYoutube.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.btnYoutube_ElementClick);
            // 
            // btnFaceBook
            // 
            this.btnFaceBook.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.btnFaceBook.Caption = "FaceBook";
            this.btnFaceBook.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFaceBook.ImageOptions.Image")));
            this.btnFaceBook.Name = "btnFaceBook";
            this.btnFaceBook.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.btnFaceBook_ElementClick);
            // 
            // btnTwitter
            // 
            this.btnTwitter.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.btnTwitter.Caption = null;
            this.btnTwitter.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.btnTwitter.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnTwitter.ImageOptions.Image")));
            this.btnTwitter.Name = "btnTwitter";
            this.btnTwitter.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.btnTwitter_ElementClick);
            // 
            // btnContactUs
            // 
            this.btnContactUs.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.btnContactUs.Caption = "Contact Us";
            this.btnContactUs.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnContactUs.ImageOptions.Image")));
            this.btnContactUs.Name = "btnContactUs";
            this.btnContactUs.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.btnContactUs_ElementClick);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.btnUpdate.Caption = "Update";
            this.btnUpdate.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnUpdate.ImageOptions.Image")));
            this.btnUpdate.Name = "btnUpdate";
            // 
            // btnBackup
            // 
            this.btnBackup.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Right;
            this.btnBackup.Caption = "Backup";
            this.btnBackup.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnBackup.ImageOptions.Image")));
            this.btnBackup.Name = "btnBackup";
            // 
            // btnRestore
            // 
            this.btnRestore.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Right;
            this.btnRestore.Caption = "Restore";
            this.btnRestore.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRestore.ImageOptions.Image")));
            this.btnRestore.Name = "btnRestore";
            // 
            // navButton1
            // 
            this.navButton1.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Right;
            this.navButton1.Caption = "navButton2";
            this.navButton1.Name = "navButton1";
            // 
            // richTextBox1
            // 
            this.richTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox1.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBox1.Location = new System.Drawing.Point(0, 30);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new System.Drawing.Size(687, 579);
            this.richTextBox1.TabIndex = 7;
            this.richTextBox1.Text = resources.GetString("richTextBox1.Text");
            // 
            // ucAbout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.tileNavPane1);
            this.Name = "ucAbout";
            this.Size = new System.Drawing.Size(687, 609);
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraBars.Navigation.TileNavPane tileNavPane1;
        private DevExpress.XtraBars.Navigation.NavButton btnWebSite;
        private DevExpress.XtraBars.Navigation.NavButton btnYoutube;
        private DevExpress.XtraBars.Navigation.NavButton btnFaceBook;
        private DevExpress.XtraBars.Navigation.NavButton btnContactUs;
        private DevExpress.XtraBars.Navigation.NavButton btnUpdate;
        private DevExpress.XtraBars.Navigation.NavButton btnBackup;
        private DevExpress.XtraBars.Navigation.NavButton btnRestore;
        private DevExpress.XtraBars.Navigation.NavButton navButton1;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private DevExpress.XtraBars.Navigation.NavButton btnTwitter;
    }
}
