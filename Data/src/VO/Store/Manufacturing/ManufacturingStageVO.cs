/*
 * Defines one manufacturing stage with a code, number, note and icon, plus linked users in
 * PropertyUsers, which stays null until assigned.
 */
using Data.VO.UserAccess;

namespace Data.VO.Store.Manufacturing;

public class ManufacturingStageVO : EntityBase
{
    public virtual string Code { get; set; }
    public virtual byte[] ImageIco { get; set; }
    public virtual string Note { get; set; }
    public virtual int Number { get; set; }
    public virtual IList<PropertyUserVO> PropertyUsers { get; set; }
}
