/*
 * Join row linking one maintenance contract to one accounting voucher.
 */
using Data.VO.Accounts;

namespace Data.VO.Maintenance;

public class MaintenanceContractVoucherVO : EntityBase
{
    public virtual MaintenanceContractVO MaintenanceContract { get; set; }
    public virtual VoucherVO MaintenanceVoucher { get; set; }
}
