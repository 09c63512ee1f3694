using System;
using System.ComponentModel;
using System.Windows.Forms;
using AppServer.BaseForm;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPivotGrid;
namespace RealEstateApp.Leases;

public partial class frmLeaseItem : AppFormBase
{
    private void InitializeComponentPart4()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(frmLeaseItem));
        EditorButtonImageOptions editorButtonImageOptions1 = new EditorButtonImageOptions();
        SerializableAppearanceObject serializableAppearanceObject1 = new SerializableAppearanceObject();
        SerializableAppearanceObject serializableAppearanceObject2 = new SerializableAppearanceObject();
        SerializableAppearanceObject serializableAppearanceObject3 = new SerializableAppearanceObject();
        SerializableAppearanceObject serializableAppearanceObject4 = new SerializableAppearanceObject();
        EditorButtonImageOptions editorButtonImageOptions2 = new EditorButtonImageOptions();
        SerializableAppearanceObject serializableAppearanceObject5 = new SerializableAppearanceObject();
        SerializableAppearanceObject serializableAppearanceObject6 = new SerializableAppearanceObject();
        SerializableAppearanceObject serializableAppearanceObject7 = new SerializableAppearanceObject();
        SerializableAppearanceObject serializableAppearanceObject8 = new SerializableAppearanceObject();
        EditorButtonImageOptions editorButtonImageOptions3 = new EditorButtonImageOptions();
        SerializableAppearanceObject serializableAppearanceObject9 = new SerializableAppearanceObject();
        SerializableAppearanceObject serializableAppearanceObject10 = new SerializableAppearanceObject();
        SerializableAppearanceObject serializableAppearanceObject11 = new SerializableAppearanceObject();
        SerializableAppearanceObject serializableAppearanceObject12 = new SerializableAppearanceObject();
        EditorButtonImageOptions editorButtonImageOptions4 = new EditorButtonImageOptions();
        SerializableAppearanceObject serializableAppearanceObject13 = new SerializableAppearanceObject();
        SerializableAppearanceObject serializableAppearanceObject14 = new SerializableAppearanceObject();
        SerializableAppearanceObject serializableAppearanceObject15 = new SerializableAppearanceObject();
        SerializableAppearanceObject serializableAppearanceObject16 = new SerializableAppearanceObject();
        EditorButtonImageOptions editorButtonImageOptions5 = new EditorButtonImageOptions();
        SerializableAppearanceObject serializableAppearanceObject17 = new SerializableAppearanceObject();
        SerializableAppearanceObject serializableAppearanceObject18 = new SerializableAppearanceObject();
        SerializableAppearanceObject serializableAppearanceObject19 = new SerializableAppearanceObject();
        SerializableAppearanceObject serializableAppearanceObject20 = new SerializableAppearanceObject();
        stbManagementRevenueAccount.Properties.Buttons.AddRange(new EditorButton[]
        {
            new EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)1, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)2)
        });
        stbManagementRevenueAccount.Size = new System.Drawing.Size(219, 20);
        stbManagementRevenueAccount.TabIndex = 484;
        stbManagementRevenueAccount.SelectClick += new EventHandler(stbLeaseAccount_SelectClick);
        // 
        // stbTenantInsuranceAccount
        // 
        stbTenantInsuranceAccount.Label = "Ac\\ Insurance";
        stbTenantInsuranceAccount.LabelArabic = "ح/تامينات";
        stbTenantInsuranceAccount.Location = new System.Drawing.Point(171, 206);
        stbTenantInsuranceAccount.Name = "stbTenantInsuranceAccount";
        stbTenantInsuranceAccount.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
        stbTenantInsuranceAccount.Properties.Appearance.Options.UseBorderColor = true;
        stbTenantInsuranceAccount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        stbTenantInsuranceAccount.Properties.Buttons.AddRange(new EditorButton[]
        {
            new EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)1, "", -1, true, true, true, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)2)
        });
        stbTenantInsuranceAccount.Size = new System.Drawing.Size(219, 20);
        stbTenantInsuranceAccount.TabIndex = 482;
        stbTenantInsuranceAccount.SelectClick += new EventHandler(stbLeaseAccount_SelectClick);
        // 
        // stbUnearnedRevenueAccount
        // 
        stbUnearnedRevenueAccount.Label = "Ac\\Unearned Revenue";
        stbUnearnedRevenueAccount.LabelArabic = "ح/ايرادات مقدمة";
        stbUnearnedRevenueAccount.Location = new System.Drawing.Point(171, 146);
        stbUnearnedRevenueAccount.Name = "stbUnearnedRevenueAccount";
        stbUnearnedRevenueAccount.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
        stbUnearnedRevenueAccount.Properties.Appearance.Options.UseBorderColor = true;
        stbUnearnedRevenueAccount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        stbUnearnedRevenueAccount.Properties.Buttons.AddRange(new EditorButton[]
        {
            new EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)1, "", -1, true, true, true, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)2)
        });
        stbUnearnedRevenueAccount.Size = new System.Drawing.Size(219, 20);
        stbUnearnedRevenueAccount.TabIndex = 480;
        stbUnearnedRevenueAccount.SelectClick += new EventHandler(stbLeaseAccount_SelectClick);
        // 
        // stbPropertyRevenueAccount
        // 
        stbPropertyRevenueAccount.Label = "Ac\\Revenue";
        stbPropertyRevenueAccount.LabelArabic = "ح/ايرادات العقار";
        stbPropertyRevenueAccount.Location = new System.Drawing.Point(171, 116);
        stbPropertyRevenueAccount.Name = "stbPropertyRevenueAccount";
        stbPropertyRevenueAccount.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
        stbPropertyRevenueAccount.Properties.Appearance.Options.UseBorderColor = true;
        stbPropertyRevenueAccount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        stbPropertyRevenueAccount.Properties.Buttons.AddRange(new EditorButton[]
        {
            new EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)1, "", -1, true, true, true, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)2)
        });
        stbPropertyRevenueAccount.Size = new System.Drawing.Size(219, 20);
        stbPropertyRevenueAccount.TabIndex = 479;
        stbPropertyRevenueAccount.SelectClick += new EventHandler(stbLeaseAccount_SelectClick);
        // 
        // stbPropertyOwnerAccount
        // 
        stbPropertyOwnerAccount.Label = "Ac\\ Owner";
        stbPropertyOwnerAccount.LabelArabic = "ح/مالك العقار";
        stbPropertyOwnerAccount.Location = new System.Drawing.Point(171, 86);
        stbPropertyOwnerAccount.Name = "stbPropertyOwnerAccount";
        stbPropertyOwnerAccount.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
        stbPropertyOwnerAccount.Properties.Appearance.Options.UseBorderColor = true;
        stbPropertyOwnerAccount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        stbPropertyOwnerAccount.Properties.Buttons.AddRange(new EditorButton[]
        {
            new EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)1, "", -1, true, true, true, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)2)
        });
        stbPropertyOwnerAccount.Size = new System.Drawing.Size(219, 20);
        stbPropertyOwnerAccount.TabIndex = 477;
        stbPropertyOwnerAccount.SelectClick += new EventHandler(stbLeaseAccount_SelectClick);
        // 
        // cbLeaseType
        // 
        cbLeaseType.EnableTextEntry = false;
        cbLeaseType.IsFinancialYear = false;
        cbLeaseType.IsTaxPeriod = false;
        cbLeaseType.Label = "Lease Type";
        cbLeaseType.LabelArabic = "نوع العقد";
        cbLeaseType.Location = new System.Drawing.Point(171, 7);
        cbLeaseType.Margin = new Padding(4);
        cbLeaseType.Name = "cbLeaseType";
        cbLeaseType.NullType = WinControls.WinLookUpEdit.NullTypes.None;
        cbLeaseType.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
        cbLeaseType.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
        cbLeaseType.Properties.Appearance.Options.UseBorderColor = true;
        cbLeaseType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        cbLeaseType.Properties.Buttons.AddRange(new EditorButton[]
        {
            new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
        });
        cbLeaseType.SelectItemTrigger = false;
        cbLeaseType.ShowUnselectedItem = false;
        cbLeaseType.Size = new System.Drawing.Size(219, 20);
        cbLeaseType.TabIndex = 457;
        // 
        // lAccounts
        // 
        lAccounts.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        lAccounts.Appearance.Image = (System.Drawing.Image)resources.GetObject("lAccounts.Appearance.Image");
        lAccounts.Appearance.Options.UseFont = true;
        lAccounts.Appearance.Options.UseImage = true;
        lAccounts.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
        lAccounts.LineVisible = true;
        lAccounts.Location = new System.Drawing.Point(213, 36);
        lAccounts.Margin = new Padding(4);
        lAccounts.Name = "lAccounts";
        lAccounts.Size = new System.Drawing.Size(91, 36);
        lAccounts.TabIndex = 427;
        lAccounts.Text = "Account";
        // 
        // stbTenantAccount
        // 
        stbTenantAccount.DecmailRound = 2;
        stbTenantAccount.DelayedTextChangedTimeout = 0;
        stbTenantAccount.IsDecmailRound = false;
        stbTenantAccount.Label = "Ac\\Tenant Account";
        stbTenantAccount.LabelArabic = "ح/المستأجر";
        stbTenantAccount.Location = new System.Drawing.Point(171, 176);
        stbTenantAccount.Margin = new Padding(4);
        stbTenantAccount.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Numeric;
        stbTenantAccount.Name = "stbTenantAccount";
        stbTenantAccount.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
        stbTenantAccount.Properties.Appearance.Options.UseBorderColor = true;
        stbTenantAccount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        stbTenantAccount.Properties.Mask.UseMaskAsDisplayFormat = true;
        stbTenantAccount.Properties.ReadOnly = true;
        stbTenantAccount.Size = new System.Drawing.Size(219, 20);
        stbTenantAccount.TabIndex = 412;
        stbTenantAccount.SizeChanged += new EventHandler(stbTenantAccount_SizeChanged);
        // 
        // lAmounts
        // 
        lAmounts.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        lAmounts.Appearance.Image = (System.Drawing.Image)resources.GetObject("lAmounts.Appearance.Image");
        lAmounts.Appearance.Options.UseFont = true;
        lAmounts.Appearance.Options.UseImage = true;
        lAmounts.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
        lAmounts.LineVisible = true;
        lAmounts.Location = new System.Drawing.Point(645, 36);
        lAmounts.Margin = new Padding(4);
        lAmounts.Name = "lAmounts";
        lAmounts.Size = new System.Drawing.Size(88, 36);
        lAmounts.TabIndex = 427;
        lAmounts.Text = "Amount";
        //  
        // tbEntryVoucherNote
        // 
        tbEntryVoucherNote.DecmailRound = 2;
        tbEntryVoucherNote.DelayedTextChangedTimeout = 0;
        tbEntryVoucherNote.IsDecmailRound = false;
        tbEntryVoucherNote.Label = "Note";
        tbEntryVoucherNote.LabelArabic = "البيان";
        tbEntryVoucherNote.Location = new System.Drawing.Point(171, 356);
        tbEntryVoucherNote.Margin = new Padding(4);
        tbEntryVoucherNote.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Numeric;
        tbEntryVoucherNote.Name = "tbEntryVoucherNote";
        tbEntryVoucherNote.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
        tbEntryVoucherNote.Properties.Appearance.Options.UseBorderColor = true;
        tbEntryVoucherNote.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        tbEntryVoucherNote.Properties.Mask.UseMaskAsDisplayFormat = true;
        tbEntryVoucherNote.Size = new System.Drawing.Size(637, 20);
        tbEntryVoucherNote.TabIndex = 423;
        //   
        // stbManagementTaxAccountAmount
        // 
        stbManagementTaxAccountAmount.DecmailRound = 2;
        stbManagementTaxAccountAmount.DelayedTextChangedTimeout = 0;
        stbManagementTaxAccountAmount.IsDecmailRound = false;
        stbManagementTaxAccountAmount.Label = null;
        stbManagementTaxAccountAmount.LabelArabic = null;
        stbManagementTaxAccountAmount.Location = new System.Drawing.Point(589, 326);
        stbManagementTaxAccountAmount.Margin = new Padding(4);
        stbManagementTaxAccountAmount.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Numeric;
        stbManagementTaxAccountAmount.Name = "stbManagementTaxAccountAmount";
        stbManagementTaxAccountAmount.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
        stbManagementTaxAccountAmount.Properties.Appearance.Options.UseBorderColor = true;
        stbManagementTaxAccountAmount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        stbManagementTaxAccountAmount.Properties.Mask.UseMaskAsDisplayFormat = true;
        stbManagementTaxAccountAmount.Properties.ReadOnly = true;
        stbManagementTaxAccountAmount.Size = new System.Drawing.Size(219, 20);
        stbManagementTaxAccountAmount.TabIndex = 415;
        // 
        // stbPropertyTaxAccountAmount
        // 
        stbPropertyTaxAccountAmount.DecmailRound = 2;
        stbPropertyTaxAccountAmount.DelayedTextChangedTimeout = 0;
        stbPropertyTaxAccountAmount.IsDecmailRound = false;
        stbPropertyTaxAccountAmount.Label = null;
        stbPropertyTaxAccountAmount.LabelArabic = null;
        stbPropertyTaxAccountAmount.Location = new System.Drawing.Point(589, 296);
        stbPropertyTaxAccountAmount.Margin = new Padding(4);
        stbPropertyTaxAccountAmount.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Numeric;
        stbPropertyTaxAccountAmount.Name = "stbPropertyTaxAccountAmount";
        stbPropertyTaxAccountAmount.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
        stbPropertyTaxAccountAmount.Properties.Appearance.Options.UseBorderColor = true;
        stbPropertyTaxAccountAmount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        stbPropertyTaxAccountAmount.Properties.Mask.UseMaskAsDisplayFormat = true;
        stbPropertyTaxAccountAmount.Properties.ReadOnly = true;
        stbPropertyTaxAccountAmount.Size = new System.Drawing.Size(219, 20);
        stbPropertyTaxAccountAmount.TabIndex = 415;
        // 
        // tbOtherRevenueAmount
        // 
        tbOtherRevenueAmount.DecmailRound = 2;
        tbOtherRevenueAmount.DelayedTextChangedTimeout = 0;
        tbOtherRevenueAmount.IsDecmailRound = false;
        tbOtherRevenueAmount.Label = null;
        tbOtherRevenueAmount.LabelArabic = null;
        tbOtherRevenueAmount.Location = new System.Drawing.Point(589, 266);
        tbOtherRevenueAmount.Margin = new Padding(4);
        tbOtherRevenueAmount.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Numeric;
        tbOtherRevenueAmount.Name = "tbOtherRevenueAmount";
        tbOtherRevenueAmount.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
        tbOtherRevenueAmount.Properties.Appearance.Options.UseBorderColor = true;
        tbOtherRevenueAmount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        tbOtherRevenueAmount.Properties.Mask.UseMaskAsDisplayFormat = true;
        tbOtherRevenueAmount.Properties.ReadOnly = true;
        tbOtherRevenueAmount.Size = new System.Drawing.Size(219, 20);
        tbOtherRevenueAmount.TabIndex = 415;
        // 
        // tbManagementRevenueAmount
        // 
        tbManagementRevenueAmount.DecmailRound = 2;
        tbManagementRevenueAmount.DelayedTextChangedTimeout = 0;
        tbManagementRevenueAmount.IsDecmailRound = false;
        tbManagementRevenueAmount.Label = null;
        tbManagementRevenueAmount.LabelArabic = null;
        tbManagementRevenueAmount.Location = new System.Drawing.Point(589, 236);
        tbManagementRevenueAmount.Margin = new Padding(4);
        tbManagementRevenueAmount.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Numeric;
        tbManagementRevenueAmount.Name = "tbManagementRevenueAmount";
        tbManagementRevenueAmount.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
        tbManagementRevenueAmount.Properties.Appearance.Options.UseBorderColor = true;
        tbManagementRevenueAmount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        tbManagementRevenueAmount.Properties.Mask.UseMaskAsDisplayFormat = true;
        tbManagementRevenueAmount.Properties.ReadOnly = true;
        tbManagementRevenueAmount.Size = new System.Drawing.Size(219, 20);
        tbManagementRevenueAmount.TabIndex = 415;
        // 
        // tbTenantInsuranceAmount
        // 
        tbTenantInsuranceAmount.DecmailRound = 2;
        tbTenantInsuranceAmount.DelayedTextChangedTimeout = 0;
        tbTenantInsuranceAmount.IsDecmailRound = false;
        tbTenantInsuranceAmount.Label = null;
        tbTenantInsuranceAmount.LabelArabic = null;
        tbTenantInsuranceAmount.Location = new System.Drawing.Point(589, 206);
        tbTenantInsuranceAmount.Margin = new Padding(4);
        tbTenantInsuranceAmount.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Numeric;
        tbTenantInsuranceAmount.Name = "tbTenantInsuranceAmount";
        tbTenantInsuranceAmount.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
        tbTenantInsuranceAmount.Properties.Appearance.Options.UseBorderColor = true;
        tbTenantInsuranceAmount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        tbTenantInsuranceAmount.Properties.Mask.UseMaskAsDisplayFormat = true;
        tbTenantInsuranceAmount.Properties.ReadOnly = true;
        tbTenantInsuranceAmount.Size = new System.Drawing.Size(219, 20);
        tbTenantInsuranceAmount.TabIndex = 415;
        // 
        // tbUnearnedRevenueAmount
        // 
        tbUnearnedRevenueAmount.DecmailRound = 2;
        tbUnearnedRevenueAmount.DelayedTextChangedTimeout = 0;
        tbUnearnedRevenueAmount.IsDecmailRound = false;
        tbUnearnedRevenueAmount.Label = null;
        tbUnearnedRevenueAmount.LabelArabic = null;
        tbUnearnedRevenueAmount.Location = new System.Drawing.Point(589, 146);
        tbUnearnedRevenueAmount.Margin = new Padding(4);
        tbUnearnedRevenueAmount.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Numeric;
        tbUnearnedRevenueAmount.Name = "tbUnearnedRevenueAmount";
        tbUnearnedRevenueAmount.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
        tbUnearnedRevenueAmount.Properties.Appearance.Options.UseBorderColor = true;
        tbUnearnedRevenueAmount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        tbUnearnedRevenueAmount.Properties.Mask.UseMaskAsDisplayFormat = true;
        tbUnearnedRevenueAmount.Properties.ReadOnly = true;
        tbUnearnedRevenueAmount.Size = new System.Drawing.Size(219, 20);
        tbUnearnedRevenueAmount.TabIndex = 415;
        // 
        // tbPropertyRevenueAmount
        // 
        tbPropertyRevenueAmount.DecmailRound = 2;
        tbPropertyRevenueAmount.DelayedTextChangedTimeout = 0;
        tbPropertyRevenueAmount.IsDecmailRound = false;
        tbPropertyRevenueAmount.Label = null;
        tbPropertyRevenueAmount.LabelArabic = null;
        tbPropertyRevenueAmount.Location = new System.Drawing.Point(589, 116);
        tbPropertyRevenueAmount.Margin = new Padding(4);
        tbPropertyRevenueAmount.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Numeric;
        tbPropertyRevenueAmount.Name = "tbPropertyRevenueAmount";
        tbPropertyRevenueAmount.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
        tbPropertyRevenueAmount.Properties.Appearance.Options.UseBorderColor = true;
        tbPropertyRevenueAmount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        tbPropertyRevenueAmount.Properties.Mask.UseMaskAsDisplayFormat = true;
        tbPropertyRevenueAmount.Properties.ReadOnly = true;
        tbPropertyRevenueAmount.Size = new System.Drawing.Size(219, 20);
        tbPropertyRevenueAmount.TabIndex = 415;
        // 
        // tbPropertyOwnerAmount
        // 
        tbPropertyOwnerAmount.DecmailRound = 2;
        tbPropertyOwnerAmount.DelayedTextChangedTimeout = 0;
        tbPropertyOwnerAmount.IsDecmailRound = false;
        tbPropertyOwnerAmount.Label = null;
        tbPropertyOwnerAmount.LabelArabic = null;
        tbPropertyOwnerAmount.Location = new System.Drawing.Point(589, 86);
        tbPropertyOwnerAmount.Margin = new Padding(4);
        tbPropertyOwnerAmount.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Numeric;
        tbPropertyOwnerAmount.Name = "tbPropertyOwnerAmount";
        tbPropertyOwnerAmount.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
        tbPropertyOwnerAmount.Properties.Appearance.Options.UseBorderColor = true;
        tbPropertyOwnerAmount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        tbPropertyOwnerAmount.Properties.Mask.UseMaskAsDisplayFormat = true;
        tbPropertyOwnerAmount.Properties.ReadOnly = true;
        tbPropertyOwnerAmount.Size = new System.Drawing.Size(219, 20);
        tbPropertyOwnerAmount.TabIndex = 415;
        // 
        // tbTenantAccountAmount
        // 
        tbTenantAccountAmount.DecmailRound = 2;
        tbTenantAccountAmount.DelayedTextChangedTimeout = 0;
        tbTenantAccountAmount.IsDecmailRound = false;
        tbTenantAccountAmount.Label = null;
        tbTenantAccountAmount.LabelArabic = null;
        tbTenantAccountAmount.Location = new System.Drawing.Point(589, 176);
        tbTenantAccountAmount.Margin = new Padding(4);
        tbTenantAccountAmount.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Numeric;
        tbTenantAccountAmount.Name = "tbTenantAccountAmount";
        tbTenantAccountAmount.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
        tbTenantAccountAmount.Properties.Appearance.Options.UseBorderColor = true;
        tbTenantAccountAmount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        tbTenantAccountAmount.Properties.Mask.UseMaskAsDisplayFormat = true;
        tbTenantAccountAmount.Properties.ReadOnly = true;
        tbTenantAccountAmount.Size = new System.Drawing.Size(219, 20);
        tbTenantAccountAmount.TabIndex = 415;
        //   
        // lEntryVoucherInfo
        // 
        lEntryVoucherInfo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        lEntryVoucherInfo.Appearance.Image = (System.Drawing.Image)resources.GetObject("lEntryVoucherInfo.Appearance.Image");
        lEntryVoucherInfo.Appearance.Options.UseFont = true;
        lEntryVoucherInfo.Appearance.Options.UseImage = true;
        lEntryVoucherInfo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
        lEntryVoucherInfo.LineVisible = true;
        lEntryVoucherInfo.Location = new System.Drawing.Point(204, 400);
        lEntryVoucherInfo.Margin = new Padding(4);
        lEntryVoucherInfo.Name = "lEntryVoucherInfo";
        lEntryVoucherInfo.Size = new System.Drawing.Size(72, 36);
        lEntryVoucherInfo.TabIndex = 427;
        lEntryVoucherInfo.Text = "Entry";
        lEntryVoucherInfo.Visible = false;
        lEntryVoucherInfo.Click += new EventHandler(lEntryVoucherInfo_DoubleClick);
        lEntryVoucherInfo.DoubleClick += new EventHandler(lEntryVoucherInfo_DoubleClick);
        // 
        // tabCkeckOut
        // 
        tabCkeckOut.Caption = "Ckeck Out";  
        tabCkeckOut.Controls.Add(panelTabCkeckOut);
        tabCkeckOut.Controls.Add(lCheckOutNote);
        tabCkeckOut.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("tabCkeckOut.ImageOptions.Image");
        tabCkeckOut.Margin = new Padding(4);   
        tabCkeckOut.Name = "tabCkeckOut";
        tabCkeckOut.Size = new System.Drawing.Size(1206, 596);
        // 
        // panelTabCkeckOut
        // 
        panelTabCkeckOut.Controls.Add(tbChargeDays);
        panelTabCkeckOut.Controls.Add(dtCheckOutDate);
        panelTabCkeckOut.Controls.Add(tbBalanceCheckOutNet);
        panelTabCkeckOut.Controls.Add(tbCheckOutNote);
        panelTabCkeckOut.Controls.Add(tbManagementTaxInfo);
        panelTabCkeckOut.Controls.Add(tbManagementRefundedTax);
        panelTabCkeckOut.Controls.Add(tbPropertyTaxInfo);
        panelTabCkeckOut.Controls.Add(tbPropertyTaxRefund);
        panelTabCkeckOut.Controls.Add(tbFinalTotalCheckOut);
        panelTabCkeckOut.Controls.Add(tbOtherCharge);
        panelTabCkeckOut.Controls.Add(tbBalanceCheckOut);
        panelTabCkeckOut.Controls.Add(cbTaxRefund);
        panelTabCkeckOut.Controls.Add(cbReturnInsurance);
        panelTabCkeckOut.Controls.Add(tbDaysNumberActual);
        panelTabCkeckOut.Controls.Add(tbActualTotalRental);
        panelTabCkeckOut.Controls.Add(tbDailyFeeCkeckOut);
        panelTabCkeckOut.Controls.Add(tbDiscount);
        panelTabCkeckOut.Controls.Add(tbInsuranceReturn);
        panelTabCkeckOut.Controls.Add(tbSubTotal);
        panelTabCkeckOut.Dock = DockStyle.Top;
        panelTabCkeckOut.Location = new System.Drawing.Point(0, 0);
        panelTabCkeckOut.Margin = new Padding(4);
        panelTabCkeckOut.Name = "panelTabCkeckOut";
        panelTabCkeckOut.Size = new System.Drawing.Size(1206, 387);
        panelTabCkeckOut.TabIndex = 1830;
        // 
        // tbChargeDays
        // 
        tbChargeDays.DecmailRound = 0;
        tbChargeDays.DelayedTextChangedTimeout = 0;
        tbChargeDays.IsDecmailRound = false;
        tbChargeDays.Label = "Charge days";
        tbChargeDays.LabelArabic = "الأيام المضافة";
        tbChargeDays.Location = new System.Drawing.Point(508, 121);
        tbChargeDays.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Numeric;
        tbChargeDays.Name = "tbChargeDays";
        tbChargeDays.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
        tbChargeDays.Properties.Appearance.Options.UseBorderColor = true;
        tbChargeDays.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        tbChargeDays.Properties.Mask.UseMaskAsDisplayFormat = true;
        tbChargeDays.Size = new System.Drawing.Size(185, 20);
        tbChargeDays.TabIndex = 1846;
        tbChargeDays.TextChanged += new EventHandler(tbChargeDays_TextChanged);
        // 
        // dtCheckOutDate
        // 
        dtCheckOutDate.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
        dtCheckOutDate.EditValue = new DateTime(2025, 12, 13, 15, 42, 26, 754);
        dtCheckOutDate.Label = "Check Out";
        dtCheckOutDate.LabelArabic = "تاريخ الخروج";
        dtCheckOutDate.Location = new System.Drawing.Point(160, 33);
        dtCheckOutDate.Name = "dtCheckOutDate";
        dtCheckOutDate.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
        dtCheckOutDate.Properties.Appearance.Options.UseBorderColor = true;
        dtCheckOutDate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        dtCheckOutDate.Properties.Buttons.AddRange(new EditorButton[]
        {
            new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
        });
        dtCheckOutDate.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[]
        {
            new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
        });
        dtCheckOutDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
        dtCheckOutDate.Properties.MaskSettings.Set("mask", "d");
        dtCheckOutDate.Properties.UseMaskAsDisplayFormat = true;
        dtCheckOutDate.Size = new System.Drawing.Size(185, 20);
        dtCheckOutDate.TabIndex = 1827;
        dtCheckOutDate.EditValueChanged += new EventHandler(dtCheckOutDate_ValueChanged);

        // 
        // tbBalanceCheckOutNet
        // 
        tbBalanceCheckOutNet.DecmailRound = 0;
        tbBalanceCheckOutNet.DelayedTextChangedTimeout = 0;
        tbBalanceCheckOutNet.IsDecmailRound = false;
        tbBalanceCheckOutNet.Label = "Net";
        tbBalanceCheckOutNet.LabelArabic = "الصافي";
        tbBalanceCheckOutNet.Location = new System.Drawing.Point(160, 311);
        tbBalanceCheckOutNet.Margin = new Padding(4);
        tbBalanceCheckOutNet.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Numeric;
        tbBalanceCheckOutNet.Name = "tbBalanceCheckOutNet";
        tbBalanceCheckOutNet.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
        tbBalanceCheckOutNet.Properties.Appearance.Options.UseBorderColor = true;
        tbBalanceCheckOutNet.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        tbBalanceCheckOutNet.Properties.Mask.UseMaskAsDisplayFormat = true;
        tbBalanceCheckOutNet.Properties.ReadOnly = true;
        tbBalanceCheckOutNet.Size = new System.Drawing.Size(185, 20);
        tbBalanceCheckOutNet.TabIndex = 1808;
        // 
        // tbCheckOutNote
        // 
        tbCheckOutNote.DecmailRound = 2;
        tbCheckOutNote.DelayedTextChangedTimeout = 0;
        tbCheckOutNote.IsDecmailRound = false;
        tbCheckOutNote.Label = "Note";
        tbCheckOutNote.LabelArabic = "البيان";
        tbCheckOutNote.Location = new System.Drawing.Point(160, 341);
        tbCheckOutNote.Margin = new Padding(4);
        tbCheckOutNote.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Numeric;
        tbCheckOutNote.Name = "tbCheckOutNote";
        tbCheckOutNote.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
        tbCheckOutNote.Properties.Appearance.Options.UseBorderColor = true;
        tbCheckOutNote.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        tbCheckOutNote.Properties.Mask.UseMaskAsDisplayFormat = true;
        tbCheckOutNote.Size = new System.Drawing.Size(640, 20);
        tbCheckOutNote.TabIndex = 1795;
        // 
        // tbManagementTaxInfo
        // 
        tbManagementTaxInfo.DecmailRound = 0;
        tbManagementTaxInfo.DelayedTextChangedTimeout = 0;
        tbManagementTaxInfo.IsDecmailRound = false;
        tbManagementTaxInfo.Label = "Management tax";
        tbManagementTaxInfo.LabelArabic = "ضريبه الإدارة";
        tbManagementTaxInfo.Location = new System.Drawing.Point(508, 251);
        tbManagementTaxInfo.Margin = new Padding(4);
        tbManagementTaxInfo.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Numeric;
        tbManagementTaxInfo.Name = "tbManagementTaxInfo";
        tbManagementTaxInfo.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
        tbManagementTaxInfo.Properties.Appearance.Options.UseBorderColor = true;
        tbManagementTaxInfo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        tbManagementTaxInfo.Properties.Mask.UseMaskAsDisplayFormat = true;
        tbManagementTaxInfo.Properties.ReadOnly = true;
        tbManagementTaxInfo.Size = new System.Drawing.Size(185, 20);
        tbManagementTaxInfo.TabIndex = 1774;
        // 
        // tbManagementRefundedTax
        // 
        tbManagementRefundedTax.DecmailRound = 0;
        tbManagementRefundedTax.DelayedTextChangedTimeout = 0;
        tbManagementRefundedTax.IsDecmailRound = false;
        tbManagementRefundedTax.Label = "Management Refunded tax";
        tbManagementRefundedTax.LabelArabic = "ضريبه الإدارة المسترده";
        tbManagementRefundedTax.Location = new System.Drawing.Point(508, 281);
        tbManagementRefundedTax.Margin = new Padding(4);
        tbManagementRefundedTax.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Numeric;
        tbManagementRefundedTax.Name = "tbManagementRefundedTax";
        tbManagementRefundedTax.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
        tbManagementRefundedTax.Properties.Appearance.Options.UseBorderColor = true;
        tbManagementRefundedTax.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        tbManagementRefundedTax.Properties.Mask.UseMaskAsDisplayFormat = true;
        tbManagementRefundedTax.Properties.ReadOnly = true;
        tbManagementRefundedTax.Size = new System.Drawing.Size(185, 20);
        tbManagementRefundedTax.TabIndex = 1774;
        // 
        // tbPropertyTaxInfo
        // 
        tbPropertyTaxInfo.DecmailRound = 0;
        tbPropertyTaxInfo.DelayedTextChangedTimeout = 0;
        tbPropertyTaxInfo.IsDecmailRound = false;
        tbPropertyTaxInfo.Label = "Property Tax";
        tbPropertyTaxInfo.LabelArabic = "ضريبة العقار";
        tbPropertyTaxInfo.Location = new System.Drawing.Point(508, 191);
        tbPropertyTaxInfo.Margin = new Padding(4);
        tbPropertyTaxInfo.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Numeric;
        tbPropertyTaxInfo.Name = "tbPropertyTaxInfo";
        tbPropertyTaxInfo.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
        tbPropertyTaxInfo.Properties.Appearance.Options.UseBorderColor = true;
        tbPropertyTaxInfo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        tbPropertyTaxInfo.Properties.Mask.UseMaskAsDisplayFormat = true;
        tbPropertyTaxInfo.Properties.ReadOnly = true;
        tbPropertyTaxInfo.Size = new System.Drawing.Size(185, 20);
        tbPropertyTaxInfo.TabIndex = 1774;
        // 
        // tbPropertyTaxRefund
        // 
        tbPropertyTaxRefund.DecmailRound = 0;
        tbPropertyTaxRefund.DelayedTextChangedTimeout = 0;
        tbPropertyTaxRefund.IsDecmailRound = false;
        tbPropertyTaxRefund.Label = "Property Tax Refunded";
        tbPropertyTaxRefund.LabelArabic = "ضريبة العقار المسترده";
        tbPropertyTaxRefund.Location = new System.Drawing.Point(508, 221);
        tbPropertyTaxRefund.Margin = new Padding(4);
        tbPropertyTaxRefund.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Numeric;
        tbPropertyTaxRefund.Name = "tbPropertyTaxRefund";
        tbPropertyTaxRefund.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
        tbPropertyTaxRefund.Properties.Appearance.Options.UseBorderColor = true;
        tbPropertyTaxRefund.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        tbPropertyTaxRefund.Properties.Mask.UseMaskAsDisplayFormat = true;
        tbPropertyTaxRefund.Properties.ReadOnly = true;
        tbPropertyTaxRefund.Size = new System.Drawing.Size(185, 20);
        tbPropertyTaxRefund.TabIndex = 1774;
        // 
        // tbFinalTotalCheckOut
        // 
        tbFinalTotalCheckOut.DecmailRound = 0;
        tbFinalTotalCheckOut.DelayedTextChangedTimeout = 0;
        tbFinalTotalCheckOut.IsDecmailRound = false;
        tbFinalTotalCheckOut.Label = "Lease Total";
        tbFinalTotalCheckOut.LabelArabic = "الاجمالي العقد";
        tbFinalTotalCheckOut.Location = new System.Drawing.Point(160, 251);
        tbFinalTotalCheckOut.Margin = new Padding(4);
        tbFinalTotalCheckOut.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Numeric;
        tbFinalTotalCheckOut.Name = "tbFinalTotalCheckOut";
        tbFinalTotalCheckOut.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
        tbFinalTotalCheckOut.Properties.Appearance.Options.UseBorderColor = true;
        tbFinalTotalCheckOut.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        tbFinalTotalCheckOut.Properties.Mask.UseMaskAsDisplayFormat = true;
        tbFinalTotalCheckOut.Properties.ReadOnly = true;
        tbFinalTotalCheckOut.Size = new System.Drawing.Size(185, 20);
        tbFinalTotalCheckOut.TabIndex = 1774;
        // 
        // tbOtherCharge
        // 
        tbOtherCharge.DecmailRound = 0;
        tbOtherCharge.DelayedTextChangedTimeout = 0;
        tbOtherCharge.IsDecmailRound = false;
        tbOtherCharge.Label = "Other Charges";
        tbOtherCharge.LabelArabic = "مصارف أخرى";
        tbOtherCharge.Location = new System.Drawing.Point(508, 93);
        tbOtherCharge.Margin = new Padding(4);
        tbOtherCharge.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Numeric;
        tbOtherCharge.Name = "tbOtherCharge";
        tbOtherCharge.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
        tbOtherCharge.Properties.Appearance.Options.UseBorderColor = true;
        tbOtherCharge.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        tbOtherCharge.Properties.Mask.UseMaskAsDisplayFormat = true;
        tbOtherCharge.Size = new System.Drawing.Size(185, 20);
        tbOtherCharge.TabIndex = 1700;
        tbOtherCharge.TextChanged += new EventHandler(dtCheckOutDate_ValueChanged);
        // 
        // tbBalanceCheckOut
        // 
        tbBalanceCheckOut.DecmailRound = 0;
        tbBalanceCheckOut.DelayedTextChangedTimeout = 0;
        tbBalanceCheckOut.IsDecmailRound = false;
        tbBalanceCheckOut.Label = "Balance";
        tbBalanceCheckOut.LabelArabic = "الرصيد";
        tbBalanceCheckOut.Location = new System.Drawing.Point(160, 281);
        tbBalanceCheckOut.Margin = new Padding(4);
        tbBalanceCheckOut.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Numeric;
        tbBalanceCheckOut.Name = "tbBalanceCheckOut";
        tbBalanceCheckOut.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
    }
}
