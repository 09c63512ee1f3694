namespace MaintenanceApp.MaintenanceRequest
{
    partial class frmMaintenanceJobProperties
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
            this.gcMaintenanceJobProperties = new DevExpress.XtraGrid.GridControl();
            this.gvMaintenanceJobProperties = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tsMaintenanceJobProperties = new WinControls.WinToolStripIndex(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gcMaintenanceJobProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMaintenanceJobProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // gcMaintenanceJobProperties
            // 
            this.gcMaintenanceJobProperties.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcMaintenanceJobProperties.Location = new System.Drawing.Point(0, 38);
            this.gcMaintenanceJobProperties.MainView = this.gvMaintenanceJobProperties;
            this.gcMaintenanceJobProperties.Name = "gcMaintenanceJobProperties";
            this.gcMaintenanceJobProperties.Size = new System.Drawing.Size(800, 412);
            this.gcMaintenanceJobProperties.TabIndex = 18;
            this.gcMaintenanceJobProperties.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMaintenanceJobProperties});
            // 
            // gvMaintenanceJobProperties
            // 
            this.gvMaintenanceJobProperties.GridControl = this.gcMaintenanceJobProperties;
            this.gvMaintenanceJobProperties.Name = "gvMaintenanceJobProperties";
            // 
            // tsMaintenanceJobProperties
            // 
            this.tsMaintenanceJobProperties.Location = new System.Drawing.Point(0, 0);
            this.tsMaintenanceJobProperties.Name = "tsMaintenanceJobProperties";
            this.tsMaintenanceJobProperties.Size = new System.Drawing.Size(800, 38);
            this.tsMaintenanceJobProperties.TabIndex = 17;
            this.tsMaintenanceJobProperties.Text = "winToolStripIndex1";
            this.tsMaintenanceJobProperties.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsMaintenanceJobList_ItemClicked);
            // 
            // frmMaintenanceJobProperties
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.gcMaintenanceJobProperties);
            this.Controls.Add(this.tsMaintenanceJobProperties);
            this.Name = "frmMaintenanceJobProperties";
            this.Text = "Maintenance Job Properties";
            this.Load += new System.EventHandler(this.frmMaintenanceJobProperties_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcMaintenanceJobProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMaintenanceJobProperties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraGrid.GridControl gcMaintenanceJobProperties;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMaintenanceJobProperties;
        private WinControls.WinToolStripIndex tsMaintenanceJobProperties;
    }
}
