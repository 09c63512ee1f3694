namespace MaintenanceApp.MaintenanceRequest
{
    partial class frmMaintenanceRequestProperties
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
            if (disposing && components != null)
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
            this.components = new System.ComponentModel.Container();
            this.gcMaintenanceRequestProperties = new DevExpress.XtraGrid.GridControl();
            this.gvMaintenanceRequestProperties = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tsMaintenanceRequestProperties = new WinControls.WinToolStripIndex(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gcMaintenanceRequestProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMaintenanceRequestProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // gcMaintenanceRequestProperties
            // 
            this.gcMaintenanceRequestProperties.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gcMaintenanceRequestProperties.Location = new System.Drawing.Point(0, 38);
            this.gcMaintenanceRequestProperties.MainView = this.gvMaintenanceRequestProperties;
            this.gcMaintenanceRequestProperties.Name = "gcMaintenanceRequestProperties";
            this.gcMaintenanceRequestProperties.Size = new System.Drawing.Size(800, 412);
            this.gcMaintenanceRequestProperties.TabIndex = 18;
            this.gcMaintenanceRequestProperties.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMaintenanceRequestProperties});
            // 
            // gvMaintenanceRequestProperties
            // 
            this.gvMaintenanceRequestProperties.GridControl = this.gcMaintenanceRequestProperties;
            this.gvMaintenanceRequestProperties.Name = "gvMaintenanceRequestProperties";
            // 
            // tsMaintenanceRequestProperties
            // 
            this.tsMaintenanceRequestProperties.Location = new System.Drawing.Point(0, 0);
            this.tsMaintenanceRequestProperties.Name = "tsMaintenanceRequestProperties";
            this.tsMaintenanceRequestProperties.Size = new System.Drawing.Size(800, 38);
            this.tsMaintenanceRequestProperties.TabIndex = 17;
            this.tsMaintenanceRequestProperties.Text = "winToolStripIndex1";
            this.tsMaintenanceRequestProperties.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsMaintenanceRequestList_ItemClicked);
            // 
            // frmMaintenanceRequestProperties
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.gcMaintenanceRequestProperties);
            this.Controls.Add(this.tsMaintenanceRequestProperties);
            this.Name = "frmMaintenanceRequestProperties";
            this.Text = "Maintenance Request Properties";
            this.Load += new System.EventHandler(this.frmMaintenanceRequestProperties_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcMaintenanceRequestProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMaintenanceRequestProperties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private WinControls.WinToolStripIndex tsMaintenanceRequestProperties;
        private DevExpress.XtraGrid.GridControl gcMaintenanceRequestProperties;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMaintenanceRequestProperties;
    }
}
