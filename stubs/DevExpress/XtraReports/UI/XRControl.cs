// Stand-in for DevExpress (not the vendor's code), written for this project: an element of a report layout (a band, label, table, cell, ...).
// One class stands for every kind; ControlType keeps the kind the layout names, and Attributes keep the settings
// this stand-in does not use, so a layout is written back with its content.
namespace DevExpress.XtraReports.UI;

using System.ComponentModel;
using System.Drawing;

public class XRControl : Component
{
    private string? _controlType;

    public XRControl()
    {
        Controls = new XRControlCollection(this);
    }

    public XRControl(string controlType) : this()
    {
        _controlType = controlType;
    }

    /// <summary>The kind of element, e.g. "DetailBand", "XRLabel", "XRTableCell".</summary>
    public string ControlType { get => _controlType ?? GetType().Name; set => _controlType = value; }

    public string Name { get; set; } = "";

    public string Text { get; set; } = "";

    public bool Visible { get; set; } = true;

    public PointF LocationF { get; set; }

    public float WidthF { get; set; }

    public float HeightF { get; set; }

    public XRControl? Parent { get; internal set; }

    public XRControlCollection Controls { get; }

    public XRBindingCollection DataBindings { get; } = new();

    public ExpressionBindingCollection ExpressionBindings { get; } = new();

    /// <summary>Other settings of the layout element, by name, as the layout gives them.</summary>
    public Dictionary<string, string> Attributes { get; } = new();

    /// <summary>Parts of the layout element this stand-in does not read, written back as they came.</summary>
    internal List<System.Xml.Linq.XElement> OtherElements { get; } = new();

    /// <summary>The text the element shows for a data row: a bound Text, else a Text expression, else its own Text.</summary>
    public virtual string GetPrintText(object? row)
    {
        var binding = DataBindings["Text"];
        if (binding != null)
        {
            var value = DevExpress.XtraCharts.DataMemberReader.Read(row, binding.DataMember);
            return string.IsNullOrEmpty(binding.FormatString) ? value?.ToString() ?? "" : string.Format(binding.FormatString, value);
        }
        var expression = ExpressionBindings.FirstOrDefault(b => b.PropertyName == "Text");
        return expression != null ? expression.Evaluate(row) : Text;
    }

    /// <summary>This element and all elements inside it.</summary>
    public IEnumerable<XRControl> AllControls() => new[] { this }.Concat(Controls.SelectMany(c => c.AllControls()));
}
