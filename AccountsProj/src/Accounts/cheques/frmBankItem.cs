/*
 * Shows and edits one bank record in a Windows Forms dialog. On load, beginEdit either asks
 * BankFDM for a new bank or fetches the one whose id is in AppHelper.Id, then fills the controls
 * from it. The account lookup, the branch lookup and the picture handler write straight into the
 * shared _bank object while the user works. Save runs endEdit to copy the text boxes and check box
 * into _bank, then sends the whole object to Persist. Delete and Print act on the same _bank.
 */
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using Data;
using Data.VO;
using Data.VO.Accounts;
using Data.VO.Commons;
using FDM.Accounts;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using WinControls;

namespace AccountsProj.Accounts.cheques;

public class frmBankItem : AppFormBase
{
    private IContainer components;

    private WinTextBox tbCode;

    private WinTextBox tbLocalName;

    private WinTextBox tbNote;

    private WinTextBox tbEnglishName;

    private WinToolStripItm tsBankItem;

    /// <summary>
    /// The single record that every handler reads and changes; beginEdit replaces this initial
    /// empty instance with the loaded or new bank.
    /// </summary>
    private BankVO _bank = new BankVO();

    /// <summary>
    /// One data-access object serves loading, code lookups, saving, deleting and image conversion.
    /// </summary>
    private BankFDM _fdm = new BankFDM();

    /// <summary>
    /// Holds the text returned by the most recent Persist or Delete, which is then shown to the
    /// user.
    /// </summary>
    private string msg = "";

    private WinTextBox tbBankIBAN;

    private WinTextBox tbBankAccountNumber;

    private WinCheckBox cbIsVisaAccount;

    private DevExpress.XtraEditors.PictureEdit pictureEdit;

    private WinButtonEdit stbBranch;

    private WinButtonEdit stbAccount;

    public frmBankItem()
    {
        this.InitializeComponent();
    }

    /// <summary>
    /// Because the handler is async void, Load returns at the first await and the controls are
    /// filled only when the fetch completes.
    /// </summary>
    private async void frmBankItem_Load(object sender, EventArgs e)
    {
        await this.beginEdit();
    }

    private async Task beginEdit()
    {
        // An empty AppHelper.Id means a new record; any other value loads the existing bank with
        // that id.
        if (AppHelper.Id == Guid.Empty)
        {
            this._bank = await this._fdm.getNewBank();
        }
        else
        {
            this._bank = await this._fdm.GetBankBy(AppHelper.Id);
        }

        this.tbCode.Text = this._bank.Code;
        this.tbEnglishName.Text = this._bank.EnglishName;
        this.tbLocalName.Text = this._bank.LocalName;
        this.tbNote.Text = this._bank.Note;
        this.tbBankAccountNumber.Text = this._bank.BankAccountNumber;
        this.tbBankIBAN.Text = this._bank.BankIBAN;
        // IsVisaAccount is compared with true so that a null value shows as unchecked.
        this.cbIsVisaAccount.Checked = this._bank.IsVisaAccount == true;
        if (this._bank.Photo != null)
        {
            // Image.FromStream requires the stream to stay open for the image's lifetime, so ms is
            // deliberately not disposed here.
            MemoryStream ms = new MemoryStream(this._bank.Photo);
            this.pictureEdit.Image = Image.FromStream(ms);
        }
        // A missing account or branch shows as empty text rather than failing on a null Name.
        this.stbAccount.Text = ((this._bank.Account != null) ? this._bank.Account.Name : "");
        this.stbBranch.Text = ((this._bank.Branch != null) ? this._bank.Branch.Name : "");
    }

    private async void tsBankItem_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
    {
        switch (e.ClickedItem.Name)
        {
            case "btnExit":
                this.Close();
                break;
            case "btnSave":
                try
                {
                    // endEdit copies the text fields into _bank before Persist; Account, Branch
                    // and Photo are already written to _bank by their own handlers.
                    this.endEdit();
                    this.msg = await this._fdm.Persist(this._bank);
                    this.ShowMessage(this.msg);
                    // The form closes only after Persist returns; if it throws, the form stays
                    // open with the user's edits intact.
                    this.Close();
                }
                catch (Exception ex3)
                {
                    this.ShowException(ex3);
                }
                break;
            case "btnDelete":
                try
                {
                    // Unlike Save, a successful delete leaves the form open, still holding the
                    // deleted record in _bank.
                    this.msg = await this._fdm.Delete(this._bank);
                    this.ShowMessage(this.msg);
                }
                catch (Exception ex)
                {
                    this.ShowException(ex);
                }
                break;
            case "btnPrint":
                // Print only publishes the current record through the shared currentObj; nothing
                // else happens on this form.
                AppFormBase.currentObj = this._bank;
                break;
        }
    }

    /// <summary>
    /// Only the text boxes and the check box are copied back. A stored IsVisaAccount of null shows
    /// as unchecked, so saving writes it back as false: null, then Checked false, then
    /// IsVisaAccount false.
    /// </summary>
    private void endEdit()
    {
        this._bank.Code = this.tbCode.Text;
        this._bank.EnglishName = this.tbEnglishName.Text;
        this._bank.LocalName = this.tbLocalName.Text;
        this._bank.Note = this.tbNote.Text;
        this._bank.IsVisaAccount = this.cbIsVisaAccount.Checked;
        this._bank.BankAccountNumber = this.tbBankAccountNumber.Text;
        this._bank.BankIBAN = this.tbBankIBAN.Text;
    }

    private async void stbAccount_SelectClick(object sender, EventArgs e)
    {
        // The typed text is first tried as an exact account code, and the search dialog opens only
        // when no account matches it.
        AppHelper.Code = this.stbAccount.Text;
        // The lookup runs even on empty text, and AppHelper.Code keeps this value after the method
        // returns.
        AccountVO obj = await this._fdm.GetAccountByCode(AppHelper.Code);
        if (obj == null)
        {
            object obj2 = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.SelectAccountComboNoLinesInCode);
            // A dialog result that is not an AccountVO, including a cancelled dialog, counts as no
            // selection.
            obj = ((obj2 as AccountVO) ?? null);
        }

        // A cancelled search leaves the previous account and its text unchanged.
        if (obj != null)
        {
            this._bank.Account = obj;
            this.stbAccount.Text = this._bank.Account.Name;
        }
    }

    private async void stbBranch_SelectClick(object sender, EventArgs e)
    {
        BranchVO branchVO = null;
        // The branch lookup works like the account lookup: exact code first, then the search
        // dialog.
        AppHelper.Code = this.stbBranch.Text;
        branchVO = await this._fdm.GetBranchByCode(AppHelper.Code);
        if (branchVO == null)
        {
            // The search dialog uses SearchKinds.Branch, while the account lookup uses its own
            // search kind.
            object obj = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.Branch);
            branchVO = ((obj as BranchVO) ?? null);
        }

        if (branchVO != null)
        {
            this._bank.Branch = branchVO;
            this.stbBranch.Text = this._bank.Branch.Name;
        }
    }

    /// <summary>
    /// Every image change, including the one made while loading the record, re-encodes the picture
    /// into _bank.Photo.
    /// </summary>
    private void pictureEdit_ImageChanged(object sender, EventArgs e)
    {
        // The picture is stored as whatever byte array ConvertImageToArray returns for the current
        // Image, so the control rather than a file is the source of Photo.
        this._bank.Photo = this._fdm.ConvertImageToArray(this.pictureEdit.Image);
    }

    private void pictureEdit_DoubleClick(object sender, EventArgs e)
    {
        // Double-click opens the image loader only while the record has no photo, so an existing
        // picture is not replaced this way.
        if (this._bank.Photo == null)
        {
            // An image the user picks here reaches _bank.Photo through the ImageChanged handler,
            // not through this method.
            this.pictureEdit.LoadImage();
        }
    }

    protected override void Dispose(bool disposing)
    {
        // The components container owns the text boxes and the tool strip that were created with
        // it, so disposing it releases them as well.
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds and places the controls and wires every event handler. The Load hook is attached
    /// here, so beginEdit runs only after all controls exist. BeginInit and EndInit bracket the
    /// property setup of the DevExpress editors.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.tbCode = new WinControls.WinTextBox(this.components);
        this.tbLocalName = new WinControls.WinTextBox(this.components);
        this.tbNote = new WinControls.WinTextBox(this.components);
        this.tbEnglishName = new WinControls.WinTextBox(this.components);
        this.tsBankItem = new WinControls.WinToolStripItm(this.components);
        this.tbBankIBAN = new WinControls.WinTextBox(this.components);
        this.tbBankAccountNumber = new WinControls.WinTextBox(this.components);
        this.cbIsVisaAccount = new WinControls.WinCheckBox();
        this.pictureEdit = new DevExpress.XtraEditors.PictureEdit();
        this.stbBranch = new WinControls.WinButtonEdit();
        this.stbAccount = new WinControls.WinButtonEdit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.stbAccount.Properties)).BeginInit();
        base.SuspendLayout();
        this.tbCode.DecmailRound = 2;
        this.tbCode.DelayedTextChangedTimeout = 0;
        this.tbCode.IsDecmailRound = false;
        this.tbCode.Label = "Code";
        this.tbCode.LabelArabic = "الكود";
        this.tbCode.Location = new System.Drawing.Point(103, 45);
        this.tbCode.Name = "tbCode";
        this.tbCode.Size = new System.Drawing.Size(165, 20);
        this.tbCode.TabIndex = 29;
        this.tbLocalName.DecmailRound = 2;
        this.tbLocalName.DelayedTextChangedTimeout = 0;
        this.tbLocalName.IsDecmailRound = false;
        this.tbLocalName.Label = "Local Name";
        this.tbLocalName.LabelArabic = "الاسم";
        this.tbLocalName.Location = new System.Drawing.Point(103, 71);
        this.tbLocalName.Name = "tbLocalName";
        this.tbLocalName.Size = new System.Drawing.Size(165, 20);
        this.tbLocalName.TabIndex = 31;
        this.tbNote.DecmailRound = 2;
        this.tbNote.DelayedTextChangedTimeout = 0;
        this.tbNote.IsDecmailRound = false;
        this.tbNote.Label = "Note";
        this.tbNote.LabelArabic = "البيان";
        this.tbNote.Location = new System.Drawing.Point(103, 153);
        this.tbNote.Name = "tbNote";
        this.tbNote.Size = new System.Drawing.Size(457, 20);
        this.tbNote.TabIndex = 32;
        this.tbEnglishName.DecmailRound = 2;
        this.tbEnglishName.DelayedTextChangedTimeout = 0;
        this.tbEnglishName.IsDecmailRound = false;
        this.tbEnglishName.Label = "English Name";
        this.tbEnglishName.LabelArabic = "الاسم الاجنبي";
        this.tbEnglishName.Location = new System.Drawing.Point(395, 71);
        this.tbEnglishName.Name = "tbEnglishName";
        this.tbEnglishName.Size = new System.Drawing.Size(165, 20);
        this.tbEnglishName.TabIndex = 33;
        this.tsBankItem.Location = new System.Drawing.Point(0, 0);
        this.tsBankItem.Name = "tsBankItem";
        this.tsBankItem.Size = new System.Drawing.Size(700, 38);
        this.tsBankItem.TabIndex = 30;
        this.tsBankItem.tb_KeyDown = null;
        this.tsBankItem.Text = "winToolStripItm1";
        this.tsBankItem.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(tsBankItem_ItemClicked);
        this.tbBankIBAN.DecmailRound = 2;
        this.tbBankIBAN.DelayedTextChangedTimeout = 0;
        this.tbBankIBAN.IsDecmailRound = false;
        this.tbBankIBAN.Label = "IBAN";
        this.tbBankIBAN.LabelArabic = "IBAN";
        this.tbBankIBAN.Location = new System.Drawing.Point(395, 97);
        this.tbBankIBAN.Name = "tbBankIBAN";
        this.tbBankIBAN.Size = new System.Drawing.Size(165, 20);
        this.tbBankIBAN.TabIndex = 33;
        this.tbBankAccountNumber.DecmailRound = 2;
        this.tbBankAccountNumber.DelayedTextChangedTimeout = 0;
        this.tbBankAccountNumber.IsDecmailRound = false;
        this.tbBankAccountNumber.Label = "Account No";
        this.tbBankAccountNumber.LabelArabic = "رقم الحساب البنكي";
        this.tbBankAccountNumber.Location = new System.Drawing.Point(103, 97);
        this.tbBankAccountNumber.Name = "tbBankAccountNumber";
        this.tbBankAccountNumber.Size = new System.Drawing.Size(165, 20);
        this.tbBankAccountNumber.TabIndex = 31;
        this.cbIsVisaAccount.AutoSize = true;
        this.cbIsVisaAccount.FromValue = new decimal(new int[4]);
        this.cbIsVisaAccount.IsLabelTop = false;
        this.cbIsVisaAccount.Label = "Is Visa";
        this.cbIsVisaAccount.LabelArabic = "بطاقة الإتمان";
        this.cbIsVisaAccount.Location = new System.Drawing.Point(395, 123);
        this.cbIsVisaAccount.Name = "cbIsVisaAccount";
        this.cbIsVisaAccount.Size = new System.Drawing.Size(15, 14);
        this.cbIsVisaAccount.TabIndex = 47;
        this.cbIsVisaAccount.ToValue = new decimal(new int[4]);
        this.cbIsVisaAccount.UseVisualStyleBackColor = true;
        this.pictureEdit.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
        this.pictureEdit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.pictureEdit.Cursor = System.Windows.Forms.Cursors.Default;
        this.pictureEdit.Location = new System.Drawing.Point(103, 179);
        this.pictureEdit.Name = "pictureEdit";
        this.pictureEdit.Properties.AllowZoom = DevExpress.Utils.DefaultBoolean.True;
        this.pictureEdit.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
        this.pictureEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
        this.pictureEdit.Size = new System.Drawing.Size(165, 161);
        this.pictureEdit.TabIndex = 49;
        this.pictureEdit.ImageChanged += new System.EventHandler(pictureEdit_ImageChanged);
        this.pictureEdit.DoubleClick += new System.EventHandler(pictureEdit_DoubleClick);
        this.stbBranch.Label = "Branch";
        this.stbBranch.LabelArabic = "الفرع";
        this.stbBranch.Location = new System.Drawing.Point(395, 45);
        this.stbBranch.Name = "stbBranch";
        this.stbBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
        {
            new DevExpress.XtraEditors.Controls.EditorButton()
        });
        this.stbBranch.Size = new System.Drawing.Size(165, 20);
        this.stbBranch.TabIndex = 61;
        this.stbBranch.SelectClick += new System.EventHandler(stbBranch_SelectClick);
        this.stbAccount.Label = "Account";
        this.stbAccount.LabelArabic = "الحساب";
        this.stbAccount.Location = new System.Drawing.Point(103, 123);
        this.stbAccount.Name = "stbAccount";
        this.stbAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
        {
            new DevExpress.XtraEditors.Controls.EditorButton()
        });
        this.stbAccount.Size = new System.Drawing.Size(165, 20);
        this.stbAccount.TabIndex = 62;
        this.stbAccount.SelectClick += new System.EventHandler(stbAccount_SelectClick);
        base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        base.ClientSize = new System.Drawing.Size(700, 354);
        base.Controls.Add(this.stbAccount);
        base.Controls.Add(this.stbBranch);
        base.Controls.Add(this.pictureEdit);
        base.Controls.Add(this.cbIsVisaAccount);
        base.Controls.Add(this.tbBankAccountNumber);
        base.Controls.Add(this.tbCode);
        base.Controls.Add(this.tbLocalName);
        base.Controls.Add(this.tbBankIBAN);
        base.Controls.Add(this.tbNote);
        base.Controls.Add(this.tbEnglishName);
        base.Controls.Add(this.tsBankItem);
        base.Name = "frmBankItem";
        this.Text = "Bank Item";
        base.Load += new System.EventHandler(frmBankItem_Load);
        ((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.stbAccount.Properties)).EndInit();
        base.ResumeLayout(false);
        base.PerformLayout();
    }
}
