namespace AccountsProj.Store.Imports;

partial class frmItemPriceChanges
{
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.StatusStrip ssItemPriceChanges;
    private WinControls.WinToolStripIndex tsItemPriceChanges;
    private System.Windows.Forms.FlowLayoutPanel panelPeriod;
    private System.Windows.Forms.Label lblFrom;
    private DevExpress.XtraEditors.DateEdit dtFrom;
    private System.Windows.Forms.Label lblTo;
    private DevExpress.XtraEditors.DateEdit dtTo;
    private DevExpress.XtraGrid.GridControl gcItemPriceChanges;
    private DevExpress.XtraGrid.Views.Grid.GridView gvItemPriceChanges;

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
        ssItemPriceChanges = new System.Windows.Forms.StatusStrip();
        tsItemPriceChanges = new WinControls.WinToolStripIndex(components);
        panelPeriod = new System.Windows.Forms.FlowLayoutPanel();
        lblFrom = new System.Windows.Forms.Label();
        dtFrom = new DevExpress.XtraEditors.DateEdit();
        lblTo = new System.Windows.Forms.Label();
        dtTo = new DevExpress.XtraEditors.DateEdit();
        gcItemPriceChanges = new DevExpress.XtraGrid.GridControl();
        gvItemPriceChanges = new DevExpress.XtraGrid.Views.Grid.GridView();
        ((System.ComponentModel.ISupportInitialize)gcItemPriceChanges).BeginInit();
        ((System.ComponentModel.ISupportInitialize)gvItemPriceChanges).BeginInit();
        panelPeriod.SuspendLayout();
        SuspendLayout();
        // 
        // ssItemPriceChanges
        // 
        ssItemPriceChanges.Name = "ssItemPriceChanges";
        ssItemPriceChanges.Size = new System.Drawing.Size(760, 22);
        ssItemPriceChanges.TabIndex = 6;
        // 
        // tsItemPriceChanges
        // 
        tsItemPriceChanges.Location = new System.Drawing.Point(0, 0);
        tsItemPriceChanges.Name = "tsItemPriceChanges";
        tsItemPriceChanges.Size = new System.Drawing.Size(760, 38);
        tsItemPriceChanges.TabIndex = 4;
        tsItemPriceChanges.ItemClicked += tsItemPriceChanges_ItemClicked;
        // 
        // panelPeriod
        // 
        panelPeriod.Controls.Add(lblFrom);
        panelPeriod.Controls.Add(dtFrom);
        panelPeriod.Controls.Add(lblTo);
        panelPeriod.Controls.Add(dtTo);
        panelPeriod.Dock = System.Windows.Forms.DockStyle.Top;
        panelPeriod.Name = "panelPeriod";
        panelPeriod.Size = new System.Drawing.Size(760, 30);
        panelPeriod.TabIndex = 5;
        // 
        // lblFrom
        // 
        lblFrom.AutoSize = true;
        lblFrom.Name = "lblFrom";
        lblFrom.Text = "From";
        // 
        // dtFrom
        // 
        dtFrom.Name = "dtFrom";
        dtFrom.Size = new System.Drawing.Size(140, 20);
        dtFrom.EditValueChanged += dtPeriod_EditValueChanged;
        // 
        // lblTo
        // 
        lblTo.AutoSize = true;
        lblTo.Name = "lblTo";
        lblTo.Text = "To";
        // 
        // dtTo
        // 
        dtTo.Name = "dtTo";
        dtTo.Size = new System.Drawing.Size(140, 20);
        dtTo.EditValueChanged += dtPeriod_EditValueChanged;
        // 
        // gcItemPriceChanges
        // 
        gcItemPriceChanges.Dock = System.Windows.Forms.DockStyle.Fill;
        gcItemPriceChanges.MainView = gvItemPriceChanges;
        gcItemPriceChanges.Name = "gcItemPriceChanges";
        gcItemPriceChanges.TabIndex = 7;
        gcItemPriceChanges.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvItemPriceChanges });
        // 
        // gvItemPriceChanges
        // 
        gvItemPriceChanges.GridControl = gcItemPriceChanges;
        gvItemPriceChanges.Name = "gvItemPriceChanges";
        gvItemPriceChanges.DoubleClick += gvItemPriceChanges_DoubleClick;
        // 
        // frmItemPriceChanges
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(760, 450);
        Controls.Add(gcItemPriceChanges);
        Controls.Add(panelPeriod);
        Controls.Add(ssItemPriceChanges);
        Controls.Add(tsItemPriceChanges);
        Name = "frmItemPriceChanges";
        Text = "Items Price Change";
        FormClosing += frmItemPriceChanges_FormClosing;
        Load += frmItemPriceChanges_Load;
        ((System.ComponentModel.ISupportInitialize)gcItemPriceChanges).EndInit();
        ((System.ComponentModel.ISupportInitialize)gvItemPriceChanges).EndInit();
        panelPeriod.ResumeLayout(false);
        panelPeriod.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }

    #endregion
}
