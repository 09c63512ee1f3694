// Stand-in for DevExpress (not the vendor's code), written for this project: the grid and tree paint options of each look and feel.

namespace DevExpress.Skins;

using System.Runtime.CompilerServices;
using DevExpress.LookAndFeel;

public static class GridSkins
{
    /// <summary>Whether a tree draws lines between its nodes.</summary>
    public const string OptShowTreeLine = "ShowTreeLine";

    private static readonly ConditionalWeakTable<UserLookAndFeel, Skin> Skins = new();

    public static Skin GetSkin(UserLookAndFeel lookAndFeel) => Skins.GetValue(lookAndFeel, _ => new Skin());
}
