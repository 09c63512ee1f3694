/*
 * Defines a request form template: its size or AutoSize, icon, start code and number, and the
 * ordered controls in EmployeeRequestPropertyDetails, which starts as an empty list.
 */
namespace Data.VO.HR.HRCommon;

public class EmployeeRequestPropertyVO : EntityBase
{
    public virtual string Code { get; set; }
    public virtual IList<EmployeeRequestPropertyDetailVO> EmployeeRequestPropertyDetails { get; set; } = new List<EmployeeRequestPropertyDetailVO>();
    public virtual int FormHeight { get; set; }
    public virtual int FormWidth { get; set; }
    public virtual string Note { get; set; }
    public virtual int Number { get; set; }
    public virtual string StartCode { get; set; }
    public virtual int StartNumber { get; set; }
    public virtual bool AutoSize { get; set; }
    public virtual byte[] ImageIco { get; set; }
}
