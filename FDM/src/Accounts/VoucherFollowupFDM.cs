/*
 * Looks up voucher follow-ups. The screen fills a Search, and GetVoucherFollowupBy passes its date
 * range, kinds, status and user id to a new VoucherDAO on every call.
 */
using Data;
using Data.DAO.Accounts;
using Data.VO.Accounts;
using Data.VO.Store;

namespace FDM.Accounts;

public class VoucherFollowupFDM : FDMBase
{
    public class Search
    {
        public VoucherVO.VoucherKinds? VoucherKind { get; set; }
        public InvoiceVO.Kinds? InvoiceKind { get; set; }
        public FollowupVO.Statuses? Status { get; set; }
        public DateTime From { get; set; } = DateTime.Today;
        public DateTime To { get; set; } = DateTime.Today;
        public UserVO FromUser { get; set; }
    }

    /// <summary>
    /// FromUser may be null, and then null goes on as the user id; null kinds or status pass
    /// through unchanged.
    /// </summary>
    public Task<IList<FollowupVO>> GetVoucherFollowupBy(Search search) =>
        new VoucherDAO().GetFollowups(search.From, search.To, search.VoucherKind, search.InvoiceKind, search.Status, search.FromUser?.Id);
}
