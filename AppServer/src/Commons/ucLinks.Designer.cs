namespace AppServer.Commons
{
    partial class ucLinks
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucLinks));
            this.gcLinks = new DevExpress.XtraGrid.GridControl();
            this.gvLinks = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnView = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnScann = new DevExpress.XtraEditors.SimpleButton();
            this.btnCloud = new DevExpress.XtraEditors.SimpleButton();
            this.dbtnExportPdfTo = new DevExpress.XtraEditors.DropDownButton();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.ExportToExcel = new DevExpress.XtraBars.BarButtonItem();
            this.ExportToWord = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.gcLinks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLinks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // gcLinks
            // 
            this.gcLinks.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcLinks.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gcLinks.Location = new System.Drawing.Point(0, 46);
            this.gcLinks.MainView = this.gvLinks;
            this.gcLinks.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gcLinks.Name = "gcLinks";
            this.gcLinks.Size = new System.Drawing.Size(682, 401);
            this.gcLinks.TabIndex = 0;
            this.gcLinks.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvLinks});
            this.gcLinks.DoubleClick += new System.EventHandler(this.gcLinks_DoubleClick);
            // 
            // gvLinks
            // 
            this.gvLinks.DetailHeight = 404;
            this.gvLinks.GridControl = this.gcLinks;
            this.gvLinks.Name = "gvLinks";
            this.gvLinks.OptionsEditForm.PopupEditFormWidth = 933;
            this.gvLinks.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvLinks_CellValueChanged);
            // 
            // btnAdd
            // 
            this.btnAdd.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.ImageOptions.Image")));
            this.btnAdd.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAdd.Location = new System.Drawing.Point(5, 7);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(35, 35);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnView
            // 
            this.btnView.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnView.ImageOptions.Image")));
            this.btnView.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnView.Location = new System.Drawing.Point(89, 7);
            this.btnView.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(35, 35);
            this.btnView.TabIndex = 1;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.ImageOptions.Image")));
            this.btnDelete.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDelete.Location = new System.Drawing.Point(130, 7);
            this.btnDelete.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(35, 35);
            this.btnDelete.TabIndex = 1;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnScann
            // 
            this.btnScann.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnScann.ImageOptions.Image")));
            this.btnScann.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnScann.Location = new System.Drawing.Point(172, 7);
            this.btnScann.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnScann.Name = "btnScann";
            this.btnScann.Size = new System.Drawing.Size(35, 35);
            this.btnScann.TabIndex = 1;
            this.btnScann.Click += new System.EventHandler(this.btnScann_Click);
            // 
            // btnCloud
            // 
            this.btnCloud.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnCloud.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCloud.ImageOptions.SvgImage")));
            this.btnCloud.Location = new System.Drawing.Point(47, 7);
            this.btnCloud.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnCloud.Name = "btnCloud";
            this.btnCloud.Size = new System.Drawing.Size(35, 35);
            this.btnCloud.TabIndex = 1;
            this.btnCloud.Click += new System.EventHandler(this.btnCloud_Click);
            // 
            // dbtnExportPdfTo
            // 
            this.dbtnExportPdfTo.DropDownControl = this.popupMenu1;
            this.dbtnExportPdfTo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("dbtnExportPdfTo.ImageOptions.SvgImage")));
            this.dbtnExportPdfTo.Location = new System.Drawing.Point(211, 7);
            this.dbtnExportPdfTo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dbtnExportPdfTo.Name = "dbtnExportPdfTo";
            this.dbtnExportPdfTo.Size = new System.Drawing.Size(126, 35);
            this.dbtnExportPdfTo.TabIndex = 2;
            this.dbtnExportPdfTo.Text = "Export To";
            this.dbtnExportPdfTo.Click += new System.EventHandler(this.dbtnExportPdfTo_Click);
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ExportToExcel),
            new DevExpress.XtraBars.LinkPersistInfo(this.ExportToWord)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // ExportToExcel
            // 
            this.ExportToExcel.Caption = "Excel";
            this.ExportToExcel.Id = 0;
            this.ExportToExcel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("ExportToExcel.ImageOptions.SvgImage")));
            this.ExportToExcel.Name = "ExportToExcel";
            this.ExportToExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ExportToExcel_ItemClick);
            // 
            // ExportToWord
            // 
            this.ExportToWord.Caption = "Word";
            this.ExportToWord.Id = 1;
            this.ExportToWord.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("ExportToWord.ImageOptions.SvgImage")));
            this.ExportToWord.Name = "ExportToWord";
            this.ExportToWord.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ExportToWord_ItemClick);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ExportToExcel,
            this.ExportToWord});
            this.barManager1.MaxItemId = 2;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.barDockControlTop.Size = new System.Drawing.Size(682, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 447);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.barDockControlBottom.Size = new System.Drawing.Size(682, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 447);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(682, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 447);
            // 
            // ucLinks
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dbtnExportPdfTo);
            this.Controls.Add(this.btnScann);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnView);
            this.Controls.Add(this.btnCloud);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.gcLinks);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "ucLinks";
            this.Size = new System.Drawing.Size(682, 447);
            this.Load += new System.EventHandler(this.ucLinks_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcLinks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLinks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraGrid.GridControl gcLinks;
        private DevExpress.XtraGrid.Views.Grid.GridView gvLinks;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnView;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnScann;
        private DevExpress.XtraEditors.SimpleButton btnCloud;
        private DevExpress.XtraEditors.DropDownButton dbtnExportPdfTo;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem ExportToExcel;
        private DevExpress.XtraBars.BarButtonItem ExportToWord;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
    }
}
