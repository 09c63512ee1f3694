/*
 * Turns raw result sets from the item movement data layer into InvoiceItemMovementVO report rows.
 * GetGeneralItemUnitsReport reads a table of item units and a table of item balances. It then
 * splits each balance across the item's units, from the largest conversion rate down to the base
 * unit. GetItemMovementBy reads up to three result sets in a fixed order: stock transfer headers,
 * invoice item lines and stock transfer item lines. It maps each row by column position and links
 * transfer lines back to their headers by id. Both methods need the DAO to return columns in
 * exactly the positions read here, or the casts fail or the wrong fields get filled.
 */
using Data;
using Data.VO.Commons;
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Threading.Tasks;
using Data.VO.Store;
using Data.VO.Accounts;
using Data.DAO.Commons;
using Data.DAO.Store;
using Data.VO;

using Data.VO.Construction;
using Data.VO.Store.StockTransfer;
using static Data.VO.Store.InvoiceVO;
using System.Transactions;
using Data.DAO.Accounts;

namespace Business.Store
{
    /// <summary>
    /// Holds only the DAO; each call builds fresh lists and keeps no results between calls.
    /// </summary>
    public class InvoiceItemMovementBE
    {
        /// <summary>
        /// One DAO shared by both report methods of this instance, while the ItemUnitDAO is created
        /// per call inside GetGeneralItemUnitsReport.
        /// </summary>
        InvoiceItemMovementDAO dao = new InvoiceItemMovementDAO();
        public IList<InvoiceItemMovementVO> GetItemMovementDetails(DateTime from, DateTime to, List<Guid> itemIds, Guid? store, Guid? itemGroup, Guid? itemClass, BranchVO branch, InvoiceVO.Kinds? kind)
        {
            return new List<InvoiceItemMovementVO>();
        }

        /// <summary>
        /// Returns rows per item and unit holding how many units of that size the item's balance
        /// makes up, plus that unit's prices. The filters go unchanged to the DAO, and a null DAO
        /// result gives an empty list.
        /// </summary>
        public async Task<IList<InvoiceItemMovementVO>> GetGeneralItemUnitsReport(DateTime fromDate, DateTime to, List<Guid> itemIds, Guid? store, List<Guid> groupIds, Guid? itemClass, BranchVO branch, List<string> itemPrices)
        {

            // The DAO result is a list of result sets. Index 0 holds unit rows (item id, unit
            // name, conversion rate, sale price, purchase price), and index 1 holds item balance
            // rows.
            IList _out = await dao.GetGeneralItemUnitsReport(fromDate, to, itemIds, store, groupIds, itemClass, branch, itemPrices);
            IList<InvoiceItemMovementVO> listInvoiceItemMovement = new List<InvoiceItemMovementVO>();

            if (_out == null)
                return listInvoiceItemMovement;

            // Used only as a fallback when an item has no units in result set 0.
            ItemUnitDAO itemUnitDAO = new ItemUnitDAO();

            IList<ItemUnitVO> itemUnits = new List<ItemUnitVO>();
            ItemUnitVO itemUnitVO = null;
            // Builds an in-memory unit catalogue so the per-item lookups below need no further
            // queries; Convert.ToDecimal accepts numeric columns of other database types.
            foreach (object[] objects in ((IList)_out[0]))
            {
                itemUnitVO = new ItemUnitVO();
                itemUnitVO.Item = new ItemVO();
                itemUnitVO.Item.Id = (Guid)objects[0];

                itemUnitVO.Unit = new ItemAttributeVO();
                itemUnitVO.Unit.LocalName = objects[1].ToString();

                itemUnitVO.ConversionRate = Convert.ToDecimal(objects[2]);
                itemUnitVO.SalePrice = Convert.ToDecimal(objects[3]);
                itemUnitVO.PurchasePrice = Convert.ToDecimal(objects[4]);

                itemUnits.Add(itemUnitVO);
            }


            // Scratch values reused for every balance row: tmp holds the item's units,
            // remainingQuantity the fractional part cut off, and remainingToBePaid the base-unit
            // quantity still to spread over smaller units.
            IList<ItemUnitVO> tmp = null;
            decimal remainingQuantity = 0;
            decimal remainingToBePaid = 0;

            foreach (object[] objects in ((IList)_out[1]))
            {
                // Column 10 is a flag; rows where it is false produce no output rows at all.
                if (Convert.ToBoolean(objects[10]))
                {
                    // Reset per item so no remainder carries over from the previous item.
                    remainingToBePaid = 0;
                    InvoiceItemMovementVO invoiceItemMovementVO = new InvoiceItemMovementVO();
                    invoiceItemMovementVO.Item = new ItemVO();
                    invoiceItemMovementVO.Item.Id = (Guid)objects[0];
                    invoiceItemMovementVO.Item.Code = objects[1].ToString();
                    invoiceItemMovementVO.Item.LocalName = objects[2].ToString();
                    invoiceItemMovementVO.Unit = new ItemAttributeVO();
                    invoiceItemMovementVO.Unit.Id = (Guid)objects[3];
                    invoiceItemMovementVO.Unit.LocalName = objects[4].ToString();


                    // Orders the item's units largest first, because the breakdown fills the
                    // biggest unit with whole counts before moving to smaller ones. For units with
                    // rates 12, 6 and 1, tmp is ordered 12, 6, 1.
                    tmp = itemUnits.Where(o => o.Item.Id == invoiceItemMovementVO.Item.Id).OrderByDescending(o => o.ConversionRate).ToList();
                    // Items missing from the preloaded catalogue are fetched one by one through
                    // ItemUnitDAO.
                    if (tmp.Count == 0)
                        tmp = await itemUnitDAO.GetBy(invoiceItemMovementVO.Item.Id);
                    remainingQuantity = 0;
                    // Output row for the largest unit; it carries that unit's name and prices from
                    // the catalogue rather than the unit in columns 3 and 4.
                    invoiceItemMovementVO = new InvoiceItemMovementVO();
                    invoiceItemMovementVO.Item = new ItemVO();
                    invoiceItemMovementVO.Item.Id = (Guid)objects[0];
                    invoiceItemMovementVO.Item.Code = objects[1].ToString();
                    invoiceItemMovementVO.Item.LocalName = objects[2].ToString();
                    invoiceItemMovementVO.Unit = tmp[0].Unit;
                    invoiceItemMovementVO.SalePrice = tmp[0].SalePrice;
                    invoiceItemMovementVO.PurchasePrice = tmp[0].PurchasePrice;
                    invoiceItemMovementVO.Item.ItemGroup = new StoreVO();
                    invoiceItemMovementVO.Item.ItemGroup.LocalName = objects[5].ToString();
                    // Column 6 is the balance in base units. Dividing by the largest rate
                    // expresses it in that unit, so 27 base units over a rate of 12 gives 2.25.
                    invoiceItemMovementVO.BalanceAfter = (decimal)objects[6];
                    invoiceItemMovementVO.BalanceAfter /= tmp[0].ConversionRate;
                    invoiceItemMovementVO.ConversionRate = tmp[0].ConversionRate;
                    // With more than one unit the fraction is cut off and left to smaller units,
                    // so 2.25 keeps 2; with a single unit the fractional balance stays. Decimal %
                    // keeps the dividend's sign, so -2.25 becomes -2, truncating toward zero.
                    if (tmp.Count > 1)
                    {
                        remainingQuantity = invoiceItemMovementVO.BalanceAfter % 1.0M;
                        invoiceItemMovementVO.BalanceAfter = invoiceItemMovementVO.BalanceAfter - remainingQuantity;
                    }
                    invoiceItemMovementVO.InvoiceItem = new InvoiceItemVO();
                    invoiceItemMovementVO.InvoiceItem.ItemColor = new ItemAttributeVO();
                    // Color columns 7 to 9 are read only when an id is present; otherwise
                    // ItemColor stays an empty object, never null.
                    if (objects[7] != null)
                    {
                        invoiceItemMovementVO.InvoiceItem.ItemColor.Id = (Guid)objects[7];
                        invoiceItemMovementVO.InvoiceItem.ItemColor.LocalName = Convert.ToString(objects[8]);
                        invoiceItemMovementVO.InvoiceItem.ItemColor.EnglishName = Convert.ToString(objects[9]);
                    }
                    listInvoiceItemMovement.Add(invoiceItemMovementVO);
                    // Spreads what the largest unit did not cover over the remaining units.
                    // Continuing 27 base units with rates 12, 6, 1: remainingToBePaid = 27 - 2 *
                    // 12 = 3.
                    if (tmp.Count != 1)
                    {
                        remainingToBePaid = Convert.ToDecimal(objects[6]) - (invoiceItemMovementVO.BalanceAfter * tmp[0].ConversionRate);
                        // The largest unit has already been emitted, so it is dropped before
                        // looping over the rest.
                        tmp.Remove(tmp[0]);
                        foreach (ItemUnitVO itemUnit in tmp)
                        {
                            invoiceItemMovementVO = new InvoiceItemMovementVO();
                            invoiceItemMovementVO.Item = new ItemVO();
                            invoiceItemMovementVO.Item.Id = (Guid)objects[0];
                            invoiceItemMovementVO.Item.Code = objects[1].ToString();
                            invoiceItemMovementVO.Item.LocalName = objects[2].ToString();
                            // Each smaller unit gets its own row with that unit's rate and prices,
                            // sharing the item id, code, name and group.
                            invoiceItemMovementVO.Unit = itemUnit.Unit;
                            invoiceItemMovementVO.ConversionRate = itemUnit.ConversionRate;
                            invoiceItemMovementVO.SalePrice = itemUnit.SalePrice;
                            invoiceItemMovementVO.PurchasePrice = itemUnit.PurchasePrice;
                            invoiceItemMovementVO.Item.ItemGroup = new StoreVO();
                            invoiceItemMovementVO.Item.ItemGroup.LocalName = objects[5].ToString();
                            invoiceItemMovementVO.BalanceAfter = remainingToBePaid;
                            // A rate of 1 counts as the base unit: it takes the whole remainder as
                            // is and ends the breakdown, so any units listed after it get no row.
                            // In the example the rate-1 row gets 3.
                            if (itemUnit.ConversionRate == 1)
                            {
                                invoiceItemMovementVO.BalanceAfter = remainingToBePaid;
                                listInvoiceItemMovement.Add(invoiceItemMovementVO);
                                break;
                            }
                            // Units other than the base unit take whole counts only. In the
                            // example, 3 over rate 6 is 0.5, which becomes 0, so the rate-6 row
                            // shows 0.
                            invoiceItemMovementVO.BalanceAfter = remainingToBePaid / itemUnit.ConversionRate;
                            remainingQuantity = invoiceItemMovementVO.BalanceAfter % 1.0M;
                            invoiceItemMovementVO.BalanceAfter = invoiceItemMovementVO.BalanceAfter - remainingQuantity;
                            // Removes what this unit covered, in base units. A count of 0 at rate
                            // 6 leaves 3 for the next unit, while a count of 1 would have taken 6.
                            remainingToBePaid -= invoiceItemMovementVO.BalanceAfter * itemUnit.ConversionRate;
                            listInvoiceItemMovement.Add(invoiceItemMovementVO);
                        }
                    }
                }
            }
            // Sorts the whole output by conversion rate ascending, so rows are grouped by unit
            // size across items. OrderBy is stable, so items keep their relative order within each
            // rate.
            listInvoiceItemMovement = listInvoiceItemMovement.OrderBy(o => o.ConversionRate).ToList();
            return listInvoiceItemMovement;
        }


        /// <summary>
        /// Builds the detailed item movement report. Every filter goes unchanged to the DAO, and
        /// the returned result sets are mapped by column position into movement rows, invoice lines
        /// first and stock transfer lines after them.
        /// </summary>
        public async Task<IList<InvoiceItemMovementVO>> GetItemMovementBy(DateTime fromDate, DateTime toDate, InvoiceVO.Kinds? kind, InvoiceVO.InvoiceTypes? type, int fromCode, int toCode, ItemVO item, string bookNumber, string code, ItemAttributeVO itemColor, ItemAttributeVO itemSize, Guid? store, IList<Guid> representativeIdList, InvoicePropertiesVO invoiceProperty, string clientName, IList<Guid> userIds, BranchVO branch, IList<Guid> groupIds, CustomerSupplierVO customer, CostCenterVO costCenter, MovementFilters movementFilter)
        {
            // Result set order depends on kind. With kind STOCK_TRANSFER or null, set 0 holds
            // stock transfer headers and invoice lines follow; otherwise invoice lines come first.
            IList _out = await dao.GetItemMovementBy(fromDate, toDate, kind, type, fromCode, toCode, item, bookNumber, code, itemColor, itemSize, store, representativeIdList, invoiceProperty, clientName, userIds, branch, groupIds, customer, costCenter, movementFilter);
            // i indexes result sets; j is a column cursor for rows whose layout shifts with null
            // column groups.
            int i = 0;
            IList<StockTransferVO> listStockTransfers = new List<StockTransferVO>();
            int j = 0;
            // Headers are collected only to supply Branch and UserEdited to transfer lines later.
            // With any other kind the list stays empty and those fields are not filled.
            if (kind == Kinds.STOCK_TRANSFER || kind == null)
            {
                foreach (object[] objects in ((IList)_out[i]))
                {
                    j = 0;
                    StockTransferVO stockTransfer = new StockTransferVO();
                    stockTransfer.Id = (Guid)objects[j++];
                    // A null branch id makes the cursor jump past the four branch columns (id,
                    // code, local and English name), so the user columns that follow still line
                    // up.
                    if (objects[j] != null)
                    {
                        stockTransfer.Branch = new BranchVO();
                        stockTransfer.Branch.Id = (Guid)objects[j++];
                        stockTransfer.Branch.Code = (string)objects[j++];
                        stockTransfer.Branch.LocalName = (string)objects[j++];
                        stockTransfer.Branch.EnglishName = (string)objects[j++];

                    }
                    else
                    {
                        j = j + 4;
                    }

                    // User columns come last in the header row, so no cursor skip is needed when
                    // they are null.
                    if (objects[j] != null)
                    {
                        stockTransfer.UserEdited = new UserVO();
                        stockTransfer.UserEdited.Id = (Guid)objects[j++];
                        stockTransfer.UserEdited.LocalName = (string)objects[j++];
                        stockTransfer.UserEdited.EnglishName = (string)objects[j++];
                    }

                    listStockTransfers.Add(stockTransfer);
                }
                // Moves past the header set so the invoice line set is read next.
                i++;
            }


            IList<InvoiceItemMovementVO> listInvoiceItemMovements = new List<InvoiceItemMovementVO>();
            // exchangeRate and count carry across rows, and invoiceCode remembers the previous
            // row's code for grouping.
            decimal exchangeRate = 0;
            int count = 0;
            string invoiceCode = "";
            foreach (object[] objects in ((IList)_out[i]))
            {
                // Column 59 scales the monetary columns, and a zero rate is treated as 1 so
                // amounts are not zeroed. With rate 3.75, an item price of 10 becomes 37.5.
                // Percentages such as profit margin and tax percentage are not scaled.
                exchangeRate = Convert.ToDecimal(objects[59]);
                if (exchangeRate == 0)
                    exchangeRate = 1;
                InvoiceItemMovementVO invoiceItemMovementVO = new InvoiceItemMovementVO();
                invoiceItemMovementVO.MainQuantityIn = (decimal)objects[0];//0
                invoiceItemMovementVO.SecondaryQuantityIn = (decimal)objects[1];//1
                invoiceItemMovementVO.MainQuantityOut = (decimal)objects[2];//2
                invoiceItemMovementVO.SecondaryQuantityOut = (decimal)objects[3];//3
                // The balance is main-unit in minus out for this single row, not a running total.
                invoiceItemMovementVO.MainQuantityBalance = invoiceItemMovementVO.MainQuantityIn - invoiceItemMovementVO.MainQuantityOut;
                invoiceItemMovementVO.MovementDate = (DateTime)objects[4];//4
                invoiceItemMovementVO.Item = new ItemVO();
                invoiceItemMovementVO.Item.Code = objects[5].ToString();//5
                invoiceItemMovementVO.Item.LocalName = objects[6].ToString();//6
                invoiceItemMovementVO.Item.EnglishName = objects[7].ToString();//7
                invoiceItemMovementVO.Item.ItemGroup = new StoreVO();
                invoiceItemMovementVO.Item.ItemGroup.LocalName = objects[8]?.ToString();//8
                invoiceItemMovementVO.Item.ItemGroup.EnglishName = objects[9]?.ToString();//9 
                invoiceItemMovementVO.Unit = new ItemAttributeVO();
                invoiceItemMovementVO.Unit.LocalName = objects[10].ToString();//10
                invoiceItemMovementVO.Unit.EnglishName = objects[11].ToString();//11
                invoiceItemMovementVO.Store = new StoreVO();
                invoiceItemMovementVO.Store.LocalName = objects[12].ToString();//12
                invoiceItemMovementVO.Store.EnglishName = objects[13].ToString();//13

                invoiceItemMovementVO.InvoiceItem = new InvoiceItemVO();
                // Quantity starts as main in plus main out; column 33 assigns it again further
                // down, and that later value is the one returned.
                invoiceItemMovementVO.InvoiceItem.Quantity = invoiceItemMovementVO.MainQuantityOut + invoiceItemMovementVO.MainQuantityIn;
                invoiceItemMovementVO.InvoiceItem.ItemPrice = (objects[14] != null ? (decimal)objects[14] : 0) * exchangeRate;

                invoiceItemMovementVO.InvoiceItem.GetTotal = true;


                invoiceItemMovementVO.InvoiceItem.Total = (objects[15] != null ? (decimal)objects[15] : 0) * exchangeRate;
                invoiceItemMovementVO.InvoiceItem.ItemProfit = (objects[16] != null ? (decimal)objects[16] : 0) * exchangeRate;
                invoiceItemMovementVO.InvoiceItem.ItemProfitMargin = objects[17] != null ? (decimal)objects[17] : 0;


                invoiceItemMovementVO.InvoiceItem.Invoice = new InvoiceVO();
                // A null kind defaults to ENTRY, and a null type defaults to the enum's zero
                // value.
                invoiceItemMovementVO.InvoiceItem.Invoice.Kind = objects[18] != null ? (Kinds)objects[18] : Kinds.ENTRY;
                invoiceItemMovementVO.InvoiceItem.Invoice.Type = objects[19] != null ? (InvoiceVO.InvoiceTypes)objects[19] : 0;
                invoiceItemMovementVO.InvoiceItem.Invoice.Code = objects[20] != null ? objects[20].ToString() : "";
                // Numbers consecutive runs of equal invoice codes: codes 101, 101, 102, 101 get
                // group numbers 1, 1, 2, 3. Lines of one invoice share a number only when they are
                // adjacent in the result.
                if (!invoiceCode.Equals(invoiceItemMovementVO.InvoiceItem.Invoice.Code))
                {
                    invoiceCode = invoiceItemMovementVO.InvoiceItem.Invoice.Code;
                    count++;
                }
                invoiceItemMovementVO.InvoiceItem.Invoice.GroupNumber = count;
                invoiceItemMovementVO.InvoiceItem.Invoice.ClientName = objects[21]?.ToString();
                // A null invoice id becomes Guid.Empty.
                invoiceItemMovementVO.InvoiceItem.Invoice.Id = objects[22] != null ? (Guid)objects[22] : Guid.Empty;
                invoiceItemMovementVO.InvoiceItem.CostPrice = (objects[23] != null ? (decimal)objects[23] : 0) * exchangeRate;
                // Color, size and cost center are always created, even when their name columns are
                // null, so later lines can set CostCenter.Code and site details without null
                // checks.
                invoiceItemMovementVO.InvoiceItem.ItemColor = new ItemAttributeVO() { LocalName = (string)objects[24], EnglishName = (string)objects[25] };
                invoiceItemMovementVO.InvoiceItem.ItemSize = new ItemAttributeVO() { LocalName = (string)objects[26], EnglishName = (string)objects[27] };
                invoiceItemMovementVO.InvoiceItem.CostCenter = new CostCenterVO() { LocalName = (string)objects[28], EnglishName = (string)objects[29] };
                invoiceItemMovementVO.InvoiceItem.DiscountedMoney = Convert.ToDecimal(objects[30]) * exchangeRate;
                invoiceItemMovementVO.InvoiceItem.PercentageTax = Convert.ToDecimal(objects[31]);
                invoiceItemMovementVO.InvoiceItem.TaxAmount = Convert.ToDecimal(objects[32]) * exchangeRate;
                invoiceItemMovementVO.InvoiceItem.GetTotal = false;
                invoiceItemMovementVO.InvoiceItem.Quantity = Convert.ToDecimal(objects[33]);
                // Optional sub-objects such as tax, representative, item account and customer are
                // created only when their first column is non-null, so they may be null on the
                // returned row.
                if (objects[34] != null)
                {
                    invoiceItemMovementVO.InvoiceItem.Tax = new TaxVO() { Code = Convert.ToString(objects[34]), LocalName = Convert.ToString(objects[35]), EnglishName = Convert.ToString(objects[36]) };
                }
                invoiceItemMovementVO.InvoiceItem.CommissionPrice = Convert.ToDecimal(objects[37]);
                if (objects[38] != null)
                {
                    invoiceItemMovementVO.InvoiceItem.Invoice.Representative = new Data.VO.Accounts.Representative.RepresentativeVO() { LocalName = Convert.ToString(objects[38]), EnglishName = Convert.ToString(objects[39]) };
                }
                invoiceItemMovementVO.InvoiceItem.Note = Convert.ToString(objects[40]);
                invoiceItemMovementVO.InvoiceItem.Invoice.AccountDebit = new AccountVO() { LocalName = Convert.ToString(objects[41]), EnglishName = Convert.ToString(objects[42]) };
                invoiceItemMovementVO.InvoiceItem.Invoice.AccountCredit = new AccountVO() { LocalName = Convert.ToString(objects[43]), EnglishName = Convert.ToString(objects[44]) };
                if (objects[45] != null)
                {
                    invoiceItemMovementVO.InvoiceItem.ItemAccount = new AccountVO();
                    invoiceItemMovementVO.InvoiceItem.ItemAccount.Code = Convert.ToInt64(objects[45]);
                    invoiceItemMovementVO.InvoiceItem.ItemAccount.LocalName = Convert.ToString(objects[46]);
                    invoiceItemMovementVO.InvoiceItem.ItemAccount.EnglishName = Convert.ToString(objects[47]);
                }
                invoiceItemMovementVO.InvoiceItem.Invoice.BookNumber = Convert.ToString(objects[48]);
                invoiceItemMovementVO.InvoiceItem.Invoice.SpecialNumber = Convert.ToString(objects[49]);
                invoiceItemMovementVO.InvoiceItem.Invoice.Document = Convert.ToString(objects[50]);
                invoiceItemMovementVO.InvoiceItem.Invoice.Note = Convert.ToString(objects[51]);
                if (objects[52] != null)
                {
                    invoiceItemMovementVO.InvoiceItem.Invoice.CustomerSupplier = new CustomerSupplierVO();
                    invoiceItemMovementVO.InvoiceItem.Invoice.CustomerSupplier.Code = Convert.ToString(objects[52]);
                    invoiceItemMovementVO.InvoiceItem.Invoice.CustomerSupplier.LocalName = Convert.ToString(objects[53]);
                    invoiceItemMovementVO.InvoiceItem.Invoice.CustomerSupplier.EnglishName = Convert.ToString(objects[54]);
                    // The tax number sits at column 71 but is read only together with the customer
                    // block.
                    invoiceItemMovementVO.InvoiceItem.Invoice.CustomerSupplier.TaxNumber = Convert.ToString(objects[71]);
                }
                invoiceItemMovementVO.InvoiceItem.CostCenter.Code = Convert.ToString(objects[55]);
                // Convert.ToInt32 on a null column gives 0, so a missing unit code reads as 0.
                invoiceItemMovementVO.Unit.Code = Convert.ToInt32(objects[56]);
                invoiceItemMovementVO.InvoiceItem.Reference = Convert.ToString(objects[57]);
                invoiceItemMovementVO.Store.Code = Convert.ToString(objects[58]);
                // The invoice line and the movement row share the same StoreVO instance, so a
                // change through one shows on the other.
                invoiceItemMovementVO.InvoiceItem.Store = invoiceItemMovementVO.Store;

                invoiceItemMovementVO.InvoiceItem.Invoice.CreditCardNumber = Convert.ToString(objects[60]);
                invoiceItemMovementVO.Item.ItemGroup.Parent = new StoreVO();
                invoiceItemMovementVO.Item.ItemGroup.Parent.LocalName = objects[61]?.ToString();
                invoiceItemMovementVO.Item.ItemGroup.Parent.EnglishName = objects[62]?.ToString();

                invoiceItemMovementVO.InvoiceItem.Invoice.ShippingAddress = new ContactVO();
                invoiceItemMovementVO.InvoiceItem.Invoice.ShippingAddress.LocalName = Convert.ToString(objects[63]);
                invoiceItemMovementVO.InvoiceItem.Invoice.ShippingAddress.EnglishName = Convert.ToString(objects[64]);

                invoiceItemMovementVO.SecondaryUnit = new ItemAttributeVO();
                invoiceItemMovementVO.SecondaryUnit.Code = Convert.ToInt32(objects[65]);
                invoiceItemMovementVO.SecondaryUnit.LocalName = Convert.ToString(objects[66]);
                invoiceItemMovementVO.SecondaryUnit.EnglishName = Convert.ToString(objects[67]);
                invoiceItemMovementVO.InvoiceItem.Invoice.Branch = new BranchVO();
                invoiceItemMovementVO.InvoiceItem.Invoice.Branch.Code = Convert.ToString(objects[68]);
                invoiceItemMovementVO.InvoiceItem.Invoice.Branch.LocalName = Convert.ToString(objects[69]);
                invoiceItemMovementVO.InvoiceItem.Invoice.Branch.EnglishName = Convert.ToString(objects[70]);
                if (objects[72] != null)
                {
                    invoiceItemMovementVO.Item.Supplier = new CustomerSupplierVO();
                    invoiceItemMovementVO.Item.Supplier.Code = Convert.ToString(objects[72]);
                    invoiceItemMovementVO.Item.Supplier.LocalName = Convert.ToString(objects[73]);
                    invoiceItemMovementVO.Item.Supplier.EnglishName = Convert.ToString(objects[74]);
                    invoiceItemMovementVO.Item.Supplier.CellPhone = Convert.ToString(objects[75]);
                }
                invoiceItemMovementVO.Item.ManufacturingCountry = Convert.ToString(objects[75]);
                // The customer cell phone from column 76 is applied only when the customer block
                // above was created.
                if (invoiceItemMovementVO.InvoiceItem.Invoice.CustomerSupplier != null)
                {
                    invoiceItemMovementVO.InvoiceItem.Invoice.CustomerSupplier.CellPhone = Convert.ToString(objects[76]);
                }
                if (objects[77] != null)
                {
                    invoiceItemMovementVO.Item.Photo = (byte[])(objects[77]);
                }
                if (objects[80] != null)
                {
                    invoiceItemMovementVO.InvoiceItem.Invoice.CustomerSupplier.Parent = new CustomerSupplierVO();
                    invoiceItemMovementVO.InvoiceItem.Invoice.CustomerSupplier.Parent.Code = Convert.ToString(objects[80]);
                    invoiceItemMovementVO.InvoiceItem.Invoice.CustomerSupplier.Parent.LocalName = Convert.ToString(objects[81]);
                    invoiceItemMovementVO.InvoiceItem.Invoice.CustomerSupplier.Parent.EnglishName = Convert.ToString(objects[82]);
                }
                invoiceItemMovementVO.InvoiceItem.Count = Convert.ToDecimal(objects[83]);
                // When column 84 holds an in-date, ExpiryDate is that date unless column 85 holds
                // an out-date with a year above 1500. Convert.ToDateTime on null gives
                // DateTime.MinValue, year 1, so a missing out-date keeps the in-date.
                if (objects[84] != null)
                {
                    invoiceItemMovementVO.InvoiceItem.ItemExpiryDateIn = new ItemExpiryDateInVO();
                    invoiceItemMovementVO.InvoiceItem.ItemExpiryDateIn.ExpiryDate = Convert.ToDateTime(objects[84]);
                    invoiceItemMovementVO.InvoiceItem.ExpiryDate = invoiceItemMovementVO.InvoiceItem.ItemExpiryDateIn.ExpiryDate;

                    invoiceItemMovementVO.InvoiceItem.ItemExpiryDateOut = new ItemExpiryDateOutVO();
                    invoiceItemMovementVO.InvoiceItem.ItemExpiryDateOut.ExpiryDateOut = Convert.ToDateTime(objects[85]);
                    if (invoiceItemMovementVO.InvoiceItem.ItemExpiryDateOut.ExpiryDateOut.Year > 1500)
                    {
                        invoiceItemMovementVO.InvoiceItem.ExpiryDate = invoiceItemMovementVO.InvoiceItem.ItemExpiryDateOut.ExpiryDateOut;
                    }
                }
                invoiceItemMovementVO.InvoiceItem.Invoice.UserEdited = new UserVO();
                invoiceItemMovementVO.InvoiceItem.Invoice.UserEdited.LocalName = Convert.ToString(objects[86]);
                invoiceItemMovementVO.InvoiceItem.Invoice.UserEdited.EnglishName = Convert.ToString(objects[87]);
                // Cost center site details need no null checks, because Convert turns a null
                // number column into 0.
                invoiceItemMovementVO.InvoiceItem.CostCenter.Number = Convert.ToInt32(objects[88]);
                invoiceItemMovementVO.InvoiceItem.CostCenter.ApproximateCost = Convert.ToDecimal(objects[89]);
                invoiceItemMovementVO.InvoiceItem.CostCenter.City = Convert.ToString(objects[90]);
                invoiceItemMovementVO.InvoiceItem.CostCenter.District = Convert.ToString(objects[91]);
                invoiceItemMovementVO.InvoiceItem.CostCenter.Zone = Convert.ToString(objects[92]);
                invoiceItemMovementVO.InvoiceItem.CostCenter.Plot = Convert.ToString(objects[93]);
                invoiceItemMovementVO.InvoiceItem.CostCenter.Size = Convert.ToString(objects[94]);
                invoiceItemMovementVO.InvoiceItem.CostCenter.PhoneSiteSupervisor = Convert.ToString(objects[95]);
                invoiceItemMovementVO.Item.ItemGroup.Code = objects[96]?.ToString();
                invoiceItemMovementVO.Item.SalePrice = Convert.ToDecimal(objects[97]);
                invoiceItemMovementVO.InvoiceItem.InputCode = objects[98]?.ToString();
                invoiceItemMovementVO.InvoiceItem.Invoice.InvoiceProperty = new InvoicePropertiesVO();
                invoiceItemMovementVO.InvoiceItem.Invoice.InvoiceProperty.Code = Convert.ToString(objects[99]);
                invoiceItemMovementVO.InvoiceItem.Invoice.InvoiceProperty.LocalName = Convert.ToString(objects[100]);
                invoiceItemMovementVO.InvoiceItem.Invoice.InvoiceProperty.EnglishName = Convert.ToString(objects[101]);
                // MovementProperty mirrors the invoice property's Name, taken after its code and
                // names are filled.
                invoiceItemMovementVO.MovementProperty = invoiceItemMovementVO.InvoiceItem.Invoice.InvoiceProperty.Name;
                invoiceItemMovementVO.Item.ItemGroupRoot = new StoreVO();
                invoiceItemMovementVO.Item.ItemGroupRoot.Code = Convert.ToString(objects[102]);
                invoiceItemMovementVO.Item.ItemGroupRoot.LocalName = Convert.ToString(objects[103]);
                invoiceItemMovementVO.Item.ItemGroupRoot.EnglishName = Convert.ToString(objects[104]);
                invoiceItemMovementVO.InvoiceItem.InputCode = Convert.ToString(objects[105]);
                invoiceItemMovementVO.Item.AveragePrice = Convert.ToDecimal(objects[106]);
                // Monetary fields are negated only when the row's kind is SALES_RETURN or
                // PURCHASES_RETURN and the requested kind is RENT_RETURN or HIRING_RETURN. All
                // other combinations keep the signs from the query.
                if (invoiceItemMovementVO.InvoiceItem.Invoice.Kind == Kinds.SALES_RETURN || invoiceItemMovementVO.InvoiceItem.Invoice.Kind == Kinds.PURCHASES_RETURN)
                {
                    if (kind == Kinds.RENT_RETURN || kind == Kinds.HIRING_RETURN)
                    {
                        invoiceItemMovementVO.InvoiceItem.ItemPrice *= -1;
                        invoiceItemMovementVO.InvoiceItem.ItemProfit *= -1;
                        invoiceItemMovementVO.InvoiceItem.ItemProfitMargin *= -1;
                        invoiceItemMovementVO.InvoiceItem.CostPrice *= -1;
                        invoiceItemMovementVO.InvoiceItem.Total *= -1;
                        invoiceItemMovementVO.InvoiceItem.TotalGross *= -1;
                        invoiceItemMovementVO.InvoiceItem.TotalNet *= -1;
                    }
                }
                invoiceItemMovementVO.InvoiceItem.Invoice.Document = Convert.ToString(objects[107]);
                if (objects[108] != null)
                {
                    invoiceItemMovementVO.InvoiceItem.Project = new ProjectVO();
                    invoiceItemMovementVO.InvoiceItem.Project.LocalName = Convert.ToString(objects[108]);
                    invoiceItemMovementVO.InvoiceItem.Project.EnglishName = Convert.ToString(objects[109]);
                    invoiceItemMovementVO.InvoiceItem.Project.Code = Convert.ToString(objects[110]);
                }
                invoiceItemMovementVO.InvoiceItem.ItemCost = Convert.ToDecimal(objects[111]);
                invoiceItemMovementVO.InvoiceItem.ProfitCalculation = Convert.ToDecimal(objects[112]);
                invoiceItemMovementVO.InvoiceItem.Invoice.CashPaid = Convert.ToDecimal(objects[113]);
                invoiceItemMovementVO.InvoiceItem.Invoice.AmountCardPaid = Convert.ToDecimal(objects[114]);

                #region SalesInvoiceReport
                // Due date and sequence number are read out of column order; a null due date
                // becomes DateTime.MinValue.
                invoiceItemMovementVO.InvoiceItem.Invoice.DueDate = Convert.ToDateTime(objects[78]);
                invoiceItemMovementVO.SequenceNo = Convert.ToInt32(objects[79]);
                #endregion

                listInvoiceItemMovements.Add(invoiceItemMovementVO);
            }

            // With a single result set no stock transfer lines follow, so the invoice lines are
            // returned. When the header set was read, the count is at least two and the transfer
            // line set is expected at the next index.
            if (_out.Count == 1)
            {
                return listInvoiceItemMovements;
            }
            i++;

            // Stock transfer lines share columns 0 to 13 with invoice lines, then follow their own
            // layout. That layout is read with the j cursor, which skips columns for null groups
            // so later columns stay aligned.
            foreach (object[] objects in ((IList)_out[i]))
            {
                j = 0;

                InvoiceItemMovementVO _invoiceItemMovement = new InvoiceItemMovementVO();
                _invoiceItemMovement.MainQuantityIn = (decimal)objects[j++]; //0
                _invoiceItemMovement.SecondaryQuantityIn = (decimal)objects[j++]; //1
                _invoiceItemMovement.MainQuantityOut = (decimal)objects[j++]; //2
                _invoiceItemMovement.SecondaryQuantityOut = (decimal)objects[j++]; //3
                _invoiceItemMovement.MainQuantityBalance = _invoiceItemMovement.MainQuantityIn - _invoiceItemMovement.MainQuantityOut;//0 - 2
                _invoiceItemMovement.MovementDate = (DateTime)objects[j++];//4
                _invoiceItemMovement.Item = new ItemVO();
                _invoiceItemMovement.Item.Code = objects[j++].ToString();//5
                _invoiceItemMovement.Item.LocalName = objects[j++].ToString();//6
                _invoiceItemMovement.Item.EnglishName = objects[j++].ToString();//7
                _invoiceItemMovement.Item.ItemGroup = new StoreVO();
                _invoiceItemMovement.Item.ItemGroup.LocalName = objects[j++]?.ToString();//8
                _invoiceItemMovement.Item.ItemGroup.EnglishName = objects[j++]?.ToString();//9 
                _invoiceItemMovement.Unit = new ItemAttributeVO();
                _invoiceItemMovement.Unit.LocalName = objects[j++].ToString();//10
                _invoiceItemMovement.Unit.EnglishName = objects[j++].ToString();//11
                _invoiceItemMovement.Store = new StoreVO();
                _invoiceItemMovement.Store.LocalName = objects[j++].ToString();//12
                _invoiceItemMovement.Store.EnglishName = objects[j++].ToString();//13

                _invoiceItemMovement.StockTransferItem = new StockTransferItemVO();
                _invoiceItemMovement.InvoiceItem = new InvoiceItemVO();
                _invoiceItemMovement.InvoiceItem.Invoice = new InvoiceVO();
                // Transfer lines get their own InvoiceVO. Its kind description depends on
                // AppBaseEntity.RightToLeft, and its code is set from the transfer code further
                // down.
                _invoiceItemMovement.InvoiceItem.Invoice.KindDescrption = AppBaseEntity.RightToLeft ? "مناقلة" : "Transfer";
                // A null quantity or price leaves the StockTransferItem default and only advances
                // the cursor.
                if (objects[j] != null)
                {
                    _invoiceItemMovement.StockTransferItem.Quantity = (decimal)objects[j++];
                }
                else
                {
                    j++;
                }
                if (objects[j] != null)
                {
                    _invoiceItemMovement.StockTransferItem.ItemPrice = (decimal)objects[j++];
                }
                else
                {
                    j++;
                }
                _invoiceItemMovement.StockTransferItem.StockTransfer = new StockTransferVO();
                // The transfer id must be present, because unboxing a null to Guid throws.
                _invoiceItemMovement.StockTransferItem.StockTransfer.Id = (Guid)objects[j++];
                _invoiceItemMovement.StockTransferItem.StockTransfer.Code = objects[j++]?.ToString();
                // Color and size columns are read only when the matching filter argument was
                // given. The row is expected to include them exactly in that case; otherwise every
                // later column would be read from the wrong position.
                if (itemColor != null)
                {
                    _invoiceItemMovement.StockTransferItem.ItemColor = new ItemAttributeVO() { LocalName = (string)objects[j++], EnglishName = (string)objects[j++] };
                }
                if (itemSize != null)
                {
                    _invoiceItemMovement.StockTransferItem.ItemSize = new ItemAttributeVO() { LocalName = (string)objects[j++], EnglishName = (string)objects[j++] };
                }
                _invoiceItemMovement.Item.ItemGroup.Parent = new StoreVO();
                _invoiceItemMovement.Item.ItemGroup.Parent.LocalName = objects[j++]?.ToString();
                _invoiceItemMovement.Item.ItemGroup.Parent.EnglishName = objects[j++]?.ToString();

                _invoiceItemMovement.SecondaryUnit = new ItemAttributeVO();
                _invoiceItemMovement.SecondaryUnit.Code = Convert.ToInt32(objects[j++]);
                _invoiceItemMovement.SecondaryUnit.LocalName = Convert.ToString(objects[j++]);
                _invoiceItemMovement.SecondaryUnit.EnglishName = Convert.ToString(objects[j++]);
                _invoiceItemMovement.InvoiceItem.Invoice.Code = _invoiceItemMovement.StockTransferItem.StockTransfer.Code;
                // The header matched by transfer id supplies the branch here and the editing user
                // further down; without a match, both stay unset.
                StockTransferVO stockTransferVO = listStockTransfers.Where(x => x.Id == _invoiceItemMovement.StockTransferItem.StockTransfer.Id).FirstOrDefault();
                if (stockTransferVO != null)
                {
                    _invoiceItemMovement.InvoiceItem.Invoice.Branch = listStockTransfers.Where(x => x.Id == _invoiceItemMovement.StockTransferItem.StockTransfer.Id).FirstOrDefault().Branch;
                }
                // A null supplier code skips all three supplier columns.
                if (objects[j] != null)
                {
                    _invoiceItemMovement.Item.Supplier = new CustomerSupplierVO();
                    _invoiceItemMovement.Item.Supplier.Code = Convert.ToString(objects[j++]);
                    _invoiceItemMovement.Item.Supplier.LocalName = Convert.ToString(objects[j++]);
                    _invoiceItemMovement.Item.Supplier.EnglishName = Convert.ToString(objects[j++]);
                }
                else
                {
                    j = j + 3;
                }
                _invoiceItemMovement.Item.ManufacturingCountry = objects[j++]?.ToString();
                // The photo is optional; a null column only advances the cursor past it.
                if (objects[j] != null)
                {
                    _invoiceItemMovement.Item.Photo = (byte[])(objects[j++]);
                }
                else
                {
                    j++;
                }
                if (stockTransferVO != null)
                {
                    _invoiceItemMovement.InvoiceItem.Invoice.UserEdited = stockTransferVO.UserEdited;
                }
                // The remaining columns are read unconditionally; here MovementProperty comes
                // straight from a column rather than from an invoice property.
                _invoiceItemMovement.Item.ItemGroup.Code = objects[j++]?.ToString();
                _invoiceItemMovement.Item.SalePrice = Convert.ToDecimal(objects[j++]);
                _invoiceItemMovement.Item.AveragePrice = Convert.ToDecimal(objects[j++]);
                _invoiceItemMovement.MovementProperty = Convert.ToString(objects[j++]);
                // Project columns are last in the row, so a null first column needs no cursor
                // skip.
                if (objects[j] != null)
                {
                    _invoiceItemMovement.InvoiceItem.Project = new ProjectVO();
                    _invoiceItemMovement.InvoiceItem.Project.LocalName = Convert.ToString(objects[j++]);
                    _invoiceItemMovement.InvoiceItem.Project.EnglishName = Convert.ToString(objects[j++]);
                    _invoiceItemMovement.InvoiceItem.Project.Code = Convert.ToString(objects[j++]);
                }
                listInvoiceItemMovements.Add(_invoiceItemMovement);
            }
            return listInvoiceItemMovements;
        }
    }
}
