/*
 * Lists return-from-vacation records in a grid, filtered by the date range, number range, employee
 * and vacation set in the side panel. On load the grid columns are built, the saved layout is
 * restored, default dates are set and dgSearch runs; toolbar clicks go through one switch that
 * opens the entry form, edits, deletes, prints or refreshes, and each action that can change data
 * is followed by another dgSearch. The shared _search object carries the criteria: the select
 * buttons write the employee and vacation into it, and dgSearch fills in the rest from the
 * controls. The grid layout is saved under the form's Name when it closes.
 */
using AppServer;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using AppServer.XtraGrid;
using Data.CommonMethods;
using Data.VO.Commons;
using Data.VO.HR;
using Data.VO.HR.Vacation;
using DevExpress.XtraEditors.Mask;
using FDM.HR.Vacation;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace HRApp.Vacation.Reports
{
    public partial class frmReturnFromVacationReport : AppFormBase
    {
        #region vars
        /// <summary>
        /// Holds the last search result; delete checks its count and print filters it through the
        /// grid view.
        /// </summary>
        IList<ReturnVacationVO> _ReturnVacationList = new List<ReturnVacationVO>();
        ReturnVacationFDM _fdm = new ReturnVacationFDM();
        /// <summary>
        /// Kept across searches, so a picked employee or vacation stays in the criteria until its
        /// box is emptied.
        /// </summary>
        ReturnVacationFDM.Search _search = new ReturnVacationFDM.Search();
        string msg = "";
        #endregion

        #region Construct
        public frmReturnFromVacationReport()
        {
            InitializeComponent();
        }
        #endregion



        #region Events

        private async void frmReturnFromVacationReport_Load(object sender, EventArgs e)
        {
            try
            {
                // Columns must exist before the saved layout is restored and before any data is
                // bound.
                createReturnVacationGrid();


                InitializeSearch();
                await dgSearch();
            }
            catch (Exception ex)
            {

                AppHelper.ShowException(this, ex);
            }
        }
        void InitializeSearch()
        {


            // Default window runs from one month back to six months ahead, e.g. opened on 10 March
            // it covers 10 February to 10 September.
            dtFrom.DateTime = DateTime.Now.AddMonths(-1);
            dtToDate.DateTime = DateTime.Now.AddMonths(6);

            tsReturnVacationList.AddCustomization();
            ExtensionMethods.AlignControlsInNavGroup(ref gcReturnVacationList, ref navBarGroupControlContainer1, this.Height, tsReturnVacationList.Height);
        }

        private async void tsReturnVacationList_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;
                case "btnAdd":
                    ShowFormDialog<frmReturnFromVacation>();
                    // The list is reloaded once the dialog call returns, so a newly added record
                    // shows up.
                    await dgSearch();
                    break;
                case "btnEdit":
                    beginEdit();
                    await dgSearch();
                    break;
                case "btnDelete":
                    // Nothing to delete when the last search returned no rows.
                    if (_ReturnVacationList.Count == 0)
                    { return; }
                    try
                    {
                        // The full record is fetched again by the focused row's Id and passed to
                        // Delete; the message Delete returns is shown before the list is reloaded.
                        var returnVacation = await _fdm.GetReturnVacationBy((gvReturnVacationList.GetRow(gvReturnVacationList.FocusedRowHandle) as ReturnVacationVO).Id);
                        msg = await _fdm.Delete(returnVacation);
                        AppHelper.ShowMessage(this, msg);
                        await dgSearch();
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
                case "btnPrint":
                    // Only stores the rows that pass the grid's current filter in the inherited
                    // currentObj; nothing else happens in this handler.
                    currentObj = gvReturnVacationList.GetFilteredDataSource<ReturnVacationVO>(_ReturnVacationList);
                    break;
                case "btnPrintDefault":
                    AppHelper.ShowPrintDefault(gcReturnVacationList);
                    break;
                case "btnRefresh":
                    await dgSearch();
                    break;
                case "btnShowCustomization":
                    AppHelper.ShowCustomizationGridForm(gvReturnVacationList, Name);
                    break;
            }
        }
        #endregion



        #region methods
        private void createReturnVacationGrid()
        {
            // Starts at 1 and rises per column, so columns show in declaration order: Code,
            // Number, ReturnDate, employee name, vacation English name, Note.
            int index = 1;
            var gvcCode = new DevExpress.XtraGrid.Columns.GridColumn
            {
                VisibleIndex = index++,
                Name = "Code",
                FieldName = "Code",
                Caption = HelperName.Code
            };
            gvReturnVacationList.Columns.Add(gvcCode);

            var gcNumber = new DevExpress.XtraGrid.Columns.GridColumn
            {
                VisibleIndex = index++,
                Name = "Number",
                FieldName = "Number",
                Caption = HelperName.Number,
            };
            gvReturnVacationList.Columns.Add(gcNumber);

            var gcReturnDate = new DevExpress.XtraGrid.Columns.GridColumn
            {
                VisibleIndex = index++,
                Name = "ReturnDate",
                FieldName = "ReturnDate",
                Caption = HelperName.ReturnDate,
            };
            gcReturnDate.AddDateFormat();
            gvReturnVacationList.Columns.Add(gcReturnDate);

            // A dotted FieldName binds to a nested property path of ReturnVacationVO.
            var gcEmployeeName = new DevExpress.XtraGrid.Columns.GridColumn
            {
                VisibleIndex = index++,
                Name = "Employee.Name",
                FieldName = "Employee.Name",
                Caption = HelperName.EmployeeName,
            };
            gvReturnVacationList.Columns.Add(gcEmployeeName);

            var gcVacationName = new DevExpress.XtraGrid.Columns.GridColumn
            {
                VisibleIndex = index++,
                Name = "VacationOrder.Vacation.EnglishName",
                FieldName = "VacationOrder.Vacation.EnglishName",
                Caption = HelperName.Vacation,
            };
            gvReturnVacationList.Columns.Add(gcVacationName);

            var gcNote = new DevExpress.XtraGrid.Columns.GridColumn
            {
                VisibleIndex = index++,
                Name = "Note",
                FieldName = "Note",
                Caption = HelperName.Note,
            };
            gvReturnVacationList.Columns.Add(gcNote);

            // The saved layout is restored after all columns are added so it can apply to them.
            GridHelper.ReportSetting(gvReturnVacationList, false, false);
            AppHelper.RestoreLayoutFromXml(gvReturnVacationList, this.Name);
        }

        void beginEdit()
        {
            // A negative handle means no data row is focused, for example when the grid is empty.
            if (gvReturnVacationList.FocusedRowHandle < 0)
            { return; }
            var _returnVacationId = (gvReturnVacationList.GetRow(gvReturnVacationList.FocusedRowHandle) as ReturnVacationVO).Id;
            ShowFormDialog<frmReturnFromVacation>(_returnVacationId, false);
        }
        async System.Threading.Tasks.Task dgSearch()
        {
            try
            {
                // From is cut to midnight while To keeps the time it holds, e.g. a From of 5 Jan
                // 14:30 becomes 5 Jan 00:00.
                _search.From = new DateTime(dtFrom.DateTime.Year, dtFrom.DateTime.Month, dtFrom.DateTime.Day);
                _search.To = dtToDate.DateTime;
                // An empty box gives 0; non-numeric text makes Convert.ToInt32 throw, and the
                // catch below shows that as an exception.
                _search.FromCode = !string.IsNullOrEmpty(tbFromNumber.Text) ? Convert.ToInt32(tbFromNumber.Text) : 0;
                _search.ToCode = !string.IsNullOrEmpty(tbToNumber.Text) ? Convert.ToInt32(tbToNumber.Text) : 0;
                // Employee is only cleared here; with text present, the value set by
                // stbEmployee_SelectClick is kept.
                if (string.IsNullOrEmpty(stbEmployee.Text))
                {
                    _search.Employee = null;
                }
                if (string.IsNullOrEmpty(stbVacation.Text))
                {
                    _search.Vacation = null;
                }
                // These values replace the ones set above and are what the search sends.
                _search.FromCode = tbFromNumber.Text.ToInt();
                _search.ToCode = tbToNumber.Text.ToInt();

                // The list is replaced and rebound so delete and print work on the same rows the
                // grid shows.
                _ReturnVacationList = await _fdm.GetReturnVacationBy(_search);
                gcReturnVacationList.DataSource = _ReturnVacationList;
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
      
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            AppHelper.SaveLayoutToXml(gvReturnVacationList, this.Name);
        }
        private void stbEmployee_SelectClick(object sender, EventArgs e)
        {
            // The as cast yields null when the picker returns anything other than an EmployeeVO,
            // which removes the employee from the criteria.
            _search.Employee = (sender as WinControls.WinButtonEdit).ShowEntitySelect(SearchKinds.Employee) as EmployeeVO;
        }

        private void stbVacation_SelectClick(object sender, EventArgs e)
        {
            // Same as the employee picker, but for a VacationVO chosen from the vacation kind
            // detail list.
            _search.Vacation = (sender as WinControls.WinButtonEdit).ShowEntitySelect(SearchKinds.VacationKindDetail) as VacationVO;
        }
        #endregion
    }
}
