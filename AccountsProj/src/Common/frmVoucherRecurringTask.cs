/*
 * Shows the recurring tasks of the voucher passed in through currentObj in a grid, where the user
 * can add, edit, delete and save them. Load builds the toolbar buttons and the three grid columns,
 * then binds a date-ordered copy of the voucher's task list. Toolbar clicks are routed by item
 * name in tsRecurringTask_ItemClicked. Dialog actions work on the shared voucher or on
 * AppHelper.Obj, then rebind the grid from the voucher. Save and Delete write the grid's list back
 * into the voucher and call the data manager only when the voucher has a non-empty Id.
 */
using AppServer.BaseForm;
using AppServer.Commons;
using Data.VO.Commons;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace AccountsProj.Common
{
    public partial class frmVoucherRecurringTask : AppFormBase
    {
        public frmVoucherRecurringTask()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Data manager used for Persist on save and Delete on task removal; both calls are awaited
        /// inside the toolbar handler.
        /// </summary>
        private FDM.Commons.ScheduleRecurringFDM _fdm =new FDM.Commons.ScheduleRecurringFDM();
        /// <summary>
        /// Voucher shared with the task dialogs; it is set once in Load and read by every toolbar
        /// action and by refreshDataGrid.
        /// </summary>
        Data.VO.Accounts.VoucherVO _voucher;
        private void frmVoucherRecurringTask_Load(object sender, EventArgs e)
        {
            try
            {

            tsRecurringTaskItems();

            createGridRecurringTask();
            // The cast comes after the grid is built and before refreshDataGrid, which
            // dereferences _voucher. currentObj must hold a VoucherVO, or the cast throws and the
            // catch shows the error.
            _voucher=(Data.VO.Accounts.VoucherVO)currentObj;

                   refreshDataGrid();

            }
            catch (Exception ex)
            {

                AppServer.AppCode.AppHelper.ShowException(this, ex);
            }

        }
        /// <summary>
        /// Adds Save and Recurring Tasks buttons to the index tool strip and hides its Exit button;
        /// the Name values set here are the keys matched in tsRecurringTask_ItemClicked.
        /// </summary>
        private void tsRecurringTaskItems()
        {

            tsRecurringTask.Items["btnExit"].Visible = false;

            ToolStripButton recurringTask = new ToolStripButton();
            recurringTask.Name = "btnRecurringTask";
            recurringTask.Text = "Recurring Tasks";
            if (RightToLeft == RightToLeft.Yes) recurringTask.Text = "تكرار";
            recurringTask.TextImageRelation = TextImageRelation.ImageAboveText;
            recurringTask.ImageTransparentColor = Color.Magenta;

            recurringTask.Image = Properties.Resources.Tasks;
            // This button goes in before Save, so inserting Save at index 1 pushes it from index 2
            // to index 3.
            tsRecurringTask.Items.Insert(2, recurringTask);

            //add save
            ToolStripButton save = new ToolStripButton();
            save.Text = "Save";
            // The tooltip is built from the English text before the right-to-left branch replaces
            // Text, so it stays "Save F3" in both layouts.
            save.ToolTipText = save.Text + " F3";
            if (RightToLeft == RightToLeft.Yes) save.Text = "حفظ";
            save.Name = "btnSave";
            save.TextImageRelation = TextImageRelation.ImageAboveText;
            save.ImageTransparentColor = Color.Magenta;

            save.Image = Properties.Resources.Save;
            tsRecurringTask.Items.Insert(1, save);

        }

        /// <summary>
        /// Only TaskDate is left editable: TaskNumber and IsDone have AllowEdit off, and
        /// gvRecurringTasks_ShowingEditor also blocks TaskDate on done tasks.
        /// </summary>
        private void createGridRecurringTask()
        {
            //number
            GridColumn note = new GridColumn();
            note.VisibleIndex = 1;
            note.Name = "TaskNumber";
            note.FieldName = "TaskNumber";
            note.OptionsColumn.AllowEdit = false;
            gvRecurringTasks.Columns.Add(note);

            //date
            GridColumn date = new GridColumn();
            date.VisibleIndex = 1;
            date.Name = "TaskDate";
            date.FieldName = "TaskDate";
            gvRecurringTasks.Columns.Add(date);


            //is done
            GridColumn isdone = new GridColumn();
            isdone.VisibleIndex = 3;
            isdone.Name = "IsDone";
            isdone.FieldName = "IsDone";
            //edit obtions
            isdone.OptionsColumn.AllowEdit = false;
            gvRecurringTasks.Columns.Add(isdone);

            // Captions follow AppHelper.RightToLeft, while the toolbar text follows the form's own
            // RightToLeft property; the column lookups use the field names set above.
            if (AppServer.AppCode.AppHelper.RightToLeft == false)
            {
                gvRecurringTasks.Columns["TaskDate"].Caption = "Date";
                gvRecurringTasks.Columns["TaskNumber"].Caption = "Number";
                gvRecurringTasks.Columns["IsDone"].Caption = "Is Done";

            }
            else
            {
                gvRecurringTasks.Columns["TaskDate"].Caption = "تاريخ";
                gvRecurringTasks.Columns["TaskNumber"].Caption = "رقم";
                gvRecurringTasks.Columns["IsDone"].Caption = "تم";


            }

            // The view must be editable so the per-column AllowEdit flags and the ShowingEditor
            // check can decide which cells open an editor.
            gvRecurringTasks.OptionsBehavior.Editable = true; //not restrict
            gvRecurringTasks.OptionsView.ShowAutoFilterRow = true;


        }
        /// <summary>
        /// When the voucher has no schedule nothing is rebound, so the grid keeps whatever it
        /// showed before.
        /// </summary>
        private void refreshDataGrid()
        {
            if (_voucher.ScheduleRecurring!=null)
            {
                 // ToList gives the grid its own List holding the same task objects, sorted by
                 // TaskDate. Save and Delete cast DataSource back to that List type, and each call
                 // here replaces it with a fresh copy of the voucher's tasks.
                 gcRecurringTasks.DataSource = _voucher.ScheduleRecurring.RecurringTasks.OrderBy(o=>o.TaskDate).ToList();
                gvRecurringTasks.RefreshData();
            }
            
        }
        private async void tsRecurringTask_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {

                case "btnExit":
                    Close();
                    break;

                case "btnSave":


                    // For an unsaved voucher (empty Id) nothing is persisted and the form just
                    // closes, leaving the task list in memory on the voucher.
                    if (_voucher.Id != Guid.Empty)
                    {
                        try
                        {
                        // Commits any open cell edit, so a date still being typed is in the list
                        // before it is copied to the voucher.
                        gvRecurringTasks.CloseEditor();

                        _voucher.ScheduleRecurring.RecurringTasks = gcRecurringTasks.DataSource as System.Collections.Generic.List<Data.VO.Commons.RecurringTaskVO>;

                        // Persist returns a message string; a null or empty result means there is
                        // nothing to show.
                        string result = await _fdm.Persist(_voucher);

                        if (!string.IsNullOrEmpty(result))
                        {
                            AppServer.AppCode.AppHelper.ShowMessage(this, result);
                        }
                        }
                        catch (Exception ex)
                        {
                            // A failed save keeps the dialog open.
                            AppServer.AppCode.AppHelper.ShowException(this, ex);
                            break;
                        }
                    }
                     Close();
                    break;

                case "btnRecurringTask":
                    // The schedule dialog gets the voucher, so the grid is rebound from the
                    // voucher's ScheduleRecurring afterwards.
                    ShowFormDialog<AppServer.Commons.frmScheduleRecurring>(_voucher);
                    refreshDataGrid();
                    break;
                case "btnAdd":
                        try
                        {
                            // Clearing the shared Obj opens the task dialog with no selected task.
                            // btnEdit instead puts the focused row in Obj and passes no voucher.
                            AppServer.AppCode.AppHelper.Obj = null;
                        ShowFormDialog<AppServer.Commons.frmRecurringTask>(_voucher);
                  refreshDataGrid();
                        }
                        catch (Exception ex)
                        {

                            AppServer.AppCode.AppHelper.ShowException(this, ex);
                        }



                    break;

                case "btnEdit":
                    AppServer.AppCode.AppHelper.Obj = gvRecurringTasks.GetRow(gvRecurringTasks.FocusedRowHandle) as Data.VO.Commons.RecurringTaskVO;
                    // With no focused task row, no dialog opens.
                    if (AppServer.AppCode.AppHelper.Obj == null) break;
                    ShowFormDialog<AppServer.Commons.frmRecurringTask>();
               refreshDataGrid();
                    break;

                case "btnDelete":
                      try
                    {
                        Data.VO.Commons.RecurringTaskVO selectedTask = gvRecurringTasks.GetRow(gvRecurringTasks.FocusedRowHandle) as Data.VO.Commons.RecurringTaskVO;
                        // Done tasks are refused before any server call, and return leaves the
                        // handler at once.
                        if (selectedTask.IsDone)
                        {
                        AppServer.AppCode.AppHelper.ShowException(this, new Exception("You can not delete the done task"));
                            return;
                        }

                        // For a saved voucher, the grid list is copied back and the task is
                        // deleted through the data manager. For an unsaved voucher, only the local
                        // removal below happens.
                        if (_voucher.Id != Guid.Empty)
                        {  _voucher.ScheduleRecurring.RecurringTasks = gcRecurringTasks.DataSource as System.Collections.Generic.List<Data.VO.Commons.RecurringTaskVO>;
                                 Data.VO.Commons.RecurringTaskVO task = selectedTask;
                               string result= await _fdm.Delete(task);
                            AppServer.AppCode.AppHelper.ShowMessage(this, result);

                        }

                        //detach
                        selectedTask.ScheduleRecurring = null;
                        (gvRecurringTasks.DataSource as IList<Data.VO.Commons.RecurringTaskVO>)
                            .Remove(selectedTask);
                        // A plain List raises no change events, so the view must be refreshed
                        // after Remove to redraw rows and groups.
                        gvRecurringTasks.RefreshData(); //for group

                    }
                    catch (Exception ex)
                    {

                        AppServer.AppCode.AppHelper.ShowException(this, ex);
                    }
                    break;
                case "btnPrint":

                    // Only stores the tasks of AppHelper.ScheduleRecurring in currentObj; this
                    // handler starts no printing itself.
                    currentObj = AppServer.AppCode.AppHelper.ScheduleRecurring.RecurringTasks;
                    break;
                case "btnPrintDefault":

                    // Prints the grid as it is currently shown.
                    AppServer.AppCode.AppHelper.ShowPrintDefault(gcRecurringTasks);
                    break;



            }

        }

        private void gvRecurringTasks_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {

        }

        /// <summary>
        /// Blocks the date editor on a task whose IsDone is set, so completed tasks keep their
        /// date. Other columns need no check here because their AllowEdit is already off.
        /// </summary>
        private void gvRecurringTasks_ShowingEditor(object sender, CancelEventArgs e)
        {

            GridView gv = sender as GridView;
            if (gv.FocusedColumn.FieldName == "TaskDate")
            {
                Data.VO.Commons.RecurringTaskVO task = gv.GetRow(gv.FocusedRowHandle) as Data.VO.Commons.RecurringTaskVO;

                if (task != null && task.IsDone)
                {
                    e.Cancel = true;
                }
            }
        }
    }
}
