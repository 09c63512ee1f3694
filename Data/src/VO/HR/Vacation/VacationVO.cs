/*
 * Defines one leave type: its number of days and ForYears, whether days count as calendar or
 * working days, how it affects salary and end of service, and which once-off element and
 * calculation setting go with it.
 */
using Data.VO.HR;
using Data.VO.HR.HRCommon;
using Data.VO.Resources;

namespace Data.VO.HR.Vacation;

public class VacationVO : EntityBase
{
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum CalculationKinds
    {
        [DescriptionResourceKey(nameof(EnumCaptions.CalendarDays))]
        CalendarDays,
        [DescriptionResourceKey(nameof(EnumCaptions.WorkingDays))]
        WorkingDays,
    }

    /// <summary>
    /// EndOfServiceEffects and SalaryEffects number from 0, so NoEffect and Paid are the values a
    /// new VacationVO starts with.
    /// </summary>
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum EndOfServiceEffects
    {
        [DescriptionResourceKey(nameof(EnumCaptions.NoEffect))]
        NoEffect,
        [DescriptionResourceKey(nameof(EnumCaptions.Deducted))]
        Deducted,
    }

    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum SalaryEffects
    {
        [DescriptionResourceKey(nameof(EnumCaptions.Paid))]
        Paid,
        [DescriptionResourceKey(nameof(EnumCaptions.HalfPaid))]
        HalfPaid,
        [DescriptionResourceKey(nameof(EnumCaptions.Unpaid))]
        Unpaid,
    }

    /// <summary>
    /// Unpaid here and Unpaid in SalaryEffects share one EnumCaptions key but are separate members
    /// of separate enums.
    /// </summary>
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum VacationKinds
    {
        [DescriptionResourceKey(nameof(EnumCaptions.Annual))]
        Annual,
        [DescriptionResourceKey(nameof(EnumCaptions.Sick))]
        Sick,
        [DescriptionResourceKey(nameof(EnumCaptions.Emergency))]
        Emergency,
        [DescriptionResourceKey(nameof(EnumCaptions.Unpaid))]
        Unpaid,
        [DescriptionResourceKey(nameof(EnumCaptions.Other))]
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
    /// <summary>
    /// Both descriptions give member names from Enum.ToString, such as WorkingDays, not
    /// EnumCaptions captions.
    /// </summary>
    public virtual string CalculationKindDescription => CalculationKind.ToString();
    public virtual string VacationKindDescription => VacationKind.ToString();
}
