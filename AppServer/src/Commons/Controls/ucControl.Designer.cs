namespace AppServer.Commons.Controls
{
    partial class ucControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucControl));
            this.pControls = new DevExpress.XtraEditors.PanelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnAlignLeft = new DevExpress.XtraEditors.SimpleButton();
            this.btnVerticalSpace = new DevExpress.XtraEditors.SimpleButton();
            this.cbIgnoreDesign = new WinControls.WinCheckBox();
            this.btnDefault = new DevExpress.XtraEditors.SimpleButton();
            this.btnSameWidth = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pControls)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // pControls
            // 
            this.pControls.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pControls.Location = new System.Drawing.Point(4, 36);
            this.pControls.Name = "pControls";
            this.pControls.Size = new System.Drawing.Size(1145, 260);
            this.pControls.TabIndex = 0;
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.Location = new System.Drawing.Point(4, 302);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1146, 278);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // btnAlignLeft
            // 
            this.btnAlignLeft.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAlignLeft.ImageOptions.Image")));
            this.btnAlignLeft.Location = new System.Drawing.Point(4, 2);
            this.btnAlignLeft.Name = "btnAlignLeft";
            this.btnAlignLeft.Size = new System.Drawing.Size(111, 33);
            this.btnAlignLeft.TabIndex = 2;
            this.btnAlignLeft.Text = "Align Left";
            this.btnAlignLeft.Click += new System.EventHandler(this.btnAlignLeft_Click);
            // 
            // btnVerticalSpace
            // 
            this.btnVerticalSpace.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnVerticalSpace.ImageOptions.Image")));
            this.btnVerticalSpace.Location = new System.Drawing.Point(121, 2);
            this.btnVerticalSpace.Name = "btnVerticalSpace";
            this.btnVerticalSpace.Size = new System.Drawing.Size(111, 33);
            this.btnVerticalSpace.TabIndex = 3;
            this.btnVerticalSpace.Text = "Vertical Space";
            this.btnVerticalSpace.Click += new System.EventHandler(this.btnVerticalSpace_Click);
            // 
            // cbIgnoreDesign
            // 
            this.cbIgnoreDesign.AutoSize = true;
            this.cbIgnoreDesign.Checked = true;
            this.cbIgnoreDesign.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbIgnoreDesign.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbIgnoreDesign.IsLabelTop = false;
            this.cbIgnoreDesign.Label = "Ignore Design";
            this.cbIgnoreDesign.LabelArabic = "تجاهل التصميم";
            this.cbIgnoreDesign.Location = new System.Drawing.Point(511, 10);
            this.cbIgnoreDesign.Name = "cbIgnoreDesign";
            this.cbIgnoreDesign.Size = new System.Drawing.Size(15, 14);
            this.cbIgnoreDesign.TabIndex = 4;
            this.cbIgnoreDesign.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbIgnoreDesign.UseVisualStyleBackColor = true;
            // 
            // btnDefault
            // 
            this.btnDefault.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDefault.ImageOptions.Image")));
            this.btnDefault.Location = new System.Drawing.Point(348, 3);
            this.btnDefault.Name = "btnDefault";
            this.btnDefault.Size = new System.Drawing.Size(83, 33);
            this.btnDefault.TabIndex = 3;
            this.btnDefault.Text = "Default";
            this.btnDefault.Click += new System.EventHandler(this.btnDefault_Click);
            // 
            // btnSameWidth
            // 
            this.btnSameWidth.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSameWidth.ImageOptions.Image")));
            this.btnSameWidth.Location = new System.Drawing.Point(238, 3);
            this.btnSameWidth.Name = "btnSameWidth";
            this.btnSameWidth.Size = new System.Drawing.Size(102, 33);
            this.btnSameWidth.TabIndex = 3;
            this.btnSameWidth.Text = "Same Width";
            this.btnSameWidth.Click += new System.EventHandler(this.btnSameWidth_Click);
            // 
            // ucControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cbIgnoreDesign);
            this.Controls.Add(this.btnDefault);
            this.Controls.Add(this.btnSameWidth);
            this.Controls.Add(this.btnVerticalSpace);
            this.Controls.Add(this.btnAlignLeft);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.pControls);
            this.Name = "ucControl";
            this.Size = new System.Drawing.Size(1150, 583);
            this.Load += new System.EventHandler(this.ucControl_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.ucControl_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.pControls)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public DevExpress.XtraEditors.PanelControl pControls;
        private DevExpress.XtraGrid.GridControl gridControl1;
        public DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.SimpleButton btnAlignLeft;
        private DevExpress.XtraEditors.SimpleButton btnVerticalSpace;
        public WinControls.WinCheckBox cbIgnoreDesign;
        private DevExpress.XtraEditors.SimpleButton btnDefault;
        private DevExpress.XtraEditors.SimpleButton btnSameWidth;
    }
}
