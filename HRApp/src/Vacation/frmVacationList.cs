/*
 * Shows vacation records in a grid and lets the user add, edit, delete, refresh, print and
 * customize them from a toolbar. On load, the grid columns are built and the saved layout is
 * restored. The records are then fetched from the VacationFDM into _list and bound to the grid,
 * and only after that are the toolbar customization items added. Add, delete and refresh each
 * fetch and rebind the whole list, while edit reloads only the focused row. Closing the form saves
 * the grid layout under the form's Name, the same key that loading uses to restore it.
 */
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.XtraGrid;
using Data;
using Data.CommonMethods;
using Data.VO.HR.Vacation;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using FDM.HR.Vacation;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace HRApp.Vacation
{
    public partial class frmVacationList : AppFormBase
    {
        /// <summary>
        /// Must stay the same list that is bound to the grid, because the print case filters this
        /// list by the grid's current filter.
        /// </summary>
        IList<VacationVO> _list = new List<VacationVO>();
        VacationFDM _fdm = new VacationFDM();
        string msg = "";
        public frmVacationList()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The try covers all three steps because the handler is async void, so an escaping
        /// exception would not reach the caller. If the fetch fails, the toolbar customization step
        /// is skipped.
        /// </summary>
        private async void frmHRDictionaryList_Load(object sender, EventArgs e)
        {
            try
            {
                createGrid();
                await dgSearch();
                tsItems();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
        private void tsItems()
        {
            tsVacationList.AddCustomization();
        }
        private void createGrid()
        {
            // Width is the grid's width divided by 25 using integer division, so a 601-pixel-wide
            // grid gives 24.
            GridColumn colCode = new GridColumn()
            {
                VisibleIndex = 1,
                Name = "Code",
                FieldName = "Code",
                Width = gcVacationList.Width / 25,
                Caption = HelperName.Code
            };
            gvVacationList.Columns.Add(colCode);

            GridColumn colTitle = new GridColumn()
            {
                VisibleIndex = 1,
                Name = "Name",
                FieldName = "Name",
                Caption = HelperName.Name
            };
            gvVacationList.Columns.Add(colTitle);

            GridColumn colVacationDays = new GridColumn()
            {
                VisibleIndex = 1,
                Name = "VacationDays",
                FieldName = "VacationDays",
                Caption = HelperName.Days
            };
            // Sets the display format so zero and negative day counts are shown instead of hidden.
            colVacationDays.AddDisplayFormat_ShowZeroShowNegative();
            gvVacationList.Columns.Add(colVacationDays);

            GridColumn coVacationKind = new GridColumn()
            {
                VisibleIndex = 1,
                Name = "VacationKindDescription",
                FieldName = "VacationKindDescription",
                Caption = HelperName.Kind
            };
            gvVacationList.Columns.Add(coVacationKind);

            GridColumn colCalculationKind = new GridColumn()
            {
                VisibleIndex = 1,
                Name = "CalculationKindDescription",
                FieldName = "CalculationKindDescription",
                Caption = HelperName.Type
            };
            gvVacationList.Columns.Add(colCalculationKind);

            GridColumn colForYears = new GridColumn()
            {
                VisibleIndex = 1,
                Name = "ForYears",
                FieldName = "ForYears",
                Caption = HelperName.ForYears
            };
            gvVacationList.Columns.Add(colForYears);

            GridColumn colNote = new GridColumn()
            {
                VisibleIndex = 1,
                Name = "Note",
                FieldName = "Note",
                Caption = HelperName.Note
            };
            gvVacationList.Columns.Add(colNote);

            // The layout is restored only after every column is added, so the saved settings can
            // find the columns by name and may override the widths and indexes set above.
            GridHelper.ReportSetting(gvVacationList);
            AppHelper.RestoreLayoutFromXml(gvVacationList, Name);
        }
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Saved under Name so the next createGrid call reads the same layout back.
            base.OnFormClosing(e);
            AppHelper.SaveLayoutToXml(gvVacationList, Name);
        }
        /// <summary>
        /// Replaces _list and rebinds it, so row handles taken before this call refer to the old
        /// data.
        /// </summary>
        async Task dgSearch()
        {
            _list = await _fdm.GetBy();
            gcVacationList.DataSource = _list;
        }
        /// <summary>
        /// Each action that touches the database has its own try, so a failure shows a message and
        /// leaves the form open. Exit, the two print actions and customization run without one.
        /// </summary>
        private async void tsVacationList_ItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;
                case "btnAdd":
                    try
                    {
                        // The dialog is shown before the reload, which runs once it returns,
                        // whether or not a record was saved.
                        ShowFormDialog<frmVacation>();
                        await dgSearch();
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
                case "btnEdit":
                    try
                    {
                        await beginEdit();
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
                case "btnDelete":
                    try
                    {
                        // A negative handle means no data row is focused, so the handler returns
                        // without deleting anything.
                        if (gvVacationList.FocusedRowHandle < 0) return;
                        var obj = (VacationVO)gvVacationList.GetRow(gvVacationList.FocusedRowHandle);
                        // Delete returns the text shown to the user, after which the list is
                        // fetched again so the removed row disappears.
                        var msg = await _fdm.Delete(obj);
                        AppHelper.ShowMessage(this, msg);
                        await dgSearch();
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
                case "btnPrint":
                    // Only stores the rows of _list that pass the grid's current filter in
                    // currentObj; nothing is printed in this case.
                    currentObj = gvVacationList.GetFilteredDataSource<VacationVO>(_list);
                    break;
                case "btnRefresh":
                    try
                    {
                        await dgSearch();
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
                case "btnPrintDefault":
                    // Fills the shared PrintDefaultHelper title list with the form's caption
                    // before the grid is sent to the default print view.
                    PrintDefaultHelper.tupleList = new List<Tuple<string, string>>
                        {
                            new Tuple<string, string>(this.Text, this.Text),
                            new Tuple<string, string>(AppHelper.RightToLeft ? "" : "", ""),
                        };
                    AppHelper.ShowPrintDefault(gcVacationList);
                    break;
                case "btnShowCustomization":
                    AppHelper.ShowCustomizationGridForm(gvVacationList, this.Name);
                    break;
            }
        }
        /// <summary>
        /// Opens the editor for the focused record's Id, then refreshes only that grid row from the
        /// database instead of reloading the whole list.
        /// </summary>
        async Task beginEdit()
        {
            if (gvVacationList.FocusedRowHandle < 0) return;
            var obj = (VacationVO)gvVacationList.GetRow(gvVacationList.FocusedRowHandle);
            ShowFormDialog<frmVacation>(obj.Id);
            await gcVacationList.UpdateCurrentRowDataFromDatabase<VacationVO>();
        }

    }
}
