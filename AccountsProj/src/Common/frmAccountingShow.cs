/*
 * A lookup dialog that lets the user pick one record, or several, of the kind given to its
 * constructor and hands the choice back through AppHelper. On load it sizes itself, builds the
 * grid columns, fills the cbKind filter for some kinds and runs a first search. search picks the
 * AccountFDM query for the current kind, using the search text and cbKind, and binds the result to
 * gcSelect. Double click, Enter on the grid or btnAdd runs SelectedItem, which sets AppHelper.Obj,
 * or fills AppHelper.ObjectList in multi-select mode, and closes. Kind and MultiSelect are static
 * and shared by every instance, and closing resets MultiSelect, AppHelper.Code and AppHelper.Id.
 */
using AppServer;
using AppServer.AppCode;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using AppServer.Commons;
using Data;
using Data.VO.Commons;
using Data.VO.Accounts.Representative;
using WinControls;
using Data.VO.Settings;
using Data.VO.Store;
using AccountsProj.Accounts.Representative;
using Data.CommonMethods;
using Data.VO.Accounts;
using AppServer.BaseForm;
using FDM.Accounts;
using AccountsProj.Store;
using FDM;

namespace AccountsProj.Common
{
    public partial class frmAccountingShow : Form
    {
        /// <summary>
        /// Static, so every instance shares it. Both constructors overwrite it through PerLoading,
        /// and SelectedItem and the cbKind handler change it while the form is open, so Kind
        /// reports the last kind set by any of these.
        /// </summary>
        private static Kinds _kind;
        /// <summary>
        /// Loaded in createGrid before the first search. search reads ShowBalance to decide whether
        /// to fetch customer balances, and the cbKind handler reads it to show or hide the balance
        /// column.
        /// </summary>
        private CustomerSupplierSettingVO _customerSupplierSetting;
        /// <summary>
        /// Filled only by the AccountsMain and Accounts queries; the other kinds bind their results
        /// straight to the grid.
        /// </summary>
        private IList<AccountVO> _accounts = new List<AccountVO>();
        AccountFDM _fdm = new AccountFDM();
        /// <summary>
        /// Static and read during Load and createGrid, so a caller must set MultiSelect before the
        /// form loads. FormClosing sets it back to false, so each multi-select dialog needs it set
        /// again.
        /// </summary>
        private static bool _multiSelect = false;
        /// <summary>
        /// Set only by the second constructor. setLayout shows btnNew when it is true, on top of
        /// the kinds that always show it.
        /// </summary>
        bool _isBtnNewVisible=false;
        bool _isBtnEditVisible=false;
        /// <summary>
        /// Passed on to the customer form that btnNew opens.
        /// </summary>
        InvoicePropertiesVO _invoiceProperty = null;
        /// <summary>
        /// Given to the representative form that btnNew opens.
        /// </summary>
        CustomerSupplierVO _customerSupplier = null;
        /// <summary>
        /// Public access to the shared static kind.
        /// </summary>
        public static Kinds Kind
        {
            get
            {
                return _kind;
            }
            set
            {
                _kind = value;
            }
        }

        /// <summary>
        /// Public access to the shared multi-select flag; set it before the form loads.
        /// </summary>
        public static bool MultiSelect
        {
            get
            {
                return _multiSelect;
            }
            set
            {  _multiSelect = value;
            }
        }
        /// <summary>
        /// Parent filter passed to the customer queries, including CustomerMainHasParent.
        /// </summary>
        List<Guid> _parentIds = null;
        /// <summary>
        /// Passed to the Customer and CustomerSubIncludeLeads queries; a null value is passed as
        /// is.
        /// </summary>
        Guid? _representativeId = null;

        /// <summary>
        /// Customer filter for the Customer and CustomerSubIncludeLeads queries, and for
        /// GetRepresentatives.
        /// </summary>
        CustomerSupplierVO _customerParent = null;
        /// <summary>
        /// Null until SelectedItem takes an AccountVO row. After that, the customer and supplier
        /// queries receive it, so picking a customers account that has linked customers switches
        /// the grid to those customers.
        /// </summary>
        AccountVO account;
        /// <summary>
        /// Each value selects a query in search and, for a few values, the filter in cbKind and the
        /// buttons shown. Values are numbered in declaration order from Representative = 0.
        /// </summary>
        public enum Kinds : int
        {
            Representative,
            AccountsMain, Accounts, AccountsFinal, Currency,
            Customer, CustomerSubIncludeLeads, CustomerRoot, CustomerCompany, CustomerMain, CustomerMainHasParent,
            Supplier, SupplierSubIncludeLeads, SupplierMain,
            CostCentersMain, CostCentersSub,
            Users, PaymentVoucherNote, ReceiptVoucherNote, EntryVoucherNote, AllVouchersNote, AllNote,
            branch, StoreMain, ItemGroup, ItemClass, ItemColor, ItemSize, ItemUnit, Item, Bank,PurchaseTax,SaleTax, SalaryTax, MenuPage, MenuGroup
        }

        /// <summary>
        /// Constructor for plain lookups. btnNew and btnEdit show only for the kinds that setLayout
        /// always enables.
        /// </summary>
        public frmAccountingShow(Kinds kind, CustomerSupplierVO customerParent = null, InvoicePropertiesVO invoiceProperty = null)
        {
            InitializeComponent();
            PerLoading(kind);
            _customerParent = customerParent;
            _invoiceProperty = invoiceProperty;
        }
        /// <summary>
        /// Stores the kind in the shared static field and clears AppHelper.Obj. A dialog closed
        /// without a selection therefore leaves Obj null for the caller.
        /// </summary>
        private void PerLoading(Kinds kind)
        {
            _kind = kind;
            AppHelper.Obj = null;
            if (AppHelper.RightToLeft)
            {
                RightToLeft = RightToLeft.Yes;
            }
        }
        /// <summary>
        /// Constructor that also sets button visibility, the parent and representative filters, and
        /// the customer passed to the representative form.
        /// </summary>
        public frmAccountingShow(Kinds kind, CustomerSupplierVO customerSupplier, bool isBtnNewVisible, bool isBtnEditVisible=false, List<Guid> parentIds=null, Guid? representativeId = null, InvoicePropertiesVO invoiceProperty = null)
        {
            InitializeComponent();
            PerLoading(kind);
            _customerSupplier = customerSupplier;
            _isBtnNewVisible = isBtnNewVisible;
            _isBtnEditVisible = isBtnEditVisible;
            _parentIds = parentIds;
            _representativeId = representativeId;
            _invoiceProperty = invoiceProperty;
        }
        /// <summary>
        /// The order matters: createGrid loads _customerSupplierSetting, which search reads, and
        /// ObjectList is created before any selection can add to it.
        /// </summary>
        private async void frmSelect_Load(object sender, EventArgs e)
        {
          

            // Half the width of the screen that holds the form; for example, a 1920 pixel screen
            // gives 960.
            Width = System.Windows.Forms.Screen.FromControl(this).Bounds.Width / 2;
            setLayout();
            await createGrid();
            // Moves focus to the grid only if focus is already inside the search group.
            if (wgSearch.ContainsFocus)
            {
                gcSelect.Focus();
            }
            var kind = _kind;
            // For these three kinds, the combo lists the three Kinds values so the user can switch
            // between accounts, customers and suppliers. Its EditValue is a Kinds value, which the
            // change handler detects with an is Kinds test.
            if (_kind == Kinds.Accounts || _kind == Kinds.Customer || _kind == Kinds.Supplier)
            {
                cbKind.DataSourceEnumerationValue(WinControls.EnumHelper.ToBindingList(new Kinds[] { Kinds.Accounts, Kinds.Customer, Kinds.Supplier }));
                cbKind.EditValue = kind;
                cbKind.Visible = true;
            }
            else if(_kind==Kinds.Item)
            {
                var list = await _fdm.GetStoreBy("", StoreVO.Kinds.ItemGroup, StoreVO.NodeTypes.Sub);
                list.Insert(0, new StoreVO());
                cbKind.DataSourceIList(list);
                cbKind.Visible = true;
            }
            else if (_kind == Kinds.AllNote || _kind==Kinds.AllVouchersNote || _kind==Kinds.PaymentVoucherNote || _kind==Kinds.ReceiptVoucherNote)
            {
                var list = await _fdm.GetTemplateBy(string.Empty, AccountVO.NodeTypes.Main);
                list.Insert(0, new TemplateVO());
                cbKind.DataSourceIList(list);
                cbKind.Visible = true;
            }
            // A fresh list for each multi-select dialog, so SelectedItem starts from an empty
            // result.
            if (_multiSelect)
            {
                AppHelper.ObjectList = new List<object>();
            }

            // The first search uses AppHelper.Code as the search text when the box is empty.
            await search().TaskMonitor(this);
        }
        private void setLayout()
        {
            // Screen height less a tenth: a 1080 pixel screen gives 1080 - 108 = 972.
            Height = System.Windows.Forms.Screen.FromControl(this).Bounds.Height - System.Windows.Forms.Screen.FromControl(this).Bounds.Height/ 10;
            // These kinds always show both buttons; the constructor flags can only add visibility,
            // never hide a button.
            if (_kind == Kinds.Customer || _kind == Kinds.Supplier || _kind==Kinds.Representative)
            {
                btnNew.Visible = true;
                btnEdit.Visible = true;
            }
            if (_isBtnNewVisible)
            {
                btnNew.Visible = true;
            }
            if (_isBtnEditVisible)
            {
                btnEdit.Visible = true;
            }
            // Places the form at the top-left corner of the screen.
            Left = 0;
            Top = 0;
            tbSearch.Focus();
        }
        /// <summary>
        /// Adds four bound columns: Code, Name, Parent.Name and Account.LocalBalance. The first two
        /// take 20% and 80% of the grid width at the time of the call; a 540 pixel grid gives 108
        /// and 432.
        /// </summary>
        private async Task createGrid()
        {
            var index = 0;
            _customerSupplierSetting = await _fdm.GetCustomerSupplierSetting();
            DevExpress.XtraGrid.Columns.GridColumn col = new DevExpress.XtraGrid.Columns.GridColumn();
            col.VisibleIndex = index++;
            col.Name = "Code";
            col.FieldName = "Code";
            col.Width = Convert.ToInt32(gcSelect.Width * 0.2);
            gvSelect.Columns.Add(col);
            col = new DevExpress.XtraGrid.Columns.GridColumn();
            col.VisibleIndex = index++;
            col.Name = "Name";
            col.FieldName = "Name";
            col.Width = Convert.ToInt32(gcSelect.Width * 0.8);
            gvSelect.Columns.Add(col);
            col = new DevExpress.XtraGrid.Columns.GridColumn();
            col.VisibleIndex = index++;
            // A dotted field name binds to the Name of the row's Parent. Visibility comes from
            // ShowParent, with the setting fetched again here.
            col.Name = "Parent.Name";
            col.FieldName = "Parent.Name";
            col.Visible = (await _fdm.GetCustomerSupplierSetting()).ShowParent;
            col.Caption = HelperName.Parent;
            col.AddDisplayFormat_HideZeroShowNegative();
            gvSelect.Columns.Add(col);
            col = new DevExpress.XtraGrid.Columns.GridColumn();
            col.VisibleIndex = index++;
            col.Name = "Account.LocalBalance";
            col.FieldName = "Account.LocalBalance";
            // Shown only when balances are enabled and the kind is Customer; the cbKind handler
            // recomputes this after a switch.
            col.Visible = _customerSupplierSetting.ShowBalance == CommonVO.ToggleOption.Yes && _kind==Kinds.Customer;
            col.Caption = HelperName.BalanceCaption;
            col.AddDisplayFormat_HideZeroShowNegative();
            gvSelect.Columns.Add(col);
            // Captions for Code and Name depend on the right-to-left setting; the other two
            // columns take theirs from HelperName.
            if (!AppHelper.RightToLeft)
            {
                gvSelect.Columns["Code"].Caption = "Code";
                gvSelect.Columns["Name"].Caption = "Name";
            }
            else
            {
                gvSelect.Columns["Code"].Caption = "كود";
                gvSelect.Columns["Name"].Caption = "الاسم";
            }
            // The grid is read-only, with an auto-filter row for narrowing the rows on screen.
            gvSelect.OptionsBehavior.Editable = false;
            gvSelect.OptionsView.ShowAutoFilterRow = true;
            // Check-box row selection lets SelectedItem collect every checked row through
            // GetSelectedRows.
            if (_multiSelect)
            {
                gvSelect.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
                gvSelect.OptionsSelection.MultiSelect = true;
                gvSelect.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            }
            var companySetting = await _fdm.getCompanySetting();
            // The row height changes only when the company setting is positive; zero or a negative
            // value keeps the grid default.
            if (companySetting.SelectionRowHeight > 0)
            {
                gvSelect.RowHeight = companySetting.SelectionRowHeight;
            }
        }
        /// <summary>
        /// Runs the same search as typing does, under TaskMonitor.
        /// </summary>
        private async void wbSearch_Click(object sender, EventArgs e)
        {
            await search().TaskMonitor(this);
        }
        /// <summary>
        /// An empty box is seeded with AppHelper.Code, so a caller can open the dialog already
        /// filtered. For example, Code "101" opens with "101" in the box. Code is cleared at the
        /// end, so later empty searches are not filtered by it.
        /// </summary>
        private async Task search()
        {
            if (string.IsNullOrEmpty(tbSearch.Text))
            {
                tbSearch.Text = AppHelper.Code;
            }
            switch (_kind)
            {
                case Kinds.AccountsMain:
                    _accounts = await _fdm.GetBy(AccountVO.NodeTypes.Main,tbSearch.Text);
                    gcSelect.DataSource = _accounts;
                    break;
                // Sub accounts sorted by their code as trimmed text. This is a string order, so
                // "10" comes before "9".
                case Kinds.Accounts:
                    _accounts = await _fdm.GetBy(AccountVO.NodeTypes.Sub, tbSearch.Text);
                    _accounts = _accounts.OrderBy(o => o.Code.ToString().Trim()).ToList();
                    gcSelect.DataSource = _accounts;
                    break;
                case Kinds.AccountsFinal:
                    var _accounts1 = await _fdm.GetAccountFinal();
                    gcSelect.DataSource = _accounts1;
                    break;
                case Kinds.Currency:
                    var currencies = await _fdm.GetCurrencies(tbSearch.Text);
                    gcSelect.DataSource = currencies;
                    break;
                // The list is bound before balances are fetched so the rows appear at once. The
                // balance call runs through Task.Run, and RefreshData then redraws the rows the
                // grid is bound to.
                case Kinds.Customer:
                    var list = await _fdm.GetCustomerSupplier(tbSearch.Text, CustomerSupplierVO.Kinds.Customer, CustomerSupplierVO.NodeTypes.Sub, account, isActive: true,parentIds:_parentIds,representativeId:_representativeId, customerParent:_customerParent);
                    gcSelect.DataSource = list;
                    if (_customerSupplierSetting.ShowBalance == CommonVO.ToggleOption.Yes)
                    {
                        list = await Task.Run(async () => await _fdm.GetCustomerBalance(list));
                        gvSelect.RefreshData();
                    }
                    break;
                // Same as Customer but with leads included; it also fetches balances when they are
                // enabled.
                case Kinds.CustomerSubIncludeLeads:
                    list = await _fdm.GetCustomerSupplier(tbSearch.Text, CustomerSupplierVO.Kinds.Customer, CustomerSupplierVO.NodeTypes.Sub, account, isActive: true, parentIds: _parentIds, representativeId: _representativeId, customerParent: _customerParent, isIncludeLeads:true);
                    gcSelect.DataSource = list;
                    if (_customerSupplierSetting.ShowBalance == CommonVO.ToggleOption.Yes)
                    {
                        list = await Task.Run(async () => await _fdm.GetCustomerBalance(list));
                        gvSelect.RefreshData();
                    }
                    break;
                // Active sub customers with the isStatus flag; no parent, representative or
                // balance handling.
                case Kinds.CustomerCompany:
                    var list3 = await _fdm.GetCustomerSupplier(tbSearch.Text, CustomerSupplierVO.Kinds.Customer, CustomerSupplierVO.NodeTypes.Sub, account, isActive: true, isStatus: true);
                    gcSelect.DataSource = list3;
                    break;
                case Kinds.CustomerMain:
                    var list4 = await _fdm.GetCustomerSupplier(tbSearch.Text, CustomerSupplierVO.Kinds.Customer, CustomerSupplierVO.NodeTypes.Main);
                    gcSelect.DataSource = list4;
                    break;
                // Main customer nodes filtered here to those with no Parent.
                case Kinds.CustomerRoot:
                    var list5 = await _fdm.GetCustomerSupplier(tbSearch.Text, CustomerSupplierVO.Kinds.Customer, CustomerSupplierVO.NodeTypes.Main);
                    list5 = list5.Where(o => o.Parent == null).ToList();
                    gcSelect.DataSource = list5;
                    break;
                // Main customer nodes under _parentIds, then filtered to those that have a Parent.
                case Kinds.CustomerMainHasParent:
                    var list6 = await _fdm.GetCustomerSupplier(tbSearch.Text, CustomerSupplierVO.Kinds.Customer, CustomerSupplierVO.NodeTypes.Main, parentIds: _parentIds);
                    list6= list6.Where(o => o.Parent != null).ToList();
                    gcSelect.DataSource = list6;
                    break;
                // Active sub suppliers filtered by the chosen account; no balance step, unlike
                // Customer.
                case Kinds.Supplier:
                    var list2 = await _fdm.GetCustomerSupplier(tbSearch.Text, CustomerSupplierVO.Kinds.Supplier, CustomerSupplierVO.NodeTypes.Sub, account, isActive: true);
                    gcSelect.DataSource = list2;
                    break;
                case Kinds.SupplierSubIncludeLeads:
                    var list7 = await _fdm.GetCustomerSupplier(tbSearch.Text, CustomerSupplierVO.Kinds.Supplier, CustomerSupplierVO.NodeTypes.Sub, account, isActive: true, isIncludeLeads:true);
                    gcSelect.DataSource = list7;
                    break;
                case Kinds.CostCentersMain:
                    var CostCenterslist = await _fdm.GetCostCenters(tbSearch.Text, CostCenterVO.NodeTypes.Main, CostCenterVO.ObjectKinds.General);
                    gcSelect.DataSource = CostCenterslist;
                    break;
                case Kinds.CostCentersSub:
                    var CostCenterslist2 = await _fdm.GetCostCenters(tbSearch.Text, CostCenterVO.NodeTypes.Sub, CostCenterVO.ObjectKinds.General);
                    gcSelect.DataSource = CostCenterslist2;
                    break;
                // Sub representatives, filtered by the customer passed to the constructor.
                case Kinds.Representative:
                    var list11 = await _fdm.GetRepresentatives(tbSearch.Text, AccountVO.NodeTypes.Sub, _customerParent, RepresentativeVO.Kinds.Representative);
                    gcSelect.DataSource = list11;
                    break;
                case Kinds.Users:
                    var list10 = await _fdm.GetUsers(tbSearch.Text);
                    gcSelect.DataSource = list10;
                    break;
                // The template queries take their parent id from cbKind through getParentId.
                case Kinds.ReceiptVoucherNote:
                    var list9 = await _fdm.GetTemplateBy(getParentId(), tbSearch.Text, TemplateVO.Kinds.ReceiptVoucher);
                    gcSelect.DataSource = list9;
                    break;
                case Kinds.PaymentVoucherNote:
                    var list8 = await _fdm.GetTemplateBy(getParentId(), tbSearch.Text, TemplateVO.Kinds.PaymentVoucher);
                    gcSelect.DataSource = list8;
                    break;
                case Kinds.EntryVoucherNote:
                    var list12 = await _fdm.GetTemplateBy(getParentId(), tbSearch.Text, TemplateVO.Kinds.EntryVoucher);
                    gcSelect.DataSource = list12;
                    break;
                case Kinds.AllVouchersNote:
                    // The receipt, payment and entry voucher notes together.
                    var list26 = new List<TemplateVO>();
                    // The three queries run one after another, and their results are joined in
                    // receipt, payment, entry order.
                    foreach (var templateKind in new[] { TemplateVO.Kinds.ReceiptVoucher, TemplateVO.Kinds.PaymentVoucher, TemplateVO.Kinds.EntryVoucher })
                        list26.AddRange(await _fdm.GetTemplateBy(getParentId(), tbSearch.Text, templateKind));
                    gcSelect.DataSource = list26;
                    break;
                case Kinds.AllNote:
                    // The notes of every template kind.
                    var list27 = new List<TemplateVO>();
                    // One query for each value of TemplateVO.Kinds, run in sequence.
                    foreach (TemplateVO.Kinds templateKind in Enum.GetValues(typeof(TemplateVO.Kinds)))
                        list27.AddRange(await _fdm.GetTemplateBy(getParentId(), tbSearch.Text, templateKind));
                    gcSelect.DataSource = list27;
                    break;
                // Main branches matching the search text.
                case Kinds.branch:
                    var branch = await _fdm.GetBranchBy(tbSearch.Text, BranchVO.Types.Main);
                    gcSelect.DataSource = branch;
                    break;
                case Kinds.StoreMain:
                    var list13 = await _fdm.GetStoreBy(tbSearch.Text, StoreVO.NodeTypes.Main, StoreVO.Kinds.Store);
                    gcSelect.DataSource = list13;
                    break;
                case Kinds.ItemGroup:
                    var list14 = await _fdm.GetStoreBy(tbSearch.Text, StoreVO.Kinds.ItemGroup, StoreVO.NodeTypes.Sub);
                    gcSelect.DataSource = list14;
                    break;
                case Kinds.ItemClass:
                    var list15 = await _fdm.GetItemAttributeBy(tbSearch.Text, ItemAttributeVO.Kinds.Class);
                    gcSelect.DataSource = list15;
                    break;
                case Kinds.ItemColor:
                    var list16 = await _fdm.GetItemAttributeBy(tbSearch.Text, ItemAttributeVO.Kinds.Color);
                    gcSelect.DataSource = list16;
                    break;
                case Kinds.ItemSize:
                    var list17 = await _fdm.GetItemAttributeBy(tbSearch.Text, ItemAttributeVO.Kinds.Size);
                    gcSelect.DataSource = list17;
                    break;
                case Kinds.ItemUnit:
                    var list18 = await _fdm.GetItemAttributeBy(tbSearch.Text, ItemAttributeVO.Kinds.Unit);
                    gcSelect.DataSource = list18;
                    break;
                // Items filtered by text and by the group chosen in cbKind; Guid.Empty when
                // nothing is chosen.
                case Kinds.Item:
                    var id = Guid.Empty;
                    if (cbKind.EditValue != null)
                    {
                        id =(Guid)cbKind.EditValue;
                    }
                    var list19 = await _fdm.GetItemsByCode(tbSearch.Text, id);
                    gcSelect.DataSource = list19;
                    break;
                // Banks matching the text, with null as the second argument.
                case Kinds.Bank:
                    var list20 = await _fdm.GetBanks(tbSearch.Text, null);
                    gcSelect.DataSource = list20;
                    break;
                // The three tax kinds share one query and differ only in TaxVO.TaxKinds.
                case Kinds.PurchaseTax:
                    var list21= await _fdm.GetTaxsBy(tbSearch.Text, TaxVO.TaxKinds.PurchaseTax);
                    gcSelect.DataSource = list21;
                    break;
                case Kinds.SaleTax:
                    var list22 = await _fdm.GetTaxsBy(tbSearch.Text, TaxVO.TaxKinds.SaleTax);
                    gcSelect.DataSource = list22;
                    break;
                case Kinds.SalaryTax:
                    var list23 = await _fdm.GetTaxsBy(tbSearch.Text, TaxVO.TaxKinds.SalaryTax);
                    gcSelect.DataSource = list23;
                    break;
                // Menu entries of page type; MenuGroup below asks for groups.
                case Kinds.MenuPage:
                    var list24 = await _fdm.GetMenu(tbSearch.Text, Data.VO.UserAccess.MenuVO.MenuTypes.Page);
                    gcSelect.DataSource = list24;
                    break;
                case Kinds.MenuGroup:
                    var list25 = await _fdm.GetMenu(tbSearch.Text, Data.VO.UserAccess.MenuVO.MenuTypes.Group);
                    gcSelect.DataSource = list25;
                    break;
            }
            AppHelper.Code = "";
        }
        private void dgSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            SelectedItem();
        }
        /// <summary>
        /// Enter and Down only move focus to the grid; selecting with Enter is handled by
        /// gcSelect_KeyDown.
        /// </summary>
        private void tbSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                gcSelect.Focus();
            }
            else if (e.KeyCode == Keys.Down)
            {
                gcSelect.Focus();
            }
        }

        /// <summary>
        /// async void, so callers do not wait for it. In multi-select mode it adds each checked row
        /// to ObjectList and closes. Otherwise it sets AppHelper.Obj from the focused row and
        /// closes, except when an account leads on to its customers or suppliers.
        /// </summary>
        private async void SelectedItem()
        {
            if (_multiSelect) 
            {
                foreach (int rowHandle in gvSelect.GetSelectedRows())
                {
                    // The focused row's type decides whether each checked row is fetched again by
                    // code as a full item or added as it stands.
                    if (gvSelect.GetFocusedRow() is ItemVO) 
                    {
                        AppHelper.ObjectList.Add(await _fdm.GetItemByCode(((ItemVO)gvSelect.GetRow(rowHandle)).Code));
                    }
                    else
                    {
                        AppHelper.ObjectList.Add(gvSelect.GetRow(rowHandle));
                    }
                }
              
                // The focused row is added too unless it is already in the list, so a focused row
                // with no checked rows still yields one result.
                if(AppHelper.ObjectList.Contains(gvSelect.GetFocusedRow()) == false)
                {
                    AppHelper.ObjectList.Add(gvSelect.GetFocusedRow());
                }
                Close();
                return;
            }

            // An account with linked customers or suppliers does not close the dialog. The kind
            // switches and search runs again with this account as a filter, so the user then picks
            // a customer or supplier.
            if (gvSelect.GetFocusedRow() is AccountVO)
            {
                account = ((AccountVO)gvSelect.GetFocusedRow());
                var hasRelatedCustomers = false;
                if (account.AccountType == AccountVO.AccountTypes.Customers)
                {
                    hasRelatedCustomers = await _fdm.GetNumberofAccounts(account.Id) > 0;
                }

                if (hasRelatedCustomers)
                {
                    // Sets the combo to show the new kind. Its change handler only acts while the
                    // combo has focus.
                    cbKind.EditValue = Kinds.Customer;
                    _kind = Kinds.Customer;
                    await search().TaskMonitor(this);
                    return;
                }

                // The same test for supplier accounts; the count is fetched only when the type
                // matches.
                hasRelatedCustomers = account.AccountType == AccountVO.AccountTypes.Supplier;
                if (hasRelatedCustomers)
                {
                    hasRelatedCustomers = await _fdm.GetNumberofAccounts(account.Id) > 0;
                }

                if (hasRelatedCustomers)
                {
                    cbKind.EditValue = Kinds.Supplier;
                    _kind = Kinds.Supplier;
                    await search().TaskMonitor(this);
                    return;
                }

                // An account with no linked customers or suppliers is returned as is.
                AppHelper.Obj = gvSelect.GetFocusedRow();
                Close();


            }
            else if (gvSelect.GetFocusedRow() is ItemVO)
            {
                // Returns the full item fetched by code rather than the grid row.
                AppHelper.Obj =await _fdm.GetItemByCode(((ItemVO)gvSelect.GetFocusedRow()).Code);
                Close();
            }
            else if (gvSelect.GetFocusedRow() is RepresentativeVO)
            {
                // Returns the representative fetched by Id rather than the grid row.
                AppHelper.Obj =await _fdm.GetRepresentativeById((gvSelect.GetFocusedRow() as RepresentativeVO).Id);
                Close();
            }
            else if (gvSelect.GetFocusedRow() is CustomerSupplierVO)
            {
                try
                {
                    // The call returns key/value pairs. The first key is the customer returned,
                    // and a non-null first value is shown to the user as a message before the form
                    // closes.
                    var idAndVideoURL = await _fdm.GetCustomerByid((gvSelect.GetFocusedRow() as CustomerSupplierVO).Id);
                    var customer=idAndVideoURL.First().Key;
                    if (idAndVideoURL.First().Value != null)
                    {
                        AppHelper.ShowMessage(this, idAndVideoURL.First().Value.ToString());

                    }
                    AppHelper.Obj = customer;
                    Close();
                }
                catch (Exception ex)
                {
                    // On failure the error is shown and the form stays open.
                    AppHelper.ShowException(this, ex); 
                }
               

            }
            else
            {
                // Rows of any other type are returned as bound.
                AppHelper.Obj = gvSelect.GetFocusedRow();
                Close();
            }
        }

        /// <summary>
        /// Text set in code, such as the AppHelper.Code seed in search, is ignored unless the box
        /// has focus; only typing in the box starts a search.
        /// </summary>
        private async void tbSearch_TextChanged(object sender, EventArgs e)
        {
            if (!tbSearch.ContainsFocus)
            {
                return;
            }
            await search().TaskMonitor(this);
            if (gvSelect.DataRowCount > 1)
            {
                gvSelect.IsRowSelected(0);
            }
        }

        /// <summary>
        /// Only a user change, made while the combo has focus, counts. A Kinds value switches the
        /// kind and searches again, while a Guid from the item or template list runs no search
        /// here; the next search reads it.
        /// </summary>
        private async void winComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!cbKind.ContainsFocus)
            {
                return;
            }

            if (cbKind.EditValue is Kinds)
            {
                _kind  = (Kinds)cbKind.EditValue;
                await search().TaskMonitor(this);
            }
            
            // The balance column is shown only for customers with balances enabled, so a switch to
            // Accounts or Supplier hides it.
            if (_kind == Kinds.Customer)
            {
                gvSelect.Columns["Account.LocalBalance"].Visible = _customerSupplierSetting.ShowBalance==CommonVO.ToggleOption.Yes ;
            }
            else
            {
                gvSelect.Columns["Account.LocalBalance"].Visible = false;
            }
        }

        /// <summary>
        /// Resets the static multi-select flag and the AppHelper code and id, so the next dialog
        /// starts from defaults.
        /// </summary>
        private void frmSelect_FormClosing(object sender, FormClosingEventArgs e)
        {
            _multiSelect = false;
            AppHelper.Code = "";
            AppHelper.Id = Guid.Empty;
        }

        private void gvSelect_DoubleClick(object sender, EventArgs e)
        {
            SelectedItem();
        }

        /// <summary>
        /// Enter on the grid selects the focused row; Down only keeps focus on the grid.
        /// </summary>
        private void gcSelect_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                gcSelect.Focus();
                SelectedItem();
            }
            else if (e.KeyCode == Keys.Down)
            {
                gcSelect.Focus();
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            SelectedItem();

        }

        /// <summary>
        /// A click also selects the focused row, which in check-box mode ticks it for SelectedItem.
        /// </summary>
        private void gvSelect_Click(object sender, EventArgs e)
        {
            gvSelect.SelectRow(gvSelect.FocusedRowHandle);
            gvSelect.RefreshData();
        }

        private void gvSelect_KeyDown(object sender, KeyEventArgs e)
        {
            
        }

        /// <summary>
        /// For customers or suppliers with a focused row, it opens the customer form for a new
        /// record, Guid.Empty, under the focused row's parent, then searches again. With no focused
        /// row it falls through to the message below.
        /// </summary>
        private async void btnNew_Click(object sender, EventArgs e)
        {
            if (_kind == Kinds.Customer || _kind == Kinds.Supplier) 
            {
                if (gvSelect.FocusedRowHandle > -1)
                {
                    CustomerSupplierVO.Kinds customerSupplierKind= CustomerSupplierVO.Kinds.Supplier;
                    if (_kind == Kinds.Customer)
                    {
                        customerSupplierKind = CustomerSupplierVO.Kinds.Customer;
                    }
                    var currentCustomerSupplier = (IList<CustomerSupplierVO>) gvSelect.DataSource;
                    var customer = (CustomerSupplierVO)gvSelect.GetFocusedRow();
                    // The focused row is fetched again by Id to read its Parent.
                    CustomerSupplierVO parentCustomerSupplier = (await _fdm.GetCustomerSupplierBy(customer.Id)).Parent;
                    InvoiceHelper.CustomerShowForm(_invoiceProperty, Guid.Empty,parentCustomerSupplier, customerSupplierKind,true);
                    await search().TaskMonitor(this);
                    return;
                }
            }

            if (_kind==Kinds.Representative)
            {
                // Clears the shared id and object and sets _isNew before opening the
                // representative form.
                AppHelper.Id = Guid.Empty;
                AppHelper.Obj = null;
                AppFormBase._isNew = true;
                RepresentativeVO representatives = null;
                if (_kind == Kinds.Representative)
                {
                    if (gvSelect.FocusedRowHandle > -1)
                    {
                        representatives = (RepresentativeVO)gvSelect.GetFocusedRow();
                    }
                    // When a sub representative is focused, its parent becomes the parent given to
                    // the form.
                    if (representatives != null && representatives.NodeType == AccountVO.NodeTypes.Sub)
                    {
                        representatives = representatives.Parent;
                    }
                }
                var frm = new frmRepresentativeItem() { CustomerSupplier=_customerSupplier };
                if (AppHelper.RightToLeft)
                {
                    frm.RightToLeft = RightToLeft;
                }
                frm.StartPosition = FormStartPosition.CenterScreen;
                frm.Show(RepresentativeVO.Kinds.Representative, representatives);
                // The grid is searched again after Show returns.
                await search().TaskMonitor(this);
            }
            else
            {
                // Shown for every kind that has no new-record form here, and for customers or
                // suppliers when no row is focused.
                MessageBox.Show($"Please add one {_kind}");
            }

        }

        /// <summary>
        /// Opens the focused customer or supplier, or representative, for editing by Id and
        /// searches again afterwards; other cases show the message.
        /// </summary>
        private async void btnEdit_Click(object sender, EventArgs e)
        {
            if (_kind == Kinds.Customer || _kind == Kinds.Supplier) 
            {
                if (gvSelect.FocusedRowHandle > -1)
                {
                    var currentCustomerSupplier = (IList<CustomerSupplierVO>)gvSelect.DataSource;
                    var customer = (CustomerSupplierVO)gvSelect.GetFocusedRow();

                    
                    // The kind passed to the customer form follows the dialog's current kind; no
                    // invoice property or parent is passed.
                    InvoiceHelper.CustomerShowForm(null, (customer).Id, null, _kind == Kinds.Customer ? CustomerSupplierVO.Kinds.Customer : CustomerSupplierVO.Kinds.Supplier, true);
                    await search().TaskMonitor(this);
                    return;
                }
            }
            if (_kind==Kinds.Representative && gvSelect.FocusedRowHandle > -1 )
            {
                    var currentRepresentative = (IList<RepresentativeVO>)gvSelect.DataSource;
                    var representative = (RepresentativeVO)gvSelect.GetFocusedRow();

                    var frm = new frmRepresentativeItem();
                    if (AppHelper.RightToLeft)
                    {
                        frm.RightToLeft = RightToLeft;
                    }
                    frm.StartPosition =FormStartPosition.CenterScreen;
                    frm.Show(RepresentativeVO.Kinds.Representative, null, representative.Id);
                await search().TaskMonitor(this);
            }
            else
            {
                MessageBox.Show($"Please add one {_kind}");
            }

        }

        /// <summary>
        /// Reads cbKind as a Guid parent id, using Guid.Empty when nothing is chosen.
        /// </summary>
        private Guid getParentId()
        {
            var parentId = Guid.Empty;
            if (cbKind.EditValue != null)
            {
                parentId = (Guid)cbKind.EditValue;
            }
            return parentId;
        }
    }
}
