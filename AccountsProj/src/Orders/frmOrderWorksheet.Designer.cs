using WinControls;

namespace AccountsProj.Orders
{
    partial class frmOrderWorksheet
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOrderWorksheet));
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
            tsOrderIndex = new WinControls.WinToolStripReportIndex(components);
            navBarControl = new DevExpress.XtraNavBar.NavBarControl();
            navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            cbSupplierVisibility = new WinControls.WinLookUpEdit();
            cbCurrency = new WinControls.WinLookUpEdit();
            stbBranch = new WinControls.WinButtonEdit();
            stbClassification = new WinControls.WinButtonEdit();
            stbSupplier = new WinControls.WinButtonEdit();
            dtToDate = new WinControls.DevExpressControls.DevDateEdit();
            cbStore = new WinControls.WinLookUpEdit();
            cbPeriod = new WinControls.WinLookUpEdit();
            navBarGroupControlContainer2 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            cbDateRange = new WinControls.WinLookUpEdit();
            navBarGroup2 = new DevExpress.XtraNavBar.NavBarGroup();
            gcWorksheet = new DevExpress.XtraGrid.GridControl();
            gvWorksheet = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)navBarControl).BeginInit();
            navBarControl.SuspendLayout();
            navBarGroupControlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cbSupplierVisibility.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbCurrency.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stbBranch.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stbClassification.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stbSupplier.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtToDate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtToDate.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbStore.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbPeriod.Properties).BeginInit();
            navBarGroupControlContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cbDateRange.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcWorksheet).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvWorksheet).BeginInit();
            SuspendLayout();
            // 
            // tsOrderIndex
            // 
            tsOrderIndex.Location = new System.Drawing.Point(0, 0);
            tsOrderIndex.Name = "tsOrderIndex";
            tsOrderIndex.Size = new System.Drawing.Size(1040, 38);
            tsOrderIndex.TabIndex = 4;
            tsOrderIndex.Text = "winToolStripIndex1";
            tsOrderIndex.ItemClicked += tsOrderIndex_ItemClicked;
            // 
            // navBarControl
            // 
            navBarControl.ActiveGroup = navBarGroup1;
            navBarControl.Controls.Add(navBarGroupControlContainer1);
            navBarControl.Controls.Add(navBarGroupControlContainer2);
            navBarControl.Dock = System.Windows.Forms.DockStyle.Left;
            navBarControl.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] { navBarGroup1, navBarGroup2 });
            navBarControl.Location = new System.Drawing.Point(0, 38);
            navBarControl.Name = "navBarControl";
            navBarControl.OptionsNavPane.ExpandedWidth = 231;
            navBarControl.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            navBarControl.Size = new System.Drawing.Size(231, 648);
            navBarControl.TabIndex = 9;
            navBarControl.Text = "navBarControl1";
            navBarControl.SizeChanged += navBarControl_SizeChanged;
            // 
            // navBarGroup1
            // 
            navBarGroup1.Appearance.BackColor = System.Drawing.Color.White;
            navBarGroup1.Appearance.Options.UseBackColor = true;
            navBarGroup1.Caption = "Options";
            navBarGroup1.ControlContainer = navBarGroupControlContainer1;
            navBarGroup1.Expanded = true;
            navBarGroup1.GroupClientHeight = 580;
            navBarGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            navBarGroup1.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("navBarGroup1.ImageOptions.SvgImage");
            navBarGroup1.Name = "navBarGroup1";
            // 
            // navBarGroupControlContainer1
            // 
            navBarGroupControlContainer1.Appearance.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            navBarGroupControlContainer1.Appearance.Options.UseBackColor = true;
            navBarGroupControlContainer1.Controls.Add(cbSupplierVisibility);
            navBarGroupControlContainer1.Controls.Add(cbCurrency);
            navBarGroupControlContainer1.Controls.Add(stbBranch);
            navBarGroupControlContainer1.Controls.Add(stbClassification);
            navBarGroupControlContainer1.Controls.Add(stbSupplier);
            navBarGroupControlContainer1.Controls.Add(dtToDate);
            navBarGroupControlContainer1.Controls.Add(cbStore);
            navBarGroupControlContainer1.Controls.Add(cbPeriod);
            navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            navBarGroupControlContainer1.Size = new System.Drawing.Size(231, 563);
            navBarGroupControlContainer1.TabIndex = 0;
            // 
            // cbSupplierVisibility
            // 
            cbSupplierVisibility.EnableTextEntry = false;
            cbSupplierVisibility.IsFinancialYear = false;
            cbSupplierVisibility.IsTaxPeriod = false;
            cbSupplierVisibility.Label = "Supplier Visibility";
            cbSupplierVisibility.LabelArabic = "اظهار المورد";
            cbSupplierVisibility.Location = new System.Drawing.Point(78, 198);
            cbSupplierVisibility.Name = "cbSupplierVisibility";
            cbSupplierVisibility.NullType = WinLookUpEdit.NullTypes.None;
            cbSupplierVisibility.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            cbSupplierVisibility.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            cbSupplierVisibility.Properties.Appearance.Options.UseBorderColor = true;
            cbSupplierVisibility.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            cbSupplierVisibility.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbSupplierVisibility.ShowUnselectedItem = false;
            cbSupplierVisibility.Size = new System.Drawing.Size(120, 20);
            cbSupplierVisibility.TabIndex = 2469;
            cbSupplierVisibility.EditValueChanged += cbSupplierVisibility_EditValueChanged;
            // 
            // cbCurrency
            // 
            cbCurrency.EnableTextEntry = false;
            cbCurrency.IsFinancialYear = false;
            cbCurrency.IsTaxPeriod = false;
            cbCurrency.Label = "Currency";
            cbCurrency.LabelArabic = "العملة";
            cbCurrency.Location = new System.Drawing.Point(78, 58);
            cbCurrency.Name = "cbCurrency";
            cbCurrency.NullType = WinLookUpEdit.NullTypes.None;
            cbCurrency.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            cbCurrency.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            cbCurrency.Properties.Appearance.Options.UseBorderColor = true;
            cbCurrency.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            cbCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbCurrency.ShowUnselectedItem = false;
            cbCurrency.Size = new System.Drawing.Size(120, 20);
            cbCurrency.TabIndex = 2461;
            // 
            // stbBranch
            // 
            stbBranch.Label = "Branch";
            stbBranch.LabelArabic = "الفرع";
            stbBranch.Location = new System.Drawing.Point(78, 142);
            stbBranch.Name = "stbBranch";
            stbBranch.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            stbBranch.Properties.Appearance.Options.UseBorderColor = true;
            stbBranch.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            stbBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) });
            stbBranch.Size = new System.Drawing.Size(120, 20);
            stbBranch.TabIndex = 2453;
            stbBranch.SelectClick += stbBranch_SelectClick;
            // 
            // stbClassification
            // 
            stbClassification.Label = "Classification";
            stbClassification.LabelArabic = "التصنيف";
            stbClassification.Location = new System.Drawing.Point(78, 114);
            stbClassification.Name = "stbClassification";
            stbClassification.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            stbClassification.Properties.Appearance.Options.UseBorderColor = true;
            stbClassification.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            stbClassification.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) });
            stbClassification.Size = new System.Drawing.Size(120, 20);
            stbClassification.TabIndex = 2452;
            stbClassification.SelectClick += stbClassification_SelectClick;
            // 
            // stbSupplier
            // 
            stbSupplier.Label = "Supplier";
            stbSupplier.LabelArabic = "المورد";
            stbSupplier.Location = new System.Drawing.Point(78, 86);
            stbSupplier.Name = "stbSupplier";
            stbSupplier.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            stbSupplier.Properties.Appearance.Options.UseBorderColor = true;
            stbSupplier.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            stbSupplier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) });
            stbSupplier.Size = new System.Drawing.Size(120, 20);
            stbSupplier.TabIndex = 2451;
            stbSupplier.SelectClick += stbSupplier_SelectClick;
            // 
            // dtToDate
            // 
            dtToDate.DateTypes = WinControls.DevExpressControls.DateTypes.None;
            dtToDate.EditValue = new System.DateTime(2025, 2, 10, 14, 17, 37, 704);
            dtToDate.Label = "To Date";
            dtToDate.LabelArabic = "الى تاريخ";
            dtToDate.Location = new System.Drawing.Point(78, 2);
            dtToDate.Name = "dtToDate";
            dtToDate.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            dtToDate.Properties.Appearance.Options.UseBorderColor = true;
            dtToDate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            dtToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtToDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtToDate.Properties.MaskSettings.Set("mask", "d");
            dtToDate.Properties.UseMaskAsDisplayFormat = true;
            dtToDate.Size = new System.Drawing.Size(120, 20);
            dtToDate.TabIndex = 2440;
            // 
            // cbStore
            // 
            cbStore.EnableTextEntry = false;
            cbStore.IsFinancialYear = false;
            cbStore.IsTaxPeriod = false;
            cbStore.Label = "Store.";
            cbStore.LabelArabic = "مستودع";
            cbStore.Location = new System.Drawing.Point(78, 170);
            cbStore.Margin = new System.Windows.Forms.Padding(2);
            cbStore.Name = "cbStore";
            cbStore.NullType = WinLookUpEdit.NullTypes.None;
            cbStore.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            cbStore.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            cbStore.Properties.Appearance.Options.UseBorderColor = true;
            cbStore.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            cbStore.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbStore.ShowUnselectedItem = true;
            cbStore.Size = new System.Drawing.Size(120, 20);
            cbStore.TabIndex = 2429;
            // 
            // cbPeriod
            // 
            cbPeriod.EnableTextEntry = false;
            cbPeriod.IsFinancialYear = false;
            cbPeriod.IsTaxPeriod = false;
            cbPeriod.Label = "Period";
            cbPeriod.LabelArabic = "الفترة";
            cbPeriod.Location = new System.Drawing.Point(78, 30);
            cbPeriod.Name = "cbPeriod";
            cbPeriod.NullType = WinLookUpEdit.NullTypes.None;
            cbPeriod.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            cbPeriod.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            cbPeriod.Properties.Appearance.Options.UseBorderColor = true;
            cbPeriod.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            cbPeriod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbPeriod.ShowUnselectedItem = false;
            cbPeriod.Size = new System.Drawing.Size(120, 20);
            cbPeriod.TabIndex = 2416;
            cbPeriod.EditValueChanged += cbPeriod_EditValueChanged;
            // 
            // navBarGroupControlContainer2
            // 
            navBarGroupControlContainer2.Appearance.BackColor = System.Drawing.SystemColors.Control;
            navBarGroupControlContainer2.Appearance.Options.UseBackColor = true;
            navBarGroupControlContainer2.Controls.Add(cbDateRange);
            navBarGroupControlContainer2.Name = "navBarGroupControlContainer2";
            navBarGroupControlContainer2.Size = new System.Drawing.Size(231, 477);
            navBarGroupControlContainer2.TabIndex = 1;
            // 
            // cbDateRange
            // 
            cbDateRange.EnableTextEntry = false;
            cbDateRange.IsFinancialYear = false;
            cbDateRange.IsTaxPeriod = false;
            cbDateRange.Label = "Date Range";
            cbDateRange.LabelArabic = "ترتيب حسب";
            cbDateRange.Location = new System.Drawing.Point(75, 15);
            cbDateRange.Name = "cbDateRange";
            cbDateRange.NullType = WinLookUpEdit.NullTypes.None;
            cbDateRange.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            cbDateRange.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            cbDateRange.Properties.Appearance.Options.UseBorderColor = true;
            cbDateRange.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            cbDateRange.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbDateRange.ShowUnselectedItem = false;
            cbDateRange.Size = new System.Drawing.Size(106, 20);
            cbDateRange.TabIndex = 11;
            // 
            // navBarGroup2
            // 
            navBarGroup2.Caption = "Option 2";
            navBarGroup2.ControlContainer = navBarGroupControlContainer2;
            navBarGroup2.GroupClientHeight = 477;
            navBarGroup2.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            navBarGroup2.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("navBarGroup2.ImageOptions.SvgImage");
            navBarGroup2.Name = "navBarGroup2";
            // 
            // gcWorksheet
            // 
            gcWorksheet.Dock = System.Windows.Forms.DockStyle.Fill;
            gcWorksheet.Location = new System.Drawing.Point(231, 38);
            gcWorksheet.MainView = gvWorksheet;
            gcWorksheet.Name = "gcWorksheet";
            gcWorksheet.Size = new System.Drawing.Size(809, 648);
            gcWorksheet.TabIndex = 10;
            gcWorksheet.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvWorksheet });
            // 
            // gvWorksheet
            // 
            gvWorksheet.GridControl = gcWorksheet;
            gvWorksheet.Name = "gvWorksheet";
            // 
            // frmOrderWorksheet
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1040, 686);
            Controls.Add(gcWorksheet);
            Controls.Add(navBarControl);
            Controls.Add(tsOrderIndex);
            Margin = new System.Windows.Forms.Padding(4);
            Name = "frmOrderWorksheet";
            Text = "Order Worksheet";
            FormClosing += frmOrderWorksheet_FormClosing;
            Load += frmOrderWorksheet_Load;
            ((System.ComponentModel.ISupportInitialize)navBarControl).EndInit();
            navBarControl.ResumeLayout(false);
            navBarGroupControlContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)cbSupplierVisibility.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbCurrency.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)stbBranch.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)stbClassification.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)stbSupplier.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtToDate.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtToDate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbStore.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbPeriod.Properties).EndInit();
            navBarGroupControlContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)cbDateRange.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcWorksheet).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvWorksheet).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        private WinControls.WinToolStripReportIndex tsOrderIndex;
        private DevExpress.XtraNavBar.NavBarControl navBarControl;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer2;
        private WinControls.WinLookUpEdit cbDateRange;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup2;
        private DevExpress.XtraGrid.GridControl gcWorksheet;
        private DevExpress.XtraGrid.Views.Grid.GridView gvWorksheet;
        private WinControls.WinLookUpEdit cbPeriod;
        private WinControls.WinLookUpEdit cbStore;
        private WinControls.DevExpressControls.DevDateEdit dtToDate;
        private WinButtonEdit stbBranch;
        private WinButtonEdit stbClassification;
        private WinButtonEdit stbSupplier;
        private WinLookUpEdit cbCurrency;
        private WinLookUpEdit cbSupplierVisibility;
    }
}
