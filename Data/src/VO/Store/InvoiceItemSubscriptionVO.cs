/*
 * Links an invoice item to a subscriber and an item over optional from and to dates, with an
 * active flag.
 */
using Data.VO.Accounts;

namespace Data.VO.Store;

public class InvoiceItemSubscriptionVO : EntityBase
{
    public virtual InvoiceItemVO InvoiceItem { get; set; }
    public virtual ItemVO Item { get; set; }
    public virtual CustomerSupplierVO Subscriber { get; set; }
    public virtual DateTime? SubscriptionFromDate { get; set; }
    public virtual DateTime? SubscriptionToDate { get; set; }
    public virtual bool SubscriptionStatus { get; set; }

    /// <summary>
    /// Reads AppBaseEntity.RightToLeft on every get, so the caption follows that setting when read:
    /// the Arabic pair when it is set, Active or Inactive otherwise.
    /// </summary>
    public virtual string SubscriptionStatusDescription => AppBaseEntity.RightToLeft
        ? (SubscriptionStatus ? "فعال" : "غير فعال")
        : (SubscriptionStatus ? "Active" : "Inactive");
}
