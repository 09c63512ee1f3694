/*
 * An entity that pairs each default-account purpose with the account that fills it;
 * TypeDescription shows the purpose's enum name.
 */
namespace Data.VO.Accounts;

/// <summary>The account the program uses by default for one purpose.</summary>
public class AccountDefaultVO : EntityBase
{
    public enum DefaultAccountsTypes
    {
        /// <summary>
        /// Numbered in declared order, CashDefault 0 to Teachers 7. Customer and Supplier are
        /// aliases of 2 and 3, so Customer is not Customers, which is 6.
        /// </summary>
        CashDefault,
        BO_Cash,
        DefaultCustomerAccount,
        DefaultSupplierAccount,
        Advance_Customer,
        Advance_BranchCustomer,
        Customers,
        Teachers,
        Customer = DefaultCustomerAccount,
        Supplier = DefaultSupplierAccount
    }

    public virtual DefaultAccountsTypes DefaultAccountType { get; set; }
    public virtual AccountVO Account { get; set; }

    /// <summary>
    /// Gives an enum name, not a caption. For a shared value such as 2, .NET does not fix whether
    /// DefaultCustomerAccount or Customer comes back.
    /// </summary>
    public virtual string TypeDescription => DefaultAccountType.ToString();
}
