using Data.DAO.Accounts;
using Data.VO.Accounts;

namespace Business.Accounts;

public class CustomerSupplierBE
{
    /// <summary>
    /// The customer or supplier with the id, paired with a warning for the user (null when there
    /// is none): inactive, or an ID or discount card expired on the date (today when null).
    /// </summary>
    public async Task<IDictionary<CustomerSupplierVO, string>> GetCustomerByid(Guid id, DateTime? onDate)
    {
        CustomerSupplierVO customerSupplier = await new CustomerSupplierDAO().GetBy<CustomerSupplierVO>(id)
            ?? throw new BEException(id.ToString(), BEException.MessageNumber.EmptyEntity);
        DateTime date = (onDate ?? DateTime.Today).Date;

        var warnings = new List<string>();
        if (!customerSupplier.IsActive)
            warnings.Add($"{customerSupplier.Name} is not active");
        if (customerSupplier.IDExpiry != default && customerSupplier.IDExpiry.Value.Date < date)
            warnings.Add($"The ID of {customerSupplier.Name} expired on {customerSupplier.IDExpiry:d}");
        if (customerSupplier.DiscountCardExpiryDate != default && customerSupplier.DiscountCardExpiryDate.Value.Date < date)
            warnings.Add($"The discount card of {customerSupplier.Name} expired on {customerSupplier.DiscountCardExpiryDate:d}");

        return new Dictionary<CustomerSupplierVO, string>
        {
            [customerSupplier] = warnings.Count == 0 ? null : string.Join(Environment.NewLine, warnings)
        };
    }
}
