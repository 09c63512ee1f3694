using System.Windows.Forms;
using AppServer.Commons;
using Data;
using Data.VO.Commons;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using FDM.Commons;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace ERP.Tests;

[Collection("database")]
public class BranchScreenTests : IClassFixture<DatabaseFixture>, IDisposable
{
    // The signed-in user is the session layer's own: the next test's database does not hold it.
    public void Dispose() => AppBaseEntity.Instance.UserCurrentStatic = null;

    [Fact]
    public void The_branch_list_shows_the_stored_branches_and_adds_one_saved_on_its_item_screen()
    {
        // The company record: the signed-in user's company, which the item screen writes to on save.
        var fdm = new BranchFDM();
        var company = fdm.GetById(Guid.Empty).GetAwaiter().GetResult();
        company.LocalName = company.EnglishName = "Head office";
        company.Type = BranchVO.Types.Company;
        fdm.Persist(company).GetAwaiter().GetResult();
        UiSession.SignInAdministrator();
        UiSession.UseFormsContext();

        using var index = new frmBranchIndex();
        index.Show();
        var view = (ColumnView)((GridControl)index.Controls.Find("gcBranch", true)[0]).MainView;
        bool Lists(string name) => Enumerable.Range(0, view.RowCount).Any(h => ((BranchVO)view.GetRow(h)).EnglishName == name);
        UiSession.Until(() => Lists("Head office"));

        // The Add button opens the item screen as a dialog: the user fills it, saves, closes it.
        var started = DateTime.Now;
        bool saved = false;
        using var timer = new Timer { Interval = 100 };
        timer.Tick += (_, _) =>
        {
            var item = Application.OpenForms.OfType<frmBranchItem>().FirstOrDefault();
            if (item == null)
                return;
            var name = item.Controls.Find("tbEnglishName", true)[0];
            if (!saved && item.Controls.Find("tbNumber", true)[0].Text != "")
            {
                name.Text = "South branch";
                item.Controls.Find("tbLocalName", true)[0].Text = "الفرع الجنوبي";
                saved = true;
                UiSession.Press(item, "tsBranchItem", "btnSave");
            }
            // A saved new branch gives way to a blank one.
            else if (saved && name.Text == "" || DateTime.Now - started > TimeSpan.FromSeconds(30))
            {
                timer.Stop();
                UiSession.Press(item, "tsBranchItem", "btnExit");
            }
        };
        timer.Start();
        UiSession.Press(index, "tsBranch", "btnAdd");

        UiSession.Until(() => Lists("South branch"));
        // The status strip's item shows the count of the refreshed list.
        Assert.Equal("Item Total = " + view.RowCount, ((StatusStrip)index.Controls.Find("ssCurrencyIndex", true)[0]).Items.Cast<ToolStripItem>().SingleOrDefault()?.Text);
    }

    /// <summary>A stored branch with no contact opens on its item screen with its tax number, and Save keeps that number.</summary>
    [Fact]
    public void A_branch_without_a_contact_keeps_its_tax_number_when_saved_on_its_item_screen()
    {
        var fdm = new BranchFDM();
        var branch = fdm.GetById(Guid.Empty).GetAwaiter().GetResult();
        branch.LocalName = branch.EnglishName = "North branch";
        branch.TaxNumber = "310122393500003";
        branch.Contact = null;
        fdm.Persist(branch).GetAwaiter().GetResult();
        UiSession.SignInAdministrator();
        UiSession.UseFormsContext();
        // Save writes to the signed-in user's company (held in memory), which this test's database may not have stored.
        AppServer.AppCode.AppHelper.CurrentUser.Company ??= new BranchVO();

        // The list's Edit hands the branch to the item screen through AppHelper.Id.
        AppServer.AppCode.AppHelper.Id = branch.Id;
        using var item = new frmBranchItem();
        item.Show();
        UiSession.Until(() => item.Controls.Find("tbCode", true)[0].Text != "");
        UiSession.Press(item, "tsBranchItem", "btnSave");
        // A saved existing branch closes its screen.
        UiSession.Until(() => item.IsDisposed);

        Assert.Equal("310122393500003", fdm.GetById(branch.Id).GetAwaiter().GetResult().TaxNumber);
    }
}
