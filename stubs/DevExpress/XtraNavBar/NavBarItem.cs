// Stand-in for DevExpress (not the vendor's code), written for this project: a clickable item of a nav bar, shown through its links.
namespace DevExpress.XtraNavBar;

using System.ComponentModel;
using DevExpress.Utils;

public class NavBarItem : Component
{
    public event NavBarLinkEventHandler? LinkClicked;

    public string Name { get; set; } = "";

    public string Caption { get; set; } = "";

    public NavBarImageOptions ImageOptions { get; } = new();

    public AppearanceObject Appearance { get; } = new();

    public AppearanceObject AppearanceHotTracked { get; } = new();

    public AppearanceObject AppearancePressed { get; } = new();

    internal void RaiseLinkClicked(NavBarItemLink link) => LinkClicked?.Invoke(this, new NavBarLinkEventArgs(link));
}
