/*
 * Shows the stock movements of items in a read-only DevExpress grid, filtered by the editors in a
 * left-hand navigation bar. Loading lays out the controls, builds every grid column in code, fills
 * the lookups from InvoiceFDM, applies any preselected item, then adds summaries and restores the
 * saved column layout. Refresh copies the editors into one InvoiceFDM.Search object, which the
 * picker handlers also write to, asks the server for matching rows and rebinds the grid.
 * Double-clicking a row opens its invoice or stock transfer. Static fields set by the opener
 * choose the report variant and an initial item and color.
 */
using AppServer;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using AppServer.XtraGrid;
using Data;
using Data.CommonMethods;
using Data.VO.Accounts;
using Data.VO.Accounts.Representative;
using Data.VO.Commons;
using Data.VO.Store;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using FDM;
using FDM.Store;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using WinControls;
using WinControls.DevExpressControls;
using AccountsProj.Common;
using static AccountsProj.Common.frmAccountingShow;
using static Data.CommonMethods.HelperName;

namespace AccountsProj.Store
{
    /// <summary>
    /// The form keeps its filter state in _search across searches and its result rows in _list.
    /// currentObj comes from AppFormBase: beginEdit reads it as the item to open on, and the print
    /// button overwrites it with the filtered rows.
    /// </summary>
    public class frmItemMovementDetails : AppFormBase
    {
        #region *** Grid components ***
        /// <summary>
        /// Rows of the latest search, bound to the grid. It starts empty, so a double-click before
        /// the first Refresh finds Count zero and returns.
        /// </summary>
        private IList<InvoiceItemMovementVO> _list = new List<InvoiceItemMovementVO>();
        /// <summary>
        /// Nav bar height recorded at the end of beginEdit, after the lookups are loaded.
        /// </summary>
        private int _navBarControl1Height;
        /// <summary>
        /// Grid top recorded together with _navBarControl1Height; the resize handler recomputes
        /// width, left and height but not top.
        /// </summary>
        private int _gridTop;
        /// <summary>
        /// These statics are set by the opener before the form is created and are read in
        /// createGrid and InitSummaries, so setting them after construction has no effect on
        /// columns already built; they are shared by every open instance.
        /// </summary>
        public static bool IsTaxReturn = false;
        /// <summary>
        /// One data-access object per form, used for the store and group lookups, the user filter
        /// binding and the movement query in dgSearch.
        /// </summary>
        private InvoiceFDM _fdm = new InvoiceFDM();
        /// <summary>
        /// Static so a caller can preselect the item; resetSetting clears it on close so the next
        /// opening starts without it.
        /// </summary>
        public static ItemVO _item = new ItemVO();
        /// <summary>
        /// Single filter object reused for every search. Pickers write their choice into it
        /// directly, and dgSearch only clears a field when its box is empty, so a value stays
        /// applied until its box is emptied. For example, picking a customer and later closing the
        /// customer picker with no choice leaves the first customer in the filter while the box
        /// still shows its name.
        /// </summary>
        private InvoiceFDM.Search _search = new InvoiceFDM.Search();
        /// <summary>
        /// Read once in createGrid to show the representative and commission columns. Like
        /// IsTaxReturn, it is static and resetSetting does not clear it, so later instances see it
        /// as the opener left it.
        /// </summary>
        public static bool IsRepresentativeItemReport = false;
        /// <summary>
        /// Text shown in the color box when the form opens on currentObj; resetSetting clears it on
        /// close.
        /// </summary>
        public static string ItemColorParameter { set; get; } = null;
        /// <summary>
        /// Color id put into _search.ItemColor when the form opens on currentObj; Guid.Empty is its
        /// value after close.
        /// </summary>
        public static Guid ItemColorIdParameter { set; get; } = Guid.Empty;
        #endregion
        #region *** Constructors ***
        /// <summary>
        /// Only creates and wires the controls. Lookups, columns and summaries are set up in the
        /// Load handler, so nothing here reads the static opening parameters.
        /// </summary>
        public frmItemMovementDetails()
        {
            InitializeComponent();
        }
        #endregion
        #region *** Events ***
        /// <summary>
        /// This handler is async void, so the form is already shown when the awaited work finishes.
        /// Because the whole body sits inside the try, an exception thrown after the await is still
        /// caught here rather than escaping.
        /// </summary>
        private async void frmItemInventory_Load(object sender, EventArgs e)
        {
            try
            {
                // Order matters: columns must exist before beginEdit and InitSummaries, which
                // address them by field name, and addSelectedItem must run after beginEdit so the
                // item text it sets is not replaced.
                layOutControls();
                createGrid();
                // beginEdit awaits server lookups; the form is visible and usable while it
                // completes, and any failure lands in the catch below.
                await beginEdit();
                // When both currentObj and _item are set, running this after beginEdit leaves
                // stbItem showing _item.Name instead of the currentObj text, and _search.Item gets
                // the ItemVO. With _item null, nothing changes.
                addSelectedItem();
                // Skipped if any step above throws. The grid then opens with no group or footer
                // sums and without the saved layout.
                InitSummaries();
            }
            catch (Exception ex)
            {
                // The exception is only shown, with this form as owner. Loading is not retried and
                // the form is not closed, so it keeps whatever steps completed before the failure.
                AppHelper.ShowException(this, ex);
            }
        }
        #endregion
        #region *** Methods ***
        /// <summary>
        /// Runs first in Load, before any columns exist. It passes the grid and the first nav group
        /// container by ref, together with the form and toolbar heights.
        /// </summary>
        private void layOutControls()
        {
            ExtensionMethods.AlignControlsInNavGroup(ref gcItemMovement, ref navBarGroupControlContainer1, this.Height, tsItemInventory.Height);
        }
        /// <summary>
        /// Prepares the filter editors. It binds the enum lookups, sets the default start date and
        /// applies the opening item and color. It then awaits the store lookup, the group lookup,
        /// the group tree and the user filter binding one after another.
        /// </summary>
        private async Task beginEdit()
        {
            // The enum member becomes the EditValue, which dgSearch casts back to InvoiceVO.Kinds;
            // the same holds for the two lookups below.
            cbInvoiceKind.DataSourceEnum(typeof(InvoiceVO.Kinds));
            cbInvoiceType.DataSourceEnum(typeof(InvoiceVO.InvoiceTypes));
            cbMovementFilter.DataSourceEnum(typeof(InvoiceVO.MovementFilters));
            // Defaults the start to one month before now, including the current time of day.
            // dgSearch cuts that time off, so opening at 15:30 searches from midnight of the same
            // day a month earlier.
            dtFrom.DateTime = DateTime.Now.AddMonths(-1);
            // currentObj is set by the caller before the form loads to open the report on one
            // item; the color id comes from the static parameters and is sent even if it is
            // Guid.Empty.
            if (currentObj != null)
            {
                // dgSearch copies the toolbar search box text into _search.Code, so opening on an
                // item also filters by that text as a code.
                this.tsItemInventory.Items["tbSearch"].Text = currentObj.ToString();
                this.stbItem.Text = currentObj.ToString();
                // With no color text, the box stays empty and dgSearch sets _search.ItemColor back
                // to null before its first query. The id placed below therefore only takes effect
                // when ItemColorParameter also has text.
                this.stbColor.Text = ItemColorParameter;
                // Only Id is filled, so the filter carries an ItemAttributeVO with no name.
                _search.ItemColor = new ItemAttributeVO()
                {
                    Id = ItemColorIdParameter,
                };
            }
            // Stores and groups come from the same call with different kinds; each await finishes
            // before the next starts.
            cbStore.DataSourceIList<StoreVO>(await _fdm.getStoreGroupBy(StoreVO.Kinds.Store));
            cbGroup.DataSourceIList<StoreVO>(await _fdm.getStoreGroupBy(StoreVO.Kinds.Group));
            // The group tree is filled here. dgSearch later reads its checked nodes, together with
            // cbGroup, into _search.GroupIds.
            await tvGroup.CreateStoreTreeList(StoreVO.Kinds.Group);
            // These captured sizes are stored but only the fields keep them; layout after resizing
            // is handled in navBarControl1_SizeChanged.
            _navBarControl1Height = navBarControl1.Height;
            _gridTop = gcItemMovement.Top;
            // The string is the key under which the user filter for this screen is stored, so
            // renaming it loses saved selections.
            await cbUsers.BindUsersForCheckedListBoxItem_UserFilter(_fdm, "frmItemMovementDetails_Filter");
        }
        /// <summary>
        /// Builds all columns in code; later sections look columns up by FieldName, so a field name
        /// changed here must be changed in the caption, format and summary sections too.
        /// </summary>
        private void createGrid()
        {
            // byte is enough for the column count; VisibleIndex follows the order columns are
            // added here.
            byte colCount = 0;
            #region *** Columns ***
            // A column hidden later still uses up its counter value. For example, ExpiryDate takes
            // 10 and Count takes 11, although both start hidden.
            GridColumn column = new GridColumn
            {
                Name = "MovementDate",
                FieldName = "MovementDate",
                VisibleIndex = colCount++,
            };
            // Both Name and FieldName are set, but the lookups elsewhere in this form go through
            // the Columns indexer by FieldName.
            gridViewItemMovement.Columns.Add(column);
            column = new GridColumn
            {
                Name = "GroupName",
                FieldName = "Item.ItemGroup.Name",
                VisibleIndex = colCount++
            };
            gridViewItemMovement.Columns.Add(column);
            column = new GridColumn
            {
                Name = "Code",
                FieldName = "Item.Code",
                VisibleIndex = colCount++
            };
            gridViewItemMovement.Columns.Add(column);
            column = new GridColumn
            {
                Name = "Name",
                FieldName = "Item.Name",
                VisibleIndex = colCount++
            };
            gridViewItemMovement.Columns.Add(column);
            // InputCode is absent from the caption section below, so in both languages its caption
            // comes only from HelperName.InputCode.
            column = new GridColumn
            {
                Name = "InvoiceItem.InputCode",
                FieldName = "InvoiceItem.InputCode",
                VisibleIndex = colCount++,
                Caption = HelperName.InputCode,
            };
            gridViewItemMovement.Columns.Add(column);
            // MainQuantityIn and MainQuantityOut are top-level fields of the movement row, unlike
            // the price and total fields, which are read through InvoiceItem.
            // cbInvoiceKind_SelectedValueChanged later toggles the visibility of these two.
            column = new GridColumn
            {
                Name = "MainQuantityIn",
                FieldName = "MainQuantityIn",
                VisibleIndex = colCount++
            };
            gridViewItemMovement.Columns.Add(column);
            column = new GridColumn
            {
                Name = "MainQuantityOut",
                FieldName = "MainQuantityOut",
                VisibleIndex = colCount++
            };
            gridViewItemMovement.Columns.Add(column);
            column = new GridColumn
            {
                Name = "Unit",
                FieldName = "Unit.Name",
                VisibleIndex = colCount++
            };
            gridViewItemMovement.Columns.Add(column);
            column = new GridColumn
            {
                Name = "Store",
                FieldName = "Store.Name",
                VisibleIndex = colCount++
            };
            gridViewItemMovement.Columns.Add(column);
            column = new GridColumn
            {
                Name = "ItemPrice",
                FieldName = "InvoiceItem.ItemPrice",
                VisibleIndex = colCount++
            };
            gridViewItemMovement.Columns.Add(column);
            column = new GridColumn
            {
                Name = "ExpiryDate",
                FieldName = "InvoiceItem.ExpiryDate",
                VisibleIndex = colCount++,
                Caption = HelperName.ExpiryDate,
            };
            // The date format is applied before the column joins the view.
            column.AddDateFormat();
            // Visible is set after construction, so it overrides the VisibleIndex given in the
            // initializer and the column starts hidden.
            column.Visible = false;
            gridViewItemMovement.Columns.Add(column);
            column = new GridColumn
            {
                Name = "Count",
                FieldName = "InvoiceItem.Count",
                VisibleIndex = colCount++,
                Caption = HelperName.Count,
            };
            column.AddDisplayFormat_HideZeroShowNegative();
            column.Visible = false;
            gridViewItemMovement.Columns.Add(column);
            // The tax columns take counter values 12 to 14 and 17 to 18 whether they are shown or
            // not.
            column = new GridColumn
            {
                Name = "InvoiceItem.Tax.Code",
                FieldName = "InvoiceItem.Tax.Code",
                VisibleIndex = colCount++
            };
            // Tax columns appear only for the tax-return variant of the report.
            column.Visible = IsTaxReturn;
            gridViewItemMovement.Columns.Add(column);
            column = new GridColumn
            {
                Name = "InvoiceItem.Tax.Name",
                FieldName = "InvoiceItem.Tax.Name",
                VisibleIndex = colCount++
            };
            column.Visible = IsTaxReturn;
            gridViewItemMovement.Columns.Add(column);
            column = new GridColumn
            {
                Name = "PercentageTax",
                FieldName = "InvoiceItem.PercentageTax",
                VisibleIndex = colCount++
            };
            column.Visible = IsTaxReturn;
            gridViewItemMovement.Columns.Add(column);
            // Hidden by default even though the panel can filter by color. The user can show it
            // through the customization form, and the restored layout keeps that choice.
            column = new GridColumn
            {
                Name = "ItemColor",
                FieldName = "InvoiceItem.ItemColor.Name",
                VisibleIndex = colCount++,
                Caption = HelperName.ItemColorName,
            };
            column.Visible = false;
            gridViewItemMovement.Columns.Add(column);
            column = new GridColumn
            {
                Name = "ItemSize",
                FieldName = "InvoiceItem.ItemSize.Name",
                VisibleIndex = colCount++,
                Caption = HelperName.ItemSizeName,
            };
            column.Visible = false;
            gridViewItemMovement.Columns.Add(column);
            column = new GridColumn
            {
                Name = "TaxAmount",
                FieldName = "InvoiceItem.TaxAmount",
                VisibleIndex = colCount++
            };
            column.Visible = IsTaxReturn;
            gridViewItemMovement.Columns.Add(column);
            column = new GridColumn
            {
                Name = "TotalNetExcludingTax",
                FieldName = "InvoiceItem.TotalNetExcludingTax",
                VisibleIndex = colCount++
            };
            column.Visible = IsTaxReturn;
            gridViewItemMovement.Columns.Add(column);
            // Discount is the only column that gets its footer sum inside createGrid; the nine
            // numeric columns get theirs in InitSummaries.
            column = new GridColumn
            {
                VisibleIndex = colCount++,
                Name = "InvoiceItem.DiscountedMoney",
                FieldName = "InvoiceItem.DiscountedMoney",
                Caption = HelperName.DiscountName,
            };
            column.AddDisplayFormat_ShowZeroShowNegative();
            // The view goes by ref while the column is not yet added to it.
            column.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gridViewItemMovement);
            gridViewItemMovement.Columns.Add(column);
            column = new GridColumn
            {
                VisibleIndex = colCount++,
                Name = "Total",
                FieldName = "InvoiceItem.Total"
            };
            gridViewItemMovement.Columns.Add(column);
            column = new GridColumn
            {
                VisibleIndex = colCount++,
                Name = "TotalNet",
                FieldName = "InvoiceItem.TotalNet"
            };
            gridViewItemMovement.Columns.Add(column);
            // This Name holds a space, unlike the others. Nothing in this form looks columns up by
            // Name, so the caption section finds the column by "InvoiceItem.Invoice.Code".
            column = new GridColumn
            {
                VisibleIndex = colCount++,
                Name = "Invoice Code",
                FieldName = "InvoiceItem.Invoice.Code"
            };
            gridViewItemMovement.Columns.Add(column);
            column = new GridColumn
            {
                VisibleIndex = colCount++,
                Name = "KindDescrption",
                FieldName = "InvoiceItem.Invoice.KindDescrption"
            };
            gridViewItemMovement.Columns.Add(column);
            column = new GridColumn
            {
                VisibleIndex = colCount++,
                Name = "BookNumber",
                FieldName = "InvoiceItem.Invoice.BookNumber",
                Caption = HelperName.BookNumber,
            };
            column.Visible = false;
            gridViewItemMovement.Columns.Add(column);
            column = new GridColumn
            {
                VisibleIndex = colCount++,
                Name = "SpecialNumber",
                FieldName = "InvoiceItem.Invoice.SpecialNumber",
                Caption = HelperName.SpecialNumber,
            };
            column.Visible = false;
            gridViewItemMovement.Columns.Add(column);
            column = new GridColumn
            {
                VisibleIndex = colCount++,
                Name = "TypeDescrption",
                FieldName = "InvoiceItem.Invoice.TypeDescrption"
            };
            gridViewItemMovement.Columns.Add(column);
            // The count summaries show, under the cost center column, how many rows each group and
            // the whole filtered set hold. They sit alongside the sums added in InitSummaries.
            column = new GridColumn
            {
                VisibleIndex = colCount++,
                Name = "CostCenter",
                FieldName = "InvoiceItem.CostCenter.Name",
                Caption = HelperName.CostCenter,
            };
            column.AddGroupSummary(DevExpress.Data.SummaryItemType.Count, ref gridViewItemMovement);
            column.AddFooterSummary(DevExpress.Data.SummaryItemType.Count, ref gridViewItemMovement);
            gridViewItemMovement.Columns.Add(column);
            column = new GridColumn
            {
                VisibleIndex = colCount++,
                Name = "Client",
                FieldName = "InvoiceItem.Invoice.ClientName"
            };
            gridViewItemMovement.Columns.Add(column);
            column = new GridColumn
            {
                VisibleIndex = colCount++,
                Name = "InvoiceItem.Invoice.CustomerSupplier.Name",
                FieldName = "InvoiceItem.Invoice.CustomerSupplier.Name",
                Caption = HelperName.InvoiceCustomer,
            };
            gridViewItemMovement.Columns.Add(column);

            // The caption is built from two HelperName parts joined by a space.
            column = new GridColumn
            {
                VisibleIndex = colCount++,
                Name = "CustomerSupplier.Parent.Name",
                FieldName = "InvoiceItem.Invoice.CustomerSupplier.Parent.Name",
                Caption = HelperName.Client + " " + HelperName.Parent,
            };
            column.Visible = false;
            gridViewItemMovement.Columns.Add(column);
            column = new GridColumn
            {
                VisibleIndex = colCount++,
                Name = "CustomerSupplier.CellPhone",
                FieldName = "InvoiceItem.Invoice.CustomerSupplier.CellPhone",
                Caption = HelperName.CellPhone,
            };
            column.Visible = false;
            gridViewItemMovement.Columns.Add(column);
            column = new GridColumn
            {
                VisibleIndex = colCount++,
                Name = "Representative",
                FieldName = "InvoiceItem.Invoice.Representative.Name"
            };
            // Representative and commission columns appear only when opened as the representative
            // item report.
            column.Visible = IsRepresentativeItemReport;
            gridViewItemMovement.Columns.Add(column);
            column = new GridColumn
            {
                VisibleIndex = colCount++,
                Name = "Commission",
                FieldName = "InvoiceItem.CommissionPrice"
            };
            column.Visible = IsRepresentativeItemReport;
            gridViewItemMovement.Columns.Add(column);
            // Account code and name come from the ItemAccount of the invoice line.
            column = new GridColumn
            {
                VisibleIndex = colCount++,
                Name = "ItemAccountCode",
                FieldName = "InvoiceItem.ItemAccount.Code",
                Caption = HelperName.AccountCode,
            };
            gridViewItemMovement.Columns.Add(column);
            column = new GridColumn
            {
                VisibleIndex = colCount++,
                Name = "ItemAccount",
                FieldName = "InvoiceItem.ItemAccount.Name",
                Caption = HelperName.AccountName,
            };
            gridViewItemMovement.Columns.Add(column);
            column = new GridColumn
            {
                VisibleIndex = colCount++,
                Name = "InvoiceItem.Invoice.CreditCardNumber",
                FieldName = "InvoiceItem.Invoice.CreditCardNumber",
                Caption = HelperName.CreditCardNumber,
            };
            column.Visible = false;
            gridViewItemMovement.Columns.Add(column);
            column = new GridColumn
            {
                VisibleIndex = colCount++,
                Name = "Note",
                FieldName = "InvoiceItem.Note"
            };
            gridViewItemMovement.Columns.Add(column);
            column = new GridColumn
            {
                VisibleIndex = colCount++,
                Name = "Reference",
                FieldName = "InvoiceItem.Reference",
                Caption = HelperName.Reference,
            };
            column.Visible = false;
            gridViewItemMovement.Columns.Add(column);
            column = new GridColumn
            {
                VisibleIndex = colCount++,
                Name = "ShippingAddress.Name",
                FieldName = "InvoiceItem.Invoice.ShippingAddress.Name",
                Caption = HelperName.ShippingAddress
            };
            column.Visible = false;
            gridViewItemMovement.Columns.Add(column);
            // Takes the fixed index 70 rather than the next counter value. The counter ends at 42
            // for the last column, so 70 is above every counted index.
            column = new GridColumn
            {
                Name = "SecondaryUnit",
                FieldName = "SecondaryUnit.Name",
                Caption = HelperName.UnitInvoice,
                VisibleIndex = 70
            };
            gridViewItemMovement.Columns.Add(column);
            // The counter resumes here with 40, the value that SecondaryUnit did not take.
            column = new GridColumn
            {
                VisibleIndex = colCount++,
                Name = "CustomerSupplier.TaxNumber",
                FieldName = "InvoiceItem.Invoice.CustomerSupplier.TaxNumber",
                Caption = HelperName.TaxNumber
            };
            column.BestFit();
            gridViewItemMovement.Columns.Add(column);
            column = new GridColumn
            {
                VisibleIndex = colCount++,
                Name = "MovementProperty",
                FieldName = "MovementProperty",
                Caption = HelperName.MovementProperty
            };
            column.Visible = false;
            column.BestFit();
            gridViewItemMovement.Columns.Add(column);
            // The initializer assigns Visible after VisibleIndex, so this column starts hidden,
            // like the columns that set Visible on a later line.
            column = new GridColumn
            {
                Name = "InvoiceItem.Invoice.Document",
                FieldName = "InvoiceItem.Invoice.Document",
                VisibleIndex = colCount++,
                Caption = HelperName.Document,
                Visible = false
            };
            gridViewItemMovement.Columns.Add(column);

            #endregion
            #region *** Caption ***
            // Captions are keyed by FieldName, not Name, because the Columns indexer here is given
            // field names such as "Item.Code".
            if (!AppHelper.RightToLeft)
            {
                // Each language branch captions the same 24 fields, so a caption added in one
                // language needs the matching line in the other.
                gridViewItemMovement.Columns["Item.Code"].Caption = "Code";
                gridViewItemMovement.Columns["Item.Name"].Caption = "Description";
                gridViewItemMovement.Columns["MainQuantityIn"].Caption = "Main Quantity In";
                gridViewItemMovement.Columns["MainQuantityOut"].Caption = "Main Quantity Out";
                gridViewItemMovement.Columns["Unit.Name"].Caption = "Unit";
                gridViewItemMovement.Columns["Store.Name"].Caption = "Store";
                gridViewItemMovement.Columns["MovementDate"].Caption = "MovementDate";
                gridViewItemMovement.Columns["InvoiceItem.ItemPrice"].Caption = "Item Price";
                gridViewItemMovement.Columns["InvoiceItem.Total"].Caption = "Total";
                gridViewItemMovement.Columns["InvoiceItem.Invoice.KindDescrption"].Caption = "Invoice Kind";
                gridViewItemMovement.Columns["InvoiceItem.Invoice.TypeDescrption"].Caption = "Invoice Type";
                gridViewItemMovement.Columns["InvoiceItem.Invoice.Code"].Caption = "Invoice Code";
                gridViewItemMovement.Columns["Item.ItemGroup.Name"].Caption = "Group";
                gridViewItemMovement.Columns["InvoiceItem.Invoice.ClientName"].Caption = "Client";
                gridViewItemMovement.Columns["InvoiceItem.CostCenter.Name"].Caption = "Cost Center";
                gridViewItemMovement.Columns["InvoiceItem.TotalNet"].Caption = "TotalNet";
                gridViewItemMovement.Columns["InvoiceItem.PercentageTax"].Caption = "Percentage Tax";
                gridViewItemMovement.Columns["InvoiceItem.TaxAmount"].Caption = "Tax Amount";
                gridViewItemMovement.Columns["InvoiceItem.TotalNetExcludingTax"].Caption = "Total Excluding Tax";
                gridViewItemMovement.Columns["InvoiceItem.Tax.Code"].Caption = "Tax Code";
                gridViewItemMovement.Columns["InvoiceItem.Tax.Name"].Caption = "Tax Name";
                gridViewItemMovement.Columns["InvoiceItem.Note"].Caption = "Note";
                gridViewItemMovement.Columns["InvoiceItem.CommissionPrice"].Caption = "Commission";
                gridViewItemMovement.Columns["InvoiceItem.Invoice.Representative.Name"].Caption = "Representative";
            }
            else
            {
                // Used when AppHelper.RightToLeft is true; these captions replace the English ones
                // for the same fields.
                gridViewItemMovement.Columns["Item.Code"].Caption = "كود";
                gridViewItemMovement.Columns["Item.Name"].Caption = "اسم الماده";
                gridViewItemMovement.Columns["MainQuantityIn"].Caption = "كمية الادخال رئيسي";
                gridViewItemMovement.Columns["MainQuantityOut"].Caption = "كمية الاخراج رئيسي";
                gridViewItemMovement.Columns["Unit.Name"].Caption = "الوحده";
                gridViewItemMovement.Columns["Store.Name"].Caption = "المخزن";
                gridViewItemMovement.Columns["MovementDate"].Caption = "تاريخ الحركة";
                gridViewItemMovement.Columns["InvoiceItem.ItemPrice"].Caption = "سعر المادة";
                gridViewItemMovement.Columns["InvoiceItem.Total"].Caption = "الاجمالي";
                gridViewItemMovement.Columns["InvoiceItem.Invoice.KindDescrption"].Caption = "نوع الفاتورة";
                gridViewItemMovement.Columns["InvoiceItem.Invoice.TypeDescrption"].Caption = "طريقة الدفع";
                gridViewItemMovement.Columns["InvoiceItem.Invoice.Code"].Caption = "رقم الفاتورة";
                gridViewItemMovement.Columns["Item.ItemGroup.Name"].Caption = "المجموعة";
                gridViewItemMovement.Columns["InvoiceItem.Invoice.ClientName"].Caption = "العميل";
                gridViewItemMovement.Columns["InvoiceItem.CostCenter.Name"].Caption = "مركز الكلفة";
                gridViewItemMovement.Columns["InvoiceItem.TotalNet"].Caption = "الصافي";
                gridViewItemMovement.Columns["InvoiceItem.PercentageTax"].Caption = "ضريبة %";
                gridViewItemMovement.Columns["InvoiceItem.TaxAmount"].Caption = "قيمة الضريبة";
                gridViewItemMovement.Columns["InvoiceItem.TotalNetExcludingTax"].Caption = "الاجمالي قبل الضريبة";
                gridViewItemMovement.Columns["InvoiceItem.Tax.Code"].Caption = "الرمز الضريبي";
                gridViewItemMovement.Columns["InvoiceItem.Tax.Name"].Caption = "إسم الضريبة";
                gridViewItemMovement.Columns["InvoiceItem.Note"].Caption = "البيان";
                gridViewItemMovement.Columns["InvoiceItem.CommissionPrice"].Caption = "العمولة";
                gridViewItemMovement.Columns["InvoiceItem.Invoice.Representative.Name"].Caption = "المندوب";
            }
            #endregion
            #region *** Display Format ***
            // The nine fields given this numeric format are the same nine that InitSummaries sums,
            // both by group and in the footer.
            gridViewItemMovement.Columns["MainQuantityIn"].DisplayFormat.FormatType = FormatType.Numeric;
            gridViewItemMovement.Columns["MainQuantityIn"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;

            gridViewItemMovement.Columns["MainQuantityOut"].DisplayFormat.FormatType = FormatType.Numeric;
            gridViewItemMovement.Columns["MainQuantityOut"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;

            gridViewItemMovement.Columns["InvoiceItem.ItemPrice"].DisplayFormat.FormatType = FormatType.Numeric;
            gridViewItemMovement.Columns["InvoiceItem.ItemPrice"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;

            gridViewItemMovement.Columns["InvoiceItem.Total"].DisplayFormat.FormatType = FormatType.Numeric;
            gridViewItemMovement.Columns["InvoiceItem.Total"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;

            gridViewItemMovement.Columns["InvoiceItem.TotalNet"].DisplayFormat.FormatType = FormatType.Numeric;
            gridViewItemMovement.Columns["InvoiceItem.TotalNet"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;

            gridViewItemMovement.Columns["InvoiceItem.PercentageTax"].DisplayFormat.FormatType = FormatType.Numeric;
            gridViewItemMovement.Columns["InvoiceItem.PercentageTax"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;

            gridViewItemMovement.Columns["InvoiceItem.TaxAmount"].DisplayFormat.FormatType = FormatType.Numeric;
            gridViewItemMovement.Columns["InvoiceItem.TaxAmount"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;

            gridViewItemMovement.Columns["InvoiceItem.TotalNetExcludingTax"].DisplayFormat.FormatType = FormatType.Numeric;
            gridViewItemMovement.Columns["InvoiceItem.TotalNetExcludingTax"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;

            gridViewItemMovement.Columns["InvoiceItem.CommissionPrice"].DisplayFormat.FormatType = FormatType.Numeric;
            gridViewItemMovement.Columns["InvoiceItem.CommissionPrice"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;
            #endregion
            #region *** General Setting ***
            // These settings apply to the whole view. GridHelper.ReportSetting and the layout
            // restore in InitSummaries run after them.
            gridViewItemMovement.OptionsView.ShowHorizontalLines = DefaultBoolean.True;
            gridViewItemMovement.HorzScrollVisibility = ScrollVisibility.Always;
            // With editing off, a double-click on a cell does not open an editor, so
            // gridViewItemMovement_DoubleClick can open the source document.
            gridViewItemMovement.OptionsBehavior.Editable = false;
            gridViewItemMovement.OptionsView.BestFitMode = GridBestFitMode.Full;
            // The auto filter row narrows the rows that the print button collects through
            // GetFilteredDataSource.
            gridViewItemMovement.OptionsView.ShowAutoFilterRow = true;
            gridViewItemMovement.OptionsView.WaitAnimationOptions = DevExpress.XtraEditors.WaitAnimationOptions.Indicator;
            // With auto width off and the horizontal scrollbar always shown, the columns keep
            // their own widths and the grid scrolls sideways instead of squeezing them.
            gridViewItemMovement.OptionsView.ColumnAutoWidth = false;
            #endregion
        }
        /// <summary>
        /// Saves on each closing attempt under GetFormName, the key that InitSummaries restores
        /// from and the customization form uses. The layout left on screen is therefore the one the
        /// next instance of the same variant opens with.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            // Layout is saved after the base closing handler so it is written under the same key
            // used to restore it.
            AppHelper.SaveLayoutToXml(gridViewItemMovement, GetFormName());
        }
        /// <summary>
        /// Group summaries show in each group's footer under their column; footer summaries total
        /// all filtered rows.
        /// </summary>
        private void InitSummaries()
        {
            // Each group footer sums one numeric field under its own column. The nine items here
            // follow the same field list as the footer sums further down.
            gridViewItemMovement.GroupSummary.Add(new GridGroupSummaryItem()
            {
                FieldName = "MainQuantityOut",
                SummaryType = DevExpress.Data.SummaryItemType.Sum,
                DisplayFormat = AppHelper.FractionGridSummary,
                ShowInGroupColumnFooter = gridViewItemMovement.Columns["MainQuantityOut"]
            });
            gridViewItemMovement.GroupSummary.Add(new GridGroupSummaryItem()
            {
                FieldName = "MainQuantityIn",
                SummaryType = DevExpress.Data.SummaryItemType.Sum,
                DisplayFormat = AppHelper.FractionGridSummary,
                ShowInGroupColumnFooter = gridViewItemMovement.Columns["MainQuantityIn"]
            });
            gridViewItemMovement.GroupSummary.Add(new GridGroupSummaryItem()
            {
                FieldName = "InvoiceItem.ItemPrice",
                SummaryType = DevExpress.Data.SummaryItemType.Sum,
                DisplayFormat = AppHelper.FractionGridSummary,
                ShowInGroupColumnFooter = gridViewItemMovement.Columns["InvoiceItem.ItemPrice"]
            });
            gridViewItemMovement.GroupSummary.Add(new GridGroupSummaryItem()
            {
                FieldName = "InvoiceItem.Total",
                SummaryType = DevExpress.Data.SummaryItemType.Sum,
                DisplayFormat = AppHelper.FractionGridSummary,
                ShowInGroupColumnFooter = gridViewItemMovement.Columns["InvoiceItem.Total"]
            });
            gridViewItemMovement.GroupSummary.Add(new GridGroupSummaryItem()
            {
                FieldName = "InvoiceItem.TotalNet",
                SummaryType = DevExpress.Data.SummaryItemType.Sum,
                DisplayFormat = AppHelper.FractionGridSummary,
                ShowInGroupColumnFooter = gridViewItemMovement.Columns["InvoiceItem.TotalNet"]
            });
            gridViewItemMovement.GroupSummary.Add(new GridGroupSummaryItem()
            {
                FieldName = "InvoiceItem.PercentageTax",
                SummaryType = DevExpress.Data.SummaryItemType.Sum,
                DisplayFormat = AppHelper.FractionGridSummary,
                ShowInGroupColumnFooter = gridViewItemMovement.Columns["InvoiceItem.PercentageTax"]
            });
            gridViewItemMovement.GroupSummary.Add(new GridGroupSummaryItem()
            {
                FieldName = "InvoiceItem.TaxAmount",
                SummaryType = DevExpress.Data.SummaryItemType.Sum,
                DisplayFormat = AppHelper.FractionGridSummary,
                ShowInGroupColumnFooter = gridViewItemMovement.Columns["InvoiceItem.TaxAmount"]
            });
            gridViewItemMovement.GroupSummary.Add(new GridGroupSummaryItem()
            {
                FieldName = "InvoiceItem.TotalNetExcludingTax",
                SummaryType = DevExpress.Data.SummaryItemType.Sum,
                DisplayFormat = AppHelper.FractionGridSummary,
                ShowInGroupColumnFooter = gridViewItemMovement.Columns["InvoiceItem.TotalNetExcludingTax"]
            });
            gridViewItemMovement.GroupSummary.Add(new GridGroupSummaryItem()
            {
                FieldName = "InvoiceItem.CommissionPrice",
                SummaryType = DevExpress.Data.SummaryItemType.Sum,
                DisplayFormat = AppHelper.FractionGridSummary,
                ShowInGroupColumnFooter = gridViewItemMovement.Columns["InvoiceItem.CommissionPrice"]
            });
            // Without this, the footer row would not be shown. That hides the footer sums below as
            // well as the discount and cost center footers from createGrid.
            gridViewItemMovement.OptionsView.ShowFooter = true;
            // Footer sums use AppHelper.Fraction_n_Number, while the group sums above use
            // AppHelper.FractionGridSummary, so the two rows can format the same total
            // differently.
            gridViewItemMovement.Columns["MainQuantityIn"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "MainQuantityIn", AppHelper.Fraction_n_Number);
            gridViewItemMovement.Columns["MainQuantityOut"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "MainQuantityOut", AppHelper.Fraction_n_Number);
            gridViewItemMovement.Columns["InvoiceItem.ItemPrice"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "InvoiceItem.ItemPrice", AppHelper.Fraction_n_Number);
            gridViewItemMovement.Columns["InvoiceItem.Total"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "InvoiceItem.Total", AppHelper.Fraction_n_Number);
            gridViewItemMovement.Columns["InvoiceItem.TotalNet"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "InvoiceItem.TotalNet", AppHelper.Fraction_n_Number);
            gridViewItemMovement.Columns["InvoiceItem.PercentageTax"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "InvoiceItem.PercentageTax", AppHelper.Fraction_n_Number);
            gridViewItemMovement.Columns["InvoiceItem.TaxAmount"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "InvoiceItem.TaxAmount", AppHelper.Fraction_n_Number);
            gridViewItemMovement.Columns["InvoiceItem.TotalNetExcludingTax"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "InvoiceItem.TotalNetExcludingTax", AppHelper.Fraction_n_Number);
            gridViewItemMovement.Columns["InvoiceItem.CommissionPrice"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "InvoiceItem.CommissionPrice", AppHelper.Fraction_n_Number);
            // Expanding before rows exist has no lasting effect; dgSearch expands again after each
            // load.
            gridViewItemMovement.ExpandAllGroups();
            // The shared report settings go on before the saved layout is restored.
            GridHelper.ReportSetting(gridViewItemMovement);
            // Restoring the saved layout runs last so that user choices override the defaults set
            // above, including visibility set from IsTaxReturn and IsRepresentativeItemReport.
            AppHelper.RestoreLayoutFromXml(gridViewItemMovement, GetFormName());
            // Only the tax-return variant changes the title; the normal variant keeps the Text set
            // in InitializeComponent.
            if (IsTaxReturn)
            {
                this.Text = HelperName.TaxReturnItems;
            }
        }
        private string GetFormName()
        {
            // The layout key includes IsTaxReturn, so the normal and tax-return variants save and
            // restore separate column layouts; e.g. a form named X stores under "XFalse" or
            // "XTrue".
            return Name + IsTaxReturn.ToString();
        }

        /// <summary>
        /// async void so that Refresh can await dgSearch, which catches its own errors. An item
        /// whose name matches no case does nothing.
        /// </summary>
        private async void tsItemInventory_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;
                case "btnRefresh":
                    // Refresh is the only path in this form that queries the server for rows.
                    await dgSearch();
                    break;
                case "btnPrintDefault":
                    // Prints the grid control as it is currently shown.
                    AppHelper.ShowPrintDefault(gcItemMovement);
                    break;
                case "btnPrint":
                    // Stores the currently filtered rows in currentObj for the base form's print
                    // handling; getSearchParamerterForPrint is not called here.
                    currentObj = gridViewItemMovement.GetFilteredDataSource<InvoiceItemMovementVO>(_list);
                    break;
                case "btnShowCustomization":
                    // The customization form gets the same key used for saving and restoring, so
                    // each variant is customized separately.
                    AppHelper.ShowCustomizationGridForm(gridViewItemMovement, GetFormName());
                    break;
            }
        }
        /// <summary>
        /// Copies the period and branch into the shared SearchParameterVO.Instance. The values come
        /// from _search, so they reflect the last Refresh, not what the editors show now.
        /// </summary>
        private void getSearchParamerterForPrint()
        {
            SearchParameterVO.Instance.FromDate = _search.From;
            SearchParameterVO.Instance.ToDate = _search.To;
            SearchParameterVO.Instance.Branch = _search.Branch;
        }

        /// <summary>
        /// Rebuilds the filter from the editors on every run, then replaces _list with the server
        /// result. An exception raised before the result arrives, from a bad number to a failed
        /// query, is shown and leaves the grid on its previous rows.
        /// </summary>
        private async Task dgSearch()
        {
            try
            {
                // The text goes into the filter as typed, including an empty string.
                _search.Code = this.tsItemInventory.Items["tbSearch"].Text;
                // The start bound drops any time of day, so the whole first day is included
                // whatever time the editor holds.
                _search.From = new DateTime(dtFrom.DateTime.Year, dtFrom.DateTime.Month, dtFrom.DateTime.Day);
                // The end bound is the picked date plus one hour, so the range reaches one hour
                // past the date's time of day; with a date-only value at midnight, rows later than
                // 01:00 on that day fall outside it.
                _search.To = dtToDate.DateTime.AddHours(1);
                // Book number text is sent as typed; an empty box sends an empty string.
                _search.BookNumber = tbBookNumber.Text;
                // Only clearing is done here; the item itself is put into _search by
                // addSelectedItem, so text typed without using the picker does not change the
                // filter.
                if (this.stbItem.Text == "")
                {
                    // Clearing the box removes the item filter. For example, after opening on an
                    // item, the user can empty stbItem to see all items.
                    _search.Item = null;
                }
                if (this.tbFromNumber.Text != "")
                {
                    // Convert.ToInt32 throws on non-numeric text, which aborts the whole search
                    // and reaches the catch; an empty box sends 0, which is no lower bound.
                    _search.FromCode = Convert.ToInt32(tbFromNumber.Text);
                }
                else _search.FromCode = 0;
                if (this.tbToNumber.Text != "")
                {
                    // As with FromCode, an empty box sends 0, which is no upper bound.
                    _search.ToCode = Convert.ToInt32(tbToNumber.Text);
                }
                else _search.ToCode = 0;
                // A null EditValue is possible because cbInvoiceKind shows an unselected entry.
                if (cbInvoiceKind.EditValue == null)
                {
                    _search.Kind = null;
                }
                else
                {
                    // The cast works because DataSourceEnum in beginEdit bound enum values.
                    _search.Kind = (InvoiceVO.Kinds)cbInvoiceKind.EditValue;
                }
                if (cbInvoiceType.EditValue == null)
                {
                    _search.InvoiceType = null;
                }
                else
                {
                    _search.InvoiceType = (InvoiceVO.InvoiceTypes)cbInvoiceType.EditValue;
                }
                // This cast assumes cbMovementFilter always has a value; it is bound with
                // ShowUnselectedItem off, and a null EditValue here would throw and surface
                // through the catch below.
                _search.MovementFilter = (InvoiceVO.MovementFilters)cbMovementFilter.EditValue;

                // Each text box only clears its filter when empty; the value is set by its picker,
                // so the picker's result and the box text must be kept in step.
                if (string.IsNullOrEmpty(this.stbColor.Text))
                {
                    _search.ItemColor = null;
                }
                if (string.IsNullOrEmpty(this.stbSize.Text))
                {
                    _search.ItemSize = null;
                }
                // A non-Guid EditValue (no selection) leaves _search.Store untouched, so a store
                // chosen in an earlier search stays applied.
                if (cbStore.EditValue is Guid)
                {
                    // Only a Guid counts as a selection. Guid.Empty is an explicit "none" and
                    // clears the store filter.
                    Guid id = (Guid)cbStore.EditValue;
                    if (id == Guid.Empty)
                    {
                        _search.Store = null;
                    }
                    else
                    {
                        _search.Store = id;
                    }
                }
                if (string.IsNullOrEmpty(this.stbProperty.Text))
                {
                    // Same clearing rule as the other picker boxes; stbProperty_SelectClick is
                    // where the property is set.
                    _search.InvoiceProperty = null;
                }
                if (string.IsNullOrEmpty(this.stbRepresentative.Text))
                {
                    // The representative filter uses Guid.Empty, not null, as its "no filter"
                    // value.
                    _search.RepresentativeId = Guid.Empty;
                }
                if (string.IsNullOrEmpty(this.stbCustomer.Text))
                {
                    _search.CustomerSupplier = null;
                }
                if (stbCostCenter.Text.Equals(""))
                {
                    _search.CostCenter = null;
                }
                if (stbBranch.Text.Equals(""))
                {
                    _search.Branch = null;
                }
                // _search goes by ref so the helper can set the users checked in cbUsers.
                ExtensionMethods.AddSelectedUsers(ref _search, cbUsers);
                // The group ids combine the checked tree nodes with cbGroup, as read by
                // GetIdsAllCheckedNodes.
                _search.GroupIds = tvGroup.GetIdsAllCheckedNodes(cbGroup);
                // _list is replaced before binding, so the double-click and print paths always see
                // the rows shown after the latest search.
                _list = await (_fdm.GetItemMovementBy(_search)).TaskMonitor(null);
                // Binding the new list replaces the rows, while auto filter row conditions stay on
                // the view and apply to the new rows.
                gcItemMovement.DataSource = _list;
                // Grouping survives a rebind, but groups come back collapsed unless expanded
                // again.
                gridViewItemMovement.ExpandAllGroups();
            }
            catch (Exception exp)
            {
                AppHelper.ShowException(this, exp);
            }
        }

        /// <summary>
        /// Opens the document behind the focused row. It uses the row object rather than a position
        /// in _list, so sorting and grouping do not change which movement is opened.
        /// </summary>
        private void gridViewItemMovement_DoubleClick(object sender, EventArgs e)
        {
            // Negative handles are group rows and special rows, which have no movement to open.
            if (gridViewItemMovement.FocusedRowHandle < 0)
            {
                return;
            }
            // GetRow returns the object bound at that handle, one of the items in _list.
            InvoiceItemMovementVO movement = (InvoiceItemMovementVO)gridViewItemMovement.GetRow(gridViewItemMovement.FocusedRowHandle);
            // A zero count covers a double-click before any search; a null row covers handles with
            // no data object.
            if (_list.Count == 0 || movement == null)
            {
                return;
            }
            // A movement comes either from an invoice line or from a stock transfer line; with no
            // transfer line, the invoice through InvoiceItem is opened.
            if (movement.StockTransferItem == null)
            {
                // Passes the kind and id of the movement's invoice. The return means the branch
                // below is reached only when StockTransferItem is set.
                new frmInvoice().InvoiceShow(movement.InvoiceItem.Invoice.Kind, null, movement.InvoiceItem.Invoice.Id, false);
                return;
            }
            else if (movement.StockTransferItem != null)
            {
                // Opens the stock transfer by the id of the transfer that owns this line.
                new frmStockTransfer().StockTransferShow(null, movement.StockTransferItem.StockTransfer.Id, false);
            }
        }

        #region *** SelectClicks ***
        /// <summary>
        /// The designer attaches this handler, but it has no body, so the row indicator keeps the
        /// grid's default drawing.
        /// </summary>
        private void gridViewItemMovement_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
        }

        /// <summary>
        /// AppHelper.Code seeds the picker with the current text and AppHelper.Obj returns the
        /// choice; a cancelled pick leaves the size filter null while the old text stays in the
        /// box.
        /// </summary>
        private void stbSize_SelectClick(object sender, EventArgs e)
        {
            AppHelper.Code = this.stbSize.Text;
            new frmServerSelect(SearchKinds.GetItemSize).ShowDialog();
            _search.ItemSize = AppHelper.Obj as ItemAttributeVO;
            if (_search.ItemSize == null) { return; }
            this.stbSize.Text = _search.ItemSize.Name;
        }

        /// <summary>
        /// Follows the same pattern as stbSize_SelectClick. A result that is not an ItemAttributeVO
        /// sets _search.ItemColor to null, which also drops a color id placed there by beginEdit,
        /// while the box keeps its old name.
        /// </summary>
        private void stbColor_SelectClick(object sender, EventArgs e)
        {
            // Seeds the picker with the current box text through the shared AppHelper.Code slot.
            AppHelper.Code = this.stbColor.Text;
            new frmServerSelect(SearchKinds.GetItemColor).ShowDialog();
            _search.ItemColor = AppHelper.Obj as ItemAttributeVO;
            if (_search.ItemColor == null) { return; }
            this.stbColor.Text = _search.ItemColor.Name;
        }
        #endregion

        /// <summary>
        /// Runs when the nav bar's size changes, for example when the navigation pane collapses,
        /// and fits the grid to the remaining space.
        /// </summary>
        private void navBarControl1_SizeChanged(object sender, EventArgs e)
        {
            navBarControl1.Left = 0;
            // The grid is made about 1% of the form width narrower than the remaining space; e.g.
            // a 1026 wide form with a 245 nav bar gives 1026 - 245 - 10 = 771.
            gcItemMovement.Width = this.Width - navBarControl1.Width - Convert.ToInt16(this.Width * 0.01);
            // The grid starts at the nav bar's right edge, which is 245 at the width set in
            // InitializeComponent.
            gcItemMovement.Left = navBarControl1.Right;
            // The height subtracts the toolbar height twice to leave room below the grid.
            gcItemMovement.Height = this.Height - tsItemInventory.Height * 2;
        }

        /// <summary>
        /// A cancelled pick sets _item to null, and addSelectedItem then leaves the previous item
        /// in the box and in _search.
        /// </summary>
        private void stbItem_SelectClick(object sender, EventArgs e)
        {
            new frmServerSelect(SearchKinds.GetItem).ShowDialog();
            // _item is static, so this pick also changes what addSelectedItem reads in any other
            // open instance.
            _item = AppHelper.Obj as ItemVO;
            addSelectedItem();
        }

        /// <summary>
        /// Attached to cbInvoiceKind's EditValueChanged. The visibility it sets on the two quantity
        /// columns is saved with the layout when the form closes.
        /// </summary>
        private void cbInvoiceKind_SelectedValueChanged(object sender, EventArgs e)
        {
            // A null kind shows both quantity columns; kinds that take stock out show only the out
            // column, every other kind only the in column.
            if (cbInvoiceKind.EditValue == null || cbInvoiceKind.EditValue == null)
            {
                gridViewItemMovement.Columns["MainQuantityIn"].Visible = true;
                gridViewItemMovement.Columns["MainQuantityOut"].Visible = true;

            }
            else if ((InvoiceVO.Kinds)cbInvoiceKind.EditValue == InvoiceVO.Kinds.Sales
                    || (InvoiceVO.Kinds)cbInvoiceKind.EditValue == InvoiceVO.Kinds.PurchaseReturn
                    || (InvoiceVO.Kinds)cbInvoiceKind.EditValue == InvoiceVO.Kinds.Invoice_Sales)
            {
                // For example, choosing PurchaseReturn hides MainQuantityIn and shows
                // MainQuantityOut.
                gridViewItemMovement.Columns["MainQuantityIn"].Visible = false;
                gridViewItemMovement.Columns["MainQuantityOut"].Visible = true;
            }
            else
            {
                gridViewItemMovement.Columns["MainQuantityIn"].Visible = true;
                gridViewItemMovement.Columns["MainQuantityOut"].Visible = false;
            }
        }

        /// <summary>
        /// Empty; the closing work happens in OnFormClosing and in the FormClosed handler.
        /// </summary>
        private void frmItemMovementDetails_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Clears the static opening parameters so the next instance of this form does not inherit
        /// this one's item and color.
        /// </summary>
        private void resetSetting()
        {
            // _item becomes null rather than a new ItemVO, so the next instance's addSelectedItem
            // does nothing unless the opener sets _item again.
            _item = null;
            ItemColorParameter = null;
            ItemColorIdParameter = Guid.Empty;
        }
        private void frmItemMovementDetails_FormClosed(object sender, FormClosedEventArgs e)
        {
            // FormClosed follows FormClosing, so the layout is already saved when the statics are
            // cleared.
            resetSetting();
        }

        private void stbRepresentative_SelectClick(object sender, EventArgs e)
        {
            AppHelper.Code = this.stbRepresentative.Text;
            frmAccountingShow frm = new frmAccountingShow(Kinds.Representative);
            // Code is set again after the picker form is built and before it is shown, so the
            // dialog reads the box text.
            AppHelper.Code = this.stbRepresentative.Text;
            frm.ShowDialog();
            RepresentativeVO item = AppHelper.Obj as RepresentativeVO;
            if (item == null) { return; }
            _search.RepresentativeId = item.Id;
            // The box shows code and name joined by " : "; for example, code 7 and name North give
            // "7 : North". A non-empty box keeps RepresentativeId at the next search.
            this.stbRepresentative.Text = item.Code + " : " + item.Name;
        }

        /// <summary>
        /// The picker result is written straight into the filter, including null when nothing is
        /// chosen.
        /// </summary>
        private void stbProperty_SelectClick(object sender, EventArgs e)
        {
            // sender is cast to WinButtonEdit, which matches stbProperty, the only control wired
            // to this handler.
            _search.InvoiceProperty = (sender as WinButtonEdit).ShowEntitySelect<InvoicePropertiesVO>(SearchKinds.GetInvoicePropertise);
        }

        /// <summary>
        /// dgSearch later trims the start to midnight and adds one hour to the end, so the period's
        /// end is read as that date and time plus one hour.
        /// </summary>
        private void cbFinancialYear_EditValueChanged(object sender, EventArgs e)
        {
            // Picking a tax period overwrites both date editors with that period's start and end.
            cbFinancialYear.GetFinancialYear_Start_End(ref dtFrom, ref dtToDate);
        }

        /// <summary>
        /// Unlike the size, color and representative pickers, this one does not seed AppHelper.Code
        /// with the box text. A result that is not a customer leaves the previous customer and text
        /// in place.
        /// </summary>
        private void stbCustomer_SelectClick(object sender, EventArgs e)
        {
            new frmAccountingShow(Kinds.Customer).ShowDialog();
            CustomerSupplierVO item = AppHelper.Obj as CustomerSupplierVO;
            if (item != null)
            {
                _search.CustomerSupplier = item;
                stbCustomer.Text = _search.CustomerSupplier.Name;
            }
        }

        private void stbCostCenter_SelectClick(object sender, EventArgs e)
        {
            // A result that is not a cost center keeps the previous choice and text.
            new frmServerSelect(SearchKinds.GetCostCenter).ShowDialog();
            CostCenterVO item = AppHelper.Obj as CostCenterVO;
            if (item != null)
            {
                _search.CostCenter = item;
                stbCostCenter.Text = _search.CostCenter?.Name;
            }
        }

        private void stbBranch_SelectClick(object sender, EventArgs e)
        {
            new frmServerSelect(SearchKinds.GetBranch).ShowDialog();
            // Returning on a null result keeps the previously chosen branch.
            if (AppHelper.Obj == null)
            {
                return;
            }
            // A non-null result of another type also keeps the previous branch, through the null
            // check below.
            BranchVO item = AppHelper.Obj as BranchVO;
            if (item != null)
            {
                _search.Branch = item;
                stbBranch.Text = _search.Branch.Name;
            }
        }

        /// <summary>
        /// Copies the static _item into the box and the filter; it is called on load and after each
        /// item pick.
        /// </summary>
        private void addSelectedItem()
        {
            if (_item != null)
            {
                // The box shows the name, while the whole ItemVO goes into the filter, so dgSearch
                // sends the object rather than the text.
                stbItem.Text = _item.Name;
                _search.Item = _item;
            }
        }

        #endregion
        #region *** Designer ***
        /// <summary>
        /// Container for the components created with it, such as tsItemInventory and the three text
        /// boxes; Dispose releases them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl gcItemMovement;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewItemMovement;
        /// <summary>
        /// Detail view used as the template for the grid level named "Level1"; it is protected,
        /// unlike the other control fields.
        /// </summary>
        protected DevExpress.XtraGrid.Views.Grid.GridView gridViewItemUnits;
        /// <summary>
        /// Its items are found by name: "tbSearch" in beginEdit and dgSearch, and the button names
        /// matched in tsItemInventory_ItemClicked.
        /// </summary>
        private WinControls.WinToolStripReportIndex tsItemInventory;
        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private WinControls.WinTextBox tbToNumber;
        private WinControls.WinTextBox tbFromNumber;
        private WinControls.WinTextBox tbBookNumber;
        /// <summary>
        /// Bound in beginEdit under the saved user filter key; dgSearch copies its checked users
        /// into _search.
        /// </summary>
        private WinControls.WinCheckedComboBoxEdit cbUsers;
        /// <summary>
        /// Labelled Tax Period with IsTaxPeriod set; its value changes overwrite both date editors.
        /// </summary>
        private WinControls.WinLookUpEdit cbFinancialYear;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup2;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer2;
        /// <summary>
        /// Group tree in the second nav group, filled in beginEdit and read in dgSearch.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList tvGroup;
        private WinControls.WinLookUpEdit cbGroup;
        private WinControls.WinLookUpEdit cbStore;
        private WinControls.DevExpressControls.DevDateEdit dtToDate;
        private WinControls.DevExpressControls.DevDateEdit dtFrom;
        private WinControls.WinButtonEdit stbItem;
        private WinControls.WinButtonEdit stbBranch;
        private WinControls.WinButtonEdit stbCostCenter;
        private WinControls.WinButtonEdit stbCustomer;
        private WinControls.WinButtonEdit stbProperty;
        private WinControls.WinButtonEdit stbRepresentative;
        private WinControls.WinButtonEdit stbSize;
        private WinControls.WinButtonEdit stbColor;
        private WinControls.WinLookUpEdit cbInvoiceType;
        private WinControls.WinLookUpEdit cbInvoiceKind;
        private WinControls.WinLookUpEdit cbMovementFilter;

        /// <summary>
        /// Releases the container's components before the base disposal, which handles the controls
        /// added to Controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the controls, sets their English and Arabic labels, and wires the
        /// events this form handles. These are Load, FormClosing, FormClosed, the grid double-click
        /// and row indicator, the toolbar click and the nav bar resize. They also include each
        /// picker's SelectClick and the value changes of the invoice kind and tax period lookups.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gridViewItemUnits = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcItemMovement = new DevExpress.XtraGrid.GridControl();
            this.gridViewItemMovement = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tsItemInventory = new WinControls.WinToolStripReportIndex(this.components);
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.cbInvoiceType = new WinControls.WinLookUpEdit();
            this.cbInvoiceKind = new WinControls.WinLookUpEdit();
            this.stbBranch = new WinControls.WinButtonEdit();
            this.stbCostCenter = new WinControls.WinButtonEdit();
            this.stbCustomer = new WinControls.WinButtonEdit();
            this.stbProperty = new WinControls.WinButtonEdit();
            this.stbRepresentative = new WinControls.WinButtonEdit();
            this.stbSize = new WinControls.WinButtonEdit();
            this.stbColor = new WinControls.WinButtonEdit();
            this.stbItem = new WinControls.WinButtonEdit();
            this.dtToDate = new WinControls.DevExpressControls.DevDateEdit();
            this.dtFrom = new WinControls.DevExpressControls.DevDateEdit();
            this.cbStore = new WinControls.WinLookUpEdit();
            this.cbGroup = new WinControls.WinLookUpEdit();
            this.cbFinancialYear = new WinControls.WinLookUpEdit();
            this.cbUsers = new WinControls.WinCheckedComboBoxEdit();
            this.tbBookNumber = new WinControls.WinTextBox(this.components);
            this.tbToNumber = new WinControls.WinTextBox(this.components);
            this.tbFromNumber = new WinControls.WinTextBox(this.components);
            this.navBarGroupControlContainer2 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.tvGroup = new DevExpress.XtraTreeList.TreeList();
            this.navBarGroup2 = new DevExpress.XtraNavBar.NavBarGroup();
            this.cbMovementFilter = new WinControls.WinLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItemUnits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcItemMovement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItemMovement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).BeginInit();
            this.navBarControl1.SuspendLayout();
            this.navBarGroupControlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbInvoiceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbInvoiceKind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbCostCenter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbProperty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbRepresentative.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbStore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbFinancialYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUsers.Properties)).BeginInit();
            this.navBarGroupControlContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tvGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMovementFilter.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridViewItemUnits
            // 
            this.gridViewItemUnits.GridControl = this.gcItemMovement;
            this.gridViewItemUnits.Name = "gridViewItemUnits";
            // 
            // gcItemMovement
            // 
            this.gcItemMovement.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.gridViewItemUnits;
            gridLevelNode1.RelationName = "Level1";
            this.gcItemMovement.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gcItemMovement.Location = new System.Drawing.Point(245, 38);
            this.gcItemMovement.MainView = this.gridViewItemMovement;
            this.gcItemMovement.Name = "gcItemMovement";
            this.gcItemMovement.Size = new System.Drawing.Size(781, 702);
            this.gcItemMovement.TabIndex = 1;
            this.gcItemMovement.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewItemMovement,
            this.gridViewItemUnits});
            // 
            // gridViewItemMovement
            // 
            this.gridViewItemMovement.GridControl = this.gcItemMovement;
            this.gridViewItemMovement.Name = "gridViewItemMovement";
            this.gridViewItemMovement.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridViewItemMovement_CustomDrawRowIndicator);
            this.gridViewItemMovement.DoubleClick += new System.EventHandler(this.gridViewItemMovement_DoubleClick);
            // 
            // tsItemInventory
            // 
            this.tsItemInventory.Location = new System.Drawing.Point(0, 0);
            this.tsItemInventory.Name = "tsItemInventory";
            this.tsItemInventory.Size = new System.Drawing.Size(1026, 38);
            this.tsItemInventory.TabIndex = 2;
            this.tsItemInventory.Text = "winToolStripReportIndex1";
            this.tsItemInventory.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsItemInventory_ItemClicked);
            // 
            // navBarControl1
            // 
            this.navBarControl1.ActiveGroup = this.navBarGroup1;
            this.navBarControl1.Controls.Add(this.navBarGroupControlContainer1);
            this.navBarControl1.Controls.Add(this.navBarGroupControlContainer2);
            this.navBarControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup1,
            this.navBarGroup2});
            this.navBarControl1.Location = new System.Drawing.Point(0, 38);
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.OptionsNavPane.ExpandedWidth = 245;
            this.navBarControl1.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            this.navBarControl1.Size = new System.Drawing.Size(245, 702);
            this.navBarControl1.TabIndex = 3;
            this.navBarControl1.Text = "navBarControl1";
            this.navBarControl1.SizeChanged += new System.EventHandler(this.navBarControl1_SizeChanged);
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Appearance.BackColor = System.Drawing.Color.White;
            this.navBarGroup1.Appearance.Options.UseBackColor = true;
            this.navBarGroup1.Caption = "Options";
            this.navBarGroup1.ControlContainer = this.navBarGroupControlContainer1;
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.GroupClientHeight = 578;
            this.navBarGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup1.Name = "navBarGroup1";
            // 
            // navBarGroupControlContainer1
            // 
            this.navBarGroupControlContainer1.Appearance.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.navBarGroupControlContainer1.Appearance.Options.UseBackColor = true;
            this.navBarGroupControlContainer1.Controls.Add(this.cbMovementFilter);
            this.navBarGroupControlContainer1.Controls.Add(this.cbInvoiceType);
            this.navBarGroupControlContainer1.Controls.Add(this.cbInvoiceKind);
            this.navBarGroupControlContainer1.Controls.Add(this.stbBranch);
            this.navBarGroupControlContainer1.Controls.Add(this.stbCostCenter);
            this.navBarGroupControlContainer1.Controls.Add(this.stbCustomer);
            this.navBarGroupControlContainer1.Controls.Add(this.stbProperty);
            this.navBarGroupControlContainer1.Controls.Add(this.stbRepresentative);
            this.navBarGroupControlContainer1.Controls.Add(this.stbSize);
            this.navBarGroupControlContainer1.Controls.Add(this.stbColor);
            this.navBarGroupControlContainer1.Controls.Add(this.stbItem);
            this.navBarGroupControlContainer1.Controls.Add(this.dtToDate);
            this.navBarGroupControlContainer1.Controls.Add(this.dtFrom);
            this.navBarGroupControlContainer1.Controls.Add(this.cbStore);
            this.navBarGroupControlContainer1.Controls.Add(this.cbGroup);
            this.navBarGroupControlContainer1.Controls.Add(this.cbFinancialYear);
            this.navBarGroupControlContainer1.Controls.Add(this.cbUsers);
            this.navBarGroupControlContainer1.Controls.Add(this.tbBookNumber);
            this.navBarGroupControlContainer1.Controls.Add(this.tbToNumber);
            this.navBarGroupControlContainer1.Controls.Add(this.tbFromNumber);
            this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            this.navBarGroupControlContainer1.Size = new System.Drawing.Size(245, 585);
            this.navBarGroupControlContainer1.TabIndex = 0;
            // 
            // cbInvoiceType
            // 
            this.cbInvoiceType.EnableTextEntry = false;
            this.cbInvoiceType.IsFinancialYear = false;
            this.cbInvoiceType.IsTaxPeriod = false;
            this.cbInvoiceType.Label = "Invoice Type";
            this.cbInvoiceType.LabelArabic = "نوع الفاتوره";
            this.cbInvoiceType.Location = new System.Drawing.Point(80, 135);
            this.cbInvoiceType.Name = "cbInvoiceType";
            this.cbInvoiceType.NullType = WinControls.WinLookUpEdit.NullTypes.Null;
            this.cbInvoiceType.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.cbInvoiceType.Properties.Appearance.Options.UseBorderColor = true;
            this.cbInvoiceType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbInvoiceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbInvoiceType.ShowUnselectedItem = true;
            this.cbInvoiceType.Size = new System.Drawing.Size(125, 20);
            this.cbInvoiceType.TabIndex = 2600;
            // 
            // cbInvoiceKind
            // 
            this.cbInvoiceKind.EnableTextEntry = false;
            this.cbInvoiceKind.IsFinancialYear = false;
            this.cbInvoiceKind.IsTaxPeriod = false;
            this.cbInvoiceKind.Label = "Invoice Kind";
            this.cbInvoiceKind.LabelArabic = "الفاتوره";
            this.cbInvoiceKind.Location = new System.Drawing.Point(80, 109);
            this.cbInvoiceKind.Name = "cbInvoiceKind";
            this.cbInvoiceKind.NullType = WinControls.WinLookUpEdit.NullTypes.Null;
            this.cbInvoiceKind.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.cbInvoiceKind.Properties.Appearance.Options.UseBorderColor = true;
            this.cbInvoiceKind.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbInvoiceKind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbInvoiceKind.ShowUnselectedItem = true;
            this.cbInvoiceKind.Size = new System.Drawing.Size(125, 20);
            this.cbInvoiceKind.TabIndex = 2599;
            this.cbInvoiceKind.EditValueChanged += new System.EventHandler(this.cbInvoiceKind_SelectedValueChanged);
            // 
            // stbBranch
            // 
            this.stbBranch.Label = "Branch";
            this.stbBranch.LabelArabic = "الفرع";
            this.stbBranch.Location = new System.Drawing.Point(80, 486);
            this.stbBranch.Name = "stbBranch";
            this.stbBranch.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbBranch.Properties.Appearance.Options.UseBorderColor = true;
            this.stbBranch.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbBranch.Size = new System.Drawing.Size(125, 20);
            this.stbBranch.TabIndex = 2582;
            this.stbBranch.SelectClick += new System.EventHandler(this.stbBranch_SelectClick);
            // 
            // stbCostCenter
            // 
            this.stbCostCenter.Label = "Cost Center";
            this.stbCostCenter.LabelArabic = "مركز الكلفة";
            this.stbCostCenter.Location = new System.Drawing.Point(80, 461);
            this.stbCostCenter.Name = "stbCostCenter";
            this.stbCostCenter.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbCostCenter.Properties.Appearance.Options.UseBorderColor = true;
            this.stbCostCenter.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbCostCenter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbCostCenter.Size = new System.Drawing.Size(125, 20);
            this.stbCostCenter.TabIndex = 2581;
            this.stbCostCenter.SelectClick += new System.EventHandler(this.stbCostCenter_SelectClick);
            // 
            // stbCustomer
            // 
            this.stbCustomer.Label = "Client";
            this.stbCustomer.LabelArabic = "العميل";
            this.stbCustomer.Location = new System.Drawing.Point(80, 436);
            this.stbCustomer.Name = "stbCustomer";
            this.stbCustomer.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbCustomer.Properties.Appearance.Options.UseBorderColor = true;
            this.stbCustomer.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbCustomer.Size = new System.Drawing.Size(125, 20);
            this.stbCustomer.TabIndex = 2580;
            this.stbCustomer.SelectClick += new System.EventHandler(this.stbCustomer_SelectClick);
            // 
            // stbProperty
            // 
            this.stbProperty.Label = "Property";
            this.stbProperty.LabelArabic = "الخاصية";
            this.stbProperty.Location = new System.Drawing.Point(80, 386);
            this.stbProperty.Name = "stbProperty";
            this.stbProperty.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbProperty.Properties.Appearance.Options.UseBorderColor = true;
            this.stbProperty.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbProperty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbProperty.Size = new System.Drawing.Size(125, 20);
            this.stbProperty.TabIndex = 2579;
            this.stbProperty.SelectClick += new System.EventHandler(this.stbProperty_SelectClick);
            // 
            // stbRepresentative
            // 
            this.stbRepresentative.Label = "Rep";
            this.stbRepresentative.LabelArabic = "مندوب";
            this.stbRepresentative.Location = new System.Drawing.Point(80, 336);
            this.stbRepresentative.Name = "stbRepresentative";
            this.stbRepresentative.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbRepresentative.Properties.Appearance.Options.UseBorderColor = true;
            this.stbRepresentative.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbRepresentative.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbRepresentative.Size = new System.Drawing.Size(125, 20);
            this.stbRepresentative.TabIndex = 2578;
            this.stbRepresentative.SelectClick += new System.EventHandler(this.stbRepresentative_SelectClick);
            // 
            // stbSize
            // 
            this.stbSize.Label = "Size";
            this.stbSize.LabelArabic = "الحجم";
            this.stbSize.Location = new System.Drawing.Point(80, 262);
            this.stbSize.Name = "stbSize";
            this.stbSize.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbSize.Properties.Appearance.Options.UseBorderColor = true;
            this.stbSize.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbSize.Size = new System.Drawing.Size(125, 20);
            this.stbSize.TabIndex = 2577;
            this.stbSize.SelectClick += new System.EventHandler(this.stbSize_SelectClick);
            // 
            // stbColor
            // 
            this.stbColor.Label = "Color";
            this.stbColor.LabelArabic = "اللون";
            this.stbColor.Location = new System.Drawing.Point(80, 237);
            this.stbColor.Name = "stbColor";
            this.stbColor.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbColor.Properties.Appearance.Options.UseBorderColor = true;
            this.stbColor.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbColor.Size = new System.Drawing.Size(125, 20);
            this.stbColor.TabIndex = 2576;
            this.stbColor.SelectClick += new System.EventHandler(this.stbColor_SelectClick);
            // 
            // stbItem
            // 
            this.stbItem.Label = "Item";
            this.stbItem.LabelArabic = "المادة";
            this.stbItem.Location = new System.Drawing.Point(80, 7);
            this.stbItem.Name = "stbItem";
            this.stbItem.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbItem.Properties.Appearance.Options.UseBorderColor = true;
            this.stbItem.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbItem.Size = new System.Drawing.Size(125, 20);
            this.stbItem.TabIndex = 2575;
            this.stbItem.SelectClick += new System.EventHandler(this.stbItem_SelectClick);
            // 
            // dtToDate
            // 
            this.dtToDate.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
            this.dtToDate.EditValue = new System.DateTime(2025, 2, 17, 12, 21, 6, 71);
            this.dtToDate.Label = "To Date";
            this.dtToDate.LabelArabic = "الى تاريخ";
            this.dtToDate.Location = new System.Drawing.Point(80, 57);
            this.dtToDate.Name = "dtToDate";
            this.dtToDate.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.dtToDate.Properties.Appearance.Options.UseBorderColor = true;
            this.dtToDate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.dtToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtToDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtToDate.Properties.MaskSettings.Set("mask", "d");
            this.dtToDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtToDate.Size = new System.Drawing.Size(125, 20);
            this.dtToDate.TabIndex = 2548;
            // 
            // dtFrom
            // 
            this.dtFrom.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
            this.dtFrom.EditValue = new System.DateTime(2025, 2, 17, 12, 21, 6, 97);
            this.dtFrom.Label = "From Date";
            this.dtFrom.LabelArabic = "من تاريخ";
            this.dtFrom.Location = new System.Drawing.Point(80, 32);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.dtFrom.Properties.Appearance.Options.UseBorderColor = true;
            this.dtFrom.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.dtFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFrom.Properties.MaskSettings.Set("mask", "d");
            this.dtFrom.Properties.UseMaskAsDisplayFormat = true;
            this.dtFrom.Size = new System.Drawing.Size(125, 20);
            this.dtFrom.TabIndex = 2546;
            // 
            // cbStore
            // 
            this.cbStore.EnableTextEntry = false;
            this.cbStore.IsFinancialYear = false;
            this.cbStore.IsTaxPeriod = false;
            this.cbStore.Label = "Store";
            this.cbStore.LabelArabic = "المخزن";
            this.cbStore.Location = new System.Drawing.Point(80, 286);
            this.cbStore.Name = "cbStore";
            this.cbStore.NullType = WinControls.WinLookUpEdit.NullTypes.Null;
            this.cbStore.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.cbStore.Properties.Appearance.Options.UseBorderColor = true;
            this.cbStore.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbStore.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbStore.ShowUnselectedItem = true;
            this.cbStore.Size = new System.Drawing.Size(125, 20);
            this.cbStore.TabIndex = 2519;
            // 
            // cbGroup
            // 
            this.cbGroup.EnableTextEntry = false;
            this.cbGroup.IsFinancialYear = false;
            this.cbGroup.IsTaxPeriod = false;
            this.cbGroup.Label = "Group";
            this.cbGroup.LabelArabic = "المجموعة";
            this.cbGroup.Location = new System.Drawing.Point(80, 311);
            this.cbGroup.Name = "cbGroup";
            this.cbGroup.NullType = WinControls.WinLookUpEdit.NullTypes.Null;
            this.cbGroup.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.cbGroup.Properties.Appearance.Options.UseBorderColor = true;
            this.cbGroup.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbGroup.ShowUnselectedItem = true;
            this.cbGroup.Size = new System.Drawing.Size(125, 20);
            this.cbGroup.TabIndex = 2420;
            // 
            // cbFinancialYear
            // 
            this.cbFinancialYear.EnableTextEntry = false;
            this.cbFinancialYear.IsFinancialYear = false;
            this.cbFinancialYear.IsTaxPeriod = true;
            this.cbFinancialYear.Label = "Tax Period";
            this.cbFinancialYear.LabelArabic = "الفترة الضريبية";
            this.cbFinancialYear.Location = new System.Drawing.Point(80, 411);
            this.cbFinancialYear.Name = "cbFinancialYear";
            this.cbFinancialYear.NullType = WinControls.WinLookUpEdit.NullTypes.Null;
            this.cbFinancialYear.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.cbFinancialYear.Properties.Appearance.Options.UseBorderColor = true;
            this.cbFinancialYear.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbFinancialYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbFinancialYear.ShowUnselectedItem = true;
            this.cbFinancialYear.Size = new System.Drawing.Size(125, 20);
            this.cbFinancialYear.TabIndex = 2399;
            this.cbFinancialYear.EditValueChanged += new System.EventHandler(this.cbFinancialYear_EditValueChanged);
            // 
            // cbUsers
            // 
            this.cbUsers.Label = "Users";
            this.cbUsers.LabelArabic = "المستخدم";
            this.cbUsers.Location = new System.Drawing.Point(80, 361);
            this.cbUsers.Name = "cbUsers";
            this.cbUsers.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbUsers.Size = new System.Drawing.Size(125, 20);
            this.cbUsers.TabIndex = 2359;
            // 
            // tbBookNumber
            // 
            this.tbBookNumber.DecmailRound = 2;
            this.tbBookNumber.DelayedTextChangedTimeout = 0;
            this.tbBookNumber.IsDecmailRound = false;
            this.tbBookNumber.Label = "BookNumber";
            this.tbBookNumber.LabelArabic = "الدفتر";
            this.tbBookNumber.Location = new System.Drawing.Point(80, 211);
            this.tbBookNumber.Name = "tbBookNumber";
            this.tbBookNumber.Size = new System.Drawing.Size(125, 21);
            this.tbBookNumber.TabIndex = 659;
            // 
            // tbToNumber
            // 
            this.tbToNumber.DecmailRound = 2;
            this.tbToNumber.DelayedTextChangedTimeout = 0;
            this.tbToNumber.IsDecmailRound = false;
            this.tbToNumber.Label = "To Number";
            this.tbToNumber.LabelArabic = "الى رقم";
            this.tbToNumber.Location = new System.Drawing.Point(80, 186);
            this.tbToNumber.Name = "tbToNumber";
            this.tbToNumber.Size = new System.Drawing.Size(125, 21);
            this.tbToNumber.TabIndex = 0;
            // 
            // tbFromNumber
            // 
            this.tbFromNumber.DecmailRound = 2;
            this.tbFromNumber.DelayedTextChangedTimeout = 0;
            this.tbFromNumber.IsDecmailRound = false;
            this.tbFromNumber.Label = "From Number";
            this.tbFromNumber.LabelArabic = "من رقم";
            this.tbFromNumber.Location = new System.Drawing.Point(80, 161);
            this.tbFromNumber.Name = "tbFromNumber";
            this.tbFromNumber.Size = new System.Drawing.Size(125, 21);
            this.tbFromNumber.TabIndex = 0;
            // 
            // navBarGroupControlContainer2
            // 
            this.navBarGroupControlContainer2.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.navBarGroupControlContainer2.Appearance.Options.UseBackColor = true;
            this.navBarGroupControlContainer2.Controls.Add(this.tvGroup);
            this.navBarGroupControlContainer2.Name = "navBarGroupControlContainer2";
            this.navBarGroupControlContainer2.Size = new System.Drawing.Size(245, 457);
            this.navBarGroupControlContainer2.TabIndex = 1;
            // 
            // tvGroup
            // 
            this.tvGroup.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.tvGroup.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(255, 192, 255);
            this.tvGroup.Appearance.FocusedRow.BorderColor = System.Drawing.Color.Black;
            this.tvGroup.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tvGroup.Appearance.FocusedRow.Options.UseBackColor = true;
            this.tvGroup.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.tvGroup.Appearance.FocusedRow.Options.UseFont = true;
            this.tvGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvGroup.Location = new System.Drawing.Point(0, 0);
            this.tvGroup.Name = "tvGroup";
            this.tvGroup.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.tvGroup.OptionsClipboard.CopyNodeHierarchy = DevExpress.Utils.DefaultBoolean.True;
            this.tvGroup.Size = new System.Drawing.Size(245, 457);
            this.tvGroup.TabIndex = 1414;
            // 
            // navBarGroup2
            // 
            this.navBarGroup2.Caption = "Options 2";
            this.navBarGroup2.ControlContainer = this.navBarGroupControlContainer2;
            this.navBarGroup2.GroupClientHeight = 457;
            this.navBarGroup2.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup2.Name = "navBarGroup2";
            // 
            // cbMovementFilter
            // 
            this.cbMovementFilter.EnableTextEntry = false;
            this.cbMovementFilter.IsFinancialYear = false;
            this.cbMovementFilter.IsTaxPeriod = false;
            this.cbMovementFilter.Label = "Movements Filter";
            this.cbMovementFilter.LabelArabic = "حركات الفلتر";
            this.cbMovementFilter.Location = new System.Drawing.Point(80, 83);
            this.cbMovementFilter.Name = "cbMovementFilter";
            this.cbMovementFilter.NullType = WinControls.WinLookUpEdit.NullTypes.Null;
            this.cbMovementFilter.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbMovementFilter.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.cbMovementFilter.Properties.Appearance.Options.UseBorderColor = true;
            this.cbMovementFilter.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbMovementFilter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbMovementFilter.ShowUnselectedItem = false;
            this.cbMovementFilter.Size = new System.Drawing.Size(125, 20);
            this.cbMovementFilter.TabIndex = 2619;
            // 
            // frmItemMovementDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1026, 740);
            this.Controls.Add(this.gcItemMovement);
            this.Controls.Add(this.navBarControl1);
            this.Controls.Add(this.tsItemInventory);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "frmItemMovementDetails";
            this.Text = "Item Movement Details";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmItemMovementDetails_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmItemMovementDetails_FormClosed);
            this.Load += new System.EventHandler(this.frmItemInventory_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItemUnits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcItemMovement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItemMovement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
            this.navBarControl1.ResumeLayout(false);
            this.navBarGroupControlContainer1.ResumeLayout(false);
            this.navBarGroupControlContainer1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbInvoiceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbInvoiceKind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbCostCenter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbProperty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbRepresentative.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbStore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbFinancialYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUsers.Properties)).EndInit();
            this.navBarGroupControlContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tvGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMovementFilter.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
