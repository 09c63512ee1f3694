/*
 * A nationality record with only a Code of its own; EmployeeVO.Nationality points to it.
 */
namespace Data.VO.Commons;

public class NationalityVO : EntityBase
{
    public virtual string Code { get; set; }
}
