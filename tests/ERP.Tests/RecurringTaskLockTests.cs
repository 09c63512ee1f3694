/*
 * Checks RecurringTaskDAO.TryAcquireLockAsync: while one holder keeps the lock a second try
 * returns null, and disposing the holder lets the next try succeed.
 */
using Data.DAO.Commons;
using Xunit;

namespace ERP.Tests;

[Collection("database")]
public class RecurringTaskLockTests : IClassFixture<DatabaseFixture>
{
    [Fact]
    public async Task Only_one_holder_has_the_recurring_task_lock_until_it_lets_it_go()
    {
        var dao = new RecurringTaskDAO();
        var first = await dao.TryAcquireLockAsync();
        Assert.NotNull(first);
        Assert.Null(await dao.TryAcquireLockAsync());

        first.Dispose();
        using var again = await dao.TryAcquireLockAsync();
        Assert.NotNull(again);
    }
}
