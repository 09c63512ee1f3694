/*
 * Holds the invoice properties used for school sale invoices.
 */
using Data.VO.Store;

namespace Data.VO.Settings;

public class SchoolSettingVO : EntityBase
{
    public virtual InvoicePropertiesVO InvoiceSaleProperty { get; set; }
}
