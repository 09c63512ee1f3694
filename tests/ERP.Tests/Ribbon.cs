using System.Windows.Forms;
using AppMain;
using Data.CommonMethods;
using Data.DAO.Accounts;
using Data.DAO.Commons;
using Data.VO.Accounts;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraBars.Ribbon;
using FDM.Accounts;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace ERP.Tests;

/// <summary>A job started as the user starts it: its item on the main window's ribbon.</summary>
public static class Ribbon
{
    /// <summary>
    /// Signs in, clicks the ribbon item <paramref name="formId"/> and waits for a form named <paramref name="screen"/>;
    /// <paramref name="use"/> then works the screen, with its item screens named in <see cref="Dialogs"/> and the "Done"
    /// alerts of its saves. An error alert (AppHelper.ShowException), any other dialog or a thread exception fails the
    /// test; dialogs are closed so that the click returns.
    /// </summary>
    public static void Opens(string formId, string screen, Action? seed = null, Action<Form>? use = null)
    {
        SignIn();
        seed?.Invoke();
        UiSession.UseFormsContext();
        // The record id and record the screens hand each other, as a fresh start has them (an earlier test's screen may
        // have set them; disposed screens do not clear them as closed ones do).
        (AppServer.AppCode.AppHelper.Id, AppServer.BaseForm.AppFormBase.currentObj) = (Guid.Empty, null);
        Dialogs.Clear();
        string? error = null;
        ThreadExceptionEventHandler thrown = (_, e) => error ??= e.Exception.ToString();
        Application.ThreadException += thrown;
        var before = Application.OpenForms.Cast<Form>().ToList();
        Form? opened = null;
        using var timer = new Timer { Interval = 100 };
        timer.Tick += (_, _) =>
        {
            var forms = Application.OpenForms.Cast<Form>().Where(o => !before.Contains(o)).ToList();
            if (forms.OfType<AlertForm>().FirstOrDefault(o => o.Info.Caption != HelperName.Done) is { } alert)
                error ??= alert.Info.Caption + ": " + alert.Info.Text;
            opened ??= forms.FirstOrDefault(o => o.GetType().Name == screen);
            foreach (var form in forms.Where(o => o.Modal && !Dialogs.Contains(o.GetType().Name)))
            {
                if (form.GetType().Name != screen)
                    error ??= form.GetType().Name + ": " + string.Join(" ", form.Controls.Cast<Control>().Select(o => o.Text));
                else if (use != null)
                    continue;
                form.Close();
            }
        };
        // The main window's recurring tasks would share the screens' database session from a worker thread: held here, they skip.
        using var recurringTasks = new RecurringTaskDAO().TryAcquireLockAsync().GetAwaiter().GetResult();
        using var main = new frmDashBoard();
        try
        {
            Ribbon.Click(main, formId, timer);
            UiSession.Until(() => opened != null || error != null);
            // The screen loads its data once shown: give a late error the time to appear.
            Wait(use == null ? 2 : 1, () => error != null);
            Assert.True(error == null, error);
            if (use == null)
                return;
            use(opened!);
            Wait(0.5, () => error != null);
            Assert.True(error == null, error);
        }
        finally
        {
            timer.Stop();
            Application.ThreadException -= thrown;
            // The screens first, the main window last (Mono waits for ever on closing an MDI child under Xvfb).
            foreach (var form in Application.OpenForms.Cast<Form>().Where(o => !before.Contains(o)).Reverse().ToList())
                form.Dispose();
        }
    }

    /// <summary>Shows the main window and, once its ribbon has the item <paramref name="formId"/>, starts <paramref name="watch"/> and clicks the item.</summary>
    public static void Click(Form main, string formId, Timer watch)
    {
        main.Show();
        var ribbon = (RibbonControl)main.Controls.Find("ribbonControl", true)[0];
        UiSession.Until(() => ribbon.Pages.Count > 0 && ribbon.Items.OfType<BarButtonItem>().Any(o => o.Name == formId));
        watch.Start();
        ribbon.Items.OfType<BarButtonItem>().First(o => o.Name == formId).PerformClick();
    }

    /// <summary>The modal item screens the job opens and the test works: any other modal form is a fault.</summary>
    public static readonly HashSet<string> Dialogs = [];

    /// <summary>Signs in the administrator, with the local currency the screens read.</summary>
    public static void SignIn()
    {
        UiSession.SignInAdministrator();
        if (new CurrencyDAO().GetCurrencies().GetAwaiter().GetResult().Any())
            return;
        var currencies = new CurrencyFDM();
        var local = currencies.GetNew().GetAwaiter().GetResult();
        local.LocalName = local.EnglishName = "Riyal";
        local.Price = 1;
        local.Type = CurrencyVO.Types.Local;
        currencies.Persist(local).GetAwaiter().GetResult();
    }

    /// <summary>
    /// Presses Add (or the given button) on the list: once its item dialog has loaded, fills it and presses Save; the dialog
    /// closes itself after saving, or is closed once its save has answered (an alert) or 2 s after.
    /// </summary>
    public static void Add<TItem>(Form list, string toolStrip, string itemToolStrip, Func<TItem, bool> loaded, Action<TItem> fill, string button = "btnAdd") where TItem : Form
    {
        var end = DateTime.Now.AddSeconds(20);
        TItem? saving = null;
        using var timer = new Timer { Interval = 100 };
        timer.Tick += (_, _) =>
        {
            var item = Application.OpenForms.OfType<TItem>().FirstOrDefault();
            if (item == null)
                return;
            if (saving == null && loaded(item))
            {
                saving = item;
                fill(item);
                UiSession.Press(item, itemToolStrip, "btnSave");
                end = DateTime.Now.AddSeconds(2);
            }
            else if (saving != null && Application.OpenForms.OfType<AlertForm>().Any() || DateTime.Now > end)
                item.Close();
        };
        timer.Start();
        UiSession.Press(list, toolStrip, button);
        UiSession.Until(() => Application.OpenForms.OfType<TItem>().FirstOrDefault() == null);
        Assert.NotNull(saving);
    }

    /// <summary>Runs the message loop for up to <paramref name="seconds"/>, stopping early once <paramref name="done"/> holds.</summary>
    public static void Wait(double seconds, Func<bool> done)
    {
        var end = DateTime.Now.AddSeconds(seconds);
        while (!done() && DateTime.Now < end)
        {
            Application.DoEvents();
            Thread.Sleep(20);
        }
    }
}
