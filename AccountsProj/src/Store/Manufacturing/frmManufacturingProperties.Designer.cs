namespace AccountsProj.Store.Manufacturing
{
    partial class frmManufacturingProperties
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tsManufacturingProperties = new WinControls.WinToolStripIndex(this.components);
            this.gcManufacturingProperties = new DevExpress.XtraGrid.GridControl();
            this.gvManufacturingProperties = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gcManufacturingProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvManufacturingProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // tsManufacturingProperties
            // 
            this.tsManufacturingProperties.Location = new System.Drawing.Point(0, 0);
            this.tsManufacturingProperties.Name = "tsManufacturingProperties";
            this.tsManufacturingProperties.Size = new System.Drawing.Size(800, 38);
            this.tsManufacturingProperties.TabIndex = 0;
            this.tsManufacturingProperties.Text = "winToolStripIndex1";
            this.tsManufacturingProperties.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsManufacturingProperties_ItemClicked);
            // 
            // gcManufacturingProperties
            // 
            this.gcManufacturingProperties.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcManufacturingProperties.Location = new System.Drawing.Point(0, 38);
            this.gcManufacturingProperties.MainView = this.gvManufacturingProperties;
            this.gcManufacturingProperties.Name = "gcManufacturingProperties";
            this.gcManufacturingProperties.Size = new System.Drawing.Size(800, 412);
            this.gcManufacturingProperties.TabIndex = 1;
            this.gcManufacturingProperties.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvManufacturingProperties});
            // 
            // gvManufacturingProperties
            // 
            this.gvManufacturingProperties.GridControl = this.gcManufacturingProperties;
            this.gvManufacturingProperties.Name = "gvManufacturingProperties";
            // 
            // frmManufacturingProperties
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.gcManufacturingProperties);
            this.Controls.Add(this.tsManufacturingProperties);
            this.Name = "frmManufacturingProperties";
            this.Text = "Manufacturing Properties";
            this.Load += new System.EventHandler(this.frmManufacturingProperties_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcManufacturingProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvManufacturingProperties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private WinControls.WinToolStripIndex tsManufacturingProperties;
        private DevExpress.XtraGrid.GridControl gcManufacturingProperties;
        private DevExpress.XtraGrid.Views.Grid.GridView gvManufacturingProperties;
    }
}
