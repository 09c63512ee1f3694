/*
 * Lists vacation requests in a grid, filtered by the date, number, employee, vacation and note
 * controls in the side panel. Loading sets the caption, builds the grid columns, sets a default
 * date range and runs a first search. dgSearch copies the filter controls into the shared _search
 * object, queries through _fdm and rebinds the grid; the add, edit, delete and refresh toolbar
 * actions each call it again to reload. The employee and vacation pickers write their choice
 * straight into _search, and the grid layout is saved when the form closes.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using AppServer.AppCode;
using AppServer.Commons;
using AppServer.XtraGrid;
using Data.CommonMethods;
using Data.VO.Commons;
using Data.VO.HR;
using Data.VO.HR.Vacation;
using DevExpress.XtraGrid.Columns;
using FDM.HR.Vacation;
using WinControls;

namespace HRApp.Vacation
{
    public partial class frmVacationRequestList : AppServer.BaseForm.AppFormBase
    {
        /// <summary>
        /// Result of the last search and the grid's data source; delete checks its count and print
        /// filters it.
        /// </summary>
        IList<VacationRequestVO> _VacationRequestList = new List<VacationRequestVO>();
        VacationRequestFDM _fdm = new VacationRequestFDM();
        /// <summary>
        /// Kept between searches, so a picked employee or vacation stays in the filter until its
        /// box text is emptied.
        /// </summary>
        VacationRequestFDM.Search _search = new VacationRequestFDM.Search();
        string msg = "";

        public frmVacationRequestList()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The handler is async void, so this catch is the only place its exceptions are reported.
        /// </summary>
        private async void frmVacationRequestList_Load(object sender, EventArgs e)
        {
            try
            {
                tabControlVacationRequestListInitialize();
                // Columns must exist before the search binds data and before the saved layout is
                // restored onto them.
                createVacationRequestGrid();
                InitializeSearch();
                await dgSearch();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
        private void tabControlVacationRequestListInitialize()
        {
            // Only in right-to-left mode is the caption replaced; otherwise the designer text
            // stays.
            if (AppHelper.RightToLeft) Text = HelperName.VacationRequestList;
        }
        private void InitializeSearch()
        {
            // Replaces the designer's fixed dates with a rolling window, e.g. opened on 15 March
            // it covers 15 February to 15 September.
            dtFrom.DateTime = DateTime.Now.AddMonths(-1);
            dtToDate.DateTime = DateTime.Now.AddMonths(6);

            //الأزرار الإضافية
            tsVacationRequestList.AddCustomization();
        }
        /// <summary>
        /// Dispatches on the toolbar item's Name; add and edit open the request form and reload the
        /// list after the call returns.
        /// </summary>
        private async void tsVacationRequestList_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    Close();
                    break;

                case "btnAdd":
                    ShowFormDialog<frmVacationRequest>();
                    await dgSearch();
                    break;

                case "btnEdit":
                    beginEdit();
                    await dgSearch();
                    break;

                case "btnDelete":
                    // An empty list means there is no focused request row to delete.
                    if (_VacationRequestList.Count == 0) { return; }
                    try
                    {
                        // Loads the full request by the focused row's Id, deletes it and keeps the
                        // returned text to show the user.
                        msg = await _fdm.Delete(await _fdm.GetVacationRequestBy(((VacationRequestVO)gvVacationRequestList.GetRow(gvVacationRequestList.FocusedRowHandle)).Id));
                        AppHelper.ShowMessage(this, msg);
                        await dgSearch();
                    }
                    catch (Exception ex) { AppHelper.ShowException(this, ex); }
                    break;

                case "btnPrint":
                    // Stores only the rows that pass the grid's current filter in currentObj.
                    currentObj = gvVacationRequestList.GetFilteredDataSource<VacationRequestVO>(_VacationRequestList);
                    break;

                case "btnPrintDefault":
                    AppHelper.ShowPrintDefault(gcVacationRequestList);
                    break;

                case "btnRefresh":
                    await dgSearch();
                    break;

                case "btnShowCustomization":
                    AppHelper.ShowCustomizationGridForm(gvVacationRequestList, Name);
                    break;
            }
        }
        private void createVacationRequestGrid()
        {
            // Visible positions count up from 1 in the order the columns are added below.
            int index = 1;

            GridColumn col1 = new GridColumn() { VisibleIndex = index++, Name = "Code", FieldName = "Code", Caption = HelperName.Code };
            // Puts a row count in the footer under the Code column.
            col1.AddFooterSummary(DevExpress.Data.SummaryItemType.Count, ref gvVacationRequestList);
            gvVacationRequestList.Columns.Add(col1);

            GridColumn col2 = new GridColumn() { VisibleIndex = index++, Name = "Number", FieldName = "Number", Caption = HelperName.Number };
            gvVacationRequestList.Columns.Add(col2);

            GridColumn col3 = new GridColumn() { VisibleIndex = index++, Name = "RequestDate", FieldName = "RequestDate", Caption = HelperName.RequestDate };
            col3.AddDateFormat();
            gvVacationRequestList.Columns.Add(col3);

            GridColumn col40 = new GridColumn() { VisibleIndex = index++, Name = "FromDate", FieldName = "FromDate", Caption = HelperName.FromDate };
            col40.AddDateFormat();
            gvVacationRequestList.Columns.Add(col40);

            GridColumn col4 = new GridColumn() { VisibleIndex = index++, Name = "ToDate", FieldName = "ToDate", Caption = HelperName.ToDate };
            col4.AddDateFormat();
            gvVacationRequestList.Columns.Add(col4);

            GridColumn col5 = new GridColumn() { VisibleIndex = index++, Name = "RequestDays", FieldName = "RequestDays", Caption = HelperName.CalculationDays };
            col5.AddDisplayFormat_HideZeroShowNegative();
            gvVacationRequestList.Columns.Add(col5);

            GridColumn col6 = new GridColumn() { VisibleIndex = index++, Name = "Balance", FieldName = "Balance", Caption = HelperName.VacationDaysBalance };
            col6.AddDisplayFormat_HideZeroShowNegative();
            gvVacationRequestList.Columns.Add(col6);

            GridColumn col7 = new GridColumn() { VisibleIndex = index++, Name = "Employee.Code", FieldName = "Employee.Code", Caption = HelperName.EmployeeCode };
            gvVacationRequestList.Columns.Add(col7);

            GridColumn col8 = new GridColumn() { VisibleIndex = index++, Name = "Employee.Name", FieldName = "Employee.Name", Caption = HelperName.EmployeeName };
            gvVacationRequestList.Columns.Add(col8);

            GridColumn col9 = new GridColumn() { VisibleIndex = index++, Name = "Vacation.Name", FieldName = "Vacation.Name", Caption = HelperName.Vacation };
            gvVacationRequestList.Columns.Add(col9);

            GridColumn col10 = new GridColumn() { VisibleIndex = index++, Name = "Note", FieldName = "Note", Caption = HelperName.Note };
            gvVacationRequestList.Columns.Add(col10);

            //هذا السطر لتنسيق الجدول
            GridHelper.ReportSetting(gvVacationRequestList);
            // Runs after every column is added so the saved layout can be matched to the column
            // Names.
            AppHelper.RestoreLayoutFromXml(gvVacationRequestList, Name);
        }
        private async Task dgSearch()
        {
            try
            {
                // The lower bound drops the time part, e.g. 15 Feb 10:30 becomes 15 Feb 00:00.
                _search.From = new DateTime(dtFrom.DateTime.Year, dtFrom.DateTime.Month, dtFrom.DateTime.Day);
                // The upper bound sent is the last moment of the chosen end date, so requests of
                // that whole day are listed.
                _search.To = dtToDate.DateTime.Date.AddDays(1).AddTicks(-1);

                // Convert.ToInt32 throws on non-numeric text; the catch below reports it and the
                // grid keeps its previous rows.
                _search.FromCode = !String.IsNullOrEmpty(tbFromNumber.Text) ? Convert.ToInt32(tbFromNumber.Text) : 0;
                _search.ToCode = !String.IsNullOrEmpty(tbToNumber.Text) ? Convert.ToInt32(tbToNumber.Text) : 0;

                // A picked employee or vacation is cleared only when its box is empty; otherwise
                // the value set by the picker handler is sent.
                if (String.IsNullOrEmpty(stbEmployee.Text)) _search.Employee = null;
                if (String.IsNullOrEmpty(stbVacation.Text)) _search.Vacation = null;
                _search.Note = tbNote.Text;
                _search.FromCode = tbFromNumber.Text.ToInt();
                _search.ToCode = tbToNumber.Text.ToInt();

                // The new list replaces both the field and the grid's data source.
                _VacationRequestList = await _fdm.GetVacationRequesteBy(_search);
                gcVacationRequestList.DataSource = _VacationRequestList;
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
        private void beginEdit()
        {
            // A negative handle means no data row is focused, as with an empty grid.
            if (gvVacationRequestList.FocusedRowHandle < 0) return;

            var id = ((VacationRequestVO)gvVacationRequestList.GetRow(gvVacationRequestList.FocusedRowHandle)).Id;

            ShowFormDialog<frmVacationRequest>(id, false);
        }
        private void stbEmployee_SelectClick(object sender, EventArgs e)
        {
            // The picked entity goes straight into _search and takes effect at the next search.
            _search.Employee = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.Employee) as EmployeeVO;
        }
        private void stbVacation_SelectClick(object sender, EventArgs e)
        {
            _search.Vacation = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.VacationKindDetail) as VacationVO;
        }
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            // Saved under the form's Name, the same key that createVacationRequestGrid restores
            // from on the next load.
            AppHelper.SaveLayoutToXml(gvVacationRequestList, Name);
        }
    }
}
