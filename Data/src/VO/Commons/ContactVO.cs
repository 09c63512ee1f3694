/*
 * Holds one contact's phones, email, fax, addresses, postcode, website and photo. It links back to
 * its customer or supplier, and IsHead marks the head contact; nothing here ensures that only one
 * contact is head.
 */
using Data.VO.Accounts;

namespace Data.VO.Commons;

public class ContactVO : EntityBase
{
    public virtual string CellPhone { get; set; }
    public virtual CustomerSupplierVO CustomerSupplier { get; set; }
    public virtual string Email { get; set; }
    public virtual string Fax { get; set; }
    public virtual string HomeAdrees { get; set; }
    public virtual string LandPhone { get; set; }
    public virtual string PostCode { get; set; }
    public virtual string WebSite { get; set; }
    public virtual string WorkAdrees { get; set; }
    public virtual bool IsHead { get; set; }
    public virtual byte[] Photo { get; set; }
}
