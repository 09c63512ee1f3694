/*
 * Edits one bank reconciliation record: header fields, a debit grid and a credit grid of
 * reconciliation lines, and footer totals. Load adds the extra toolbar items, builds the grid
 * columns, then calls beginEdit, which loads or creates the ReconciliationVO through _fdm and
 * copies it into the controls. Ticking lines, Select All and typing an ending balance all end in
 * ReadFooterValue, which shows totals that the reconciliation object computes itself. Saving runs
 * endEdit to copy control values back, persists through _fdm, reloads the record by its code and
 * calls beginEdit again. The handlers share _reconciliation and currentObj; beginEdit treats
 * currentObj as a record id and clears it afterwards.
 */
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using AppServer.ExcelSheet;
using Data;
using Data.CommonMethods;
using Data.VO.Accounts;
using Data.VO.BankReconciliation;
using Data.VO.Commons;
using DevExpress.Data;
using DevExpress.XtraSplashScreen;
using FDM.BankReconciliation;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using FDM;

namespace AccountsProj.Accounts.BankReconciliation
{
    public partial class frmReconciliation : AppFormBase
    {
        /// <summary>
        /// The record on screen. Handlers read or replace it, and beginEdit copies it into the
        /// controls.
        /// </summary>
        ReconciliationVO _reconciliation = new ReconciliationVO();
        ReconciliationFDM _fdm = new ReconciliationFDM();
        /// <summary>
        /// Holds the result of the save task and of delete; persist shows it once the background
        /// save has finished.
        /// </summary>
        string msg = "";
        public frmReconciliation()
        {
            InitializeComponent();
        }

        /// <summary>
        /// CreateGrid runs before beginEdit, so both grids already have their columns when the data
        /// sources are first assigned.
        /// </summary>
        async void frmReconciliation_Load(object sender, EventArgs e)
        {
            try
            {
                tsReconciliation.AddToolStripImport();
                tsReconciliation.AddToolStripRefresh();
                tsReconciliation.ExportReportToMenu();

                CreateGrid();
                await beginEdit().TaskOverlay(this);
            }
            catch (Exception x)
            {
                this.ShowException(x);
            }
        }

        private void CreateGrid()
        {
            // Visible index counter for the debit columns. It is reset before the credit columns
            // so both grids number from zero.
            byte cell = 0;

            // One memo editor, shared by the Note columns of both grids.
            DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit note = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();

            {
                var item = new DevExpress.XtraGrid.Columns.GridColumn { VisibleIndex = cell++ };

                item.Name = "MovementDate";
                // The dotted field name binds to a member of the nested Teacher object on each
                // line, not to the line itself.
                item.FieldName = $"Teacher.MovementDate";
                item.Caption = $"{HelperName.FillNameField(HelpFieldName.MovementDate)}";
                item.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                item.OptionsColumn.AllowEdit = false;
                gvTeacherDebit.Columns.Add(item);
            }

            {
                var item = new DevExpress.XtraGrid.Columns.GridColumn { VisibleIndex = cell++ };

                item.Name = "Teacher.MovementCode";
                item.FieldName = "Teacher.MovementCode";
                item.OptionsColumn.AllowEdit = false;
                item.Caption = $"{HelperName.FillNameField(HelpFieldName.MovementCode)}";
                item.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;

                gvTeacherDebit.Columns.Add(item);
            }

            {
                var item = new DevExpress.XtraGrid.Columns.GridColumn { VisibleIndex = cell++ };

                item.Name = "Teacher.Note";
                item.FieldName = "Teacher.Note";
                item.Caption = $"{HelperName.FillNameField(HelpFieldName.Note)}";
                item.OptionsColumn.AllowEdit = false;

                item.ColumnEdit = note;
                gvTeacherDebit.Columns.Add(item);
            }

            {
                var item = new DevExpress.XtraGrid.Columns.GridColumn { VisibleIndex = cell++ };

                item.Name = "Teacher.LocalDebit";
                item.FieldName = "Teacher.LocalDebit";
                item.Caption = $"{HelperName.FillNameField(HelpFieldName.Debit)}";
                item.OptionsColumn.AllowEdit = false;

                // The footer under the debit column shows the sum of all debit rows in view.
                item.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvTeacherDebit, null);
                item.AddDisplayFormat_HideZeroShowNegative();

                gvTeacherDebit.Columns.Add(item);
            }

            // One check editor, shared by the IsReconciled columns of both grids, so its
            // CheckedChanged handler cannot tell which grid fired.
            DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit ri = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();

            {
                var item = new DevExpress.XtraGrid.Columns.GridColumn { VisibleIndex = cell++ };

                // This is the only column without AllowEdit set to false, so the reconciled tick
                // is the only thing a user can edit in the grid.
                item.Name = "IsReconciled";
                item.FieldName = "IsReconciled";
                item.Caption = $"{HelperName.FillNameField(HelpFieldName.Reconciled)}";
                item.AddFooterSummary(SummaryItemType.Count, ref gvTeacherDebit, null);
                ri.CheckedChanged += RepositoryItemCheckEdit_CheckedChanged;
                item.ColumnEdit = ri;

                gvTeacherDebit.Columns.Add(item);
            }

            gvTeacherDebit.OptionsView.ShowGroupPanel = false;
            gvTeacherDebit.OptionsView.ShowAutoFilterRow = true;

            cell = 0;

            {
                var item = new DevExpress.XtraGrid.Columns.GridColumn { VisibleIndex = cell++ };

                item.Name = "Teacher.MovementDate";
                item.FieldName = $"Teacher.MovementDate";
                item.Caption = $"{HelperName.FillNameField(HelpFieldName.MovementDate)}";
                item.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                item.OptionsColumn.AllowEdit = false;
                gvTeacherCredit.Columns.Add(item);
            }

            {
                var item = new DevExpress.XtraGrid.Columns.GridColumn { VisibleIndex = cell++ };

                item.Name = "Teacher.MovementCode";
                item.FieldName = "Teacher.MovementCode";
                item.OptionsColumn.AllowEdit = false;
                item.Caption = $"{HelperName.FillNameField(HelpFieldName.MovementCode)}";

                item.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;

                gvTeacherCredit.Columns.Add(item);
            }

            {
                var item = new DevExpress.XtraGrid.Columns.GridColumn { VisibleIndex = cell++ };

                item.Name = "Teacher.Note";
                item.FieldName = "Teacher.Note";
                item.Caption = $"{HelperName.FillNameField(HelpFieldName.Note)}";
                item.OptionsColumn.AllowEdit = false;
                item.ColumnEdit = note;
                gvTeacherCredit.Columns.Add(item);
            }

            {
                var item = new DevExpress.XtraGrid.Columns.GridColumn { VisibleIndex = cell++ };

                item.Name = "Teacher.LocalCredit";
                item.FieldName = "Teacher.LocalCredit";
                item.Caption = $"{HelperName.FillNameField(HelpFieldName.Credit)}";
                item.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
                item.OptionsColumn.AllowEdit = false;

                item.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvTeacherCredit, null);
                item.AddDisplayFormat_HideZeroShowNegative();

                gvTeacherCredit.Columns.Add(item);
            }

            {
                var item = new DevExpress.XtraGrid.Columns.GridColumn { VisibleIndex = cell++ };

                item.Name = "IsReconciled";
                item.FieldName = "IsReconciled";
                item.Caption = $"{HelperName.FillNameField(HelpFieldName.Reconciled)}";
                item.AddFooterSummary(SummaryItemType.Count, ref gvTeacherCredit, null);
                ri.CheckedChanged += RepositoryItemCheckEdit_CheckedChanged;
                item.ColumnEdit = ri;

                gvTeacherCredit.Columns.Add(item);
            }

            gvTeacherCredit.OptionsView.ShowGroupPanel = false;
            gvTeacherCredit.OptionsView.ShowAutoFilterRow = true;
        }

        /// <summary>
        /// PostEditor writes the open checkbox value into its row straight away. Without it,
        /// ReadFooterValue would read the value from before the click. Both views are posted
        /// because the shared editor does not say which grid it belongs to.
        /// </summary>
        void RepositoryItemCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            gvTeacherDebit.PostEditor();
            gvTeacherCredit.PostEditor();

            ReadFooterValue();
        }

        /// <summary>
        /// With currentObj null it becomes Guid.Empty. A non-empty id loads that record, unless the
        /// date picker has focus. An empty id on an unsaved record (Id empty) asks _fdm for a new
        /// reconciliation dated at the picker's date. An empty id on a saved record only redisplays
        /// it. A currentObj that is not a Guid skips loading altogether.
        /// </summary>
        async Task beginEdit()
        {
            try
            {
                currentObj = currentObj ?? Guid.Empty;

                if (currentObj is Guid)
                {
                    {
                        var obj = (Guid)currentObj;

                        if (obj != Guid.Empty && !dtReconciliationDate.Focused)
                        {
                            _reconciliation = await _fdm.GetReconciliationBy(obj);
                        }
                        else if (obj == Guid.Empty && _reconciliation.Id == Guid.Empty)
                        {
                            // Example: on first open, currentObj is null and _reconciliation.Id is
                            // empty, so the picker date goes into the new object and
                            // GetNewReconciliation builds the record from it.
                            _reconciliation.ReconciliationDate = dtReconciliationDate.DateTime;

                            _reconciliation = await _fdm.GetNewReconciliation(_reconciliation);
                        }
                    }
                }

                tbCode.Text = _reconciliation.Code;
                // Leaves the picker alone while the user is editing it, so the date being typed is
                // not overwritten.
                if (!dtReconciliationDate.Focused)
                      dtReconciliationDate.DateTime = _reconciliation.ReconciliationDate;
                tbBeginningBalance.Text = _reconciliation.BeginningBalance.ConvertToString();
                tbEndingBalance.Text = _reconciliation.EndingBalance.ToString();
                stbAccount.Text = _reconciliation.Account?.Name;

                // A line goes to the credit grid when LocalCredit > 0 and to the debit grid when
                // LocalDebit > 0. A line with both amounts positive appears in both grids, and a
                // line with neither appears in none.
                gcTeacherCredit.DataSource = _reconciliation.ReconciliationTeachers.Where(o => o.Teacher.LocalCredit > 0).ToList();
                gcTeacherDebit.DataSource = _reconciliation.ReconciliationTeachers.Where(o => o.Teacher.LocalDebit > 0).ToList();

                await GetAccountBalance();

                // Cleared so that a later call, for example from a date change, does not reload
                // the same id again.
                currentObj = Guid.Empty;
            }
            catch (Exception x)
            {
                this.ShowException(x);
            }
        }

        /// <summary>
        /// Runs only for an unsaved record (Id empty). For a saved record the Refresh button does
        /// nothing.
        /// </summary>
        async Task RefreshTeacherGrids()
        {
            if (_reconciliation.Id == Guid.Empty)
            {
                string msg = await _fdm.RefreshTeachers(_reconciliation);

                gcTeacherCredit.DataSource = _reconciliation.ReconciliationTeachers.Where(o => o.Teacher.LocalCredit > 0).ToList();
                gcTeacherDebit.DataSource = _reconciliation.ReconciliationTeachers.Where(o => o.Teacher.LocalDebit > 0).ToList();

                await GetAccountBalance();
                this.ShowMessage(msg);
            }
        }

        /// <summary>
        /// The focus test means only user edits reload the record. The assignment in beginEdit is
        /// skipped while the picker has focus, so it cannot fire this handler again.
        /// </summary>
        async void dtReconciliationDate_ValueChanged(object sender, EventArgs e)
        {
            if (dtReconciliationDate.ContainsFocus)
                await beginEdit().TaskOverlay(this);
        }

        /// <summary>
        /// The balance is taken at the picker's date. With no account chosen, the text box keeps
        /// whatever it showed before.
        /// </summary>
        async Task GetAccountBalance()
        {
            if (_reconciliation.Account != null)
            {
                _reconciliation.AccountBalance = await _fdm.GetAccountBalance(_reconciliation.Account.Id, dtReconciliationDate.DateTime);

                tbAccountBalance.Text = _reconciliation.AccountBalance.ConvertToString();
            }
        }

        /// <summary>
        /// Copies the editable header values into the record. It then closes any open cell editor
        /// and commits the focused row in both grids, so a tick that has not been committed yet is
        /// still saved.
        /// </summary>
        void endEdit()
        {
            _reconciliation.Code = tbCode.Text;
            _reconciliation.EndingBalance = tbEndingBalance.Text.ToDecimal();
            _reconciliation.ReconciliationDate = dtReconciliationDate.DateTime;

            gvTeacherCredit.CloseEditor();
            gvTeacherCredit.UpdateCurrentRow();

            gvTeacherDebit.CloseEditor();
            gvTeacherDebit.UpdateCurrentRow();
        }

        /// <summary>
        /// Dispatches on the Name of the clicked toolbar item.
        /// </summary>
        async void tsReconciliation_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            var btn = e.ClickedItem.Name;
            switch (btn)
            {
                case "btnExit":
                    this.Close();
                    break;

                case "btnSave":
                    try
                    {
                        // The toolbar stays disabled while the save runs, so a second click cannot
                        // start another save. The finally block turns it back on, even after the
                        // break inside try.
                        tsReconciliation.Enabled = false;
                        await persist().TaskOverlay(this);
                        break;
                    }
                    catch (Exception x)
                    {
                        this.ShowException(x);
                    }
                    finally
                    {
                        tsReconciliation.Enabled = true;
                    }

                    break;

                case "btnNew":
                    // Only sets the flag. Nothing is reloaded or cleared here.
                    _isNew = true;
                    break;

                case "btnDelete":
                    try
                    {
                        if (_reconciliation == null)
                            break;


                        // The delete result goes into msg but is not shown, because the form
                        // closes right after.
                        msg = await _fdm.ReconciliationDelete(_reconciliation.Id).TaskOverlay(this);
                        this.Close();
                    }
                    catch (Exception x)
                    {
                        this.ShowException(x);
                    }

                    break;

                case "btnRefresh":
                    await RefreshTeacherGrids().TaskOverlay(this);
                    break;

                case "btnPrint":
                    {
                        // Links each line back to its parent record, then hands the line list over
                        // through currentObj. beginEdit skips loading when currentObj is not a
                        // Guid, and resets it afterwards.
                        foreach (var item in _reconciliation.ReconciliationTeachers)
                        {
                            item.Reconciliation = _reconciliation;
                        }

                        currentObj = _reconciliation.ReconciliationTeachers;

                        break;
                    }
                      
                case "btnPrintDefault":

                      
                    try
                    {
                        // Label and value pairs for the default print. The first pair is the form
                        // title twice. Each label after it is the Arabic or English label of the
                        // matching control, chosen by AppHelper.RightToLeft.
                        PrintDefaultHelper.tupleList = new List<Tuple<string, string>>
                        {
                              new Tuple<string, string> ( $"{this.Text}" , $"{this.Text}"),
                              new Tuple<string, string> ( AppHelper.RightToLeft? tbCode.LabelArabic:tbCode.Label , _reconciliation.Code),
                              new Tuple<string, string> ( AppHelper.RightToLeft? dtReconciliationDate.LabelArabic:dtReconciliationDate.Label , $"{_reconciliation.ReconciliationDate.ToShortDateString()}"),
                              new Tuple<string, string> ( AppHelper.RightToLeft? stbAccount.LabelArabic:stbAccount.Label , _reconciliation.Account?.Name),
                              new Tuple<string, string> ( AppHelper.RightToLeft? tbBeginningBalance.LabelArabic:tbBeginningBalance.Label , $"{_reconciliation.BeginningBalance.ConvertToString()}"),
                              new Tuple<string, string> ( AppHelper.RightToLeft? tbEndingBalance.LabelArabic:tbEndingBalance.Label , $"{_reconciliation.EndingBalance.ConvertToString()}"),                        };
                    }
                    catch (Exception x)
                    {
                        this.ShowException(x);
                    }

                    break;

                case "btnFirst":
                    {
                        // The navigation buttons replace the record and then call beginEdit.
                        // Because currentObj is normally Guid.Empty, beginEdit just displays the
                        // fetched record.
                        _reconciliation = await _fdm.GetFirst();

                        await beginEdit();
                        break;
                    }

                case "btnNext":
                    {
                        _reconciliation = await _fdm.GetNext(_reconciliation.Number);

                        await beginEdit();
                        break;
                    }

                case "btnPrevious":
                    {
                        _reconciliation = await _fdm.GetPrevious(_reconciliation.Number);

                        await beginEdit();
                        break;
                    }

                case "btnLast":
                    {
                        _reconciliation = await _fdm.GetLast();

                        await beginEdit();
                        break;
                    }
                    
                case "btnImport":
                    try
                    {
                        ImportFromExcel();
                    }
                    catch (Exception x)
                    {
                        this.ShowException(x);
                    }
                    break;
                case "ExportReportToMenu":
                    exportToExcel();
                    break;
            }
        }

        private void exportToExcel()
        {
            string msg = _fdm.ExportToExcel(_reconciliation);
            this.ShowMessage(msg);
        }

        void ImportFromExcel()
        {
            // Throws only when both data sources are null. After beginEdit has run, both grids
            // hold lists, even empty ones, so the check passes.
            var debitList = (IList<ReconciliationTeacherVO>)gcTeacherDebit.DataSource;
            var creditList = (IList<ReconciliationTeacherVO>)gcTeacherCredit.DataSource;

            if (debitList == null && creditList == null)
                throw new Exception("the grid is empty.");

            var data = new ExcelHelper().OpenExcelFile(true);
            // A null result means no file was opened.
            if (data == null)
                throw new Exception("You Didn't choose a file");

            // The lists are passed by ref, so the import may hand back different lists. The grids
            // are rebound to whatever comes back and then redrawn.
            string msg = _fdm.ImportReconciliationFromExcel(data, ref debitList, ref creditList);

            gcTeacherDebit.DataSource = debitList;
            gcTeacherCredit.DataSource = creditList;

            gvTeacherCredit.RefreshData();
            gvTeacherDebit.RefreshData();

            this.ShowMessage(msg);
        }

        async Task persist()
        {
            // endEdit must run first so the record carries the values from the controls and the
            // last grid tick.
            endEdit();
            await Task.Run(async () =>
            {
                string msg = await _fdm.Persist(_reconciliation);
                // The lambda's local msg hides the field, so the result is written to this.msg
                // explicitly. That lets ShowMessage read it after the await.
                return this.msg = msg;
            });

            this.ShowMessage(msg);
            // Reloads by Code, so the screen shows the record as stored, with its saved Id,
            // instead of the in-memory copy.
            _reconciliation = await _fdm.GetReconciliationBy(_reconciliation.Code);

            await beginEdit();
        }

        async void stbAccount_SelectClick(object sender, EventArgs e)
        {
            // A choice that is not an AccountVO becomes null. beginEdit then refreshes the screen,
            // and for an unsaved record it passes the object, now carrying the chosen account, to
            // GetNewReconciliation.
            _reconciliation.Account = (sender as WinControls.WinButtonEdit).ShowEntitySelect(SearchKinds.Account) as AccountVO;

            await beginEdit().TaskOverlay(this);
        }

        void stbBranch_SelectClick(object sender, EventArgs e)
        {
            // The branch is only stored on the record. Nothing on screen is refreshed.
            _reconciliation.Branch = (sender as WinControls.WinButtonEdit).ShowEntitySelect(SearchKinds.Branch) as BranchVO;
        }

        void cbSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            // Sets the flag on every line of the record, including lines shown in neither grid,
            // then redraws both grids.
            _reconciliation.ReconciliationTeachers.ForEach(o => o.IsReconciled = cbSelectAll.Checked);

            gcTeacherDebit.RefreshDataSource();
            gcTeacherCredit.RefreshDataSource();

            ReadFooterValue();
        }

        void tbBeginningBalance_TextChanged(object sender, EventArgs e)
        {
            // Whatever text is assigned, including from beginEdit, the box ends up showing the
            // record's own beginning balance.
            tbBeginningBalance.Text = _reconciliation.BeginningBalance.ConvertToString();
        }

        /// <summary>
        /// The totals come from DebitSum, CreditSum, Difference and ClearedBalance on the record.
        /// This form only displays them.
        /// </summary>
        private void ReadFooterValue()
        {
            tbDebitSum.Text = _reconciliation.DebitSum.ConvertToString();
            tbCreditSum.Text = _reconciliation.CreditSum.ConvertToString();
            tbDifference.Text = _reconciliation.Difference.ConvertToString();
            tbClearedBalance.Text = _reconciliation.ClearedBalance.ConvertToString();
        }

        private void tbEndingBalance_TextChanged(object sender, EventArgs e)
        {
            // Every keystroke updates the record's ending balance, parsed with ToDecimal, and
            // redisplays the totals that depend on it.
            _reconciliation.EndingBalance = tbEndingBalance.Text.ToDecimal();
            ReadFooterValue();
        }

        private void gvTeacherDebit_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // Negative row handles, such as the auto filter row, have no line behind them, so they
            // are skipped.
            if (e.RowHandle < 0)
                return;

            // Reconciled debit rows are painted green and bold. HighPriority lets this style
            // override the grid's own row appearances.
            if (_reconciliation != null && (bool)gvTeacherDebit.GetRowCellValue(e.RowHandle, "IsReconciled"))
            {
                e.Appearance.BackColor = System.Drawing.Color.LightSeaGreen;
                e.Appearance.BackColor2 = System.Drawing.Color.LightGreen;
                e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Bold);
                e.HighPriority = true;
            }
        }

        private void gvTeacherCredit_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            if (e.RowHandle < 0)
                return;

            // Credit rows use blue and yellow-green, so reconciled credit rows look different from
            // reconciled debit rows.
            if (_reconciliation != null && (bool)gvTeacherCredit.GetRowCellValue(e.RowHandle, "IsReconciled"))
            {
                e.Appearance.BackColor = System.Drawing.Color.DeepSkyBlue;
                e.Appearance.BackColor2 = System.Drawing.Color.GreenYellow;
                e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Bold);
                e.HighPriority = true;
            }
        }
    }
}
