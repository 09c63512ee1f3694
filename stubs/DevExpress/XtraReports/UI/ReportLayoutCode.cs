// Stand-in for DevExpress (not the vendor's code), written for this project: reads an old report layout written as C# code
// (the InitializeComponent of a report class). The code is never compiled or run: only its plain statements are read
// (objects made with new, property values, Controls/Bands/DataBindings lists), and a ScriptsSource text is kept as text.
namespace DevExpress.XtraReports.UI;

using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;

/// <summary>
/// Reads the layout code in passes that each scan the whole text with a regular expression. Objects
/// made with new whose type starts with XR or ends with Band become controls keyed by field name;
/// only those controls then take property assignments, data bindings and expression bindings, with
/// other properties kept as attribute text. The report's bands are cleared and refilled from the
/// Bands list, and lists under a named control become its children, skipping unknown names. Last,
/// string assignments set the report's Name, DisplayName, DataMember and ScriptsSource.
/// </summary>
internal static class ReportLayoutCode
{
    private const string Str = "\"((?:[^\"\\\\]|\\\\.)*)\"";
    private static readonly Regex Create = new(@"this\.(\w+)\s*=\s*new\s+([\w.]+)\s*\(", RegexOptions.Compiled);
    private static readonly Regex Assign = new(@"this\.(\w+)\.(\w+)\s*=\s*(.+?);\s*$", RegexOptions.Compiled | RegexOptions.Multiline);
    private static readonly Regex ReportAssign = new(@"^\s*this\.(Name|DisplayName|DataMember|ScriptsSource)\s*=\s*" + Str + @"\s*;", RegexOptions.Compiled | RegexOptions.Multiline);
    private static readonly Regex AddRange = new(@"this\.(?:(\w+)\.)?(Controls|Bands)\.AddRange\(\s*new\s+[\w.]+\[\]\s*\{([^}]*)\}", RegexOptions.Compiled);
    private static readonly Regex Bindings = new(@"this\.(\w+)\.DataBindings\.AddRange\(\s*new\s+[\w.]+\[\]\s*\{(.*?)\}\s*\)", RegexOptions.Compiled | RegexOptions.Singleline);
    private static readonly Regex Binding = new(@"XRBinding\(\s*" + Str + @"\s*,\s*[^,]+,\s*" + Str + @"(?:\s*,\s*" + Str + @")?", RegexOptions.Compiled);
    private static readonly Regex Expressions = new(@"this\.(\w+)\.ExpressionBindings\.AddRange\(\s*new\s+[\w.]+\[\]\s*\{(.*?)\}\s*\)", RegexOptions.Compiled | RegexOptions.Singleline);
    private static readonly Regex Expression = new(@"ExpressionBinding\(\s*" + Str + @"\s*,\s*" + Str + @"\s*,\s*" + Str + @"\s*\)", RegexOptions.Compiled);
    private static readonly Regex Numbers = new(@"-?\d+(?:\.\d+)?", RegexOptions.Compiled);

    public static void Read(XtraReport report, string code)
    {
        var controls = new Dictionary<string, XRControl>();
        foreach (Match m in Create.Matches(code))
        {
            string type = m.Groups[2].Value.Split('.').Last();
            if (type.StartsWith("XR") || type.EndsWith("Band"))
                controls[m.Groups[1].Value] = new XRControl(type) { Name = m.Groups[1].Value };
        }
        foreach (Match m in Assign.Matches(code))
        {
            if (!controls.TryGetValue(m.Groups[1].Value, out var control))
                continue;
            string value = m.Groups[3].Value.Trim();
            switch (m.Groups[2].Value)
            {
                case "Name": control.Name = Unquote(value); break;
                case "Text": control.Text = Unquote(value); break;
                case "Visible": control.Visible = value != "false"; break;
                case "LocationFloat":
                    var location = Floats(value);
                    if (location.Length >= 2)
                        control.LocationF = new PointF(location[0], location[1]);
                    break;
                case "SizeF":
                    var size = Floats(value);
                    if (size.Length >= 2)
                    {
                        control.WidthF = size[0];
                        control.HeightF = size[1];
                    }
                    break;
                case "HeightF":
                    var height = Floats(value);
                    if (height.Length >= 1)
                        control.HeightF = height[0];
                    break;
                default: control.Attributes[m.Groups[2].Value] = value.StartsWith("\"") ? Unquote(value) : value; break;
            }
        }
        foreach (Match m in Bindings.Matches(code))
        {
            if (!controls.TryGetValue(m.Groups[1].Value, out var control))
                continue;
            foreach (Match b in Binding.Matches(m.Groups[2].Value))
                control.DataBindings.Add(new XRBinding(Unescape(b.Groups[1].Value), null, Unescape(b.Groups[2].Value), b.Groups[3].Success ? Unescape(b.Groups[3].Value) : ""));
        }
        foreach (Match m in Expressions.Matches(code))
        {
            if (!controls.TryGetValue(m.Groups[1].Value, out var control))
                continue;
            foreach (Match b in Expression.Matches(m.Groups[2].Value))
                control.ExpressionBindings.Add(new ExpressionBinding(Unescape(b.Groups[1].Value), Unescape(b.Groups[2].Value), Unescape(b.Groups[3].Value)));
        }
        report.Bands.Clear();
        foreach (Match m in AddRange.Matches(code))
        {
            var children = m.Groups[3].Value.Split(',').Select(s => s.Trim().Replace("this.", "")).Where(controls.ContainsKey).Select(n => controls[n]).ToArray();
            if (m.Groups[2].Value == "Bands" && !m.Groups[1].Success)
                report.Bands.AddRange(children);
            else if (m.Groups[1].Success && controls.TryGetValue(m.Groups[1].Value, out var parent))
                parent.Controls.AddRange(children);
        }
        foreach (Match m in ReportAssign.Matches(code))
        {
            string value = Unescape(m.Groups[2].Value);
            switch (m.Groups[1].Value)
            {
                case "Name": report.Name = value; break;
                case "DisplayName": report.DisplayName = value; break;
                case "DataMember": report.DataMember = value; break;
                case "ScriptsSource": report.ScriptsSource = value; break;
            }
        }
    }

    private static float[] Floats(string value) =>
        Numbers.Matches(value).Cast<Match>().Select(n => float.Parse(n.Value, CultureInfo.InvariantCulture)).ToArray();

    private static string Unquote(string value)
    {
        var m = Regex.Match(value, "^@?" + Str);
        return m.Success ? Unescape(m.Groups[1].Value) : value;
    }

    private static string Unescape(string value) => Regex.Unescape(value);
}
