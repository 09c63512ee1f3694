/*
 * A reusable template of one Kind, such as a voucher type, SMS, email, document or QR layout,
 * arranged in a tree through Parent. Its node type is taken from AccountVO.NodeTypes. Each Kind
 * member maps to an EnumCaptions key for its caption. A template can also point to an
 * OrderPropertiesVO.
 */
using Data.VO.Accounts;
using Data.VO.Resources;
using Data.VO.Store;

namespace Data.VO.Commons;

public class TemplateVO : EntityBase
{
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum Kinds
    {
        [DescriptionResourceKey(nameof(EnumCaptions.SubTransactionType))]
        SubTransactionType,
        [DescriptionResourceKey(nameof(EnumCaptions.ReceiptVoucher))]
        ReceiptVoucher,
        [DescriptionResourceKey(nameof(EnumCaptions.PaymentVoucher))]
        PaymentVoucher,
        [DescriptionResourceKey(nameof(EnumCaptions.EntryVoucher))]
        EntryVoucher,
        [DescriptionResourceKey(nameof(EnumCaptions.FloorPlan))]
        FloorPlan,
        [DescriptionResourceKey(nameof(EnumCaptions.SMS))]
        SMS,
        [DescriptionResourceKey(nameof(EnumCaptions.TermsConditions))]
        TermsConditions,
        [DescriptionResourceKey(nameof(EnumCaptions.FinancialPlan))]
        FinancialPlan,
        [DescriptionResourceKey(nameof(EnumCaptions.QRTemplate))]
        QRTemplate,
        [DescriptionResourceKey(nameof(EnumCaptions.CampaignMailService))]
        CampaignMailService,
        [DescriptionResourceKey(nameof(EnumCaptions.Document))]
        Document,
        [DescriptionResourceKey(nameof(EnumCaptions.Email))]
        Email,
        [DescriptionResourceKey(nameof(EnumCaptions.Note))]
        Note,
        [DescriptionResourceKey(nameof(EnumCaptions.Task))]
        Task,
        [DescriptionResourceKey(nameof(EnumCaptions.Letters))]
        Letters,
        [DescriptionResourceKey(nameof(EnumCaptions.Classification))]
        Classification,
    }

    public virtual string Code { get; set; }
    public virtual int Number { get; set; }
    /// <summary>
    /// Self-reference that builds the template tree; a null Parent marks a top-level template.
    /// </summary>
    public virtual TemplateVO Parent { get; set; }
    public virtual Kinds Kind { get; set; }
    /// <summary>
    /// Uses the node-type enum of AccountVO rather than one of its own.
    /// </summary>
    public virtual AccountVO.NodeTypes NodeType { get; set; }

    /// <summary>The order property of the tables of a floor level.</summary>
    public virtual OrderPropertiesVO OrderProperty { get; set; }
}
