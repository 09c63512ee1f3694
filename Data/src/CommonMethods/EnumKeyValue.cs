namespace Data.CommonMethods;

/// <summary>A look-up row: <see cref="Key"/> is the value bound, <see cref="Value"/> the text shown.</summary>
public class EnumKeyValue
{
    public EnumKeyValue(string value, object key)
    {
        Value = value;
        Key = key;
    }

    public object Key { get; set; }

    public string Value { get; set; }

    public override string ToString() => Value;
}
