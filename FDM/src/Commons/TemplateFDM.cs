using Business;
using Data.DAO;
using Data.VO.Accounts;
using Data.VO.Commons;

namespace FDM.Commons;

/// <summary>The ready texts and tree entries the screens offer (notes, SMS, terms, ...), by kind.</summary>
public class TemplateFDM : FDMBase
{
    private readonly RepositoryBase _dao = new();

    /// <summary>
    /// The templates whose code or names hold the text, of the kind when given; an editable list
    /// ends with a new row to type into.
    /// </summary>
    public async Task<IList<TemplateVO>> GetBy(string filter, TemplateVO.Kinds? kind = null, bool isEditable = false, string code = null)
    {
        var list = (await _dao.GetAll<TemplateVO>())
            .Where(o => kind == null || o.Kind == kind)
            .Where(o => string.IsNullOrEmpty(code) || o.Code == code)
            .Where(o => string.IsNullOrEmpty(filter) || (o.Code ?? "").Contains(filter)
                || (o.LocalName ?? "").Contains(filter) || (o.EnglishName ?? "").Contains(filter))
            .OrderBy(o => o.Number)
            .ToList();
        if (isEditable)
            list.Add(await New(kind ?? TemplateVO.Kinds.Note));
        return list;
    }

    public Task<TemplateVO> GetById(Guid id) => _dao.GetBy<TemplateVO>(id);

    public Task<TemplateVO> GetNew() => New(TemplateVO.Kinds.Note);

    private async Task<TemplateVO> New(TemplateVO.Kinds kind)
    {
        int number = await _dao.GetNextUniqueNumber(new TemplateVO());
        return new TemplateVO { Kind = kind, Number = number, Code = number.ToString(), NodeType = AccountVO.NodeTypes.Leaf };
    }

    public async Task<string> Persist(TemplateVO template)
    {
        if (string.IsNullOrWhiteSpace(template.LocalName) && string.IsNullOrWhiteSpace(template.EnglishName))
            throw new BEException("", BEException.MessageNumber.NameIsEmpty);
        if (!string.IsNullOrEmpty(template.Code) && await _dao.IsCodeExist<TemplateVO>(template.Id, template.Code))
            throw new BEException(template.Code, BEException.MessageNumber.CodeExist);
        if (template.Number == 0)
            template.Number = await _dao.GetNextUniqueNumber(template);
        return await _dao.PersistAsync(template);
    }

    /// <summary>Saves the rows of an edited list that have a name (the empty new row is left out).</summary>
    public async Task<string> Persist(IList<TemplateVO> templates)
    {
        var named = templates.Where(o => !string.IsNullOrWhiteSpace(o.LocalName) || !string.IsNullOrWhiteSpace(o.EnglishName)).ToList();
        int number = await _dao.GetNextUniqueNumber(new TemplateVO());
        foreach (var template in named.Where(o => o.Number == 0))
            template.Number = number++;
        return await _dao.PersistList(named);
    }

    public async Task<string> Delete(Guid id)
    {
        var template = await _dao.GetBy<TemplateVO>(id) ?? throw new BEException("Template", BEException.MessageNumber.FieldIsNull);
        return await _dao.DeleteAsync(template);
    }
}
