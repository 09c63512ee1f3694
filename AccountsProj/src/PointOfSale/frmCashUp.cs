/*
 * Runs a cash-up screen that settles a cashier's takings up to a chosen time. CashUpShow stores
 * the cash-up settings and the id of an existing cash-up (empty for a new one) and opens the form.
 * The Load handler then builds the invoice, sales-return, payment-voucher and receipt-voucher
 * banded grids and calls beginEdit. beginEdit fetches or computes the CashUpVO through CashUpFDM,
 * fills the header and footer, and binds that single object as a one-row data source to each grid.
 * Choosing a cashier, a representative or a new date runs beginEdit again, typing the amount
 * received refreshes shortage and surplus, and Save persists, optionally prints, and closes.
 * Lookup dialogs hand their choice back through the shared AppHelper.Obj, and every handler works
 * on the one _cashUp field.
 */
#region Imports

using AccountsProj.Accounts;
using AccountsProj.Common;
using AccountsProj.Store.Reports;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using Data;
using Data.VO.Accounts;
using Data.VO.Accounts.Cashup;
using Data.VO.Commons;
using Data.VO.Store;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using FDM.Accounts.Cashup;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

#endregion

namespace AccountsProj.PointOfSale
{
    public partial class frmCashUp : AppFormBase
    {
        #region Variables

        /// <summary>
        /// Cash-up being edited. beginEdit, GetCashupByIdAsync, printAfterSavingAsync, the retry
        /// path and frmCashNote (through ref) may each replace this object, so handlers always read
        /// the field rather than keep a copy.
        /// </summary>
        private CashUpVO _cashUp = new CashUpVO();
        /// <summary>
        /// Settings that control which grids show, which accounts are used and what happens after
        /// saving. It comes from CashUpShow, from the default property, or from the loaded cash-up.
        /// </summary>
        private Data.VO.Accounts.Cashup.CashUpPropertyVO _cashUpProperty;
        private CashUpFDM _fdm = new CashUpFDM();
        /// <summary>
        /// Guid.Empty means a new cash-up; any other value means an existing one is loaded by id
        /// and the header is locked.
        /// </summary>
        Guid _cashupId;
        /// <summary>
        /// Server message from the last Persist or Delete call, shown to the user afterwards.
        /// </summary>
        string msg = "";
        AlertControl alert = new AlertControl();
        /// <summary>
        /// Set only while beginEdit is retrying after a failure, so the retry cannot start another
        /// retry.
        /// </summary>
        private bool _retryingEdit;

        #endregion

        #region Constructors

        public frmCashUp()
        {
            InitializeComponent();
        }

        #endregion

        #region Events

        /// <summary>
        /// Setup order matters: the grid columns must exist before beginEdit sets the data sources,
        /// and beginEdit must finish before the title is read from _cashUpProperty. An exception in
        /// any step, such as a missing band image file, is shown and skips every step after it.
        /// </summary>
        private async void frmCashUp_Load(object sender, EventArgs e)
        {
            try
            {
                createInvoiceGrid();
                createSaleReturnGrid();
                createPaymentVoucherGrid();
                createReceiptVoucherGrid();
                panelHeaders();
                // Loads or computes the cash-up and binds it; for a new cash-up with no cashier
                // yet, it fills the defaults only.
                await beginEdit();
                stbCashier.Focus();
                tsEntryVoucherItems();
                // Uses the settings name as the window title; the null check avoids a throw if no
                // settings were loaded, leaving an empty title.
                this.Text = _cashUpProperty?.Name;
                // Restores the saved arrangement of the layout items under this form's name;
                // frmCashUp_FormClosing writes it back under the same key.
                AppHelper.RestoreLayoutFromXml(layoutControl1, this.Name); 
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Builds the payment-voucher grid in code: four bands (cash, cheque, post-dated cheque,
        /// total), each with a count and a total column. The grid is bound to a list holding one
        /// CashUpVO, so every FieldName here must match a property of that object or the cell stays
        /// empty.
        /// </summary>
        private void createPaymentVoucherGrid()
        {
            // Create grid columns
            var colPaymentCashCount = new BandedGridColumn
            {
                Caption = Data.CommonMethods.HelperName.Count,
                FieldName = "PaymentCashCount",
                Name = "PaymentCashCount",
                Visible = true
            };
            // Count columns get a numeric format; total columns use the hide-zero format so a zero
            // amount shows as blank while negative amounts still show.
            colPaymentCashCount.AddDisplayFormat_Numeric();

            var colPaymentCashTotal = new BandedGridColumn
            {
                Caption = Data.CommonMethods.HelperName.Total,
                FieldName = "PaymentCashTotal",
                Name = "PaymentCashTotal",
                Visible = true
            };
            colPaymentCashTotal.AddDisplayFormat_HideZeroShowNegative();

            var colPaymentChequeCount = new BandedGridColumn
            {
                Caption = Data.CommonMethods.HelperName.Count,
                FieldName = "PaymentChequeCount",
                Name = "PaymentChequeCount",
                Visible = true
            };

            var colPaymentChequeTotal = new BandedGridColumn
            {
                Caption = Data.CommonMethods.HelperName.Total,
                FieldName = "PaymentChequeTotal",
                Name = "PaymentChequeTotal",
                Visible = true
            };
            colPaymentChequeTotal.AddDisplayFormat_HideZeroShowNegative();

            var colPaymentPDCCount = new BandedGridColumn
            {
                Caption = Data.CommonMethods.HelperName.Count,
                FieldName = "PaymentPDCCount",
                Name = "PaymentPDCCount",
                Visible = true
            };
            colPaymentPDCCount.AddDisplayFormat_Numeric();

            var colPaymentPDCTotal = new BandedGridColumn
            {
                Caption = Data.CommonMethods.HelperName.CashTotal,
                FieldName = "PaymentPDCTotal",
                Name = "PaymentPDCTotal",
                Visible = true
            };
            colPaymentPDCTotal.AddDisplayFormat_HideZeroShowNegative();

            var colPaymentSummaryCount = new BandedGridColumn
            {
                Caption = Data.CommonMethods.HelperName.Count,
                Name = "PaymentSummaryCount",
                FieldName = "PaymentSummaryCount",
                Visible = true
            };
            colPaymentSummaryCount.AddDisplayFormat_Numeric();

            var colPaymentSummaryTotal = new BandedGridColumn
            {
                Caption = Data.CommonMethods.HelperName.CashTotal,
                Name = "PaymentSummaryTotal",
                FieldName = "PaymentSummaryTotal",
                Visible = true
            };
            colPaymentSummaryTotal.AddDisplayFormat_HideZeroShowNegative();

            // Create grid bands
            var cashPaymentBand = new GridBand
            {
                Caption = Data.CommonMethods.HelperName.Cash,
                Columns = { colPaymentCashCount, colPaymentCashTotal },
                Name = "CashPaymentBand",
                VisibleIndex = 0,
                ImageOptions = { SvgImage = DevExpress.Utils.Svg.SvgImage.FromFile(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\images\\Business_Cash.svg") },
                Width = 150
            };

            var cardPaymentBand = new GridBand
            {
                Caption = Data.CommonMethods.HelperName.Cheque,
                Columns = { colPaymentChequeCount, colPaymentChequeTotal },
                Name = "CardPaymentBand",
                VisibleIndex = 1,
                ImageOptions = { Image = new Bitmap(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\images\\Cheque.png") },
                Width = 150
            };

            var gridBand3 = new GridBand
            {
                Caption = Data.CommonMethods.HelperName.PDC,
                Columns = { colPaymentPDCCount, colPaymentPDCTotal },
                Name = "gridBand3",
                VisibleIndex = 2,
                ImageOptions = { Image = new Bitmap(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\images\\PDC.png") },
                Width = 225
            };

            // The totals band uses VisibleIndex 4 so it sorts after the three bands with indexes 0
            // to 2.
            var gridBand5 = new GridBand
            {
                Caption = Data.CommonMethods.HelperName.Total,
                Columns = { colPaymentSummaryCount, colPaymentSummaryTotal },
                ImageOptions = { Image = new Bitmap(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\images\\Salalry.png") },
                Name = "gridBand5",
                VisibleIndex = 4,
                Width = 300
            };

            // Bands take their columns from the Columns lists set above; the view's own column
            // list is filled next so the grid binds the fields.
            gvBandPaymentVoucher.Bands.AddRange(new GridBand[] { cashPaymentBand, cardPaymentBand, gridBand3, gridBand5 });

            // Add columns to view
            gvBandPaymentVoucher.Columns.AddRange(new BandedGridColumn[]
            {
            colPaymentCashCount,  colPaymentCashTotal, colPaymentChequeCount,
            colPaymentChequeTotal, colPaymentPDCCount, colPaymentPDCTotal,
            colPaymentSummaryCount, colPaymentSummaryTotal
            });

            // The grid is read-only; double-clicking it opens the vouchers behind the figures
            // instead.
            gvBandPaymentVoucher.OptionsBehavior.Editable = false;
            gvBandPaymentVoucher.OptionsView.ShowGroupPanel = false;
            gvBandPaymentVoucher.GridControl = gcPaymentVouchers;
            gvBandPaymentVoucher.Name = "gvBandPaymentVoucher";
        }

        /// <summary>
        /// Builds the receipt-voucher grid with the same four-band shape as the payment grid, bound
        /// to the Receipt... fields of the same single CashUpVO row.
        /// </summary>
        private void createReceiptVoucherGrid()
        {
            // Create grid columns
            var colReceiptCashCount = new BandedGridColumn
            {
                Caption = Data.CommonMethods.HelperName.Count,
                FieldName = "ReceiptCashCount",
                Name = "ReceiptCashCount",
                Visible = true
            };
            colReceiptCashCount.AddDisplayFormat_Numeric();

            var colReceiptCashTotal = new BandedGridColumn
            {
                Caption = Data.CommonMethods.HelperName.Total,
                FieldName = "ReceiptCashTotal",
                Name = "ReceiptCashTotal",
                Visible = true
            };
            colReceiptCashTotal.AddDisplayFormat_HideZeroShowNegative();

            var colReceiptChequeCount = new BandedGridColumn
            {
                Caption = Data.CommonMethods.HelperName.Count,
                FieldName = "ReceiptChequeCount",
                Name = "ReceiptChequeCount",
                Visible = true
            };
            colReceiptChequeCount.AddDisplayFormat_Numeric();

            var colReceiptChequeTotal = new BandedGridColumn
            {
                Caption = Data.CommonMethods.HelperName.Total,
                FieldName = "ReceiptChequeTotal",
                Name = "ReceiptChequeTotal",
                Visible = true
            };
            colReceiptChequeTotal.AddDisplayFormat_HideZeroShowNegative();

            var colReceiptPDCCount = new BandedGridColumn
            {
                Caption = Data.CommonMethods.HelperName.Count,
                FieldName = "ReceiptPDCCount",
                Name = "ReceiptPDCCount",
                Visible = true
            };
            colReceiptPDCCount.AddDisplayFormat_Numeric();

            var colReceiptPDCTotal = new BandedGridColumn
            {
                Caption = Data.CommonMethods.HelperName.CashTotal,
                FieldName = "ReceiptPDCTotal",
                Name = "ReceiptPDCTotal",
                Visible = true
            };
            colReceiptPDCTotal.AddDisplayFormat_HideZeroShowNegative();

            var colReceiptSummaryCount = new BandedGridColumn
            {
                Caption = Data.CommonMethods.HelperName.Count,
                Name = "ReceiptSummaryCount",
                FieldName = "ReceiptSummaryCount",
                Visible = true
            };
            colReceiptSummaryCount.AddDisplayFormat_Numeric();

            var colReceiptSummaryTotal = new BandedGridColumn
            {
                Caption = Data.CommonMethods.HelperName.CashTotal,
                Name = "ReceiptSummaryTotal",
                FieldName = "ReceiptSummaryTotal",
                Visible = true
            };
            colReceiptSummaryTotal.AddDisplayFormat_HideZeroShowNegative();

            // Create grid bands
            var cashReceiptBand = new GridBand
            {
                Caption = Data.CommonMethods.HelperName.Cash,
                Columns = { colReceiptCashCount, colReceiptCashTotal },
                Name = "CashReceiptBand",
                VisibleIndex = 0,
                ImageOptions = { SvgImage = DevExpress.Utils.Svg.SvgImage.FromFile(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\images\\Business_Cash.svg") },
                Width = 150
            };

            var cardReceiptBand = new GridBand
            {
                Caption = Data.CommonMethods.HelperName.Cheque,
                Columns = { colReceiptChequeCount, colReceiptChequeTotal },
                Name = "CardReceiptBand",
                VisibleIndex = 1,
                ImageOptions = { Image = new Bitmap(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\images\\Cheque.png") },
                Width = 150
            };

            // The band names repeat those in the payment grid; each belongs to a different view,
            // so they do not clash.
            var gridBandReceipt3 = new GridBand
            {
                Caption = Data.CommonMethods.HelperName.PDC,
                Columns = { colReceiptPDCCount, colReceiptPDCTotal },
                Name = "gridBand3",
                VisibleIndex = 2,
                ImageOptions = { Image = new Bitmap(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\images\\PDC.png") },
                Width = 225
            };

            var gridBandReceipt5 = new GridBand
            {
                Caption = Data.CommonMethods.HelperName.Total,
                Columns = { colReceiptSummaryCount, colReceiptSummaryTotal },
                ImageOptions = { Image = new Bitmap(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\images\\Salalry.png") },
                Name = "gridBand5",
                VisibleIndex = 4,
                Width = 300
            };

            // Bands are attached first, then the columns are registered with the view, matching
            // the payment grid.
            gvBandReceiptVoucher.Bands.AddRange(new GridBand[] { cashReceiptBand, cardReceiptBand, gridBandReceipt3, gridBandReceipt5 });

            // Add columns to view
            gvBandReceiptVoucher.Columns.AddRange(new BandedGridColumn[]
            {
            colReceiptCashCount, colReceiptCashTotal, colReceiptChequeCount,
            colReceiptChequeTotal, colReceiptPDCCount, colReceiptPDCTotal,
            colReceiptSummaryCount, colReceiptSummaryTotal
            });

            gvBandReceiptVoucher.OptionsBehavior.Editable = false;
            gvBandReceiptVoucher.OptionsView.ShowGroupPanel = false;
            gvBandReceiptVoucher.GridControl = gcReceiptVouchers;
            gvBandReceiptVoucher.Name = "gvBandReceiptVoucher";
        }

        /// <summary>
        /// Builds the invoice summary grid: cash, card, mixed payment, credit and an overall band
        /// whose columns include discount and sales total. Column Name values differ from FieldName
        /// here; only FieldName ties a column to a CashUpVO property.
        /// </summary>
        private void createInvoiceGrid()
        {
            // Create grid columns
            var colCashCount = new BandedGridColumn
            {
                Caption = Data.CommonMethods.HelperName.Count,
                FieldName = "CashInvoiceCount",
                Name = "CashPaymentInvoiceCount",
                Visible = true
            };

            var colCashTotal = new BandedGridColumn
            {
                Caption = Data.CommonMethods.HelperName.Total,
                FieldName = "CashTotal",
                Name = "CashPaymentTotal",
                Visible = true
            };
            colCashTotal.AddDisplayFormat_HideZeroShowNegative();

            var colCardCount = new BandedGridColumn
            {
                Caption = Data.CommonMethods.HelperName.Count,
                FieldName = "CardInvoiceCount",
                Name = "CardPaymentInvoiceCount",
                Visible = true
            };

            var colCardTotal = new BandedGridColumn
            {
                Caption = Data.CommonMethods.HelperName.Total,
                FieldName = "CardTotal",
                Name = "CardPaymentTotal",
                Visible = true
            };
            colCardTotal.AddDisplayFormat_HideZeroShowNegative();

            var colMultiCount = new BandedGridColumn
            {
                Caption = Data.CommonMethods.HelperName.Count,
                FieldName = "MultiInvoiceCount",
                Name = "MultiPaymentInvoiceCount",
                Visible = true
            };

            // Mixed-payment invoices carry a cash part and a card part, so this band has one count
            // and two totals.
            var colMultiCashTotal = new BandedGridColumn
            {
                Caption = Data.CommonMethods.HelperName.CashTotal,
                FieldName = "MultiCashTotal",
                Name = "MultiPaymentCashTotal",
                Visible = true
            };
            colMultiCashTotal.AddDisplayFormat_HideZeroShowNegative();

            var colMultiCardTotal = new BandedGridColumn
            {
                Caption = Data.CommonMethods.HelperName.TotalCard,
                FieldName = "MultiCardTotal",
                Name = "MultiPaymentCardTotal",
                Visible = true
            };
            colMultiCardTotal.AddDisplayFormat_HideZeroShowNegative();

            var colInvoicesCount = new BandedGridColumn
            {
                Caption = Data.CommonMethods.HelperName.Count,
                Name = "InvoicesSummaryCount",
                FieldName = "InvoicesCount",
                Visible = true
            };

            var colInvoicesCashTotal = new BandedGridColumn
            {
                Caption = Data.CommonMethods.HelperName.CashTotal,
                Name = "InvoicesSummaryCashTotal",
                FieldName = "InvoicesCashTotal",
                Visible = true
            };
            colInvoicesCashTotal.AddDisplayFormat_HideZeroShowNegative();

            var colInvoicesCardTotal = new BandedGridColumn
            {
                Caption = Data.CommonMethods.HelperName.TotalCard,
                Name = "InvoicesSummaryCardTotal",
                FieldName = "InvoicesCardTotal",
                Visible = true
            };
            colInvoicesCardTotal.AddDisplayFormat_HideZeroShowNegative();

             var colDiscount = new BandedGridColumn
            {
                Caption = Data.CommonMethods.HelperName.DiscountName,
                Name = "SalesDiscount",
                FieldName = "SalesDiscount",
                Visible = true
            };
            colDiscount.AddDisplayFormat_HideZeroShowNegative();
            var colSalesTotal = new BandedGridColumn
            {
                Caption = Data.CommonMethods.HelperName.SaleTotal,
                Name = "InvoicesSummarySalesTotal",
                FieldName = "SalesTotal",
                Visible = true
            };
            colSalesTotal.AddDisplayFormat_HideZeroShowNegative();

            var colCreditCount = new BandedGridColumn
            {
                Caption = Data.CommonMethods.HelperName.InvoiceCount,
                FieldName = "CreditInvoiceCount",
                Name = "CreditInvoiceCount",
                Visible = true
            };

            var colCreditTotal = new BandedGridColumn
            {
                Caption = Data.CommonMethods.HelperName.TotalCredit,
                FieldName = "CreditTotal",
                Name = "CreditTotal",
                Visible = true
            };
            colCreditTotal.AddDisplayFormat_HideZeroShowNegative();

            // Create grid bands
            var cashPaymentBand = new GridBand
            {
                Caption = Data.CommonMethods.HelperName.Cash,
                Columns = { colCashCount, colCashTotal },
                Name = "CashPaymentBand",
                VisibleIndex = 0,
                ImageOptions = { Image = Properties.Resources.Receive_Cash_32 },
                Width = 150
            };

            var cardPaymentBand = new GridBand
            {
                Caption = Data.CommonMethods.HelperName.Card,
                Columns = { colCardCount, colCardTotal },
                Name = "CardPaymentBand",
                VisibleIndex = 1,
                ImageOptions = { Image = Properties.Resources.Card_in_Use_32 },
                Width = 150
            };

            var gridBand3 = new GridBand
            {
                Caption = Data.CommonMethods.HelperName.MultiPayment,
                Columns = { colMultiCount, colMultiCashTotal, colMultiCardTotal },
                Name = "gridBand3",
                VisibleIndex = 2,
                ImageOptions = { Image = Properties.Resources.multiPayment },
                Width = 225
            };

            var gridBand4 = new GridBand
            {
                Caption = Data.CommonMethods.HelperName.CreditPayment,
                Columns = { colCreditCount, colCreditTotal },
                Name = "gridBand4",
                VisibleIndex = 3,
                ImageOptions = { Image = Properties.Resources.Credit },
                Width = 150
            };

            // The overall band holds five columns, so it is given the widest width of 300.
            var gridBand5 = new GridBand
            {
                Caption = Data.CommonMethods.HelperName.Total,
                Columns = { colInvoicesCount, colInvoicesCashTotal, colInvoicesCardTotal, colDiscount, colSalesTotal },
                ImageOptions = { Image = new Bitmap(System.IO.Path.GetDirectoryName(Application.ExecutablePath) +"\\images\\Salalry.png") },
                Name = "gridBand5",
                VisibleIndex = 4,
                Width = 300
            };

            // Five bands are added here, one more than in the voucher grids, because of the credit
            // band.
            bandedGridView1.Bands.AddRange(new GridBand[] { cashPaymentBand, cardPaymentBand, gridBand3, gridBand4, gridBand5 });

            // Add columns to view
            bandedGridView1.Columns.AddRange(new BandedGridColumn[]
            {
            colCashCount, colCashTotal, colCardCount, colCardTotal,
            colMultiCount, colMultiCardTotal, colCreditTotal, colCreditCount,
            colMultiCashTotal, colInvoicesCount,
            colInvoicesCashTotal, colInvoicesCardTotal, colDiscount, colSalesTotal
            });

            bandedGridView1.OptionsBehavior.Editable = false;
            bandedGridView1.OptionsView.ShowGroupPanel = false;
            bandedGridView1.GridControl = gcInvoices;
            bandedGridView1.Name = "bandedGridView1";
        }




        /// <summary>
        /// Builds the sales-return grid with cash, credit, without-voucher, order and total bands
        /// over the Return... fields of the CashUpVO. beginEdit hides the whole panel when the
        /// settings turn sales returns off.
        /// </summary>
        private void createSaleReturnGrid()
        {
            // Create grid columns
            var colReturnCashCount = new BandedGridColumn
            {
                Caption = Data.CommonMethods.HelperName.Count,
                FieldName = "ReturnCashCount",
                Name = "ReturnCashCount",
                Visible = true
            };

            var colReturnCashTotal = new BandedGridColumn
            {
                Caption = Data.CommonMethods.HelperName.Total,
                FieldName = "ReturnCashTotal",
                Name = "ReturnCashTotal",
                Visible = true
            };
            colReturnCashTotal.AddDisplayFormat_HideZeroShowNegative();

            var colReturnCreditCount = new BandedGridColumn
            {
                Caption = Data.CommonMethods.HelperName.Count,
                FieldName = "ReturnCreditCount",
                Name = "ReturnCreditCount",
                Visible = true
            };

            var colReturnCreditTotal = new BandedGridColumn
            {
                Caption = Data.CommonMethods.HelperName.Total,
                FieldName = "ReturnCreditTotal",
                Name = "ReturnCreditTotal",
                Visible = true
            };
            colReturnCreditTotal.AddDisplayFormat_HideZeroShowNegative();

            // The caption is built by joining two localized names with a space, so it follows the
            // current language.
            var colReturnOrderCount = new BandedGridColumn
            {
                Caption = Data.CommonMethods.HelperName.Count+" "+ Data.CommonMethods.HelperName.Order,
                FieldName = "ReturnOrderCount",
                Name = "ReturnOrderCount",
                Visible = true
            };

            var colReturnOrderTotal = new BandedGridColumn
            {
                Caption = Data.CommonMethods.HelperName.TotalCredit,
                FieldName = "ReturnOrderTotal",
                Name = "ReturnOrderTotal",
                Visible = true
            };
            colReturnOrderTotal.AddDisplayFormat_HideZeroShowNegative();

            var colReturnWithoutVoucherCount = new BandedGridColumn
            {
                Caption = Data.CommonMethods.HelperName.Count,
                FieldName = "ReturnWithoutVoucherCount",
                Name = "ReturnWithoutVoucherCount",
                Visible = true
            };

            var colReturnWithoutVoucherTotal = new BandedGridColumn
            {
                Caption = Data.CommonMethods.HelperName.WithoutVoucher+" "+ Data.CommonMethods.HelperName.Total,
                FieldName = "ReturnWithoutVoucherTotal",
                Name = "ReturnWithoutVoucherTotal",
                Visible = true
            };
            colReturnWithoutVoucherTotal.AddDisplayFormat_HideZeroShowNegative();

            var colReturnInvoicesCount = new BandedGridColumn
            {
                Caption = Data.CommonMethods.HelperName.Count,
                Name = "ReturnInvoicesCount",
                FieldName = "ReturnInvoicesCount",
                Visible = true
            };

            var colReturnInvoicesTotal = new BandedGridColumn
            {
                Caption = Data.CommonMethods.HelperName.ReturnInvoices+" "+ Data.CommonMethods.HelperName.Total,
                Name = "ReturnInvoicesTotal",
                FieldName = "ReturnInvoicesTotal",
                Visible = true
            };
            colReturnInvoicesTotal.AddDisplayFormat_HideZeroShowNegative();

            // Create grid bands
            var cashPaymentBand = new GridBand
            {
                Caption = Data.CommonMethods.HelperName.Cash,
                Columns = { colReturnCashCount, colReturnCashTotal },
                Name = "CashPaymentBand",
                VisibleIndex = 0,
                ImageOptions = { Image = Properties.Resources.Receive_Cash_32 },
                Width = 150
            };

            var cardPaymentBand = new GridBand
            {
                Caption = Data.CommonMethods.HelperName.Credit,
                Name = "CreditBand",
                VisibleIndex = 1,
                Columns = { colReturnCreditCount, colReturnCreditTotal },
                ImageOptions = { Image = Properties.Resources.Card_in_Use_32 },
                Width = 250
            };


            var gridBand3 = new GridBand
            {
                Caption = Data.CommonMethods.HelperName.WithoutVoucher,
                Columns = { colReturnWithoutVoucherCount, colReturnWithoutVoucherTotal },
                Name = "bandWithoutVoucher",
                VisibleIndex = 2,
                ImageOptions = { Image = Properties.Resources.multiPayment },
                Width = 225
            };

            var gridBand4 = new GridBand
            {
                Caption = Data.CommonMethods.HelperName.Order,
                Columns = { colReturnOrderCount, colReturnOrderTotal },
                Name = "gridBand4",
                VisibleIndex = 3,
                ImageOptions = { Image = Properties.Resources.Credit },
                Width = 150
            };

            var gridBand5 = new GridBand
            {
                Caption = Data.CommonMethods.HelperName.Total,
                Columns = { colReturnInvoicesCount, colReturnInvoicesTotal },
                Name = "gridBand5",
                VisibleIndex = 4,
                ImageOptions = { Image = new Bitmap(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\images\\Salalry.png") },
                Width = 300
            };

            // Bands are attached in their display order; VisibleIndex values 0 to 4 set the final
            // order.
            gvSalesReturn.Bands.AddRange(new GridBand[] { cashPaymentBand, cardPaymentBand, gridBand3, gridBand4, gridBand5 });

            // Add columns to view
            gvSalesReturn.Columns.AddRange(new BandedGridColumn[]
            {
            colReturnCashCount, colReturnCashTotal,
            colReturnCreditCount, colReturnCreditTotal,
            colReturnWithoutVoucherCount, colReturnOrderTotal,
            colReturnOrderCount, colReturnWithoutVoucherTotal, 
            colReturnInvoicesCount, colReturnInvoicesTotal
            });

            gvSalesReturn.OptionsBehavior.Editable = false;
            gvSalesReturn.OptionsView.ShowGroupPanel = false;
            gvSalesReturn.GridControl = gcSaleReturn;
            gvSalesReturn.Name = "gvSalesReturn";
        }
 


        /// <summary>
        /// Adds an item-report button to the toolbar at position 2. Its Name, btnInvoiceItemReport,
        /// is the key that winToolStripItm1_ItemClicked switches on, so the two must stay in step.
        /// </summary>
        private void tsEntryVoucherItems()
        {
            var tsItemReport = new ToolStripButton();
            tsItemReport.Text = "Item Report";
            // This check reads the form's own RightToLeft, while panelHeaders reads
            // AppHelper.RightToLeft.
            if (this.RightToLeft == RightToLeft.Yes)
                tsItemReport.Text = "تقرير المواد";

            tsItemReport.Name = "btnInvoiceItemReport";
            tsItemReport.TextImageRelation = TextImageRelation.ImageAboveText;
            tsItemReport.ImageTransparentColor = Color.Magenta;
            tsItemReport.Image = AppServer.Properties.Resources.Action_Copy_32x32;
            tsCashUp.Items.Insert(2, tsItemReport);
        }

        /// <summary>
        /// Only when the application runs right-to-left: it localizes header texts and moves the
        /// cashier button to the left of the cashier box so the pair reads in the right order.
        /// </summary>
        private void panelHeaders()
        {
            if (AppHelper.RightToLeft)
            {
                gbHeader.Text = "عام";
                // Places the button's right edge on the box's left edge; the anchor is then
                // changed to top-right so it keeps that side when the group resizes.
                btnCashier.Left = stbCashier.Left - btnCashier.Width;
                btnCashier.Text = "البائع"; btnCashier.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                layoutControlItem_Invoices.Text = Data.CommonMethods.HelperName.Invoices;
                layoutControlItem_ReceiptVouchers.Text = Data.CommonMethods.HelperName.ReceiptVouchers;
                layoutControl_PaymentVouchers.Text = Data.CommonMethods.HelperName.PaymentVouchers;
            }
        }

        /// <summary>
        /// Central refresh. For a new cash-up with a cashier chosen, it asks the server to compute
        /// the cash-up up to the picked time; for an existing id it reloads by id. It then fills
        /// the header, footer and grids and hides sections the settings turn off. The cashier
        /// selection, the representative button, the date editor and the retry path all call it
        /// again.
        /// </summary>
        private async Task beginEdit()
        {
            try
            {
                // Stamps the picked time first so the cash-up keeps it even when no server call
                // follows.
                _cashUp.CashUpTo = dtCashUpTo.DateTime;
                if (_cashupId == Guid.Empty )//Only new
                    if (_cashUp.Cashier != null)
                    {
                        // Replaces _cashUp entirely, so accounts chosen earlier in the footer are
                        // dropped and reset from the settings on the next lines.
                        _cashUp = await _fdm.CashUpFor(_cashUp.Cashier, _cashUpProperty, dtCashUpTo.DateTime, _cashUp.Branch, _cashUp.Representative);
                        _cashUp.CashUpProperty = _cashUpProperty;
                        _cashUp.AccountCash = _cashUp.CashUpProperty.AccountCash;
                        _cashUp.AccountShortage = _cashUp.CashUpProperty.AccountShortage;
                        _cashUp.AccountSurplus = _cashUp.CashUpProperty.AccountSurplus;
                        stbSupervisor.Text = AppHelper.CurrentUser.Name;
                        enableHeader(true);
                    }
                // An existing cash-up is reloaded on every call, which also replaces
                // _cashUpProperty with the one stored on it.
                if (_cashupId != Guid.Empty)
                {
                    await GetCashupByIdAsync();
                }


                // A new cash-up opened without settings falls back to the default settings before
                // any property below is read.
                if (_cashupId == Guid.Empty && _cashUpProperty == null)//Request from pos
                {
                    _cashUpProperty = await _fdm.GetVoucherPropertyDefault();
                }

                // The branch always comes from the settings; a settings branch locks the branch
                // box.
                _cashUp.Branch = _cashUpProperty.Branch;
                if (_cashUp.Branch != null)
                {
                    stbBranch.Enabled = false;
                }
                // Keeps an existing supervisor and only fills the current user when none is set.
                if (_cashUp.Supervisor == null)
                    _cashUp.Supervisor = AppHelper.CurrentUser;
                stbSupervisor.Text = _cashUp.Supervisor.Name;

                if (_cashUp.Cashier != null)
                {
                    // The cashier name is shown both in the lookup box and on the big cashier
                    // button.
                    btnCashier.Text = stbCashier.Text = _cashUp.Cashier.Name;
                }
                if (_cashUp.Representative != null)
                {
                    btnRepresentative.Text = _cashUp.Representative.Name;
                }
                
                stbBranch.Text = _cashUp.Branch?.Name;
                tbNumber.Text = _cashUp.Number.ToString();
                // Only a saved cash-up pushes its time back into the editor. Setting it here does
                // not re-run beginEdit, because dtCashUpTo_ValueChanged acts only while the editor
                // has focus.
                if (_cashUp.Id != Guid.Empty)
                    dtCashUpTo.DateTime = _cashUp.CashUpTo;
                // Writing this text raises tbAmountReceived_TextChanged, which recomputes shortage
                // and surplus; an empty value is turned into "0" there.
                if (_cashUp.AmountReceived == 0)
                    tbAmountReceived.Text = string.Empty;
                else
                    tbAmountReceived.Text = AppHelper.ConvertToString(_cashUp.AmountReceived);
                stbAccountCash.Text = _cashUp.AccountCash != null ? _cashUp.AccountCash.Name : "";
                // Shortage and surplus names are read from the settings, not from _cashUp, so a
                // footer choice made with the lookup buttons is replaced by the settings name on
                // the next refresh.
                stbAccountShortage.Text = _cashUpProperty.AccountShortage != null ? _cashUpProperty.AccountShortage.Name : "";
                stbAccountSurplus.Text = _cashUpProperty.AccountSurplus != null ? _cashUpProperty.AccountSurplus.Name : "";

                //if more than invoice check if they are from different ticket number
                if (_cashUp.Invoices != null && _cashUp.Invoices.Count > 0 && _cashUp.Invoices.Where(o => o.Invoice != null && o.Invoice.InvoiceProperty.Id == _cashUp.Invoices[0].InvoiceProperty.Id ).ToList().Count > 1)
                {
                    cbZeroTicketNumber.Visible = false;
                }

                // The grids bind to a list, so the single cash-up is wrapped as a one-row list
                // shared by every grid.
                IList<CashUpVO> cashUpList = new List<CashUpVO>();
                cashUpList.Add(_cashUp);
                gcInvoices.DataSource = cashUpList;
                // Sales returns are bound only when the settings show them; otherwise the panel is
                // hidden and its layout item is moved to the customization list so the space
                // closes up.
                if (_cashUpProperty.ShowSaleReturn)
                    gcSaleReturn.DataSource = cashUpList;
                else
                {
                    panelControlReturnSales.Visible = false;
                    layoutControlItem_ReturnSales.HideToCustomization();
                }
                // Voucher grids are bound only when the cash-up carries a voucher list, since
                // their double-click handlers filter that list.
                if (_cashUp.Vouchers != null)
                {
                    gcPaymentVouchers.DataSource = cashUpList;
                    gcReceiptVouchers.DataSource = cashUpList;
                }

                if (!_cashUpProperty.ShowInvoices)
                {
                    panelControlInvoices.Visible = false;
                    layoutControlItem_Invoices.HideToCustomization();
                }

                // Hiding the grid, its panel and the layout item together removes the section and
                // its caption from the layout.
                if (!_cashUpProperty.ShowPaymentVouchers)
                {
                    gcPaymentVouchers.Visible = false; 
                    panelControlPaymentVouchers.Visible = false;
                    layoutControl_PaymentVouchers.HideToCustomization();
                }
                if (!_cashUpProperty.ShowReceiptVouchers)
                {
                    gcReceiptVouchers.Visible = false; 
                    panelControlShowReceiptVouchers.Visible = false;
                    layoutControlItem_ReceiptVouchers.HideToCustomization();
                }

                // Shows the net cash that the amount received is compared against.
                tbCashNetTotal.Text = AppHelper.ConvertToString(_cashUp.CashNetTotal);
               
                // The cash-note button appears only when the settings define at least one note; a
                // null list also leaves it hidden.
                if (_cashUpProperty.CashNoteList?.Count>0)
                {
                     btnCashNote.Visible = true;
                }
                // A saved cash-up keeps its header, cashier and supervisor locked so those choices
                // cannot be changed after saving.
                if(_cashupId != Guid.Empty)
                {
                    enableHeader(false);

                }


            }
            catch (Exception ex)
            {
                // The error is shown before retrying, so the user still sees the first failure.
                AppHelper.ShowException(this, ex);

                // The retry starts from a blank cash-up. It runs once; a second failure only
                // shows the error.
                if (_retryingEdit)
                    return;
                // A fresh object clears the cashier, representative and any loaded values;
                // CashUpTo is read again from the date editor at the start of the retry.
                _cashUp = new CashUpVO();
                _retryingEdit = true;
                try
                {
                    await beginEdit();
                }
                finally
                {
                    _retryingEdit = false;
                }
            }
        }

        /// <summary>
        /// Enables or disables both the header group and the cashier and supervisor group as one
        /// unit.
        /// </summary>
        void enableHeader(bool enabled)
        {
            gbHeader.Enabled = enabled;
            groupBox2.Enabled = enabled;
        }

        /// <summary>
        /// Loads a saved cash-up and takes its settings from it, so the form follows the settings
        /// the cash-up was saved with.
        /// </summary>
        private async Task GetCashupByIdAsync()
        {
            _cashUp = await _fdm.GetCashupById(_cashupId);
            _cashUpProperty = _cashUp.CashUpProperty;
        }

        /// <summary>
        /// Save path. It blocks saving when there is net cash but no amount received, stamps the
        /// time and the current user as supervisor, persists, shows the server message, runs the
        /// after-save printing and closes. Any exception is shown and the form stays open.
        /// </summary>
        private async Task endEdit()
        {
            try
            {
                progressPanel1.Show();

                // Example: net cash 150 with the received box left blank gives AmountReceived 0
                // through the text handler, so the alert shows and nothing is saved. A net total
                // of 0 or below skips this check.
                if (_cashUp.CashNetTotal > 0 && _cashUp.AmountReceived == 0)
                {
                    alert.Show(this, "Notification", "Please type Amount Received from the cashier", ".......", Properties.Resources.close16);
                    tbAmountReceived.Focus();
                    // The early return must hide the progress panel itself, since the catch block
                    // below does not run on this path.
                    progressPanel1.Hide();
                    return;
                }
                _cashUp.CashUpTo = dtCashUpTo.DateTime;
                
                // Overwrites the supervisor with the current user on every save, even for a loaded
                // cash-up.
                _cashUp.Supervisor = AppHelper.CurrentUser;//For Prooper name
                // Persist runs through TaskMonitor; its message lands in msg, shown on the next
                // line.
                await PersistTask().TaskMonitor(this, true);
                AppHelper.ShowMessage(this, msg);
               
                progressPanel1.Hide();

                // Printing runs after the panel is hidden and before Close, so the print dialogs
                // appear while the form is still open.
                await printAfterSavingAsync();
                
                Close();

            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
                progressPanel1.Hide();
            }

        }

        /// <summary>
        /// Runs the two optional after-save outputs. Each one depends on its own flag in the
        /// cash-up's settings, and they run independently.
        /// </summary>
        private async Task printAfterSavingAsync()
        {
            if (_cashUp == null)
                return;

            var emailAfterSave = _cashUp.CashUpProperty.EmailAfterSave;

            if (_cashUp.CashUpProperty.PrintCashUpAfterSave)
            {
                // The saved record is fetched again before printing. With an id it is loaded by
                // id; otherwise it is looked up by its number within its settings.
                if (_cashUp.Id != Guid.Empty)
                {
                    _cashUp = await _fdm.GetCashupById(_cashUp.Id);
                }
                else
                {
                    _cashUp = await _fdm.GetCashupByNumber(_cashUp.Number, _cashUp.CashUpProperty.Id);
                }
                // currentObj is the object the base-form print routine works on, so it must be set
                // before btnPrintClcik.
                currentObj = _cashUp;
                btnPrintClcik(this, false);
            }

            if (_cashUp.CashUpProperty.PrintItemsAfterSave)
            {
                // Loads the cash-up's invoices, then their item lines by invoice id, and prints
                // them through the item-report form.
                _cashUp.Invoices = await _fdm.GetInvoicesBy(_cashUp, true);
                currentObj = await _fdm.GetInvoiceItem(_cashUp.Invoices.Select(o => o.Id).ToList());
                btnPrintClcik(new frmInvoiceItemReport(), false);
            }
        }
        /// <summary>
        /// Sends the cash-up and the zero-ticket choice to the server and keeps the returned
        /// message.
        /// </summary>
        private async Task PersistTask()
        {
            msg = await _fdm.Persist(_cashUp, cbZeroTicketNumber.Checked);
        }

        #endregion

        #region Methods


        #endregion

        /// <summary>
        /// Opens the cashier lookup modally; the choice comes back through the shared
        /// AppHelper.Obj. Anything that is not a UserVO, such as a cancel, leaves the cash-up
        /// unchanged. The cashier button is wired to this same handler.
        /// </summary>
        private void stbCashier_SelectClick(object sender, EventArgs e)
        {
            new frmServerSelect(SearchKinds.Cashier, default(Guid), ItemVO.Filters.ForSale).ShowDialog();
            if (AppHelper.Obj is UserVO)
            {
                stbCashier.Text = (AppHelper.Obj as UserVO).Name;
                _cashUp.Cashier = AppHelper.Obj as UserVO;
                // Recomputes the cash-up for the new cashier.
                getCashup();
            }
        }

        /// <summary>
        /// Checks the cashier before recomputing. Only a missing cashier stops it; missing
        /// cash-sale or shortage accounts raise alerts, but beginEdit still runs.
        /// </summary>
        private async void getCashup()
        {
            if (_cashUp.Cashier == null)
            {
                alert.Show(this, "Notification", "Please select the cashier ", Properties.Resources.close16);
                return;
            }
            if (_cashUp.Cashier.CashSale == null)
            {
                alert.Show(this, "Notification", "Please define the Cash sale account for the cashier : " + _cashUp.Cashier.Name, ".......", Properties.Resources.close16);
            }
            if (_cashUp.Cashier.CashShortage == null)
            {
                alert.Show(this, "Notification", "Please define the Cash Shortage account for the cashier : " + _cashUp.Cashier.Name, ".......", Properties.Resources.close16);
            }
            await beginEdit();
        }

        /// <summary>
        /// Keeps the cash-up in step with the typed amount and shows the resulting shortage and
        /// surplus, which the cash-up works out from AmountReceived and are read back here.
        /// </summary>
        private void tbAmountReceived_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // An emptied box is rewritten as "0"; that assignment raises this handler again,
                // which then parses 0.
                if (string.IsNullOrEmpty(tbAmountReceived.Text))
                    tbAmountReceived.Text = "0";
                // Convert.ToDecimal uses the current culture. Text that does not parse throws, the
                // error box appears, and AmountReceived keeps its previous value.
                _cashUp.AmountReceived = Convert.ToDecimal(tbAmountReceived.Text);
                tbAmountShortage.Text = AppHelper.ConvertToString(_cashUp.AmountShortage);
                tbAmountSurplus.Text = AppHelper.ConvertToString(_cashUp.AmountSurplus);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Dispatches toolbar clicks by item Name. btnInvoiceItemReport is the item added by
        /// tsEntryVoucherItems; names not listed do nothing here.
        /// </summary>
        private async void winToolStripItm1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    Close();
                    break;

                case "btnSave":
                    await endEdit();
                    break;

                case "btnDelete":
                    // Nothing is deleted without a cash-up. On success the server message is shown
                    // and the form closes; on failure it stays open.
                    if (_cashUp == null) return;
                    try
                    {
                        msg = await _fdm.Delete(_cashUp);
                        AppHelper.ShowMessage(this, msg);

                        Close();
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;

                // This case only loads the invoices into the cash-up and makes it the current
                // object; it makes no print call itself.
                case "btnPrint":
                    await _fdm.FetchInvoicesForPrint(_cashUp);
                    currentObj = _cashUp;
                    break;
                case "btnInvoiceItemReport":
                    await showInvoiceItemReport();
                    break;
            }
        }

        /// <summary>
        /// Opens the item report for the cash-up's invoices. A saved cash-up reloads its invoices
        /// first; an unsaved one uses those already loaded, and with none loaded nothing opens.
        /// </summary>
        private async Task showInvoiceItemReport()
        {
            if (_cashUp == null) return;
            List<Guid> ids;
            if (_cashUp.Id != Guid.Empty)
            {
                _cashUp.Invoices = await _fdm.GetInvoicesBy(_cashUp, true);
            }

            if (_cashUp.Invoices == null) return;
            ids = _cashUp.Invoices.Select(o => o.Id).ToList();
            ShowReportIndex<frmInvoiceItemReport>(ids);
              
        }

        /// <summary>
        /// Passes the current account text through AppHelper.Code, opens the account lookup
        /// modally, and stores the account only if an AccountVO comes back.
        /// </summary>
        private void stbAccountCash_SelectClick(object sender, EventArgs e)
        {
            AppHelper.Code = stbAccountCash.Text;
            new frmServerSelect(Data.VO.Commons.SearchKinds.Account).ShowDialog();
            if (AppHelper.Obj is Data.VO.Accounts.AccountVO)
            {
                _cashUp.AccountCash = AppHelper.Obj as Data.VO.Accounts.AccountVO;
                stbAccountCash.Text = _cashUp.AccountCash.Name;
            }
        }
        /// <summary>
        /// Sets the shortage account on the cash-up only. The next beginEdit shows the settings'
        /// shortage account again.
        /// </summary>
        private void stbAccountShortage_SelectClick(object sender, EventArgs e)
        {
            AppHelper.Code = stbAccountShortage.Text;
            new frmServerSelect(SearchKinds.Account).ShowDialog();
            if (AppHelper.Obj is Data.VO.Accounts.AccountVO)
            {
                _cashUp.AccountShortage = AppHelper.Obj as Data.VO.Accounts.AccountVO;
                stbAccountShortage.Text = _cashUp.AccountShortage.Name;

            }

        }
        /// <summary>
        /// Same pattern for the surplus account. The next beginEdit shows the settings' surplus
        /// account again.
        /// </summary>
        private void stbAccountSurplus_SelectClick(object sender, EventArgs e)
        {
            AppHelper.Code = stbAccountSurplus.Text;
            new frmServerSelect(SearchKinds.Account).ShowDialog();
            if (AppHelper.Obj is Data.VO.Accounts.AccountVO)
            {
                _cashUp.AccountSurplus = AppHelper.Obj as Data.VO.Accounts.AccountVO;
                stbAccountSurplus.Text = _cashUp.AccountSurplus.Name;
            }
        }

        private void frmCashUp_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        /// <summary>
        /// Entry point used to open the form. An empty cashupId means a new cash-up; with no
        /// settings given, the default settings are fetched. An existing id takes the settings
        /// stored for that cash-up, replacing any passed in. The settings' FullScreen flag is
        /// passed on to OpenForm.
        /// </summary>
        public async Task CashUpShow(Data.VO.Accounts.Cashup.CashUpPropertyVO cashUpProperty, Guid cashupId = new Guid(),bool isDialog=false)
        {
           
            try
            {
                _cashUpProperty = cashUpProperty;
                _cashupId = cashupId;
                if (_cashupId == Guid.Empty && _cashUpProperty ==null)//Request from pos
                {
                    _cashUpProperty = await _fdm.GetVoucherPropertyDefault();
                }
                else if (_cashupId != Guid.Empty)
                {
                    _cashUpProperty = await _fdm.GetPropertyByCashUpId(_cashupId);
                }
                OpenForm(this, isDialog, true, _cashUpProperty.FullScreen);

            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        private void gvBandPaymentVoucher_DoubleClick(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, so nothing opens.
            if (gvBandPaymentVoucher.FocusedRowHandle < 0) return;
            var cash = (CashUpVO)gvBandPaymentVoucher.GetRow(gvBandPaymentVoucher.FocusedRowHandle);
            // The grid's single row is the cash-up itself; only its payment vouchers are passed to
            // the voucher index.
            ShowReportIndex<frmVoucherindex>(cash.Vouchers.Where(o=>o.VoucherKind == VoucherVO.VoucherKinds.Payment).ToList());
        }

        private void gvBandReceiptVoucher_DoubleClick(object sender, EventArgs e)
        {
            if (gvBandReceiptVoucher.FocusedRowHandle < 0) return;
            var cash = (CashUpVO)gvBandReceiptVoucher.GetRow(gvBandReceiptVoucher.FocusedRowHandle);
            // Same as the payment grid, but keeps only the receipt vouchers.
            ShowReportIndex<frmVoucherindex>(cash.Vouchers.Where(o => o.VoucherKind == VoucherVO.VoucherKinds.Receipt).ToList());
        }

        private void frmCashUp_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves the layout under the form name so frmCashUp_Load can restore it next time.
            AppHelper.SaveLayoutToXml(layoutControl1, this.Name);

        }

        /// <summary>
        /// Runs beginEdit only while the date editor has focus, so changes made from code, such as
        /// beginEdit setting the date of a saved cash-up, do not start another refresh. The
        /// designer sets buffered firing for this editor.
        /// </summary>
        private async void dtCashUpTo_ValueChanged(object sender, EventArgs e)
        {
            if(dtCashUpTo.ContainsFocus)
            {
                await beginEdit();

            }
        }

     

        private void btnRepresentative_Click(object sender, EventArgs e)
        {
            // Opens the representative picker modally and reads the choice from AppHelper.Obj;
            // anything else returns without a change.
            new frmAccountingShow(frmAccountingShow.Kinds.Representative).ShowDialog();
            var representative = AppHelper.Obj as Data.VO.Accounts.Representative.RepresentativeVO;
            if (representative == null)
                return;
            _cashUp.Representative = representative;
            btnRepresentative.Text = representative.Name;
            // Recomputes with the new representative; without a cashier, getCashup only shows its
            // alert.
            getCashup();
        }

        private void btnCashNote_Click(object sender, EventArgs e)
        {
            // The cash-note form gets the cash-up by ref, so it may replace _cashUp. Writing its
            // returned amount into the received box raises the text handler, which updates
            // shortage and surplus.
            var amntReceived = (new AccountsProj.PointOfSale.frmCashNote()).Show(ref _cashUp, _cashUpProperty);
            tbAmountReceived.Text = Convert.ToString(amntReceived);
        }
    }
}
