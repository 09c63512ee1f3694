namespace AccountsProj.Store
{
    public partial class frmInvoiceProperty
    {
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInvoiceProperty));
            this.gvGridFields.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvGridFields_KeyDown);
            this.gvGridFields.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gvGridFields_MouseUp);
            this.TabPOS.Controls.Add(this.cbPaymentOptionList);
            this.TabPOS.Controls.Add(this.stbTipItem);
            this.TabPOS.Controls.Add(this.cbActivateTip);
            this.TabPOS.Controls.Add(this.cbRemoveRowKind);
            this.TabPOS.Controls.Add(this.stbAccountLoyaltyPoints);
            this.TabPOS.Controls.Add(this.stbCustomerParent);
            this.TabPOS.Controls.Add(this.cbTerminalId);
            this.TabPOS.Controls.Add(this.cbShowCustomerParentOnly);
            this.TabPOS.Controls.Add(this.cbPrintOnHold);
            this.TabPOS.Controls.Add(this.cbValidateSalePriceMoreCost);
            this.TabPOS.Controls.Add(this.cbEnforceInsertSalePriceMoreCost);
            this.TabPOS.Controls.Add(this.tbItemTileWidth);
            this.TabPOS.Controls.Add(this.tbItemTileHeight);
            this.TabPOS.Controls.Add(this.tbGroupTileWidth);
            this.TabPOS.Controls.Add(this.tbMaxTicketNumber);
            this.TabPOS.Controls.Add(this.tbGroupTileHeight);
            this.TabPOS.Controls.Add(this.cbEnableCardMachine);
            this.TabPOS.Controls.Add(this.cbCustomerAutoAdding);
            this.TabPOS.Controls.Add(this.cbUseSystemDate);
            this.TabPOS.Controls.Add(this.cbEnforceSaving);
            this.TabPOS.Controls.Add(this.cbBlockMultiWindows);
            this.TabPOS.Controls.Add(this.cbIsFullScreen);
            this.TabPOS.Controls.Add(this.cbIsPlayingSound);
            this.TabPOS.Controls.Add(this.cbIsLayoutLocked);
            this.TabPOS.Controls.Add(this.cbUnassignedToCurrentInvoice);
            this.TabPOS.Controls.Add(this.cbShowVoucherAfterSave);
            this.TabPOS.Controls.Add(this.cbDirectCashPayment);
            this.TabPOS.Controls.Add(this.cbCloseFavoriteFormAfterSelecting);
            this.TabPOS.Controls.Add(this.cbIsTouchScreen);
            this.TabPOS.Controls.Add(this.cbIsPointOfSale);
            this.TabPOS.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabPOS.ImageOptions.Image")));
            this.TabPOS.Name = "TabPOS";
            this.TabPOS.Size = new System.Drawing.Size(829, 391);
            this.TabPOS.Text = "Point Of Sale";
            // 
            // cbPaymentOptionList
            // 
            this.cbPaymentOptionList.Label = "Payment options";
            this.cbPaymentOptionList.LabelArabic = "خيارات الدفع";
            this.cbPaymentOptionList.Location = new System.Drawing.Point(399, 262);
            this.cbPaymentOptionList.Name = "cbPaymentOptionList";
            this.cbPaymentOptionList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbPaymentOptionList.Size = new System.Drawing.Size(165, 20);
            this.cbPaymentOptionList.TabIndex = 673;
            // 
            // stbTipItem
            // 
            this.stbTipItem.Label = "Tip Item";
            this.stbTipItem.LabelArabic = "مادة البقشيش";
            this.stbTipItem.Location = new System.Drawing.Point(399, 359);
            this.stbTipItem.Name = "stbTipItem";
            this.stbTipItem.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbTipItem.Properties.Appearance.Options.UseBorderColor = true;
            this.stbTipItem.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbTipItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbTipItem.Size = new System.Drawing.Size(165, 20);
            this.stbTipItem.TabIndex = 643;
            this.stbTipItem.SelectClick += new System.EventHandler(this.stbTipItem_SelectClick);
            // 
            // cbActivateTip
            // 
            this.cbActivateTip.EnableTextEntry = false;
            this.cbActivateTip.IsFinancialYear = false;
            this.cbActivateTip.IsTaxPeriod = false;
            this.cbActivateTip.Label = "Activate Tip";
            this.cbActivateTip.LabelArabic = "تفعيل البقشيش";
            this.cbActivateTip.Location = new System.Drawing.Point(124, 359);
            this.cbActivateTip.Name = "cbActivateTip";
            this.cbActivateTip.NullType = WinControls.WinLookUpEdit.NullTypes.Null;
            this.cbActivateTip.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbActivateTip.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.cbActivateTip.Properties.Appearance.Options.UseBorderColor = true;
            this.cbActivateTip.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbActivateTip.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbActivateTip.SelectItemTrigger = false;
            this.cbActivateTip.ShowUnselectedItem = false;
            this.cbActivateTip.Size = new System.Drawing.Size(165, 20);
            this.cbActivateTip.TabIndex = 642;
            // 
            // cbRemoveRowKind
            // 
            this.cbRemoveRowKind.EnableTextEntry = false;
            this.cbRemoveRowKind.IsFinancialYear = false;
            this.cbRemoveRowKind.IsTaxPeriod = false;
            this.cbRemoveRowKind.Label = "Avoid button";
            this.cbRemoveRowKind.LabelArabic = "زر التجاهل";
            this.cbRemoveRowKind.Location = new System.Drawing.Point(124, 183);
            this.cbRemoveRowKind.Name = "cbRemoveRowKind";
            this.cbRemoveRowKind.NullType = WinControls.WinLookUpEdit.NullTypes.Null;
            this.cbRemoveRowKind.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbRemoveRowKind.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.cbRemoveRowKind.Properties.Appearance.Options.UseBorderColor = true;
            this.cbRemoveRowKind.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbRemoveRowKind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbRemoveRowKind.SelectItemTrigger = false;
            this.cbRemoveRowKind.ShowUnselectedItem = false;
            this.cbRemoveRowKind.Size = new System.Drawing.Size(165, 20);
            this.cbRemoveRowKind.TabIndex = 614;
            // 
            // stbAccountLoyaltyPoints
            // 
            this.stbAccountLoyaltyPoints.Label = "Acc. Loyal Points";
            this.stbAccountLoyaltyPoints.LabelArabic = "حساب النقاط";
            this.stbAccountLoyaltyPoints.Location = new System.Drawing.Point(124, 262);
            this.stbAccountLoyaltyPoints.Name = "stbAccountLoyaltyPoints";
            this.stbAccountLoyaltyPoints.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbAccountLoyaltyPoints.Properties.Appearance.Options.UseBorderColor = true;
            this.stbAccountLoyaltyPoints.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbAccountLoyaltyPoints.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbAccountLoyaltyPoints.Size = new System.Drawing.Size(165, 20);
            this.stbAccountLoyaltyPoints.TabIndex = 586;
            this.stbAccountLoyaltyPoints.SelectClick += new System.EventHandler(this.stbAccountLoyaltyPoints_SelectClick);
            // 
            // stbCustomerParent
            // 
            this.stbCustomerParent.Label = "Client Parent";
            this.stbCustomerParent.LabelArabic = "أصل العميل";
            this.stbCustomerParent.Location = new System.Drawing.Point(399, 286);
            this.stbCustomerParent.Name = "stbCustomerParent";
            this.stbCustomerParent.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbCustomerParent.Properties.Appearance.Options.UseBorderColor = true;
            this.stbCustomerParent.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbCustomerParent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbCustomerParent.Size = new System.Drawing.Size(165, 20);
            this.stbCustomerParent.TabIndex = 585;
            this.stbCustomerParent.SelectClick += new System.EventHandler(this.stbCustomerParent_SelectClick);
            // 
            // cbTerminalId
            // 
            this.cbTerminalId.EnableTextEntry = false;
            this.cbTerminalId.IsFinancialYear = false;
            this.cbTerminalId.IsTaxPeriod = false;
            this.cbTerminalId.Label = "Terminal";
            this.cbTerminalId.LabelArabic = "ماكينة الدفع";
            this.cbTerminalId.Location = new System.Drawing.Point(399, 333);
            this.cbTerminalId.Name = "cbTerminalId";
            this.cbTerminalId.NullType = WinControls.WinLookUpEdit.NullTypes.Null;
            this.cbTerminalId.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbTerminalId.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.cbTerminalId.Properties.Appearance.Options.UseBorderColor = true;
            this.cbTerminalId.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbTerminalId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbTerminalId.SelectItemTrigger = false;
            this.cbTerminalId.ShowUnselectedItem = false;
            this.cbTerminalId.Size = new System.Drawing.Size(165, 20);
            this.cbTerminalId.TabIndex = 555;
            // 
            // cbShowCustomerParentOnly
            // 
            this.cbShowCustomerParentOnly.AutoSize = true;
            this.cbShowCustomerParentOnly.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbShowCustomerParentOnly.IsLabelTop = false;
            this.cbShowCustomerParentOnly.Label = "Show Client Parent Only";
            this.cbShowCustomerParentOnly.LabelArabic = "عملاء الاصل فقط";
            this.cbShowCustomerParentOnly.Location = new System.Drawing.Point(399, 313);
            this.cbShowCustomerParentOnly.Name = "cbShowCustomerParentOnly";
            this.cbShowCustomerParentOnly.Size = new System.Drawing.Size(15, 14);
            this.cbShowCustomerParentOnly.TabIndex = 526;
            this.cbShowCustomerParentOnly.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.UI;
            this.cbShowCustomerParentOnly.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbShowCustomerParentOnly.UseVisualStyleBackColor = true;
            // 
            // cbPrintOnHold
            // 
            this.cbPrintOnHold.AutoSize = true;
            this.cbPrintOnHold.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbPrintOnHold.IsLabelTop = false;
            this.cbPrintOnHold.Label = "Print OnHold";
            this.cbPrintOnHold.LabelArabic = "طباعة قيد الانتظار";
            this.cbPrintOnHold.Location = new System.Drawing.Point(124, 333);
            this.cbPrintOnHold.Name = "cbPrintOnHold";
            this.cbPrintOnHold.Size = new System.Drawing.Size(15, 14);
            this.cbPrintOnHold.TabIndex = 526;
            this.cbPrintOnHold.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.UI;
            this.cbPrintOnHold.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbPrintOnHold.UseVisualStyleBackColor = true;
            // 
            // cbValidateSalePriceMoreCost
            // 
            this.cbValidateSalePriceMoreCost.AutoSize = true;
            this.cbValidateSalePriceMoreCost.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbValidateSalePriceMoreCost.IsLabelTop = false;
            this.cbValidateSalePriceMoreCost.Label = "Validate SalePrice More Cost";
            this.cbValidateSalePriceMoreCost.LabelArabic = "تحقق من سعر البيع أكثر تكلفة";
            this.cbValidateSalePriceMoreCost.Location = new System.Drawing.Point(399, 44);
            this.cbValidateSalePriceMoreCost.Name = "cbValidateSalePriceMoreCost";
            this.cbValidateSalePriceMoreCost.Size = new System.Drawing.Size(15, 14);
            this.cbValidateSalePriceMoreCost.TabIndex = 499;
            this.cbValidateSalePriceMoreCost.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.UI;
            this.cbValidateSalePriceMoreCost.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbValidateSalePriceMoreCost.UseVisualStyleBackColor = true;
            // 
            // cbEnforceInsertSalePriceMoreCost
            // 
            this.cbEnforceInsertSalePriceMoreCost.AutoSize = true;
            this.cbEnforceInsertSalePriceMoreCost.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbEnforceInsertSalePriceMoreCost.IsLabelTop = false;
            this.cbEnforceInsertSalePriceMoreCost.Label = "Add if Sale more cost price";
            this.cbEnforceInsertSalePriceMoreCost.LabelArabic = "إدخال اذا سعر البيع أكثر من التكلفة";
            this.cbEnforceInsertSalePriceMoreCost.Location = new System.Drawing.Point(399, 17);
            this.cbEnforceInsertSalePriceMoreCost.Name = "cbEnforceInsertSalePriceMoreCost";
            this.cbEnforceInsertSalePriceMoreCost.Size = new System.Drawing.Size(15, 14);
            this.cbEnforceInsertSalePriceMoreCost.TabIndex = 499;
            this.cbEnforceInsertSalePriceMoreCost.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.UI;
            this.cbEnforceInsertSalePriceMoreCost.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbEnforceInsertSalePriceMoreCost.UseVisualStyleBackColor = true;
            // 
            // tbItemTileWidth
            // 
            this.tbItemTileWidth.DecmailRound = 2;
            this.tbItemTileWidth.DelayedTextChangedTimeout = 0;
            this.tbItemTileWidth.IsDecmailRound = false;
            this.tbItemTileWidth.Label = "Item Width";
            this.tbItemTileWidth.LabelArabic = "عرض المادة";
            this.tbItemTileWidth.Location = new System.Drawing.Point(399, 208);
            this.tbItemTileWidth.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Regular;
            this.tbItemTileWidth.Name = "tbItemTileWidth";
            this.tbItemTileWidth.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbItemTileWidth.Properties.Appearance.Options.UseBorderColor = true;
            this.tbItemTileWidth.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbItemTileWidth.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbItemTileWidth.Size = new System.Drawing.Size(165, 20);
            this.tbItemTileWidth.TabIndex = 467;
            // 
            // tbItemTileHeight
            // 
            this.tbItemTileHeight.DecmailRound = 2;
            this.tbItemTileHeight.DelayedTextChangedTimeout = 0;
            this.tbItemTileHeight.IsDecmailRound = false;
            this.tbItemTileHeight.Label = "Item Height";
            this.tbItemTileHeight.LabelArabic = "إرتفاع المادة";
            this.tbItemTileHeight.Location = new System.Drawing.Point(399, 183);
            this.tbItemTileHeight.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Regular;
            this.tbItemTileHeight.Name = "tbItemTileHeight";
            this.tbItemTileHeight.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbItemTileHeight.Properties.Appearance.Options.UseBorderColor = true;
            this.tbItemTileHeight.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbItemTileHeight.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbItemTileHeight.Size = new System.Drawing.Size(165, 20);
            this.tbItemTileHeight.TabIndex = 467;
            // 
            // tbGroupTileWidth
            // 
            this.tbGroupTileWidth.DecmailRound = 2;
            this.tbGroupTileWidth.DelayedTextChangedTimeout = 0;
            this.tbGroupTileWidth.IsDecmailRound = false;
            this.tbGroupTileWidth.Label = "Group Width";
            this.tbGroupTileWidth.LabelArabic = "عرض المجموعة";
            this.tbGroupTileWidth.Location = new System.Drawing.Point(124, 235);
            this.tbGroupTileWidth.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Regular;
            this.tbGroupTileWidth.Name = "tbGroupTileWidth";
            this.tbGroupTileWidth.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbGroupTileWidth.Properties.Appearance.Options.UseBorderColor = true;
            this.tbGroupTileWidth.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbGroupTileWidth.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbGroupTileWidth.Size = new System.Drawing.Size(165, 20);
            this.tbGroupTileWidth.TabIndex = 467;
            // 
            // tbMaxTicketNumber
            // 
            this.tbMaxTicketNumber.DecmailRound = 2;
            this.tbMaxTicketNumber.DelayedTextChangedTimeout = 0;
            this.tbMaxTicketNumber.IsDecmailRound = false;
            this.tbMaxTicketNumber.Label = "Max Ticket No";
            this.tbMaxTicketNumber.LabelArabic = "أكبر تذكرة";
            this.tbMaxTicketNumber.Location = new System.Drawing.Point(399, 235);
            this.tbMaxTicketNumber.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Regular;
            this.tbMaxTicketNumber.Name = "tbMaxTicketNumber";
            this.tbMaxTicketNumber.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbMaxTicketNumber.Properties.Appearance.Options.UseBorderColor = true;
            this.tbMaxTicketNumber.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbMaxTicketNumber.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbMaxTicketNumber.Size = new System.Drawing.Size(165, 20);
            this.tbMaxTicketNumber.TabIndex = 467;
            // 
            // tbGroupTileHeight
            // 
            this.tbGroupTileHeight.DecmailRound = 2;
            this.tbGroupTileHeight.DelayedTextChangedTimeout = 0;
            this.tbGroupTileHeight.IsDecmailRound = false;
            this.tbGroupTileHeight.Label = "Group Height";
            this.tbGroupTileHeight.LabelArabic = "إرتفاع المجموعة";
            this.tbGroupTileHeight.Location = new System.Drawing.Point(124, 210);
            this.tbGroupTileHeight.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Regular;
            this.tbGroupTileHeight.Name = "tbGroupTileHeight";
            this.tbGroupTileHeight.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbGroupTileHeight.Properties.Appearance.Options.UseBorderColor = true;
            this.tbGroupTileHeight.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbGroupTileHeight.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbGroupTileHeight.Size = new System.Drawing.Size(165, 20);
            this.tbGroupTileHeight.TabIndex = 467;
            // 
            // cbEnableCardMachine
            // 
            this.cbEnableCardMachine.AutoSize = true;
            this.cbEnableCardMachine.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbEnableCardMachine.IsLabelTop = false;
            this.cbEnableCardMachine.Label = "Card Machine";
            this.cbEnableCardMachine.LabelArabic = "ماكينة الدفع";
            this.cbEnableCardMachine.Location = new System.Drawing.Point(124, 313);
            this.cbEnableCardMachine.Name = "cbEnableCardMachine";
            this.cbEnableCardMachine.Size = new System.Drawing.Size(15, 14);
            this.cbEnableCardMachine.TabIndex = 453;
            this.cbEnableCardMachine.Tag = "CloseFavoriteFormAfterSelecting";
            this.cbEnableCardMachine.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.UI;
            this.cbEnableCardMachine.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbEnableCardMachine.UseVisualStyleBackColor = true;
            // 
            // cbCustomerAutoAdding
            // 
            this.cbCustomerAutoAdding.AutoSize = true;
            this.cbCustomerAutoAdding.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbCustomerAutoAdding.IsLabelTop = false;
            this.cbCustomerAutoAdding.Label = "Client Auto Adding";
            this.cbCustomerAutoAdding.LabelArabic = "إضافة العميل تلقائيًا";
            this.cbCustomerAutoAdding.Location = new System.Drawing.Point(124, 293);
            this.cbCustomerAutoAdding.Name = "cbCustomerAutoAdding";
            this.cbCustomerAutoAdding.Size = new System.Drawing.Size(15, 14);
            this.cbCustomerAutoAdding.TabIndex = 453;
            this.cbCustomerAutoAdding.Tag = "CloseFavoriteFormAfterSelecting";
            this.cbCustomerAutoAdding.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.UI;
            this.cbCustomerAutoAdding.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbCustomerAutoAdding.UseVisualStyleBackColor = true;
            this.cbCustomerAutoAdding.CheckedChanged += new System.EventHandler(this.cbCustomerAutoAdding_CheckedChanged);
            // 
            // cbUseSystemDate
            // 
            this.cbUseSystemDate.AutoSize = true;
            this.cbUseSystemDate.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbUseSystemDate.IsLabelTop = false;
            this.cbUseSystemDate.Label = "System Date";
            this.cbUseSystemDate.LabelArabic = "تاريخ الجهاز";
            this.cbUseSystemDate.Location = new System.Drawing.Point(399, 120);
            this.cbUseSystemDate.Name = "cbUseSystemDate";
            this.cbUseSystemDate.Size = new System.Drawing.Size(15, 14);
            this.cbUseSystemDate.TabIndex = 453;
            this.cbUseSystemDate.Tag = "CloseFavoriteFormAfterSelecting";
            this.cbUseSystemDate.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.UI;
            this.cbUseSystemDate.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbUseSystemDate.UseVisualStyleBackColor = true;
            // 
            // cbEnforceSaving
            // 
            this.cbEnforceSaving.AutoSize = true;
            this.cbEnforceSaving.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbEnforceSaving.IsLabelTop = false;
            this.cbEnforceSaving.Label = "Enforce Saving";
            this.cbEnforceSaving.LabelArabic = "إجباري حفظ";
            this.cbEnforceSaving.Location = new System.Drawing.Point(399, 98);
            this.cbEnforceSaving.Name = "cbEnforceSaving";
            this.cbEnforceSaving.Size = new System.Drawing.Size(15, 14);
            this.cbEnforceSaving.TabIndex = 453;
            this.cbEnforceSaving.Tag = "CloseFavoriteFormAfterSelecting";
            this.cbEnforceSaving.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.UI;
            this.cbEnforceSaving.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbEnforceSaving.UseVisualStyleBackColor = true;
            this.cbEnforceSaving.CheckedChanged += new System.EventHandler(this.cbClientEnforceSaving_CheckedChanged);
            // 
            // cbBlockMultiWindows
            // 
            this.cbBlockMultiWindows.AutoSize = true;
            this.cbBlockMultiWindows.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbBlockMultiWindows.IsLabelTop = false;
            this.cbBlockMultiWindows.Label = "Block Multi Windows";
            this.cbBlockMultiWindows.LabelArabic = "نافذه وحداه فقط";
            this.cbBlockMultiWindows.Location = new System.Drawing.Point(399, 71);
            this.cbBlockMultiWindows.Name = "cbBlockMultiWindows";
            this.cbBlockMultiWindows.Size = new System.Drawing.Size(15, 14);
            this.cbBlockMultiWindows.TabIndex = 453;
            this.cbBlockMultiWindows.Tag = "CloseFavoriteFormAfterSelecting";
            this.cbBlockMultiWindows.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.UI;
            this.cbBlockMultiWindows.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbBlockMultiWindows.UseVisualStyleBackColor = true;
            // 
            // cbIsFullScreen
            // 
            this.cbIsFullScreen.AutoSize = true;
            this.cbIsFullScreen.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbIsFullScreen.IsLabelTop = false;
            this.cbIsFullScreen.Label = "Full Screen";
            this.cbIsFullScreen.LabelArabic = "ملء الشاشة";
            this.cbIsFullScreen.Location = new System.Drawing.Point(124, 71);
            this.cbIsFullScreen.Name = "cbIsFullScreen";
            this.cbIsFullScreen.Size = new System.Drawing.Size(15, 14);
            this.cbIsFullScreen.TabIndex = 453;
            this.cbIsFullScreen.Tag = "CloseFavoriteFormAfterSelecting";
            this.cbIsFullScreen.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.UI;
            this.cbIsFullScreen.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbIsFullScreen.UseVisualStyleBackColor = true;
            // 
            // cbIsPlayingSound
            // 
            this.cbIsPlayingSound.AutoSize = true;
            this.cbIsPlayingSound.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbIsPlayingSound.IsLabelTop = false;
            this.cbIsPlayingSound.Label = "Sound On Inserting";
            this.cbIsPlayingSound.LabelArabic = "صوت إضافة";
            this.cbIsPlayingSound.Location = new System.Drawing.Point(124, 120);
            this.cbIsPlayingSound.Name = "cbIsPlayingSound";
            this.cbIsPlayingSound.Size = new System.Drawing.Size(15, 14);
            this.cbIsPlayingSound.TabIndex = 453;
            this.cbIsPlayingSound.Tag = "CloseFavoriteFormAfterSelecting";
            this.cbIsPlayingSound.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.UI;
            this.cbIsPlayingSound.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbIsPlayingSound.UseVisualStyleBackColor = true;
            // 
            // cbIsLayoutLocked
            // 
            this.cbIsLayoutLocked.AutoSize = true;
            this.cbIsLayoutLocked.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbIsLayoutLocked.IsLabelTop = false;
            this.cbIsLayoutLocked.Label = "Lock Layout";
            this.cbIsLayoutLocked.LabelArabic = "قفل التصميم";
            this.cbIsLayoutLocked.Location = new System.Drawing.Point(124, 160);
            this.cbIsLayoutLocked.Name = "cbIsLayoutLocked";
            this.cbIsLayoutLocked.Size = new System.Drawing.Size(15, 14);
            this.cbIsLayoutLocked.TabIndex = 453;
            this.cbIsLayoutLocked.Tag = "CloseFavoriteFormAfterSelecting";
            this.cbIsLayoutLocked.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.UI;
            this.cbIsLayoutLocked.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbIsLayoutLocked.UseVisualStyleBackColor = true;
            // 
            // cbUnassignedToCurrentInvoice
            // 
            this.cbUnassignedToCurrentInvoice.AutoSize = true;
            this.cbUnassignedToCurrentInvoice.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbUnassignedToCurrentInvoice.IsLabelTop = false;
            this.cbUnassignedToCurrentInvoice.Label = "Unassigned To Current Invoice";
            this.cbUnassignedToCurrentInvoice.LabelArabic = "غير مخصص للفاتورة الحالية";
            this.cbUnassignedToCurrentInvoice.Location = new System.Drawing.Point(399, 160);
            this.cbUnassignedToCurrentInvoice.Name = "cbUnassignedToCurrentInvoice";
            this.cbUnassignedToCurrentInvoice.Size = new System.Drawing.Size(15, 14);
            this.cbUnassignedToCurrentInvoice.TabIndex = 453;
            this.cbUnassignedToCurrentInvoice.Tag = "CloseFavoriteFormAfterSelecting";
            this.cbUnassignedToCurrentInvoice.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.UI;
            this.cbUnassignedToCurrentInvoice.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbUnassignedToCurrentInvoice.UseVisualStyleBackColor = true;
            // 
            // cbShowVoucherAfterSave
            // 
            this.cbShowVoucherAfterSave.AutoSize = true;
            this.cbShowVoucherAfterSave.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbShowVoucherAfterSave.IsLabelTop = false;
            this.cbShowVoucherAfterSave.Label = "Voucher After Save";
            this.cbShowVoucherAfterSave.LabelArabic = "سند بعد الحفظ";
            this.cbShowVoucherAfterSave.Location = new System.Drawing.Point(399, 140);
            this.cbShowVoucherAfterSave.Name = "cbShowVoucherAfterSave";
            this.cbShowVoucherAfterSave.Size = new System.Drawing.Size(15, 14);
            this.cbShowVoucherAfterSave.TabIndex = 453;
            this.cbShowVoucherAfterSave.Tag = "CloseFavoriteFormAfterSelecting";
            this.cbShowVoucherAfterSave.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.UI;
            this.cbShowVoucherAfterSave.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbShowVoucherAfterSave.UseVisualStyleBackColor = true;
            // 
            // cbDirectCashPayment
            // 
            this.cbDirectCashPayment.AutoSize = true;
            this.cbDirectCashPayment.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbDirectCashPayment.IsLabelTop = false;
            this.cbDirectCashPayment.Label = "Direct Cash";
            this.cbDirectCashPayment.LabelArabic = "حفظ النقد مباشر";
            this.cbDirectCashPayment.Location = new System.Drawing.Point(124, 140);
            this.cbDirectCashPayment.Name = "cbDirectCashPayment";
            this.cbDirectCashPayment.Size = new System.Drawing.Size(15, 14);
            this.cbDirectCashPayment.TabIndex = 453;
            this.cbDirectCashPayment.Tag = "CloseFavoriteFormAfterSelecting";
            this.cbDirectCashPayment.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.UI;
            this.cbDirectCashPayment.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbDirectCashPayment.UseVisualStyleBackColor = true;
            // 
            // cbCloseFavoriteFormAfterSelecting
            // 
            this.cbCloseFavoriteFormAfterSelecting.AutoSize = true;
            this.cbCloseFavoriteFormAfterSelecting.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbCloseFavoriteFormAfterSelecting.IsLabelTop = false;
            this.cbCloseFavoriteFormAfterSelecting.Label = "Close Favorite";
            this.cbCloseFavoriteFormAfterSelecting.LabelArabic = "إغلاق المفضلة";
            this.cbCloseFavoriteFormAfterSelecting.Location = new System.Drawing.Point(124, 98);
            this.cbCloseFavoriteFormAfterSelecting.Name = "cbCloseFavoriteFormAfterSelecting";
            this.cbCloseFavoriteFormAfterSelecting.Size = new System.Drawing.Size(15, 14);
            this.cbCloseFavoriteFormAfterSelecting.TabIndex = 453;
            this.cbCloseFavoriteFormAfterSelecting.Tag = "CloseFavoriteFormAfterSelecting";
            this.cbCloseFavoriteFormAfterSelecting.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.UI;
            this.cbCloseFavoriteFormAfterSelecting.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbCloseFavoriteFormAfterSelecting.UseVisualStyleBackColor = true;
            // 
            // cbIsTouchScreen
            // 
            this.cbIsTouchScreen.AutoSize = true;
            this.cbIsTouchScreen.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbIsTouchScreen.IsLabelTop = false;
            this.cbIsTouchScreen.Label = "Touch Screen";
            this.cbIsTouchScreen.LabelArabic = "شاشة لمس";
            this.cbIsTouchScreen.Location = new System.Drawing.Point(124, 44);
            this.cbIsTouchScreen.Name = "cbIsTouchScreen";
            this.cbIsTouchScreen.Size = new System.Drawing.Size(15, 14);
            this.cbIsTouchScreen.TabIndex = 451;
            this.cbIsTouchScreen.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.UI;
            this.cbIsTouchScreen.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbIsTouchScreen.UseVisualStyleBackColor = true;
            // 
            // cbIsPointOfSale
            // 
            this.cbIsPointOfSale.AutoSize = true;
            this.cbIsPointOfSale.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbIsPointOfSale.IsLabelTop = false;
            this.cbIsPointOfSale.Label = "Point of Sale";
            this.cbIsPointOfSale.LabelArabic = "نقطة مبيع";
            this.cbIsPointOfSale.Location = new System.Drawing.Point(124, 17);
            this.cbIsPointOfSale.Name = "cbIsPointOfSale";
            this.cbIsPointOfSale.Size = new System.Drawing.Size(15, 14);
            this.cbIsPointOfSale.TabIndex = 452;
            this.cbIsPointOfSale.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.UI;
            this.cbIsPointOfSale.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbIsPointOfSale.UseVisualStyleBackColor = true;
            // 
            // tabOption2
            // 
            this.tabOption2.Controls.Add(this.cbIsRepresentativeMandatory);
            this.tabOption2.Controls.Add(this.cbTaxKind);
            this.tabOption2.Controls.Add(this.cbMarkupCalcOf);
            this.tabOption2.Controls.Add(this.cbUpdateSalesPrice);
            this.tabOption2.Controls.Add(this.gAutoTransfer);
            this.tabOption2.Controls.Add(this.cbCustomerFormType);
            this.tabOption2.Controls.Add(this.cbOrderImportType);
            this.tabOption2.Controls.Add(this.cbIsBranchMandatory);
            this.tabOption2.Controls.Add(this.cbUniqueSpecialNumber);
            this.tabOption2.Controls.Add(this.cbZeroQuantityForOrderImport);
            this.tabOption2.Controls.Add(this.cbShowFindPanel);
            this.tabOption2.Controls.Add(this.cbNewAfterPrint);
            this.tabOption2.Controls.Add(this.cbIgnoreCalcCount);
            this.tabOption2.Controls.Add(this.cbNoCreditMultiWindows);
            this.tabOption2.Controls.Add(this.cbIgnoreClientCreditValidation);
            this.tabOption2.Controls.Add(this.cbLockWithPost);
            this.tabOption2.Controls.Add(this.cbIsManufacturing);
            this.tabOption2.Controls.Add(this.cbIsLoyaltyPointsEnabled);
            this.tabOption2.Controls.Add(this.cbExpiryDateAggregation);
            this.tabOption2.Controls.Add(this.cbPrintAfterSaveOnly);
            this.tabOption2.Controls.Add(this.cbIsDiscountInclusiveTax);
            this.tabOption2.Controls.Add(this.cbPrintAfterSave);
            this.tabOption2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabOption2.ImageOptions.Image")));
            this.tabOption2.Name = "tabOption2";
            this.tabOption2.Size = new System.Drawing.Size(829, 391);
            this.tabOption2.Text = "Option2";
            // 
            // cbIsRepresentativeMandatory
            // 
            this.cbIsRepresentativeMandatory.AutoSize = true;
            this.cbIsRepresentativeMandatory.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbIsRepresentativeMandatory.IsLabelTop = false;
            this.cbIsRepresentativeMandatory.Label = "Mandatory Representative";
            this.cbIsRepresentativeMandatory.LabelArabic = "مندوب إلزامي";
            this.cbIsRepresentativeMandatory.Location = new System.Drawing.Point(448, 213);
            this.cbIsRepresentativeMandatory.Name = "cbIsRepresentativeMandatory";
            this.cbIsRepresentativeMandatory.Size = new System.Drawing.Size(15, 14);
            this.cbIsRepresentativeMandatory.TabIndex = 652;
            this.cbIsRepresentativeMandatory.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.UI;
            this.cbIsRepresentativeMandatory.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbIsRepresentativeMandatory.UseVisualStyleBackColor = true;
            // 
            // cbTaxKind
            // 
            this.cbTaxKind.EnableTextEntry = false;
            this.cbTaxKind.IsFinancialYear = false;
            this.cbTaxKind.IsTaxPeriod = false;
            this.cbTaxKind.Label = "Tax Kind";
            this.cbTaxKind.LabelArabic = "نوع الضريبة";
            this.cbTaxKind.Location = new System.Drawing.Point(448, 189);
            this.cbTaxKind.Name = "cbTaxKind";
            this.cbTaxKind.NullType = WinControls.WinLookUpEdit.NullTypes.Null;
            this.cbTaxKind.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbTaxKind.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.cbTaxKind.Properties.Appearance.Options.UseBorderColor = true;
            this.cbTaxKind.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbTaxKind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbTaxKind.SelectItemTrigger = false;
            this.cbTaxKind.ShowUnselectedItem = false;
            this.cbTaxKind.Size = new System.Drawing.Size(165, 20);
            this.cbTaxKind.TabIndex = 631;
            // 
            // cbMarkupCalcOf
            // 
            this.cbMarkupCalcOf.EnableTextEntry = false;
            this.cbMarkupCalcOf.IsFinancialYear = false;
            this.cbMarkupCalcOf.IsTaxPeriod = false;
            this.cbMarkupCalcOf.Label = "Markup Calc Of";
            this.cbMarkupCalcOf.LabelArabic = "حساب هامش الربح";
            this.cbMarkupCalcOf.Location = new System.Drawing.Point(448, 162);
            this.cbMarkupCalcOf.Name = "cbMarkupCalcOf";
            this.cbMarkupCalcOf.NullType = WinControls.WinLookUpEdit.NullTypes.Null;
            this.cbMarkupCalcOf.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbMarkupCalcOf.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.cbMarkupCalcOf.Properties.Appearance.Options.UseBorderColor = true;
            this.cbMarkupCalcOf.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbMarkupCalcOf.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbMarkupCalcOf.SelectItemTrigger = false;
            this.cbMarkupCalcOf.ShowUnselectedItem = false;
            this.cbMarkupCalcOf.Size = new System.Drawing.Size(165, 20);
            this.cbMarkupCalcOf.TabIndex = 611;
            // 
            // cbUpdateSalesPrice
            // 
            this.cbUpdateSalesPrice.EnableTextEntry = false;
            this.cbUpdateSalesPrice.IsFinancialYear = false;
            this.cbUpdateSalesPrice.IsTaxPeriod = false;
            this.cbUpdateSalesPrice.Label = "Update Sales Price";
            this.cbUpdateSalesPrice.LabelArabic = "تحديث سعر البيع";
            this.cbUpdateSalesPrice.Location = new System.Drawing.Point(158, 162);
            this.cbUpdateSalesPrice.Name = "cbUpdateSalesPrice";
            this.cbUpdateSalesPrice.NullType = WinControls.WinLookUpEdit.NullTypes.Null;
            this.cbUpdateSalesPrice.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbUpdateSalesPrice.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.cbUpdateSalesPrice.Properties.Appearance.Options.UseBorderColor = true;
            this.cbUpdateSalesPrice.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbUpdateSalesPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbUpdateSalesPrice.SelectItemTrigger = false;
            this.cbUpdateSalesPrice.ShowUnselectedItem = false;
            this.cbUpdateSalesPrice.Size = new System.Drawing.Size(165, 20);
            this.cbUpdateSalesPrice.TabIndex = 592;
            // 
            // gAutoTransfer
            // 
            this.gAutoTransfer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gAutoTransfer.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.gAutoTransfer.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gAutoTransfer.Appearance.Options.UseBackColor = true;
            this.gAutoTransfer.Appearance.Options.UseBorderColor = true;
            this.gAutoTransfer.Controls.Add(this.cbStoreTransferFrom);
            this.gAutoTransfer.Controls.Add(this.stbStockTransferProperty);
            this.gAutoTransfer.Controls.Add(this.cbTransferZeroBalanceOnly);
            this.gAutoTransfer.Controls.Add(this.cbAutoTransfer);
            this.gAutoTransfer.Location = new System.Drawing.Point(9, 261);
            this.gAutoTransfer.Name = "gAutoTransfer";
            this.gAutoTransfer.Size = new System.Drawing.Size(809, 122);
            this.gAutoTransfer.TabIndex = 574;
            this.gAutoTransfer.Text = "Auto Transfer";
            // 
            // cbStoreTransferFrom
            // 
            this.cbStoreTransferFrom.EnableTextEntry = false;
            this.cbStoreTransferFrom.IsFinancialYear = false;
            this.cbStoreTransferFrom.IsTaxPeriod = false;
            this.cbStoreTransferFrom.Label = "From Store";
            this.cbStoreTransferFrom.LabelArabic = "من مستودع";
            this.cbStoreTransferFrom.Location = new System.Drawing.Point(149, 66);
            this.cbStoreTransferFrom.Name = "cbStoreTransferFrom";
            this.cbStoreTransferFrom.NullType = WinControls.WinLookUpEdit.NullTypes.Null;
            this.cbStoreTransferFrom.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbStoreTransferFrom.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.cbStoreTransferFrom.Properties.Appearance.Options.UseBorderColor = true;
            this.cbStoreTransferFrom.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbStoreTransferFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbStoreTransferFrom.SelectItemTrigger = false;
            this.cbStoreTransferFrom.ShowUnselectedItem = false;
            this.cbStoreTransferFrom.Size = new System.Drawing.Size(165, 20);
            this.cbStoreTransferFrom.TabIndex = 2277;
            // 
            // stbStockTransferProperty
            // 
            this.stbStockTransferProperty.Label = "Transfer Property";
            this.stbStockTransferProperty.LabelArabic = "الخاصية";
            this.stbStockTransferProperty.Location = new System.Drawing.Point(149, 93);
            this.stbStockTransferProperty.Name = "stbStockTransferProperty";
            this.stbStockTransferProperty.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbStockTransferProperty.Properties.Appearance.Options.UseBorderColor = true;
            this.stbStockTransferProperty.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbStockTransferProperty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbStockTransferProperty.Size = new System.Drawing.Size(165, 20);
        }
    }
}
