using Data.VO.Accounts;

namespace Data.VO.Commons;

public class ClassificationVO : EntityBase
{
    public enum ClassificationTypes
    {
        Representatives,
        CUSTOMER,
        SUPPLIER,
        Account,
        AccountGroup,
        Store,
        StoreGroup,
        Status,
        Region,
        ServiceType,
        PDPaymentWays,
        GenericPaymentWays,
        GenericAccount,
        GenericBudget,
        GenericCheck,
        GenericCost,
        GenericCurrency,
        GenericDepartment,
        RealEstateFeatures,
        RealEstateStatus,
        LeaseUnit,
        Employee,
        MainClassificationEmployee,
    }

    public virtual string Code { get; set; }
    public virtual string Discount { get; set; }
    public virtual string Note { get; set; }
    public virtual ClassificationVO Parent { get; set; }
    public virtual ClassificationTypes ClassificationType { get; set; }
    public virtual AccountVO.NodeTypes NodeType { get; set; }
}
