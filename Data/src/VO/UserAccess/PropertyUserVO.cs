/*
 * Joins a user to one of nine property kinds, ranging from voucher, invoice, order and
 * stock-transfer properties to manufacturing and maintenance stages.
 */
using Data.VO.Accounts;
using Data.VO.Maintenance;
using Data.VO.Store;
using Data.VO.Store.Manufacturing;
using Data.VO.Store.StockTransfer;

namespace Data.VO.UserAccess;

/// <summary>A user allowed to use one property (voucher, invoice, order, transfer, maintenance or manufacturing).</summary>
public class PropertyUserVO : EntityBase
{
    public virtual UserVO UserProperty { get; set; }
    /// <summary>
    /// All nine links are independent references; the type does not stop more than one from being
    /// set, so a row's meaning comes from which are filled.
    /// </summary>
    public virtual VoucherPropertiesVO VoucherProperty { get; set; }
    public virtual InvoicePropertiesVO InvoiceProperty { get; set; }
    public virtual OrderPropertiesVO OrderProperty { get; set; }
    public virtual StockTransferPropertyVO StockTransferProperty { get; set; }
    public virtual ManufacturingStageVO ManufacturingStage { get; set; }
    public virtual MaintenanceContractPropertyVO MaintenanceContractProperty { get; set; }
    public virtual MaintenanceJobPropertyVO MaintenanceJobProperty { get; set; }
    public virtual MaintenanceRequestPropertyVO MaintenanceRequestProperty { get; set; }
    public virtual MaintenanceStageVO MaintenanceStage { get; set; }
}
