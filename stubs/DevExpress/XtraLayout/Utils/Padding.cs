// Stand-in for DevExpress (not the vendor's code), written for this project: spaces around a layout item (left, right, top, bottom).

namespace DevExpress.XtraLayout.Utils;

public struct Padding
{
    public Padding(int all) : this(all, all, all, all)
    {
    }

    public Padding(int left, int right, int top, int bottom)
    {
        Left = left;
        Right = right;
        Top = top;
        Bottom = bottom;
    }

    public int Left { get; set; }

    public int Right { get; set; }

    public int Top { get; set; }

    public int Bottom { get; set; }

    public int All
    {
        get => Left == Right && Right == Top && Top == Bottom ? Left : -1;
        set => Left = Right = Top = Bottom = value;
    }
}
