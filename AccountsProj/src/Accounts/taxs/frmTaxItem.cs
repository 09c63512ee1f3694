/*
 * Edits one tax record held in _tax, which loading, the toolbar handler and the account picker all
 * share. On load the record comes from currentObj or, when that is null, from a new tax fetched
 * through _fdm, and its fields are copied into the controls. Save copies the controls back,
 * persists through _fdm and closes; Delete removes the record and closes.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using Data.VO.Accounts;

namespace AccountsProj.Accounts.taxs
{
    public partial class frmTaxItem : AppFormBase
    {
        private FDM.Accounts.TaxFDM _fdm = new FDM.Accounts.TaxFDM();
        private TaxVO _tax;
        private string msg = "";

        public frmTaxItem()
        {
            InitializeComponent();
        }

        private async void frmTaxItem_Load(object sender, EventArgs e)
        {
            await beginEdit();
        }

        private async Task beginEdit()
        {
            if (currentObj == null)
            {
                _tax =await _fdm.GetNewTax();
            }
            else
            {
                // This is a reference cast, so edits made later through _tax change the caller's
                // object itself, even if persisting fails.
                _tax = (TaxVO)currentObj;
            }
            cbTaxKind.DataSourceEnum(typeof(TaxVO.TaxKinds));
            cbTaxKind.EditValue = _tax.TaxKind;
            // The null-conditional leaves the picker empty when the record has no account.
            stbAccountTax.Text = _tax.AccountTax?.Name;
            tbCode.Text = _tax.Code;
            tbNumber.Text = _tax.Number.ToString();
            tbPercentageTax.Text = _tax.PercentageTax.ToString();
            tbEnglishName.Text = _tax.EnglishName;
            tbLocalName.Text = _tax.LocalName;
            cbIsDefault.Checked = _tax.IsDefault;
            tbTaxCategory.Text = _tax.TaxCategory;
            tbNote.Text = _tax.Note;

            this.Text = "Tax :" + _tax.Name;
        }

        private async void tsTaxItem_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;

                case "btnSave":
                    await EndEdit();
                    break;

                case "btnDelete":

                    // With no loaded record the handler returns without deleting or closing.
                    if (_tax == null)
                        return;
                    msg = await _fdm.Delete(_tax);
                    this.Close();
                    break;

                case "btnPrint":
                    currentObj = _tax;

                    break;
            }
        }

        private async Task EndEdit()
        {
            try
            {
                // Unboxing a null EditValue or bad numeric text (for example "12a" in tbNumber)
                // throws, and the catch shows the error while the form stays open; any fields
                // assigned before that point are already changed on _tax.
                _tax.TaxKind = (TaxVO.TaxKinds)cbTaxKind.EditValue;
                _tax.Code = tbCode.Text;
                _tax.Number = Convert.ToInt32(tbNumber.Text);
                _tax.PercentageTax = Convert.ToDecimal(tbPercentageTax.Text);
                _tax.EnglishName = tbEnglishName.Text;
                _tax.LocalName = tbLocalName.Text;
                _tax.IsDefault = cbIsDefault.Checked;
                _tax.TaxCategory = tbTaxCategory.Text;
                _tax.Note = tbNote.Text;
                // Clearing the picker's text is the only way to remove the account; non-empty text
                // keeps whatever AccountTax was loaded or last picked.
                if (string.IsNullOrEmpty(stbAccountTax.Text))
                    _tax.AccountTax = null;
                msg = await _fdm.Persist(_tax);
                AppHelper.ShowMessage(this, msg);
                this.Close();
            }
            catch (Exception e)
            {
                AppHelper.ShowException(this, e);
            }
        }

        private void stbAccountTax_SelectClick(object sender, EventArgs e)
        {
            // The picked account goes straight onto the record, not into a control, so it applies
            // without waiting for Save.
            _tax.AccountTax = (sender as WinControls.WinButtonEdit).ShowEntitySelect<Data.VO.Accounts.AccountVO>();
        }
    }
}
