using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraBars;
using WinControls.Comm;
using Data.VO.Commons;
using DevExpress.XtraBars.Alerter;
using AppServer;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraBars.Ribbon;

namespace AccountsProj.Store
{
    public partial class frmInvoiceProperty : AppServer.BaseForm.AppFormBase
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInvoiceProperty));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions11 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject41 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject42 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject43 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject44 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions12 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject45 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject46 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject47 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject48 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions13 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject49 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject50 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject51 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject52 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions14 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject53 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject54 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject55 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject56 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions15 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject57 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject58 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject59 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject60 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions16 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject61 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject62 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject63 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject64 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions17 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject65 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject66 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject67 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject68 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions18 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject69 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject70 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject71 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject72 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions19 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject73 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject74 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject75 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject76 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions20 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject77 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject78 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject79 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject80 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions21 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject81 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject82 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject83 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject84 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions22 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject85 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject86 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject87 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject88 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions23 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject89 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject90 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject91 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject92 = new DevExpress.Utils.SerializableAppearanceObject();
            this.stbBranch.Properties.Appearance.Options.UseBorderColor = true;
            this.stbBranch.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, true, editorButtonImageOptions11, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject41, serializableAppearanceObject42, serializableAppearanceObject43, serializableAppearanceObject44, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus)});
            this.stbBranch.Size = new System.Drawing.Size(165, 20);
            this.stbBranch.TabIndex = 2388;
            this.stbBranch.SelectClick += new System.EventHandler(this.stbBranch_SelectClick);
            // 
            // stbCostCenter
            // 
            this.stbCostCenter.Label = "Cost Center";
            this.stbCostCenter.LabelArabic = "مركز الكلفة";
            this.stbCostCenter.Location = new System.Drawing.Point(387, 84);
            this.stbCostCenter.Name = "stbCostCenter";
            this.stbCostCenter.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbCostCenter.Properties.Appearance.Options.UseBorderColor = true;
            this.stbCostCenter.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbCostCenter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, true, editorButtonImageOptions12, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject45, serializableAppearanceObject46, serializableAppearanceObject47, serializableAppearanceObject48, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus)});
            this.stbCostCenter.Size = new System.Drawing.Size(165, 20);
            this.stbCostCenter.TabIndex = 2386;
            this.stbCostCenter.SelectClick += new System.EventHandler(this.stbCostCenter_SelectClick);
            // 
            // pictureEdit
            // 
            this.pictureEdit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureEdit.Location = new System.Drawing.Point(102, 324);
            this.pictureEdit.Name = "pictureEdit";
            this.pictureEdit.Properties.AllowZoom = DevExpress.Utils.DefaultBoolean.True;
            this.pictureEdit.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureEdit.Size = new System.Drawing.Size(56, 47);
            this.pictureEdit.TabIndex = 411;
            this.pictureEdit.EditValueChanged += new System.EventHandler(this.pictureEdit_EditValueChanged);
            this.pictureEdit.DoubleClick += new System.EventHandler(this.pictureEdit_DoubleClick);
            // 
            // cbInvoicePropertyType
            // 
            this.cbInvoicePropertyType.Label = "Type Option";
            this.cbInvoicePropertyType.LabelArabic = "إضهار النوع";
            this.cbInvoicePropertyType.Location = new System.Drawing.Point(387, 324);
            this.cbInvoicePropertyType.Name = "cbInvoicePropertyType";
            this.cbInvoicePropertyType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbInvoicePropertyType.Size = new System.Drawing.Size(165, 20);
            this.cbInvoicePropertyType.TabIndex = 2359;
            // 
            // cbIsClientCompulsory
            // 
            this.cbIsClientCompulsory.AutoSize = true;
            this.cbIsClientCompulsory.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbIsClientCompulsory.IsLabelTop = false;
            this.cbIsClientCompulsory.Label = "Client Compulsory";
            this.cbIsClientCompulsory.LabelArabic = "العميل الإجباري";
            this.cbIsClientCompulsory.Location = new System.Drawing.Point(387, 250);
            this.cbIsClientCompulsory.Name = "cbIsClientCompulsory";
            this.cbIsClientCompulsory.Size = new System.Drawing.Size(15, 14);
            this.cbIsClientCompulsory.TabIndex = 450;
            this.cbIsClientCompulsory.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.RowData;
            this.cbIsClientCompulsory.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbIsClientCompulsory.UseVisualStyleBackColor = true;
            this.cbIsClientCompulsory.CheckedChanged += new System.EventHandler(this.cbCustomerAutoAdding_CheckedChanged);
            // 
            // cbIsQuantityCollect
            // 
            this.cbIsQuantityCollect.AutoSize = true;
            this.cbIsQuantityCollect.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbIsQuantityCollect.IsLabelTop = false;
            this.cbIsQuantityCollect.Label = "Quantity Collect";
            this.cbIsQuantityCollect.LabelArabic = "تجميع المواد";
            this.cbIsQuantityCollect.Location = new System.Drawing.Point(387, 277);
            this.cbIsQuantityCollect.Name = "cbIsQuantityCollect";
            this.cbIsQuantityCollect.Size = new System.Drawing.Size(15, 14);
            this.cbIsQuantityCollect.TabIndex = 450;
            this.cbIsQuantityCollect.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.RowData;
            this.cbIsQuantityCollect.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbIsQuantityCollect.UseVisualStyleBackColor = true;
            // 
            // cbAutoFollowup
            // 
            this.cbAutoFollowup.AutoSize = true;
            this.cbAutoFollowup.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbAutoFollowup.IsLabelTop = false;
            this.cbAutoFollowup.Label = "Auto Followup";
            this.cbAutoFollowup.LabelArabic = "متابعة فوري";
            this.cbAutoFollowup.Location = new System.Drawing.Point(102, 277);
            this.cbAutoFollowup.Name = "cbAutoFollowup";
            this.cbAutoFollowup.Size = new System.Drawing.Size(15, 14);
            this.cbAutoFollowup.TabIndex = 450;
            this.cbAutoFollowup.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.RowData;
            this.cbAutoFollowup.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbAutoFollowup.UseVisualStyleBackColor = true;
            // 
            // tabAccounts
            // 
            this.tabAccounts.Controls.Add(this.stbDeliveryTempAccount);
            this.tabAccounts.Controls.Add(this.stbInvoiceReturnProperty);
            this.tabAccounts.Controls.Add(this.stbSettlementAccount);
            this.tabAccounts.Controls.Add(this.stbVoucherProperty);
            this.tabAccounts.Controls.Add(this.stbDefaultTax);
            this.tabAccounts.Controls.Add(this.stbAccountCreditCard);
            this.tabAccounts.Controls.Add(this.stbStockAccount);
            this.tabAccounts.Controls.Add(this.stbDiscountAccount);
            this.tabAccounts.Controls.Add(this.stbCostAccount);
            this.tabAccounts.Controls.Add(this.stbAccountCompany);
            this.tabAccounts.Controls.Add(this.stbAccountClient);
            this.tabAccounts.Controls.Add(this.cbIsReturnOnly);
            this.tabAccounts.Controls.Add(this.cbCreateDeliveryEntry);
            this.tabAccounts.Controls.Add(this.cbSettlementByEntry);
            this.tabAccounts.Controls.Add(this.cbVoucherAggregate);
            this.tabAccounts.Controls.Add(this.cbAccountDiscountLock);
            this.tabAccounts.Controls.Add(this.cbAccountDiscountHide);
            this.tabAccounts.Controls.Add(this.cbIsProfitCalculationAmount);
            this.tabAccounts.Controls.Add(this.cbAccountDebitLock);
            this.tabAccounts.Controls.Add(this.cbAccountDebitHide);
            this.tabAccounts.Controls.Add(this.cbAccountCreditLock);
            this.tabAccounts.Controls.Add(this.cbItemPriceRound);
            this.tabAccounts.Controls.Add(this.cbQuantityRound);
            this.tabAccounts.Controls.Add(this.cbAccountCreditHide);
            this.tabAccounts.Controls.Add(this.cbAutoSettlement);
            this.tabAccounts.Controls.Add(this.tbItemPriceFraction);
            this.tabAccounts.Controls.Add(this.tbSettlementLessAmount);
            this.tabAccounts.Controls.Add(this.tbQuantityFraction);
            this.tabAccounts.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabAccounts.ImageOptions.Image")));
            this.tabAccounts.Name = "tabAccounts";
            this.tabAccounts.Size = new System.Drawing.Size(829, 391);
            this.tabAccounts.Text = "Accounts";
            // 
            // stbDeliveryTempAccount
            // 
            this.stbDeliveryTempAccount.Label = "Delivery Temp Acc.";
            this.stbDeliveryTempAccount.LabelArabic = "حساب التسليم المؤقت";
            this.stbDeliveryTempAccount.Location = new System.Drawing.Point(402, 318);
            this.stbDeliveryTempAccount.Name = "stbDeliveryTempAccount";
            this.stbDeliveryTempAccount.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbDeliveryTempAccount.Properties.Appearance.Options.UseBorderColor = true;
            this.stbDeliveryTempAccount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbDeliveryTempAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, true, editorButtonImageOptions13, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject49, serializableAppearanceObject50, serializableAppearanceObject51, serializableAppearanceObject52, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus)});
            this.stbDeliveryTempAccount.Size = new System.Drawing.Size(165, 20);
            this.stbDeliveryTempAccount.TabIndex = 109;
            this.stbDeliveryTempAccount.SelectClick += new System.EventHandler(this.stbDeliveryTempAccount_SelectClick);
            // 
            // stbInvoiceReturnProperty
            // 
            this.stbInvoiceReturnProperty.Label = "Invoice Return";
            this.stbInvoiceReturnProperty.LabelArabic = "مرتجع الفاتورة";
            this.stbInvoiceReturnProperty.Location = new System.Drawing.Point(402, 291);
            this.stbInvoiceReturnProperty.Name = "stbInvoiceReturnProperty";
            this.stbInvoiceReturnProperty.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbInvoiceReturnProperty.Properties.Appearance.Options.UseBorderColor = true;
            this.stbInvoiceReturnProperty.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbInvoiceReturnProperty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, true, editorButtonImageOptions14, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject53, serializableAppearanceObject54, serializableAppearanceObject55, serializableAppearanceObject56, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus)});
            this.stbInvoiceReturnProperty.Size = new System.Drawing.Size(165, 20);
            this.stbInvoiceReturnProperty.TabIndex = 108;
            this.stbInvoiceReturnProperty.SelectClick += new System.EventHandler(this.stbInvoiceReturnProperty_SelectClick);
            // 
            // stbSettlementAccount
            // 
            this.stbSettlementAccount.Label = "Settlement Account";
            this.stbSettlementAccount.LabelArabic = "حساب التسوية";
            this.stbSettlementAccount.Location = new System.Drawing.Point(124, 318);
            this.stbSettlementAccount.Name = "stbSettlementAccount";
            this.stbSettlementAccount.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbSettlementAccount.Properties.Appearance.Options.UseBorderColor = true;
            this.stbSettlementAccount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbSettlementAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, true, editorButtonImageOptions15, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject57, serializableAppearanceObject58, serializableAppearanceObject59, serializableAppearanceObject60, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus)});
            this.stbSettlementAccount.Size = new System.Drawing.Size(165, 20);
            this.stbSettlementAccount.TabIndex = 107;
            this.stbSettlementAccount.SelectClick += new System.EventHandler(this.stbSettlementAccount_SelectClick);
            // 
            // stbVoucherProperty
            // 
            this.stbVoucherProperty.Label = "Voucher";
            this.stbVoucherProperty.LabelArabic = "سند";
            this.stbVoucherProperty.Location = new System.Drawing.Point(124, 291);
            this.stbVoucherProperty.Name = "stbVoucherProperty";
            this.stbVoucherProperty.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbVoucherProperty.Properties.Appearance.Options.UseBorderColor = true;
            this.stbVoucherProperty.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbVoucherProperty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, true, editorButtonImageOptions16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject61, serializableAppearanceObject62, serializableAppearanceObject63, serializableAppearanceObject64, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus)});
            this.stbVoucherProperty.Size = new System.Drawing.Size(165, 20);
            this.stbVoucherProperty.TabIndex = 106;
            this.stbVoucherProperty.SelectClick += new System.EventHandler(this.stbVoucherProperty_SelectClick);
            // 
            // stbDefaultTax
            // 
            this.stbDefaultTax.Label = "Default Tax";
            this.stbDefaultTax.LabelArabic = "الضريبة الافتراضية";
            this.stbDefaultTax.Location = new System.Drawing.Point(124, 253);
            this.stbDefaultTax.Name = "stbDefaultTax";
            this.stbDefaultTax.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbDefaultTax.Properties.Appearance.Options.UseBorderColor = true;
            this.stbDefaultTax.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbDefaultTax.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, true, editorButtonImageOptions17, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject65, serializableAppearanceObject66, serializableAppearanceObject67, serializableAppearanceObject68, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus)});
            this.stbDefaultTax.Size = new System.Drawing.Size(165, 20);
            this.stbDefaultTax.TabIndex = 105;
            this.stbDefaultTax.SelectClick += new System.EventHandler(this.stbDefaultTax_SelectClick);
            // 
            // stbAccountCreditCard
            // 
            this.stbAccountCreditCard.Label = "CreditCard";
            this.stbAccountCreditCard.LabelArabic = "بطاقة الائتمان";
            this.stbAccountCreditCard.Location = new System.Drawing.Point(402, 70);
            this.stbAccountCreditCard.Name = "stbAccountCreditCard";
            this.stbAccountCreditCard.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbAccountCreditCard.Properties.Appearance.Options.UseBorderColor = true;
            this.stbAccountCreditCard.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbAccountCreditCard.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, true, editorButtonImageOptions18, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject69, serializableAppearanceObject70, serializableAppearanceObject71, serializableAppearanceObject72, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus)});
            this.stbAccountCreditCard.Size = new System.Drawing.Size(165, 20);
            this.stbAccountCreditCard.TabIndex = 104;
            this.stbAccountCreditCard.SelectClick += new System.EventHandler(this.stbAccountCreditCard_SelectClick);
            // 
            // stbStockAccount
            // 
            this.stbStockAccount.Label = "Stock Account";
            this.stbStockAccount.LabelArabic = "المخزون";
            this.stbStockAccount.Location = new System.Drawing.Point(402, 42);
            this.stbStockAccount.Name = "stbStockAccount";
            this.stbStockAccount.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbStockAccount.Properties.Appearance.Options.UseBorderColor = true;
            this.stbStockAccount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbStockAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, true, editorButtonImageOptions19, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject73, serializableAppearanceObject74, serializableAppearanceObject75, serializableAppearanceObject76, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus)});
            this.stbStockAccount.Size = new System.Drawing.Size(165, 20);
            this.stbStockAccount.TabIndex = 103;
            this.stbStockAccount.SelectClick += new System.EventHandler(this.stbStockAccount_SelectClick);
            // 
            // stbDiscountAccount
            // 
            this.stbDiscountAccount.Label = "Discount Acc";
            this.stbDiscountAccount.LabelArabic = "حساب الخصم";
            this.stbDiscountAccount.Location = new System.Drawing.Point(402, 13);
            this.stbDiscountAccount.Name = "stbDiscountAccount";
            this.stbDiscountAccount.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbDiscountAccount.Properties.Appearance.Options.UseBorderColor = true;
            this.stbDiscountAccount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbDiscountAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, true, editorButtonImageOptions20, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject77, serializableAppearanceObject78, serializableAppearanceObject79, serializableAppearanceObject80, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus)});
            this.stbDiscountAccount.Size = new System.Drawing.Size(165, 20);
            this.stbDiscountAccount.TabIndex = 102;
            this.stbDiscountAccount.SelectClick += new System.EventHandler(this.stbDiscountAccount_SelectClick);
            // 
            // stbCostAccount
            // 
            this.stbCostAccount.Label = "Cost Account";
            this.stbCostAccount.LabelArabic = "التكلفة";
            this.stbCostAccount.Location = new System.Drawing.Point(124, 70);
            this.stbCostAccount.Name = "stbCostAccount";
            this.stbCostAccount.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbCostAccount.Properties.Appearance.Options.UseBorderColor = true;
            this.stbCostAccount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbCostAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, true, editorButtonImageOptions21, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject81, serializableAppearanceObject82, serializableAppearanceObject83, serializableAppearanceObject84, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus)});
            this.stbCostAccount.Size = new System.Drawing.Size(165, 20);
            this.stbCostAccount.TabIndex = 101;
            this.stbCostAccount.SelectClick += new System.EventHandler(this.stbCostAccount_SelectClick);
            // 
            // stbAccountCompany
            // 
            this.stbAccountCompany.Label = "Credit Account";
            this.stbAccountCompany.LabelArabic = "الحساب الدائن";
            this.stbAccountCompany.Location = new System.Drawing.Point(124, 42);
            this.stbAccountCompany.Name = "stbAccountCompany";
            this.stbAccountCompany.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbAccountCompany.Properties.Appearance.Options.UseBorderColor = true;
            this.stbAccountCompany.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbAccountCompany.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, true, editorButtonImageOptions22, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject85, serializableAppearanceObject86, serializableAppearanceObject87, serializableAppearanceObject88, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus)});
            this.stbAccountCompany.Size = new System.Drawing.Size(165, 20);
            this.stbAccountCompany.TabIndex = 100;
            this.stbAccountCompany.SelectClick += new System.EventHandler(this.stbAccountCompany_SelectClick);
            // 
            // stbAccountClient
            // 
            this.stbAccountClient.Label = "Debit Account";
            this.stbAccountClient.LabelArabic = "الحساب المدين";
            this.stbAccountClient.Location = new System.Drawing.Point(124, 13);
            this.stbAccountClient.Name = "stbAccountClient";
            this.stbAccountClient.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbAccountClient.Properties.Appearance.Options.UseBorderColor = true;
            this.stbAccountClient.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbAccountClient.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, true, editorButtonImageOptions23, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject89, serializableAppearanceObject90, serializableAppearanceObject91, serializableAppearanceObject92, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus)});
            this.stbAccountClient.Size = new System.Drawing.Size(165, 20);
            this.stbAccountClient.TabIndex = 99;
            this.stbAccountClient.SelectClick += new System.EventHandler(this.stbAccountClient_SelectClick);
            // 
            // cbIsReturnOnly
            // 
            this.cbIsReturnOnly.AutoSize = true;
            this.cbIsReturnOnly.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbIsReturnOnly.IsLabelTop = false;
            this.cbIsReturnOnly.Label = "Entry for Return";
            this.cbIsReturnOnly.LabelArabic = "قيد اللمسترجع فقط";
            this.cbIsReturnOnly.Location = new System.Drawing.Point(402, 365);
            this.cbIsReturnOnly.Name = "cbIsReturnOnly";
            this.cbIsReturnOnly.Size = new System.Drawing.Size(15, 14);
            this.cbIsReturnOnly.TabIndex = 36;
            this.cbIsReturnOnly.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.RowData;
            this.cbIsReturnOnly.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbIsReturnOnly.UseVisualStyleBackColor = true;
            // 
            // cbCreateDeliveryEntry
            // 
            this.cbCreateDeliveryEntry.AutoSize = true;
            this.cbCreateDeliveryEntry.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbCreateDeliveryEntry.IsLabelTop = false;
            this.cbCreateDeliveryEntry.Label = "Create Delivery Entry";
            this.cbCreateDeliveryEntry.LabelArabic = "إنشاء قيد التسليم";
            this.cbCreateDeliveryEntry.Location = new System.Drawing.Point(402, 345);
            this.cbCreateDeliveryEntry.Name = "cbCreateDeliveryEntry";
            this.cbCreateDeliveryEntry.Size = new System.Drawing.Size(15, 14);
            this.cbCreateDeliveryEntry.TabIndex = 36;
            this.cbCreateDeliveryEntry.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.RowData;
            this.cbCreateDeliveryEntry.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbCreateDeliveryEntry.UseVisualStyleBackColor = true;
            // 
            // cbSettlementByEntry
            // 
            this.cbSettlementByEntry.AutoSize = true;
            this.cbSettlementByEntry.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbSettlementByEntry.IsLabelTop = false;
            this.cbSettlementByEntry.Label = "Entry settlement";
            this.cbSettlementByEntry.LabelArabic = "التسوية بالقيد";
            this.cbSettlementByEntry.Location = new System.Drawing.Point(124, 345);
            this.cbSettlementByEntry.Name = "cbSettlementByEntry";
            this.cbSettlementByEntry.Size = new System.Drawing.Size(15, 14);
            this.cbSettlementByEntry.TabIndex = 36;
            this.cbSettlementByEntry.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.RowData;
            this.cbSettlementByEntry.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbSettlementByEntry.UseVisualStyleBackColor = true;
            // 
            // cbVoucherAggregate
            // 
            this.cbVoucherAggregate.AutoSize = true;
            this.cbVoucherAggregate.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbVoucherAggregate.IsLabelTop = false;
            this.cbVoucherAggregate.Label = "Voucher Aggregate";
            this.cbVoucherAggregate.LabelArabic = "تجميع القيد";
            this.cbVoucherAggregate.Location = new System.Drawing.Point(124, 233);
            this.cbVoucherAggregate.Name = "cbVoucherAggregate";
            this.cbVoucherAggregate.Size = new System.Drawing.Size(15, 14);
            this.cbVoucherAggregate.TabIndex = 36;
            this.cbVoucherAggregate.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.RowData;
            this.cbVoucherAggregate.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbVoucherAggregate.UseVisualStyleBackColor = true;
            // 
            // cbAccountDiscountLock
            // 
            this.cbAccountDiscountLock.AutoSize = true;
            this.cbAccountDiscountLock.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbAccountDiscountLock.IsLabelTop = false;
            this.cbAccountDiscountLock.Label = "Lock acc. Discount";
            this.cbAccountDiscountLock.LabelArabic = "قفل الخصم";
            this.cbAccountDiscountLock.Location = new System.Drawing.Point(124, 213);
            this.cbAccountDiscountLock.Name = "cbAccountDiscountLock";
            this.cbAccountDiscountLock.Size = new System.Drawing.Size(15, 14);
            this.cbAccountDiscountLock.TabIndex = 36;
            this.cbAccountDiscountLock.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.RowData;
            this.cbAccountDiscountLock.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbAccountDiscountLock.UseVisualStyleBackColor = true;
            // 
            // cbAccountDiscountHide
            // 
            this.cbAccountDiscountHide.AutoSize = true;
            this.cbAccountDiscountHide.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbAccountDiscountHide.IsLabelTop = false;
            this.cbAccountDiscountHide.Label = "Hide acc. Discount";
            this.cbAccountDiscountHide.LabelArabic = "إخفاء الخصم";
            this.cbAccountDiscountHide.Location = new System.Drawing.Point(124, 188);
            this.cbAccountDiscountHide.Name = "cbAccountDiscountHide";
            this.cbAccountDiscountHide.Size = new System.Drawing.Size(15, 14);
            this.cbAccountDiscountHide.TabIndex = 36;
            this.cbAccountDiscountHide.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.RowData;
            this.cbAccountDiscountHide.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbAccountDiscountHide.UseVisualStyleBackColor = true;
            // 
            // cbIsProfitCalculationAmount
            // 
            this.cbIsProfitCalculationAmount.AutoSize = true;
            this.cbIsProfitCalculationAmount.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbIsProfitCalculationAmount.IsLabelTop = false;
            this.cbIsProfitCalculationAmount.Label = "Amount Profit Calc";
            this.cbIsProfitCalculationAmount.LabelArabic = "إعتماد مبلغ لخانة الربح";
            this.cbIsProfitCalculationAmount.Location = new System.Drawing.Point(402, 213);
            this.cbIsProfitCalculationAmount.Name = "cbIsProfitCalculationAmount";
            this.cbIsProfitCalculationAmount.Size = new System.Drawing.Size(15, 14);
            this.cbIsProfitCalculationAmount.TabIndex = 36;
            this.cbIsProfitCalculationAmount.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.RowData;
            this.cbIsProfitCalculationAmount.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbIsProfitCalculationAmount.UseVisualStyleBackColor = true;
            // 
            // cbAccountDebitLock
            // 
            this.cbAccountDebitLock.AutoSize = true;
            this.cbAccountDebitLock.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbAccountDebitLock.IsLabelTop = false;
            this.cbAccountDebitLock.Label = "Lock acc. Debit";
            this.cbAccountDebitLock.LabelArabic = "قفل المدين";
            this.cbAccountDebitLock.Location = new System.Drawing.Point(402, 193);
            this.cbAccountDebitLock.Name = "cbAccountDebitLock";
            this.cbAccountDebitLock.Size = new System.Drawing.Size(15, 14);
            this.cbAccountDebitLock.TabIndex = 36;
            this.cbAccountDebitLock.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.RowData;
            this.cbAccountDebitLock.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbAccountDebitLock.UseVisualStyleBackColor = true;
            // 
            // cbAccountDebitHide
            // 
            this.cbAccountDebitHide.AutoSize = true;
            this.cbAccountDebitHide.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbAccountDebitHide.IsLabelTop = false;
            this.cbAccountDebitHide.Label = "Hide acc. Debit";
            this.cbAccountDebitHide.LabelArabic = "إخفاء المدين";
            this.cbAccountDebitHide.Location = new System.Drawing.Point(402, 173);
            this.cbAccountDebitHide.Name = "cbAccountDebitHide";
            this.cbAccountDebitHide.Size = new System.Drawing.Size(15, 14);
            this.cbAccountDebitHide.TabIndex = 36;
            this.cbAccountDebitHide.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.RowData;
            this.cbAccountDebitHide.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbAccountDebitHide.UseVisualStyleBackColor = true;
            // 
            // cbAccountCreditLock
            // 
            this.cbAccountCreditLock.AutoSize = true;
            this.cbAccountCreditLock.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbAccountCreditLock.IsLabelTop = false;
            this.cbAccountCreditLock.Label = "Lock acc. Credit";
            this.cbAccountCreditLock.LabelArabic = "قفل الدائن";
            this.cbAccountCreditLock.Location = new System.Drawing.Point(124, 166);
            this.cbAccountCreditLock.Name = "cbAccountCreditLock";
            this.cbAccountCreditLock.Size = new System.Drawing.Size(15, 14);
            this.cbAccountCreditLock.TabIndex = 36;
            this.cbAccountCreditLock.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.RowData;
            this.cbAccountCreditLock.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbAccountCreditLock.UseVisualStyleBackColor = true;
            // 
            // cbItemPriceRound
            // 
            this.cbItemPriceRound.AutoSize = true;
            this.cbItemPriceRound.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbItemPriceRound.IsLabelTop = false;
            this.cbItemPriceRound.Label = "Item Price Round";
            this.cbItemPriceRound.LabelArabic = "تقريب سعر المادة";
            this.cbItemPriceRound.Location = new System.Drawing.Point(402, 151);
            this.cbItemPriceRound.Name = "cbItemPriceRound";
            this.cbItemPriceRound.Size = new System.Drawing.Size(15, 14);
            this.cbItemPriceRound.TabIndex = 36;
            this.cbItemPriceRound.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.RowData;
            this.cbItemPriceRound.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbItemPriceRound.UseVisualStyleBackColor = true;
            // 
            // cbQuantityRound
            // 
            this.cbQuantityRound.AutoSize = true;
            this.cbQuantityRound.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbQuantityRound.IsLabelTop = false;
            this.cbQuantityRound.Label = "Quantity Round";
            this.cbQuantityRound.LabelArabic = "تقريب الكمية";
            this.cbQuantityRound.Location = new System.Drawing.Point(124, 124);
            this.cbQuantityRound.Name = "cbQuantityRound";
            this.cbQuantityRound.Size = new System.Drawing.Size(15, 14);
            this.cbQuantityRound.TabIndex = 36;
            this.cbQuantityRound.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.RowData;
            this.cbQuantityRound.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbQuantityRound.UseVisualStyleBackColor = true;
            // 
            // cbAccountCreditHide
            // 
            this.cbAccountCreditHide.AutoSize = true;
            this.cbAccountCreditHide.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbAccountCreditHide.IsLabelTop = false;
            this.cbAccountCreditHide.Label = "Hide acc. Credit";
            this.cbAccountCreditHide.LabelArabic = "إخفاء الدائن";
            this.cbAccountCreditHide.Location = new System.Drawing.Point(124, 146);
            this.cbAccountCreditHide.Name = "cbAccountCreditHide";
            this.cbAccountCreditHide.Size = new System.Drawing.Size(15, 14);
            this.cbAccountCreditHide.TabIndex = 36;
            this.cbAccountCreditHide.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.RowData;
            this.cbAccountCreditHide.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbAccountCreditHide.UseVisualStyleBackColor = true;
            // 
            // cbAutoSettlement
            // 
            this.cbAutoSettlement.AutoSize = true;
            this.cbAutoSettlement.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbAutoSettlement.IsLabelTop = false;
            this.cbAutoSettlement.Label = "Auto Settlement";
            this.cbAutoSettlement.LabelArabic = "تتسويه فوري";
            this.cbAutoSettlement.Location = new System.Drawing.Point(402, 124);
            this.cbAutoSettlement.Name = "cbAutoSettlement";
            this.cbAutoSettlement.Size = new System.Drawing.Size(15, 14);
            this.cbAutoSettlement.TabIndex = 36;
            this.cbAutoSettlement.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.RowData;
            this.cbAutoSettlement.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbAutoSettlement.UseVisualStyleBackColor = true;
            // 
            // tbItemPriceFraction
            // 
            this.tbItemPriceFraction.DecmailRound = 2;
            this.tbItemPriceFraction.DelayedTextChangedTimeout = 0;
            this.tbItemPriceFraction.IsDecmailRound = false;
            this.tbItemPriceFraction.Label = "Price Fraction";
            this.tbItemPriceFraction.LabelArabic = "أجزاء اسعر الماده";
            this.tbItemPriceFraction.Location = new System.Drawing.Point(402, 97);
            this.tbItemPriceFraction.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Numeric;
            this.tbItemPriceFraction.Name = "tbItemPriceFraction";
            this.tbItemPriceFraction.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbItemPriceFraction.Properties.Appearance.Options.UseBorderColor = true;
            this.tbItemPriceFraction.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbItemPriceFraction.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbItemPriceFraction.Size = new System.Drawing.Size(165, 20);
            this.tbItemPriceFraction.TabIndex = 22;
            // 
            // tbSettlementLessAmount
            // 
            this.tbSettlementLessAmount.DecmailRound = 2;
            this.tbSettlementLessAmount.DelayedTextChangedTimeout = 0;
            this.tbSettlementLessAmount.IsDecmailRound = false;
            this.tbSettlementLessAmount.Label = "Settlement Less";
            this.tbSettlementLessAmount.LabelArabic = "تسويه أقل من";
            this.tbSettlementLessAmount.Location = new System.Drawing.Point(124, 365);
            this.tbSettlementLessAmount.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Numeric;
            this.tbSettlementLessAmount.Name = "tbSettlementLessAmount";
            this.tbSettlementLessAmount.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbSettlementLessAmount.Properties.Appearance.Options.UseBorderColor = true;
            this.tbSettlementLessAmount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbSettlementLessAmount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbSettlementLessAmount.Size = new System.Drawing.Size(165, 20);
            this.tbSettlementLessAmount.TabIndex = 22;
            // 
            // tbQuantityFraction
            // 
            this.tbQuantityFraction.DecmailRound = 2;
            this.tbQuantityFraction.DelayedTextChangedTimeout = 0;
            this.tbQuantityFraction.IsDecmailRound = false;
            this.tbQuantityFraction.Label = "Quantity Fraction";
            this.tbQuantityFraction.LabelArabic = "أجزاء الكمية";
            this.tbQuantityFraction.Location = new System.Drawing.Point(124, 97);
            this.tbQuantityFraction.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Numeric;
            this.tbQuantityFraction.Name = "tbQuantityFraction";
            this.tbQuantityFraction.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbQuantityFraction.Properties.Appearance.Options.UseBorderColor = true;
            this.tbQuantityFraction.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbQuantityFraction.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbQuantityFraction.Size = new System.Drawing.Size(165, 20);
            this.tbQuantityFraction.TabIndex = 22;
            // 
            // tabGrid
            // 
            this.tabGrid.Controls.Add(this.gcGridFields);
            this.tabGrid.Controls.Add(this.btnDown);
            this.tabGrid.Controls.Add(this.btnUp);
            this.tabGrid.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabGrid.ImageOptions.Image")));
            this.tabGrid.Name = "tabGrid";
            this.tabGrid.Size = new System.Drawing.Size(829, 391);
            this.tabGrid.Text = "Grid";
            // 
            // gcGridFields
            // 
            this.gcGridFields.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcGridFields.Location = new System.Drawing.Point(-3, 0);
            this.gcGridFields.MainView = this.gvGridFields;
            this.gcGridFields.Name = "gcGridFields";
            this.gcGridFields.Size = new System.Drawing.Size(767, 388);
            this.gcGridFields.TabIndex = 363;
            this.gcGridFields.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGridFields});
            // 
            // gvGridFields
            // 
            this.gvGridFields.GridControl = this.gcGridFields;
            this.gvGridFields.Name = "gvGridFields";
        }
    }
}
