using Data.VO.Accounts;
using Data.VO.Resources;

namespace Data.VO.Settings;

/// <summary>A voucher, invoice, order or cheque row of the search, post and recycle-bin lists, filled by their queries.</summary>
public class TransactionVO
{
    public enum ItemTypes
    {
        Voucher,
        Invoice,
        Order,
        Maintenance,
        Cheque
    }

    /// <summary>Which field the search screen matches.</summary>
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum SearchParameters
    {
        [DescriptionResourceKey(nameof(EnumCaptions.Number))]
        Number,
        [DescriptionResourceKey(nameof(EnumCaptions.Code))]
        Code,
        [DescriptionResourceKey(nameof(EnumCaptions.Note))]
        Note,
        [DescriptionResourceKey(nameof(EnumCaptions.Amount))]
        Amount
    }

    public virtual Guid Id { get; set; }
    public virtual int Number { get; set; }
    public virtual ItemTypes ItemType { get; set; }
    public virtual MovementTypes MovementType { get; set; }
    public virtual Guid VoucherMainId { get; set; }
    public virtual VoucherChequeVO.ChequeStatuses chequeStatus { get; set; }
    public virtual bool IsPost { get; set; }
    public virtual bool IsPointOfSale { get; set; }
    public virtual bool IsTouchScreen { get; set; }
    public virtual bool IsSelected { get; set; }
    public virtual DateTime ItemDate { get; set; }
    public virtual decimal LocalTotal { get; set; }

    // Names of the voucher or invoice property the movement was made with.
    public virtual string PropertyLocalName { get; set; }
    public virtual string PropertyEnglishName { get; set; }

    public virtual string ItemKind => MovementType.ToString();
    public virtual string ItemKindType => ItemType.ToString();
}
