namespace AppServer.BaseForm
{
    partial class frmTranslat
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            tbTranslat = new WinControls.WinToolStripItm(components);
            gcTranslat = new DevExpress.XtraGrid.GridControl();
            gvTranslat = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)gcTranslat).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvTranslat).BeginInit();
            SuspendLayout();
            // 
            // tbTranslat
            // 
            tbTranslat.Location = new System.Drawing.Point(0, 0);
            tbTranslat.Name = "tbTranslat";
            tbTranslat.Size = new System.Drawing.Size(682, 38);
            tbTranslat.TabIndex = 0;
            tbTranslat.tb_KeyDown = null;
            tbTranslat.Text = "winToolStripItm1";
            tbTranslat.ItemClicked += tbTranslat_ItemClicked;
            // 
            // gcTranslat
            // 
            gcTranslat.Dock = System.Windows.Forms.DockStyle.Fill;
            gcTranslat.Location = new System.Drawing.Point(0, 38);
            gcTranslat.MainView = gvTranslat;
            gcTranslat.Name = "gcTranslat";
            gcTranslat.Size = new System.Drawing.Size(682, 354);
            gcTranslat.TabIndex = 1;
            gcTranslat.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvTranslat });
            // 
            // gvTranslat
            // 
            gvTranslat.GridControl = gcTranslat;
            gvTranslat.Name = "gvTranslat";
            gvTranslat.RowStyle += gvTranslat_RowStyle;
            // 
            // frmTranslat
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(682, 392);
            Controls.Add(gcTranslat);
            Controls.Add(tbTranslat);
            Name = "frmTranslat";
            Text = "Translat";
            Load += frmTranslat_Load;
            ((System.ComponentModel.ISupportInitialize)gcTranslat).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvTranslat).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private WinControls.WinToolStripItm tbTranslat;
        private DevExpress.XtraGrid.GridControl gcTranslat;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTranslat;
    }
}
