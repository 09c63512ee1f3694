/*
 * Edits a single invoice-properties record held in _property, which every other method here reads
 * or changes. The Load handler fetches the record by the Guid in currentObj or starts a new one,
 * adds the grid columns, and then calls beginEdit. beginEdit copies each value into the controls,
 * fills the look-up lists, and binds the child lists of _property to their grids. Because those
 * lists are bound as the same objects, grid edits change _property in place. The toolbar handler
 * routes Save, Delete, Print and Exit by button name and works on whatever _property holds at that
 * moment.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using AppServer;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using AppServer.Commons.Controls;
using AppServer.XtraGrid;
using Data;
using Data.CommonMethods;
using Data.VO.Accounts;
using Data.VO.Commons;
using Data.VO.RealEstate;
using Data.VO.Store;
using Data.VO.UserAccess;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using FDM.Store;
using WinControls;

namespace AccountsProj.Store
{
    public partial class frmInvoiceProperty : AppFormBase
    {
        /// <summary>
        /// Data-access object that supplies the record, the currency and store lists, and the
        /// delete call used below.
        /// </summary>
        InvoiceFDM _fdm = new InvoiceFDM();
        /// <summary>
        /// The record being edited. It is null until Load assigns it, and beginEdit replaces its
        /// null child lists with empty ones before binding them, so grids always write into lists
        /// owned by this object.
        /// </summary>
        InvoicePropertiesVO _property;
        IList<TaxVO> _taxList;
        ucControl _control = new ucControl();

        /// <summary>
        /// Besides holding the designer's components, this container is handed to RowMovingByMouse
        /// when the column-settings grid is built.
        /// </summary>
        private IContainer components;
        private WinToolStripItm tsInvoicePropertyItem;
        private WinCheckBox cbAutoPost;
        private WinTextBox tbBookNumber;
        private WinTextBox tbCode;
        private WinTextBox tbSpecialNumber;
        private WinTextBox tbFormHeight;
        private WinTextBox tbFormWidth;
        private WinTextBox tbLocalName;
        private WinTextBox tbEnglishName;
        private WinTextBox tbNote;
        private WinButton btnDown;
        private WinButton btnUp;
        private XtraTabControl tabInvoiceProperty;
        private XtraTabPage tabGeneral;
        private XtraTabPage tabAccounts;
        private XtraTabPage tabGrid;
        private PictureEdit pictureEdit;
        private WinTextBox tbQuantityFraction;
        private WinCheckBox cbAutoFollowup;
        private XtraTabPage TabPOS;
        private WinCheckBox cbIsFullScreen;
        private WinCheckBox cbCloseFavoriteFormAfterSelecting;
        private WinCheckBox cbIsTouchScreen;
        private WinCheckBox cbIsPointOfSale;
        private WinCheckBox cbIsQuantityCollect;
        private WinCheckBox cbIsPlayingSound;
        private WinCheckBox cbDirectCashPayment;
        private WinTextBox tbGroupTileHeight;
        private WinTextBox tbItemTileWidth;
        private WinTextBox tbItemTileHeight;
        private WinTextBox tbGroupTileWidth;
        private WinTextBox tbMaxTicketNumber;
        private WinCheckBox cbIsLayoutLocked;
        private WinCheckBox cbIsClientCompulsory;
        private XtraTabPage tabOption2;
        private WinCheckBox cbPrintAfterSaveOnly;
        private WinCheckBox cbPrintAfterSave;
        private XtraTabPage tabUsers;
        private SimpleButton btnUserDelete;
        private SimpleButton btnUserAdd;
        private GridControl gcUsers;
        private GridView gvUsers;
        private WinCheckBox cbIsDiscountInclusiveTax;
        private WinCheckBox cbAutoSettlement;
        private WinCheckBox cbExpiryDateAggregation;
        private WinCheckBox cbAccountCreditLock;
        private WinCheckBox cbAccountCreditHide;
        private WinCheckBox cbAccountDiscountLock;
        private WinCheckBox cbAccountDiscountHide;
        private WinCheckBox cbAccountDebitLock;
        private WinCheckBox cbAccountDebitHide;
        private WinCheckBox cbIsLoyaltyPointsEnabled;
        private XtraTabPage TabControls;
        private WinCheckedComboBoxEdit cbInvoicePropertyType;
        private WinCheckBox cbEnforceInsertSalePriceMoreCost;
        private WinCheckBox cbValidateSalePriceMoreCost;
        private WinCheckBox cbQuantityRound;
        private WinCheckBox cbItemPriceRound;
        private WinCheckBox cbBlockMultiWindows;
        private WinCheckBox cbEnforceSaving;
        private WinCheckBox cbUniqueSpecialNumber;
        private WinCheckBox cbCustomerAutoAdding;
        private WinCheckBox cbUseSystemDate;
        private XtraTabPage TabContracting;
        private WinCheckBox cbContractingEnable;
        private WinCheckBox cbContractingVatEnable;
        private WinLookUpEdit cbContractingVat;
        private WinTextBox tbItemPriceFraction;
        private WinCheckBox cbShowVoucherAfterSave;
        private WinCheckBox cbUnassignedToCurrentInvoice;
        private WinCheckBox cbIsProfitCalculationAmount;
        private WinCheckBox cbEnableCardMachine;
        private PanelControl panelControl1;
        private WinCheckBox cbPrintOnHold;
        private WinCheckBox cbVoucherAggregate;
        private WinCheckBox cbSettlementByEntry;
        private WinTextBox tbSettlementLessAmount;
        private WinCheckBox cbIsManufacturing;
        private XtraTabPage tabItemGroups;
        private TreeList tvGroup;
        private WinCheckBox cbIsBranchMandatory;
        private WinCheckBox cbLockWithPost;
        private WinCheckBox cbNewAfterPrint;
        private WinCheckBox cbShowCustomerParentOnly;
        private WinCheckBox cbIgnoreClientCreditValidation;
        private WinLookUpEdit cbTerminalId;
        private WinLookUpEdit cbOrderImportType;
        private WinCheckBox cbNoCreditMultiWindows;
        private WinLookUpEdit cbCustomerFormType;
        private WinCheckBox cbZeroQuantityForOrderImport;
        private WinCheckBox cbShowFindPanel;
        private WinCheckBox cbIgnoreCalcCount;
        private WinCheckBox cbCreateDeliveryEntry;
        private WinCheckBox cbIsReturnOnly;
        private GroupControl gAutoTransfer;
        private WinCheckBox cbAutoTransfer;
        private WinCheckBox cbTransferZeroBalanceOnly;
        private WinButtonEdit stbCostCenter;
        private WinButtonEdit stbBranch;
        private WinButtonEdit stbPrinterName;
        private WinButtonEdit stbUserFollowup;
        private WinButtonEdit stbContractingRetentionAccount;
        private WinButtonEdit stbContractingAdvanceAccount;
        private WinButtonEdit stbStockTransferProperty;
        private WinButtonEdit stbAccountLoyaltyPoints;
        private WinButtonEdit stbCustomerParent;
        private WinButtonEdit stbDeliveryTempAccount;
        private WinButtonEdit stbInvoiceReturnProperty;
        private WinButtonEdit stbSettlementAccount;
        private WinButtonEdit stbVoucherProperty;
        private WinButtonEdit stbDefaultTax;
        private WinButtonEdit stbAccountCreditCard;
        private WinButtonEdit stbStockAccount;
        private WinButtonEdit stbDiscountAccount;
        private WinButtonEdit stbCostAccount;
        private WinButtonEdit stbAccountCompany;
        private WinButtonEdit stbAccountClient;
        private WinLookUpEdit cbPricePolicy;
        private WinLookUpEdit cbType;
        private WinLookUpEdit cbCostCenterKind;
        private WinLookUpEdit cbStoreFrom;
        private WinLookUpEdit cbCurrency;
        private WinLookUpEdit cbRemoveRowKind;
        private WinLookUpEdit cbStoreTransferFrom;
        private GridControl gcGridFields;
        private GridView gvGridFields;
        private WinButtonEdit stbTipItem;
        private WinLookUpEdit cbActivateTip;
        private WinLookUpEdit cbCostCenterCompulsory;
        private XtraTabPage tabDefaultValues;
        private GridControl gcInvoiceDefaultValueList;
        private GridView gvInvoiceDefaultValueList;
        private WinLookUpEdit cbUpdateSalesPrice;
        private WinLookUpEdit cbMarkupCalcOf;
        private WinLookUpEdit cbTaxKind;
        private WinCheckBox cbIsRepresentativeMandatory;
        private WinButtonEdit stbDefaultCustomer;
        private WinLookUpEdit cbReturnType;
        private WinCheckedComboBoxEdit cbPaymentOptionList;
        private XtraTabPage tabCurrencyNote;
        private WinCheckBox cbShowCurrencyNote;
        private GridControl gcCurrencyNoteList;
        private GridView gvCurrencyNoteList;

        public frmInvoiceProperty()
        {
            // InitializeComponent runs first, so the size and position set below override whatever
            // the designer gave the form.
            InitializeComponent();
            // The form is sized at 70% of the dashboard's width and 75% of its height; a 1600x900
            // dashboard gives a 1120x675 form.
            Width = (int)(AppHelper.GetDashBoardForm().Width * 0.7);
            // The cast to int truncates rather than rounds, so a 901-pixel-high dashboard gives
            // 675.75 and a 675-pixel-high form.
            Height = (int)(AppHelper.GetDashBoardForm().Height * 0.75);
            // CenterScreen centres the form on the screen, not on the dashboard it was sized from.
            StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>
        /// The toolbar routes every button by its item Name, so renaming a button in the designer
        /// silently disables its case here.
        /// </summary>
        private async void tsInvoicePropertyItem_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // A clicked item whose name matches no case below falls through the switch and nothing
            // happens.
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;
                case "btnSave":
                    // Save writes the edited fields back into the settings through EndEdit, which
                    // is not shown here; this handler only starts it.
                    EndEdit();
                    break;
                case "btnDelete":
                    // Delete needs loaded settings; before the Load handler finishes, _property is
                    // still null and the click is ignored.
                    if (_property is null)
                        return;
                    try
                    {
                        // The message shown is whatever string Delete returns; this handler does
                        // not inspect it before displaying it.
                        string result = await _fdm.Delete(_property);
                        this.ShowMessage(result);
                    }
                    catch (Exception ex)
                    {
                        // A failed delete only shows the error, so the form stays open with the
                        // same record loaded.
                        this.ShowException(ex);
                    }
                    // Delete leaves _property and the form fields as they were, so the deleted
                    // settings stay on screen after the confirmation message.
                    break;
                case "btnPrint":
                    // Print only records the current settings object in currentObj; nothing is
                    // printed or sent from this handler.
                    currentObj = _property;
                    break;
            }
        }

        /// <summary>
        /// The load order matters: the tax list and settings are fetched first, the grids and tab
        /// captions are built next, and beginEdit runs last because it reads
        /// _property.InvoicePropertyGrid.
        /// </summary>
        private async void frmInvoiceProperty_Load(object sender, EventArgs e)
        {
            // If the fetch returns null, the throw skips every later step. _property then keeps
            // its earlier value, so on a first load it stays null, no grid columns are added and
            // beginEdit never runs. A currentObj that is not a Guid, or is Guid.Empty, gives a new
            // blank record even when _isNew is false.
            try
            {
                // The property asked for (its id in currentObj), else a new one.
                _property = !_isNew && currentObj is Guid id && id != Guid.Empty
                    ? await _fdm.GetnvoicePropertiesById(id) ?? throw new Exception("The invoice property was not found")
                    : new InvoicePropertiesVO();
                // The column definitions are added once here, before any data source is attached,
                // so a second Load would add duplicate columns.
                PropertyHelper.CreateUserProperty(ref gvUsers);
                // This call is awaited so the default-value grid has its columns before beginEdit
                // binds InvoiceDefaultValueList to it.
                await PropertyHelper.CreateInvoiceDefaultValueGrid(gvInvoiceDefaultValueList);
                createGridFields();
                createCurrencyNoteGrid();
                tabsLoading();
                await beginEdit();
            }
            catch (Exception ex)
            {
                // Any failure while loading is shown to the user and the form stays open, with the
                // controls partly filled.
                this.ShowException(ex);
            }
        }

        /// <summary>
        /// Builds the banknote grid, which has an amount column and a photo column.
        /// </summary>
        private void createCurrencyNoteGrid()
        {
            // tabIndex counts the visible positions, so Amount lands at 0 and Photo at 1.
            byte tabIndex = 0;

            // Zero amounts are shown blank and negative amounts are still displayed, so an empty
            // note row reads as blank rather than 0.
            gvCurrencyNoteList.Columns.Add(new GridColumn
            {
                VisibleIndex = tabIndex++,
                Name = "Amount",
                FieldName = "Amount",
            }
            .AddDisplayFormat_HideZeroShowNegative().SetCaption(HelperName.Amount));

            // The Photo field name comes from nameof and follows a rename of CurrencyNoteVO.Photo.
            // The Amount column above uses a literal string, which would not follow a rename.
            gvCurrencyNoteList.Columns.Add(new GridColumn
            {
                VisibleIndex = tabIndex++,
                Name = "Photo",
                FieldName = nameof(CurrencyNoteVO.Photo),
            }.SetCaption(HelperName.Photo));

            // A row is kept while it has an amount above zero or a photo, and it is removed once
            // it has neither. A new empty CurrencyNoteVO row is supplied for further entry.
            gvCurrencyNoteList.AddOrRemoveRowConditionally<CurrencyNoteVO>(removeIfFalse: (x, _) => x.Amount > 0 || x.Photo is not null,
                                                                            removeIfTrue: (x, _) => x.Amount == 0 && x.Photo == null,
                                                                           getNewEntry: () => Task.FromResult(new CurrencyNoteVO()),
                                                                           useFocusedRow: true);
        }

        /// <summary>
        /// Builds the invoice column settings grid. The column order in this grid comes from
        /// tabIndex, which counts up from 0.
        /// </summary>
        private void createGridFields()
        {
            // Each column below takes the next value of tabIndex, so the six columns get positions
            // 0 to 5 in the order they are added.
            byte tabIndex = 0;

            // The FieldName strings must match property names of InvoicePropertyGridVO, because
            // refreshInvoiceGrid binds this grid to _property.InvoicePropertyGrid. A mismatched
            // name binds the column to nothing.
            gvGridFields.Columns.Add(new GridColumn
            {
                VisibleIndex = tabIndex++,
                Name = "IsShow",
                FieldName = "IsShow",
            }.SetCaption(HelperName.Show));
            gvGridFields.Columns.Add(new GridColumn
            {
                VisibleIndex = tabIndex++,
                Name = "IsReadOnly",
                FieldName = "IsReadOnly",
            }.SetCaption(HelperName.IsReadOnly));
            gvGridFields.Columns.Add(new GridColumn
            {
                VisibleIndex = tabIndex++,
                Name = "FieldWidth",
                FieldName = "FieldWidth",
            }.SetCaption(HelperName.Width));
            gvGridFields.Columns.Add(new GridColumn
            {
                VisibleIndex = tabIndex++,
                Name = "LocalName",
                FieldName = "LocalName",
            }.SetCaption(HelperName.LocalName));
            gvGridFields.Columns.Add(new GridColumn
            {
                VisibleIndex = tabIndex++,
                Name = "EnglishName",
                FieldName = "EnglishName",
            }.SetCaption(HelperName.EnglishName));
            // Edits to this column do not reorder the rows at once. The order changes only when
            // refreshInvoiceGrid sorts the list again by SequenceOrder.
            gvGridFields.Columns.Add(new GridColumn
            {
                VisibleIndex = tabIndex++,
                Name = "SequenceOrder",
                FieldName = "SequenceOrder",
            }.SetCaption(HelperName.Sequence));

            // Rows can be dragged with the mouse, so the displayed order can differ from
            // SequenceOrder until the values are saved.
            gvGridFields.RowMovingByMouse(components);
        }

        /// <summary>
        /// Only the first three tab pages, selected by position, and the POS tab get captions in
        /// right-to-left mode. Reordering the pages in the designer changes which caption each page
        /// receives.
        /// </summary>
        private void tabsLoading()
        {
            // Outside right-to-left mode, the captions set in the designer are left unchanged.
            if (AppHelper.RightToLeft)
            {
                tabInvoiceProperty.TabPages[0].Text = "عام";
                tabInvoiceProperty.TabPages[1].Text = "الحسابات";
                tabInvoiceProperty.TabPages[2].Text = "الحقول";
                TabPOS.Text = "نقطة المبيع";
            }
        }

        /// <summary>
        /// Fills the lookups and sets visibility on the controls, then binds the column grid.
        /// Editing works on the _property chosen in the Load handler.
        /// </summary>
        private async Task beginEdit()
        {
            // Text fields are copied straight from _property, and nothing is written back here.
            // Changes reach the record only through the save path.
            tbCode.Text = _property.Code;
            tbLocalName.Text = _property.LocalName;
            tbEnglishName.Text = _property.EnglishName;
            tbBookNumber.Text = _property.BookNumber;
            tbNote.Text = _property.Note;
            // Numeric values are shown with plain ToString, so they appear in the current
            // culture's number format.
            tbSpecialNumber.Text = _property.SpecialNumber.ToString();
            tbFormHeight.Text = _property.FormHeight.ToString();
            tbFormWidth.Text = _property.FormWidth.ToString();
            tbQuantityFraction.Text = _property.QuantityFraction.ToString();
            tbItemPriceFraction.Text = _property.ItemPriceFraction.ToString();
            tbMaxTicketNumber.Text = _property.MaxTicketNumber.ToString();
            // This one value goes through AppHelper.ConvertToString instead of ToString, so it
            // follows that helper's formatting, as the sale price does on the item form.
            tbSettlementLessAmount.Text = AppHelper.ConvertToString(_property.SettlementLessAmount);
            tbGroupTileHeight.Text = _property.GroupTileHeight.ToString();
            tbGroupTileWidth.Text = _property.GroupTileWidth.ToString();
            tbItemTileHeight.Text = _property.ItemTileHeight.ToString();
            tbItemTileWidth.Text = _property.ItemTileWidth.ToString();

            // Convert.ToBoolean also reads the flags the entity keeps as numbers.
            cbUniqueSpecialNumber.Checked = Convert.ToBoolean(_property.UniqueSpecialNumber);
            cbValidateSalePriceMoreCost.Checked = Convert.ToBoolean(_property.ValidateSalePriceMoreCost);
            cbIgnoreCalcCount.Checked = Convert.ToBoolean(_property.IgnoreCalcCount);
            cbEnforceInsertSalePriceMoreCost.Checked = Convert.ToBoolean(_property.EnforceInsertSalePriceMoreCost);
            // This check box shows IsPost even though its name refers to auto posting.
            cbAutoPost.Checked = _property.IsPost;
            cbIsPointOfSale.Checked = _property.IsPointOfSale;
            cbShowVoucherAfterSave.Checked = _property.ShowVoucherAfterSave;
            cbUnassignedToCurrentInvoice.Checked = _property.UnassignedToCurrentInvoice;
            cbIsTouchScreen.Checked = _property.IsTouchScreen;
            cbIsFullScreen.Checked = _property.IsFullScreen;
            cbIsQuantityCollect.Checked = _property.IsQuantityCollect;
            cbIsPlayingSound.Checked = _property.IsPlayingSound;
            cbAutoSettlement.Checked = _property.AutoSettlement;
            cbNewAfterPrint.Checked = _property.NewAfterPrint;
            cbIgnoreClientCreditValidation.Checked = _property.IgnoreClientCreditValidation;
            cbIsClientCompulsory.Checked = _property.IsClientCompulsory;
            cbAutoFollowup.Checked = _property.AutoFollowup;
            cbCloseFavoriteFormAfterSelecting.Checked = _property.CloseFavoriteFormAfterSelecting;
            cbNoCreditMultiWindows.Checked = _property.NoCreditMultiWindows;
            cbDirectCashPayment.Checked = _property.DirectCashPayment;
            cbIsLayoutLocked.Checked = _property.IsLayoutLocked;
            cbUseSystemDate.Checked = _property.UseSystemDate;
            cbAccountCreditHide.Checked = _property.AccountCreditHide;
            cbAccountCreditLock.Checked = _property.AccountCreditLock;
            cbAccountDebitHide.Checked = _property.AccountDebitHide;
            cbAccountDebitLock.Checked = _property.AccountDebitLock;
            cbAccountDiscountHide.Checked = _property.AccountDiscountHide;
            cbAccountDiscountLock.Checked = _property.AccountDiscountLock;
            cbIsLoyaltyPointsEnabled.Checked = _property.IsLoyaltyPointsEnabled;
            cbQuantityRound.Checked = _property.QuantityRound;
            cbItemPriceRound.Checked = _property.ItemPriceRound;
            cbBlockMultiWindows.Checked = _property.BlockMultiWindows;
            cbEnforceSaving.Checked = _property.EnforceSaving;
            cbIsProfitCalculationAmount.Checked = _property.IsProfitCalculationAmount;
            cbPrintOnHold.Checked = _property.PrintOnHold;
            cbShowCustomerParentOnly.Checked = _property.ShowCustomerParentOnly;
            cbShowFindPanel.Checked = _property.ShowFindPanel;
            cbCreateDeliveryEntry.Checked = _property.CreateDeliveryEntry;
            cbIsReturnOnly.Checked = _property.IsReturnOnly;
            cbSettlementByEntry.Checked = _property.SettlementByEntry;
            cbVoucherAggregate.Checked = _property.VoucherAggregate;
            cbPrintAfterSave.Checked = _property.PrintAfterSave;
            cbPrintAfterSaveOnly.Checked = _property.PrintAfterSaveOnly;
            cbIsDiscountInclusiveTax.Checked = _property.IsDiscountInclusiveTax;
            cbExpiryDateAggregation.Checked = _property.ExpiryDateAggregation;
            cbIsManufacturing.Checked = _property.IsManufacturing;
            cbCustomerAutoAdding.Checked = _property.CustomerAutoAdding;
            cbEnableCardMachine.Checked = _property.EnableCardMachine;
            cbIsBranchMandatory.Checked = _property.IsBranchMandatory;
            cbIsRepresentativeMandatory.Checked = _property.IsRepresentativeMandatory;
            cbLockWithPost.Checked = _property.LockWithPost;
            cbZeroQuantityForOrderImport.Checked = _property.ZeroQuantityForOrderImport;
            cbAutoTransfer.Checked = _property.AutoTransfer;
            cbTransferZeroBalanceOnly.Checked = _property.TransferZeroBalanceOnly;
            cbContractingEnable.Checked = _property.ContractingEnable;
            cbContractingVatEnable.Checked = _property.ContractingVatEnable;
            cbShowCurrencyNote.Checked = _property.ShowCurrencyNote;

            // The lists of the look-ups, then the property's choice in each.
            cbType.DataSourceEnum(typeof(InvoiceVO.Kinds));
            cbReturnType.DataSourceEnum(typeof(InvoicePropertiesVO.ReturnTypes));
            cbOrderImportType.DataSourceEnum(typeof(InvoicePropertiesVO.OrderImportTypes));
            cbCustomerFormType.DataSourceEnum(typeof(InvoicePropertiesVO.CustomerFormTypes));
            cbPricePolicy.DataSourceEnum(typeof(CustomerSupplierVO.PricePolicies));
            cbRemoveRowKind.DataSourceEnum(typeof(InvoicePropertiesVO.RemoveRowKinds));
            cbCostCenterKind.DataSourceEnum(typeof(VoucherPropertiesVO.CostCenterKinds));
            cbCostCenterCompulsory.DataSourceEnum(typeof(InvoicePropertiesVO.Compulsory));
            cbActivateTip.DataSourceEnum(typeof(InvoicePropertiesVO.FeeTypes));
            cbUpdateSalesPrice.DataSourceEnum(typeof(CommonVO.ToggleOption));
            cbMarkupCalcOf.DataSourceEnum(typeof(InvoicePropertiesVO.MarkupCalcsOf));
            cbTaxKind.DataSourceEnum(typeof(RealEstateTemplateVO.TaxKinds));
            // The currency list is fetched again on every call to beginEdit, not cached on the
            // form.
            cbCurrency.DataSourceIList(await _fdm.GetCurrencies());
            // One store fetch feeds both store look-ups, so they offer the same list object.
            var stores = await _fdm.GetStoreListBy(StoreVO.Kinds.Store);
            cbStoreFrom.DataSourceIList(stores);
            cbStoreTransferFrom.DataSourceIList(stores);

            // The selections are set only after every list has been filled, so each EditValue can
            // match an item in its look-up's data source.
            cbType.EditValue = _property.InvoiceKind;
            // The invoice kind can be chosen only while the record is unsaved (Id is Guid.Empty).
            // Once saved, the kind is locked.
            cbType.Enabled = _property.Id == Guid.Empty;
            cbReturnType.EditValue = _property.ReturnType;
            cbOrderImportType.EditValue = _property.OrderImportType;
            cbCustomerFormType.EditValue = _property.CustomerFormType;
            cbPricePolicy.EditValue = _property.PricePolicy;
            cbRemoveRowKind.EditValue = _property.RemoveRowKind;
            cbCostCenterKind.EditValue = _property.CostCenterKind;
            cbCostCenterCompulsory.EditValue = _property.CostCenterCompulsory;
            cbActivateTip.EditValue = _property.ActivateTips;
            cbUpdateSalesPrice.EditValue = _property.UpdateSalesPrice;
            cbMarkupCalcOf.EditValue = _property.MarkupCalcOf;
            cbTaxKind.EditValue = _property.TaxKind;
            cbTerminalId.EditValue = _property.TerminalId;
            // A missing currency, store or transfer store gives a null EditValue, which leaves
            // that look-up empty instead of throwing.
            cbCurrency.EditValue = _property.Currency?.Id;
            cbStoreFrom.EditValue = _property.Store?.Id;
            cbStoreTransferFrom.EditValue = _property.StoreTransferFrom?.Id;
            // The taxes of the kind (for the contracting VAT) and the property types follow the kind.
            cbType_SelectedIndexChanged(cbType, EventArgs.Empty);
            // This value is set after the kind handler has run, because that handler fills this
            // look-up's tax list.
            cbContractingVat.EditValue = _property.ContractingVat?.Id;

            // The search boxes show only the Name of each linked record, and a missing link leaves
            // the box blank. The linked objects themselves stay on _property.
            stbBranch.Text = _property.Branch?.Name;
            stbCostCenter.Text = _property.CostCenter?.Name;
            stbAccountClient.Text = _property.AccountDebit?.Name;
            stbAccountCompany.Text = _property.AccountCredit?.Name;
            stbDiscountAccount.Text = _property.AccountDiscount?.Name;
            stbCostAccount.Text = _property.AccountCost?.Name;
            stbStockAccount.Text = _property.AccountStock?.Name;
            stbAccountCreditCard.Text = _property.AccountCreditCard?.Name;
            stbAccountLoyaltyPoints.Text = _property.AccountLoyaltyPoints?.Name;
            stbDeliveryTempAccount.Text = _property.DeliveryTempAccount?.Name;
            stbSettlementAccount.Text = _property.SettlementAccount?.Name;
            stbContractingAdvanceAccount.Text = _property.AccountAdvance?.Name;
            stbContractingRetentionAccount.Text = _property.AccountRetention?.Name;
            stbUserFollowup.Text = _property.UserFollowup?.Name;
            stbVoucherProperty.Text = _property.VoucherProperty?.Name;
            stbCustomerParent.Text = _property.CustomerParent?.Name;
            stbDefaultCustomer.Text = _property.DefaultCustomer?.Name;
            stbInvoiceReturnProperty.Text = _property.InvoiceReturnProperty?.Name;
            stbDefaultTax.Text = _property.DefaultTax?.Name;
            stbStockTransferProperty.Text = _property.StockTransferProperty?.Name;
            stbTipItem.Text = _property.TipItem?.Name;
            // PrinterName is a plain string on the record, not a linked object, so it is copied as
            // it is.
            stbPrinterName.Text = _property.PrinterName;

            // The item groups the property is limited to are the checked nodes of the tree.
            await tvGroup.CreateStoreTreeList(StoreVO.Kinds.ItemGroup, false, true);
            // A null Groups list counts as no groups. For example, if Groups holds the groups with
            // ids A and C, the loop checks nodes A and C and unchecks B.
            var groupIds = (_property.Groups ?? new List<StoreVO>()).Select(o => o.Id).ToList();
            // Every node's Checked state is overwritten, so checks left from an earlier call are
            // cleared. A node whose record is not a StoreVO is always unchecked.
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in tvGroup.GetNodeList())
                node.Checked = tvGroup.GetDataRecordByNode(node) is StoreVO group && groupIds.Contains(group.Id);

            // The payment options offered are the checked rows, one row per payment type.
            _property.PaymentOptionList ??= new List<InvoicePropertyPaymentTypeVO>();
            // This builds one option per PaymentTypes value, in enum order. A stored option of
            // that type is reused as the same object, and a missing one gets a new entry linked to
            // _property but not added to PaymentOptionList. With three enum values and one stored
            // option, the result has three entries, one of them the stored object.
            var options = Enum.GetValues(typeof(InvoicePropertiesVO.PaymentTypes)).Cast<InvoicePropertiesVO.PaymentTypes>()
                .Select(type => _property.PaymentOptionList.FirstOrDefault(o => o.PaymentType == type)
                                ?? new InvoicePropertyPaymentTypeVO { InvoiceProperty = _property, PaymentType = type })
                .ToList();
            // Value and display both use PaymentType, so each row is identified and labelled by
            // its enum value.
            cbPaymentOptionList.Properties.ValueMember = nameof(InvoicePropertyPaymentTypeVO.PaymentType);
            cbPaymentOptionList.Properties.DisplayMember = nameof(InvoicePropertyPaymentTypeVO.PaymentType);
            cbPaymentOptionList.Properties.DataSource = options;
            // The loop stops at the shorter of the option list and the editor's items and assumes
            // the items follow the order of options. An item is checked when PaymentOptionList
            // contains its option, which is the case for the entries reused above. For example, if
            // only the second type is stored, only item 1 is checked.
            for (int i = 0; i < options.Count && i < cbPaymentOptionList.Properties.Items.Count; i++)
                cbPaymentOptionList.Properties.Items[i].CheckState = _property.PaymentOptionList.Contains(options[i]) ? CheckState.Checked : CheckState.Unchecked;

            // The user list is made non-null before refreshGridUsers binds it, so rows added in
            // the grid go into _property.
            _property.PropertyUsers ??= new List<PropertyUserVO>();
            refreshGridUsers();
            _property.InvoicePropertyGrid ??= new List<InvoicePropertyGridVO>();
            // refreshInvoiceGrid relies on the non-null list set just above, because it reads
            // Count without a null check.
            refreshInvoiceGrid();
            // The ??= both stores the new empty list on _property and hands that same instance to
            // the grid. Rows added in the grid therefore become part of the record.
            gcInvoiceDefaultValueList.DataSource = _property.InvoiceDefaultValueList ??= new List<InvoiceDefaultValueVO>();
            gcCurrencyNoteList.DataSource = _property.CurrencyNoteList ??= new List<CurrencyNoteVO>();
        }

        /// <summary>
        /// An empty column list is replaced with the defaults, and the list is then sorted by
        /// SequenceOrder. The sorted list object replaces the one on _property, so grid edits apply
        /// to the object that is saved.
        /// </summary>
        void refreshInvoiceGrid()
        {
            // Precondition: InvoicePropertyGrid is not null. beginEdit guarantees this before
            // calling, and calling earlier would throw on Count.
            if (_property.InvoicePropertyGrid.Count == 0)
            {
                fillDefaultGrid();
            }

            // The sort is stable, so rows with equal SequenceOrder values keep their stored order.
            _property.InvoicePropertyGrid = _property.InvoicePropertyGrid.OrderBy(o => o.SequenceOrder).ToList();
            // Each call binds a new list object, so the grid reloads its rows in the sorted order
            // instead of keeping the old list.
            gcGridFields.DataSource = _property.InvoicePropertyGrid;
        }
    }
}
