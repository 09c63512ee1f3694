using System.Windows.Forms;
using AppMain.Admin;
using AppMain.Commons;
using AppMain.UserProfile;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.DashBoard;
using Data;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;

namespace AppMain;

/// <summary>
/// The main window: an MDI window under the ribbon of the signed-in user's menu (MenuHelper);
/// a form button opens its screen through frmRunForm, by its FormID.
/// </summary>
public class frmDashBoard : AppFormBase
{
    // The screens fit between the ribbon and the status bar, found by these names.
    private readonly RibbonControl ribbonControl = new() { Name = "ribbonControl" };
    private readonly StatusStrip ribbonStatusBar = new() { Name = "ribbonStatusBar" };
    private readonly ToolStripStatusLabel sessionLabel = new();

    // The user's own group; MenuHelper puts it on the settings page. The disconnect button is
    // named as its FormID, so frmRunForm runs OnDisconnected for it.
    private readonly RibbonPageGroup userGroup = new() { Name = "ribbonPageGroup1" };
    private readonly BarButtonItem barbtnDisconnect = new() { Name = "OnDisconnected" };
    // The user's last activities (the pop-up of the start, kept open), the about page and the databases of config.xml.
    private readonly BarButtonItem barbtnLastActivities = new() { Name = "barbtnLastActivities" };
    private readonly BarButtonItem barbtnAbout = new() { Name = "barbtnAbout" };
    private readonly BarButtonItem barbtnDataBases = new() { Name = "barbtnDataBases" };

    public frmDashBoard()
    {
        Name = "frmDashBoard";
        Text = "ERP";
        IsMdiContainer = true;
        WindowState = FormWindowState.Maximized;
        barbtnDisconnect.ItemClick += menuItem_ItemClick;
        barbtnLastActivities.ItemClick += (_, _) => new frmLastActivities().Show(false);
        barbtnAbout.ItemClick += (_, _) => showPage(new ucAbout(), barbtnAbout.Caption);
        barbtnDataBases.ItemClick += (_, _) => showPage(new ucDataBaseMaintenance(), barbtnDataBases.Caption);
        foreach (var item in new[] { barbtnDisconnect, barbtnLastActivities, barbtnAbout, barbtnDataBases })
        {
            ribbonControl.Items.Add(item);
            userGroup.ItemLinks.Add(item);
        }
        ribbonStatusBar.Items.Add(sessionLabel);
        Controls.Add(ribbonControl);
        Controls.Add(ribbonStatusBar);
        Load += async (_, _) => await startSessionAsync();
    }

    /// <summary>
    /// Closes the screens and the database and offers the companies again; the window goes on
    /// with the user signed in there behind the licence check, as at the start, or closes when
    /// the sign-in is given up or the licence refused.
    /// </summary>
    public async Task OnDisconnected()
    {
        foreach (Form child in MdiChildren)
            child.Close();
        ribbonControl.Pages.Clear();
        await Connection.SessionDiscounect(true);
        AppBaseEntity.Instance.UserCurrentStatic = null;

        var companies = new ucDashBoardCompany(ClientSize.Width, ribbonStatusBar.Top - ribbonControl.Bottom, true) { Top = ribbonControl.Bottom };
        companies.ItemClick += async (_, e) =>
        {
            try
            {
                if (await Program.SignInAsync((Connection)e.Item.Tag, this) && await Program.LicensedAsync())
                    await startSessionAsync();
                else
                    Close();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
                await OnDisconnected();
            }
        };
        Controls.Add(companies);
        companies.BringToFront();
    }

    private async Task startSessionAsync()
    {
        await loadMenuAsync();
        try
        {
            await new BackgroundTasks().RunRecurringTasks();
        }
        catch (Exception ex)
        {
            AppHelper.ShowException(this, ex);
        }
    }

    private async Task loadMenuAsync()
    {
        try
        {
            sessionLabel.Text = $"{Connection.CurrentConnection?.DataBaseName} - {AppHelper.CurrentUser?.Name}";
            userGroup.Text = AppHelper.RightToLeft ? "المستخدم" : "User";
            barbtnDisconnect.Caption = AppHelper.RightToLeft ? "قطع الاتصال" : "Disconnect";
            barbtnLastActivities.Caption = AppHelper.RightToLeft ? "آخر النشاطات" : "Last activities";
            barbtnAbout.Caption = AppHelper.RightToLeft ? "حول البرنامج" : "About";
            barbtnDataBases.Caption = AppHelper.RightToLeft ? "قواعد البيانات" : "Databases";
            // The last menu's items go with its pages (a new sign-in or language loads it again); the user group's own stay.
            foreach (var item in ribbonControl.Items.Except(userGroup.ItemLinks.Select(o => o.Item)).ToList())
                ribbonControl.Items.Remove(item);
            await MenuHelper.LoadMenuItems(ribbonControl, userGroup);
            // The buttons of the menu open their screens; the property menus handle their own clicks.
            foreach (var link in ribbonControl.Pages.SelectMany(o => o.Groups).Where(o => o != userGroup).SelectMany(o => o.ItemLinks))
            {
                if (link.Item is BarButtonItem)
                    link.Item.ItemClick += menuItem_ItemClick;
            }
        }
        catch (Exception ex)
        {
            AppHelper.ShowException(this, ex);
        }
    }

    /// <summary>Shows the page in a window of its own, owned by this one.</summary>
    private void showPage(Control page, string text)
    {
        var form = new Form { Text = text, ClientSize = page.Size, StartPosition = FormStartPosition.CenterParent, ShowInTaskbar = false };
        page.Dock = DockStyle.Fill;
        form.Controls.Add(page);
        form.Show(this);
    }

    private async void menuItem_ItemClick(object sender, ItemClickEventArgs e)
    {
        // The language entry switches the names (AppBaseEntity) and the captions (AppHelper) between local and English.
        if (e.Item.Name == "Language")
        {
            AppBaseEntity.RightToLeft = AppHelper.RightToLeft = !AppHelper.RightToLeft;
            await loadMenuAsync();
            return;
        }
        // A property entry is named by its screen and tagged with the property it opens.
        new frmRunForm().ShowForm(e.Item.Name, this, e.Item.Tag is Guid propertyId ? propertyId : Guid.Empty);
    }
}
