/*
 * Lists the financial years of one kind in a read-only DevExpress grid and routes toolbar clicks
 * to add, edit, delete, refresh, print and exit. Load builds the columns, fetches the data through
 * refreshGrid, then hides the exit button. Add and edit open frmFinancialYear modally with an Id
 * and the kind, then reload the grid after the dialog closes. Delete sends the focused row to
 * SettingsFDM.Delete, shows the returned message and reloads. Every reload goes through
 * refreshGrid, which replaces the data source each time.
 */
using System.Windows.Forms;
using AppServer.AppCode;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Data.VO.Settings;
using FDM;
using FDM.Settings;

namespace Settings.General
{
    public partial class ucFinancialYearIndex : UserControl
    {
        FDM.Settings.SettingsFDM _fdm = new FDM.Settings.SettingsFDM();
        /// <summary>
        /// Set once in the constructor; it filters what refreshGrid loads, decides whether
        /// IsCurrent is shown, and is passed on to frmFinancialYear.
        /// </summary>
        private FinancialYearVO.Kinds _kind;
        public ucFinancialYearIndex(FinancialYearVO.Kinds Kind)
        {
            InitializeComponent();
            _kind = Kind;
        }

        private async void ucFinancialYearIndex_Load(object sender, EventArgs e)
        {
            try
            {
                // Columns must exist before data is bound, and createGridRecurring adds them
                // without checking for existing ones, so a second call would duplicate them.
                createGridRecurring();
                await refreshGrid();
                // The item is looked up by name in the toolbar's Items, and a failed lookup lands
                // in the catch below.
                tsFinancialYear.Items["btnExit"].Visible = false;
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(ParentForm, ex);
            }
        }
        private void createGridRecurring()
        {
            GridColumn column = new();
            column.VisibleIndex = 1;
            column.Name = "Code"; column.FieldName = "Code"; column.OptionsColumn.AllowEdit = false;
            gvFinancialYear.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = 1;
            column.Name = "Name"; column.FieldName = "Name"; column.OptionsColumn.AllowEdit = false;
            gvFinancialYear.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = 1;
            column.Name = "FinancialYearStart"; column.FieldName = "FinancialYearStart";
            gvFinancialYear.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = 1;
            column.Name = "FinancialYearEnd"; column.FieldName = "FinancialYearEnd";
            gvFinancialYear.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = 1;
            column.Name = "IsCurrent"; column.FieldName = "IsCurrent";
            // IsCurrent is visible only for the Accounting kind.
            column.Visible = _kind == FinancialYearVO.Kinds.Accounting;
            gvFinancialYear.Columns.Add(column);


            // The right-to-left branch also captions IsCurrent, while the other branch leaves that
            // column with its default caption.
            if (AppHelper.RightToLeft == false)
            {
                gvFinancialYear.Columns["FinancialYearStart"].Caption = "Start";
                gvFinancialYear.Columns["FinancialYearEnd"].Caption = "End";
                gvFinancialYear.Columns["Name"].Caption = "Name";
                gvFinancialYear.Columns["Code"].Caption = "Code";
            }
            else
            {
                gvFinancialYear.Columns["FinancialYearStart"].Caption = "البداية";
                gvFinancialYear.Columns["FinancialYearEnd"].Caption = "النهاية";
                gvFinancialYear.Columns["Name"].Caption = "الاسم";
                gvFinancialYear.Columns["Code"].Caption = "الكود";
                gvFinancialYear.Columns["IsCurrent"].Caption = "السنة الحالية";
            }
            // The whole view is read-only, so records change only through the frmFinancialYear
            // dialog or the delete button.
            gvFinancialYear.OptionsBehavior.Editable = false;
            gvFinancialYear.OptionsView.ShowAutoFilterRow = true;
            gvFinancialYear.OptionsView.ShowGroupPanel = false;
        }

        private async void tsFinancialYear_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    Hide();
                    Dispose();
                    break;
                case "btnAdd":
                    // ShowDialog blocks, so refreshGrid runs only after the dialog is closed, and
                    // whatever it saved shows up in the reload.
                    financialYearAdd();
                    try
                    {
                        await refreshGrid();
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this.Parent as Form, ex);
                    }
                    break;
                case "btnEdit":
                    financialYearEdit();
                    try
                    {
                        await refreshGrid();
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this.Parent as Form, ex);
                    }
                    break;
                case "btnDelete":
                    try
                    {
                        // Any exception from this cast or from Delete skips the message and the
                        // refresh and goes to the catch below.
                        var obj = (FinancialYearVO)gvFinancialYear.GetRow(gvFinancialYear.FocusedRowHandle);
                        var returnValue = await _fdm.Delete(obj);
                        AppHelper.ShowMessage(this.Parent as Form, returnValue);
                        await refreshGrid();
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this.Parent as Form, ex);
                    }
                    break;
                case "btnRefresh":
                    try
                    {
                        await refreshGrid();
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this.Parent as Form, ex);
                    }
                    break;
                case "btnPrint":
                    // Both print items make the same ShowPrintDefault call on the grid control.
                    AppHelper.ShowPrintDefault(gcFinancialYear);
                    break;
                case "btnPrintDefault":
                    AppHelper.ShowPrintDefault(gcFinancialYear);
                    break;
            }
        }
        private void financialYearEdit()
        {
            // Negative handles, such as the auto-filter row or a group row, fail this check, so
            // edit then opens nothing.
            if (gvFinancialYear.FocusedRowHandle >= 0)
            {
                // The focused row's Id is passed so the dialog works on that existing record.
                var form = new frmFinancialYear(((FinancialYearVO)gvFinancialYear.GetRow(gvFinancialYear.FocusedRowHandle)).Id, _kind);
                form.ShowDialog();
                form.Dispose();
            }
        }
        private void financialYearAdd()
        {
            // Guid.Empty takes the place of a record Id, which is what separates add from edit
            // when the dialog is opened.
            var form = new frmFinancialYear(Guid.Empty, _kind);
            form.ShowDialog();
            form.Dispose();
        }

        /// <summary>
        /// Exceptions are not caught here, so each caller wraps the call in its own try block.
        /// RefreshData makes the view redraw from the newly assigned list.
        /// </summary>
        private async Task refreshGrid()
        {
            var lst = await _fdm.GetFinancialYearAll(_kind);
            gcFinancialYear.DataSource = lst;
            gvFinancialYear.RefreshData();
        }

        private void ucFinancialYearIndex_Leave(object sender, EventArgs e)
        {

        }
    }
}
