namespace MaintenanceApp.MaintenanceContract
{
    partial class frmMaintenanceContractProperties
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
            this.gcMaintenanceContractPropertyList = new DevExpress.XtraGrid.GridControl();
            this.gvMaintenanceContractPropertyList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tsMaintenanceContractPropertyList = new WinControls.WinToolStripIndex(components);
            ((System.ComponentModel.ISupportInitialize)(this.gcMaintenanceContractPropertyList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMaintenanceContractPropertyList)).BeginInit();
            this.SuspendLayout();
            // 
            // gcMaintenanceContractPropertyList
            // 
            this.gcMaintenanceContractPropertyList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcMaintenanceContractPropertyList.Location = new System.Drawing.Point(0, 38);
            this.gcMaintenanceContractPropertyList.MainView = this.gvMaintenanceContractPropertyList;
            this.gcMaintenanceContractPropertyList.Name = "gcMaintenanceContractPropertyList";
            this.gcMaintenanceContractPropertyList.Size = new System.Drawing.Size(973, 412);
            this.gcMaintenanceContractPropertyList.TabIndex = 16;
            this.gcMaintenanceContractPropertyList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMaintenanceContractPropertyList});
            // 
            // gvMaintenanceContractPropertyList
            // 
            this.gvMaintenanceContractPropertyList.GridControl = this.gcMaintenanceContractPropertyList;
            this.gvMaintenanceContractPropertyList.Name = "gvMaintenanceContractPropertyList";
            // 
            // tsMaintenanceContractPropertyList
            // 
            this.tsMaintenanceContractPropertyList.Location = new System.Drawing.Point(0, 0);
            this.tsMaintenanceContractPropertyList.Name = "tsMaintenanceContractPropertyList";
            this.tsMaintenanceContractPropertyList.Size = new System.Drawing.Size(973, 38);
            this.tsMaintenanceContractPropertyList.TabIndex = 14;
            this.tsMaintenanceContractPropertyList.Text = "winToolStripIndex1";
            this.tsMaintenanceContractPropertyList.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsMaintenanceContractList_ItemClicked);
            this.tsMaintenanceContractPropertyList.Click += new System.EventHandler(this.tsMaintenanceContractList_Click);
            // 
            // frmMaintenanceContractProperties
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(973, 450);
            this.Controls.Add(this.gcMaintenanceContractPropertyList);
            this.Controls.Add(this.tsMaintenanceContractPropertyList);
            this.Name = "frmMaintenanceContractProperties";
            this.Text = "Maintenance Contract Properties";
            this.Load += new System.EventHandler(this.frmMaintenanceContractProperties_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcMaintenanceContractPropertyList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMaintenanceContractPropertyList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcMaintenanceContractPropertyList;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMaintenanceContractPropertyList;
        private WinControls.WinToolStripIndex tsMaintenanceContractPropertyList;
    }
}
