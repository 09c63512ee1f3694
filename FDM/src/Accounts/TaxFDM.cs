using Business;
using Data.DAO.Accounts;
using Data.VO.Accounts;
using Data.VO.Settings;

namespace FDM.Accounts;

public class TaxFDM : FDMBase
{
    private readonly TaxDAO _dao = new();

    public Task<IList<TaxVO>> GetTaxs(string text) => _dao.GetTaxsBy(text);

    public Task<TaxVO> GetDefaultTax(TaxVO.TaxKinds kind) => _dao.GetDefaultTax(kind);

    public Task<TaxSettingVO> GetTaxSetting() => _dao.GetTaxSetting();

    /// <summary>A new tax with the next number, its code the number as text.</summary>
    public async Task<TaxVO> GetNewTax()
    {
        var tax = new TaxVO { Number = await _dao.getLastNumber() };
        tax.Code = tax.Number.ToString();
        return tax;
    }

    /// <summary>Saves the tax; a default tax becomes the only default of its kind.</summary>
    public async Task<string> Persist(TaxVO tax)
    {
        if (string.IsNullOrWhiteSpace(tax.LocalName) && string.IsNullOrWhiteSpace(tax.EnglishName))
            throw new BEException(tax.Code, BEException.MessageNumber.NameIsEmpty);
        if (tax.PercentageTax < 0)
            throw new BEException($"{tax.PercentageTax}", BEException.MessageNumber.MustBeGreaterThanZero);
        // A new tax is numbered on saving; the code proposed from its old number follows the new one.
        if (tax.Id == Guid.Empty || tax.Number == 0)
        {
            var proposed = tax.Number.ToString();
            tax.Number = await _dao.getLastNumber();
            if (tax.Code == proposed)
                tax.Code = tax.Number.ToString();
        }
        if (string.IsNullOrWhiteSpace(tax.Code))
            tax.Code = tax.Number.ToString();
        if (await _dao.IsCodeExist(typeof(TaxVO), tax.Id, tax.Code))
            throw new BEException(tax.Code, BEException.MessageNumber.CodeIsExisted);
        string message = await _dao.PersistAsync(tax);
        if (tax.IsDefault)
            await _dao.ClearOtherDefaults(tax);
        return message;
    }

    public Task<string> Persist(TaxSettingVO setting) => _dao.PersistAsync(setting);

    public Task<string> Delete(TaxVO tax) => _dao.DeleteAsync(tax);
}
