// Stand-in for DevExpress (not the vendor's code), written for this project: binds a property of a report control to an expression such as "[Code]".
namespace DevExpress.XtraReports.UI;

using System.Text.RegularExpressions;

public class ExpressionBinding
{
    private static readonly Regex Field = new(@"\[([^\]]+)\]", RegexOptions.Compiled);

    public ExpressionBinding(string eventName, string propertyName, string expression)
    {
        EventName = eventName;
        PropertyName = propertyName;
        Expression = expression;
    }

    public string EventName { get; set; }

    public string PropertyName { get; set; }

    public string Expression { get; set; }

    /// <summary>The expression's value for a data row: each [Field] is replaced by the row's value, quotes and '+' joins dropped.</summary>
    internal string Evaluate(object? row) =>
        Field.Replace(Expression, m => DevExpress.XtraCharts.DataMemberReader.Read(row, m.Groups[1].Value)?.ToString() ?? "")
            .Replace("' + '", "").Replace("+", "").Replace("'", "").Trim();
}
