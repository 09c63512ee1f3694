namespace HRApp.Attendance;

partial class frmAttendanceEmployeeList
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
        components = new System.ComponentModel.Container();
        tsAttendanceEmployeeList = new WinControls.WinToolStripIndex(components);
        gcAttendanceEmployeeList = new DevExpress.XtraGrid.GridControl();
        gvAttendanceEmployeeList = new DevExpress.XtraGrid.Views.Grid.GridView();
        ((System.ComponentModel.ISupportInitialize)gcAttendanceEmployeeList).BeginInit();
        ((System.ComponentModel.ISupportInitialize)gvAttendanceEmployeeList).BeginInit();
        SuspendLayout();
        // 
        // tsAttendanceEmployeeList
        // 
        tsAttendanceEmployeeList.Location = new System.Drawing.Point(0, 0);
        tsAttendanceEmployeeList.Name = "tsAttendanceEmployeeList";
        tsAttendanceEmployeeList.Size = new System.Drawing.Size(512, 38);
        tsAttendanceEmployeeList.TabIndex = 9;
        tsAttendanceEmployeeList.Text = "winToolStripIndex1";
        tsAttendanceEmployeeList.ItemClicked += tsAttendanceEmployeeList_ItemClicked;
        // 
        // gcAttendanceEmployeeList
        // 
        gcAttendanceEmployeeList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        gcAttendanceEmployeeList.Location = new System.Drawing.Point(0, 35);
        gcAttendanceEmployeeList.MainView = gvAttendanceEmployeeList;
        gcAttendanceEmployeeList.Name = "gcAttendanceEmployeeList";
        gcAttendanceEmployeeList.Size = new System.Drawing.Size(512, 415);
        gcAttendanceEmployeeList.TabIndex = 8;
        gcAttendanceEmployeeList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvAttendanceEmployeeList });
        // 
        // gvAttendanceEmployeeList
        // 
        gvAttendanceEmployeeList.GridControl = gcAttendanceEmployeeList;
        gvAttendanceEmployeeList.Name = "gvAttendanceEmployeeList";
        // 
        // frmAttendanceEmployeeList
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(512, 450);
        Controls.Add(tsAttendanceEmployeeList);
        Controls.Add(gcAttendanceEmployeeList);
        Name = "frmAttendanceEmployeeList";
        Text = "Attendance Employee List";
        Load += frmAttendanceEmployeeList_Load;
        ((System.ComponentModel.ISupportInitialize)gcAttendanceEmployeeList).EndInit();
        ((System.ComponentModel.ISupportInitialize)gvAttendanceEmployeeList).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }

    private WinControls.WinToolStripIndex tsAttendanceEmployeeList;
    private DevExpress.XtraGrid.GridControl gcAttendanceEmployeeList;
    private DevExpress.XtraGrid.Views.Grid.GridView gvAttendanceEmployeeList;
}
