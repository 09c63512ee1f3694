using Data.DAO.Accounts;
using Data.VO.Accounts;

namespace FDM.Accounts;

public class UserTrackerFDM : FDMBase
{
    public class Search
    {
        public string Code { get; set; }
        public Guid EntityId { get; set; }
        public DateTime From { get; set; } = DateTime.Today;
        public DateTime To { get; set; } = DateTime.Today;
        public List<Guid> UserIds { get; set; } = new();
    }

    public Task<VoucherVO> GetVoucherBy(Guid id) => new VoucherDAO().getById(id);
}
