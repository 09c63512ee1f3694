namespace AccountsProj.PointOfSale
{
    partial class frmCashUpSimple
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
            this.btnCashNote = new DevExpress.XtraEditors.SimpleButton();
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
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.tsCashUp = new WinControls.WinToolStripItm(this.components);
            this.panelControlFooter = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.tbAmountReceived.Properties)).BeginInit();
            this.gbHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtCashUpTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCashUpTo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNumber.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stbSupervisor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbCashier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.winTextBox1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFooter)).BeginInit();
            this.panelControlFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCashNote
            // 
            this.btnCashNote.Location = new System.Drawing.Point(240, 18);
            this.btnCashNote.Name = "btnCashNote";
            this.btnCashNote.Size = new System.Drawing.Size(38, 23);
            this.btnCashNote.TabIndex = 269;
            this.btnCashNote.Visible = false;
            this.btnCashNote.Click += new System.EventHandler(this.btnCashNote_Click);
            // 
            // tbAmountReceived
            // 
            this.tbAmountReceived.DecmailRound = 2;
            this.tbAmountReceived.DelayedTextChangedTimeout = 0;
            this.tbAmountReceived.IsDecmailRound = false;
            this.tbAmountReceived.Label = "Received";
            this.tbAmountReceived.LabelArabic = "المبلغ المبقوض";
            this.tbAmountReceived.Location = new System.Drawing.Point(87, 16);
            this.tbAmountReceived.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbAmountReceived.Name = "tbAmountReceived";
            this.tbAmountReceived.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbAmountReceived.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbAmountReceived.Properties.Appearance.Options.UseBorderColor = true;
            this.tbAmountReceived.Properties.Appearance.Options.UseFont = true;
            this.tbAmountReceived.Properties.Appearance.Options.UseTextOptions = true;
            this.tbAmountReceived.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tbAmountReceived.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tbAmountReceived.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbAmountReceived.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbAmountReceived.Size = new System.Drawing.Size(147, 26);
            this.tbAmountReceived.TabIndex = 0;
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
            this.gbHeader.Size = new System.Drawing.Size(407, 86);
            this.gbHeader.TabIndex = 253;
            this.gbHeader.TabStop = false;
            this.gbHeader.Text = "Header";
            // 
            // dtCashUpTo
            // 
            this.dtCashUpTo.DateTypes = WinControls.DevExpressControls.DateTypes.DateTime;
            this.dtCashUpTo.EditValue = new System.DateTime(2025, 6, 11, 14, 40, 42, 355);
            this.dtCashUpTo.Label = "Date";
            this.dtCashUpTo.LabelArabic = "تاريخ";
            this.dtCashUpTo.Location = new System.Drawing.Point(87, 36);
            this.dtCashUpTo.Name = "dtCashUpTo";
            this.dtCashUpTo.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.dtCashUpTo.Properties.Appearance.Options.UseBorderColor = true;
            this.dtCashUpTo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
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
            this.stbBranch.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbBranch.Properties.Appearance.Options.UseBorderColor = true;
            this.stbBranch.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbBranch.Properties.ReadOnly = true;
            this.stbBranch.Size = new System.Drawing.Size(147, 20);
            this.stbBranch.TabIndex = 174;
            // 
            // btnRepresentative
            // 
            this.btnRepresentative.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRepresentative.Image = global::AccountsProj.Properties.Resources.Credit;
            this.btnRepresentative.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnRepresentative.Location = new System.Drawing.Point(329, 6);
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
            this.tbNumber.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.tbNumber.Name = "tbNumber";
            this.tbNumber.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.tbNumber.Properties.Appearance.Options.UseBorderColor = true;
            this.tbNumber.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tbNumber.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.tbNumber.Size = new System.Drawing.Size(147, 20);
            this.tbNumber.TabIndex = 139;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.stbSupervisor);
            this.groupBox2.Controls.Add(this.stbCashier);
            this.groupBox2.Controls.Add(this.btnCashier);
            this.groupBox2.Controls.Add(this.winTextBox1);
            this.groupBox2.Location = new System.Drawing.Point(414, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(0);
            this.groupBox2.Size = new System.Drawing.Size(481, 86);
            this.groupBox2.TabIndex = 254;
            this.groupBox2.TabStop = false;
            // 
            // stbSupervisor
            // 
            this.stbSupervisor.Label = "Supervisor";
            this.stbSupervisor.LabelArabic = "المشرف";
            this.stbSupervisor.Location = new System.Drawing.Point(170, 36);
            this.stbSupervisor.Name = "stbSupervisor";
            this.stbSupervisor.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbSupervisor.Properties.Appearance.Options.UseBorderColor = true;
            this.stbSupervisor.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbSupervisor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbSupervisor.Properties.ReadOnly = true;
            this.stbSupervisor.Size = new System.Drawing.Size(147, 20);
            this.stbSupervisor.TabIndex = 176;
            // 
            // stbCashier
            // 
            this.stbCashier.Label = "Cashier";
            this.stbCashier.LabelArabic = "البائع";
            this.stbCashier.Location = new System.Drawing.Point(170, 13);
            this.stbCashier.Name = "stbCashier";
            this.stbCashier.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.stbCashier.Properties.Appearance.Options.UseBorderColor = true;
            this.stbCashier.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.stbCashier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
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
            this.winTextBox1.Location = new System.Drawing.Point(170, 60);
            this.winTextBox1.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            this.winTextBox1.Name = "winTextBox1";
            this.winTextBox1.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            this.winTextBox1.Properties.Appearance.Options.UseBorderColor = true;
            this.winTextBox1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.winTextBox1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.winTextBox1.Size = new System.Drawing.Size(147, 20);
            this.winTextBox1.TabIndex = 139;
            this.winTextBox1.Visible = false;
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
            // tsCashUp
            // 
            this.tsCashUp.Location = new System.Drawing.Point(0, 0);
            this.tsCashUp.Name = "tsCashUp";
            this.tsCashUp.Size = new System.Drawing.Size(898, 38);
            this.tsCashUp.TabIndex = 0;
            this.tsCashUp.tb_KeyDown = null;
            this.tsCashUp.Text = "winToolStripItm1";
            this.tsCashUp.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.winToolStripItm1_ItemClicked);
            // 
            // panelControlFooter
            // 
            this.panelControlFooter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControlFooter.Controls.Add(this.btnCashNote);
            this.panelControlFooter.Controls.Add(this.tbAmountReceived);
            this.panelControlFooter.Location = new System.Drawing.Point(3, 93);
            this.panelControlFooter.Name = "panelControlFooter";
            this.panelControlFooter.Size = new System.Drawing.Size(892, 56);
            this.panelControlFooter.TabIndex = 265;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.panelControlFooter);
            this.layoutControl1.Controls.Add(this.groupBox2);
            this.layoutControl1.Controls.Add(this.gbHeader);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 38);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(898, 152);
            this.layoutControl1.TabIndex = 266;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem6});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.Root.Size = new System.Drawing.Size(898, 152);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.groupBox2;
            this.layoutControlItem1.Location = new System.Drawing.Point(411, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(485, 90);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gbHeader;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(411, 90);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.panelControlFooter;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 90);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(896, 60);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // frmCashUpSimple
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(898, 190);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.progressPanel1);
            this.Controls.Add(this.tsCashUp);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "frmCashUpSimple";
            this.Text = "CashUp";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCashUp_FormClosing);
            this.Load += new System.EventHandler(this.frmCashUp_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tbAmountReceived.Properties)).EndInit();
            this.gbHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtCashUpTo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCashUpTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNumber.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.stbSupervisor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbCashier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.winTextBox1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFooter)).EndInit();
            this.panelControlFooter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private WinControls.WinToolStripItm tsCashUp;
        private WinControls.WinTextBox tbNumber;
        private System.Windows.Forms.GroupBox gbHeader;
        private WinControls.WinTextBox winTextBox1;
        private WinControls.WinTextBox tbAmountReceived;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnCashier;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private DevExpress.XtraEditors.PanelControl panelControlFooter;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private System.Windows.Forms.Button btnRepresentative;
        private WinControls.WinButtonEdit stbBranch;
        private WinControls.WinButtonEdit stbSupervisor;
        private WinControls.WinButtonEdit stbCashier;
        private WinControls.DevExpressControls.DevDateEdit dtCashUpTo;
        private DevExpress.XtraEditors.SimpleButton btnCashNote;
    }
}
