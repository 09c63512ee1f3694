using Data.VO.Commons;
using Data.VO.IIS;
using NHibernate.Linq;

namespace Data;

/// <summary>Who is signed in: a user of the database, or the services' own user.</summary>
public static class UserSessionManager
{
    /// <summary>Which web application's settings file the IIS pages work on.</summary>
    public static RuntimePlatforms RuntimePlatform { get; set; }

    /// <summary>Signs the background services in as an administrator that is not stored.</summary>
    public static void ServiceLogIn()
    {
        AppBaseEntity.Instance.UserCurrentStatic = new UserVO
        {
            Code = "Service",
            UserName = "Service",
            LocalName = "Service",
            EnglishName = "Service",
            UserType = UserVO.UserTypes.Administrator
        };
    }

    /// <summary>
    /// Signs in the user with this name and password on the open database and makes it the
    /// current user, with the company branch as its Company; null when they do not match.
    /// </summary>
    public static async Task<UserVO> LogIn(string userName, string password)
    {
        var session = SessionManager.Session;
        var user = await session.Query<UserVO>().Where(u => u.UserName == userName).FirstOrDefaultAsync();
        if (user == null || (user.Password ?? string.Empty) != (password ?? string.Empty))
            return null;
        user.Company = await session.Query<BranchVO>().Where(b => b.Type == BranchVO.Types.Company).FirstOrDefaultAsync()
            ?? user.Branch;
        AppBaseEntity.Instance.UserCurrentStatic = user;
        return user;
    }
}
