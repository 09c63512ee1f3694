/*
 * Builds and loads the item editing form, whose grids are all made in code with DevExpress. The
 * Load handler runs the steps in a fixed order: it builds the special-offer and QR code grids,
 * then awaits the add-ons grid, then the tab loading and edit start, and last the linked barcode
 * grid. Each grid builder adds columns with a running visible index, so the order of the Add calls
 * sets the column order on screen. The add-ons and linked barcode grids fetch their lookup lists
 * through the shared _fdm object. The linked barcode grid also reads _item, the item being edited.
 */
using System.Windows.Forms;
using XtraGrid = DevExpress.XtraGrid;
using System;
using System.Threading.Tasks;
using Data.VO.Store;
using FDM.Store;
using Data.CommonMethods;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraCharts;
using Data;
using FDM.Accounts;
using DevExpress.XtraNavBar;
using AppServer.XtraGrid;
using AppServer.AppCode;
using AppServer.Commons;

namespace AccountsProj.Store;

public partial class frmItem : AppServer.BaseForm.AppFormBase
{
    /// <summary>
    /// The item being edited. It is passed to GetItemUnitsByItem for the linked barcode unit
    /// lookup, and each new linked barcode row gets it as its Item.
    /// </summary>
    Data.VO.Store.ItemVO _item;
    /// <summary>
    /// Data access object created with the form. Both async grid builders call it to fetch their
    /// lookup lists: unit attributes for add-ons, and units of _item for linked barcodes.
    /// </summary>
    FDM.Store.ItemFDM _fdm = new ItemFDM();
    ItemUnitVO _itemUnit = new ItemUnitVO();

    private RepositoryItemTextEdit editor = new RepositoryItemTextEdit();

    private AppServer.Commons.ucLinks links = new AppServer.Commons.ucLinks();
    RepositoryItemLookUpEdit unitLookUp = new RepositoryItemLookUpEdit();

    string numbers = "123456789123456789";
    string msg = "";
    /// <summary>
    /// Static, so a value set here is shared by every instance of this form in the process until it
    /// is changed again.
    /// </summary>
    public static bool ShowPriceTabOnly = false;

    private System.Windows.Forms.Timer inputTimer;
    private System.ComponentModel.IContainer components;
    private WinControls.WinMemoEdit tbEnglishName;
    private WinControls.TempWinTextBox tbCode;
    private WinControls.WinMemoEdit tbLocalName;
    private WinControls.TempWinTextBox tbNumber;
    private System.Windows.Forms.ImageList imageList1;
    private WinControls.WinMemoEdit tbNote;
    private WinControls.WinMemoEdit tbDescription;
    private WinControls.TempWinTextBox tbCostPrice;
    private WinControls.TempWinTextBox tbCommissionPrice;
    private WinControls.TempWinTextBox tbWholesalePriceHalf;
    private WinControls.TempWinTextBox tbSpecialPrice;
    private WinControls.TempWinTextBox tblastentryPrice;
    private WinControls.TempWinTextBox tbManufacturingPrice;
    private WinControls.TempWinTextBox tbExportPrice;
    private WinControls.TempWinTextBox tbWholesalePrice;
    private WinControls.TempWinTextBox tbSalePrice;
    private WinControls.TempWinTextBox tbAveragePrice;
    private System.Windows.Forms.OpenFileDialog openFileDialog1;
    private WinControls.WinButton btnUnitAdd;
    private WinControls.WinButton btnUnitDelete;
    private WinControls.WinToolStripItm tsItem;
    private DevExpress.XtraTab.XtraTabControl Itemtabs;
    private DevExpress.XtraTab.XtraTabPage tabGeneral;
    private DevExpress.XtraTab.XtraTabPage tabBalance;
    private DevExpress.XtraTab.XtraTabPage tabPrices;
    private DevExpress.XtraTab.XtraTabPage tabAccounts;
    private DevExpress.XtraTab.XtraTabPage tabUnits;
    private DevExpress.XtraTab.XtraTabPage tabPhoto;
    private DevExpress.XtraTab.XtraTabPage tabLinks;
    private DevExpress.XtraGrid.GridControl gcItemBalance;
    private DevExpress.XtraGrid.Views.Grid.GridView gridViewItemBalance;
    private DevExpress.XtraGrid.GridControl gcItemUnit;
    private DevExpress.XtraGrid.Views.Grid.GridView gridViewItemUnit;
    private WinControls.WinCheckBox cbPerpetualItemAccount;
    private DevExpress.XtraEditors.GroupControl groupTax;
    private WinControls.TempWinTextBox tbPurchaseTaxPercentage;
    private WinControls.TempWinTextBox tbSaleTaxPercentage;
    private WinControls.TempWinTextBox tbPurchasePrice;
    private WinControls.TempWinTextBox tbPurchaseIncludeTax;
    private WinControls.TempWinTextBox tbSaleIncludeTax;
    private DevExpress.XtraEditors.PictureEdit pictureEdit;
    private WinControls.WinButton winButton1;
    private WinControls.WinButton winButton2;
    private WinControls.TempWinTextBox tbTotalBalance;
    private WinControls.TempWinTextBox tbBarcodeDigitStart;
    private WinControls.TempWinTextBox tbBarcodeDigits;
    private WinControls.TempWinTextBox tbPriceDigitStart;
    private WinControls.TempWinTextBox tbPriceDecimal;
    private WinControls.TempWinTextBox tbPriceDigits;
    private WinControls.TempWinTextBox tbQuantityDigitStart;
    private WinControls.TempWinTextBox tbQuantityDecimal;
    private WinControls.TempWinTextBox tbQuantityDigits;
    private WinControls.WinCheckBox cbEnableBarcodeFormat;
    private WinControls.TempWinTextBox tbQuantityDivision;
    private WinControls.TempWinTextBox tbExpiryDateDigitStart;
    private WinControls.TempWinTextBox tbExpiryDateDigits;
    private WinControls.TempWinTextBox tbPriceDivision;
    private WinControls.TempWinTextBox tbQuantityMultiplication;
    private WinControls.TempWinTextBox tbPriceMultiplication;
    private WinControls.WinCheckBox cbColoEnable;
    private WinControls.WinCheckBox cbSizeEnable;
    private WinControls.WinMemoEdit tbPerpetualNote;
    private System.Windows.Forms.Panel panelBarCodeOption;
    private DevExpress.XtraEditors.BarCodeControl barCodeControl1;
    private WinControls.TempWinTextBox tbBarCodePresent;
    private WinControls.TempWinTextBox tbExpiryPresent;
    private WinControls.TempWinTextBox tbPricePresent;
    private WinControls.TempWinTextBox tbQuantityPresent;
    private WinControls.WinCheckBox cbUseExpiryDate;
    private WinControls.WinCheckBox cbNoSaleZeroBalance;
    private WinControls.WinCheckBox cbIsSerialNumberActive;
    private WinControls.WinCheckBox cbIsAccount;
    private WinControls.WinCheckBox cbCommissionApply;
    private WinControls.WinCheckBox cbNoteCompulsory;
    private WinControls.WinCheckBox cbIsSpecialOfferEnable;
    private DevExpress.XtraEditors.PanelControl panelSpecialOffer;
    private DevExpress.XtraGrid.GridControl gcItems;
    private DevExpress.XtraGrid.Views.Grid.GridView gvItems;
    private WinControls.WinButton btnAddSpecialItem;
    private WinControls.WinButton btnDeleteSpecialItem;
    private WinControls.TempWinTextBox tbSpecialQuantity;
    private WinControls.WinCheckBox cbIsAutoInsertItem;
    private WinControls.TempWinTextBox tbDiscount;
    private WinControls.WinCheckBox cbHideSpecialOfferInPrint;
    private WinControls.WinCheckBox cbHideSpecialOfferInInvoice;
    private WinControls.WinCheckBox cbColorSpecialOffer;
    private WinControls.WinCheckBox cbUseExpiryDate1;
    private WinControls.TempWinTextBox tbEarnPoint;
    private WinControls.WinCheckBox cbIsLoyaltyPointsEnabled;
    private WinControls.TempWinTextBox tbManufacturingCountry;
    private WinControls.WinCheckBox cbIsSpecialQuantityCollect;
    private AppServer.Commons.frmFile frmFile2;
    private WinControls.TempWinTextBox tbLatestSupplier;
    private WinControls.WinCheckBox cbShowUnits;
    private WinControls.WinCheckBox cbNoDuplicateNote;
    private WinControls.WinCheckBox cbQuantityLock;
    private WinControls.WinCheckBox cbItemPriceLock;
    private DevExpress.XtraTab.XtraTabPage tabManufacturing;
    private DevExpress.XtraGrid.GridControl gcItemRaw;
    private DevExpress.XtraGrid.Views.Grid.GridView gvItemRaw;
    private WinControls.WinCheckBox cbTaxOnProfitSale;
    private WinControls.WinCheckBox cbTaxOnProfitPurchase;
    private WinControls.WinLookUpEdit cbBarCodePriceType;
    private WinControls.WinCheckBox cbCostCenterCompulsory;
    private WinControls.TempWinTextBox tbSalePricePercentage;
    private WinControls.WinCheckBox cbIsPricePercentage;
    private WinControls.WinMemoEdit tbSalePriceFormula;
    private WinControls.WinSimpleButton tbPriceFormulaCalc;
    private WinControls.WinButtonEdit stbBrand;
    private WinControls.WinButtonEdit stbSupplier;
    private WinControls.WinButtonEdit stbCostCenter;
    private WinControls.WinButtonEdit stbItemClass;
    private WinControls.WinButtonEdit stbGroup;
    private WinControls.WinButtonEdit stbColor;
    private WinControls.WinButtonEdit stbSize;
    private WinControls.WinButtonEdit stbPurchaseTax;
    private WinControls.WinButtonEdit stbSaleTax;
    private WinControls.WinButtonEdit stbPurchaseReturnAccount;
    private WinControls.WinButtonEdit stbCostAccount;
    private WinControls.WinButtonEdit stbPurchaseAccount;
    private WinControls.WinButtonEdit stbSaleReturnAccount;
    private WinControls.WinButtonEdit stbSaleAccount;
    private WinControls.WinButtonEdit stbStockAccount;
    private WinControls.WinLookUpEdit cbFavorite;
    private WinControls.WinLookUpEdit cbSpecialQuantityKind;
    private WinControls.WinLookUpEdit cbSpecialOfferKind;
    private WinControls.WinLookUpEdit cbCommissionKind;
    private WinControls.WinLookUpEdit cbSalePricePolicy;
    private WinControls.WinLookUpEdit cbTaxKind;
    private WinControls.DevExpressControls.DevDateEdit dtSpecialFromDate;
    private WinControls.DevExpressControls.DevDateEdit dtSpecialToDate;
    private WinControls.TempWinTextBox tbMarkup;
    private WinControls.TempWinTextBox tbSpecialNewSale;
    private WinControls.TempWinTextBox tempWinTextBox1;
    private WinControls.WinCheckBox cbQuantityIsInteger;
    private WinControls.WinCheckBox cbInActive;
    private DevExpress.XtraTab.XtraTabPage TabBarCodeFormat;
    private DevExpress.XtraGrid.GridControl gcLinkedBarcode;
    private DevExpress.XtraGrid.Views.Grid.GridView gvLinkedBarcode;
    private DevExpress.XtraEditors.SimpleButton simpleButton1;
    private DevExpress.XtraEditors.GroupControl gLinkedBarCode;
    private DevExpress.XtraEditors.SimpleButton btnDeleteLinkedBarCode;
    private DevExpress.XtraTab.XtraTabPage tabQRCode;
    private DevExpress.XtraEditors.GroupControl gQRCode;
    private WinControls.WinCheckBox cbEnableQRCode;
    private DevExpress.XtraGrid.GridControl gcQRCode;
    private DevExpress.XtraGrid.Views.Grid.GridView gvQRCode;
    private DevExpress.XtraEditors.BarCodeControl QRCode;
    private WinControls.WinCheckBox cbNonProfitItem;
    private WinControls.WinCheckBox cbIsConsignment;
    private DevExpress.XtraTab.XtraTabPage tabAddsOn;
    private DevExpress.XtraGrid.GridControl gcAddOnList;
    private DevExpress.XtraGrid.Views.Grid.GridView gvAddOnList;
    private WinControls.WinSimpleButton btnAddAddOns;
    private WinControls.WinSimpleButton btnRemoveAddOns;

    /// <summary>
    /// Only builds the designer controls. The grid columns are added later in the Load handler, not
    /// here.
    /// </summary>
    public frmItem()
    {
        InitializeComponent();
    }

    /// <summary>
    /// This handler is async void, so nothing awaits it. The try/catch is the only place its
    /// failures are caught and shown. Any step that throws stops the steps after it.
    /// </summary>
    private async void frmItem_Load(object sender, EventArgs e)
    {
        try
        {
            // These first two builders are synchronous and need no data, so they run before
            // anything is awaited.
            createGridSpecialItem();
            createGridQRCode();
            // Awaited because the unit lookup needs the attribute list from _fdm before its column
            // can be added.
            await createItemAddOnsGrid();
            // Both steps are wrapped by TaskOverlay with this form as the target, and they run one
            // after the other.
            await tabsLoading().TaskOverlay(this);
            await beginEdit().TaskOverlay(this);
            // Runs last. It reads _item when it is called, so it sees whatever _item holds after
            // the earlier awaited steps.
            await createGridLinkedBarCode();
        }
        catch (Exception ex)
        {
            // Any exception from the awaited steps lands here, not on the caller of Load.
            this.ShowException(ex);
        }
    }

    /// <summary>
    /// Adds four columns to the add-ons grid, numbered from 1: Name at 1, the unit lookup at 2,
    /// Quantity at 3 and ItemPrice at 4. The method awaits only the fetch of attributes whose kind
    /// is Unit.
    /// </summary>
    private async Task createItemAddOnsGrid()
    {
        byte index = 1;


        // Read-only column bound through the nested path Item.Name, so the add-on's item name can
        // be shown but not typed over.
        gvAddOnList.Columns.Add(new GridColumn() { VisibleIndex = index++, Name = "Item.Name", FieldName = "Item.Name", Caption = HelperName.Name, OptionsColumn = { AllowEdit = false } });

        // The setter lambda writes the chosen ItemAttributeVO into the row's ItemUnit. The index
        // argument uses the same counter, so the lookup sits in position 2.
        gvAddOnList.AddSearchLookUpEdit(await _fdm.GetAttributeBy(ItemAttributeVO.Kinds.Unit), "ItemUnit", HelperName.Units, index++,
                (AddOnsVO item, ItemAttributeVO value) => { item.ItemUnit = value; });

        gvAddOnList.Columns.Add(new GridColumn()
        { VisibleIndex = index++, Name = "Quantity", FieldName = "Quantity", Caption = HelperName.Quantity });
        // The price column has the HideZeroShowNegative display format applied to it.
        gvAddOnList.Columns.Add(new GridColumn()
        { VisibleIndex = index++, Name = "ItemPrice", FieldName = "ItemPrice", Caption = HelperName.ItemPrice }.AddDisplayFormat_HideZeroShowNegative());

    }
    /// <summary>
    /// Adds six columns, numbered 1 to 6: Name, FieldId, IsShow, SequenceOrder, DigitsCount and
    /// StartReadingFrom. It then turns on row dragging.
    /// </summary>
    private void createGridQRCode()
    {

        byte index = 1;



        gvQRCode.Columns.Add(new GridColumn() { VisibleIndex = index++, Name = "Name", FieldName = "Name", Caption = HelperName.Name, OptionsColumn = { AllowEdit = false } });

        gvQRCode.Columns.Add(new GridColumn() { VisibleIndex = index++, Name = "FieldId", FieldName = "FieldId", Caption = HelperName.Show });
        gvQRCode.Columns.Add(new GridColumn() { VisibleIndex = index++, Name = "IsShow", FieldName = "IsShow", Caption = HelperName.Show });
        // Read-only, because the value is set only by the row-moving callback below.
        gvQRCode.Columns.Add(new GridColumn() { VisibleIndex = index++, Name = "SequenceOrder", FieldName = "SequenceOrder", Caption = HelperName.Sequence, OptionsColumn = { AllowEdit = false } });
        gvQRCode.Columns.Add(new GridColumn() { VisibleIndex = index++, Name = "DigitsCount", FieldName = "DigitsCount", Caption = HelperName.DigitsCount }.AddDisplayFormat_HideZeroShowNegative());
        gvQRCode.Columns.Add(new GridColumn() { VisibleIndex = index++, Name = "StartReadingFrom", FieldName = "StartReadingFrom", Caption = HelperName.StartReadingFrom });
        // The callback gets each ItemQRVO and an index and stores the index in SequenceOrder.
        // Dragging rows is the only way the order is edited. The components container is passed
        // along to the helper.
        gvQRCode.RowMovingByMouse<ItemQRVO>(components, (x, i) => x.SequenceOrder = i);
    }
    /// <summary>
    /// Clears the columns first, so a second call rebuilds the grid and does not add a second set.
    /// The columns are numbered from 1: unit code, unit lookup, LocalName, the unit's own barcode,
    /// and then the linked BarCode at 5.
    /// </summary>
    private async Task createGridLinkedBarCode()
    {
        gvLinkedBarcode.Columns.Clear();
        byte index = 1;

        // Read-only code of the row's unit, read through the nested path ItemUnit.Unit.Code.
        gvLinkedBarcode.Columns.Add(new GridColumn() { VisibleIndex = index++, Name = "ItemUnit.Unit.Code", FieldName = "ItemUnit.Unit.Code", Caption = HelperName.Code, OptionsColumn = { AllowEdit = false } });
        // The lookup lists the units of the current _item and matches its fields with the prefix
        // Unit. When a unit is picked, the setter stores it, moves focus to the BarCode column and
        // opens its editor, so the user can type the barcode next. A null pick only clears
        // ItemUnit and returns early.
        gvLinkedBarcode.AddSearchLookUpEdit(await _fdm.GetItemUnitsByItem(_item), "ItemUnit", HelperName.UnitName, index++,
              (LinkedBarcodeVO item, ItemUnitVO value) => { item.ItemUnit = value; if (value == null) { return; } gvLinkedBarcode.FocusedColumn = gvLinkedBarcode.Columns["BarCode"]; gvLinkedBarcode.ShowEditor(); }, FieldPrefix: "Unit.");

        gvLinkedBarcode.Columns.Add(new GridColumn()
        { VisibleIndex = index++, Name = "LocalName", FieldName = "LocalName", Caption = HelperName.Name });

        // Read-only barcode of the selected unit, shown next to the editable linked barcode so the
        // two can be compared.
        gvLinkedBarcode.Columns.Add(new GridColumn() { VisibleIndex = index++, Name = "ItemUnit.BarCode", FieldName = "ItemUnit.BarCode", Caption = HelperName.UnitBarCode, OptionsColumn = { AllowEdit = false } });

        gvLinkedBarcode.Columns.Add(new GridColumn()
        { VisibleIndex = index++, Name = "BarCode", FieldName = "BarCode", Caption = HelperName.LinkedBarCode });

        // Two conditions are passed. The first is true when the row has an Item, an ItemUnit or a
        // non-empty BarCode. The second is true when it has no ItemUnit and an empty BarCode. For
        // example, a fresh row with only Item set passes both conditions.
        gvLinkedBarcode.AddOrRemoveRowConditionally<LinkedBarcodeVO>((t, list) => t.Item != null || t.ItemUnit != null || !string.IsNullOrEmpty(t.BarCode), (t, list) => t.ItemUnit == null && string.IsNullOrEmpty(t.BarCode), () =>
        {
            // Each new row gets the current _item as its Item.
            var itemVO = new LinkedBarcodeVO { Item = _item };
            // A negative handle means the focused row in the units grid is not a data row, so no
            // unit is taken from it.
            if (gridViewItemUnit.FocusedRowHandle >= 0)
            {
                // Units whose Id is Guid.Empty are skipped, so a new row is linked only to a unit
                // that has an id. If no unit qualifies, ItemUnit stays null.
                if (gridViewItemUnit.GetRow(gridViewItemUnit.FocusedRowHandle) is ItemUnitVO unit && unit.Id != Guid.Empty)
                    itemVO.ItemUnit = unit;
            }
            // The factory has to return a Task, but no async work is needed here, so the row is
            // wrapped in a completed task.
            return Task.FromResult(itemVO);
        });
    }
}
