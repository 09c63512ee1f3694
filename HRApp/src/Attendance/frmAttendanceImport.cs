/*
 * Lets the user pick an attendance machine and a date range, pull its punch logs, and either turn
 * them into per-employee timesheet rows or save them to an Excel file. Form load builds the
 * toolbar and grid, then fetches the machine list from AttendanceMachineFDM and selects the first
 * machine. Import hands the logs to GenerateTimesheetFromMachine, which fills the shared
 * _timeSheetEmployees list; the grid shows that list, Save persists it, and double-clicking a row
 * opens it for editing. The conversion helpers map log records to and from DataTable rows, using
 * either this form's own column names or the headers of a machine-exported sheet.
 */
using AppServer;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using Business.Commons;
using Data;
using Data.CommonMethods;
using Data.VO.HR.Attendance;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using FDM.HR.Attendance;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using static FDM.HR.Attendance.AttendanceMachineFDM;
using AttendanceMachine = AppServer.AttendanceMachine;
using ExcelSheet = AppServer.ExcelSheet;

namespace HRApp.Attendance
{
    public partial class frmAttendanceImport : AppFormBase
    {
        #region Prpoperties
        /// <summary>
        /// Filled by beginEdit; import and export look up the combo's selected Id in this list, so
        /// it must be loaded before either button works.
        /// </summary>
        IList<AttendanceMachineVO> _attendanceMachines = new List<AttendanceMachineVO>();
        /// <summary>
        /// Serves as the grid's DataSource and as the list Persist saves, so import, refresh, save
        /// and the row editor all work on this one instance.
        /// </summary>
        IList<TimeSheetEmployeeVO> _timeSheetEmployees = new List<TimeSheetEmployeeVO>();
        /// <summary>
        /// Set to the chosen machine on each import or export, and reset to null after a save.
        /// </summary>
        AttendanceMachineVO _attendanceMachie;
        AttendanceMachineFDM _fdm = new AttendanceMachineFDM();
        /// <summary>
        /// Passed unchanged to GetAttendanceMachines as the machine-list query.
        /// </summary>
        Search _search = new Search();
        #endregion

        #region Ctors
        public frmAttendanceImport()
        {
            InitializeComponent();
        }
        #endregion

        #region Events
        /// <summary>
        /// The toolbar and grid columns are built before beginEdit is awaited, so the grid has its
        /// columns before any data is bound. Because the handler is async void, the try/catch is
        /// the only place its errors are reported.
        /// </summary>
        private async void frmAttendanceImport_Load(object sender, EventArgs e)
        {
            try
            {
                toolStripItems();
                createGrid();
                await beginEdit();
            }
            catch (Exception ex) { AppHelper.ShowException(this, ex); }
        }
        /// <summary>
        /// Dispatches on the toolbar item's Name; names that match no case are ignored. Import and
        /// export come from the items added in toolStripItems.
        /// </summary>
        private async void tsAttendanceImport_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit": this.Close(); break;
                case "btnSave": await endEdit().TaskOverlay(this); break;
                case "btnRefresh": refreshGrid(); break;
                case "btnImport":
                    await AttendanceImport().TaskOverlay(this);
                    break;
                case "btnExport": AttendanceExport(); break;
            }
        }
        private void AttendanceExport()
        {
            try
            {
                // A null EditValue (no machine loaded or selected) fails this cast, and Single
                // throws if the Id matches no machine or more than one. Either way the catch below
                // shows the error.
                Guid id = (Guid)cbMachine.EditValue;
                _attendanceMachie = _attendanceMachines.Single(o => o.Id == id);

                ICollection<AttendanceMachineVO> data = new AttendanceMachine.AttendanceMachineHelper().GetLogData(_attendanceMachie, dtFrom.DateTime,dtToDate.DateTime);

                // An empty result stops here, before any folder dialog is shown.
                if (data.Count == 0)
                {
                    AppHelper.ShowMessage("There is no logs in Attendance Machine");
                    return;
                }

                using (FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog())
                {
                    folderBrowserDialog.Description = "Select a folder";
                    folderBrowserDialog.ShowNewFolderButton = true;

                    // Cancelling the dialog, or getting a blank path, goes to the else branch,
                    // whose exception is shown through the catch like any other error.
                    if (folderBrowserDialog.ShowDialog() == DialogResult.OK && !string.IsNullOrWhiteSpace(folderBrowserDialog.SelectedPath))
                    {
                        DataTable dataTable = ICollectionToDataTable(data);

                        // The name is "Logs", the from-date as yyyyMMdd, "To", the to-date as
                        // yyyyMMdd, then ".xlsx", placed in the chosen folder.
                        string FilePathName = $"{folderBrowserDialog.SelectedPath}\\Logs{dtFrom.DateTime.ToString("yyyyMMdd")}To{dtToDate.DateTime.ToString("yyyyMMdd")}.xlsx";
                        dataTable.SaveDataTableToExcel(FilePathName);
                    }
                    else
                    {
                        throw new Exception("No folder selected. Please select a folder.");
                    }
                }
            }
            catch (Exception ex) { AppHelper.ShowException(this, ex); }
        }
        /// <summary>
        /// Follows the same machine lookup and empty-log check as AttendanceExport, but turns the
        /// logs into timesheet rows instead of writing a file.
        /// </summary>
        private async Task AttendanceImport()
        {
            try
            {
                Guid id = (Guid)cbMachine.EditValue;
                _attendanceMachie = _attendanceMachines.Single(o => o.Id == id);

                // The dates are read once into locals, so the same range goes to both GetLogData
                // and GenerateTimesheetFromMachine.
                DateTime dateFrom = dtFrom.DateTime; DateTime dateTo = dtToDate.DateTime;
                ICollection<AttendanceMachineVO> data = new AttendanceMachine.AttendanceMachineHelper().GetLogData(_attendanceMachie, dateFrom, dateTo);

                if (data.Count == 0)
                {
                    AppHelper.ShowMessage("There are no logs in the Attendance Machine");
                    return;
                }

                // The list is cleared before regeneration so a second import replaces the earlier
                // rows rather than adding to them.
                _timeSheetEmployees.Clear();
                await _fdm.GenerateTimesheetFromMachine(_timeSheetEmployees, data, _attendanceMachie, dateFrom, dateTo);
                // The list has been filled in place, so the grid must be rebound and refreshed to
                // show the new rows.
                refreshGrid();
            }
            catch (Exception ex) { AppHelper.ShowException(this, ex); }
        }
        /// <summary>
        /// Returns an empty list when OpenExcelFile yields no table. The flag picks the layout:
        /// false reads this form's export columns, true reads a machine-exported sheet.
        /// </summary>
        private ICollection<AttendanceMachineVO> ReadLogsFromExcel(bool IsExportFromMachine = false)
        {
            ExcelSheet.ExcelHelper excel = new ExcelSheet.ExcelHelper();
            DataTable dt = excel.OpenExcelFile(true);
            ICollection<AttendanceMachineVO> records = new List<AttendanceMachineVO>();
            if (dt == null)
                return records;
           
            if (!IsExportFromMachine)
                records = DataTableToICollection(dt);
            else
                records = DataTableToICollectionMachineExcel(dt);

            return records;
        }
        /// <summary>
        /// Expects the column names that ICollectionToDataTable writes. The numeric columns must
        /// hold doubles, as Excel numbers usually do: Field&lt;double&gt; throws on a blank cell,
        /// and Convert.ToInt32 rounds halves to even, so 2.5 gives 2.
        /// </summary>
        public ICollection<AttendanceMachineVO> DataTableToICollection(DataTable dataTable)
        {
            var collection = new List<AttendanceMachineVO>();

            foreach (DataRow row in dataTable.Rows)
            {
                var item = new AttendanceMachineVO
                {                    
                    MachineNumber = Convert.ToInt32(row.Field<double>("MachineNumber")),
                    IndRegID = Convert.ToInt32(row.Field<double>("IndRegID")),
                    DateTimeRecord = row.Field<DateTime>("DateTimeRecord"),
                    dwInOutMode = Convert.ToInt32(row.Field<double>("dwInOutMode")),
                    dwWorkCode = Convert.ToInt32(row.Field<double>("dwWorkCode"))
                };
                collection.Add(item);
            }

            return collection;
        }
        /// <summary>
        /// Reads the machine sheet's "Location ID", "No." and "Date/Time" headers. dwInOutMode and
        /// dwWorkCode are not in this layout, so they keep their default values.
        /// </summary>
        public ICollection<AttendanceMachineVO> DataTableToICollectionMachineExcel(DataTable dataTable)
        {
            var collection = new List<AttendanceMachineVO>();

            foreach (DataRow row in dataTable.Rows)
            {
                var item = new AttendanceMachineVO
                {
                    MachineNumber = Convert.ToInt32(row["Location ID"]),
                    IndRegID = Convert.ToInt32(row["No."]),
                    DateTimeRecord = ParseDateTimeString(row["Date/Time"].ToString())
                };
                collection.Add(item);
            }

            return collection;
        }
        /// <summary>
        /// Tries the listed formats exactly with the invariant culture, then falls back to a
        /// general invariant parse. A string that fails both is wrapped in an Exception that has
        /// the FormatException as its inner exception.
        /// </summary>
        public static DateTime ParseDateTimeString(string dateTimeString)
        {
            // In these patterns M, d and h accept one or two digits, h is a 12-hour value that is
            // paired with tt (AM/PM) in the first pattern, and HH is a 24-hour value.
            string[] formats = new[]
            {
                "M/d/yyyy h:mm:ss tt",
                "yyyy-MM-dd HH:mm:ss",    // ISO format
                "M/d/yyyy h:mm:ss",       // Without AM/PM
                "yyyy-MM-dd HH:mm",      // ISO without seconds
            };
            
            try
            {
                if (DateTime.TryParseExact(dateTimeString, formats, CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out DateTime result))
                {
                    return result;
                }
                if (DateTime.TryParse(dateTimeString, CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None , out  result))
                {
                    return result;
                }
                throw new FormatException($"The string '{dateTimeString}' couldn't be recognized as a valid DateTime.");
            }
            catch (Exception senderArgs)
            {

                throw new Exception($"Failed to parse date/time string: {senderArgs.Message}", senderArgs);
            }
        }
        public DataTable ICollectionToDataTable(ICollection<AttendanceMachineVO> collection)
        {
            // The columns are typed and named to match the fields that DataTableToICollection
            // reads back.
            DataTable dataTable = new DataTable("AttendanceRecords");

            // Define columns
            dataTable.Columns.Add("MachineNumber", typeof(int));
            dataTable.Columns.Add("IndRegID", typeof(int));
            dataTable.Columns.Add("DateTimeRecord", typeof(DateTime));
            dataTable.Columns.Add("dwInOutMode", typeof(int));
            dataTable.Columns.Add("dwWorkCode", typeof(int));

            foreach (var item in collection)
            {
                DataRow row = dataTable.NewRow();
                row["MachineNumber"] = item.MachineNumber;
                row["IndRegID"] = item.IndRegID;
                row["DateTimeRecord"] = item.DateTimeRecord;
                row["dwInOutMode"] = item.dwInOutMode;
                row["dwWorkCode"] = item.dwWorkCode;
                dataTable.Rows.Add(row);
            }

            return dataTable;
        }
        /// <summary>
        /// Builds a fixed in-memory list of thirteen logs for registration number 111. The first
        /// keeps the default dwInOutMode and all the others use mode 1.
        /// </summary>
        private ICollection<AttendanceMachineVO> loadTestLogs()
        {
            ICollection<AttendanceMachineVO> attenDanceMachines = new List<AttendanceMachineVO>();

            AttendanceMachineVO logVO = new AttendanceMachineVO();
            logVO.IndRegID = 111;
            logVO.DateTimeRecord = new DateTime(2025, 5, 26, 14, 10, 5);
            attenDanceMachines.Add(logVO);

            logVO = new AttendanceMachineVO();
            logVO.IndRegID = 111;
            logVO.dwInOutMode = 1;
            logVO.DateTimeRecord = new DateTime(2025, 5, 26, 15, 10, 10);
            attenDanceMachines.Add(logVO);

            logVO = new AttendanceMachineVO();
            logVO.IndRegID = 111;
            logVO.dwInOutMode = 1;
            logVO.DateTimeRecord = new DateTime(2025, 5, 26, 15, 10, 15);
            attenDanceMachines.Add(logVO);

            logVO = new AttendanceMachineVO();
            logVO.IndRegID = 111;
            logVO.dwInOutMode = 1;
            logVO.DateTimeRecord = new DateTime(2025, 5, 26, 15, 10, 20);
            attenDanceMachines.Add(logVO);

            logVO = new AttendanceMachineVO();
            logVO.IndRegID = 111;
            logVO.dwInOutMode = 1;
            logVO.DateTimeRecord = new DateTime(2025, 5, 26, 15, 10, 25);
            attenDanceMachines.Add(logVO);

            logVO = new AttendanceMachineVO();
            logVO.IndRegID = 111;
            logVO.dwInOutMode = 1;
            logVO.DateTimeRecord = new DateTime(2025, 5, 26, 15, 10, 30);
            attenDanceMachines.Add(logVO);

            logVO = new AttendanceMachineVO();
            logVO.IndRegID = 111;
            logVO.dwInOutMode = 1;
            logVO.DateTimeRecord = new DateTime(2025, 5, 26, 15, 10, 35);
            attenDanceMachines.Add(logVO);

            logVO = new AttendanceMachineVO();
            logVO.IndRegID = 111;
            logVO.dwInOutMode = 1;
            logVO.DateTimeRecord = new DateTime(2025, 5, 26, 15, 10, 40);
            attenDanceMachines.Add(logVO);

            logVO = new AttendanceMachineVO();
            logVO.IndRegID = 111;
            logVO.dwInOutMode = 1;
            logVO.DateTimeRecord = new DateTime(2025, 5, 26, 15, 10, 45);
            attenDanceMachines.Add(logVO);

            logVO = new AttendanceMachineVO();
            logVO.IndRegID = 111;
            logVO.dwInOutMode = 1;
            logVO.DateTimeRecord = new DateTime(2025, 5, 26, 15, 10, 50);
            attenDanceMachines.Add(logVO);

            logVO = new AttendanceMachineVO();
            logVO.IndRegID = 111;
            logVO.dwInOutMode = 1;
            logVO.DateTimeRecord = new DateTime(2025, 5, 26, 15, 10, 55);
            attenDanceMachines.Add(logVO);

            logVO = new AttendanceMachineVO();
            logVO.IndRegID = 111;
            logVO.dwInOutMode = 1;
            logVO.DateTimeRecord = new DateTime(2025, 5, 26, 15, 20, 10);
            attenDanceMachines.Add(logVO);

            logVO = new AttendanceMachineVO();
            logVO.IndRegID = 111;
            logVO.dwInOutMode = 1;
            logVO.DateTimeRecord = new DateTime(2025, 5, 26, 15, 20, 11);
            attenDanceMachines.Add(logVO);

            return attenDanceMachines;
        }
        /// <summary>
        /// Reassigns the same list and calls RefreshData, because a plain List gives the grid no
        /// change notifications.
        /// </summary>
        private void refreshGrid()
        {
            gcAttendanceImport.DataSource = _timeSheetEmployees;
            gvAttendanceImport.RefreshData();
        }
        /// <summary>
        /// Saves every row in _timeSheetEmployees and shows the message that Persist returns. Any
        /// failure is shown by the catch, and the grid is then left as it was.
        /// </summary>
        private async Task endEdit()
        {
            try
            {
                string message = await _fdm.Persist(items: _timeSheetEmployees);
                AppHelper.ShowMessage(message);
                AppHelper.ShowMessage(message);
                _attendanceMachie = null;
                // Rebinds the grid so it shows the list's state after Persist.
                refreshGrid();
            }
            catch (Exception ex) { AppHelper.ShowException(this, ex); }
        }
        private void gvAttendanceImport_DoubleClick(object sender, EventArgs e)
        {
            timeSheetEmployee_BeginEdit();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Sets only the From date, to one day before now, and leaves To Date as the designer set
        /// it. When no machines come back, the combo stays empty and a later import or export fails
        /// on the machine cast.
        /// </summary>
        private async Task beginEdit()
        {
            dtFrom.DateTime =DateTime.Now.AddDays(-1);
            _attendanceMachines = await _fdm.GetAttendanceMachines(_search);
            cbMachine.DataSourceIList(_attendanceMachines);
            if (_attendanceMachines.Count > 0) { cbMachine.EditValue = _attendanceMachines[0].Id; }
        }
        /// <summary>
        /// Column VisibleIndex values run from 1 to 7 in the order added, taken from the byte
        /// counter i.
        /// </summary>
        private void createGrid()
        {
            byte i = 1;
            GridColumn gc;

            gc = new GridColumn();
            gc.VisibleIndex = i++;
            gc.Name = "Employee.Code";
            gc.FieldName = "Employee.Code";
            gc.Caption = HelperName.Code;
            // The footer under the code column counts the rows.
            gc.AddFooterSummary(DevExpress.Data.SummaryItemType.Count, ref gvAttendanceImport);
            gvAttendanceImport.Columns.Add(gc);

            gc = new GridColumn();
            gc.VisibleIndex = i++;
            gc.Name = "Employee.Name";
            gc.FieldName = "Employee.Name";
            gc.Caption = HelperName.EmployeeName;
            gvAttendanceImport.Columns.Add(gc);

            gc = new GridColumn();
            gc.VisibleIndex = i++;
            gc.Name = "AttendanceDate";
            gc.FieldName = "AttendanceDate";
            gc.Caption = HelperName.AttendanceDate;
            gc.AddDateFormat();
            gvAttendanceImport.Columns.Add(gc);

            gc = new GridColumn();
            gc.VisibleIndex = i++;
            gc.Name = "Hours";
            gc.FieldName = "Hours";
            gc.Caption = HelperName.Hours;
            // Hours uses a time-span editor and a Custom footer summary type, while RowsCount
            // below uses a plain Sum.
            gc.AddTimeFormat_RepositoryItemTimeSpanEdit();
            gc.AddFooterSummary(DevExpress.Data.SummaryItemType.Custom, ref gvAttendanceImport);
            gvAttendanceImport.Columns.Add(gc);

            gc = new GridColumn();
            gc.VisibleIndex = i++;
            gc.Name = "RowsCount";
            gc.FieldName = "RowsCount";
            gc.Caption = HelperName.Count;
            gc.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvAttendanceImport);
            gvAttendanceImport.Columns.Add(gc);

            gc = new GridColumn();
            gc.VisibleIndex = i++;
            gc.Name = "IsSaved";
            gc.FieldName = "IsSaved";
            gc.Caption = HelperName.FileHasBeenSaved;
            gvAttendanceImport.Columns.Add(gc);

            gc = new GridColumn();
            gc.VisibleIndex = i++;
            gc.Name = "Note";
            gc.FieldName = "Note";
            gc.Caption = HelperName.Note;
            gvAttendanceImport.Columns.Add(gc);

            // The grid is read-only, so rows are changed only through the dialog opened on
            // double-click.
            gvAttendanceImport.OptionsBehavior.Editable = false;
        }
        private void toolStripItems()
        {
            tsAttendanceImport.AddToolStripImport();
            tsAttendanceImport.AddToolStripExport();
            // In right-to-left layout the machine combo is moved to the toolbar's left edge.
            if (AppHelper.RightToLeft) { cbMachine.Left = tsAttendanceImport.Left; }
        }
        private void timeSheetEmployee_BeginEdit()
        {
            // A negative handle means no data row is focused, so nothing opens.
            if (gvAttendanceImport.FocusedRowHandle < 0) { return; }
            TimeSheetEmployeeVO vo = (TimeSheetEmployeeVO)gvAttendanceImport.GetRow(gvAttendanceImport.FocusedRowHandle);
            // A row with an empty Id has not been saved, so the object itself goes to the dialog.
            // Saved rows are opened by Id instead.
            if (vo.Id == Guid.Empty) { ShowFormDialog<frmTimeSheetEmployeeItem>(vo); }
            else { ShowFormDialog<frmTimeSheetEmployeeItem>(vo.Id); }
            // Refreshes after the dialog closes so edits made through the object reference appear
            // in the grid.
            refreshGrid();
        }
        #endregion
    }
}
