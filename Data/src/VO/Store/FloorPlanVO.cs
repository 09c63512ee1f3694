/*
 * Places one property on a floor level as a box given by PointX, PointY, Width and Height, with
 * its name, icon, form reference, cost center and status, and a Hide flag.
 */
using Data.VO.Commons;

namespace Data.VO.Store;

public class FloorPlanVO : EntityBase
{
    /// <summary>
    /// Reception is the only member, so every instance has this kind.
    /// </summary>
    public enum Kinds
    {
        Reception,
    }

    public enum Statuses
    {
        Available,
        Busy,
        Closed,
        Closing,
        Free,
        Occupied,
        Received,
    }

    public virtual int Number { get; set; }
    public virtual Guid CostCenterId { get; set; }
    public virtual TemplateVO FloorLevel { get; set; }
    public virtual int Height { get; set; }
    public virtual bool Hide { get; set; }
    public virtual Kinds Kind { get; set; }
    public virtual int PointX { get; set; }
    public virtual int PointY { get; set; }
    public virtual string PropertyFormID { get; set; }
    /// <summary>
    /// PropertyID may be null, while CostCenterId is a non-nullable Guid.
    /// </summary>
    public virtual Guid? PropertyID { get; set; }
    public virtual byte[] PropertyImageIco { get; set; }
    public virtual string PropertyName { get; set; }
    public virtual Statuses Status { get; set; }
    public virtual int Width { get; set; }
    public virtual string PropertType { get; set; }
}
