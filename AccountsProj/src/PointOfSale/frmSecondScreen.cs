/*
 * A customer-facing window that mirrors an invoice. Callers push each invoice through ReceiveData,
 * which fills the item grid, a one-row grid holding the last item, and the total labels. On load
 * it builds both grids' columns, restores saved layouts, moves the window onto the configured
 * monitor, shows a logo and loops a media file. On closing it saves the same layouts under the
 * form's name.
 */
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Configs;
using AppServer.XtraGrid;
using Data.VO.Store;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WMPLib;

namespace AccountsProj.PointOfSale
{
    public partial class frmSecondScreen : AppFormBase
    {
        /// <summary>
        /// Count of items with a non-null Item, used to locate the last item in the unsorted list.
        /// </summary>
        int index = 0;
        List<InvoiceItemVO> lastItem;
        List<InvoiceItemVO> _invoiceItems;
        public frmSecondScreen()
        {
            InitializeComponent();
        }

        public void ReceiveData(object sender, InvoiceVO invoice)
        {
            this.Text = invoice.Code;
            // Rows without an Item are dropped, and the rest are ordered by ItemSequence for
            // display.
            _invoiceItems = invoice.InvoiceItems.Where(o => o.Item != null).OrderBy(x => x.ItemSequence).ToList();
            this.gcInvoiceItems.DataSource = _invoiceItems;
            this.gvInvoiceItems.RefreshData();
            // Runs after RefreshData so that RowCount already reflects the new list.
            ScrollDownXtraGrid();
            this.lRowCount.Text = $"Count: {_invoiceItems.Count}";
            this.lQuantitySum.Text = $"Quantity: {_invoiceItems.Sum(o => o.Quantity)}";
            this.lTotalGross.Text = "Total Gross: " + AppHelper.ConvertToString(invoice.TotalGross);
            this.lInvoiceDiscountedMoney.Text = "Discount: " + AppHelper.ConvertToString(invoice.DiscountedMoney);
            this.lInvoiceTaxTotal.Text = "Vat: " + AppHelper.ConvertToString(invoice.InvoiceTaxTotal);
            this.lInvoiceTotalNet.Text = "Total Net: " + AppHelper.ConvertToString(invoice.InvoiceTotalNet);
            index = invoice.InvoiceItems.Where(o => o.Item != null).Count();
            // Taken from the unsorted filtered list, so this is the last item in the invoice's own
            // order, not by ItemSequence. With 3 items this is Skip(2).Take(1). With 0 items it is
            // Skip(-1), which skips nothing, and the result is an empty list.
            lastItem = invoice.InvoiceItems.Where(o => o.Item != null).Skip(index - 1).Take(1).ToList();
            this.gcLastInvoiceItem.DataSource = lastItem;
            this.gvLastInvoiceItem.RefreshData();
        }

        private void ScrollDownXtraGrid()
        {
            int rowCount = this.gvInvoiceItems.RowCount;
            if (rowCount > 0)
            {
                // Converts the last visible row index into a row handle; focusing that handle
                // scrolls the grid to the newest row.
                int visibleRowHandle = this.gvInvoiceItems.GetVisibleRowHandle(rowCount - 1);
                this.gvInvoiceItems.FocusedRowHandle = visibleRowHandle;
            }
        }

        private void frmSecondScreen_Load(object sender, EventArgs e)
        {
            try
            {
                // Columns are created before each saved layout is restored, so the layout applies
                // to these columns.
                GridHelper.CreateInvoiceItemForSecondScreen(this.gvInvoiceItems, 25, false);
                AppHelper.RestoreLayoutFromXml(gvInvoiceItems, this.Name);
                GridHelper.CreateInvoiceItemForSecondScreen(this.gvLastInvoiceItem, 100, isSecondScreen: true);
                AppHelper.RestoreLayoutFromXml(gvLastInvoiceItem, this.Name);

                var secondScreen = SecondScreenConfig.GetFirstScreens();
                if (secondScreen != null)
                {
                    var s = Screen.AllScreens.Where(s => s.DeviceName == secondScreen.DeviceName).FirstOrDefault();
                    // If no attached screen has the configured device name, the window keeps its
                    // default position.
                    if (s != null)
                    {
                        this.Location = s.Bounds.Location;
                        this.DesktopBounds = s.Bounds;
                    }
                }

                // The logo is read from the Resources folder under the startup directory.
                var baseDir = Application.StartupPath + @"\" + @"Resources\" + @"LongLogo.jpg";
                this.pictureEdit1.Image = new System.Drawing.Bitmap(baseDir);

                var path = secondScreen.FilePath;
                axWindowsMediaPlayer1.URL = path;
                axWindowsMediaPlayer1.Ctlcontrols.play();
                axWindowsMediaPlayer1.settings.autoStart = true;
                axWindowsMediaPlayer1.settings.setMode("loop", true);
                axWindowsMediaPlayer1.Dock = DockStyle.Fill;
                axWindowsMediaPlayer1.uiMode = "none";
                // Restored last, after the player has been docked.
                AppHelper.RestoreLayoutFromXml(this.layoutControl1, this.Name);
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        private void formClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                AppHelper.SaveLayoutToXml(gvInvoiceItems, this.Name);
                AppHelper.SaveLayoutToXml(gvLastInvoiceItem, this.Name);
                AppHelper.SaveLayoutToXml(this.layoutControl1, this.Name);
            }
            catch (Exception ex)
            {
                // e.Cancel is never set, so the form still closes if saving fails.
                AppHelper.ShowException(this, ex);
            }
        }
    }
}
