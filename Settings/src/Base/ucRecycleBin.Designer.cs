namespace Settings.Base
{
    partial class ucRecycleBin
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.gcRecycleBin = new DevExpress.XtraGrid.GridControl();
            this.gvRecycleBin = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gcRecycleBin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRecycleBin)).BeginInit();
            this.SuspendLayout();
            // 
            // gcRecycleBin
            // 
            this.gcRecycleBin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcRecycleBin.Location = new System.Drawing.Point(0, 0);
            this.gcRecycleBin.MainView = this.gvRecycleBin;
            this.gcRecycleBin.Name = "gcRecycleBin";
            this.gcRecycleBin.Size = new System.Drawing.Size(514, 530);
            this.gcRecycleBin.TabIndex = 3;
            this.gcRecycleBin.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRecycleBin});
            // 
            // gvRecycleBin
            // 
            this.gvRecycleBin.GridControl = this.gcRecycleBin;
            this.gvRecycleBin.Name = "gvRecycleBin";
            // 
            // ucRecycleBin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcRecycleBin);
            this.Name = "ucRecycleBin";
            this.Size = new System.Drawing.Size(514, 530);
            this.Load += new System.EventHandler(this.ucRecycleBin_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcRecycleBin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRecycleBin)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public DevExpress.XtraGrid.GridControl gcRecycleBin;
        public DevExpress.XtraGrid.Views.Grid.GridView gvRecycleBin;
    }
}
