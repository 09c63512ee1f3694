/*
 * Handles the maintenance job form's toolbar and its first display. A toolbar click is routed by
 * the clicked item's name to closing, saving, deleting, printing, or moving to the first,
 * previous, next or last job. All of these share the `_maintenanceJob` field. Each move replaces
 * that field through `_fdm` and then calls `BeginEdit`. When the form is first shown, the job
 * item, invoice and voucher grids are built before `BeginEdit` runs.
 */
using System;
using System.Windows.Forms;
using Data.VO.Maintenance;
using AppServer.BaseForm;
using DevExpress.XtraGrid.Columns;
using AppServer.AppCode;
using AppServer.Commons;
using FDM;
using DevExpress.XtraEditors;

namespace MaintenanceApp.MaintenanceJob
{
    public partial class frmMaintenanceJob : AppFormBase
    {
        /// <summary>
        /// Matching is by the item's `Name` string, so a renamed toolbar button matches no case and
        /// does nothing. Every fetch passes the current job's `MaintenanceJobProperty.Id`, which
        /// keeps navigation within one property.
        /// </summary>
        private async void tlsNavigator_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                switch (e.ClickedItem.Name)
                {
                    case "btnExit":
                        Close();
                        break;
                    case "btnSave":
                        await Persist();
                        break;
                    case "btnDelete":
                        if (_maintenanceJob == null)
                            break;
                        try
                        {
                            // `Close` runs only if `ShowForm` returns without throwing. On
                            // failure, the inner catch reports the error and this form stays open.
                            new MaintenanceApp.MaintenanceRequest.frmDeleteConfirmation().ShowForm(Guid.Empty, null, _maintenanceJob.Id);
                            Close();
                        }
                        catch (Exception ex)
                        {
                            AppHelper.ShowException(this, ex);
                        }
                        break;
                    case "btnPrint":
                        // Printing here only records the current job in `currentObj`.
                        currentObj = _maintenanceJob;
                        break;
                    case "btnFirst":
                        _maintenanceJob = await _fdm.getFirst(_maintenanceJob.MaintenanceJobProperty.Id);
                        await BeginEdit();
                        break;
                    case "btnNext":
                        if (_maintenanceJob == null)
                            break;
                        // The next and previous jobs are looked up relative to the current job's
                        // `Number`.
                        _maintenanceJob = await _fdm.getNext(_maintenanceJob.Number, _maintenanceJob.MaintenanceJobProperty.Id);
                        await BeginEdit();
                        break;
                    case "btnPrevious":
                        if (_maintenanceJob == null)
                            break;
                        _maintenanceJob = await _fdm.getPrevious(_maintenanceJob.Number, _maintenanceJob.MaintenanceJobProperty.Id);
                        await BeginEdit();
                        break;
                    case "btnLast":
                        _maintenanceJob = await _fdm.getLast(_maintenanceJob.MaintenanceJobProperty.Id);
                        await BeginEdit();
                        break;
                }
            }
            catch (Exception ex2)
            {
                // In an async void handler an uncaught exception would escape to the message loop,
                // so errors from `Persist` or the fetches are shown to the user here instead.
                AppHelper.ShowException(this, ex2);
            }

        }


        private async void frmMaintenanceJob_Shown(object sender, EventArgs e)
        {
            try
            {
                // Exceptions inside this async lambda are caught within it, since
                // Invoke returns at the lambda's first await.
                Invoke(new MethodInvoker(async () =>
                {
                    try
                    {
                        // The grids are created first so that `BeginEdit` works with grids that
                        // already exist.
                        await PropertyHelper.CreateGrid_MaintenanceJobItems(gvJobItems, true, _maintenanceJobProperty);  //create job item grid
                        AppJobStageHelper.createMaintenanceJobInvoiceGrid(ref gvMaintenanceJobInvoice);  // creat invoice grid
                        AppJobStageHelper.createMaintenanceJobVoucherGrid(ref gvMaintenanceJobVouchers ); // create voucher grid
                        await BeginEdit();
                    }
                    catch (Exception ex3)
                    {
                        AppHelper.ShowException(this, ex3);
                    }
                }));
            }
            catch (Exception ex)
            {
                // Reports failures of the `Invoke` call itself.
                AppHelper.ShowException(this, ex);
            }
        }
    }
}
