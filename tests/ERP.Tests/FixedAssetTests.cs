/*
 * Tests the fixed-asset module end to end against the shared test database and through its
 * dialogs. The first test builds an asset with a one-task schedule and persists it. It then lets
 * the recurring-task runner post the depreciation and reads the asset back to check the amount and
 * its voucher. The two dialog tests clear AppFormBase.currentObj, hand a schedule (and a task) to
 * the dialog through AppHelper's static fields, then check the objects they handed over.
 */
using Business.Commons;
using Data.DAO;
using Data.VO.Commons;
using FDM.Commons;
using FDM.FixedAsset;
using Xunit;

namespace ERP.Tests;

[Collection("database")]
public class FixedAssetTests : IClassFixture<DatabaseFixture>
{
    [Fact]
    public async Task The_recurring_run_posts_a_fixed_assets_due_depreciation_with_its_voucher()
    {
        var expense = await TestAccounts.New("Depreciation expense");
        var accumulated = await TestAccounts.New("Accumulated depreciation");
        var fdm = new FixedAssetFDM();
        var asset = await fdm.GetNewFixedAsset(null);
        asset.LocalName = asset.EnglishName = "Truck";
        // The 300 checked below follows from these figures: 36500 at 10% a year is 3650, which is
        // 10 a day, and the 30 days from the last depreciation date to the task's date give 300.
        asset.Amount = 36500;
        asset.DepreciationAnnualPercentage = 10;
        asset.PurchaseDate = asset.LastDepreciationDate = new DateTime(2026, 1, 1);
        asset.AccountDebit = expense;
        asset.AccountCredit = accumulated;
        // The asset screen's schedule: one task, 30 days after the purchase.
        asset.ScheduleRecurring = new ScheduleRecurringVO { Kind = ScheduleRecurringVO.Kinds.OneTime, StartDate = new DateTime(2026, 1, 31), OccurrenceNumber = 1 };
        // The schedule's tasks are created before the persist, so the stored asset carries its one
        // due task.
        asset.ScheduleRecurring.RecurringTasks = await new ScheduleRecurringFDM().CreateTaskRecurring(asset.ScheduleRecurring);
        await fdm.Persist(asset);
        // Disconnecting between steps makes the run and the checks below work on what was stored,
        // not on objects this session still holds.
        await RepositoryBase.SessionDisconnectAsync();

        // Exactly one task is due and run. The second run at the end finds none, so a task that
        // has run is not run again.
        Assert.Single(await new RecurringTaskBE().RunTasks());
        await RepositoryBase.SessionDisconnectAsync();

        var stored = await fdm.GetById(asset.Id);
        Assert.Equal(300m, stored.AccumulatedDepreciation);
        var voucher = Assert.Single(stored.Depreciations).Voucher;
        Assert.True(voucher.IsPost);
        // The voucher debits the expense account and credits the accumulated depreciation account
        // with the same 300.
        Assert.Equal(300m, voucher.VoucherItems.Single(o => o.Account.Id == expense.Id).LocalDebit);
        Assert.Equal(300m, voucher.VoucherItems.Single(o => o.Account.Id == accumulated.Id).LocalCredit);
        Assert.Empty(await new RecurringTaskBE().RunTasks());
    }

    /// <summary>
    /// The asset screen's Edit on a task added in this session (no Id yet): the task dialog moves that task to the new
    /// date and adds no second task.
    /// </summary>
    [Fact]
    public void Editing_a_task_not_yet_saved_changes_its_date_and_adds_no_task()
    {
        UiSession.UseFormsContext();
        var schedule = new ScheduleRecurringVO();
        var task = new RecurringTaskVO { TaskDate = new DateTime(2026, 3, 1), TaskNumber = 1, ScheduleRecurring = schedule };
        schedule.RecurringTasks.Add(task);
        AppServer.BaseForm.AppFormBase.currentObj = null;
        AppServer.AppCode.AppHelper.ScheduleRecurring = schedule;
        // The dialog gets the task through AppHelper.Obj. A task with no Id is the case under
        // test.
        AppServer.AppCode.AppHelper.Obj = task;

        using var dialog = new AppServer.Commons.frmRecurringTask();
        dialog.Show();
        ((WinControls.DevExpressControls.DevDateEdit)dialog.Controls.Find("dtTaskDate", true)[0]).DateTime = new DateTime(2026, 3, 15);
        ((System.Windows.Forms.Button)dialog.Controls.Find("btnAddRecurringTask", true)[0]).PerformClick();

        // The same instance is still the only task, so the edit moved the existing task instead of
        // adding a copy.
        Assert.Same(task, Assert.Single(schedule.RecurringTasks));
        Assert.Equal(new DateTime(2026, 3, 15), task.TaskDate);
    }

    /// <summary>
    /// The asset screen's schedule dialog: Every changed from 1 to 3, then the dialog closed without Add; the asset's
    /// schedule keeps Every 1 and is handed back as it was.
    /// </summary>
    [Fact]
    public void Closing_the_schedule_dialog_without_Add_keeps_the_schedule_as_it_was()
    {
        UiSession.UseFormsContext();
        var schedule = new ScheduleRecurringVO { Kind = ScheduleRecurringVO.Kinds.Monthly, Every = 1, StartDate = new DateTime(2026, 1, 31), OccurrenceNumber = 2 };
        AppServer.BaseForm.AppFormBase.currentObj = null;
        AppServer.AppCode.AppHelper.ScheduleRecurring = schedule;

        using var dialog = new AppServer.Commons.frmScheduleRecurring();
        dialog.Show();
        var every = (WinControls.WinTextBox)dialog.Controls.Find("tbEvery", true)[0];
        // The text box gets focus before the text changes, and the wait shows that the dialog
        // edits the handed schedule itself while it is open.
        every.Focus();
        every.Text = "3";
        UiSession.Until(() => schedule.Every == 3);
        dialog.Close();

        // Closing without Add must undo that live edit on the same object rather than hand back
        // another schedule.
        Assert.Equal(1, schedule.Every);
        Assert.Same(schedule, AppServer.AppCode.AppHelper.ScheduleRecurring);
    }
}
