namespace AppServer.Commons;

partial class frmBranchIndex
{
  private System.ComponentModel.IContainer components;
  private System.Windows.Forms.StatusStrip ssCurrencyIndex;
  private WinControls.WinToolStripIndex tsBranch;
  private DevExpress.XtraGrid.GridControl gcBranch;
  private DevExpress.XtraGrid.Views.Grid.GridView gvBranch;

  protected override void Dispose(bool disposing)
  {
    if (disposing && components != null)
    {
      components.Dispose();
    }
    base.Dispose(disposing);
  }

  #region Windows Form Designer generated code

  private void InitializeComponent()
  {
    components = new System.ComponentModel.Container();
    ssCurrencyIndex = new System.Windows.Forms.StatusStrip();
    tsBranch = new WinControls.WinToolStripIndex(components);
    gcBranch = new DevExpress.XtraGrid.GridControl();
    gvBranch = new DevExpress.XtraGrid.Views.Grid.GridView();
    ((System.ComponentModel.ISupportInitialize)gcBranch).BeginInit();
    ((System.ComponentModel.ISupportInitialize)gvBranch).BeginInit();
    SuspendLayout();
    // 
    // ssCurrencyIndex
    // 
    ssCurrencyIndex.Location = new System.Drawing.Point(0, 341);
    ssCurrencyIndex.Name = "ssCurrencyIndex";
    ssCurrencyIndex.Size = new System.Drawing.Size(498, 22);
    ssCurrencyIndex.TabIndex = 6;
    ssCurrencyIndex.Text = "statusStrip1";
    // 
    // tsBranch
    // 
    tsBranch.Location = new System.Drawing.Point(0, 0);
    tsBranch.Name = "tsBranch";
    tsBranch.Size = new System.Drawing.Size(498, 38);
    tsBranch.TabIndex = 4;
    tsBranch.Text = "winToolStripIndex1";
    tsBranch.ItemClicked += tsBranch_ItemClicked;
    // 
    // gcBranch
    // 
    gcBranch.Dock = System.Windows.Forms.DockStyle.Fill;
    gcBranch.Location = new System.Drawing.Point(0, 38);
    gcBranch.MainView = gvBranch;
    gcBranch.Name = "gcBranch";
    gcBranch.Size = new System.Drawing.Size(498, 303);
    gcBranch.TabIndex = 7;
    gcBranch.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvBranch });
    // 
    // gvBranch
    // 
    gvBranch.GridControl = gcBranch;
    gvBranch.Name = "gvBranch";
    gvBranch.DoubleClick += gvBranch_DoubleClick;
    // 
    // frmBranchIndex
    // 
    AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
    AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    ClientSize = new System.Drawing.Size(498, 363);
    Controls.Add(gcBranch);
    Controls.Add(ssCurrencyIndex);
    Controls.Add(tsBranch);
    Name = "frmBranchIndex";
    Text = "Branch List";
    FormClosing += frmBranchIndex_FormClosing;
    Load += frmBranchIndex_Load;
    ((System.ComponentModel.ISupportInitialize)gcBranch).EndInit();
    ((System.ComponentModel.ISupportInitialize)gvBranch).EndInit();
    ResumeLayout(false);
    PerformLayout();
  }

  #endregion
}
