/*
 * Builds a filterable report of item stock movements that come from invoices and stock transfers,
 * and shows it in a grouped grid. On Load the form sizes its controls, builds every grid column
 * and summary in code, fills the filter lookups, and seeds filters from static state that other
 * screens leave behind: the shared _item, AppBaseForm.currentObj and the colour parameters.
 * dgSearch copies the filter controls into the single long-lived _search object, runs the query on
 * a worker thread, sorts the rows by item code and binds them. Selector dialogs return their picks
 * through AppHelper.Obj. ShowForm lets a caller pre-fill the item, dates, branch and
 * representatives before the form opens, and the grid layout is saved on close and restored under
 * the form's Name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using AppServer.AppCode;
using Data.VO.Accounts.Representative;
using Data.VO.Store;
using FDM.Store;
using AppServer.BaseForm;
using WinControls;
using DevExpress.XtraGrid.Views.Base;
using Data.CommonMethods;
using DevExpress.Utils;
using Data.VO.Commons;
using System.Threading.Tasks;
using Data.VO.Accounts;
using AppServer.Commons;
using AccountsProj.Common;
using DevExpress.XtraTreeList;
using System.Runtime;
using AppBaseForm = AppServer.BaseForm.AppFormBase;

namespace AccountsProj.Store
{
    /// <summary>
    /// Item-movement report. Lists stock movements from invoices and stock transfers for the chosen
    /// filters, grouped by item code and then unit, with group and footer totals. Double-clicking a
    /// row opens the source document.
    /// </summary>
    public class frmItemMovement : AppServer.BaseForm.AppFormBase
    {
        /// <summary>
        /// Static, so every open instance shares it. Load runs a search only while this is
        /// non-null, and OnFormClosing resets it to null so the next form does not start with the
        /// last item.
        /// </summary>
        public static ItemVO _item = new ItemVO();
        /// <summary>
        /// Rows from the last successful search, sorted by item code. Each search replaces the
        /// whole list. Printing reads it through the grid filter, and double-click checks its
        /// count. It starts empty, so a double-click before any search returns at once.
        /// </summary>
        IList<InvoiceItemMovementVO> _list = new List<InvoiceItemMovementVO>();
        /// <summary>
        /// One data-access object per form instance. It serves the lookups in beginEdit, the
        /// item-by-code lookup, and the movement query that dgSearch runs on a worker thread.
        /// </summary>
        InvoiceFDM _fdm = new InvoiceFDM();

        /// <summary>
        /// One filter object kept for the form's life. dgSearch overwrites most fields from the
        /// controls on each run. Fields filled only by the selector dialogs (customer, branch, cost
        /// centre, colour, size, property) keep their last pick until their text box is emptied.
        /// The dates default to the start of the day one month back (on 15 March, 15 February
        /// 00:00) and the end of today (23:59:59.9999999, so movements made later today are still
        /// inside the range); ShowForm replaces them before beginEdit shows them.
        /// </summary>
        InvoiceFDM.Search _search = new InvoiceFDM.Search
        {
            From = DateTime.Now.Date.AddMonths(-1),
            To = DateTime.Now.Date.AddDays(1).AddTicks(-1)
        };

        int _navBarControl1Height;

        int _gridTop;

        /// <summary>
        /// The six group-summary fields below are configured and added to the view's GroupSummary
        /// only in InitSummaries, which createGrid calls once. Holding them as fields keeps one
        /// instance of each for the form's life.
        /// </summary>
        GridGroupSummaryItem mainQuantityOutSummary = new GridGroupSummaryItem();

        GridGroupSummaryItem MainQuantityInItemSummary = new GridGroupSummaryItem();

        /// <summary>
        /// Per-group sum of MainQuantityBalance. InitSummaries places it in the group footer under
        /// the Store column.
        /// </summary>
        GridGroupSummaryItem balanceItemSummary = new GridGroupSummaryItem();
        /// <summary>
        /// Custom-typed summary on Item.Name. It carries no value of its own and only gives
        /// CustomDrawRowFooterCell a cell to relabel.
        /// </summary>
        GridGroupSummaryItem balanceItemName = new GridGroupSummaryItem();
        GridGroupSummaryItem quantityOutSummary = new GridGroupSummaryItem();
        GridGroupSummaryItem quantityInItemSummary = new GridGroupSummaryItem();

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl gcItemMovement;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewItemMovement;
        protected DevExpress.XtraGrid.Views.Grid.GridView gridViewItemUnits;
        /// <summary>
        /// Toolbar whose item Names drive tsItemInventory_ItemClicked. Its "tbSearch" item is also
        /// the source of _search.Code.
        /// </summary>
        private WinControls.WinToolStripReportIndex tsItemInventory;
        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private WinControls.WinTextBox tbToNumber;
        private WinControls.WinTextBox tbFromNumber;
        private WinControls.WinTextBox tbBookNumber;
        /// <summary>
        /// Store lookup, filled with store-kind entries in beginEdit. dgSearch reads its EditValue
        /// as a Guid.
        /// </summary>
        private WinControls.WinLookUpEdit cbStore;
        private WinControls.WinLookUpEdit cbGroup;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup2;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer2;
        /// <summary>
        /// Tree of store groups built by CreateStoreTreeList. dgSearch turns its checked nodes into
        /// _search.GroupIds.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList tvGroup;
        /// <summary>
        /// User checkboxes bound in beginEdit. dgSearch copies the checked users into _search
        /// through AddSelectedUsers.
        /// </summary>
        private WinControls.WinCheckedComboBoxEdit cbUsers;
        private WinControls.DevExpressControls.DevDateEdit dtFrom;
        private WinControls.DevExpressControls.DevDateEdit dtToDate;
        /// <summary>
        /// Shows the chosen item's name. The actual item filter comes from _item through
        /// addSelectedItem, and dgSearch reads the text only to see whether it is empty.
        /// </summary>
        private WinControls.WinButtonEdit stbItem;
        private WinControls.WinButtonEdit stbCostCenter;
        private WinControls.WinButtonEdit stbBranch;
        private WinControls.WinButtonEdit stbRepresentative;
        private WinControls.WinButtonEdit stbProperty;
        private WinControls.WinButtonEdit stbCustomer;
        private WinControls.WinButtonEdit stbSize;
        private WinControls.WinButtonEdit stbColor;
        private WinControls.WinLookUpEdit cbInvoiceKind;
        private WinControls.WinLookUpEdit cbInvoiceType;
        private WinControls.WinCheckedComboBoxEdit cbRepresentative;
        /// <summary>
        /// Unlike the invoice kind and type lookups, the designer sets ShowUnselectedItem to false
        /// on this one. It therefore offers no blank entry, which dgSearch's unchecked cast depends
        /// on.
        /// </summary>
        private WinControls.WinLookUpEdit cbMovementFilter;

        /// <summary>
        /// Set by the caller before the form opens. beginEdit copies them into the colour filter
        /// only when AppBaseForm.currentObj is set.
        /// </summary>
        public static string ItemColorParameter { get; set; }
        /// <summary>
        /// Unlike _item, OnFormClosing does not reset these two statics. A value set for one
        /// opening is still there for the next opening that has currentObj set.
        /// </summary>
        public static Guid ItemColorIdParameter { get; set; }


        /// <summary>
        /// InitializeComponent runs here, so every control already exists when ShowForm writes to
        /// stbItem before the form is opened. Columns, lookups and data come later in Load.
        /// </summary>
        public frmItemMovement()
        {

            InitializeComponent();
        }

        /// <summary>
        /// Order matters. The grid columns must exist before beginEdit and before the first search
        /// binds data, and the item from beginEdit must reach _search before dgSearch runs.
        /// </summary>
        private async void frmItemInventory_Load(object sender, EventArgs e)
        {

            // A failure in any step skips the rest. For example, if beginEdit throws while loading
            // lookups, no search runs and the grid stays empty.
            try
            {
                layOutControls();
                createGrid();
                // This can replace _item with the item looked up by code, so it has to finish
                // before addSelectedItem and the null check below.
                await beginEdit();
                // Pushes _item into the text box and the filter even when currentObj was not set.
                // On the first open in a process, _item is still the empty ItemVO from its
                // initializer, so a search runs. After any instance closes, _item is null, and the
                // form opens without searching until ShowForm, the code lookup or the item
                // selector sets it.
                addSelectedItem();
                if (_item != null)
                {
                    await dgSearch();
                }

            }
            catch (Exception x)
            {
                // The error is shown on this form, and the form stays open with whatever steps had
                // finished.
                AppServer.AppCode.AppHelper.ShowException(this, x);
            }


        }

        private void layOutControls()
        {
            // Sizes the grid and the filter container against the form height minus the toolbar
            // height.
            ExtensionMethods.AlignControlsInNavGroup(ref gcItemMovement, ref navBarGroupControlContainer1, this.Height, tsItemInventory.Height, 0);
        }

        /// <summary>
        /// Fills the lookups and sets default dates. It also seeds the item, colour, representative
        /// and branch filters from state left by the caller.
        /// </summary>
        private async Task beginEdit()
        {
            // The three enum lookups are bound first. dgSearch later reads each EditValue as an
            // int and casts it back to the same enum type, so the enum bound here and the cast
            // there must match.
            cbInvoiceKind.DataSourceEnum(typeof(InvoiceVO.Kinds));
            cbInvoiceType.DataSourceEnum(typeof(InvoiceVO.InvoiceTypes));
            cbMovementFilter.DataSourceEnum(typeof(InvoiceVO.MovementFilters));
            // The default range, or the range a caller passed through ShowForm.
            dtFrom.DateTime = _search.From;
            dtToDate.DateTime = _search.To;
            // This shows a branch passed in through ShowForm. dgSearch clears _search.Branch when
            // this box is empty, so without this line a passed branch would be dropped on the
            // first search.
            stbBranch.Text = _search.Branch?.Name;

            if (AppBaseForm.currentObj != null)
            {
                // currentObj's text is used both as the search code and as the item code looked up
                // below.
                tsItemInventory.Items["tbSearch"].Text = AppBaseForm.currentObj.ToString();
                stbItem.Text = AppBaseForm.currentObj.ToString();
                stbColor.Text = frmItemMovement.ItemColorParameter;
                // Only the Id is filled. The colour filter carries an Id with no name.
                _search.ItemColor = new ItemAttributeVO { Id = ItemColorIdParameter } ;
                // Looks the item up by the same text. If nothing matches, item is null, _item
                // keeps its earlier value, and the box still shows the raw code.
                var item = await _fdm.GetItemByCode(stbItem.Text);
                if (item != null)
                {
                    _item = item;
                    // Replaces the code in the text box with the item's Name. For example, a code
                    // "A100" becomes that item's name, and _search.Item is set to it.
                    addSelectedItem();
                }
            }

            // The representative list is loaded from the data layer before any selection is
            // restored into the combo.
            cbRepresentative.DataSourceIList<RepresentativeVO>(await _fdm.GetRepresentativeList());
            // Restores the representative list a caller passed through ShowForm. It must run after
            // the data source is bound.
            cbRepresentative.SetEditValue(_search.RepresentativeIdList);

            // Binds the user filter control from the data layer under a form-specific key.
            // dgSearch reads its checked users back on every run.
            await ExtensionMethods.BindUsersForCheckedListBoxItem_UserFilter(cbUsers, _fdm, "frmItemMovement_Filter");

            // The store and group lookups both use getStoreGroupBy, one with StoreVO.Kinds.Store
            // and one with StoreVO.Kinds.Group. dgSearch passes cbGroup along with the tree's
            // checked nodes.
            cbStore.DataSourceIList(await _fdm.getStoreGroupBy(StoreVO.Kinds.Store,true));
            cbGroup.DataSourceIList(await _fdm.getStoreGroupBy(StoreVO.Kinds.Group, true));

            // Fills tvGroup with group-kind stores. Its checked nodes become the group filter.
            await WinControlExtention.CreateStoreTreeList(tvGroup, StoreVO.Kinds.Group);
            // Saved after the lookups are filled, so these are the final designer sizes.
            _navBarControl1Height = this.navBarControl1.Height;
            _gridTop = gcItemMovement.Top;
        }

        /// <summary>
        /// Builds every grid column in code. The view's Columns[string] indexer used later looks
        /// columns up by FieldName, so captions and summaries below refer to columns by FieldName,
        /// not by Name.
        /// </summary>
        void createGrid()
        {
            // Counter for VisibleIndex. Hidden columns also take a slot, so the visible order
            // follows the order of the blocks below. A byte allows at most 255 columns.
            byte n = 0;

            //Item
            GridColumn column;
            // Column Name "Name" on the item-name column is what CustomDrawRowFooterCell checks
            // for its "Balance" label. Keep the two in step.
            column = new GridColumn()
            {
                Name = "Code",
                FieldName = "Item.Code",
                VisibleIndex = n++,
            };
            // InitSummaries later gives Item.Code GroupIndex 0, so in the default layout this
            // column shows as the outer group header rather than as a cell column.
            gridViewItemMovement.Columns.Add(column);

            column = new GridColumn()
            {
                Name = "Name",
                FieldName = "Item.Name",
                VisibleIndex = n++
            };
            gridViewItemMovement.Columns.Add(column);


            //Item Group
            column = new GridColumn()
            {
                Name = "GroupName",
                FieldName = "Item.ItemGroup.Name",
                VisibleIndex = n++
            };
            gridViewItemMovement.Columns.Add(column);

            //Main Quantity In
            column = new GridColumn()
            {
                Name = "MainQuantityIn",
                FieldName = "MainQuantityIn",
                VisibleIndex = n++,
            };
            // Quantity, price and money columns below use this display helper. The discount column
            // uses the ShowZero variant instead.
            column.AddDisplayFormat_HideZeroShowNegative();
            gridViewItemMovement.Columns.Add(column);


            //Quantity In
            column = new GridColumn()
            {
                Name = "SecondaryQuantityIn",
                FieldName = "SecondaryQuantityIn",
                VisibleIndex = n++,
            };
            column.AddDisplayFormat_HideZeroShowNegative();
            gridViewItemMovement.Columns.Add(column);

            //Main Quantity Out
            column = new GridColumn()
            {
                Name = "MainQuantityOut",
                FieldName = "MainQuantityOut",
                VisibleIndex = n++,
            };
            column.AddDisplayFormat_HideZeroShowNegative();
            gridViewItemMovement.Columns.Add(column);

            //Quantity Out
            column = new GridColumn()
            {
                Name = "SecondaryQuantityOut",
                FieldName = "SecondaryQuantityOut",

                VisibleIndex = n++,
            };
            column.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
            column.AddDisplayFormat_HideZeroShowNegative();
            gridViewItemMovement.Columns.Add(column);

            //Unit
            column = new GridColumn()
            {
                Name = "Unit",
                FieldName = "Unit.Name",
                VisibleIndex = n++
            };
            // InitSummaries gives Unit.Name GroupIndex 1, so units are nested inside each
            // item-code group.
            gridViewItemMovement.Columns.Add(column);

            //Store
            column = new GridColumn()
            {
                Name = "Store",
                FieldName = "Store.Name",
                VisibleIndex = n++
            };
            gridViewItemMovement.Columns.Add(column);

            column = new GridColumn()
            {
                Name = "ItemPrice",
                FieldName = "InvoiceItem.ItemPrice",
                VisibleIndex = n++
            };
            column.AddDisplayFormat_HideZeroShowNegative();
            gridViewItemMovement.Columns.Add(column);


            column = new GridColumn()
            {
                VisibleIndex = n++
            };
            // Here Name equals FieldName, unlike the item columns above.
            column.Name = "InvoiceItem.DiscountedMoney";
            column.FieldName = "InvoiceItem.DiscountedMoney";
            column.Caption = HelperName.DiscountName;
            column.AddDisplayFormat_ShowZeroShowNegative();
            // Discount gets only a footer total, with no per-group sum. The three total columns
            // below get both.
            column.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gridViewItemMovement);
            gridViewItemMovement.Columns.Add(column);

            column = new GridColumn()
            {
                Name = "ExpiryDate",
                FieldName = "InvoiceItem.ExpiryDate",
                VisibleIndex = n++
            };
            column.Caption = HelperName.ExpiryDate;
            column.AddDateFormat();
            // Hidden columns still keep their VisibleIndex slot. A user can bring them back
            // through the customization form opened by btnShowCustomization, and the saved layout
            // then keeps them shown.
            column.Visible = false;
            gridViewItemMovement.Columns.Add(column);

            column = new GridColumn()
            {
                Name = "Count",
                FieldName = "InvoiceItem.Count",
                VisibleIndex = n++
            };
            column.Caption = HelperName.Count;
            column.AddDisplayFormat_HideZeroShowNegative();
            column.Visible = false;
            gridViewItemMovement.Columns.Add(column);


            column = new GridColumn()
            {
                Name = "InvoiceItem.TotalNetExcludingTax",
                FieldName = "InvoiceItem.TotalNetExcludingTax",
                VisibleIndex = n++
            };
            column.Caption = HelperName.TotalGross;
            // Summed both per group and in the grid footer. For example, a group whose rows hold
            // 100 and 50 shows 150 in its group footer, and the grid footer adds up all groups'
            // rows.
            column.AddGroupSummary(DevExpress.Data.SummaryItemType.Sum, ref gridViewItemMovement);
            column.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gridViewItemMovement);
            column.AddDisplayFormat_HideZeroShowNegative();
            gridViewItemMovement.Columns.Add(column);

            column = new GridColumn()
            {
                Name = "InvoiceItem.TaxAmount",
                FieldName = "InvoiceItem.TaxAmount",
                VisibleIndex = n++,
            };
            column.Caption = HelperName.TotalTaxCaption;
            column.AddGroupSummary(DevExpress.Data.SummaryItemType.Sum, ref gridViewItemMovement);
            column.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gridViewItemMovement);
            column.AddDisplayFormat_HideZeroShowNegative();
            gridViewItemMovement.Columns.Add(column);

            column = new GridColumn()
            {
                Name = "InvoiceItem.TotalNet",
                FieldName = "InvoiceItem.TotalNet",
                VisibleIndex = n++
            };
            column.Caption = HelperName.TotalNetCaption;
            column.AddGroupSummary(DevExpress.Data.SummaryItemType.Sum, ref gridViewItemMovement);
            column.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gridViewItemMovement);
            column.AddDisplayFormat_HideZeroShowNegative();
            gridViewItemMovement.Columns.Add(column);

            column = new GridColumn()
            {
                Name = "CostPrice",
                FieldName = "InvoiceItem.CostPrice",
                VisibleIndex = n++
            };
            // CostPrice, ItemProfit and ItemProfitMargin get their footer sums later in
            // InitSummaries, not through AddFooterSummary here.
            column.AddDisplayFormat_HideZeroShowNegative();
            gridViewItemMovement.Columns.Add(column);

            column = new GridColumn()
            {
                Name = "ItemProfit",
                FieldName = "InvoiceItem.ItemProfit",
                VisibleIndex = n++
            };
            column.AddDisplayFormat_HideZeroShowNegative();
            gridViewItemMovement.Columns.Add(column);

            column = new GridColumn()
            {
                Name = "ItemProfitMargin",
                FieldName = "InvoiceItem.ItemProfitMargin",
                VisibleIndex = n++
            };
            column.AddDisplayFormat_HideZeroShowNegative();
            column.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
            gridViewItemMovement.Columns.Add(column);

            //Invoice Kind
            column = new GridColumn()
            {
                Name = "KindDescrption",
                FieldName = "InvoiceItem.Invoice.KindDescrption",
                VisibleIndex = n++
            };
            // The FieldName spelling must match the row object's property exactly for the cell to
            // fill, so it is kept as it stands.
            gridViewItemMovement.Columns.Add(column);

            //Invoice Type
            column = new GridColumn()
            {
                Name = "TypeDescrption",
                FieldName = "InvoiceItem.Invoice.TypeDescrption",
                VisibleIndex = n++
            };
            gridViewItemMovement.Columns.Add(column);


            //Invoice Code
            column = new GridColumn()
            {
                Name = "Invoice Code",
                FieldName = "InvoiceItem.Invoice.Code",
                VisibleIndex = n++
            };
            // This Name contains a space. Caption code below looks columns up by FieldName, so the
            // Name does not affect it.
            gridViewItemMovement.Columns.Add(column);

            //Invoice Customer
            column = new GridColumn()
            {
                Name = "Client",
                FieldName = "InvoiceItem.Invoice.ClientName",
                VisibleIndex = n++
            };
            // ClientName is the invoice's customer text. It is also what dgSearch sends as
            // _search.ClientName, while the next column reads the linked CustomerSupplier object.
            gridViewItemMovement.Columns.Add(column);

            column = new GridColumn()
            {
                VisibleIndex = n++
            };
            column.Name = "InvoiceItem.Invoice.CustomerSupplier.Name";
            column.FieldName = "InvoiceItem.Invoice.CustomerSupplier.Name";
            column.Caption = HelperName.InvoiceCustomer;
            gridViewItemMovement.Columns.Add(column);

            column = new GridColumn()
            {
                VisibleIndex = n++
            };
            column.Name = "InvoiceItem.Invoice.CashPaid";
            column.FieldName = "InvoiceItem.Invoice.CashPaid";
            column.Caption = HelperName.Cash;
            column.AddDisplayFormat_HideZeroShowNegative();
            column.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gridViewItemMovement);
            // Cash and card amounts come from the invoice, not the item. The footer sum adds the
            // value once for each row that carries it, so three rows of one invoice with CashPaid
            // 90 add 270.
            gridViewItemMovement.Columns.Add(column);

            column = new GridColumn()
            {
                VisibleIndex = n++
            };
            column.Name = "InvoiceItem.Invoice.AmountCardPaid";
            column.FieldName = "InvoiceItem.Invoice.AmountCardPaid";
            column.Caption = HelperName.CardSum;
            column.AddDisplayFormat_HideZeroShowNegative();
            column.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gridViewItemMovement);
            gridViewItemMovement.Columns.Add(column);


            column = new GridColumn()
            {
                Name = "MovementDate",
                FieldName = "MovementDate",
                VisibleIndex = n++
            };
            // MovementDate gets no AddDateFormat call, unlike ExpiryDate, so it shows in the
            // grid's default date format.
            gridViewItemMovement.Columns.Add(column);

            column = new GridColumn()
            {
                Name = "ItemColor",
                FieldName = "InvoiceItem.ItemColor.Name",
                VisibleIndex = n++
            };
            // The colour and size columns show the attributes that the colour and size filters
            // select on.
            gridViewItemMovement.Columns.Add(column);

            column = new GridColumn()
            {
                Name = "ItemSize",
                FieldName = "InvoiceItem.ItemSize.Name",
                VisibleIndex = n++
            };
            gridViewItemMovement.Columns.Add(column);

            column = new GridColumn()
            {
                Name = "Note",
                FieldName = "InvoiceItem.Note",
                VisibleIndex = n++,
                Visible = false
            };
            gridViewItemMovement.Columns.Add(column);

            column = new GridColumn()
            {
                Name = "AccountDebit",
                FieldName = "InvoiceItem.Invoice.AccountDebit.Name",
                VisibleIndex = n++,
                Visible = false
            };

            gridViewItemMovement.Columns.Add(column);

            column = new GridColumn()
            {
                Name = "AccountCredit",
                FieldName = "InvoiceItem.Invoice.AccountCredit.Name",
                VisibleIndex = n++,
                Visible = false
            };

            gridViewItemMovement.Columns.Add(column);

            column = new GridColumn()
            {
                VisibleIndex = n++
            };
            column.Name = "InvoiceItem.Invoice.CreditCardNumber";
            column.FieldName = "InvoiceItem.Invoice.CreditCardNumber";
            column.Caption = HelperName.CreditCardNumber;
            column.Visible = false;

            gridViewItemMovement.Columns.Add(column);

            column = new GridColumn()
            {
                VisibleIndex = n++
            };
            column.Name = "InvoiceItem.Invoice.InvoiceProperty.Name";
            column.FieldName = "InvoiceItem.Invoice.InvoiceProperty.Name";
            column.Caption = HelperName.Property;
            column.Visible = false;
            gridViewItemMovement.Columns.Add(column);

            column = new GridColumn()
            {
                Name = "SecondaryUnit",
                FieldName = "SecondaryUnit.Name",
                Caption = HelperName.UnitInvoice,
                VisibleIndex = n++
            };
            gridViewItemMovement.Columns.Add(column);

            column = new GridColumn()
            {
                VisibleIndex = n++
            };
            column.Name = "Representative";
            // Name and FieldName differ here. Captions and summaries look columns up by FieldName,
            // so the short Name is used only by code that checks Column.Name.
            column.FieldName = "InvoiceItem.Invoice.Representative.Name";
            column.Caption = HelperName.Representative;
            gridViewItemMovement.Columns.Add(column);

            column = new GridColumn()
            {
                Name = "ShippingAddress",
                FieldName = "InvoiceItem.Invoice.ShippingAddress.Name",
                Caption = HelperName.ShippingAddress,
                VisibleIndex = n++,
                Visible = false
            };
            gridViewItemMovement.Columns.Add(column);

            column = new GridColumn()
            {
                Name = "Branch",
                FieldName = "InvoiceItem.Invoice.Branch.Name",
                Caption = HelperName.Branch,
                VisibleIndex = n++,
                Visible = false
            };
            gridViewItemMovement.Columns.Add(column);

            column = new GridColumn()
            {
                Name = "CostCenter",
                FieldName = "InvoiceItem.CostCenter.Name",
                VisibleIndex = n++,
                Visible = false,
                Caption = HelperName.CostCenter
            };
            gridViewItemMovement.Columns.Add(column);

            column = new GridColumn()
            {
                Name = "ItemGroupRootCode",
                FieldName = "Item.ItemGroupRoot.Code",
                VisibleIndex = n++,
                Visible = false,
                Caption = HelperName.ItemGroupRoot + HelperName.Code
            };
            // The two parts are joined with no separator. The project-code caption below inserts a
            // space.
            gridViewItemMovement.Columns.Add(column);

            column = new GridColumn()
            {
                Name = "ItemGroupRootName",
                FieldName = "Item.ItemGroupRoot.Name",
                VisibleIndex = n++,
                Visible = false,
                Caption = HelperName.ItemGroupRoot + HelperName.Name
            };
            gridViewItemMovement.Columns.Add(column);


            column = new GridColumn()
            {
                Name = "InvoiceItem.Invoice.Document",
                FieldName = "InvoiceItem.Invoice.Document",
                VisibleIndex = n++
            };
            column.Caption = HelperName.Document;
            column.Visible = false;
            gridViewItemMovement.Columns.Add(column);

            column = new GridColumn()
            {
                Name = "InvoiceItem.Project.Name",
                FieldName = "InvoiceItem.Project.Name",
                VisibleIndex = n++
            };
            column.Caption = HelperName.Project;
            column.Visible = false;
            gridViewItemMovement.Columns.Add(column);


            column = new GridColumn()
            {
                Name = "InvoiceItem.Project.Code",
                FieldName = "InvoiceItem.Project.Code",
                VisibleIndex = n++
            };
            column.Caption = HelperName.Project+ " "+HelperName.Code;
            column.Visible = false;
            gridViewItemMovement.Columns.Add(column);

            column = new GridColumn()
            {
                Name = "Item.Supplier.Name",
                FieldName = "Item.Supplier.Name",
                VisibleIndex = n++,
                Visible = false
            };
            column.Caption = HelperName.ItemSupplier;
            gridViewItemMovement.Columns.Add(column);

            column = new GridColumn()
            {
                Name = "InvoiceItem.ItemCost",
                FieldName = "InvoiceItem.ItemCost",
                VisibleIndex = n++,
                Visible = false
            };
            column.Caption = HelperName.ItemCost;
            column.AddDisplayFormat_HideZeroShowNegative();
            gridViewItemMovement.Columns.Add(column);

            column = new GridColumn()
            {
                Name = "InvoiceItem.ProfitCalculation",
                FieldName = "InvoiceItem.ProfitCalculation",
                VisibleIndex = n++,
                Visible = false
            };
            column.Caption = HelperName.ProfitCalculation;
            column.AddDisplayFormat_HideZeroShowNegative();
            gridViewItemMovement.Columns.Add(column);

            // Captions depend on the interface direction. Only the columns listed get a caption
            // here; the rest keep the HelperName captions set above or the default.
            if (!AppHelper.RightToLeft)
            {


                // Each lookup here needs a column with exactly that FieldName. If a FieldName
                // above is renamed without updating this list, setting Caption on the missing
                // column fails. Load's catch then shows the error, and beginEdit and the first
                // search do not run.
                gridViewItemMovement.Columns["Item.Code"].Caption = "Code";
                gridViewItemMovement.Columns["Item.Name"].Caption = "Description";
                gridViewItemMovement.Columns["MainQuantityIn"].Caption = "Main Quantity In";
                gridViewItemMovement.Columns["SecondaryQuantityIn"].Caption = "Quantity In";
                gridViewItemMovement.Columns["MainQuantityOut"].Caption = "Main Quantity Out";
                gridViewItemMovement.Columns["SecondaryQuantityOut"].Caption = "Quantity Out";
                gridViewItemMovement.Columns["Unit.Name"].Caption = "Unit";
                gridViewItemMovement.Columns["Store.Name"].Caption = "Store";
                gridViewItemMovement.Columns["MovementDate"].Caption = "MovementDate";
                gridViewItemMovement.Columns["InvoiceItem.ItemPrice"].Caption = "Item Price";
                gridViewItemMovement.Columns["InvoiceItem.Invoice.KindDescrption"].Caption = "Invoice Kind";
                gridViewItemMovement.Columns["InvoiceItem.Invoice.TypeDescrption"].Caption = "Invoice Type";
                gridViewItemMovement.Columns["InvoiceItem.Invoice.Code"].Caption = "Invoice Code";
                gridViewItemMovement.Columns["Item.ItemGroup.Name"].Caption = "Group";
                gridViewItemMovement.Columns["InvoiceItem.Invoice.ClientName"].Caption = "Client";
                gridViewItemMovement.Columns["InvoiceItem.ItemProfit"].Caption = "Item Profit";
                gridViewItemMovement.Columns["InvoiceItem.ItemProfitMargin"].Caption = "% Margin";
                gridViewItemMovement.Columns["InvoiceItem.CostPrice"].Caption = "Cost Price";
                gridViewItemMovement.Columns["InvoiceItem.ItemColor.Name"].Caption = "Color";
                gridViewItemMovement.Columns["InvoiceItem.ItemSize.Name"].Caption = "Size";
            }
            else
            {
                gridViewItemMovement.Columns["Item.Code"].Caption = "كود";
                gridViewItemMovement.Columns["Item.Name"].Caption = "اسم الماده";
                gridViewItemMovement.Columns["MainQuantityIn"].Caption = "كمية الادخال رئيسي";
                gridViewItemMovement.Columns["MainQuantityOut"].Caption = "كمية الاخراج رئيسي";
                gridViewItemMovement.Columns["Unit.Name"].Caption = "الوحده";
                gridViewItemMovement.Columns["Store.Name"].Caption = "المخزن";
                gridViewItemMovement.Columns["MovementDate"].Caption = "تاريخ الحركة";
                gridViewItemMovement.Columns["SecondaryQuantityIn"].Caption = "كمية الادخال";
                gridViewItemMovement.Columns["SecondaryQuantityOut"].Caption = "كمية الاخراج";
                gridViewItemMovement.Columns["InvoiceItem.ItemPrice"].Caption = "سعر المادة";
                gridViewItemMovement.Columns["InvoiceItem.Invoice.KindDescrption"].Caption = "نوع الفاتورة";
                gridViewItemMovement.Columns["InvoiceItem.Invoice.TypeDescrption"].Caption = "طريقة الدفع";
                gridViewItemMovement.Columns["InvoiceItem.Invoice.Code"].Caption = "رقم الفاتورة";
                gridViewItemMovement.Columns["Item.ItemGroup.Name"].Caption = "المجموعة";
                gridViewItemMovement.Columns["InvoiceItem.Invoice.ClientName"].Caption = "العميل";
                gridViewItemMovement.Columns["InvoiceItem.ItemProfit"].Caption = "ربح المادة";
                gridViewItemMovement.Columns["InvoiceItem.ItemProfitMargin"].Caption = " % هامش الربح";
                gridViewItemMovement.Columns["InvoiceItem.CostPrice"].Caption = "سعر التكلفة";
                gridViewItemMovement.Columns["InvoiceItem.ItemColor.Name"].Caption = "اللون";
                gridViewItemMovement.Columns["InvoiceItem.ItemSize.Name"].Caption = "الحجم";
                // These two captions exist only in the right-to-left branch.
                gridViewItemMovement.Columns["InvoiceItem.Invoice.AccountDebit.Name"].Caption = "حساب المدين";
                gridViewItemMovement.Columns["InvoiceItem.Invoice.AccountCredit.Name"].Caption = "حساب الدائن";
            }



            // The view is read-only, so a double-click on a cell reaches
            // gridViewItemMovement_DoubleClick instead of starting a cell edit.
            gridViewItemMovement.OptionsBehavior.Editable = false;
            // Columns keep their own widths instead of shrinking to fit, and the grid scrolls
            // horizontally when they are wider than the view.
            gridViewItemMovement.OptionsView.ColumnAutoWidth = false;


            // Shows a wait indicator while data loads.
            gridViewItemMovement.OptionsView.WaitAnimationOptions = DevExpress.XtraEditors.WaitAnimationOptions.Indicator;

            // Summaries refer to columns by FieldName, so this must run after all columns are
            // added.
            InitSummaries();

            // Runs last so a saved user layout overrides the default columns, visibility and
            // grouping set above. The layout is keyed by the form's Name, the same key
            // OnFormClosing saves under.
            AppHelper.RestoreLayoutFromXml(gridViewItemMovement, this.Name);

        }

        /// <summary>
        /// The layout is saved under this.Name, the same key that createGrid restores from and that
        /// btnShowCustomization passes.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            // Saved on every close, so column changes the user made persist for the next open.
            AppHelper.SaveLayoutToXml(gridViewItemMovement, this.Name);

            _item = null;
        }



        /// <summary>
        /// Groups rows by item code and then unit, and adds per-group sums plus footer sums for
        /// quantities, balance, price, cost and profit.
        /// </summary>
        private void InitSummaries()
        {
            // These grouping indexes assume the rows are sorted by Item.Code. dgSearch sorts the
            // list before binding.
            gridViewItemMovement.Columns["Item.Code"].GroupIndex = 0;
            // Unit is the second grouping level. Worked example: item A with units Box and Piece
            // forms one item group holding two unit groups, each with its own footer sums.
            gridViewItemMovement.Columns["Unit.Name"].GroupIndex = 1;

            // Turns on the grid footer, where the Columns[...].Summary totals added at the end of
            // this method appear.
            gridViewItemMovement.OptionsView.ShowFooter = true;
            gridViewItemMovement.ExpandAllGroups();
            mainQuantityOutSummary.FieldName = "MainQuantityOut";
            mainQuantityOutSummary.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            mainQuantityOutSummary.DisplayFormat = AppHelper.FractionGridSummary;
            // ShowInGroupColumnFooter puts the sum in the group footer under the given column. For
            // example, a unit group with MainQuantityOut rows of 3 and 2 shows 5 under that
            // column.
            mainQuantityOutSummary.ShowInGroupColumnFooter = gridViewItemMovement.Columns["MainQuantityOut"];
            gridViewItemMovement.GroupSummary.Add(mainQuantityOutSummary);

            MainQuantityInItemSummary.FieldName = "MainQuantityIn";
            MainQuantityInItemSummary.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            MainQuantityInItemSummary.DisplayFormat = AppHelper.FractionGridSummary;
            MainQuantityInItemSummary.ShowInGroupColumnFooter = gridViewItemMovement.Columns["MainQuantityIn"];
            gridViewItemMovement.GroupSummary.Add(MainQuantityInItemSummary);

            // The balance total has no column of its own. It is shown in the footer under the
            // Store column.
            balanceItemSummary.FieldName = "MainQuantityBalance";
            balanceItemSummary.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            balanceItemSummary.DisplayFormat = AppHelper.FractionGridSummary;
            balanceItemSummary.ShowInGroupColumnFooter = gridViewItemMovement.Columns["Store.Name"];
            gridViewItemMovement.GroupSummary.Add(balanceItemSummary);

            // A Custom summary with no calculation in CustomSummaryCalculate. Its footer text
            // comes from CustomDrawRowFooterCell, which writes the "Balance" label beside the
            // balance sum.
            balanceItemName.FieldName = "Item.Name";
            balanceItemName.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            balanceItemName.DisplayFormat = AppHelper.FractionGridSummary;
            balanceItemName.ShowInGroupColumnFooter = gridViewItemMovement.Columns["Item.Name"];
            gridViewItemMovement.GroupSummary.Add(balanceItemName);



            // quantityOutSummary sums SecondaryQuantityIn and quantityInItemSummary sums
            // SecondaryQuantityOut. The field names decide the result, not the variable names.
            quantityOutSummary.FieldName = "SecondaryQuantityIn";
            quantityOutSummary.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            quantityOutSummary.DisplayFormat = AppHelper.FractionGridSummary;
            quantityOutSummary.ShowInGroupColumnFooter = gridViewItemMovement.Columns["SecondaryQuantityIn"];
            gridViewItemMovement.GroupSummary.Add(quantityOutSummary);

            quantityInItemSummary.FieldName = "SecondaryQuantityOut";
            quantityInItemSummary.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            quantityInItemSummary.DisplayFormat = AppHelper.FractionGridSummary;
            quantityInItemSummary.ShowInGroupColumnFooter = gridViewItemMovement.Columns["SecondaryQuantityOut"];
            gridViewItemMovement.GroupSummary.Add(quantityInItemSummary);


            // These are grid footer totals over all rows, separate from the group summaries above.
            gridViewItemMovement.Columns["MainQuantityOut"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "MainQuantityOut", AppHelper.FractionGridSummary);
            gridViewItemMovement.Columns["MainQuantityIn"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "MainQuantityIn", AppHelper.FractionGridSummary);
            gridViewItemMovement.Columns["SecondaryQuantityIn"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "SecondaryQuantityIn", AppHelper.FractionGridSummary);
            gridViewItemMovement.Columns["SecondaryQuantityOut"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "SecondaryQuantityOut", AppHelper.FractionGridSummary);
            // The footer of the Store column shows the sum of MainQuantityBalance, not a store
            // value.
            gridViewItemMovement.Columns["Store.Name"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "MainQuantityBalance", AppHelper.FractionGridSummary);
            // Prices are summed as they are, with no weighting by quantity. Rows priced 5 and 7
            // show 12.
            gridViewItemMovement.Columns["InvoiceItem.ItemPrice"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "InvoiceItem.ItemPrice", AppHelper.FractionGridSummary);

            gridViewItemMovement.Columns["InvoiceItem.ItemProfit"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "InvoiceItem.ItemProfit", AppHelper.FractionGridSummary);
            // This sums percentage values row by row. For example, rows at 10% and 20% show 30%.
            gridViewItemMovement.Columns["InvoiceItem.ItemProfitMargin"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "InvoiceItem.ItemProfitMargin", AppHelper.FractionGridSummary);
            gridViewItemMovement.Columns["InvoiceItem.CostPrice"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "InvoiceItem.CostPrice", AppHelper.FractionGridSummary);
        }


        /// <summary>
        /// Replaces the text of the group footer cell under the item-name column with a "Balance"
        /// label in the current language.
        /// </summary>
        private void gridViewItemMovement_CustomDrawRowFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {

            // Column.Name "Name" is set only on the item-name column in createGrid, so only that
            // footer cell is relabelled.
            if (e.Column.Name.Equals("Name"))
            {
                GridView view = (GridView)sender;
                // Only the displayed text changes. With RightToLeft on, the Arabic label is drawn,
                // and otherwise "Balance" is.
                e.Info.DisplayText = AppHelper.RightToLeft ? "الرصيد" : "Balance";
            }

        }

        private void gridViewItemMovement_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {


        }

        /// <summary>
        /// Dispatches toolbar buttons by item Name. Unknown names are ignored.
        /// </summary>
        private async void tsItemInventory_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Case labels must match the Names of the toolbar items.
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;

                case "btnRefresh":
                    // Refresh re-reads every filter control, so edits made since the last search
                    // take effect.
                    await dgSearch();
                    break;
                case "btnPrintDefault":
                    // Prints the grid control as it currently stands, with its grouping and
                    // visible columns.
                    AppHelper.ShowPrintDefault(gcItemMovement);
                    break;
                case "btnPrint":
                    // Only the rows that pass the grid's current filter are handed over, through
                    // the shared currentObj, for printing.
                    AppBaseForm.currentObj = AppServer.XtraGrid.FilteredDataSourceHelper.GetFilteredDataSource<InvoiceItemMovementVO>(gridViewItemMovement, _list);
                    break;
                case "btnShowCustomization":
                    // The customization form is given the same layout key as the save and restore
                    // calls.
                    AppHelper.ShowCustomizationGridForm(gridViewItemMovement, this.Name);
                    break;

            }

        }

        /// <summary>
        /// Copies the filter controls into _search, fetches the rows off the UI thread, then binds
        /// them sorted. Any exception, including a non-numeric number range, is shown and the
        /// previous data stays bound.
        /// </summary>
        async Task dgSearch()
        {
            try
            {
                // Reads the toolbar search box, which beginEdit may have filled from currentObj.
                _search.Code = tsItemInventory.Items["tbSearch"].Text;
                _search.From = dtFrom.DateTime;
                _search.To = dtToDate.DateTime;
                // Sent as raw text, so an empty box sends an empty string rather than null.
                _search.BookNumber = tbBookNumber.Text;



                // An empty box clears the item. A non-empty box keeps whatever _search.Item
                // already holds, so typing a name here has no effect without picking it.
                if (stbItem.Text == "")
                {
                    _search.Item = null;
                }

                if (tbFromNumber.Text != "")
                {
                    // Convert.ToInt32 throws on non-numeric text. The catch below shows the error
                    // and stops the search.
                    _search.FromCode = Convert.ToInt32(tbFromNumber.Text);
                }
                else _search.FromCode = 0;
                // Same rule as FromCode. For example, "250" gives 250 and an empty box gives 0.
                if (tbToNumber.Text != "")
                {
                    _search.ToCode = Convert.ToInt32(tbToNumber.Text);
                }
                else _search.ToCode = 0;

                // EditValue is unboxed as int before the enum cast, so the lookup must hold an
                // int.
                if (cbInvoiceKind.EditValue == null) _search.Kind = null;
                else _search.Kind = ((InvoiceVO.Kinds)(int)cbInvoiceKind.EditValue);


                // An empty lookup sends null, which leaves the invoice type unfiltered on this
                // side.
                if (cbInvoiceType.EditValue == null) _search.InvoiceType = null;
                else _search.InvoiceType = ((InvoiceVO.InvoiceTypes)(int)cbInvoiceType.EditValue);

                // Has no null check, unlike Kind and Type. A null EditValue throws here and the
                // error is shown by the catch.
                _search.MovementFilter = ((InvoiceVO.MovementFilters)(int)cbMovementFilter.EditValue);

                // The colour filter can also come from beginEdit's ItemColorIdParameter. It stays
                // in force as long as the box has text.
                if (String.IsNullOrEmpty(stbColor.Text))
                {
                    _search.ItemColor = null;
                }
                if (String.IsNullOrEmpty(stbSize.Text))
                {
                    _search.ItemSize = null;
                }

                // When EditValue is not a Guid, for example null, _search.Store is left as it was.
                object obj = cbStore.EditValue;
                // Guid.Empty stands for "all stores" and removes the store filter.
                if (obj is Guid)
                {
                    Guid id = (Guid)obj;
                    if (id == Guid.Empty) _search.Store = null;
                    else _search.Store = id;
                }

                // Gets the checked group ids from the tree, with cbGroup also passed in.
                _search.GroupIds = tvGroup.GetIdsAllCheckedNodes(cbGroup);

                if (String.IsNullOrEmpty(stbProperty.Text))
                {
                    _search.InvoiceProperty = null;
                }

                // The customer filter is sent as text too, besides the CustomerSupplier object set
                // by the selector.
                _search.ClientName = stbCustomer.Text;
                if (stbCustomer.Text == "")
                {
                    _search.CustomerSupplier = null;
                }

                if (stbBranch.Text == "")
                {
                    _search.Branch = null;
                }

                if (stbCostCenter.Text.Equals(""))
                {
                    _search.CostCenter = null;
                }

                // Reads the checked representatives on each run. This replaces the list ShowForm
                // set, which beginEdit had already restored into the combo, so a passed list still
                // reaches the query.
                _search.RepresentativeIdList = cbRepresentative.GetIdList< RepresentativeVO>();
                // Passes _search by ref so the helper can write the checked users into it.
                ExtensionMethods.AddSelectedUsers(ref _search, cbUsers);

                // The query runs on a worker thread through TaskMonitor. The result replaces
                // _list, which printing and double-click read.
                _list = await AppServer.Commons.TaskExtensions.TaskMonitor(Task.Run(() => _fdm.GetItemMovementBy(_search)), null, false);

                // Sorting by item code keeps the item groups in a stable order for grouping.
                _list = _list.OrderBy(o => o.Item.Code).ToList();
                // Assigning the data source makes the grid rebuild its rows and the item-code and
                // unit groups from the new list.
                gcItemMovement.DataSource = _list;
                // Binding rebuilds the groups, so they must be expanded again after each search.
                gridViewItemMovement.ExpandAllGroups();
            }
            catch (Exception x)
            {
                AppHelper.ShowException(this, x);
            }

        }

        /// <summary>
        /// Opens the source document of the focused row. A row with no StockTransferItem is taken
        /// as an invoice row.
        /// </summary>
        private void gridViewItemMovement_DoubleClick(object sender, EventArgs e)
        {
            // A double-click on an empty grid or a group row does nothing. GetRow returns null for
            // group rows.
            if (_list.Count == 0) return;
            // Uses the focused row, which a double-click on a data row also focuses.
            InvoiceItemMovementVO obj = (InvoiceItemMovementVO)gridViewItemMovement.GetRow(gridViewItemMovement.FocusedRowHandle);
            if (obj == null) return;
            // The invoice path reads the invoice's Kind and Id through InvoiceItem, so invoice
            // rows must carry both.
            if (obj.StockTransferItem == null)
            {
                frmInvoice frm = new frmInvoice();
                // Opens the invoice screen by kind and id.
                frm.InvoiceShow(obj.InvoiceItem.Invoice.Kind, null, obj.InvoiceItem.Invoice.Id, false);
            }
            else if (obj.StockTransferItem != null)
            {
                frmStockTransfer frm = new frmStockTransfer();
                // Opens the stock transfer screen by the transfer's Id.
                frm.StockTransferShow(null, obj.StockTransferItem.StockTransfer.Id, false);
            }
        }

        private void gridViewItemMovement_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {

        }

      

        /// <summary>
        /// Selector pattern used by the handlers below: the dialog returns its pick through the
        /// static AppHelper.Obj, which must be read right after ShowDialog. Seeding AppHelper.Code
        /// passes the current text to the dialog as its starting search.
        /// </summary>
        private void stbSize_SelectClick(object sender, EventArgs e)
        {
            AppServer.AppCode.AppHelper.Code = stbSize.Text;
            // ShowDialog is modal, so the code below runs only after the dialog closes and has
            // left its pick in AppHelper.Obj.
            new frmServerSelect(SearchKinds.ItemSize, Guid.Empty, ItemVO.Filters.All, null, null)
            .ShowDialog();

            // The filter is set before the null check, so cancelling the dialog also clears the
            // size filter while the box keeps its old text.
            _search.ItemSize = AppServer.AppCode.AppHelper.Obj as ItemAttributeVO;
            if (_search.ItemSize == null) return;
            // On a pick, the box shows the chosen size's name, so dgSearch sees a non-empty box
            // and keeps the filter.
            stbSize.Text = _search.ItemSize.Name;
        }

        private void stbColor_SelectClick(object sender, EventArgs e)
        {
            AppServer.AppCode.AppHelper.Code = stbColor.Text;
            new frmServerSelect(SearchKinds.ItemColor, Guid.Empty, ItemVO.Filters.All, null, null)
            .ShowDialog();

            // A cancel here also clears a colour that came from ItemColorIdParameter, while
            // stbColor keeps its text.
            _search.ItemColor = AppServer.AppCode.AppHelper.Obj as ItemAttributeVO;
            if (_search.ItemColor == null) return;
            stbColor.Text = _search.ItemColor.Name;
        }

        /// <summary>
        /// Places the grid to the right of the nav bar and leaves a margin of 2% of the form width.
        /// For a form 1026 wide with a 245 nav bar: 20.52 rounds to 21, so the grid width is 1026 -
        /// 245 - 21 = 760.
        /// </summary>
        private void navBarControl1_SizeChanged(object sender, EventArgs e)
        {
            this.navBarControl1.Left = 0;
            this.gcItemMovement.Width = this.Width - this.navBarControl1.Width - Convert.ToInt16(this.Width * 0.02);
            this.gcItemMovement.Left = this.navBarControl1.Right;
            // The grid fills the form height below the toolbar. For example, a height of 705 with
            // a 38-high toolbar leaves 667.
            this.gcItemMovement.Height = this.Height - this.tsItemInventory.Height;

        }

        /// <summary>
        /// AppHelper.Code is not seeded here, unlike the size and colour selectors.
        /// </summary>
        private void stbItem_SelectClick(object sender, EventArgs e)
        {
            // No null check here. A cancelled dialog sets _item to null, and addSelectedItem then
            // leaves the text box and the item filter unchanged.
            new frmServerSelect(SearchKinds.Item)
        .ShowDialog();
          
            // _item is static, so a pick here replaces the shared item for every instance of this
            // form.
            _item = AppServer.AppCode.AppHelper.Obj as ItemVO;
            addSelectedItem();
        }

        private void stbCustomer_SelectClick(object sender, EventArgs e)
        {
            // The customer picker is a different dialog but returns its choice through the same
            // AppHelper.Obj.
            new frmAccountingShow(frmAccountingShow.Kinds.Customer).ShowDialog();
            
            // A cancel clears both the customer filter and the box text.
            _search.CustomerSupplier = AppServer.AppCode.AppHelper.Obj as CustomerSupplierVO;
            // After a cancel the box is empty, so dgSearch also clears CustomerSupplier and sends
            // an empty ClientName.
            stbCustomer.Text = _search.CustomerSupplier?.Name;
        }

        private void stbProperty_SelectClick(object sender, EventArgs e)
        {
            new frmServerSelect(SearchKinds.InvoiceProperty).ShowDialog();
           
            

            // As with size, a cancel clears the property filter but keeps the old text. The next
            // dgSearch then sees a non-empty box and searches with no property filter.
            _search.InvoiceProperty =  AppServer.AppCode.AppHelper.Obj as InvoicePropertiesVO;
            if (_search.InvoiceProperty == null) return;
            stbProperty.Text = _search.InvoiceProperty.Name;
        }

        private void stbRepresentative_SelectClick(object sender, EventArgs e)
        {
            // Stores a single Id in RepresentativeId. dgSearch fills RepresentativeIdList
            // separately from the checked combo.
            _search.RepresentativeId = (sender as WinButtonEdit).ShowEntitySelectGetID<RepresentativeVO>(SearchKinds.Representative);
        }

        private void stbBranch_SelectClick(object sender, EventArgs e)
        {

            new frmServerSelect(SearchKinds.Branch)
            .ShowDialog();
            // Returning on null keeps the previous branch when the dialog is cancelled.
            if (AppServer.AppCode.AppHelper.Obj == null) return;

            _search.Branch = AppServer.AppCode.AppHelper.Obj as BranchVO;
            // The box shows the branch name. An empty box later makes dgSearch drop the branch.
            stbBranch.Text = _search.Branch.Name;
        }

        private void stbCostCenter_SelectClick(object sender, EventArgs e)
        {

            new frmServerSelect(SearchKinds.CostCenter)
            .ShowDialog();

            _search.CostCenter = AppServer.AppCode.AppHelper.Obj as CostCenterVO;
            // A cancel leaves null, so both the filter and the box are cleared.
            stbCostCenter.Text = _search.CostCenter?.Name;
        }

        /// <summary>
        /// Pushes _item into the text box and the filter. A null _item leaves both unchanged.
        /// </summary>
        void addSelectedItem()
        {
            if (_item != null)
            {
                // The box always shows the item's Name, even when the item came from a lookup by
                // code.
                stbItem.Text = _item.Name;
                _search.Item = _item;
            }
        }

        /// <summary>
        /// Entry point for opening the report pre-filtered from another screen. The values go into
        /// _search before OpenForm so that Load reads them. beginEdit shows the dates, branch and
        /// representatives, and dgSearch then reads the dates from the date controls.
        /// </summary>
        public void ShowForm(ItemVO item, DateTime from, DateTime to, BranchVO branch,IList<Guid> representativeIdList)
        {
            // _item is static, so this choice is also what Load and any other open instance see.
            _item = item;
            addSelectedItem();

            _search.From = from;
            _search.To = to;
            _search.Branch = branch;
            _search.RepresentativeIdList = representativeIdList;
            OpenForm(this);

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and wires every handler in this form: Load, the grid's footer-draw,
        /// custom-summary, row-indicator and double-click events, the toolbar click, the nav bar's
        /// SizeChanged and each selector's SelectClick.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            var editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            var serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            var editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            var serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            var editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            var serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            var editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            var serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            var editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            var serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            var editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            var serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            var editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            var serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gridViewItemUnits = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcItemMovement = new DevExpress.XtraGrid.GridControl();
            this.gridViewItemMovement = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tsItemInventory = new WinControls.WinToolStripReportIndex(this.components);
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.cbRepresentative = new WinControls.WinCheckedComboBoxEdit();
            this.cbInvoiceKind = new WinControls.WinLookUpEdit();
            this.cbMovementFilter = new WinControls.WinLookUpEdit();
            this.cbInvoiceType = new WinControls.WinLookUpEdit();
            this.stbCostCenter = new WinControls.WinButtonEdit();
            this.stbBranch = new WinControls.WinButtonEdit();
            this.stbProperty = new WinControls.WinButtonEdit();
            this.stbCustomer = new WinControls.WinButtonEdit();
            this.stbSize = new WinControls.WinButtonEdit();
            this.stbColor = new WinControls.WinButtonEdit();
            this.stbItem = new WinControls.WinButtonEdit();
            this.dtToDate = new WinControls.DevExpressControls.DevDateEdit();
            this.dtFrom = new WinControls.DevExpressControls.DevDateEdit();
            this.cbUsers = new WinControls.WinCheckedComboBoxEdit();
            this.cbGroup = new WinControls.WinLookUpEdit();
            this.cbStore = new WinControls.WinLookUpEdit();
            this.tbBookNumber = new WinControls.WinTextBox(this.components);
            this.tbToNumber = new WinControls.WinTextBox(this.components);
            this.tbFromNumber = new WinControls.WinTextBox(this.components);
            this.navBarGroupControlContainer2 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.tvGroup = new DevExpress.XtraTreeList.TreeList();
            this.navBarGroup2 = new DevExpress.XtraNavBar.NavBarGroup();
         
            
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItemUnits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcItemMovement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItemMovement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).BeginInit();
            this.navBarControl1.SuspendLayout();
            this.navBarGroupControlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbRepresentative.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbInvoiceKind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMovementFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbInvoiceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbCostCenter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbProperty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUsers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbStore.Properties)).BeginInit();
            this.navBarGroupControlContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tvGroup)).BeginInit();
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
            this.gcItemMovement.Size = new System.Drawing.Size(781, 667);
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
            this.gridViewItemMovement.CustomDrawRowFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.gridViewItemMovement_CustomDrawRowFooterCell);
            this.gridViewItemMovement.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gridViewItemMovement_CustomSummaryCalculate);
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
            this.navBarControl1.Size = new System.Drawing.Size(245, 667);
            this.navBarControl1.TabIndex = 3;
            this.navBarControl1.Text = "Options 2";
            this.navBarControl1.SizeChanged += new System.EventHandler(this.navBarControl1_SizeChanged);
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Appearance.BackColor = System.Drawing.Color.White;
            this.navBarGroup1.Appearance.Options.UseBackColor = true;
            this.navBarGroup1.Caption = "Options";
            this.navBarGroup1.ControlContainer = this.navBarGroupControlContainer1;
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.GroupClientHeight = 543;
            this.navBarGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup1.Name = "navBarGroup1";
            // 
            // navBarGroupControlContainer1
            // 
            this.navBarGroupControlContainer1.Appearance.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.navBarGroupControlContainer1.Appearance.Options.UseBackColor = true;
            this.navBarGroupControlContainer1.Controls.Add(this.cbRepresentative);
            this.navBarGroupControlContainer1.Controls.Add(this.cbInvoiceKind);
            this.navBarGroupControlContainer1.Controls.Add(this.cbMovementFilter);
            this.navBarGroupControlContainer1.Controls.Add(this.cbInvoiceType);
            this.navBarGroupControlContainer1.Controls.Add(this.stbCostCenter);
            this.navBarGroupControlContainer1.Controls.Add(this.stbBranch);
            this.navBarGroupControlContainer1.Controls.Add(this.stbProperty);
            this.navBarGroupControlContainer1.Controls.Add(this.stbCustomer);
            this.navBarGroupControlContainer1.Controls.Add(this.stbSize);
            this.navBarGroupControlContainer1.Controls.Add(this.stbColor);
            this.navBarGroupControlContainer1.Controls.Add(this.stbItem);
            this.navBarGroupControlContainer1.Controls.Add(this.dtToDate);
            this.navBarGroupControlContainer1.Controls.Add(this.dtFrom);
            this.navBarGroupControlContainer1.Controls.Add(this.cbUsers);
            this.navBarGroupControlContainer1.Controls.Add(this.cbGroup);
            this.navBarGroupControlContainer1.Controls.Add(this.cbStore);
            this.navBarGroupControlContainer1.Controls.Add(this.tbBookNumber);
            this.navBarGroupControlContainer1.Controls.Add(this.tbToNumber);
            this.navBarGroupControlContainer1.Controls.Add(this.tbFromNumber);
            this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            this.navBarGroupControlContainer1.Size = new System.Drawing.Size(245, 550);
            this.navBarGroupControlContainer1.TabIndex = 0;
            // 
            // cbRepresentative
            // 
            this.cbRepresentative.Label = "Rep";
            this.cbRepresentative.LabelArabic = "مندوب";
            this.cbRepresentative.Location = new System.Drawing.Point(79, 374);
            this.cbRepresentative.Name = "cbRepresentative";
            this.cbRepresentative.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbRepresentative.Size = new System.Drawing.Size(119, 20);
            this.cbRepresentative.TabIndex = 2597;
            // 
            // cbInvoiceKind
            // 
            this.cbInvoiceKind.EnableTextEntry = false;
            this.cbInvoiceKind.IsFinancialYear = false;
            this.cbInvoiceKind.IsTaxPeriod = false;
            this.cbInvoiceKind.Label = "Invoice Kind";
            this.cbInvoiceKind.LabelArabic = "الفاتوره";
            this.cbInvoiceKind.Location = new System.Drawing.Point(80, 131);
            this.cbInvoiceKind.Name = "cbInvoiceKind";
            this.cbInvoiceKind.NullType = WinControls.WinLookUpEdit.NullTypes.Normal;
            this.cbInvoiceKind.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbInvoiceKind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbInvoiceKind.ShowUnselectedItem = true;
            this.cbInvoiceKind.Size = new System.Drawing.Size(118, 20);
            this.cbInvoiceKind.TabIndex = 2578;
            // 
            // cbMovementFilter
            // 
            this.cbMovementFilter.EnableTextEntry = false;
            this.cbMovementFilter.IsFinancialYear = false;
            this.cbMovementFilter.IsTaxPeriod = false;
            this.cbMovementFilter.Label = "Movements Filter";
            this.cbMovementFilter.LabelArabic = "حركات الفلتر";
            this.cbMovementFilter.Location = new System.Drawing.Point(80, 81);
            this.cbMovementFilter.Name = "cbMovementFilter";
            this.cbMovementFilter.NullType = WinControls.WinLookUpEdit.NullTypes.Normal;
            this.cbMovementFilter.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbMovementFilter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbMovementFilter.ShowUnselectedItem = false;
            this.cbMovementFilter.Size = new System.Drawing.Size(118, 20);
            this.cbMovementFilter.TabIndex = 2577;
            // 
            // cbInvoiceType
            // 
            this.cbInvoiceType.EnableTextEntry = false;
            this.cbInvoiceType.IsFinancialYear = false;
            this.cbInvoiceType.IsTaxPeriod = false;
            this.cbInvoiceType.Label = "Invoice Type";
            this.cbInvoiceType.LabelArabic = "نوع الفاتوره";
            this.cbInvoiceType.Location = new System.Drawing.Point(80, 107);
            this.cbInvoiceType.Name = "cbInvoiceType";
            this.cbInvoiceType.NullType = WinControls.WinLookUpEdit.NullTypes.Normal;
            this.cbInvoiceType.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbInvoiceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbInvoiceType.ShowUnselectedItem = true;
            this.cbInvoiceType.Size = new System.Drawing.Size(118, 20);
            this.cbInvoiceType.TabIndex = 2577;
            // 
            // stbCostCenter
            // 
            this.stbCostCenter.Label = "Cost Center";
            this.stbCostCenter.LabelArabic = "مركز الكلفة";
            this.stbCostCenter.Location = new System.Drawing.Point(80, 422);
            this.stbCostCenter.Name = "stbCostCenter";
            this.stbCostCenter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.stbCostCenter.Size = new System.Drawing.Size(118, 20);
            this.stbCostCenter.TabIndex = 2558;
            this.stbCostCenter.SelectClick += new System.EventHandler(this.stbCostCenter_SelectClick);
            // 
            // stbBranch
            // 
            this.stbBranch.Label = "Branch";
            this.stbBranch.LabelArabic = "الفرع";
            this.stbBranch.Location = new System.Drawing.Point(80, 398);
            this.stbBranch.Name = "stbBranch";
            this.stbBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.stbBranch.Size = new System.Drawing.Size(118, 20);
            this.stbBranch.TabIndex = 2557;
            this.stbBranch.SelectClick += new System.EventHandler(this.stbBranch_SelectClick);
            // 
            // stbProperty
            // 
            this.stbProperty.Label = "Property";
            this.stbProperty.LabelArabic = "الخاصية";
            this.stbProperty.Location = new System.Drawing.Point(80, 350);
            this.stbProperty.Name = "stbProperty";
            this.stbProperty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.stbProperty.Size = new System.Drawing.Size(118, 20);
            this.stbProperty.TabIndex = 2555;
            this.stbProperty.SelectClick += new System.EventHandler(this.stbProperty_SelectClick);
            // 
            // stbCustomer
            // 
            this.stbCustomer.Label = "Client";
            this.stbCustomer.LabelArabic = "العميل";
            this.stbCustomer.Location = new System.Drawing.Point(80, 326);
            this.stbCustomer.Name = "stbCustomer";
            this.stbCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.stbCustomer.Size = new System.Drawing.Size(118, 20);
            this.stbCustomer.TabIndex = 2554;
            this.stbCustomer.SelectClick += new System.EventHandler(this.stbCustomer_SelectClick);
            // 
            // stbSize
            // 
            this.stbSize.Label = "Size";
            this.stbSize.LabelArabic = "الحجم";
            this.stbSize.Location = new System.Drawing.Point(80, 254);
            this.stbSize.Name = "stbSize";
            this.stbSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.stbSize.Size = new System.Drawing.Size(118, 20);
            this.stbSize.TabIndex = 2553;
            this.stbSize.SelectClick += new System.EventHandler(this.stbSize_SelectClick);
            // 
            // stbColor
            // 
            this.stbColor.Label = "Color";
            this.stbColor.LabelArabic = "اللون";
            this.stbColor.Location = new System.Drawing.Point(80, 230);
            this.stbColor.Name = "stbColor";
            this.stbColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.stbColor.Size = new System.Drawing.Size(118, 20);
            this.stbColor.TabIndex = 2552;
            this.stbColor.SelectClick += new System.EventHandler(this.stbColor_SelectClick);
            // 
            // stbItem
            // 
            this.stbItem.Label = "Item";
            this.stbItem.LabelArabic = "المادة";
            this.stbItem.Location = new System.Drawing.Point(80, 7);
            this.stbItem.Name = "stbItem";
            this.stbItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.stbItem.Size = new System.Drawing.Size(118, 20);
            this.stbItem.TabIndex = 2551;
            this.stbItem.SelectClick += new System.EventHandler(this.stbItem_SelectClick);
            // 
            // dtToDate
            // 
            this.dtToDate.DateTypes = WinControls.DevExpressControls.DateTypes.Default;
            this.dtToDate.EditValue = new System.DateTime(2025, 1, 20, 15, 4, 24, 512);
            this.dtToDate.Label = "To Date";
            this.dtToDate.LabelArabic = "الى تاريخ";
            this.dtToDate.Location = new System.Drawing.Point(80, 55);
            this.dtToDate.Name = "dtToDate";
            this.dtToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtToDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtToDate.Properties.MaskSettings.Set("mask", "d");
            this.dtToDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtToDate.Size = new System.Drawing.Size(118, 20);
            this.dtToDate.TabIndex = 2524;
            // 
            // dtFrom
            // 
            this.dtFrom.DateTypes = WinControls.DevExpressControls.DateTypes.Default;
            this.dtFrom.EditValue = new System.DateTime(2025, 1, 20, 15, 4, 24, 545);
            this.dtFrom.Label = "From Date";
            this.dtFrom.LabelArabic = "من تاريخ";
            this.dtFrom.Location = new System.Drawing.Point(80, 31);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFrom.Properties.MaskSettings.Set("mask", "d");
            this.dtFrom.Properties.UseMaskAsDisplayFormat = true;
            this.dtFrom.Size = new System.Drawing.Size(118, 20);
            this.dtFrom.TabIndex = 2522;
            // 
            // cbUsers
            // 
            this.cbUsers.Label = "Users";
            this.cbUsers.LabelArabic = "المستخدم";
            this.cbUsers.Location = new System.Drawing.Point(80, 446);
            this.cbUsers.Name = "cbUsers";
            this.cbUsers.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbUsers.Size = new System.Drawing.Size(118, 20);
            this.cbUsers.TabIndex = 2495;
            // 
            // cbGroup
            // 
            this.cbGroup.EnableTextEntry = false;
            this.cbGroup.IsFinancialYear = false;
            this.cbGroup.IsTaxPeriod = false;
            this.cbGroup.Label = "Group";
            this.cbGroup.LabelArabic = "المجموعة";
            this.cbGroup.Location = new System.Drawing.Point(80, 302);
            this.cbGroup.Name = "cbGroup";
            this.cbGroup.NullType = WinControls.WinLookUpEdit.NullTypes.Normal;
            this.cbGroup.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbGroup.ShowUnselectedItem = true;
            this.cbGroup.Size = new System.Drawing.Size(118, 20);
            this.cbGroup.TabIndex = 745;
            // 
            // cbStore
            // 
            this.cbStore.EnableTextEntry = false;
            this.cbStore.IsFinancialYear = false;
            this.cbStore.IsTaxPeriod = false;
            this.cbStore.Label = "Store";
            this.cbStore.LabelArabic = "المخزن";
            this.cbStore.Location = new System.Drawing.Point(80, 278);
            this.cbStore.Name = "cbStore";
            this.cbStore.NullType = WinControls.WinLookUpEdit.NullTypes.Normal;
            this.cbStore.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbStore.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbStore.ShowUnselectedItem = true;
            this.cbStore.Size = new System.Drawing.Size(118, 20);
            this.cbStore.TabIndex = 745;
            // 
            // tbBookNumber
            // 
            this.tbBookNumber.DecmailRound = 2;
            this.tbBookNumber.DelayedTextChangedTimeout = 0;
            this.tbBookNumber.IsDecmailRound = false;
            this.tbBookNumber.Label = "BookNumber";
            this.tbBookNumber.LabelArabic = "الدفتر";
            this.tbBookNumber.Location = new System.Drawing.Point(80, 205);
            this.tbBookNumber.Name = "tbBookNumber";
            this.tbBookNumber.Size = new System.Drawing.Size(119, 21);
            this.tbBookNumber.TabIndex = 659;
            // 
            // tbToNumber
            // 
            this.tbToNumber.DecmailRound = 2;
            this.tbToNumber.DelayedTextChangedTimeout = 0;
            this.tbToNumber.IsDecmailRound = false;
            this.tbToNumber.Label = "To Number";
            this.tbToNumber.LabelArabic = "الى رقم";
            this.tbToNumber.Location = new System.Drawing.Point(80, 180);
            this.tbToNumber.Name = "tbToNumber";
            this.tbToNumber.Size = new System.Drawing.Size(119, 21);
            this.tbToNumber.TabIndex = 0;
            // 
            // tbFromNumber
            // 
            this.tbFromNumber.DecmailRound = 2;
            this.tbFromNumber.DelayedTextChangedTimeout = 0;
            this.tbFromNumber.IsDecmailRound = false;
            this.tbFromNumber.Label = "From Number";
            this.tbFromNumber.LabelArabic = "من رقم";
            this.tbFromNumber.Location = new System.Drawing.Point(80, 155);
            this.tbFromNumber.Name = "tbFromNumber";
            this.tbFromNumber.Size = new System.Drawing.Size(119, 21);
            this.tbFromNumber.TabIndex = 0;
            // 
            // navBarGroupControlContainer2
            // 
            this.navBarGroupControlContainer2.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.navBarGroupControlContainer2.Appearance.Options.UseBackColor = true;
            this.navBarGroupControlContainer2.Controls.Add(this.tvGroup);
            this.navBarGroupControlContainer2.Name = "navBarGroupControlContainer2";
            this.navBarGroupControlContainer2.Size = new System.Drawing.Size(245, 489);
            this.navBarGroupControlContainer2.TabIndex = 1;
            // 
            // tvGroup
            // 
            this.tvGroup.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tvGroup.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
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
            this.tvGroup.Size = new System.Drawing.Size(245, 489);
            this.tvGroup.TabIndex = 1413;
            // 
            // navBarGroup2
            // 
            this.navBarGroup2.Caption = "Options 2";
            this.navBarGroup2.ControlContainer = this.navBarGroupControlContainer2;
            this.navBarGroup2.GroupClientHeight = 489;
            this.navBarGroup2.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup2.Name = "navBarGroup2";
            // 
            // frmItemMovement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1026, 705);
            this.Controls.Add(this.gcItemMovement);
            this.Controls.Add(this.navBarControl1);
            this.Controls.Add(this.tsItemInventory);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "frmItemMovement";
            this.Text = "Item Movements";
            this.Load += new System.EventHandler(this.frmItemInventory_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItemUnits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcItemMovement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItemMovement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
            this.navBarControl1.ResumeLayout(false);
            this.navBarGroupControlContainer1.ResumeLayout(false);
            this.navBarGroupControlContainer1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbRepresentative.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbInvoiceKind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMovementFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbInvoiceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbCostCenter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbProperty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUsers.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbStore.Properties)).EndInit();
            this.navBarGroupControlContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tvGroup)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }







    }
}
