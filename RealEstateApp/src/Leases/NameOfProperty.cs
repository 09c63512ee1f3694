using System.Linq.Expressions;

namespace RealEstateApp.Leases;

/// <summary>The name of the property an expression reads: ExPro&lt;LeaseVO&gt;(o => o.Number) gives "Number".</summary>
public static class NameOfProperty
{
    public static string ExPro<T>(Expression<Func<T, object>> property)
    {
        var body = property.Body is UnaryExpression { NodeType: ExpressionType.Convert } convert ? convert.Operand : property.Body;
        return ((MemberExpression)body).Member.Name;
    }
}
