using Data.VO.Store;
using NHibernate.Linq;

namespace Data.DAO.Store;

public class OrderPropertiesDAO : RepositoryBase
{
    public Task<OrderPropertiesVO> GetById(Guid id) => GetBy<OrderPropertiesVO>(id);

    /// <summary>The order properties whose code or name contains the text, by number.</summary>
    public async Task<IList<OrderPropertiesVO>> GetProbertyBy(string text)
    {
        text ??= "";
        return await Session.Query<OrderPropertiesVO>()
            .Where(o => o.Code.Contains(text) || o.LocalName.Contains(text) || o.EnglishName.Contains(text))
            .OrderBy(o => o.IdNumber)
            .ToListAsync();
    }

    /// <summary>The order properties of the kind and order type, by number.</summary>
    public async Task<IList<OrderPropertiesVO>> GetProbertiesBy(OrderVO.Kinds kind, OrderVO.OrderTypes orderType)
    {
        return await Session.Query<OrderPropertiesVO>()
            .Where(o => o.OrderKind == kind && o.OrderType == orderType)
            .OrderBy(o => o.IdNumber)
            .ToListAsync();
    }

    /// <summary>The first property (by number) of the order type, touch-screen or not.</summary>
    public async Task<OrderPropertiesVO> GetFirstBy(OrderVO.OrderTypes orderType, bool isTouchScreen)
    {
        return await Session.Query<OrderPropertiesVO>()
            .Where(o => o.OrderType == orderType && o.IsTouchScreen == isTouchScreen)
            .OrderBy(o => o.IdNumber)
            .FirstOrDefaultAsync();
    }

    /// <summary>The first property (by number) of the order kinds, or of the order types.</summary>
    public async Task<OrderPropertiesVO> GetFirstBy(IList<OrderVO.Kinds> kinds, IList<OrderVO.OrderTypes> orderTypes)
    {
        return await Session.Query<OrderPropertiesVO>()
            .Where(o => kinds.Contains(o.OrderKind) || orderTypes.Contains(o.OrderType))
            .OrderBy(o => o.IdNumber)
            .FirstOrDefaultAsync();
    }

    public async Task<int> getLastNumber() => await GetMaxNumber<OrderPropertiesVO>("IdNumber") + 1;

    /// <summary>True when an order was made with the property.</summary>
    public async Task<bool> IsUsed(Guid propertyId) =>
        await Session.Query<OrderVO>().AnyAsync(o => o.OrderProperty.Id == propertyId);
}
