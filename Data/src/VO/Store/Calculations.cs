using System.Data;
using System.Globalization;

namespace Data.VO.Store;

/// <summary>Evaluates the discount formulas typed into invoice and order rows.</summary>
public class Calculations
{
    /// <summary>
    /// Evaluates a formula against a total: "N%" stands for N percent of the total, the rest is
    /// plain arithmetic ("5+2%", "10"). An empty or invalid formula gives 0. With
    /// <paramref name="round"/> the result is rounded to the currency fraction.
    /// </summary>
    public double FormulaCalculation(string formula, decimal total, bool round = false)
    {
        if (string.IsNullOrWhiteSpace(formula))
            return 0;
        string totalText = total.ToString(CultureInfo.InvariantCulture);
        string expression = System.Text.RegularExpressions.Regex.Replace(formula.Replace(',', '.'),
            @"(\d+(\.\d+)?)\s*%", m => $"({totalText}*{m.Groups[1].Value}/100)");
        double result;
        try
        {
            result = Convert.ToDouble(new DataTable().Compute(expression, null), CultureInfo.InvariantCulture);
        }
        catch (Exception ex) when (ex is EvaluateException or SyntaxErrorException or FormatException or InvalidCastException)
        {
            return 0;
        }
        if (double.IsNaN(result) || double.IsInfinity(result))
            return 0;
        return round ? Math.Round(result, AppBaseEntity.Fraction) : result;
    }

    /// <summary>The amount as a percentage of the total (0 when the total is 0).</summary>
    public decimal ConvertNumberToPercentage(decimal calculatedAmount, decimal total)
    {
        return total == 0 ? 0 : calculatedAmount * 100 / total;
    }
}
