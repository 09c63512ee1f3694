using System.Windows.Forms;
using AppMain;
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
    /// <paramref name="use"/> then works the screen. An error alert (AppHelper.ShowException), a message box or a
    /// thread exception fails the test; dialogs are closed so that the click returns.
    /// </summary>
    public static void Opens(string formId, string screen, Action? seed = null, Action<Form>? use = null)
    {
        SignIn();
        seed?.Invoke();
        UiSession.UseFormsContext();
        string? error = null;
        ThreadExceptionEventHandler thrown = (_, e) => error ??= e.Exception.ToString();
        Application.ThreadException += thrown;
        var before = Application.OpenForms.Cast<Form>().ToList();
        Form? opened = null;
        using var timer = new Timer { Interval = 100 };
        timer.Tick += (_, _) =>
        {
            var forms = Application.OpenForms.Cast<Form>().Where(o => !before.Contains(o)).ToList();
            if (forms.OfType<AlertForm>().FirstOrDefault() is { } alert)
                error ??= alert.Info.Caption + ": " + alert.Info.Text;
            opened ??= forms.FirstOrDefault(o => o.GetType().Name == screen);
            foreach (var form in forms.Where(o => o.Modal))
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
            main.Show();
            var ribbon = (RibbonControl)main.Controls.Find("ribbonControl", true)[0];
            UiSession.Until(() => ribbon.Pages.Count > 0 && ribbon.Items.OfType<BarButtonItem>().Any(o => o.Name == formId));
            timer.Start();
            ribbon.Items.OfType<BarButtonItem>().First(o => o.Name == formId).PerformClick();
            UiSession.Until(() => opened != null || error != null);
            // The screen loads its data once shown: give a late error the time to appear.
            Wait(2, () => error != null);
            Assert.True(error == null, error);
            if (use == null)
                return;
            use(opened!);
            Wait(1, () => error != null);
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
