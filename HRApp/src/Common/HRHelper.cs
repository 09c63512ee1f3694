/*
 * Builds and drives DevExpress grid views for HR screens. It adds columns for once-off calculation
 * assignments, salary element items and vacation orders, and edits the lists bound to attendance
 * and employee grids. Every row change goes straight to the grid's DataSource, cast to an IList of
 * the expected VO type, and is followed by RefreshData so the view re-reads the list. The once-off
 * grid is wired to key and cell events. These open a selection dialog, copy the chosen setting
 * into the focused row and append a blank row for the next entry. Callers must bind the matching
 * list type before these methods run, because every cast assumes it.
 */
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.XtraGrid;
using Data;
using Data.CommonMethods;
using Data.VO.Commons;
using Data.VO.HR;
using Data.VO.HR.Attendance;
using Data.VO.HR.HRCommon;
using Data.VO.HR.Salary;
using Data.VO.Store;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace HRApp.Common
{
  /// <summary>
  /// Holds only static members and keeps no state between calls; all state lives in the lists bound
  /// to the grids.
  /// </summary>
  public class HRHelper
  {
    //Once Off Calculation
    internal static void CrateGrid_OnceOffCalculationEmployee(ref GridView gvOnceOffCalculationEmployee)
    {
      // Running column position that starts at 1 and is post-incremented for each column, so code,
      // formula and type appear in that order.
      byte visibleIndex = 1;
      gvOnceOffCalculationEmployee.RowHeight = 25;
      GridColumn colCode = new GridColumn();
      colCode.VisibleIndex = visibleIndex++;
      colCode.Name = "OnceOffCalculationSetting.Code";
      colCode.FieldName = "OnceOffCalculationSetting.Code";
      colCode.Caption = "الرمز";
      colCode.AddFooterSummary(SummaryItemType.Count, ref gvOnceOffCalculationEmployee);
      gvOnceOffCalculationEmployee.Columns.Add(colCode);
      GridColumn coltName = new GridColumn();
      coltName.VisibleIndex = visibleIndex++;
      coltName.Name = "OnceOffCalculationSetting.Name";
      coltName.FieldName = "OnceOffCalculationSetting.Name";
      coltName.Caption = "المعادلة";
      gvOnceOffCalculationEmployee.Columns.Add(coltName);
      GridColumn colType = new GridColumn();
      colType.VisibleIndex = visibleIndex++;
      colType.Name = "OnceOffCalculationSetting.TypeDescription";
      colType.FieldName = "OnceOffCalculationSetting.TypeDescription";
      colType.Caption = "النوع";
      // Type is read-only. Only the code and name cells can be edited, and an edit there starts
      // the picker through CellValueChanged.
      colType.OptionsColumn.AllowEdit = false;
      gvOnceOffCalculationEmployee.Columns.Add(colType);
      gvOnceOffCalculationEmployee.ShowRowNumber();

      // Handlers are attached on every call, so running this twice on the same view subscribes
      // each handler twice.
      gvOnceOffCalculationEmployee.CellValueChanged += GvOnceOffCalculationEmployee_CellValueChanged;
      gvOnceOffCalculationEmployee.KeyDown += GvOnceOffCalculationEmployee_KeyDown;
    }


    private static void GvOnceOffCalculationEmployee_KeyDown(object sender, KeyEventArgs e)
    {
      // KeyData includes modifier keys, so plain Delete or Shift+Enter match no case and do
      // nothing.
      switch (e.KeyData)
      {
        case Keys.Enter:
        {
          // Enter opens the setting picker for the focused row, which is the same path as editing
          // the code or name cell.
          addOnceOffCalculation(ref sender);
          break;
        }
        // The focused row handle is mapped to its index in the bound list.
        case Keys.Control | Keys.Delete:
        {
          if (sender is GridView gv)
          {
            // GetDataSourceRowIndex returns a negative value when no data row is focused, for
            // example on the new-item row, and nothing is removed in that case.
            int index = gv.GetDataSourceRowIndex(gv.FocusedRowHandle);
            if (index >= 0)
              ((IList<OnceOffCalculationEmployeeVO>)gv.DataSource).RemoveAt(index);
            gv.RefreshData();
          }
          break;
        }
      }
    }
    /// <summary>
    /// Shows the once-off setting picker. When a setting comes back through AppHelper.Obj, it
    /// writes the setting into the focused row's item and appends an empty item, so there is always
    /// a row left to fill.
    /// </summary>
    private static void addOnceOffCalculation(ref object sender)
    {
      if (sender is GridView gridView)
      {
       
        frmServerSelect frm = new frmServerSelect(SearchKinds.OnceOff_CalSub);
        // Ids of the settings already on the list are handed to the dialog before it opens.
        frm.Ids.AddRange(GetAllOnceOffCalculationSettingIds(gridView));
        frm.ShowDialog();
        // The dialog's result is read from the shared AppHelper.Obj. Any other type there,
        // including null, leaves the list unchanged.
        if (AppHelper.Obj is OnceOffCalculationSettingVO vo)
        {
          IList<OnceOffCalculationEmployeeVO> list = (IList<OnceOffCalculationEmployeeVO>)gridView.DataSource;
          // The focused handle is mapped to the bound-list index, so sorting or filtering the view
          // does not change which item receives the setting.
          list[gridView.GetDataSourceRowIndex(gridView.FocusedRowHandle)].OnceOffCalculationSetting = vo;
          OnceOffCalculationEmployee_AddNewRow(ref gridView);
        }
      }
    }
    /// <summary>
    /// Collects setting ids only from rows that have a setting. Blank rows, such as the one
    /// appended after each pick, are skipped.
    /// </summary>
    private static IList<Guid> GetAllOnceOffCalculationSettingIds(GridView gridView)
    {
      return ((IList<OnceOffCalculationEmployeeVO>)gridView.DataSource)
                           .Where(o => null != o.OnceOffCalculationSetting).Select(o => o.OnceOffCalculationSetting.Id).ToList();
    }

    private static void GvOnceOffCalculationEmployee_CellValueChanged(object sender, CellValueChangedEventArgs e)
    {
      // Columns are matched by Name, which equals the FieldName set when the grid is built. Typed
      // values are not used directly; the picker supplies the setting instead.
      switch (e.Column.Name)
      {
        case "OnceOffCalculationSetting.Name":
        case "OnceOffCalculationSetting.Code":
        {
          addOnceOffCalculation(ref sender);
          break;
        }
       
      }
    }
    /// <summary>
    /// Appends a blank OnceOffCalculationEmployeeVO to the bound list. With no DataSource bound, it
    /// returns without any change.
    /// </summary>
    internal static void OnceOffCalculationEmployee_AddNewRow(ref GridView gvOnceOffCalculationEmployee)
    {
      if (gvOnceOffCalculationEmployee.DataSource is null)
        return;
      ((IList<OnceOffCalculationEmployeeVO>)gvOnceOffCalculationEmployee.DataSource).Add(new OnceOffCalculationEmployeeVO());
      gvOnceOffCalculationEmployee.RefreshData();
    }
    //Attendance Times
    internal static void AddAttendanceTime(ref GridView gvAttendanceTimes, AttendanceDayVO attendanceDay)
    {
      // Without a bound list there is nothing to add to, so the method returns.
      if (gvAttendanceTimes.DataSource is null)
        return;
      // The default first slot starts at 08:00 on the attendance day's date.
      DateTime logIn = new(attendanceDay.AttendanceDate.Year, attendanceDay.AttendanceDate.Month, attendanceDay.AttendanceDate.Day, 8, 0, 0);

      if (((IList<AttendanceTimeVO>)gvAttendanceTimes.DataSource).Count > 0)
      {
        // Takes the latest LogOut among the existing entries, which is not necessarily the last
        // entry added.
        DateTime lastDate = ((IList<AttendanceTimeVO>)gvAttendanceTimes.DataSource).OrderByDescending(o => o.LogOut).Select(o => o.LogOut).First();
        // The next slot starts 30 minutes later. For example, a latest LogOut of 10:15 gives a
        // LogIn of 10:45 and a LogOut of 11:45.
        DateTime nextStart = lastDate.AddMinutes(30);
        // Only the hour and minute of nextStart are kept, and the date is reset to the attendance
        // day. A latest LogOut of 23:45 therefore yields a LogIn of 00:15 on that same date.
        logIn = new DateTime(attendanceDay.AttendanceDate.Year, attendanceDay.AttendanceDate.Month, attendanceDay.AttendanceDate.Day, nextStart.Hour, nextStart.Minute, 0);
      }
      IList<AttendanceTimeVO> atttimes = (IList<AttendanceTimeVO>)gvAttendanceTimes.DataSource;
      // LogOut takes the hour after LogIn with the same minute, on the attendance date. A LogIn of
      // 23:20 gives a LogOut of 00:20 on that date.
      atttimes.Add(new AttendanceTimeVO()
      {
        AttendanceDay = attendanceDay,
        LogIn = logIn,
        LogOut = new DateTime(attendanceDay.AttendanceDate.Year, attendanceDay.AttendanceDate.Month, attendanceDay.AttendanceDate.Day, logIn.AddHours(1).Hour, logIn.Minute, 0)
      });
      // RefreshData makes the view re-read the list after the direct edit.
      gvAttendanceTimes.RefreshData();
    }
    /// <summary>
    /// Removes the focused entry, its row handle mapped to its index in the bound list.
    /// </summary>
    internal static void RemoveAttendanceTime(ref GridView gvAttendanceTimes)
    {

      ((IList<AttendanceTimeVO>)gvAttendanceTimes.DataSource).RemoveAt(gvAttendanceTimes.GetDataSourceRowIndex(gvAttendanceTimes.FocusedRowHandle));
      gvAttendanceTimes.RefreshData();
    }
    //Employees
    internal static void AddAttendanceEmployeeTime(ref GridView gvAttendanceTimes, AttendanceEmployeeDayVO attendanceEmployeeDay)
    {
      if (gvAttendanceTimes.DataSource is null)
        return;
      // Each new employee entry spans a fixed 08:00 to 17:00 on the employee day's date, whatever
      // entries are already listed.
      IList<AttendanceEmployeeTimeVO> atttimes = (IList<AttendanceEmployeeTimeVO>)gvAttendanceTimes.DataSource;
      atttimes.Add(new AttendanceEmployeeTimeVO()
      {
        AttendanceEmployeeDay = attendanceEmployeeDay,
        LogIn = new DateTime(attendanceEmployeeDay.AttendanceEmployeeDate.Year, attendanceEmployeeDay.AttendanceEmployeeDate.Month, attendanceEmployeeDay.AttendanceEmployeeDate.Day, 8, 0, 0),
        LogOut = new DateTime(attendanceEmployeeDay.AttendanceEmployeeDate.Year, attendanceEmployeeDay.AttendanceEmployeeDate.Month, attendanceEmployeeDay.AttendanceEmployeeDate.Day, 17, 0, 0),
      });
      gvAttendanceTimes.RefreshData();
    }
    /// <summary>
    /// Removes the focused employee time entry, mapping its row handle to its index in the bound
    /// list. The DataSource must be an IList of AttendanceEmployeeTimeVO.
    /// </summary>
    internal static void RemoveAttendanceEmployeeTime(ref GridView gvAttendanceTimes)
    {

      ((IList<AttendanceEmployeeTimeVO>)gvAttendanceTimes.DataSource).RemoveAt(gvAttendanceTimes.GetDataSourceRowIndex(gvAttendanceTimes.FocusedRowHandle));
      gvAttendanceTimes.RefreshData();
    }
    /// <summary>
    /// Removes the focused employee, its row handle mapped to its index in the bound list.
    /// DataSource must be an IList&lt;AttendanceEmployeeVO&gt;.
    /// </summary>
    internal static void RemoveEmployee(ref GridView gridView)
    {
      ((IList<AttendanceEmployeeVO>)gridView.DataSource).RemoveAt(gridView.GetDataSourceRowIndex(gridView.FocusedRowHandle));
      gridView.RefreshData();
    }
    /// <summary>
    /// Adds element name, element kind and amount columns to the salary element item view, then
    /// registers the view as a read-only detail level.
    /// </summary>
    public static void CreateSalaryElementGrid(ref GridView gvSalaryElementItem)
    {
      #region SalaryElementItem
      GridColumn col = new GridColumn();
      col.VisibleIndex = 1;
      col.Name = "SalaryElementItem.Element.Name";
      col.FieldName = "SalaryElementItem.Element.Name";
      col.Caption = HelperName.SalaryElement;
      gvSalaryElementItem.Columns.Add(col);

      col = new GridColumn();
      col.VisibleIndex = 1;
      col.Name = "SalaryElementItem.ElementKindDescription";
      col.FieldName = "SalaryElementItem.ElementKindDescription";
      col.Caption = HelperName.Kind;
      gvSalaryElementItem.Columns.Add(col);

      col = new GridColumn();
      col.VisibleIndex = 1;
      col.Name = "Amount";
      col.FieldName = "Amount";
      col.Caption = HelperName.Amount;
      col.AddDisplayFormat_ShowZeroShowNegative();
      // Amount is summed both per group and in the footer.
      col.AddGroupSummary(DevExpress.Data.SummaryItemType.Sum, ref gvSalaryElementItem);
      col.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvSalaryElementItem);
      gvSalaryElementItem.Columns.Add(col);

      // Registers this view in the grid control's level tree under the relation name
      // ElementItemDetails, so it serves as the detail view for master rows that expose that
      // relation.
      gvSalaryElementItem.GridControl.LevelTree.Nodes.Add("ElementItemDetails", gvSalaryElementItem);
      gvSalaryElementItem.OptionsDetail.ShowEmbeddedDetailIndent = DevExpress.Utils.DefaultBoolean.True;
      // Editing is turned off for the whole view.
      gvSalaryElementItem.OptionsBehavior.Editable = false;
      gvSalaryElementItem.OptionsView.ShowGroupPanel = false;

      #endregion SalaryElementItem

    }
    #region Vacation
    /// <summary>
    /// Builds the vacation order columns. When isReport is true, the number, employee code,
    /// employee name and vacation code columns are shown; otherwise they stay hidden.
    /// </summary>
    internal static void CreateVacationOrderGrid(ref GridView gvVacationOrderList, bool isReport)
    {
      // Byte counter for column order, starting at 1 and raised after each column is added.
      byte visibleIndex = 1;
      GridColumn col = new GridColumn();
      col.VisibleIndex = visibleIndex++;
      col.Name = "Code";
      col.FieldName = "Code";
      col.Caption = HelperName.Code;
      col.AddFooterSummary(SummaryItemType.Count, ref gvVacationOrderList);
      gvVacationOrderList.Columns.Add(col);
      // Number is only visible in report mode.
      col = new GridColumn() { VisibleIndex = visibleIndex++, Name = "Number", FieldName = "Number", Caption = HelperName.Number, Visible = isReport };
      gvVacationOrderList.Columns.Add(col);
      col = new GridColumn();
      col.VisibleIndex = visibleIndex++;
      col.Name = "OrderDate";
      col.FieldName = "OrderDate";
      col.Caption = HelperName.OrderDate;
      col.AddDateFormat();
      gvVacationOrderList.Columns.Add(col);
      col = new GridColumn();
      col.VisibleIndex = visibleIndex++;
      col.Name = "FromDate";
      col.FieldName = "FromDate";
      col.Caption = HelperName.FromDate;
      col.AddDateFormat();
      gvVacationOrderList.Columns.Add(col);
      col = new GridColumn();
      col.VisibleIndex = visibleIndex++;
      col.Name = "ReturnDate";
      col.FieldName = "ReturnDate";
      col.Caption = HelperName.ReturnDate;
      col.AddDateFormat();
      gvVacationOrderList.Columns.Add(col);

      col = new GridColumn();
      col.VisibleIndex = visibleIndex++;
      col.Name = "ActualVacationDays";
      col.FieldName = "ActualVacationDays";
      col.Caption = HelperName.ActualVacationDays;
      // Actual days use the hide-zero display format, as do days, balance and remaining below.
      col.AddDisplayFormat_HideZeroShowNegative();
      gvVacationOrderList.Columns.Add(col);
      col = new GridColumn();
      col.VisibleIndex = visibleIndex++;
      col.Name = "ReturnNote";
      col.FieldName = "ReturnNote";
      col.Caption = HelperName.ReturnNote;
      col.AddDateFormat();
      gvVacationOrderList.Columns.Add(col);
      col = new GridColumn();
      col.VisibleIndex = visibleIndex++;
      col.Name = "ToDate";
      col.FieldName = "ToDate";
      col.Caption = HelperName.ToDate;
      col.AddDateFormat();
      gvVacationOrderList.Columns.Add(col);
      col = new GridColumn();
      col.VisibleIndex = visibleIndex++;
      col.Name = "Note";
      col.FieldName = "Note";
      col.Caption = HelperName.Note;
      gvVacationOrderList.Columns.Add(col);
      col = new GridColumn();
      col.VisibleIndex = visibleIndex++;
      col.Name = "VacationDays";
      col.FieldName = "VacationDays";
      col.Caption = HelperName.Days;
      col.AddDisplayFormat_HideZeroShowNegative();
      // Days, balance and remaining are each summed per group and in the footer.
      col.AddGroupSummary(SummaryItemType.Sum, ref gvVacationOrderList);
      col.AddFooterSummary(SummaryItemType.Sum, ref gvVacationOrderList);
      gvVacationOrderList.Columns.Add(col);
      col = new GridColumn();
      col.VisibleIndex = visibleIndex++;
      col.Name = "Balance";
      col.FieldName = "Balance";
      col.Caption = HelperName.BalanceCaption;
      col.AddDisplayFormat_HideZeroShowNegative();
      col.AddGroupSummary(SummaryItemType.Sum, ref gvVacationOrderList);
      col.AddFooterSummary(SummaryItemType.Sum, ref gvVacationOrderList);
      gvVacationOrderList.Columns.Add(col);
      col = new GridColumn();
      col.VisibleIndex = visibleIndex++;
      col.Name = "Remaining";
      col.FieldName = "Remaining";
      col.Caption = HelperName.RemainingBalance;
      col.AddDisplayFormat_HideZeroShowNegative();
      col.AddGroupSummary(SummaryItemType.Sum, ref gvVacationOrderList);
      col.AddFooterSummary(SummaryItemType.Sum, ref gvVacationOrderList);
      gvVacationOrderList.Columns.Add(col);
      col = new GridColumn()
      {
        VisibleIndex = visibleIndex++,
        Name = "Employee.Code",
        FieldName = "Employee.Code",
        Caption = HelperName.EmployeeCode,
        Visible = isReport
      };
      gvVacationOrderList.Columns.Add(col);
      col = new GridColumn()
      {
        VisibleIndex = visibleIndex++,
        Name = "Employee.Name",
        FieldName = "Employee.Name",
        Caption = HelperName.EmployeeName,
        Visible = isReport
      };
      gvVacationOrderList.Columns.Add(col);
      // Profession and work address columns are added hidden, whatever the value of isReport.
      col = new GridColumn()
      {
        VisibleIndex = visibleIndex++,
        Name = "Employee.Profession.Name",
        FieldName = "Employee.Profession.Name",
        Caption = HelperName.Profession,
        Visible = false
      };
      gvVacationOrderList.Columns.Add(col);
      col = new GridColumn()
      {
        VisibleIndex = visibleIndex++,
        Name = "Employee.Contact.WorkAdrees",
        FieldName = "Employee.Contact.WorkAdrees",
        Caption = HelperName.WorkAdrees,
        Visible = false
      };
      gvVacationOrderList.Columns.Add(col);
      col = new GridColumn()
      {
        VisibleIndex = visibleIndex++,
        Name = "Vacation.Code",
        FieldName = "Vacation.Code",
        Caption = HelperName.VacationCode,
        Visible = isReport
      };
      gvVacationOrderList.Columns.Add(col);
      // Vacation name has no Visible setting, so it keeps the column default in both modes.
      col = new GridColumn()
      {
        VisibleIndex = visibleIndex++,
        Name = "Vacation.Name",
        FieldName = "Vacation.Name",
        Caption = HelperName.Vacation,
      };
      gvVacationOrderList.Columns.Add(col);
      // The whole vacation order list is read-only.
      gvVacationOrderList.OptionsBehavior.Editable = false;
    }
    #endregion Vacation
  }
}
