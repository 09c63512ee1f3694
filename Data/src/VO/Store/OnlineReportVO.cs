namespace Data.VO.Store;

/// <summary>A report layout file offered by the online report server. Listed, never saved.</summary>
public class OnlineReportVO
{
    /// <summary>The file name, with its extension.</summary>
    public virtual string Name { get; set; }

    /// <summary>Size of the file in bytes.</summary>
    public virtual long Size { get; set; }

    public virtual DateTime Modified { get; set; }

    public virtual string NameWithoutExtension => Path.GetFileNameWithoutExtension(Name ?? string.Empty);

    /// <summary>The size in B, KB or MB, e.g. 1536 bytes gives "1.5 KB".</summary>
    public virtual string FormattedSize => Size switch
    {
        < 1024 => $"{Size} B",
        < 1024 * 1024 => $"{Size / 1024d:0.#} KB",
        _ => $"{Size / (1024d * 1024d):0.#} MB"
    };
}
