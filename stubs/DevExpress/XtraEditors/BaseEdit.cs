// Stand-in for DevExpress (not the vendor's code), written for this project: what every editor offers. The editors derive from different Windows Forms controls (TextBox, ComboBox, CheckBox, ...), so this is an interface they all implement.

namespace DevExpress.XtraEditors;

using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

public interface BaseEdit
{
    object? EditValue { get; set; }

    RepositoryItem Properties { get; }

    Control Parent { get; set; }

    string Text { get; set; }

    string Name { get; set; }

    bool Enabled { get; set; }

    bool Visible { get; set; }

    bool Focus();

    event EventHandler EditValueChanged;

    event EventHandler DoubleClick;

    event KeyEventHandler KeyDown;
}
