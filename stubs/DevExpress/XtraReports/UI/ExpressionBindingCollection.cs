// Stand-in for DevExpress (not the vendor's code), written for this project: the expression bindings of a report control.
namespace DevExpress.XtraReports.UI;

using System.Collections.ObjectModel;

public class ExpressionBindingCollection : Collection<ExpressionBinding>
{
    public void AddRange(ExpressionBinding[] bindings)
    {
        foreach (var binding in bindings)
            Add(binding);
    }
}
