using Data.VO.RealEstate;

namespace Data.VO.UserAccess;

/// <summary>Whether a user sees one real estate.</summary>
public class UserRealEsateVO : EntityBase
{
    public virtual UserVO User { get; set; }
    public virtual RealEstateVO RealEstate { get; set; }
    public virtual bool IsShow { get; set; }
}
