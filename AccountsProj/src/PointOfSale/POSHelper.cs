/*
 * Runs the payment, printing and discount dialogs of the point-of-sale screen and copies their
 * results onto invoices and orders. The cash and card methods set the payment form's static
 * NetTotal, show the form, and then read its static isPaid and amount fields back, so those
 * statics are only meaningful after the dialog returns. The print methods reload or filter the
 * invoice or order and leave the rows to print in currentObj, and OrderPrint also triggers the
 * base form's print. The discount methods show frmPOSDiscount with the current totals and pass the
 * chosen discount to the shared footer-discount calculation.
 */
using AccountsProj.Common;
using AccountsProj.Orders;
using AccountsProj.PointOfSale;
using AccountsProj.Store;
using AppServer;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Store;
using Data;
using Data.DAO.Accounts;
using Data.DAO.School;
using Data.DAO.Store;
using Data.VO.Accounts;
using Data.VO.Commons;
using Data.VO.School;
using Data.VO.Store;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using FDM;
using FDM.Store;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Security.Cryptography;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace AccountsProj.PointOfSale
{
    public partial class POSHelper : AppFormBase
    {


        #region Payments
        /// <summary>
        /// Relies on frmCashPayment's statics: NetTotal is set before the form is shown and read
        /// back afterwards together with isPaid. When isPaid is false, this method changes nothing
        /// on the invoice.
        /// </summary>
        public InvoiceVO endEditCashPayment(InvoiceVO invoice)
        {
            frmCashPayment.NetTotal = invoice.InvoiceTotalNet;
            frmCashPayment cashPayment = new frmCashPayment();
            cashPayment.Show(invoice);

            if (frmCashPayment.isPaid)
            {
                // The salesman's cash-sale account takes priority and the invoice property's debit
                // account is the fallback; if both are null, AccountDebit keeps its previous
                // value.
                if (AppHelper.CurrentUser.CashSale != null)
                {
                    invoice.AccountDebit = AppHelper.CurrentUser.CashSale;
                }
                else if (invoice.InvoiceProperty.AccountDebit != null)
                {
                    invoice.AccountDebit = invoice.InvoiceProperty.AccountDebit;
                }
                invoice.CustomerCashTaken = frmCashPayment.CustomerCashTaken;
                // CashPaid is read back from the static NetTotal after the dialog closes, so
                // whatever value the form left there is what gets recorded.
                invoice.CashPaid = frmCashPayment.NetTotal;
                invoice.CustomerCashChange = frmCashPayment.CustomerCashChange;
                invoice.Type = InvoiceVO.InvoiceTypes.Cash;
            }

            return invoice;
        }

        /// <summary>
        /// Type and the property's credit-card debit account are set before the dialog, so they
        /// remain on the invoice even when the card payment is not completed.
        /// </summary>
        public InvoiceVO endEditCreditCard(InvoiceVO invoice)
        {
            invoice.Type = InvoiceVO.InvoiceTypes.CreditCard;
            invoice.AccountDebit = invoice.InvoiceProperty.AccountCreditCard;
            frmCreditCardPayment.NetTotal = invoice.InvoiceTotalNet;
            new frmCreditCardPayment().showCardPayment(ref invoice);

            if (frmCreditCardPayment.isPaid)
            {
                invoice.AmountCardPaid = frmCreditCardPayment.NetTotal;
                invoice.CreditCardNumber = frmCreditCardPayment.CreditCardNumber;
                invoice.ApprovalCode = frmCreditCardPayment.ApprovalCode;

                // A selected bank that has an account overrides the default credit-card debit
                // account.
                if (frmCreditCardPayment.Bank != null && frmCreditCardPayment.Bank.Account != null)
                {
                    invoice.AccountDebit = frmCreditCardPayment.Bank.Account;
                }
            }

            return invoice;
        }
        /// <summary>
        /// Returns true only when the multi-payment dialog reports paid and the current user has a
        /// cash-sale account; the invoice is passed by ref because SelectCustomer may set its
        /// customer.
        /// </summary>
        public bool endEditMultiPayment(ref InvoiceVO invoice, InvoiceFDM fdm)
        {
            bool multipaied = false;
            Guid multipayCustomerId = Guid.Empty;
            // Unless the property turns off the credit windows, a missing customer is asked for
            // first, and then the chosen or existing customer is checked through the FDM.
            if (!invoice.InvoiceProperty.NoCreditMultiWindows && invoice.CustomerSupplier == null)
            {
                SelectCustomer(ref invoice);
            }
            if (!invoice.InvoiceProperty.NoCreditMultiWindows && invoice.CustomerSupplier != null)
            {
                fdm.CheckCustomerExistence(invoice.CustomerSupplier);
            }

            // With no customer, Guid.Empty is passed to the dialog as the customer id.
            if (invoice.CustomerSupplier != null)
                multipayCustomerId = invoice.CustomerSupplier.Id;
            using (frmMultiPayment _multiPayment = new frmMultiPayment())
            {
                _multiPayment.MultiPaymentShow(invoice, invoice.InvoiceTotalNet, multipayCustomerId, invoice.InvoiceProperty.AutoSettlement, invoice.InvoiceProperty.NoCreditMultiWindows);
                if (_multiPayment.isPaid)
                {
                    invoice.Type = InvoiceVO.InvoiceTypes.Multipaymnet;
                    if (AppHelper.CurrentUser.CashSale != null)
                    {
                        invoice.AccountDebit = AppHelper.CurrentUser.CashSale;
                    }
                    // Without a cash-sale account the payment is rejected after the dialog: isPaid
                    // is reset and false is returned, although Type has already been set to
                    // multipayment on the invoice.
                    if (AppHelper.CurrentUser.CashSale == null)
                    {
                        MessageBox.Show("The Current Salesman " + AppHelper.CurrentUser?.Name + " has NO account in his card, Please call a supervisor", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        _multiPayment.isPaid = false;
                        return _multiPayment.isPaid;
                    }
                    invoice.CustomerCashTaken = _multiPayment.CustomerCashTaken;
                    invoice.CashPaid = _multiPayment.CashPaid;
                    invoice.CustomerCashChange = _multiPayment.CustomerCashChange;
                    // The card debit account comes from the bank picked in the dialog, or from the
                    // property's default card account when no bank was picked.
                    if (_multiPayment.Bank == null)
                    {
                        invoice.AccountCardDebit = invoice.InvoiceProperty.AccountCreditCard;
                    }
                    else
                    {
                        invoice.AccountCardDebit = _multiPayment.Bank.Account;
                    }
                    invoice.AmountCardPaid = _multiPayment.AmountCardPaid;
                    invoice.CreditCardNumber = _multiPayment.CreditCardNumber;
                    invoice.ApprovalCode = _multiPayment.ApprovalCode;
                    invoice.AmountCreditPaid = _multiPayment.AmountCreditPaid;
                    // A loyalty record is created only when points were spent; it links to the
                    // invoice and to its customer, which can be null when none was chosen.
                    if (_multiPayment.LoyaltyPointPaid > 0)
                    {
                        invoice.LoyaltyPoint = new LoyaltyPointVO();
                        invoice.LoyaltyPoint.PointsOut = _multiPayment.LoyaltyPointPaid;
                        invoice.LoyaltyPoint.CustomerSupplier = invoice.CustomerSupplier;
                        invoice.LoyaltyPoint.Invoice = invoice;
                    }
                    multipaied = true;
                }
            }
            return multipaied;
        }

        /// <summary>
        /// Clears AppHelper.Code before showing the customer list, then reads the choice from
        /// AppHelper.Obj; if nothing is chosen or the object is not a customer, CustomerSupplier
        /// becomes null.
        /// </summary>
        private void SelectCustomer(ref InvoiceVO _invoice)
        {
            AppHelper.Code = string.Empty;
            AccountsProj.Common.frmAccountingShow customerShow = new AccountsProj.Common.frmAccountingShow(AccountsProj.Common.frmAccountingShow.Kinds.Customer, null);
            customerShow.ShowDialog();
            _invoice.CustomerSupplier = AppHelper.Obj as CustomerSupplierVO;
            // Only credit invoices get a new debit account: the customer's own account when its Id
            // is non-empty, otherwise the parent's account.
            if (_invoice.CustomerSupplier != null && _invoice.Type == InvoiceVO.InvoiceTypes.Credit)
            {
                if (_invoice.CustomerSupplier.Account != null && _invoice.CustomerSupplier.Account.Id != Guid.Empty)
                {
                    _invoice.AccountDebit = _invoice.CustomerSupplier.Account;
                }
                else
                {
                    _invoice.AccountDebit = _invoice.CustomerSupplier.Parent.Account;
                }
            }
        }
        /// <summary>
        /// Loads the customer's price plans and stores them on the first invoice item only; it does
        /// nothing when there is no customer or no items.
        /// </summary>
        private async Task getCustomerPricePlan(InvoiceVO invoice)
        {
            if (invoice.CustomerSupplier == null)
                return;
            if (invoice.InvoiceItems == null || invoice.InvoiceItems.Count == 0)
                return;

            InvoiceItemVO firstItem = invoice.InvoiceItems[0];

            // Because of ConfigureAwait(false), the assignment below may run off the UI thread.
            IList<GradeFeeItemVO> pricePlans = await new GradeFeeDAO()
                .getPricePlaneForCustomer(invoice.CustomerSupplier.Id)
                .ConfigureAwait(false);

            firstItem.PricePlans = pricePlans;
        }
        #endregion

        /// <summary>
        /// Prepares an invoice for printing and leaves its rows that have an Item in currentObj;
        /// unlike OrderPrint, it never calls the base print itself.
        /// </summary>
        public async Task invoicePrintDesign(InvoiceVO invoice, string reportMode = "PointOfSale", Form formSender = null, bool isPrintLastSale = false)
        {
            if (invoice == null)
            {
                AppHelper.ShowMessage("Invoice is null");
                return;
            }
            ReportMode = reportMode;
            var dao = new InvoiceDAO();

            //handle print last invoice
            if (isPrintLastSale && invoice.InvoiceProperty.IsPointOfSale && invoice.Id == Guid.Empty && invoice.InvoiceProperty.PrintAfterSaveOnly)
            {
                // Print-last-sale on an unsaved POS invoice whose property prints only after save
                // fetches the last saved invoice instead, and a null result ends the method
                // without setting currentObj.
                invoice = await dao.GetLastInvoice(invoice);
                if (invoice == null)
                {
                    return;
                }
            }
            else if (invoice.InvoiceProperty.IsPointOfSale && invoice.Id == Guid.Empty)
            {
                // An unsaved POS invoice with no rows that have an Item also falls back to the
                // last saved invoice.
                int printCount = invoice.InvoiceItems.Count(o => o.Item != null);
                if (printCount == 0)
                {
                    invoice = await dao.GetLastInvoice(invoice);
                    if (invoice == null)
                    {
                        return;
                    }
                }
            }

            // Maintenance-job data is loaded for every report mode except the default PointOfSale.
            if (!reportMode.Equals("PointOfSale"))
            {
                await dao.GetMaintenanceJob(invoice);
            }

            // When any item has a special offer, rows whose offer parent hides the offer in print
            // are removed from the item list.
            if (invoice.InvoiceItems.Any(o => o.Item != null && o.Item.IsSpecialOfferEnable))
            {
                IList<InvoiceItemVO> invitem = new List<InvoiceItemVO>();
                invitem.AddList(invoice.InvoiceItems.Where(o => o.itemSpecialOfferParent != null && o.itemSpecialOfferParent.HideSpecialOfferInPrint).ToList());
                invoice.InvoiceItems = invoice.InvoiceItems.Except(invitem).ToList();
            }

            // Each item's Invoice is pointed at the invoice being printed, which may be the
            // reloaded last invoice.
            invoice?.InvoiceItems.ForEach(o =>
             {
                 o.Invoice = invoice;

             });

            // After ConfigureAwait(false), the rest of this method, including the voucher reload
            // and the currentObj assignment, may continue off the UI thread.
            await getCustomerPricePlan(invoice)
                .ConfigureAwait(false);

            // The voucher is reloaded by its Id only outside PointOfSale mode.
            if (invoice.Voucher != null && !reportMode.Equals("PointOfSale"))
            {
                invoice.Voucher = await new VoucherDAO().getById(invoice.Voucher.Id);
            }
            currentObj = invoice?.InvoiceItems.Where(o => o.Item != null).ToList();
        }

        /// <summary>
        /// A saved order is reloaded by Id first, ReportMode comes from the order type, and rows
        /// without an Item are dropped before special-offer filtering.
        /// </summary>
        public async Task OrderPrint(OrderVO order, bool printClcik = true, Form formSender = null, bool printLastOrder = false)
        {
            var dao = new OrderDAO();
            if (order.Id != Guid.Empty)
            {
                order = await dao.GetOrderById(order.Id);
            }
            ReportMode = order.OrderType.ToString();
            order.OrderItems = order.OrderItems.Where(o => o.Item != null).ToList();
            if (order.OrderItems.Any(o => o.Item != null && o.Item.IsSpecialOfferEnable))
            {
                IList<OrderItemVO> invitem = new List<OrderItemVO>();
                invitem.AddList(order.OrderItems.Where(o => o.itemSpecialOfferParent != null && o.itemSpecialOfferParent.HideSpecialOfferInPrint).ToList());
                order.OrderItems = order.OrderItems.Except(invitem).ToList();
            }
            // With print-after-save-only, an unsaved order and printLastOrder set, the last saved
            // order replaces this one, so the row filtering above does not apply to the reloaded
            // order.
            if (order.OrderProperty.PrintAfterSaveOnly && order.Id == Guid.Empty & printLastOrder)
            {
                order = await dao.GetLastInvoice(order);
            }
            // Rows marked deleted are left out of the printed rows.
            currentObj = order?.OrderItems.Where(x => x.RowStatus != InvoiceItemVO.RowStatuses.deleted).ToList();
            if (printClcik)
            {
                // This print call happens only when printClcik is true; invoicePrintDesign has no
                // such call.
                base.btnPrintClcik(formSender, false);
            }
        }

        /// <summary>
        /// Returns at once for a zero total, so in the exclusive-tax case the TotalGrossPercentage
        /// division below never divides by zero.
        /// </summary>
        public async Task ApplayDiscount(InvoiceVO _invoice, InvoiceFDM fdm, GridView gridViewInvoice)
        {
            if (_invoice.InvoiceTotal == 0)
            {
                return;
            }

            decimal discount = new decimal();
            DiscountVO discountItem;
            string InvoiceDiscountOrginal;
            decimal MaxDiscount = new decimal();
            using (frmPOSDiscount _frmDiscount = new frmPOSDiscount())
            {
                _frmDiscount.IsDiscountInclusiveTax = _invoice.InvoiceProperty.IsDiscountInclusiveTax;
                // In tax-inclusive mode the dialog's base is the sum of item totals, and that sum
                // also overwrites InvoiceTotal; otherwise the base is the sum of item gross totals
                // and InvoiceTotal is left unchanged.
                if (_invoice.InvoiceProperty.IsDiscountInclusiveTax)
                {
                    _frmDiscount.InvoiceTotal = _invoice.InvoiceTotal = _invoice.InvoiceItems.Sum(o => o.Total);
                }
                else
                {
                    _frmDiscount.InvoiceTotal = _invoice.InvoiceItems.Sum(o => o.TotalGross);
                }
                _frmDiscount.TotalGross = _invoice.InvoiceItems.Sum(o => o.TotalGross);
                _frmDiscount.InvoiceTotalNet = _invoice.InvoiceTotalNet;
                // For example, TotalGross 90 and InvoiceTotal 100 give a percentage of 0.9.
                _frmDiscount.TotalGrossPercentage = _invoice.TotalGross / _invoice.InvoiceTotal;
                _frmDiscount.ShowDialog();
                discount = _frmDiscount.Discount;
                discountItem = _frmDiscount.discountItem;
                InvoiceDiscountOrginal = _frmDiscount.InvoiceDiscountOrginal;
                MaxDiscount = _frmDiscount.MaxDiscount;
            }
            // Existing item and invoice discounts are cleared first, so the new discount replaces
            // any previous one instead of adding to it.
            _invoice.InvoiceItems.ForEach(o => { o.DiscountedMoney = 0; });
            _invoice.DiscountedMoney = 0;
            bool isStillCalculating = true;
            (discount, isStillCalculating) = await AppInvoiceHelper.InvoiceDiscount(_invoice.InvoiceProperty.IsDiscountInclusiveTax, fdm, gridViewInvoice, discount, 
                isStillCalculating, discount.ToString(), _invoice.TotalGross, _invoice.InvoiceTotal, true , discountItem , InvoiceDiscountOrginal, MaxDiscount);
            // Whatever value the supervisor login form's static AuthorisedUser holds at this point
            // is stored as the discount approver.
            _invoice.DiscountAuthorisedUser = AppServer.Store.frmSupervisourLogin.AuthorisedUser;
        }

        /// <summary>
        /// Order variant: the dialog's discount is returned through the ref totalDiscount, and the
        /// footer calculation receives the order property's inclusive-tax flag and the recomputed
        /// OrderTotal.
        /// </summary>
        public void ApplayDiscount(OrderVO _order, bool IsDiscountInclusiveTax, OrderFDM fdm,ref GridView gvOrder, ref decimal totalDiscount, ref bool isStillCalculating , string orderDiscount ,  decimal totalGross , decimal orderTotal , bool discountCalac = true)
        {
            if (_order.OrderTotal == 0)
            {
                return;
            }
            using (frmPOSDiscount _frmDiscount = new frmPOSDiscount())
            {
                // The dialog is always put in tax-inclusive mode here, and its base is the sum of
                // item gross totals.
                _frmDiscount.IsDiscountInclusiveTax = true;
                _frmDiscount.InvoiceTotal =  _order.OrderItems.Sum(o => o.TotalGross);
                _frmDiscount.TotalGross = _order.TotalGross;
                _frmDiscount.InvoiceTotalNet = _order.OrderTotalNet;
                // OrderTotal is not zero here, because the guard above returns first, as it does
                // for invoices.
                _frmDiscount.TotalGrossPercentage = _order.TotalGross / _order.OrderTotal;
                _frmDiscount.ShowDialog();
                totalDiscount = _frmDiscount.Discount;
            }
            // OrderTotal is recomputed from the totals of rows that have an Item, and
            // OrderFooterDiscount receives this value rather than the one the dialog saw.
            _order.OrderTotal = _order.OrderItems.Where(o => o.Item != null).ToList().Sum(s=>s.Total);
            OrderHelper.OrderFooterDiscount(_order.OrderProperty.IsDiscountInclusiveTax, fdm, ref gvOrder, ref totalDiscount, ref isStillCalculating, totalDiscount.ToString() , _order.TotalGross ,_order.OrderTotal);
        }
    }

}
