namespace Data.VO.IIS;

/// <summary>A web site to create in IIS for the online module.</summary>
public class WebSiteVO
{
    public virtual string SiteName { get; set; }
    public virtual string SiteDirectoryPath { get; set; }
    public virtual RuntimePlatforms RuntimePlatform { get; set; }

    /// <summary>Name of the company database the site connects to.</summary>
    public virtual string DataBase { get; set; }

    public virtual int Port { get; set; }
    public virtual string URL { get; set; }
}
