/*
 * Edits one payment machine's settings in a form. ShowPaymentMachine must run first: it either
 * creates a blank record or takes the caller's record, then opens the form. On load, beginEdit
 * copies the record into the controls. Save runs endEdit, which copies the controls back,
 * validates, and then adds or edits the record through PaymentMachinesConfig. Delete removes only
 * records that were already stored, and the form closes after each successful save or delete.
 */
using AppServer.AppCode;
using Data.CommonMethods;
using System;

namespace AppServer.Commons.PaymentMachines
{
    public partial class frmPaymentMachine : BaseForm.AppFormBase
    {
        public frmPaymentMachine()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Record being edited; it is set by ShowPaymentMachine before the form loads, because
        /// beginEdit reads it straight away.
        /// </summary>
        PaymentMachine paymentMachine;
        /// <summary>
        /// True only when ShowPaymentMachine received null; it decides between add and edit and
        /// blocks delete.
        /// </summary>
        bool IsNew;
        /// <summary>
        /// Id of the record as it was when the form opened; EditPaymentMachine receives it to find
        /// the stored entry.
        /// </summary>
        string IdForEdit;
        string msg = "";

        private void frmPaymentMachine_Load(object sender, EventArgs e)
        {
            beginEdit();
        }

        private void tsPaymentMachine_ItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;
                case "btnSave":
                    try
                    {
                        endEdit();
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
                case "btnDelete":
                    try
                    {
                        // A new record was never stored, so there is nothing to delete; the form
                        // stays open.
                        if (IsNew)
                            return;

                        // The form closes only when DeletePaymentMachine returns true.
                        if (AppCode.PaymentMachinesConfig.DeletePaymentMachine(paymentMachine))
                        {
                            AppHelper.ShowMessage(this, "Payment Machine Deleted successfuly");
                            this.Close();
                        }
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
                case "btnPrint":
                    break;
                default:
                    break;
            }
        }

        private void endEdit()
        {
            paymentMachine.IsDefault = cbIsDefault.Checked;
            paymentMachine.server = this.tbServer.Text;
            paymentMachine.PortName = this.tbPortName.Text;
            paymentMachine.TerminalId = this.tbTerminalId.Text;
            // Parse errors, such as empty text or letters, throw to the Save handler, which shows
            // them. Timeout is a short, so 40000 overflows. Fields copied before a failing parse
            // stay changed on the record.
            paymentMachine.BaudRate = int.Parse(tbBaudRate.Text);
            paymentMachine.Timeout = short.Parse(tbTimeout.Text);
            paymentMachine.TxnTimeout = int.Parse(tbTxnTimeout.Text);
            paymentMachine.UploadTimeout = int.Parse(tbUploadTimeout.Text);
            paymentMachine.FlgTrace = cbFlgTrace.Checked;
            paymentMachine.FlgWaitRes = cbFlgWaitRes.Checked;
            paymentMachine.Delay = cbDelay.Checked;
            paymentMachine.DelayTimeout = int.Parse(tbDelayTimeout.Text);
            // Unboxes EditValue to the enum; a null value, from the delete button, makes this cast
            // throw.
            paymentMachine.TerminalType = (PaymentMachine.TerminalTypes)(cbTerminalType.EditValue);
            // Checks run only after every field is copied. When editing, the record is the
            // caller's own object, so it already holds the typed values even though nothing is
            // saved.
            if (string.IsNullOrEmpty(paymentMachine.TerminalId.Trim()))
            {
                AppHelper.ShowException(this, new Exception("Please fill Terminal Id"));
                return;
            }

            // Uniqueness is tested only for new records, so an edit may keep its existing Terminal
            // Id.
            if (!AppCode.PaymentMachinesConfig.IsUniqueID(paymentMachine.TerminalId) && IsNew)
            {
                AppHelper.ShowException(this, new Exception("This payment machine already exists"));
                return;
            }

            if (IsNew)
            {
                AppCode.PaymentMachinesConfig.AddPaymentMachine(paymentMachine);
                AppHelper.ShowMessage(this, "Payment Machine added successfuly");
            }
            else
            {
                PaymentMachinesConfig.EditPaymentMachine(paymentMachine, IdForEdit);
                AppHelper.ShowMessage(this, "Payment Machine edited successfuly");
            }
            this.Close();
        }

        private void beginEdit()
        {
            cbIsDefault.Checked = paymentMachine.IsDefault;
            this.tbServer.Text = paymentMachine.server;
            this.tbPortName.Text = paymentMachine.PortName;
            this.tbTerminalId.Text = paymentMachine.TerminalId;
            tbBaudRate.Text = paymentMachine.BaudRate.ToString();
            tbTimeout.Text = paymentMachine.Timeout.ToString();
            tbTxnTimeout.Text = paymentMachine.TxnTimeout.ToString();
            tbUploadTimeout.Text = paymentMachine.UploadTimeout.ToString();
            cbFlgTrace.Checked = paymentMachine.FlgTrace;
            cbFlgWaitRes.Checked = paymentMachine.FlgWaitRes;
            cbDelay.Checked = paymentMachine.Delay;
            tbDelayTimeout.Text = paymentMachine.DelayTimeout.ToString();
            // The lookup is filled with every enum value before EditValue is set, so the stored
            // type matches an item.
            cbTerminalType.Properties.DataSource = Enum.GetValues(typeof(PaymentMachine.TerminalTypes));
            cbTerminalType.EditValue = paymentMachine.TerminalType;
        }

        public void ShowPaymentMachine(PaymentMachine pMachine)
        {
            if (pMachine == null)
            {
                paymentMachine = new PaymentMachine();
                IsNew = true;
            }
            else
            {
                paymentMachine = pMachine;
                IdForEdit = pMachine.Id;
            }
            // OpenForm shows the form; its Load event then calls beginEdit with the record chosen
            // above.
            OpenForm(this);
        }
    }
}
