/*
 * Loads one maintenance request into a DevExpress form, lets the user edit its header fields and
 * its two grids, and saves it through MaintenanceRequestFDM. ShowForm picks the request property
 * (the settings record for the request type) and opens the form. The Load handler builds the grid
 * columns, then BeginEdit fills every control from _maintenanceRequest; the toolbar's navigation
 * buttons swap that object and call BeginEdit again. The picker and grid handlers write straight
 * into _maintenanceRequest and its RequestKinds list as the user works. Plain text, date and combo
 * values are copied back only in EndEdit, which Persist runs just before sending the object to the
 * server.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.IO;
using System.Windows.Forms;
using Data;
using Data.CommonMethods;
using Data.VO;
using Data.VO.Commons;
using Data.VO.Store;
using Data.VO.Accounts;
using Data.VO.RealEstate;
using FDM;
using FDM.Maintenance;
using System.Collections;
using MaintenanceApp.Commons;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using AppServer.XtraGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using Data.VO.Maintenance;

namespace MaintenanceApp.MaintenanceRequest
{
    public partial class frmMaintenanceRequest : AppServer.BaseForm.AppFormBase
    {
        /// <summary>
        /// Server-side data access for this form; every load, navigation and save goes through this
        /// one instance.
        /// </summary>
        MaintenanceRequestFDM _fdm = new MaintenanceRequestFDM();
        /// <summary>
        /// _maintenanceRequest is the object being edited and is shared by every handler;
        /// appBaseEntity is reused as a scratch holder for the last picker result.
        /// </summary>
        MaintenanceRequestVO _maintenanceRequest; AppBaseEntity appBaseEntity;
        /// <summary>
        /// _mainStore and _taxDefualt are filled only by loadData_RequestItem and are passed to the
        /// shared item-insert helper; they stay null when the items page is hidden.
        /// </summary>
        MaintenanceRequestPropertyVO _maintenanceRequestProperty; StoreVO _mainStore; TaxVO _taxDefualt;
        /// <summary>
        /// _maintenanceRequestId holds the id to load until BeginEdit consumes it. editor is the
        /// grid's current in-cell editor, tracked so its DoubleClick hook can be removed again.
        /// </summary>
        Guid _maintenanceRequestId = Guid.Empty; BaseEdit editor;
        public frmMaintenanceRequest()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Entry point for callers. A property object, or a propertyId to fetch one, selects the
        /// request type; without either, the type comes from an existing request
        /// (maintenanceRequestId set) or from the server default (new request).
        /// </summary>
        public async Task ShowForm(Guid maintenanceRequestId, MaintenanceRequestPropertyVO maintenanceRequestProperty = null
        , Guid propertyId = default(Guid))
        {

            // A non-empty propertyId overrides any maintenanceRequestProperty that was passed in,
            // because the fetched value replaces the parameter before the checks below.
            if (propertyId != Guid.Empty)
            {
                maintenanceRequestProperty = await _fdm.GetMaintenanceRequestPropertyBy(propertyId);
            }
            // Stored for BeginEdit, which runs later from the Load event and loads this request if
            // the id is not empty.
            _maintenanceRequestId = maintenanceRequestId;

            if (maintenanceRequestProperty != null)
            {
                _maintenanceRequestProperty = maintenanceRequestProperty;
                // An explicit property opens the form with the first OpenForm flag false; the
                // other two paths below pass true.
                OpenForm(this, false, false, false, false, Convert.ToString(_maintenanceRequestProperty.Id), true, false);
            }
            else if (maintenanceRequestProperty == null && maintenanceRequestId == Guid.Empty)
            {
                // No property and no id means a new request of the server's default property type.
                _maintenanceRequestProperty = await _fdm.GetDefaultProperty();
                OpenForm(this, true, false, false, false, Convert.ToString(_maintenanceRequestProperty.Id), true, false);
            }
            else if (maintenanceRequestProperty == null && maintenanceRequestId != Guid.Empty)
            {
                // The request is loaded here only to learn its property. BeginEdit loads it again
                // by id, because _maintenanceRequestId is still set.
                _maintenanceRequest = await _fdm.GetMaintenanceRequestById(_maintenanceRequestId);
                _maintenanceRequestProperty = _maintenanceRequest.MaintenanceRequestProperty;
                OpenForm(this, true, false, false, false, Convert.ToString(_maintenanceRequestProperty.Id), true, false);
            }
            else
            {
                OpenForm(this, true, false, false, false, Convert.ToString(_maintenanceRequestProperty.Id), true, false);
            }
        }

        /// <summary>
        /// async void because it is an event handler; every awaited step is inside the try, so a
        /// failure shows an error instead of escaping to the message loop.
        /// </summary>
        private async void frmMaintenanceRequest_Load(object sender, EventArgs e)
        {
            try
            {
                // Columns are built before BeginEdit binds the data source, so the bound list
                // appears with the configured columns, lookups and summaries.
                await CreateGrid_RequestKinds();
                // The items tab depends on the property's ShowItems flag. When it is off, the page
                // is hidden and the store and tax lookups are never fetched.
                if (_maintenanceRequestProperty.ShowItems == true)
                {
                    await MaintenanceApp.Commons.MaintenanceHelper.CreateGrid_RequestItems(gvRequestItem, gcRequestItem, _fdm);
                    await loadData_RequestItem();
                }
                else
                {
                    tabPageItems.PageVisible = false;
                }
                // Runs last because it needs _maintenanceRequestProperty and the grid columns set
                // up above.
                await BeginEdit();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Fetches the main store and the default sales tax once per form. itemInsert passes them
        /// on for every item row the user adds.
        /// </summary>
        private async Task loadData_RequestItem()
        {
            _mainStore = await _fdm.GetmainStore();
            _taxDefualt = await _fdm.GetDefaultTax(TaxVO.TaxKinds.ضريبة_بيع);

        }

        /// <summary>
        /// Builds the request-kinds grid by hand. visibleIndex counts the plainly added columns in
        /// order (Code 0, Quantity 1, Price 2, ...), while the three lookup columns are placed by
        /// the grid helper.
        /// </summary>
        private async Task CreateGrid_RequestKinds()
        {
            byte visibleIndex = 0;

            GridColumn column = new GridColumn();
            column.VisibleIndex = visibleIndex++;
            column.Name = "MaintenanceKind.Code";
            column.FieldName = "MaintenanceKind.Code";
            column.Caption = HelperName.Code;
            column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gvRequestKinds.Columns.Add(column);

            // SearchLookUpEdit
            #region slMaintenanceType
            var systemKindFilter = await _fdm.GetMaintenanceModule("", MaintenanceModuleVO.ModuleTypes.MaintenanceElement);
            // column still refers to the Code column (VisibleIndex 0), so this lookup and the two
            // below are all asked for at position 1 and are inserted just after Code.
            gvRequestKinds.AddSearchLookUpEdit(GridHelper.GridViewKinds.MaintenanceKind, systemKindFilter, "MaintenanceKind", column.VisibleIndex + 1, DevExpress.Utils.DefaultBoolean.True, HelperName.MaintenanceKind);
            #endregion

            #region MaintenanceModel
            var maintenanceModelFilter = await _fdm.GetMaintenanceModule("", MaintenanceModuleVO.ModuleTypes.MaintenanceModel);
            gvRequestKinds.AddSearchLookUpEdit(GridHelper.GridViewKinds.MaintenancePart, maintenanceModelFilter, "MaintenancePart", column.VisibleIndex + 1, DevExpress.Utils.DefaultBoolean.True, HelperName.MaintenancePart);
            #endregion
            #region Defect
            var cylinderTypeFilter = await _fdm.GetMaintenanceModule("", MaintenanceModuleVO.ModuleTypes.MaintenanceModelSub);
            gvRequestKinds.AddSearchLookUpEdit(GridHelper.GridViewKinds.MaintenanceDefective, cylinderTypeFilter, "MaintenanceDefective", column.VisibleIndex + 1, DevExpress.Utils.DefaultBoolean.True, HelperName.MaintenanceDefective);
            #endregion


            // Quantity, Price and Total share the same setup: zero is shown as blank, negatives
            // are shown, and a footer sum is added.
            column = new GridColumn();
            column.VisibleIndex = visibleIndex++;
            column.Name = "Quantity";
            column.FieldName = "Quantity"; column.Caption = HelperName.QuantityName;
            column.AddDisplayFormat_HideZeroShowNegative();
            column.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvRequestKinds);
            gvRequestKinds.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = visibleIndex++;
            column.Name = "Price";
            column.FieldName = "Price"; column.Caption = HelperName.PriceName;
            column.AddDisplayFormat_HideZeroShowNegative();
            column.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvRequestKinds);
            gvRequestKinds.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = visibleIndex++;
            column.Name = "Total";
            column.FieldName = "Total"; column.Caption = HelperName.Total;
            column.AddDisplayFormat_HideZeroShowNegative();
            // The footer sum here adds up the stored Total values. Price is back-calculated from
            // Total in gvRequestKinds_CellValueChanged.
            column.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvRequestKinds);
            gvRequestKinds.Columns.Add(column);


            column = new GridColumn();
            column.VisibleIndex = visibleIndex++;
            column.Name = "Note";
            column.FieldName = "Note"; column.Caption = HelperName.Note;
            gvRequestKinds.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = visibleIndex++;
            column.Name = "Description";
            column.FieldName = "Description";
            column.Caption = HelperName.Description;
            gvRequestKinds.Columns.Add(column);

            // Weight and Dimension columns appear only when the property enables them. The
            // Dimension summary below reads the Weight column, so both must be created together.
            if (_maintenanceRequestProperty != null && _maintenanceRequestProperty.ShowWeightAndDimension == CommonVO.ToggleOption.Yes)
            {
                column = new GridColumn();
                column.VisibleIndex = visibleIndex++;
                column.Name = "Weight";
                column.FieldName = "Weight";
                column.Caption = HelperName.Weight;
                column.AddDisplayFormat_HideZeroShowNegative();
                column.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvRequestKinds);
                gvRequestKinds.Columns.Add(column);
                // The mask takes three numbers, each optionally decimal, separated by × or x with
                // optional spaces, for example "30 × 30 × 30".
                gvRequestKinds.AddTextEditMaskColumn(visibleIndex++, "Dimension", HelperName.Dimension,
                                                       @"\d+(\.\d+)?\s*[×x]\s*\d+(\.\d+)?\s*[×x]\s*\d+(\.\d+)?",
                                                       "Enter dimensions (e.g. 30 × 30 × 30)",
                                                       (sender, e) =>
                                                       {
                                                           // Typing a space in the Dimension cell inserts the ×
                                                           // separator the mask expects, so the user can enter
                                                           // "30 30 30".
                                                           if (e.KeyChar == ' ')
                                                           {
                                                               e.KeyChar = '×';
                                                           }
                                                       },
                                                       ((DevExpress.XtraGrid.Columns.GridColumn column) =>
                                                             {
                                                            }));
                // Custom footer for Dimension. In the Finalize pass it shows the Quantity sum
                // times the Weight sum. Example: quantities 2 and 3 (sum 5) and weights 1.5 and 2
                // (sum 3.5) give 17.5, shown as "17.50".
                gvRequestKinds.AddCustomSummaryCalculate("Dimension", "{0:N2}", (sender, e) =>
                {
                    GridView view = sender as GridView;
                    DevExpress.XtraGrid.GridColumnSummaryItem item = e.Item as DevExpress.XtraGrid.GridColumnSummaryItem;
                    if (item != null && item.FieldName == "Dimension" && e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Finalize)
                    {
                        // Reads the footer totals the other columns have already computed, not
                        // per-row values; a blank summary would make Convert.ToDecimal return 0.
                        decimal quantity = Convert.ToDecimal(view.Columns["Quantity"].SummaryItem.SummaryValue);
                        decimal weight = Convert.ToDecimal(view.Columns["Weight"].SummaryItem.SummaryValue);
                        e.TotalValue = quantity * weight;
                    }
                });

            }



            // The three photo columns are editable so that an in-cell editor opens on them. Enter
            // or a double-click in these cells loads or opens the image through insertPhotos and
            // gvRequestKinds_DoubleClick.
            column = new GridColumn();
            column.VisibleIndex = visibleIndex++;
            column.Name = "Photo1";
            column.FieldName = "Photo1";
            column.Caption = HelperName.Photo + " 1";
            column.OptionsColumn.AllowEdit = true;
            gvRequestKinds.Columns.Add(column);


            column = new GridColumn();
            column.VisibleIndex = visibleIndex++;
            column.Name = "Photo2";
            column.FieldName = "Photo2";
            column.Caption = HelperName.Photo + " 2";
            column.OptionsColumn.AllowEdit = true;
            gvRequestKinds.Columns.Add(column);


            column = new GridColumn();
            column.VisibleIndex = visibleIndex++;
            column.Name = "Photo3";
            column.FieldName = "Photo3";
            column.Caption = HelperName.Photo + " 3";
            column.OptionsColumn.AllowEdit = true;
            gvRequestKinds.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = visibleIndex++;
            column.Name = "Repeated";
            column.FieldName = "Repeated";
            column.Caption = HelperName.Repeated;
            column.OptionsColumn.AllowEdit = true;
            gvRequestKinds.Columns.Add(column);

            // Sorting is turned off for every column, including the lookup columns, so rows keep
            // the list's order. The handlers index RequestKinds by FocusedRowHandle and rely on
            // that.
            foreach (GridColumn col in gvRequestKinds.Columns)
            {
                col.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            }

            //Enable Cell navigation
            gvRequestKinds.EnableCellNavigationByTab();
        }

        /// <summary>
        /// Fills every control from _maintenanceRequest. It is called on load and after each
        /// navigation, so it must show whatever object is now current.
        /// </summary>
        private async Task BeginEdit()
        {
            try
            {
                // A pending id is loaded once and then cleared. Later calls from navigation reuse
                // the object already placed in _maintenanceRequest.
                if (_maintenanceRequestId != Guid.Empty)
                {
                    _maintenanceRequest = await _fdm.GetMaintenanceRequestById(_maintenanceRequestId);
                    _maintenanceRequestId = Guid.Empty;
                }
                else if (_maintenanceRequest == null)
                {
                    // Only when nothing is loaded yet does the server create a new request for the
                    // current property.
                    _maintenanceRequest = await _fdm.GetNew(_maintenanceRequestProperty);
                }

                tbCode.Text = _maintenanceRequest.Code;
                tbNumber.Text = _maintenanceRequest.Number.ToString();
                tbNote.Text = _maintenanceRequest.Note;
                // The date picker gets the date part only and the time picker gets the full value;
                // EndEdit joins them back together.
                dtRequestDate.DateTime = _maintenanceRequest.RequestDate.Date;
                dtRequestTime.DateTime = _maintenanceRequest.RequestDate;
                dtDueDate.EditValue = _maintenanceRequest.DueDate;
                // The status list comes from the MaintenanceContractVO.Statuses enum, the same
                // type EndEdit and setReadOnly use. Setting EditValue fires
                // cbStatus_SelectedValueChanged, which disables the combo for a status that is not
                // open.
                cbStatus.DataSourceEnum(typeof(MaintenanceContractVO.Statuses));
                cbStatus.EditValue = _maintenanceRequest.Status;
                cbPriority.DataSourceEnum(typeof(MaintenanceRequestVO.Priorities));
                cbPriority.EditValue = _maintenanceRequest.Priority;
                stbSender.Text = _maintenanceRequest.Sender?.Name;
                stbReceiver.Text = _maintenanceRequest.Receiver?.Name;
                // Contract-related fields and the kinds grid are filled in a separate method,
                // because choosing a contract later refreshes just that part.
                BeginEdit_Contract();


                // The items grid is bound directly to the request's list, so item edits change the
                // request in place.
                gcRequestItem.DataSource = _maintenanceRequest.RequestItems;
                // Runs after the status is known, so the groups are locked or unlocked to match
                // the request now shown.
                setReadOnly();
                // Caption format is "property name // code : customer name"; the customer part is
                // blank when there is no customer.
                Text = $"{_maintenanceRequest.MaintenanceRequestProperty.Name} // {_maintenanceRequest.Code} : {_maintenanceRequest.Customer?.Name}";

            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// A deleted request, or one whose status is not open, disables all three groups. Any
        /// other request enables them again, so browsing back to an open request unlocks the form.
        /// </summary>
        private void setReadOnly()
        {
            // Only the open status with IsDeleted false leaves the three groups editable.
            if (_maintenanceRequest.IsDeleted || _maintenanceRequest.Status != MaintenanceContractVO.Statuses.مفتوح)
            {
                groupControl1.Enabled = false;
                groupControl2.Enabled = false;
                groupControl3.Enabled = false;
            }
            else
            {
                groupControl1.Enabled = true;
                groupControl2.Enabled = true;
                groupControl3.Enabled = true;
            }
        }

        /// <summary>
        /// Shows the contract-related links as names and rebinds the kinds grid. It is also called
        /// after a contract is chosen, so the header and grid reflect what
        /// PopulateMaintenanceContract filled in.
        /// </summary>
        private void BeginEdit_Contract()
        {
            stbCustomer.Text = _maintenanceRequest.Customer?.Name;
            stbInsuranceCompany.Text = _maintenanceRequest.InsuranceCompany?.Name;
            stbMaintenanceCompany.Text = _maintenanceRequest.MaintenanceCompany?.Name;
            stbMaintenanceElement.Text = _maintenanceRequest.MaintenanceElement?.Name;
            stbMaintenanceModel.Text = _maintenanceRequest.MaintenanceModel?.Name;
            stbUnit.Text = _maintenanceRequest.RealEstateUnit?.Name;
            stbMaintenanceContract.Text = _maintenanceRequest.MaintenanceContract?.Name;
            tbContractCode.Text = _maintenanceRequest.MaintenanceContract?.Code;
            tbSpecialNumber.Text = _maintenanceRequest.SpecialNumber;
            tbSerialNumber.Text = _maintenanceRequest.SerialNumber;
            populateCustomerInfo();
            // With no contract, a blank kind row is appended so the grid has a row to type into.
            // This happens on every call made while there is no contract.
            if (_maintenanceRequest.MaintenanceContract == null)
            {
                _maintenanceRequest.RequestKinds.Add(new MaintenanceRequestKindVO());
            }
            // Binds the live list, so grid edits and the handlers' index writes change the same
            // objects that Persist later sends.
            gcRequestKinds.DataSource = _maintenanceRequest.RequestKinds;
            gvRequestKinds.RefreshData();
        }

        /// <summary>
        /// Copies the controls back into _maintenanceRequest before saving. Errors are passed on to
        /// Persist, which shows them, so it does not send a partly copied request.
        /// </summary>
        private void EndEdit()
        {
            // The picker-backed links are already set on the object by their SelectClick handlers.
            // Only the plain fields are copied here.
            try
            {
                _maintenanceRequest.Code = tbCode.Text;
                // ToInt turns the typed number text into the request's integer Number.
                _maintenanceRequest.Number = tbNumber.Text.ToInt();
                _maintenanceRequest.Note = tbNote.Text;
                // RequestDate joins the date from dtRequestDate with the time of day from dtRequestTime.
                _maintenanceRequest.RequestDate = dtRequestDate.DateTime.Date + dtRequestTime.DateTime.TimeOfDay;
                // DueDate is cast from EditValue as a nullable, so an empty editor maps to a null
                // due date.
                _maintenanceRequest.DueDate = (DateTime?)dtDueDate.EditValue;
                _maintenanceRequest.Note = tbNote.Text;
                _maintenanceRequest.SpecialNumber = tbSpecialNumber.Text;
                _maintenanceRequest.SerialNumber = tbSerialNumber.Text;
                // These casts assume both combos hold an enum value; both are set to NullTypes.No
                // in the designer.
                _maintenanceRequest.Status = (MaintenanceContractVO.Statuses)cbStatus.EditValue;
                _maintenanceRequest.Priority = (MaintenanceRequestVO.Priorities)cbPriority.EditValue;

                // A picker whose text the user cleared unlinks the entity. Text that is left
                // untouched keeps whatever object the last selection stored.
                if (string.IsNullOrEmpty(stbCustomer.Text)) { _maintenanceRequest.Customer = null; }
                if (string.IsNullOrEmpty(stbInsuranceCompany.Text)) { _maintenanceRequest.InsuranceCompany = null; }
                if (string.IsNullOrEmpty(stbMaintenanceCompany.Text)) { _maintenanceRequest.MaintenanceCompany = null; }
                if (string.IsNullOrEmpty(stbMaintenanceElement.Text)) { _maintenanceRequest.MaintenanceElement = null; }
                if (string.IsNullOrEmpty(stbMaintenanceModel.Text)) { _maintenanceRequest.MaintenanceModel = null; }
                if (string.IsNullOrEmpty(stbUnit.Text)) { _maintenanceRequest.RealEstateUnit = null; }
                if (string.IsNullOrEmpty(stbMaintenanceContract.Text)) { _maintenanceRequest.MaintenanceContract = null; }
                if (string.IsNullOrEmpty(stbSender.Text)) { _maintenanceRequest.Sender = null; }
                if (string.IsNullOrEmpty(stbReceiver.Text)) { _maintenanceRequest.Receiver = null; }



                // Takes the grid's bound list back, including any rows added or removed with the
                // keyboard.
                _maintenanceRequest.RequestKinds = (IList<MaintenanceRequestKindVO>)gcRequestKinds.DataSource;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// async void toolbar handler; the outer try shows any error from a server call or from
        /// BeginEdit.
        /// </summary>
        private async void tsMaintenanceRequest_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                // Buttons are told apart by item name, so renaming a toolbar item in
                // WinToolStripItm would silently disable its case here.
                switch (e.ClickedItem.Name)
                {
                    case "btnNext":
                        if (_maintenanceRequest == null)
                            return;
                        // Next and Previous move by Number within the current property, so
                        // browsing stays inside one request type.
                        _maintenanceRequest = await _fdm.getNext(_maintenanceRequest.Number, _maintenanceRequest.MaintenanceRequestProperty.Id);
                        await BeginEdit();
                        break;
                    case "btnLast":
                        // First and Last are scoped by the property id of the request currently
                        // shown.
                        _maintenanceRequest = await _fdm.getLast(_maintenanceRequest.MaintenanceRequestProperty.Id);
                        await BeginEdit();
                        break;
                    case "btnDelete":
                        if (_maintenanceRequest != null)
                        {
                            try
                            {
                                // The confirmation form is given the request itself. This form
                                // then closes whatever the user chose there.
                                new frmDeleteConfirmation().ShowForm(Guid.Empty, _maintenanceRequest);
                                Close();
                                break;
                            }
                            catch (Exception exce)
                            {
                                AppHelper.ShowException(this, exce);
                                break;
                            }
                        }
                        else
                            break;

                    // Print only publishes the request through the static AppFormBase.currentObj.
                    case "btnPrint": AppServer.BaseForm.AppFormBase.currentObj = _maintenanceRequest; break;
                    // Save leaves the form through Persist, which closes it on success.
                    case "btnSave": await Persist(); break;
                    case "btnFirst":
                        _maintenanceRequest = await _fdm.getFirst(_maintenanceRequest.MaintenanceRequestProperty.Id);
                        await BeginEdit();
                        break;
                    case "btnPrevious":
                        if (_maintenanceRequest == null)
                            return;
                        _maintenanceRequest = await _fdm.getPrevious(_maintenanceRequest.Number, _maintenanceRequest.MaintenanceRequestProperty.Id);
                        await BeginEdit();
                        break;
                    case "btnExit": Close(); break;
                }
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Copies the controls into the object, sends it to the server and shows the returned
        /// message. Any failure in EndEdit or the server call keeps the form open with the user's
        /// edits.
        /// </summary>
        private async Task Persist()
        {
            string result = "";
            try
            {
                EndEdit();
                result = await _fdm.Persist(_maintenanceRequest);
                AppHelper.ShowMessage(this, result);
                // The form closes only after a successful save and the message box.
                Close();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
        #region Search
        /// <summary>
        /// The selector starts from the field's current text. A chosen element also sets the model
        /// from the element's own MaintenanceModel, which overwrites any model picked before.
        /// </summary>
        private async void stbMaintenanceElement_SelectClick(object sender, EventArgs e)
        {
            appBaseEntity = await new frmMaintenanceSelect().ShowEntitySelect(frmMaintenanceSelect.Kinds.MaintenanceElementSub, true, stbMaintenanceElement.Text);
            if (appBaseEntity is MaintenanceModuleVO)
            {
                _maintenanceRequest.MaintenanceElement = (MaintenanceModuleVO)appBaseEntity;
                stbMaintenanceElement.Text = _maintenanceRequest.MaintenanceElement?.Name;

                _maintenanceRequest.MaintenanceModel = ((MaintenanceModuleVO)appBaseEntity).MaintenanceModel;
                // When the element has no model, the model box is cleared too.
                stbMaintenanceModel.Text = _maintenanceRequest.MaintenanceModel?.Name;
            }
        }
        /// <summary>
        /// Sets only the model; the element chosen earlier is left as it is.
        /// </summary>
        private async void stbMaintenanceModel_SelectClick(object sender, EventArgs e)
        {
            appBaseEntity = await new frmMaintenanceSelect().ShowEntitySelect(frmMaintenanceSelect.Kinds.MaintenanceModelSub, true, stbMaintenanceModel.Text);
            if (appBaseEntity is MaintenanceModuleVO)
            {
                _maintenanceRequest.MaintenanceModel = ((MaintenanceModuleVO)appBaseEntity);
                stbMaintenanceModel.Text = _maintenanceRequest.MaintenanceModel?.Name;
            }
        }
        /// <summary>
        /// The selector result is assigned without a null check, so whatever it returns, including
        /// null or a non-unit entity, replaces the current unit.
        /// </summary>
        private void stbUnit_SelectClick(object sender, EventArgs e)
        {
            _maintenanceRequest.RealEstateUnit = (sender as WinControls.WinButtonEdit).ShowEntitySelect(SearchKinds.فعالية_عقار, Guid.Empty) as RealEstateUnitVO;

        }

        #region stbCustomer_SelectClick

        /// <summary>
        /// Unlike the unit picker, a null result keeps the current customer.
        /// </summary>
        private void stbCustomer_SelectClick(object sender, EventArgs e)
        {
            CustomerSupplierVO customer = (sender as WinControls.WinButtonEdit).ShowEntitySelect(SearchKinds.زبون, Guid.Empty) as CustomerSupplierVO;
            if (customer != null)
            {
                _maintenanceRequest.Customer = customer;
                // Email and phone are read-only echoes of the customer and are refreshed right
                // after a customer is picked.
                populateCustomerInfo();
            }
        }
        /// <summary>
        /// Shared with BeginEdit_Contract; a request with no customer clears both boxes.
        /// </summary>
        private void populateCustomerInfo()
        {
            tbCustomerEmail.Text = _maintenanceRequest.Customer?.Email;
            tbCustomerPhone.Text = _maintenanceRequest.Customer?.CellPhone;

        }
        #endregion
        /// <summary>
        /// Uses the same search kind as the customer picker. The result is assigned without a null
        /// check, like the unit picker.
        /// </summary>
        private void stbInsuranceCompany_SelectClick(object sender, EventArgs e)
        {
            _maintenanceRequest.InsuranceCompany = (sender as WinControls.WinButtonEdit).ShowEntitySelect(SearchKinds.زبون, Guid.Empty) as CustomerSupplierVO;

        }
        /// <summary>
        /// Looks up entities under a different search kind from the customer picker, still typed as
        /// CustomerSupplierVO.
        /// </summary>
        private void stbMaintenanceCompany_SelectClick(object sender, EventArgs e)
        {
            _maintenanceRequest.MaintenanceCompany = (sender as WinControls.WinButtonEdit).ShowEntitySelect(SearchKinds.مصنع, Guid.Empty) as CustomerSupplierVO;
        }
        /// <summary>
        /// The result is cast straight to MaintenanceContractVO; any other entity type returned
        /// here would throw.
        /// </summary>
        private void stbMaintenanceContract_SelectClick(object sender, EventArgs e)
        {
            appBaseEntity = (sender as WinControls.WinButtonEdit).ShowEntitySelect(SearchKinds.عقد_صيانة_عنصر_كيان, Guid.Empty);
            if (appBaseEntity != null)
            {
                populateMaintenanceContract((MaintenanceContractVO)appBaseEntity);
            }
        }

        /// <summary>
        /// The FDM gets the request by ref, so it can fill fields or replace the object from the
        /// contract. BeginEdit_Contract then redraws the contract-linked controls and the kinds
        /// grid from the result.
        /// </summary>
        private void populateMaintenanceContract(MaintenanceContractVO maintenanceContract)
        {
            try
            {
                _fdm.PopulateMaintenanceContract(ref _maintenanceRequest, maintenanceContract);
                gvRequestKinds.RefreshData();
                BeginEdit_Contract();
            }
            catch (Exception ex)
            {
                // The grid is refreshed on failure as well, so it shows whatever the FDM changed
                // before it threw.
                gvRequestKinds.RefreshData();
                AppHelper.ShowException(this, ex);
            }
        }
        #endregion

        #region lv events
        /// <summary>
        /// Enter with an open editor runs three steps in order: the module picker for the lookup
        /// columns, the photo loader for the photo columns, then the template picker for Note or
        /// Description. Each step checks the focused column itself.
        /// </summary>
        private void gvRequestKinds_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.Enter)
                {
                    // Enter with no open editor is left to the grid's default handling, because
                    // this return comes before e.Handled is set.
                    if (gvRequestKinds.ActiveEditor == null)
                    {
                        return;
                    }
                    else
                    {
                        // insertMaintenanceModule runs on every such Enter, whatever the column,
                        // so each Enter with an editor also appends a new blank kind row.
                        insertMaintenanceModule(ref e);
                        insertPhotos();
                        // Note or Description columns open the template picker after the steps
                        // above have finished.
                        if ((gvRequestKinds.FocusedColumn.Name == "Note") || (e.KeyCode == Keys.Enter && gvRequestKinds.FocusedColumn.Name == "Description"))
                        {
                            getNoteFromTemplate();
                        }
                    }
                }
                else if (e.KeyData == (Keys.Control | Keys.Delete))
                {
                    ((IList<MaintenanceRequestKindVO>)gvRequestKinds.DataSource).RemoveAt(gvRequestKinds.FocusedRowHandle);
                    // Removal goes through the bound list by row handle, which equals the list
                    // index because sorting is turned off in CreateGrid_RequestKinds.
                    gvRequestKinds.RefreshData();
                }
                // Enter and Ctrl+Delete are marked handled, so the grid's own handling of those keys
                // does not run.
                if (e.KeyData == Keys.Enter || e.KeyData == (Keys.Control | Keys.Delete))
                    e.Handled = true;
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
        /// <summary>
        /// Loads an image file into the Photo1, Photo2 or Photo3 byte array of the focused row,
        /// depending on the focused column. Other columns leave the row unchanged but still refresh
        /// the grid and close the editor.
        /// </summary>
        private void insertPhotos()
        {
            OpenFileDialog openFileDialog1
                = null;
            if (gvRequestKinds.FocusedColumn.Name == "Photo1")
            {

                openFileDialog1 = new OpenFileDialog();
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // The whole file is read into memory and stored on the row, so the image
                    // itself, not a path, travels with the request.
                    _maintenanceRequest.RequestKinds[gvRequestKinds.FocusedRowHandle].Photo1 = File.ReadAllBytes(openFileDialog1.FileName);

                }
            }
            else if (gvRequestKinds.FocusedColumn.Name == "Photo2")
            {

                openFileDialog1 = new OpenFileDialog();
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    _maintenanceRequest.RequestKinds[gvRequestKinds.FocusedRowHandle].Photo2 = File.ReadAllBytes(openFileDialog1.FileName);

                }
            }
            else if (gvRequestKinds.FocusedColumn.Name == "Photo3")
            {
                openFileDialog1 = new OpenFileDialog();
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    _maintenanceRequest.RequestKinds[gvRequestKinds.FocusedRowHandle].Photo3 = File.ReadAllBytes(openFileDialog1.FileName);

                }
            }
            // A row has one FileName shared by all three photos. It is written whenever a dialog
            // was shown, whatever its result, and double-click uses it to open any of the three
            // photos.
            if (openFileDialog1 != null)
            {
                _maintenanceRequest.RequestKinds[gvRequestKinds.FocusedRowHandle].FileName = openFileDialog1.SafeFileName;
            }
            gvRequestKinds.RefreshData();
            // Closing the editor makes the cell show the refreshed row value instead of the text
            // still in the editor.
            gvRequestKinds.CloseEditor();
        }

        /// <summary>
        /// Puts the typed text in the static AppHelper.Code, opens the entity selector matching the
        /// focused lookup column, and stores the pick on the focused row. It then gives the row a
        /// quantity of 1 if it has none and appends a blank row.
        /// </summary>
        private void insertMaintenanceModule(ref KeyEventArgs e)
        {
            if (gvRequestKinds.EditingValue != null)
            {
                AppHelper.Code = gvRequestKinds.EditingValue.ToString();
            }
            else
            {
                AppHelper.Code = "";
            }

            // Only the Code and Name columns of MaintenanceKind open the element selector; the
            // stbMaintenanceContract control is used here only as the host for the selector call.
            if (gvRequestKinds.FocusedColumn.Name == "MaintenanceKind.Code" | gvRequestKinds.FocusedColumn.Name == "MaintenanceKind.Name")
            {
                appBaseEntity = stbMaintenanceContract.ShowEntitySelect(SearchKinds.MaintenanceElement, Guid.Empty);
                // A null result, such as a cancelled selection, keeps the row's current kind.
                if (_maintenanceRequest.RequestKinds.Count > 0 && appBaseEntity != null)
                { _maintenanceRequest.RequestKinds[gvRequestKinds.FocusedRowHandle].MaintenanceKind = (MaintenanceModuleVO)appBaseEntity; }

            }
            else if (gvRequestKinds.FocusedColumn.Name == "MaintenancePart.Name")
            {
                // The part and defective columns use the model and model-sub selectors; both keep
                // the current value when nothing is returned.
                appBaseEntity = stbMaintenanceContract.ShowEntitySelect(SearchKinds.MaintenanceModel, Guid.Empty);
                if (appBaseEntity != null)
                {
                    _maintenanceRequest.RequestKinds[gvRequestKinds.FocusedRowHandle].MaintenancePart = (MaintenanceModuleVO)appBaseEntity;
                }
            }
            else if (gvRequestKinds.FocusedColumn.Name == "MaintenanceDefective.Name")
            {
                appBaseEntity = stbMaintenanceContract.ShowEntitySelect(SearchKinds.MaintenanceModelSub, Guid.Empty);
                if (appBaseEntity != null)
                {
                    _maintenanceRequest.RequestKinds[gvRequestKinds.FocusedRowHandle].MaintenanceDefective = (MaintenanceModuleVO)appBaseEntity;
                }
            }
            // A row still at quantity 0 gets quantity 1, so a freshly picked line counts once in
            // the Quantity footer.
            if (_maintenanceRequest.RequestKinds.Count > 0)
            {
                if (_maintenanceRequest.RequestKinds[gvRequestKinds.FocusedRowHandle].Quantity == 0)
                    _maintenanceRequest.RequestKinds[gvRequestKinds.FocusedRowHandle].Quantity = 1;
            }
            e.Handled = true;
            // A blank row is appended each time, so the next entry line is always ready below.
            _maintenanceRequest.RequestKinds.Add(new MaintenanceRequestKindVO());
            gvRequestKinds.RefreshData();
            gvRequestKinds.CloseEditor();
        }

        #region Note_Description
        /// <summary>
        /// Opens the template selector modally and reads the pick back from the static
        /// AppHelper.Obj. The template name plus a trailing space replaces the whole Note or
        /// Description of the focused row; any text there before is lost.
        /// </summary>
        private void getNoteFromTemplate()
        {

            frmServerSelect frm = new frmServerSelect(SearchKinds.Template, Guid.Empty, ItemVO.Filters.none);
            frm.ShowDialog();
            // Anything other than a TemplateVO in AppHelper.Obj, including a cancel, leaves the
            // row unchanged.
            if (!(AppHelper.Obj is TemplateVO))
                return;

            TextEdit tempTextEdit = gvRequestKinds.ActiveEditor as DevExpress.XtraEditors.TextEdit;
            if (gvRequestKinds.FocusedColumn.Name == "Note")
            {
                ((IList<MaintenanceRequestKindVO>)gvRequestKinds.DataSource)[gvRequestKinds.FocusedRowHandle].Note = (AppHelper.Obj as TemplateVO).Name + " ";
                if (tempTextEdit != null)
                {
                    // The open editor gets the new text as well and the caret moves to the end, so
                    // the user can keep typing after the template text.
                    tempTextEdit.EditValue = ((IList<MaintenanceRequestKindVO>)gvRequestKinds.DataSource)[gvRequestKinds.FocusedRowHandle].Note;
                    tempTextEdit.SelectionStart = ((IList<MaintenanceRequestKindVO>)gvRequestKinds.DataSource)[gvRequestKinds.FocusedRowHandle].Note.Length;
                }
            }
            else
            {
                ((IList<MaintenanceRequestKindVO>)gvRequestKinds.DataSource)[gvRequestKinds.FocusedRowHandle].Description = (AppHelper.Obj as TemplateVO).Name + " ";

                if (tempTextEdit != null)
                {
                    tempTextEdit.EditValue = ((IList<MaintenanceRequestKindVO>)gvRequestKinds.DataSource)[gvRequestKinds.FocusedRowHandle].Description;
                    // For Description the caret is set one past the text length; for Note it is
                    // set exactly at the end.
                    tempTextEdit.SelectionStart = ((IList<MaintenanceRequestKindVO>)gvRequestKinds.DataSource)[gvRequestKinds.FocusedRowHandle].Description.Length + 1;
                }
            }
            gvRequestKinds.RefreshData();

            // The editor is reopened through BeginInvoke, so it runs after the current key
            // handling finishes instead of being closed again by it.
            this.BeginInvoke(new MethodInvoker(() => gvRequestKinds.ShowEditorByMouse()));
            // Turning off select-all keeps the reopened editor from highlighting the inserted
            // text. The setting stays off for the whole view afterwards.
            gvRequestKinds.OptionsBehavior.AutoSelectAllInEditor = false;
        }

        #endregion

        /// <summary>
        /// A double-click on an empty photo cell picks a file; on a filled one it opens the stored
        /// bytes under the row's FileName. The handler is hooked to both the view and the active
        /// in-cell editor.
        /// </summary>
        private void gvRequestKinds_DoubleClick(object sender, EventArgs e)
        {
            switch (gvRequestKinds.FocusedColumn.Name)
            {
                case "Photo1":
                    if (_maintenanceRequest.RequestKinds[gvRequestKinds.FocusedRowHandle].Photo1 == null)
                    { insertPhotos(); }
                    else
                    {
                        ExtensionMethods.OpenFile(_maintenanceRequest.RequestKinds[gvRequestKinds.FocusedRowHandle].FileName, (_maintenanceRequest.RequestKinds[gvRequestKinds.FocusedRowHandle].Photo1));

                    }
                    break;
                case "Photo2":
                    if (_maintenanceRequest.RequestKinds[gvRequestKinds.FocusedRowHandle].Photo2 == null)
                    { insertPhotos(); }
                    else
                    {
                        ExtensionMethods.OpenFile(_maintenanceRequest.RequestKinds[gvRequestKinds.FocusedRowHandle].FileName, (_maintenanceRequest.RequestKinds[gvRequestKinds.FocusedRowHandle].Photo2));
                    }
                    break;
                case "Photo3":
                    if (_maintenanceRequest.RequestKinds[gvRequestKinds.FocusedRowHandle].Photo3 == null)
                    { insertPhotos(); }
                    else
                    {
                        ExtensionMethods.OpenFile(_maintenanceRequest.RequestKinds[gvRequestKinds.FocusedRowHandle].FileName, (_maintenanceRequest.RequestKinds[gvRequestKinds.FocusedRowHandle].Photo3));
                    }
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// An open in-cell editor receives double-clicks itself, so the photo double-click handler
        /// is attached to each editor as it is shown.
        /// </summary>
        private void gvRequestKinds_ShownEditor(object sender, EventArgs e)
        {
            GridView View = sender as GridView;
            editor = View.ActiveEditor;
            editor.DoubleClick += new EventHandler(gvRequestKinds_DoubleClick);
        }

        /// <summary>
        /// Detaching when the editor hides stops handlers from piling up on editors that are shown
        /// again.
        /// </summary>
        private void gvRequestKinds_HiddenEditor(object sender, EventArgs e)
        {
            editor.DoubleClick -= new EventHandler(gvRequestKinds_DoubleClick);
            editor = null;
        }
        /// <summary>
        /// Also wired to cbPriority's change event, but it always reads cbStatus. Once the status
        /// is not open the combo is disabled, and nothing in this form turns it back on.
        /// </summary>
        private void cbStatus_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cbStatus.EditValue == null)
            { return; }
            if ((MaintenanceContractVO.Statuses)cbStatus.EditValue != MaintenanceContractVO.Statuses.مفتوح)
            {
                cbStatus.Enabled = false;

            }
        }

        /// <summary>
        /// Only Total changes trigger work here. Price is back-calculated as Total divided by
        /// Quantity, so Quantity and Price edits do not loop back into each other.
        /// </summary>
        private void gvRequestKinds_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            switch (e.Column.Name)
            {
                case "Quantity":
                case "Price": break;
                case "Total":
                    try
                    {
                        // Reads the editor's value, not e.Value. Example: a total of 150 on a row
                        // with quantity 3 sets Price to 50; a total of 0 or less changes nothing.
                        decimal editingValue = Convert.ToDecimal(gvRequestKinds.EditingValue);
                        if (editingValue > 0)
                        {
                            ((IList<MaintenanceRequestKindVO>)gvRequestKinds.DataSource)[e.RowHandle].Price = editingValue / ((IList<MaintenanceRequestKindVO>)gvRequestKinds.DataSource)[e.RowHandle].Quantity;
                        }
                    }
                    catch (Exception)
                    {
                    }
                    break;
                default:
                    break;
            }
        }


        #endregion
        #region Requist Items
        /// <summary>
        /// Enter in the Code or Name column puts the typed text in the static AppHelper.Code and
        /// hands the row to itemInsert. Unlike the kinds grid, this handler never sets e.Handled,
        /// so the grid's own key handling still runs.
        /// </summary>
        private async void gvRequestItem_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.Enter:
                    if (gvRequestItem.ActiveEditor == null)
                    {
                        return;
                    }
                    else
                    {

                        if ((gvRequestItem.FocusedColumn.Name == "Code") | (gvRequestItem.FocusedColumn.Name == "Name"))
                        {
                            if (gvRequestItem.EditingValue != null)
                            {
                                AppHelper.Code = gvRequestItem.EditingValue.ToString();
                            }
                            else
                            {
                                AppHelper.Code = "";
                            }
                            await itemInsert(gvRequestItem.FocusedRowHandle);
                        }
                    }
                    break;
                case Keys.Control | Keys.Delete:
                    // A negative row handle, such as the new-item row, is not a list index and is
                    // skipped.
                    if (gvRequestItem.FocusedRowHandle < 0)
                    {
                        return;
                    }
                    ((IList<MaintenanceRequestItemVO>)gvRequestItem.DataSource).RemoveAt(gvRequestItem.FocusedRowHandle);
                    gvRequestItem.RefreshData();
                    break;
            }
        }

        /// <summary>
        /// Passes the request, the items view, the FDM and the store and tax fetched in
        /// loadData_RequestItem to the shared helper, so item rows here behave like item rows in
        /// other maintenance forms.
        /// </summary>
        private async Task itemInsert(int focusedRowHandle)
        {
            await MaintenanceApp.Commons.MaintenanceHelper.itemInsert(focusedRowHandle, _maintenanceRequest, gvRequestItem, _fdm, _mainStore, _taxDefualt);
        }
        #endregion
        #region Select
        /// <summary>
        /// The generic selector returns a typed CostCenterVO that is assigned as is. BeginEdit does
        /// not fill stbCostCenter's text from the request.
        /// </summary>
        private void stbCostCenter_SelectClick(object sender, EventArgs e)
        {

            _maintenanceRequest.CostCenter = (sender as WinControls.WinButtonEdit).ShowEntitySelect<CostCenterVO>(SearchKinds.CostCenter, Guid.Empty);
        }
        private void stbSender_SelectClick(object sender, EventArgs e)
        {

            // Sender and Receiver both hold representatives, but the pickers search different
            // kinds: agents for the sender and technicians for the receiver.
            _maintenanceRequest.Sender = (sender as WinControls.WinButtonEdit).ShowEntitySelect<Data.VO.Accounts.Representative.RepresentativeVO>(SearchKinds.RepresentativeAgent, Guid.Empty);
        }
        private void stbReceiver_SelectClick(object sender, EventArgs e)
        {

            _maintenanceRequest.Receiver = (sender as WinControls.WinButtonEdit).ShowEntitySelect<Data.VO.Accounts.Representative.RepresentativeVO>(SearchKinds.RepresentativeTechnician, Guid.Empty);
        }
        #endregion
    }
}
