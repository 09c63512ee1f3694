/*
 * Lists discounts in a grid, fetching them through the DiscountFDM object into the shared
 * _discounts list and rebinding the grid on every fetch. Load sets the default from-date, builds
 * the grid columns, aligns the side panel and then fetches data. The toolbar handler dispatches on
 * the clicked item's name to add, edit, delete, refresh, print or close, refetching after add,
 * delete and refresh. The grid layout is restored from XML keyed by the form name once the columns
 * exist, and saved under the same key when the form closes.
 */
using Data.CommonMethods;
using Data.VO.Commons;
using AppServer;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using AppServer.XtraGrid;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;
using FDM.Commons;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;


namespace AccountsProj.Common
{
    public partial class frmDiscountList : AppFormBase
    {
        /// <summary>
        /// Last fetched list; it is the grid's data source, the basis of the delete guard and the
        /// source filtered for printing.
        /// </summary>
        IList<DiscountVO> _discounts = [];
        DiscountFDM _fdm = new();

        public frmDiscountList()
        {
            InitializeComponent();
        }

        private async Task dgRefresh()
        {
            // The whole list is replaced, not merged, before the grid is rebound to it.
            _discounts = await _fdm.GetDiscounts();

            gcDiscountList.DataSource = _discounts;
            gvDiscountList.RefreshData();
        }

        private async Task createGrid()
        {
            await gvDiscountList.CreateBasicGrid(false, false, true, true);

            // Added columns continue after those CreateBasicGrid made; with 4 basic columns,
            // Amount gets index 4 and Percentage 5.
            int visibleIndex = gvDiscountList.Columns.Count;

            GridColumn gridColumn;

            gridColumn = new GridColumn
            {
                VisibleIndex = visibleIndex++,
                Name = "Amount",
                FieldName = "Amount",
                Caption = HelperName.Amount
            };
            gridColumn.AddDisplayFormat_HideZeroShowNegative();
            gvDiscountList.Columns.Add(gridColumn);

            gridColumn = new GridColumn
            {
                VisibleIndex = visibleIndex++,
                Name = "Percentage",
                FieldName = "Percentage",
                Caption = HelperName.DiscountPercentage
            };
            gridColumn.AddDisplayFormat_HideZeroShowNegative();
            gvDiscountList.Columns.Add(gridColumn);

            gvDiscountList.ReportSetting(false, false);
            // Runs after both columns are added so a saved layout can cover them; the key matches
            // SaveLayoutToXml in FormClosing.
            gvDiscountList.RestoreLayoutFromXml(this.Name);
        }

        private void beginEdit()
        {
            // Only the from-date gets a default here, 30 days before the current moment.
            dtFrom.DateTime = DateTime.Now.AddDays(-30);
        }

        private void layOutControls()
        {
            ExtensionMethods.AlignControlsInNavGroup(ref gcDiscountList, ref navBarGroupControlContainer1, this.Height, tsDiscountList.Height, 0);
        }

        private async void frmDiscountList_Load(object sender, EventArgs e)
        {
            // The handler is async void, so this catch is where load or fetch failures reach the
            // user.
            try
            {
                beginEdit();

                await createGrid();

                layOutControls();

                await dgRefresh();
            }
            catch (Exception ex)
            {
                this.ShowException(ex);
            }
        }

        private async void tsDiscountList_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;

                case "btnAdd":
                    try
                    {
                        // Passes Guid.Empty where edit passes the focused row's Id; the refetch
                        // then shows any saved record.
                        new frmDiscount().FormShow(Guid.Empty);
                        await dgRefresh();
                    }
                    catch (Exception ex)
                    {
                        this.ShowException(ex);
                    }
                    break;

                case "btnEdit":
                    // A negative handle means no data row is focused, so there is no Id to read.
                    if (gvDiscountList.FocusedRowHandle < 0)
                    {
                        return;
                    }

                    new frmDiscount().FormShow((Guid)gvDiscountList.GetFocusedRowCellValue("Id"));
                    break;

                case "btnDelete":
                    // Skips the delete call when the list is empty, leaving no row to cast and
                    // send.
                    if (_discounts.Count == 0)
                    {
                        return;
                    }

                    try
                    {
                        var result = await _fdm.Delete((DiscountVO)gvDiscountList.GetRow(gvDiscountList.FocusedRowHandle));

                        this.ShowMessage(result);
                        await dgRefresh();
                    }
                    catch (Exception ex)
                    {
                        this.ShowException(ex);
                    }
                    break;

                case "btnRefresh":
                    try
                    {
                        await dgRefresh();
                    }
                    catch (Exception ex)
                    {
                        this.ShowException(ex);
                    }
                    break;

                case "btnPrint":
                    // Only stores the grid's filtered rows in the shared AppFormBase.currentObj;
                    // nothing is shown here.
                    AppFormBase.currentObj = gvDiscountList.GetFilteredDataSource<DiscountVO>(_discounts);
                    break;

                case "btnPrintDefault":
                    try
                    {
                        // The form title serves as both values of the single print tuple.
                        PrintDefaultHelper.tupleList = [new(this.Text, this.Text)];

                        AppHelper.ShowPrintDefault(gcDiscountList);
                    }
                    catch (Exception ex)
                    {
                        this.ShowException(ex);
                    }
                    break;
            }
        }

        private void navBarControl_SizeChanged(object sender, EventArgs e)
        {
            ExtensionMethods.navBarControl_SizeChanged(ref navBarControl, ref gcDiscountList, tsDiscountList, this.Height, this.Width);
        }

        private void frmDiscountList_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stored under the form name so createGrid restores it on the next load.
            gvDiscountList.SaveLayoutToXml(this.Name);
        }
    }
}
