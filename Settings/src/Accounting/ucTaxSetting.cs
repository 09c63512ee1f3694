/*
 * Loads the default sale tax, the default purchase tax and the tax setting into the editors when
 * the control loads, and writes the edited values back through TaxFDM when Save is clicked.
 * beginEdit fills the three fields, falling back to a new tax or a fresh setting when none is
 * returned. The account select buttons set the account directly on those tax objects, not through
 * editor text. btnSave_Click copies the editors into the same objects and persists them in the
 * order sale, purchase, setting, with an alert after each.
 */
using AppServer;
using AppServer.Commons;
using Data.VO;
using Data.VO.Accounts;
using Data.VO.Commons;
using Data.VO.Settings;
using DevExpress.Utils;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors.Controls;
using FDM.Accounts;
using Settings.Properties;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using WinControls;

namespace Settings.Accounting
{
    public partial class ucTaxSetting : UserControl
    {
        //Fields
        TaxVO _taxSale = new TaxVO();
        /// <summary>
        /// These objects live from load to save; Save changes these same instances, so an account
        /// chosen through a select button is carried along with them.
        /// </summary>
        TaxVO _taxPurchase = new TaxVO();
        TaxSettingVO _taxSetting = new TaxSettingVO();
        FDM.Accounts.TaxFDM _fdm = new TaxFDM();
        /// <summary>
        /// Holds the message returned by the most recent Persist call.
        /// </summary>
        string msg = "";

        //Constructors

        public ucTaxSetting()
        {
            InitializeComponent();
        }

        //Events

        private async void ucTaxSetting_Load(object sender, EventArgs e)
        {
            await beginEdit();
        }

        //Event Handler

        private async Task beginEdit()
        {
            //Sale Tax

            _taxSale = await _fdm.GetDefaultTax(TaxVO.TaxKinds.Sale);
            // A null result means there is no default sale tax yet, so a new tax is requested and
            // marked as a sale tax.
            if (_taxSale == null)
            {
                _taxSale = await _fdm.GetNewTax();
                _taxSale.TaxKind = TaxVO.TaxKinds.Sale;
            }
            tbPercentageTax.Text = _taxSale.PercentageTax.ToString();
            tbEnglishName.Text = _taxSale.EnglishName;
            tbLocalName.Text = _taxSale.LocalName;
            // Shows the account's name, or an empty box when no account is set.
            stbAccountSaleTax.Text = _taxSale.AccountTax != null ? _taxSale.AccountTax.Name : "";

            //Purchase Tax

            _taxPurchase = await _fdm.GetDefaultTax(TaxVO.TaxKinds.Purchase);
            if (_taxPurchase == null)
            {
                _taxPurchase = await _fdm.GetNewTax();
                _taxPurchase.TaxKind = TaxVO.TaxKinds.Sale;
            }
            tbPercentagePurchase.Text = _taxPurchase.PercentageTax.ToString();
            tbEnglishNamePurchase.Text = _taxPurchase.EnglishName;
            tbLocalNamePurchase.Text = _taxPurchase.LocalName;
            stbAccountPurchaseTax.Text = _taxPurchase.AccountTax != null ? _taxPurchase.AccountTax.Name : "";

            //Tax Setting

            _taxSetting = await _fdm.GetTaxSetting();
            // With no stored setting, a fresh TaxSettingVO supplies the values shown.
            if (_taxSetting == null)
            {
                _taxSetting = new TaxSettingVO();
            }
            cbTaxEnable.Checked = _taxSetting.TaxEnable;
            dtLockTransactions.DateTime = _taxSetting.LockTransactions;
        }

        private async void btnSave_Click(object sender, EventArgs e)
        {
            AlertControl alert = new AlertControl();
            alert.FormShowingEffect = AlertFormShowingEffect.SlideVerticalFromBottomToTop;
            try
            {
                // Convert.ToDecimal throws on text that is not a number, such as an empty box; the
                // catch then shows that error.
                _taxSale.PercentageTax = Convert.ToDecimal(tbPercentageTax.Text);
                _taxSale.EnglishName = tbEnglishName.Text;
                _taxSale.LocalName = tbLocalName.Text;
                _taxSale.IsDefault = true;
                msg =await _fdm.Persist(_taxSale);
                alert.Show(Parent as Form, "Notification", msg, ".......", AppServer.Properties.Resources.ApplyOk);


                // A failure from here on leaves the sale tax already persisted, because each
                // record is saved before the next one is read.
                _taxPurchase.PercentageTax = Convert.ToDecimal(tbPercentagePurchase.Text);
                _taxPurchase.EnglishName = tbEnglishNamePurchase.Text;
                _taxPurchase.LocalName = tbLocalNamePurchase.Text;
                _taxPurchase.IsDefault = true;
                // The kind is assigned on every save, so this record is persisted as a purchase
                // tax whatever kind it was loaded or created with.
                _taxPurchase.TaxKind = TaxVO.TaxKinds.Purchase;
                msg = await _fdm.Persist(_taxPurchase);
                alert.Show(Parent as Form, "Notification", msg, ".......", AppServer.Properties.Resources.ApplyOk);


                _taxSetting.TaxEnable = cbTaxEnable.Checked;
                _taxSetting.LockTransactions = dtLockTransactions.DateTime;
                msg = await _fdm.Persist(_taxSetting);
                alert.Show(Parent as Form, "Notification", msg, ".......", AppServer.Properties.Resources.ApplyOk);
            }
            catch (Exception _exception)
            {
                alert.Show(Parent as Form, "Error", _exception.Message, ".......", Resources.close16);

            }
        }

        private void stbAccountSaleTax_SelectClick(object sender, EventArgs e)
        {
            // The `as` cast yields null if the selection is not an AccountVO, which clears the
            // tax's account.
            _taxSale.AccountTax = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.Account) as AccountVO;
        }

        private void stbAccountPurchaseTax_SelectClick(object sender, EventArgs e)
        {
            _taxPurchase.AccountTax = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.Account) as AccountVO;

        }
    }
}
