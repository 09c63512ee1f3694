namespace Data.VO.Accounts;

public static class PaymentTermVCalculation
{
    /// <summary>How an order column is worked out: entered once (وحيدة, the column is read-only) or calculated (محسوبة).</summary>
    public enum PaymentTermCalculationMthodTable
    {
        محسوبة,
        وحيدة
    }
}
