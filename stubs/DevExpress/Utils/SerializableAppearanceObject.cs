// Stand-in for DevExpress (not the vendor's code), written for this project: appearance kept by editor buttons.

namespace DevExpress.Utils;

public class SerializableAppearanceObject : AppearanceObject
{
}
