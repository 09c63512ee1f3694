/*
 * Shows the default-account list in an editable grid and saves it back. On load the columns are
 * built, the list is fetched from _fdm and bound to the grid, and some toolbar items are hidden.
 * Pressing Enter on the code or name cell opens a modal search, and the pick it leaves in
 * AppHelper.Obj replaces the row's Account. Save then persists the whole of _list, which is the
 * same object bound to the grid, so edits made through the grid's data source reach it.
 */
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using AppServer.XtraGrid;
using Accounting = FDM.Accounts;
using Commons = Data.VO.Commons;
using DevExpress.XtraGrid.Views.Grid;
using Store = Data.VO.Store;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using HelperName = Data.CommonMethods.HelperName;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using System.Threading.Tasks;

namespace AccountsProj.Accounts
{
    using Accounts = Data.VO.Accounts;

    public partial class frmAccountDefaultIndex : AppFormBase
    {
        #region Variables

        /// <summary>
        /// Shared by load, key edits and save; beginEdit replaces it with the fetched list and
        /// binds that very object to the grid, so it must stay the grid's DataSource for Save to
        /// see the edits.
        /// </summary>
        IList<Accounts.AccountDefaultVO> _list = new List<Accounts.AccountDefaultVO>();
        Accounting.AccountDefaultFDM _fdm = new Accounting.AccountDefaultFDM();

        #endregion

        #region Constructors

        public frmAccountDefaultIndex()
        {
            InitializeComponent();
        }

        #endregion

        #region Events

        #region Buttons

        /// <summary>
        /// Dispatches on the clicked item's Name, so renaming a toolbar button drops its case
        /// without any error.
        /// </summary>
        private async void tsAccountDefault_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;

                case "btnSave":
                    try
                    {
                        // Disabled during the await so a second Save cannot start while one is
                        // running; the finally block turns it back on whether the save succeeds or
                        // throws.
                        tsAccountDefault.Enabled = false;
                        // Runs EndEdit through the TaskOverlay extension with a 150 ms deferral;
                        // the success message is shown only if this await completes without
                        // throwing.
                        await EndEdit().TaskOverlay(this, deferralMilliseconds: 150);
                        AppHelper.ShowMessage(this, "The transaction has been Saved");
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    finally
                    {
                        tsAccountDefault.Enabled = true;
                    }
                    break;

                case "btnPrint":
                    // Gives the base form's currentObj the result of the view's
                    // GetFilteredDataSource over _list, rather than _list itself.
                    currentObj = gvAccountDefault.GetFilteredDataSource<Accounts.AccountDefaultVO>(_list);
                    break;
            }
        }

        /// <summary>
        /// Saves the whole list in one Persist call; both btnSave and the background worker go
        /// through here.
        /// </summary>
        private async Task EndEdit()
        {
            await _fdm.Persist(_list);
        }
        #endregion

        #region Form

        /// <summary>
        /// Order matters: columns are created before the data is bound, and toolbar items are
        /// hidden only after the fetch. A failed fetch therefore leaves them visible and shows the
        /// error.
        /// </summary>
        private async void frmAccountDefaultIndex_Load(object sender, EventArgs e)
        {
            try
            {
                createGrid();
                await beginEdit();

                // Hides items 2 and 4 through 8 by position, which depends on the item order
                // WinToolStripItm builds; fewer than nine items makes the indexer throw, and the
                // catch below shows that.
                tsAccountDefault.Items[2].Visible = false;
                tsAccountDefault.Items[4].Visible = false;
                tsAccountDefault.Items[5].Visible = false;
                tsAccountDefault.Items[6].Visible = false;
                tsAccountDefault.Items[7].Visible = false;
                tsAccountDefault.Items[8].Visible = false;
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        #endregion

        #region Grids

        /// <summary>
        /// Adds three columns whose VisibleIndex comes from columnCounter, giving 0, 1 and 2 in
        /// order. Each Name matches its FieldName, and gvAccountDefault_KeyDown switches on the
        /// names Account.Code and Account.Name, so they must stay in step. The dotted field names
        /// bind to properties of the row's Account.
        /// </summary>
        private void createGrid()
        {
            byte columnCounter = 0;
            GridColumn col = new GridColumn();


            col = new GridColumn();
            col.VisibleIndex = columnCounter++;
            col.Name = "TypeDescription";
            col.FieldName = "TypeDescription";
            col.Caption = HelperName.DefaultAccount;
            // The type description is read-only; only the two account columns take edits.
            col.OptionsColumn.AllowEdit = false;
            gvAccountDefault.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = columnCounter++;
            col.Name = "Account.Code";
            col.FieldName = "Account.Code";
            col.Caption = HelperName.Code;
            gvAccountDefault.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = columnCounter++;
            col.Name = "Account.Name";
            col.FieldName = "Account.Name";
            col.Caption = HelperName.Name;
            gvAccountDefault.Columns.Add(col);

            gvAccountDefault.OptionsView.ShowAutoFilterRow = false;
        }

        #endregion

        #region BeginEdit Methods

        private async Task beginEdit()
        {
            // The fetched list both replaces _list and becomes the DataSource, so both names point
            // at one object.
            _list = await _fdm.GetDefaultAccounts();
            gcAccountDefault.DataSource = _list;
        }

        #endregion

        #region BackGroundWorker

        /// <summary>
        /// This runs the same save as btnSave, started on the UI thread, and holds the worker until
        /// it ends; its completion handler reports the result in the window title.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            ((Task)Invoke(new Func<Task>(() => EndEdit().TaskOverlay(this, deferralMilliseconds: 150)))).GetAwaiter().GetResult();
        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }

        /// <summary>
        /// Reports the worker's outcome in the window title, checking cancellation before error,
        /// and re-enables the toolbar in every case.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                Text = "Task Cancelled.";
            }
            else if (e.Error != null)
            {
                Text = "Error while performing background operation.";
            }
            else
            {
                Text = "Task Completed...";
            }

            tsAccountDefault.Enabled = true;
        }

        #endregion

        /// <summary>
        /// Enter on an account cell opens a modal search and writes the chosen account into the
        /// focused row. AppHelper carries data both ways: Code seeds the search with the cell's
        /// editing value, or an empty string when that is null, and Obj holds the pick afterwards.
        /// Any exception is shown rather than thrown.
        /// </summary>
        private void gvAccountDefault_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // No data source yet, as before beginEdit finishes, means there is nothing to
                // edit.
                if (gvAccountDefault.DataSource is null) return;

                if (e.KeyData == Keys.Enter)
                {
                    var accountDefaultVO = gvAccountDefault.GetRow(gvAccountDefault.FocusedRowHandle) as Accounts.AccountDefaultVO;

                    switch (gvAccountDefault.FocusedColumn.Name)
                    {
                        case "Account.Code":
                            if (gvAccountDefault.EditingValue is null)
                                AppHelper.Code = "";
                            else
                                AppHelper.Code = Convert.ToString(gvAccountDefault.EditingValue);

                            frmServerSelect frmServerSelect;

                            // Chooses the search kind by row type: the two advance types search
                            // customers, the two cash types search the cash account tree, and all
                            // others search the full account tree.
                            if (accountDefaultVO.DefaultAccountType == Accounts.AccountDefaultVO.DefaultAccountsTypes.Advance_Customer
                                || accountDefaultVO.DefaultAccountType == Accounts.AccountDefaultVO.DefaultAccountsTypes.Advance_BranchCustomer
                                )
                            {
                                frmServerSelect = new frmServerSelect(Commons.SearchKinds.CustomerNameAR);
                            }
                            else if (accountDefaultVO.DefaultAccountType == Accounts.AccountDefaultVO.DefaultAccountsTypes.CashDefault
                                || accountDefaultVO.DefaultAccountType == Accounts.AccountDefaultVO.DefaultAccountsTypes.BO_Cash
                                )
                            {
                                frmServerSelect = new frmServerSelect(Commons.SearchKinds.AccountCashTree);
                            }
                            else
                            {
                                frmServerSelect = new frmServerSelect(Commons.SearchKinds.AccountTree);
                            }
                            frmServerSelect.ShowDialog();


                            // Only an AccountVO pick is applied. GetDataSourceRowIndex maps the
                            // focused row handle to its list position, so if sorting shows list
                            // item 3 in the top row, item 3 is the one changed.
                            if (AppHelper.Obj is Accounts.AccountVO)
                            {
                                ((IList<Accounts.AccountDefaultVO>)gvAccountDefault.DataSource)[gvAccountDefault.GetDataSourceRowIndex(gvAccountDefault.FocusedRowHandle)].Account = AppHelper.Obj as Accounts.AccountVO;
                                // Re-reads the bound list into _list and redraws the view so the
                                // new code and name appear.
                                _list = (IList<Accounts.AccountDefaultVO>)gcAccountDefault.DataSource;
                                gvAccountDefault.RefreshData();
                            }

                            break;

                        case "Account.Name":
                            // Unlike the code column, the advance types get no customer search
                            // here and fall through to the account tree.
                            if (accountDefaultVO.DefaultAccountType == Accounts.AccountDefaultVO.DefaultAccountsTypes.BO_Cash
                                || accountDefaultVO.DefaultAccountType == Accounts.AccountDefaultVO.DefaultAccountsTypes.CashDefault
                                )
                            {
                                frmServerSelect = new frmServerSelect(Commons.SearchKinds.AccountCashTree);
                            }
                            else
                            {
                                frmServerSelect = new frmServerSelect(Commons.SearchKinds.AccountTree);
                            }

                            if (gvAccountDefault.EditingValue is null)
                                AppHelper.Code = "";
                            else
                                AppHelper.Code = Convert.ToString(gvAccountDefault.EditingValue);

                            frmServerSelect.ShowDialog();


                            if (AppHelper.Obj is Accounts.AccountVO)
                            {
                                ((IList<Accounts.AccountDefaultVO>)gvAccountDefault.DataSource)[gvAccountDefault.GetDataSourceRowIndex(gvAccountDefault.FocusedRowHandle)].Account = AppHelper.Obj as Accounts.AccountVO;
                                _list = (IList<Accounts.AccountDefaultVO>)gcAccountDefault.DataSource;
                                gvAccountDefault.RefreshData();
                            }
                            break;
                    }

                }

            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
        #endregion

    }


}
