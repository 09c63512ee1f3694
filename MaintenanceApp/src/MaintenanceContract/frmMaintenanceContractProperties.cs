/*
 * Shows maintenance contract properties in a read-only grid and routes toolbar clicks to add,
 * edit, delete, refresh, print and layout customization. Loading builds the columns, fetches rows
 * through the FDM using the shared search object, then appends a Customization button to the
 * toolbar. Add, edit and delete each reload the grid afterwards, so the cached list always matches
 * what the grid shows. The grid layout is restored after the columns exist and saved on closing,
 * both keyed by the form's Name.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.XtraGrid;
using Data;
using Data.CommonMethods;
using Data.VO.Maintenance;
using DevExpress.XtraGrid.Columns;
using FDM.Maintenance;

namespace MaintenanceApp.MaintenanceContract
{
    public partial class frmMaintenanceContractProperties : AppFormBase
    {
        /// <summary>
        /// One data-access instance serves every fetch and delete on this form.
        /// </summary>
        private MaintenanceContractPropertyFDM _fdm = new ();
        /// <summary>
        /// Last fetched list: it is both the grid's data source and the source filtered for
        /// printing, and stays null until the first refresh.
        /// </summary>
        private IList<MaintenanceContractPropertyVO> _maintenanceContractProperties;
        /// <summary>
        /// The same criteria instance is passed on every refresh.
        /// </summary>
        private MaintenanceContractPropertyFDM.Search _search = new ();

        public frmMaintenanceContractProperties()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Columns must exist before data binds and before the saved layout is restored; the
        /// toolbar button is added last.
        /// </summary>
        public async Task frmMaintenanceContractPropertyList_Load_Task()
        {
            createGrid();
            await refreshGrid();
            tsItems();
            await Task.CompletedTask;
        }

        /// <summary>
        /// Async void is needed for an event handler; refreshGrid catches its own exceptions, so
        /// none escape here.
        /// </summary>
        private async void frmMaintenanceContractProperties_Load(object sender, EventArgs e)
        {
            await frmMaintenanceContractPropertyList_Load_Task();
        }

        private void tsMaintenanceContractList_Click(object sender, EventArgs e)
        {

        }
        private void tsItems()
        {
            var btnShowCustomization = new ToolStripButton()
            {
                Text = "Customization",
            };
            // Right-to-left mode replaces the caption with its Arabic text.
            if (AppHelper.RightToLeft)
            {
                btnShowCustomization.Text = "التخصيص";
            }
            btnShowCustomization.Name = "btnShowCustomization";
            btnShowCustomization.TextImageRelation = TextImageRelation.ImageAboveText;
            btnShowCustomization.ImageTransparentColor = Color.Magenta;
            btnShowCustomization.Image = AppServer.Properties.Resources.Customization;
            // Inserting at Items.Count appends the button after any items the toolbar already
            // holds.
            tsMaintenanceContractPropertyList.Items
                                            .Insert(tsMaintenanceContractPropertyList.Items.Count, btnShowCustomization);
        }
        private void createGrid()
        {
            // The post-increments give Code visible index 0 and Name index 1.
            int col = 0;
            var gcName = new GridColumn();
            gcName.VisibleIndex = col++;
            gcName.Name = "Code";
            gcName.FieldName = "Code";
            gcName.Caption = HelperName.Code;
            // Two percent of the grid width, e.g. 973 * 0.02 = 19.46, rounds to 19 pixels; Name
            // gets no explicit width.
            gcName.Width = Convert.ToInt32(gcMaintenanceContractPropertyList.Width * 0.02);
            gvMaintenanceContractPropertyList.Columns.Add(gcName);

            gcName = new GridColumn();
            gcName.VisibleIndex = col++;
            gcName.Name = "Name";
            gcName.FieldName = "Name";
            gcName.Caption = HelperName.Name;
            gvMaintenanceContractPropertyList.Columns.Add(gcName);

            gvMaintenanceContractPropertyList.OptionsBehavior.Editable = false;
            gvMaintenanceContractPropertyList.OptionsView.ShowAutoFilterRow = true;
            gvMaintenanceContractPropertyList.OptionsView.ShowGroupPanel = false;
            // Runs after the columns are added so a saved layout can apply to them; it uses the
            // same key that OnFormClosing saves under.
            AppHelper.RestoreLayoutFromXml(gvMaintenanceContractPropertyList, Name);
        }

        private string GetFormName()
        {
            return Name;
        }

        private async Task maintenancePropertyAdd()
        {
            var frm = new frmMaintenanceContractProperty();
            // Add passes Guid.Empty where edit passes an existing row's Id; the grid reloads once
            // ShowForm returns.
            frm.ShowForm(Guid.Empty);
            await refreshGrid();
        }

        private async Task maintenancePropertyEdit()
        {
            // A negative handle means no data row is focused, as with an empty grid, so nothing
            // opens.
            if (gvMaintenanceContractPropertyList.FocusedRowHandle < 0)
            {
                return;
            }
            var frm = new frmMaintenanceContractProperty();
            frm.ShowForm(((MaintenanceContractPropertyVO)gvMaintenanceContractPropertyList.GetRow(
                gvMaintenanceContractPropertyList.FocusedRowHandle)).Id);
            await refreshGrid();

        }

        private async Task maintenancePropertyDelete()
        {
            try
            {
                if (gvMaintenanceContractPropertyList.FocusedRowHandle < 0)
                {
                    return;
                }
                // The whole focused row object goes to DeleteBy, and its returned message is shown
                // only after the grid has reloaded.
                var msg = await _fdm.DeleteBy((MaintenanceContractPropertyVO)gvMaintenanceContractPropertyList
                                                                                        .GetRow(gvMaintenanceContractPropertyList.FocusedRowHandle));

                await refreshGrid();
                AppHelper.ShowMessage(this, msg);
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
        private async Task refreshGrid()
        {
            try
            {
                _maintenanceContractProperties = await _fdm.GetMaintenanceContractsBy(_search);
                gcMaintenanceContractPropertyList.DataSource = _maintenanceContractProperties;
                gvMaintenanceContractPropertyList.RefreshData();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // The layout is saved on every closing call, after the base handling runs.
            base.OnFormClosing(e);
            AppHelper.SaveLayoutToXml(gvMaintenanceContractPropertyList, Name);
        }

        private async void tsMaintenanceContractList_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Items are matched by Name; any other name is ignored.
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
                    // Keeps only the rows that pass the grid's current filter, taken from the
                    // cached list.
                    currentObj = gvMaintenanceContractPropertyList.GetFilteredDataSource<MaintenanceContractPropertyVO>(_maintenanceContractProperties);
                    break;
                case "btnRefresh":
                    await refreshGrid();
                    break;
                case "btnPrintDefault":
                    AppHelper.ShowPrintDefault(gcMaintenanceContractPropertyList);
                    break;
                case "btnShowCustomization":
                    AppHelper.ShowCustomizationGridForm(gvMaintenanceContractPropertyList, GetFormName());
                    break;
            }
        }
    }
}
