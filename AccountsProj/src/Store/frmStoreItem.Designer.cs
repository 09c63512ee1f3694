namespace AccountsProj.Store
{
    partial class frmStoreItem
    {
        private System.ComponentModel.IContainer components = null;
        private WinControls.WinToolStripItm tsStore;
        private WinControls.WinTextBox tbCode;
        private WinControls.WinTextBox tbLocalName;
        private WinControls.WinTextBox tbEnglishName;
        private DevExpress.XtraEditors.PictureEdit pictureEdit;
        private DevExpress.XtraEditors.ColorPickEdit tbArgbColor;
        private WinControls.WinMemoEdit tbNote;
        private WinControls.WinCheckBox cbitemGroupRootSave;
        private WinControls.WinButtonEdit stbParent;
        private WinControls.WinButtonEdit stbBranch;
        private WinControls.WinLookUpEdit cbType;
        private WinControls.WinLookUpEdit cbServiceOption;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            this.tsStore = new WinControls.WinToolStripItm(this.components);
            this.tbCode = new WinControls.WinTextBox(this.components);
            this.tbLocalName = new WinControls.WinTextBox(this.components);
            this.tbEnglishName = new WinControls.WinTextBox(this.components);
            this.pictureEdit = new DevExpress.XtraEditors.PictureEdit();
            this.tbArgbColor = new DevExpress.XtraEditors.ColorPickEdit();
            this.tbNote = new WinControls.WinMemoEdit();
            this.cbitemGroupRootSave = new WinControls.WinCheckBox();
            this.stbParent = new WinControls.WinButtonEdit();
            this.stbBranch = new WinControls.WinButtonEdit();
            this.cbType = new WinControls.WinLookUpEdit();
            this.cbServiceOption = new WinControls.WinLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbArgbColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbParent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbServiceOption.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tsStore
            // 
            this.tsStore.Location = new System.Drawing.Point(0, 0);
            this.tsStore.Name = "tsStore";
            this.tsStore.Size = new System.Drawing.Size(649, 38);
            this.tsStore.TabIndex = 0;
            this.tsStore.tb_KeyDown = null;
            this.tsStore.Text = "winToolStripItm1";
            this.tsStore.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsStore_ItemClicked);
            // 
            // tbCode
            // 
            this.tbCode.DecmailRound = 2;
            this.tbCode.DelayedTextChangedTimeout = 0;
            this.tbCode.IsDecmailRound = false;
            this.tbCode.Label = "Code";
            this.tbCode.LabelArabic = "كود";
            this.tbCode.Location = new System.Drawing.Point(88, 59);
            this.tbCode.Name = "tbCode";
            this.tbCode.Size = new System.Drawing.Size(165, 21);
            this.tbCode.TabIndex = 0;
            // 
            // tbLocalName
            // 
            this.tbLocalName.DecmailRound = 2;
            this.tbLocalName.DelayedTextChangedTimeout = 0;
            this.tbLocalName.IsDecmailRound = false;
            this.tbLocalName.Label = "Local Name";
            this.tbLocalName.LabelArabic = "الاسم";
            this.tbLocalName.Location = new System.Drawing.Point(88, 85);
            this.tbLocalName.Name = "tbLocalName";
            this.tbLocalName.Size = new System.Drawing.Size(165, 21);
            this.tbLocalName.TabIndex = 1;
            // 
            // tbEnglishName
            // 
            this.tbEnglishName.DecmailRound = 2;
            this.tbEnglishName.DelayedTextChangedTimeout = 0;
            this.tbEnglishName.IsDecmailRound = false;
            this.tbEnglishName.Label = "English Name";
            this.tbEnglishName.LabelArabic = "الاسم الاجنبي";
            this.tbEnglishName.Location = new System.Drawing.Point(354, 85);
            this.tbEnglishName.Name = "tbEnglishName";
            this.tbEnglishName.Size = new System.Drawing.Size(165, 21);
            this.tbEnglishName.TabIndex = 4;
            // 
            // pictureEdit
            // 
            this.pictureEdit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureEdit.Location = new System.Drawing.Point(88, 137);
            this.pictureEdit.Name = "pictureEdit";
            this.pictureEdit.Properties.AllowZoom = DevExpress.Utils.DefaultBoolean.True;
            this.pictureEdit.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureEdit.Size = new System.Drawing.Size(165, 98);
            this.pictureEdit.TabIndex = 49;
            this.pictureEdit.EditValueChanged += new System.EventHandler(this.pictureEdit_EditValueChanged);
            this.pictureEdit.DoubleClick += new System.EventHandler(this.pictureEdit_DoubleClick);
            // 
            // tbArgbColor
            // 
            this.tbArgbColor.EditValue = System.Drawing.Color.Empty;
            this.tbArgbColor.Location = new System.Drawing.Point(354, 137);
            this.tbArgbColor.Name = "tbArgbColor";
            this.tbArgbColor.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.tbArgbColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.tbArgbColor.Size = new System.Drawing.Size(165, 20);
            this.tbArgbColor.TabIndex = 56;
            this.tbArgbColor.ColorChanged += new System.EventHandler(this.tbArgbColor_ColorChanged);
            // 
            // tbNote
            // 
            this.tbNote.Label = "Note";
            this.tbNote.LabelArabic = "البيان";
            this.tbNote.Location = new System.Drawing.Point(354, 163);
            this.tbNote.Name = "tbNote";
            this.tbNote.Size = new System.Drawing.Size(165, 72);
            this.tbNote.TabIndex = 64;
            // 
            // cbitemGroupRootSave
            // 
            this.cbitemGroupRootSave.AutoSize = true;
            this.cbitemGroupRootSave.FromValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.cbitemGroupRootSave.IsLabelTop = false;
            this.cbitemGroupRootSave.Label = "Save item Group Root";
            this.cbitemGroupRootSave.LabelArabic = "حفظ أصل الماده";
            this.cbitemGroupRootSave.Location = new System.Drawing.Point(368, 242);
            this.cbitemGroupRootSave.Name = "cbitemGroupRootSave";
            this.cbitemGroupRootSave.Size = new System.Drawing.Size(15, 14);
            this.cbitemGroupRootSave.TabIndex = 74;
            this.cbitemGroupRootSave.ToValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.cbitemGroupRootSave.UseVisualStyleBackColor = true;
            // 
            // stbParent
            // 
            this.stbParent.Label = "Parent";
            this.stbParent.LabelArabic = "الاصل";
            this.stbParent.Location = new System.Drawing.Point(88, 111);
            this.stbParent.Name = "stbParent";
            this.stbParent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.stbParent.Size = new System.Drawing.Size(165, 20);
            this.stbParent.TabIndex = 85;
            this.stbParent.SelectClick += new System.EventHandler(this.stbParent_SelectClick);
            // 
            // stbBranch
            // 
            this.stbBranch.Label = "Branch";
            this.stbBranch.LabelArabic = "الفرع";
            this.stbBranch.Location = new System.Drawing.Point(354, 111);
            this.stbBranch.Name = "stbBranch";
            this.stbBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, true, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.stbBranch.Size = new System.Drawing.Size(165, 20);
            this.stbBranch.TabIndex = 96;
            this.stbBranch.SelectClick += new System.EventHandler(this.stbBranch_SelectClick);
            // 
            // cbType
            // 
            this.cbType.EnableTextEntry = false;
            this.cbType.IsFinancialYear = false;
            this.cbType.IsTaxPeriod = false;
            this.cbType.Label = "Type";
            this.cbType.LabelArabic = "النوع";
            this.cbType.Location = new System.Drawing.Point(354, 59);
            this.cbType.Name = "cbType";
            this.cbType.NullType = WinControls.WinLookUpEdit.NullTypes.Empty;
            this.cbType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cbType.ShowUnselectedItem = false;
            this.cbType.Size = new System.Drawing.Size(165, 20);
            this.cbType.TabIndex = 105;
            // 
            // cbServiceOption
            // 
            this.cbServiceOption.EnableTextEntry = false;
            this.cbServiceOption.IsFinancialYear = false;
            this.cbServiceOption.IsTaxPeriod = false;
            this.cbServiceOption.Label = "Service Option";
            this.cbServiceOption.LabelArabic = "خيار الخدمة";
            this.cbServiceOption.Location = new System.Drawing.Point(88, 241);
            this.cbServiceOption.Name = "cbServiceOption";
            this.cbServiceOption.NullType = WinControls.WinLookUpEdit.NullTypes.Empty;
            this.cbServiceOption.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cbServiceOption.ShowUnselectedItem = false;
            this.cbServiceOption.Size = new System.Drawing.Size(165, 20);
            this.cbServiceOption.TabIndex = 114;
            // 
            // frmStoreItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(649, 278);
            this.Controls.Add(this.cbServiceOption);
            this.Controls.Add(this.cbType);
            this.Controls.Add(this.stbBranch);
            this.Controls.Add(this.stbParent);
            this.Controls.Add(this.cbitemGroupRootSave);
            this.Controls.Add(this.tbNote);
            this.Controls.Add(this.tbArgbColor);
            this.Controls.Add(this.pictureEdit);
            this.Controls.Add(this.tbEnglishName);
            this.Controls.Add(this.tbCode);
            this.Controls.Add(this.tbLocalName);
            this.Controls.Add(this.tsStore);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MaximizeBox = false;
            this.Name = "frmStoreItem";
            this.Text = "Store Item";
            this.Load += new System.EventHandler(this.frmStoreItem_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbArgbColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbParent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbServiceOption.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
