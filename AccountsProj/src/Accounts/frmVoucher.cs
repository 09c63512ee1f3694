/*
 * Loads a voucher's property settings and related lookup lists, fills the header controls and item
 * grid from a saved or new voucher, and writes the controls back into the voucher in endEdit.
 * voucherObjectLoad must run before BeginEdit: it settles _voucherProperty and voucherObjectList,
 * and BeginEdit reads the currency list from that list. BeginEdit loads or creates the voucher,
 * offers the allowed voucher types, and fills a new voucher's first row from context fields such
 * as _installment, _lease, _invoice, _costCenter and _customerSupplier. It then refreshes the
 * grids, status bar and links, and checks the hold state last. The instance fields _voucher,
 * _voucherProperty and _Kind are shared by every step.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using AppServer;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using Data;
using Data.CommonMethods;
using Data.DAO.Commons;
using Data.VO.Accounts;
using Data.VO.Accounts.Representative;
using Data.VO.Commons;
using Data.VO.School;
using Data.VO.RealEstate;
using Data.VO.Store;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using WinControls;
using WinControls.DevExpressControls;
using static WinControls.EnumHelper;
using static Data.CommonMethods.HelperName;
using GridView = DevExpress.XtraGrid.Views.Grid.GridView;

namespace AccountsProj.Accounts
{
    public partial class frmVoucher : AppFormBase
    {
        /// <summary>
        /// Every fetch in this form goes through this object: the property, the object list, the
        /// voucher, the allowed types and the hold request.
        /// </summary>
        private readonly FDM.Accounts.VoucherFDM _fdm = new FDM.Accounts.VoucherFDM();
        VoucherVO _voucher;
        private Guid _voucherId;
        private VoucherPropertiesVO _voucherProperty;
        /// <summary>
        /// A caller can assign the property before loading, and voucherObjectLoad then keeps it
        /// instead of fetching one.
        /// </summary>
        public VoucherPropertiesVO VoucherProperty { get => _voucherProperty; set => _voucherProperty = value; }
        /// <summary>
        /// Holds the types allowed by the current property; when it is empty, cbType lists every
        /// VoucherTypes value.
        /// </summary>
        private IList<VoucherVO.VoucherTypes> _voucherPropertyTypes;
        /// <summary>
        /// endEdit copies this account and _discountAccountCurrent into the voucher, replacing
        /// whatever the voucher held before.
        /// </summary>
        AccountVO _oppositeAccountCurrent;
        AccountVO _discountAccountCurrent;
        private bool _loadFormForControlsOnly;
        public SetDelegate SetDelegateSave;
        /// <summary>
        /// Chooses which amount column the grid shows, and the default property when no voucher id
        /// is known.
        /// </summary>
        VoucherVO.VoucherKinds _Kind;
        string msg = "";
        /// <summary>
        /// BeginEdit reads the fields from here through _customerSupplier only for a voucher with
        /// an empty Id, to prefill its first row.
        /// </summary>
        LeaseVO _lease;
        EnrollmentManagementVO _enrollment;
        InvoiceVO _invoice;
        CostCenterVO _costCenter;
        AccountVO _accountCustomer;
        CustomerSupplierVO _customerSupplier;
        /// <summary>
        /// Static, so every instance of the form shares it; voucherObjectLoad sets it to null each
        /// time it runs.
        /// </summary>
        public static VoucherVO Voucher;
        /// <summary>
        /// BeginEdit copies the reference and the note into the first row when the lease, invoice
        /// or cost-centre prefill applies.
        /// </summary>
        private string _voucherReference;
        private string _voucherNote;
        ucLinks _links = new ucLinks();
        /// <summary>
        /// BeginEdit copies this flag into the voucher only when it is true, so a false value never
        /// overwrites the voucher's own setting.
        /// </summary>
        bool _isCascadeSave;
        bool _isLocked;
        bool _sKipcbType;
        bool isNew;
        bool _closeAfterSaving;
        IList<InvoiceVoucherVO> _invoiceVouchers;
        /// <summary>
        /// When positive, refreshGrid writes it into the first row's credit or debit, depending on
        /// _Kind.
        /// </summary>
        decimal _amountLeft;
        RepresentativeVO _representative;
        InstallmentVO _installment;
        private bool IsEnterKeyPressed = false;
        /// <summary>
        /// Filled by voucherObjectLoad; BeginEdit casts entry 1 to the currency list.
        /// </summary>
        ArrayList voucherObjectList;
        frmVoucherCheque formVoucherCheque;
        InvoiceVoucherVO invoiceVoucher;

        private System.ComponentModel.IContainer components;
        private WinToolStripItm tsVoucher;
        private WinTextBox tbNote;
        private WinTextBox tbDocument;
        private WinTextBox tbCurrencyEquivalent;
        private WinTextBox tbSpecialNumber;
        private WinTextBox tbBookNumber;
        private WinTextBox tbCode;
        private StatusStrip ssVoucher;
        private ToolStripStatusLabel slCreatedDate;
        private ToolStripStatusLabel slItemsNumber;
        private ToolStripStatusLabel slPost;
        private ToolStripStatusLabel slUser;
        private ToolStripStatusLabel slVoucherNumber;
        private GridControl gcVoucher;
        private GridView gvVoucher;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tabPageGid;
        private DevExpress.XtraTab.XtraTabPage tabPageLinks;
        private DevExpress.XtraTab.XtraTabPage tabInvoices;
        private GridControl gcInvoiceVoucher;
        private GridView gvInvoiceVoucher;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraEditors.PanelControl panelMainVoucher;
        private DevExpress.XtraEditors.PanelControl panelFooterAccounts;
        private DevExpress.XtraEditors.PanelControl panelCheque;
        public DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraTab.XtraTabPage tabPaymentDetails;
        private GridControl gcPaymentDetails;
        private GridView gvPaymentDetails;
        private WinButtonEdit stbBranch;
        private WinButtonEdit stbBeneficiary;
        private WinButtonEdit stbRepresentative;
        private WinButtonEdit stbFollowUp;
        private WinButtonEdit stbOpposite;
        private WinButtonEdit stbDiscountAcc;
        private DevDateEdit dtVoucherDate;
        private WinLookUpEdit cbType;
        private WinLookUpEdit cbCurrency;
        private DevExpress.XtraEditors.SimpleButton btnDeleteInvoice;

        public frmVoucher()
        {
            InitializeComponent();
            IsAsyncLoadPending = true;
        }

        private async Task voucherObjectLoad()
        {
            // An assigned property takes priority. Otherwise a known voucher id fetches its own
            // property, and with no id the default property for _Kind is used.
            if (_voucherProperty == null && _voucherId != Guid.Empty)
            {
                _voucherProperty = await _fdm.GetVoucherPropertyBy(_voucherId);
            }
            else if (_voucherProperty == null)
            {
                _voucherProperty = await _fdm.GetVoucherPropertyDefault(_Kind);
            }
            // The form's Tag carries the property id as text.
            Tag = _voucherProperty.Id.ToString();

            voucherObjectList = await _fdm.GetObjectList(_voucherProperty, _Kind, _voucherId);

            Voucher = null;
            FormID = _voucherProperty.VoucherKind.GetVoucherName();
            IgnoreLayoutDesign = _voucherProperty.IgnoreLayoutDesign;
            // The saved header size is applied only when layout design is in use and HeaderWidth
            // is above 1.
            if (!_voucherProperty.IgnoreLayoutDesign && _voucherProperty.HeaderWidth > 1)
            {
                // The tab control takes up the height the header gives away. For example, a 200
                // high panel with HeaderHeight 150 makes the tabs 50 taller; they are then moved
                // up to start at the panel's new bottom.
                xtraTabControl1.Height += (panelControl1.Height - _voucherProperty.HeaderHeight);
                panelControl1.Width = _voucherProperty.HeaderWidth;
                panelControl1.Height = _voucherProperty.HeaderHeight;
                xtraTabControl1.Top = panelControl1.Bottom;
                // A saved width from 2 to 19 applies the size but then hides the header panel
                // entirely.
                if (panelControl1.Width < 20)
                {
                    panelControl1.Visible = false;
                }
            }
        }


        private async Task tabControlVoucherInitialize()
        {
            // Right-to-left sessions get localized tab captions; otherwise the designer captions
            // stay.
            if (AppHelper.RightToLeft)
            {
                tabPageGid.Text = "السند";
                tabPageLinks.Text = "ملفات";
                tabInvoices.Text = $"{Invoices}";
                tabPaymentDetails.Text = $"{Payments}";
            }

            // The post button is shown only when the current user has the frmVoucherPost tab
            // status on frmPost.
            tsVoucher.Items["btnPost"].Visible = await _fdm.GetUserFormTabStatus("frmPost", AppHelper.CurrentUser.Id, "frmVoucherPost");

            // Transaction-lock items are added to the tool strip, keyed by the voucher kind's
            // text.
            await tsVoucher.AddToolStripTransactionsLock(Convert.ToString(_Kind));
        }

        /// <summary>
        /// This is async void, so callers such as BeginEdit go on without waiting for the link grid
        /// to refresh.
        /// </summary>
        private async void loadLinks()
        {
            // The control is added only once. On that first call the grid refreshes before OwnerId
            // is set, and refreshes again below with the voucher's id.
            if (!tabPageLinks.Controls.Contains(_links))
            {
                _links.Dock = DockStyle.Fill;
                tabPageLinks.Controls.Add(_links);
                await _links.refresgLinksGrid();
            }

            _links.OwnerId = _voucher.Id;
            await _links.refresgLinksGrid();
        }

        private async Task voucherNew()
        {
            // Clears the global object and the voucher id so that BeginEdit treats the new
            // VoucherVO as unsaved.
            AppHelper.Obj = null;
            _voucherId = Guid.Empty;
            _voucher = new VoucherVO();
            _isNew = isNew = true;
            // _voucher is already non-null here, so the nested BeginEdit skips its own
            // load-or-create branch.
            await BeginEdit();
        }

        private async Task voucherPrint()
        {
            // Cheques are cleared before the report data is prepared.
            clearCheques();

            if (_voucher.Lease != null)
            {
                // The lease is unproxied so the report gets a plain object rather than a lazy
                // proxy.
                _voucher.Lease = _voucher.Lease.Unproxy();
            }

            ReportMode = _voucher.VoucherKind.ToString();

            // The voucher's cheques are attached to the first row only when there is at least one
            // row and at least one cheque, so the report can reach them through the items.
            if (_voucher.VoucherItems.Count > 0 && _voucher.VoucherCheques != null && _voucher.VoucherCheques.Count > 0)
            {
                _voucher.VoucherItems[0].VoucherCheques = _voucher.VoucherCheques;
            }

            await _fdm.GetMaintenanceJob(_voucher);
            
            // The printed rows are only those that have an account; rows without one, such as the
            // blank new row, are left out.
            currentObj = _voucher.VoucherItems.Where(o => o.Account != null).ToList();
        }

        private bool endEdit()
        {
            try
            {
                // Closing the editor and committing the row puts a pending cell edit into the data
                // source before the list is read back.
                gvVoucher.CloseEditor();
                gvVoucher.UpdateCurrentRow();
                // The grid's DataSource is the same list that refreshGrid bound, so the cast
                // returns the edited item list.
                _voucher.VoucherItems = (IList<VoucherItemVO>)gvVoucher.DataSource;

                _voucher.DiscountAccount = _discountAccountCurrent;
                _voucher.OppositeAccount = _oppositeAccountCurrent;

                _voucher.BookNumber = tbBookNumber.Text;
                // Convert.ToInt32 and Convert.ToDecimal throw on text that is not a number. The
                // catch then reports the error and returns false, but fields already assigned stay
                // changed. For example, a code of "12a" fails after BookNumber has been written.
                _voucher.Code = Convert.ToInt32(tbCode.Text);
                _voucher.Currency = (CurrencyVO)cbCurrency.GetSelectedEntity;
                _voucher.CurrencyEquivalent = Convert.ToDecimal(tbCurrencyEquivalent.Text);
                _voucher.Document = tbDocument.Text;
                _voucher.Note = tbNote.Text;
                _voucher.SpecialNumber = tbSpecialNumber.Text;
                _voucher.VoucherDate = Convert.ToDateTime(dtVoucherDate.DateTime);
                _voucher.VoucherKind = _Kind;
                _voucher.VoucherType = (VoucherVO.VoucherTypes)cbType.EditValue;
                // Empty beneficiary text clears the linked entity, while BeneficiaryName below
                // still takes the text, which is empty in that case.
                if (string.IsNullOrEmpty(stbBeneficiary.Text))
                {
                    _voucher.Beneficiary = null;
                }

                // Empty representative text likewise unlinks the representative entity.
                if (string.IsNullOrEmpty(stbRepresentative.Text))
                {
                    _voucher.Representative = null;
                }

                _voucher.BeneficiaryName = stbBeneficiary.Text;


                // Invoice rows are finalized first, and cheque data is cleared after them.
                endEditInvoiceVoucherGrid();
                clearCheques();

                return true;
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
                return false;
            }
        }


        private async Task BeginEdit()
        {
            // A voucher that is already set is kept. A known id loads the saved voucher, and with
            // neither a voucher nor an id a new one is created.
            if (_voucher == null && _voucherId != Guid.Empty)
            {
                _voucher = await _fdm.GetVoucherBy(_voucherId);
            }
            else if (_voucher == null)
            {
                await voucherNew();
            }

            await voucherProperty();
            // This depends on voucherObjectLoad having filled voucherObjectList, with currencies
            // at index 1.
            cbCurrency.DataSourceIList<CurrencyVO>((IList<CurrencyVO>)voucherObjectList[1]);
            stbBranch.Clear();
            stbFollowUp.Clear();

            // Runs before cbType.EditValue is set, so the value is chosen from the allowed types.
            await loadVoucherTypes();

            // An empty Id means an unsaved voucher: defaults come from the property and the
            // caller's context.
            if (_voucher.Id == Guid.Empty)
            {
                if (_enrollment != null)
                {
                    _voucher.EnrollmentManagement = _enrollment;
                }

                // The installment and the voucher are linked both ways, and a new row carries the
                // installment amount. For example, 500 on a قبض voucher becomes InputCredit 500;
                // any other kind uses InputDebit. Inserting the row at 0 makes it the row that the
                // later prefills change.
                if (_installment != null && _voucher.Installment == null)
                {
                    _installment.Voucher = _voucher;
                    _voucher.Installment = _installment;

                    VoucherItemVO voucherFirstItem = new VoucherItemVO();
                    if (_voucher.VoucherKind == VoucherVO.VoucherKinds.قبض)
                    {
                        voucherFirstItem.InputCredit = _installment.Amount;
                    }
                    else
                    {
                        voucherFirstItem.InputDebit = _installment.Amount;
                    }

                    _voucher.VoucherItems.Insert(0, voucherFirstItem);
                }

                // Currency, exchange rate, book number and branch come from the property for a new
                // voucher.
                cbCurrency.EditValue = _voucher.VoucherProperty.Currency.Id;
                tbCurrencyEquivalent.Text = _voucher.VoucherProperty.Currency.Price.ToString();
                tbBookNumber.Text = _voucher.VoucherProperty.BookNumber;
                _voucher.Branch = _voucher.VoucherProperty.Branch;
                tbDocument.Text = _voucher.Document;
                _voucher.Representative = _representative;
                cbType.Enabled = true;

                // A globally selected account goes into the first row, but only if a row exists.
                if (AppHelper.Account != null && _voucher.VoucherItems.Count > 0)
                {
                    _voucher.VoucherItems[0].Account = AppHelper.Account;
                }

                CloseVoucherChequeDialog();
                Text += " - New";
            }
            else
            {
                // Exception to the rule above: a saved voucher keeps its own currency rather than
                // the property's.
                cbCurrency.EditValue = _voucher.Currency.Id;
                try
                {
                    // If the saved type is not allowed by the property, the error is shown and
                    // cbType falls back to every type, so the saved type can still be selected.
                    _fdm.CheckVoucherTypesByProperty(_voucherPropertyTypes, _voucher.VoucherType, _voucher.VoucherTypeDescription);
                }
                catch (Exception ex)
                {
                    AppHelper.ShowException(this, ex);
                    cbType.DataSourceEnum(typeof(VoucherVO.VoucherTypes));
                }

                cbType.EditValue = _voucher.VoucherType;

                // A cheque voucher opens the cheque dialog when it is loaded.
                if (_voucher.VoucherType == VoucherVO.VoucherTypes.Cheque) OpenVoucherChequeDialog();
                tbBookNumber.Text = _voucher.BookNumber;
                tbCurrencyEquivalent.Text = _voucher.CurrencyEquivalent.ToString();
                tbDocument.Text = _voucher.Document;
                if (_voucher.VoucherFollowups.Count > 0)
                {
                    // The follow-up box shows the status of the last entry in the list.
                    stbFollowUp.Text = _voucher.VoucherFollowups[_voucher.VoucherFollowups.Count - 1].Status.GetDescriptionResource();
                }

                Text += $" - {_voucher.Code}";
            }

            tbCode.Text = _voucher.Code.ToString();
            tbNote.Text = _voucher.Note;
            tbSpecialNumber.Text = _voucher.SpecialNumber;
            dtVoucherDate.DateTime = _voucher.VoucherDate;
            if (_voucher.Branch != null) stbBranch.Text = _voucher.Branch.Name;
            // The exchange-rate box is disabled for the basic currency.
            if (_voucher.Currency.Type == CurrencyVO.Types.BasicCurrency) tbCurrencyEquivalent.Enabled = false;

            // From here on VoucherItems is never null, so the grid and status bar can count and
            // bind it.
            if (_voucher.VoucherItems == null) _voucher.VoucherItems = new List<VoucherItemVO>();

            // The representative is unproxied before its code and name are read for display.
            _voucher.Representative = await _voucher.Representative.UnproxyAsync();
            stbRepresentative.Text = _voucher.Representative != null ? _voucher.Representative.Code + " : " + _voucher.Representative.Name : "";
            if (_voucher.OppositeAccount != null)
            {
                stbOpposite.Text = _voucher.OppositeAccount.Code + " : " + _voucher.OppositeAccount.Name;
            }

            if (_voucher.DiscountAccount != null)
            {
                stbDiscountAcc.Text = _voucher.DiscountAccount.Code + " : " + _voucher.DiscountAccount.Name;
            }

            bindBeneficiary();

            // The grid is bound before gridViewAddNewRow runs, and before the prefill below writes
            // into VoucherItems[0].
            refreshGrid();
            await refreshInvoiceVoucherGrid();

            postButtonName();

            setStatusBar();

            gridViewAddNewRow();

            loadLinks();

            if (_isCascadeSave)
            {
                _voucher.IsCascadeSave = _isCascadeSave;
            }

            // The prefill applies to an unsaved voucher with a lease while the voucher has none,
            // or with an invoice, or with a cost centre. In the invoice and cost-centre cases
            // Lease is still set from _lease, which may be null. VoucherItems must hold at least
            // one row here.
            if ((_voucher.Id == Guid.Empty && _voucher.Lease == null && _lease != null) || (_voucher.Id == Guid.Empty && _invoice != null)
                || (_voucher.Id == Guid.Empty && _costCenter != null))
            {
                _voucher.Lease = _lease;
                _voucher.VoucherItems[0].Account = _accountCustomer;
                _voucher.VoucherItems[0].CustomerSupplier = _customerSupplier;
                _voucher.VoucherItems[0].CostCenter = _costCenter;
                _voucher.VoucherItems[0].Reference = _voucherReference;
                _voucher.VoucherItems[0].Note = _voucherNote;
                _voucher.Note = _voucherNote;

               if (_invoice != null)
                {
                    await addInvoiceVoucher();
                }
            }
            else if (_voucher.Id == Guid.Empty && _customerSupplier != null)
            {
                _voucher.VoucherItems[0].Account = _accountCustomer;
                _voucher.VoucherItems[0].CustomerSupplier = _customerSupplier;
            }

            setFirstVoucherFollowups();


            // A list of invoice vouchers without a single invoice is added here; the
            // single-invoice case was handled inside the prefill above.
            if (_invoiceVouchers != null && _invoice == null)
            {
                await addInvoiceVoucher();
            }

            // The hold check runs after everything else, so its read-only state is the one that
            // remains.
            await checkVoucherOnHold();

            await gvPaymentDetailsRefresh();
        }

        private async Task loadVoucherTypes()
        {
            _voucherPropertyTypes = await _fdm.getVoucherTypes(_voucherProperty.Id);

            if (_voucherPropertyTypes.Count > 0)
            {
                // The allowed types are copied into an ArrayList so ToBindingList can turn them
                // into display and value pairs for cbType.
                ArrayList voucherTypess = new ArrayList();
                for (int i = 0; i < _voucherPropertyTypes.Count; i++)
                {
                    voucherTypess.Add(_voucherPropertyTypes[i]);
                }

                List<EnumerationValue> lstEnum = voucherTypess.ToBindingList<VoucherVO.VoucherTypes>();
                List<EnumKeyValue> lstEnumKeyValue = new List<EnumKeyValue>();
                foreach (EnumerationValue enumValue in lstEnum)
                {
                    lstEnumKeyValue.Add(new EnumKeyValue(enumValue.DisplayMember, enumValue.ValueMember));
                }

                cbType.DataSourceEnumKeyValue(lstEnumKeyValue);
                // When the property allows exactly one type and it is not Cash, the cheque form is
                // refreshed with the voucher, passed by ref so it can replace _voucher.
                if (_voucherPropertyTypes.Count == 1 && _voucherPropertyTypes[0] != VoucherVO.VoucherTypes.Cash)
                {
                    formVoucherCheque.RefreshData(ref _voucher);
                }
            }
            else
            {
                // With no allowed types set on the property, every VoucherTypes value is offered.
                cbType.DataSourceEnum(typeof(VoucherVO.VoucherTypes));
            }
        }

        private async Task checkVoucherOnHold()
        {
            // Everything is made editable first, and the checks below only take rights away.
            tsVoucher.Items["btnSave"].Enabled = true;
            tsVoucher.Items["btnDelete"].Enabled = true;
            tsVoucher.EnablePrinting(_voucher.VoucherProperty.PrintAfterSaveOnly, _voucher.Id);

            tsVoucher.Items["btnPost"].Enabled = true;
            gvVoucher.OptionsBehavior.Editable = true;

            // For a saved voucher that is not on hold, a hold is requested and its message kept in
            // msg. If the request fails, the error is shown and the form stays editable.
            if (_voucher.Id != Guid.Empty && !_voucher.IsOnHold)
            {
                try
                {
                    msg = await _fdm.SetObjectOnHold(_voucher);
                }
                catch (Exception ex)
                {
                    AppHelper.ShowException(this, ex);
                }
            }

            else if (_voucher.Id != Guid.Empty && _voucher.UserHolding.Id != AppHelper.CurrentUser.Id)
            {
                // A voucher held by another user becomes read-only, and the form title is replaced
                // with the hold message. The holder's own session keeps editing.
                AppHelper.ShowMessage(this, @"this Voucher is On Hold by : " + _voucher.UserHolding.Name + @" , Please wait till the Voucher get released");
                setReadOnlyVoucher();
                Text = @"this Voucher is On Hold by : " + _voucher.UserHolding.Name + @" , Please wait till the Voucher get released";
            }

            // Deleted vouchers, and saved vouchers that are locked, are always read-only, whatever
            // the hold outcome.
            if (_voucher.IsDeleted || (_voucher.IsLocked && _voucher.Id != Guid.Empty))
            {
                setReadOnlyVoucher();
            }
        }

        /// <summary>
        /// The default false turns off saving, deleting, posting and grid editing; passing true
        /// turns the same four back on.
        /// </summary>
        private void setReadOnlyVoucher(bool isEnabled = false)
        {
            tsVoucher.Items["btnSave"].Enabled = isEnabled;
            tsVoucher.Items["btnDelete"].Enabled = isEnabled;
            tsVoucher.Items["btnPost"].Enabled = isEnabled;
            gvVoucher.OptionsBehavior.Editable = isEnabled;
        }

        private void refreshGrid()
        {
            // Only قبض and صرف switch the amount columns; any other kind keeps the current
            // visibility and ignores _amountLeft.
            if (_Kind == VoucherVO.VoucherKinds.قبض)
            {
                gvVoucher.Columns["InputDebit"].Visible = false;
                gvVoucher.Columns["InputCredit"].Visible = true;
                if (_amountLeft > 0) _voucher.VoucherItems[0].InputCredit = _amountLeft;
            }
            else if (_Kind == VoucherVO.VoucherKinds.صرف)
            {
                gvVoucher.Columns["InputDebit"].Visible = true;
                gvVoucher.Columns["InputCredit"].Visible = false;

                // For example, an _amountLeft of 250 on a صرف voucher sets the first row's
                // InputDebit to 250. A positive amount needs at least one row.
                if (_amountLeft > 0) _voucher.VoucherItems[0].InputDebit = _amountLeft;
            }

            Name = _voucher.VoucherKind.GetVoucherName();
            // endEdit reads this same list back through gvVoucher.DataSource.
            gcVoucher.DataSource = _voucher.VoucherItems;
        }

        private void setStatusBar()
        {
            // An unsaved voucher shows empty status labels.
            if (_voucher.Id == Guid.Empty)
            {
                slCreatedDate.Text = "";
                slItemsNumber.Text = "";
                slPost.Text = "";
                slUser.Text = "";
                slVoucherNumber.Text = "";
            }
            else
            {
                if (_voucher.VoucherItems != null && _voucher.VoucherItems.Count > 0)
                {
                    // The Tag keeps the movement number from the credit link, or from the debit
                    // link when the credit link is absent (none before posting), for the labels below.
                    slVoucherNumber.Tag = _voucher.VoucherItems[0].TeacherCredit != null
                        ? _voucher.VoucherItems[0].TeacherCredit.MovementNumber.ToString()
                        : _voucher.VoucherItems[0].TeacherDebit?.MovementNumber.ToString();
                }

                // Only No and Yes get captions, so RightToLeft.Inherit leaves the text labels
                // unchanged.
                if (RightToLeft == RightToLeft.No)
                {
                    slCreatedDate.Text = "|Created Date : " + _voucher.CreatedDate.ToShortDateString();
                    slItemsNumber.Text = "|Voucher Rows : " + _voucher.VoucherItems.Count;

                    if (_voucher.IsDeleted)
                    {
                        slPost.Text = "Status : Deleted ";
                    }
                    else
                    {
                        slPost.Text = "|Status : " + (_voucher.IsPost ? "Posted" : "Unposted");
                    }

                    slUser.Text = "|User Edited : " + _voucher.UserEdited?.Name;
                    slVoucherNumber.Text = "|GV Number : " + slVoucherNumber.Tag;
                }
                else if (RightToLeft == RightToLeft.Yes)
                {
                    slCreatedDate.Text = "|انشاء السند : " + _voucher.CreatedDate.ToShortDateString();
                    slItemsNumber.Text = "|عدد الاسطر : " + _voucher.VoucherItems.Count;

                    if (_voucher.IsDeleted)
                    {
                        slPost.Text = "|الحالة : محذوف";
                    }
                    else
                    {
                        slPost.Text = "|الحالة : " + (_voucher.IsPost ? "مرحل" : "غير مرحل");
                    }

                    slUser.Text = "|اخر تعديل : " + _voucher.UserEdited?.Name;
                    slVoucherNumber.Text = "|رقم اليومية : " + slVoucherNumber.Tag;
                }

                // Traced case by case: unposted and not deleted is pink; posted, deleted or not,
                // is green; unposted and deleted is red.
                if (!_voucher.IsPost && !_voucher.IsDeleted)
                {
                    slPost.BackColor = Color.LightPink;
                }
                else if (_voucher.IsPost || !_voucher.IsDeleted)
                {
                    slPost.BackColor = Color.YellowGreen;
                }
                else if (_voucher.IsDeleted)
                {
                    slPost.BackColor = Color.Red;
                }
            }
        }

        private void postButtonName()
        {
            // The caption offers the opposite of the current state, and a right-to-left layout
            // replaces the English text.
            if (_voucher.IsPost)
            {
                tsVoucher.Items["btnPost"].Text = @"UnPost";
                if (RightToLeft == RightToLeft.Yes)
                {
                    tsVoucher.Items["btnPost"].Text = @" فك ترحيل";
                }
            }
            else if (!_voucher.IsPost)
            {
                tsVoucher.Items["btnPost"].Text = @"Post";
                if (RightToLeft == RightToLeft.Yes)
                {
                    tsVoucher.Items["btnPost"].Text = @"ترحيل";
                }
            }
        }
    }
}
