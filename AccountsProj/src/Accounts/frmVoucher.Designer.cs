using System;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Grid;

#nullable disable
namespace AccountsProj.Accounts
{
    partial class frmVoucher
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVoucher));
            ssVoucher = new System.Windows.Forms.StatusStrip();
            slCreatedDate = new System.Windows.Forms.ToolStripStatusLabel();
            slItemsNumber = new System.Windows.Forms.ToolStripStatusLabel();
            slPost = new System.Windows.Forms.ToolStripStatusLabel();
            slUser = new System.Windows.Forms.ToolStripStatusLabel();
            slVoucherNumber = new System.Windows.Forms.ToolStripStatusLabel();
            tbNote = new WinControls.WinTextBox(components);
            tbDocument = new WinControls.WinTextBox(components);
            tbCurrencyEquivalent = new WinControls.WinTextBox(components);
            tbSpecialNumber = new WinControls.WinTextBox(components);
            tbBookNumber = new WinControls.WinTextBox(components);
            tbCode = new WinControls.WinTextBox(components);
            tsVoucher = new WinControls.WinToolStripItm(components);
            gcVoucher = new DevExpress.XtraGrid.GridControl();
            gvVoucher = new DevExpress.XtraGrid.Views.Grid.GridView();
            xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            tabPageGid = new DevExpress.XtraTab.XtraTabPage();
            tabPageLinks = new DevExpress.XtraTab.XtraTabPage();
            tabInvoices = new DevExpress.XtraTab.XtraTabPage();
            btnDeleteInvoice = new DevExpress.XtraEditors.SimpleButton();
            gcInvoiceVoucher = new DevExpress.XtraGrid.GridControl();
            gvInvoiceVoucher = new DevExpress.XtraGrid.Views.Grid.GridView();
            tabPaymentDetails = new DevExpress.XtraTab.XtraTabPage();
            gcPaymentDetails = new DevExpress.XtraGrid.GridControl();
            gvPaymentDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            panelMainVoucher = new DevExpress.XtraEditors.PanelControl();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            cbCurrency = new WinControls.WinLookUpEdit();
            cbType = new WinControls.WinLookUpEdit();
            dtVoucherDate = new WinControls.DevExpressControls.DevDateEdit();
            stbFollowUp = new WinControls.WinButtonEdit();
            stbRepresentative = new WinControls.WinButtonEdit();
            stbBeneficiary = new WinControls.WinButtonEdit();
            stbBranch = new WinControls.WinButtonEdit();
            panelFooterAccounts = new DevExpress.XtraEditors.PanelControl();
            stbDiscountAcc = new WinControls.WinButtonEdit();
            stbOpposite = new WinControls.WinButtonEdit();
            panelCheque = new DevExpress.XtraEditors.PanelControl();
            ssVoucher.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tbNote.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tbDocument.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tbCurrencyEquivalent.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tbSpecialNumber.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tbBookNumber.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tbCode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcVoucher).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvVoucher).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xtraTabControl1).BeginInit();
            xtraTabControl1.SuspendLayout();
            tabPageGid.SuspendLayout();
            tabInvoices.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcInvoiceVoucher).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvInvoiceVoucher).BeginInit();
            tabPaymentDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcPaymentDetails).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvPaymentDetails).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelMainVoucher).BeginInit();
            panelMainVoucher.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cbCurrency.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtVoucherDate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtVoucherDate.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stbFollowUp.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stbRepresentative.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stbBeneficiary.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stbBranch.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelFooterAccounts).BeginInit();
            panelFooterAccounts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)stbDiscountAcc.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stbOpposite.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelCheque).BeginInit();
            this.SuspendLayout();
            // 
            // ssVoucher
            // 
            ssVoucher.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            ssVoucher.AutoSize = false;
            ssVoucher.Dock = System.Windows.Forms.DockStyle.None;
            ssVoucher.ImageScalingSize = new System.Drawing.Size(20, 20);
            ssVoucher.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { slCreatedDate, slItemsNumber, slPost, slUser, slVoucherNumber });
            ssVoucher.Location = new System.Drawing.Point(2, 583);
            ssVoucher.Name = "ssVoucher";
            ssVoucher.Size = new System.Drawing.Size(664, 32);
            ssVoucher.TabIndex = 4;
            ssVoucher.Text = "statusStrip1";
            ssVoucher.ItemClicked += ssVoucher_ItemClicked;
            // 
            // slCreatedDate
            // 
            slCreatedDate.Name = "slCreatedDate";
            slCreatedDate.Size = new System.Drawing.Size(0, 27);
            // 
            // slItemsNumber
            // 
            slItemsNumber.Name = "slItemsNumber";
            slItemsNumber.Size = new System.Drawing.Size(0, 27);
            // 
            // slPost
            // 
            slPost.Name = "slPost";
            slPost.Size = new System.Drawing.Size(0, 27);
            // 
            // slUser
            // 
            slUser.Name = "slUser";
            slUser.Size = new System.Drawing.Size(0, 27);
            // 
            // slVoucherNumber
            // 
            slVoucherNumber.Name = "slVoucherNumber";
            slVoucherNumber.Size = new System.Drawing.Size(0, 27);
            // 
            // tbNote
            // 
            tbNote.DecmailRound = 2;
            tbNote.DelayedTextChangedTimeout = 0;
            tbNote.IsDecmailRound = false;
            tbNote.Label = "Note";
            tbNote.LabelArabic = "البيان";
            tbNote.Location = new System.Drawing.Point(354, 49);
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
            tbDocument.Location = new System.Drawing.Point(354, 26);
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
            tbCurrencyEquivalent.Location = new System.Drawing.Point(612, 26);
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
            tbSpecialNumber.Location = new System.Drawing.Point(85, 26);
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
            tbBookNumber.Location = new System.Drawing.Point(354, 4);
            tbBookNumber.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            tbBookNumber.Name = "tbBookNumber";
            tbBookNumber.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            tbBookNumber.Properties.Appearance.Options.UseBorderColor = true;
            tbBookNumber.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            tbBookNumber.Properties.Mask.UseMaskAsDisplayFormat = true;
            tbBookNumber.Size = new System.Drawing.Size(147, 20);
            tbBookNumber.TabIndex = 1;
            // 
            // tbCode
            // 
            tbCode.DecmailRound = 2;
            tbCode.DelayedTextChangedTimeout = 0;
            tbCode.IsDecmailRound = false;
            tbCode.Label = "Code";
            tbCode.LabelArabic = "كود";
            tbCode.Location = new System.Drawing.Point(85, 4);
            tbCode.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            tbCode.Name = "tbCode";
            tbCode.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            tbCode.Properties.Appearance.Options.UseBorderColor = true;
            tbCode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            tbCode.Properties.Mask.UseMaskAsDisplayFormat = true;
            tbCode.Size = new System.Drawing.Size(147, 20);
            tbCode.TabIndex = 3;
            // 
            // tsVoucher
            // 
            tsVoucher.Location = new System.Drawing.Point(0, 0);
            tsVoucher.Name = "tsVoucher";
            tsVoucher.Size = new System.Drawing.Size(1346, 38);
            tsVoucher.TabIndex = 2;
            tsVoucher.tb_KeyDown = null;
            tsVoucher.Text = "winToolStripItm1";
            tsVoucher.ItemClicked += tsVoucher_ItemClicked;
            // 
            // gcVoucher
            // 
            gcVoucher.Dock = System.Windows.Forms.DockStyle.Fill;
            gcVoucher.Location = new System.Drawing.Point(0, 0);
            gcVoucher.MainView = gvVoucher;
            gcVoucher.Name = "gcVoucher";
            gcVoucher.Size = new System.Drawing.Size(901, 347);
            gcVoucher.TabIndex = 0;
            gcVoucher.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvVoucher });
            gcVoucher.ProcessGridKey += gcVoucher_ProcessGridKey;
            // 
            // gvVoucher
            // 
            gvVoucher.GridControl = gcVoucher;
            gvVoucher.Name = "gvVoucher";
            gvVoucher.CustomDrawCell += gvVoucher_CustomDrawCell;
            gvVoucher.RowStyle += gvVoucher_RowStyle;
            gvVoucher.ShowingEditor += gvVoucher_ShowingEditor;
            gvVoucher.FocusedColumnChanged += gvVoucher_FocusedColumnChanged;
            gvVoucher.CellValueChanged += gvVoucher_CellValueChanged;
            gvVoucher.CustomColumnDisplayText += gvVoucher_CustomColumnDisplayText;
            gvVoucher.KeyDown += gvVoucher_KeyDown;
            gvVoucher.MouseDown += gvVoucher_MouseDown;
            // 
            // xtraTabControl1
            // 
            xtraTabControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            xtraTabControl1.Location = new System.Drawing.Point(5, 120);
            xtraTabControl1.Name = "xtraTabControl1";
            xtraTabControl1.SelectedTabPage = tabPageGid;
            xtraTabControl1.Size = new System.Drawing.Size(903, 375);
            xtraTabControl1.TabIndex = 0;
            xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { tabPageGid, tabPageLinks, tabInvoices, tabPaymentDetails });
            xtraTabControl1.SelectedPageChanged += xtraTabControl1_SelectedPageChanged;
            // 
            // tabPageGid
            // 
            tabPageGid.Controls.Add(gcVoucher);
            tabPageGid.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("tabPageGid.ImageOptions.Image");
            tabPageGid.Name = "tabPageGid";
            tabPageGid.Size = new System.Drawing.Size(901, 347);
            tabPageGid.Text = "Voucher";
            // 
            // tabPageLinks
            // 
            tabPageLinks.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("tabPageLinks.ImageOptions.Image");
            tabPageLinks.Name = "tabPageLinks";
            tabPageLinks.Size = new System.Drawing.Size(901, 347);
            tabPageLinks.Text = "Attachments";
            // 
            // tabInvoices
            // 
            tabInvoices.Controls.Add(btnDeleteInvoice);
            tabInvoices.Controls.Add(gcInvoiceVoucher);
            tabInvoices.ImageOptions.Image = Properties.Resources.Payments16;
            tabInvoices.Name = "tabInvoices";
            tabInvoices.Size = new System.Drawing.Size(901, 347);
            tabInvoices.Text = "Invoices";
            // 
            // btnDeleteInvoice
            // 
            btnDeleteInvoice.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnDeleteInvoice.ImageOptions.Image");
            btnDeleteInvoice.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            btnDeleteInvoice.Location = new System.Drawing.Point(10, 10);
            btnDeleteInvoice.Name = "btnDeleteInvoice";
            btnDeleteInvoice.Size = new System.Drawing.Size(40, 40);
            btnDeleteInvoice.TabIndex = 1;
            btnDeleteInvoice.Click += btnDeleteInvoice_Click;
            // 
            // gcInvoiceVoucher
            // 
            gcInvoiceVoucher.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            gcInvoiceVoucher.Location = new System.Drawing.Point(0, 56);
            gcInvoiceVoucher.MainView = gvInvoiceVoucher;
            gcInvoiceVoucher.Name = "gcInvoiceVoucher";
            gcInvoiceVoucher.Size = new System.Drawing.Size(901, 291);
            gcInvoiceVoucher.TabIndex = 0;
            gcInvoiceVoucher.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvInvoiceVoucher });
            // 
            // gvInvoiceVoucher
            // 
            gvInvoiceVoucher.GridControl = gcInvoiceVoucher;
            gvInvoiceVoucher.Name = "gvInvoiceVoucher";
            gvInvoiceVoucher.CustomDrawCell += gvInvoiceVoucher_CustomDrawCell;
            gvInvoiceVoucher.RowStyle += gvInvoiceVoucher_RowStyle;
            gvInvoiceVoucher.FocusedRowChanged += gvInvoiceVoucher_FocusedRowChanged;
            gvInvoiceVoucher.CellValueChanged += gvInvoiceVoucher_CellValueChanged;
            gvInvoiceVoucher.CellValueChanging += gvInvoiceVoucher_CellValueChanging;
            gvInvoiceVoucher.MouseDown += gvInvoiceVoucher_MouseDown;
            // 
            // tabPaymentDetails
            // 
            tabPaymentDetails.Controls.Add(gcPaymentDetails);
            tabPaymentDetails.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("tabPaymentDetails.ImageOptions.SvgImage");
            tabPaymentDetails.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            tabPaymentDetails.Margin = new System.Windows.Forms.Padding(2);
            tabPaymentDetails.Name = "tabPaymentDetails";
            tabPaymentDetails.Size = new System.Drawing.Size(901, 347);
            tabPaymentDetails.Text = "Payment Details";
            // 
            // gcPaymentDetails
            // 
            gcPaymentDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            gcPaymentDetails.Location = new System.Drawing.Point(0, 0);
            gcPaymentDetails.MainView = gvPaymentDetails;
            gcPaymentDetails.Name = "gcPaymentDetails";
            gcPaymentDetails.Size = new System.Drawing.Size(901, 347);
            gcPaymentDetails.TabIndex = 1;
            gcPaymentDetails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvPaymentDetails });
            // 
            // gvPaymentDetails
            // 
            gvPaymentDetails.GridControl = gcPaymentDetails;
            gvPaymentDetails.Name = "gvPaymentDetails";
            // 
            // navBarGroup1
            // 
            navBarGroup1.Appearance.BackColor = System.Drawing.Color.White;
            navBarGroup1.Appearance.Options.UseBackColor = true;
            navBarGroup1.Caption = "";
            navBarGroup1.Name = "navBarGroup1";
            // 
            // panelMainVoucher
            // 
            panelMainVoucher.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            panelMainVoucher.Controls.Add(panelControl1);
            panelMainVoucher.Controls.Add(panelFooterAccounts);
            panelMainVoucher.Controls.Add(xtraTabControl1);
            panelMainVoucher.Location = new System.Drawing.Point(-4, 39);
            panelMainVoucher.Name = "panelMainVoucher";
            panelMainVoucher.Size = new System.Drawing.Size(913, 549);
            panelMainVoucher.TabIndex = 10;
            // 
            // panelControl1
            // 
            panelControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl1.Controls.Add(cbCurrency);
            panelControl1.Controls.Add(cbType);
            panelControl1.Controls.Add(dtVoucherDate);
            panelControl1.Controls.Add(stbFollowUp);
            panelControl1.Controls.Add(stbRepresentative);
            panelControl1.Controls.Add(stbBeneficiary);
            panelControl1.Controls.Add(stbBranch);
            panelControl1.Controls.Add(tbCode);
            panelControl1.Controls.Add(tbBookNumber);
            panelControl1.Controls.Add(tbNote);
            panelControl1.Controls.Add(tbDocument);
            panelControl1.Controls.Add(tbSpecialNumber);
            panelControl1.Controls.Add(tbCurrencyEquivalent);
            panelControl1.Location = new System.Drawing.Point(6, 5);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(902, 115);
            panelControl1.TabIndex = 3;
            // 
            // cbCurrency
            // 
            cbCurrency.EnableTextEntry = false;
            cbCurrency.IsFinancialYear = false;
            cbCurrency.IsTaxPeriod = false;
            cbCurrency.Label = "Currency";
            cbCurrency.LabelArabic = "العملة";
            cbCurrency.Location = new System.Drawing.Point(612, 4);
            cbCurrency.Name = "cbCurrency";
            cbCurrency.NullType = WinControls.WinLookUpEdit.NullTypes.NotUsing;
            cbCurrency.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            cbCurrency.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            cbCurrency.Properties.Appearance.Options.UseBorderColor = true;
            cbCurrency.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            cbCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbCurrency.SelectItemTrigger = false;
            cbCurrency.ShowUnselectedItem = false;
            cbCurrency.Size = new System.Drawing.Size(147, 20);
            cbCurrency.TabIndex = 214;
            cbCurrency.EditValueChanged += cbCurrency_SelectedIndexChanged;
            // 
            // cbType
            // 
            cbType.EnableTextEntry = false;
            cbType.IsFinancialYear = false;
            cbType.IsTaxPeriod = false;
            cbType.Label = "Type";
            cbType.LabelArabic = "النوع";
            cbType.Location = new System.Drawing.Point(85, 49);
            cbType.Name = "cbType";
            cbType.NullType = WinControls.WinLookUpEdit.NullTypes.NotUsing;
            cbType.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            cbType.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            cbType.Properties.Appearance.Options.UseBorderColor = true;
            cbType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            cbType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbType.SelectItemTrigger = true;
            cbType.ShowUnselectedItem = false;
            cbType.Size = new System.Drawing.Size(147, 20);
            cbType.TabIndex = 200;
            cbType.EditValueChanged += cbType_SelectedIndexChanged;
            // 
            // dtVoucherDate
            // 
            dtVoucherDate.DateTypes = WinControls.DevExpressControls.DateTypes.None;
            dtVoucherDate.EditValue = new DateTime(2025, 5, 19, 8, 32, 14, 943);
            dtVoucherDate.Label = "Voucher Date";
            dtVoucherDate.LabelArabic = "تاريخ السند";
            dtVoucherDate.Location = new System.Drawing.Point(85, 71);
            dtVoucherDate.Name = "dtVoucherDate";
            dtVoucherDate.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            dtVoucherDate.Properties.Appearance.Options.UseBorderColor = true;
            dtVoucherDate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            dtVoucherDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtVoucherDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtVoucherDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            dtVoucherDate.Properties.MaskSettings.Set("mask", "d");
            dtVoucherDate.Properties.UseMaskAsDisplayFormat = true;
            dtVoucherDate.Size = new System.Drawing.Size(147, 20);
            dtVoucherDate.TabIndex = 186;
            // 
            // stbFollowUp
            // 
            stbFollowUp.Label = "FollowUp";
            stbFollowUp.LabelArabic = "متابعة";
            stbFollowUp.Location = new System.Drawing.Point(354, 71);
            stbFollowUp.Name = "stbFollowUp";
            stbFollowUp.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            stbFollowUp.Properties.Appearance.Options.UseBorderColor = true;
            stbFollowUp.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            stbFollowUp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close) });
            stbFollowUp.Size = new System.Drawing.Size(147, 20);
            stbFollowUp.TabIndex = 172;
            stbFollowUp.SelectClick += stbFollowUp_SelectClick;
            // 
            // stbRepresentative
            // 
            stbRepresentative.Label = "Rep";
            stbRepresentative.LabelArabic = "مندوب";
            stbRepresentative.Location = new System.Drawing.Point(612, 93);
            stbRepresentative.Name = "stbRepresentative";
            stbRepresentative.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            stbRepresentative.Properties.Appearance.Options.UseBorderColor = true;
            stbRepresentative.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            stbRepresentative.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close) });
            stbRepresentative.Size = new System.Drawing.Size(147, 20);
            stbRepresentative.TabIndex = 171;
            stbRepresentative.SelectClick += stbRepresentative_SelectClick;
            // 
            // stbBeneficiary
            // 
            stbBeneficiary.Label = "Beneficiary";
            stbBeneficiary.LabelArabic = "المستفيد";
            stbBeneficiary.Location = new System.Drawing.Point(612, 71);
            stbBeneficiary.Name = "stbBeneficiary";
            stbBeneficiary.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            stbBeneficiary.Properties.Appearance.Options.UseBorderColor = true;
            stbBeneficiary.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            stbBeneficiary.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close) });
            stbBeneficiary.Size = new System.Drawing.Size(147, 20);
            stbBeneficiary.TabIndex = 170;
            stbBeneficiary.SelectClick += stbBeneficiary_SelectClick;
            // 
            // stbBranch
            // 
            stbBranch.Label = "Branch";
            stbBranch.LabelArabic = "الفرع";
            stbBranch.Location = new System.Drawing.Point(612, 49);
            stbBranch.Name = "stbBranch";
            stbBranch.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            stbBranch.Properties.Appearance.Options.UseBorderColor = true;
            stbBranch.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            stbBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close) });
            stbBranch.Size = new System.Drawing.Size(147, 20);
            stbBranch.TabIndex = 169;
            stbBranch.SelectClick += stbBranch_SelectClick;
            stbBranch.TextChanged += stbBranch_DelayedTextChanged;
            // 
            // panelFooterAccounts
            // 
            panelFooterAccounts.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            panelFooterAccounts.Controls.Add(stbDiscountAcc);
            panelFooterAccounts.Controls.Add(stbOpposite);
            panelFooterAccounts.Location = new System.Drawing.Point(6, 498);
            panelFooterAccounts.Name = "panelFooterAccounts";
            panelFooterAccounts.Size = new System.Drawing.Size(903, 45);
            panelFooterAccounts.TabIndex = 2;
            // 
            // stbDiscountAcc
            // 
            stbDiscountAcc.Label = "Discount Acc.";
            stbDiscountAcc.LabelArabic = "حساب الخصم";
            stbDiscountAcc.Location = new System.Drawing.Point(108, 25);
            stbDiscountAcc.Name = "stbDiscountAcc";
            stbDiscountAcc.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            stbDiscountAcc.Properties.Appearance.Options.UseBorderColor = true;
            stbDiscountAcc.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            stbDiscountAcc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close) });
            stbDiscountAcc.Size = new System.Drawing.Size(169, 20);
            stbDiscountAcc.TabIndex = 7;
            stbDiscountAcc.SelectClick += stbDiscountAcc_SelectClick;
            // 
            // stbOpposite
            // 
            stbOpposite.Label = "Opposite Account";
            stbOpposite.LabelArabic = "الحساب المقابل";
            stbOpposite.Location = new System.Drawing.Point(108, 3);
            stbOpposite.Name = "stbOpposite";
            stbOpposite.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            stbOpposite.Properties.Appearance.Options.UseBorderColor = true;
            stbOpposite.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            stbOpposite.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, new DevExpress.XtraEditors.Controls.EditorButtonImageOptions(), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close) });
            stbOpposite.Size = new System.Drawing.Size(169, 20);
            stbOpposite.TabIndex = 5;
            stbOpposite.SelectClick += stbOpposite_SelectClick;
            // 
            // panelCheque
            // 
            panelCheque.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            panelCheque.Location = new System.Drawing.Point(915, 39);
            panelCheque.Name = "panelCheque";
            panelCheque.Size = new System.Drawing.Size(429, 548);
            panelCheque.TabIndex = 11;
            // 
            // frmVoucher
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1346, 611);
            Controls.Add(panelCheque);
            Controls.Add(panelMainVoucher);
            Controls.Add(tsVoucher);
            Controls.Add(ssVoucher);
            Margin = new System.Windows.Forms.Padding(4);
            Name = "frmVoucher";
            Text = "Voucher";
            FormClosed += frmVoucher_FormClosed;
            Load += frmVoucher_Load;
            LocationChanged += frmVoucher_LocationChanged;
            KeyDown += frmVoucher_KeyDown;
            ssVoucher.ResumeLayout(false);
            ssVoucher.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)tbNote.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tbDocument.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tbCurrencyEquivalent.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tbSpecialNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tbBookNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tbCode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcVoucher).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvVoucher).EndInit();
            ((System.ComponentModel.ISupportInitialize)xtraTabControl1).EndInit();
            xtraTabControl1.ResumeLayout(false);
            tabPageGid.ResumeLayout(false);
            tabInvoices.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gcInvoiceVoucher).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvInvoiceVoucher).EndInit();
            tabPaymentDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gcPaymentDetails).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvPaymentDetails).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelMainVoucher).EndInit();
            panelMainVoucher.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)cbCurrency.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtVoucherDate.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtVoucherDate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)stbFollowUp.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)stbRepresentative.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)stbBeneficiary.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)stbBranch.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelFooterAccounts).EndInit();
            panelFooterAccounts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)stbDiscountAcc.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)stbOpposite.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelCheque).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
