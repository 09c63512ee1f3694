/*
 * Records a school bus with its driver, supervisor, route text and plate, separate capacities for
 * fetching and dropping, and its fee list.
 */
using Data.VO.Commons;

namespace Data.VO.School;

public class BusVO : EntityBase
{
    public virtual int CapacityDropping { get; set; }
    public virtual int CapacityFetching { get; set; }
    public virtual string Code { get; set; }
    public virtual string Driver { get; set; }
    public virtual string DrivingWay { get; set; }
    public virtual int Number { get; set; }
    public virtual string PlateNumber { get; set; }
    public virtual string Supervisor { get; set; }
    public virtual string SupervisorPhone { get; set; }
    public virtual IList<BusFeeVO> BusFees { get; set; } = new List<BusFeeVO>();
    /// <summary>
    /// Unlike most reference properties here, Contact starts as a new instance, so a fresh bus has
    /// a Contact rather than null.
    /// </summary>
    public virtual ContactVO Contact { get; set; } = new ContactVO();
}
