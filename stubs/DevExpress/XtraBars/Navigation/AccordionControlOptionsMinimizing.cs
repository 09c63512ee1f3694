// Stand-in for DevExpress (not the vendor's code), written for this project: the width of an AccordionControl when not minimized.
namespace DevExpress.XtraBars.Navigation;

public class AccordionControlOptionsMinimizing
{
    private readonly AccordionControl _owner;

    internal AccordionControlOptionsMinimizing(AccordionControl owner)
    {
        _owner = owner;
    }

    public int NormalWidth { get => _owner.Width; set => _owner.Width = value; }
}
