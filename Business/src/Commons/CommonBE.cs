using System.Collections;
using Data;
using Data.DAO;
using Data.VO.Accounts;

namespace Business.Commons;

/// <summary>Look-ups shared by the screens and the other business classes.</summary>
public static class CommonBE
{
    /// <summary>The stored entities of the type for a drop-down, ordered by name.</summary>
    public static async Task<IList<T>> GetEntitySelect<T>(Type type) where T : EntityBase
    {
        if (!typeof(T).IsAssignableFrom(type))
            throw new ArgumentException($"{type.Name} is not a {typeof(T).Name}");
        var list = await new RepositoryBase().GetAll<T>();
        return list.Where(type.IsInstanceOfType).OrderBy(o => o.Name).ToList();
    }

    /// <summary>
    /// Cost centers from a result set whose rows are cost centers or column arrays
    /// Id, LocalName, EnglishName, Code.
    /// </summary>
    public static Task<IList<CostCenterVO>> GetCostCenters(IList rows)
    {
        IList<CostCenterVO> list = new List<CostCenterVO>();
        foreach (var row in rows)
        {
            if (row is CostCenterVO costCenter)
            {
                list.Add(costCenter);
                continue;
            }
            var dr = (object[])row;
            list.Add(new CostCenterVO
            {
                Id = (Guid)dr[0],
                LocalName = Convert.ToString(dr[1]),
                EnglishName = Convert.ToString(dr[2]),
                Code = Convert.ToString(dr[3]),
            });
        }
        return Task.FromResult(list);
    }

    /// <summary>
    /// Currencies from a result set whose rows are currencies or column arrays
    /// Id, LocalName, EnglishName, Code, Type, Price.
    /// </summary>
    public static Task<IList<CurrencyVO>> Getcurrencies(IList rows)
    {
        IList<CurrencyVO> list = new List<CurrencyVO>();
        foreach (var row in rows)
        {
            if (row is CurrencyVO currency)
            {
                list.Add(currency);
                continue;
            }
            var dr = (object[])row;
            list.Add(new CurrencyVO
            {
                Id = (Guid)dr[0],
                LocalName = Convert.ToString(dr[1]),
                EnglishName = Convert.ToString(dr[2]),
                Code = Convert.ToString(dr[3]),
                Type = (CurrencyVO.Types)dr[4],
                Price = Convert.ToDecimal(dr[5]),
            });
        }
        return Task.FromResult(list);
    }
}
