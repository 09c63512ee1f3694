/*
 * Handles the invoice-payment side of a voucher form: editing invoice voucher rows, recomputing
 * each row's amount left, building the first voucher row's note, deleting an invoice payment, and
 * opening the form with its context. Grid edits go through gvInvoiceVoucher_CellValueChanged into
 * endEditInvoiceVoucherGrid, which copies the grid's bound lists back into the shared _voucher
 * object that the rest of the form reads. VoucherShowDialog has to run first: it stores the
 * caller's context in fields, sets isNew, then calls OpenForm. Selecting a beneficiary,
 * representative or opposite account writes into _voucher and shows the choice in its text box.
 */
using AppServer.Accounting;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using Data.VO.Accounts;
using Data.VO.Accounts.Representative;
using Data.VO.Commons;
using Data.VO.RealEstate;
using Data.VO.School;
using Data.VO.Store;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSplashScreen;

using DevExpress.XtraTab;
using FDM.Accounts;
using FDM.Commons;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using WinControls;
using AccountsProj.Common;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;

namespace AccountsProj.Accounts
{
    public partial class frmVoucher : AppFormBase
    {
        public event EventHandler SaveEventHandler;
        /// <summary>
        /// Commits the pending cell edit, then makes _voucher.InvoiceVouchers the same list the
        /// grid is bound to and attaches the payment-details list to an invoice voucher.
        /// CloseEditor and UpdateCurrentRow must run before the list is read; otherwise the value
        /// being typed is not in it yet.
        /// </summary>
        private void endEditInvoiceVoucherGrid()
        {
            gvInvoiceVoucher.CloseEditor();
            gvInvoiceVoucher.UpdateCurrentRow();
            // A direct cast, so a DataSource of any other type throws InvalidCastException here.
            _voucher.InvoiceVouchers = (IList<InvoiceVoucherVO>)gcInvoiceVoucher.DataSource;
            var payments = (IList<InvoiceItemVoucherVO>)gcPaymentDetails.DataSource;
            if (payments != null && payments.Count > 0)
            {
                // When the first payment row has no Id yet, meaning it is unsaved, the whole
                // payments list goes to the first invoice voucher. Otherwise it goes to the first
                // row whose invoice matches row 0's invoice.
                if (payments[0].Id == Guid.Empty)
                    _voucher.InvoiceVouchers[0].InvoiceItemVouchers = payments;
                else
                {
                    // FirstOrDefault takes the first invoice voucher with that invoice Id, so
                    // several rows for the same invoice are allowed here.
                    var existingInvoiceVoucher = _voucher.InvoiceVouchers.FirstOrDefault(o => o.Invoice.Id == _voucher.InvoiceVouchers[0].Invoice.Id);
                    if (existingInvoiceVoucher != null)
                    {
                        // The matching row is removed and inserted back at the same position, so
                        // InvoiceVouchers[0] still refers to the same invoice afterwards.
                        int existingIndex = _voucher.InvoiceVouchers.IndexOf(existingInvoiceVoucher);
                        _voucher.InvoiceVouchers.Remove(existingInvoiceVoucher);
                        existingInvoiceVoucher.InvoiceItemVouchers = payments;
                        _voucher.InvoiceVouchers.Insert(existingIndex, existingInvoiceVoucher);
                    }
                }
            }
            // Redraws the grid so that the reassigned lists and amounts are shown.
            gvInvoiceVoucher.RefreshData();
        }
        /// <summary>
        /// Dispatches on the column's Name, not its field name. The method is async void, so an
        /// exception from an awaited note call is raised on the UI synchronization context.
        /// </summary>
        private async void gvInvoiceVoucher_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {

            string columnName = e.Column.Name;
            switch (columnName)
            {
                case "AmountPaid":
                    var invoiceVoucher = ((InvoiceVoucherVO)gvInvoiceVoucher.GetRow(gvInvoiceVoucher.FocusedRowHandle));
                    // AmountLeft is the invoice's net total minus the AmountPaid of every row for
                    // that invoice, this row included. Example: net 1000 with two rows paying 300
                    // and 200 gives 500. The focused row is itself in the list, so FirstOrDefault
                    // finds a match.
                    invoiceVoucher.AmountLeft = ((IList<InvoiceVoucherVO>)gcInvoiceVoucher.DataSource).Where(o => o.Invoice.Id == invoiceVoucher.Invoice.Id).FirstOrDefault().Invoice.InvoiceTotalNet - ((IList<InvoiceVoucherVO>)gcInvoiceVoucher.DataSource).Where(o => o.Invoice.Id == invoiceVoucher.Invoice.Id).Sum(o => o.AmountPaid);
                    endEditInvoiceVoucherGrid();
                    break;
                case "PayAmountLeft":
                    var paidInvoiceVoucher = ((InvoiceVoucherVO)gvInvoiceVoucher.GetRow(gvInvoiceVoucher.FocusedRowHandle));
                    // Only row 0 of the voucher grid gets a note. If its note is empty and this
                    // row pays something, the note is built from this invoice voucher alone. If
                    // the note already has text, it is rebuilt from every row that has
                    // PayAmountLeft checked.
                    if (string.IsNullOrEmpty(((IList<VoucherItemVO>)gvVoucher.DataSource)[0].Note) && paidInvoiceVoucher.AmountPaid > 0)
                    {
                        var voucherItemVO = ((IList<VoucherItemVO>)gvVoucher.DataSource)[0];
                        var note = await _fdm.GenerateVoucherRowNoteForInvoicePayment(paidInvoiceVoucher);
                        voucherItemVO.Note = note;
                    }
                    else if (paidInvoiceVoucher.AmountPaid > 0)
                    {
                        // Where never returns null, so the Count() > 0 test is what decides. The
                        // query is lazy: Count() and ToList() each run the filter again.
                        if (((IList<InvoiceVoucherVO>)gvInvoiceVoucher.DataSource).Where(X => X.PayAmountLeft) is var check && check != null && check.Count() > 0)
                        {
                            var voucherItemVO = ((IList<VoucherItemVO>)gvVoucher.DataSource)[0];
                            var note = await _fdm.GenerateVoucherRowNoteForInvoicePayment(check.ToList());
                            voucherItemVO.Note = note;
                        };
                    }
                    break;
            }
        }
        /// <summary>
        /// Opening the invoices tab adds a blank invoice voucher only when no row with an empty Id
        /// exists, so going back to the tab again does not add more blank rows. Opening the payment
        /// details tab reloads that grid.
        /// </summary>
        private async void xtraTabControl1_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            await this.InvokeOnUIThreadAsync(async () =>
            {
                if (e.Page.Name == "tabInvoices" && _voucher.InvoiceVouchers != null)
                {
                    if (_voucher.InvoiceVouchers.Where(o => o.Id == Guid.Empty).ToList().Count == 0)
                    {
                        await addInvoiceVoucher();
                    }
                }
                if (e.Page.Name.Equals(tabPaymentDetails.Name))
                {
                    await gvPaymentDetailsRefresh();
                }
            });
        }
        /// <summary>
        /// Every argument is stored in a field before OpenForm, because loading the form reads
        /// these fields. A non-null voucherProperty replaces voucherKind with its own kind. With
        /// the default voucherId of Guid.Empty, isNew is true. If no property is given, the last
        /// OpenForm argument comes from a null Id.
        /// </summary>
        public void VoucherShowDialog(VoucherVO.VoucherKinds voucherKind, Guid voucherId = default(Guid), VoucherPropertiesVO voucherProperty = null, bool isDialog = false, bool closeAfterSaving = false, InvoiceVO invoice = null, CustomerSupplierVO customerSupplier = null, bool isCascadeSave = false, LeaseVO lease = null, CostCenterVO costCenter = null, AccountVO accountCustomer = null, string voucherReference = null, string voucherNote = null, bool loadFormForControlsOnly = false, bool isLocked = false, string specialNumber = null, IList<InvoiceVoucherVO> invoiceVouchers = null, decimal amountLeft = 0, EnrollmentManagementVO enrollment = null, RepresentativeVO representative = null, InstallmentVO installment = null)
        {
            _Kind = voucherKind;
            _voucherId = voucherId;
            if (voucherProperty != null)
            {
                _voucherProperty = voucherProperty;
                _Kind = voucherProperty.VoucherKind;
            }

            _invoice = invoice;
            _closeAfterSaving = closeAfterSaving;
            _customerSupplier = customerSupplier;
            _isCascadeSave = isCascadeSave;
            _lease = lease;
            _costCenter = costCenter;
            _accountCustomer = accountCustomer;
            _voucherReference = voucherReference;
            _voucherNote = voucherNote;
            _isLocked = isLocked;
            // The special number goes straight to its text box instead of to a field.
            tbSpecialNumber.Text = specialNumber;
            _invoiceVouchers = invoiceVouchers;
            _enrollment = enrollment;
            _representative = representative;
            _installment = installment;
            if (_voucherId == Guid.Empty)
            {
                isNew = true;
            }
            else
            {
                isNew = false;
            }
            _loadFormForControlsOnly = loadFormForControlsOnly;
            _amountLeft = amountLeft;
            OpenForm(this, isDialog, true, false, false, Convert.ToString(_voucherProperty?.Id));
        }

        /// <summary>
        /// With a cheque subform, the form takes 90% of the dashboard's width and is split 70/30.
        /// Example: a dashboard 1000 wide gives a form of 900, a main panel of 630 and a cheque
        /// panel of 270 starting at 630. Without the subform, the cheque panel shrinks to zero and
        /// the main panel fills the form.
        /// </summary>
        private void navBarControl1_SizeChanged(object sender, EventArgs e)
        {

            if (formVoucherCheque != null)
            {
                Form form = AppHelper.GetDashBoardForm();

                this.Width = panelMainVoucher.Width = Convert.ToInt32(form.Width * 0.90);
                panelMainVoucher.Width = Convert.ToInt32(this.Width * 0.7);
                panelCheque.Width = Convert.ToInt32(this.Width * 0.3);
                formVoucherCheque.Left = 0;
                formVoucherCheque.Anchor = AnchorStyles.Left;
                formVoucherCheque.Anchor = AnchorStyles.Right;
                formVoucherCheque.Dock = DockStyle.Fill;
                panelCheque.Left = panelMainVoucher.Right;
            }
            else if (formVoucherCheque == null)
            {
                panelCheque.Width = 0;
                panelMainVoucher.Width = this.Width;
                panelCheque.Left = panelMainVoucher.Right;
            }
        }
        /// <summary>
        /// Receipt vouchers search companies only; other kinds search companies and employees. If
        /// the first voucher row has no account yet, an account is built from the chosen
        /// beneficiary through setCustomerSupplier and assigned to the focused row.
        /// </summary>
        private async void stbBeneficiary_SelectClick(object sender, EventArgs e)
        {
            if (_Kind == VoucherVO.VoucherKinds.ReceiptVoucher)
            {
                _voucher.Beneficiary = (sender as WinButtonEdit).ShowEntitySelect<CustomerSupplierVO>(Data.VO.Commons.SearchKinds.Company, Guid.Empty);
            }
            else
            {
                _voucher.Beneficiary = (sender as WinButtonEdit).ShowEntitySelect<CustomerSupplierVO>(Data.VO.Commons.SearchKinds.CompanyAndEmployee, Guid.Empty);
            }
            if (_voucher.Beneficiary != null)
            {
                _voucher.BeneficiaryName = _voucher.Beneficiary.Name;
                if (((IList<VoucherItemVO>)gvVoucher.DataSource)[0].Account == null)
                {
                    AccountVO account = new AccountVO();
                    account = await setCustomerSupplier(_voucher.Beneficiary, account, gvVoucher.FocusedRowHandle);
                    ((IList<VoucherItemVO>)gvVoucher.DataSource)[gvVoucher.FocusedRowHandle].Account = account;
                    gvVoucher.UpdateCurrentRow();
                }
            }
        }
        /// <summary>
        /// Keeps a stored BeneficiaryName. Otherwise it fills both the name and the text box from
        /// the Beneficiary object; if Beneficiary is null, both are left null.
        /// </summary>
        private void bindBeneficiary()
        {
            if (!string.IsNullOrEmpty(_voucher.BeneficiaryName))
                stbBeneficiary.Text = _voucher.BeneficiaryName;
            else
                stbBeneficiary.Text = _voucher.BeneficiaryName = _voucher.Beneficiary?.Name;
        }
        /// <summary>
        /// All the logic is in AppVoucherHelper, which is given the grids, the voucher and _fdm.
        /// </summary>
        private async void gvInvoiceVoucher_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            await AppVoucherHelper.gvInvoiceVoucher_CellValueChanging(e, gvInvoiceVoucher, gvVoucher, _voucher, _fdm);
        }
        /// <summary>
        /// Clicks outside any column are ignored. A click on the PayAmountLeft column closes the
        /// open editor and sets EditorShowMode back to Default.
        /// </summary>
        private void gvInvoiceVoucher_MouseDown(object sender, MouseEventArgs e)
        {
            GridHitInfo Info = gvInvoiceVoucher.CalcHitInfo(e.Location);
            if (Info.Column == null)
                return;
            if (Info.Column.Name.Equals("PayAmountLeft"))
            {
                gvInvoiceVoucher.CloseEditor();
                gvInvoiceVoucher.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Default;
            }


        }
        private void gvInvoiceVoucher_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
        }
        /// <summary>
        /// The selection dialog returns its choice through AppHelper.Obj. If that is not a
        /// RepresentativeVO, the current representative stays as it is. The box shows "Code :
        /// Name".
        /// </summary>
        private void stbRepresentative_SelectClick(object sender, EventArgs e)
        {
            RepresentativeVO representative;
            try
            {
                new frmAccountingShow(frmAccountingShow.Kinds.Representative, null, null).ShowDialog();
                representative = AppHelper.Obj as RepresentativeVO;
                if (representative != null)
                {
                    _voucher.Representative = representative;
                    stbRepresentative.Text = _voucher.Representative != null ? _voucher.Representative.Code + " : " + _voucher.Representative.Name : "";
                }
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Copies the opposite account into both _voucher and _oppositeAccountCurrent, then shows
        /// "Code : Name". The incoming voucher's OppositeAccount must not be null, because its Code
        /// is read at once.
        /// </summary>
        public void ReceiveData(object sender, VoucherVO voucher)
        {
            _oppositeAccountCurrent = _voucher.OppositeAccount = voucher.OppositeAccount;
            stbOpposite.Text = _voucher.OppositeAccount.Code + " : " + _voucher.OppositeAccount.Name;
            this.Refresh();
        }
        private void stbBranch_DelayedTextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Runs the deletion with an overlay over the grid and the button. Exceptions that reach
        /// this handler are dropped; DeleteInvoiceVoucher reports its own errors through
        /// ShowException.
        /// </summary>
        private async void btnDeleteInvoice_Click(object sender, EventArgs e)
        {
            try
            {
                await this.InvokeOnUIThreadAsync(async () =>
                {
                    await AppServer.Commons.TaskExtensions.TaskOverlay(
                        DeleteInvoiceVoucher(),
                        gcInvoiceVoucher,
                        btnDeleteInvoice
                    );
                });

            }

            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Returns without asking when no row is focused or when the row has an empty Id, since
        /// such a row was never saved. The prompt's language follows RightToLeft, and both versions
        /// show the voucher code, invoice code and amount.
        /// </summary>
        private async Task DeleteInvoiceVoucher()
        {
            try
            {
                if (gvInvoiceVoucher.FocusedRowHandle < 0)
                    return;

                var invoiceVoucher = ((InvoiceVoucherVO)gvInvoiceVoucher.GetRow(gvInvoiceVoucher.FocusedRowHandle));
                if (invoiceVoucher == null || invoiceVoucher.Id == Guid.Empty)
                    return;

                string message;
                string title;

                if (this.RightToLeft == RightToLeft.Yes)
                {
                    message = $"هل أنت متأكد أنك تريد حذف دفعة الفاتورة هذه؟\n\n" +
                              $"رقم السند: {_voucher.Code}\n" +
                              $"رقم الفاتورة: {invoiceVoucher.Invoice.Code}\n" +
                              $"المبلغ: {AppHelper.ConvertToString(invoiceVoucher.AmountPaid)}";

                    title = "حذف دفعة الفاتورة";
                }

                else
                {
                    // متن انگلیسی و جهت چپ به راست
                    message = $"Are you sure you want to delete this invoice payment?\n\n" +
                              $"Voucher Code: {_voucher.Code}\n" +
                              $"Invoice Code: {invoiceVoucher.Invoice.Code}\n" +
                              $"Amount: {AppHelper.ConvertToString(invoiceVoucher.AmountPaid)}";

                    title = "Delete Invoice Payment";
                }

                // With YesNo buttons, any answer other than No goes on to delete.
                if (MessageBox.Show(message, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;

                // Non-empty text from the deletion is shown as a message. The grid is reloaded in
                // either case.
                var messages = await _fdm.DeleteInvoiceVoucher(invoiceVoucher);
                if (!string.IsNullOrEmpty(messages))
                {
                    AppHelper.ShowMessage(this, messages);
                }

                await refreshInvoiceVoucherGrid();

            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);

            }
        }

        /// <summary>
        /// Disposes the designer components container before the base form's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
