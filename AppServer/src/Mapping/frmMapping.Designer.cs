namespace AppServer.Mapping
{
    partial class frmMapping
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMapping));
            this.mapControl = new DevExpress.XtraMap.MapControl();
            this.imageProvider = new DevExpress.XtraMap.ImageLayer();
            this.bingMapDataProvider = new DevExpress.XtraMap.BingMapDataProvider();
            this.informationLayer = new DevExpress.XtraMap.InformationLayer();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelectPin = new DevExpress.XtraEditors.SimpleButton();
            this.btnClearSearch = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mapControl)).BeginInit();
            this.SuspendLayout();
            // 
            // mapControl
            // 
            this.mapControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mapControl.Layers.Add(this.imageProvider);
            this.mapControl.Layers.Add(this.informationLayer);
            this.mapControl.Location = new System.Drawing.Point(0, 46);
            this.mapControl.Name = "mapControl";
            this.mapControl.Size = new System.Drawing.Size(800, 404);
            this.mapControl.TabIndex = 0;
            this.imageProvider.DataProvider = this.bingMapDataProvider;
            this.bingMapDataProvider.BingKey = "YOUR BING MAPS KEY";
            // 
            // btnClose
            // 
            this.btnClose.AutoSize = true;
            this.btnClose.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.ImageOptions.Image")));
            this.btnClose.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnClose.ImageOptions.SvgImage")));
            this.btnClose.Location = new System.Drawing.Point(2, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(40, 38);
            this.btnClose.TabIndex = 1;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSelectPin
            // 
            this.btnSelectPin.AutoSize = true;
            this.btnSelectPin.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectPin.ImageOptions.Image")));
            this.btnSelectPin.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSelectPin.ImageOptions.SvgImage")));
            this.btnSelectPin.Location = new System.Drawing.Point(45, 2);
            this.btnSelectPin.Name = "btnSelectPin";
            this.btnSelectPin.Size = new System.Drawing.Size(40, 38);
            this.btnSelectPin.TabIndex = 1;
            this.btnSelectPin.Click += new System.EventHandler(this.btnSelectPin_Click);
            // 
            // btnClearSearch
            // 
            this.btnClearSearch.AutoSize = true;
            this.btnClearSearch.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnClearSearch.ImageOptions.Image")));
            this.btnClearSearch.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnClearSearch.ImageOptions.SvgImage")));
            this.btnClearSearch.Location = new System.Drawing.Point(88, 2);
            this.btnClearSearch.Name = "btnClearSearch";
            this.btnClearSearch.Size = new System.Drawing.Size(40, 38);
            this.btnClearSearch.TabIndex = 1;
            this.btnClearSearch.Click += new System.EventHandler(this.btnCleartSearch_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.AutoSize = true;
            this.btnPrint.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.ImageOptions.Image")));
            this.btnPrint.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPrint.ImageOptions.SvgImage")));
            this.btnPrint.Location = new System.Drawing.Point(134, 2);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(40, 38);
            this.btnPrint.TabIndex = 1;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // frmMapping
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnClearSearch);
            this.Controls.Add(this.btnSelectPin);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.mapControl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMapping";
            this.Text = "Mapping";
            this.Load += new System.EventHandler(this.frmMapping_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mapControl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraMap.MapControl mapControl;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnSelectPin;
        private DevExpress.XtraEditors.SimpleButton btnClearSearch;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
    }
}
