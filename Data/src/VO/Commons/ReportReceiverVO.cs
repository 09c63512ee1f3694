/*
 * A link row that joins a ReportVO to one receiving user, listed in ReportVO.ReportReceivers.
 */
namespace Data.VO.Commons;

public class ReportReceiverVO : EntityBase
{
    public virtual ReportVO Report { get; set; }
    public virtual UserVO UserReceiver { get; set; }
}
