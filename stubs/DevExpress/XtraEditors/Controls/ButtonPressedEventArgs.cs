// Stand-in for DevExpress (not the vendor's code), written for this project: the button of a ButtonEdit that was pressed or clicked.

namespace DevExpress.XtraEditors.Controls;

public class ButtonPressedEventArgs : EventArgs
{
    public ButtonPressedEventArgs(EditorButton button)
    {
        Button = button;
    }

    public EditorButton Button { get; }
}
