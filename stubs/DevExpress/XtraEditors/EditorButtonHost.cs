// Stand-in for DevExpress (not the vendor's code), written for this project: puts the EditorButtons of an editor on it as small real buttons.

namespace DevExpress.XtraEditors;

using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

internal sealed class EditorButtonHost
{
    private readonly Control _owner;
    private readonly Func<EditorButton, bool> _shown;
    private readonly Action<EditorButton> _click;
    private readonly List<Button> _buttons = new();
    private readonly int _rightInset;

    /// <param name="rightInset">Pixels kept free at the right edge (a combo box arrow).</param>
    public EditorButtonHost(Control owner, Func<EditorButton, bool> shown, Action<EditorButton> click, int rightInset = 0)
    {
        _owner = owner;
        _shown = shown;
        _click = click;
        _rightInset = rightInset;
        owner.Resize += (_, _) => Layout();
    }

    /// <summary>Rebuilds the buttons from the collection.</summary>
    public void Update(EditorButtonCollection buttons)
    {
        foreach (var button in _buttons)
        {
            _owner.Controls.Remove(button);
            button.Dispose();
        }
        _buttons.Clear();
        foreach (var editorButton in buttons.Where(b => b.Visible && _shown(b)))
        {
            var image = editorButton.ImageOptions?.GetImage();
            var button = new Button
            {
                AccessibleName = editorButton.DisplayText,
                Image = image,
                Width = editorButton.Width > 0 ? editorButton.Width : 20,
                Enabled = editorButton.Enabled,
                FlatStyle = FlatStyle.Flat,
                BackColor = System.Drawing.SystemColors.Control,
                TabStop = false,
                Cursor = Cursors.Default,
                Tag = editorButton
            };
            button.Click += (_, _) => _click(editorButton);
            if (image == null)
                button.Paint += (_, e) => TextRenderer.DrawText(e.Graphics, editorButton.DisplayText, button.Font, button.ClientRectangle, button.ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding);
            _buttons.Add(button);
            _owner.Controls.Add(button);
        }
        Layout();
    }

    /// <summary>Places the buttons side by side at the right edge (left edge for IsLeft buttons).</summary>
    private void Layout()
    {
        int right = _owner.ClientSize.Width - _rightInset, left = 0;
        for (int i = _buttons.Count - 1; i >= 0; i--)
        {
            var button = _buttons[i];
            button.Height = _owner.ClientSize.Height;
            button.Top = 0;
            if (((EditorButton)button.Tag).IsLeft)
                continue;
            right -= button.Width;
            button.Left = right;
        }
        foreach (var button in _buttons.Where(b => ((EditorButton)b.Tag).IsLeft))
        {
            button.Left = left;
            left += button.Width;
        }
    }

    /// <summary>Clicks the button whose shortcut is the key; true if there was one.</summary>
    public bool ProcessShortcut(EditorButtonCollection buttons, Keys key)
    {
        var match = buttons.FirstOrDefault(b => b.Visible && b.Enabled && b.Shortcut.IsExist && b.Shortcut.Key == key);
        if (match == null)
            return false;
        _click(match);
        return true;
    }
}
