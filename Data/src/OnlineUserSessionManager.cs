using Data.VO.Online;

namespace Data;

/// <summary>The online (web) user signed in on this process, if any.</summary>
public static class OnlineUserSessionManager
{
    public static OnlineUserVO CurrentOnlineUser { get; set; }

    /// <summary>True while an online user is signed in.</summary>
    public static bool IskeyExist => CurrentOnlineUser != null;
}
