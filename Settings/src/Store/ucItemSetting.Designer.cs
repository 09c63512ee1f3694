namespace Settings.Store
{
    partial class ucItemSetting
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.cbShowItemBalance = new WinControls.WinCheckBox();
            this.cbShowSalePrice = new WinControls.WinCheckBox();
            this.cbShowItemPrices = new WinControls.WinCheckBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.cbSalePricePolicy = new WinControls.WinLookUpEdit();
            this.cbPurchasePricePolicy = new WinControls.WinLookUpEdit();
            this.tbnItemShowLimit = new WinControls.WinNumeric(this.components);
            this.cbEnforceSalePriceMoreCost = new WinControls.WinCheckBox();
            this.cbNoDuplicateItemName = new WinControls.WinCheckBox();
            this.cbNoSaleZeroBalance = new WinControls.WinCheckBox();
            this.btnAveragePriceCalc = new WinControls.WinSimpleButton();
            this.stbInvoicePurchase = new WinControls.WinButtonEdit();
            this.stbInvoiceSale = new WinControls.WinButtonEdit();
            this.btnBalanceRecalculation = new WinControls.WinSimpleButton();
            this.cbSkipPricePolicyIfPriorityIsZero = new WinControls.WinCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.cbSalePricePolicy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPurchasePricePolicy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbnItemShowLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbInvoicePurchase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbInvoiceSale.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cbShowItemBalance
            // 
            this.cbShowItemBalance.AutoSize = true;
            this.cbShowItemBalance.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbShowItemBalance.IsLabelTop = false;
            this.cbShowItemBalance.Label = "Show Item Balance";
            this.cbShowItemBalance.LabelArabic = "إضهار رصيد المادة";
            this.cbShowItemBalance.Location = new System.Drawing.Point(149, 77);
            this.cbShowItemBalance.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cbShowItemBalance.Name = "cbShowItemBalance";
            this.cbShowItemBalance.Size = new System.Drawing.Size(15, 14);
            this.cbShowItemBalance.TabIndex = 1;
            this.cbShowItemBalance.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbShowItemBalance.UseVisualStyleBackColor = true;
            // 
            // cbShowSalePrice
            // 
            this.cbShowSalePrice.AutoSize = true;
            this.cbShowSalePrice.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbShowSalePrice.IsLabelTop = false;
            this.cbShowSalePrice.Label = "Show Sale Price";
            this.cbShowSalePrice.LabelArabic = "إضهارسعر المبيع";
            this.cbShowSalePrice.Location = new System.Drawing.Point(149, 103);
            this.cbShowSalePrice.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cbShowSalePrice.Name = "cbShowSalePrice";
            this.cbShowSalePrice.Size = new System.Drawing.Size(15, 14);
            this.cbShowSalePrice.TabIndex = 1;
            this.cbShowSalePrice.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbShowSalePrice.UseVisualStyleBackColor = true;
            // 
            // cbShowItemPrices
            // 
            this.cbShowItemPrices.AutoSize = true;
            this.cbShowItemPrices.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbShowItemPrices.IsLabelTop = false;
            this.cbShowItemPrices.Label = "Item Prices";
            this.cbShowItemPrices.LabelArabic = "أسعار المادة";
            this.cbShowItemPrices.Location = new System.Drawing.Point(149, 52);
            this.cbShowItemPrices.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cbShowItemPrices.Name = "cbShowItemPrices";
            this.cbShowItemPrices.Size = new System.Drawing.Size(15, 14);
            this.cbShowItemPrices.TabIndex = 3;
            this.cbShowItemPrices.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbShowItemPrices.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSave.BackgroundImage = Settings.Properties.Resources.Save_32x32;
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSave.Location = new System.Drawing.Point(740, 3);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(44, 39);
            this.btnSave.TabIndex = 150;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // cbSalePricePolicy
            // 
            this.cbSalePricePolicy.EnableTextEntry = false;
            this.cbSalePricePolicy.IsFinancialYear = false;
            this.cbSalePricePolicy.IsTaxPeriod = false;
            this.cbSalePricePolicy.Label = "Decrease Policy";
            this.cbSalePricePolicy.LabelArabic = "سياسة النقص";
            this.cbSalePricePolicy.Location = new System.Drawing.Point(149, 220);
            this.cbSalePricePolicy.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cbSalePricePolicy.Name = "cbSalePricePolicy";
            this.cbSalePricePolicy.NullType = WinControls.WinLookUpEdit.NullTypes.Empty;
            this.cbSalePricePolicy.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.True;
            this.cbSalePricePolicy.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.cbSalePricePolicy.Properties.Appearance.Options.UseBorderColor = true;
            this.cbSalePricePolicy.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.cbSalePricePolicy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbSalePricePolicy.SelectItemTrigger = false;
            this.cbSalePricePolicy.ShowUnselectedItem = false;
            this.cbSalePricePolicy.Size = new System.Drawing.Size(192, 20);
            this.cbSalePricePolicy.TabIndex = 168;
            // 
            // cbPurchasePricePolicy
            // 
            this.cbPurchasePricePolicy.EnableTextEntry = false;
            this.cbPurchasePricePolicy.IsFinancialYear = false;
            this.cbPurchasePricePolicy.IsTaxPeriod = false;
            this.cbPurchasePricePolicy.Label = "Increase Policy";
            this.cbPurchasePricePolicy.LabelArabic = "سياسة الزيادة";
            this.cbPurchasePricePolicy.Location = new System.Drawing.Point(149, 250);
            this.cbPurchasePricePolicy.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cbPurchasePricePolicy.Name = "cbPurchasePricePolicy";
            this.cbPurchasePricePolicy.NullType = WinControls.WinLookUpEdit.NullTypes.Empty;
            this.cbPurchasePricePolicy.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.True;
            this.cbPurchasePricePolicy.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.cbPurchasePricePolicy.Properties.Appearance.Options.UseBorderColor = true;
            this.cbPurchasePricePolicy.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.cbPurchasePricePolicy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbPurchasePricePolicy.SelectItemTrigger = false;
            this.cbPurchasePricePolicy.ShowUnselectedItem = false;
            this.cbPurchasePricePolicy.Size = new System.Drawing.Size(192, 20);
            this.cbPurchasePricePolicy.TabIndex = 168;



            // 
            // tbnItemShowLimit
            // 
            this.tbnItemShowLimit.Label = "Item ShowLimit";
            this.tbnItemShowLimit.LabelArabic = "حد عرض المواد";
            this.tbnItemShowLimit.Location = new System.Drawing.Point(149, 280);
            this.tbnItemShowLimit.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbnItemShowLimit.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.tbnItemShowLimit.Name = "tbnItemShowLimit";
            this.tbnItemShowLimit.Size = new System.Drawing.Size(61, 23);
            this.tbnItemShowLimit.TabIndex = 179;
            // 
            // cbEnforceSalePriceMoreCost
            // 
            this.cbEnforceSalePriceMoreCost.AutoSize = true;
            this.cbEnforceSalePriceMoreCost.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbEnforceSalePriceMoreCost.IsLabelTop = false;
            this.cbEnforceSalePriceMoreCost.Label = "Sale more cost price";
            this.cbEnforceSalePriceMoreCost.LabelArabic = "سعر البيع أكثر من التكلفة";
            this.cbEnforceSalePriceMoreCost.Location = new System.Drawing.Point(149, 126);
            this.cbEnforceSalePriceMoreCost.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cbEnforceSalePriceMoreCost.Name = "cbEnforceSalePriceMoreCost";
            this.cbEnforceSalePriceMoreCost.Size = new System.Drawing.Size(15, 14);
            this.cbEnforceSalePriceMoreCost.TabIndex = 1;
            this.cbEnforceSalePriceMoreCost.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbEnforceSalePriceMoreCost.UseVisualStyleBackColor = true;
            // 
            // cbNoDuplicateItemName
            // 
            this.cbNoDuplicateItemName.AutoSize = true;
            this.cbNoDuplicateItemName.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbNoDuplicateItemName.IsLabelTop = false;
            this.cbNoDuplicateItemName.Label = "No Duplicate Item Name";
            this.cbNoDuplicateItemName.LabelArabic = "عدم تكرار الماده";
            this.cbNoDuplicateItemName.Location = new System.Drawing.Point(386, 52);
            this.cbNoDuplicateItemName.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cbNoDuplicateItemName.Name = "cbNoDuplicateItemName";
            this.cbNoDuplicateItemName.Size = new System.Drawing.Size(15, 14);
            this.cbNoDuplicateItemName.TabIndex = 3;
            this.cbNoDuplicateItemName.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbNoDuplicateItemName.UseVisualStyleBackColor = true;
            // 
            // cbNoSaleZeroBalance
            // 
            this.cbNoSaleZeroBalance.AutoSize = true;
            this.cbNoSaleZeroBalance.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbNoSaleZeroBalance.IsLabelTop = false;
            this.cbNoSaleZeroBalance.Label = "No Sale Zero Balance";
            this.cbNoSaleZeroBalance.LabelArabic = "عدم إخراج من دون رصيد";
            this.cbNoSaleZeroBalance.Location = new System.Drawing.Point(386, 77);
            this.cbNoSaleZeroBalance.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cbNoSaleZeroBalance.Name = "cbNoSaleZeroBalance";
            this.cbNoSaleZeroBalance.Size = new System.Drawing.Size(15, 14);
            this.cbNoSaleZeroBalance.TabIndex = 3;
            this.cbNoSaleZeroBalance.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbNoSaleZeroBalance.UseVisualStyleBackColor = true;
            // 
            // btnAveragePriceCalc
            // 
            this.btnAveragePriceCalc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAveragePriceCalc.Location = new System.Drawing.Point(588, 290);
            this.btnAveragePriceCalc.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnAveragePriceCalc.Name = "btnAveragePriceCalc";
            this.btnAveragePriceCalc.Size = new System.Drawing.Size(196, 27);
            this.btnAveragePriceCalc.TabIndex = 193;
            this.btnAveragePriceCalc.Tag = "إعادة حساب متوسط السعر";
            this.btnAveragePriceCalc.Text = "Average Price Recalculation";
            this.btnAveragePriceCalc.TextArabic = "ا";
            this.btnAveragePriceCalc.Click += new System.EventHandler(this.btnAveragePriceCalc_Click);
            // 
            // stbInvoicePurchase
            // 
            this.stbInvoicePurchase.Label = "Adjustment Increase";
            this.stbInvoicePurchase.LabelArabic = "تسويه زيادة";
            this.stbInvoicePurchase.Location = new System.Drawing.Point(149, 159);
            this.stbInvoicePurchase.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.stbInvoicePurchase.Name = "stbInvoicePurchase";
            this.stbInvoicePurchase.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbInvoicePurchase.Properties.Appearance.Options.UseBorderColor = true;
            this.stbInvoicePurchase.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.stbInvoicePurchase.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.stbInvoicePurchase.Size = new System.Drawing.Size(192, 20);
            this.stbInvoicePurchase.TabIndex = 207;
            this.stbInvoicePurchase.SelectClick += new System.EventHandler(this.stbInvoicePurchase_SelectClick);
            // 
            // stbInvoiceSale
            // 
            this.stbInvoiceSale.Label = "Adjustment Reduction";
            this.stbInvoiceSale.LabelArabic = "تسويه نقص";
            this.stbInvoiceSale.Location = new System.Drawing.Point(149, 189);
            this.stbInvoiceSale.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.stbInvoiceSale.Name = "stbInvoiceSale";
            this.stbInvoiceSale.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbInvoiceSale.Properties.Appearance.Options.UseBorderColor = true;
            this.stbInvoiceSale.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.stbInvoiceSale.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.stbInvoiceSale.Size = new System.Drawing.Size(192, 20);
            this.stbInvoiceSale.TabIndex = 209;
            this.stbInvoiceSale.SelectClick += new System.EventHandler(this.stbInvoiceSale_SelectClick);
            // 
            // btnBalanceRecalculation
            // 
            this.btnBalanceRecalculation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnBalanceRecalculation.Location = new System.Drawing.Point(588, 321);
            this.btnBalanceRecalculation.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnBalanceRecalculation.Name = "btnBalanceRecalculation";
            this.btnBalanceRecalculation.Size = new System.Drawing.Size(196, 27);
            this.btnBalanceRecalculation.TabIndex = 221;
            this.btnBalanceRecalculation.Tag = "إعادة حساب الرصيد";
            this.btnBalanceRecalculation.Text = "Balance Recalculation";
            this.btnBalanceRecalculation.TextArabic = "ا";
            this.btnBalanceRecalculation.Click += new System.EventHandler(this.btnBalanceRecalculation_Click);
            // 
            // cbSkipPricePolicyIfPriorityIsZero
            // 
            this.cbSkipPricePolicyIfPriorityIsZero.AutoSize = true;
            this.cbSkipPricePolicyIfPriorityIsZero.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbSkipPricePolicyIfPriorityIsZero.IsLabelTop = false;
            this.cbSkipPricePolicyIfPriorityIsZero.Label = "Skip price policy if priority is zero";
            this.cbSkipPricePolicyIfPriorityIsZero.LabelArabic = "تخطي سياسة التسعير في حاله صفر";
            this.cbSkipPricePolicyIfPriorityIsZero.Location = new System.Drawing.Point(386, 101);
            this.cbSkipPricePolicyIfPriorityIsZero.Name = "cbSkipPricePolicyIfPriorityIsZero";
            this.cbSkipPricePolicyIfPriorityIsZero.Size = new System.Drawing.Size(15, 14);
            this.cbSkipPricePolicyIfPriorityIsZero.TabIndex = 233;
            this.cbSkipPricePolicyIfPriorityIsZero.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbSkipPricePolicyIfPriorityIsZero.UseVisualStyleBackColor = true;
            // 
            // ucItemSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cbSkipPricePolicyIfPriorityIsZero);
            this.Controls.Add(this.btnBalanceRecalculation);
            this.Controls.Add(this.stbInvoiceSale);
            this.Controls.Add(this.stbInvoicePurchase);
            this.Controls.Add(this.btnAveragePriceCalc);
            this.Controls.Add(this.tbnItemShowLimit);
            this.Controls.Add(this.cbPurchasePricePolicy);
            this.Controls.Add(this.cbSalePricePolicy);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.cbNoSaleZeroBalance);
            this.Controls.Add(this.cbNoDuplicateItemName);
            this.Controls.Add(this.cbShowItemPrices);
            this.Controls.Add(this.cbEnforceSalePriceMoreCost);
            this.Controls.Add(this.cbShowSalePrice);
            this.Controls.Add(this.cbShowItemBalance);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "ucItemSetting";
            this.Size = new System.Drawing.Size(788, 351);
            this.Load += new System.EventHandler(this.ucItemSetting_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cbSalePricePolicy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPurchasePricePolicy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbnItemShowLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbInvoicePurchase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbInvoiceSale.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Button btnSave;
        private WinControls.WinCheckBox cbShowItemBalance;
        private WinControls.WinCheckBox cbShowSalePrice;
        private WinControls.WinCheckBox cbShowItemPrices;
        private WinControls.WinLookUpEdit cbSalePricePolicy;
        private WinControls.WinLookUpEdit cbPurchasePricePolicy;
        private WinControls.WinNumeric tbnItemShowLimit;
        private WinControls.WinCheckBox cbEnforceSalePriceMoreCost;
        private WinControls.WinCheckBox cbNoDuplicateItemName;
        private WinControls.WinCheckBox cbNoSaleZeroBalance;
        private WinControls.WinSimpleButton btnAveragePriceCalc;
        private WinControls.WinButtonEdit stbInvoicePurchase;
        private WinControls.WinButtonEdit stbInvoiceSale;
        private WinControls.WinSimpleButton winSimpleButton1;
        private WinControls.WinSimpleButton btnBalanceRecalculation;
        private WinControls.WinCheckBox cbSkipPricePolicyIfPriorityIsZero;
    }
}
