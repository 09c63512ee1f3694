/*
 * Supports invoice work: it loads items with their units, merges duplicate stock-count rows,
 * imports serial numbers from a DataTable, turns counted stock balances into sale and purchase
 * adjustment invoices, toggles an invoice lock, checks discount formulas, and maps raw query rows
 * into InvoiceItemVO objects. For a stock adjustment, a list that has passed through
 * AggregatingStockAdjustment goes to GenerateInvoiceForStockAdjustment. That method prices each
 * row through GetItemPriceForStockAdjustment and PricePolicy, then saves through Persist. The
 * query helpers share the _dao field, and each depends on its DAO returning object arrays in one
 * fixed column order.
 */
using Business.Commons;
using Data;
using Data.DAO.Store;
using Data.VO.Commons;
using Data.VO.Store;
using NHibernate;
using NLog;
using System.Collections;
using System.Data;
using System.Data.SqlTypes;
using static Data.VO.Commons.ActivityLogVO;

using static Data.VO.Store.InvoiceVO;
using static Data.VO.Store.ItemVO;

namespace Business.Store
{
  public partial class InvoiceBE
  {
    /// <summary>
    /// The incoming items and units arguments are never read; both are replaced. Callers must use
    /// the returned tuple, because the reassignment does not reach their own variables.
    /// </summary>
    public async Task<(IList<ItemVO>, IList<ItemAttributeVO>)> getItemsAndUnits(IList<ItemVO> items, IList<ItemAttributeVO> units, List<string> itemCodes)
        {
            items = await new ItemDAO().GetItemsBy(itemCodes, "");
            // Units are looked up by the Ids of the items just loaded, so an unknown code gives no
            // item and no units.
            var itemIds = items.Select(o => o.Id).ToList();
            units = new List<ItemAttributeVO>();
            // Only the Unit of each unit record is kept and appended to a fresh list.
            units.AddListBE(
                (await new ItemUnitDAO().GetUnits(itemIds, true))
                     .Select(o => o.Unit)
                     .ToList()
                );
            return (items, units);
        }
    /// <summary>
    /// Merges rows that share an item Id into one row whose ActualItemBalance is the sum of the
    /// non-null counts. For example, rows A(2), A(null), A(3), B(1) become B(1), A(5). Because the
    /// list is passed by ref, the caller sees the rebuilt list.
    /// </summary>
    public void AggregatingStockAdjustment(ref IList<InvoiceItemMovementVO> list)
    {
      IList<InvoiceItemMovementVO> sameItems = new List<InvoiceItemMovementVO>();
      // Only item Ids that occur more than once are collected; single rows stay untouched.
      var duplicates = list.GroupBy(x => x.Item.Id)
     .Where(g => g.Count() > 1)
     .Select(x => x.Key).ToList();

      for (int i = 0; i < duplicates.Count; i++)
      {
        sameItems = list.Where(o => o.Item.Id == duplicates[i]).ToList();
        // If every count for the item is null, Sum of an empty sequence gives 0, so the merged row
        // holds 0 rather than null. It then passes later HasValue filters.
        sameItems[0].ActualItemBalance = sameItems.Where(o => o.ActualItemBalance != null).Select(o => o.ActualItemBalance.Value).Sum();
        // The kept row gets a new Id so it does not keep the identity of one of the merged rows.
        sameItems[0].Id = Guid.NewGuid();

        // All rows of the item are removed, including the kept one, before it is appended again.
        // Merged rows therefore move to the end, in the order the duplicates were found.
        list = list.Where(o => o.Item.Id != duplicates[i]).ToList();
        list.Add(sameItems[0]);

      }
    }
    /// <summary>
    /// A null table returns an empty string. Otherwise it adds one serial number per table row
    /// until the invoice item's Quantity is used up.
    /// </summary>
    public string ImportSerialNumbersFromExcel(ref InvoiceItemVO invoiceItem, DataTable dataTable)
    {
      if (dataTable == null)
      {
        return "";
      }
      // Sales and purchase returns fill the outgoing serial list; every other kind fills the
      // incoming list.
      if (invoiceItem.Invoice.Kind == InvoiceVO.Kinds.Sales || invoiceItem.Invoice.Kind == InvoiceVO.Kinds.PurchaseReturn)
      {
        if (invoiceItem.ItemSerialNumbersOut == null)
        {
          invoiceItem.ItemSerialNumbersOut = new List<ItemSerialNumberVO>();
        }
        // Entries with an empty Id are dropped, so serials from an earlier unsaved import are
        // replaced rather than doubled.
        invoiceItem.ItemSerialNumbersOut = invoiceItem.ItemSerialNumbersOut.Where(o => o.Id != Guid.Empty).ToList();
      }
      else
      {
        if (invoiceItem.ItemSerialNumbersIn == null)
        {
          invoiceItem.ItemSerialNumbersIn = new List<ItemSerialNumberVO>();
        }
        invoiceItem.ItemSerialNumbersIn = invoiceItem.ItemSerialNumbersIn.Where(o => o.Id != Guid.Empty).ToList();
      }
      var itemSerialNumber = new ItemSerialNumberVO();
      // A local copy is counted down so the item's Quantity stays intact for the result message.
      var quantity = invoiceItem.Quantity;
      foreach (DataRow row in dataTable.Rows)
      {
        // Stops once Quantity serials have been added, even if the table has more rows.
        if (quantity == 0) break;

        itemSerialNumber = new ItemSerialNumberVO();
        itemSerialNumber.Item = invoiceItem.Item;
        itemSerialNumber.SerialNumber = Convert.ToString(row["SerialNumber"]);
        // The item price is used as both the purchase and the sale price of each serial.
        itemSerialNumber.ItemPurchasePrice = invoiceItem.ItemPrice;
        itemSerialNumber.ItemSalePrice = invoiceItem.ItemPrice;
        itemSerialNumber.Note = Convert.ToString(row["Note"]);
        itemSerialNumber.Reference = Convert.ToString(row["Reference"]);
        // An empty text cell becomes an empty string. A ManufacturingDate that cannot be converted
        // throws, leaving the rows already added in place.
        itemSerialNumber.ManufacturingDate = Convert.ToDateTime(row["ManufacturingDate"]);

        if (invoiceItem.Invoice.Kind == InvoiceVO.Kinds.Sales || invoiceItem.Invoice.Kind == InvoiceVO.Kinds.PurchaseReturn)
        {
          itemSerialNumber.InvoiceItemOut = invoiceItem;
          invoiceItem.ItemSerialNumbersOut.Add(itemSerialNumber);
        }
        else
        {
          itemSerialNumber.InvoiceItemIn = invoiceItem;
          invoiceItem.ItemSerialNumbersIn.Add(itemSerialNumber);
        }
        quantity -= 1;
      }
      // Reports how many rows were used. A quantity of 5 with 3 rows gives 3; with 8 rows it gives
      // 5.
      return String.Format("{0} have been imported", invoiceItem.Quantity - quantity);
    }
    public string GetItemReturnMessage(ItemVO item, string code)
    {
      // Picks the right-to-left text when the application runs in that layout.
      if (AppBaseEntity.RightToLeft)
      {
        return "تم استرجاع المادة " + item.Name + " , فاتورة مرتجع: " + code;
      }
      return "This " + item.Name + " has been return, Invoice return Code: " + code;

    }
    /// <summary>
    /// Prepares two draft invoices, a sale and a purchase. Each row's counted balance is compared
    /// with its BalanceTotal: shortages go to the sale invoice and surpluses to the purchase
    /// invoice. Only invoices that received rows are saved. The result is a message naming the
    /// saved invoices, or an empty string when none were saved.
    /// </summary>
    public async Task<String> GenerateInvoiceForStockAdjustment(IList<Data.VO.Store.InvoiceItemMovementVO> list, DateTime invoiceDate, BranchVO branch)
    {
      var itemSetting = await new Data.DAO.Settings.ItemSettingDAO().GetItemSetting();
      var saleInvoice = new InvoiceVO();
      var daoItem = new ItemDAO();
      var daoInvoiceProperty = new Data.DAO.Store.InvoicePropertiesDAO();
      InvoicePropertiesVO invoiceProperty;
      // The sale invoice uses the property from item settings when one is set, or else the default
      // sales property.
      if (itemSetting.InvoiceSale != null)
        invoiceProperty = itemSetting.InvoiceSale;
      else
        invoiceProperty = await daoInvoiceProperty.GetInvoicePropertyDefault(InvoiceVO.Kinds.Sales, false);
      var msg = "";
      // GetNewInvoice builds the invoice from the property; the fields set afterwards override it.
      saleInvoice = await GetNewInvoice(invoiceProperty);
      saleInvoice.Type = InvoiceVO.InvoiceTypes.StockAdjustment;
      saleInvoice.Currency = invoiceProperty.Currency;
      saleInvoice.InvoiceDate = invoiceDate;
      saleInvoice.CurrencyEquivalent = 1;
      saleInvoice.BookNumber = "R";
      saleInvoice.Document = "R";
      if (AppBaseEntity.RightToLeft)
      {
        msg = "التسوية الجردية";
      }
      else
      {
        msg = "Stock adjustment";
      }
      saleInvoice.Note = msg;
      saleInvoice.Branch = branch;
      var purchaseInvoice = new InvoiceVO();
      // The invoiceProperty variable is reused for the purchase invoice, so the sale invoice's
      // currency has already been read from it.
      if (itemSetting.InvoicePurchase != null)
        invoiceProperty = itemSetting.InvoicePurchase;
      else
        invoiceProperty = await daoInvoiceProperty.GetInvoicePropertyDefault(InvoiceVO.Kinds.Purchase, false);
      purchaseInvoice = await GetNewInvoice(invoiceProperty);
      purchaseInvoice.Type = InvoiceVO.InvoiceTypes.StockAdjustment;
      purchaseInvoice.Currency = invoiceProperty.Currency;
      purchaseInvoice.InvoiceDate = invoiceDate;
      purchaseInvoice.CurrencyEquivalent = 1;
      purchaseInvoice.BookNumber = "R";
      purchaseInvoice.Document = "R";
      purchaseInvoice.Note = msg;
      purchaseInvoice.Branch = branch;
      // The list must be non-empty, because its first row is read before any filtering. All rows
      // go to that row's store, or to the main store when it has none.
      var store = list[0].Store;
      if (store == null)
      {
        var daoStore = new Data.DAO.Store.StoreDAO();
        store = await daoStore.GetmainStore();
      }
      // Rows without a counted balance are discarded and produce no invoice line.
      list = list.Where(o => o.ActualItemBalance.HasValue).ToList();

      var itemIds = list.Where(o => o.ActualItemBalance.HasValue).Select(o => o.Item.Id).Distinct().ToList();
      var items = await daoItem.GetBy(itemIds);
      var row = new InvoiceItemVO();
      bool saveSaleInvoice = false;
      bool savePurchaseInvoice = false;
      foreach (var invoiceItemMovement in list)
      {
        row = new InvoiceItemVO();
        // Each row is matched to the item loaded in bulk above, rather than the partial item
        // carried by the movement.
        row.Item = items.Where(o => o.Id == invoiceItemMovement.Item.Id).FirstOrDefault();
        row.Store = store;
        row.Note = msg;
        row.Unit = invoiceItemMovement.Unit;
        // A color is copied only when one is set with a real Id.
        if (invoiceItemMovement.Item.Color != null && invoiceItemMovement.Item.Color.Id != Guid.Empty)
          row.ItemColor = invoiceItemMovement.Item.Color;
        if (invoiceItemMovement.ActualItemBalance.HasValue)
        {
          decimal actualItemBalance = invoiceItemMovement.ActualItemBalance ?? 0;
          // Counted below the system balance: sell the shortfall. For example, system 10 and
          // counted 7 gives a sale of 3.
          if (invoiceItemMovement.ActualItemBalance > 0 && invoiceItemMovement.ActualItemBalance < invoiceItemMovement.BalanceTotal)
          {

            row.Quantity = Math.Abs(invoiceItemMovement.BalanceTotal - actualItemBalance);
            row.ItemPrice = GetItemPriceForStockAdjustment(itemSetting, row.Item, true);
            saleInvoice.InvoiceItems.Add(row);
            saveSaleInvoice = true;
          }
          else if (invoiceItemMovement.ActualItemBalance == 0 && invoiceItemMovement.BalanceTotal > 0)
          {
            row.Quantity = Math.Abs(invoiceItemMovement.BalanceTotal);
            row.ItemPrice = GetItemPriceForStockAdjustment(itemSetting, row.Item, true);
            saleInvoice.InvoiceItems.Add(row);
            saveSaleInvoice = true;
          }
          else if (invoiceItemMovement.ActualItemBalance > 0 && invoiceItemMovement.ActualItemBalance > invoiceItemMovement.BalanceTotal)
          {

            row.Quantity = Math.Abs(actualItemBalance - invoiceItemMovement.BalanceTotal);
            row.ItemPrice = GetItemPriceForStockAdjustment(itemSetting, row.Item, false);
            purchaseInvoice.InvoiceItems.Add(row);
            savePurchaseInvoice = true;
          }
          else if (invoiceItemMovement.ActualItemBalance == 0 && invoiceItemMovement.BalanceTotal < 0)
          {

            row.Quantity = Math.Abs(invoiceItemMovement.BalanceTotal);
            row.ItemPrice = GetItemPriceForStockAdjustment(itemSetting, row.Item, false);
            purchaseInvoice.InvoiceItems.Add(row);
            savePurchaseInvoice = true;
          }
          // This note replaces the one set at the start of the loop on every row, so saved lines
          // carry both balances instead of the adjustment text.
          row.Note = $"Balance Total: {Math.Round(invoiceItemMovement.BalanceTotal, 2)}, Actual Balance: {Math.Round(invoiceItemMovement.ActualItemBalance.Value, 2)}";

        }
      }
      // msg is reset and now collects the result text for the caller.
      msg = "";
      string id;
      if (saveSaleInvoice)
      {
        id = await Persist(saleInvoice, true);
        msg = id + " sale Invoice Code : " + saleInvoice.Code + " was created  \n";
      }

      if (savePurchaseInvoice)
      {
        id = await Persist(purchaseInvoice, true);
        msg += id + "Purchase Invoice Code : " + purchaseInvoice.Code + " was created  \n";
      }
      return msg;

    }

    /// <summary>
    /// Always throws a BEException built from the item's name; despite the string return type, it
    /// never returns.
    /// </summary>
    public string GetItemHasNoExpiryFeatureMessage(ItemVO item)
    {
      throw new BEException(item.Name, BEException.MessageNumber.ItemHasNoExpiryFeature);
    }

    /// <summary>
    /// Flips IsLocked and writes only that column, then returns the new state. A null or unsaved
    /// invoice returns false without any change, which looks the same as an unlocked result.
    /// </summary>
    public async Task<bool> Lock(InvoiceVO invoice)
    {
      if (invoice == null || invoice.Id == Guid.Empty)
        return false;
      invoice.IsLocked = !invoice.IsLocked;
      await _dao.UpdateAsync(invoice, "IsLocked", invoice.IsLocked);
      return invoice.IsLocked;
    }

    private decimal GetItemPriceForStockAdjustment(Data.VO.Settings.ItemSettingVO itemSetting, ItemVO item, bool isSaleInvoice)
    {
      // Sale rows are priced by the sale price policy and purchase rows by the purchase price
      // policy.
      if (isSaleInvoice)
      {
        return PricePolicy(itemSetting.SalePricePolicy, item);
      }
      return PricePolicy(itemSetting.PurchasePricePolicy, item);
    }
    /// <summary>
    /// Maps a policy to one of the item's price fields. Minimum and Maximum both give
    /// WholesalePrice, while None and any unlisted value give 0.
    /// </summary>
    private decimal PricePolicy(Data.VO.Store.ItemVO.SalePricePolicies salePricePolicy, ItemVO item)
    {
      switch (salePricePolicy)
      {
        case SalePricePolicies.None:
          return 0;

        case SalePricePolicies.Cost:
          return item.CostPrice;

        case SalePricePolicies.Purchase:
          return item.PurchasePrice;

        case SalePricePolicies.Alternative:
          return item.SalePrice;

        case SalePricePolicies.Special:
          return item.SpecialPrice;

        case SalePricePolicies.Minimum:
          return item.WholesalePrice;
        case SalePricePolicies.Maximum:
          return item.WholesalePrice;

        case SalePricePolicies.Average:
          return item.AveragePrice;
        case SalePricePolicies.LastEntryPrice:
          return item.LastEntryPrice;
      }

      return 0;
    }

    /// <summary>
    /// calculate the discount depending what user has entered
    /// </summary>
    public decimal GetDiscount(String formula, decimal total, decimal maxDiscount)
    {
      // A literal zero, with or without a trailing point or comma, returns 0 before the formula is
      // evaluated.
      if (formula.Equals("0") || formula.Equals("0.") || formula.Equals("0,"))
      {
        return 0;
      }
      Calculations calc = new Calculations();
      // The formula is evaluated against the total, and the result is a money amount, not a
      // percentage.
      double discount = calc.FormulaCalculation(formula, total, false);
      if (discount == 0)
      {
        return 0;
      }
      // calculate Percentage from value
      double discountPercentage = ((discount * 100) / (double)total);
      // check Max Discount Percentage
      if (maxDiscount > 0 && discountPercentage > (double)maxDiscount)
      {
        // -1 signals that the cap was exceeded. For example, a total of 200 with a discount of 30
        // is 15%, so a cap of 10 returns -1. A cap of 0 or less means no cap.
        return -1;
      }
      // With the cap met, the amount itself is returned, which would be 30 in the example above.
      return (decimal)discount;

    }

    public async Task<IList<InvoiceItemVO>> GetInvoiceItem(string code, List<Guid> invoiceIds)
    {
      // Raw rows come from the DAO as object arrays and are mapped by column position.
      IList list = await _dao.GetInvoiceItemsBy(code, invoiceIds);
      return ConvertToInvoiceItem(list);
    }

    public async Task<IList<InvoiceItemVO>> GetInvoiceItemsForReturn(string code, List<Guid> invoiceIds)
    {
      // Return lookups use the mapper that also reads the returned quantity and the item Id.
      IList list = await _dao.GetInvoiceItemsForReturn(code, invoiceIds);
      return ConvertListToInvoiceItem(list);
    }


    /// <summary>
    /// Maps each row by position: 0 Id, 1-5 amounts, 6-8 item, 9-10 invoice, 11-12 store, 13-14
    /// item group, 15-20 unit, color and size, 21-23 cost center, 24-26 account, 27-28 date and
    /// time, and 29-30 representative. A change to the query's column order must be matched here. A
    /// null list gives an empty result.
    /// </summary>
    private IList<InvoiceItemVO> ConvertToInvoiceItem(IList list)
    {
      IList<InvoiceItemVO> rows = new List<InvoiceItemVO>();
      if (list == null)
      {
        return rows;
      }
      foreach (object[] row in list)
      {
        var invoiceItem = new InvoiceItemVO
        {
          Id = (Guid)row[0],
          ItemPrice = Convert.ToDecimal(row[1]),
          DiscountedMoney = Convert.ToDecimal(row[2]),
          Quantity = Convert.ToDecimal(row[3]),
          TaxAmount = Convert.ToDecimal(row[4]),
          Total = Convert.ToDecimal(row[5]),
          Item = new ItemVO
          {
            LocalName = Convert.ToString(row[6]),
            EnglishName = Convert.ToString(row[7]),
            Code = Convert.ToString(row[8])
          },
          Invoice = new InvoiceVO { Id = (Guid)row[9], Code = Convert.ToString(row[10]) },
          Store = new StoreVO
          {
            LocalName = Convert.ToString(row[11]),
            EnglishName = Convert.ToString(row[12]),
          },
          Unit = new ItemAttributeVO
          {
            LocalName = Convert.ToString(row[15]),
            EnglishName = Convert.ToString(row[16]),
          },
          ItemColor = new ItemAttributeVO
          {
            LocalName = Convert.ToString(row[17]),
            EnglishName = Convert.ToString(row[18]),
          },
          ItemSize = new ItemAttributeVO
          {
            LocalName = Convert.ToString(row[19]),
            EnglishName = Convert.ToString(row[20]),
          },
        };
        // The item group is held in a StoreVO and filled from columns 13 and 14.
        invoiceItem.Item.ItemGroup = new StoreVO
        {
          LocalName = Convert.ToString(row[13]),
          EnglishName = Convert.ToString(row[14]),
        };
        // Cost center, account and representative are created only when their first column is
        // non-null. Unit, color and size objects are always created, even with empty names.
        if (row[21] != null)
        {
          invoiceItem.CostCenter = new Data.VO.Accounts.CostCenterVO
          {
            Code = Convert.ToString(row[21]),
            LocalName = Convert.ToString(row[22]),
            EnglishName = Convert.ToString(row[23]),
          };
        }
        if (row[24] != null)
        {
          invoiceItem.ItemAccount = new Data.VO.Accounts.AccountVO
          {
            Code = Convert.ToInt64(row[24]),
            LocalName = Convert.ToString(row[25]),
            EnglishName = Convert.ToString(row[26]),
          };
        }
        // Convert.ToDateTime turns a null column into DateTime.MinValue instead of throwing.
        invoiceItem.Invoice.InvoiceDate = Convert.ToDateTime(row[27]);
        invoiceItem.Invoice.InvoiceTime = Convert.ToDateTime(row[28]);
        if (row[29] != null)
        {
          invoiceItem.Invoice.Representative = new Data.VO.Accounts.Representative.RepresentativeVO()
          {
            LocalName = Convert.ToString(row[29]),
            EnglishName = Convert.ToString(row[30]),
          };
        }
        rows.Add(invoiceItem);
      }
      return rows;
    }

    /// <summary>
    /// Uses the same layout as ConvertToInvoiceItem for columns 0 to 26. After that, column 27
    /// holds the returned quantity and column 28 the item Id, and invoice date, time and
    /// representative are not read.
    /// </summary>
    private IList<InvoiceItemVO> ConvertListToInvoiceItem(IList list)
    {
      IList<InvoiceItemVO> rows = new List<InvoiceItemVO>();
      if (list == null)
      {
        return rows;
      }
      foreach (object[] row in list)
      {
        var invoiceItem = new InvoiceItemVO
        {
          Id = (Guid)row[0],
          ItemPrice = Convert.ToDecimal(row[1]),
          DiscountedMoney = Convert.ToDecimal(row[2]),
          Quantity = Convert.ToDecimal(row[3]),
          TaxAmount = Convert.ToDecimal(row[4]),
          Total = Convert.ToDecimal(row[5]),
          Item = new ItemVO
          {
            LocalName = Convert.ToString(row[6]),
            EnglishName = Convert.ToString(row[7]),
            Code = Convert.ToString(row[8])
          },
          Invoice = new InvoiceVO { Id = (Guid)row[9], Code = Convert.ToString(row[10]) },
          Store = new StoreVO
          {
            LocalName = Convert.ToString(row[11]),
            EnglishName = Convert.ToString(row[12]),
          },
          Unit = new ItemAttributeVO
          {
            LocalName = Convert.ToString(row[15]),
            EnglishName = Convert.ToString(row[16]),
          },
          ItemColor = new ItemAttributeVO
          {
            LocalName = Convert.ToString(row[17]),
            EnglishName = Convert.ToString(row[18]),
          },
          ItemSize = new ItemAttributeVO
          {
            LocalName = Convert.ToString(row[19]),
            EnglishName = Convert.ToString(row[20]),
          },
        };
        invoiceItem.Item.ItemGroup = new StoreVO
        {
          LocalName = Convert.ToString(row[13]),
          EnglishName = Convert.ToString(row[14]),
        };
        if (row[21] != null)
        {
          invoiceItem.CostCenter = new Data.VO.Accounts.CostCenterVO
          {
            Code = Convert.ToString(row[21]),
            LocalName = Convert.ToString(row[22]),
            EnglishName = Convert.ToString(row[23]),
          };
        }
        if (row[24] != null)
        {
          invoiceItem.ItemAccount = new Data.VO.Accounts.AccountVO
          {
            Code = Convert.ToInt64(row[24]),
            LocalName = Convert.ToString(row[25]),
            EnglishName = Convert.ToString(row[26]),
          };
        }
        // The length checks let shorter rows, such as cost center summary rows, map without an
        // index error.
        if (row.Length > 27 && row[27] != null)
        {
          invoiceItem.QuantityReturned = Convert.ToDecimal(row[27]);
        }
        if (row.Length > 28 && row[28] != null)
        {
          invoiceItem.Item.Id = (Guid)row[28];
        }
        rows.Add(invoiceItem);
      }
      return rows;
    }

    /// <summary>
    /// Passes every filter straight to the DAO. It reuses the return mapper, so this query must
    /// follow the same column order.
    /// </summary>
    public async Task<IList<InvoiceItemVO>> GetCostCenterItemSummary(DateTime from, DateTime to, List<Guid> accountIds, List<Guid> costCenterIds, List<Guid> itemIds, List<Guid> customerIds, BranchVO branch, InvoiceVO.AccountTypes accountType)
    {
      IList list = await _dao.GetCostCenterItemSummary(from, to, accountIds, costCenterIds, itemIds, customerIds, branch, accountType);
      return ConvertListToInvoiceItem(list);
    }
  }
}
