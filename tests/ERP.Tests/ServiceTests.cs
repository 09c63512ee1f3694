/*
 * Runs one pass of the attendance, item price and reminder background jobs against records made
 * through the screens' FDM classes, then checks what each job left behind. Attendance punches come
 * from a text file at the path ZkemClient.MachineFile gives for the machine's address and port.
 * The item price job gets the fixture's connection through a static field set by reflection. The
 * reminder job sends through the SMTP host stored in company settings, and the test checks the
 * mail files it delivers.
 */
using AttendanceService;
using Data;
using Data.DAO;
using Data.VO;
using Data.VO.Accounts;
using Data.VO.Commons.Reminder;
using Data.VO.HR.Attendance;
using Data.VO.HR.HRCommon;
using Data.VO.Store;
using FDM.Commons.Reminder;
using FDM.HR;
using FDM.HR.Attendance;
using FDM.HR.HRCommon;
using FDM.Settings;
using FDM.Store;
using ItemPriceServiceConsole;
using Plugins.AttendanceMachine.Utilities;
using ReminderService;
using Xunit;

namespace ERP.Tests;

/// <summary>One pass of each background service's job, on data the screens saved.</summary>
[Collection("database")]
public class ServiceTests(DatabaseFixture database) : IClassFixture<DatabaseFixture>
{
    [Fact]
    public async Task The_attendance_service_turns_the_machines_punches_into_time_sheets()
    {
        var employee = await NewEmployee("Sam", null);
        await new AttendanceMachineFDM().Persist(new AttendanceMachineVO
        {
            Code = "M1", LocalName = "Gate", EnglishName = "Gate", IpAddress = "127.0.0.1", Port = 4370, DateTimeRecord = DateTime.Now,
        });
        var day = DateTime.Today.AddDays(-1);
        var machine = ZkemClient.MachineFile("127.0.0.1", 4370);
        Directory.CreateDirectory(Path.GetDirectoryName(machine));
        // Writes two punch lines for the employee's number, yesterday at 08:00 and 16:30. The
        // assertion below expects them as one log, the first as time in and the second as time
        // out.
        File.WriteAllLines(machine, [$"{employee.Number},{day:yyyy-MM-dd} 08:00:00,0,0", $"{employee.Number},{day:yyyy-MM-dd} 16:30:00,1,0"]);

        // Uses the same address and port as the machine record and the file path above.
        var service = new ConnectionService(database.Connection) { IPAddress = "127.0.0.1", MachinePort = 4370, StartFromDays = 2 };
        await new AttendanceTask().FireAttendanceTaskAsync(service.GetServiceParameters());
        await RepositoryBase.SessionDisconnectAsync();

        // Reads this employee's sheets from yesterday on. Exactly one must fall on that day, and
        // it must hold exactly one log.
        var sheets = await new TimeSheetEmployeeFDM().GetTimeSheetEmployeeList(new TimeSheetEmployeeFDM.Search { From = day, EmployeeIds = [employee.Id] });
        var log = Assert.Single(Assert.Single(sheets, o => o.AttendanceDate.Date == day).TimeSheetEmployeeLogs);
        Assert.Equal((new TimeSpan(8, 0, 0), new TimeSpan(16, 30, 0)), (log.TimeLogIn, log.TimeLogOut));
    }

    [Fact]
    public async Task The_item_price_service_gives_the_item_its_new_price_once_the_change_takes_effect()
    {
        var attributes = new ItemAttributeFDM();
        foreach (var kind in new[] { ItemAttributeVO.Kinds.Unit, ItemAttributeVO.Kinds.Class })
        {
            var attribute = await attributes.GetNewItemAttribute(kind);
            attribute.LocalName = attribute.EnglishName = kind.ToString();
            await attributes.Persist(attribute);
        }
        var stores = new StoreFDM();
        var group = await stores.GetNewStore(StoreVO.Kinds.ItemGroup);
        group.LocalName = group.EnglishName = "Goods";
        await stores.Persist(group);
        var items = new ItemFDM();
        var tea = await items.GetNewItem(group.Id);
        tea.LocalName = tea.EnglishName = "Tea";
        tea.SalePrice = 10m;
        await items.Persist(tea);

        var change = await items.GetNewItemPriceChangeVO();
        change.LocalName = change.EnglishName = "Spring prices";
        // The effect time lies one second ahead, and the two-second wait below lets it pass before
        // the job runs.
        change.EffectDate = DateTime.Now.AddSeconds(1);
        // A saved change puts its lines on the schedule, the lines the service changes.
        change.ItemPriceChangeDetails.Add(new ItemPriceChangeDetailVO
        {
            Item = tea, OldSalePrice = 10m, NewSalePrice = 12.5m, ItemPriceChange = change,
        });
        await items.Persist(change);
        await Task.Delay(2000);

        // The service's Program loads config.xml into its connection before the job runs.
        typeof(ItemPriceChangeOperations).Assembly.GetType("ItemPriceServiceConsole.Program")
            .GetField("connectionService").SetValue(null, new ConnectionService(database.Connection) { DefaultExpiration = "1" });
        await new ItemPriceChangeOperations().ExecuteRecurringJobCode();
        await RepositoryBase.SessionDisconnectAsync();

        // After the job runs, the item must carry the line's new price and the change must be
        // marked finished.
        Assert.Equal(12.5m, (await items.GetItemById(tea.Id)).SalePrice);
        Assert.Equal(ItemPriceChangeVO.Statuses.Finished, (await items.GetItemPriceChangeVOByID(change.Id)).Status);
    }

    /// <summary>Price changes made one after another (a user's pace) each get a number of their own.</summary>
    [Fact]
    public async Task Item_price_changes_made_one_after_another_get_numbers_of_their_own()
    {
        var numbers = new List<int>();
        for (var i = 0; i < 3; i++)
        {
            numbers.Add((await new ItemFDM().GetNewItemPriceChangeVO()).Number);
            // The short pause spaces the calls out the way a user would. Distinctness of all three
            // numbers is checked after the loop.
            await Task.Delay(50);
        }
        Assert.Equal(3, numbers.Distinct().Count());
    }

    [Fact]
    public async Task The_reminder_service_mails_the_employee_whose_document_expires()
    {
        var settings = new SettingsFDM();
        var company = await settings.getCompanySetting();
        company.Email = "erp@company.test";
        company.SmtpHost = "127.0.0.1";
        company.Port = 2525;
        await settings.Persist(company);
        // A fresh GUID in the address lets this run's mail be told apart from any other mail in
        // the folder.
        var address = $"sam.{Guid.NewGuid():N}@company.test";
        var employee = await NewEmployee("Sam", address);
        var documents = new DocumentFDM();
        var passport = await documents.GetNewDocument(employee, null, AccountVO.NodeTypes.Leaf, null, null);
        passport.LocalName = passport.EnglishName = "Passport";
        // Gives the passport an expiry date one day ahead of today.
        passport.ExpiryDate = DateTime.Today.AddDays(1);
        await documents.Persist(passport);
        var reminders = new ReminderFDM();
        var reminder = reminders.GetNewReminder();
        reminder.LocalName = reminder.EnglishName = "Passport expiry";
        reminder.EntityName = nameof(DocumentVO);
        reminder.InternallyReminder = false;
        reminder.EmailReminder = reminder.SendToEmployee = true;
        reminder.ReminderRecurrings.Add(new ReminderRecurringVO { DaysBefore = 0, DaysAfter = 3 });
        await reminders.Persist(reminder);
        // Ends the repository session before the reminder job runs.
        await RepositoryBase.SessionDisconnectAsync();

        await new ReminderTask().FireReminderAsync();

        // A missing mail folder gives an empty list, so the Single assertion then fails for want
        // of a matching mail instead of the read throwing.
        var mails = Directory.Exists("/var/mail/erp/new") ? Directory.GetFiles("/var/mail/erp/new") : [];
        var mail = Assert.Single(mails.Select(File.ReadAllText), o => o.Contains(address));
        Assert.Contains($"Document reminder: {passport.Code}", mail);
    }

    /// <summary>
    /// Saves a new employee with the same name in both languages. The email may be null, as the
    /// attendance test passes it.
    /// </summary>
    private static async Task<Data.VO.HR.EmployeeVO> NewEmployee(string name, string email)
    {
        var employees = new EmployeeFDM();
        var employee = await employees.GetNewEmployee(null);
        employee.LocalName = employee.EnglishName = name;
        employee.Contact.Email = email;
        await employees.Persist(employee);
        return employee;
    }
}
