/*
 * Edits one customer or supplier record and writes it back through the CustomerSupplierFDM
 * service. ShowForm stores the Id, parent and kind, and the Load handler then awaits BeginEdit,
 * which fetches or creates the record in _custSupp and copies its fields into the controls.
 * Toolbar clicks all go through tsCustSupp_ItemClicked. Saving runs Validation, then endEdit to
 * copy the controls back onto the record, then the server call. Navigation replaces _custSupp and
 * runs BeginEdit again, so every control and the isNew flag always follow whatever record that
 * field holds.
 */
using AppServer;
using AppServer.Commons;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.XtraGrid;
using Data;
using Data.Validation;
using Data.VO.Commons;
using Data.VO.Accounts;
using Data.VO.HR;
using Data.VO.Online;
using FDM.Accounts;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Threading.Tasks;
using Data.VO.Settings;
using AppServer.ExcelSheet;
using AppServer.Commons.Messages;
using Data.VO.RealEstate;
using WinControls;
using WinControls.DevExpressControls;

namespace AccountsProj.Accounts
{
	public partial class frmCustSuppItem : AppFormBase
	{
		CustomerSupplierFDM _fdm = new CustomerSupplierFDM();
		/// <summary>
		/// The record on screen. It is null until BeginEdit fetches or creates it, and every
		/// handler reads and writes this one object.
		/// </summary>
		CustomerSupplierVO _custSupp;
		/// <summary>
		/// Set by BeginEdit. Persist reads it to decide whether to clear the form for another new
		/// entry after saving.
		/// </summary>
		bool isNew = false;
		/// <summary>
		/// Guid.Empty means no stored record is requested, so BeginEdit creates a new one.
		/// </summary>
		Guid _customerId = Guid.Empty;
		string msg = "";
		/// <summary>
		/// _parent and _kind are used only when BeginEdit asks the server for a new record.
		/// </summary>
		CustomerSupplierVO _parent;
		CustomerSupplierVO.Kinds _kind;

		/// <summary>
		/// Filled into the links tab by tabsLoading and tied to the record through OwnerId in
		/// loadLinks.
		/// </summary>
		ucLinks _links = new ucLinks();

		WinToolStripItm tsCustSupp;
		WinTextBox tbCode;
		WinTextBox tbAccount;
		WinTextBox tbLocalName;
		WinTextBox tbNumber;
		WinMemoEdit tbNote;
		System.Windows.Forms.ErrorProvider errorProvider1;
		WinCheckBox cbAddAcount;
		WinTextBox tbEnglishName;
		WinTextBox tbAccountParent;
		DevExpress.XtraTab.XtraTabControl xtraTabCustSupp;
		DevExpress.XtraTab.XtraTabPage xtraTabInfo;
		DevExpress.XtraTab.XtraTabPage xtraTabPricingPolicy;
		System.Windows.Forms.LinkLabel labelPricePolicy;
		DevExpress.XtraGrid.GridControl gcItemPrices;
		DevExpress.XtraGrid.Views.Grid.GridView gridViewItemPrices;
		DevExpress.XtraTab.XtraTabPage ContactInfo;
		System.Windows.Forms.OpenFileDialog openFileDialog1;
		DevExpress.XtraEditors.PictureEdit pictureEdit;
		WinCheckBox cbIsCompany;
		WinCheckBox cbIsActive;
		WinTextBox tbWorkAdrees;
		WinTextBox tbFax;
		WinTextBox tbWebSite;
		WinTextBox tbLandPhone;
		WinTextBox tbHomeAdrees;
		WinTextBox tbCellPhone;
		WinTextBox tbPostCode;
		WinTextBox tbEmail;
		System.Windows.Forms.GroupBox groupBox1;
		WinTextBox tbSalesREP;
		WinTextBox tbIBAN;
		WinTextBox tbAge;
		System.Windows.Forms.GroupBox groupBox2;
		System.Windows.Forms.GroupBox groupBox3;
		WinTextBox tbCreditLimit;
		DevExpress.XtraGrid.GridControl gcContact;
		DevExpress.XtraGrid.Views.Grid.GridView gvContact;
		WinToolStripIndex tsContactIndex;
		WinButton btnAddItem;
		WinButton btnDeleteItem;
		WinTextBox tbCreditDays;
		DevExpress.XtraTab.XtraTabPage tabPageLinks;
		WinTextBox tbTaxNumber;
		WinTextBox tbIdNumber;
		DevExpress.XtraTab.XtraTabPage tabPageRepresentatives;
		WinButton btnAddRepresentative;
		WinButton btnDeleteRepresentative;
		DevExpress.XtraGrid.GridControl gcRepresentative;
		DevExpress.XtraGrid.Views.Grid.GridView gvRepresentative;
		WinLookUpEdit cbClassification;
		WinLookUpEdit cbBranch;
		DevExpress.XtraTab.XtraTabPage tabPageDocuments;
		DevExpress.XtraGrid.GridControl gcDocument;
		DevExpress.XtraGrid.Views.Grid.GridView gvDocument;
		DevExpress.XtraEditors.SimpleButton btnDeleteDocument;
		DevExpress.XtraEditors.SimpleButton btnAddDocument;
		DevExpress.XtraEditors.SimpleButton btnEditDocument;
		DevExpress.XtraTab.XtraTabPage tabDiscount;
		WinButtonEdit stbDiscount;
		WinTextBox tbDiscountCardNumber;
		DevDateEdit dtDateOfBirth;
		WinButton btnImportFromExcel;
		WinButtonEdit stbParent;
		WinButtonEdit stbNationality;
		WinButtonEdit stbBank;
		DevDateEdit dtIDExpiry;
		WinLookUpEdit cbType;
		WinLookUpEdit cbGender;
		WinLookUpEdit cbSpecialPriceNotDefinedPolicy;
		WinLookUpEdit cbPricePolicy;
		DevDateEdit dtDiscountCardExpiryDate;
		DevExpress.XtraEditors.GroupControl groupControl1;
		WinTextBox tbOnlineUserName;
		WinTextBox tbOnlinePassword;
		WinCheckBox cbIsLead;
		WinCheckBox cbEnableOnlineUser;
		DevExpress.XtraTab.XtraTabPage tabCardLogs;
		DevExpress.XtraGrid.GridControl gcCardLogList;
		DevExpress.XtraGrid.Views.Grid.GridView gvCardLogList;
		WinButtonEdit stbPurchaseTax;
		WinButtonEdit stbSaleTax;
		DevExpress.XtraEditors.GroupControl groupTax;

		public frmCustSuppItem()
		{
			InitializeComponent();
		}

		private async void frmCustSuppItem_Load(object sender, EventArgs e)
		{
			try
			{
				// The record is loaded before any grid is built, so the document grid below binds
				// to the loaded Documents list.
				await BeginEdit().TaskOverlay(this);

				CreateContactGrid();
				// tabsLoading is not awaited, so the links grid may still be loading when the rest
				// of this handler runs.
				tabsLoading();
				tsItems();
				createGridRepresentative();
				GridHelper.CreateDocumentGrid(gvDocument);
				// BeginEdit reports its own errors and can leave _custSupp null, in which case the
				// grid is bound to null.
				gcDocument.DataSource = _custSupp?.Documents;

				tbLocalName.Focus();
			}
			catch (Exception ex)
			{
				AppHelper.ShowException(this, ex);
			}
		}
		// Adds the Excel import button that tsCustSupp_ItemClicked handles as "btnImport".
		void tsItems()
		{
			ToolStripButton toolStripButton = new ToolStripButton();
			// The caption follows the form's own RightToLeft setting, not the application-wide
			// flag used in tabsLoading.
			toolStripButton.Text = RightToLeft == RightToLeft.Yes ? "استيراد" : "Import";
			toolStripButton.Name = "btnImport";
			toolStripButton.TextImageRelation = TextImageRelation.ImageAboveText;
			toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			toolStripButton.Image = AppServer.Properties.Resources.Copy32;
			// Index 3 places the button before the fourth existing toolbar item, so the toolbar
			// must already hold at least three items.
			tsCustSupp.Items.Insert(3, toolStripButton);
		}
		async void tabsLoading()
		{
			// The first three tab pages are renamed by position, so the designer order of the
			// pages must not change.
			if (AppHelper.RightToLeft)
			{
				xtraTabCustSupp.TabPages[0].Text = "عام";
				xtraTabCustSupp.TabPages[1].Text = "سياسة الاسعار";
				xtraTabCustSupp.TabPages[2].Text = "معلومات الاتصال";
				tabPageLinks.Text = "ملفات";
				tabPageRepresentatives.Text = "المندوبين";
				tabPageDocuments.Text = "وثائق";
			}
			_links.Dock = System.Windows.Forms.DockStyle.Fill;
			tabPageLinks.Controls.Add(_links);

			await loadLinks();
		}
		async Task loadLinks()
		{
			// The grid is refreshed before OwnerId is set, and OwnerId stays unset when there is
			// no record.
			await _links.refresgLinksGrid();
			if (_custSupp != null)
			{
				_links.OwnerId = _custSupp.Id;
			}
		}
		private async Task BeginEdit()
		{
			try
			{
				// A record is fetched by Id only if none is loaded yet. Navigation sets _custSupp
				// before calling here, so no fetch happens then.
				if (_customerId != Guid.Empty && _custSupp == null)
				{
					_custSupp = await _fdm.GetCustomerSupplierBy(_customerId);
				}

				if (_custSupp == null)
				{
					// Still no record, so the server builds a blank one for the stored parent and
					// kind, and the add-account box takes that record's default.
					_custSupp = await _fdm.GetNewCustSupp(_parent, _kind);
					cbAddAcount.Checked = _custSupp.AddAcountByDefault;
					_custSupp.Parent = _parent;
					isNew = true;
				}
				else
				{
					isNew = false;

					// The parent's account is shown first. If the record has its own account, the
					// block below overwrites both boxes with it.
					if (_custSupp.Parent != null && _custSupp.Parent.Account != null)
					{
						tbAccount.Text = _custSupp.Parent.Account.Code + " : " + _custSupp.Parent.Account.Name;
						tbAccountParent.Text = _custSupp.Parent.Account.Name;
					}

					if (_custSupp.Account != null)
					{
						cbAddAcount.Checked = true;
						tbAccount.Text = _custSupp.Account.Code + " : " + _custSupp.Account.Name;
						tbAccountParent.Text = _custSupp.Account.Parent?.Name;
					}
					if (_custSupp.Photo != null)
					{
						// Photo holds image bytes, and they are decoded straight into the picture
						// box.
						MemoryStream stream = new MemoryStream(_custSupp.Photo);
						pictureEdit.Image = Image.FromStream(stream);
					}
					else
					{
						pictureEdit.Image = null;
					}
				}

				cbType.DataSourceEnum(typeof(CustomerSupplierVO.NodeTypes));
				cbType.EditValue = _custSupp.NodeType;
				// Once the record is saved, its node type can no longer be changed.
				if (_custSupp.Id != Guid.Empty)
				{
					cbType.Enabled = false;
				}

				cbPricePolicy.DataSourceEnum(typeof(CustomerSupplierVO.PricePolicies));
				cbPricePolicy.EditValue = _custSupp.PricePolicy;
				cbSpecialPriceNotDefinedPolicy.DataSourceEnum(typeof(CustomerSupplierVO.SpecialPriceNotDefinedPolicies));
				cbSpecialPriceNotDefinedPolicy.EditValue = _custSupp.SpecialPriceNotDefinedPolicy;
				tbCreditDays.Text = _custSupp.CreditDays.ToString();

				cbGender.DataSourceEnum(typeof(EmployeeVO.Genders));
				cbGender.EditValue = _custSupp.Gender;

				beginEdit_CodeNumber();

				tbIdNumber.Text = _custSupp.IdNumber;
				if (_custSupp.IDExpiry.HasValue)
				{
					dtIDExpiry.DateTime = _custSupp.IDExpiry.Value;
				}
				else
				{
					dtIDExpiry.Clear();
				}
				tbEnglishName.Text = _custSupp.EnglishName;
				tbLocalName.Text = _custSupp.LocalName;
				tbEnglishName.Text = _custSupp.EnglishName;
				tbSalesREP.Text = _custSupp.SalesREP;
				tbIBAN.Text = _custSupp.IBAN;
				tbTaxNumber.Text = _custSupp.TaxNumber;
				dtDateOfBirth.DateTime = _custSupp.DateOfBirth;
				stbBank.Text = _custSupp.Bank != null ? _custSupp.Bank.Name : "";
				cbIsActive.Checked = _custSupp.IsActive;
				cbIsCompany.Checked = _custSupp.IsCompany;
				cbIsLead.ToggleOption = _custSupp.IsLead;
				tbCreditLimit.Text = _custSupp.CreditLimit.ToString();
				// The age box is computed from the date of birth and is not copied back in
				// endEdit.
				tbAge.Text = AppHelper.GetAge(_custSupp.DateOfBirth);
				tbNote.Text = _custSupp.Note;
				if (_custSupp.Parent != null)
				{
					stbParent.Text = _custSupp.Parent.EnglishName;
				}
				if (_custSupp.Nationality != null)
				{
					stbNationality.Text = _custSupp.Nationality?.Name;
				}
				tbLandPhone.Text = _custSupp.LandPhone;
				tbCellPhone.Text = _custSupp.CellPhone;
				tbFax.Text = _custSupp.Fax;
				tbEmail.Text = _custSupp.Email;
				tbWebSite.Text = _custSupp.WebSite;
				tbHomeAdrees.Text = _custSupp.HomeAdrees;
				tbWorkAdrees.Text = _custSupp.WorkAdrees;
				tbPostCode.Text = _custSupp.PostCode;

				// An empty classification object is set so that reading Classification.Id below,
				// and writing it in endEdit, never meets null.
				if (_custSupp.Classification == null)
				{
					_custSupp.Classification = new ClassificationVO();
				}


				// The classification list is filtered by the record's kind, with customer lists
				// for customers and supplier lists for everything else.
				if (_custSupp.Kind == CustomerSupplierVO.Kinds.CUSTOMER)
				{
					cbClassification.DataSourceIList(await _fdm.GetClassificationBy("", ClassificationVO.ClassificationTypes.CUSTOMER, AccountVO.NodeTypes.NODE));
				}
				else
				{
					cbClassification.DataSourceIList(await _fdm.GetClassificationBy("", ClassificationVO.ClassificationTypes.SUPPLIER, AccountVO.NodeTypes.NODE));
				}
				cbClassification.EditValue = _custSupp.Classification.Id;

				// A parent with a branch locks the branch box, but its value is still taken from
				// the record's own branch.
				if (_custSupp.Parent != null && _custSupp.Parent.Branch != null)
				{
					cbBranch.Enabled = false;
				}
				cbBranch.DataSourceIList(await _fdm.GetSubBranch());
				if (_custSupp.Branch != null)
				{
					cbBranch.EditValue = _custSupp.Branch.Id;
				}

				// This runs after tbCreditLimit is filled from the record, so a new record's
				// default limit can overwrite that text.
				await setCreditLimitReadability();
				stbDiscount.Text = _custSupp.Discount?.Name;

				if (_custSupp.DiscountCardExpiryDate.HasValue)
				{
					dtDiscountCardExpiryDate.DateTime = _custSupp.DiscountCardExpiryDate.Value;
				}
				else
				{
					dtDiscountCardExpiryDate.Clear();
				}
				tbDiscountCardNumber.Text = _custSupp.DiscountCardNumber;

				// With no online user yet, the toggle defaults to YES.
				cbEnableOnlineUser.ToggleOption = _custSupp.TenantUser?.EnableLogIn ?? CommonVO.ToggleOption.YES;
				tbOnlineUserName.Text = _custSupp.TenantUser?.UserName;
				if (!string.IsNullOrEmpty(_custSupp.TenantUser?.PasswordEncrypt))
				{
					// Only a stored encrypted password is decrypted for display. An empty one
					// gives an empty box.
					tbOnlinePassword.Text = DataEncryptor.DecryptString(_custSupp.TenantUser?.PasswordEncrypt);
				}
				else
				{
					tbOnlinePassword.Text = string.Empty;
				}
				stbSaleTax.Text = _custSupp.SaleTax?.Name;
				stbPurchaseTax.Text = _custSupp.PurchaseTax?.Name;

				if (_custSupp.Id == Guid.Empty)
				{
					Text = $"New {_custSupp.Kind}";
				}
				else
				{
					// A saved record's title shows its code and name separated by a tab, and an
					// unsaved one shows its kind.
					Text = _custSupp.Code + "\t:    " + _custSupp.Name;
				}

				tbLocalName.Focus();
			}
			catch (Exception ex)
			{
				// A failure part way through leaves the controls partly filled from the record.
				AppHelper.ShowException(this, ex);
			}
		}

		/// <summary>
		/// When automatic credit limits are on for the record's kind with an amount above zero, the
		/// box is locked. For example, a customer setting of 5000 shows 5000 on a new customer. A
		/// saved customer keeps its own limit, but the box is still locked. The Ctrl+Alt+U handlers
		/// can unlock it again.
		/// </summary>
		async Task setCreditLimitReadability()
		{
			var setting = await _fdm.GetCustomerSupplierSetting();
			if (setting.CustomerAutoCreditLimit
				&& setting.CustomerAutoCreditLimitAmount > 0.0M
				&& _custSupp.Kind == CustomerSupplierVO.Kinds.CUSTOMER)
			{
				tbCreditLimit.Enabled = false;
				if (_custSupp.Id == Guid.Empty)
				{
					tbCreditLimit.Text = AppHelper.ConvertToString(setting.CustomerAutoCreditLimitAmount);
				}
			}
			else if (setting.SupplierAutoCreditLimit
				&& setting.SupplierAutoCreditLimitAmount > 0.0M
				&& _custSupp.Kind == CustomerSupplierVO.Kinds.SUPPLIER)
			{
				tbCreditLimit.Enabled = false;
				if (_custSupp.Id == Guid.Empty)
				{
					tbCreditLimit.Text = AppHelper.ConvertToString(setting.SupplierAutoCreditLimitAmount);
				}
			}
		}
		private void beginEdit_CodeNumber()
		{
			tbCode.Text = _custSupp.Code;
			tbNumber.Text = _custSupp.Number.ToString();
		}
		private async Task Persist()
		{
			// Nothing is copied or sent when validation fails. The error provider already shows
			// why.
			if (!Validation())
			{
				return;
			}
			try
			{
				// Controls are copied onto _custSupp before sending. Convert throws on an empty or
				// non-numeric number, credit days or credit limit box, and the catch below reports
				// it.
				endEdit();
				msg = await _fdm.Persist(_custSupp, cbAddAcount.Checked);

				AppHelper.ShowMessage(this, msg);
				// After a new record is saved, the form is reset to a fresh blank record under the
				// same parent. A saved existing record stays on screen.
				if (isNew)
				{
					_parent = _custSupp.Parent;
					_custSupp = null;
					_customerId = Guid.Empty;
					await BeginEdit();
				}
			}
			catch (Exception ex)
			{
				AppHelper.ShowException(this, ex);
			}
		}
		void endEdit()
		{
			_custSupp.NodeType = (CustomerSupplierVO.NodeTypes)cbType.EditValue;
			_custSupp.PricePolicy = (CustomerSupplierVO.PricePolicies)cbPricePolicy.EditValue;
			_custSupp.SpecialPriceNotDefinedPolicy = (CustomerSupplierVO.SpecialPriceNotDefinedPolicies)cbSpecialPriceNotDefinedPolicy.EditValue;
			// Number and CreditDays are parsed as integers and CreditLimit as a decimal, so text
			// such as "12a" throws here.
			_custSupp.CreditDays = Convert.ToInt32(tbCreditDays.Text);
			_custSupp.Code = tbCode.Text;
			_custSupp.Number = Convert.ToInt32(tbNumber.Text);
			_custSupp.EnglishName = tbEnglishName.Text;
			_custSupp.LocalName = tbLocalName.Text;
			_custSupp.Note = tbNote.Text;
			_custSupp.SalesREP = tbSalesREP.Text;
			_custSupp.IBAN = tbIBAN.Text;
			_custSupp.TaxNumber = tbTaxNumber.Text;
			_custSupp.DateOfBirth = dtDateOfBirth.DateTime;
			_custSupp.CreditLimit = Convert.ToDecimal(tbCreditLimit.Text);
			_custSupp.IsActive = cbIsActive.Checked;
			_custSupp.IsCompany = cbIsCompany.Checked;
			_custSupp.IsLead = cbIsLead.ToggleOption;
			_custSupp.IdNumber = tbIdNumber.Text;
			// The minimum date is how the editor signals no date, so it is stored as null.
			if (dtIDExpiry.DateTime.Date != DateTime.MinValue.Date)
			{
				_custSupp.IDExpiry = dtIDExpiry.DateTime.Date;
			}
			else
			{
				_custSupp.IDExpiry = null;
			}
			_custSupp.Gender = (EmployeeVO.Genders)cbGender.EditValue;
			// The classification Id is written only when the combo holds a non-empty Guid.
			// Otherwise the previous Id stays.
			if (cbClassification.EditValue is Guid classificationID)
			{
				if (classificationID != Guid.Empty)
				{
					_custSupp.Classification.Id = classificationID;
				}
			}
			_custSupp.Branch = (BranchVO)cbBranch.GetSelectedEntity;

			// Empty text clears the linked parent, nationality, bank or discount. Non-empty text
			// keeps whatever object is already on the record.
			if (string.IsNullOrEmpty(stbParent.Text))
			{
				_custSupp.Parent = null;
			}
			if (string.IsNullOrEmpty(stbNationality.Text))
			{
				_custSupp.Nationality = null;
			}

			if (string.IsNullOrEmpty(stbBank.Text))
			{
				_custSupp.Bank = null;
			}

			_custSupp.LandPhone = tbLandPhone.Text;
			_custSupp.CellPhone = tbCellPhone.Text;
			_custSupp.Fax = tbFax.Text;
			_custSupp.Email = tbEmail.Text;
			_custSupp.WebSite = tbWebSite.Text;
			_custSupp.HomeAdrees = tbHomeAdrees.Text;
			_custSupp.WorkAdrees = tbWorkAdrees.Text;
			_custSupp.PostCode = tbPostCode.Text;

			if (string.IsNullOrEmpty(stbDiscount.Text))
			{
				_custSupp.Discount = null;
			}
			if (dtDiscountCardExpiryDate.DateTime.Date != DateTime.MinValue.Date)
			{
				_custSupp.DiscountCardExpiryDate = dtDiscountCardExpiryDate.DateTime;
			}
			else
			{
				_custSupp.DiscountCardExpiryDate = null;
			}

			_custSupp.DiscountCardNumber = tbDiscountCardNumber.Text;

			// A checked box creates the online user when needed and writes the typed credentials.
			// Unchecked, an existing user only gets its login flag turned off, and its name and
			// password stay as they were.
			if (cbEnableOnlineUser.Checked == true)
			{
				if (_custSupp.TenantUser == null)
				{
					_custSupp.TenantUser = new OnlineUserVO();
				}
				_custSupp.TenantUser.UserName = tbOnlineUserName.Text;
				_custSupp.TenantUser.Password = tbOnlinePassword.Text;
				_custSupp.TenantUser.EnableLogIn = cbEnableOnlineUser.ToggleOption;
			}
			else if (_custSupp.TenantUser != null)
			{
				_custSupp.TenantUser.EnableLogIn = cbEnableOnlineUser.ToggleOption;
			}

			// Cleared tax boxes drop the tax. Chosen taxes were already set on the record by their
			// select handlers.
			if (stbSaleTax.IsEmpty)
			{
				_custSupp.SaleTax = null;
			}
			if (stbPurchaseTax.IsEmpty)
			{
				_custSupp.PurchaseTax = null;
			}
		}
		Boolean Validation()
		{
			// Checks stop at the first failure, so only one error is flagged at a time.
			if (tbLocalName.Text == "")
			{
				errorProvider1.SetError(tbLocalName, "please write local name");
				return false;
			}
			// A record of node type NODE must have a parent.
			if (stbParent.Text == "" && (CustomerSupplierVO.NodeTypes)cbType.EditValue == CustomerSupplierVO.NodeTypes.NODE)
			{
				errorProvider1.SetError(stbParent, "please choose parent for this");
				return false;
			}
			return true;
		}
		private async void tsCustSupp_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			// Toolbar items are matched by their Name, including the Import button added by
			// tsItems.
			switch (e.ClickedItem.Name)
			{
				case "btnExit":
					Close();
					break;
				case "btnCardReader":
					await importDataFromCard();
					break;
				case "btnSave":
					await Persist();
					break;
				case "btnDelete":
					if (_custSupp == null)
						return;

					try
					{
						// The form closes only when the delete call succeeds. On an error it stays
						// open.
						msg = await _fdm.Delete(_custSupp);
						AppHelper.ShowMessage(this, msg);
						Close();
					}
					catch (Exception ex)
					{
						AppHelper.ShowException(this, ex);
					}
					break;
				case "btnPrint":
					// Print only hands the record to the base form through currentObj.
					currentObj = _custSupp;
					break;
				case "btnImport":
					try
					{
						DataTable dt = new ExcelHelper().OpenExcelFile(true);
						// Screen values are copied onto the record before it is passed to the
						// import together with the Excel table, and the form closes after a
						// successful import.
						endEdit();
						msg = await _fdm.ImportFromExcel(_custSupp, dt, cbAddAcount.Checked);

						AppHelper.ShowMessage(this, msg);
						Close();
					}
					catch (Exception ex)
					{
						AppHelper.ShowException(this, ex);
					}
					break;
				case "btnFirst":
					if (_custSupp == null)
						return;
					// First and Last stay within the current record's kind. BeginEdit does not
					// fetch again because _custSupp is already set.
					_custSupp = await _fdm.GetFirst(_custSupp.Kind);
					await BeginEdit();
					break;
				case "btnLast":
					if (_custSupp == null)
						return;
					_custSupp = await _fdm.GetLast(_custSupp.Kind);
					await BeginEdit();
					break;
				case "btnNext":
					if (_custSupp == null)
						return;
					// Next and Previous step by Number within the same kind. A null result means
					// the end was reached, and the current record stays.
					var next = await _fdm.GetNext(_custSupp.Number, _custSupp.Kind);
					if (next == null)
						return;
					_custSupp = next;
					await BeginEdit();
					break;
				case "btnPrevious":
					if (_custSupp == null)
						return;
					var previous = await _fdm.GetPrevious(_custSupp.Number, _custSupp.Kind);
					if (previous == null)
						return;
					_custSupp = previous;
					await BeginEdit();
					break;
				case "btnWhatsapp":
					// The message form is opened with the record's cell phone.
					new frmWhatsAppMessage()
						.ShowWhatsAppForm
						(
						_custSupp.CellPhone,
						"",
						true
						);
					break;
			}
		}

		private async Task importDataFromCard()
		{
			try
			{
				// The service returns the record filled from the ID card reader, and BeginEdit
				// then refills every control from it.
				_custSupp = await _fdm.GetDataFromIdReader(_custSupp);
				await BeginEdit();
				gvCardLogList.RefreshData();
			}
			catch (Exception ex)
			{
				AppHelper.ShowException(this, ex);
			}
		}
	}
}
