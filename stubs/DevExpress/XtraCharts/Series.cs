// Stand-in for DevExpress (not the vendor's code), written for this project: a named series of points, bound to data or given by hand.
namespace DevExpress.XtraCharts;

public class Series : SeriesBase
{
    public Series()
    {
    }

    public Series(string name, ViewType viewType)
    {
        Name = name;
        ChangeView(viewType);
    }

    public string Name { get; set; } = "";

    public int SeriesID { get; set; }

    /// <summary>The series' own data; when null the chart's DataSource is used.</summary>
    public object? DataSource { get; set; }

    public SeriesPointCollection Points { get; } = new();

    /// <summary>The points: read from the data source when bound, else the points given by hand.</summary>
    internal List<SeriesPoint> GetPoints(object? chartDataSource)
    {
        var data = DataSource ?? chartDataSource;
        if (data == null || string.IsNullOrEmpty(ArgumentDataMember) && ValueDataMembers.Count == 0)
            return Points.ToList();
        return DataMemberReader.Rows(data)
            .Select(row => new SeriesPoint(DataMemberReader.Read(row, ArgumentDataMember),
                ValueDataMembers.Select(m => DataMemberReader.ReadNumber(row, m)).ToArray()) { Tag = row })
            .ToList();
    }
}
