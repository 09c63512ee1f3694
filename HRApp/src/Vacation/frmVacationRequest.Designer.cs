namespace HRApp.Vacation
{
    partial class frmVacationRequest
    {
        private System.ComponentModel.IContainer components;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVacationRequest));
            this.tsVacationRrequestItem = new WinControls.WinToolStripItm(this.components);
            this.tabControlVacationRequest = new DevExpress.XtraTab.XtraTabControl();
            this.tabVacationRequest = new DevExpress.XtraTab.XtraTabPage();
            this.dtRequestedToDate = new WinControls.DevExpressControls.DevDateEdit();
            this.dtRequestedFromDate = new WinControls.DevExpressControls.DevDateEdit();
            this.dtRequestDate = new WinControls.DevExpressControls.DevDateEdit();
            this.tbDaysNumber = new WinControls.WinNumeric(this.components);
            this.tbNote = new WinControls.WinTextBox(this.components);
            this.tbVacationBalance = new WinControls.WinTextBox(this.components);
            this.tbNumber = new WinControls.WinTextBox(this.components);
            this.tbCode = new WinControls.WinTextBox(this.components);
            this.tabPageLinks = new DevExpress.XtraTab.XtraTabPage();
            this.tabLastVacations = new DevExpress.XtraTab.XtraTabPage();
            this.gcVacationOrderList = new DevExpress.XtraGrid.GridControl();
            this.gvVacationOrderList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.stbEmployee = new WinControls.WinButtonEdit();
            this.stbVacation = new WinControls.WinButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlVacationRequest)).BeginInit();
            this.tabControlVacationRequest.SuspendLayout();
            this.tabVacationRequest.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtRequestedToDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRequestedToDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRequestedFromDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRequestedFromDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRequestDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRequestDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDaysNumber)).BeginInit();
            this.tabLastVacations.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcVacationOrderList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVacationOrderList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbEmployee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbVacation.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tsVacationRrequestItem
            // 
            this.tsVacationRrequestItem.Location = new System.Drawing.Point(0, 0);
            this.tsVacationRrequestItem.Name = "tsVacationRrequestItem";
            this.tsVacationRrequestItem.Size = new System.Drawing.Size(914, 38);
            this.tsVacationRrequestItem.TabIndex = 2;
            this.tsVacationRrequestItem.tb_KeyDown = null;
            this.tsVacationRrequestItem.Text = "winToolStripItm1";
            this.tsVacationRrequestItem.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsVacationRrequestItem_ItemClicked);
            // 
            // tabControlVacationRequest
            // 
            this.tabControlVacationRequest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlVacationRequest.Location = new System.Drawing.Point(0, 38);
            this.tabControlVacationRequest.Margin = new System.Windows.Forms.Padding(8);
            this.tabControlVacationRequest.Name = "tabControlVacationRequest";
            this.tabControlVacationRequest.SelectedTabPage = this.tabVacationRequest;
            this.tabControlVacationRequest.Size = new System.Drawing.Size(914, 408);
            this.tabControlVacationRequest.TabIndex = 3;
            this.tabControlVacationRequest.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabVacationRequest,
            this.tabPageLinks,
            this.tabLastVacations});
            this.tabControlVacationRequest.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabControlVacationRequest_SelectedPageChanged);
            // 
            // tabVacationRequest
            // 
            this.tabVacationRequest.Controls.Add(this.stbVacation);
            this.tabVacationRequest.Controls.Add(this.stbEmployee);
            this.tabVacationRequest.Controls.Add(this.dtRequestedToDate);
            this.tabVacationRequest.Controls.Add(this.dtRequestedFromDate);
            this.tabVacationRequest.Controls.Add(this.dtRequestDate);
            this.tabVacationRequest.Controls.Add(this.tbDaysNumber);
            this.tabVacationRequest.Controls.Add(this.tbNote);
            this.tabVacationRequest.Controls.Add(this.tbVacationBalance);
            this.tabVacationRequest.Controls.Add(this.tbNumber);
            this.tabVacationRequest.Controls.Add(this.tbCode);
            this.tabVacationRequest.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabVacationRequest.ImageOptions.Image")));
            this.tabVacationRequest.Margin = new System.Windows.Forms.Padding(8);
            this.tabVacationRequest.Name = "tabVacationRequest";
            this.tabVacationRequest.Size = new System.Drawing.Size(912, 380);
            this.tabVacationRequest.Text = "Vacation Request";
            // 
            // dtRequestedToDate
            // 
            this.dtRequestedToDate.DateTypes = WinControls.DevExpressControls.DateTypes.Gregorian;
            this.dtRequestedToDate.EditValue = new System.DateTime(2024, 6, 11, 10, 42, 22, 676);
            this.dtRequestedToDate.Label = "To Date";
            this.dtRequestedToDate.LabelArabic = "حتى تاريخ";
            this.dtRequestedToDate.Location = new System.Drawing.Point(379, 34);
            this.dtRequestedToDate.Name = "dtRequestedToDate";
            this.dtRequestedToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtRequestedToDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtRequestedToDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.dtRequestedToDate.Properties.MaskSettings.Set("mask", "d");
            this.dtRequestedToDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtRequestedToDate.Size = new System.Drawing.Size(165, 20);
            this.dtRequestedToDate.TabIndex = 446;
            this.dtRequestedToDate.EditValueChanged += new System.EventHandler(this.dtRequestedFromDate_ValueChanged);
            // 
            // dtRequestedFromDate
            // 
            this.dtRequestedFromDate.DateTypes = WinControls.DevExpressControls.DateTypes.Gregorian;
            this.dtRequestedFromDate.EditValue = new System.DateTime(2024, 6, 11, 10, 42, 22, 684);
            this.dtRequestedFromDate.Label = "From Date";
            this.dtRequestedFromDate.LabelArabic = "من تاريخ";
            this.dtRequestedFromDate.Location = new System.Drawing.Point(80, 34);
            this.dtRequestedFromDate.Name = "dtRequestedFromDate";
            this.dtRequestedFromDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtRequestedFromDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtRequestedFromDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.dtRequestedFromDate.Properties.MaskSettings.Set("mask", "d");
            this.dtRequestedFromDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtRequestedFromDate.Size = new System.Drawing.Size(165, 20);
            this.dtRequestedFromDate.TabIndex = 444;
            this.dtRequestedFromDate.EditValueChanged += new System.EventHandler(this.dtRequestedFromDate_ValueChanged);
            // 
            // dtRequestDate
            // 
            this.dtRequestDate.DateTypes = WinControls.DevExpressControls.DateTypes.Gregorian;
            this.dtRequestDate.EditValue = new System.DateTime(2024, 6, 11, 10, 42, 22, 692);
            this.dtRequestDate.Label = "Request Date";
            this.dtRequestDate.LabelArabic = "تاريخ الطلب";
            this.dtRequestDate.Location = new System.Drawing.Point(379, 108);
            this.dtRequestDate.Name = "dtRequestDate";
            this.dtRequestDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtRequestDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtRequestDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.dtRequestDate.Properties.MaskSettings.Set("mask", "d");
            this.dtRequestDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtRequestDate.Size = new System.Drawing.Size(165, 20);
            this.dtRequestDate.TabIndex = 431;
            // 
            // tbDaysNumber
            // 
            this.tbDaysNumber.Label = "Vacation Days";
            this.tbDaysNumber.LabelArabic = "عدد الأيام";
            this.tbDaysNumber.Location = new System.Drawing.Point(379, 82);
            this.tbDaysNumber.Maximum = new decimal(new int[] {
            365,
            0,
            0,
            0});
            this.tbDaysNumber.Name = "tbDaysNumber";
            this.tbDaysNumber.Size = new System.Drawing.Size(165, 21);
            this.tbDaysNumber.TabIndex = 418;
            this.tbDaysNumber.ValueChanged += new System.EventHandler(this.tbDaysNumber_ValueChanged);
            // 
            // tbNote
            // 
            this.tbNote.DecmailRound = 2;
            this.tbNote.DelayedTextChangedTimeout = 0;
            this.tbNote.IsDecmailRound = false;
            this.tbNote.Label = "Note";
            this.tbNote.LabelArabic = "البيان";
            this.tbNote.Location = new System.Drawing.Point(80, 132);
            this.tbNote.Margin = new System.Windows.Forms.Padding(9, 10, 9, 10);
            this.tbNote.Name = "tbNote";
            this.tbNote.Size = new System.Drawing.Size(464, 21);
            this.tbNote.TabIndex = 320;
            // 
            // tbVacationBalance
            // 
            this.tbVacationBalance.DecmailRound = 2;
            this.tbVacationBalance.DelayedTextChangedTimeout = 0;
            this.tbVacationBalance.IsDecmailRound = false;
            this.tbVacationBalance.Label = "Balance";
            this.tbVacationBalance.LabelArabic = "رصيد الاجازات";
            this.tbVacationBalance.Location = new System.Drawing.Point(379, 58);
            this.tbVacationBalance.Margin = new System.Windows.Forms.Padding(9, 10, 9, 10);
            this.tbVacationBalance.Name = "tbVacationBalance";
            this.tbVacationBalance.Size = new System.Drawing.Size(165, 21);
            this.tbVacationBalance.TabIndex = 305;
            // 
            // tbNumber
            // 
            this.tbNumber.DecmailRound = 2;
            this.tbNumber.DelayedTextChangedTimeout = 0;
            this.tbNumber.IsDecmailRound = false;
            this.tbNumber.Label = "Number";
            this.tbNumber.LabelArabic = "الرقم";
            this.tbNumber.Location = new System.Drawing.Point(379, 10);
            this.tbNumber.Margin = new System.Windows.Forms.Padding(9, 10, 9, 10);
            this.tbNumber.Name = "tbNumber";
            this.tbNumber.Size = new System.Drawing.Size(165, 21);
            this.tbNumber.TabIndex = 74;
            // 
            // tbCode
            // 
            this.tbCode.DecmailRound = 2;
            this.tbCode.DelayedTextChangedTimeout = 0;
            this.tbCode.IsDecmailRound = false;
            this.tbCode.Label = "Code";
            this.tbCode.LabelArabic = "كود";
            this.tbCode.Location = new System.Drawing.Point(80, 10);
            this.tbCode.Margin = new System.Windows.Forms.Padding(9, 10, 9, 10);
            this.tbCode.Name = "tbCode";
            this.tbCode.Size = new System.Drawing.Size(165, 21);
            this.tbCode.TabIndex = 73;
            // 
            // tabPageLinks
            // 
            this.tabPageLinks.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabPageLinks.ImageOptions.Image")));
            this.tabPageLinks.Margin = new System.Windows.Forms.Padding(8);
            this.tabPageLinks.Name = "tabPageLinks";
            this.tabPageLinks.Size = new System.Drawing.Size(912, 380);
            this.tabPageLinks.Text = "Attachments";
            // 
            // tabLastVacations
            // 
            this.tabLastVacations.Controls.Add(this.gcVacationOrderList);
            this.tabLastVacations.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("tabLastVacations.ImageOptions.SvgImage")));
            this.tabLastVacations.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.tabLastVacations.Name = "tabLastVacations";
            this.tabLastVacations.Size = new System.Drawing.Size(912, 380);
            this.tabLastVacations.Text = "Last Vacations";
            // 
            // gcVacationOrderList
            // 
            this.gcVacationOrderList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcVacationOrderList.Location = new System.Drawing.Point(0, 0);
            this.gcVacationOrderList.MainView = this.gvVacationOrderList;
            this.gcVacationOrderList.Name = "gcVacationOrderList";
            this.gcVacationOrderList.Size = new System.Drawing.Size(912, 380);
            this.gcVacationOrderList.TabIndex = 10;
            this.gcVacationOrderList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVacationOrderList});
            // 
            // gvVacationOrderList
            // 
            this.gvVacationOrderList.GridControl = this.gcVacationOrderList;
            this.gvVacationOrderList.Name = "gvVacationOrderList";
            // 
            // stbEmployee
            // 
            this.stbEmployee.Label = "Employee";
            this.stbEmployee.LabelArabic = "الموظف";
            this.stbEmployee.Location = new System.Drawing.Point(80, 58);
            this.stbEmployee.Name = "stbEmployee";
            this.stbEmployee.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.stbEmployee.Size = new System.Drawing.Size(165, 20);
            this.stbEmployee.TabIndex = 459;
            this.stbEmployee.SelectClick += new System.EventHandler(this.stbEmployee_SelectClick);
            // 
            // stbVacation
            // 
            this.stbVacation.Label = "Vacation";
            this.stbVacation.LabelArabic = "العطلة";
            this.stbVacation.Location = new System.Drawing.Point(80, 82);
            this.stbVacation.Name = "stbVacation";
            this.stbVacation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.stbVacation.Size = new System.Drawing.Size(165, 20);
            this.stbVacation.TabIndex = 460;
            this.stbVacation.SelectClick += new System.EventHandler(this.stbVacation_SelectClick);
            // 
            // frmVacationRequest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(914, 446);
            this.Controls.Add(this.tabControlVacationRequest);
            this.Controls.Add(this.tsVacationRrequestItem);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "frmVacationRequest";
            this.Text = "Vacation Request";
            this.Load += new System.EventHandler(this.FrmVacationRequest_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tabControlVacationRequest)).EndInit();
            this.tabControlVacationRequest.ResumeLayout(false);
            this.tabVacationRequest.ResumeLayout(false);
            this.tabVacationRequest.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtRequestedToDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRequestedToDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRequestedFromDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRequestedFromDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRequestDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtRequestDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDaysNumber)).EndInit();
            this.tabLastVacations.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcVacationOrderList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVacationOrderList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbEmployee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbVacation.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private WinControls.WinToolStripItm tsVacationRrequestItem;
        private DevExpress.XtraTab.XtraTabControl tabControlVacationRequest;
        private DevExpress.XtraTab.XtraTabPage tabVacationRequest;
        private DevExpress.XtraTab.XtraTabPage tabPageLinks;
        private WinControls.WinTextBox tbNumber;
        private WinControls.WinTextBox tbCode;
        private WinControls.WinTextBox tbVacationBalance;
        private WinControls.WinTextBox tbNote;
        private WinControls.WinNumeric tbDaysNumber;
        private DevExpress.XtraTab.XtraTabPage tabLastVacations;
        private DevExpress.XtraGrid.GridControl gcVacationOrderList;
        private DevExpress.XtraGrid.Views.Grid.GridView gvVacationOrderList;
        private WinControls.DevExpressControls.DevDateEdit dtRequestDate;
        private WinControls.DevExpressControls.DevDateEdit dtRequestedFromDate;
        private WinControls.DevExpressControls.DevDateEdit dtRequestedToDate;
        private WinControls.WinButtonEdit stbEmployee;
        private WinControls.WinButtonEdit stbVacation;
    }
}
