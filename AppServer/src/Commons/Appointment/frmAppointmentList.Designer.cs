namespace AppServer.Commons.Appointment;

partial class frmAppointmentList
{
    private System.ComponentModel.IContainer components;
    private WinControls.WinToolStripIndex tsAppointment;
    private System.Windows.Forms.Panel pnlFilter;
    private WinControls.DevExpressControls.DevDateEdit dtFrom;
    private WinControls.DevExpressControls.DevDateEdit dtTo;
    private WinControls.WinButtonEdit beCustomer;
    private WinControls.WinButtonEdit beRepresentative;
    private DevExpress.XtraGrid.GridControl gcAppointment;
    private DevExpress.XtraGrid.Views.Grid.GridView gvAppointment;
    private System.Windows.Forms.StatusStrip ssAppointment;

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
        tsAppointment = new WinControls.WinToolStripIndex(components);
        pnlFilter = new System.Windows.Forms.Panel();
        dtFrom = new WinControls.DevExpressControls.DevDateEdit();
        dtTo = new WinControls.DevExpressControls.DevDateEdit();
        beCustomer = new WinControls.WinButtonEdit();
        beRepresentative = new WinControls.WinButtonEdit();
        gcAppointment = new DevExpress.XtraGrid.GridControl();
        gvAppointment = new DevExpress.XtraGrid.Views.Grid.GridView();
        ssAppointment = new System.Windows.Forms.StatusStrip();
        pnlFilter.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)dtFrom.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)dtTo.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)beCustomer.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)beRepresentative.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)gcAppointment).BeginInit();
        ((System.ComponentModel.ISupportInitialize)gvAppointment).BeginInit();
        SuspendLayout();
        // 
        // tsAppointment
        // 
        tsAppointment.Location = new System.Drawing.Point(0, 0);
        tsAppointment.Name = "tsAppointment";
        tsAppointment.Size = new System.Drawing.Size(1000, 38);
        tsAppointment.TabIndex = 0;
        tsAppointment.Text = "winToolStripIndex1";
        tsAppointment.ItemClicked += tsAppointment_ItemClicked;
        // 
        // pnlFilter
        // 
        pnlFilter.Controls.Add(dtFrom);
        pnlFilter.Controls.Add(dtTo);
        pnlFilter.Controls.Add(beCustomer);
        pnlFilter.Controls.Add(beRepresentative);
        pnlFilter.Dock = System.Windows.Forms.DockStyle.Top;
        pnlFilter.Location = new System.Drawing.Point(0, 38);
        pnlFilter.Name = "pnlFilter";
        pnlFilter.Size = new System.Drawing.Size(1000, 34);
        pnlFilter.TabIndex = 1;
        // 
        // dtFrom
        // 
        dtFrom.Label = "From Date";
        dtFrom.LabelArabic = "من تاريخ";
        dtFrom.Location = new System.Drawing.Point(90, 7);
        dtFrom.Name = "dtFrom";
        dtFrom.Size = new System.Drawing.Size(120, 20);
        dtFrom.TabIndex = 0;
        // 
        // dtTo
        // 
        dtTo.Label = "To Date";
        dtTo.LabelArabic = "الى تاريخ";
        dtTo.Location = new System.Drawing.Point(300, 7);
        dtTo.Name = "dtTo";
        dtTo.Size = new System.Drawing.Size(120, 20);
        dtTo.TabIndex = 1;
        // 
        // beCustomer
        // 
        beCustomer.Label = "Customer";
        beCustomer.LabelArabic = "العميل";
        beCustomer.Location = new System.Drawing.Point(520, 7);
        beCustomer.Name = "beCustomer";
        beCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
        beCustomer.Size = new System.Drawing.Size(180, 20);
        beCustomer.TabIndex = 2;
        beCustomer.SelectClick += beCustomer_SelectClick;
        // 
        // beRepresentative
        // 
        beRepresentative.Label = "Representative";
        beRepresentative.LabelArabic = "المندوب";
        beRepresentative.Location = new System.Drawing.Point(810, 7);
        beRepresentative.Name = "beRepresentative";
        beRepresentative.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
        beRepresentative.Size = new System.Drawing.Size(180, 20);
        beRepresentative.TabIndex = 3;
        beRepresentative.SelectClick += beRepresentative_SelectClick;
        // 
        // gcAppointment
        // 
        gcAppointment.Dock = System.Windows.Forms.DockStyle.Fill;
        gcAppointment.Location = new System.Drawing.Point(0, 72);
        gcAppointment.MainView = gvAppointment;
        gcAppointment.Name = "gcAppointment";
        gcAppointment.Size = new System.Drawing.Size(1000, 406);
        gcAppointment.TabIndex = 2;
        gcAppointment.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvAppointment });
        // 
        // gvAppointment
        // 
        gvAppointment.GridControl = gcAppointment;
        gvAppointment.Name = "gvAppointment";
        gvAppointment.CellValueChanged += gvAppointment_CellValueChanged;
        gvAppointment.FocusedRowChanged += gvAppointment_FocusedRowChanged;
        // 
        // ssAppointment
        // 
        ssAppointment.Location = new System.Drawing.Point(0, 478);
        ssAppointment.Name = "ssAppointment";
        ssAppointment.Size = new System.Drawing.Size(1000, 22);
        ssAppointment.TabIndex = 3;
        ssAppointment.Text = "statusStrip1";
        // 
        // frmAppointmentList
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(1000, 500);
        Controls.Add(gcAppointment);
        Controls.Add(pnlFilter);
        Controls.Add(ssAppointment);
        Controls.Add(tsAppointment);
        Name = "frmAppointmentList";
        Text = "Appointment List";
        FormClosing += frmAppointmentList_FormClosing;
        Load += frmAppointmentList_Load;
        pnlFilter.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)dtFrom.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)dtTo.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)beCustomer.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)beRepresentative.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)gcAppointment).EndInit();
        ((System.ComponentModel.ISupportInitialize)gvAppointment).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }

    #endregion
}
