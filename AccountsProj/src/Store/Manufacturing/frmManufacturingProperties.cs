/*
 * Lists every manufacturing property in a grid and runs the toolbar actions on that list. The list
 * is loaded from `_fdm` into `_list` and bound to the grid when the form loads, and again after
 * each add, edit, delete or refresh. Add and edit open the single-property editor, passing either
 * `Guid.Empty` or the focused row's `Id`, then reload the grid. Printing reads from the same
 * `_list`.
 */
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.XtraGrid;
using Data.VO.Commons;
using Data.VO.Store;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using FDM;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using WinControls;
using FDM.Store.Manufacturing;
using Data.VO.Store.Manufacturing;

namespace AccountsProj.Store.Manufacturing
{
    public partial class frmManufacturingProperties : AppFormBase
    {
        /// <summary>
        /// Data source for this grid; used to load the list and to delete rows.
        /// </summary>
        private ManufacturingStageFDM _fdm = new ManufacturingStageFDM();
        /// <summary>
        /// Rows from the last load; they are the grid's data source and the input to print
        /// filtering.
        /// </summary>
        private IList<ManufacturingPropertyVO> _list;

        public frmManufacturingProperties()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Columns are built before the first load so the bound rows have columns to fill; errors
        /// are shown, not rethrown, because this handler is async void.
        /// </summary>
        private async void frmManufacturingProperties_Load(object sender, EventArgs e)
        {
            try
            {
                createGridColumns();
                await dgSearch();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
        private void createGridColumns()
        {
            GridHelper.Create_ManufacturingProperties_Grid(gvManufacturingProperties);
        }

        private void beginEdit()
        {

        }

        private async void tsManufacturingProperties_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
            // Actions are chosen by the clicked item's `Name`; a name not listed here does
            // nothing.
            switch (e.ClickedItem.Name)
            {
                case "btnExit": this.Close(); break;
                case "btnAdd": await addProperty(); break;
                case "btnEdit": await editProperty(); break;
                case "btnDelete": await deleteProperty(); break;
                // Stores in the inherited `currentObj` the rows of `_list` taken through the
                // view's filter.
                case "btnPrint": currentObj = gvManufacturingProperties.GetFilteredDataSource<ManufacturingPropertyVO>(_list); ; break;
                case "btnPrintDefault": AppHelper.ShowPrintDefault(gcManufacturingProperties); ; break;
                case "btnRefresh": await dgSearch(); ; break;
            }
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
        /// <summary>
        /// Replaces `_list` and rebinds, so the grid and `_list` always hold the same rows.
        /// </summary>
        private async Task dgSearch()
        {
            _list = await _fdm.GetManufacturingProperties();
            gcManufacturingProperties.DataSource = _list;
        }
        private async Task deleteProperty()
        {
            try
            {
                // A negative handle means no data row is focused, for example when the grid is
                // empty, so nothing is deleted.
                if (gvManufacturingProperties.FocusedRowHandle < 0)
                    return;
                var itm = (ManufacturingPropertyVO)gvManufacturingProperties.GetRow(gvManufacturingProperties.FocusedRowHandle);
                await _fdm.DeleteManufacturingProperty(itm);
                // Reloads so the deleted row leaves the grid.
                await dgSearch();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        private async Task editProperty()
        {
            if (gvManufacturingProperties.FocusedRowHandle < 0)
                return;
            // The editor loads the record by this `Id` rather than working on the row object.
            var itm = (ManufacturingPropertyVO)gvManufacturingProperties.GetRow(gvManufacturingProperties.FocusedRowHandle);

            new frmManufacturingProperty().ShowPropertyForm(itm.Id);
            await dgSearch();
        }

        private async Task addProperty()
        {
            // `Guid.Empty` tells the editor to start from a new record instead of loading one.
            new frmManufacturingProperty().ShowPropertyForm(Guid.Empty);
            await dgSearch();
        }

    }
}
