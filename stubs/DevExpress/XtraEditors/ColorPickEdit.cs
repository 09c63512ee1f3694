// Stand-in for DevExpress (not the vendor's code), written for this project: an editor whose value is a Color, picked with a ColorDialog from its Combo button.

namespace DevExpress.XtraEditors;

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

public class ColorPickEdit : ButtonEdit
{
    public ColorPickEdit()
        : base(new RepositoryItemColorPickEdit())
    {
        Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
        EditValueChanged += (_, _) => ColorChanged?.Invoke(this, EventArgs.Empty);
    }

    public event EventHandler? ColorChanged;

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    public new RepositoryItemColorPickEdit Properties => (RepositoryItemColorPickEdit)base.Properties;

    /// <summary>The chosen colour; AutomaticColor when none is chosen.</summary>
    [Browsable(false)]
    public Color Color
    {
        get => EditValue is Color color && !color.IsEmpty ? color : Properties.AutomaticColor;
        set => EditValue = value;
    }

    protected override void OnButtonPressed(ButtonPressedEventArgs e)
    {
        base.OnButtonPressed(e);
        if (e.Button.Kind != ButtonPredefines.Combo && e.Button.Kind != ButtonPredefines.DropDown || Properties.ReadOnly)
            return;
        using var dialog = new ColorDialog { Color = Color, FullOpen = true };
        if (dialog.ShowDialog(FindForm()) == DialogResult.OK)
            EditValue = dialog.Color;
    }
}
