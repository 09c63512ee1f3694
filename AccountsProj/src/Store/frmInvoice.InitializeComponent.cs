/*
 * Builds the invoice form's controls: a header panel of lookups, a tab area of grids, and footer
 * totals, accounts and a hidden contracting panel, each wired to handlers.
 */
using AppServer.BaseForm;
using AppServer;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WinControls.Comm;
using WinControls;
using Data;
using DevExpress.XtraGrid.Columns;
using static Data.VO.Commons.CommonVO;
using Data.VO.Store;
using DevExpress.XtraBars;
using Data.VO.FixedAsset;
using Data.VO.Commons;
using DevExpress.XtraEditors;
using AppServer.Commons.Controls;

namespace AccountsProj.Store
{
    public partial class frmInvoice : AppServer.BaseForm.AppFormBase
    {
        /// <summary>
        /// Every BeginInit or SuspendLayout here must pair with the EndInit or ResumeLayout near
        /// the end, so that property changes apply together.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInvoice));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject33 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject34 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions9 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject35 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject36 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject37 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject38 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions10 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject39 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject40 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject41 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject42 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions11 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject43 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject44 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject45 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject46 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions12 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject47 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject48 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject49 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject50 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions13 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject51 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject52 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject53 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject54 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions14 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject55 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject56 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject57 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject58 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions15 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject59 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject60 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject61 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject62 = new DevExpress.Utils.SerializableAppearanceObject();
            tbNote = new WinControls.WinTextBox(components);
            tbDocument = new WinControls.WinTextBox(components);
            tbCurrencyEquivalent = new WinControls.WinTextBox(components);
            tbSpecialNumber = new WinControls.WinTextBox(components);
            tbBookNumber = new WinControls.WinTextBox(components);
            tbInvoiceCode = new WinControls.WinTextBox(components);
            tsInvoice = new WinControls.WinToolStripItm(components);
            ssInvoice = new StatusStrip();
            slCreatedDate = new ToolStripStatusLabel();
            slItemsNumber = new ToolStripStatusLabel();
            slPost = new ToolStripStatusLabel();
            slUser = new ToolStripStatusLabel();
            slVoucherNumber = new ToolStripStatusLabel();
            slInvoicePayments = new ToolStripStatusLabel();
            tsPaymentStatus = new ToolStripStatusLabel();
            tbInvoiceTaxTotal = new WinControls.WinTextBox(components);
            tbInvoiceTotalNet = new WinControls.WinTextBox(components);
            tbInvoiceDiscount = new WinControls.WinTextBox(components);
            tbInvoiceTotalGross = new WinControls.WinTextBox(components);
            dgInvoice = new DevExpress.XtraGrid.GridControl();
            gridViewInvoice = new DevExpress.XtraGrid.Views.Grid.GridView();
            xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            tabPageInvoice = new DevExpress.XtraTab.XtraTabPage();
            tabPageLinks = new DevExpress.XtraTab.XtraTabPage();
            tabPageSerialNumber = new DevExpress.XtraTab.XtraTabPage();
            gcSerialNumber = new DevExpress.XtraGrid.GridControl();
            gvSerialNumber = new DevExpress.XtraGrid.Views.Grid.GridView();
            tabPayments = new DevExpress.XtraTab.XtraTabPage();
            btnPaymentDelete = new SimpleButton();
            btnPaymentEdit = new SimpleButton();
            btnPaymentAdd = new SimpleButton();
            gcInvoiceVoucher = new DevExpress.XtraGrid.GridControl();
            gvInvoiceVoucher = new DevExpress.XtraGrid.Views.Grid.GridView();
            tabReturnInvoice = new DevExpress.XtraTab.XtraTabPage();
            gcReturnInvoice = new DevExpress.XtraGrid.GridControl();
            gvReturnInvoice = new DevExpress.XtraGrid.Views.Grid.GridView();
            barManager1 = new DevExpress.XtraBars.BarManager(components);
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            menuShowItemCard = new DevExpress.XtraBars.BarButtonItem();
            menuItemMovement = new DevExpress.XtraBars.BarButtonItem();
            menuPrices = new DevExpress.XtraBars.BarButtonItem();
            btnBalance = new BarButtonItem();
            btnRepetition = new BarButtonItem();
            tabConditions = new DevExpress.XtraTab.XtraTabPage();
            ucInvoiceCondition = new ucCondition();
            tabInstallment = new DevExpress.XtraTab.XtraTabPage();
            radialMenu1 = new DevExpress.XtraBars.Ribbon.RadialMenu(components);
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            dtDueDate = new WinControls.DevExpressControls.DevDateEdit();
            dtInvoiceDate = new WinControls.DevExpressControls.DevDateEdit();
            cbCurrency = new WinControls.WinLookUpEdit();
            cbType = new WinControls.WinLookUpEdit();
            stbRepresentative = new WinButtonEdit();
            stbShippingAddress = new WinButtonEdit();
            stbBranch = new WinButtonEdit();
            stbFollowUp = new WinButtonEdit();
            stbProject = new WinButtonEdit();
            stbCostCenter = new WinButtonEdit();
            stbCustomer = new WinButtonEdit();
            cbStore = new WinLookUpEdit();
            gFooterInfo = new DevExpress.XtraEditors.PanelControl();
            cbIsDiscountInclusiveTax = new WinControls.WinCheckBox();
            gAccounts = new DevExpress.XtraEditors.PanelControl();
            stbContractingAdvanceAccount = new WinControls.WinButtonEdit();
            stbContractingRetentionAccount = new WinControls.WinButtonEdit();
            stbDiscountAcc = new WinControls.WinButtonEdit();
            stbAccountCredit = new WinControls.WinButtonEdit();
            stbAccountDebit = new WinControls.WinButtonEdit();
            cbContractingVat = new WinControls.WinLookUpEdit();
            gContractor = new DevExpress.XtraEditors.PanelControl();
            tbContractingAdvance = new WinControls.WinTextBox(components);
            tbContractingVatPercentage = new WinControls.WinTextBox(components);
            tbContractingAdvancePercentage = new WinControls.WinTextBox(components);
            tbContractingRetentionPercentage = new WinControls.WinTextBox(components);
            tbContractingNet = new WinControls.WinTextBox(components);
            tbContractingVatAmount = new WinControls.WinTextBox(components);
            tbContractingRetention = new WinControls.WinTextBox(components);
            tbContractingAmount = new WinControls.WinTextBox(components);
            ((System.ComponentModel.ISupportInitialize)(tbNote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tbDocument.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tbCurrencyEquivalent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tbSpecialNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tbBookNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tbInvoiceCode.Properties)).BeginInit();
            ssInvoice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(tbInvoiceTaxTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tbInvoiceTotalNet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tbInvoiceDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tbInvoiceTotalGross.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgInvoice).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewInvoice).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xtraTabControl1).BeginInit();
            xtraTabControl1.SuspendLayout();
            tabPageInvoice.SuspendLayout();
            tabPageSerialNumber.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcSerialNumber).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvSerialNumber).BeginInit();
            tabPayments.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcInvoiceVoucher).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvInvoiceVoucher).BeginInit();
            tabReturnInvoice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcReturnInvoice).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvReturnInvoice).BeginInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).BeginInit();
            tabConditions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)radialMenu1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dtDueDate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtDueDate.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtInvoiceDate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtInvoiceDate.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbCurrency.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stbRepresentative.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stbShippingAddress.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stbBranch.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stbFollowUp.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stbProject.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stbCostCenter.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stbCustomer.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbStore.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gFooterInfo).BeginInit();
            gFooterInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gAccounts).BeginInit();
            gAccounts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)stbContractingAdvanceAccount.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stbContractingRetentionAccount.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stbDiscountAcc.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stbAccountCredit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stbAccountDebit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbContractingVat.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gContractor).BeginInit();
            gContractor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tbContractingAdvance.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tbContractingVatPercentage.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tbContractingAdvancePercentage.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tbContractingRetentionPercentage.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tbContractingNet.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tbContractingVatAmount.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tbContractingRetention.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tbContractingAmount.Properties).BeginInit();
            SuspendLayout();
            // 
            // tbNote
            // 
            tbNote.DecmailRound = 2;
            tbNote.DelayedTextChangedTimeout = 0;
            tbNote.IsDecmailRound = false;
            tbNote.Label = "Note";
            tbNote.LabelArabic = "البيان";
            tbNote.Location = new System.Drawing.Point(394, 48);
            tbNote.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            tbNote.Name = "tbNote";
            tbNote.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            tbNote.Properties.Appearance.Options.UseBorderColor = true;
            tbNote.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            tbNote.Properties.Mask.UseMaskAsDisplayFormat = true;
            tbNote.Size = new System.Drawing.Size(147, 20);
            tbNote.TabIndex = 7;
            // 
            // tbDocument
            // 
            tbDocument.DecmailRound = 2;
            tbDocument.DelayedTextChangedTimeout = 0;
            tbDocument.IsDecmailRound = false;
            tbDocument.Label = "Document";
            tbDocument.LabelArabic = "المستند";
            tbDocument.Location = new System.Drawing.Point(394, 25);
            tbDocument.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            tbDocument.Name = "tbDocument";
            tbDocument.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            tbDocument.Properties.Appearance.Options.UseBorderColor = true;
            tbDocument.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            tbDocument.Properties.Mask.UseMaskAsDisplayFormat = true;
            tbDocument.Size = new System.Drawing.Size(147, 20);
            tbDocument.TabIndex = 4;
            // 
            // tbCurrencyEquivalent
            // 
            tbCurrencyEquivalent.DecmailRound = 3;
            tbCurrencyEquivalent.DelayedTextChangedTimeout = 0;
            tbCurrencyEquivalent.IsDecmailRound = false;
            tbCurrencyEquivalent.Label = "Equivalent";
            tbCurrencyEquivalent.LabelArabic = "التعادل";
            tbCurrencyEquivalent.Location = new System.Drawing.Point(699, 25);
            tbCurrencyEquivalent.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            tbCurrencyEquivalent.Name = "tbCurrencyEquivalent";
            tbCurrencyEquivalent.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            tbCurrencyEquivalent.Properties.Appearance.Options.UseBorderColor = true;
            tbCurrencyEquivalent.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            tbCurrencyEquivalent.Properties.Mask.UseMaskAsDisplayFormat = true;
            tbCurrencyEquivalent.Size = new System.Drawing.Size(147, 20);
            tbCurrencyEquivalent.TabIndex = 5;
            // 
            // tbSpecialNumber
            // 
            tbSpecialNumber.DecmailRound = 2;
            tbSpecialNumber.DelayedTextChangedTimeout = 0;
            tbSpecialNumber.IsDecmailRound = false;
            tbSpecialNumber.Label = "SpecialNumber";
            tbSpecialNumber.LabelArabic = "رقم خاص";
            tbSpecialNumber.Location = new System.Drawing.Point(86, 25);
            tbSpecialNumber.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            tbSpecialNumber.Name = "tbSpecialNumber";
            tbSpecialNumber.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            tbSpecialNumber.Properties.Appearance.Options.UseBorderColor = true;
            tbSpecialNumber.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            tbSpecialNumber.Properties.Mask.UseMaskAsDisplayFormat = true;
            tbSpecialNumber.Size = new System.Drawing.Size(147, 20);
            tbSpecialNumber.TabIndex = 6;
            // 
            // tbBookNumber
            // 
            tbBookNumber.DecmailRound = 2;
            tbBookNumber.DelayedTextChangedTimeout = 0;
            tbBookNumber.IsDecmailRound = false;
            tbBookNumber.Label = "BookNumber";
            tbBookNumber.LabelArabic = "الدفتر";
            tbBookNumber.Location = new System.Drawing.Point(394, 3);
            tbBookNumber.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            tbBookNumber.Name = "tbBookNumber";
            tbBookNumber.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            tbBookNumber.Properties.Appearance.Options.UseBorderColor = true;
            tbBookNumber.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            tbBookNumber.Properties.Mask.UseMaskAsDisplayFormat = true;
            tbBookNumber.Size = new System.Drawing.Size(147, 20);
            tbBookNumber.TabIndex = 1;
            // 
            // tbInvoiceCode
            // 
            tbInvoiceCode.DecmailRound = 2;
            tbInvoiceCode.DelayedTextChangedTimeout = 0;
            tbInvoiceCode.IsDecmailRound = false;
            tbInvoiceCode.Label = "Code";
            tbInvoiceCode.LabelArabic = "كود";
            tbInvoiceCode.Location = new System.Drawing.Point(86, 3);
            tbInvoiceCode.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            tbInvoiceCode.Name = "tbInvoiceCode";
            tbInvoiceCode.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            tbInvoiceCode.Properties.Appearance.Options.UseBorderColor = true;
            tbInvoiceCode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            tbInvoiceCode.Properties.Mask.UseMaskAsDisplayFormat = true;
            tbInvoiceCode.Size = new System.Drawing.Size(147, 20);
            tbInvoiceCode.TabIndex = 3;
            // 
            // tsInvoice
            // 
            tsInvoice.Location = new System.Drawing.Point(0, 0);
            tsInvoice.Name = "tsInvoice";
            tsInvoice.ShowTemplate = true;
            tsInvoice.Size = new System.Drawing.Size(1152, 38);
            tsInvoice.TabIndex = 4;
            tsInvoice.tb_KeyDown = null;
            tsInvoice.Text = "winToolStripItm1";
            tsInvoice.ItemClicked += _Navigation_Click;
            // 
            // ssInvoice
            // 
            ssInvoice.Items.AddRange(new ToolStripItem[] { slCreatedDate, slItemsNumber, slPost, slUser, slVoucherNumber, slInvoicePayments, tsPaymentStatus });
            ssInvoice.Location = new System.Drawing.Point(0, 681);
            ssInvoice.Name = "ssInvoice";
            ssInvoice.Size = new System.Drawing.Size(1152, 22);
            ssInvoice.TabIndex = 10;
            ssInvoice.Text = "statusStrip1";
            ssInvoice.ItemClicked += ssInvoice_ItemClicked;
            // 
            // slCreatedDate
            // 
            slCreatedDate.Name = "slCreatedDate";
            slCreatedDate.Size = new System.Drawing.Size(0, 17);
            // 
            // slItemsNumber
            // 
            slItemsNumber.Name = "slItemsNumber";
            slItemsNumber.Size = new System.Drawing.Size(0, 17);
            // 
            // slPost
            // 
            slPost.Name = "slPost";
            slPost.Size = new System.Drawing.Size(0, 17);
            // 
            // slUser
            // 
            slUser.Name = "slUser";
            slUser.Size = new System.Drawing.Size(0, 17);
            // 
            // slVoucherNumber
            // 
            slVoucherNumber.Name = "slVoucherNumber";
            slVoucherNumber.Size = new System.Drawing.Size(0, 17);
            // 
            // slInvoicePayments
            // 
            slInvoicePayments.Name = "slInvoicePayments";
            slInvoicePayments.Size = new System.Drawing.Size(118, 17);
            slInvoicePayments.Text = "toolStripStatusLabel1";
            slInvoicePayments.Visible = false;
            // 
            // tsPaymentStatus
            // 
            tsPaymentStatus.BackColor = System.Drawing.SystemColors.ActiveCaption;
            tsPaymentStatus.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tsPaymentStatus.Name = "tsPaymentStatus";
            tsPaymentStatus.Size = new System.Drawing.Size(140, 17);
            tsPaymentStatus.Text = "toolStripStatusLabel1";
            tsPaymentStatus.Visible = false;
            // 
            // tbInvoiceTaxTotal
            // 
            tbInvoiceTaxTotal.DecmailRound = 2;
            tbInvoiceTaxTotal.DelayedTextChangedTimeout = 0;
            tbInvoiceTaxTotal.IsDecmailRound = false;
            tbInvoiceTaxTotal.Label = "Tax Total";
            tbInvoiceTaxTotal.LabelArabic = "إجمالي الضريبة";
            tbInvoiceTaxTotal.Location = new System.Drawing.Point(166, 47);
            tbInvoiceTaxTotal.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            tbInvoiceTaxTotal.Name = "tbInvoiceTaxTotal";
            tbInvoiceTaxTotal.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            tbInvoiceTaxTotal.Properties.Appearance.Options.UseBorderColor = true;
            tbInvoiceTaxTotal.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            tbInvoiceTaxTotal.Properties.Mask.UseMaskAsDisplayFormat = true;
            tbInvoiceTaxTotal.Properties.ReadOnly = true;
            tbInvoiceTaxTotal.Size = new System.Drawing.Size(129, 20);
            tbInvoiceTaxTotal.TabIndex = 4;
            // 
            // tbInvoiceTotalNet
            // 
            tbInvoiceTotalNet.DecmailRound = 2;
            tbInvoiceTotalNet.DelayedTextChangedTimeout = 0;
            tbInvoiceTotalNet.IsDecmailRound = false;
            tbInvoiceTotalNet.Label = "Total Net";
            tbInvoiceTotalNet.LabelArabic = "الصافي";
            tbInvoiceTotalNet.Location = new System.Drawing.Point(166, 70);
            tbInvoiceTotalNet.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            tbInvoiceTotalNet.Name = "tbInvoiceTotalNet";
            tbInvoiceTotalNet.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            tbInvoiceTotalNet.Properties.Appearance.Options.UseBorderColor = true;
            tbInvoiceTotalNet.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            tbInvoiceTotalNet.Properties.Mask.UseMaskAsDisplayFormat = true;
            tbInvoiceTotalNet.Properties.ReadOnly = true;
            tbInvoiceTotalNet.Size = new System.Drawing.Size(129, 20);
            tbInvoiceTotalNet.TabIndex = 4;
            // 
            // tbInvoiceDiscount
            // 
            tbInvoiceDiscount.DecmailRound = 2;
            tbInvoiceDiscount.DelayedTextChangedTimeout = 0;
            tbInvoiceDiscount.IsDecmailRound = false;
            tbInvoiceDiscount.Label = "Discount";
            tbInvoiceDiscount.LabelArabic = "الخصم";
            tbInvoiceDiscount.Location = new System.Drawing.Point(166, 25);
            tbInvoiceDiscount.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            tbInvoiceDiscount.Name = "tbInvoiceDiscount";
            tbInvoiceDiscount.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            tbInvoiceDiscount.Properties.Appearance.Options.UseBorderColor = true;
            tbInvoiceDiscount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            tbInvoiceDiscount.Properties.Mask.UseMaskAsDisplayFormat = true;
            tbInvoiceDiscount.Size = new System.Drawing.Size(129, 20);
            tbInvoiceDiscount.TabIndex = 4;
            tbInvoiceDiscount.KeyDown += tbInvoiceDiscount_KeyDown;
            tbInvoiceDiscount.Leave += tbInvoiceDiscount_Leave;
            // 
            // tbInvoiceTotalGross
            // 
            tbInvoiceTotalGross.DecmailRound = 2;
            tbInvoiceTotalGross.DelayedTextChangedTimeout = 0;
            tbInvoiceTotalGross.IsDecmailRound = false;
            tbInvoiceTotalGross.Label = "Total Gross";
            tbInvoiceTotalGross.LabelArabic = "اجمالي المبلغ";
            tbInvoiceTotalGross.Location = new System.Drawing.Point(166, 3);
            tbInvoiceTotalGross.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            tbInvoiceTotalGross.Name = "tbInvoiceTotalGross";
            tbInvoiceTotalGross.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            tbInvoiceTotalGross.Properties.Appearance.Options.UseBorderColor = true;
            tbInvoiceTotalGross.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            tbInvoiceTotalGross.Properties.Mask.UseMaskAsDisplayFormat = true;
            tbInvoiceTotalGross.Properties.ReadOnly = true;
            tbInvoiceTotalGross.Size = new System.Drawing.Size(129, 20);
            tbInvoiceTotalGross.TabIndex = 4;
            // 
            // dgInvoice
            // 
            dgInvoice.Dock = DockStyle.Fill;
            dgInvoice.Location = new System.Drawing.Point(0, 0);
            dgInvoice.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            dgInvoice.MainView = gridViewInvoice;
            dgInvoice.Name = "dgInvoice";
            dgInvoice.Size = new System.Drawing.Size(1148, 351);
            dgInvoice.TabIndex = 0;
            dgInvoice.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewInvoice });
            dgInvoice.ProcessGridKey += dgInvoice_ProcessGridKey;
            dgInvoice.KeyDown += dgInvoice_KeyDown;
            dgInvoice.MouseClick += dgInvoice_MouseClick;
            // 
            // gridViewInvoice
            // 
            gridViewInvoice.GridControl = dgInvoice;
            gridViewInvoice.Name = "gridViewInvoice";
            gridViewInvoice.OptionsDetail.AllowZoomDetail = false;
            gridViewInvoice.OptionsDetail.EnableMasterViewMode = false;
            gridViewInvoice.OptionsDetail.ShowDetailTabs = false;
            gridViewInvoice.OptionsDetail.SmartDetailExpand = false;
            gridViewInvoice.CustomDrawCell += gridViewInvoice_CustomDrawCell;
            gridViewInvoice.RowStyle += gridViewInvoice_RowStyle;
            gridViewInvoice.CustomRowCellEditForEditing += gridViewInvoice_CustomRowCellEditForEditing;
            gridViewInvoice.ShowingEditor += gridViewInvoice_ShowingEditor;
            gridViewInvoice.ShownEditor += gridViewInvoice_ShownEditor;
            gridViewInvoice.CellValueChanged += gridViewInvoice_CellValueChanged;
            gridViewInvoice.KeyDown += gridViewInvoice_KeyDown;
            gridViewInvoice.CustomColumnDisplayText += gridViewInvoice_CustomColumnDisplayText;
            gridViewInvoice.Click += gridViewInvoice_Click;
            // 
            // xtraTabControl1
            // 
            xtraTabControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            xtraTabControl1.Location = new System.Drawing.Point(0, 170);
            xtraTabControl1.Name = "xtraTabControl1";
            xtraTabControl1.SelectedTabPage = tabPageInvoice;
            xtraTabControl1.Size = new System.Drawing.Size(1150, 379);
            xtraTabControl1.TabIndex = 11;
            xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { tabPageInvoice, tabPageLinks, tabPageSerialNumber, tabPayments, tabReturnInvoice, tabConditions, tabInstallment });
            xtraTabControl1.KeyDown += gvSerialNumber_KeyDown;
            // 
            // tabPageInvoice
            // 
            tabPageInvoice.Controls.Add(dgInvoice);
            tabPageInvoice.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("tabPageInvoice.ImageOptions.Image");
            tabPageInvoice.Name = "tabPageInvoice";
            tabPageInvoice.Size = new System.Drawing.Size(1148, 351);
            tabPageInvoice.Text = "Invoice";
            // 
            // tabPageLinks
            // 
            tabPageLinks.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("tabPageLinks.ImageOptions.Image");
            tabPageLinks.Name = "tabPageLinks";
            tabPageLinks.Size = new System.Drawing.Size(1148, 351);
            tabPageLinks.Text = "Attachments";
            // 
            // tabPageSerialNumber
            // 
            tabPageSerialNumber.Controls.Add(gcSerialNumber);
            tabPageSerialNumber.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("tabPageSerialNumber.ImageOptions.Image");
            tabPageSerialNumber.Name = "tabPageSerialNumber";
            tabPageSerialNumber.Size = new System.Drawing.Size(1148, 351);
            tabPageSerialNumber.Text = "Serial Number";
            // 
            // gcSerialNumber
            // 
            gcSerialNumber.Dock = DockStyle.Fill;
            gcSerialNumber.Location = new System.Drawing.Point(0, 0);
            gcSerialNumber.MainView = gvSerialNumber;
            gcSerialNumber.Name = "gcSerialNumber";
            gcSerialNumber.Size = new System.Drawing.Size(1148, 351);
            gcSerialNumber.TabIndex = 0;
            gcSerialNumber.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvSerialNumber });
            // 
            // gvSerialNumber
            // 
            gvSerialNumber.GridControl = gcSerialNumber;
            gvSerialNumber.Name = "gvSerialNumber";
            gvSerialNumber.ShowingEditor += gvSerialNumber_ShowingEditor;
            gvSerialNumber.ShownEditor += gvSerialNumber_ShownEditor;
            gvSerialNumber.CellValueChanged += gvSerialNumber_CellValueChanged;
            gvSerialNumber.KeyDown += gvSerialNumber_KeyDown;
            // 
            // tabPayments
            // 
            tabPayments.Controls.Add(btnPaymentDelete);
            tabPayments.Controls.Add(btnPaymentEdit);
            tabPayments.Controls.Add(btnPaymentAdd);
            tabPayments.Controls.Add(gcInvoiceVoucher);
            tabPayments.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("tabPayments.ImageOptions.Image");
            tabPayments.Name = "tabPayments";
            tabPayments.Size = new System.Drawing.Size(1148, 351);
            tabPayments.Text = "Payments";
            // 
            // btnPaymentDelete
            // 
            btnPaymentDelete.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnPaymentDelete.ImageOptions.Image");
            btnPaymentDelete.Location = new System.Drawing.Point(76, 2);
            btnPaymentDelete.Name = "btnPaymentDelete";
            btnPaymentDelete.Size = new System.Drawing.Size(27, 23);
            btnPaymentDelete.TabIndex = 5;
            btnPaymentDelete.Click += btnPaymentDelete_Click;
            // 
            // btnPaymentEdit
            // 
            btnPaymentEdit.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnPaymentEdit.ImageOptions.Image");
            btnPaymentEdit.Location = new System.Drawing.Point(43, 2);
            btnPaymentEdit.Name = "btnPaymentEdit";
            btnPaymentEdit.Size = new System.Drawing.Size(27, 23);
            btnPaymentEdit.TabIndex = 5;
            btnPaymentEdit.Click += btnPaymentEdit_Click;
            // 
            // btnPaymentAdd
            // 
            btnPaymentAdd.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnPaymentAdd.ImageOptions.Image");
            btnPaymentAdd.Location = new System.Drawing.Point(10, 2);
            btnPaymentAdd.Name = "btnPaymentAdd";
            btnPaymentAdd.Size = new System.Drawing.Size(27, 23);
            btnPaymentAdd.TabIndex = 5;
            btnPaymentAdd.Click += btnPaymentAdd_Click;
            // 
            // gcInvoiceVoucher
            // 
            gcInvoiceVoucher.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gcInvoiceVoucher.Location = new System.Drawing.Point(0, 26);
            gcInvoiceVoucher.MainView = gvInvoiceVoucher;
            gcInvoiceVoucher.Name = "gcInvoiceVoucher";
            gcInvoiceVoucher.Size = new System.Drawing.Size(1137, 280);
            gcInvoiceVoucher.TabIndex = 4;
            gcInvoiceVoucher.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvInvoiceVoucher });
            // 
            // gvInvoiceVoucher
            // 
            gvInvoiceVoucher.GridControl = gcInvoiceVoucher;
            gvInvoiceVoucher.Name = "gvInvoiceVoucher";
            gvInvoiceVoucher.RowStyle += gvPayments_RowStyle;
            // 
            // tabReturnInvoice
            // 
            tabReturnInvoice.Controls.Add(gcReturnInvoice);
            tabReturnInvoice.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("tabReturnInvoice.ImageOptions.SvgImage");
            tabReturnInvoice.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            tabReturnInvoice.Name = "tabReturnInvoice";
            tabReturnInvoice.Size = new System.Drawing.Size(1148, 351);
            tabReturnInvoice.Text = "Return Invoice";
            // 
            // gcReturnInvoice
            // 
            gcReturnInvoice.Dock = DockStyle.Fill;
            gcReturnInvoice.Location = new System.Drawing.Point(0, 0);
            gcReturnInvoice.MainView = gvReturnInvoice;
            gcReturnInvoice.MenuManager = barManager1;
            gcReturnInvoice.Name = "gcReturnInvoice";
            gcReturnInvoice.Size = new System.Drawing.Size(1148, 351);
            gcReturnInvoice.TabIndex = 0;
            gcReturnInvoice.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvReturnInvoice });
            // 
            // gvReturnInvoice
            // 
            gvReturnInvoice.GridControl = gcReturnInvoice;
            gvReturnInvoice.Name = "gvReturnInvoice";
            // 
            // barManager1
            // 
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { menuShowItemCard, menuItemMovement, menuPrices, btnBalance, btnRepetition });
            barManager1.MaxItemId = 5;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Manager = barManager1;
            barDockControlTop.Size = new System.Drawing.Size(1152, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 703);
            barDockControlBottom.Manager = barManager1;
            barDockControlBottom.Size = new System.Drawing.Size(1152, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            barDockControlLeft.Manager = barManager1;
            barDockControlLeft.Size = new System.Drawing.Size(0, 703);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(1152, 0);
            barDockControlRight.Manager = barManager1;
            barDockControlRight.Size = new System.Drawing.Size(0, 703);
            // 
            // menuShowItemCard
            // 
            menuShowItemCard.Caption = "Item Card";
            menuShowItemCard.Id = 0;
            menuShowItemCard.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("menuShowItemCard.ImageOptions.Image");
            menuShowItemCard.Name = "menuShowItemCard";
            menuShowItemCard.ItemClick += menuShowItemCard_ItemClick;
            // 
            // menuItemMovement
            // 
            menuItemMovement.Caption = "Item Movement";
            menuItemMovement.Id = 1;
            menuItemMovement.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("menuItemMovement.ImageOptions.Image");
            menuItemMovement.Name = "menuItemMovement";
            menuItemMovement.ItemClick += menuItemMovement_ItemClick;
            // 
            // menuPrices
            // 
            menuPrices.Caption = "Prices";
            menuPrices.Id = 2;
            menuPrices.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("menuPrices.ImageOptions.Image");
            menuPrices.Name = "menuPrices";
            menuPrices.ItemClick += menuItemPrices_ItemClick;
            // 
            // btnBalance
            // 
            btnBalance.Caption = "Balance";
            btnBalance.Id = 3;
            btnBalance.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnBalance.ImageOptions.SvgImage");
            btnBalance.Name = "btnBalance";
            btnBalance.ItemClick += btnBalance_ItemClick;
            // 
            // btnRepetition
            // 
            btnRepetition.Caption = "Repetition";
            btnRepetition.Id = 4;
            btnRepetition.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnRepetition.ImageOptions.SvgImage");
            btnRepetition.Name = "btnRepetition";
            btnRepetition.ItemClick += BtnRepetition_ItemClick;
            // 
            // tabConditions
            // 
            tabConditions.Controls.Add(ucInvoiceCondition);
            tabConditions.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("tabConditions.ImageOptions.SvgImage");
            tabConditions.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            tabConditions.Name = "tabConditions";
            tabConditions.Size = new System.Drawing.Size(1148, 351);
            tabConditions.Text = "Conditions";
            // 
            // ucInvoiceCondition
            // 
            ucInvoiceCondition.Dock = DockStyle.Fill;
            ucInvoiceCondition.Location = new System.Drawing.Point(0, 0);
            ucInvoiceCondition.Margin = new Padding(4, 3, 4, 3);
            ucInvoiceCondition.Name = "ucInvoiceCondition";
            ucInvoiceCondition.Size = new System.Drawing.Size(1148, 351);
            ucInvoiceCondition.TabIndex = 0;
            // 
            // tabInstallment
            // 
            tabInstallment.Name = "tabInstallment";
            tabInstallment.Size = new System.Drawing.Size(1148, 351);
            tabInstallment.Text = "Installment";
            // 
            // radialMenu1
            // 
            radialMenu1.Glyph = (System.Drawing.Image)resources.GetObject("radialMenu1.Glyph");
            radialMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(menuItemMovement), new DevExpress.XtraBars.LinkPersistInfo(menuShowItemCard), new DevExpress.XtraBars.LinkPersistInfo(menuPrices), new DevExpress.XtraBars.LinkPersistInfo(btnBalance), new DevExpress.XtraBars.LinkPersistInfo(btnRepetition) });
            radialMenu1.Manager = barManager1;
            radialMenu1.Name = "radialMenu1";
            // 
            // panelControl1
            // 
            panelControl1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            panelControl1.Controls.Add(dtDueDate);
            panelControl1.Controls.Add(dtInvoiceDate);
            panelControl1.Controls.Add(cbCurrency);
            panelControl1.Controls.Add(cbType);
            panelControl1.Controls.Add(stbRepresentative);
            panelControl1.Controls.Add(stbShippingAddress);
            panelControl1.Controls.Add(stbBranch);
            panelControl1.Controls.Add(stbFollowUp);
            panelControl1.Controls.Add(stbProject);
            panelControl1.Controls.Add(stbCostCenter);
            panelControl1.Controls.Add(stbCustomer);
            panelControl1.Controls.Add(cbStore);
            panelControl1.Controls.Add(tbInvoiceCode);
            panelControl1.Controls.Add(tbBookNumber);
            panelControl1.Controls.Add(tbSpecialNumber);
            panelControl1.Controls.Add(tbCurrencyEquivalent);
            panelControl1.Controls.Add(tbDocument);
            panelControl1.Controls.Add(tbNote);
            panelControl1.Location = new System.Drawing.Point(0, 35);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(1152, 133);
            panelControl1.TabIndex = 16;
            // 
            // dtDueDate
            // 
            dtDueDate.DateTypes = WinControls.DevExpressControls.DateTypes.ShortDate;
            dtDueDate.EditValue = new DateTime(2025, 9, 1, 18, 27, 02, 397);
            dtDueDate.Label = "DueDate";
            dtDueDate.LabelArabic = "تاريخ الاستحقاق";
            dtDueDate.Location = new System.Drawing.Point(699, 69);
            dtDueDate.MenuManager = barManager1;
            dtDueDate.Name = "dtDueDate";
            dtDueDate.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            dtDueDate.Properties.Appearance.Options.UseBorderColor = true;
            dtDueDate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            dtDueDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtDueDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtDueDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            dtDueDate.Properties.MaskSettings.Set("mask", "d");
            dtDueDate.Properties.UseMaskAsDisplayFormat = true;
            dtDueDate.Size = new System.Drawing.Size(147, 20);
            dtDueDate.TabIndex = 234;
            // 
            // dtInvoiceDate
            // 
            dtInvoiceDate.DateTypes = WinControls.DevExpressControls.DateTypes.ShortDate;
            dtInvoiceDate.EditValue = new DateTime(2025, 9, 1, 18, 27, 02, 463);
            dtInvoiceDate.Label = "Date";
            dtInvoiceDate.LabelArabic = "تاريخ";
            dtInvoiceDate.Location = new System.Drawing.Point(699, 48);
            dtInvoiceDate.MenuManager = barManager1;
            dtInvoiceDate.Name = "dtInvoiceDate";
            dtInvoiceDate.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            dtInvoiceDate.Properties.Appearance.Options.UseBorderColor = true;
            dtInvoiceDate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            dtInvoiceDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtInvoiceDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtInvoiceDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            dtInvoiceDate.Properties.MaskSettings.Set("mask", "d");
            dtInvoiceDate.Properties.UseMaskAsDisplayFormat = true;
            dtInvoiceDate.Size = new System.Drawing.Size(147, 20);
            dtInvoiceDate.TabIndex = 233;
            // 
            // cbCurrency
            // 
            cbCurrency.EnableTextEntry = false;
            cbCurrency.IsFinancialYear = false;
            cbCurrency.IsTaxPeriod = false;
            cbCurrency.Label = "Currency";
            cbCurrency.LabelArabic = "العملة";
            cbCurrency.Location = new System.Drawing.Point(699, 3);
            cbCurrency.MenuManager = barManager1;
            cbCurrency.Name = "cbCurrency";
            cbCurrency.NullType = WinControls.WinLookUpEdit.NullTypes.Null;
            cbCurrency.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            cbCurrency.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            cbCurrency.Properties.Appearance.Options.UseBorderColor = true;
            cbCurrency.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            cbCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbCurrency.SelectItemTrigger = false;
            cbCurrency.ShowUnselectedItem = false;
            cbCurrency.Size = new System.Drawing.Size(147, 20);
            cbCurrency.TabIndex = 232;
            cbCurrency.EditValueChanged += cbCurrency_SelectedIndexChanged;
            // 
            // cbType
            // 
            cbType.EnableTextEntry = false;
            cbType.IsFinancialYear = false;
            cbType.IsTaxPeriod = false;
            cbType.Label = "Type";
            cbType.LabelArabic = "النوع";
            cbType.Location = new System.Drawing.Point(86, 48);
            cbType.MenuManager = barManager1;
            cbType.Name = "cbType";
            cbType.NullType = WinControls.WinLookUpEdit.NullTypes.Null;
            cbType.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            cbType.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            cbType.Properties.Appearance.Options.UseBorderColor = true;
            cbType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            cbType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbType.SelectItemTrigger = true;
            cbType.ShowUnselectedItem = false;
            cbType.Size = new System.Drawing.Size(147, 20);
            cbType.TabIndex = 231;
            cbType.Closed += cbType_Closed;
            // 
            // stbRepresentative
            // 
            stbRepresentative.Label = "Rep";
            stbRepresentative.LabelArabic = "مندوب";
            stbRepresentative.Location = new System.Drawing.Point(699, 112);
            stbRepresentative.MenuManager = barManager1;
            stbRepresentative.Name = "stbRepresentative";
            stbRepresentative.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            stbRepresentative.Properties.Appearance.Options.UseBorderColor = true;
            stbRepresentative.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            stbRepresentative.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject11, serializableAppearanceObject12, serializableAppearanceObject13, serializableAppearanceObject14, "", null, null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) });
            stbRepresentative.Size = new System.Drawing.Size(147, 20);
            stbRepresentative.TabIndex = 212;
            stbRepresentative.SelectClick += stbRepresentative_SelectClick;
            // 
            // stbShippingAddress
            // 
            stbShippingAddress.Label = "Shipp Address";
            stbShippingAddress.LabelArabic = "عنوان الشحن";
            stbShippingAddress.Location = new System.Drawing.Point(699, 91);
            stbShippingAddress.MenuManager = barManager1;
            stbShippingAddress.Name = "stbShippingAddress";
            stbShippingAddress.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            stbShippingAddress.Properties.Appearance.Options.UseBorderColor = true;
            stbShippingAddress.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            stbShippingAddress.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject15, serializableAppearanceObject16, serializableAppearanceObject17, serializableAppearanceObject18, "", null, null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) });
            stbShippingAddress.Size = new System.Drawing.Size(147, 20);
            stbShippingAddress.TabIndex = 210;
            stbShippingAddress.SelectClick += stbShippingAddress_SelectClick;
            // 
            // stbBranch
            // 
            stbBranch.Label = "Branch";
            stbBranch.LabelArabic = "الفرع";
            stbBranch.Location = new System.Drawing.Point(394, 91);
            stbBranch.MenuManager = barManager1;
            stbBranch.Name = "stbBranch";
            stbBranch.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            stbBranch.Properties.Appearance.Options.UseBorderColor = true;
            stbBranch.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            stbBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject19, serializableAppearanceObject20, serializableAppearanceObject21, serializableAppearanceObject22, "", null, null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) });
            stbBranch.Size = new System.Drawing.Size(147, 20);
            stbBranch.TabIndex = 189;
            stbBranch.SelectClick += stbBranch_SelectClick;
            // 
            // stbFollowUp
            // 
            stbFollowUp.Label = "FollowUp";
            stbFollowUp.LabelArabic = "متابعة";
            stbFollowUp.Location = new System.Drawing.Point(394, 69);
            stbFollowUp.MenuManager = barManager1;
            stbFollowUp.Name = "stbFollowUp";
            stbFollowUp.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            stbFollowUp.Properties.Appearance.Options.UseBorderColor = true;
            stbFollowUp.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            stbFollowUp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject23, serializableAppearanceObject24, serializableAppearanceObject25, serializableAppearanceObject26, "", null, null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) });
            stbFollowUp.Size = new System.Drawing.Size(147, 20);
            stbFollowUp.TabIndex = 188;
            stbFollowUp.SelectClick += stbFollowUp_SelectClick;
            // 
            // stbProject
            // 
            stbProject.Label = "Project";
            stbProject.LabelArabic = "المشروع";
            stbProject.Location = new System.Drawing.Point(86, 112);
            stbProject.MenuManager = barManager1;
            stbProject.Name = "stbProject";
            stbProject.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            stbProject.Properties.Appearance.Options.UseBorderColor = true;
            stbProject.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            stbProject.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject27, serializableAppearanceObject28, serializableAppearanceObject29, serializableAppearanceObject30, "", null, null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) });
            stbProject.Size = new System.Drawing.Size(147, 20);
            stbProject.TabIndex = 187;
            stbProject.SelectClick += stbProject_SelectClick;
            // 
            // stbCostCenter
            // 
            stbCostCenter.Label = "Cost Center";
            stbCostCenter.LabelArabic = "مركز الكلفة";
            stbCostCenter.Location = new System.Drawing.Point(86, 91);
            stbCostCenter.MenuManager = barManager1;
            stbCostCenter.Name = "stbCostCenter";
            stbCostCenter.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            stbCostCenter.Properties.Appearance.Options.UseBorderColor = true;
            stbCostCenter.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            stbCostCenter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject31, serializableAppearanceObject32, serializableAppearanceObject33, serializableAppearanceObject34, "", null, null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) });
            stbCostCenter.Size = new System.Drawing.Size(147, 20);
            stbCostCenter.TabIndex = 185;
            stbCostCenter.SelectClick += stbCostCenter_SelectClick;
            // 
            // stbCustomer
            // 
            stbCustomer.Label = "Customer";
            stbCustomer.LabelArabic = "الزبون";
            stbCustomer.Location = new System.Drawing.Point(86, 69);
            stbCustomer.MenuManager = barManager1;
            stbCustomer.Name = "stbCustomer";
            stbCustomer.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            stbCustomer.Properties.Appearance.Options.UseBorderColor = true;
            stbCustomer.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            stbCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject35, serializableAppearanceObject36, serializableAppearanceObject37, serializableAppearanceObject38, "", null, null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) });
            stbCustomer.Size = new System.Drawing.Size(147, 20);
            stbCustomer.TabIndex = 184;
            stbCustomer.SelectClick += stbCustomer_SelectClick;
            // 
            // cbStore
            // 
            cbStore.EnableTextEntry = false;
            cbStore.IsFinancialYear = false;
            cbStore.IsTaxPeriod = false;
            cbStore.Label = "Store";
            cbStore.LabelArabic = "المستودع";
            cbStore.Location = new System.Drawing.Point(394, 112);
            cbStore.Name = "cbStore";
            cbStore.NullType = WinControls.WinLookUpEdit.NullTypes.SelectNull;
            cbStore.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            cbStore.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            cbStore.Properties.Appearance.Options.UseBorderColor = true;
            cbStore.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            cbStore.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbStore.SelectItemTrigger = false;
            cbStore.ShowUnselectedItem = true;
            cbStore.Size = new System.Drawing.Size(147, 20);
            cbStore.TabIndex = 158;
            cbStore.BeforePopup += cbStore_BeforePopup;
            cbStore.EditValueChanged += cbStore_EditValueChanged;
            // 
            // gFooterInfo
            // 
            gFooterInfo.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            gFooterInfo.Controls.Add(cbIsDiscountInclusiveTax);
            gFooterInfo.Controls.Add(tbInvoiceTaxTotal);
            gFooterInfo.Controls.Add(tbInvoiceTotalNet);
            gFooterInfo.Controls.Add(tbInvoiceDiscount);
            gFooterInfo.Controls.Add(tbInvoiceTotalGross);
            gFooterInfo.Location = new System.Drawing.Point(764, 550);
            gFooterInfo.Name = "gFooterInfo";
            gFooterInfo.Size = new System.Drawing.Size(388, 131);
            gFooterInfo.TabIndex = 21;
            // 
            // cbIsDiscountInclusiveTax
            // 
            cbIsDiscountInclusiveTax.AutoSize = true;
            cbIsDiscountInclusiveTax.FromValue = 0M;
            cbIsDiscountInclusiveTax.IsLabelTop = false;
            cbIsDiscountInclusiveTax.Label = "Inclusive Tax";
            cbIsDiscountInclusiveTax.LabelArabic = "شامل الضريبه";
            cbIsDiscountInclusiveTax.Location = new System.Drawing.Point(74, 34);
            cbIsDiscountInclusiveTax.Name = "cbIsDiscountInclusiveTax";
            cbIsDiscountInclusiveTax.Size = new System.Drawing.Size(15, 14);
            cbIsDiscountInclusiveTax.TabIndex = 315;
            cbIsDiscountInclusiveTax.ToggleOption = ToggleOption.None;
            cbIsDiscountInclusiveTax.ToValue = 0M;
            cbIsDiscountInclusiveTax.UseVisualStyleBackColor = true;
            // 
            // gAccounts
            // 
            gAccounts.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            gAccounts.Controls.Add(stbContractingAdvanceAccount);
            gAccounts.Controls.Add(stbContractingRetentionAccount);
            gAccounts.Controls.Add(stbDiscountAcc);
            gAccounts.Controls.Add(stbAccountCredit);
            gAccounts.Controls.Add(stbAccountDebit);
            gAccounts.Controls.Add(cbContractingVat);
            gAccounts.Location = new System.Drawing.Point(0, 550);
            gAccounts.Name = "gAccounts";
            gAccounts.Size = new System.Drawing.Size(342, 131);
            gAccounts.TabIndex = 22;
            // 
            // stbContractingAdvanceAccount
            // 
            stbContractingAdvanceAccount.Label = "Advance";
            stbContractingAdvanceAccount.LabelArabic = "دفعه مقدمه";
            stbContractingAdvanceAccount.Location = new System.Drawing.Point(77, 88);
            stbContractingAdvanceAccount.MenuManager = barManager1;
            stbContractingAdvanceAccount.Name = "stbContractingAdvanceAccount";
            stbContractingAdvanceAccount.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            stbContractingAdvanceAccount.Properties.Appearance.Options.UseBorderColor = true;
            stbContractingAdvanceAccount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            stbContractingAdvanceAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions10, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject39, serializableAppearanceObject40, serializableAppearanceObject41, serializableAppearanceObject42, "", null, null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) });
            stbContractingAdvanceAccount.Size = new System.Drawing.Size(145, 20);
            stbContractingAdvanceAccount.TabIndex = 500;
            stbContractingAdvanceAccount.SelectClick += stbContractingAdvanceAccount_SelectClick;
            // 
            // stbContractingRetentionAccount
            // 
            stbContractingRetentionAccount.Label = "Retention";
            stbContractingRetentionAccount.LabelArabic = "المحتجزات";
            stbContractingRetentionAccount.Location = new System.Drawing.Point(77, 68);
            stbContractingRetentionAccount.MenuManager = barManager1;
            stbContractingRetentionAccount.Name = "stbContractingRetentionAccount";
            stbContractingRetentionAccount.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            stbContractingRetentionAccount.Properties.Appearance.Options.UseBorderColor = true;
            stbContractingRetentionAccount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            stbContractingRetentionAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions11, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject43, serializableAppearanceObject44, serializableAppearanceObject45, serializableAppearanceObject46, "", null, null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) });
            stbContractingRetentionAccount.Size = new System.Drawing.Size(145, 20);
            stbContractingRetentionAccount.TabIndex = 499;
            stbContractingRetentionAccount.SelectClick += stbContractingRetentionAccount_SelectClick;
            // 
            // stbDiscountAcc
            // 
            stbDiscountAcc.Label = "Discount Acc.";
            stbDiscountAcc.LabelArabic = "حساب الخصم";
            stbDiscountAcc.Location = new System.Drawing.Point(77, 47);
            stbDiscountAcc.MenuManager = barManager1;
            stbDiscountAcc.Name = "stbDiscountAcc";
            stbDiscountAcc.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            stbDiscountAcc.Properties.Appearance.Options.UseBorderColor = true;
            stbDiscountAcc.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            stbDiscountAcc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions12, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject47, serializableAppearanceObject48, serializableAppearanceObject49, serializableAppearanceObject50, "", null, null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) });
            stbDiscountAcc.Size = new System.Drawing.Size(145, 20);
            stbDiscountAcc.TabIndex = 490;
            stbDiscountAcc.SelectClick += stbDiscountAcc_SelectClick;
            // 
            // stbAccountCredit
            // 
            stbAccountCredit.Label = "Credit";
            stbAccountCredit.LabelArabic = "دائن";
            stbAccountCredit.Location = new System.Drawing.Point(77, 25);
            stbAccountCredit.MenuManager = barManager1;
            stbAccountCredit.Name = "stbAccountCredit";
            stbAccountCredit.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            stbAccountCredit.Properties.Appearance.Options.UseBorderColor = true;
            stbAccountCredit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            stbAccountCredit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions13, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject51, serializableAppearanceObject52, serializableAppearanceObject53, serializableAppearanceObject54, "", null, null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) });
            stbAccountCredit.Size = new System.Drawing.Size(145, 20);
            stbAccountCredit.TabIndex = 489;
            stbAccountCredit.SelectClick += stbAccountCredit_SelectClick;
            // 
            // stbAccountDebit
            // 
            stbAccountDebit.Label = "Debit";
            stbAccountDebit.LabelArabic = "مدين";
            stbAccountDebit.Location = new System.Drawing.Point(77, 3);
            stbAccountDebit.MenuManager = barManager1;
            stbAccountDebit.Name = "stbAccountDebit";
            stbAccountDebit.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            stbAccountDebit.Properties.Appearance.Options.UseBorderColor = true;
            stbAccountDebit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            stbAccountDebit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions14, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject55, serializableAppearanceObject56, serializableAppearanceObject57, serializableAppearanceObject58, "", null, null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) });
            stbAccountDebit.Size = new System.Drawing.Size(145, 20);
            stbAccountDebit.TabIndex = 476;
            stbAccountDebit.SelectClick += stbAccountDebit_SelectClick;
            // 
            // cbContractingVat
            // 
            cbContractingVat.EnableTextEntry = false;
            cbContractingVat.IsFinancialYear = false;
            cbContractingVat.IsTaxPeriod = false;
            cbContractingVat.Label = "Vat";
            cbContractingVat.LabelArabic = "الضريبة";
            cbContractingVat.Location = new System.Drawing.Point(77, 110);
            cbContractingVat.Name = "cbContractingVat";
            cbContractingVat.NullType = WinControls.WinLookUpEdit.NullTypes.Null;
            cbContractingVat.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            cbContractingVat.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            cbContractingVat.Properties.Appearance.Options.UseBorderColor = true;
            cbContractingVat.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            cbContractingVat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbContractingVat.SelectItemTrigger = false;
            cbContractingVat.ShowUnselectedItem = true;
            cbContractingVat.Size = new System.Drawing.Size(145, 20);
            cbContractingVat.TabIndex = 464;
            cbContractingVat.Visible = false;
            cbContractingVat.EditValueChanged += cbContractingVat_EditValueChanged;
            // 
            // gContractor
            // 
            gContractor.Anchor = AnchorStyles.Right | AnchorStyles.Bottom;
            gContractor.Controls.Add(tbContractingAdvance);
            gContractor.Controls.Add(tbContractingVatPercentage);
            gContractor.Controls.Add(tbContractingAdvancePercentage);
            gContractor.Controls.Add(tbContractingRetentionPercentage);
            gContractor.Controls.Add(tbContractingNet);
            gContractor.Controls.Add(tbContractingVatAmount);
            gContractor.Controls.Add(tbContractingRetention);
            gContractor.Controls.Add(tbContractingAmount);
            gContractor.Location = new System.Drawing.Point(348, 550);
            gContractor.Name = "gContractor";
            gContractor.Size = new System.Drawing.Size(410, 131);
            gContractor.TabIndex = 21;
            gContractor.Visible = false;
            // 
            // tbContractingAdvance
            // 
            tbContractingAdvance.DecmailRound = 2;
            tbContractingAdvance.DelayedTextChangedTimeout = 0;
            tbContractingAdvance.IsDecmailRound = false;
            tbContractingAdvance.Label = "Advance";
            tbContractingAdvance.LabelArabic = "دفعه مقدمه";
            tbContractingAdvance.Location = new System.Drawing.Point(96, 56);
            tbContractingAdvance.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            tbContractingAdvance.Name = "tbContractingAdvance";
            tbContractingAdvance.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            tbContractingAdvance.Properties.Appearance.Options.UseBorderColor = true;
            tbContractingAdvance.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            tbContractingAdvance.Properties.Mask.UseMaskAsDisplayFormat = true;
            tbContractingAdvance.Size = new System.Drawing.Size(129, 20);
            tbContractingAdvance.TabIndex = 4;
            tbContractingAdvance.TextChanged += tbContractingAdvance_TextChanged;
            // 
            // tbContractingVatPercentage
            // 
            tbContractingVatPercentage.DecmailRound = 2;
            tbContractingVatPercentage.DelayedTextChangedTimeout = 0;
            tbContractingVatPercentage.IsDecmailRound = false;
            tbContractingVatPercentage.Label = "%";
            tbContractingVatPercentage.LabelArabic = "%";
            tbContractingVatPercentage.Location = new System.Drawing.Point(262, 79);
            tbContractingVatPercentage.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            tbContractingVatPercentage.Name = "tbContractingVatPercentage";
            tbContractingVatPercentage.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            tbContractingVatPercentage.Properties.Appearance.Options.UseBorderColor = true;
            tbContractingVatPercentage.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            tbContractingVatPercentage.Properties.Mask.UseMaskAsDisplayFormat = true;
            tbContractingVatPercentage.Size = new System.Drawing.Size(55, 20);
            tbContractingVatPercentage.TabIndex = 4;
            tbContractingVatPercentage.Visible = false;
            tbContractingVatPercentage.TextChanged += tbContractingVatPercentage_TextChanged;
            // 
            // tbContractingAdvancePercentage
            // 
            tbContractingAdvancePercentage.DecmailRound = 2;
            tbContractingAdvancePercentage.DelayedTextChangedTimeout = 0;
            tbContractingAdvancePercentage.IsDecmailRound = false;
            tbContractingAdvancePercentage.Label = "%.";
            tbContractingAdvancePercentage.LabelArabic = "%.";
            tbContractingAdvancePercentage.Location = new System.Drawing.Point(262, 56);
            tbContractingAdvancePercentage.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            tbContractingAdvancePercentage.Name = "tbContractingAdvancePercentage";
            tbContractingAdvancePercentage.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            tbContractingAdvancePercentage.Properties.Appearance.Options.UseBorderColor = true;
            tbContractingAdvancePercentage.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            tbContractingAdvancePercentage.Properties.Mask.UseMaskAsDisplayFormat = true;
            tbContractingAdvancePercentage.Size = new System.Drawing.Size(55, 20);
            tbContractingAdvancePercentage.TabIndex = 4;
            tbContractingAdvancePercentage.TextChanged += tbContractingRetentionPercentage_TextChanged;
            // 
            // tbContractingRetentionPercentage
            // 
            tbContractingRetentionPercentage.DecmailRound = 2;
            tbContractingRetentionPercentage.DelayedTextChangedTimeout = 0;
            tbContractingRetentionPercentage.IsDecmailRound = false;
            tbContractingRetentionPercentage.Label = ".%";
            tbContractingRetentionPercentage.LabelArabic = ".%";
            tbContractingRetentionPercentage.Location = new System.Drawing.Point(262, 32);
            tbContractingRetentionPercentage.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            tbContractingRetentionPercentage.Name = "tbContractingRetentionPercentage";
            tbContractingRetentionPercentage.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            tbContractingRetentionPercentage.Properties.Appearance.Options.UseBorderColor = true;
            tbContractingRetentionPercentage.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            tbContractingRetentionPercentage.Properties.Mask.UseMaskAsDisplayFormat = true;
            tbContractingRetentionPercentage.Size = new System.Drawing.Size(55, 20);
            tbContractingRetentionPercentage.TabIndex = 4;
            tbContractingRetentionPercentage.TextChanged += tbContractingRetentionPercentage_TextChanged;
            // 
            // tbContractingNet
            // 
            tbContractingNet.DecmailRound = 2;
            tbContractingNet.DelayedTextChangedTimeout = 0;
            tbContractingNet.IsDecmailRound = false;
            tbContractingNet.Label = "Net of Certificate";
            tbContractingNet.LabelArabic = "القيمة النهائيه";
            tbContractingNet.Location = new System.Drawing.Point(96, 104);
            tbContractingNet.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            tbContractingNet.Name = "tbContractingNet";
            tbContractingNet.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            tbContractingNet.Properties.Appearance.Options.UseBorderColor = true;
            tbContractingNet.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            tbContractingNet.Properties.Mask.UseMaskAsDisplayFormat = true;
            tbContractingNet.Properties.ReadOnly = true;
            tbContractingNet.Size = new System.Drawing.Size(129, 20);
            tbContractingNet.TabIndex = 4;
            // 
            // tbContractingVatAmount
            // 
            tbContractingVatAmount.DecmailRound = 2;
            tbContractingVatAmount.DelayedTextChangedTimeout = 0;
            tbContractingVatAmount.IsDecmailRound = false;
            tbContractingVatAmount.Label = "Vat Deducted";
            tbContractingVatAmount.LabelArabic = "خصم الضريبة";
            tbContractingVatAmount.Location = new System.Drawing.Point(96, 79);
            tbContractingVatAmount.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            tbContractingVatAmount.Name = "tbContractingVatAmount";
            tbContractingVatAmount.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            tbContractingVatAmount.Properties.Appearance.Options.UseBorderColor = true;
            tbContractingVatAmount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            tbContractingVatAmount.Properties.Mask.UseMaskAsDisplayFormat = true;
            tbContractingVatAmount.Size = new System.Drawing.Size(129, 20);
            tbContractingVatAmount.TabIndex = 4;
            tbContractingVatAmount.Visible = false;
            tbContractingVatAmount.TextChanged += tbContractingVat_TextChanged;
            // 
            // tbContractingRetention
            // 
            tbContractingRetention.DecmailRound = 2;
            tbContractingRetention.DelayedTextChangedTimeout = 0;
            tbContractingRetention.IsDecmailRound = false;
            tbContractingRetention.Label = "Retention";
            tbContractingRetention.LabelArabic = "المحتجزات";
            tbContractingRetention.Location = new System.Drawing.Point(96, 32);
            tbContractingRetention.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            tbContractingRetention.Name = "tbContractingRetention";
            tbContractingRetention.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            tbContractingRetention.Properties.Appearance.Options.UseBorderColor = true;
            tbContractingRetention.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            tbContractingRetention.Properties.Mask.UseMaskAsDisplayFormat = true;
            tbContractingRetention.Size = new System.Drawing.Size(129, 20);
            tbContractingRetention.TabIndex = 4;
            tbContractingRetention.TextChanged += tbContractingRetention_TextChanged;
            // 
            // tbContractingAmount
            // 
            tbContractingAmount.DecmailRound = 2;
            tbContractingAmount.DelayedTextChangedTimeout = 0;
            tbContractingAmount.IsDecmailRound = false;
            tbContractingAmount.Label = "Amount";
            tbContractingAmount.LabelArabic = "المبلغ";
            tbContractingAmount.Location = new System.Drawing.Point(96, 9);
            tbContractingAmount.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            tbContractingAmount.Name = "tbContractingAmount";
            tbContractingAmount.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            tbContractingAmount.Properties.Appearance.Options.UseBorderColor = true;
            tbContractingAmount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            tbContractingAmount.Properties.Mask.UseMaskAsDisplayFormat = true;
            tbContractingAmount.Properties.ReadOnly = true;
            tbContractingAmount.Size = new System.Drawing.Size(129, 20);
            tbContractingAmount.TabIndex = 4;
            tbContractingAmount.TextChanged += tbContractingAmount_TextChanged;
            // 
            // frmInvoice
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1152, 703);
            Controls.Add(gContractor);
            Controls.Add(panelControl1);
            Controls.Add(xtraTabControl1);
            Controls.Add(ssInvoice);
            Controls.Add(tsInvoice);
            Controls.Add(gAccounts);
            Controls.Add(gFooterInfo);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Margin = new Padding(4, 3, 4, 3);
            Name = "frmInvoice";
            Text = "Invoice";
            FormClosing += frmInvoice_FormClosing;
            Load += frmInvoice_Load;
            ((System.ComponentModel.ISupportInitialize)(tbNote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tbDocument.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tbCurrencyEquivalent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tbSpecialNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tbBookNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tbInvoiceCode.Properties)).EndInit();
            ssInvoice.ResumeLayout(false);
            ssInvoice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(tbInvoiceTaxTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tbInvoiceTotalNet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tbInvoiceDiscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tbInvoiceTotalGross.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgInvoice).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewInvoice).EndInit();
            ((System.ComponentModel.ISupportInitialize)xtraTabControl1).EndInit();
            xtraTabControl1.ResumeLayout(false);
            tabPageInvoice.ResumeLayout(false);
            tabPageSerialNumber.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gcSerialNumber).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvSerialNumber).EndInit();
            tabPayments.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gcInvoiceVoucher).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvInvoiceVoucher).EndInit();
            tabReturnInvoice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gcReturnInvoice).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvReturnInvoice).EndInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).EndInit();
            tabConditions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)radialMenu1).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dtDueDate.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtDueDate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtInvoiceDate.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtInvoiceDate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbCurrency.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)stbRepresentative.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)stbShippingAddress.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)stbBranch.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)stbFollowUp.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)stbProject.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)stbCostCenter.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)stbCustomer.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbStore.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gFooterInfo).EndInit();
            gFooterInfo.ResumeLayout(false);
            gFooterInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)gAccounts).EndInit();
            gAccounts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)stbContractingAdvanceAccount.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)stbContractingRetentionAccount.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)stbDiscountAcc.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)stbAccountCredit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)stbAccountDebit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbContractingVat.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gContractor).EndInit();
            gContractor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)tbContractingAdvance.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tbContractingVatPercentage.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tbContractingAdvancePercentage.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tbContractingRetentionPercentage.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tbContractingNet.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tbContractingVatAmount.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tbContractingRetention.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tbContractingAmount.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
