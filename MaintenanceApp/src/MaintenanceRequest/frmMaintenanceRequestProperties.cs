/*
 * Shows maintenance request properties in a read-only grid and runs add, edit, delete, refresh,
 * print and customization actions from the toolstrip. On load the form builds the columns,
 * restores the saved grid layout, fetches the rows through the FDM object and then appends a
 * customization button. Each change made through the detail form or a delete is followed by a
 * fresh fetch, so the grid reflects the stored data. The fetched list is also kept for printing.
 * The grid layout is saved and restored under the form's Name.
 */
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.XtraGrid;
using Data;
using CommonMethods = Data.CommonMethods;
using Data.VO.Maintenance;

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

using FDM.Maintenance;

namespace MaintenanceApp.MaintenanceRequest
{
    public partial class frmMaintenanceRequestProperties : AppFormBase
    {
        MaintenanceRequestPropertyFDM _fdm = new MaintenanceRequestPropertyFDM();
        /// <summary>
        /// Every fetch passes this same search object, and nothing here changes it, so each refresh
        /// runs the same query.
        /// </summary>
        MaintenanceRequestPropertyFDM.Search _search = new MaintenanceRequestPropertyFDM.Search();

        /// <summary>
        /// Holds the last fetched list; refreshGrid replaces it and btnPrint filters it.
        /// </summary>
        private IList<MaintenanceRequestPropertyVO> _maintenanceRequestProperties;
        public frmMaintenanceRequestProperties()
        {
            InitializeComponent();
        }
        
        public async Task frmMaintenanceRequestPropertyList_Load_Task()
        {
            
            // Columns are added and the saved layout restored before any data is bound.
            createGrid();
            await refreshGrid();
            tsItems();

            await Task.CompletedTask;

        }
        /// <summary>
        /// This is an async void handler, so the try/catch here is what shows a failure from the
        /// load sequence instead of letting it escape.
        /// </summary>
        private async void frmMaintenanceRequestProperties_Load(object sender, EventArgs e)
        {
            try
            {
               
                await frmMaintenanceRequestPropertyList_Load_Task();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
                return;
            }
        }
        /// <summary>
        /// The button goes after all existing items, and its Name must equal the
        /// "btnShowCustomization" case in the click handler or clicks on it do nothing.
        /// </summary>
        private void tsItems()
        {
            ToolStripButton item = new ToolStripButton();
            item.Text = "Customization";
            if (AppHelper.RightToLeft)
            {
                item.Text = "التخصيص";
            }
            item.Name = "btnShowCustomization";
            item.TextImageRelation = TextImageRelation.ImageAboveText;
            item.ImageTransparentColor = Color.Magenta;
            item.Image = AppServer.Properties.Resources.Customization;
            tsMaintenanceRequestProperties.Items.Insert(tsMaintenanceRequestProperties.Items.Count, item);
        }

        private void createGrid()
        {

            // The counter gives Code visible index 0 and Name index 1.
            int c = 0;

            DevExpress.XtraGrid.Columns.GridColumn gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn2.VisibleIndex = c++;
            gridColumn2.Name = nameof(MaintenanceRequestPropertyVO.Code);
            gridColumn2.FieldName = nameof(MaintenanceRequestPropertyVO.Code);
            gridColumn2.Caption = CommonMethods.HelperName.Code;
            // The Code column width is 2% of the grid width when this runs. At the designer width
            // of 800, 800 * 0.02 = 16 pixels.
            gridColumn2.Width = Convert.ToInt32((gcMaintenanceRequestProperties.Width * 0.02));
            gvMaintenanceRequestProperties.Columns.Add(gridColumn2);

            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();

            gridColumn2.VisibleIndex = c++;
            gridColumn2.Name = nameof(MaintenanceRequestPropertyVO.Name);
            gridColumn2.FieldName = nameof(MaintenanceRequestPropertyVO.Name);
            gridColumn2.Caption = CommonMethods.HelperName.Name;

            gvMaintenanceRequestProperties.Columns.Add(gridColumn2);

            gvMaintenanceRequestProperties.OptionsBehavior.Editable = false;
            gvMaintenanceRequestProperties.OptionsView.ShowAutoFilterRow = true;
            gvMaintenanceRequestProperties.OptionsView.ShowGroupPanel = false;

            // The layout is restored only after both columns exist, under the same key that
            // OnFormClosing saves to.
            AppHelper.RestoreLayoutFromXml(gvMaintenanceRequestProperties, this.Name);

        }
        private string GetFormName()
        {
            return this.Name;
        }
        private async Task maintenancePropertyAdd()
        {
            var frm = new frmMaintenanceRequestProperty();
            // Guid.Empty tells the detail form to open for a new record. The grid reloads once
            // ShowForm returns.
            frm.ShowForm(Guid.Empty);
            await refreshGrid();
        }

        private async Task maintenancePropertyEdit()
        {
            // A negative handle means no data row is focused, for example on an empty grid, so
            // nothing is opened.
            if (gvMaintenanceRequestProperties.FocusedRowHandle < 0)
            {
                return;
            }
            
            var model =  gvMaintenanceRequestProperties.GetRow(gvMaintenanceRequestProperties.FocusedRowHandle) as MaintenanceRequestPropertyVO;
           
            var frm = new frmMaintenanceRequestProperty();
            frm.ShowForm(model.Id);
            await refreshGrid();
        }

        private async Task maintenancePropertyDelete()
        {
            try
            {
                if (gvMaintenanceRequestProperties.FocusedRowHandle < 0)
                {
                    
                    return;
                }
                var model = gvMaintenanceRequestProperties.GetRow(gvMaintenanceRequestProperties.FocusedRowHandle) as MaintenanceRequestPropertyVO;
                // The message returned by the delete is shown only after the grid has been
                // reloaded.
                var msg = await _fdm.DeleteBy(model);
                
                await refreshGrid();
                AppHelper.ShowMessage(this, msg);
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
                return;
            }
        }

        /// <summary>
        /// Errors are shown here and not rethrown. Callers continue normally, and on failure the
        /// previous list stays bound.
        /// </summary>
        private async Task refreshGrid()
        {
            try
            {
               
                _maintenanceRequestProperties = await _fdm.GetMaintenanceRequestsBy(_search);
                gcMaintenanceRequestProperties.DataSource = _maintenanceRequestProperties;
                gvMaintenanceRequestProperties.RefreshData();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
                return;
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            // The layout is saved under the form's Name, the key createGrid restores from and the
            // customization form receives.
            AppHelper.SaveLayoutToXml(gvMaintenanceRequestProperties, this.Name);
        }



        private async void tsMaintenanceRequestList_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The action is picked by the clicked item's Name; names not listed are ignored.
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    Close();
                    break;
                case "btnAdd":
                    await maintenancePropertyAdd();
                    break;
                case "btnEdit":
                    await maintenancePropertyEdit();
                    break;
                case "btnDelete":
                    await maintenancePropertyDelete();
                    break;
                case "btnPrint":
                    // Keeps only the rows that pass the grid's current filter, taken from the last
                    // fetched list, in currentObj.
                    currentObj = gvMaintenanceRequestProperties.GetFilteredDataSource<MaintenanceRequestPropertyVO>(_maintenanceRequestProperties);
                    break;
                case "btnRefresh":
                    await refreshGrid();
                    break;
                case "btnPrintDefault":
                    AppHelper.ShowPrintDefault(gcMaintenanceRequestProperties);
                    break;
                case "btnShowCustomization":
                    AppHelper.ShowCustomizationGridForm(gvMaintenanceRequestProperties, GetFormName());
                    break;
            }
        }


    }
}
