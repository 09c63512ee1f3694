using Data.VO.Store;

namespace Data;

/// <summary>The settings a background service is registered with (written to its config.xml).</summary>
public class ServiceParameters
{
    /// <summary>The interval between runs, in the unit chosen by CronExprission.</summary>
    public int DefaultExpiration { get; set; }

    public ItemPriceChangeVO.CronExprission CronExprission { get; set; }

    /// <summary>The folder the service is installed in.</summary>
    public string DestinationPath { get; set; }

    public string IPAddress { get; set; }

    public int MachinePort { get; set; }

    public int StartFromDays { get; set; }

    public bool DeleteExistingData { get; set; }
}
