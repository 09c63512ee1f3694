namespace Settings.HR
{
    partial class ucSalaryCalc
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
            btnSave = new System.Windows.Forms.Button();
            CbIgnoreVacationOrderBalance = new WinControls.WinCheckBox();
            cbIgnoreVacationRequestBalance = new WinControls.WinCheckBox();
            cbIgnoreVacationReturnDelay = new WinControls.WinCheckBox();
            cbMonthType = new WinControls.WinLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)cbMonthType.Properties).BeginInit();
            SuspendLayout();
            // 
            // btnSave
            // 
            btnSave.Anchor = System.Windows.Forms.AnchorStyles.Top;
            btnSave.BackgroundImage = Properties.Resources.Save_32x32;
            btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnSave.Location = new System.Drawing.Point(586, 3);
            btnSave.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(47, 46);
            btnSave.TabIndex = 22;
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnSave_Click;
            // 
            // CbIgnoreVacationOrderBalance
            // 
            CbIgnoreVacationOrderBalance.AutoSize = true;
            CbIgnoreVacationOrderBalance.FromValue = new decimal(new int[] { 0, 0, 0, 0 });
            CbIgnoreVacationOrderBalance.IsLabelTop = false;
            CbIgnoreVacationOrderBalance.Label = "Ignore Vacation Order Balance";
            CbIgnoreVacationOrderBalance.LabelArabic = "تجاهل رصيد أمر الإجازة";
            CbIgnoreVacationOrderBalance.Location = new System.Drawing.Point(196, 92);
            CbIgnoreVacationOrderBalance.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            CbIgnoreVacationOrderBalance.Name = "CbIgnoreVacationOrderBalance";
            CbIgnoreVacationOrderBalance.Size = new System.Drawing.Size(15, 14);
            CbIgnoreVacationOrderBalance.TabIndex = 37;
            CbIgnoreVacationOrderBalance.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.CheckKnob;
            CbIgnoreVacationOrderBalance.ToValue = new decimal(new int[] { 0, 0, 0, 0 });
            CbIgnoreVacationOrderBalance.UseVisualStyleBackColor = true;
            // 
            // cbIgnoreVacationRequestBalance
            // 
            cbIgnoreVacationRequestBalance.AutoSize = true;
            cbIgnoreVacationRequestBalance.FromValue = new decimal(new int[] { 0, 0, 0, 0 });
            cbIgnoreVacationRequestBalance.IsLabelTop = false;
            cbIgnoreVacationRequestBalance.Label = "Ignore Vacation Request Balance";
            cbIgnoreVacationRequestBalance.LabelArabic = "تجاهل رصيد طلب الإجازة";
            cbIgnoreVacationRequestBalance.Location = new System.Drawing.Point(196, 115);
            cbIgnoreVacationRequestBalance.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            cbIgnoreVacationRequestBalance.Name = "cbIgnoreVacationRequestBalance";
            cbIgnoreVacationRequestBalance.Size = new System.Drawing.Size(15, 14);
            cbIgnoreVacationRequestBalance.TabIndex = 37;
            cbIgnoreVacationRequestBalance.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.CheckKnob;
            cbIgnoreVacationRequestBalance.ToValue = new decimal(new int[] { 0, 0, 0, 0 });
            cbIgnoreVacationRequestBalance.UseVisualStyleBackColor = true;
            // 
            // cbIgnoreVacationReturnDelay
            // 
            cbIgnoreVacationReturnDelay.AutoSize = true;
            cbIgnoreVacationReturnDelay.FromValue = new decimal(new int[] { 0, 0, 0, 0 });
            cbIgnoreVacationReturnDelay.IsLabelTop = false;
            cbIgnoreVacationReturnDelay.Label = "Ignore return vacation delay";
            cbIgnoreVacationReturnDelay.LabelArabic = "تجاهل تأخير إجازة العودة";
            cbIgnoreVacationReturnDelay.Location = new System.Drawing.Point(196, 138);
            cbIgnoreVacationReturnDelay.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            cbIgnoreVacationReturnDelay.Name = "cbIgnoreVacationReturnDelay";
            cbIgnoreVacationReturnDelay.Size = new System.Drawing.Size(15, 14);
            cbIgnoreVacationReturnDelay.TabIndex = 41;
            cbIgnoreVacationReturnDelay.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.CheckKnob;
            cbIgnoreVacationReturnDelay.ToValue = new decimal(new int[] { 0, 0, 0, 0 });
            cbIgnoreVacationReturnDelay.UseVisualStyleBackColor = true;
            // 
            // cbMonthType
            // 
            cbMonthType.EnableTextEntry = false;
            cbMonthType.IsFinancialYear = false;
            cbMonthType.IsTaxPeriod = false;
            cbMonthType.Label = "Month days";
            cbMonthType.LabelArabic = "أيام الشهر";
            cbMonthType.Location = new System.Drawing.Point(144, 61);
            cbMonthType.Name = "cbMonthType";
            cbMonthType.NullType = WinControls.WinLookUpEdit.NullTypes.Nothing;
            cbMonthType.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.True;
            cbMonthType.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            cbMonthType.Properties.Appearance.Options.UseBorderColor = true;
            cbMonthType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            cbMonthType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.OK) });
            cbMonthType.SelectItemTrigger = false;
            cbMonthType.ShowUnselectedItem = false;
            cbMonthType.Size = new System.Drawing.Size(207, 20);
            cbMonthType.TabIndex = 46;
            // 
            // ucSalaryCalc
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(cbMonthType);
            Controls.Add(cbIgnoreVacationReturnDelay);
            Controls.Add(cbIgnoreVacationRequestBalance);
            Controls.Add(CbIgnoreVacationOrderBalance);
            Controls.Add(btnSave);
            Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            Name = "ucSalaryCalc";
            Size = new System.Drawing.Size(636, 425);
            Load += ucSalaryCalc_Load;
            ((System.ComponentModel.ISupportInitialize)cbMonthType.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        private System.Windows.Forms.Button btnSave;
        private WinControls.WinCheckBox CbIgnoreVacationOrderBalance;
        private WinControls.WinCheckBox cbIgnoreVacationRequestBalance;
        private WinControls.WinCheckBox cbIgnoreVacationReturnDelay;
        private WinControls.WinLookUpEdit cbMonthType;
    }
}
