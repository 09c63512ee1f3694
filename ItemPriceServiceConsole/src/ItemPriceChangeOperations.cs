/*
 * Applies scheduled sale-price changes on a recurring Hangfire schedule. setConnection must run
 * first: it opens the database session from the shared settings in Program and copies the schedule
 * kind and interval into fields. initHangfire then turns those fields into a cron expression for
 * the recurring job "Service". Each run of ExecuteRecurringJobCode reconnects, loads the due
 * price-change rows and folds them into headers with their detail lines. It then marks each header
 * in progress, applies each scheduled detail to its item's sale price, and marks details and
 * headers finished, logging progress and errors through Worker.WriteToFile.
 */
using Data;
using Data.DAO.Store;
using Data.VO;
using Data.VO.Store;
using Hangfire;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Data.DAO;

namespace ItemPriceServiceConsole
{
    public class ItemPriceChangeOperations
    {
        /// <summary>
        /// Schedule kind; it holds the enum's default until setConnection copies it from the
        /// connection settings, so initHangfire must run after setConnection to see the configured
        /// value.
        /// </summary>
        ItemPriceChangeVO.CronExprission CronExprission;
        /// <summary>
        /// Step of the cron expression built in initHangfire; setConnection replaces it with the
        /// configured DefaultExpiration.
        /// </summary>
        private int CronInterval = 1;
        /// <summary>
        /// Kept in a field so the server that processes Hangfire jobs stays referenced after
        /// initHangfire returns.
        /// </summary>
        private BackgroundJobServer server;
        ConnectionService connectionService = new ConnectionService();
        public ItemPriceChangeOperations()
        {

        }
        /// <summary>
        /// Points Hangfire at SQL Server storage built from the current connection fields,
        /// registers the recurring job and starts job processing; any failure is only logged, so
        /// the caller continues either way.
        /// </summary>
        public async Task initHangfire()
        {
            try
            {
                //Hangfire initialize
                GlobalConfiguration.Configuration.UseSqlServerStorage($"Server={connectionService.Server};Database={connectionService.DataBaseName};user={connectionService.User};password={connectionService.Password};MultipleActiveResultSets=true;");
                // Clears any stored recurring jobs under both names before re-adding "Service", so
                // a schedule saved by an earlier start does not keep firing alongside the new one.
                RecurringJob.RemoveIfExists("Service");
                RecurringJob.RemoveIfExists("Service1");
                server = new BackgroundJobServer();
                switch (CronExprission)
                {
                    case ItemPriceChangeVO.CronExprission.Minutely:
                         RecurringJob.AddOrUpdate("Service",() => ExecuteRecurringJobCode(), $"*/{CronInterval} * * * *");
                        Worker.WriteToFile($"case Minutely... Cron:{CronExprission} , {CronInterval}");
                        break;
                    case ItemPriceChangeVO.CronExprission.Hourly:
                        RecurringJob.AddOrUpdate("Service", () => ExecuteRecurringJobCode(), $"1 */{CronInterval} * * *");
                        Worker.WriteToFile($"case Hourly... Cron:{CronExprission} , {CronInterval}");
                        break;
                    case ItemPriceChangeVO.CronExprission.Daily:
                        RecurringJob.AddOrUpdate("Service", () => ExecuteRecurringJobCode(), $"0 1 */{CronInterval} * *");
                        Worker.WriteToFile($"case Daily... Cron:{CronExprission} , {CronInterval}");
                        break;
                    default:
                        RecurringJob.AddOrUpdate("Service", () => ExecuteRecurringJobCode(), $"* */{CronInterval} * * *");
                        Worker.WriteToFile($"case Daily... Cron:{CronExprission} , {CronInterval}");
                        break;
                }
                Worker.WriteToFile("Hangfire background job server has been successfully initialized and started. Timestamp: " + System.DateTime.Now.ToString());

            }

            catch (Exception ex)
            {
                Worker.WriteToFile("An error occurred while initializing Hangfire. Please check the connection settings and try again. Timestamp: " + System.DateTime.Now.ToString());

                Worker.WriteToFile(" Hangfire initialize Exception : " + ex.Message + " - " + ex.InnerException?.Message);
            }

        }
        public void OnStartService()
        {
        }
        public void OnStopService()
        {
            Worker.WriteToFile("Service is stopped...");
        }
        /// <summary>
        /// Hangfire stores this call and runs it later on an instance it creates, so the method
        /// reloads its connection and schedule state through setConnection instead of relying on
        /// fields set at startup. An exception is logged and ends the run; the next scheduled run
        /// queries the database again.
        /// </summary>
        public async Task ExecuteRecurringJobCode()
        {
            Worker.WriteToFile($"Scanning for items with pending price changes as per the schedule. Process started at: {DateTime.Now}.");
            try
            {
                setConnection();
                ItemPriceChangeDAO dao = new ItemPriceChangeDAO();
                // Each row joins one header with one of its detail lines: columns 0-3 are header
                // Id, EffectDate, ChangedDate and Status; 4-7 are detail Id, OldSalePrice,
                // NewSalePrice and Status; 8-9 are item Id and its current SalePrice.
                IList rows = await dao.GetItemPriceTimeToChangeIt();
                IList<ItemPriceChangeVO> itemPrChList = new List<ItemPriceChangeVO>();
                // i is the list position of the last header added and id is its Id; rows are
                // merged only when the same header Id appears in consecutive rows, so a header
                // whose rows are not adjacent is added again as a new entry.
                int i = -1;
                Guid id = Guid.Empty;
                foreach (object[] row in rows)
                {
                    int index = 0;
                    ItemPriceChangeVO itemPrCh = new ItemPriceChangeVO();
                    // A new header Id starts a new entry, and reading continues straight into the
                    // detail columns of the same row.
                    if (id != Guid.Parse(row[0].ToString()))
                    {
                        itemPrCh.Id = Guid.Parse(row[index++].ToString());
                        itemPrCh.EffectDate = Convert.ToDateTime(row[index++].ToString());
                        // index is advanced inside the test, so the date is read back from index -
                        // 1; a null ChangedDate leaves the property unset.
                        if (row[index++] != null)
                        {
                            itemPrCh.ChangedDate = Convert.ToDateTime(row[index - 1]);
                        }
                        itemPrCh.Status = (ItemPriceChangeVO.Statuses)row[index++];
                        id = itemPrCh.Id;
                        i++;
                        var detail = new ItemPriceChangeDetailVO();
                        detail.Id = Guid.Parse(row[index++].ToString());
                        detail.OldSalePrice = Convert.ToDecimal(row[index++]);
                        detail.NewSalePrice = Convert.ToDecimal(row[index++]);
                        detail.Status = (ItemPriceChangeDetailVO.Statuses)row[index++];
                        detail.Item = new ItemVO();
                        detail.Item.Id = Guid.Parse(row[index++].ToString());
                        detail.Item.SalePrice = Convert.ToDecimal(row[index++]);
                        itemPrCh.ItemPriceChangeDetails = new List<ItemPriceChangeDetailVO>();
                        itemPrCh.ItemPriceChangeDetails.Add(detail);
                        itemPrChList.Add(itemPrCh);
                    }
                    else
                    {
                        // A repeated header Id skips the four header columns and appends only this
                        // row's detail to the header at position i.
                        index = 4; //jump  				i.Id
                                   // ,i.EffectDate
                                   // ,i.ChangedDate
                                   // ,i.Status
                        var detail = new ItemPriceChangeDetailVO();
                        detail.Id = Guid.Parse(row[index++].ToString());
                        detail.OldSalePrice = Convert.ToDecimal(row[index++]);
                        detail.NewSalePrice = Convert.ToDecimal(row[index++]);
                        detail.Status = (ItemPriceChangeDetailVO.Statuses)row[index++];
                        detail.Item = new ItemVO();
                        detail.Item.Id = Guid.Parse(row[index++].ToString());
                        detail.Item.SalePrice = Convert.ToDecimal(row[index++]);
                        itemPrChList[i].ItemPriceChangeDetails.Add(detail);
                    }
                }
                if (itemPrChList.Count > 0)
                {
                    Worker.WriteToFile($"Scheduled Price Updates: {itemPrChList.Count} items are pending price changes based on the pre-scheduled plan. Recorded at {DateTime.Now}.");
                }
                else
                {
                    Worker.WriteToFile($"The check is complete, and no items are scheduled for price changes at this time. Process completed at: {DateTime.Now}.");

                }


                foreach (var itemPrCh in itemPrChList)
                {
                    Worker.WriteToFile($"the groub : {itemPrCh.Name} is being prosess. Count of items is {itemPrCh.ItemPriceChangeDetails.Count}");
                    // The header is marked in progress and stamped before any of its details are
                    // touched.
                    await dao.UpdateAsync(itemPrCh, "Status", ItemPriceChangeVO.Statuses.InProgress);
                    await dao.UpdateAsync(itemPrCh, "ChangedDate", System.DateTime.Now);
                    // Counts every detail visited, whatever its status; the header is marked
                    // finished when this count matches the size of its detail list.
                    int jsonccount = 0;

                    foreach (var itemPrChDetail in itemPrCh.ItemPriceChangeDetails)
                    {
                        jsonccount++;
                        // Only details still on the schedule are applied; details with any other
                        // status are left unchanged.
                        if (itemPrChDetail.Status == ItemPriceChangeDetailVO.Statuses.OnTheSchedule)
                        {
                            Worker.WriteToFile($"the SalePrice : {itemPrChDetail.Item.SalePrice} is changed to {itemPrChDetail.NewSalePrice}");
                            //tracing
                            if (itemPrChDetail.Item.SalePrice != itemPrChDetail.OldSalePrice)
                            {
                                // When the item's live price has moved away from the recorded
                                // OldSalePrice, the live price is saved as the old price. Example:
                                // OldSalePrice 10, item now 12 and NewSalePrice 15 stores 12 as
                                // the old price, then sets the item to 15.
                                await dao.UpdateAsync(itemPrChDetail, "OldSalePrice", itemPrChDetail.Item.SalePrice);
                            }
                            // The in-memory values are changed to match the updates written next.
                            itemPrChDetail.Item.SalePrice = itemPrChDetail.NewSalePrice;
                            itemPrChDetail.Status = ItemPriceChangeDetailVO.Statuses.Finished;
                            await dao.UpdateAsync(itemPrChDetail, "Status", ItemPriceChangeDetailVO.Statuses.Finished);
                            await dao.UpdateAsync(itemPrChDetail.Item, "SalePrice", itemPrChDetail.NewSalePrice);
                        }
                    }
                    if (jsonccount == itemPrCh.ItemPriceChangeDetails.Count)
                    {
                        itemPrCh.Status = ItemPriceChangeVO.Statuses.Finished;
                        itemPrCh.ChangedDate = DateTime.Now;
                        await dao.UpdateAsync(itemPrCh, "Status", ItemPriceChangeVO.Statuses.Finished);
                    }
                }
                // Closes the session opened by setConnection once every header has been handled.
                await Data.DAO.RepositoryBase.SessionDisconnectAsync();

            }
            catch (Exception ex)
            {
                Worker.WriteToFile(" Recurring Job Exception : " + ex.Message + " - " + ex.InnerException?.Message);
            }

        }
        /// <summary>
        /// Takes the settings object that Main loaded into Program, opens the database session with
        /// it and copies the schedule kind and interval into this instance. If the settings are
        /// null it logs and returns without connecting; other errors are logged and swallowed,
        /// leaving the earlier field values in place.
        /// </summary>
        public void setConnection()
        {
            try
            {
                connectionService = Program.connectionService;
                if (connectionService == null)
                {
                    Worker.WriteToFile($"Failed to establish a connection to the database. Please check the connection settings. Timestamp: {DateTime.Now}.");
                    return;
                }
                connectionService.SessionConnect(connectionService);
                CronExprission = connectionService.CronExprission;
                // DefaultExpiration becomes the cron step; a value Convert.ToInt32 cannot convert
                // throws here and ends up in the catch below.
                CronInterval = Convert.ToInt32(connectionService.DefaultExpiration);
                Worker.WriteToFile($"Successfully established a connection to the database. Timestamp: {DateTime.Now}.");
            }
            catch (Exception ex)
            {
                Worker.WriteToFile($"Failed to establish a connection to the database. Please check the connection settings. Timestamp: {DateTime.Now}.");
                Worker.WriteToFile(" Connection Exception : " + ex.Message + " - " + ex.InnerException?.Message);
            }

        }
        public void OnContinue()
        {
            Worker.WriteToFile("Service is Continued...");
        }
        public void OnPause()
        {
            Worker.WriteToFile("Service is Paused...");
        }
        public void OnShutdown()
        {
            Worker.WriteToFile("Computer is Shutdowned...");
        }
    }
}
