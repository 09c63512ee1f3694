/*
 * Links a voucher to a maintenance job; its LocalTotal feeds TotalReceipt.
 */
using Data.VO.Accounts;

namespace Data.VO.Maintenance;

public class MaintenanceJobVoucherVO : EntityBase
{
    public virtual MaintenanceJobVO MaintenanceJob { get; set; }
    public virtual VoucherVO Voucher { get; set; }
}
