// Stand-in for DevExpress (not the vendor's code), written for this project: a view of a grid control (how its rows are shown).

namespace DevExpress.XtraGrid.Views.Base;

using System.ComponentModel;
using System.Windows.Forms;

public abstract class BaseView : Component, ISupportInitialize
{
    private GridControl? _gridControl;
    private int _initCount;

    public string Name { get; set; } = "";

    public object? Tag { get; set; }

    public GridControl? GridControl
    {
        get => _gridControl;
        set
        {
            if (_gridControl == value)
                return;
            _gridControl = value;
            if (value != null && !value.ViewCollection.Contains(this))
                value.ViewCollection.Add(this);
        }
    }

    /// <summary>True when this view is the one its grid control shows.</summary>
    protected bool IsShown => _gridControl != null && _gridControl.MainView == this && !_gridControl.IsLoading && _initCount == 0;

    public event EventHandler? Click;

    public event EventHandler? DoubleClick;

    public event KeyEventHandler? KeyDown;

    public event MouseEventHandler? MouseDown;

    public event MouseEventHandler? MouseUp;

    public event MouseEventHandler? MouseMove;

    public event EventHandler? LostFocus;

    public void BeginInit() => _initCount++;

    public void EndInit()
    {
        if (_initCount > 0 && --_initCount == 0 && IsShown)
            Attach();
    }

    public bool Focus() => _gridControl?.Grid.Focus() ?? false;

    /// <summary>Reads the data source rows again and redraws.</summary>
    public abstract void RefreshData();

    /// <summary>Called when the grid control starts showing this view.</summary>
    internal abstract void Attach();

    /// <summary>Called when the grid control stops showing this view.</summary>
    internal abstract void Detach();

    protected internal void RaiseClick(EventArgs e) => Click?.Invoke(this, e);

    protected internal void RaiseDoubleClick(EventArgs e) => DoubleClick?.Invoke(this, e);

    protected internal void RaiseKeyDown(KeyEventArgs e) => KeyDown?.Invoke(this, e);

    protected internal void RaiseMouseDown(MouseEventArgs e) => MouseDown?.Invoke(this, e);

    protected internal void RaiseMouseUp(MouseEventArgs e) => MouseUp?.Invoke(this, e);

    protected internal void RaiseMouseMove(MouseEventArgs e) => MouseMove?.Invoke(this, e);

    protected internal void RaiseLostFocus(EventArgs e) => LostFocus?.Invoke(this, e);

}
