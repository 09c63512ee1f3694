/*
 * Builds and drives a DevExpress invoice grid: it shows, orders and locks columns from invoice
 * settings, wires an expiry-date lookup column, fills subscription data and spreads an invoice
 * discount over the rows. SetGridProperty runs first to lay out columns and account pickers.
 * CreateItemExpiryDateOut adds the lookup column and subscribes two handlers: a focus handler
 * opens the lookup, and a value handler writes the chosen batch into the focused row.
 * InvoiceDiscount works out a total from a formula or a DiscountVO, then writes each row's share
 * into its Discount and DiscountedMoney cells. Every helper expects the grid's DataSource to be an
 * IList<InvoiceItemVO>.
 */
using Data;
using Data.CommonMethods;
using Data.VO.Commons;
using Data.VO.Store;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using FDM.Store;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using WinControls;
using AppServer.Store;
using System.Threading.Tasks;
using System.Text.RegularExpressions;
using AppServer.XtraGrid;

namespace AppServer.AppCode
{
    public partial class AppInvoiceHelper
    {
        /// <summary>
        /// Finds the clicked column. For the listed lookup and date columns it closes any open
        /// editor and resets EditorShowMode to Default. For ItemExpiryDateOut it only resets the
        /// mode and leaves the current editor open.
        /// </summary>
        private static void GridViewInvoice_MouseDown(object sender, MouseEventArgs e)
        {
            var gridView = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            GridHitInfo gridInfo = gridView.CalcHitInfo(e.Location);

            // Clicks on the row indicator or on empty space hit no column, so there is nothing to
            // adjust.
            if (gridInfo.Column == null)
            {
                return;
            }

            if (gridInfo.Column.Name == "Tax" || gridInfo.Column.Name == "Project" || gridInfo.Column.Name == "CostCenter" ||
            gridInfo.Column.Name == "Unit" || gridInfo.Column.Name == "Store" || gridInfo.Column.Name == "ItemColor" || gridInfo.Column.Name == "SubscriptionFromDate" ||
            gridInfo.Column.Name == "SubscriptionToDate" || gridInfo.Column.Name == "ItemExpiryDateIn.ExpiryDate")
            {
                gridView.CloseEditor();
                gridView.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Default;
                return;
            }

            if (gridInfo.Column.Name == "ItemExpiryDateOut")
            {
                gridView.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Default;
            }

        }


        /// <summary>
        /// Grid layout and account settings apply only when invoiceProperty has at least one grid
        /// entry. Row numbering, fixed widths and the user price and quantity locks apply in every
        /// case. invoiceObjectList must not be empty, because its last element is always read.
        /// </summary>
        public static void SetGridProperty(ref DevExpress.XtraGrid.Views.Grid.GridView gridViewInvoice,
            InvoicePropertiesVO invoiceProperty,
            System.Collections.ArrayList invoiceObjectList,
            ref WinButtonEdit stbAccountCredit,
            ref WinButtonEdit stbAccountDebit,
            ref WinButtonEdit stbDiscountAcc,
            ref DevExpress.XtraEditors.PanelControl gAccounts)
        {

            if (invoiceProperty != null && invoiceProperty.InvoicePropertyGrid != null && invoiceProperty.InvoicePropertyGrid.Count > 0)
            {


                // Only entries flagged IsShow are kept, sorted by SequenceOrder. Columns that have
                // no kept entry stay hidden because of the next step.
                IList<InvoicePropertyGridVO> propertyGridList = invoiceProperty.InvoicePropertyGrid
                                                                   .Where(o => o.IsShow)
                                                                   .OrderBy(o => o.SequenceOrder)
                                                                   .ToList();


                // Every column is hidden first, so only columns matched below become visible
                // again.
                gridViewInvoice.Columns.ForEach(x =>
                {
                    x.Visible = false;

                });


                for (int i = 0; i < propertyGridList.Count; i++)
                {
                    InvoicePropertyGridVO propertyGrid = propertyGridList[i];
                    GridColumn column = gridViewInvoice.Columns.FirstOrDefault(x => x.Name == propertyGrid.FieldId);

                    // The setting "ExpiryDate" has no column of that exact name. It maps to
                    // whichever expiry column the grid holds: the outgoing lookup column or the
                    // incoming date column.
                    if (column == null && propertyGrid.FieldId.Equals("ExpiryDate"))
                    {
                        column = gridViewInvoice.Columns.FirstOrDefault(x => x.Name.Equals("ItemExpiryDateOut")|| x.Name.Equals("ItemExpiryDateIn.ExpiryDate"));
                    }
                    if (column != null)
                    {
                        // Setting VisibleIndex to zero or more also makes a hidden XtraGrid column
                        // visible again. SequenceOrder is one-based, so an entry with
                        // SequenceOrder 1 gets VisibleIndex 0, the first position.
                        if (column.Name.Contains("ExpiryDate") || propertyGridList.Any(o => o.FieldId.Equals(column.Name)))
                        {
                            column.Width = propertyGrid.FieldWidth;
                            column.VisibleIndex = propertyGrid.SequenceOrder - 1;
                            column.OptionsColumn.AllowEdit = !propertyGrid.IsReadOnly;
                            column.Caption = propertyGrid.Name;
                        }
                    }

                }

                // Each lock flag disables its account picker but leaves it on screen.
                stbAccountCredit.Enabled = !invoiceProperty.AccountCreditLock;
                stbAccountDebit.Enabled = !invoiceProperty.AccountDebitLock;
                stbDiscountAcc.Enabled = !invoiceProperty.AccountDiscountLock;


                // When all three pickers are hidden, the whole panel is hidden and the pickers'
                // own Visible flags are left untouched. Otherwise each picker is shown or hidden
                // on its own.
                if (invoiceProperty.AccountCreditHide && invoiceProperty.AccountDebitHide && invoiceProperty.AccountDiscountHide)
                {
                    gAccounts.Visible = false;

                }
                else
                {
                    stbAccountCredit.Visible = !invoiceProperty.AccountCreditHide;
                    stbAccountDebit.Visible = !invoiceProperty.AccountDebitHide;
                    stbDiscountAcc.Visible = !invoiceProperty.AccountDiscountHide;
                }

            }


            GridHelper.ShowRowNumber(gridViewInvoice);
            // Auto width is turned off so the FieldWidth values set above are kept instead of
            // being squeezed to fit the view.
            gridViewInvoice.OptionsView.ColumnAutoWidth = false;


            // If the last element is not a Dictionary<string, bool>, the cast gives null and both
            // user locks are skipped. If it is one, both keys must be present.
            Dictionary<string, bool> keyValuePairs = invoiceObjectList[invoiceObjectList.Count - 1] as Dictionary<string, bool>;

            if (keyValuePairs != null)
            {
                gridViewInvoice.Columns["ItemPrice"].OptionsColumn.AllowEdit = !keyValuePairs["UserItemPriceLock"];
                gridViewInvoice.Columns["Quantity"].OptionsColumn.AllowEdit = !keyValuePairs["UserQuantityLock"];
            }


        }


        /// <summary>
        /// Copies the invoice's customer onto the subscription record of every row whose item class
        /// is a subscription. This does not run for customer returns, for invoices without a
        /// customer, or for grids without a DataSource. Those rows must already carry an
        /// InvoiceItemSubscription. RefreshData redraws the grid so the new subscriber appears.
        /// </summary>
        public static void InsertSubscriberToInvoiceItem(ref InvoiceVO invoice, ref DevExpress.XtraGrid.Views.Grid.GridView gvInvoice)
        {
            if (invoice.Kind != InvoiceVO.Kinds.CustomerReturn && invoice.CustomerSupplier != null && gvInvoice.DataSource != null)
            {
                if (((IList<InvoiceItemVO>)gvInvoice.DataSource).Any(o => o.Item != null && o.Item.ItemClass.Subscription))
                {
                    foreach (var item in ((IList<InvoiceItemVO>)gvInvoice.DataSource).Where(o => o.Item != null && o.Item.ItemClass.Subscription).ToList())
                    {
                        item.InvoiceItemSubscription.Subscriber = invoice.CustomerSupplier;
                    }
                    gvInvoice.RefreshData();
                }
            }
        }


        /// <summary>
        /// Runs only for subscription items that have a from-date and whose effect kind is ByCount.
        /// The value in the active editor is taken as a number of days. Example: a from-date plus
        /// an edited value of 30 gives a to-date 30 days later, and Count becomes 30.
        /// </summary>
        public static void SetSubscriptionToDate_ByCount(ref DevExpress.XtraGrid.Views.Grid.GridView gridViewInvoice, int RowHandle)
        {
            ItemVO itemVO = ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle].Item;
            // Swaps the item class for its unproxied instance before the subscription flags are
            // read from it.
            if (itemVO != null && itemVO.ItemClass != null) itemVO.ItemClass = itemVO.ItemClass.Unproxy<ItemAttributeVO>();
            if (itemVO != null && itemVO.ItemClass != null && itemVO.ItemClass.Subscription && ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle].InvoiceItemSubscription.SubscriptionFromDate != null)
            {
                if (((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle].InvoiceItemSubscription != null && itemVO.ItemClass.SubscriptionEffectKind == ItemAttributeVO.SubscriptionEffectKinds.ByCount)
                {
                    DateTime oldDate = ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle].InvoiceItemSubscription.SubscriptionFromDate.Value;
                    // EditingValue is read from the active editor, so the typed value is used
                    // before it is posted to the row.
                    double increaseByDays = System.Convert.ToDouble(gridViewInvoice.EditingValue);
                    oldDate = oldDate.AddDays(increaseByDays);
                    ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle].InvoiceItemSubscription.SubscriptionToDate = oldDate;
                    ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[RowHandle].Count = System.Convert.ToDecimal(increaseByDays);
                }
            }
        }

        /// <summary>
        /// Adds a column named ItemExpiryDateOut at position index, bound to
        /// ItemExpiryDateOut.ExpiryDateOut. It also sets up the lookup to show a batch's expiry
        /// date and quantity left and to return the batch Id. Each call subscribes the value
        /// handler and the focus handler again.
        /// </summary>
        public static void CreateItemExpiryDateOut(ref DevExpress.XtraGrid.Views.Grid.GridView gridViewInvoice, ref RepositoryItemLookUpEdit expiryDateLookUp, int index)
        {
            GridColumn expiryColumn = new GridColumn();
            expiryColumn.VisibleIndex = index;
            expiryColumn.Name = "ItemExpiryDateOut";
            expiryColumn.FieldName = "ItemExpiryDateOut.ExpiryDateOut";
            expiryColumn.Caption = HelperName.ExpiryDate;

            expiryDateLookUp.Name = "expiryDateLookUp";
            expiryDateLookUp.DisplayMember = "ExpiryDate";
            expiryDateLookUp.ValueMember = "Id";
            expiryDateLookUp.Columns.Add(new LookUpColumnInfo("ExpiryDate", 0, HelperName.ExpiryDate));
            expiryDateLookUp.Columns["ExpiryDate"].FormatString = AppHelper.FormatDate;
            expiryDateLookUp.Columns["ExpiryDate"].FormatType = DevExpress.Utils.FormatType.DateTime;
            expiryDateLookUp.Columns.Add(new LookUpColumnInfo("QuantityLeft", 0, HelperName.QuantityLeft));
            expiryDateLookUp.Columns["QuantityLeft"].FormatType = DevExpress.Utils.FormatType.Numeric;
            expiryDateLookUp.Columns["QuantityLeft"].FormatString = "n2";


            expiryDateLookUp.NullText = "";
            // Lambdas cannot capture a ref parameter, so the grid is copied into a local that the
            // handler can use.
            DevExpress.XtraGrid.Views.Grid.GridView view = gridViewInvoice;

            expiryDateLookUp.EditValueChanged += (object sender, EventArgs e) => ExpiryDateLookUp_EditValueChanged(sender, e, ref view);
            FocusedColumnChangedEvent(ref gridViewInvoice);
            gridViewInvoice.Columns.Add(expiryColumn);
        }

        /// <summary>
        /// The lookup's EditValue is the Id of the chosen incoming batch, and the lookup's
        /// DataSource must be an IList&lt;ItemExpiryDateInVO&gt; holding exactly one entry with
        /// that Id. If the focused row's quantity fits the batch, the row is tied to that single
        /// batch and its outgoing expiry date is set.
        /// </summary>
        private static void ExpiryDateLookUp_EditValueChanged(object sender, EventArgs e, ref DevExpress.XtraGrid.Views.Grid.GridView gridViewInvoice)
        {
            if ((sender as DevExpress.XtraEditors.LookUpEdit).EditValue == null) return;
            Guid id = new Guid((sender as DevExpress.XtraEditors.LookUpEdit).EditValue.ToString());

            // The focused column loses its editor before the stock check, so the editor is cleared
            // even when the choice is rejected.
            gridViewInvoice.FocusedColumn.ColumnEdit = null;
            // Example: a row quantity of 5 against a batch with QuantityLeft 3 shows the message
            // and records nothing.
            if (((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[gridViewInvoice.FocusedRowHandle].Quantity > ((IList<ItemExpiryDateInVO>)
                (sender as DevExpress.XtraEditors.LookUpEdit).Properties.DataSource).Single(o => o.Id == id).QuantityLeft)
            {
                AppHelper.ShowMessage(AppHelper.GetDashBoardForm(), "The Quantity of the Item is out of stock");
                return;
            }
            ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[gridViewInvoice.FocusedRowHandle].ItemExpiryDateInIds = new List<Guid>();
            ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[gridViewInvoice.FocusedRowHandle].ItemExpiryDateInIds.Add(id);

            // The outgoing expiry record is created on first use, so its date can be assigned
            // below.
            if (((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[gridViewInvoice.FocusedRowHandle].ItemExpiryDateOut == null)
            {
                ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[gridViewInvoice.FocusedRowHandle].ItemExpiryDateOut = new ItemExpiryDateOutVO();
            }
            ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[gridViewInvoice.FocusedRowHandle].ItemExpiryDateOut.ExpiryDateOut = Convert.ToDateTime((sender as DevExpress.XtraEditors.LookUpEdit).Text);
        }


        /// <summary>
        /// Adds another handler on every call; it does not check for an earlier subscription.
        /// </summary>
        public static void FocusedColumnChangedEvent(ref DevExpress.XtraGrid.Views.Grid.GridView gridViewInvoice)
        {
            gridViewInvoice.FocusedColumnChanged += GridViewInvoice_FocusedColumnChanged;
        }

        /// <summary>
        /// When focus moves to the ItemExpiryDateOut column, its editor opens and, if it is a
        /// lookup, the list drops down at once. This saves a second click.
        /// </summary>
        private static void GridViewInvoice_FocusedColumnChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
        {
            var gridView = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            switch (e.FocusedColumn.Name)
            {
                case "ItemExpiryDateOut":
                    gridView.ShowEditor();

                    if (gridView.ActiveEditor is DevExpress.XtraEditors.LookUpEdit)
                    {
                        (gridView.ActiveEditor as DevExpress.XtraEditors.LookUpEdit).ShowPopup();
                    }
                    break;
                case "ItemExpiryDateOut.ExpiryDateOut":
                    // Focus on the column keyed "ItemExpiryDateOut.ExpiryDateOut" removes that
                    // column's custom editor.
                    gridView.Columns["ItemExpiryDateOut.ExpiryDateOut"].ColumnEdit = null;
                    break;
            }
        }


        /// <summary>
        /// First, when discountCalac is true, the total is worked out from a formula string.
        /// Second, a DiscountVO may replace that total after optional supervisor approval, and may
        /// limit the discount to item groups. Last, the total is spread over item rows in
        /// proportion to their gross. The returned flag is false whenever the method runs to its
        /// end.
        /// </summary>
        public static async Task<(decimal totalDiscount, bool isStillCalculating)> InvoiceDiscount(bool IsDiscountInclusiveTax, InvoiceFDM fdm, DevExpress.XtraGrid.Views.Grid.GridView gridViewInvoice, decimal totalDiscount, bool isStillCalculating, string invoiceDiscount, decimal totalGross, decimal invoiceTotal,
            bool  discountCalac=true , DiscountVO discountItem = null, string InvoiceDiscountOrginal=null , decimal maxDiscount = 0)
        {


            if (discountCalac==true)
            {

                if (IsDiscountInclusiveTax)
                {
                    // The original formula string, when given, overrides invoiceDiscount.
                    if (!string.IsNullOrEmpty(InvoiceDiscountOrginal))
                    {
                        invoiceDiscount = InvoiceDiscountOrginal;
                    }
                    totalDiscount = (decimal)fdm.FormulaCalculation(invoiceDiscount, invoiceTotal, false);
                    // The formula runs on invoiceTotal and the result is scaled to the gross.
                    // Example: 11 on an invoiceTotal of 110 with a totalGross of 100 gives 11 ×
                    // 100 / 110 = 10. invoiceTotal must be nonzero here.
                    totalDiscount = totalDiscount * (totalGross / invoiceTotal);

                }
                else
                {
                    // Without tax inclusion, the formula runs directly on totalGross.
                    totalDiscount = (decimal)fdm.FormulaCalculation(invoiceDiscount, totalGross, false);
                }
            }

            IList<StoreVO> itemGroups = null;
            decimal totalInvoiceItemDis = 0;

            if (discountItem != null)
            {
                if (discountItem.ApprovalNeeded)
                {
                    // Discounts that need approval open the supervisor login as a modal dialog. A
                    // successful login replaces maxDiscount with the supervisor's limit.
                    AppServer.Store.frmSupervisourLogin s = new AppServer.Store.frmSupervisourLogin();
                    s.ShowDialog();

                    if (!AppHelper.IsAuthorised)
                    {

                        // Without authorisation, the formula result is returned and no row is
                        // changed.
                        return (totalDiscount, isStillCalculating);
                    }

                    maxDiscount = AppServer.Store.frmSupervisourLogin.MaxDiscount;
                }


                // An empty group list leaves the discount on every item row. A non-empty list
                // limits it to rows whose item group is listed.
                IList<StoreVO> itemGroupsResult = await fdm.GetItemGroupsBy(discountItem);
                itemGroups = itemGroupsResult;

                if (discountItem.DiscountType == DiscountVO.DiscountTypes.Ratio)
                {



                    // The Ratio base is the sum over the eligible item rows: gross when tax is
                    // included, net Total otherwise.
                    if (itemGroups.Count == 0)
                    {
                        if (IsDiscountInclusiveTax)
                        {
                            invoiceTotal = ((IList<InvoiceItemVO>)gridViewInvoice.DataSource).Where(o => o.Item != null).Sum(o => o.TotalGross);
                        }
                        else
                        {
                            invoiceTotal = ((IList<InvoiceItemVO>)gridViewInvoice.DataSource).Where(o => o.Item != null).Sum(o => o.Total);
                        }
                        totalDiscount = fdm.GetDiscount($"{totalDiscount}%", invoiceTotal, invoiceTotal);
                    }
                    else
                    {
                        if (IsDiscountInclusiveTax)
                        {
                            invoiceTotal = ((IList<InvoiceItemVO>)gridViewInvoice.DataSource).Where(o => o.Item != null && itemGroups.Any(x => x.Id == o.Item.ItemGroup.Id)).Sum(o => o.TotalGross);
                        }
                        else
                        {
                            invoiceTotal = ((IList<InvoiceItemVO>)gridViewInvoice.DataSource).Where(o => o.Item != null && itemGroups.Any(x => x.Id == o.Item.ItemGroup.Id)).Sum(o => o.Total);
                        }
                    }

                    // A Percentage of 0 falls back to the original formula string, or an empty
                    // one. Any other value is sent as "{Percentage}%". In both cases maxDiscount
                    // is passed as the third argument.
                    if (discountItem.Percentage == 0)
                    {



                        totalDiscount = fdm.GetDiscount(InvoiceDiscountOrginal ?? "", invoiceTotal, System.Convert.ToDecimal(maxDiscount));
                    }
                    else
                    {

                        totalDiscount = fdm.GetDiscount($"{discountItem.Percentage}%", invoiceTotal, System.Convert.ToDecimal(maxDiscount));
                    }

                    // A result of zero or less ends the method before any row is written.
                    if (totalDiscount <= 0)
                    {
                        return (totalDiscount, isStillCalculating);
                    }
                }
                else if (discountItem.DiscountType == DiscountVO.DiscountTypes.Amount)
                {
                    // With tax inclusion, an Amount discount keeps the formula result computed
                    // earlier.
                    if (!IsDiscountInclusiveTax)
                    {
                        totalDiscount = discountItem.Amount;
                    }
                }
                // When groups exist, the base used for sharing becomes the gross of the grouped
                // rows, whatever base the Ratio branch used.
                if (itemGroups.Count > 0)
                {
                    invoiceTotal = ((IList<InvoiceItemVO>)gridViewInvoice.DataSource).Where(o => o.Item != null && itemGroups.Any(x => x.Id == o.Item.ItemGroup.Id)).Sum(o => o.TotalGross);
                }
                ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[0].Invoice.DiscountItem = discountItem;

            }

            int index = 0;
            foreach (var item in ((IEnumerable<InvoiceItemVO>)((IList<InvoiceItemVO>)gridViewInvoice.DataSource).Where(o => o.Item != null).ToList()))
            {
                // The filtered row's position in the full list is used as its row handle for
                // SetRowCellValue.
                index = ((IList<InvoiceItemVO>)gridViewInvoice.DataSource).IndexOf(item);
                // With groups, only rows in a listed group receive a share. Other rows keep their
                // cells. Example: a total of 20 over grouped rows with gross 300 and 100 gives 15
                // and 5.
                if (itemGroups != null && itemGroups.Count > 0)
                {
                    if (itemGroups.Count == 0 || itemGroups.Any(o => o.Id == item.Item.ItemGroup.Id))
                    {
                        totalInvoiceItemDis = totalDiscount * ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[index].TotalGross / invoiceTotal;
                        // Each share is rounded to AppHelper.Fraction decimals and written to both
                        // Discount and DiscountedMoney.
                        gridViewInvoice.SetRowCellValue(index, gridViewInvoice.Columns["Discount"], Decimal.Round(totalInvoiceItemDis, AppHelper.Fraction));
                        gridViewInvoice.SetRowCellValue(index, gridViewInvoice.Columns["DiscountedMoney"], Decimal.Round(totalInvoiceItemDis, AppHelper.Fraction));
                        index++;
                    }
                    else
                    {
                        index++;
                    }
                }
                else
                {
                    // The flag is raised while rows are written and lowered after the loop.
                    isStillCalculating = true;
                    // Without item groups, the line discount is a share of totalDiscount in
                    // proportion to the line's gross over the gross of all item lines (none when
                    // that gross is zero).
                    var itemsGross = ((IList<InvoiceItemVO>)gridViewInvoice.DataSource).Where(o => o.Item != null).Sum(o => o.TotalGross);
                    totalInvoiceItemDis = itemsGross == 0 ? 0 : totalDiscount * ((IList<InvoiceItemVO>)gridViewInvoice.DataSource)[index].TotalGross / itemsGross;
                    gridViewInvoice.SetRowCellValue(index, gridViewInvoice.Columns["Discount"], Decimal.Round(totalInvoiceItemDis, AppHelper.Fraction));
                    gridViewInvoice.SetRowCellValue(index, gridViewInvoice.Columns["DiscountedMoney"], Decimal.Round(totalInvoiceItemDis, AppHelper.Fraction));
                    index++;
                }
            }

            isStillCalculating = false;

            return (totalDiscount, isStillCalculating);
        }

        /// <summary>
        /// Keeps only the ASCII digits 0 to 9, so other Unicode digits are dropped too. Example:
        /// "12-3a4" becomes "1234". A null input is returned as null.
        /// </summary>
        public static string RemoveNonDigits(string input)
        {
            if (input == null)
                return input;

            // Regular expression to match non-digit characters
            string pattern = @"[^0-9]";

            // Replace non-digit characters with an empty string
            string result = Regex.Replace(input, pattern, "");

            return result;
        }



    }
}
