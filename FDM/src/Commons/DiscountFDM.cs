/*
 * Manages discounts through a CommonDAO: listing by number, loading, and making new ratio
 * discounts with the next unique number. Persist checks the names, the value range and the unique
 * number and code, and it sets the item groups the discount covers from the ids ticked on screen.
 */
using Business;
using Data.DAO.Commons;
using Data.VO.Commons;
using Data.VO.Store;

namespace FDM.Commons;

/// <summary>The discounts the sale screens offer.</summary>
public class DiscountFDM : FDMBase
{
    private readonly CommonDAO _dao = new();

    public async Task<IList<DiscountVO>> GetDiscounts() =>
        (await _dao.GetAll<DiscountVO>()).OrderBy(o => o.Number).ToList();

    public Task<DiscountVO> GetDiscount(Guid id) => _dao.GetBy<DiscountVO>(id);

    public async Task<DiscountVO> GetDiscountNew()
    {
        int number = await _dao.GetNextUniqueNumber(new DiscountVO());
        // New discounts are ratios, so a Percentage must be set before Persist accepts them.
        return new DiscountVO { Number = number, Code = number.ToString(), DiscountType = DiscountVO.DiscountTypes.Ratio };
    }

    /// <summary>The item groups the discount screen lists.</summary>
    public Task<IList<StoreVO>> GetDiscountItemGroupsBy(DiscountVO discount) => _dao.GetStores(StoreVO.Kinds.ItemGroup, null);

    public async Task<string> Persist(IList<StoreVO> itemGroups, DiscountVO discount, List<Guid> selectedNodes)
    {
        if (string.IsNullOrWhiteSpace(discount.LocalName) && string.IsNullOrWhiteSpace(discount.EnglishName))
            throw new BEException("", BEException.MessageNumber.NameIsEmpty);
        // A ratio must be above 0 and at most 100 (100 passes, 0 and 101 fail); an amount only has
        // to be above zero.
        if (discount.DiscountType == DiscountVO.DiscountTypes.Ratio && (discount.Percentage <= 0 || discount.Percentage > 100))
            throw new BEException("Percentage", BEException.MessageNumber.InvalidNumber);
        if (discount.DiscountType == DiscountVO.DiscountTypes.Amount && discount.Amount <= 0)
            throw new BEException("Amount", BEException.MessageNumber.MustBeGreaterThanZero);
        if (await _dao.IsNumberExist<DiscountVO>(discount.Id, discount.Number))
            throw new BEException(discount.Number.ToString(), BEException.MessageNumber.NumerExist);
        // An empty code is allowed and is not checked.
        if (!string.IsNullOrEmpty(discount.Code) && await _dao.IsCodeExist<DiscountVO>(discount.Id, discount.Code))
            throw new BEException(discount.Code, BEException.MessageNumber.CodeExist);
        // The ticked groups of the tree limit the discount; none leaves it on the whole invoice.
        discount.ItemGroups = (itemGroups ?? new List<StoreVO>()).Where(o => selectedNodes?.Contains(o.Id) == true).ToList();
        // The item groups are replaced before saving; a null group list or a null selection gives
        // an empty list.
        return await _dao.PersistAsync(discount);
    }

    public Task<string> Delete(DiscountVO discount) => _dao.DeleteAsync(discount);
}
