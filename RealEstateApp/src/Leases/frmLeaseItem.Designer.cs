namespace RealEstateApp.Leases
{
    public partial class frmLeaseItem : global::AppServer.BaseForm.AppFormBase
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RealEstateApp.Leases.frmLeaseItem));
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
            tbTenantAccount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            tbTenantAccount.Properties.Mask.UseMaskAsDisplayFormat = true;
            tbTenantAccount.Size = new System.Drawing.Size(219, 20);
            tbTenantAccount.TabIndex = 410;
            TenantPictureEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            TenantPictureEdit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            TenantPictureEdit.Location = new System.Drawing.Point(979, 29);
            TenantPictureEdit.Margin = new System.Windows.Forms.Padding(4);
            TenantPictureEdit.Name = "TenantPictureEdit";
            TenantPictureEdit.Properties.AllowZoom = DevExpress.Utils.DefaultBoolean.True;
            TenantPictureEdit.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            TenantPictureEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            TenantPictureEdit.Size = new System.Drawing.Size(223, 178);
            TenantPictureEdit.TabIndex = 407;
            navBarControl1.ActiveGroup = navBarGroup1;
            navBarControl1.Controls.Add(navBarGroupControlContainer1);
            navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            navBarGroup1});
            navBarControl1.LinkSelectionMode = DevExpress.XtraNavBar.LinkSelectionModeType.OneInControl;
            navBarControl1.Location = new System.Drawing.Point(-1, 384);
            navBarControl1.Margin = new System.Windows.Forms.Padding(4);
            navBarControl1.Name = "navBarControl1";
            navBarControl1.OptionsNavPane.ExpandedWidth = 1203;
            navBarControl1.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.ExplorerBar;
            navBarControl1.Size = new System.Drawing.Size(1203, 210);
            navBarControl1.SkinExplorerBarViewScrollStyle = DevExpress.XtraNavBar.SkinExplorerBarViewScrollStyle.Button;
            navBarControl1.TabIndex = 381;
            navBarControl1.Text = "navBarControl- Units";
            navBarGroup1.Caption = "Units";
            navBarGroup1.ControlContainer = navBarGroupControlContainer1;
            navBarGroup1.Expanded = true;
            navBarGroup1.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Large;
            navBarGroup1.GroupClientHeight = 229;
            navBarGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            navBarGroup1.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("navBarGroup1.ImageOptions.LargeImage")));
            navBarGroup1.ImageOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("navBarGroup1.ImageOptions.SmallImage")));
            navBarGroup1.Name = "navBarGroup1";
            navBarGroupControlContainer1.Appearance.BackColor = System.Drawing.SystemColors.Control;
            navBarGroupControlContainer1.Appearance.Options.UseBackColor = true;
            navBarGroupControlContainer1.Controls.Add(this.pcUnits);
            navBarGroupControlContainer1.Margin = new System.Windows.Forms.Padding(4);
            navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            navBarGroupControlContainer1.Size = new System.Drawing.Size(1203, 229);
            navBarGroupControlContainer1.TabIndex = 0;
            this.pcUnits.Controls.Add(this.btnUnitsDelete);
            this.pcUnits.Controls.Add(this.btnUnitsAdd);
            this.pcUnits.Controls.Add(this.gcUnits);
            this.pcUnits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcUnits.Location = new System.Drawing.Point(0, 0);
            this.pcUnits.Margin = new System.Windows.Forms.Padding(4);
            this.pcUnits.Name = "pcUnits";
            this.pcUnits.Size = new System.Drawing.Size(1203, 229);
            this.pcUnits.TabIndex = 380;
            btnUnitsDelete.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnUnitsDelete.ImageOptions.Image")));
            btnUnitsDelete.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            btnUnitsDelete.Location = new System.Drawing.Point(40, 2);
            btnUnitsDelete.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            btnUnitsDelete.Name = "btnUnitsDelete";
            btnUnitsDelete.Size = new System.Drawing.Size(27, 27);
            btnUnitsDelete.TabIndex = 1;
            btnUnitsDelete.Click += new System.EventHandler(btnUnitsDelete_Click);
            // 
            // btnUnitsAdd
            // 
            btnUnitsAdd.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnUnitsAdd.ImageOptions.Image")));
            btnUnitsAdd.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            btnUnitsAdd.Location = new System.Drawing.Point(12, 2);
            btnUnitsAdd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            btnUnitsAdd.Name = "btnUnitsAdd";
            btnUnitsAdd.Size = new System.Drawing.Size(27, 27);
            btnUnitsAdd.TabIndex = 1;
            btnUnitsAdd.Click += new System.EventHandler(btnUnitsAdd_Click);
            // 
            // gcUnits
            // 
            gcUnits.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gcUnits.EmbeddedNavigator
            // 
            gcUnits.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            gcUnits.Location = new System.Drawing.Point(2, 2);
            gcUnits.MainView = this.gvUnits;
            gcUnits.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            gcUnits.Name = "gcUnits";
            gcUnits.Size = new System.Drawing.Size(1199, 225);
            gcUnits.TabIndex = 0;
            gcUnits.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvUnits});
            this.gvUnits.DetailHeight = 431;
            this.gvUnits.GridControl = gcUnits;
            this.gvUnits.Name = "gvUnits";
            this.gvUnits.OptionsView.ShowGroupPanel = false;
            groupRealEstateUnit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            groupRealEstateUnit.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("groupRealEstateUnit.CaptionImageOptions.Image")));
            groupRealEstateUnit.Controls.Add(cbRealEstateKind);
            groupRealEstateUnit.Controls.Add(this.stbRealEstateUnit);
            groupRealEstateUnit.Controls.Add(cbIsMultiUnits);
            groupRealEstateUnit.Controls.Add(this.RealEstatepictureEdit1);
            groupRealEstateUnit.Controls.Add(tbStreetName);
            groupRealEstateUnit.Controls.Add(tbEstateNumber);
            groupRealEstateUnit.Controls.Add(tbPlotNumber);
            groupRealEstateUnit.Controls.Add(tbSector);
            groupRealEstateUnit.Controls.Add(stbRealEstateBuilding);
            groupRealEstateUnit.Controls.Add(tbZone);
            groupRealEstateUnit.Location = new System.Drawing.Point(-8, 222);
            groupRealEstateUnit.Margin = new System.Windows.Forms.Padding(4);
            groupRealEstateUnit.Name = "groupRealEstateUnit";
            groupRealEstateUnit.Size = new System.Drawing.Size(1210, 158);
            groupRealEstateUnit.TabIndex = 378;
            groupRealEstateUnit.Text = "Property Unit";
            this.cbRealEstateKind.EnableTextEntry = false;
            this.cbRealEstateKind.IsFinancialYear = false;
            this.cbRealEstateKind.IsTaxPeriod = false;
            this.cbRealEstateKind.Label = "Kind";
            this.cbRealEstateKind.LabelArabic = "الصنف";
            this.cbRealEstateKind.Location = new System.Drawing.Point(559, 55);
            this.cbRealEstateKind.Name = "cbRealEstateKind";
            this.cbRealEstateKind.NullType = WinControls.WinLookUpEdit.NullTypes.No;
            this.cbRealEstateKind.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbRealEstateKind.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.cbRealEstateKind.Properties.Appearance.Options.UseBorderColor = true;
            this.cbRealEstateKind.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbRealEstateKind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbRealEstateKind.Properties.ReadOnly = true;
            this.cbRealEstateKind.SelectItemTrigger = false;
            this.cbRealEstateKind.ShowUnselectedItem = false;
            this.cbRealEstateKind.Size = new System.Drawing.Size(219, 20);
            this.cbRealEstateKind.TabIndex = 334;
            this.stbRealEstateUnit.Label = "Property Unit";
            this.stbRealEstateUnit.LabelArabic = "الوحدة";
            this.stbRealEstateUnit.Location = new System.Drawing.Point(118, 28);
            this.stbRealEstateUnit.Name = "stbRealEstateUnit";
            this.stbRealEstateUnit.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbRealEstateUnit.Properties.Appearance.Options.UseBorderColor = true;
            this.stbRealEstateUnit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbRealEstateUnit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.stbRealEstateUnit.Size = new System.Drawing.Size(219, 20);
            this.stbRealEstateUnit.TabIndex = 324;
            this.stbRealEstateUnit.SelectClick += new System.EventHandler(this.stbRealEstateUnit_SelectClick);
            cbIsMultiUnits.AutoSize = true;
            cbIsMultiUnits.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            cbIsMultiUnits.IsLabelTop = false;
            cbIsMultiUnits.Label = "Multi Units";
            cbIsMultiUnits.LabelArabic = "عدة وحدات";
            cbIsMultiUnits.Location = new System.Drawing.Point(118, 136);
            cbIsMultiUnits.Margin = new System.Windows.Forms.Padding(4);
            cbIsMultiUnits.Name = "cbIsMultiUnits";
            cbIsMultiUnits.Size = new System.Drawing.Size(15, 14);
            cbIsMultiUnits.TabIndex = 2;
            cbIsMultiUnits.ToggleOption = Data.VO.Commons.CommonVO.ToggleOption.CB;
            cbIsMultiUnits.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            cbIsMultiUnits.UseVisualStyleBackColor = true;
            cbIsMultiUnits.CheckedChanged += new System.EventHandler(this.cbIsMultiUnits_CheckedChanged);
            //
            // RealEstatepictureEdit1
            //
            RealEstatepictureEdit1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            RealEstatepictureEdit1.Location = new System.Drawing.Point(980, 29);
            RealEstatepictureEdit1.Margin = new System.Windows.Forms.Padding(4);
            RealEstatepictureEdit1.Name = "RealEstatepictureEdit1";
            RealEstatepictureEdit1.Properties.AllowScrollOnMouseWheel = DevExpress.Utils.DefaultBoolean.True;
            RealEstatepictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            RealEstatepictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            RealEstatepictureEdit1.Size = new System.Drawing.Size(225, 124);
            RealEstatepictureEdit1.TabIndex = 313;
            tbStreetName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            tbStreetName.DecmailRound = 2;
            tbStreetName.DelayedTextChangedTimeout = 0;
            tbStreetName.IsDecmailRound = false;
            tbStreetName.Label = "Street";
            tbStreetName.LabelArabic = "الشارع";
            tbStreetName.Location = new System.Drawing.Point(559, 83);
            tbStreetName.Margin = new System.Windows.Forms.Padding(4);
            tbStreetName.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            tbStreetName.Name = "tbStreetName";
            tbStreetName.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            tbStreetName.Properties.Appearance.Options.UseBorderColor = true;
            tbStreetName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            tbStreetName.Properties.Mask.UseMaskAsDisplayFormat = true;
            tbStreetName.Size = new System.Drawing.Size(219, 20);
            tbStreetName.TabIndex = 306;
            //
            // tbEstateNumber
            //
            tbEstateNumber.Anchor = System.Windows.Forms.AnchorStyles.Left;
            tbEstateNumber.DecmailRound = 2;
            tbEstateNumber.DelayedTextChangedTimeout = 0;
            tbEstateNumber.IsDecmailRound = false;
            tbEstateNumber.Label = "Property No";
            tbEstateNumber.LabelArabic = "رقم العقار";
            tbEstateNumber.Location = new System.Drawing.Point(559, 110);
            tbEstateNumber.Margin = new System.Windows.Forms.Padding(4);
            tbEstateNumber.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            tbEstateNumber.Name = "tbEstateNumber";
            tbEstateNumber.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            tbEstateNumber.Properties.Appearance.Options.UseBorderColor = true;
            tbEstateNumber.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            tbEstateNumber.Properties.Mask.UseMaskAsDisplayFormat = true;
            tbEstateNumber.Size = new System.Drawing.Size(219, 20);
            tbEstateNumber.TabIndex = 307;
            //
            // tbPlotNumber
            //
            tbPlotNumber.Anchor = System.Windows.Forms.AnchorStyles.Left;
            tbPlotNumber.DecmailRound = 2;
            tbPlotNumber.DelayedTextChangedTimeout = 0;
            tbPlotNumber.IsDecmailRound = false;
            tbPlotNumber.Label = "Plot Number";
            tbPlotNumber.LabelArabic = "رقم القطعة";
            tbPlotNumber.Location = new System.Drawing.Point(118, 110);
            tbPlotNumber.Margin = new System.Windows.Forms.Padding(4);
            tbPlotNumber.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            tbPlotNumber.Name = "tbPlotNumber";
            tbPlotNumber.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            tbPlotNumber.Properties.Appearance.Options.UseBorderColor = true;
            tbPlotNumber.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            tbPlotNumber.Properties.Mask.UseMaskAsDisplayFormat = true;
            tbPlotNumber.Size = new System.Drawing.Size(219, 20);
            tbPlotNumber.TabIndex = 308;
            //
            // tbSector
            //
            tbSector.Anchor = System.Windows.Forms.AnchorStyles.Left;
            tbSector.DecmailRound = 2;
            tbSector.DelayedTextChangedTimeout = 0;
            tbSector.IsDecmailRound = false;
            tbSector.Label = "Sector";
            tbSector.LabelArabic = "الحوض";
            tbSector.Location = new System.Drawing.Point(118, 83);
            tbSector.Margin = new System.Windows.Forms.Padding(4);
            tbSector.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            tbSector.Name = "tbSector";
            tbSector.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            tbSector.Properties.Appearance.Options.UseBorderColor = true;
            tbSector.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            tbSector.Properties.Mask.UseMaskAsDisplayFormat = true;
            tbSector.Size = new System.Drawing.Size(219, 20);
            tbSector.TabIndex = 309;
            //
            // stbRealEstateBuilding
            //
            stbRealEstateBuilding.Anchor = System.Windows.Forms.AnchorStyles.Left;
            stbRealEstateBuilding.DecmailRound = 2;
            stbRealEstateBuilding.DelayedTextChangedTimeout = 0;
            stbRealEstateBuilding.IsDecmailRound = false;
            stbRealEstateBuilding.Label = "Building";
            stbRealEstateBuilding.LabelArabic = "بناية";
            stbRealEstateBuilding.Location = new System.Drawing.Point(559, 28);
            stbRealEstateBuilding.Margin = new System.Windows.Forms.Padding(4);
            stbRealEstateBuilding.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            stbRealEstateBuilding.Name = "stbRealEstateBuilding";
            stbRealEstateBuilding.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            stbRealEstateBuilding.Properties.Appearance.Options.UseBorderColor = true;
            stbRealEstateBuilding.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            stbRealEstateBuilding.Properties.Mask.UseMaskAsDisplayFormat = true;
            stbRealEstateBuilding.Size = new System.Drawing.Size(219, 20);
            stbRealEstateBuilding.TabIndex = 310;
            //
            // tbZone
            //
            tbZone.Anchor = System.Windows.Forms.AnchorStyles.Left;
            tbZone.DecmailRound = 2;
            tbZone.DelayedTextChangedTimeout = 0;
            tbZone.IsDecmailRound = false;
            tbZone.Label = "Zone";
            tbZone.LabelArabic = "المنطقة";
            tbZone.Location = new System.Drawing.Point(118, 55);
            tbZone.Margin = new System.Windows.Forms.Padding(4);
            tbZone.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            tbZone.Name = "tbZone";
            tbZone.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            tbZone.Properties.Appearance.Options.UseBorderColor = true;
            tbZone.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            tbZone.Properties.Mask.UseMaskAsDisplayFormat = true;
            tbZone.Size = new System.Drawing.Size(219, 20);
            tbZone.TabIndex = 310;
            tabLease.Caption = "Lease";
            tabLease.Controls.Add(groupLease);
            tabLease.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabLease.ImageOptions.Image")));
            tabLease.Margin = new System.Windows.Forms.Padding(4);
            tabLease.Name = "tabLease";
            tabLease.Size = new System.Drawing.Size(1206, 596);
            groupLease.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            groupLease.CaptionImageOptions.Image = RealEstateApp.Properties.Resources.Lease;
            groupLease.Controls.Add(dtLeaseEndTime);
            groupLease.Controls.Add(dtLeaseStartTime);
            groupLease.Controls.Add(dtLeaseEndDate);
            groupLease.Controls.Add(dtLeaseStartDate);
            groupLease.Controls.Add(dtContractDate);
            groupLease.Controls.Add(cbLeaseRentalKind);
            groupLease.Controls.Add(cbLeaseLeaseStatus);
            groupLease.Controls.Add(stbManagementTax);
            groupLease.Controls.Add(stbPropertyTax);
            groupLease.Controls.Add(tbManagementTaxAmount);
            groupLease.Controls.Add(tbManagementTaxPercentage);
            groupLease.Controls.Add(tbPropertyTaxAmount);
            groupLease.Controls.Add(tbPropertyTaxPercentage);
            groupLease.Controls.Add(tbFinalTotalIncludingTax);
            groupLease.Controls.Add(tbPaymentTotal1);
            groupLease.Controls.Add(label3);
            groupLease.Controls.Add(label1);
            groupLease.Controls.Add(tbActualRentalValue);
            groupLease.Controls.Add(tbBalanceRemaining);
            groupLease.Controls.Add(tbManagementRevenueValue);
            groupLease.Controls.Add(tbLeaseDaysNumber);
            groupLease.Controls.Add(tbLeaseCode);
            groupLease.Controls.Add(tbFinalTotal);
            groupLease.Controls.Add(tbOtherFee);
            groupLease.Controls.Add(tbInsurance);
            groupLease.Controls.Add(tbLeaseDailyRentalFee);
            groupLease.Controls.Add(tbLeaseDaysLeft);
            groupLease.Controls.Add(tbLeaseTotalRentalFee);
            groupLease.Controls.Add(tbLeaseNumber);
            groupLease.Controls.Add(tbLeaseNote);
            groupLease.Dock = System.Windows.Forms.DockStyle.Fill;
            groupLease.Location = new System.Drawing.Point(0, 0);
            groupLease.Margin = new System.Windows.Forms.Padding(4);
            groupLease.Name = "groupLease";
            groupLease.Size = new System.Drawing.Size(1206, 596);
            groupLease.TabIndex = 869;
            groupLease.Text = "Lease";
            dtLeaseEndTime.DateTypes = WinControls.DevExpressControls.DateTypes.Time;
            dtLeaseEndTime.EditValue = new System.DateTime(2025, 12, 13, 15, 42, 26, 376);
            dtLeaseEndTime.Label = "Time Out";
            dtLeaseEndTime.LabelArabic = "وقت الخروج";
            dtLeaseEndTime.Location = new System.Drawing.Point(655, 126);
            dtLeaseEndTime.Name = "dtLeaseEndTime";
            dtLeaseEndTime.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            dtLeaseEndTime.Properties.Appearance.Options.UseBorderColor = true;
            dtLeaseEndTime.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            dtLeaseEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dtLeaseEndTime.Properties.CalendarDateEditing = false;
            dtLeaseEndTime.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
            dtLeaseEndTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dtLeaseEndTime.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.TouchUI;
            dtLeaseEndTime.Properties.DisplayFormat.FormatString = "t";
            dtLeaseEndTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            dtLeaseEndTime.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            dtLeaseEndTime.Properties.MaskSettings.Set("mask", "t");
            dtLeaseEndTime.Properties.UseMaskAsDisplayFormat = true;
            dtLeaseEndTime.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
            dtLeaseEndTime.Size = new System.Drawing.Size(219, 20);
            dtLeaseEndTime.TabIndex = 1189;
            //
            // dtLeaseStartTime
            //
            dtLeaseStartTime.DateTypes = WinControls.DevExpressControls.DateTypes.Time;
            dtLeaseStartTime.EditValue = new System.DateTime(2025, 12, 13, 15, 42, 26, 397);
            dtLeaseStartTime.Label = "Time In";
            dtLeaseStartTime.LabelArabic = "وقت الدخول";
            dtLeaseStartTime.Location = new System.Drawing.Point(159, 126);
            dtLeaseStartTime.Name = "dtLeaseStartTime";
            dtLeaseStartTime.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            dtLeaseStartTime.Properties.Appearance.Options.UseBorderColor = true;
            dtLeaseStartTime.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            dtLeaseStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dtLeaseStartTime.Properties.CalendarDateEditing = false;
            dtLeaseStartTime.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
            dtLeaseStartTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dtLeaseStartTime.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.TouchUI;
            dtLeaseStartTime.Properties.DisplayFormat.FormatString = "t";
            dtLeaseStartTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            dtLeaseStartTime.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            dtLeaseStartTime.Properties.MaskSettings.Set("mask", "t");
            dtLeaseStartTime.Properties.UseMaskAsDisplayFormat = true;
            dtLeaseStartTime.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
            dtLeaseStartTime.Size = new System.Drawing.Size(219, 20);
            dtLeaseStartTime.TabIndex = 1188;
            //
            // dtLeaseEndDate
            //
            dtLeaseEndDate.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
            dtLeaseEndDate.EditValue = new System.DateTime(2025, 12, 13, 15, 42, 26, 418);
            dtLeaseEndDate.Label = "End Date";
            dtLeaseEndDate.LabelArabic = "الى تاريخ";
            dtLeaseEndDate.Location = new System.Drawing.Point(655, 99);
            dtLeaseEndDate.Name = "dtLeaseEndDate";
            dtLeaseEndDate.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            dtLeaseEndDate.Properties.Appearance.Options.UseBorderColor = true;
            dtLeaseEndDate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            dtLeaseEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dtLeaseEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dtLeaseEndDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            dtLeaseEndDate.Properties.MaskSettings.Set("mask", "d");
            dtLeaseEndDate.Properties.UseMaskAsDisplayFormat = true;
            dtLeaseEndDate.Size = new System.Drawing.Size(219, 20);
            dtLeaseEndDate.TabIndex = 1182;
            dtLeaseEndDate.EditValueChanged += new System.EventHandler(dtLeaseStartDate_ValueChanged);
            //
            // dtLeaseStartDate
            //
            dtLeaseStartDate.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
            dtLeaseStartDate.EditValue = new System.DateTime(2025, 12, 13, 15, 42, 26, 434);
            dtLeaseStartDate.Label = "Start Date";
            dtLeaseStartDate.LabelArabic = "بداية الإيجار";
            dtLeaseStartDate.Location = new System.Drawing.Point(159, 99);
            dtLeaseStartDate.Name = "dtLeaseStartDate";
            dtLeaseStartDate.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            dtLeaseStartDate.Properties.Appearance.Options.UseBorderColor = true;
            dtLeaseStartDate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            dtLeaseStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dtLeaseStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dtLeaseStartDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            dtLeaseStartDate.Properties.MaskSettings.Set("mask", "d");
            dtLeaseStartDate.Properties.UseMaskAsDisplayFormat = true;
            dtLeaseStartDate.Size = new System.Drawing.Size(219, 20);
            dtLeaseStartDate.TabIndex = 1181;
            dtLeaseStartDate.EditValueChanged += new System.EventHandler(dtLeaseStartDate_ValueChanged);
            //
            // dtContractDate
            //
            dtContractDate.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
            dtContractDate.EditValue = new System.DateTime(2025, 12, 13, 15, 42, 26, 453);
            dtContractDate.Label = "Contract Date";
            dtContractDate.LabelArabic = "تاريخ العقد";
            dtContractDate.Location = new System.Drawing.Point(159, 72);
            dtContractDate.Name = "dtContractDate";
            dtContractDate.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            dtContractDate.Properties.Appearance.Options.UseBorderColor = true;
            dtContractDate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            dtContractDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dtContractDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dtContractDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            dtContractDate.Properties.MaskSettings.Set("mask", "d");
            dtContractDate.Properties.UseMaskAsDisplayFormat = true;
            dtContractDate.Size = new System.Drawing.Size(219, 20);
            dtContractDate.TabIndex = 1180;
            dtContractDate.EditValueChanged += new System.EventHandler(dtLeaseStartDate_ValueChanged);
            //
            // cbLeaseRentalKind
            //
            cbLeaseRentalKind.EnableTextEntry = false;
            cbLeaseRentalKind.IsFinancialYear = false;
            cbLeaseRentalKind.IsTaxPeriod = false;
            cbLeaseRentalKind.Label = "Rental Kind";
            cbLeaseRentalKind.LabelArabic = "النوع";
            cbLeaseRentalKind.Location = new System.Drawing.Point(655, 72);
            cbLeaseRentalKind.Name = "cbLeaseRentalKind";
            cbLeaseRentalKind.NullType = WinControls.WinLookUpEdit.NullTypes.No;
            cbLeaseRentalKind.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            cbLeaseRentalKind.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            cbLeaseRentalKind.Properties.Appearance.Options.UseBorderColor = true;
            cbLeaseRentalKind.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            cbLeaseRentalKind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cbLeaseRentalKind.SelectItemTrigger = false;
            cbLeaseRentalKind.ShowUnselectedItem = false;
            cbLeaseRentalKind.Size = new System.Drawing.Size(219, 20);
            cbLeaseRentalKind.TabIndex = 1179;
            cbLeaseRentalKind.EditValueChanged += new System.EventHandler(cbLeaseRentalKind_SelectedIndexChanged);
            cbLeaseLeaseStatus.EnableTextEntry = false;
            cbLeaseLeaseStatus.IsFinancialYear = false;
            cbLeaseLeaseStatus.IsTaxPeriod = false;
            cbLeaseLeaseStatus.Label = "Lease Status";
            cbLeaseLeaseStatus.LabelArabic = "حالة العقد";
            cbLeaseLeaseStatus.Location = new System.Drawing.Point(159, 180);
            cbLeaseLeaseStatus.Name = "cbLeaseLeaseStatus";
            cbLeaseLeaseStatus.NullType = WinControls.WinLookUpEdit.NullTypes.No;
            cbLeaseLeaseStatus.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            cbLeaseLeaseStatus.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            cbLeaseLeaseStatus.Properties.Appearance.Options.UseBorderColor = true;
            cbLeaseLeaseStatus.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            cbLeaseLeaseStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cbLeaseLeaseStatus.SelectItemTrigger = false;
            cbLeaseLeaseStatus.ShowUnselectedItem = false;
            cbLeaseLeaseStatus.Size = new System.Drawing.Size(219, 20);
            cbLeaseLeaseStatus.TabIndex = 1178;
            stbManagementTax.Label = "Management Tax";
            stbManagementTax.LabelArabic = "ضريبة الإدارة";
            stbManagementTax.Location = new System.Drawing.Point(655, 368);
            stbManagementTax.Name = "stbManagementTax";
            stbManagementTax.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            stbManagementTax.Properties.Appearance.Options.UseBorderColor = true;
            stbManagementTax.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            stbManagementTax.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            stbManagementTax.Size = new System.Drawing.Size(219, 20);
            stbManagementTax.TabIndex = 1149;
            stbManagementTax.SelectClick += new System.EventHandler(stbManagementTax_SelectClick);
            stbPropertyTax.Label = "Property Tax";
            stbPropertyTax.LabelArabic = "ضريبة العقار";
            stbPropertyTax.Location = new System.Drawing.Point(159, 368);
            stbPropertyTax.Name = "stbPropertyTax";
            stbPropertyTax.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            stbPropertyTax.Properties.Appearance.Options.UseBorderColor = true;
            stbPropertyTax.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            stbPropertyTax.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            stbPropertyTax.Size = new System.Drawing.Size(219, 20);
            stbPropertyTax.TabIndex = 1147;
            stbPropertyTax.SelectClick += new System.EventHandler(stbPropertyTax_SelectClick);
            tbManagementTaxAmount.DecmailRound = 2;
            tbManagementTaxAmount.DelayedTextChangedTimeout = 0;
            tbManagementTaxAmount.IsDecmailRound = false;
            tbManagementTaxAmount.Label = "Tax Amount";
            tbManagementTaxAmount.LabelArabic = "قيمة الضريبة";
            tbManagementTaxAmount.Location = new System.Drawing.Point(655, 423);
            tbManagementTaxAmount.Margin = new System.Windows.Forms.Padding(4);
            tbManagementTaxAmount.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            tbManagementTaxAmount.Name = "tbManagementTaxAmount";
            tbManagementTaxAmount.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            tbManagementTaxAmount.Properties.Appearance.Options.UseBorderColor = true;
            tbManagementTaxAmount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            tbManagementTaxAmount.Properties.Mask.UseMaskAsDisplayFormat = true;
            tbManagementTaxAmount.Size = new System.Drawing.Size(219, 20);
            tbManagementTaxAmount.TabIndex = 1116;
            tbManagementTaxAmount.KeyDown += new System.Windows.Forms.KeyEventHandler(tbTax_KeyDown);
            tbManagementTaxAmount.Leave += new System.EventHandler(tbTax_Leave);
            tbManagementTaxAmount.MouseLeave += new System.EventHandler(tbTax_Leave);
            tbManagementTaxPercentage.DecmailRound = 2;
            tbManagementTaxPercentage.DelayedTextChangedTimeout = 0;
            tbManagementTaxPercentage.IsDecmailRound = false;
            tbManagementTaxPercentage.Label = "Tax %";
            tbManagementTaxPercentage.LabelArabic = "ضريبة %";
            tbManagementTaxPercentage.Location = new System.Drawing.Point(655, 395);
            tbManagementTaxPercentage.Margin = new System.Windows.Forms.Padding(4);
            tbManagementTaxPercentage.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            tbManagementTaxPercentage.Name = "tbManagementTaxPercentage";
            tbManagementTaxPercentage.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            tbManagementTaxPercentage.Properties.Appearance.Options.UseBorderColor = true;
            tbManagementTaxPercentage.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            tbManagementTaxPercentage.Properties.Mask.UseMaskAsDisplayFormat = true;
            tbManagementTaxPercentage.Size = new System.Drawing.Size(219, 20);
            tbManagementTaxPercentage.TabIndex = 1116;
            tbManagementTaxPercentage.KeyDown += new System.Windows.Forms.KeyEventHandler(tbTax_KeyDown);
            tbManagementTaxPercentage.Leave += new System.EventHandler(tbTax_Leave);
            tbManagementTaxPercentage.MouseLeave += new System.EventHandler(tbTax_Leave);
            tbPropertyTaxAmount.DecmailRound = 2;
            tbPropertyTaxAmount.DelayedTextChangedTimeout = 0;
            tbPropertyTaxAmount.IsDecmailRound = false;
            tbPropertyTaxAmount.Label = "Tax Amount";
            tbPropertyTaxAmount.LabelArabic = "قيمة الضريبة";
        }
    }
}
