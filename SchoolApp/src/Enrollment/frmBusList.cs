/*
 * Shows bus records from a date-range query in a grid, with a side panel holding the From and To
 * date pickers. On load, the toolbar, panel layout and grid columns are set up and the saved grid
 * layout is restored before the first query. Toolbar clicks are dispatched by item name, and each
 * add, edit, delete or refresh ends by calling dgSearch again. The last query's dates stay in
 * _search and its rows in _list. The grid layout is saved when the form closes.
 */
using AppServer.AppCode;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using AppServer.BaseForm;
using AppServer.XtraGrid;
using FDM;
using FDM.School;
using Data.VO.School;
using Data.VO;
using DevExpress.XtraEditors;
using SchoolApp.Enrollment;
using DevExpress.XtraGrid.Views.Grid;

namespace SchoolApp.Enrollment
{
    public partial class frmBusList : AppFormBase
    {

        /// <summary>
        /// Holds the rows from the last query. It is bound to the grid and is the source for the
        /// filtered print.
        /// </summary>
        IList<BusVO> _list = new List<BusVO>();

        BusFDM _fdm = new BusFDM();
        /// <summary>
        /// Reused by every query, so From and To keep the last searched dates, which
        /// btnPrintDefault prints even if the pickers have changed since.
        /// </summary>
        BusFDM.Search _search = new BusFDM.Search();

        public frmBusList()
        {
            InitializeComponent();

        }

        private async void BusList_Load(object sender, EventArgs e)
        {
            try
            {
                // Builds the grid columns and restores their layout before dgSearch binds the
                // first rows.
                beginInit();
                await dgSearch();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        private void beginInit()
        {
            AppServer.AppCode.ExtensionMethods.AddCustomization(tsBus);

            // The default search window starts one month before the current time.
            dtFrom.DateTime = DateTime.Now.AddMonths(-1);

            AppServer.AppCode.ExtensionMethods.AlignControlsInNavGroup(ref gcBusList, ref navBarGroupControlContainer1, Height, tsBus.Height, 0);
            SchoolHelper.createBusGrid(ref gvBusList);

            // Runs after createBusGrid so the saved layout is applied over the columns just built.
            AppHelper.RestoreLayoutFromXml(gvBusList, Name);

        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            // Saves under the form's Name, the same key RestoreLayoutFromXml reads, so the next
            // open restores this layout.
            AppHelper.SaveLayoutToXml(gvBusList, Name);
            /* Save to XML FIle */
        }

        /// <summary>
        /// Search BusApplicationList
        /// </summary>
        private async Task dgSearch()
        {


            // Copies the picker values into the shared _search, then replaces _list and rebinds
            // the grid with the new result.
            _search.From = dtFrom.DateTime;
            _search.To = dtToDate.DateTime;

            _list = await _fdm.GetBusBy(_search);
            gcBusList.DataSource = _list;
        }

        private async void tsBus_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
            // Names that match no case do nothing. Exceptions from any branch are shown by the
            // catch below.
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;
                case "btnAdd":
                    var frm = new frmBusItem();
                    // Guid.Empty opens the item form for a new record. The list is queried again
                    // after BusShow returns.
                    frm.BusShow(Guid.Empty, true);
                    await dgSearch();
                    break;
                case "btnDelete":
                    await delete();
                    break;
                case "btnEdit":
                    await beginEdit();
                    break;
                case "btnPrint":
                    // Only stores the grid's currently filtered rows from _list in currentObj.
                    currentObj = gvBusList.GetFilteredDataSource<BusVO>(_list);
                    break;
                case "btnPrintDefault":
                    // Header pairs for the default print: each picker label in the language chosen
                    // by RightToLeft, with the dates taken from _search rather than from the
                    // pickers.
                    var tupleList = new List<Tuple<string, string>>
                                  {
                                      new Tuple<string, string>((AppHelper.RightToLeft ? dtFrom.LabelArabic : dtFrom.Label),_search.From.ToShortDateString()),
                                      new Tuple<string, string>((AppHelper.RightToLeft ? dtToDate.LabelArabic : dtToDate.Label),_search.To.ToShortDateString()),
                                      new Tuple<string, string>((AppHelper.RightToLeft ? "" : ""),""),
                                  };
                    PrintDefaultHelper.tupleList = tupleList;

                    AppHelper.ShowPrintDefault(gcBusList);
                    break;
                case "btnRefresh":
                    await dgSearch();
                    break;
                case "btnShowCustomization":
                    AppHelper.ShowCustomizationGridForm(gvBusList, Name);
                    break;

            }
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }


        /// <summary>
        /// Delete Currend BusApplication from Data grid View
        /// </summary>
        async Task delete()
        {
            try
            {
                // A negative handle means no data row is focused, so there is nothing to delete.
                if (gvBusList.FocusedRowHandle < 0)
                {
                    return;
                }

                BusVO _busVO = (BusVO)gvBusList.GetRow(gvBusList.FocusedRowHandle);

                // Deletes without asking for confirmation, then reloads the list.
                await _fdm.Delete(_busVO);
                await dgSearch();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }


        /// <summary>
        /// Edit Currend BusApplication from Data grid View
        /// </summary>
        async Task beginEdit()
        {

            if (gvBusList.FocusedRowHandle < 0)
            {
                return;
            }

            // Passes the focused row's Id to the item form, then queries again.
            var id = ((BusVO)gvBusList.GetRow(gvBusList.FocusedRowHandle)).Id;
            var frm = new frmBusItem();
            frm.BusShow(id, true);
            await dgSearch();
        }

        private void navBarControl_SizeChanged(object sender, EventArgs e)
        {
            // Passes the form's current Height and Width to the shared helper that lays out the
            // nav bar and grid.
            AppServer.AppCode.ExtensionMethods.navBarControl_SizeChanged(ref navBarControl, ref gcBusList, tsBus, Height, Width);
        }






    }
}
