using System.Drawing;
using Business;
using Data.DAO.Store;
using Data.Search.Store;
using Data.VO.Store;
using FDM.Accounts;

namespace FDM.Store;

/// <summary>The store, item group and shelf screens.</summary>
public class StoreFDM : FDMBase
{
    private readonly StoreDAO _dao = new();

    /// <summary>A new store, group or shelf of the kind under the parent, with the next code of its tree.</summary>
    public async Task<StoreVO> GetNewStore(StoreVO.Kinds kind, StoreVO parent = null)
    {
        var store = new StoreVO
        {
            Kind = StoreDAO.StoredKind(kind) ?? StoreVO.Kinds.Store,
            Type = kind == StoreVO.Kinds.Shelf ? StoreVO.NodeTypes.Shelf : StoreVO.NodeTypes.Node,
            Parent = parent,
            Store = kind == StoreVO.Kinds.Shelf ? parent : null,
            Branch = parent?.Branch,
            ServiceOption = StoreVO.ServiceOptions.Items,
        };
        store.Code = await _dao.GetNewCode(store.Kind);
        return store;
    }

    public Task<StoreVO> GetBy(Guid id) => _dao.GetBy(id);

    /// <summary>Saves the store: it needs a code not used in its tree and a name.</summary>
    public async Task<string> Persist(StoreVO store)
    {
        if (string.IsNullOrWhiteSpace(store.Code))
            throw new BEException("Code", BEException.MessageNumber.FieldIsRequired);
        if (string.IsNullOrWhiteSpace(store.LocalName) && string.IsNullOrWhiteSpace(store.EnglishName))
            throw new BEException(store.Code, BEException.MessageNumber.FieldIsRequired);
        if ((await _dao.GetBy(store.Kind)).Any(o => o.Code == store.Code && o.Id != store.Id))
            throw new BEException(store.Code, BEException.MessageNumber.CodeExist);
        if (store.Parent != null && store.Parent.Id == store.Id && store.Id != Guid.Empty)
            store.Parent = null;
        return await _dao.PersistAsync(store);
    }

    /// <summary>Deletes a store, group or shelf nothing uses or lies under.</summary>
    public async Task<string> Delete(StoreVO store)
    {
        if (store.Id != Guid.Empty && await _dao.IsUsed(store.Id))
            throw new BEException(store.Name, BEException.MessageNumber.ItemHasMovement);
        return await _dao.DeleteAsync(store);
    }

    public Task<List<ShelfItemVO>> GetShelfQuantityListBy(ShelfItemSH search) =>
        _dao.GetShelfItems(search.ItemIdList, search.ShelfIdList, search.StoreIdList);

    /// <summary>Saves an item's quantity on a shelf.</summary>
    public async Task<string> Persist(ShelfItemVO shelfItem)
    {
        if (shelfItem.Item == null)
            throw new BEException("Item", BEException.MessageNumber.FieldIsRequired);
        if (shelfItem.Shelf == null)
            throw new BEException("Shelf", BEException.MessageNumber.FieldIsRequired);
        return await _dao.PersistAsync(shelfItem);
    }

    public byte[] ConvertImageToArray(Image image) => ImageBytes.From(image);
}
