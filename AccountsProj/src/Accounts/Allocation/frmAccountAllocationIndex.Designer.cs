namespace AccountsProj.Accounts.Allocation
{
    partial class frmAccountAllocationIndex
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
            this.tsAccountAllocation = new WinControls.WinToolStripIndex(this.components);
            this.gcAccountAllocation = new DevExpress.XtraGrid.GridControl();
            this.gvAccountAllocation = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gcAccountAllocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAccountAllocation)).BeginInit();
            this.SuspendLayout();
            // 
            // tsAccountAllocation
            // 
            this.tsAccountAllocation.Location = new System.Drawing.Point(0, 0);
            this.tsAccountAllocation.Name = "tsAccountAllocation";
            this.tsAccountAllocation.Size = new System.Drawing.Size(798, 38);
            this.tsAccountAllocation.TabIndex = 0;
            this.tsAccountAllocation.Text = "winToolStripIndex1";
            this.tsAccountAllocation.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsAccountAllocation_ItemClicked);
            // 
            // gcAccountAllocation
            // 
            this.gcAccountAllocation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcAccountAllocation.Location = new System.Drawing.Point(0, 38);
            this.gcAccountAllocation.MainView = this.gvAccountAllocation;
            this.gcAccountAllocation.Name = "gcAccountAllocation";
            this.gcAccountAllocation.Size = new System.Drawing.Size(798, 508);
            this.gcAccountAllocation.TabIndex = 1;
            this.gcAccountAllocation.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAccountAllocation});
            // 
            // gvAccountAllocation
            // 
            this.gvAccountAllocation.GridControl = this.gcAccountAllocation;
            this.gvAccountAllocation.Name = "gvAccountAllocation";
            // 
            // frmAccountAllocationIndex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(798, 546);
            this.Controls.Add(this.gcAccountAllocation);
            this.Controls.Add(this.tsAccountAllocation);
            this.Name = "frmAccountAllocationIndex";
            this.Text = "AccountAllocationIndex";
            this.Load += new System.EventHandler(this.AccountAllocationIndex_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcAccountAllocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAccountAllocation)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private WinControls.WinToolStripIndex tsAccountAllocation;
        private DevExpress.XtraGrid.GridControl gcAccountAllocation;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAccountAllocation;
    }
}
