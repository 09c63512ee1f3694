// Stand-in for DevExpress (not the vendor's code), written for this project: the pages of a wizard, in the order they are shown.
namespace DevExpress.XtraWizard;

using System.Collections.ObjectModel;

public class WizardPageCollection : Collection<BaseWizardPage>
{
    private readonly WizardControl _owner;

    internal WizardPageCollection(WizardControl owner)
    {
        _owner = owner;
    }

    public void AddRange(BaseWizardPage[] pages)
    {
        foreach (var page in pages)
            Add(page);
    }

    protected override void InsertItem(int index, BaseWizardPage item)
    {
        base.InsertItem(index, item);
        _owner.OnPageAdded(item);
    }
}
