/*
 * Records a leave order for an employee: dates, days, balance and remaining days, the VacationVO
 * type, the request it came from, any once-off amount and a signature. It also carries the
 * employee's earlier orders and a static helper that turns a property lambda into its name.
 */
using Data.VO.HR;
using Data.VO.HR.HRCommon;
using Data.VO.Resources;

namespace Data.VO.HR.Vacation;

public class VacationOrderVO : EntityBase, ISignature
{
    /// <summary>
    /// Members number 0 to 2 and take captions from EnumCaptions; no property of this class holds a
    /// VacationDateTypes value.
    /// </summary>
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum VacationDateTypes
    {
        [DescriptionResourceKey(nameof(EnumCaptions.StartDate))]
        StartDate,
        [DescriptionResourceKey(nameof(EnumCaptions.EndDate))]
        EndDate,
        [DescriptionResourceKey(nameof(EnumCaptions.OrderDate))]
        OrderDate,
    }

    public enum VacationTypes
    {
        General,
        Specific,
    }

    public virtual decimal Balance { get; set; }
    public virtual string Code { get; set; }
    public virtual EmployeeVO Employee { get; set; }
    public virtual DateTime FromDate { get; set; }
    public virtual string Note { get; set; }
    public virtual int Number { get; set; }
    public virtual decimal OnceOffAmount { get; set; }
    public virtual OnceOffCalculationSettingVO OnceOffCalculation { get; set; }
    public virtual DateTime OrderDate { get; set; }
    public virtual decimal Remaining { get; set; }
    public virtual DateTime ReturnDate { get; set; }
    public virtual string ReturnNote { get; set; }
    public virtual DateTime ToDate { get; set; }
    public virtual VacationVO Vacation { get; set; }
    public virtual decimal VacationDays { get; set; }
    public virtual VacationRequestVO VacationRequest { get; set; }
    public virtual bool CreateSalaryOnceOffAllowance { get; set; }
    public virtual VacationTypes VacationType { get; set; }
    public virtual string VacationTypeDescription => VacationType.ToString();

    /// <summary>The name of the property the lambda reads, e.g. p => p.VacationTypeDescription gives "VacationTypeDescription".</summary>
    public static string GetPropertyName<T>(System.Linq.Expressions.Expression<Func<VacationOrderVO, T>> property)
    {
        // A lambda whose result is boxed to object or converted to another type wraps the member
        // in a Convert node, so that node is unwrapped first; for p => (object)p.VacationDays this
        // leaves p.VacationDays.
        var body = property.Body is System.Linq.Expressions.UnaryExpression unary ? unary.Operand : property.Body;
        // Any other body, such as a method call or a constant, is not a MemberExpression and makes
        // the cast throw InvalidCastException.
        return ((System.Linq.Expressions.MemberExpression)body).Member.Name;
    }
    /// <summary>The employee's earlier orders, filled for display.</summary>
    public virtual IList<VacationOrderVO> LastVacationOrders { get; set; } = new List<VacationOrderVO>();
    public virtual bool HasSignature { get; set; }
    public virtual byte[] Signature { get; set; }
    public virtual ISignature SignatureBase => this;
    public virtual IList<VacationOrderDetailVO> VacationOrderDetails { get; set; } = new List<VacationOrderDetailVO>();
}
