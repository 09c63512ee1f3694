#pragma warning disable

namespace AppMain.Admin
{
    partial class ucDataBaseMaintenance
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucDataBaseMaintenance));
            this.gcDataBaseMaintenance = new DevExpress.XtraGrid.GridControl();
            this.gvDataBaseMaintenance = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tileNavPane1 = new DevExpress.XtraBars.Navigation.TileNavPane();
            this.btnNew = new DevExpress.XtraBars.Navigation.NavButton();
            this.btnExist = new DevExpress.XtraBars.Navigation.NavButton();
            this.btnDelete = new DevExpress.XtraBars.Navigation.NavButton();
            this.btnUpdate = new DevExpress.XtraBars.Navigation.NavButton();
            this.btnBackup = new DevExpress.XtraBars.Navigation.NavButton();
            this.btnRestore = new DevExpress.XtraBars.Navigation.NavButton();
            this.navButton1 = new DevExpress.XtraBars.Navigation.NavButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcDataBaseMaintenance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDataBaseMaintenance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane1)).BeginInit();
            this.SuspendLayout();
            // 
            // gcDataBaseMaintenance
            // 
            this.gcDataBaseMaintenance.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcDataBaseMaintenance.Location = new System.Drawing.Point(0, 42);
            this.gcDataBaseMaintenance.MainView = this.gvDataBaseMaintenance;
            this.gcDataBaseMaintenance.Name = "gcDataBaseMaintenance";
            this.gcDataBaseMaintenance.Size = new System.Drawing.Size(650, 358);
            this.gcDataBaseMaintenance.TabIndex = 6;
            this.gcDataBaseMaintenance.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDataBaseMaintenance});
            // 
            // gvDataBaseMaintenance
            // 
            this.gvDataBaseMaintenance.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.gvDataBaseMaintenance.Appearance.FixedLine.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            this.gvDataBaseMaintenance.Appearance.FixedLine.Options.UseBackColor = true;
            this.gvDataBaseMaintenance.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.gvDataBaseMaintenance.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            this.gvDataBaseMaintenance.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World, ((byte)(0)));
            this.gvDataBaseMaintenance.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gvDataBaseMaintenance.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvDataBaseMaintenance.Appearance.FocusedRow.Options.UseFont = true;
            this.gvDataBaseMaintenance.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gvDataBaseMaintenance.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.gvDataBaseMaintenance.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            this.gvDataBaseMaintenance.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gvDataBaseMaintenance.GridControl = this.gcDataBaseMaintenance;
            this.gvDataBaseMaintenance.Name = "gvDataBaseMaintenance";
            // 
            // tileNavPane1
            // 
            this.tileNavPane1.Appearance.BackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.tileNavPane1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(0)));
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
            this.tileNavPane1.Buttons.Add(this.btnNew);
            this.tileNavPane1.Buttons.Add(this.btnExist);
            this.tileNavPane1.Buttons.Add(this.btnDelete);
            this.tileNavPane1.Buttons.Add(this.btnUpdate);
            this.tileNavPane1.Buttons.Add(this.btnBackup);
            this.tileNavPane1.Buttons.Add(this.btnRestore);
            this.tileNavPane1.DefaultCategory.Name = "tileNavCategory1";
            this.tileNavPane1.DefaultCategory.OwnerCollection = null;
            this.tileNavPane1.DefaultCategory.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            this.tileNavPane1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tileNavPane1.Location = new System.Drawing.Point(0, 0);
            this.tileNavPane1.Name = "tileNavPane1";
            this.tileNavPane1.Size = new System.Drawing.Size(650, 46);
            this.tileNavPane1.TabIndex = 5;
            this.tileNavPane1.Text = "tileNavPane1";
            // 
            // btnNew
            // 
            this.btnNew.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.btnNew.Caption = "New";
            this.btnNew.Glyph = ((System.Drawing.Image)(resources.GetObject("btnNew.Glyph")));
            this.btnNew.Name = "btnNew";
            this.btnNew.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.btnNew_ElementClick);
            // 
            // btnExist
            // 
            this.btnExist.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.btnExist.Caption = "Exist";
            this.btnExist.Glyph = ((System.Drawing.Image)(resources.GetObject("btnExist.Glyph")));
            this.btnExist.Name = "btnExist";
            this.btnExist.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.btnExist_ElementClick);
            // 
            // btnDelete
            // 
            this.btnDelete.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.btnDelete.Caption = "Delete";
            this.btnDelete.Glyph = ((System.Drawing.Image)(resources.GetObject("btnDelete.Glyph")));
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.btnDelete_ElementClick);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.btnUpdate.Caption = "Update";
            this.btnUpdate.Glyph = ((System.Drawing.Image)(resources.GetObject("btnUpdate.Glyph")));
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.btnUpdate_ElementClick);
            // 
            // btnBackup
            // 
            this.btnBackup.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Right;
            this.btnBackup.Caption = "Backup";
            this.btnBackup.Glyph = ((System.Drawing.Image)(resources.GetObject("btnBackup.Glyph")));
            this.btnBackup.Name = "btnBackup";
            this.btnBackup.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.btnBackup_ElementClick);
            // 
            // btnRestore
            // 
            this.btnRestore.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Right;
            this.btnRestore.Caption = "Restore";
            this.btnRestore.Glyph = ((System.Drawing.Image)(resources.GetObject("btnRestore.Glyph")));
            this.btnRestore.Name = "btnRestore";
            this.btnRestore.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.btnRestore_ElementClick);

            // 
            // navButton1
            // 
            this.navButton1.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.navButton1.Caption = "New";
            this.navButton1.Glyph = ((System.Drawing.Image)(resources.GetObject("navButton1.Glyph")));
            this.navButton1.Name = "navButton1";
            // 
            // ucDataBaseMaintenance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcDataBaseMaintenance);
            this.Controls.Add(this.tileNavPane1);
            this.Name = "ucDataBaseMaintenance";
            this.Size = new System.Drawing.Size(650, 403);
            this.Load += new System.EventHandler(this.ucDataBaseMaintenance_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcDataBaseMaintenance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDataBaseMaintenance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcDataBaseMaintenance;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDataBaseMaintenance;
        private DevExpress.XtraBars.Navigation.TileNavPane tileNavPane1;
        private DevExpress.XtraBars.Navigation.NavButton btnNew;
        private DevExpress.XtraBars.Navigation.NavButton btnExist;
        private DevExpress.XtraBars.Navigation.NavButton btnDelete;
        private DevExpress.XtraBars.Navigation.NavButton btnUpdate;
        private DevExpress.XtraBars.Navigation.NavButton navButton1;
        private DevExpress.XtraBars.Navigation.NavButton btnBackup;
        private DevExpress.XtraBars.Navigation.NavButton btnRestore;
    }
}
