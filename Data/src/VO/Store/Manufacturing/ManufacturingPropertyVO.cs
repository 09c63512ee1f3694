/*
 * Names a manufacturing setup by code and icon, and links the invoice properties used for its
 * purchase side and its sale side.
 */
namespace Data.VO.Store.Manufacturing;

public class ManufacturingPropertyVO : EntityBase
{
    public virtual string Code { get; set; }
    public virtual byte[] ImageIco { get; set; }
    public virtual InvoicePropertiesVO InvoicePurchaseProperty { get; set; }
    public virtual InvoicePropertiesVO InvoiceSaleProperty { get; set; }
}
