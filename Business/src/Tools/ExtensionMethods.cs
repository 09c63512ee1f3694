using System.Data;
using System.Globalization;

namespace Business.Tools;

public static class ExtensionMethods
{
    /// <summary>
    /// The value of an arithmetic expression such as "10*1.2+3"; the current value when the
    /// expression is empty or cannot be evaluated.
    /// </summary>
    public static decimal EvaluateExpression(decimal current, string expression)
    {
        if (string.IsNullOrWhiteSpace(expression))
            return current;
        try
        {
            var value = new DataTable { Locale = CultureInfo.InvariantCulture }.Compute(expression.Replace(',', '.'), null);
            return value == null || value == DBNull.Value ? current : Convert.ToDecimal(value, CultureInfo.InvariantCulture);
        }
        catch (Exception ex) when (ex is EvaluateException or SyntaxErrorException or FormatException or InvalidCastException or OverflowException)
        {
            return current;
        }
    }
}
