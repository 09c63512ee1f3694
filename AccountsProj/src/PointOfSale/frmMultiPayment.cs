/*
 * Lets a cashier split one invoice total across card, cash, loyalty points and credit, using an
 * on-screen numeric keypad. MultiPaymentShow stores the invoice, total, customer and modes, then
 * opens the form. Load arranges the layout, reads the invoice settings and the customer's points,
 * and beginEdit then shows the total and adds the keypad. Each edit to the card amount, cash due
 * or points runs paymentCalculation, which works from shared fields (_invoiceTotal,
 * _amountCardPaid, _customerCashTaken, CashPaid, LoyaltyPointPaid, RedeemRate). Several of its
 * writes back to text boxes raise TextChanged and re-enter it. Pay checks the parts against the
 * total and sets isPaid, the card number and the approval code in public fields.
 */
using AppServer.AppCode;
using AppServer.BaseForm;
using Data.CommonMethods;
using Data.DAO.Settings;
using Data.VO.Accounts;
using Data.VO.Settings;
using Data.VO.Store;
using DevExpress.XtraEditors;
using FDM.Store;
using System;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using WinControls;

namespace AccountsProj.PointOfSale
{
    /// <summary>
    /// Results go back through public fields: isPaid, CreditCardNumber, ApprovalCode, CashPaid,
    /// AmountCardPaid, AmountCreditPaid and LoyaltyPointPaid, plus Bank when a card account was
    /// picked.
    /// </summary>
    public class frmMultiPayment : AppFormBase
    {
        #region Variables

        /// <summary>
        /// Only MultiPaymentShow sets this. amountValidation and btnPay_Click read its
        /// InvoiceProperty.ActivateTips, so the form has to be opened through MultiPaymentShow.
        /// </summary>
        private InvoiceVO _invoice;

        /// <summary>
        /// Load, Cancel and every failed check set this to false. btnPay_Click sets it to true only
        /// after all its checks pass.
        /// </summary>
        public bool isPaid = false;
        public decimal InvoiceTotal { get => _invoiceTotal; set => _invoiceTotal = value; }
        public decimal CustomerCashChange = decimal.Zero;
        /// <summary>
        /// The cash the customer actually hands over, read from tbCashPaid. It may exceed the cash
        /// due, and the surplus is shown as change.
        /// </summary>
        public decimal CashPaid = decimal.Zero;
        public string CreditCardNumber;
        public string ApprovalCode;
        /// <summary>
        /// The cash share of the total, read from the Cash Due box (tbCustomerCashPaid).
        /// </summary>
        public decimal CustomerCashTaken { get => _customerCashTaken; set => _customerCashTaken = value; }
        public decimal CashCardTotalPaid;
        public decimal AmountCardPaid { get => _amountCardPaid; set => _amountCardPaid = value; }
        public decimal AmountCreditPaid { get => _amountCreditPaid; set => _amountCreditPaid = value; }

        /// <summary>
        /// Whole points redeemed. Their money value is LoyaltyPointPaid * RedeemRate.
        /// </summary>
        public int LoyaltyPointPaid;
        public decimal RedeemRate = 0;
        /// <summary>
        /// Stays 0 when loyalty points are disabled, because the points lookup in the layout step
        /// then never runs.
        /// </summary>
        private int LoyaltyPointsBalance = 0;
        public Guid CustomerId { get; set; }

        /// <summary>
        /// _usePointsValue holds the last points value accepted from tbUsePointsValue. The 0.4
        /// threshold in that box's handler is measured against it.
        /// </summary>
        private decimal _invoiceTotal, _usePointsValue = decimal.Zero;
        /// <summary>
        /// When true, Pay skips the check that the parts add up exactly to the total.
        /// </summary>
        private bool _autoSettlement = false;

        private string _previousUsePointsValue = "";

        private decimal _customerCashTaken, _amountCardPaid, _amountCreditPaid = decimal.Zero;

        public BankVO Bank;

        /// <summary>
        /// When true, Cash Due is read-only and paymentCalculation fills it as total minus card.
        /// </summary>
        private bool _noCreditMultiWindows = false;

        /// <summary>
        /// The box that keypad presses edit. beginEdit assigns it, and the click, TextChanged and
        /// Leave handlers of the amount boxes reassign it.
        /// </summary>
        private TempWinTextBox tbfocusedLast;

        #endregion Variables

        #region Constructors

        public frmMultiPayment()
        {
            InitializeComponent();
        }

        #endregion Constructors

        #region Private Methods

        /// <summary>
        /// The try/catch covers the awaited data loads and beginEdit. An exception escaping an
        /// async void handler could not be caught by whoever raised Load.
        /// </summary>
        private async void frmMultiPayment_Load(object sender, EventArgs e)
        {
            try
            {
                await frmMultiPayment_layout();
                beginEdit();

            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        private async Task frmMultiPayment_layout()
        {
            #region Right To Left Controls Positions

            // In no-credit mode the cashier cannot type the cash due, because paymentCalculation
            // overwrites it on every card change.
            if (_noCreditMultiWindows)
            {
                tbCustomerCashPaid.ReadOnly = true;
            }

            // In right-to-left layout each control is moved left by a fraction of its current
            // position.
            if (AppHelper.RightToLeft == true)
            {
                // The loyalty panel's controls all go to x = 0 and are not scaled like the main
                // panel's controls.
                foreach (Control control in panelLoyaltyPoint.Controls)
                    control.Left = 0;

                // Example: Cash Due at x 351 moves by Convert.ToInt32(175.5) = 176 (ties round to
                // even), ending at 175.
                tbCustomerCashPaid.Left -= Convert.ToInt32(tbCustomerCashPaid.Left * 0.5);
                tbCashPaid.Left -= Convert.ToInt32(tbCashPaid.Left * 0.5);
                tbChange.Left -= Convert.ToInt32(tbChange.Left * 0.5);
                tbCardAmount.Left -= Convert.ToInt32(tbCardAmount.Left * 0.06);
                tbCreditCardNumber.Left -= Convert.ToInt32(tbCreditCardNumber.Left * 0.06);
                tbApprovalCode.Left -= Convert.ToInt32(tbApprovalCode.Left * 0.06);
                tbInvoiceNetTotal.Left -= Convert.ToInt32(tbInvoiceNetTotal.Left * 0.15);
                tbCreditAmount.Left -= Convert.ToInt32(tbCreditAmount.Left * 0.15);
                btnCancel.Left -= Convert.ToInt32(btnCancel.Left * 0.15);
                btnPay.Left -= Convert.ToInt32(btnPay.Left * 0.25);
            }

            #endregion

            // When loyalty is off, no customer points are fetched, so LoyaltyPointsBalance and
            // RedeemRate keep their zero values.
            InvoiceSettingsVO invoiceSettings = await new InvoiceSettingsDAO().GetInvoiceSettings();

            if (invoiceSettings.IsLoyaltyPointsEnabled == false)
            {
                panelLoyaltyPoint.Visible = false;
                this.Width -= panelLoyaltyPoint.Width;
                // Without the loyalty panel the form shrinks by its width and the main panel moves
                // to the left edge, leaving the keypad on the right.
                panelMain.Width = this.Width - panelToucheKeyBoard.Width - Convert.ToInt32(this.Width * 0.01);
                panelMain.Left = 0;
            }
            else
            {
                // Item1 is the points balance, Item2 the points value, Item3 the redeem rate, each
                // written to the box that shows it.
                Tuple<int, decimal, decimal> tuple = await new InvoiceFDM().GetCustomerLoyaltyPoint_Value(CustomerId);
                LoyaltyPointsBalance = tuple.Item1;

                tbPointsBalance.Text = ((decimal)tuple.Item1).ConvertToString();
                tbPointsValue.Text = tuple.Item2.ConvertToString();
                RedeemRate = tuple.Item3;
                tbRedeemRate.Text = tuple.Item3.ConvertToString();
            }
        }

        private void beginEdit()
        {
            // Resetting here means a form reopened without paying starts as unpaid.
            isPaid = false;
            // The net total is shown rounded to AppHelper.Fraction places, while all checks use
            // the unrounded _invoiceTotal.
            tbInvoiceNetTotal.Text = decimal.Round(_invoiceTotal, AppHelper.Fraction).ToString();
            // The keypad is created on every load; its Enter key is hidden, so payment is always
            // confirmed with the Pay button.
            NumericKeyPad.ucTouchScreen touchScreen1 = new NumericKeyPad.ucTouchScreen();
            touchScreen1.btnEnter.Visible = false;
            touchScreen1.Dock = DockStyle.Fill;
            touchScreen1.OnUserControlButtonClicked += new NumericKeyPad.ucTouchScreen.ButtonClickedEventHandler(touchScreen1_OnUserControlButtonClicked);
            panelToucheKeyBoard.Controls.Add(touchScreen1);

            // Clearing the card amount can raise its TextChanged, which points tbfocusedLast at
            // the card box. The assignment below runs afterwards, so the keypad starts on Cash
            // Due.
            tbCardAmount.Text = "";
            tbCustomerCashPaid.Focus();
            tbfocusedLast = tbCustomerCashPaid;
        }

        /// <summary>
        /// Keys other than Back and C append their caption. The target box's own TextChanged
        /// handler then recalculates.
        /// </summary>
        protected void touchScreen1_OnUserControlButtonClicked(object sender, EventArgs e)
        {
            // The keypad edits whichever box was last focused or clicked, because pressing a
            // keypad button takes focus away from the text box.
            if (((Button)sender).Text == "Back")
            {
                // Backspace on a single character leaves "0" rather than an empty box.
                if (tbfocusedLast.Text.ToString().Length > 1)
                    tbfocusedLast.Text = tbfocusedLast.Text.Substring(0, tbfocusedLast.Text.Length - 1);
                else
                    tbfocusedLast.Text = "0";
            }
            else if (((Button)sender).Text == "C")
                tbfocusedLast.Text = "0";
            else
                tbfocusedLast.Text += ((Button)sender).Text;
        }

        /// <summary>
        /// Records the card box as the keypad target before recalculating credit and change.
        /// </summary>
        private void tbCardAmount_TextChanged(object sender, EventArgs e)
        {
            tbfocusedLast = (TempWinTextBox)sender;
            paymentCalculation();
        }

        private void tbCustomerCashPaid_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // In no-credit mode this box is filled by code, so its changes do not make it the
                // keypad target.
                if (!_noCreditMultiWindows)
                    tbfocusedLast = (TempWinTextBox)sender;

                if (string.IsNullOrEmpty(tbCustomerCashPaid.Text))
                {
                    _customerCashTaken = 0;
                }
                else
                {
                    // Non-numeric text throws here, and the catch below shows the exception,
                    // leaving _customerCashTaken at its old value.
                    _customerCashTaken = Convert.ToDecimal(tbCustomerCashPaid.Text);
                }

                // The recalculation runs with the new cash due before Cash Paid is overwritten, so
                // change is computed again by the Cash Paid handler.
                paymentCalculation();

                // Copies the cash due into cash paid as a starting value, so change starts at zero
                // until the cashier types the cash actually handed over.
                if (!string.IsNullOrEmpty(tbCustomerCashPaid.Text) || tbCustomerCashPaid.Text == "0")
                {
                    // This assignment raises tbCashPaid_TextChanged, which rereads CashPaid and
                    // rewrites the change box.
                    tbCashPaid.Text = tbCustomerCashPaid.Text;
                }
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Recomputes the dependent fields from the card, cash due, cash paid and points boxes. It
        /// runs from the TextChanged handlers of card amount, cash due and points. The card check
        /// in amountValidation runs before points, credit and change are touched.
        /// </summary>
        private void paymentCalculation()
        {
            try
            {
                // A trailing decimal point is still being typed, so the recalculation waits until
                // a digit follows it; otherwise the rounding written back below would strip the
                // point.
                if (!string.IsNullOrEmpty(tbCardAmount.Text) && tbCardAmount.Text.EndsWith("."))
                    return;

                // An empty card box counts as zero, so clearing it moves its whole share back into
                // credit.
                if (!string.IsNullOrEmpty(tbCardAmount.Text))
                    _amountCardPaid = Convert.ToDecimal(tbCardAmount.Text);
                else
                    _amountCardPaid = 0;

                // In this mode cash due is read-only and always set to total minus card, which
                // fires its TextChanged and calls this method again.
                if (_noCreditMultiWindows)
                {
                    tbCustomerCashPaid.Text = (_invoiceTotal - _amountCardPaid).ConvertToString();
                }

                // CashPaid is reread here as well, so change stays current when only the card or
                // the points changed.
                if (tbCashPaid.Text == "")
                    CashPaid = 0;
                else
                    CashPaid = Convert.ToDecimal(tbCashPaid.Text);

                // When the card amount exceeds the total (without tips), the calculation stops
                // here, so the points, credit and change fields keep their previous values.
                if (!amountValidation()) return;

                if (string.IsNullOrEmpty(tbUsePoints.Text))
                    LoyaltyPointPaid = 0;
                else
                {
                    // Points are whole numbers, so any fractional part typed or produced by the
                    // value-to-points conversion is cut off, not rounded. Example: "12.7" gives
                    // 12.
                    if (tbUsePoints.Text.Contains("."))
                        LoyaltyPointPaid = Convert.ToInt32(tbUsePoints.Text.Substring(0, tbUsePoints.Text.IndexOf(".")));
                    else
                        LoyaltyPointPaid = Convert.ToInt32(tbUsePoints.Text);

                    // Asking for more points than the customer holds resets the request to zero
                    // rather than capping it at the balance.
                    if (LoyaltyPointPaid > LoyaltyPointsBalance)
                    {
                        LoyaltyPointPaid = 0;
                        tbUsePoints.Text = "0";
                        MessageBox.Show($"The Loyalty Point used can NOT be more than the LoyaltyPointsBalance : {LoyaltyPointsBalance} ", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }

                // Example: 10 points at rate 0.5 writes 5. The value box normally lacks focus at
                // this moment, so its handler does not turn the value back into points.
                tbUsePointsValue.Text = (RedeemRate * LoyaltyPointPaid).ConvertToString();

                // Credit is what remains after card, cash due and points value. Example: total
                // 100, card 30, cash due 50, 10 points at rate 0.5 gives credit 100 - (30 + 50 +
                // 5) = 15.
                _amountCreditPaid = _invoiceTotal - (_amountCardPaid + _customerCashTaken + LoyaltyPointPaid * RedeemRate);

                // Writing the rounded value back raises TextChanged again, which re-enters this
                // method with an already rounded value.
                if (_amountCardPaid != 0) { tbCardAmount.Text = decimal.Round(_amountCardPaid, AppHelper.Fraction).ToString(); }

                // Credit is forced to zero when the parts already exceed the total or cash due
                // alone covers it, so credit is never negative.
                if (_amountCreditPaid < 0 || _customerCashTaken >= _invoiceTotal)
                {
                    _amountCreditPaid = 0;
                    tbCreditAmount.Text = "0";
                }
                else if (_amountCreditPaid >= 0)
                {
                    // Only the displayed credit is rounded. _amountCreditPaid keeps the unrounded
                    // value that Pay adds up.
                    tbCreditAmount.Text = decimal.Round(_amountCreditPaid, AppHelper.Fraction).ToString();
                }

                // Change is only shown when the cash handed over exceeds the cash due. Example:
                // cash due 45, cash paid 50 gives change 5.
                if (CashPaid > _customerCashTaken)
                {
                    tbChange.Text = decimal.Round(CashPaid - _customerCashTaken, AppHelper.Fraction).ToString();
                }
                else
                {
                    tbChange.Text = "";
                }
            }
            catch (Exception ex)
            {
                // A parse failure is shown here, and every field after the failing step keeps its
                // previous value.
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Unlike paymentCalculation, this handler shows the difference unrounded and also when it
        /// is negative. Example: cash due 50 and cash paid 45 shows -5.
        /// </summary>
        private void tbCashPaid_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(tbCashPaid.Text))
                {
                    tbChange.Text = "";
                    CashPaid = 0;
                }
                else
                {
                    CashPaid = Convert.ToDecimal(tbCashPaid.Text);
                    // An empty cash due counts as zero.
                    tbChange.Text = (CashPaid - (string.IsNullOrEmpty(tbCustomerCashPaid.Text) ? 0 : Convert.ToDecimal(tbCustomerCashPaid.Text))).ConvertToString();
                }

                // With Pay as the accept button, pressing Enter after typing cash paid confirms
                // payment.
                AcceptButton = btnPay;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Example: total 100, card 30, cash due 50, 10 points at rate 0.5 and credit 15 add up to
        /// 100, so the cash check runs next and needs CashPaid of at least 50.
        /// </summary>
        private void btnPay_Click(object sender, EventArgs e)
        {
            #region Tips
            // With tips, the card and cash amounts may exceed the total, so they are passed to
            // CheckPaymentAmount instead of being limited by amountValidation.
            if (_invoice.InvoiceProperty.ActivateTips == InvoicePropertiesVO.FeeTypes.WithTips)
            {
                decimal _amount = _amountCardPaid + CashPaid;
                // The invoice is passed by ref, so this call may replace the object held in
                // _invoice.
                new InvoiceFDM().CheckPaymentAmount(ref _invoice, _amount);
            }
            else if (!amountValidation()) return;
            #endregion

            // The four parts must add up exactly to the invoice total, with no rounding tolerance.
            // Auto settlement skips this check and goes on to the cash comparison.
            if ((_amountCardPaid + _customerCashTaken + _amountCreditPaid + LoyaltyPointPaid * RedeemRate) != _invoiceTotal && _autoSettlement == false)
            {
                isPaid = false;
                MessageBox.Show("The Amount has to be = " + decimal.Round(_invoiceTotal, AppHelper.Fraction).ToString());
                tbCashPaid.Focus();
                return;
            }
            else if (CashPaid >= _customerCashTaken)
            {
                // The card number and approval code are copied only on success. Cancel and failed
                // checks leave the previous values.
                isPaid = true;
                CreditCardNumber = tbCreditCardNumber.Text;
                ApprovalCode = tbApprovalCode.Text;
                Close();
            }
            else
            {
                // Reached when the parts add up but the cash handed over is below the cash due.
                isPaid = false;
                MessageBox.Show("The Amount is less than " + decimal.Round(_customerCashTaken, AppHelper.Fraction).ToString());
                tbCashPaid.Focus();
            }
        }

        /// <summary>
        /// Shared by paymentCalculation and Pay. On failure it shows the message and moves focus to
        /// the card box.
        /// </summary>
        private bool amountValidation()
        {
            // The card amount may never exceed the invoice total unless tips are active.
            if (_amountCardPaid > _invoiceTotal && _invoice.InvoiceProperty.ActivateTips != InvoicePropertiesVO.FeeTypes.WithTips)
            {
                isPaid = false;
                MessageBox.Show("The amount Card Paid can NOT be more than the Invoice Total : " + _invoiceTotal.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbCardAmount.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Enter moves through card amount, card number, approval code and then cash paid, through
        /// this handler and the two that follow.
        /// </summary>
        private void tbCardAmount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                tbCreditCardNumber.Focus();
                // Enter rounds the typed card amount and moves on to the card number.
                tbCardAmount.Text = decimal.Round(_amountCardPaid, AppHelper.Fraction).ToString();
            }
        }

        private void tbCreditCardNumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                tbApprovalCode.Focus();
            }
        }

        private void tbApprovalCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                tbCashPaid.Focus();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            isPaid = false;
            Close();
        }

        /// <summary>
        /// The designer wires this to the card number, approval code and cash paid boxes, so
        /// leaving any of them makes it the keypad target.
        /// </summary>
        private void tbCreditCardNumber_Leave(object sender, EventArgs e)
        {
            tbfocusedLast = (TempWinTextBox)sender;
        }

        /// <summary>
        /// Example: total 100, cash due 60 and empty card give credit 40. Enter writes 40 to the
        /// card, and the recalculation that follows brings credit to 0.
        /// </summary>
        private void tbCreditAmount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                tbCreditAmount.Focus();
                // Enter in the credit box copies the credit amount into the card amount, so the
                // card pays what would otherwise go on credit.
                tbCardAmount.Text = _amountCreditPaid.ConvertToString();
            }
        }

        private void tbCardAmount_MouseHover(object sender, EventArgs e)
        {
        }

        private void tbCardAmount_MouseEnter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Clicking the card box makes it the keypad target even when focus was elsewhere.
        /// </summary>
        private void tbCardAmount_MouseClick(object sender, EventArgs e)
        {
            tbCardAmount.Focus();
            tbfocusedLast = (TempWinTextBox)sender;
        }

        /// <summary>
        /// Clicking Cash Due makes it the keypad target, including in no-credit mode.
        /// </summary>
        private void tbCustomerCashPaid_MouseClick(object sender, EventArgs e)
        {
            tbCustomerCashPaid.Focus();
            tbfocusedLast = (TempWinTextBox)sender;
        }

        private void frmMultiPayment_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
        #endregion Private Methods

        #region Public Methods

        /// <summary>
        /// Sets the invoice, total, customer and modes before the form opens, because Load reads
        /// them to build the layout and fill the fields.
        /// </summary>
        public void MultiPaymentShow(InvoiceVO invoice, decimal invoiceTotal, Guid customerId = new Guid(), bool autoSettlement = false, bool NoCreditMultiWindows = false)
        {
            _invoice = invoice;
            InvoiceTotal = invoiceTotal;
            CustomerId = customerId;
            _autoSettlement = autoSettlement;
            _noCreditMultiWindows = NoCreditMultiWindows;
            OpenForm(this, true);
        }

        /// <summary>
        /// When paymentCalculation resets an over-balance request to "0", this handler runs once
        /// more with the reset value.
        /// </summary>
        private void tbUsePoints_TextChanged(object sender, EventArgs e)
        {
            paymentCalculation();
        }

        /// <summary>
        /// Unchecking writes "0", which clears the redeemed points through tbUsePoints_TextChanged.
        /// </summary>
        private void cbUseAllPoints_CheckedChanged(object sender, EventArgs e)
        {
            if (cbUseAllPoints.Checked)
            {
                // Use All takes the whole balance when its value does not cover the total;
                // otherwise it takes the most whole points whose value does not exceed the total.
                // Example: total 20, rate 0.5, balance 100 gives 40 points.
                if (_invoiceTotal > (LoyaltyPointsBalance * RedeemRate))
                    tbUsePoints.Text = LoyaltyPointsBalance.ToString();
                else
                    tbUsePoints.Text = ((decimal)Convert.ToInt32(Math.Floor(_invoiceTotal / RedeemRate))).ConvertToString();
            }
            else
                tbUsePoints.Text = "0";
        }

        private void tbUsePointsValue_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Only edits made while this box has focus are converted back to points; the value
                // written by paymentCalculation arrives without focus and is skipped here, which
                // stops the two boxes from updating each other in a loop.
                if (!string.IsNullOrEmpty(tbUsePointsValue.Text) &&
                    tbUsePointsValue.ContainsFocus &&
                    !tbUsePointsValue.Text.Equals(tbUsePointsValue.Tag?.ToString()))
                {
                    // Changes within 0.4 of the last accepted value are ignored, which keeps small
                    // differences from points-to-value rounding from starting another points
                    // conversion.
                    if (_usePointsValue > 0 && Math.Abs(_usePointsValue - Convert.ToDecimal(tbUsePointsValue.Text)) <= 0.4m) return;
                    // Tag stores the accepted text, so the same text arriving again fails the
                    // Equals check above and is skipped.
                    tbUsePointsValue.Tag = tbUsePointsValue.Text;
                    _usePointsValue = Convert.ToDecimal(tbUsePointsValue.Text);

                    // Value is turned into points by dividing by the redeem rate. Example: value 5
                    // at rate 0.5 gives 10 points.
                    tbUsePoints.Text = (_usePointsValue / RedeemRate).ConvertToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Lets the cashier pick a bank card account. Its name becomes the form title and its
        /// account number fills the card number box.
        /// </summary>
        private void btnVisaAccountSwitch_Click(object sender, EventArgs e)
        {
            using (frmAppSelectTile frm = new frmAppSelectTile())
            {
                frm.Show(frmAppSelectTile.EntityKind.Bank);
                Bank = frm.bank;
                // When the picker returns no bank, the title, card number and button image stay as
                // they were.
                if (Bank != null)
                {
                    // The account is unproxied before its Name is read for the title.
                    Bank.Account = Bank.Account.Unproxy<AccountVO>();
                    this.Text = Bank.Account.Name;
                    tbCreditCardNumber.Text = Bank.BankAccountNumber;

                    if (Bank.Photo != null)
                    {
                        // The card account's photo becomes the button image.
                        MemoryStream ms = new MemoryStream(Bank.Photo);
                        btnVisaAccountSwitch.ImageOptions.Image = Image.FromStream(ms);
                    }
                }
            }
        }

        #endregion Public Methods

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container, then the base form's resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this wires every event handler used above, including the shared Leave
        /// handler and Pay as the accept button.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMultiPayment));
            this.btnPay = new DevExpress.XtraEditors.SimpleButton();
            this.panelMain = new DevExpress.XtraEditors.PanelControl();
            this.btnVisaAccountSwitch = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.tbInvoiceNetTotal = new WinControls.TempWinTextBox();
            this.tbCustomerCashPaid = new WinControls.TempWinTextBox();
            this.tbApprovalCode = new WinControls.TempWinTextBox();
            this.tbCreditAmount = new WinControls.TempWinTextBox();
            this.tbCreditCardNumber = new WinControls.TempWinTextBox();
            this.tbCardAmount = new WinControls.TempWinTextBox();
            this.tbCashPaid = new WinControls.TempWinTextBox();
            this.tbChange = new WinControls.TempWinTextBox();
            this.panelLoyaltyPoint = new DevExpress.XtraEditors.PanelControl();
            this.cbUseAllPoints = new WinControls.WinCheckBox();
            this.tbRedeemRate = new WinControls.TempWinTextBox();
            this.tbUsePointsValue = new WinControls.TempWinTextBox();
            this.tbPointsValue = new WinControls.TempWinTextBox();
            this.tbPointsBalance = new WinControls.TempWinTextBox();
            this.tbUsePoints = new WinControls.TempWinTextBox();
            this.panelToucheKeyBoard = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.panelMain)).BeginInit();
            this.panelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbInvoiceNetTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCustomerCashPaid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbApprovalCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCreditAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCreditCardNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCardAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCashPaid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbChange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelLoyaltyPoint)).BeginInit();
            this.panelLoyaltyPoint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbRedeemRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbUsePointsValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPointsValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPointsBalance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbUsePoints.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnPay
            // 
            this.btnPay.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPay.Appearance.Options.UseFont = true;
            this.btnPay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnPay.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPay.ImageOptions.Image")));
            this.btnPay.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnPay.Location = new System.Drawing.Point(193, 269);
            this.btnPay.Name = "btnPay";
            this.btnPay.Size = new System.Drawing.Size(112, 58);
            this.btnPay.TabIndex = 5;
            this.btnPay.Text = "Pay";
            this.btnPay.Click += new System.EventHandler(this.btnPay_Click);
            // 
            // panelMain
            // 
            this.panelMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelMain.Controls.Add(this.btnVisaAccountSwitch);
            this.panelMain.Controls.Add(this.btnCancel);
            this.panelMain.Controls.Add(this.tbInvoiceNetTotal);
            this.panelMain.Controls.Add(this.btnPay);
            this.panelMain.Controls.Add(this.tbCustomerCashPaid);
            this.panelMain.Controls.Add(this.tbApprovalCode);
            this.panelMain.Controls.Add(this.tbCreditAmount);
            this.panelMain.Controls.Add(this.tbCreditCardNumber);
            this.panelMain.Controls.Add(this.tbCardAmount);
            this.panelMain.Controls.Add(this.tbCashPaid);
            this.panelMain.Controls.Add(this.tbChange);
            this.panelMain.Location = new System.Drawing.Point(243, -1);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(567, 346);
            this.panelMain.TabIndex = 35;
            // 
            // btnVisaAccountSwitch
            // 
            this.btnVisaAccountSwitch.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnVisaAccountSwitch.ImageOptions.Image")));
            this.btnVisaAccountSwitch.ImageOptions.SvgImageSize = new System.Drawing.Size(48, 48);
            this.btnVisaAccountSwitch.Location = new System.Drawing.Point(5, 269);
            this.btnVisaAccountSwitch.Name = "btnVisaAccountSwitch";
            this.btnVisaAccountSwitch.Size = new System.Drawing.Size(52, 58);
            this.btnVisaAccountSwitch.TabIndex = 25;
            this.btnVisaAccountSwitch.Click += new System.EventHandler(this.btnVisaAccountSwitch_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnCancel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.ImageOptions.Image")));
            this.btnCancel.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnCancel.Location = new System.Drawing.Point(306, 269);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(112, 58);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // tbInvoiceNetTotal
            // 
            this.tbInvoiceNetTotal.Label = "Net Total";
            this.tbInvoiceNetTotal.LabelArabic = "الاجمالي";
            this.tbInvoiceNetTotal.Location = new System.Drawing.Point(230, 11);
            this.tbInvoiceNetTotal.Name = "tbInvoiceNetTotal";
            this.tbInvoiceNetTotal.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbInvoiceNetTotal.Properties.Appearance.Options.UseFont = true;
            this.tbInvoiceNetTotal.Properties.ReadOnly = true;
            this.tbInvoiceNetTotal.Size = new System.Drawing.Size(149, 51);
            this.tbInvoiceNetTotal.TabIndex = 8;
            // 
            // tbCustomerCashPaid
            // 
            this.tbCustomerCashPaid.Label = "Cash Due";
            this.tbCustomerCashPaid.LabelArabic = "مستحق نقدا";
            this.tbCustomerCashPaid.Location = new System.Drawing.Point(351, 69);
            this.tbCustomerCashPaid.Name = "tbCustomerCashPaid";
            this.tbCustomerCashPaid.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCustomerCashPaid.Properties.Appearance.Options.UseFont = true;
            this.tbCustomerCashPaid.Size = new System.Drawing.Size(149, 44);
            this.tbCustomerCashPaid.TabIndex = 3;
            this.tbCustomerCashPaid.TextChanged += new System.EventHandler(this.tbCustomerCashPaid_TextChanged);
            this.tbCustomerCashPaid.Click += new System.EventHandler(this.tbCustomerCashPaid_MouseClick);
            // 
            // tbApprovalCode
            // 
            this.tbApprovalCode.Label = "Approval Code";
            this.tbApprovalCode.LabelArabic = "رقم الموافقة";
            this.tbApprovalCode.Location = new System.Drawing.Point(108, 167);
            this.tbApprovalCode.Name = "tbApprovalCode";
            this.tbApprovalCode.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 20.25F, System.Drawing.FontStyle.Bold);
            this.tbApprovalCode.Properties.Appearance.Options.UseFont = true;
            this.tbApprovalCode.Size = new System.Drawing.Size(149, 44);
            this.tbApprovalCode.TabIndex = 2;
            this.tbApprovalCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbApprovalCode_KeyDown);
            this.tbApprovalCode.Leave += new System.EventHandler(this.tbCreditCardNumber_Leave);
            // 
            // tbCreditAmount
            // 
            this.tbCreditAmount.Label = "Credit Amount";
            this.tbCreditAmount.LabelArabic = "مبلغ الدين";
            this.tbCreditAmount.Location = new System.Drawing.Point(230, 218);
            this.tbCreditAmount.Name = "tbCreditAmount";
            this.tbCreditAmount.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCreditAmount.Properties.Appearance.Options.UseFont = true;
            this.tbCreditAmount.Properties.ReadOnly = true;
            this.tbCreditAmount.Size = new System.Drawing.Size(149, 44);
            this.tbCreditAmount.TabIndex = 3;
            // 
            // tbCreditCardNumber
            // 
            this.tbCreditCardNumber.Label = "Card Number";
            this.tbCreditCardNumber.LabelArabic = "رقم البطاقة";
            this.tbCreditCardNumber.Location = new System.Drawing.Point(108, 118);
            this.tbCreditCardNumber.Name = "tbCreditCardNumber";
            this.tbCreditCardNumber.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 20.25F, System.Drawing.FontStyle.Bold);
            this.tbCreditCardNumber.Properties.Appearance.Options.UseFont = true;
            this.tbCreditCardNumber.Size = new System.Drawing.Size(149, 44);
            this.tbCreditCardNumber.TabIndex = 1;
            this.tbCreditCardNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbCreditCardNumber_KeyDown);
            this.tbCreditCardNumber.Leave += new System.EventHandler(this.tbCreditCardNumber_Leave);
            // 
            // tbCardAmount
            // 
            this.tbCardAmount.Label = "Card Amount";
            this.tbCardAmount.LabelArabic = "مبلغ البطاقة";
            this.tbCardAmount.Location = new System.Drawing.Point(108, 69);
            this.tbCardAmount.Name = "tbCardAmount";
            this.tbCardAmount.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 20.25F, System.Drawing.FontStyle.Bold);
            this.tbCardAmount.Properties.Appearance.Options.UseFont = true;
            this.tbCardAmount.Size = new System.Drawing.Size(149, 44);
            this.tbCardAmount.TabIndex = 0;
            this.tbCardAmount.Click += new System.EventHandler(this.tbCardAmount_MouseClick);
            this.tbCardAmount.TextChanged += new System.EventHandler(this.tbCardAmount_TextChanged);
            this.tbCardAmount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbCardAmount_KeyDown);
            this.tbCardAmount.MouseEnter += new System.EventHandler(this.tbCardAmount_MouseEnter);
            this.tbCardAmount.MouseHover += new System.EventHandler(this.tbCardAmount_MouseHover);
            // 
            // tbCashPaid
            // 
            this.tbCashPaid.Label = "Cash Paid";
            this.tbCashPaid.LabelArabic = "المدفوع نقدا";
            this.tbCashPaid.Location = new System.Drawing.Point(351, 118);
            this.tbCashPaid.Name = "tbCashPaid";
            this.tbCashPaid.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 20.25F, System.Drawing.FontStyle.Bold);
            this.tbCashPaid.Properties.Appearance.Options.UseFont = true;
            this.tbCashPaid.Size = new System.Drawing.Size(149, 44);
            this.tbCashPaid.TabIndex = 4;
            this.tbCashPaid.TextChanged += new System.EventHandler(this.tbCashPaid_TextChanged);
            this.tbCashPaid.Leave += new System.EventHandler(this.tbCreditCardNumber_Leave);
            // 
            // tbChange
            // 
            this.tbChange.Label = "Change";
            this.tbChange.LabelArabic = "الباقي";
            this.tbChange.Location = new System.Drawing.Point(351, 167);
            this.tbChange.Name = "tbChange";
            this.tbChange.Properties.Appearance.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.tbChange.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 20.25F, System.Drawing.FontStyle.Bold);
            this.tbChange.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tbChange.Properties.Appearance.Options.UseBackColor = true;
            this.tbChange.Properties.Appearance.Options.UseFont = true;
            this.tbChange.Properties.Appearance.Options.UseForeColor = true;
            this.tbChange.Properties.ReadOnly = true;
            this.tbChange.Size = new System.Drawing.Size(149, 44);
            this.tbChange.TabIndex = 5;
            // 
            // panelLoyaltyPoint
            // 
            this.panelLoyaltyPoint.Controls.Add(this.cbUseAllPoints);
            this.panelLoyaltyPoint.Controls.Add(this.tbRedeemRate);
            this.panelLoyaltyPoint.Controls.Add(this.tbUsePointsValue);
            this.panelLoyaltyPoint.Controls.Add(this.tbPointsValue);
            this.panelLoyaltyPoint.Controls.Add(this.tbPointsBalance);
            this.panelLoyaltyPoint.Controls.Add(this.tbUsePoints);
            this.panelLoyaltyPoint.Location = new System.Drawing.Point(0, -1);
            this.panelLoyaltyPoint.Name = "panelLoyaltyPoint";
            this.panelLoyaltyPoint.Size = new System.Drawing.Size(240, 346);
            this.panelLoyaltyPoint.TabIndex = 34;
            // 
            // cbUseAllPoints
            // 
            this.cbUseAllPoints.AutoSize = true;
            this.cbUseAllPoints.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbUseAllPoints.IsLabelTop = false;
            this.cbUseAllPoints.Label = "Use All";
            this.cbUseAllPoints.LabelArabic = "إستخدم الكل";
            this.cbUseAllPoints.Location = new System.Drawing.Point(87, 14);
            this.cbUseAllPoints.Name = "cbUseAllPoints";
            this.cbUseAllPoints.Size = new System.Drawing.Size(15, 14);
            this.cbUseAllPoints.TabIndex = 14;
            this.cbUseAllPoints.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbUseAllPoints.UseVisualStyleBackColor = true;
            this.cbUseAllPoints.CheckedChanged += new System.EventHandler(this.cbUseAllPoints_CheckedChanged);
            // 
            // tbRedeemRate
            // 
            this.tbRedeemRate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbRedeemRate.Label = "Redeem Rate";
            this.tbRedeemRate.LabelArabic = "معدل الاسترداد";
            this.tbRedeemRate.Location = new System.Drawing.Point(87, 169);
            this.tbRedeemRate.Name = "tbRedeemRate";
            this.tbRedeemRate.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbRedeemRate.Properties.Appearance.Options.UseFont = true;
            this.tbRedeemRate.Properties.ReadOnly = true;
            this.tbRedeemRate.Size = new System.Drawing.Size(149, 40);
            this.tbRedeemRate.TabIndex = 8;
            // 
            // tbUsePointsValue
            // 
            this.tbUsePointsValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbUsePointsValue.Label = "use points value";
            this.tbUsePointsValue.LabelArabic = "القيمة المستخدمه";
            this.tbUsePointsValue.Location = new System.Drawing.Point(87, 212);
            this.tbUsePointsValue.Name = "tbUsePointsValue";
            this.tbUsePointsValue.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbUsePointsValue.Properties.Appearance.Options.UseFont = true;
            this.tbUsePointsValue.Size = new System.Drawing.Size(149, 40);
            this.tbUsePointsValue.TabIndex = 8;
            this.tbUsePointsValue.TextChanged += new System.EventHandler(this.tbUsePointsValue_TextChanged);
            // 
            // tbPointsValue
            // 
            this.tbPointsValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbPointsValue.Label = "points value";
            this.tbPointsValue.LabelArabic = "قيمة النقاط";
            this.tbPointsValue.Location = new System.Drawing.Point(87, 81);
            this.tbPointsValue.Name = "tbPointsValue";
            this.tbPointsValue.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPointsValue.Properties.Appearance.Options.UseFont = true;
            this.tbPointsValue.Properties.ReadOnly = true;
            this.tbPointsValue.Size = new System.Drawing.Size(149, 40);
            this.tbPointsValue.TabIndex = 8;
            // 
            // tbPointsBalance
            // 
            this.tbPointsBalance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbPointsBalance.Label = "Points Balance";
            this.tbPointsBalance.LabelArabic = "إجمالي النقاط";
            this.tbPointsBalance.Location = new System.Drawing.Point(87, 36);
            this.tbPointsBalance.Name = "tbPointsBalance";
            this.tbPointsBalance.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPointsBalance.Properties.Appearance.Options.UseFont = true;
            this.tbPointsBalance.Properties.ReadOnly = true;
            this.tbPointsBalance.Size = new System.Drawing.Size(149, 40);
            this.tbPointsBalance.TabIndex = 8;
            // 
            // tbUsePoints
            // 
            this.tbUsePoints.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbUsePoints.Label = "use points";
            this.tbUsePoints.LabelArabic = "إستخدم نقاط";
            this.tbUsePoints.Location = new System.Drawing.Point(87, 126);
            this.tbUsePoints.Name = "tbUsePoints";
            this.tbUsePoints.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 20.25F, System.Drawing.FontStyle.Bold);
            this.tbUsePoints.Properties.Appearance.Options.UseFont = true;
            this.tbUsePoints.Size = new System.Drawing.Size(149, 40);
            this.tbUsePoints.TabIndex = 2;
            this.tbUsePoints.TextChanged += new System.EventHandler(this.tbUsePoints_TextChanged);
            // 
            // panelToucheKeyBoard
            // 
            this.panelToucheKeyBoard.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelToucheKeyBoard.Location = new System.Drawing.Point(816, 24);
            this.panelToucheKeyBoard.Name = "panelToucheKeyBoard";
            this.panelToucheKeyBoard.Size = new System.Drawing.Size(215, 304);
            this.panelToucheKeyBoard.TabIndex = 25;
            // 
            // frmMultiPayment
            // 
            this.AcceptButton = this.btnPay;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1021, 343);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.panelLoyaltyPoint);
            this.Controls.Add(this.panelToucheKeyBoard);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMultiPayment";
            this.Text = "Multi Payment";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMultiPayment_FormClosing);
            this.Load += new System.EventHandler(this.frmMultiPayment_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelMain)).EndInit();
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbInvoiceNetTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCustomerCashPaid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbApprovalCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCreditAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCreditCardNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCardAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCashPaid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbChange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelLoyaltyPoint)).EndInit();
            this.panelLoyaltyPoint.ResumeLayout(false);
            this.panelLoyaltyPoint.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbRedeemRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbUsePointsValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPointsValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPointsBalance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbUsePoints.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private WinControls.TempWinTextBox tbChange;
        private WinControls.TempWinTextBox tbInvoiceNetTotal;
        private WinControls.TempWinTextBox tbApprovalCode;
        private WinControls.TempWinTextBox tbCreditCardNumber;
        private WinControls.TempWinTextBox tbCardAmount;
        private WinControls.TempWinTextBox tbCustomerCashPaid;
        private WinControls.TempWinTextBox tbCashPaid;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnPay;
        /// <summary>
        /// Hosts the keypad that beginEdit creates on each load. Its width is kept when the loyalty
        /// panel is removed.
        /// </summary>
        private System.Windows.Forms.Panel panelToucheKeyBoard;
        private WinControls.TempWinTextBox tbCreditAmount;
        /// <summary>
        /// Hidden when loyalty points are disabled, and the form narrows by its width.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelLoyaltyPoint;
        private WinControls.TempWinTextBox tbUsePointsValue;
        private WinControls.TempWinTextBox tbPointsValue;
        private WinControls.TempWinTextBox tbPointsBalance;
        private WinControls.TempWinTextBox tbUsePoints;
        private DevExpress.XtraEditors.PanelControl panelMain;
        private WinControls.TempWinTextBox tbRedeemRate;
        private WinControls.WinCheckBox cbUseAllPoints;
        private DevExpress.XtraEditors.SimpleButton btnVisaAccountSwitch;

        #endregion
    }
}
