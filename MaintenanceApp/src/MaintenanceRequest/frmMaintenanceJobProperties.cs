/*
 * Shows a read-only grid of maintenance job properties fetched through a
 * MaintenanceJobPropertyFDM, and routes toolstrip clicks to add, edit, delete, refresh, print and
 * grid-customization actions. On load, the columns are built and the saved layout is restored,
 * then the data is fetched, then a customization button is appended to the toolstrip. An add, and
 * an edit or successful delete of a focused row, is followed by a fresh fetch. The last fetched
 * list is kept so printing can apply the grid's current filter to it. The grid layout is saved
 * under the form's Name when the form closes.
 */
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.XtraGrid;
using Data;
using CommonMethods = Data.CommonMethods;
using Data.VO.Maintenance;
using DevExpress.XtraGrid.Columns;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using static System.Resources.ResXFileRef;
using FDM.Maintenance;

namespace MaintenanceApp.MaintenanceRequest
{
    public partial class frmMaintenanceJobProperties : AppFormBase
    {
        /// <summary>
        /// Search criteria passed unchanged on every fetch; nothing in this form sets its fields.
        /// </summary>
        private MaintenanceJobPropertyFDM.Search _search = new MaintenanceJobPropertyFDM.Search();
        private MaintenanceJobPropertyFDM _fdm = new MaintenanceJobPropertyFDM();

        /// <summary>
        /// Holds the list from the last successful fetch and is the source the print action
        /// filters, so it stays null until a refresh succeeds.
        /// </summary>
        private IList<MaintenanceJobPropertyVO> _maintenanceJobProperties;

        public frmMaintenanceJobProperties()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs the load steps in order: columns must exist before the layout is restored and data
        /// is bound. refreshGrid reports its own errors, so a failed fetch still lets the
        /// customization button be added.
        /// </summary>
        public async Task frmMaintenanceJobPropertyList_Load_Task()
        {
            createGrid();
            await refreshGrid();
            tsItems();

            await Task.CompletedTask;
        }

        /// <summary>
        /// async void is needed to match the Load event signature; the try/catch shows errors from
        /// the load steps to the user instead of letting them escape the handler.
        /// </summary>
        private async void frmMaintenanceJobProperties_Load(object sender, EventArgs e)
        {
            try
            {
                await frmMaintenanceJobPropertyList_Load_Task();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Appends a button at the end of the toolstrip; its Name must stay "btnShowCustomization"
        /// because the click handler dispatches on that name. The caption switches to the
        /// right-to-left text when the app runs right-to-left.
        /// </summary>
        private void tsItems()
        {
            ToolStripButton toolStripButton = new ToolStripButton();
            toolStripButton.Text = "Customization";
            if (AppHelper.RightToLeft)
            {
                toolStripButton.Text = "التخصيص";
            }


            toolStripButton.Name = "btnShowCustomization";
            toolStripButton.TextImageRelation = TextImageRelation.ImageAboveText;
            toolStripButton.ImageTransparentColor = Color.Magenta;
            toolStripButton.Image = AppServer.Properties.Resources.Customization;
            tsMaintenanceJobProperties.Items.Insert(tsMaintenanceJobProperties.Items.Count, toolStripButton);
        }
        /// <summary>
        /// Builds two columns in order, Code then Name, with count giving them VisibleIndex 0 and
        /// 1.
        /// </summary>
        private void createGrid()
        {
            int count = 0;

            GridColumn gridColumn;

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = count++;
            gridColumn.Name = nameof(MaintenanceJobPropertyVO.Code);
            gridColumn.FieldName = nameof(MaintenanceJobPropertyVO.Code);
            gridColumn.Caption = CommonMethods.HelperName.Code;
            // Code gets 2% of the grid control's current width; for example, 800 pixels gives
            // Convert.ToInt32(16.0) = 16. Name keeps the default width.
            gridColumn.Width = Convert.ToInt32(gcMaintenanceJobProperties.Width * 0.02);
            gvMaintenanceJobProperties.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = count++;
            gridColumn.Name = nameof(MaintenanceJobPropertyVO.Name);
            gridColumn.FieldName = nameof(MaintenanceJobPropertyVO.Name);
            gridColumn.Caption = CommonMethods.HelperName.Name;
            gvMaintenanceJobProperties.Columns.Add(gridColumn);
            // Cells can't be edited in place; changes go through maintenancePropertyEdit.
            gvMaintenanceJobProperties.OptionsBehavior.Editable = false;


            gvMaintenanceJobProperties.OptionsView.ShowAutoFilterRow = true;
            gvMaintenanceJobProperties.OptionsView.ShowGroupPanel = false;
            // Restore runs after the columns are added so the layout saved under this.Name, the
            // same key OnFormClosing writes to, can apply to them.
            AppHelper.RestoreLayoutFromXml(gvMaintenanceJobProperties, this.Name);
        }
        private string GetFormName()
        {
            return this.Name;

        }
        /// <summary>
        /// Opens the property form with Guid.Empty instead of a row id, then refetches once
        /// ShowForm returns.
        /// </summary>
        private async Task maintenancePropertyAdd()
        {
            frmMaintenanceJobProperty frmMaintenanceJobProperty = new frmMaintenanceJobProperty();
            frmMaintenanceJobProperty.ShowForm(Guid.Empty);
            await refreshGrid();
        }
        private async Task maintenancePropertyEdit()
        {
            // Negative row handles, as when no row is focused or the auto-filter row has focus,
            // mean there is no data row to edit, so nothing happens.
            if (gvMaintenanceJobProperties.FocusedRowHandle < 0) { return; }

            // The cast holds because the grid's DataSource is the list of MaintenanceJobPropertyVO
            // bound in refreshGrid.
            Guid id = ((MaintenanceJobPropertyVO)gvMaintenanceJobProperties.GetRow(gvMaintenanceJobProperties.FocusedRowHandle)).Id;

            frmMaintenanceJobProperty frmMaintenanceJobProperty = new frmMaintenanceJobProperty();
            frmMaintenanceJobProperty.ShowForm(id);
            await refreshGrid();
        }
        private async Task maintenancePropertyDelete()
        {
            try
            {
                if (gvMaintenanceJobProperties.FocusedRowHandle < 0) { return; }

                // Deletes the focused row's object and refetches before showing the message
                // returned by DeleteBy, so the grid is current when the user reads it; a throw
                // skips both the refresh and the message.
                var msg = await _fdm.DeleteBy((MaintenanceJobPropertyVO)gvMaintenanceJobProperties.GetRow(gvMaintenanceJobProperties.FocusedRowHandle));
                await refreshGrid();
                AppHelper.ShowMessage(this, msg);
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Replaces the cached list and rebinds it. Errors are shown here and swallowed, so callers
        /// continue and the previous list and binding stay in place.
        /// </summary>
        private async Task refreshGrid()
        {
            try
            {
                _maintenanceJobProperties = await _fdm.GetMaintenanceJobsBy(_search);
                gcMaintenanceJobProperties.DataSource = _maintenanceJobProperties;
                gvMaintenanceJobProperties.RefreshData();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            // Saves the grid layout under this.Name after the base closing logic, pairing with the
            // restore in createGrid.
            AppHelper.SaveLayoutToXml(gvMaintenanceJobProperties, this.Name);
        }

        /// <summary>
        /// Dispatches on the clicked item's Name; names without a case are ignored. async void
        /// matches the event signature.
        /// </summary>
        private async void tsMaintenanceJobList_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    { this.Close(); }; break;
                case "btnAdd":
                    { await maintenancePropertyAdd(); }; break;
                case "btnEdit":
                    { await maintenancePropertyEdit(); }; break;
                case "btnDelete":
                    { await maintenancePropertyDelete(); }; break;
                case "btnPrint":
                    {
                        // Prints nothing here: it stores only the rows that pass the grid's
                        // current filters in the shared static AppFormBase.currentObj.
                        AppFormBase.currentObj = gvMaintenanceJobProperties.GetFilteredDataSource<MaintenanceJobPropertyVO>(_maintenanceJobProperties);
                    }; break;
                case "btnRefresh":
                    { await refreshGrid(); }; break;
                case "btnPrintDefault":
                    {
                        AppHelper.ShowPrintDefault(gcMaintenanceJobProperties);
                    }; break;
                case "btnShowCustomization":
                    {
                        // GetFormName returns this.Name, the same key used for layout save and
                        // restore.
                        AppHelper.ShowCustomizationGridForm(gvMaintenanceJobProperties, GetFormName());
                    }; break;
            }
        }
    }
}
