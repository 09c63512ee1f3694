/*
 * Links one message between two users to the voucher, invoice or order it concerns. It tracks the
 * message through the Statuses values from New to Closed and records when it was sent and seen.
 * StatusDescription gives the status as text.
 */
using Data.VO.Resources;
using Data.VO.Store;

namespace Data.VO.Accounts;

/// <summary>A follow-up note sent from one user to another about a voucher, invoice or order.</summary>
public class FollowupVO : EntityBase
{
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum Statuses
    {
        [DescriptionResourceKey(nameof(EnumCaptions.New))]
        New,
        [DescriptionResourceKey(nameof(EnumCaptions.NeedReply))]
        NeedReply,
        [DescriptionResourceKey(nameof(EnumCaptions.Seen))]
        Seen,
        [DescriptionResourceKey(nameof(EnumCaptions.Replied))]
        Replied,
        [DescriptionResourceKey(nameof(EnumCaptions.Closed))]
        Closed
    }

    public virtual string Code { get; set; }
    public virtual VoucherVO Voucher { get; set; }
    public virtual InvoiceVO Invoice { get; set; }
    public virtual OrderVO OrderVO { get; set; }
    public virtual UserVO FromUser { get; set; }
    public virtual UserVO ToUser { get; set; }
    public virtual Statuses Status { get; set; }
    public virtual DateTime SendDate { get; set; }
    /// <summary>
    /// Not nullable, so until it is set this reads DateTime.MinValue rather than null.
    /// </summary>
    public virtual DateTime SeenDate { get; set; }
    public virtual string Reference { get; set; }
    public virtual string Note { get; set; }

    /// <summary>
    /// The .NET member name of Status, not its EnumCaptions caption.
    /// </summary>
    public virtual string StatusDescription => Status.ToString();
}
