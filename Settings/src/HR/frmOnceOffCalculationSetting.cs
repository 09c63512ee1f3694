/*
 * Provides a dialog for creating or editing one once-off calculation setting. On Load it gets a
 * new or stored setting from _fdm and fills the controls. Save copies the controls back into the
 * same object and persists it, and Delete removes it after confirmation. The equation buttons
 * append bracketed element names picked in a dialog, and the equals button has _fdm compute Amount
 * from the equation. Every handler reads and writes the shared _onceOffCalculationSetting, so they
 * rely on beginEdit having replaced it first.
 */
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using Data.VO.Accounts;
using Data.VO.Commons;
using Data.VO.HR;
using Data.VO.HR.HRCommon;
using FDM.HR.HRCommon;
using System;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Windows.Forms;
using static Data.VO.HR.HRCommon.OnceOffCalculationSettingVO;
using Convert = System.Convert;
namespace Settings.HR;

/// <summary>
/// The form keeps a single setting object for its whole life; Exit only hides it, so a later Show
/// reuses the same instance and object.
/// </summary>
public class frmOnceOffCalculationSetting : Form
{
    private System.ComponentModel.IContainer components;
    private WinControls.WinToolStripItm tsAttendanceMachine;
    private WinControls.WinTextBox tbCode;
    private WinControls.WinTextBox tbNumber;
    private WinControls.WinTextBox tbLocalName;
    private WinControls.WinTextBox tbEnglishName;
    private WinControls.WinTextBox tbAmount;
    private WinControls.WinCheckBox cbIsFixedAmount;
    private WinControls.WinLookUpEdit cbType;
    private WinControls.WinMemoEdit tbMathEquation;
    private DevExpress.XtraEditors.SimpleButton btnAllowance;
    private DevExpress.XtraEditors.SimpleButton btnDeduction;
    private DevExpress.XtraEditors.SimpleButton btnEqual;
    private DevExpress.XtraEditors.SimpleButton btnHelp;
    private WinControls.WinNumeric tbToMinute;
    private WinControls.WinNumeric tbFromMinute;
    private WinControls.WinButtonEdit stbElement;

    /// <summary>
    /// Holds the setting being edited. The constructor overwrites this initial value with the
    /// caller's object, and beginEdit then replaces it with the copy fetched through _fdm.
    /// </summary>
    private OnceOffCalculationSettingVO _onceOffCalculationSetting = new OnceOffCalculationSettingVO();

    /// <summary>
    /// Used for every fetch, persist, delete and calculation, so no handler talks to storage
    /// directly.
    /// </summary>
    private OnceOffCalculationSettingFDM _fdm = new OnceOffCalculationSettingFDM();

    public frmOnceOffCalculationSetting(OnceOffCalculationSettingVO onceOffCalculationSetting)
    {
        InitializeComponent();
        // Null means a new rule; beginEdit fetches a fresh one on Load.
        _onceOffCalculationSetting = onceOffCalculationSetting;
        if (AppHelper.RightToLeft)
        {
            RightToLeft = RightToLeft.Yes;
        }
    }

    /// <summary>
    /// Load is async void, so failures must be caught here; they are shown over the dashboard form.
    /// </summary>
    private async void frmOnceOffCalculationSetting_Load(object sender, EventArgs e)
    {
        try
        {
            // The toolbar is set up before the awaited load, so navigation is already hidden even
            // if fetching the setting fails.
            toolStripConfig();
            await beginEdit();
        }
        catch (Exception ex)
        {
            AppHelper.ShowException(AppHelper.GetDashBoardForm(), ex);
        }
    }
    private void toolStripConfig()
    {
        tsAttendanceMachine.HideNavigation();
    }

    private async void tsAttendanceMachine_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
    {
        // Items are matched by Name; a clicked item with any other name does nothing.
        switch (e.ClickedItem.Name)
        {
            case "btnExit":
                // Hide keeps the form instance alive instead of disposing it.
                Hide();
                break;
            case "btnSave":
                // endEdit and deleteOnceOffCalculationSetting catch their own exceptions, which
                // keeps this async void handler from letting errors escape.
                await endEdit();
                break;
            case "btnDelete":
                await deleteOnceOffCalculationSetting();
                break;   
        }
    }
    private async Task deleteOnceOffCalculationSetting()
    {
        try
        {
            // Only an explicit No cancels; any other dialog result goes ahead with the delete.
            if (AppHelper.ConfirmBeforeDeleted() == DialogResult.No)
            {
                return;
            }
            // The form stays open after deleting, and only the returned message is shown.
            AppHelper.ShowMessage(await _fdm.Delete(_onceOffCalculationSetting));

        }
        catch (Exception ex)
        {

            // Unlike Load, errors here are shown over this form itself.
            AppHelper.ShowException(this, ex);
        }
    }
    #region Load

    private async Task beginEdit()
    {
        if (_onceOffCalculationSetting == null)
        {
            // A new rule from _fdm fills the controls exactly like a stored one.
            _onceOffCalculationSetting = await _fdm.GetNewOnceOffCalculationSetting();
        }
        else
        {
            // An existing rule is reloaded by Id, so the form shows stored values rather than the
            // caller's copy; only the Id of the passed object is used.
            _onceOffCalculationSetting = await _fdm.GetOnceOffCalculationSetting(_onceOffCalculationSetting.Id);
        }
        // Number is shown as text and parsed back with ToInt in endEdit.
        tbNumber.Text = _onceOffCalculationSetting.Number.ToString();
        tbCode.Text = _onceOffCalculationSetting.Code;
        tbLocalName.Text = _onceOffCalculationSetting.LocalName;
        tbEnglishName.Text = _onceOffCalculationSetting.EnglishName;
        cbIsFixedAmount.Checked = _onceOffCalculationSetting.IsFixedAmount;
        // tbAmount is disabled in the designer, so the user can change Amount only through the
        // equals button.
        tbAmount.Text = AppHelper.ConvertToString(_onceOffCalculationSetting.Amount);
        // The enum data source must be bound before EditValue is set, and EditValue holds the
        // enum's int value.
        cbType.DataSourceEnum(typeof(Types));
        cbType.EditValue = (int)_onceOffCalculationSetting.Type;
        tbMathEquation.Text = _onceOffCalculationSetting.MathEquation;
        tbFromMinute.Value = _onceOffCalculationSetting.FromMinute;
        tbToMinute.Value = _onceOffCalculationSetting.ToMinute;
        // With no Element the box gets null text and shows empty, so an unchanged save then sets
        // Element to null in endEdit.
        stbElement.Text = _onceOffCalculationSetting.Element?.Name;
    }
    #endregion

    #region save
    private async Task endEdit()
    {
        try
        {
        // Controls are copied back in the same order beginEdit filled them, overwriting every
        // field the form shows.
        _onceOffCalculationSetting.Number = tbNumber.Text.ToInt();
        _onceOffCalculationSetting.Code = tbCode.Text;
        _onceOffCalculationSetting.LocalName = tbLocalName.Text;
        _onceOffCalculationSetting.EnglishName = tbEnglishName.Text;
        _onceOffCalculationSetting.IsFixedAmount = cbIsFixedAmount.Checked;
        _onceOffCalculationSetting.Amount = tbAmount.Text.ToDecimal();
        _onceOffCalculationSetting.Type = (Types)cbType.EditValue;
        _onceOffCalculationSetting.MathEquation = tbMathEquation.Text;
        // The designer caps From Minute at 600 and To Minute at 1440, so these conversions stay
        // well inside int range.
        _onceOffCalculationSetting.FromMinute = Convert.ToInt32(tbFromMinute.Value);
        _onceOffCalculationSetting.ToMinute = Convert.ToInt32(tbToMinute.Value);
        // Element is only cleared here when the box is empty; otherwise it keeps whatever was
        // loaded or last picked.
        if (string.IsNullOrEmpty(stbElement.Text))
        {
            _onceOffCalculationSetting.Element = null;
        }
        // Persist returns the message shown to the user, and the object stays on the form, so a
        // second Save sends it again.
        string message = await _fdm.Persist(_onceOffCalculationSetting);
        AppHelper.ShowMessage(this, message);
        }
        catch (Exception ex)
        {
            AppHelper.ShowException(this, ex);
        }
    }
    #endregion
    #region equation

    private void btnAllowance_Click(object sender, EventArgs e)
    {
        // The current type is copied first so the allowance search can use it; the deduction
        // search passes no type.
        _onceOffCalculationSetting.Type = (Types)cbType.EditValue;
        // ShowDialog blocks until the picker closes, and the chosen item comes back through
        // AppHelper.Obj rather than as a return value.
        new frmServerSelect(SearchKinds.MathEquationElement, HRDictionaryVO.EntityKinds.Allowance, AccountVO.NodeTypes.None, true, _onceOffCalculationSetting.Type).ShowDialog();
        addElement(AppHelper.Obj);
    }

    private void btnDeduction_Click(object sender, EventArgs e)
    {
        // Type is copied here too, although this search passes null instead of it.
        _onceOffCalculationSetting.Type = (Types)cbType.EditValue;
        new frmServerSelect(SearchKinds.MathEquationElement, HRDictionaryVO.EntityKinds.Deduction, AccountVO.NodeTypes.None, true, null).ShowDialog();
        addElement(AppHelper.Obj);
    }
    private void addElement(object obj)
    {
        // If the picker closes without a selection, nothing is inserted.
        HRDictionaryVO element = AppHelper.Obj as HRDictionaryVO;
        if (element != null)
        {
            // Appends the element's English name in brackets at the end, whatever the caret
            // position, e.g. "[Basic]". The caret then moves to the end so typing continues after
            // it.
            tbMathEquation.Text = tbMathEquation.Text.Insert(tbMathEquation.Text.Length, $"[{element.EnglishName}]");
            // Focus is given before the caret is placed, so the caret shows at the end of the
            // memo.
            tbMathEquation.Focus();
            tbMathEquation.SelectionStart = tbMathEquation.Text.Length;
            tbMathEquation.SelectionLength = 0;
        }
    }

    private async void btnEqual_Click(object sender, EventArgs e)
    {
        try
        {
            // The calculation reads the equation from the rule and writes Amount back to it, so
            // the text must be copied in first.
            _onceOffCalculationSetting.MathEquation = tbMathEquation.Text;
            await _fdm.calcMathEquation(_onceOffCalculationSetting);
            // Reads Amount back from the rule after the calculation and shows it in the read-only
            // box.
            tbAmount.Text = AppHelper.ConvertToString(_onceOffCalculationSetting.Amount);

        }
        catch (Exception ex)
        {
            AppHelper.ShowException(this, ex);
        }
    }
    /// <summary>
    /// Opens the help page in the default browser; a failure is reported with a plain MessageBox
    /// rather than through AppHelper.
    /// </summary>
    private void btnHelp_Click(object sender, EventArgs e)
    {
        try
        {
            string url = $"https://github.com/bijington/expressive/wiki/Functions";

            // UseShellExecute must be true on .NET 8 to open a web address in the default browser;
            // with false, Process.Start tries to run it as an executable and throws.
            Process.Start(new ProcessStartInfo
            {
                FileName = url,
                UseShellExecute = true
            });
        }
        catch (Exception ex)
        {
            MessageBox.Show($"Unable to open URL: {ex.Message}");
        }
    }

    #endregion


    #region method

    /// <summary>
    /// Raised by the ellipsis button of stbElement.
    /// </summary>
    private void stbElement_SelectClick(object sender, EventArgs e)
    {
        addElement();
    }
    /// <summary>
    /// Unlike addElement(object), which appends text to the equation, this overload sets the rule's
    /// Element and shows it in stbElement.
    /// </summary>
    private void addElement()
    {
        _onceOffCalculationSetting.Type = (Types)cbType.EditValue;
        // EntityKind is never set on this form, so the branch follows the value that came with the
        // loaded or new rule.
        if(_onceOffCalculationSetting.EntityKind == OnceOffCalculationSettingVO.EntityKinds.Earning)
        {
            // An Earning rule picks from allowance elements; any other kind picks from deduction
            // elements.
            _onceOffCalculationSetting.Element = stbElement.ShowEntitySelect(SearchKinds.MathEquationElement, HRDictionaryVO.EntityKinds.AllowanceElement, AccountVO.NodeTypes.None, Guid.Empty) as HRDictionaryVO;
        }
        else
        {
            // A result that is not an HRDictionaryVO becomes null through the as cast, which
            // clears Element.
            _onceOffCalculationSetting.Element = stbElement.ShowEntitySelect(SearchKinds.MathEquationElement, HRDictionaryVO.EntityKinds.DeductionElement, AccountVO.NodeTypes.None, Guid.Empty) as HRDictionaryVO;
        }
    }
    #endregion

    /// <summary>
    /// Type changes need no immediate action; cbType is read again when saving or opening a picker.
    /// </summary>
    private void cbType_SelectionChanged(object sender, DevExpress.XtraEditors.Controls.PopupSelectionChangedEventArgs e)
    {

    }

    /// <summary>
    /// Releases the components container that the designer code fills.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Builds and wires all controls. It caps From Minute at 600 and To Minute at 1440, disables
    /// tbAmount, and hooks the Load handler, so the constructor must call it before anything else.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOnceOffCalculationSetting));
        DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
        btnAllowance = new DevExpress.XtraEditors.SimpleButton();
        btnDeduction = new DevExpress.XtraEditors.SimpleButton();
        btnEqual = new DevExpress.XtraEditors.SimpleButton();
        cbType = new WinControls.WinLookUpEdit();
        cbIsFixedAmount = new WinControls.WinCheckBox();
        tbNumber = new WinControls.WinTextBox(components);
        tbMathEquation = new WinControls.WinMemoEdit();
        tbAmount = new WinControls.WinTextBox(components);
        tbLocalName = new WinControls.WinTextBox(components);
        tbEnglishName = new WinControls.WinTextBox(components);
        tsAttendanceMachine = new WinControls.WinToolStripItm(components);
        tbCode = new WinControls.WinTextBox(components);
        btnHelp = new DevExpress.XtraEditors.SimpleButton();
        tbToMinute = new WinControls.WinNumeric(components);
        tbFromMinute = new WinControls.WinNumeric(components);
        stbElement = new WinControls.WinButtonEdit();
        ((System.ComponentModel.ISupportInitialize)cbType.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)tbToMinute).BeginInit();
        ((System.ComponentModel.ISupportInitialize)tbFromMinute).BeginInit();
        ((System.ComponentModel.ISupportInitialize)stbElement.Properties).BeginInit();
        SuspendLayout();
        // 
        // btnAllowance
        // 
        btnAllowance.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnAllowance.ImageOptions.SvgImage");
        btnAllowance.Location = new System.Drawing.Point(215, 213);
        btnAllowance.Margin = new Padding(4, 3, 4, 3);
        btnAllowance.Name = "btnAllowance";
        btnAllowance.Size = new System.Drawing.Size(107, 37);
        btnAllowance.TabIndex = 93;
        btnAllowance.Text = "Allowance";
        btnAllowance.Click += new EventHandler(btnAllowance_Click);
        // 
        // btnDeduction
        // 
        btnDeduction.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnDeduction.ImageOptions.SvgImage");
        btnDeduction.Location = new System.Drawing.Point(329, 213);
        btnDeduction.Margin = new Padding(4, 3, 4, 3);
        btnDeduction.Name = "btnDeduction";
        btnDeduction.Size = new System.Drawing.Size(108, 37);
        btnDeduction.TabIndex = 93;
        btnDeduction.Text = "Deduction";
        btnDeduction.Click += new EventHandler(btnDeduction_Click);
        // 
        // btnEqual
        // 
        btnEqual.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnEqual.ImageOptions.SvgImage");
        btnEqual.Location = new System.Drawing.Point(600, 213);
        btnEqual.Margin = new Padding(4, 3, 4, 3);
        btnEqual.Name = "btnEqual";
        btnEqual.Size = new System.Drawing.Size(40, 37);
        btnEqual.TabIndex = 93;
        btnEqual.Click += new EventHandler(btnEqual_Click);
        // 
        // cbType
        // 
        cbType.IsFinancialYear = false;
        cbType.IsTaxPeriod = false;
        cbType.Label = "Type";
        cbType.LabelArabic = "النوع";
        cbType.Location = new System.Drawing.Point(125, 149);
        cbType.Margin = new Padding(4, 3, 4, 3);
        cbType.Name = "cbType";
        cbType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        cbType.ShowUnselectedItem = false;
        cbType.Size = new System.Drawing.Size(175, 20);
        cbType.TabIndex = 82;
        cbType.SelectionChanged += new EventHandler<DevExpress.XtraEditors.Controls.PopupSelectionChangedEventArgs>(cbType_SelectionChanged);
        // 
        // cbIsFixedAmount
        // 
        cbIsFixedAmount.AutoSize = true;
        cbIsFixedAmount.FromValue = new decimal(new int[] { 0, 0, 0, 0 });
        cbIsFixedAmount.IsLabelTop = false;
        cbIsFixedAmount.Label = "Fixed Amount";
        cbIsFixedAmount.LabelArabic = "مبلغ ثابت";
        cbIsFixedAmount.Location = new System.Drawing.Point(125, 126);
        cbIsFixedAmount.Margin = new Padding(4, 3, 4, 3);
        cbIsFixedAmount.Name = "cbIsFixedAmount";
        cbIsFixedAmount.Size = new System.Drawing.Size(15, 14);
        cbIsFixedAmount.TabIndex = 79;
        cbIsFixedAmount.ToValue = new decimal(new int[] { 0, 0, 0, 0 });
        cbIsFixedAmount.UseVisualStyleBackColor = true;
        // 
        // tbNumber
        // 
        tbNumber.DecmailRound = 2;
        tbNumber.DelayedTextChangedTimeout = 0;
        tbNumber.IsDecmailRound = false;
        tbNumber.Label = "Number";
        tbNumber.LabelArabic = "الرقم";
        tbNumber.Location = new System.Drawing.Point(464, 63);
        tbNumber.Margin = new Padding(4, 3, 4, 3);
        tbNumber.Name = "tbNumber";
        tbNumber.Size = new System.Drawing.Size(174, 23);
        tbNumber.TabIndex = 74;
        // 
        // tbMathEquation
        // 
        tbMathEquation.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
        tbMathEquation.Label = "Equation";
        tbMathEquation.LabelArabic = "معادلة";
        tbMathEquation.Location = new System.Drawing.Point(125, 253);
        tbMathEquation.Margin = new Padding(4, 3, 4, 3);
        tbMathEquation.Name = "tbMathEquation";
        tbMathEquation.Size = new System.Drawing.Size(514, 132);
        tbMathEquation.TabIndex = 72;
        // 
        // tbAmount
        // 
        tbAmount.DecmailRound = 2;
        tbAmount.DelayedTextChangedTimeout = 0;
        tbAmount.Enabled = false;
        tbAmount.IsDecmailRound = false;
        tbAmount.Label = "Amount";
        tbAmount.LabelArabic = "المبلغ";
        tbAmount.Location = new System.Drawing.Point(464, 123);
        tbAmount.Margin = new Padding(4, 3, 4, 3);
        tbAmount.Name = "tbAmount";
        tbAmount.Size = new System.Drawing.Size(174, 23);
        tbAmount.TabIndex = 72;
        // 
        // tbLocalName
        // 
        tbLocalName.DecmailRound = 2;
        tbLocalName.DelayedTextChangedTimeout = 0;
        tbLocalName.IsDecmailRound = false;
        tbLocalName.Label = "Local Name";
        tbLocalName.LabelArabic = "الاسم";
        tbLocalName.Location = new System.Drawing.Point(125, 93);
        tbLocalName.Margin = new Padding(4, 3, 4, 3);
        tbLocalName.Name = "tbLocalName";
        tbLocalName.Size = new System.Drawing.Size(174, 23);
        tbLocalName.TabIndex = 72;
        // 
        // tbEnglishName
        // 
        tbEnglishName.DecmailRound = 2;
        tbEnglishName.DelayedTextChangedTimeout = 0;
        tbEnglishName.IsDecmailRound = false;
        tbEnglishName.Label = "English Name";
        tbEnglishName.LabelArabic = "الاسم الاجنبي";
        tbEnglishName.Location = new System.Drawing.Point(464, 93);
        tbEnglishName.Margin = new Padding(4, 3, 4, 3);
        tbEnglishName.Name = "tbEnglishName";
        tbEnglishName.Size = new System.Drawing.Size(174, 23);
        tbEnglishName.TabIndex = 73;
        // 
        // tsAttendanceMachine
        // 
        tsAttendanceMachine.Location = new System.Drawing.Point(0, 0);
        tsAttendanceMachine.Name = "tsAttendanceMachine";
        tsAttendanceMachine.Size = new System.Drawing.Size(792, 38);
        tsAttendanceMachine.TabIndex = 15;
        tsAttendanceMachine.tb_KeyDown = null;
        tsAttendanceMachine.Text = "winToolStripItm1";
        tsAttendanceMachine.ItemClicked += new ToolStripItemClickedEventHandler(tsAttendanceMachine_ItemClicked);
        // 
        // tbCode
        // 
        tbCode.DecmailRound = 2;
        tbCode.DelayedTextChangedTimeout = 0;
        tbCode.IsDecmailRound = false;
        tbCode.Label = "Code";
        tbCode.LabelArabic = "كود";
        tbCode.Location = new System.Drawing.Point(125, 63);
        tbCode.Margin = new Padding(4, 3, 4, 3);
        tbCode.Name = "tbCode";
        tbCode.Size = new System.Drawing.Size(174, 23);
        tbCode.TabIndex = 10;
        // 
        // btnHelp
        // 
        btnHelp.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnHelp.ImageOptions.SvgImage");
        btnHelp.Location = new System.Drawing.Point(125, 213);
        btnHelp.Margin = new Padding(4, 3, 4, 3);
        btnHelp.Name = "btnHelp";
        btnHelp.Size = new System.Drawing.Size(44, 37);
        btnHelp.TabIndex = 93;
        btnHelp.ToolTip = "Open Helper";
        btnHelp.ToolTipAnchor = DevExpress.Utils.ToolTipAnchor.Object;
        btnHelp.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
        btnHelp.Click += new EventHandler(btnHelp_Click);
        // 
        // tbToMinute
        // 
        tbToMinute.Label = "To Minute";
        tbToMinute.LabelArabic = "إلى دقيقة";
        tbToMinute.Location = new System.Drawing.Point(125, 180);
        tbToMinute.Margin = new Padding(4, 3, 4, 3);
        tbToMinute.Maximum = new decimal(new int[] { 1440, 0, 0, 0 });
        tbToMinute.Name = "tbToMinute";
        tbToMinute.Size = new System.Drawing.Size(175, 23);
        tbToMinute.TabIndex = 102;
        // 
        // tbFromMinute
        // 
        tbFromMinute.Label = "From Minute";
        tbFromMinute.LabelArabic = "من دقيقة";
        tbFromMinute.Location = new System.Drawing.Point(464, 153);
        tbFromMinute.Margin = new Padding(4, 3, 4, 3);
        tbFromMinute.Maximum = new decimal(new int[] { 600, 0, 0, 0 });
        tbFromMinute.Name = "tbFromMinute";
        tbFromMinute.Size = new System.Drawing.Size(175, 23);
        tbFromMinute.TabIndex = 102;
        // 
        // stbElement
        // 
        stbElement.Label = "Salary Element";
        stbElement.LabelArabic = "عنصر الراتب";
        stbElement.Location = new System.Drawing.Point(464, 180);
        stbElement.Margin = new Padding(4, 3, 4, 3);
        stbElement.Name = "stbElement";
        stbElement.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
        stbElement.Size = new System.Drawing.Size(175, 20);
        stbElement.TabIndex = 437;
        stbElement.SelectClick += new EventHandler(stbElement_SelectClick);
        // 
        // frmOnceOffCalculationSetting
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(792, 457);
        Controls.Add(stbElement);
        Controls.Add(tbFromMinute);
        Controls.Add(tbToMinute);
        Controls.Add(btnDeduction);
        Controls.Add(btnHelp);
        Controls.Add(btnEqual);
        Controls.Add(btnAllowance);
        Controls.Add(cbType);
        Controls.Add(cbIsFixedAmount);
        Controls.Add(tbNumber);
        Controls.Add(tbMathEquation);
        Controls.Add(tbAmount);
        Controls.Add(tbLocalName);
        Controls.Add(tbEnglishName);
        Controls.Add(tsAttendanceMachine);
        Controls.Add(tbCode);
        FormBorderStyle = FormBorderStyle.FixedSingle;
        Margin = new Padding(4, 3, 4, 3);
        Name = "frmOnceOffCalculationSetting";
        StartPosition = FormStartPosition.CenterScreen;
        Text = "Once Off Calculation Setting";
        Load += new EventHandler(frmOnceOffCalculationSetting_Load);
        ((System.ComponentModel.ISupportInitialize)cbType.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)tbToMinute).EndInit();
        ((System.ComponentModel.ISupportInitialize)tbFromMinute).EndInit();
        ((System.ComponentModel.ISupportInitialize)stbElement.Properties).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }

    #endregion
}
