/*
 * Holds one invoice listed in a lease's AdditionalFeeInvoiceList for additional fees.
 */
using Data.VO.Store;

namespace Data.VO.RealEstate;

public class AdditionalFeeInvoiceVO : EntityBase
{
    public virtual InvoiceVO Invoice { get; set; }
}
