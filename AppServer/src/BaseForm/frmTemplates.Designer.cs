namespace AppServer.BaseForm
{
    partial class frmTemplates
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
            gcTemplates = new DevExpress.XtraGrid.GridControl();
            gvTemplates = new DevExpress.XtraGrid.Views.Grid.GridView();
            tsTemplates = new WinControls.WinToolStripItm(components);
            ((System.ComponentModel.ISupportInitialize)gcTemplates).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvTemplates).BeginInit();
            SuspendLayout();
            // 
            // gcTemplates
            // 
            gcTemplates.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            gcTemplates.Location = new System.Drawing.Point(0, 41);
            gcTemplates.MainView = gvTemplates;
            gcTemplates.Name = "gcTemplates";
            gcTemplates.Size = new System.Drawing.Size(534, 408);
            gcTemplates.TabIndex = 0;
            gcTemplates.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvTemplates });
            // 
            // gvTemplates
            // 
            gvTemplates.GridControl = gcTemplates;
            gvTemplates.Name = "gvTemplates";
            // 
            // tsTemplates
            // 
            tsTemplates.Location = new System.Drawing.Point(0, 0);
            tsTemplates.Name = "tsTemplates";
            tsTemplates.Size = new System.Drawing.Size(534, 38);
            tsTemplates.TabIndex = 1;
            tsTemplates.tb_KeyDown = null;
            tsTemplates.Text = "winToolStripItm1";
            tsTemplates.ItemClicked += tsTemplates_ItemClicked;
            // 
            // frmTemplates
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(534, 450);
            Controls.Add(tsTemplates);
            Controls.Add(gcTemplates);
            Name = "frmTemplates";
            Text = "Templates";
            Load += frmTemplates_Load;
            ((System.ComponentModel.ISupportInitialize)gcTemplates).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvTemplates).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcTemplates;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTemplates;
        private WinControls.WinToolStripItm tsTemplates;
    }
}
