/*
 * Shows the favourite items as a set of touch buttons and hands the picks back through the shared
 * AppHelper.Obj and AppHelper.ObjectList. Both are reset on every load, before the items are
 * fetched, so results from an earlier opening never carry over.
 */
using System.Drawing;
using System.Windows.Forms;
using AppServer.AppCode;
using Data.VO.Store;
using FDM.Store;

namespace AppServer.Store;

/// <summary>
/// The favourite items of the point of sale as touch buttons.
/// With <see cref="CloseFavoriteFormAfterSelecting"/> a pick is left in AppHelper.Obj and the window closes;
/// otherwise every pick is added to AppHelper.ObjectList until the window is closed.
/// </summary>
public class frmItemFavorite : Form
{
    private readonly FlowLayoutPanel pnlItems;

    public bool CloseFavoriteFormAfterSelecting { get; set; }

    public frmItemFavorite()
    {
        Text = AppHelper.RightToLeft ? "المفضلة" : "Favorites";
        RightToLeft = AppHelper.RightToLeft ? RightToLeft.Yes : RightToLeft.No;
        StartPosition = FormStartPosition.CenterParent;
        ClientSize = new Size(800, 500);
        pnlItems = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };
        var btnClose = new Button { Text = AppHelper.RightToLeft ? "إغلاق" : "Close", Dock = DockStyle.Bottom, Height = 45, DialogResult = DialogResult.Cancel };
        Controls.Add(pnlItems);
        Controls.Add(btnClose);
        CancelButton = btnClose;
        Load += async (_, _) => await loadItems();
    }

    private async Task loadItems()
    {
        try
        {
            AppHelper.Obj = null;
            AppHelper.ObjectList = new List<object>();
            foreach (ItemVO item in await new ItemFDM().GetFavoriteItems())
            {
                // Each button carries its item in Tag, and the click handler reads the item back
                // from the clicked button.
                var button = new Button { Text = item.Name, Size = new Size(150, 90), Tag = item };
                // Only items with a non-empty photo get an image, scaled to 48 by 48 pixels and
                // placed above the name.
                if (item.Photo is { Length: > 0 } photo)
                {
                    button.Image = new Bitmap(Image.FromStream(new MemoryStream(photo)), new Size(48, 48));
                    button.TextImageRelation = TextImageRelation.ImageAboveText;
                }
                button.Click += (sender, _) => select((ItemVO)((Button)sender).Tag);
                pnlItems.Controls.Add(button);
            }
        }
        catch (Exception ex)
        {
            AppHelper.ShowException(this, ex);
        }
    }

    /// <summary>
    /// In single-pick mode, setting DialogResult ends the dialog with OK. In multi-pick mode, each
    /// click adds one entry, so the same item can appear more than once.
    /// </summary>
    private void select(ItemVO item)
    {
        if (CloseFavoriteFormAfterSelecting)
        {
            AppHelper.Obj = item;
            DialogResult = DialogResult.OK;
        }
        else
        {
            AppHelper.ObjectList.Add(item);
        }
    }
}
