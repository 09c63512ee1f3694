/*
 * Serves cash-up properties to the screens: reading them, preparing a new one, saving and
 * deleting, each through a CashUpPropertyDAO. New properties and saved ones without a number or
 * code are filled the same way, with the code taken as the number's text. A property prepared by
 * GetNew and saved unchanged therefore keeps that number and code.
 */
using System.Drawing;
using System.Drawing.Imaging;
using Business;
using Data.DAO.Accounts.Cashup;
using Data.VO.Accounts.Cashup;

namespace FDM.Accounts.Cashup;

public class CashUpPropertyFDM : FDMBase
{
    private readonly CashUpPropertyDAO _dao = new();

    public Task<IList<CashUpPropertyVO>> GetCashupPropertiesBy(string text) => CashUpPropertyDAO.GetBy(text, null, true);

    public Task<CashUpPropertyVO> GetBy(Guid id) => _dao.GetById(id);

    /// <summary>A new cash-up property with the next number as its number and code, counting cash up to now.</summary>
    public async Task<CashUpPropertyVO> GetNew()
    {
        var property = new CashUpPropertyVO { IdNumber = await _dao.getLastNumber() };
        property.Code = property.IdNumber.ToString();
        return property;
    }

    public async Task<string> Persist(CashUpPropertyVO property)
    {
        if (string.IsNullOrWhiteSpace(property.LocalName) && string.IsNullOrWhiteSpace(property.EnglishName))
            throw new BEException(property.Code, BEException.MessageNumber.NameIsEmpty);
        // A zero number means none was given, so one is drawn from the DAO. Code falls back to it
        // only afterwards, so a blank code becomes "7" when the drawn number is 7.
        if (property.IdNumber == 0)
            property.IdNumber = await _dao.getLastNumber();
        if (string.IsNullOrWhiteSpace(property.Code))
            property.Code = property.IdNumber.ToString();
        if (await _dao.IsCodeExist<CashUpPropertyVO>(property.Id, property.Code))
            throw new BEException(property.Code, BEException.MessageNumber.CodeIsExisted);
        // Each cash note is pointed back at this property before saving, so the stored notes
        // belong to it.
        foreach (var note in property.CashNoteList)
            note.CashUpProperty = property;
        return await _dao.PersistAsync(property);
    }

    /// <summary>Deletes a property no cash-up was made with.</summary>
    public async Task<string> Delete(CashUpPropertyVO property)
    {
        if (await _dao.IsUsed(property.Id))
            throw new InvalidOperationException($"{property.Name} has cash-ups and can not be deleted");
        return await _dao.DeleteAsync(property);
    }

    /// <summary>
    /// The image is written as PNG, whatever its own format.
    /// </summary>
    public byte[] ConvertImageIcoToArray(Image image) => Accounts.ImageBytes.From(image, ImageFormat.Png);
}
