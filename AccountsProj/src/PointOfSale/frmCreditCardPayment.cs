/*
 * A point-of-sale dialog that takes a card payment for one invoice, either automatically through a
 * configured card terminal while the form loads or by hand through typed card details and an
 * on-screen keypad. showCardPayment stores the invoice before opening the form, because Load, the
 * terminal call and the Pay handler all read it. The outcome is left in static fields (isPaid,
 * NetTotal, CreditCardNumber, ApprovalCode, Bank) rather than returned, so every instance shares
 * them. tbfocusedLast links the keypad to whichever text box was last focused or left.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using AppServer.AppCode;
using AppServer.BaseForm;
using Data.VO.Store;
using Data.CommonMethods;
using DevExpress.XtraEditors;
using WinControls;
using WinControls.Comm;
using FDM.Store;
using NumericKeyPad;
using Data.VO.Accounts;

namespace AccountsProj.PointOfSale
{
  public class frmCreditCardPayment : AppFormBase
  {
    /// <summary>
    /// Set through NetTotal before the form loads. A successful terminal payment overwrites it with
    /// the invoice's net total.
    /// </summary>
    static decimal _netTotal;
    public static bool isPaid;
    public static string CreditCardNumber, ApprovalCode;
    /// <summary>
    /// Null until a GotFocus or Leave handler records a box. Keypad clicks write into whatever box
    /// this holds.
    /// </summary>
    private TempWinTextBox tbfocusedLast;
    /// <summary>
    /// Only assigned by showCardPayment, so the form must be opened through that method.
    /// </summary>
    InvoiceVO _invoice;
    public static BankVO Bank;
   public static decimal NetTotal { get => _netTotal; set => _netTotal = value; }
    public frmCreditCardPayment()
    {
      InitializeComponent();
    }
    
    private void frmCreditCardPayment_Load(object sender, EventArgs e)
    {

      try
      {

        beginEdit();

      }
      catch (Exception ex)
      {
        AppHelper.ShowException(this, ex);
      }
    }

    void beginEdit()
    {

      // In card-tip mode the amount box becomes editable and a keypad target. Otherwise it stays
      // read-only as set in the designer.
      if (_invoice.InvoiceProperty.ActivateTips == InvoicePropertiesVO.FeeTypes.CreditCardTip)
      {
        tbPaymentAmount.ReadOnly = false;
          tbPaymentAmount.GotFocus += tbPaymentAmount_GotFocus;
      }
      tbApprovalCode.GotFocus +=tbApprovalCode_GotFocus;
      tbCreditCardNumber.GotFocus += tbCreditCardNumber_GotFocus;
      // The results are static and keep the previous dialog's values, so they are reset on every
      // load.
      isPaid = false;
        Bank = null;
      // Decimal.Round rounds halves to even: with Fraction 2, 12.345 shows as "12.34" and 12.3456
      // as "12.35".
      tbInvoiceNetTotal.Text = tbPaymentAmount.Text = Decimal.Round(_netTotal, AppHelper.Fraction).ToString();
        ucTouchScreen touchScreen1 = new ucTouchScreen();
        // The keypad only edits text. Submitting goes through btnPay.
        touchScreen1.btnEnter.Visible = false;
        touchScreen1.Dock = DockStyle.Fill;
      touchScreen1.OnUserControlButtonClicked += touchScreen1_OnUserControlButtonClicked;
        this.panelToucheKeyBoard.Controls.Add(touchScreen1);

        if (AppHelper.RightToLeft)
        {
            // With the designer layout this places the button at 110 - 51 = 59, left of the
            // approval box instead of right of the card box.
            btnVisaAccountSwitch.Left = tbApprovalCode.Left - btnVisaAccountSwitch.Width;
        }
        // Runs during Load, so a successful terminal payment closes the form before it is shown.
        sendToPaymentMachine();
    }

    private void tbCreditCardNumber_GotFocus(object sender, EventArgs e)
    {
      tbfocusedLast = tbCreditCardNumber;
    }
    private void tbApprovalCode_GotFocus(object sender, EventArgs e)
    {
      tbfocusedLast = tbApprovalCode;
    }

    private void tbPaymentAmount_GotFocus(object sender, EventArgs e)
    {
      tbfocusedLast = tbPaymentAmount;
    }

    void sendToPaymentMachine()
    {
      if(_invoice.InvoiceProperty.EnableCardMachine)
      {
        try
        {
                // Pay stays disabled while the terminal is tried. Each failure path below
                // re-enables it.
                btnPay.Enabled = false;
                ArrayList ArrayList = null;

                // A null connection or any type other than Ngenius falls through to the Verifone
                // call.
                PaymentMachine paymentMachine = PaymentMachinesConfig.GetFirstConnections(_invoice.InvoiceProperty.TerminalId);
                 
                if (paymentMachine != null && paymentMachine.TerminalType == PaymentMachine.TerminalTypes.NgeniusTerminal)
                {
                    ArrayList = new InvoiceFDM().CardPayment_NgeniusTerminal(ref _invoice, paymentMachine);
                }
                else if (paymentMachine != null && paymentMachine.TerminalType == PaymentMachine.TerminalTypes.Verifone)
                {
                    ArrayList = new InvoiceFDM().CardPaymentVerifone(ref _invoice, paymentMachine);
                }
                else
                {
                    ArrayList = new InvoiceFDM().CardPaymentVerifone(ref _invoice, paymentMachine);
                }

                // 1 Paid Or No Paid
                // 2 Message
                object PaidObj= ArrayList[0];
                // Item 0 is the paid flag and item 1 the message. If item 0 is not a bool, the
                // form stays open with Pay enabled and no message.
                if(PaidObj is bool)
                {
                    // This local shadows the static field, hence the class-qualified assignment
                    // below.
                    bool isPaid = (bool)PaidObj;

                    if (isPaid)
                    {

                        frmCreditCardPayment.isPaid = true;
                        // Values are read back from the invoice, which the terminal call received
                        // by ref.
                        NetTotal = _invoice.InvoiceTotalNet;
                        CreditCardNumber = _invoice.CreditCardNumber;
                        ApprovalCode = _invoice.ApprovalCode;

                        Close();

                    }
                    else
                    {
                        btnPay.Enabled = true; 
                        AppHelper.ShowMessage(Convert.ToString(ArrayList[1]));

                    }
                } else { btnPay.Enabled = true; }
               
            }
        catch (Exception ex)
        { 
            btnPay.Enabled = true;
            AppHelper.ShowException(this, ex);
        }
    }

        
    }

    /// <summary>
    /// Dispatches on the button caption. "Back" drops the last character ("123" becomes "12", "1"
    /// becomes ""), "C" clears the box, and any other caption is appended as typed.
    /// </summary>
    protected void touchScreen1_OnUserControlButtonClicked(object sender, EventArgs e)
    {
      Button btn = (Button)sender;

      if (btn.Text == "Back")
      {
        if (tbfocusedLast.Text.ToString().Length > 1)
        {
          tbfocusedLast.Text = tbfocusedLast.Text.Substring(0, tbfocusedLast.Text.Length - 1);
        }
        else
        {
          tbfocusedLast.Text = "";
        }
        return;

      }
      if (btn.Text == "C")
      {
        tbfocusedLast.Text = "";
        return;
      }
      tbfocusedLast.Text += btn.Text;

    }


    /// <summary>
    /// Chooses a keypad target only when none is recorded: the card box while it is empty,
    /// otherwise the approval box.
    /// </summary>
    void setfocusedLast()
    {

      if (tbfocusedLast == null)
      {
        if (string.IsNullOrEmpty(tbCreditCardNumber.Text))
        {
          tbfocusedLast = tbCreditCardNumber;
        }
        else
        {
          tbfocusedLast = tbApprovalCode;
        }
      }

    }

    private void btnPay_Click(object sender, EventArgs e)
    {
      try
      {
        // Convert.ToDecimal throws on non-numeric text. The catch shows the error and the form
        // stays open.
        if (_invoice.InvoiceProperty.ActivateTips == InvoicePropertiesVO.FeeTypes.CreditCardTip)
          new InvoiceFDM().CheckPaymentAmount(ref _invoice, Convert.ToDecimal(tbPaymentAmount.Text));

        // Only the card number is required, and Shown prefills it with "0". An empty approval code
        // is accepted.
        if (tbCreditCardNumber.Text != "")
        {
          isPaid = true;
          CreditCardNumber = tbCreditCardNumber.Text;
          ApprovalCode = tbApprovalCode.Text;
          Close();
        }
        else { MessageBox.Show("Please type Credit Card Number "); tbCreditCardNumber.Focus(); }
      }
      catch (Exception ex)
      {
        AppHelper.ShowException(this, ex);
      }
    }

    private void btnCancel_Click(object sender, EventArgs e)
    {
      isPaid = false;
      Close();
    }

    private void tbCreditCardNumber_Enter(object sender, EventArgs e)
    {
    }

    private void tbCreditCardNumber_KeyDown(object sender, KeyEventArgs e)
    {
      // Enter moves on to the approval code and makes Pay the accept button, so the next Enter
      // submits.
      if (e.KeyCode == Keys.Enter)
      {
        tbApprovalCode.Focus();
        this.AcceptButton = btnPay;
      }
    }

        private void tbApprovalCode_TextChanged(object sender, EventArgs e)
        {
            this.AcceptButton = btnPay;
        }

        private void tbCreditCardNumber_Leave(object sender, EventArgs e)
        {
            // Also wired to the approval box's Leave, so keypad clicks still reach the box that
            // lost focus to the keypad button.
            tbfocusedLast = (TempWinTextBox)sender;
        }

        private void btnVisaAccountSwitch_Click(object sender, EventArgs e)
        {
            using (frmAppSelectTile f = new frmAppSelectTile())
            {
                f.Show(frmAppSelectTile.EntityKind.Bank);

                Bank = f.bank;
                // A chosen bank replaces the title, puts the bank account number in the card box
                // and, if a photo exists, shows it on the button.
                if (Bank is not null)
                {
                    Bank.Account = Bank.Account.Unproxy();
                    this.Text = Bank.Account.Name;
                    this.tbCreditCardNumber.Text= Bank.BankAccountNumber;
                    if(Bank.Photo != null)
                    {
                        MemoryStream ms = new MemoryStream(Bank.Photo);
                        btnVisaAccountSwitch.ImageOptions.Image= System.Drawing.Image.FromStream(ms);
                    }
                }
                
            }
        }
        private void btnVisaAccountSwitch_MouseHover(object sender, EventArgs e)
        {
            // The account is unproxied before its name is read for the tooltip, as in the click
            // handler.
            if (Bank is not null && Bank.Account is not null)
            {
                Bank.Account = Bank.Account.Unproxy();
               btnVisaAccountSwitch.ToolTip = Bank?.Account?.Name;
        }
        }

        /// <summary>
        /// The invoice is stored before OpenForm because the Load handler reads it immediately.
        /// </summary>
        public void showCardPayment(ref InvoiceVO invoice)
        {
            _invoice = invoice;
            OpenForm(this, true, false, false, false, null);
        }

        private void frmCreditCardPayment_Shown(object sender, EventArgs e)
        {
            // Prefills a value that passes Pay's non-empty check. Focus then goes to the amount in
            // tip mode, otherwise to the card number.
            tbCreditCardNumber.Text = "0"; 
            if (_invoice.InvoiceProperty.ActivateTips == InvoicePropertiesVO.FeeTypes.CreditCardTip)
                tbPaymentAmount.Focus();
            else tbCreditCardNumber.Focus();
        }

        private System.ComponentModel.IContainer components;
        private TempWinTextBox tbCreditCardNumber;
        private TempWinTextBox tbPaymentAmount;
        private TempWinTextBox tbInvoiceNetTotal;
        private TempWinTextBox tbApprovalCode;
        private System.Windows.Forms.Panel panelToucheKeyBoard;
        private SimpleButton btnPay;
        private SimpleButton btnCancel;
        private SimpleButton btnVisaAccountSwitch;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Note that both the card and approval boxes share
        /// tbCreditCardNumber_Leave, and btnPay starts as the accept button.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCreditCardPayment));
            this.tbApprovalCode = new TempWinTextBox(this.components);
            this.tbCreditCardNumber = new TempWinTextBox(this.components);
            this.tbPaymentAmount = new TempWinTextBox(this.components);
            this.tbInvoiceNetTotal = new TempWinTextBox(this.components);
            this.panelToucheKeyBoard = new System.Windows.Forms.Panel();
            this.btnPay = new SimpleButton();
            this.btnVisaAccountSwitch = new SimpleButton();
            this.btnCancel = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.tbApprovalCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCreditCardNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPaymentAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbInvoiceNetTotal.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tbApprovalCode
            // 
            this.tbApprovalCode.DecmailRound = 0;
            this.tbApprovalCode.DelayedTextChangedTimeout = 0;
            this.tbApprovalCode.IsDecmailRound = false;
            this.tbApprovalCode.Label = "Approval Code";
            this.tbApprovalCode.LabelArabic = "رقم الموافقة";
            this.tbApprovalCode.Location = new System.Drawing.Point(110, 186);
            this.tbApprovalCode.MaskType = TextEditMaskHelper.MaskTypes.None;
            this.tbApprovalCode.Name = "tbApprovalCode";
            this.tbApprovalCode.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbApprovalCode.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 20.25F, System.Drawing.FontStyle.Bold);
            this.tbApprovalCode.Properties.Appearance.Options.UseBorderColor = true;
            this.tbApprovalCode.Properties.Appearance.Options.UseFont = true;
            this.tbApprovalCode.Properties.AutoHeight = false;
            this.tbApprovalCode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbApprovalCode.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbApprovalCode.Size = new System.Drawing.Size(225, 52);
            this.tbApprovalCode.TabIndex = 1;
            this.tbApprovalCode.TextChanged += new System.EventHandler(this.tbApprovalCode_TextChanged);
            this.tbApprovalCode.Leave += new System.EventHandler(this.tbCreditCardNumber_Leave);
            // 
            // tbCreditCardNumber
            // 
            this.tbCreditCardNumber.DecmailRound = 0;
            this.tbCreditCardNumber.DelayedTextChangedTimeout = 0;
            this.tbCreditCardNumber.EditValue = "";
            this.tbCreditCardNumber.IsDecmailRound = false;
            this.tbCreditCardNumber.Label = "Card Number";
            this.tbCreditCardNumber.LabelArabic = "رقم البطاقة";
            this.tbCreditCardNumber.Location = new System.Drawing.Point(110, 128);
            this.tbCreditCardNumber.MaskType = TextEditMaskHelper.MaskTypes.None;
            this.tbCreditCardNumber.Name = "tbCreditCardNumber";
            this.tbCreditCardNumber.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbCreditCardNumber.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 20.25F, System.Drawing.FontStyle.Bold);
            this.tbCreditCardNumber.Properties.Appearance.Options.UseBorderColor = true;
            this.tbCreditCardNumber.Properties.Appearance.Options.UseFont = true;
            this.tbCreditCardNumber.Properties.AutoHeight = false;
            this.tbCreditCardNumber.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbCreditCardNumber.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbCreditCardNumber.Size = new System.Drawing.Size(225, 52);
            this.tbCreditCardNumber.TabIndex = 0;
            this.tbCreditCardNumber.Enter += new System.EventHandler(this.tbCreditCardNumber_Enter);
            this.tbCreditCardNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbCreditCardNumber_KeyDown);
            this.tbCreditCardNumber.Leave += new System.EventHandler(this.tbCreditCardNumber_Leave);
            // 
            // tbPaymentAmount
            // 
            this.tbPaymentAmount.DecmailRound = 0;
            this.tbPaymentAmount.DelayedTextChangedTimeout = 0;
            this.tbPaymentAmount.IsDecmailRound = false;
            this.tbPaymentAmount.Label = "Payment Amount";
            this.tbPaymentAmount.LabelArabic = "المبلغ";
            this.tbPaymentAmount.Location = new System.Drawing.Point(110, 70);
            this.tbPaymentAmount.MaskType = TextEditMaskHelper.MaskTypes.None;
            this.tbPaymentAmount.Name = "tbPaymentAmount";
            this.tbPaymentAmount.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbPaymentAmount.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 20.25F, System.Drawing.FontStyle.Bold);
            this.tbPaymentAmount.Properties.Appearance.Options.UseBorderColor = true;
            this.tbPaymentAmount.Properties.Appearance.Options.UseFont = true;
            this.tbPaymentAmount.Properties.AutoHeight = false;
            this.tbPaymentAmount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbPaymentAmount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbPaymentAmount.Properties.ReadOnly = true;
            this.tbPaymentAmount.Size = new System.Drawing.Size(225, 52);
            this.tbPaymentAmount.TabIndex = 5;
            // 
            // tbInvoiceNetTotal
            // 
            this.tbInvoiceNetTotal.DecmailRound = 0;
            this.tbInvoiceNetTotal.DelayedTextChangedTimeout = 0;
            this.tbInvoiceNetTotal.IsDecmailRound = false;
            this.tbInvoiceNetTotal.Label = "Net Total";
            this.tbInvoiceNetTotal.LabelArabic = "الاجمالي";
            this.tbInvoiceNetTotal.Location = new System.Drawing.Point(110, 12);
            this.tbInvoiceNetTotal.MaskType = TextEditMaskHelper.MaskTypes.None;
            this.tbInvoiceNetTotal.Name = "tbInvoiceNetTotal";
            this.tbInvoiceNetTotal.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbInvoiceNetTotal.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbInvoiceNetTotal.Properties.Appearance.Options.UseBorderColor = true;
            this.tbInvoiceNetTotal.Properties.Appearance.Options.UseFont = true;
            this.tbInvoiceNetTotal.Properties.AutoHeight = false;
            this.tbInvoiceNetTotal.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbInvoiceNetTotal.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbInvoiceNetTotal.Properties.ReadOnly = true;
            this.tbInvoiceNetTotal.Size = new System.Drawing.Size(225, 52);
            this.tbInvoiceNetTotal.TabIndex = 4;
            // 
            // panelToucheKeyBoard
            // 
            this.panelToucheKeyBoard.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelToucheKeyBoard.Location = new System.Drawing.Point(460, 2);
            this.panelToucheKeyBoard.Name = "panelToucheKeyBoard";
            this.panelToucheKeyBoard.Size = new System.Drawing.Size(215, 304);
            this.panelToucheKeyBoard.TabIndex = 10;
            // 
            // btnPay
            // 
            this.btnPay.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPay.Appearance.Options.UseFont = true;
            this.btnPay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnPay.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPay.ImageOptions.Image")));
            this.btnPay.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnPay.Location = new System.Drawing.Point(110, 247);
            this.btnPay.Name = "btnPay";
            this.btnPay.Size = new System.Drawing.Size(112, 58);
            this.btnPay.TabIndex = 15;
            this.btnPay.Text = "Pay";
            this.btnPay.Click += new System.EventHandler(this.btnPay_Click);
            // 
            // btnVisaAccountSwitch
            // 
            this.btnVisaAccountSwitch.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnVisaAccountSwitch.ImageOptions.Image")));
            this.btnVisaAccountSwitch.ImageOptions.SvgImageSize = new System.Drawing.Size(48, 48);
            this.btnVisaAccountSwitch.Location = new System.Drawing.Point(341, 128);
            this.btnVisaAccountSwitch.Name = "btnVisaAccountSwitch";
            this.btnVisaAccountSwitch.Size = new System.Drawing.Size(51, 52);
            this.btnVisaAccountSwitch.TabIndex = 20;
            this.btnVisaAccountSwitch.Click += new System.EventHandler(this.btnVisaAccountSwitch_Click);
            this.btnVisaAccountSwitch.MouseHover += new System.EventHandler(this.btnVisaAccountSwitch_MouseHover);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnCancel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.ImageOptions.Image")));
            this.btnCancel.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnCancel.Location = new System.Drawing.Point(223, 247);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(112, 58);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmCreditCardPayment
            // 
            this.AcceptButton = this.btnPay;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(677, 309);
            this.Controls.Add(this.btnVisaAccountSwitch);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnPay);
            this.Controls.Add(this.panelToucheKeyBoard);
            this.Controls.Add(this.tbApprovalCode);
            this.Controls.Add(this.tbCreditCardNumber);
            this.Controls.Add(this.tbPaymentAmount);
            this.Controls.Add(this.tbInvoiceNetTotal);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCreditCardPayment";
            this.Text = "Credit Card Payment";
            this.Load += new System.EventHandler(this.frmCreditCardPayment_Load);
            this.Shown += new System.EventHandler(this.frmCreditCardPayment_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.tbApprovalCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbCreditCardNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPaymentAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbInvoiceNetTotal.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
