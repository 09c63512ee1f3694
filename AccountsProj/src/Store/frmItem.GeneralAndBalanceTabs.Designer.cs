namespace AccountsProj.Store
{
    using System.Windows.Forms;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.Utils;

    public partial class frmItem : AppServer.BaseForm.AppFormBase
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmItem));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions imageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject appearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions imageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject appearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions imageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject appearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions imageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject appearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions imageOptions9 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject appearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions imageOptions10 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject appearanceObject33 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearanceObject34 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearanceObject35 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearanceObject36 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions imageOptions11 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject appearanceObject37 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearanceObject38 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearanceObject39 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearanceObject40 = new DevExpress.Utils.SerializableAppearanceObject();
            this.cbFavorite.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.cbFavorite.SelectItemTrigger = false;
            this.cbFavorite.ShowUnselectedItem = false;
            this.cbFavorite.Size = new System.Drawing.Size(219, 20);
            this.cbFavorite.TabIndex = 264;
            // 
            // stbColor
            // 
            this.stbColor.Label = "Color";
            this.stbColor.LabelArabic = "اللون";
            this.stbColor.Location = new System.Drawing.Point(129, 447);
            this.stbColor.Name = "stbColor";
            this.stbColor.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbColor.Properties.Appearance.Options.UseBorderColor = true;
            this.stbColor.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Standard, "", -1, true, true, true, imageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), appearanceObject13, appearanceObject14, appearanceObject15, appearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.stbColor.Size = new System.Drawing.Size(219, 20);
            this.stbColor.TabIndex = 246;
            this.stbColor.SelectClick += new System.EventHandler(this.stbColor_SelectClick);
            // 
            // stbSize
            // 
            this.stbSize.Label = "Size";
            this.stbSize.LabelArabic = "الحجم";
            this.stbSize.Location = new System.Drawing.Point(511, 445);
            this.stbSize.Name = "stbSize";
            this.stbSize.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbSize.Properties.Appearance.Options.UseBorderColor = true;
            this.stbSize.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Standard, "", -1, true, true, true, imageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), appearanceObject17, appearanceObject18, appearanceObject19, appearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.stbSize.Size = new System.Drawing.Size(219, 20);
            this.stbSize.TabIndex = 245;
            this.stbSize.SelectClick += new System.EventHandler(this.stbSize_SelectClick);
            // 
            // stbBrand
            // 
            this.stbBrand.Label = "Brand";
            this.stbBrand.LabelArabic = "الماركة";
            this.stbBrand.Location = new System.Drawing.Point(129, 191);
            this.stbBrand.Name = "stbBrand";
            this.stbBrand.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbBrand.Properties.Appearance.Options.UseBorderColor = true;
            this.stbBrand.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbBrand.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Standard, "", -1, true, true, true, imageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), appearanceObject21, appearanceObject22, appearanceObject23, appearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.stbBrand.Size = new System.Drawing.Size(219, 20);
            this.stbBrand.TabIndex = 230;
            this.stbBrand.SelectClick += new System.EventHandler(this.stbBrand_SelectClick);
            // 
            // stbSupplier
            // 
            this.stbSupplier.Label = "Supplier";
            this.stbSupplier.LabelArabic = "المورد";
            this.stbSupplier.Location = new System.Drawing.Point(129, 143);
            this.stbSupplier.Name = "stbSupplier";
            this.stbSupplier.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbSupplier.Properties.Appearance.Options.UseBorderColor = true;
            this.stbSupplier.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbSupplier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Standard, "", -1, true, true, true, imageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), appearanceObject25, appearanceObject26, appearanceObject27, appearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.stbSupplier.Size = new System.Drawing.Size(219, 20);
            this.stbSupplier.TabIndex = 229;
            this.stbSupplier.SelectClick += new System.EventHandler(this.stbSupplier_SelectClick);
            // 
            // stbCostCenter
            // 
            this.stbCostCenter.Label = "Cost Center";
            this.stbCostCenter.LabelArabic = "مركز الكلفة";
            this.stbCostCenter.Location = new System.Drawing.Point(511, 166);
            this.stbCostCenter.Name = "stbCostCenter";
            this.stbCostCenter.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbCostCenter.Properties.Appearance.Options.UseBorderColor = true;
            this.stbCostCenter.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbCostCenter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Standard, "", -1, true, true, true, imageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), appearanceObject29, appearanceObject30, appearanceObject31, appearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.stbCostCenter.Size = new System.Drawing.Size(219, 20);
            this.stbCostCenter.TabIndex = 228;
            this.stbCostCenter.SelectClick += new System.EventHandler(this.stbCostCenter_SelectClick);
            // 
            // stbItemClass
            // 
            this.stbItemClass.Label = "Classification";
            this.stbItemClass.LabelArabic = "التصنيف";
            this.stbItemClass.Location = new System.Drawing.Point(511, 36);
            this.stbItemClass.Name = "stbItemClass";
            this.stbItemClass.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbItemClass.Properties.Appearance.Options.UseBorderColor = true;
            this.stbItemClass.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbItemClass.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Standard, "", -1, true, true, true, imageOptions10, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), appearanceObject33, appearanceObject34, appearanceObject35, appearanceObject36, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.stbItemClass.Size = new System.Drawing.Size(219, 20);
            this.stbItemClass.TabIndex = 227;
            this.stbItemClass.SelectClick += new System.EventHandler(this.stbItemClass_SelectClick);
            // 
            // stbGroup
            // 
            this.stbGroup.Label = "Group";
            this.stbGroup.LabelArabic = "المجموعة";
            this.stbGroup.Location = new System.Drawing.Point(511, 11);
            this.stbGroup.Name = "stbGroup";
            this.stbGroup.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbGroup.Properties.Appearance.Options.UseBorderColor = true;
            this.stbGroup.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Standard, "", -1, true, true, true, imageOptions11, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), appearanceObject37, appearanceObject38, appearanceObject39, appearanceObject40, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.stbGroup.Size = new System.Drawing.Size(219, 20);
            this.stbGroup.TabIndex = 226;
            this.stbGroup.SelectClick += new System.EventHandler(this.stbGroup_SelectClick);
            // 
            // cbUseExpiryDate1
            // 
            this.cbUseExpiryDate1.AutoSize = true;
            this.cbUseExpiryDate1.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbUseExpiryDate1.IsLabelTop = false;
            this.cbUseExpiryDate1.Label = "UseExpiryDate";
            this.cbUseExpiryDate1.LabelArabic = "استخدام الصلاحية";
            this.cbUseExpiryDate1.Location = new System.Drawing.Point(132, 397);
            this.cbUseExpiryDate1.Margin = new System.Windows.Forms.Padding(4);
            this.cbUseExpiryDate1.Name = "cbUseExpiryDate1";
            this.cbUseExpiryDate1.Size = new System.Drawing.Size(15, 14);
            this.cbUseExpiryDate1.TabIndex = 99;
            this.cbUseExpiryDate1.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.Edit;
            this.cbUseExpiryDate1.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbUseExpiryDate1.UseVisualStyleBackColor = true;
            // 
            // cbNoDuplicateNote
            // 
            this.cbNoDuplicateNote.AutoSize = true;
            this.cbNoDuplicateNote.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbNoDuplicateNote.IsLabelTop = false;
            this.cbNoDuplicateNote.Label = "No Duplicate Note";
            this.cbNoDuplicateNote.LabelArabic = "عدم تكرار الملاحظة";
            this.cbNoDuplicateNote.Location = new System.Drawing.Point(511, 370);
            this.cbNoDuplicateNote.Margin = new System.Windows.Forms.Padding(4);
            this.cbNoDuplicateNote.Name = "cbNoDuplicateNote";
            this.cbNoDuplicateNote.Size = new System.Drawing.Size(15, 14);
            this.cbNoDuplicateNote.TabIndex = 77;
            this.cbNoDuplicateNote.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.Edit;
            this.cbNoDuplicateNote.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbNoDuplicateNote.UseVisualStyleBackColor = true;
            // 
            // cbCostCenterCompulsory
            // 
            this.cbCostCenterCompulsory.AutoSize = true;
            this.cbCostCenterCompulsory.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbCostCenterCompulsory.IsLabelTop = false;
            this.cbCostCenterCompulsory.Label = "C.Center Compulsory";
            this.cbCostCenterCompulsory.LabelArabic = "مركز الكلفة إجباري";
            this.cbCostCenterCompulsory.Location = new System.Drawing.Point(132, 503);
            this.cbCostCenterCompulsory.Margin = new System.Windows.Forms.Padding(4);
            this.cbCostCenterCompulsory.Name = "cbCostCenterCompulsory";
            this.cbCostCenterCompulsory.Size = new System.Drawing.Size(15, 14);
            this.cbCostCenterCompulsory.TabIndex = 77;
            this.cbCostCenterCompulsory.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.Edit;
            this.cbCostCenterCompulsory.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbCostCenterCompulsory.UseVisualStyleBackColor = true;
            // 
            // cbNoteCompulsory
            // 
            this.cbNoteCompulsory.AutoSize = true;
            this.cbNoteCompulsory.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbNoteCompulsory.IsLabelTop = false;
            this.cbNoteCompulsory.Label = "Note Compulsory";
            this.cbNoteCompulsory.LabelArabic = "ملاحظة إلزامي";
            this.cbNoteCompulsory.Location = new System.Drawing.Point(132, 372);
            this.cbNoteCompulsory.Margin = new System.Windows.Forms.Padding(4);
            this.cbNoteCompulsory.Name = "cbNoteCompulsory";
            this.cbNoteCompulsory.Size = new System.Drawing.Size(15, 14);
            this.cbNoteCompulsory.TabIndex = 77;
            this.cbNoteCompulsory.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.Edit;
            this.cbNoteCompulsory.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbNoteCompulsory.UseVisualStyleBackColor = true;
            // 
            // cbInActive
            // 
            this.cbInActive.AutoSize = true;
            this.cbInActive.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbInActive.IsLabelTop = false;
            this.cbInActive.Label = "InActive";
            this.cbInActive.LabelArabic = "إلغاء";
            this.cbInActive.Location = new System.Drawing.Point(511, 191);
            this.cbInActive.Margin = new System.Windows.Forms.Padding(4);
            this.cbInActive.Name = "cbInActive";
            this.cbInActive.Size = new System.Drawing.Size(15, 14);
            this.cbInActive.TabIndex = 77;
            this.cbInActive.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.Edit;
            this.cbInActive.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbInActive.UseVisualStyleBackColor = true;
            // 
            // cbIsAccount
            // 
            this.cbIsAccount.AutoSize = true;
            this.cbIsAccount.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbIsAccount.IsLabelTop = false;
            this.cbIsAccount.Label = "Is Account";
            this.cbIsAccount.LabelArabic = "حساب";
            this.cbIsAccount.Location = new System.Drawing.Point(511, 345);
            this.cbIsAccount.Margin = new System.Windows.Forms.Padding(4);
            this.cbIsAccount.Name = "cbIsAccount";
            this.cbIsAccount.Size = new System.Drawing.Size(15, 14);
            this.cbIsAccount.TabIndex = 77;
            this.cbIsAccount.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.Edit;
            this.cbIsAccount.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbIsAccount.UseVisualStyleBackColor = true;
            // 
            // cbSizeEnable
            // 
            this.cbSizeEnable.AutoSize = true;
            this.cbSizeEnable.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbSizeEnable.IsLabelTop = false;
            this.cbSizeEnable.Label = "Use Size";
            this.cbSizeEnable.LabelArabic = "حجم";
            this.cbSizeEnable.Location = new System.Drawing.Point(511, 393);
            this.cbSizeEnable.Margin = new System.Windows.Forms.Padding(4);
            this.cbSizeEnable.Name = "cbSizeEnable";
            this.cbSizeEnable.Size = new System.Drawing.Size(15, 14);
            this.cbSizeEnable.TabIndex = 61;
            this.cbSizeEnable.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.Edit;
            this.cbSizeEnable.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbSizeEnable.UseVisualStyleBackColor = true;
            this.cbSizeEnable.CheckedChanged += new System.EventHandler(this.cbSizeEnable_CheckedChanged);
            // 
            // cbIsSerialNumberActive
            // 
            this.cbIsSerialNumberActive.AutoSize = true;
            this.cbIsSerialNumberActive.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbIsSerialNumberActive.IsLabelTop = false;
            this.cbIsSerialNumberActive.Label = "Serial Number";
            this.cbIsSerialNumberActive.LabelArabic = "رقم تسلسلي";
            this.cbIsSerialNumberActive.Location = new System.Drawing.Point(132, 347);
            this.cbIsSerialNumberActive.Margin = new System.Windows.Forms.Padding(4);
            this.cbIsSerialNumberActive.Name = "cbIsSerialNumberActive";
            this.cbIsSerialNumberActive.Size = new System.Drawing.Size(15, 14);
            this.cbIsSerialNumberActive.TabIndex = 61;
            this.cbIsSerialNumberActive.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.Edit;
            this.cbIsSerialNumberActive.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbIsSerialNumberActive.UseVisualStyleBackColor = true;
            this.cbIsSerialNumberActive.CheckedChanged += new System.EventHandler(this.cbColoEnable_CheckedChanged);
            // 
            // cbQuantityLock
            // 
            this.cbQuantityLock.AutoSize = true;
            this.cbQuantityLock.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbQuantityLock.IsLabelTop = false;
            this.cbQuantityLock.Label = "Quantity Lock";
            this.cbQuantityLock.LabelArabic = "قفل الكمية";
            this.cbQuantityLock.Location = new System.Drawing.Point(132, 478);
            this.cbQuantityLock.Margin = new System.Windows.Forms.Padding(4);
            this.cbQuantityLock.Name = "cbQuantityLock";
            this.cbQuantityLock.Size = new System.Drawing.Size(15, 14);
            this.cbQuantityLock.TabIndex = 61;
            this.cbQuantityLock.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.Edit;
            this.cbQuantityLock.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbQuantityLock.UseVisualStyleBackColor = true;
            this.cbQuantityLock.CheckedChanged += new System.EventHandler(this.cbColoEnable_CheckedChanged);
            // 
            // cbShowUnits
            // 
            this.cbShowUnits.AutoSize = true;
            this.cbShowUnits.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbShowUnits.IsLabelTop = false;
            this.cbShowUnits.Label = "Show Units";
            this.cbShowUnits.LabelArabic = "عرض الوحدات";
            this.cbShowUnits.Location = new System.Drawing.Point(132, 422);
            this.cbShowUnits.Margin = new System.Windows.Forms.Padding(4);
            this.cbShowUnits.Name = "cbShowUnits";
            this.cbShowUnits.Size = new System.Drawing.Size(15, 14);
            this.cbShowUnits.TabIndex = 61;
            this.cbShowUnits.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.Edit;
            this.cbShowUnits.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbShowUnits.UseVisualStyleBackColor = true;
            this.cbShowUnits.CheckedChanged += new System.EventHandler(this.cbColoEnable_CheckedChanged);
            // 
            // cbItemPriceLock
            // 
            this.cbItemPriceLock.AutoSize = true;
            this.cbItemPriceLock.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbItemPriceLock.IsLabelTop = false;
            this.cbItemPriceLock.Label = "Price Lock";
            this.cbItemPriceLock.LabelArabic = "قفل السعر";
            this.cbItemPriceLock.Location = new System.Drawing.Point(511, 478);
            this.cbItemPriceLock.Margin = new System.Windows.Forms.Padding(4);
            this.cbItemPriceLock.Name = "cbItemPriceLock";
            this.cbItemPriceLock.Size = new System.Drawing.Size(15, 14);
            this.cbItemPriceLock.TabIndex = 61;
            this.cbItemPriceLock.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.Edit;
            this.cbItemPriceLock.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbItemPriceLock.UseVisualStyleBackColor = true;
            this.cbItemPriceLock.CheckedChanged += new System.EventHandler(this.cbColoEnable_CheckedChanged);
            // 
            // cbColoEnable
            // 
            this.cbColoEnable.AutoSize = true;
            this.cbColoEnable.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbColoEnable.IsLabelTop = false;
            this.cbColoEnable.Label = "Use Color";
            this.cbColoEnable.LabelArabic = "لون";
            this.cbColoEnable.Location = new System.Drawing.Point(511, 419);
            this.cbColoEnable.Margin = new System.Windows.Forms.Padding(4);
            this.cbColoEnable.Name = "cbColoEnable";
            this.cbColoEnable.Size = new System.Drawing.Size(15, 14);
            this.cbColoEnable.TabIndex = 61;
            this.cbColoEnable.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.Edit;
            this.cbColoEnable.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbColoEnable.UseVisualStyleBackColor = true;
            this.cbColoEnable.CheckedChanged += new System.EventHandler(this.cbColoEnable_CheckedChanged);
            // 
            // pictureEdit
            // 
            this.pictureEdit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureEdit.Location = new System.Drawing.Point(793, 242);
            this.pictureEdit.Margin = new System.Windows.Forms.Padding(4);
            this.pictureEdit.Name = "pictureEdit";
            this.pictureEdit.Properties.AllowZoom = DefaultBoolean.True;
            this.pictureEdit.Properties.ShowCameraMenuItem = CameraMenuItemVisibility.Auto;
            this.pictureEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureEdit.Size = new System.Drawing.Size(215, 121);
            this.pictureEdit.TabIndex = 48;
            this.pictureEdit.EditValueChanged += new System.EventHandler(this.pictureEdit_EditValueChanged);
            this.pictureEdit.DoubleClick += new System.EventHandler(this.pictureEdit_DoubleClick);
            // 
            // tbTotalBalance
            // 
            this.tbTotalBalance.DecmailRound = 0;
            this.tbTotalBalance.DelayedTextChangedTimeout = 0;
            this.tbTotalBalance.IsDecmailRound = false;
            this.tbTotalBalance.Label = "Total Balance";
            this.tbTotalBalance.LabelArabic = "الرصيد الاجمالي";
            this.tbTotalBalance.Location = new System.Drawing.Point(511, 120);
            this.tbTotalBalance.Margin = new System.Windows.Forms.Padding(4);
            this.tbTotalBalance.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Regex;
            this.tbTotalBalance.Name = "tbTotalBalance";
            this.tbTotalBalance.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbTotalBalance.Properties.Appearance.Options.UseBorderColor = true;
            this.tbTotalBalance.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbTotalBalance.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbTotalBalance.Properties.ReadOnly = true;
            this.tbTotalBalance.Size = new System.Drawing.Size(219, 20);
            this.tbTotalBalance.TabIndex = 3;
            // 
            // tbManufacturingCountry
            // 
            this.tbManufacturingCountry.DecmailRound = 0;
            this.tbManufacturingCountry.DelayedTextChangedTimeout = 0;
            this.tbManufacturingCountry.IsDecmailRound = false;
            this.tbManufacturingCountry.Label = "Manuf.Country";
            this.tbManufacturingCountry.LabelArabic = "بلد التصنيع";
            this.tbManufacturingCountry.Location = new System.Drawing.Point(511, 143);
            this.tbManufacturingCountry.Margin = new System.Windows.Forms.Padding(4);
            this.tbManufacturingCountry.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Regex;
            this.tbManufacturingCountry.Name = "tbManufacturingCountry";
            this.tbManufacturingCountry.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbManufacturingCountry.Properties.Appearance.Options.UseBorderColor = true;
            this.tbManufacturingCountry.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbManufacturingCountry.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbManufacturingCountry.Size = new System.Drawing.Size(219, 20);
            this.tbManufacturingCountry.TabIndex = 8;
            this.tbManufacturingCountry.TextChanged += new System.EventHandler(this.tbCode_TextChanged);
            this.tbManufacturingCountry.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbManufacturingCountry_KeyDown);
            // 
            // tbLatestSupplier
            // 
            this.tbLatestSupplier.DecmailRound = 0;
            this.tbLatestSupplier.DelayedTextChangedTimeout = 0;
            this.tbLatestSupplier.IsDecmailRound = false;
            this.tbLatestSupplier.Label = "Latest Supplier";
            this.tbLatestSupplier.LabelArabic = "آخر مورد";
            this.tbLatestSupplier.Location = new System.Drawing.Point(129, 166);
            this.tbLatestSupplier.Margin = new System.Windows.Forms.Padding(4);
            this.tbLatestSupplier.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Regex;
            this.tbLatestSupplier.Name = "tbLatestSupplier";
            this.tbLatestSupplier.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbLatestSupplier.Properties.Appearance.Options.UseBorderColor = true;
            this.tbLatestSupplier.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbLatestSupplier.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbLatestSupplier.Properties.ReadOnly = true;
            this.tbLatestSupplier.Size = new System.Drawing.Size(219, 20);
            this.tbLatestSupplier.TabIndex = 8;
            this.tbLatestSupplier.TextChanged += new System.EventHandler(this.tbCode_TextChanged);
            this.tbLatestSupplier.Leave += new System.EventHandler(this.tbCode_Leave);
            // 
            // tabBalance
            // 
            this.tabBalance.Controls.Add(this.panelSpecialOffer);
            this.tabBalance.Controls.Add(this.cbIsSpecialOfferEnable);
            this.tabBalance.Controls.Add(this.cbNoSaleZeroBalance);
            this.tabBalance.Controls.Add(this.gcItemBalance);
            this.tabBalance.Controls.Add(this.cbIsSpecialQuantityCollect);
            this.tabBalance.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabBalance.ImageOptions.Image")));
            this.tabBalance.Margin = new System.Windows.Forms.Padding(4);
            this.tabBalance.Name = "tabBalance";
            this.tabBalance.Size = new System.Drawing.Size(1023, 595);
            this.tabBalance.Text = "Balance";
            // 
            // panelSpecialOffer
            // 
            this.panelSpecialOffer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelSpecialOffer.Controls.Add(this.cbIsAutoInsertItem);
            this.panelSpecialOffer.Controls.Add(this.dtSpecialFromDate);
            this.panelSpecialOffer.Controls.Add(this.dtSpecialToDate);
            this.panelSpecialOffer.Controls.Add(this.cbSpecialQuantityKind);
            this.panelSpecialOffer.Controls.Add(this.cbSpecialOfferKind);
            this.panelSpecialOffer.Controls.Add(this.cbHideSpecialOfferInPrint);
            this.panelSpecialOffer.Controls.Add(this.cbColorSpecialOffer);
            this.panelSpecialOffer.Controls.Add(this.tbSpecialNewSale);
            this.panelSpecialOffer.Controls.Add(this.tbDiscount);
            this.panelSpecialOffer.Controls.Add(this.cbHideSpecialOfferInInvoice);
            this.panelSpecialOffer.Controls.Add(this.tbSpecialQuantity);
            this.panelSpecialOffer.Controls.Add(this.btnAddSpecialItem);
            this.panelSpecialOffer.Controls.Add(this.btnDeleteSpecialItem);
            this.panelSpecialOffer.Controls.Add(this.gcItems);
            this.panelSpecialOffer.Location = new System.Drawing.Point(0, 298);
            this.panelSpecialOffer.Margin = new System.Windows.Forms.Padding(4);
            this.panelSpecialOffer.Name = "panelSpecialOffer";
            this.panelSpecialOffer.Size = new System.Drawing.Size(1023, 297);
            this.panelSpecialOffer.TabIndex = 5;
            // 
            // cbIsAutoInsertItem
            // 
            this.cbIsAutoInsertItem.AutoSize = true;
            this.cbIsAutoInsertItem.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbIsAutoInsertItem.IsLabelTop = false;
            this.cbIsAutoInsertItem.Label = "Auto Insert";
            this.cbIsAutoInsertItem.LabelArabic = "إدراج تلقائي";
            this.cbIsAutoInsertItem.Location = new System.Drawing.Point(379, 5);
            this.cbIsAutoInsertItem.Margin = new System.Windows.Forms.Padding(4);
            this.cbIsAutoInsertItem.Name = "cbIsAutoInsertItem";
            this.cbIsAutoInsertItem.Size = new System.Drawing.Size(15, 14);
            this.cbIsAutoInsertItem.TabIndex = 2;
            this.cbIsAutoInsertItem.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.Edit;
            this.cbIsAutoInsertItem.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbIsAutoInsertItem.UseVisualStyleBackColor = true;
            this.cbIsAutoInsertItem.Visible = false;
            // 
            // dtSpecialFromDate
            // 
            this.dtSpecialFromDate.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
            this.dtSpecialFromDate.EditValue = new System.DateTime(2026, 1, 27, 7, 45, 6, 943);
            this.dtSpecialFromDate.Label = "From Date";
            this.dtSpecialFromDate.LabelArabic = "من تاريخ";
            this.dtSpecialFromDate.Location = new System.Drawing.Point(826, 27);
            this.dtSpecialFromDate.Name = "dtSpecialFromDate";
            this.dtSpecialFromDate.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.dtSpecialFromDate.Properties.Appearance.Options.UseBorderColor = true;
            this.dtSpecialFromDate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.dtSpecialFromDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.dtSpecialFromDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.dtSpecialFromDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.dtSpecialFromDate.Properties.MaskSettings.Set("mask", "d");
            this.dtSpecialFromDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtSpecialFromDate.Size = new System.Drawing.Size(80, 20);
            this.dtSpecialFromDate.TabIndex = 32;
            // 
            // dtSpecialToDate
            // 
            this.dtSpecialToDate.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
            this.dtSpecialToDate.EditValue = new System.DateTime(2026, 1, 27, 7, 45, 6, 948);
            this.dtSpecialToDate.Label = "To Date";
            this.dtSpecialToDate.LabelArabic = "إلى التاريخ";
            this.dtSpecialToDate.Location = new System.Drawing.Point(826, 50);
            this.dtSpecialToDate.Name = "dtSpecialToDate";
            this.dtSpecialToDate.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.dtSpecialToDate.Properties.Appearance.Options.UseBorderColor = true;
            this.dtSpecialToDate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.dtSpecialToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.dtSpecialToDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.dtSpecialToDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.dtSpecialToDate.Properties.MaskSettings.Set("mask", "d");
            this.dtSpecialToDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtSpecialToDate.Size = new System.Drawing.Size(80, 20);
            this.dtSpecialToDate.TabIndex = 31;
            // 
            // cbSpecialQuantityKind
            // 
            this.cbSpecialQuantityKind.EnableTextEntry = false;
            this.cbSpecialQuantityKind.IsFinancialYear = false;
            this.cbSpecialQuantityKind.IsTaxPeriod = false;
            this.cbSpecialQuantityKind.Label = "Quantity Calc";
            this.cbSpecialQuantityKind.LabelArabic = "حساب الكمية";
            this.cbSpecialQuantityKind.Location = new System.Drawing.Point(160, 28);
            this.cbSpecialQuantityKind.Name = "cbSpecialQuantityKind";
            this.cbSpecialQuantityKind.NullType = WinControls.WinLookUpEdit.NullTypes.No;
            this.cbSpecialQuantityKind.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbSpecialQuantityKind.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.cbSpecialQuantityKind.Properties.Appearance.Options.UseBorderColor = true;
            this.cbSpecialQuantityKind.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbSpecialQuantityKind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.cbSpecialQuantityKind.SelectItemTrigger = false;
            this.cbSpecialQuantityKind.ShowUnselectedItem = false;
            this.cbSpecialQuantityKind.Size = new System.Drawing.Size(80, 20);
            this.cbSpecialQuantityKind.TabIndex = 22;
            // 
            // cbSpecialOfferKind
            // 
            this.cbSpecialOfferKind.EnableTextEntry = false;
            this.cbSpecialOfferKind.IsFinancialYear = false;
            this.cbSpecialOfferKind.IsTaxPeriod = false;
            this.cbSpecialOfferKind.Label = "Special Kind";
            this.cbSpecialOfferKind.LabelArabic = "نوع العرض";
            this.cbSpecialOfferKind.Location = new System.Drawing.Point(160, 5);
            this.cbSpecialOfferKind.Name = "cbSpecialOfferKind";
            this.cbSpecialOfferKind.NullType = WinControls.WinLookUpEdit.NullTypes.No;
            this.cbSpecialOfferKind.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbSpecialOfferKind.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.cbSpecialOfferKind.Properties.Appearance.Options.UseBorderColor = true;
            this.cbSpecialOfferKind.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbSpecialOfferKind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.cbSpecialOfferKind.SelectItemTrigger = false;
            this.cbSpecialOfferKind.ShowUnselectedItem = false;
            this.cbSpecialOfferKind.Size = new System.Drawing.Size(80, 20);
            this.cbSpecialOfferKind.TabIndex = 21;
            this.cbSpecialOfferKind.EditValueChanged += new System.EventHandler(this.cbSpecialOfferKind_SelectedValueChanged);
            // 
            // cbHideSpecialOfferInPrint
            // 
            this.cbHideSpecialOfferInPrint.AutoSize = true;
            this.cbHideSpecialOfferInPrint.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbHideSpecialOfferInPrint.IsLabelTop = false;
            this.cbHideSpecialOfferInPrint.Label = "No Print";
            this.cbHideSpecialOfferInPrint.LabelArabic = "عدم الطباعة";
            this.cbHideSpecialOfferInPrint.Location = new System.Drawing.Point(616, 51);
            this.cbHideSpecialOfferInPrint.Margin = new System.Windows.Forms.Padding(4);
            this.cbHideSpecialOfferInPrint.Name = "cbHideSpecialOfferInPrint";
            this.cbHideSpecialOfferInPrint.Size = new System.Drawing.Size(15, 14);
            this.cbHideSpecialOfferInPrint.TabIndex = 2;
            this.cbHideSpecialOfferInPrint.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.Edit;
            this.cbHideSpecialOfferInPrint.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbHideSpecialOfferInPrint.UseVisualStyleBackColor = true;
            // 
            // cbColorSpecialOffer
            // 
            this.cbColorSpecialOffer.AutoSize = true;
            this.cbColorSpecialOffer.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbColorSpecialOffer.IsLabelTop = false;
            this.cbColorSpecialOffer.Label = "Color Offers";
            this.cbColorSpecialOffer.LabelArabic = "تلوين العروض";
            this.cbColorSpecialOffer.Location = new System.Drawing.Point(616, 5);
            this.cbColorSpecialOffer.Margin = new System.Windows.Forms.Padding(4);
            this.cbColorSpecialOffer.Name = "cbColorSpecialOffer";
            this.cbColorSpecialOffer.Size = new System.Drawing.Size(15, 14);
            this.cbColorSpecialOffer.TabIndex = 2;
            this.cbColorSpecialOffer.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.Edit;
            this.cbColorSpecialOffer.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbColorSpecialOffer.UseVisualStyleBackColor = true;
            // 
            // tbSpecialNewSale
            // 
            this.tbSpecialNewSale.DecmailRound = 2;
            this.tbSpecialNewSale.DelayedTextChangedTimeout = 0;
            this.tbSpecialNewSale.IsDecmailRound = false;
            this.tbSpecialNewSale.Label = "New Sale";
            this.tbSpecialNewSale.LabelArabic = "السعر الجديد";
            this.tbSpecialNewSale.Location = new System.Drawing.Point(160, 51);
            this.tbSpecialNewSale.Margin = new System.Windows.Forms.Padding(4);
            this.tbSpecialNewSale.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Regex;
            this.tbSpecialNewSale.Name = "tbSpecialNewSale";
            this.tbSpecialNewSale.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbSpecialNewSale.Properties.Appearance.Options.UseBorderColor = true;
            this.tbSpecialNewSale.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbSpecialNewSale.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbSpecialNewSale.Size = new System.Drawing.Size(80, 20);
            this.tbSpecialNewSale.TabIndex = 12;
            this.tbSpecialNewSale.TextChanged += new System.EventHandler(this.tbSpecialNewSale_TextChanged);
            // 
            // tbDiscount
            // 
            this.tbDiscount.DecmailRound = 2;
            this.tbDiscount.DelayedTextChangedTimeout = 0;
            this.tbDiscount.IsDecmailRound = false;
            this.tbDiscount.Label = "Discount";
            this.tbDiscount.LabelArabic = "خصم";
            this.tbDiscount.Location = new System.Drawing.Point(379, 51);
            this.tbDiscount.Margin = new System.Windows.Forms.Padding(4);
            this.tbDiscount.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Regex;
            this.tbDiscount.Name = "tbDiscount";
            this.tbDiscount.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbDiscount.Properties.Appearance.Options.UseBorderColor = true;
            this.tbDiscount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbDiscount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbDiscount.Size = new System.Drawing.Size(80, 20);
            this.tbDiscount.TabIndex = 12;
            this.tbDiscount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbDiscount_KeyDown);
            this.tbDiscount.Leave += new System.EventHandler(this.tbDiscount_Leave);
            // 
            // cbHideSpecialOfferInInvoice
            // 
            this.cbHideSpecialOfferInInvoice.AutoSize = true;
            this.cbHideSpecialOfferInInvoice.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbHideSpecialOfferInInvoice.IsLabelTop = false;
            this.cbHideSpecialOfferInInvoice.Label = "Hide Offers";
            this.cbHideSpecialOfferInInvoice.LabelArabic = "إخفاء العروض";
            this.cbHideSpecialOfferInInvoice.Location = new System.Drawing.Point(616, 28);
            this.cbHideSpecialOfferInInvoice.Margin = new System.Windows.Forms.Padding(4);
            this.cbHideSpecialOfferInInvoice.Name = "cbHideSpecialOfferInInvoice";
            this.cbHideSpecialOfferInInvoice.Size = new System.Drawing.Size(15, 14);
            this.cbHideSpecialOfferInInvoice.TabIndex = 2;
            this.cbHideSpecialOfferInInvoice.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.Edit;
            this.cbHideSpecialOfferInInvoice.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbHideSpecialOfferInInvoice.UseVisualStyleBackColor = true;
            // 
            // tbSpecialQuantity
            // 
            this.tbSpecialQuantity.DecmailRound = 2;
            this.tbSpecialQuantity.DelayedTextChangedTimeout = 0;
            this.tbSpecialQuantity.IsDecmailRound = false;
            this.tbSpecialQuantity.Label = "For Quantity";
            this.tbSpecialQuantity.LabelArabic = "لكل كمية";
            this.tbSpecialQuantity.Location = new System.Drawing.Point(379, 28);
            this.tbSpecialQuantity.Margin = new System.Windows.Forms.Padding(4);
            this.tbSpecialQuantity.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Regex;
            this.tbSpecialQuantity.Name = "tbSpecialQuantity";
            this.tbSpecialQuantity.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbSpecialQuantity.Properties.Appearance.Options.UseBorderColor = true;
            this.tbSpecialQuantity.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbSpecialQuantity.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbSpecialQuantity.Size = new System.Drawing.Size(80, 20);
            this.tbSpecialQuantity.TabIndex = 12;
            // 
            // btnAddSpecialItem
            // 
            this.btnAddSpecialItem.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnAddSpecialItem.BackColorLight = System.Drawing.Color.White;
            this.btnAddSpecialItem.BtnShape = WinControls.emunType.BtnShape.Rectangle;
            this.btnAddSpecialItem.BtnStyle = WinControls.emunType.XPStyle.Default;
            this.btnAddSpecialItem.Image = global::AccountsProj.Properties.Resources.add;
            this.btnAddSpecialItem.Location = new System.Drawing.Point(14, 48);
            this.btnAddSpecialItem.Margin = new System.Windows.Forms.Padding(4);
            this.btnAddSpecialItem.Name = "btnAddSpecialItem";
            this.btnAddSpecialItem.Size = new System.Drawing.Size(37, 28);
            this.btnAddSpecialItem.TabIndex = 8;
        }
    }
}
