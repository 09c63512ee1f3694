/*
 * A modal picker that loads maintenance records of one kind into a grid, filters them by the
 * search box text and hands back what the user picks. Callers go through ShowEntitySelect, which
 * builds the grid columns, stores the kind, fills the search box and opens the dialog; Load then
 * sizes the form and runs search, which chooses the fetch by kind. Double-click, Enter in the grid
 * and the add button all end in SelectedItem. In multi-select mode it appends rows to
 * AppHelper.ObjectList; otherwise it sets _entityBase, which ShowEntitySelect returns once the
 * dialog closes. Kind and MultiSelect are static, so every instance shares them; closing the form
 * clears MultiSelect.
 */
using System;
using AppServer.BaseForm;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using Data.VO.Accounts;
using AppServer.AppCode;
using Data;
using CommonMethods = Data.CommonMethods;
using System.Drawing;
using Data.VO.Maintenance;
using FDM.Accounts;
using MaintenanceApp.MaintenanceModules;
using Data.VO.Store;

namespace MaintenanceApp.Commons
{
    public partial class frmMaintenanceSelect : AppFormBase
    {
        /// <summary>
        /// Static backing for Kind; search reads it to decide which fetch runs, so it must be set
        /// before any search happens.
        /// </summary>
        private static Kinds _kind;
        /// <summary>
        /// Only the Sub kinds in search assign this; for other kinds it keeps whatever value it
        /// already had. btnAddNew_Click passes it to the module editor.
        /// </summary>
        private MaintenanceModuleVO.ModuleTypes _moduleType;
        /// <summary>
        /// Supplies every data fetch this form makes: lists, settings and full records by id or
        /// code.
        /// </summary>
        private AccountFDM _fdm = new AccountFDM();
        private static bool _multiSelect;
        /// <summary>
        /// The single-select result returned by ShowEntitySelect; it stays null if the user closes
        /// without choosing or if multi-select is on.
        /// </summary>
        private AppBaseEntity _entityBase;
        public static Kinds Kind { get => _kind; set => _kind = value;}
        public enum WhatShow
        {
            None = 0,
            Customer,
            Supplier,
            CustomerSupplier,
            CustomerSupplierAccount,
            Account
        }
        public static  bool MultiSelect { get => _multiSelect; set => _multiSelect = value; }
        /// <summary>
        /// Each value matches one case in search. The Main kinds fetch Master nodes of a module
        /// type, and the matching Sub kinds fetch Detail nodes of the same type.
        /// </summary>
        public enum Kinds
        {
            MaintenanceKindMain = 0,
            MaintenanceElementMain,
            MaintenancePartMain,
            MaintenanceModelMain,
            MaintenanceDefectiveMain,
            MaintenanceKindSub,
            MaintenanceElementSub,
            MaintenancePartSub,
            MaintenanceModelSub,
            MaintenanceDefectiveSub,
            MaintenanceContractProperty,
            MaintenanceRequestProperty,
            MaintenanceRequest,
            MaintenanceStage,
            MaintenanceContract,
        }

        public frmMaintenanceSelect()
        {
            InitializeComponent();
            base.IsReport = true;
        }

        private async void frmSelect_Load(object sender, EventArgs e)
        {
            try
            {
                setLayout();

                // Starts an empty result list on every multi-select opening, so picks from an
                // earlier opening are not carried over.
                if (_multiSelect)
                {
                    AppHelper.ObjectList = new List<object>();
                }
                await search();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        private void setLayout()
        {
            // Fills the screen height less a tenth and a quarter of its width, using integer
            // division; on a 1920x1080 screen that gives 1080 - 108 = 972 high and 480 wide,
            // pinned to the top-left corner.
            Height = Screen.FromControl(this).Bounds.Height - Screen.FromControl(this).Bounds.Height / 10;
            Width = Screen.FromControl(this).Bounds.Width / 4;
            Left = 0;
            Top = 0;
            tbSearch.Focus();
            gvSelect.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
        }

        /// <summary>
        /// Adds Code, Name and Parent.Name columns bound by field name. The captions set later find
        /// the Code and Name columns by the names given here.
        /// </summary>
        private async Task createGrid()
        {
            var x = new DevExpress.XtraGrid.Columns.GridColumn();
            x.VisibleIndex = 0;
            x.Name = "Code";
            x.FieldName = "Code";
            gvSelect.Columns.Add(x);
            x = new DevExpress.XtraGrid.Columns.GridColumn();
            x.VisibleIndex = 1;
            x.Name = "Name";
            x.FieldName = "Name";
            // Uses the form's width at call time, which is before Load resizes it; a width of 480
            // gives Convert.ToInt32(336.0) = 336.
            x.Width = Convert.ToInt32(Width * 0.7);
            gvSelect.Columns.Add(x);
            x = new DevExpress.XtraGrid.Columns.GridColumn();
            x.VisibleIndex = 1;
            x.Name = "Parent.Name";
            x.FieldName = "Parent.Name";
            // Awaits a settings fetch, so building the grid needs the data layer to be reachable
            // before the dialog opens.
            x.Visible = (await _fdm.GetCustomerSupplierSetting()).ShowParent;
            x.Caption = CommonMethods.HelperName.Parent;
            x.AddDisplayFormat_HideZeroShowNegative();
            gvSelect.Columns.Add(x);
                // Picks the captions by AppHelper.RightToLeft: English when it is false, Arabic
                // when it is true.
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

                gvSelect.OptionsBehavior.Editable = false;
            gvSelect.OptionsView.ShowAutoFilterRow = true;
            // In multi-select mode rows get checkboxes plus a header checkbox, and GetSelectedRows
            // returns the checked rows for SelectedItem.
            if (_multiSelect)
            {
                gvSelect.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
                gvSelect.OptionsSelection.MultiSelect = true;
                gvSelect.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            }

        }

        private async void wbSearch_Click(object sender, EventArgs e)
        {
            await search();
        }

        public async Task<AppBaseEntity> ShowEntitySelect(Kinds kind, bool isNew = false,string searchIn = "")
        {
            // Columns are added on every call, so each call should use a new instance of the form.
            await createGrid();
            // Kind is stored before the search text is set, because changing the text raises
            // TextChanged, which runs search with the current kind.
            _kind = kind;
            btnAddNew.Visible = isNew;
            tbSearch.Text = searchIn;
            // Blocks until the form closes; by then SelectedItem may have filled _entityBase.
            ShowDialog();
            return _entityBase;
        }
        
        private async Task search()
        {
            // There is no default case, so a kind with no case leaves the grid's previous data
            // source in place.
            switch (_kind)
            {
                case Kinds.MaintenanceKindMain:
                    var ListKind = await _fdm.GetMaintenanceModule(tbSearch.Text, MaintenanceModuleVO.ModuleTypes.StaticKind, AccountVO.NodeTypes.Master);
                    gcSelect.DataSource = ListKind;
                    break;
                case Kinds.MaintenanceElementMain:
                    var ListElement = await _fdm.GetMaintenanceModule(tbSearch.Text, MaintenanceModuleVO.ModuleTypes.StaticElement, AccountVO.NodeTypes.Master);
                    gcSelect.DataSource = ListElement;

                    break;
                case Kinds.MaintenancePartMain:
                    var ListPart = await _fdm.GetMaintenanceModule(tbSearch.Text, MaintenanceModuleVO.ModuleTypes.StaticPart, AccountVO.NodeTypes.Master);
                    gcSelect.DataSource = ListPart;
                    break;
                case Kinds.MaintenanceModelMain:
                    var ListModel = await _fdm.GetMaintenanceModule(tbSearch.Text, MaintenanceModuleVO.ModuleTypes.StaticModel, AccountVO.NodeTypes.Master);
                    gcSelect.DataSource = ListModel;
                    break;
                case Kinds.MaintenanceDefectiveMain:
                    var ListDefective = await _fdm.GetMaintenanceModule(tbSearch.Text, MaintenanceModuleVO.ModuleTypes.StaticDefective, AccountVO.NodeTypes.Master);
                    gcSelect.DataSource = ListDefective;
                    break;
                case Kinds.MaintenanceKindSub:
                    var bindingList = await _fdm.GetMaintenanceModule(tbSearch.Text, MaintenanceModuleVO.ModuleTypes.StaticKind, AccountVO.NodeTypes.Detail);
                    gcSelect.DataSource = bindingList;
                    _moduleType = MaintenanceModuleVO.ModuleTypes.StaticKind;
                    break;
                case Kinds.MaintenanceElementSub:
                    var bindingList1 = await _fdm.GetMaintenanceModule(tbSearch.Text, MaintenanceModuleVO.ModuleTypes.StaticElement, AccountVO.NodeTypes.Detail);
                    gcSelect.DataSource = bindingList1;
                    _moduleType = MaintenanceModuleVO.ModuleTypes.StaticElement;

                    break;
                case Kinds.MaintenancePartSub:
                    var bindingList2 = await _fdm.GetMaintenanceModule(tbSearch.Text, MaintenanceModuleVO.ModuleTypes.StaticPart, AccountVO.NodeTypes.Detail);
                    gcSelect.DataSource = bindingList2;
                    _moduleType = MaintenanceModuleVO.ModuleTypes.StaticPart;

                    break;
                case Kinds.MaintenanceModelSub:
                    var bindingList3 = await _fdm.GetMaintenanceModule(tbSearch.Text, MaintenanceModuleVO.ModuleTypes.StaticModel, AccountVO.NodeTypes.Detail);
                    gcSelect.DataSource = bindingList3;
                    _moduleType = MaintenanceModuleVO.ModuleTypes.StaticModel;
                    break;
                case Kinds.MaintenanceDefectiveSub:
                    var bindingList4 = await _fdm.GetMaintenanceModule(tbSearch.Text, MaintenanceModuleVO.ModuleTypes.StaticDefective, AccountVO.NodeTypes.Detail);
                    gcSelect.DataSource = bindingList4;
                    _moduleType = MaintenanceModuleVO.ModuleTypes.StaticDefective;
                    break;

                case Kinds.MaintenanceContract:
                    var list7 = await _fdm.GetMaintenanceContract(tbSearch.Text);
                    gcSelect.DataSource= list7;
                    break;
                case Kinds.MaintenanceContractProperty:
                    var list6 = await _fdm.GetMaintenanceContractProperty(tbSearch.Text);
                    gcSelect.DataSource = list6;
                    break;
                case Kinds.MaintenanceRequestProperty:
                    var list = await _fdm.GetMaintenanceRequestProperty(tbSearch.Text);
                    gcSelect.DataSource = list;

                    break;
                case Kinds.MaintenanceStage:
                    var list1 = await _fdm.GetMaintenanceStages(tbSearch.Text);
                    gcSelect.DataSource = list1;
                    break;
                case Kinds.MaintenanceRequest:
                    var list2 = await _fdm.GetMaintenanceRequests(tbSearch.Text);
                    gcSelect.DataSource = list2;
                    break;

            }

            // Resizes the columns to fit the rows just loaded.
            gvSelect.BestFitColumns(true);
        }

        private async void dgSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            await SelectedItem();
        }

        private void tbSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter or Down moves focus from the search box into the grid so the arrow keys can
            // move through rows.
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
        /// Turns the current grid choice into a result and closes the form.
        /// </summary>
        private async Task SelectedItem()
        {
            if (_multiSelect)
            {
                // Covers callers that set MultiSelect after Load ran, when the list may not exist
                // yet.
                if (AppHelper.ObjectList == null)
                {
                    AppHelper.ObjectList = new List<object>();
                }
                var selectedRows = gvSelect.GetSelectedRows();
               
                // Every checked row is appended, and this branch does not check for duplicates.
                if (selectedRows.Length != 0)
                {
                    foreach (var item in selectedRows)
                    {
                        AppHelper.ObjectList.Add(gvSelect.GetRow(item));
                    }
                }
                else
                {
                    // With nothing checked, the focused row is added unless the list already
                    // contains it.
                    if (gvSelect.GetFocusedRow() != null)
                    {
                        if (AppHelper.ObjectList != null && !AppHelper.ObjectList.Contains(gvSelect.GetFocusedRow()))
                        {

                            // Item rows are replaced by the full item fetched by code, and the
                            // form closes right away.
                            if (gvSelect.GetFocusedRow() is ItemVO)
                            {
                                AppHelper.ObjectList.Add(await _fdm.GetItemByCode(((ItemVO)gvSelect.GetFocusedRow()).Code, ItemVO.Filters.GetMain));
                                Close();
                                return;
                            }
                            AppHelper.ObjectList.Add(gvSelect.GetFocusedRow());
                        }
                    }
                }
            }
            else
            {
                // Contract and module rows are fetched again by Id so the returned entity is
                // complete; any other row is cast to AppBaseEntity, which gives null for rows of
                // other types.
                if (gvSelect.GetFocusedRow() is MaintenanceContractVO)
                {
                    _entityBase = await _fdm.GetMaintenanceContractById(((MaintenanceContractVO)gvSelect.GetFocusedRow()).Id);
                }
                else if(gvSelect.GetFocusedRow() is MaintenanceModuleVO)
                {
                    _entityBase = await _fdm.GetMaintenanceModuleById(((MaintenanceModuleVO)gvSelect.GetFocusedRow()).Id);
                }
                else
                {
                    _entityBase = gvSelect.GetFocusedRow() as AppBaseEntity;
                    Close();
                }
            }
            Close();
        }

        private async void tbSearch_TextChanged(object sender, EventArgs e)
        {
            // Every change to the text re-runs the query against the data layer.
            await search();
            if (gvSelect.DataRowCount > 1)
            {
                gvSelect.IsRowSelected(0);
            }
           
        }

        private void frmSelect_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clears the shared flag so the next opening is single-select unless the caller sets
            // MultiSelect again.
            _multiSelect=false;
        }

        private async void gvSelect_DoubleClick(object sender, EventArgs e)
        {
            await SelectedItem();
        }

        private async void gcSelect_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter confirms the focused or checked rows; Down only keeps focus in the grid.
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

        private async void btnAdd_Click(object sender, EventArgs e)
        {
            await SelectedItem();
        }

        private void gvSelect_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void gvSelect_Click(object sender, EventArgs e)
        {
            // Each click toggles selection of the focused row, and RefreshData repaints the
            // checkbox state.
            if (gvSelect.IsRowSelected(gvSelect.FocusedRowHandle))
            {
                gvSelect.UnselectRow(gvSelect.FocusedRowHandle);

            }
            else
            {
                gvSelect.SelectRow(gvSelect.FocusedRowHandle);
            }
            gvSelect.RefreshData();
        }

        private void gvSelect_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
        }


        private void gvSelect_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // Negative row handles are skipped, since the grid uses them for rows that are not
            // data rows, such as the auto-filter row. Data rows with no Type value are skipped
            // too.
            if (e.RowHandle >= 0 && gvSelect.GetRowCellValue(e.RowHandle, "Type") != null)
            {
                // Master rows are shown bold on light green so parent nodes stand out from Detail
                // rows.
                if ((AccountVO.NodeTypes)gvSelect.GetRowCellValue(e.RowHandle, "Type") == AccountVO.NodeTypes.Master)
                {
                    e.Appearance.BackColor = Color.LightGreen;
                    e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                }
            }
        }

        private async void btnAddNew_Click(object sender, EventArgs e)
        {
            try
            {

                MaintenanceModuleVO parentModule = null;
                // If a module row is focused, it is fetched again by Id to get its Parent, and
                // that parent is handed to the editor. With no module focused, parentModule stays
                // null.
                if (gvSelect.GetFocusedRow() is MaintenanceModuleVO selectedModule)
                {
                    selectedModule = await _fdm.GetMaintenanceModuleById(selectedModule.Id);
                    parentModule = selectedModule.Parent;
                }

                frmMaintenanceModuleItem frm = new frmMaintenanceModuleItem();
                // After the editor returns, search runs again so the list shows any changes.
                frm.ShowItem(_moduleType, parentModule, Guid.Empty);
                await search();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
    }
}
