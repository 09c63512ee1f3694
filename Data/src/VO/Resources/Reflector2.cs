/*
 * Both helpers handle missing input in their own way: an unknown name yields null and a null
 * object yields an empty array.
 */
using System.Reflection;

namespace Data.VO.Resources;

/// <summary>Reflection look-ups: a static member's value by name, and an object's public properties.</summary>
public static class Reflector2
{
    private const BindingFlags StaticMembers = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static;

    public static object GetStaticData(Type type, string name)
    {
        // A property wins over a field of the same name; without FlattenHierarchy, public static
        // members declared on a base type are not found.
        var property = type.GetProperty(name, StaticMembers);
        if (property != null)
            return property.GetValue(null);
        return type.GetField(name, StaticMembers)?.GetValue(null);
    }

    public static PropertyInfo[] GetProperties(object obj) =>
        obj == null ? new PropertyInfo[0] : obj.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance);
}
