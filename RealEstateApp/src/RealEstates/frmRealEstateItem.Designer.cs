namespace RealEstateApp.RealEstates
{
    partial class frmRealEstateItem
    {

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRealEstateItem));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions9 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject33 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject34 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject35 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject36 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions10 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject37 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject38 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject39 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject40 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions11 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject41 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject42 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject43 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject44 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions12 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject45 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject46 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject47 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject48 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions13 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject49 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject50 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject51 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject52 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions14 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject53 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject54 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject55 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject56 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions15 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject57 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject58 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject59 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject60 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions16 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject61 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject62 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject63 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject64 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions17 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject65 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject66 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject67 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject68 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions18 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject69 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject70 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject71 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject72 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions19 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject73 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject74 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject75 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject76 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions20 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject77 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject78 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject79 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject80 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions21 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject81 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject82 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject83 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject84 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions22 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject85 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject86 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject87 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject88 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions23 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject89 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject90 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject91 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject92 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions24 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject93 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject94 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject95 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject SerializableAppearanceObject96 = new DevExpress.Utils.SerializableAppearanceObject();
            alertControl1 = new DevExpress.XtraBars.Alerter.AlertControl(components);
            winToolStripItm1 = new WinControls.WinToolStripItm(components);
            tbEnglishName = new WinControls.WinTextBox(components);
            tbLocalName = new WinControls.WinTextBox(components);
            tbNote = new WinControls.WinTextBox(components);
            tbNumber = new WinControls.WinTextBox(components);
            tbCode = new WinControls.WinTextBox(components);
            pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            tbStreetName = new WinControls.WinTextBox(components);
            tbEstateNumber = new WinControls.WinTextBox(components);
            tbPlotNumber = new WinControls.WinTextBox(components);
            tbSector = new WinControls.WinTextBox(components);
            tbZone = new WinControls.WinTextBox(components);
            cbManagementRevenueFxied = new WinControls.WinCheckBox();
            tbManagementRevenueValue = new WinControls.WinTextBox(components);
            tbLandlord = new WinControls.WinTextBox(components);
            tbWorkAdrees = new WinControls.WinTextBox(components);
            tbWebSite = new WinControls.WinTextBox(components);
            tbFax = new WinControls.WinTextBox(components);
            tbEmail = new WinControls.WinTextBox(components);
            tbLandPhone = new WinControls.WinTextBox(components);
            tbHomeAdrees = new WinControls.WinTextBox(components);
            tbPostCode = new WinControls.WinTextBox(components);
            tbCellPhone = new WinControls.WinTextBox(components);
            tabControl = new DevExpress.XtraTab.XtraTabControl();
            tabGeneral = new DevExpress.XtraTab.XtraTabPage();
            cbKind = new WinControls.WinLookUpEdit();
            cbType = new WinControls.WinLookUpEdit();
            stbCostCenterMain = new WinControls.WinButtonEdit();
            stbParent = new WinControls.WinButtonEdit();
            cbCreateCostCenter = new WinControls.WinCheckBox();
            tabAccounts = new DevExpress.XtraTab.XtraTabPage();
            aAccounts2 = new DevExpress.XtraEditors.GroupControl();
            cbManagementRevenueKind = new WinControls.WinLookUpEdit();
            stbPropertyOwner = new WinControls.WinButtonEdit();
            stbManagementTax = new WinControls.WinButtonEdit();
            stbPropertyExpenses = new WinControls.WinButtonEdit();
            stbOtherRevenue = new WinControls.WinButtonEdit();
            stbTenantInsurance = new WinControls.WinButtonEdit();
            stbManagementUnearned = new WinControls.WinButtonEdit();
            stbManagementRevenue = new WinControls.WinButtonEdit();
            stbRealEstateTax = new WinControls.WinButtonEdit();
            stbUnearnedRevenue = new WinControls.WinButtonEdit();
            stbPropertyRevenue = new WinControls.WinButtonEdit();
            gItems = new DevExpress.XtraEditors.GroupControl();
            stbExemptItem = new WinControls.WinButtonEdit();
            stbManagementSaleTaxItem = new WinControls.WinButtonEdit();
            stbPropertyExpensesItem = new WinControls.WinButtonEdit();
            stbOtherRevenueItem = new WinControls.WinButtonEdit();
            stbTenantInsuranceItem = new WinControls.WinButtonEdit();
            stbManagementUnearnedItem = new WinControls.WinButtonEdit();
            stbManagementRevenueItem = new WinControls.WinButtonEdit();
            stbPropertySaleTaxItem = new WinControls.WinButtonEdit();
            stbUnearnedRevenueItem = new WinControls.WinButtonEdit();
            stbPropertyRevenueItem = new WinControls.WinButtonEdit();
            stbPropertyOwnerItem = new WinControls.WinButtonEdit();
            tabLinks = new DevExpress.XtraTab.XtraTabPage();
            tabLandlordInfo = new DevExpress.XtraTab.XtraTabPage();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            tbUserName = new WinControls.WinTextBox(components);
            tbPassword = new WinControls.WinTextBox(components);
            stbNationality = new WinControls.WinButtonEdit();
            winBalloonTipExtender1 = new WinControls.WinBalloonTipExtender();
            ((System.ComponentModel.ISupportInitialize)tbEnglishName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tbLocalName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tbNote.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tbNumber.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tbCode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tbStreetName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tbEstateNumber.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tbPlotNumber.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tbSector.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tbZone.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tbManagementRevenueValue.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tbLandlord.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tbWorkAdrees.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tbWebSite.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tbFax.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tbEmail.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tbLandPhone.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tbHomeAdrees.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tbPostCode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tbCellPhone.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tabControl).BeginInit();
            tabControl.SuspendLayout();
            tabGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cbKind.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stbCostCenterMain.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stbParent.Properties).BeginInit();
            tabAccounts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)aAccounts2).BeginInit();
            aAccounts2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cbManagementRevenueKind.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stbPropertyOwner.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stbManagementTax.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stbPropertyExpenses.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stbOtherRevenue.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stbTenantInsurance.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stbManagementUnearned.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stbManagementRevenue.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stbRealEstateTax.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stbUnearnedRevenue.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stbPropertyRevenue.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gItems).BeginInit();
            gItems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)stbExemptItem.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stbManagementSaleTaxItem.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stbPropertyExpensesItem.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stbOtherRevenueItem.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stbTenantInsuranceItem.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stbManagementUnearnedItem.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stbManagementRevenueItem.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stbPropertySaleTaxItem.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stbUnearnedRevenueItem.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stbPropertyRevenueItem.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stbPropertyOwnerItem.Properties).BeginInit();
            tabLandlordInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tbUserName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tbPassword.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stbNationality.Properties).BeginInit();
            SuspendLayout();
            // 
            // winToolStripItm1
            // 
            winToolStripItm1.ImageScalingSize = new System.Drawing.Size(20, 20);
            winToolStripItm1.Location = new System.Drawing.Point(0, 0);
            winToolStripItm1.Name = "winToolStripItm1";
            winToolStripItm1.Size = new System.Drawing.Size(882, 42);
            winToolStripItm1.TabIndex = 0;
            winToolStripItm1.tb_KeyDown = null;
            winToolStripItm1.Text = "winToolStripItm1";
            winToolStripItm1.ItemClicked += winToolStripItm1_ItemClicked;
            // 
            // tbEnglishName
            // 
            winBalloonTipExtender1.SetAutoshowOnFocus(tbEnglishName, true);
            tbEnglishName.DecmailRound = 2;
            tbEnglishName.DelayedTextChangedTimeout = 0;
            tbEnglishName.IsDecmailRound = false;
            tbEnglishName.Label = "Eng. Name";
            tbEnglishName.LabelArabic = "الاسم الاجنبي";
            tbEnglishName.Location = new System.Drawing.Point(508, 34);
            tbEnglishName.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            tbEnglishName.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Standard;
            tbEnglishName.Name = "tbEnglishName";
            tbEnglishName.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            tbEnglishName.Properties.Appearance.Options.UseBorderColor = true;
            tbEnglishName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            tbEnglishName.Properties.Mask.UseMaskAsDisplayFormat = true;
            winBalloonTipExtender1.SetShowOnMouseHover(tbEnglishName, true);
            tbEnglishName.Size = new System.Drawing.Size(165, 20);
            tbEnglishName.TabIndex = 276;
            winBalloonTipExtender1.SetText(tbEnglishName, "Please do not leave this filed empty");
            winBalloonTipExtender1.SetTitle(tbEnglishName, "Info");
            tbEnglishName.Leave += tbEnglishName_Leave;
            // 
            // tbLocalName
            // 
            winBalloonTipExtender1.SetAutoshowOnFocus(tbLocalName, true);
            tbLocalName.DecmailRound = 2;
            tbLocalName.DelayedTextChangedTimeout = 0;
            tbLocalName.IsDecmailRound = false;
            tbLocalName.Label = "Local Name";
            tbLocalName.LabelArabic = "الاسم";
            tbLocalName.Location = new System.Drawing.Point(88, 34);
            tbLocalName.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            tbLocalName.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Standard;
            tbLocalName.Name = "tbLocalName";
            tbLocalName.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            tbLocalName.Properties.Appearance.Options.UseBorderColor = true;
            tbLocalName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            tbLocalName.Properties.Mask.UseMaskAsDisplayFormat = true;
            winBalloonTipExtender1.SetShowOnMouseHover(tbLocalName, true);
            tbLocalName.Size = new System.Drawing.Size(165, 20);
            tbLocalName.TabIndex = 275;
            winBalloonTipExtender1.SetText(tbLocalName, "Please do not leave this filed empty");
            winBalloonTipExtender1.SetTitle(tbLocalName, "Info");
            tbLocalName.Leave += tbLocalName_Leave;
            // 
            // tbNote
            // 
            winBalloonTipExtender1.SetAutoshowOnFocus(tbNote, true);
            tbNote.DecmailRound = 2;
            tbNote.DelayedTextChangedTimeout = 0;
            tbNote.IsDecmailRound = false;
            tbNote.Label = "Note";
            tbNote.LabelArabic = "البيان";
            tbNote.Location = new System.Drawing.Point(88, 209);
            tbNote.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            tbNote.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Standard;
            tbNote.Name = "tbNote";
            tbNote.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            tbNote.Properties.Appearance.Options.UseBorderColor = true;
            tbNote.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            tbNote.Properties.Mask.UseMaskAsDisplayFormat = true;
            winBalloonTipExtender1.SetShowOnMouseHover(tbNote, true);
            tbNote.Size = new System.Drawing.Size(165, 20);
            tbNote.TabIndex = 269;
            winBalloonTipExtender1.SetText(tbNote, "Please do not leave this filed empty");
            winBalloonTipExtender1.SetTitle(tbNote, "Info");
            // 
            // tbNumber
            // 
            winBalloonTipExtender1.SetAutoshowOnFocus(tbNumber, true);
            tbNumber.DecmailRound = 2;
            tbNumber.DelayedTextChangedTimeout = 0;
            tbNumber.IsDecmailRound = false;
            tbNumber.Label = "Number";
            tbNumber.LabelArabic = "الرقم";
            tbNumber.Location = new System.Drawing.Point(508, 9);
            tbNumber.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            tbNumber.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Standard;
            tbNumber.Name = "tbNumber";
            tbNumber.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            tbNumber.Properties.Appearance.Options.UseBorderColor = true;
            tbNumber.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            tbNumber.Properties.Mask.UseMaskAsDisplayFormat = true;
            tbNumber.Properties.ReadOnly = true;
            winBalloonTipExtender1.SetShowOnMouseHover(tbNumber, true);
            tbNumber.Size = new System.Drawing.Size(165, 20);
            tbNumber.TabIndex = 267;
            winBalloonTipExtender1.SetText(tbNumber, "Please do not leave this filed empty");
            winBalloonTipExtender1.SetTitle(tbNumber, "Info");
            // 
            // tbCode
            // 
            winBalloonTipExtender1.SetAutoshowOnFocus(tbCode, true);
            tbCode.DecmailRound = 2;
            tbCode.DelayedTextChangedTimeout = 0;
            tbCode.IsDecmailRound = false;
            tbCode.Label = "Code";
            tbCode.LabelArabic = "كود";
            tbCode.Location = new System.Drawing.Point(88, 9);
            tbCode.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            tbCode.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Standard;
            tbCode.Name = "tbCode";
            tbCode.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            tbCode.Properties.Appearance.Options.UseBorderColor = true;
            tbCode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            tbCode.Properties.Mask.UseMaskAsDisplayFormat = true;
            winBalloonTipExtender1.SetShowOnMouseHover(tbCode, true);
            tbCode.Size = new System.Drawing.Size(165, 20);
            tbCode.TabIndex = 268;
            winBalloonTipExtender1.SetText(tbCode, "Please do not leave this filed empty");
            winBalloonTipExtender1.SetTitle(tbCode, "Info");
            // 
            // pictureEdit1
            // 
            pictureEdit1.Location = new System.Drawing.Point(508, 132);
            pictureEdit1.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            pictureEdit1.Name = "pictureEdit1";
            pictureEdit1.Properties.AllowScrollOnMouseWheel = DevExpress.Utils.DefaultBoolean.True;
            pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            pictureEdit1.Size = new System.Drawing.Size(165, 125);
            pictureEdit1.TabIndex = 300;
            pictureEdit1.ImageChanged += pictureEdit1_ImageChanged;
            pictureEdit1.DoubleClick += pictureEdit1_DoubleClick;
            // 
            // tbStreetName
            // 
            winBalloonTipExtender1.SetAutoshowOnFocus(tbStreetName, true);
            tbStreetName.DecmailRound = 2;
            tbStreetName.DelayedTextChangedTimeout = 0;
            tbStreetName.IsDecmailRound = false;
            tbStreetName.Label = "Street";
            tbStreetName.LabelArabic = "الشارع";
            tbStreetName.Location = new System.Drawing.Point(88, 132);
            tbStreetName.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            tbStreetName.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Standard;
            tbStreetName.Name = "tbStreetName";
            tbStreetName.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            tbStreetName.Properties.Appearance.Options.UseBorderColor = true;
            tbStreetName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            tbStreetName.Properties.Mask.UseMaskAsDisplayFormat = true;
            winBalloonTipExtender1.SetShowOnMouseHover(tbStreetName, true);
            tbStreetName.Size = new System.Drawing.Size(165, 20);
            tbStreetName.TabIndex = 269;
            winBalloonTipExtender1.SetText(tbStreetName, "Please do not leave this filed empty");
            winBalloonTipExtender1.SetTitle(tbStreetName, "Info");
            // 
            // tbEstateNumber
            // 
            winBalloonTipExtender1.SetAutoshowOnFocus(tbEstateNumber, true);
            tbEstateNumber.DecmailRound = 2;
            tbEstateNumber.DelayedTextChangedTimeout = 0;
            tbEstateNumber.IsDecmailRound = false;
            tbEstateNumber.Label = "Property No";
            tbEstateNumber.LabelArabic = "رقم العقار";
            tbEstateNumber.Location = new System.Drawing.Point(88, 184);
            tbEstateNumber.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            tbEstateNumber.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Standard;
            tbEstateNumber.Name = "tbEstateNumber";
            tbEstateNumber.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            tbEstateNumber.Properties.Appearance.Options.UseBorderColor = true;
            tbEstateNumber.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            tbEstateNumber.Properties.Mask.UseMaskAsDisplayFormat = true;
            winBalloonTipExtender1.SetShowOnMouseHover(tbEstateNumber, true);
            tbEstateNumber.Size = new System.Drawing.Size(165, 20);
            tbEstateNumber.TabIndex = 269;
            winBalloonTipExtender1.SetText(tbEstateNumber, "Please do not leave this filed empty");
            winBalloonTipExtender1.SetTitle(tbEstateNumber, "Info");
            // 
            // tbPlotNumber
            // 
            winBalloonTipExtender1.SetAutoshowOnFocus(tbPlotNumber, true);
            tbPlotNumber.DecmailRound = 2;
            tbPlotNumber.DelayedTextChangedTimeout = 0;
            tbPlotNumber.IsDecmailRound = false;
            tbPlotNumber.Label = "Plot Number";
            tbPlotNumber.LabelArabic = "رقم القطعة";
            tbPlotNumber.Location = new System.Drawing.Point(88, 158);
            tbPlotNumber.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            tbPlotNumber.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Standard;
            tbPlotNumber.Name = "tbPlotNumber";
            tbPlotNumber.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            tbPlotNumber.Properties.Appearance.Options.UseBorderColor = true;
            tbPlotNumber.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            tbPlotNumber.Properties.Mask.UseMaskAsDisplayFormat = true;
            winBalloonTipExtender1.SetShowOnMouseHover(tbPlotNumber, true);
            tbPlotNumber.Size = new System.Drawing.Size(165, 20);
            tbPlotNumber.TabIndex = 269;
            winBalloonTipExtender1.SetText(tbPlotNumber, "Please do not leave this filed empty");
            winBalloonTipExtender1.SetTitle(tbPlotNumber, "Info");
            // 
            // tbSector
            // 
            winBalloonTipExtender1.SetAutoshowOnFocus(tbSector, true);
            tbSector.DecmailRound = 2;
            tbSector.DelayedTextChangedTimeout = 0;
            tbSector.IsDecmailRound = false;
            tbSector.Label = "Sector";
            tbSector.LabelArabic = "الحوض";
            tbSector.Location = new System.Drawing.Point(88, 107);
            tbSector.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            tbSector.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Standard;
            tbSector.Name = "tbSector";
            tbSector.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            tbSector.Properties.Appearance.Options.UseBorderColor = true;
            tbSector.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            tbSector.Properties.Mask.UseMaskAsDisplayFormat = true;
            winBalloonTipExtender1.SetShowOnMouseHover(tbSector, true);
            tbSector.Size = new System.Drawing.Size(165, 20);
            tbSector.TabIndex = 269;
            winBalloonTipExtender1.SetText(tbSector, "Please do not leave this filed empty");
            winBalloonTipExtender1.SetTitle(tbSector, "Info");
            // 
            // tbZone
            // 
            winBalloonTipExtender1.SetAutoshowOnFocus(tbZone, true);
            tbZone.DecmailRound = 2;
            tbZone.DelayedTextChangedTimeout = 0;
            tbZone.IsDecmailRound = false;
            tbZone.Label = "Zone";
            tbZone.LabelArabic = "المنطقة";
            tbZone.Location = new System.Drawing.Point(88, 83);
            tbZone.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            tbZone.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Standard;
            tbZone.Name = "tbZone";
            tbZone.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            tbZone.Properties.Appearance.Options.UseBorderColor = true;
            tbZone.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            tbZone.Properties.Mask.UseMaskAsDisplayFormat = true;
            winBalloonTipExtender1.SetShowOnMouseHover(tbZone, true);
            tbZone.Size = new System.Drawing.Size(165, 20);
            tbZone.TabIndex = 269;
            winBalloonTipExtender1.SetText(tbZone, "Please do not leave this filed empty");
            winBalloonTipExtender1.SetTitle(tbZone, "Info");
            // 
            // cbManagementRevenueFxied
            // 
            cbManagementRevenueFxied.Anchor = System.Windows.Forms.AnchorStyles.Right;
            cbManagementRevenueFxied.AutoSize = true;
            cbManagementRevenueFxied.FromValue = 0;
            cbManagementRevenueFxied.IsLabelTop = false;
            cbManagementRevenueFxied.Label = "Fxied Amount";
            cbManagementRevenueFxied.LabelArabic = "مبلغ ثابت";
            cbManagementRevenueFxied.Location = new System.Drawing.Point(-126, 498);
            cbManagementRevenueFxied.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            cbManagementRevenueFxied.Name = "cbManagementRevenueFxied";
            cbManagementRevenueFxied.Size = new System.Drawing.Size(15, 14);
            cbManagementRevenueFxied.TabIndex = 120;
            cbManagementRevenueFxied.ToValue = 0;
            cbManagementRevenueFxied.UseVisualStyleBackColor = true;
            // 
            // tbManagementRevenueValue
            // 
            winBalloonTipExtender1.SetAutoshowOnFocus(tbManagementRevenueValue, true);
            tbManagementRevenueValue.DecmailRound = 2;
            tbManagementRevenueValue.DelayedTextChangedTimeout = 0;
            tbManagementRevenueValue.IsDecmailRound = false;
            tbManagementRevenueValue.Label = "Manag.Revenue";
            tbManagementRevenueValue.LabelArabic = "إيرادات الإدارة";
            tbManagementRevenueValue.Location = new System.Drawing.Point(114, 282);
            tbManagementRevenueValue.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            tbManagementRevenueValue.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Standard;
            tbManagementRevenueValue.Name = "tbManagementRevenueValue";
            tbManagementRevenueValue.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            tbManagementRevenueValue.Properties.Appearance.Options.UseBorderColor = true;
            tbManagementRevenueValue.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            tbManagementRevenueValue.Properties.Mask.UseMaskAsDisplayFormat = true;
            winBalloonTipExtender1.SetShowOnMouseHover(tbManagementRevenueValue, true);
            tbManagementRevenueValue.Size = new System.Drawing.Size(165, 20);
            tbManagementRevenueValue.TabIndex = 119;
            winBalloonTipExtender1.SetText(tbManagementRevenueValue, "Please do not leave this filed empty");
            winBalloonTipExtender1.SetTitle(tbManagementRevenueValue, "Info");
            tbManagementRevenueValue.TextChanged += tbManagementRevenueValue_TextChanged;
            // 
            // tbLandlord
            // 
            winBalloonTipExtender1.SetAutoshowOnFocus(tbLandlord, true);
            tbLandlord.DecmailRound = 2;
            tbLandlord.DelayedTextChangedTimeout = 0;
            tbLandlord.IsDecmailRound = false;
            tbLandlord.Label = "Landlord";
            tbLandlord.LabelArabic = "المالك";
            tbLandlord.Location = new System.Drawing.Point(110, 25);
            tbLandlord.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            tbLandlord.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Standard;
            tbLandlord.Name = "tbLandlord";
            tbLandlord.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            tbLandlord.Properties.Appearance.Options.UseBorderColor = true;
            tbLandlord.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            tbLandlord.Properties.Mask.UseMaskAsDisplayFormat = true;
            winBalloonTipExtender1.SetShowOnMouseHover(tbLandlord, true);
            tbLandlord.Size = new System.Drawing.Size(165, 20);
            tbLandlord.TabIndex = 311;
            winBalloonTipExtender1.SetText(tbLandlord, "Please do not leave this filed empty");
            winBalloonTipExtender1.SetTitle(tbLandlord, "Info");
            // 
            // tbWorkAdrees
            // 
            winBalloonTipExtender1.SetAutoshowOnFocus(tbWorkAdrees, true);
            tbWorkAdrees.DecmailRound = 2;
            tbWorkAdrees.DelayedTextChangedTimeout = 0;
            tbWorkAdrees.IsDecmailRound = false;
            tbWorkAdrees.Label = "Work Adrees";
            tbWorkAdrees.LabelArabic = "عنوان العمل";
            tbWorkAdrees.Location = new System.Drawing.Point(110, 157);
            tbWorkAdrees.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            tbWorkAdrees.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Standard;
            tbWorkAdrees.Name = "tbWorkAdrees";
            tbWorkAdrees.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            tbWorkAdrees.Properties.Appearance.Options.UseBorderColor = true;
            tbWorkAdrees.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            tbWorkAdrees.Properties.Mask.UseMaskAsDisplayFormat = true;
            winBalloonTipExtender1.SetShowOnMouseHover(tbWorkAdrees, true);
            tbWorkAdrees.Size = new System.Drawing.Size(165, 20);
            tbWorkAdrees.TabIndex = 258;
            winBalloonTipExtender1.SetText(tbWorkAdrees, "Please do not leave this filed empty");
            winBalloonTipExtender1.SetTitle(tbWorkAdrees, "Info");
            // 
            // tbWebSite
            // 
            winBalloonTipExtender1.SetAutoshowOnFocus(tbWebSite, true);
            tbWebSite.DecmailRound = 2;
            tbWebSite.DelayedTextChangedTimeout = 0;
            tbWebSite.IsDecmailRound = false;
            tbWebSite.Label = "WebSite";
            tbWebSite.LabelArabic = "الموقع الالكتروني";
            tbWebSite.Location = new System.Drawing.Point(110, 124);
            tbWebSite.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            tbWebSite.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Standard;
            tbWebSite.Name = "tbWebSite";
            tbWebSite.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            tbWebSite.Properties.Appearance.Options.UseBorderColor = true;
            tbWebSite.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            tbWebSite.Properties.Mask.UseMaskAsDisplayFormat = true;
            winBalloonTipExtender1.SetShowOnMouseHover(tbWebSite, true);
            tbWebSite.Size = new System.Drawing.Size(165, 20);
            tbWebSite.TabIndex = 256;
            winBalloonTipExtender1.SetText(tbWebSite, "Please do not leave this filed empty");
            winBalloonTipExtender1.SetTitle(tbWebSite, "Info");
            // 
            // tbFax
            // 
            winBalloonTipExtender1.SetAutoshowOnFocus(tbFax, true);
            tbFax.DecmailRound = 2;
            tbFax.DelayedTextChangedTimeout = 0;
            tbFax.IsDecmailRound = false;
            tbFax.Label = "Fax";
            tbFax.LabelArabic = "فاكس";
            tbFax.Location = new System.Drawing.Point(110, 91);
            tbFax.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            tbFax.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Standard;
            tbFax.Name = "tbFax";
            tbFax.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            tbFax.Properties.Appearance.Options.UseBorderColor = true;
            tbFax.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            tbFax.Properties.Mask.UseMaskAsDisplayFormat = true;
            winBalloonTipExtender1.SetShowOnMouseHover(tbFax, true);
            tbFax.Size = new System.Drawing.Size(165, 20);
            tbFax.TabIndex = 254;
            winBalloonTipExtender1.SetText(tbFax, "Please do not leave this filed empty");
            winBalloonTipExtender1.SetTitle(tbFax, "Info");
            // 
            // tbEmail
            // 
            tbEmail.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            winBalloonTipExtender1.SetAutoshowOnFocus(tbEmail, true);
            tbEmail.DecmailRound = 2;
            tbEmail.DelayedTextChangedTimeout = 0;
            tbEmail.IsDecmailRound = false;
            tbEmail.Label = "Email";
            tbEmail.LabelArabic = "البريد الالكتروني";
            tbEmail.Location = new System.Drawing.Point(481, 91);
            tbEmail.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            tbEmail.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Standard;
            tbEmail.Name = "tbEmail";
            tbEmail.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            tbEmail.Properties.Appearance.Options.UseBorderColor = true;
            tbEmail.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            tbEmail.Properties.Mask.UseMaskAsDisplayFormat = true;
            winBalloonTipExtender1.SetShowOnMouseHover(tbEmail, true);
            tbEmail.Size = new System.Drawing.Size(165, 20);
            tbEmail.TabIndex = 255;
            winBalloonTipExtender1.SetText(tbEmail, "Please do not leave this filed empty");
            winBalloonTipExtender1.SetTitle(tbEmail, "Info");
            // 
            // tbLandPhone
            // 
            winBalloonTipExtender1.SetAutoshowOnFocus(tbLandPhone, true);
            tbLandPhone.DecmailRound = 2;
            tbLandPhone.DelayedTextChangedTimeout = 0;
            tbLandPhone.IsDecmailRound = false;
            tbLandPhone.Label = "Land Phone";
            tbLandPhone.LabelArabic = "الهاتف الارضي";
            tbLandPhone.Location = new System.Drawing.Point(110, 58);
            tbLandPhone.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            tbLandPhone.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Standard;
            tbLandPhone.Name = "tbLandPhone";
            tbLandPhone.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            tbLandPhone.Properties.Appearance.Options.UseBorderColor = true;
            tbLandPhone.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            tbLandPhone.Properties.Mask.UseMaskAsDisplayFormat = true;
            winBalloonTipExtender1.SetShowOnMouseHover(tbLandPhone, true);
            tbLandPhone.Size = new System.Drawing.Size(165, 20);
            tbLandPhone.TabIndex = 252;
            winBalloonTipExtender1.SetText(tbLandPhone, "Please do not leave this filed empty");
            winBalloonTipExtender1.SetTitle(tbLandPhone, "Info");
            // 
            // tbHomeAdrees
            // 
            tbHomeAdrees.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            winBalloonTipExtender1.SetAutoshowOnFocus(tbHomeAdrees, true);
            tbHomeAdrees.DecmailRound = 2;
            tbHomeAdrees.DelayedTextChangedTimeout = 0;
            tbHomeAdrees.IsDecmailRound = false;
            tbHomeAdrees.Label = "Home Adrees";
            tbHomeAdrees.LabelArabic = "عنوان البيت";
            tbHomeAdrees.Location = new System.Drawing.Point(481, 124);
            tbHomeAdrees.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            tbHomeAdrees.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Standard;
            tbHomeAdrees.Name = "tbHomeAdrees";
            tbHomeAdrees.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            tbHomeAdrees.Properties.Appearance.Options.UseBorderColor = true;
            tbHomeAdrees.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            tbHomeAdrees.Properties.Mask.UseMaskAsDisplayFormat = true;
            winBalloonTipExtender1.SetShowOnMouseHover(tbHomeAdrees, true);
            tbHomeAdrees.Size = new System.Drawing.Size(165, 20);
            tbHomeAdrees.TabIndex = 257;
            winBalloonTipExtender1.SetText(tbHomeAdrees, "Please do not leave this filed empty");
            winBalloonTipExtender1.SetTitle(tbHomeAdrees, "Info");
            // 
            // tbPostCode
            // 
            tbPostCode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            winBalloonTipExtender1.SetAutoshowOnFocus(tbPostCode, true);
            tbPostCode.DecmailRound = 2;
            tbPostCode.DelayedTextChangedTimeout = 0;
            tbPostCode.IsDecmailRound = false;
            tbPostCode.Label = "Post Code";
            tbPostCode.LabelArabic = "الرقم البريدي";
            tbPostCode.Location = new System.Drawing.Point(481, 157);
            tbPostCode.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            tbPostCode.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Standard;
            tbPostCode.Name = "tbPostCode";
            tbPostCode.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            tbPostCode.Properties.Appearance.Options.UseBorderColor = true;
            tbPostCode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            tbPostCode.Properties.Mask.UseMaskAsDisplayFormat = true;
            winBalloonTipExtender1.SetShowOnMouseHover(tbPostCode, true);
            tbPostCode.Size = new System.Drawing.Size(165, 20);
            tbPostCode.TabIndex = 259;
            winBalloonTipExtender1.SetText(tbPostCode, "Please do not leave this filed empty");
            winBalloonTipExtender1.SetTitle(tbPostCode, "Info");
            // 
            // tbCellPhone
            // 
            tbCellPhone.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            winBalloonTipExtender1.SetAutoshowOnFocus(tbCellPhone, true);
            tbCellPhone.DecmailRound = 2;
            tbCellPhone.DelayedTextChangedTimeout = 0;
            tbCellPhone.IsDecmailRound = false;
            tbCellPhone.Label = "Cell Phone";
            tbCellPhone.LabelArabic = "المحمول";
            tbCellPhone.Location = new System.Drawing.Point(481, 58);
            tbCellPhone.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            tbCellPhone.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Standard;
            tbCellPhone.Name = "tbCellPhone";
            tbCellPhone.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            tbCellPhone.Properties.Appearance.Options.UseBorderColor = true;
            tbCellPhone.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            tbCellPhone.Properties.Mask.UseMaskAsDisplayFormat = true;
            winBalloonTipExtender1.SetShowOnMouseHover(tbCellPhone, true);
            tbCellPhone.Size = new System.Drawing.Size(165, 20);
            tbCellPhone.TabIndex = 253;
            winBalloonTipExtender1.SetText(tbCellPhone, "Please do not leave this filed empty");
            winBalloonTipExtender1.SetTitle(tbCellPhone, "Info");
            // 
            // tabControl
            // 
            tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            tabControl.Location = new System.Drawing.Point(0, 42);
            tabControl.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            tabControl.Name = "tabControl";
            tabControl.SelectedTabPage = tabGeneral;
            tabControl.Size = new System.Drawing.Size(882, 427);
            tabControl.TabIndex = 309;
            tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { tabGeneral, tabAccounts, tabLinks, tabLandlordInfo });
            // 
            // tabGeneral
            // 
            tabGeneral.Controls.Add(cbKind);
            tabGeneral.Controls.Add(cbType);
            tabGeneral.Controls.Add(stbCostCenterMain);
            tabGeneral.Controls.Add(stbParent);
            tabGeneral.Controls.Add(cbCreateCostCenter);
            tabGeneral.Controls.Add(pictureEdit1);
            tabGeneral.Controls.Add(tbPlotNumber);
            tabGeneral.Controls.Add(tbStreetName);
            tabGeneral.Controls.Add(tbNumber);
            tabGeneral.Controls.Add(tbEstateNumber);
            tabGeneral.Controls.Add(tbLocalName);
            tabGeneral.Controls.Add(tbEnglishName);
            tabGeneral.Controls.Add(tbSector);
            tabGeneral.Controls.Add(tbZone);
            tabGeneral.Controls.Add(tbNote);
            tabGeneral.Controls.Add(tbCode);
            tabGeneral.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("tabGeneral.ImageOptions.Image");
            tabGeneral.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            tabGeneral.Name = "tabGeneral";
            tabGeneral.Size = new System.Drawing.Size(880, 399);
            tabGeneral.Text = "General";
            // 
            // cbKind
            // 
            cbKind.EnableTextEntry = false;
            cbKind.IsFinancialYear = false;
            cbKind.IsTaxPeriod = false;
            cbKind.Label = "Kind";
            cbKind.LabelArabic = "الصنف";
            cbKind.Location = new System.Drawing.Point(508, 83);
            cbKind.Name = "cbKind";
            cbKind.NullType = WinControls.WinLookUpEdit.NullTypes.No;
            cbKind.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            cbKind.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            cbKind.Properties.Appearance.Options.UseBorderColor = true;
            cbKind.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            cbKind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) });
            cbKind.SelectItemTrigger = false;
            cbKind.ShowUnselectedItem = false;
            cbKind.Size = new System.Drawing.Size(165, 20);
            cbKind.TabIndex = 351;
            cbKind.EditValueChanged += cbType_SelectedIndexChanged;
            // 
            // cbType
            // 
            cbType.EnableTextEntry = false;
            cbType.IsFinancialYear = false;
            cbType.IsTaxPeriod = false;
            cbType.Label = "Type";
            cbType.LabelArabic = "النوع";
            cbType.Location = new System.Drawing.Point(508, 59);
            cbType.Name = "cbType";
            cbType.NullType = WinControls.WinLookUpEdit.NullTypes.No;
            cbType.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            cbType.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            cbType.Properties.Appearance.Options.UseBorderColor = true;
            cbType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            cbType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) });
            cbType.SelectItemTrigger = false;
            cbType.ShowUnselectedItem = false;
            cbType.Size = new System.Drawing.Size(165, 20);
            cbType.TabIndex = 350;
            cbType.EditValueChanged += cbType_SelectedIndexChanged;
            // 
            // stbCostCenterMain
            // 
            stbCostCenterMain.Label = "Cost Center Main";
            stbCostCenterMain.LabelArabic = "مركز الكلفة";
            stbCostCenterMain.Location = new System.Drawing.Point(508, 107);
            stbCostCenterMain.Name = "stbCostCenterMain";
            stbCostCenterMain.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            stbCostCenterMain.Properties.Appearance.Options.UseBorderColor = true;
            stbCostCenterMain.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            stbCostCenterMain.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Left, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), SerializableAppearanceObject1, SerializableAppearanceObject2, SerializableAppearanceObject3, SerializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right) });
            stbCostCenterMain.Size = new System.Drawing.Size(165, 20);
            stbCostCenterMain.TabIndex = 335;
            stbCostCenterMain.SelectClick += stbCostCenterMain_SelectClick;
            // 
            // stbParent
            // 
            stbParent.Label = "Parent";
            stbParent.LabelArabic = "الاصل";
            stbParent.Location = new System.Drawing.Point(88, 59);
            stbParent.Name = "stbParent";
            stbParent.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            stbParent.Properties.Appearance.Options.UseBorderColor = true;
            stbParent.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            stbParent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Left, "", -1, true, true, true, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), SerializableAppearanceObject5, SerializableAppearanceObject6, SerializableAppearanceObject7, SerializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right) });
            stbParent.Size = new System.Drawing.Size(165, 20);
            stbParent.TabIndex = 334;
            stbParent.SelectClick += stbParent_SelectClick;
            // 
            // cbCreateCostCenter
            // 
            cbCreateCostCenter.Anchor = System.Windows.Forms.AnchorStyles.Left;
            cbCreateCostCenter.AutoSize = true;
            cbCreateCostCenter.FromValue = 0;
            cbCreateCostCenter.IsLabelTop = false;
            cbCreateCostCenter.Label = "Create Cost Center";
            cbCreateCostCenter.LabelArabic = "إضافة مركز كلفة";
            cbCreateCostCenter.Location = new System.Drawing.Point(1310, 122);
            cbCreateCostCenter.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            cbCreateCostCenter.Name = "cbCreateCostCenter";
            cbCreateCostCenter.Size = new System.Drawing.Size(15, 14);
            cbCreateCostCenter.TabIndex = 317;
            cbCreateCostCenter.ToValue = 0;
            cbCreateCostCenter.UseVisualStyleBackColor = true;
            // 
            // tabAccounts
            // 
            tabAccounts.Controls.Add(aAccounts2);
            tabAccounts.Controls.Add(gItems);
            tabAccounts.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("tabAccounts.ImageOptions.Image");
            tabAccounts.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            tabAccounts.Name = "tabAccounts";
            tabAccounts.Size = new System.Drawing.Size(880, 399);
            tabAccounts.Text = "Accounts";
            // 
            // aAccounts2
            // 
            aAccounts2.Controls.Add(cbManagementRevenueKind);
            aAccounts2.Controls.Add(stbPropertyOwner);
            aAccounts2.Controls.Add(stbManagementTax);
            aAccounts2.Controls.Add(stbPropertyExpenses);
            aAccounts2.Controls.Add(stbOtherRevenue);
            aAccounts2.Controls.Add(stbTenantInsurance);
            aAccounts2.Controls.Add(stbManagementUnearned);
            aAccounts2.Controls.Add(stbManagementRevenue);
            aAccounts2.Controls.Add(stbRealEstateTax);
            aAccounts2.Controls.Add(stbUnearnedRevenue);
            aAccounts2.Controls.Add(stbPropertyRevenue);
            aAccounts2.Controls.Add(tbManagementRevenueValue);
            aAccounts2.Controls.Add(cbManagementRevenueFxied);
            aAccounts2.Dock = System.Windows.Forms.DockStyle.Left;
            aAccounts2.Location = new System.Drawing.Point(0, 0);
            aAccounts2.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            aAccounts2.Name = "aAccounts2";
            aAccounts2.Size = new System.Drawing.Size(444, 399);
            aAccounts2.TabIndex = 164;
            aAccounts2.Text = "Accounts";
            // 
            // cbManagementRevenueKind
            // 
            cbManagementRevenueKind.EnableTextEntry = false;
            cbManagementRevenueKind.IsFinancialYear = false;
            cbManagementRevenueKind.IsTaxPeriod = false;
            cbManagementRevenueKind.Label = "Revenue Kind";
            cbManagementRevenueKind.LabelArabic = "نوع المبلغ";
            cbManagementRevenueKind.Location = new System.Drawing.Point(114, 307);
            cbManagementRevenueKind.Name = "cbManagementRevenueKind";
            cbManagementRevenueKind.NullType = WinControls.WinLookUpEdit.NullTypes.No;
            cbManagementRevenueKind.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            cbManagementRevenueKind.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            cbManagementRevenueKind.Properties.Appearance.Options.UseBorderColor = true;
            cbManagementRevenueKind.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            cbManagementRevenueKind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) });
            cbManagementRevenueKind.SelectItemTrigger = false;
            cbManagementRevenueKind.ShowUnselectedItem = false;
            cbManagementRevenueKind.Size = new System.Drawing.Size(165, 20);
            cbManagementRevenueKind.TabIndex = 191;
            // 
            // stbPropertyOwner
            // 
            stbPropertyOwner.Label = "Ac\\Property Owner";
            stbPropertyOwner.LabelArabic = "ح/مالك العقار";
            stbPropertyOwner.Location = new System.Drawing.Point(114, 30);
            stbPropertyOwner.Name = "stbPropertyOwner";
            stbPropertyOwner.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            stbPropertyOwner.Properties.Appearance.Options.UseBorderColor = true;
            stbPropertyOwner.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            stbPropertyOwner.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Left, "", -1, true, true, true, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), SerializableAppearanceObject9, SerializableAppearanceObject10, SerializableAppearanceObject11, SerializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right) });
            stbPropertyOwner.Size = new System.Drawing.Size(165, 20);
            stbPropertyOwner.TabIndex = 178;
            stbPropertyOwner.SelectClick += stbPropertyOwner_SelectClick;
            // 
            // stbManagementTax
            // 
            stbManagementTax.Label = "Management Tax";
            stbManagementTax.LabelArabic = "ضريبة الإدارة";
            stbManagementTax.Location = new System.Drawing.Point(114, 257);
            stbManagementTax.Name = "stbManagementTax";
            stbManagementTax.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            stbManagementTax.Properties.Appearance.Options.UseBorderColor = true;
            stbManagementTax.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            stbManagementTax.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Left, "", -1, true, true, true, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), SerializableAppearanceObject13, SerializableAppearanceObject14, SerializableAppearanceObject15, SerializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right) });
            stbManagementTax.Size = new System.Drawing.Size(165, 20);
            stbManagementTax.TabIndex = 146;
            stbManagementTax.SelectClick += stbManagementTax_SelectClick;
            // 
            // stbPropertyExpenses
            // 
            stbPropertyExpenses.Label = "Ac\\Prop. Expenses";
            stbPropertyExpenses.LabelArabic = "ح/مصاريف العقار";
            stbPropertyExpenses.Location = new System.Drawing.Point(114, 231);
            stbPropertyExpenses.Name = "stbPropertyExpenses";
            stbPropertyExpenses.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            stbPropertyExpenses.Properties.Appearance.Options.UseBorderColor = true;
            stbPropertyExpenses.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            stbPropertyExpenses.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Left, "", -1, true, true, true, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), SerializableAppearanceObject17, SerializableAppearanceObject18, SerializableAppearanceObject19, SerializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right) });
            stbPropertyExpenses.Size = new System.Drawing.Size(165, 20);
            stbPropertyExpenses.TabIndex = 145;
            stbPropertyExpenses.SelectClick += stbPropertyExpenses_SelectClick;
            // 
            // stbOtherRevenue
            // 
            stbOtherRevenue.Label = "Ac\\Other Revenue";
            stbOtherRevenue.LabelArabic = "ح/ايرادات أخرى";
            stbOtherRevenue.Location = new System.Drawing.Point(114, 206);
            stbOtherRevenue.Name = "stbOtherRevenue";
            stbOtherRevenue.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            stbOtherRevenue.Properties.Appearance.Options.UseBorderColor = true;
            stbOtherRevenue.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            stbOtherRevenue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Left, "", -1, true, true, true, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), SerializableAppearanceObject21, SerializableAppearanceObject22, SerializableAppearanceObject23, SerializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right) });
            stbOtherRevenue.Size = new System.Drawing.Size(165, 20);
            stbOtherRevenue.TabIndex = 144;
            stbOtherRevenue.SelectClick += stbOtherRevenue_SelectClick;
            // 
            // stbTenantInsurance
            // 
            stbTenantInsurance.Label = "Ac Insurance";
            stbTenantInsurance.LabelArabic = "ح/تامينات المستأجرين";
            stbTenantInsurance.Location = new System.Drawing.Point(114, 181);
            stbTenantInsurance.Name = "stbTenantInsurance";
            stbTenantInsurance.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            stbTenantInsurance.Properties.Appearance.Options.UseBorderColor = true;
            stbTenantInsurance.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            stbTenantInsurance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Left, "", -1, true, true, true, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), SerializableAppearanceObject25, SerializableAppearanceObject26, SerializableAppearanceObject27, SerializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right) });
            stbTenantInsurance.Size = new System.Drawing.Size(165, 20);
            stbTenantInsurance.TabIndex = 143;
            stbTenantInsurance.SelectClick += stbTenantInsurance_SelectClick;
            // 
            // stbManagementUnearned
            // 
            stbManagementUnearned.Label = "Management Unearned";
            stbManagementUnearned.LabelArabic = "ح/ايرادات إيدارية المقدمة";
            stbManagementUnearned.Location = new System.Drawing.Point(114, 156);
            stbManagementUnearned.Name = "stbManagementUnearned";
            stbManagementUnearned.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            stbManagementUnearned.Properties.Appearance.Options.UseBorderColor = true;
            stbManagementUnearned.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            stbManagementUnearned.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Left, "", -1, true, true, true, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), SerializableAppearanceObject29, SerializableAppearanceObject30, SerializableAppearanceObject31, SerializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right) });
            stbManagementUnearned.Size = new System.Drawing.Size(165, 20);
            stbManagementUnearned.TabIndex = 142;
            stbManagementUnearned.SelectClick += stbManagementUnearned_SelectClick;
            // 
            // stbManagementRevenue
            // 
            stbManagementRevenue.Label = "Ac\\Management Revenue";
            stbManagementRevenue.LabelArabic = "ح/ايرادات إيدارية";
            stbManagementRevenue.Location = new System.Drawing.Point(114, 131);
            stbManagementRevenue.Name = "stbManagementRevenue";
            stbManagementRevenue.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            stbManagementRevenue.Properties.Appearance.Options.UseBorderColor = true;
            stbManagementRevenue.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            stbManagementRevenue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Left, "", -1, true, true, true, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), SerializableAppearanceObject33, SerializableAppearanceObject34, SerializableAppearanceObject35, SerializableAppearanceObject36, "", null, null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right) });
            stbManagementRevenue.Size = new System.Drawing.Size(165, 20);
            stbManagementRevenue.TabIndex = 141;
            stbManagementRevenue.SelectClick += stbManagementRevenue_SelectClick;
            // 
            // stbRealEstateTax
            // 
            stbRealEstateTax.Label = "Property Tax";
            stbRealEstateTax.LabelArabic = "ضريبة العقار";
            stbRealEstateTax.Location = new System.Drawing.Point(114, 106);
            stbRealEstateTax.Name = "stbRealEstateTax";
            stbRealEstateTax.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            stbRealEstateTax.Properties.Appearance.Options.UseBorderColor = true;
            stbRealEstateTax.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            stbRealEstateTax.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Left, "", -1, true, true, true, editorButtonImageOptions10, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), SerializableAppearanceObject37, SerializableAppearanceObject38, SerializableAppearanceObject39, SerializableAppearanceObject40, "", null, null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right) });
            stbRealEstateTax.Size = new System.Drawing.Size(165, 20);
            stbRealEstateTax.TabIndex = 140;
            stbRealEstateTax.SelectClick += stbRealEstateTax_SelectClick;
            // 
            // stbUnearnedRevenue
            // 
            stbUnearnedRevenue.Label = "Ac\\Unearned Revenue";
            stbUnearnedRevenue.LabelArabic = "ح/ايرادات مقدمة";
            stbUnearnedRevenue.Location = new System.Drawing.Point(114, 81);
            stbUnearnedRevenue.Name = "stbUnearnedRevenue";
            stbUnearnedRevenue.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            stbUnearnedRevenue.Properties.Appearance.Options.UseBorderColor = true;
            stbUnearnedRevenue.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            stbUnearnedRevenue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Left, "", -1, true, true, true, editorButtonImageOptions11, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), SerializableAppearanceObject41, SerializableAppearanceObject42, SerializableAppearanceObject43, SerializableAppearanceObject44, "", null, null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right) });
            stbUnearnedRevenue.Size = new System.Drawing.Size(165, 20);
            stbUnearnedRevenue.TabIndex = 139;
            stbUnearnedRevenue.SelectClick += stbUnearnedRevenue_SelectClick;
            // 
            // stbPropertyRevenue
            // 
            stbPropertyRevenue.Label = "Ac\\Revenue";
            stbPropertyRevenue.LabelArabic = "ح/ايرادات العقار";
            stbPropertyRevenue.Location = new System.Drawing.Point(114, 55);
            stbPropertyRevenue.Name = "stbPropertyRevenue";
            stbPropertyRevenue.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            stbPropertyRevenue.Properties.Appearance.Options.UseBorderColor = true;
            stbPropertyRevenue.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            stbPropertyRevenue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Left, "", -1, true, true, true, editorButtonImageOptions12, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), SerializableAppearanceObject45, SerializableAppearanceObject46, SerializableAppearanceObject47, SerializableAppearanceObject48, "", null, null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right) });
            stbPropertyRevenue.Size = new System.Drawing.Size(165, 20);
            stbPropertyRevenue.TabIndex = 138;
            stbPropertyRevenue.SelectClick += stbPropertyRevenue_SelectClick;
            // 
            // gItems
            // 
            gItems.Controls.Add(stbExemptItem);
            gItems.Controls.Add(stbManagementSaleTaxItem);
            gItems.Controls.Add(stbPropertyExpensesItem);
            gItems.Controls.Add(stbOtherRevenueItem);
            gItems.Controls.Add(stbTenantInsuranceItem);
            gItems.Controls.Add(stbManagementUnearnedItem);
            gItems.Controls.Add(stbManagementRevenueItem);
            gItems.Controls.Add(stbPropertySaleTaxItem);
            gItems.Controls.Add(stbUnearnedRevenueItem);
            gItems.Controls.Add(stbPropertyRevenueItem);
            gItems.Controls.Add(stbPropertyOwnerItem);
            gItems.Dock = System.Windows.Forms.DockStyle.Right;
            gItems.Location = new System.Drawing.Point(445, 0);
            gItems.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            gItems.Name = "gItems";
            gItems.Size = new System.Drawing.Size(435, 399);
            gItems.TabIndex = 163;
            gItems.Text = "Items";
            // 
            // stbExemptItem
            // 
            stbExemptItem.Label = "Exempt";
            stbExemptItem.LabelArabic = "معفى";
            stbExemptItem.Location = new System.Drawing.Point(109, 282);
            stbExemptItem.Name = "stbExemptItem";
            stbExemptItem.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            stbExemptItem.Properties.Appearance.Options.UseBorderColor = true;
            stbExemptItem.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            stbExemptItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Left, "", -1, true, true, true, editorButtonImageOptions13, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), SerializableAppearanceObject49, SerializableAppearanceObject50, SerializableAppearanceObject51, SerializableAppearanceObject52, "", null, null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right) });
            stbExemptItem.Size = new System.Drawing.Size(165, 20);
            stbExemptItem.TabIndex = 143;
            stbExemptItem.SelectClick += stbExemptItem_SelectClick;
            // 
            // stbManagementSaleTaxItem
            // 
            stbManagementSaleTaxItem.Label = "Management Tax";
            stbManagementSaleTaxItem.LabelArabic = "ضريبة الإدارة";
            stbManagementSaleTaxItem.Location = new System.Drawing.Point(109, 257);
            stbManagementSaleTaxItem.Name = "stbManagementSaleTaxItem";
            stbManagementSaleTaxItem.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            stbManagementSaleTaxItem.Properties.Appearance.Options.UseBorderColor = true;
            stbManagementSaleTaxItem.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            stbManagementSaleTaxItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Left, "", -1, true, true, true, editorButtonImageOptions14, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), SerializableAppearanceObject53, SerializableAppearanceObject54, SerializableAppearanceObject55, SerializableAppearanceObject56, "", null, null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right) });
            stbManagementSaleTaxItem.Size = new System.Drawing.Size(165, 20);
            stbManagementSaleTaxItem.TabIndex = 142;
            stbManagementSaleTaxItem.SelectClick += stbManagementTaxItem_SelectClick;
            // 
            // stbPropertyExpensesItem
            // 
            stbPropertyExpensesItem.Label = "Ac\\Prop. Expenses";
            stbPropertyExpensesItem.LabelArabic = "ح/مصاريف العقار";
            stbPropertyExpensesItem.Location = new System.Drawing.Point(109, 231);
            stbPropertyExpensesItem.Name = "stbPropertyExpensesItem";
            stbPropertyExpensesItem.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            stbPropertyExpensesItem.Properties.Appearance.Options.UseBorderColor = true;
            stbPropertyExpensesItem.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            stbPropertyExpensesItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Left, "", -1, true, true, true, editorButtonImageOptions15, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), SerializableAppearanceObject57, SerializableAppearanceObject58, SerializableAppearanceObject59, SerializableAppearanceObject60, "", null, null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right) });
            stbPropertyExpensesItem.Size = new System.Drawing.Size(165, 20);
            stbPropertyExpensesItem.TabIndex = 141;
            stbPropertyExpensesItem.SelectClick += stbPropertyOwnerItem_SelectClick;
            // 
            // stbOtherRevenueItem
            // 
            stbOtherRevenueItem.Label = "Ac\\Other Revenue";
            stbOtherRevenueItem.LabelArabic = "ح/ايرادات أخرى";
            stbOtherRevenueItem.Location = new System.Drawing.Point(109, 206);
            stbOtherRevenueItem.Name = "stbOtherRevenueItem";
            stbOtherRevenueItem.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            stbOtherRevenueItem.Properties.Appearance.Options.UseBorderColor = true;
            stbOtherRevenueItem.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            stbOtherRevenueItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Left, "", -1, true, true, true, editorButtonImageOptions16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), SerializableAppearanceObject61, SerializableAppearanceObject62, SerializableAppearanceObject63, SerializableAppearanceObject64, "", null, null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right) });
            stbOtherRevenueItem.Size = new System.Drawing.Size(165, 20);
            stbOtherRevenueItem.TabIndex = 140;
            stbOtherRevenueItem.SelectClick += stbPropertyOwnerItem_SelectClick;
            // 
            // stbTenantInsuranceItem
            // 
            stbTenantInsuranceItem.Label = "Ac Insurance";
            stbTenantInsuranceItem.LabelArabic = "ح/تامينات المستأجرين";
            stbTenantInsuranceItem.Location = new System.Drawing.Point(109, 181);
            stbTenantInsuranceItem.Name = "stbTenantInsuranceItem";
            stbTenantInsuranceItem.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            stbTenantInsuranceItem.Properties.Appearance.Options.UseBorderColor = true;
            stbTenantInsuranceItem.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            stbTenantInsuranceItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Left, "", -1, true, true, true, editorButtonImageOptions17, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), SerializableAppearanceObject65, SerializableAppearanceObject66, SerializableAppearanceObject67, SerializableAppearanceObject68, "", null, null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right) });
            stbTenantInsuranceItem.Size = new System.Drawing.Size(165, 20);
            stbTenantInsuranceItem.TabIndex = 139;
            stbTenantInsuranceItem.SelectClick += stbPropertyOwnerItem_SelectClick;
            // 
            // stbManagementUnearnedItem
            // 
            stbManagementUnearnedItem.Label = "Mg. Unearned";
            stbManagementUnearnedItem.LabelArabic = "ح/ايرادات إيدارية المقدمة";
            stbManagementUnearnedItem.Location = new System.Drawing.Point(109, 156);
            stbManagementUnearnedItem.Name = "stbManagementUnearnedItem";
            stbManagementUnearnedItem.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            stbManagementUnearnedItem.Properties.Appearance.Options.UseBorderColor = true;
            stbManagementUnearnedItem.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            stbManagementUnearnedItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Left, "", -1, true, true, true, editorButtonImageOptions18, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), SerializableAppearanceObject69, SerializableAppearanceObject70, SerializableAppearanceObject71, SerializableAppearanceObject72, "", null, null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right) });
            stbManagementUnearnedItem.Size = new System.Drawing.Size(165, 20);
            stbManagementUnearnedItem.TabIndex = 138;
            stbManagementUnearnedItem.SelectClick += stbPropertyOwnerItem_SelectClick;
            // 
            // stbManagementRevenueItem
            // 
            stbManagementRevenueItem.Label = "Ac\\Management Revenue";
            stbManagementRevenueItem.LabelArabic = "ح/ايرادات إيدارية";
            stbManagementRevenueItem.Location = new System.Drawing.Point(109, 131);
            stbManagementRevenueItem.Name = "stbManagementRevenueItem";
            stbManagementRevenueItem.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            stbManagementRevenueItem.Properties.Appearance.Options.UseBorderColor = true;
            stbManagementRevenueItem.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            stbManagementRevenueItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Left, "", -1, true, true, true, editorButtonImageOptions19, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), SerializableAppearanceObject73, SerializableAppearanceObject74, SerializableAppearanceObject75, SerializableAppearanceObject76, "", null, null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right) });
            stbManagementRevenueItem.Size = new System.Drawing.Size(165, 20);
            stbManagementRevenueItem.TabIndex = 137;
            stbManagementRevenueItem.SelectClick += stbPropertyOwnerItem_SelectClick;
            // 
            // stbPropertySaleTaxItem
            // 
            stbPropertySaleTaxItem.Label = "Property Tax";
            stbPropertySaleTaxItem.LabelArabic = "ضريبة العقار";
            stbPropertySaleTaxItem.Location = new System.Drawing.Point(109, 106);
            stbPropertySaleTaxItem.Name = "stbPropertySaleTaxItem";
            stbPropertySaleTaxItem.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            stbPropertySaleTaxItem.Properties.Appearance.Options.UseBorderColor = true;
            stbPropertySaleTaxItem.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            stbPropertySaleTaxItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Left, "", -1, true, true, true, editorButtonImageOptions20, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), SerializableAppearanceObject77, SerializableAppearanceObject78, SerializableAppearanceObject79, SerializableAppearanceObject80, "", null, null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right) });
            stbPropertySaleTaxItem.Size = new System.Drawing.Size(165, 20);
            stbPropertySaleTaxItem.TabIndex = 136;
            stbPropertySaleTaxItem.SelectClick += stbPropertyTaxItem_SelectClick;
            // 
            // stbUnearnedRevenueItem
            // 
            stbUnearnedRevenueItem.Label = "Ac\\Unearned Revenue";
            stbUnearnedRevenueItem.LabelArabic = "ح/ايرادات مقدمة";
            stbUnearnedRevenueItem.Location = new System.Drawing.Point(109, 81);
            stbUnearnedRevenueItem.Name = "stbUnearnedRevenueItem";
            stbUnearnedRevenueItem.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            stbUnearnedRevenueItem.Properties.Appearance.Options.UseBorderColor = true;
            stbUnearnedRevenueItem.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            stbUnearnedRevenueItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Left, "", -1, true, true, true, editorButtonImageOptions21, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), SerializableAppearanceObject81, SerializableAppearanceObject82, SerializableAppearanceObject83, SerializableAppearanceObject84, "", null, null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right) });
            stbUnearnedRevenueItem.Size = new System.Drawing.Size(165, 20);
            stbUnearnedRevenueItem.TabIndex = 135;
            stbUnearnedRevenueItem.SelectClick += stbPropertyOwnerItem_SelectClick;
            // 
            // stbPropertyRevenueItem
            // 
            stbPropertyRevenueItem.Label = "Ac\\Revenue";
            stbPropertyRevenueItem.LabelArabic = "ح/ايرادات العقار";
            stbPropertyRevenueItem.Location = new System.Drawing.Point(109, 55);
            stbPropertyRevenueItem.Name = "stbPropertyRevenueItem";
            stbPropertyRevenueItem.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            stbPropertyRevenueItem.Properties.Appearance.Options.UseBorderColor = true;
            stbPropertyRevenueItem.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            stbPropertyRevenueItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Left, "", -1, true, true, true, editorButtonImageOptions22, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), SerializableAppearanceObject85, SerializableAppearanceObject86, SerializableAppearanceObject87, SerializableAppearanceObject88, "", null, null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right) });
            stbPropertyRevenueItem.Size = new System.Drawing.Size(165, 20);
            stbPropertyRevenueItem.TabIndex = 134;
            stbPropertyRevenueItem.SelectClick += stbPropertyOwnerItem_SelectClick;
            // 
            // stbPropertyOwnerItem
            // 
            stbPropertyOwnerItem.Label = "Ac\\Property Owner";
            stbPropertyOwnerItem.LabelArabic = "ح/مالك العقار";
            stbPropertyOwnerItem.Location = new System.Drawing.Point(109, 30);
            stbPropertyOwnerItem.Name = "stbPropertyOwnerItem";
            stbPropertyOwnerItem.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            stbPropertyOwnerItem.Properties.Appearance.Options.UseBorderColor = true;
            stbPropertyOwnerItem.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            stbPropertyOwnerItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Left, "", -1, true, true, true, editorButtonImageOptions23, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), SerializableAppearanceObject89, SerializableAppearanceObject90, SerializableAppearanceObject91, SerializableAppearanceObject92, "", null, null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right) });
            stbPropertyOwnerItem.Size = new System.Drawing.Size(165, 20);
            stbPropertyOwnerItem.TabIndex = 133;
            stbPropertyOwnerItem.SelectClick += stbPropertyOwnerItem_SelectClick;
            // 
            // tabLinks
            // 
            tabLinks.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("tabLinks.ImageOptions.Image");
            tabLinks.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            tabLinks.Name = "tabLinks";
            tabLinks.Size = new System.Drawing.Size(880, 399);
            tabLinks.Text = "Attachments";
            // 
            // tabLandlordInfo
            // 
            tabLandlordInfo.Controls.Add(groupControl1);
            tabLandlordInfo.Controls.Add(stbNationality);
            tabLandlordInfo.Controls.Add(tbLandlord);
            tabLandlordInfo.Controls.Add(tbWebSite);
            tabLandlordInfo.Controls.Add(tbWorkAdrees);
            tabLandlordInfo.Controls.Add(tbCellPhone);
            tabLandlordInfo.Controls.Add(tbFax);
            tabLandlordInfo.Controls.Add(tbPostCode);
            tabLandlordInfo.Controls.Add(tbEmail);
            tabLandlordInfo.Controls.Add(tbLandPhone);
            tabLandlordInfo.Controls.Add(tbHomeAdrees);
            tabLandlordInfo.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("tabLandlordInfo.ImageOptions.Image");
            tabLandlordInfo.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            tabLandlordInfo.Name = "tabLandlordInfo";
            tabLandlordInfo.Size = new System.Drawing.Size(880, 399);
            tabLandlordInfo.Text = "Land lord Info";
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(tbUserName);
            groupControl1.Controls.Add(tbPassword);
            groupControl1.Location = new System.Drawing.Point(3, 206);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(866, 97);
            groupControl1.TabIndex = 344;
            groupControl1.Text = "Online Landlord User";
            // 
            // tbUserName
            // 
            winBalloonTipExtender1.SetAutoshowOnFocus(tbUserName, true);
            tbUserName.DecmailRound = 2;
            tbUserName.DelayedTextChangedTimeout = 0;
            tbUserName.IsDecmailRound = false;
            tbUserName.Label = "User Name";
            tbUserName.LabelArabic = "اسم المستخدم";
            tbUserName.Location = new System.Drawing.Point(107, 35);
            tbUserName.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Standard;
            tbUserName.Name = "tbUserName";
            tbUserName.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            tbUserName.Properties.Appearance.Options.UseBorderColor = true;
            tbUserName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            tbUserName.Properties.Mask.UseMaskAsDisplayFormat = true;
            winBalloonTipExtender1.SetShowOnMouseHover(tbUserName, true);
            tbUserName.Size = new System.Drawing.Size(165, 20);
            tbUserName.TabIndex = 71;
            winBalloonTipExtender1.SetText(tbUserName, "Please do not leave this filed empty");
            winBalloonTipExtender1.SetTitle(tbUserName, "Info");
            // 
            // tbPassword
            // 
            winBalloonTipExtender1.SetAutoshowOnFocus(tbPassword, true);
            tbPassword.DecmailRound = 2;
            tbPassword.DelayedTextChangedTimeout = 0;
            tbPassword.IsDecmailRound = false;
            tbPassword.Label = "Password";
            tbPassword.LabelArabic = "الرقم السري";
            tbPassword.Location = new System.Drawing.Point(107, 61);
            tbPassword.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.Standard;
            tbPassword.Name = "tbPassword";
            tbPassword.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            tbPassword.Properties.Appearance.Options.UseBorderColor = true;
            tbPassword.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            tbPassword.Properties.Mask.UseMaskAsDisplayFormat = true;
            tbPassword.Properties.UseSystemPasswordChar = true;
            winBalloonTipExtender1.SetShowOnMouseHover(tbPassword, true);
            tbPassword.Size = new System.Drawing.Size(165, 20);
            tbPassword.TabIndex = 72;
            winBalloonTipExtender1.SetText(tbPassword, "Please do not leave this filed empty");
            winBalloonTipExtender1.SetTitle(tbPassword, "Info");
            // 
            // stbNationality
            // 
            stbNationality.Label = "Nationality";
            stbNationality.LabelArabic = "الجنسية";
            stbNationality.Location = new System.Drawing.Point(481, 25);
            stbNationality.Name = "stbNationality";
            stbNationality.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            stbNationality.Properties.Appearance.Options.UseBorderColor = true;
            stbNationality.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            stbNationality.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Left, "", -1, true, true, true, editorButtonImageOptions24, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), SerializableAppearanceObject93, SerializableAppearanceObject94, SerializableAppearanceObject95, SerializableAppearanceObject96, "", null, null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right) });
            stbNationality.Size = new System.Drawing.Size(165, 20);
            stbNationality.TabIndex = 333;
            stbNationality.SelectClick += stbNationality_SelectClick;
            // 
            // frmRealEstateItem
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(882, 469);
            Controls.Add(tabControl);
            Controls.Add(winToolStripItm1);
            Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            Name = "frmRealEstateItem";
            Text = "Real Estate Item";
            Load += frmRealEstateItem_Load;
            ((System.ComponentModel.ISupportInitialize)tbEnglishName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tbLocalName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tbNote.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tbNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tbCode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tbStreetName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tbEstateNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tbPlotNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tbSector.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tbZone.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tbManagementRevenueValue.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tbLandlord.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tbWorkAdrees.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tbWebSite.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tbFax.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tbEmail.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tbLandPhone.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tbHomeAdrees.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tbPostCode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tbCellPhone.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tabControl).EndInit();
            tabControl.ResumeLayout(false);
            tabGeneral.ResumeLayout(false);
            tabGeneral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)cbKind.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)stbCostCenterMain.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)stbParent.Properties).EndInit();
            tabAccounts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)aAccounts2).EndInit();
            aAccounts2.ResumeLayout(false);
            aAccounts2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)cbManagementRevenueKind.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)stbPropertyOwner.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)stbManagementTax.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)stbPropertyExpenses.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)stbOtherRevenue.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)stbTenantInsurance.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)stbManagementUnearned.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)stbManagementRevenue.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)stbRealEstateTax.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)stbUnearnedRevenue.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)stbPropertyRevenue.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gItems).EndInit();
            gItems.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)stbExemptItem.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)stbManagementSaleTaxItem.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)stbPropertyExpensesItem.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)stbOtherRevenueItem.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)stbTenantInsuranceItem.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)stbManagementUnearnedItem.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)stbManagementRevenueItem.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)stbPropertySaleTaxItem.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)stbUnearnedRevenueItem.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)stbPropertyRevenueItem.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)stbPropertyOwnerItem.Properties).EndInit();
            tabLandlordInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)tbUserName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tbPassword.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)stbNationality.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
