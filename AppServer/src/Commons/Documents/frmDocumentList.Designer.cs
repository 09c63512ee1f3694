namespace AppServer.Commons.Documents;

partial class frmDocumentList
{
    private System.ComponentModel.IContainer components = null;
    private DevExpress.XtraGrid.GridControl gcDocumentList;
    private DevExpress.XtraGrid.Views.Grid.GridView gvDocumentList;
    private WinControls.WinToolStripIndex tsDocumentList;
    private DevExpress.XtraTreeList.TreeList tvDocument;
    private DevExpress.Utils.ImageCollection imageCollection1;
    private System.Windows.Forms.Panel panel1;
    private DevExpress.XtraEditors.SimpleButton btnDeleteMain;
    private DevExpress.XtraEditors.SimpleButton btnEditMain;
    private DevExpress.XtraEditors.SimpleButton btnAddMain;

    protected override void Dispose(bool disposing) {
        if (disposing && (components != null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent() {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDocumentList));
        this.gcDocumentList = new DevExpress.XtraGrid.GridControl();
        this.gvDocumentList = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.tsDocumentList = new WinControls.WinToolStripIndex(this.components);
        this.tvDocument = new DevExpress.XtraTreeList.TreeList();
        this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
        this.panel1 = new System.Windows.Forms.Panel();
        this.btnDeleteMain = new DevExpress.XtraEditors.SimpleButton();
        this.btnEditMain = new DevExpress.XtraEditors.SimpleButton();
        this.btnAddMain = new DevExpress.XtraEditors.SimpleButton();
        ((System.ComponentModel.ISupportInitialize)(this.gcDocumentList)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gvDocumentList)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.tvDocument)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
        this.panel1.SuspendLayout();
        this.SuspendLayout();
        // 
        // gcDocumentList
        // 
        this.gcDocumentList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.gcDocumentList.Location = new System.Drawing.Point(275, 41);
        this.gcDocumentList.MainView = this.gvDocumentList;
        this.gcDocumentList.Name = "gcDocumentList";
        this.gcDocumentList.Size = new System.Drawing.Size(609, 446);
        this.gcDocumentList.TabIndex = 12;
        this.gcDocumentList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.gvDocumentList});
        // 
        // gvDocumentList
        // 
        this.gvDocumentList.GridControl = this.gcDocumentList;
        this.gvDocumentList.Name = "gvDocumentList";
        this.gvDocumentList.CalcRowHeight += new DevExpress.XtraGrid.Views.Grid.RowHeightEventHandler(this.gvDocumentList_CalcRowHeight);
        this.gvDocumentList.DoubleClick += new System.EventHandler(this.gvDocumentList_DoubleClick);
        // 
        // tsDocumentList
        // 
        this.tsDocumentList.Location = new System.Drawing.Point(0, 0);
        this.tsDocumentList.Name = "tsDocumentList";
        this.tsDocumentList.Size = new System.Drawing.Size(884, 38);
        this.tsDocumentList.TabIndex = 11;
        this.tsDocumentList.Text = "winToolStripIndex1";
        this.tsDocumentList.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsDocumentList_ItemClicked);
        // 
        // tvDocument
        // 
        this.tvDocument.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left)));
        this.tvDocument.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
        this.tvDocument.Appearance.FocusedCell.Options.UseBackColor = true;
        this.tvDocument.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
        this.tvDocument.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
        this.tvDocument.Appearance.FocusedRow.Font = new System.Drawing.Font("Comic Sans MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.tvDocument.Appearance.FocusedRow.Options.UseBackColor = true;
        this.tvDocument.Appearance.FocusedRow.Options.UseFont = true;
        this.tvDocument.Appearance.FocusedRow.Options.UseTextOptions = true;
        this.tvDocument.Appearance.FocusedRow.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        this.tvDocument.CaptionHeight = 25;
        this.tvDocument.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.tvDocument.Location = new System.Drawing.Point(5, 76);
        this.tvDocument.Name = "tvDocument";
        this.tvDocument.OptionsBehavior.Editable = false;
        this.tvDocument.RowHeight = 8;
        this.tvDocument.Size = new System.Drawing.Size(264, 411);
        this.tvDocument.StateImageList = this.imageCollection1;
        this.tvDocument.TabIndex = 13;
        this.tvDocument.GetStateImage += new DevExpress.XtraTreeList.GetStateImageEventHandler(this.tvDocument_GetStateImage);
        this.tvDocument.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.tvDocument_FocusedNodeChanged);
        // 
        // imageCollection1
        // 
        this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
        // 
        // panel1
        // 
        this.panel1.Controls.Add(this.btnDeleteMain);
        this.panel1.Controls.Add(this.btnEditMain);
        this.panel1.Controls.Add(this.btnAddMain);
        this.panel1.Location = new System.Drawing.Point(5, 42);
        this.panel1.Name = "panel1";
        this.panel1.Size = new System.Drawing.Size(264, 37);
        this.panel1.TabIndex = 14;
        // 
        // btnDeleteMain
        // 
        this.btnDeleteMain.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteMain.ImageOptions.Image")));
        this.btnDeleteMain.Location = new System.Drawing.Point(80, 0);
        this.btnDeleteMain.Name = "btnDeleteMain";
        this.btnDeleteMain.Size = new System.Drawing.Size(35, 35);
        this.btnDeleteMain.TabIndex = 8;
        this.btnDeleteMain.Text = "simpleButton1";
        this.btnDeleteMain.Click += new System.EventHandler(this.btnDeleteMain_Click);
        // 
        // btnEditMain
        // 
        this.btnEditMain.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEditMain.ImageOptions.Image")));
        this.btnEditMain.Location = new System.Drawing.Point(41, 0);
        this.btnEditMain.Name = "btnEditMain";
        this.btnEditMain.Size = new System.Drawing.Size(35, 35);
        this.btnEditMain.TabIndex = 9;
        this.btnEditMain.Text = "simpleButton1";
        this.btnEditMain.Click += new System.EventHandler(this.btnEditMain_Click);
        // 
        // btnAddMain
        // 
        this.btnAddMain.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAddMain.ImageOptions.Image")));
        this.btnAddMain.Location = new System.Drawing.Point(2, 0);
        this.btnAddMain.Name = "btnAddMain";
        this.btnAddMain.Size = new System.Drawing.Size(35, 35);
        this.btnAddMain.TabIndex = 10;
        this.btnAddMain.Text = "simpleButton1";
        this.btnAddMain.Click += new System.EventHandler(this.btnAddMain_Click);
        // 
        // frmDocumentList
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(884, 491);
        this.Controls.Add(this.panel1);
        this.Controls.Add(this.gcDocumentList);
        this.Controls.Add(this.tsDocumentList);
        this.Controls.Add(this.tvDocument);
        this.Name = "frmDocumentList";
        this.Text = "DocumentList";
        this.Load += new System.EventHandler(this.frmDocumentList_Load);
        ((System.ComponentModel.ISupportInitialize)(this.gcDocumentList)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gvDocumentList)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tvDocument)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
        this.panel1.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
