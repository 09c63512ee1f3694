// Stand-in for DevExpress (not the vendor's code), written for this project: an HTML/CSS template; shown here as its plain text with ${Field} filled from a data object.

namespace DevExpress.Utils.Html;

using System.ComponentModel;
using System.Text.RegularExpressions;

public class HtmlTemplate
{
    public HtmlTemplate()
    {
    }

    public HtmlTemplate(string template, string styles)
    {
        Template = template;
        Styles = styles;
    }

    public string Name { get; set; } = "";

    public string Template { get; set; } = "";

    public string Styles { get; set; } = "";

    /// <summary>The template text without tags and comments, each ${Member} replaced by that member of the data.</summary>
    public string GetText(object? data)
    {
        string text = Regex.Replace(Template, @"<!--.*?-->", "", RegexOptions.Singleline);
        text = Regex.Replace(text, @"<[^>]*>", " ");
        text = Regex.Replace(text, @"\$\{(\w+)\}", m =>
        {
            if (data == null)
                return "";
            var property = TypeDescriptor.GetProperties(data).Find(m.Groups[1].Value, true);
            return Convert.ToString(property?.GetValue(data)) ?? "";
        });
        return Regex.Replace(text, @"\s+", " ").Trim();
    }
}
