using Data.VO.Accounts;

namespace Data.VO.Store;

/// <summary>A movement of a customer's loyalty points: earned (in) or spent (out) on an invoice.</summary>
public class LoyaltyPointVO : EntityBase
{
    public virtual CustomerSupplierVO CustomerSupplier { get; set; }
    public virtual InvoiceVO Invoice { get; set; }
    public virtual DateTime MovementDate { get; set; } = DateTime.Now;
    public virtual int PointsIn { get; set; }
    public virtual int PointsOut { get; set; }

    /// <summary>Running balance of the customer's points, filled by the report query.</summary>
    public virtual int Balance { get; set; }
}
