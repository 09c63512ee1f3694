/*
 * Lets a cashier apply a discount to a point-of-sale invoice whose total the caller sets through
 * InvoiceTotal before showing the form. Each edit of the discount box runs DiscountCalc, which
 * asks InvoiceFDM for the discount against the current user's limit and shows the resulting net. A
 * -1 result opens a supervisor login, and once that is approved the supervisor's limit applies for
 * the rest of the form's life. After closing, the caller reads Discount, NetTotalAfterDiscount,
 * MaxDiscount and discountItem. FormClosing zeroes the first two unless the Discount button or the
 * discount list set _ignoreDiscountClear.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Store;
using Data.VO.Commons;
using FDM.Store;

namespace AccountsProj.PointOfSale
{
    public partial class frmPOSDiscount : AppServer.BaseForm.AppFormBase
    {
        private decimal _invoiceTotal;
        public decimal InvoiceTotal
        {
            get { return _invoiceTotal; }
            set { _invoiceTotal = value; }
        }
        readonly InvoiceFDM _fdm = new InvoiceFDM();
        public decimal InvoiceTotalNet, TotalGrossPercentage, NetTotalAfterDiscount  , Discount ;
        public bool IsDiscountInclusiveTax;
        public decimal TotalGross;
        public DiscountVO discountItem;
        public string InvoiceDiscountOrginal;
        public decimal MaxDiscount;
        /// <summary>
        /// Stays true until a supervisor approves once; after that, over-limit entries are retried
        /// against _supervisorMaxDiscount without asking again.
        /// </summary>
        bool _unauthorized = true;
        decimal _supervisorMaxDiscount;

        public frmPOSDiscount()
        {
            InitializeComponent();
            if (AppHelper.RightToLeft)
            {
                btnCancel.Text = "إلغاء";
                btnDiscount.Text = "خصم";
                Text = "خصم";
            }
        }

        bool _ignoreDiscountClear;
        private void tbDiscount_TextChanged(object sender, EventArgs e)
        {
            try
            {
                errorProvider1.Clear();

                // An empty box means no discount, so the net falls back to the full invoice total.
                if (tbInvoiceDiscount.Text == (""))
                {

                        NetTotalAfterDiscount = _invoiceTotal;
                        tbInvoiceTotalNet.Text = decimal.Round(NetTotalAfterDiscount, AppHelper.Fraction).ToString();
                        return;

                }
                DiscountCalc(AppHelper.CurrentUser.MaxDiscount);
                MaxDiscount = AppHelper.CurrentUser.MaxDiscount;
                // DiscountCalc leaves Discount at -1 for an entry over the allowed maximum; a
                // refused login clears the box and zeroes Discount.
                if (Discount == -1 && _unauthorized)
                {
                    new frmSupervisourLogin().ShowDialog();
                    if (AppHelper.IsAuthorised)
                    {
                        _unauthorized = false;
                        _supervisorMaxDiscount = frmSupervisourLogin.MaxDiscount;
                    }
                    else
                    {
                        tbInvoiceDiscount.Text = "";
                        Discount = 0;
                        return;
                    }
                }

                // Also reached on later edits after approval: the entry is recalculated against
                // the supervisor's limit, and a second -1 clears it.
                if (Discount == -1)
                {
                    DiscountCalc(_supervisorMaxDiscount);
                    MaxDiscount = _supervisorMaxDiscount;
                    if (Discount == -1)
                    {
                        tbInvoiceDiscount.Text = "";
                        Discount = 0;
                    }
                }
                // Resets the shared approval flag so it is not left set after this check.
                AppHelper.IsAuthorised = false;
            }
            catch (Exception )
            {
            }
        }

        decimal DiscountCalc(decimal maxDiscount)
        {
            try
            {
                // A lone decimal separator returns 0 without changing Discount or the net.
                if (tbInvoiceDiscount.Text.Equals(".") || tbInvoiceDiscount.Text.Equals(","))
                {
                    return 0;
                }
                if (tbInvoiceDiscount.Text.StartsWith(".") || tbInvoiceDiscount.Text.StartsWith(","))
                {
                    tbInvoiceDiscount.Text = tbInvoiceDiscount.Text.Insert(0, "0");
                }
                // TextChanged reads a -1 result as over the limit; any other value is subtracted
                // from _invoiceTotal below.
                Discount = _fdm.GetDiscount(tbInvoiceDiscount.Text, _invoiceTotal, maxDiscount);

                if (Discount == -1)
                {
                    NetTotalAfterDiscount = 0;
                    return Discount;
                }
                // The net is taken before the tax adjustment below, so it uses the full discount
                // amount.
                NetTotalAfterDiscount = _invoiceTotal - Convert.ToDecimal(Discount);
                if (IsDiscountInclusiveTax)
                {
                    Discount = (decimal)_fdm.FormulaCalculation(Discount.ToString(), InvoiceTotal, false);

                    // Scales the discount to its share of the gross: with TotalGross 100 and
                    // InvoiceTotal 115, a formula result of 23 becomes 20. A zero InvoiceTotal
                    // throws and lands in the catch.
                    Discount *= TotalGross / InvoiceTotal;
                }
                else
                {
                    Discount = (decimal)_fdm.FormulaCalculation(Discount.ToString(), InvoiceTotal, false);
                }

                tbInvoiceTotalNet.Text = decimal.Round(NetTotalAfterDiscount, AppHelper.Fraction).ToString();
            }
            catch (Exception ex)
            {
                tbInvoiceDiscount.Clear();
                NetTotalAfterDiscount = 0;
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            tbInvoiceDiscount.SelectionStart = tbInvoiceDiscount.Text.Length;
            return Discount;
        }

        private void btnDiscount_Click(object sender, EventArgs e)
        {
            // NetTotalAfterDiscount starts at 0, so confirming before any discount is computed
            // also stops here.
            if (NetTotalAfterDiscount <= 0)
            {
                MessageBox.Show("The  Invoice Total can NOT be less than Zero !!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Stops FormClosing from zeroing the values the caller will read.
            _ignoreDiscountClear = true;
            InvoiceDiscountOrginal = tbInvoiceDiscount.Text;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            NetTotalAfterDiscount = 0;
            Discount = 0;
            Close();
        }

        private void frmPOSDiscount_Load(object sender, EventArgs e)
        {
            tbInvoiceTotal.Text = decimal.Round(_invoiceTotal, AppHelper.Fraction).ToString();
        }

        private void frmPOSDiscount_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing by Cancel, the window's close box or any path that did not set the flag
            // leaves the caller with zero discount and net.
            if (!_ignoreDiscountClear)
            {
                NetTotalAfterDiscount = 0;
                Discount = 0;
            }

        }


        private void btnDiscountList_Click(object sender, EventArgs e)
        {
            using (frmAppSelectTile frm = new frmAppSelectTile())
            {
                frm.Show(frmAppSelectTile.EntityKind.Discount, null);
                discountItem = frm.discount;
                // Null means nothing was picked, and the form stays open unchanged.
                if (discountItem == null)
                {
                    return;
                }
                Text = discountItem.Name;

                if (discountItem.DiscountType == DiscountVO.DiscountTypes.Amount)
                {
                    Discount = discountItem.Amount;
                }
                else
                {
                    // A percentage is stored as-is in Discount and the net is not recomputed, so
                    // the caller must check discountItem.DiscountType.
                    Discount = discountItem.Percentage;
                }
            }

            _ignoreDiscountClear = true;
            // A zero-valued item leaves the form open for typing, with the flag already set.
            if (Discount == 0)
            {

                tbInvoiceDiscount.Focus();
            }
            else
            {
                MaxDiscount = AppHelper.CurrentUser.MaxDiscount;
                Close();
            }

        }

        private void frmPOSDiscount_Shown(object sender, EventArgs e)
        {
            tbInvoiceDiscount.Focus();
        }
        
    }
}
