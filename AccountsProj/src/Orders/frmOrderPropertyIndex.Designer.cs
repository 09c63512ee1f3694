namespace AccountsProj.Orders
{
    partial class frmOrderPropertyIndex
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tsOrderPropertyIndex = new WinControls.WinToolStripIndex(this.components);
            this.gcOrderPropertyIndex = new DevExpress.XtraGrid.GridControl();
            this.gvOrderPropertyIndex = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gcOrderPropertyIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOrderPropertyIndex)).BeginInit();
            this.SuspendLayout();
            // 
            // tsOrderPropertyIndex
            // 
            this.tsOrderPropertyIndex.Location = new System.Drawing.Point(0, 0);
            this.tsOrderPropertyIndex.Name = "tsOrderPropertyIndex";
            this.tsOrderPropertyIndex.Size = new System.Drawing.Size(622, 38);
            this.tsOrderPropertyIndex.TabIndex = 0;
            this.tsOrderPropertyIndex.Text = "winToolStripIndex1";
            this.tsOrderPropertyIndex.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsOrderPropertyIndex_ItemClicked);
            // 
            // gcOrderPropertyIndex
            // 
            this.gcOrderPropertyIndex.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcOrderPropertyIndex.Location = new System.Drawing.Point(0, 38);
            this.gcOrderPropertyIndex.MainView = this.gvOrderPropertyIndex;
            this.gcOrderPropertyIndex.Name = "gcOrderPropertyIndex";
            this.gcOrderPropertyIndex.Size = new System.Drawing.Size(622, 422);
            this.gcOrderPropertyIndex.TabIndex = 1;
            this.gcOrderPropertyIndex.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvOrderPropertyIndex});
            // 
            // gvOrderPropertyIndex
            // 
            this.gvOrderPropertyIndex.GridControl = this.gcOrderPropertyIndex;
            this.gvOrderPropertyIndex.Name = "gvOrderPropertyIndex";
            this.gvOrderPropertyIndex.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvOrderPropertyIndex_KeyDown);
            // 
            // frmOrderPropertyIndex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(622, 460);
            this.Controls.Add(this.gcOrderPropertyIndex);
            this.Controls.Add(this.tsOrderPropertyIndex);
            this.Name = "frmOrderPropertyIndex";
            this.Text = "Order Property Index";
            this.Load += new System.EventHandler(this.frmOrderPropertyIndex_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcOrderPropertyIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOrderPropertyIndex)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private WinControls.WinToolStripIndex tsOrderPropertyIndex;
        private DevExpress.XtraGrid.GridControl gcOrderPropertyIndex;
        private DevExpress.XtraGrid.Views.Grid.GridView gvOrderPropertyIndex;
    }
}
