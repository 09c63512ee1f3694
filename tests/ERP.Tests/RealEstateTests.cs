/*
 * Creates a lease through LeaseFDM and checks its entry voucher and the unit's status. A local
 * currency, a tenant customer with its own account, a building with one unit, and accounts for
 * unearned and earned rent are made first. The lease is then approved when it is created.
 */
using Data.DAO;
using Data.VO.Accounts;
using Data.VO.RealEstate;
using FDM.Accounts;
using FDM.RealEstate;
using Xunit;

namespace ERP.Tests;

[Collection("database")]
public class RealEstateTests : IClassFixture<DatabaseFixture>
{
    [Fact]
    public async Task An_approved_lease_leaves_its_entry_voucher_splitting_earned_and_unearned_rent_and_leases_its_unit()
    {
        // The default voucher properties are created before any lease is.
        await new VoucherPropertiesFDM().CreateDefualtVouchers();
        var currencies = new CurrencyFDM();
        var riyal = await currencies.GetNew();
        riyal.LocalName = riyal.EnglishName = "Riyal"; riyal.Price = 1; riyal.Type = CurrencyVO.Types.Local;
        await currencies.Persist(riyal);
        var tenantAccount = await TestAccounts.New("Tenant");
        var unearned = await TestAccounts.New("Unearned revenue");
        var revenue = await TestAccounts.New("Rent revenue");
        var customers = new CustomerSupplierFDM();
        var tenant = await customers.GetNewCustSupp(null, CustomerSupplierVO.Kinds.Customer);
        tenant.LocalName = tenant.EnglishName = "Tenant";
        tenant.Account = tenantAccount;
        await customers.Persist(tenant, false);

        var buildings = new RealEstateFDM();
        var building = await buildings.GetNewRealEstate(null);
        building.LocalName = building.EnglishName = "Tower";
        await buildings.Persist(building);
        var units = new RealEstateUnitFDM();
        var unit = await units.GetNewRealEstateUnit(building);
        unit.LocalName = unit.EnglishName = "Flat 1";
        await units.Persist(unit);

        var fdm = new LeaseFDM();
        var lease = await fdm.GetNewLease();
        lease.Tenant = tenant;
        lease.RealEstateUnit = unit;
        lease.RentalValue = 12000;
        lease.UnearnedRevenue = unearned;
        lease.PropertyRevenue = revenue;
        // A year's lease that began 73 days ago: a fifth of the rent is earned already.
        lease.StartDate = DateTime.Today.AddDays(-73);
        // Ending 364 days after the start makes 365 days counting both ends, and 73 of them are
        // 73/365 = 1/5 of the year.
        lease.EndDate = lease.StartDate.AddDays(364);
        // The daily fee is filled into the lease by reference before CreateLease saves it.
        fdm.CalculateDailyRentalFee(ref lease);
        await fdm.CreateLease(lease);
        await RepositoryBase.SessionDisconnectAsync();

        var stored = await fdm.GetLeaseBy(lease.Id);
        Assert.Equal(LeaseVO.Statuses.Approved, stored.Status);
        var voucher = stored.EntryVoucher;
        Assert.Equal(12000m, voucher.VoucherItems.Single(o => o.Account.Id == tenantAccount.Id).LocalDebit);
        // Earned rent is 12000 × 73/365 = 2400 and unearned is 12000 − 2400 = 9600; together they
        // balance the tenant's 12000 debit.
        Assert.Equal(9600m, voucher.VoucherItems.Single(o => o.Account.Id == unearned.Id).LocalCredit);
        Assert.Equal(2400m, voucher.VoucherItems.Single(o => o.Account.Id == revenue.Id).LocalCredit);
        Assert.Equal(RealEstateUnitVO.Statuses.Leased, (await units.GetById(unit.Id)).Status);
    }
}
