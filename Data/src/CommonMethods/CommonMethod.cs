using System.ComponentModel;
using System.Reflection;

namespace Data.CommonMethods;

public static class CommonMethod
{
    /// <summary>
    /// A Windows service name from free text: characters other than letters, digits, '_', '-'
    /// and '.' become '_', and the result is cut to <paramref name="maxLength"/> characters.
    /// </summary>
    public static string FormatServiceName(string name, int maxLength)
    {
        var chars = (name ?? string.Empty).Trim()
            .Select(c => char.IsLetterOrDigit(c) || c == '_' || c == '-' || c == '.' ? c : '_')
            .ToArray();
        var result = new string(chars);
        return result.Length > maxLength ? result.Substring(0, maxLength) : result;
    }

    /// <summary>
    /// The members of an enum as look-up rows: the key is the member name (as stored), the text
    /// its [Description] or, without one, its name.
    /// </summary>
    public static IList<EnumKeyValue> GetEnumClassList<T>() where T : struct, Enum
    {
        return typeof(T).GetFields(BindingFlags.Public | BindingFlags.Static)
            .Select(f => new EnumKeyValue(f.GetCustomAttribute<DescriptionAttribute>()?.Description ?? f.Name, f.Name))
            .ToList();
    }
}
