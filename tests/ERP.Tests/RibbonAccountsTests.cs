using System.Windows.Forms;
using AppMain;
using AppMain.Admin;
using AppServer.BaseForm;
using Data;
using Data.CommonMethods;
using Data.DAO;
using Data.DAO.Accounts;
using Data.DAO.Commons;
using Data.VO.Accounts;
using Data.VO.Settings;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid;
using FDM;
using FDM.Accounts;
using FDM.UserAccess;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace ERP.Tests;

/// <summary>
/// The Accounts, Cost Center, account allocation and Accounting Reports jobs open from the ribbon; the main ones do their
/// work through their screens.
/// </summary>
[Collection("database")]
public class RibbonAccountsTests : IClassFixture<DatabaseFixture>, IDisposable
{
    /// <summary>Also clears the record the screens hand on (their closing clears it; the runner disposes them instead).</summary>
    public void Dispose() => AppBaseEntity.Instance.UserCurrentStatic = null;

    /// <summary>
    /// What a company has before its first voucher, made by the program's own code: its local currency, the company and
    /// its financial year (the new company wizard), its capital account (the account tree; the income statement names its net profit after
    /// it) and the administrator's rights on every screen of the stored menu (the user screen's save). The default voucher
    /// properties are made by the first voucher that asks for one.
    /// </summary>
    static void NewCompany() => NewCompanyAsync().GetAwaiter().GetResult();

    static async Task NewCompanyAsync()
    {
        var setup = new SetupFDM();
        if ((await setup.GetCurrencies(true, false)).Count == 0)
        {
            var currencies = new CurrencyFDM();
            var local = await currencies.GetNew();
            local.LocalName = local.EnglishName = "Riyal";
            local.Price = 1;
            local.Type = CurrencyVO.Types.Local;
            await currencies.Persist(local);
        }
        if (await new BranchDAO().GetCompany() == null)
        {
            var company = await setup.GetCompany();
            company.LocalName = company.EnglishName = "Company";
            await setup.CompanyPersist(company);
            var year = await setup.GetNewFinancialYear(FinancialYearVO.Kinds.Accounts);
            year.LocalName = year.EnglishName = "Financial Year";
            year.IsCurrent = true;
            await setup.Persist(year, null);
            var accounts = new AccountFDM();
            var capital = await accounts.GetNewAccount(null);
            capital.LocalName = capital.EnglishName = "Capital";
            capital.AccountType = AccountVO.AccountTypes.CapitalRights;
            await accounts.Persist(capital);
        }
        var admin = AppBaseEntity.Instance.UserCurrentStatic;
        if (admin.UserMenu.Count == 0)
        {
            if ((await new UserDAO().GetMenus()).Count == 0)
                await new UserMenuFDM().Persist(new RibbonMenu().createMenu());
            var users = new UserFDM();
            admin.UserMenu = await users.GetMenuUser(admin);
            foreach (var menu in admin.UserMenu)
                menu.IsShow = menu.AllowView = menu.AllowAdd = menu.AllowEdit = menu.AllowDelete = menu.AllowPrint = menu.AllowSearch = menu.AllowAll = true;
            await users.Persist(admin);
        }
        await UserSessionManager.LogIn("a", "a");
    }

    /// <summary>
    /// Chart of accounts, signed in as an administrator made as the first start makes one (with no rights of its own on the
    /// menu): New on the account tree, the account's name in the item screen, Save: the account is stored.
    /// </summary>
    [Fact]
    public void ChartOfAccounts()
    {
        AddOnItem("frmAccountIndex", "frmAccountIndex", "tsAccountIndex", "frmAccountItem", "tsAccountItem", "Cash box", seed: () =>
        {
            new SetupFDM().AdminPersist(new UserVO { LocalName = "First", UserName = "first", Password = "f", Code = "f" }).GetAwaiter().GetResult();
            UserSessionManager.LogIn("first", "f").GetAwaiter().GetResult();
        });
        Assert.NotNull(new AccountDAO().GetAccountByName("Cash box").GetAwaiter().GetResult());
    }

    /// <summary>Account item screen (a stored account): another account type and the budget box cleared, Save: refused (error shown), the stored account keeps its type.</summary>
    [Fact]
    public void AccountRefusedSaveKeepsTheAccount()
    {
        Ribbon.SignIn();
        NewCompany();
        var account = Account("Safe");
        var type = account.AccountType;
        UiSession.UseFormsContext();
        AppServer.AppCode.AppHelper.Account = account;
        using var item = new AccountsProj.Accounts.frmAccountItem();
        item.Show();
        UiSession.Until(() => item.Controls.Find("tbLocalName", true)[0].Text == "Safe");
        ((DevExpress.XtraEditors.BaseEdit)item.Controls.Find("cbAccountType", true)[0]).EditValue = type == AccountVO.AccountTypes.Expenses ? AccountVO.AccountTypes.Income : AccountVO.AccountTypes.Expenses;
        item.Controls.Find("tbBudget", true)[0].Text = "";
        UiSession.Press(item, "tsAccountItem", "btnSave");
        UiSession.Until(() => Application.OpenForms.OfType<AlertForm>().Any());
        Ribbon.Wait(1, () => false);
        Application.OpenForms.OfType<AlertForm>().ToList().ForEach(o => o.Dispose());
        AppServer.AppCode.AppHelper.Account = null;
        SessionManager.Session.Refresh(account);
        Assert.Equal(type, account.AccountType);
    }

    /// <summary>Account item screen (new): the allocation box checked (one blank row), Ctrl+Delete twice: the row goes, the second press on the empty grid does nothing.</summary>
    [Fact]
    public void AccountAllocationRowsDeletedPastTheLast()
    {
        Ribbon.SignIn();
        NewCompany();
        UiSession.UseFormsContext();
        (AppServer.AppCode.AppHelper.Account, AppServer.AppCode.AppHelper.Obj) = (null, null);
        using var item = new AccountsProj.Accounts.frmAccountItem();
        item.Show();
        UiSession.Until(() => item.Controls.Find("tbCode", true)[0].Text != "");
        ((CheckBox)item.Controls.Find("cbIsAccountAllocation", true)[0]).Checked = true;
        var grid = (GridControl)item.Controls.Find("gcAccountAllocation", true)[0];
        var rows = (IList<AccountSubVO>)grid.DataSource;
        Assert.Single(rows);
        for (var i = 0; i < 2; i++)
            typeof(DevExpress.XtraGrid.Views.Base.BaseView).GetMethod("RaiseKeyDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)!
                .Invoke(grid.MainView, [new KeyEventArgs(Keys.Control | Keys.Delete)]);
        Assert.Empty(rows);
    }

    /// <summary>Account item screen: the last top account shown, Next (no account has the next code): the screen keeps showing it, not a new account.</summary>
    [Fact]
    public void AccountNextPastTheLast()
    {
        Ribbon.SignIn();
        NewCompany();
        var account = Account("Last vault", AccountVO.NodeTypes.Main);
        Assert.Null(new AccountDAO().GetAccountByCode((account.Code + 1).ToString()).GetAwaiter().GetResult());
        UiSession.UseFormsContext();
        AppServer.AppCode.AppHelper.Account = account;
        using var item = new AccountsProj.Accounts.frmAccountItem();
        item.Show();
        UiSession.Until(() => item.Controls.Find("tbLocalName", true)[0].Text == "Last vault");
        UiSession.Press(item, "tsAccountItem", "btnNext");
        Ribbon.Wait(1.5, () => item.Controls.Find("tbLocalName", true)[0].Text != "Last vault");
        var shown = (item.Controls.Find("tbLocalName", true)[0].Text, item.Controls.Find("tbCode", true)[0].Text);
        AppServer.AppCode.AppHelper.Account = null;
        Assert.Equal(("Last vault", account.Code.ToString()), shown);
    }

    /// <summary>Banks list: New, the bank's name in the item screen, Save: the bank is stored.</summary>
    [Fact]
    public void Bank()
    {
        AddOnItem("frmBankIndex", "tsBankIndex", "frmBankItem", "tsBankItem", "National bank");
        Assert.Contains(new BankDAO().GetBanks("").GetAwaiter().GetResult(), o => o.LocalName == "National bank");
    }

    /// <summary>Post list: a saved voucher is listed unposted; selected, Post: the voucher is posted.</summary>
    [Fact]
    public void PostList()
    {
        VoucherVO voucher = null!;
        Works("frmPostIndex", "frmPostIndex", screen =>
        {
            var grid = (GridControl)screen.Controls.Find("gridControlPostIndex", true)[0];
            UiSession.Until(() => grid.DataSource is IList<TransactionVO> rows && rows.Any(o => o.Id == voucher.Id && !o.IsPost));
            ((IList<TransactionVO>)grid.DataSource).Single(o => o.Id == voucher.Id).IsSelected = true;
            var pane = (DevExpress.XtraBars.Navigation.TileNavPane)screen.Controls.Find("tileNavPane1", true)[0];
            pane.Buttons.Single(o => o.Name == "btnPost").PerformClick();
            UiSession.Until(() => VoucherOn(VoucherVO.VoucherKinds.Entry, voucher.VoucherItems[0].Account)!.IsPost);
        }, () => voucher = SavedVoucher(30));
    }

    /// <summary>Voucher list: a saved voucher is listed; focused, Delete: it leaves the list for the recycle bin.</summary>
    [Fact]
    public void VoucherList()
    {
        VoucherVO voucher = null!;
        Works("frmVoucherIndex", "frmVoucherindex", screen =>
        {
            var grid = Focus(screen, "gcVoucherIndex", voucher.Id);
            UiSession.Press(screen, "tsVoucherIndex", "btnDelete");
            UiSession.Until(() => grid.DataSource is IList<VoucherVO> rows && rows.All(o => o.Id != voucher.Id));
        }, () => voucher = SavedVoucher(25));
        SessionManager.Session.Refresh(voucher);
        Assert.True(voucher.IsDeleted);
    }

    /// <summary>Voucher list: a client picked in the Beneficiary box, Refresh: the client's voucher is listed, another is not.</summary>
    [Fact]
    public void VoucherListByBeneficiary()
    {
        CustomerSupplierVO client = null!;
        VoucherVO paid = null!, other = null!;
        Works("frmVoucherIndex", "frmVoucherindex", screen =>
        {
            var grid = (GridControl)screen.Controls.Find("gcVoucherIndex", true)[0];
            Pick(screen, "stbBeneficiary", client.Id);
            UiSession.Press(screen, "tsVoucherIndex", "btnRefresh");
            UiSession.Until(() => grid.DataSource is IList<VoucherVO> rows && rows.Any(o => o.Id == paid.Id) && rows.All(o => o.Id != other.Id));
        }, () =>
        {
            var clients = new CustomerSupplierFDM();
            client = clients.GetNewCustSupp(null, CustomerSupplierVO.Kinds.Customer).GetAwaiter().GetResult();
            client.LocalName = client.EnglishName = "Client 27";
            clients.Persist(client, false).GetAwaiter().GetResult();
            (paid, other) = (SavedVoucher(27, o => (o.Beneficiary, o.BeneficiaryName) = (client, client.Name)), SavedVoucher(28));
        });
    }

    /// <summary>Voucher property list: New, the property's name in the item screen, Save: the property is stored.</summary>
    [Fact]
    public void VoucherProperty()
    {
        AddOnItem("frmVoucherPropertyIndex", "tsVoucherPropertyIndex", "frmVoucherPropertyItem", "tsVoucherPropertyItem", "Petty cash");
        Assert.Contains(new RepositoryBase().GetAll<VoucherPropertiesVO>().GetAwaiter().GetResult(), o => o.LocalName == "Petty cash");
    }

    /// <summary>Template list: New, the template's name in the item screen, Save: the template is stored.</summary>
    [Fact]
    public void Template()
    {
        AddOnItem("frmTemplateIndex", "tsTemplate", "frmTemplateItem", "tsTemplate", "Bank transfer");
        Assert.Contains(new FDM.Commons.TemplateFDM().GetBy("").GetAwaiter().GetResult(), o => o.LocalName == "Bank transfer");
    }

    /// <summary>
    /// Note selection opened for all voucher notes: a stored receipt note and entry note are listed, an SMS note is not;
    /// opened for all notes: the SMS note is listed too.
    /// </summary>
    [Fact]
    public void TemplateNotesSelection()
    {
        Ribbon.SignIn();
        NewCompany();
        var templates = new FDM.Commons.TemplateFDM();
        Data.VO.Commons.TemplateVO Note(string name, Data.VO.Commons.TemplateVO.Kinds kind)
        {
            var template = templates.GetNew().GetAwaiter().GetResult();
            (template.LocalName, template.EnglishName, template.Kind) = (name, name, kind);
            templates.Persist(template).GetAwaiter().GetResult();
            return template;
        }
        var (receipt, entry, sms) = (Note("Receipt note", Data.VO.Commons.TemplateVO.Kinds.ReceiptVoucher),
            Note("Entry note", Data.VO.Commons.TemplateVO.Kinds.EntryVoucher), Note("SMS note", Data.VO.Commons.TemplateVO.Kinds.SMS));
        IList<Data.VO.Commons.TemplateVO> Listed(AccountsProj.Common.frmAccountingShow.Kinds kind)
        {
            AppServer.AppCode.AppHelper.Code = "";
            using var select = new AccountsProj.Common.frmAccountingShow(kind);
            select.Show();
            var grid = (GridControl)select.Controls.Find("gcSelect", true)[0];
            UiSession.Until(() => grid.DataSource is IList<Data.VO.Commons.TemplateVO> rows && rows.Any(o => o.Id == receipt.Id));
            return (IList<Data.VO.Commons.TemplateVO>)grid.DataSource;
        }
        UiSession.UseFormsContext();
        var vouchers = Listed(AccountsProj.Common.frmAccountingShow.Kinds.AllVouchersNote);
        Assert.True(vouchers.Any(o => o.Id == entry.Id) && vouchers.All(o => o.Id != sms.Id));
        Assert.Contains(Listed(AccountsProj.Common.frmAccountingShow.Kinds.AllNote), o => o.Id == sms.Id);
    }

    /// <summary>Cheques list: the cheque of a saved voucher is listed; Edit, the status dialog sets it for transfer, Save: stored.</summary>
    [Fact]
    public void Cheques()
    {
        VoucherChequeVO cheque = null!;
        Works("frmChequesIndex", "frmChequesIndex", screen =>
        {
            var grid = (GridControl)screen.Controls.Find("gcCheques", true)[0];
            UiSession.Until(() => grid.DataSource is IList<VoucherChequeVO> rows && rows.Any(o => o.Id == cheque.Id));
            OnDialog("frmStatusChange", dialog =>
            {
                ((DevExpress.XtraEditors.BaseEdit)dialog.Controls.Find("cbchequeStatus", true)[0]).EditValue = VoucherChequeVO.ChequeStatuses.ForTransfer;
                ((Button)dialog.Controls.Find("btnSave", true)[0]).PerformClick();
            }, () => UiSession.Press(screen, "tsCheques", "btnEdit"));
        }, () => PostedVoucher(40, o => o.VoucherCheques.Add(cheque = new VoucherChequeVO { ChequeNumber = 555, ChequeDate = DateTime.Today, LocalAmount = 40 })));
        SessionManager.Session.Refresh(cheque);
        Assert.Equal(VoucherChequeVO.ChequeStatuses.ForTransfer, cheque.chequeStatus);
    }

    /// <summary>Clients list: New, the client's name in the item screen, Save: the client is stored.</summary>
    [Fact]
    public void Client()
    {
        AddOnItem("CustSuppIndex", "frmCustSuppIndex", "tsCustSuppIndex", "frmCustSuppItem", "tsCustSupp", "Ahmed Trading");
        Assert.Contains(new CustomerSupplierDAO().GetAll<CustomerSupplierVO>().GetAwaiter().GetResult(), o => o.LocalName == "Ahmed Trading" && o.Kind == CustomerSupplierVO.Kinds.Customer);
    }

    /// <summary>Supplier list: New, the supplier's name in the item screen, Save: the supplier is stored as a supplier.</summary>
    [Fact]
    public void Supplier()
    {
        AddOnItem("frmsupplierIndex", "frmCustSuppIndex", "tsCustSuppIndex", "frmCustSuppItem", "tsCustSupp", "Gulf Supplies");
        Assert.Contains(new CustomerSupplierDAO().GetAll<CustomerSupplierVO>().GetAwaiter().GetResult(),
            o => o.LocalName == "Gulf Supplies" && o.Kind == CustomerSupplierVO.Kinds.Supplier);
    }

    /// <summary>Representative list: New, the representative's name in the item screen (not a dialog), Save: the representative is stored.</summary>
    [Fact]
    public void Representative()
    {
        Works("frmRepresentativeList", "frmRepresentativeList", screen =>
        {
            UiSession.Press(screen, "tsRepresentative", "btnAdd");
            Form? item = null;
            UiSession.Until(() => (item = Application.OpenForms.Cast<Form>().FirstOrDefault(o => o.GetType().Name == "frmRepresentativeItem")) != null);
            Ribbon.Wait(0.5, () => false);
            item!.Controls.Find("tbLocalName", true)[0].Text = item.Controls.Find("tbEnglishName", true)[0].Text = "Salem";
            UiSession.Press(item, "tsRepresentativeItem", "btnSave");
            UiSession.Until(() => new RepositoryBase().GetAll<Data.VO.Accounts.Representative.RepresentativeVO>().GetAwaiter().GetResult().Any(o => o.LocalName == "Salem"));
        });
    }

    /// <summary>Cost centre list: New, the cost centre's name in the item screen, Save: the cost centre is stored.</summary>
    [Fact]
    public void CostCenter()
    {
        AddOnItem("frmCostCenterIndex", "tsCostCenterIndex", "frmCostCenterItem", "tsCostCenterItem", "Head office");
        Assert.Contains(new CostCenterDAO().GetBy("", CostCenterVO.ObjectKinds.Normal).GetAwaiter().GetResult(), o => o.LocalName == "Head office");
    }

    /// <summary>Cost centre list: New, Next in the item screen (no cost centre after the new one), the name, Save: the new cost centre is stored.</summary>
    [Fact]
    public void CostCenterNextPastTheLast()
    {
        Works("frmCostCenterIndex", "frmCostCenterIndex", screen => OnDialog("frmCostCenterItem", dialog =>
        {
            UiSession.Press(dialog, "tsCostCenterItem", "btnNext");
            dialog.Controls.Find("tbLocalName", true)[0].Text = dialog.Controls.Find("tbEnglishName", true)[0].Text = "Warehouse";
            UiSession.Press(dialog, "tsCostCenterItem", "btnSave");
        }, () => UiSession.Press(screen, "tsCostCenterIndex", "btnAdd")));
        Assert.Contains(new CostCenterDAO().GetBy("", CostCenterVO.ObjectKinds.Normal).GetAwaiter().GetResult(), o => o.LocalName == "Warehouse");
    }

    /// <summary>Cost centre item screen (new): a name and the code of a stored cost centre, Save: refused (error shown), the name typed stays.</summary>
    [Fact]
    public void CostCenterRefusedSaveKeepsTheEntry()
    {
        Ribbon.SignIn();
        NewCompany();
        var centres = new CostCenterFDM();
        var office = centres.GetNew(null, CostCenterVO.ObjectKinds.Normal).GetAwaiter().GetResult();
        (office.LocalName, office.EnglishName, office.Code) = ("Head office", "Head office", "HO");
        centres.Persist(office).GetAwaiter().GetResult();
        UiSession.UseFormsContext();
        AppServer.BaseForm.AppFormBase.currentObj = null;
        using var item = new AccountsProj.Accounts.frmCostCenterItem();
        item.Show();
        UiSession.Until(() => item.Controls.Find("tbNumber", true)[0].Text != "");
        item.Controls.Find("tbLocalName", true)[0].Text = item.Controls.Find("tbEnglishName", true)[0].Text = "Warehouse";
        item.Controls.Find("tbCode", true)[0].Text = "HO";
        UiSession.Press(item, "tsCostCenterItem", "btnSave");
        UiSession.Until(() => Application.OpenForms.OfType<AlertForm>().Any());
        Ribbon.Wait(0.5, () => false);
        Application.OpenForms.OfType<AlertForm>().ToList().ForEach(o => o.Dispose());
        Assert.Equal("Warehouse", item.Controls.Find("tbLocalName", true)[0].Text);
    }

    /// <summary>Cost centre item screen: a cost centre with a start and an end date, Next to one stored without them, Save: the second does not take the first one's dates.</summary>
    [Fact]
    public void CostCenterNextToOneWithoutDates()
    {
        Ribbon.SignIn();
        NewCompany();
        var centres = new CostCenterFDM();
        var dated = centres.GetNew(null, CostCenterVO.ObjectKinds.Normal).GetAwaiter().GetResult();
        (dated.LocalName, dated.EnglishName, dated.StartDate, dated.EndDate) = ("Site A", "Site A", new DateTime(2020, 3, 1), new DateTime(2030, 5, 1));
        centres.Persist(dated).GetAwaiter().GetResult();
        var plain = centres.GetNew(null, CostCenterVO.ObjectKinds.Normal).GetAwaiter().GetResult();
        plain.LocalName = plain.EnglishName = "Site B";
        centres.Persist(plain).GetAwaiter().GetResult();
        UiSession.UseFormsContext();
        AppServer.BaseForm.AppFormBase.currentObj = dated;
        using var item = new AccountsProj.Accounts.frmCostCenterItem();
        item.Show();
        UiSession.Until(() => item.Controls.Find("tbLocalName", true)[0].Text == "Site A");
        UiSession.Press(item, "tsCostCenterItem", "btnNext");
        UiSession.Until(() => item.Controls.Find("tbLocalName", true)[0].Text == "Site B");
        UiSession.Press(item, "tsCostCenterItem", "btnSave");
        UiSession.Until(() => Application.OpenForms.OfType<AlertForm>().Any());
        Ribbon.Wait(1, () => false);
        Application.OpenForms.OfType<AlertForm>().ToList().ForEach(o => o.Dispose());
        SessionManager.Session.Refresh(plain);
        Assert.NotEqual(new DateTime(2020, 3, 1), plain.StartDate.Date);
        Assert.NotEqual(new DateTime(2030, 5, 1), plain.EndDate.Date);
    }

    /// <summary>
    /// Cost centre report: a group of cost centres (entered as a group on the cost centre screen) picked, Refresh: the posted
    /// line on a cost centre under it shows.
    /// </summary>
    [Fact]
    public void CostCenterReport()
    {
        AddOnItem("frmCostCenterIndex", "tsCostCenterIndex", "frmCostCenterItem", "tsCostCenterItem", "Regions",
            item => ((DevExpress.XtraEditors.BaseEdit)item.Controls.Find("cbType", true)[0]).EditValue = CostCenterVO.NodeTypes.Group);
        var group = new CostCenterDAO().GetBy("Regions", CostCenterVO.ObjectKinds.Normal).GetAwaiter().GetResult().Single(o => o.LocalName == "Regions");
        CostCenterVO centre = null!;
        Works("frmCostCenterReport", "frmCostCenterReport", screen =>
        {
            var grid = (GridControl)screen.Controls.Find("gcTeacher", true)[0];
            Pick(screen, "stbCostCenter", group.Id);
            UiSession.Until(() => ((GridControl)screen.Controls.Find("gcCostCenter", true)[0]).DataSource != null);
            UiSession.Press(screen, "tsTeacher", "btnRefresh");
            UiSession.Until(() => grid.DataSource is IList<TeacherVO> rows && rows.Any(o => o.CostCenter?.Id == centre.Id && o.LocalDebit == 45));
        }, () => (_, centre, _) = CostCenterVoucher(45, group));
    }

    /// <summary>Cost centre trial balance: a group of cost centres picked, Refresh: the account of a posted line on a cost centre under it shows.</summary>
    [Fact]
    public void CostCenterTrialBalance()
    {
        CostCenterVO group = null!;
        AccountVO debit = null!;
        Works("frmCostCenterTrialBalance", "frmCostCenterTrialBalance", screen =>
        {
            var grid = (GridControl)screen.Controls.Find("gcTrialBalance", true)[0];
            Pick(screen, "stbCostCenterParent", group.Id);
            UiSession.Press(screen, "tsTrialBalance", "btnRefresh");
            UiSession.Until(() => grid.DataSource is IList<TrialBalanceVO> rows && rows.Any(o => o.Id == debit.Id && o.Balance == 65));
        }, () => (group, _, debit) = CostCenterVoucher(65));
    }

    /// <summary>Cost centre account report: a group of cost centres picked, Refresh: a posted line on a cost centre under it shows.</summary>
    [Fact]
    public void CostCenterAccountReport()
    {
        CostCenterVO group = null!, centre = null!;
        Works("frmCostCenterAccountReport", "frmCostCenterAccountReport", screen =>
        {
            var pivot = (DevExpress.XtraPivotGrid.PivotGridControl)screen.Controls.Find("pivotGridControl1", true)[0];
            Pick(screen, "stbCostCenter", group.Id);
            UiSession.Until(() => ((GridControl)screen.Controls.Find("gcCostCenter", true)[0]).DataSource is IList<object> picked && picked.OfType<CostCenterVO>().Any(o => o.Id == group.Id));
            UiSession.Press(screen, "tsTeacher", "btnRefresh");
            UiSession.Until(() => pivot.DataSource is IList<TeacherVO> rows && rows.Any(o => o.CostCenter?.Id == centre.Id && o.LocalDebit == 75));
        }, () => (group, centre, _) = CostCenterVoucher(75));
    }

    /// <summary>Cost centre account report opened while the selection list still holds the account another screen's picker left: it opens.</summary>
    [Fact]
    public void CostCenterAccountReportAfterAnAccountPick() => Works("frmCostCenterAccountReport", "frmCostCenterAccountReport",
        _ => AppServer.AppCode.AppHelper.ObjectList.Clear(), () => AppServer.AppCode.AppHelper.ObjectList = new List<object> { PostedVoucher(76).Debit });

    /// <summary>
    /// Cost centre account report: a group picked whose cost centre has two posted lines on one account (600 and 300), Refresh:
    /// the account's cell shows their amounts added up.
    /// </summary>
    [Fact]
    public void CostCenterAccountReportAmounts()
    {
        CostCenterVO group = null!;
        Works("frmCostCenterAccountReport", "frmCostCenterAccountReport", screen =>
        {
            var pivot = (DevExpress.XtraPivotGrid.PivotGridControl)screen.Controls.Find("pivotGridControl1", true)[0];
            Pick(screen, "stbCostCenter", group.Id);
            UiSession.Until(() => ((GridControl)screen.Controls.Find("gcCostCenter", true)[0]).DataSource is IList<object> picked && picked.OfType<CostCenterVO>().Any(o => o.Id == group.Id));
            UiSession.Press(screen, "tsTeacher", "btnRefresh");
            UiSession.Until(() => pivot.DataSource is IList<TeacherVO> { Count: 2 });
            var amount = string.Format(AppServer.AppCode.AppHelper.FractionDigitHideZeroShowNegative, 900m);
            Assert.Contains(pivot.Grid.Rows[0].Cells.Cast<DataGridViewCell>(), o => o.Value as string == amount);
        }, () =>
        {
            (group, var centre, var debit) = CostCenterVoucher(600);
            PostedVoucher(300, o => (o.VoucherItems[0].Account, o.VoucherItems[0].CostCenter) = (debit, centre));
        });
    }

    /// <summary>
    /// Cost centre account report: a group picked whose cost centre has a posted line of today (700) and one of three years
    /// back (300) on one account, the From date set before both, the two-year age grouping picked, Refresh: each shows in its own group.
    /// </summary>
    [Fact]
    public void CostCenterAccountReportDualYear()
    {
        CostCenterVO group = null!;
        Works("frmCostCenterAccountReport", "frmCostCenterAccountReport", screen =>
        {
            var pivot = (DevExpress.XtraPivotGrid.PivotGridControl)screen.Controls.Find("pivotGridControl1", true)[0];
            Pick(screen, "stbCostCenter", group.Id);
            UiSession.Until(() => ((GridControl)screen.Controls.Find("gcCostCenter", true)[0]).DataSource is IList<object> picked && picked.OfType<CostCenterVO>().Any(o => o.Id == group.Id));
            ((WinControls.DevExpressControls.DevDateEdit)screen.Controls.Find("dtFromDate", true)[0]).DateTime = DateTime.Today.AddYears(-4);
            ((DevExpress.XtraEditors.BaseEdit)screen.Controls.Find("cbDateRanges", true)[0]).EditValue = CostCenterVO.DateRanges.ChildDualYear;
            UiSession.Press(screen, "tsTeacher", "btnRefresh");
            UiSession.Until(() => pivot.DataSource is IList<TeacherVO> { Count: 2 });
            var amount = string.Format(AppServer.AppCode.AppHelper.FractionDigitHideZeroShowNegative, 300m);
            Assert.Contains(pivot.Grid.Rows[0].Cells.Cast<DataGridViewCell>(), o => o.Value as string == amount);
        }, () =>
        {
            (group, var centre, var debit) = CostCenterVoucher(700);
            PostedVoucher(300, o => (o.VoucherItems[0].Account, o.VoucherItems[0].CostCenter, o.VoucherDate) = (debit, centre, DateTime.Today.AddYears(-3)));
        });
    }

    /// <summary>Cost centre item summary: Refresh (every cost centre of the accounts reports): a sold line on such a cost centre shows.</summary>
    [Fact]
    public void CostCenterItemSummary()
    {
        Data.VO.Store.InvoiceVO sale = null!;
        Works("frmCostCenterItemSummary", "frmCostCenterItemSummary", screen =>
        {
            var pivot = (DevExpress.XtraPivotGrid.PivotGridControl)screen.Controls.Find("pivotGridControl1", true)[0];
            UiSession.Press(screen, "tsTeacher", "btnRefresh");
            UiSession.Until(() => pivot.DataSource is IList<Data.VO.Store.InvoiceItemVO> rows && rows.Any(o => o.Id == sale.InvoiceItems[0].Id));
        }, () => sale = Sale(26, o => o.InvoiceItems[0].CostCenter = Centre("Showroom")));
    }

    /// <summary>A cost centre of the name, made as the cost centre screen makes it.</summary>
    static CostCenterVO Centre(string name)
    {
        var centres = new CostCenterFDM();
        var centre = centres.GetNew(null, CostCenterVO.ObjectKinds.Normal).GetAwaiter().GetResult();
        centre.LocalName = centre.EnglishName = name;
        centres.Persist(centre).GetAwaiter().GetResult();
        return centre;
    }

    /// <summary>Installment list: a sale's installment is listed; focused, Edit, a new amount in the item screen, Save: stored.</summary>
    [Fact]
    public void InstallmentList()
    {
        var installments = new FDM.Commons.InstallmentFDM();
        Data.VO.Commons.InstallmentVO installment = null!;
        Works("frmInstallmentList", "frmInstallmentList", screen =>
        {
            Focus(screen, "gcInstallmentList", installment.Id);
            OnDialog("frmInstallment", dialog =>
            {
                dialog.Controls.Find("tbAmount", true)[0].Text = "150";
                UiSession.Press(dialog, "tsInstallment", "btnSave");
            }, () => UiSession.Press(screen, "tsInstallmentList", "btnEdit"));
        }, () =>
        {
            var sale = Sale(28);
            installment = installments.GetNewInstallment(sale).GetAwaiter().GetResult();
            installment.Amount = 100;
            installments.Persist(installment, sale).GetAwaiter().GetResult();
        });
        SessionManager.Session.Refresh(installment);
        Assert.Equal(150, installment.Amount);
    }

    /// <summary>
    /// A sale of one of a new item at the price, saved (and so posted) through the invoice layer, with the unit and class
    /// (moving stock), store, item group and invoice property (posting on saving) it needs made as their screens make them.
    /// </summary>
    static Data.VO.Store.InvoiceVO Sale(decimal price, Action<Data.VO.Store.InvoiceVO>? fill = null)
    {
        var attributes = new FDM.Store.ItemAttributeFDM();
        foreach (var kind in new[] { Data.VO.Store.ItemAttributeVO.Kinds.Unit, Data.VO.Store.ItemAttributeVO.Kinds.Class })
            if (!new Data.DAO.Store.ItemAttributeDAO().GetBy(kind).GetAwaiter().GetResult().Any())
            {
                var attribute = attributes.GetNewItemAttribute(kind).GetAwaiter().GetResult();
                attribute.LocalName = attribute.EnglishName = kind.ToString();
                attribute.StockEffect = true;
                attributes.Persist(attribute).GetAwaiter().GetResult();
            }
        var stores = new FDM.Store.StoreFDM();
        Data.VO.Store.StoreVO Store(Data.VO.Store.StoreVO.Kinds kind)
        {
            var store = stores.GetNewStore(kind).GetAwaiter().GetResult();
            store.LocalName = store.EnglishName = kind + " " + price;
            stores.Persist(store).GetAwaiter().GetResult();
            return store;
        }
        var (shop, group) = (Store(Data.VO.Store.StoreVO.Kinds.Store), Store(Data.VO.Store.StoreVO.Kinds.ItemGroup));
        var items = new FDM.Store.ItemFDM();
        var item = items.GetNewItem(group.Id).GetAwaiter().GetResult();
        item.LocalName = item.EnglishName = "Item " + price;
        items.Persist(item).GetAwaiter().GetResult();
        var invoices = new FDM.Store.InvoiceFDM();
        var property = new Data.VO.Store.InvoicePropertiesVO { InvoiceKind = Data.VO.Store.InvoiceVO.Kinds.Sales, LocalName = "Sales", EnglishName = "Sales",
            AccountDebit = Account("Customer"), AccountCredit = Account("Sales"), IsPost = true };
        invoices.Persist(property).GetAwaiter().GetResult();
        var invoice = invoices.GetNewInvoice(property).GetAwaiter().GetResult();
        invoice.InvoiceItems.Clear();
        invoice.InvoiceItems.Add(new Data.VO.Store.InvoiceItemVO { Item = item, Store = shop, Unit = item.Units[0].Unit, Quantity = 1, ItemPrice = price });
        fill?.Invoke(invoice);
        invoices.Persist(invoice).GetAwaiter().GetResult();
        return invoice;
    }

    /// <summary>Projects report: a project picked, Refresh: the posted line on the project shows.</summary>
    [Fact]
    public void ProjectsReport()
    {
        Data.VO.Construction.ProjectVO project = null!;
        Works("frmProjectsReport", "frmCostCenterReport", screen =>
        {
            var grid = (GridControl)screen.Controls.Find("gcTeacher", true)[0];
            Pick(screen, "stbCostCenter", project.Id);
            UiSession.Until(() => ((GridControl)screen.Controls.Find("gcCostCenter", true)[0]).DataSource != null);
            UiSession.Press(screen, "tsTeacher", "btnRefresh");
            UiSession.Until(() => grid.DataSource is IList<TeacherVO> rows && rows.Any(o => o.Project?.Id == project.Id && o.LocalDebit == 85));
        }, () =>
        {
            var projects = new FDM.Construction.ProjectFDM();
            project = projects.GetNewProject(null).GetAwaiter().GetResult();
            project.LocalName = project.EnglishName = "Tower";
            projects.Persist(project).GetAwaiter().GetResult();
            PostedVoucher(85, o => o.VoucherItems[0].Project = project);
        });
    }

    /// <summary>
    /// Account allocation: New, the posted debit account (shared all to another account) picked as the allocator, Save: the
    /// allocation is listed and its posted voucher moves the balance to the other account.
    /// </summary>
    [Fact]
    public void AccountAllocation()
    {
        AccountVO debit = null!, share = null!;
        Works("frmAccountAllocationIndex", "frmAccountAllocationIndex", screen =>
        {
            var grid = (GridControl)screen.Controls.Find("gcAccountAllocation", true)[0];
            OnDialog("frmAccountAllocationItem", dialog =>
            {
                var lines = (GridControl)dialog.Controls.Find("gcAccountAllocation", true)[0];
                Pick(dialog, "stbAccountAllocation", debit.Id, debit.Code.ToString());
                UiSession.Until(() => lines.DataSource is IList<Data.VO.Accounts.Allocation.AccountAllocationItemVO> rows && rows.Any(o => o.IsAccountAllocator));
                UiSession.Press(dialog, "tsAccountAllocation", "btnSave");
            }, () => UiSession.Press(screen, "tsAccountAllocation", "btnAdd"));
            UiSession.Until(() => grid.DataSource is IList<Data.VO.Accounts.Allocation.AccountAllocationVO> rows && rows.Any(o => o.AccountAllocator?.Id == debit.Id));
        }, () =>
        {
            (debit, share) = (PostedVoucher(52).Debit, Account("Branch expense"));
            debit.AccountSubAllocations.Add(new AccountSubVO { Account = share, Percentage = 100 });
            new AccountFDM().Persist(debit).GetAwaiter().GetResult();
        });
        var voucher = VoucherOn(VoucherVO.VoucherKinds.Entry, share)!;
        Assert.True(voucher.IsPost && voucher.VoucherItems.Single(o => o.Account.Id == share.Id).InputDebit == 52);
    }

    /// <summary>Account allocation: New (no voucher yet), the allocator picked, Print (default): the preview shows the allocation's date.</summary>
    [Fact]
    public void AccountAllocationDefaultPrint()
    {
        AccountVO debit = null!;
        string preview = null!;
        Works("frmAccountAllocationIndex", "frmAccountAllocationIndex", screen => OnDialog("frmAccountAllocationItem", dialog =>
        {
            var lines = (GridControl)dialog.Controls.Find("gcAccountAllocation", true)[0];
            Pick(dialog, "stbAccountAllocation", debit.Id, debit.Code.ToString());
            UiSession.Until(() => lines.DataSource is IList<Data.VO.Accounts.Allocation.AccountAllocationItemVO> rows && rows.Any(o => o.IsAccountAllocator));
            OnDialog("PrintPreviewForm", print => preview = string.Join(Environment.NewLine, print.Controls.OfType<TextBox>().Single().Lines),
                () => UiSession.Press(dialog, "tsAccountAllocation", "btnPrintDefault"));
        }, () => UiSession.Press(screen, "tsAccountAllocation", "btnAdd")), () => debit = PostedVoucher(53).Debit);
        Assert.Contains(DateTime.Today.ToShortDateString(), preview);
    }

    /// <summary>Account allocation: an allocator of 90 over two accounts with no share yet, kind Value chosen: each account gets 45.</summary>
    [Fact]
    public void AccountAllocationByValue()
    {
        AccountVO debit = null!;
        List<decimal> shares = null!;
        Works("frmAccountAllocationIndex", "frmAccountAllocationIndex", screen => OnDialog("frmAccountAllocationItem", dialog =>
        {
            var lines = (GridControl)dialog.Controls.Find("gcAccountAllocation", true)[0];
            Pick(dialog, "stbAccountAllocation", debit.Id, debit.Code.ToString());
            UiSession.Until(() => lines.DataSource is IList<Data.VO.Accounts.Allocation.AccountAllocationItemVO> rows && rows.Any(o => o.IsAccountAllocator));
            ((DevExpress.XtraEditors.BaseEdit)dialog.Controls.Find("cbKind", true)[0]).EditValue = (int)Data.VO.Accounts.Allocation.AccountAllocationVO.Kinds.Value;
            shares = ((IList<Data.VO.Accounts.Allocation.AccountAllocationItemVO>)lines.DataSource).Where(o => o.Account != null && !o.IsAccountAllocator).Select(o => o.Debit).ToList();
        }, () => UiSession.Press(screen, "tsAccountAllocation", "btnAdd")), () =>
        {
            debit = PostedVoucher(90).Debit;
            debit.AccountSubAllocations.Add(new AccountSubVO { Account = Account("Branch A"), Percentage = 0 });
            debit.AccountSubAllocations.Add(new AccountSubVO { Account = Account("Branch B"), Percentage = 0 });
            new AccountFDM().Persist(debit).GetAwaiter().GetResult();
        });
        Assert.Equal([45m, 45m], shares);
    }

    /// <summary>
    /// Account allocation: an allocator of 90 over two accounts, kind Value, then a credit typed on the first account's row:
    /// the shares are made again on the debit side and no row keeps a credit.
    /// </summary>
    [Fact]
    public void AccountAllocationByValueClearsTheOtherSide()
    {
        AccountVO debit = null!;
        List<(decimal, decimal)> shares = null!;
        Works("frmAccountAllocationIndex", "frmAccountAllocationIndex", screen => OnDialog("frmAccountAllocationItem", dialog =>
        {
            var lines = (GridControl)dialog.Controls.Find("gcAccountAllocation", true)[0];
            Pick(dialog, "stbAccountAllocation", debit.Id, debit.Code.ToString());
            UiSession.Until(() => lines.DataSource is IList<Data.VO.Accounts.Allocation.AccountAllocationItemVO> rows && rows.Any(o => o.IsAccountAllocator));
            ((DevExpress.XtraEditors.BaseEdit)dialog.Controls.Find("cbKind", true)[0]).EditValue = (int)Data.VO.Accounts.Allocation.AccountAllocationVO.Kinds.Value;
            var rows = (IList<Data.VO.Accounts.Allocation.AccountAllocationItemVO>)lines.DataSource;
            ((DevExpress.XtraGrid.Views.Base.ColumnView)lines.MainView).SetRowCellValue(rows.IndexOf(rows.First(o => o.Account != null && !o.IsAccountAllocator)), "Credit", 30m);
            shares = rows.Where(o => o.Account != null && !o.IsAccountAllocator).Select(o => (o.Debit, o.Credit)).ToList();
        }, () => UiSession.Press(screen, "tsAccountAllocation", "btnAdd")), () =>
        {
            debit = PostedVoucher(90).Debit;
            debit.AccountSubAllocations.Add(new AccountSubVO { Account = Account("Branch C"), Percentage = 0 });
            debit.AccountSubAllocations.Add(new AccountSubVO { Account = Account("Branch D"), Percentage = 0 });
            new AccountFDM().Persist(debit).GetAwaiter().GetResult();
        });
        Assert.Equal([(45m, 0m), (45m, 0m)], shares);
    }

    /// <summary>Account allocation: New, the allocator picked, its selection opened again and closed with nothing chosen, Print (default): the preview names the allocator.</summary>
    [Fact]
    public void AccountAllocationKeepsItsAllocatorAfterAClosedSelection()
    {
        AccountVO debit = null!;
        string preview = null!;
        Works("frmAccountAllocationIndex", "frmAccountAllocationIndex", screen => OnDialog("frmAccountAllocationItem", dialog =>
        {
            var lines = (GridControl)dialog.Controls.Find("gcAccountAllocation", true)[0];
            Pick(dialog, "stbAccountAllocation", debit.Id, debit.Code.ToString());
            UiSession.Until(() => lines.DataSource is IList<Data.VO.Accounts.Allocation.AccountAllocationItemVO> rows && rows.Any(o => o.IsAccountAllocator));
            OnDialog("frmServerSelect", select => select.Close(), () => Select(dialog, "stbAccountAllocation", ""));
            OnDialog("PrintPreviewForm", print => preview = string.Join(Environment.NewLine, print.Controls.OfType<TextBox>().Single().Lines),
                () => UiSession.Press(dialog, "tsAccountAllocation", "btnPrintDefault"));
        }, () => UiSession.Press(screen, "tsAccountAllocation", "btnAdd")), () => debit = PostedVoucher(54).Debit);
        Assert.Contains(debit.Name, preview);
    }

    /// <summary>A cost centre under the group (or a new group of cost centres), and a posted voucher of the amount whose debit line is on it.</summary>
    static (CostCenterVO Group, CostCenterVO Centre, AccountVO Debit) CostCenterVoucher(decimal amount, CostCenterVO? group = null)
    {
        var centres = new CostCenterFDM();
        if (group == null)
        {
            group = centres.GetNew(null, CostCenterVO.ObjectKinds.CostCenter).GetAwaiter().GetResult();
            (group.LocalName, group.EnglishName, group.Type) = ("Sites " + amount, "Sites " + amount, CostCenterVO.NodeTypes.Group);
            centres.Persist(group).GetAwaiter().GetResult();
        }
        var centre = centres.GetNew(group, CostCenterVO.ObjectKinds.CostCenter).GetAwaiter().GetResult();
        centre.LocalName = centre.EnglishName = "Site " + amount;
        centres.Persist(centre).GetAwaiter().GetResult();
        return (group, centre, PostedVoucher(amount, o => o.VoucherItems[0].CostCenter = centre).Debit);
    }

    /// <summary>Presses the select button of the screen's box; in the selection screen it shows, the entity is focused and selected.</summary>
    static void Pick(Form screen, string box, Guid id, string text = "") => OnDialog("frmServerSelect", dialog =>
    {
        Focus(dialog, "gcSelect", id);
        ((Button)dialog.Controls.Find("btnSelect", true)[0]).PerformClick();
    }, () => Select(screen, box, text));

    /// <summary>Waits until the screen's grid lists the entity and focuses its row; gives the grid back.</summary>
    static GridControl Focus(Form screen, string grid, Guid id)
    {
        var control = (GridControl)screen.Controls.Find(grid, true)[0];
        var view = (DevExpress.XtraGrid.Views.Grid.GridView)control.MainView;
        UiSession.Until(() => Enumerable.Range(0, view.RowCount).Any(o => (view.GetRow(o) as AppBaseEntity)?.Id == id));
        view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).First(o => ((AppBaseEntity)view.GetRow(o)).Id == id);
        return control;
    }

    /// <summary>Opens the list <paramref name="list"/> from the ribbon, presses New and saves its item screen under the name (and what <paramref name="fill"/> sets).</summary>
    static void AddOnItem(string list, string listStrip, string item, string itemStrip, string name, Action<Form>? fill = null) => AddOnItem(list, list, listStrip, item, itemStrip, name, fill);

    static void AddOnItem(string formId, string list, string listStrip, string item, string itemStrip, string name, Action<Form>? fill = null, Action? seed = null) => Works(formId, list, screen =>
        OnDialog(item, dialog =>
        {
            dialog.Controls.Find("tbLocalName", true)[0].Text = dialog.Controls.Find("tbEnglishName", true)[0].Text = name;
            fill?.Invoke(dialog);
            UiSession.Press(dialog, itemStrip, "btnSave");
        }, () => UiSession.Press(screen, listStrip, "btnAdd")), seed);

    /// <summary>
    /// Entry voucher: a balanced voucher of two lines, the first on a cost centre (entered as the cost centre screen enters
    /// it) picked in its cell, saved, then fetched back (Previous) and posted.
    /// </summary>
    [Fact]
    public void EntryVoucher()
    {
        AccountVO cash = null!, capital = null!;
        CostCenterVO centre = null!;
        Works("frmEntryVoucher", "frmEntryVoucher", screen =>
        {
            (cash, capital) = (Account("Cash"), Account("Owner"));
            var lines = Lines(screen);
            (lines[0].Account, lines[0].InputDebit, lines[1].Account, lines[1].InputCredit) = (cash, 250, capital, 250);
            var view = (DevExpress.XtraGrid.Views.Grid.GridView)((GridControl)screen.Controls.Find("gcVoucher", true)[0]).MainView;
            (view.FocusedRowHandle, view.FocusedColumn) = (0, view.Columns["CostCenter.Id"]);
            view.ShowEditor();
            view.EditingValue = centre.Id;
            UiSession.Press(screen, "tsEntryVoucher", "btnSave");
            UiSession.Until(() => VoucherOn(VoucherVO.VoucherKinds.Entry, cash) != null);
            UiSession.Press(screen, "tsEntryVoucher", "btnPrevious");
            Ribbon.Wait(1, () => false);
            UiSession.Press(screen, "tsEntryVoucher", "btnPostEntry");
            UiSession.Until(() => VoucherOn(VoucherVO.VoucherKinds.Entry, cash)!.IsPost);
        }, () => centre = Centre("Workshop"));
        var voucher = VoucherOn(VoucherVO.VoucherKinds.Entry, cash)!;
        Assert.Equal(new[] { cash.Id, capital.Id }, voucher.VoucherItems.Select(o => o.Account.Id).OrderBy(o => o == capital.Id));
        Assert.Equal(centre.Id, voucher.VoucherItems.Single(o => o.Account.Id == cash.Id).CostCenter?.Id);
    }

    /// <summary>On a new database (the voucher property list never opened): the entry voucher screen opens and saves in the default entry property.</summary>
    [Fact]
    public void EntryVoucherOnNewDatabase()
    {
        var own = Connection.CurrentConnection;
        AccountVO cash = null!;
        try
        {
            Connection.DataBaseUpdate(TestDatabase.Create("erp_t")).GetAwaiter().GetResult();
            Works("frmEntryVoucher", "frmEntryVoucher", screen =>
            {
                var lines = Lines(screen);
                (lines[0].Account, lines[0].InputDebit, lines[1].Account, lines[1].InputCredit) = (cash = Account("Cash"), 10, Account("Owner"), 10);
                UiSession.Press(screen, "tsEntryVoucher", "btnSave");
                UiSession.Until(() => VoucherOn(VoucherVO.VoucherKinds.Entry, cash) != null);
            });
            Assert.Equal("Entry Voucher", VoucherOn(VoucherVO.VoucherKinds.Entry, cash)!.VoucherProperty.EnglishName);
        }
        finally
        {
            new Connection().SessionConnect(own);
        }
    }

    /// <summary>Receipt voucher: the cash box picked as its opposite account; one line credits a client's account; saved.</summary>
    [Fact]
    public void ReceiptVoucher() => CashVoucher("frmReceiveVoucher", VoucherVO.VoucherKinds.Receipt);

    /// <summary>Payment voucher: the cash box picked as its opposite account; one line debits a supplier's account; saved.</summary>
    [Fact]
    public void PaymentVoucher() => CashVoucher("frmPaymentVoucher", VoucherVO.VoucherKinds.Payment);

    /// <summary>
    /// A cash voucher of the kind (receipt: the line credits the other account; payment: debits it) from the cash box picked
    /// on the opposite account's selection screen, saved through the voucher screen the ribbon item opens.
    /// </summary>
    static void CashVoucher(string formId, VoucherVO.VoucherKinds kind)
    {
        AccountVO cash = null!, other = null!;
        var receipt = kind == VoucherVO.VoucherKinds.Receipt;
        Works(formId, "frmVoucher", screen =>
        {
            var lines = Lines(screen);
            Pick(screen, "stbOpposite", cash.Id);
            lines[0].Account = other;
            if (receipt)
                lines[0].InputCredit = 80;
            else
                lines[0].InputDebit = 80;
            UiSession.Press(screen, "tsVoucher", "btnSave");
            UiSession.Until(() => VoucherOn(kind, other) != null);
        }, () => (cash, other) = (Account("Cash box"), Account(receipt ? "Client" : "Supplier")));
        var voucher = VoucherOn(kind, other)!;
        var line = voucher.VoucherItems.Single();
        Assert.Equal((kind, cash.Id, 80m), (voucher.VoucherKind, voucher.OppositeAccount.Id, receipt ? line.InputCredit : line.InputDebit));
    }

    /// <summary>Trial balance: an entry voucher posted through the voucher layer shows on both of its accounts.</summary>
    [Fact]
    public void TrialBalance()
    {
        AccountVO debit = null!, credit = null!;
        Works("frmTrialBalance", "frmTrialBalance", screen =>
        {
            var grid = (GridControl)screen.Controls.Find("gcTrialBalance", true)[0];
            UiSession.Until(() => grid.DataSource is IList<TrialBalanceVO> rows
                && rows.Any(o => o.Id == debit.Id && o.Balance == 90) && rows.Any(o => o.Id == credit.Id && o.Balance == -90));
        }, () => (debit, credit) = PostedVoucher(90));
    }

    /// <summary>Trial balance: the Account Name column shows the names of a posted voucher's accounts.</summary>
    [Fact]
    public void TrialBalanceAccountNames()
    {
        AccountVO debit = null!;
        Works("frmTrialBalance", "frmTrialBalance", screen =>
        {
            var grid = (GridControl)screen.Controls.Find("gcTrialBalance", true)[0];
            UiSession.Until(() => grid.DataSource is IList<TrialBalanceVO> rows && rows.Any(o => o.Id == debit.Id));
            var rows = (IList<TrialBalanceVO>)grid.DataSource;
            var view = (DevExpress.XtraGrid.Views.Base.ColumnView)grid.MainView;
            Assert.Equal(debit.Name, view.GetRowCellDisplayText(view.GetRowHandle(rows.IndexOf(rows.Single(o => o.Id == debit.Id))), "Name"));
        }, () => (debit, _) = PostedVoucher(91));
    }

    /// <summary>Income statement: the revenue of a posted voucher shows on its income account and as the net profit.</summary>
    [Fact]
    public void IncomeStatement()
    {
        var rows = Statement("frmBalanceSheet_IncomeStatement", false, AccountVO.AccountTypes.Income, -70);
        Assert.True(rows.Last().IsBalanceSheetTotal && rows.Last().Balance == 70);
    }

    /// <summary>Balance sheet: the asset of a posted voucher shows on its account.</summary>
    [Fact]
    public void BalanceSheet() => Statement("frmBalanceSheet", true, AccountVO.AccountTypes.Assets, 70);

    /// <summary>
    /// Opens the statement on a posted voucher of 70 whose debit (or credit) account is of the type; once that account shows
    /// with the balance, the grid is painted; its rows are given back.
    /// </summary>
    static IList<TrialBalanceVO> Statement(string formId, bool debitSide, AccountVO.AccountTypes type, decimal balance)
    {
        AccountVO account = null!;
        IList<TrialBalanceVO> rows = null!;
        Works(formId, "frmBalanceSheet", screen =>
        {
            var grid = (GridControl)screen.Controls.Find("gcBalanceSheet", true)[0];
            UiSession.Until(() => (rows = (grid.DataSource as IList<TrialBalanceVO>)!) != null && rows.Any(o => o.Id == account.Id && o.Balance == balance));
            grid.Refresh();
        }, () =>
        {
            var (debit, credit) = PostedVoucher(70);
            account = debitSide ? debit : credit;
            account.AccountType = type;
            new AccountFDM().Persist(account).GetAwaiter().GetResult();
        });
        return rows;
    }

    /// <summary>Ledger: the code of a posted voucher's account typed in the account box, Select, Refresh: the voucher's line shows.</summary>
    [Fact]
    public void Ledger()
    {
        AccountVO debit = null!;
        Works("frmTeacher", "frmTeacher", screen =>
        {
            var grid = (GridControl)screen.Controls.Find("gcTeacher", true)[0];
            var accounts = (GridControl)screen.Controls.Find("gcSelectedAccounts", true)[0];
            Select(screen, "stbAccount", debit.Code.ToString());
            UiSession.Until(() => accounts.DataSource != null);
            UiSession.Press(screen, "tsTeacher", "btnRefresh");
            UiSession.Until(() => grid.DataSource is IList<TeacherVO> rows && rows.Any(o => o.Account?.Id == debit.Id && o.LocalDebit == 60));
        }, () => (debit, _) = PostedVoucher(60));
    }

    /// <summary>Ledger: an account with two posted debit lines (60 and 40), Refresh, Print: the printed total debit is 100.</summary>
    [Fact]
    public void LedgerPrintTotals()
    {
        AccountVO debit = null!;
        IList<TeacherVO> printed = null!;
        Works("frmTeacher", "frmTeacher", screen =>
        {
            var grid = (GridControl)screen.Controls.Find("gcTeacher", true)[0];
            Select(screen, "stbAccount", debit.Code.ToString());
            UiSession.Until(() => ((GridControl)screen.Controls.Find("gcSelectedAccounts", true)[0]).DataSource != null);
            UiSession.Press(screen, "tsTeacher", "btnRefresh");
            UiSession.Until(() => grid.DataSource is IList<TeacherVO> rows && rows.Any(o => o.LocalDebit == 40));
            // Print Design, in the Print menu: the toolbar's click as the base form raises it.
            var strip = (WinControls.WinToolStripReportIndex)screen.Controls.Find("tsTeacher", true)[0];
            typeof(ToolStrip).GetMethod("OnItemClicked", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)!
                .Invoke(strip, [new ToolStripItemClickedEventArgs(strip.btnPrint)]);
            var print = ((AppFormBase)screen).PrintAction();
            UiSession.Until(() => print.IsCompleted);
            printed = (IList<TeacherVO>)AppFormBase.currentObj;
        }, () => (debit, _) = PostedVoucher(100, o =>
        {
            o.VoucherItems[0].InputDebit = 60;
            o.VoucherItems.Add(new VoucherItemVO { Account = o.VoucherItems[0].Account, InputDebit = 40 });
        }));
        Assert.All(printed, o => Assert.Equal(100, o.TeacherTotal.TotalDebit));
    }

    /// <summary>Accounts dashboard: the main account above a posted voucher's debit account shows its balance.</summary>
    [Fact]
    public void AccountsDashboard()
    {
        AccountVO debit = null!;
        Works("frmDashboardAccounts", "frmDashboardAccounts", screen =>
        {
            var chart = (DevExpress.XtraCharts.ChartControl)screen.Controls.Find("ChartAccounts", true)[0];
            UiSession.Until(() => chart.Series.FirstOrDefault()?.DataSource is IList<TrialBalanceVO> bars && bars.Any(o => o.Id == debit.Parent.Id && o.Balance == 48));
        }, () => (debit, _) = PostedVoucher(48));
    }

    /// <summary>Voucher dashboard: the entry vouchers' bar counts and totals the stored entry vouchers, a new one among them.</summary>
    [Fact]
    public void VoucherDashboard() => Works("frmDashboardVoucher", "frmDashboardVoucher", screen =>
    {
        var chart = (DevExpress.XtraCharts.ChartControl)screen.Controls.Find("VoucherKind", true)[0];
        var stored = Vouchers(VoucherVO.VoucherKinds.Entry);
        UiSession.Until(() => chart.Series.FirstOrDefault()?.DataSource is IList<VoucherVO> bars
            && bars.Any(o => o.VoucherKind == VoucherVO.VoucherKinds.Entry && o.TotalRecords == stored.Count && o.LocalTotal == stored.Sum(v => v.LocalTotal)));
    }, () => SavedVoucher(44));

    /// <summary>General ledger: Refresh: the debit line of a posted voucher shows.</summary>
    [Fact]
    public void GeneralLedger()
    {
        AccountVO debit = null!;
        Works("frmGeneralLedger", "frmGeneralLedger", screen =>
        {
            var grid = (GridControl)screen.Controls.Find("gridControl1", true)[0];
            UiSession.Press(screen, "tsGeneralLedger", "btnRefresh");
            UiSession.Until(() => grid.DataSource is IList<TeacherVO> rows && rows.Any(o => o.Account?.Id == debit.Id && o.LocalDebit == 95));
        }, () => (debit, _) = PostedVoucher(95));
    }

    /// <summary>Voucher follow-up report: Refresh: the follow-up a saved voucher sends to the administrator shows.</summary>
    [Fact]
    public void VoucherFollowupReport()
    {
        VoucherVO voucher = null!;
        Works("frmVoucherFollowupReport", "frmVoucherFollowupReport", screen =>
        {
            var grid = (GridControl)screen.Controls.Find("gcVoucherFollowup", true)[0];
            UiSession.Press(screen, "tsTrialBalance", "btnRefresh");
            UiSession.Until(() => grid.DataSource is IList<FollowupVO> rows && rows.Any(o => o.Voucher?.Id == voucher.Id));
        }, () => voucher = SavedVoucher(22, o => o.VoucherFollowups.Add(new VoucherFDM().GetNewVoucherFollowup(AppBaseEntity.Instance.UserCurrentStatic).GetAwaiter().GetResult())));
    }

    /// <summary>Account aging: customers picked, Refresh: a client's posted debit of today shows in the first period.</summary>
    [Fact]
    public void AccountAging()
    {
        CustomerSupplierVO client = null!;
        Works("frmAccountAgingReport", "frmAccountAgingReport", screen =>
        {
            var pivot = (DevExpress.XtraPivotGrid.PivotGridControl)screen.Controls.Find("pivotGridControl1", true)[0];
            ((DevExpress.XtraEditors.BaseEdit)screen.Controls.Find("cbKind", true)[0]).EditValue = AccountVO.AccountTypes.Customer;
            UiSession.Press(screen, "tsInvoiceVoucherReport", "btnRefresh");
            UiSession.Until(() => pivot.DataSource is IList<AccountAgingVO> rows
                && rows.Any(o => o.CodeName == client.CodeName && o.PeriodOrder == 0 && o.BalancePeriod == 50));
        }, () => client = ClientVoucher(50));
    }

    /// <summary>Customer / supplier balances: customers, Refresh: a client's posted debit shows as its balance.</summary>
    [Fact]
    public void CustomerSupplierBalance()
    {
        CustomerSupplierVO client = null!;
        Works("frmCustomerSupplierBalance", "frmCustomerSupplierBalance", screen =>
        {
            var grid = (GridControl)screen.Controls.Find("gcBalance", true)[0];
            ((DevExpress.XtraEditors.BaseEdit)screen.Controls.Find("cbTypes", true)[0]).EditValue = CustomerSupplierVO.Kinds.Customer;
            UiSession.Press(screen, "tsCustomerSupplierBalance", "btnRefresh");
            UiSession.Until(() => grid.DataSource is IList<TrialBalanceVO> rows && rows.Any(o => o.Customer?.Id == client.Id && o.Balance == 35));
            grid.Refresh();
        }, () => client = ClientVoucher(35));
    }

    /// <summary>A new client, and a posted voucher of the amount whose debit line is the client's.</summary>
    static CustomerSupplierVO ClientVoucher(decimal amount)
    {
        var clients = new CustomerSupplierFDM();
        var client = clients.GetNewCustSupp(null, CustomerSupplierVO.Kinds.Customer).GetAwaiter().GetResult();
        client.LocalName = client.EnglishName = "Client " + amount;
        clients.Persist(client, false).GetAwaiter().GetResult();
        PostedVoucher(amount, o => o.VoucherItems[0].CustomerSupplier = client);
        return client;
    }

    /// <summary>Cash flow: the sales of a posted voucher, on an operating account, show as an operating inflow.</summary>
    [Fact]
    public void CashFlow()
    {
        AccountVO sales = null!;
        Works("frmCashFlow", "frmCashFlow", screen =>
        {
            var grid = (GridControl)screen.Controls.Find("gcCashFlow", true)[0];
            UiSession.Until(() => grid.DataSource is IList<Data.VO.Accounts.Reports.CashFlowVO> rows
                && rows.Any(o => o.Account?.Id == sales.Id && o.CashFlowBalance == 20));
            grid.Refresh();
        }, () =>
        {
            sales = PostedVoucher(20).Credit;
            sales.CashFlow = AccountVO.CashFlows.Operating;
            new AccountFDM().Persist(sales).GetAwaiter().GetResult();
        });
    }

    /// <summary>
    /// Reconciliation: the bank account picked in the selection screen, Refresh loads its posted line, Select all, Save:
    /// the stored reconciliation has the line reconciled.
    /// </summary>
    [Fact]
    public void Reconciliation()
    {
        AccountVO bank = null!;
        Works("frmReconciliation", "frmReconciliation", screen =>
        {
            Pick(screen, "stbAccount", bank.Id, bank.Code.ToString());
            var debits = (GridControl)screen.Controls.Find("gcTeacherDebit", true)[0];
            UiSession.Press(screen, "tsReconciliation", "btnRefresh");
            UiSession.Until(() => debits.DataSource is System.Collections.ICollection { Count: 1 });
            ((CheckBox)screen.Controls.Find("cbSelectAll", true)[0]).Checked = true;
            var strip = (ToolStrip)screen.Controls.Find("tsReconciliation", true)[0];
            UiSession.Press(screen, "tsReconciliation", "btnSave");
            // The screen saves on a worker thread and turns its toolbar back on when done.
            UiSession.Until(() => strip.Enabled);
        }, () => bank = PostedVoucher(15).Debit);
        var stored = new FDM.BankReconciliation.ReconciliationFDM().GetLast().GetAwaiter().GetResult();
        Assert.True(stored.Account.Id == bank.Id && stored.ReconciliationTeachers.Single().IsReconciled);
    }

    /// <summary>Search: vouchers by amount, Refresh: a saved voucher of the amount is found.</summary>
    [Fact]
    public void Search()
    {
        VoucherVO voucher = null!;
        Works("frmSearch", "frmSearch", screen =>
        {
            var grid = (GridControl)screen.Controls.Find("gcSearchReasults", true)[0];
            ((DevExpress.XtraEditors.BaseEdit)screen.Controls.Find("cbSearch", true)[0]).EditValue = TransactionVO.SearchParameters.Amount;
            screen.Controls.Find("tbSearchText", true)[0].Text = "33";
            ((CheckBox)screen.Controls.Find("cbVoucher", true)[0]).Checked = true;
            UiSession.Press(screen, "tsSearchIndex", "btnRefresh");
            UiSession.Until(() => grid.DataSource is IList<TransactionVO> rows && rows.Any(o => o.Id == voucher.Id));
        }, () => voucher = SavedVoucher(33));
    }

    /// <summary>Tax return - items: Refresh: the sold item of a posted sale shows going out.</summary>
    [Fact]
    public void ItemTaxReturn()
    {
        Data.VO.Store.InvoiceVO sale = null!;
        Works("frmItemTaxReturn", "frmItemMovementDetails", screen =>
        {
            var grid = (GridControl)screen.Controls.Find("gcItemMovement", true)[0];
            UiSession.Press(screen, "tsItemInventory", "btnRefresh");
            UiSession.Until(() => grid.DataSource is IList<Data.VO.Store.InvoiceItemMovementVO> rows && rows.Any(o => o.Item?.Name == sale.InvoiceItems[0].Item.Name && o.MainQuantityOut == 1));
        }, () => sale = Sale(27));
    }

    /// <summary>Reconciliation list: a stored reconciliation is listed; focused, Delete: it leaves the list and the database.</summary>
    [Fact]
    public void ReconciliationList()
    {
        var reconciliations = new FDM.BankReconciliation.ReconciliationFDM();
        Data.VO.BankReconciliation.ReconciliationVO stored = null!;
        Works("frmReconciliationIndex", "frmReconciliationIndex", screen =>
        {
            var grid = Focus(screen, "gcReconciliationIndex", stored.Id);
            UiSession.Press(screen, "tsReconciliationIndex", "btnDelete");
            UiSession.Until(() => grid.DataSource is IList<Data.VO.BankReconciliation.ReconciliationVO> rows && rows.All(o => o.Id != stored.Id));
        }, () =>
        {
            stored = reconciliations.GetNewReconciliation(new() { Account = PostedVoucher(18).Debit }).GetAwaiter().GetResult();
            reconciliations.Persist(stored).GetAwaiter().GetResult();
        });
        Assert.Null(reconciliations.GetReconciliationBy(stored.Code).GetAwaiter().GetResult());
    }

    /// <summary>Tax return total: Refresh shows the tax of a posted voucher on its VAT account.</summary>
    [Fact]
    public void TaxReturnTotal()
    {
        AccountVO vat = null!;
        Works("frmTaxReturnTotal", "frmTaxReturnTotal", screen =>
        {
            var grid = (GridControl)screen.Controls.Find("gcTaxReturnTotal", true)[0];
            UiSession.Press(screen, "tsTaxReturnTotal", "btnRefresh");
            UiSession.Until(() => grid.DataSource is IList<TrialBalanceVO> rows && rows.Any(o => o.Id == vat.Id && o.BalanceCredit == 12));
            grid.Refresh();
        }, () =>
        {
            vat = PostedVoucher(12).Credit;
            vat.AccountType = AccountVO.AccountTypes.Vat;
            new AccountFDM().Persist(vat).GetAwaiter().GetResult();
        });
    }

    /// <summary>
    /// Opening balance (in an opening balance voucher property made as the property screen makes it): amounts typed on two
    /// accounts of the tree, Save: the year's opening balance voucher holds them.
    /// </summary>
    [Fact]
    public void OpeningBalance()
    {
        AccountVO assets = null!, equity = null!;
        Works("frmOpeningBalance", "frmOpeningBalance", screen =>
        {
            var tree = (DevExpress.XtraTreeList.TreeList)screen.Controls.Find("tvOpeningBalance", true)[0];
            UiSession.Until(() => tree.DataSource is IList<AccountVO> rows && rows.Any(o => o.Id == equity.Id));
            var accounts = (IList<AccountVO>)tree.DataSource;
            (accounts.Single(o => o.Id == assets.Id).OpeningDebit, accounts.Single(o => o.Id == equity.Id).OpeningCredit) = (500, 500);
            UiSession.Press(screen, "tsOpeningBalance", "btnSave");
            UiSession.Until(() => Vouchers(VoucherVO.VoucherKinds.OpeningBalance).Count == 1);
        }, () =>
        {
            var properties = new VoucherPropertiesFDM();
            var property = properties.GetNew().GetAwaiter().GetResult();
            (property.LocalName, property.EnglishName, property.VoucherKind) = ("Opening", "Opening", VoucherVO.VoucherKinds.OpeningBalance);
            properties.Persist(property).GetAwaiter().GetResult();
            (assets, equity) = (Account("Stock", AccountVO.NodeTypes.Node), Account("Equity", AccountVO.NodeTypes.Node));
        });
        // As stored: the screen reloads the year's voucher after saving.
        var voucher = Vouchers(VoucherVO.VoucherKinds.OpeningBalance).Single();
        SessionManager.Session.Refresh(voucher);
        var lines = voucher.VoucherItems;
        Assert.Equal(500, lines.Single(o => o.Account.Id == assets.Id).InputDebit);
        Assert.Equal(500, lines.Single(o => o.Account.Id == equity.Id).InputCredit);
    }

    /// <summary>An entry voucher of the amount from a new account to another, saved and posted through the voucher layer.</summary>
    static (AccountVO Debit, AccountVO Credit) PostedVoucher(decimal amount, Action<VoucherVO>? fill = null)
    {
        var voucher = SavedVoucher(amount, fill);
        new VoucherFDM().VoucherPost(voucher).GetAwaiter().GetResult();
        return (voucher.VoucherItems[0].Account, voucher.VoucherItems[1].Account);
    }

    /// <summary>An entry voucher of the amount from a new account to another, saved through the voucher layer.</summary>
    static VoucherVO SavedVoucher(decimal amount, Action<VoucherVO>? fill = null)
    {
        var (debit, credit) = (Account("Bank"), Account("Sales"));
        var vouchers = new VoucherFDM();
        var property = vouchers.GetVoucherPropertyDefault(VoucherVO.VoucherKinds.Entry).GetAwaiter().GetResult();
        var voucher = vouchers.GetNew(VoucherVO.VoucherKinds.Entry, property).GetAwaiter().GetResult();
        voucher.VoucherItems.Add(new VoucherItemVO { Account = debit, InputDebit = amount });
        voucher.VoucherItems.Add(new VoucherItemVO { Account = credit, InputCredit = amount });
        fill?.Invoke(voucher);
        vouchers.Persist(voucher).GetAwaiter().GetResult();
        return voucher;
    }

    /// <summary>Types the text in the screen's select box and presses its select button (not its clear button).</summary>
    static void Select(Form screen, string box, string text)
    {
        var edit = (WinControls.WinButtonEdit)screen.Controls.Find(box, true)[0];
        edit.Text = text;
        edit.PerformClick(edit.Properties.Buttons.Cast<DevExpress.XtraEditors.Controls.EditorButton>()
            .First(o => o.Kind is not (DevExpress.XtraEditors.Controls.ButtonPredefines.Close or DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)));
    }

    /// <summary>The lines of the voucher screen's grid once it has loaded, with at least two.</summary>
    static IList<VoucherItemVO> Lines(Form screen)
    {
        var grid = (GridControl)screen.Controls.Find("gcVoucher", true)[0];
        UiSession.Until(() => grid.DataSource != null);
        var lines = (IList<VoucherItemVO>)grid.DataSource;
        while (lines.Count < 2)
            lines.Add(new VoucherItemVO());
        return lines;
    }

    /// <summary>The stored vouchers of the kind (over the ten years back that the voucher dashboard shows).</summary>
    static IList<VoucherVO> Vouchers(VoucherVO.VoucherKinds kind) => new VoucherDAO().GetVoucherListBy(DateTime.Today.AddYears(-10), DateTime.Today.AddYears(1),
        null, "", "", "", "", 0, 0, kind, null, null, null, "", null, new List<Guid>()).GetAwaiter().GetResult();

    /// <summary>The stored voucher of the kind with a line on the account (other tests' vouchers may be there too).</summary>
    static VoucherVO? VoucherOn(VoucherVO.VoucherKinds kind, AccountVO account) =>
        Vouchers(kind).SingleOrDefault(o => o.VoucherItems.Any(i => i.Account?.Id == account.Id));

    /// <summary>An account under a group (or of the type picked in the account screen), made as the account tree makes them.</summary>
    static AccountVO Account(string name, AccountVO.NodeTypes? type = null)
    {
        var accounts = new AccountFDM();
        if (type != null)
        {
            var top = accounts.GetNewAccount(null).GetAwaiter().GetResult();
            (top.LocalName, top.EnglishName, top.Type) = (name, name, type.Value);
            accounts.Persist(top).GetAwaiter().GetResult();
            return top;
        }
        var group = accounts.GetNewAccount(null).GetAwaiter().GetResult();
        group.LocalName = group.EnglishName = name + "s";
        accounts.Persist(group).GetAwaiter().GetResult();
        var account = accounts.GetNewAccount(group).GetAwaiter().GetResult();
        account.LocalName = account.EnglishName = name;
        accounts.Persist(account).GetAwaiter().GetResult();
        return account;
    }

    /// <summary>
    /// Opens the job from the ribbon (<see cref="Ribbon.Opens"/>) on the company <see cref="NewCompany"/> makes and works
    /// its screen with <paramref name="use"/> (none: the screen only opens); the item screens it shows as dialogs are
    /// worked by <see cref="OnDialog"/>.
    /// </summary>
    static void Works(string formId, string screen, Action<Form>? use, Action? seed = null) =>
        Ribbon.Opens(formId, screen, () => { NewCompany(); seed?.Invoke(); }, use);

    /// <summary>Runs <paramref name="open"/>, which shows the dialog <paramref name="screen"/>; once it has loaded, <paramref name="work"/> works it, and it is closed.</summary>
    static void OnDialog(string screen, Action<Form> work, Action open)
    {
        Ribbon.Dialogs.Add(screen);
        using var timer = new Timer { Interval = 100 };
        DateTime? shown = null;
        timer.Tick += (_, _) =>
        {
            if (Application.OpenForms.Cast<Form>().FirstOrDefault(o => o.GetType().Name == screen && o.Visible) is not { } dialog)
                return;
            // The screen loads its data once shown.
            if ((shown ??= DateTime.Now) > DateTime.Now.AddSeconds(-0.5))
                return;
            timer.Stop();
            work(dialog);
            Ribbon.Wait(1, () => dialog.IsDisposed);
            if (!dialog.IsDisposed)
                dialog.Close();
        };
        timer.Start();
        open();
    }

    /// <summary>
    /// Customer / supplier balances, To Date picked as a day (midnight): a client's debit posted at noon of that day
    /// shows as its balance.
    /// </summary>
    [Fact]
    public void CustomerSupplierBalanceLastDay()
    {
        CustomerSupplierVO client = null!;
        Works("frmCustomerSupplierBalance", "frmCustomerSupplierBalance", screen =>
        {
            var grid = (GridControl)screen.Controls.Find("gcBalance", true)[0];
            ((DevExpress.XtraEditors.BaseEdit)screen.Controls.Find("cbTypes", true)[0]).EditValue = CustomerSupplierVO.Kinds.Customer;
            ((DevExpress.XtraEditors.DateEdit)screen.Controls.Find("dtToDate", true)[0]).DateTime = DateTime.Today;
            UiSession.Press(screen, "tsCustomerSupplierBalance", "btnRefresh");
            UiSession.Until(() => grid.DataSource is IList<TrialBalanceVO> rows && rows.Any(o => o.Customer?.Id == client.Id && o.Balance == 37));
        }, () =>
        {
            var clients = new CustomerSupplierFDM();
            client = clients.GetNewCustSupp(null, CustomerSupplierVO.Kinds.Customer).GetAwaiter().GetResult();
            client.LocalName = client.EnglishName = "Client 37";
            clients.Persist(client, false).GetAwaiter().GetResult();
            PostedVoucher(37, o => (o.VoucherItems[0].CustomerSupplier, o.VoucherDate) = (client, DateTime.Today.AddHours(12)));
        });
    }

    /// <summary>Bank list sorted by name (header clicked): the bank focused, Delete: that bank is deleted, the others kept.</summary>
    [Fact]
    public void BankDeleteSorted()
    {
        var banks = new BankFDM();
        BankVO alpha = null!;
        Works("frmBankIndex", "frmBankIndex", screen =>
        {
            var grid = (GridControl)screen.Controls.Find("gcBankIndex", true)[0];
            Focus(screen, "gcBankIndex", alpha.Id);
            var name = grid.Grid.Columns.Cast<DataGridViewColumn>().First(o => (o.Tag as DevExpress.XtraGrid.Columns.GridColumn)?.FieldName == "LocalName");
            typeof(DataGridView).GetMethod("OnColumnHeaderMouseClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)!
                .Invoke(grid.Grid, [new DataGridViewCellMouseEventArgs(name.Index, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0))]);
            Focus(screen, "gcBankIndex", alpha.Id);
            var listed = ((IList<BankVO>)grid.DataSource).Count;
            UiSession.Press(screen, "tsBankIndex", "btnDelete");
            UiSession.Until(() => ((IList<BankVO>)grid.DataSource).Count < listed);
        }, () =>
        {
            // Listed by number: Zeta, Mid, Alpha; sorted by name Alpha comes before both.
            foreach (var bankName in new[] { "Zeta bank", "Mid bank", "Alpha bank" })
            {
                var bank = banks.getNewBank().GetAwaiter().GetResult();
                bank.LocalName = bank.EnglishName = bankName;
                banks.Persist(bank).GetAwaiter().GetResult();
                alpha = bank;
            }
        });
        var stored = banks.GetBanks("").GetAwaiter().GetResult();
        Assert.Equal(["Mid bank", "Zeta bank"], stored.Select(o => o.LocalName).Where(o => o is "Alpha bank" or "Mid bank" or "Zeta bank").OrderBy(o => o));
    }

    /// <summary>
    /// General ledger: From and To picked as today (the editor holds the day at midnight), Refresh: the line of a voucher
    /// posted at 15:00 today shows.
    /// </summary>
    [Fact]
    public void GeneralLedgerTakesTheWholeToDay()
    {
        AccountVO debit = null!;
        Works("frmGeneralLedger", "frmGeneralLedger", screen =>
        {
            var grid = (GridControl)screen.Controls.Find("gridControl1", true)[0];
            UiSession.Until(() => grid.DataSource is IList<TeacherVO>);
            var loaded = grid.DataSource;
            ((DevExpress.XtraEditors.DateEdit)screen.Controls.Find("dtFrom", true)[0]).DateTime = DateTime.Today;
            ((DevExpress.XtraEditors.DateEdit)screen.Controls.Find("dtToDate", true)[0]).DateTime = DateTime.Today;
            UiSession.Press(screen, "tsGeneralLedger", "btnRefresh");
            UiSession.Until(() => grid.DataSource != loaded);
            Assert.Contains((IList<TeacherVO>)grid.DataSource, o => o.Account?.Id == debit.Id && o.LocalDebit == 96);
        }, () => (debit, _) = PostedVoucher(96, o => o.VoucherDate = DateTime.Today.AddHours(15)));
    }

    /// <summary>
    /// Entry voucher, Recurring Tasks: the tasks filtered down to the second one, which is focused, Delete: the second task is
    /// deleted and the first is kept.
    /// </summary>
    [Fact]
    public void RecurringTaskDeleteOnAFilteredGrid()
    {
        VoucherVO voucher = null!;
        Works("frmEntryVoucher", "frmEntryVoucher", screen =>
        {
            UiSession.Press(screen, "tsEntryVoucher", "btnLast");
            UiSession.Until(() => screen.Controls.Find("tbCode", true)[0].Text == voucher.Code.ToString());
            OnDialog("frmVoucherRecurringTask", dialog =>
            {
                var view = (DevExpress.XtraGrid.Views.Grid.GridView)((GridControl)dialog.Controls.Find("gcRecurringTasks", true)[0]).MainView;
                UiSession.Until(() => view.RowCount == 2);
                view.ActiveFilterString = "[TaskNumber] = 2";
                view.FocusedRowHandle = 0;
                UiSession.Press(dialog, "tsRecurringTask", "btnDelete");
                UiSession.Until(() => new RepositoryBase().GetAll<Data.VO.Commons.RecurringTaskVO>().GetAwaiter().GetResult().Count == 1);
            }, () => UiSession.Press(screen, "tsEntryVoucher", "btnRecurringTask"));
        }, () =>
        {
            voucher = SavedVoucher(35);
            voucher.ScheduleRecurring = new Data.VO.Commons.ScheduleRecurringVO
            {
                RecurringTasks = new List<Data.VO.Commons.RecurringTaskVO>
                {
                    new() { TaskNumber = 1, TaskDate = DateTime.Today.AddDays(1), Amount = 35 },
                    new() { TaskNumber = 2, TaskDate = DateTime.Today.AddDays(2), Amount = 35 },
                },
            };
            new FDM.Commons.ScheduleRecurringFDM().Persist(voucher).GetAwaiter().GetResult();
        });
        Assert.Equal(1, new RepositoryBase().GetAll<Data.VO.Commons.RecurringTaskVO>().GetAwaiter().GetResult().Single().TaskNumber);
    }
}
