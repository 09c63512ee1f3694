namespace AccountsProj.Store.Dashboard
{
    partial class frmDashboardInventory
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDashboardInventory));
            btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            btnPrint = new DevExpress.XtraEditors.SimpleButton();
            dtToDate = new WinControls.DevExpressControls.DevDateEdit();
            dtFrom = new WinControls.DevExpressControls.DevDateEdit();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            chartControl9 = new DevExpress.XtraCharts.ChartControl();
            chartControl8 = new DevExpress.XtraCharts.ChartControl();
            chartItemMostProfit = new DevExpress.XtraCharts.ChartControl();
            chartInvoiceSaleByStatus = new DevExpress.XtraCharts.ChartControl();
            chartInvoicePurchaseByStatus = new DevExpress.XtraCharts.ChartControl();
            chartInvoiceRequestByStatus = new DevExpress.XtraCharts.ChartControl();
            chartInvoiceOrderByStatus = new DevExpress.XtraCharts.ChartControl();
            chartGoodsReceiptNoteByConvertStatus = new DevExpress.XtraCharts.ChartControl();
            chartDeliveryNoteByConvertStatus = new DevExpress.XtraCharts.ChartControl();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)navBarControl1).BeginInit();
            navBarControl1.SuspendLayout();
            navBarGroupControlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dtToDate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtToDate.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtFrom.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtFrom.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chartControl9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chartControl8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chartItemMostProfit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chartInvoiceSaleByStatus).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chartInvoicePurchaseByStatus).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chartInvoiceRequestByStatus).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chartInvoiceOrderByStatus).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chartGoodsReceiptNoteByConvertStatus).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chartDeliveryNoteByConvertStatus).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).BeginInit();
            SuspendLayout();
            // 
            // btnRefresh
            // 
            btnRefresh.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnRefresh.ImageOptions.SvgImage");
            btnRefresh.Location = new System.Drawing.Point(78, 14);
            btnRefresh.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            btnRefresh.Name = "btnRefresh";
            btnRefresh.Size = new System.Drawing.Size(139, 33);
            btnRefresh.TabIndex = 5;
            btnRefresh.Text = " Refresh";
            btnRefresh.Click += btnRefresh_Click;
            // 
            // navBarControl1
            // 
            navBarControl1.ActiveGroup = navBarGroup1;
            navBarControl1.Controls.Add(navBarGroupControlContainer1);
            navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] { navBarGroup1 });
            navBarControl1.Location = new System.Drawing.Point(14, 14);
            navBarControl1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            navBarControl1.Name = "navBarControl1";
            navBarControl1.OptionsNavPane.ExpandedWidth = 203;
            navBarControl1.OptionsNavPane.NavPaneState = DevExpress.XtraNavBar.NavPaneState.Collapsed;
            navBarControl1.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            navBarControl1.Size = new System.Drawing.Size(32, 710);
            navBarControl1.TabIndex = 10;
            navBarControl1.Text = "navBarControl1";
            // 
            // navBarGroup1
            // 
            navBarGroup1.Caption = "Option";
            navBarGroup1.ControlContainer = navBarGroupControlContainer1;
            navBarGroup1.Expanded = true;
            navBarGroup1.GroupClientHeight = 404;
            navBarGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            navBarGroup1.Name = "navBarGroup1";
            // 
            // navBarGroupControlContainer1
            // 
            navBarGroupControlContainer1.Appearance.BackColor = System.Drawing.SystemColors.Control;
            navBarGroupControlContainer1.Appearance.Options.UseBackColor = true;
            navBarGroupControlContainer1.Controls.Add(btnPrint);
            navBarGroupControlContainer1.Controls.Add(dtToDate);
            navBarGroupControlContainer1.Controls.Add(dtFrom);
            navBarGroupControlContainer1.Controls.Add(btnRefresh);
            navBarGroupControlContainer1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            navBarGroupControlContainer1.Size = new System.Drawing.Size(237, 404);
            navBarGroupControlContainer1.TabIndex = 0;
            // 
            // btnPrint
            // 
            btnPrint.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnPrint.ImageOptions.Image");
            btnPrint.Location = new System.Drawing.Point(78, 186);
            btnPrint.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            btnPrint.Name = "btnPrint";
            btnPrint.Size = new System.Drawing.Size(139, 33);
            btnPrint.TabIndex = 13;
            btnPrint.Text = "Print";
            btnPrint.Click += btnPrint_Click;
            // 
            // dtToDate
            // 
            dtToDate.DateTypes = WinControls.DevExpressControls.DateTypes.GeorgianDate;
            dtToDate.EditValue = new System.DateTime(2024, 8, 19, 10, 56, 9, 583);
            dtToDate.Label = "To Date";
            dtToDate.LabelArabic = "الى تاريخ";
            dtToDate.Location = new System.Drawing.Point(78, 84);
            dtToDate.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            dtToDate.Name = "dtToDate";
            dtToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtToDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtToDate.Properties.MaskSettings.Set("mask", "d");
            dtToDate.Properties.UseMaskAsDisplayFormat = true;
            dtToDate.Size = new System.Drawing.Size(139, 20);
            dtToDate.TabIndex = 12;
            // 
            // dtFrom
            // 
            dtFrom.DateTypes = WinControls.DevExpressControls.DateTypes.GeorgianDate;
            dtFrom.EditValue = new System.DateTime(2024, 8, 19, 10, 56, 9, 591);
            dtFrom.Label = "From Date";
            dtFrom.LabelArabic = "من تاريخ";
            dtFrom.Location = new System.Drawing.Point(78, 54);
            dtFrom.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            dtFrom.Name = "dtFrom";
            dtFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtFrom.Properties.MaskSettings.Set("mask", "d");
            dtFrom.Properties.UseMaskAsDisplayFormat = true;
            dtFrom.Size = new System.Drawing.Size(139, 20);
            dtFrom.TabIndex = 10;
            // 
            // layoutControl1
            // 
            layoutControl1.BackColor = System.Drawing.Color.White;
            layoutControl1.Controls.Add(navBarControl1);
            layoutControl1.Controls.Add(chartControl9);
            layoutControl1.Controls.Add(chartControl8);
            layoutControl1.Controls.Add(chartItemMostProfit);
            layoutControl1.Controls.Add(chartInvoiceSaleByStatus);
            layoutControl1.Controls.Add(chartInvoicePurchaseByStatus);
            layoutControl1.Controls.Add(chartInvoiceRequestByStatus);
            layoutControl1.Controls.Add(chartInvoiceOrderByStatus);
            layoutControl1.Controls.Add(chartGoodsReceiptNoteByConvertStatus);
            layoutControl1.Controls.Add(chartDeliveryNoteByConvertStatus);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1094, 259, 650, 400);
            layoutControl1.Root = Root;
            layoutControl1.Size = new System.Drawing.Size(1488, 738);
            layoutControl1.TabIndex = 11;
            layoutControl1.Text = "layoutControl1";
            // 
            // chartControl9
            // 
            chartControl9.Location = new System.Drawing.Point(1014, 517);
            chartControl9.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            chartControl9.Name = "chartControl9";
            chartControl9.Size = new System.Drawing.Size(460, 207);
            chartControl9.TabIndex = 12;
            // 
            // chartControl8
            // 
            chartControl8.Location = new System.Drawing.Point(555, 517);
            chartControl8.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            chartControl8.Name = "chartControl8";
            chartControl8.Size = new System.Drawing.Size(455, 207);
            chartControl8.TabIndex = 11;
            // 
            // chartItemMostProfit
            // 
            chartItemMostProfit.Location = new System.Drawing.Point(50, 517);
            chartItemMostProfit.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            chartItemMostProfit.Name = "chartItemMostProfit";
            chartItemMostProfit.Size = new System.Drawing.Size(501, 207);
            chartItemMostProfit.TabIndex = 10;
            // 
            // chartInvoiceSaleByStatus
            // 
            chartInvoiceSaleByStatus.Location = new System.Drawing.Point(1014, 308);
            chartInvoiceSaleByStatus.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            chartInvoiceSaleByStatus.Name = "chartInvoiceSaleByStatus";
            chartInvoiceSaleByStatus.Size = new System.Drawing.Size(460, 205);
            chartInvoiceSaleByStatus.TabIndex = 9;
            // 
            // chartInvoicePurchaseByStatus
            // 
            chartInvoicePurchaseByStatus.Location = new System.Drawing.Point(555, 308);
            chartInvoicePurchaseByStatus.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            chartInvoicePurchaseByStatus.Name = "chartInvoicePurchaseByStatus";
            chartInvoicePurchaseByStatus.Size = new System.Drawing.Size(455, 205);
            chartInvoicePurchaseByStatus.TabIndex = 8;
            // 
            // chartInvoiceRequestByStatus
            // 
            chartInvoiceRequestByStatus.Location = new System.Drawing.Point(50, 308);
            chartInvoiceRequestByStatus.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            chartInvoiceRequestByStatus.Name = "chartInvoiceRequestByStatus";
            chartInvoiceRequestByStatus.Size = new System.Drawing.Size(501, 205);
            chartInvoiceRequestByStatus.TabIndex = 7;
            // 
            // chartInvoiceOrderByStatus
            // 
            chartInvoiceOrderByStatus.Location = new System.Drawing.Point(1014, 14);
            chartInvoiceOrderByStatus.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            chartInvoiceOrderByStatus.Name = "chartInvoiceOrderByStatus";
            chartInvoiceOrderByStatus.Size = new System.Drawing.Size(460, 290);
            chartInvoiceOrderByStatus.TabIndex = 6;
            // 
            // chartGoodsReceiptNoteByConvertStatus
            // 
            chartGoodsReceiptNoteByConvertStatus.Location = new System.Drawing.Point(555, 14);
            chartGoodsReceiptNoteByConvertStatus.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            chartGoodsReceiptNoteByConvertStatus.Name = "chartGoodsReceiptNoteByConvertStatus";
            chartGoodsReceiptNoteByConvertStatus.Size = new System.Drawing.Size(455, 290);
            chartGoodsReceiptNoteByConvertStatus.TabIndex = 5;
            // 
            // chartDeliveryNoteByConvertStatus
            // 
            chartDeliveryNoteByConvertStatus.Location = new System.Drawing.Point(50, 14);
            chartDeliveryNoteByConvertStatus.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            chartDeliveryNoteByConvertStatus.Name = "chartDeliveryNoteByConvertStatus";
            chartDeliveryNoteByConvertStatus.Size = new System.Drawing.Size(501, 290);
            chartDeliveryNoteByConvertStatus.TabIndex = 4;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, layoutControlItem2, layoutControlItem3, layoutControlItem4, layoutControlItem5, layoutControlItem6, layoutControlItem7, layoutControlItem8, layoutControlItem9, layoutControlItem10 });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(1488, 738);
            Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = chartDeliveryNoteByConvertStatus;
            layoutControlItem1.Location = new System.Drawing.Point(36, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(505, 294);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = chartGoodsReceiptNoteByConvertStatus;
            layoutControlItem2.Location = new System.Drawing.Point(541, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(459, 294);
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = chartInvoiceOrderByStatus;
            layoutControlItem3.Location = new System.Drawing.Point(1000, 0);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(464, 294);
            layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = chartInvoiceRequestByStatus;
            layoutControlItem4.Location = new System.Drawing.Point(36, 294);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(505, 209);
            layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = chartInvoicePurchaseByStatus;
            layoutControlItem5.Location = new System.Drawing.Point(541, 294);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(459, 209);
            layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = chartInvoiceSaleByStatus;
            layoutControlItem6.Location = new System.Drawing.Point(1000, 294);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new System.Drawing.Size(464, 209);
            layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = chartItemMostProfit;
            layoutControlItem7.Location = new System.Drawing.Point(36, 503);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new System.Drawing.Size(505, 211);
            layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.Control = chartControl8;
            layoutControlItem8.Location = new System.Drawing.Point(541, 503);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new System.Drawing.Size(459, 211);
            layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            layoutControlItem9.Control = chartControl9;
            layoutControlItem9.Location = new System.Drawing.Point(1000, 503);
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem9.Size = new System.Drawing.Size(464, 211);
            layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            layoutControlItem10.Control = navBarControl1;
            layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            layoutControlItem10.Name = "layoutControlItem10";
            layoutControlItem10.Size = new System.Drawing.Size(36, 714);
            layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem10.TextVisible = false;
            // 
            // frmDashboardInventory
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1488, 738);
            Controls.Add(layoutControl1);
            Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            Name = "frmDashboardInventory";
            Text = "Inventory Dashboard";
            FormClosing += frmDashboardInventory_FormClosing;
            Load += frmDashboardInventory_Load;
            ((System.ComponentModel.ISupportInitialize)navBarControl1).EndInit();
            navBarControl1.ResumeLayout(false);
            navBarGroupControlContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dtToDate.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtToDate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtFrom.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtFrom.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)chartControl9).EndInit();
            ((System.ComponentModel.ISupportInitialize)chartControl8).EndInit();
            ((System.ComponentModel.ISupportInitialize)chartItemMostProfit).EndInit();
            ((System.ComponentModel.ISupportInitialize)chartInvoiceSaleByStatus).EndInit();
            ((System.ComponentModel.ISupportInitialize)chartInvoicePurchaseByStatus).EndInit();
            ((System.ComponentModel.ISupportInitialize)chartInvoiceRequestByStatus).EndInit();
            ((System.ComponentModel.ISupportInitialize)chartInvoiceOrderByStatus).EndInit();
            ((System.ComponentModel.ISupportInitialize)chartGoodsReceiptNoteByConvertStatus).EndInit();
            ((System.ComponentModel.ISupportInitialize)chartDeliveryNoteByConvertStatus).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).EndInit();
            ResumeLayout(false);
        }

        #endregion
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraCharts.ChartControl chartControl9;
        private DevExpress.XtraCharts.ChartControl chartControl8;
        private DevExpress.XtraCharts.ChartControl chartItemMostProfit;
        private DevExpress.XtraCharts.ChartControl chartInvoiceSaleByStatus;
        private DevExpress.XtraCharts.ChartControl chartInvoicePurchaseByStatus;
        private DevExpress.XtraCharts.ChartControl chartInvoiceRequestByStatus;
        private DevExpress.XtraCharts.ChartControl chartInvoiceOrderByStatus;
        private DevExpress.XtraCharts.ChartControl chartGoodsReceiptNoteByConvertStatus;
        private DevExpress.XtraCharts.ChartControl chartDeliveryNoteByConvertStatus;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private WinControls.DevExpressControls.DevDateEdit dtToDate;
        private WinControls.DevExpressControls.DevDateEdit dtFrom;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
    }
}
