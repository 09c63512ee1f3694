// Stand-in for DevExpress (not the vendor's code), written for this project: the child elements of an accordion or of an element.
namespace DevExpress.XtraBars.Navigation;

using System.Collections.ObjectModel;

public class AccordionControlElementCollection : Collection<AccordionControlElement>
{
    internal event EventHandler? Changed;

    public void AddRange(AccordionControlElement[] elements)
    {
        foreach (var element in elements)
            Add(element);
    }

    protected override void InsertItem(int index, AccordionControlElement item)
    {
        base.InsertItem(index, item);
        item.Changed += OnChanged;
        OnChanged(item, EventArgs.Empty);
    }

    protected override void RemoveItem(int index)
    {
        this[index].Changed -= OnChanged;
        base.RemoveItem(index);
        OnChanged(this, EventArgs.Empty);
    }

    protected override void ClearItems()
    {
        foreach (var item in this)
            item.Changed -= OnChanged;
        base.ClearItems();
        OnChanged(this, EventArgs.Empty);
    }

    private void OnChanged(object? sender, EventArgs e) => Changed?.Invoke(this, EventArgs.Empty);
}
