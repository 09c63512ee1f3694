// Stand-in for DevExpress (not the vendor's code), written for this project: shows the tiles of its groups as buttons in a flow layout.

namespace DevExpress.XtraEditors;

using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

public class TileControl : FlowLayoutPanel
{
    private TileItem? _selectedItem;

    public TileControl()
    {
        AutoScroll = true;
        Groups.CollectionChanged += Groups_CollectionChanged;
    }

    public event TileItemClickEventHandler? ItemClick;

    public ObservableCollection<TileGroup> Groups { get; } = new();

    /// <summary>
    /// Only Never is honoured here; in DevExpress, Hover shows the text only while the pointer is
    /// over a tile.
    /// </summary>
    public TileItemContentShowMode ItemTextShowMode { get; set; }

    public TileControlScrollMode ScrollMode { get; set; }

    public HorzAlignment HorizontalContentAlignment { get; set; }

    public int MaxId { get; set; }

    public Color SelectionColor { get; set; } = SystemColors.Highlight;

    public TileItem? SelectedItem
    {
        get => _selectedItem;
        set
        {
            _selectedItem = value;
            RebuildTiles();
        }
    }

    private void Groups_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
    {
        foreach (TileGroup group in e.NewItems ?? Array.Empty<TileGroup>())
            group.Items.CollectionChanged += (_, _) => RebuildTiles();
        RebuildTiles();
    }

    /// <summary>One button per tile, sized by ItemSize, showing the texts and first image of its current elements.</summary>
    private void RebuildTiles()
    {
        SuspendLayout();
        foreach (Control old in Controls.Cast<Control>().ToList())
        {
            Controls.Remove(old);
            old.Dispose();
        }
        // Groups are flattened into one flow with no captions or gaps, unlike DevExpress, which
        // lays out each group apart.
        foreach (var item in Groups.SelectMany(g => g.Items))
        {
            var elements = item.CurrentElements;
            var appearance = item.CurrentAppearance;
            string text = item.Text.Length > 0 ? item.Text : string.Join(Environment.NewLine, elements.Select(el => el.Text).Where(t => t.Length > 0));
            var button = new Button
            {
                Text = ItemTextShowMode == TileItemContentShowMode.Never ? "" : text,
                Image = elements.Select(el => el.ImageOptions.Image).FirstOrDefault(i => i != null),
                TextImageRelation = TextImageRelation.ImageAboveText,
                Size = item.ItemSize switch
                {
                    TileItemSize.Small => new Size(70, 70),
                    TileItemSize.Wide => new Size(310, 150),
                    TileItemSize.Large => new Size(310, 310),
                    _ => new Size(150, 150)
                },
                FlatStyle = FlatStyle.Flat,
                Tag = item
            };
            if (appearance.Options.UseBackColor)
                button.BackColor = appearance.BackColor;
            if (appearance.Options.UseForeColor)
                button.ForeColor = appearance.ForeColor;
            if (item == _selectedItem)
                button.FlatAppearance.BorderColor = SelectionColor;
            button.Click += (_, _) =>
            {
                _selectedItem = item;
                item.PerformItemClick();
                ItemClick?.Invoke(this, new TileItemEventArgs(item));
            };
            Controls.Add(button);
        }
        ResumeLayout(true);
    }
}
