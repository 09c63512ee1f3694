/*
 * Edits one account allocation record: its header fields, an allocator account, and a grid of rows
 * that split the allocator's balance among other accounts. On load the grid columns are built,
 * then beginEdit fetches a new or stored record through _fdm and copies it into the controls; on
 * save endEdit copies the controls back before Persist. Picking an allocator fills the rows from
 * its sub-allocations and balance, and kind changes or amount edits re-run
 * cbKind_SelectedValueChanged to recompute each share from the allocator row's total. The grid is
 * bound straight to _accountAllocation.AccountAllocationItems, so handlers change that list by row
 * handle and then call RefreshData. AddRowgvAccountAllocation appends a blank row after each load
 * or account pick so that a new account can be typed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Data.VO.Accounts.Allocation;
using Data.VO.Accounts;
using FDM.Accounts.Allocation;
using Data.VO.Commons;
using AppServer.Commons;
using AppServer.AppCode;
using DevExpress.Data;


namespace AccountsProj.Accounts.Allocation
{
    public partial class frmAccountAllocationItem : AppServer.BaseForm.AppFormBase
    {
        #region public Globals Var

        /// <summary>
        /// Allocator total from the last redistribution: the sum of Credit plus Debit over the
        /// allocator rows. It is shared only by cbKind_SelectedValueChanged.
        /// </summary>
        decimal amount;
        /// <summary>
        /// Record being edited. beginEdit replaces it, and every grid handler reads and writes its
        /// item list.
        /// </summary>
        AccountAllocationVO _accountAllocation = new AccountAllocationVO();
        AccountAllocationFDM _fdm = new AccountAllocationFDM();
        /// <summary>
        /// Attachments control. loadLinks places it on the Attachments tab the first time it runs.
        /// </summary>
        ucLinks _links = new ucLinks();
        #endregion
        public frmAccountAllocationItem()
        {

            InitializeComponent();
        }

        #region public Events
        private async void frmAccountAllocationItem_Load(object sender, EventArgs e)
        {
            // Columns must exist before beginEdit binds the items, and InitSummaries looks the
            // columns up by field name.
            createGrid();
            await beginEdit();
            // The title is switched only after the record has loaded.
            if (AppHelper.RightToLeft)
                this.Text = "نوزيع الحسابات";
        }

        #endregion
        #region Settings Style
        /// <summary>
        /// Builds the grid columns in code. Each Name ("Code", "Name", "Percentage") is what the
        /// key and cell handlers test. FieldName is the bound path: "Account.Code" reads the nested
        /// account's code. The Columns[string] lookups below go by FieldName, not Name.
        /// </summary>
        private void createGrid()
        {
            this.gvAccountAllocation.RowHeight = 25;
            GridColumn Debit = new GridColumn();
            GridColumn Credit = new GridColumn();
            GridColumn Percentage = new GridColumn();
            GridColumn Code = new GridColumn();
            GridColumn Name = new GridColumn();
            GridColumn Note = new GridColumn();
            GridColumn Reference = new GridColumn();
            Debit.VisibleIndex = 1; Debit.Name = "Debit"; ; Debit.FieldName = "Debit";
            Credit.VisibleIndex = 2; Credit.Name = "Credit";; Credit.FieldName = "Credit";
            Percentage.VisibleIndex = 3; Percentage.Name = "Percentage"; Percentage.FieldName = "Percentage";
            Code.VisibleIndex = 3; Code.Name = "Code";; Code.FieldName = "Account.Code";
            Name.VisibleIndex = 4; Name.Name = "Name";; Name.FieldName = "Account.Name";
            Note.VisibleIndex = 6; Note.Name = "Note"; ; Note.FieldName = "Note";
            Reference.VisibleIndex = 7; Reference.Name = "Reference"; Reference.FieldName = "Reference";
            gvAccountAllocation.Columns.Add(Debit);
            gvAccountAllocation.Columns.Add(Credit);
            gvAccountAllocation.Columns.Add(Percentage);
            gvAccountAllocation.Columns.Add(Code);
            gvAccountAllocation.Columns.Add(Name);
            gvAccountAllocation.Columns.Add(Note);
            gvAccountAllocation.Columns.Add(Reference);
            // Captions follow the application-wide RightToLeft flag, not the form's own
            // RightToLeft property.
            if (!AppHelper.RightToLeft)
            {
                gvAccountAllocation.Columns["Debit"].Caption = "Debit";
                gvAccountAllocation.Columns["Credit"].Caption = "Credit";
                gvAccountAllocation.Columns["Percentage"].Caption = "Percentage";
                gvAccountAllocation.Columns["Account.Code"].Caption = "Account Code";
                gvAccountAllocation.Columns["Account.Name"].Caption = "Name";
                gvAccountAllocation.Columns["Note"].Caption = "Note";
                gvAccountAllocation.Columns["Reference"].Caption = "Reference";
            }
            else
            {
                gvAccountAllocation.Columns["Debit"].Caption = "مدين";
                gvAccountAllocation.Columns["Credit"].Caption = "دائن";
                gvAccountAllocation.Columns["Percentage"].Caption = "النسبة";
                gvAccountAllocation.Columns["Account.Code"].Caption = "كود الحساب";
                gvAccountAllocation.Columns["Account.Name"].Caption = "اسم الحساب";
                gvAccountAllocation.Columns["Note"].Caption = "البيان";
                gvAccountAllocation.Columns["Reference"].Caption = "المرجعية";
            }
            gvAccountAllocation.Columns["Debit"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // Debit, Credit and Percentage share the application's numeric display format.
            gvAccountAllocation.Columns["Debit"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;

            gvAccountAllocation.Columns["Credit"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvAccountAllocation.Columns["Credit"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;
            gvAccountAllocation.Columns["Percentage"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvAccountAllocation.Columns["Percentage"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;

            // These colours replace the odd and even row colours set in the designer.
            this.gvAccountAllocation.Appearance.OddRow.BackColor = System.Drawing.Color.MintCream;
            this.gvAccountAllocation.Appearance.EvenRow.BackColor = System.Drawing.Color.LightSteelBlue;

            // Every column has sorting turned off. Handlers index the item list by row handle, so
            // row order has to match list order.
            foreach (GridColumn xx in gvAccountAllocation.Columns)
            {
                xx.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            }
            this.gvAccountAllocation.OptionsView.ShowGroupPanel = false;
            this.gvAccountAllocation.OptionsFind.AllowFindPanel = false;
            this.gvAccountAllocation.OptionsView.ShowAutoFilterRow = false;
            this.gvAccountAllocation.OptionsFilter.AllowColumnMRUFilterList = false;

            InitSummaries();
        }
        /// <summary>
        /// Adds the footer totals. The format string takes AppHelper.Fraction as the digit count:
        /// with Fraction 2 it becomes "{0:n2}", so 1234.5 shows as 1,234.50 in an invariant-style
        /// culture.
        /// </summary>
        private void InitSummaries()
        {
            this.gvAccountAllocation.OptionsView.ShowFooter = true;

            gvAccountAllocation.Columns["Credit"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "Credit", "{0:n" + AppHelper.Fraction.ToString() + "}");
            gvAccountAllocation.Columns["Debit"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "Debit", "{0:n" + AppHelper.Fraction.ToString() + "}");
            // The code column's footer sums the items' NetRowDifference field, not the account
            // codes.
            gvAccountAllocation.Columns["Account.Code"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "NetRowDifference", "{0:n" + AppHelper.Fraction.ToString() + "}");
            // This is a Custom summary. Its value is filled in by
            // gvAccountAllocation_CustomSummaryCalculate at the Finalize step.
            gvAccountAllocation.Columns["Percentage"].Summary.Add(DevExpress.Data.SummaryItemType.Custom, "Percentage", "{0:n" + AppHelper.Fraction.ToString() + "}");
        }
        #endregion
        #region Begin and New
        /// <summary>
        /// Loads the record named by AppHelper.Id, or a new one when that Id is Guid.Empty. It then
        /// copies the record into the header controls, binds the items with a trailing blank row,
        /// refreshes attachments, and fills the status bar.
        /// </summary>
        async System.Threading.Tasks.Task beginEdit()
        {

            if (AppHelper.Id == Guid.Empty)
            {
                _accountAllocation = await _fdm.getNewAccountAllocation();

            }
            else
            {
                _accountAllocation = await _fdm.GetByAccountAllocationId(AppHelper.Id);
                // The allocator name is shown only for a stored record. A new record leaves
                // whatever text the box holds, and newAccountAllocation clears it first.
                this.stbAccountAllocation.Text = _accountAllocation.AccountAllocator.Name;
            }

            tbCode.Text = _accountAllocation.Code;
            tbNumber.Text = _accountAllocation.Number.ToString();
            tbNote.Text = _accountAllocation.Note;
            dtVoucherDate.DateTime = _accountAllocation.AllocationDate;
            // The enum must be bound before EditValue is set. Setting EditValue raises the
            // designer-wired EditValueChanged handler, cbKind_SelectedValueChanged, whose guards
            // decide whether it redistributes.
            cbKind.DataSourceEnum(typeof(AccountAllocationVO.Kinds));
            cbKind.EditValue = _accountAllocation.Kind;
            // Shown as "code : name", the same format stbBranch_SelectClick writes. endEdit only
            // reads whether this text is empty.
            stbBranch.Text = _accountAllocation.Branch != null ? _accountAllocation.Branch.Code + " : " + _accountAllocation.Branch.Name : "";
            AddRowgvAccountAllocation();
            await loadLinks();
            setStatusBar();



        }
        /// <summary>
        /// Resets the form to a fresh record, but only while the current record's Id is still
        /// Guid.Empty. Otherwise the form keeps the record.
        /// </summary>
        async System.Threading.Tasks.Task newAccountAllocation()
        {
            if (_accountAllocation.Id == Guid.Empty)
            {
                AppHelper.Id = Guid.Empty;
                stbAccountAllocation.Clear();
                await beginEdit();
            }
        }
        /// <summary>
        /// The first call adds the control and refreshes it before OwnerId is set. Each call then
        /// sets OwnerId to the current record and refreshes again, so the first call refreshes
        /// twice.
        /// </summary>
        async Task loadLinks()
        {
            if (!tabPageLinks.Controls.Contains(_links))
            {
                _links.Dock = DockStyle.Fill;
                tabPageLinks.Controls.Add(_links);
                await _links.refresgLinksGrid();
            }
            _links.OwnerId = _accountAllocation.Id;
            await _links.refresgLinksGrid();
        }

        #endregion
        #region Select Account Allocation


        private async void stAccountAllocation_SelectClick(object sender, EventArgs e)
        {
            // The picked account is stored before the rows are built. A cancelled selection keeps
            // the allocator already chosen, with its rows and name.
            var allocator = (sender as WinControls.WinButtonEdit).ShowEntitySelect(SearchKinds.AccountCode) as AccountVO;
            // On a pick, AccountAllocator is set before setAccountAllocation rebuilds the items
            // from the account's balance.
            if (allocator == null) { stbAccountAllocation.Text = _accountAllocation.AccountAllocator?.Name; return; }
            _accountAllocation.AccountAllocator = allocator;
            await setAccountAllocation(allocator);


        }
        /// <summary>
        /// Replaces all items with one row per sub-allocation of the chosen account, followed by an
        /// allocator row and a blank row. Each share row takes the allocator's local debit and
        /// credit balances times Percentage / 100. Any failure is shown to the user rather than
        /// thrown to the caller.
        /// </summary>
        async Task setAccountAllocation(AccountVO accountAllocater)
        {
            try
            {

                if (accountAllocater == null) return;
                // Cleared first, so picking a different allocator drops every row typed for the
                // previous one.
                _accountAllocation.AccountAllocationItems.Clear();
                stbAccountAllocation.Text = accountAllocater.Code.ToString() + ":" + accountAllocater.Name;
                // The returned account carries the balances and sub-allocations used below. It
                // replaces the argument from here on.
                accountAllocater = await _fdm.GetAccountBalance(accountAllocater);
                AccountAllocationItemVO accountAllocateItem = new AccountAllocationItemVO();

                foreach (var item in accountAllocater.AccountSubAllocations)
                {
                    accountAllocateItem = new AccountAllocationItemVO();
                    accountAllocateItem.Account = item.Account;
                    accountAllocateItem.Debit = (accountAllocater.LocalBalanceDebit) * ((item.Percentage) / 100);
                    accountAllocateItem.Credit = (accountAllocater.LocalBalanceCredit) * ((item.Percentage) / 100);
                    accountAllocateItem.Percentage = item.Percentage;
                    _accountAllocation.AccountAllocationItems.Add(accountAllocateItem);
                }
                accountAllocateItem = new AccountAllocationItemVO();
                accountAllocateItem.Account = accountAllocater;
                accountAllocateItem.IsAccountAllocator = true;
                // Debit and credit are swapped on the allocator row, so it reverses the account's
                // balance. A local debit balance of 1000 gives this row Credit 1000.
                accountAllocateItem.Credit = accountAllocater.LocalBalanceDebit;
                accountAllocateItem.Debit = accountAllocater.LocalBalanceCredit;
                // Sum of the share percentages: shares of 30 and 70 give 100.
                // gvAccountAllocation_ShowingEditor blocks editing this cell.
                accountAllocateItem.Percentage = _accountAllocation.AccountAllocationItems.Sum(O => O.Percentage);
                _accountAllocation.AccountAllocationItems.Add(accountAllocateItem);
                AddRowgvAccountAllocation();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Appends a blank item and rebinds the same list. Each call adds one more blank row.
        /// </summary>
        private void AddRowgvAccountAllocation()
        {
            _accountAllocation.AccountAllocationItems.Add(new AccountAllocationItemVO());

            gcAccountAllocation.DataSource = _accountAllocation.AccountAllocationItems;
            this.gvAccountAllocation.RefreshData();
        }

        #endregion
        #region Toolstrip
        /// <summary>
        /// Handles the toolbar by item Name. Save and delete show the result message from _fdm, and
        /// any exception is shown rather than thrown.
        /// </summary>
        private async void tsAccountAllocation_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;
                case "btnSave":
                    try
                    {
                        // endEdit must run first so that Persist receives the values currently in
                        // the controls.
                        endEdit();
                        var return1 = await _fdm.Persist(_accountAllocation);
                        AppHelper.ShowMessage(this, return1);
                        await newAccountAllocation();
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
                case "btnDelete":
                    try
                    {
                        var return1 = await _fdm.DeleteAccountAllocation(_accountAllocation); ;
                        AppHelper.ShowMessage(this, return1);
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
                case "btnPrint":
                    // Hands the print step only the rows that have an account, leaving out blank
                    // rows.
                    currentObj = _accountAllocation.AccountAllocationItems.Where(o => o.Account != null).ToList();
                    break;
                case "btnPrintDefault":
                    try
                    {
                        // Each pair is a label in the current language and the record value,
                        // printed as a header above the grid.
                        PrintDefaultHelper.tupleList = new List<Tuple<string, string>>(){
                        new Tuple<string, string>( this.Text,this.Text),
                        new Tuple<string, string>( AppHelper.RightToLeft?stbAccountAllocation.LabelArabic:stbAccountAllocation.Label, _accountAllocation.AccountAllocator.Name),
                        new Tuple<string, string>( AppHelper.RightToLeft?tbCode.LabelArabic: tbCode.Label,  _accountAllocation.Code.ToString()),
                        new Tuple<string, string>( AppHelper.RightToLeft? dtVoucherDate.LabelArabic:dtVoucherDate.Label, _accountAllocation.AllocationDate.ToShortDateString()),
                        new Tuple<string, string>( AppHelper.RightToLeft?cbKind.LabelArabic: cbKind.Label,  _accountAllocation.Kind.ToString()),
                        new Tuple<string, string>( AppHelper.RightToLeft?tbNote.LabelArabic: tbNote.Label,  _accountAllocation.Note),
                    };

                        AppHelper.ShowPrintDefault(gcAccountAllocation);
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;

                default:
                    break;
            }
        }
        /// <summary>
        /// Copies the controls back into the record. tbNumber must hold an integer and cbKind a
        /// Kinds value, or the conversion throws; save's catch then shows that exception.
        /// </summary>
        void endEdit()
        {
            _accountAllocation.Code = tbCode.Text;
            _accountAllocation.Number = Convert.ToInt32(tbNumber.Text);
            _accountAllocation.Note = tbNote.Text;
            _accountAllocation.AllocationDate = dtVoucherDate.DateTime;
            _accountAllocation.Kind = (AccountAllocationVO.Kinds)cbKind.EditValue;
            // An emptied branch box clears the branch. Otherwise the Branch set by
            // stbBranch_SelectClick is kept.
            if (string.IsNullOrEmpty(stbBranch.Text))
                _accountAllocation.Branch = null;
            // The data source is the same list beginEdit bound, including any blank rows.
            _accountAllocation.AccountAllocationItems = (IList<AccountAllocationItemVO>)gcAccountAllocation.DataSource;
        }

        #endregion

        /// <summary>
        /// Recomputes every share row from the allocator total. The Percentage kind gives each row
        /// its own share, and the Value kind gives each row an equal part. It is reached from the
        /// kind editor and from gvAccountAllocation_CellValueChanged, which passes null arguments.
        /// </summary>
        private void cbKind_SelectedValueChanged(object sender, EventArgs e)
        {
            if (_accountAllocation is AccountAllocationVO)
            {
                // Counts rows that have an account, or allocator rows with a positive amount. With
                // none, there is nothing to distribute.
                var x = _accountAllocation.AccountAllocationItems.Where(o => o.Account != null || (o.IsAccountAllocator && (o.Credit + o.Debit) > 0)).ToList().Count();
                // Returns early when no kind is chosen, when no row qualifies, or when Focus on
                // the view reports false while the kind editor doesn't hold focus.
                if (cbKind.EditValue == null || x <= 0 || !gvAccountAllocation.Focus() && !cbKind.ContainsFocus)
                    return;
            }
            // Commits any pending cell edit before the amounts are read.
            this.gvAccountAllocation.CloseEditor();
            // Example: an allocator row with Credit 1000 and Debit 0 gives amount 1000. A zero
            // total stops here, so share rows keep their values.
            amount = _accountAllocation.AccountAllocationItems.Where(o => o.IsAccountAllocator).Sum(o => (o.Credit + o.Debit));
            if (amount == 0)
                return;
            // Both values come from the first allocator row with a positive total, which exists
            // because amount is non-zero.
            AccountVO expenseAccount = _accountAllocation.AccountAllocationItems.FirstOrDefault(o => o.IsAccountAllocator && (o.Credit + o.Debit) > 0).Account;
            AccountAllocationItemVO amountAllocator = _accountAllocation.AccountAllocationItems.Where(o => o.IsAccountAllocator && (o.Credit + o.Debit) > 0).FirstOrDefault();
            
            if ((AccountAllocationVO.Kinds)cbKind.EditValue == AccountAllocationVO.Kinds.Percentage)
            {
                foreach (var item in _accountAllocation.AccountAllocationItems)
                {
                    if (!item.IsAccountAllocator && item.Account != null)
                    {
                        // Shares go to Debit when the allocator account has a local debit balance
                        // or the allocator row carries Credit; otherwise they go to Credit. The
                        // other side is zeroed, so each share row holds a single side.
                        if (expenseAccount.LocalBalanceDebit > 0 || amountAllocator.Credit > 0)
                        {
                            item.Debit = amount * (item.Percentage / 100);
                            item.Credit = 0;
                        }
                        else
                        {
                            item.Credit = amount * (item.Percentage / 100);
                            item.Debit = 0;

                        }
                    }
                }
            }
            else if ((AccountAllocationVO.Kinds)cbKind.EditValue == AccountAllocationVO.Kinds.Value)
            {
                // The equal split divides by the number of non-allocator rows that have an account,
                // the rows that receive a share, whether or not they already hold an amount.
                var x = _accountAllocation.AccountAllocationItems.Where(o => !o.IsAccountAllocator && o.Account != null).ToList().Count();

                foreach (var item in _accountAllocation.AccountAllocationItems)
                {
                    if (!item.IsAccountAllocator && item.Account != null)
                    {
                        if (expenseAccount.LocalBalanceDebit > 0 || amountAllocator.Credit > 0)
                        {
                            // Each row gets amount / x rounded to AppHelper.Fraction digits. With
                            // amount 1000, three rows and Fraction 2, each row gets 333.33.
                            item.Debit = Math.Round(amount / x, AppHelper.Fraction);
                            item.Credit = 0;
                        }
                        else
                        {
                            item.Credit = Math.Round(amount / x, AppHelper.Fraction);
                            item.Debit = 0;
                        }
                    }
                }
            }
            // The items were changed in place, so only a refresh is needed, not a rebind.
            this.gvAccountAllocation.RefreshData();
        }

        /// <summary>
        /// Runs after a grid edit. A Percentage edit that pushes the share total above 100 is
        /// undone. Otherwise the opposite side of the edited row is zeroed and the shares are
        /// recomputed.
        /// </summary>
        private void gvAccountAllocation_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {


            // Example: with shares of 60 and 50, the total is 110, so the edited row's Percentage
            // is set back to 0 and nothing is redistributed.
            if (e.Column.Name == "Percentage" && _accountAllocation.AccountAllocationItems.Where(o => o.Account != null && !o.IsAccountAllocator).Sum(o => o.Percentage) > 100)
            {
                (this.gvAccountAllocation.DataSource as IList<AccountAllocationItemVO>)[e.RowHandle].Percentage = 0;
                return;
            }
            if (e.Column.Name == "Credit" || e.Column.Name == "Percentage")
            {
                (this.gvAccountAllocation.DataSource as IList<AccountAllocationItemVO>)[e.RowHandle].Debit = 0;
                // The redistribution recomputes each share row from the allocator total, so when
                // its guards pass, an amount typed on a share row is replaced.
                cbKind_SelectedValueChanged(null, null);
            }
            else if (e.Column.Name == "Debit" || e.Column.Name == "Percentage")
            {
                (this.gvAccountAllocation.DataSource as IList<AccountAllocationItemVO>)[e.RowHandle].Credit = 0;
                cbKind_SelectedValueChanged(null, null);
            }


        }
        #region Status Bar
        /// <summary>
        /// Fills the status bar from the generated voucher. This happens only when the voucher
        /// exists, has a non-empty Id, and some voucher item has a TeacherCredit.
        /// </summary>
        void setStatusBar()
        {
            if (_accountAllocation.Voucher == null || _accountAllocation.Voucher.Id == Guid.Empty)
                return;
            if (_accountAllocation.Voucher.VoucherItems.Any(o => o.TeacherCredit != null))
            {
                // The Tag holds the movement number of the first such item, and the number label
                // below reads it back from the Tag.
                slVoucherNumber.Tag = _accountAllocation.Voucher.VoucherItems.First(o => o.TeacherCredit != null).TeacherCredit.MovementNumber.ToString();
                // The text follows the form's own RightToLeft property. When it is Inherit,
                // neither branch runs and the labels stay empty.
                if (RightToLeft == RightToLeft.No)
                {
                    slCreatedDate.Text = "|Created Date : " + _accountAllocation.Voucher.CreatedDate.ToShortDateString();
                    slItemsNumber.Text = $"|Voucher Rows :   {_accountAllocation.Voucher.VoucherItems.Where(o => o.Account != null).ToList().Count} | {_accountAllocation.Voucher.GenerationTypeDesciption} ";

                    if (_accountAllocation.Voucher.IsDeleted)
                        slPost.Text = "Status : Deleted ";
                    else
                        slPost.Text = "|Status : " + (_accountAllocation.Voucher.IsPost ? "Posted" : "Unposted");
                    slUser.Text = "|User Edited : " + (_accountAllocation.Voucher.UserEdited != null ? _accountAllocation.Voucher.UserEdited.Name : "");
                    slVoucherNumber.Text = $"|GV Number :  {slVoucherNumber.Tag}";
                }
                else if (RightToLeft == RightToLeft.Yes)
                {
                    slCreatedDate.Text = "|انشاء السند : " + _accountAllocation.Voucher.CreatedDate.ToShortDateString();
                    slItemsNumber.Text = $"|عدد الاسطر :  {_accountAllocation.Voucher.VoucherItems.Where(o => o.Account != null).ToList().Count} | {_accountAllocation.Voucher.GenerationTypeDesciption}";

                    if (_accountAllocation.Voucher.IsDeleted)
                        slPost.Text = "|الحالة : محذوف";
                    else
                        slPost.Text = "|الحالة : " + (_accountAllocation.Voucher.IsPost ? "مرحل" : "غير مرحل");
                    slUser.Text = "|اخر تعديل : " + (_accountAllocation.Voucher.UserEdited != null ? _accountAllocation.Voucher.UserEdited.Name : "");
                    slVoucherNumber.Text = $"|رقم اليومية :  {slVoucherNumber.Tag}";
                }
            }

        }
        /// <summary>
        /// Clicking any status item opens the voucher dialog for the record's voucher, if one is
        /// attached.
        /// </summary>
        private void ssAccountAllocation_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (_accountAllocation.Voucher == null)
                return;

            ShowFormDialog<AccountsProj.Common.frmVoucherShow>(_accountAllocation.Voucher.Id, false);
        }

        #endregion
        #region gv_KeyDown
        /// <summary>
        /// Ctrl+Insert adds a blank row above the focused row, and Ctrl+Delete removes the focused
        /// row. Both change the bound list by row handle. Enter in the account code or name column
        /// looks up the account.
        /// </summary>
        private async void gvAccountAllocation_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.Insert)
            {
                (this.gvAccountAllocation.DataSource as IList<AccountAllocationItemVO>).Insert(this.gvAccountAllocation.FocusedRowHandle, new AccountAllocationItemVO());
                this.gvAccountAllocation.RefreshData();
            }
            else if (e.Control && e.KeyCode == Keys.Delete)
            {
                (this.gvAccountAllocation.DataSource as IList<AccountAllocationItemVO>).RemoveAt(gvAccountAllocation.FocusedRowHandle);
                this.gvAccountAllocation.RefreshData();

            }

            else if (e.KeyCode == Keys.Enter)
            {
                // The column Names "Name" and "Code" are the ones set in createGrid, not the
                // FieldNames.
                if (gvAccountAllocation.FocusedColumn.Name == "Name" || gvAccountAllocation.FocusedColumn.Name == "Code")
                    await selectAccount(gvAccountAllocation.FocusedRowHandle, gvAccountAllocation.FocusedColumn.Name);
            }
        }
        /// <summary>
        /// Resolves the text typed in the cell to an account. A code lookup opens a center or
        /// income dialog for those account types. When the lookup finds nothing, the general
        /// account dialog opens and its result is read from AppHelper.Obj. A found account is
        /// placed on the row and a new blank row is appended.
        /// </summary>
        private async Task selectAccount(int currentRow, string ColumnName)
        {
            AccountVO account = null;
            AppServer.BaseForm.frmServerSelect sel = new AppServer.BaseForm.frmServerSelect(SearchKinds.AccountCenter);
            if (gvAccountAllocation.EditingValue != null)
                AppHelper.Code = gvAccountAllocation.EditingValue.ToString();
            if (ColumnName == "Code" && gvAccountAllocation.EditingValue != null)
            {
                // Only sub accounts (NodeTypes.Sub) are looked up by code here, and by name below.
                account = await _fdm.GetAccountByCode(gvAccountAllocation.EditingValue.ToString(), AccountVO.NodeTypes.Sub);
                if (account != null && account.AccountType == AccountVO.AccountTypes.center)
                {
                    sel.account = account;
                    AppHelper.Code = "";
                    sel.ShowDialog();
                }
                else  if (account != null && account.AccountType == AccountVO.AccountTypes.Income)
                {
                    sel = new AppServer.BaseForm.frmServerSelect(SearchKinds.AccountIncome);
                    sel.account = account;
                    AppHelper.Code = "";
                    sel.ShowDialog();
                }
            }
            else if (ColumnName == "Name" && gvAccountAllocation.EditingValue != null)
            {
                account = await _fdm.GetAccountByName(gvAccountAllocation.EditingValue.ToString(), AccountVO.NodeTypes.Sub);
            }


            // Covers the case where nothing was found, and the case where no text was being
            // edited.
            if (account == null)
            {
                sel = new AppServer.BaseForm.frmServerSelect(SearchKinds.Account);
                sel.ShowDialog();
                account = AppHelper.Obj as AccountVO;
            }
            else if (account is AccountVO)
            {
                // Center and income accounts found by code or name are not placed on a row here;
                // the row takes the account picked in their dialog, if any.
                if(account.AccountType == AccountVO.AccountTypes.center || account.AccountType == AccountVO.AccountTypes.Income)
                { account = AppHelper.Obj as AccountVO; }
            }

            if (account != null)
            {
                (this.gvAccountAllocation.DataSource as IList<AccountAllocationItemVO>)[currentRow].Account = account;

                // Appends another blank row after each assigned account, ready for the next entry.
                this.AddRowgvAccountAllocation();
            }
        }
        #endregion

        /// <summary>
        /// Keeps the allocator row's Percentage, the computed sum of the shares, from being edited
        /// by hand.
        /// </summary>
        private void gvAccountAllocation_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.gvAccountAllocation.FocusedColumn.Name == "Percentage" && (this.gvAccountAllocation.DataSource as IList<AccountAllocationItemVO>)[this.gvAccountAllocation.FocusedRowHandle].IsAccountAllocator)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Supplies the Percentage footer at the Finalize step: the sum of Percentage over all
        /// non-allocator rows, blank rows included. Any exception is swallowed, leaving the
        /// footer's default value.
        /// </summary>
        private void gvAccountAllocation_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            try
            {
                string fieldName = ((e.Item) as GridSummaryItem).FieldName;
                if (e.SummaryProcess == CustomSummaryProcess.Finalize)
                {

                    if (fieldName == "Percentage")
                        e.TotalValue = _accountAllocation.AccountAllocationItems.Where(o => !o.IsAccountAllocator).Sum(o => o.Percentage);
                }
            }
            catch (Exception)
            {
            }
        }

        private void gvAccountAllocation_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // Negative handles are not data rows and have no item to read.
            if (e.RowHandle < 0)
            {
                return;
            }
            // The allocator row is highlighted in a larger bold font; other rows keep the
            // alternating colours.
            AccountAllocationItemVO row = (AccountAllocationItemVO)gvAccountAllocation.GetRow(e.RowHandle);

            if (row != null)
            {
                if (row.IsAccountAllocator)
                {
                    e.Appearance.BackColor = System.Drawing.Color.LightPink;
                    e.Appearance.Font = new System.Drawing.Font("Times New Roman", 13F, System.Drawing.FontStyle.Bold);
                }
            }
        }

        /// <summary>
        /// Branch is replaced by whatever the select returns as a BranchVO. The box text is
        /// rewritten only when that result is not null.
        /// </summary>
        private void stbBranch_SelectClick(object sender, EventArgs e)
        {
            _accountAllocation.Branch  = (sender as WinControls.WinButtonEdit).ShowEntitySelect(SearchKinds.Branch) as BranchVO; ;
            if (this._accountAllocation.Branch != null)
                this.stbBranch.Text = this._accountAllocation.Branch.Code + " : " + this._accountAllocation.Branch.Name;
        }
    }
}
