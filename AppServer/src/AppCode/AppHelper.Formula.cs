using Data.DAO.Store;
using Data.VO.Store;
using FDM;

namespace AppServer.AppCode;

public partial class AppHelper
{
    /// <summary>
    /// The value of an item price formula: each [Field] is the stored item's field (its Cost, a sale price, ...),
    /// then the expression is evaluated.
    /// </summary>
    public static async Task<decimal> FormulaCalcEngin(FDMBase fdm, Guid itemId, ItemAttributeVO unit, string formula) =>
        EvaluateItemFormula(await new ItemDAO().GetBy(itemId), formula);

    public static decimal EvaluateItemFormula(ItemVO item, string formula)
    {
        if (item == null || string.IsNullOrWhiteSpace(formula))
            return 0;
        string expression = System.Text.RegularExpressions.Regex.Replace(formula, @"\[([^\]]+)\]", m =>
        {
            var property = typeof(ItemVO).GetProperty(m.Groups[1].Value.Trim());
            var value = property == null ? null : property.GetValue(item);
            return Convert.ToDecimal(value ?? 0m).ToString(System.Globalization.CultureInfo.InvariantCulture);
        });
        return Business.Tools.ExtensionMethods.EvaluateExpression(0, expression);
    }
}
