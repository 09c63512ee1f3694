namespace Data.VO.Resources;

/// <summary>Names the resource entry that holds an enum member's caption.</summary>
[AttributeUsage(AttributeTargets.Field)]
public class DescriptionResourceKeyAttribute : Attribute
{
    public DescriptionResourceKeyAttribute(string descriptionKey)
    {
        DescriptionKey = descriptionKey;
    }

    public string DescriptionKey { get; }
}
