/*
 * Stores the placement of one form control named by ControlID: its position, size, and whether it
 * is shown and read-only. It belongs to the ControlVO given by ControlParent.
 */
namespace Data.VO.Commons;

public class ControlDetailsVO : EntityBase
{
    public virtual string ControlID { get; set; }
    public virtual ControlVO ControlParent { get; set; }
    public virtual int Height { get; set; }
    public virtual bool IsReadOnly { get; set; }
    public virtual bool IsShow { get; set; }
    public virtual int LocationX { get; set; }
    public virtual int LocationY { get; set; }
    public virtual int Width { get; set; }
}
