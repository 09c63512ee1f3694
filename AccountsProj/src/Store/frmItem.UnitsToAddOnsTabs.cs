/*
 * Lays out the item form's units, barcode-format, QR-code and add-on tabs and wires their event
 * handlers.
 */
using AppServer.BaseForm;
using System;
using System.Windows.Forms;

namespace AccountsProj.Store
{
    public partial class frmItem : AppFormBase
    {
        /// <summary>
        /// Creates no controls itself, so every control it configures must already exist.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmItem));
            DevExpress.XtraPrinting.BarCode.Code128Generator code128Generator1 = new DevExpress.XtraPrinting.BarCode.Code128Generator();
            DevExpress.XtraPrinting.BarCode.QRCodeGS1Generator qrCodeGS1Generator1 = new DevExpress.XtraPrinting.BarCode.QRCodeGS1Generator();
            this.tbPerpetualNote.Properties.Appearance.Options.UseBorderColor = true;
            this.tbPerpetualNote.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbPerpetualNote.Properties.ReadOnly = true;
            this.tbPerpetualNote.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tbPerpetualNote.Size = new System.Drawing.Size(589, 94);
            this.tbPerpetualNote.TabIndex = 30;
            this.cbPerpetualItemAccount.AutoSize = true;
            this.cbPerpetualItemAccount.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbPerpetualItemAccount.IsLabelTop = false;
            this.cbPerpetualItemAccount.Label = "Using Perpetual Account";
            this.cbPerpetualItemAccount.LabelArabic = "استخدام حسابات المادة للجرد المستمر";
            this.cbPerpetualItemAccount.Location = new System.Drawing.Point(147, 136);
            this.cbPerpetualItemAccount.Margin = new System.Windows.Forms.Padding(4);
            this.cbPerpetualItemAccount.Name = "cbPerpetualItemAccount";
            this.cbPerpetualItemAccount.Size = new System.Drawing.Size(15, 14);
            this.cbPerpetualItemAccount.TabIndex = 21;
            this.cbPerpetualItemAccount.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.XorBetweenEachOther;
            this.cbPerpetualItemAccount.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbPerpetualItemAccount.UseVisualStyleBackColor = true;
            this.tabUnits.Controls.Add(this.gLinkedBarCode);
            this.tabUnits.Controls.Add(this.gcItemUnit);
            this.tabUnits.Controls.Add(this.btnUnitAdd);
            this.tabUnits.Controls.Add(this.btnUnitDelete);
            this.tabUnits.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabUnits.ImageOptions.Image")));
            this.tabUnits.Margin = new System.Windows.Forms.Padding(4);
            this.tabUnits.Name = "tabUnits";
            this.tabUnits.Size = new System.Drawing.Size(1023, 595);
            this.tabUnits.Text = "Units";
            // 
            // gLinkedBarCode
            // 
            this.gLinkedBarCode.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gLinkedBarCode.Controls.Add(this.btnDeleteLinkedBarCode);
            this.gLinkedBarCode.Controls.Add(this.gcLinkedBarcode);
            this.gLinkedBarCode.Location = new System.Drawing.Point(-1, 265);
            this.gLinkedBarCode.Name = "gLinkedBarCode";
            this.gLinkedBarCode.Size = new System.Drawing.Size(1025, 327);
            this.gLinkedBarCode.TabIndex = 24;
            this.gLinkedBarCode.Text = "Linked barcode";
            // 
            // btnDeleteLinkedBarCode
            // 
            this.btnDeleteLinkedBarCode.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteLinkedBarCode.ImageOptions.Image")));
            this.btnDeleteLinkedBarCode.Location = new System.Drawing.Point(6, 26);
            this.btnDeleteLinkedBarCode.Name = "btnDeleteLinkedBarCode";
            this.btnDeleteLinkedBarCode.Size = new System.Drawing.Size(36, 39);
            this.btnDeleteLinkedBarCode.TabIndex = 25;
            this.btnDeleteLinkedBarCode.ToolTip = "Control + Delete";
            this.btnDeleteLinkedBarCode.Click += new System.EventHandler(this.btnDeleteLinkedBarCode_Click);
            // 
            // gcLinkedBarcode
            // 
            this.gcLinkedBarcode.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcLinkedBarcode.Location = new System.Drawing.Point(2, 71);
            this.gcLinkedBarcode.MainView = this.gvLinkedBarcode;
            this.gcLinkedBarcode.Name = "gcLinkedBarcode";
            this.gcLinkedBarcode.Size = new System.Drawing.Size(1021, 254);
            this.gcLinkedBarcode.TabIndex = 23;
            this.gcLinkedBarcode.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvLinkedBarcode});
            // 
            // gvLinkedBarcode
            // 
            this.gvLinkedBarcode.GridControl = this.gcLinkedBarcode;
            this.gvLinkedBarcode.Name = "gvLinkedBarcode";
            this.gvLinkedBarcode.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvLinkedBarcode_CustomColumnDisplayText);
            // 
            // gcItemUnit
            // 
            this.gcItemUnit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcItemUnit.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gcItemUnit.Location = new System.Drawing.Point(0, 36);
            this.gcItemUnit.MainView = this.gridViewItemUnit;
            this.gcItemUnit.Margin = new System.Windows.Forms.Padding(4);
            this.gcItemUnit.Name = "gcItemUnit";
            this.gcItemUnit.Size = new System.Drawing.Size(1008, 213);
            this.gcItemUnit.TabIndex = 22;
            this.gcItemUnit.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewItemUnit});
            // 
            // gridViewItemUnit
            // 
            this.gridViewItemUnit.DetailHeight = 431;
            this.gridViewItemUnit.GridControl = this.gcItemUnit;
            this.gridViewItemUnit.Name = "gridViewItemUnit";
            this.gridViewItemUnit.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewItemUnit_CellValueChanged);
            // 
            // TabBarCodeFormat
            // 
            this.TabBarCodeFormat.Controls.Add(this.panelBarCodeOption);
            this.TabBarCodeFormat.Controls.Add(this.cbEnableBarcodeFormat);
            this.TabBarCodeFormat.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabBarCodeFormat.ImageOptions.Image")));
            this.TabBarCodeFormat.Name = "TabBarCodeFormat";
            this.TabBarCodeFormat.Size = new System.Drawing.Size(1023, 595);
            this.TabBarCodeFormat.Text = "Barcode Format";
            // 
            // panelBarCodeOption
            // 
            this.panelBarCodeOption.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelBarCodeOption.Controls.Add(this.cbBarCodePriceType);
            this.panelBarCodeOption.Controls.Add(this.cbUseExpiryDate);
            this.panelBarCodeOption.Controls.Add(this.tbBarCodePresent);
            this.panelBarCodeOption.Controls.Add(this.barCodeControl1);
            this.panelBarCodeOption.Controls.Add(this.tbExpiryPresent);
            this.panelBarCodeOption.Controls.Add(this.tbExpiryDateDigits);
            this.panelBarCodeOption.Controls.Add(this.tbQuantityMultiplication);
            this.panelBarCodeOption.Controls.Add(this.tbPricePresent);
            this.panelBarCodeOption.Controls.Add(this.tbPriceDigits);
            this.panelBarCodeOption.Controls.Add(this.tbQuantityDivision);
            this.panelBarCodeOption.Controls.Add(this.tbQuantityDigitStart);
            this.panelBarCodeOption.Controls.Add(this.tbBarcodeDigitStart);
            this.panelBarCodeOption.Controls.Add(this.tbExpiryDateDigitStart);
            this.panelBarCodeOption.Controls.Add(this.tbBarcodeDigits);
            this.panelBarCodeOption.Controls.Add(this.tbQuantityDecimal);
            this.panelBarCodeOption.Controls.Add(this.tbPriceMultiplication);
            this.panelBarCodeOption.Controls.Add(this.tbQuantityPresent);
            this.panelBarCodeOption.Controls.Add(this.tbQuantityDigits);
            this.panelBarCodeOption.Controls.Add(this.tbPriceDivision);
            this.panelBarCodeOption.Controls.Add(this.tbPriceDecimal);
            this.panelBarCodeOption.Controls.Add(this.tbPriceDigitStart);
            this.panelBarCodeOption.Location = new System.Drawing.Point(0, 38);
            this.panelBarCodeOption.Margin = new System.Windows.Forms.Padding(4);
            this.panelBarCodeOption.Name = "panelBarCodeOption";
            this.panelBarCodeOption.Size = new System.Drawing.Size(1024, 278);
            this.panelBarCodeOption.TabIndex = 38;
            // 
            // cbBarCodePriceType
            // 
            this.cbBarCodePriceType.EnableTextEntry = false;
            this.cbBarCodePriceType.IsFinancialYear = false;
            this.cbBarCodePriceType.IsTaxPeriod = false;
            this.cbBarCodePriceType.Label = "Price Type";
            this.cbBarCodePriceType.LabelArabic = "نوع السعر";
            this.cbBarCodePriceType.Location = new System.Drawing.Point(699, 119);
            this.cbBarCodePriceType.Margin = new System.Windows.Forms.Padding(4);
            this.cbBarCodePriceType.Name = "cbBarCodePriceType";
            this.cbBarCodePriceType.NullType = WinControls.WinLookUpEdit.NullTypes.Empty;
            this.cbBarCodePriceType.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbBarCodePriceType.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.cbBarCodePriceType.Properties.Appearance.Options.UseBorderColor = true;
            this.cbBarCodePriceType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbBarCodePriceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbBarCodePriceType.SelectItemTrigger = false;
            this.cbBarCodePriceType.ShowUnselectedItem = false;
            this.cbBarCodePriceType.Size = new System.Drawing.Size(167, 20);
            this.cbBarCodePriceType.TabIndex = 75;
            // 
            // cbUseExpiryDate
            // 
            this.cbUseExpiryDate.AutoSize = true;
            this.cbUseExpiryDate.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbUseExpiryDate.IsLabelTop = false;
            this.cbUseExpiryDate.Label = "UseExpiryDate";
            this.cbUseExpiryDate.LabelArabic = "استخدام الصلاحية";
            this.cbUseExpiryDate.Location = new System.Drawing.Point(109, 149);
            this.cbUseExpiryDate.Margin = new System.Windows.Forms.Padding(4);
            this.cbUseExpiryDate.Name = "cbUseExpiryDate";
            this.cbUseExpiryDate.Size = new System.Drawing.Size(15, 14);
            this.cbUseExpiryDate.TabIndex = 59;
            this.cbUseExpiryDate.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.XorBetweenEachOther;
            this.cbUseExpiryDate.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbUseExpiryDate.UseVisualStyleBackColor = true;
            // 
            // tbBarCodePresent
            // 
            this.tbBarCodePresent.DecmailRound = 2;
            this.tbBarCodePresent.DelayedTextChangedTimeout = 0;
            this.tbBarCodePresent.IsDecmailRound = false;
            this.tbBarCodePresent.Label = "";
            this.tbBarCodePresent.LabelArabic = "";
            this.tbBarCodePresent.Location = new System.Drawing.Point(199, 85);
            this.tbBarCodePresent.Margin = new System.Windows.Forms.Padding(4);
            this.tbBarCodePresent.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbBarCodePresent.Name = "tbBarCodePresent";
            this.tbBarCodePresent.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.tbBarCodePresent.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbBarCodePresent.Properties.Appearance.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbBarCodePresent.Properties.Appearance.Options.UseBackColor = true;
            this.tbBarCodePresent.Properties.Appearance.Options.UseBorderColor = true;
            this.tbBarCodePresent.Properties.Appearance.Options.UseFont = true;
            this.tbBarCodePresent.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbBarCodePresent.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbBarCodePresent.Properties.ReadOnly = true;
            this.tbBarCodePresent.Size = new System.Drawing.Size(85, 26);
            this.tbBarCodePresent.TabIndex = 44;
            // 
            // barCodeControl1
            // 
            this.barCodeControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.barCodeControl1.Location = new System.Drawing.Point(9, 5);
            this.barCodeControl1.Margin = new System.Windows.Forms.Padding(4);
            this.barCodeControl1.Name = "barCodeControl1";
            this.barCodeControl1.Padding = new System.Windows.Forms.Padding(13, 2, 13, 0);
            this.barCodeControl1.Size = new System.Drawing.Size(1011, 74);
            this.barCodeControl1.Symbology = code128Generator1;
            this.barCodeControl1.TabIndex = 29;
            // 
            // tbExpiryPresent
            // 
            this.tbExpiryPresent.DecmailRound = 2;
            this.tbExpiryPresent.DelayedTextChangedTimeout = 0;
            this.tbExpiryPresent.IsDecmailRound = false;
            this.tbExpiryPresent.Label = "";
            this.tbExpiryPresent.LabelArabic = "";
            this.tbExpiryPresent.Location = new System.Drawing.Point(331, 85);
            this.tbExpiryPresent.Margin = new System.Windows.Forms.Padding(4);
            this.tbExpiryPresent.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbExpiryPresent.Name = "tbExpiryPresent";
            this.tbExpiryPresent.Properties.Appearance.BackColor = System.Drawing.Color.Thistle;
            this.tbExpiryPresent.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbExpiryPresent.Properties.Appearance.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbExpiryPresent.Properties.Appearance.Options.UseBackColor = true;
            this.tbExpiryPresent.Properties.Appearance.Options.UseBorderColor = true;
            this.tbExpiryPresent.Properties.Appearance.Options.UseFont = true;
            this.tbExpiryPresent.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbExpiryPresent.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbExpiryPresent.Properties.ReadOnly = true;
            this.tbExpiryPresent.Size = new System.Drawing.Size(85, 26);
            this.tbExpiryPresent.TabIndex = 3;
            // 
            // tbExpiryDateDigits
            // 
            this.tbExpiryDateDigits.DecmailRound = 2;
            this.tbExpiryDateDigits.DelayedTextChangedTimeout = 0;
            this.tbExpiryDateDigits.IsDecmailRound = false;
            this.tbExpiryDateDigits.Label = "ExpiryDate Digits";
            this.tbExpiryDateDigits.LabelArabic = "خانات تاريخ الصلاحية";
            this.tbExpiryDateDigits.Location = new System.Drawing.Point(109, 222);
            this.tbExpiryDateDigits.Margin = new System.Windows.Forms.Padding(4);
            this.tbExpiryDateDigits.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbExpiryDateDigits.Name = "tbExpiryDateDigits";
            this.tbExpiryDateDigits.Properties.Appearance.BackColor = System.Drawing.Color.Thistle;
            this.tbExpiryDateDigits.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbExpiryDateDigits.Properties.Appearance.Options.UseBackColor = true;
            this.tbExpiryDateDigits.Properties.Appearance.Options.UseBorderColor = true;
            this.tbExpiryDateDigits.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbExpiryDateDigits.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbExpiryDateDigits.Size = new System.Drawing.Size(175, 20);
            this.tbExpiryDateDigits.TabIndex = 3;
            this.tbExpiryDateDigits.TextChanged += new System.EventHandler(this.tbBarcodeDigits_TextChanged);
            // 
            // tbQuantityMultiplication
            // 
            this.tbQuantityMultiplication.DecmailRound = 2;
            this.tbQuantityMultiplication.DelayedTextChangedTimeout = 0;
            this.tbQuantityMultiplication.IsDecmailRound = false;
            this.tbQuantityMultiplication.Label = "Multiplication";
            this.tbQuantityMultiplication.LabelArabic = "ضرب";
            this.tbQuantityMultiplication.Location = new System.Drawing.Point(699, 246);
            this.tbQuantityMultiplication.Margin = new System.Windows.Forms.Padding(4);
            this.tbQuantityMultiplication.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbQuantityMultiplication.Name = "tbQuantityMultiplication";
            this.tbQuantityMultiplication.Properties.Appearance.BackColor = System.Drawing.Color.SkyBlue;
            this.tbQuantityMultiplication.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbQuantityMultiplication.Properties.Appearance.Options.UseBackColor = true;
            this.tbQuantityMultiplication.Properties.Appearance.Options.UseBorderColor = true;
            this.tbQuantityMultiplication.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbQuantityMultiplication.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbQuantityMultiplication.Size = new System.Drawing.Size(165, 20);
            this.tbQuantityMultiplication.TabIndex = 14;
            this.tbQuantityMultiplication.TextChanged += new System.EventHandler(this.tbQuantityMultiplication_TextChanged);
            // 
            // tbPricePresent
            // 
            this.tbPricePresent.DecmailRound = 2;
            this.tbPricePresent.DelayedTextChangedTimeout = 0;
            this.tbPricePresent.IsDecmailRound = false;
            this.tbPricePresent.Label = "";
            this.tbPricePresent.LabelArabic = "";
            this.tbPricePresent.Location = new System.Drawing.Point(460, 85);
            this.tbPricePresent.Margin = new System.Windows.Forms.Padding(4);
            this.tbPricePresent.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbPricePresent.Name = "tbPricePresent";
            this.tbPricePresent.Properties.Appearance.BackColor = System.Drawing.Color.PaleGreen;
            this.tbPricePresent.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbPricePresent.Properties.Appearance.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbPricePresent.Properties.Appearance.Options.UseBackColor = true;
            this.tbPricePresent.Properties.Appearance.Options.UseBorderColor = true;
            this.tbPricePresent.Properties.Appearance.Options.UseFont = true;
            this.tbPricePresent.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbPricePresent.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbPricePresent.Properties.ReadOnly = true;
            this.tbPricePresent.Size = new System.Drawing.Size(85, 26);
            this.tbPricePresent.TabIndex = 5;
            // 
            // tbPriceDigits
            // 
            this.tbPriceDigits.DecmailRound = 2;
            this.tbPriceDigits.DelayedTextChangedTimeout = 0;
            this.tbPriceDigits.IsDecmailRound = false;
            this.tbPriceDigits.Label = "Price Digits";
            this.tbPriceDigits.LabelArabic = "خانات السعر";
            this.tbPriceDigits.Location = new System.Drawing.Point(405, 149);
            this.tbPriceDigits.Margin = new System.Windows.Forms.Padding(4);
            this.tbPriceDigits.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbPriceDigits.Name = "tbPriceDigits";
            this.tbPriceDigits.Properties.Appearance.BackColor = System.Drawing.Color.PaleGreen;
            this.tbPriceDigits.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbPriceDigits.Properties.Appearance.Options.UseBackColor = true;
            this.tbPriceDigits.Properties.Appearance.Options.UseBorderColor = true;
            this.tbPriceDigits.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbPriceDigits.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbPriceDigits.Size = new System.Drawing.Size(167, 20);
            this.tbPriceDigits.TabIndex = 5;
            this.tbPriceDigits.TextChanged += new System.EventHandler(this.tbBarcodeDigits_TextChanged);
            // 
            // tbQuantityDivision
            // 
            this.tbQuantityDivision.DecmailRound = 2;
            this.tbQuantityDivision.DelayedTextChangedTimeout = 0;
            this.tbQuantityDivision.IsDecmailRound = false;
            this.tbQuantityDivision.Label = "Division";
            this.tbQuantityDivision.LabelArabic = "قسمة على";
            this.tbQuantityDivision.Location = new System.Drawing.Point(699, 222);
            this.tbQuantityDivision.Margin = new System.Windows.Forms.Padding(4);
            this.tbQuantityDivision.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbQuantityDivision.Name = "tbQuantityDivision";
            this.tbQuantityDivision.Properties.Appearance.BackColor = System.Drawing.Color.SkyBlue;
            this.tbQuantityDivision.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbQuantityDivision.Properties.Appearance.Options.UseBackColor = true;
            this.tbQuantityDivision.Properties.Appearance.Options.UseBorderColor = true;
            this.tbQuantityDivision.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbQuantityDivision.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbQuantityDivision.Size = new System.Drawing.Size(165, 20);
            this.tbQuantityDivision.TabIndex = 13;
            this.tbQuantityDivision.TextChanged += new System.EventHandler(this.tbQuantityDivision_TextChanged);
            // 
            // tbQuantityDigitStart
            // 
            this.tbQuantityDigitStart.DecmailRound = 2;
            this.tbQuantityDigitStart.DelayedTextChangedTimeout = 0;
            this.tbQuantityDigitStart.IsDecmailRound = false;
            this.tbQuantityDigitStart.Label = "QtyDigit Start";
            this.tbQuantityDigitStart.LabelArabic = "يبدا من";
            this.tbQuantityDigitStart.Location = new System.Drawing.Point(699, 198);
            this.tbQuantityDigitStart.Margin = new System.Windows.Forms.Padding(4);
            this.tbQuantityDigitStart.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbQuantityDigitStart.Name = "tbQuantityDigitStart";
            this.tbQuantityDigitStart.Properties.Appearance.BackColor = System.Drawing.Color.SkyBlue;
            this.tbQuantityDigitStart.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbQuantityDigitStart.Properties.Appearance.Options.UseBackColor = true;
            this.tbQuantityDigitStart.Properties.Appearance.Options.UseBorderColor = true;
            this.tbQuantityDigitStart.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbQuantityDigitStart.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbQuantityDigitStart.Size = new System.Drawing.Size(165, 20);
            this.tbQuantityDigitStart.TabIndex = 12;
            this.tbQuantityDigitStart.TextChanged += new System.EventHandler(this.tbBarcodeDigits_TextChanged);
            // 
            // tbBarcodeDigitStart
            // 
            this.tbBarcodeDigitStart.DecmailRound = 2;
            this.tbBarcodeDigitStart.DelayedTextChangedTimeout = 0;
            this.tbBarcodeDigitStart.IsDecmailRound = false;
            this.tbBarcodeDigitStart.Label = "Barcode Start";
            this.tbBarcodeDigitStart.LabelArabic = "الكود يبدأ من";
            this.tbBarcodeDigitStart.Location = new System.Drawing.Point(109, 198);
            this.tbBarcodeDigitStart.Margin = new System.Windows.Forms.Padding(4);
            this.tbBarcodeDigitStart.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbBarcodeDigitStart.Name = "tbBarcodeDigitStart";
            this.tbBarcodeDigitStart.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.tbBarcodeDigitStart.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbBarcodeDigitStart.Properties.Appearance.Options.UseBackColor = true;
            this.tbBarcodeDigitStart.Properties.Appearance.Options.UseBorderColor = true;
            this.tbBarcodeDigitStart.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbBarcodeDigitStart.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbBarcodeDigitStart.Properties.ReadOnly = true;
            this.tbBarcodeDigitStart.Size = new System.Drawing.Size(175, 20);
            this.tbBarcodeDigitStart.TabIndex = 2;
            this.tbBarcodeDigitStart.TextChanged += new System.EventHandler(this.tbBarcodeDigits_TextChanged);
            // 
            // tbExpiryDateDigitStart
            // 
            this.tbExpiryDateDigitStart.DecmailRound = 2;
            this.tbExpiryDateDigitStart.DelayedTextChangedTimeout = 0;
            this.tbExpiryDateDigitStart.IsDecmailRound = false;
            this.tbExpiryDateDigitStart.Label = "Digit Start";
            this.tbExpiryDateDigitStart.LabelArabic = "الارقام العشرية";
            this.tbExpiryDateDigitStart.Location = new System.Drawing.Point(109, 246);
            this.tbExpiryDateDigitStart.Margin = new System.Windows.Forms.Padding(4);
            this.tbExpiryDateDigitStart.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbExpiryDateDigitStart.Name = "tbExpiryDateDigitStart";
            this.tbExpiryDateDigitStart.Properties.Appearance.BackColor = System.Drawing.Color.Thistle;
            this.tbExpiryDateDigitStart.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbExpiryDateDigitStart.Properties.Appearance.Options.UseBackColor = true;
            this.tbExpiryDateDigitStart.Properties.Appearance.Options.UseBorderColor = true;
            this.tbExpiryDateDigitStart.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbExpiryDateDigitStart.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbExpiryDateDigitStart.Size = new System.Drawing.Size(175, 20);
            this.tbExpiryDateDigitStart.TabIndex = 4;
            this.tbExpiryDateDigitStart.TextChanged += new System.EventHandler(this.tbBarcodeDigits_TextChanged);
            // 
            // tbBarcodeDigits
            // 
            this.tbBarcodeDigits.DecmailRound = 2;
            this.tbBarcodeDigits.DelayedTextChangedTimeout = 0;
            this.tbBarcodeDigits.IsDecmailRound = false;
            this.tbBarcodeDigits.Label = "Barcode Digits";
            this.tbBarcodeDigits.LabelArabic = "خانات الكود";
            this.tbBarcodeDigits.Location = new System.Drawing.Point(109, 173);
            this.tbBarcodeDigits.Margin = new System.Windows.Forms.Padding(4);
            this.tbBarcodeDigits.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbBarcodeDigits.Name = "tbBarcodeDigits";
            this.tbBarcodeDigits.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.tbBarcodeDigits.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbBarcodeDigits.Properties.Appearance.Options.UseBackColor = true;
            this.tbBarcodeDigits.Properties.Appearance.Options.UseBorderColor = true;
            this.tbBarcodeDigits.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbBarcodeDigits.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbBarcodeDigits.Size = new System.Drawing.Size(175, 20);
            this.tbBarcodeDigits.TabIndex = 1;
            this.tbBarcodeDigits.TextChanged += new System.EventHandler(this.tbBarcodeDigits_TextChanged);
            // 
            // tbQuantityDecimal
            // 
            this.tbQuantityDecimal.DecmailRound = 2;
            this.tbQuantityDecimal.DelayedTextChangedTimeout = 0;
            this.tbQuantityDecimal.IsDecmailRound = false;
            this.tbQuantityDecimal.Label = "Quantity Decimal";
            this.tbQuantityDecimal.LabelArabic = "الارقام العشرية";
            this.tbQuantityDecimal.Location = new System.Drawing.Point(699, 173);
            this.tbQuantityDecimal.Margin = new System.Windows.Forms.Padding(4);
            this.tbQuantityDecimal.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbQuantityDecimal.Name = "tbQuantityDecimal";
            this.tbQuantityDecimal.Properties.Appearance.BackColor = System.Drawing.Color.SkyBlue;
            this.tbQuantityDecimal.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbQuantityDecimal.Properties.Appearance.Options.UseBackColor = true;
            this.tbQuantityDecimal.Properties.Appearance.Options.UseBorderColor = true;
            this.tbQuantityDecimal.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbQuantityDecimal.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbQuantityDecimal.Size = new System.Drawing.Size(165, 20);
            this.tbQuantityDecimal.TabIndex = 11;
            this.tbQuantityDecimal.TextChanged += new System.EventHandler(this.tbBarcodeDigits_TextChanged);
            // 
            // tbPriceMultiplication
            // 
            this.tbPriceMultiplication.DecmailRound = 2;
            this.tbPriceMultiplication.DelayedTextChangedTimeout = 0;
            this.tbPriceMultiplication.IsDecmailRound = false;
            this.tbPriceMultiplication.Label = "Pr.Multiplication";
            this.tbPriceMultiplication.LabelArabic = "ضرب";
            this.tbPriceMultiplication.Location = new System.Drawing.Point(405, 246);
            this.tbPriceMultiplication.Margin = new System.Windows.Forms.Padding(4);
            this.tbPriceMultiplication.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbPriceMultiplication.Name = "tbPriceMultiplication";
            this.tbPriceMultiplication.Properties.Appearance.BackColor = System.Drawing.Color.PaleGreen;
            this.tbPriceMultiplication.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbPriceMultiplication.Properties.Appearance.Options.UseBackColor = true;
            this.tbPriceMultiplication.Properties.Appearance.Options.UseBorderColor = true;
            this.tbPriceMultiplication.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbPriceMultiplication.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbPriceMultiplication.Size = new System.Drawing.Size(167, 20);
            this.tbPriceMultiplication.TabIndex = 9;
            this.tbPriceMultiplication.TextChanged += new System.EventHandler(this.tbPriceMultiplication_TextChanged);
            // 
            // tbQuantityPresent
            // 
            this.tbQuantityPresent.DecmailRound = 2;
            this.tbQuantityPresent.DelayedTextChangedTimeout = 0;
            this.tbQuantityPresent.IsDecmailRound = false;
            this.tbQuantityPresent.Label = "";
            this.tbQuantityPresent.LabelArabic = "";
            this.tbQuantityPresent.Location = new System.Drawing.Point(591, 85);
            this.tbQuantityPresent.Margin = new System.Windows.Forms.Padding(4);
            this.tbQuantityPresent.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbQuantityPresent.Name = "tbQuantityPresent";
            this.tbQuantityPresent.Properties.Appearance.BackColor = System.Drawing.Color.SkyBlue;
            this.tbQuantityPresent.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbQuantityPresent.Properties.Appearance.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbQuantityPresent.Properties.Appearance.Options.UseBackColor = true;
            this.tbQuantityPresent.Properties.Appearance.Options.UseBorderColor = true;
            this.tbQuantityPresent.Properties.Appearance.Options.UseFont = true;
            this.tbQuantityPresent.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbQuantityPresent.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbQuantityPresent.Properties.ReadOnly = true;
            this.tbQuantityPresent.Size = new System.Drawing.Size(85, 26);
            this.tbQuantityPresent.TabIndex = 10;
            // 
            // tbQuantityDigits
            // 
            this.tbQuantityDigits.DecmailRound = 2;
            this.tbQuantityDigits.DelayedTextChangedTimeout = 0;
            this.tbQuantityDigits.IsDecmailRound = false;
            this.tbQuantityDigits.Label = "Quantity Digits";
            this.tbQuantityDigits.LabelArabic = "خانات الكمية";
            this.tbQuantityDigits.Location = new System.Drawing.Point(699, 149);
            this.tbQuantityDigits.Margin = new System.Windows.Forms.Padding(4);
            this.tbQuantityDigits.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbQuantityDigits.Name = "tbQuantityDigits";
            this.tbQuantityDigits.Properties.Appearance.BackColor = System.Drawing.Color.SkyBlue;
            this.tbQuantityDigits.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbQuantityDigits.Properties.Appearance.Options.UseBackColor = true;
            this.tbQuantityDigits.Properties.Appearance.Options.UseBorderColor = true;
            this.tbQuantityDigits.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbQuantityDigits.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbQuantityDigits.Size = new System.Drawing.Size(165, 20);
            this.tbQuantityDigits.TabIndex = 10;
            this.tbQuantityDigits.TextChanged += new System.EventHandler(this.tbBarcodeDigits_TextChanged);
            // 
            // tbPriceDivision
            // 
            this.tbPriceDivision.DecmailRound = 2;
            this.tbPriceDivision.DelayedTextChangedTimeout = 0;
            this.tbPriceDivision.IsDecmailRound = false;
            this.tbPriceDivision.Label = "Pr.Division";
            this.tbPriceDivision.LabelArabic = "قسمة على";
            this.tbPriceDivision.Location = new System.Drawing.Point(405, 222);
            this.tbPriceDivision.Margin = new System.Windows.Forms.Padding(4);
            this.tbPriceDivision.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbPriceDivision.Name = "tbPriceDivision";
            this.tbPriceDivision.Properties.Appearance.BackColor = System.Drawing.Color.PaleGreen;
            this.tbPriceDivision.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbPriceDivision.Properties.Appearance.Options.UseBackColor = true;
            this.tbPriceDivision.Properties.Appearance.Options.UseBorderColor = true;
            this.tbPriceDivision.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbPriceDivision.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbPriceDivision.Size = new System.Drawing.Size(167, 20);
            this.tbPriceDivision.TabIndex = 8;
            this.tbPriceDivision.TextChanged += new System.EventHandler(this.tbPriceDivision_TextChanged);
            // 
            // tbPriceDecimal
            // 
            this.tbPriceDecimal.DecmailRound = 2;
            this.tbPriceDecimal.DelayedTextChangedTimeout = 0;
            this.tbPriceDecimal.IsDecmailRound = false;
            this.tbPriceDecimal.Label = "Price Decimal";
            this.tbPriceDecimal.LabelArabic = "الارقام العشرية";
            this.tbPriceDecimal.Location = new System.Drawing.Point(405, 173);
            this.tbPriceDecimal.Margin = new System.Windows.Forms.Padding(4);
            this.tbPriceDecimal.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbPriceDecimal.Name = "tbPriceDecimal";
            this.tbPriceDecimal.Properties.Appearance.BackColor = System.Drawing.Color.PaleGreen;
            this.tbPriceDecimal.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbPriceDecimal.Properties.Appearance.Options.UseBackColor = true;
            this.tbPriceDecimal.Properties.Appearance.Options.UseBorderColor = true;
            this.tbPriceDecimal.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbPriceDecimal.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbPriceDecimal.Size = new System.Drawing.Size(167, 20);
            this.tbPriceDecimal.TabIndex = 6;
            this.tbPriceDecimal.TextChanged += new System.EventHandler(this.tbBarcodeDigits_TextChanged);
            // 
            // tbPriceDigitStart
            // 
            this.tbPriceDigitStart.DecmailRound = 2;
            this.tbPriceDigitStart.DelayedTextChangedTimeout = 0;
            this.tbPriceDigitStart.IsDecmailRound = false;
            this.tbPriceDigitStart.Label = "PriceDigit Start";
            this.tbPriceDigitStart.LabelArabic = "يبدا من";
            this.tbPriceDigitStart.Location = new System.Drawing.Point(405, 198);
            this.tbPriceDigitStart.Margin = new System.Windows.Forms.Padding(4);
            this.tbPriceDigitStart.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbPriceDigitStart.Name = "tbPriceDigitStart";
            this.tbPriceDigitStart.Properties.Appearance.BackColor = System.Drawing.Color.PaleGreen;
            this.tbPriceDigitStart.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbPriceDigitStart.Properties.Appearance.Options.UseBackColor = true;
            this.tbPriceDigitStart.Properties.Appearance.Options.UseBorderColor = true;
            this.tbPriceDigitStart.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbPriceDigitStart.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbPriceDigitStart.Size = new System.Drawing.Size(167, 20);
            this.tbPriceDigitStart.TabIndex = 7;
            this.tbPriceDigitStart.TextChanged += new System.EventHandler(this.tbBarcodeDigits_TextChanged);
            // 
            // cbEnableBarcodeFormat
            // 
            this.cbEnableBarcodeFormat.AutoSize = true;
            this.cbEnableBarcodeFormat.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbEnableBarcodeFormat.IsLabelTop = false;
            this.cbEnableBarcodeFormat.Label = "Barcode Format";
            this.cbEnableBarcodeFormat.LabelArabic = "تفصيل الكود";
            this.cbEnableBarcodeFormat.Location = new System.Drawing.Point(89, 22);
            this.cbEnableBarcodeFormat.Margin = new System.Windows.Forms.Padding(4);
            this.cbEnableBarcodeFormat.Name = "cbEnableBarcodeFormat";
            this.cbEnableBarcodeFormat.Size = new System.Drawing.Size(15, 14);
            this.cbEnableBarcodeFormat.TabIndex = 0;
            this.cbEnableBarcodeFormat.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.XorBetweenEachOther;
            this.cbEnableBarcodeFormat.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbEnableBarcodeFormat.UseVisualStyleBackColor = true;
            this.cbEnableBarcodeFormat.CheckedChanged += new System.EventHandler(this.cbEnableBarcodeFormat_CheckedChanged);
            // 
            // tabQRCode
            // 
            this.tabQRCode.Controls.Add(this.gQRCode);
            this.tabQRCode.Controls.Add(this.cbEnableQRCode);
            this.tabQRCode.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabQRCode.ImageOptions.Image")));
            this.tabQRCode.Name = "tabQRCode";
            this.tabQRCode.Size = new System.Drawing.Size(1023, 595);
            this.tabQRCode.Text = "QR Code";
            // 
            // gQRCode
            // 
            this.gQRCode.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gQRCode.Controls.Add(this.QRCode);
            this.gQRCode.Controls.Add(this.gcQRCode);
            this.gQRCode.Location = new System.Drawing.Point(3, 58);
            this.gQRCode.Name = "gQRCode";
            this.gQRCode.Size = new System.Drawing.Size(1017, 534);
            this.gQRCode.TabIndex = 1;
            this.gQRCode.Text = "QR Code Info";
            // 
            // QRCode
            // 
            this.QRCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.QRCode.Location = new System.Drawing.Point(76, 37);
            this.QRCode.Name = "QRCode";
            this.QRCode.Padding = new System.Windows.Forms.Padding(10, 2, 10, 0);
            this.QRCode.Size = new System.Drawing.Size(829, 104);
            qrCodeGS1Generator1.Version = DevExpress.XtraPrinting.BarCode.QRCodeVersion.Version1;
            this.QRCode.Symbology = qrCodeGS1Generator1;
            this.QRCode.TabIndex = 1;
            // 
            // gcQRCode
            // 
            this.gcQRCode.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcQRCode.Location = new System.Drawing.Point(0, 157);
            this.gcQRCode.MainView = this.gvQRCode;
            this.gcQRCode.Name = "gcQRCode";
            this.gcQRCode.Size = new System.Drawing.Size(1017, 369);
            this.gcQRCode.TabIndex = 0;
            this.gcQRCode.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvQRCode});
            // 
            // gvQRCode
            // 
            this.gvQRCode.GridControl = this.gcQRCode;
            this.gvQRCode.Name = "gvQRCode";
            // 
            // cbEnableQRCode
            // 
            this.cbEnableQRCode.AutoSize = true;
            this.cbEnableQRCode.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbEnableQRCode.IsLabelTop = false;
            this.cbEnableQRCode.Label = "Enable QR Code";
            this.cbEnableQRCode.LabelArabic = "تمكين رمز الاستجابة السريعة";
            this.cbEnableQRCode.Location = new System.Drawing.Point(173, 24);
            this.cbEnableQRCode.Name = "cbEnableQRCode";
            this.cbEnableQRCode.Size = new System.Drawing.Size(15, 14);
            this.cbEnableQRCode.TabIndex = 0;
            this.cbEnableQRCode.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.XorBetweenEachOther;
            this.cbEnableQRCode.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbEnableQRCode.UseVisualStyleBackColor = true;
            this.cbEnableQRCode.CheckedChanged += new System.EventHandler(this.cbEnableQRCode_CheckedChanged);
            // 
            // tabAddsOn
            // 
            this.tabAddsOn.Controls.Add(this.btnRemoveAddOns);
            this.tabAddsOn.Controls.Add(this.btnAddAddOns);
            this.tabAddsOn.Controls.Add(this.gcAddOnList);
            this.tabAddsOn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabAddsOn.ImageOptions.Image")));
            this.tabAddsOn.Name = "tabAddsOn";
            this.tabAddsOn.Size = new System.Drawing.Size(1023, 595);
            this.tabAddsOn.Text = "AddsOn";
            // 
            // btnRemoveAddOns
            // 
            this.btnRemoveAddOns.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRemoveAddOns.ImageOptions.Image")));
            this.btnRemoveAddOns.Location = new System.Drawing.Point(11, 18);
            this.btnRemoveAddOns.Name = "btnRemoveAddOns";
            this.btnRemoveAddOns.Size = new System.Drawing.Size(38, 36);
            this.btnRemoveAddOns.TabIndex = 13;
            this.btnRemoveAddOns.TextArabic = null;
        }
    }
}
