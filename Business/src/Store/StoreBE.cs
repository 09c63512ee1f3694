using Data.DAO.Store;
using Data.VO.Store;

namespace Business.Store;

public class StoreBE
{
    /// <summary>The stores of the kind and node type whose code or name contains the text.</summary>
    public async Task<IList<StoreVO>> GetStoreBy(string text, StoreVO.Kinds kind, StoreVO.NodeTypes nodeType)
    {
        return await new StoreDAO().GetStoreBy(text ?? "", kind, nodeType);
    }
}
