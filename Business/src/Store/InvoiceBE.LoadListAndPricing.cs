/*
 * Builds the data an invoice screen loads and works out item prices for invoices and orders.
 * GetInvoiceObjectLoadList takes one list of result slots from InvoiceDAO.GetObjectsList, turns
 * each slot into typed lists or flags by position, and returns them in a set order.
 * ImportFromExcel turns spreadsheet rows into invoice items, and GetInvoiceOrderReport maps flat
 * report rows into nested invoice, item, unit and order objects. Pricing runs through GetItemPrice
 * or GetItemPriceForOrder, which try the customer card, then the item card, then the price policy
 * in GetitemPriceFromInvoiceProperty; that last step scales some prices by the unit conversion
 * rate.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Transactions;
using Data.DAO.Accounts;
using Data.DAO.Settings;
using Data.DAO.Store;
using Data.VO.Accounts;
using Data.VO.Construction;
using Data.VO.Reports;
using Data.VO.Settings;
using Data.VO.Store;
using Data.VO.Store.StockTransfer;
using Business.Accounts;
using Data;
using Data.VO.Commons;

namespace Business.Store
{
    public partial class InvoiceBE
    {
        /// <summary>
        /// Slots are read by fixed position: 0 units, 1 taxes, 2 stores, 3 cost centers, 4 tax
        /// flag, 5 colors, 6 currencies, 7 invoice properties, 8 user locks, 9 projects, and the
        /// last slot holds settings. The returned ArrayList is units, taxes, stores, cost centers,
        /// properties, tax flag, colors, the passed invoice, currencies, settings, locks, projects,
        /// so callers that index it depend on this order.
        /// </summary>
        public async Task<ArrayList> GetInvoiceObjectLoadList(InvoiceVO.Kinds kind, bool isPointOfSale, ItemAttributeVO.Kinds unit, StoreVO.Kinds store, InvoiceVO invoice, Guid invoiceId, InvoicePropertiesVO invoiceProperty, bool isTouchScreen = false)
        {
            IList list = await new InvoiceDAO().GetObjectsList(kind, isPointOfSale, unit, store, invoice, invoiceId, invoiceProperty, isTouchScreen);

            //Get uints  
            IList<ItemAttributeVO> units = new List<ItemAttributeVO>(); ;
            // Each row is an object array whose columns are unboxed directly, so the query's
            // column order must match these indexes; a null in a Guid, int, enum or bool column
            // throws on unboxing.
            foreach (object[] dr in (IList)list[0])
            {
                ItemAttributeVO vo = new ItemAttributeVO();
                vo.Id = (Guid)dr[0];
                vo.LocalName = (string)dr[1];
                vo.EnglishName = (string)dr[2];
                vo.Code = (int)dr[3];
                vo.Kind = (ItemAttributeVO.Kinds)dr[4];
                units.Add(vo);
            }

            //Get taxs  
            IList<TaxVO> taxs = new List<TaxVO>();
            foreach (object[] dr in (IList)list[1])
            {
                TaxVO vo = new TaxVO();
                vo.Id = (Guid)dr[0];
                vo.LocalName = (string)dr[1];
                vo.EnglishName = (string)dr[2];
                vo.Code = (string)dr[3];
                vo.TaxKind = (TaxVO.TaxKinds)dr[4];
                vo.PercentageTax = (decimal)dr[5];
                vo.AccountTax = (AccountVO)dr[6];
                vo.TaxCategory = (string)dr[7];
                taxs.Add(vo);
            }


            //Get stores  
            IList<StoreVO> stores = new List<StoreVO>();
            foreach (object[] dr in (IList)list[2])
            {
                StoreVO vo = new StoreVO();
                vo.Id = (Guid)dr[0];
                vo.LocalName = (string)dr[1];
                vo.EnglishName = (string)dr[2];
                vo.Code = (string)dr[3];
                vo.Kind = (StoreVO.Kinds)dr[4];
                vo.IsMain = (bool)dr[5];
                stores.Add(vo);
            }


            // Mapping of the cost center rows is left to CommonBE, which receives the raw slot.
            IList<CostCenterVO> costCenters = await Business.Commons.CommonBE.GetCostCenters((IList)list[3]);

            //Get taxEnable  
            bool taxEnable = false;
            // If the slot holds several values the last one wins; an empty slot leaves tax
            // disabled.
            foreach (object dr in (IList)list[4])
            {
                taxEnable = (bool)dr;
            }

            //Get colors  
            IList<ItemAttributeVO> colors = new List<ItemAttributeVO>(); ;
            foreach (object[] dr in (IList)list[5])
            {
                ItemAttributeVO vo = new ItemAttributeVO();
                vo.Id = (Guid)dr[0];
                vo.LocalName = (string)dr[1];
                vo.EnglishName = (string)dr[2];
                vo.Code = (int)dr[3];
                vo.Kind = (ItemAttributeVO.Kinds)dr[4];
                colors.Add(vo);
            }

            //Get currencies  
            IList<CurrencyVO> currencies = await Business.Commons.CommonBE.Getcurrencies((IList)list[6]);

            //Get invoiceProp  
            InvoicePropertiesVO invoiceProp = invoiceProperty;
            // A property object passed in by the caller is kept; otherwise the last element of
            // slot 7 is used, and an empty slot leaves it null.
            if (invoiceProperty == null)
            {
                foreach (var dr in (IList)list[7])
                {
                    invoiceProp = (InvoicePropertiesVO)dr;
                }
            }

            // get default tax  
            if (invoice == null && invoiceId == Guid.Empty)
            {
                // SingleOrDefault throws if more than one tax is both default and of kind Both.
                dynamic taxPurchase = taxs.SingleOrDefault(o => o.IsDefault && o.TaxKind == TaxVO.TaxKinds.Both);

                if (invoiceProp.InvoiceKind == InvoiceVO.Kinds.Purchase || invoiceProp.InvoiceKind == InvoiceVO.Kinds.SalesRequest)
                {
                    dynamic taxSales = taxs.SingleOrDefault(o => o.IsDefault && o.TaxKind == TaxVO.TaxKinds.Sales);
                }

            }

            // Get Item Lock too   
            var itemLocks = new Dictionary<string, bool>();
            // Both keys are seeded with false so the dictionary always has them, even when slot 8
            // is empty; a null column keeps the earlier value instead of overwriting it.
            itemLocks.Add("UserQuantityLock", false); itemLocks.Add("UserItemPriceLock", false);
            foreach (IList dr in (IList)list[8])
            {
                if (dr[0] != null)
                {
                    itemLocks["UserQuantityLock"] = (bool)dr[0];
                }
                if (dr[1] != null)
                {
                    itemLocks["UserItemPriceLock"] = (bool)dr[1];
                }
            }

            //get projects  
            IList<ProjectVO> projects = await Construction.ProjectBE.GetProjects((IList)list[9]);

            // Settings are taken only for Sales and PurchaseRequest, from the first element of the
            // last slot, which must therefore hold at least one element; if that element is not an
            // InvoiceSettingsVO the pattern fails and invoiceSetting keeps its current value.
            if (kind == InvoiceVO.Kinds.Sales || kind == InvoiceVO.Kinds.PurchaseRequest)
            {
                if (((IList)list[list.Count - 1])[0] is InvoiceSettingsVO loadedSettings && loadedSettings != null)
                {
                    invoiceSetting = loadedSettings;
                }


            }

            return new ArrayList()
            {
                units, taxs, stores, costCenters, invoiceProp, taxEnable, colors,
                invoice, currencies, invoiceSetting, itemLocks, projects
            };
        }

        /// <summary>
        /// A null table returns an empty string and changes nothing. Each row's Code is looked up
        /// first as an item code, then as a unit barcode; a row matching neither is skipped.
        /// </summary>
        public async Task<string> ImportFromExcel(InvoiceVO invoice, DataTable dataTable, StoreVO store)
        {
            if (dataTable == null)
            {
                return "";
            }
            var daoItemUnit = new ItemUnitDAO();



            // Insert position for the next imported item; it starts at 0, so imported rows go
            // ahead of existing items in file order. Example: existing items A, B and rows X, Y
            // give X, Y, A, B.
            int index = 0;

            foreach (DataRow dr in dataTable.Rows)
            {
                var invoiceItem = new InvoiceItemVO();
                invoiceItem.Item = await daoItem.GetItemByCode(dr["Code"].ToString(), ItemVO.Filters.BasicData);
                if (invoiceItem.Item == null)
                {
                    invoiceItem.Item = await daoItemUnit.GetByItemUnitBarCode(dr["Code"].ToString());
                    if (invoiceItem.Item == null)
                    {
                        continue;
                    }
                    // A barcode match selects the unit carrying that barcode, so the line is
                    // priced in that unit.
                    invoiceItem.Unit = invoiceItem.Item.Units.First(o => o.BarCode == dr["Code"].ToString()).Unit;
                }
                if (invoiceItem.Unit == null)
                {
                    // Items found by code get their base unit, the one with conversion rate 1;
                    // First throws if the item has none.
                    invoiceItem.Unit = invoiceItem.Item.Units.First(o => o.ConversionRate == 1).Unit;
                }
                invoiceItem.Store = store;
                // Quantity and ItemPrice columns must hold values Convert.ToDecimal accepts, or
                // the import stops with an exception partway through.
                invoiceItem.Quantity = Convert.ToDecimal(dr["Quantity"]);
                invoiceItem.ItemPrice = Convert.ToDecimal(dr["ItemPrice"]);
                invoice.InvoiceItems.Insert(index++, invoiceItem);
            }

            return $"{dataTable.Rows.Count} have been imported";





        }

        public async Task<IList<InvoiceItemVO>> GetInvoiceOrderReport(DateTime fromDate, DateTime toDate,
            List<Guid> itemIds, Guid? store, Guid? itemGroup, Guid? itemClass, InvoiceVO.Kinds? invoiceKind
            , BranchVO branch, Guid? currency, CostCenterVO costCenter, string clientName, string bookNumber
            , string document, string note, List<Guid> userIds, InvoicePropertiesVO invoiceProperty,
            OrderVO.OrderTypes? orderType, OrderVO.Statuses? orderStatus)
        {
            var list = await _dao.GetInvoiceOrderReport(fromDate, toDate, itemIds, store, itemGroup, itemClass
                , invoiceKind, branch, currency, costCenter, clientName, bookNumber, document, note, userIds
                , invoiceProperty, orderType, orderStatus);

            IList<InvoiceItemVO> result = new List<InvoiceItemVO>();

            if (list == null) return result;
            // Column cursor; each field below takes the next column, so the report query's column
            // order is the contract.
            byte index = 0;
            InvoiceItemVO item;
            foreach (object[] dr in list)
            {
                // Reset per row so every row is read from its first column.
                index = 0;
                item = new InvoiceItemVO
                {
                    Id = (Guid)dr[index++],
                    ItemPrice = Convert.ToDecimal(dr[index++]),
                    DiscountedMoney = Convert.ToDecimal(dr[index++]),
                    Quantity = Convert.ToDecimal(dr[index++]),
                    TaxAmount = Convert.ToDecimal(dr[index++]),
                    Total = Convert.ToDecimal(dr[index++]),
                    Item = new ItemVO
                    {
                        LocalName = Convert.ToString(dr[index++]),
                        EnglishName = Convert.ToString(dr[index++]),
                        Code = Convert.ToString(dr[index++])
                    },
                    Invoice = new InvoiceVO
                    {
                        Id = (Guid)dr[index++],
                        Code = Convert.ToString(dr[index++]),
                        InvoiceDate = Convert.ToDateTime(dr[index++]),
                        Kind = (InvoiceVO.Kinds)dr[index++],
                        CustomerSupplier = new CustomerSupplierVO
                        {
                            LocalName = Convert.ToString(dr[index++]),
                            EnglishName = Convert.ToString(dr[index++])
                        }
                    },
                    Store = new StoreVO
                    {
                        LocalName = Convert.ToString(dr[index++]),
                        EnglishName = Convert.ToString(dr[index++]),
                    }
                };
                // The item group names are carried in a StoreVO, using only its two name fields.
                item.Item.ItemGroup = new StoreVO()
                {
                    LocalName = Convert.ToString(dr[index++]),
                    EnglishName = Convert.ToString(dr[index++]),
                };

                item.Unit = new ItemAttributeVO() { LocalName = Convert.ToString(dr[index++]), EnglishName = Convert.ToString(dr[index++]) };
                item.ItemColor = new ItemAttributeVO() { LocalName = Convert.ToString(dr[index++]), EnglishName = Convert.ToString(dr[index++]) };
                item.ItemSize = new ItemAttributeVO() { LocalName = Convert.ToString(dr[index++]), EnglishName = Convert.ToString(dr[index++]) };

                // By this point 25 columns have been read (6 item line, 3 item, 6 invoice, 2
                // store, 2 group, 6 unit, color and size), so column 25 decides whether the row
                // has an order. When it is null the line came from no order and OrderItemSource
                // stays unset; otherwise 10 more columns are read, 35 in all.
                if (dr[index] != null)
                {
                    item.OrderItemSource = new OrderItemVO
                    {
                        Quantity = Convert.ToDecimal(dr[index++]),
                        QuantityDelivered = Convert.ToDecimal(dr[index++]),
                        QuantityLeft = Convert.ToDecimal(dr[index++]),
                        ItemPrice = Convert.ToDecimal(dr[index++])
                    };

                    item.OrderItemSource.OrderParent = new OrderVO
                    {
                        Id = (Guid)dr[index++],
                        Code = Convert.ToString(dr[index++]),
                        OrderDate = Convert.ToDateTime(dr[index++]),
                        Kind = (OrderVO.Kinds)dr[index++],
                        OrderType = (OrderVO.OrderTypes)dr[index++],
                        Status = (OrderVO.Statuses)dr[index++],


                    };

                }
                result.Add(item);

            }
            return result;
        }

        /// <summary>
        /// A wholesale request returns the item's wholesale price at once. Otherwise an order or
        /// stock transfer builds a temporary invoice, so the search below always works on an
        /// invoice; without either, the caller's invoice must be non-null and carry an
        /// InvoiceProperty.
        /// </summary>
        public async Task<decimal> GetItemPrice(InvoiceVO invoice, ItemVO item, ItemAttributeVO secondaryUnit, bool isWholesalePrice, OrderVO order = null, StockTransferPropertyVO stockTransferProperty = null)
        {
            if (isWholesalePrice)
            {
                return item.WholesalePrice;
            }

            //If this is order 
            if (order != null)
            {
                invoice = new InvoiceVO();
                // Customer orders price as Sales and every other order type as Purchase.
                invoice.Kind = order.OrderType == OrderVO.OrderTypes.OrderFromCustomer
                    ? InvoiceVO.Kinds.Sales : InvoiceVO.Kinds.Purchase;
                invoice.CustomerSupplier = order.CustomerSupplier;
                invoice.InvoiceProperty = new InvoicePropertiesVO();
                invoice.InvoiceProperty.PricePolicy = order.OrderProperty.PricePolicy;
            }
            else if (stockTransferProperty != null)
            {
                invoice = new InvoiceVO();
                invoice.Kind = InvoiceVO.Kinds.Purchase;
                invoice.InvoiceProperty = new InvoicePropertiesVO();
                invoice.InvoiceProperty.PricePolicy = stockTransferProperty.PricePolicy;
            }

            // When this setting is false, a zero from the customer card or item card ends the
            // search with zero. When it is true, a zero falls through to the next source. Example:
            // customer card gives 0, so the result is 0 with the setting off, but with it on the
            // item card is tried next.
            bool skipPricePolicyIfPriorityIsZero = await new ItemSettingDAO().IsSkipPricePolicyIfPriorityZero();
            // Search in customer card  
            if (invoice.CustomerSupplier != null && invoice.CustomerSupplier.PricePolicy != CustomerSupplierVO.PricePolicies.Automatic)
            {
                // Reached only when the customer or supplier has a price policy other than
                // Automatic.
                decimal priceFromCustomerCard = await GetitemPriceFromCustomerCard(invoice.Kind, invoice.CustomerSupplier, item, secondaryUnit);
                if (!skipPricePolicyIfPriorityIsZero && priceFromCustomerCard == decimal.Zero)
                {
                    return decimal.Zero;
                }

                if (priceFromCustomerCard > decimal.Zero)
                {
                    return priceFromCustomerCard;
                }
            }

            // Search in item card  
            if (item.SalePricePolicy != ItemVO.SalePricePolicies.PricePolicyInDocument 
                && invoice.Kind != InvoiceVO.Kinds.ScrabInventory)
            {
                decimal priceFromitemCard = GetitemPriceFromItemCard(invoice.Kind, item, secondaryUnit, invoice);

                // An item card price of zero is retried with the invoice property policy before
                // the zero rule applies.
                if (priceFromitemCard == decimal.Zero)
                {
                    priceFromitemCard = await GetitemPriceFromInvoiceProperty(invoice.InvoiceProperty.PricePolicy, invoice.Kind, item, secondaryUnit);
                }

                if (!skipPricePolicyIfPriorityIsZero && priceFromitemCard == decimal.Zero)
                {
                    return decimal.Zero;
                }

                if (priceFromitemCard > decimal.Zero)
                {
                    return priceFromitemCard;
                }

            }


            // Search in invoice Properties  
            decimal priceFromInvoiceProp = await GetitemPriceFromInvoiceProperty(invoice.InvoiceProperty.PricePolicy, invoice.Kind, item, secondaryUnit);

            return priceFromInvoiceProp;
        }

        /// <summary>
        /// With a positive price and a secondary unit, it returns that unit's purchase price for
        /// Purchase, otherwise the unit's sale price if positive, else the passed price; First
        /// throws if the unit is not on the item. With a zero price, a unit that has a sale price
        /// returns it; otherwise the base price is multiplied by the unit's conversion rate, or by
        /// 1 if the unit is not on the item. Example: sale price 5, rate 12 gives 60.
        /// </summary>
        private decimal getItemUnitPrice(InvoiceVO.Kinds kind, ItemVO item, ItemAttributeVO secondaryUnit, decimal price)
        {
            if (secondaryUnit != null && price > decimal.Zero)
            {
                var itemUnit = item.Units.First(o => o.Unit != null && o.Unit.Id == secondaryUnit.Id);
                if (itemUnit.PurchasePrice > decimal.Zero && kind == InvoiceVO.Kinds.Purchase)
                {
                    return itemUnit.PurchasePrice;
                }
                else if (itemUnit.SalePrice > decimal.Zero)
                {
                    return itemUnit.SalePrice;
                }
            }
            else if (secondaryUnit != null && price == decimal.Zero)
            {
                var itemUnit = item.Units.FirstOrDefault(o => o.Unit != null && o.Unit.Id == secondaryUnit.Id);
                if (itemUnit == null || itemUnit.SalePrice == decimal.Zero)
                {
                    decimal conversionRate = itemUnit != null ? itemUnit.ConversionRate : 1;
                    if (kind == InvoiceVO.Kinds.Purchase)
                    {
                        price = item.PurchasePrice * conversionRate;
                    }
                    else
                    {
                        price = item.SalePrice * conversionRate;
                    }
                    return price;
                }
                else
                {
                    return itemUnit.SalePrice;
                }
            }
            return price;
        }

        /// <summary>
        /// Unlike GetItemPrice, the first applicable source is returned even when it yields zero;
        /// there is no fall-through and no skip setting.
        /// </summary>
        public async Task<decimal> GetItemPriceForOrder(OrderVO order, ItemVO item, ItemAttributeVO secondaryUnit, bool isWholesalePrice)
        {
            if (isWholesalePrice)
            {
                return item.WholesalePrice;
            }

            InvoiceVO.Kinds kind = order.OrderType == OrderVO.OrderTypes.OrderFromCustomer
                ? InvoiceVO.Kinds.Sales : InvoiceVO.Kinds.Purchase;
            // Search in customer card  
            if (order.CustomerSupplier != null && order.CustomerSupplier.PricePolicy != CustomerSupplierVO.PricePolicies.Automatic)
            {
                return await GetitemPriceFromCustomerCard(kind, order.CustomerSupplier, item, secondaryUnit);
            }

            // Search in item card  
            if (item.SalePricePolicy != ItemVO.SalePricePolicies.PricePolicyInDocument)
            {
                return GetitemPriceFromItemCard(kind, item, secondaryUnit, null);
            }
            // Search in invoice Properties  
            return await GetitemPriceFromInvoiceProperty(order.OrderProperty.PricePolicy, kind, item, secondaryUnit);
        }

        /// <summary>
        /// Policies not listed in the switch, such as Automatic, give 0. ItemCard, SalePrice and
        /// WholesalePrice set the flag that skips conversion-rate scaling at the end; all other
        /// policies are scaled for a secondary unit.
        /// </summary>
        private async Task<decimal> GetitemPriceFromInvoiceProperty(CustomerSupplierVO.PricePolicies pricePolicy, InvoiceVO.Kinds kind, ItemVO item, ItemAttributeVO secondaryUnit)
        {

            bool ignoreConventionRate = false;
            decimal price = 0;
            switch (pricePolicy)
            {
                case CustomerSupplierVO.PricePolicies.ItemCard:
                    price = GetitemPriceFromItemCard(kind, item, secondaryUnit, null);

                    ignoreConventionRate = true;
                    break;

                case CustomerSupplierVO.PricePolicies.LastEntryPrice:
                    // Fetched from the data layer by invoice kind.
                    price = await _dao.GetLastEntryPrice(kind, item);
                    break;

                case CustomerSupplierVO.PricePolicies.CostPrice:
                    price = item.CostPrice;
                    break;

                case CustomerSupplierVO.PricePolicies.SalePrice:
                    // The helper writes the price through the ref argument.
                    getItemSalePrice(item, secondaryUnit, ref price);
                    ignoreConventionRate = true;
                    break;
                case CustomerSupplierVO.PricePolicies.PurchasePrice:
                    getItemPurchasePrice(item, secondaryUnit, ref price);
                    break;

                case CustomerSupplierVO.PricePolicies.WholesalePrice:
                    price = item.WholesalePrice;
                    ignoreConventionRate = true;
                    break;
                case CustomerSupplierVO.PricePolicies.WholesalePriceHalf:
                    price = item.WholesalePriceHalf;
                    break;
                case CustomerSupplierVO.PricePolicies.LastEntry:
                    price = item.LastEntryPrice;
                    break;
                case CustomerSupplierVO.PricePolicies.SpecialPrice:
                    price = item.SpecialPrice;
                    break;
                case CustomerSupplierVO.PricePolicies.AveragePrice:
                    price = item.AveragePrice;
                    break;
            }

            // Example: CostPrice 2 with a secondary unit of rate 6 gives 12; if the unit is not on
            // the item the price stays unscaled.
            if (!ignoreConventionRate && secondaryUnit != null)
            {
                var itemUnit = item.Units.FirstOrDefault(o => o.Unit != null && o.Unit.Id == secondaryUnit.Id);
                if (itemUnit != null)
                {
                    price = itemUnit.ConversionRate * price;
                }
            }

            return price;
        }

    }
}
