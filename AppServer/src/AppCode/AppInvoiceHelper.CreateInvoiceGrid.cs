/*
 * Builds the column layout of an invoice line grid in one static call. Each row field gets a
 * GridColumn added to the passed GridView in a fixed order, and the unit, tax, store and color
 * lookup editors are wired to data taken from fixed positions of invoiceObjectList. A running byte
 * counter assigns most requested visible positions. Captions are applied at the end by field name,
 * followed by view options, read-only state, clipboard behavior and a mouse-down handler. The
 * caller owns the repository items and this method only configures them; isTaxable is the only ref
 * value written back.
 */
#region Using

using System.Collections;

using DevExpress.Data;
using DevExpress.Export;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

using Data;
using Data.CommonMethods;
using Data.VO.Store;

using AppServer.XtraGrid;

#endregion

namespace AppServer.AppCode
{
    public partial class AppInvoiceHelper
    {
        #region CreateInvoiceGrid

        /// <summary>
        /// Preconditions: invoiceObjectList needs at least 12 entries, because index 11 is read.
        /// Entry 5 must be a boxed bool, or the cast throws. Entries 0, 1 and 2 become the unit,
        /// tax and store lookup sources, and entries 3 and 11 go to GridHelper. Each call appends a
        /// full set of columns to the view, so calling it twice on one view duplicates them.
        /// </summary>
        public static void CreateInvoiceGrid(ref GridView gridViewInvoice, InvoiceVO.Kinds kind, ArrayList invoiceObjectList, ref RepositoryItemLookUpEdit taxLookUp,
            ref RepositoryItemLookUpEdit storeLookUp, ref RepositoryItemLookUpEdit colorLookUp, ref bool isTaxable, ref RepositoryItemLookUpEdit expiryDateLookUp,
            ref RepositoryItemDateEdit repositoryItemDate, ref RepositoryItemLookUpEdit unitLookUp, ref RepositoryItemDateEdit repositoryItemDateTime)
        {
            // Each column takes the current value and then advances it, so Code asks for position
            // 1, InputCode for 2, and so on. A byte holds up to 255, far above the column count
            // here.
            byte index = 1;

            // These two captions are only for the dropdown headers of the lookup editors. Grid
            // column captions are set later by the Captions section.
            string codeCaption = "Code",
                nameCaption = "Name";

            // Right-to-left mode swaps in localized dropdown headers. The same flag later chooses
            // the grid caption set.
            if (AppHelper.RightToLeft)
            {
                codeCaption = "كود";
                nameCaption = "الاسم";
            }

            gridViewInvoice.RowHeight = 25;

            // Detail tabs, zoom and master view mode are switched off, so rows show flat with no
            // expandable detail.
            gridViewInvoice.OptionsDetail.ShowDetailTabs = false;
            gridViewInvoice.OptionsDetail.AllowZoomDetail = false;
            gridViewInvoice.OptionsDetail.EnableMasterViewMode = false;

            // One variable is reused and reassigned to a new GridColumn before each section. The
            // CostCenter and Project sections add no column of their own and read this variable as
            // it stands after Store.
            GridColumn column = new GridColumn();

            #region Code

            // No caption is set here; the Captions section gives Code one by its field name
            // "Item.CodeDisplay".
            column.VisibleIndex = index++;
            column.Name = "Code";
            column.FieldName = "Item.CodeDisplay";
            gridViewInvoice.Columns.Add(column);

            #endregion

            #region InputCode

            column = new GridColumn();
            column.VisibleIndex = index++;
            column.Name = "InputCode";
            column.FieldName = "InputCode";
            column.Caption = Data.CommonMethods.HelperName.InputCode;
            gridViewInvoice.Columns.Add(column);

            #endregion

            #region Name

            column = new GridColumn();
            column.VisibleIndex = index++;
            column.Name = "Name";
            column.FieldName = "Item.Name";
            gridViewInvoice.Columns.Add(column);

            #endregion

            #region ItemGiftParentRow

            // This column consumes a counter value (4) but is hidden, so the row's parent link
            // stays bound without being shown.
            column = new GridColumn();
            column.VisibleIndex = index++;
            column.Name = "ItemGiftParentRow";
            column.FieldName = "ItemGiftParentRow";
            column.Caption = "ParentRow";
            column.Visible = false;
            gridViewInvoice.Columns.Add(column);

            #endregion

            #region ItemAccount

            column = new GridColumn();
            column.VisibleIndex = index++;
            column.Name = "ItemAccount";
            column.FieldName = "ItemAccount.Name";
            column.Caption = Data.CommonMethods.HelperName.AccountName;
            gridViewInvoice.Columns.Add(column);

            #endregion

            #region Quantity

            column = new GridColumn();
            column.VisibleIndex = index++;
            column.Name = "Quantity";
            column.FieldName = "Quantity";
            gridViewInvoice.Columns.Add(column);

            #endregion

            #region ItemCost

            column = new GridColumn();
            column.VisibleIndex = index++;
            column.Name = "ItemCost";
            column.FieldName = "ItemCost";
            column.Caption = Data.CommonMethods.HelperName.ItemCost;
            // Cost, profit, prices, tax, discounts, totals, count and sales prices share this
            // display format helper. Quantity instead gets an explicit "n2" format near the end.
            column.AddDisplayFormat_HideZeroShowNegative();
            gridViewInvoice.Columns.Add(column);

            #endregion

            #region ProfitCalculation

            column = new GridColumn();
            column.VisibleIndex = index++;
            column.Name = "ProfitCalculation";
            column.FieldName = "ProfitCalculation";
            column.Caption = Data.CommonMethods.HelperName.ProfitCalculation;
            column.AddDisplayFormat_HideZeroShowNegative();
            gridViewInvoice.Columns.Add(column);

            #endregion

            #region ItemPrice

            column = new GridColumn();
            column.VisibleIndex = index++;
            column.Name = "ItemPrice";
            column.FieldName = "ItemPrice";
            column.AddDisplayFormat_HideZeroShowNegative();
            gridViewInvoice.Columns.Add(column);

            #endregion

            #region TaxedPrice

            column = new GridColumn();
            column.VisibleIndex = index++;
            column.Name = "TaxedPrice";
            column.FieldName = "TaxedPrice";
            column.AddDisplayFormat_HideZeroShowNegative();
            column.Caption = Data.CommonMethods.HelperName.TaxedPrice;
            gridViewInvoice.Columns.Add(column);

            #endregion

            #region Unit

            column = new GridColumn();
            column.VisibleIndex = index++;
            column.Name = "Unit";
            column.FieldName = "Unit.Id";
            // Entry 0 is assigned as the unit source on every call, even when the editor is
            // reused.
            unitLookUp.DataSource = invoiceObjectList[0];
            unitLookUp.Name = "unitLookUp";
            unitLookUp.DisplayMember = "Name";
            unitLookUp.ValueMember = "Id";

            // The dropdown columns are added only when the editor has none yet. A reused
            // unitLookUp therefore does not collect duplicate Code/Name/ConversionRate columns,
            // though its data source is still refreshed.
            if (unitLookUp.Columns.Count == 0)
            {
                unitLookUp.Columns.Add(new LookUpColumnInfo("Code", 0, codeCaption));
                unitLookUp.Columns.Add(new LookUpColumnInfo("Name", 0, nameCaption));
                // ConversionRate is shown numerically with "N2" and centered, so a rate of 12
                // appears as 12.00.
                unitLookUp.Columns.Add(new LookUpColumnInfo("ConversionRate", Data.CommonMethods.HelperName.ConversionRate, 0, DevExpress.Utils.FormatType.Numeric, "N2", true, DevExpress.Utils.HorzAlignment.Center));
                unitLookUp.NullText = "";
            }

            column.ColumnEdit = unitLookUp;
            // Index 1 is the Name column, the second one added, so typing in the cell searches by
            // name rather than code.
            unitLookUp.AutoSearchColumnIndex = 1;
            gridViewInvoice.Columns.Add(column);

            #endregion

            #region UnitBarCode

            column = new GridColumn();
            column.VisibleIndex = index++;
            column.Name = "UnitBarCode";
            column.FieldName = "UnitBarCode";
            column.Caption = Data.CommonMethods.HelperName.UnitBarCode;
            // UnitBarCode is marked not editable here, before SetColumnsReadOnly runs over the
            // whole view.
            column.OptionsColumn.AllowEdit = false;
            gridViewInvoice.Columns.Add(column);

            #endregion

            #region Tax

            column = new GridColumn();
            column.VisibleIndex = index++;
            column.Name = "Tax";
            column.FieldName = "Tax.Id";

            // The tax source is set only when entry 5 is true. Otherwise isTaxable is forced false
            // for the caller. The caller's value is kept when the flag is true, so tax columns
            // show only if both are true. For example, caller true and flag false gives false and
            // three hidden tax columns.
            if ((bool)invoiceObjectList[5])
            {
                taxLookUp.DataSource = invoiceObjectList[1];
            }
            else
            {
                isTaxable = false;
            }

            // Tax, PercentageTax and TaxAmount all read the same isTaxable, so they are shown or
            // hidden together.
            column.Visible = isTaxable;
            taxLookUp.Name = "taxLookUp";
            taxLookUp.DisplayMember = "Name";
            taxLookUp.ValueMember = "Id";
            // Unlike the unit editor, the tax dropdown columns are appended on every call without
            // a count check.
            taxLookUp.Columns.Add(new LookUpColumnInfo("Code", 0, codeCaption));
            taxLookUp.Columns.Add(new LookUpColumnInfo("Name", 0, nameCaption));
            taxLookUp.NullText = "";
            column.ColumnEdit = taxLookUp;
            // As with units, search targets the second dropdown column, Name.
            taxLookUp.AutoSearchColumnIndex = 1;
            gridViewInvoice.Columns.Add(column);

            #endregion

            #region PercentageTax

            column = new GridColumn();
            column.VisibleIndex = index++;
            column.Name = "PercentageTax";
            column.FieldName = "PercentageTax";
            // PercentageTax still takes counter value 14 when hidden, so the positions of later
            // columns do not depend on taxability.
            column.Visible = isTaxable;
            column.AddDisplayFormat_HideZeroShowNegative();
            gridViewInvoice.Columns.Add(column);

            #endregion

            #region TaxAmount

            column = new GridColumn();
            column.VisibleIndex = index++;
            column.Name = "TaxAmount";
            column.FieldName = "TaxAmount";
            column.Visible = isTaxable;
            column.AddDisplayFormat_HideZeroShowNegative();
            gridViewInvoice.Columns.Add(column);

            #endregion

            #region Discount

            column = new GridColumn();
            column.VisibleIndex = index++;
            column.Name = "Discount";
            column.FieldName = "Discount";
            column.AddDisplayFormat_HideZeroShowNegative();
            gridViewInvoice.Columns.Add(column);

            #endregion

            #region DiscountPercentage

            column = new GridColumn();
            column.VisibleIndex = index++;
            column.Name = "DiscountPercentage";
            column.FieldName = "DiscountPercentage";
            column.Caption = Data.CommonMethods.HelperName.DiscountPercentage;
            column.AddDisplayFormat_HideZeroShowNegative();
            gridViewInvoice.Columns.Add(column);

            #endregion

            #region TotalGross

            column = new GridColumn();
            // TotalGross and Total both request position 7 instead of taking from the counter, so
            // the counter is not advanced. DiscountPercentage took 17, which leaves the counter at
            // 18, so TotalByQuantity next gets 18.
            column.VisibleIndex = 7;
            column.Name = "TotalGross";
            column.FieldName = "TotalGross";
            column.AddDisplayFormat_HideZeroShowNegative();
            gridViewInvoice.Columns.Add(column);

            #endregion

            #region Total

            column = new GridColumn();
            column.VisibleIndex = 7;
            column.Name = "Total";
            column.FieldName = "Total";
            column.AddDisplayFormat_HideZeroShowNegative();
            gridViewInvoice.Columns.Add(column);

            #endregion

            #region TotalByQuantity

            column = new GridColumn();
            column.VisibleIndex = index++;
            column.Name = "TotalByQuantity";
            column.FieldName = "TotalByQuantity";
            column.AddDisplayFormat_HideZeroShowNegative();
            column.Caption = Data.CommonMethods.HelperName.TotalByQuantity;
            gridViewInvoice.Columns.Add(column);

            #endregion

            #region TotalNet

            column = new GridColumn();
            column.VisibleIndex = index++;
            column.Name = "TotalNet";
            column.FieldName = "TotalNet";
            column.AddDisplayFormat_HideZeroShowNegative();
            gridViewInvoice.Columns.Add(column);

            #endregion

            #region Store

            column = new GridColumn();
            column.VisibleIndex = index++;
            column.Name = "Store";
            column.FieldName = "Store.Id";
            // Entry 2 supplies stores. No AutoSearchColumnIndex is set for this editor, and its
            // dropdown columns are appended on every call.
            storeLookUp.DataSource = invoiceObjectList[2];
            storeLookUp.Name = "storeLookUp";
            storeLookUp.DisplayMember = "Name";
            storeLookUp.ValueMember = "Id";
            storeLookUp.Columns.Add(new LookUpColumnInfo("Code", 0, codeCaption));
            storeLookUp.Columns.Add(new LookUpColumnInfo("Name", 0, nameCaption));
            storeLookUp.NullText = "";
            column.ColumnEdit = storeLookUp;
            gridViewInvoice.Columns.Add(column);

            #endregion

            #region CostCenter

            // GridHelper adds the cost center column itself from entry 3, asking for one position
            // past the Store column's visible index. The Captions section later looks up
            // "CostCenter.Id", so this call must create a column with that field name.
            GridHelper.AddSearchLookUpEdit(gridViewInvoice, GridHelper.GridViewKinds.Invoice, invoiceObjectList[3], "CostCenter", column.VisibleIndex + 1, DevExpress.Utils.DefaultBoolean.False, "");

            #endregion

            #region Project

            // The project column uses entry 11 and the same anchor as the cost center, because
            // column still refers to Store. Both therefore request the same position.
            GridHelper.AddSearchLookUpEdit(gridViewInvoice, GridHelper.GridViewKinds.ProjectInvoice, invoiceObjectList[11], "Project", column.VisibleIndex + 1, DevExpress.Utils.DefaultBoolean.False, "");

            #endregion

            #region ItemColor

            // The color column takes the counter value after Store, since the two GridHelper calls
            // did not advance it.
            column = new GridColumn();
            column.VisibleIndex = index++;
            column.Name = "ItemColor";
            column.FieldName = "ItemColor.Id";
            colorLookUp.Name = "colorLookUp";
            colorLookUp.DisplayMember = "Name";
            colorLookUp.ValueMember = "Id";
            // Like the tax and store editors, these dropdown columns are appended on every call.
            colorLookUp.Columns.Add(new LookUpColumnInfo("Code", 0, codeCaption));
            colorLookUp.Columns.Add(new LookUpColumnInfo("Name", 0, nameCaption));
            colorLookUp.NullText = "";
            column.ColumnEdit = colorLookUp;
            colorLookUp.AutoSearchColumnIndex = 1;
            gridViewInvoice.Columns.Add(column);

            #endregion

            #region ItemExpiryDateOut

            // Sales invoices and receivables memos get an outgoing expiry-date column built by
            // CreateItemExpiryDateOut with the caller's expiryDateLookUp. The post-increment
            // passes the current counter value and then advances it.
            if (kind == InvoiceVO.Kinds.SalesInvoice || kind == InvoiceVO.Kinds.ReceivablesMemo)
            {
                CreateItemExpiryDateOut(ref gridViewInvoice, ref expiryDateLookUp, index++);
            }
            else
            {
                // All other kinds show the expiry date of the incoming record as a formatted date
                // column, with no lookup editor.
                column = new GridColumn();
                column.VisibleIndex = index++;
                column.Name = "ItemExpiryDateIn.ExpiryDate";
                column.FieldName = "ItemExpiryDateIn.ExpiryDate";
                column.Caption = Data.CommonMethods.HelperName.ExpiryDate;
                column.AddDateFormat();
                gridViewInvoice.Columns.Add(column);
            }

            #endregion

            #region ItemSize

            column = new GridColumn();
            column.VisibleIndex = index++;
            column.Name = "ItemSize";
            column.FieldName = "ItemSize.Name";
            gridViewInvoice.Columns.Add(column);

            #endregion

            #region SubscriptionFromDate

            // The four subscription columns are bound through InvoiceItemSubscription but hidden,
            // while still consuming counter values.
            column = new GridColumn();
            column.VisibleIndex = index++;
            column.Name = "SubscriptionFromDate";
            column.FieldName = "InvoiceItemSubscription.SubscriptionFromDate";
            column.Visible = false;
            // Both date repository items get AddKeyDown here, although no column in this method
            // attaches them as its editor.
            repositoryItemDate.AddKeyDown();
            repositoryItemDateTime.AddKeyDown();
            gridViewInvoice.Columns.Add(column);

            #endregion

            #region SubscriptionToDate

            column = new GridColumn();
            column.VisibleIndex = index++;
            column.Name = "SubscriptionToDate";
            column.FieldName = "InvoiceItemSubscription.SubscriptionToDate";
            column.Visible = false;
            gridViewInvoice.Columns.Add(column);

            #endregion

            #region Subscriber

            column = new GridColumn();
            column.VisibleIndex = index++;
            column.Name = "Subscriber";
            column.FieldName = "InvoiceItemSubscription.Subscriber.Name";
            column.Visible = false;
            gridViewInvoice.Columns.Add(column);

            #endregion

            #region SubscriptionStatus

            column = new GridColumn();
            column.VisibleIndex = index++;
            column.Name = "SubscriptionStatusDescription";
            column.FieldName = "InvoiceItemSubscription.SubscriptionStatusDescription";
            column.Visible = false;
            column.Caption = Data.CommonMethods.HelperName.SubscriptionStatus;
            gridViewInvoice.Columns.Add(column);

            #endregion

            #region Note

            column = new GridColumn();
            column.VisibleIndex = index++;
            column.Name = "Note";
            column.FieldName = "Note";
            gridViewInvoice.Columns.Add(column);

            #endregion

            #region Reference

            column = new GridColumn();
            column.VisibleIndex = index++;
            column.Name = "Reference";
            column.FieldName = "Reference";
            gridViewInvoice.Columns.Add(column);

            #endregion

            #region Count

            column = new GridColumn();
            column.VisibleIndex = index++;
            column.Name = "Count";
            column.FieldName = "Count";
            column.Caption = Data.CommonMethods.HelperName.Count;
            column.AddDisplayFormat_HideZeroShowNegative();
            gridViewInvoice.Columns.Add(column);

            #endregion

            #region ItemPicture

            // No Name or FieldName is set here; whatever identifies the picture column comes from
            // AddItemPhoto.
            column = new GridColumn();
            column.VisibleIndex = index++;
            column.AddItemPhoto();
            gridViewInvoice.Columns.Add(column);

            #endregion

            #region CurrentSalesPrice

            column = new GridColumn();
            column.VisibleIndex = index++;
            column.Name = "CurrentSalesPrice";
            column.FieldName = "CurrentSalesPrice";
            column.Caption = Data.CommonMethods.HelperName.CurrentSalesPrice;
            column.AddDisplayFormat_HideZeroShowNegative();
            gridViewInvoice.Columns.Add(column);

            #endregion

            #region NewSalesPrice

            column = new GridColumn();
            column.VisibleIndex = index++;
            column.Name = "NewSalesPrice";
            column.FieldName = "NewSalesPrice";
            column.Caption = Data.CommonMethods.HelperName.NewSalesPrice;
            column.AddDisplayFormat_HideZeroShowNegative();
            gridViewInvoice.Columns.Add(column);

            #endregion

            #region Markup

            column = new GridColumn();
            column.VisibleIndex = index++;
            column.Name = "Markup";
            column.FieldName = "Markup";
            column.Caption = Data.CommonMethods.HelperName.Markup;
            column.AddDisplayFormat_HideZeroShowNegative();
            gridViewInvoice.Columns.Add(column);

            #endregion

            #region Captions

            // The columns indexer looks up by field name, so every key here must match a FieldName
            // added above or by GridHelper. A missing key returns null and the Caption assignment
            // throws. Only the right-to-left branch sets a caption for Reference.
            if (!AppHelper.RightToLeft)
            {
                gridViewInvoice.Columns["Item.CodeDisplay"].Caption = "Code";
                gridViewInvoice.Columns["Item.Name"].Caption = "Description";
                gridViewInvoice.Columns["Quantity"].Caption = "Quantity";
                gridViewInvoice.Columns["ItemPrice"].Caption = "Price";
                gridViewInvoice.Columns["Unit.Id"].Caption = "Unit";
                gridViewInvoice.Columns["Discount"].Caption = "Discount %";
                gridViewInvoice.Columns["Total"].Caption = "Total";
                gridViewInvoice.Columns["TotalNet"].Caption = "TotalNet";
                gridViewInvoice.Columns["Store.Id"].Caption = "Store";
                gridViewInvoice.Columns["CostCenter.Id"].Caption = "CostCenter";
                gridViewInvoice.Columns["Note"].Caption = "Note";
                gridViewInvoice.Columns["Tax.Id"].Caption = "Tax";
                gridViewInvoice.Columns["PercentageTax"].Caption = "Tax %";
                gridViewInvoice.Columns["TaxAmount"].Caption = "Tax Amount";
                gridViewInvoice.Columns["ItemColor.Id"].Caption = "Color";
                gridViewInvoice.Columns["ItemSize.Name"].Caption = "Size";
                gridViewInvoice.Columns["TotalGross"].Caption = "Total Gross";
            }
            else
            {
                gridViewInvoice.Columns["Item.CodeDisplay"].Caption = "كود";
                gridViewInvoice.Columns["Item.Name"].Caption = "اسم الماده";
                gridViewInvoice.Columns["Quantity"].Caption = "الكمية";
                gridViewInvoice.Columns["ItemPrice"].Caption = "السعر";
                gridViewInvoice.Columns["Unit.Id"].Caption = "الوحده";
                gridViewInvoice.Columns["Discount"].Caption = "الخصم %";
                gridViewInvoice.Columns["Total"].Caption = "الاجمالي";
                gridViewInvoice.Columns["TotalNet"].Caption = "الصافي";
                gridViewInvoice.Columns["Store.Id"].Caption = "المخزن";
                gridViewInvoice.Columns["CostCenter.Id"].Caption = "مركز الكلفة";
                gridViewInvoice.Columns["Note"].Caption = "البيان";
                gridViewInvoice.Columns["Tax.Id"].Caption = "الضريبة";
                gridViewInvoice.Columns["PercentageTax"].Caption = "ضريبة %";
                gridViewInvoice.Columns["TaxAmount"].Caption = "قيمة الضريبة";
                gridViewInvoice.Columns["ItemColor.Id"].Caption = "اللون";
                gridViewInvoice.Columns["ItemSize.Name"].Caption = "الحجم";
                gridViewInvoice.Columns["Reference"].Caption = "المرجعية";
                gridViewInvoice.Columns["TotalGross"].Caption = "اجمالي المبلغ";
            }

            #endregion

            // Quantity gets two decimals regardless of its other formatting, so 2.5 displays as
            // 2.50.
            gridViewInvoice.Columns["Quantity"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridViewInvoice.Columns["Quantity"].DisplayFormat.FormatString = "n2";

            // Turning on both even and odd row appearance lets alternating row styles apply.
            gridViewInvoice.OptionsView.EnableAppearanceEvenRow = true;
            gridViewInvoice.OptionsView.EnableAppearanceOddRow = true;

            // This runs after every column exists, so whatever it applies also reaches the
            // GridHelper, expiry and picture columns.
            gridViewInvoice.SetColumnsReadOnly();
            // Cell editors open on a single click rather than on focus or double click.
            gridViewInvoice.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
            gridViewInvoice.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            // Pasted clipboard rows are appended as new rows, and copying leaves out column
            // headers.
            gridViewInvoice.OptionsClipboard.PasteMode = DevExpress.Export.PasteMode.Append;
            gridViewInvoice.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            // Each call adds another subscription, so calling this twice on one view runs
            // GridViewInvoice_MouseDown twice per click.
            gridViewInvoice.MouseDown += GridViewInvoice_MouseDown;
        }

        #endregion
    }
}
