/*
 * Describes a built-in control with English and local names and the same kind fields as
 * EmployeeRequestPropertyDetailVO, though here the drop-down field is named DropDownKinds.
 */
namespace Data.VO.HR.HRCommon;

public class StaticControl
{
    public virtual string ControlName { get; set; }
    public virtual string EnglishName { get; set; }
    public virtual string LocalName { get; set; }
    public EmployeeRequestPropertyDetailVO.ControlTypes ControlType { get; set; }
    public EmployeeRequestPropertyDetailVO.DateTimeKinds? DateTimeKind { get; set; }
    public EmployeeRequestPropertyDetailVO.DropDownKinds? DropDownKinds { get; set; }
    public EmployeeRequestPropertyDetailVO.TextKinds? TextKind { get; set; }
}
