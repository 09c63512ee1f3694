/*
 * Runs the recurring-task batch while holding a lock, then reports the task count or the error to
 * the user. Separately, it downloads the external updater and starts it from the application base
 * directory.
 */
using AppServer.AppCode;
using Business.Commons;
using Data.DAO.Commons;
using Data.VO.Accounts;
using Data.VO.Commons;
using System;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace AppMain.Commons
{
    public class BackgroundTasks
    {
        public async Task RunRecurringTasks()
        {
            // The handle is disposed when the method exits, which releases the lock whether the
            // tasks finish or fail. A null handle means the lock was not obtained, so nothing
            // runs.
            using var lockHandle = await new RecurringTaskDAO().TryAcquireLockAsync();

            if (lockHandle == null)
                return;

            try
            {
                RecurringTaskBE rtBE = new();
                // RunTasks runs on a thread-pool thread so the UI thread is not blocked. The
                // message that follows uses the Count of the returned collection.
                var tasks = await Task.Run(() => rtBE.RunTasks());
                AppHelper.ShowMessage(Form.ActiveForm, $" Depreciation Tasks for Fixed asset have been completed : {tasks.Count} Tasks");
            }
            catch (Exception ex)
            {
                await ex.ShowException();
                MessageBox.Show("RecurringTask " + ex.Message);
            }
        }



        public async Task UpdateApp()
        {
            try
            {
                AppHelper.DownloadWinUpdater();
                // The process starts only after DownloadWinUpdater returns. If either call throws,
                // the exception is shown and no process starts.
                Process.Start(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WinUpdateApp.exe"));
            }
            catch (Exception e)
            {
                await e.ShowException();
            }
        }
    }
}
