/*
 * Shows invoice and loyalty-point settings in editors and saves the user's changes. On load,
 * createGrid adds the grid columns, writeNotes sets the help text, and beginEdit gets the settings
 * through _fdm and copies each value into its editor. The save button runs endEdit, which copies
 * the editors back into the same _invoiceSettings object, persists it, pushes the barcode length
 * to DataHelper and shows the returned message. _invoiceSettings is the shared state, so beginEdit
 * must finish before endEdit or the classification filter runs. Exceptions from loading or saving
 * go to AppHelper.ShowException.
 */
using AppServer;
using AppServer.AppCode;
using AppServer.Commons;
using Data;
using Data.CommonMethods;
using Data.DAO.Commons;
using Data.VO.Commons;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Settings.Store;

/// <summary>
/// Settings page that loads invoice and loyalty point options into editors and writes them back on
/// save.
/// </summary>
public class ucInvoiceSettings : UserControl
{
    /// <summary>
    /// Settings data gateway for this control: GetInvoiceSettings loads the settings and Persist
    /// saves them.
    /// </summary>
    private FDM.Settings.SettingsFDM _fdm = new FDM.Settings.SettingsFDM();

    /// <summary>
    /// Null until beginEdit assigns it. After that, endEdit writes into this same instance instead
    /// of creating a new one.
    /// </summary>
    private Data.VO.Settings.InvoiceSettingsVO _invoiceSettings;

    public ucInvoiceSettings()
    {
        InitializeComponent();
    }

    /// <summary>
    /// The handler is async void, so this try/catch is the only place that handles exceptions from
    /// the three setup steps.
    /// </summary>
    private async void ucInvoiceSettings_Load(object sender, EventArgs e)
    {
        try
        {
            // Columns must exist before beginEdit binds data. An XtraGrid view with no columns
            // generates its own from the data source.
            createGrid();
            writeNotes();
            // Awaited last, so the editors are filled only after the columns and notes are ready.
            await beginEdit();
        }
        catch (Exception ex)
        {
            AppHelper.ShowException(ParentForm, ex);
        }
    }

    /// <summary>
    /// Adds three columns to a grid that has none at design time. Each FieldName must match a
    /// property path on the row objects in LoyaltyPointSettings.
    /// </summary>
    private void createGrid()
    {
        // Create Columns
        DevExpress.XtraGrid.Columns.GridColumn columnEarnPoint = new DevExpress.XtraGrid.Columns.GridColumn();
        columnEarnPoint.VisibleIndex = 1;
        columnEarnPoint.Name = "EarnPoint";
        // The point value column. It stays editable because AllowEdit is not turned off.
        columnEarnPoint.FieldName = "EarnPoint";
        columnEarnPoint.Caption = HelperName.EarnPoints;

        gvLoyaltyPointSetting.Columns.Add(columnEarnPoint);

        

        DevExpress.XtraGrid.Columns.GridColumn columnForEachPoint = new DevExpress.XtraGrid.Columns.GridColumn();
        columnForEachPoint.VisibleIndex = 1;
        columnForEachPoint.Name = "ForEachPoint";
        columnForEachPoint.FieldName = "ForEachPoint";
        columnForEachPoint.Caption = HelperName.ForEachPoint;
        columnForEachPoint.AddDisplayFormat_ShowZeroShowNegative();

        gvLoyaltyPointSetting.Columns.Add(columnForEachPoint);

        DevExpress.XtraGrid.Columns.GridColumn columnClassificationName = new DevExpress.XtraGrid.Columns.GridColumn();
        columnClassificationName.VisibleIndex = 2;
        // A nested property path. It is read-only here, so only the point values are edited per
        // classification.
        columnClassificationName.Name = "Classification.Name";
        columnClassificationName.FieldName = "Classification.Name";
        columnClassificationName.Caption = HelperName.Classification;
        // Only this column is locked. EarnPoint and ForEachPoint stay editable because the view is
        // made editable below.
        columnClassificationName.OptionsColumn.AllowEdit = false;

        gvLoyaltyPointSetting.Columns.Add(columnClassificationName);

        // Set GridControl Editable
        gvLoyaltyPointSetting.OptionsBehavior.Editable = true;
    }

    private void writeNotes()
    {
        // In right-to-left mode, the designer text is kept in both boxes. Otherwise English notes
        // replace it, and richTextBox2 is switched to left-to-right.
        if (!AppBaseEntity.RightToLeft)
        {
            richTextBox1.Text = "In case of using Perpetual Inventory System, the priority of accounts will be as following:" + "\r\n"
                              + "1- From the Item card, if the user activited this option" + "\r\n"
                              + "2- From Invoice property";

            // The designer sets richTextBox2 to right-to-left. It is turned off here so the
            // English text lines up correctly. The designer already sets richTextBox1 to
            // left-to-right.
            richTextBox2.RightToLeft = RightToLeft.No;
            richTextBox2.Text = "Item Price policy Priority" + "\r\n"
                              + "1- From the Customer / Supplier Card" + "\r\n"
                              + "2- From Item Card" + "\r\n"
                              + "3- From Invoice property";
        }
    }

    /// <summary>
    /// Loads the settings and fills every editor from them.
    /// </summary>
    private async Task beginEdit()
    {
        // If the call throws, the exception reaches the catch in ucInvoiceSettings_Load and no
        // editor is filled.
        _invoiceSettings = await _fdm.GetInvoiceSettings();
        // A null result falls back to a default object, so endEdit always has settings to write
        // into.
        if (_invoiceSettings == null)
            _invoiceSettings = new Data.VO.Settings.InvoiceSettingsVO();
        cbIsSpecialOfferEnable.Checked              = _invoiceSettings.IsSpecialOfferEnable;
        cbShowSpecialOfferNotification.Checked      = _invoiceSettings.ShowSpecialOfferNotification;
        
        // The enum list is bound before EditValue is set, so the loaded value has a matching item.
        cbInventorySystem.DataSourceEnum(typeof(Data.VO.Settings.InvoiceSettingsVO.InventorySystems));
        cbInventorySystem.EditValue                 = _invoiceSettings.InventorySystem;

        cbStockPolicy.DataSourceEnum(typeof(Data.VO.Settings.InvoiceSettingsVO.StockPolicies));
        cbStockPolicy.EditValue                     = _invoiceSettings.StockPolicy;

        cbProfitCalculationPolicy.DataSourceEnum(typeof(Data.VO.Settings.InvoiceSettingsVO.ProfitCalculationPolicies));
        cbProfitCalculationPolicy.EditValue         = _invoiceSettings.ProfitCalculationPolicy;

        // Shown as plain digits. endEdit reads this text back with Convert.ToByte, so only whole
        // numbers from 0 to 255 survive a save.
        tbBarcodeFormatLength.Text                  = _invoiceSettings.BarcodeFormatLength.ToString();

        // Loyalty Reward
        cbIsLoyaltyPointsEnable.Checked                 = _invoiceSettings.IsLoyaltyPointsEnabled;

        stbPointCalculationType.DataSourceEnum(typeof(Data.VO.Settings.InvoiceSettingsVO.PointCalculationTypes));
        stbPointCalculationType.EditValue               = _invoiceSettings.PointCalculationType;

        tbEarnPoint.Text                                = _invoiceSettings.EarnPoint.ToString();
        // The decimal values go out through AppHelper.ConvertToString and come back in endEdit
        // through ToDecimal.
        tbForAmount.Text                                = AppHelper.ConvertToString(_invoiceSettings.ForAmount);
        // Binds the full list. cbClassificationTypes_EditValueChanged later replaces it with a
        // filtered list.
        gcLoyaltyPointSetting.DataSource                = _invoiceSettings.LoyaltyPointSettings;

        // The type list gets its items, but no EditValue is set here, so the grid keeps the full
        // list until the user picks a type.
        cbClassificationTypes.DataSourceEnum(typeof(ClassificationVO.ClassificationTypes));
        tbLoyaltyPointsExpiryDays.Text                  = _invoiceSettings.LoyaltyPointsExpiryDays.ToString();
        tbRedeemRate.Text                               = AppHelper.ConvertToString(_invoiceSettings.RedeemRate);
    }

    /// <summary>
    /// Reads every editor back into the same settings object, saves it and reports the result.
    /// </summary>
    private async Task endEdit()
    {
        // This assigns the length loaded at beginEdit. The text box has not been read yet at this
        // point.
        DataHelper.BarcodeFormatLength = _invoiceSettings.BarcodeFormatLength;

        // Unboxing EditValue requires an item to be selected in each lookup.
        _invoiceSettings.InventorySystem            = (Data.VO.Settings.InvoiceSettingsVO.InventorySystems)cbInventorySystem.EditValue;
        // The value is read even while the lookup is disabled, because Enabled only limits the
        // user and does not skip saving.
        _invoiceSettings.StockPolicy                = (Data.VO.Settings.InvoiceSettingsVO.StockPolicies)cbStockPolicy.EditValue;
        _invoiceSettings.ProfitCalculationPolicy    = (Data.VO.Settings.InvoiceSettingsVO.ProfitCalculationPolicies)cbProfitCalculationPolicy.EditValue;

        _invoiceSettings.IsSpecialOfferEnable           = cbIsSpecialOfferEnable.Checked;
        _invoiceSettings.ShowSpecialOfferNotification   = cbShowSpecialOfferNotification.Checked;
        // Convert.ToByte throws a FormatException for empty or non-numeric text and an
        // OverflowException above 255. Either one stops the save before anything is persisted.
        _invoiceSettings.BarcodeFormatLength            = Convert.ToByte(tbBarcodeFormatLength.Text);

        // Loyalty Reward
        _invoiceSettings.IsLoyaltyPointsEnabled     = cbIsLoyaltyPointsEnable.Checked;
        _invoiceSettings.PointCalculationType       = (Data.VO.Settings.InvoiceSettingsVO.PointCalculationTypes)stbPointCalculationType.EditValue;
        // Empty or invalid text in these boxes follows the ToInt and ToDecimal extensions, not
        // Convert.ToByte.
        _invoiceSettings.EarnPoint                  = tbEarnPoint.Text.ToInt();
        _invoiceSettings.ForAmount                  = tbForAmount.Text.ToDecimal();

        _invoiceSettings.LoyaltyPointsExpiryDays    = tbLoyaltyPointsExpiryDays.Text.ToInt();
        _invoiceSettings.RedeemRate                 = tbRedeemRate.Text.ToDecimal();

        // Persist returns a message string, which is shown as is.
        string result = await _fdm.Persist(_invoiceSettings);

        // The new barcode length reaches DataHelper only after Persist has returned, so a failed
        // save never publishes it.
        DataHelper.BarcodeFormatLength = _invoiceSettings.BarcodeFormatLength;

        // Skipped when Persist throws. The exception then goes to btnSave_Click's catch.
        MessageBox.Show(result);
    }

    /// <summary>
    /// Wired to button1.Click in InitializeComponent. Because it is async void, this try/catch
    /// handles every failure in endEdit.
    /// </summary>
    private async void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            await endEdit();
        }
        catch (Exception ex)
        {
            AppHelper.ShowException(ParentForm, ex);
        }
    }

    /// <summary>
    /// Handles EditValueChanged, so it also runs when beginEdit assigns the loaded value. The
    /// enabled state therefore matches the stored setting from the start. Perpetual enables the
    /// profit policy and locks the stock policy; any other system does the reverse.
    /// </summary>
    private void cbInventorySystem_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Runs on every EditValueChanged of cbInventorySystem. The cast unboxes EditValue, so it
        // must hold an InventorySystems value.
        if((Data.VO.Settings.InvoiceSettingsVO.InventorySystems)cbInventorySystem.EditValue == Data.VO.Settings.InvoiceSettingsVO.InventorySystems.Perpetual)
        {
            cbProfitCalculationPolicy.Enabled = true;
            // The two lookups are never enabled together, so only one policy can be edited at a
            // time.
            cbStockPolicy.Enabled = false;
        }
        else
        {
            cbProfitCalculationPolicy.Enabled = false;
            cbStockPolicy.Enabled = true;
        }
    }

    /// <summary>
    /// Replaces the grid source with only the rows whose classification has the chosen type. Until
    /// a type is picked, the grid shows every row bound in beginEdit.
    /// </summary>
    private void cbClassificationTypes_EditValueChanged(object sender, EventArgs e)
    {
        var classificationType = (ClassificationVO.ClassificationTypes)cbClassificationTypes.EditValue;
        // Each row must have a non-null Classification, or the lambda throws. ToList fixes the
        // filtered rows into a new list for the grid. For example, if three rows have the chosen
        // type and two do not, the grid shows three rows, and all five stay in
        // LoyaltyPointSettings for Persist.
        gcLoyaltyPointSetting.DataSource = _invoiceSettings.LoyaltyPointSettings.Where(o => o.Classification.ClassificationType == classificationType).ToList();
    }

    #region Component Designer generated code

    /// <summary>
    /// Holds the WinTextBox instances built with it, and Dispose releases them.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.RichTextBox richTextBox1;
    private System.Windows.Forms.RichTextBox richTextBox2;
    private WinControls.WinTextBox tbBarcodeFormatLength;
    private WinControls.WinCheckBox cbIsSpecialOfferEnable;
    private WinControls.WinCheckBox cbShowSpecialOfferNotification;
    /// <summary>
    /// The save button. Its Click runs btnSave_Click.
    /// </summary>
    private System.Windows.Forms.Button button1;
    private WinControls.WinCheckBox cbIsLoyaltyPointsEnable;
    private WinControls.WinLookUpEdit stbPointCalculationType;
    private WinControls.WinTextBox tbEarnPoint;
    private WinControls.WinTextBox tbForAmount;
    private DevExpress.XtraEditors.PanelControl panelReward;
    private DevExpress.XtraGrid.GridControl gcLoyaltyPointSetting;
    /// <summary>
    /// Has no columns in the designer. createGrid adds them when the control loads.
    /// </summary>
    private DevExpress.XtraGrid.Views.Grid.GridView gvLoyaltyPointSetting;
    private WinControls.WinLookUpEdit cbClassificationTypes;
    private WinControls.WinTextBox tbRedeemRate;
    private WinControls.WinTextBox tbLoyaltyPointsExpiryDays;
    private WinControls.WinLookUpEdit cbInventorySystem;
    private WinControls.WinLookUpEdit cbStockPolicy;
    private WinControls.WinLookUpEdit cbProfitCalculationPolicy;

    /// <summary>
    /// Disposes the component container only when disposing is true. base.Dispose handles the child
    /// controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the layout and wires the handlers: Load to ucInvoiceSettings_Load, button1.Click to
    /// btnSave_Click, and the EditValueChanged events of cbInventorySystem and
    /// cbClassificationTypes to their handlers. The loyalty controls and grid sit inside
    /// panelReward. Each BeginInit is paired with an EndInit at the end.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucInvoiceSettings));
        this.richTextBox1 = new System.Windows.Forms.RichTextBox();
        this.richTextBox2 = new System.Windows.Forms.RichTextBox();
        this.tbBarcodeFormatLength = new WinControls.WinTextBox(this.components);
        this.cbIsSpecialOfferEnable = new WinControls.WinCheckBox();
        this.cbShowSpecialOfferNotification = new WinControls.WinCheckBox();
        this.button1 = new System.Windows.Forms.Button();
        this.cbIsLoyaltyPointsEnable = new WinControls.WinCheckBox();
        this.stbPointCalculationType = new WinControls.WinLookUpEdit();
        this.tbEarnPoint = new WinControls.WinTextBox(this.components);
        this.tbForAmount = new WinControls.WinTextBox(this.components);
        this.panelReward = new DevExpress.XtraEditors.PanelControl();
        this.tbLoyaltyPointsExpiryDays = new WinControls.WinTextBox(this.components);
        this.cbClassificationTypes = new WinControls.WinLookUpEdit();
        this.tbRedeemRate = new WinControls.WinTextBox(this.components);
        this.gcLoyaltyPointSetting = new DevExpress.XtraGrid.GridControl();
        this.gvLoyaltyPointSetting = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.cbInventorySystem = new WinControls.WinLookUpEdit();
        this.cbStockPolicy = new WinControls.WinLookUpEdit();
        this.cbProfitCalculationPolicy = new WinControls.WinLookUpEdit();
        ((System.ComponentModel.ISupportInitialize)(this.stbPointCalculationType.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.panelReward)).BeginInit();
        this.panelReward.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.cbClassificationTypes.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gcLoyaltyPointSetting)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gvLoyaltyPointSetting)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbInventorySystem.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbStockPolicy.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbProfitCalculationPolicy.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // richTextBox1
        // 
        this.richTextBox1.Location = new System.Drawing.Point(456, 51);
        this.richTextBox1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.richTextBox1.Name = "richTextBox1";
        this.richTextBox1.ReadOnly = true;
        this.richTextBox1.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.richTextBox1.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
        this.richTextBox1.Size = new System.Drawing.Size(370, 138);
        this.richTextBox1.TabIndex = 14;
        this.richTextBox1.Text = resources.GetString("richTextBox1.Text");
        // 
        // richTextBox2
        // 
        this.richTextBox2.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.richTextBox2.Location = new System.Drawing.Point(455, 196);
        this.richTextBox2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.richTextBox2.Name = "richTextBox2";
        this.richTextBox2.ReadOnly = true;
        this.richTextBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.richTextBox2.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
        this.richTextBox2.Size = new System.Drawing.Size(370, 91);
        this.richTextBox2.TabIndex = 19;
        this.richTextBox2.Text = "ساسية تسعير المواد حسب الاولوية :\n1-\tمن بطاقة الزبون / المورد\n2-\tمن بطاقة المادة\n3-\tمن خصائص الفاتورة";
        // 
        // tbBarcodeFormatLength
        // 
        this.tbBarcodeFormatLength.DecmailRound = 2;
        this.tbBarcodeFormatLength.DelayedTextChangedTimeout = 0;
        this.tbBarcodeFormatLength.IsDecmailRound = false;
        this.tbBarcodeFormatLength.Label = "Barcode Format Length";
        this.tbBarcodeFormatLength.LabelArabic = "خانات الباركود";
        this.tbBarcodeFormatLength.Location = new System.Drawing.Point(144, 264);
        this.tbBarcodeFormatLength.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.tbBarcodeFormatLength.Name = "tbBarcodeFormatLength";
        this.tbBarcodeFormatLength.Size = new System.Drawing.Size(186, 23);
        this.tbBarcodeFormatLength.TabIndex = 24;
        // 
        // cbIsSpecialOfferEnable
        // 
        this.cbIsSpecialOfferEnable.AutoSize = true;
        this.cbIsSpecialOfferEnable.FromValue = new decimal(new int[] { 0, 0, 0, 0 });
        this.cbIsSpecialOfferEnable.IsLabelTop = false;
        this.cbIsSpecialOfferEnable.Label = "Special Offers";
        this.cbIsSpecialOfferEnable.LabelArabic = "عروض خاصة";
        this.cbIsSpecialOfferEnable.Location = new System.Drawing.Point(144, 213);
        this.cbIsSpecialOfferEnable.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.cbIsSpecialOfferEnable.Name = "cbIsSpecialOfferEnable";
        this.cbIsSpecialOfferEnable.Size = new System.Drawing.Size(15, 14);
        this.cbIsSpecialOfferEnable.TabIndex = 2;
        this.cbIsSpecialOfferEnable.ToValue = new decimal(new int[] { 0, 0, 0, 0 });
        this.cbIsSpecialOfferEnable.UseVisualStyleBackColor = true;
        // 
        // cbShowSpecialOfferNotification
        // 
        this.cbShowSpecialOfferNotification.AutoSize = true;
        this.cbShowSpecialOfferNotification.FromValue = new decimal(new int[] { 0, 0, 0, 0 });
        this.cbShowSpecialOfferNotification.IsLabelTop = false;
        this.cbShowSpecialOfferNotification.Label = "Special Notification";
        this.cbShowSpecialOfferNotification.LabelArabic = "تنبية العروض";
        this.cbShowSpecialOfferNotification.Location = new System.Drawing.Point(144, 238);
        this.cbShowSpecialOfferNotification.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.cbShowSpecialOfferNotification.Name = "cbShowSpecialOfferNotification";
        this.cbShowSpecialOfferNotification.Size = new System.Drawing.Size(15, 14);
        this.cbShowSpecialOfferNotification.TabIndex = 2;
        this.cbShowSpecialOfferNotification.ToValue = new decimal(new int[] { 0, 0, 0, 0 });
        this.cbShowSpecialOfferNotification.UseVisualStyleBackColor = true;
        // 
        // button1
        // 
        this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.button1.BackgroundImage = global::Settings.Properties.Resources.Save_32x32;
        this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.button1.Location = new System.Drawing.Point(783, 5);
        this.button1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.button1.Name = "button1";
        this.button1.Size = new System.Drawing.Size(44, 39);
        this.button1.TabIndex = 151;
        this.button1.UseVisualStyleBackColor = true;
        this.button1.Click += new System.EventHandler(this.btnSave_Click);
        // 
        // cbIsLoyaltyPointsEnable
        // 
        this.cbIsLoyaltyPointsEnable.AutoSize = true;
        this.cbIsLoyaltyPointsEnable.FromValue = new decimal(new int[] { 0, 0, 0, 0 });
        this.cbIsLoyaltyPointsEnable.IsLabelTop = false;
        this.cbIsLoyaltyPointsEnable.Label = "Loyalty Points";
        this.cbIsLoyaltyPointsEnable.LabelArabic = "تفعيل النقاط";
        this.cbIsLoyaltyPointsEnable.Location = new System.Drawing.Point(140, 9);
        this.cbIsLoyaltyPointsEnable.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.cbIsLoyaltyPointsEnable.Name = "cbIsLoyaltyPointsEnable";
        this.cbIsLoyaltyPointsEnable.Size = new System.Drawing.Size(15, 14);
        this.cbIsLoyaltyPointsEnable.TabIndex = 2;
        this.cbIsLoyaltyPointsEnable.ToValue = new decimal(new int[] { 0, 0, 0, 0 });
        this.cbIsLoyaltyPointsEnable.UseVisualStyleBackColor = true;
        // 
        // stbPointCalculationType
        // 
        this.stbPointCalculationType.IsFinancialYear = false;
        this.stbPointCalculationType.IsTaxPeriod = false;
        this.stbPointCalculationType.Label = "Point Calc Type";
        this.stbPointCalculationType.LabelArabic = "إحتساب النقاط";
        this.stbPointCalculationType.Location = new System.Drawing.Point(450, 6);
        this.stbPointCalculationType.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.stbPointCalculationType.Name = "stbPointCalculationType";
        this.stbPointCalculationType.NullType = WinControls.WinLookUpEdit.NullTypes.None;
        this.stbPointCalculationType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.stbPointCalculationType.ShowUnselectedItem = false;
        this.stbPointCalculationType.Size = new System.Drawing.Size(187, 20);
        this.stbPointCalculationType.TabIndex = 159;
        // 
        // tbEarnPoint
        // 
        this.tbEarnPoint.DecmailRound = 2;
        this.tbEarnPoint.DelayedTextChangedTimeout = 0;
        this.tbEarnPoint.IsDecmailRound = false;
        this.tbEarnPoint.Label = "Earn Points";
        this.tbEarnPoint.LabelArabic = "نقطة";
        this.tbEarnPoint.Location = new System.Drawing.Point(140, 31);
        this.tbEarnPoint.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.tbEarnPoint.Name = "tbEarnPoint";
        this.tbEarnPoint.Size = new System.Drawing.Size(186, 21);
        this.tbEarnPoint.TabIndex = 24;
        // 
        // tbForAmount
        // 
        this.tbForAmount.DecmailRound = 2;
        this.tbForAmount.DelayedTextChangedTimeout = 0;
        this.tbForAmount.IsDecmailRound = false;
        this.tbForAmount.Label = "For each Amount";
        this.tbForAmount.LabelArabic = "لكل مبلغ";
        this.tbForAmount.Location = new System.Drawing.Point(450, 31);
        this.tbForAmount.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.tbForAmount.Name = "tbForAmount";
        this.tbForAmount.Size = new System.Drawing.Size(186, 21);
        this.tbForAmount.TabIndex = 24;
        // 
        // panelReward
        // 
        this.panelReward.Controls.Add(this.tbLoyaltyPointsExpiryDays);
        this.panelReward.Controls.Add(this.cbClassificationTypes);
        this.panelReward.Controls.Add(this.tbRedeemRate);
        this.panelReward.Controls.Add(this.gcLoyaltyPointSetting);
        this.panelReward.Controls.Add(this.tbEarnPoint);
        this.panelReward.Controls.Add(this.tbForAmount);
        this.panelReward.Controls.Add(this.stbPointCalculationType);
        this.panelReward.Controls.Add(this.cbIsLoyaltyPointsEnable);
        this.panelReward.Location = new System.Drawing.Point(4, 292);
        this.panelReward.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.panelReward.Name = "panelReward";
        this.panelReward.Size = new System.Drawing.Size(822, 315);
        this.panelReward.TabIndex = 162;
        // 
        // tbLoyaltyPointsExpiryDays
        // 
        this.tbLoyaltyPointsExpiryDays.DecmailRound = 2;
        this.tbLoyaltyPointsExpiryDays.DelayedTextChangedTimeout = 0;
        this.tbLoyaltyPointsExpiryDays.IsDecmailRound = false;
        this.tbLoyaltyPointsExpiryDays.Label = "Expiry Days";
        this.tbLoyaltyPointsExpiryDays.LabelArabic = "انتهاء بعد يوم";
        this.tbLoyaltyPointsExpiryDays.Location = new System.Drawing.Point(450, 58);
        this.tbLoyaltyPointsExpiryDays.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.tbLoyaltyPointsExpiryDays.Name = "tbLoyaltyPointsExpiryDays";
        this.tbLoyaltyPointsExpiryDays.Size = new System.Drawing.Size(186, 21);
        this.tbLoyaltyPointsExpiryDays.TabIndex = 24;
        // 
        // cbClassificationTypes
        // 
        this.cbClassificationTypes.IsFinancialYear = false;
        this.cbClassificationTypes.IsTaxPeriod = false;
        this.cbClassificationTypes.Label = "Classification Type";
        this.cbClassificationTypes.LabelArabic = "نوع التصنيف";
        this.cbClassificationTypes.Location = new System.Drawing.Point(140, 85);
        this.cbClassificationTypes.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.cbClassificationTypes.Name = "cbClassificationTypes";
        this.cbClassificationTypes.NullType = WinControls.WinLookUpEdit.NullTypes.None;
        this.cbClassificationTypes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cbClassificationTypes.ShowUnselectedItem = false;
        this.cbClassificationTypes.Size = new System.Drawing.Size(186, 20);
        this.cbClassificationTypes.TabIndex = 169;
        this.cbClassificationTypes.EditValueChanged += new System.EventHandler(this.cbClassificationTypes_EditValueChanged);
        // 
        // tbRedeemRate
        // 
        this.tbRedeemRate.DecmailRound = 2;
        this.tbRedeemRate.DelayedTextChangedTimeout = 0;
        this.tbRedeemRate.IsDecmailRound = false;
        this.tbRedeemRate.Label = "Redeem Rate";
        this.tbRedeemRate.LabelArabic = "معدل الاسترداد";
        this.tbRedeemRate.Location = new System.Drawing.Point(140, 58);
        this.tbRedeemRate.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.tbRedeemRate.Name = "tbRedeemRate";
        this.tbRedeemRate.Size = new System.Drawing.Size(186, 21);
        this.tbRedeemRate.TabIndex = 24;
        // 
        // gcLoyaltyPointSetting
        // 
        this.gcLoyaltyPointSetting.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.gcLoyaltyPointSetting.Location = new System.Drawing.Point(2, 114);
        this.gcLoyaltyPointSetting.MainView = this.gvLoyaltyPointSetting;
        this.gcLoyaltyPointSetting.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.gcLoyaltyPointSetting.Name = "gcLoyaltyPointSetting";
        this.gcLoyaltyPointSetting.Size = new System.Drawing.Size(817, 198);
        this.gcLoyaltyPointSetting.TabIndex = 164;
        this.gcLoyaltyPointSetting.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.gvLoyaltyPointSetting});
        // 
        // gvLoyaltyPointSetting
        // 
        this.gvLoyaltyPointSetting.DetailHeight = 404;
        this.gvLoyaltyPointSetting.GridControl = this.gcLoyaltyPointSetting;
        this.gvLoyaltyPointSetting.Name = "gvLoyaltyPointSetting";
        this.gvLoyaltyPointSetting.OptionsEditForm.PopupEditFormWidth = 933;
        this.gvLoyaltyPointSetting.OptionsView.ShowGroupPanel = false;
        // 
        // cbInventorySystem
        // 
        this.cbInventorySystem.IsFinancialYear = false;
        this.cbInventorySystem.IsTaxPeriod = false;
        this.cbInventorySystem.Label = "Inventory System";
        this.cbInventorySystem.LabelArabic = "نظام المخزون";
        this.cbInventorySystem.Location = new System.Drawing.Point(144, 86);
        this.cbInventorySystem.Name = "cbInventorySystem";
        this.cbInventorySystem.NullType = WinControls.WinLookUpEdit.NullTypes.None;
        this.cbInventorySystem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cbInventorySystem.ShowUnselectedItem = false;
        this.cbInventorySystem.Size = new System.Drawing.Size(186, 20);
        this.cbInventorySystem.TabIndex = 169;
        this.cbInventorySystem.EditValueChanged += new System.EventHandler(this.cbInventorySystem_SelectedIndexChanged);
        // 
        // cbStockPolicy
        // 
        this.cbStockPolicy.IsFinancialYear = false;
        this.cbStockPolicy.IsTaxPeriod = false;
        this.cbStockPolicy.Label = "Stock Policy";
        this.cbStockPolicy.LabelArabic = "سياسة المخزن";
        this.cbStockPolicy.Location = new System.Drawing.Point(144, 127);
        this.cbStockPolicy.Name = "cbStockPolicy";
        this.cbStockPolicy.NullType = WinControls.WinLookUpEdit.NullTypes.None;
        this.cbStockPolicy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cbStockPolicy.ShowUnselectedItem = false;
        this.cbStockPolicy.Size = new System.Drawing.Size(186, 20);
        this.cbStockPolicy.TabIndex = 171;
        // 
        // cbProfitCalculationPolicy
        // 
        this.cbProfitCalculationPolicy.IsFinancialYear = false;
        this.cbProfitCalculationPolicy.IsTaxPeriod = false;
        this.cbProfitCalculationPolicy.Label = "Profit Calculation Policy";
        this.cbProfitCalculationPolicy.LabelArabic = "سياسة الربح";
        this.cbProfitCalculationPolicy.Location = new System.Drawing.Point(144, 173);
        this.cbProfitCalculationPolicy.Name = "cbProfitCalculationPolicy";
        this.cbProfitCalculationPolicy.NullType = WinControls.WinLookUpEdit.NullTypes.None;
        this.cbProfitCalculationPolicy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cbProfitCalculationPolicy.ShowUnselectedItem = false;
        this.cbProfitCalculationPolicy.Size = new System.Drawing.Size(186, 20);
        this.cbProfitCalculationPolicy.TabIndex = 172;
        // 
        // ucInvoiceSettings
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.cbProfitCalculationPolicy);
        this.Controls.Add(this.cbStockPolicy);
        this.Controls.Add(this.cbInventorySystem);
        this.Controls.Add(this.panelReward);
        this.Controls.Add(this.button1);
        this.Controls.Add(this.tbBarcodeFormatLength);
        this.Controls.Add(this.richTextBox2);
        this.Controls.Add(this.richTextBox1);
        this.Controls.Add(this.cbShowSpecialOfferNotification);
        this.Controls.Add(this.cbIsSpecialOfferEnable);
        this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.Name = "ucInvoiceSettings";
        this.Size = new System.Drawing.Size(831, 607);
        this.Load += new System.EventHandler(this.ucInvoiceSettings_Load);
        ((System.ComponentModel.ISupportInitialize)(this.stbPointCalculationType.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.panelReward)).EndInit();
        this.panelReward.ResumeLayout(false);
        this.panelReward.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.cbClassificationTypes.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gcLoyaltyPointSetting)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gvLoyaltyPointSetting)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbInventorySystem.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbStockPolicy.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbProfitCalculationPolicy.Properties)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    #endregion
}
