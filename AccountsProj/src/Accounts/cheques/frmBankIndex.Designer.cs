namespace AccountsProj.Accounts.cheques
{
    partial class frmBankIndex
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
            this.gcBankIndex = new DevExpress.XtraGrid.GridControl();
            this.gvBankIndex = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tsBankIndex = new WinControls.WinToolStripIndex(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gcBankIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBankIndex)).BeginInit();
            this.SuspendLayout();
            // 
            // gcBankIndex
            // 
            this.gcBankIndex.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcBankIndex.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gcBankIndex.Location = new System.Drawing.Point(0, 38);
            this.gcBankIndex.MainView = this.gvBankIndex;
            this.gcBankIndex.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gcBankIndex.Name = "gcBankIndex";
            this.gcBankIndex.Size = new System.Drawing.Size(838, 437);
            this.gcBankIndex.TabIndex = 4;
            this.gcBankIndex.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvBankIndex});
            this.gcBankIndex.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gcBankIndex_KeyDown);
            // 
            // gvBankIndex
            // 
            this.gvBankIndex.DetailHeight = 404;
            this.gvBankIndex.GridControl = this.gcBankIndex;
            this.gvBankIndex.Name = "gvBankIndex";
            this.gvBankIndex.OptionsEditForm.PopupEditFormWidth = 933;
            this.gvBankIndex.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvBankIndex_CellValueChanged);
            // 
            // tsBankIndex
            // 
            this.tsBankIndex.Location = new System.Drawing.Point(0, 0);
            this.tsBankIndex.Name = "tsBankIndex";
            this.tsBankIndex.Size = new System.Drawing.Size(838, 38);
            this.tsBankIndex.TabIndex = 5;
            this.tsBankIndex.Text = "winToolStripIndex1";
            this.tsBankIndex.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsBankIndex_ItemClicked);
            // 
            // frmBankIndex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(838, 475);
            this.Controls.Add(this.gcBankIndex);
            this.Controls.Add(this.tsBankIndex);
            this.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.Name = "frmBankIndex";
            this.Text = "BankIndex";
            this.Load += new System.EventHandler(this.BankIndex_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcBankIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBankIndex)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcBankIndex;
        private DevExpress.XtraGrid.Views.Grid.GridView gvBankIndex;
        private WinControls.WinToolStripIndex tsBankIndex;
    }
}
