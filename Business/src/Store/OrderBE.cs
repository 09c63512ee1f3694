using Data.VO.Store;

namespace Business.Store;

public class OrderBE
{
    /// <summary>The price of the item on the order, by the order's customer, item and property policies.</summary>
    public async Task<decimal> GetItemPrice(OrderVO order, ItemVO item, ItemAttributeVO secondaryUnit = null, bool isWholesalePrice = false)
    {
        return await new InvoiceBE().GetItemPriceForOrder(order, item, secondaryUnit, isWholesalePrice);
    }
}
