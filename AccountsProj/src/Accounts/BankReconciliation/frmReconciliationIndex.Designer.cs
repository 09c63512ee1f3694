using System.Collections.Generic;

namespace AccountsProj.Accounts.BankReconciliation
{
    public partial class frmReconciliationIndex : AppServer.BaseForm.AppFormBase
    {
        private IList<Data.VO.BankReconciliation.ReconciliationVO>? _list;

        #region Designer

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer? components;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions9 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject37 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject38 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject39 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject40 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions10 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject41 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject42 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject43 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject44 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions11 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject45 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject46 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject47 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject48 = new DevExpress.Utils.SerializableAppearanceObject();
            this.navBarControl = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.stbBranch = new WinControls.WinButtonEdit();
            this.stbCustomer = new WinControls.WinButtonEdit();
            this.stbAccount = new WinControls.WinButtonEdit();
            this.dtToDate = new WinControls.DevExpressControls.DevDateEdit();
            this.dtFrom = new WinControls.DevExpressControls.DevDateEdit();
            this.tbNote = new WinControls.WinTextBox(this.components);
            this.tbToCode = new WinControls.WinTextBox(this.components);
            this.tbFromCode = new WinControls.WinTextBox(this.components);
            this.lUsers = new System.Windows.Forms.Label();
            this.cbUsers = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.navBarGroupControlContainer2 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.cbGVShowPreview = new WinControls.WinCheckBox();
            this.navBarGroup2 = new DevExpress.XtraNavBar.NavBarGroup();
            this.tsReconciliationIndex = new WinControls.WinToolStripIndex(this.components);
            this.gcReconciliationIndex = new DevExpress.XtraGrid.GridControl();
            this.gvReconciliationIndex = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).BeginInit();
            this.navBarControl.SuspendLayout();
            this.navBarGroupControlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUsers.Properties)).BeginInit();
            this.navBarGroupControlContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcReconciliationIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvReconciliationIndex)).BeginInit();
            this.SuspendLayout();
            // 
            // navBarControl
            // 
            this.navBarControl.ActiveGroup = this.navBarGroup1;
            this.navBarControl.Controls.Add(this.navBarGroupControlContainer1);
            this.navBarControl.Controls.Add(this.navBarGroupControlContainer2);
            this.navBarControl.Dock = System.Windows.Forms.DockStyle.Left;
            this.navBarControl.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup1,
            this.navBarGroup2});
            this.navBarControl.Location = new System.Drawing.Point(0, 38);
            this.navBarControl.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.navBarControl.Name = "navBarControl";
            this.navBarControl.OptionsNavPane.ExpandedWidth = 258;
            this.navBarControl.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            this.navBarControl.Size = new System.Drawing.Size(258, 687);
            this.navBarControl.TabIndex = 10;
            this.navBarControl.Text = "navBarControl1";
            this.navBarControl.SizeChanged += new System.EventHandler(this.navBarControl_SizeChanged);
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Appearance.BackColor = System.Drawing.Color.White;
            this.navBarGroup1.Appearance.Options.UseBackColor = true;
            this.navBarGroup1.Caption = "Options";
            this.navBarGroup1.ControlContainer = this.navBarGroupControlContainer1;
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.GroupClientHeight = 599;
            this.navBarGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup1.Name = "navBarGroup1";
            // 
            // navBarGroupControlContainer1
            // 
            this.navBarGroupControlContainer1.Appearance.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.navBarGroupControlContainer1.Appearance.Options.UseBackColor = true;
            this.navBarGroupControlContainer1.Controls.Add(this.stbBranch);
            this.navBarGroupControlContainer1.Controls.Add(this.stbCustomer);
            this.navBarGroupControlContainer1.Controls.Add(this.stbAccount);
            this.navBarGroupControlContainer1.Controls.Add(this.dtToDate);
            this.navBarGroupControlContainer1.Controls.Add(this.dtFrom);
            this.navBarGroupControlContainer1.Controls.Add(this.tbNote);
            this.navBarGroupControlContainer1.Controls.Add(this.tbToCode);
            this.navBarGroupControlContainer1.Controls.Add(this.tbFromCode);
            this.navBarGroupControlContainer1.Controls.Add(this.lUsers);
            this.navBarGroupControlContainer1.Controls.Add(this.cbUsers);
            this.navBarGroupControlContainer1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            this.navBarGroupControlContainer1.Size = new System.Drawing.Size(258, 602);
            this.navBarGroupControlContainer1.TabIndex = 0;
            // 
            // stbBranch
            // 
            this.stbBranch.Label = "Branch";
            this.stbBranch.LabelArabic = "الفرع";
            this.stbBranch.Location = new System.Drawing.Point(80, 187);
            this.stbBranch.Name = "stbBranch";
            this.stbBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject37, serializableAppearanceObject38, serializableAppearanceObject39, serializableAppearanceObject40, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.stbBranch.Size = new System.Drawing.Size(140, 20);
            this.stbBranch.TabIndex = 2382;
            this.stbBranch.SelectClick += new System.EventHandler(this.stbBranch_SelectClick);
            // 
            // stbCustomer
            // 
            this.stbCustomer.Label = "Client";
            this.stbCustomer.LabelArabic = "العميل";
            this.stbCustomer.Location = new System.Drawing.Point(80, 157);
            this.stbCustomer.Name = "stbCustomer";
            this.stbCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions10, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject41, serializableAppearanceObject42, serializableAppearanceObject43, serializableAppearanceObject44, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.stbCustomer.Size = new System.Drawing.Size(140, 20);
            this.stbCustomer.TabIndex = 2381;
            this.stbCustomer.SelectClick += new System.EventHandler(this.stbCustomer_SelectClick);
            // 
            // stbAccount
            // 
            this.stbAccount.Label = "Account";
            this.stbAccount.LabelArabic = "الحساب";
            this.stbAccount.Location = new System.Drawing.Point(80, 63);
            this.stbAccount.Name = "stbAccount";
            this.stbAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions11, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject45, serializableAppearanceObject46, serializableAppearanceObject47, serializableAppearanceObject48, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.stbAccount.Size = new System.Drawing.Size(140, 20);
            this.stbAccount.TabIndex = 2380;
            this.stbAccount.SelectClick += new System.EventHandler(this.stbAccount_SelectClick);
            // 
            // dtToDate
            // 
            this.dtToDate.DateTypes = WinControls.DevExpressControls.DateTypes.GergorianAndHijri;
            this.dtToDate.EditValue = new System.DateTime(2024, 8, 19, 9, 48, 3, 668);
            this.dtToDate.Label = "To Date";
            this.dtToDate.LabelArabic = "الى تاريخ";
            this.dtToDate.Location = new System.Drawing.Point(80, 33);
            this.dtToDate.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dtToDate.Name = "dtToDate";
            this.dtToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtToDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtToDate.Properties.MaskSettings.Set("mask", "d");
            this.dtToDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtToDate.Size = new System.Drawing.Size(140, 20);
            this.dtToDate.TabIndex = 2368;
            // 
            // dtFrom
            // 
            this.dtFrom.DateTypes = WinControls.DevExpressControls.DateTypes.GergorianAndHijri;
            this.dtFrom.EditValue = new System.DateTime(2024, 8, 19, 9, 48, 3, 677);
            this.dtFrom.Label = "From Date";
            this.dtFrom.LabelArabic = "من تاريخ";
            this.dtFrom.Location = new System.Drawing.Point(80, 3);
            this.dtFrom.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFrom.Properties.MaskSettings.Set("mask", "d");
            this.dtFrom.Properties.UseMaskAsDisplayFormat = true;
            this.dtFrom.Size = new System.Drawing.Size(140, 20);
            this.dtFrom.TabIndex = 2366;
            // 
            // tbNote
            // 
            this.tbNote.DecmailRound = 2;
            this.tbNote.DelayedTextChangedTimeout = 0;
            this.tbNote.IsDecmailRound = false;
            this.tbNote.Label = "Note";
            this.tbNote.LabelArabic = "البيان";
            this.tbNote.Location = new System.Drawing.Point(80, 217);
            this.tbNote.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbNote.Name = "tbNote";
            this.tbNote.Size = new System.Drawing.Size(140, 23);
            this.tbNote.TabIndex = 2170;
            // 
            // tbToCode
            // 
            this.tbToCode.DecmailRound = 2;
            this.tbToCode.DelayedTextChangedTimeout = 0;
            this.tbToCode.IsDecmailRound = false;
            this.tbToCode.Label = "To Code";
            this.tbToCode.LabelArabic = "الى رقم";
            this.tbToCode.Location = new System.Drawing.Point(80, 127);
            this.tbToCode.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbToCode.Name = "tbToCode";
            this.tbToCode.Size = new System.Drawing.Size(140, 23);
            this.tbToCode.TabIndex = 1826;
            // 
            // tbFromCode
            // 
            this.tbFromCode.DecmailRound = 2;
            this.tbFromCode.DelayedTextChangedTimeout = 0;
            this.tbFromCode.IsDecmailRound = false;
            this.tbFromCode.Label = "From Code";
            this.tbFromCode.LabelArabic = "من رقم";
            this.tbFromCode.Location = new System.Drawing.Point(80, 97);
            this.tbFromCode.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbFromCode.Name = "tbFromCode";
            this.tbFromCode.Size = new System.Drawing.Size(140, 23);
            this.tbFromCode.TabIndex = 1827;
            // 
            // lUsers
            // 
            this.lUsers.AutoSize = true;
            this.lUsers.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lUsers.Location = new System.Drawing.Point(-6, 252);
            this.lUsers.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lUsers.Name = "lUsers";
            this.lUsers.Size = new System.Drawing.Size(41, 16);
            this.lUsers.TabIndex = 902;
            this.lUsers.Text = "Users";
            // 
            // cbUsers
            // 
            this.cbUsers.EditValue = "";
            this.cbUsers.Location = new System.Drawing.Point(80, 246);
            this.cbUsers.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cbUsers.Name = "cbUsers";
            this.cbUsers.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbUsers.Size = new System.Drawing.Size(140, 20);
            this.cbUsers.TabIndex = 568;
            // 
            // navBarGroupControlContainer2
            // 
            this.navBarGroupControlContainer2.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.navBarGroupControlContainer2.Appearance.Options.UseBackColor = true;
            this.navBarGroupControlContainer2.Controls.Add(this.cbGVShowPreview);
            this.navBarGroupControlContainer2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.navBarGroupControlContainer2.Name = "navBarGroupControlContainer2";
            this.navBarGroupControlContainer2.Size = new System.Drawing.Size(270, 573);
            this.navBarGroupControlContainer2.TabIndex = 1;
            // 
            // cbGVShowPreview
            // 
            this.cbGVShowPreview.AutoSize = true;
            this.cbGVShowPreview.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbGVShowPreview.IsLabelTop = false;
            this.cbGVShowPreview.Label = "Preview Mode";
            this.cbGVShowPreview.LabelArabic = "وضعية المعاينة";
            this.cbGVShowPreview.Location = new System.Drawing.Point(92, 24);
            this.cbGVShowPreview.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cbGVShowPreview.Name = "cbGVShowPreview";
            this.cbGVShowPreview.Size = new System.Drawing.Size(15, 14);
            this.cbGVShowPreview.TabIndex = 0;
            this.cbGVShowPreview.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbGVShowPreview.UseVisualStyleBackColor = true;
            // 
            // navBarGroup2
            // 
            this.navBarGroup2.Caption = "Options 2";
            this.navBarGroup2.ControlContainer = this.navBarGroupControlContainer2;
            this.navBarGroup2.GroupClientHeight = 573;
            this.navBarGroup2.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup2.Name = "navBarGroup2";
            // 
            // tsReconciliationIndex
            // 
            this.tsReconciliationIndex.Location = new System.Drawing.Point(0, 0);
            this.tsReconciliationIndex.Name = "tsReconciliationIndex";
            this.tsReconciliationIndex.Size = new System.Drawing.Size(1149, 38);
            this.tsReconciliationIndex.TabIndex = 9;
            this.tsReconciliationIndex.Text = "winToolStripIndex1";
            this.tsReconciliationIndex.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsReconciliationIndex_ItemClicked);
            // 
            // gcReconciliationIndex
            // 
            this.gcReconciliationIndex.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcReconciliationIndex.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gcReconciliationIndex.Location = new System.Drawing.Point(258, 38);
            this.gcReconciliationIndex.MainView = this.gvReconciliationIndex;
            this.gcReconciliationIndex.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gcReconciliationIndex.Name = "gcReconciliationIndex";
            this.gcReconciliationIndex.Size = new System.Drawing.Size(891, 687);
            this.gcReconciliationIndex.TabIndex = 8;
            this.gcReconciliationIndex.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvReconciliationIndex});
            // 
            // gvReconciliationIndex
            // 
            this.gvReconciliationIndex.DetailHeight = 404;
            this.gvReconciliationIndex.GridControl = this.gcReconciliationIndex;
            this.gvReconciliationIndex.Name = "gvReconciliationIndex";
            this.gvReconciliationIndex.OptionsDetail.EnableMasterViewMode = false;
            this.gvReconciliationIndex.OptionsEditForm.PopupEditFormWidth = 933;
            this.gvReconciliationIndex.DoubleClick += new System.EventHandler(this.gvReconciliationIndex_DoubleClick);
            // 
            // frmReconciliationIndex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1149, 725);
            this.Controls.Add(this.gcReconciliationIndex);
            this.Controls.Add(this.navBarControl);
            this.Controls.Add(this.tsReconciliationIndex);
            this.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.Name = "frmReconciliationIndex";
            this.Text = "Reconciliation Index";
            this.Load += new System.EventHandler(this.frmReconciliationIndex_Load);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).EndInit();
            this.navBarControl.ResumeLayout(false);
            this.navBarGroupControlContainer1.ResumeLayout(false);
            this.navBarGroupControlContainer1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUsers.Properties)).EndInit();
            this.navBarGroupControlContainer2.ResumeLayout(false);
            this.navBarGroupControlContainer2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcReconciliationIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvReconciliationIndex)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

		#endregion
        private FDM.BankReconciliation.ReconciliationFDM _fdm = new FDM.BankReconciliation.ReconciliationFDM();
        private FDM.BankReconciliation.ReconciliationFDM.Search _search = new();
        #region Variables Designer
        private DevExpress.XtraNavBar.NavBarControl navBarControl;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private WinControls.WinTextBox tbNote;
        private WinControls.WinTextBox tbToCode;
        private WinControls.WinTextBox tbFromCode;
        private System.Windows.Forms.Label lUsers;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cbUsers;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer2;
        private WinControls.WinCheckBox cbGVShowPreview;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup2;
        private WinControls.WinToolStripIndex tsReconciliationIndex;
        private DevExpress.XtraGrid.GridControl gcReconciliationIndex;
        private DevExpress.XtraGrid.Views.Grid.GridView gvReconciliationIndex;
        private WinControls.DevExpressControls.DevDateEdit dtToDate;
        private WinControls.DevExpressControls.DevDateEdit dtFrom;
        private WinControls.WinButtonEdit stbBranch;
        private WinControls.WinButtonEdit stbCustomer;
        private WinControls.WinButtonEdit stbAccount;
        #endregion
    }
}
