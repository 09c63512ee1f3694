/*
 * Draws a fixed sales-document flow in the diagram control: six image-and-text shapes are created,
 * linked in a single chain, then arranged with a mind-map tree layout and zoomed to fit. Each
 * shape carries a click action; the first calls saleRequestShow and the rest show a message box
 * with their caption.
 */
using DevExpress.XtraLayout;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AppServer.Diagram.Store
{
    public partial class frmSalesDiagram : AppServer.BaseForm.AppFormBase
    {
        DesignDiagramHelper _helper;
        public frmSalesDiagram()
        {
            InitializeComponent();
        }
        private void frmSalesDiagram_Load(object sender, EventArgs e)
        {
            try
            {
                // The helper is bound to diagramControl1 before createDiagram uses it.
                // Image.FromFile throws when a file is missing, and the catch reports that through
                // ShowException.
                _helper = new DesignDiagramHelper(this.diagramControl1);
                createDiagram();
            }
            catch (Exception ex)
            {
                AppServer.AppCode.AppHelper.ShowException(this, ex);
            }
        }

        void createDiagram()
        {
            // Image paths are relative to the process working directory.
            var saleRequest = _helper.CreateDiagramImageWithText("Sale Request", Image.FromFile("images/MaintenanceRequestList.png"), () => saleRequestShow());
            var saleOrder = _helper.CreateDiagramImageWithText("Sale Order", Image.FromFile("images/Orders.png"), () => MessageBox.Show("Sale Order"));
            var saleInvoice = _helper.CreateDiagramImageWithText("Sale Invoice", Image.FromFile("images/POS.png"), () => MessageBox.Show("Sale Invoice"));
            var deliveryNote = _helper.CreateDiagramImageWithText("Delivery Note", Image.FromFile("images/DocumentType.png"), () => MessageBox.Show("Delivery Note"), 0 , 20);
            var performa = _helper.CreateDiagramImageWithText("Performa Invoice", Image.FromFile("images/DepreciationReport.png"), () => MessageBox.Show("Performa Invoice"), 45, 0);

            var receipt = _helper.CreateDiagramImageWithText("Receipt Voucher", Image.FromFile("images/Payments.png"), () => MessageBox.Show("Receipt Voucher"), 35, 0);

            // The connectors form one chain: request to order to invoice to delivery note to
            // proforma invoice to receipt voucher.
            _helper.SetConnector(saleRequest, saleOrder);
            _helper.SetConnector(saleOrder, saleInvoice);
            _helper.SetConnector(saleInvoice, deliveryNote);
            _helper.SetConnector(deliveryNote, performa);
            _helper.SetConnector(performa, receipt);

            // Layout runs after all shapes and connectors exist, and FitToDrawing afterwards
            // scales the view to the arranged result.
            diagramControl1.ApplyMindMapTreeLayout();
            diagramControl1.FitToDrawing();
        }

        void saleRequestShow()
        {
            MessageBox.Show("Request Sale Order");
            
        }

        public void ShowDiagram()
        {
            OpenForm(this, false, true, false, false, null, true, false);
        }
    }
}
