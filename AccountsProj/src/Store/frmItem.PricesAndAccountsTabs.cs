/*
 * Designer-style setup for the item form's Prices and Accounts tabs, building price, tax and
 * account editors and connecting their click, text-change and select events to form handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTab;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using WinControls;
using WinControls.Comm;
using Data;
using static WinControls.WinLookUpEdit;
using Data.VO.Commons;
using Data.VO.Store;
using AppServer.BaseForm;
using AccountsProj.Store;
using DevExpress.Utils;
using AppServer;
using System.IO.Ports;
using Data.VO.Maintenance;

namespace AccountsProj.Store
{
    public partial class frmItem : AppServer.BaseForm.AppFormBase
    {
        /// <summary>
        /// All six account pickers share the stbStockAccount_SelectClick handler. The appearance
        /// and image-option objects declared first are used only by the ellipsis buttons of the tax
        /// and account pickers.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccountsProj.Store.frmItem));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions50 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject53 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject54 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject55 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject56 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions51 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject57 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject58 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject59 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject60 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions55 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject67 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject68 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject69 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject70 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions56 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject83 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject84 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject85 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject86 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions57 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject91 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject92 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject93 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject94 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions58 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject112 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject113 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject114 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject115 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions59 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject125 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject126 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject127 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject128 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions60 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject139 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject140 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject141 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject142 = new DevExpress.Utils.SerializableAppearanceObject();
            this.btnAddSpecialItem.Text = "winButton1";
            this.btnAddSpecialItem.UseVisualStyleBackColor = true;
            this.btnAddSpecialItem.Click += new System.EventHandler(this.btnAddSpecialItem_Click);
            this.btnDeleteSpecialItem.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnDeleteSpecialItem.BackColorLight = System.Drawing.Color.White;
            this.btnDeleteSpecialItem.BtnShape = WinControls.emunType.BtnShape.CONSTRAINTS;
            this.btnDeleteSpecialItem.BtnStyle = WinControls.emunType.XPStyle.Office2013;
            this.btnDeleteSpecialItem.Image = global::AccountsProj.Properties.Resources.delete;
            this.btnDeleteSpecialItem.Location = new System.Drawing.Point(54, 48);
            this.btnDeleteSpecialItem.Margin = new System.Windows.Forms.Padding(4);
            this.btnDeleteSpecialItem.Name = "btnDeleteSpecialItem";
            this.btnDeleteSpecialItem.Size = new System.Drawing.Size(37, 28);
            this.btnDeleteSpecialItem.TabIndex = 9;
            this.btnDeleteSpecialItem.Text = "winButton1";
            this.btnDeleteSpecialItem.UseVisualStyleBackColor = true;
            this.btnDeleteSpecialItem.Click += new System.EventHandler(this.btnDeleteSpecialItem_Click);
            // 
            // gcItems
            // 
            this.gcItems.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcItems.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gcItems.Location = new System.Drawing.Point(2, 80);
            this.gcItems.MainView = this.gvItems;
            this.gcItems.Margin = new System.Windows.Forms.Padding(4);
            this.gcItems.Name = "gcItems";
            this.gcItems.Size = new System.Drawing.Size(1020, 215);
            this.gcItems.TabIndex = 8;
            this.gcItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvItems});
            // 
            // gvItems
            // 
            this.gvItems.DetailHeight = 431;
            this.gvItems.GridControl = this.gcItems;
            this.gvItems.Name = "gvItems";
            this.gvItems.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gvItems_MouseDown);
            // 
            // cbIsSpecialOfferEnable
            // 
            this.cbIsSpecialOfferEnable.AutoSize = true;
            this.cbIsSpecialOfferEnable.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbIsSpecialOfferEnable.IsLabelTop = false;
            this.cbIsSpecialOfferEnable.Label = "Special Offer";
            this.cbIsSpecialOfferEnable.LabelArabic = "عروض خاصة";
            this.cbIsSpecialOfferEnable.Location = new System.Drawing.Point(483, 276);
            this.cbIsSpecialOfferEnable.Margin = new System.Windows.Forms.Padding(4);
            this.cbIsSpecialOfferEnable.Name = "cbIsSpecialOfferEnable";
            this.cbIsSpecialOfferEnable.Size = new System.Drawing.Size(15, 14);
            this.cbIsSpecialOfferEnable.TabIndex = 2;
            this.cbIsSpecialOfferEnable.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.NONE;
            this.cbIsSpecialOfferEnable.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbIsSpecialOfferEnable.UseVisualStyleBackColor = true;
            this.cbIsSpecialOfferEnable.CheckedChanged += new System.EventHandler(this.cbIsSpecialOfferEnable_CheckedChanged);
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
            this.cbNoSaleZeroBalance.Label = "No Sale for Zero Balance";
            this.cbNoSaleZeroBalance.LabelArabic = "عدم إخراج من دون رصيد";
            this.cbNoSaleZeroBalance.Location = new System.Drawing.Point(177, 276);
            this.cbNoSaleZeroBalance.Margin = new System.Windows.Forms.Padding(4);
            this.cbNoSaleZeroBalance.Name = "cbNoSaleZeroBalance";
            this.cbNoSaleZeroBalance.Size = new System.Drawing.Size(15, 14);
            this.cbNoSaleZeroBalance.TabIndex = 2;
            this.cbNoSaleZeroBalance.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.NONE;
            this.cbNoSaleZeroBalance.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbNoSaleZeroBalance.UseVisualStyleBackColor = true;
            // 
            // gcItemBalance
            // 
            this.gcItemBalance.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcItemBalance.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gcItemBalance.Location = new System.Drawing.Point(5, 0);
            this.gcItemBalance.MainView = this.gridViewItemBalance;
            this.gcItemBalance.Margin = new System.Windows.Forms.Padding(4);
            this.gcItemBalance.Name = "gcItemBalance";
            this.gcItemBalance.Size = new System.Drawing.Size(1013, 271);
            this.gcItemBalance.TabIndex = 1;
            this.gcItemBalance.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewItemBalance});
            // 
            // gridViewItemBalance
            // 
            this.gridViewItemBalance.DetailHeight = 431;
            this.gridViewItemBalance.GridControl = this.gcItemBalance;
            this.gridViewItemBalance.Name = "gridViewItemBalance";
            // 
            // cbIsSpecialQuantityCollect
            // 
            this.cbIsSpecialQuantityCollect.AutoSize = true;
            this.cbIsSpecialQuantityCollect.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbIsSpecialQuantityCollect.IsLabelTop = false;
            this.cbIsSpecialQuantityCollect.Label = "Collect Quantity ";
            this.cbIsSpecialQuantityCollect.LabelArabic = "اجمع الكمية";
            this.cbIsSpecialQuantityCollect.Location = new System.Drawing.Point(823, 276);
            this.cbIsSpecialQuantityCollect.Margin = new System.Windows.Forms.Padding(4);
            this.cbIsSpecialQuantityCollect.Name = "cbIsSpecialQuantityCollect";
            this.cbIsSpecialQuantityCollect.Size = new System.Drawing.Size(15, 14);
            this.cbIsSpecialQuantityCollect.TabIndex = 2;
            this.cbIsSpecialQuantityCollect.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.NONE;
            this.cbIsSpecialQuantityCollect.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbIsSpecialQuantityCollect.UseVisualStyleBackColor = true;
            // 
            // tabPrices
            // 
            this.tabPrices.Controls.Add(this.tbMarkup);
            this.tabPrices.Controls.Add(this.cbCommissionKind);
            this.tabPrices.Controls.Add(this.cbSalePricePolicy);
            this.tabPrices.Controls.Add(this.tbPriceFormulaCalc);
            this.tabPrices.Controls.Add(this.tbSalePriceFormula);
            this.tabPrices.Controls.Add(this.tbSalePricePercentage);
            this.tabPrices.Controls.Add(this.tbEarnPoint);
            this.tabPrices.Controls.Add(this.cbIsPricePercentage);
            this.tabPrices.Controls.Add(this.cbIsLoyaltyPointsEnabled);
            this.tabPrices.Controls.Add(this.cbCommissionApply);
            this.tabPrices.Controls.Add(this.tbPurchasePrice);
            this.tabPrices.Controls.Add(this.groupTax);
            this.tabPrices.Controls.Add(this.tbManufacturingPrice);
            this.tabPrices.Controls.Add(this.tbExportPrice);
            this.tabPrices.Controls.Add(this.tbCommissionPrice);
            this.tabPrices.Controls.Add(this.tbWholesalePriceHalf);
            this.tabPrices.Controls.Add(this.tbCostPrice);
            this.tabPrices.Controls.Add(this.tbWholesalePrice);
            this.tabPrices.Controls.Add(this.tbSpecialPrice);
            this.tabPrices.Controls.Add(this.tbAveragePrice);
            this.tabPrices.Controls.Add(this.tbSalePrice);
            this.tabPrices.Controls.Add(this.tblastentryPrice);
            this.tabPrices.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabPrices.ImageOptions.Image")));
            this.tabPrices.Margin = new System.Windows.Forms.Padding(4);
            this.tabPrices.Name = "tabPrices";
            this.tabPrices.Size = new System.Drawing.Size(1023, 595);
            this.tabPrices.Text = "Prices";
            // 
            // tbMarkup
            // 
            this.tbMarkup.DecmailRound = 0;
            this.tbMarkup.DelayedTextChangedTimeout = 0;
            this.tbMarkup.IsDecmailRound = false;
            this.tbMarkup.Label = "Markup %";
            this.tbMarkup.LabelArabic = "هامش الربح %";
            this.tbMarkup.Location = new System.Drawing.Point(123, 220);
            this.tbMarkup.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Numeric;
            this.tbMarkup.Name = "tbMarkup";
            this.tbMarkup.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbMarkup.Properties.Appearance.Options.UseBorderColor = true;
            this.tbMarkup.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbMarkup.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbMarkup.Size = new System.Drawing.Size(219, 20);
            this.tbMarkup.TabIndex = 388;
            // 
            // cbCommissionKind
            // 
            this.cbCommissionKind.EnableTextEntry = false;
            this.cbCommissionKind.IsFinancialYear = false;
            this.cbCommissionKind.IsTaxPeriod = false;
            this.cbCommissionKind.Label = "Commission Kind";
            this.cbCommissionKind.LabelArabic = "نوع العمولة";
            this.cbCommissionKind.Location = new System.Drawing.Point(123, 151);
            this.cbCommissionKind.Name = "cbCommissionKind";
            this.cbCommissionKind.NullType = WinControls.WinLookUpEdit.NullTypes.NULL;
            this.cbCommissionKind.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbCommissionKind.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.cbCommissionKind.Properties.Appearance.Options.UseBorderColor = true;
            this.cbCommissionKind.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbCommissionKind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbCommissionKind.SelectItemTrigger = false;
            this.cbCommissionKind.ShowUnselectedItem = false;
            this.cbCommissionKind.Size = new System.Drawing.Size(219, 20);
            this.cbCommissionKind.TabIndex = 368;
            // 
            // cbSalePricePolicy
            // 
            this.cbSalePricePolicy.EnableTextEntry = false;
            this.cbSalePricePolicy.IsFinancialYear = false;
            this.cbSalePricePolicy.IsTaxPeriod = false;
            this.cbSalePricePolicy.Label = "Sale Price Policy";
            this.cbSalePricePolicy.LabelArabic = "سياسة المبيع";
            this.cbSalePricePolicy.Location = new System.Drawing.Point(123, 6);
            this.cbSalePricePolicy.Name = "cbSalePricePolicy";
            this.cbSalePricePolicy.NullType = WinControls.WinLookUpEdit.NullTypes.NULL;
            this.cbSalePricePolicy.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbSalePricePolicy.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.cbSalePricePolicy.Properties.Appearance.Options.UseBorderColor = true;
            this.cbSalePricePolicy.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbSalePricePolicy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbSalePricePolicy.SelectItemTrigger = false;
            this.cbSalePricePolicy.ShowUnselectedItem = false;
            this.cbSalePricePolicy.Size = new System.Drawing.Size(219, 20);
            this.cbSalePricePolicy.TabIndex = 367;
            // 
            // tbPriceFormulaCalc
            // 
            this.tbPriceFormulaCalc.Location = new System.Drawing.Point(742, 416);
            this.tbPriceFormulaCalc.Name = "tbPriceFormulaCalc";
            this.tbPriceFormulaCalc.Size = new System.Drawing.Size(75, 61);
            this.tbPriceFormulaCalc.TabIndex = 348;
            this.tbPriceFormulaCalc.Text = "Calc";
            this.tbPriceFormulaCalc.TextArabic = null;
            this.tbPriceFormulaCalc.Click += new System.EventHandler(this.tbPriceFormulaCalc_Click);
            // 
            // tbSalePriceFormula
            // 
            this.tbSalePriceFormula.Label = "Price Formula";
            this.tbSalePriceFormula.LabelArabic = "معادلة السعر";
            this.tbSalePriceFormula.Location = new System.Drawing.Point(123, 416);
            this.tbSalePriceFormula.Margin = new System.Windows.Forms.Padding(4);
            this.tbSalePriceFormula.Name = "tbSalePriceFormula";
            this.tbSalePriceFormula.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbSalePriceFormula.Properties.Appearance.Options.UseBorderColor = true;
            this.tbSalePriceFormula.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbSalePriceFormula.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tbSalePriceFormula.Size = new System.Drawing.Size(612, 61);
            this.tbSalePriceFormula.TabIndex = 346;
            // 
            // tbSalePricePercentage
            // 
            this.tbSalePricePercentage.DecmailRound = 2;
            this.tbSalePricePercentage.DelayedTextChangedTimeout = 0;
            this.tbSalePricePercentage.IsDecmailRound = false;
            this.tbSalePricePercentage.Label = "Price%";
            this.tbSalePricePercentage.LabelArabic = "نسبة سعر";
            this.tbSalePricePercentage.Location = new System.Drawing.Point(513, 199);
            this.tbSalePricePercentage.Margin = new System.Windows.Forms.Padding(4);
            this.tbSalePricePercentage.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Numeric;
            this.tbSalePricePercentage.Name = "tbSalePricePercentage";
            this.tbSalePricePercentage.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbSalePricePercentage.Properties.Appearance.Options.UseBorderColor = true;
            this.tbSalePricePercentage.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbSalePricePercentage.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbSalePricePercentage.Size = new System.Drawing.Size(219, 20);
            this.tbSalePricePercentage.TabIndex = 327;
            // 
            // tbEarnPoint
            // 
            this.tbEarnPoint.DecmailRound = 2;
            this.tbEarnPoint.DelayedTextChangedTimeout = 0;
            this.tbEarnPoint.IsDecmailRound = false;
            this.tbEarnPoint.Label = "Earn Points 1";
            this.tbEarnPoint.LabelArabic = "نقطة لكل 1";
            this.tbEarnPoint.Location = new System.Drawing.Point(513, 175);
            this.tbEarnPoint.Margin = new System.Windows.Forms.Padding(4);
            this.tbEarnPoint.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Numeric;
            this.tbEarnPoint.Name = "tbEarnPoint";
            this.tbEarnPoint.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbEarnPoint.Properties.Appearance.Options.UseBorderColor = true;
            this.tbEarnPoint.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbEarnPoint.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbEarnPoint.Size = new System.Drawing.Size(219, 20);
            this.tbEarnPoint.TabIndex = 327;
            // 
            // cbIsPricePercentage
            // 
            this.cbIsPricePercentage.AutoSize = true;
            this.cbIsPricePercentage.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbIsPricePercentage.IsLabelTop = false;
            this.cbIsPricePercentage.Label = "Is Price%";
            this.cbIsPricePercentage.LabelArabic = "سعر بالنسبة";
            this.cbIsPricePercentage.Location = new System.Drawing.Point(123, 199);
            this.cbIsPricePercentage.Margin = new System.Windows.Forms.Padding(4);
            this.cbIsPricePercentage.Name = "cbIsPricePercentage";
            this.cbIsPricePercentage.Size = new System.Drawing.Size(15, 14);
            this.cbIsPricePercentage.TabIndex = 326;
            this.cbIsPricePercentage.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.NONE;
            this.cbIsPricePercentage.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbIsPricePercentage.UseVisualStyleBackColor = true;
            // 
            // cbIsLoyaltyPointsEnabled
            // 
            this.cbIsLoyaltyPointsEnabled.AutoSize = true;
            this.cbIsLoyaltyPointsEnabled.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbIsLoyaltyPointsEnabled.IsLabelTop = false;
            this.cbIsLoyaltyPointsEnabled.Label = "Loyalty Points";
            this.cbIsLoyaltyPointsEnabled.LabelArabic = "تفعيل النقاط";
            this.cbIsLoyaltyPointsEnabled.Location = new System.Drawing.Point(123, 175);
            this.cbIsLoyaltyPointsEnabled.Margin = new System.Windows.Forms.Padding(4);
            this.cbIsLoyaltyPointsEnabled.Name = "cbIsLoyaltyPointsEnabled";
            this.cbIsLoyaltyPointsEnabled.Size = new System.Drawing.Size(15, 14);
            this.cbIsLoyaltyPointsEnabled.TabIndex = 326;
            this.cbIsLoyaltyPointsEnabled.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.NONE;
            this.cbIsLoyaltyPointsEnabled.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbIsLoyaltyPointsEnabled.UseVisualStyleBackColor = true;
            // 
            // cbCommissionApply
            // 
            this.cbCommissionApply.AutoSize = true;
            this.cbCommissionApply.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbCommissionApply.IsLabelTop = false;
            this.cbCommissionApply.Label = "Commission Apply";
            this.cbCommissionApply.LabelArabic = "تفعيل العمولة";
            this.cbCommissionApply.Location = new System.Drawing.Point(513, 127);
            this.cbCommissionApply.Margin = new System.Windows.Forms.Padding(4);
            this.cbCommissionApply.Name = "cbCommissionApply";
            this.cbCommissionApply.Size = new System.Drawing.Size(15, 14);
            this.cbCommissionApply.TabIndex = 127;
            this.cbCommissionApply.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.NONE;
            this.cbCommissionApply.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbCommissionApply.UseVisualStyleBackColor = true;
            // 
            // tbPurchasePrice
            // 
            this.tbPurchasePrice.DecmailRound = 6;
            this.tbPurchasePrice.DelayedTextChangedTimeout = 0;
            this.tbPurchasePrice.IsDecmailRound = false;
            this.tbPurchasePrice.Label = "Purchase Price";
            this.tbPurchasePrice.LabelArabic = "سعر الشراء";
            this.tbPurchasePrice.Location = new System.Drawing.Point(513, 6);
            this.tbPurchasePrice.Margin = new System.Windows.Forms.Padding(4);
            this.tbPurchasePrice.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Numeric;
            this.tbPurchasePrice.Name = "tbPurchasePrice";
            this.tbPurchasePrice.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbPurchasePrice.Properties.Appearance.Options.UseBorderColor = true;
            this.tbPurchasePrice.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbPurchasePrice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbPurchasePrice.Size = new System.Drawing.Size(219, 20);
            this.tbPurchasePrice.TabIndex = 43;
            // 
            // groupTax
            // 
            this.groupTax.Controls.Add(this.cbTaxKind);
            this.groupTax.Controls.Add(this.stbPurchaseTax);
            this.groupTax.Controls.Add(this.stbSaleTax);
            this.groupTax.Controls.Add(this.cbTaxOnProfitPurchase);
            this.groupTax.Controls.Add(this.cbTaxOnProfitSale);
            this.groupTax.Controls.Add(this.tbPurchaseIncludeTax);
            this.groupTax.Controls.Add(this.tbSaleIncludeTax);
            this.groupTax.Controls.Add(this.tbSaleTaxPercentage);
            this.groupTax.Controls.Add(this.tbPurchaseTaxPercentage);
            this.groupTax.Location = new System.Drawing.Point(4, 260);
            this.groupTax.Margin = new System.Windows.Forms.Padding(4);
            this.groupTax.Name = "groupTax";
            this.groupTax.Size = new System.Drawing.Size(936, 146);
            this.groupTax.TabIndex = 32;
            this.groupTax.Text = "Tax info";
            // 
            // cbTaxKind
            // 
            this.cbTaxKind.EnableTextEntry = false;
            this.cbTaxKind.IsFinancialYear = false;
            this.cbTaxKind.IsTaxPeriod = false;
            this.cbTaxKind.Label = "Tax Kind";
            this.cbTaxKind.LabelArabic = "النوع";
            this.cbTaxKind.Location = new System.Drawing.Point(119, 26);
            this.cbTaxKind.Name = "cbTaxKind";
            this.cbTaxKind.NullType = WinControls.WinLookUpEdit.NullTypes.NULL;
            this.cbTaxKind.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbTaxKind.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.cbTaxKind.Properties.Appearance.Options.UseBorderColor = true;
            this.cbTaxKind.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbTaxKind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbTaxKind.SelectItemTrigger = false;
            this.cbTaxKind.ShowUnselectedItem = false;
            this.cbTaxKind.Size = new System.Drawing.Size(219, 20);
            this.cbTaxKind.TabIndex = 346;
            // 
            // stbPurchaseTax
            // 
            this.stbPurchaseTax.Label = "Purchase Tax";
            this.stbPurchaseTax.LabelArabic = "ضريبة المشتريات";
            this.stbPurchaseTax.Location = new System.Drawing.Point(119, 100);
            this.stbPurchaseTax.Name = "stbPurchaseTax";
            this.stbPurchaseTax.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbPurchaseTax.Properties.Appearance.Options.UseBorderColor = true;
            this.stbPurchaseTax.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbPurchaseTax.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions50, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject53, serializableAppearanceObject54, serializableAppearanceObject55, serializableAppearanceObject56, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.stbPurchaseTax.Size = new System.Drawing.Size(219, 20);
            this.stbPurchaseTax.TabIndex = 340;
            this.stbPurchaseTax.SelectClick += new System.EventHandler(this.stbPurchaseTax_SelectClick);
            // 
            // stbSaleTax
            // 
            this.stbSaleTax.Label = "Sale Tax";
            this.stbSaleTax.LabelArabic = "ضريبة المبيعات";
            this.stbSaleTax.Location = new System.Drawing.Point(119, 51);
            this.stbSaleTax.Name = "stbSaleTax";
            this.stbSaleTax.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbSaleTax.Properties.Appearance.Options.UseBorderColor = true;
            this.stbSaleTax.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbSaleTax.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions51, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject57, serializableAppearanceObject58, serializableAppearanceObject59, serializableAppearanceObject60, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.stbSaleTax.Size = new System.Drawing.Size(219, 20);
            this.stbSaleTax.TabIndex = 339;
            this.stbSaleTax.SelectClick += new System.EventHandler(this.stbSaleTax_SelectClick);
            // 
            // cbTaxOnProfitPurchase
            // 
            this.cbTaxOnProfitPurchase.AutoSize = true;
            this.cbTaxOnProfitPurchase.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbTaxOnProfitPurchase.IsLabelTop = false;
            this.cbTaxOnProfitPurchase.Label = "Vat on purchase profit";
            this.cbTaxOnProfitPurchase.LabelArabic = "الضريبة على ربح الشراء";
            this.cbTaxOnProfitPurchase.Location = new System.Drawing.Point(119, 124);
            this.cbTaxOnProfitPurchase.Margin = new System.Windows.Forms.Padding(4);
            this.cbTaxOnProfitPurchase.Name = "cbTaxOnProfitPurchase";
            this.cbTaxOnProfitPurchase.Size = new System.Drawing.Size(15, 14);
            this.cbTaxOnProfitPurchase.TabIndex = 327;
            this.cbTaxOnProfitPurchase.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.NONE;
            this.cbTaxOnProfitPurchase.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbTaxOnProfitPurchase.UseVisualStyleBackColor = true;
            // 
            // cbTaxOnProfitSale
            // 
            this.cbTaxOnProfitSale.AutoSize = true;
            this.cbTaxOnProfitSale.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbTaxOnProfitSale.IsLabelTop = false;
            this.cbTaxOnProfitSale.Label = "Vat on sale profit";
            this.cbTaxOnProfitSale.LabelArabic = "الضريبة على ربح المبيع";
            this.cbTaxOnProfitSale.Location = new System.Drawing.Point(119, 75);
            this.cbTaxOnProfitSale.Margin = new System.Windows.Forms.Padding(4);
            this.cbTaxOnProfitSale.Name = "cbTaxOnProfitSale";
            this.cbTaxOnProfitSale.Size = new System.Drawing.Size(15, 14);
            this.cbTaxOnProfitSale.TabIndex = 327;
            this.cbTaxOnProfitSale.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.NONE;
            this.cbTaxOnProfitSale.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbTaxOnProfitSale.UseVisualStyleBackColor = true;
            // 
            // tbPurchaseIncludeTax
            // 
            this.tbPurchaseIncludeTax.DecmailRound = 0;
            this.tbPurchaseIncludeTax.DelayedTextChangedTimeout = 0;
            this.tbPurchaseIncludeTax.IsDecmailRound = false;
            this.tbPurchaseIncludeTax.Label = "P. Included";
            this.tbPurchaseIncludeTax.LabelArabic = "الشراء بعد الضريبة";
            this.tbPurchaseIncludeTax.Location = new System.Drawing.Point(509, 100);
            this.tbPurchaseIncludeTax.Margin = new System.Windows.Forms.Padding(4);
            this.tbPurchaseIncludeTax.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Numeric;
            this.tbPurchaseIncludeTax.Name = "tbPurchaseIncludeTax";
            this.tbPurchaseIncludeTax.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbPurchaseIncludeTax.Properties.Appearance.Options.UseBorderColor = true;
            this.tbPurchaseIncludeTax.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbPurchaseIncludeTax.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbPurchaseIncludeTax.Size = new System.Drawing.Size(219, 20);
            this.tbPurchaseIncludeTax.TabIndex = 45;
            this.tbPurchaseIncludeTax.TextChanged += new System.EventHandler(this.tbPurchaseIncludeTax_TextChanged);
            // 
            // tbSaleIncludeTax
            // 
            this.tbSaleIncludeTax.DecmailRound = 0;
            this.tbSaleIncludeTax.DelayedTextChangedTimeout = 0;
            this.tbSaleIncludeTax.IsDecmailRound = false;
            this.tbSaleIncludeTax.Label = "S. Included";
            this.tbSaleIncludeTax.LabelArabic = "المبيع بعد الضريبة";
            this.tbSaleIncludeTax.Location = new System.Drawing.Point(509, 51);
            this.tbSaleIncludeTax.Margin = new System.Windows.Forms.Padding(4);
            this.tbSaleIncludeTax.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Numeric;
            this.tbSaleIncludeTax.Name = "tbSaleIncludeTax";
            this.tbSaleIncludeTax.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbSaleIncludeTax.Properties.Appearance.Options.UseBorderColor = true;
            this.tbSaleIncludeTax.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbSaleIncludeTax.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbSaleIncludeTax.Size = new System.Drawing.Size(219, 20);
            this.tbSaleIncludeTax.TabIndex = 32;
            this.tbSaleIncludeTax.TextChanged += new System.EventHandler(this.tbSaleIncludeTax_TextChanged);
            // 
            // tbSaleTaxPercentage
            // 
            this.tbSaleTaxPercentage.DecmailRound = 0;
            this.tbSaleTaxPercentage.DelayedTextChangedTimeout = 0;
            this.tbSaleTaxPercentage.IsDecmailRound = false;
            this.tbSaleTaxPercentage.Label = "S. Tax Percentage";
            this.tbSaleTaxPercentage.LabelArabic = "ضريبة المبيع";
            this.tbSaleTaxPercentage.Location = new System.Drawing.Point(509, 26);
            this.tbSaleTaxPercentage.Margin = new System.Windows.Forms.Padding(4);
            this.tbSaleTaxPercentage.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Numeric;
            this.tbSaleTaxPercentage.Name = "tbSaleTaxPercentage";
            this.tbSaleTaxPercentage.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbSaleTaxPercentage.Properties.Appearance.Options.UseBorderColor = true;
            this.tbSaleTaxPercentage.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbSaleTaxPercentage.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbSaleTaxPercentage.Properties.ReadOnly = true;
            this.tbSaleTaxPercentage.Size = new System.Drawing.Size(219, 20);
            this.tbSaleTaxPercentage.TabIndex = 23;
            // 
            // tbPurchaseTaxPercentage
            // 
            this.tbPurchaseTaxPercentage.DecmailRound = 0;
            this.tbPurchaseTaxPercentage.DelayedTextChangedTimeout = 0;
            this.tbPurchaseTaxPercentage.IsDecmailRound = false;
            this.tbPurchaseTaxPercentage.Label = "P. Percentage Tax";
            this.tbPurchaseTaxPercentage.LabelArabic = "ضريبة الشراء";
            this.tbPurchaseTaxPercentage.Location = new System.Drawing.Point(509, 75);
            this.tbPurchaseTaxPercentage.Margin = new System.Windows.Forms.Padding(4);
            this.tbPurchaseTaxPercentage.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Numeric;
            this.tbPurchaseTaxPercentage.Name = "tbPurchaseTaxPercentage";
            this.tbPurchaseTaxPercentage.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbPurchaseTaxPercentage.Properties.Appearance.Options.UseBorderColor = true;
            this.tbPurchaseTaxPercentage.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbPurchaseTaxPercentage.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbPurchaseTaxPercentage.Properties.ReadOnly = true;
            this.tbPurchaseTaxPercentage.Size = new System.Drawing.Size(219, 20);
            this.tbPurchaseTaxPercentage.TabIndex = 23;
            // 
            // tabAccounts
            // 
            this.tabAccounts.Controls.Add(this.stbPurchaseReturnAccount);
            this.tabAccounts.Controls.Add(this.stbCostAccount);
            this.tabAccounts.Controls.Add(this.stbPurchaseAccount);
            this.tabAccounts.Controls.Add(this.stbSaleReturnAccount);
            this.tabAccounts.Controls.Add(this.stbSaleAccount);
            this.tabAccounts.Controls.Add(this.stbStockAccount);
            this.tabAccounts.Controls.Add(this.tbPerpetualNote);
            this.tabAccounts.Controls.Add(this.cbPerpetualItemAccount);
            this.tabAccounts.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabAccounts.ImageOptions.Image")));
            this.tabAccounts.Margin = new System.Windows.Forms.Padding(4);
            this.tabAccounts.Name = "tabAccounts";
            this.tabAccounts.Size = new System.Drawing.Size(1023, 595);
            this.tabAccounts.Text = "Accounts";
            // 
            // stbPurchaseReturnAccount
            // 
            this.stbPurchaseReturnAccount.Label = "PurchaseReturn";
            this.stbPurchaseReturnAccount.LabelArabic = "مرتجع المشتريات";
            this.stbPurchaseReturnAccount.Location = new System.Drawing.Point(517, 104);
            this.stbPurchaseReturnAccount.Name = "stbPurchaseReturnAccount";
            this.stbPurchaseReturnAccount.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbPurchaseReturnAccount.Properties.Appearance.Options.UseBorderColor = true;
            this.stbPurchaseReturnAccount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbPurchaseReturnAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions55, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject67, serializableAppearanceObject68, serializableAppearanceObject69, serializableAppearanceObject70, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.stbPurchaseReturnAccount.Size = new System.Drawing.Size(219, 20);
            this.stbPurchaseReturnAccount.TabIndex = 50;
            this.stbPurchaseReturnAccount.SelectClick += new System.EventHandler(this.stbStockAccount_SelectClick);
            // 
            // stbCostAccount
            // 
            this.stbCostAccount.Label = "Cost Account";
            this.stbCostAccount.LabelArabic = "التكلفة";
            this.stbCostAccount.Location = new System.Drawing.Point(517, 72);
            this.stbCostAccount.Name = "stbCostAccount";
            this.stbCostAccount.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbCostAccount.Properties.Appearance.Options.UseBorderColor = true;
            this.stbCostAccount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbCostAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions56, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject83, serializableAppearanceObject84, serializableAppearanceObject85, serializableAppearanceObject86, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.stbCostAccount.Size = new System.Drawing.Size(219, 20);
            this.stbCostAccount.TabIndex = 49;
            this.stbCostAccount.SelectClick += new System.EventHandler(this.stbStockAccount_SelectClick);
            // 
            // stbPurchaseAccount
            // 
            this.stbPurchaseAccount.Label = "Purchase Account";
            this.stbPurchaseAccount.LabelArabic = "الشراء";
            this.stbPurchaseAccount.Location = new System.Drawing.Point(517, 40);
            this.stbPurchaseAccount.Name = "stbPurchaseAccount";
            this.stbPurchaseAccount.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbPurchaseAccount.Properties.Appearance.Options.UseBorderColor = true;
            this.stbPurchaseAccount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbPurchaseAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions57, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject91, serializableAppearanceObject92, serializableAppearanceObject93, serializableAppearanceObject94, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.stbPurchaseAccount.Size = new System.Drawing.Size(219, 20);
            this.stbPurchaseAccount.TabIndex = 48;
            this.stbPurchaseAccount.SelectClick += new System.EventHandler(this.stbStockAccount_SelectClick);
            // 
            // stbSaleReturnAccount
            // 
            this.stbSaleReturnAccount.Label = "SaleReturn Account";
            this.stbSaleReturnAccount.LabelArabic = "مرتجع المبيعات";
            this.stbSaleReturnAccount.Location = new System.Drawing.Point(147, 104);
            this.stbSaleReturnAccount.Name = "stbSaleReturnAccount";
            this.stbSaleReturnAccount.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbSaleReturnAccount.Properties.Appearance.Options.UseBorderColor = true;
            this.stbSaleReturnAccount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbSaleReturnAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions58, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject112, serializableAppearanceObject113, serializableAppearanceObject114, serializableAppearanceObject115, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.stbSaleReturnAccount.Size = new System.Drawing.Size(219, 20);
            this.stbSaleReturnAccount.TabIndex = 47;
            this.stbSaleReturnAccount.SelectClick += new System.EventHandler(this.stbStockAccount_SelectClick);
            // 
            // stbSaleAccount
            // 
            this.stbSaleAccount.Label = "Sale Account";
            this.stbSaleAccount.LabelArabic = "المبيع";
            this.stbSaleAccount.Location = new System.Drawing.Point(147, 72);
            this.stbSaleAccount.Name = "stbSaleAccount";
            this.stbSaleAccount.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbSaleAccount.Properties.Appearance.Options.UseBorderColor = true;
            this.stbSaleAccount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbSaleAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions59, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject125, serializableAppearanceObject126, serializableAppearanceObject127, serializableAppearanceObject128, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.stbSaleAccount.Size = new System.Drawing.Size(219, 20);
            this.stbSaleAccount.TabIndex = 46;
            this.stbSaleAccount.SelectClick += new System.EventHandler(this.stbStockAccount_SelectClick);
            // 
            // stbStockAccount
            // 
            this.stbStockAccount.Label = "Stock Account";
            this.stbStockAccount.LabelArabic = "المخزون";
            this.stbStockAccount.Location = new System.Drawing.Point(147, 40);
            this.stbStockAccount.Name = "stbStockAccount";
            this.stbStockAccount.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbStockAccount.Properties.Appearance.Options.UseBorderColor = true;
            this.stbStockAccount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbStockAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions60, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject139, serializableAppearanceObject140, serializableAppearanceObject141, serializableAppearanceObject142, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.stbStockAccount.Size = new System.Drawing.Size(219, 20);
            this.stbStockAccount.TabIndex = 45;
            this.stbStockAccount.SelectClick += new System.EventHandler(this.stbStockAccount_SelectClick);
            // 
            // tbPerpetualNote
            // 
            this.tbPerpetualNote.EditValue = "عند تفعيل هذا الخيار, فأولوية عند انشاء القيود الحسابية لسياسة الجرد المستمر سوف ت" +
    "اخذ الحسابات من بطاقة المادة";
            this.tbPerpetualNote.Label = "Note";
            this.tbPerpetualNote.LabelArabic = "ملاحظة";
            this.tbPerpetualNote.Location = new System.Drawing.Point(147, 164);
            this.tbPerpetualNote.Margin = new System.Windows.Forms.Padding(4);
            this.tbPerpetualNote.Name = "tbPerpetualNote";
            this.tbPerpetualNote.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
        }
    }
}
