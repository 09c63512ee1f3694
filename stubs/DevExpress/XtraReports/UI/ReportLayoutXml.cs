// Stand-in for DevExpress (not the vendor's code), written for this project: reads and writes a report layout as XML.
// The root element carries the report's settings; <Bands> and <Controls> hold elements (any element name) whose
// ControlType attribute names their kind; <DataBindings> and <ExpressionBindings> hold their bindings.
namespace DevExpress.XtraReports.UI;

using System.Drawing;
using System.Globalization;
using System.Xml.Linq;

internal static class ReportLayoutXml
{
    private static readonly string[] Known = { "ControlType", "Name", "Text", "LocationFloat", "SizeF", "Visible" };
    private static readonly string[] KnownElements = { "Bands", "Controls", "DataBindings", "ExpressionBindings", "ScriptsSource" };

    public static bool LooksLikeXml(string content) => content.TrimStart('\uFEFF', ' ', '\t', '\r', '\n').StartsWith("<");

    public static void Read(XtraReport report, string xml, bool loadState)
    {
        var root = XDocument.Parse(xml).Root ?? throw new InvalidDataException("The report layout is empty.");
        report.Bands.Clear();
        report.Attributes.Clear();
        report.OtherElements.Clear();
        report.OtherElements.AddRange(root.Elements().Where(e => !KnownElements.Contains(e.Name.LocalName)).Select(e => new XElement(e)));
        foreach (var attribute in root.Attributes())
        {
            switch (attribute.Name.LocalName)
            {
                case "Name": report.Name = attribute.Value; break;
                case "DisplayName": report.DisplayName = attribute.Value; break;
                case "DataMember": if (loadState) report.DataMember = attribute.Value; break;
                case "ScriptsSource": report.ScriptsSource = attribute.Value; break;
                default: report.Attributes[attribute.Name.LocalName] = attribute.Value; break;
            }
        }
        var scripts = root.Element("ScriptsSource");
        if (scripts != null)
            report.ScriptsSource = scripts.Value;
        foreach (var item in root.Element("Bands")?.Elements() ?? Enumerable.Empty<XElement>())
            report.Bands.Add(ReadControl(item));
    }

    public static string Write(XtraReport report)
    {
        var root = new XElement("XtraReportsLayoutSerializer",
            new XAttribute("ControlType", "XtraReport"),
            new XAttribute("Name", report.Name ?? ""),
            new XAttribute("DisplayName", report.DisplayName ?? ""),
            new XAttribute("DataMember", report.DataMember ?? ""));
        foreach (var pair in report.Attributes.Where(a => root.Attribute(a.Key) == null))
            root.SetAttributeValue(pair.Key, pair.Value);
        if (!string.IsNullOrEmpty(report.ScriptsSource))
            root.Add(new XElement("ScriptsSource", report.ScriptsSource));
        root.Add(report.OtherElements.Select(e => new XElement(e)));
        root.Add(new XElement("Bands", report.Bands.Select((b, i) => WriteControl(b, i))));
        return new XDocument(new XDeclaration("1.0", "utf-8", null), root).ToString();
    }

    private static XRControl ReadControl(XElement element)
    {
        string type = (string?)element.Attribute("ControlType") ?? element.Name.LocalName;
        // A type written with its namespace and assembly keeps only its short name.
        type = type.Split(',')[0].Split('.').Last();
        var control = new XRControl(type)
        {
            Name = (string?)element.Attribute("Name") ?? "",
            Text = (string?)element.Attribute("Text") ?? "",
            Visible = (string?)element.Attribute("Visible") != "false",
        };
        var location = ParseFloats((string?)element.Attribute("LocationFloat"));
        if (location.Length == 2)
            control.LocationF = new PointF(location[0], location[1]);
        var size = ParseFloats((string?)element.Attribute("SizeF"));
        if (size.Length == 2)
        {
            control.WidthF = size[0];
            control.HeightF = size[1];
        }
        foreach (var attribute in element.Attributes().Where(a => !Known.Contains(a.Name.LocalName)))
            control.Attributes[attribute.Name.LocalName] = attribute.Value;
        control.OtherElements.AddRange(element.Elements().Where(e => !KnownElements.Contains(e.Name.LocalName)).Select(e => new XElement(e)));
        foreach (var child in element.Element("Controls")?.Elements() ?? Enumerable.Empty<XElement>())
            control.Controls.Add(ReadControl(child));
        foreach (var binding in element.Element("DataBindings")?.Elements() ?? Enumerable.Empty<XElement>())
            control.DataBindings.Add(new XRBinding((string?)binding.Attribute("PropertyName") ?? "Text", null, (string?)binding.Attribute("DataMember") ?? "", (string?)binding.Attribute("FormatString") ?? ""));
        foreach (var binding in element.Element("ExpressionBindings")?.Elements() ?? Enumerable.Empty<XElement>())
            control.ExpressionBindings.Add(new ExpressionBinding((string?)binding.Attribute("EventName") ?? "BeforePrint", (string?)binding.Attribute("PropertyName") ?? "Text", (string?)binding.Attribute("Expression") ?? ""));
        return control;
    }

    private static XElement WriteControl(XRControl control, int index)
    {
        var element = new XElement("Item" + (index + 1),
            new XAttribute("ControlType", control.ControlType),
            new XAttribute("Name", control.Name));
        if (control.Text != "")
            element.SetAttributeValue("Text", control.Text);
        if (!control.Visible)
            element.SetAttributeValue("Visible", "false");
        if (control.LocationF != PointF.Empty)
            element.SetAttributeValue("LocationFloat", Floats(control.LocationF.X, control.LocationF.Y));
        if (control.WidthF != 0 || control.HeightF != 0)
            element.SetAttributeValue("SizeF", Floats(control.WidthF, control.HeightF));
        foreach (var pair in control.Attributes.Where(a => element.Attribute(a.Key) == null))
            element.SetAttributeValue(pair.Key, pair.Value);
        element.Add(control.OtherElements.Select(e => new XElement(e)));
        if (control.Controls.Count > 0)
            element.Add(new XElement("Controls", control.Controls.Select((c, i) => WriteControl(c, i))));
        if (control.DataBindings.Count > 0)
            element.Add(new XElement("DataBindings", control.DataBindings.Select((b, i) => new XElement("Item" + (i + 1),
                new XAttribute("PropertyName", b.PropertyName), new XAttribute("DataMember", b.DataMember), new XAttribute("FormatString", b.FormatString)))));
        if (control.ExpressionBindings.Count > 0)
            element.Add(new XElement("ExpressionBindings", control.ExpressionBindings.Select((b, i) => new XElement("Item" + (i + 1),
                new XAttribute("EventName", b.EventName), new XAttribute("PropertyName", b.PropertyName), new XAttribute("Expression", b.Expression)))));
        return element;
    }

    private static float[] ParseFloats(string? text) =>
        string.IsNullOrEmpty(text) ? Array.Empty<float>() :
        text!.Split(',').Select(s => float.TryParse(s.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out var f) ? f : 0).ToArray();

    private static string Floats(float a, float b) => a.ToString(CultureInfo.InvariantCulture) + "," + b.ToString(CultureInfo.InvariantCulture);
}
