/*
 * Shows once-off calculation settings in a read-only grid and turns toolbar clicks into add, edit,
 * delete and refresh actions. On load the toolbar is trimmed, four columns are defined, and the
 * list is fetched through the FDM. Add and Edit open frmOnceOffCalculationSetting modally, and
 * Delete asks for confirmation first. Every path that may change data finishes by calling
 * refreshGrid, which fetches the whole list again and rebinds it instead of patching rows in
 * place.
 */
using Data.CommonMethods;
using System.Windows.Forms;
using AppServer.AppCode;
using Data;
using Data.VO.HR.HRCommon;
using DevExpress.XtraGrid.Columns;
using FDM.HR.HRCommon;

namespace Settings.HR
{
    /// <summary>
    /// Provides a user control for viewing and managing a list of once-off calculation settings.
    /// </summary>
    /// <remarks>This control displays once-off calculation settings in a grid and provides a toolbar for
    /// actions including adding, editing, deleting, and refreshing the list. It always hides the Exit, and search buttons in the toolbar, leaving only Add, Edit, Delete, and Refresh functional.
    /// Data is loaded asynchronously and refreshed after changes.</remarks>
    public partial class ucOnceOffCalculationSettingList : UserControl
    {
        #region Declaration
        /// <summary>
        /// Holds the list currently bound to the grid; refreshGrid replaces it with a fresh result
        /// on every call.
        /// </summary>
        IList<OnceOffCalculationSettingVO> _onceOffCalculationSettingList = new List<OnceOffCalculationSettingVO>();
        /// <summary>
        /// Single FDM instance used for both loading the list and deleting rows.
        /// </summary>
        OnceOffCalculationSettingFDM _fdm = new OnceOffCalculationSettingFDM();

        public ucOnceOffCalculationSettingList()
        {
            InitializeComponent();
        }
        #endregion
        #region Event
        /// <summary>
        /// Async void event handler, so any failure in the three steps must be caught here or it
        /// would escape the UI event.
        /// </summary>
        private async void ucOnceOffCalculationSettingList_Load(object sender, EventArgs e)
        {
            try
            {
                toolStripConfig();
                // Columns are defined before the first data load so that the first binding already
                // uses them.
                createGrid();
                await refreshGrid();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(ParentForm, ex);
            }

        }
        #endregion

        #region Methods
        private void toolStripConfig()
        {
            tsOnceOffCalculationSetting.Items["btnExit"].Visible = false;
            tsOnceOffCalculationSetting.Items["tbSearch"].Visible = false;
        }
        private void createGrid()
        {
            // Code and Name are made non-editable per column, and the whole view is also made
            // non-editable below.
            GridColumn col = new GridColumn() { VisibleIndex = 1, Name = "Code", FieldName = "Code", Caption = HelperName.Code };
            col.OptionsColumn.AllowEdit = false;
            gvOnceOffCalculationSetting.Columns.Add(col);

            col = new GridColumn() { VisibleIndex = 1, Name = "Name", FieldName = "Name", Caption = HelperName.Name };
            col.OptionsColumn.AllowEdit = false;
            gvOnceOffCalculationSetting.Columns.Add(col);

            col = new GridColumn() { VisibleIndex = 1, Name = "TypeDescription", FieldName = "TypeDescription", Caption = HelperName.Type };
            gvOnceOffCalculationSetting.Columns.Add(col);

            col = new GridColumn() { VisibleIndex = 1, Name = "IsFixedAmount", FieldName = "IsFixedAmount", Caption = HelperName.FixedAmount };
            gvOnceOffCalculationSetting.Columns.Add(col);

            gvOnceOffCalculationSetting.OptionsBehavior.Editable = false;
            gvOnceOffCalculationSetting.OptionsView.ShowAutoFilterRow = true;
        }
        /// <summary>
        /// Edit and Delete handle their own exceptions, while Add and Refresh wrap only the reload
        /// in a try block.
        /// </summary>
        private async void tsOnceOffCalculationSetting_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    Hide();
                    Dispose();
                    break;

                case "btnAdd":
                    // Add passes null where Edit passes the focused row object.
                    frmOnceOffCalculationSetting frmOnceOffCalculationSetting = new(null);
                    // ShowDialog blocks until the form closes, so the refresh that follows sees
                    // whatever the dialog saved.
                    frmOnceOffCalculationSetting.ShowDialog();
                    try
                    {
                        await refreshGrid();
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(FindForm(), ex);
                    }
                    break;

                case "btnEdit":
                    await editOnceOffCalculationSetting();
                    break;

                case "btnDelete":
                    await deleteOnceOffCalculationSetting();
                    break;

                case "btnRefresh":
                    try
                    {
                        await refreshGrid();
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(FindForm(), ex);
                    }
                    break;
            }
        }

        /// <summary>
        /// Deletes the focused row after confirmation, shows the message returned by the FDM, then
        /// reloads the list.
        /// </summary>
        private async Task deleteOnceOffCalculationSetting()
        {
            try
            {
                // Confirmation is asked before the focused row is read, so declining leaves the
                // grid and data untouched.
                if (AppHelper.ConfirmBeforeDeleted() == System.Windows.Forms.DialogResult.No)
                    return;

                // The row is read only after confirmation, so it is the row focused at the moment
                // the user confirmed.
                OnceOffCalculationSettingVO onceOffCalculationSettingVO = (OnceOffCalculationSettingVO)gvOnceOffCalculationSetting.GetRow(gvOnceOffCalculationSetting.FocusedRowHandle);
                AppHelper.ShowMessage(await _fdm.Delete(onceOffCalculationSettingVO));
                await refreshGrid();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(FindForm(), ex);
            }
        }

        /// <summary>
        /// Opens the edit form on the focused row and reloads the list once the dialog closes.
        /// </summary>
        private async Task editOnceOffCalculationSetting()
        {
            try
            {
                frmOnceOffCalculationSetting frmOnceOffCalculationSetting = new((OnceOffCalculationSettingVO?)gvOnceOffCalculationSetting.GetRow(gvOnceOffCalculationSetting.FocusedRowHandle));
                frmOnceOffCalculationSetting.ShowDialog();
                await refreshGrid();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(FindForm(), ex);
            }
        }
        /// <summary>
        /// Fetches all settings from the FDM and binds them as the grid's data source.
        /// </summary>
        private async Task refreshGrid()
        {

            _onceOffCalculationSettingList = await _fdm.GetOnceOffCalculationSettings("");
            gcOnceOffCalculationSetting.DataSource = _onceOffCalculationSettingList;
        }
        #endregion
    }
}
