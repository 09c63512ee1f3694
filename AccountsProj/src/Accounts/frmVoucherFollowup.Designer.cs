namespace AccountsProj.Accounts;

partial class frmVoucherFollowup
{
    private System.ComponentModel.IContainer components;
    private WinControls.WinToolStripIndex tsFollowup;
    private DevExpress.XtraGrid.GridControl gcFollowup;
    private DevExpress.XtraGrid.Views.Grid.GridView gvFollowup;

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
        tsFollowup = new WinControls.WinToolStripIndex(components);
        gcFollowup = new DevExpress.XtraGrid.GridControl();
        gvFollowup = new DevExpress.XtraGrid.Views.Grid.GridView();
        ((System.ComponentModel.ISupportInitialize)gcFollowup).BeginInit();
        ((System.ComponentModel.ISupportInitialize)gvFollowup).BeginInit();
        SuspendLayout();
        // 
        // tsFollowup
        // 
        tsFollowup.Location = new System.Drawing.Point(0, 0);
        tsFollowup.Name = "tsFollowup";
        tsFollowup.Size = new System.Drawing.Size(640, 38);
        tsFollowup.TabIndex = 0;
        tsFollowup.ItemClicked += tsFollowup_ItemClicked;
        // 
        // gcFollowup
        // 
        gcFollowup.Dock = System.Windows.Forms.DockStyle.Fill;
        gcFollowup.Location = new System.Drawing.Point(0, 38);
        gcFollowup.MainView = gvFollowup;
        gcFollowup.Name = "gcFollowup";
        gcFollowup.Size = new System.Drawing.Size(640, 262);
        gcFollowup.TabIndex = 1;
        gcFollowup.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvFollowup });
        // 
        // gvFollowup
        // 
        gvFollowup.GridControl = gcFollowup;
        gvFollowup.Name = "gvFollowup";
        gvFollowup.DoubleClick += gvFollowup_DoubleClick;
        // 
        // frmVoucherFollowup
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(640, 300);
        Controls.Add(gcFollowup);
        Controls.Add(tsFollowup);
        Name = "frmVoucherFollowup";
        Text = "Follow up";
        Load += frmVoucherFollowup_Load;
        ((System.ComponentModel.ISupportInitialize)gcFollowup).EndInit();
        ((System.ComponentModel.ISupportInitialize)gvFollowup).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }

    #endregion
}
