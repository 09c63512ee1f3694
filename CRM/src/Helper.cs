/*
 * Asks the task data layer for a task's next event, opens a frmTaskEvent window for the result,
 * then awaits the caller's refresh callback; any exception is shown on the owning form.
 */
using AppServer.AppCode;
using System;
using System.Threading.Tasks;

namespace CRM
{
    public class Helper
    {
        FDM.CRM.TaskFDM _fdm = new FDM.CRM.TaskFDM();
        System.Windows.Forms.Form _frm;
        public Helper(System.Windows.Forms.Form frm) {
            _frm = frm;
        }

        internal async Task AddTaskEvent(Data.VO.CRM.TaskVO task , Func<Task> RefreshList)
        {
            try
            {
                var NextTaskEvent = await _fdm.AddNextTaskEvent(task);

                // With no event returned, the window gets the task itself instead of an event id,
                // and no message is shown.
                if(NextTaskEvent != null)
                {
                    AppHelper.ShowMessage(_frm, NextTaskEvent.Code + " : Add it to Task Sucsussfuly");
                    frmTaskEvent fr = new frmTaskEvent();
                    fr.Show( NextTaskEvent.Id , null);
                    // Awaited inside the try, so a failing refresh is reported like any other
                    // error.
                    await RefreshList();
                }
                else
                {
                    frmTaskEvent fr = new frmTaskEvent();
                    fr.Show(null, task);
                    await RefreshList();
                }
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(_frm, ex);
            }
        }

   
    }
}
