#pragma warning disable 1591

namespace AccountsProj.PointOfSale
{
    public partial class frmPointOfSale : AppServer.BaseForm.AppFormBase
    {

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPointOfSale));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            navBarControl = new DevExpress.XtraNavBar.NavBarControl();
            navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            btnFavorite = new DevExpress.XtraNavBar.NavBarItem();
            btnItemlookUp = new DevExpress.XtraNavBar.NavBarItem();
            btnDiscount = new DevExpress.XtraNavBar.NavBarItem();
            btnVoidSelectedItem = new DevExpress.XtraNavBar.NavBarItem();
            btnWholeSale = new DevExpress.XtraNavBar.NavBarItem();
            btnOnHold = new DevExpress.XtraNavBar.NavBarItem();
            panelHeader = new System.Windows.Forms.Panel();
            dtInvoiceTime = new WinControls.DevExpressControls.DevDateEdit();
            dtInvoiceDate = new WinControls.DevExpressControls.DevDateEdit();
            stbCustomer = new WinControls.WinButtonEdit();
            tbLastChange = new WinControls.WinMemoEdit();
            tbTotal = new WinControls.WinMemoEdit();
            tbInvoiceTaxTotal = new WinControls.WinTextBox(components);
            tbInvoiceTotalNet = new WinControls.WinTextBox(components);
            tbDiscount = new WinControls.WinTextBox(components);
            btnKeyboard = new DevExpress.XtraEditors.SimpleButton();
            tbInvoiceTotalGross = new WinControls.WinTextBox(components);
            btnCustomer = new DevExpress.XtraEditors.SimpleButton();
            tbCode = new WinControls.WinTextBox(components);
            searchControl = new DevExpress.XtraEditors.SearchControl();
            tbClientPhone = new WinControls.WinTextBox(components);
            panelButtons = new System.Windows.Forms.Panel();
            btnPriceSelection = new DevExpress.XtraEditors.SimpleButton();
            btnQuantity = new DevExpress.XtraEditors.SimpleButton();
            btnRowDown = new DevExpress.XtraEditors.SimpleButton();
            btnRowUp = new DevExpress.XtraEditors.SimpleButton();
            panelToucheKeyBoard = new System.Windows.Forms.Panel();
            gcInvoice = new DevExpress.XtraGrid.GridControl();
            gvInvoice = new DevExpress.XtraGrid.Views.Grid.GridView();
            tileNavPane1 = new DevExpress.XtraBars.Navigation.TileNavPane();
            btnCash = new DevExpress.XtraBars.Navigation.NavButton();
            btnCard = new DevExpress.XtraBars.Navigation.NavButton();
            btnCredit = new DevExpress.XtraBars.Navigation.NavButton();
            btnMultiPayment = new DevExpress.XtraBars.Navigation.NavButton();
            btnPrintLastSale = new DevExpress.XtraBars.Navigation.NavButton();
            panelStatus = new System.Windows.Forms.Panel();
            labelStatus = new System.Windows.Forms.Label();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            splitterItem3 = new DevExpress.XtraLayout.SplitterItem();
            splitterItem6 = new DevExpress.XtraLayout.SplitterItem();
            splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            splitterItem5 = new DevExpress.XtraLayout.SplitterItem();
            splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            splitterItem4 = new DevExpress.XtraLayout.SplitterItem();
            timer1 = new System.Windows.Forms.Timer(components);
            ((System.ComponentModel.ISupportInitialize)navBarControl).BeginInit();
            panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dtInvoiceTime.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtInvoiceTime.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtInvoiceDate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtInvoiceDate.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stbCustomer.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)searchControl.Properties).BeginInit();
            panelButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcInvoice).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvInvoice).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tileNavPane1).BeginInit();
            panelStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitterItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitterItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitterItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitterItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitterItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitterItem4).BeginInit();
            SuspendLayout();
            // 
            // navBarControl
            // 
            navBarControl.ActiveGroup = navBarGroup1;
            navBarControl.Appearance.ItemActive.ForeColor = System.Drawing.Color.ForestGreen;
            navBarControl.Appearance.ItemActive.Options.UseForeColor = true;
            navBarControl.Appearance.ItemHotTracked.BackColor = System.Drawing.Color.Lime;
            navBarControl.Appearance.ItemHotTracked.BackColor2 = System.Drawing.Color.FromArgb(192, 255, 255);
            navBarControl.Appearance.ItemHotTracked.BorderColor = System.Drawing.Color.FromArgb(192, 192, 255);
            navBarControl.Appearance.ItemHotTracked.Font = new System.Drawing.Font("Comic Sans MS", (float)9, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            navBarControl.Appearance.ItemHotTracked.ForeColor = System.Drawing.Color.DodgerBlue;
            navBarControl.Appearance.ItemHotTracked.Options.UseBackColor = true;
            navBarControl.Appearance.ItemHotTracked.Options.UseBorderColor = true;
            navBarControl.Appearance.ItemHotTracked.Options.UseFont = true;
            navBarControl.Appearance.ItemHotTracked.Options.UseForeColor = true;
            navBarControl.Appearance.ItemPressed.Font = new System.Drawing.Font("Times New Roman", (float)9.75, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            navBarControl.Appearance.ItemPressed.ForeColor = System.Drawing.Color.LawnGreen;
            navBarControl.Appearance.ItemPressed.Options.UseFont = true;
            navBarControl.Appearance.ItemPressed.Options.UseForeColor = true;
            navBarControl.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] { navBarGroup1 });
            navBarControl.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] { btnItemlookUp, btnVoidSelectedItem, btnDiscount, btnFavorite, btnWholeSale });
            navBarControl.Location = new System.Drawing.Point(3, 3);
            navBarControl.Name = "navBarControl";
            navBarControl.OptionsNavPane.ExpandedWidth = 179;
            navBarControl.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            navBarControl.ShowIcons = DevExpress.Utils.DefaultBoolean.True;
            navBarControl.Size = new System.Drawing.Size(179, 574);
            navBarControl.TabIndex = 0;
            navBarControl.Text = "Options";
            navBarControl.ClientSizeChanged += navBarControl_ClientSizeChanged;
            // 
            // navBarGroup1
            // 
            navBarGroup1.Caption = "Options";
            navBarGroup1.Expanded = true;
            navBarGroup1.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("navBarGroup1.ImageOptions.LargeImage");
            navBarGroup1.ImageOptions.SmallImage = Properties.Resources.Settings_32;
            navBarGroup1.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] { new DevExpress.XtraNavBar.NavBarItemLink(btnFavorite), new DevExpress.XtraNavBar.NavBarItemLink(btnItemlookUp), new DevExpress.XtraNavBar.NavBarItemLink(btnDiscount), new DevExpress.XtraNavBar.NavBarItemLink(btnVoidSelectedItem), new DevExpress.XtraNavBar.NavBarItemLink(btnWholeSale), new DevExpress.XtraNavBar.NavBarItemLink(btnOnHold) });
            navBarGroup1.Name = "navBarGroup1";
            navBarGroup1.ShowIcons = DevExpress.Utils.DefaultBoolean.True;
            // 
            // btnFavorite
            // 
            btnFavorite.Caption = "Favorite";
            btnFavorite.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnFavorite.ImageOptions.LargeImage");
            btnFavorite.ImageOptions.SmallImage = (System.Drawing.Image)resources.GetObject("btnFavorite.ImageOptions.SmallImage");
            btnFavorite.Name = "btnFavorite";
            btnFavorite.LinkClicked += btnFavorite_LinkClicked;
            // 
            // btnItemlookUp
            // 
            btnItemlookUp.Caption = "Item lookUp";
            btnItemlookUp.ImageOptions.LargeImage = Properties.Resources.Search_70;
            btnItemlookUp.ImageOptions.SmallImage = Properties.Resources.Search_70;
            btnItemlookUp.Name = "btnItemlookUp";
            btnItemlookUp.LinkClicked += btnItemlookUp_LinkClicked;
            // 
            // btnDiscount
            // 
            btnDiscount.Caption = "Discount";
            btnDiscount.ImageOptions.SmallImage = Properties.Resources.Discount_Filled_70;
            btnDiscount.Name = "btnDiscount";
            btnDiscount.LinkClicked += btnDiscount_LinkClicked;
            // 
            // btnVoidSelectedItem
            // 
            btnVoidSelectedItem.Caption = "Void Selected Item";
            btnVoidSelectedItem.ImageOptions.SmallImage = Properties.Resources.Delete_Link_70;
            btnVoidSelectedItem.Name = "btnVoidSelectedItem";
            btnVoidSelectedItem.LinkClicked += btnVoidSelectedItem_LinkClicked;
            // 
            // btnWholeSale
            // 
            btnWholeSale.AppearanceHotTracked.BackColor = System.Drawing.Color.Red;
            btnWholeSale.AppearanceHotTracked.BackColor2 = System.Drawing.Color.FromArgb(192, 255, 192);
            btnWholeSale.AppearanceHotTracked.Options.UseBackColor = true;
            btnWholeSale.Caption = "WholeSale / Off";
            btnWholeSale.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnWholeSale.ImageOptions.LargeImage");
            btnWholeSale.ImageOptions.SmallImage = (System.Drawing.Image)resources.GetObject("btnWholeSale.ImageOptions.SmallImage");
            btnWholeSale.Name = "btnWholeSale";
            btnWholeSale.LinkClicked += btnWholeSale_LinkClicked;
            // 
            // btnOnHold
            // 
            btnOnHold.AppearanceHotTracked.BackColor = System.Drawing.Color.Red;
            btnOnHold.AppearanceHotTracked.BackColor2 = System.Drawing.Color.FromArgb(192, 255, 192);
            btnOnHold.AppearanceHotTracked.Options.UseBackColor = true;
            btnOnHold.Caption = "On Hold";
            btnOnHold.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnOnHold.ImageOptions.SvgImage");
            btnOnHold.Name = "btnOnHold";
            btnOnHold.LinkClicked += btnOnHold_LinkClicked;
            // 
            // panelHeader
            // 
            panelHeader.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            panelHeader.Controls.Add(dtInvoiceTime);
            panelHeader.Controls.Add(dtInvoiceDate);
            panelHeader.Controls.Add(stbCustomer);
            panelHeader.Controls.Add(tbLastChange);
            panelHeader.Controls.Add(tbTotal);
            panelHeader.Controls.Add(tbInvoiceTaxTotal);
            panelHeader.Controls.Add(tbInvoiceTotalNet);
            panelHeader.Controls.Add(tbDiscount);
            panelHeader.Controls.Add(btnKeyboard);
            panelHeader.Controls.Add(tbInvoiceTotalGross);
            panelHeader.Controls.Add(btnCustomer);
            panelHeader.Controls.Add(tbCode);
            panelHeader.Controls.Add(searchControl);
            panelHeader.Controls.Add(tbClientPhone);
            panelHeader.Location = new System.Drawing.Point(196, 3);
            panelHeader.Name = "panelHeader";
            panelHeader.Size = new System.Drawing.Size(959, 102);
            panelHeader.TabIndex = 0;
            // 
            // dtInvoiceTime
            // 
            dtInvoiceTime.DateTypes = WinControls.DevExpressControls.DateTypes.Time;
            dtInvoiceTime.EditValue = new System.DateTime(2024, 11, 25, 8, 57, 40, 17);
            dtInvoiceTime.Label = "Time";
            dtInvoiceTime.LabelArabic = "وقت";
            dtInvoiceTime.Location = new System.Drawing.Point(434, 33);
            dtInvoiceTime.Name = "dtInvoiceTime";
            dtInvoiceTime.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", (float)9.75, System.Drawing.FontStyle.Bold);
            dtInvoiceTime.Properties.Appearance.Options.UseFont = true;
            dtInvoiceTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtInvoiceTime.Properties.CalendarDateEditing = false;
            dtInvoiceTime.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
            dtInvoiceTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtInvoiceTime.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Vista;
            dtInvoiceTime.Properties.DisplayFormat.FormatString = "t";
            dtInvoiceTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            dtInvoiceTime.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            dtInvoiceTime.Properties.MaskSettings.Set("mask", "t");
            dtInvoiceTime.Properties.UseMaskAsDisplayFormat = true;
            dtInvoiceTime.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
            dtInvoiceTime.Size = new System.Drawing.Size(111, 22);
            dtInvoiceTime.TabIndex = 779;
            // 
            // dtInvoiceDate
            // 
            dtInvoiceDate.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
            dtInvoiceDate.EditValue = new System.DateTime(2024, 11, 25, 8, 57, 40, 23);
            dtInvoiceDate.Label = "Date";
            dtInvoiceDate.LabelArabic = "تاريخ";
            dtInvoiceDate.Location = new System.Drawing.Point(434, 6);
            dtInvoiceDate.Name = "dtInvoiceDate";
            dtInvoiceDate.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", (float)9.75, System.Drawing.FontStyle.Bold);
            dtInvoiceDate.Properties.Appearance.Options.UseFont = true;
            dtInvoiceDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtInvoiceDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtInvoiceDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            dtInvoiceDate.Properties.MaskSettings.Set("mask", "d");
            dtInvoiceDate.Properties.UseMaskAsDisplayFormat = true;
            dtInvoiceDate.Size = new System.Drawing.Size(111, 22);
            dtInvoiceDate.TabIndex = 777;
            // 
            // stbCustomer
            // 
            stbCustomer.Label = "Customer";
            stbCustomer.LabelArabic = "زبون";
            stbCustomer.Location = new System.Drawing.Point(181, 31);
            stbCustomer.Name = "stbCustomer";
            stbCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus) });
            stbCustomer.Size = new System.Drawing.Size(166, 20);
            stbCustomer.TabIndex = 767;
            stbCustomer.SelectClick += stbCustomer_SelectClick;
            // 
            // tbLastChange
            // 
            tbLastChange.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            tbLastChange.BackColor = System.Drawing.Color.Chartreuse;
            tbLastChange.Font = new System.Drawing.Font("Tahoma", (float)20.25, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tbLastChange.ForeColor = System.Drawing.Color.Red;
            tbLastChange.Label = null;
            tbLastChange.LabelArabic = null;
            tbLastChange.Location = new System.Drawing.Point(743, 64);
            tbLastChange.Name = "tbLastChange";
            tbLastChange.ReadOnly = true;
            tbLastChange.Size = new System.Drawing.Size(235, 40);
            tbLastChange.TabIndex = 1;
            tbLastChange.Text = "0";
            tbLastChange.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            tbLastChange.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            // 
            // tbTotal
            // 
            tbTotal.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            tbTotal.BackColor = System.Drawing.Color.Chartreuse;
            tbTotal.Font = new System.Drawing.Font("Times New Roman", (float)36, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tbTotal.ForeColor = System.Drawing.Color.Black;
            tbTotal.Label = null;
            tbTotal.LabelArabic = null;
            tbTotal.Location = new System.Drawing.Point(743, 3);
            tbTotal.Name = "tbTotal";
            tbTotal.ReadOnly = true;
            tbTotal.Size = new System.Drawing.Size(235, 62);
            tbTotal.TabIndex = 0;
            tbTotal.Text = "0";
            tbTotal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            tbTotal.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            // 
            // tbInvoiceTaxTotal
            // 
            tbInvoiceTaxTotal.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            tbInvoiceTaxTotal.DecmailRound = 2;
            tbInvoiceTaxTotal.DelayedTextChangedTimeout = 0;
            tbInvoiceTaxTotal.IsDecmailRound = false;
            tbInvoiceTaxTotal.Label = "Tax Total";
            tbInvoiceTaxTotal.LabelArabic = "إجمالي الضريبة";
            tbInvoiceTaxTotal.Location = new System.Drawing.Point(434, 59);
            tbInvoiceTaxTotal.Name = "tbInvoiceTaxTotal";
            tbInvoiceTaxTotal.ReadOnly = true;
            tbInvoiceTaxTotal.Size = new System.Drawing.Size(112, 21);
            tbInvoiceTaxTotal.TabIndex = 757;
            // 
            // tbInvoiceTotalNet
            // 
            tbInvoiceTotalNet.DecmailRound = 2;
            tbInvoiceTotalNet.DelayedTextChangedTimeout = 0;
            tbInvoiceTotalNet.Font = new System.Drawing.Font("Microsoft Sans Serif", (float)11.25, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tbInvoiceTotalNet.IsDecmailRound = false;
            tbInvoiceTotalNet.Label = "Net";
            tbInvoiceTotalNet.LabelArabic = "الصافي";
            tbInvoiceTotalNet.Location = new System.Drawing.Point(682, 56);
            tbInvoiceTotalNet.Name = "tbInvoiceTotalNet";
            tbInvoiceTotalNet.ReadOnly = true;
            tbInvoiceTotalNet.Size = new System.Drawing.Size(101, 24);
            tbInvoiceTotalNet.TabIndex = 740;
            // 
            // tbDiscount
            // 
            tbDiscount.DecmailRound = 2;
            tbDiscount.DelayedTextChangedTimeout = 0;
            tbDiscount.Font = new System.Drawing.Font("Microsoft Sans Serif", (float)11.25, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tbDiscount.IsDecmailRound = false;
            tbDiscount.Label = "Discount";
            tbDiscount.LabelArabic = "الخصم";
            tbDiscount.Location = new System.Drawing.Point(682, 30);
            tbDiscount.Name = "tbDiscount";
            tbDiscount.ReadOnly = true;
            tbDiscount.Size = new System.Drawing.Size(101, 24);
            tbDiscount.TabIndex = 740;
            // 
            // btnKeyboard
            // 
            btnKeyboard.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnKeyboard.Appearance.Font = new System.Drawing.Font("Tahoma", (float)11.25, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnKeyboard.Appearance.Options.UseFont = true;
            btnKeyboard.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnKeyboard.ImageOptions.Image");
            btnKeyboard.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnKeyboard.Location = new System.Drawing.Point(697, 6);
            btnKeyboard.Name = "btnKeyboard";
            btnKeyboard.Size = new System.Drawing.Size(39, 48);
            btnKeyboard.TabIndex = 347;
            btnKeyboard.Text = "Keyboard";
            btnKeyboard.Visible = false;
            btnKeyboard.Click += btnKeyboard_Click;
            // 
            // tbInvoiceTotalGross
            // 
            tbInvoiceTotalGross.DecmailRound = 2;
            tbInvoiceTotalGross.DelayedTextChangedTimeout = 0;
            tbInvoiceTotalGross.Font = new System.Drawing.Font("Microsoft Sans Serif", (float)11.25, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tbInvoiceTotalGross.IsDecmailRound = false;
            tbInvoiceTotalGross.Label = "Total Gross";
            tbInvoiceTotalGross.LabelArabic = "اجمالي المبلغ";
            tbInvoiceTotalGross.Location = new System.Drawing.Point(682, 4);
            tbInvoiceTotalGross.Name = "tbInvoiceTotalGross";
            tbInvoiceTotalGross.ReadOnly = true;
            tbInvoiceTotalGross.Size = new System.Drawing.Size(101, 24);
            tbInvoiceTotalGross.TabIndex = 740;
            // 
            // btnCustomer
            // 
            btnCustomer.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnCustomer.ImageOptions.Image");
            btnCustomer.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            btnCustomer.Location = new System.Drawing.Point(3, 8);
            btnCustomer.Name = "btnCustomer";
            btnCustomer.Size = new System.Drawing.Size(75, 68);
            btnCustomer.TabIndex = 347;
            btnCustomer.Click += stbCustomer_SelectClick;
            // 
            // tbCode
            // 
            tbCode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            tbCode.DecmailRound = 2;
            tbCode.DelayedTextChangedTimeout = 0;
            tbCode.Font = new System.Drawing.Font("Microsoft Sans Serif", (float)11.25, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tbCode.IsDecmailRound = false;
            tbCode.Label = "Inv. No";
            tbCode.LabelArabic = "رقم الفاتورة";
            tbCode.Location = new System.Drawing.Point(181, 6);
            tbCode.Name = "tbCode";
            tbCode.Size = new System.Drawing.Size(167, 24);
            tbCode.TabIndex = 119;
            tbCode.KeyDown += tbCode_KeyDown;
            // 
            // searchControl
            // 
            searchControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            searchControl.Location = new System.Drawing.Point(3, 82);
            searchControl.Name = "searchControl";
            searchControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Repository.ClearButton(), new DevExpress.XtraEditors.Repository.SearchButton() });
            searchControl.Size = new System.Drawing.Size(729, 20);
            searchControl.TabIndex = 132;
            searchControl.KeyDown += searchControl_KeyDown;
            searchControl.Leave += searchControl_Leave;
            // 
            // tbClientPhone
            // 
            tbClientPhone.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            tbClientPhone.DecmailRound = 2;
            tbClientPhone.DelayedTextChangedTimeout = 0;
            tbClientPhone.Font = new System.Drawing.Font("Microsoft Sans Serif", (float)11.25, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tbClientPhone.IsDecmailRound = false;
            tbClientPhone.Label = "C.Phone";
            tbClientPhone.LabelArabic = "الهاتف";
            tbClientPhone.Location = new System.Drawing.Point(181, 56);
            tbClientPhone.Name = "tbClientPhone";
            tbClientPhone.Size = new System.Drawing.Size(167, 24);
            tbClientPhone.TabIndex = 119;
            tbClientPhone.KeyDown += tbCode_KeyDown;
            // 
            // panelButtons
            // 
            panelButtons.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            panelButtons.Controls.Add(btnPriceSelection);
            panelButtons.Controls.Add(btnQuantity);
            panelButtons.Controls.Add(btnRowDown);
            panelButtons.Controls.Add(btnRowUp);
            panelButtons.Location = new System.Drawing.Point(1169, 295);
            panelButtons.Name = "panelButtons";
            panelButtons.Size = new System.Drawing.Size(190, 272);
            panelButtons.TabIndex = 348;
            // 
            // btnPriceSelection
            // 
            btnPriceSelection.Appearance.Font = new System.Drawing.Font("Tahoma", (float)15.75, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnPriceSelection.Appearance.Options.UseFont = true;
            btnPriceSelection.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            btnPriceSelection.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnPriceSelection.Location = new System.Drawing.Point(110, 81);
            btnPriceSelection.Name = "btnPriceSelection";
            btnPriceSelection.Size = new System.Drawing.Size(100, 68);
            btnPriceSelection.TabIndex = 347;
            btnPriceSelection.Text = "Price F7";
            btnPriceSelection.Click += btnPriceSelection_Click;
            // 
            // btnQuantity
            // 
            btnQuantity.Appearance.Font = new System.Drawing.Font("Tahoma", (float)15.75, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnQuantity.Appearance.Options.UseFont = true;
            btnQuantity.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnQuantity.Location = new System.Drawing.Point(1, 81);
            btnQuantity.Name = "btnQuantity";
            btnQuantity.Size = new System.Drawing.Size(100, 68);
            btnQuantity.TabIndex = 347;
            btnQuantity.Text = "Quantity F6";
            btnQuantity.Click += btnQuantity_Click;
            // 
            // btnRowDown
            // 
            btnRowDown.Appearance.Font = new System.Drawing.Font("Tahoma", (float)15.75, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnRowDown.Appearance.Options.UseFont = true;
            btnRowDown.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnRowDown.ImageOptions.Image");
            btnRowDown.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnRowDown.Location = new System.Drawing.Point(110, 4);
            btnRowDown.Name = "btnRowDown";
            btnRowDown.Size = new System.Drawing.Size(100, 68);
            btnRowDown.TabIndex = 347;
            btnRowDown.Text = "Down";
            btnRowDown.Click += btnRowDown_Click;
            // 
            // btnRowUp
            // 
            btnRowUp.Appearance.Font = new System.Drawing.Font("Tahoma", (float)15.75, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnRowUp.Appearance.Options.UseFont = true;
            btnRowUp.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnRowUp.ImageOptions.Image");
            btnRowUp.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnRowUp.Location = new System.Drawing.Point(1, 4);
            btnRowUp.Name = "btnRowUp";
            btnRowUp.Size = new System.Drawing.Size(100, 68);
            btnRowUp.TabIndex = 347;
            btnRowUp.Text = "Up";
            btnRowUp.Click += btnRowUp_Click;
            // 
            // panelToucheKeyBoard
            // 
            panelToucheKeyBoard.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            panelToucheKeyBoard.Location = new System.Drawing.Point(1169, 3);
            panelToucheKeyBoard.Name = "panelToucheKeyBoard";
            panelToucheKeyBoard.Size = new System.Drawing.Size(190, 278);
            panelToucheKeyBoard.TabIndex = 1;
            // 
            // gcInvoice
            // 
            gcInvoice.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            gcInvoice.Location = new System.Drawing.Point(196, 119);
            gcInvoice.MainView = gvInvoice;
            gcInvoice.Name = "gcInvoice";
            gcInvoice.Size = new System.Drawing.Size(959, 448);
            gcInvoice.TabIndex = 0;
            gcInvoice.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvInvoice });
            gcInvoice.MouseDown += gcInvoice_MouseDown;
            // 
            // gvInvoice
            // 
            gvInvoice.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            gvInvoice.Appearance.FocusedCell.BorderColor = System.Drawing.Color.Magenta;
            gvInvoice.Appearance.FocusedCell.Options.UseBackColor = true;
            gvInvoice.Appearance.FocusedCell.Options.UseBorderColor = true;
            gvInvoice.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            gvInvoice.GridControl = gcInvoice;
            gvInvoice.Name = "gvInvoice";
            gvInvoice.OptionsDetail.EnableMasterViewMode = false;
            gvInvoice.RowStyle += gvInvoice_RowStyle;
            gvInvoice.CalcRowHeight += gvInvoice_CalcRowHeight;
            gvInvoice.ShowingEditor += gvInvoice_ShowingEditor;
            gvInvoice.ShownEditor += gvInvoice_ShownEditor;
            gvInvoice.FocusedColumnChanged += gvInvoice_FocusedColumnChanged;
            gvInvoice.CellValueChanged += gvInvoice_CellValueChanged;
            gvInvoice.CustomColumnDisplayText += gvInvoice_CustomColumnDisplayText;
            gvInvoice.KeyDown += searchControl_KeyDown;
            gvInvoice.LostFocus += gvInvoice_LostFocus;
            // 
            // tileNavPane1
            // 
            tileNavPane1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tileNavPane1.Appearance.BackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            tileNavPane1.Appearance.Font = new System.Drawing.Font("Tahoma", (float)9.75, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tileNavPane1.Appearance.ForeColor = System.Drawing.Color.Black;
            tileNavPane1.Appearance.Options.UseBackColor = true;
            tileNavPane1.Appearance.Options.UseFont = true;
            tileNavPane1.Appearance.Options.UseForeColor = true;
            tileNavPane1.AppearanceHovered.BackColor = System.Drawing.Color.LightSkyBlue;
            tileNavPane1.AppearanceHovered.Options.UseBackColor = true;
            tileNavPane1.AppearanceSelected.BackColor = System.Drawing.Color.Lime;
            tileNavPane1.AppearanceSelected.BackColor2 = System.Drawing.Color.Chartreuse;
            tileNavPane1.AppearanceSelected.BorderColor = System.Drawing.Color.Black;
            tileNavPane1.AppearanceSelected.Options.UseBackColor = true;
            tileNavPane1.AppearanceSelected.Options.UseBorderColor = true;
            tileNavPane1.Buttons.Add(btnCash);
            tileNavPane1.Buttons.Add(btnCard);
            tileNavPane1.Buttons.Add(btnCredit);
            tileNavPane1.Buttons.Add(btnMultiPayment);
            tileNavPane1.Buttons.Add(btnPrintLastSale);
            tileNavPane1.DefaultCategory.Name = "tileNavCategory1";
            tileNavPane1.DefaultCategory.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileNavPane1.Location = new System.Drawing.Point(3, 615);
            tileNavPane1.Name = "tileNavPane1";
            tileNavPane1.Size = new System.Drawing.Size(1356, 40);
            tileNavPane1.TabIndex = 2;
            tileNavPane1.Text = "tileNavPane1";
            // 
            // btnCash
            // 
            btnCash.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            btnCash.Appearance.BackColor = System.Drawing.Color.Chartreuse;
            btnCash.Appearance.Font = new System.Drawing.Font("Tahoma", (float)15.75, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnCash.Appearance.Options.UseBackColor = true;
            btnCash.Appearance.Options.UseFont = true;
            btnCash.AppearanceHovered.BackColor = System.Drawing.Color.Lime;
            btnCash.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", (float)15.75, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 0);
            btnCash.AppearanceHovered.Options.UseBackColor = true;
            btnCash.AppearanceHovered.Options.UseFont = true;
            btnCash.AppearanceSelected.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            btnCash.AppearanceSelected.Font = new System.Drawing.Font("Tahoma", (float)15.75, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 0);
            btnCash.AppearanceSelected.Options.UseBackColor = true;
            btnCash.AppearanceSelected.Options.UseFont = true;
            btnCash.Caption = "Cash - F1";
            btnCash.ImageOptions.Image = Properties.Resources.Receive_Cash_32;
            btnCash.Name = "btnCash";
            btnCash.ElementClick += btnCash_ElementClick;
            // 
            // btnCard
            // 
            btnCard.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            btnCard.Appearance.BackColor = System.Drawing.Color.DeepSkyBlue;
            btnCard.Appearance.Options.UseBackColor = true;
            btnCard.Caption = "Card - F2";
            btnCard.ImageOptions.Image = Properties.Resources.Card_in_Use_32;
            btnCard.Name = "btnCard";
            btnCard.ElementClick += btnCard_ElementClick;
            // 
            // btnCredit
            // 
            btnCredit.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            btnCredit.Appearance.BackColor = System.Drawing.Color.Gold;
            btnCredit.Appearance.Options.UseBackColor = true;
            btnCredit.Caption = "Credit - F3";
            btnCredit.ImageOptions.Image = Properties.Resources.Credit;
            btnCredit.Name = "btnCredit";
            btnCredit.ElementClick += btnCredit_ElementClick;
            // 
            // btnMultiPayment
            // 
            btnMultiPayment.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            btnMultiPayment.Appearance.BackColor = System.Drawing.Color.DarkKhaki;
            btnMultiPayment.Appearance.Options.UseBackColor = true;
            btnMultiPayment.Caption = "Multi Payment - F4";
            btnMultiPayment.ImageOptions.Image = Properties.Resources.multiPayment;
            btnMultiPayment.Name = "btnMultiPayment";
            btnMultiPayment.ElementClick += btnMultiPayment_ElementClick;
            // 
            // btnPrintLastSale
            // 
            btnPrintLastSale.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            btnPrintLastSale.Appearance.BackColor = System.Drawing.Color.YellowGreen;
            btnPrintLastSale.Appearance.Options.UseBackColor = true;
            btnPrintLastSale.Caption = "Print Last Sale";
            btnPrintLastSale.ImageOptions.Image = Properties.Resources.Print_32;
            btnPrintLastSale.Name = "btnPrintLastSale";
            btnPrintLastSale.ElementClick += btnPrintLastSale_ElementClick;
            // 
            // panelStatus
            // 
            panelStatus.BackColor = System.Drawing.SystemColors.ActiveCaption;
            panelStatus.Controls.Add(labelStatus);
            panelStatus.Location = new System.Drawing.Point(3, 581);
            panelStatus.Name = "panelStatus";
            panelStatus.Size = new System.Drawing.Size(1356, 20);
            panelStatus.TabIndex = 3;
            // 
            // labelStatus
            // 
            labelStatus.AutoSize = true;
            labelStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", (float)8.25, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            labelStatus.Location = new System.Drawing.Point(11, 7);
            labelStatus.Name = "labelStatus";
            labelStatus.Size = new System.Drawing.Size(56, 13);
            labelStatus.TabIndex = 0;
            labelStatus.Text = "label left";
            labelStatus.DoubleClick += labelStatus_DoubleClick;
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(navBarControl);
            layoutControl1.Controls.Add(tileNavPane1);
            layoutControl1.Controls.Add(panelStatus);
            layoutControl1.Controls.Add(panelButtons);
            layoutControl1.Controls.Add(panelHeader);
            layoutControl1.Controls.Add(panelToucheKeyBoard);
            layoutControl1.Controls.Add(gcInvoice);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Margin = new System.Windows.Forms.Padding(0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(978, 251, 650, 400);
            layoutControl1.Root = Root;
            layoutControl1.Size = new System.Drawing.Size(1362, 658);
            layoutControl1.TabIndex = 349;
            layoutControl1.Text = "layoutControl1";
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, layoutControlItem2, layoutControlItem3, layoutControlItem4, layoutControlItem7, splitterItem3, splitterItem6, splitterItem2, splitterItem5, splitterItem1, layoutControlItem6, layoutControlItem5, splitterItem4 });
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            Root.Size = new System.Drawing.Size(1362, 658);
            Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = gcInvoice;
            layoutControlItem1.Location = new System.Drawing.Point(193, 116);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(963, 452);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = panelHeader;
            layoutControlItem2.Location = new System.Drawing.Point(193, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(963, 106);
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = panelToucheKeyBoard;
            layoutControlItem3.Location = new System.Drawing.Point(1166, 0);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(194, 282);
            layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = panelButtons;
            layoutControlItem4.Location = new System.Drawing.Point(1166, 292);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(194, 276);
            layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = navBarControl;
            layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new System.Drawing.Size(183, 578);
            layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem7.TextVisible = false;
            // 
            // splitterItem3
            // 
            splitterItem3.AllowHotTrack = true;
            splitterItem3.Location = new System.Drawing.Point(1166, 282);
            splitterItem3.Name = "splitterItem3";
            splitterItem3.Size = new System.Drawing.Size(194, 10);
            // 
            // splitterItem6
            // 
            splitterItem6.AllowHotTrack = true;
            splitterItem6.Location = new System.Drawing.Point(193, 106);
            splitterItem6.Name = "splitterItem8";
            splitterItem6.Size = new System.Drawing.Size(963, 10);
            // 
            // splitterItem2
            // 
            splitterItem2.AllowHotTrack = true;
            splitterItem2.Location = new System.Drawing.Point(1156, 0);
            splitterItem2.Name = "splitterItem2";
            splitterItem2.Size = new System.Drawing.Size(10, 568);
            // 
            // splitterItem5
            // 
            splitterItem5.AllowHotTrack = true;
            splitterItem5.Location = new System.Drawing.Point(183, 0);
            splitterItem5.Name = "splitterItem5";
            splitterItem5.Size = new System.Drawing.Size(10, 578);
            // 
            // splitterItem1
            // 
            splitterItem1.AllowHotTrack = true;
            splitterItem1.Location = new System.Drawing.Point(193, 568);
            splitterItem1.Name = "splitterItem1";
            splitterItem1.Size = new System.Drawing.Size(1167, 10);
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = tileNavPane1;
            layoutControlItem6.Location = new System.Drawing.Point(0, 612);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new System.Drawing.Size(1360, 44);
            layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = panelStatus;
            layoutControlItem5.Location = new System.Drawing.Point(0, 578);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(1360, 24);
            layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem5.TextVisible = false;
            // 
            // splitterItem4
            // 
            splitterItem4.AllowHotTrack = true;
            splitterItem4.Location = new System.Drawing.Point(0, 602);
            splitterItem4.Name = "splitterItem4";
            splitterItem4.Size = new System.Drawing.Size(1360, 10);
            // 
            // timer1
            // 
            timer1.Interval = 60000;
            timer1.Tick += timer1_Tick;
            // 
            // frmPointOfSale
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1362, 658);
            Controls.Add(layoutControl1);
            Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            Name = "frmPointOfSale";
            Text = "Point Of Sale";
            FormClosing += frmPointOfSale_FormClosing;
            Load += frmPointOfSale_Load;
            ((System.ComponentModel.ISupportInitialize)navBarControl).EndInit();
            panelHeader.ResumeLayout(false);
            panelHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dtInvoiceTime.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtInvoiceTime.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtInvoiceDate.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtInvoiceDate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)stbCustomer.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)searchControl.Properties).EndInit();
            panelButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gcInvoice).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvInvoice).EndInit();
            ((System.ComponentModel.ISupportInitialize)tileNavPane1).EndInit();
            panelStatus.ResumeLayout(false);
            panelStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).EndInit();
            ((System.ComponentModel.ISupportInitialize)splitterItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)splitterItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)splitterItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)splitterItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)splitterItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)splitterItem4).EndInit();
            ResumeLayout(false);
        }
    }
}

namespace AccountsProj.PointOfSale
{
    partial class frmPointOfSale
    {
        private DevExpress.XtraNavBar.NavBarControl navBarControl;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private System.Windows.Forms.Panel panelHeader;
        private DevExpress.XtraGrid.GridControl gcInvoice;
        private DevExpress.XtraGrid.Views.Grid.GridView gvInvoice;
        private WinControls.WinTextBox tbInvoiceTotalNet;
        private WinControls.WinTextBox tbInvoiceTaxTotal;
        private WinControls.WinTextBox tbInvoiceTotalGross;
        private WinControls.WinTextBox tbCode;
        private DevExpress.XtraEditors.SearchControl searchControl;
        private DevExpress.XtraEditors.SimpleButton btnQuantity;
        private DevExpress.XtraEditors.SimpleButton btnRowDown;
        private DevExpress.XtraEditors.SimpleButton btnRowUp;
        private DevExpress.XtraEditors.SimpleButton btnKeyboard;
        private DevExpress.XtraEditors.SimpleButton btnCustomer;
        private WinControls.WinMemoEdit tbTotal;
        private DevExpress.XtraNavBar.NavBarItem btnFavorite;
        private DevExpress.XtraNavBar.NavBarItem btnItemlookUp;
        private DevExpress.XtraNavBar.NavBarItem btnDiscount;
        private DevExpress.XtraNavBar.NavBarItem btnVoidSelectedItem;
        private DevExpress.XtraNavBar.NavBarItem btnWholeSale;
        private System.Windows.Forms.Panel panelButtons;
        private WinControls.DevExpressControls.DevDateEdit dtInvoiceDate;
        private WinControls.WinButtonEdit stbCustomer;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Navigation.TileNavPane tileNavPane1;
        private DevExpress.XtraBars.Navigation.NavButton btnCash;
        private DevExpress.XtraBars.Navigation.NavButton btnCard;
        private DevExpress.XtraBars.Navigation.NavButton btnCredit;
        private DevExpress.XtraBars.Navigation.NavButton btnMultiPayment;
        private DevExpress.XtraBars.Navigation.NavButton btnPrintLastSale;
        private DevExpress.XtraEditors.SimpleButton btnPriceSelection;
        private System.Windows.Forms.Panel panelStatus;
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.Panel panelToucheKeyBoard;
        private WinControls.WinMemoEdit tbLastChange;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.SplitterItem splitterItem3;
        private DevExpress.XtraLayout.SplitterItem splitterItem6;
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
        private DevExpress.XtraLayout.SplitterItem splitterItem5;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.SplitterItem splitterItem4;
        private DevExpress.XtraNavBar.NavBarItem btnOnHold;
        private WinControls.DevExpressControls.DevDateEdit dtInvoiceTime;
        private WinControls.WinTextBox tbDiscount;
        private System.Windows.Forms.Timer timer1;
        private WinControls.WinTextBox tbClientPhone;
    }
}

#pragma warning restore 1591
