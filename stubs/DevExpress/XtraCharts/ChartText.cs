// Stand-in for DevExpress (not the vendor's code), written for this project: fills a label pattern such as "{A}: {VP:P0} ({V:.##})".
// {A} is the argument, {V} the value, {VP} the value's share of its series, {S} the series name, {T} the stack total.
namespace DevExpress.XtraCharts;

using System.Text.RegularExpressions;

internal static class ChartText
{
    private static readonly Regex Placeholder = new(@"\{(A|V|VP|S|T)(?::([^}]*))?\}", RegexOptions.Compiled);

    public static string Format(string? pattern, string seriesName, object? argument, double value, double percent)
    {
        if (string.IsNullOrEmpty(pattern))
            pattern = "{V}";
        return Placeholder.Replace(pattern!, m =>
        {
            string format = m.Groups[2].Success ? m.Groups[2].Value : "";
            return m.Groups[1].Value switch
            {
                "A" => argument is IFormattable a && format != "" ? a.ToString(format, null) : argument?.ToString() ?? "",
                "S" => seriesName,
                "VP" => percent.ToString(format == "" ? "P0" : format),
                _ => format == "" ? value.ToString("G") : value.ToString(format),
            };
        });
    }
}
