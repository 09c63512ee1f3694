namespace AppServer.BaseForm
{
    partial class frmTemplateIndex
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
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tsTemplate = new WinControls.WinToolStripIndex(this.components);
            this.gcTemplate = new DevExpress.XtraGrid.GridControl();
            this.gvTemplate = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gcTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new System.Drawing.Point(0, 453);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(676, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tsTemplate
            // 
            this.tsTemplate.Location = new System.Drawing.Point(0, 0);
            this.tsTemplate.Name = "tsTemplate";
            this.tsTemplate.Size = new System.Drawing.Size(676, 38);
            this.tsTemplate.TabIndex = 0;
            this.tsTemplate.Text = "winToolStripIndex1";
            this.tsTemplate.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsTemplate_ItemClicked);
            // 
            // gcTemplate
            // 
            this.gcTemplate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcTemplate.Location = new System.Drawing.Point(0, 38);
            this.gcTemplate.MainView = this.gvTemplate;
            this.gcTemplate.Name = "gcTemplate";
            this.gcTemplate.Size = new System.Drawing.Size(676, 415);
            this.gcTemplate.TabIndex = 8;
            this.gcTemplate.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTemplate});
            // 
            // gvTemplate
            // 
            this.gvTemplate.GridControl = this.gcTemplate;
            this.gvTemplate.Name = "gvTemplate";
            this.gvTemplate.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvTemplate_RowCellStyle);
            // 
            // frmTemplateIndex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(676, 475);
            this.Controls.Add(this.gcTemplate);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.tsTemplate);
            this.Name = "frmTemplateIndex";
            this.Text = "Template Index";
            this.Load += new System.EventHandler(this.frmTemplateIndex_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTemplate)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private WinControls.WinToolStripIndex tsTemplate;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private DevExpress.XtraGrid.GridControl gcTemplate;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTemplate;
    }
}
