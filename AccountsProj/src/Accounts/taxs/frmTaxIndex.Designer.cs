namespace AccountsProj.Accounts.taxs
{
    partial class frmTaxIndex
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
            this.gcTaxIndex = new DevExpress.XtraGrid.GridControl();
            this.gvTaxIndex = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tsTaxIndex = new WinControls.WinToolStripIndex(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gcTaxIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTaxIndex)).BeginInit();
            this.SuspendLayout();
            // 
            // gcTaxIndex
            // 
            this.gcTaxIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcTaxIndex.Location = new System.Drawing.Point(0, 41);
            this.gcTaxIndex.MainView = this.gvTaxIndex;
            this.gcTaxIndex.Name = "gcTaxIndex";
            this.gcTaxIndex.Size = new System.Drawing.Size(728, 362);
            this.gcTaxIndex.TabIndex = 6;
            this.gcTaxIndex.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTaxIndex});
            this.gcTaxIndex.DoubleClick += new System.EventHandler(this.gcTaxIndex_DoubleClick);
            // 
            // gvTaxIndex
            // 
            this.gvTaxIndex.GridControl = this.gcTaxIndex;
            this.gvTaxIndex.Name = "gvTaxIndex";
            // 
            // tsTaxIndex
            // 
            this.tsTaxIndex.Location = new System.Drawing.Point(0, 0);
            this.tsTaxIndex.Name = "tsTaxIndex";
            this.tsTaxIndex.Size = new System.Drawing.Size(728, 38);
            this.tsTaxIndex.TabIndex = 7;
            this.tsTaxIndex.Text = "winToolStripIndex1";
            this.tsTaxIndex.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsTaxIndex_ItemClicked);
            // 
            // frmTaxIndex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(728, 406);
            this.Controls.Add(this.tsTaxIndex);
            this.Controls.Add(this.gcTaxIndex);
            this.Name = "frmTaxIndex";
            this.Text = "frmTaxIndex";
            this.Load += new System.EventHandler(this.frmTaxIndex_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcTaxIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTaxIndex)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraGrid.GridControl gcTaxIndex;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTaxIndex;
        private WinControls.WinToolStripIndex tsTaxIndex;
    }
}
