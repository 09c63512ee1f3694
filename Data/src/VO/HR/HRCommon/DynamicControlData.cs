/*
 * Carries one named control's value and, for drop-downs, its DropDownKinds value.
 */
namespace Data.VO.HR.HRCommon;

public class DynamicControlData
{
    public virtual string ControlName { get; set; }
    public object ControlData { get; set; }
    public EmployeeRequestPropertyDetailVO.DropDownKinds? DropDownKind { get; set; }
}
