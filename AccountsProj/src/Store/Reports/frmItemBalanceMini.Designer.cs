namespace AccountsProj.Store.Reports
{
    partial class frmItemBalanceMini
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
            this.gcItemBalance = new DevExpress.XtraGrid.GridControl();
            this.gvItemBalance = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gcItemBalance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvItemBalance)).BeginInit();
            this.SuspendLayout();
            // 
            // gcItemBalance
            // 
            this.gcItemBalance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcItemBalance.Location = new System.Drawing.Point(0, 0);
            this.gcItemBalance.MainView = this.gvItemBalance;
            this.gcItemBalance.Name = "gcItemBalance";
            this.gcItemBalance.Size = new System.Drawing.Size(334, 261);
            this.gcItemBalance.TabIndex = 1;
            this.gcItemBalance.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvItemBalance});
            // 
            // gvItemBalance
            // 
            this.gvItemBalance.GridControl = this.gcItemBalance;
            this.gvItemBalance.Name = "gvItemBalance";
            this.gvItemBalance.DoubleClick += new System.EventHandler(this.gvItemBalance_DoubleClick);
            // 
            // frmItemBalanceMini
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 261);
            this.Controls.Add(this.gcItemBalance);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "frmItemBalanceMini";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Item Balance";
            this.Load += new System.EventHandler(this.frmGeneralInventory_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcItemBalance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvItemBalance)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gcItemBalance;
        private DevExpress.XtraGrid.Views.Grid.GridView gvItemBalance;
    }
}
