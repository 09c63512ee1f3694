namespace Data.VO.IIS;

/// <summary>Progress of a web site update, reported step by step.</summary>
public class UpdateDownloadVO
{
    public enum UpdateStatus
    {
        Started,
        FilePathFound,
        Downloaded,
        Extracted,
        IISCreated,
        APISettingsUpdated
    }

    public virtual UpdateStatus Status { get; set; }
    public virtual double Progress { get; set; }
}
