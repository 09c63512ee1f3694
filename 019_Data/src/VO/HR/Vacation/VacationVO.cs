using Data.VO.HR;
using Data.VO.HR.HRCommon;

namespace Data.VO.HR.Vacation;

public class VacationVO : EntityBase
{
    public enum CalculationKinds
    {
        CalendarDays,
        WorkingDays,
    }

    public enum EndOfServiceEffects
    {
        NoEffect,
        Deducted,
    }

    public enum SalaryEffects
    {
        Paid,
        HalfPaid,
        Unpaid,
    }

    public enum VacationKinds
    {
        Annual,
        Sick,
        Emergency,
        Unpaid,
        Other,
    }

    public virtual string Code { get; set; }
    public virtual int ForYears { get; set; }
    public virtual string Note { get; set; }
    public virtual OnceOffCalculationSettingVO OnceOffCalculation { get; set; }
    public virtual HRDictionaryVO OnceOffElement { get; set; }
    public virtual int VacationDays { get; set; }
    public virtual CalculationKinds CalculationKind { get; set; }
    public virtual EndOfServiceEffects EndOfServiceEffect { get; set; }
    public virtual int Number { get; set; }
    public virtual SalaryEffects SalaryEffect { get; set; }
    public virtual VacationKinds VacationKind { get; set; }
    public virtual string CalculationKindDescription => CalculationKind.ToString();
    public virtual string VacationKindDescription => VacationKind.ToString();
}
