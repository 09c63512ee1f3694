namespace AccountsProj.Store;

partial class frmStoreIndex
{
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.StatusStrip ssStoreIndex;
    private WinControls.WinToolStripIndex tsStore;
    private DevExpress.XtraGrid.GridControl gcStore;
    private DevExpress.XtraGrid.Views.Grid.GridView gvStore;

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
        ssStoreIndex = new System.Windows.Forms.StatusStrip();
        tsStore = new WinControls.WinToolStripIndex(components);
        gcStore = new DevExpress.XtraGrid.GridControl();
        gvStore = new DevExpress.XtraGrid.Views.Grid.GridView();
        ((System.ComponentModel.ISupportInitialize)gcStore).BeginInit();
        ((System.ComponentModel.ISupportInitialize)gvStore).BeginInit();
        SuspendLayout();
        // 
        // ssStoreIndex
        // 
        ssStoreIndex.Location = new System.Drawing.Point(0, 341);
        ssStoreIndex.Name = "ssStoreIndex";
        ssStoreIndex.Size = new System.Drawing.Size(498, 22);
        ssStoreIndex.TabIndex = 6;
        ssStoreIndex.Text = "statusStrip1";
        // 
        // tsStore
        // 
        tsStore.Location = new System.Drawing.Point(0, 0);
        tsStore.Name = "tsStore";
        tsStore.Size = new System.Drawing.Size(498, 38);
        tsStore.TabIndex = 4;
        tsStore.Text = "tsStore";
        tsStore.ItemClicked += tsStore_ItemClicked;
        // 
        // gcStore
        // 
        gcStore.Dock = System.Windows.Forms.DockStyle.Fill;
        gcStore.Location = new System.Drawing.Point(0, 38);
        gcStore.MainView = gvStore;
        gcStore.Name = "gcStore";
        gcStore.Size = new System.Drawing.Size(498, 303);
        gcStore.TabIndex = 7;
        gcStore.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvStore });
        // 
        // gvStore
        // 
        gvStore.GridControl = gcStore;
        gvStore.Name = "gvStore";
        gvStore.DoubleClick += gvStore_DoubleClick;
        // 
        // frmStoreIndex
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(498, 363);
        Controls.Add(gcStore);
        Controls.Add(ssStoreIndex);
        Controls.Add(tsStore);
        Name = "frmStoreIndex";
        Text = "Store List";
        FormClosing += frmStoreIndex_FormClosing;
        Load += frmStoreIndex_Load;
        ((System.ComponentModel.ISupportInitialize)gcStore).EndInit();
        ((System.ComponentModel.ISupportInitialize)gvStore).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }

    #endregion
}
