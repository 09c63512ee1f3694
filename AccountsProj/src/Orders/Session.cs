using Data.DAO;
using Data.VO.Settings;

namespace AccountsProj.Orders;

/// <summary>The settings the order screens read, taken from the database on first use.</summary>
public static class Session
{
    private static CompanySettingVO _companySettings;

    public static CompanySettingVO CompanySettings => _companySettings ??= RepositoryBase.Session.Query<CompanySettingVO>().FirstOrDefault();
}

/// <summary>The invoice settings that decide how the order lines behave.</summary>
public static class AppControl
{
    private static InvoiceSettingsVO _entitySetting;

    public static InvoiceSettingsVO EntitySetting => _entitySetting ??= RepositoryBase.Session.Query<InvoiceSettingsVO>().FirstOrDefault() ?? new InvoiceSettingsVO();
}
