/*
 * Carries one worksheet row for an item: its supplier, group and unit, seven sales dates and seven
 * weeks with the quantities sold in each, stock figures and a reorder quantity. It derives from no
 * base type and has no logic, so each value is exactly what was assigned to it.
 */
using Data.VO.Accounts;
using Data.VO.Resources;

namespace Data.VO.Store.Reports;

/// <summary>A row of the order worksheet: an item with its recent sales. Filled by a query, never saved.</summary>
public class OrderWorksheetVO
{
    /// <summary>
    /// Two options, VisibleWithSupplier 0 and VisibleWithoutSupplier 1, captioned from
    /// EnumCaptions; nothing in this type reads them.
    /// </summary>
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum ItemSupplierVisibility
    {
        [DescriptionResourceKey(nameof(EnumCaptions.VisibleWithSupplier))]
        VisibleWithSupplier,
        [DescriptionResourceKey(nameof(EnumCaptions.VisibleWithoutSupplier))]
        VisibleWithoutSupplier,
    }

    public virtual ItemVO Item { get; set; }
    public virtual decimal ReorderQuantity { get; set; }
    /// <summary>
    /// Each numbered date pairs with the SalesQuantity of the same number; an unset date stays
    /// DateTime.MinValue because the type is not nullable.
    /// </summary>
    public virtual DateTime SalesDate1 { get; set; }
    public virtual DateTime SalesDate2 { get; set; }
    public virtual DateTime SalesDate3 { get; set; }
    public virtual DateTime SalesDate4 { get; set; }
    public virtual DateTime SalesDate5 { get; set; }
    public virtual DateTime SalesDate6 { get; set; }
    public virtual DateTime SalesDate7 { get; set; }
    /// <summary>
    /// Numbered weeks pair with the SalesWeekQuantity of the same number; they are ints, unlike the
    /// dates above.
    /// </summary>
    public virtual int SalesWeek1 { get; set; }
    public virtual int SalesWeek2 { get; set; }
    public virtual int SalesWeek3 { get; set; }
    public virtual int SalesWeek4 { get; set; }
    public virtual int SalesWeek5 { get; set; }
    public virtual int SalesWeek6 { get; set; }
    public virtual int SalesWeek7 { get; set; }
    public virtual CustomerSupplierVO Supplier { get; set; }

    // Quantities sold on each of the seven dates and in each of the seven weeks (grid columns)
    public virtual decimal SalesQuantity1 { get; set; }
    public virtual decimal SalesQuantity2 { get; set; }
    public virtual decimal SalesQuantity3 { get; set; }
    public virtual decimal SalesQuantity4 { get; set; }
    public virtual decimal SalesQuantity5 { get; set; }
    public virtual decimal SalesQuantity6 { get; set; }
    public virtual decimal SalesQuantity7 { get; set; }
    public virtual decimal SalesWeekQuantity1 { get; set; }
    public virtual decimal SalesWeekQuantity2 { get; set; }
    public virtual decimal SalesWeekQuantity3 { get; set; }
    public virtual decimal SalesWeekQuantity4 { get; set; }
    public virtual decimal SalesWeekQuantity5 { get; set; }
    public virtual decimal SalesWeekQuantity6 { get; set; }
    public virtual decimal SalesWeekQuantity7 { get; set; }

    // Other columns of the worksheet grid
    public virtual StoreVO ItemGroup { get; set; }
    public virtual ItemAttributeVO Unit { get; set; }
    public virtual decimal PendingQuantity { get; set; }
    public virtual decimal ActualBalance { get; set; }
    public virtual decimal MinimumOrderQuantity { get; set; }
    /// <summary>
    /// The only nullable date in the row, so it can be left empty rather than holding MinValue.
    /// </summary>
    public virtual DateTime? LastPurchaseQuantityDate { get; set; }
    public virtual decimal SalesTotal { get; set; }
}
