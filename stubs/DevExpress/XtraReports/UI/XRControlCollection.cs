// Stand-in for DevExpress (not the vendor's code), written for this project: the child controls of a band or control, or a report's bands.
namespace DevExpress.XtraReports.UI;

using System.Collections.ObjectModel;

public class XRControlCollection : Collection<XRControl>
{
    private readonly XRControl? _owner;

    internal XRControlCollection(XRControl? owner)
    {
        _owner = owner;
    }

    public void AddRange(XRControl[] controls)
    {
        foreach (var control in controls)
            Add(control);
    }

    public XRControl? this[string name] => this.FirstOrDefault(c => c.Name == name);

    protected override void InsertItem(int index, XRControl item)
    {
        base.InsertItem(index, item);
        item.Parent = _owner;
    }
}
