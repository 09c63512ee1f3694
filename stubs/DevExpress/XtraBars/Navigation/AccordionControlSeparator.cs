// Stand-in for DevExpress (not the vendor's code), written for this project: a line between accordion elements.
namespace DevExpress.XtraBars.Navigation;

public class AccordionControlSeparator : AccordionControlElement
{
    public AccordionControlSeparator() : base(ElementStyle.Item)
    {
    }
}
