/*
 * Stores one classification entry of the kind given by ClassificationType, with a code, a discount
 * string and a note. Parent points to another classification, so entries build a hierarchy whose
 * top entries have no parent. NodeType tags each entry with an AccountVO.NodeTypes value.
 */
using Data.VO.Accounts;
using Data.VO.Resources;

namespace Data.VO.Commons;

public class ClassificationVO : EntityBase
{
    /// <summary>
    /// Numbered by position from Representatives 0 to MainClassificationEmployee 22, so reordering
    /// shifts every value after the change.
    /// </summary>
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum ClassificationTypes
    {
        [DescriptionResourceKey(nameof(EnumCaptions.Representatives))]
        Representatives,
        /// <summary>
        /// CUSTOMER and SUPPLIER are upper case while their caption keys are Customer and Supplier,
        /// so ToString gives "CUSTOMER" and "SUPPLIER".
        /// </summary>
        [DescriptionResourceKey(nameof(EnumCaptions.Customer))]
        CUSTOMER,
        [DescriptionResourceKey(nameof(EnumCaptions.Supplier))]
        SUPPLIER,
        [DescriptionResourceKey(nameof(EnumCaptions.Account))]
        Account,
        [DescriptionResourceKey(nameof(EnumCaptions.AccountGroup))]
        AccountGroup,
        [DescriptionResourceKey(nameof(EnumCaptions.Store))]
        Store,
        [DescriptionResourceKey(nameof(EnumCaptions.StoreGroup))]
        StoreGroup,
        [DescriptionResourceKey(nameof(EnumCaptions.Status))]
        Status,
        [DescriptionResourceKey(nameof(EnumCaptions.Region))]
        Region,
        [DescriptionResourceKey(nameof(EnumCaptions.ServiceType))]
        ServiceType,
        [DescriptionResourceKey(nameof(EnumCaptions.PDPaymentWays))]
        PDPaymentWays,
        [DescriptionResourceKey(nameof(EnumCaptions.GenericPaymentWays))]
        GenericPaymentWays,
        [DescriptionResourceKey(nameof(EnumCaptions.GenericAccount))]
        GenericAccount,
        [DescriptionResourceKey(nameof(EnumCaptions.GenericBudget))]
        GenericBudget,
        [DescriptionResourceKey(nameof(EnumCaptions.GenericCheck))]
        GenericCheck,
        [DescriptionResourceKey(nameof(EnumCaptions.GenericCost))]
        GenericCost,
        [DescriptionResourceKey(nameof(EnumCaptions.GenericCurrency))]
        GenericCurrency,
        [DescriptionResourceKey(nameof(EnumCaptions.GenericDepartment))]
        GenericDepartment,
        [DescriptionResourceKey(nameof(EnumCaptions.RealEstateFeatures))]
        RealEstateFeatures,
        [DescriptionResourceKey(nameof(EnumCaptions.RealEstateStatus))]
        RealEstateStatus,
        [DescriptionResourceKey(nameof(EnumCaptions.LeaseUnit))]
        LeaseUnit,
        [DescriptionResourceKey(nameof(EnumCaptions.Employee))]
        Employee,
        [DescriptionResourceKey(nameof(EnumCaptions.MainClassificationEmployee))]
        MainClassificationEmployee,
    }

    public virtual string Code { get; set; }
    /// <summary>
    /// Kept as text like VoucherItemVO.Discount, and nothing here parses it.
    /// </summary>
    public virtual string Discount { get; set; }
    public virtual string Note { get; set; }
    /// <summary>
    /// Null for a top-level entry.
    /// </summary>
    public virtual ClassificationVO Parent { get; set; }
    public virtual ClassificationTypes ClassificationType { get; set; }
    public virtual AccountVO.NodeTypes NodeType { get; set; }
}
