// Stand-in for DevExpress (not the vendor's code), written for this project: a component whose appearance the editors pointing at it take (a LayoutControl implements it).

namespace DevExpress.XtraEditors;

using DevExpress.Utils;

public interface IStyleController
{
    AppearanceObject Appearance { get; }
}
