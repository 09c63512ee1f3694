namespace AccountsProj.PointOfSale
{
    partial class frmCashUp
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCashUp));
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnCashNote = new DevExpress.XtraEditors.SimpleButton();
            this.stbAccountShortage = new WinControls.WinButtonEdit();
            this.tbCashNetTotal = new WinControls.WinTextBox(this.components);
            this.tbAmountShortage = new WinControls.WinTextBox(this.components);
            this.tbAmountReceived = new WinControls.WinTextBox(this.components);
            this.gbHeader = new System.Windows.Forms.GroupBox();
            this.dtCashUpTo = new WinControls.DevExpressControls.DevDateEdit();
            this.stbBranch = new WinControls.WinButtonEdit();
            this.btnRepresentative = new System.Windows.Forms.Button();
            this.tbNumber = new WinControls.WinTextBox(this.components);
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.stbSupervisor = new WinControls.WinButtonEdit();
            this.stbCashier = new WinControls.WinButtonEdit();
            this.btnCashier = new System.Windows.Forms.Button();
            this.winTextBox1 = new WinControls.WinTextBox(this.components);
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.stbAccountSurplus = new WinControls.WinButtonEdit();
            this.stbAccountCash = new WinControls.WinButtonEdit();
            this.tbAmountSurplus = new WinControls.WinTextBox(this.components);
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.cbZeroTicketNumber = new WinControls.WinCheckBox();
            this.tsCashUp = new WinControls.WinToolStripItm(this.components);
            this.gcInvoices = new DevExpress.XtraGrid.GridControl();
            this.bandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.panelControlInvoices = new DevExpress.XtraEditors.PanelControl();
            this.panelControlPaymentVouchers = new DevExpress.XtraEditors.PanelControl();
            this.gcPaymentVouchers = new DevExpress.XtraGrid.GridControl();
            this.gvBandPaymentVoucher = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.panelControlShowReceiptVouchers = new DevExpress.XtraEditors.PanelControl();
            this.gcReceiptVouchers = new DevExpress.XtraGrid.GridControl();
            this.gvBandReceiptVoucher = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.panelControlFooter = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.panelControlReturnSales = new DevExpress.XtraEditors.PanelControl();
            this.gcSaleReturn = new DevExpress.XtraGrid.GridControl();
            this.gvSalesReturn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Invoices = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl_PaymentVouchers = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_ReceiptVouchers = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_ReturnSales = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stbAccountShortage.Properties)).BeginInit();
            this.gbHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtCashUpTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCashUpTo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stbSupervisor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbCashier.Properties)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stbAccountSurplus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbAccountCash.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcInvoices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlInvoices)).BeginInit();
            this.panelControlInvoices.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlPaymentVouchers)).BeginInit();
            this.panelControlPaymentVouchers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcPaymentVouchers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBandPaymentVoucher)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlShowReceiptVouchers)).BeginInit();
            this.panelControlShowReceiptVouchers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcReceiptVouchers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBandReceiptVoucher)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFooter)).BeginInit();
            this.panelControlFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlReturnSales)).BeginInit();
            this.panelControlReturnSales.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSaleReturn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSalesReturn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Invoices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_PaymentVouchers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_ReceiptVouchers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_ReturnSales)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnCashNote);
            this.groupBox1.Controls.Add(this.stbAccountShortage);
            this.groupBox1.Controls.Add(this.tbCashNetTotal);
            this.groupBox1.Controls.Add(this.tbAmountShortage);
            this.groupBox1.Controls.Add(this.tbAmountReceived);
            this.groupBox1.Location = new System.Drawing.Point(5, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(397, 130);
            this.groupBox1.TabIndex = 254;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Accounts";
            // 
            // btnCashNote
            // 
            this.btnCashNote.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCashNote.ImageOptions.SvgImage")));
            this.btnCashNote.Location = new System.Drawing.Point(241, 48);
            this.btnCashNote.Name = "btnCashNote";
            this.btnCashNote.Size = new System.Drawing.Size(38, 23);
            this.btnCashNote.TabIndex = 269;
            this.btnCashNote.Visible = false;
            this.btnCashNote.Click += new System.EventHandler(this.btnCashNote_Click);
            // 
            // stbAccountShortage
            // 
            this.stbAccountShortage.Label = "Account Shortage";
            this.stbAccountShortage.LabelArabic = "ح/ النقص";
            this.stbAccountShortage.Location = new System.Drawing.Point(88, 100);
            this.stbAccountShortage.Name = "stbAccountShortage";
            this.stbAccountShortage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
            this.stbAccountShortage.Size = new System.Drawing.Size(147, 20);
            this.stbAccountShortage.TabIndex = 264;
            this.stbAccountShortage.SelectClick += new System.EventHandler(this.stbAccountShortage_SelectClick);
            // 
            // tbCashNetTotal
            // 
            this.tbCashNetTotal.DecmailRound = 2;
            this.tbCashNetTotal.DelayedTextChangedTimeout = 0;
            this.tbCashNetTotal.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCashNetTotal.IsDecmailRound = false;
            this.tbCashNetTotal.Label = "CashNet Total";
            this.tbCashNetTotal.LabelArabic = "الصافي نقدا";
            this.tbCashNetTotal.Location = new System.Drawing.Point(88, 18);
            this.tbCashNetTotal.Name = "tbCashNetTotal";
            this.tbCashNetTotal.ReadOnly = true;
            this.tbCashNetTotal.Size = new System.Drawing.Size(147, 26);
            this.tbCashNetTotal.TabIndex = 2;
            this.tbCashNetTotal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbCashNetTotal.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            // 
            // tbAmountShortage
            // 
            this.tbAmountShortage.DecmailRound = 2;
            this.tbAmountShortage.DelayedTextChangedTimeout = 0;
            this.tbAmountShortage.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbAmountShortage.IsDecmailRound = false;
            this.tbAmountShortage.Label = "Shortage";
            this.tbAmountShortage.LabelArabic = "النقص";
            this.tbAmountShortage.Location = new System.Drawing.Point(88, 72);
            this.tbAmountShortage.Name = "tbAmountShortage";
            this.tbAmountShortage.ReadOnly = true;
            this.tbAmountShortage.Size = new System.Drawing.Size(147, 26);
            this.tbAmountShortage.TabIndex = 2;
            this.tbAmountShortage.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbAmountShortage.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            // 
            // tbAmountReceived
            // 
            this.tbAmountReceived.DecmailRound = 2;
            this.tbAmountReceived.DelayedTextChangedTimeout = 0;
            this.tbAmountReceived.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbAmountReceived.IsDecmailRound = false;
            this.tbAmountReceived.Label = "Received";
            this.tbAmountReceived.LabelArabic = "المبلغ المبقوض";
            this.tbAmountReceived.Location = new System.Drawing.Point(88, 46);
            this.tbAmountReceived.Name = "tbAmountReceived";
            this.tbAmountReceived.Size = new System.Drawing.Size(147, 26);
            this.tbAmountReceived.TabIndex = 0;
            this.tbAmountReceived.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbAmountReceived.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tbAmountReceived.TextChanged += new System.EventHandler(this.tbAmountReceived_TextChanged);
            // 
            // gbHeader
            // 
            this.gbHeader.Controls.Add(this.dtCashUpTo);
            this.gbHeader.Controls.Add(this.stbBranch);
            this.gbHeader.Controls.Add(this.btnRepresentative);
            this.gbHeader.Controls.Add(this.tbNumber);
            this.gbHeader.Location = new System.Drawing.Point(3, 3);
            this.gbHeader.Name = "gbHeader";
            this.gbHeader.Padding = new System.Windows.Forms.Padding(0);
            this.gbHeader.Size = new System.Drawing.Size(567, 84);
            this.gbHeader.TabIndex = 253;
            this.gbHeader.TabStop = false;
            this.gbHeader.Text = "Header";
            // 
            // dtCashUpTo
            // 
            this.dtCashUpTo.DateTypes = WinControls.DevExpressControls.DateTypes.DateTime;
            this.dtCashUpTo.EditValue = new System.DateTime(2025, 1, 7, 7, 46, 47, 489);
            this.dtCashUpTo.Label = "Date";
            this.dtCashUpTo.LabelArabic = "تاريخ";
            this.dtCashUpTo.Location = new System.Drawing.Point(87, 36);
            this.dtCashUpTo.Name = "dtCashUpTo";
            this.dtCashUpTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCashUpTo.Properties.CalendarDateEditing = false;
            this.dtCashUpTo.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
            this.dtCashUpTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCashUpTo.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.TouchUI;
            this.dtCashUpTo.Properties.DisplayFormat.FormatString = "t";
            this.dtCashUpTo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dtCashUpTo.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.dtCashUpTo.Properties.MaskSettings.Set("mask", "G");
            this.dtCashUpTo.Properties.UseMaskAsDisplayFormat = true;
            this.dtCashUpTo.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
            this.dtCashUpTo.Size = new System.Drawing.Size(147, 20);
            this.dtCashUpTo.TabIndex = 178;
            this.dtCashUpTo.EditValueChanged += new System.EventHandler(this.dtCashUpTo_ValueChanged);
            // 
            // stbBranch
            // 
            this.stbBranch.Label = "Branch";
            this.stbBranch.LabelArabic = "الفرع";
            this.stbBranch.Location = new System.Drawing.Point(87, 60);
            this.stbBranch.Name = "stbBranch";
            this.stbBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, true, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
            this.stbBranch.Properties.ReadOnly = true;
            this.stbBranch.Size = new System.Drawing.Size(147, 20);
            this.stbBranch.TabIndex = 174;
            // 
            // btnRepresentative
            // 
            this.btnRepresentative.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRepresentative.Image = global::AccountsProj.Properties.Resources.Credit;
            this.btnRepresentative.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnRepresentative.Location = new System.Drawing.Point(489, 6);
            this.btnRepresentative.Name = "btnRepresentative";
            this.btnRepresentative.Size = new System.Drawing.Size(75, 72);
            this.btnRepresentative.TabIndex = 169;
            this.btnRepresentative.Text = "Waiter";
            this.btnRepresentative.UseVisualStyleBackColor = true;
            this.btnRepresentative.Click += new System.EventHandler(this.btnRepresentative_Click);
            // 
            // tbNumber
            // 
            this.tbNumber.DecmailRound = 2;
            this.tbNumber.DelayedTextChangedTimeout = 0;
            this.tbNumber.IsDecmailRound = false;
            this.tbNumber.Label = "Number";
            this.tbNumber.LabelArabic = "رقم";
            this.tbNumber.Location = new System.Drawing.Point(87, 13);
            this.tbNumber.Name = "tbNumber";
            this.tbNumber.Size = new System.Drawing.Size(147, 21);
            this.tbNumber.TabIndex = 139;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.stbSupervisor);
            this.groupBox2.Controls.Add(this.stbCashier);
            this.groupBox2.Controls.Add(this.btnCashier);
            this.groupBox2.Controls.Add(this.winTextBox1);
            this.groupBox2.Location = new System.Drawing.Point(574, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(0);
            this.groupBox2.Size = new System.Drawing.Size(669, 84);
            this.groupBox2.TabIndex = 254;
            this.groupBox2.TabStop = false;
            // 
            // stbSupervisor
            // 
            this.stbSupervisor.Label = "Supervisor";
            this.stbSupervisor.LabelArabic = "المشرف";
            this.stbSupervisor.Location = new System.Drawing.Point(398, 33);
            this.stbSupervisor.Name = "stbSupervisor";
            this.stbSupervisor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, true, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
            this.stbSupervisor.Properties.ReadOnly = true;
            this.stbSupervisor.Size = new System.Drawing.Size(147, 20);
            this.stbSupervisor.TabIndex = 176;
            // 
            // stbCashier
            // 
            this.stbCashier.Label = "Cashier";
            this.stbCashier.LabelArabic = "البائع";
            this.stbCashier.Location = new System.Drawing.Point(398, 10);
            this.stbCashier.Name = "stbCashier";
            this.stbCashier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, true, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
            this.stbCashier.Size = new System.Drawing.Size(147, 20);
            this.stbCashier.TabIndex = 175;
            this.stbCashier.SelectClick += new System.EventHandler(this.stbCashier_SelectClick);
            // 
            // btnCashier
            // 
            this.btnCashier.Location = new System.Drawing.Point(2, 5);
            this.btnCashier.Name = "btnCashier";
            this.btnCashier.Size = new System.Drawing.Size(75, 72);
            this.btnCashier.TabIndex = 169;
            this.btnCashier.Text = "Cashier";
            this.btnCashier.UseVisualStyleBackColor = true;
            this.btnCashier.Click += new System.EventHandler(this.stbCashier_SelectClick);
            // 
            // winTextBox1
            // 
            this.winTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.winTextBox1.DecmailRound = 2;
            this.winTextBox1.DelayedTextChangedTimeout = 0;
            this.winTextBox1.IsDecmailRound = false;
            this.winTextBox1.Label = "Code";
            this.winTextBox1.LabelArabic = "كود";
            this.winTextBox1.Location = new System.Drawing.Point(398, 59);
            this.winTextBox1.Name = "winTextBox1";
            this.winTextBox1.Size = new System.Drawing.Size(147, 21);
            this.winTextBox1.TabIndex = 139;
            this.winTextBox1.Visible = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.stbAccountSurplus);
            this.groupBox3.Controls.Add(this.stbAccountCash);
            this.groupBox3.Controls.Add(this.tbAmountSurplus);
            this.groupBox3.Location = new System.Drawing.Point(877, 20);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(358, 108);
            this.groupBox3.TabIndex = 254;
            this.groupBox3.TabStop = false;
            // 
            // stbAccountSurplus
            // 
            this.stbAccountSurplus.Label = "Account Surplus";
            this.stbAccountSurplus.LabelArabic = "ح/الفائض";
            this.stbAccountSurplus.Location = new System.Drawing.Point(76, 73);
            this.stbAccountSurplus.Name = "stbAccountSurplus";
            this.stbAccountSurplus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, true, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
            this.stbAccountSurplus.Size = new System.Drawing.Size(147, 20);
            this.stbAccountSurplus.TabIndex = 264;
            this.stbAccountSurplus.SelectClick += new System.EventHandler(this.stbAccountSurplus_SelectClick);
            // 
            // stbAccountCash
            // 
            this.stbAccountCash.Label = "Account Cash";
            this.stbAccountCash.LabelArabic = "ح/الصندوق";
            this.stbAccountCash.Location = new System.Drawing.Point(76, 47);
            this.stbAccountCash.Name = "stbAccountCash";
            this.stbAccountCash.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, true, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
            this.stbAccountCash.Size = new System.Drawing.Size(147, 20);
            this.stbAccountCash.TabIndex = 263;
            this.stbAccountCash.SelectClick += new System.EventHandler(this.stbAccountCash_SelectClick);
            // 
            // tbAmountSurplus
            // 
            this.tbAmountSurplus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbAmountSurplus.DecmailRound = 2;
            this.tbAmountSurplus.DelayedTextChangedTimeout = 0;
            this.tbAmountSurplus.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbAmountSurplus.IsDecmailRound = false;
            this.tbAmountSurplus.Label = "Surplus";
            this.tbAmountSurplus.LabelArabic = "الزائد";
            this.tbAmountSurplus.Location = new System.Drawing.Point(76, 15);
            this.tbAmountSurplus.Name = "tbAmountSurplus";
            this.tbAmountSurplus.ReadOnly = true;
            this.tbAmountSurplus.Size = new System.Drawing.Size(147, 26);
            this.tbAmountSurplus.TabIndex = 1;
            this.tbAmountSurplus.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbAmountSurplus.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.progressPanel1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.Appearance.Options.UseForeColor = true;
            this.progressPanel1.LineAnimationElementType = DevExpress.Utils.Animation.LineAnimationElementType.Triangle;
            this.progressPanel1.Location = new System.Drawing.Point(219, -3);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(390, 66);
            this.progressPanel1.TabIndex = 256;
            this.progressPanel1.Text = "progressPanel1";
            this.progressPanel1.Visible = false;
            // 
            // cbZeroTicketNumber
            // 
            this.cbZeroTicketNumber.AutoSize = true;
            this.cbZeroTicketNumber.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbZeroTicketNumber.IsLabelTop = false;
            this.cbZeroTicketNumber.Label = "Zero Ticket No";
            this.cbZeroTicketNumber.LabelArabic = "تصفير التذكرة";
            this.cbZeroTicketNumber.Location = new System.Drawing.Point(93, 135);
            this.cbZeroTicketNumber.Name = "cbZeroTicketNumber";
            this.cbZeroTicketNumber.Size = new System.Drawing.Size(15, 14);
            this.cbZeroTicketNumber.TabIndex = 145;
            this.cbZeroTicketNumber.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbZeroTicketNumber.UseVisualStyleBackColor = true;
            // 
            // tsCashUp
            // 
            this.tsCashUp.Location = new System.Drawing.Point(0, 0);
            this.tsCashUp.Name = "tsCashUp";
            this.tsCashUp.Size = new System.Drawing.Size(1246, 38);
            this.tsCashUp.TabIndex = 0;
            this.tsCashUp.tb_KeyDown = null;
            this.tsCashUp.Text = "winToolStripItm1";
            this.tsCashUp.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.winToolStripItm1_ItemClicked);
            // 
            // gcInvoices
            // 
            this.gcInvoices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcInvoices.Location = new System.Drawing.Point(2, 2);
            this.gcInvoices.MainView = this.bandedGridView1;
            this.gcInvoices.Name = "gcInvoices";
            this.gcInvoices.Size = new System.Drawing.Size(1236, 94);
            this.gcInvoices.TabIndex = 258;
            this.gcInvoices.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bandedGridView1});
            // 
            // bandedGridView1
            // 
            this.bandedGridView1.GridControl = this.gcInvoices;
            this.bandedGridView1.Name = "bandedGridView1";
            this.bandedGridView1.OptionsView.ShowGroupPanel = false;
            // 
            // panelControlInvoices
            // 
            this.panelControlInvoices.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControlInvoices.Controls.Add(this.gcInvoices);
            this.panelControlInvoices.Location = new System.Drawing.Point(3, 107);
            this.panelControlInvoices.Name = "panelControlInvoices";
            this.panelControlInvoices.Size = new System.Drawing.Size(1240, 98);
            this.panelControlInvoices.TabIndex = 260;
            // 
            // panelControlPaymentVouchers
            // 
            this.panelControlPaymentVouchers.Controls.Add(this.gcPaymentVouchers);
            this.panelControlPaymentVouchers.Location = new System.Drawing.Point(3, 225);
            this.panelControlPaymentVouchers.Name = "panelControlPaymentVouchers";
            this.panelControlPaymentVouchers.Size = new System.Drawing.Size(1240, 116);
            this.panelControlPaymentVouchers.TabIndex = 263;
            // 
            // gcPaymentVouchers
            // 
            this.gcPaymentVouchers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcPaymentVouchers.Location = new System.Drawing.Point(2, 2);
            this.gcPaymentVouchers.MainView = this.gvBandPaymentVoucher;
            this.gcPaymentVouchers.Name = "gcPaymentVouchers";
            this.gcPaymentVouchers.Size = new System.Drawing.Size(1236, 112);
            this.gcPaymentVouchers.TabIndex = 0;
            this.gcPaymentVouchers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvBandPaymentVoucher});
            // 
            // gvBandPaymentVoucher
            // 
            this.gvBandPaymentVoucher.GridControl = this.gcPaymentVouchers;
            this.gvBandPaymentVoucher.Name = "gvBandPaymentVoucher";
            this.gvBandPaymentVoucher.OptionsView.ShowGroupPanel = false;
            this.gvBandPaymentVoucher.DoubleClick += new System.EventHandler(this.gvBandPaymentVoucher_DoubleClick);
            // 
            // panelControlShowReceiptVouchers
            // 
            this.panelControlShowReceiptVouchers.Controls.Add(this.gcReceiptVouchers);
            this.panelControlShowReceiptVouchers.Location = new System.Drawing.Point(3, 361);
            this.panelControlShowReceiptVouchers.Name = "panelControlShowReceiptVouchers";
            this.panelControlShowReceiptVouchers.Size = new System.Drawing.Size(1240, 70);
            this.panelControlShowReceiptVouchers.TabIndex = 263;
            // 
            // gcReceiptVouchers
            // 
            this.gcReceiptVouchers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcReceiptVouchers.Location = new System.Drawing.Point(2, 2);
            this.gcReceiptVouchers.MainView = this.gvBandReceiptVoucher;
            this.gcReceiptVouchers.Name = "gcReceiptVouchers";
            this.gcReceiptVouchers.Size = new System.Drawing.Size(1236, 66);
            this.gcReceiptVouchers.TabIndex = 0;
            this.gcReceiptVouchers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvBandReceiptVoucher});
            // 
            // gvBandReceiptVoucher
            // 
            this.gvBandReceiptVoucher.GridControl = this.gcReceiptVouchers;
            this.gvBandReceiptVoucher.Name = "gvBandReceiptVoucher";
            this.gvBandReceiptVoucher.OptionsView.ShowGroupPanel = false;
            this.gvBandReceiptVoucher.DoubleClick += new System.EventHandler(this.gvBandReceiptVoucher_DoubleClick);
            // 
            // panelControlFooter
            // 
            this.panelControlFooter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControlFooter.Controls.Add(this.groupBox1);
            this.panelControlFooter.Controls.Add(this.groupBox3);
            this.panelControlFooter.Controls.Add(this.cbZeroTicketNumber);
            this.panelControlFooter.Location = new System.Drawing.Point(3, 528);
            this.panelControlFooter.Name = "panelControlFooter";
            this.panelControlFooter.Size = new System.Drawing.Size(1240, 172);
            this.panelControlFooter.TabIndex = 265;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.panelControlReturnSales);
            this.layoutControl1.Controls.Add(this.panelControlFooter);
            this.layoutControl1.Controls.Add(this.panelControlShowReceiptVouchers);
            this.layoutControl1.Controls.Add(this.panelControlPaymentVouchers);
            this.layoutControl1.Controls.Add(this.panelControlInvoices);
            this.layoutControl1.Controls.Add(this.groupBox2);
            this.layoutControl1.Controls.Add(this.gbHeader);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 38);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1246, 703);
            this.layoutControl1.TabIndex = 266;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // panelControlReturnSales
            // 
            this.panelControlReturnSales.Controls.Add(this.gcSaleReturn);
            this.panelControlReturnSales.Location = new System.Drawing.Point(3, 451);
            this.panelControlReturnSales.Name = "panelControlReturnSales";
            this.panelControlReturnSales.Size = new System.Drawing.Size(1240, 73);
            this.panelControlReturnSales.TabIndex = 267;
            // 
            // gcSaleReturn
            // 
            this.gcSaleReturn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSaleReturn.Location = new System.Drawing.Point(2, 2);
            this.gcSaleReturn.MainView = this.gvSalesReturn;
            this.gcSaleReturn.Name = "gcSaleReturn";
            this.gcSaleReturn.Size = new System.Drawing.Size(1236, 69);
            this.gcSaleReturn.TabIndex = 266;
            this.gcSaleReturn.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSalesReturn});
            // 
            // gvSalesReturn
            // 
            this.gvSalesReturn.GridControl = this.gcSaleReturn;
            this.gvSalesReturn.Name = "gvSalesReturn";
            this.gvSalesReturn.OptionsView.ShowGroupPanel = false;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem_Invoices,
            this.layoutControl_PaymentVouchers,
            this.layoutControlItem_ReceiptVouchers,
            this.layoutControlItem6,
            this.layoutControlItem_ReturnSales});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.Root.Size = new System.Drawing.Size(1246, 703);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.groupBox2;
            this.layoutControlItem1.Location = new System.Drawing.Point(571, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(673, 88);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gbHeader;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(571, 88);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem_Invoices
            // 
            this.layoutControlItem_Invoices.Control = this.panelControlInvoices;
            this.layoutControlItem_Invoices.Location = new System.Drawing.Point(0, 88);
            this.layoutControlItem_Invoices.Name = "layoutControlItem3";
            this.layoutControlItem_Invoices.Size = new System.Drawing.Size(1244, 118);
            this.layoutControlItem_Invoices.Text = "Invoices";
            this.layoutControlItem_Invoices.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem_Invoices.TextSize = new System.Drawing.Size(89, 13);
            // 
            // layoutControl_PaymentVouchers
            // 
            this.layoutControl_PaymentVouchers.Control = this.panelControlPaymentVouchers;
            this.layoutControl_PaymentVouchers.Location = new System.Drawing.Point(0, 206);
            this.layoutControl_PaymentVouchers.Name = "layoutControlItem4";
            this.layoutControl_PaymentVouchers.Size = new System.Drawing.Size(1244, 136);
            this.layoutControl_PaymentVouchers.Text = "Payment Vouchers";
            this.layoutControl_PaymentVouchers.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControl_PaymentVouchers.TextSize = new System.Drawing.Size(89, 13);
            // 
            // layoutControlItem_ReceiptVouchers
            // 
            this.layoutControlItem_ReceiptVouchers.Control = this.panelControlShowReceiptVouchers;
            this.layoutControlItem_ReceiptVouchers.Location = new System.Drawing.Point(0, 342);
            this.layoutControlItem_ReceiptVouchers.Name = "layoutControlItem5";
            this.layoutControlItem_ReceiptVouchers.Size = new System.Drawing.Size(1244, 90);
            this.layoutControlItem_ReceiptVouchers.Text = "Receipt Vouchers";
            this.layoutControlItem_ReceiptVouchers.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem_ReceiptVouchers.TextSize = new System.Drawing.Size(89, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.panelControlFooter;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 525);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(1244, 176);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem_ReturnSales
            // 
            this.layoutControlItem_ReturnSales.Control = this.panelControlReturnSales;
            this.layoutControlItem_ReturnSales.Location = new System.Drawing.Point(0, 432);
            this.layoutControlItem_ReturnSales.Name = "layoutControlItem_ReturnSales";
            this.layoutControlItem_ReturnSales.Size = new System.Drawing.Size(1244, 93);
            this.layoutControlItem_ReturnSales.Text = "Return Sales";
            this.layoutControlItem_ReturnSales.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem_ReturnSales.TextSize = new System.Drawing.Size(89, 13);
            // 
            // frmCashUp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1246, 741);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.progressPanel1);
            this.Controls.Add(this.tsCashUp);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "frmCashUp";
            this.Text = "CashUp";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCashUp_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmCashUp_FormClosed);
            this.Load += new System.EventHandler(this.frmCashUp_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stbAccountShortage.Properties)).EndInit();
            this.gbHeader.ResumeLayout(false);
            this.gbHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtCashUpTo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCashUpTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stbSupervisor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbCashier.Properties)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stbAccountSurplus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbAccountCash.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcInvoices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlInvoices)).EndInit();
            this.panelControlInvoices.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlPaymentVouchers)).EndInit();
            this.panelControlPaymentVouchers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcPaymentVouchers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBandPaymentVoucher)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlShowReceiptVouchers)).EndInit();
            this.panelControlShowReceiptVouchers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcReceiptVouchers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBandReceiptVoucher)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFooter)).EndInit();
            this.panelControlFooter.ResumeLayout(false);
            this.panelControlFooter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlReturnSales)).EndInit();
            this.panelControlReturnSales.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcSaleReturn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSalesReturn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Invoices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_PaymentVouchers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_ReceiptVouchers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_ReturnSales)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private WinControls.WinToolStripItm tsCashUp;
        private WinControls.WinTextBox tbNumber;
        private System.Windows.Forms.GroupBox gbHeader;
        private WinControls.WinTextBox winTextBox1;
        private System.Windows.Forms.GroupBox groupBox1;
        private WinControls.WinTextBox tbAmountSurplus;
        private WinControls.WinTextBox tbAmountShortage;
        private WinControls.WinTextBox tbAmountReceived;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button btnCashier;
        private WinControls.WinCheckBox cbZeroTicketNumber;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private DevExpress.XtraGrid.GridControl gcInvoices;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView1;
        private DevExpress.XtraEditors.PanelControl panelControlInvoices;
        private DevExpress.XtraEditors.PanelControl panelControlPaymentVouchers;
        private DevExpress.XtraGrid.GridControl gcPaymentVouchers;
        private DevExpress.XtraEditors.PanelControl panelControlShowReceiptVouchers;
        private DevExpress.XtraGrid.GridControl gcReceiptVouchers;
        private DevExpress.XtraEditors.PanelControl panelControlFooter;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Invoices;
        private DevExpress.XtraLayout.LayoutControlItem layoutControl_PaymentVouchers;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_ReceiptVouchers;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gvBandPaymentVoucher;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gvBandReceiptVoucher;
        private WinControls.WinTextBox tbCashNetTotal;
        private DevExpress.XtraGrid.GridControl gcSaleReturn;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gvSalesReturn;
        private DevExpress.XtraEditors.PanelControl panelControlReturnSales;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_ReturnSales;
        private System.Windows.Forms.Button btnRepresentative;
        private WinControls.WinButtonEdit stbBranch;
        private WinControls.WinButtonEdit stbSupervisor;
        private WinControls.WinButtonEdit stbCashier;
        private WinControls.WinButtonEdit stbAccountShortage;
        private WinControls.WinButtonEdit stbAccountSurplus;
        private WinControls.WinButtonEdit stbAccountCash;
        private WinControls.DevExpressControls.DevDateEdit dtCashUpTo;
        private DevExpress.XtraEditors.SimpleButton btnCashNote;
    }
}
