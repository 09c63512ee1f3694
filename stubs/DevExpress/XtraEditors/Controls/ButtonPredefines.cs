// Stand-in for DevExpress (not the vendor's code), written for this project: kind (and drawn glyph) of an editor button.

namespace DevExpress.XtraEditors.Controls;

public enum ButtonPredefines
{
    Glyph,
    Close,
    Right,
    Left,
    Up,
    Down,
    OK,
    Plus,
    Minus,
    Undo,
    Redo,
    Delete,
    Ellipsis,
    DropDown,
    Combo,
    Search,
    Clear,
    OpenText,
    OpenLink,
    Standard
}
