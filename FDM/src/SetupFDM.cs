using System.Drawing;
using System.Drawing.Imaging;
using Business.Accounts;
using Data;
using Data.DAO;
using Data.DAO.Accounts;
using Data.DAO.Commons;
using Data.VO.Accounts;
using Data.VO.Commons;
using Data.VO.Settings;
using FDM.Settings;

namespace FDM;

/// <summary>The first setup of a new company database: company, administrator, currencies, financial year.</summary>
public class SetupFDM : FDMBase
{
    /// <summary>The stored company record, or a new one.</summary>
    public async Task<BranchVO> GetCompany()
    {
        return await new BranchDAO().GetCompany()
            ?? new BranchVO { Type = BranchVO.Types.Company, Number = 1, Code = "1", IsBranchEnabled = true };
    }

    public Task CompanyPersist(BranchVO company)
    {
        company.Type = BranchVO.Types.Company;
        return new BranchDAO().PersistAsync(company);
    }

    public byte[] ConvertImageToArray(Image image)
    {
        if (image == null)
            return null;
        using var stream = new MemoryStream();
        image.Save(stream, ImageFormat.Png);
        return stream.ToArray();
    }

    public Task<UserVO> GetUserBy(string userName, string password) => new UserDAO().GetUserBy(userName, password);

    /// <summary>Saves the administrator the setup made.</summary>
    public Task AdminPersist(UserVO user)
    {
        user.UserType = UserVO.UserTypes.Administrator;
        return new UserDAO().PersistAsync(user);
    }

    /// <summary>The stored currencies (the local one only when asked, the international ones only when asked).</summary>
    public async Task<IList<CurrencyVO>> GetCurrencies(bool includeLocal, bool includeInternational)
    {
        return (await new CurrencyDAO().GetCurrencies())
            .Where(o => (includeLocal || o.Type != CurrencyVO.Types.Local)
                && (includeInternational || o.Type != CurrencyVO.Types.International))
            .ToList();
    }

    public Task CurrencyPersist(CurrencyVO currency) => new CurrencyBE().Persist(currency);

    public Task<FinancialYearVO> GetNewFinancialYear(FinancialYearVO.Kinds kind) => new SettingsFDM().GetNewFinancialYear(kind);

    public Task Persist(FinancialYearVO financialYear, BranchVO branch) => new SettingsFDM().Persist(financialYear, branch);
}
