// Stand-in for the government services (RSD, tax authority), which can't be reached here.
namespace GovernmentServices;

/// <summary>The service did not accept a submission.</summary>
public class ServiceRefusedException : Exception
{
    public ServiceRefusedException(string message) : base(message)
    {
    }
}
