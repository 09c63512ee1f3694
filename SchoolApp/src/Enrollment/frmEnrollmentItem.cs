/*
 * Edits one enrollment record. It loads a new or existing record and shows its guardian, student
 * and bus details on the Registration tab. The record's invoice items appear as a fee grid with a
 * footer of totals, alongside payments, links, conditions and installments. Load fetches the
 * lookup lists once and prepares the grids, then beginEdit loads the enrollment and runs every
 * bind step in a fixed order. Later edits change _enrollment and _invoice in memory until endEdit
 * copies control values back and persists them. Many handlers cast the fee grid's DataSource to
 * IList<InvoiceItemVO> and index it with FocusedRowHandle, so they depend on
 * GvEnrollmentFee_Refresh having bound _enrollment.Invoice.InvoiceItems. Search dialogs take their
 * seed text from AppHelper.Code, and their choice is read back from AppHelper.Obj.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using AccountsProj.Common;
using AccountsProj.Accounts;
using AppServer;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using AppServer.Commons.CommForms;
using AppServer.XtraGrid;
using Data;
using Data.VO.Commons;
using Data.VO.Settings;
using Data.VO.Store;
using Data.VO.Accounts;
using Data.VO.School;
using Data.VO.HR;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using WinControls.DevExpressControls;
using DevExpress.Data;
using FDM;
using FDM.School;
using FDM.Store;
using Data.VO.Accounts.Representative;
using Data.VO.RealEstate;
using static AppServer.AppCode.AppInvoiceHelper;
using WinControls;

namespace SchoolApp.Enrollment
{
    public partial class frmEnrollmentItem : AppFormBase
    {
        #region Fileds
        /// <summary>
        /// The record being edited. beginEdit replaces it, and the payment button replaces it again
        /// with a reload by code after a first save.
        /// </summary>
        private EnrollmentManagementVO _enrollment = new EnrollmentManagementVO();
        private EnrollmentManagementFDM _fdm = new EnrollmentManagementFDM();
        /// <summary>
        /// Set by EnrollmentShow before the form loads. Guid.Empty makes beginEdit ask for a new
        /// enrollment instead of loading one, and the New button resets it to Guid.Empty.
        /// </summary>
        private Guid _enrollmentId = Guid.Empty;
        private InvoicePropertiesVO _invoiceProperty;
        /// <summary>
        /// Lookup lists from the load call, read by position: 1 taxes, 2 stores, 6 colors, 9
        /// invoice settings. invoiceGridInitiate depends on these positions.
        /// </summary>
        private ArrayList _invoiceObjectList;
        /// <summary>
        /// Parent Ids used to filter the student search. They are rebuilt from the grade and
        /// division choices.
        /// </summary>
        private List<Guid> _customerParentIds = new List<Guid>();
        /// <summary>
        /// Holds the chosen grade's Id. The division search filters by it only when it holds
        /// exactly one Id.
        /// </summary>
        private List<Guid> _gradeIds = new List<Guid>();
        /// <summary>
        /// Division Ids used to limit the student search. A grade pick replaces them with all of
        /// that grade's children, and a division pick replaces them with the division and its
        /// parent.
        /// </summary>
        private List<Guid> _divisionIds = new List<Guid>();
        /// <summary>
        /// Store editor for the fee grid. CreateInvoiceGrid receives it by ref, and
        /// invoiceGridInitiate attaches its change handler once.
        /// </summary>
        private RepositoryItemLookUpEdit storeLookUp = new RepositoryItemLookUpEdit();
        /// <summary>
        /// Passed by ref to CreateInvoiceGrid, then handed to the tax, fee and cell-change helpers.
        /// </summary>
        bool _isTaxable = true;
        /// <summary>
        /// First entry of the tax list, used as the default tax for new rows. It stays null when
        /// that list is empty.
        /// </summary>
        private TaxVO _taxDefualt;
        /// <summary>
        /// Tax editor for the fee grid. Its changes go through TaxLookUp_EditValueChanged.
        /// </summary>
        private RepositoryItemLookUpEdit taxLookUp = new RepositoryItemLookUpEdit();
        /// <summary>
        /// Color editor. Its data source gets an empty entry at the top so a row's color can be
        /// cleared.
        /// </summary>
        private RepositoryItemLookUpEdit colorLookUp = new RepositoryItemLookUpEdit();
        /// <summary>
        /// Unit editor. Its changes reprice the focused row through unitLookUp_EditValueChanged.
        /// </summary>
        private RepositoryItemLookUpEdit unitLookUp = new RepositoryItemLookUpEdit();
        private RepositoryItemLookUpEdit expiryDateLookUp = new RepositoryItemLookUpEdit();
        private RepositoryItemDateEdit repositoryItemDate = new RepositoryItemDateEdit();
        /// <summary>
        /// Date-time editor. invoiceGridInitiate sets it to a day-first format with 24-hour time.
        /// </summary>
        private RepositoryItemDateEdit repositoryItemDateTime = new RepositoryItemDateEdit();
        private InvoiceSettingsVO _invoiceSettings;
        /// <summary>
        /// Default store for new fee rows. It comes from the invoice property when set, otherwise
        /// from the main store.
        /// </summary>
        private StoreVO _mainStore;     
        /// <summary>
        /// Carried between InsertItem calls: each call's second result is stored here and passed
        /// into the next call.
        /// </summary>
        bool insertItemSerialNumber = false;
        /// <summary>
        /// Not added to any container. It is passed to the footer helper together with the visible
        /// total boxes.
        /// </summary>
        WinTextBox tbContractingAmount = new WinTextBox();
        /// <summary>
        /// Quantity given to each inserted fee row.
        /// </summary>
        private decimal _itemQuantity = 1;
        private ItemAttributeVO secondaryUnit;
        private decimal _itemPrice;
        /// <summary>
        /// Working invoice for the fee grid. It is assigned from _enrollment.Invoice whenever the
        /// invoice is loaded or created, and several helpers receive it by ref.
        /// </summary>
        InvoiceVO _invoice = new InvoiceVO();
        /// <summary>
        /// Returned by the discount helper. While it is true, the discount Leave handler returns
        /// without recalculating.
        /// </summary>
        private bool isStillCalculating = false;
        /// <summary>
        /// Discount amount for the invoice. It is seeded from DiscountedMoney when the invoice is
        /// loaded, updated by the discount handler, and written back in endEdit.
        /// </summary>
        private decimal totalDiscount = 0;
        /// <summary>
        /// Links control. loadLinks adds it to the Attachments tab on first use.
        /// </summary>
        readonly ucLinks _links = new ucLinks();
        readonly ucInstallment _installment = new ucInstallment();
        /// <summary>
        /// Cheque and credit-card lines shown in the lower payments grid. gvPaymentsRefresh
        /// rebuilds it each time.
        /// </summary>
        List<VoucherChequeVO> voucherChequeList = new List<VoucherChequeVO>();
        /// <summary>
        /// Set by getFocusedGrid. Edit and delete read this flag and gcPaymentsIsFocused to decide
        /// whose focused row to act on.
        /// </summary>
        private bool gcVoucherChequeIsFocused;
        private bool gcPaymentsIsFocused;
        #endregion
        public frmEnrollmentItem()
        {
            // Only builds the controls and wires the designer handlers. All data loading waits for
            // the Load event.
            InitializeComponent();
        }

        #region Load
        /// <summary>
        /// Order matters here. The lookup lists must be fetched before beginEdit, because
        /// invoiceGridInitiate indexes them. The installment control is first shown with the
        /// enrollment from the field initializer, and beginEdit later passes it the loaded invoice.
        /// Exceptions are shown to the user rather than rethrown, since this is an async void
        /// handler.
        /// </summary>
        private async void frmEnrollmentItem_Load(object sender, EventArgs e)
        {
            try
            {
                ArrayList xceedObj = await _fdm.GetInvoiceObjectLoadList(InvoiceVO.Kinds.Sales, false, ItemAttributeVO.Kinds.Unit, StoreVO.Kinds.Sales, null, Guid.Empty, _invoiceProperty, false);
                _invoiceObjectList = xceedObj;
                // Subscribed here in addition to the designer's Leave handler, so losing focus
                // also routes into tbInvoiceDiscount_Leave.
                tbInvoiceDiscount.LostFocus += new EventHandler(TbInvoiceDiscount_LostFocus);
                // Builds the column layout of the cash payments grid and the cheque lines grid
                // before any data is bound.
                GridHelper.createPaymentGrid(ref gvPayments);
                GridHelper.createVoucherChequeGrid(ref gvVoucherCheque);
                _installment.Show(tabInstallment,_enrollment.Invoice,components);
                // Must come after the lists are stored, because the first beginEdit builds the fee
                // grid from them.
                await beginEdit();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
        #endregion
   
        #region Links
        /// <summary>
        /// On the first call the control is docked into the tab and refreshed once before OwnerId
        /// is set. Every call then sets OwnerId to the current enrollment and refreshes again.
        /// </summary>
        private async Task loadLinks()
        {
            if (!tabLinks.Controls.Contains(_links))
            {
                _links.Dock = DockStyle.Fill;
                tabLinks.Controls.Add(_links);
                await _links.refresgLinksGrid();
            }
            _links.OwnerId = _enrollment.Id;
            await _links.refresgLinksGrid();
        }
        #endregion
        /// <summary>
        /// Uses the invoice property of the enrollment's invoice. Without an invoice, it fetches
        /// the school's invoice property and creates a new invoice for the enrollment. It then
        /// applies the property to the fee grid. The three button edits and the panel are local
        /// placeholders for the helper's ref parameters and are not used afterward.
        /// </summary>
        private async Task setGridProperty()
        {
            try
            {
                WinButtonEdit dummyEdit1 = new WinButtonEdit();
                WinButtonEdit dummyEdit2 = new WinButtonEdit();
                WinButtonEdit dummyEdit3 = new WinButtonEdit();
                PanelControl dummyPanel = new PanelControl();
                InvoicePropertiesVO invoiceProperty = null;
                if (_enrollment.Invoice != null)
                {
                    _invoice = _enrollment.Invoice;
                    invoiceProperty = _enrollment.Invoice.InvoiceProperty;
                }
                else
                {
                    invoiceProperty = await _fdm.getSchoolInvoiceProperty();
                    _enrollment.Invoice = _invoice = await new InvoiceFDM().GetNewInvoice(invoiceProperty);
                }
                AppInvoiceHelper.SetGridProperty(ref gvEnrollmentFee, invoiceProperty, _invoiceObjectList, ref dummyEdit1, ref dummyEdit2, ref dummyEdit3, ref dummyPanel);
                // Seeds the discount from the invoice so the footer and endEdit start from the
                // stored value.
                totalDiscount = _invoice.DiscountedMoney;
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
        /// <summary>
        /// Public entry point. The Id is stored before OpenForm so that Load's beginEdit sees it;
        /// Guid.Empty opens a blank enrollment.
        /// </summary>
        public void EnrollmentShow(Guid enrollmentId, bool isDialog = true)
        {
            _enrollmentId = enrollmentId;
            OpenForm(this, isDialog: isDialog);
        }

        /// <summary>
        /// Seeds the search with the current box text and opens the representative search, passing
        /// the current student. If AppHelper.Obj is not a RepresentativeVO after the dialog, the
        /// guardian is left unchanged.
        /// </summary>
        private void stbGuardian_SelectClick(object sender, EventArgs e)
        {
            AppHelper.Code = stbGuardian.Text;
           
            frmAccountingShow frm = new frmAccountingShow(frmAccountingShow.Kinds.Representative, _enrollment.Student);
            frm.ShowDialog();
            if (AppHelper.Obj is RepresentativeVO obj)
            {
                _enrollment.Guardian = obj;
                Guardian_bind();
            }
        }
        /// <summary>
        /// A null guardian returns without clearing the boxes, so they keep earlier text. Contact
        /// boxes and the photo are written only when present, so a guardian without a photo leaves
        /// the previous image shown.
        /// </summary>
        private void Guardian_bind()
        {
            if (_enrollment.Guardian == null)
                return;

            // The text is "Code : Name". endEdit drops the guardian when this box is empty.
            stbGuardian.Text = _enrollment.Guardian.Code + " : " + _enrollment.Guardian.Name;
            
            if (_enrollment.Guardian!=null && _enrollment.Guardian.Contact != null)
            {
                tbLandPhone.Text=_enrollment.Guardian.Contact.LandPhone;
                tbCellPhone.Text = _enrollment.Guardian.Contact.CellPhone;
                tbFax.Text = _enrollment.Guardian.Contact.Fax;
                tbEmail.Text = _enrollment.Guardian.Contact.Email;
                tbWebSite.Text = _enrollment.Guardian.Contact.WebSite;
                tbHomeAdrees.Text = _enrollment.Guardian.Contact.HomeAdrees;
                tbWorkAdrees.Text = _enrollment.Guardian.Contact.WorkAdrees;
                tbPostCode.Text = _enrollment.Guardian.Contact.PostCode;
            }
            if (_enrollment.Guardian.Photo != null)
            {
                // The stream is not disposed, because GDI+ needs the source stream to stay open
                // for as long as an image loaded by Image.FromStream is used.
                MemoryStream ms = new MemoryStream(_enrollment.Guardian.Photo);
                pictureEditGurdian.Image = Image.FromStream(ms);
            }
        }

        /// <summary>
        /// Dispatches on the clicked toolbar item's Name. Save uses endEdit's default, so the form
        /// closes after a successful save. New resets the Id and reloads a blank record into the
        /// same form. Delete sends the record to _fdm.Delete, shows the returned text and closes,
        /// with no confirmation prompt in this code. Print only stores the enrollment in
        /// currentObj.
        /// </summary>
        private async void tsEnrollmentItem_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    Close();
                    break;
                case "btnSave":
                    await endEdit();
                    break;
                case "btnNew":
                    _enrollmentId = Guid.Empty;
                    await beginEdit();
                    break;
                case "btnDelete":
                    try
                    {
                        if (_enrollment == null)
                            break;
                        string result = await _fdm.Delete(_enrollment);
                        AppHelper.ShowMessage(this, result);
                        Close();
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
                case "btnPrint":
                    currentObj=_enrollment;
                    break;
            }
        }
        #region Load Controls
        /// <summary>
        /// Loads a new or stored enrollment, then refreshes every part of the form in an order that
        /// matters. invoiceGridInitiate runs first because it makes sure _enrollment.Invoice
        /// exists, and GvEnrollmentFee_Refresh, FooterCalculation and the installment call read it.
        /// Payments, links, conditions and installments come last. Any failure is shown and leaves
        /// the form with whatever was bound before it.
        /// </summary>
        private async Task beginEdit()
        {
            try
            {
                if (_enrollmentId == Guid.Empty)
                    _enrollment = await _fdm.GetNewEnrollment();
                else
                    _enrollment = await _fdm.getEnrollmentBy(_enrollmentId);

                await invoiceGridInitiate();
                // The combo is filled from the enum before EditValue is set to the stored value as
                // an int. Setting EditValue raises EditValueChanged, but stbBus_Status returns
                // early unless the combo or the bus box has focus, so loading does not add bus
                // fees.
                cbBusSubscription.DataSourceEnum(typeof(EnrollmentManagementVO.BusSubscriptions));
                cbBusSubscription.EditValue = (int)_enrollment.BusSubscription;
                // Returns early during loading for the same focus reason. It acts only when the
                // user changes the subscription or picks a bus.
                await stbBus_Status();

                tbCode.Text = _enrollment.Code;
                tbNumber.Text = _enrollment.Number.ToString();

                Guardian_bind();
                student_bind();
                bus_bind();
                GvEnrollmentFee_Refresh();
                FooterCalculation();
                gvPaymentsRefresh();
                await loadLinks();
                ucCondition.ConditionRefreshData(_enrollment.Conditions);
                await _installment.beginEditInstallment(_enrollment.Invoice.InstallmentList, _enrollment.Invoice);
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
        #endregion

        #region Invioce Fee Control
        /// <summary>
        /// The column count tells the first run from later ones. The first run builds the fee grid,
        /// applies the invoice property, attaches the editor handlers once and caches the defaults.
        /// Later runs, such as after New, only rebind the invoice and reseed the discount, so
        /// handlers are never attached twice.
        /// </summary>
        private async Task invoiceGridInitiate()
        {
            if (gvEnrollmentFee.Columns.Count == 0)
            {
                    AppInvoiceHelper.CreateInvoiceGrid(ref gvEnrollmentFee, InvoiceVO.Kinds.Sales, _invoiceObjectList,
                    ref taxLookUp, ref storeLookUp, ref colorLookUp, ref _isTaxable, ref expiryDateLookUp, ref repositoryItemDate,
                    ref unitLookUp, ref repositoryItemDateTime);
                await setGridProperty();
                unitLookUp.EditValueChanged += new System.EventHandler(unitLookUp_EditValueChanged);
                taxLookUp.EditValueChanged += new System.EventHandler(TaxLookUp_EditValueChanged);
                storeLookUp.EditValueChanged += new System.EventHandler(storeLookUp_EditValueChanged);
                colorLookUp.EditValueChanged += new System.EventHandler(ColorLookUp_EditValueChanged);

                // Inserts an empty entry at the top of the shared color list so a row can have no
                // color. ColorLookUp_EditValueChanged turns that entry's Guid.Empty Id into a null
                // ItemColor. This block runs only once, so only one empty entry is added.
                IList<ItemAttributeVO> colorBindings = (IList<ItemAttributeVO>)_invoiceObjectList[6];
                colorBindings.Insert(0, new ItemAttributeVO());
                colorLookUp.DataSource = colorBindings;

                repositoryItemDateTime.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
                repositoryItemDateTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                repositoryItemDateTime.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
                repositoryItemDateTime.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
                repositoryItemDateTime.Mask.EditMask = "dd/MM/yyyy HH:mm";


                // Uses the first tax only when list 1 is present and not empty.
                if (_invoiceObjectList[1] != null && ((IList)_invoiceObjectList[1]).Count > 0)
                    _taxDefualt = ((IList<TaxVO>)_invoiceObjectList[1])[0];
                _invoiceSettings = (InvoiceSettingsVO)_invoiceObjectList[9];
                // SingleOrDefault gives null when no store is flagged IsMain and throws when more
                // than one is.
                if (_enrollment.Invoice != null && _enrollment.Invoice.InvoiceProperty.Store != null)
                    _mainStore = _enrollment.Invoice.InvoiceProperty.Store;
                else
                    _mainStore = ((IList<StoreVO>)_invoiceObjectList[2]).SingleOrDefault(o => o.IsMain);
            }
            else
            {
                if (_enrollment.Invoice != null)
                    _invoice = _enrollment.Invoice;
                else
                    _enrollment.Invoice = _invoice = await new InvoiceFDM().GetNewInvoice(await _fdm.getSchoolInvoiceProperty());
                totalDiscount = _invoice.DiscountedMoney;
            }
        }

        /// <summary>
        /// Looks up the chosen unit by Id in the editor's data source, using Single, which throws
        /// unless exactly one matches. It keeps the row's previous unit before overwriting it, so
        /// the helper can reprice from the old unit to the new one. A cleared editor does nothing.
        /// </summary>
        private async void unitLookUp_EditValueChanged(object sender, EventArgs e)
        {
            if (((DevExpress.XtraEditors.LookUpEdit)sender).EditValue == null)
            {
                return;
            }

            var firstUnit = ((IList<ItemAttributeVO>)((RepositoryItemLookUpEditBase)unitLookUp).DataSource).Single(o => o.Id == new Guid(((DevExpress.XtraEditors.LookUpEdit)sender).EditValue.ToString()));
            var firstItemUnit = ((IList<InvoiceItemVO>)gvEnrollmentFee.DataSource)[gvEnrollmentFee.FocusedRowHandle].Unit;
            ((IList<InvoiceItemVO>)gvEnrollmentFee.DataSource)[gvEnrollmentFee.FocusedRowHandle].Unit = firstUnit;
            await AppInvoiceHelper.SetItemPriceForSecondUnit(gvEnrollmentFee, new InvoiceFDM(), firstItemUnit, firstUnit);
        }
        /// <summary>
        /// Finds the chosen store by Id, using Single, and sets it on the focused fee row. A
        /// cleared editor does nothing.
        /// </summary>
        private void storeLookUp_EditValueChanged(object sender, EventArgs e)
        {
            if (((DevExpress.XtraEditors.LookUpEdit)sender).EditValue == null)
                return;
            StoreVO all = ((IList<StoreVO>)((RepositoryItemLookUpEditBase)storeLookUp).DataSource).Single(o => o.Id == new Guid(((DevExpress.XtraEditors.LookUpEdit)sender).EditValue.ToString()));
            ((IList<InvoiceItemVO>)gvEnrollmentFee.DataSource)[gvEnrollmentFee.FocusedRowHandle].Store = all;
        }

        private void TaxLookUp_EditValueChanged(object sender, EventArgs e)
        {
            // Takes the first tax matching the chosen Id, then recalculates the footer because the
            // row tax has changed. A cleared cell, or an Id matching no tax, changes nothing.
            if (((DevExpress.XtraEditors.LookUpEdit)sender).EditValue == null)
                return;
            List<TaxVO> taxs = ((IList<TaxVO>)((RepositoryItemLookUpEditBase)taxLookUp).DataSource).Where(o => o.Id == new Guid(((DevExpress.XtraEditors.LookUpEdit)sender).EditValue.ToString())).ToList();
            if (taxs.Count == 0)
                return;
            AppInvoiceHelper.insertTax(taxs[0],
                gvEnrollmentFee.FocusedRowHandle, _isTaxable, ref gvEnrollmentFee);
            FooterCalculation();
        }

        /// <summary>
        /// The empty entry added in invoiceGridInitiate clears the row's color; any other entry is
        /// set as the color. UpdateCurrentRow commits the change to the bound row.
        /// </summary>
        private void ColorLookUp_EditValueChanged(object sender, EventArgs e)
        {
            ItemAttributeVO all = ((IList<ItemAttributeVO>)((RepositoryItemLookUpEditBase)colorLookUp).DataSource).Single(o => o.Id == new Guid(((DevExpress.XtraEditors.LookUpEdit)sender).EditValue.ToString()));
            if (all.Id == Guid.Empty)
                ((IList<InvoiceItemVO>)gvEnrollmentFee.DataSource)[gvEnrollmentFee.FocusedRowHandle].ItemColor = null;
            else
                ((IList<InvoiceItemVO>)gvEnrollmentFee.DataSource)[gvEnrollmentFee.FocusedRowHandle].ItemColor = all;
            gvEnrollmentFee.UpdateCurrentRow();
        }
        /// <summary>
        /// Rebinds the grid to the invoice's item list and lets the helper add a new empty row.
        /// Callers run it after any step that replaces or changes that list.
        /// </summary>
        private void GvEnrollmentFee_Refresh(CustomerSupplierVO parent=null)
        {
            gcEnrollmentFee.DataSource = _enrollment.Invoice.InvoiceItems;
            AppInvoiceHelper.gridViewInvoiceAddNewRow(ref gvEnrollmentFee);
        }
        #endregion
    
        /// <summary>
        /// Applies a bus subscription change to the fee rows. It only acts when the combo or the
        /// bus box has focus. Null disables and clears the bus and removes fee rows tagged School.
        /// Every other subscription enables the bus box and asks addBusFee for the fee matching
        /// that subscription. Each case rebinds the grid afterward.
        /// </summary>
        private async Task stbBus_Status()
        {
            if (!cbBusSubscription.ContainsFocus & !stbBus.Focused)
                return;

            var statusObj = (EnrollmentManagementVO.BusSubscriptions)cbBusSubscription.EditValue;

            if (statusObj != EnrollmentManagementVO.BusSubscriptions.Null)
                stbBus.Enabled = true;

            switch (statusObj)
            {
                case EnrollmentManagementVO.BusSubscriptions.Null:

                    stbBus.Enabled = false;
                    _enrollment.Bus = null;
                    stbBus.Clear();
                    // Keeps the items not tagged School, in their order, and replaces the
                    // invoice's list with the filtered copy. Rebinding is needed because the grid
                    // still holds the old list.
                    _enrollment.Invoice.InvoiceItems = _enrollment.Invoice.InvoiceItems.Where(o => o.RowRefKind != InvoiceItemVO.RowRefKinds.School).ToList();
                    GvEnrollmentFee_Refresh();
                    break;

                case EnrollmentManagementVO.BusSubscriptions.OneWayDisplacement:
                    await AppInvoiceHelper.addBusFee(statusObj, gcEnrollmentFee, gvEnrollmentFee, _enrollment,secondaryUnit, _taxDefualt, _isTaxable, _invoiceSettings, new InvoiceFDM(), _mainStore);

                    GvEnrollmentFee_Refresh();

                    break;

                case EnrollmentManagementVO.BusSubscriptions.RoundTrip:
                    await AppInvoiceHelper.addBusFee(statusObj, gcEnrollmentFee, gvEnrollmentFee, _enrollment, secondaryUnit, _taxDefualt, _isTaxable, _invoiceSettings, new InvoiceFDM(), _mainStore);

                    GvEnrollmentFee_Refresh();
                    break;

                case EnrollmentManagementVO.BusSubscriptions.Replacement:

                    await AppInvoiceHelper.addBusFee(statusObj, gcEnrollmentFee, gvEnrollmentFee, _enrollment, secondaryUnit, _taxDefualt, _isTaxable, _invoiceSettings, new InvoiceFDM(), _mainStore);

                    GvEnrollmentFee_Refresh();

                    break;
            }

        }

        /// <summary>
        /// A null student leaves all student boxes as they were. The grade shown is the student's
        /// Parent and the division is Parent.Parent. Age comes from GetAge. The gender combo is
        /// refilled from the enum on every bind before its value is set.
        /// </summary>
        private void student_bind()
        {
            if (_enrollment.Student != null)
            {
                stbStudent.Text = _enrollment.Student.Name;
                tbStudentCellPhone.Text = _enrollment.Student.CellPhone;
                tbStudentLandPhone.Text = _enrollment.Student.LandPhone;
                tbStudentEmail.Text = _enrollment.Student.Email;
                tbStudentNumber.Text = _enrollment.StudentNumber.ToString();
                tbStudentWebSite.Text = _enrollment.Student.WebSite;
                dtStudentDateOfBirth.DateTime = _enrollment.Student.DateOfBirth;
                tbStudentAge.Text = AppHelper.GetAge(_enrollment.Student.DateOfBirth);
                stbStudentGrade.Text = _enrollment.Student?.Parent?.Name;
                stbStudentDivision.Text = _enrollment.Student?.Parent?.Parent?.Name;
                stbStudentNationality.Text = _enrollment.Student?.Nationality?.Name;
                cbGender.DataSourceEnum(typeof(EmployeeVO.Genders));
                cbGender.EditValue = _enrollment.Student.Gender;
                if (_enrollment.Student.Photo != null)
                {
                    MemoryStream ms = new MemoryStream(_enrollment.Student.Photo);
                    pictureEditStudent.Image = Image.FromStream(ms);
                }
            }
        }

        /// <summary>
        /// The selection is cast with as, so any result that is not a BusVO sets Bus to null. In
        /// that case bus_bind returns without clearing the boxes. The status step then runs because
        /// the bus box has focus.
        /// </summary>
        private async void stbBus_SelectClick(object sender, EventArgs e)
        {

            _enrollment.Bus = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.Bus) as BusVO;
            bus_bind();         
            await stbBus_Status();
        }
        /// <summary>
        /// A null bus returns early and leaves the old text. The remaining seats each way are
        /// computed by _fdm for the selected bus, next to its fixed capacities.
        /// </summary>
        private void bus_bind()
        {
            if (_enrollment.Bus == null)
                return;
            stbBus.Text = _enrollment.Bus.Code + ": " + _enrollment.Bus.Name;
            tbBusDriver.Text = _enrollment.Bus.Driver;
            // A bus without a contact shows an empty driver phone.
            tbBusDriverPhone.Text = _enrollment.Bus.Contact?.CellPhone;
            tbBusDrivingWay.Text = _enrollment.Bus.DrivingWay;
            tbBusPlateNumber.Text = _enrollment.Bus.PlateNumber;
            tbBusSupervisor.Text = _enrollment.Bus.Supervisor;
            tbBusSupervisorPhone.Text = _enrollment.Bus.SupervisorPhone;
            tbCapacityFetching.Text = _enrollment.Bus.CapacityFetching.ToString();
            tbFetchingLeft.Text = _fdm.GetFetchingLeft(_enrollment.Bus).ToString();
            tbCapacityDropping.Text = _enrollment.Bus.CapacityDropping.ToString();
            tbDroppingLeft.Text = Convert.ToString( _fdm.GetDroppingLeft(_enrollment.Bus));
        }

        #region Photos
        /// <summary>
        /// Stores the edited image as bytes on the guardian, so endEdit persists it. Nothing is
        /// stored when no guardian is selected.
        /// </summary>
        private void pictureEditGurdian_ImageChanged(object sender, EventArgs e)
        {
            if (_enrollment.Guardian == null)
                return;
            _enrollment.Guardian.Photo = _fdm.ConvertImageToArray(pictureEditGurdian.Image);
        }

        /// <summary>
        /// Same as the guardian handler, for the student's photo.
        /// </summary>
        private void pictureEditStudent_ImageChanged(object sender, EventArgs e)
        {
            if (_enrollment.Student == null)
                return;
            _enrollment.Student.Photo = _fdm.ConvertImageToArray(pictureEditStudent.Image);
        }

        /// <summary>
        /// Opens the image loader only when a guardian is selected and has no photo yet.
        /// </summary>
        private void pictureEditGurdian_DoubleClick(object sender, EventArgs e)
        {
            if (_enrollment.Guardian != null && _enrollment.Guardian.Photo == null)
                pictureEditGurdian.LoadImage();
        }

        private void pictureEditStudent_DoubleClick(object sender, EventArgs e)
        {
            if (_enrollment.Student != null && _enrollment.Student.Photo == null)
                pictureEditStudent.LoadImage();
        }
        #endregion

        #region Student Select
        /// <summary>
        /// Resets the box to the student's current grade and seeds the search with it. A picked
        /// grade becomes the only parent filter and the only grade Id. The division list is
        /// replaced with all of the grade's children, so the next student search is limited to that
        /// grade's subtree. The fee grid is then rebound.
        /// </summary>
        private async void stbGrade_SelectClick(object sender, EventArgs e)
        {
            stbStudentGrade.Text = _enrollment.Student?.Parent?.Name;
            AppHelper.Code = stbStudentGrade.Text;
            new frmAccountingShow(frmAccountingShow.Kinds.CustomerRoot, null, true, true).ShowDialog();
            if (AppHelper.Obj is CustomerSupplierVO grade)
            {
                _customerParentIds.Clear();
                _gradeIds.Clear();
                _customerParentIds.Add(grade.Id);
                _gradeIds.Add(grade.Id);
                _divisionIds = await _fdm.GetAllChildrenIds(grade.Id);
                stbStudentGrade.Text = grade.Name;
                GvEnrollmentFee_Refresh(grade);
            }
        }

        /// <summary>
        /// Filters the division search by grade only when exactly one grade is chosen. A picked
        /// division clears the parent filter and becomes, with its parent, the division list the
        /// student search uses.
        /// </summary>
        private void stbStudentDivision_SelectClick(object sender, EventArgs e)
        {
            stbStudentDivision.Text = _enrollment.Student?.Parent?.Parent?.Name;
            AppHelper.Code = stbStudentDivision.Text;
            List<Guid> gradeFilter = _gradeIds.Count != 1 ? null : _gradeIds;
            new frmAccountingShow(frmAccountingShow.Kinds.CustomerMainHasParent, null, true, true, gradeFilter).ShowDialog();
            if (AppHelper.Obj is CustomerSupplierVO division)
            {
                _customerParentIds.Clear();
                _divisionIds.Clear();
                _divisionIds.Add(division.Id);
                if (division.Parent != null)
                    _divisionIds.Add(division.Parent.Id);
                stbStudentDivision.Text = division.Name;
            }
        }

        /// <summary>
        /// Seeds the search with the box text and resets the parent filter through ParentIdsClear.
        /// It adds the division Ids to the filter and passes the guardian's Id to the search. When
        /// the picked student has both a grade and a division, getGradeFee adds the grade fees
        /// before the grid is rebound.
        /// </summary>
        private async void stbStudent_SelectClick(object sender, EventArgs e)
        {
            AppHelper.Code = stbStudent.Text;
            ParentIdsClear();
            _customerParentIds.AddList(_divisionIds);
            new frmAccountingShow(frmAccountingShow.Kinds.Customer, null, true, true, _customerParentIds, _enrollment.Guardian?.Id).ShowDialog();
            if (AppHelper.Obj is CustomerSupplierVO student)
            {
                _enrollment.Student = student;
                student_bind();
                if (_enrollment.Student != null && _enrollment.Student.Parent != null && _enrollment.Student.Parent.Parent != null)
                {
                    await AppInvoiceHelper.getGradeFee(gvEnrollmentFee, _enrollment, secondaryUnit, _taxDefualt, _isTaxable, _invoiceSettings, new InvoiceFDM(), _mainStore);
                    GvEnrollmentFee_Refresh(_enrollment.Student.Parent.Parent);
                }
            }
        }

        /// <summary>
        /// Clears the parent filter only when both the grade and division boxes are empty, so
        /// earlier grade or division choices keep limiting the search.
        /// </summary>
        private void ParentIdsClear()
        {
            if (string.IsNullOrEmpty(stbStudentGrade.Text) && string.IsNullOrEmpty(stbStudentDivision.Text))
                _customerParentIds.Clear();
        }

        private async void cbBusSubscription_EditValueChanged(object sender, EventArgs e)
        {
            await stbBus_Status();
        }
        #endregion

        /// <summary>
        /// Copies the header, subscription, discount, conditions and installments from the controls
        /// back into the record. A student, guardian or bus whose box is empty is dropped, so
        /// clearing a box removes the link. After Persist, its result is shown. The payment button
        /// passes false so the form stays open. It returns false after showing an exception, and
        /// its callers use that to stop.
        /// </summary>
        private async Task<bool> endEdit(bool closeAfterSaving = true)
        {
            try
            {
                _enrollment.Code = tbCode.Text;
                _enrollment.Number =tbNumber.Text.ToInt();

                _enrollment.BusSubscription = (EnrollmentManagementVO.BusSubscriptions)cbBusSubscription.EditValue;
                if (string.IsNullOrEmpty(stbStudent.Text))
                    _enrollment.Student = null;
                if (string.IsNullOrEmpty(stbGuardian.Text))
                    _enrollment.Guardian = null;
                if (string.IsNullOrEmpty(stbBus.Text))
                    _enrollment.Bus = null;
                _invoice.DiscountedMoney = totalDiscount;
                _enrollment.Conditions = ucCondition.Conditions;
                _enrollment.Invoice.InstallmentList = _installment.GetInstallmentList();
                AppHelper.ShowMessage(await _fdm.Persist(_enrollment));
                if (closeAfterSaving)
                    Close();
                return true;
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
                return false;
            }
        }
        #region Fee
        /// <summary>
        /// Inserts the item for the focused row through the shared helper and then recalculates the
        /// footer.
        /// </summary>
        public async Task itemInsert(int RowHandle)
        {
            try
            {
                #region FeeInsert
                var editingValue = Convert.ToString(gvEnrollmentFee.EditingValue);

                var insert = await AppInvoiceHelper.InsertItem(gvEnrollmentFee, _invoice, insertItemSerialNumber,
                    RowHandle, _itemPrice, _itemQuantity, secondaryUnit, _mainStore, _taxDefualt, _isTaxable,
                    _invoiceSettings,new InvoiceFDM(),false, true);
                // Kept for the next insert call, as the helper's second result.
                insertItemSerialNumber = insert.Item2;
                FooterCalculation();
                #endregion
             
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }

        }

        /// <summary>
        /// Attached both to the grid and, through ShownEditor, to each active editor, so keys reach
        /// it from either. The shared invoice helper sees the key first. Ctrl+D copies the row only
        /// while an editor is open. Ctrl+Delete deletes unless the invoice was imported from a
        /// delivery or goods-receipt note. Enter is handled by column.
        /// </summary>
        private async void GvEnrollmentFee_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            AccountsProj.Common.InvoiceHelper.Invoice_KeyDown(e, ref gvEnrollmentFee, ref _invoice, new InvoiceFDM(), this);

            switch (e.KeyData)
            {
                #region CopyRow
                case (Keys.D | Keys.Control):
                    if (gvEnrollmentFee.ActiveEditor == null)
                    {
                        return;
                    }
                    AppInvoiceHelper.InvoiceItemCopyRow(ref gvEnrollmentFee);
                    FooterCalculation();

                    break;
                #endregion
                #region DeleteRow
                case (Keys.Delete | Keys.Control):

                    if (AppInvoiceHelper.IsImportedFrom_DeliveryNote_GoodsReceiptNote(_invoice))
                        return;

                    AppInvoiceHelper.DeleteInvoiceItem(ref gvEnrollmentFee, _invoice);
                    FooterCalculation();

                    break;
                #endregion
                #region Insert
                case Keys.Enter:

                    if (gvEnrollmentFee.ActiveEditor == null)
                    {
                        return;
                    }

                    // On Code or Name, the typed text, or an empty string, becomes the search code
                    // before the item for the focused row is inserted.
                    if (gvEnrollmentFee.FocusedColumn.Name == "Code" | gvEnrollmentFee.FocusedColumn.Name == "Name")
                    {
                        if (gvEnrollmentFee.EditingValue != null)
                        {
                            AppHelper.Code = gvEnrollmentFee.EditingValue.ToString();
                        }
                        else
                        {
                            AppHelper.Code = "";
                        }

                        await itemInsert(gvEnrollmentFee.FocusedRowHandle);
                    }
                    else if (gvEnrollmentFee.FocusedColumn.Name == "ItemSize")
                    {
                        AppInvoiceHelper.InsertSize(ref gvEnrollmentFee);
                        e.Handled = true;
                    }
                    else if (gvEnrollmentFee.FocusedColumn.Name == "Note")
                    {

                    }
                    else if (e.KeyCode == Keys.Enter && gvEnrollmentFee.FocusedColumn.Name == "Reference")
                    {

                    }
                    else if (gvEnrollmentFee.FocusedColumn.Name == "ItemAccount")
                        e.Handled = true;
                    else if (gvEnrollmentFee.FocusedColumn.Name == "Subscriber")
                    {
                        // Fills the row's subscriber through the shared helper and marks the key
                        // handled.
                        AccountsProj.Common.InvoiceHelper.CustomerInsert(ref gvEnrollmentFee);
                        e.Handled = true;
                    }
                    else if (gvEnrollmentFee.FocusedColumn.Name.Equals("Quantity") || gvEnrollmentFee.FocusedColumn.Name.Equals("ItemPrice"))
                    {
                        // Moves to the next column and marks the key handled, so the grid does not
                        // process Enter as well.
                        AppInvoiceHelper.movetoNextColumn(ref gvEnrollmentFee);
                        e.Handled = true;
                    }

                    break;
                    #endregion
            }
        }

        /// <summary>
        /// Lets the shared helper recalculate the changed row, then refreshes the footer totals.
        /// Errors are shown rather than thrown.
        /// </summary>
        private async void gvEnrollmentFee_CellValueChanged_1(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                await AccountsProj.Common.InvoiceHelper.gridViewInvoice_CellValueChanged(e, _invoice, gvEnrollmentFee, new InvoiceFDM(), _invoiceSettings, _taxDefualt, _isTaxable, _mainStore, null);
                FooterCalculation();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
        private void gvEnrollmentFee_ShowingEditor(object sender, CancelEventArgs e)
        {
        }
        /// <summary>
        /// Removing the handler and then adding it back keeps exactly one subscription on an editor
        /// that is shown more than once. The lookup data depends on the column. Colors come from
        /// those purchased for the row's item in its store, and only on sales invoices. Units come
        /// from the row's item. Stores are the branch's sales stores, set only when that list is
        /// not empty. A row without an item, or an invoice without a branch, leaves the editor's
        /// data as it was.
        /// </summary>
        private async void gvEnrollmentFee_ShownEditor(object sender, EventArgs e)
        {
            if (gvEnrollmentFee.ActiveEditor == null || gvEnrollmentFee.FocusedRowHandle < 0)
                return;
            gvEnrollmentFee.ActiveEditor.KeyDown -= new System.Windows.Forms.KeyEventHandler(GvEnrollmentFee_KeyDown);
            gvEnrollmentFee.ActiveEditor.KeyDown += new System.Windows.Forms.KeyEventHandler(GvEnrollmentFee_KeyDown);
            GridView view = (GridView)sender;

            string fieldName = view.FocusedColumn.FieldName;

            switch (fieldName)
            {

                case "ItemColor.Id":

                    if (_invoice.Kind == InvoiceVO.Kinds.Sales && view.ActiveEditor is DevExpress.XtraEditors.LookUpEdit)
                    {
                        DevExpress.XtraEditors.LookUpEdit edit = (DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor;
                        var item = ((IList<InvoiceItemVO>)gvEnrollmentFee.DataSource).ToList()[gvEnrollmentFee.FocusedRowHandle].Item;
                        if (item == null) return;
                        edit.Properties.DataSource = _fdm.GetItemAttributeInnerPurchased(ItemAttributeVO.Kinds.Color, item.Id,
                            ((IList<InvoiceItemVO>)gvEnrollmentFee.DataSource).ToList()[gvEnrollmentFee.FocusedRowHandle].Store);
                    }

                    break;


                case "Unit.Id":

                    var _itemVO = ((IList<InvoiceItemVO>)gvEnrollmentFee.DataSource).ToList()[gvEnrollmentFee.FocusedRowHandle].Item;

                    if (view.ActiveEditor is DevExpress.XtraEditors.LookUpEdit)
                    {
                        DevExpress.XtraEditors.LookUpEdit edit = (DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor;
                        if (_itemVO == null)
                            return;
                        edit.Properties.DataSource = await _fdm.GetItemUnits(_itemVO);
                    }

                    break;

                case "Store.Id":

                    if (_invoice.Branch == null) return;

                    if (view.ActiveEditor is DevExpress.XtraEditors.LookUpEdit)
                    {
                        DevExpress.XtraEditors.LookUpEdit edit = (DevExpress.XtraEditors.LookUpEdit)view.ActiveEditor;
                        var storeBinding = await _fdm.GetStoreBy(_invoice.Branch.Id, StoreVO.Kinds.Sales);
                        if (storeBinding.Count > 0)
                        {
                            edit.Properties.DataSource = storeBinding;
                        }
                    }

                    break;

            }
        }
        /// <summary>
        /// Row colors come from the shared invoice helper.
        /// </summary>
        private void gvEnrollmentFee_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            AccountsProj.Common.InvoiceHelper.Invoice_RowStyle(e, ref gvEnrollmentFee, ref _invoice);
        } 
        #endregion


        #region Footer
        /// <summary>
        /// Routes focus loss into the Leave handler with no sender.
        /// </summary>
        private void TbInvoiceDiscount_LostFocus(object sender, EventArgs e)
        {
            tbInvoiceDiscount_Leave(null, null);
        }
        /// <summary>
        /// Enter moves focus on to the tax total box, which raises Leave on the discount box.
        /// </summary>
        private void tbInvoiceDiscount_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter)
                return;

            tbInvoiceTaxTotal.Focus();
        }

        /// <summary>
        /// Returns without calculating when the discount text is empty, the grid has no rows, the
        /// active control is not the sender, or a calculation is still running. Otherwise the
        /// helper returns the new total discount and the busy flag as a pair, and both are stored.
        /// </summary>
        private async void tbInvoiceDiscount_Leave(object sender, EventArgs e)
        {
            string senderControlName = string.Empty;
            if (sender != null)
                if (sender is WinTextBox snederControl)
                    senderControlName = snederControl.Name;

            if (tbInvoiceDiscount.Text == string.Empty | gvEnrollmentFee.RowCount == 0 || !ActiveControl.Name.Equals(senderControlName) || isStillCalculating)
                return;

            var totalDiscountVal = await AppInvoiceHelper.InvoiceDiscount(cbIsDiscountInclusiveTax.Checked, new InvoiceFDM(), gvEnrollmentFee, totalDiscount, isStillCalculating, tbInvoiceDiscount.Text, _invoice.TotalGross, _invoice.InvoiceTotal);

            totalDiscount = totalDiscountVal.Item1;
            isStillCalculating = totalDiscountVal.Item2;

        }
        /// <summary>
        /// The helper derives the totals from the grid rows into the invoice and writes them to the
        /// discount, gross, net, tax and contracting boxes.
        /// </summary>
        private void FooterCalculation()
        {


            AccountsProj.Common.InvoiceHelper.FooterCalculation(ref _invoice, gvEnrollmentFee, ref tbInvoiceDiscount, ref tbInvoiceTotalGross, ref tbInvoiceTotalNet, ref tbInvoiceTaxTotal, ref tbContractingAmount);
        
        }
        #endregion


        #region Payment
        /// <summary>
        /// Needs a student and at least one fee row with an item. An unsaved enrollment is saved
        /// first without closing and then reloaded by its Code, so the code must find the saved
        /// record. The voucher dialog receives the form caption as reference, the note and the
        /// student's account. The new voucher is read back from frmVoucher.Voucher.
        /// </summary>
        private async void btnAddPayment_Click(object sender, EventArgs e)
        {
            try
            {
                if (_enrollment.Student == null || _enrollment.Invoice == null)
                    return;
                if (_enrollment.Invoice.InvoiceItems.Count(o => o.Item != null) == 0)
                    return;

                if (_enrollment.Id == Guid.Empty)
                {
                    if (!await endEdit(false))
                        return;
                    _enrollment = await _fdm.getEnrollmentBy(_enrollment.Code);
                    _invoice = _enrollment.Invoice;
                    GvEnrollmentFee_Refresh();
                }
                var voucherReference = this.Text;
                var voucherNote = _enrollment.Note;
                var customerSupplierAccount = await _fdm.GetCustomerSupplierAccount(_enrollment.Student);
                bool _newVoucher = true;
                if (_enrollment.Id!=Guid.Empty)
                    _newVoucher = false;
                new frmVoucher().VoucherShowDialog(VoucherVO.VoucherKinds.Null, default(Guid),
                    _enrollment.Invoice.InvoiceProperty.VoucherProperty, true, true, _enrollment.Invoice, _enrollment.Student,_newVoucher,null, null,customerSupplierAccount,voucherReference,voucherNote,false,false,null,null,0,_enrollment);

                if (frmVoucher.Voucher != null)
                {
                    // Unsaved vouchers are numbered after the highest unsaved ones: with unsaved
                    // codes 3 and 5, the new voucher gets Code 6, and Number is set the same way.
                    if (_enrollment.Vouchers.Any(o => o.Id == Guid.Empty))
                    {
                        frmVoucher.Voucher.Code = _enrollment.Vouchers.Where(o => o.Id == Guid.Empty).OrderByDescending(o => o.Code).First().Code + 1;
                        frmVoucher.Voucher.Number = _enrollment.Vouchers.Where(o => o.Id == Guid.Empty).OrderByDescending(o => o.Number).First().Number + 1;
                    }
                    _enrollment.Vouchers.Add(frmVoucher.Voucher);
                    // Cleared so that a later dialog that returns nothing is not read as a new
                    // voucher.
                    frmVoucher.Voucher = null;
                    gvPaymentsRefresh();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Takes the voucher Id from the focused row of the grid last focused. A cheque line gives
        /// its main voucher's Id. The form hides while the dialog runs. On return, the voucher with
        /// the same Id is replaced, and Single throws into the catch unless exactly one matches.
        /// </summary>
        private void btnEditPayment_Click(object sender, EventArgs e)
        {
            try
            {
                if (_enrollment.Invoice == null)
                    return;

                Guid voucherId;
                if (gcVoucherChequeIsFocused)
                {
                    var voucherCheque = (VoucherChequeVO)gvVoucherCheque.GetRow(gvVoucherCheque.FocusedRowHandle);
                    voucherId = voucherCheque.VoucherMain.Id;
                }
                else if (gcPaymentsIsFocused)
                {
                    var voucher = (VoucherVO)gvPayments.GetRow(gvPayments.FocusedRowHandle);
                    voucherId = voucher.Id;
                }
                else
                    return;
                Hide();
                new frmVoucher().VoucherShowDialog(VoucherVO.VoucherKinds.Null, voucherId,
                    null, true, true, _enrollment.Invoice, null,false);
                Show();
                if (AccountsProj.Accounts.frmVoucher.Voucher != null)
                {
                    var element = AccountsProj.Accounts.frmVoucher.Voucher;
                    _enrollment.Vouchers.Remove(_enrollment.Vouchers.Single(o => o.Id == element.Id));
                    _enrollment.Vouchers.Add(AccountsProj.Accounts.frmVoucher.Voucher);
                    gvPaymentsRefresh();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Stops when GetResultDialogResultDelete returns true. For a cheque line, the main voucher
        /// goes to the recycle bin, the voucher holding that line is removed from the enrollment,
        /// and the line is removed from the local list. Otherwise, the focused cash voucher is
        /// recycled and removed. With no row focused, nothing happens.
        /// </summary>
        private async void btnDeletePayment_Click(object sender, EventArgs e)
        {
            try
            {
                if (AppHelper.GetResultDialogResultDelete(""))
                    return;
                string resultMessage = "";
                VoucherVO voucher;
                if (gcVoucherChequeIsFocused)
                {
                    voucher = ((VoucherChequeVO)gvVoucherCheque.GetRow(gvVoucherCheque.FocusedRowHandle)).VoucherMain;
                    resultMessage = await _fdm.RemoveToRecycle(voucher);
                    _enrollment.Vouchers.Remove(_enrollment.Vouchers.FirstOrDefault(o => o.VoucherCheques != null && o.VoucherCheques.Contains((VoucherChequeVO)gvVoucherCheque.GetRow(gvVoucherCheque.FocusedRowHandle))));
                    voucherChequeList.Remove((VoucherChequeVO)gvVoucherCheque.GetRow(gvVoucherCheque.FocusedRowHandle));
                }
                else if (gvPayments.FocusedRowHandle >= 0)
                {
                    voucher = (VoucherVO)gvPayments.GetRow(gvPayments.FocusedRowHandle);
                    resultMessage = await _fdm.RemoveToRecycle(voucher);
                    _enrollment.Vouchers.Remove(voucher);
                }
                else return;
                gvPaymentsRefresh();
                AppHelper.ShowMessage(this, resultMessage);
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        #region GvPayments
        private void gvPayments_Click(object sender, EventArgs e)
        {
            getFocusedGrid();
        }

        private void gvVoucherCheque_Click(object sender, EventArgs e)
        {
            getFocusedGrid();
        }
        /// <summary>
        /// Flags whichever payment grid has focus and clears the other. If neither grid has focus,
        /// both flags keep their previous values.
        /// </summary>
        private void getFocusedGrid()
        {
            if (gcVoucherCheque.IsFocused)
            {
                gcVoucherChequeIsFocused = gcVoucherCheque.IsFocused;
                gcPaymentsIsFocused = false;
            }
            else if (gcPayments.IsFocused)
            {
                gcPaymentsIsFocused = gcPayments.IsFocused;
                gcVoucherChequeIsFocused = false;
            }
        }
        /// <summary>
        /// The upper grid gets the cash vouchers. The lower grid gets the cheque lines of cheque
        /// vouchers with a positive LocalTotal, plus those of every credit-card voucher, because
        /// &amp;&amp; binds before ||. For example, a cheque voucher with LocalTotal 0 is left out,
        /// but a credit-card voucher with 0 is included. Counts and totals then come from the
        /// enrollment.
        /// </summary>
        private void gvPaymentsRefresh()
        {
            if (_enrollment.Vouchers == null)
                return;
            // The data source is a deferred Where query over the enrollment's vouchers.
            gcPayments.DataSource = _enrollment.Vouchers.Where(o => o.VoucherType == VoucherVO.VoucherTypes.Cash);
            voucherChequeList = new List<VoucherChequeVO>();
            foreach (var element in _enrollment.Vouchers.Where(o =>(o.LocalTotal > 0 && o.VoucherType == VoucherVO.VoucherTypes.Cheque)||o.VoucherType==VoucherVO.VoucherTypes.CreditCard))
                voucherChequeList.AddRange(element.VoucherCheques);
            gcVoucherCheque.DataSource = voucherChequeList;
            gcVoucherCheque.RefreshDataSource();
            // Stores the number of cheque lines on the enrollment before the count boxes are
            // filled from it.
            _enrollment.PaymentChequeCount = voucherChequeList.Count;

            tbPaymentCount.Text= _enrollment.PaymentTotalCount;
            btPaymentCashCount.Text = _enrollment.PaymentCashCount.ToString();
            btPaymentChequeCount.Text =_enrollment.PaymentChequeCount.ToString();
            tbCashTotal.Text = _enrollment.CashTotal.ConvertToString();
            tbChequeTotal.Text = _enrollment.ChequeTotal.ConvertToString();
            tbPaymentTotal.Text = _enrollment.PaymentTotal.ConvertToString();
            // Rewrites the cheque count box with the count formatted by ConvertToString as a
            // decimal.
            btPaymentChequeCount.Text = ((decimal)_enrollment.PaymentChequeCount).ConvertToString();
        } 
        #endregion

        #endregion


    }
}
