using Business.Store;
using Data.DAO.Store;
using Data.VO.Store;

namespace FDM.Store;

/// <summary>The unit, colour, size and class screens.</summary>
public class ItemAttributeFDM : FDMBase
{
    public class Search
    {
        public string Code { get; set; }
    }

    private readonly ItemAttributeBE _be = new();

    public Task<ItemAttributeVO> GetNewItemAttribute(ItemAttributeVO.Kinds kind) => _be.GetNewItemAttribute(kind);

    public Task<string> Persist(ItemAttributeVO item) => _be.Persist(item);

    /// <summary>Deletes the attribute unless an item unit or an invoice line uses it.</summary>
    public async Task<string> Delete(ItemAttributeVO item)
    {
        if (item.Kind == ItemAttributeVO.Kinds.Unit && await new ItemAttributeDAO().IsUnitUsed(item.Id))
            throw new Business.BEException(item.Name, Business.BEException.MessageNumber.ItemHasMovement);
        return await _be.Delete(item);
    }

    /// <summary>The attributes of the kind whose code or name contains the search text.</summary>
    public async Task<IList<ItemAttributeVO>> GetBy(Search search, ItemAttributeVO.Kinds kind)
    {
        string text = search?.Code ?? "";
        return (await new ItemAttributeDAO().GetBy(kind))
            .Where(o => text == "" || o.Code.ToString().Contains(text)
                || (o.LocalName ?? "").IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0
                || (o.EnglishName ?? "").IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0)
            .ToList();
    }
}
