/*
 * Edits one maintenance job in a WinForms form and saves it. ShowForm decides which property, or
 * job-type settings, the form starts from, then opens the form, and its Load event calls
 * BeginEdit. BeginEdit loads the stored job or builds a new one into _maintenanceJob and copies
 * its fields into the editors, tabs, links and grids. The select handlers write chosen entities
 * straight onto _maintenanceJob while the form is open, so the job object and the editors are
 * shared state. Toolbar tag 100 or 200 runs Persist, which calls EndEdit to copy the editors back,
 * saves through _fdm, shows the returned message and closes the form.
 */
using AppServer;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using Data;
using Data.CommonMethods;
using Data.VO.Maintenance;
using Data.VO.Store;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using FDM;
using FDM.Maintenance;
using MaintenanceApp.Commons;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using WinControls;
using WinControls.DevExpressControls;

namespace MaintenanceApp.MaintenanceJob
{
    public partial class frmMaintenanceJob : AppFormBase
    {
        #region Variables
        /// <summary>
        /// Data-access object behind every load, default-property lookup, request-item fetch and
        /// save in this form.
        /// </summary>
        private MaintenanceJobFDM _fdm = new MaintenanceJobFDM();
        /// <summary>
        /// The job being edited. It stays null until BeginEdit fills it, and from then on the
        /// select handlers change it in place before EndEdit runs.
        /// </summary>
        private MaintenanceJobVO _maintenanceJob;
        /// <summary>
        /// Settings used only when BeginEdit has to build a new job with GetNew. Opening an
        /// existing job by id can leave this null.
        /// </summary>
        private MaintenanceJobPropertyVO _maintenanceJobProperty;
        /// <summary>
        /// Guid.Empty means no stored job, so BeginEdit builds a new one from the property.
        /// </summary>
        private Guid _maintenanceJobId = Guid.Empty;
        /// <summary>
        /// Holds the last result of frmMaintenanceSelect. The element and model handlers share it
        /// and read it right after their own await.
        /// </summary>
        private AppBaseEntity appBaseEntity;
        /// <summary>
        /// Created on the first loadLinks call, then reused by later calls.
        /// </summary>
        ucLinks _links;
        private BaseEdit editor;

        #endregion

        #region Controls
        private System.ComponentModel.IContainer components;
        private WinToolStripItm tsMaintenanceJob;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage tabPageReceivingStage;
        private XtraTabPage tabPageCheckingStage;
        private XtraTabPage tabPageSubmissionStage;
        private XtraTabPage tabPageLink;
        private GroupControl groupControl2;
        private WinMemoEdit tbNote;
        private WinTextBox tbContractCode;
        private WinTextBox tbNumber;
        private WinTextBox tbCode;
        private WinTextBox tbCustomerPhone;
        private WinTextBox tbCustomerEmail;
        private GroupControl groupControl3;
        private WinTextBox tbSerialNumber;
        private GroupControl groupControl1;
        private GridControl gcJobItems;
        private GridView gvJobItems;
        private WinMemoEdit tbCheckingNote;
        private WinTextBox tbSpecialNumber;
        private WinMemoEdit tbDeliveryNote;
        private GroupControl groupControl4;
        private WinTextBox tbMaintenanceAmount;
        private WinCheckBox cbClientProvidesParts;
        private GridControl gcMaintenanceJobInvoice;
        private GridView gvMaintenanceJobInvoice;
        private WinSimpleButton btnInvoiceCreate;
        private WinSimpleButton btnAddReceipt;
        private GridControl gcMaintenanceJobVouchers;
        private GridView gvMaintenanceJobVouchers;
        private LayoutControl layoutControl1;
        private LayoutControlGroup Root;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private WinTextBox tbMileage;
        private DevDateEdit dtReceivedDate;
        private WinButtonEdit stbCostCenter;
        private WinButtonEdit stbCustomer;
        private WinButtonEdit stbInsuranceCompany;
        private WinButtonEdit stbMaintenanceCompany;
        private WinButtonEdit stbLocation;
        private WinButtonEdit stbColor;
        private WinButtonEdit stbSize;
        private WinButtonEdit stbMaintenanceModel;
        private WinButtonEdit stbMaintenanceElement;
        private WinButtonEdit stbUnit;
        private WinButtonEdit stbMaintenanceRequest;
        private WinButtonEdit stbRepresentative;
        private WinLookUpEdit cbPriority;
        private WinLookUpEdit cbStatus;
        private DevDateEdit dtReceivedTime;
        private DevDateEdit dtExpectedDeliveryTime;
        private DevDateEdit dtExpectedDeliveryDate;
        private DevDateEdit dtDeliveryTime;
        private DevDateEdit dtDeliveryDate;
        private DevDateEdit dtDueDate;
        private WinButtonEdit stbReceiver;
        private WinButtonEdit stbSender;
        #endregion

        #region Methods
        public frmMaintenanceJob()
        {
            InitializeComponent();
        }
        /// <summary>
        /// A non-empty propertyId wins over the property passed in and replaces it. With no
        /// property and no job id, the default property is fetched so BeginEdit can build a new
        /// job. For example, ShowForm(Guid.Empty, null) leads to GetDefaultProperty and then
        /// GetNew. With a job id but no property, the form opens anyway, because BeginEdit loads
        /// the job by id. Any error is shown to the user and the form is not opened.
        /// </summary>
        public async Task ShowForm(Guid maintenanceJobId, MaintenanceJobPropertyVO maintenanceJobProperty, Guid propertyId = default, bool isDialog = false)
        {
            try
            {
                if (propertyId != Guid.Empty)
                    maintenanceJobProperty = await _fdm.GetMaintenanceJobPropertyBy(propertyId);
                _maintenanceJobId = maintenanceJobId;
                _maintenanceJobProperty = maintenanceJobProperty;

                if (maintenanceJobProperty != null)
                {
                    _maintenanceJobProperty = maintenanceJobProperty;
                    OpenForm(this, isDialog);
                }
                else if (maintenanceJobProperty == null && maintenanceJobId == Guid.Empty)
                {
                    _maintenanceJobProperty = await _fdm.GetDefaultProperty();
                    OpenForm(this, isDialog);
                }
                else
                    OpenForm(this, isDialog);
            }
            catch (Exception ex)
            { AppHelper.ShowException(this, ex); }
        }

        /// <summary>
        /// Exceptions from BeginEdit are caught and shown inside it, so this async void handler
        /// gets none of them.
        /// </summary>
        private async void frmMaintenanceJob_Load(object sender, EventArgs e)
        {
            await BeginEdit();
        }
        /// <summary>
        /// The first call adds a links control that fills the link tab. Each call then points
        /// OwnerId at the current job and refreshes the grid, so _maintenanceJob must already be
        /// loaded.
        /// </summary>
        private async Task loadLinks()
        {
            // _links is null before the first call, and Contains returns false for it, which takes
            // this branch.
            if (!tabPageLink.Controls.Contains(_links))
            {
                _links = new ucLinks();
                _links.Dock = DockStyle.Fill;
                tabPageLink.Controls.Add(_links);
                await _links.refresgLinksGrid();
            }

            _links.OwnerId = _maintenanceJob.Id;
            await _links.refresgLinksGrid();
        }
        private async Task BeginEdit()
        {
            try
            {
                // An id loads the stored job only while no job is set, so a job assigned by First,
                // Next, Previous or Last is shown as it is. Without one, a new job is built from the
                // property only while none exists yet, so running BeginEdit again keeps the
                // unsaved new job.
                if (_maintenanceJob == null && _maintenanceJobId != Guid.Empty)
                    _maintenanceJob = await _fdm.GetMaintenanceJobById(_maintenanceJobId);
                else if (_maintenanceJob == null)
                    _maintenanceJob = await _fdm.GetNew(_maintenanceJobProperty);


                tbCode.Text = _maintenanceJob.Code;
                tbNumber.Text = _maintenanceJob.Number.ToString();

                // The received date and time are split across two editors. The date editor gets
                // the day at midnight and the time editor gets the full value. EndEdit joins them
                // again with CombineDateTime, so a job received at 14:30 comes back with its day
                // and 14:30.
                dtReceivedDate.DateTime = _maintenanceJob.ReceivedDate.Date;
                dtReceivedTime.DateTime = _maintenanceJob.ReceivedDate;
                tbMileage.Text = _maintenanceJob.Mileage.ConvertToString();

                // Both lookups get their enum data sources here, before BeginEdit_Common sets
                // their EditValue.
                cbStatus.DataSourceEnum(typeof(MaintenanceJobVO.Statuses));
                cbPriority.DataSourceEnum(typeof(MaintenanceRequestVO.Priorities));


                #region stb                    
                stbLocation.Text = _maintenanceJob.LocationInformation?.Address;
                stbCostCenter.Text = _maintenanceJob.CostCenter?.Name;

                tbMaintenanceAmount.Text = _maintenanceJob.MaintenanceAmount.ConvertToString();
                cbClientProvidesParts.Checked = _maintenanceJob.ClientProvidesParts;
                #endregion 


                // Model, serial, special number, colour and size come first, then the customer,
                // the other references and the item grid.
                beginEditElementRefs();
                BeginEdit_Common();


                addTabSatges();

                // Once an expected delivery date is stored, every control on the receiving-stage
                // tab becomes read-only. Without one, the expected-date editor does not accept a
                // null value.
                if (_maintenanceJob.ExpectedDeliveryDate != null)
                {
                    dtExpectedDeliveryDate.DateTime = _maintenanceJob.ExpectedDeliveryDate.Value.Date;
                    dtExpectedDeliveryTime.DateTime = _maintenanceJob.ExpectedDeliveryDate.Value;
                    tabPageReceivingStage.SetTabPageChildrenReadOnly();
                }
                else
                    dtExpectedDeliveryDate.Properties.AllowNullInput = DefaultBoolean.False;
                tbCheckingNote.Text = _maintenanceJob.CheckingNote;

                #region delivery
                stbRepresentative.Text = _maintenanceJob.Representative?.Name;
                // A stored delivery date fills both editors, and they accept null so the user can
                // clear them. Otherwise both are cleared, and EndEdit reads year 1 in the date
                // editor as no delivery.
                if (_maintenanceJob.DeliveryDate != null)
                {
                    dtDeliveryDate.DateTime = _maintenanceJob.DeliveryDate.Value.Date;
                    dtDeliveryTime.DateTime = _maintenanceJob.DeliveryDate.Value;
                    dtDeliveryDate.Properties.AllowNullInput = DefaultBoolean.True;
                    dtDeliveryTime.Properties.AllowNullInput = DefaultBoolean.True;
                }
                else 
                {
                    dtDeliveryDate.Clear();
                    dtDeliveryTime.Clear(); 
                }

                tbDeliveryNote.Text = _maintenanceJob.DeliveryNote;
                #endregion
                // When the property creates cost centers itself, the cost center cannot be picked
                // by hand.
                if (_maintenanceJob.MaintenanceJobProperty.AutoCreateCostCenter)
                    stbCostCenter.Enabled = false;


                // The links, invoice grid and voucher grid all depend on the loaded job, so they
                // run after it is set and shown.
                await loadLinks();
                maintenanceJobInvoiceRefresh();

                JobHelper.MaintenanceJobVouchersRefresh(ref gvMaintenanceJobVouchers, _maintenanceJob);
                // The title reads "property name // code : customer name", and the part after the
                // colon is empty when there is no customer.
                this.Text = $"{_maintenanceJob.MaintenanceJobProperty.Name} // {_maintenanceJob.Code} : {_maintenanceJob.Customer?.Name}";

                // For service-kind invoices the invoice button is relabelled to the delivery-note
                // caption.
                if (_maintenanceJob.MaintenanceJobProperty.InvoiceKind == InvoiceVO.Kinds.Service)
                    btnInvoiceCreate.Text = HelperName.DeliveryNote;
            }
            catch (Exception ex)
            { AppHelper.ShowException(this, ex); }
        }
        /// <summary>
        /// Shows the references, note, status, priority, due date and item grid. BeginEdit calls
        /// it, and so does stbMaintenanceRequest_SelectClick after request items have been added to
        /// the job, so that the grid shows them.
        /// </summary>
        private void BeginEdit_Common()
        {
            {
                stbCustomer.Text = _maintenanceJob.Customer?.Name;
                populateCustomerInfo();

                stbInsuranceCompany.Text = _maintenanceJob.InsuranceCompany?.Name;
                stbMaintenanceCompany.Text = _maintenanceJob.MaintenanceCompany?.Name;
                stbMaintenanceElement.Text = _maintenanceJob.MaintenanceElement?.Name;
                stbMaintenanceModel.Text = _maintenanceJob.MaintenanceModel?.Name;
                stbUnit.Text = _maintenanceJob.RealEstateUnit?.Name;
                stbMaintenanceRequest.Text = _maintenanceJob.MaintenanceRequest?.Name;
                stbSender.Text = _maintenanceJob.Sender?.Name;
                stbReceiver.Text = _maintenanceJob.Receiver?.Name;
                #region tb 
                tbNote.Text = _maintenanceJob.Note;
                #endregion


                #region lke
                cbStatus.EditValue = _maintenanceJob.Status;
                cbPriority.EditValue = _maintenanceJob.Priority;
                #endregion

                #region dateEdit 

                dtDueDate.EditValue = _maintenanceJob.DueDate;
                #endregion


                #region grid
                // The grid is bound to the job's own detail list, and EndEdit reads the list back
                // from DataSource.
                gcJobItems.DataSource = _maintenanceJob.MaintenanceJobDetails;
                gvJobItems.RefreshData();
                #endregion

            }
        }

        /// <summary>
        /// Copies the editor values onto _maintenanceJob. References picked with the select buttons
        /// are already on the job, so here an empty text box only clears a reference and never sets
        /// one. Errors are rethrown so that Persist can stop the save.
        /// </summary>
        private void EndEdit()
        {
            try
            {
                _maintenanceJob.Code = tbCode.Text;
                _maintenanceJob.Number = tbNumber.Text.ToInt();
                _maintenanceJob.SpecialNumber = tbSpecialNumber.Text;

                _maintenanceJob.Note = tbNote.Text;
                _maintenanceJob.SerialNumber = tbSerialNumber.Text;

                // The stored ReceivedDate is passed in with both editors, and the helper returns
                // the combined value that replaces it.
                _maintenanceJob.ReceivedDate = _maintenanceJob.ReceivedDate.CombineDateTime(dtReceivedDate, dtReceivedTime);
                _maintenanceJob.DueDate = (DateTime?)dtDueDate.EditValue;

                _maintenanceJob.Note = tbNote.Text;
                // These casts assume both lookups hold a value. A null EditValue throws here, and
                // the catch below passes the error on to the caller.
                _maintenanceJob.Status = (MaintenanceJobVO.Statuses)cbStatus.EditValue;
                _maintenanceJob.Priority = (MaintenanceRequestVO.Priorities)cbPriority.EditValue;
                _maintenanceJob.MaintenanceAmount = tbMaintenanceAmount.Text.ToDecimal();
                _maintenanceJob.ClientProvidesParts = cbClientProvidesParts.Checked;
                _maintenanceJob.Mileage = tbMileage.Text.ToDecimal();

                _maintenanceJob.ExpectedDeliveryDate = dtExpectedDeliveryDate.CombineDateTime_Nullable(dtExpectedDeliveryTime);
                _maintenanceJob.CheckingNote = tbCheckingNote.Text;


                // Year 1 is the year of DateTime.MinValue, which this check treats as a cleared
                // delivery date, so DeliveryDate becomes null.
                if (dtDeliveryDate.DateTime.Year == 1)
                    _maintenanceJob.DeliveryDate = null;
                else
                    _maintenanceJob.DeliveryDate = dtDeliveryDate.CombineDateTime_Nullable(dtDeliveryTime);

                _maintenanceJob.DeliveryNote = tbDeliveryNote.Text;


                // A reference whose box the user emptied is set to null, so clearing the text is
                // how a link is removed.
                if (string.IsNullOrEmpty(stbRepresentative.Text)) _maintenanceJob.Representative = null;
                if (string.IsNullOrEmpty(stbCustomer.Text)) _maintenanceJob.Customer = null;
                if (string.IsNullOrEmpty(stbInsuranceCompany.Text)) _maintenanceJob.InsuranceCompany = null;
                if (string.IsNullOrEmpty(stbMaintenanceCompany.Text)) _maintenanceJob.MaintenanceCompany = null;
                if (string.IsNullOrEmpty(stbMaintenanceElement.Text)) _maintenanceJob.MaintenanceElement = null;
                if (string.IsNullOrEmpty(stbMaintenanceModel.Text)) _maintenanceJob.MaintenanceModel = null;
                if (string.IsNullOrEmpty(stbUnit.Text)) _maintenanceJob.RealEstateUnit = null;
                if (string.IsNullOrEmpty(stbMaintenanceRequest.Text)) _maintenanceJob.MaintenanceRequest = null;
                if (string.IsNullOrEmpty(stbColor.Text)) _maintenanceJob.ItemColor = null;
                if (string.IsNullOrEmpty(stbSize.Text)) _maintenanceJob.ItemSize = null;
                if (string.IsNullOrEmpty(stbLocation.Text)) _maintenanceJob.LocationInformation = null;
                if (string.IsNullOrEmpty(stbCostCenter.Text)) _maintenanceJob.CostCenter = null;
                if (string.IsNullOrEmpty(stbSender.Text)) _maintenanceJob.Sender = null;
                if (string.IsNullOrEmpty(stbReceiver.Text)) _maintenanceJob.Receiver = null;
                // The grid was bound to the job's detail list in BeginEdit_Common, so the cast
                // expects the same list type back.
                _maintenanceJob.MaintenanceJobDetails = (IList<MaintenanceJobDetailsVO>)gcJobItems.DataSource;

                EndEditDynamicStages();
                gvJobItems.RefreshData();
                gvJobItems.CloseEditor();


            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// Tags 100 and 200 both save, and any other tag does nothing. Convert.ToInt32 turns a null
        /// Tag into 0, so an item without a tag is ignored.
        /// </summary>
        private async void tsMaintenanceJob_ItemClickedAsync(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (Convert.ToInt32(e.ClickedItem.Tag))
            {
                case 100:
                case 200: await Persist(); break;
            }
        }

        /// <summary>
        /// The toolbar is disabled for the whole save so it cannot run twice at once. It is enabled
        /// again only on failure, because a successful save closes the form.
        /// </summary>
        private async Task Persist()
        {
            string msg;
            try
            {
                tsMaintenanceJob.Enabled = false;
                msg = string.Empty;

                // EndEdit passes its errors on, so a save does not go ahead with fields that
                // were only partly copied.
                EndEdit();

                // The save runs on a pool thread. msg is captured by the lambda and read back
                // after the await.
                await Task.Run(async () =>
                {

                    msg = await _fdm.Persist(_maintenanceJob);

                });

                // The message the save returned is shown before the form closes.
                AppHelper.ShowMessage(this, msg);

                this.Close();
            }
            catch (Exception ex)
            {
                tsMaintenanceJob.Enabled = true;
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Refreshes the email, phone and name boxes from the job's customer, and clears them when
        /// there is no customer.
        /// </summary>
        void populateCustomerInfo()
        {
            tbCustomerEmail.Text = _maintenanceJob.Customer?.Email;
            tbCustomerPhone.Text = _maintenanceJob.Customer?.CellPhone;
            stbCustomer.Text = _maintenanceJob.Customer?.Name;
        }
        /// <summary>
        /// The dialog's result replaces the reference directly. Through the as cast, a result that
        /// is not a CustomerSupplierVO becomes null.
        /// </summary>
        private void stbMaintenanceCompany_SelectClick(object sender, EventArgs e) => _maintenanceJob.MaintenanceCompany = sender.As<WinButtonEdit>().ShowEntitySelect(Data.VO.Commons.SearchKinds.CustomerSupplierSingle) as Data.VO.Accounts.CustomerSupplierVO;
        private void stbInsuranceCompany_SelectClick(object sender, EventArgs e) => _maintenanceJob.InsuranceCompany = sender.As<WinButtonEdit>().ShowEntitySelect(Data.VO.Commons.SearchKinds.InsuranceCompany) as Data.VO.Accounts.CustomerSupplierVO;

        /// <summary>
        /// The contact boxes are refreshed only when a customer came back, so a null result leaves
        /// them showing the previous values.
        /// </summary>
        private void stbCustomer_SelectClick(object sender, EventArgs e)
        {
            _maintenanceJob.Customer = sender.As<WinButtonEdit>().ShowEntitySelect(Data.VO.Commons.SearchKinds.CustomerSupplierCustomerSelect) as Data.VO.Accounts.CustomerSupplierVO;
            if (_maintenanceJob.Customer != null)
                populateCustomerInfo();
        }

        /// <summary>
        /// Choosing an element also sets the model from the element. populateElementRefs then
        /// copies the element's colour, size, special and serial numbers onto the job and shows
        /// them. A result that is not a MaintenanceModuleVO changes nothing.
        /// </summary>
        private async void stbMaintenanceElement_SelectClick(object sender, EventArgs e)
        {
            appBaseEntity = await new frmMaintenanceSelect().ShowEntitySelect(frmMaintenanceSelect.Kinds.MaintenanceElementSub, true, stbMaintenanceElement.Text);
            if (appBaseEntity is MaintenanceModuleVO &&
                appBaseEntity as MaintenanceModuleVO is MaintenanceModuleVO maintenanceModule)
            {
                _maintenanceJob.MaintenanceElement = maintenanceModule;
                _maintenanceJob.MaintenanceModel = maintenanceModule.MaintenanceModel;
                stbMaintenanceElement.Text = _maintenanceJob.MaintenanceElement?.Name;

                populateElementRefs();
            }

        }
        /// <summary>
        /// Does nothing without an element. Otherwise it overwrites model, colour, size, special
        /// number and serial number with the element's values, including null ones, and then shows
        /// them.
        /// </summary>
        void populateElementRefs()
        {
            if (_maintenanceJob.MaintenanceElement == null)
                return;

            _maintenanceJob.MaintenanceModel = _maintenanceJob.MaintenanceElement.MaintenanceModel;
            _maintenanceJob.ItemColor = _maintenanceJob.MaintenanceElement.ItemColor;
            _maintenanceJob.ItemSize = _maintenanceJob.MaintenanceElement.ItemSize;
            _maintenanceJob.SpecialNumber = _maintenanceJob.MaintenanceElement.SpecialNumber;
            _maintenanceJob.SerialNumber = _maintenanceJob.MaintenanceElement.SerialNumber;
            beginEditElementRefs();
        }

        /// <summary>
        /// Only writes the element-related fields into their editors; the job itself is not
        /// changed.
        /// </summary>
        void beginEditElementRefs()
        {
            stbMaintenanceModel.Text = _maintenanceJob.MaintenanceModel?.Name;
            tbSpecialNumber.Text = _maintenanceJob.SpecialNumber;
            tbSerialNumber.Text = _maintenanceJob.SerialNumber;
            stbColor.Text = _maintenanceJob.ItemColor?.Name;
            stbSize.Text = _maintenanceJob.ItemSize?.Name;
        }

        /// <summary>
        /// The result replaces the unit reference, and anything that is not a RealEstateUnitVO
        /// becomes null.
        /// </summary>
        private void stbUnit_SelectClick(object sender, EventArgs e) => _maintenanceJob.RealEstateUnit = sender.As<WinButtonEdit>().ShowEntitySelect(Data.VO.Commons.SearchKinds.RealEstateUnitSingle) as Data.VO.RealEstate.RealEstateUnitVO;

        /// <summary>
        /// Only the model is replaced. Element, colour and size keep their current values.
        /// </summary>
        private async void stbMaintenanceModel_SelectClick(object sender, EventArgs e)
        {
            appBaseEntity = await new frmMaintenanceSelect().ShowEntitySelect(frmMaintenanceSelect.Kinds.MaintenanceModelSub, true, stbMaintenanceModel.Text);
            if (appBaseEntity is MaintenanceModuleVO &&
                appBaseEntity as MaintenanceModuleVO is MaintenanceModuleVO maintenanceModule)
            {
                _maintenanceJob.MaintenanceModel = maintenanceModule;
                stbMaintenanceModel.Text = _maintenanceJob.MaintenanceModel?.Name;
            }
        }
        /// <summary>
        /// A chosen request brings its cost center, if it has one, and its items onto the job.
        /// BeginEdit_Common then shows the items and other references again. With no request
        /// chosen, nothing else changes.
        /// </summary>
        private async void stbMaintenanceRequest_SelectClick(object sender, EventArgs e)
        {
            _maintenanceJob.MaintenanceRequest = sender.As<WinButtonEdit>().ShowEntitySelect<MaintenanceRequestVO>(Data.VO.Commons.SearchKinds.MaintenanceRequest);

            if (_maintenanceJob.MaintenanceRequest != null)
            {
                if (_maintenanceJob.MaintenanceRequest.CostCenter != null)
                {
                    _maintenanceJob.CostCenter = _maintenanceJob.MaintenanceRequest.CostCenter;
                    stbCostCenter.Text = _maintenanceJob.CostCenter?.Name;
                }
                await _fdm.GetMaintenanceJobItems_FromRequest(_maintenanceJob);
                BeginEdit_Common();
            }
        }

        /// <summary>
        /// Enter acts only while a cell editor is open. Ctrl+Delete marks the focused detail as
        /// deleted and clears its kind, so the row stays in the list with the flag set. The focused
        /// row handle is used as the list index. Any error, such as no focused row, is ignored.
        /// </summary>
        private void gvJobItems_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.Enter:
                    {
                        if (gvJobItems.ActiveEditor == null)
                            return;
                        insertMaintenanceModule(ref e);
                        insertPhotos();
                        break;
                    }
                case Keys.Control | Keys.Delete:
                    {
                        try
                        {
                            _maintenanceJob.MaintenanceJobDetails[gvJobItems.FocusedRowHandle].MaintenanceKind = null;
                            _maintenanceJob.MaintenanceJobDetails[gvJobItems.FocusedRowHandle].IsDeleted = true;
                            gvJobItems.RefreshData();
                        }
                        catch (Exception) { }
                        break;
                    }
                default: return;
            }
            // Only the keys handled above are marked handled, so the grid does not run its
            // default handling for them.
            e.Handled = true;
        }
        #endregion


        #region send commmand

        /// <summary>
        /// Win32 user32 entry points for sending a mouse event, finding the window under a screen
        /// point, and sending a window message.
        /// </summary>
        [DllImport("user32.dll")]
        static extern void mouse_event(int dwFlags, int dx, int dy, int dwData, int dwExtraInfo);

        [DllImport("user32.dll")]
        static extern IntPtr WindowFromPoint(System.Drawing.Point point);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// Standard Win32 values for a right-button press and release. The MOUSEEVENTF flags are
        /// for mouse_event, and the WM messages are for SendMessage.
        /// </summary>
        const int MOUSEEVENTF_RIGHTDOWN = 0x0008;
        const int MOUSEEVENTF_RIGHTUP = 0x0010;
        const int MOUSEEVENTF_ABSOLUTE = 0x8000;
        const uint WM_RBUTTONDOWN = 0x0204;
        const uint WM_RBUTTONUP = 0x0205;
        #endregion
    }
}
