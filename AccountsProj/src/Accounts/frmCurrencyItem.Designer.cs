namespace AccountsProj.Accounts
{
    partial class frmCurrencyItem
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tbPrice = new WinControls.WinTextBox(this.components);
            this.tbCode = new WinControls.WinTextBox(this.components);
            this.tbLocalSubName = new WinControls.WinTextBox(this.components);
            this.tbLocalName = new WinControls.WinTextBox(this.components);
            this.tbEnglishName = new WinControls.WinTextBox(this.components);
            this.tbNote = new WinControls.WinTextBox(this.components);
            this.tbShortName = new WinControls.WinTextBox(this.components);
            this.tbEnglishSubName = new WinControls.WinTextBox(this.components);
            this.tsCurrencyItem = new WinControls.WinToolStripItm(this.components);
            this.tbFraction = new WinControls.WinTextBox(this.components);
            this.cbCurrencyCode = new WinControls.WinLookUpEdit();
            this.cbType = new WinControls.WinLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCurrencyCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tbPrice
            // 
            this.tbPrice.DecmailRound = 3;
            this.tbPrice.DelayedTextChangedTimeout = 0;
            this.tbPrice.IsDecmailRound = false;
            this.tbPrice.Label = "Price";
            this.tbPrice.LabelArabic = "القيمة";
            this.tbPrice.Location = new System.Drawing.Point(103, 162);
            this.tbPrice.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbPrice.Name = "tbPrice";
            this.tbPrice.Size = new System.Drawing.Size(192, 23);
            this.tbPrice.TabIndex = 237;
            // 
            // tbCode
            // 
            this.tbCode.DecmailRound = 2;
            this.tbCode.DelayedTextChangedTimeout = 0;
            this.tbCode.IsDecmailRound = false;
            this.tbCode.Label = "Code";
            this.tbCode.LabelArabic = "الكود";
            this.tbCode.Location = new System.Drawing.Point(418, 69);
            this.tbCode.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbCode.Name = "tbCode";
            this.tbCode.Size = new System.Drawing.Size(192, 23);
            this.tbCode.TabIndex = 168;
            // 
            // tbLocalSubName
            // 
            this.tbLocalSubName.DecmailRound = 2;
            this.tbLocalSubName.DelayedTextChangedTimeout = 0;
            this.tbLocalSubName.IsDecmailRound = false;
            this.tbLocalSubName.Label = "SubName";
            this.tbLocalSubName.LabelArabic = "اسم الجزء";
            this.tbLocalSubName.Location = new System.Drawing.Point(103, 130);
            this.tbLocalSubName.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbLocalSubName.Name = "tbLocalSubName";
            this.tbLocalSubName.Size = new System.Drawing.Size(192, 23);
            this.tbLocalSubName.TabIndex = 169;
            // 
            // tbLocalName
            // 
            this.tbLocalName.DecmailRound = 2;
            this.tbLocalName.DelayedTextChangedTimeout = 0;
            this.tbLocalName.IsDecmailRound = false;
            this.tbLocalName.Label = "Local Name";
            this.tbLocalName.LabelArabic = "الاسم";
            this.tbLocalName.Location = new System.Drawing.Point(103, 100);
            this.tbLocalName.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbLocalName.Name = "tbLocalName";
            this.tbLocalName.Size = new System.Drawing.Size(192, 23);
            this.tbLocalName.TabIndex = 169;
            // 
            // tbEnglishName
            // 
            this.tbEnglishName.DecmailRound = 2;
            this.tbEnglishName.DelayedTextChangedTimeout = 0;
            this.tbEnglishName.IsDecmailRound = false;
            this.tbEnglishName.Label = "English Name";
            this.tbEnglishName.LabelArabic = "الاسم الاجنبي";
            this.tbEnglishName.Location = new System.Drawing.Point(418, 100);
            this.tbEnglishName.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbEnglishName.Name = "tbEnglishName";
            this.tbEnglishName.Size = new System.Drawing.Size(192, 23);
            this.tbEnglishName.TabIndex = 17;
            // 
            // tbNote
            // 
            this.tbNote.DecmailRound = 2;
            this.tbNote.DelayedTextChangedTimeout = 0;
            this.tbNote.IsDecmailRound = false;
            this.tbNote.Label = "Note";
            this.tbNote.LabelArabic = "البيان";
            this.tbNote.Location = new System.Drawing.Point(103, 223);
            this.tbNote.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbNote.Name = "tbNote";
            this.tbNote.Size = new System.Drawing.Size(507, 23);
            this.tbNote.TabIndex = 19;
            // 
            // tbShortName
            // 
            this.tbShortName.DecmailRound = 2;
            this.tbShortName.DelayedTextChangedTimeout = 0;
            this.tbShortName.IsDecmailRound = false;
            this.tbShortName.Label = "ShortName";
            this.tbShortName.LabelArabic = "مختصر";
            this.tbShortName.Location = new System.Drawing.Point(418, 162);
            this.tbShortName.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbShortName.Name = "tbShortName";
            this.tbShortName.Size = new System.Drawing.Size(192, 23);
            this.tbShortName.TabIndex = 18;
            // 
            // tbEnglishSubName
            // 
            this.tbEnglishSubName.DecmailRound = 2;
            this.tbEnglishSubName.DelayedTextChangedTimeout = 0;
            this.tbEnglishSubName.IsDecmailRound = false;
            this.tbEnglishSubName.Label = "EnSubName";
            this.tbEnglishSubName.LabelArabic = "الجزء";
            this.tbEnglishSubName.Location = new System.Drawing.Point(418, 130);
            this.tbEnglishSubName.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbEnglishSubName.Name = "tbEnglishSubName";
            this.tbEnglishSubName.Size = new System.Drawing.Size(192, 23);
            this.tbEnglishSubName.TabIndex = 18;
            // 
            // tsCurrencyItem
            // 
            this.tsCurrencyItem.Location = new System.Drawing.Point(0, 0);
            this.tsCurrencyItem.Name = "tsCurrencyItem";
            this.tsCurrencyItem.Size = new System.Drawing.Size(799, 38);
            this.tsCurrencyItem.TabIndex = 0;
            this.tsCurrencyItem.tb_KeyDown = null;
            this.tsCurrencyItem.Text = "winToolStripItm1";
            this.tsCurrencyItem.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsCurrencyItem_ItemClicked);
            // 
            // tbFraction
            // 
            this.tbFraction.DecmailRound = 2;
            this.tbFraction.DelayedTextChangedTimeout = 0;
            this.tbFraction.IsDecmailRound = false;
            this.tbFraction.Label = "Fraction";
            this.tbFraction.LabelArabic = "عدد الأجزاء";
            this.tbFraction.Location = new System.Drawing.Point(103, 192);
            this.tbFraction.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbFraction.Name = "tbFraction";
            this.tbFraction.Size = new System.Drawing.Size(192, 23);
            this.tbFraction.TabIndex = 237;
            // 
            // cbCurrencyCode
            // 
            this.cbCurrencyCode.IsFinancialYear = false;
            this.cbCurrencyCode.IsTaxPeriod = false;
            this.cbCurrencyCode.Label = "Currency Code";
            this.cbCurrencyCode.LabelArabic = "رمز العملة";
            this.cbCurrencyCode.Location = new System.Drawing.Point(103, 69);
            this.cbCurrencyCode.Name = "cbCurrencyCode";
            this.cbCurrencyCode.NullType = default(WinControls.WinLookUpEdit.NullTypes);
            this.cbCurrencyCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbCurrencyCode.ShowUnselectedItem = false;
            this.cbCurrencyCode.Size = new System.Drawing.Size(192, 20);
            this.cbCurrencyCode.TabIndex = 249;
            this.cbCurrencyCode.EditValueChanged += new System.EventHandler(this.cbCurrencyCode_SelectedValueChanged);
            // 
            // cbType
            // 
            this.cbType.IsFinancialYear = false;
            this.cbType.IsTaxPeriod = false;
            this.cbType.Label = "Type";
            this.cbType.LabelArabic = "النوع";
            this.cbType.Location = new System.Drawing.Point(418, 192);
            this.cbType.Name = "cbType";
            this.cbType.NullType = default(WinControls.WinLookUpEdit.NullTypes);
            this.cbType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbType.ShowUnselectedItem = false;
            this.cbType.Size = new System.Drawing.Size(192, 20);
            this.cbType.TabIndex = 250;
            // 
            // frmCurrencyItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(799, 376);
            this.Controls.Add(this.cbType);
            this.Controls.Add(this.cbCurrencyCode);
            this.Controls.Add(this.tbFraction);
            this.Controls.Add(this.tbPrice);
            this.Controls.Add(this.tbCode);
            this.Controls.Add(this.tbLocalSubName);
            this.Controls.Add(this.tbLocalName);
            this.Controls.Add(this.tbEnglishName);
            this.Controls.Add(this.tbNote);
            this.Controls.Add(this.tbShortName);
            this.Controls.Add(this.tbEnglishSubName);
            this.Controls.Add(this.tsCurrencyItem);
            this.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.Name = "frmCurrencyItem";
            this.Text = "Currency Item";
            this.Load += new System.EventHandler(this.frmCurrencyItem_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cbCurrencyCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbType.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private WinControls.WinToolStripItm tsCurrencyItem;
        private WinControls.WinTextBox tbEnglishName;
        private WinControls.WinTextBox tbNote;
        private WinControls.WinTextBox tbEnglishSubName;
        private WinControls.WinTextBox tbCode;
        private WinControls.WinTextBox tbLocalName;
        private WinControls.WinTextBox tbLocalSubName;
        private WinControls.WinTextBox tbShortName;
        private WinControls.WinTextBox tbPrice;
        private WinControls.WinTextBox tbFraction;
        private WinControls.WinLookUpEdit cbCurrencyCode;
        private WinControls.WinLookUpEdit cbType;
    }
}
