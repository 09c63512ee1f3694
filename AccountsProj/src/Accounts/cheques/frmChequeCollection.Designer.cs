namespace AccountsProj.Accounts.cheques;

partial class frmChequeCollection
{
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Panel pnlTop;
    private DevExpress.XtraEditors.SimpleButton btnSave;
    private WinControls.DevExpressControls.DevDateEdit dtCollectionDate;
    private System.Windows.Forms.TextBox tbNote;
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
        pnlTop = new System.Windows.Forms.Panel();
        btnSave = new DevExpress.XtraEditors.SimpleButton();
        dtCollectionDate = new WinControls.DevExpressControls.DevDateEdit();
        tbNote = new System.Windows.Forms.TextBox();
        gcCheques = new DevExpress.XtraGrid.GridControl();
        gvCheques = new DevExpress.XtraGrid.Views.Grid.GridView();
        ((System.ComponentModel.ISupportInitialize)gcCheques).BeginInit();
        ((System.ComponentModel.ISupportInitialize)gvCheques).BeginInit();
        pnlTop.SuspendLayout();
        SuspendLayout();
        // 
        // pnlTop
        // 
        pnlTop.Controls.Add(btnSave);
        pnlTop.Controls.Add(dtCollectionDate);
        pnlTop.Controls.Add(tbNote);
        pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
        pnlTop.Location = new System.Drawing.Point(0, 0);
        pnlTop.Name = "pnlTop";
        pnlTop.Size = new System.Drawing.Size(640, 40);
        pnlTop.TabIndex = 0;
        // 
        // btnSave
        // 
        btnSave.Location = new System.Drawing.Point(8, 8);
        btnSave.Name = "btnSave";
        btnSave.Size = new System.Drawing.Size(75, 24);
        btnSave.TabIndex = 0;
        btnSave.Text = "Save";
        btnSave.Click += btnSave_Click;
        // 
        // dtCollectionDate
        // 
        dtCollectionDate.Location = new System.Drawing.Point(92, 10);
        dtCollectionDate.Name = "dtCollectionDate";
        dtCollectionDate.Size = new System.Drawing.Size(130, 20);
        dtCollectionDate.TabIndex = 1;
        // 
        // tbNote
        // 
        tbNote.Location = new System.Drawing.Point(230, 10);
        tbNote.Name = "tbNote";
        tbNote.Size = new System.Drawing.Size(400, 20);
        tbNote.TabIndex = 2;
        // 
        // gcCheques
        // 
        gcCheques.Dock = System.Windows.Forms.DockStyle.Fill;
        gcCheques.Location = new System.Drawing.Point(0, 40);
        gcCheques.MainView = gvCheques;
        gcCheques.Name = "gcCheques";
        gcCheques.Size = new System.Drawing.Size(640, 240);
        gcCheques.TabIndex = 1;
        gcCheques.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvCheques });
        // 
        // gvCheques
        // 
        gvCheques.GridControl = gcCheques;
        gvCheques.Name = "gvCheques";
        // 
        // frmChequeCollection
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(640, 280);
        Controls.Add(gcCheques);
        Controls.Add(pnlTop);
        Name = "frmChequeCollection";
        Text = "Cheque Collection";
        ((System.ComponentModel.ISupportInitialize)gcCheques).EndInit();
        ((System.ComponentModel.ISupportInitialize)gvCheques).EndInit();
        pnlTop.ResumeLayout(false);
        pnlTop.PerformLayout();
        ResumeLayout(false);
    }

    #endregion
}
