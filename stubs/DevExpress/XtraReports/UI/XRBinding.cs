// Stand-in for DevExpress (not the vendor's code), written for this project: binds a property of a report control to a data member.
namespace DevExpress.XtraReports.UI;

public class XRBinding
{
    public XRBinding(string propertyName, object? dataSource, string dataMember, string formatString = "")
    {
        PropertyName = propertyName;
        DataSource = dataSource;
        DataMember = dataMember;
        FormatString = formatString;
    }

    public string PropertyName { get; set; }

    public object? DataSource { get; set; }

    public string DataMember { get; set; }

    /// <summary>A composite format such as "{0:N2}"; empty shows the value as it is.</summary>
    public string FormatString { get; set; }
}
