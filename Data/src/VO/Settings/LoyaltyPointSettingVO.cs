using Data.VO.Commons;

namespace Data.VO.Settings;

/// <summary>Points earned per amount for one classification.</summary>
public class LoyaltyPointSettingVO : EntityBase
{
    public virtual ClassificationVO Classification { get; set; }
    public virtual int EarnPoint { get; set; }
    public virtual decimal ForEachPoint { get; set; }
}
