namespace AccountsProj.Accounts
{
    public partial class frmCostCenterItemSummary : AppServer.BaseForm.AppFormBase
    {
      
        private System.ComponentModel.IContainer components ;
        private WinControls.WinToolStripReportIndex tsTeacher;
        private DevExpress.XtraNavBar.NavBarControl navBarControl;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup2;
        private DevExpress.XtraGrid.GridControl gcSelectedAccounts;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSelectedAccounts;
        private DevExpress.XtraGrid.GridControl gcCostCenter;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCostCenter;
        private DevExpress.XtraNavBar.NavBarItem navBarItem1;
        private WinControls.WinCheckBox CbGroupByDate;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer2;
        private WinControls.WinCheckBox cbPreviousBalance;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotGridControl1;
        private WinControls.DevExpressControls.DevDateEdit dtToDate;
        private WinControls.DevExpressControls.DevDateEdit dtFromDate;
        private WinControls.WinButtonEdit stbCostCenter;
        private WinControls.WinButtonEdit stbAccount;
        private WinControls.WinButtonEdit stbBranch;
        private WinControls.WinLookUpEdit cbAccountType;
        private WinControls.WinLookUpEdit cbCurrency;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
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
            tsTeacher = new WinControls.WinToolStripReportIndex(components);
            navBarControl = new DevExpress.XtraNavBar.NavBarControl();
            navBarGroup2 = new DevExpress.XtraNavBar.NavBarGroup();
            navBarGroupControlContainer2 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            cbCurrency = new WinControls.WinLookUpEdit();
            cbPreviousBalance = new WinControls.WinCheckBox();
            CbGroupByDate = new WinControls.WinCheckBox();
            navBarItem1 = new DevExpress.XtraNavBar.NavBarItem();
            navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            cbAccountType = new WinControls.WinLookUpEdit();
            stbBranch = new WinControls.WinButtonEdit();
            stbAccount = new WinControls.WinButtonEdit();
            stbCostCenter = new WinControls.WinButtonEdit();
            dtToDate = new WinControls.DevExpressControls.DevDateEdit();
            dtFromDate = new WinControls.DevExpressControls.DevDateEdit();
            gcCostCenter = new DevExpress.XtraGrid.GridControl();
            gvCostCenter = new DevExpress.XtraGrid.Views.Grid.GridView();
            gcSelectedAccounts = new DevExpress.XtraGrid.GridControl();
            gvSelectedAccounts = new DevExpress.XtraGrid.Views.Grid.GridView();
            navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            pivotGridControl1 = new DevExpress.XtraPivotGrid.PivotGridControl();
            ((System.ComponentModel.ISupportInitialize)navBarControl).BeginInit();
            navBarControl.SuspendLayout();
            navBarGroupControlContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cbCurrency.Properties).BeginInit();
            navBarGroupControlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cbAccountType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stbBranch.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stbAccount.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stbCostCenter.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtToDate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtToDate.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtFromDate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtFromDate.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcCostCenter).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvCostCenter).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcSelectedAccounts).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvSelectedAccounts).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pivotGridControl1).BeginInit();
            SuspendLayout();
            // tsTeacher 
            // 
            tsTeacher.Location = new System.Drawing.Point(0, 0);
            tsTeacher.Name = "tsTeacher";
            tsTeacher.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            tsTeacher.Size = new System.Drawing.Size(1284, 38);
            tsTeacher.TabIndex = 5;
            tsTeacher.Text = "winToolStripReportIndex1";
            tsTeacher.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(tsCostCenter_ItemClicked);
            // 
            // navBarControl
            // 
            navBarControl.ActiveGroup = navBarGroup1;
            navBarControl.Controls.Add(navBarGroupControlContainer1);
            navBarControl.Controls.Add(navBarGroupControlContainer2);
            navBarControl.Dock = System.Windows.Forms.DockStyle.Left;
            navBarControl.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] { navBarGroup1, navBarGroup2 });
            navBarControl.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] { navBarItem1 });
            navBarControl.Location = new System.Drawing.Point(0, 38);
            navBarControl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            navBarControl.Name = "navBarControl";
            navBarControl.OptionsNavPane.ExpandedWidth = 280;
            navBarControl.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            navBarControl.Size = new System.Drawing.Size(280, 681);
            navBarControl.TabIndex = 8;
            navBarControl.Text = "Options";
            navBarControl.SizeChanged += navBarControl1_SizeChanged;
            // 
            // navBarGroup2
            // 
            navBarGroup2.Caption = "Options 2";
            navBarGroup2.ControlContainer = navBarGroupControlContainer2;
            navBarGroup2.GroupClientHeight = 514;
            navBarGroup2.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            navBarGroup2.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] { new DevExpress.XtraNavBar.NavBarItemLink(navBarItem1) });
            navBarGroup2.Name = "navBarGroup2";
            // 
            // navBarGroupControlContainer2
            // 
            navBarGroupControlContainer2.Appearance.BackColor = System.Drawing.SystemColors.Control;
            navBarGroupControlContainer2.Appearance.Options.UseBackColor = true;
            navBarGroupControlContainer2.Controls.Add(cbCurrency);
            navBarGroupControlContainer2.Controls.Add(cbPreviousBalance);
            navBarGroupControlContainer2.Controls.Add(CbGroupByDate);
            navBarGroupControlContainer2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            navBarGroupControlContainer2.Name = "navBarGroupControlContainer2";
            navBarGroupControlContainer2.Size = new System.Drawing.Size(280, 532);
            navBarGroupControlContainer2.TabIndex = 1;
            // 
            // cbCurrency
            // 
            cbCurrency.IsFinancialYear = false;
            cbCurrency.IsTaxPeriod = false;
            cbCurrency.Label = "Currency";
            cbCurrency.LabelArabic = "العملة";
            cbCurrency.Location = new System.Drawing.Point(110, 65);
            cbCurrency.Name = "cbCurrency";
            cbCurrency.NullType = WinControls.WinLookUpEdit.NullTypes.No;
            cbCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbCurrency.ShowUnselectedItem = false;
            cbCurrency.Size = new System.Drawing.Size(138, 20);
            cbCurrency.TabIndex = 407;
            cbCurrency.EditValueChanged += cbCurrency_SelectedIndexChanged;
            // 
            // cbPreviousBalance
            // 
            cbPreviousBalance.AutoSize = true;
            cbPreviousBalance.FromValue = 0M;
            cbPreviousBalance.IsLabelTop = false;
            cbPreviousBalance.Label = "Previous Balance";
            cbPreviousBalance.LabelArabic = "الرصيد السابق";
            cbPreviousBalance.Location = new System.Drawing.Point(110, 42);
            cbPreviousBalance.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            cbPreviousBalance.Name = "cbPreviousBalance";
            cbPreviousBalance.Size = new System.Drawing.Size(15, 14);
            cbPreviousBalance.TabIndex = 9;
            cbPreviousBalance.ToValue = 0M;
            cbPreviousBalance.UseVisualStyleBackColor = true;
            cbPreviousBalance.CheckedChanged += CbGroupByDate_CheckedChanged;
            // 
            // CbGroupByDate
            // 
            CbGroupByDate.AutoSize = true;
            CbGroupByDate.FromValue = 0M;
            CbGroupByDate.IsLabelTop = false;
            CbGroupByDate.Label = "Monthly Total";
            CbGroupByDate.LabelArabic = "مجاميع الاشهر";
            CbGroupByDate.Location = new System.Drawing.Point(110, 18);
            CbGroupByDate.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            CbGroupByDate.Name = "CbGroupByDate";
            CbGroupByDate.Size = new System.Drawing.Size(15, 14);
            CbGroupByDate.TabIndex = 9;
            CbGroupByDate.ToValue = 0M;
            CbGroupByDate.UseVisualStyleBackColor = true;
            CbGroupByDate.CheckedChanged += CbGroupByDate_CheckedChanged;
            // 
            // navBarItem1
            // 
            navBarItem1.Caption = "navBarItem1";
            navBarItem1.Name = "navBarItem1";
            // 
            // navBarGroupControlContainer1
            // 
            navBarGroupControlContainer1.Appearance.BackColor = System.Drawing.SystemColors.Control;
            navBarGroupControlContainer1.Appearance.Options.UseBackColor = true;
            navBarGroupControlContainer1.Controls.Add(cbAccountType);
            navBarGroupControlContainer1.Controls.Add(stbBranch);
            navBarGroupControlContainer1.Controls.Add(stbAccount);
            navBarGroupControlContainer1.Controls.Add(stbCostCenter);
            navBarGroupControlContainer1.Controls.Add(dtToDate);
            navBarGroupControlContainer1.Controls.Add(dtFromDate);
            navBarGroupControlContainer1.Controls.Add(gcCostCenter);
            navBarGroupControlContainer1.Controls.Add(gcSelectedAccounts);
            navBarGroupControlContainer1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            navBarGroupControlContainer1.Size = new System.Drawing.Size(280, 532);
            navBarGroupControlContainer1.TabIndex = 0;
            // 
            // cbAccountType
            // 
            cbAccountType.IsFinancialYear = false;
            cbAccountType.IsTaxPeriod = false;
            cbAccountType.Label = "Account Type";
            cbAccountType.LabelArabic = "نوع الحساب";
            cbAccountType.Location = new System.Drawing.Point(99, 631);
            cbAccountType.Name = "cbAccountType";
            cbAccountType.NullType = WinControls.WinLookUpEdit.NullTypes.No;
            cbAccountType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbAccountType.ShowUnselectedItem = false;
            cbAccountType.Size = new System.Drawing.Size(152, 20);
            cbAccountType.TabIndex = 1358;
            // 
            // stbBranch
            // 
            stbBranch.Label = "Branch";
            stbBranch.LabelArabic = "الفرع";
            stbBranch.Location = new System.Drawing.Point(99, 601);
            stbBranch.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            stbBranch.Name = "stbBranch";
            stbBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) });
            stbBranch.Size = new System.Drawing.Size(152, 20);
            stbBranch.TabIndex = 1353;
            stbBranch.SelectClick += stbBranch_SelectClick;
            // 
            // stbAccount
            // 
            stbAccount.Label = "Account";
            stbAccount.LabelArabic = "الحساب";
            stbAccount.Location = new System.Drawing.Point(99, 333);
            stbAccount.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            stbAccount.Name = "stbAccount";
            stbAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) });
            stbAccount.Size = new System.Drawing.Size(152, 20);
            stbAccount.TabIndex = 1347;
            stbAccount.SelectClick += stbAccount_SelectClick;
            // 
            // stbCostCenter
            // 
            stbCostCenter.Label = "Cost Center";
            stbCostCenter.LabelArabic = "مركز الكلفة";
            stbCostCenter.Location = new System.Drawing.Point(99, 7);
            stbCostCenter.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            stbCostCenter.Name = "stbCostCenter";
            stbCostCenter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) });
            stbCostCenter.Size = new System.Drawing.Size(152, 20);
            stbCostCenter.TabIndex = 1338;
            stbCostCenter.SelectClick += stbCostCenter_SelectClick;
            // dtToDate
            // 
            dtToDate.DateTypes = WinControls.DevExpressControls.DateTypes.Standard;
            dtToDate.EditValue = new System.DateTime(2024, 8, 29, 10, 28, 40, 98);
            dtToDate.Label = "To";
            dtToDate.LabelArabic = "الى";
            dtToDate.Location = new System.Drawing.Point(99, 67);
            dtToDate.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            dtToDate.Name = "dtToDate";
            dtToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtToDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtToDate.Properties.MaskSettings.Set("mask", "d");
            dtToDate.Properties.UseMaskAsDisplayFormat = true;
            dtToDate.Size = new System.Drawing.Size(152, 20);
            dtToDate.TabIndex = 1330;
            // 
            // dtFromDate
            // 
            dtFromDate.DateTypes = WinControls.DevExpressControls.DateTypes.Standard;
            dtFromDate.EditValue = new System.DateTime(2024, 8, 29, 10, 28, 40, 107);
            dtFromDate.Label = "From";
            dtFromDate.LabelArabic = "من";
            dtFromDate.Location = new System.Drawing.Point(99, 37);
            dtFromDate.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            dtFromDate.Name = "dtFromDate";
            dtFromDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtFromDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtFromDate.Properties.MaskSettings.Set("mask", "d");
            dtFromDate.Properties.UseMaskAsDisplayFormat = true;
            dtFromDate.Size = new System.Drawing.Size(152, 20);
            dtFromDate.TabIndex = 1329;
            // 
            // gcCostCenter
            // 
            // 
            // gcCostCenter.EmbeddedNavigator
            // 
            gcCostCenter.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            gcCostCenter.Location = new System.Drawing.Point(4, 93);
            gcCostCenter.MainView = gvCostCenter;
            gcCostCenter.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            gcCostCenter.Name = "gcCostCenter";
            gcCostCenter.Size = new System.Drawing.Size(257, 231);
            gcCostCenter.TabIndex = 1140;
            gcCostCenter.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvCostCenter });
            // 
            // gvCostCenter
            // 
            gvCostCenter.DetailHeight = 404;
            gvCostCenter.GridControl = gcCostCenter;
            gvCostCenter.Name = "gvCostCenter";
            gvCostCenter.OptionsEditForm.PopupEditFormWidth = 933;
            gvCostCenter.OptionsView.ShowGroupPanel = false;
            // 
            // gcSelectedAccounts
            // 
            // 
            // gcSelectedAccounts.EmbeddedNavigator
            // 
            gcSelectedAccounts.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            gcSelectedAccounts.Location = new System.Drawing.Point(6, 361);
            gcSelectedAccounts.MainView = gvSelectedAccounts;
            gcSelectedAccounts.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            gcSelectedAccounts.Name = "gcSelectedAccounts";
            gcSelectedAccounts.Size = new System.Drawing.Size(251, 231);
            gcSelectedAccounts.TabIndex = 1116;
            gcSelectedAccounts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvSelectedAccounts });
            // 
            // gvSelectedAccounts
            // 
            gvSelectedAccounts.DetailHeight = 404;
            gvSelectedAccounts.GridControl = gcSelectedAccounts;
            gvSelectedAccounts.Name = "gvSelectedAccounts";
            gvSelectedAccounts.OptionsEditForm.PopupEditFormWidth = 933;
            gvSelectedAccounts.OptionsView.ShowGroupPanel = false;
            // 
            // navBarGroup1
            // 
            navBarGroup1.Caption = "Options";
            navBarGroup1.ControlContainer = navBarGroupControlContainer1;
            navBarGroup1.Expanded = true;
            navBarGroup1.GroupClientHeight = 532;
            navBarGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            navBarGroup1.Name = "navBarGroup1";
            // 
            // pivotGridControl1
            // 
            pivotGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            pivotGridControl1.Location = new System.Drawing.Point(280, 38);
            pivotGridControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            pivotGridControl1.Name = "pivotGridControl1";
            pivotGridControl1.OptionsCustomization.AllowEdit = false;
            pivotGridControl1.OptionsDataField.RowHeaderWidth = 82;
            pivotGridControl1.OptionsView.RowTreeOffset = 17;
            pivotGridControl1.OptionsView.RowTreeWidth = 82;
            pivotGridControl1.Size = new System.Drawing.Size(1004, 681);
            pivotGridControl1.TabIndex = 9;
            pivotGridControl1.CustomSummary += pivotGridControl1_CustomSummary;
            // 
            // frmCostCenterItemSummary
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1284, 719);
            Controls.Add(pivotGridControl1);
            Controls.Add(navBarControl);
            Controls.Add(tsTeacher);
            Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            Name = "frmCostCenterItemSummary";
            Text = "Cost Center Report";
            Load += frmCostCenter_Load;
            ((System.ComponentModel.ISupportInitialize)navBarControl).EndInit();
            navBarControl.ResumeLayout(false);
            navBarGroupControlContainer2.ResumeLayout(false);
            navBarGroupControlContainer2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)cbCurrency.Properties).EndInit();
            navBarGroupControlContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)cbAccountType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)stbBranch.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)stbAccount.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)stbCostCenter.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtToDate.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtToDate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtFromDate.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtFromDate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcCostCenter).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvCostCenter).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcSelectedAccounts).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvSelectedAccounts).EndInit();
            ((System.ComponentModel.ISupportInitialize)pivotGridControl1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
