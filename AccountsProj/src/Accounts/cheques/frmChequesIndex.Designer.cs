namespace AccountsProj.Accounts.cheques;

partial class frmChequesIndex
{
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.StatusStrip ssCheques;
    private WinControls.WinToolStripIndex tsCheques;
    private System.Windows.Forms.Panel pnlFilter;
    private WinControls.DevExpressControls.DevDateEdit dtFrom;
    private WinControls.DevExpressControls.DevDateEdit dtTo;
    private System.Windows.Forms.ComboBox cbStatus;
    private DevExpress.XtraEditors.SimpleButton btnSearch;
    private DevExpress.XtraGrid.GridControl gcCheques;
    private DevExpress.XtraGrid.Views.Grid.GridView gvCheques;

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
        ssCheques = new System.Windows.Forms.StatusStrip();
        tsCheques = new WinControls.WinToolStripIndex(components);
        pnlFilter = new System.Windows.Forms.Panel();
        dtFrom = new WinControls.DevExpressControls.DevDateEdit();
        dtTo = new WinControls.DevExpressControls.DevDateEdit();
        cbStatus = new System.Windows.Forms.ComboBox();
        btnSearch = new DevExpress.XtraEditors.SimpleButton();
        gcCheques = new DevExpress.XtraGrid.GridControl();
        gvCheques = new DevExpress.XtraGrid.Views.Grid.GridView();
        ((System.ComponentModel.ISupportInitialize)gcCheques).BeginInit();
        ((System.ComponentModel.ISupportInitialize)gvCheques).BeginInit();
        pnlFilter.SuspendLayout();
        SuspendLayout();
        // 
        // ssCheques
        // 
        ssCheques.Location = new System.Drawing.Point(0, 441);
        ssCheques.Name = "ssCheques";
        ssCheques.Size = new System.Drawing.Size(800, 22);
        ssCheques.TabIndex = 6;
        // 
        // tsCheques
        // 
        tsCheques.Location = new System.Drawing.Point(0, 0);
        tsCheques.Name = "tsCheques";
        tsCheques.Size = new System.Drawing.Size(800, 38);
        tsCheques.TabIndex = 4;
        tsCheques.ItemClicked += tsCheques_ItemClicked;
        // 
        // pnlFilter
        // 
        pnlFilter.Controls.Add(dtFrom);
        pnlFilter.Controls.Add(dtTo);
        pnlFilter.Controls.Add(cbStatus);
        pnlFilter.Controls.Add(btnSearch);
        pnlFilter.Dock = System.Windows.Forms.DockStyle.Top;
        pnlFilter.Location = new System.Drawing.Point(0, 38);
        pnlFilter.Name = "pnlFilter";
        pnlFilter.Size = new System.Drawing.Size(800, 34);
        pnlFilter.TabIndex = 5;
        // 
        // dtFrom
        // 
        dtFrom.Location = new System.Drawing.Point(8, 7);
        dtFrom.Name = "dtFrom";
        dtFrom.Size = new System.Drawing.Size(130, 20);
        dtFrom.TabIndex = 0;
        // 
        // dtTo
        // 
        dtTo.Location = new System.Drawing.Point(146, 7);
        dtTo.Name = "dtTo";
        dtTo.Size = new System.Drawing.Size(130, 20);
        dtTo.TabIndex = 1;
        // 
        // cbStatus
        // 
        cbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        cbStatus.Location = new System.Drawing.Point(284, 7);
        cbStatus.Name = "cbStatus";
        cbStatus.Size = new System.Drawing.Size(130, 21);
        cbStatus.TabIndex = 2;
        // 
        // btnSearch
        // 
        btnSearch.Location = new System.Drawing.Point(422, 5);
        btnSearch.Name = "btnSearch";
        btnSearch.Size = new System.Drawing.Size(75, 24);
        btnSearch.TabIndex = 3;
        btnSearch.Text = "Search";
        btnSearch.Click += btnSearch_Click;
        // 
        // gcCheques
        // 
        gcCheques.Dock = System.Windows.Forms.DockStyle.Fill;
        gcCheques.Location = new System.Drawing.Point(0, 72);
        gcCheques.MainView = gvCheques;
        gcCheques.Name = "gcCheques";
        gcCheques.Size = new System.Drawing.Size(800, 369);
        gcCheques.TabIndex = 7;
        gcCheques.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvCheques });
        // 
        // gvCheques
        // 
        gvCheques.GridControl = gcCheques;
        gvCheques.Name = "gvCheques";
        gvCheques.DoubleClick += gvCheques_DoubleClick;
        // 
        // frmChequesIndex
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(800, 463);
        Controls.Add(gcCheques);
        Controls.Add(pnlFilter);
        Controls.Add(ssCheques);
        Controls.Add(tsCheques);
        Name = "frmChequesIndex";
        Text = "Cheques List";
        FormClosing += frmChequesIndex_FormClosing;
        Load += frmChequesIndex_Load;
        ((System.ComponentModel.ISupportInitialize)gcCheques).EndInit();
        ((System.ComponentModel.ISupportInitialize)gvCheques).EndInit();
        pnlFilter.ResumeLayout(false);
        ResumeLayout(false);
        PerformLayout();
    }

    #endregion
}
