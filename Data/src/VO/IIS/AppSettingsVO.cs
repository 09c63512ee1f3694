namespace Data.VO.IIS;

/// <summary>The parts of a web site's appsettings file the program writes.</summary>
public class AppSettingsVO
{
    public virtual Connection ConnectionStrings { get; set; }
}
