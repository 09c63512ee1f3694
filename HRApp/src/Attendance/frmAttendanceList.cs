/*
 * Shows attendance years in a read-only grid and drives add, edit, delete, print and refresh from
 * a tool strip. On load the form builds four fixed columns, then fetches the years through the
 * shared AttendanceYearFDM and binds the returned list as the grid's data source. The button
 * handlers work on that same list: add and refresh reload it whole, edit refreshes only the
 * focused row after the dialog closes, and delete removes the object from the bound list in place.
 * Most handlers catch their own exceptions and show them, since nothing escapes an async void
 * method to a caller.
 */
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.XtraGrid;
using Data;
using Data.CommonMethods;
using Data.VO.HR.Attendance;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using FDM.HR.Attendance;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using WinControls;

namespace HRApp.Attendance
{
    public class frmAttendanceList : AppFormBase
    {
        private System.ComponentModel.IContainer components;
        private WinToolStripIndex tsAttendanceList;
        private GridControl gcAttendanceList;
        private GridView gvAttendanceList;

        /// <summary>
        /// Last list loaded by dgSearch; btnPrint filters this list, so it has to stay the same
        /// list the grid is bound to.
        /// </summary>
        private IList<AttendanceYearVO> _attendanceYears = new List<AttendanceYearVO>();
        /// <summary>
        /// One data-access instance shared by loading and deleting.
        /// </summary>
        private AttendanceYearFDM _fdm = new AttendanceYearFDM();
        /// <summary>
        /// Holds the message returned by the last delete.
        /// </summary>
        private string msg = "";

        public frmAttendanceList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Columns are created before the first search so the grid shows the four defined columns
        /// once data is bound.
        /// </summary>
        private async void frmAttendanceList_Load(object sender, EventArgs e)
        {
            try
            {
                createGrid();
                await dgSearch();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        private void createGrid()
        {
            // Visible indexes run 1 to 4 in the order Code, Number, Name, Note; each FieldName
            // must match a property of AttendanceYearVO for its column to show data.
            byte index = 1;
            var colCode = new GridColumn();
            colCode.VisibleIndex = index++;
            colCode.Name = "Code";
            colCode.FieldName = "Code";
            colCode.Caption = HelperName.Code;
            this.gvAttendanceList.Columns.Add(colCode);

            var colNumber = new GridColumn();
            colNumber.VisibleIndex = index++;
            colNumber.Name = "Number";
            colNumber.FieldName = "Number";
            colNumber.Caption = HelperName.Number;
            this.gvAttendanceList.Columns.Add(colNumber);

            var colName = new GridColumn();
            colName.VisibleIndex = index++;
            colName.Name = "Name";
            colName.FieldName = "Name";
            colName.Caption = HelperName.Name;
            this.gvAttendanceList.Columns.Add(colName);

            var colNote = new GridColumn();
            colNote.VisibleIndex = index++;
            colNote.Name = "Note";
            colNote.FieldName = "Note";
            colNote.Caption = HelperName.Note;
            this.gvAttendanceList.Columns.Add(colNote);

            // Rows are read-only here; changes go through the item dialog instead.
            this.gvAttendanceList.OptionsBehavior.Editable = false;
        }

        private async void tsAttendanceList_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;

                case "btnAdd":
                    try
                    {
                        // The dialog is modal, so the reload only runs after it closes and then
                        // picks up any new record.
                        ShowFormDialog<frmAttendanceItem>();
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
                        Guid id = ((AttendanceYearVO)gvAttendanceList.GetRow(this.gvAttendanceList.FocusedRowHandle)).Id;
                        // After the modal dialog closes, only the focused row is refreshed from
                        // the database instead of reloading the whole list.
                        ShowFormDialog<frmAttendanceItem>(id, false);
                        await GridHelper.UpdateCurrentRowDataFromDatabase<AttendanceYearVO>(gcAttendanceList);
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;

                case "btnDelete":
                    try
                    {
                        // A negative handle means no row is focused, so nothing is deleted.
                        if (this.gvAttendanceList.FocusedRowHandle < 0) break;
                        var current = (AttendanceYearVO)this.gvAttendanceList.GetRow(this.gvAttendanceList.FocusedRowHandle);
                        // Removal from the bound list comes after this call, so if Delete throws
                        // the row stays in the grid; otherwise the returned message is shown, then
                        // the row is dropped and the view repainted.
                        msg = await _fdm.Delete(current);
                        AppHelper.ShowMessage(this, msg);
                        ((IList<AttendanceYearVO>)this.gvAttendanceList.DataSource).Remove(current);
                        this.gvAttendanceList.RefreshData();
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;

                case "btnPrint":
                    // The result is _attendanceYears narrowed by whatever filter the grid
                    // currently applies.
                    currentObj = gvAttendanceList.GetFilteredDataSource<AttendanceYearVO>(_attendanceYears);
                    break;

                case "btnPrintDefault":
                    try
                    {
                        // Both tuple items carry the form caption, set before ShowPrintDefault
                        // prints the grid.
                        PrintDefaultHelper.tupleList = new List<Tuple<string, string>>
                         {
                             new Tuple<string, string>(this.Text, this.Text)
                         };

                        AppHelper.ShowPrintDefault(this.gcAttendanceList);
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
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

                default:
                    break;
            }
        }

        private async Task dgSearch()
        {
            // Replaces the cached list wholesale and rebinds it, so the grid shows the freshly
            // fetched records.
            _attendanceYears = await _fdm.GetAttendanceYears("");
            this.gcAttendanceList.DataSource = _attendanceYears;
        }

        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on explicit disposal; base disposal runs in both
            // cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: BeginInit and EndInit bracket the grid setup so the control and its
        /// view initialize together, and the Load and ItemClicked handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tsAttendanceList = new WinToolStripIndex(this.components);
            this.gcAttendanceList = new GridControl();
            this.gvAttendanceList = new GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gcAttendanceList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAttendanceList)).BeginInit();
            this.SuspendLayout();
            // 
            // tsAttendanceList
            // 
            this.tsAttendanceList.Location = new System.Drawing.Point(0, 0);
            this.tsAttendanceList.Name = "tsAttendanceList";
            this.tsAttendanceList.Size = new System.Drawing.Size(619, 38);
            this.tsAttendanceList.TabIndex = 7;
            this.tsAttendanceList.Text = "winToolStripIndex1";
            this.tsAttendanceList.ItemClicked += new ToolStripItemClickedEventHandler(this.tsAttendanceList_ItemClicked);
            // 
            // gcAttendanceList
            // 
            this.gcAttendanceList.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.gcAttendanceList.Location = new System.Drawing.Point(0, 34);
            this.gcAttendanceList.MainView = this.gvAttendanceList;
            this.gcAttendanceList.Name = "gcAttendanceList";
            this.gcAttendanceList.Size = new System.Drawing.Size(619, 415);
            this.gcAttendanceList.TabIndex = 6;
            this.gcAttendanceList.ViewCollection.AddRange(new BaseView[] {
            this.gvAttendanceList});
            // 
            // gvAttendanceList
            // 
            this.gvAttendanceList.GridControl = this.gcAttendanceList;
            this.gvAttendanceList.Name = "gvAttendanceList";
            // 
            // frmAttendanceList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(619, 450);
            this.Controls.Add(this.tsAttendanceList);
            this.Controls.Add(this.gcAttendanceList);
            this.Name = "frmAttendanceList";
            this.Text = "Attendance List";
            this.Load += new EventHandler(this.frmAttendanceList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcAttendanceList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAttendanceList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
