/*
 * Lists attendance machines in a read-only grid under a toolbar and runs the toolbar's commands
 * against the focused row. On load it sets up the toolbar, then defines the columns, then loads
 * the list from _fdm using _search and binds it to the grid. Add, edit, delete and refresh each
 * end by reloading the whole list. Connect writes its result into the focused row's Message column
 * and the status label, while register sets up a service from the focused row's settings.
 */
using AppServer.AppCode;
using AppServer.AttendanceMachine;
using Data;
using Data.CommonMethods;
using Data.VO.HR.Attendance;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using FDM.HR.Attendance;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using WinControls;
namespace Settings.AttendanceMachine
{
    public partial class ucAttendanceMachineList : UserControl
    {
        /// <summary>
        /// Replaced on every refresh and bound as the grid's DataSource, which is why connect can
        /// cast the DataSource back to this list type.
        /// </summary>
        IList<AttendanceMachineVO> _attendanceMachines = new List<AttendanceMachineVO>();
        AttendanceMachineFDM _fdm = new AttendanceMachineFDM();
        /// <summary>
        /// Never changed in this control, so every refresh asks for the list with the same
        /// criteria.
        /// </summary>
        AttendanceMachineFDM.Search _search = new AttendanceMachineFDM.Search();

        public ucAttendanceMachineList()
        {
            InitializeComponent();
        }
        /// <summary>
        /// An async void handler is awaited by nothing, so the try block is the only place that
        /// catches failures from the initial load; they are reported against the dashboard form.
        /// </summary>
        private async void ucAttendanceMachineList_Load(object sender, EventArgs e)
        {
            try
            {
                toolStripConfig();
                createGrid();
                await refreshGrid();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(AppHelper.GetDashBoardForm(), ex);
            }
        }

        /// <summary>
        /// Adds the connect, label and register items, then hides exit, default print and search by
        /// item name, so those names must exist in the toolbar.
        /// </summary>
        private void toolStripConfig()
        {
            tsAttendanceMachine.AddToolStripConnect();
            tsAttendanceMachine.AddToolStripLabel();
            tsAttendanceMachine.AddRegister();
            tsAttendanceMachine.Items["btnExit"].Visible = false;
            tsAttendanceMachine.Items["btnPrintDefault"].Visible = false;
            tsAttendanceMachine.Items["tbSearch"].Visible = false;
        }

        /// <summary>
        /// Each column sits in its own block so that the name column can be reused; FieldName must
        /// match an AttendanceMachineVO property for the cell to show data.
        /// </summary>
        private void createGrid()
        {
            {
                var column = new GridColumn();
                column.VisibleIndex = 1;
                column.Name = "Code";
                column.FieldName = "Code";
                column.Caption = HelperName.Code;
                column.OptionsColumn.AllowEdit = false;
                gvAttendanceMachine.Columns.Add(column);
            }
            {
                var column = new GridColumn();
                column.VisibleIndex = 1;
                column.Name = "Name";
                column.FieldName = "Name";
                column.Caption = HelperName.Name;
                column.OptionsColumn.AllowEdit = false;
                gvAttendanceMachine.Columns.Add(column);
            }
            {
                var column = new GridColumn();
                column.VisibleIndex = 1;
                column.Name = "IpAddress";
                column.FieldName = "IpAddress";
                column.Caption = HelperName.IpAddress;
                gvAttendanceMachine.Columns.Add(column);
            }
            {
                var column = new GridColumn();
                column.VisibleIndex = 1;
                column.Name = "Port";
                column.FieldName = "Port";
                column.Caption = HelperName.Port;
                gvAttendanceMachine.Columns.Add(column);
            }
            {
                var column = new GridColumn();
                column.VisibleIndex = 1;
                column.Name = "Message";
                column.FieldName = "Message";
                column.Caption = HelperName.Note;
                gvAttendanceMachine.Columns.Add(column);
            }

            // This turns off editing for the whole view, including the IP address, port and
            // message columns that have no per-column setting.
            gvAttendanceMachine.OptionsBehavior.Editable = false;
            gvAttendanceMachine.OptionsView.ShowAutoFilterRow = true;
        }

        /// <summary>
        /// Dispatches on the clicked item's Name, so these strings must match the names the toolbar
        /// helpers give their items; any other name is ignored.
        /// </summary>
        private async void tsAttendanceMachine_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Hide();
                    this.Dispose();
                    break;
                case "btnAdd":
                    // A null argument opens the dialog for a new machine, and ShowDialog blocks
                    // until it closes, so the reload sees what it saved.
                    new frmAttendanceMachine(null).ShowDialog();
                    await refreshGrid();
                    break;
                case "btnEdit":
                    await editAttendanceMachine();
                    break;
                case "btnDelete":
                    await deleteAttendanceMachine();
                    break;
                case "btnRefresh":
                    await refreshGrid();
                    break;
                case "btnConnect":
                    connect();
                    break;
                case "btnRegister":
                    await register();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// With no focused row, GetRow gives null and reading LocalName throws, which the catch
        /// reports; a LocalName of Gate1 gives the service name AttendanceMachine_Gate1.
        /// </summary>
        private async Task register()
        {
            try
            {
                AttendanceMachineVO entity = (AttendanceMachineVO)gvAttendanceMachine.GetRow(gvAttendanceMachine.FocusedRowHandle);
                var serviceManager = new ServiceManager(entity.LocalName, "AttendanceService.exe", "AttendanceMachine", $"AttendanceMachine_{entity.LocalName}");
                var serviceParameters = new ServiceParameters
                {
                    DefaultExpiration = entity.IntervalMinute,
                    IPAddress = entity.IpAddress,
                    MachinePort = entity.Port,
                    StartFromDays = entity.StartFromDays,
                    DeleteExistingData = entity.DeleteExistingData
                };
                // The parameters are handed over before the awaited registration.
                serviceManager.PreRegestering(serviceParameters);
                await serviceManager.RegisterService();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this.FindForm(), ex);
            }
        }
        private void connect()
        {
            try
            {
                AttendanceMachineVO entity = (AttendanceMachineVO)gvAttendanceMachine.GetRow(gvAttendanceMachine.FocusedRowHandle);
                // The result text becomes the row's Message so the grid's message column shows it.
                entity.Message = AttendanceMachineHelper.Register_ConnectAttendanceMachine(entity);
                ((IList<AttendanceMachineVO>)gvAttendanceMachine.DataSource)[gvAttendanceMachine.GetDataSourceRowIndex(gvAttendanceMachine.FocusedRowHandle)].Message = entity.Message;
                // The focused row handle is mapped to a DataSource index because sorting or
                // filtering can make the two differ.
                gvAttendanceMachine.RefreshRow(gvAttendanceMachine.FocusedRowHandle);
                AppHelper.ShowMessage(entity.Message);
                // Passing true picks the first status background color.
                ShowStatusBar(entity.Message, true);
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this.FindForm(), ex);
            }
        }
        private async Task editAttendanceMachine()
        {
            try
            {
                // The focused row goes to the dialog, and the list is reloaded whatever the dialog
                // result.
                new frmAttendanceMachine((AttendanceMachineVO)gvAttendanceMachine.GetRow(gvAttendanceMachine.FocusedRowHandle)).ShowDialog();
                await refreshGrid();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this.FindForm(), ex);
            }
        }
        private async Task deleteAttendanceMachine()
        {
            try
            {
                // Answering No returns before any row is read or deleted.
                if (AppHelper.ConfirmBeforeDeleted() == DialogResult.No)
                    return;
                AttendanceMachineVO entity = (AttendanceMachineVO)gvAttendanceMachine.GetRow(gvAttendanceMachine.FocusedRowHandle);

                // The text returned by Delete is shown to the user as is.
                AppHelper.ShowMessage(await _fdm.Delete(entity));
                await refreshGrid();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this.FindForm(), ex);
            }
        }

        /// <summary>
        /// No catch here, so a failed fetch leaves the old binding in place and the exception goes
        /// to the caller.
        /// </summary>
        private async Task refreshGrid()
        {
            _attendanceMachines = await _fdm.GetAttendanceMachines(_search);
            gcAttendanceMachine.DataSource = _attendanceMachines;
        }

        /// <summary>
        /// A message that is empty or only whitespace hides the status item. Otherwise it shows the
        /// text in green, and type picks the background: true gives the first color, false the
        /// second.
        /// </summary>
        public void ShowStatusBar(string message, bool type)
        {
            if (message.Trim() == string.Empty)
            {
                tsAttendanceMachine.Items["tsStatus"].Visible = false;
                return;
            }
            tsAttendanceMachine.Items["tsStatus"].Visible = true;
            tsAttendanceMachine.Items["tsStatus"].Text = message;
            tsAttendanceMachine.Items["tsStatus"].ForeColor = Color.Green;
            if (type)
                tsAttendanceMachine.Items["tsStatus"].BackColor = Color.FromArgb(79, 208, 154);
            else
                tsAttendanceMachine.Items["tsStatus"].BackColor = Color.FromArgb(230, 112, 134);
        }
    }
}
