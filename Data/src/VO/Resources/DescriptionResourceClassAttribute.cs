namespace Data.VO.Resources;

/// <summary>Names the resource class whose static members hold an enum's captions.</summary>
[AttributeUsage(AttributeTargets.Enum)]
public class DescriptionResourceClassAttribute : Attribute
{
    public DescriptionResourceClassAttribute(Type type)
    {
        Type = type;
    }

    public Type Type { get; }
}
