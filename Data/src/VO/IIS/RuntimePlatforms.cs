namespace Data.VO.IIS;

/// <summary>Which web application a site runs; each has its own appsettings file.</summary>
public enum RuntimePlatforms
{
    ManagementAPI,
    CommonLibray
}
