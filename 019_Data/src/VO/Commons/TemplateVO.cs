using Data.VO.Accounts;
using Data.VO.Store;

namespace Data.VO.Commons;

public class TemplateVO : EntityBase
{
    public enum Kinds
    {
        SubTransactionType,
        ReceiptVoucher,
        PaymentVoucher,
        EntryVoucher,
        FloorPlan,
        SMS,
        TermsConditions,
        FinancialPlan,
        QRTemplate,
        CampaignMailService,
        Document,
        Email,
        Note,
        Task,
        Letters,
        Classification,
    }

    public virtual string Code { get; set; }
    public virtual int Number { get; set; }
    public virtual TemplateVO Parent { get; set; }
    public virtual Kinds Kind { get; set; }
    public virtual AccountVO.NodeTypes NodeType { get; set; }

    /// <summary>The order property of the tables of a floor level.</summary>
    public virtual OrderPropertiesVO OrderProperty { get; set; }
}
