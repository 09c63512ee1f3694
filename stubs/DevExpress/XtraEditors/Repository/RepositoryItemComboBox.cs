// Stand-in for DevExpress (not the vendor's code), written for this project: settings of a combo box editor: its list of values (shown by their text).

namespace DevExpress.XtraEditors.Repository;

using System.Collections.ObjectModel;

public class RepositoryItemComboBox : RepositoryItemLookUpEdit
{
    public RepositoryItemComboBox()
    {
        Items.CollectionChanged += (_, _) => OnPropertiesChanged();
        DataSource = Items;
    }

    public ComboBoxItemCollection Items { get; } = new();

    /// <summary>The values listed.</summary>
    public class ComboBoxItemCollection : ObservableCollection<object>
    {
        public void AddRange(object[] items)
        {
            foreach (var item in items)
                Add(item);
        }
    }
}
