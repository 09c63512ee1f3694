namespace AccountsProj.Orders.Reports;

partial class frmDashboardOrders
{
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.FlowLayoutPanel panelPeriod;
    private WinControls.DevExpressControls.DevDateEdit dtFrom;
    private WinControls.DevExpressControls.DevDateEdit dtToDate;
    private DevExpress.XtraEditors.SimpleButton btnRefresh;
    private System.Windows.Forms.TableLayoutPanel tableCharts;
    private DevExpress.XtraCharts.ChartControl chartByStatus;
    private DevExpress.XtraCharts.ChartControl chartByOrderType;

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
        panelPeriod = new System.Windows.Forms.FlowLayoutPanel();
        dtFrom = new WinControls.DevExpressControls.DevDateEdit();
        dtToDate = new WinControls.DevExpressControls.DevDateEdit();
        btnRefresh = new DevExpress.XtraEditors.SimpleButton();
        tableCharts = new System.Windows.Forms.TableLayoutPanel();
        chartByStatus = new DevExpress.XtraCharts.ChartControl();
        chartByOrderType = new DevExpress.XtraCharts.ChartControl();
        ((System.ComponentModel.ISupportInitialize)chartByStatus).BeginInit();
        ((System.ComponentModel.ISupportInitialize)chartByOrderType).BeginInit();
        panelPeriod.SuspendLayout();
        tableCharts.SuspendLayout();
        SuspendLayout();
        // 
        // panelPeriod
        // 
        panelPeriod.Controls.Add(dtFrom);
        panelPeriod.Controls.Add(dtToDate);
        panelPeriod.Controls.Add(btnRefresh);
        panelPeriod.Dock = System.Windows.Forms.DockStyle.Top;
        panelPeriod.Name = "panelPeriod";
        panelPeriod.Size = new System.Drawing.Size(900, 34);
        panelPeriod.TabIndex = 0;
        // 
        // dtFrom
        // 
        dtFrom.Name = "dtFrom";
        dtFrom.Size = new System.Drawing.Size(140, 20);
        dtFrom.TabIndex = 0;
        // 
        // dtToDate
        // 
        dtToDate.Name = "dtToDate";
        dtToDate.Size = new System.Drawing.Size(140, 20);
        dtToDate.TabIndex = 1;
        // 
        // btnRefresh
        // 
        btnRefresh.Name = "btnRefresh";
        btnRefresh.Size = new System.Drawing.Size(100, 24);
        btnRefresh.TabIndex = 2;
        btnRefresh.Text = "Refresh";
        btnRefresh.Click += btnRefresh_Click;
        // 
        // tableCharts
        // 
        tableCharts.ColumnCount = 2;
        tableCharts.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        tableCharts.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        tableCharts.Controls.Add(chartByStatus, 0, 0);
        tableCharts.Controls.Add(chartByOrderType, 1, 0);
        tableCharts.Dock = System.Windows.Forms.DockStyle.Fill;
        tableCharts.Name = "tableCharts";
        tableCharts.RowCount = 1;
        tableCharts.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        tableCharts.TabIndex = 1;
        // 
        // chartByStatus
        // 
        chartByStatus.Dock = System.Windows.Forms.DockStyle.Fill;
        chartByStatus.Name = "chartByStatus";
        // 
        // chartByOrderType
        // 
        chartByOrderType.Dock = System.Windows.Forms.DockStyle.Fill;
        chartByOrderType.Name = "chartByOrderType";
        // 
        // frmDashboardOrders
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(900, 500);
        Controls.Add(tableCharts);
        Controls.Add(panelPeriod);
        Name = "frmDashboardOrders";
        Text = "Orders Dashboard";
        Load += frmDashboardOrders_Load;
        ((System.ComponentModel.ISupportInitialize)chartByStatus).EndInit();
        ((System.ComponentModel.ISupportInitialize)chartByOrderType).EndInit();
        panelPeriod.ResumeLayout(false);
        tableCharts.ResumeLayout(false);
        ResumeLayout(false);
    }

    #endregion
}
