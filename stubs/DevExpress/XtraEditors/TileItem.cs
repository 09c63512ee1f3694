// Stand-in for DevExpress (not the vendor's code), written for this project: a tile: elements (or frames of elements) shown as one button of a TileControl.

namespace DevExpress.XtraEditors;

using System.ComponentModel;
using DevExpress.Utils;

public class TileItem : Component
{
    public event TileItemClickEventHandler? ItemClick;

    public int Id { get; set; }

    public string Name { get; set; } = "";

    public object? Tag { get; set; }

    public string Text { get; set; } = "";

    public TileItemSize ItemSize { get; set; }

    public List<TileItemElement> Elements { get; } = new();

    public List<TileItemFrame> Frames { get; } = new();

    /// <summary>Index of the frame shown.</summary>
    public int CurrentFrameIndex { get; set; }

    public TileItemAppearances AppearanceItem { get; } = new();

    public TileItemContentAnimationType ContentAnimation { get; set; }

    public TileItemContentShowMode TextShowMode { get; set; }

    public bool Checked { get; set; }

    public SuperToolTip? SuperTip { get; set; }

    /// <summary>The elements shown now: those of the current frame when there are frames.</summary>
    public IReadOnlyList<TileItemElement> CurrentElements =>
        Frames.Count > 0 ? Frames[((CurrentFrameIndex % Frames.Count) + Frames.Count) % Frames.Count].Elements : Elements;

    /// <summary>The appearance shown now: the current frame one, else the item one.</summary>
    public AppearanceObject CurrentAppearance =>
        Frames.Count > 0 ? Frames[((CurrentFrameIndex % Frames.Count) + Frames.Count) % Frames.Count].Appearance : AppearanceItem.Normal;

    public void PerformItemClick() => ItemClick?.Invoke(this, new TileItemEventArgs(this));
}
