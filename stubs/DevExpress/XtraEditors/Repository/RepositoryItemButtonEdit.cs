// Stand-in for DevExpress (not the vendor's code), written for this project: settings of a ButtonEdit: its buttons and whether text can be typed.

namespace DevExpress.XtraEditors.Repository;

using DevExpress.XtraEditors.Controls;

public class RepositoryItemButtonEdit : RepositoryItemTextEdit
{
    private TextEditStyles _textEditStyle;

    public RepositoryItemButtonEdit()
    {
        Buttons.CollectionChanged += (_, _) => OnPropertiesChanged();
    }

    public event ButtonPressedEventHandler? ButtonClick;

    public event ButtonPressedEventHandler? ButtonPressed;

    public EditorButtonCollection Buttons { get; } = new();

    public TextEditStyles TextEditStyle { get => _textEditStyle; set => Set(ref _textEditStyle, value); }

    /// <summary>Raises ButtonPressed then ButtonClick for an editor using this item.</summary>
    public void RaiseButtonClick(object sender, EditorButton button)
    {
        var e = new ButtonPressedEventArgs(button);
        ButtonPressed?.Invoke(sender, e);
        ButtonClick?.Invoke(sender, e);
    }

    public override BaseEdit CreateEditor() => new ButtonEdit(this);
}
