namespace Data;

/// <summary>
/// Root of every entity (Id and the two names) and holder of the application-wide state:
/// the current user, the language direction and the number of decimal places.
/// </summary>
public class AppBaseEntity
{
    private static readonly AppBaseEntity _instance = new();
    private static UserVO _userCurrent;

    public static AppBaseEntity Instance => _instance;

    public static bool RightToLeft { get; set; }

    /// <summary>Decimal places of the local currency.</summary>
    public static int Fraction { get; set; } = 2;

    public virtual Guid Id { get; set; }

    public virtual string LocalName { get; set; }

    public virtual string EnglishName { get; set; }

    /// <summary>The name in the current language, falling back to the other one; setting it sets the current language's name.</summary>
    public virtual string Name
    {
        get
        {
            if (RightToLeft)
                return string.IsNullOrEmpty(LocalName) ? EnglishName : LocalName;
            return string.IsNullOrEmpty(EnglishName) ? LocalName : EnglishName;
        }
        set
        {
            if (RightToLeft)
                LocalName = value;
            else
                EnglishName = value;
        }
    }

    /// <summary>The signed-in user, shared by every instance.</summary>
    public virtual UserVO UserCurrentStatic
    {
        get => _userCurrent;
        set => _userCurrent = value;
    }
}
