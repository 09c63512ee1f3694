using Data.DAO.Store;

namespace FDM.Store;

public class ItemSubGroupFDM : FDMBase
{
    /// <summary>The item sub-group (with includeSelf) and the groups below it, code to id.</summary>
    public Dictionary<string, Guid> GetItemSubGroupParent(Guid itemSubGroupId, bool includeSelf) =>
        new StoreDAO().GetTree(itemSubGroupId, includeSelf);
}
