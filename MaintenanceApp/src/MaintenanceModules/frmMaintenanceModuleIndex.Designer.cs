namespace MaintenanceApp.MaintenanceModules;

partial class frmMaintenanceModuleIndex
{
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
            components.Dispose();
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.gcModules = new DevExpress.XtraGrid.GridControl();
        this.gvModules = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.tsModules = new WinControls.WinToolStripIndex(this.components);
        ((System.ComponentModel.ISupportInitialize)(this.gcModules)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gvModules)).BeginInit();
        this.SuspendLayout();
        // 
        // gcModules
        // 
        this.gcModules.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gcModules.Location = new System.Drawing.Point(0, 38);
        this.gcModules.MainView = this.gvModules;
        this.gcModules.Name = "gcModules";
        this.gcModules.Size = new System.Drawing.Size(800, 412);
        this.gcModules.TabIndex = 1;
        this.gcModules.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvModules });
        // 
        // gvModules
        // 
        this.gvModules.GridControl = this.gcModules;
        this.gvModules.Name = "gvModules";
        this.gvModules.DoubleClick += new System.EventHandler(this.gvModules_DoubleClick);
        // 
        // tsModules
        // 
        this.tsModules.Location = new System.Drawing.Point(0, 0);
        this.tsModules.Name = "tsModules";
        this.tsModules.Size = new System.Drawing.Size(800, 38);
        this.tsModules.TabIndex = 0;
        this.tsModules.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsModules_ItemClicked);
        // 
        // frmMaintenanceModuleIndex
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(800, 450);
        this.Controls.Add(this.gcModules);
        this.Controls.Add(this.tsModules);
        this.Name = "frmMaintenanceModuleIndex";
        this.Text = "Maintenance Modules";
        this.Load += new System.EventHandler(this.frmMaintenanceModuleIndex_Load);
        ((System.ComponentModel.ISupportInitialize)(this.gcModules)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gvModules)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    private WinControls.WinToolStripIndex tsModules;
    private DevExpress.XtraGrid.GridControl gcModules;
    private DevExpress.XtraGrid.Views.Grid.GridView gvModules;
}
