using System.ComponentModel;

namespace Data.VO.Resources;

/// <summary>
/// Marks an enum alias (a second name for a listed member's value) with that member's caption from
/// <see cref="EnumCaptions"/>. A value's name can come back as any of its aliases, so the alias
/// carries the caption as its description; it is not listed itself, having no resource key.
/// </summary>
[AttributeUsage(AttributeTargets.Field)]
public class AliasCaptionAttribute : DescriptionAttribute
{
    private readonly string _key;

    public AliasCaptionAttribute(string key)
    {
        _key = key;
    }

    public override string Description => Reflector2.GetStaticData(typeof(EnumCaptions), _key) as string;
}
