/*
 * Shows one real-estate record in an editor form so it can be created, edited, browsed in number
 * order, saved or deleted. All loading, saving, deleting and image conversion go through a
 * RealEstateFDM. beginEdit picks the record and copies it into the controls, and endEdit copies
 * the controls back and persists them. The load handler and the toolbar handlers call beginEdit
 * before tabsLoading, because tabsLoading reads the record's Id. The account pickers exchange data
 * with a modal frmServerSelect dialog through the shared AppHelper.Code and AppHelper.Obj, and
 * populateSelectionTextBox redraws the picker texts from the record.
 */
using AppServer;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using Data;
using Data.VO.Accounts;
using Data.VO.RealEstate;
using Data.VO.Commons;
using FDM;
using FDM.RealEstate;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using WinControls;

namespace RealEstateApp.RealEstates
{
    public partial class frmRealEstateItem : AppFormBase
    {
        /// <summary>
        /// The record the controls show. It stays null until beginEdit assigns it, and most
        /// handlers use it without a null check, so beginEdit must have run first.
        /// </summary>
        private RealEstateVO _realEstate;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Alerter.AlertControl alertControl1;
        private WinToolStripItm winToolStripItm1;
        private WinTextBox tbEnglishName;
        private WinTextBox tbLocalName;
        private WinTextBox tbNote;
        private WinTextBox tbNumber;
        private WinTextBox tbCode;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private WinTextBox tbWorkAdrees;
        private WinTextBox tbWebSite;
        private WinTextBox tbFax;
        private WinTextBox tbEmail;
        private WinTextBox tbLandPhone;
        private WinTextBox tbHomeAdrees;
        private WinTextBox tbPostCode;
        private WinTextBox tbCellPhone;
        private WinTextBox tbLandlord;
        private WinTextBox tbEstateNumber;
        private WinTextBox tbPlotNumber;
        private WinTextBox tbSector;
        private WinTextBox tbZone;
        private WinTextBox tbStreetName;
        private WinTextBox tbManagementRevenueValue;
        private WinCheckBox cbManagementRevenueFxied;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage tabGeneral;
        private DevExpress.XtraTab.XtraTabPage tabAccounts;
        private DevExpress.XtraTab.XtraTabPage tabLinks;
        private DevExpress.XtraTab.XtraTabPage tabLandlordInfo;
        private WinCheckBox cbCreateCostCenter;
        private DevExpress.XtraEditors.GroupControl gItems;
        private DevExpress.XtraEditors.GroupControl aAccounts2;
        private WinBalloonTipExtender winBalloonTipExtender1;
        private WinButtonEdit stbParent;
        private WinButtonEdit stbCostCenterMain;
        private WinButtonEdit stbManagementTax;
        private WinButtonEdit stbPropertyExpenses;
        private WinButtonEdit stbOtherRevenue;
        private WinButtonEdit stbTenantInsurance;
        private WinButtonEdit stbManagementUnearned;
        private WinButtonEdit stbManagementRevenue;
        private WinButtonEdit stbRealEstateTax;
        private WinButtonEdit stbUnearnedRevenue;
        private WinButtonEdit stbPropertyRevenue;
        private WinButtonEdit stbExemptItem;
        private WinButtonEdit stbManagementSaleTaxItem;
        private WinButtonEdit stbPropertyExpensesItem;
        private WinButtonEdit stbOtherRevenueItem;
        private WinButtonEdit stbTenantInsuranceItem;
        private WinButtonEdit stbManagementUnearnedItem;
        private WinButtonEdit stbManagementRevenueItem;
        private WinButtonEdit stbPropertySaleTaxItem;
        private WinButtonEdit stbUnearnedRevenueItem;
        private WinButtonEdit stbPropertyRevenueItem;
        private WinButtonEdit stbPropertyOwnerItem;
        private WinButtonEdit stbPropertyOwner;
        private WinButtonEdit stbNationality;
        private WinLookUpEdit cbKind;
        private WinLookUpEdit cbType;
        private WinLookUpEdit cbManagementRevenueKind;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private WinTextBox tbUserName;
        private WinTextBox tbPassword;
        /// <summary>
        /// One instance serves every data call the form makes, including the image-to-bytes
        /// conversion.
        /// </summary>
        private RealEstateFDM _fdm = new RealEstateFDM();
        /// <summary>
        /// Holds the text returned by Persist or Delete until it is shown to the user.
        /// </summary>
        private string msg = "";
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit _photoEditor = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
        public frmRealEstateItem()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Handlers declared async void cannot pass exceptions to their caller, so failures from
        /// loading are caught and shown here. beginEdit must finish before tabsLoading reads
        /// _realEstate.Id.
        /// </summary>
        private async void frmRealEstateItem_Load(object sender, EventArgs e)
        {
            try
            {
                await beginEdit();
                tabsLoading();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
        private void tabsLoading()
        {
            // Only the tab captions change for right-to-left display. Otherwise the captions set
            // at design time stay.
            if (AppHelper.RightToLeft)
            {
                tabGeneral.Text = "عام";
                tabAccounts.Text = "حسابات";
                tabLinks.Text = "ملفات";
                tabLandlordInfo.Text = "بيانات المالك";
            }

            // The links panel is rebuilt for the record that is currently open.
            while (tabLinks.Controls.Count > 0)
                tabLinks.Controls[0].Dispose();
            // A new, unsaved record passes Guid.Empty as the owner id here.
            ucLinks uc = new ucLinks();
            uc.OwnerId = _realEstate.Id;
            uc.Dock = DockStyle.Fill;
            tabLinks.Controls.Add(uc);

        }
        /// <summary>
        /// Dispatches on the clicked item's Name. Names not listed below do nothing.
        /// </summary>
        private async void winToolStripItm1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    Close();
                    break;
                case "btnSave":
                    // endEdit catches and shows its own exceptions, so this case needs no try
                    // block.
                    await endEdit();
                    break;
                case "btnDelete":
                    if (_realEstate == null)
                        return;
                    try
                    {
                        // The form closes only when Delete returns without throwing. Otherwise the
                        // exception is shown and the form stays open on the same record.
                        msg = await _fdm.Delete(_realEstate);
                        AppHelper.ShowMessage(this, msg);
                        Close();

                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
                case "btnPrint":
                    // Only assigns currentObj; nothing in this handler prints.
                    currentObj = _realEstate;
                    break;

                // Each navigation case replaces _realEstate and lets beginEdit overwrite every
                // control, so unsaved edits on the screen are dropped.
                case "btnFirst":
                    _realEstate = await _fdm.GetFirstRealEstate();
                    await beginEdit();
                    tabsLoading();
                    break;

                case "btnNext":
                    if (_realEstate == null)
                        return;
                    // Moves by Number: record 7 asks for number 8. If the fetch gives null,
                    // beginEdit treats that as no record and builds a new one.
                    _realEstate = await _fdm.GetRealEstateByNumber(_realEstate.Number + 1);
                    await beginEdit();
                    tabsLoading();
                    break;

                case "btnPrevious":
                    if (_realEstate == null)
                        return;
                    _realEstate = await _fdm.GetRealEstateByNumber(_realEstate.Number - 1);
                    await beginEdit();
                    tabsLoading();
                    break;

                case "btnLast":
                    _realEstate = await _fdm.GetLastRealEstate();
                    await beginEdit();
                    tabsLoading();
                    break;

            }
        }
        /// <summary>
        /// Chooses the record in a fixed order: an id handed over in AppHelper.Id, then the current
        /// record, then a new record. It then fills every control from that record.
        /// </summary>
        private async Task beginEdit()
        {
         
            // AppHelper.Id is a one-time handoff. Resetting it to Guid.Empty keeps later calls,
            // such as navigation that returns null, from reloading the same id.
            if (_realEstate == null && AppHelper.Id != Guid.Empty)
            {
                RealEstateVO e = await _fdm.GetById(AppHelper.Id);
                _realEstate = e;
                AppHelper.Id = Guid.Empty;
            }

            if (_realEstate == null)
            {
                RealEstateVO realEstateParent = null;
          
                // A new record gets a parent only when AppHelper.Obj holds a RealEstateVO. Null,
                // or any other type such as an account left by a picker, gives a null parent.
                if (_realEstate == null && AppHelper.Obj is RealEstateVO)
                {
                    realEstateParent = (RealEstateVO)AppHelper.Obj;
                }
                RealEstateVO e =await _fdm.GetNewRealEstate(realEstateParent);
                _realEstate = e;
                
            }
            tbLocalName.Text = _realEstate.LocalName;
            tbEnglishName.Text = _realEstate.EnglishName;
          
            tbNumber.Text = _realEstate.Number.ToString();
            tbCode.Text = _realEstate.Code;
            tbNote.Text = _realEstate.Note;
            tbZone.Text = _realEstate.PropertyZone;
            tbSector.Text = _realEstate.PropertySector;
            tbPlotNumber.Text = _realEstate.PlotNumber;
            tbEstateNumber.Text = _realEstate.PropertyNumber.ToString();
            tbStreetName.Text = _realEstate.StreetName;
            tbLandlord.Text = _realEstate.Landlord;
            // An empty contact is attached so the contact fields here and in endEdit can be read
            // and written without null checks.
            if(_realEstate.Contact ==null)
            {
                _realEstate.Contact = new Data.VO.Commons.ContactVO();
            }
            tbLandPhone.Text = _realEstate.Contact.LandPhone;
            tbCellPhone.Text = _realEstate.Contact.CellPhone;
            tbFax.Text = _realEstate.Contact.Fax;
            tbEmail.Text = _realEstate.Contact.Email;
            tbWebSite.Text = _realEstate.Contact.WebSite;
            tbHomeAdrees.Text = _realEstate.Contact.HomeAdrees;
            tbWorkAdrees.Text = _realEstate.Contact.WorkAdrees;
            tbPostCode.Text = _realEstate.Contact.PostCode;
            // Each enum list is bound before its EditValue is set, so the value can match an item.
            cbKind.DataSourceEnum(typeof(RealEstateVO.Kinds));
            cbKind.EditValue = _realEstate.Kind;
            cbManagementRevenueKind.DataSourceEnum(typeof(RealEstateVO.ManagementRevenueKinds));
            cbManagementRevenueKind.EditValue = _realEstate.ManagementRevenueKind;
            tbManagementRevenueValue.Text = AppHelper.ConvertToString(_realEstate.ManagementRevenueValue);
            cbManagementRevenueFxied.Checked = _realEstate.ManagementRevenueFxied;
            cbType.DataSourceEnum(typeof(RealEstateVO.NodeTypes));
            cbType.EditValue = _realEstate.NodeType;
            // The node type can be chosen only while the record is unsaved, that is, while Id is
            // still Guid.Empty.
            if (_realEstate.Id != Guid.Empty)
                cbType.Enabled = false;

            stbParent.Text = _realEstate.Parent?.Name;
            stbCostCenterMain.Text = (_realEstate.CostCenterMain)?.Name;

            // GDI+ needs the source stream to stay open for the image's lifetime, so the
            // MemoryStream is not disposed here.
            if (_realEstate.Photo != null)
            {

                System.IO.MemoryStream ms = new System.IO.MemoryStream(_realEstate.Photo);
                pictureEdit1.Image = System.Drawing.Image.FromStream(ms);
            }
            else
            {
                // The old image is detached from the control before it is disposed, so the control
                // never holds a disposed image.
                System.Drawing.Image oldImage = pictureEdit1.Image;
                pictureEdit1.Image = null;
                oldImage?.Dispose();
            }
            // Once a main cost center exists, the checkbox is locked. Its checked state is copied
            // from the record only while the record is new.
            if (_realEstate.CostCenterMain != null)
                cbCreateCostCenter.Enabled = false;

            if (_realEstate.Id == Guid.Empty)
                cbCreateCostCenter.Checked = _realEstate.CreateCostCenter;
          
            // The account pickers are filled in for links that are set, and cleared for links that
            // are null.
            populateSelectionTextBox();

            beginEditItems();
        }
        /// <summary>
        /// Copies every control back into _realEstate, then the accounts and items, and persists
        /// last. A parse or cast failure partway through leaves the record partly updated and
        /// unsaved, and the catch block shows the error.
        /// </summary>
        private async Task endEdit()
        {
            try
            {
                // Captured before Persist. It decides at the end whether the form closes.
                bool isNew = _realEstate.Id == Guid.Empty ? true : false;
                // Unboxing a null EditValue into an enum throws. The catch block below shows that
                // error.
                _realEstate.NodeType = (RealEstateVO.NodeTypes)this.cbType.EditValue;
                _realEstate.Kind = (RealEstateVO.Kinds)this.cbKind.EditValue;
                _realEstate.LocalName = tbLocalName.Text;
                _realEstate.EnglishName = tbEnglishName.Text;
                // Text that is not a number throws FormatException, and a value beyond the Int16
                // range, such as 40000, throws OverflowException. Either way Persist is never
                // reached.
                _realEstate.Number = Convert.ToInt16(tbNumber.Text);
                _realEstate.Code = tbCode.Text;
                _realEstate.Note = tbNote.Text;
                _realEstate.PropertyZone = tbZone.Text;
                _realEstate.PropertySector = tbSector.Text;
                _realEstate.PlotNumber = tbPlotNumber.Text;
                // int.Parse fails the same way on empty or non-numeric text.
                _realEstate.PropertyNumber = int.Parse(tbEstateNumber.Text);
                _realEstate.StreetName = tbStreetName.Text;
                _realEstate.ManagementRevenueKind = (RealEstateVO.ManagementRevenueKinds)cbManagementRevenueKind.EditValue;
                // Parsed with the current culture, so the decimal separator must match the user's
                // locale.
                _realEstate.ManagementRevenueValue = Convert.ToDecimal(tbManagementRevenueValue.Text);
                _realEstate.ManagementRevenueFxied = cbManagementRevenueFxied.Checked;
                _realEstate.Landlord = tbLandlord.Text;
                // The contact's names are kept equal to the record's names rather than having
                // their own fields.
                _realEstate.Contact.EnglishName = tbEnglishName.Text;
                _realEstate.Contact.LocalName = tbLocalName.Text;
                _realEstate.Contact.LandPhone = tbLandPhone.Text;
                _realEstate.Contact.CellPhone = tbCellPhone.Text;
                _realEstate.Contact.Fax = tbFax.Text;
                _realEstate.Contact.Email = tbEmail.Text;
                _realEstate.Contact.WebSite = tbWebSite.Text;
                _realEstate.Contact.HomeAdrees = tbHomeAdrees.Text;
                _realEstate.Contact.WorkAdrees = tbWorkAdrees.Text;
                _realEstate.Contact.PostCode = tbPostCode.Text;
                _realEstate.CreateCostCenter = cbCreateCostCenter.Checked;
                endEditAccounts();
                endEditItems();
                // Persist returns the message that is shown after saving.
                msg = await _fdm.Persist(_realEstate);
                // When the in-memory record still has an empty Id, or has a main cost center, it
                // is replaced by the stored copy fetched by Number. That copy's main cost center
                // name is then shown.
                if (_realEstate.Id == Guid.Empty || _realEstate.CostCenterMain != null)
                {
                    _realEstate = await _fdm.GetRealEstateByNumber(_realEstate.Number);
                    stbCostCenterMain.Text = _realEstate.CostCenterMain.Name;
                }
                AppHelper.ShowMessage(this, msg);
                // A newly created record closes the form after the message. An existing record
                // stays open.
                if (isNew)
                    this.Close();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// The as cast turns any result that is not a RealEstateVO into null, which clears Parent.
        /// The box text is left as it is.
        /// </summary>
        private void stbParent_SelectClick(object sender, EventArgs e)
        {
            _realEstate.Parent = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.RealEstate) as RealEstateVO??null;
        }

        private void cbType_SelectedIndexChanged(object sender, EventArgs e)
        {
         
        }

        /// <summary>
        /// A picture is loaded on double-click only while no photo bytes are stored.
        /// </summary>
        private void pictureEdit1_DoubleClick(object sender, EventArgs e)
        {
            if (_realEstate.Photo == null)
                this.pictureEdit1.LoadImage();

        }

        /// <summary>
        /// Each image change is re-encoded into Photo, so the bytes saved by endEdit follow the
        /// picture shown.
        /// </summary>
        private void pictureEdit1_ImageChanged(object sender, EventArgs e)
        {
            _realEstate.Photo = _fdm.ConvertImageToArray(this.pictureEdit1.Image);
        }

        /// <summary>
        /// The box's current text goes to the dialog through AppHelper.Code. After the modal dialog
        /// closes, the choice is read from AppHelper.Obj.
        /// </summary>
        private void stbPropertyOwner_SelectClick(object sender, EventArgs e)
        {
            AppHelper.Code = stbPropertyOwner.Text;
            new frmServerSelect(SearchKinds.AccountViw).ShowDialog();
            _realEstate.PropertyOwner = AppHelper.Obj as AccountVO;
            // When a customer or supplier is picked instead of an account, it is kept as
            // CustomerSupplierOwner. The owner account is its own Account, or if that is null, its
            // Parent's Account.
            if (_realEstate.PropertyOwner == null && AppHelper.Obj is CustomerSupplierVO)
            {
                var selectedCs = AppHelper.Obj as CustomerSupplierVO;
                _realEstate.CustomerSupplierOwner = selectedCs;
                _realEstate.PropertyOwner = selectedCs.Account;
                if (_realEstate.PropertyOwner == null)
                    _realEstate.PropertyOwner = selectedCs.Parent.Account;
            }

            // Redraws every picker, not only this one, from the record.
            populateSelectionTextBox();
        }

        private void stbPropertyRevenue_SelectClick(object sender, EventArgs e)
        {
            AppHelper.Code = stbPropertyRevenue.Text;
            new frmServerSelect(SearchKinds.AccountViw).ShowDialog();
            // Closing the picker without a choice leaves AppHelper.Obj null or of another type.
            // The account and its box are then cleared.
            _realEstate.PropertyRevenue = AppHelper.Obj as AccountVO;
            populateSelectionTextBox();
        }

        /// <summary>
        /// Same protocol as the other account pickers: seed the search from the box text, show the
        /// dialog, take an AccountVO or null, and redraw.
        /// </summary>
        private void stbUnearnedRevenue_SelectClick(object sender, EventArgs e)
        {
            AppHelper.Code = stbUnearnedRevenue.Text;
            new frmServerSelect(SearchKinds.AccountViw).ShowDialog();
            _realEstate.UnearnedRevenue = AppHelper.Obj as AccountVO;
            populateSelectionTextBox();
        }

        /// <summary>
        /// Same picker protocol, storing the choice in TenantInsurance.
        /// </summary>
        private void stbTenantInsurance_SelectClick(object sender, EventArgs e)
        {
            AppHelper.Code = stbTenantInsurance.Text;
            new frmServerSelect(SearchKinds.AccountViw).ShowDialog();
            _realEstate.TenantInsurance = AppHelper.Obj as AccountVO;
            populateSelectionTextBox();
        }

        /// <summary>
        /// Same picker protocol, storing the choice in ManagementRevenue.
        /// </summary>
        private void stbManagementRevenue_SelectClick(object sender, EventArgs e)
        {
            AppHelper.Code = stbManagementRevenue.Text;
            new frmServerSelect(SearchKinds.AccountViw).ShowDialog();
            _realEstate.ManagementRevenue = AppHelper.Obj as AccountVO;
            populateSelectionTextBox();
        }

        /// <summary>
        /// Same picker protocol, storing the choice in OtherRevenue.
        /// </summary>
        private void stbOtherRevenue_SelectClick(object sender, EventArgs e)
        {
            AppHelper.Code = stbOtherRevenue.Text;
            new frmServerSelect(SearchKinds.AccountViw).ShowDialog();
            _realEstate.OtherRevenue = AppHelper.Obj as AccountVO;
            populateSelectionTextBox();
        }

        /// <summary>
        /// Same picker protocol, storing the choice in PropertyExpenses.
        /// </summary>
        private void stbPropertyExpenses_SelectClick(object sender, EventArgs e)
        {
            AppHelper.Code = stbPropertyExpenses.Text;
            new frmServerSelect(SearchKinds.AccountViw).ShowDialog();
            _realEstate.PropertyExpenses = AppHelper.Obj as AccountVO;
            populateSelectionTextBox();
        }

        /// <summary>
        /// Follows the Parent pattern: a result that is not a CostCenterVO clears CostCenterMain,
        /// and populateSelectionTextBox is not called.
        /// </summary>
        private void stbCostCenterMain_SelectClick(object sender, EventArgs e)
        {
            _realEstate.CostCenterMain = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.CostCenter) as CostCenterVO??null;
        }

        /// <summary>
        /// Rebuilds each picker's text from the record. An account with code 1101 and name Cash
        /// shows as "1101 : Cash". A null link shows an empty box, so cleared choices never leave
        /// stale text.
        /// </summary>
        private void populateSelectionTextBox()
        {
            if (_realEstate.PropertyOwner != null)
            {
                // An owner account of type Customer or Supplier also shows the chosen customer or
                // supplier after a backslash, as "Code : Name \ OwnerName". If no such owner is
                // kept, the part after the backslash is empty.
                if(_realEstate.PropertyOwner.AccountType == AccountVO.AccountTypes.Customer
                    || _realEstate.PropertyOwner.AccountType == AccountVO.AccountTypes.Supplier)
                {
                    stbPropertyOwner.Text = _realEstate.PropertyOwner?.Code.ToString() + " : " +
                                            _realEstate.PropertyOwner?.Name + " \\ " + _realEstate.CustomerSupplierOwner?.Name;
                }
                else
                    stbPropertyOwner.Text = _realEstate.PropertyOwner?.Code + " : " +
                                            _realEstate.PropertyOwner?.Name;
            }
            else
                stbPropertyOwner.Text = "";

            // Each account link that follows uses the same "Code : Name" format or an empty box.
            if (_realEstate.ManagementRevenue != null)
                stbManagementRevenue.Text = _realEstate.ManagementRevenue?.Code.ToString() + " : "
                + _realEstate.ManagementRevenue?.Name;
            else
                stbManagementRevenue.Text = "";
            if (_realEstate.ManagementUnearned != null)
                stbManagementUnearned.Text = _realEstate.ManagementUnearned?.Code + " : "
                    + _realEstate.ManagementUnearned?.Name;
            else
                stbManagementUnearned.Text = "";
            if (_realEstate.PropertyRevenue != null)
                stbPropertyRevenue.Text = _realEstate.PropertyRevenue?.Code.ToString() + " : "
                + _realEstate.PropertyRevenue?.Name;
            else
                stbPropertyRevenue.Text = "";
            if (_realEstate.UnearnedRevenue != null)
                stbUnearnedRevenue.Text = _realEstate.UnearnedRevenue?.Code.ToString() +
                     " : " + _realEstate.UnearnedRevenue?.Name;
            else
                stbUnearnedRevenue.Text = "";
            if (_realEstate.PropertyExpenses != null)
                stbPropertyExpenses.Text = _realEstate.PropertyExpenses?.Code.ToString() 
                    + " : " + _realEstate.PropertyExpenses?.Name;
            else
                stbPropertyExpenses.Text = "";
            if (_realEstate.OtherRevenue != null)
                stbOtherRevenue.Text = _realEstate.OtherRevenue?.Code.ToString() + 
                    " : " + _realEstate.OtherRevenue?.Name;
            else
                stbOtherRevenue.Text = "";
            if (_realEstate.TenantInsurance != null)
                stbTenantInsurance.Text = _realEstate.TenantInsurance?.Code.ToString() + 
                    " : " + _realEstate.TenantInsurance?.Name;
            else
                stbTenantInsurance.Text = "";
            // Nationality and the two tax links show only their name, with no code.
            if (_realEstate.Nationality != null)
                stbNationality.Text = _realEstate.Nationality?.Name;
            else
                stbNationality.Text = "";
            if (_realEstate.PropertyTax != null)
                stbRealEstateTax.Text = _realEstate.PropertyTax?.Name;
            else
                stbRealEstateTax.Text = "";
            if (_realEstate.ManagementTax != null)
                stbManagementTax.Text = _realEstate.ManagementTax?.Name;
            else
                stbManagementTax.Text = "";

        }


     
    }


}
