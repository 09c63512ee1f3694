using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using AppServer;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons.Controls;
using AppServer.XtraGrid;
using Data;
using Data.CommonMethods;
using Data.VO.Accounts;
using Data.VO.Store;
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
        InvoiceFDM _fdm = new InvoiceFDM();
        InvoicePropertiesVO _property;
        IList<TaxVO> _taxList;
        ucControl _control = new ucControl();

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
            InitializeComponent();
            // The form is sized at 70% of the dashboard's width and 75% of its height; a 1600x900
            // dashboard gives a 1120x675 form.
            Width = (int)(AppHelper.GetDashBoardForm().Width * 0.7);
            Height = (int)(AppHelper.GetDashBoardForm().Height * 0.75);
            StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>
        /// The toolbar routes every button by its item Name, so renaming a button in the designer
        /// silently disables its case here.
        /// </summary>
        private async void tsInvoicePropertyItem_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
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
                        string result = await _fdm.Delete(_property);
                        this.ShowMessage(result);
                    }
                    catch (Exception ex)
                    {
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
            try
            {
                IList<dynamic> taxes = (await _control.TaxDP()).records;
                _taxList = taxes.ToList<TaxVO>();
                InvoicePropertiesVO[] res = await _fdm.InvoicePropertyList();
                // The column definitions are added once here, before any data source is attached,
                // so a second Load would add duplicate columns.
                PropertyHelper.CreateUserProperty(ref gvUsers);
                await PropertyHelper.CreateInvoiceDefaultValueGrid(gvInvoiceDefaultValueList);
                createGridFields();
                createCurrencyNoteGrid();
                tabsLoading();
                // With no stored settings a blank InvoicePropertiesVO is used, and only the first
                // returned record is ever edited.
                if (res.Length == 0)
                    _property = new InvoicePropertiesVO();
                else
                    _property = res[0];
                // Any failure in loading, including inside beginEdit, is caught below and shown,
                // leaving the form open with whatever was bound so far.
                await beginEdit();
            }
            catch (Exception ex)
            {
                this.ShowException(ex);
            }
        }

        /// <summary>
        /// Builds the banknote grid, which has an amount column and a photo column.
        /// </summary>
        private void createCurrencyNoteGrid()
        {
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
            byte tabIndex = 0;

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
            cbType.beginEdit(OTypeClass.InvoiceTypeListEdit());
            cbReturnType.beginEdit(OTypeClass.InvoiceTypeListEdit());
            cbCustomerFormType.BindData(await GlobalCashe.Instance.LoadEntityList<CustomerFormTypeVO>());


            // The card machine option and the controls tab are shown only under beta visibility.
            // Enabled is also tied to this, so hidden controls cannot be changed.
            cbEnableCardMachine.Visible = this.IsVisibleUnderBeta();
            cbEnableCardMachine.Enabled = this.IsVisibleUnderBeta();

            stbTipItem.ButtonsLeft.Add(new WinButtonEdit.Button<TipItemVO>(new UI.RM.Store.frmTipItemList(),
                                                                 getBackElement: x => x?.TipItemId ?? 0,
                                                                 invoker: (x) => new UI.RM.Store.frmTipItemList()));

            TabControls.PageVisible = this.IsVisibleUnderBeta();

            cbEnforceSaving.Visible = this.IsVisibleUnderBeta();
            cbEnforceSaving.Enabled = this.IsVisibleUnderBeta();

            // The request template has to be set before HaveData is called, because the system
            // date option is shown only when that query reports data.
            iGuid.RequestTemplate = new WebRequests().CreateQuery(MasterFilesNames.InvoicePropertiesVOs.ToString() + "/GuidList");
            cbUseSystemDate.Visible = iGuid.HaveData(STAThreadManager.PelreDexStore);

            // This ties the return type lookup to cbType; it is wired after both lookups are
            // filled from the same invoice type list.
            cbReturnType.HandleRemove(cbType);

            refreshInvoiceGrid();

            EnumHelper.LoadEnum<UpdateSalesPrice>(cbUpdateSalesPrice, className: "XAmount");

            EnumHelper.LoadEnum<MarkupCalcOf>(cbMarkupCalcOf);
            // The markup calculation enum list is loaded, but its ddbMarkupCalc control is hidden.
            ddbMarkupCalc.Visible = false;

            EnumHelper.LoadEnum<TaxKind>(cbTaxKind);

            EnumHelper.LoadEnum<ActivateTip>(cbActivateTip, className: "XAmount");
            cbActivateTip.SelectedValueChanged += delegate
            {
                // Tip item selection is locked whenever the tip setting shows the Nothing
                // description. The comparison is made on display text, so it depends on the enum's
                // description string.
                stbTipItem.ReadOnly = cbActivateTip.SelectedItem.ToString() == ActivateTip.Nothing.EnumDescription();
            };

            EnumHelper.LoadEnum<CostCenterKind>(cbCostCenterKind);
            cbCostCenterCompulsory.SelectedValueChanged += delegate
            {
                // The cost center picker becomes read-only when the compulsory setting equals the
                // False description. This handler runs only on later changes, not on the initial
                // value.
                stbCostCenter.ReadOnly = cbCostCenterCompulsory.SelectedItem.ToString() == EnableFalseEnumList.False.EnumDescription();
            };
        }

        /// <summary>
        /// An empty column list is replaced with the defaults, and the list is then sorted by
        /// SequenceOrder. The sorted list object replaces the one on _property, so grid edits apply
        /// to the object that is saved.
        /// </summary>
        void refreshInvoiceGrid()
        {
            if (_property.InvoicePropertyGrid.Count == 0)
            {
                fillDefaultGrid();
            }

            // The sort is stable, so rows with equal SequenceOrder values keep their stored order.
            _property.InvoicePropertyGrid = _property.InvoicePropertyGrid.OrderBy(o => o.SequenceOrder).ToList();
            gcGridFields.DataSource = _property.InvoicePropertyGrid;
        }
    }
}
