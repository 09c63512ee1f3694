namespace AccountsProj.Accounts
{
    partial class frmAccountItem
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAccountItem));
            this.tbCode = new WinControls.WinTextBox(this.components);
            this.tbEnglishName = new WinControls.WinTextBox(this.components);
            this.tbLocalName = new WinControls.WinTextBox(this.components);
            this.tbNote = new WinControls.WinMemoEdit();
            this.tbBudget = new WinControls.WinTextBox(this.components);
            this.tsAccountItem = new WinControls.WinToolStripItm(this.components);
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.cbIsAccountAllocation = new WinControls.WinCheckBox();
            this.panelAccountAllocation = new System.Windows.Forms.Panel();
            this.gcAccountAllocation = new DevExpress.XtraGrid.GridControl();
            this.gvAccountAllocation = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cbBranch = new WinControls.WinLookUpEdit();
            this.stbParent = new WinControls.WinButtonEdit();
            this.tbAccountCode = new WinControls.WinTextBox(this.components);
            this.cbType = new WinControls.WinLookUpEdit();
            this.cbAccountType = new WinControls.WinLookUpEdit();
            this.cbCashFlow = new WinControls.WinLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.panelAccountAllocation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcAccountAllocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAccountAllocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbBranch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbParent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAccountType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCashFlow.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tbCode
            // 
            this.tbCode.DecmailRound = 2;
            this.tbCode.DelayedTextChangedTimeout = 0;
            this.tbCode.IsDecmailRound = false;
            this.tbCode.Label = "Number";
            this.tbCode.LabelArabic = "الرقم";
            this.tbCode.Location = new System.Drawing.Point(80, 59);
            this.tbCode.Name = "tbCode";
            this.tbCode.Size = new System.Drawing.Size(165, 21);
            this.tbCode.TabIndex = 9;
            // 
            // tbEnglishName
            // 
            this.tbEnglishName.DecmailRound = 2;
            this.tbEnglishName.DelayedTextChangedTimeout = 0;
            this.tbEnglishName.IsDecmailRound = false;
            this.tbEnglishName.Label = "English Name";
            this.tbEnglishName.LabelArabic = "الاسم الاجنبي";
            this.tbEnglishName.Location = new System.Drawing.Point(346, 85);
            this.tbEnglishName.Name = "tbEnglishName";
            this.tbEnglishName.Size = new System.Drawing.Size(165, 21);
            this.tbEnglishName.TabIndex = 1;
            this.tbEnglishName.Leave += new System.EventHandler(this.tbEnglishName_Leave);
            // 
            // tbLocalName
            // 
            this.tbLocalName.DecmailRound = 2;
            this.tbLocalName.DelayedTextChangedTimeout = 0;
            this.tbLocalName.IsDecmailRound = false;
            this.tbLocalName.Label = "Local Name";
            this.tbLocalName.LabelArabic = "الاسم";
            this.tbLocalName.Location = new System.Drawing.Point(80, 85);
            this.tbLocalName.Name = "tbLocalName";
            this.tbLocalName.Size = new System.Drawing.Size(165, 21);
            this.tbLocalName.TabIndex = 0;
            this.tbLocalName.TextChanged += new System.EventHandler(this.tbLocalName_TextChanged);
            this.tbLocalName.Leave += new System.EventHandler(this.tbLocalName_Leave);
            // 
            // tbNote
            // 
            this.tbNote.Label = "Note";
            this.tbNote.LabelArabic = "البيان";
            this.tbNote.Location = new System.Drawing.Point(80, 216);
            this.tbNote.Name = "tbNote";
            this.tbNote.Size = new System.Drawing.Size(432, 61);
            this.tbNote.TabIndex = 8;
            // 
            // tbBudget
            // 
            this.tbBudget.DecmailRound = 2;
            this.tbBudget.DelayedTextChangedTimeout = 0;
            this.tbBudget.IsDecmailRound = false;
            this.tbBudget.Label = "Budget";
            this.tbBudget.LabelArabic = "الموازنة";
            this.tbBudget.Location = new System.Drawing.Point(346, 165);
            this.tbBudget.Name = "tbBudget";
            this.tbBudget.Size = new System.Drawing.Size(165, 21);
            this.tbBudget.TabIndex = 5;
            // 
            // tsAccountItem
            // 
            this.tsAccountItem.Location = new System.Drawing.Point(0, 0);
            this.tsAccountItem.Name = "tsAccountItem";
            this.tsAccountItem.Size = new System.Drawing.Size(618, 38);
            this.tsAccountItem.TabIndex = 1;
            this.tsAccountItem.tb_KeyDown = null;
            this.tsAccountItem.Text = "winToolStripItm1";
            this.tsAccountItem.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsAccountItem_ItemClicked);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // cbIsAccountAllocation
            // 
            this.cbIsAccountAllocation.AutoSize = true;
            this.cbIsAccountAllocation.FromValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.cbIsAccountAllocation.IsLabelTop = false;
            this.cbIsAccountAllocation.Label = "Acc. Allocation";
            this.cbIsAccountAllocation.LabelArabic = "حساب توزيعي";
            this.cbIsAccountAllocation.Location = new System.Drawing.Point(346, 193);
            this.cbIsAccountAllocation.Name = "cbIsAccountAllocation";
            this.cbIsAccountAllocation.Size = new System.Drawing.Size(15, 14);
            this.cbIsAccountAllocation.TabIndex = 7;
            this.cbIsAccountAllocation.ToValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.cbIsAccountAllocation.UseVisualStyleBackColor = true;
            this.cbIsAccountAllocation.CheckedChanged += new System.EventHandler(this.cbIsAccountAllocation_CheckedChanged);
            // 
            // panelAccountAllocation
            // 
            this.panelAccountAllocation.Controls.Add(this.gcAccountAllocation);
            this.panelAccountAllocation.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelAccountAllocation.Location = new System.Drawing.Point(0, 286);
            this.panelAccountAllocation.Name = "panelAccountAllocation";
            this.panelAccountAllocation.Size = new System.Drawing.Size(618, 210);
            this.panelAccountAllocation.TabIndex = 41;
            this.panelAccountAllocation.Visible = false;
            // 
            // gcAccountAllocation
            // 
            this.gcAccountAllocation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcAccountAllocation.Location = new System.Drawing.Point(0, 0);
            this.gcAccountAllocation.MainView = this.gvAccountAllocation;
            this.gcAccountAllocation.Name = "gcAccountAllocation";
            this.gcAccountAllocation.Size = new System.Drawing.Size(618, 210);
            this.gcAccountAllocation.TabIndex = 0;
            this.gcAccountAllocation.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAccountAllocation});
            // 
            // gvAccountAllocation
            // 
            this.gvAccountAllocation.GridControl = this.gcAccountAllocation;
            this.gvAccountAllocation.Name = "gvAccountAllocation";
            this.gvAccountAllocation.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvAccountAllocation_KeyDown);
            // 
            // cbBranch
            // 
            this.cbBranch.EnableTextEntry = false;
            this.cbBranch.IsFinancialYear = false;
            this.cbBranch.IsTaxPeriod = false;
            this.cbBranch.Label = "Branch";
            this.cbBranch.LabelArabic = "الفرع";
            this.cbBranch.Location = new System.Drawing.Point(80, 165);
            this.cbBranch.Name = "cbBranch";
            this.cbBranch.NullType = WinControls.WinLookUpEdit.NullTypes.Null;
            this.cbBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbBranch.ShowUnselectedItem = true;
            this.cbBranch.Size = new System.Drawing.Size(165, 20);
            this.cbBranch.TabIndex = 405;
            // 
            // stbParent
            // 
            this.stbParent.Label = "Parent";
            this.stbParent.LabelArabic = "الاصل";
            this.stbParent.Location = new System.Drawing.Point(346, 138);
            this.stbParent.Name = "stbParent";
            this.stbParent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
            this.stbParent.Size = new System.Drawing.Size(165, 20);
            this.stbParent.TabIndex = 418;
            this.stbParent.SelectClick += new System.EventHandler(this.stbParent_SelectClick);
            // 
            // tbAccountCode
            // 
            this.tbAccountCode.DecmailRound = 0;
            this.tbAccountCode.DelayedTextChangedTimeout = 0;
            this.tbAccountCode.IsDecmailRound = false;
            this.tbAccountCode.Label = "Code";
            this.tbAccountCode.LabelArabic = "كود";
            this.tbAccountCode.Location = new System.Drawing.Point(346, 59);
            this.tbAccountCode.Name = "tbAccountCode";
            this.tbAccountCode.Size = new System.Drawing.Size(165, 21);
            this.tbAccountCode.TabIndex = 419;
            // 
            // cbType
            // 
            this.cbType.EnableTextEntry = false;
            this.cbType.IsFinancialYear = false;
            this.cbType.IsTaxPeriod = false;
            this.cbType.Label = "Type";
            this.cbType.LabelArabic = "النوع";
            this.cbType.Location = new System.Drawing.Point(346, 111);
            this.cbType.Name = "cbType";
            this.cbType.NullType = WinControls.WinLookUpEdit.NullTypes.None;
            this.cbType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbType.ShowUnselectedItem = false;
            this.cbType.Size = new System.Drawing.Size(165, 20);
            this.cbType.TabIndex = 432;
            this.cbType.EditValueChanged += new System.EventHandler(this.cbType_SelectedValueChanged);
            // 
            // cbAccountType
            // 
            this.cbAccountType.EnableTextEntry = false;
            this.cbAccountType.IsFinancialYear = false;
            this.cbAccountType.IsTaxPeriod = false;
            this.cbAccountType.Label = "Final Acc.";
            this.cbAccountType.LabelArabic = "العائدية";
            this.cbAccountType.Location = new System.Drawing.Point(80, 111);
            this.cbAccountType.Name = "cbAccountType";
            this.cbAccountType.NullType = WinControls.WinLookUpEdit.NullTypes.None;
            this.cbAccountType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbAccountType.ShowUnselectedItem = false;
            this.cbAccountType.Size = new System.Drawing.Size(165, 20);
            this.cbAccountType.TabIndex = 433;
            // 
            // cbCashFlow
            // 
            this.cbCashFlow.EnableTextEntry = false;
            this.cbCashFlow.IsFinancialYear = false;
            this.cbCashFlow.IsTaxPeriod = false;
            this.cbCashFlow.Label = "Cash Flow";
            this.cbCashFlow.LabelArabic = "التدفق النقدي";
            this.cbCashFlow.Location = new System.Drawing.Point(80, 138);
            this.cbCashFlow.Name = "cbCashFlow";
            this.cbCashFlow.NullType = WinControls.WinLookUpEdit.NullTypes.None;
            this.cbCashFlow.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbCashFlow.ShowUnselectedItem = false;
            this.cbCashFlow.Size = new System.Drawing.Size(165, 20);
            this.cbCashFlow.TabIndex = 434;
            // 
            // frmAccountItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(618, 496);
            this.Controls.Add(this.cbCashFlow);
            this.Controls.Add(this.cbAccountType);
            this.Controls.Add(this.cbType);
            this.Controls.Add(this.tbAccountCode);
            this.Controls.Add(this.stbParent);
            this.Controls.Add(this.cbBranch);
            this.Controls.Add(this.panelAccountAllocation);
            this.Controls.Add(this.cbIsAccountAllocation);
            this.Controls.Add(this.tbCode);
            this.Controls.Add(this.tbEnglishName);
            this.Controls.Add(this.tbLocalName);
            this.Controls.Add(this.tbNote);
            this.Controls.Add(this.tbBudget);
            this.Controls.Add(this.tsAccountItem);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmAccountItem.IconOptions.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "frmAccountItem";
            this.Text = "Account Item";
            this.Load += new System.EventHandler(this.frmAccountItem_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.panelAccountAllocation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcAccountAllocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAccountAllocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbBranch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbParent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAccountType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCashFlow.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private WinControls.WinToolStripItm tsAccountItem;
        private WinControls.WinTextBox tbCode;
        private WinControls.WinTextBox tbEnglishName;
        private WinControls.WinTextBox tbLocalName;
        private WinControls.WinMemoEdit tbNote;
        private WinControls.WinTextBox tbBudget;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private WinControls.WinCheckBox cbIsAccountAllocation;
        private System.Windows.Forms.Panel panelAccountAllocation;
        private DevExpress.XtraGrid.GridControl gcAccountAllocation;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAccountAllocation;
        private WinControls.WinLookUpEdit cbBranch;
        private WinControls.WinTextBox tbAccountCode;
        private WinControls.WinButtonEdit stbParent;
        private WinControls.WinLookUpEdit cbCashFlow;
        private WinControls.WinLookUpEdit cbAccountType;
        private WinControls.WinLookUpEdit cbType;
    }
}
