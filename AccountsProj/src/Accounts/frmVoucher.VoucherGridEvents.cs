/*
 * Handles keyboard, mouse and painting events for the voucher item grid (gvVoucher) and the
 * invoice voucher grid (gvInvoiceVoucher) of the voucher form. Most handlers cast the grid's data
 * source to IList<VoucherItemVO>, change items in place, and then call RefreshData so the view
 * shows the change. Account entry starts from the Enter key in gvVoucher_KeyDown and runs through
 * selectAccount. selectAccount looks up the typed code or name, may open a frmServerSelect dialog,
 * and reads the user's pick back from the shared AppHelper.Obj slot; setCustomerSupplier then maps
 * a picked customer or supplier to an account. Invoice vouchers for the focused item are loaded by
 * addInvoiceVoucher and shown through AppVoucherHelper.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Data.VO.Accounts;
using AppServer.BaseForm;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using AppServer.AppCode;
using DevExpress.XtraGrid;
using Data.VO.Commons;
using AppServer.Accounting;
using FDM.Accounts;
using DevExpress.XtraEditors.Controls;
using Data;
using System.Threading.Tasks;
using Data.VO.Store;
using static Data.VO.Accounts.AccountDefaultVO;
using static Data.VO.Accounts.CustomerSupplierVO;
using DevExpress.Utils;

namespace AccountsProj.Accounts
{
    public partial class frmVoucher : AppFormBase
    {
        #region Events

        #region Initialization

        /// <summary>
        /// Switches on KeyData, which includes the modifiers, so Ctrl+Insert and a plain Insert are
        /// different cases. The handler is async void because it is an event handler. The cheque
        /// update after selectAccount is awaited so that it sees the CustomerSupplier that
        /// selectAccount has just set on the row.
        /// </summary>
        private async void gvVoucher_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                // Inserts a blank item at the focused position and pushes the focused item down.
                // For example, with row 2 focused, the new item becomes index 2 and the old item
                // at index 2 moves to index 3.
                case Keys.Control | Keys.Insert:
                    (gvVoucher.DataSource as IList<VoucherItemVO>).Insert(gvVoucher.FocusedRowHandle, new VoucherItemVO());
                    gvVoucher.RefreshData();
                    break;
                // What Enter does depends on the focused column. Code and Name run account
                // selection, Note and Reference fill from a template, and an empty debit or credit
                // cell receives a zero.
                case Keys.Enter:
                    if (gvVoucher.FocusedColumn.Name == "Name" ||
                        gvVoucher.FocusedColumn.Name == "Code")
                    {
                        // The flag is set before the await, so it is already true while
                        // selectAccount and any dialog it opens are running.
                        IsEnterKeyPressed = true;
                        await selectAccount(gvVoucher.FocusedRowHandle, gvVoucher.FocusedColumn.Name);
                        // The cheque update is skipped when the chosen account came without a
                        // customer or supplier, or when the voucher has no cheque at the focused row.
                        if (_voucher.VoucherCheques != null && gvVoucher.FocusedRowHandle >= 0 && gvVoucher.FocusedRowHandle < _voucher.VoucherCheques.Count && _voucher.VoucherItems[gvVoucher.FocusedRowHandle].CustomerSupplier != null)
                        {
                            // The chained assignment writes the party name into LocalName and then
                            // the same value into EnglishName. It uses the cheque at the same
                            // index as the focused item row.
                            _voucher.VoucherCheques[gvVoucher.FocusedRowHandle].EnglishName = 
                                _voucher.VoucherCheques[gvVoucher.FocusedRowHandle].LocalName = 
                                    _voucher.VoucherItems[gvVoucher.FocusedRowHandle].CustomerSupplier.Name;

                            // The voucher is passed by ref so the cheque form shows the renamed
                            // cheque.
                            formVoucherCheque.RefreshData(ref _voucher);
                        }
                    }
                    else if (gvVoucher.FocusedColumn.Name == "Note" ||
                            (e.KeyCode == Keys.Enter && gvVoucher.FocusedColumn.Name == "Reference"))
                    {
                        getEntryVoucherNoteFromTemplate();
                    }
                    else
                    {
                        // Only an empty editor on a debit or credit cell gets here. A row whose
                        // InputDebit and InputCredit add up to zero gets an explicit 0 in the
                        // focused cell. A row with a debit of 150 is left as it is.
                        if (string.IsNullOrWhiteSpace(gvVoucher.EditingValue?.ToString()))
                        {
                            if (gvVoucher.FocusedColumn.Name == "InputDebit" ||
                                gvVoucher.FocusedColumn.Name == "InputCredit")
                            {
                                if ((gvVoucher.DataSource as IList<VoucherItemVO>)[gvVoucher.FocusedRowHandle].InputCredit +
                                    (gvVoucher.DataSource as IList<VoucherItemVO>)[gvVoucher.FocusedRowHandle].InputDebit ==
                                    decimal.Zero)
                                {
                                    gvVoucher.SetRowCellValue(gvVoucher.FocusedRowHandle, gvVoucher.FocusedColumn, 0);
                                }
                            }    
                        }
                    }
                    break;
                // Removes the focused item from the list immediately and asks for no confirmation.
                case Keys.Control | Keys.Delete:
                    (gvVoucher.DataSource as IList<VoucherItemVO>).RemoveAt(gvVoucher.FocusedRowHandle);
                    gvVoucher.RefreshData();
                    break;
                // Ctrl+O and Ctrl+Alt+U work only for Admin users; for any other user type the
                // handler returns without doing anything.
                case Keys.Control | Keys.O:
                    {
                        if (AppHelper.CurrentUser.UserType != UserVO.UserTypes.Admin)
                            return;
                        ShowFormDialog<frmVoucherPropertyItem>(_voucherProperty.Id, false);
                    }
                    break;
                case Keys.Control | Keys.Alt | Keys.U:
                    {
                        if (AppHelper.CurrentUser.UserType != UserVO.UserTypes.Admin)
                            return;
                        // Ctrl+Alt+U passes true to setReadOnlyVoucher.
                        setReadOnlyVoucher(true);
                    }
                    break;
            }
        }

        /// <summary>
        /// Runs only while the editor holds no value, so it never overwrites text the user has
        /// typed. It opens the template search, then writes the chosen template's name plus a
        /// trailing space into Note when the Note column is focused, or into Reference otherwise.
        /// </summary>
        private void getEntryVoucherNoteFromTemplate()
        {
            if (gvVoucher.EditingValue != null)
                return;

            new frmServerSelect(SearchKinds.EntryVoucherNote).ShowDialog();
            // AppHelper.Obj is the shared slot where the search dialog leaves its pick. If it
            // holds anything other than a TemplateVO, the method returns with nothing changed.
            if (!(AppHelper.Obj is TemplateVO))
                return;

            // If the active editor is a TextEdit, it is updated too, so the text appears without
            // leaving the cell. For a template named Rent, Note becomes "Rent " with the caret at
            // 5, while Reference gets the caret at 6, one past the text length.
            var entryVoucherNoteTextEdit = gvVoucher.ActiveEditor as TextEdit;
            if (gvVoucher.FocusedColumn.Name == "Note")
            {
                (gvVoucher.DataSource as IList<VoucherItemVO>)[gvVoucher.FocusedRowHandle].Note =
                    (AppHelper.Obj as TemplateVO).Name + " ";

                if (entryVoucherNoteTextEdit != null)
                {
                    entryVoucherNoteTextEdit.EditValue =
                        (gvVoucher.DataSource as IList<VoucherItemVO>)[gvVoucher.FocusedRowHandle].Note;
                    entryVoucherNoteTextEdit.SelectionStart =
                        (gvVoucher.DataSource as IList<VoucherItemVO>)[gvVoucher.FocusedRowHandle].Note.Length;
                }
            }
            else
            {
                (gvVoucher.DataSource as IList<VoucherItemVO>)[gvVoucher.FocusedRowHandle].Reference =
                    (AppHelper.Obj as TemplateVO).Name + " ";
                if (entryVoucherNoteTextEdit != null)
                {
                    entryVoucherNoteTextEdit.EditValue =
                        (gvVoucher.DataSource as IList<VoucherItemVO>)[gvVoucher.FocusedRowHandle].Reference;
                    entryVoucherNoteTextEdit.SelectionStart =
                        (gvVoucher.DataSource as IList<VoucherItemVO>)[gvVoucher.FocusedRowHandle].Reference.Length + 1;
                }
            }

            gvVoucher.RefreshData();
            // BeginInvoke reopens the editor only after the current event finishes. Turning off
            // AutoSelectAllInEditor keeps the reopened editor from selecting the inserted text;
            // gvVoucher_FocusedColumnChanged turns it back on.
            BeginInvoke(
                (MethodInvoker)(() =>
                {
                    gvVoucher.ShowEditorByMouse(null);
                }));
            gvVoucher.OptionsBehavior.AutoSelectAllInEditor = false;
        }

        /// <summary>
        /// Appends a blank item at the end of the list, unlike Ctrl+Insert, which inserts at the
        /// focused position.
        /// </summary>
        private void gridViewAddNewRow()
        {
            (gvVoucher.DataSource as IList<VoucherItemVO>).Add(new VoucherItemVO());
            gvVoucher.RefreshData();
        }

        /// <summary>
        /// The style depends only on the voucher's own state, so every row is painted the same way.
        /// The deleted check comes first, so a voucher that is both deleted and unposted gets the
        /// pink-to-red style. A saved voucher that is not posted gets sky blue to pink. A new
        /// voucher with an empty Id, or a posted one, keeps the default look. HighPriority lets
        /// this appearance win over the grid's other row appearances.
        /// </summary>
        private void gvVoucher_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (_voucher != null && _voucher.IsDeleted)
            {
                e.Appearance.BackColor = System.Drawing.Color.Pink;
                e.Appearance.BackColor2 = System.Drawing.Color.Red;
                e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Strikeout);
                e.HighPriority = true;
            }
            else if (_voucher != null && _voucher.Id != Guid.Empty && !_voucher.IsPost)
            {
                e.Appearance.BackColor = System.Drawing.Color.DeepSkyBlue;
                e.Appearance.BackColor2 = System.Drawing.Color.Pink;
                e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Strikeout);
                e.HighPriority = true;
            }
        }

        private void gvInvoiceVoucher_RowStyle(object sender, RowStyleEventArgs e)
        {
            // The shared invoiceVoucher field is overwritten for every row styled here and in
            // gvInvoiceVoucher_CustomDrawCell, so afterwards it holds the last row painted.
            invoiceVoucher = (InvoiceVoucherVO)gvInvoiceVoucher.GetRow(e.RowHandle);
            if (invoiceVoucher != null)
            {
                // Rows whose invoice kind is ReturnSales or ReturnPurchase are painted pink to red
                // in bold.
                if (invoiceVoucher.Invoice.Kind == InvoiceVO.Kinds.ReturnSales ||
                    invoiceVoucher.Invoice.Kind == InvoiceVO.Kinds.ReturnPurchase)
                {
                    e.Appearance.BackColor = System.Drawing.Color.Pink;
                    e.Appearance.BackColor2 = System.Drawing.Color.Red;
                    e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Bold);
                    e.HighPriority = true;
                }
            }
        }

        /// <summary>
        /// Changes only what is drawn, never the stored values. For return invoices, the net total
        /// cell gets a value of 0 and the event is marked handled. AmountPaid is drawn negated, so
        /// 250 is shown as -250; Handled stays false there, so default drawing goes ahead with the
        /// negated value.
        /// </summary>
        private void gvInvoiceVoucher_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column.Name.Equals("Invoice.InvoiceTotalNet"))
            {
                invoiceVoucher = (InvoiceVoucherVO)gvInvoiceVoucher.GetRow(e.RowHandle);
                if (invoiceVoucher != null)
                {
                    if (invoiceVoucher.Invoice.Kind == InvoiceVO.Kinds.ReturnSales ||
                        invoiceVoucher.Invoice.Kind == InvoiceVO.Kinds.ReturnPurchase)
                    {
                        e.CellValue = 0;
                        e.Handled = true;
                    }
                }
            }
            else if (e.Column.Name.Equals("AmountPaid"))
            {
                invoiceVoucher = (InvoiceVoucherVO)gvInvoiceVoucher.GetRow(e.RowHandle);
                if (invoiceVoucher != null)
                {
                    if (invoiceVoucher.Invoice.Kind == InvoiceVO.Kinds.ReturnSales ||
                        invoiceVoucher.Invoice.Kind == InvoiceVO.Kinds.ReturnPurchase)
                    {
                        // Convert.ToDecimal turns a null cell value into 0, so an empty cell is
                        // drawn as 0.
                        e.CellValue = -Convert.ToDecimal(e.CellValue);
                    }
                }
            }
        }
        /// <summary>
        /// AppHelper.Code receives the typed text before any dialog opens. In the Code column, a
        /// Cheque account opens the account dialog and a PdcRec account opens the
        /// account-customer-supplier dialog; sel.account is set and Code is cleared in both cases.
        /// In the Name column, the typed name is looked up directly.
        /// </summary>
        private async Task selectAccount(int currentRow, string ColumnName)
        {
            AccountVO accountSelect = null;
            frmServerSelect sel = new frmServerSelect(SearchKinds.Account);

            if (gvVoucher.EditingValue != null)
                AppHelper.Code = gvVoucher.EditingValue.ToString();

            if (ColumnName == "Code" && gvVoucher.EditingValue != null)
            {
                accountSelect =await _fdm.GetAccountByCode(gvVoucher.EditingValue.ToString());
                if (accountSelect != null && accountSelect.AccountType == AccountVO.AccountTypes.Cheque)
                {
                    sel.account = accountSelect;
                    AppHelper.Code = "";
                    sel.ShowDialog();
                }
                else if (accountSelect != null && accountSelect.AccountType == AccountVO.AccountTypes.PdcRec)
                {
                    sel = new frmServerSelect(SearchKinds.AccountCustomerSupplier);
                    sel.account = accountSelect;
                    AppHelper.Code = "";
                    sel.ShowDialog();
                }
            }
            else if (ColumnName == "Name" &&
                        gvVoucher.EditingValue != null)
            {
                accountSelect = await _fdm.GetAccountByName(gvVoucher.EditingValue.ToString());
            }

            // When no account was found, a dialog opens (the customer-supplier kind for Receipt
            // vouchers) and its pick is read from AppHelper.Obj. A Cheque or PdcRec account only
            // leads into its dialog and is dropped here. In that case the row's account comes from
            // setCustomerSupplier, or it stays null when no party was picked.
            if (accountSelect == null)
            {
                if (_Kind == VoucherVO.VoucherKinds.Receipt)
                    sel = new frmServerSelect(SearchKinds.AccountCustomerSupplier);

                sel.ShowDialog();
                accountSelect = AppHelper.Obj as AccountVO;
            }
            else if (accountSelect != null)
            {
                if (accountSelect.AccountType == AccountVO.AccountTypes.Cheque ||
                    accountSelect.AccountType == AccountVO.AccountTypes.PdcRec)
                    accountSelect = null;
            }

            (gvVoucher.DataSource as IList<VoucherItemVO>)[currentRow].CustomerSupplier = null;
            // A picked customer or supplier takes priority over the account found above.
            // AppHelper.Obj is cleared so a later selection cannot read this pick again.
            // InvoiceVouchers is emptied because addInvoiceVoucher loads invoices by item account
            // and party.
            if (AppHelper.Obj is CustomerSupplierVO)
            {
                CustomerSupplierVO customerSupply = AppHelper.Obj as CustomerSupplierVO;
                accountSelect = await setCustomerSupplier(customerSupply, accountSelect, currentRow);

                AppHelper.Obj = null;
                _voucher.InvoiceVouchers.Clear();
            }

            (gvVoucher.DataSource as IList<VoucherItemVO>)[currentRow].Account = accountSelect;
            // Commits the edited row so the grid shows the new account.
            gvVoucher.UpdateCurrentRow();
        }

        /// <summary>
        /// Sets the row's party and then picks the account in this order: the party's own account,
        /// then its parent's account, then the default Customer or Supplier account for its kind.
        /// For example, a customer with no account whose parent has one gets the parent's account.
        /// For any kind other than Customer or Supplier, the passed account is returned unchanged.
        /// </summary>
        private async Task<AccountVO> setCustomerSupplier(CustomerSupplierVO customerSupply, AccountVO accountSelect, int currentRow)
        {
            (gvVoucher.DataSource as IList<VoucherItemVO>)[currentRow].CustomerSupplier = customerSupply;

            if ((customerSupply.Kind == Kinds.Customer || customerSupply.Kind == Kinds.Supplier)
                    && customerSupply.Account != null)
                accountSelect = customerSupply.Account;
            else if ((customerSupply.Kind == Kinds.Customer || customerSupply.Kind == Kinds.Supplier)
                    && customerSupply.Parent != null && customerSupply.Parent.Account != null)
                accountSelect = customerSupply.Parent.Account;
            else if (customerSupply.Kind == Kinds.Customer)
                accountSelect = await _fdm.GetAccountByDefaultTypes(DefaultAccountsTypes.Customer);

            else if (customerSupply.Kind == Kinds.Supplier)
                accountSelect = await _fdm.GetAccountByDefaultTypes(DefaultAccountsTypes.Supplier);

            return accountSelect;
        }
        /// <summary>
        /// Rows that have no list index or no value keep the grid's default text. In the Name
        /// column, when the row has a party whose name differs from the account name, the cell
        /// reads "account name / party name". Debit and credit cells whose value prints as "0" are
        /// shown blank.
        /// </summary>
        private void gvVoucher_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Value == null || e.ListSourceRowIndex < 0) return;

            if (e.Column.Name == "Name" && (gvVoucher.DataSource as IList<VoucherItemVO>)[e.ListSourceRowIndex].CustomerSupplier != null)
            {
                if (e.Value.ToString() !=
                    (gvVoucher.DataSource as IList<VoucherItemVO>)[e.ListSourceRowIndex].CustomerSupplier.Name)
                {
                    e.DisplayText = e.Value?.ToString() + " / " +
                                    (gvVoucher.DataSource as IList<VoucherItemVO>)[e.ListSourceRowIndex].CustomerSupplier.Name;
                }
            }
            else if (e.Column.Name == "InputDebit" ||
                     e.Column.Name == "InputCredit")
            {
                if (e.Value == null || string.Equals(e.Value.ToString(),"0"))
                    e.DisplayText = "";
            }
        }

        /// <summary>
        /// Because &amp;&amp; binds tighter than ||, this is two full conditions, one for debit and
        /// one for credit. When the editor shows "0" and the focused row's stored amount is zero,
        /// the editor is cleared so the user types into an empty box. The check uses the focused
        /// row, not the row being drawn.
        /// </summary>
        private void gvVoucher_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column.Name == "InputDebit" &&
                gvVoucher.EditingValue != null && string.Equals(gvVoucher.EditingValue.ToString(), "0") &&
                (gvVoucher.DataSource as IList<VoucherItemVO>)[gvVoucher.FocusedRowHandle].InputDebit == decimal.Zero ||
                e.Column.Name == "InputCredit" &&
                gvVoucher.EditingValue != null && string.Equals(gvVoucher.EditingValue.ToString(), "0") &&
                (gvVoucher.DataSource as IList<VoucherItemVO>)[gvVoucher.FocusedRowHandle].InputCredit == decimal.Zero)
            {
                gvVoucher.EditingValue = "";
            }
        }

        /// <summary>
        /// Turns auto-select back on after getEntryVoucherNoteFromTemplate switched it off.
        /// </summary>
        private void gvVoucher_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
            gvVoucher.OptionsBehavior.AutoSelectAllInEditor = true;
        }

        /// <summary>
        /// Ctrl+D copies the focused column's value from the row above.
        /// </summary>
        private  void gcVoucher_ProcessGridKey(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.D)
            {
                 copyRow();
            }
        }

        private void copyRow()
        {
            // Row 0 has no row above, and negative handles are not item rows, so both return here.
            if (gvVoucher.FocusedRowHandle<=0)
                return;
            // Code and Name both copy the Account. A column that is not listed copies nothing, but
            // the refresh and CloseEditor calls below still run.
            string fieldName = gvVoucher.FocusedColumn.Name;

            if (fieldName == "InputDebit")
            {
                (gvVoucher.DataSource as IList<VoucherItemVO>)[gvVoucher.FocusedRowHandle].InputDebit =
                (gvVoucher.DataSource as IList<VoucherItemVO>)[gvVoucher.FocusedRowHandle - 1].InputDebit;
            }                

            else if (fieldName == "InputCredit")
            {
                (gvVoucher.DataSource as IList<VoucherItemVO>)[gvVoucher.FocusedRowHandle].InputCredit =
                (gvVoucher.DataSource as IList<VoucherItemVO>)[gvVoucher.FocusedRowHandle - 1].InputCredit;
            }

            else if ((fieldName == "Code") ||
                     (fieldName == "Name"))
            {
                (gvVoucher.DataSource as IList<VoucherItemVO>)[gvVoucher.FocusedRowHandle].Account =
                (gvVoucher.DataSource as IList<VoucherItemVO>)[gvVoucher.FocusedRowHandle - 1].Account;
            }

            else if (fieldName == "CostCenter")
            {
                (gvVoucher.DataSource as IList<VoucherItemVO>)[gvVoucher.FocusedRowHandle].CostCenter =
                (gvVoucher.DataSource as IList<VoucherItemVO>)[gvVoucher.FocusedRowHandle - 1].CostCenter;
            }

            else if (fieldName == "Project")
            {
                (gvVoucher.DataSource as IList<VoucherItemVO>)[gvVoucher.FocusedRowHandle].Project =
                (gvVoucher.DataSource as IList<VoucherItemVO>)[gvVoucher.FocusedRowHandle - 1].Project;
            }

            else if (fieldName == "Note")
            {
                    (gvVoucher.DataSource as IList<VoucherItemVO>)[gvVoucher.FocusedRowHandle].Note =
                    (gvVoucher.DataSource as IList<VoucherItemVO>)[gvVoucher.FocusedRowHandle - 1].Note;
            }

            else if (fieldName == "Reference")
            {
                (gvVoucher.DataSource as IList<VoucherItemVO>)[gvVoucher.FocusedRowHandle].Reference =
                (gvVoucher.DataSource as IList<VoucherItemVO>)[gvVoucher.FocusedRowHandle - 1].Reference;
            }

            gvVoucher.RefreshData();
            gvVoucher.CloseEditor();
        }
        #endregion Initialization


        private void gvVoucher_ShowingEditor(object sender, CancelEventArgs e)
        {
                   // The mode is set back to Click each time an editor is about to open. This
                   // undoes the Default mode that gvVoucher_MouseDown sets for CostCenter and
                   // Project.
                   gvVoucher.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;

        }

        private void gvVoucher_MouseDown(object sender, MouseEventArgs e)
        {
            // Clicks outside any column, such as on empty space or the row indicator, return
            // without changes.
            GridHitInfo gridHitInfo = gvVoucher.CalcHitInfo(e.Location);

            if(gridHitInfo.Column == null)
                 return;

            // Closes any open editor and switches to Default show mode before the CostCenter or
            // Project cell is activated.
            if (gridHitInfo.Column.Name == "CostCenter" || gridHitInfo.Column.Name == "Project")
            {
                gvVoucher.CloseEditor();
                gvVoucher.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Default;
            }
        }

        private void createInvoiceVoucherGrid()
        {
            // The view is passed by ref, together with the voucher kind and the form's components
            // container, so the helper can build the invoice grid's columns.
            AppVoucherHelper.CreateInvoiceVoucherGrid(ref gvInvoiceVoucher,_Kind,components);
        }

        /// <summary>
        /// Loads invoice vouchers for the focused item's account and party, filtered by voucher
        /// kind, current invoice and branch. When the form was opened for an invoice with an amount
        /// still left, the first row is paid that amount; for example, 400 left gives a first row
        /// paid 400. Any failure, including a missing focused row, is shown through
        /// AppHelper.ShowException instead of being thrown.
        /// </summary>
        private async Task addInvoiceVoucher()
        {
            try
            {
                VoucherItemVO voucherItem = (VoucherItemVO)gvVoucher.GetRow(gvVoucher.FocusedRowHandle);

                _voucher.InvoiceVouchers = await _fdm.GetInvoiceVouchersBy(_voucher.Id,
                                                                           voucherItem.Account,
                                                                           voucherItem.CustomerSupplier,
                                                                           _voucher.VoucherKind,
                                                                           _invoice,
                                                                           _invoiceVouchers,
                                                                           _voucher.Branch);
                if (_voucher.InvoiceVouchers != null && _voucher.InvoiceVouchers.Count > 0 &&
                    _invoice!=null && _amountLeft>0)
                    _voucher.InvoiceVouchers[0].AmountPaid = _amountLeft;

                // When invoice vouchers were passed in, the tabPageGid page is hidden and the
                // invoices tab is brought to the front.
                if (_invoiceVouchers != null)
                {
                    tabPageGid.PageVisible = false;
                    tabInvoices.Show();
                }
                await refreshInvoiceVoucherGrid();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        private async Task refreshInvoiceVoucherGrid()
        {           
            // Hands the view, the voucher and the data service to AppVoucherHelper, which fills
            // the invoice grid.
            await AppVoucherHelper.RefreshInvoiceVoucherGrid(gvInvoiceVoucher, _voucher, _fdm);
        }
        #endregion Events
    }
}
