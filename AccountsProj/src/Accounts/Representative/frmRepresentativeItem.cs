/*
 * Loads one representative record into an edit form, lets the user change it and saves or deletes
 * it through RepresentativeFDM. The Show method stores the Id, Parent and Kind on _representative;
 * the Load handler then adds the toolbar buttons, builds the real-estate tree columns and calls
 * BeginEdit, which fetches or creates the record and copies it into the controls. endEdit copies
 * the controls back into the same object and persists it. The toolbar click handler dispatches
 * save, delete, print, WhatsApp, card-reader import and exit by item name. Landlords also get the
 * real-estate and online-user tabs.
 */
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using AppServer.Commons.Messages;
using AppServer.Reports;
using Data.VO.Accounts;
using Data.VO.Accounts.Representative;
using Data.VO.Commons;
using Data.VO.HR;
using Data.VO.Online;
using Data.VO.RealEstate;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTreeList.Columns;
using FDM.Accounts.Representative;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using WinControls;

namespace AccountsProj.Accounts.Representative
{
    public partial class frmRepresentativeItem : AppFormBase
    {
        /// <summary>
        /// Kept on the form and copied onto the representative just before every save.
        /// </summary>
        private Data.VO.Accounts.CustomerSupplierVO _customerSupplier;
        /// <summary>
        /// Held apart from _representative.Kind because _representative is replaced by fetched
        /// objects; the Landlord checks and the reset after a new save read this value.
        /// </summary>
        private RepresentativeVO.Kinds _kind;
        public Data.VO.Accounts.CustomerSupplierVO CustomerSupplier
        {
            get { return _customerSupplier; }
            set { _customerSupplier = value; }
        }

        /// <summary>
        /// Working copy shared by every handler. BeginEdit and importDataFromCard replace it, and
        /// the picture and select handlers write into it directly.
        /// </summary>
        private RepresentativeVO _representative = new RepresentativeVO();
        private RepresentativeFDM _fdm = new RepresentativeFDM();

        /// <summary>
        /// Holds the last server message returned by Persist or Delete, which is then shown to the
        /// user.
        /// </summary>
        private string msg = string.Empty;

        public frmRepresentativeItem()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order matters: the tree columns and key fields must exist before BeginEdit binds the
        /// landlord real-estate list to the tree. Any failure is shown in a dialog instead of
        /// escaping the async void handler.
        /// </summary>
        private async void frmRepresentativeItem_Load(object sender, EventArgs e)
        {
            try
            {
                tsRepresentativeItemConfig();
                await createRealEstateTreeList();
                await BeginEdit();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Only records the request. The Load handler calls BeginEdit, which reads these values, so
        /// they must be set before the form loads. With no id, the Id stays at its current value
        /// (Guid.Empty for a fresh form), and BeginEdit then asks for a new record under the given
        /// parent.
        /// </summary>
        public void Show(RepresentativeVO.Kinds kind, RepresentativeVO parent = null, Guid? id = null)
        {
            if (id != null)
                _representative.Id = id.Value;
            _representative.Parent = parent;
            _representative.Kind = kind;
            _kind = kind;
            OpenForm(this);
        }

        /// <summary>
        /// Field names are dotted paths into each LandlordRealEstateVO row. ParentFieldName and
        /// KeyFieldName turn the flat list into a hierarchy by linking each real estate's Parent.Id
        /// to its own Id. Only the IsShow column can be edited.
        /// </summary>
        private async Task createRealEstateTreeList()
        {
            TreeListColumn tlc = new TreeListColumn();
            tlc.Caption = "Code";
            tlc.FieldName = "RealEstate.Code";
            tlc.OptionsColumn.AllowEdit = false;
            tlc.VisibleIndex = 1;
            tvRealEstate.Columns.Add(tlc);

            tlc = new TreeListColumn();
            tlc.Caption = "Name";
            tlc.FieldName = "RealEstate.Name";
            tlc.OptionsColumn.AllowEdit = false;
            tlc.VisibleIndex = 2;
            tvRealEstate.Columns.Add(tlc);

            tlc = new TreeListColumn();
            tlc.Caption = "Show";
            tlc.FieldName = "IsShow";
            tlc.OptionsColumn.AllowEdit = true;
            tlc.VisibleIndex = 3;
            tvRealEstate.Columns.Add(tlc);


            tvRealEstate.ParentFieldName = "RealEstate.Parent.Id";
            tvRealEstate.KeyFieldName = "RealEstate.Id";
            tvRealEstate.OptionsFilter.FilterMode = DevExpress.XtraTreeList.FilterMode.Extended;
            tvRealEstate.OptionsBehavior.EnableFiltering = true;
            tvRealEstate.OptionsFilter.AllowFilterEditor = true;
            tvRealEstate.OptionsView.ShowAutoFilterRow = true;
        }

        private void tsRepresentativeItemConfig()
        {
            tsRepresentativeItem.AddToolStripWhatsapp();
            tsRepresentativeItem.AddCardReader();
        }

        /// <summary>
        /// readFromCard is true only when the card reader has already filled _representative. In
        /// that case nothing is fetched, so the card data is not overwritten. The title is built
        /// from Kind, then either "Code : Name" for a saved record or "New", for example "Landlord
        /// - New".
        /// </summary>
        private async Task BeginEdit(bool readFromCard = false)
        {
            Text = $"{_representative.Kind} - ";
            if (_representative.Id != Guid.Empty)
            {

                if (!readFromCard)
                    _representative = await _fdm.GetRepresentativeBy(_representative.Id);
                Text += _representative.Code + " : " + _representative.Name;
            }
            else
            {
                if (!readFromCard)
                    _representative = await _fdm.GetNewRepresentative(_representative.Parent, _representative.Kind);
                Text += "New";
            }

            // Only landlords show these tabs. In the designer both tabs start hidden, so other
            // kinds never see them.
            if (_kind == RepresentativeVO.Kinds.Landlord)
            {
                tabRealEastate.PageVisible = true;
                tabOnline.PageVisible = true;
                tvRealEstate.DataSource = await _fdm.GetLandlordRealEsateList(_representative);

                // With no online user, the toggle falls back to 0 and the user name to null. The
                // stored password is passed through DataEncryptor.DecryptString only when an
                // encrypted value exists; otherwise the box is cleared.
                cbEnableOnlineUser.ToggleOption = _representative.LandlordUser?.EnableLogIn ?? 0;
                tbOnlineUserName.Text = _representative.LandlordUser?.UserName;
                if (!string.IsNullOrEmpty(_representative.LandlordUser?.PasswordEncrypt))
                    tbOnlinePassword.Text = Data.Validation.DataEncryptor.DecryptString(_representative.LandlordUser?.PasswordEncrypt);
                else
                    tbOnlinePassword.Text = string.Empty;

            }


            cbType.DataSourceEnum(typeof(AccountVO.NodeTypes));
            cbType.EditValue = _representative.NodeType;
            // The node type is locked once the record has an Id, so it can only be chosen when
            // creating a record.
            if (_representative.Id != Guid.Empty)
                cbType.Enabled = false;
            tbCode.Text = _representative.Code;
            tbNumber.Text = _representative.Number.ToString();
            tbIdNumber.Text = _representative.IdNumber;
            tbEnglishName.Text = _representative.EnglishName;
            tbLocalName.Text = _representative.LocalName;
            tbEnglishName.Text = _representative.EnglishName;
            tbTaxNumber.Text = _representative.TaxNumber;
            dtDateOfBirth.DateTime = _representative.DateOfBirth;
            tbSalesAmount.Text = AppHelper.ConvertToString(_representative.SalesAmount);
            tbSalesCollected.Text = AppHelper.ConvertToString(_representative.SalesCollected);
            tbTransactionsNumber.Text = AppHelper.ConvertToString(_representative.TransactionsNumber);
            stbBank.Text = _representative.Bank?.Name;
            stbNationality.Text = _representative.Nationality?.Name;
            stbBranch.Text = _representative.Branch?.Name;
            cbGender.DataSourceEnum(typeof(EmployeeVO.Genders));
            cbGender.EditValue = _representative.Gender;
            tbNote.Text = _representative.Note;
            if (_representative.Parent != null)
                stbParent.Text = _representative.Parent.EnglishName;
            // Age is recomputed from the birth date on every load. The field is read-only in the
            // designer, so it is never edited directly.
            tbAge.Text = AppHelper.GetAge(_representative.DateOfBirth);

            if (_representative.Photo != null)
            {

                // The stream is not disposed, because Image.FromStream needs its stream to stay
                // open for as long as the image is in use.
                System.IO.MemoryStream ms = new System.IO.MemoryStream(_representative.Photo);
                pictureEdit.Image = System.Drawing.Image.FromStream(ms);
            }
            else
            {
                pictureEdit.Image = null;
            }


            tbLandPhone.Text = _representative.Contact.LandPhone;
            tbCellPhone.Text = _representative.Contact.CellPhone;
            tbFax.Text = _representative.Contact.Fax;
            tbEmail.Text = _representative.Contact.Email;
            tbWebSite.Text = _representative.Contact.WebSite;
            tbHomeAdrees.Text = _representative.Contact.HomeAdrees;
            tbWorkAdrees.Text = _representative.Contact.WorkAdrees;
            tbPostCode.Text = _representative.Contact.PostCode;
            // The classification list is reloaded on every BeginEdit, and the saved classification
            // is then selected by its Id.
            cbClassification.DataSourceIList(await _fdm.GetClassificationBy("",
               ClassificationVO.ClassificationTypes.Representatives));// classification
            if (_representative.Classification != null)
                cbClassification.EditValue = _representative.Classification.Id;
            tbLocalName.Focus();
        }

        /// <summary>
        /// Writes the controls back into _representative and persists it. Any exception, including
        /// a cast or number conversion failure, is caught and shown, and nothing is sent to the
        /// server in that case.
        /// </summary>
        private async Task endEdit()
        {
            try
            {
                _representative.NodeType = (AccountVO.NodeTypes)cbType.EditValue;
                _representative.Code = tbCode.Text;
                _representative.IdNumber = tbIdNumber.Text;
                _representative.EnglishName = tbEnglishName.Text;
                _representative.LocalName = tbLocalName.Text;
                _representative.EnglishName = tbEnglishName.Text;
                _representative.TaxNumber = tbTaxNumber.Text;
                _representative.DateOfBirth = dtDateOfBirth.DateTime;
                // Convert.ToDecimal and Convert.ToInt16 throw on empty or non-numeric text, which
                // aborts the save through the catch block below.
                _representative.SalesAmount = Convert.ToDecimal(tbSalesAmount.Text);
                _representative.SalesCollected = Convert.ToDecimal(tbSalesCollected.Text);
                _representative.TransactionsNumber = Convert.ToInt16(tbTransactionsNumber.Text);
                _representative.Gender = (EmployeeVO.Genders)cbGender.EditValue;
                // Bank, Nationality and Branch objects are assigned by the select handlers. This
                // step only clears them when the box text is empty; otherwise the last selected
                // object is kept.
                if (string.IsNullOrEmpty(stbBank.Text))
                    _representative.Bank = null;
                if (string.IsNullOrEmpty(stbNationality.Text))
                    _representative.Nationality = null;
                if (string.IsNullOrEmpty(stbBranch.Text))
                    _representative.Branch = null;

                _representative.Note = tbNote.Text;

                _representative.Contact.LandPhone = tbLandPhone.Text;
                _representative.Contact.CellPhone = tbCellPhone.Text;
                _representative.Contact.Fax = tbFax.Text;
                _representative.Contact.Email = tbEmail.Text;
                _representative.Contact.WebSite = tbWebSite.Text;
                _representative.Contact.HomeAdrees = tbHomeAdrees.Text;
                _representative.Contact.WorkAdrees = tbWorkAdrees.Text;
                _representative.Contact.PostCode = tbPostCode.Text;

                // A classification is only set when the lookup holds a non-empty Guid. Any other
                // value leaves the existing classification unchanged.
                if (cbClassification.EditValue is Guid)
                {
                    var id = (Guid)cbClassification.EditValue;
                    if (id != Guid.Empty)
                    {
                        if (_representative.Classification == null)
                            _representative.Classification = new ClassificationVO();
                        _representative.Classification.Id = id;
                    }

                }
                if (_kind == RepresentativeVO.Kinds.Landlord)
                {
                    // Commits a pending cell edit, such as a half-toggled Show checkbox, into the
                    // bound row before the list is read. Without it, the last change would be
                    // lost.
                    tvRealEstate.CloseEditor();
                    tvRealEstate.EndCurrentEdit();
                    // The cast requires the tree's data source to be an IList of
                    // LandlordRealEstateVO, which is what BeginEdit bound.
                    _representative.LandlordRealEstateList = (IList<LandlordRealEstateVO>)tvRealEstate.DataSource;
                    // When enabled, an online user is created if missing and filled with the typed
                    // name and password. When disabled, no user is created, and an existing one
                    // only has its log-in flag updated.
                    if (cbEnableOnlineUser.Checked)
                    {
                        if (_representative.LandlordUser == null)
                            _representative.LandlordUser = new OnlineUserVO();
                        _representative.LandlordUser.UserName = tbOnlineUserName.Text;
                        _representative.LandlordUser.Password = tbOnlinePassword.Text;
                        _representative.LandlordUser.EnableLogIn = cbEnableOnlineUser.ToggleOption;
                    }
                    else
                    {
                        if (_representative.LandlordUser != null)
                            _representative.LandlordUser.EnableLogIn = cbEnableOnlineUser.ToggleOption;
                    }
                }

                // Captured before Persist so the reset below depends on whether the record was new
                // when the save began.
                var isNew = false;
                if (_representative.Id == Guid.Empty)
                    isNew = true;

                _representative.CustomerSupplier = _customerSupplier;

                msg = await _fdm.Persist(_representative).TaskOverlay(this);

                AppHelper.ShowMessage(this, msg);
                // After a new record is saved, the form starts another blank record under the same
                // parent and kind, and the shared AppHelper.Id is reset to Guid.Empty.
                if (isNew)
                {
                    AppHelper.Id = Guid.Empty;
                    _representative = new RepresentativeVO { Parent = _representative.Parent, Kind = _kind };
                    await BeginEdit();
                }
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        private async void tsRepresentativeItem_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Items are matched by Name, so toolbar items added by tsRepresentativeItemConfig must
            // use these exact names.
            switch (e.ClickedItem.Name)
            {
                case "btnSave":
                    await endEdit();
                    break;
                case "btnDelete":
                    try
                    {
                        if (_representative != null)
                        {
                            // On success, the server message is shown and the form closes. On
                            // failure, the exception is shown and the form stays open.
                            msg = await _fdm.Delete(_representative.Id);
                            AppHelper.ShowMessage(this, msg);
                            this.Close();
                        }
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
                case "btnPrint":
                    // Hands the current object to currentObj, inherited from AppFormBase. No other
                    // printing step happens in this handler.
                    currentObj = _representative;
                    break;
                case "btnWhatsapp":
                    frmWhatsAppMessage frm = new frmWhatsAppMessage();
                    // The cell phone comes from the last loaded or saved contact, not from the
                    // text box. Edits that have not been saved are therefore not used.
                    frm.ShowWhatsAppForm(_representative.Contact?.CellPhone);
                    break;
                case "btnCardReader":
                    await importDataFromCard();
                    break;
                case "btnExit":
                    this.Close();
                    break;
            }
        }

        private async Task importDataFromCard()
        {
            try
            {
                // The current object is passed to the reader and replaced by the result.
                // BeginEdit(true) then shows the result without refetching, and the title follows
                // the returned object's Id.
                _representative = await _fdm.GetDataFromIdReader(_representative);
                _isNew = false;
                await BeginEdit(true);
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }


        private void pictureEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Keeps Photo in step with the displayed image, so a picture loaded or cleared in the
            // editor is included in the next save.
            _representative.Photo = _fdm.ConvertImageToArray(pictureEdit.Image);
        }

        private void pictureEdit_DoubleClick(object sender, EventArgs e)
        {
            // A double-click opens the image loader only while no photo is stored. Once a photo
            // exists, double-clicking does nothing.
            if (_representative.Photo == null)
                pictureEdit.LoadImage();
        }

        private void stbNationality_SelectClick(object sender, EventArgs e)
        {
            // The chosen entity replaces the stored one. endEdit later clears it only if the box
            // text is empty.
            _representative.Nationality = (sender as WinButtonEdit).ShowEntitySelect<NationalityVO>(SearchKinds.Nationality);
        }

        private void stbBank_SelectClick(object sender, EventArgs e)
        {
            _representative.Bank = (sender as WinButtonEdit).ShowEntitySelect<BankVO>(SearchKinds.Bank);
        }

        private void stbBranch_SelectClick(object sender, EventArgs e)
        {
            _representative.Branch = (sender as WinButtonEdit).ShowEntitySelect<BranchVO>(SearchKinds.Branch);
        }

        /// <summary>
        /// Matches the designer default, where both boxes start disabled. The user name and
        /// password can only be typed while the online user is enabled.
        /// </summary>
        private void cbEnableOnlineUser_CheckedChanged(object sender, EventArgs e)
        {
            if (cbEnableOnlineUser.Checked)
            {
                this.tbOnlineUserName.Enabled = true;
                this.tbOnlinePassword.Enabled = true;
            }
            else
            {
                this.tbOnlineUserName.Enabled = false;
                this.tbOnlinePassword.Enabled = false;
            }
        }
    }
    
}
