/*
 * Loads one order-properties record into an editor form and spreads its settings across several
 * tab pages. On load, the form adds six columns to the grid-fields view, relabels the first tabs
 * when the app runs right-to-left, and then runs beginEdit. beginEdit fetches either the record
 * whose Guid is held in currentObj or a new record from OrderFDM, then copies its values into text
 * boxes, check boxes, lookups, grids and the item-group tree. Each lookup is given its list of
 * choices just before its value is set, so the value has a matching item to select. The shared
 * state is _property, which every later step reads once beginEdit has assigned it.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using AppServer.Commons.Controls;
using AppServer.XtraGrid;
using Data;
using Data.CommonMethods;
using Data.VO.Accounts;
using Data.VO.Commons;
using Data.VO.Store;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using FDM.Store;
using WinControls;

namespace AccountsProj.Orders
{
    public partial class frmOrderProperty : AppFormBase
    {
        /// <summary>
        /// Data-access object used for every fetch in this form: the record itself, currencies,
        /// cost centers and stores.
        /// </summary>
        OrderFDM _fdm = new OrderFDM();
        /// <summary>
        /// The record being edited. It stays null until beginEdit assigns a fetched or new
        /// instance, and every binding step after that reads from it.
        /// </summary>
        OrderPropertiesVO _property;
        ucControl _control = new ucControl();

        private IContainer components;
        private WinToolStripItm tsOrderProperty;
        private XtraTabControl tabOrderProperty;
        private XtraTabPage tabGeneral;
        private WinTextBox tbNote;
        private WinTextBox tbEnglishName;
        private WinTextBox tbLocalName;
        private WinTextBox tbBookNumber;
        private WinTextBox tbFormWidth;
        private WinTextBox tbCode;
        private WinTextBox tbSpecialNumber;
        private WinTextBox tbFormHeight;
        private XtraTabPage tabAccounts;
        private XtraTabPage tabGrid;
        private WinButton btnDown;
        private WinButton btnUp;
        private PictureEdit pictureEdit;
        private WinCheckBox cbShowCostCenterInHeader;
        private XtraTabPage tabOption2;
        private WinCheckBox cbPrintAfterSaveOnly;
        private WinCheckBox cbPrintAfterSave;
        private XtraTabPage tabUsers;
        private SimpleButton btnUserDelete;
        private SimpleButton btnUserAdd;
        private GridControl gcUsers;
        private GridView gvUsers;
        private XtraTabPage TabTouch;
        private WinTextBox tbItemTileWidth;
        private WinTextBox tbItemTileHeight;
        private WinTextBox tbGroupTileWidth;
        private WinTextBox tbGroupTileHeight;
        private WinCheckBox cbIsFullScreen;
        private WinCheckBox cbIsPlayingSound;
        private WinCheckBox cbIsLayoutLocked;
        private WinCheckBox cbIsTouchScreen;
        private WinCheckBox cbCloseAfterSaving;
        private XtraTabPage TabControls;
        private WinCheckBox cbItemPriceRound;
        private WinCheckBox cbQuantityRound;
        private WinTextBox tbQuantityFraction;
        private WinCheckBox cbIsDiscountInclusiveTax;
        private WinTextBox tbItemPriceFraction;
        private WinCheckBox cbIsProfitCalculationAmount;
        private XtraTabPage tabItemGroup;
        private TreeList tvGroup;
        private WinCheckBox cbIsBranchMandatory;
        private WinLookUpEdit luCompleteType;
        private WinCheckBox cbIsRepresentativeMandatory;
        private WinCheckBox cbIsApprovalMandatory;
        private WinTextBox tbApprovalAmount;
        private WinCheckBox cbAutoFollowup;
        private WinButtonEdit stbAccountClient;
        private WinButtonEdit stbCostCenter;
        private WinButtonEdit stbBranch;
        private WinButtonEdit stbUser;
        private WinButtonEdit stbInvoiceProperty;
        private WinButtonEdit stbUserFollowup;
        private WinLookUpEdit cbCostCenterReadKind;
        private WinLookUpEdit cbRequestType;
        private WinLookUpEdit cbPricePolicy;
        private WinLookUpEdit cbStoreFrom;
        private WinLookUpEdit cbCurrency;
        private WinLookUpEdit cbType;
        private WinLookUpEdit cbKind;
        private WinLookUpEdit cbRemoveRowKind;
        private GridControl gcGridFields;
        private GridView gvGridFields;
        private WinLookUpEdit cbCostCenterCompulsory;
        private XtraTabPage tabDefaultValues;
        private GridControl gcOrderDefaultValue;
        private GridView gvOrderDefaultValue;
        private WinLookUpEdit winLookUpEdit1;
        private WinLookUpEdit cbNotAllowedExceedingQuantity;
        private WinCheckedComboBoxEdit cbCostCenterMain;
        private WinCheckBox cbRepPasswordRequest;

        public frmOrderProperty()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The handler is async void, so an exception that escaped it could not be awaited by the
        /// caller. The try/catch shows such errors instead. beginEdit has its own catch, so in
        /// practice this one receives failures from the two synchronous setup calls.
        /// </summary>
        private async void frmOrderProperty_Load(object sender, EventArgs e)
        {
            try
            {
                createGridFields();
                tabsLoading();
                // Runs after the columns and tab captions exist, so the values loaded into
                // gvGridFields land in a view whose columns are already defined.
                await beginEdit();
            }
            catch (Exception ex)
            {
                this.ShowException(ex);
            }

        }

        /// <summary>
        /// Adds the editable columns of the grid-fields view. Each FieldName matches a property set
        /// on OrderPropertyGridVO in fillDefaultGrid: IsShow, IsReadOnly, FieldWidth, LocalName,
        /// EnglishName and SequenceOrder.
        /// </summary>
        void createGridFields()
        {
            // The post-increment on each column gives visible indexes 0 to 5 in the order the
            // columns are added. Show is leftmost and Sequence is last.
            byte visibleIndex = 0;

            GridColumn gc = new GridColumn();
            gc.VisibleIndex = visibleIndex++;
            gc.Name = "IsShow";
            gc.FieldName = "IsShow";
            gc.Caption = HelperName.Show;
            gvGridFields.Columns.Add(gc);

            gc = new GridColumn();
            gc.VisibleIndex = visibleIndex++;
            gc.Name = "IsReadOnly";
            gc.FieldName = "IsReadOnly";
            gc.Caption = HelperName.IsReadOnly;
            gvGridFields.Columns.Add(gc);

            gc = new GridColumn();
            gc.VisibleIndex = visibleIndex++;
            gc.Name = "FieldWidth";
            gc.FieldName = "FieldWidth";
            gc.Caption = HelperName.Width;
            gvGridFields.Columns.Add(gc);

            gc = new GridColumn();
            gc.VisibleIndex = visibleIndex++;
            gc.Name = "LocalName";
            gc.FieldName = "LocalName";
            gc.Caption = HelperName.LocalName;
            gvGridFields.Columns.Add(gc);

            gc = new GridColumn();
            gc.VisibleIndex = visibleIndex++;
            gc.Name = "EnglishName";
            gc.FieldName = "EnglishName";
            gc.Caption = HelperName.EnglishName;
            gvGridFields.Columns.Add(gc);

            gc = new GridColumn();
            gc.VisibleIndex = visibleIndex++;
            gc.Name = "SequenceOrder";
            gc.FieldName = "SequenceOrder";
            gc.Caption = Data.CommonMethods.HelperName.Sequence;
            gvGridFields.Columns.Add(gc);

            // Called after all six columns are added, with the form's component container passed
            // in.
            gvGridFields.RowMovingByMouse(components);
        }

        /// <summary>
        /// Only the first three tab pages get new captions, and only under right-to-left. All other
        /// pages keep their designer text. The form needs at least three pages here, or the indexer
        /// throws.
        /// </summary>
        void tabsLoading()
        {

            if (AppHelper.RightToLeft)
            {
                tabOrderProperty.TabPages[0].Text = "عام";
                tabOrderProperty.TabPages[1].Text = "الحسابات";
                tabOrderProperty.TabPages[2].Text = "الحقول";
            }
        }

        /// <summary>
        /// Fills every control from _property. Its own catch shows any failure, so an error partway
        /// through leaves the controls set so far filled and the rest at their previous values.
        /// </summary>
        async Task beginEdit()
        {
            try
            {
                // currentObj is cast to Guid, so any non-null value placed there must be a boxed
                // Guid, or the cast throws.
                if (currentObj != null)
                {
                    _property = await _fdm.GetBy((Guid)currentObj);
                    // Clearing currentObj after the fetch means a later call reuses the _property
                    // already loaded instead of fetching it again.
                    currentObj = null;
                }
                // This also covers the case where GetBy returned null. For example, an id with no
                // stored record falls through to GetNew, and the form then treats it as a new
                // record.
                if (_property == null)
                {
                    _property = await _fdm.GetNew();
                    // _isNew is set only on this path. A fetched record leaves it at whatever
                    // value it already had.
                    _isNew = true;
                }


                tbBookNumber.Text = _property.BookNumber;
                tbCode.Text = _property.Code;
                tbEnglishName.Text = _property.EnglishName;
                tbLocalName.Text = _property.LocalName;
                tbNote.Text = _property.Note;
                tbFormHeight.Text = _property.FormHeight.ToString();
                tbFormWidth.Text = _property.FormWidth.ToString();
                tbSpecialNumber.Text = _property.SpecialNumber.ToString();
                // A missing OrderUser leaves stbUser's text unchanged. The same null guard is
                // applied to AccountClient, CostCenter and Branch further down.
                if (_property.OrderUser != null)
                {
                    stbUser.Text = _property.OrderUser.Name;
                }
                // The currency list must be bound before EditValue is set, so that the id can be
                // matched to an item. Currency itself is dereferenced without a null check.
                cbCurrency.DataSourceIList(await _fdm.GetCurrencies(true, false));
                cbCurrency.EditValue = _property.Currency.Id;
                // Type, kind, request type, remove-row kind, cost-center read kind,
                // exceeding-quantity option, price policy, complete type and compulsory option all
                // follow the same pattern: bind the enum as the data source, then set the stored
                // enum value.
                cbType.DataSourceEnum(typeof(OrderVO.OrderTypes));
                cbType.EditValue = _property.OrderType;
                cbKind.DataSourceEnum(typeof(OrderVO.Kinds));
                cbKind.EditValue = _property.OrderKind;

                cbAutoFollowup.Checked = _property.AutoFollowup;
                // The null-conditional operator assigns null text when no follow-up user is set,
                // which clears the box. The lines for stbUser above instead leave the old text in
                // place.
                stbUserFollowup.Text = _property.UserFollowup?.Name;

                cbRequestType.DataSourceEnum(typeof(OrderPropertiesVO.RequestTypes));
                cbRequestType.EditValue = _property.RequestType;

                cbRemoveRowKind.DataSourceEnum(typeof(InvoicePropertiesVO.RemoveRowKinds));
                cbRemoveRowKind.EditValue = _property.RemoveRowKind;

                cbCostCenterReadKind.DataSourceEnum(typeof(OrderVO.CostCenterReadKinds));
                cbCostCenterReadKind.EditValue = _property.CostCenterReadKind;

                cbNotAllowedExceedingQuantity.DataSourceEnum(typeof(CommonVO.ToggleOption));
                cbNotAllowedExceedingQuantity.EditValue = _property.NotAllowedExceedingQuantity;

                cbShowCostCenterInHeader.Checked = _property.ShowCostCenterInHeader;
                // The enabled state of the main cost-center selector is copied from the header
                // check box only at load time. Nothing here keeps the two in step afterwards.
                cbCostCenterMain.Enabled = cbShowCostCenterInHeader.Checked;
                // Every cost center is searched with an empty filter. That full list is passed,
                // together with the record's own cost-center list, to
                // GetOrderPropertyCostCenterBy, and the result is bound to the checked combo.
                var cc = await _fdm.GetOrderPropertyCostCenterBy(_property.OrderPropertyCostCenterList, await _fdm.Search<CostCenterVO>(SearchKinds.CostCenter, ""));
                cbCostCenterMain.DataSourceIList(cc);
                // Value and display members are nested paths through a CostCenter property, so the
                // bound items expose CostCenter rather than being cost centers themselves.
                cbCostCenterMain.Properties.ValueMember = "CostCenter.Id";
                cbCostCenterMain.Properties.DisplayMember = "CostCenter.Name";
                // Checks the items that correspond to the cost centers already linked to the
                // record.
                cbCostCenterMain.SelectedItems(_property.OrderPropertyCostCenterList.Select(x => x.CostCenter).ToList());

                cbPrintAfterSave.Checked = _property.PrintAfterSave;
                cbPrintAfterSaveOnly.Checked = _property.PrintAfterSaveOnly;
                cbCloseAfterSaving.Checked = _property.CloseAfterSaving;
                cbIsProfitCalculationAmount.Checked = _property.IsProfitCalculationAmount;

                cbPricePolicy.DataSourceEnum(typeof(CustomerSupplierVO.PricePolicies));
                cbPricePolicy.EditValue = _property.PricePolicy;

                cbIsDiscountInclusiveTax.Checked = _property.IsDiscountInclusiveTax;

                cbIsTouchScreen.Checked = _property.IsTouchScreen;
                cbIsFullScreen.Checked = _property.IsFullScreen;
                cbIsPlayingSound.Checked = _property.IsPlayingSound;
                cbIsLayoutLocked.Checked = _property.IsLayoutLocked;

                cbQuantityRound.Checked = _property.QuantityRound;
                cbItemPriceRound.Checked = _property.ItemPriceRound;

                tbQuantityFraction.Text = _property.QuantityFraction.ToString();
                tbItemPriceFraction.Text = _property.ItemPriceFraction.ToString();



                // Tile sizes are formatted with GetFraction(5), unlike the form size and fraction
                // fields above, which use plain ToString.
                tbGroupTileHeight.Text = _property.GroupTileHeight.GetFraction(5);
                tbGroupTileWidth.Text = _property.GroupTileWidth.GetFraction(5);
                tbItemTileHeight.Text = _property.ItemTileHeight.GetFraction(5);
                tbItemTileWidth.Text = _property.ItemTileWidth.GetFraction(5);

                cbIsBranchMandatory.Checked = _property.IsBranchMandatory;
                cbIsRepresentativeMandatory.Checked = _property.IsRepresentativeMandatory;
                cbIsApprovalMandatory.Checked = _property.IsApprovalMandatory;
                // ApprovalAmount goes through ConvertToString rather than ToString.
                tbApprovalAmount.Text = _property.ApprovalAmount.ConvertToString();

                luCompleteType.DataSourceEnum(typeof(OrderPropertiesVO.CompleteTypes));
                luCompleteType.EditValue = _property.CompleteType;

                // A non-empty Id marks a record that already exists. For such a record, type and
                // kind become read-only, so only a new record (Guid.Empty) can pick them.
                if (_property.Id != Guid.Empty)
                {
                    cbType.Enabled = false;
                    cbKind.Enabled = false;
                }


                if (_property.AccountClient != null)
                    stbAccountClient.Text = _property.AccountClient.Name;
                
                if (_property.CostCenter != null)
                    stbCostCenter.Text = _property.CostCenter.Name;
                
                cbCostCenterCompulsory.DataSourceEnum(typeof(InvoicePropertiesVO.Compulsory));
                cbCostCenterCompulsory.EditValue = _property.CostCenterCompulsory;
                
                if (_property.Branch != null)
                    stbBranch.Text = _property.Branch.Name;

                // Uses the null-conditional operator, so a missing invoice property clears the
                // text. The null checks just above instead skip the assignment.
                stbInvoiceProperty.Text = _property.InvoiceProperty?.Name;
                
                // When ImageIco holds bytes, they are decoded into an image through a
                // MemoryStream. When it is null, pictureEdit keeps its current image.
                if (_property.ImageIco != null)
                {
                    MemoryStream ms = new MemoryStream(_property.ImageIco);
                    pictureEdit.Image = System.Drawing.Image.FromStream(ms);
                }

                // The store list is fetched only while the lookup has no data source yet, so a
                // repeated beginEdit reuses the list that is already bound.
                if (cbStoreFrom.Properties.DataSource == null)
                    cbStoreFrom.DataSourceIList(await _fdm.GetStoreAll(StoreVO.Kinds.StoreDefined, ""));


                // With no Store on the record, cbStoreFrom keeps whatever value it already showed.
                if (_property.Store != null)
                {
                    cbStoreFrom.EditValue = _property.Store.Id;
                }



                // The default column catalog is added on every beginEdit, whether the record is
                // new or fetched.
                fillDefaultGrid();
                refreshGridUsers();
                // The item-group tree must be built before SetSelectedNode, or there would be no
                // nodes to mark for OrderItemGroups.
                await tvGroup.CreateStoreTreeList(StoreVO.Kinds.Item, false, true);
                tvGroup.SetSelectedNode(_property.OrderItemGroups);

                // A blank OrderDefaultValueVO is appended before binding, so the grid always shows
                // an empty row for entry. Each run of beginEdit appends one more blank row to the
                // record's list.
                _property.OrderDefaultValueList.Add(new OrderDefaultValueVO());
                gcOrderDefaultValue.DataSource = _property.OrderDefaultValueList;

                cbRepPasswordRequest.Checked = _property.RepPasswordRequest;
            }
            catch (Exception ex)
            {
                this.ShowException(ex);
            }
        }

        /// <summary>
        /// Defines the catalog of line-grid columns and passes each definition to addOrderProperty.
        /// Every entry has a local name, an English name, a FieldId, a width of 70, a visibility
        /// flag and a sequence number.
        /// </summary>
        void fillDefaultGrid()
        {
            // Entries with SequenceOrder 1 to 20 are marked IsShow true. The later entries for
            // InputCode, the delivered and left net totals, the unit barcode and the taxed price
            // are marked IsShow false.
            var grid = new OrderPropertyGridVO
            {
                LocalName = "كود",
                EnglishName = "Code",
                FieldId = "Code",
                FieldWidth = 70,
                IsShow = true,
                SequenceOrder = 1
            };
            addOrderProperty(grid);

            grid = new OrderPropertyGridVO
            {
                LocalName = "اسم الماده",
                EnglishName = "Description",
                FieldId = "Name",
                FieldWidth = 70,
                IsShow = true,
                SequenceOrder = 2
            };
            addOrderProperty(grid);



            grid = new OrderPropertyGridVO
            {
                LocalName = "الكمية",
                EnglishName = "Quantity",
                FieldId = "Quantity",
                FieldWidth = 70,
                IsShow = true,
                SequenceOrder = 3
            };
            addOrderProperty(grid);

            grid = new OrderPropertyGridVO
            {
                LocalName = "الكمية المتبقية",
                EnglishName = "Quantity Left",
                FieldId = "QuantityLeft",
                FieldWidth = 70,
                IsShow = true,
                SequenceOrder = 4
            };
            addOrderProperty(grid);

            grid = new OrderPropertyGridVO
            {
                LocalName = "الكمية المسلمة",
                EnglishName = "Quantity Delivered",
                FieldId = "QuantityDelivered",
                FieldWidth = 70,
                IsShow = true,
                SequenceOrder = 5
            };
            addOrderProperty(grid);

            grid = new OrderPropertyGridVO
            {
                LocalName = "الوحده",
                EnglishName = "Unit",
                FieldId = "Unit",
                FieldWidth = 70,
                IsShow = true,
                SequenceOrder = 6
            };
            addOrderProperty(grid);

            grid = new OrderPropertyGridVO
            {
                LocalName = "السعر",
                EnglishName = "Item Price",
                FieldId = "ItemPrice",
                FieldWidth = 70,
                IsShow = true,
                SequenceOrder = 7
            };
            addOrderProperty(grid);

            grid = new OrderPropertyGridVO
            {
                LocalName = "الخصم",
                EnglishName = "Discount",
                FieldId = "Discount",
                FieldWidth = 70,
                IsShow = true,
                SequenceOrder = 8
            };
            addOrderProperty(grid);

            grid = new OrderPropertyGridVO
            {
                LocalName = "الاجمالي",
                EnglishName = "Total",
                FieldId = "Total",
                FieldWidth = 70,
                IsShow = true,
                SequenceOrder = 9
            };
            addOrderProperty(grid);

            grid = new OrderPropertyGridVO
            {
                LocalName = "المخزن",
                EnglishName = "Store",
                FieldId = "Store",
                FieldWidth = 70,
                IsShow = true,
                SequenceOrder = 10
            };
            addOrderProperty(grid);

            grid = new OrderPropertyGridVO
            {
                LocalName = "مركز الكلفة",
                EnglishName = "Cost Center",
                FieldId = "CostCenter",
                FieldWidth = 70,
                IsShow = true,
                SequenceOrder = 11
            };
            addOrderProperty(grid);

            grid = new OrderPropertyGridVO
            {
                LocalName = "اللون",
                EnglishName = "Color",
                FieldId = "ItemColor",
                FieldWidth = 70,
                IsShow = true,
                SequenceOrder = 12
            };
            addOrderProperty(grid);

            grid = new OrderPropertyGridVO
            {
                LocalName = "الحجم",
                EnglishName = "Size",
                FieldId = "ItemSize",
                FieldWidth = 70,
                IsShow = true,
                SequenceOrder = 13
            };
            addOrderProperty(grid);

            grid = new OrderPropertyGridVO
            {
                LocalName = "البيان",
                EnglishName = "Note",
                FieldId = "Note",
                FieldWidth = 70,
                IsShow = true,
                SequenceOrder = 14
            };
            addOrderProperty(grid);



            grid = new OrderPropertyGridVO
            {
                LocalName = "الضريبة",
                EnglishName = "Tax",
                FieldId = "Tax",
                FieldWidth = 70,
                IsShow = true,
                SequenceOrder = 15
            };
            addOrderProperty(grid);

            grid = new OrderPropertyGridVO
            {
                LocalName = "ضريبة %",
                EnglishName = "PercentageTax",
                FieldId = "PercentageTax",
                FieldWidth = 70,
                IsShow = true,
                SequenceOrder = 16
            };
            addOrderProperty(grid);

            grid = new OrderPropertyGridVO
            {
                LocalName = "قيمة الضريبة",
                EnglishName = "Tax Amount",
                FieldId = "TaxAmount",
                FieldWidth = 70,
                IsShow = true,
                SequenceOrder = 17
            };
            addOrderProperty(grid);

            grid = new OrderPropertyGridVO
            {
                LocalName = "الصافي",
                EnglishName = "Total Net",
                FieldId = "TotalNet",
                FieldWidth = 70,
                IsShow = true,
                SequenceOrder = 18
            };
            addOrderProperty(grid);

            grid = new OrderPropertyGridVO
            {
                LocalName = "إجمالي المبلغ",
                EnglishName = "Total Gross",
                FieldId = "TotalGross",
                FieldWidth = 70,
                IsShow = true,
                SequenceOrder = 19
            };
            addOrderProperty(grid);

            grid = new OrderPropertyGridVO
            {
                LocalName = "الصورة",
                EnglishName = "Item Photo",
                FieldId = "Item.Photo",
                FieldWidth = 70,
                IsShow = true,
                SequenceOrder = 20
            };
            addOrderProperty(grid);

            // This entry and several after it reuse SequenceOrder 20 instead of a number of their
            // own, so their sequence value alone does not rank them against each other.
            grid = new OrderPropertyGridVO
            {
                LocalName = "إحتساب الربح",
                EnglishName = "Profit Calculation",
                FieldId = "ProfitCalculation",
                FieldWidth = 70,
                IsShow = true,
                SequenceOrder = 20
            };
            addOrderProperty(grid);

            grid = new OrderPropertyGridVO
            {
                LocalName = "كلفة المادة",
                EnglishName = "Item Cost",
                FieldId = "ItemCost",
                FieldWidth = 70,
                IsShow = true,
                SequenceOrder = 20
            };
            addOrderProperty(grid);

            grid = new OrderPropertyGridVO
            {
                LocalName = "المرجعية",
                EnglishName = "Reference",
                FieldId = "Reference",
                FieldWidth = 70,
                IsShow = true,
                SequenceOrder = 20
            };
            addOrderProperty(grid);


            // From this entry on, columns are defined but start hidden, with IsShow set to false.
            grid = new OrderPropertyGridVO
            {
                LocalName = "كود الادخال",
                EnglishName = "InputCode",
                FieldId = "InputCode",
                FieldWidth = 70,
                IsShow = false,
                SequenceOrder = 20
            };
            addOrderProperty(grid);
            grid = new OrderPropertyGridVO
            {
                LocalName = "الصافي المستلم",
                EnglishName = "Total Net Delivered",
                FieldId = "TotalNetDelivered",
                FieldWidth = 70,
                IsShow = false,
                SequenceOrder = 20
            };
            addOrderProperty(grid);
            grid = new OrderPropertyGridVO
            {
                LocalName = "الصافي المتبقي",
                EnglishName = "Total Net Left",
                FieldId = "TotalNetLeft",
                FieldWidth = 70,
                IsShow = false,
                SequenceOrder = 20
            };
            addOrderProperty(grid);

            // This is the only entry in the catalog that sets IsReadOnly. Every other entry leaves
            // it at its default value.
            grid = new OrderPropertyGridVO
            {
                LocalName = "باركود الوحده",
                EnglishName = "Unit BarCode",
                FieldId = "Unit.BarCode",
                FieldWidth = 70,
                IsShow = false,
                IsReadOnly = true,
                SequenceOrder = 21
            };
            addOrderProperty(grid);

            // This is the last entry added, with SequenceOrder 22.
            grid = new OrderPropertyGridVO
            {
                LocalName = "سعر شامل الضريبة",
                EnglishName = "Taxed Price",
                FieldId = "TaxedPrice",
                FieldWidth = 70,
                IsShow = false,
                SequenceOrder = 22
            };
            addOrderProperty(grid);
        }
    }
}
