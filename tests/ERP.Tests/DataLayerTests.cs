/*
 * Checks the data layer without the FDM classes. A database made by TestDatabase.Create is brought
 * to the current schema by Connection.DataBaseUpdate. Then one currency goes through
 * RepositoryBase save, query, update and delete. Between steps the shared session is disconnected,
 * so each read goes back to the database rather than to an entity cached in the session.
 */
using Data;
using Data.DAO;
using Data.VO.Accounts;
using NHibernate.Linq;
using Xunit;

namespace ERP.Tests;

[Collection("database")]
public class DataLayerTests
{
    [Fact]
    public async Task A_fresh_database_gets_its_schema_and_keeps_an_entity_through_save_query_change_and_delete()
    {
        var connection = TestDatabase.Create("erp_data");
        await Connection.DataBaseUpdate(connection);
        var dao = new RepositoryBase();

        var currency = new CurrencyVO { Code = "USD", LocalName = "دولار", EnglishName = "Dollar", Price = 3.75m, Type = CurrencyVO.Types.Main };
        await dao.PersistAsync(currency);
        // Saving assigns the Guid key, so Id is no longer Guid.Empty.
        Assert.NotEqual(Guid.Empty, currency.Id);

        await RepositoryBase.SessionDisconnectAsync();
        var found = await RepositoryBase.Session.Query<CurrencyVO>().SingleAsync(c => c.Code == "USD");
        Assert.Equal(3.75m, found.Price);
        Assert.Equal(CurrencyVO.Types.Main, found.Type);

        found.Price = 3.8m;
        await dao.PersistAsync(found);
        await RepositoryBase.SessionDisconnectAsync();
        Assert.Equal(3.8m, (await dao.GetBy<CurrencyVO>(currency.Id)).Price);

        await dao.DeleteAsync(await dao.GetBy<CurrencyVO>(currency.Id));
        await RepositoryBase.SessionDisconnectAsync();
        Assert.Null(await dao.GetBy<CurrencyVO>(currency.Id));
    }
}
