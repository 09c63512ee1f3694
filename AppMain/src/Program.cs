using System.Drawing;
using System.Windows.Forms;
using AppMain.Commons;
using AppMain.UserProfile;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.DashBoard;
using AppServer.License;
using Data;
using Data.DAO;
using Data.Validation;
using FDM;

namespace AppMain;

/// <summary>
/// The start of the main program: a connection, the company (database) to open, the sign-in,
/// the licence check, then the main window.
/// </summary>
internal static class Program
{
    [STAThread]
    private static void Main()
    {
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);
        // ShowException offers the update when the database asks for a newer program.
        AppHelper.Update = async () => await new BackgroundTasks().UpdateApp();
        FormServerHelper.HandleFormOpen = new FormHelper().HandleFormOpenAction;

        // The first start keeps no connection yet: the connection dialog writes one to config.xml.
        if (Config.GetConnections().Count == 0)
            new frmConnection().ShowDialog();
        if (Config.GetConnections().Count == 0)
            return;

        bool licensed = false;
        using (var start = new Form { Text = "ERP", StartPosition = FormStartPosition.CenterScreen, ClientSize = new Size(1060, 500) })
        {
            void offerCompanies()
            {
                var companies = new ucDashBoardCompany(start.ClientSize.Width, start.ClientSize.Height);
                companies.ItemClick += async (_, e) =>
                {
                    try
                    {
                        licensed = await SignInAsync((Connection)e.Item.Tag, start) && await LicensedAsync();
                        start.Close();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(start, ex.Message, start.Text);
                        offerCompanies();
                    }
                };
                start.Controls.Add(companies);
            }
            offerCompanies();
            start.ShowDialog();
        }
        if (!licensed)
            return;
        var main = new frmDashBoard();
        // Once the main window shows, the pop-up of the user's last activities (it closes itself).
        main.Shown += (_, _) => new frmLastActivities().Show();
        Application.Run(main);
    }

    /// <summary>
    /// Opens the database of the connection and signs a user of it in; false when the sign-in
    /// is given up. A new database first gets its schema and the default administrator.
    /// </summary>
    internal static async Task<bool> SignInAsync(Connection connection, Form owner)
    {
        await Task.Run(() => new Connection().SessionConnect_Login(connection));
        if (await Task.Run(() => new UserDAO().GetUserAdmin()) == null)
        {
            await Connection.DataBaseUpdate(connection);
            var admin = new UserVO { LocalName = "a", UserName = "a", Password = "a", Code = "a", Number = 1 };
            // As the connection dialog makes it: the current user while it is saved.
            AppBaseEntity.Instance.UserCurrentStatic = admin;
            await new SetupFDM().AdminPersist(admin);
            MessageBox.Show(owner, "The administrator \"a\" (password \"a\") has been made.", owner.Text);
        }
        while (AskCredentials(owner) is { } credentials)
        {
            if (await UserSessionManager.LogIn(credentials.UserName, credentials.Password) != null)
                return true;
            MessageBox.Show(owner, AppHelper.RightToLeft ? "اسم المستخدم أو كلمة المرور غير صحيحة" : "Wrong user name or password.", owner.Text);
        }
        return false;
    }

    /// <summary>The licence check: only a licence, or an expired one in its days of grace, opens the program.</summary>
    internal static async Task<bool> LicensedAsync()
    {
        var action = await new LicenseHelper().LicenseAction();
        if (action == LicenseActions.Licensed)
            return true;
        MessageBox.Show(action switch
        {
            LicenseActions.Extension => "The licence has expired; the program runs for a few more days.",
            LicenseActions.Pending => "The licence request waits for its approval.",
            LicenseActions.Suspended => "The licence has expired.",
            _ => "The program has no licence; it opens once the licence request is approved."
        }, "ERP");
        return action == LicenseActions.Extension;
    }

    /// <summary>The user name and password typed in the sign-in dialog; null when it is cancelled.</summary>
    private static (string UserName, string Password)? AskCredentials(Form owner)
    {
        bool rtl = AppHelper.RightToLeft;
        using var dialog = new Form
        {
            Text = rtl ? "تسجيل الدخول" : "Sign in",
            FormBorderStyle = FormBorderStyle.FixedDialog,
            StartPosition = FormStartPosition.CenterParent,
            MinimizeBox = false,
            MaximizeBox = false,
            ClientSize = new Size(300, 110),
            RightToLeft = rtl ? RightToLeft.Yes : RightToLeft.No
        };
        var userName = new TextBox { Name = "tbUserName", Location = new Point(110, 12), Width = 175 };
        var password = new TextBox { Name = "tbPassword", Location = new Point(110, 42), Width = 175, UseSystemPasswordChar = true };
        var ok = new Button { Name = "btnOk", Text = rtl ? "دخول" : "OK", DialogResult = DialogResult.OK, Location = new Point(129, 75) };
        var cancel = new Button { Name = "btnCancel", Text = rtl ? "إلغاء" : "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(210, 75) };
        dialog.Controls.AddRange(
        [
            new Label { Text = rtl ? "اسم المستخدم" : "User name", Location = new Point(12, 15), AutoSize = true },
            userName,
            new Label { Text = rtl ? "كلمة المرور" : "Password", Location = new Point(12, 45), AutoSize = true },
            password,
            ok,
            cancel
        ]);
        dialog.AcceptButton = ok;
        dialog.CancelButton = cancel;
        return dialog.ShowDialog(owner) == DialogResult.OK ? (userName.Text, password.Text) : null;
    }
}
