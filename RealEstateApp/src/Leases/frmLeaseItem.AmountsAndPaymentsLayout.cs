/*
 * Lays out the lease form's amount fields, payments tab and account pickers, and wires their
 * change, key and click handlers.
 */
using AppServer.BaseForm;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System.Windows.Forms;
using System.Drawing;
using WinControls.Comm;

namespace RealEstateApp.Leases
{
    public partial class frmLeaseItem : AppFormBase
    {
        /// <summary>
        /// Every control set here must already be constructed, or the first property assignment
        /// throws NullReferenceException.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLeaseItem));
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            this.tbPropertyTaxAmount.Location = new System.Drawing.Point(159, 423);
            this.tbPropertyTaxAmount.Margin = new System.Windows.Forms.Padding(4);
            this.tbPropertyTaxAmount.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Numeric;
            this.tbPropertyTaxAmount.Name = "tbPropertyTaxAmount";
            this.tbPropertyTaxAmount.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbPropertyTaxAmount.Properties.Appearance.Options.UseBorderColor = true;
            this.tbPropertyTaxAmount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbPropertyTaxAmount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbPropertyTaxAmount.Size = new System.Drawing.Size(219, 20);
            this.tbPropertyTaxAmount.TabIndex = 1116;
            this.tbPropertyTaxAmount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbTax_KeyDown);
            this.tbPropertyTaxAmount.Leave += new System.EventHandler(this.tbTax_Leave);
            this.tbPropertyTaxAmount.MouseLeave += new System.EventHandler(this.tbTax_Leave);
            // 
            // tbPropertyTaxPercentage
            // 
            this.tbPropertyTaxPercentage.DecmailRound = 2;
            this.tbPropertyTaxPercentage.DelayedTextChangedTimeout = 0;
            this.tbPropertyTaxPercentage.IsDecmailRound = false;
            this.tbPropertyTaxPercentage.Label = "Tax %";
            this.tbPropertyTaxPercentage.LabelArabic = "ضريبة %";
            this.tbPropertyTaxPercentage.Location = new System.Drawing.Point(159, 395);
            this.tbPropertyTaxPercentage.Margin = new System.Windows.Forms.Padding(4);
            this.tbPropertyTaxPercentage.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Numeric;
            this.tbPropertyTaxPercentage.Name = "tbPropertyTaxPercentage";
            this.tbPropertyTaxPercentage.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbPropertyTaxPercentage.Properties.Appearance.Options.UseBorderColor = true;
            this.tbPropertyTaxPercentage.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbPropertyTaxPercentage.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbPropertyTaxPercentage.Size = new System.Drawing.Size(219, 20);
            this.tbPropertyTaxPercentage.TabIndex = 1116;
            this.tbPropertyTaxPercentage.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbTax_KeyDown);
            this.tbPropertyTaxPercentage.Leave += new System.EventHandler(this.tbTax_Leave);
            this.tbPropertyTaxPercentage.MouseLeave += new System.EventHandler(this.tbTax_Leave);
            // 
            // tbFinalTotalIncludingTax
            // 
            this.tbFinalTotalIncludingTax.DecmailRound = 2;
            this.tbFinalTotalIncludingTax.DelayedTextChangedTimeout = 0;
            this.tbFinalTotalIncludingTax.IsDecmailRound = false;
            this.tbFinalTotalIncludingTax.Label = "Total Inc.Tax";
            this.tbFinalTotalIncludingTax.LabelArabic = "الإجمالي شاملاً الضريبة";
            this.tbFinalTotalIncludingTax.Location = new System.Drawing.Point(159, 301);
            this.tbFinalTotalIncludingTax.Margin = new System.Windows.Forms.Padding(4);
            this.tbFinalTotalIncludingTax.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Numeric;
            this.tbFinalTotalIncludingTax.Name = "tbFinalTotalIncludingTax";
            this.tbFinalTotalIncludingTax.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbFinalTotalIncludingTax.Properties.Appearance.Options.UseBorderColor = true;
            this.tbFinalTotalIncludingTax.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbFinalTotalIncludingTax.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbFinalTotalIncludingTax.Properties.ReadOnly = true;
            this.tbFinalTotalIncludingTax.Size = new System.Drawing.Size(219, 20);
            this.tbFinalTotalIncludingTax.TabIndex = 1092;
            // 
            // tbPaymentTotal1
            // 
            this.tbPaymentTotal1.DecmailRound = 2;
            this.tbPaymentTotal1.DelayedTextChangedTimeout = 0;
            this.tbPaymentTotal1.IsDecmailRound = false;
            this.tbPaymentTotal1.Label = "Payment Total";
            this.tbPaymentTotal1.LabelArabic = "إجمالي المدفوع";
            this.tbPaymentTotal1.Location = new System.Drawing.Point(655, 301);
            this.tbPaymentTotal1.Margin = new System.Windows.Forms.Padding(4);
            this.tbPaymentTotal1.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Numeric;
            this.tbPaymentTotal1.Name = "tbPaymentTotal1";
            this.tbPaymentTotal1.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbPaymentTotal1.Properties.Appearance.Options.UseBorderColor = true;
            this.tbPaymentTotal1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbPaymentTotal1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbPaymentTotal1.Properties.ReadOnly = true;
            this.tbPaymentTotal1.Size = new System.Drawing.Size(219, 20);
            this.tbPaymentTotal1.TabIndex = 1092;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Blue;
            this.label3.Location = new System.Drawing.Point(-32, 350);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(1197, 13);
            this.label3.TabIndex = 1004;
            this.label3.Text = resources.GetString("label3.Text");
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(-12, 198);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(1197, 13);
            this.label1.TabIndex = 1004;
            this.label1.Text = resources.GetString("label1.Text");
            // 
            // tbActualRentalValue
            // 
            this.tbActualRentalValue.DecmailRound = 0;
            this.tbActualRentalValue.DelayedTextChangedTimeout = 0;
            this.tbActualRentalValue.IsDecmailRound = false;
            this.tbActualRentalValue.Label = "Actual Rental";
            this.tbActualRentalValue.LabelArabic = "الايراد الفعلي";
            this.tbActualRentalValue.Location = new System.Drawing.Point(159, 329);
            this.tbActualRentalValue.Margin = new System.Windows.Forms.Padding(4);
            this.tbActualRentalValue.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Numeric;
            this.tbActualRentalValue.Name = "tbActualRentalValue";
            this.tbActualRentalValue.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbActualRentalValue.Properties.Appearance.Options.UseBorderColor = true;
            this.tbActualRentalValue.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbActualRentalValue.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbActualRentalValue.Properties.ReadOnly = true;
            this.tbActualRentalValue.Size = new System.Drawing.Size(219, 20);
            this.tbActualRentalValue.TabIndex = 305;
            // 
            // tbBalanceRemaining
            // 
            this.tbBalanceRemaining.DecmailRound = 0;
            this.tbBalanceRemaining.DelayedTextChangedTimeout = 0;
            this.tbBalanceRemaining.IsDecmailRound = false;
            this.tbBalanceRemaining.Label = "Remaining Balance";
            this.tbBalanceRemaining.LabelArabic = "الرصيد المتبقي";
            this.tbBalanceRemaining.Location = new System.Drawing.Point(655, 329);
            this.tbBalanceRemaining.Margin = new System.Windows.Forms.Padding(4);
            this.tbBalanceRemaining.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Numeric;
            this.tbBalanceRemaining.Name = "tbBalanceRemaining";
            this.tbBalanceRemaining.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbBalanceRemaining.Properties.Appearance.Options.UseBorderColor = true;
            this.tbBalanceRemaining.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbBalanceRemaining.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbBalanceRemaining.Properties.ReadOnly = true;
            this.tbBalanceRemaining.Size = new System.Drawing.Size(219, 20);
            this.tbBalanceRemaining.TabIndex = 305;
            // 
            // tbManagementRevenueValue
            // 
            this.tbManagementRevenueValue.DecmailRound = 0;
            this.tbManagementRevenueValue.DelayedTextChangedTimeout = 0;
            this.tbManagementRevenueValue.IsDecmailRound = false;
            this.tbManagementRevenueValue.Label = "Manag.Revenue";
            this.tbManagementRevenueValue.LabelArabic = "إيرادات الإدارة";
            this.tbManagementRevenueValue.Location = new System.Drawing.Point(655, 245);
            this.tbManagementRevenueValue.Margin = new System.Windows.Forms.Padding(4);
            this.tbManagementRevenueValue.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Numeric;
            this.tbManagementRevenueValue.Name = "tbManagementRevenueValue";
            this.tbManagementRevenueValue.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbManagementRevenueValue.Properties.Appearance.Options.UseBorderColor = true;
            this.tbManagementRevenueValue.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbManagementRevenueValue.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbManagementRevenueValue.Size = new System.Drawing.Size(219, 20);
            this.tbManagementRevenueValue.TabIndex = 305;
            this.tbManagementRevenueValue.TextChanged += new System.EventHandler(this.tbManagementRevenueValue_TextChanged);
            // 
            // tbLeaseDaysNumber
            // 
            this.tbLeaseDaysNumber.DecmailRound = 2;
            this.tbLeaseDaysNumber.DelayedTextChangedTimeout = 0;
            this.tbLeaseDaysNumber.IsDecmailRound = false;
            this.tbLeaseDaysNumber.Label = "Days Number";
            this.tbLeaseDaysNumber.LabelArabic = "عدد الايام";
            this.tbLeaseDaysNumber.Location = new System.Drawing.Point(159, 153);
            this.tbLeaseDaysNumber.Margin = new System.Windows.Forms.Padding(4);
            this.tbLeaseDaysNumber.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Numeric;
            this.tbLeaseDaysNumber.Name = "tbLeaseDaysNumber";
            this.tbLeaseDaysNumber.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbLeaseDaysNumber.Properties.Appearance.Options.UseBorderColor = true;
            this.tbLeaseDaysNumber.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbLeaseDaysNumber.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbLeaseDaysNumber.Size = new System.Drawing.Size(219, 20);
            this.tbLeaseDaysNumber.TabIndex = 272;
            this.tbLeaseDaysNumber.TextChanged += new System.EventHandler(this.tbLeaseDaysNumber_TextChanged);
            // 
            // tbLeaseCode
            // 
            this.tbLeaseCode.DecmailRound = 2;
            this.tbLeaseCode.DelayedTextChangedTimeout = 0;
            this.tbLeaseCode.IsDecmailRound = false;
            this.tbLeaseCode.Label = "Code";
            this.tbLeaseCode.LabelArabic = "كود";
            this.tbLeaseCode.Location = new System.Drawing.Point(159, 44);
            this.tbLeaseCode.Margin = new System.Windows.Forms.Padding(4);
            this.tbLeaseCode.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Numeric;
            this.tbLeaseCode.Name = "tbLeaseCode";
            this.tbLeaseCode.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbLeaseCode.Properties.Appearance.Options.UseBorderColor = true;
            this.tbLeaseCode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbLeaseCode.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbLeaseCode.Size = new System.Drawing.Size(219, 20);
            this.tbLeaseCode.TabIndex = 270;
            // 
            // tbFinalTotal
            // 
            this.tbFinalTotal.DecmailRound = 0;
            this.tbFinalTotal.DelayedTextChangedTimeout = 0;
            this.tbFinalTotal.IsDecmailRound = false;
            this.tbFinalTotal.Label = "Final Total";
            this.tbFinalTotal.LabelArabic = "الاجمالي";
            this.tbFinalTotal.Location = new System.Drawing.Point(655, 273);
            this.tbFinalTotal.Margin = new System.Windows.Forms.Padding(4);
            this.tbFinalTotal.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Numeric;
            this.tbFinalTotal.Name = "tbFinalTotal";
            this.tbFinalTotal.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbFinalTotal.Properties.Appearance.Options.UseBorderColor = true;
            this.tbFinalTotal.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbFinalTotal.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbFinalTotal.Properties.ReadOnly = true;
            this.tbFinalTotal.Size = new System.Drawing.Size(219, 20);
            this.tbFinalTotal.TabIndex = 270;
            // 
            // tbOtherFee
            // 
            this.tbOtherFee.DecmailRound = 0;
            this.tbOtherFee.DelayedTextChangedTimeout = 0;
            this.tbOtherFee.IsDecmailRound = false;
            this.tbOtherFee.Label = "Other Fee";
            this.tbOtherFee.LabelArabic = "أخرى";
            this.tbOtherFee.Location = new System.Drawing.Point(159, 273);
            this.tbOtherFee.Margin = new System.Windows.Forms.Padding(4);
            this.tbOtherFee.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Numeric;
            this.tbOtherFee.Name = "tbOtherFee";
            this.tbOtherFee.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbOtherFee.Properties.Appearance.Options.UseBorderColor = true;
            this.tbOtherFee.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbOtherFee.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbOtherFee.Size = new System.Drawing.Size(219, 20);
            this.tbOtherFee.TabIndex = 270;
            this.tbOtherFee.TextChanged += new System.EventHandler(this.tbOtherFee_TextChanged);
            // 
            // tbInsurance
            // 
            this.tbInsurance.DecmailRound = 0;
            this.tbInsurance.DelayedTextChangedTimeout = 0;
            this.tbInsurance.IsDecmailRound = false;
            this.tbInsurance.Label = "Insurance";
            this.tbInsurance.LabelArabic = "تأمين";
            this.tbInsurance.Location = new System.Drawing.Point(159, 245);
            this.tbInsurance.Margin = new System.Windows.Forms.Padding(4);
            this.tbInsurance.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Numeric;
            this.tbInsurance.Name = "tbInsurance";
            this.tbInsurance.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbInsurance.Properties.Appearance.Options.UseBorderColor = true;
            this.tbInsurance.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbInsurance.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbInsurance.Size = new System.Drawing.Size(219, 20);
            this.tbInsurance.TabIndex = 270;
            this.tbInsurance.TextChanged += new System.EventHandler(this.tbInsurance_TextChanged);
            // 
            // tbLeaseDailyRentalFee
            // 
            this.tbLeaseDailyRentalFee.DecmailRound = 2;
            this.tbLeaseDailyRentalFee.DelayedTextChangedTimeout = 0;
            this.tbLeaseDailyRentalFee.IsDecmailRound = true;
            this.tbLeaseDailyRentalFee.Label = "Daily Fee";
            this.tbLeaseDailyRentalFee.LabelArabic = "الاجرة اليومية";
            this.tbLeaseDailyRentalFee.Location = new System.Drawing.Point(159, 216);
            this.tbLeaseDailyRentalFee.Margin = new System.Windows.Forms.Padding(4);
            this.tbLeaseDailyRentalFee.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Numeric;
            this.tbLeaseDailyRentalFee.Name = "tbLeaseDailyRentalFee";
            this.tbLeaseDailyRentalFee.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbLeaseDailyRentalFee.Properties.Appearance.Options.UseBorderColor = true;
            this.tbLeaseDailyRentalFee.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbLeaseDailyRentalFee.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbLeaseDailyRentalFee.Size = new System.Drawing.Size(219, 20);
            this.tbLeaseDailyRentalFee.TabIndex = 270;
            this.tbLeaseDailyRentalFee.TextChanged += new System.EventHandler(this.tbLeaseDailyRentalFee_TextChanged);
            // 
            // tbLeaseDaysLeft
            // 
            this.tbLeaseDaysLeft.DecmailRound = 2;
            this.tbLeaseDaysLeft.DelayedTextChangedTimeout = 0;
            this.tbLeaseDaysLeft.IsDecmailRound = false;
            this.tbLeaseDaysLeft.Label = "Days Left";
            this.tbLeaseDaysLeft.LabelArabic = "الايام المتبقية";
            this.tbLeaseDaysLeft.Location = new System.Drawing.Point(655, 153);
            this.tbLeaseDaysLeft.Margin = new System.Windows.Forms.Padding(4);
            this.tbLeaseDaysLeft.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Numeric;
            this.tbLeaseDaysLeft.Name = "tbLeaseDaysLeft";
            this.tbLeaseDaysLeft.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbLeaseDaysLeft.Properties.Appearance.Options.UseBorderColor = true;
            this.tbLeaseDaysLeft.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbLeaseDaysLeft.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbLeaseDaysLeft.Properties.ReadOnly = true;
            this.tbLeaseDaysLeft.Size = new System.Drawing.Size(219, 20);
            this.tbLeaseDaysLeft.TabIndex = 272;
            // 
            // tbLeaseTotalRentalFee
            // 
            this.tbLeaseTotalRentalFee.DecmailRound = 0;
            this.tbLeaseTotalRentalFee.DelayedTextChangedTimeout = 0;
            this.tbLeaseTotalRentalFee.IsDecmailRound = false;
            this.tbLeaseTotalRentalFee.Label = "Rental Value";
            this.tbLeaseTotalRentalFee.LabelArabic = "قيمة العقد";
            this.tbLeaseTotalRentalFee.Location = new System.Drawing.Point(655, 216);
            this.tbLeaseTotalRentalFee.Margin = new System.Windows.Forms.Padding(4);
            this.tbLeaseTotalRentalFee.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Numeric;
            this.tbLeaseTotalRentalFee.Name = "tbLeaseTotalRentalFee";
            this.tbLeaseTotalRentalFee.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbLeaseTotalRentalFee.Properties.Appearance.Options.UseBorderColor = true;
            this.tbLeaseTotalRentalFee.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbLeaseTotalRentalFee.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbLeaseTotalRentalFee.Size = new System.Drawing.Size(219, 20);
            this.tbLeaseTotalRentalFee.TabIndex = 270;
            this.tbLeaseTotalRentalFee.TextChanged += new System.EventHandler(this.tbLeaseTotalRentalFee_TextChanged);
            // 
            // tbLeaseNumber
            // 
            this.tbLeaseNumber.DecmailRound = 2;
            this.tbLeaseNumber.DelayedTextChangedTimeout = 0;
            this.tbLeaseNumber.IsDecmailRound = false;
            this.tbLeaseNumber.Label = "Number";
            this.tbLeaseNumber.LabelArabic = "الرقم";
            this.tbLeaseNumber.Location = new System.Drawing.Point(655, 44);
            this.tbLeaseNumber.Margin = new System.Windows.Forms.Padding(4);
            this.tbLeaseNumber.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Numeric;
            this.tbLeaseNumber.Name = "tbLeaseNumber";
            this.tbLeaseNumber.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbLeaseNumber.Properties.Appearance.Options.UseBorderColor = true;
            this.tbLeaseNumber.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbLeaseNumber.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbLeaseNumber.Properties.ReadOnly = true;
            this.tbLeaseNumber.Size = new System.Drawing.Size(219, 20);
            this.tbLeaseNumber.TabIndex = 272;
            // 
            // tbLeaseNote
            // 
            this.tbLeaseNote.DecmailRound = 2;
            this.tbLeaseNote.DelayedTextChangedTimeout = 0;
            this.tbLeaseNote.IsDecmailRound = false;
            this.tbLeaseNote.Label = "Note";
            this.tbLeaseNote.LabelArabic = "البيان";
            this.tbLeaseNote.Location = new System.Drawing.Point(159, 451);
            this.tbLeaseNote.Margin = new System.Windows.Forms.Padding(4);
            this.tbLeaseNote.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Numeric;
            this.tbLeaseNote.Name = "tbLeaseNote";
            this.tbLeaseNote.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbLeaseNote.Properties.Appearance.Options.UseBorderColor = true;
            this.tbLeaseNote.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbLeaseNote.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbLeaseNote.Size = new System.Drawing.Size(715, 20);
            this.tbLeaseNote.TabIndex = 270;
            // 
            // tabPayments
            // 
            this.tabPayments.Caption = "Payments";
            this.tabPayments.Controls.Add(this.gcVoucherCheque);
            this.tabPayments.Controls.Add(this.btPaymentCashCount);
            this.tabPayments.Controls.Add(this.btPaymentChequeCount);
            this.tabPayments.Controls.Add(this.tbChequeTotal);
            this.tabPayments.Controls.Add(this.tbPaymentTotal);
            this.tabPayments.Controls.Add(this.tbCashTotal);
            this.tabPayments.Controls.Add(this.tbPaymentCount);
            this.tabPayments.Controls.Add(this.btnDeletePayment);
            this.tabPayments.Controls.Add(this.btnEditPayment);
            this.tabPayments.Controls.Add(this.btnAddPayment);
            this.tabPayments.Controls.Add(this.gcPayments);
            this.tabPayments.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabPayments.ImageOptions.Image")));
            this.tabPayments.Margin = new System.Windows.Forms.Padding(4);
            this.tabPayments.Name = "tabPayments";
            this.tabPayments.Size = new System.Drawing.Size(1206, 596);
            // 
            // gcVoucherCheque
            // 
            this.gcVoucherCheque.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcVoucherCheque.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gcVoucherCheque.Location = new System.Drawing.Point(0, 303);
            this.gcVoucherCheque.MainView = this.gvVoucherCheque;
            this.gcVoucherCheque.Margin = new System.Windows.Forms.Padding(4);
            this.gcVoucherCheque.Name = "gcVoucherCheque";
            this.gcVoucherCheque.Size = new System.Drawing.Size(1206, 289);
            this.gcVoucherCheque.TabIndex = 1006;
            this.gcVoucherCheque.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVoucherCheque});
            // 
            // gvVoucherCheque
            // 
            this.gvVoucherCheque.DetailHeight = 431;
            this.gvVoucherCheque.GridControl = this.gcVoucherCheque;
            this.gvVoucherCheque.Name = "gvVoucherCheque";
            this.gvVoucherCheque.Click += new System.EventHandler(this.gvVoucherCheque_Click);
            // 
            // btPaymentCashCount
            // 
            this.btPaymentCashCount.DecmailRound = 2;
            this.btPaymentCashCount.DelayedTextChangedTimeout = 0;
            this.btPaymentCashCount.IsDecmailRound = false;
            this.btPaymentCashCount.Label = "Cash Count";
            this.btPaymentCashCount.LabelArabic = "عدد نقدا";
            this.btPaymentCashCount.Location = new System.Drawing.Point(287, 37);
            this.btPaymentCashCount.Margin = new System.Windows.Forms.Padding(4);
            this.btPaymentCashCount.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Numeric;
            this.btPaymentCashCount.Name = "btPaymentCashCount";
            this.btPaymentCashCount.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btPaymentCashCount.Properties.Appearance.Options.UseBorderColor = true;
            this.btPaymentCashCount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btPaymentCashCount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.btPaymentCashCount.Properties.ReadOnly = true;
            this.btPaymentCashCount.Size = new System.Drawing.Size(135, 20);
            this.btPaymentCashCount.TabIndex = 2;
            // 
            // btPaymentChequeCount
            // 
            this.btPaymentChequeCount.DecmailRound = 2;
            this.btPaymentChequeCount.DelayedTextChangedTimeout = 0;
            this.btPaymentChequeCount.IsDecmailRound = false;
            this.btPaymentChequeCount.Label = "Cheque Count";
            this.btPaymentChequeCount.LabelArabic = "عدد الشيكات";
            this.btPaymentChequeCount.Location = new System.Drawing.Point(287, 64);
            this.btPaymentChequeCount.Margin = new System.Windows.Forms.Padding(4);
            this.btPaymentChequeCount.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Numeric;
            this.btPaymentChequeCount.Name = "btPaymentChequeCount";
            this.btPaymentChequeCount.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.btPaymentChequeCount.Properties.Appearance.Options.UseBorderColor = true;
            this.btPaymentChequeCount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.btPaymentChequeCount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.btPaymentChequeCount.Properties.ReadOnly = true;
            this.btPaymentChequeCount.Size = new System.Drawing.Size(135, 20);
            this.btPaymentChequeCount.TabIndex = 2;
            // 
            // tbChequeTotal
            // 
            this.tbChequeTotal.DecmailRound = 2;
            this.tbChequeTotal.DelayedTextChangedTimeout = 0;
            this.tbChequeTotal.IsDecmailRound = false;
            this.tbChequeTotal.Label = "Cheque Total";
            this.tbChequeTotal.LabelArabic = "إجمالي شيكات";
            this.tbChequeTotal.Location = new System.Drawing.Point(579, 64);
            this.tbChequeTotal.Margin = new System.Windows.Forms.Padding(4);
            this.tbChequeTotal.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Numeric;
            this.tbChequeTotal.Name = "tbChequeTotal";
            this.tbChequeTotal.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbChequeTotal.Properties.Appearance.Options.UseBorderColor = true;
            this.tbChequeTotal.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbChequeTotal.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbChequeTotal.Properties.ReadOnly = true;
            this.tbChequeTotal.Size = new System.Drawing.Size(135, 20);
            this.tbChequeTotal.TabIndex = 2;
            // 
            // tbPaymentTotal
            // 
            this.tbPaymentTotal.DecmailRound = 2;
            this.tbPaymentTotal.DelayedTextChangedTimeout = 0;
            this.tbPaymentTotal.IsDecmailRound = false;
            this.tbPaymentTotal.Label = "Payment Total";
            this.tbPaymentTotal.LabelArabic = "إجمالي المدفوع";
            this.tbPaymentTotal.Location = new System.Drawing.Point(579, 10);
            this.tbPaymentTotal.Margin = new System.Windows.Forms.Padding(4);
            this.tbPaymentTotal.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Numeric;
            this.tbPaymentTotal.Name = "tbPaymentTotal";
            this.tbPaymentTotal.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbPaymentTotal.Properties.Appearance.Options.UseBorderColor = true;
            this.tbPaymentTotal.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbPaymentTotal.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbPaymentTotal.Properties.ReadOnly = true;
            this.tbPaymentTotal.Size = new System.Drawing.Size(135, 20);
            this.tbPaymentTotal.TabIndex = 2;
            // 
            // tbCashTotal
            // 
            this.tbCashTotal.DecmailRound = 2;
            this.tbCashTotal.DelayedTextChangedTimeout = 0;
            this.tbCashTotal.IsDecmailRound = false;
            this.tbCashTotal.Label = "Cash Total";
            this.tbCashTotal.LabelArabic = "إجمالي نقدا";
            this.tbCashTotal.Location = new System.Drawing.Point(579, 37);
            this.tbCashTotal.Margin = new System.Windows.Forms.Padding(4);
            this.tbCashTotal.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Numeric;
            this.tbCashTotal.Name = "tbCashTotal";
            this.tbCashTotal.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbCashTotal.Properties.Appearance.Options.UseBorderColor = true;
            this.tbCashTotal.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbCashTotal.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbCashTotal.Properties.ReadOnly = true;
            this.tbCashTotal.Size = new System.Drawing.Size(135, 20);
            this.tbCashTotal.TabIndex = 2;
            // 
            // tbPaymentCount
            // 
            this.tbPaymentCount.DecmailRound = 2;
            this.tbPaymentCount.DelayedTextChangedTimeout = 0;
            this.tbPaymentCount.IsDecmailRound = false;
            this.tbPaymentCount.Label = "Payment Count";
            this.tbPaymentCount.LabelArabic = "عدد الدفعات";
            this.tbPaymentCount.Location = new System.Drawing.Point(287, 10);
            this.tbPaymentCount.Margin = new System.Windows.Forms.Padding(4);
            this.tbPaymentCount.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Numeric;
            this.tbPaymentCount.Name = "tbPaymentCount";
            this.tbPaymentCount.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbPaymentCount.Properties.Appearance.Options.UseBorderColor = true;
            this.tbPaymentCount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbPaymentCount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbPaymentCount.Properties.ReadOnly = true;
            this.tbPaymentCount.Size = new System.Drawing.Size(135, 20);
            this.tbPaymentCount.TabIndex = 2;
            // 
            // btnDeletePayment
            // 
            this.btnDeletePayment.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDeletePayment.ImageOptions.Image")));
            this.btnDeletePayment.Location = new System.Drawing.Point(103, 4);
            this.btnDeletePayment.Margin = new System.Windows.Forms.Padding(4);
            this.btnDeletePayment.Name = "btnDeletePayment";
            this.btnDeletePayment.Size = new System.Drawing.Size(43, 42);
            this.btnDeletePayment.TabIndex = 1;
            this.btnDeletePayment.Click += new System.EventHandler(this.btnDeletePayment_Click);
            // 
            // btnEditPayment
            // 
            this.btnEditPayment.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEditPayment.ImageOptions.Image")));
            this.btnEditPayment.Location = new System.Drawing.Point(53, 4);
            this.btnEditPayment.Margin = new System.Windows.Forms.Padding(4);
            this.btnEditPayment.Name = "btnEditPayment";
            this.btnEditPayment.Size = new System.Drawing.Size(43, 42);
            this.btnEditPayment.TabIndex = 1;
            this.btnEditPayment.Click += new System.EventHandler(this.btnEditPayment_Click);
            // 
            // btnAddPayment
            // 
            this.btnAddPayment.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAddPayment.ImageOptions.Image")));
            this.btnAddPayment.Location = new System.Drawing.Point(5, 4);
            this.btnAddPayment.Margin = new System.Windows.Forms.Padding(4);
            this.btnAddPayment.Name = "btnAddPayment";
            this.btnAddPayment.Size = new System.Drawing.Size(43, 42);
            this.btnAddPayment.TabIndex = 1;
            this.btnAddPayment.Click += new System.EventHandler(this.btnAddPayment_Click);
            // 
            // gcPayments
            // 
            this.gcPayments.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcPayments.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gcPayments.Location = new System.Drawing.Point(0, 92);
            this.gcPayments.MainView = this.gvPayments;
            this.gcPayments.Margin = new System.Windows.Forms.Padding(4);
            this.gcPayments.Name = "gcPayments";
            this.gcPayments.Size = new System.Drawing.Size(1206, 202);
            this.gcPayments.TabIndex = 0;
            this.gcPayments.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPayments});
            // 
            // gvPayments
            // 
            this.gvPayments.DetailHeight = 431;
            this.gvPayments.GridControl = this.gcPayments;
            this.gvPayments.Name = "gvPayments";
            this.gvPayments.Click += new System.EventHandler(this.gvPayments_Click);
            // 
            // tabAccounts
            // 
            this.tabAccounts.Caption = "Accounts";
            this.tabAccounts.Controls.Add(this.paneltabAccounts);
            this.tabAccounts.Controls.Add(this.lEntryVoucherInfo);
            this.tabAccounts.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabAccounts.ImageOptions.Image")));
            this.tabAccounts.Margin = new System.Windows.Forms.Padding(4);
            this.tabAccounts.Name = "tabAccounts";
            this.tabAccounts.Size = new System.Drawing.Size(1206, 596);
            // 
            // paneltabAccounts
            // 
            this.paneltabAccounts.Controls.Add(this.stbManagementTaxAccount);
            this.paneltabAccounts.Controls.Add(this.stbPropertyTaxAccount);
            this.paneltabAccounts.Controls.Add(this.stbOtherFeeAccount);
            this.paneltabAccounts.Controls.Add(this.stbManagementRevenueAccount);
            this.paneltabAccounts.Controls.Add(this.stbTenantInsuranceAccount);
            this.paneltabAccounts.Controls.Add(this.stbUnearnedRevenueAccount);
            this.paneltabAccounts.Controls.Add(this.stbPropertyRevenueAccount);
            this.paneltabAccounts.Controls.Add(this.stbPropertyOwnerAccount);
            this.paneltabAccounts.Controls.Add(this.cbLeaseType);
            this.paneltabAccounts.Controls.Add(this.lAccounts);
            this.paneltabAccounts.Controls.Add(this.stbTenantAccount);
            this.paneltabAccounts.Controls.Add(this.lAmounts);
            this.paneltabAccounts.Controls.Add(this.tbEntryVoucherNote);
            this.paneltabAccounts.Controls.Add(this.stbManagementTaxAccountAmount);
            this.paneltabAccounts.Controls.Add(this.stbPropertyTaxAccountAmount);
            this.paneltabAccounts.Controls.Add(this.tbOtherRevenueAmount);
            this.paneltabAccounts.Controls.Add(this.tbManagementRevenueAmount);
            this.paneltabAccounts.Controls.Add(this.tbTenantInsuranceAmount);
            this.paneltabAccounts.Controls.Add(this.tbUnearnedRevenueAmount);
            this.paneltabAccounts.Controls.Add(this.tbPropertyRevenueAmount);
            this.paneltabAccounts.Controls.Add(this.tbPropertyOwnerAmount);
            this.paneltabAccounts.Controls.Add(this.tbTenantAccountAmount);
            this.paneltabAccounts.Dock = System.Windows.Forms.DockStyle.Top;
            this.paneltabAccounts.Location = new System.Drawing.Point(0, 0);
            this.paneltabAccounts.Margin = new System.Windows.Forms.Padding(4);
            this.paneltabAccounts.Name = "paneltabAccounts";
            this.paneltabAccounts.Size = new System.Drawing.Size(1206, 392);
            this.paneltabAccounts.TabIndex = 436;
            // 
            // stbManagementTaxAccount
            // 
            this.stbManagementTaxAccount.Label = "AC\\Management Tax";
            this.stbManagementTaxAccount.LabelArabic = "ضريبة الإدارة";
            this.stbManagementTaxAccount.Location = new System.Drawing.Point(171, 326);
            this.stbManagementTaxAccount.Name = "stbManagementTaxAccount";
            this.stbManagementTaxAccount.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbManagementTaxAccount.Properties.Appearance.Options.UseBorderColor = true;
            this.stbManagementTaxAccount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbManagementTaxAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
            this.stbManagementTaxAccount.Size = new System.Drawing.Size(219, 20);
            this.stbManagementTaxAccount.TabIndex = 490;
            this.stbManagementTaxAccount.SelectClick += new System.EventHandler(this.stbLeaseAccount_SelectClick);
            // 
            // stbPropertyTaxAccount
            // 
            this.stbPropertyTaxAccount.Label = "Ac\\Property Tax";
            this.stbPropertyTaxAccount.LabelArabic = "ضريبة العقار";
            this.stbPropertyTaxAccount.Location = new System.Drawing.Point(171, 296);
            this.stbPropertyTaxAccount.Name = "stbPropertyTaxAccount";
            this.stbPropertyTaxAccount.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbPropertyTaxAccount.Properties.Appearance.Options.UseBorderColor = true;
            this.stbPropertyTaxAccount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbPropertyTaxAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, true, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
            this.stbPropertyTaxAccount.Size = new System.Drawing.Size(219, 20);
            this.stbPropertyTaxAccount.TabIndex = 488;
            this.stbPropertyTaxAccount.SelectClick += new System.EventHandler(this.stbLeaseAccount_SelectClick);
            // 
            // stbOtherFeeAccount
            // 
            this.stbOtherFeeAccount.Label = "Ac\\Other Revenue";
            this.stbOtherFeeAccount.LabelArabic = "ح/ايرادات أخرى";
            this.stbOtherFeeAccount.Location = new System.Drawing.Point(171, 266);
            this.stbOtherFeeAccount.Name = "stbOtherFeeAccount";
            this.stbOtherFeeAccount.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbOtherFeeAccount.Properties.Appearance.Options.UseBorderColor = true;
            this.stbOtherFeeAccount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbOtherFeeAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, true, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
            this.stbOtherFeeAccount.Size = new System.Drawing.Size(219, 20);
            this.stbOtherFeeAccount.TabIndex = 486;
            this.stbOtherFeeAccount.SelectClick += new System.EventHandler(this.stbLeaseAccount_SelectClick);
            // 
            // stbManagementRevenueAccount
            // 
            this.stbManagementRevenueAccount.Label = "Ac\\Management Revenue";
            this.stbManagementRevenueAccount.LabelArabic = "ح/ايرادات إيدارية";
            this.stbManagementRevenueAccount.Location = new System.Drawing.Point(171, 236);
            this.stbManagementRevenueAccount.Name = "stbManagementRevenueAccount";
            this.stbManagementRevenueAccount.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbManagementRevenueAccount.Properties.Appearance.Options.UseBorderColor = true;
            this.stbManagementRevenueAccount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        }
    }
}
