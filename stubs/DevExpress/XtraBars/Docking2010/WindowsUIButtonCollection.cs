// Stand-in for DevExpress (not the vendor's code), written for this project: the buttons of a WindowsUIButtonPanel.
namespace DevExpress.XtraBars.Docking2010;

using System.Collections.ObjectModel;
using DevExpress.XtraEditors.ButtonPanel;

public class WindowsUIButtonCollection : Collection<IBaseButton>
{
    internal event EventHandler? Changed;

    public void AddRange(IBaseButton[] buttons)
    {
        foreach (var button in buttons)
            Add(button);
    }

    protected override void InsertItem(int index, IBaseButton item)
    {
        base.InsertItem(index, item);
        Changed?.Invoke(this, EventArgs.Empty);
    }

    protected override void RemoveItem(int index)
    {
        base.RemoveItem(index);
        Changed?.Invoke(this, EventArgs.Empty);
    }
}
