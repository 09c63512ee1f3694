using System.Drawing;
using System.Windows.Forms;

namespace NumericKeyPad;

/// <summary>
/// The on-screen number pad of the touch screens: digits, the point, "Back", "C" and "Enter".
/// A press raises OnUserControlButtonClicked with the pressed Button as sender; the screens read
/// its Text.
/// </summary>
public class ucTouchScreen : UserControl
{
    public delegate void ButtonClickedEventHandler(object sender, EventArgs e);

    public event ButtonClickedEventHandler OnUserControlButtonClicked;

    public Button btnEnter { get; }

    public ucTouchScreen()
    {
        var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 3, RowCount = 5 };
        for (int i = 0; i < 3; i++)
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F / 3));
        for (int i = 0; i < 5; i++)
            table.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));

        string[] keys = ["7", "8", "9", "4", "5", "6", "1", "2", "3", "0", ".", "Back", "C"];
        for (int i = 0; i < keys.Length; i++)
            table.Controls.Add(newKey(keys[i]), i % 3, i / 3);
        btnEnter = newKey("Enter");
        table.Controls.Add(btnEnter, 1, 4);
        table.SetColumnSpan(btnEnter, 2);
        Controls.Add(table);
        Size = new Size(216, 306);
    }

    private Button newKey(string text)
    {
        var key = new Button { Text = text, Name = "btn" + text, Dock = DockStyle.Fill, Font = new Font(Font.FontFamily, 14F, FontStyle.Bold) };
        key.Click += (s, e) => OnUserControlButtonClicked?.Invoke(key, e);
        return key;
    }
}
