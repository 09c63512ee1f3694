using System.IO;
using System.Reflection;
using System.Windows.Forms;
using AppMain;
using AppServer.BaseForm;
using AppServer.Commons;
using AppServer.DashBoard;
using AppServer.License;
using Data;
using Data.DAO.Commons;
using Data.Validation;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace ERP.Tests;

[Collection("database")]
public class MainProgramTests : IClassFixture<DatabaseFixture>, IDisposable
{
    // The signed-in user is the session layer's own: the next test's database does not hold it.
    public void Dispose() => AppBaseEntity.Instance.UserCurrentStatic = null;

    [Fact]
    public void This_machine_is_unlicensed_and_behind_the_check_the_main_window_builds_its_ribbon_whose_items_open_their_screens()
    {
        Assert.Equal(LicenseStatuses.NotRequestedYet, new LicenseHelper().licensedCheck().GetAwaiter().GetResult());

        UiSession.SignInAdministrator();
        UiSession.UseFormsContext();
        using var main = new frmDashBoard();
        main.Show();
        var ribbon = (RibbonControl)main.Controls.Find("ribbonControl", true)[0];
        UiSession.Until(() => ribbon.Pages.Count > 0 && ribbon.Items.OfType<BarButtonItem>().Any(o => o.Name == "frmBranchIndex"));

        ribbon.Items.OfType<BarButtonItem>().First(o => o.Name == "frmBranchIndex").PerformClick();
        UiSession.Until(() => main.MdiChildren.OfType<frmBranchIndex>().Any());
    }

    /// <summary>The first start's connection dialog: Access picked shows its database box, and Save builds the Jet string on the name typed there.</summary>
    [Fact]
    public void The_connection_dialog_saves_an_access_connection_on_the_database_typed()
    {
        UiSession.UseFormsContext();
        // No test open: Mono has no OleDb.
        frmConnection._create = true;
        try
        {
            using var dialog = new frmConnection();
            dialog.Show();
            ((DevExpress.XtraEditors.LookUpEdit)dialog.Controls.Find("cbDBType", true)[0]).EditValue = 7;
            Assert.True(dialog.Controls.Find("panelMySql", true)[0].Visible);
            dialog.Controls.Find("MyDB", true)[0].Text = "app.mdb";
            UiSession.Press(dialog, "tsCreateDataBase", "btnSave");
            Assert.Contains(Path.Combine(Application.StartupPath, "app.mdb"), dialog.Connection.ConnectionString);
        }
        finally
        {
            frmConnection._create = false;
        }
    }

    /// <summary>The connection dialog's test of SQLite opens the file typed in its database box, and reports it reached.</summary>
    [Fact]
    public void The_connection_dialog_tests_a_sqlite_connection_on_the_file_typed()
    {
        var file = Path.Combine(Path.GetTempPath(), "connection_probe.db");
        File.WriteAllBytes(file, []);
        Assert.StartsWith("Data base Hase been saved.", ConnectionTested(3, ("MyDB", file)));
    }

    /// <summary>The connection dialog's test of Firebird asks the server in Firebird's protocol: a MySQL server given there is not reported as reached.</summary>
    [Fact]
    public void The_connection_dialog_tests_a_firebird_connection_with_the_firebird_client() =>
        Assert.StartsWith("Please, check your connection parameters.",
            ConnectionTested(5, ("MyServer", "127.0.0.1"), ("MyDB", "erp"), ("MyUser", "erp"), ("MyPassword", "erp")));

    /// <summary>The one message the connection dialog shows when Save tests the kind given with the boxes so filled.</summary>
    private static string ConnectionTested(int kind, params (string Box, string Text)[] boxes)
    {
        UiSession.UseFormsContext();
        var said = new List<string>();
        using var answering = new Timer { Interval = 100 };
        answering.Tick += (_, _) =>
        {
            foreach (var box in Application.OpenForms.Cast<Form>().Where(o => o.Modal).ToList())
            {
                said.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(box));
                box.Close();
            }
        };
        answering.Start();
        using var dialog = new frmConnection();
        dialog.Show();
        ((DevExpress.XtraEditors.LookUpEdit)dialog.Controls.Find("cbDBType", true)[0]).EditValue = kind;
        foreach (var (box, text) in boxes)
            dialog.Controls.Find(box, true)[0].Text = text;
        UiSession.Press(dialog, "tsCreateDataBase", "btnSave");
        return Assert.Single(said);
    }

    /// <summary>The translation screen (Ctrl+F11) of the connection dialog, with no captions stored: each box of its panels is listed once.</summary>
    [Fact]
    public void The_translation_screen_lists_each_control_of_a_screen_once()
    {
        UiSession.SignInAdministrator();
        UiSession.UseFormsContext();
        bool rightToLeft = AppBaseEntity.RightToLeft;
        try
        {
            using var connection = new frmConnection();
            using var translat = new frmTranslat(connection);
            translat.Show();
            var grid = (DevExpress.XtraGrid.GridControl)translat.Controls.Find("gcTranslat", true)[0];
            UiSession.Until(() => grid.DataSource is IList<Data.VO.TranslationVO> { Count: > 0 });
            var rows = (IList<Data.VO.TranslationVO>)grid.DataSource;
            Assert.Single(rows, o => o.ControlID == "MyServer");
            Assert.Equal(rows.Count, rows.Select(o => o.ControlID).Distinct().Count());
        }
        finally
        {
            AppBaseEntity.RightToLeft = rightToLeft;
        }
    }

    [Fact]
    public void After_disconnect_the_sign_in_meets_the_licence_check_whose_refusal_closes_the_main_window()
    {
        UiSession.SignInAdministrator();
        UiSession.UseFormsContext();
        var company = Connection.CurrentConnection;
        var said = new List<string>();
        // The user signs in as "a" again; the licence request window and the refusal are closed.
        using var answering = new Timer { Interval = 100 };
        answering.Tick += (_, _) =>
        {
            foreach (var dialog in Application.OpenForms.Cast<Form>().Where(o => o.Modal).ToList())
            {
                if (dialog.Controls["tbUserName"] is { } user)
                {
                    (user.Text, dialog.Controls["tbPassword"].Text) = ("a", "a");
                    ((Button)dialog.Controls["btnOk"]).PerformClick();
                    continue;
                }
                said.Add(dialog.GetType().Name + ": " + dialog.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(dialog));
                dialog.Close();
            }
        };
        // The company tiles read their images beside the test host, which has none: the tile's click is handed on as the tile hands it on.
        var errors = new List<Exception>();
        ThreadExceptionEventHandler thrown = (_, e) => errors.Add(e.Exception);
        Application.ThreadException += thrown;
        try
        {
            using var recurringTasks = new RecurringTaskDAO().TryAcquireLockAsync().GetAwaiter().GetResult();
            using var main = new frmDashBoard();
            Ribbon.Click(main, "OnDisconnected", answering);
            UiSession.Until(() => main.Controls.OfType<ucDashBoardCompany>().Any());
            main.Controls.OfType<ucDashBoardCompany>().First().TileItem_ItemClick(null, new TileItemEventArgs(new TileItem { Tag = company }));
            UiSession.Until(() => main.IsDisposed);
            Assert.Contains(said, o => o.Contains("no licence"));
            Assert.All(errors, o => Assert.IsType<FileNotFoundException>(o));
        }
        finally
        {
            Application.ThreadException -= thrown;
        }
    }
}
