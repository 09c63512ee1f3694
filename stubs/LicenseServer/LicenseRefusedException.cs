// Stand-in for the maker's licence server, which can't be had (see LicenseServerClient).
namespace LicenseServer;

/// <summary>The licence server did not accept a request.</summary>
public class LicenseRefusedException : Exception
{
    public LicenseRefusedException(string message) : base(message)
    {
    }
}
