/*
 * Loads one currency record into the form, lets the user edit it, and saves, deletes or exits from
 * the toolbar. On load, BeginEdit fetches the record for AppHelper.Id from CurrencyFDM, or a new
 * one from GetNew, fills the controls, and narrows the currency-code lookup by the codes
 * GetAvailableCurrencyCodeList returns. On save, EndEdit copies the control values back into the
 * shared _currency field, persists it through the same CurrencyFDM, reloads the app-wide fraction
 * of the local currency and closes the form. For an unsaved record, picking a code refills the
 * name fields from CurrencyInfo.
 */
using AppServer.AppCode;
using AppServer.BaseForm;
using Data.CommonMethods;
using Data.VO.Accounts;
using Data.VO.Reports;
using FDM.Accounts;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace AccountsProj.Accounts
{
    public partial class frmCurrencyItem : AppFormBase
    {
        /// <summary>
        /// Assigned only in BeginEdit. Save, delete, print and the code-change handler all read it,
        /// so they depend on load having run.
        /// </summary>
        private CurrencyVO? _currency;
        private CurrencyFDM _fdm = new CurrencyFDM();
        public frmCurrencyItem()
        {
            InitializeComponent();
        }

        private async void frmCurrencyItem_Load(object sender, EventArgs e)
        {
            try
            {
                await BeginEdit();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        private async Task BeginEdit()
        {
            // A null result means there is no stored record for this id, and GetNew supplies a
            // fresh one.
            _currency = (await _fdm.GetById(AppHelper.Id));

            if (_currency == null)
            {
                _currency = new CurrencyVO();
                _currency = (await _fdm.GetNew());
            }
            // The enum items are bound before EditValue is set, so the value has an item to match.
            cbType.DataSourceEnum(typeof(CurrencyVO.Types));
            cbType.EditValue = _currency.Type;

            var availableCurrencyCodeList = await _fdm.GetAvailableCurrencyCodeList();
            IList<EnumKeyValue>? _CurrencyCodeList;


            // An empty Guid marks an unsaved record, which is forced to Foreign and offered only
            // codes absent from availableCurrencyCodeList. A stored record also keeps its own
            // code. For example, if that list holds "ar-SA" and the record's code is "ar-SA", the
            // entry survives only in the else branch.
            if (_currency.Id == Guid.Empty)
            {
                _currency.Type = Data.VO.Accounts.CurrencyVO.Types.Foreign;
                cbType.EditValue = Data.VO.Accounts.CurrencyVO.Types.Foreign;
                _CurrencyCodeList = _currency.CurrencyCodeList.Where(x => !availableCurrencyCodeList.Contains(x.Value)).ToList();
            }
            else
            {
                _CurrencyCodeList = _currency.CurrencyCodeList.Where(x => !availableCurrencyCodeList.Contains(x.Value) || x.Value.Equals(_currency.CurrencyCode)).ToList();
            }
            // The type is shown but cannot be changed here, yet EndEdit still reads it back from
            // cbType.
            cbType.Enabled = false;
            tbCode.Text = _currency.Code;
            tbEnglishName.Text = _currency.EnglishName;
            tbEnglishSubName.Text = _currency.EnglishSubName;
            tbLocalName.Text = _currency.LocalName;
            tbLocalSubName.Text = _currency.LocalSubName;
            tbShortName.Text = _currency.ShortName;
            tbNote.Text = _currency.Note;
            tbPrice.Text = _currency.Price.ToString();
            tbFraction.Text = _currency.Fraction.ToString();
            cbCurrencyCode.DataSourceEnumKeyValue(_CurrencyCodeList);
            // The lookup's EditValue is an entry's Key, while the record stores its Value, so the
            // matching entry maps one to the other.
            if (!String.IsNullOrEmpty(_currency.CurrencyCode))
                cbCurrencyCode.EditValue = _CurrencyCodeList.FirstOrDefault(x => x.Value.Equals(Convert.ToString(_currency.CurrencyCode))).Key;
            // The local currency's price stays read-only.
            if (_currency.Type == CurrencyVO.Types.Local)
                tbPrice.Enabled = false;
            this.Text = _currency.Name;
        }
        private async void EndEdit()
        {
            try
            {
                // This runs before the fields are copied, so a code guessed from the name is set
                // first. A code picked in the lookup then overrides it.
                selectCurrencyCode();
                _currency.Type = (Data.VO.Accounts.CurrencyVO.Types)cbType.EditValue;
                _currency.Code = tbCode.Text;
                _currency.EnglishName = tbEnglishName.Text;
                _currency.EnglishSubName = tbEnglishSubName.Text;
                _currency.LocalName = tbLocalName.Text;
                _currency.LocalSubName = tbLocalSubName.Text;
                _currency.ShortName = tbShortName.Text;
                _currency.Note = tbNote.Text;
                // Non-numeric text, or a fraction outside 0–255 for the byte, throws here. The
                // catch shows the error and the form stays open.
                _currency.Price = Convert.ToDecimal(tbPrice.Text);
                _currency.Fraction = Convert.ToByte(tbFraction.Text);
                if (cbCurrencyCode.GetSelectedDataRow() is EnumKeyValue selectedCode)
                    _currency.CurrencyCode = selectedCode.Value;

                var msg = await _fdm.Persist(_currency);
                // The app-wide Fraction is reloaded from the local currency after every save,
                // since the saved record may be that one.
                Data.AppBaseEntity.Fraction = await _fdm.GetFraction(CurrencyVO.Types.Local);
                AppHelper.ShowMessage(this, msg);
                this.Close();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
        private void selectCurrencyCode()
        {
            // The code is guessed only when nothing is selected in the lookup. Case-sensitive
            // Contains checks on the English name run in order, and the first match wins. With no
            // match, the code is left unchanged.
            if (cbCurrencyCode.ItemIndex < 0)
            {

                if (tbEnglishName.Text.Contains("Dubai"))
                    _currency.CurrencyCode = "ar-AE";
                else if (tbEnglishName.Text.Contains("Saudi"))
                    _currency.CurrencyCode = "ar-SA";
                else if (tbEnglishName.Text.Contains("kuwait"))
                    _currency.CurrencyCode = "ar-KW";
                else if (tbEnglishName.Text.Contains("Eyg"))
                    _currency.CurrencyCode = "ar-EG";
                else if (tbEnglishName.Text.Contains("Syri"))
                    _currency.CurrencyCode = "ar-SY";
                else if (tbEnglishName.Text.Contains("South af"))
                    _currency.CurrencyCode = "en-ZA";
                else if (tbEnglishName.Text.Contains("united state"))
                    _currency.CurrencyCode = "en-US";
                else if (tbEnglishName.Text.Contains("gold"))
                    _currency.CurrencyCode = "GBP";
                else if (tbEnglishName.Text.Contains("Euro"))
                    _currency.CurrencyCode = "Euro";
                else if (tbEnglishName.Text.Contains("Rand"))
                    _currency.CurrencyCode = "Rand";
            }
        }
        private bool ValidationConstraints()
        {
            // Returns false only for a zero price. Non-numeric text throws instead.
            if (Convert.ToDecimal(tbPrice.Text) == 0)
            {
                return false;
            }
            return true;
        }

        private async void tsCurrencyItem_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    Close();
                    break;

                case "btnSave":
                    // EndEdit is async void, so it is not awaited and it reports its own errors.
                    EndEdit();
                    break;

                case "btnDelete":
                    // With no record loaded the handler returns. Otherwise it waits for Delete
                    // before closing.
                    if (_currency == null)
                        return;

                await _fdm.Delete(_currency);
                    Close();
                    break;

                case "btnPrint":
                    // Print only publishes the record through AppFormBase.currentObj.
                    AppFormBase.currentObj = _currency;
                    break;

                default:
                    break;
            }
        }

        private void cbCurrencyCode_SelectedValueChanged(object sender, EventArgs e)
        {
            // Only an unsaved record has its names refilled from a chosen code. Stored records
            // keep the names the user typed.
            if (_currency.Id == Guid.Empty)
            {
                // A cleared selection leaves the record and the names as they are.
                if (!(cbCurrencyCode.GetSelectedDataRow() is EnumKeyValue selectedRow))
                    return;
                _currency.CurrencyCode = selectedRow.Value;
                // CurrencyInfo is built after CurrencyCode is set, so the names it yields follow
                // the new code.
                var curInfo = new Data.VO.Reports.CurrencyInfo(_currency);
                tbEnglishName.Text = curInfo.EnglishCurrencyName;
                tbEnglishSubName.Text = curInfo.EnglishCurrencyPartName;
                tbLocalName.Text = curInfo.Arabic1CurrencyName;
                tbLocalSubName.Text = curInfo.Arabic1199CurrencyName;
                tbShortName.Text = curInfo.CurrencyCode;
            }
        }
    }

}
