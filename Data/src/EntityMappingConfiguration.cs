using System.ComponentModel.DataAnnotations.Schema;
using System.Reflection;
using FluentNHibernate;
using FluentNHibernate.Automapping;

namespace Data;

/// <summary>
/// Which classes and properties the automapping stores: every non-abstract EntityBase subclass
/// of Data.VO.* (and UserVO), and of each the writable properties of a storable type (simple
/// values, enums, byte[], other entities, IList of entities). [NotMapped] properties are skipped.
/// </summary>
internal class EntityMappingConfiguration : DefaultAutomappingConfiguration
{
    public static bool IsEntity(Type type) =>
        type.IsClass && !type.IsAbstract && !type.IsGenericTypeDefinition
        && type != typeof(EntityBase) && typeof(EntityBase).IsAssignableFrom(type)
        && type.Namespace != null && (type.Namespace == "Data" || type.Namespace.StartsWith("Data.VO"));

    public override bool ShouldMap(Type type) => IsEntity(type);

    public override bool ShouldMap(Member member)
    {
        if (!member.IsProperty || !member.CanWrite)
            return false;
        var property = (PropertyInfo)member.MemberInfo;
        if (property.GetGetMethod() == null || property.GetIndexParameters().Length > 0)
            return false;
        if (property.IsDefined(typeof(NotMappedAttribute), true))
            return false;
        bool declaredByBase = property.DeclaringType == typeof(AppBaseEntity) || property.DeclaringType == typeof(EntityBase);
        bool storedByBase = member.Name is nameof(AppBaseEntity.Id) or nameof(AppBaseEntity.LocalName) or nameof(AppBaseEntity.EnglishName);
        // Of the base only Id and the names are stored (not Name, the current user, Company...).
        if (declaredByBase && !storedByBase)
            return false;
        // A VO that declares Id or a name again (override or new) is mapped once, from the base;
        // NHibernate still reads and writes it through the VO's own property.
        if (!declaredByBase && storedByBase)
            return false;
        return IsStorable(property.PropertyType);
    }

    public override bool IsVersion(Member member) => false;

    public override bool IsComponent(Type type) => false;

    private static bool IsStorable(Type type)
    {
        type = Nullable.GetUnderlyingType(type) ?? type;
        if (type.IsEnum || (type.IsPrimitive && type != typeof(IntPtr) && type != typeof(UIntPtr)))
            return true;
        if (type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime)
            || type == typeof(TimeSpan) || type == typeof(Guid) || type == typeof(byte[]))
            return true;
        if (IsEntity(type))
            return true;
        return type.IsGenericType && type.GetGenericTypeDefinition() == typeof(IList<>)
            && IsEntity(type.GetGenericArguments()[0]);
    }
}
