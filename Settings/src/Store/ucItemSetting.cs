/*
 * Loads the item settings record into this panel's controls, lets the user edit them, and writes
 * them back. The Load event calls beginEdit, which fetches the record through _fdm and fills the
 * checkboxes, the two policy lookups, the show limit and the two adjustment invoice boxes. The two
 * select handlers store the chosen invoice properties straight into _itemSetting. endEdit then
 * copies the control values into that same object, persists it and shows the returned text. Two
 * more buttons start item-wide recalculations after asking for confirmation.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using AppServer.AppCode;
using AppServer.Commons;
using WinControls;
using Data;
using Data.VO.Store;
using Settings.Properties;
using Data.VO.Settings;
using static Data.VO.Store.ItemVO;

namespace Settings.Store
{
    public partial class ucItemSetting : UserControl
    {

        /// <summary>
        /// _itemSetting is assigned in beginEdit; the select handlers and endEdit then read and
        /// change this one instance.
        /// </summary>
        private ItemSettingVO _itemSetting; private readonly FDM.Settings.SettingsFDM _fdm = new();
        AppBaseEntity appBaseEntity;

        public ucItemSetting()
        {
            InitializeComponent();
        }

        private async void ucItemSetting_Load(object sender, EventArgs e)
        {
            try
            {
                await beginEdit();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(ParentForm, ex);
            }
        }

        private async Task beginEdit()
        {
            try
            {
                _itemSetting = await _fdm.GetItemSettings();
                // When no record comes back, a fresh ItemSettingVO is used, so the control
                // assignments below and a later save still have an object to work on.
                if (_itemSetting == null) _itemSetting = new ItemSettingVO();

                cbShowItemPrices.Checked = _itemSetting.ShowItemPrices;
                cbShowItemBalance.Checked = _itemSetting.ShowItemBalance;
                cbShowSalePrice.Checked = _itemSetting.ShowSalePrice;
                stbInvoicePurchase.Text = _itemSetting.InvoicePurchase?.Name;
                stbInvoiceSale.Text = _itemSetting.InvoiceSale?.Name;
                tbnItemShowLimit.Value = _itemSetting.ItemShowLimit;
                cbEnforceSalePriceMoreCost.Checked = _itemSetting.EnforceSalePriceMoreCost;
                cbNoDuplicateItemName.Checked = _itemSetting.NoDuplicateItemName;
                cbNoSaleZeroBalance.Checked = _itemSetting.NoSaleZeroBalance;
                cbSkipPricePolicyIfPriorityIsZero.Checked = _itemSetting.SkipPricePolicyIfPriorityIsZero;


                // Both lookups are filled from the SalePricePolicies enum. The stored policy is
                // cast to int for EditValue, and endEdit casts it back.
                cbSalePricePolicy.DataSourceEnum(typeof(SalePricePolicies));
                cbSalePricePolicy.EditValue = (int)_itemSetting.SalePricePolicy;

                cbPurchasePricePolicy.DataSourceEnum(typeof(SalePricePolicies));
                cbPurchasePricePolicy.EditValue = (int)_itemSetting.PurchasePricePolicy;
            }
            catch (Exception ex)
            {
                // Errors are shown here and not rethrown, so the Load handler's catch only sees
                // errors raised outside this method.
                AppHelper.ShowException(ParentForm, ex);
            }
        }

        private async void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                await endEdit();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(ParentForm, ex);
            }
        }

        private async Task endEdit()
        {
            _itemSetting.ShowItemPrices = cbShowItemPrices.Checked;
            _itemSetting.ShowItemBalance = cbShowItemBalance.Checked;
            _itemSetting.ShowSalePrice = cbShowSalePrice.Checked;
            _itemSetting.EnforceSalePriceMoreCost = cbEnforceSalePriceMoreCost.Checked;
            _itemSetting.NoDuplicateItemName = cbNoDuplicateItemName.Checked;
            _itemSetting.NoSaleZeroBalance = cbNoSaleZeroBalance.Checked;
            _itemSetting.SkipPricePolicyIfPriorityIsZero = cbSkipPricePolicyIfPriorityIsZero.Checked;
            
            // This unboxes EditValue straight to the enum, which relies on it still holding the
            // int value that beginEdit set.
            _itemSetting.SalePricePolicy = (SalePricePolicies)cbSalePricePolicy.EditValue;
            _itemSetting.PurchasePricePolicy = (SalePricePolicies)cbPurchasePricePolicy.EditValue;
            // Convert.ToInt32 rounds the decimal to the nearest integer, with ties going to the
            // even one: 2.5 becomes 2 and 3.5 becomes 4.
            _itemSetting.ItemShowLimit = Convert.ToInt32(tbnItemShowLimit.Value);

            // A chosen invoice is already stored by the select handler. Here, only an emptied box
            // clears it; typed text alone never sets one.
            if (string.IsNullOrEmpty(stbInvoicePurchase.Text))
            {
                _itemSetting.InvoicePurchase = null;
            }

            if (string.IsNullOrEmpty(stbInvoiceSale.Text))
            {
                _itemSetting.InvoiceSale = null;
            }

            MessageBox.Show(await _fdm.Persist(_itemSetting), "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void stbInvoicePurchase_SelectClick(object sender, EventArgs e)
        {
            // The as-casts make the field null when the selection result is not an
            // InvoicePropertiesVO or the sender is not a WinButtonEdit.
            _itemSetting.InvoicePurchase = (sender as WinButtonEdit)?.ShowEntitySelect(Data.VO.Commons.SearchKinds.InvoicePropertiesPurchase) as InvoicePropertiesVO; ;
        }

        private void stbInvoiceSale_SelectClick(object sender, EventArgs e)
        {
            _itemSetting.InvoiceSale = (sender as WinButtonEdit)?.ShowEntitySelect(Data.VO.Commons.SearchKinds.InvoicePropertiesSale) as InvoicePropertiesVO; ;
        }

        private async void btnAveragePriceCalc_Click(object sender, EventArgs e)
        {
            try
            {
                // The average price calculation runs only after the user confirms, and its result
                // text is shown as information.
                if (AppHelper.GetResultDialogResultFor("Are you sure you want to calculate average price for all items ?"))
                    MessageBox.Show(await _fdm.CalculateAveragePrice(), "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(ParentForm, ex);
            }
        }

        private async void btnBalanceRecalculation_Click(object sender, EventArgs e)
        {
            try
            {
                // The balance recalculation runs through Task.Run and is awaited via TaskMonitor
                // with showForm false. The text it returns is shown once it finishes.
                if (AppHelper.GetResultDialogResultFor("Are you sure you want to recalculate Balance for all items ?"))
                    MessageBox.Show(await Task.Run(() => _fdm.ItemCardBalanceRecalculation()).TaskMonitor(showForm: false), "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(ParentForm, ex);
            }
        }
    }
}
