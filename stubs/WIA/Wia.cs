// Stand-in for the WIA scanner library (not Microsoft's code), written for this project: scanners are devices that
// can't be had here, so the device dialog finds none and hands back null, as WIA does when no scanner is chosen.
namespace WIA;

public enum WiaDeviceType
{
    UnspecifiedDeviceType,
    ScannerDeviceType,
    CameraDeviceType,
    VideoDeviceType
}

public static class FormatID
{
    public const string wiaFormatTIFF = "{B96B3CB1-0728-11D3-9D7B-0000F81EF32E}";
}

public class Property
{
    public object Value { get; private set; }

    public void set_Value(ref object value) => Value = value;
}

public interface IProperties
{
    Property get_Item(ref object index);
}

public interface IItem
{
    IProperties Properties { get; }
}

public class Item : IItem
{
    private class PropertyList : Dictionary<string, Property>, IProperties
    {
        public Property get_Item(ref object index)
        {
            string key = Convert.ToString(index);
            if (!TryGetValue(key, out var property))
                this[key] = property = new Property();
            return property;
        }
    }

    public IProperties Properties { get; } = new PropertyList();
}

public class Items
{
    private readonly List<Item> _items = new();

    /// <summary>WIA item collections are 1-based.</summary>
    public Item this[int index] => _items[index - 1];
}

public class Device
{
    public Items Items { get; } = new();
}

public class ImageFile
{
    public byte[] Data { get; set; }

    public void SaveFile(string fileName) => File.WriteAllBytes(fileName, Data ?? new byte[0]);
}

public class CommonDialogClass
{
    /// <summary>No scanner is attached: nothing can be chosen.</summary>
    public Device ShowSelectDevice(WiaDeviceType deviceType, bool alwaysSelectDevice, bool cancelError) => null;

    /// <summary>A transfer needs a scanner, which no item here has.</summary>
    public object ShowTransfer(Item item, string formatId, bool cancelError) => null;
}
