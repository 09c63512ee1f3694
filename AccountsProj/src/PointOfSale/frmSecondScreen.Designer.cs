using System.Windows.Forms;

namespace AccountsProj.PointOfSale
{
    partial class frmSecondScreen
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSecondScreen));
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            axWindowsMediaPlayer1 = new AxWMPLib.AxWindowsMediaPlayer();
            gcLastInvoiceItem = new DevExpress.XtraGrid.GridControl();
            gvLastInvoiceItem = new DevExpress.XtraGrid.Views.Grid.GridView();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            lTotalGross = new DevExpress.XtraEditors.LabelControl();
            lInvoiceTotalNet = new DevExpress.XtraEditors.LabelControl();
            lInvoiceTaxTotal = new DevExpress.XtraEditors.LabelControl();
            lInvoiceDiscountedMoney = new DevExpress.XtraEditors.LabelControl();
            lQuantitySum = new DevExpress.XtraEditors.LabelControl();
            lRowCount = new DevExpress.XtraEditors.LabelControl();
            pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            gcInvoiceItems = new DevExpress.XtraGrid.GridControl();
            gvInvoiceItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)axWindowsMediaPlayer1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcLastInvoiceItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvLastInvoiceItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcInvoiceItems).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvInvoiceItems).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(axWindowsMediaPlayer1);
            layoutControl1.Controls.Add(gcLastInvoiceItem);
            layoutControl1.Controls.Add(panelControl1);
            layoutControl1.Controls.Add(pictureEdit1);
            layoutControl1.Controls.Add(gcInvoiceItems);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Margin = new Padding(4);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = Root;
            layoutControl1.Size = new System.Drawing.Size(1448, 741);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // axWindowsMediaPlayer1
            // 
            axWindowsMediaPlayer1.Enabled = true;
            axWindowsMediaPlayer1.Location = new System.Drawing.Point(738, 203);
            axWindowsMediaPlayer1.Margin = new Padding(4);
            axWindowsMediaPlayer1.Name = "axWindowsMediaPlayer1";
            axWindowsMediaPlayer1.OcxState = (AxHost.State)resources.GetObject("axWindowsMediaPlayer1.OcxState");
            axWindowsMediaPlayer1.Size = new System.Drawing.Size(699, 527);
            axWindowsMediaPlayer1.TabIndex = 8;
            // 
            // gcLastInvoiceItem
            // 
            gcLastInvoiceItem.EmbeddedNavigator.Margin = new Padding(4);
            gcLastInvoiceItem.Location = new System.Drawing.Point(738, 63);
            gcLastInvoiceItem.MainView = gvLastInvoiceItem;
            gcLastInvoiceItem.Margin = new Padding(4);
            gcLastInvoiceItem.Name = "gcLastInvoiceItem";
            gcLastInvoiceItem.Size = new System.Drawing.Size(699, 136);
            gcLastInvoiceItem.TabIndex = 7;
            gcLastInvoiceItem.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvLastInvoiceItem });
            // 
            // gvLastInvoiceItem
            // 
            gvLastInvoiceItem.DetailHeight = 404;
            gvLastInvoiceItem.GridControl = gcLastInvoiceItem;
            gvLastInvoiceItem.Name = "gvLastInvoiceItem";
            gvLastInvoiceItem.OptionsEditForm.PopupEditFormWidth = 700;
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(lTotalGross);
            panelControl1.Controls.Add(lInvoiceTotalNet);
            panelControl1.Controls.Add(lInvoiceTaxTotal);
            panelControl1.Controls.Add(lInvoiceDiscountedMoney);
            panelControl1.Controls.Add(lQuantitySum);
            panelControl1.Controls.Add(lRowCount);
            panelControl1.Location = new System.Drawing.Point(11, 578);
            panelControl1.Margin = new Padding(4);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(723, 152);
            panelControl1.TabIndex = 6;
            // 
            // lTotalGross
            // 
            lTotalGross.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lTotalGross.Appearance.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lTotalGross.Appearance.Options.UseFont = true;
            lTotalGross.Location = new System.Drawing.Point(248, 7);
            lTotalGross.Margin = new Padding(4);
            lTotalGross.Name = "lTotalGross";
            lTotalGross.Size = new System.Drawing.Size(79, 19);
            lTotalGross.TabIndex = 0;
            lTotalGross.Text = "Total Gross";
            // 
            // lInvoiceTotalNet
            // 
            lInvoiceTotalNet.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lInvoiceTotalNet.Appearance.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lInvoiceTotalNet.Appearance.Options.UseFont = true;
            lInvoiceTotalNet.Location = new System.Drawing.Point(248, 95);
            lInvoiceTotalNet.Margin = new Padding(4);
            lInvoiceTotalNet.Name = "lInvoiceTotalNet";
            lInvoiceTotalNet.Size = new System.Drawing.Size(64, 19);
            lInvoiceTotalNet.TabIndex = 0;
            lInvoiceTotalNet.Text = "Total Net";
            // 
            // lInvoiceTaxTotal
            // 
            lInvoiceTaxTotal.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lInvoiceTaxTotal.Appearance.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lInvoiceTaxTotal.Appearance.Options.UseFont = true;
            lInvoiceTaxTotal.Location = new System.Drawing.Point(248, 65);
            lInvoiceTaxTotal.Margin = new Padding(4);
            lInvoiceTaxTotal.Name = "lInvoiceTaxTotal";
            lInvoiceTaxTotal.Size = new System.Drawing.Size(24, 19);
            lInvoiceTaxTotal.TabIndex = 0;
            lInvoiceTaxTotal.Text = "Vat";
            // 
            // lInvoiceDiscountedMoney
            // 
            lInvoiceDiscountedMoney.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lInvoiceDiscountedMoney.Appearance.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lInvoiceDiscountedMoney.Appearance.Options.UseFont = true;
            lInvoiceDiscountedMoney.Location = new System.Drawing.Point(248, 36);
            lInvoiceDiscountedMoney.Margin = new Padding(4);
            lInvoiceDiscountedMoney.Name = "lInvoiceDiscountedMoney";
            lInvoiceDiscountedMoney.Size = new System.Drawing.Size(59, 19);
            lInvoiceDiscountedMoney.TabIndex = 0;
            lInvoiceDiscountedMoney.Text = "Discount";
            // 
            // lQuantitySum
            // 
            lQuantitySum.Appearance.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lQuantitySum.Appearance.Options.UseFont = true;
            lQuantitySum.Location = new System.Drawing.Point(6, 36);
            lQuantitySum.Margin = new Padding(4);
            lQuantitySum.Name = "lQuantitySum";
            lQuantitySum.Size = new System.Drawing.Size(87, 19);
            lQuantitySum.TabIndex = 0;
            lQuantitySum.Text = "QuantitySum";
            // 
            // lRowCount
            // 
            lRowCount.Appearance.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lRowCount.Appearance.Options.UseFont = true;
            lRowCount.Location = new System.Drawing.Point(6, 7);
            lRowCount.Margin = new Padding(4);
            lRowCount.Name = "lRowCount";
            lRowCount.Size = new System.Drawing.Size(70, 19);
            lRowCount.TabIndex = 0;
            lRowCount.Text = "RowCount";
            // 
            // pictureEdit1
            // 
            pictureEdit1.BackgroundImageLayout = ImageLayout.Stretch;
            pictureEdit1.Location = new System.Drawing.Point(738, 11);
            pictureEdit1.Margin = new Padding(4);
            pictureEdit1.Name = "pictureEdit1";
            pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            pictureEdit1.Size = new System.Drawing.Size(699, 48);
            pictureEdit1.StyleController = layoutControl1;
            pictureEdit1.TabIndex = 5;
            // 
            // gcInvoiceItems
            // 
            gcInvoiceItems.EmbeddedNavigator.Margin = new Padding(4);
            gcInvoiceItems.Location = new System.Drawing.Point(11, 11);
            gcInvoiceItems.MainView = gvInvoiceItems;
            gcInvoiceItems.Margin = new Padding(4);
            gcInvoiceItems.Name = "gcInvoiceItems";
            gcInvoiceItems.Size = new System.Drawing.Size(723, 563);
            gcInvoiceItems.TabIndex = 4;
            gcInvoiceItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvInvoiceItems });
            // 
            // gvInvoiceItems
            // 
            gvInvoiceItems.DetailHeight = 404;
            gvInvoiceItems.GridControl = gcInvoiceItems;
            gvInvoiceItems.Name = "gvInvoiceItems";
            gvInvoiceItems.OptionsEditForm.PopupEditFormWidth = 700;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, layoutControlItem4, layoutControlItem2, layoutControlItem3, layoutControlItem5 });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(1448, 741);
            Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = gcInvoiceItems;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(727, 567);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = gcLastInvoiceItem;
            layoutControlItem4.Location = new System.Drawing.Point(727, 52);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(703, 140);
            layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = pictureEdit1;
            layoutControlItem2.Location = new System.Drawing.Point(727, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(703, 52);
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = panelControl1;
            layoutControlItem3.Location = new System.Drawing.Point(0, 567);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(727, 156);
            layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = axWindowsMediaPlayer1;
            layoutControlItem5.Location = new System.Drawing.Point(727, 192);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(703, 531);
            layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem5.TextVisible = false;
            // 
            // frmSecondScreen
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1448, 741);
            Controls.Add(layoutControl1);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Margin = new Padding(4, 5, 4, 5);
            Name = "frmSecondScreen";
            Text = "Info Screen";
            FormClosing += formClosing;
            Load += frmSecondScreen_Load;
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)axWindowsMediaPlayer1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcLastInvoiceItem).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvLastInvoiceItem).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureEdit1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcInvoiceItems).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvInvoiceItems).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ResumeLayout(false);
        }

        #endregion
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraGrid.GridControl gcLastInvoiceItem;
        private DevExpress.XtraGrid.Views.Grid.GridView gvLastInvoiceItem;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraGrid.GridControl gcInvoiceItems;
        private DevExpress.XtraGrid.Views.Grid.GridView gvInvoiceItems;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.LabelControl lTotalGross;
        private DevExpress.XtraEditors.LabelControl lInvoiceTotalNet;
        private DevExpress.XtraEditors.LabelControl lInvoiceDiscountedMoney;
        private DevExpress.XtraEditors.LabelControl lQuantitySum;
        private DevExpress.XtraEditors.LabelControl lRowCount;
        private DevExpress.XtraEditors.LabelControl lInvoiceTaxTotal;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private AxWMPLib.AxWindowsMediaPlayer axWindowsMediaPlayer1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
    }
}
