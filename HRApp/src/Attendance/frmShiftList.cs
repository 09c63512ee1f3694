/*
 * Lists shifts in a DevExpress grid and lets the user add, edit, delete and refresh them from a
 * toolbar. On load the grid columns are built in code, then dgSearch reads the toolbar's search
 * text into the shared _search object, fetches shifts through ShiftFDM and binds the returned list
 * to the grid. Adding, editing, deleting and refreshing all end by calling dgSearch again to
 * reload the grid. At display time the TotalTime column's text is replaced with an hours:minutes
 * string from FormatTimeSpan.
 */
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.XtraGrid;
using Data;
using Data.CommonMethods;
using Data.VO.HR.Attendance;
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
    public class frmShiftList : AppFormBase
    {
        private System.ComponentModel.IContainer components;
        private WinControls.WinToolStripIndex tsShiftList;
        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private DevExpress.XtraGrid.GridControl gcShiftList;
        private DevExpress.XtraGrid.Views.Grid.GridView gvShiftList;
        private WinControls.DevExpressControls.DevDateEdit dtToDate;
        private WinControls.DevExpressControls.DevDateEdit dtFrom;

        /// <summary>
        /// Replaced as a whole by each dgSearch call and bound as the grid's data source, so the
        /// grid always shows the latest fetch.
        /// </summary>
        private IList<ShiftVO> _shift = new List<ShiftVO>();
        private ShiftFDM _fdm = new ShiftFDM();
        /// <summary>
        /// One search object is reused for every fetch; dgSearch only sets its Text, so any other
        /// criteria keep whatever values they already hold.
        /// </summary>
        private ShiftFDM.Search _search = new ShiftFDM.Search();
        public frmShiftList()
        {
            InitializeComponent();
        }
        /// <summary>
        /// An async void handler's exceptions would not reach any caller, so they are caught here
        /// and shown. Columns are created before the first fetch binds data to the grid.
        /// </summary>
        private async void frmShiftList_Load(object sender, EventArgs e)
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

        private void InitializeSearch()
        {
            // The range runs from midnight one month back to the last tick of today, since
            // AddDays(1).AddTicks(-1) lands one tick before tomorrow's midnight.
            dtFrom.DateTime = DateTime.Now.Date.AddMonths(-1);
            dtToDate.DateTime = DateTime.Now.Date.AddDays(1).AddTicks(-1);
        }

        async Task dgSearch()
        {
            // Looks up the toolbar item by name; if no item named tbSearch exists the indexer
            // yields null and the Text access throws, which the callers catch.
            _search.Text = tsShiftList.Items["tbSearch"].Text;

            _shift = await _fdm.GetShiftListBy(_search);


            gcShiftList.DataSource = _shift;

        }

        void createGrid()
        {
            // Post-increment gives the seven columns visible indexes 1 through 7 in the order they
            // are added.
            byte colIndex = 1;
            var clmn = new GridColumn();
            clmn.VisibleIndex = colIndex++;
            clmn.Name = "Code";
            clmn.FieldName = "Code";
            clmn.Caption = HelperName.Code;
            gvShiftList.Columns.Add(clmn);

            clmn = new GridColumn();
            clmn.VisibleIndex = colIndex++;
            clmn.Name = "Number";
            clmn.FieldName = "Number";
            clmn.Caption = HelperName.Number;
            gvShiftList.Columns.Add(clmn);

            clmn = new GridColumn();
            clmn.VisibleIndex = colIndex++;
            clmn.Name = "Name";
            clmn.FieldName = "Name";
            clmn.Caption = HelperName.Name;
            gvShiftList.Columns.Add(clmn);

            clmn = new GridColumn();
            clmn.VisibleIndex = colIndex++;
            clmn.Name = "FromTime";
            clmn.FieldName = "FromTime";
            clmn.Caption = HelperName.ShiftFromTime;
            clmn.AddTimeFormat();
            gvShiftList.Columns.Add(clmn);

            clmn = new GridColumn();
            clmn.VisibleIndex = colIndex++;
            clmn.Name = "ToTimePlusOverTime";
            clmn.FieldName = "ToTimePlusOverTime";
            clmn.Caption = HelperName.ShiftToTime;
            clmn.AddTimeFormat();
            gvShiftList.Columns.Add(clmn);


            clmn = new GridColumn();
            clmn.VisibleIndex = colIndex++;
            clmn.Name = "TotalTime";
            clmn.FieldName = "TotalTime";
            clmn.Caption = HelperName.ShiftHours;
            // The text shown for this column is overridden in gvShiftList_CustomColumnDisplayText.
            clmn.AddTimeFormat();
            gvShiftList.Columns.Add(clmn);

            clmn = new GridColumn();
            clmn.VisibleIndex = colIndex++;
            clmn.Name = "Note";
            clmn.FieldName = "Note";
            clmn.Caption = HelperName.Note;
            gvShiftList.Columns.Add(clmn);


            GridHelper.ReportSetting(gvShiftList, true, false);

        }

        /// <summary>
        /// Each branch has its own try/catch because exceptions from this async void handler would
        /// otherwise go unobserved.
        /// </summary>
        private async void tsShiftList_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnClose":
                    Close();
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
                case "btnAdd":
                    try
                    {
                        // The grid reloads as soon as Show returns.
                        new frmShift().Show(null);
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
                        // The as-cast yields null when no row is focused or the row is not a
                        // ShiftVO, and then editing is skipped.
                        var selected = gvShiftList.GetFocusedRow() as ShiftVO;
                        if (selected != null)
                        {
                            new frmShift().Show(selected.Id);
                            await dgSearch();
                        }
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }

                    break;
                case "btnDelete":
                    try
                    {
                        // A negative handle means the focused row is not a data row. The break
                        // leaves the switch without deleting anything.
                        if (gvShiftList.FocusedRowHandle < 0)
                            break;
                        var voData = (ShiftVO)gvShiftList.GetFocusedRow();

                        // The message returned by the delete call is shown to the user before the
                        // list reloads.
                        var message = await _fdm.Delete(voData);

                        AppHelper.ShowMessage(this, message);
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

        public void Show()
        {
            // Opens this form through the base class's OpenReportForm.
            OpenReportForm(this);
        }

        private void gvShiftList_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Rows that have no item in the data source report a negative index and keep their
            // default text.
            if (e.ListSourceRowIndex < 0) return;

            // Maps the data-source index to a row handle so that the bound ShiftVO can be read.
            var row = (ShiftVO)gvShiftList.GetRow(gvShiftList.GetRowHandle(e.ListSourceRowIndex));

            if (e.Column.Name == "TotalTime")
            {
                e.DisplayText = FormatTimeSpan(row.TotalTime);
            }
        }

        /// <summary>
        /// Hours come from the truncated TotalHours, so days are folded into hours. For example, 1
        /// day 2 h 5 min gives TotalHours 26.08, which is cast to 26, with 5 minutes, giving
        /// "26:05". Minus 90 minutes gives hours 1 and minutes 30, with the sign added separately,
        /// giving "-01:30". Null gives an empty string.
        /// </summary>
        public static string FormatTimeSpan(TimeSpan? timeSpan)
        {
            if (!timeSpan.HasValue)
            {
                return string.Empty;
            }
            // The sign is tested on TotalMinutes because the cast to int can turn small negative
            // values into a zero hour part. For example, minus 30 seconds gives "-00:00".
            bool neg = timeSpan.Value.TotalMinutes < 0;

            string formatted = $"{Math.Abs((int)timeSpan.Value.TotalHours):00}:{Math.Abs(timeSpan.Value.Minutes):00}";
            return neg ? "-" + formatted : formatted;
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the container that owns the toolbar, then lets the base form release its
            // own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the toolbar and grid, docks the grid to fill the form, and wires the toolbar
        /// click, custom display text and form Load handlers.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            tsShiftList = new WinControls.WinToolStripIndex(components);
            gcShiftList = new DevExpress.XtraGrid.GridControl();
            gvShiftList = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)gcShiftList).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvShiftList).BeginInit();
            SuspendLayout();
            // 
            // tsShiftList
            // 
            tsShiftList.Location = new System.Drawing.Point(0, 0);
            tsShiftList.Name = "tsShiftList";
            tsShiftList.Size = new System.Drawing.Size(935, 38);
            tsShiftList.TabIndex = 0;
            tsShiftList.Text = "winToolStripIndex1";
            tsShiftList.ItemClicked += new ToolStripItemClickedEventHandler(tsShiftList_ItemClicked);
            // 
            // gcShiftList
            // 
            gcShiftList.Dock = DockStyle.Fill;
            gcShiftList.Location = new System.Drawing.Point(0, 38);
            gcShiftList.MainView = gvShiftList;
            gcShiftList.Name = "gcShiftList";
            gcShiftList.Size = new System.Drawing.Size(935, 501);
            gcShiftList.TabIndex = 2;
            gcShiftList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvShiftList });
            // 
            // gvShiftList
            // 
            gvShiftList.GridControl = gcShiftList;
            gvShiftList.Name = "gvShiftList";
            gvShiftList.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(gvShiftList_CustomColumnDisplayText);
            // 
            // frmShiftList
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(935, 539);
            Controls.Add(gcShiftList);
            Controls.Add(tsShiftList);
            Name = "frmShiftList";
            Text = "Shift Employee List";
            Load += new EventHandler(frmShiftList_Load);
            ((System.ComponentModel.ISupportInitialize)gcShiftList).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvShiftList).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
