/*
 * Lists maintenance contracts in a filterable grid, with a panel of filter controls beside it. On
 * load the form builds the grid columns, restores the saved layout, seeds default filter values,
 * queries the contracts and wires the toolbar customization. A single Search object is shared: the
 * picker handlers store chosen entities in it, and refreshGrid copies every other filter control
 * into it before passing it to the data layer. The returned list lives in _maintenanceContracts,
 * which is both the grid's data source and the source the print action filters. Toolbar clicks are
 * dispatched by item name to add, edit, delete, print, refresh and customization actions, and
 * closing the form saves the column layout.
 */
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using AppServer.XtraGrid;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Data;
using Data.CommonMethods;
using Data.VO.Accounts;
using Data.VO.Commons;
using Data.VO.Maintenance;
using Data.VO.RealEstate;
using FDM.Commons;
using FDM.Maintenance;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WinControls;

using DateEdit = WinControls.DevExpressControls.DevDateEdit;
using Search = FDM.Maintenance.MaintenanceContractFDM.Search;
using WinButtonEdit = WinControls.WinButtonEdit;
using WinLookUpEdit = WinControls.WinLookUpEdit;
using WinTextBox = WinControls.WinTextBox;
using WinToolStripIndex = WinControls.WinToolStripIndex;
using EnumHelper = WinControls.EnumHelper;

namespace MaintenanceApp.MaintenanceContract
{
    /// <summary>
    /// Every action works on the row focused in gvMaintenanceContractList and on the one Search
    /// instance, so the grid and the filter state stay tied to this form's lifetime.
    /// </summary>
    public class frmMaintenanceContractList : AppFormBase
    {
        /// <summary>
        /// Holds the latest result of refreshGrid and is replaced whole on each successful query.
        /// The print action reads the same list, so it always sees what the grid was last bound to.
        /// </summary>
        private IList<MaintenanceContractVO> _maintenanceContracts;
        /// <summary>
        /// Data-access object used for both the contract query and the delete.
        /// </summary>
        private MaintenanceContractFDM _fdm = new MaintenanceContractFDM();
        /// <summary>
        /// Reused across refreshes rather than rebuilt. The picker handlers write entity filters
        /// into it directly, while refreshGrid overwrites the code, date, kind and date-search
        /// fields on every call. A picked entity therefore persists across refreshes until its box
        /// text is cleared.
        /// </summary>
        private Search _search = new Search();
        private AppBaseEntity appBaseEntity;

        public frmMaintenanceContractList()
        {
            // Creates the controls and subscribes the Load, ItemClicked, DoubleClick, SizeChanged
            // and SelectClick handlers. None of them fire before this returns.
            InitializeComponent();
        }

        /// <summary>
        /// An exception from any step is shown here and not rethrown, so the returned task
        /// completes normally. The steps after a failing step are skipped.
        /// </summary>
        public async Task frmMaintenanceContractList_Load_Task()
        {
            try
            {
                // Columns must exist before the saved layout is restored, and InitializeSearch
                // must bind cbDateSearch and set dtFrom before refreshGrid reads them. Changing
                // this order makes the first load fail or skip filters.
                createGrid();
                InitializeSearch();
                await refreshGrid();
                tsItems();
                await Task.CompletedTask;
            }
            catch (Exception x)
            {
                AppHelper.ShowException(this, x);
            }
        }
        
        /// <summary>
        /// Load handlers must return void. Awaiting here and catching keeps an exception from
        /// escaping the async void method.
        /// </summary>
        private async void frmMaintenanceContractList_Load(object sender, EventArgs e)
        {
            try
            {
                await frmMaintenanceContractList_Load_Task();
            }
            catch (Exception x)
            {
                AppHelper.ShowException(this, x);
            }
        }

        /// <summary>
        /// Runs last in the load sequence, after the first data refresh.
        /// </summary>
        void tsItems()
        {
            tsMaintenanceContractList.AddCustomization();
        }

        /// <summary>
        /// Column Name is set equal to FieldName on every column, and the restored layout is
        /// matched against those names. Renaming a column drops its saved settings. Dotted field
        /// names such as Customer.Name bind to a property of a nested object on
        /// MaintenanceContractVO.
        /// </summary>
        void createGrid()
        {
            int ci = 0;

            GridColumn column = new GridColumn();
            // ci keeps the visible order equal to the order in which columns are added below.
            // Inserting a column shifts every later index.
            column.VisibleIndex = ci++;
            column.Name = "Code";
            column.FieldName = "Code";
            column.Caption = HelperName.Code;
            // The width is 2% of the grid width at this point. For example, 770 × 0.02 = 15.4,
            // which gives 15. A restored layout can override it.
            column.Width= Convert.ToInt32(gcMaintenanceContractList.Width*0.02);
            gvMaintenanceContractList.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = ci++;
            column.Name = "StartDate";
            column.FieldName = "StartDate";
            column.Caption = HelperName.StartDate;
            gvMaintenanceContractList.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = ci++;
            column.Name = "EndDate";
            column.FieldName = "EndDate";
            column.Caption = HelperName.EndDate;
            gvMaintenanceContractList.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = ci++;
            column.Name = "StatusDescription";
            column.FieldName = "StatusDescription";
            column.Caption = HelperName.Status;
            gvMaintenanceContractList.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = ci++;
            column.Name = "CanceledDate";
            column.FieldName = "CanceledDate";
            column.Caption = HelperName.CanceledDate;
            // Only CanceledDate gets the date format helper. StartDate and EndDate keep the grid's
            // default display.
            column.AddDateFormat();
            gvMaintenanceContractList.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = ci++;
            column.Name = "RentalKindDescription";
            column.FieldName = "RentalKindDescription";
            column.Caption = HelperName.Type;
            gvMaintenanceContractList.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = ci++;
            column.Name = "Customer.Name";
            column.FieldName = "Customer.Name";
            column.Caption = HelperName.Client;
            gvMaintenanceContractList.Columns.Add(column);

            
            column = new GridColumn();
            column.VisibleIndex = ci++;
            column.Name = "MaintenanceElement.Name";
            column.FieldName = "MaintenanceElement.Name";
            column.Caption = HelperName.MaintenanceElement;
            gvMaintenanceContractList.Columns.Add(column);


            
            column = new GridColumn();
            column.VisibleIndex = ci++;
            column.Name = "MaintenanceModel.Name";
            column.FieldName = "MaintenanceModel.Name";
            column.Caption = HelperName.MaintenanceElement;
            gvMaintenanceContractList.Columns.Add(column);


            column = new GridColumn();
            column.VisibleIndex = ci++;
            column.Name = "RealEstateUnit.Name";
            column.FieldName = "RealEstateUnit.Name";
            column.Caption = HelperName.UnitName;
            gvMaintenanceContractList.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = ci++;
            column.Name = "ContractValue";
            column.FieldName = "ContractValue";
            column.Caption = HelperName.ContractValue;
            // Each of the five money columns gets the same zero-hiding display format and a Sum
            // footer. The footer is registered on the view through the ref argument before the
            // column itself is added.
            column.AddDisplayFormat_HideZeroShowNegative();
            column.AddFooterSummary(SummaryItemType.Sum, ref gvMaintenanceContractList);
            gvMaintenanceContractList.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = ci++;
            column.Name = "SumOrderTotal";
            column.FieldName = "SumOrderTotal";
            column.Caption = HelperName.Orders;
            column.AddDisplayFormat_HideZeroShowNegative();
            column.AddFooterSummary(SummaryItemType.Sum, ref gvMaintenanceContractList);
            gvMaintenanceContractList.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = ci++;
            column.Name = "SumInvoiceTotal";
            column.FieldName = "SumInvoiceTotal";
            column.Caption = HelperName.TotalInvoices;
            column.AddDisplayFormat_HideZeroShowNegative();
            column.AddFooterSummary(SummaryItemType.Sum, ref gvMaintenanceContractList);
            gvMaintenanceContractList.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = ci++;
            column.Name = "SumVoucherTotal";
            column.FieldName = "SumVoucherTotal";
            column.Caption = HelperName.PaymentTotal;
            column.AddDisplayFormat_HideZeroShowNegative();
            column.AddFooterSummary(SummaryItemType.Sum, ref gvMaintenanceContractList);
            gvMaintenanceContractList.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = ci++;
            column.Name = "RemainingBalance";
            column.FieldName = "RemainingBalance";
            column.Caption = HelperName.RemainingBalance;
            column.AddDisplayFormat_HideZeroShowNegative();
            column.AddFooterSummary(SummaryItemType.Sum, ref gvMaintenanceContractList);
            gvMaintenanceContractList.Columns.Add(column);


            column = new GridColumn();
            column.VisibleIndex = ci++;
            column.Name = "CostCenter.Code";
            column.FieldName = "CostCenter.Code";
            column.Caption = HelperName.CostCenterCode;
            gvMaintenanceContractList.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = ci++;
            column.Name = "CostCenter.Name";
            column.FieldName = "CostCenter.Name";
            column.Caption = HelperName.CostCenter;
            gvMaintenanceContractList.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = ci++;
            column.Name = "Representative.Name";
            column.FieldName = "Representative.Name";
            column.Caption = HelperName.Representative;
            gvMaintenanceContractList.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = ci++;
            column.Name = "Branch.Name";
            column.FieldName = "Branch.Name";
            column.Caption = HelperName.Branch;
            gvMaintenanceContractList.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = ci++;
            column.Name = "Note";
            column.FieldName = "Note";
            column.Caption = HelperName.Note;
            gvMaintenanceContractList.Columns.Add(column);


            // Automatic layout save and load are turned off. The layout is restored here and saved
            // in OnFormClosing, both keyed by the form Name. This must run after every column is
            // added so the stored layout can match the column names.
            gvMaintenanceContractList.ReportSetting(pIsAutoSaveLayout: false, pIsAutoLoadLayout: false);
            gvMaintenanceContractList.RestoreLayoutFromXml(Name);
        }
        /// <summary>
        /// Dispatch is by the toolbar item Name, so renaming a button silently disables its action.
        /// </summary>
        private async void tsMaintenanceContractList_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // An item name that matches no case is ignored.
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    Close();
                    break;
                case "btnAdd":
                    await maintenanceAdd();
                    break;
                case "btnEdit":
                    await maintenanceEdit();
                    break;
                case "btnDelete":
                    await maintenanceDelete();
                    break;
                case "btnPrint":
                    // Takes the rows of _maintenanceContracts that pass the grid's current filter
                    // and stores them in currentObj. No query is run, so the rows are those from
                    // the last refresh.
                    currentObj = gvMaintenanceContractList.GetFilteredDataSource<MaintenanceContractVO>(_maintenanceContracts);
                    break;
                case "btnRefresh":
                    // Re-reads every filter control, so edits made in the filter panel take effect
                    // only through this button or after add and delete.
                    await refreshGrid();
                    break;
                case "btnPrintDefault":
                    gcMaintenanceContractList.ShowPrintDefault();
                    break;
                case "btnShowCustomization":
                    gvMaintenanceContractList.ShowCustomizationGridForm(GetFormName());
                    break;
            }
        }

        /// <summary>
        /// Returns the same Name that keys the layout restore in createGrid and the save in
        /// OnFormClosing, so the customization form works on the same stored layout.
        /// </summary>
        private string GetFormName()
        {
            return Name;
        }

        /// <summary>
        /// Passes Guid.Empty where the edit path passes the row's Id, which opens the contract form
        /// with no existing contract. The add is driven this way because the refresh below waits
        /// for ShowForm's task.
        /// </summary>
        private async Task maintenanceAdd()
        {
            await new frmMaintenanceContract().ShowForm(Guid.Empty, null, Guid.Empty);
            // The list reloads only after the add dialog's task completes.
            await refreshGrid();
        }
        /// <summary>
        /// Shared by the Edit button and a double-click on the grid.
        /// </summary>
        private async Task maintenanceEdit()
        {
            // A negative handle means no data row is focused, so there is nothing to edit.
            if (gvMaintenanceContractList.FocusedRowHandle < 0)
                return;
           
            // The as-cast yields null for a row that is not a MaintenanceContractVO, and the null
            // check then skips opening the form.
            var entity=gvMaintenanceContractList.GetRow(gvMaintenanceContractList.FocusedRowHandle) as MaintenanceContractVO;
            if(entity != null)
            {
                await new frmMaintenanceContract().ShowForm(entity.Id, null, Guid.Empty);
            }

        }

        /// <summary>
        /// DeleteById receives only the Id of the focused row. Its returned text is shown as is,
        /// and any exception, including one from the refresh, is reported through the catch.
        /// </summary>
        private async Task maintenanceDelete()
        {
            try
            {
                // A negative handle means no data row is focused, so nothing is deleted.
                if (gvMaintenanceContractList.FocusedRowHandle < 0)
                    return;

                MaintenanceContractVO vo = gvMaintenanceContractList.GetRow(gvMaintenanceContractList.FocusedRowHandle) as MaintenanceContractVO;

                // The grid reloads before the message is shown, so the list already reflects the
                // deletion when the user reads the result.
                var msg = await _fdm.DeleteById(vo.Id);
                await refreshGrid();
                AppHelper.ShowMessage(this, msg);
            }
            catch (Exception x)
            {
                AppHelper.ShowException(this, x);
            }
        }

        /// <summary>
        /// Called once per load, before the first refresh, because refreshGrid unboxes
        /// cbDateSearch.EditValue and reads both date pickers.
        /// </summary>
        void InitializeSearch()
        {
            // In right-to-left layouts every filter control is moved to the shared left offset.
            if (AppHelper.RightToLeft)
            {
                foreach (Control control in navBarGroupControlContainer1.Controls)
                {
                    // Every control gets the same Left value, so in right-to-left layouts they all
                    // line up at one x position whatever their designer offsets were.
                    control.Left = AppHelper.ControlLeftShift;
                }
            }

            // The default date window starts three months before now.
            dtFrom.DateTime = DateTime.Now.AddMonths(-3);
            // To Date starts at the current time of day, and refreshGrid then adds one hour to it.
            dtToDate.DateTime = DateTime.Now;
            // refreshGrid casts this control's EditValue to nullable RentalKinds, so the bound
            // values must stay of that enum type.
            cbKind.DataSourceEnum(typeof(RentPriceVO.RentalKinds));
            // Only the default value, Started and Ended are offered as date-search options.
            cbDateSearch.DataSourceEnumerationValue(EnumHelper.ToBindingList<LeaseVO.DateSearch>(default(LeaseVO.DateSearch), LeaseVO.DateSearch.Started, LeaseVO.DateSearch.Ended));
        }

        /// <summary>
        /// Rebuilds the search from the controls, then queries. It is called on load, by the
        /// Refresh button, after an add and after a delete. On any exception the grid keeps its
        /// previous DataSource and rows.
        /// </summary>
        private async Task refreshGrid()
        {
            try
            {
                // The toolbar search box is found by its item name. If no item has that name, the
                // ToolStripItemCollection string indexer returns null, and reading Text throws
                // into the catch below.
                _search.Code = tsMaintenanceContractList.Items["tbSearch"].Text;
                // The mask shows only the date, but DateTime keeps the time of day set in
                // InitializeSearch. The lower bound is therefore three months before the current
                // clock time, not midnight.
                _search.From = dtFrom.DateTime;
                // The upper bound is pushed one hour past the picked value. For example, a To Date
                // of 10:00 sends 11:00 to the search.
                _search.To = dtToDate.DateTime.AddHours(1);
                // An empty box sends 0 for the code bound. Text that is not an integer makes
                // int.Parse throw a FormatException; the catch below shows it and the grid keeps
                // its previous rows.
                _search.FromCode = !string.IsNullOrEmpty(tbFromCode.Text) ? int.Parse(tbFromCode.Text) : 0;
                // The two bounds are parsed independently. For example, From "5" with an empty To
                // sends FromCode 5 and ToCode 0.
                _search.ToCode = !string.IsNullOrEmpty(tbToCode.Text) ? int.Parse(tbToCode.Text) : 0;

                // The picker handlers only set the filter entity, and the box text is the only
                // sign the user cleared it. An empty box drops the filter, while non-empty text
                // keeps the last picked entity.
                if (stbCustomer.Text.Equals(""))
                    _search.Customer = null;
                if (stbRepresentative.Text.Equals(""))
                    _search.Representative = null;
                if (String.IsNullOrEmpty(stbInsuranceCompany.Text))
                    _search.InsuranceCompany = null;
                if (String.IsNullOrEmpty(stbMaintenanceCompany.Text))
                    _search.MaintenanceCompany = null;
                if (string.IsNullOrEmpty(stbMaintenanceElement.Text))
                    _search.MaintenanceElement = null;
                if (string.IsNullOrEmpty(stbMaintenanceModel.Text))
                    _search.MaintenanceModel = null;
                if (String.IsNullOrEmpty(stbRepresentative.Text))
                    _search.Representative = null;
                if (String.IsNullOrEmpty(stbRealEstateUnit.Text))
                    _search.RealEstateUnit = null;
                if (String.IsNullOrEmpty(stbProperty.Text))
                    _search.maintenanceContractProperty = null;
                
                // A null EditValue means no kind filter is applied.
                if (cbKind.EditValue == null)
                    _search.RentalKind = null;
                else
                    _search.RentalKind = (RentPriceVO.RentalKinds?)cbKind.EditValue;

                // This unboxes the lookup value directly, so a null EditValue throws here and the
                // search is not run.
                _search.DateSearch=(LeaseVO.DateSearch)cbDateSearch.EditValue;

                // The list is kept in this field because the print action filters this same
                // collection through the grid's current filter.
                _maintenanceContracts = await _fdm.GetMaintenanceContractsBy(_search);

                // Replaces the rows only. The columns, formats, footer sums and restored layout
                // from createGrid stay in place.
                gcMaintenanceContractList.DataSource = _maintenanceContracts;
            }
            catch (Exception x)
            {
                AppHelper.ShowException(this, x);
            }
        }

        private void navBarControl_SizeChanged(object sender, EventArgs e)
        {
            // Keeps the grid and toolbar sized against the filter panel whenever the panel width
            // changes.
            ExtensionMethods.navBarControl_SizeChanged(ref navBarControl, ref gcMaintenanceContractList, tsMaintenanceContractList, Height, Width);

        }

        /// <summary>
        /// Each picker handler below follows one pattern: the selection dialog's result is as-cast
        /// to the expected type and stored on _search. A null or differently typed result clears
        /// that filter. Nothing is queried until the next refresh.
        /// </summary>
        private void stbRealEstateUnit_SelectClick(object sender, EventArgs e)
        {
            _search.RealEstateUnit = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.RealEstateUnitSearch) as RealEstateUnitVO;
        }

        private void stbCustomer_SelectClick(object sender, EventArgs e)
        {
            // Customer and insurance company use the same search kind and result type. The
            // maintenance company uses the supplier search instead.
            _search.Customer = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.CustomerSupplierSearch) as CustomerSupplierVO;
        }

        private void stbMaintenanceElement_SelectClick(object sender, EventArgs e)
        {
            // Element and model both cast to MaintenanceModuleVO but open different search kinds,
            // so each fills its own field on _search.
            _search.MaintenanceElement = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.MaintenanceElement) as MaintenanceModuleVO;
        }

        private void stbInsuranceCompany_SelectClick(object sender, EventArgs e)
        {
            _search.InsuranceCompany = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.CustomerSupplierSearch) as CustomerSupplierVO;
        }

        private void stbMaintenanceCompany_SelectClick(object sender, EventArgs e)
        {
            _search.MaintenanceCompany = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.SupplierSearch) as CustomerSupplierVO;
        }

        private void stbRepresentative_SelectClick(object sender, EventArgs e)
        {
            // The result type is fully qualified because it lives in a nested namespace under
            // Data.VO.Accounts.
            _search.Representative = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.SalesMan) as Data.VO.Accounts.Representative.RepresentativeVO;
        }

        private void stbMaintenanceModel_SelectClick(object sender, EventArgs e)
        {
            _search.MaintenanceModel = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.MaintenanceModelSearch) as MaintenanceModuleVO;
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            // Runs on every close, after the base handling, so the user's column changes persist
            // for the next load.
            gvMaintenanceContractList.SaveLayoutToXml(Name);
        }

        private void stbProperty_SelectClick(object sender, EventArgs e)
        {
            // The field is cleared again in refreshGrid whenever stbProperty's text is empty.
            _search.maintenanceContractProperty = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.MaintenanceContractPropertiesSearch) as MaintenanceContractPropertyVO;
        }

        private async void gvMaintenanceContractList_DoubleClick(object sender, EventArgs e)
        {
            // Routes a double-click to the same edit path as the Edit button, so the focused-row
            // checks apply to both.
            await maintenanceEdit();
        }

        /// <summary>
        /// Container passed to the toolbar and to the text boxes at construction, and disposed in
        /// Dispose.
        /// </summary>
        private IContainer components;
        private WinToolStripIndex tsMaintenanceContractList;
        private DevExpress.XtraGrid.GridControl gcMaintenanceContractList;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMaintenanceContractList;
        private DevExpress.XtraNavBar.NavBarControl navBarControl;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private WinTextBox tbNote;
        private WinTextBox tbToCode;
        private WinTextBox tbFromCode;
        private WinControls.DevExpressControls.DevDateEdit dtFrom;
        private WinControls.DevExpressControls.DevDateEdit dtToDate;
        private WinButtonEdit stbCustomer;
        private WinButtonEdit stbRealEstateUnit;
        private WinButtonEdit stbInsuranceCompany;
        private WinButtonEdit stbMaintenanceCompany;
        private WinButtonEdit stbRepresentative;
        private WinButtonEdit stbMaintenanceElement;
        private WinButtonEdit stbMaintenanceModel;
        private WinButtonEdit stbProperty;
        private WinLookUpEdit cbKind;
        private WinLookUpEdit cbStatus;
        private WinLookUpEdit cbDateSearch;

        /// <summary>
        /// The components container is disposed only on an explicit dispose, not from the finalizer
        /// path. Base handling disposes the child controls.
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
        /// Sets the form Name that keys the layout storage, and gives the grid the width of 770
        /// that createGrid's 2 percent column width is computed from. It also subscribes every
        /// event handler this form uses.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            tsMaintenanceContractList = new WinToolStripIndex(components);
            gcMaintenanceContractList = new DevExpress.XtraGrid.GridControl();
            gvMaintenanceContractList = new DevExpress.XtraGrid.Views.Grid.GridView();
            navBarControl = new DevExpress.XtraNavBar.NavBarControl();
            navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            cbKind = new WinLookUpEdit();
            cbStatus = new WinLookUpEdit();
            cbDateSearch = new WinLookUpEdit();
            stbProperty = new WinButtonEdit();
            stbMaintenanceModel = new WinButtonEdit();
            stbMaintenanceElement = new WinButtonEdit();
            stbRepresentative = new WinButtonEdit();
            stbMaintenanceCompany = new WinButtonEdit();
            stbInsuranceCompany = new WinButtonEdit();
            stbRealEstateUnit = new WinButtonEdit();
            stbCustomer = new WinButtonEdit();
            dtFrom = new WinControls.DevExpressControls.DevDateEdit();
            dtToDate = new WinControls.DevExpressControls.DevDateEdit();
            tbNote = new WinTextBox(components);
            tbToCode = new WinTextBox(components);
            tbFromCode = new WinTextBox(components);
            ((ISupportInitialize)gcMaintenanceContractList).BeginInit();
            ((ISupportInitialize)gvMaintenanceContractList).BeginInit();
            ((ISupportInitialize)navBarControl).BeginInit();
            navBarControl.SuspendLayout();
            navBarGroupControlContainer1.SuspendLayout();
            ((ISupportInitialize)cbKind.Properties).BeginInit();
            ((ISupportInitialize)cbStatus.Properties).BeginInit();
            ((ISupportInitialize)cbDateSearch.Properties).BeginInit();
            ((ISupportInitialize)stbProperty.Properties).BeginInit();
            ((ISupportInitialize)stbMaintenanceModel.Properties).BeginInit();
            ((ISupportInitialize)stbMaintenanceElement.Properties).BeginInit();
            ((ISupportInitialize)stbRepresentative.Properties).BeginInit();
            ((ISupportInitialize)stbMaintenanceCompany.Properties).BeginInit();
            ((ISupportInitialize)stbInsuranceCompany.Properties).BeginInit();
            ((ISupportInitialize)stbRealEstateUnit.Properties).BeginInit();
            ((ISupportInitialize)stbCustomer.Properties).BeginInit();
            ((ISupportInitialize)dtFrom.Properties).BeginInit();
            ((ISupportInitialize)dtFrom.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)dtToDate.Properties).BeginInit();
            ((ISupportInitialize)dtToDate.Properties.CalendarTimeProperties).BeginInit();
            SuspendLayout();
            // 
            // tsMaintenanceContractList
            // 
            tsMaintenanceContractList.Location = new Point(0, 0);
            tsMaintenanceContractList.Name = "tsMaintenanceContractList";
            tsMaintenanceContractList.Size = new Size(1034, 38);
            tsMaintenanceContractList.TabIndex = 10;
            tsMaintenanceContractList.Text = "winToolStripIndex1";
            tsMaintenanceContractList.ItemClicked += new ToolStripItemClickedEventHandler(tsMaintenanceContractList_ItemClicked);
            // 
            // gcMaintenanceContractList
            // 
            gcMaintenanceContractList.Dock = DockStyle.Fill;
            gcMaintenanceContractList.EmbeddedNavigator.Margin = new Padding(4, 3, 4, 3);
            gcMaintenanceContractList.Location = new Point(264, 38);
            gcMaintenanceContractList.MainView = gvMaintenanceContractList;
            gcMaintenanceContractList.Margin = new Padding(4, 3, 4, 3);
            gcMaintenanceContractList.Name = "gcMaintenanceContractList";
            gcMaintenanceContractList.Size = new Size(770, 698);
            gcMaintenanceContractList.TabIndex = 13;
            gcMaintenanceContractList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvMaintenanceContractList });
            // 
            // gvMaintenanceContractList
            // 
            gvMaintenanceContractList.DetailHeight = 404;
            gvMaintenanceContractList.GridControl = gcMaintenanceContractList;
            gvMaintenanceContractList.Name = "gvMaintenanceContractList";
            gvMaintenanceContractList.OptionsEditForm.PopupEditFormWidth = 933;
            gvMaintenanceContractList.DoubleClick += new EventHandler(gvMaintenanceContractList_DoubleClick);
            // 
            // navBarControl
            // 
            navBarControl.ActiveGroup = navBarGroup1;
            navBarControl.Controls.Add(navBarGroupControlContainer1);
            navBarControl.Dock = DockStyle.Left;
            navBarControl.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] { navBarGroup1 });
            navBarControl.Location = new Point(0, 38);
            navBarControl.Margin = new Padding(4, 3, 4, 3);
            navBarControl.Name = "navBarControl";
            navBarControl.OptionsNavPane.ExpandedWidth = 264;
            navBarControl.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            navBarControl.Size = new Size(264, 698);
            navBarControl.TabIndex = 12;
            navBarControl.Text = "navBarControl1";
            navBarControl.SizeChanged += new EventHandler(navBarControl_SizeChanged);
            // 
            // navBarGroup1
            // 
            navBarGroup1.Appearance.BackColor = Color.White;
            navBarGroup1.Appearance.Options.UseBackColor = true;
            navBarGroup1.Caption = "Options";
            navBarGroup1.ControlContainer = navBarGroupControlContainer1;
            navBarGroup1.Expanded = true;
            navBarGroup1.GroupClientHeight = 581;
            navBarGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            navBarGroup1.Name = "navBarGroup1";
            // 
            // navBarGroupControlContainer1
            // 
            navBarGroupControlContainer1.Appearance.BackColor = SystemColors.ButtonHighlight;
            navBarGroupControlContainer1.Appearance.Options.UseBackColor = true;
            navBarGroupControlContainer1.Controls.Add(cbKind);
            navBarGroupControlContainer1.Controls.Add(cbStatus);
            navBarGroupControlContainer1.Controls.Add(cbDateSearch);
            navBarGroupControlContainer1.Controls.Add(stbProperty);
            navBarGroupControlContainer1.Controls.Add(stbMaintenanceModel);
            navBarGroupControlContainer1.Controls.Add(stbMaintenanceElement);
            navBarGroupControlContainer1.Controls.Add(stbRepresentative);
            navBarGroupControlContainer1.Controls.Add(stbMaintenanceCompany);
            navBarGroupControlContainer1.Controls.Add(stbInsuranceCompany);
            navBarGroupControlContainer1.Controls.Add(stbRealEstateUnit);
            navBarGroupControlContainer1.Controls.Add(stbCustomer);
            navBarGroupControlContainer1.Controls.Add(dtFrom);
            navBarGroupControlContainer1.Controls.Add(dtToDate);
            navBarGroupControlContainer1.Controls.Add(tbNote);
            navBarGroupControlContainer1.Controls.Add(tbToCode);
            navBarGroupControlContainer1.Controls.Add(tbFromCode);
            navBarGroupControlContainer1.Margin = new Padding(4, 3, 4, 3);
            navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            navBarGroupControlContainer1.Size = new Size(264, 581);
            navBarGroupControlContainer1.TabIndex = 0;
            // 
            // cbKind
            // 
            cbKind.IsFinancialYear = false;
            cbKind.IsTaxPeriod = false;
            cbKind.Label = "Kind";
            cbKind.LabelArabic = "النوع";
            cbKind.Location = new Point(88, 135);
            cbKind.Name = "cbKind";
            cbKind.NullType = default(WinLookUpEdit.NullTypes);
            cbKind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbKind.ShowUnselectedItem = true;
            cbKind.Size = new Size(142, 20);
            cbKind.TabIndex = 2310;
            // 
            // cbStatus
            // 
            cbStatus.IsFinancialYear = false;
            cbStatus.IsTaxPeriod = false;
            cbStatus.Label = "Status";
            cbStatus.LabelArabic = "الحالة";
            cbStatus.Location = new Point(88, 103);
            cbStatus.Name = "cbStatus";
            cbStatus.NullType = default(WinLookUpEdit.NullTypes);
            cbStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbStatus.ShowUnselectedItem = false;
            cbStatus.Size = new Size(142, 20);
            cbStatus.TabIndex = 2309;
            // 
            // cbDateSearch
            // 
            cbDateSearch.IsFinancialYear = false;
            cbDateSearch.IsTaxPeriod = false;
            cbDateSearch.Label = "Filter By";
            cbDateSearch.LabelArabic = "بحث في";
            cbDateSearch.Location = new Point(88, 8);
            cbDateSearch.Name = "cbDateSearch";
            cbDateSearch.NullType = default(WinLookUpEdit.NullTypes);
            cbDateSearch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbDateSearch.ShowUnselectedItem = false;
            cbDateSearch.Size = new Size(142, 20);
            cbDateSearch.TabIndex = 2308;
            // 
            // stbProperty
            // 
            stbProperty.Label = "Property";
            stbProperty.LabelArabic = "الخاصية";
            stbProperty.Location = new Point(88, 448);
            stbProperty.Margin = new Padding(4, 3, 4, 3);
            stbProperty.Name = "stbProperty";
            stbProperty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right) });
            stbProperty.Size = new Size(142, 20);
            stbProperty.TabIndex = 2291;
            stbProperty.SelectClick += new EventHandler(stbProperty_SelectClick);
            // 
            // stbMaintenanceModel
            // 
            stbMaintenanceModel.Label = "Maintenance Model";
            stbMaintenanceModel.LabelArabic = "نموذج الصيانة";
            stbMaintenanceModel.Location = new Point(88, 417);
            stbMaintenanceModel.Margin = new Padding(4, 3, 4, 3);
            stbMaintenanceModel.Name = "stbMaintenanceModel";
            stbMaintenanceModel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, true, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right) });
            stbMaintenanceModel.Size = new Size(142, 20);
            stbMaintenanceModel.TabIndex = 2289;
            stbMaintenanceModel.SelectClick += new EventHandler(stbMaintenanceModel_SelectClick);
            // 
            // stbMaintenanceElement
            // 
            stbMaintenanceElement.Label = "Maintenance  Element";
            stbMaintenanceElement.LabelArabic = "عنصر الصيانة";
            stbMaintenanceElement.Location = new Point(88, 385);
            stbMaintenanceElement.Margin = new Padding(4, 3, 4, 3);
            stbMaintenanceElement.Name = "stbMaintenanceElement";
            stbMaintenanceElement.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, true, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right) });
            stbMaintenanceElement.Size = new Size(142, 20);
            stbMaintenanceElement.TabIndex = 2287;
            stbMaintenanceElement.SelectClick += new EventHandler(stbMaintenanceElement_SelectClick);
            // 
            // stbRepresentative
            // 
            stbRepresentative.Label = "Rep";
            stbRepresentative.LabelArabic = "مندوب";
            stbRepresentative.Location = new Point(88, 354);
            stbRepresentative.Margin = new Padding(4, 3, 4, 3);
            stbRepresentative.Name = "stbRepresentative";
            stbRepresentative.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, true, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right) });
            stbRepresentative.Size = new Size(142, 20);
            stbRepresentative.TabIndex = 2286;
            stbRepresentative.SelectClick += new EventHandler(stbRepresentative_SelectClick);
            // 
            // stbMaintenanceCompany
            // 
            stbMaintenanceCompany.Label = "Maintenance  Co.";
            stbMaintenanceCompany.LabelArabic = "شركة الصيانة";
            stbMaintenanceCompany.Location = new Point(88, 323);
            stbMaintenanceCompany.Margin = new Padding(4, 3, 4, 3);
            stbMaintenanceCompany.Name = "stbMaintenanceCompany";
            stbMaintenanceCompany.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, true, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right) });
            stbMaintenanceCompany.Size = new Size(142, 20);
            stbMaintenanceCompany.TabIndex = 2284;
            stbMaintenanceCompany.SelectClick += new EventHandler(stbMaintenanceCompany_SelectClick);
            // 
            // stbInsuranceCompany
            // 
            stbInsuranceCompany.Label = "Insurance  Co.";
            stbInsuranceCompany.LabelArabic = "شركة التأمين";
            stbInsuranceCompany.Location = new Point(88, 292);
            stbInsuranceCompany.Margin = new Padding(4, 3, 4, 3);
            stbInsuranceCompany.Name = "stbInsuranceCompany";
            stbInsuranceCompany.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, true, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right) });
            stbInsuranceCompany.Size = new Size(142, 20);
            stbInsuranceCompany.TabIndex = 2282;
            stbInsuranceCompany.SelectClick += new EventHandler(stbInsuranceCompany_SelectClick);
            // 
            // stbRealEstateUnit
            // 
            stbRealEstateUnit.Label = "Unit";
            stbRealEstateUnit.LabelArabic = "الوحدة السكنية";
            stbRealEstateUnit.Location = new Point(88, 261);
            stbRealEstateUnit.Margin = new Padding(4, 3, 4, 3);
            stbRealEstateUnit.Name = "stbRealEstateUnit";
            stbRealEstateUnit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, true, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right) });
            stbRealEstateUnit.Size = new Size(142, 20);
            stbRealEstateUnit.TabIndex = 2281;
            stbRealEstateUnit.SelectClick += new EventHandler(stbRealEstateUnit_SelectClick);
            // 
            // stbCustomer
            // 
            stbCustomer.Label = "Customer";
            stbCustomer.LabelArabic = "الزبون";
            stbCustomer.Location = new Point(88, 230);
            stbCustomer.Margin = new Padding(4, 3, 4, 3);
            stbCustomer.Name = "stbCustomer";
            stbCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, true, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right) });
            stbCustomer.Size = new Size(142, 20);
            stbCustomer.TabIndex = 2257;
            stbCustomer.SelectClick += new EventHandler(stbCustomer_SelectClick);
            // 
            // dtFrom
            // 
            dtFrom.DateTypes = default(WinControls.DevExpressControls.DateTypes);
            dtFrom.EditValue = new DateTime(2024, 9, 4, 10, 12, 3, 189);
            dtFrom.Label = "From Date";
            dtFrom.LabelArabic = "من تاريخ";
            dtFrom.Location = new Point(88, 40);
            dtFrom.Margin = new Padding(4, 3, 4, 3);
            dtFrom.Name = "dtFrom";
            dtFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtFrom.Properties.MaskSettings.Set("mask", "d");
            dtFrom.Properties.UseMaskAsDisplayFormat = true;
            dtFrom.Size = new Size(142, 20);
            dtFrom.TabIndex = 2232;
            // 
            // dtToDate
            // 
            dtToDate.DateTypes = default(WinControls.DevExpressControls.DateTypes);
            dtToDate.EditValue = new DateTime(2024, 9, 4, 10, 12, 3, 197);
            dtToDate.Label = "To Date";
            dtToDate.LabelArabic = "الى تاريخ";
            dtToDate.Location = new Point(88, 72);
            dtToDate.Margin = new Padding(4, 3, 4, 3);
            dtToDate.Name = "dtToDate";
            dtToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtToDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtToDate.Properties.MaskSettings.Set("mask", "d");
            dtToDate.Properties.UseMaskAsDisplayFormat = true;
            dtToDate.Size = new Size(142, 20);
            dtToDate.TabIndex = 2231;
            // 
            // tbNote
            // 
            tbNote.DecmailRound = 2;
            tbNote.DelayedTextChangedTimeout = 0;
            tbNote.IsDecmailRound = false;
            tbNote.Label = "Note";
            tbNote.LabelArabic = "البيان";
            tbNote.Location = new Point(88, 479);
            tbNote.Margin = new Padding(4, 3, 4, 3);
            tbNote.Name = "tbNote";
            tbNote.Size = new Size(142, 23);
            tbNote.TabIndex = 2170;
            // 
            // tbToCode
            // 
            tbToCode.DecmailRound = 2;
            tbToCode.DelayedTextChangedTimeout = 0;
            tbToCode.IsDecmailRound = false;
            tbToCode.Label = "To Code";
            tbToCode.LabelArabic = "الى رقم";
            tbToCode.Location = new Point(88, 198);
            tbToCode.Margin = new Padding(4, 3, 4, 3);
            tbToCode.Name = "tbToCode";
            tbToCode.Size = new Size(142, 23);
            tbToCode.TabIndex = 1826;
            // 
            // tbFromCode
            // 
            tbFromCode.DecmailRound = 2;
            tbFromCode.DelayedTextChangedTimeout = 0;
            tbFromCode.IsDecmailRound = false;
            tbFromCode.Label = "From Code";
            tbFromCode.LabelArabic = "من رقم";
            tbFromCode.Location = new Point(88, 167);
            tbFromCode.Margin = new Padding(4, 3, 4, 3);
            tbFromCode.Name = "tbFromCode";
            tbFromCode.Size = new Size(142, 23);
            tbFromCode.TabIndex = 1827;
            // 
            // frmMaintenanceContractList
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1034, 736);
            Controls.Add(gcMaintenanceContractList);
            Controls.Add(navBarControl);
            Controls.Add(tsMaintenanceContractList);
            Margin = new Padding(5, 3, 5, 3);
            Name = "frmMaintenanceContractList";
            Text = "Maintenance Contract List";
            Load += new EventHandler(frmMaintenanceContractList_Load);
            ((ISupportInitialize)gcMaintenanceContractList).EndInit();
            ((ISupportInitialize)gvMaintenanceContractList).EndInit();
            ((ISupportInitialize)navBarControl).EndInit();
            navBarControl.ResumeLayout(false);
            navBarGroupControlContainer1.ResumeLayout(false);
            navBarGroupControlContainer1.PerformLayout();
            ((ISupportInitialize)cbKind.Properties).EndInit();
            ((ISupportInitialize)cbStatus.Properties).EndInit();
            ((ISupportInitialize)cbDateSearch.Properties).EndInit();
            ((ISupportInitialize)stbProperty.Properties).EndInit();
            ((ISupportInitialize)stbMaintenanceModel.Properties).EndInit();
            ((ISupportInitialize)stbMaintenanceElement.Properties).EndInit();
            ((ISupportInitialize)stbRepresentative.Properties).EndInit();
            ((ISupportInitialize)stbMaintenanceCompany.Properties).EndInit();
            ((ISupportInitialize)stbInsuranceCompany.Properties).EndInit();
            ((ISupportInitialize)stbRealEstateUnit.Properties).EndInit();
            ((ISupportInitialize)stbCustomer.Properties).EndInit();
            ((ISupportInitialize)dtFrom.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)dtFrom.Properties).EndInit();
            ((ISupportInitialize)dtToDate.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)dtToDate.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
