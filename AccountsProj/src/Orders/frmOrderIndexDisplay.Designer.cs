namespace AccountsProj.Orders
{
    partial class frmOrderIndexDisplay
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOrderIndexDisplay));
            this.gcOrderIndex = new DevExpress.XtraGrid.GridControl();
            this.tileOrderIndex = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.htmlTemplate1 = new DevExpress.Utils.Html.HtmlTemplate();
            ((System.ComponentModel.ISupportInitialize)(this.gcOrderIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileOrderIndex)).BeginInit();
            this.SuspendLayout();
            // 
            // gcOrderIndex
            // 
            this.gcOrderIndex.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcOrderIndex.Location = new System.Drawing.Point(0, 0);
            this.gcOrderIndex.MainView = this.tileOrderIndex;
            this.gcOrderIndex.Name = "gcOrderIndex";
            this.gcOrderIndex.Size = new System.Drawing.Size(1131, 539);
            this.gcOrderIndex.TabIndex = 0;
            this.gcOrderIndex.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.tileOrderIndex});
            // 
            // tileOrderIndex
            // 
            this.tileOrderIndex.GridControl = this.gcOrderIndex;
            this.tileOrderIndex.Name = "tileOrderIndex";
            this.tileOrderIndex.OptionsTiles.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.tileOrderIndex.OptionsTiles.RowCount = 0;
            this.tileOrderIndex.TileHtmlTemplates.AddRange(new DevExpress.Utils.Html.HtmlTemplate[] {
            this.htmlTemplate1});
            // 
            // htmlTemplate1
            // 
            this.htmlTemplate1.Name = "htmlTemplate1";
            this.htmlTemplate1.Styles = resources.GetString("htmlTemplate1.Styles");
            this.htmlTemplate1.Template = resources.GetString("htmlTemplate1.Template");
            // 
            // frmOrderIndexDisplay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1131, 539);
            this.Controls.Add(this.gcOrderIndex);
            this.Name = "frmOrderIndexDisplay";
            this.Text = "Order Index Display";
            this.Load += new System.EventHandler(this.frmOrderIndexDisplay_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcOrderIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileOrderIndex)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.Utils.Html.HtmlTemplate htmlTemplate1;
        private DevExpress.XtraGrid.GridControl gcOrderIndex;
        private DevExpress.XtraGrid.Views.Tile.TileView tileOrderIndex;
    }
}
