namespace HRApp.Common
{
    partial class frmEmployeeRequestPropertyList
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
            this.gcEmployeeRequestPropertyList = new DevExpress.XtraGrid.GridControl();
            this.gvEmployeeRequestPropertyList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tsEmployeeRequestPropertyList = new WinControls.WinToolStripIndex(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gcEmployeeRequestPropertyList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEmployeeRequestPropertyList)).BeginInit();
            this.SuspendLayout();
            // 
            // gcEmployeeRequestPropertyList
            // 
            this.gcEmployeeRequestPropertyList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcEmployeeRequestPropertyList.Location = new System.Drawing.Point(0, 38);
            this.gcEmployeeRequestPropertyList.MainView = this.gvEmployeeRequestPropertyList;
            this.gcEmployeeRequestPropertyList.Name = "gcEmployeeRequestPropertyList";
            this.gcEmployeeRequestPropertyList.Size = new System.Drawing.Size(800, 412);
            this.gcEmployeeRequestPropertyList.TabIndex = 0;
            this.gcEmployeeRequestPropertyList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEmployeeRequestPropertyList});
            // 
            // gvEmployeeRequestPropertyList
            // 
            this.gvEmployeeRequestPropertyList.GridControl = this.gcEmployeeRequestPropertyList;
            this.gvEmployeeRequestPropertyList.Name = "gvEmployeeRequestPropertyList";
            // 
            // tsEmployeeRequestPropertyList
            // 
            this.tsEmployeeRequestPropertyList.Location = new System.Drawing.Point(0, 0);
            this.tsEmployeeRequestPropertyList.Name = "tsEmployeeRequestPropertyList";
            this.tsEmployeeRequestPropertyList.Size = new System.Drawing.Size(800, 38);
            this.tsEmployeeRequestPropertyList.TabIndex = 1;
            this.tsEmployeeRequestPropertyList.Text = "winToolStripIndex1";
            this.tsEmployeeRequestPropertyList.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsEmployeeRequestPropertyList_ItemClicked);
            // 
            // frmEmployeeRequestPropertyList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.gcEmployeeRequestPropertyList);
            this.Controls.Add(this.tsEmployeeRequestPropertyList);
            this.Name = "frmEmployeeRequestPropertyList";
            this.Text = "Employee Request Property List";
            this.Load += new System.EventHandler(this.frmEmployeeRequestPropertyList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcEmployeeRequestPropertyList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEmployeeRequestPropertyList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcEmployeeRequestPropertyList;
        private DevExpress.XtraGrid.Views.Grid.GridView gvEmployeeRequestPropertyList;
        private WinControls.WinToolStripIndex tsEmployeeRequestPropertyList;
    }
}
