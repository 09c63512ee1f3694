using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using WinControls;
using System.ComponentModel;
using WinControls.DevExpressControls;

namespace HRApp.Vacation {
    partial class frmVacationOrder {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private WinToolStripItm tsVacationOrderItem;
        private WinTextBox tbCode;
        private System.Windows.Forms.GroupBox groupBoxBank;
        private System.Windows.Forms.GroupBox gbHeader;
        private GridControl gcVacationOrderDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gvVacationOrderDetail;
        private WinNumeric tbVacationDays;
        private WinTextBox tbBalance;
        private WinTextBox tbRemaining;
        private WinTextBox tbNote;
        private DevExpress.XtraTab.XtraTabControl tabControlVacationOrder;
        private DevExpress.XtraTab.XtraTabPage tabPageGid;
        private DevExpress.XtraTab.XtraTabPage tabPageLinks;
        private WinTextBox tbReturnNote;
        private DevExpress.XtraTab.XtraTabPage tabLastVacations;
        private GridControl gcVacationOrderList;
        private DevExpress.XtraGrid.Views.Grid.GridView gvVacationOrderList;
        private WinButtonEdit stbVacation;
        private WinButtonEdit stbEmployee;
        private WinButtonEdit stbFromRequest;
        private DevDateEdit dtToDate;
        private DevDateEdit dtCalcDate;
        private DevDateEdit dtReturnDate;
        private DevDateEdit dtFromDate;
        private WinTextBox tbOnceOffAmount;
        private WinButtonEdit stbOnceOffCalculation;
        private WinCheckBox cbCreateOnceOffAllowance;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVacationOrder));
            this.groupBoxBank = new System.Windows.Forms.GroupBox();
            this.gcVacationOrderDetail = new DevExpress.XtraGrid.GridControl();
            this.gvVacationOrderDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gbHeader = new System.Windows.Forms.GroupBox();
            this.tbOnceOffAmount = new WinControls.WinTextBox(this.components);
            this.stbOnceOffCalculation = new WinControls.WinButtonEdit();
            this.cbCreateOnceOffAllowance = new WinControls.WinCheckBox();
            this.dtToDate = new WinControls.DevExpressControls.DevDateEdit();
            this.dtCalcDate = new WinControls.DevExpressControls.DevDateEdit();
            this.dtReturnDate = new WinControls.DevExpressControls.DevDateEdit();
            this.dtFromDate = new WinControls.DevExpressControls.DevDateEdit();
            this.stbFromRequest = new WinControls.WinButtonEdit();
            this.stbEmployee = new WinControls.WinButtonEdit();
            this.stbVacation = new WinControls.WinButtonEdit();
            this.tbReturnNote = new WinControls.WinTextBox(this.components);
            this.tbVacationDays = new WinControls.WinNumeric(this.components);
            this.tbBalance = new WinControls.WinTextBox(this.components);
            this.tbNote = new WinControls.WinTextBox(this.components);
            this.tbRemaining = new WinControls.WinTextBox(this.components);
            this.tbCode = new WinControls.WinTextBox(this.components);
            this.tsVacationOrderItem = new WinControls.WinToolStripItm(this.components);
            this.tabControlVacationOrder = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageGid = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageLinks = new DevExpress.XtraTab.XtraTabPage();
            this.tabLastVacations = new DevExpress.XtraTab.XtraTabPage();
            this.gcVacationOrderList = new DevExpress.XtraGrid.GridControl();
            this.gvVacationOrderList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupBoxBank.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcVacationOrderDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVacationOrderDetail)).BeginInit();
            this.gbHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stbOnceOffCalculation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCalcDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCalcDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReturnDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReturnDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFromDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFromDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbFromRequest.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbEmployee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbVacation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbVacationDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlVacationOrder)).BeginInit();
            this.tabControlVacationOrder.SuspendLayout();
            this.tabPageGid.SuspendLayout();
            this.tabLastVacations.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcVacationOrderList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVacationOrderList)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxBank
            // 
            this.groupBoxBank.Controls.Add(this.gcVacationOrderDetail);
            this.groupBoxBank.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxBank.ForeColor = System.Drawing.Color.Black;
            this.groupBoxBank.Location = new System.Drawing.Point(0, 0);
            this.groupBoxBank.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBoxBank.Name = "groupBoxBank";
            this.groupBoxBank.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBoxBank.Size = new System.Drawing.Size(1002, 295);
            this.groupBoxBank.TabIndex = 282;
            this.groupBoxBank.TabStop = false;
            this.groupBoxBank.Text = "Employees";
            // 
            // gcVacationOrderDetail
            // 
            this.gcVacationOrderDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcVacationOrderDetail.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gcVacationOrderDetail.Location = new System.Drawing.Point(4, 17);
            this.gcVacationOrderDetail.MainView = this.gvVacationOrderDetail;
            this.gcVacationOrderDetail.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gcVacationOrderDetail.Name = "gcVacationOrderDetail";
            this.gcVacationOrderDetail.Size = new System.Drawing.Size(994, 275);
            this.gcVacationOrderDetail.TabIndex = 247;
            this.gcVacationOrderDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVacationOrderDetail});
            // 
            // gvVacationOrderDetail
            // 
            this.gvVacationOrderDetail.DetailHeight = 404;
            this.gvVacationOrderDetail.GridControl = this.gcVacationOrderDetail;
            this.gvVacationOrderDetail.Name = "gvVacationOrderDetail";
            this.gvVacationOrderDetail.OptionsEditForm.PopupEditFormWidth = 933;
            // 
            // gbHeader
            // 
            this.gbHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbHeader.Controls.Add(this.tbOnceOffAmount);
            this.gbHeader.Controls.Add(this.stbOnceOffCalculation);
            this.gbHeader.Controls.Add(this.cbCreateOnceOffAllowance);
            this.gbHeader.Controls.Add(this.dtToDate);
            this.gbHeader.Controls.Add(this.dtCalcDate);
            this.gbHeader.Controls.Add(this.dtReturnDate);
            this.gbHeader.Controls.Add(this.dtFromDate);
            this.gbHeader.Controls.Add(this.stbFromRequest);
            this.gbHeader.Controls.Add(this.stbEmployee);
            this.gbHeader.Controls.Add(this.stbVacation);
            this.gbHeader.Controls.Add(this.tbReturnNote);
            this.gbHeader.Controls.Add(this.tbVacationDays);
            this.gbHeader.Controls.Add(this.tbBalance);
            this.gbHeader.Controls.Add(this.tbNote);
            this.gbHeader.Controls.Add(this.tbRemaining);
            this.gbHeader.Controls.Add(this.tbCode);
            this.gbHeader.Location = new System.Drawing.Point(2, 47);
            this.gbHeader.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gbHeader.Name = "gbHeader";
            this.gbHeader.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gbHeader.Size = new System.Drawing.Size(1002, 245);
            this.gbHeader.TabIndex = 282;
            this.gbHeader.TabStop = false;
            this.gbHeader.Text = "Info";
            // 
            // tbOnceOffAmount
            // 
            this.tbOnceOffAmount.DecmailRound = 0;
            this.tbOnceOffAmount.DelayedTextChangedTimeout = 0;
            this.tbOnceOffAmount.IsDecmailRound = false;
            this.tbOnceOffAmount.Label = "Amount once off";
            this.tbOnceOffAmount.LabelArabic = "مبلغ البدل الاني";
            this.tbOnceOffAmount.Location = new System.Drawing.Point(738, 47);
            this.tbOnceOffAmount.Name = "tbOnceOffAmount";
            this.tbOnceOffAmount.ReadOnly = true;
            this.tbOnceOffAmount.Size = new System.Drawing.Size(175, 23);
            this.tbOnceOffAmount.TabIndex = 2621;
            // 
            // stbOnceOffCalculation
            // 
            this.stbOnceOffCalculation.Label = "Once off calculation";
            this.stbOnceOffCalculation.LabelArabic = "احتساب البدل الاني";
            this.stbOnceOffCalculation.Location = new System.Drawing.Point(738, 19);
            this.stbOnceOffCalculation.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.stbOnceOffCalculation.Name = "stbOnceOffCalculation";
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(0, 15);
            serializableAppearanceObject1.Options.UseTextOptions = true;
            serializableAppearanceObject1.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            serializableAppearanceObject1.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            serializableAppearanceObject1.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            serializableAppearanceObject2.Options.UseTextOptions = true;
            serializableAppearanceObject2.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            serializableAppearanceObject2.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            serializableAppearanceObject2.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            serializableAppearanceObject3.Options.UseTextOptions = true;
            serializableAppearanceObject3.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            serializableAppearanceObject3.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            serializableAppearanceObject3.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            serializableAppearanceObject4.Options.UseTextOptions = true;
            serializableAppearanceObject4.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            serializableAppearanceObject4.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            serializableAppearanceObject4.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.stbOnceOffCalculation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.stbOnceOffCalculation.Size = new System.Drawing.Size(175, 20);
            this.stbOnceOffCalculation.TabIndex = 2620;
            this.stbOnceOffCalculation.SelectClick += new System.EventHandler(this.stbOnceOffCalculation_SelectClick);
            // 
            // cbCreateOnceOffAllowance
            // 
            this.cbCreateOnceOffAllowance.AutoSize = true;
            this.cbCreateOnceOffAllowance.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbCreateOnceOffAllowance.IsLabelTop = false;
            this.cbCreateOnceOffAllowance.Label = "Create once off allowance";
            this.cbCreateOnceOffAllowance.LabelArabic = "إنشاء دليل البدلات الاني";
            this.cbCreateOnceOffAllowance.Location = new System.Drawing.Point(738, 79);
            this.cbCreateOnceOffAllowance.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cbCreateOnceOffAllowance.Name = "cbCreateOnceOffAllowance";
            this.cbCreateOnceOffAllowance.Size = new System.Drawing.Size(15, 14);
            this.cbCreateOnceOffAllowance.TabIndex = 2619;
            this.cbCreateOnceOffAllowance.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbCreateOnceOffAllowance.UseVisualStyleBackColor = true;
            this.cbCreateOnceOffAllowance.CheckedChanged += new System.EventHandler(this.cbCreateOnceOffAllowance_CheckedChanged);
            // 
            // dtToDate
            // 
            this.dtToDate.DateTypes = WinControls.DevExpressControls.DateTypes.Gregorian;
            this.dtToDate.EditValue = new System.DateTime(2024, 10, 4, 15, 52, 37, 94);
            this.dtToDate.Label = "To Date";
            this.dtToDate.LabelArabic = "الى تاريخ";
            this.dtToDate.Location = new System.Drawing.Point(420, 46);
            this.dtToDate.Name = "dtToDate";
            this.dtToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.dtToDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.dtToDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.dtToDate.Properties.MaskSettings.Set("mask", "d");
            this.dtToDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtToDate.Size = new System.Drawing.Size(175, 20);
            this.dtToDate.TabIndex = 483;
            this.dtToDate.EditValueChanged += new System.EventHandler(this.dtFromDate_ValueChanged);
            // 
            // dtCalcDate
            // 
            this.dtCalcDate.DateTypes = WinControls.DevExpressControls.DateTypes.Gregorian;
            this.dtCalcDate.EditValue = new System.DateTime(2024, 10, 4, 15, 52, 37, 102);
            this.dtCalcDate.Label = "Order Date";
            this.dtCalcDate.LabelArabic = "تاريخ الصرف";
            this.dtCalcDate.Location = new System.Drawing.Point(420, 18);
            this.dtCalcDate.Name = "dtCalcDate";
            this.dtCalcDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.dtCalcDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.dtCalcDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.dtCalcDate.Properties.MaskSettings.Set("mask", "d");
            this.dtCalcDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtCalcDate.Size = new System.Drawing.Size(175, 20);
            this.dtCalcDate.TabIndex = 482;
            // 
            // dtReturnDate
            // 
            this.dtReturnDate.DateTypes = WinControls.DevExpressControls.DateTypes.Gregorian;
            this.dtReturnDate.EditValue = new System.DateTime(2024, 10, 4, 15, 52, 37, 112);
            this.dtReturnDate.Label = "Return Date";
            this.dtReturnDate.LabelArabic = "تاريخ العودة";
            this.dtReturnDate.Location = new System.Drawing.Point(113, 130);
            this.dtReturnDate.Name = "dtReturnDate";
            this.dtReturnDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.dtReturnDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.dtReturnDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.dtReturnDate.Properties.MaskSettings.Set("mask", "d");
            this.dtReturnDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtReturnDate.Size = new System.Drawing.Size(174, 20);
            this.dtReturnDate.TabIndex = 481;
            // 
            // dtFromDate
            // 
            this.dtFromDate.DateTypes = WinControls.DevExpressControls.DateTypes.Gregorian;
            this.dtFromDate.EditValue = new System.DateTime(2024, 10, 4, 15, 52, 37, 118);
            this.dtFromDate.Label = "From Date";
            this.dtFromDate.LabelArabic = "من تاريخ";
            this.dtFromDate.Location = new System.Drawing.Point(113, 46);
            this.dtFromDate.Name = "dtFromDate";
            this.dtFromDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.dtFromDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.dtFromDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.dtFromDate.Properties.MaskSettings.Set("mask", "d");
            this.dtFromDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtFromDate.Size = new System.Drawing.Size(174, 20);
            this.dtFromDate.TabIndex = 480;
            this.dtFromDate.EditValueChanged += new System.EventHandler(this.dtFromDate_ValueChanged);
            // 
            // stbFromRequest
            // 
            this.stbFromRequest.Label = "From Request";
            this.stbFromRequest.LabelArabic = "من طلب";
            this.stbFromRequest.Location = new System.Drawing.Point(420, 157);
            this.stbFromRequest.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.stbFromRequest.Name = "stbFromRequest";
            editorButtonImageOptions2.SvgImageSize = new System.Drawing.Size(0, 15);
            serializableAppearanceObject5.Options.UseTextOptions = true;
            serializableAppearanceObject5.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            serializableAppearanceObject5.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            serializableAppearanceObject5.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            serializableAppearanceObject6.Options.UseTextOptions = true;
            serializableAppearanceObject6.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            serializableAppearanceObject6.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            serializableAppearanceObject6.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            serializableAppearanceObject7.Options.UseTextOptions = true;
            serializableAppearanceObject7.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            serializableAppearanceObject7.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            serializableAppearanceObject7.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            serializableAppearanceObject8.Options.UseTextOptions = true;
            serializableAppearanceObject8.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            serializableAppearanceObject8.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            serializableAppearanceObject8.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.stbFromRequest.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, true, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.stbFromRequest.Size = new System.Drawing.Size(175, 20);
            this.stbFromRequest.TabIndex = 466;
            this.stbFromRequest.SelectClick += new System.EventHandler(this.stbFromRequest_SelectClick);
            // 
            // stbEmployee
            // 
            this.stbEmployee.Label = "Employee";
            this.stbEmployee.LabelArabic = "الموظف";
            this.stbEmployee.Location = new System.Drawing.Point(420, 130);
            this.stbEmployee.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.stbEmployee.Name = "stbEmployee";
            editorButtonImageOptions3.SvgImageSize = new System.Drawing.Size(0, 15);
            serializableAppearanceObject9.Options.UseTextOptions = true;
            serializableAppearanceObject9.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            serializableAppearanceObject9.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            serializableAppearanceObject9.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            serializableAppearanceObject10.Options.UseTextOptions = true;
            serializableAppearanceObject10.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            serializableAppearanceObject10.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            serializableAppearanceObject10.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            serializableAppearanceObject11.Options.UseTextOptions = true;
            serializableAppearanceObject11.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            serializableAppearanceObject11.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            serializableAppearanceObject11.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            serializableAppearanceObject12.Options.UseTextOptions = true;
            serializableAppearanceObject12.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            serializableAppearanceObject12.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            serializableAppearanceObject12.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.stbEmployee.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, true, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.stbEmployee.Size = new System.Drawing.Size(175, 20);
            this.stbEmployee.TabIndex = 465;
            this.stbEmployee.SelectClick += new System.EventHandler(this.stbEmployee_SelectClick);
            // 
            // stbVacation
            // 
            this.stbVacation.Label = "Vacation";
            this.stbVacation.LabelArabic = "العطلة";
            this.stbVacation.Location = new System.Drawing.Point(420, 102);
            this.stbVacation.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.stbVacation.Name = "stbVacation";
            editorButtonImageOptions4.SvgImageSize = new System.Drawing.Size(0, 15);
            serializableAppearanceObject13.Options.UseTextOptions = true;
            serializableAppearanceObject13.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            serializableAppearanceObject13.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            serializableAppearanceObject13.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            serializableAppearanceObject14.Options.UseTextOptions = true;
            serializableAppearanceObject14.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            serializableAppearanceObject14.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            serializableAppearanceObject14.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            serializableAppearanceObject15.Options.UseTextOptions = true;
            serializableAppearanceObject15.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            serializableAppearanceObject15.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            serializableAppearanceObject15.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            serializableAppearanceObject16.Options.UseTextOptions = true;
            serializableAppearanceObject16.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            serializableAppearanceObject16.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            serializableAppearanceObject16.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.stbVacation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, true, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.stbVacation.Size = new System.Drawing.Size(175, 20);
            this.stbVacation.TabIndex = 464;
            this.stbVacation.SelectClick += new System.EventHandler(this.stbVacation_SelectClick);
            // 
            // tbReturnNote
            // 
            this.tbReturnNote.DecmailRound = 2;
            this.tbReturnNote.DelayedTextChangedTimeout = 0;
            this.tbReturnNote.IsDecmailRound = false;
            this.tbReturnNote.Label = "Return Note";
            this.tbReturnNote.LabelArabic = "بيان العودة";
            this.tbReturnNote.Location = new System.Drawing.Point(113, 212);
            this.tbReturnNote.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbReturnNote.Name = "tbReturnNote";
            this.tbReturnNote.Size = new System.Drawing.Size(542, 23);
            this.tbReturnNote.TabIndex = 431;
            // 
            // tbVacationDays
            // 
            this.tbVacationDays.Label = "Vacation Days";
            this.tbVacationDays.LabelArabic = "أيام الإجازة";
            this.tbVacationDays.Location = new System.Drawing.Point(113, 73);
            this.tbVacationDays.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbVacationDays.Maximum = new decimal(new int[] {
            565,
            0,
            0,
            0});
            this.tbVacationDays.Name = "tbVacationDays";
            this.tbVacationDays.Size = new System.Drawing.Size(174, 23);
            this.tbVacationDays.TabIndex = 416;
            this.tbVacationDays.ValueChanged += new System.EventHandler(this.tbVacationDays_ValueChanged);
            // 
            // tbBalance
            // 
            this.tbBalance.DecmailRound = 2;
            this.tbBalance.DelayedTextChangedTimeout = 0;
            this.tbBalance.IsDecmailRound = false;
            this.tbBalance.Label = "Balance";
            this.tbBalance.LabelArabic = "رصيد";
            this.tbBalance.Location = new System.Drawing.Point(420, 73);
            this.tbBalance.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbBalance.Name = "tbBalance";
            this.tbBalance.ReadOnly = true;
            this.tbBalance.Size = new System.Drawing.Size(175, 23);
            this.tbBalance.TabIndex = 20;
            // 
            // tbNote
            // 
            this.tbNote.DecmailRound = 2;
            this.tbNote.DelayedTextChangedTimeout = 0;
            this.tbNote.IsDecmailRound = false;
            this.tbNote.Label = "Note";
            this.tbNote.LabelArabic = "البيان";
            this.tbNote.Location = new System.Drawing.Point(113, 184);
            this.tbNote.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbNote.Name = "tbNote";
            this.tbNote.Size = new System.Drawing.Size(542, 23);
            this.tbNote.TabIndex = 20;
            // 
            // tbRemaining
            // 
            this.tbRemaining.DecmailRound = 2;
            this.tbRemaining.DelayedTextChangedTimeout = 0;
            this.tbRemaining.IsDecmailRound = false;
            this.tbRemaining.Label = "Remaining";
            this.tbRemaining.LabelArabic = "المتبقي";
            this.tbRemaining.Location = new System.Drawing.Point(113, 102);
            this.tbRemaining.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbRemaining.Name = "tbRemaining";
            this.tbRemaining.ReadOnly = true;
            this.tbRemaining.Size = new System.Drawing.Size(174, 23);
            this.tbRemaining.TabIndex = 20;
            // 
            // tbCode
            // 
            this.tbCode.DecmailRound = 2;
            this.tbCode.DelayedTextChangedTimeout = 0;
            this.tbCode.IsDecmailRound = false;
            this.tbCode.Label = "Code";
            this.tbCode.LabelArabic = "كود";
            this.tbCode.Location = new System.Drawing.Point(113, 18);
            this.tbCode.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbCode.Name = "tbCode";
            this.tbCode.Size = new System.Drawing.Size(174, 23);
            this.tbCode.TabIndex = 20;
            // 
            // tsVacationOrderItem
            // 
            this.tsVacationOrderItem.Location = new System.Drawing.Point(0, 0);
            this.tsVacationOrderItem.Name = "tsVacationOrderItem";
            this.tsVacationOrderItem.Size = new System.Drawing.Size(1004, 38);
            this.tsVacationOrderItem.TabIndex = 0;
            this.tsVacationOrderItem.tb_KeyDown = null;
            this.tsVacationOrderItem.Text = "winToolStripItm1";
            this.tsVacationOrderItem.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsVacationOrder_ItemClicked);
            // 
            // tabControlVacationOrder
            // 
            this.tabControlVacationOrder.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlVacationOrder.Location = new System.Drawing.Point(0, 298);
            this.tabControlVacationOrder.Margin = new System.Windows.Forms.Padding(2);
            this.tabControlVacationOrder.Name = "tabControlVacationOrder";
            this.tabControlVacationOrder.SelectedTabPage = this.tabPageGid;
            this.tabControlVacationOrder.Size = new System.Drawing.Size(1004, 323);
            this.tabControlVacationOrder.TabIndex = 248;
            this.tabControlVacationOrder.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageGid,
            this.tabPageLinks,
            this.tabLastVacations});
            this.tabControlVacationOrder.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabControlVacationOrder_SelectedPageChanged);
            // 
            // tabPageGid
            // 
            this.tabPageGid.Controls.Add(this.groupBoxBank);
            this.tabPageGid.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabPageGid.ImageOptions.Image")));
            this.tabPageGid.Margin = new System.Windows.Forms.Padding(2);
            this.tabPageGid.Name = "tabPageGid";
            this.tabPageGid.Size = new System.Drawing.Size(1002, 295);
            this.tabPageGid.Text = "Vacation Order";
            // 
            // tabPageLinks
            // 
            this.tabPageLinks.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabPageLinks.ImageOptions.Image")));
            this.tabPageLinks.Margin = new System.Windows.Forms.Padding(2);
            this.tabPageLinks.Name = "tabPageLinks";
            this.tabPageLinks.Size = new System.Drawing.Size(1002, 295);
            this.tabPageLinks.Text = "Attachments";
            // 
            // tabLastVacations
            // 
            this.tabLastVacations.Controls.Add(this.gcVacationOrderList);
            this.tabLastVacations.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("tabLastVacations.ImageOptions.SvgImage")));
            this.tabLastVacations.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.tabLastVacations.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tabLastVacations.Name = "tabLastVacations";
            this.tabLastVacations.Size = new System.Drawing.Size(1002, 295);
            this.tabLastVacations.Text = "Last Vacations";
            // 
            // gcVacationOrderList
            // 
            this.gcVacationOrderList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcVacationOrderList.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gcVacationOrderList.Location = new System.Drawing.Point(0, 0);
            this.gcVacationOrderList.MainView = this.gvVacationOrderList;
            this.gcVacationOrderList.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gcVacationOrderList.Name = "gcVacationOrderList";
            this.gcVacationOrderList.Size = new System.Drawing.Size(1002, 295);
            this.gcVacationOrderList.TabIndex = 11;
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
            // frmVacationOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 621);
            this.Controls.Add(this.tabControlVacationOrder);
            this.Controls.Add(this.gbHeader);
            this.Controls.Add(this.tsVacationOrderItem);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "frmVacationOrder";
            this.Text = "Vacation Order";
            this.Load += new System.EventHandler(this.frmSalaryCalculationItem_Load);
            this.groupBoxBank.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcVacationOrderDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVacationOrderDetail)).EndInit();
            this.gbHeader.ResumeLayout(false);
            this.gbHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stbOnceOffCalculation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCalcDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCalcDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReturnDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReturnDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFromDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFromDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbFromRequest.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbEmployee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbVacation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbVacationDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlVacationOrder)).EndInit();
            this.tabControlVacationOrder.ResumeLayout(false);
            this.tabPageGid.ResumeLayout(false);
            this.tabLastVacations.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcVacationOrderList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVacationOrderList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
