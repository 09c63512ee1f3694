/*
 * A user control that edits a voucher's cheques in a grid. It totals the cheques against the
 * voucher's items, keeps blank rows at the bottom for new entries, and generates cheques from a
 * recurring schedule. On load it builds the grid columns, binds the voucher's cheque list with ten
 * blank rows appended, totals it, and hooks SendData to the open frmVoucher's ReceiveData. The
 * grid's list and _voucher.VoucherCheques can be different list objects after filtering; calcSum
 * copies the grid list back into the voucher. Column layout is restored after the columns are
 * built and saved when the handle is destroyed, both keyed by the control's Name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AppServer.XtraGrid;
using AppServer.AppCode;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Data.VO.Accounts;
using AppServer.Commons;

namespace AccountsProj.Accounts
{
    public partial class frmVoucherCheque : UserControl
    {
        /// <summary>
        /// Running total of non-deleted cheque amounts, recomputed from zero by each calcSum call.
        /// </summary>
        private decimal _amount;
        /// <summary>
        /// Editor for the bank column, filled from GetBankAll in createChequeGrid;
        /// storeLookUp_EditValueChanged also reads its DataSource to resolve the chosen bank.
        /// </summary>
        RepositoryItemLookUpEdit bankLookUp = new RepositoryItemLookUpEdit();
        /// <summary>
        /// Status editor whose items are rebuilt from the voucher type by
        /// RepositoryItemComboBox_GetItems.
        /// </summary>
        RepositoryItemComboBox repositoryItemComboBox = new RepositoryItemComboBox();

        VoucherVO _voucher = new VoucherVO();
        private List<string> enumList = new List<string>();
        private FDM.Accounts.VoucherFDM _fdm = new FDM.Accounts.VoucherFDM();
        /// <summary>
        /// Raised with the voucher after a bank's account is copied into the voucher's
        /// OppositeAccount, so the owning voucher form can react.
        /// </summary>
        public delegate void SendDataHandler(object sender, VoucherVO data);
        public event SendDataHandler SendData;

        int xParent;
        int yParent;

        public frmVoucherCheque(ref VoucherVO voucher)
        {
            InitializeComponent();
            // Keeps the caller's voucher object, so cheque edits made here land on the same
            // instance the caller holds.
            _voucher = voucher;
        }

        private void frmVoucherCheque_Load(object sender, EventArgs e)
        {
            try
            {
                // createChequeGrid is async void and is not awaited, so the bank column, the
                // columns after it and the layout restore may be added only after the bank list
                // arrives, after this method has returned.
                initCheques();
                // Takes the first open frmVoucher; if none is open, the subscription below throws
                // and the catch shows the exception.
                var frmVoucher = Application.OpenForms.OfType<frmVoucher>().FirstOrDefault();
                this.SendData += frmVoucher.ReceiveData;
            }
            catch (Exception ex)
            {
                this.FindForm().ShowException(ex);
            }
        }

        public void RefreshData(ref VoucherVO voucher)
        {
            _voucher = voucher;
            // An unsaved credit voucher (empty Id) has every cheque reset to Pending each time it
            // is rebound.
            if ((_voucher.VoucherType == VoucherVO.VoucherTypes.Credit) && (_voucher.Id == Guid.Empty))
                _voucher.VoucherCheques.ForEach(o => o.chequeStatus = VoucherChequeVO.ChequeStatuses.Pending);

            // Binds the voucher's own list, so grid edits write straight into its cheques until
            // addEmptyRows swaps in a filtered copy.
            gcVoucherCheque.DataSource = _voucher.VoucherCheques;
            gvVoucherCheque.RefreshData();
        }

        public void RefreshData_AddRows(ref VoucherVO voucher)
        {
            RefreshData(ref voucher);
            // Rebinding first and then padding puts the blank rows on the freshly bound data.
            addEmptyRows();
        }

        private void initCheques()
        {
            createChequeGrid();
            RefreshData_AddRows(ref _voucher);
            calcSum();
            tsVoucherCheque.Items["btnAdd"].Visible = false;
            tsVoucherCheque.Items["btnEdit"].Visible = false;
            tsVoucherCheque.Items["btnExit"].Visible = false;
            tsVoucherCheque.Items["tbSearch"].Visible = false;
            tsVoucherCheque.Items["btnDateSelection"].Visible = false;
            tsVoucherCheque.AddCustomization();
            tsVoucherCheque.AddScheduleRecurring();
        }

        /// <summary>
        /// Drops rows with LocalAmount of zero or less, then appends ten blank cheques. The ToList
        /// creates a new list, so the grid no longer shares a list with _voucher until calcSum
        /// writes it back.
        /// </summary>
        private void addEmptyRows()
        {
            gcVoucherCheque.DataSource = ((IList<VoucherChequeVO>)gcVoucherCheque.DataSource)
              .Where(o => o.LocalAmount > 0).ToList();

            for (int i = 0; i < 10; i++)
            {
                // Debit vouchers get blank rows already marked Issued; other types leave the
                // status at the cheque's default.
                if (_voucher.VoucherType == VoucherVO.VoucherTypes.Debit)
                    ((IList<VoucherChequeVO>)gcVoucherCheque.DataSource).Add(new VoucherChequeVO()
                    { VoucherMain = _voucher, chequeStatus = VoucherChequeVO.ChequeStatuses.Issued });
                else
                {
                    ((IList<VoucherChequeVO>)gcVoucherCheque.DataSource).Add(new VoucherChequeVO()
                    { VoucherMain = _voucher});
                }
            }
            gvVoucherCheque.RefreshData();
        }

        /// <summary>
        /// Appends one blank cheque with the same status rule as addEmptyRows; calcSum calls it
        /// after every recount, so each recount grows the list by one row.
        /// </summary>
        private void addEmptyOneRow()
        {
            if (_voucher.VoucherType == VoucherVO.VoucherTypes.Debit)
                ((IList<VoucherChequeVO>)gcVoucherCheque.DataSource).Add(new VoucherChequeVO()
                { VoucherMain = _voucher ,chequeStatus = VoucherChequeVO.ChequeStatuses.Issued });
            else
            {
                ((IList<VoucherChequeVO>)gcVoucherCheque.DataSource).Add(new VoucherChequeVO()
                { VoucherMain = _voucher });
            }
            gvVoucherCheque.RefreshData();

        }
        /// <summary>
        /// For a balancing-entry voucher that is unsaved and has cheques, the first cheque's amount
        /// becomes the sum of InputDebit + InputCredit over all items. For example, items (150, 0)
        /// and (0, 150) give 300. The rebind uses RefreshData, not RefreshData_AddRows, so no blank
        /// rows are added here.
        /// </summary>
        public void ChequeBalancing(ref VoucherVO voucher)
        {
            if (voucher.VoucherProperty.BalancingEntryVoucher == false)
                return;

            if (voucher.Id == Guid.Empty && voucher.VoucherCheques.Count > 0)
            {
                voucher.VoucherCheques[0].LocalAmount = voucher.VoucherItems
                    .Sum(o => o.InputDebit + o.InputCredit);
                RefreshData(ref voucher);
            }
        }

        private void calcSum()
        {
            if (_voucher.VoucherCheques == null)
                return;

            // Commits any value still open in an editor so it is included in the total.
            gvVoucherCheque.CloseEditor();
            // Copies the grid's current list, blank rows included, back into the voucher.
            _voucher.VoucherCheques = (IList<VoucherChequeVO>)gcVoucherCheque.DataSource;
            _amount = 0;
            foreach (var cheque in _voucher.VoucherCheques)
            {
                // Deleted cheques stay in the list but are left out of the total.
                if (!cheque.IsDeleted)
                    _amount += cheque.LocalAmount;

                // Issued cheques are treated as fully paid, so AmountPaid follows LocalAmount for
                // them, deleted or not.
                if(cheque.chequeStatus == VoucherChequeVO.ChequeStatuses.Issued)
                    cheque.AmountPaid = cheque.LocalAmount;
            }
        
            tbAmountSum.Text = "Cheques Total : " + _amount.ToString();
     
            // The total is compared with the sum of LocalDebit + LocalCredit over the items. For
            // example, cheques of 300 and 250 (550) against items totalling 500 show the error,
            // but the cheques are still kept.
            if (_amount > _voucher.VoucherItems.Sum(o => o.LocalDebit + o.LocalCredit))
            {
                string error = "Cheques Total is more than Voucher total !!!";
                // Same message in Arabic when the application runs right-to-left.
                if (AppHelper.RightToLeft) error = "إجمالي مجموع الشيكات اكبر من إجمالي مجموع السند";

                this.ParentForm.ShowException(new Exception(error));

            }
            addEmptyOneRow();
        }

        public void SetLocaion(int x , int y)
        {
            xParent = x;
            yParent = y;
        }

        public void FormClose(int x , int y)
        {

            // Removes rows with LocalAmount of zero or less, which includes the unused blank rows,
            // from the voucher's list before the caller takes it.
            _voucher.VoucherCheques = _voucher.VoucherCheques.Where(o => o.LocalAmount > 0).ToList();
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            base.OnHandleDestroyed(e);
            // Saved under the same key that createChequeGrid uses to restore the layout.
            AppHelper.SaveLayoutToXml(gvVoucherCheque, this.Name);
        }

        private void frmVoucherCheque_LocationChanged(object sender, EventArgs e)
        {
            this.Text = "voucher Code : " + _voucher.Code.ToString();
        }

        private async void createChequeGrid()
        {
            string code = "Code";
            string name = "Name";
            if (AppHelper.RightToLeft)
            {
                code = "كود";
                name = "الاسم";
            }

            // Columns are added only while the grid has at most two columns, so the columns are
            // not added twice if this runs again; the layout restore at the end runs whenever the
            // bank fetch does not fail.
            if (gvVoucherCheque.Columns.Count <= 2)
            {
                GridColumn column;

                column = new GridColumn { VisibleIndex = 1, Name = nameof(VoucherChequeVO.LocalAmount), FieldName = nameof(VoucherChequeVO.LocalAmount) };
                column.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
                gvVoucherCheque.Columns.Add(column);

                column = new GridColumn { VisibleIndex = 2, Name = nameof(VoucherChequeVO.ChequeNumber), FieldName = nameof(VoucherChequeVO.ChequeNumber) };
                column.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
                gvVoucherCheque.Columns.Add(column);

                // The bank column binds Bank.Id so the lookup can store the selected Id. Its Name
                // stays Bank.Name, which gvVoucherCheque_MouseDown checks; the captions below look
                // it up by the Bank.Id field name.
                column = new GridColumn { VisibleIndex = 3, Name = nameof(VoucherChequeVO.Bank) + ".Name", FieldName = nameof(VoucherChequeVO.Bank) + ".Id" };
                column.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
                try
                {
                    bankLookUp.DataSource = await _fdm.GetBankAll();
                }
                catch (Exception ex)
                {
                    this.FindForm()?.ShowException(ex);
                    // On a failed bank fetch, the bank column, the columns after it and the layout
                    // restore are all skipped.
                    return;
                }
                bankLookUp.Name = "storeLookUp";
                bankLookUp.DisplayMember = "Name";
                bankLookUp.ValueMember = "Id";
                bankLookUp.Columns.Add(new LookUpColumnInfo("Code", 0, code));
                bankLookUp.Columns.Add(new LookUpColumnInfo("Name", 0, name));
                bankLookUp.NullText = "";
                column.ColumnEdit = bankLookUp;
                // Fires while the user picks a bank, before the cell value is committed, so the
                // handler can set the cheque's Bank right away.
                bankLookUp.EditValueChanged += storeLookUp_EditValueChanged;
                gvVoucherCheque.Columns.Add(column);

                // VisibleIndex 4 is not used, and the last two columns both ask for 7, so the grid
                // decides the order between them.
                column = new GridColumn { VisibleIndex = 5, Name = nameof(VoucherChequeVO.ChequeDate), FieldName = nameof(VoucherChequeVO.ChequeDate) };
                column.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
                gvVoucherCheque.Columns.Add(column);

                column = new GridColumn { VisibleIndex = 6, Name = nameof(VoucherChequeVO.chequeStatus), FieldName = nameof(VoucherChequeVO.chequeStatus) };
                column.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
                // Blocks free typing so the status can only be one of the listed items.
                repositoryItemComboBox.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                column.ColumnEdit = repositoryItemComboBox;
                RepositoryItemComboBox_GetItems();
                gvVoucherCheque.Columns.Add(column);

                column = new GridColumn { VisibleIndex = 7, Name = nameof(VoucherChequeVO.LocalName), FieldName = nameof(VoucherChequeVO.LocalName) };
                column.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
                gvVoucherCheque.Columns.Add(column);

                column = new GridColumn { VisibleIndex = 7, Name = nameof(VoucherChequeVO.Note), FieldName = nameof(VoucherChequeVO.Note) };
                column.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
                gvVoucherCheque.Columns.Add(column);

                if (AppHelper.RightToLeft == false)
                {
                    gvVoucherCheque.Columns[nameof(VoucherChequeVO.LocalAmount)].Caption = "Amount";
                    gvVoucherCheque.Columns[nameof(VoucherChequeVO.ChequeNumber)].Caption = "Cheque Number";
                    gvVoucherCheque.Columns[nameof(VoucherChequeVO.Bank) + ".Id"].Caption = "Bank Name";
                    gvVoucherCheque.Columns[nameof(VoucherChequeVO.ChequeDate)].Caption = "Date";
                    gvVoucherCheque.Columns[nameof(VoucherChequeVO.chequeStatus)].Caption = "Status";
                    gvVoucherCheque.Columns[nameof(VoucherChequeVO.LocalName)].Caption = "Payer Name";
                    gvVoucherCheque.Columns[nameof(VoucherChequeVO.Note)].Caption = "Note";

                }
                else
                {
                    gvVoucherCheque.Columns[nameof(VoucherChequeVO.LocalAmount)].Caption = "المبلغ";
                    gvVoucherCheque.Columns[nameof(VoucherChequeVO.ChequeNumber)].Caption = "رقم الشيك";
                    gvVoucherCheque.Columns[nameof(VoucherChequeVO.Bank)+ ".Id"].Caption = "البنك";
                    gvVoucherCheque.Columns[nameof(VoucherChequeVO.ChequeDate)].Caption = "تاريخ الشيك";
                    gvVoucherCheque.Columns[nameof(VoucherChequeVO.chequeStatus)].Caption = "الحالة";
                    gvVoucherCheque.Columns[nameof(VoucherChequeVO.LocalName)].Caption = "اسم المستفيد";
                    gvVoucherCheque.Columns[nameof(VoucherChequeVO.Note)].Caption = "البيان";
                }
                gvVoucherCheque.Columns[nameof(VoucherChequeVO.LocalAmount)].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                // Uses the application's shared numeric format for amounts.
                gvVoucherCheque.Columns[nameof(VoucherChequeVO.LocalAmount)].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;

                gvVoucherCheque.SetColumnsReadOnly();

                gvVoucherCheque.OptionsView.BestFitMode = DevExpress.XtraGrid.Views.Grid.GridBestFitMode.Full;
                gvVoucherCheque.BestFitColumns();
                // BestFitColumns runs before auto width is switched off, so the fitted widths are
                // kept and the grid can scroll sideways.
                gvVoucherCheque.OptionsView.ColumnAutoWidth = false;
                gvVoucherCheque.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
            }
            AppHelper.RestoreLayoutFromXml(gvVoucherCheque, this.Name);
        }

        /// <summary>
        /// Credit vouchers offer Collected and Pending, debit vouchers only Issued, and any other
        /// type gets an empty list. It is called again before each editor opens, so the list
        /// follows the voucher's current type.
        /// </summary>
        private void RepositoryItemComboBox_GetItems()
        {
            repositoryItemComboBox.Items.Clear();
            if (_voucher.VoucherType == VoucherVO.VoucherTypes.Credit)
            {
                repositoryItemComboBox.Items.Add(VoucherChequeVO.ChequeStatuses.Collected);
                repositoryItemComboBox.Items.Add(VoucherChequeVO.ChequeStatuses.Pending);
            }
            else if (_voucher.VoucherType == VoucherVO.VoucherTypes.Debit)
            {
                repositoryItemComboBox.Items.Add(VoucherChequeVO.ChequeStatuses.Issued);
            }
        }

        private void RepositoryItemComboBox_Click(object sender, EventArgs e)
        {
        }

        private void storeLookUp_EditValueChanged(object sender, EventArgs e)
        {
            // The lookup value is parsed as a Guid and matched with Single against the loaded bank
            // list, so no match or a duplicate Id throws; a null value clears the bank.
            BankVO theBank = (sender as LookUpEdit).EditValue == null ? null : ((IList<BankVO>)bankLookUp.DataSource).Single(o => o.Id == new Guid((sender as LookUpEdit).EditValue.ToString()));
            VoucherChequeVO cheque = (VoucherChequeVO)gvVoucherCheque.GetRow(gvVoucherCheque.FocusedRowHandle);
            cheque.Bank = theBank;
            // Only the first bank that has an Account fills an empty OppositeAccount and notifies
            // the voucher form; later bank choices leave it unchanged.
            if (SendData != null && theBank != null && theBank.Account != null && _voucher.OppositeAccount == null)
            {
                _voucher.OppositeAccount = theBank.Account;
                this.SendData(this, _voucher);
            }

        }
        private void gvVoucherCheque_CustomRowCellEditForEditing(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            // Runs each time the grid picks an editor for a cell, so the total (and one more blank
            // row) is recomputed as editing starts.
            calcSum();
        }

        private void gvVoucherCheque_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {

        }

        private void gvVoucherCheque_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void gvVoucherCheque_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            VoucherChequeVO vChequeVO = (VoucherChequeVO)gvVoucherCheque.GetRow(gvVoucherCheque.FocusedRowHandle);
            // Issued cheques already linked to other vouchers (Vouchers not null) have their
            // amount, date and status locked; the other columns stay editable.
            if (vChequeVO.chequeStatus == VoucherChequeVO.ChequeStatuses.Issued && vChequeVO.Vouchers != null) 
            {
                if (gvVoucherCheque.FocusedColumn.Name.Equals("LocalAmount") || gvVoucherCheque.FocusedColumn.Name.Equals("ChequeDate") || gvVoucherCheque.FocusedColumn.Name.Equals("chequeStatus"))
                {
                    e.Cancel = true;
                }
            }

            // Rebuilds the status items, and resets show-mode to Click, which undoes the Default
            // mode that MouseDown sets for the bank column.
            RepositoryItemComboBox_GetItems();

            gvVoucherCheque.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;

        }

        private void tsVoucherCheque_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            string itemClicked = e.ClickedItem.Name;
            switch (itemClicked)
            {
                case "btnExit":
                    this.Hide();
                    break;

                case "btnSearch":
                    break;

                case "btnDelete":
                    if (DialogResult.No == MessageBox.Show("Are you sure to DELETE THIS item?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                        break;
                    // No focused data row (negative handle) means there is nothing to delete.
                    if (gvVoucherCheque.FocusedRowHandle < 0)
                        return;
                    VoucherChequeVO detailObj = (VoucherChequeVO)gvVoucherCheque.GetRow(gvVoucherCheque.FocusedRowHandle);
                    // A credit voucher's cheque marked Collected cannot be deleted.
                    if (detailObj.VoucherMain.VoucherType == VoucherVO.VoucherTypes.Credit && detailObj.chequeStatus == VoucherChequeVO.ChequeStatuses.Collected)
                    {
                        MessageBox.Show("You can NOT delete PDC voucher and collected \n\n لا يمكن حذف الشيكات الاجلة المحصلة", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    // Deletion only flags the cheque: it stays in the list, is drawn struck
                    // through by RowStyle and is left out of calcSum's total. The same row index
                    // is also flagged in _voucher.VoucherCheques.
                    detailObj.IsDeleted = true;
                    _voucher.VoucherCheques[gvVoucherCheque.FocusedRowHandle].IsDeleted = true;

                    gvVoucherCheque.RefreshData();
                    gvVoucherCheque.UpdateCurrentRow();
 
                    break;

                case "btnPrint":
                    // Printing hands the voucher's items, not its cheques, to the base form's
                    // shared currentObj.
                    AppServer.BaseForm.AppFormBase.currentObj=_voucher.VoucherItems;
                    break;
                case "btnPrintDefault":
                    // Blank rows are stripped so they don't print, then ten fresh blank rows are
                    // added back.
                    gcVoucherCheque.DataSource = ((IList<VoucherChequeVO>)gcVoucherCheque.DataSource).Where(o => o.LocalAmount > 0).ToList();
                    gcVoucherCheque.ShowPrintDefault();
                    addEmptyRows();
                    break;
                case "btnScheduleRecurring":
                    using (frmScheduleRecurring frm = new frmScheduleRecurring())
                    {
                        // The schedule starts from the voucher's total of LocalDebit +
                        // LocalCredit.
                        frm.Amount = _voucher.VoucherItems.Sum(o => o.LocalDebit + o.LocalCredit);
                        frm.CurrentCurrency = _voucher.Currency;
                        frm.ShowScheduleRecurring(Guid.Empty, true, null, true);
                        if (frm.ScheduleRecurring != null)
                        {
                            // Only saved cheques (non-empty Id) are kept; unsaved rows, including
                            // the blanks, are replaced by the generated ones.
                            _voucher.VoucherCheques = _voucher.VoucherCheques
                            .Where(o => o.Id != Guid.Empty).ToList();

                            foreach (var day in frm.ScheduleRecurring.RecurringTasks)
                            {

                                VoucherChequeVO voucher = new VoucherChequeVO();
                                voucher.VoucherMain = _voucher;
                                voucher.LocalAmount = day.Amount;
                                voucher.ChequeDate = day.TaskDate;
                                // Each generated cheque copies its status from the grid's first
                                // row.
                                voucher.chequeStatus = ((IList<VoucherChequeVO>)gcVoucherCheque.DataSource)[0].chequeStatus;
                                voucher.LocalName = day.LocalName;
                                voucher.Note = day.Note;
                                voucher.Bank = frm.ScheduleRecurring.Bank;
                                voucher.ChequeNumber = day.ChequeNumber;
                                _voucher.VoucherCheques.Add(voucher);

                            }
                            gvVoucherCheque.RefreshData();
                            // Rebinds to the voucher's list without padding, so no blank rows
                            // follow the generated cheques.
                            RefreshData(ref _voucher);
                        
                        }
                    }
                    break;
                default:
                    break;
            }
        }

        private void gvVoucherCheque_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // Negative handles are not data rows, so there is no cheque to read.
            if (e.RowHandle < 0)
                return;
            if (((VoucherChequeVO)gvVoucherCheque.GetRow(e.RowHandle)).IsDeleted)
                e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Strikeout);
        }
        private void gvVoucherCheque_MouseDown(object sender, MouseEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hit = gvVoucherCheque.CalcHitInfo(e.Location);
            if (hit.Column == null) return;

            // Clicking the bank column commits any open editor and switches to the Default
            // show-mode for the lookup.
            if ((hit.Column.Name.Equals("Bank.Name")))
            {
                gvVoucherCheque.CloseEditor();
                gvVoucherCheque.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Default;
            }
        }

        /// <summary>
        /// Public hook for the host to commit edits and recount; the coordinates are not used.
        /// </summary>
        public void endEdit(int x, int y)
        {
            calcSum();
        }
  private void gcVoucherCheque_ProcessGridKey(object sender, KeyEventArgs e)
        {
            // Ctrl+D copies the payer name or note from the row above.
            if (e.Control == true && e.KeyCode == Keys.D)
            {
                copyRow();
            }
        }
         
        private void copyRow()
        {
            // The first row (handle 0) has no row above it to copy from.
            if (gvVoucherCheque.FocusedRowHandle < 1)
                return;
            string columnName = gvVoucherCheque.FocusedColumn.Name;
            switch (columnName)
            {
                case nameof(VoucherChequeVO.LocalName):
                    ((IList<VoucherChequeVO>)gvVoucherCheque.DataSource)[gvVoucherCheque.FocusedRowHandle].LocalName = ((IList<VoucherChequeVO>)gvVoucherCheque.DataSource)[gvVoucherCheque.FocusedRowHandle - 1].LocalName;

                    break;
        
                case nameof(VoucherChequeVO.Note):                  
                    ((IList<VoucherChequeVO>)gvVoucherCheque.DataSource)[gvVoucherCheque.FocusedRowHandle].Note = ((IList<VoucherChequeVO>)gvVoucherCheque.DataSource)[gvVoucherCheque.FocusedRowHandle - 1].Note;
                    break;

                default:
                    break;
            }
            // Commits and recounts even when the focused column is neither name nor note, so a
            // blank row is still appended.
            gvVoucherCheque.CloseEditor();
            gvVoucherCheque.UpdateCurrentRow();
            gvVoucherCheque.RefreshData();
            calcSum();
        }

    }
}
