/*
 * Drives the program's Windows Forms screens the way a user would and then checks what their grids
 * show and what the data layer reads back. Each test opens a screen from the ribbon or directly,
 * types into boxes found by control name, and presses buttons. The tests belong to the "database"
 * xUnit collection, so they run one after another against the shared DatabaseFixture. Helpers
 * reach controls through Controls.Find and non-public members through reflection. Two Windows
 * Forms timers act for the user at modal windows: Answer closes message boxes and alerts and
 * records their texts in _said, and WhenShown works one dialog once it is ready. Dispose closes
 * every form still open and clears the signed-in user.
 */
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using AccountsProj.Accounts;
using AccountsProj.Accounts.taxs;
using AppMain;
using AppMain.Admin;
using AppMain.Commons;
using AppMain.SQLMaintenance;
using AppMain.NewDatabase;
using AppServer.AppCode;
using Data.DAO.Commons;
using Data.DAO.Settings;
using AppServer.BaseForm;
using AppServer.DashBoard;
using Data.VO.Settings;
using Data.VO.UserAccess;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using Settings;
using DevExpress.XtraTreeList;
using FDM.UserAccess;
using AppServer.Commons;
using FDM;
using Data.VO.Commons;
using FDM.Accounts;
using FDM.Store;
using Data.VO.Store;
using Data.VO.HR.Attendance;
using Data;
using Data.DAO.Accounts;
using Data.VO.Accounts;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace ERP.Tests;

/// <summary>The Settings jobs and the main program's own screens open from the ribbon and do their work.</summary>
[Collection("database")]
public class RibbonSettingsTests : IClassFixture<DatabaseFixture>, IDisposable
{
    /// <summary>
    /// Answer stores its timer here so that Dispose can stop it after the test. It stays null in
    /// tests that never call Answer.
    /// </summary>
    private Timer? _answering;
    /// <summary>
    /// Texts of the message boxes and alerts that Answer closed, in closing order, each as
    /// "caption: text". Answer hands this same list to its caller, and SavesAndShowsAgain compares
    /// its count before and after a save.
    /// </summary>
    private readonly List<string> _said = [];

    public void Dispose()
    {
        // Disposing the Forms timer ends its ticks, so it cannot close windows that belong to the
        // next test.
        _answering?.Dispose();
        // ToList takes a snapshot, because disposing a form removes it from Application.OpenForms
        // and that collection must not change while it is enumerated. Reverse disposes the forms
        // opened later, such as dialogs or item screens, before the forms opened earlier.
        foreach (var form in Application.OpenForms.Cast<Form>().Reverse().ToList())
            form.Dispose();
        // With no signed-in user, Open signs in again in the next test instead of carrying over
        // this test's user.
        AppBaseEntity.Instance.UserCurrentStatic = null;
    }

    /// <summary>
    /// The calls here show Ribbon.Opens taking a ribbon item name, the type name of the expected
    /// window, an optional setup action and a check on the opened window. The setup stores two QR
    /// field settings: Batch reads four digits from "3", and Expiry reads six digits from the "EXP"
    /// marker.
    /// </summary>
    [Fact]
    public void The_qr_display_reads_the_fields_set_up_for_the_items_out_of_a_scanned_code() =>
        Ribbon.Opens("frmQRDisplay", "frmQRDisplay",
            () => new ItemFDM().Persist(new List<ItemQRVO>
            {
                new() { FieldId = "Batch", StartReadingFrom = "3", DigitsCount = 4, IsShow = true, SequenceOrder = 1 },
                new() { FieldId = "Expiry", StartReadingFrom = "EXP", DigitsCount = 6, IsShow = true, SequenceOrder = 2 },
            }).GetAwaiter().GetResult(),
            screen =>
            {
                // The user scans the code into the box; the grid shows each field's part of it (beside the fields the settings window set up).
                screen.Controls.OfType<TextBox>().First().Text = "AB1234XYEXP202712";
                // For the scan typed above, the grid must list the pairs (Batch, 1234) and
                // (Expiry, 202712). KeyValuePair compares by key and value, so Contains matches
                // the freshly built pairs.
                UiSession.Until(() => screen.Controls.OfType<GridControl>().First().DataSource is IList<KeyValuePair<string, string>> fields
                    && fields.Contains(new("Batch", "1234")) && fields.Contains(new("Expiry", "202712")));
            });

    /// <summary>
    /// SavedAndDeleted saves Euro at 4 and then at 4.5, and deletes Pound. The tracker grid must
    /// show the Euro edit with change text "Price: 4 → 4.5", made by user "a" on this machine. It
    /// must also show an entry of kind Delete for Pound.
    /// </summary>
    [Fact]
    public void The_user_tracker_lists_the_saves_and_the_delete_the_user_made() =>
        Ribbon.Opens("frmUserTracker", "frmUserTracker", SavedAndDeleted, screen => UiSession.Until(() =>
            Lists<UserTrackerVO>(screen, "gcSattistics", o => o.ClassName == nameof(CurrencyVO) && o.EnglishName == "Euro" && o.Changes == "Price: 4 → 4.5"
                && o.UserEdited?.UserName == "a" && o.MachineName == Environment.MachineName)
            && Lists<UserTrackerVO>(screen, "gcSattistics", o => o.TransationType == Data.VO.Commons.Reminder.ReminderVO.TriggerKinds.Delete && o.EnglishName == "Pound")));

    /// <summary>
    /// The tracker must list only "MaxDiscount: 0 → 5" for the second save, even though the
    /// password was assigned again.
    /// </summary>
    [Fact]
    public void The_user_tracker_shows_the_changes_of_a_saved_user_without_its_password() =>
        Ribbon.Opens("frmUserTracker", "frmUserTracker", () =>
        {
            // The setup builds a user through the FDM layer, with no screen, before the tracker
            // opens.
            var users = new UserFDM();
            // GetNewUser supplies the defaults; the tracker's expected text shows MaxDiscount
            // starts at 0.
            var seller = users.GetNewUser().GetAwaiter().GetResult();
            seller.LocalName = seller.EnglishName = seller.UserName = "seller";
            seller.Password = "till";
            // The first save creates the user, so the tracker's edit entry can only come from the
            // second save.
            users.Persist(seller).GetAwaiter().GetResult();
            // Saved again with its discount right changed: the user screen sets the password from its box on each save.
            (seller.MaxDiscount, seller.Password) = (5, "till");
            // The second save changes MaxDiscount from 0 to 5 and sets the same password again, so
            // no password text may appear in the changes.
            users.Persist(seller).GetAwaiter().GetResult();
        }, screen => UiSession.Until(() => Lists<UserTrackerVO>(screen, "gcSattistics", o => o.EnglishName == "seller" && o.Changes == "MaxDiscount: 0 → 5")));

    /// <summary>
    /// The last activities pop-up reads the same saves as the tracker; here the Euro row must show
    /// the display class name "Currency".
    /// </summary>
    [Fact]
    public void The_last_activities_pop_up_lists_a_record_the_user_saved() =>
        Ribbon.Opens("barbtnLastActivities", "frmLastActivities", SavedAndDeleted,
            popUp => UiSession.Until(() => Lists<UserTrackerVO>(popUp, "gcLastWorkingActivities", o => o.ClassNameDisplay == "Currency" && o.EnglishName == "Euro")));

    // The about and databases pages show in a plain window of the main window's.
    [Fact]
    public void The_about_page_opens_from_the_users_group() =>
        Ribbon.Opens("barbtnAbout", nameof(Form), use: window => Assert.Single(window.Controls.OfType<ucAbout>()));

    /// <summary>
    /// The databases page must list the current connection once it has been written into the config
    /// file.
    /// </summary>
    [Fact]
    public void The_databases_page_lists_the_connections_kept_in_the_config()
    {
        // The connections that were in the config before the test, kept so that the finally block
        // can write them back.
        var connections = Config.GetConnections();
        // The try/finally restores the config file even when the page check fails, so later tests
        // see the connections they had.
        try
        {
            // The setup appends the current connection to the saved ones, so the
            // gcDataBaseMaintenance grid has a row whose database name it can match.
            Ribbon.Opens("barbtnDataBases", nameof(Form), () => Config.Save(new Config { Connections = [.. connections, Connection.CurrentConnection] }),
                window => UiSession.Until(() => Lists<Connection>(window, "gcDataBaseMaintenance", o => o.DataBaseName == Connection.CurrentConnection.DataBaseName)));
        }
        finally
        {
            // This writes back only the connections read at the start, which drops the one the
            // setup added.
            Config.Save(new Config { Connections = connections });
        }
    }

    /// <summary>
    /// The price change list is driven from its toolbar. The check then reads the saved change back
    /// through the data layer to confirm the scheduled line and its old and new prices.
    /// </summary>
    [Fact]
    public void The_item_price_changes_list_adds_a_change_of_an_items_price_saved_on_its_item_screen()
    {
        // The setup lambda fills this variable before the screen's check runs, so the body can use
        // the item's Code and Id.
        ItemVO tea = null!;
        // Tea is created at a sale price of 10, which the saved line must show as its old price.
        Ribbon.Opens("frmItemPriceChanges", "frmItemPriceChanges", () => tea = PricedItem("Tea", 10m), list =>
        {
            // This adds frmItemPriceChange to Ribbon's list of dialogs before Ribbon.Add opens it
            // from the list's toolbar.
            Ribbon.Dialogs.Add(nameof(AccountsProj.Store.Imports.frmItemPriceChange));
            // The item screen counts as ready once tbCode shows a number, and only then are the
            // name, date and lines typed.
            Ribbon.Add<AccountsProj.Store.Imports.frmItemPriceChange>(list, "tsItemPriceChanges", "tsItem", item => Text(item, "tbCode") != "", item =>
            {
                // The English and local names; the check on the list matches "Spring prices".
                Set(item, "tbEnglishName", "Spring prices");
                // The local name is required alongside the English one, as on the other item
                // screens.
                Set(item, "tbLocalName", "أسعار الربيع");
                ((DevExpress.XtraEditors.DateEdit)item.Controls.Find("dtEffectDate", true)[0]).DateTime = DateTime.Today.AddDays(1);
                // The user steps into the lines (each key the lines get shows them again, with their empty entry line),
                // types the item's code in the code cell and presses Enter, then types the new price.
                var view = (DevExpress.XtraGrid.Views.Grid.GridView)((GridControl)item.Controls.Find("gcItemPriceChange", true)[0]).MainView;
                // RaiseKeyDown is non-public on BaseView, so it is reached by reflection to send
                // the Down key the way the grid receives it from the keyboard.
                typeof(DevExpress.XtraGrid.Views.Base.BaseView).GetMethod("RaiseKeyDown", BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(view, [new KeyEventArgs(Keys.Down)]);
                // The first row is the empty entry line that the key brought up.
                view.FocusedRowHandle = 0;
                // Item.CodeDisplay is the code cell that looks an item up from the code typed into
                // it.
                view.FocusedColumn = view.Columns["Item.CodeDisplay"];
                // ShowEditor opens the cell editor, and EditingValue writes into that editor
                // rather than straight into the row.
                view.ShowEditor();
                // The code comes from PricedItem, where saving the item gave it its code.
                view.EditingValue = tea.Code;
                // OnKeyDown is protected on Control, so Enter is sent to the active editor by
                // reflection to commit the code and trigger the lookup.
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(view.ActiveEditor, [new KeyEventArgs(Keys.Enter)]);
                // The lookup fills the row's Item. The price can be set only after that, or it
                // would go to a row with no item.
                UiSession.Until(() => (view.GetRow(0) as Data.VO.ItemPriceChangeDetailVO)?.Item?.Id == tea.Id);
                // The new price is 12.5 against the old price of 10.
                view.SetRowCellValue(0, "NewSalePrice", 12.5m);
            });
            // ItemsCount of 1 shows the list row counts the single line typed on the item screen.
            UiSession.Until(() => Lists<ItemPriceChangeVO>(list, "gcItemPriceChanges", o => o.EnglishName == "Spring prices" && o.ItemsCount == 1));
        });
        // Read back from the database, not from the records the screens kept.
        Data.DAO.RepositoryBase.SessionDisconnectAsync().GetAwaiter().GetResult();
        // Tea's changes with an effect date between today and two days ahead must number exactly
        // one, since Single throws otherwise. That change is then loaded in full by its Id.
        var change = new ItemFDM().GetItemPriceChangeVOByID(new Business.Store.ItemBE().GetItemPriceChangesByEffectDate(DateTime.Today, DateTime.Today.AddDays(2), tea)
            .GetAwaiter().GetResult().Single().Id).GetAwaiter().GetResult();
        // The date typed was today plus one day, and it must come back unchanged.
        Assert.Equal(DateTime.Today.AddDays(1), change.EffectDate);
        // The item price service gives the item its new price at the effect date (ServiceTests).
        Assert.Contains(change.ItemPriceChangeDetails, o => o.Item.Id == tea.Id && o.OldSalePrice == 10m && o.NewSalePrice == 12.5m
            && o.Status == Data.VO.ItemPriceChangeDetailVO.Statuses.OnTheSchedule);
    }

    /// <summary>A new change of an item's price saved at once with the effect date it was given is kept, not refused as a past date.</summary>
    [Fact]
    public void A_new_item_price_change_saved_with_the_effect_date_it_was_given_is_kept()
    {
        // A fresh priced item, so no earlier change for this item gets in the way.
        var tea = PricedItem("Green tea", 10m);
        var items = new ItemFDM();
        // The new change comes from the FDM with its own defaults; the effect date is left as
        // given.
        var change = items.GetNewItemPriceChangeVO().GetAwaiter().GetResult();
        change.LocalName = change.EnglishName = "Summer prices";
        // One line moves Green tea from 10 to 11 and points back at its parent change.
        change.ItemPriceChangeDetails.Add(new Data.VO.ItemPriceChangeDetailVO { Item = tea, OldSalePrice = 10m, NewSalePrice = 11m, ItemPriceChange = change });
        // If the save refused the date as past, this call would fail or the read below would find
        // nothing.
        items.Persist(change).GetAwaiter().GetResult();
        // Reading the change back by the Id the save gave it shows that it was kept.
        Assert.NotNull(items.GetItemPriceChangeVOByID(change.Id).GetAwaiter().GetResult());
    }

    /// <summary>
    /// The currency list is driven from its toolbar, and the saved row is then checked through
    /// CurrencyDAO.
    /// </summary>
    [Fact]
    public void The_currency_list_adds_a_currency_saved_on_its_item_screen()
    {
        // Open signs in when needed and shows the list without a ribbon.
        var list = Open<frmCurrencyIndex>();
        // tbFraction holding text marks the item screen as loaded and ready to be typed into.
        Ribbon.Add<frmCurrencyItem>(list, "tsCurrency", "tsCurrencyItem", item => Text(item, "tbFraction") != "", item =>
        {
            Set(item, "tbEnglishName", "Euro");
            Set(item, "tbLocalName", "يورو");
            // The price is typed as text, and the DAO check below expects the number 4.
            Set(item, "tbPrice", "4");
            // The fraction digits for the currency.
            Set(item, "tbFraction", "2");
        });
        // The list must show the new row in gcCurrency after the item screen saves.
        UiSession.Until(() => Lists<CurrencyVO>(list, "gcCurrency", o => o.EnglishName == "Euro"));
        // Type is not typed on the screen, yet it must come back as Foreign, so the screen or the
        // save supplies it.
        Assert.Contains(new CurrencyDAO().GetCurrencies().GetAwaiter().GetResult(), o => o.EnglishName == "Euro" && o.Price == 4 && o.Type == CurrencyVO.Types.Foreign);
    }

    /// <summary>
    /// The tax list is driven from its toolbar, and the saved percentage is then checked through
    /// TaxFDM.
    /// </summary>
    [Fact]
    public void The_tax_list_adds_a_tax_saved_on_its_item_screen()
    {
        // The tax index is opened directly, without the ribbon.
        var list = Open<frmTaxIndex>();
        // tbNumber holding a number marks the tax item screen as ready.
        Ribbon.Add<frmTaxItem>(list, "tsTaxIndex", "tsTaxItem", item => Text(item, "tbNumber") != "", item =>
        {
            Set(item, "tbEnglishName", "Sales tax");
            Set(item, "tbLocalName", "ضريبة المبيعات");
            // The percentage is typed as "15" and read back below as the number 15.
            Set(item, "tbPercentageTax", "15");
        });
        // The list must show the saved tax.
        UiSession.Until(() => Lists<TaxVO>(list, "gcTaxIndex", o => o.EnglishName == "Sales tax"));
        // Both the name and the percentage must match in the stored taxes.
        Assert.Contains(new TaxFDM().GetTaxs("").GetAwaiter().GetResult(), o => o.EnglishName == "Sales tax" && o.PercentageTax == 15);
    }

    /// <summary>
    /// The nationality list adds a row; only the grid is checked here.
    /// </summary>
    [Fact]
    public void The_nationality_list_adds_a_nationality_saved_on_its_item_screen()
    {
        // The nationality index is opened directly.
        var list = Open<frmNationalityIndex>();
        // tbCode holding text marks the nationality screen as ready.
        Ribbon.Add<frmNationalityItem>(list, "tsNationalityIndex", "tsNationality", item => Text(item, "tbCode") != "", item =>
        {
            Set(item, "tbEnglishName", "Omani");
            Set(item, "tbLocalName", "عماني");
        });
        // The grid must show the nationality that was typed.
        UiSession.Until(() => Lists<NationalityVO>(list, "gcNationality", o => o.EnglishName == "Omani"));
    }

    /// <summary>
    /// Rights given to the Employee type must shape the ribbon that a newly added employee sees
    /// after signing in.
    /// </summary>
    [Fact]
    public void The_users_list_adds_an_employee_who_then_signs_in_to_the_ribbon_of_the_employees_rights()
    {
        // The menus must exist before the user type's rights can be built from them.
        StoredMenus();
        // The employees' rights (the user type screen) show the currency list, its group and its page.
        var rights = new UserTypeMenuFDM().GetNew().GetAwaiter().GetResult();
        // The rights rows come from GetNew and are then given to the Employee type.
        rights.UserType = UserVO.UserTypes.Employee;
        // The loop walks from the currency index entry up through its parents until Parent is
        // null. It marks each one shown: the entry, then its group, then its page.
        for (var menu = rights.UserMenus.First(o => o.Menu.FormID == "frmCurrencyIndex").Menu; menu != null; menu = menu.Parent)
            rights.UserMenus.First(o => o.Menu.Id == menu.Id).IsShow = true;
        // These rights are stored before the user screen opens, so the screen can show them for
        // the Employee type.
        new UserTypeMenuFDM().Persist(rights).GetAwaiter().GetResult();
        // The users list is opened directly.
        var list = Open<frmUsersIndex>();
        // The user screen counts as ready once it has a number and its menu tree has loaded.
        Ribbon.Add<frmUserItem>(list, "tsUsersIndex", "tsUserItem", item => Text(item, "tbNumber") != "" && Field<TreeList>(item, "treeListMenu").DataSource != null, item =>
        {
            Set(item, "tbEnglishName", "Cashier");
            Set(item, "tbLocalName", "أمين الصندوق");
            Set(item, "tbUserName", "cashier");
            // The password that LogIn uses below.
            Set(item, "tbPassword", "till");
            ((LookUpEdit)item.Controls.Find("cbUserType", true)[0]).EditValue = UserVO.UserTypes.Employee;
            // Choosing Employee reloads the tree; it must hold a shown row, from the rights stored
            // above, before the save.
            UiSession.Until(() => Field<TreeList>(item, "treeListMenu").DataSource is IList<UserMenuVO> rows && rows.Any(o => o.IsShow));
        });
        // The list must show the new user.
        UiSession.Until(() => Lists<UserVO>(list, "gcUsers", o => o.UserName == "cashier"));
        // LogIn returns the user on a matching name and password, and the assertion reads its
        // UserName.
        Assert.Equal("cashier", UserSessionManager.LogIn("cashier", "till").GetAwaiter().GetResult()?.UserName);
        // The recurring tasks lock is taken around the main window and released by using at the
        // end of the test.
        using var recurringTasks = new Data.DAO.Commons.RecurringTaskDAO().TryAcquireLockAsync().GetAwaiter().GetResult();
        // The main window builds its ribbon for the signed-in cashier.
        using var main = new frmDashBoard();
        main.Show();
        var ribbon = (RibbonControl)main.Controls.Find("ribbonControl", true)[0];
        // The ribbon fills after the window shows, so the assertions wait for at least one item
        // link.
        UiSession.Until(() => ribbon.Pages.SelectMany(o => o.Groups).SelectMany(o => o.ItemLinks).Any());
        // The names of every item linked into any group on any page.
        var shown = ribbon.Pages.SelectMany(o => o.Groups).SelectMany(o => o.ItemLinks).Select(o => o.Item.Name).ToList();
        // Only the page holding the currency entry is shown, so there is exactly one page.
        Assert.Single(ribbon.Pages);
        // Not the entry beside it, which the type does not show.
        Assert.Equal((true, false), (shown.Contains("frmCurrencyIndex"), shown.Contains("frmTaxIndex")));
    }

    /// <summary>
    /// The clerk's password is changed on frmPasswordChange and checked by signing in with the new
    /// one.
    /// </summary>
    [Fact]
    public void The_password_change_screen_changes_the_signed_in_users_password()
    {
        // The administrator is signed in before the clerk is created.
        UiSession.SignInAdministrator();
        var users = new UserFDM();
        var clerk = users.GetNewUser().GetAwaiter().GetResult();
        clerk.LocalName = clerk.EnglishName = clerk.UserName = "clerk";
        clerk.Password = "old";
        // Persist with null as its second argument, as used here for a user saved without a
        // screen.
        users.Persist(clerk, null).GetAwaiter().GetResult();
        // The clerk's old password works before the change, so the later check proves that the
        // change took effect.
        Assert.NotNull(UserSessionManager.LogIn("clerk", "old").GetAwaiter().GetResult());

        // The last sign-in before the screen opens is the clerk's, made by the LogIn above.
        var screen = Open<frmPasswordChange>();
        // Wait is given a condition that never holds, before the boxes are typed into.
        Ribbon.Wait(1, () => false);
        Set(screen, "tbOldPassword", "old");
        Set(screen, "tbNewPassword", "new");
        // The confirmation matches the new password.
        Set(screen, "tbConfirmPass", "new");
        // Save is on the tsUserItem strip.
        UiSession.Press(screen, "tsUserItem", "btnSave");
        // The screen closes itself after saving, and disposing it marks the end of the save.
        UiSession.Until(() => screen.IsDisposed);
        // Signing in with "new" must now succeed.
        Assert.NotNull(UserSessionManager.LogIn("clerk", "new").GetAwaiter().GetResult());
    }

    /// <summary>
    /// The Language button swaps the ribbon captions to their local names and back, and reloads the
    /// menu without duplicating items.
    /// </summary>
    [Fact]
    public void The_language_entry_switches_the_menu_to_the_local_names_and_back()
    {
        // The stored menus give the ribbon the Language item that this test clicks.
        StoredMenus();
        // UseFormsContext is set before the main window is created, as Open does before creating a
        // form.
        UiSession.UseFormsContext();
        // The main window is created only while the recurring tasks lock is held, as in the other
        // main window tests.
        using var recurringTasks = new Data.DAO.Commons.RecurringTaskDAO().TryAcquireLockAsync().GetAwaiter().GetResult();
        using var main = new frmDashBoard();
        main.Show();
        var ribbon = (RibbonControl)main.Controls.Find("ribbonControl", true)[0];
        // Shows checks whether the Language button carries a given caption, which tells which
        // language the menu shows.
        bool Shows(string caption) => ribbon.Items.OfType<BarButtonItem>().Any(o => o.Name == "Language" && o.Caption == caption);
        try
        {
            UiSession.Until(() => Shows("Language"));
            // The item count before the switches, compared with the count after the round trip.
            var items = ribbon.Items.Count;
            ribbon.Items.OfType<BarButtonItem>().First(o => o.Name == "Language").PerformClick();
            // The local caption and right-to-left layout appear together after the first click.
            UiSession.Until(() => Shows("اللغة") && AppHelper.RightToLeft);
            ribbon.Items.OfType<BarButtonItem>().First(o => o.Name == "Language").PerformClick();
            // The second click returns to English and left-to-right.
            UiSession.Until(() => Shows("Language") && !AppHelper.RightToLeft);
            // The menu loaded again holds each item once.
            Assert.Equal(items, ribbon.Items.Count);
        }
        finally
        {
            // Both right-to-left flags are reset even after a failure, so later tests start
            // left-to-right.
            AppBaseEntity.RightToLeft = AppHelper.RightToLeft = false;
        }
    }

    /// <summary>
    /// Each settings page is saved and reopened, then an invalid reminder email is refused.
    /// </summary>
    [Fact]
    public void The_settings_window_pages_save_their_settings_and_show_them_again()
    {
        // frmSettings holds the side menu and the main area that Page drives.
        var settings = Open<frmSettings>();
        // From here on, every message box and alert is closed and recorded.
        var said = Answer();
        // One box on the company page, where a row height of 31 must come back.
        SavesAndShowsAgain(settings, "CompanySetting", "tbSelectionRowHeight", "31");
        // The tax page takes both sales and purchase names and percentages, passed as box and
        // value pairs.
        SavesAndShowsAgain(settings, "Tax", "tbPercentageTax", "15", "tbEnglishName", "VAT", "tbLocalName", "ضريبة",
            "tbEnglishNamePurchase", "Input VAT", "tbLocalNamePurchase", "ضريبة المشتريات", "tbPercentagePurchase", "5");
        SavesAndShowsAgain(settings, "Customers", "tbnCustomerShowLimit", "40");
        // The financial year is typed as date text, which Set passes to a DateEdit as its
        // EditValue.
        SavesAndShowsAgain(settings, "Vouchers", "dtFinancialYearStart", "01/01/2027 00:00", "dtFinancialYearEnd", "12/31/2027 00:00");
        SavesAndShowsAgain(settings, "StoringPolicy", "tbEarnPoint", "3");
        SavesAndShowsAgain(settings, "controlItemSetting", "tbnItemShowLimit", "60");
        SavesAndShowsAgain(settings, "ItemQR", "tbDigitsCount", "13");
        SavesAndShowsAgain(settings, "RealEstatePolicy", "tbSettlementLessThan", "25");
        // This stores a valid address and host, which the refused address below must not replace.
        SavesAndShowsAgain(settings, "ReminderEmail", "tbEmail", "erp.reminders@example.test", "tbSmtpHost", "mail.example.com");
        // An address that is none is refused; the page shows the stored one again.
        var page = Page(settings, "ReminderEmail");
        // Wait is given a condition that never holds, after the page opens and before typing.
        Ribbon.Wait(0.5, () => false);
        // A value with no @, which the page must refuse.
        Set(page, "tbEmail", "erp-reminders.at.example");
        ((Button)page.Controls.Find("btnSave", true)[0]).PerformClick();
        // The last recorded message must name the refused address as incorrect.
        UiSession.Until(() => said.Last().Contains("erp-reminders.at.example is incorrect"));
        // Reopening the page loads the stored settings again.
        page = Page(settings, "ReminderEmail");
        // The box shows the address saved earlier, so the refused one was not stored.
        UiSession.Until(() => Text(page, "tbEmail") == "erp.reminders@example.test");
        SavesAndShowsAgain(settings, "ReminderSMS", "tbSmsUrl", "https://sms.example.com/send");
        // No recorded message may begin with "Error", across every page saved above.
        Assert.DoesNotContain(said, o => o.StartsWith("Error"));
    }

    /// <summary>
    /// A checkout adjustment typed as a word must give one message that names the format problem.
    /// </summary>
    [Fact]
    public void The_real_estate_page_tells_why_it_did_not_save_a_checkout_adjustment_that_is_no_number()
    {
        // The settings window is opened directly.
        var settings = Open<frmSettings>();
        // The message the page shows is recorded here.
        var said = Answer();
        var page = Page(settings, "RealEstatePolicy");
        // Wait is given a condition that never holds, after the page opens.
        Ribbon.Wait(0.5, () => false);
        // Text that is not a number.
        Set(page, "cbCheckoutAdjustment", "ten");
        ((Button)page.Controls.Find("btnSave", true)[0]).PerformClick();
        // At least one message must be recorded before the check.
        UiSession.Until(() => said.Count > 0);
        // Single requires exactly one message, and it must mention "format".
        Assert.Contains("format", said.Single());
    }

    /// <summary>
    /// A reminder stored for receipt vouchers is switched to invoices on its item screen, and its
    /// kind is cleared.
    /// </summary>
    [Fact]
    public void A_saved_reminder_of_a_cheque_kind_takes_invoices_as_its_entity()
    {
        // The reminder is created after signing in.
        Ribbon.SignIn();
        var reminders = new FDM.Commons.Reminder.ReminderFDM();
        var reminder = reminders.GetNewReminder();
        reminder.LocalName = reminder.EnglishName = "Cheque due";
        (reminder.EntityName, reminder.EntityKind) = (nameof(VoucherVO), nameof(VoucherVO.VoucherKinds.Receipt));
        // The reminder is stored before the item screen edits it.
        reminders.Persist(reminder).GetAwaiter().GetResult();
        UiSession.UseFormsContext();
        // The item screen is built from the stored reminder.
        var item = new Settings.Reminder.ucReminderItem(reminder);
        item.Show();
        // The title "Reminder Item" marks the screen as loaded.
        UiSession.Until(() => item.Text == "Reminder Item");
        // The user types Invoices in the entity box and picks it on the select dialog the box opens.
        var entity = item.Controls.Find("stbEntityName", true)[0];
        // The text that the box passes to its select dialog.
        entity.Text = "Invoices";
        // Rows returns the grid view of a select dialog, used both for readiness and for picking.
        ColumnView Rows(Form select) => (ColumnView)((GridControl)select.Controls.Find("gcSelect", true)[0]).MainView;
        // The dialog counts as ready only once its grid has rows. The work focuses the InvoiceVO
        // row and presses Select.
        using var picking = WhenShown<AppServer.BaseForm.frmServerSelect>(select =>
        {
            var view = Rows(select);
            // First throws if no row has InvoiceVO as its entity.
            view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).First(h => ((Data.VO.Commons.Reminder.ReminderEntityVO)view.GetRow(h)).EntityName == "InvoiceVO");
            ((Button)select.Controls.Find("btnSelect", true)[0]).PerformClick();
        }, select => Rows(select).RowCount > 0);
        // OnSelectClick is non-public on WinButtonEdit and is invoked by reflection. The dialog it
        // opens is worked by the timer above, and the reminder is read after the call returns.
        typeof(WinControls.WinButtonEdit).GetMethod("OnSelectClick", BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(entity, [EventArgs.Empty]);
        // The reminder object the screen edits, read from its private field.
        var edited = Field<Data.VO.Commons.Reminder.ReminderVO>(item, "_reminder");
        // The entity becomes InvoiceVO and the receipt kind is cleared to null.
        Assert.Equal(("InvoiceVO", null), (edited.EntityName, edited.EntityKind));
    }

    /// <summary>
    /// An attendance machine is added through its dialog from the settings page, and the grid must
    /// show it.
    /// </summary>
    [Fact]
    public void The_settings_window_adds_an_attendance_machine_saved_on_its_dialog()
    {
        // The settings window is opened directly.
        var settings = Open<frmSettings>();
        // Only the page is needed; the returned control is not used.
        Page(settings, "AttendanceMachineList");
        // The grid must have loaded before Add, so the new row can be found afterward.
        UiSession.Until(() => settings.Controls.Find("gcAttendanceMachine", true)[0] is GridControl { DataSource: not null });
        // The timer fills the dialog and presses its Save button once the dialog is shown.
        using var filling = WhenShown<Settings.AttendanceMachine.frmAttendanceMachine>(dialog =>
        {
            Field<TextBox>(dialog, "tbCode").Text = "M1";
            Field<TextBox>(dialog, "tbEnglishName").Text = "Main gate";
            Field<TextBox>(dialog, "tbLocalName").Text = "البوابة الرئيسية";
            Field<TextBox>(dialog, "tbIpAddress").Text = "192.168.1.201";
            // Save is found by its text among all of the dialog's controls.
            All(dialog).OfType<Button>().First(o => o.Text == "Save").PerformClick();
        });
        // The dialog is modal: Add returns once it has saved and closed.
        UiSession.Press(settings, "tsAttendanceMachine", "btnAdd");
        // The port is not typed, yet the row must carry 4370, so the dialog or the save supplies
        // it.
        UiSession.Until(() => Lists<AttendanceMachineVO>(settings, "gcAttendanceMachine", o => o.IpAddress == "192.168.1.201" && o.Port == 4370));
    }

    /// <summary>
    /// Registering the reminder service must write the settings file and copy the executable into a
    /// folder of the database's own.
    /// </summary>
    [Fact]
    public void Registering_the_reminder_service_writes_the_settings_file_the_service_reads()
    {
        // The settings window is opened directly.
        var settings = Open<frmSettings>();
        // Registering with the system's service manager (sc on Windows) follows the settings file and fails here.
        Answer();
        // The reminder system page holds the interval and the service folder.
        var page = Page(settings, "ReminderSystem");
        // Wait is given a condition that never holds, after the page opens.
        Ribbon.Wait(0.5, () => false);
        // The interval must come back as DefaultExpiration "15".
        Set(page, "tbInterval", "15");
        ((Button)page.Controls.Find("btnRegisterService", true)[0]).PerformClick();
        // The box whose text is the service folder.
        var folder = page.Controls.Find("stbReminderPath", true)[0];
        // The settings file is written before the registration step that fails.
        UiSession.Until(() => File.Exists(Path.Combine(folder.Text, ConnectionService.FileName)));
        try
        {
            // The service reads its settings file from its own folder on start.
            var read = new ConnectionService().GetConnectionService(folder.Text);
            // The interval and the current database name were both written into the file.
            Assert.Equal(("15", Connection.CurrentConnection.DataBaseName), (read.DefaultExpiration, read.DataBaseName));
            // The service executable was copied beside its settings.
            Assert.True(File.Exists(Path.Combine(folder.Text, "ReminderService.exe")));
        }
        finally
        {
            // The service folder of this database.
            Directory.Delete(Path.GetDirectoryName(Path.GetDirectoryName(folder.Text)), true);
        }
    }

    /// <summary>
    /// Registering a stored attendance machine copies its service with a settings file that holds
    /// the machine's address, port and interval.
    /// </summary>
    [Fact]
    public void Registering_an_attendance_machines_service_copies_the_service_with_the_settings_file_it_reads()
    {
        // The machine is stored after signing in.
        Ribbon.SignIn();
        // The stored interval of 5 minutes must come back as DefaultExpiration "5".
        new FDM.HR.Attendance.AttendanceMachineFDM().Persist(new AttendanceMachineVO { Code = "M2", LocalName = "Gate", EnglishName = "Gate", IpAddress = "127.0.0.1", Port = 4370, IntervalMinute = 5, DateTimeRecord = DateTime.Now })
            .GetAwaiter().GetResult();
        // The settings window is opened directly.
        var settings = Open<frmSettings>();
        // Registering with the system's service manager (sc on Windows) follows the copy and fails here.
        Answer();
        // The attendance list page is opened.
        Page(settings, "AttendanceMachineList");
        // The stored machine must be in the grid before it can be focused.
        UiSession.Until(() => Lists<AttendanceMachineVO>(settings, "gcAttendanceMachine", o => o.LocalName == "Gate"));
        var view = (ColumnView)((GridControl)settings.Controls.Find("gcAttendanceMachine", true)[0]).MainView;
        // The Gate row is focused so that Register acts on it.
        view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).First(h => ((AttendanceMachineVO)view.GetRow(h)).LocalName == "Gate");
        // This registers the focused machine.
        UiSession.Press(settings, "tsAttendanceMachine", "btnRegister");
        // A ServiceManager built with these names gives the destination folder that the check
        // reads.
        var folder = new ServiceManager("Gate", "AttendanceService.exe", "AttendanceMachine", "AttendanceMachine_Gate").DestinationPath;
        // The settings file is written before the registration step that fails.
        UiSession.Until(() => File.Exists(Path.Combine(folder, ConnectionService.FileName)));
        try
        {
            // The settings are read from the service folder.
            var read = new ConnectionService().GetConnectionService(folder);
            // The address, port and interval as stored for Gate.
            Assert.Equal(("127.0.0.1", 4370, "5"), (read.IPAddress, read.MachinePort, read.DefaultExpiration));
            // The service executable was copied.
            Assert.True(File.Exists(Path.Combine(folder, "AttendanceService.exe")));
        }
        finally
        {
            // This deletes the folder two levels above the service folder, as the reminder test
            // does.
            Directory.Delete(Path.GetDirectoryName(Path.GetDirectoryName(folder)), true);
        }
    }

    /// <summary>
    /// A backup against an unreachable SQL Server must show its error in a message, and the backup
    /// screen must stay open.
    /// </summary>
    [Fact]
    public void The_sql_backup_shows_the_connection_error_it_meets()
    {
        // The backup runs after signing in.
        Ribbon.SignIn();
        // The error message is recorded here.
        var said = Answer();
        // The SqlServer helper supplies a connection that cannot be reached here.
        var backup = new frmSQLBackup(SqlServer());
        // The screen is shown without a modal loop.
        backup.Show();
        // The folder the user picks in the folder dialog, which the Backup To box then shows.
        ((FolderBrowserDialog)typeof(frmSQLBackup).GetField("fbd", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(backup)).SelectedPath = Path.GetTempPath();
        // The box shows the same temp folder that was set in the dialog.
        Set(backup, "stbBackupTo", Path.GetTempPath());
        ((Button)backup.Controls.Find("btnSave", true)[0]).PerformClick();
        // The backup ends in at least one message.
        UiSession.Until(() => said.Count > 0);
        // The message box tells of the server it could not reach; the screen stays open.
        Assert.False(string.IsNullOrWhiteSpace(said[0].TrimEnd(':', ' ')), said[0]);
        // The screen is still open after the failure.
        Assert.False(backup.IsDisposed);
    }

    /// <summary>
    /// A restore against an unreachable SQL Server must show its error in a message.
    /// </summary>
    [Fact]
    public void The_sql_restore_shows_the_connection_error_it_meets()
    {
        // The restore runs after signing in.
        Ribbon.SignIn();
        // The error message is recorded here.
        var said = Answer();
        // The same unreachable server as the backup test.
        var restore = new frmSQLRestore(SqlServer());
        // The screen is shown without a modal loop.
        restore.Show();
        // The backup file the user picks in the file dialog.
        typeof(frmSQLRestore).GetField("filePath", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(restore, Path.Combine(Path.GetTempPath(), "erp.bak"));
        ((Button)restore.Controls.Find("btnRestore", true)[0]).PerformClick();
        // The restore ends in at least one message.
        UiSession.Until(() => said.Count > 0);
        // The message box tells of the server it could not reach.
        Assert.False(string.IsNullOrWhiteSpace(said[0].TrimEnd(':', ' ')), said[0]);
    }

    /// <summary>
    /// A files folder typed for a new user must not change the signed-in user's own folder.
    /// </summary>
    [Fact]
    public void A_files_folder_given_to_a_new_user_leaves_the_signed_in_users_folder_as_it_was()
    {
        // Open signs in when no user is signed in.
        var list = Open<frmUsersIndex>();
        // The signed-in user's folder before the new user is saved.
        var own = AppHelper.CurrentUser.FilesPath;
        // The same readiness test as the employee test: a number, and a loaded menu tree.
        Ribbon.Add<frmUserItem>(list, "tsUsersIndex", "tsUserItem", item => Text(item, "tbNumber") != "" && Field<TreeList>(item, "treeListMenu").DataSource != null, item =>
        {
            Set(item, "tbEnglishName", "Storekeeper");
            Set(item, "tbUserName", "storekeeper");
            Set(item, "tbPassword", "store");
            // The folder typed for the new user.
            Set(item, "stbFolderPath", Path.Combine(Path.GetTempPath(), "storekeeper"));
        });
        // The list must show the saved user.
        UiSession.Until(() => Lists<UserVO>(list, "gcUsers", o => o.UserName == "storekeeper"));
        // The signed-in user's folder is unchanged.
        Assert.Equal(own, AppHelper.CurrentUser.FilesPath);
    }

    /// <summary>
    /// Copying user "a" must give a new user who signs in as an administrator, with the password
    /// typed into a masked box.
    /// </summary>
    [Fact]
    public void The_users_list_copies_a_user_who_then_signs_in_with_the_same_rights()
    {
        // The users list is opened directly.
        var list = Open<frmUsersIndex>();
        // User "a" must be listed before it can be copied.
        UiSession.Until(() => Lists<UserVO>(list, "gcUsers", o => o.UserName == "a"));
        bool masked = false;
        // The extra "btnUserCopy" argument names the toolbar button that opens frmUserCopy instead
        // of Add.
        Ribbon.Add<frmUserCopy>(list, "tsUsersIndex", "tsUserItem", item => Text(item, "tbNumber") != "", item =>
        {
            Set(item, "tbEnglishName", "Second administrator");
            Set(item, "tbLocalName", "المدير الثاني");
            Set(item, "tbUserName", "second");
            Set(item, "tbPassword", "admin2");
            // The masking is read while the copy screen is still open.
            masked = ((TextEdit)item.Controls.Find("tbPassword", true)[0]).Properties.UseSystemPasswordChar;
        }, "btnUserCopy");
        // The password typed for the copy is masked.
        Assert.True(masked);
        // Signing in with the copy's name and password.
        var copy = UserSessionManager.LogIn("second", "admin2").GetAwaiter().GetResult();
        // The copy carries the administrator type of "a".
        Assert.Equal(UserVO.UserTypes.Administrator, copy?.UserType);
    }

    /// <summary>
    /// Choosing an account for a role and saving must store it as that role's default.
    /// </summary>
    [Fact]
    public void The_default_accounts_screen_saves_the_account_chosen_for_a_role()
    {
        // A fresh account to choose.
        var cash = TestAccounts.New("Main cash").GetAwaiter().GetResult();
        // The default accounts screen is opened directly.
        var screen = Open<frmAccountDefaultIndex>();
        // The grid view that lists one row per role.
        var view = (ColumnView)((GridControl)screen.Controls.Find("gcAccountDefault", true)[0]).MainView;
        // The rows load after the screen shows.
        UiSession.Until(() => view.RowCount > 0);
        // The account search dialog hands the picked account to the focused row.
        var row = (AccountDefaultVO)view.GetRow(0);
        row.Account = cash;
        // Save is on the tsAccountDefault strip.
        UiSession.Press(screen, "tsAccountDefault", "btnSave");
        // The stored defaults must pair that row's role with the new account.
        UiSession.Until(() => new AccountDefaultFDM().GetDefaultAccounts().GetAwaiter().GetResult()
            .Any(o => o.DefaultAccountType == row.DefaultAccountType && o.Account?.Id == cash.Id));
    }

    /// <summary>
    /// After sorting, the pick must go to the row that is shown focused, not to the row at the same
    /// place in the data source.
    /// </summary>
    [Fact]
    public void The_default_accounts_screen_gives_the_picked_account_to_the_focused_row_of_a_sorted_grid()
    {
        // A fresh account for the pick.
        var cash = TestAccounts.New("Main cash").GetAwaiter().GetResult();
        // The default accounts screen is opened directly.
        var screen = Open<frmAccountDefaultIndex>();
        var grid = (GridControl)screen.Controls.Find("gcAccountDefault", true)[0];
        var view = (ColumnView)grid.MainView;
        // Sorting can change the order only when there are at least two rows.
        UiSession.Until(() => view.RowCount > 1);
        // The user sorts by the role (header clicked, twice if the first row stays), so the first row shown is not the first listed.
        var role = grid.Grid.Columns.Cast<DataGridViewColumn>().First(o => (o.Tag as DevExpress.XtraGrid.Columns.GridColumn)?.FieldName == "TypeDescription");
        // Up to two header clicks are made while shown row 0 is data row 0. For example, if the
        // first click keeps row 0 first, the second click reverses the order.
        for (var i = 0; i < 2 && view.GetDataSourceRowIndex(0) == 0; i++)
            typeof(DataGridView).GetMethod("OnColumnHeaderMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)!
                .Invoke(grid.Grid, [new DataGridViewCellMouseEventArgs(role.Index, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0))]);
        // The first row shown is no longer the first data row.
        Assert.NotEqual(0, view.GetDataSourceRowIndex(0));
        // Handle 0 is the first row as shown.
        view.FocusedRowHandle = 0;
        // Enter on this column opens the account search.
        view.FocusedColumn = view.Columns["Account.Code"];
        // The row object under the focused handle, which must receive the pick.
        var row = (AccountDefaultVO)view.GetRow(0);
        // Enter on the code cell opens the account search; it lists no accounts for this search here, so the pick is handed
        // back as the dialog hands it.
        using var picking = WhenShown<frmServerSelect>(select =>
        {
            // AppHelper.Obj stands in for the pick that the dialog hands back.
            AppHelper.Obj = cash;
            select.Close();
        });
        // RaiseKeyDown is non-public and is reached by reflection, as in the price change test.
        typeof(BaseView).GetMethod("RaiseKeyDown", BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(view, [new KeyEventArgs(Keys.Enter)]);
        // The pick went to the row object under the focused handle.
        Assert.Equal(cash.Id, row.Account?.Id);
    }

    /// <summary>
    /// A deleted voucher must appear in the recycle bin and come back when the user restores it.
    /// </summary>
    [Fact]
    public void The_recycle_bin_lists_a_deleted_voucher_and_restores_it()
    {
        // The voucher is created after signing in.
        Ribbon.SignIn();
        // A voucher property to number the voucher under.
        var property = new VoucherPropertiesFDM().GetNew().GetAwaiter().GetResult();
        property.LocalName = property.EnglishName = "Journal";
        new VoucherPropertiesFDM().Persist(property).GetAwaiter().GetResult();
        var vouchers = new VoucherFDM();
        // An entry voucher under that property.
        var voucher = vouchers.GetNew(VoucherVO.VoucherKinds.Entry, property).GetAwaiter().GetResult();
        voucher.VoucherItems.Add(new VoucherItemVO { Account = TestAccounts.New("Rent").GetAwaiter().GetResult(), InputDebit = 50 });
        // The debit of 50 and the credit of 50 balance.
        voucher.VoucherItems.Add(new VoucherItemVO { Account = TestAccounts.New("Bank").GetAwaiter().GetResult(), InputCredit = 50 });
        // The voucher is stored before it is removed.
        vouchers.Persist(voucher).GetAwaiter().GetResult();
        // This moves the voucher to the recycle bin.
        vouchers.RemoveToRecycle(voucher).GetAwaiter().GetResult();

        // The recycle bin is opened directly.
        var bin = Open<frmRecycleBin>();
        // Once loaded, the bin shows the first currency's rows: the user picks the voucher's currency and refreshes.
        UiSession.Until(() => bin.Controls.Find("gcRecycleBin", true).FirstOrDefault() is GridControl { DataSource: not null });
        ((LookUpEdit)bin.Controls.Find("cbCurrency", true)[0]).EditValue = voucher.Currency.Id;
        // Refresh reloads the bin for the chosen currency.
        UiSession.Press(bin, "tsRecycleBin", "btnRefresh");
        // The voucher is listed once the voucher's currency is shown.
        UiSession.Until(() => Lists<TransactionVO>(bin, "gcRecycleBin", o => o.Id == voucher.Id));
        // The user ticks the row's select box.
        var view = (ColumnView)((GridControl)bin.Controls.Find("gcRecycleBin", true)[0]).MainView;
        // IsSelected is set on the row object, as the select box does.
        Enumerable.Range(0, view.RowCount).Select(view.GetRow).OfType<TransactionVO>().First(o => o.Id == voucher.Id).IsSelected = true;
        // Restore acts on the selected rows.
        UiSession.Press(bin, "tsRecycleBin", "btnRestore");
        // A restored voucher leaves the bin.
        UiSession.Until(() => !Lists<TransactionVO>(bin, "gcRecycleBin", o => o.Id == voucher.Id));
        // The voucher, read again, is no longer marked deleted.
        Assert.False(vouchers.GetVoucherBy(voucher.Number, property.Id, true).GetAwaiter().GetResult().IsDeleted);
    }

    /// <summary>
    /// A menu entry added on its item screen must appear in the menu tree after a refresh.
    /// </summary>
    [Fact]
    public void The_menu_list_adds_an_entry_saved_on_its_item_screen()
    {
        // The stored menus are needed before the main window starts.
        StoredMenus();
        // The item screen opens inside the main window.
        using var recurringTasks = new Data.DAO.Commons.RecurringTaskDAO().TryAcquireLockAsync().GetAwaiter().GetResult();
        using var main = new frmDashBoard();
        // Showing the main window gives the item screen a window to open in.
        main.Show();
        // The menu list is opened directly.
        var list = Open<frmMenuIndex>();
        var tree = (TreeList)list.Controls.Find("treeListMenu", true)[0];
        // The tree must have loaded before Add.
        UiSession.Until(() => tree.DataSource is IList<MenuVO> { Count: > 0 });
        UiSession.Press(list, "tsMenuIndex", "btnAdd");
        // The item screen is found among the open forms once its number is filled in.
        UiSession.Until(() => Application.OpenForms.OfType<frmMenuItem>().FirstOrDefault() is { } opened && Text(opened, "tbNumber") != "");
        var item = Application.OpenForms.OfType<frmMenuItem>().First();
        Set(item, "tbNumber", "500");
        Set(item, "tbEnglishName", "Stock report");
        Set(item, "tbLocalName", "تقرير المخزون");
        // The form id that the refreshed tree must show.
        Set(item, "stbFormId", "frmStockReport");
        UiSession.Press(item, "tsMenuItem", "btnSave");
        // The screen closes after saving, and disposing it marks the end of the save.
        UiSession.Until(() => item.IsDisposed);
        // The tree reloads only on Refresh.
        UiSession.Press(list, "tsMenuIndex", "btnRefresh");
        // The tree shows the new entry with its number 500.
        UiSession.Until(() => ((IList<MenuVO>)tree.DataSource).Any(o => o.FormID == "frmStockReport" && o.Number == 500));
    }

    /// <summary>
    /// Rights given to a type on its screen are stored for that type.
    /// </summary>
    [Fact]
    public void The_user_type_screen_saves_the_rights_of_a_type()
    {
        // The stored menus give the type screen its tree rows.
        StoredMenus();
        // The user type screen is opened directly.
        var screen = Open<frmUserTypeAuthentication>();
        var tree = (TreeList)screen.Controls.Find("treeListMenu", true)[0];
        ((LookUpEdit)screen.Controls.Find("cbUserType", true)[0]).EditValue = UserVO.UserTypes.Employee;
        // After choosing Employee, the tree must hold rows whose menus are loaded.
        UiSession.Until(() => tree.DataSource is IList<UserMenuVO> { Count: > 0 } rows && rows[0].Menu != null);
        var row = ((IList<UserMenuVO>)tree.DataSource)[0];
        // The first row is shown and allowed to add.
        row.IsShow = row.AllowAdd = true;
        // Save is on the tsUserTypeAuthentication strip.
        UiSession.Press(screen, "tsUserTypeAuthentication", "btnSave");
        // The stored Employee rights must hold that menu with both flags set.
        UiSession.Until(() => new UserTypeMenuFDM().GetBy(UserVO.UserTypes.Employee).GetAwaiter().GetResult()?.UserMenus
            .Any(o => o.Menu?.Id == row.Menu.Id && o.IsShow && o.AllowAdd) == true);
    }

    /// <summary>
    /// Switching from Normal to Employee before saving must leave Normal's stored rights as they
    /// were.
    /// </summary>
    [Fact]
    public void Choosing_another_type_on_the_user_type_screen_and_saving_keeps_the_rights_of_the_type_shown_first()
    {
        // The stored menus give the rights their rows.
        StoredMenus();
        var normal = new UserTypeMenuFDM().GetNew().GetAwaiter().GetResult();
        // The Normal type shows the currency index entry.
        normal.UserMenus.First(o => o.Menu.FormID == "frmCurrencyIndex").IsShow = true;
        // Normal's rights are stored before the screen opens.
        new UserTypeMenuFDM().Persist(normal).GetAwaiter().GetResult();
        // The screen opens on Normal; the user chooses Employee and saves.
        var screen = Open<frmUserTypeAuthentication>();
        // The tree of rights for the shown type.
        var tree = (TreeList)screen.Controls.Find("treeListMenu", true)[0];
        // Normal's rights are loaded, since one row is shown.
        UiSession.Until(() => tree.DataSource is IList<UserMenuVO> rows && rows.Any(o => o.IsShow));
        // The tree's data before the switch, kept to detect the reload.
        var shown = tree.DataSource;
        ((LookUpEdit)screen.Controls.Find("cbUserType", true)[0]).EditValue = UserVO.UserTypes.Employee;
        // The switch gives the tree new data, told apart by reference.
        UiSession.Until(() => tree.DataSource != shown);
        UiSession.Press(screen, "tsUserTypeAuthentication", "btnSave");
        // The alert marks the end of the save.
        UiSession.Until(() => Application.OpenForms.OfType<AlertForm>().Any());
        // The session is dropped so that the check below reads from the database.
        Data.DAO.RepositoryBase.SessionDisconnectAsync().GetAwaiter().GetResult();
        // Normal still shows the currency entry after the save.
        Assert.Contains(new UserTypeMenuFDM().GetBy(UserVO.UserTypes.Normal).GetAwaiter().GetResult()?.UserMenus ?? [], o => o.IsShow && o.Menu.FormID == "frmCurrencyIndex");
    }

    /// <summary>
    /// The wizard must create a database, a company, its financial year and a main currency, and
    /// record the connection.
    /// </summary>
    [Fact]
    public void The_new_company_wizard_makes_a_company_and_its_financial_year_on_mariadb()
    {
        // The wizard runs after signing in.
        Ribbon.SignIn();
        // The current connection, which is reconnected in the finally block.
        var own = Connection.CurrentConnection;
        // The config's connections, which are restored in the finally block.
        var connections = Config.GetConnections();
        // The first 8 of the 32 hex digits of a new Guid, so each run names a new database.
        var name = "erp_t_company_" + Guid.NewGuid().ToString("N").Substring(0, 8);
        // The wizard's messages are recorded; each must name the new database.
        var said = Answer();
        try
        {
            // The new company wizard is opened directly.
            var wizard = Open<frmNewCompany>();
            // The database page is ready once its list of company files (an empty company first) has loaded.
            UiSession.Until(() => wizard.Controls.Find("gcBackupFiles", true)[0] is GridControl { DataSource: not null });
            // This moves to the server page.
            Next(wizard);
            ((LookUpEdit)wizard.Controls.Find("cbDBType", true)[0]).EditValue = 4;
            // The server, user and password of the new database.
            Set(wizard, "cbServer", "127.0.0.1");
            Set(wizard, "tbUser", "erp");
            Set(wizard, "tbPassword", "erp");
            // The new database's name.
            Set(wizard, "tbDataBase", name);
            // The empty company: the database is made (its schema too, which takes a while) and the company page loads what it holds.
            Next(wizard);
            // Made holds once a message names the new database and the company record has its
            // Contact loaded.
            Func<bool> made = () => said.Any(o => o.Contains(name)) && Field<BranchVO>(wizard, "_company").Contact != null;
            // Wait gets up to 120 for the schema to be made before the check below.
            Ribbon.Wait(120, made);
            // The company page is loaded only after the schema is made.
            UiSession.Until(made);
            Set(wizard, "tbEnglishName", "Gulf Trading");
            Set(wizard, "tbLocalName", "الخليج للتجارة");
            // This moves to the financial year page.
            Next(wizard);
            ((DateEdit)wizard.Controls.Find("dtStart", true)[0]).DateTime = new DateTime(DateTime.Today.Year, 1, 1);
            ((DateEdit)wizard.Controls.Find("dtEnd", true)[0]).DateTime = new DateTime(DateTime.Today.Year, 12, 31);
            // This moves to the currency page.
            Next(wizard);
            Set(wizard, "tbLocalCurrencyEnglishName", "Riyal");
            Set(wizard, "tbLocalNameCurrency", "ريال");
            // The main currency's price.
            Set(wizard, "tbMainPrice", "3.75");
            // This moves to the user page.
            Next(wizard);
            // The wizard proposes the administrator "admin".
            UiSession.Until(() => Field<UserVO>(wizard, "_user").UserName == "admin");
            // This moves to the last page.
            Next(wizard);
            // Finish saves the administrator, the company, its financial year and the currencies, the main currency last.
            Next(wizard);
            // The main currency has an Id once it has been saved.
            UiSession.Until(() => Field<CurrencyVO>(wizard, "MainCurrency").Id != Guid.Empty);
            // The company name as typed.
            Assert.Equal("Gulf Trading", new BranchDAO().GetCompany().GetAwaiter().GetResult()?.EnglishName);
            // The current financial year starts on the first of January this year.
            Assert.Contains(new FinancialYearDAO().GetAll(FinancialYearVO.Kinds.Accounts).GetAwaiter().GetResult(),
                o => o.IsCurrent && o.FinancialYearStart == new DateTime(DateTime.Today.Year, 1, 1));
            // The new database's connection is in the config.
            Assert.Contains(Config.GetConnections(), o => o.DataBaseName == name && o.DataBaseKind == Connection.DataBaseKinds.MySql);
            // Every message names the new database.
            Assert.DoesNotContain(said, o => !o.Contains(name));
        }
        finally
        {
            // The connections are restored from before the test.
            Config.Save(new Config { Connections = connections });
            // The test reconnects to the database it started on.
            new Connection().SessionConnect(own);
        }
    }

    /// <summary>Signs in (the administrator, unless a user is signed in) and shows the screen as frmRunForm shows it for its ribbon item.</summary>
    private static T Open<T>() where T : Form, new()
    {
        // This signs in only when no user is signed in.
        if (AppBaseEntity.Instance.UserCurrentStatic == null)
            Ribbon.SignIn();
        // UseFormsContext is set before the form is created.
        UiSession.UseFormsContext();
        // The form is created with its parameterless constructor.
        var form = new T();
        // Show is not modal, so the call returns at once and the form is left open for the caller.
        form.Show();
        return form;
    }

    /// <summary>The signed-in user saves two currencies, the first again at another price, and deletes the second (as the currency screens save).</summary>
    private static void SavedAndDeleted()
    {
        // One CurrencyFDM for all saves and the delete.
        var currencies = new CurrencyFDM();
        CurrencyVO Saved(string name)
        {
            // GetNew gives the currency its defaults.
            var currency = currencies.GetNew().GetAwaiter().GetResult();
            currency.LocalName = currency.EnglishName = name;
            (currency.Price, currency.Type) = (4, CurrencyVO.Types.Foreign);
            // The first save of the currency.
            currencies.Persist(currency).GetAwaiter().GetResult();
            return currency;
        }
        // Euro is saved first at price 4.
        var euro = Saved("Euro");
        euro.Price = 4.5m;
        // Saving again at 4.5 makes the edit "Price: 4 → 4.5".
        currencies.Persist(euro).GetAwaiter().GetResult();
        // Pound is saved and then deleted, which gives the Delete entry.
        currencies.Delete(Saved("Pound")).GetAwaiter().GetResult();
    }

    /// <summary>An item of a new group sold at the price (FDM layer), with the unit and class the item screen gives it.</summary>
    private static ItemVO PricedItem(string name, decimal price)
    {
        // One FDM for the unit and the class.
        var attributes = new ItemAttributeFDM();
        // One attribute of each kind, named after the item, for example "Tea Unit".
        foreach (var kind in new[] { ItemAttributeVO.Kinds.Unit, ItemAttributeVO.Kinds.Class })
        {
            var attribute = attributes.GetNewItemAttribute(kind).GetAwaiter().GetResult();
            attribute.LocalName = attribute.EnglishName = name + " " + kind;
            // Each attribute is saved on its own.
            attributes.Persist(attribute).GetAwaiter().GetResult();
        }
        // A new item group for the item.
        var group = new StoreFDM().GetNewStore(StoreVO.Kinds.ItemGroup).GetAwaiter().GetResult();
        group.LocalName = group.EnglishName = name + " group";
        // The group is saved before the item, which is created inside it.
        new StoreFDM().Persist(group).GetAwaiter().GetResult();
        var items = new ItemFDM();
        // The item is created in the new group.
        var item = items.GetNewItem(group.Id).GetAwaiter().GetResult();
        item.LocalName = item.EnglishName = name;
        // The price that the price change tests read as the old price.
        item.SalePrice = price;
        // The save gives the item the Code that the price change lines look up.
        items.Persist(item).GetAwaiter().GetResult();
        // The saved item, with its Id and Code.
        return item;
    }

    /// <summary>Signs in; the menu entries are stored as the main window stores them on its first start.</summary>
    private static void StoredMenus()
    {
        // The menus are read for the signed-in user, so sign-in comes first.
        Ribbon.SignIn();
        var menus = new UserMenuFDM();
        // The menu is stored only when the user's menu is empty, so repeated calls add no
        // duplicates.
        if (menus.GetMenu(AppBaseEntity.Instance.UserCurrentStatic).GetAwaiter().GetResult().Count == 0)
            menus.Persist(new RibbonMenu().createMenu()).GetAwaiter().GetResult();
    }

    /// <summary>Opens the settings page of the side menu entry: the page the entry adds to the main area.</summary>
    private static Control Page(Form settings, string entry)
    {
        // This flattens the side menu depth-first, with each element before its children, so any
        // entry at any depth is found.
        IEnumerable<AccordionControlElement> All(IEnumerable<AccordionControlElement> elements) => elements.SelectMany(o => All(o.Elements).Prepend(o));
        // The side menu of the settings window.
        var menu = (AccordionControl)settings.Controls.Find("accordionControl1", true)[0];
        // The main area where pages show.
        var area = settings.Controls.Find("mainContainer", true)[0];
        // Clearing the area first leaves the clicked entry's page as its only control, which is
        // read below.
        area.Controls.Clear();
        // First throws if no element has that name.
        All(menu.Elements).First(o => o.Name == entry).PerformClick();
        // The page that the entry added.
        return area.Controls[0];
    }

    /// <summary>
    /// Types the values into the page's boxes (box, value, box, value, ...), saves the page, and opens the page again:
    /// the first box shows its stored value.
    /// </summary>
    private void SavesAndShowsAgain(Form settings, string entry, string box, string value, params string[] more)
    {
        // This opens the page for the entry.
        var page = Page(settings, entry);
        // Wait is given a condition that never holds, before typing.
        Ribbon.Wait(0.5, () => false);
        // The first box and value pair, which is checked again after reopening.
        Set(page, box, value);
        // The remaining pairs come two at a time; for example, six values make three boxes. A
        // trailing box with no value throws.
        for (int i = 0; i < more.Length; i += 2)
            Set(page, more[i], more[i + 1]);
        // The message count before the save; only a message that comes after the save counts.
        var saved = _said.Count;
        // The invoice page names its save button button1.
        ((Button)page.Controls.Find("btnSave", true).Concat(page.Controls.Find("button1", true)).First()).PerformClick();
        // Each page tells of its save in a message box or an alert.
        UiSession.Until(() => _said.Count > saved);
        // The reopened page loads its values again.
        page = Page(settings, entry);
        // The first box shows the stored value.
        UiSession.Until(() => Text(page, box) == value);
    }

    /// <summary>Closes each message box and alert the screens show, keeping their texts ("caption: text").</summary>
    private List<string> Answer()
    {
        // The same list object as _said, so the caller and SavesAndShowsAgain see the same
        // entries.
        var said = _said;
        // A Windows Forms timer raises its ticks on the UI thread, so the ticks can touch forms.
        // They run only while messages are being processed, for example inside a modal window.
        var timer = _answering = new Timer { Interval = 50 };
        timer.Tick += (_, _) =>
        {
            // The snapshot is needed because closing a form changes Application.OpenForms.
            foreach (var form in Application.OpenForms.Cast<Form>().Where(o => o.Modal || o is AlertForm).ToList())
            {
                // Mono's message box keeps its text in a field of its own.
                said.Add(form is AlertForm alert ? alert.Info.Caption + ": " + alert.Info.Text
                    : form.Text + ": " + form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(form));
                // Closing ends the modal loop, so the call that showed the window returns.
                form.Close();
            }
        };
        // The timer runs until Dispose stops it.
        timer.Start();
        // The caller reads from this list.
        return said;
    }

    /// <summary>A SQL Server the program keeps a connection to (none can be had here).</summary>
    private static Connection SqlServer() => new() { DBType = 1, Server = "127.0.0.1", DataBaseName = "erp", User = "sa", Password = "sa",
        DataBaseKind = Connection.DataBaseKinds.MsSql, ConnectionString = "Data Source=127.0.0.1;Initial Catalog=erp;User ID=sa;Password=sa;Connect Timeout=3" };

    /// <summary>Presses the wizard's Next button (Finish on its last page).</summary>
    private static void Next(Control wizard)
    {
        // This waits for an enabled Next or Finish button, since the pages enable them when ready.
        UiSession.Until(() => All(wizard).OfType<Button>().Any(o => o.Text is "Next >" or "Finish" && o.Enabled));
        // This presses the first Next or Finish button found.
        All(wizard).OfType<Button>().First(o => o.Text is "Next >" or "Finish").PerformClick();
    }

    /// <summary>
    /// Depth-first, with each control before its children.
    /// </summary>
    private static IEnumerable<Control> All(Control parent) => parent.Controls.Cast<Control>().SelectMany(o => All(o).Prepend(o));

    /// <summary>Works the dialog once, when it is shown and ready (a modal dialog holds the click that opened it until it closes).</summary>
    private static Timer WhenShown<TDialog>(Action<TDialog> work, Func<TDialog, bool>? ready = null) where TDialog : Form
    {
        // The timer checks for the dialog every 100 milliseconds.
        var timer = new Timer { Interval = 100 };
        timer.Tick += (_, _) =>
        {
            // No visible, ready dialog yet means waiting for the next tick.
            if (Application.OpenForms.OfType<TDialog>().FirstOrDefault(o => o.Visible && (ready?.Invoke(o) ?? true)) is not { } dialog)
                return;
            // The timer is stopped before the work, so the dialog is worked once even if the work
            // itself processes messages.
            timer.Stop();
            // The work acts on the dialog while it is shown.
            work(dialog);
        };
        // The caller's using statement disposes the timer.
        timer.Start();
        // The timer is returned to the caller to dispose.
        return timer;
    }

    /// <summary>What the screen holds in its field (what it loaded or saved).</summary>
    private static T Field<T>(object screen, string name) => (T)screen.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen);

    private static bool Lists<TRow>(Form form, string grid, Func<TRow, bool> match)
    {
        // The grid is found by name anywhere under the form.
        var view = (ColumnView)((GridControl)form.Controls.Find(grid, true)[0]).MainView;
        // This checks each row handle up to RowCount; rows that are not TRow are skipped, and an
        // empty grid gives false.
        return Enumerable.Range(0, view.RowCount).Any(h => view.GetRow(h) is TRow row && match(row));
    }

    /// <summary>
    /// The first control with that name anywhere below the parent; Find returns an empty array when
    /// none matches, so indexing throws.
    /// </summary>
    private static string Text(Control parent, string name) => parent.Controls.Find(name, true)[0].Text;

    private static void Set(Control parent, string name, string text)
    {
        // NumericUpDown takes a parsed number, for example "31" becomes 31.
        if (parent.Controls.Find(name, true)[0] is NumericUpDown number)
            number.Value = decimal.Parse(text);
        else if (parent.Controls.Find(name, true)[0] is DateEdit date)
            date.EditValue = text;
        else
            parent.Controls.Find(name, true)[0].Text = text;
    }
}
