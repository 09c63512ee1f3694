// Stand-in for DevExpress (not the vendor's code), written for this project: the title bar of a FluentDesignForm, showing the form's text.
namespace DevExpress.XtraBars.FluentDesignSystem;

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public class FluentDesignFormControl : Control, ISupportInitialize
{
    private FluentDesignForm? _form;

    public FluentDesignFormControl()
    {
        Dock = DockStyle.Top;
        Height = 31;
    }

    public FluentDesignForm? FluentDesignForm
    {
        get => _form;
        set
        {
            if (_form != null)
                _form.TextChanged -= OnFormTextChanged;
            _form = value;
            if (_form != null)
            {
                _form.TextChanged += OnFormTextChanged;
                if (_form.FluentDesignFormControl != this)
                    _form.FluentDesignFormControl = this;
            }
            Invalidate();
        }
    }

    public bool IsLoading { get; private set; }

    public void BeginInit() => IsLoading = true;

    public void EndInit() => IsLoading = false;

    protected override void OnPaint(PaintEventArgs e)
    {
        base.OnPaint(e);
        // Only the form's text, or the control's own Text when no form is bound, is drawn; a
        // DevExpress title bar also holds bar items.
        TextRenderer.DrawText(e.Graphics, _form?.Text ?? Text, Font, ClientRectangle, ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
    }

    private void OnFormTextChanged(object? sender, EventArgs e) => Invalidate();
}
