/*
 * Shows a tree of item groups on the left and a grid of items on the right, and reloads the grid
 * through refreshGrid whenever the focused tree node changes or the toolstrip search text changes.
 * Load builds the grid columns and the tree columns, fills the tree from ItemFDM with a synthetic
 * All root, and then adds the import and balance buttons to the toolstrip. Toolstrip clicks, the
 * right-click radial menu and grid double-clicks all lead to the shared itemAdd, itemEdit and
 * itemDelete methods, each of which reloads grid data afterwards. The add dialog and the reports
 * get their input through shared static state on AppHelper and frmItemMovement, not through
 * arguments. The grid layout is restored once the columns exist and saved when the form closes,
 * both keyed by the form Name.
 */
using AccountsProj.Store.Imports;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using AppServer.DevTreeList;
using AppServer.XtraGrid;
using Data;
using Data.CommonMethods;
using Data.VO.Store;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using FDM.Store;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

using Data.VO.FixedAsset;
using Data.VO.Accounts;
using Data.VO.HR.HRCommon;

namespace AccountsProj.Store
{
    /// <summary>
    /// ShowForm, ShowFormDialog, ShowReportIndex and currentObj are used here without being
    /// declared, so they come from the AppFormBase chain.
    /// </summary>
    public class frmItemIndex : AppFormBase
    {
        /// <summary>
        /// Items bound to the grid. refreshGrid replaces this list on each load, and the btnPrint
        /// branch replaces it with the reloaded filtered records.
        /// </summary>
        IList<ItemVO> _list = new List<ItemVO>();
        /// <summary>
        /// Data access for the form: the group list, item lists, deletes and single-record reloads
        /// all go through this one instance.
        /// </summary>
        ItemFDM _fdm = new ItemFDM();
        /// <summary>
        /// Tree data source, made of the groups returned by GetAllKindBy with the All entry
        /// inserted at index 0.
        /// </summary>
        IList<StoreVO> _groupList = new List<StoreVO>();
        /// <summary>
        /// Id of the last focused tree record. It is Guid.Empty until a node is focused, and also
        /// while the All root is focused.
        /// </summary>
        Guid _tvItemGroupSelectedId;

        /// <summary>
        /// Designer container; the toolstrip, radial menu, bar manager and image collection are
        /// created with it and released through it in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private WinControls.WinToolStripIndex tsItemIndex;
        private System.Windows.Forms.StatusStrip ssAccountListView;
        private DevExpress.XtraGrid.GridControl gcItems;
        private DevExpress.XtraGrid.Views.Grid.GridView gvItems;
        private DevExpress.XtraBars.Ribbon.RadialMenu radialMenu1;
        private DevExpress.XtraBars.BarButtonItem barBtnAdd;
        private DevExpress.XtraBars.BarButtonItem barBtnEdit;
        private DevExpress.XtraBars.BarButtonItem barBtnDelete;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barBtnItemMovement;
        private DevExpress.XtraBars.BarButtonItem barBtnAnalysis;
        private System.Windows.Forms.ToolStripStatusLabel tsLabelCount;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraTreeList.TreeList tvItemList;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.Utils.ImageCollection imageCollection1;

        /// <summary>
        /// Builds only the designer controls. Columns, tree data and the extra toolstrip buttons
        /// are added later, in Load.
        /// </summary>
        public frmItemIndex()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The load order matters: columns first, then the tree whose refresh needs the toolstrip
        /// search box, then the toolstrip buttons that read Parent, which is only set once the form
        /// is hosted.
        /// </summary>
        private async void frmItemIndex_Load(object sender, EventArgs e)
        {
            // async void handlers pass their exceptions to the UI context, so every step,
            // including the awaited group load, sits inside this try and failures go to
            // AppHelper.ShowException.
            try
            {
                createGrid();
                createTreeList();
                await tvItemGroupRefresh();
                tsItemIndexCreateItems();
                // When right-to-left is on, the title and the radial menu captions switch to
                // Arabic text; otherwise the English captions from the designer stay.
                if (AppHelper.RightToLeft)
                {
                    Text = "دليل المواد";

                    setCationForRadialMenu();
                }
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
        /// <summary>
        /// Replaces the five English captions set in InitializeComponent for the radial menu
        /// buttons. Load is the only caller, and only when right-to-left is on.
        /// </summary>
        void setCationForRadialMenu()
        {
            barBtnAdd.Caption = "إضافة";
            barBtnEdit.Caption = "تعديل";
            barBtnDelete.Caption = "حذف";
            barBtnItemMovement.Caption = "حركة المادة";
            barBtnAnalysis.Caption = "تحليل المادة";
        }

        /// <summary>
        /// Creates 18 grid columns in a fixed order. Only Code, Name, Number and ItemClass.Name
        /// start visible; the rest start hidden. The counter gives each new column the next visible
        /// index, so the order of declaration is the default order until a saved layout is
        /// restored.
        /// </summary>
        private void createGrid()
        {
            // Post-increment gives the first column index 1 and adds one for each column after it.
            int intVisibleIndex = 1;
            GridColumn gc = new GridColumn();
            gc.VisibleIndex = intVisibleIndex++;
            gc.Name = "Code";
            gc.FieldName = "Code";
            // Column width is 2% of the grid width at build time, for example 686 px gives 14 px.
            // RestoreLayoutFromXml below may then override it.
            gc.Width = Convert.ToInt32(gcItems.Width * 0.02);
            gc.Caption = HelperName.Code;
            gvItems.Columns.Add(gc);

            gc = new GridColumn();
            gc.VisibleIndex = intVisibleIndex++;
            gc.Name = "Name";
            gc.FieldName = "Name";
            gc.Caption = HelperName.Name;
            gvItems.Columns.Add(gc);

            gc = new GridColumn();
            gc.VisibleIndex = intVisibleIndex++;
            gc.Name = "Number";
            gc.FieldName = "Number";
            gc.Caption = HelperName.Number;
            gvItems.Columns.Add(gc);

            gc = new GridColumn();
            gc.VisibleIndex = intVisibleIndex++;
            // ItemClass.Name is a nested field path, so the grid reads Name from each item's
            // ItemClass object.
            gc.Name = "ItemClass.Name";
            gc.FieldName = "ItemClass.Name";
            gc.Caption = HelperName.Classification;
            gvItems.Columns.Add(gc);

            gc = new GridColumn();
            gc.VisibleIndex = intVisibleIndex++;
            gc.Name = "TotalBalance";
            gc.FieldName = "TotalBalance";
            gc.Caption = HelperName.TotalBalance;
            // The price and balance columns start hidden; users show them through customization,
            // and the saved layout keeps that choice.
            gc.Visible = false;
            // Zero values show as blank and negatives are still shown.
            gc.AddDisplayFormat_HideZeroShowNegative();
            gvItems.Columns.Add(gc);

            gc = new GridColumn();
            gc.VisibleIndex = intVisibleIndex++;
            gc.Name = "PurchasePrice";
            gc.FieldName = "PurchasePrice";
            gc.Caption = HelperName.PurchasePrice;
            gc.Visible = false;
            gc.AddDisplayFormat_HideZeroShowNegative();
            gvItems.Columns.Add(gc);

            gc = new GridColumn();
            gc.VisibleIndex = intVisibleIndex++;
            gc.Name = "SalePrice";
            gc.FieldName = "SalePrice";
            gc.Caption = HelperName.SalePrice;
            gc.Visible = false;
            gc.AddDisplayFormat_HideZeroShowNegative();
            gvItems.Columns.Add(gc);

            gc = new GridColumn();
            gc.VisibleIndex = intVisibleIndex++;
            gc.Name = "CostPrice";
            gc.FieldName = "CostPrice";
            gc.Caption = HelperName.CostPrice;
            gc.Visible = false;
            gc.AddDisplayFormat_HideZeroShowNegative();
            gvItems.Columns.Add(gc);

            gc = new GridColumn();
            gc.VisibleIndex = intVisibleIndex++;
            gc.Name = "LastEntryPrice";
            gc.FieldName = "LastEntryPrice";
            gc.Caption = HelperName.LastEntryPrice;
            gc.Visible = false;
            gc.AddDisplayFormat_HideZeroShowNegative();
            gvItems.Columns.Add(gc);
            
            gc = new GridColumn();
            gc.VisibleIndex = intVisibleIndex++;
            gc.Name = "AveragePrice";
            gc.FieldName = "AveragePrice";
            gc.Caption = HelperName.AveragePrice;
            gc.Visible = false;
            gc.AddDisplayFormat_HideZeroShowNegative();
            gvItems.Columns.Add(gc);

            gc = new GridColumn();
            gc.VisibleIndex = intVisibleIndex++;
            gc.Name = "SpecialPrice";
            gc.FieldName = "SpecialPrice";
            gc.Caption = HelperName.SpecialPrice;
            gc.Visible = false;
            gc.AddDisplayFormat_HideZeroShowNegative();
            gvItems.Columns.Add(gc);

            gc = new GridColumn();
            gc.VisibleIndex = intVisibleIndex++;
            gc.Name = "WholesalePrice";
            gc.FieldName = "WholesalePrice";
            gc.Caption = HelperName.WholesalePrice;
            gc.Visible = false;
            gc.AddDisplayFormat_HideZeroShowNegative();
            gvItems.Columns.Add(gc);

            gc = new GridColumn();
            gc.VisibleIndex = intVisibleIndex++;
            gc.Name = "WholesalePriceHalf";
            gc.FieldName = "WholesalePriceHalf";
            gc.Caption = HelperName.WholesalePriceHalf;
            gc.Visible = false;
            gc.AddDisplayFormat_HideZeroShowNegative();
            gvItems.Columns.Add(gc);

            gc = new GridColumn();
            gc.VisibleIndex = intVisibleIndex++;
            gc.Name = "CommissionPrice";
            gc.FieldName = "CommissionPrice";
            gc.Caption = HelperName.CommissionPrice;
            gc.Visible = false;
            gc.AddDisplayFormat_HideZeroShowNegative();
            gvItems.Columns.Add(gc);

            // SalePricePolicy, EnableBarcodeFormat and UnitsCount get no zero-hiding display
            // format, unlike the price and balance columns.
            gc = new GridColumn();
            gc.VisibleIndex = intVisibleIndex++;
            gc.Name = "SalePricePolicy";
            gc.FieldName = "SalePricePolicy";
            gc.Caption = HelperName.SalePricePolicy;
            gc.Visible = false;
            gvItems.Columns.Add(gc);

            gc = new GridColumn();
            gc.VisibleIndex = intVisibleIndex++;
            gc.Name = "EnableBarcodeFormat";
            gc.FieldName = "EnableBarcodeFormat";
            gc.Caption = HelperName.EnableBarcodeFormat;
            gc.Visible = false;
            gvItems.Columns.Add(gc);

            gc = new GridColumn();
            gc.VisibleIndex = intVisibleIndex++;
            gc.Name = "UnitsCount";
            gc.FieldName = "UnitsCount";
            gc.Caption = HelperName.Units;
            gc.Visible = false;
            gvItems.Columns.Add(gc);

            gc = new GridColumn();
            gc.VisibleIndex = intVisibleIndex++;
            gc.Name = "SalePriceIncludeTax";
            gc.FieldName = "SalePriceIncludeTax";
            gc.Caption = HelperName.SalePriceIncludeTax;
            gc.Visible = false;
            gc.AddDisplayFormat_HideZeroShowNegative();
            gvItems.Columns.Add(gc);

            // The grid is read-only, so edits go through the frmItem dialog that itemEdit opens.
            gvItems.OptionsBehavior.Editable = false;
            gvItems.OptionsView.ShowAutoFilterRow = true;
            gvItems.OptionsView.ShowGroupPanel = false;
            // The saved layout is restored only after every column exists, because it matches
            // columns by name; FormClosing saves it under the same form Name.
            AppHelper.RestoreLayoutFromXml(gvItems, Name);
        }
        /// <summary>
        /// Builds one Import drop-down with five menu entries and two plain balance buttons, and
        /// places them in the toolstrip by index. The import entries each wire their own Click
        /// handler. The balance buttons get none, because tsItemIndex_ItemClicked matches them by
        /// Name.
        /// </summary>
        private void tsItemIndexCreateItems()
        {
            //btnImports
            ToolStripButton btnAdd = new ToolStripButton();
            // The drop-down itself has no Click handler; only its menu entries do something when
            // chosen.
            ToolStripDropDownButton btnImports = new ToolStripDropDownButton();
            btnImports.Text = "Import";
            // The tooltip is built from the English text before the right-to-left swap, so it
            // keeps the English label plus " F5".
            btnImports.ToolTipText = btnImports.Text + " F5";
            // Parent must not be null here, so the form has to be placed in a container before
            // Load runs.
            if (this.Parent.RightToLeft == RightToLeft.Yes)
                btnImports.Text = "استيراد";
            btnImports.Name = "btnImports";
            btnImports.TextImageRelation = TextImageRelation.ImageAboveText;
            btnImports.ImageTransparentColor = Color.Magenta;
            btnImports.Image = Properties.Resources.update16;


            // One variable is reused for every menu entry; each new ToolStripMenuItem is added to
            // the drop-down before the variable is reassigned.
            ToolStripMenuItem btnItemsImport = new ToolStripMenuItem();
            btnItemsImport.Text = $"Items Import";
            if (this.Parent.RightToLeft == RightToLeft.Yes)
                btnItemsImport.Text = "استيراد المواد";
            // This entry and the next both have the Name btnImport. They differ only in their
            // Click handlers, so a lookup by that Name finds just the first one.
            btnItemsImport.Name = "btnImport";
            btnItemsImport.TextImageRelation = TextImageRelation.ImageAboveText;
            btnItemsImport.ImageTransparentColor = Color.Magenta;
            btnItemsImport.Image = Properties.Resources.NewRecord;
            // tnImport_Click opens frmItemImport, the same form the btnImport case of the
            // toolstrip switch opens.
            btnItemsImport.Click += tnImport_Click;
            btnImports.DropDownItems.Add(btnItemsImport);

            btnItemsImport = new ToolStripMenuItem();
            btnItemsImport.Text = "Item Prices Import";
            if (this.Parent.RightToLeft == RightToLeft.Yes)
                btnItemsImport.Text = "استيراد أسعار المواد";
            btnItemsImport.Name = "btnImport";
            btnItemsImport.TextImageRelation = TextImageRelation.ImageAboveText;
            btnItemsImport.ImageTransparentColor = Color.Magenta;
            btnItemsImport.Image = Properties.Resources.NewRecord;
            // This entry and Units Import below open frmImportFromExcel with different ImportKinds
            // values.
            btnItemsImport.Click += itemPricesImport_Click;
            btnImports.DropDownItems.Add(btnItemsImport);

            btnItemsImport = new ToolStripMenuItem();
            btnItemsImport.Text = "Units Import";
            if (this.Parent.RightToLeft == RightToLeft.Yes)
                btnItemsImport.Text = "استيراد الوحدات";
            btnItemsImport.Name = "btnUnits";
            btnItemsImport.TextImageRelation = TextImageRelation.ImageAboveText;
            btnItemsImport.ImageTransparentColor = Color.Magenta;
            btnItemsImport.Image = Properties.Resources.NewRecord;
            btnItemsImport.Click += btnUnits_Click;
            btnImports.DropDownItems.Add(btnItemsImport);
            // Index 5 counts the buttons already on the toolstrip, so changing the base buttons of
            // WinToolStripIndex shifts where the Import drop-down lands.
            tsItemIndex.Items.Insert(5, btnImports);
            // Opening the drop-down on hover lets the import choices appear without a click.
            btnImports.MouseHover += TsDrroDownbtn_MouseHover;

            btnItemsImport = new ToolStripMenuItem();
            btnItemsImport.Text = "Raw Items Import";
            if (this.Parent.RightToLeft == RightToLeft.Yes)
                btnItemsImport.Text = "استيراد المواد الخام";
            btnItemsImport.Name = "btnRawItemsImport";
            btnItemsImport.TextImageRelation = TextImageRelation.ImageAboveText;
            btnItemsImport.ImageTransparentColor = Color.Magenta;
            // The Click handler is attached on the same line as the image and opens the Excel
            // import in RawItem mode.
            btnItemsImport.Image = Properties.Resources.NewRecord; btnItemsImport.Click += btnRawItemsImport_Click;
            btnImports.DropDownItems.Add(btnItemsImport);
            // The same btnImports instance is inserted again here and below; each Insert moves the
            // existing item rather than adding a copy, so the last Insert decides its final
            // position.
            tsItemIndex.Items.Insert(6, btnImports);
            btnImports.MouseHover += btnRawItemsImport_MouseHover ;

            btnItemsImport = new ToolStripMenuItem();
            btnItemsImport.Text = $"Units Price";
            if (this.Parent.RightToLeft == RightToLeft.Yes)
                btnItemsImport.Text = "أسعار الوحدات";
            btnItemsImport.Name = "btnUnitsPrice";
            btnItemsImport.TextImageRelation = TextImageRelation.ImageAboveText;
            btnItemsImport.ImageTransparentColor = Color.Magenta;
            btnItemsImport.Image = Properties.Resources.Tasks;
            btnItemsImport.Click += btnUnitsPrice_Click;
            btnImports.DropDownItems.Add(btnItemsImport);
            // Each added MouseHover handler calls ShowDropDown, so after this line a hover fires
            // it three times on the same button.
            this.tsItemIndex.Items.Insert(6, btnImports);
            btnImports.MouseHover += btnRawItemsImport_MouseHover ;

            // btnAdd is reused for the two balance buttons. Each is then handled only by its Name,
            // btnItemBalance or btnItemBalanceReport, in tsItemIndex_ItemClicked.
            btnAdd = new ToolStripButton();
            btnAdd.Text = $"Enter Balance";
            // These two buttons read this.RightToLeft while the import entries above read
            // this.Parent.RightToLeft, so the two sets can switch language independently.
            if (this.RightToLeft == RightToLeft.Yes)
                btnAdd.Text = "إدخال رصيد";
            btnAdd.Name = "btnItemBalance";
            btnAdd.TextImageRelation = TextImageRelation.ImageAboveText;
            btnAdd.ImageTransparentColor = Color.Magenta;
            btnAdd.Image = Properties.Resources.update16;
            // The balance buttons are inserted after the Import drop-down, so their final order
            // depends on the indexes of these Insert calls, not on the order the code builds them
            // in.
            this.tsItemIndex.Items.Insert(6, btnAdd);

            btnAdd = new ToolStripButton();
            btnAdd.Text = $"Item Balance";
            if (this.RightToLeft == RightToLeft.Yes)
                btnAdd.Text = "رصيد المادة";
            btnAdd.Name = "btnItemBalanceReport";
            btnAdd.TextImageRelation = TextImageRelation.ImageAboveText;
            btnAdd.ImageTransparentColor = Color.Magenta;
            btnAdd.Image = Properties.Resources.Search_30;
            // Inserting at 5 moves every item from index 5 onward, Enter Balance included, one
            // place to the right.
            tsItemIndex.Items.Insert(5, btnAdd);

            // Customization runs last so that it sees every button added above.
            tsItemIndex.AddCustomization();
        }
        /// <summary>
        /// Opens the Excel import form in ItemPrices mode and passes null for its other five
        /// arguments. Any exception the form raises is shown to the user instead of being thrown
        /// on.
        /// </summary>
        private void itemPricesImport_Click(object sender, EventArgs e)
        {
            try
            {
                (new frmImportFromExcel()).ShowImportForm(frmImportFromExcel.ImportKinds.ItemPrices, null, null, null, null, null);
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
        /// <summary>
        /// Follows the same pattern as itemPricesImport_Click, with the ItemUnitPrice kind; the
        /// Units Price menu entry calls it.
        /// </summary>
        private void btnUnitsPrice_Click(object sender, EventArgs e)
        {
            try
            {
                (new frmImportFromExcel()).ShowImportForm(frmImportFromExcel.ImportKinds.ItemUnitPrice, null, null, null, null, null);
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
        /// <summary>
        /// Awaits the inherited ShowForm to open frmItemImport, and is used by the Items Import
        /// menu entry.
        /// </summary>
        private async void tnImport_Click(object sender, EventArgs e)
        {
            await ShowForm<frmItemImport>();
        }
        /// <summary>
        /// Follows the same pattern as itemPricesImport_Click, with the Units kind.
        /// </summary>
        private void btnUnits_Click(object sender, EventArgs e)
        {
            try
            {
                (new frmImportFromExcel()).ShowImportForm(frmImportFromExcel.ImportKinds.Units, null, null, null, null, null);
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
        /// <summary>
        /// Follows the same pattern as itemPricesImport_Click, with the RawItem kind.
        /// </summary>
        private void btnRawItemsImport_Click(object sender, EventArgs e)
        {
            try
            {
                (new frmImportFromExcel()).ShowImportForm(frmImportFromExcel.ImportKinds.RawItem, null, null, null, null, null);
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
        /// <summary>
        /// The as cast returns null for any sender that is not a drop-down button, and ?. then
        /// skips ShowDropDown.
        /// </summary>
        private void TsDrroDownbtn_MouseHover(object sender, EventArgs e)
        {
            (sender as ToolStripDropDownButton)?.ShowDropDown();
        }
        /// <summary>
        /// Has the same body as TsDrroDownbtn_MouseHover; both are attached to the same Import
        /// drop-down.
        /// </summary>
        private void btnRawItemsImport_MouseHover(object sender, EventArgs e)
        {
            (sender as ToolStripDropDownButton)?.ShowDropDown(); 
        }

        /// <summary>
        /// Defines one hidden column and two visible tree columns, then builds the hierarchy from
        /// field names. A StoreVO is placed under the record whose Id equals its Parent.Id, and a
        /// record whose parent id matches no key appears at the root level.
        /// </summary>
        private void createTreeList()
        {
            TreeListColumn tlc = new TreeListColumn();
            tlc.Caption = "Parent Id";
            tlc.FieldName = "Parent.Id";
            tlc.OptionsColumn.AllowEdit = false;
            tlc.Visible = false;
            tvItemList.Columns.Add(tlc);

            tlc = new TreeListColumn();
            tlc.Caption = AppHelper.RightToLeft ? "الكود" : "Code";
            tlc.FieldName = "Code";
            tlc.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            // Code uses a numeric format type but is aligned to the near edge.
            tlc.Format.FormatType = FormatType.Numeric;
            // The two visible column widths, 53% and 65% of the form width, add up to more than
            // the form, which is why the horizontal scroll bar is always shown.
            tlc.Width = (int)(Width * 0.53);
            tlc.VisibleIndex = 1;
            tvItemList.Columns.Add(tlc);
            
            tlc = new TreeListColumn();
            tlc.Caption = AppHelper.RightToLeft ? "القسم" : "Name";
            tlc.FieldName = "Name";
            tlc.OptionsColumn.AllowEdit = false;
            // Index 6 only has to be greater than Code's index 1 for Name to appear after Code.
            tlc.VisibleIndex = 6;
            tlc.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tlc.AppearanceHeader.Options.UseTextOptions = true;
            // For a form 1000 px wide, Code gets 530 px and Name gets 650 px, both wider than the
            // 271 px tree control set in the designer.
            tlc.Width = (int)(Width * 0.65);
            tvItemList.Columns.Add(tlc);
            
            // These two field names set up the parent-child link that the hidden Parent.Id column
            // above carries.
            tvItemList.ParentFieldName = "Parent.Id";
            tvItemList.KeyFieldName = "Id";
            tvItemList.OptionsBehavior.EnableFiltering = true;
            tvItemList.OptionsFilter.AllowFilterEditor = true;
            tvItemList.OptionsView.ShowAutoFilterRow = true;
            // A row height of 30 replaces the value of 9 set in InitializeComponent.
            tvItemList.RowHeight = 30;
            tvItemList.HorzScrollVisibility = DevExpress.XtraTreeList.ScrollVisibility.Always;
            // This FocusedRow font is set in pixels and replaces the point-based font set in
            // InitializeComponent.
            tvItemList.Appearance.FocusedRow.Font = new Font("Comic Sans MS", 12, FontStyle.Bold, GraphicsUnit.Pixel, (byte)(0));
        }
        /// <summary>
        /// Loads the item-kind groups with an empty filter string, puts the All root in front,
        /// binds the tree and hooks the search box. Load is its only caller here.
        /// </summary>
        private async Task tvItemGroupRefresh()
        {
            // The groups are awaited before the tree is bound. If GetAllKindBy throws, the tree
            // stays unbound and Load's catch reports the error.
            _groupList = await _fdm.GetAllKindBy(StoreVO.Kinds.Item, "");
            // The "All" entry is a synthetic root with an empty Id and empty Code; itemAdd rejects
            // it because its Id is Guid.Empty, so items can only be added under a real group.
            _groupList.Insert(0, new StoreVO() { LocalName = "الكل", EnglishName = "All", Code = "" });
            tvItemList.DataSource = _groupList;
            // The root "All" node takes image 0, the same image used for leaf groups.
            if (tvItemList.Nodes.Count > 0)
                tvItemList.Nodes[0].ImageIndex = 0;

            // This handler is attached every time tvItemGroupRefresh runs, so calling the method
            // again would stack a second handler and refresh the grid twice per keystroke.
            tsItemIndex.Items["tbSearch"].TextChanged += async (sender, e) => await refreshGrid(Guid.Empty);
        }
        /// <summary>
        /// Sends toolstrip clicks to their action by the clicked item's Name, so a button's Name
        /// must match a case label here exactly. Names that match no case, the import drop-down
        /// included, fall to default and do nothing.
        /// </summary>
        private async void tsItemIndex_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            string btnName = e.ClickedItem.Name;
            switch (btnName)
            {
                case "btnExit":
                    Close();
                    break;
                // itemAdd is async void, so it starts without being awaited and this handler
                // returns at once.
                case "btnAdd":
                    itemAdd();
                    break;
                case "btnEdit":
                    await itemEdit();
                    break;
                case "btnDelete":
                    await itemDelete();
                    break;
                case "btnPrint":
                    // Print reloads the full records only for the rows that pass the grid's
                    // current filter and replaces _list with them, so the list held by the form
                    // afterwards matches what was printed rather than the whole group.
                    _list = gvItems.GetFilteredDataSource<ItemVO>(_list);
                    // The empty list is replaced right away by one Id for each filtered row; three
                    // visible rows give three Ids.
                    var ids = new List<Guid>();
                    ids = _list.Select(x => x.Id).ToList();
                    _list = await _fdm.GetItemsBy(ids);
                    // currentObj is set to the reloaded list; the shown code does not print
                    // anything itself.
                    currentObj = _list;
                    break;
                case "btnRefresh":
                    await refreshGrid(Guid.Empty);
                    break;
                case "btnPrintDefault":
                    // The grid control itself, not _list, is passed to the default print helper.
                    AppHelper.ShowPrintDefault(gcItems);
                    break;
                case "btnImport":
                    await ShowForm<frmItemImport>();
                    break;
                case "btnItemBalance":
                    (new frmInvoice()).InvoiceShow(InvoiceVO.Kinds.StockEntry);
                    break;
                case "btnItemBalanceReport":
                    // ObjectList is created lazily and appended to, so rows from earlier reports
                    // stay in it; the analysis button below replaces the list instead.
                    if (AppHelper.ObjectList == null)
                        AppHelper.ObjectList = new List<object>();

                    // With no focused row GetRow returns null, and that null is still added to
                    // ObjectList.
                    AppHelper.ObjectList.Add((ItemVO)gvItems.GetRow(gvItems.FocusedRowHandle));
                    // The report opens only after the focused row has been added to ObjectList.
                    base.ShowReportIndex<Reports.frmItemBalance>();
                    break;
                case "btnShowCustomization":
                    // Customization is keyed by the form Name, the same key used to restore and
                    // save the layout.
                    AppHelper.ShowCustomizationGridForm(gvItems, Name);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Deletes the focused grid item through ItemFDM, reloads the grid, and then shows the
        /// message string that DeleteById returned.
        /// </summary>
        private async Task itemDelete()
        {
            try
            {
                // A negative handle means no data row is focused, for example the auto-filter row
                // or an empty grid, so nothing is deleted.
                if (gvItems.FocusedRowHandle < 0) return;
                // The returned text is not checked; the grid is reloaded whatever the message
                // says.
                string msg = await _fdm.DeleteById(((ItemVO)gvItems.GetRow(gvItems.FocusedRowHandle)).Id);
                // The grid is refreshed before the result message is shown, so the deleted row is
                // already gone when the user reads it. If no tree node is focused, tulip is null
                // and the Id access throws; the catch below reports that.
                StoreVO tulip = (StoreVO)tvItemList.GetDataRecordByNode(tvItemList.FocusedNode);
                await refreshGrid(tulip.Id);

                AppHelper.ShowMessage(this, msg);
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

     

        /// <summary>
        /// Declared async void so it can await refreshGrid. The toolstrip and radial menu handlers
        /// start it without awaiting. After the dialog, the grid reloads using
        /// _tvItemGroupSelectedId, which FocusedNodeChanged sets, not tul.Id.
        /// </summary>
        private async void itemAdd()
        {
            StoreVO tul = (StoreVO)tvItemList.GetDataRecordByNode(tvItemList.FocusedNode);
            // Only a non-root group of type Node may receive a new item; leaves, the "All" row and
            // an empty selection fall to the message branch.
            if (tul != null && tul.Id != Guid.Empty && tul.Type == StoreVO.NodeTypes.Node)
            {
                // The chosen group id is passed to frmItem through the shared AppHelper.Id before
                // the dialog opens.
                AppHelper.Id = tul.Id;
                ShowFormDialog<frmItem>();
                // Because the dialog is modal, the grid is refreshed only after it closes.
                await refreshGrid(_tvItemGroupSelectedId);
            }
            else
            {
                // An Exception is created and passed to ShowException only to display the text. It
                // is not thrown, so the method ends normally.
                string msg = "Please select a Group";
                if (AppHelper.RightToLeft)
                    msg = "يرجى تحديد مجموعة للمادة";
                AppHelper.ShowException(this, new Exception(msg));
            }
        }
        /// <summary>
        /// Reloads _list and the grid from ItemFDM with the tree's sub-ids, the search box text and
        /// the focused node's Name, then updates the status label. A load that returns 42 items
        /// shows "Count: 42".
        /// </summary>
        private async Task refreshGrid(Guid groupId)
        {
            try
            {
                // The item list is filtered by the ids gathered from the tree through
                // GetAllSubIds, not by the groupId argument, so every caller gets the same filter
                // whatever id it passes.
                IList<Guid> ids = tvItemList.GetAllSubIds();
                // With no focused node, node is null and node?.Name passes null as the name.
                var node = (StoreVO)tvItemList.GetDataRecordByNode(tvItemList.FocusedNode);

                var list = await _fdm.GetItemListBy(ids, tsItemIndex.Items["tbSearch"].Text,
                    node?.Name);
                _list = list;
                // The grid and _list share the same list object, so the in-place row swaps in
                // refreshRowGrid change both.
                gcItems.DataSource = _list;
                tsLabelCount.Text = $"Count: {_list.Count}";
            }
            catch (Exception ex)
            {
                // For an exception with HResult 120 the grid is emptied first, so stale rows from
                // the previous group are not left showing beside the error message.
                if (ex.HResult == 120)
                {
                    gcItems.DataSource = new List<ItemVO>();
                }
                AppHelper.ShowException(this, ex);
            }
        }
        /// <summary>
        /// Opens frmItem modally for the focused row's Id and then reloads only that row. It
        /// returns early when no data row is focused or the row has no object.
        /// </summary>
        private async Task itemEdit()
        {
            try
            {
                if (gvItems.FocusedRowHandle < 0)
                    return;
                var row = (ItemVO)gvItems.GetRow(gvItems.FocusedRowHandle);
                // This second check covers a non-negative handle that still returns no row object.
                if (row == null)
                    return;
                ShowFormDialog<frmItem>(row.Id, false);
                // After the modal edit only the focused row is reloaded from the database, which
                // is cheaper than reloading the whole group.
                await gcItems.UpdateCurrentRowDataFromDatabase<ItemVO>();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
        /// <summary>
        /// Both overloads swap the focused record in place. The data source must be a
        /// List&lt;T&gt;, or the cast throws. When the record is not found, index is -1 and nothing
        /// changes.
        /// </summary>
        private async Task refreshRowGrid<T>(Guid id) where T : AppBaseEntity
        {
            GridView gv = gcItems.MainView as GridView;
            var list = (List<T>)gcItems.DataSource;
            T oldRecord = (T)gv.GetRow(gv.FocusedRowHandle);
            // The match uses Equals, so it depends on how the entity type defines equality; with
            // reference equality it finds the exact object bound to the focused row.
            int index = list.FindIndex(x => x.Equals(oldRecord));
            if (index != -1)
            {
                var typeName = typeof(T).Name;
                // This overload loads the record by the id passed in, which may differ from the
                // focused row's own id.
                T entity = await _fdm.getOneRecordById<T>(id, typeName);
                // The reloaded entity takes the old one's index, so the row keeps its place in the
                // grid.
                list[index] = entity;
                gcItems.DataSource = list;
                gv.RefreshData();
            }
        }
        private async Task refreshRowGrid<T>() where T : AppBaseEntity
        {
            GridView gv = gcItems.MainView as GridView;
            var list = (List<T>)gcItems.DataSource;
            // With no focused row oldRecord is null and FindIndex finds nothing, so the method
            // does nothing.
            T oldRecord = (T)gv.GetRow(gv.FocusedRowHandle);
            int index = list.FindIndex(x => x.Equals(oldRecord));
            if (index != -1)
            {
                var typeName = typeof(T).Name;
                // Here the id is the old record's own Id, so the row reloads from its own database
                // copy.
                T entity = await _fdm.getOneRecordById<T>(oldRecord.Id, typeName);
                list[index] = entity;
                gcItems.DataSource = list;
                // Only the focused row is repainted here, while the overload above refreshes all
                // data.
                gv.RefreshRow(gv.FocusedRowHandle);
            }
        }
        /// <summary>
        /// A double-click runs the same edit path as the toolstrip Edit button and the radial menu
        /// Edit item.
        /// </summary>
        private async void gvItems_DoubleClick(object sender, EventArgs e)
        {
            await itemEdit();
        }
        private void gcItems_MouseClick(object sender, MouseEventArgs e)
        {
            // Only the right button opens the radial menu; its actions then work on the grid's
            // focused row.
            if (e.Button == MouseButtons.Right)
            {
                radialMenu1.ItemAutoSize = DevExpress.XtraBars.Ribbon.RadialMenuItemAutoSize.Default;
                // The popup is moved 150 pixels to the right of the cursor.
                Point p = new Point(MousePosition.X + 150, MousePosition.Y);
                radialMenu1.ShowPopup(p, true);
            }
        }
        /// <summary>
        /// Each radial menu handler closes the menu first and then calls the same method the
        /// toolstrip uses.
        /// </summary>
        private void barBtnAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            radialMenu1.Collapse(false);
            // itemAdd is async void, so the handler does not wait for the dialog or the grid
            // reload.
            itemAdd();
        }
        private async void barBtnEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            radialMenu1.Collapse(false);
            await itemEdit();
        }
        private async void barBtnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            radialMenu1.Collapse(false);
            await itemDelete();
        }
        private void barBtnAnalysis_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            radialMenu1.Collapse(false);

            // ObjectList is replaced, so only the focused item is handed to the analysis report.
            AppHelper.ObjectList = new List<object>();
            // Unlike the balance report path, the row is added as a plain object without an ItemVO
            // cast.
            AppHelper.ObjectList.Add(gvItems.GetRow(gvItems.FocusedRowHandle));
            base.ShowReportIndex<Reports.frmItemAnalysis>();

        }
        /// <summary>
        /// Wired to barBtnItemMovement, whose designer caption is Inventory. It opens
        /// frmItemMovement for the focused item.
        /// </summary>
        private void barBtnInventory_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            radialMenu1.Collapse(false);
            // The item reaches the movement report through a static field, which is shared by
            // every instance of frmItemMovement.
            frmItemMovement._item = (ItemVO)gvItems.GetRow(gvItems.FocusedRowHandle);
            ShowReportIndex<frmItemMovement>();
        }
        private async void tvDepartment_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            StoreVO tul = (StoreVO)tvItemList.GetDataRecordByNode(e.Node);
            // When the new node has no record, the handler returns and the grid keeps its current
            // rows.
            if (tul == null)
                return;
            // The selected id is remembered so that itemAdd can refresh the same group after the
            // add dialog closes.
            _tvItemGroupSelectedId = tul.Id;
          await refreshGrid(_tvItemGroupSelectedId);
        }
        /// <summary>
        /// Runs for each node when the tree asks for its state image; the index chosen selects from
        /// the tree's StateImageList.
        /// </summary>
        private void tvDepartment_GetStateImage(object sender, GetStateImageEventArgs e)
        {
            StoreVO tul = (StoreVO)tvItemList.GetDataRecordByNode(e.Node);
            if (tul == null) return;

            // Leaf groups get image 0 and every other group gets image 1, taken from
            // imageCollection1.
            if (tul.Type == StoreVO.NodeTypes.Leaf)
                e.NodeImageIndex = 0;
            else
                e.NodeImageIndex = 1;
        }
        /// <summary>
        /// Runs on every close, whatever the close reason, so the next createGrid restores the
        /// column visibility and widths the user left.
        /// </summary>
        private void frmItemIndex_FormClosing(object sender, FormClosingEventArgs e)
        {
            AppHelper.SaveLayoutToXml(gvItems, Name);
        }

        /// <summary>
        /// Disposing the container also releases the toolstrip, radial menu, bar manager and image
        /// collection created with it, before the base form disposes the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a 989 by 718 client area with the toolstrip at the top, the status
        /// strip at the bottom, and a layout control holding the 271 px tree on the left and the
        /// grid on the right. It also wires the grid, tree, toolstrip, radial menu and form events
        /// that the methods above handle.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmItemIndex));
            ssAccountListView = new System.Windows.Forms.StatusStrip();
            tsLabelCount = new System.Windows.Forms.ToolStripStatusLabel();
            tsItemIndex = new WinControls.WinToolStripIndex(components);
            gcItems = new DevExpress.XtraGrid.GridControl();
            gvItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            radialMenu1 = new DevExpress.XtraBars.Ribbon.RadialMenu(components);
            barBtnAdd = new DevExpress.XtraBars.BarButtonItem();
            barBtnEdit = new DevExpress.XtraBars.BarButtonItem();
            barBtnDelete = new DevExpress.XtraBars.BarButtonItem();
            barBtnItemMovement = new DevExpress.XtraBars.BarButtonItem();
            barBtnAnalysis = new DevExpress.XtraBars.BarButtonItem();
            barManager1 = new DevExpress.XtraBars.BarManager(components);
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            tvItemList = new DevExpress.XtraTreeList.TreeList();
            imageCollection1 = new DevExpress.Utils.ImageCollection(components);
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            ssAccountListView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcItems).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvItems).BeginInit();
            ((System.ComponentModel.ISupportInitialize)radialMenu1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tvItemList).BeginInit();
            ((System.ComponentModel.ISupportInitialize)imageCollection1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            SuspendLayout();
            // 
            // ssAccountListView
            // 
            ssAccountListView.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { tsLabelCount });
            ssAccountListView.Location = new System.Drawing.Point(0, 696);
            ssAccountListView.Name = "ssAccountListView";
            ssAccountListView.Padding = new System.Windows.Forms.Padding(1, 0, 16, 0);
            ssAccountListView.Size = new System.Drawing.Size(989, 22);
            ssAccountListView.TabIndex = 6;
            ssAccountListView.Text = "statusStrip1";
            // 
            // tsLabelCount
            // 
            tsLabelCount.Name = "tsLabelCount";
            tsLabelCount.Size = new System.Drawing.Size(118, 17);
            tsLabelCount.Text = "toolStripStatusLabel1";
            // 
            // tsItemIndex
            // 
            tsItemIndex.Location = new System.Drawing.Point(0, 0);
            tsItemIndex.Name = "tsItemIndex";
            tsItemIndex.Size = new System.Drawing.Size(989, 38);
            tsItemIndex.TabIndex = 0;
            tsItemIndex.Text = "winToolStripIndex1";
            tsItemIndex.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(tsItemIndex_ItemClicked);
            // 
            // gcItems
            // 
            gcItems.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            gcItems.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            gcItems.Location = new System.Drawing.Point(289, 14);
            gcItems.MainView = gvItems;
            gcItems.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            gcItems.Name = "gcItems";
            gcItems.Size = new System.Drawing.Size(686, 630);
            gcItems.TabIndex = 7;
            gcItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvItems });
            gcItems.MouseClick += new System.Windows.Forms.MouseEventHandler(gcItems_MouseClick);
            // 
            // gvItems
            // 
            gvItems.DetailHeight = 404;
            gvItems.GridControl = gcItems;
            gvItems.Name = "gvItems";
            gvItems.OptionsEditForm.PopupEditFormWidth = 933;
            gvItems.DoubleClick += new System.EventHandler(gvItems_DoubleClick);
            // 
            // radialMenu1
            // 
            radialMenu1.Glyph = (System.Drawing.Image)resources.GetObject("radialMenu1.Glyph");
            radialMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(barBtnAdd),
                new DevExpress.XtraBars.LinkPersistInfo(barBtnEdit),
                new DevExpress.XtraBars.LinkPersistInfo(barBtnDelete),
                new DevExpress.XtraBars.LinkPersistInfo(barBtnItemMovement),
                new DevExpress.XtraBars.LinkPersistInfo(barBtnAnalysis)});
            radialMenu1.Manager = barManager1;
            radialMenu1.Name = "radialMenu1";
            // 
            // barBtnAdd
            // 
            barBtnAdd.Caption = "Add";
            barBtnAdd.Id = 0;
            barBtnAdd.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barBtnAdd.ImageOptions.Image");
            barBtnAdd.Name = "barBtnAdd";
            barBtnAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barBtnAdd_ItemClick);
            // 
            // barBtnEdit
            // 
            barBtnEdit.Caption = "Edit";
            barBtnEdit.Id = 1;
            barBtnEdit.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barBtnEdit.ImageOptions.Image");
            barBtnEdit.Name = "barBtnEdit";
            barBtnEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barBtnEdit_ItemClick);
            // 
            // barBtnDelete
            // 
            barBtnDelete.Caption = "Delete";
            barBtnDelete.Id = 2;
            barBtnDelete.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barBtnDelete.ImageOptions.Image");
            barBtnDelete.Name = "barBtnDelete";
            barBtnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barBtnDelete_ItemClick);
            // 
            // barBtnItemMovement
            // 
            barBtnItemMovement.Caption = "Inventory";
            barBtnItemMovement.Id = 3;
            barBtnItemMovement.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barBtnItemMovement.ImageOptions.Image");
            barBtnItemMovement.Name = "barBtnItemMovement";
            barBtnItemMovement.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barBtnInventory_ItemClick);
            // 
            // barBtnAnalysis
            // 
            barBtnAnalysis.Caption = "Analysis";
            barBtnAnalysis.Id = 4;
            barBtnAnalysis.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barBtnAnalysis.ImageOptions.Image");
            barBtnAnalysis.Name = "barBtnAnalysis";
            barBtnAnalysis.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barBtnAnalysis_ItemClick);
            // 
            // barManager1
            // 
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                barBtnAdd,
                barBtnEdit,
                barBtnDelete,
                barBtnItemMovement,
                barBtnAnalysis});
            barManager1.MaxItemId = 5;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Manager = barManager1;
            barDockControlTop.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            barDockControlTop.Size = new System.Drawing.Size(989, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 718);
            barDockControlBottom.Manager = barManager1;
            barDockControlBottom.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            barDockControlBottom.Size = new System.Drawing.Size(989, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            barDockControlLeft.Manager = barManager1;
            barDockControlLeft.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            barDockControlLeft.Size = new System.Drawing.Size(0, 718);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(989, 0);
            barDockControlRight.Manager = barManager1;
            barDockControlRight.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            barDockControlRight.Size = new System.Drawing.Size(0, 718);
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(tvItemList);
            layoutControl1.Controls.Add(gcItems);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 38);
            layoutControl1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = Root;
            layoutControl1.Size = new System.Drawing.Size(989, 658);
            layoutControl1.TabIndex = 17;
            layoutControl1.Text = "layoutControl1";
            // 
            // tvItemList
            // 
            tvItemList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            tvItemList.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            tvItemList.Appearance.FocusedCell.Options.UseBackColor = true;
            tvItemList.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            tvItemList.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 128);
            tvItemList.Appearance.FocusedRow.Font = new System.Drawing.Font("Comic Sans MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            tvItemList.Appearance.FocusedRow.Options.UseBackColor = true;
            tvItemList.Appearance.FocusedRow.Options.UseFont = true;
            tvItemList.Appearance.FocusedRow.Options.UseTextOptions = true;
            tvItemList.Appearance.FocusedRow.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tvItemList.CaptionHeight = 29;
            tvItemList.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            tvItemList.HorzScrollVisibility = DevExpress.XtraTreeList.ScrollVisibility.Always;
            tvItemList.Location = new System.Drawing.Point(14, 14);
            tvItemList.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            tvItemList.MinWidth = 23;
            tvItemList.Name = "tvItemList";
            tvItemList.OptionsBehavior.Editable = false;
            tvItemList.RowHeight = 9;
            tvItemList.Size = new System.Drawing.Size(271, 630);
            tvItemList.StateImageList = imageCollection1;
            tvItemList.TabIndex = 18;
            tvItemList.TreeLevelWidth = 21;
            tvItemList.GetStateImage += new DevExpress.XtraTreeList.GetStateImageEventHandler(tvDepartment_GetStateImage);
            tvItemList.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(tvDepartment_FocusedNodeChanged);
            // 
            // imageCollection1
            // 
            imageCollection1.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("imageCollection1.ImageStream");
            imageCollection1.Images.SetKeyName(0, "open_32x32.png");
            imageCollection1.Images.SetKeyName(1, "squeeze_16x16.png");
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                layoutControlItem1,
                layoutControlItem2});
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(989, 658);
            Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = gcItems;
            layoutControlItem1.Location = new System.Drawing.Point(275, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(690, 634);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = tvItemList;
            layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(275, 634);
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // frmItemIndex
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(989, 718);
            Controls.Add(layoutControl1);
            Controls.Add(ssAccountListView);
            Controls.Add(tsItemIndex);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            Name = "frmItemIndex";
            Text = "Item List";
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(frmItemIndex_FormClosing);
            Load += new System.EventHandler(frmItemIndex_Load);
            ssAccountListView.ResumeLayout(false);
            ssAccountListView.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)gcItems).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvItems).EndInit();
            ((System.ComponentModel.ISupportInitialize)radialMenu1).EndInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)tvItemList).EndInit();
            ((System.ComponentModel.ISupportInitialize)imageCollection1).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
