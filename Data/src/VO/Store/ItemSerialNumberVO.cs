/*
 * Tracks one serial-numbered unit of an item, from the invoice line that brought it in to the line
 * that took it out. It also keeps the unit's color, size, purchase and sale prices, manufacturing
 * date, note and reference.
 */
using Data.VO.Resources;

namespace Data.VO.Store;

public class ItemSerialNumberVO : EntityBase
{
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum Statuses
    {
        [DescriptionResourceKey(nameof(EnumCaptions.Available))]
        Available,
    }

    public virtual InvoiceItemVO InvoiceItemIn { get; set; }
    public virtual InvoiceItemVO InvoiceItemOut { get; set; }
    public virtual ItemVO Item { get; set; }
    public virtual ItemAttributeVO ItemColorIn { get; set; }
    public virtual decimal ItemPurchasePrice { get; set; }
    public virtual decimal ItemSalePrice { get; set; }
    public virtual ItemAttributeVO ItemSizeIn { get; set; }
    public virtual DateTime ManufacturingDate { get; set; }
    public virtual string Note { get; set; }
    public virtual string Reference { get; set; }
    public virtual string SerialNumber { get; set; }
}
