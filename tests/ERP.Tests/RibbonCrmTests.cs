using System.Reflection;
using System.Windows.Forms;
using AppMain;
using Data;
using Data.CommonMethods;
using Data.DAO.Accounts;
using Data.VO.Accounts;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using FDM.Accounts;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace ERP.Tests;

/// <summary>The CRM, Fixed Asset and Construction jobs, started from the ribbon.</summary>
[Collection("database")]
public class RibbonCrmTests : IClassFixture<DatabaseFixture>, IDisposable
{
    public void Dispose() => AppBaseEntity.Instance.UserCurrentStatic = null;

    [Theory]
    [InlineData("frmTaskEventList", "frmTaskEventList")]
    [InlineData("frmTaskEventDashboard", "frmTaskEventDashboard")]
    [InlineData("frmFixedAssetIndex", "frmFixedAssetIndex")]
    [InlineData("frmAssetsDepreciationCalc", "frmAssetsDepreciationCalc")]
    [InlineData("frmAmortizationIndex", "frmAmortizationIndex")]
    [InlineData("frmAmortizationDepreciationCalc", "frmAmortizationDepreciationCalc")]
    [InlineData("frmDepreciationReport", "frmDepreciationReport")]
    [InlineData("frmProjectList", "frmProjectList")]
    public void Opens(string formId, string screen) => Ribbon.Opens(formId, screen);

    [Fact]
    public void A_task_type_added_on_its_item_screen_is_listed() => Work("frmTaskTypeList", "frmHRDictionaryList", list =>
    {
        AddOnItem(list, "tsHRDictionaryTree", "frmHRDictionary", "tsHRDictionary", item => Name(item, "Phone call"));
        UiSession.Until(() => Lists(list, "gcHRDictionary", "Phone call"));
    });

    [Fact]
    public void A_task_added_on_its_item_screen_is_listed() => Work("frmTaskList", "frmTaskList", seed: () => Customer("Gulf Trading"), use: list =>
    {
        AddOnItem(list, "tsTaskList", "frmTask", "tsCampaign", item =>
        {
            Name(item, "Follow up");
            Pick(item, "stbCustomer", "Gulf Trading");
        });
        UiSession.Until(() => Lists(list, "gcTaskList", "Follow up"));
    });

    // ---- helpers ----

    /// <summary>
    /// Signs in, clicks the ribbon item <paramref name="formId"/> of the main window and works the screen
    /// <paramref name="screen"/> it opens; an error alert or a thread exception fails the test. Unlike
    /// <see cref="Ribbon.Opens"/>, the screen's dialogs and "Done" alerts are part of the work.
    /// </summary>
    static void Work(string formId, string screen, Action<Form> use, Action? seed = null)
    {
        UiSession.SignInAdministrator();
        if (!new CurrencyDAO().GetCurrencies().GetAwaiter().GetResult().Any())
        {
            var currencies = new CurrencyFDM();
            var local = currencies.GetNew().GetAwaiter().GetResult();
            local.LocalName = local.EnglishName = "Riyal";
            local.Price = 1;
            local.Type = CurrencyVO.Types.Local;
            currencies.Persist(local).GetAwaiter().GetResult();
        }
        seed?.Invoke();
        UiSession.UseFormsContext();
        string? error = null;
        ThreadExceptionEventHandler thrown = (_, e) => error ??= e.Exception.ToString();
        Application.ThreadException += thrown;
        var before = Application.OpenForms.Cast<Form>().ToList();
        using var watch = new Timer { Interval = 100 };
        watch.Tick += (_, _) =>
        {
            if (Application.OpenForms.OfType<AlertForm>().FirstOrDefault(o => !before.Contains(o) && o.Info.Caption != HelperName.Done) is { } alert)
                error ??= alert.Info.Caption + ": " + alert.Info.Text;
        };
        using var main = new frmDashBoard();
        try
        {
            main.Show();
            var ribbon = (RibbonControl)main.Controls.Find("ribbonControl", true)[0];
            UiSession.Until(() => ribbon.Items.OfType<BarButtonItem>().Any(o => o.Name == formId));
            watch.Start();
            ribbon.Items.OfType<BarButtonItem>().First(o => o.Name == formId).PerformClick();
            Form? opened = null;
            UiSession.Until(() => (opened = Application.OpenForms.Cast<Form>().FirstOrDefault(o => o.GetType().Name == screen)) != null);
            Ribbon.Wait(1, () => error != null);
            Assert.True(error == null, error);
            try
            {
                use(opened!);
            }
            catch when (error != null)
            {
            }
            Ribbon.Wait(0.5, () => error != null);
            Assert.True(error == null, error);
        }
        finally
        {
            watch.Stop();
            Application.ThreadException -= thrown;
            foreach (var form in Application.OpenForms.Cast<Form>().Where(o => !before.Contains(o)).Reverse().ToList())
                form.Dispose();
        }
    }

    /// <summary>
    /// Presses Add on the list's toolbar; the item screen it opens as a dialog is filled once loaded, saved
    /// (its "Done" alert), and closed.
    /// </summary>
    static void AddOnItem(Form list, string listStrip, string itemScreen, string itemStrip, Action<Form> fill, string add = "btnAdd") =>
        OnDialog(itemScreen, o => o.Controls.Find("tbNumber", true)[0].Text != "", item =>
        {
            var alerts = Application.OpenForms.OfType<AlertForm>().ToList();
            fill(item);
            UiSession.Press(item, itemStrip, "btnSave");
            UiSession.Until(() => item.IsDisposed || !item.Visible || Application.OpenForms.OfType<AlertForm>().Any(o => !alerts.Contains(o)));
            Ribbon.Wait(0.3, () => false);
        }, () => UiSession.Press(list, listStrip, add));

    /// <summary>Runs <paramref name="open"/>, which shows the dialog <paramref name="screen"/>; once ready, <paramref name="work"/> works it, and it is closed.</summary>
    static void OnDialog(string screen, Func<Form, bool> ready, Action<Form> work, Action open)
    {
        using var timer = new Timer { Interval = 100 };
        timer.Tick += (_, _) =>
        {
            if (Application.OpenForms.Cast<Form>().FirstOrDefault(o => o.GetType().Name == screen && o.Visible && ready(o)) is not { } dialog)
                return;
            timer.Stop();
            work(dialog);
            if (!dialog.IsDisposed && dialog.Visible)
                dialog.Close();
        };
        timer.Start();
        open();
    }

    /// <summary>Picks the entity named <paramref name="name"/> for the button editor <paramref name="edit"/> in the select dialog its button opens.</summary>
    static void Pick(Form form, string edit, string name) => OnDialog("frmServerSelect", o => Row(o, "gcSelect", name) >= 0, select =>
    {
        Grid(select, "gcSelect").FocusedRowHandle = Row(select, "gcSelect", name);
        Invoke(select.Controls.Find("btnSelect", true)[0], "OnClick");
        UiSession.Until(() => !select.Visible);
    }, () => Invoke(form.Controls.Find(edit, true)[0], "OnSelectClick"));

    static void Invoke(Control control, string method) =>
        control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(control, [EventArgs.Empty]);

    static void Name(Form item, string name)
    {
        Type(item, "tbEnglishName", name);
        Type(item, "tbLocalName", name);
    }

    static void Type(Form form, string control, string text) => form.Controls.Find(control, true)[0].Text = text;

    static ColumnView Grid(Form form, string grid) => (ColumnView)((GridControl)form.Controls.Find(grid, true)[0]).MainView;

    /// <summary>The first row of the form's grid holding <paramref name="text"/> in a column, or -1.</summary>
    static int Row(Form form, string grid, string text)
    {
        var view = Grid(form, grid);
        return Enumerable.Range(0, view.RowCount).Where(h => view.Columns.Any(c => Convert.ToString(view.GetRowCellValue(h, c)) == text)).DefaultIfEmpty(-1).First();
    }

    static bool Lists(Form form, string grid, string text) => Row(form, grid, text) >= 0;

    static CustomerSupplierVO Customer(string name)
    {
        var customers = new CustomerSupplierFDM();
        var customer = customers.GetNewCustSupp(null, CustomerSupplierVO.Kinds.Customer).GetAwaiter().GetResult();
        customer.LocalName = customer.EnglishName = name;
        customer.Account = TestAccounts.New(name).GetAwaiter().GetResult();
        customers.Persist(customer, false).GetAwaiter().GetResult();
        return customer;
    }
}
