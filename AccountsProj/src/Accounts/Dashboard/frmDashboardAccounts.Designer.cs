namespace AccountsProj.Accounts.Dashboard;

partial class frmDashboardAccounts
{
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Panel pnlFilter;
    private WinControls.DevExpressControls.DevDateEdit dtFrom;
    private WinControls.DevExpressControls.DevDateEdit dtToDate;
    private DevExpress.XtraEditors.SimpleButton btnRefresh;
    private DevExpress.XtraCharts.ChartControl ChartAccounts;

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
        pnlFilter = new System.Windows.Forms.Panel();
        dtFrom = new WinControls.DevExpressControls.DevDateEdit();
        dtToDate = new WinControls.DevExpressControls.DevDateEdit();
        btnRefresh = new DevExpress.XtraEditors.SimpleButton();
        ChartAccounts = new DevExpress.XtraCharts.ChartControl();
        ((System.ComponentModel.ISupportInitialize)ChartAccounts).BeginInit();
        pnlFilter.SuspendLayout();
        SuspendLayout();
        // 
        // pnlFilter
        // 
        pnlFilter.Controls.Add(dtFrom);
        pnlFilter.Controls.Add(dtToDate);
        pnlFilter.Controls.Add(btnRefresh);
        pnlFilter.Dock = System.Windows.Forms.DockStyle.Top;
        pnlFilter.Location = new System.Drawing.Point(0, 0);
        pnlFilter.Name = "pnlFilter";
        pnlFilter.Size = new System.Drawing.Size(900, 36);
        pnlFilter.TabIndex = 0;
        // 
        // dtFrom
        // 
        dtFrom.Location = new System.Drawing.Point(8, 8);
        dtFrom.Name = "dtFrom";
        dtFrom.Size = new System.Drawing.Size(130, 20);
        dtFrom.TabIndex = 0;
        // 
        // dtToDate
        // 
        dtToDate.Location = new System.Drawing.Point(146, 8);
        dtToDate.Name = "dtToDate";
        dtToDate.Size = new System.Drawing.Size(130, 20);
        dtToDate.TabIndex = 1;
        // 
        // btnRefresh
        // 
        btnRefresh.Location = new System.Drawing.Point(284, 6);
        btnRefresh.Name = "btnRefresh";
        btnRefresh.Size = new System.Drawing.Size(75, 24);
        btnRefresh.TabIndex = 2;
        btnRefresh.Text = "Refresh";
        btnRefresh.Click += btnRefresh_Click;
        // 
        // ChartAccounts
        // 
        ChartAccounts.Dock = System.Windows.Forms.DockStyle.Fill;
        ChartAccounts.Location = new System.Drawing.Point(0, 36);
        ChartAccounts.Name = "ChartAccounts";
        ChartAccounts.Size = new System.Drawing.Size(900, 500);
        ChartAccounts.TabIndex = 1;
        // 
        // frmDashboardAccounts
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(900, 536);
        Controls.Add(ChartAccounts);
        Controls.Add(pnlFilter);
        Name = "frmDashboardAccounts";
        Text = "Accounts Dashboard";
        Load += frmDashboardAccounts_Load;
        ((System.ComponentModel.ISupportInitialize)ChartAccounts).EndInit();
        pnlFilter.ResumeLayout(false);
        ResumeLayout(false);
    }

    #endregion
}
