using FluentNHibernate.Conventions;
using FluentNHibernate.Conventions.Instances;

namespace Data;

/// <summary>
/// How the automapped VOs are stored: table named after the class (with the last namespace part
/// when two classes share a name), Guid ids made by guid.comb when the id is Guid.Empty, no
/// proxies (references read by separate selects), enums as ints, strings as TEXT, blobs without
/// a size limit, child lists saved with their owner and keyed on the child's own reference to
/// its owner when it has one.
/// </summary>
internal class EntityConventions : IHibernateMappingConvention, IClassConvention, IIdConvention, IPropertyConvention, IHasManyConvention, IHasManyToManyConvention, IReferenceConvention
{
    internal const int StringLength = 10000;

    private static readonly HashSet<string> _sharedNames = new(
        typeof(EntityBase).Assembly.GetTypes()
            .Where(EntityMappingConfiguration.IsEntity)
            .GroupBy(t => t.Name)
            .Where(g => g.Count() > 1)
            .Select(g => g.Key));

    public static string TableName(Type type) =>
        _sharedNames.Contains(type.Name) ? type.Namespace.Split('.').Last() + "_" + type.Name : type.Name;

    /// <summary>A class whose name another class shares is named in HQL by its full name.</summary>
    public void Apply(IHibernateMappingInstance instance)
    {
        if (instance.EntityType != null && _sharedNames.Contains(instance.EntityType.Name))
            instance.Not.AutoImport();
    }

    public void Apply(IClassInstance instance)
    {
        instance.Table(TableName(instance.EntityType));
        instance.Not.LazyLoad();
    }

    public void Apply(IIdentityInstance instance)
    {
        instance.Column("Id");
        instance.GeneratedBy.GuidComb();
        instance.UnsavedValue(Guid.Empty.ToString());
    }

    public void Apply(IPropertyInstance instance)
    {
        var type = Nullable.GetUnderlyingType(instance.Property.PropertyType) ?? instance.Property.PropertyType;
        // A value that can't be null gets a NOT NULL column, so that a column SchemaUpdate adds
        // to a table with rows gets the type's zero instead of a null the property can't hold.
        if (type == instance.Property.PropertyType && type.IsValueType)
            instance.Not.Nullable();
        if (type.IsEnum)
            instance.CustomType(type);
        else if (type == typeof(string))
            instance.Length(StringLength);
        else if (type == typeof(byte[]))
            instance.Length(int.MaxValue);
    }

    /// <summary>
    /// A referenced entity is read by a select of its own: with every class loaded without
    /// proxies, joining the references would pass MariaDB's limit of 61 tables in a join.
    /// </summary>
    public void Apply(IManyToOneInstance instance)
    {
        instance.Fetch.Select();
    }

    public void Apply(IOneToManyCollectionInstance instance)
    {
        instance.Key.Column(KeyColumn(instance.EntityType, instance.ChildType, instance.Member.Name));
        instance.Cascade.All();
    }

    /// <summary>A list of the owner's own type kept in both directions gets a join table per list.</summary>
    public void Apply(IManyToManyCollectionInstance instance)
    {
        if (instance.EntityType != instance.ChildType)
            return;
        instance.Table(TableName(instance.EntityType) + "_" + instance.Member.Name);
        instance.Key.Column(instance.EntityType.Name + "_id");
        instance.Relationship.Column(instance.Member.Name + "_id");
    }

    /// <summary>
    /// The child's reference to the owner when it has one (named like the owner, else one
    /// named Parent, else the first of the owner's type), so that both use one column; a
    /// column of its own when the owner has more than one list of that child type, or the
    /// list holds the owner's own type with no reference back.
    /// </summary>
    private static string KeyColumn(Type owner, Type child, string listName)
    {
        int lists = owner.GetProperties().Count(p => p.PropertyType == typeof(IList<>).MakeGenericType(child));
        if (lists > 1)
            return owner.Name + "_" + listName + "_id";
        var candidates = child.GetProperties()
            .Where(p => p.PropertyType == owner && p.CanWrite)
            .ToList();
        string ownerName = owner.Name.EndsWith("VO") ? owner.Name.Substring(0, owner.Name.Length - 2) : owner.Name;
        var reference = candidates.FirstOrDefault(p => p.Name == ownerName)
            ?? candidates.FirstOrDefault(p => p.Name.Contains("Parent"))
            ?? candidates.FirstOrDefault();
        if (reference != null)
            return reference.Name + "_id";
        return owner == child ? owner.Name + "_" + listName + "_id" : owner.Name + "_id";
    }
}
