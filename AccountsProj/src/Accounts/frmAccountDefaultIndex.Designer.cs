namespace AccountsProj.Accounts
{
    partial class frmAccountDefaultIndex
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
            this.tsAccountDefault = new WinControls.WinToolStripItm(this.components);
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.gcAccountDefault = new DevExpress.XtraGrid.GridControl();
            this.gvAccountDefault = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gcAccountDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAccountDefault)).BeginInit();
            this.SuspendLayout();
            // 
            // tsAccountDefault
            // 
            this.tsAccountDefault.Location = new System.Drawing.Point(0, 0);
            this.tsAccountDefault.Name = "tsAccountDefault";
            this.tsAccountDefault.Size = new System.Drawing.Size(514, 38);
            this.tsAccountDefault.TabIndex = 0;
            this.tsAccountDefault.tb_KeyDown = null;
            this.tsAccountDefault.Text = "winToolStripItm1";
            this.tsAccountDefault.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsAccountDefault_ItemClicked);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // gcAccountDefault
            // 
            this.gcAccountDefault.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcAccountDefault.Location = new System.Drawing.Point(0, 38);
            this.gcAccountDefault.MainView = this.gvAccountDefault;
            this.gcAccountDefault.Name = "gcAccountDefault";
            this.gcAccountDefault.Size = new System.Drawing.Size(514, 524);
            this.gcAccountDefault.TabIndex = 2;
            this.gcAccountDefault.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAccountDefault});
            // 
            // gvAccountDefault
            // 
            this.gvAccountDefault.GridControl = this.gcAccountDefault;
            this.gvAccountDefault.Name = "gvAccountDefault";
            this.gvAccountDefault.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvAccountDefault_KeyDown);
            // 
            // frmAccountDefaultIndex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(514, 562);
            this.Controls.Add(this.gcAccountDefault);
            this.Controls.Add(this.tsAccountDefault);
            this.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.Name = "frmAccountDefaultIndex";
            this.Text = "Account Default List";
            this.Load += new System.EventHandler(this.frmAccountDefaultIndex_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcAccountDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAccountDefault)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private WinControls.WinToolStripItm tsAccountDefault;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private DevExpress.XtraGrid.GridControl gcAccountDefault;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAccountDefault;
    }
}
