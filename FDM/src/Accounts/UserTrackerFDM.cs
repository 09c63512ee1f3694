/*
 * Looks up tracked user actions by code, entity, date range and users, and opens the voucher or
 * invoice an entry points to; each call passes straight through to a DAO or to the invoice FDM.
 */
using Data;
using Data.DAO.Accounts;
using Data.VO.Accounts;
using Data.VO.Maintenance;
using Data.VO.RealEstate;
using Data.VO.Store;

namespace FDM.Accounts;

public class UserTrackerFDM : FDMBase
{
    public class Search
    {
        public string Code { get; set; }
        public Guid EntityId { get; set; }
        /// <summary>
        /// Both dates default to today, so an unchanged search covers only the current day.
        /// </summary>
        public DateTime From { get; set; } = DateTime.Today;
        public DateTime To { get; set; } = DateTime.Today;
        public List<Guid> UserIds { get; set; } = new();
    }

    private readonly UserTrackerDAO _dao = new();

    public Task<IList<UserTrackerVO>> GetBy(Search search) =>
        _dao.GetBy(search.Code, search.EntityId, search.From, search.To, search.UserIds);

    public Task<VoucherVO> GetVoucherBy(Guid id) => new VoucherDAO().getById(id);

    public Task<InvoiceVO> GetInvoiceById(Guid id, MaintenanceContractVO maintenanceContract = null, LeaseVO lease = null) =>
        new FDM.Store.InvoiceFDM().GetInvoiceById(id, maintenanceContract, lease);
}
