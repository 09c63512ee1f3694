/*
 * Creates or edits the voucher that collects a cheque. ChequeOpen loads one cheque, the live
 * cheques of a voucher, or an existing collection voucher into _cheques and the grid, and keeps
 * that collection voucher in _collection. btnSave_Click either saves the edited date and note of
 * _collection or calls collect on the focused cheque. collect persists a balanced two-line
 * voucher, then marks the cheque Collected and links the voucher to it. SaveEventHandler fires
 * after a successful save so the opener can refresh.
 */
using System.Windows.Forms;
using AppServer.AppCode;
using AppServer.BaseForm;
using Business;
using Data.CommonMethods;
using Data.VO.Accounts;
using DevExpress.XtraGrid.Columns;
using FDM.Accounts;

namespace AccountsProj.Accounts.cheques;

/// <summary>
/// Collects a cheque: a ChequeCollection voucher moves its amount between the account the cheque
/// was held in (its voucher's opposite account) and the account of the cheque's bank, and the
/// cheque becomes Collected. Opened on a collection voucher it edits that voucher's date and note.
/// </summary>
public partial class frmChequeCollection : AppFormBase
{
    private VoucherFDM _fdm = new VoucherFDM();
    /// <summary>
    /// Null until a collection voucher is opened or created; while it is set, Save edits this
    /// voucher instead of collecting a cheque.
    /// </summary>
    private VoucherVO _collection;
    private IList<VoucherChequeVO> _cheques = new List<VoucherChequeVO>();

    public event EventHandler SaveEventHandler;

    public frmChequeCollection()
    {
        InitializeComponent();
        createGrid();
    }

    /// <summary>
    /// Shows the cheque to collect, or the cheques of a cheque voucher, or the collection voucher
    /// (with its cheque) when the voucher is one.
    /// </summary>
    public async void ChequeOpen(VoucherChequeVO cheque, VoucherVO voucher, bool isDialog)
    {
        try
        {
            dtCollectionDate.DateTime = DateTime.Today;
            if (cheque != null)
                _cheques = [await _fdm.GetChequeById(cheque.Id)];
            else if (voucher != null)
            {
                // Reloaded by id so the kind, cheque and cheques come from stored data rather than
                // from the caller's copy.
                voucher = await _fdm.GetVoucherById(voucher.Id);
                if (voucher.VoucherKind == VoucherVO.VoucherKinds.ChequeCollection)
                {
                    _collection = voucher;
                    _cheques = voucher.Cheque == null ? [] : [voucher.Cheque];
                    dtCollectionDate.DateTime = voucher.VoucherDate;
                    tbNote.Text = voucher.Note;
                }
                else
                    _cheques = voucher.VoucherCheques.Where(c => !c.IsDeleted).ToList();
            }
            gcCheques.DataSource = _cheques;
            gvCheques.RefreshData();
            Text = _collection == null ? "Cheque Collection" : $"Cheque Collection {_collection.Code}";
            OpenForm(this, isDialog);
        }
        catch (Exception ex)
        {
            AppHelper.ShowException(this, ex);
        }
    }

    private void createGrid()
    {
        int visibleIndex = 1;
        // Columns get visible positions 1, 2, 3 and so on in call order. A dotted path such as
        // Bank.Name binds to a nested property, while the column name drops the dots and becomes
        // BankName.
        void add(string field, string caption) => gvCheques.Columns.Add(new GridColumn
        {
            VisibleIndex = visibleIndex++,
            Name = field.Replace(".", ""),
            FieldName = field,
            Caption = caption,
        });
        add(nameof(VoucherChequeVO.ChequeNumber), HelperName.Number);
        add(nameof(VoucherChequeVO.ChequeDate), HelperName.DueDate);
        add("Bank.Name", "Bank");
        add(nameof(VoucherChequeVO.LocalAmount), HelperName.Amount);
        add(nameof(VoucherChequeVO.chequeStatus), HelperName.Status);
        add("VoucherMain.BeneficiaryName", HelperName.Beneficiary);
    }

    private async void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            string msg;
            if (_collection != null)
            {
                _collection.VoucherDate = dtCollectionDate.DateTime;
                _collection.Note = tbNote.Text;
                msg = await _fdm.Persist(_collection);
            }
            else
            {
                // Only the focused row is collected, so a voucher with several cheques needs one
                // save per cheque.
                if (gvCheques.RowCount == 0)
                    throw new Exception("There is no cheque to collect");
                msg = await collect((VoucherChequeVO)gvCheques.GetRow(gvCheques.FocusedRowHandle));
            }
            // Raised only after the save succeeds; any exception skips it and leaves the form
            // open.
            SaveEventHandler?.Invoke(this, EventArgs.Empty);
            AppHelper.ShowMessage(this, msg);
            Close();
        }
        catch (Exception ex)
        {
            AppHelper.ShowException(this, ex);
        }
    }

    private async Task<string> collect(VoucherChequeVO cheque)
    {
        // Reloaded so the Collected check sees the stored status, not the grid's copy.
        cheque = await _fdm.GetChequeById(cheque.Id);
        if (cheque.chequeStatus == VoucherChequeVO.ChequeStatuses.Collected)
            throw new InvalidOperationException($"Cheque {cheque.ChequeNumber} is already collected");
        var main = cheque.VoucherMain;
        // Both the bank's account and the opposite account of the cheque's voucher are required;
        // if either is missing, collection stops before anything is saved.
        var bankAccount = cheque.Bank?.Account ?? throw new BEException("Bank Account", BEException.MessageNumber.FieldIsRequired);
        var heldAccount = main.OppositeAccount ?? throw new BEException("Opposite Account", BEException.MessageNumber.FieldIsRequired);

        var voucher = await _fdm.GetNew(VoucherVO.VoucherKinds.ChequeCollection, main.VoucherProperty);
        voucher.VoucherType = VoucherVO.VoucherTypes.Cheque;
        voucher.VoucherDate = dtCollectionDate.DateTime;
        // Both sides are written out, so the voucher balances by itself.
        voucher.OppositeAccount = null;
        voucher.Currency = main.Currency;
        // A zero rate on the cheque's voucher is taken as 1, so the division below cannot be by
        // zero.
        voucher.CurrencyEquivalent = main.CurrencyEquivalent == 0 ? 1 : main.CurrencyEquivalent;
        voucher.Beneficiary = main.Beneficiary;
        voucher.BeneficiaryName = main.BeneficiaryName;
        voucher.Branch = main.Branch;
        voucher.Cheque = cheque;
        voucher.Note = string.IsNullOrWhiteSpace(tbNote.Text) ? $"Cheque {cheque.ChequeNumber} collection, voucher {main.Code}" : tbNote.Text;

        // A received cheque goes from the holding account into the bank; a paid one leaves the bank.
        bool received = main.VoucherKind != VoucherVO.VoucherKinds.Payment && main.VoucherType != VoucherVO.VoucherTypes.Debit;
        // Example: LocalAmount 1500 at rate 1.5 gives 1000 on each line, rounded to six places,
        // and equal debit and credit keep the voucher balanced. A main voucher of Payment kind or
        // Debit type counts as paid and credits the bank. Any other main voucher counts as
        // received and debits the bank.
        decimal amount = Math.Round(cheque.LocalAmount / voucher.CurrencyEquivalent, 6);
        voucher.VoucherItems.Add(new VoucherItemVO { Account = received ? bankAccount : heldAccount, InputDebit = amount, Note = voucher.Note });
        voucher.VoucherItems.Add(new VoucherItemVO { Account = received ? heldAccount : bankAccount, InputCredit = amount, Note = voucher.Note });

        // The voucher is saved first, so the cheque is marked Collected and linked to it only
        // after that save succeeds.
        string msg = await _fdm.Persist(voucher);
        cheque.chequeStatus = VoucherChequeVO.ChequeStatuses.Collected;
        cheque.AmountPaid = cheque.LocalAmount;
        cheque.Vouchers.Add(voucher);
        await _fdm.Persist(cheque, null);
        _collection = voucher;
        return msg;
    }
}
