// Stand-in for DevExpress (not the vendor's code), written for this project: an item of an image combo box.

namespace DevExpress.XtraEditors.Repository;

public class ImageComboBoxItem
{
    public ImageComboBoxItem(string description, object? value, int imageIndex)
    {
        Description = description;
        Value = value;
        ImageIndex = imageIndex;
    }

    public string Description { get; set; }

    public object? Value { get; set; }

    public int ImageIndex { get; set; }

    public override string ToString() => Description;
}
