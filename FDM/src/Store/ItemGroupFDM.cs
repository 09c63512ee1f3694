using Data.DAO.Store;

namespace FDM.Store;

public class ItemGroupFDM : FDMBase
{
    /// <summary>The item group (with includeSelf) and the groups below it, code to id.</summary>
    public Dictionary<string, Guid> GetItemGroupParent(Guid itemGroupId, bool includeSelf) =>
        new StoreDAO().GetTree(itemGroupId, includeSelf);
}
