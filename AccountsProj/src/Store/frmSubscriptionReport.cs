/*
 * Shows subscription rows for invoice items in a grid, filtered by a side panel of criteria, and
 * opens the source invoice or stock transfer when a row is double-clicked. The Load handler lays
 * out the panel and builds the grid columns. It then fills the lookups and the default dates,
 * applies any item or colour passed in through the static fields, adds sums, restores the saved
 * grid layout and runs a first search. Picker handlers write chosen objects straight into the
 * shared _search object. dgSearch then copies the text and lookup values into _search, clears any
 * picker filter whose box is empty, and fetches rows into _list and the grid. The static _item and
 * colour parameters outlive the form and are cleared when it closes, and the grid layout is saved
 * under the form's Name on closing and read back under the same key on load.
 */
using AccountsProj.Common;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.XtraGrid;
using Data.CommonMethods;
using Data.VO.Accounts;
using Data.VO.Accounts.Representative;
using Data.VO.Commons;
using Data.VO.Store;
using DevExpress.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using FDM.Store;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;
using WinControls;



namespace AccountsProj.Store
{
    public partial class frmSubscriptionReport : AppFormBase
    {
        /// <summary>
        /// Static, so it is shared by every instance of the form. It starts as a new ItemVO and is
        /// pushed into the search by addSelectedItem at load and after an item pick. resetSetting
        /// sets it to null when any instance closes, so later loads skip it until something assigns
        /// it again.
        /// </summary>
        public static ItemVO _item = new ItemVO();

        /// <summary>
        /// Height of the side panel, recorded at the end of beginEdit; the expand handler restores
        /// it, and it is 0 until beginEdit has run.
        /// </summary>
        private int _navBarControl1Height;

        /// <summary>
        /// Top of the grid, recorded together with the panel height, so expanding the group puts
        /// the grid back where the designer layout placed it.
        /// </summary>
        private int _gridTop;

        /// <summary>
        /// Read only at load and only when the base form's currentObj is set, where it becomes the
        /// colour box text. Being static, it must be set before the form loads, and resetSetting
        /// clears it when the form closes.
        /// </summary>
        public static string? ItemColorParameter { get; set; }

        /// <summary>
        /// Supplies only the Id of the colour filter built at load; Guid.Empty is the value
        /// resetSetting writes back.
        /// </summary>
        public static Guid ItemColorIdParameter { get; set; }

        #region Variables

        /// <summary>
        /// Rows from the last search; the grid binds to this list, and the double-click handler
        /// checks its count before reading a row.
        /// </summary>
        private IList<InvoiceItemMovementVO> _list = new List<InvoiceItemMovementVO>();
        /// <summary>
        /// Data access object used both for the store lookup at load and for every search.
        /// </summary>
        private InvoiceFDM _fdm = new InvoiceFDM();
        /// <summary>
        /// One filter object kept for the form's whole life. The picker handlers write chosen
        /// objects into it, and dgSearch overwrites or clears the other filters, so picker
        /// selections carry over from one search to the next unless dgSearch clears them.
        /// </summary>
        private InvoiceFDM.Search _search = new InvoiceFDM.Search();        

        #endregion



        public frmSubscriptionReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order matters. The columns must exist before InitSummaries looks them up by field
        /// name and before the saved layout is restored, and the lookups, dates and item must be in
        /// place before the first search reads them. Because the handler is async void, the form is
        /// already shown while the awaited steps are pending.
        /// </summary>
        private async void frmItemInventory_Load(object sender, EventArgs e)
        {
            try
            {
                // Passes the form height and the toolbar height to AlignControlsInNavGroup, which
                // arranges the panel's editors.
                layOutControls();

                createGrid();

                await beginEdit();

                // Runs after beginEdit, so when _item is set, its name replaces any text beginEdit
                // put into the item box.
                addSelectedItem();

                InitSummaries();

                // First search with the defaults: from midnight one month before now through the
                // last moment of the To date.
                await dgSearch();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        private void layOutControls()
        {
            navBarGroupControlContainer1.AlignControlsInNavGroup(Height, tsItemInventory.Height);
        }

        /// <summary>
        /// Fills the lookups, sets the default From date, applies values handed over by the caller,
        /// and records the panel and grid positions used later by the collapse and expand handlers.
        /// </summary>
        private async Task beginEdit()
        {
            // The invoice type and kind lookups are filled from enums, while the store lookup
            // needs an awaited server call.
            cbInvoiceType.DataSourceEnum(typeof(InvoiceVO.InvoiceTypes));

            // The From date defaults to one month before now. dgSearch drops its time part, so a
            // load at 14:30 gives a lower bound of 00:00 on that day one month back.
            dtFrom.DateTime = DateTime.Now.AddMonths(-1);

            // currentObj comes from the base form. When it is set, its text seeds both the toolbar
            // search box, which dgSearch sends as the Code filter, and the item box. The static
            // colour parameters then fill the colour box and filter.
            if (currentObj != null)
            {
                tsItemInventory.Items["tbSearch"].Text = currentObj.ToString();
                stbItem.Text = currentObj.ToString();
                stbColor.Text = ItemColorParameter;
                // Only the Id is filled in; dgSearch keeps this filter as long as the colour box
                // text is not empty.
                _search.ItemColor = new ItemAttributeVO { Id = ItemColorIdParameter };
            }

            cbStore.DataSourceIList(await _fdm.getStoreGroupBy(StoreVO.Kinds.Store));
            cbKind.DataSourceEnum(typeof(InvoiceVO.Kinds));

            // Snapshots are taken after the lookups are filled; the collapse and expand handlers
            // rely on them to restore the layout.
            _navBarControl1Height = navBarControl1.Height;
            _gridTop = gcItemMovement.Top;
        }
        

        /// <summary>
        /// VisibleIndex comes from the counter c, so columns appear in the order they are added
        /// here: MovementDate gets 0 and the status column, the 29th, gets 28. Inserting a column
        /// shifts every later index by one. After the columns are built, captions are set per
        /// language, number formats are applied and the view options are fixed.
        /// </summary>
        private void createGrid()
        {
            // A byte counter; the 29 columns use the values 0 to 28.
            byte c = 0;

            #region Creating Columns 

            #region Date

            gridViewItemMovement.Columns.Add(new GridColumn
            {
                Name = "MovementDate",
                FieldName = "MovementDate",
                VisibleIndex = c++,
            });

            #region Item

            // FieldName is a dotted path into the row object, so the grid reads nested properties
            // such as Item.ItemGroup.Name.
            gridViewItemMovement.Columns.Add(new GridColumn
            {
                Name = "GroupName",
                FieldName = "Item.ItemGroup.Name",
                VisibleIndex = c++
            });

            gridViewItemMovement.Columns.Add(new GridColumn
            {
                Name = "Code",
                FieldName = "Item.Code",
                VisibleIndex = c++
            });

            gridViewItemMovement.Columns.Add(new GridColumn
            {
                Name = "Name",
                FieldName = "Item.Name",
                VisibleIndex = c++
            });
            #endregion

            gridViewItemMovement.Columns.Add(new GridColumn
            {
                Name = "Client",
                FieldName = "InvoiceItem.InvoiceItemSubscription.Subscriber.Name",
                VisibleIndex = c++
            });

            // The caption comes from HelperName here, but the right-to-left branch below
            // overwrites it for this column and the end date column.
            gridViewItemMovement.Columns.Add(new GridColumn
            {
                Name = "SubscriptionFromDate",
                FieldName = "InvoiceItem.InvoiceItemSubscription.SubscriptionFromDate",
                Caption = HelperName.StartDate,
                VisibleIndex = c++
            });

            gridViewItemMovement.Columns.Add(new GridColumn
            {
                Name = "SubscriptionToDate",
                FieldName = "InvoiceItem.InvoiceItemSubscription.SubscriptionToDate",
                Caption = HelperName.EndDate,
                VisibleIndex = c++
            });

        
            gridViewItemMovement.Columns.Add(new GridColumn
            {
                Name = "MainQuantityOut",
                FieldName = "MainQuantityOut",
                VisibleIndex = c++
            });

            gridViewItemMovement.Columns.Add(new GridColumn
            {
                Name = "Unit",
                FieldName = "Unit.Name",
                VisibleIndex = c++
            });

            gridViewItemMovement.Columns.Add(new GridColumn
            {
                Name = "Store",
                FieldName = "Store.Name",
                VisibleIndex = c++
            });

            gridViewItemMovement.Columns.Add(new GridColumn
            {
                Name = "ItemPrice",
                FieldName = "InvoiceItem.ItemPrice",
                VisibleIndex = c++
            });

            // Name and FieldName hold the same path here; the caption code below looks columns up
            // by FieldName, so Name plays no part in that lookup.
            gridViewItemMovement.Columns.Add(new GridColumn
            {
                Name = "InvoiceItem.InvoiceItemSubscription.Subscriber.TaxNumber",
                FieldName = "InvoiceItem.InvoiceItemSubscription.Subscriber.TaxNumber",
                Caption = HelperName.TaxNumber,
                VisibleIndex = c++
            });

            gridViewItemMovement.Columns.Add(new GridColumn
            {
                Name = "InvoiceItem.Tax.Name",
                FieldName = "InvoiceItem.Tax.Name",
                VisibleIndex = c++
            });

            gridViewItemMovement.Columns.Add(new GridColumn
            {
                Name = "PercentageTax",
                FieldName = "InvoiceItem.PercentageTax",
                VisibleIndex = c++
            });

            gridViewItemMovement.Columns.Add(new GridColumn
            {
                Name = "TaxAmount",
                FieldName = "InvoiceItem.TaxAmount",
                VisibleIndex = c++
            });

            gridViewItemMovement.Columns.Add(new GridColumn
            {
                Name = "TotalNetExcludingTax",
                FieldName = "InvoiceItem.TotalNetExcludingTax",
                VisibleIndex = c++
            });
            gridViewItemMovement.Columns.Add(new GridColumn
            {
                Name = "Total",
                FieldName = "InvoiceItem.Total",
                VisibleIndex = c++
            });

            gridViewItemMovement.Columns.Add(new GridColumn
            {
                Name = "TotalNet",
                FieldName = "InvoiceItem.TotalNet",
                VisibleIndex = c++
            });

            #region Invoice
            gridViewItemMovement.Columns.Add(new GridColumn
            {
                Name = "Invoice Code",
                FieldName = "InvoiceItem.Invoice.Code",
                VisibleIndex = c++
            });

            gridViewItemMovement.Columns.Add(new GridColumn
            {
                Name = "KindDescrption",
                FieldName = "InvoiceItem.Invoice.KindDescrption",
                VisibleIndex = c++
            });

            gridViewItemMovement.Columns.Add(new GridColumn
            {
                Name = "TypeDescrption",
                FieldName = "InvoiceItem.Invoice.TypeDescrption",
                VisibleIndex = c++
            });

            gridViewItemMovement.Columns.Add(new GridColumn
            {
                Name = "Representative",
                FieldName = "InvoiceItem.Invoice.Representative.Name",
                VisibleIndex = c++
            });

            #endregion

            gridViewItemMovement.Columns.Add(new GridColumn
            {
                Name = "Commission",
                FieldName = "InvoiceItem.CommissionPrice",
                VisibleIndex = c++
            });


            gridViewItemMovement.Columns.Add(new GridColumn
            {
                Name = "InvoiceItem.ItemColor.Name",
                FieldName = "InvoiceItem.ItemColor.Name",
                Caption = HelperName.ItemColorName,
                VisibleIndex = c++
            });
            gridViewItemMovement.Columns.Add(new GridColumn
            {
                Name = "UserEdited.Name",
                FieldName = "InvoiceItem.Invoice.UserEdited.Name",
                Caption = HelperName.UserName,
                VisibleIndex = c++
            });

            gridViewItemMovement.Columns.Add(new GridColumn
            {
                Name = "ItemSize",
                FieldName = "InvoiceItem.ItemSize.Name",                
                Caption = HelperName.ItemSizeName,
                VisibleIndex = c++
            });

            gridViewItemMovement.Columns.Add(new GridColumn
            {
                Name = "CostCenter",
                FieldName = "InvoiceItem.CostCenter.Name",
                VisibleIndex = c++
            });
            gridViewItemMovement.Columns.Add(new GridColumn
            {
                Name = "Note",
                FieldName = "InvoiceItem.Note",
                VisibleIndex = c++
            });

            // Starts hidden even though it takes the last index; it can be shown through the
            // grid's customization.
            gridViewItemMovement.Columns.Add(new GridColumn
            {
                Name = "InvoiceItem.InvoiceItemSubscription.SubscriptionStatusDescription",
                FieldName = "InvoiceItem.InvoiceItemSubscription.SubscriptionStatusDescription",
                Caption = HelperName.SubscriptionStatus,
                VisibleIndex = c++,
                Visible = false
            });

            #endregion

            #endregion Creating Columns

            #region Naming Columns

            // Captions are looked up by FieldName, not by Name, so renaming a FieldName above
            // means changing the matching key here. The column indexer gives null for an unknown
            // field, and setting Caption on that null throws. AppHelper.RightToLeft selects the
            // Arabic captions; when it is false, the English ones are used.
            if (!AppHelper.RightToLeft)
            {
                gridViewItemMovement.Columns["Item.Code"].Caption = "Code";
                gridViewItemMovement.Columns["Item.Name"].Caption = "Description";

                gridViewItemMovement.Columns["MainQuantityOut"].Caption = "Quantity";
                gridViewItemMovement.Columns["Unit.Name"].Caption = "Unit";

                gridViewItemMovement.Columns["Store.Name"].Caption = "Store";

                gridViewItemMovement.Columns["MovementDate"].Caption = "MovementDate";

                gridViewItemMovement.Columns["InvoiceItem.ItemPrice"].Caption = "Item Price";

                gridViewItemMovement.Columns["InvoiceItem.Total"].Caption = "Total";

                gridViewItemMovement.Columns["InvoiceItem.Invoice.KindDescrption"].Caption = "Invoice Kind";
                gridViewItemMovement.Columns["InvoiceItem.Invoice.TypeDescrption"].Caption = "Invoice Type";
                gridViewItemMovement.Columns["InvoiceItem.Invoice.Code"].Caption = "Invoice Code";

                gridViewItemMovement.Columns["Item.ItemGroup.Name"].Caption = "Group";
                gridViewItemMovement.Columns["InvoiceItem.InvoiceItemSubscription.Subscriber.Name"].Caption = "Client";
                gridViewItemMovement.Columns["InvoiceItem.CostCenter.Name"].Caption = "Cost Center";

                gridViewItemMovement.Columns["InvoiceItem.TotalNet"].Caption = "TotalNet";
                gridViewItemMovement.Columns["InvoiceItem.PercentageTax"].Caption = "Percentage Tax";
                gridViewItemMovement.Columns["InvoiceItem.TaxAmount"].Caption = "Tax Amount";
                gridViewItemMovement.Columns["InvoiceItem.TotalNetExcludingTax"].Caption = "Total Excluding Tax";
                gridViewItemMovement.Columns["InvoiceItem.Tax.Name"].Caption = "Tax Name";
                gridViewItemMovement.Columns["InvoiceItem.Note"].Caption = "Note";
                gridViewItemMovement.Columns["InvoiceItem.CommissionPrice"].Caption = "Commission";
                gridViewItemMovement.Columns["InvoiceItem.Invoice.Representative.Name"].Caption = "Representative";

            }
            else
            {
                gridViewItemMovement.Columns["Item.Code"].Caption = "كود";
                gridViewItemMovement.Columns["Item.Name"].Caption = "اسم الماده";

                gridViewItemMovement.Columns["MainQuantityOut"].Caption = "الكمية";
                gridViewItemMovement.Columns["Unit.Name"].Caption = "الوحده";

                gridViewItemMovement.Columns["Store.Name"].Caption = "المخزن";

                gridViewItemMovement.Columns["MovementDate"].Caption = "تاريخ الحركة";

                gridViewItemMovement.Columns["InvoiceItem.ItemPrice"].Caption = "سعر المادة";

                gridViewItemMovement.Columns["InvoiceItem.Total"].Caption = "الاجمالي";

                gridViewItemMovement.Columns["InvoiceItem.Invoice.KindDescrption"].Caption = "نوع الفاتورة";
                gridViewItemMovement.Columns["InvoiceItem.Invoice.TypeDescrption"].Caption = "طريقة الدفع";
                gridViewItemMovement.Columns["InvoiceItem.Invoice.Code"].Caption = "رقم الفاتورة";

                gridViewItemMovement.Columns["Item.ItemGroup.Name"].Caption = "المجموعة";
                gridViewItemMovement.Columns["InvoiceItem.InvoiceItemSubscription.Subscriber.Name"].Caption = "العميل";
                gridViewItemMovement.Columns["InvoiceItem.InvoiceItemSubscription.SubscriptionFromDate"].Caption = "بداية الاشنراك";
                gridViewItemMovement.Columns["InvoiceItem.InvoiceItemSubscription.SubscriptionToDate"].Caption = "نهاية الاشنراك";
                gridViewItemMovement.Columns["InvoiceItem.CostCenter.Name"].Caption = "مركز الكلفة";

                gridViewItemMovement.Columns["InvoiceItem.TotalNet"].Caption = "الصافي";
                gridViewItemMovement.Columns["InvoiceItem.PercentageTax"].Caption = "ضريبة %";
                gridViewItemMovement.Columns["InvoiceItem.TaxAmount"].Caption = "قيمة الضريبة";
                gridViewItemMovement.Columns["InvoiceItem.TotalNetExcludingTax"].Caption = "الاجمالي قبل الضريبة";
                gridViewItemMovement.Columns["InvoiceItem.Tax.Name"].Caption = "إسم الضريبة";
                gridViewItemMovement.Columns["InvoiceItem.Note"].Caption = "البيان";
                gridViewItemMovement.Columns["InvoiceItem.CommissionPrice"].Caption = "العمولة";
                gridViewItemMovement.Columns["InvoiceItem.Invoice.Representative.Name"].Caption = "المندوب";

            }
            #endregion Naming Columns

            #region Settings
            // Every numeric column gets the same format string from AppHelper; columns left out
            // here, such as the dates, keep the grid's default display.
            gridViewItemMovement.Columns["MainQuantityOut"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridViewItemMovement.Columns["MainQuantityOut"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;
            gridViewItemMovement.Columns["InvoiceItem.ItemPrice"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridViewItemMovement.Columns["InvoiceItem.ItemPrice"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;
            gridViewItemMovement.Columns["InvoiceItem.Total"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridViewItemMovement.Columns["InvoiceItem.Total"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;
            gridViewItemMovement.Columns["InvoiceItem.TotalNet"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridViewItemMovement.Columns["InvoiceItem.TotalNet"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;
            gridViewItemMovement.Columns["InvoiceItem.PercentageTax"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridViewItemMovement.Columns["InvoiceItem.PercentageTax"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;
            gridViewItemMovement.Columns["InvoiceItem.TaxAmount"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridViewItemMovement.Columns["InvoiceItem.TaxAmount"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;
            gridViewItemMovement.Columns["InvoiceItem.TotalNetExcludingTax"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridViewItemMovement.Columns["InvoiceItem.TotalNetExcludingTax"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;

            gridViewItemMovement.Columns["InvoiceItem.CommissionPrice"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridViewItemMovement.Columns["InvoiceItem.CommissionPrice"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;

            #region  ItemMovementResult

            gridViewItemMovement.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
            // ColumnAutoWidth is turned off at the end of this method, so columns keep their own
            // widths and this always-visible horizontal scroll bar handles the overflow of the 28
            // visible columns.
            gridViewItemMovement.HorzScrollVisibility = ScrollVisibility.Always;
            // The grid is read-only; a row is opened in its own form by double-click rather than
            // edited in place.
            gridViewItemMovement.OptionsBehavior.Editable = false;
            gridViewItemMovement.OptionsView.BestFitMode = GridBestFitMode.Full;
            gridViewItemMovement.OptionsView.ShowAutoFilterRow = true;
            gridViewItemMovement.OptionsView.WaitAnimationOptions = DevExpress.XtraEditors.WaitAnimationOptions.Panel;
            #endregion

            #endregion Settings

            gridViewItemMovement.OptionsView.ColumnAutoWidth = false;
        }

        /// <summary>
        /// Saves the grid layout under the form's Name after the base handling. InitSummaries reads
        /// it back under the same key on the next load, so a changed form Name loses the saved
        /// layout.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            AppHelper.SaveLayoutToXml(gridViewItemMovement, GetFormName());
        }

        /// <summary>
        /// Adds two kinds of sums over the same eight numeric columns: group summaries shown in
        /// each group's footer under the matching column, and total summaries in the grid footer.
        /// The field names must match those given in createGrid, because each column is fetched by
        /// that name.
        /// </summary>
        private void InitSummaries()
        {
            GridGroupSummaryItem item = new GridGroupSummaryItem
            {
                FieldName = "MainQuantityOut",
                SummaryType = DevExpress.Data.SummaryItemType.Sum,
                DisplayFormat = AppHelper.FractionGridSummary,
                ShowInGroupColumnFooter = gridViewItemMovement.Columns["MainQuantityOut"]
            };
            gridViewItemMovement.GroupSummary.Add(item);

            item = new GridGroupSummaryItem
            {
                FieldName = "InvoiceItem.ItemPrice",
                SummaryType = DevExpress.Data.SummaryItemType.Sum,
                DisplayFormat = AppHelper.FractionGridSummary,
                ShowInGroupColumnFooter = gridViewItemMovement.Columns["InvoiceItem.ItemPrice"]
            };
            gridViewItemMovement.GroupSummary.Add(item);

            item = new GridGroupSummaryItem
            {
                FieldName = "InvoiceItem.Total",
                SummaryType = DevExpress.Data.SummaryItemType.Sum,
                DisplayFormat = AppHelper.FractionGridSummary,
                ShowInGroupColumnFooter = gridViewItemMovement.Columns["InvoiceItem.Total"]
            };
            gridViewItemMovement.GroupSummary.Add(item);

            item = new GridGroupSummaryItem
            {
                FieldName = "InvoiceItem.TotalNet",
                SummaryType = DevExpress.Data.SummaryItemType.Sum,
                DisplayFormat = AppHelper.FractionGridSummary,
                ShowInGroupColumnFooter = gridViewItemMovement.Columns["InvoiceItem.TotalNet"]
            };
            gridViewItemMovement.GroupSummary.Add(item);

            item = new GridGroupSummaryItem
            {
                FieldName = "InvoiceItem.PercentageTax",
                SummaryType = DevExpress.Data.SummaryItemType.Sum,
                DisplayFormat = AppHelper.FractionGridSummary,
                ShowInGroupColumnFooter = gridViewItemMovement.Columns["InvoiceItem.PercentageTax"]
            };
            gridViewItemMovement.GroupSummary.Add(item);

            item = new GridGroupSummaryItem
            {
                FieldName = "InvoiceItem.TaxAmount",
                SummaryType = DevExpress.Data.SummaryItemType.Sum,
                DisplayFormat = AppHelper.FractionGridSummary,
                ShowInGroupColumnFooter = gridViewItemMovement.Columns["InvoiceItem.TaxAmount"]
            };
            gridViewItemMovement.GroupSummary.Add(item);

            item = new GridGroupSummaryItem
            {
                FieldName = "InvoiceItem.TotalNetExcludingTax",
                SummaryType = DevExpress.Data.SummaryItemType.Sum,
                DisplayFormat = AppHelper.FractionGridSummary,
                ShowInGroupColumnFooter = gridViewItemMovement.Columns["InvoiceItem.TotalNetExcludingTax"]
            };
            gridViewItemMovement.GroupSummary.Add(item);

            item = new GridGroupSummaryItem
            {
                FieldName = "InvoiceItem.CommissionPrice",
                SummaryType = DevExpress.Data.SummaryItemType.Sum,
                DisplayFormat = AppHelper.FractionGridSummary,
                ShowInGroupColumnFooter = gridViewItemMovement.Columns["InvoiceItem.CommissionPrice"]
            };
            gridViewItemMovement.GroupSummary.Add(item);

            // The footer must be switched on for the column totals added below to appear.
            gridViewItemMovement.OptionsView.ShowFooter = true;

            gridViewItemMovement.Columns["MainQuantityOut"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "MainQuantityOut", AppHelper.Fraction_n_Number);
            gridViewItemMovement.Columns["InvoiceItem.ItemPrice"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "InvoiceItem.ItemPrice", AppHelper.Fraction_n_Number);
            gridViewItemMovement.Columns["InvoiceItem.Total"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "InvoiceItem.Total", AppHelper.Fraction_n_Number);
            gridViewItemMovement.Columns["InvoiceItem.TotalNet"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "InvoiceItem.TotalNet", AppHelper.Fraction_n_Number);
            gridViewItemMovement.Columns["InvoiceItem.PercentageTax"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "InvoiceItem.PercentageTax", AppHelper.Fraction_n_Number);
            gridViewItemMovement.Columns["InvoiceItem.TaxAmount"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "InvoiceItem.TaxAmount", AppHelper.Fraction_n_Number);
            gridViewItemMovement.Columns["InvoiceItem.TotalNetExcludingTax"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "InvoiceItem.TotalNetExcludingTax", AppHelper.Fraction_n_Number);
            gridViewItemMovement.Columns["InvoiceItem.CommissionPrice"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "InvoiceItem.CommissionPrice", AppHelper.Fraction_n_Number);

            // Expands any groups that exist; dgSearch repeats this after each data load.
            gridViewItemMovement.ExpandAllGroups();

            // Runs last, so a saved layout is applied on top of the columns and summaries built in
            // code, and any settings it holds take the place of the defaults above.
            AppHelper.RestoreLayoutFromXml(gridViewItemMovement, GetFormName());
        }
        /// <summary>
        /// Returns the control Name set in the designer, which serves as the key for saving,
        /// restoring and customizing the grid layout.
        /// </summary>
        private string GetFormName()
        {
            return Name;
        }

        /// <summary>
        /// The handler is async because Refresh awaits the search. An exception thrown there is
        /// shown to the user.
        /// </summary>
        private async void tsItemInventory_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Dispatch is by the toolbar item's Name, so these strings must match the names used
            // in the report toolbar; an unmatched name does nothing.
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    Close();
                    break;

                // Re-reads every filter box and runs a new search.
                case "btnRefresh":
                    try
                    {
                        await dgSearch();
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;

                case "btnPrintDefault":



                    // Hands the grid control to AppHelper's default print.
                    AppHelper.ShowPrintDefault(gcItemMovement);

                    break;
                case "btnPrint":

                    currentObj = gridViewItemMovement.GetFilteredDataSource<InvoiceItemMovementVO>(_list);

                    break;
                case "btnShowCustomization":
                    // Opens the customization form for the grid under the same layout key used for
                    // saving and restoring.
                    AppHelper.ShowCustomizationGridForm(gridViewItemMovement, GetFormName());
                    break;
            }
        }

        /// <summary>
        /// Copies the panel into _search, clearing filters whose boxes are empty, then fetches the
        /// rows, binds them and expands the groups. Filters set by the pickers (item, colour, size,
        /// customer, property) are not rebuilt here. Only the emptiness of their boxes is checked,
        /// so a picked object stays in force while its box has text.
        /// </summary>
        private async Task dgSearch()
        {
            // The toolbar search box text goes out as the Code filter as it stands.
            _search.Code = tsItemInventory.Items["tbSearch"].Text;

            // The lower bound keeps only the date: a From value of 14:30 on some day becomes 00:00
            // of that day, so the whole first day is included.
            _search.From = new DateTime(dtFrom.DateTime.Year, dtFrom.DateTime.Month,dtFrom.DateTime.Day);
            // The end bound is the last moment of the picked day, so the whole end day is
            // included whatever time the editor holds.
            _search.To = dtToDate.DateTime.Date.AddDays(1).AddTicks(-1);

            _search.BookNumber= tbBookNumber.Text;

            // This check only clears the item; a box with text leaves the item stored by
            // addSelectedItem untouched.
            if(stbItem.Text == "")
            {
                _search.Item= null;
            }           
            // Convert.ToInt32 throws on text that is not a whole number, and the Load handler
            // shows that exception. An empty box sends 0, which is no lower bound.
            if (tbFromNumber.Text != "")
            {
                _search.FromCode= Convert.ToInt32(tbFromNumber.Text);
            }
            else _search.FromCode = 0;
            // The same rule applies to the upper invoice number: empty text sends 0, and text
            // that is not a number throws.
            if (tbToNumber.Text != "")
            {
                _search.ToCode= Convert.ToInt32(tbToNumber.Text);
            }
            else _search.ToCode = 0;
            // A null EditValue means no type filter; otherwise the value is unboxed to the
            // nullable enum.
            if (cbInvoiceType.EditValue == null)
            {
                _search.InvoiceType = null;
            }
            else
            {
                _search.InvoiceType = (InvoiceVO.InvoiceTypes?)cbInvoiceType.EditValue;
            }
            // These checks only clear filters; the objects themselves are set by the colour, size,
            // customer and property picker handlers.
            if (string.IsNullOrEmpty(stbColor.Text))
            {
                _search.ItemColor = null;
            }
            if (string.IsNullOrEmpty(stbSize.Text))
            {
                _search.ItemSize = null;
            }
            
            // Guid.Empty removes the store filter. An EditValue that is not a Guid skips this
            // block and leaves the previous store filter as it was.
            if (cbStore.EditValue is Guid)
            {
                var id = (Guid)cbStore.EditValue;
                if (id == Guid.Empty)
                    _search.Store = null;
                else
                    _search.Store = id;
            }

            if (string.IsNullOrEmpty(stbCustomer.Text))
            {
                _search.CustomerSupplier =null;
            }
            // Both an empty lookup and the Invoice kind send a null Kind, so neither narrows the
            // search; any other kind is sent as chosen.
            if (cbKind.EditValue != null && (InvoiceVO.Kinds)cbKind.EditValue != InvoiceVO.Kinds.Invoice)
            {
                _search.Kind = (InvoiceVO.Kinds)cbKind.EditValue;
            }
            else
            {
                _search.Kind = null;
            }
           
            if (string.IsNullOrEmpty(stbProperty.Text))
            {
                _search.InvoiceProperty = null;
            }
            
            // The result replaces _list entirely, so the grid and the double-click handler both
            // work on the latest search.
            _list = await _fdm.GetInvoiceItemSubscriptionBy(_search);

            gcItemMovement.DataSource = _list;

            // Groups are expanded again for the new data.
            gridViewItemMovement.ExpandAllGroups();
        }

        /// <summary>
        /// Shrinks the panel to a quarter of its current height and moves the grid up under it. For
        /// a panel 620 high, the new height is 155, the grid's Top becomes the panel's Bottom, and
        /// the grid height becomes the form height minus 155 plus the toolbar height.
        /// Convert.ToInt32 rounds half to even, so a height of 618 gives 154.
        /// </summary>
        private void navBarControl1_GroupCollapsed(object sender, NavBarGroupEventArgs e)
        {
            navBarControl1.Height = Convert.ToInt32(navBarControl1.Height * 0.25);
            gcItemMovement.Top = navBarControl1.Bottom;
            gcItemMovement.Height = Height - navBarControl1.Height + tsItemInventory.Height;

        }

        /// <summary>
        /// Restores the panel height and grid Top saved by beginEdit, and sizes the grid to the
        /// form height less twice the toolbar height, the same rule the SizeChanged handler uses.
        /// </summary>
        private void navBarControl1_GroupExpanded(object sender, NavBarGroupEventArgs e)
        {
            navBarControl1.Height = _navBarControl1Height;
            gcItemMovement.Top = _gridTop;
            gcItemMovement.Height = Height - tsItemInventory.Height * 2;

        }

        /// <summary>
        /// Opens the source document of the focused row: the stock transfer when the row has one,
        /// otherwise the invoice, shown for its kind and Id.
        /// </summary>
        private void gridViewItemMovement_DoubleClick(object sender, EventArgs e)
        {
            // With no rows there is nothing to open. GetRow can also return null when no data row
            // is focused, which the next check covers.
            if (_list.Count == 0)
            {
                return;
            }
            var row = (InvoiceItemMovementVO)gridViewItemMovement.GetRow(gridViewItemMovement.FocusedRowHandle);
            if (row == null)
            {
                return;
            }
            // Stock transfer rows are checked first and return early, so their InvoiceItem is
            // never read.
            if (row.StockTransferItem != null)
            {
                new frmStockTransfer().StockTransferShow(null, row.StockTransferItem.StockTransfer.Id);

                return;
            }
            new frmInvoice().InvoiceShow(row.InvoiceItem.Invoice.Kind, null, row.InvoiceItem.Invoice.Id);

        }

        private void gridViewItemMovement_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
        }
        /// <summary>
        /// The picker handlers hand data through the static AppHelper fields: the box text goes
        /// into AppHelper.Code before the modal dialog opens, and AppHelper.Obj is read after it
        /// closes. No pick, or a pick of another type, gives null from the as cast, which clears
        /// the size filter but leaves the box text unchanged.
        /// </summary>
        private void stbSize_SelectClick(object sender, EventArgs e)
        {
            AppHelper.Code = stbSize.Text;
            new frmServerSelect(SearchKinds.ItemSize).ShowDialog();
            _search.ItemSize = AppHelper.Obj as ItemAttributeVO;
            if (_search.ItemSize == null)
                return;
            stbSize.Text = _search.ItemSize.Name;
        }
        /// <summary>
        /// Follows the same pattern for colour; a pick here replaces the colour filter seeded from
        /// the static parameters at load.
        /// </summary>
        private void stbColor_SelectClick(object sender, EventArgs e)
        {
            AppHelper.Code = stbColor.Text;
            new frmServerSelect(SearchKinds.ItemColor).ShowDialog();
            _search.ItemColor = AppHelper.Obj as ItemAttributeVO;
            if (_search.ItemColor == null)
                return;
            stbColor.Text = _search.ItemColor.Name;
        }
        /// <summary>
        /// Keeps the grid to the right of the panel, with a width equal to the form width minus the
        /// panel width minus one percent of the form width. A form 1213 wide with a 286 panel gives
        /// 1213 - 286 - 12 = 915. Convert.ToInt16 rounds half to even, so a width of 1250 subtracts
        /// 12, not 13.
        /// </summary>
        private void navBarControl1_SizeChanged(object sender, EventArgs e)
        {
            navBarControl1.Left = 0;
            gcItemMovement.Width = Width - navBarControl1.Width - Convert.ToInt16(Width * 0.01);
            gcItemMovement.Left = navBarControl1.Right;
            gcItemMovement.Height = Height - tsItemInventory.Height * 2;
        }

        /// <summary>
        /// Unlike the other pickers, this one passes no text in AppHelper.Code. The pick goes into
        /// the static _item, and addSelectedItem copies it into the box and the search. When
        /// nothing is picked, _item becomes null and neither the box nor the search changes.
        /// </summary>
        private void stbItem_SelectClick(object sender, EventArgs e)
        {
            new frmServerSelect(SearchKinds.ItemNormal).ShowDialog();
            _item = AppHelper.Obj as ItemVO;
            addSelectedItem();
        }

        private void frmItemMovementDetails_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Clears the static inputs so the next instance does not start with this one's item or
        /// colour.
        /// </summary>
        private void resetSetting()
        {
            _item = null;
            ItemColorParameter = null;
            ItemColorIdParameter = Guid.Empty;
        }

        /// <summary>
        /// Runs once the form has closed, after the layout save in OnFormClosing.
        /// </summary>
        private void frmItemMovementDetails_FormClosed(object sender, FormClosedEventArgs e)
        {
            resetSetting();
        }

        /// <summary>
        /// A representative pick is stored only as its Id, and the box shows the text "Code :
        /// Name". Without a pick, the previous Id and text remain.
        /// </summary>
        private void stbRepresentative_SelectClick(object sender, EventArgs e)
        {
            AppHelper.Code = stbRepresentative.Text;
            var frm = new frmAccountingShow(frmAccountingShow.Kinds.Representative);
            AppHelper.Code = stbRepresentative.Text;
            frm.ShowDialog();
            var entity = AppHelper.Obj as RepresentativeVO;
            if (entity == null) return;
            _search.RepresentativeId = entity.Id;
            stbRepresentative.Text = entity.Code + " : " + entity.Name;
        }
        /// <summary>
        /// The null-conditional sets the box text to null when nothing is picked, so the box and
        /// the customer filter are cleared together.
        /// </summary>
        private void stbCustomer_SelectClick(object sender, EventArgs e)
        {
            new frmAccountingShow(frmAccountingShow.Kinds.Customer).ShowDialog();
            _search.CustomerSupplier = AppHelper.Obj as CustomerSupplierVO;
            stbCustomer.Text = _search.CustomerSupplier?.Name;
        }
        /// <summary>
        /// A null result from the property picker clears the filter but keeps the box text.
        /// </summary>
        private void stbProperty_SelectClick(object sender, EventArgs e)
        {
            new frmServerSelect(SearchKinds.Properties).ShowDialog();
            _search.InvoiceProperty = AppHelper.Obj as InvoicePropertiesVO;
            if (_search.InvoiceProperty == null)
                return;
            stbProperty.Text = _search.InvoiceProperty.Name;
        }
        /// <summary>
        /// Does nothing when _item is null, which is its state after any instance of the form has
        /// closed.
        /// </summary>
        private void addSelectedItem()
        {
            if (_item != null)
            {
                stbItem.Text = _item.Name;
                _search.Item = _item;
            }
        }
    }
}
