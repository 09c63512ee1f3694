// Stand-in for DevExpress (not the vendor's code), written for this project: the templates of a control.

namespace DevExpress.Utils.Html;

using System.Collections.ObjectModel;

public class HtmlTemplateCollection : Collection<HtmlTemplate>
{
    public HtmlTemplate? this[string name] => this.FirstOrDefault(t => t.Name == name);

    public void AddRange(HtmlTemplate[] templates)
    {
        foreach (var template in templates)
            Add(template);
    }

    public HtmlTemplate AddTemplate(string template, string styles)
    {
        var item = new HtmlTemplate(template, styles);
        Add(item);
        return item;
    }
}
