/*
 * Shows a picker dialog that lists records of one chosen search kind in a DevExpress grid and
 * hands the user's pick back through AppHelper. A constructor stores the kind and any extra
 * filters, then clears AppHelper.Obj. Load sizes the form, builds the columns, loads settings,
 * runs the first search and then wires up the kind lookup. search switches on _kind to pick an
 * AccountFDM query and rebinds gcSelect; typing, the search button and lookup changes all run it
 * again. SelectedItem is reached by double-click, Enter or the select button. It reloads the
 * picked row where needed, writes AppHelper.Obj (or AppHelper.ObjectList and ObjectList in
 * multi-select) and closes the dialog. The static _kind and _multiSelect fields and the shared
 * AppHelper values link dialogs together, and FormClosing resets _multiSelect and AppHelper.Code.
 */
using Data;
using AppServer.AppCode;
using AppServer.Commons;
using Data.VO.Accounts;
using Data.VO.Accounts.Representative;
using Data.VO.Accounts.Cashup;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Data.VO.Commons;
using Data.VO.Construction;
using Data.VO.Store;
using Data.VO.School;
using Data.VO.RealEstate;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System.Threading.Tasks;
using FDM.Accounts;
using FDM;
using Data.VO.UserAccess;
using Data.VO.FixedAsset;
using Data.VO.Maintenance;
using Data.VO.Settings;
using Business.Accounts;
using Data.VO.Commons.Reminder;
using Data.CommonMethods;
using Data.VO.HR;
using Data.VO.HR.Attendance;
using Data.VO.Store.StockTransfer;
using Data.DAO.Settings;
using Data.VO.HR.HRCommon;

namespace AppServer.BaseForm
{
    public partial class frmServerSelect : AppFormBase
    {
        /// <summary>
        /// Holds the last account list loaded by the All, CustomerSupplier, Account, AccountCode
        /// and AccountAllocation searches. Each of those searches replaces it with a new list.
        /// </summary>
        IList<AccountVO> _accounts = new List<AccountVO>();
        /// <summary>
        /// The one data-access object that every query in this dialog goes through. It is created
        /// together with the form and is used from Load onward.
        /// </summary>
        AccountFDM _fdm = new AccountFDM();
        /// <summary>
        /// Stays null until createGrid awaits the setting. The Customer and LeadsCustomer cases of
        /// search and cbKind_SelectedIndexChanged read ShowBalance from it, so neither may run
        /// before createGrid has finished.
        /// </summary>
        CustomerSupplierSettingVO _customerSupplierSetting = null;
        /// <summary>
        /// Public result list for multi-select, filled alongside AppHelper.ObjectList. This class
        /// only ever appends to it, so the caller reads it after the dialog closes.
        /// </summary>
        public IList<object> ObjectList = new List<object>();
        /// <summary>
        /// Caller-filled id list, empty by default. It is passed to the All, ItemAttribute_Barcode,
        /// ItemSerialNumber and OnceOff_CalSub queries.
        /// </summary>
        public List<Guid> Ids = new List<Guid>();
        /// <summary>
        /// Passed unchanged to GetCustomerSupplier by the Customer, Supplier and both lead
        /// searches. It stays null unless the caller sets it before the dialog loads.
        /// </summary>
        public AccountVO account;
        /// <summary>
        /// Guid.Empty unless the caller sets it. It is read only by the CustomerByItem,
        /// SupplierByItem and ItemSerialNumber searches.
        /// </summary>
        public Guid itemId;
        /// <summary>
        /// Set only through the first constructor, and Guid.Empty otherwise. The VacationOrder and
        /// VacationRequest searches query by this id instead of the search text.
        /// </summary>
        private Guid _objectId = Guid.Empty;
        /// <summary>
        /// Static, so the value is shared by every open instance of this dialog. Each constructor
        /// overwrites it, and cbKind_SelectedIndexChanged can change it while the dialog is open.
        /// Kind reads whatever the most recently constructed or switched dialog left here.
        /// </summary>
        private static SearchKinds _kind;
        /// <summary>
        /// Public static accessor over _kind. Setting it from outside changes what the next search
        /// of any open instance queries, because all instances share the field.
        /// </summary>
        public static SearchKinds Kind
        {
            get { return _kind; }
            set { _kind = value; }
        }

        /// <summary>
        /// Static and shared like _kind. It must be set before Load, because createGrid reads it to
        /// switch the grid into checkbox selection. frmSelect_FormClosing resets it to false, so
        /// multi-select lasts for one dialog only.
        /// </summary>
        private static bool _multiSelect;
        /// <summary>
        /// Callers set this to true before constructing or showing the dialog when they want
        /// several rows back.
        /// </summary>
        public static bool MultiSelect
        {
            get { return _multiSelect; }
            set { _multiSelect = value; }
        }

        /// <summary>
        /// Created on first need by gvSelect_FocusedRowChanged, then reused. frmSelect_FormClosing
        /// hides it and sets it back to null.
        /// </summary>
        Store.frmItemPrices frmItemPrices;
        /// <summary>
        /// Created only in createGrid for the ItemByStore kind. Its null value for every other kind
        /// is what keeps the price window from showing.
        /// </summary>
        ItemSettingDAO _itemSettingDAO;

        public enum WhatShow { None, Customer, Supplier, CustomerSupplier, CustomerSupplierAccount, Account };

        /// <summary>
        /// Set only by the string-array constructor. createGrid uses whether it is null to decide
        /// whether the Code and Name columns stay visible.
        /// </summary>
        string[] _fieldNames;
        /// <summary>
        /// Item filter passed to GetItemsByCode by the ItemByStore and ItemServicesByStore
        /// searches. The first constructor defaults it to AvailableInSale; the other constructors
        /// leave it at the enum's zero value.
        /// </summary>
        Data.VO.Store.ItemVO.Filters _filter;
        /// <summary>
        /// Both group lists are passed as they are to GetItemsByCode. They are null unless given to
        /// the first constructor.
        /// </summary>
        IList<InvoiceItemGroupVO> _invoiceItemGroups;
        IList<OrderItemGroupVO> _orderItemGroups;
        /// <summary>
        /// Set to true only inside ShowingDeopDown. cbKind_SelectedIndexChanged reads it to choose
        /// between the plain and lead search kinds.
        /// </summary>
        bool _includeLeads = false;
        /// <summary>
        /// Set by the user-list constructor. When it is not null, the User and Cashier searches
        /// show this list instead of querying.
        /// </summary>
        IList<UserVO> _seenUsers;
        /// <summary>
        /// Nullable calculation type given to the HRDictionary constructor. It is passed to
        /// GetHRDictionary by the HRDictionary and HRDictionary_Time searches.
        /// </summary>
        OnceOffCalculationSettingVO.Types? _type;
        /// <summary>
        /// Clears AppHelper.Obj so a result left by an earlier dialog is not mistaken for this
        /// one's pick. The other constructors do the same.
        /// </summary>
        public frmServerSelect(SearchKinds kind, Guid objectId = default, Data.VO.Store.ItemVO.Filters filter = Data.VO.Store.ItemVO.Filters.AvailableInSale,IList<InvoiceItemGroupVO> invoiceItemGroups= null,IList<OrderItemGroupVO> orderItemGroups = null)
        {
            // InitializeComponent creates the controls, so it has to come before any line here
            // that touches gcSelect or another control.
            InitializeComponent();
            IsReport = true;
            _kind = kind;
            // When the caller omits objectId, the default parameter value makes this Guid.Empty.
            _objectId = objectId;
            AppHelper.Obj = null;
            // Callers that pass only a kind get AvailableInSale here through the default
            // parameter.
            _filter = filter;
            _invoiceItemGroups = invoiceItemGroups;
            _orderItemGroups = orderItemGroups;
        }

        /// <summary>
        /// Used with a caller's user list. Every field not set here keeps its default, so _objectId
        /// is Guid.Empty and _filter is the enum's zero value.
        /// </summary>
        public frmServerSelect(SearchKinds kind , IList<UserVO> seenUsers)
        {
            InitializeComponent();
            IsReport = true;
            _kind = kind;
            // Only the reference is kept. search binds this same list object to the grid.
            _seenUsers = seenUsers;
            AppHelper.Obj = null;
        }

        /// <summary>
        /// Used when the caller already holds the rows to show as plain strings.
        /// </summary>
        public frmServerSelect(SearchKinds kind,string[] fieldNames)
        {
            InitializeComponent();
            IsReport = true;
            _kind = kind;
            _fieldNames = fieldNames;
            // The grid is bound to the field names at once. The WebsiteItemType_ByTemplateCode
            // search rebinds the same array.
            gcSelect.DataSource = _fieldNames;
            AppHelper.Obj = null;
        }

        /// <summary>
        /// Assigned by the real-estate constructor. Of the two fields, only realEstateKind is read
        /// in search, by the RealEstateTemplate case.
        /// </summary>
        SearchKinds realEstateSubWithKind;
        RealEstateVO.Kinds? realEstateKind;
        /// <summary>
        /// The first argument becomes both realEstateSubWithKind and the shared search kind.
        /// </summary>
        public frmServerSelect(SearchKinds realEstateSubWithKind, RealEstateVO.Kinds? realEstateKind)
        {
            this.realEstateSubWithKind = realEstateSubWithKind;
            this.realEstateKind = realEstateKind;
            InitializeComponent();
            IsReport = true;
            _kind = realEstateSubWithKind;
            AppHelper.Obj = null;
        }

        /// <summary>
        /// A copy of the kind given to the HRDictionary constructor. search itself switches on
        /// _kind.
        /// </summary>
        SearchKinds hRDictionary;
        HRDictionaryVO.EntityKinds _entityKind;
        AccountVO.NodeTypes nodeType;
        /// <summary>
        /// Passed to GetHRDictionary by the HRDictionary and HRDictionary_Time searches. It is
        /// false unless the caller asks for it.
        /// </summary>
        bool _addFormulaQuantity;
        /// <summary>
        /// The entity kind, node type, formula flag and type kept here are used by the HRDictionary
        /// and HRDictionary_Time searches.
        /// </summary>
        public frmServerSelect(SearchKinds hRDictionary, HRDictionaryVO.EntityKinds _entityKind, AccountVO.NodeTypes nodeType, bool addFormulaQuantity = false, OnceOffCalculationSettingVO.Types? type = null)
        {
            this.hRDictionary = hRDictionary;
            this._entityKind = _entityKind;
            this.nodeType = nodeType;
            this._addFormulaQuantity = addFormulaQuantity;
            this._type = type;
            InitializeComponent();
            IsReport = true;
            // Like every constructor, this overwrites the static kind shared by all instances.
            _kind = hRDictionary;
            AppHelper.Obj = null;
        }
        /// <summary>
        /// The order matters. setLayout sets Width, which createGrid uses to size the Name column.
        /// createGrid loads _customerSupplierSetting, which the customer cases of search read. Only
        /// after that can a search run.
        /// </summary>
        private async void frmSelect_Load(object sender, EventArgs e)
        {
            try
            {
                // Set again on load, after the constructor already set it.
                IsReport = true;
                setLayout();
                // Awaited so that the columns and _customerSupplierSetting exist before the first
                // search binds data or reads the setting.
                await createGrid();
                // Button visibility depends only on _kind at this point.
                // cbKind_SelectedIndexChanged calls it again after each change of kind.
                ShowAddAndEditButtons();
                // A preset code is put into the search box, and the TextChanged handler runs the
                // search. Only when no code is preset is search called directly, so the first
                // search runs exactly once.
                if (!string.IsNullOrEmpty(AppHelper.Code))
                {
                    tbSearch.Text = AppHelper.Code;
                }
                else
                {
                    await search().TaskMonitor(this);
                }

                // Holds the kind the dialog opened with. The switch below maps it to a dropdown
                // entry.
                SearchKinds itemPage = _kind;
                // ShowingDeopDown also sets _includeLeads for the lead kinds. It runs before the
                // handler below is attached, so cbKind_SelectedIndexChanged maps to the lead
                // variants.
                if (ShowingDeopDown())
                {
                    // The lookup offers three AccountSelectKinds values. For the two lead kinds
                    // the switch below has no case, so the lookup is left without a chosen value.
                    cbKind.DataSourceEnumerationValue(WinControls.EnumHelper.ToBindingList(new[] { AccountVO.AccountSelectKinds.All, AccountVO.AccountSelectKinds.Customer, AccountVO.AccountSelectKinds.Supplier }));
                    // The starting kind picks the dropdown entry. The handler is attached only
                    // after this, so setting the initial value neither changes _kind nor starts a
                    // second search.
                    switch (itemPage)
                    {
                        case SearchKinds.CustomerSupplier:
                            cbKind.EditValue = AccountVO.AccountSelectKinds.All;
                            break;
                        case SearchKinds.Customer:
                            cbKind.EditValue = AccountVO.AccountSelectKinds.Customer;
                            break;
                        case SearchKinds.Supplier:
                            cbKind.EditValue = AccountVO.AccountSelectKinds.Supplier;
                            break;
                    }
                    // The lookup is shown only in the branches that fill it.
                    cbKind.Visible = true;

                    // Follows the application's right-to-left setting so the lookup lines up with
                    // the rest of a right-to-left form.
                    if (AppBaseEntity.RightToLeft)
                    {
                        cbKind.RightToLeft = RightToLeft.Yes;
                    }

                    // Attached only once the initial value is in place. From now on every user
                    // change remaps _kind and searches again.
                    cbKind.EditValueChanged += cbKind_SelectedIndexChanged;

                    // A fresh result list is started for a multi-select customer or supplier
                    // dialog.
                    if (_multiSelect)
                    {
                        AppHelper.ObjectList = new List<object>();
                    }
                }
                else
                {
                    // ItemByStore lets the user narrow the items to a single service store group.
                    if (_kind == SearchKinds.ItemByStore)
                    {
                        // For ItemByStore the lookup holds store group ids, which search casts to
                        // Guid. For the customer and supplier kinds above it holds
                        // AccountSelectKinds values instead.
                        IList<StoreVO> stores = await _fdm.GetStoreBy("", StoreVO.Kinds.Services, StoreVO.NodeTypes.Group);

                        // After binding, the lookup's EditValue is a store id, and search casts it
                        // to Guid when it is not null.
                        cbKind.DataSourceIList(stores);
                        cbKind.EditValueChanged += cbKind_SelectedIndexChanged;
                        cbKind.Visible = true;
                    }
                    else if (_kind == SearchKinds.Template_Task || _kind == SearchKinds.Template_Note || _kind == SearchKinds.Template_Email || _kind == SearchKinds.Template_Email || _kind == SearchKinds.Template_Document)
                    {
                        // Template groups fill the lookup. getParentId turns the chosen group into
                        // the parent filter for the template searches.
                        IList<TemplateVO> templates = await _fdm.GetTemplateBy(string.Empty, AccountVO.NodeTypes.Group);

                        cbKind.DataSourceIList(templates);
                        cbKind.EditValueChanged += cbKind_SelectedIndexChanged;
                        cbKind.Visible = true;
                        // Setting the static flag here forces multi-select even if the caller left
                        // MultiSelect false. frmSelect_FormClosing clears it again.
                        _multiSelect = true;
                        // createGrid has already run by now, so the checkbox selection must be
                        // switched on directly here.
                        setMultiSelect();
                    }

                    // Starts a fresh result list so items picked in an earlier dialog are not
                    // returned again.
                    if (_multiSelect)
                    {
                        AppHelper.ObjectList = new List<object>();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure during load is shown to the user, and the dialog stays open with
                // whatever was built so far.
                AppHelper.ShowException(this, ex);
            }
        }



        /// <summary>
        /// Has a side effect: the two lead kinds set _includeLeads to true, and nothing in this
        /// class sets it back to false. The customer and supplier kinds return true without
        /// touching it.
        /// </summary>
        public bool ShowingDeopDown()
        {
            // The return value tells Load whether to fill the kind lookup with the customer and
            // supplier choices.
            switch (_kind)
            {
                case SearchKinds.LeadsCustomerSupplier:
                case SearchKinds.LeadsCustomer:
                    _includeLeads = true;
                    return true;
                case SearchKinds.CustomerSupplier:
                case SearchKinds.Customer:
                case SearchKinds.Supplier:
                    return true;
                default:
                    return false;
            }
        }
        /// <summary>
        /// The kinds listed here must match the cases in HandleOpiningForm. A kind shown here but
        /// missing there would make the buttons do nothing.
        /// </summary>
        void ShowAddAndEditButtons()
        {
            // Buttons are shown only for kinds that HandleOpiningForm can build a record for.
            // CustomerSupplier, the All choice of the lookup, hides them.
            switch (_kind)
            {
                case SearchKinds.Customer:
                case SearchKinds.LeadsCustomer:
                case SearchKinds.Supplier:
                case SearchKinds.LeadsCustomerSupplier:
                case SearchKinds.DistributeMaterialRepresentative:
                case SearchKinds.AccumlateMaterialRepresentative:
                    btnEdit.Visible = true;
                    btnAddNew.Visible = true;
                    break;
                default:
                    btnEdit.Visible = false;
                    btnAddNew.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// Sizes the form to 90% of the screen height and half its width, using integer division.
        /// For example, a 1920 by 1080 screen gives 1080 - 108 = 972 high and 960 wide. The form is
        /// then placed at desktop origin (0,0).
        /// </summary>
        private void setLayout()
        {
            Height = Screen.FromControl(this).Bounds.Height - (Screen.FromControl(this).Bounds.Height / 10);
            Width = Screen.FromControl(this).Bounds.Width / 2;
            Left = 0;
            Top = 0;
            // Focus starts in the search box, so the user can type straight away.
            tbSearch.Focus();
            // The vertical scrollbar stays visible even when every row fits.
            gvSelect.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
        }

        /// <summary>
        /// Switches the grid to checkbox row selection with a check-all box in the header. After
        /// this, GetSelectedRows in SelectedItem returns the checked rows.
        /// </summary>
        private void setMultiSelect()
        {
            gvSelect.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            gvSelect.OptionsSelection.MultiSelect = true;
            gvSelect.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
        }

        /// <summary>
        /// Columns are bound by field name. Any list bound later without a Code, Name, Parent.Name
        /// or Account.LocalBalance property leaves that column empty.
        /// </summary>
        private async Task createGrid()
        {
            // Awaited before any column is built, because the Parent and balance columns read
            // their visibility from this setting.
            _customerSupplierSetting = await _fdm.GetCustomerSupplierSetting();
            DevExpress.XtraGrid.Columns.GridColumn col;

            // The Code column comes first. Its caption is set further down according to text
            // direction.
            col = new GridColumn();
            col.VisibleIndex = 0;
            col.Name = "Code";
            col.FieldName = "Code";
            gvSelect.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = 1;
            col.Name = "Name";
            col.FieldName = "Name";
            // Takes 70% of the form width as set by setLayout. For example, a 960-wide form gives
            // a 672-wide Name column.
            col.Width = Convert.ToInt32(this.Width * 0.7);
            gvSelect.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = 2;
            col.Name = "Parent.Name";
            col.FieldName = "Parent.Name";
            // The parent column follows the ShowParent setting and is shown only when that setting
            // is true.
            col.Visible = _customerSupplierSetting.ShowParent;
            col.Caption = HelperName.Parent;
            col.AddDisplayFormat_HideZeroShowNegative();
            gvSelect.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = 3;
            col.Name = "Account.LocalBalance";
            col.FieldName = "Account.LocalBalance";
            // Shown only for the Customer kind and only when the setting is Show.
            // cbKind_SelectedIndexChanged re-evaluates this when the kind changes.
            col.Visible = _customerSupplierSetting.ShowBalance == CommonVO.ToggleOption.Show && _kind == SearchKinds.Customer;
            col.Caption = HelperName.BalanceCaption;
            col.AddDisplayFormat_HideZeroShowNegative();
            gvSelect.Columns.Add(col);

            // Only ItemByStore gets the extra price and stock columns, and each one's visibility
            // comes from an item setting read once here.
            if (_kind == SearchKinds.ItemByStore)
            {
                // gvSelect_FocusedRowChanged reads _itemSettingDAO, so only ItemByStore dialogs
                // can show the price window. For other kinds it stays null.
                _itemSettingDAO = new ItemSettingDAO();
                col = new GridColumn();
                col.VisibleIndex = 4;
                col.Name = "TaxedPrice";
                col.FieldName = "TaxedPrice";
                // The sale price column is visible only when the item setting allows it. The
                // setting is read once, while the grid is built.
                col.Visible = await _itemSettingDAO.ShowSalePrice();
                col.Caption = HelperName.SalePrice;
                col.AddDisplayFormat_HideZeroShowNegative();
                gvSelect.Columns.Add(col);

                col = new GridColumn();
                col.VisibleIndex = 5;
                col.Name = "TotalBalance";
                col.FieldName = "TotalBalance";
                // The balance column follows its own item setting, independent of the price
                // column.
                col.Visible = await _itemSettingDAO.ShowItemBalance();
                col.Caption = HelperName.BalanceName;
                col.AddDisplayFormat_HideZeroShowNegative();
                gvSelect.Columns.Add(col);
            }

            // Captions depend on text direction. When right-to-left is on, the second branch sets
            // the captions in that branch's own language.
            if (AppHelper.RightToLeft == false)
            {
                gvSelect.Columns["Code"].Caption = "Code";
                gvSelect.Columns["Name"].Caption = "Name";
            }
            else
            {
                gvSelect.Columns["Code"].Caption = "كود";
                gvSelect.Columns["Name"].Caption = "الاسم";
            }

            // The grid is read-only, so a click or double-click selects rather than edits. The
            // auto-filter row adds per-column filtering on top of the search text.
            gvSelect.OptionsBehavior.Editable = false;
            gvSelect.OptionsView.ShowAutoFilterRow = true;
            // This handles the case where MultiSelect was set by the caller before construction.
            // The template kinds switch it on later, in Load.
            if (_multiSelect)
            {
                setMultiSelect();
            }

            // When a caller supplies field names, the grid is bound to a string array, so the Code
            // and Name columns have nothing to show.
            if(_fieldNames != null)
            {
                 gvSelect.Columns["Code"].Visible = false;
                 gvSelect.Columns["Name"].Visible = false;
            }

            // The company setting is read on every load, only to get the row height.
            CompanySettingVO companySetting = await _fdm.getCompanySetting();
            // Only a positive setting overrides the row height. Zero or a negative value keeps the
            // grid default.
            if (companySetting.SelectionRowHeight > 0)
            {
                gvSelect.RowHeight = companySetting.SelectionRowHeight;
            }
        }

        /// <summary>
        /// The search button runs the same search that typing does, using the current text and
        /// kind.
        /// </summary>
        private async void wbSearch_Click(object sender, EventArgs e)
        {
            await search().TaskMonitor(this);
        }

        /// <summary>
        /// Returns Guid.Empty when nothing is picked. Any value other than a boxed Guid makes the
        /// cast throw.
        /// </summary>
        private Guid getParentId()
        {
            // Stays Guid.Empty when the lookup has no value. The template searches pass this on as
            // the parent filter.
            Guid parentId = Guid.Empty;
            if (cbKind.EditValue != null)
            {
                parentId = ((Guid)cbKind.EditValue);
            }
            return parentId;
        }

        /// <summary>
        /// Binds the grid to the list for the current _kind. A kind with no case leaves the
        /// previous data source in place. Most cases filter by the search text. AccountFinal,
        /// DiscountList, the Classification kinds, Unit_Measuremet and the MaterialF and MaterialS
        /// order kinds ignore it. VacationOrder and VacationRequest filter by _objectId instead.
        /// </summary>
        private async Task search()
        {
            switch (_kind)
            {
                // HRDictionary_Time is the only HR case that passes both an entity kind and a list
                // of entity kinds at once.
                case SearchKinds.HRDictionary_Time:
                    // This kind passes both Time and OfficialTime entity kinds, together with the
                    // entity kind, node type and formula settings given to the constructor.
                    List<HRDictionaryVO.EntityKinds> entityKinds = new List<HRDictionaryVO.EntityKinds>();
                    entityKinds.Add(HRDictionaryVO.EntityKinds.Time);
                    entityKinds.Add(HRDictionaryVO.EntityKinds.OfficialTime);
                    // Uses the entity kind, node type, formula flag and type stored by the
                    // HRDictionary constructor.
                    IList<HRDictionaryVO> hrDictionary = await _fdm.GetHRDictionary(tbSearch.Text, _entityKind, nodeType, _addFormulaQuantity, _type, entityKinds);
                    gcSelect.DataSource = hrDictionary;
                    break;
                case SearchKinds.All:
                    // Passes the caller-filled Ids list along with the search text.
                    _accounts = await _fdm.GetByExcept(AccountVO.NodeTypes.Group, tbSearch.Text, Ids);
                    gcSelect.DataSource = _accounts;
                    break;
                case SearchKinds.CustomerSupplier:
                    // Only detail accounts are loaded, so group accounts never appear in this
                    // list.
                    _accounts = await _fdm.GetBy(AccountVO.NodeTypes.Detail, tbSearch.Text);
                    // Sorted by the trimmed code string, so codes order as text, not as numbers.
                    // For example, "10" comes before "9".
                    _accounts = _accounts.OrderBy(o => o.Code.ToString().Trim()).ToList();
                    gcSelect.DataSource = _accounts;
                    break;
                // Account and AccountCode share one query and the same text sort on the trimmed
                // code.
                case SearchKinds.AccountCode:
                case SearchKinds.Account:
                    _accounts = await _fdm.GetAccountListBy(tbSearch.Text);
                    _accounts = _accounts.OrderBy(o => o.Code.ToString().Trim()).ToList();
                    gcSelect.DataSource = _accounts;
                    break;
                // Allocation accounts are bound in the order the query returns them, with no
                // client-side sort.
                case SearchKinds.AccountAllocation:
                    _accounts = await _fdm.GetAccountAllocationBy(tbSearch.Text);
                    gcSelect.DataSource = _accounts;
                    break;
                // The final accounts are loaded without the search text, so typing does not narrow
                // them.
                case SearchKinds.AccountFinal:
                    IList<AccountFinalVO> accounts = await _fdm.GetAccountFinal();
                    gcSelect.DataSource = accounts;
                    break;
                case SearchKinds.Currency:
                    IList<CurrencyVO> currencies = await _fdm.GetCurrencies(tbSearch.Text);
                    gcSelect.DataSource = currencies;
                    break;
                case SearchKinds.Bus:
                    IList<BusVO> buss = await _fdm.GetBusBy(tbSearch.Text);
                    gcSelect.DataSource = buss;
                    break;
                // These four kinds share one customer query. The named argument _includeLeads:
                // true is passed no matter what the _includeLeads field holds.
                case SearchKinds.Customer:
                case SearchKinds.CustomerSupplierCustomerSelect:
                case SearchKinds.زبون:
                case SearchKinds.InsuranceCompany:
                    IList<CustomerSupplierVO> customers = await _fdm.GetCustomerSupplier(tbSearch.Text, CustomerSupplierVO.Kinds.Customer,
                    CustomerSupplierVO.NodeTypes.Detail, account, _includeLeads: true);
                    gcSelect.DataSource = customers;
                    // The grid is already bound to the first list. Balances are loaded on a worker
                    // thread and the grid is only refreshed, not rebound to the returned list.
                    if (_customerSupplierSetting.ShowBalance == CommonVO.ToggleOption.Show)
                    {
                        customers = await Task.Run(async () => await _fdm.GetCustomerBalance(customers));
                        gvSelect.RefreshData();
                    }
                    break;
                // The lead variant calls the same query with positional arguments. Its last
                // argument is a true that the Customer case does not pass.
                case SearchKinds.LeadsCustomer:
                    IList<CustomerSupplierVO> customerLeads = await _fdm.GetCustomerSupplier(tbSearch.Text, CustomerSupplierVO.Kinds.Customer,
                    CustomerSupplierVO.NodeTypes.Detail, account, true, null, null, null, null, true);
                    gcSelect.DataSource = customerLeads;

                    // As in the Customer case, balances are loaded into the already-bound list and
                    // the grid is refreshed to show them.
                    if (_customerSupplierSetting.ShowBalance == CommonVO.ToggleOption.Show)
                    {
                        customerLeads = await Task.Run(async () => await _fdm.GetCustomerBalance(customerLeads));
                        gvSelect.RefreshData();
                    }
                    break;
                // StudentGrade lists customer groups, not individual customers, filtered by the
                // search text.
                case SearchKinds.StudentGrade:
                    gcSelect.DataSource = await _fdm.GetCustomerSupplier(tbSearch.Text, CustomerSupplierVO.Kinds.Customer, CustomerSupplierVO.NodeTypes.Group);
                    break;
                case SearchKinds.ParentCustomer:
                    IList<CustomerSupplierVO> parentcustomers = await _fdm.GetCustomerSupplier(tbSearch.Text, CustomerSupplierVO.Kinds.Customer,
                        CustomerSupplierVO.NodeTypes.Group);
                    // Keeps only top-level customer groups, those with no parent.
                    parentcustomers = parentcustomers.Where(o => o.Parent == null).ToList();
                    gcSelect.DataSource = parentcustomers;
                    break;
                case SearchKinds.CustomerByItem:
                    // itemId is a public field the caller sets before showing the dialog. It is
                    // also used by SupplierByItem and ItemSerialNumber.
                    IList<CustomerSupplierVO> customerByItem = await _fdm.GetCustomerSuppliersBy(tbSearch.Text, CustomerSupplierVO.Kinds.Customer, CustomerSupplierVO.NodeTypes.Group, itemId);
                    gcSelect.DataSource = customerByItem;
                    break;
                // Nothing is queried. The string array given to the constructor is bound again as
                // it is.
                case SearchKinds.WebsiteItemType_ByTemplateCode:
                    gcSelect.DataSource = _fieldNames;
                    break;
                // Same query as CustomerByItem, but for suppliers, and it also uses itemId.
                case SearchKinds.SupplierByItem:
                    IList<CustomerSupplierVO> supplierByItem = await _fdm.GetCustomerSuppliersBy(tbSearch.Text, CustomerSupplierVO.Kinds.Supplier, CustomerSupplierVO.NodeTypes.Group, itemId);
                    gcSelect.DataSource = supplierByItem;
                    break;
                // The four representative kinds share one query and differ only in the
                // representative Kind they pass.
                case SearchKinds.Representative:
                    IList<RepresentativeVO> Representatives = await _fdm.GetRepresentatives(tbSearch.Text, AccountVO.NodeTypes.Detail, Kind: RepresentativeVO.Kinds.General);
                    gcSelect.DataSource = Representatives;
                    break;
                case SearchKinds.DistributeMaterialRepresentative:
                    IList<RepresentativeVO> distributeRepresentatives = await _fdm.GetRepresentatives(tbSearch.Text, AccountVO.NodeTypes.Detail, Kind: RepresentativeVO.Kinds.DistributeMaterial);
                    gcSelect.DataSource = distributeRepresentatives;
                    break;
                case SearchKinds.AccumlateMaterialRepresentative:
                    IList<RepresentativeVO> accumlateRepresentatives = await _fdm.GetRepresentatives(tbSearch.Text, AccountVO.NodeTypes.Detail, Kind: RepresentativeVO.Kinds.AccumlateMaterial);
                    gcSelect.DataSource = accumlateRepresentatives;
                    break;
                case SearchKinds.CustomerRepresentative:
                    IList<RepresentativeVO> customerRepresentatives = await _fdm.GetRepresentatives(tbSearch.Text, AccountVO.NodeTypes.Detail, Kind: RepresentativeVO.Kinds.CustomerRepAndSalesBrief);
                    gcSelect.DataSource = customerRepresentatives;
                    break;
                // Supplier searches never load balances. createGrid and
                // cbKind_SelectedIndexChanged keep the balance column hidden for every kind except
                // Customer.
                case SearchKinds.Supplier:
                    IList<CustomerSupplierVO> supplierCustomers = await _fdm.GetCustomerSupplier(tbSearch.Text, CustomerSupplierVO.Kinds.Supplier,
                   CustomerSupplierVO.NodeTypes.Detail, account, _includeLeads: true);
                    gcSelect.DataSource = supplierCustomers;
                    break;
                case SearchKinds.LeadsCustomerSupplier:
                    IList<CustomerSupplierVO> supplierCustomersOnly = await _fdm.GetCustomerSupplier(tbSearch.Text, CustomerSupplierVO.Kinds.Supplier,
                   CustomerSupplierVO.NodeTypes.Detail, account, true, null, null, null, null, true);
                    gcSelect.DataSource = supplierCustomersOnly;
                    break;
                // CostCenter lists groups and CostCenterAccount lists details. Both are limited to
                // the CostCenter object kind.
                case SearchKinds.CostCenter:
                    IList<CostCenterVO> costCenters = await _fdm.GetCostCenters(tbSearch.Text, CostCenterVO.NodeTypes.Group , CostCenterVO.ObjectKinds.CostCenter);
                    gcSelect.DataSource = costCenters;
                    break;
                case SearchKinds.CostCenterAccount:
                    IList<CostCenterVO> costCenterAccount = await _fdm.GetCostCenters(tbSearch.Text, CostCenterVO.NodeTypes.Detail, CostCenterVO.ObjectKinds.CostCenter);
                    gcSelect.DataSource = costCenterAccount;
                    break;
                // CostCenterProject passes only the search text, with no node type or object kind.
                case SearchKinds.CostCenterProject:
                    IList<CostCenterVO> costCenterProject = await _fdm.GetCostCenters(tbSearch.Text);
                    gcSelect.DataSource = costCenterProject;
                    break;
                // Project and ParentProject show the same list. ParentDetailProject below
                // restricts it to detail projects.
                case SearchKinds.Project:
                case SearchKinds.ParentProject:
                    IList<ProjectVO> projects = await _fdm.GetProjects(tbSearch.Text);
                    gcSelect.DataSource = projects;
                    break;
                case SearchKinds.ParentDetailProject:
                    IList<ProjectVO> detailProjects = await _fdm.GetProjects(tbSearch.Text, ProjectVO.NodeTypes.Detail);
                    gcSelect.DataSource = detailProjects;
                    break;
                case SearchKinds.Cashier:
                case SearchKinds.User:

                    IList<UserVO> users = null;
                    // A caller-supplied user list is shown as given, and the search text is
                    // ignored.
                    if (_seenUsers != null)
                    {
                        users = _seenUsers;
                    }
                    else
                    {
                        users = await _fdm.GetUsers(tbSearch.Text);
                    }
                    gcSelect.DataSource = users;
                    break;
                // Each template case passes the group chosen in the lookup as the parent. Without
                // a group chosen, Guid.Empty is passed.
                case SearchKinds.Template_SMS:
                    IList<TemplateVO> templateSMSs = await _fdm.GetTemplateBy(getParentId(), tbSearch.Text, TemplateVO.Kinds.SMS);
                    gcSelect.DataSource = templateSMSs;
                    break;
                case SearchKinds.Template_TermsAndConditions:
                    IList<TemplateVO> templateTermsConditions = await _fdm.GetTemplateBy(getParentId(), tbSearch.Text, TemplateVO.Kinds.TermsConditions);
                    gcSelect.DataSource = templateTermsConditions;
                    break;
                case SearchKinds.Template_FinancialPlan:
                    IList<TemplateVO> templateFinancialPlans = await _fdm.GetTemplateBy(getParentId(), tbSearch.Text, TemplateVO.Kinds.FinancialPlan);
                    gcSelect.DataSource = templateFinancialPlans;
                    break;
                case SearchKinds.Template_QR:
                    IList<TemplateVO> qrs = await _fdm.GetTemplateBy(getParentId(), tbSearch.Text, TemplateVO.Kinds.QRTemplate);
                    gcSelect.DataSource = qrs;
                    break;
                case SearchKinds.Template_CampaignMailService:
                    IList<TemplateVO> campaignMailService = await _fdm.GetTemplateBy(getParentId(), tbSearch.Text, TemplateVO.Kinds.CampaignMailService);
                    gcSelect.DataSource = campaignMailService;
                    break;
                // The plain Template kind lists template groups by text and uses no parent filter
                // from the lookup.
                case SearchKinds.Template:
                    IList<TemplateVO> templates = await _fdm.GetTemplateBy(tbSearch.Text, AccountVO.NodeTypes.Group);
                    gcSelect.DataSource = templates;
                    break;
                case SearchKinds.Template_Document:
                    IList<TemplateVO> templateDocuments = await _fdm.GetTemplateBy(getParentId(), tbSearch.Text, TemplateVO.Kinds.Document);
                    gcSelect.DataSource = templateDocuments;
                    break;
                case SearchKinds.Template_Email:
                    IList<TemplateVO> templateEmails = await _fdm.GetTemplateBy(getParentId(), tbSearch.Text, TemplateVO.Kinds.Email);
                    gcSelect.DataSource = templateEmails;
                    break;
                case SearchKinds.Template_Note:
                    IList<TemplateVO> templateNotes = await _fdm.GetTemplateBy(getParentId(), tbSearch.Text, TemplateVO.Kinds.Note);
                    gcSelect.DataSource = templateNotes;
                    break;
                case SearchKinds.Template_Task:
                    IList<TemplateVO> templateTasks = await _fdm.GetTemplateBy(getParentId(), tbSearch.Text, TemplateVO.Kinds.Task);

                    gcSelect.DataSource = templateTasks;
                    break;
                // Branches are limited to the Cost_Center type.
                case SearchKinds.Branch:
                    IList<BranchVO> branches = await _fdm.GetBranchBy(tbSearch.Text, BranchVO.Types.Cost_Center);
                    gcSelect.DataSource = branches;
                    break;
                // The store cases combine node type and store kind. For example, StoreDetail_Raws
                // asks for detail stores of the raw kind.
                case SearchKinds.StoreDetail:
                    IList<StoreVO> storesDetail = await _fdm.GetStoreBy(tbSearch.Text, StoreVO.NodeTypes.Detail, StoreVO.Kinds.ALL);
                    gcSelect.DataSource = storesDetail;
                    break;
                case SearchKinds.Store:
                    IList<StoreVO> storesGroup = await _fdm.GetStoreBy(tbSearch.Text, StoreVO.NodeTypes.Group, StoreVO.Kinds.ALL);
                    gcSelect.DataSource = storesGroup;
                    break;
                case SearchKinds.StoreDetail_Raws:
                    IList<StoreVO> storeRawsDetail = await _fdm.GetStoreBy(tbSearch.Text, StoreVO.NodeTypes.Detail, StoreVO.Kinds.raw);
                    gcSelect.DataSource = storeRawsDetail;
                    break;
                case SearchKinds.Store_Raws:
                    IList<StoreVO> storeRawsGroup = await _fdm.GetStoreBy(tbSearch.Text, StoreVO.NodeTypes.Group, StoreVO.Kinds.raw);
                    gcSelect.DataSource = storeRawsGroup;
                    break;
                case SearchKinds.StoreDetail_Services:
                    IList<StoreVO> storeService = await _fdm.GetStoreBy(tbSearch.Text, StoreVO.NodeTypes.Detail, StoreVO.Kinds.Services);
                    gcSelect.DataSource = storeService;
                    break;
                case SearchKinds.Store_Services:
                    // Calls the GetStoreBy overload that takes the kind before the node type, the
                    // same form Load uses.
                    IList<StoreVO> storeServiceGroup = await _fdm.GetStoreBy(tbSearch.Text, StoreVO.Kinds.Services, StoreVO.NodeTypes.Group);
                    gcSelect.DataSource = storeServiceGroup;
                    break;
                // Each item-attribute case asks for one attribute kind. The barcode case also
                // passes the caller's Ids.
                case SearchKinds.ItemAttribute:
                    IList<ItemAttributeVO> itemAttributes = await _fdm.GetItemAttributeBy(tbSearch.Text, ItemAttributeVO.Kinds.Counter_Types);
                    gcSelect.DataSource = itemAttributes;
                    break;
                case SearchKinds.ItemAttribute_Color:
                    IList<ItemAttributeVO> itemAttributesColor = await _fdm.GetItemAttributeBy(tbSearch.Text, ItemAttributeVO.Kinds.Color);
                    gcSelect.DataSource = itemAttributesColor;
                    break;
                case SearchKinds.ItemAttribute_Size:
                    IList<ItemAttributeVO> itemAttributesSize = await _fdm.GetItemAttributeBy(tbSearch.Text, ItemAttributeVO.Kinds.Size);
                    gcSelect.DataSource = itemAttributesSize;
                    break;
                case SearchKinds.ItemClasses:
                    IList<ItemAttributeVO> itemClasses = await _fdm.GetItemAttributeBy(tbSearch.Text, ItemAttributeVO.Kinds.ItemClass);
                    gcSelect.DataSource = itemClasses;
                    break;
                case SearchKinds.ItemAttribute_Barcode:
                    IList<ItemAttributeVO> itemAttributesBarcode = await _fdm.GetItemAttributeBy(tbSearch.Text, ItemAttributeVO.Kinds.Barcode, Ids);
                    gcSelect.DataSource = itemAttributesBarcode;
                    break;
                case SearchKinds.ItemByStore:
                    // Guid.Empty is passed when no store is picked in the lookup.
                    Guid storeId = Guid.Empty;
                    if (cbKind.EditValue != null)
                    {
                        storeId = (Guid)cbKind.EditValue;
                    }
                    IList<ItemVO> items = await _fdm.GetItemsByCode(tbSearch.Text, storeId, _filter, _invoiceItemGroups, _orderItemGroups );
                    gcSelect.DataSource = items;
                    break;
                // Load fills the lookup only for ItemByStore, so for this kind storeServicesId
                // stays Guid.Empty unless the lookup holds a value.
                case SearchKinds.ItemServicesByStore:
                    Guid storeServicesId = Guid.Empty;
                    if (cbKind.EditValue != null)
                    {
                        storeServicesId = (Guid)cbKind.EditValue;
                    }
                    // Same item query as ItemByStore, with the extra serviceOption argument set to
                    // Items.
                    IList<ItemVO> servicesItems = await _fdm.GetItemsByCode(tbSearch.Text, storeServicesId, _filter, _invoiceItemGroups, _orderItemGroups, serviceOption: StoreVO.ServiceOptions.Items);
                    gcSelect.DataSource = servicesItems;
                    break;
                case SearchKinds.ItemRawByStore:
                    Guid storeRawsId = Guid.Empty;
                    if (cbKind.EditValue != null)
                    {
                        storeRawsId = (Guid)cbKind.EditValue;
                    }
                    // Raw items are loaded by a separate method that takes only the text and the
                    // store id.
                    IList<ItemVO> itemsRaw = await _fdm.GetItemRawByCode(tbSearch.Text, storeRawsId);
                    gcSelect.DataSource = itemsRaw;
                    break;
                case SearchKinds.Bank:
                    IList<BankVO> banks = await _fdm.GetBanks(tbSearch.Text);
                    gcSelect.DataSource = banks;
                    break;
                // The tax cases each pass one tax kind. Tax_SaleRivenue passes both Revenue and
                // Sale.
                case SearchKinds.Tax:
                    IList<TaxVO> taxes = await _fdm.GetTaxsBy(tbSearch.Text, TaxVO.TaxKinds.Sale);
                    gcSelect.DataSource = taxes;
                    break;
                case SearchKinds.Tax_Revenue:
                    IList<TaxVO> tax_Revenues = await _fdm.GetTaxsBy(tbSearch.Text, TaxVO.TaxKinds.Revenue);
                    gcSelect.DataSource = tax_Revenues;
                    break;
                case SearchKinds.Tax_SaleRivenue:
                    IList<TaxVO> tax_SaleRivenues = await _fdm.GetTaxsBy(tbSearch.Text, TaxVO.TaxKinds.Revenue, TaxVO.TaxKinds.Sale);
                    gcSelect.DataSource = tax_SaleRivenues;
                    break;
                case SearchKinds.Tax_Service:
                    IList<TaxVO> tax_Services = await _fdm.GetTaxsBy(tbSearch.Text, TaxVO.TaxKinds.Service);
                    gcSelect.DataSource = tax_Services;
                    break;
                case SearchKinds.Tax_Waiver:
                    IList<TaxVO> tax_Waivers = await _fdm.GetTaxsBy(tbSearch.Text, TaxVO.TaxKinds.Waiver);
                    gcSelect.DataSource = tax_Waivers;
                    break;
                // Menu entries are split into detail and group lists by menu type.
                case SearchKinds.MenuDetail:
                    IList<MenuVO> menuDetail = await _fdm.GetMenu(tbSearch.Text, MenuVO.MenuTypes.Detail);
                    gcSelect.DataSource = menuDetail;
                    break;
                case SearchKinds.MenuGroup:
                    IList<MenuVO> menuGroup = await _fdm.GetMenu(tbSearch.Text, MenuVO.MenuTypes.Group);
                    gcSelect.DataSource = menuGroup;
                    break;
                // Fixed assets are split into group and detail lists, while amortization lists
                // only groups.
                case SearchKinds.FixedAssetGroup:
                    IList<FixedAssetVO> fixedAssetGroup = await _fdm.GetFixedAsset(tbSearch.Text, FixedAssetVO.NodeTypes.Group);
                    gcSelect.DataSource = fixedAssetGroup;
                    break;
                case SearchKinds.FixedAsset:
                    IList<FixedAssetVO> fixedAsset = await _fdm.GetFixedAsset(tbSearch.Text, FixedAssetVO.NodeTypes.Detail);
                    gcSelect.DataSource = fixedAsset;
                    break;
                case SearchKinds.Amortization:
                    IList<AmortizationVO> amortization = await _fdm.GetAmortization(tbSearch.Text, AmortizationVO.NodeTypes.Group);
                    gcSelect.DataSource = amortization;
                    break;
                case SearchKinds.CashupProperty:
                    IList<CashUpPropertyVO> cashups = await _fdm.GetCashUpProperty(tbSearch.Text);
                    gcSelect.DataSource = cashups;
                    break;
                // The discount list ignores the search text, so typing only reruns the same query.
                case SearchKinds.DiscountList:
                    IList<DiscountVO> discountList = await _fdm.GetDiscountList();
                    gcSelect.DataSource = discountList;
                    break;
                // VoucherProperty shows every voucher property. The three cases after it narrow
                // the same list by voucher kind.
                case SearchKinds.VoucherProperty:
                    IList<VoucherPropertiesVO> voucherPropertyAll = await _fdm.GetVoucherProperty(tbSearch.Text);
                    gcSelect.DataSource = voucherPropertyAll;
                    break;
                case SearchKinds.VoucherPropertyJournal:
                    // The voucher property cases load all properties and then filter by voucher
                    // kind on the client.
                    IList<VoucherPropertiesVO> voucherPropertyJournals = (await _fdm.GetVoucherProperty(tbSearch.Text)).Where(o => o.VoucherKind == VoucherVO.VoucherKinds.Journal).ToList();
                    gcSelect.DataSource = voucherPropertyJournals;
                    break;
                case SearchKinds.VoucherPropertyPayment:
                    IList<VoucherPropertiesVO> voucherPropertyPayments = (await _fdm.GetVoucherProperty(tbSearch.Text)).Where(o => o.VoucherKind == VoucherVO.VoucherKinds.Payment).ToList();
                    gcSelect.DataSource = voucherPropertyPayments;
                    break;
                case SearchKinds.VoucherPropertyReceipt:
                    IList<VoucherPropertiesVO> voucherPropertyReceipts = (await _fdm.GetVoucherProperty(tbSearch.Text)).Where(o => o.VoucherKind == VoucherVO.VoucherKinds.Receipt).ToList();
                    gcSelect.DataSource = voucherPropertyReceipts;
                    break;
                // InvoiceProperty shows every invoice property, with false as the second argument.
                // The following cases narrow the same list.
                case SearchKinds.InvoiceProperty:
                    IList<InvoicePropertiesVO> invoicePropertyAll = await _fdm.GetInvoicePropert(tbSearch.Text, false);
                    gcSelect.DataSource = invoicePropertyAll;
                    break;
                case SearchKinds.StockTransferProperty:
                    IList<StockTransferPropertyVO> stockTrasferPropery = await _fdm.GetStockTransferPropertyVO(tbSearch.Text);
                    gcSelect.DataSource = stockTrasferPropery;
                    break;
                case SearchKinds.InvoicePropertySale:
                    IList<InvoicePropertiesVO> invoicePropertySales = await _fdm.GetInvoicePropert(tbSearch.Text, false);
                    // The sale case keeps the Sale, MaterialReturn and Special invoice kinds. The
                    // cases below each keep their own subset. The FromHR variants pass true as the
                    // second argument.
                    invoicePropertySales = invoicePropertySales.Where(o => o.InvoiceKind == InvoiceVO.Kinds.Sale || o.InvoiceKind == InvoiceVO.Kinds.MaterialReturn || o.InvoiceKind == InvoiceVO.Kinds.Special).ToList();
                    gcSelect.DataSource = invoicePropertySales;
                    break;
                case SearchKinds.InvoicePropertySaleOnly:
                    IList<InvoicePropertiesVO> invoicePropertySalesOnly = await _fdm.GetInvoicePropert(tbSearch.Text, false);
                    invoicePropertySalesOnly = invoicePropertySalesOnly.Where(o => o.InvoiceKind == InvoiceVO.Kinds.Sale).ToList();
                    gcSelect.DataSource = invoicePropertySalesOnly;
                    break;
                case SearchKinds.InvoicePropertySaleOnlyFromHR:
                    IList<InvoicePropertiesVO> invoicePropertySalesOnlyFromHR = await _fdm.GetInvoicePropert(tbSearch.Text, true);
                    invoicePropertySalesOnlyFromHR = invoicePropertySalesOnlyFromHR.Where(o => o.InvoiceKind == InvoiceVO.Kinds.Sale).ToList();
                    gcSelect.DataSource = invoicePropertySalesOnlyFromHR;
                    break;
                case SearchKinds.InvoicePropertySale_Material:
                    IList<InvoicePropertiesVO> invoicePropertySalesMaterial = await _fdm.GetInvoicePropert(tbSearch.Text, false);
                    // Despite its name, this case keeps only Purchase invoice properties.
                    invoicePropertySalesMaterial = invoicePropertySalesMaterial.Where(o => o.InvoiceKind == InvoiceVO.Kinds.Purchase).ToList();
                    gcSelect.DataSource = invoicePropertySalesMaterial;
                    break;
                case SearchKinds.InvoicePropertySale_Exchange:
                    IList<InvoicePropertiesVO> invoicePropertySalesExchange = await _fdm.GetInvoicePropert(tbSearch.Text, false);
                    invoicePropertySalesExchange = invoicePropertySalesExchange.Where(o => o.InvoiceKind == InvoiceVO.Kinds.Special).ToList();
                    gcSelect.DataSource = invoicePropertySalesExchange;
                    break;
                case SearchKinds.InvoicePropertySale_Supply:
                    IList<InvoicePropertiesVO> invoicePropertySalesSupply = await _fdm.GetInvoicePropert(tbSearch.Text, false);
                    // Supply keeps Ordering, PurchaseReturn and Purchase, and SupplyOnly below
                    // keeps Ordering alone.
                    invoicePropertySalesSupply = invoicePropertySalesSupply.Where(o => o.InvoiceKind == InvoiceVO.Kinds.Ordering || o.InvoiceKind == InvoiceVO.Kinds.PurchaseReturn || o.InvoiceKind == InvoiceVO.Kinds.Purchase).ToList();
                    gcSelect.DataSource = invoicePropertySalesSupply;
                    break;
                case SearchKinds.InvoicePropertySale_SupplyOnly:
                    IList<InvoicePropertiesVO> invoicePropertySalesSupplyOnly = await _fdm.GetInvoicePropert(tbSearch.Text, false);
                    invoicePropertySalesSupplyOnly = invoicePropertySalesSupplyOnly.Where(o => o.InvoiceKind == InvoiceVO.Kinds.Ordering).ToList();
                    gcSelect.DataSource = invoicePropertySalesSupplyOnly;
                    break;
                case SearchKinds.InvoicePropertySale_SupplyOnlyFromHR:
                    IList<InvoicePropertiesVO> invoicePropertySalesSupplyOnlyFromHR = await _fdm.GetInvoicePropert(tbSearch.Text, true);
                    invoicePropertySalesSupplyOnlyFromHR = invoicePropertySalesSupplyOnlyFromHR.Where(o => o.InvoiceKind == InvoiceVO.Kinds.Ordering).ToList();
                    gcSelect.DataSource = invoicePropertySalesSupplyOnlyFromHR;
                    break;
                // OrderPropertyAll and OrderPropertyPurchase query by text. The MaterialF and
                // MaterialS cases query by order kind and order type.
                case SearchKinds.OrderPropertyAll:
                    IList<OrderPropertiesVO> orderPropertyAll = await _fdm.GetOrderPropert(tbSearch.Text);
                    gcSelect.DataSource = orderPropertyAll;
                    break;
                case SearchKinds.OrderPropertyPurchase:
                    IList<OrderPropertiesVO> orderPropertyPurchases = await _fdm.GetOrderPropert(tbSearch.Text);
                    orderPropertyPurchases = orderPropertyPurchases.Where(o => o.OrderKind == OrderVO.Kinds.Purchase).ToList();
                    gcSelect.DataSource = orderPropertyPurchases;
                    break;
                case SearchKinds.OrderPropertySale_MaterialF:
                    IList<OrderPropertiesVO> orderPropertySalesMaterialF = await _fdm.GetOrderPropert(OrderVO.Kinds.Sale, OrderVO.OrderTypes.Finish);
                    gcSelect.DataSource = orderPropertySalesMaterialF;
                    break;
                case SearchKinds.OrderPropertySale_MaterialS:
                    IList<OrderPropertiesVO> orderPropertySalesMaterialS = await _fdm.GetOrderPropert(OrderVO.Kinds.Sale, OrderVO.OrderTypes.Simple);
                    gcSelect.DataSource = orderPropertySalesMaterialS;
                    break;
                case SearchKinds.OrderPropertyPurchase_MaterialF:
                    IList<OrderPropertiesVO> orderPropertyPurchasesMaterialF = await _fdm.GetOrderPropert(OrderVO.Kinds.Purchase, OrderVO.OrderTypes.Finish);
                    gcSelect.DataSource = orderPropertyPurchasesMaterialF;
                    break;
                case SearchKinds.OrderPropertyPurchase_MaterialS:
                    IList<OrderPropertiesVO> orderPropertyPurchasesMaterialS = await _fdm.GetOrderPropert(OrderVO.Kinds.Purchase, OrderVO.OrderTypes.Simple);
                    gcSelect.DataSource = orderPropertyPurchasesMaterialS;
                    break;
                // PropertyAll and Property_InvoiceVoucher each have their own query, and both
                // filter by the search text.
                case SearchKinds.PropertyAll:
                    IList<InvoicePropertiesVO> propertySales = await _fdm.GetPropertAll(tbSearch.Text);
                    gcSelect.DataSource = propertySales;
                    break;
                case SearchKinds.Property_InvoiceVoucher:
                    IList<InvoicePropertiesVO> property_InvoiceVouchers = await _fdm.GetProperty_Invoice_Voucher(tbSearch.Text);
                    gcSelect.DataSource = property_InvoiceVouchers;
                    break;
                // Group and detail real estates come from GetRealEstateList. The template case
                // below uses GetRealEstate.
                case SearchKinds.RealEstateGroup:
                    IList<RealEstateVO> realEstateGroup = await _fdm.GetRealEstateList(RealEstateVO.NodeTypes.Group, tbSearch.Text);
                    gcSelect.DataSource = realEstateGroup;
                    break;
                case SearchKinds.RealEstateDetail:
                    IList<RealEstateVO> realEstateDetail = await _fdm.GetRealEstateList(RealEstateVO.NodeTypes.Detail, tbSearch.Text);
                    gcSelect.DataSource = realEstateDetail;
                    break;
                case SearchKinds.RealEstateTemplate:
                    IList<RealEstateVO> realeste = await _fdm.GetRealEstate(RealEstateVO.NodeTypes.Detail, tbSearch.Text);
                    // Keeps only estates whose Kind equals the kind given to the real-estate
                    // constructor.
                    realeste = realeste.Where(o => o.Kind == realEstateKind).ToList();
                    gcSelect.DataSource = realeste;
                    break;
                // Template kind lists real-estate templates of the Template kind, filtered by
                // text.
                case SearchKinds.RealEstateTemplateListKind:
                    IList<RealEstateTemplateVO> realEstateListKind = await _fdm.GetRealEstateTemplate(RealEstateTemplateVO.Kinds.Template, tbSearch.Text);
                    gcSelect.DataSource = realEstateListKind;
                    break;
                case SearchKinds.Nationality:
                    IList<NationalityVO> nationalityList = await _fdm.GetAllNationality(tbSearch.Text);
                    gcSelect.DataSource = nationalityList;
                    break;
                case SearchKinds.RealEstateUnitList:
                    IList<RealEstateUnitVO> realEstateUnitList = await _fdm.GetRealEstateUnit(tbSearch.Text);
                    gcSelect.DataSource = realEstateUnitList;
                    break;
                // Uses the entity kind, node type, formula flag and type the HRDictionary
                // constructor stored.
                case SearchKinds.HRDictionary:
                    IList<HRDictionaryVO> hrDictionaryList = await _fdm.GetHRDictionary(tbSearch.Text, _entityKind, nodeType, _addFormulaQuantity, _type);
                    gcSelect.DataSource = hrDictionaryList;
                    break;
                case SearchKinds.ElementSelect:
                    // The salary element lines: the allowance and deduction entries of any node type.
                    gcSelect.DataSource = await _fdm.GetHRDictionary(tbSearch.Text, HRDictionaryVO.EntityKinds.Benefit, AccountVO.NodeTypes.None, false, null,
                        new List<HRDictionaryVO.EntityKinds> { HRDictionaryVO.EntityKinds.Benefit, HRDictionaryVO.EntityKinds.Allowance, HRDictionaryVO.EntityKinds.Deduction });
                    break;
                // The three employee cases differ only in the two flags. InActiveEmployee passes
                // true first, and AnyNodeEmployee passes true second.
                case SearchKinds.Employee:
                    IList<EmployeeVO> employeeList = await _fdm.GetEmployee(tbSearch.Text, new List<Guid>(), false, false);
                    gcSelect.DataSource = employeeList;
                    break;
                case SearchKinds.AnyNodeEmployee:
                    IList<EmployeeVO> AnyNodeemployeeList = await _fdm.GetEmployee(tbSearch.Text, new List<Guid>(), false, true);
                    gcSelect.DataSource = AnyNodeemployeeList;
                    break;
                case SearchKinds.InActiveEmployee:
                    IList<EmployeeVO> employeeListIsActive = await _fdm.GetEmployee(tbSearch.Text, new List<Guid>(), true, false);
                    gcSelect.DataSource = employeeListIsActive;
                    break;
                case SearchKinds.EmployeeDocumentType:
                    IList<DocumentVO> employDocumentList = await _fdm.GetEmployeeDocument(tbSearch.Text);
                    gcSelect.DataSource = employDocumentList;
                    break;
                // Serial numbers are limited to the caller's itemId and passed the caller's Ids.
                case SearchKinds.ItemSerialNumber:
                    IList<ItemSerialNumberVO> itemSerialNumbers = await _fdm.GetItemSerialNumbers(tbSearch.Text,itemId,Ids);
                    gcSelect.DataSource = itemSerialNumbers;
                    break;
                case SearchKinds.ReminderEntity:
                    // The only case that is not awaited.
                    IList<ReminderEntityVO> reminderEntities = _fdm.GetReminderEntity(tbSearch.Text);
                    gcSelect.DataSource = reminderEntities;
                    break;
                case SearchKinds.AttendanceYear:
                    IList<AttendanceYearVO> attendanceYears = await _fdm.GetAttendanceYears(tbSearch.Text);
                    gcSelect.DataSource = attendanceYears;
                    break;
                // Each maintenance module type has a group case and a detail case that differ only
                // in node type.
                case SearchKinds.AreaGroup:
                    gcSelect.DataSource = await _fdm.GetMaintenanceModule(tbSearch.Text, MaintenanceModuleVO.ModuleTypes.Area, AccountVO.NodeTypes.Group);
                    break;
                case SearchKinds.AreaDetail:
                    gcSelect.DataSource = await _fdm.GetMaintenanceModule(tbSearch.Text, MaintenanceModuleVO.ModuleTypes.Area, AccountVO.NodeTypes.Detail);
                    break;
                case SearchKinds.RegionGroup:
                    gcSelect.DataSource = await _fdm.GetMaintenanceModule(tbSearch.Text, MaintenanceModuleVO.ModuleTypes.Region, AccountVO.NodeTypes.Group);
                    break;
                case SearchKinds.RegionDetail:
                    gcSelect.DataSource = await _fdm.GetMaintenanceModule(tbSearch.Text, MaintenanceModuleVO.ModuleTypes.Region, AccountVO.NodeTypes.Detail);
                    break;
                case SearchKinds.ClassificationGroup:
                    gcSelect.DataSource = await _fdm.GetMaintenanceModule(tbSearch.Text, MaintenanceModuleVO.ModuleTypes.Classification, AccountVO.NodeTypes.Group);
                    break;
                case SearchKinds.ClassificationDetail:
                    gcSelect.DataSource = await _fdm.GetMaintenanceModule(tbSearch.Text, MaintenanceModuleVO.ModuleTypes.Classification, AccountVO.NodeTypes.Detail);
                    break;
                case SearchKinds.SiteGroup:
                    gcSelect.DataSource = await _fdm.GetMaintenanceModule(tbSearch.Text, MaintenanceModuleVO.ModuleTypes.Site, AccountVO.NodeTypes.Group);
                    break;
                case SearchKinds.SiteDetail:
                    gcSelect.DataSource = await _fdm.GetMaintenanceModule(tbSearch.Text, MaintenanceModuleVO.ModuleTypes.Site, AccountVO.NodeTypes.Detail);
                    break;
                case SearchKinds.ZoneGroup:
                    gcSelect.DataSource = await _fdm.GetMaintenanceModule(tbSearch.Text, MaintenanceModuleVO.ModuleTypes.Zone, AccountVO.NodeTypes.Group);
                    break;
                case SearchKinds.ZoneDetail:
                    gcSelect.DataSource = await _fdm.GetMaintenanceModule(tbSearch.Text, MaintenanceModuleVO.ModuleTypes.Zone, AccountVO.NodeTypes.Detail);
                    break;
                // The maintenance contract, property, request and stage cases each pass only the
                // search text.
                case SearchKinds.MaintenanceContract:
                    gcSelect.DataSource = await _fdm.GetMaintenanceContract(tbSearch.Text);
                    break;
                case SearchKinds.MaintenanceContractPropertites:
                    gcSelect.DataSource = await _fdm.GetMaintenanceContractProperty(tbSearch.Text);
                    break;
                case SearchKinds.MaintenanceRequestPropertites:
                    gcSelect.DataSource = await _fdm.GetMaintenanceRequestProperty(tbSearch.Text);
                    break;
                case SearchKinds.MaintenanceRequest:
                    gcSelect.DataSource = await _fdm.GetMaintenanceRequests(tbSearch.Text);
                    break;
                case SearchKinds.MaintenanceStage:
                    gcSelect.DataSource = await _fdm.GetMaintenanceStages(tbSearch.Text);
                    break;
                // Every classification case passes an empty text, so the list does not change as
                // the user types.
                case SearchKinds.ClassificationAccountGroup:
                    gcSelect.DataSource = await _fdm.GetClassificationBy("", ClassificationVO.ClassificationTypes.Account, AccountVO.NodeTypes.Group);
                    break;
                case SearchKinds.ClassificationAccountGroupGroup:
                    gcSelect.DataSource = await _fdm.GetClassificationBy("", ClassificationVO.ClassificationTypes.AccountGroup, AccountVO.NodeTypes.Group);
                    break;
                case SearchKinds.ClassificationStoreGroup:
                    gcSelect.DataSource = await _fdm.GetClassificationBy("", ClassificationVO.ClassificationTypes.Store, AccountVO.NodeTypes.Group);
                    break;
                case SearchKinds.ClassificationStoreGroupGroup:
                    gcSelect.DataSource = await _fdm.GetClassificationBy("", ClassificationVO.ClassificationTypes.StoreGroup, AccountVO.NodeTypes.Group);
                    break;
                case SearchKinds.ClassificationStatusGroup:
                    gcSelect.DataSource = await _fdm.GetClassificationBy("", ClassificationVO.ClassificationTypes.Status, AccountVO.NodeTypes.Group);
                    break;
                case SearchKinds.ClassificationRegionGroup:
                    gcSelect.DataSource = await _fdm.GetClassificationBy("", ClassificationVO.ClassificationTypes.Region, AccountVO.NodeTypes.Group);
                    break;
                case SearchKinds.ClassificationServiceTypeGroup:
                    gcSelect.DataSource = await _fdm.GetClassificationBy("", ClassificationVO.ClassificationTypes.ServiceType, AccountVO.NodeTypes.Group);
                    break;
                // The _ClassGr cases list detail classifications, while the Classification…Group
                // cases above list groups.
                case SearchKinds.Store_ClassGr:
                    gcSelect.DataSource = await _fdm.GetClassificationBy("", ClassificationVO.ClassificationTypes.Store, AccountVO.NodeTypes.Detail);
                    break;
                case SearchKinds.ServiceType_ClassGr:
                    gcSelect.DataSource = await _fdm.GetClassificationBy("", ClassificationVO.ClassificationTypes.ServiceType, AccountVO.NodeTypes.Detail);
                    break;
                case SearchKinds.Status_ClassGr:
                    gcSelect.DataSource = await _fdm.GetClassificationBy("", ClassificationVO.ClassificationTypes.Status, AccountVO.NodeTypes.Detail);
                    break;
                case SearchKinds.VacationKindDetail:
                    gcSelect.DataSource = await _fdm.GetVacationBy(tbSearch.Text);
                    break;
                // Vacation orders and requests are listed for _objectId, which only the first
                // constructor sets.
                case SearchKinds.VacationOrder:
                    gcSelect.DataSource = await _fdm.GetVacationOrderBy(_objectId);
                    break;
                case SearchKinds.VacationRequest:
                    gcSelect.DataSource = await _fdm.GetVacationRequestBy(_objectId);
                    break;
                // Allowance and deduction once-off calculations each have their own query,
                // filtered by text.
                case SearchKinds.OnceOff_CalAllowance:
                    gcSelect.DataSource = await _fdm.GetOnceOffCalculation_AllowanceBy(tbSearch.Text);
                    break;
                case SearchKinds.OnceOff_CalDeduction:
                    gcSelect.DataSource = await _fdm.GetOnceOffCalculation_DeductionBy(tbSearch.Text);
                    break;
                // Unit_Measuremet lists once-off calculations of the Formula type and ignores the
                // search text.
                case SearchKinds.Unit_Measuremet:
                    gcSelect.DataSource = await _fdm.GetOnceOffCalculationBy(OnceOffCalculationSettingVO.Types.Formula);
                    break;
                // Sub calculations are filtered by text and by the caller's Ids.
                case SearchKinds.OnceOff_CalSub:
                    gcSelect.DataSource = await _fdm.GetOnceOffCalculation(tbSearch.Text, Ids);
                    break;
                case SearchKinds.ShiftDetail:
                    IList<ShiftVO> shifts = await _fdm.GetShiftSelectListBy(tbSearch.Text);
                    gcSelect.DataSource = shifts;
                    break;
                case SearchKinds.Tasks:
                    IList<Data.VO.CRM.TaskVO> tasks = await _fdm.GetTasksBy(tbSearch.Text);
                    gcSelect.DataSource = tasks;
                    break;
                // Task types and price lists are HR dictionary entries. The task-type query uses
                // node type None and the price list query uses Detail.
                case SearchKinds.HRDictionaryTaskType:
                    gcSelect.DataSource = await _fdm.GetHRDictionary(tbSearch.Text, HRDictionaryVO.EntityKinds.TaskTypes, AccountVO.NodeTypes.None, false);
                    break;
                case SearchKinds.PriceList:
                    IList<HRDictionaryVO> priceList = await _fdm.GetHRDictionary(tbSearch.Text, HRDictionaryVO.EntityKinds.Price, AccountVO.NodeTypes.Detail, false);
                    gcSelect.DataSource = priceList;
                    break;
            }

            // The preset code is cleared after every search, so it seeds only the first search of
            // this dialog and the next one starts empty.
            AppHelper.Code = "";
            // Column widths are recomputed after every rebind.
            gvSelect.BestFitColumns(true);
        }

        /// <summary>
        /// A cell double-click picks the focused row in the same way as a grid double-click or the
        /// select button.
        /// </summary>
        private async void dgSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            await SelectedItem();

        }

        private void tbSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter and Down move focus from the search box to the grid so the user can keep
            // choosing with the keyboard.
            if (e.KeyCode == Keys.Enter)
            {
                gcSelect.Focus();
            }
            else if (e.KeyCode == Keys.Down)
            {
                gcSelect.Focus();
            }
        }

        private async Task SelectedItem()
        {
            // Multi-select returns its results through AppHelper.ObjectList and also through the
            // public ObjectList field. Single-select returns one object through AppHelper.Obj. The
            // dialog closes in every multi-select path.
            if (_multiSelect)
            {
                // Load only creates the list in some multi-select paths, so an empty list is
                // started here when there is none.
                if (AppHelper.ObjectList == null)
                {
                    AppHelper.ObjectList = new List<object>();
                }

                // Checked rows take priority. The focused row is used only when nothing is
                // checked.
                int[] indexes = gvSelect.GetSelectedRows();
                if (indexes.Length > 0)
                {
                    // Each checked row is added in turn. Customers and suppliers are reloaded one
                    // at a time, so a large selection makes one call per row.
                    foreach (int index in indexes)
                    {
                        // This branch is chosen by the type of the focused row, while the item
                        // added comes from each selected row. Items are reloaded by code through
                        // GetItemByCodeSelect. They go into AppHelper.ObjectList only, not into
                        // ObjectList.
                        if (gvSelect.GetFocusedRow() is ItemVO)
                        {
                            AppHelper.ObjectList.Add(await _fdm.GetItemByCodeSelect(((ItemVO)gvSelect.GetRow(index)).Code));
                        }
                        else if (gvSelect.GetRow(index) is CustomerSupplierVO)
                        {
                            CustomerSupplierVO customerSupplier = gvSelect.GetRow(index) as CustomerSupplierVO;
                            // The customer or supplier is reloaded by id. A null result means the
                            // load failed, and GetCustomerByid has already shown the error, so the
                            // row is left out of both lists.
                            customerSupplier = await GetCustomerByid(customerSupplier.Id);
                            if (customerSupplier != null)
                            {
                                AppHelper.ObjectList.Add(customerSupplier);
                                ObjectList.Add(customerSupplier);
                            }
                        }
                        else if (gvSelect.GetRow(index) is EmployeeVO)
                        {
                            // The type check above guarantees the cast succeeds, so employees are
                            // added exactly as bound.
                            EmployeeVO employee = gvSelect.GetRow(index) as EmployeeVO;
                            if (employee != null)
                            {
                                AppHelper.ObjectList.Add(employee);
                                ObjectList.Add(employee);
                            }
                        }
                        else
                        {
                            // Rows of any other type are added as bound, to both result lists.
                            AppHelper.ObjectList.Add(gvSelect.GetRow(index));
                            ObjectList.Add(gvSelect.GetRow(index));
                        }
                    }
                }
                else if (gvSelect.GetFocusedRow() != null && AppHelper.ObjectList != null && !AppHelper.ObjectList.Contains(gvSelect.GetFocusedRow()))
                {

                    // The focused item is reloaded by code, added only to AppHelper.ObjectList,
                    // and the dialog closes at once.
                    if (gvSelect.GetFocusedRow() is ItemVO)
                    {
                        AppHelper.ObjectList.Add(await _fdm.GetItemByCodeSelect(((ItemVO)gvSelect.GetFocusedRow()).Code));
                        this.Close();
                        return;
                    }
                    else if (gvSelect.GetFocusedRow() is CustomerSupplierVO)
                    {
                        // A focused customer or supplier is reloaded by id and closes the dialog
                        // when the reload succeeds.
                        CustomerSupplierVO customerSupplier = gvSelect.GetFocusedRow() as CustomerSupplierVO;
                        customerSupplier = await GetCustomerByid(customerSupplier.Id);
                        // When the reload returns null, control falls through to the lines below,
                        // which add the row as bound in the grid.
                        if (customerSupplier != null)
                        {
                            AppHelper.ObjectList.Add(customerSupplier);
                            ObjectList.Add(customerSupplier);
                            this.Close();
                            return;
                        }
                    }
                    // The focused row is added to both result lists as it is bound.
                    AppHelper.ObjectList.Add(gvSelect.GetFocusedRow());
                    ObjectList.Add(gvSelect.GetFocusedRow());
                }

                // Reached by every multi-select path that did not return early, whether rows were
                // added or not.
                this.Close();
            }
            else
            {
                // Single-select looks at the focused row's type. The listed types are reloaded
                // from the data layer, and the rest are returned as bound.
                switch (gvSelect.GetFocusedRow())
                {
                    case AccountVO selectedAccount:
                        // An accounts row of type Customers or Supplier that has sub-accounts is
                        // not returned. Instead the kind lookup is switched to the matching list
                        // and the dialog stays open, so the user picks a concrete customer or
                        // supplier. GetNumberofAccounts is queried once per check, so up to two
                        // calls are made for one pick.
                        if (selectedAccount.IsAccountAllocation == false && selectedAccount.AccountType == AccountVO.AccountTypes.Customers && await _fdm.GetNumberofAccounts(selectedAccount.Id) > 0)
                        {
                            // The value is assigned as the AccountSelectKinds enum value.
                            cbKind.EditValue = AccountVO.AccountSelectKinds.Customer;
                            return;
                        }
                        // The supplier check works like the customer check above. For example, a
                        // Supplier-type account with two sub-accounts switches the lookup to
                        // Supplier and keeps the dialog open.
                        if (selectedAccount.IsAccountAllocation == false && selectedAccount.AccountType == AccountVO.AccountTypes.Supplier && await _fdm.GetNumberofAccounts(selectedAccount.Id) > 0)
                        {
                            // Setting EditValue raises cbKind_SelectedIndexChanged where it is
                            // attached, which changes _kind and searches again.
                            cbKind.EditValue = AccountVO.AccountSelectKinds.Supplier;
                            return;
                        }
                        // Plain accounts, and allocation accounts that have children, are returned
                        // as bound in the grid.
                        AppHelper.Obj = gvSelect.GetFocusedRow();
                        break;
                    case CustomerSupplierVO _:
                        // The returned object is reloaded by id, not taken from the grid list. If
                        // the reload fails, AppHelper.Obj ends up null.
                        AppHelper.Obj = await GetCustomerByid(((CustomerSupplierVO)gvSelect.GetFocusedRow()).Id);
                        break;
                    // Items are reloaded by code, so the caller gets the object
                    // GetItemByCodeSelect returns and not the grid row.
                    case ItemVO _:
                        AppHelper.Obj = await _fdm.GetItemByCodeSelect(((ItemVO)gvSelect.GetFocusedRow()).Code);
                        break;
                    // Representatives, users and maintenance contracts are each reloaded by id
                    // through their own getter.
                    case RepresentativeVO _:
                        AppHelper.Obj = await _fdm.GetRepresentativeById(((RepresentativeVO)gvSelect.GetFocusedRow()).Id);
                        break;
                    case UserVO _:
                        AppHelper.Obj = await _fdm.GetUserById(((UserVO)gvSelect.GetFocusedRow()).Id);
                        break;
                    case MaintenanceContractVO _:
                        AppHelper.Obj = await _fdm.GetMaintenanceContractById(((MaintenanceContractVO)gvSelect.GetFocusedRow()).Id);
                        break;
                    // Rows of any other type are returned exactly as bound in the grid.
                    default:
                        AppHelper.Obj = gvSelect.GetFocusedRow();
                        this.Close();
                        break;
                }

                // Every case that breaks out of the switch ends here and closes the dialog. Only
                // the two account returns above keep it open.
                this.Close();
            }
        }
        /// <summary>
        /// Returns the key of the first dictionary entry. A non-null value on that entry is a
        /// message shown to the user before returning. An empty dictionary makes First throw; the
        /// exception is shown and null is returned.
        /// </summary>
        private async Task<CustomerSupplierVO> GetCustomerByid(Guid customerSupplierId)
        {
            try
            {
                // Null is passed as the second argument. The result maps the loaded record to an
                // optional message.
                IDictionary<CustomerSupplierVO, string> dic = await new CustomerSupplierBE().GetCustomerByid(customerSupplierId, null);
                CustomerSupplierVO customerSupplierVO = dic.First().Key;
                // The message is shown, but the record is still returned and used.
                if (dic.First().Value != null)
                    AppHelper.ShowMessage(this, dic.First().Value.ToString());
                return customerSupplierVO;
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
                return null;
            }
        }
        /// <summary>
        /// Runs a full search on every text change.
        /// </summary>
        private async void tbSearch_TextChanged(object sender, EventArgs e)
        {
            // The search uses the new text together with the current _kind.
            await search().TaskMonitor(this);

            if (gvSelect.DataRowCount > 1)
            {
                gvSelect.IsRowSelected(0);
            }
        }

        /// <summary>
        /// Maps the dropdown choice to a search kind. With _includeLeads set, Customer and Supplier
        /// map to their lead variants. For a store or template lookup the value is a Guid, _kind is
        /// kept, and only the search reruns with the new filter.
        /// </summary>
        private async void cbKind_SelectedIndexChanged(object sender, EventArgs e)
        {
            // For the customer and supplier lookup this is an AccountSelectKinds value. For the
            // store and template lookups it is a group id.
            var itemPage = cbKind.EditValue;
            if (itemPage is AccountVO.AccountSelectKinds)
            {
                switch ((AccountVO.AccountSelectKinds)itemPage)
                {
                    // For example, in a dialog opened as LeadsCustomer, choosing Customer sets the
                    // kind to LeadsCustomer and choosing Supplier sets LeadsCustomerSupplier.
                    case AccountVO.AccountSelectKinds.Customer: _kind = _includeLeads == false ? SearchKinds.Customer : SearchKinds.LeadsCustomer;
                        break;
                    case AccountVO.AccountSelectKinds.Supplier: _kind = _includeLeads == false ? SearchKinds.Supplier : SearchKinds.LeadsCustomerSupplier;
                        break;
                    // All always maps to CustomerSupplier, with or without leads, so the lead flag
                    // no longer applies while All is chosen.
                    case AccountVO.AccountSelectKinds.All: _kind = SearchKinds.CustomerSupplier;
                        break;
                }
            }

            // The buttons follow the new kind. Choosing All maps to CustomerSupplier, which hides
            // them.
            ShowAddAndEditButtons();
            // The balance column follows the kind: it is visible only for Customer and only when
            // the setting is Show.
            if (_kind == SearchKinds.Customer)
            {
                gvSelect.Columns["Account.LocalBalance"].Visible = _customerSupplierSetting.ShowBalance == CommonVO.ToggleOption.Show;
            }
            else
            {
                gvSelect.Columns["Account.LocalBalance"].Visible = false;
            }

            // Runs the search again with the new kind, or with the new group filter, while keeping
            // the current text.
            await search().TaskMonitor(this);
        }

        /// <summary>
        /// Clears the static and shared state so the next dialog starts in single-select mode with
        /// an empty search box. The item price window is hidden and released.
        /// </summary>
        private void frmSelect_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The shared flag is reset so that the next dialog, whoever opens it, starts in
            // single-select mode.
            _multiSelect = false;
            AppHelper.Code = "";

            if (frmItemPrices!=null)
            {
                // Only the price window's own reference is dropped here. Its Hide runs before the
                // dialog finishes closing.
                frmItemPrices.Hide();
                frmItemPrices = null;
            }

        }

        /// <summary>
        /// A double-click on a grid row picks it the same way the select button does.
        /// </summary>
        private async void gvSelect_DoubleClick(object sender, EventArgs e)
        {
            await SelectedItem();
        }

        /// <summary>
        /// Enter inside the grid picks the focused or checked rows. Down only keeps focus on the
        /// grid.
        /// </summary>
        private async void gcSelect_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                gcSelect.Focus();
                await SelectedItem();
            }
            else if (e.KeyCode == Keys.Down)
            {
                gcSelect.Focus();
            }
        }

        /// <summary>
        /// The select button runs the same pick as a double-click or Enter.
        /// </summary>
        private async void btnSelect_Click(object sender, EventArgs e)
        {
            await SelectedItem();
        }

        private void gvSelect_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// A click toggles the focused row's selection, so checking and unchecking rows in
        /// multi-select needs no checkbox click.
        /// </summary>
        private void gvSelect_Click(object sender, EventArgs e)
        {
            if (gvSelect.IsRowSelected(gvSelect.FocusedRowHandle))
            {
                gvSelect.UnselectRow(gvSelect.FocusedRowHandle);
            }
            else
            {
                gvSelect.SelectRow(gvSelect.FocusedRowHandle);
            }
            // Refreshing redraws the rows so the changed checkbox state shows at once.
            gvSelect.RefreshData();
        }

        /// <summary>
        /// The price window appears only for ItemByStore with the item setting on, and the setting
        /// is queried on every focus change. A handle of 0, the first data row, and negative
        /// handles such as the auto-filter row do not open it.
        /// </summary>
        private async void gvSelect_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // _itemSettingDAO is created only for ItemByStore in createGrid, so this is false for
            // every other kind.
            bool show = _kind == SearchKinds.ItemByStore && _itemSettingDAO != null;

            if (show)
            {
                // The setting is read again on each row change, so a change to it shows on the
                // next row change.
                show = await _itemSettingDAO.ShowItemPrices();
            }

            if (show && gvSelect.FocusedRowHandle > 0)
            {
                // One price window is reused for the life of the dialog and released on close.
                if(frmItemPrices==null)
                {
                    frmItemPrices = new Store.frmItemPrices();
                }
                // The focused row is cast to ItemVO, which matches the item list ItemByStore
                // binds. The dialog's width and the grid's top are passed so the window can be
                // placed beside it.
                await frmItemPrices.ShowForm(((ItemVO)gvSelect.GetFocusedRow()).Id, this.Bounds.Width, gcSelect.Top, this.Width);
            }
        }

        /// <summary>
        /// Rows whose Type cell holds the Group node type are drawn bold on a green background.
        /// Negative handles and rows without a Type value keep the default style.
        /// </summary>
        private void gvSelect_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {

            if (e.RowHandle < 0 || gvSelect.GetRowCellValue(e.RowHandle, "Type") == null)
                return;
            // The Type cell's value is cast to AccountVO.NodeTypes and compared with Group. Lists
            // without a Type column never reach this line.
            if ((AccountVO.NodeTypes)gvSelect.GetRowCellValue(e.RowHandle, "Type") == AccountVO.NodeTypes.Group)
            {
                e.Appearance.BackColor = System.Drawing.Color.LightGreen;
                e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
            }
        }

        /// <summary>
        /// A null row means a new record, so HandleOpiningForm leaves the Id at its default.
        /// </summary>
        private async void btnAddNew_Click(object sender, EventArgs e)
        {
            await HandleOpiningForm(null);
        }

        /// <summary>
        /// Does nothing when no row is focused.
        /// </summary>
        private async void btnEdit_Click(object sender, EventArgs e)
        {
            // The row is passed untyped. HandleOpiningForm copies its Id only when the row's type
            // matches the current kind.
            object row = gvSelect.GetFocusedRow();
            if (row == null)
            {
                return;
            }
            await HandleOpiningForm(row);
        }

        /// <summary>
        /// Builds a record of the matching kind and hands it to HandleFormOpen. For a new record
        /// the Id is left at its default. For an edit it takes the Id of the row, but only if the
        /// row has the expected type. Afterwards the grid is searched again so a new or edited
        /// record shows up. Kinds not listed open nothing.
        /// </summary>
        private async Task HandleOpiningForm(object row)
        {
            try
            {
                // Declared dynamic so it can hold either a RepresentativeVO or a
                // CustomerSupplierVO, with Id assigned at runtime.
                dynamic form = null;
                // Stays true for the listed kinds. The default case sets it to false, and that
                // stops any form from opening.
                bool disableEdit = true;
                switch (_kind)
                {
                    case SearchKinds.DistributeMaterialRepresentative:
                        form = new RepresentativeVO() { Kind = RepresentativeVO.Kinds.DistributeMaterial };
                        if (row is RepresentativeVO)
                        {
                            // A row of any other type leaves Id at its default, so an edit with a
                            // mismatched row opens as a new record.
                            form.Id = ((RepresentativeVO)row).Id;
                        }
                        break;
                    case SearchKinds.AccumlateMaterialRepresentative:
                        form = new RepresentativeVO() { Kind = RepresentativeVO.Kinds.AccumlateMaterial };
                        if (row is RepresentativeVO)
                        {
                            form.Id = ((RepresentativeVO)row).Id;
                        }
                        break;
                    case SearchKinds.Customer:
                    case SearchKinds.LeadsCustomer:
                        form = new CustomerSupplierVO() { Kind = CustomerSupplierVO.Kinds.Customer };
                        if (row is CustomerSupplierVO)
                        {
                            form.Id = ((CustomerSupplierVO)row).Id;
                        }
                        break;
                    case SearchKinds.Supplier:
                    case SearchKinds.LeadsCustomerSupplier:
                        form = new CustomerSupplierVO() { Kind = CustomerSupplierVO.Kinds.Supplier };
                        if (row is CustomerSupplierVO)
                        {
                            form.Id = ((CustomerSupplierVO)row).Id;
                        }
                        break;
                    default:
                        disableEdit = false;
                        break;
                }

                if (disableEdit && form!=null)
                {
                    // HandleFormOpen is not awaited here, so the search below starts as soon as
                    // that call returns.
                    HandleFormOpen(form);
                    // Awaited directly, without TaskMonitor, so the list is reloaded with the
                    // current kind and text.
                    await search();
                }
            }
            catch (Exception ex)
            {
                // Errors from building the record, opening the form or the search are shown, and
                // the dialog stays open.
                AppHelper.ShowException(this, ex);
            }
        }

    }
}
