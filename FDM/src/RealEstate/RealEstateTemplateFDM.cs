/*
 * Manages building templates. It offers text search ordered by number, a new template of a chosen
 * kind numbered after the last one, validated saving, and deletion only when no unit uses the
 * template as its unit type.
 */
using Business;
using Data.DAO.RealEstate;
using Data.VO.RealEstate;

namespace FDM.RealEstate;

public class RealEstateTemplateFDM : FDMBase
{
    private readonly RealEstateDAO _dao = new();

    public Task<IList<RealEstateTemplateVO>> GetBy(string text)
    {
        text ??= "";
        // An empty text matches every template.
        return _dao.GetListBy<RealEstateTemplateVO, int>(o => text == "" || o.Code.Contains(text) || o.LocalName.Contains(text) || o.EnglishName.Contains(text), o => o.Number);
    }

    public Task<RealEstateTemplateVO> GetById(Guid id) => _dao.GetBy<RealEstateTemplateVO>(id);

    public async Task<RealEstateTemplateVO> GetNew(RealEstateTemplateVO.Kinds kind)
    {
        int number = await _dao.GetLastNumber<RealEstateTemplateVO>() + 1;
        // The kind is fixed when the template is created; Persist does not check it.
        return new RealEstateTemplateVO { Number = number, Code = number.ToString(), Kind = kind };
    }

    public async Task<string> Persist(RealEstateTemplateVO template)
    {
        if (string.IsNullOrWhiteSpace(template.LocalName) && string.IsNullOrWhiteSpace(template.EnglishName))
            throw new BEException("Name", BEException.MessageNumber.NameIsEmpty);
        if (template.Number == 0)
            template.Number = await _dao.GetLastNumber<RealEstateTemplateVO>() + 1;
        if (string.IsNullOrEmpty(template.Code))
            template.Code = template.Number.ToString();
        // Only the code is checked for clashes here, not the number.
        if (await _dao.IsCodeUsed(template))
            throw new BEException(template.Code, BEException.MessageNumber.CodeExist);
        return await _dao.PersistAsync(template);
    }

    /// <summary>Deletes the template unless a unit is of that type.</summary>
    public async Task<string> Delete(Guid id)
    {
        // Delete works from an id, so the template is loaded first; an unknown id returns an empty
        // message.
        var template = await _dao.GetBy<RealEstateTemplateVO>(id);
        if (template == null)
            return "";
        if (await _dao.Exists<RealEstateUnitVO>(o => o.UnitType.Id == id))
            throw Refusal.InUse(template.Name);
        return await _dao.DeleteAsync(template);
    }
}
