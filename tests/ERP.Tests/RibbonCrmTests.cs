/*
 * These tests drive the CRM, fixed asset, allocation and construction screens through their
 * WinForms and DevExpress controls against a database, then check what the grids show or what the
 * FDM classes read back. Each test passes Work a ribbon item, a screen type name, an optional seed
 * and a use action, and Ribbon.Opens runs them. Inside use, OnDialog starts a UI timer and then
 * runs an action, such as pressing Add or Edit. That action may block in a modal loop while the
 * timer's tick finds the screen, works it and closes it. Controls, grids and rows are found by
 * name or cell text. The shared repository session is let go before entities are read back.
 */
using System.Reflection;
using System.Windows.Forms;
using AppMain;
using Data;
using Data.CommonMethods;
using Data.DAO;
using Data.DAO.Accounts;
using Data.VO.Accounts;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPivotGrid;
using Data.VO.CRM;
using Data.VO.Commons;
using Data.VO.FixedAsset;
using FDM.Accounts;
using FDM.CRM;
using FDM.Commons;
using FDM.FixedAsset;
using FDM.HR;
using Data.VO.HR;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace ERP.Tests;

/// <summary>The CRM, Fixed Asset and Construction jobs, started from the ribbon.</summary>
[Collection("database")]
public class RibbonCrmTests : IClassFixture<DatabaseFixture>, IDisposable
{
    /// <summary>
    /// xUnit makes a new instance for each test and disposes it afterwards, so clearing the current
    /// user here keeps a test from starting with the user the one before left behind.
    /// </summary>
    public void Dispose() => AppBaseEntity.Instance.UserCurrentStatic = null;

    /// <summary>
    /// The ribbon item frmTaskTypeList opens a screen of type frmHRDictionaryList, so the two names
    /// given to Work differ.
    /// </summary>
    [Fact]
    public void A_task_type_added_on_its_item_screen_is_listed() => Work("frmTaskTypeList", "frmHRDictionaryList", list =>
    {
        AddOnItem(list, "tsHRDictionaryTree", "frmHRDictionary", "tsHRDictionary", item => Name(item, "Phone call"));
        // Lists finds a row whose cell text in any column equals the name exactly, and Until
        // repeats the check until the list shows it.
        UiSession.Until(() => Lists(list, "gcHRDictionary", "Phone call"));
    });

    /// <summary>
    /// The customer and task type are stored before the list opens because Select waits until the
    /// select dialog's grid holds a row with the name it is asked for.
    /// </summary>
    [Fact]
    public void A_task_added_on_its_item_screen_is_listed() => Work("frmTaskList", "frmTaskList", seed: () => { Customer("Gulf Trading"); TaskType("Site visit"); }, use: list =>
    {
        AddOnItem(list, "tsTaskList", "frmTask", "tsCampaign", item =>
        {
            Name(item, "Follow up");
            // Pick calls the editor's non-public OnSelectClick, and the select dialog that opens
            // is worked by Select.
            Pick(item, "stbCustomer", "Gulf Trading");
            Pick(item, "stbTaskType", "Site visit");
        });
        UiSession.Until(() => Lists(list, "gcTaskList", "Follow up"));
        // GetRow returns the TaskVO bound to the found row handle, so this checks the type saved
        // with the task, not only the text in a cell. The null-conditional makes a missing type
        // fail the Equal with null instead of throwing.
        Assert.Equal("Site visit", ((TaskVO)Grid(list, "gcTaskList").GetRow(Row(list, "gcTaskList", "Follow up"))).TaskType?.Name);
    });

    [Fact]
    public void An_event_added_from_the_task_event_list_goes_to_the_task_picked_there() => Work("frmTaskEventList", "frmTaskEventList", seed: () => Task("Roof repair"), use: list =>
    {
        // Two OnDialog timers nest here. OnItem waits for frmTaskEvent, and its open action is
        // Select, whose own open action presses Add. Add shows the select dialog first, and the
        // task picked there gives the event its parent.
        OnItem("frmTaskEvent", "tsTaskEvent", item => Type(item, "tbSubject", "Call the owner"),
            () => Select("Roof repair", () => UiSession.Press(list, "tsTaskEventList", "btnAdd")));
        UiSession.Until(() => Lists(list, "gcTaskEventList", "Call the owner"));
        // TaskParent is read from the event bound to the row, so the test shows that the task
        // picked in the dialog is stored as the event's parent.
        Assert.Equal("Roof repair", ((TaskEventVO)Grid(list, "gcTaskEventList").GetRow(Row(list, "gcTaskEventList", "Call the owner"))).TaskParent.Name);
    });

    [Fact]
    public void A_task_event_edited_on_its_item_screen_is_listed_changed() => Work("frmTaskEventList", "frmTaskEventList", seed: () => Event("Measure the site"), use: list =>
    {
        // The test waits for the seeded row before it presses Edit, so the list has loaded when
        // Edit acts on it.
        UiSession.Until(() => Lists(list, "gcTaskEventList", "Measure the site"));
        // OnItem's ready check waits for tbNumber to be filled, which means the screen has loaded
        // the record before the subject is typed over.
        OnItem("frmTaskEvent", "tsTaskEvent", item => Type(item, "tbSubject", "Measure the site again"), () => UiSession.Press(list, "tsTaskEventList", "btnEdit"));
        UiSession.Until(() => Lists(list, "gcTaskEventList", "Measure the site again"));
    });

    /// <summary>An event checked in at 10:30 opened with Edit: its check-in editor shows the time of day.</summary>
    [Fact]
    public void The_task_event_screen_shows_the_check_in_time_of_day() => Work("frmTaskEventList", "frmTaskEventList", seed: () => Event("Meet the owner", DateTime.Today.AddHours(10.5)), use: list =>
    {
        UiSession.Until(() => Lists(list, "gcTaskEventList", "Meet the owner"));
        // Edit opens the focused row, so the seeded event is focused first. Row gives its handle.
        Grid(list, "gcTaskEventList").FocusedRowHandle = Row(list, "gcTaskEventList", "Meet the owner");
        string? shown = null;
        // The dialog is worked once tbNumber has text, after the screen has loaded the event.
        OnDialog("frmTaskEvent", o => o.Controls.Find("tbNumber", true)[0].Text != "", item =>
        {
            // The picker shows its value in its pattern.
            var time = (DateEdit)item.Controls.Find("dtCheckInTime", true)[0];
            shown = time.Value.ToString(time.CustomFormat);
        }, () => UiSession.Press(list, "tsTaskEventList", "btnEdit"));
        // The check-in is 10.5 hours after midnight today, which is 10:30. Contains ignores
        // whatever else the editor's pattern adds around the time.
        Assert.Contains("10:30", shown);
    });

    /// <summary>
    /// Every row handle from 0 to RowCount−1 is checked. The bound TaskEventVO is matched on
    /// Subject, not on cell text.
    /// </summary>
    [Fact]
    public void The_task_event_dashboard_shows_a_stored_event() => Work("frmTaskEventDashboard", "frmTaskEventDashboard", seed: () => Event("Measure the site"),
        use: board => UiSession.Until(() => Enumerable.Range(0, Grid(board, "gcTaskEventList").RowCount).Any(h => Grid(board, "gcTaskEventList").GetRow(h) is TaskEventVO { Subject: "Measure the site" })));
    [Fact]
    public void A_fixed_asset_added_on_its_item_screen_is_listed() => Work("frmFixedAssetIndex", "frmFixedAssetIndex", list =>
    {
        // On the asset item screen the Save button sits on the toolbar winToolStripItm1.
        AddOnItem(list, "tsFixedAssetIndex", "frmFixedAsset", "winToolStripItm1", item =>
        {
            Name(item, "Truck");
            // The amount is typed as text, the way a user enters it. The read-back below checks
            // that it was stored as the decimal 36,500.
            Type(item, "tbAmount", "36500");
            Type(item, "tbDepPercentage", "10");
        });
        UiSession.Until(() => Lists(list, "gcFixedAssetIndex", "Truck"));
        // A fresh FixedAssetFDM reads every item back. Single fails if no stored asset has this
        // name, or if more than one does.
        Assert.Equal(36500m, new FixedAssetFDM().GetAll(FixedAssetVO.NodeTypes.Item).GetAwaiter().GetResult().Single(o => o.EnglishName == "Truck").Amount);
    });

    [Fact]
    public void A_depreciation_deleted_on_the_asset_screen_takes_its_voucher_and_accumulated_amount_with_it() => Work("frmFixedAssetIndex", "frmFixedAssetIndex", seed: () => Asset("Forklift", posted: true), use: list =>
    {
        UiSession.Until(() => Lists(list, "gcFixedAssetIndex", "Forklift"));
        // The voucher is taken from the grid before the delete, because afterwards the
        // depreciation that refers to it is gone.
        var voucher = ((FixedAssetVO)Grid(list, "gcFixedAssetIndex").GetRow(Row(list, "gcFixedAssetIndex", "Forklift"))).Depreciations.Single().Voucher;
        Grid(list, "gcFixedAssetIndex").FocusedRowHandle = Row(list, "gcFixedAssetIndex", "Forklift");
        // The asset screen counts as ready when its depreciation grid shows the one seeded
        // depreciation.
        OnDialog("frmFixedAsset", o => Grid(o, "gcDepreciation").RowCount == 1, asset =>
        {
            // Its confirmation answered Yes.
            OnDialog("MessageBoxForm", _ => true, box => box.Controls.OfType<Button>().First(o => o.Text.Contains("Yes")).PerformClick(),
                () => Invoke(asset.Controls.Find("deleteDepreciation", true)[0], "OnClick"));
            // The deletion is awaited inside work, before OnDialog closes the asset screen.
            Ribbon.Wait(5, () => Grid(asset, "gcDepreciation").RowCount == 0);
        }, () => UiSession.Press(list, "tsFixedAssetIndex", "btnEdit"));
        // The shared session is let go before the reads below, as Calculate does after a run.
        RepositoryBase.SessionDisconnectAsync().GetAwaiter().GetResult();
        var forklift = new FixedAssetFDM().GetAll(FixedAssetVO.NodeTypes.Item).GetAwaiter().GetResult().Single(o => o.EnglishName == "Forklift");
        // The tuple comparison checks both values at once: no depreciation left, and the
        // accumulated amount back at zero.
        Assert.Equal((0, 0m), (forklift.Depreciations.Count, forklift.AccumulatedDepreciation));
        // The voucher is still found by its id, but marked deleted.
        Assert.True(new VoucherFDM().GetVoucherById(voucher.Id).GetAwaiter().GetResult().IsDeleted);
    });

    /// <summary>An asset (of a group, which the list shows under All) opened from the list, then Next on its screen: the screen shows the asset numbered after it.</summary>
    [Fact]
    public void Next_on_the_asset_screen_shows_the_asset_numbered_after_the_one_opened() => Work("frmFixedAssetIndex", "frmFixedAssetIndex", seed: () =>
    {
        // The group is made the same way as an asset, and NodeType marks it as a group before it
        // is stored.
        var fdm = new FixedAssetFDM();
        var group = fdm.GetNewFixedAsset(null).GetAwaiter().GetResult();
        group.LocalName = group.EnglishName = "Earthmovers";
        group.NodeType = FixedAssetVO.NodeTypes.Group;
        fdm.Persist(group).GetAwaiter().GetResult();
        // Asset passes the group to GetNewFixedAsset, so Grader and Roller are created in that
        // group, in this order.
        Asset("Grader", group: group);
        Asset("Roller", group: group);
    }, use: list =>
    {
        UiSession.Until(() => Lists(list, "gcFixedAssetIndex", "Grader"));
        Grid(list, "gcFixedAssetIndex").FocusedRowHandle = Row(list, "gcFixedAssetIndex", "Grader");
        string? shown = null;
        OnDialog("frmFixedAsset", o => o.Controls.Find("tbEnglishName", true)[0].Text == "Grader", asset =>
        {
            // Next is pressed on the item screen's toolbar.
            UiSession.Press(asset, "winToolStripItm1", "btnNext");
            // The test waits until the name leaves Grader, so the name is read after the next
            // asset has loaded, not during the load.
            Ribbon.Wait(5, () => asset.Controls.Find("tbEnglishName", true)[0].Text != "Grader");
            shown = asset.Controls.Find("tbEnglishName", true)[0].Text;
        }, () => UiSession.Press(list, "tsFixedAssetIndex", "btnEdit"));
        // Roller was created after Grader in the seed, so it is the asset numbered next.
        Assert.Equal("Roller", shown);
    });

    [Fact]
    public void The_depreciation_calculation_posts_a_listed_assets_due_depreciation_with_its_voucher() => Work("frmAssetsDepreciationCalc", "frmAssetsDepreciationCalc", seed: () => Asset("Van"), use: calc =>
    {
        // The screen lists the assets once loaded, on a worker thread with the shared session: that ends before the test lists again.
        UiSession.Until(() => ((GridControl)calc.Controls.Find("gcAssetsDepreciation", true)[0]).DataSource != null);
        // Active is the status under which a fixed asset appears for calculation. Calculate
        // refreshes the list, waits for Van, and presses Calc.
        Calculate(calc, AssetStatuses.Active, "Van");
        var asset = new FixedAssetFDM().GetAll(FixedAssetVO.NodeTypes.Item).GetAwaiter().GetResult().Single(o => o.EnglishName == "Van");
        // 36,500 at 10% a year for 73 days.
        Assert.Equal(730m, asset.AccumulatedDepreciation);
        // Assert.Single makes sure the run made exactly one depreciation. Posted checks that its
        // voucher is posted and that the debits add up to 730.
        Posted(Assert.Single(asset.Depreciations), 730m);
    });

    [Fact]
    public void The_main_window_runs_an_assets_due_recurring_depreciation_and_posts_its_voucher()
    {
        Ribbon.SignIn();
        // Passing today as the task date makes the asset's one-time recurring task due on the day
        // the test runs.
        Asset("Loader", DateTime.Today);
        // The id is kept so Done can look the task up later in a session of its own.
        var task = new FixedAssetFDM().GetAll(FixedAssetVO.NodeTypes.Item).GetAwaiter().GetResult().Single(o => o.EnglishName == "Loader").ScheduleRecurring.RecurringTasks.Single().Id;
        RepositoryBase.SessionDisconnectAsync().GetAwaiter().GetResult();
        // Read on a session of its own: the run uses the screens' session from a worker thread.
        var sessions = RepositoryBase.Session.SessionFactory;
        bool Done()
        {
            using var session = sessions.OpenSession();
            return session.Get<RecurringTaskVO>(task).IsDone;
        }
        // This is called before the timer and the main window are created.
        UiSession.UseFormsContext();
        // Forms already open are recorded, so only forms opened during the run are closed, checked
        // or disposed.
        var before = Application.OpenForms.Cast<Form>().ToList();
        // A failed run shows its message box: closed, so that the test fails on the alert before it.
        using var boxes = new Timer { Interval = 100 };
        // Every 100 ms, any modal form not in the recorded list is closed.
        boxes.Tick += (_, _) => Application.OpenForms.Cast<Form>().Where(o => o.Modal && !before.Contains(o)).ToList().ForEach(o => o.Close());
        boxes.Start();
        // Once signed in, the main window runs the due recurring tasks (BackgroundTasks); the lock is free again once the run is over.
        using (var main = new frmDashBoard())
        {
            try
            {
                // Show, not ShowDialog, returns at once, so the test thread can keep polling while
                // the window runs its tasks.
                main.Show();
                // The test waits until the recurring task is marked done.
                UiSession.Until(Done);
                UiSession.Until(() =>
                {
                    // A lock acquired here is disposed at once by the using. A non-null result
                    // means no run holds the lock any more.
                    using var free = new Data.DAO.Commons.RecurringTaskDAO().TryAcquireLockAsync().GetAwaiter().GetResult();
                    return free != null;
                });
                // Any new alert whose caption is not HelperName.Done counts as a failure, and its
                // caption and text become the assertion message.
                var error = Application.OpenForms.OfType<AlertForm>().FirstOrDefault(o => !before.Contains(o) && o.Info.Caption != HelperName.Done);
                Assert.True(error == null, error?.Info.Caption + ": " + error?.Info.Text);
            }
            finally
            {
                boxes.Stop();
                // ToList copies the forms before any is disposed, because disposing a form changes
                // Application.OpenForms while it is being enumerated. Reverse works from the end
                // of that list.
                foreach (var form in Application.OpenForms.Cast<Form>().Where(o => !before.Contains(o)).Reverse().ToList())
                    form.Dispose();
            }
        }
        RepositoryBase.SessionDisconnectAsync().GetAwaiter().GetResult();
        var loader = new FixedAssetFDM().GetAll(FixedAssetVO.NodeTypes.Item).GetAwaiter().GetResult().Single(o => o.EnglishName == "Loader");
        // The figures are the same as in the calculation test: 10 a day for 73 days is 730.
        Assert.Equal(730m, loader.AccumulatedDepreciation);
        Posted(Assert.Single(loader.Depreciations), 730m);
    }

    [Fact]
    public void An_allocation_added_on_its_item_screen_is_listed() => Work("frmAmortizationIndex", "frmAmortizationIndex", seed: () => Accounts(), use: list =>
    {
        AddOnItem(list, "tsAmortizationIndex", "frmAmortization", "winToolStripItm1", item =>
        {
            Name(item, "Prepaid insurance");
            ((LookUpEdit)item.Controls.Find("cbType", true)[0]).EditValue = AmortizationVO.NodeTypes.Item;
            // The start date and last depreciation date are both 60 days ago, and the end date is
            // 305 days ahead. That is 365 days in all, 60 of them due.
            Date(item, "dtStartingDate", DateTime.Today.AddDays(-60));
            Date(item, "dtLastDepreciationDate", DateTime.Today.AddDays(-60));
            Date(item, "dtDepreciateToDate", DateTime.Today.AddDays(305));
            Type(item, "tbAmount", "12000");
            Pick(item, "stbAccountDebit", "Depreciation expense");
            Pick(item, "stbAccountCredit", "Accumulated depreciation");
        });
        UiSession.Until(() => Lists(list, "gcAmortizationIndex", "Prepaid insurance"));
        // The days due count from the screen's last depreciation date: 12,000 over 365 days, 60 of them due.
        var fdm = new AmortizationFDM();
        var insurance = fdm.GetForDepreciationCalc(fdm.GetAll(AmortizationVO.NodeTypes.Item).GetAwaiter().GetResult().Where(o => o.EnglishName == "Prepaid insurance").ToList(), DateTime.Today).Single();
        // Worked: 12,000 ÷ 365 ≈ 32.877 a day, and × 60 ≈ 1,972.603, which is checked as 1,972.60.
        Assert.Equal((60, 1972.60m), (insurance.CurrentDepreciationDays, insurance.CurrentDepreciationAmount));
    });

    /// <summary>A new allocation's amortization date typed twice before saving: its amortizations tab lists one calculated row, on the second date.</summary>
    [Fact]
    public void An_allocation_date_changed_twice_before_saving_lists_one_calculated_row() => Work("frmAmortizationIndex", "frmAmortizationIndex", list =>
        OnDialog("frmAmortization", o => o.Controls.Find("tbNumber", true)[0].Text != "", item =>
        {
            // An item (not a folder) has the amortizations tab.
            ((LookUpEdit)item.Controls.Find("cbType", true)[0]).EditValue = AmortizationVO.NodeTypes.Item;
            var tabs = (DevExpress.XtraTab.XtraTabControl)item.Controls.Find("TabFixedAsset", true)[0];
            // Page index 1 is the amortizations tab. It only has rows once the type is Item.
            tabs.SelectedTabPage = tabs.TabPages[1];
            var date = (DateEdit)item.Controls.Find("dtToDateDepreciation", true)[0];
            // The editor gets focus, then two dates in a row. The grid must end with a single row
            // for the second date, not one row for each change.
            date.Focus();
            date.DateTime = DateTime.Today.AddDays(-5);
            date.DateTime = DateTime.Today;
            var rows = Grid(item, "gcDepreciation");
            Assert.Equal(1, rows.RowCount);
            // GetRow(0) returns the bound DepreciationVO, so the date checked is the calculated
            // row's own date, not its text.
            Assert.Equal(DateTime.Today, ((DepreciationVO)rows.GetRow(0)).DepreciationDate);
        }, () => UiSession.Press(list, "tsAmortizationIndex", "btnAdd")));

    /// <summary>An allocation with a photo opened from the list, then Next on its screen to one without: the screen shows no photo.</summary>
    [Fact]
    public void Next_on_the_allocation_screen_to_one_without_a_photo_shows_no_photo() => Work("frmAmortizationIndex", "frmAmortizationIndex", seed: () =>
    {
        var fdm = new AmortizationFDM();
        // A 4×4 bitmap saved as PNG gives real image bytes for the first allocation's photo.
        using var photo = new MemoryStream();
        using (var image = new System.Drawing.Bitmap(4, 4))
            image.Save(photo, System.Drawing.Imaging.ImageFormat.Png);
        // The first allocation gets the photo bytes and the second gets null, so Next moves from a
        // record with a photo to one without.
        foreach (var (name, bytes) in new[] { ("Prepaid signboard", photo.ToArray()), ("Prepaid licence", null) })
        {
            var amortization = fdm.GetNewAmortization(null).GetAwaiter().GetResult();
            amortization.LocalName = amortization.EnglishName = name;
            amortization.Photo = bytes;
            amortization.Amount = 3650;
            amortization.StartingDate = amortization.FirstDepreciation = amortization.FirstPreviousDepreciationDate = DateTime.Today;
            amortization.DepreciateToDate = DateTime.Today.AddDays(365);
            (amortization.AccountDebit, amortization.AccountCredit) = Accounts();
            fdm.Persist(amortization).GetAwaiter().GetResult();
        }
    }, use: list =>
    {
        UiSession.Until(() => Lists(list, "gcAmortizationIndex", "Prepaid signboard"));
        Grid(list, "gcAmortizationIndex").FocusedRowHandle = Row(list, "gcAmortizationIndex", "Prepaid signboard");
        System.Drawing.Image? shown = null;
        // The screen counts as ready once its name box shows the record opened from the list.
        OnDialog("frmAmortization", o => o.Controls.Find("tbEnglishName", true)[0].Text == "Prepaid signboard", item =>
        {
            UiSession.Press(item, "winToolStripItm1", "btnNext");
            // The test waits for the name to change, so the picture is read after the next record
            // has loaded.
            Ribbon.Wait(5, () => item.Controls.Find("tbEnglishName", true)[0].Text == "Prepaid licence");
            shown = ((PictureEdit)item.Controls.Find("pictureEdit", true)[0]).Image;
        }, () => UiSession.Press(list, "tsAmortizationIndex", "btnEdit"));
        // A null Image shows the previous record's photo was not left in the editor.
        Assert.Null(shown);
    });

    [Fact]
    public void The_allocation_calculation_posts_a_listed_allocations_due_amount_with_its_voucher() => Work("frmAmortizationDepreciationCalc", "frmAmortizationDepreciationCalc", seed: () =>
    {
        var fdm = new AmortizationFDM();
        var rent = fdm.GetNewAmortization(null).GetAwaiter().GetResult();
        rent.LocalName = rent.EnglishName = "Prepaid rent";
        rent.Amount = 36500;
        // The dates the allocation screen writes (its last depreciation date is FirstDepreciation).
        rent.StartingDate = rent.FirstDepreciation = rent.FirstPreviousDepreciationDate = DateTime.Today.AddDays(-73);
        rent.DepreciateToDate = rent.StartingDate.AddDays(365);
        (rent.AccountDebit, rent.AccountCredit) = Accounts();
        fdm.Persist(rent).GetAwaiter().GetResult();
    }, use: calc =>
    {
        // Running is the status the allocation list is filtered on here. For assets it is Active.
        Calculate(calc, AssetStatuses.Running, "Prepaid rent");
        var rent = new AmortizationFDM().GetAll(AmortizationVO.NodeTypes.Item).GetAwaiter().GetResult().Single(o => o.EnglishName == "Prepaid rent");
        // 36,500 over 365 days, 73 of them due.
        Posted(Assert.Single(rent.Depreciations), 7300m);
    });

    [Fact]
    public void The_depreciation_report_shows_a_posted_depreciation_of_an_asset() => Work("frmDepreciationReport", "frmDepreciationReport", seed: () => Asset("Crane", posted: true), use: report =>
    {
        // Setting the to-date to today takes in the depreciation posted today by the seed.
        Date(report, "dtToDate", DateTime.Today);
        // The report's refresh button sits on a toolbar named tsfrmInvoiceOrderReport.
        UiSession.Press(report, "tsfrmInvoiceOrderReport", "btnRefresh");
        var pivot = (PivotGridControl)report.Controls.Find("pivotGridControl1", true)[0];
        // The pivot's grid is searched as a DataGridView, and the test passes when any cell's text
        // is "Crane".
        UiSession.Until(() => pivot.Grid.Rows.Cast<DataGridViewRow>().Any(r => r.Cells.Cast<DataGridViewCell>().Any(c => Convert.ToString(c.Value) == "Crane")));
    });

    /// <summary>
    /// A depreciation dated ten days ago on a voucher of today: refreshed for today by depreciation date it is not shown;
    /// All picked and refreshed again, it is (its voucher date is today).
    /// </summary>
    [Fact]
    public void The_depreciation_report_refreshed_with_All_after_a_date_search_takes_either_date() => Work("frmDepreciationReport", "frmDepreciationReport", seed: () =>
    {
        Asset("Hoist", posted: true);
        var fdm = new FixedAssetFDM();
        var hoist = fdm.GetAll(FixedAssetVO.NodeTypes.Item).GetAwaiter().GetResult().Single(o => o.EnglishName == "Hoist");
        // Only the depreciation date is moved back. The voucher, posted with today's date, stays
        // as it is.
        hoist.Depreciations.Single().DepreciationDate = DateTime.Today.AddDays(-10);
        fdm.Persist(hoist).GetAwaiter().GetResult();
        RepositoryBase.SessionDisconnectAsync().GetAwaiter().GetResult();
    }, use: report =>
    {
        var pivot = (PivotGridControl)report.Controls.Find("pivotGridControl1", true)[0];
        // The test waits for the first load, so the later changes of DataSource come from the
        // presses below.
        UiSession.Until(() => pivot.DataSource != null);
        Date(report, "dtFrom", DateTime.Today);
        Date(report, "dtToDate", DateTime.Today);
        var dateSearch = (LookUpEdit)report.Controls.Find("cbDateSearch", true)[0];
        dateSearch.EditValue = Data.VO.FixedAsset.DateSearch.DepreciationDate;
        // The current DataSource is kept so the wait below can tell the refreshed data by a
        // different reference.
        var shown = pivot.DataSource;
        UiSession.Press(report, "tsfrmInvoiceOrderReport", "btnRefresh");
        UiSession.Until(() => pivot.DataSource != shown);
        // With a range of today to today searched by depreciation date, the depreciation dated ten
        // days ago is left out.
        Assert.DoesNotContain((IEnumerable<DepreciationVO>)pivot.DataSource!, o => o.FixedAsset?.EnglishName == "Hoist");
        dateSearch.EditValue = Data.VO.FixedAsset.DateSearch.All;
        shown = pivot.DataSource;
        UiSession.Press(report, "tsfrmInvoiceOrderReport", "btnRefresh");
        UiSession.Until(() => pivot.DataSource != shown);
        // With All, today's voucher date brings the same depreciation in.
        Assert.Contains((IEnumerable<DepreciationVO>)pivot.DataSource!, o => o.FixedAsset?.EnglishName == "Hoist");
    });

    [Fact]
    public void A_project_added_on_its_item_screen_is_listed() => Work("frmProjectList", "frmProjectList", list =>
    {
        AddOnItem(list, "tsProjectList", "frmProjectItem", "tsProjectItem", item => Name(item, "Villa"));
        // The item screen opens as a window: the list shows the new project once refreshed.
        UiSession.Press(list, "tsProjectList", "btnRefresh");
        // The project list's grid is named tvProjectList.
        UiSession.Until(() => Lists(list, "tvProjectList", "Villa"));
    });

    /// <summary>
    /// A project's files (Plan A uploaded first) on its item screen, sorted by name (header clicked: Permit B on top), Plan A
    /// focused and deleted (its confirmation answered Yes): Plan A is deleted, Permit B stays.
    /// </summary>
    [Fact]
    public void A_file_deleted_from_a_projects_files_sorted_by_name_is_the_file_focused()
    {
        // The project is assigned in the seed and read after Work returns, for the final check on
        // its files.
        Data.VO.Construction.ProjectVO project = null!;
        Work("frmProjectList", "frmProjectList", seed: () =>
        {
            project = Project("Tower with files");
            // Plan A is uploaded a day before Permit B, so the upload order differs from the order
            // by name.
            foreach (var (name, uploaded) in new[] { ("Plan A", DateTime.Today.AddDays(-1)), ("Permit B", DateTime.Today) })
                new FileFDM().Persist(new FileVO { LocalName = name, EnglishName = name, OwnerId = project.Id, UploadDate = uploaded }).GetAwaiter().GetResult();
        }, use: list =>
        {
            UiSession.Until(() => Lists(list, "tvProjectList", "Tower with files"));
            Grid(list, "tvProjectList").FocusedRowHandle = Row(list, "tvProjectList", "Tower with files");
            // The project screen is worked once its links grid exists.
            OnDialog("frmProjectItem", o => o.Controls.Find("gcLinks", true).Length > 0, item =>
            {
                var links = (GridControl)item.Controls.Find("gcLinks", true)[0];
                ((DevExpress.XtraBars.Navigation.TabPane)item.Controls.Find("tabPane1", true)[0]).SelectedPage = (DevExpress.XtraBars.Navigation.TabNavigationPage)item.Controls.Find("tabLinks", true)[0];
                // The test waits for both files before sorting.
                UiSession.Until(() => Grid(item, "gcLinks").RowCount == 2);
                // The Name column of the underlying DataGridView is found through the GridColumn
                // kept in its Tag.
                var header = links.Grid.Columns.Cast<DataGridViewColumn>().First(o => (o.Tag as DevExpress.XtraGrid.Columns.GridColumn)?.FieldName == "Name");
                // The non-public OnColumnHeaderMouseClick is called with row index −1, meaning the
                // header, and a left click. This sorts the grid the way a click on the header
                // would.
                typeof(DataGridView).GetMethod("OnColumnHeaderMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)!
                    .Invoke(links.Grid, [new DataGridViewCellMouseEventArgs(header.Index, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0))]);
                // The handle is looked up after the sort, so it points at Plan A in the sorted
                // order.
                Grid(item, "gcLinks").FocusedRowHandle = Row(item, "gcLinks", "Plan A");
                OnDialog("MessageBoxForm", _ => true, box => box.Controls.OfType<Button>().First(o => o.Text.Contains("Yes")).PerformClick(),
                    () => Invoke(links.Parent.Controls.Find("btnDelete", true)[0], "OnClick"));
                // The test waits for the grid to drop to one row before the screen is closed.
                Ribbon.Wait(5, () => Grid(item, "gcLinks").RowCount == 1);
            }, () => UiSession.Press(list, "tsProjectList", "btnEdit"));
        });
        // Reading the files back shows that only Permit B is left for the project.
        Assert.Equal("Permit B", Assert.Single(new FileFDM().GetFiles(project.Id).GetAwaiter().GetResult()).LocalName);
    }

    [Fact]
    public void The_files_tab_of_a_project_follows_the_next_project_moved_to()
    {
        // The annex is kept from the seed so its id can be compared with the files tab's owner.
        Data.VO.Construction.ProjectVO? annex = null;
        Work("frmProjectList", "frmProjectList", seed: () => { Project("Harbour tower"); annex = Project("Harbour annex"); }, use: list =>
        {
            UiSession.Until(() => Lists(list, "tvProjectList", "Harbour tower"));
            Grid(list, "tvProjectList").FocusedRowHandle = Row(list, "tvProjectList", "Harbour tower");
            OnDialog("frmProjectItem", o => o.Controls.Find("tbNumber", true)[0].Text != "", item =>
            {
                // Next is pressed on the project screen's own toolbar.
                UiSession.Press(item, "tsProjectItem", "btnNext");
                // The test waits for the annex's name, so OwnerId is read after the screen has
                // moved.
                UiSession.Until(() => item.Controls.Find("tbLocalName", true)[0].Text == "Harbour annex");
                // Files seen or attached on the tab belong to the project shown.
                Assert.Equal(annex!.Id, item.Controls.Find("tabLinks", true)[0].Controls.OfType<AppServer.Commons.ucLinks>().Single().OwnerId);
            }, () => UiSession.Press(list, "tsProjectList", "btnEdit"));
        });
    }

    // ---- helpers ----

    /// <summary>Clicks the ribbon item <paramref name="formId"/> (<see cref="Ribbon.Opens"/>) and works its screen, the dialogs worked by <see cref="OnDialog"/>.</summary>
    static void Work(string formId, string screen, Action<Form> use, Action? seed = null) => Ribbon.Opens(formId, screen, seed, use);

    /// <summary>
    /// Presses Add on the list's toolbar; the item screen it opens as a dialog is filled once loaded, saved
    /// (its "Done" alert), and closed.
    /// </summary>
    static void AddOnItem(Form list, string listStrip, string itemScreen, string itemStrip, Action<Form> fill) =>
        OnItem(itemScreen, itemStrip, fill, () => UiSession.Press(list, listStrip, "btnAdd"));

    /// <summary>Runs <paramref name="open"/>, which shows the item screen as a dialog, then fills, saves and closes it.</summary>
    static void OnItem(string itemScreen, string itemStrip, Action<Form> fill, Action open) =>
        OnDialog(itemScreen, o => o.Controls.Find("tbNumber", true)[0].Text != "", item =>
        {
            // Alerts already open are recorded, so the wait can tell the alert from this save
            // apart from older ones.
            var alerts = Application.OpenForms.OfType<AlertForm>().ToList();
            fill(item);
            UiSession.Press(item, itemStrip, "btnSave");
            // Saving has ended once the screen is disposed or hidden, or once a new alert shows.
            UiSession.Until(() => item.IsDisposed || !item.Visible || Application.OpenForms.OfType<AlertForm>().Any(o => !alerts.Contains(o)));
            // The condition never holds, so this only waits out its 0.3 limit before OnDialog
            // closes the screen.
            Ribbon.Wait(0.3, () => false);
        }, open);

    /// <summary>Runs <paramref name="open"/>, which shows the screen <paramref name="screen"/> (mostly a dialog); once ready, <paramref name="work"/> works it, and it is closed.</summary>
    static void OnDialog(string screen, Func<Form, bool> ready, Action<Form> work, Action open)
    {
        Ribbon.Dialogs.Add(screen);
        // A Windows Forms timer ticks on the UI thread. Its ticks are dispatched even while open
        // blocks in a dialog's modal loop.
        using var timer = new Timer { Interval = 100 };
        // The 20-second limit counts from now. It applies only once the screen is visible.
        var end = DateTime.Now.AddSeconds(20);
        bool done = false;
        timer.Tick += (_, _) =>
        {
            // The first visible open form whose type name equals screen is taken.
            var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(o => o.GetType().Name == screen && o.Visible);
            // The dialog is closed before the throw so the modal loop ends and open can return. If
            // the screen never appears, this branch never runs and the wait rests on
            // UiSession.Until.
            if (dialog != null && DateTime.Now > end)
            {
                timer.Stop();
                dialog.Close();
                throw new TimeoutException(screen + " did not get ready");
            }
            if (dialog == null || !ready(dialog))
                return;
            // The timer stops before work runs, because work may pump messages through nested
            // dialogs or waits. A running timer would then work the same dialog a second time.
            timer.Stop();
            work(dialog);
            // The dialog is closed only if work has not already closed or hidden it.
            if (!dialog.IsDisposed && dialog.Visible)
                dialog.Close();
            done = true;
        };
        timer.Start();
        // open runs after the timer starts, because it may not return until the dialog has closed.
        open();
        // A screen opened as a window (not a dialog) is worked after the click returns.
        UiSession.Until(() => done);
    }

    /// <summary>Picks the entity named <paramref name="name"/> for the button editor <paramref name="edit"/> in the select dialog its button opens.</summary>
    static void Pick(Form form, string edit, string name) => Select(name, () => Invoke(form.Controls.Find(edit, true)[0], "OnSelectClick"));

    /// <summary>Runs <paramref name="open"/>, which shows the select dialog, and picks the entity named <paramref name="name"/> there.</summary>
    static void Select(string name, Action open) => OnDialog("frmServerSelect", o => Row(o, "gcSelect", name) >= 0, select =>
    {
        // The matching row is focused so the select button returns that entity.
        Grid(select, "gcSelect").FocusedRowHandle = Row(select, "gcSelect", name);
        Invoke(select.Controls.Find("btnSelect", true)[0], "OnClick");
        // The test waits until the select dialog hides, which shows the pick was taken.
        UiSession.Until(() => !select.Visible);
    }, open);

    /// <summary>
    /// The non-public instance method is called with EventArgs.Empty as its one argument, which
    /// raises the event as a user's action would.
    /// </summary>
    static void Invoke(Control control, string method) =>
        control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(control, [EventArgs.Empty]);

    /// <summary>
    /// Both the English and the local name get the same text.
    /// </summary>
    static void Name(Form item, string name)
    {
        Type(item, "tbEnglishName", name);
        Type(item, "tbLocalName", name);
    }

    /// <summary>
    /// The first control with that name, searched through every nested level, is cast to DateEdit
    /// and its DateTime is set.
    /// </summary>
    static void Date(Form form, string control, DateTime date) => ((DateEdit)form.Controls.Find(control, true)[0]).DateTime = date;

    /// <summary>Runs <paramref name="action"/> and waits for the "Done" alert it ends with.</summary>
    static void Done(Action action)
    {
        // The alerts already open are recorded so the one this action raises can be found.
        var alerts = Application.OpenForms.OfType<AlertForm>().ToList();
        action();
        UiSession.Until(() => Application.OpenForms.OfType<AlertForm>().Any(o => !alerts.Contains(o)));
        // The last new alert must carry the Done caption. A new alert of any other kind fails the
        // test.
        Assert.Equal(HelperName.Done, Application.OpenForms.OfType<AlertForm>().Last(o => !alerts.Contains(o)).Info.Caption);
    }

    /// <summary>
    /// An asset of 36,500 depreciated 10% a year, bought 73 days ago, with its depreciation accounts; with <paramref name="task"/>,
    /// its schedule holds one recurring depreciation task on that day (as the asset screen's schedule dialog makes it);
    /// <paramref name="posted"/>, its depreciation due today posted; in <paramref name="group"/> if given.
    /// </summary>
    static void Asset(string name, DateTime? task = null, bool posted = false, FixedAssetVO? group = null)
    {
        var fdm = new FixedAssetFDM();
        var asset = fdm.GetNewFixedAsset(group).GetAwaiter().GetResult();
        asset.LocalName = asset.EnglishName = name;
        asset.Amount = 36500;
        asset.DepreciationAnnualPercentage = 10;
        // Purchase and last depreciation are both 73 days back. At 36,500 and 10%, that makes 730
        // due today.
        asset.PurchaseDate = asset.LastDepreciationDate = DateTime.Today.AddDays(-73);
        (asset.AccountDebit, asset.AccountCredit) = Accounts();
        if (task != null)
        {
            // A one-time schedule with one occurrence, starting on the task date.
            asset.ScheduleRecurring = new ScheduleRecurringVO { Kind = ScheduleRecurringVO.Kinds.OneTime, StartDate = task.Value, OccurrenceNumber = 1 };
            // The tasks come from ScheduleRecurringFDM, which the summary above describes as the
            // way the schedule dialog makes them.
            asset.ScheduleRecurring.RecurringTasks = new ScheduleRecurringFDM().CreateTaskRecurring(asset.ScheduleRecurring).GetAwaiter().GetResult();
        }
        fdm.Persist(asset).GetAwaiter().GetResult();
        // The list overload of Persist, dated today, posts the depreciation due today for the
        // stored asset.
        if (posted)
            fdm.Persist([asset], DateTime.Today).GetAwaiter().GetResult();
    }

    /// <summary>The debit and credit accounts of a depreciation; entry vouchers (which depreciations post with) are set to post on save.</summary>
    static (AccountVO, AccountVO) Accounts()
    {
        var properties = new VoucherPropertiesFDM();
        var entry = properties.GetVoucherPropertyDefault(VoucherVO.VoucherKinds.Entry).GetAwaiter().GetResult();
        // Entry vouchers are set to post on save, which is what Posted checks with IsPost.
        entry.IsPost = true;
        properties.Persist(entry).GetAwaiter().GetResult();
        // Each call creates two new accounts with these names.
        return (TestAccounts.New("Depreciation expense").GetAwaiter().GetResult(), TestAccounts.New("Accumulated depreciation").GetAwaiter().GetResult());
    }

    /// <summary>Lists the items of the calculation screen in the status, due by today, and calculates them (its "Done" alert).</summary>
    static void Calculate(Form calc, object status, string name)
    {
        // Both to-dates are today, so everything due up to today is listed and calculated.
        Date(calc, "dtToDate", DateTime.Today);
        Date(calc, "dtToDateDepreciation", DateTime.Today);
        ((LookUpEdit)calc.Controls.Find("cbDepreciationKinds", true)[0]).EditValue = status;
        UiSession.Press(calc, "tsTrialBalance", "btnRefresh");
        UiSession.Until(() => Lists(calc, "gcAssetsDepreciation", name));
        var grid = (GridControl)calc.Controls.Find("gcAssetsDepreciation", true)[0];
        // The current DataSource is kept so the relisting after the calculation can be told apart
        // by reference.
        var listed = grid.DataSource;
        Done(() => UiSession.Press(calc, "tsTrialBalance", "btnCalc"));
        // The screen lists the items again on a worker thread: the session is let go once it has.
        UiSession.Until(() => grid.DataSource != listed);
        RepositoryBase.SessionDisconnectAsync().GetAwaiter().GetResult();
    }

    static void Posted(DepreciationVO depreciation, decimal amount)
    {
        Assert.True(depreciation.Voucher.IsPost);
        // The voucher's debits, added up over all its items, must equal the depreciation amount.
        Assert.Equal(amount, depreciation.Voucher.VoucherItems.Sum(o => o.LocalDebit));
    }

    /// <summary>
    /// The Text of the first control with that name is set, searched through every nested level.
    /// </summary>
    static void Type(Form form, string control, string text) => form.Controls.Find(control, true)[0].Text = text;

    /// <summary>
    /// The grid control's main view is returned as a ColumnView, which gives row handles, bound
    /// rows and cell values.
    /// </summary>
    static ColumnView Grid(Form form, string grid) => (ColumnView)((GridControl)form.Controls.Find(grid, true)[0]).MainView;

    /// <summary>The first row of the form's grid holding <paramref name="text"/> in a column, or -1.</summary>
    static int Row(Form form, string grid, string text)
    {
        var view = Grid(form, grid);
        // Handles from 0 to RowCount−1 are tried in order, and the first row with a cell whose
        // text equals the given text wins. For example, "Van" in row 2 returns 2, and no match
        // returns −1.
        return Enumerable.Range(0, view.RowCount).Where(h => view.Columns.Any(c => Convert.ToString(view.GetRowCellValue(h, c)) == text)).DefaultIfEmpty(-1).First();
    }

    static bool Lists(Form form, string grid, string text) => Row(form, grid, text) >= 0;

    static void Event(string subject, DateTime? checkIn = null)
    {
        var events = new TaskEventFDM();
        // Each call stores a new task, "Site survey", which in turn stores a new "Gulf Trading"
        // customer for the event to belong to.
        var visit = events.NewTaskEvent(Task("Site survey")).GetAwaiter().GetResult();
        visit.LocalName = visit.EnglishName = "First visit";
        visit.Subject = subject;
        // A meeting, whose tab holds the check-in time.
        if (checkIn != null)
            (visit.EventType, visit.CheckInTime) = (TaskEventVO.EventTypes.Meeting, checkIn);
        events.Persist(visit).GetAwaiter().GetResult();
    }

    static Data.VO.Construction.ProjectVO Project(string name)
    {
        var projects = new FDM.Construction.ProjectFDM();
        var project = projects.GetNewProject(null).GetAwaiter().GetResult();
        project.LocalName = project.EnglishName = name;
        // The stored project is returned so tests can compare ids with it.
        projects.Persist(project).GetAwaiter().GetResult();
        return project;
    }

    static void TaskType(string name)
    {
        var types = new HRDictionaryFDM();
        // The entry is made in the TaskTypes kind of the HR dictionary, which the task screen's
        // type picker lists.
        var type = types.getNewHRDictionary(HRDictionaryVO.EntityKinds.TaskTypes).GetAwaiter().GetResult();
        type.LocalName = type.EnglishName = name;
        types.Persist(type).GetAwaiter().GetResult();
    }

    static TaskVO Task(string name)
    {
        var tasks = new TaskFDM();
        var task = tasks.NewTask().GetAwaiter().GetResult();
        task.LocalName = task.EnglishName = name;
        // Each task gets a newly stored customer, even when a customer with that name already
        // exists.
        task.Customer = Customer("Gulf Trading");
        tasks.Persist(task).GetAwaiter().GetResult();
        return task;
    }

    static CustomerSupplierVO Customer(string name)
    {
        var customers = new CustomerSupplierFDM();
        var customer = customers.GetNewCustSupp(null, CustomerSupplierVO.Kinds.Customer).GetAwaiter().GetResult();
        customer.LocalName = customer.EnglishName = name;
        // The customer gets its own new account, named after it, before it is stored.
        customer.Account = TestAccounts.New(name).GetAwaiter().GetResult();
        customers.Persist(customer, false).GetAwaiter().GetResult();
        return customer;
    }
}
