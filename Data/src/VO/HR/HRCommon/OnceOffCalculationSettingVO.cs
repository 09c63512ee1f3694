/*
 * Sets up one once-off earning or deduction: the HRDictionaryVO element it belongs to, a fixed
 * Amount or a MathEquation, and a FromMinute to ToMinute range.
 */
using Data.VO.HR;
using Data.VO.Resources;

namespace Data.VO.HR.HRCommon;

public class OnceOffCalculationSettingVO : EntityBase
{
    public enum EntityKinds
    {
        Earning,
        Deduction,
    }

    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum Types
    {
        [DescriptionResourceKey(nameof(EnumCaptions.None))]
        None,
        [DescriptionResourceKey(nameof(EnumCaptions.Fixed))]
        Fixed,
        [DescriptionResourceKey(nameof(EnumCaptions.Formula))]
        Formula,
    }

    public virtual decimal Amount { get; set; }
    public virtual string Code { get; set; }
    public virtual HRDictionaryVO Element { get; set; }
    public virtual decimal FromMinute { get; set; }
    public virtual bool IsFixedAmount { get; set; }
    public virtual string MathEquation { get; set; }
    public virtual int Number { get; set; }
    public virtual decimal ToMinute { get; set; }
    public virtual EntityKinds EntityKind { get; set; }
    public virtual Types Type { get; set; }
    /// <summary>
    /// Returns the member name, such as Formula, from Enum.ToString; the EnumCaptions caption is
    /// not used here.
    /// </summary>
    public virtual string TypeDescription => Type.ToString();
}
