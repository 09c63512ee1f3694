/*
 * Loads the customer and supplier settings when the control loads, shows them in the check boxes
 * and number fields, and on Save copies the fields back into the same settings object and persists
 * it through SettingsFDM. beginEdit and endEdit share _customerSupplierSetting, so properties with
 * no control keep the values that were loaded. Two CheckedChanged handlers keep the credit-limit
 * message box and the stop-transaction box opposite to each other. Errors from loading or saving
 * are shown by the event handlers.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using AppServer.AppCode;
using Data.VO.Commons;
using Data.VO.Settings;
using FDM.Settings;
using WinControls;

namespace Settings.Accounting
{

    public partial class ucCustomerSupplier : UserControl
    {
        /// <summary>
        /// Filled by beginEdit; endEdit writes into this same instance rather than a new one before
        /// persisting it.
        /// </summary>
        CustomerSupplierSettingVO _customerSupplierSetting = new CustomerSupplierSettingVO();
        SettingsFDM _fdm = new SettingsFDM();
        public ucCustomerSupplier()
        {
            InitializeComponent();
        }

        /// <summary>
        /// In an async void handler this try/catch is where failures of the awaited load surface;
        /// without it they would escape onto the UI thread.
        /// </summary>
        private async void ucCustomerSupplier_Load(object sender, EventArgs e)
        {
            try
            {
                await beginEdit();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this.FindForm(), ex);
            }

        }
        /// <summary>
        /// A FormatException from the period text boxes in endEdit also lands here, before anything
        /// is persisted.
        /// </summary>
        private async void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                await this.endEdit();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this.FindForm(), ex);
            }
        }

        async Task beginEdit()
        {
            _customerSupplierSetting = await _fdm.GetCustomerSupplierSetting();
            // A null result falls back to a default object, so the assignments below and a later
            // save still have an object to work with.
            if (_customerSupplierSetting == null)
                _customerSupplierSetting = new CustomerSupplierSettingVO();
            cbAccountForeachCustomer.Checked = _customerSupplierSetting.AccountForeachCustomer;
            cbAccountForeachSupplier.Checked = _customerSupplierSetting.AccountForeachSupplier;
            cbCreditLimitShowMessage.Checked = _customerSupplierSetting.CreditLimitShowMessage;
            // The CheckedChanged handlers run on these assignments, so this second one decides the
            // pair: with both stored as true, ShowMessage ends unchecked.
            cbCreditLimitStopTransaction.Checked = _customerSupplierSetting.CreditLimitStopTransaction;
            cbShowParent.Checked = _customerSupplierSetting.ShowParent;
            // Only ToggleOption.اليمين checks the box; any other stored value leaves it unchecked.
            cbShowBalance.Checked = _customerSupplierSetting.ShowBalance == CommonVO.ToggleOption.اليمين;
            cbIsCellPhoneUnique.Checked = _customerSupplierSetting.IsCellPhoneUnique;
            cbIsCellPhoneMandatory.Checked = _customerSupplierSetting.IsCellPhoneMandatory;
            tbnCustomerShowLimit.Value = _customerSupplierSetting.CustomerShowLimit;
            tbnSupplierShowLimit.Value = _customerSupplierSetting.SupplierShowLimit;
            tbnRefreshInterval.Value = _customerSupplierSetting.RefreshInterval;

            // The designer leaves this Maximum at 0, so it is raised before Value is set so that a
            // positive stored amount fits the range.
            tbCustomerAutoCreditLimitAmount.Maximum = decimal.MaxValue;
            cbCustomerAutoCreditLimit.Checked = _customerSupplierSetting.CustomerAutoCreditLimit;
            tbCustomerAutoCreditLimitAmount.Value = _customerSupplierSetting.CustomerAutoCreditLimitAmount;

            tbSupplierAutoCreditLimitAmount.Maximum = decimal.MaxValue;
            cbSupplierAutoCreditLimit.Checked = _customerSupplierSetting.SupplierAutoCreditLimit;
            tbSupplierAutoCreditLimitAmount.Value = _customerSupplierSetting.SupplierAutoCreditLimitAmount;
            CbGroupByDate.Checked = _customerSupplierSetting.GroupByDate;
            cbAggregationAccounts.Checked = _customerSupplierSetting.AggregationAccounts;
            cbAggregationEntryVouchers.Checked = _customerSupplierSetting.AggregationEntryVouchers;
            cbEnableAging.Checked = _customerSupplierSetting.EnableAging;
            tbPeriodCount.Text = Convert.ToString(_customerSupplierSetting.PeriodCount);
            tbPeriodDays.Text = Convert.ToString(_customerSupplierSetting.PeriodDays);
            cbFetchAll.Checked = _customerSupplierSetting.FetchAll == CommonVO.ToggleOption.اليمين;
        }

        async Task endEdit()
        {
            _customerSupplierSetting.AccountForeachCustomer = cbAccountForeachCustomer.Checked;
            _customerSupplierSetting.AccountForeachSupplier = cbAccountForeachSupplier.Checked;
            _customerSupplierSetting.CreditLimitShowMessage = cbCreditLimitShowMessage.Checked;
            _customerSupplierSetting.CreditLimitStopTransaction = cbCreditLimitStopTransaction.Checked;
            _customerSupplierSetting.ShowParent = cbShowParent.Checked;
            _customerSupplierSetting.ShowBalance = cbShowBalance.Checked
                ? CommonVO.ToggleOption.اليمين
                : CommonVO.ToggleOption.اليسار;
            _customerSupplierSetting.IsCellPhoneUnique = cbIsCellPhoneUnique.Checked;
            _customerSupplierSetting.IsCellPhoneMandatory = cbIsCellPhoneMandatory.Checked;
            // Convert.ToInt32 rounds a decimal to the nearest integer, halves going to the even
            // one: 2.5 becomes 2, 3.5 becomes 4.
            _customerSupplierSetting.CustomerShowLimit = Convert.ToInt32(tbnCustomerShowLimit.Value);
            _customerSupplierSetting.SupplierShowLimit = Convert.ToInt32(tbnSupplierShowLimit.Value);
            _customerSupplierSetting.RefreshInterval = Convert.ToInt32(tbnRefreshInterval.Value);
            _customerSupplierSetting.CustomerAutoCreditLimit = cbCustomerAutoCreditLimit.Checked;
            _customerSupplierSetting.CustomerAutoCreditLimitAmount = Convert.ToDecimal(tbCustomerAutoCreditLimitAmount.Value);
            _customerSupplierSetting.SupplierAutoCreditLimit = cbSupplierAutoCreditLimit.Checked;
            _customerSupplierSetting.SupplierAutoCreditLimitAmount = Convert.ToDecimal(tbSupplierAutoCreditLimitAmount.Value);
            _customerSupplierSetting.GroupByDate = CbGroupByDate.Checked;
            _customerSupplierSetting.AggregationAccounts = cbAggregationAccounts.Checked;
            _customerSupplierSetting.AggregationEntryVouchers = cbAggregationEntryVouchers.Checked;
            _customerSupplierSetting.EnableAging = cbEnableAging.Checked;
            // Empty or non-numeric text throws FormatException here, after the fields above are
            // changed in memory but before the persist call.
            _customerSupplierSetting.PeriodCount = Convert.ToInt32(tbPeriodCount.Text);
            _customerSupplierSetting.PeriodDays = Convert.ToInt32(tbPeriodDays.Text);
            _customerSupplierSetting.FetchAll = cbFetchAll.Checked ? CommonVO.ToggleOption.اليمين : CommonVO.ToggleOption.اليسار;
            // The result of the persist call is shown as-is in a message box.
            MessageBox.Show(await _fdm.PersistCustomerSupplierSetting(_customerSupplierSetting));
        }

        private void cbCreditLimitShowMessage_CheckedChanged(object sender, EventArgs e)
        {
            // Setting the other box runs its handler, which sets this box to the value it already
            // has, so the chain stops after one round and exactly one of the two ends checked.
            if (cbCreditLimitShowMessage.Checked)
                cbCreditLimitStopTransaction.Checked = false;
            else
                cbCreditLimitStopTransaction.Checked = true;
        }

        /// <summary>
        /// Mirror of the handler above: checking stop-transaction clears the message box, and
        /// unchecking it checks the message box.
        /// </summary>
        private void cbCreditLimitStopTransaction_CheckedChanged(object sender, EventArgs e)
        {
            if (cbCreditLimitStopTransaction.Checked)
                cbCreditLimitShowMessage.Checked = false;
            else
                cbCreditLimitShowMessage.Checked = true;
        }
    }
}
