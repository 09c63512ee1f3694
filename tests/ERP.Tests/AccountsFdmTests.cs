/*
 * Runs the accounts FDM classes against the test database. A currency, a bank and an account each
 * come from their FDM's new-record method, are filled in, saved with Persist, read back and
 * deleted. Each test also checks how the FDM layer refuses bad input, and the refusals differ in
 * form: a returned message, a BEException or an InvalidOperationException.
 */
using Business;
using Data.VO.Accounts;
using FDM.Accounts;
using Xunit;

namespace ERP.Tests;

/// <summary>
/// Tests in one xUnit collection never run in parallel, so this class takes its turn on the shared
/// database with the other classes marked "database".
/// </summary>
[Collection("database")]
public class AccountsFdmTests : IClassFixture<DatabaseFixture>
{

    [Fact]
    public async Task A_currency_is_numbered_saved_found_by_code_and_deleted_but_the_local_currency_is_kept()
    {
        var fdm = new CurrencyFDM();
        var local = await fdm.GetNew();
        local.LocalName = "ريال"; local.EnglishName = "Riyal"; local.Price = 1; local.Type = CurrencyVO.Types.Local;
        await fdm.Persist(local);
        var dollar = await fdm.GetNew();
        dollar.LocalName = "دولار"; dollar.EnglishName = "Dollar"; dollar.Price = 3.75m; dollar.Type = CurrencyVO.Types.Foreign;
        await fdm.Persist(dollar);
        // Each GetNew hands out a fresh number, so two currencies made one after the other must
        // not share one.
        Assert.NotEqual(local.Number, dollar.Number);

        var found = await fdm.GetCurrencyBy(new CurrencyFDM.Search { Code = dollar.Code });
        Assert.Contains(found, c => c.Id == dollar.Id && c.EnglishName == "Dollar" && c.Type == CurrencyVO.Types.Foreign);

        dollar.Price = 3.8m;
        await fdm.Persist(dollar);
        Assert.Equal(3.8m, (await fdm.GetById(dollar.Id)).Price);

        // When it refuses the local currency, Delete returns the message text instead of throwing,
        // and the record stays.
        Assert.Equal("you can not delete Local Or Main currency", await fdm.Delete(local));
        await fdm.Delete(dollar);
        Assert.Null(await fdm.GetById(dollar.Id));
    }

    [Fact]
    public async Task A_currency_without_a_price_is_refused()
    {
        var fdm = new CurrencyFDM();
        var currency = await fdm.GetNew();
        currency.EnglishName = "Euro";
        // Only the English name is filled in; without a price, Persist throws BEException instead
        // of saving.
        await Assert.ThrowsAsync<BEException>(() => fdm.Persist(currency));
    }

    [Fact]
    public async Task A_bank_is_saved_found_changed_and_deleted_and_a_second_bank_with_its_code_is_refused()
    {
        var fdm = new BankFDM();
        var bank = await fdm.getNewBank();
        bank.LocalName = "بنك"; bank.EnglishName = "First Bank";
        await fdm.Persist(bank);
        Assert.Contains(await fdm.GetBanks("First"), b => b.Id == bank.Id);

        var copy = await fdm.getNewBank();
        copy.Code = bank.Code; copy.LocalName = "بنك آخر";
        // The copy takes the saved bank's code, and Persist refuses the duplicate with
        // BEException.
        await Assert.ThrowsAsync<BEException>(() => fdm.Persist(copy));

        bank.EnglishName = "First National Bank";
        await fdm.Persist(bank);
        Assert.Equal("First National Bank", (await fdm.GetBankBy(bank.Id)).EnglishName);
        await fdm.Delete(bank);
        Assert.Null(await fdm.GetBankBy(bank.Id));
    }

    [Fact]
    public async Task An_account_is_created_under_its_group_found_by_code_and_a_group_with_accounts_is_not_deleted()
    {
        var fdm = new AccountFDM();
        // A null parent gives a top-level account; passing the group next makes cash its child,
        // which the Parent check below reads back.
        var group = await fdm.GetNewAccount(null);
        group.LocalName = "الأصول"; group.EnglishName = "Assets";
        await fdm.Persist(group);
        var cash = await fdm.GetNewAccount(group);
        cash.LocalName = "الصندوق"; cash.EnglishName = "Cash";
        await fdm.Persist(cash);

        var found = await fdm.GetAccountByCode(cash.Code.ToString());
        Assert.Equal(cash.Id, found.Id);
        Assert.Equal(group.Id, found.Parent.Id);

        // A group that still has an account under it is refused by throwing, unlike the currency's
        // returned message. Once the child is gone, the child's own delete goes through.
        await Assert.ThrowsAsync<InvalidOperationException>(() => fdm.Delete(group));
        await fdm.Delete(cash);
        Assert.Null(await fdm.GetAccountById(cash.Id));
    }
}
