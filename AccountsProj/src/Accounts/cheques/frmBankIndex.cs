/*
 * Lists banks in a DevExpress grid and routes toolbar and keyboard commands to add, edit, delete,
 * print and refresh them. On load the columns are built in code, then dgSearch fills _banks from
 * BankFDM and binds it as the grid's data source. Keyboard inserts and deletes and toolbar deletes
 * change that list in place and then call RefreshData. Editing happens in frmBankItem: the
 * selected bank's id is passed through the shared AppHelper.Id before the dialog opens, and the
 * list is reloaded after it. Edits to the account or branch columns turn a typed code into an
 * object, falling back to a server selection dialog.
 */
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.XtraGrid;
using Data;
using Data.VO.Commons;
using Data.VO.Accounts;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using FDM;
using FDM.Accounts;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using System.Drawing;
using DevExpress.XtraEditors.Controls;
using System.Threading.Tasks;

namespace AccountsProj.Accounts.cheques
{
    public partial class frmBankIndex : AppFormBase
    {
        /// <summary>
        /// Rows bound to the grid. Each dgSearch replaces this list with a new one, so any
        /// reference held from before a reload points to the old list.
        /// </summary>
        IList<BankVO> _banks = new List<BankVO>();
        BankFDM _fdm = new BankFDM();
        /// <summary>
        /// Holds the text returned by the last server delete, which is then shown to the user.
        /// </summary>
        string msg = "";
        /// <summary>
        /// A single picture editor for the Photo column; createGrid registers it in the grid's
        /// RepositoryItems before assigning it to the column.
        /// </summary>
        RepositoryItemPictureEdit photoEditor = new RepositoryItemPictureEdit();
        public frmBankIndex()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Columns are created before the first data bind, so the grid uses these definitions
        /// rather than generating its own from BankVO.
        /// </summary>
        private async void BankIndex_Load(object sender, EventArgs e)
        {
            initControls();
            createGrid();
            await dgSearch();
        }

        private void initControls()
        {
        }

        /// <summary>
        /// Field names such as "Account.Name" are nested paths into each BankVO's Account and
        /// Branch objects. The same strings serve as column names, as keys for the caption lookups
        /// below, and as the values gvBankIndex_CellValueChanged compares against.
        /// </summary>
        private void createGrid()
        {
            GridColumn Code = new GridColumn();
            Code.VisibleIndex = 1;
            Code.Name = "Code";
            Code.FieldName = "Code";
            gvBankIndex.Columns.Add(Code);

            GridColumn Number = new GridColumn();
            Number.VisibleIndex = 1;
            Number.Name = "Number";
            Number.FieldName = "Number";
            Number.OptionsColumn.AllowEdit = false;
            gvBankIndex.Columns.Add(Number);

            GridColumn LocalName = new GridColumn();
            LocalName.VisibleIndex = 1;
            LocalName.Name = "LocalName";
            LocalName.FieldName = "LocalName";
            gvBankIndex.Columns.Add(LocalName);

            GridColumn EnglishName = new GridColumn();
            EnglishName.VisibleIndex = 1;
            EnglishName.Name = "EnglishName";
            EnglishName.FieldName = "EnglishName";
            gvBankIndex.Columns.Add(EnglishName);

            GridColumn AccountName = new GridColumn();
            AccountName.VisibleIndex = 2;
            AccountName.Name = "Account.Name";
            AccountName.FieldName = "Account.Name";
            gvBankIndex.Columns.Add(AccountName);

            GridColumn BranchName = new GridColumn();
            BranchName.VisibleIndex = 2;
            BranchName.Name = "Branch.Name";
            BranchName.FieldName = "Branch.Name";
            gvBankIndex.Columns.Add(BranchName);

            GridColumn BankAccountNumber = new GridColumn();
            BankAccountNumber.VisibleIndex = 2;
            BankAccountNumber.Name = "BankAccountNumber";
            BankAccountNumber.FieldName = "BankAccountNumber";
            gvBankIndex.Columns.Add(BankAccountNumber);

            GridColumn BankIBAN = new GridColumn();
            BankIBAN.VisibleIndex = 2;
            BankIBAN.Name = "BankIBAN";
            BankIBAN.FieldName = "BankIBAN";
            gvBankIndex.Columns.Add(BankIBAN);

            GridColumn Note = new GridColumn();
            Note.VisibleIndex = 2;
            Note.Name = "Note";
            Note.FieldName = "Note";
            gvBankIndex.Columns.Add(Note);

            GridColumn Photo = new GridColumn();
            Photo.VisibleIndex = 2;
            Photo.Name = "Photo";
            Photo.FieldName = "Photo";

            // The caption background is white with alpha 200, so the picture stays partly visible
            // behind it.
            photoEditor.Caption.Appearance.BackColor = Color.FromArgb(200, Color.White);
            photoEditor.Caption.Appearance.ForeColor = Color.FromArgb(40, 40, 40);
            photoEditor.SizeMode = PictureSizeMode.Squeeze;
            gcBankIndex.RepositoryItems.Add(photoEditor);
            Photo.BestFit();
            Photo.ColumnEdit = photoEditor;
            Photo.Width = 70;
            gvBankIndex.Columns.Add(Photo);

            // Captions follow AppHelper.RightToLeft: English text when it is false, Arabic text
            // otherwise. Each Columns[...] lookup uses the Name set above.
            if (!AppHelper.RightToLeft)
            {
                gvBankIndex.Columns["Code"].Caption = "Code";
                gvBankIndex.Columns["LocalName"].Caption = "Local Name";
                gvBankIndex.Columns["Number"].Caption = "Number";
                gvBankIndex.Columns["Account.Name"].Caption = "Account Name";
                gvBankIndex.Columns["Branch.Name"].Caption = "BranchName";
                gvBankIndex.Columns["Note"].Caption = "Note";
                gvBankIndex.Columns["BankIBAN"].Caption = "BankIBAN";
                gvBankIndex.Columns["BankAccountNumber"].Caption = "Bank Account No";
            }
            else
            {
                gvBankIndex.Columns["Code"].Caption = "كود";
                gvBankIndex.Columns["Number"].Caption = "الرقم";
                gvBankIndex.Columns["LocalName"].Caption = "اسم البنك";
                gvBankIndex.Columns["Account.Name"].Caption = "اسم الحساب";
                gvBankIndex.Columns["Branch.Name"].Caption = "الفرع";
                gvBankIndex.Columns["Note"].Caption = "البيان";
                gvBankIndex.Columns["BankIBAN"].Caption = "رقم الحساب المصرفي الدولي";
                gvBankIndex.Columns["BankAccountNumber"].Caption = "رقم الحساب البنكي";
            }

            gvBankIndex.OptionsBehavior.Editable = false;
        }

        /// <summary>
        /// Passes an empty search string to GetBanks, then appends one blank BankVO. After a
        /// successful load the grid therefore always ends with an empty row. If the call throws,
        /// the previous data source stays bound and the error is shown.
        /// </summary>
        async Task dgSearch()
        {
            try
            {
                _banks = await _fdm.GetBanks("");
                _banks.Add(new BankVO());

                gcBankIndex.DataSource = _banks;
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Resolves a typed code into a related object for the edited row. The account and branch
        /// branches follow the same steps: look the code up, fall back to a selection dialog, then
        /// assign the result to the BankVO at that row.
        /// </summary>
        private async void gvBankIndex_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column.Name == "Account.Name")
            {
                AccountVO Account = null;
                // When EditingValue is null, AppHelper.Code keeps whatever another screen last
                // stored there, and that code is looked up instead.
                if (gvBankIndex.EditingValue != null)
                    AppHelper.Code = gvBankIndex.EditingValue.ToString();
                Account = await _fdm.GetAccountByCode(AppHelper.Code);

                // No match opens frmServerSelect, which hands its choice back through
                // AppHelper.Obj. The "as" cast yields null if Obj holds some other type, and that
                // null is then assigned to the row.
                if (Account == null)
                {
                    frmServerSelect frm = new frmServerSelect(SearchKinds.Account);
                    frm.ShowDialog();
                    Account = AppHelper.Obj as AccountVO;
                }
                // e.RowHandle is used directly as the index into the bound list.
                var dataSource = (IList<BankVO>)gvBankIndex.DataSource;
                dataSource[e.RowHandle].Account = Account;
            }
            else if (e.Column.Name == "Branch.Name")
            {
                BranchVO NewObj = null;
                if (gvBankIndex.EditingValue != null)
                    AppHelper.Code = gvBankIndex.EditingValue.ToString();
                NewObj = await _fdm.GetBranchByCode(AppHelper.Code);

                if (NewObj == null)
                {
                    frmServerSelect frm = new frmServerSelect(SearchKinds.Branchs);
                    frm.ShowDialog();
                    NewObj = AppHelper.Obj as BranchVO;
                }

                var dataSource = (IList<BankVO>)gvBankIndex.DataSource;
                dataSource[e.RowHandle].Branch = NewObj;
            }

            // This check stands apart from the chain above. Editing a code appends another blank
            // BankVO, so each code edit adds a fresh empty row.
            if (e.Column.Name == "Code")
            {
                ((IList<BankVO>)gvBankIndex.DataSource).Add(new BankVO());
                gvBankIndex.RefreshData();
            }

        }

        private void gcBankIndex_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.Insert)
            {
                // Ctrl+Insert puts a blank row at the focused position. Like the delete branch
                // below, it acts only when a data row (handle >= 0) is focused.
                if (gvBankIndex.FocusedRowHandle >= 0)
                    _banks.Insert(gvBankIndex.FocusedRowHandle, new BankVO());
                gvBankIndex.RefreshData();
            }

            // Ctrl+Delete removes the list item at the focused row's index.
            if (e.Control && e.KeyCode == Keys.Delete && gvBankIndex.FocusedRowHandle >= 0)
            {
                _banks.RemoveAt(gvBankIndex.FocusedRowHandle);
                gvBankIndex.RefreshData();
            }
        }

        /// <summary>
        /// Dispatches on the clicked item's Name; items with any other name are ignored.
        /// </summary>
        private async void tsBankIndex_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;
                case "btnAdd":
                    // btnAdd leaves AppHelper.Id unchanged, while btnEdit sets it first. The
                    // reload afterwards picks up whatever the dialog saved.
                    ShowFormDialog<frmBankItem>();
                    await dgSearch();
                    break;
                case "btnEdit":
                    if (gvBankIndex.FocusedRowHandle < 0)
                        break;
                    // AppHelper.Id is the shared channel that tells frmBankItem which bank to
                    // open.
                    AppHelper.Id = ((BankVO)gvBankIndex.GetRow(gvBankIndex.FocusedRowHandle)).Id;
                    ShowFormDialog<frmBankItem>();
                    await dgSearch();
                    break;
                case "btnDelete":
                    try
                    {
                        if (gvBankIndex.FocusedRowHandle < 0)
                            break;
                        var itemObj = (BankVO)gvBankIndex.GetRow(gvBankIndex.FocusedRowHandle);
                        // The server delete runs before the local removal. If it throws, the row
                        // stays in the grid and the exception is shown instead.
                        msg = await _fdm.Delete(itemObj);
                        AppHelper.ShowMessage(this, msg);
                        ((IList<BankVO>)gvBankIndex.DataSource).Remove(itemObj);
                        gvBankIndex.RefreshData();
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
                case "btnPrint":
                    // Stores in currentObj only the rows that pass the grid's current filter,
                    // taken from _banks.
                    currentObj = gvBankIndex.GetFilteredDataSource<BankVO>(_banks);
                    break;
                case "btnPrintDefault":
                    try
                    {
                        // The form's Text is used for both values of the single tuple handed to
                        // the default print helper.
                        PrintDefaultHelper.tupleList = new List<Tuple<string, string>> { new Tuple<string, string>(Text, Text) };
                        AppHelper.ShowPrintDefault(gcBankIndex);
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
                case "btnRefresh":
                    // A full reload, which also restores the trailing blank row.
                    await dgSearch();
                    break;
            }
        }
    }
}
