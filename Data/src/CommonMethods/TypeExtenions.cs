using System.Globalization;
using System.Reflection;
using NHibernate;
using NHibernate.Proxy;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace Data.CommonMethods;

public static class TypeExtenions
{
    /// <summary>A decimal written with '.' as separator ("012.50"); throws on null or bad text.</summary>
    public static decimal ToDecimalBase(this string text) =>
        decimal.Parse(text, NumberStyles.Number, CultureInfo.InvariantCulture);

    /// <summary>The texts between each <paramref name="start"/> and the next <paramref name="end"/>, without the delimiters.</summary>
    public static IList<string> GetSubStrings(this string text, string start, string end)
    {
        var result = new List<string>();
        if (string.IsNullOrEmpty(text))
            return result;
        var from = text.IndexOf(start, StringComparison.Ordinal);
        while (from >= 0)
        {
            var begin = from + start.Length;
            var to = text.IndexOf(end, begin, StringComparison.Ordinal);
            if (to < 0)
                break;
            result.Add(text.Substring(begin, to - begin));
            from = text.IndexOf(start, to + end.Length, StringComparison.Ordinal);
        }
        return result;
    }

    /// <summary>True when <paramref name="pageMode"/> names a member of the enum <paramref name="modeType"/>.</summary>
    public static bool IsValidPageMode(Type modeType, string pageMode) =>
        modeType != null && modeType.IsEnum && !string.IsNullOrEmpty(pageMode)
        && Enum.GetNames(modeType).Contains(pageMode);

    /// <summary>The loaded entity behind an NHibernate proxy (loading it if needed), or the entity itself.</summary>
    public static T Unproxy<T>(this T entity)
    {
        if (entity is INHibernateProxy proxy)
            return (T)proxy.HibernateLazyInitializer.GetImplementation();
        return entity;
    }

    /// <summary>Loads a lazy collection and the proxies in it; throws when its session is gone.</summary>
    public static IList<T> UnproxyList<T>(this IList<T> list)
    {
        if (list == null)
            return null;
        NHibernateUtil.Initialize(list);
        foreach (var item in list)
            NHibernateUtil.Initialize(item);
        return list;
    }

    /// <summary>Reads a JSON file into an object.</summary>
    public static T DeserializeFromJson<T>(this string filePath) =>
        JsonConvert.DeserializeObject<T>(File.ReadAllText(filePath), JsonSettings);

    /// <summary>The object as JSON, for a file to be written in <paramref name="folder"/> (created if missing).</summary>
    public static string SerializeToJson<T>(this T value, string folder)
    {
        if (!string.IsNullOrEmpty(folder))
            Directory.CreateDirectory(folder);
        return JsonConvert.SerializeObject(value, JsonSettings);
    }

    /// <summary>
    /// A stored entity as JSON: its proxy is resolved first; collections and references never
    /// loaded from the database are left out.
    /// </summary>
    public static string SerializeExistingObjectToJson<T>(this T entity, string folder) =>
        entity.Unproxy().SerializeToJson(folder);

    private static readonly JsonSerializerSettings JsonSettings = new()
    {
        Formatting = Formatting.Indented,
        ReferenceLoopHandling = ReferenceLoopHandling.Ignore,
        ContractResolver = new LoadedMembersContractResolver()
    };

    /// <summary>Writes only members that are loaded, and never NHibernate's proxy internals.</summary>
    private sealed class LoadedMembersContractResolver : DefaultContractResolver
    {
        protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
        {
            var property = base.CreateProperty(member, memberSerialization);
            if (property.PropertyName == nameof(INHibernateProxy.HibernateLazyInitializer))
            {
                property.Ignored = true;
                return property;
            }
            var provider = property.ValueProvider;
            property.ShouldSerialize = owner =>
            {
                var value = provider.GetValue(owner);
                return value == null || NHibernateUtil.IsInitialized(value);
            };
            return property;
        }
    }
}
