namespace HRApp.Vacation
{
   partial class frmVacationOrderList
   {
      private System.ComponentModel.IContainer components = null;

      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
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
         this.tsVacationOrderList = new WinControls.WinToolStripIndex(this.components);
         this.gcVacationOrderList = new DevExpress.XtraGrid.GridControl();
         this.gvVacationOrderList = new DevExpress.XtraGrid.Views.Grid.GridView();
         this.navBarControl = new DevExpress.XtraNavBar.NavBarControl();
         this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
         this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
         this.stbVacation = new WinControls.WinButtonEdit();
         this.stbBranch = new WinControls.WinButtonEdit();
         this.stbEmployee = new WinControls.WinButtonEdit();
         this.cbDateType = new WinControls.WinLookUpEdit();
         this.dtToDate = new WinControls.DevExpressControls.DevDateEdit();
         this.dtFrom = new WinControls.DevExpressControls.DevDateEdit();
         this.cbUsers = new DevExpress.XtraEditors.CheckedComboBoxEdit();
         this.tbNote = new WinControls.WinTextBox(this.components);
         this.tbToNumber = new WinControls.WinTextBox(this.components);
         this.tbFromNumber = new WinControls.WinTextBox(this.components);
         this.lUsers = new System.Windows.Forms.Label();
         ((System.ComponentModel.ISupportInitialize)(this.gcVacationOrderList)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.gvVacationOrderList)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).BeginInit();
         this.navBarControl.SuspendLayout();
         this.navBarGroupControlContainer1.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.stbVacation.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.stbEmployee.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.cbDateType.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties.CalendarTimeProperties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties.CalendarTimeProperties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.cbUsers.Properties)).BeginInit();
         this.SuspendLayout();
         // 
         // tsVacationOrderList
         // 
         this.tsVacationOrderList.Location = new System.Drawing.Point(0, 0);
         this.tsVacationOrderList.Name = "tsVacationOrderList";
         this.tsVacationOrderList.Size = new System.Drawing.Size(1328, 38);
         this.tsVacationOrderList.TabIndex = 10;
         this.tsVacationOrderList.Text = "winToolStripIndex1";
         this.tsVacationOrderList.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsVacationOrderList_ItemClicked);
         // 
         // gcVacationOrderList
         // 
         this.gcVacationOrderList.Dock = System.Windows.Forms.DockStyle.Fill;
         this.gcVacationOrderList.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
         this.gcVacationOrderList.Location = new System.Drawing.Point(270, 38);
         this.gcVacationOrderList.MainView = this.gvVacationOrderList;
         this.gcVacationOrderList.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
         this.gcVacationOrderList.Name = "gcVacationOrderList";
         this.gcVacationOrderList.Size = new System.Drawing.Size(1058, 628);
         this.gcVacationOrderList.TabIndex = 9;
         this.gcVacationOrderList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVacationOrderList});
         // 
         // gvVacationOrderList
         // 
         this.gvVacationOrderList.DetailHeight = 404;
         this.gvVacationOrderList.GridControl = this.gcVacationOrderList;
         this.gvVacationOrderList.Name = "gvVacationOrderList";
         this.gvVacationOrderList.OptionsEditForm.PopupEditFormWidth = 933;
         // 
         // navBarControl
         // 
         this.navBarControl.ActiveGroup = this.navBarGroup1;
         this.navBarControl.Controls.Add(this.navBarGroupControlContainer1);
         this.navBarControl.Dock = System.Windows.Forms.DockStyle.Left;
         this.navBarControl.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup1});
         this.navBarControl.Location = new System.Drawing.Point(0, 38);
         this.navBarControl.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
         this.navBarControl.Name = "navBarControl";
         this.navBarControl.OptionsNavPane.ExpandedWidth = 270;
         this.navBarControl.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
         this.navBarControl.Size = new System.Drawing.Size(270, 628);
         this.navBarControl.TabIndex = 11;
         this.navBarControl.Text = "navBarControl1";
         // 
         // navBarGroup1
         // 
         this.navBarGroup1.Appearance.BackColor = System.Drawing.Color.White;
         this.navBarGroup1.Appearance.Options.UseBackColor = true;
         this.navBarGroup1.Caption = "Options";
         this.navBarGroup1.ControlContainer = this.navBarGroupControlContainer1;
         this.navBarGroup1.Expanded = true;
         this.navBarGroup1.GroupClientHeight = 520;
         this.navBarGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
         this.navBarGroup1.Name = "navBarGroup1";
         // 
         // navBarGroupControlContainer1
         // 
         this.navBarGroupControlContainer1.Appearance.BackColor = System.Drawing.SystemColors.ButtonHighlight;
         this.navBarGroupControlContainer1.Appearance.Options.UseBackColor = true;
         this.navBarGroupControlContainer1.Controls.Add(this.stbVacation);
         this.navBarGroupControlContainer1.Controls.Add(this.stbBranch);
         this.navBarGroupControlContainer1.Controls.Add(this.stbEmployee);
         this.navBarGroupControlContainer1.Controls.Add(this.cbDateType);
         this.navBarGroupControlContainer1.Controls.Add(this.dtToDate);
         this.navBarGroupControlContainer1.Controls.Add(this.dtFrom);
         this.navBarGroupControlContainer1.Controls.Add(this.cbUsers);
         this.navBarGroupControlContainer1.Controls.Add(this.tbNote);
         this.navBarGroupControlContainer1.Controls.Add(this.tbToNumber);
         this.navBarGroupControlContainer1.Controls.Add(this.tbFromNumber);
         this.navBarGroupControlContainer1.Controls.Add(this.lUsers);
         this.navBarGroupControlContainer1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
         this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
         this.navBarGroupControlContainer1.Size = new System.Drawing.Size(270, 543);
         this.navBarGroupControlContainer1.TabIndex = 0;
         // 
         // stbVacation
         // 
         this.stbVacation.Label = "Vacation";
         this.stbVacation.LabelArabic = "إجازة";
         this.stbVacation.Location = new System.Drawing.Point(91, 312);
         this.stbVacation.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
         this.stbVacation.Name = "stbVacation";
         this.stbVacation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
         this.stbVacation.Size = new System.Drawing.Size(140, 20);
         this.stbVacation.TabIndex = 2236;
         this.stbVacation.SelectClick += new System.EventHandler(this.stbVacation_SelectClick);
         // 
         // stbBranch
         // 
         this.stbBranch.Label = "Branch";
         this.stbBranch.LabelArabic = "الفرع";
         this.stbBranch.Location = new System.Drawing.Point(91, 215);
         this.stbBranch.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
         this.stbBranch.Name = "stbBranch";
         this.stbBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, true, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
         this.stbBranch.Size = new System.Drawing.Size(140, 20);
         this.stbBranch.TabIndex = 2235;
         this.stbBranch.SelectClick += new System.EventHandler(this.stbBranch_SelectClick);
         // 
         // stbEmployee
         // 
         this.stbEmployee.Label = "Employee";
         this.stbEmployee.LabelArabic = "الموظف";
         this.stbEmployee.Location = new System.Drawing.Point(91, 182);
         this.stbEmployee.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
         this.stbEmployee.Name = "stbEmployee";
         this.stbEmployee.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, true, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
         this.stbEmployee.Size = new System.Drawing.Size(140, 20);
         this.stbEmployee.TabIndex = 2234;
         this.stbEmployee.SelectClick += new System.EventHandler(this.stbEmployee_SelectClick);
         // 
         // cbDateType
         // 
         this.cbDateType.IsFinancialYear = false;
         this.cbDateType.IsTaxPeriod = false;
         this.cbDateType.Label = "Date Type";
         this.cbDateType.LabelArabic = "نوع التاريخ";
         this.cbDateType.Location = new System.Drawing.Point(91, 21);
         this.cbDateType.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
         this.cbDateType.Name = "cbDateType";
         this.cbDateType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
         this.cbDateType.ShowUnselectedItem = false;
         this.cbDateType.Size = new System.Drawing.Size(140, 20);
         this.cbDateType.TabIndex = 2221;
         // 
         // dtToDate
         // 
         this.dtToDate.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
         this.dtToDate.EditValue = new System.DateTime(2024, 8, 19, 12, 8, 15, 985);
         this.dtToDate.Label = "To Date";
         this.dtToDate.LabelArabic = "الى تاريخ";
         this.dtToDate.Location = new System.Drawing.Point(91, 85);
         this.dtToDate.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
         this.dtToDate.Name = "dtToDate";
         this.dtToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
         this.dtToDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
         this.dtToDate.Properties.MaskSettings.Set("mask", "d");
         this.dtToDate.Properties.UseMaskAsDisplayFormat = true;
         this.dtToDate.Size = new System.Drawing.Size(140, 20);
         this.dtToDate.TabIndex = 2209;
         // 
         // dtFrom
         // 
         this.dtFrom.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
         this.dtFrom.EditValue = new System.DateTime(2024, 8, 19, 12, 8, 15, 990);
         this.dtFrom.Label = "From Date";
         this.dtFrom.LabelArabic = "من تاريخ";
         this.dtFrom.Location = new System.Drawing.Point(91, 53);
         this.dtFrom.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
         this.dtFrom.Name = "dtFrom";
         this.dtFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
         this.dtFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
         this.dtFrom.Properties.MaskSettings.Set("mask", "d");
         this.dtFrom.Properties.UseMaskAsDisplayFormat = true;
         this.dtFrom.Size = new System.Drawing.Size(140, 20);
         this.dtFrom.TabIndex = 2207;
         // 
         // cbUsers
         // 
         this.cbUsers.EditValue = "";
         this.cbUsers.Location = new System.Drawing.Point(91, 279);
         this.cbUsers.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
         this.cbUsers.Name = "cbUsers";
         this.cbUsers.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
         this.cbUsers.Size = new System.Drawing.Size(139, 20);
         this.cbUsers.TabIndex = 2195;
         // 
         // tbNote
         // 
         this.tbNote.DecmailRound = 2;
         this.tbNote.DelayedTextChangedTimeout = 0;
         this.tbNote.IsDecmailRound = false;
         this.tbNote.Label = "Note";
         this.tbNote.LabelArabic = "البيان";
         this.tbNote.Location = new System.Drawing.Point(91, 247);
         this.tbNote.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
         this.tbNote.Name = "tbNote";
         this.tbNote.Size = new System.Drawing.Size(139, 23);
         this.tbNote.TabIndex = 2170;
         // 
         // tbToNumber
         // 
         this.tbToNumber.DecmailRound = 2;
         this.tbToNumber.DelayedTextChangedTimeout = 0;
         this.tbToNumber.IsDecmailRound = false;
         this.tbToNumber.Label = "To No";
         this.tbToNumber.LabelArabic = "الى رقم";
         this.tbToNumber.Location = new System.Drawing.Point(91, 150);
         this.tbToNumber.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
         this.tbToNumber.Name = "tbToNumber";
         this.tbToNumber.Size = new System.Drawing.Size(139, 23);
         this.tbToNumber.TabIndex = 1826;
         // 
         // tbFromNumber
         // 
         this.tbFromNumber.DecmailRound = 2;
         this.tbFromNumber.DelayedTextChangedTimeout = 0;
         this.tbFromNumber.IsDecmailRound = false;
         this.tbFromNumber.Label = "From No";
         this.tbFromNumber.LabelArabic = "من رقم";
         this.tbFromNumber.Location = new System.Drawing.Point(91, 118);
         this.tbFromNumber.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
         this.tbFromNumber.Name = "tbFromNumber";
         this.tbFromNumber.Size = new System.Drawing.Size(139, 23);
         this.tbFromNumber.TabIndex = 1827;
         // 
         // lUsers
         // 
         this.lUsers.AutoSize = true;
         this.lUsers.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lUsers.Location = new System.Drawing.Point(9, 283);
         this.lUsers.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
         this.lUsers.Name = "lUsers";
         this.lUsers.Size = new System.Drawing.Size(41, 16);
         this.lUsers.TabIndex = 902;
         this.lUsers.Text = "Users";
         // 
         // frmVacationOrderList
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.ClientSize = new System.Drawing.Size(1328, 666);
         this.Controls.Add(this.gcVacationOrderList);
         this.Controls.Add(this.navBarControl);
         this.Controls.Add(this.tsVacationOrderList);
         this.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
         this.Name = "frmVacationOrderList";
         this.Text = "Vacation Order List";
         this.Load += new System.EventHandler(this.frmVacationOrderList_Load);
         ((System.ComponentModel.ISupportInitialize)(this.gcVacationOrderList)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.gvVacationOrderList)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).EndInit();
         this.navBarControl.ResumeLayout(false);
         this.navBarGroupControlContainer1.ResumeLayout(false);
         this.navBarGroupControlContainer1.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.stbVacation.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.stbEmployee.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.cbDateType.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties.CalendarTimeProperties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties.CalendarTimeProperties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.cbUsers.Properties)).EndInit();
         this.ResumeLayout(false);
         this.PerformLayout();
      }

      private WinControls.WinToolStripIndex tsVacationOrderList;
      private DevExpress.XtraGrid.GridControl gcVacationOrderList;
      private DevExpress.XtraGrid.Views.Grid.GridView gvVacationOrderList;
      private DevExpress.XtraNavBar.NavBarControl navBarControl;
      private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
      private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
      private WinControls.WinTextBox tbNote;
      private WinControls.WinTextBox tbToNumber;
      private WinControls.WinTextBox tbFromNumber;
      private System.Windows.Forms.Label lUsers;
      private DevExpress.XtraEditors.CheckedComboBoxEdit cbUsers;
      private WinControls.DevExpressControls.DevDateEdit dtToDate;
      private WinControls.DevExpressControls.DevDateEdit dtFrom;
      private WinControls.WinLookUpEdit cbDateType;
      private WinControls.WinButtonEdit stbEmployee;
      private WinControls.WinButtonEdit stbBranch;
      private WinControls.WinButtonEdit stbVacation;
   }
}
