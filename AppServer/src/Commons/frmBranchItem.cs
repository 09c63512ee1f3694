/*
 * Edit form for one branch record. BeginEdit loads the record by AppHelper.Id into _branch and
 * copies its fields into the controls. endEdit copies them back and persists the record through
 * BranchFDM. _branch is the state every handler reads and writes, so the load has to finish before
 * the toolbar, picture or register handlers rely on it. The ZATCA fields move through their own
 * pair of methods, which lets the register button flush them, run the registration and redisplay
 * them without saving the rest of the record.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading.Tasks;
using System.IO;

using WinControls;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Alerter;
using Data;
using Data.VO.Commons;
using FDM.Commons;
using AppServer.AppCode;

namespace AppServer.Commons
{
    public partial class frmBranchItem : BaseForm.AppFormBase
    {
        /// <summary>
        /// Starts as an empty BranchVO so handlers have an object before the load completes;
        /// BeginEdit replaces it with the fetched record.
        /// </summary>
        private BranchVO _branch = new BranchVO();
        private BranchFDM _fdm = new BranchFDM();
        AlertControl alert = new AlertControl();

        public frmBranchItem()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Event handlers must be async void; this one awaits BeginEdit so the controls are filled
        /// once the form loads.
        /// </summary>
        private async void frmBranchItem_Load(object sender, EventArgs e)
        {
            try
            {
                await BeginEdit();
            }
            catch (Exception ex)
            {
                AppHelper.ShowMessage(ex.Message);
            }
        }

        private async Task BeginEdit()
        {
            try
            {
                _branch = await _fdm.GetById(AppHelper.Id);

                // A stored branch (non-empty Id) keeps its Type fixed; a new one, whose Id is
                // Guid.Empty, may still choose it.
                if (_branch.Id!= Guid.Empty)
                {
                    cbType.Enabled = false;
                }

                tbCode.Text = _branch.Code;
                tbEnglishName.Text = _branch.EnglishName;
                tbLocalName.Text = _branch.LocalName;
                tbNumber.Text = _branch.Number.ToString();

                // The enum values are bound as the list first, then the branch's Type is selected
                // from them.
                cbType.DataSourceEnum(typeof(BranchVO.Types));
                cbType.EditValue = _branch.Type;

                cbHeaderFull.Checked = _branch.HeaderFull;

                // Contact may be null; the null-conditional access then gives empty boxes instead
                // of throwing.
                tbLandPhone.Text = _branch.Contact?.LandPhone;
                tbCellPhone.Text = _branch.Contact?.CellPhone;
                tbFax.Text = _branch.Contact?.Fax;
                tbEmail.Text = _branch.Contact?.Email;
                tbWebSite.Text = _branch.Contact?.WebSite;
                tbHomeAdrees.Text = _branch.Contact?.HomeAdrees;
                tbWorkAdrees.Text = _branch.Contact?.WorkAdrees;
                tbPostCode.Text = _branch.Contact?.PostCode;

                #region Tax =================

                tbTaxAgent.Text = _branch.TaxAgent;
                tbTaxAgentNumber.Text = _branch.TaxAgentNumber;
                tbTaxNumber.Text = _branch.TaxNumber;

                #endregion

                #region GRSD ================

                tbUserName.Text = _branch.PharamcyUserName;
                tbPassword.Text = _branch.PharamcyPassword;
                tbGLN.Text = _branch.PharamcyGLN;
                cbAutoPost.Checked = _branch.PharamcyAutoPost;
                cbPharmacyIntegrationEnable.Checked = _branch.PharmacyIntegrationEnable;
                // Shown as text here; endEdit turns it back into a number with ToInt.
                tbPharamcyCodeReadFrom.Text = Convert.ToString( _branch.PharamcyCodeReadFrom); 

                #endregion

                // Only stored bytes are decoded; with no image the picture box keeps whatever it
                // held.
                if(_branch.ImageIco != null)
                {
                    MemoryStream ms = new MemoryStream(_branch.ImageIco);
                    pictureEdit.Image = Image.FromStream(ms);
                }

                // Besides filling controls, this puts default developer values into _branch when
                // they are blank.
                BeginEditZatcaInfo();

                this.Text = _branch.Name;
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Called from the toolbar without await, so its own catch is where save failures are
        /// shown.
        /// </summary>
        private async void endEdit()
        {
            try
            {
                _branch.Code = tbCode.Text;
                _branch.EnglishName = tbEnglishName.Text;
                _branch.LocalName = tbLocalName.Text;
                // Non-numeric text in the Number box throws here, and the save stops at the catch
                // below.
                _branch.Number = Convert.ToInt32(tbNumber.Text);
                // Unboxing needs a selected type; a null EditValue throws and nothing is
                // persisted.
                _branch.Type = (BranchVO.Types)cbType.EditValue;

                _branch.HeaderFull = cbHeaderFull.Checked;
                // Also updates the logged-in user's in-memory company, so the header setting
                // applies without reloading.
                AppHelper.CurrentUser.Company.HeaderFull = cbHeaderFull.Checked;

                // Created on demand so the contact fields below always have a target.
                if (_branch.Contact == null)
                {
                    _branch.Contact = new ContactVO();
                }

                _branch.Contact.EnglishName = tbEnglishName.Text;
                _branch.Contact.LocalName = tbLocalName.Text;

                _branch.Contact.LandPhone = tbLandPhone.Text;
                _branch.Contact.CellPhone = tbCellPhone.Text;
                _branch.Contact.Fax = tbFax.Text;
                _branch.Contact.Email = tbEmail.Text;
                _branch.Contact.WebSite = tbWebSite.Text;
                _branch.Contact.HomeAdrees = tbHomeAdrees.Text;
                _branch.Contact.WorkAdrees = tbWorkAdrees.Text;
                _branch.Contact.PostCode = tbPostCode.Text;

                #region Tax =================

                _branch.TaxAgent = tbTaxAgent.Text;
                _branch.TaxAgentNumber = tbTaxAgentNumber.Text;
                _branch.TaxNumber = tbTaxNumber.Text;

                #endregion

                #region GRSD ================

                var msg = "";
                bool isNew = false;

                // Decided before Persist, so what happens after the save depends on whether the
                // record was new when Save was pressed.
                if (_branch.Id == Guid.Empty)
                {
                    isNew = true;
                }

                _branch.PharamcyUserName = tbUserName.Text;
                _branch.PharamcyPassword = tbPassword.Text;
                _branch.PharamcyGLN = tbGLN.Text;
                _branch.PharamcyAutoPost = cbAutoPost.Checked;
                _branch.PharmacyIntegrationEnable = cbPharmacyIntegrationEnable.Checked;
                _branch.PharamcyCodeReadFrom = tbPharamcyCodeReadFrom.Text.ToInt();


                #endregion

                endEditZatcaInfo();

                // Persist returns the text shown to the user; a thrown error goes to the catch
                // instead.
                msg = await _fdm.Persist(_branch);
                AppHelper.ShowMessage(this, msg);

                // Only a Company-type branch pushes its image into the current user's company.
                if (_branch.Type == BranchVO.Types.Company)
                {
                    AppHelper.CurrentUser.Company.ImageIco = _branch.ImageIco;
                }

                // A new branch is cleared and fetched again through AppHelper.Id, and the form
                // stays open; an existing one closes the form.
                if (isNew)
                {
                    _branch = null;
                    await BeginEdit();
                }
                else
                {
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Blank developer fields get defaults written into _branch itself, so they are saved even
        /// if never edited. For example, an empty DevelopGUID receives a fresh Guid, and until a
        /// save stores it each load produces a different one.
        /// </summary>
        private void BeginEditZatcaInfo()
        {
            tbNameEnglish.Text = _branch.NameEnglish;
            tbAddress.Text = _branch.Address;
            tbVatRegNo.Text = _branch.VatRegNo;
            tbUnitNameEnglish.Text = _branch.UnitNameEnglish;
            tbCategory.Text = _branch.Category;
            tbOtp.Text = _branch.Otp;

            if (string.IsNullOrEmpty(_branch.DevelopProviderName))
            {
                _branch.DevelopProviderName = "RenteLor";
            }
            tbDevelopProviderName.Text = _branch.DevelopProviderName;

            if (string.IsNullOrEmpty(_branch.DevelopGUID))
            {
                _branch.DevelopGUID = Guid.NewGuid().ToString();
            }
            tbDevelopGUID.Text = _branch.DevelopGUID;

            if (string.IsNullOrEmpty(_branch.DevelopVersionNumber))
            {
                _branch.DevelopVersionNumber = "0.2";
            }
            tbDevelopVersionNumber.Text = _branch.DevelopVersionNumber;

            cbZatcaEnable.Checked = _branch.ZatcaEnable;
            tbCertificateContent.Text = _branch.CertificateContent;
            tbPrivateKey.Text = _branch.PrivateKey;
            tbZatcaLink.Text = _branch.ZatcaLink;
            tbBinarySecurityToken.Text = _branch.BinarySecurityToken;
            tbSecret.Text = _branch.Secret;
            btnEInvoicePath.Text = _branch.EInvoicePath;
        }

        /// <summary>
        /// Mirrors BeginEditZatcaInfo in reverse, except for EInvoicePath: non-null box text does
        /// not overwrite it, because the folder dialog handler sets the path directly.
        /// </summary>
        private void endEditZatcaInfo()
        {
            _branch.NameEnglish = tbNameEnglish.Text;
            _branch.Address = tbAddress.Text;
            _branch.VatRegNo = tbVatRegNo.Text;
            _branch.UnitNameEnglish = tbUnitNameEnglish.Text;
            _branch.Category = tbCategory.Text;
            _branch.Otp = tbOtp.Text;
            _branch.DevelopProviderName = tbDevelopProviderName.Text;
            _branch.DevelopGUID = tbDevelopGUID.Text;
            _branch.DevelopVersionNumber = tbDevelopVersionNumber.Text;
            _branch.ZatcaEnable = cbZatcaEnable.Checked;
            _branch.CertificateContent = tbCertificateContent.Text;
            _branch.PrivateKey = tbPrivateKey.Text;
            _branch.ZatcaLink = tbZatcaLink.Text;
            _branch.BinarySecurityToken = tbBinarySecurityToken.Text;
            _branch.Secret = tbSecret.Text;

            if (btnEInvoicePath.Text == null)
            {
                _branch.EInvoicePath = null;
            }
        }

        /// <summary>
        /// Dispatches on the clicked item's Name; names other than these three are ignored.
        /// </summary>
        private async void tsBranchItem_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;

                case "btnSave":
                    // Not awaited; endEdit reports its own errors.
                    endEdit();
                    break;

                case "btnDelete":
                    try
                    {
                        // _branch is null only while a save is reloading a new record; deleting is
                        // skipped then.
                        if (_branch == null)
                        {
                            break;
                        }

                        var msg = await _fdm.Delete(_branch.Id);
                        AppHelper.ShowMessage(this, msg);
                        this.Close();
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
            }
        }

        private void pictureEdit_EditValueChanged(object sender, EventArgs e)
        {
            var oldImage = pictureEdit.Image;
            try
            {
                // Keeps ImageIco in step with the picture, so the next save stores the current
                // image.
                _branch.ImageIco = _fdm.ImageToByteArray(pictureEdit.Image);
            }
            catch (Exception ex)
            {
                pictureEdit.Image = oldImage;
                AppHelper.ShowException(this, ex);
            }
        }
        
        private void pictureEdit_DoubleClick(object sender, EventArgs e)
        {
            // Opens the editor's file dialog, and a chosen image raises EditValueChanged.
            pictureEdit.LoadImage();
        }

        private void btnEInvoicePath_SelectClick(object sender, EventArgs e)
        {
            using (var folderBrowser = new FolderBrowserDialog())
                if (folderBrowser.ShowDialog() == DialogResult.OK && sender is WinButtonEdit winButton)
                {
                    // The chosen folder is written to _branch and to the box together, so saving
                    // needs no copy back.
                    btnEInvoicePath.Text = _branch.EInvoicePath = folderBrowser.SelectedPath;
                }
        }

        /// <summary>
        /// Registers using the ZATCA values currently on screen without saving the rest of the
        /// record.
        /// </summary>
        private void btnRegister_Click(object sender, EventArgs e)
        {
            try
            {
                endEditZatcaInfo();
                // Passed by ref, so ZatcaRegister may replace _branch; BeginEditZatcaInfo then
                // shows whatever it returned.
                var msg = _fdm.ZatcaRegister(ref _branch);
                BeginEditZatcaInfo();
                AppHelper.ShowMessage(this, msg);
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
    }
}
