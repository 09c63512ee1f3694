// Stand-in for DevExpress (not the vendor's code), written for this project: the data bindings of a report control.
namespace DevExpress.XtraReports.UI;

using System.Collections.ObjectModel;

public class XRBindingCollection : Collection<XRBinding>
{
    public void AddRange(XRBinding[] bindings)
    {
        foreach (var binding in bindings)
            Add(binding);
    }

    public XRBinding? this[string propertyName] => this.FirstOrDefault(b => b.PropertyName == propertyName);
}
