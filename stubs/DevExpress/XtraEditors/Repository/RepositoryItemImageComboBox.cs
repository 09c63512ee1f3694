// Stand-in for DevExpress (not the vendor's code), written for this project: settings of an image combo box: items with a description, a value and an image index.

namespace DevExpress.XtraEditors.Repository;

using System.Collections.ObjectModel;

public class RepositoryItemImageComboBox : RepositoryItemLookUpEdit
{
    public RepositoryItemImageComboBox()
    {
        Items.CollectionChanged += (_, _) => OnPropertiesChanged();
        DataSource = Items;
        ValueMember = nameof(ImageComboBoxItem.Value);
        DisplayMember = nameof(ImageComboBoxItem.Description);
    }

    public ImageComboBoxItemCollection Items { get; } = new();

    public object? SmallImages { get; set; }

    public class ImageComboBoxItemCollection : ObservableCollection<ImageComboBoxItem>
    {
        public void Add(string description, object value, int imageIndex) => Add(new ImageComboBoxItem(description, value, imageIndex));
    }
}
