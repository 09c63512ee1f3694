namespace AccountsProj.Orders;

partial class frmTableAvailable
{
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraGrid.GridControl gcTables;
    private DevExpress.XtraGrid.Views.Grid.GridView gvTables;
    private System.Windows.Forms.FlowLayoutPanel panelButtons;
    private System.Windows.Forms.Button btnShift;
    private System.Windows.Forms.Button btnCancel;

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
        gcTables = new DevExpress.XtraGrid.GridControl();
        gvTables = new DevExpress.XtraGrid.Views.Grid.GridView();
        panelButtons = new System.Windows.Forms.FlowLayoutPanel();
        btnShift = new System.Windows.Forms.Button();
        btnCancel = new System.Windows.Forms.Button();
        ((System.ComponentModel.ISupportInitialize)gcTables).BeginInit();
        ((System.ComponentModel.ISupportInitialize)gvTables).BeginInit();
        panelButtons.SuspendLayout();
        SuspendLayout();
        // 
        // gcTables
        // 
        gcTables.Dock = System.Windows.Forms.DockStyle.Fill;
        gcTables.MainView = gvTables;
        gcTables.Name = "gcTables";
        gcTables.TabIndex = 0;
        gcTables.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvTables });
        // 
        // gvTables
        // 
        gvTables.GridControl = gcTables;
        gvTables.Name = "gvTables";
        gvTables.DoubleClick += gvTables_DoubleClick;
        // 
        // panelButtons
        // 
        panelButtons.Controls.Add(btnCancel);
        panelButtons.Controls.Add(btnShift);
        panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
        panelButtons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
        panelButtons.Name = "panelButtons";
        panelButtons.Size = new System.Drawing.Size(360, 36);
        panelButtons.TabIndex = 1;
        // 
        // btnShift
        // 
        btnShift.Name = "btnShift";
        btnShift.Size = new System.Drawing.Size(90, 26);
        btnShift.TabIndex = 0;
        btnShift.Text = "Shift";
        btnShift.Click += btnShift_Click;
        // 
        // btnCancel
        // 
        btnCancel.Name = "btnCancel";
        btnCancel.Size = new System.Drawing.Size(90, 26);
        btnCancel.TabIndex = 1;
        btnCancel.Text = "Cancel";
        btnCancel.Click += btnCancel_Click;
        // 
        // frmTableAvailable
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        CancelButton = btnCancel;
        ClientSize = new System.Drawing.Size(360, 400);
        Controls.Add(gcTables);
        Controls.Add(panelButtons);
        Name = "frmTableAvailable";
        StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        Text = "Available Tables";
        Load += frmTableAvailable_Load;
        ((System.ComponentModel.ISupportInitialize)gcTables).EndInit();
        ((System.ComponentModel.ISupportInitialize)gvTables).EndInit();
        panelButtons.ResumeLayout(false);
        ResumeLayout(false);
    }

    #endregion
}
