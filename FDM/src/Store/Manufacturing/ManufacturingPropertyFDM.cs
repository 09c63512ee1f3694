using System.Drawing;
using Business;
using Data.DAO.Store.Manufacturing;
using Data.VO.Store.Manufacturing;
using FDM.Accounts;

namespace FDM.Store.Manufacturing;

/// <summary>The manufacturing property screen: which sale and purchase invoice properties a manufacturing invoice uses.</summary>
public class ManufacturingPropertyFDM : FDMBase
{
    private readonly ManufacturingPropertyDAO _dao = new();

    public Task<ManufacturingPropertyVO> GetManufacturingPropertyBy(Guid id) => _dao.GetManufacturingPropertyBy(id);

    /// <summary>A new property with the next free code.</summary>
    public async Task<ManufacturingPropertyVO> GetNew() =>
        new ManufacturingPropertyVO { Code = await _dao.GetNextUniqueCode(new ManufacturingPropertyVO()) };

    /// <summary>Saves the property: it needs a name and a code no other property has.</summary>
    public async Task<string> Persist(ManufacturingPropertyVO property)
    {
        if (string.IsNullOrWhiteSpace(property.LocalName) && string.IsNullOrWhiteSpace(property.EnglishName))
            throw new BEException("Name", BEException.MessageNumber.FieldIsRequired);
        if (string.IsNullOrEmpty(property.Code))
            property.Code = await _dao.GetNextUniqueCode(property);
        if (await _dao.IsCodeExist(typeof(ManufacturingPropertyVO), property.Id, property.Code))
            throw new BEException(property.Code, BEException.MessageNumber.CodeIsExist);
        return await _dao.PersistAsync(property);
    }

    public byte[] ConvertImageIcoToArray(Image image) => ImageBytes.From(image);
}
