/*
 * Lists maintenance-contract cancellations in a grid filtered from a side panel, and routes
 * toolbar clicks to add, edit, delete, refresh and print. On load the columns are built and their
 * saved layout restored, the start date is moved back three months, the list is fetched through
 * ContractCancelFDM and the toolbar is customised. Every refresh copies the panel and toolbar text
 * into one shared search object, so a contract picked with the select button stays in the filter
 * until its box is emptied. Add and edit open frmContractCancel and refresh when it returns.
 */
using AppServer;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using AppServer.XtraGrid;
using Data;
using Data.CommonMethods;
using Data.VO.Accounts;
using Data.VO.Commons;
using Data.VO.Maintenance;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using FDM;
using FDM.Accounts;
using FDM.Maintenance;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using WinControls;
using AccountsProj;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;

namespace MaintenanceApp.MaintenanceContract
{
    public partial class frmContractCancelList : AppFormBase
    {
        /// <summary>
        /// The last fetched list; the grid is bound to it, and printing reads the view's filtered
        /// rows from it.
        /// </summary>
        private IList<ContractCancelVO> _contractCancel;
        private ContractCancelFDM _fdm = new ContractCancelFDM();
        /// <summary>
        /// Kept for the life of the form, so values set between refreshes, such as the picked
        /// contract, carry over to the next search.
        /// </summary>
        private ContractCancelFDM.Search _search = new ContractCancelFDM.Search();
        private AppBaseEntity appBaseEntity;
        public frmContractCancelList()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The order matters: columns exist before the saved layout is applied, the start date is
        /// set before the first fetch uses it, and the toolbar is customised last.
        /// </summary>
        public async Task frmMaintenanceContractList_Load_Task()
        {
            createGrid();
            InitializeSearch();
            await refreshGrid();
            tsItems();
            await Task.CompletedTask;
        }
        private async void frmContractCancelList_Load(object sender, EventArgs e)
        {
            try
            {
                await frmMaintenanceContractList_Load_Task();
                // Set only after loading succeeds; if loading throws, the title set in the
                // designer stays.
                Text = HelperName.MaintenanceContractCanceled;
            }
            catch (Exception ex)
            {
                AppServer.AppCode.AppHelper.ShowException(this, ex);
            }
        }

        private void tsItems()
        {
            tsfrmContractCancelList.AddCustomization();
        }

        /// <summary>
        /// Buttons are matched by item name, so a renamed toolbar item silently does nothing here.
        /// </summary>
        private async void tsfrmContractCancelList_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;
                case "btnAdd":
                    await contractCancelAdd();
                    break;
                case "btnEdit":
                    await contractCancelEdit();
                    break;
                case "btnDelete":
                    // Not awaited, so any error from the delete is shown by that method's own
                    // catch and not here.
                    contractCancelDelete();
                    break;
                case "btnPrint":
                    currentObj = gvContractCancelList.GetFilteredDataSource<ContractCancelVO>(_contractCancel);
                    break;
                case "btnRefresh":
                    await refreshGrid();
                    break;
                case "btnPrintDefault":
                    AppHelper.ShowPrintDefault(gcContractCancelList);
                    break;
                case "btnShowCustomization":
                    AppHelper.ShowCustomizationGridForm(gvContractCancelList, GetFormName());
                    break;
            }
        }

        private void createGrid()
        {
            int i = 0;
            GridColumn col = new GridColumn();
            col.VisibleIndex = i++;
            col.Name = "Code";
            col.FieldName = "Code";
            col.Caption = HelperName.Code;
            // Widths are fractions of the grid's width when the columns are built; for a 763-pixel
            // grid, 0.08 gives 61, 0.1 gives 76 and 0.3 gives 229. A restored layout may then
            // replace them.
            col.Width = Convert.ToInt32(gcContractCancelList.Width * 0.08);
            gvContractCancelList.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = i++;
            col.Name = "Number";
            col.FieldName = "Number";
            col.Caption = HelperName.Number;
            col.Width = Convert.ToInt32(gcContractCancelList.Width * 0.08);
            gvContractCancelList.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = i++;
            col.Name = "SpecialNumber";
            col.FieldName = "SpecialNumber";
            col.Caption = HelperName.SpecialNumber;
            col.Width = Convert.ToInt32(gcContractCancelList.Width * 0.08);
            gvContractCancelList.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = i++;
            col.Name = "CanceledDate";
            col.FieldName = "CanceledDate";
            col.Caption = HelperName.CanceledDate;
            col.Width = Convert.ToInt32(gcContractCancelList.Width * 0.1);
            col.AddDateFormat();
            gvContractCancelList.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = i++;
            // A dotted field name, so the grid shows the Code of the cancellation's related
            // MaintenanceContract.
            col.Name = "MaintenanceContract.Code";
            col.FieldName = "MaintenanceContract.Code";
            col.Caption = HelperName.MaintenanceContract;
            col.Width = Convert.ToInt32(gcContractCancelList.Width * 0.1);
            gvContractCancelList.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = i++;
            col.Name = "Note";
            col.FieldName = "Note";
            col.Caption = HelperName.Note;
            col.Width = Convert.ToInt32(gcContractCancelList.Width * 0.3);
            gvContractCancelList.Columns.Add(col);

            gvContractCancelList.ReportSetting(false, false);
            // Uses the form name as the key, the same one OnFormClosing saves under, so a user's
            // column changes come back next time.
            AppHelper.RestoreLayoutFromXml(gvContractCancelList, this.Name);
        }

        private string GetFormName()
        {
            return this.Name;
        }

        private async Task contractCancelAdd()
        {
            // Guid.Empty asks the dialog for a new record rather than an existing one.
            await new frmContractCancel().ShowForm(Guid.Empty);

            await refreshGrid();
        }

        private async Task contractCancelEdit()
        {
            // A negative handle means no data row is focused, so there is nothing to edit.
            if (gvContractCancelList.FocusedRowHandle < 0)
            {
                return;
            }

            await new frmContractCancel().ShowForm(((ContractCancelVO)gvContractCancelList.GetRow
                (gvContractCancelList.FocusedRowHandle)).Id);

            await refreshGrid();
        }

        private async void contractCancelDelete()
        {
            try
            {
                if (gvContractCancelList.FocusedRowHandle < 0)
                {
                    return;
                }

                // The server's reply text is shown to the user after the grid has been reloaded.
                string msg = await _fdm.DeleteById(((ContractCancelVO)gvContractCancelList.GetRow
                    (gvContractCancelList.FocusedRowHandle)).Id);

                await refreshGrid();

                AppHelper.ShowMessage(this, msg);
            }
            catch (Exception ex)
            {
                AppServer.AppCode.AppHelper.ShowException(this, ex);
            }

        }

        #region Search & Fill

        private void InitializeSearch()
        {
            // In right-to-left mode every filter control is moved to the same left offset.
            if (AppHelper.RightToLeft == true)
                foreach (Control ctrl in navBarGroupControlContainer1.Controls)
                    ctrl.Left = AppHelper.ControlLeftShift;

            // Replaces the fixed date set in the designer, so the first search covers the last
            // three months up to the designer's end date.
            dtFrom.DateTime = DateTime.Now.AddMonths(-3);
        }

        private async Task refreshGrid()
        {
            try
            {
                // The toolbar's search box fills Code, while the panel's Code box fills FromCode.
                _search.Code = tsfrmContractCancelList.Items["tbSearch"].Text;

                _search.FromCode = !string.IsNullOrEmpty(tbCode.Text) ? tbCode.Text : "";
                // Blank boxes become 0 or an empty string; text that is not a whole number makes
                // int.Parse throw, and the catch below shows it without changing the grid.
                _search.FromNumber = !string.IsNullOrEmpty(tbFromNumber.Text) ? int.Parse(tbFromNumber.Text) : 0;
                _search.ToNumber = !string.IsNullOrEmpty(tbToNumber.Text) ? int.Parse(tbToNumber.Text) : 0;
                _search.SpecialNumber = !string.IsNullOrEmpty(tbSpecialNumber.Text) ? tbSpecialNumber.Text : "";
                _search.DateFrom = dtFrom.DateTime;
                _search.DateTo = dtToDate.DateTime;

                // Clearing the contract box is the only way the picked contract leaves the filter;
                // any other text keeps the last pick.
                if (stbContract.Text.Equals(""))
                {
                    _search.MaintenanceContract = null;
                }

                _contractCancel = await _fdm.GetContractsCancelBy(_search);

                gcContractCancelList.DataSource = _contractCancel;
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
        #endregion

        private void stbContract_SelectClick(object sender, EventArgs e)
        {
            // The picked entity goes straight into the shared search, and the next refresh uses
            // it; if the result is not a MaintenanceContractVO, the filter becomes null.
            _search.MaintenanceContract = stbContract.ShowEntitySelect(SearchKinds.MaintenanceContractList, Guid.Empty) as MaintenanceContractVO;
        }

        #region Methods

        private void navBarControl_SizeChanged(object sender, EventArgs e)
        {
            ExtensionMethods.navBarControl_SizeChanged(ref navBarControl, ref gcContractCancelList, tsfrmContractCancelList, Height, Width);
        }

        #endregion Methods

        #region Overrides

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            // Saved after the base closing logic has run.
            AppHelper.SaveLayoutToXml(gvContractCancelList, this.Name);
        }


        #endregion Overrides
    }
}
