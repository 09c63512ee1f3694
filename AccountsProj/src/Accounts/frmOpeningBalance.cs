/*
 * Edits the opening-balance voucher of one financial year and branch as a tree of accounts with
 * debit and credit columns. Load builds the tree columns, fills the year and branch lookups, then
 * loads the voucher; picking another year or branch reloads through getOpeningBalanceVoucher,
 * which folds the saved voucher items into the accounts' OpeningDebit and OpeningCredit and binds
 * that account list to the tree. Pressing Enter in a customer or supplier account's amount cell
 * opens frmCustomerBalanceAllocation and records one voucher item per returned customer or
 * supplier in _voucher. Saving in endEdit turns every leaf account with an amount into voucher
 * items, keeps the saved customer/supplier splits, persists through VoucherFDM and reloads. The
 * handlers share state through the fields _list, _voucher, _financialYear, amount and
 * isAllocation.
 */
using AppServer.AppCode;
using AppServer.BaseForm;
using Data.VO.Accounts;
using Data.VO.Settings;
using FDM.Accounts;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using AccountsProj.Accounts.OpeningBalance;
using Data.VO.Commons;
using DevExpress.Data;
using DevExpress.XtraEditors.Controls;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraNavBar;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraReports.UI;
using AppServer.Reports;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;

namespace AccountsProj.Accounts
{
    public partial class frmOpeningBalance : AppFormBase
    {
        /// <summary>
        /// Account list bound to the tree; SetCreditOrDebitValue changes its entries directly and
        /// then refreshes the node, so the tree and this list must hold the same objects.
        /// </summary>
        IList<AccountVO> _list = new List<AccountVO>();
        /// <summary>
        /// Voucher being edited. Each load clears its items, so between loads it holds only items
        /// added by customerBalanceAllocation until endEdit fills in the rest.
        /// </summary>
        VoucherVO _voucher = new VoucherVO();
        /// <summary>
        /// Data access used for years, branches, accounts, vouchers, saving and recycling.
        /// </summary>
        VoucherFDM _fdm = new VoucherFDM();
        /// <summary>
        /// Set only when a year is chosen; it stays null until then, which
        /// cbBranch_EditValueChanged checks before reloading.
        /// </summary>
        FinancialYearVO _financialYear;
        /// <summary>
        /// Result text of the last Persist, shown once the reload after saving has finished.
        /// </summary>
        String msg = "";
        /// <summary>
        /// False right after Enter is pressed in a cell editor and true after any other key;
        /// tvOpeningBalance_CellValueChanged only restores customer or supplier amounts while it is
        /// true.
        /// </summary>
        bool isAllocation = true;
        public frmOpeningBalance()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The order matters: the columns must exist before any data is bound, and the lookups must
        /// be filled before the direct reload call reads the selected year.
        /// </summary>
        private async void frmOpeningBalance_Load(object sender, EventArgs e)
        {
            try
            {
                // Adds the columns, hierarchy fields and summaries in code; the designer creates
                // the tree without columns.
                initTvOpeningBalance();

                await LoadFinancialYears();

                // Puts focus on the year lookup, whose change handler tests ContainsFocus.
                cbfinancialYears.Select();

                // The reload is called directly with no sender, so its focus check lets the first
                // year load.
                cbfinancialYears_SelectedValueChanged(null, null);

                // Hides Delete, so the recycle path in tsOpeningBalance_ItemClicked is not offered
                // on this form.
                tsOpeningBalance.Items["btnDelete"].Visible = false;

            }
            catch (Exception ex)
            {
                this.ShowException(ex);
            }
        }
        /// <summary>
        /// Binds both lookups. Binding may raise their change events; the year handler's focus test
        /// and the branch handler's null-year test keep those events from loading anything.
        /// </summary>
        private async Task LoadFinancialYears()
        {
            IList<FinancialYearVO> list = await _fdm.GetFinancialYearAll();
            cbfinancialYears.DataSourceIList(list);

            // The date is never typed here: it comes from the chosen year's start or from the
            // saved voucher.
            dtVoucherDate.Enabled = false;

            IList<BranchVO> listBranch = await _fdm.GetSubBranch();
            cbBranch.DataSourceIList(listBranch);
        }
        /// <summary>
        /// Requires _financialYear to be set. Looks up the voucher for that year and the selected
        /// branch, or builds a new one from the default properties when none exists, and in both
        /// cases binds the freshly fetched account list, expands the tree and leaves _voucher with
        /// no items.
        /// </summary>
        private async Task getOpeningBalanceVoucher()
        {
            _voucher = await _fdm.GetOpeningBalance(_financialYear.Id, (BranchVO)cbBranch.GetSelectedEntity);
            // _list is reassigned on every load, so amounts typed but not saved are replaced by
            // what this load fills in.
            _list = await _fdm.GetAllAccounts();
            if (_voucher == null)
            {
                // No saved voucher: the default opening-balance properties are needed to create a
                // new one.
                VoucherPropertiesVO prop = await _fdm.GetVoucherPropertyDefault(VoucherVO.VoucherKinds.OpeningBalance);
                _voucher = await _fdm.GetNew(VoucherVO.VoucherKinds.OpeningBalance, prop);

                tvOpeningBalance.DataSource = _list;
                tvOpeningBalance.ExpandAll();

                // Starts with no items; endEdit rebuilds them from the tree and from the saved
                // voucher's customer/supplier items.
                _voucher.VoucherItems.Clear();
            }
            else
            {
                // An account can have several items when its balance is split over customers or
                // suppliers, so items are grouped by account id before being copied to the account
                // row.
                var accountGroups = _voucher.VoucherItems
                .GroupBy(item => item.Account.Id)
                .ToDictionary(g => g.Key, g => g.ToList());
                foreach (var kvp in accountGroups) //Sum The CustomerSupplier Balance
                {
                    Guid accountId = kvp.Key;
                    List<VoucherItemVO> voucherItems = kvp.Value;

                    AccountVO account = _list.FirstOrDefault(a => a.Id == accountId);
                    // Items whose account is not in _list are not shown.
                    if (account != null)
                    {
                        // Split accounts show the sums of both sides: a supplier account with
                        // items of credit 300 and 200 shows credit 500 and debit 0.
                        if (voucherItems.Count > 1)
                        {
                            account.OpeningCredit = voucherItems.Sum(i => i.LocalCredit);
                            account.OpeningDebit = voucherItems.Sum(i => i.LocalDebit);
                        }
                        else
                        {
                            // With one item only one side is shown, and credit wins: credit 40
                            // with debit 10 gives credit 40 and debit 0, while credit 0 with debit
                            // 150 gives debit 150.
                            var voucherItemsFrist = voucherItems[0];

                            account.OpeningCredit = voucherItemsFrist.LocalCredit == 0 ? 0 : voucherItemsFrist.LocalCredit;
                            account.OpeningDebit = voucherItemsFrist.LocalCredit == 0 ? voucherItemsFrist.LocalDebit : 0;
                        }
                    }
                }

                // The header fields are filled only from a saved voucher; the new-voucher path
                // leaves them as they were.
                dtVoucherDate.DateTime = _voucher.VoucherDate;
                tbSpecialNumber.Text = _voucher.SpecialNumber;
                tbNote.Text = _voucher.Note;


                tvOpeningBalance.DataSource = _list;
                tvOpeningBalance.ExpandAll();

                // Items are cleared after their amounts were copied to the accounts, so saving
                // rebuilds them from the tree instead of keeping both.
                _voucher.VoucherItems.Clear();
            }
        }
        /// <summary>
        /// Builds the columns in code. ParentFieldName and KeyFieldName turn the flat list into a
        /// tree by matching each account's Parent.Id to another account's Id.
        /// </summary>
        private void initTvOpeningBalance()
        {
            TreeListColumn col_ParentId = new TreeListColumn();
            col_ParentId.Caption = "Parent Id";
            col_ParentId.FieldName = "Parent.Id";
            col_ParentId.Visible = false;
            col_ParentId.OptionsColumn.AllowEdit = false;
            tvOpeningBalance.Columns.Add(col_ParentId);

            TreeListColumn col_ParentName = new TreeListColumn();
            col_ParentName.Caption = "Parent Name";
            col_ParentName.FieldName = "Parent.Name";
            col_ParentName.VisibleIndex = 1;
            tvOpeningBalance.Columns.Add(col_ParentName);


            col_ParentName = new TreeListColumn();
            col_ParentName.Caption = "Parent Name";
            col_ParentName.FieldName = "Parent.Name";
            col_ParentName.VisibleIndex = 3;
            col_ParentName.OptionsColumn.AllowEdit = false;
            tvOpeningBalance.Columns.Add(col_ParentName);
            col_ParentName.Caption = "Parent Code";
            col_ParentName.FieldName = "Parent.Code";
            col_ParentName.VisibleIndex = 4;
            col_ParentName.OptionsColumn.AllowEdit = false;
            tvOpeningBalance.Columns.Add(col_ParentName);


            TreeListColumn col_Code = new TreeListColumn();
            col_Code.Caption = "Account Code";
            col_Code.FieldName = "Code";
            col_Code.OptionsColumn.AllowEdit = false;
            col_Code.VisibleIndex = 5;
            tvOpeningBalance.Columns.Add(col_Code);

            TreeListColumn col_Name = new TreeListColumn();
            col_Name.Caption = "Account Name";
            col_Name.FieldName = "Name";
            col_Name.OptionsColumn.AllowEdit = false;
            col_Name.VisibleIndex = 6;
            tvOpeningBalance.Columns.Add(col_Name);

            // The debit and credit columns leave AllowEdit at its default, which makes them the
            // amount cells the editing handlers work on.
            TreeListColumn col_AccountDebit = new TreeListColumn();
            col_AccountDebit.Caption = "OpeningDebit";
            col_AccountDebit.FieldName = "OpeningDebit";
            col_AccountDebit.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            col_AccountDebit.Format.FormatType = FormatType.Numeric;
            col_AccountDebit.Format.FormatString = AppHelper.FractionDigitHideZeroShowNegative;
            col_AccountDebit.VisibleIndex = 7;
            tvOpeningBalance.Columns.Add(col_AccountDebit);

            TreeListColumn col_AccountCredit = new TreeListColumn();
            col_AccountCredit.Caption = "OpeningCredit";
            col_AccountCredit.FieldName = "OpeningCredit";
            col_AccountCredit.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            col_AccountCredit.Format.FormatType = FormatType.Numeric;
            col_AccountCredit.Format.FormatString = AppHelper.FractionDigitHideZeroShowNegative;
            col_AccountCredit.VisibleIndex = 8;
            tvOpeningBalance.Columns.Add(col_AccountCredit);


            tvOpeningBalance.ParentFieldName = "Parent.Id";
            tvOpeningBalance.KeyFieldName = "Id";

            // Footer totals over all nodes for both amount columns; the Name column footer is
            // custom and filled by tvOpeningBalance_GetCustomSummaryValue with the net balance.
            tvOpeningBalance.OptionsView.ShowSummaryFooter = true;
            var sumCredit = tvOpeningBalance.Columns["OpeningCredit"];
            sumCredit.AllNodesSummary = true; //sum all row
            sumCredit.SummaryFooterStrFormat = "Total Sum {0}";
            sumCredit.SummaryFooter = SummaryItemType.Sum;
            var sumDebit = tvOpeningBalance.Columns["OpeningDebit"];
            sumDebit.AllNodesSummary = true; //sum all row
            sumDebit.SummaryFooterStrFormat = "Total Sum {0}";
            sumDebit.SummaryFooter = SummaryItemType.Sum;
            var sumName = tvOpeningBalance.Columns["Name"];
            sumName.AllNodesSummary = true; //sum all row
            sumName.SummaryFooterStrFormat = "{0}";
            sumName.SummaryFooter = SummaryItemType.Custom;


            tvOpeningBalance.OptionsFilter.FilterMode = FilterMode.SmartExtended;
            tvOpeningBalance.OptionsBehavior.EnableFiltering = true;
            tvOpeningBalance.OptionsFilter.AllowFilterEditor = true;
            tvOpeningBalance.OptionsView.ShowAutoFilterRow = true;

            // Only captions change with the language; columns are still looked up by field name.
            if (!AppHelper.RightToLeft)
            {
                tvOpeningBalance.Columns["Code"].Caption = "Code";
                tvOpeningBalance.Columns["Name"].Caption = "Name";
                tvOpeningBalance.Columns["OpeningDebit"].Caption = "Debit";
                tvOpeningBalance.Columns["OpeningCredit"].Caption = "Credit";
            }
            else
            {
                tvOpeningBalance.Columns["Code"].Caption = "كود";
                tvOpeningBalance.Columns["Name"].Caption = "الاسم الحساب";
                tvOpeningBalance.Columns["OpeningDebit"].Caption = "مدين";
                tvOpeningBalance.Columns["OpeningCredit"].Caption = "دائن";
            }

            // Runs after the footer setup above, so the "Total Sum {0}" formats of the amount
            // columns are replaced by AppHelper's number format.
            setCustomSummary();
        }
        /// <summary>
        /// Turns on per-group row footers for both amount columns as custom summaries, computed in
        /// tvOpeningBalance_GetCustomSummaryValue.
        /// </summary>
        private void setCustomSummary()
        {
            tvOpeningBalance.OptionsView.ShowRowFooterSummary = true;
            tvOpeningBalance.Columns["OpeningCredit"].RowFooterSummary = SummaryItemType.Custom;
            tvOpeningBalance.Columns["OpeningCredit"].RowFooterSummaryStrFormat = AppHelper.FractionDigitHideZeroShowNegative;
            tvOpeningBalance.Columns["OpeningCredit"].SummaryFooterStrFormat = AppHelper.FractionDigitHideZeroShowNegative;
            tvOpeningBalance.Columns["OpeningDebit"].RowFooterSummary = SummaryItemType.Custom;
            tvOpeningBalance.Columns["OpeningDebit"].RowFooterSummaryStrFormat = AppHelper.FractionDigitHideZeroShowNegative;
            tvOpeningBalance.Columns["OpeningDebit"].SummaryFooterStrFormat = AppHelper.FractionDigitHideZeroShowNegative;
        }
        /// <summary>
        /// Fills the custom summaries. For the amount columns it adds the cell values of the nodes
        /// in e.Nodes as decimals; for the Name footer it works from the whole bound list instead.
        /// Any exception leaves that summary without a value.
        /// </summary>
        private void tvOpeningBalance_GetCustomSummaryValue(object sender, GetCustomSummaryValueEventArgs e)
        {
            try
            {
                decimal sum = 0;

                if (e.Column.FieldName == "OpeningCredit")
                {
                    foreach (TreeListNode node in e.Nodes)
                    {
                        sum = sum + (decimal)node.GetValue(e.Column);
                    }
                    e.CustomValue = sum;
                }
                if (e.Column.FieldName == "OpeningDebit")
                {
                    foreach (TreeListNode node in e.Nodes)
                    {
                        sum = sum + (decimal)node.GetValue(e.Column);
                    }
                    e.CustomValue = sum;
                }
                if (e.Column.FieldName == "Name")
                {
                    if (tvOpeningBalance.DataSource != null)
                    {
                        // Only accounts of type Node with a positive debit-plus-credit count, so
                        // group rows never add to the net.
                        var accVo = ((IList<AccountVO>)tvOpeningBalance.DataSource).Where(o => o.Type == AccountVO.NodeTypes.Node && o.OpeningDebit + o.OpeningCredit > 0).ToList();

                        var sumOpeCredit = accVo.Sum(o => o.OpeningCredit);
                        var sumOpeDebit = accVo.Sum(o => o.OpeningDebit);

                        // Net is debit minus credit: debits of 1000 and credits of 750 show 250,
                        // and a balanced opening shows zero.
                        e.CustomValue = sumOpeDebit - sumOpeCredit;
                        e.CustomValue = string.Format(AppHelper.FractionDigitShowZeroShowNegative, e.CustomValue);
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Index 0 and 1 are the first two images added to imageCollection1 in the designer: 0 for
        /// Parent accounts, 1 for all others.
        /// </summary>
        private void tvOpeningBalance_GetStateImage(object sender, GetStateImageEventArgs e)
        {
            AccountVO acc = (AccountVO)tvOpeningBalance.GetDataRecordByNode(e.Node);
            if (acc == null) return;

            if (acc.Type == AccountVO.NodeTypes.Parent)
            {
                e.NodeImageIndex = 0;
            }
            else
            {
                e.NodeImageIndex = 1;
            }
        }
        /// <summary>
        /// Stops editing on nodes with children, so group rows cannot take an amount. It also keeps
        /// the cell's current amount in the amount field, which tvOpeningBalance_CellValueChanged
        /// uses to put it back.
        /// </summary>
        private void tvOpeningBalance_ShowingEditor(object sender, CancelEventArgs e)
        {
            if (tvOpeningBalance.FocusedNode != null)
            {
                if (tvOpeningBalance.FocusedNode.HasChildren)
                {
                    e.Cancel = true;
                }
            }
            if (tvOpeningBalance.FocusedColumn.Name == "colOpeningCredit")
            {
                amount = (decimal)tvOpeningBalance.FocusedNode.GetValue("OpeningCredit");
            }
            else if (tvOpeningBalance.FocusedColumn.Name == "colOpeningDebit")
            {
                amount = (decimal)tvOpeningBalance.FocusedNode.GetValue("OpeningDebit");
            }
        }
        /// <summary>
        /// Shared by ShowingEditor, CellValueChanged and customerBalanceAllocation: the focused
        /// amount before editing, or the total passed to the allocation dialog.
        /// </summary>
        decimal amount = 0;
        /// <summary>
        /// True only for customer or supplier accounts, whose amounts come from the allocation
        /// dialog rather than typing. Nodes with a negative Id count as editable, and the account
        /// must appear exactly once in _list, as Single throws otherwise.
        /// </summary>
        private bool isCellReadOnly()
        {
            if (tvOpeningBalance.FocusedNode.Id < 0) return false;

            Guid accountId = (Guid)tvOpeningBalance.FocusedNode.GetValue("Id");
            AccountVO acc = _list.Single(o => o.Id == accountId);
            if (acc == null) return false;

            if (acc.AccountType == AccountVO.AccountTypes.Customer ||
                acc.AccountType == AccountVO.AccountTypes.Supplier)
                return true;
            return false;
        }
        /// <summary>
        /// Dispatches toolbar items by name. Save runs endEdit, Delete moves the voucher to the
        /// recycle bin and closes the form, Print hands _list to currentObj, and Search does
        /// nothing.
        /// </summary>
        private async void tsOpeningBalance_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;
                case "btnSave":
                    await endEdit();
                    break;
                case "btnDelete":
                    if (_voucher == null) return;
                    await _fdm.RemoveToRecycle(_voucher);
                    this.Close();
                    break;
                case "btnPrint":
                    currentObj = _list;
                    break;
                case "btnPrintDefault":
                    AppHelper.ShowPrintDefault(tvOpeningBalance);

                    break;
                case "btnSearch":
                    break;
            }
        }
        /// <summary>
        /// Builds _voucher's items from the tree, persists the voucher and reloads. Items added
        /// through allocation in this session take priority over both the saved splits and a plain
        /// one-item entry for the same account.
        /// </summary>
        private async Task endEdit()
        {
            try
            {
                // Closes and commits the open editor so a value still being typed reaches the
                // bound account before the list is read.
                tvOpeningBalance.CloseEditor();
                tvOpeningBalance.EndCurrentEdit();
                var treeList = tvOpeningBalance.DataSource as IList<AccountVO>;
                
                // Only accounts of type Node whose debit plus credit is positive are saved; group
                // rows and empty accounts get no item.
                IList<AccountVO> listAccount = treeList.Where(o => o.Type == AccountVO.NodeTypes.Node && o.OpeningDebit + o.OpeningCredit > 0).ToList();

                var totalCredit = _voucher.VoucherItems.Where(o => o.InputCredit > 0).ToList().Sum(o => o.InputCredit);
                var totalDebit = _voucher.VoucherItems.Where(o => o.InputDebit > 0).ToList().Sum(o => o.InputDebit);

                // The saved voucher is read again because its items were cleared from _voucher at
                // load, and the customer/supplier splits are only there.
                VoucherVO currentVoucher = await _fdm.GetOpeningBalance(_financialYear.Id, (BranchVO)cbBranch.GetSelectedEntity); //Get current;

                foreach (var acc in listAccount)
                {
                        // Each account passes unless an item already refers to the same account
                        // object with matching non-zero credit and debit.
                        if (!_voucher.VoucherItems.Any(o => o.Account == acc && o.Account.OpeningCredit > 0 && acc.OpeningCredit == o.Account.OpeningCredit && o.Account.OpeningDebit > 0 && acc.OpeningDebit == o.Account.OpeningDebit  ))
                        {
 
                            if (currentVoucher != null)
                            {
                                // Only items tied to a customer or supplier count as a saved
                                // split.
                                var voucherItemList = currentVoucher.VoucherItems.Where(o =>o.Account.Id == acc.Id && o.CustomerSupplier != null).ToList();

                            // Keep the saved customer/supplier split of this account
                            if (voucherItemList.Count > 0)
                            {
                                foreach (var oldCurrentVoucherItem in voucherItemList)
                                {
                                    // A customer already allocated in this session wins over its
                                    // saved item: saved customers A and B with A allocated again
                                    // copies only B.
                                    if(!_voucher.VoucherItems.Any(o=>o.CustomerSupplier != null && o.CustomerSupplier.Id == oldCurrentVoucherItem.CustomerSupplier.Id))
                                        _voucher.VoucherItems.Add(oldCurrentVoucherItem);
                                }
                                // A split account gets no single plain item; its balance is saved
                                // through its customer/supplier items.
                                continue;
                            }
                        }
                        VoucherItemVO obj = new VoucherItemVO();
                        // One side per item, credit first: credit 100 with debit 40 saves only
                        // credit 100.
                        if (acc.OpeningCredit > 0)
                        {
                            obj.InputCredit = acc.OpeningCredit;
                            obj.Account = acc;
                        }
                        else if (acc.OpeningDebit > 0)
                        {
                            obj.InputDebit = acc.OpeningDebit;
                            obj.Account = acc;
                        }
                        obj.Note = tbNote.Text;


                        // An account that already has items, such as allocation items, does not
                        // get the plain item as well.
                        if (_voucher.VoucherItems.Count(o => o.Account.Id == acc.Id) == 0)
                            _voucher.VoucherItems.Add(obj);
                    }
                }

                _voucher.Note = tbNote.Text;
                _voucher.SpecialNumber = tbSpecialNumber.Text;
                _voucher.VoucherDate = dtVoucherDate.DateTime;

                var totalCreditNew = _voucher.VoucherItems.Where(o => o.InputCredit > 0).ToList().Sum(o => o.InputCredit);
                var totalDebitNew = _voucher.VoucherItems.Where(o => o.InputDebit > 0).ToList().Sum(o => o.InputDebit);

                // Year and branch are set from the current selection just before saving, so the
                // voucher is filed under what the lookups show.
                _voucher.FinancialYear = _financialYear;
                _voucher.Branch = (BranchVO)cbBranch.GetSelectedEntity;


                msg = await _fdm.Persist(_voucher);

                // Reloads so the tree shows what was saved and _voucher starts empty again; the
                // message is shown only after this finishes.
                await getOpeningBalanceVoucher();

                this.ShowMessage(msg);
            }
            catch (Exception ex)
            {
                this.ShowException(ex);
            }
        }
        private void placingDebitAndCredit(ref VoucherVO voucher)
        {
            foreach (var item in _voucher.VoucherItems)
            {
                if (item.Account.AccountType == AccountVO.AccountTypes.Customer && item.InputDebit < 0 && item.InputCredit == 0)
                {

                }
                else if (item.Account.AccountType == AccountVO.AccountTypes.Supplier && item.InputCredit < 0 && item.InputDebit == 0)
                {

                }
            }
        }
        /// <summary>
        /// For customer or supplier accounts a typed change is undone: with isAllocation true, the
        /// value saved in ShowingEditor is written back, so a supplier credit of 500 changed to 700
        /// returns to 500. After Enter, isAllocation is false and the new value stays.
        /// </summary>
        private void tvOpeningBalance_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (isAllocation)
            {
                if (isCellReadOnly())
                {
                    if (tvOpeningBalance.FocusedColumn.Name == "colOpeningCredit")
                    {
                        tvOpeningBalance.FocusedNode.SetValue("OpeningCredit", amount);
                    }
                    else if (tvOpeningBalance.FocusedColumn.Name == "colOpeningDebit")
                    {
                        tvOpeningBalance.FocusedNode.SetValue("OpeningDebit", amount);
                    }
                }
            }
        }
        /// <summary>
        /// Called on Enter in a cell editor. For a customer or supplier account it passes the
        /// focused amount to frmCustomerBalanceAllocation, writes the returned total back to the
        /// tree and replaces this session's voucher items for each returned customer or supplier.
        /// For other accounts it only reads the amount.
        /// </summary>
        private void customerBalanceAllocation()
        {
            try
            {
                // Reset first so that a focused column other than the two amount columns passes a
                // total of zero.
                amount = 0;

                // تحقق من أن العمود موجود قبل استخدامه
                if (tvOpeningBalance.FocusedColumn == null)
                    return;

                Guid accountId = (Guid)tvOpeningBalance.FocusedNode.GetValue("Id");
                AccountVO acc = _list.Single(o => o.Id == accountId);
                if (acc == null)
                    return;

                bool isDebitOrCredit = false;

                if (tvOpeningBalance.FocusedColumn.Name == "colOpeningCredit")
                    amount = (decimal)tvOpeningBalance.FocusedNode.GetValue("OpeningCredit");
                else if (tvOpeningBalance.FocusedColumn.Name == "colOpeningDebit")
                    amount = (decimal)tvOpeningBalance.FocusedNode.GetValue("OpeningDebit");

                // Data goes in and out of the dialog through its static members: MainAccountId and
                // TotalAmount are set before it opens, and TotalAmount and CustomerSupplierList
                // are read after it closes.
                if (acc.AccountType == AccountVO.AccountTypes.Customer || acc.AccountType == AccountVO.AccountTypes.Supplier)
                {
                    frmCustomerBalanceAllocation.MainAccountId = acc.Id;
                    frmCustomerBalanceAllocation.TotalAmount = amount;

                    ShowFormDialog<frmCustomerBalanceAllocation>();

                    // Suppliers carry credit and customers debit: a supplier returning 900 gets
                    // credit 900 and debit 0, and isDebitOrCredit picks the side of the items
                    // built below.
                    if (acc.AccountType == AccountVO.AccountTypes.Supplier)
                    {
                        tvOpeningBalance.FocusedNode.SetValue("OpeningCredit", frmCustomerBalanceAllocation.TotalAmount);
                        tvOpeningBalance.FocusedNode.SetValue("OpeningDebit", 0);
                        isDebitOrCredit = true;
                    }
                    else if (acc.AccountType == AccountVO.AccountTypes.Customer)
                    {
                        tvOpeningBalance.FocusedNode.SetValue("OpeningDebit", frmCustomerBalanceAllocation.TotalAmount);
                        tvOpeningBalance.FocusedNode.SetValue("OpeningCredit", 0);
                        isDebitOrCredit = false;
                    }

                    // Commits the values just set so the bound account holds them before the items
                    // are built.
                    tvOpeningBalance.CloseEditor();
                    tvOpeningBalance.EndCurrentEdit();

                    foreach (var cust in frmCustomerBalanceAllocation.CustomerSupplierList)
                    {

                        //Remove if cust is Exist
                        if (_voucher.VoucherItems.Any(o => o.CustomerSupplier != null && o.CustomerSupplier.Id == cust.Id))
                        {
                            // Keeps at most one item per customer or supplier: an earlier item for
                            // it is removed before the new one is added.
                            VoucherItemVO itemToRemove = _voucher.VoucherItems.SingleOrDefault(o => o.CustomerSupplier != null && o.CustomerSupplier.Id == cust.Id);
                            if (itemToRemove != null)
                                _voucher.VoucherItems.Remove(itemToRemove);
                        }


                        // Each item carries the account and that customer's own OpeningBalance on
                        // the side chosen above, e.g. customers with 600 and 300 under a supplier
                        // give two credit items.
                        _voucher.VoucherItems.Add(new VoucherItemVO()
                        {
                            Account = acc,
                            CustomerSupplier = cust,
                            InputCredit = isDebitOrCredit == true ? cust.OpeningBalance : 0,
                            InputDebit = isDebitOrCredit == false ? cust.OpeningBalance : 0,
                        });
                    }
                }
            }
            catch (Exception ex)
            {
                this.ShowException(ex);
            }
        }
        /// <summary>
        /// On Parent accounts the amount cells are drawn empty and colored by level, so group rows
        /// show no figures.
        /// </summary>
        private void tvOpeningBalance_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            var acc = (AccountVO)tvOpeningBalance.GetDataRecordByNode(e.Node);
            if (acc != null && acc.Type == AccountVO.NodeTypes.Parent)
            {
                if (e.Column.Name == "colOpeningCredit" || e.Column.Name == "colOpeningDebit")
                {
                    e.CellText = "";
                    setRowStyle(e, acc.AccountLevel);
                }
            }
        }
        /// <summary>
        /// Levels 0 to 8 have a back color, with 0 and 8 also in a bold font; any other level keeps
        /// the default appearance.
        /// </summary>
        private void setRowStyle(CustomDrawNodeCellEventArgs e, int accountLevel)
        {
            switch (accountLevel)
            {
                case 0:
                    e.Appearance.BackColor = Color.DodgerBlue;
                    e.Appearance.Font = new Font("Times New Roman", 13, FontStyle.Bold);

                    break;
                case 1:
                    e.Appearance.BackColor = Color.GreenYellow;
                    break;
                case 2:
                    e.Appearance.BackColor = Color.OrangeRed;
                    break;
                case 3:
                    e.Appearance.BackColor = Color.Goldenrod;
                    break;
                case 4:
                    e.Appearance.BackColor = Color.LightCoral;
                    break;
                case 5:
                    e.Appearance.BackColor = Color.LawnGreen;
                    break;
                case 6:
                    e.Appearance.BackColor = Color.SkyBlue;
                    break;
                case 7:
                    e.Appearance.BackColor = Color.LightPink;
                    break;
                case 8:
                    e.Appearance.BackColor = Color.Gold;
                    e.Appearance.Font = new Font("Arial", 14, FontStyle.Bold);
                    break;
            }
        }
        private void tvOpeningBalance_NodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e)
        {

        }
        /// <summary>
        /// Enter runs the allocation and marks the key handled, so the editor does not process it
        /// too; it also clears isAllocation so the change handler leaves the new value alone. Any
        /// other key sets it again.
        /// </summary>
        private void tvOpeningBalance_EditorKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                isAllocation = false;
                customerBalanceAllocation();
                e.Handled = true;
            }
            else if (e.KeyCode != Keys.Enter)
            {
                isAllocation = true;
            }
        }
        /// <summary>
        /// Runs on the node that has just gained focus.
        /// </summary>
        private void tvOpeningBalance_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            SetCreditOrDebitValue();
        }
        /// <summary>
        /// Keeps each account on one side. When both amounts are positive, the side not in the
        /// focused column is zeroed: debit 200 with credit 50 and focus on credit becomes debit 0
        /// and credit 50.
        /// </summary>
        private void SetCreditOrDebitValue()
        {
            try
            {
                if (tvOpeningBalance.FocusedColumn == null) return;
                // Nodes with a negative Id, such as the auto filter row, are skipped.
                if (tvOpeningBalance.FocusedNode == null || tvOpeningBalance.FocusedNode.Id < 0) return;

                Guid accountid = (Guid)tvOpeningBalance.FocusedNode.GetValue("Id");
                var account = _list.FirstOrDefault(o => o.Id == accountid);
                var index = _list.IndexOf(account);


                if (tvOpeningBalance.FocusedColumn.Name == "colOpeningCredit" && _list[index].OpeningDebit > 0 && _list[index].OpeningCredit > 0)
                {
                    _list[index].OpeningDebit = 0;
                    tvOpeningBalance.RefreshNode(tvOpeningBalance.FocusedNode);
                }
                else if (tvOpeningBalance.FocusedColumn.Name == "colOpeningDebit" && _list[index].OpeningCredit > 0 && _list[index].OpeningDebit > 0)
                {
                    _list[index].OpeningCredit = 0;
                    tvOpeningBalance.RefreshNode(tvOpeningBalance.FocusedNode);
                }
            }
            catch (Exception ex)
            {
                // تجاهل الخطأ إذا لم يكن FocusedColumn موجودا
            }
        }
        /// <summary>
        /// Runs while the node being left is still focused, so that account is brought to one side
        /// before focus moves.
        /// </summary>
        private void tvOpeningBalance_BeforeFocusNode(object sender, BeforeFocusNodeEventArgs e)
        {
            SetCreditOrDebitValue();
        }
        private async void cbfinancialYears_SelectedValueChanged(object sender, EventArgs e)
        {
            // Only a change made by the user reloads. A programmatic change while the list is
            // being bound is ignored; the direct call from Load passes no sender and goes through.
            if (sender != null && !cbfinancialYears.ContainsFocus)
                return;

            // A negative index means no year is selected, so there is nothing to load.
            if (cbfinancialYears.ItemIndex < 0)
                return;

            // The voucher date always starts at the chosen year's start; a saved voucher's own
            // date replaces it during the reload.
            _financialYear = cbfinancialYears.GetSelectedEntity as FinancialYearVO;
            dtVoucherDate.DateTime = _financialYear.FinancialYearStart;
            await getOpeningBalanceVoucher();
        }
        private async void cbBranch_EditValueChanged(object sender, EventArgs e)
        {
            // This runs before any year is chosen too; nothing is looked up until a year is set.
            if (_financialYear == null)
                return;
            // Reloads for the current year and the newly chosen branch.
            await getOpeningBalanceVoucher();
        }
    }
}
