namespace Data.CommonMethods;

/// <summary>A display the point of sale shows its customer screen on, as kept in SecondScreenConfig.xml.</summary>
public class SecondScreen
{
    public int Id { get; set; }

    public string DeviceName { get; set; }

    public int Width { get; set; }

    public int Height { get; set; }

    /// <summary>The video played on the screen.</summary>
    public string FilePath { get; set; }
}
