/*
 * Edits one vacation record in a WinForms form. On load, beginEdit fetches either an existing
 * record (by the Guid in currentObj) or a new one from VacationFDM. It then binds four lookups to
 * enums, fills the text boxes, and locks some fields on saved records. The toolbar sends Save to
 * endEdit, which copies the control values back onto the shared _vacation object, persists it
 * through the same VacationFDM instance, and then closes. Delete and Print act on that same
 * object, and leaving either name box refills the other through TranslatHelper.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using AppServer.BaseForm;
using AppServer.Translataion;
using Data.VO.HR.Vacation;
using Data.VO.Commons;
using Data.VO.HR;
using Data.VO.HR.HRCommon;
using FDM.HR.Vacation;
using AppServer.Commons;
using AppServer.AppCode;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using WinControls;

namespace HRApp.Vacation;

public class frmVacation : AppFormBase
{
    public frmVacation()
    {
        InitializeComponent();
    }

    /// <summary>
    /// The one object the whole form reads and writes. beginEdit replaces it, the select-click
    /// handlers and endEdit change it in place, and Delete and Print pass it on.
    /// </summary>
    VacationVO _vacation = new VacationVO();
    /// <summary>
    /// A single instance serves loading, saving and deleting.
    /// </summary>
    VacationFDM _fdm = new VacationFDM();


    /// <summary>
    /// Loading runs first, then the title is set from the loaded name; any failure is shown rather
    /// than closing the form.
    /// </summary>
    private async void frmHRDictionary_Load(object sender, EventArgs e)
    {
        try
        {
            await beginEdit();
            hrDictionaryInit();
        }
        catch (Exception ex)
        {
            AppHelper.ShowException(this, ex);
        }
    }

    private void hrDictionaryInit()
    {
        // This runs after beginEdit on every load, so the title ends up as _vacation.Name even for
        // a new record, where beginEdit left Text unchanged.
        Text = _vacation.Name;
    }

    private async Task beginEdit()
    {
        // Only a non-empty Guid in currentObj opens an existing record; anything else, including
        // null, starts a new one.
        if (currentObj is Guid &&
                ((Guid)currentObj) != Guid.Empty)
        {
            // The fetched record replaces the default-constructed VacationVO from the field
            // initialiser.
            _vacation = await _fdm.GetBy((Guid)currentObj);
            // Existing records lock days, years, kind, calculation kind and end-of-service effect;
            // salary effect, names, code and note stay editable.
            setReadOnlyMode();
        }
        else
        {
            _vacation = await _fdm.getNewVacation();
            
        }

        // Each lookup is bound to its enum before EditValue is set, so the stored value has a
        // matching item to show.
        cbVacationKind.DataSourceEnum(typeof(VacationVO.VacationKinds));
        cbVacationKind.EditValue = _vacation.VacationKind;

        cbCalculationKind.DataSourceEnum(typeof(VacationVO.CalculationKinds));
        cbCalculationKind.EditValue = _vacation.CalculationKind;

        cbEndOfServiceEffect.DataSourceEnum(typeof(VacationVO.EndOfServiceEffects));
        cbEndOfServiceEffect.EditValue = _vacation.EndOfServiceEffect;

        cbSalaryEffect.DataSourceEnum(typeof(VacationVO.SalaryEffects));
        cbSalaryEffect.EditValue = _vacation.SalaryEffect;



        // endEdit never reads tbNumber back, so as far as saving goes this box is display-only.
        tbNumber.Text = _vacation.Number.ToString();
        tbCode.Text = _vacation.Code;
        tbEnglishName.Text = _vacation.EnglishName;
        tbLocalName.Text = _vacation.LocalName;
        tbNote.Text = _vacation.Note;
        tbVacationDays.Text = _vacation.VacationDays.ToString();
        tbForYears.Text = _vacation.ForYears.ToString();
        // The null-conditional leaves the box empty when no element or calculation is linked.
        stbOnceOffElement.Text = _vacation.OnceOffElement?.Name;
        stbOnceOffCalculation.Text = _vacation.OnceOffCalculation?.Name;

        // A new record keeps the designer title; only saved records show their name.
        if (_vacation.Id != Guid.Empty)
            Text = _vacation.Name;
    }

    /// <summary>
    /// Only beginEdit calls this, after loading an existing record, and nothing in the form enables
    /// these controls again.
    /// </summary>
    private void setReadOnlyMode()
    {
        tbVacationDays.Enabled = false;
        tbForYears.Enabled = false;
        cbVacationKind.Enabled = false;
        cbCalculationKind.Enabled = false;
        cbEndOfServiceEffect.Enabled = false;
    }

    private async void tsVacation_Click(object sender, ToolStripItemClickedEventArgs e)
    {
        // Dispatch is by the clicked item's Name string, so an item whose name matches none of
        // these cases does nothing.
        switch (e.ClickedItem.Name)
        {
            case "btnExit":
                Close();
                break;
            case "btnSave":
                try
                {

                    // endEdit is async void and handles its own exceptions, so this catch only
                    // sees errors thrown before its first await.
                    endEdit();

                }
                catch (Exception ex)
                {
                    AppHelper.ShowException(this, ex);
                }
                break;
            case "btnDelete":
                try
                {
                    // Delete shows the returned message but leaves the form open on the same
                    // object.
                    string s = await _fdm.Delete(_vacation);
                    AppHelper.ShowMessage(this, s);
                }
                catch (Exception ex)
                {
                    AppHelper.ShowException(this, ex);
                }

                break;


            case "btnPrint":
                // Print only hands the current object to currentObj; nothing else happens here.
                currentObj = _vacation;
                break;
        }
    }

    private async void endEdit()
    {
        try
        {
            // Fields are assigned one by one onto the live _vacation object. If a later cast
            // throws, the fields already assigned stay changed on that object even though nothing
            // is persisted.
            _vacation.Code = tbCode.Text;
            _vacation.EnglishName = tbEnglishName.Text;
            _vacation.LocalName = tbLocalName.Text;
            // Direct casts throw if a lookup holds no value; the exception lands in the catch
            // below and the form stays open.
            _vacation.VacationKind = (VacationVO.VacationKinds)cbVacationKind.EditValue;
            _vacation.CalculationKind = (VacationVO.CalculationKinds)cbCalculationKind.EditValue;
            _vacation.EndOfServiceEffect = (VacationVO.EndOfServiceEffects)cbEndOfServiceEffect.EditValue;
            _vacation.SalaryEffect = (VacationVO.SalaryEffects)cbSalaryEffect.EditValue;
            _vacation.Note = tbNote.Text;
            // Day and year counts are read as text and converted on save, not checked while
            // typing.
            _vacation.VacationDays = tbVacationDays.Text.ToInt();
            _vacation.ForYears = tbForYears.Text.ToInt();
            // Close runs only after Persist returns without throwing, so a failed save keeps the
            // user's edits on screen.
            AppHelper.ShowMessage(await _fdm.Persist(_vacation));
            Close();
        }
        catch (Exception ex)
        {
            AppHelper.ShowException(this, ex);
        }

    }






    private void stbParent_SelectClick(object sender, EventArgs e)
    {
    }

    private void stbAccount_SelectClick(object sender, EventArgs e)
    {
    }

    private void tbLocalName_Leave(object sender, EventArgs e)
    {
        // The existing English text is passed in alongside the local name, so translation can take
        // it into account.
        tbEnglishName.Text = TranslatHelper.TranslateToEnglish(tbLocalName.Text, tbEnglishName.Text);
    }

    /// <summary>
    /// This mirrors tbLocalName_Leave in the other direction. Moving focus from one name box to the
    /// other can fire both handlers in turn.
    /// </summary>
    private void tbEnglishName_Leave(object sender, EventArgs e)
    {
        tbLocalName.Text = TranslatHelper.TranslateToArabic(tbEnglishName.Text, tbLocalName.Text);
    }

    private void stbOnceOffCalculation_SelectClick(object sender, EventArgs e)
    {
        // The picked setting is stored on the object at once, even if the form is later closed
        // without saving.
        _vacation.OnceOffCalculation = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.OnceOff_CalSub) as OnceOffCalculationSettingVO;
    }

    private void stbOnceOffElement_SelectClick(object sender, EventArgs e)
    {
        // Only Allowance entries are offered as the once-off element.
        _vacation.OnceOffElement = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.HRDictionary, Data.VO.HR.HRDictionaryVO.EntityKinds.Allowance, Data.VO.Accounts.AccountVO.NodeTypes.None) as HRDictionaryVO;
    }

    /// <summary>
    /// The container holds the text boxes and toolbar constructed with it in InitializeComponent,
    /// so Dispose releases them through it. The button and lookup edits are released as child
    /// controls by base.Dispose instead.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private WinTextBox tbCode;
    private WinTextBox tbLocalName;
    private WinTextBox tbEnglishName;
    private WinToolStripItm tsVacation;
    private WinTextBox tbNumber;
    private WinTextBox tbVacationDays;
    private WinTextBox tbNote;
    private WinTextBox tbForYears;
    private WinButtonEdit stbOnceOffElement;
    private WinButtonEdit stbOnceOffCalculation;
    private WinLookUpEdit cbVacationKind;
    private WinLookUpEdit cbCalculationKind;
    private WinLookUpEdit cbEndOfServiceEffect;
    private WinLookUpEdit cbSalaryEffect;

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Lays out two columns of labelled controls at x 106 and 436, with the toolbar across the top.
    /// The editors' Properties are wrapped in BeginInit/EndInit so their button lists are applied
    /// as one batch. It also wires Load, the toolbar's ItemClicked, both name Leave handlers and
    /// both select-click handlers.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        EditorButtonImageOptions editorButtonImageOptions1 = new EditorButtonImageOptions();
        SerializableAppearanceObject serializableAppearanceObject1 = new SerializableAppearanceObject();
        SerializableAppearanceObject serializableAppearanceObject2 = new SerializableAppearanceObject();
        SerializableAppearanceObject serializableAppearanceObject3 = new SerializableAppearanceObject();
        SerializableAppearanceObject serializableAppearanceObject4 = new SerializableAppearanceObject();
        EditorButtonImageOptions editorButtonImageOptions2 = new EditorButtonImageOptions();
        SerializableAppearanceObject serializableAppearanceObject5 = new SerializableAppearanceObject();
        SerializableAppearanceObject serializableAppearanceObject6 = new SerializableAppearanceObject();
        SerializableAppearanceObject serializableAppearanceObject7 = new SerializableAppearanceObject();
        SerializableAppearanceObject serializableAppearanceObject8 = new SerializableAppearanceObject();
        tbCode = new WinTextBox(components);
        tbLocalName = new WinTextBox(components);
        tbEnglishName = new WinTextBox(components);
        tsVacation = new WinToolStripItm(components);
        tbNumber = new WinTextBox(components);
        tbVacationDays = new WinTextBox(components);
        tbNote = new WinTextBox(components);
        tbForYears = new WinTextBox(components);
        stbOnceOffElement = new WinButtonEdit();
        stbOnceOffCalculation = new WinButtonEdit();
        cbVacationKind = new WinLookUpEdit();
        cbCalculationKind = new WinLookUpEdit();
        cbEndOfServiceEffect = new WinLookUpEdit();
        cbSalaryEffect = new WinLookUpEdit();
        ((System.ComponentModel.ISupportInitialize)stbOnceOffElement.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)stbOnceOffCalculation.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)cbVacationKind.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)cbCalculationKind.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)cbEndOfServiceEffect.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)cbSalaryEffect.Properties).BeginInit();
        SuspendLayout();
        // 
        // tbCode
        // 
        tbCode.DecmailRound = 2;
        tbCode.DelayedTextChangedTimeout = 0;
        tbCode.IsDecmailRound = false;
        tbCode.Label = "Code";
        tbCode.LabelArabic = "الكود";
        tbCode.Location = new System.Drawing.Point(106, 61);
        tbCode.Margin = new Padding(4, 3, 4, 3);
        tbCode.Name = "tbCode";
        tbCode.Size = new System.Drawing.Size(192, 23);
        tbCode.TabIndex = 49;
        // 
        // tbLocalName
        // 
        tbLocalName.DecmailRound = 2;
        tbLocalName.DelayedTextChangedTimeout = 0;
        tbLocalName.IsDecmailRound = false;
        tbLocalName.Label = "Local Name";
        tbLocalName.LabelArabic = "الاسم";
        tbLocalName.Location = new System.Drawing.Point(106, 91);
        tbLocalName.Margin = new Padding(4, 3, 4, 3);
        tbLocalName.Name = "tbLocalName";
        tbLocalName.Size = new System.Drawing.Size(192, 23);
        tbLocalName.TabIndex = 51;
        tbLocalName.Leave += tbLocalName_Leave;
        // 
        // tbEnglishName
        // 
        tbEnglishName.DecmailRound = 2;
        tbEnglishName.DelayedTextChangedTimeout = 0;
        tbEnglishName.IsDecmailRound = false;
        tbEnglishName.Label = "English Name";
        tbEnglishName.LabelArabic = "الاسم الاجنبي";
        tbEnglishName.Location = new System.Drawing.Point(436, 91);
        tbEnglishName.Margin = new Padding(4, 3, 4, 3);
        tbEnglishName.Name = "tbEnglishName";
        tbEnglishName.Size = new System.Drawing.Size(192, 23);
        tbEnglishName.TabIndex = 52;
        tbEnglishName.Leave += tbEnglishName_Leave;
        // 
        // tsVacation
        // 
        tsVacation.Location = new System.Drawing.Point(0, 0);
        tsVacation.Name = "tsVacation";
        tsVacation.Size = new System.Drawing.Size(783, 38);
        tsVacation.TabIndex = 50;
        tsVacation.tb_KeyDown = null;
        tsVacation.Text = "winToolStripItm1";
        tsVacation.ItemClicked += tsVacation_Click;
        // 
        // tbNumber
        // 
        tbNumber.DecmailRound = 2;
        tbNumber.DelayedTextChangedTimeout = 0;
        tbNumber.IsDecmailRound = false;
        tbNumber.Label = "Number";
        tbNumber.LabelArabic = "الرقم";
        tbNumber.Location = new System.Drawing.Point(436, 61);
        tbNumber.Margin = new Padding(4, 3, 4, 3);
        tbNumber.Name = "tbNumber";
        tbNumber.Size = new System.Drawing.Size(192, 23);
        tbNumber.TabIndex = 71;
        // 
        // tbVacationDays
        // 
        tbVacationDays.DecmailRound = 2;
        tbVacationDays.DelayedTextChangedTimeout = 0;
        tbVacationDays.IsDecmailRound = false;
        tbVacationDays.Label = "Days";
        tbVacationDays.LabelArabic = "عدد الايام";
        tbVacationDays.Location = new System.Drawing.Point(106, 152);
        tbVacationDays.Margin = new Padding(4, 3, 4, 3);
        tbVacationDays.Name = "tbVacationDays";
        tbVacationDays.Size = new System.Drawing.Size(192, 23);
        tbVacationDays.TabIndex = 71;
        // 
        // tbNote
        // 
        tbNote.DecmailRound = 2;
        tbNote.DelayedTextChangedTimeout = 0;
        tbNote.IsDecmailRound = false;
        tbNote.Label = "Note";
        tbNote.LabelArabic = "البيان";
        tbNote.Location = new System.Drawing.Point(106, 182);
        tbNote.Margin = new Padding(4, 3, 4, 3);
        tbNote.Name = "tbNote";
        tbNote.Size = new System.Drawing.Size(192, 23);
        tbNote.TabIndex = 71;
        // 
        // tbForYears
        // 
        tbForYears.DecmailRound = 2;
        tbForYears.DelayedTextChangedTimeout = 0;
        tbForYears.IsDecmailRound = false;
        tbForYears.Label = "For Years";
        tbForYears.LabelArabic = "لسنوات";
        tbForYears.Location = new System.Drawing.Point(436, 152);
        tbForYears.Margin = new Padding(4, 3, 4, 3);
        tbForYears.Name = "tbForYears";
        tbForYears.Size = new System.Drawing.Size(192, 23);
        tbForYears.TabIndex = 71;
        // 
        // stbOnceOffElement
        // 
        stbOnceOffElement.Label = "Once off element";
        stbOnceOffElement.LabelArabic = "البدل الاني";
        stbOnceOffElement.Location = new System.Drawing.Point(106, 212);
        stbOnceOffElement.Margin = new Padding(4, 3, 4, 3);
        stbOnceOffElement.Name = "stbOnceOffElement";
        stbOnceOffElement.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions1, new KeyShortcut(Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, ToolTipAnchor.Default),
            new EditorButton(ButtonPredefines.Delete)});
        stbOnceOffElement.Size = new System.Drawing.Size(192, 20);
        stbOnceOffElement.TabIndex = 102;
        stbOnceOffElement.SelectClick += stbOnceOffElement_SelectClick;
        // 
        // stbOnceOffCalculation
        // 
        stbOnceOffCalculation.Label = " Once off calculation";
        stbOnceOffCalculation.LabelArabic = "احتساب البدل الاني";
        stbOnceOffCalculation.Location = new System.Drawing.Point(106, 242);
        stbOnceOffCalculation.Margin = new Padding(4, 3, 4, 3);
        stbOnceOffCalculation.Name = "stbOnceOffCalculation";
        stbOnceOffCalculation.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions2, new KeyShortcut(Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, ToolTipAnchor.Default),
            new EditorButton(ButtonPredefines.Delete)});
        stbOnceOffCalculation.Size = new System.Drawing.Size(192, 20);
        stbOnceOffCalculation.TabIndex = 104;
        stbOnceOffCalculation.SelectClick += stbOnceOffCalculation_SelectClick;
        // 
        // cbVacationKind
        // 
        cbVacationKind.IsFinancialYear = false;
        cbVacationKind.IsTaxPeriod = false;
        cbVacationKind.Label = "Type";
        cbVacationKind.LabelArabic = "النوع";
        cbVacationKind.Location = new System.Drawing.Point(106, 121);
        cbVacationKind.Name = "cbVacationKind";
        cbVacationKind.NullType = default(WinLookUpEdit.NullTypes);
        cbVacationKind.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
        cbVacationKind.ShowUnselectedItem = false;
        cbVacationKind.Size = new System.Drawing.Size(192, 20);
        cbVacationKind.TabIndex = 118;
        // 
        // cbCalculationKind
        // 
        cbCalculationKind.IsFinancialYear = false;
        cbCalculationKind.IsTaxPeriod = false;
        cbCalculationKind.Label = "Calc Kind";
        cbCalculationKind.LabelArabic = "نوع الأحتساب";
        cbCalculationKind.Location = new System.Drawing.Point(436, 121);
        cbCalculationKind.Name = "cbCalculationKind";
        cbCalculationKind.NullType = default(WinLookUpEdit.NullTypes);
        cbCalculationKind.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
        cbCalculationKind.ShowUnselectedItem = false;
        cbCalculationKind.Size = new System.Drawing.Size(192, 20);
        cbCalculationKind.TabIndex = 119;
        // 
        // cbEndOfServiceEffect
        // 
        cbEndOfServiceEffect.IsFinancialYear = false;
        cbEndOfServiceEffect.IsTaxPeriod = false;
        cbEndOfServiceEffect.Label = "End Of Service Effect";
        cbEndOfServiceEffect.LabelArabic = "التأثير على نهاية الخدمة";
        cbEndOfServiceEffect.Location = new System.Drawing.Point(436, 182);
        cbEndOfServiceEffect.Name = "cbEndOfServiceEffect";
        cbEndOfServiceEffect.NullType = default(WinLookUpEdit.NullTypes);
        cbEndOfServiceEffect.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
        cbEndOfServiceEffect.ShowUnselectedItem = false;
        cbEndOfServiceEffect.Size = new System.Drawing.Size(192, 20);
        cbEndOfServiceEffect.TabIndex = 120;
        // 
        // cbSalaryEffect
        // 
        cbSalaryEffect.IsFinancialYear = false;
        cbSalaryEffect.IsTaxPeriod = false;
        cbSalaryEffect.Label = "Salary Effect";
        cbSalaryEffect.LabelArabic = "التأثير على الراتب";
        cbSalaryEffect.Location = new System.Drawing.Point(436, 212);
        cbSalaryEffect.Name = "cbSalaryEffect";
        cbSalaryEffect.NullType = default(WinLookUpEdit.NullTypes);
        cbSalaryEffect.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
        cbSalaryEffect.ShowUnselectedItem = false;
        cbSalaryEffect.Size = new System.Drawing.Size(192, 20);
        cbSalaryEffect.TabIndex = 121;
        // 
        // frmVacation
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(783, 309);
        Controls.Add(cbSalaryEffect);
        Controls.Add(cbEndOfServiceEffect);
        Controls.Add(cbCalculationKind);
        Controls.Add(cbVacationKind);
        Controls.Add(stbOnceOffCalculation);
        Controls.Add(stbOnceOffElement);
        Controls.Add(tbNote);
        Controls.Add(tbForYears);
        Controls.Add(tbVacationDays);
        Controls.Add(tbNumber);
        Controls.Add(tbCode);
        Controls.Add(tbLocalName);
        Controls.Add(tbEnglishName);
        Controls.Add(tsVacation);
        Margin = new Padding(5, 3, 5, 3);
        Name = "frmVacation";
        Text = "New Vacation ";
        Load += frmHRDictionary_Load;
        ((System.ComponentModel.ISupportInitialize)stbOnceOffElement.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)stbOnceOffCalculation.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)cbVacationKind.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)cbCalculationKind.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)cbEndOfServiceEffect.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)cbSalaryEffect.Properties).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
}
