/*
 * A link row that gives one skill, an HRDictionaryVO entry, to an employee, listed in
 * EmployeeVO.Skills.
 */
namespace Data.VO.HR;

public class EmployeeSkillVO : EntityBase
{
    public virtual EmployeeVO Employee { get; set; }
    public virtual HRDictionaryVO Skill { get; set; }
}
