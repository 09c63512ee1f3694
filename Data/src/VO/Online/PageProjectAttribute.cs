namespace Data.VO.Online;

/// <summary>Marks a web page route with the module it belongs to and, where the page has modes, the enum of its modes.</summary>
[AttributeUsage(AttributeTargets.Field)]
public class PageProjectAttribute : Attribute
{
    public PageProjectAttribute(WebMenuVO.ProjectModules projectRoute, Type modeType = null)
    {
        ProjectRoute = projectRoute;
        ModeType = modeType;
    }

    public WebMenuVO.ProjectModules ProjectRoute { get; }

    public Type ModeType { get; }
}
