using System.Data;
using System.Globalization;
using System.Text.RegularExpressions;
using Data.VO.HR.Salary;

namespace FDM.HR.Salaray;

/// <summary>
/// The arithmetic of the salary screens: an element amount taken as a percentage of the basic
/// salary, and the equations of the once-off rules, in which "[Element name]" stands for the
/// amount of that salary element (the basic salary for "[Basic]" or "[BasicSalary]").
/// </summary>
internal static class SalaryFormula
{
    private static readonly Regex Token = new(@"\[([^\]]+)\]");

    /// <summary>The element amount as a percentage of the basic salary; text that is no number gives 0.</summary>
    public static decimal PercentOf(string amount, decimal basicSalary)
    {
        if (!decimal.TryParse(amount, NumberStyles.Any, CultureInfo.CurrentCulture, out decimal value)
            && !decimal.TryParse(amount, NumberStyles.Any, CultureInfo.InvariantCulture, out value))
            return 0;
        return basicSalary * value / 100m;
    }

    /// <summary>Evaluates the equation with each [name] replaced by valueOf(name).</summary>
    public static decimal Evaluate(string equation, Func<string, decimal> valueOf)
    {
        if (string.IsNullOrWhiteSpace(equation))
            return 0;
        string expression = Token.Replace(equation, m => valueOf(m.Groups[1].Value.Trim()).ToString(CultureInfo.InvariantCulture));
        using var table = new DataTable { Locale = CultureInfo.InvariantCulture };
        return Convert.ToDecimal(table.Compute(expression, ""), CultureInfo.InvariantCulture);
    }

    /// <summary>The value of a [name] for the employee: the basic salary, or the sum of the salary element lines of that name.</summary>
    public static decimal ValueOf(string name, IList<SalaryElementItemVO> items)
    {
        if (name.Equals("Basic", StringComparison.OrdinalIgnoreCase) || name.Equals("BasicSalary", StringComparison.OrdinalIgnoreCase))
            return items.Where(o => o.Element != null && o.Element.IsBasicSalary).Sum(o => o.Amount);
        return items.Where(o => o.Element != null && (name.Equals(o.Element.EnglishName, StringComparison.OrdinalIgnoreCase)
            || name.Equals(o.Element.LocalName, StringComparison.OrdinalIgnoreCase) || name == o.Element.Code)).Sum(o => o.Amount);
    }
}
