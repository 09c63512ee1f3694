/*
 * Edits a single customer or supplier record. ShowForm stores the id, parent and kind, then opens
 * the form; Load adds the card-reader toolbar item and calls BeginEdit. BeginEdit either loads or
 * creates the record and copies its fields into the controls. endEdit copies the controls back
 * before Persist hands the record to _fdm. The toolbar handler dispatches on item name to save,
 * delete, navigate, import from a card, print or message. Every path shares _custSupp: navigation
 * replaces it and rebinds, and setting it to null makes BeginEdit build a new record.
 */
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using Data.VO.Accounts;
using Data.VO.Commons;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using WinControls.DevExpressControls;

namespace AccountsProj.Accounts
{
    public partial class frmCustomerSimple : AppFormBase
    {
        private readonly FDM.Accounts.CustomerSupplierFDM _fdm = new();
        /// <summary>
        /// The record currently bound to the controls. When it is null, the next BeginEdit loads by
        /// _customerId or creates a new record.
        /// </summary>
        private CustomerSupplierVO _custSupp;
        /// <summary>
        /// Set by BeginEdit and read by Persist to decide whether to reset the form after a save.
        /// </summary>
        private bool isNew;
        private string msg = string.Empty;
        /// <summary>
        /// Guid.Empty means the form was opened for a new record. This id is only consulted while
        /// _custSupp is null.
        /// </summary>
        private Guid _customerId = Guid.Empty;
        /// <summary>
        /// _parent and _kind only seed new records created in BeginEdit.
        /// </summary>
        private CustomerSupplierVO _parent;
        private CustomerSupplierVO.Kinds _kind;

        public frmCustomerSimple()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The handler is async void, so its exceptions are shown here instead of reaching a
        /// caller.
        /// </summary>
        private async void frmCustomerSimple_Load(object sender, EventArgs e)
        {
            try
            {
                tsItems();
                await BeginEdit();
            }
            catch (Exception ex)
            {
                this.ShowException(ex);
            }
        }

        private void tsItems()
        {
            tsCustSupp.AddCardReader();
        }

        /// <summary>
        /// Items are matched by Name, and a name that matches no case does nothing. Exceptions are
        /// caught here because an async void handler cannot pass them back.
        /// </summary>
        private async void tsCustSupp_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;
                case "btnCardReader":
                    await importDataFromCard();
                    break;

                case "btnSave":
                    await Persist();
                    break;

                // The form closes only after a successful delete. On failure the record stays
                // loaded.
                case "btnDelete":
                    if (_custSupp == null)
                        return;
                    try
                    {
                        msg = await _fdm.Delete(_custSupp);
                        this.ShowMessage(msg);
                        this.Close();
                    }
                    catch (Exception ex)
                    {
                        this.ShowException(ex);
                    }
                    break;

                // Only assigns the record to the base form's currentObj.
                case "btnPrint":
                    currentObj = _custSupp;
                    break;

                // The result is not null-checked. A null result sends BeginEdit into its
                // load-by-id path, or its new-record path if the id is empty.
                case "btnFirst":
                    if (_custSupp == null)
                        return;
                    _custSupp = await _fdm.GetFirst(_custSupp.Kind);
                    await BeginEdit();
                    break;

                case "btnLast":
                    if (_custSupp == null)
                        return;
                    _custSupp = await _fdm.GetLast(_custSupp.Kind);
                    await BeginEdit();
                    break;

                // Navigation steps by Number within the current Kind. A null result means there is
                // no neighbour, so the shown record is kept.
                case "btnNext":
                    if (_custSupp == null)
                        return;
                    var next = await _fdm.GetNext(_custSupp.Number, _custSupp.Kind);
                    if (next == null)
                        return;
                    _custSupp = next;
                    await BeginEdit();
                    break;

                case "btnPrevious":
                    if (_custSupp == null)
                        return;
                    var previous = await _fdm.GetPrevious(_custSupp.Number, _custSupp.Kind);
                    if (previous == null)
                        return;
                    _custSupp = previous;
                    await BeginEdit();
                    break;

                // Uses CellPhone as last loaded or saved, not unsaved text in tbCellPhone.
                case "btnWhatsapp":
                    new AppServer.Commons.Messages.frmWhatsAppMessage().ShowWhatsAppForm(_custSupp.CellPhone, "", true);
                    break;
            }
            }
            catch (Exception ex)
            {
                this.ShowException(ex);
            }
        }

        private async Task BeginEdit()
        {
            try
            {
                // A stored id is loaded only once. After navigation _custSupp is non-null, so the
                // id is ignored.
                if (_customerId != Guid.Empty && _custSupp == null)
                    _custSupp = await _fdm.GetCustomerSupplierBy(_customerId);

                if (_custSupp == null)
                {
                    _custSupp = await _fdm.GetNewCustSupp(_parent, _kind);
                    _custSupp.Parent = _parent;
                    isNew = true;
                }
                else
                    isNew = false;

                this.tbLocalName.Text = _custSupp.LocalName;
                // With no parent the parent text is cleared, and endEdit
                // keeps Parent only while stbParent has text.
                if (_custSupp.Parent != null)
                    this.stbParent.Text = _custSupp.Parent.EnglishName;
                else
                    this.stbParent.Text = "";
                this.tbCellPhone.Text = _custSupp.CellPhone;
                this.tbEmail.Text = _custSupp.Email;
                this.tbTaxNumber.Text = _custSupp.TaxNumber;
                this.dtDateOfBirth.DateTime = _custSupp.DateOfBirth;

                this.stbDiscount.Text = _custSupp.Discount?.Name;
                // DiscountCardExpiryDate is nullable; when it has no value the control gets the
                // default date.
                this.dtDiscountCardExpiryDate.DateTime = _custSupp.DiscountCardExpiryDate.GetValueOrDefault();
                this.tbDiscountCardNumber.Text = _custSupp.DiscountCardNumber;

                this.tbWorkAdrees.Text = _custSupp.WorkAdrees;

                // An empty Id marks an unsaved record. Otherwise the title is Code, a tab, then
                // Name.
                if (_custSupp.Id == Guid.Empty)
                    this.Text = "New " + _custSupp.Kind.ToString();
                else
                    this.Text = _custSupp.Code + "\t:    " + _custSupp.Name;

                this.tbLocalName.Focus();
            }
            catch (Exception ex)
            {
                this.ShowException(ex);
            }
        }

        /// <summary>
        /// Parent and Discount are only ever cleared here, when their text is empty. Non-empty text
        /// keeps whatever object the record already holds.
        /// </summary>
        private void endEdit()
        {
            _custSupp.LocalName = this.tbLocalName.Text;
            if (this.stbParent.Text == "")
                _custSupp.Parent = null;
            _custSupp.TaxNumber = this.tbTaxNumber.Text;
            _custSupp.DateOfBirth = this.dtDateOfBirth.DateTime;
            _custSupp.CellPhone = this.tbCellPhone.Text;
            _custSupp.Email = this.tbEmail.Text;
            _custSupp.WorkAdrees = this.tbWorkAdrees.Text;

            if (string.IsNullOrEmpty(this.stbDiscount.Text))
                _custSupp.Discount = null;

            // The expiry date is always written back. A record loaded without one is therefore
            // saved with DateTime.MinValue from GetValueOrDefault.
            _custSupp.DiscountCardExpiryDate = this.dtDiscountCardExpiryDate.DateTime;
            _custSupp.DiscountCardNumber = this.tbDiscountCardNumber.Text;
        }

        private async Task Persist()
        {
            try
            {
                endEdit();
                msg = await _fdm.Persist(_custSupp, false);

                this.ShowMessage(msg);
                // After saving a new record, the form clears _custSupp and the shared AppHelper
                // id, so BeginEdit starts another blank record under the same _parent. A saved
                // existing record stays on screen as is.
                if (isNew)
                {
                    AppHelper.Obj = _custSupp.Parent;
                    _custSupp = null;
                    AppHelper.Id = Guid.Empty;
                    await BeginEdit();
                }
            }
            catch (Exception ex)
            {
                this.ShowException(ex);
            }
        }

        /// <summary>
        /// _fdm receives the current record (possibly null) and returns the one to display.
        /// BeginEdit then rebinds every control.
        /// </summary>
        private async Task importDataFromCard()
        {
            try
            {
                _custSupp = await _fdm.GetDataFromIdReader(_custSupp);
                await BeginEdit();
            }
            catch (Exception ex)
            {
                this.ShowException(ex);
            }
        }

        /// <summary>
        /// Fields must be set before OpenForm because Load reads them. Pass Guid.Empty to create a
        /// new record.
        /// </summary>
        public void ShowForm(Guid customerId, CustomerSupplierVO parent, CustomerSupplierVO.Kinds kind, bool isDialog = true)
        {
            _customerId = customerId;
            _parent = parent;
            _kind = kind;
            base.OpenForm(this, isDialog);
        }

        /// <summary>
        /// The selected discount goes straight onto the record, bypassing endEdit.
        /// </summary>
        private void stbDiscount_SelectClick(object sender, EventArgs e)
        {
            _custSupp.Discount = (sender as WinControls.WinButtonEdit).ShowEntitySelect<DiscountVO>(SearchKinds.Discount, default(Guid));
        }
    }
}
