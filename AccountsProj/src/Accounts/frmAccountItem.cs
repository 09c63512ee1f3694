/*
 * Edits one account. On load the form builds the allocation grid columns, then BeginEdit fetches
 * either a blank account under the parent in AppHelper.Obj or the existing account in
 * AppHelper.Account through AccountFDM, and fills the controls. Save runs ValidationConstraints,
 * then EndEdit copies the controls back into _account, then AccountFDM.Persist stores it. After an
 * edit the form closes; after an insert it reloads a fresh account under the same parent. The
 * navigation buttons replace AppHelper.Account and rerun BeginEdit. State is passed to and from
 * selection dialogs through static AppHelper members (Account, Obj, Code).
 */
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Translataion;
using Data.VO.Accounts;
using Data.VO.Commons;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using FDM.Accounts;
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace AccountsProj.Accounts
{
    public partial class frmAccountItem : AppFormBase
    {
        /// <summary>
        /// The account being edited, replaced on every BeginEdit. The allocation grid is bound to
        /// its AccountSubAllocations list, so grid edits change that list in place.
        /// </summary>
        AccountVO _account;
        /// <summary>
        /// Every load, save, delete, navigation and import call goes through this instance.
        /// </summary>
        AccountFDM _fdm = new AccountFDM();
        public static object _object;
        /// <summary>
        /// Set true in BeginEdit's insert branch. Persist reads it to choose between closing the
        /// form and reloading a blank account.
        /// </summary>
        private bool isNew;//new in this form

        public frmAccountItem()
        {
            InitializeComponent();
        }
        /// <summary>
        /// components owns the designer-created parts that were constructed with it, such as the
        /// text boxes, the tool strip and the error provider.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region behavoir

        /// <summary>
        /// The grid columns must exist before BeginEdit binds the data source. The Import button is
        /// added only after the data has loaded. Because the method is async void, an exception
        /// from BeginEdit is not caught here.
        /// </summary>
        private async void frmAccountItem_Load(object sender, EventArgs e)
        {
            createAccountAllocationGrid();
            await BeginEdit();

            //لاضافة زر الاستيراد من الاكسل
            // دالة تضيف زر الاستيراد فى أدوات الشريط
            tsItems();
        }
        /// <summary>
        /// The button's Name "btnImport" is the key tsAccountItem_ItemClicked switches on. The tool
        /// strip must already hold at least three items, or Insert at index 3 throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        void tsItems()
        {
            ToolStripButton toolStripButton = new ToolStripButton();
            toolStripButton.Text = "Import";
            // Uses the form's own RightToLeft, while the grid captions below follow
            // AppHelper.RightToLeft.
            if (RightToLeft == RightToLeft.Yes)
            {
                toolStripButton.Text = "استيراد";
            }
            toolStripButton.Name = "btnImport";
            toolStripButton.TextImageRelation = TextImageRelation.ImageAboveText;
            toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton.Image = AppServer.Properties.Resources.Copy32;
            tsAccountItem.Items.Insert(3, toolStripButton);  // adding import buuton at specified location
        }

        void createAccountAllocationGrid()
        {
            // Once the four columns below exist, the count is above two, so a repeat call skips
            // adding them again and only reapplies the appearance and option settings.
            if (gvAccountAllocation.Columns.Count <= 2)
            {
                gvAccountAllocation.RowHeight = 25;

                GridColumn col = new GridColumn();
                col.VisibleIndex = 1;
                // Name ("Code", "Name") is what gvAccountAllocation_KeyDown tests. FieldName is a
                // path into each AccountSubVO row, such as Account.Code for the nested account,
                // and is the key the caption lookups use.
                col.Name = "Percentage";
                col.FieldName = "Percentage";
                gvAccountAllocation.Columns.Add(col);

                col = new GridColumn();
                col.VisibleIndex = 3;
                col.Name = "Code";
                col.FieldName = "Account.Code";
                gvAccountAllocation.Columns.Add(col);

                col = new GridColumn();
                col.VisibleIndex = 4;
                col.Name = "Name";
                col.FieldName = "Account.Name";
                gvAccountAllocation.Columns.Add(col);


                col = new GridColumn();
                col.VisibleIndex = 6;
                col.Name = "Note";
                col.FieldName = "Note";
                gvAccountAllocation.Columns.Add(col);

                // تحميل النصوص طبقا للغة
                if (!AppHelper.RightToLeft)
                {
                    gvAccountAllocation.Columns["Percentage"].Caption = "Percentage";
                    gvAccountAllocation.Columns["Account.Code"].Caption = "Account Code";
                    gvAccountAllocation.Columns["Account.Name"].Caption = "Name";
                    gvAccountAllocation.Columns["Note"].Caption = "Note";
                }
                else
                {
                    gvAccountAllocation.Columns["Percentage"].Caption = "النسبة";
                    gvAccountAllocation.Columns["Account.Code"].Caption = "كود الحساب";
                    gvAccountAllocation.Columns["Account.Name"].Caption = "اسم الحساب";
                    gvAccountAllocation.Columns["Note"].Caption = "البيان";
                }

                gvAccountAllocation.Columns["Percentage"].DisplayFormat.FormatType = FormatType.Numeric;
                gvAccountAllocation.Columns["Percentage"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;
            }

            gvAccountAllocation.Appearance.OddRow.BackColor = System.Drawing.Color.MintCream;
            gvAccountAllocation.Appearance.EvenRow.BackColor = System.Drawing.Color.LightSteelBlue;

            // With sorting off and the group panel and filter UI hidden, rows stay in list order.
            // KeyDown and selectAccount rely on this when they use row handles as list indexes.
            foreach (GridColumn col in gvAccountAllocation.Columns)
            {
                col.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            }
            gvAccountAllocation.OptionsView.ShowGroupPanel = false;
            gvAccountAllocation.OptionsFind.AllowFindPanel = false;
            gvAccountAllocation.OptionsView.ShowAutoFilterRow = false;
            gvAccountAllocation.OptionsFilter.AllowColumnMRUFilterList = false;
        }
        #endregion

        #region CRUD
        /// <summary>
        /// Chooses insert or update from AppHelper.Account, loads the enum lookups and the branch
        /// list, and binds every control, including the allocation grid, to the result.
        /// </summary>
        async Task BeginEdit()
        {

            _account = AppHelper.Account;
            if (_account == null)//insert state
            {
                _account = new AccountVO();
                // The parent comes from AppHelper.Obj and may be null, since casting null yields
                // null. The AccountVO created on the line above is replaced at once by the fetched
                // one.
                _account = await _fdm.GetNewAccount((AccountVO)AppHelper.Obj);
                _account.Parent = (AccountVO)AppHelper.Obj;

                isNew = true;
            }
            else //update state
            {
                // Reloads by Id, so the form shows stored data rather than the instance passed in
                // through AppHelper.
                _account = await _fdm.GetAccountById(_account.Id);

                // sums is read by position: 0 local debit, 1 local credit, 2 main debit, 3 main
                // credit. Each element must unbox to decimal, or the cast throws.
                var sums = await _fdm.GetAccountSums(_account.Id);
                _account.LocalDebit = (decimal)sums[0];
                _account.LocalCredit = (decimal)sums[1];
                _account.MainDebit = (decimal)sums[2];
                _account.MainCredit = (decimal)sums[3];
            }

            cbType.DataSourceEnum(typeof(AccountVO.NodeTypes));
            cbType.EditValue = _account.Type;

            // A saved account (non-empty Id) can no longer change its node type.
            if (_account.Id != Guid.Empty)
            {
                cbType.Enabled = false;
            }

            cbAccountType.DataSourceEnum(typeof(AccountVO.AccountTypes));
            cbAccountType.EditValue = _account.AccountType;
           

            cbAccountType.Enabled = true;
            if (_account.Id != Guid.Empty)// in editing not allow to change
            {
              
                // if sums exist not allow to change
                if( _account.LocalCredit != 0 || _account.LocalDebit !=0)
                {
                    cbAccountType.Enabled = false;
                }
            }

           

            cbCashFlow.DataSourceEnum(typeof(AccountVO.CashFlows));
            cbCashFlow.EditValue = _account.CashFlow;

          


            cbIsAccountAllocation.Checked = _account.IsAccountAllocation;
            tbBudget.Text = _account.Budget.ToString();
            tbCode.Text = _account.Code.ToString();
            tbAccountCode.Text = _account.AccountCode;
            tbEnglishName.Text = _account.EnglishName;
            tbLocalName.Text = _account.LocalName;
            tbNote.Text = _account.Note;

            if (_account.Parent != null)
            {
                stbParent.Text = _account.Parent.Name;
            }
            // The branch is locked when the parent carries one. The account's own branch is still
            // shown below.
            if (_account.Parent != null && _account.Parent.Branch != null)
            {
                cbBranch.Enabled = false;
            }

            // The list is loaded before EditValue is set, so the branch Id can match an item.
            cbBranch.DataSourceIList( await _fdm.GetSubBranch());

            if (_account.Branch != null)
            {
                cbBranch.EditValue = _account.Branch.Id;
            }
            setChartBalance();

            this.Text = _account.Code.ToString() + "\t:    " + _account.Name;

            // Edits in the grid go straight into _account's list; EndEdit does not copy them.
            gcAccountAllocation.DataSource = _account.AccountSubAllocations;
        }
        void setChartBalance()
        {
        }

        /// <summary>
        /// Copies the control values back into _account. A conversion failure, such as non-numeric
        /// budget or code text, is shown to the user and the rest of the copy is skipped; false
        /// then tells the caller not to go on.
        /// </summary>
        bool EndEdit()
        {
            if (!ValidationConstraints())
            {
                return false;
            }

            try
            {
                // Commits a cell still being edited into its row before the values are read.
                gvAccountAllocation.CloseEditor();

                // Unboxing a null EditValue to an enum throws here, and the catch below reports
                // it.
                _account.Type = (AccountVO.NodeTypes)cbType.EditValue;
                _account.AccountType = (AccountVO.AccountTypes)cbAccountType.EditValue;
                _account.CashFlow = (AccountVO.CashFlows)cbCashFlow.EditValue;
                _account.IsAccountAllocation = cbIsAccountAllocation.Checked;
                _account.Budget = Convert.ToDecimal(tbBudget.Text);
                _account.Code = Convert.ToInt64(tbCode.Text);
                _account.AccountCode = tbAccountCode.Text;
                _account.EnglishName = tbEnglishName.Text;
                _account.LocalName = tbLocalName.Text;
                _account.Note = tbNote.Text;
                // Parent is cleared only when the box is empty. Otherwise it keeps what BeginEdit
                // or stbParent_SelectClick assigned.
                if (stbParent.Text == "")
                {
                    _account.Parent = null;
                }
                _account.Branch = (BranchVO)cbBranch.GetSelectedEntity;
                return true;
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
                return false;
            }
        }
        /// <summary>
        /// Validation runs here and again inside EndEdit. Only a successful EndEdit leads to a
        /// server call.
        /// </summary>
        async void Persist()
        {
            if (!ValidationConstraints())
            {
                return;
            }

            string statusMessage = "";
            try
            {
                if (!EndEdit())
                    return;

                statusMessage = await _fdm.Persist(_account);

                AppHelper.ShowMessage(this, statusMessage);
                if (!isNew)//edit item
                {
                    this.Close();
                    return;
                }
                //insert Item  
                AppHelper.Obj = _account.Parent; // to show parent in new form for new item
                // When AppHelper.Account is still null, BeginEdit takes the insert branch again,
                // giving a blank account under the same parent.
                await BeginEdit();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
        /// <summary>
        /// Checks run in order and stop at the first failure: the local name must be non-empty,
        /// then a SubAccount type needs a parent. Both errors are attached to tbLocalName.
        /// </summary>
        bool ValidationConstraints()
        {
            if (tbLocalName.Text == "")
            {
                errorProvider1.SetError(tbLocalName, "please write locale name");
                return false;
            }

            if (stbParent.Text == "" && (AccountVO.NodeTypes)cbType.EditValue == AccountVO.NodeTypes.SubAccount)
            {
                errorProvider1.SetError(tbLocalName, "please choose parent for this Account");
                return false;
            }

            return true;
        }
        /// <summary>
        /// Dispatches on the clicked item's Name. All names except btnImport come from the
        /// WinToolStripItm itself.
        /// </summary>
        async void tsAccountItem_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;
                case "btnSave":
                    Persist();
                    break;
                case "btnDelete":
                    // Asks for confirmation first; answering No leaves the account untouched.
                    if (_account == null)
                    {
                        return;
                    }

                    if (MessageBox.Show("Are you sure to DELETE THIS item?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    {
                        return;
                    }
                    try
                    {
                        var mesg = await _fdm.Delete(_account);
                        AppHelper.ShowMessage(this, mesg);
                        this.Close();
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
                case "btnPrint":
                    // Print only stores the account in the base form's currentObj.
                    currentObj = _account;
                    break;
                case "btnFirst":
                    // First and Last only set AppHelper.Account. BeginEdit then reloads that
                    // account by Id and refills the form.
                    AppHelper.Account = await _fdm.GetFirstAccount();
                    await BeginEdit();
                    break;
                case "btnNext":
                    if(AppHelper.Account == null)
                    {
                        return;
                    }
                    // Next and Previous step the numeric Code by one, so they assume codes without
                    // gaps. If the neighbour code is missing, the current account stays shown.
                    AppHelper.Account = await _fdm.GetAccountByCode((AppHelper.Account.Code+1).ToString()) ?? AppHelper.Account;
                    await BeginEdit();
                    break;
                case "btnPrevious":
                    if (AppHelper.Account == null)
                    {
                        return;
                    }
                    // For example, code 1005 looks up "1004". A null result keeps the current
                    // account, which BeginEdit then reloads.
                    AppHelper.Account = await _fdm.GetAccountByCode((AppHelper.Account.Code-1).ToString()) ?? AppHelper.Account;
                    await BeginEdit();
                    break;
                case "btnLast":
                    AppHelper.Account = await _fdm.GetLastAccount();
                    await BeginEdit();
                    break;
                case "btnImport":
                    try
                    {
                        // The Excel sheet is chosen before EndEdit runs. If EndEdit fails, the
                        // loaded table is dropped and nothing is imported. On success the current
                        // account and the table go to the server, and the form closes.
                        DataTable dt = new AppServer.ExcelSheet.ExcelHelper().OpenExcelFile(true);
                        if (!EndEdit())
                            return;
                        var mesg = await _fdm.ImportFromExcel(_account, dt);
                        AppHelper.ShowMessage(this, mesg);
                        this.Close();
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
            }
        }
        private void stbParent_SelectClick(object sender, EventArgs e)
        {
            // AppHelper.Code seeds the dialog with the current parent text. The dialog returns its
            // choice in AppHelper.Obj.
            AppHelper.Code = stbParent.Text;
            var itemSelect = new frmServerSelect(SearchKinds.Accounts);
            // edit state pass the current account to the list to excpet add itself direct as subAccount to it self
            if (_account != null && _account.Id != Guid.Empty)
            {
                itemSelect.Ids.Add(_account.Id);
            }
            itemSelect.ShowDialog();

            // Parent takes whatever AppHelper.Obj holds after the dialog closes. The text box
            // changes only when that value is an account.
            _account.Parent = AppHelper.Obj as AccountVO;
            if (_account.Parent == null)
            {
                return;
            }
            stbParent.Text = _account.Parent.Name;
        }
        private void stbAccountFinal_SelectClick(object sender, EventArgs e)
        {

        }
        private void tbLocalName_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Leaving either name box passes its text and the other box's current text to
        /// TranslatHelper, and the other box takes the result.
        /// </summary>
        private void tbLocalName_Leave(object sender, EventArgs e)
        {
            tbEnglishName.Text = TranslatHelper.TranslateToEnglish(tbLocalName.Text, tbEnglishName.Text);
        }
        private void tbEnglishName_Leave(object sender, EventArgs e)
        {
            tbLocalName.Text = TranslatHelper.TranslateToArabic(tbEnglishName.Text, tbLocalName.Text);
        }
        #endregion
        #region Account Allocation

        /// <summary>
        /// Each check adds one more blank row, so checking, unchecking and checking again leaves
        /// two blank rows.
        /// </summary>
        private void cbIsAccountAllocation_CheckedChanged(object sender, EventArgs e)
        {
            panelAccountAllocation.Visible = cbIsAccountAllocation.Checked;
            if (cbIsAccountAllocation.Checked)
            {
                gvAccountAllocationInsertRow();
            }
        }
        void gvAccountAllocationInsertRow()
        {
            // RefreshData makes the grid show the item just added to the bound list.
            _account.AccountSubAllocations.Add(new AccountSubVO());
            gvAccountAllocation.RefreshData();
        }
        private void gvAccountAllocation_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter on the Code or Name column opens the account lookup for the focused row
                // instead of moving on.
                if (gvAccountAllocation.FocusedColumn.Name == "Name" || gvAccountAllocation.FocusedColumn.Name == "Code")
                {
                    selectAccount(gvAccountAllocation.FocusedRowHandle, gvAccountAllocation.FocusedColumn.Name);
                    return;
                }
            }

            // Ctrl+Delete removes by FocusedRowHandle, treated as an index into the bound list; a
            // negative handle (an empty grid or the new-item row) removes nothing.
            if (e.Control && e.KeyCode == Keys.Delete && gvAccountAllocation.FocusedRowHandle >= 0)
            {
                ((IList<AccountSubVO>)gvAccountAllocation.DataSource).RemoveAt(gvAccountAllocation.FocusedRowHandle);
                gvAccountAllocation.RefreshData();
            }
        }

        /// <summary>
        /// Looks up a sub-account from the typed cell text: by code for the Code column, by name
        /// for the Name column. For example, "1101" typed in Code calls GetAccountByCode("1101",
        /// SubAccount). If nothing matches, a selection dialog opens and its pick is read from
        /// AppHelper.Obj.
        /// </summary>
        async void selectAccount(int currentRow, string ColumnName)
        {
            AccountVO account = null;
            var frm = new frmServerSelect(SearchKinds.SubAccounts);
            if (gvAccountAllocation.EditingValue != null)
            {
                // Seeds the selection dialog's search with the typed text.
                AppHelper.Code = gvAccountAllocation.EditingValue.ToString();
            }
            if (ColumnName == "Code" && gvAccountAllocation.EditingValue != null)
            {
                account = await _fdm.GetAccountByCode(gvAccountAllocation.EditingValue.ToString(), AccountVO.NodeTypes.SubAccount);
            }
            else if (ColumnName == "Name" && gvAccountAllocation.EditingValue != null)
            {
                account = await _fdm.GetAccountByName(gvAccountAllocation.EditingValue.ToString(), AccountVO.NodeTypes.SubAccount);
            }

            if (account == null)
            {
                new frmServerSelect(SearchKinds.SubAccounts).ShowDialog();
                account = AppHelper.Obj as AccountVO;
            }
            // Cleared so that a later reader of AppHelper.Obj does not pick up this selection.
            AppHelper.Obj = null;

            if (account != null)
            {
                ((IList<AccountSubVO>)gvAccountAllocation.DataSource)[currentRow].Account = account;
                gvAccountAllocation.UpdateCurrentRow();
                gvAccountAllocationInsertRow();
            }
        }

        #endregion

        /// <summary>
        /// A null EditValue is ignored. Choosing Branch unchecks the allocation box, which hides
        /// the panel through its CheckedChanged handler, disables the box and empties the
        /// allocation list. Any other type re-enables the box.
        /// </summary>
        private void cbType_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cbType.EditValue == null)
            {
                return;
            }

            if ((AccountVO.NodeTypes)cbType.EditValue == AccountVO.NodeTypes.Branch)
            {
                cbIsAccountAllocation.Checked = false;
                cbIsAccountAllocation.Enabled = false;
                _account.AccountSubAllocations.Clear();
            }
            else
            {
                cbIsAccountAllocation.Enabled = true;
            }

        }
    }
}
