// Stand-in for DevExpress (not the vendor's code), written for this project: an item of a layout: a rectangle (designed Location and Size) in its group.

namespace DevExpress.XtraLayout;

using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

public abstract class BaseLayoutItem : Component, ISupportInitialize
{
    private Point _location;
    private Size _size;
    private LayoutVisibility _visibility = LayoutVisibility.Always;
    private string _text = "";
    private bool _textVisible = true;
    private int _initCount;

    public string Name { get; set; } = "";

    public string Text { get => _text; set { _text = value ?? ""; OnChanged(); } }

    public bool TextVisible { get => _textVisible; set { _textVisible = value; OnChanged(); } }

    public string CustomizationFormText { get; set; } = "";

    public Point Location { get => _location; set { _location = value; OnChanged(); } }

    public Size Size { get => _size; set { _size = value; OnChanged(); } }

    public int Width { get => _size.Width; set => Size = new Size(value, _size.Height); }

    public int Height { get => _size.Height; set => Size = new Size(_size.Width, value); }

    public Rectangle Bounds => new(_location, _size);

    public LayoutVisibility Visibility { get => _visibility; set { _visibility = value; OnChanged(); } }

    public bool Visible => _visibility != LayoutVisibility.Never && _visibility != LayoutVisibility.OnlyInCustomization && !IsHidden;

    /// <summary>True after HideToCustomization: the item is out of the layout until RestoreFromCustomization.</summary>
    public bool IsHidden { get; private set; }

    public void HideToCustomization()
    {
        IsHidden = true;
        OnChanged();
    }

    public Utils.Padding Padding { get; set; } = new(5);

    public AppearanceObject AppearanceItemCaption { get; } = new();

    public bool AllowHotTrack { get; set; } = true;

    public object? Tag { get; set; }

    /// <summary>The group holding this item.</summary>
    public LayoutControlGroup? Parent { get; internal set; }

    /// <summary>The layout control this item belongs to.</summary>
    public virtual LayoutControl? Owner => Parent?.Owner;

    public void BeginInit() => _initCount++;

    public void EndInit()
    {
        if (_initCount > 0 && --_initCount == 0)
            OnChanged();
    }

    protected void OnChanged()
    {
        if (_initCount == 0)
            Owner?.ArrangeItems();
    }
}
