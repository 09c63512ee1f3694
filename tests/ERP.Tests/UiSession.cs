using System.Reflection;
using System.Windows.Forms;
using Data;
using Data.DAO;
using FDM;
using Xunit;

namespace ERP.Tests;

/// <summary>The start of a screen test: the signed-in administrator, and the screens' own message loop.</summary>
public static class UiSession
{
    /// <summary>Signs in the administrator "a" (password "a"), made first on a fresh database as the main program makes it.</summary>
    public static void SignInAdministrator()
    {
        // The last screens' fonts are finalized now, not on the finalizer thread while the next screen paints (libgdiplus is not thread-safe).
        GC.Collect();
        GC.WaitForPendingFinalizers();
        if (new UserDAO().GetUserAdmin() == null)
        {
            var admin = new UserVO { LocalName = "a", UserName = "a", Password = "a", Code = "a", Number = 1 };
            AppBaseEntity.Instance.UserCurrentStatic = admin;
            new SetupFDM().AdminPersist(admin).GetAwaiter().GetResult();
        }
        Assert.NotNull(UserSessionManager.LogIn("a", "a").GetAwaiter().GetResult());
    }

    /// <summary>The screens' awaits come back to this thread, run by <see cref="Until"/>.</summary>
    public static void UseFormsContext()
    {
        SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        // Mono posts to one control, made by the first thread that used a context; xunit may run a later test on another thread.
        var posts = typeof(WindowsFormsSynchronizationContext).GetField("invoke_control", BindingFlags.Static | BindingFlags.NonPublic);
        if (!((Control)posts.GetValue(null)).InvokeRequired)
            return;
        var control = new Control();
        control.CreateControl();
        posts.SetValue(null, control);
    }

    /// <summary>
    /// Clicks the item of the screen's toolbar: its ItemClicked, which the screens handle (Mono's PerformClick raises
    /// only the item's own Click).
    /// </summary>
    public static void Press(Form form, string toolStrip, string item)
    {
        var strip = (ToolStrip)form.Controls.Find(toolStrip, true)[0];
        typeof(ToolStrip).GetMethod("OnItemClicked", BindingFlags.Instance | BindingFlags.NonPublic)
            .Invoke(strip, [new ToolStripItemClickedEventArgs(strip.Items[item])]);
    }

    /// <summary>Runs the message loop until the condition holds, failing after 30 seconds.</summary>
    public static void Until(Func<bool> condition)
    {
        var end = DateTime.Now.AddSeconds(30);
        while (!condition() && DateTime.Now < end)
        {
            Application.DoEvents();
            Thread.Sleep(20);
        }
        Assert.True(condition());
    }
}
