namespace HRApp.Vacation
{
    partial class frmVacationList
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
            this.tsVacationList = new WinControls.WinToolStripIndex(this.components);
            this.gcVacationList = new DevExpress.XtraGrid.GridControl();
            this.gvVacationList = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gcVacationList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVacationList)).BeginInit();
            this.SuspendLayout();
            // 
            // tsVacationList
            // 
            this.tsVacationList.Location = new System.Drawing.Point(0, 0);
            this.tsVacationList.Name = "tsVacationList";
            this.tsVacationList.Size = new System.Drawing.Size(601, 38);
            this.tsVacationList.TabIndex = 9;
            this.tsVacationList.Text = "winToolStripIndex1";
            this.tsVacationList.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsVacationList_ItemClicked);
            // 
            // gcVacationList
            // 
            this.gcVacationList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcVacationList.Location = new System.Drawing.Point(0, 38);
            this.gcVacationList.MainView = this.gvVacationList;
            this.gcVacationList.Name = "gcHRDictionary";
            this.gcVacationList.Size = new System.Drawing.Size(601, 427);
            this.gcVacationList.TabIndex = 10;
            this.gcVacationList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVacationList});
            // 
            // gvVacationList
            // 
            this.gvVacationList.GridControl = this.gcVacationList;
            this.gvVacationList.Name = "gvHRDictionary";
            // 
            // frmVacationList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(601, 465);
            this.Controls.Add(this.gcVacationList);
            this.Controls.Add(this.tsVacationList);
            this.Name = "frmVacationList";
            this.Text = "Vacation List";
            this.Load += new System.EventHandler(this.frmHRDictionaryList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcVacationList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVacationList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private WinControls.WinToolStripIndex tsVacationList;
        private DevExpress.XtraGrid.GridControl gcVacationList;
        private DevExpress.XtraGrid.Views.Grid.GridView gvVacationList;
    }
}
