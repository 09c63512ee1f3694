// Stand-in for DevExpress (not the vendor's code), written for this project: one part of an accordion element's header.
namespace DevExpress.XtraBars.Navigation;

public class HeaderElementInfo
{
    public HeaderElementInfo(HeaderElementType type, HeaderElementAlignment alignment = HeaderElementAlignment.Default)
    {
        Type = type;
        Alignment = alignment;
    }

    public HeaderElementType Type { get; }

    public HeaderElementAlignment Alignment { get; }
}
