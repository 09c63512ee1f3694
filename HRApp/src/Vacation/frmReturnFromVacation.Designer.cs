namespace HRApp.Vacation
{
    partial class frmReturnFromVacation
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReturnFromVacation));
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
            tsReturnVacationItem = new WinControls.WinToolStripItm(components);
            tbCode = new WinControls.WinTextBox(components);
            tbNumber = new WinControls.WinTextBox(components);
            tbNote = new WinControls.WinTextBox(components);
            tabControlReturnVacation = new DevExpress.XtraTab.XtraTabControl();
            tabReturnVacation = new DevExpress.XtraTab.XtraTabPage();
            xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            stbVacationOrder = new WinControls.WinButtonEdit();
            stbEmployee = new WinControls.WinButtonEdit();
            dtReturnDate = new WinControls.DevExpressControls.DevDateEdit();
            dtExpectedDate = new WinControls.DevExpressControls.DevDateEdit();
            tabPageLinks = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)tbCode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tbNumber.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tbNote.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tabControlReturnVacation).BeginInit();
            tabControlReturnVacation.SuspendLayout();
            tabReturnVacation.SuspendLayout();
            xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)stbVacationOrder.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stbEmployee.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtReturnDate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtReturnDate.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtExpectedDate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtExpectedDate.Properties.CalendarTimeProperties).BeginInit();
            SuspendLayout();
            // 
            // tsReturnVacationItem
            // 
            tsReturnVacationItem.Location = new System.Drawing.Point(0, 0);
            tsReturnVacationItem.Name = "tsReturnVacationItem";
            tsReturnVacationItem.Size = new System.Drawing.Size(800, 38);
            tsReturnVacationItem.TabIndex = 1;
            tsReturnVacationItem.tb_KeyDown = null;
            tsReturnVacationItem.Text = "winToolStripItm1";
            tsReturnVacationItem.ItemClicked += tsReturnVacationItem_ItemClicked;
            // 
            // tbCode
            // 
            tbCode.DecmailRound = 2;
            tbCode.DelayedTextChangedTimeout = 0;
            tbCode.IsDecmailRound = false;
            tbCode.Label = "Code";
            tbCode.LabelArabic = "كود";
            tbCode.Location = new System.Drawing.Point(96, 8);
            tbCode.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            tbCode.Name = "tbCode";
            tbCode.Size = new System.Drawing.Size(165, 20);
            tbCode.TabIndex = 21;
            // 
            // tbNumber
            // 
            tbNumber.DecmailRound = 2;
            tbNumber.DelayedTextChangedTimeout = 0;
            tbNumber.IsDecmailRound = false;
            tbNumber.Label = "Number";
            tbNumber.LabelArabic = "الرقم";
            tbNumber.Location = new System.Drawing.Point(411, 8);
            tbNumber.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            tbNumber.Name = "tbNumber";
            tbNumber.Size = new System.Drawing.Size(165, 20);
            tbNumber.TabIndex = 72;
            // 
            // tbNote
            // 
            tbNote.DecmailRound = 2;
            tbNote.DelayedTextChangedTimeout = 0;
            tbNote.IsDecmailRound = false;
            tbNote.Label = "Note";
            tbNote.LabelArabic = "البيان";
            tbNote.Location = new System.Drawing.Point(96, 87);
            tbNote.MaskType = WinControls.Comm.TextEditMaskHelper.MaskTypes.None;
            tbNote.Name = "tbNote";
            tbNote.Size = new System.Drawing.Size(480, 20);
            tbNote.TabIndex = 297;
            // 
            // tabControlReturnVacation
            // 
            tabControlReturnVacation.Dock = System.Windows.Forms.DockStyle.Fill;
            tabControlReturnVacation.Location = new System.Drawing.Point(0, 38);
            tabControlReturnVacation.Name = "tabControlReturnVacation";
            tabControlReturnVacation.SelectedTabPage = tabReturnVacation;
            tabControlReturnVacation.Size = new System.Drawing.Size(800, 257);
            tabControlReturnVacation.TabIndex = 306;
            tabControlReturnVacation.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { tabReturnVacation, tabPageLinks });
            tabControlReturnVacation.SelectedPageChanged += tabControlReturnVacation_SelectedPageChanged;
            // 
            // tabReturnVacation
            // 
            tabReturnVacation.Controls.Add(xtraScrollableControl1);
            tabReturnVacation.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("tabReturnVacation.ImageOptions.Image");
            tabReturnVacation.Name = "tabReturnVacation";
            tabReturnVacation.Size = new System.Drawing.Size(798, 229);
            tabReturnVacation.Text = "Return Vacation";
            // 
            // xtraScrollableControl1
            // 
            xtraScrollableControl1.Controls.Add(stbVacationOrder);
            xtraScrollableControl1.Controls.Add(stbEmployee);
            xtraScrollableControl1.Controls.Add(dtReturnDate);
            xtraScrollableControl1.Controls.Add(dtExpectedDate);
            xtraScrollableControl1.Controls.Add(tbNote);
            xtraScrollableControl1.Controls.Add(tbNumber);
            xtraScrollableControl1.Controls.Add(tbCode);
            xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            xtraScrollableControl1.Location = new System.Drawing.Point(0, 0);
            xtraScrollableControl1.Name = "xtraScrollableControl1";
            xtraScrollableControl1.Size = new System.Drawing.Size(798, 229);
            xtraScrollableControl1.TabIndex = 307;
            // 
            // stbVacationOrder
            // 
            stbVacationOrder.Label = "Vacation Order";
            stbVacationOrder.LabelArabic = "أمر الإجازة";
            stbVacationOrder.Location = new System.Drawing.Point(96, 61);
            stbVacationOrder.Name = "stbVacationOrder";
            stbVacationOrder.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            stbVacationOrder.Properties.Appearance.Options.UseBorderColor = true;
            stbVacationOrder.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            stbVacationOrder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) });
            stbVacationOrder.Size = new System.Drawing.Size(165, 20);
            stbVacationOrder.TabIndex = 319;
            stbVacationOrder.SelectClick += stbVacationOrder_SelectClick;
            // 
            // stbEmployee
            // 
            stbEmployee.Label = "Employee";
            stbEmployee.LabelArabic = "الموظف";
            stbEmployee.Location = new System.Drawing.Point(96, 35);
            stbEmployee.Name = "stbEmployee";
            stbEmployee.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            stbEmployee.Properties.Appearance.Options.UseBorderColor = true;
            stbEmployee.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            stbEmployee.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, true, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) });
            stbEmployee.Size = new System.Drawing.Size(165, 20);
            stbEmployee.TabIndex = 318;
            stbEmployee.SelectClick += stbEmployee_SelectClick;
            // 
            // dtReturnDate
            // 
            dtReturnDate.DateTypes = WinControls.DevExpressControls.DateTypes.Gregorian;
            dtReturnDate.EditValue = new System.DateTime(2025, 8, 2, 11, 56, 27, 705);
            dtReturnDate.Label = "Return Date";
            dtReturnDate.LabelArabic = "تاريخ العودة";
            dtReturnDate.Location = new System.Drawing.Point(411, 61);
            dtReturnDate.Name = "dtReturnDate";
            dtReturnDate.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            dtReturnDate.Properties.Appearance.Options.UseBorderColor = true;
            dtReturnDate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            dtReturnDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtReturnDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtReturnDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            dtReturnDate.Properties.MaskSettings.Set("mask", "d");
            dtReturnDate.Properties.UseMaskAsDisplayFormat = true;
            dtReturnDate.Size = new System.Drawing.Size(165, 20);
            dtReturnDate.TabIndex = 308;
            // 
            // dtExpectedDate
            // 
            dtExpectedDate.DateTypes = WinControls.DevExpressControls.DateTypes.Gregorian;
            dtExpectedDate.EditValue = new System.DateTime(2025, 8, 2, 11, 56, 27, 776);
            dtExpectedDate.Enabled = false;
            dtExpectedDate.Label = "Expected Date";
            dtExpectedDate.LabelArabic = "التاريخ المتوقع";
            dtExpectedDate.Location = new System.Drawing.Point(411, 35);
            dtExpectedDate.Name = "dtExpectedDate";
            dtExpectedDate.Properties.Appearance.BorderColor = System.Drawing.Color.DarkGray;
            dtExpectedDate.Properties.Appearance.Options.UseBorderColor = true;
            dtExpectedDate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            dtExpectedDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtExpectedDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtExpectedDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            dtExpectedDate.Properties.MaskSettings.Set("mask", "d");
            dtExpectedDate.Properties.UseMaskAsDisplayFormat = true;
            dtExpectedDate.Size = new System.Drawing.Size(165, 20);
            dtExpectedDate.TabIndex = 307;
            // 
            // tabPageLinks
            // 
            tabPageLinks.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("tabPageLinks.ImageOptions.Image");
            tabPageLinks.Name = "tabPageLinks";
            tabPageLinks.Size = new System.Drawing.Size(798, 229);
            tabPageLinks.Text = "Attachments";
            // 
            // frmReturnFromVacation
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(800, 295);
            Controls.Add(tabControlReturnVacation);
            Controls.Add(tsReturnVacationItem);
            Margin = new System.Windows.Forms.Padding(4);
            Name = "frmReturnFromVacation";
            Text = "Return From Vacation";
            Load += frmReturnFromVacation_Load;
            ((System.ComponentModel.ISupportInitialize)tbCode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tbNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tbNote.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tabControlReturnVacation).EndInit();
            tabControlReturnVacation.ResumeLayout(false);
            tabReturnVacation.ResumeLayout(false);
            xtraScrollableControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)stbVacationOrder.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)stbEmployee.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtReturnDate.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtReturnDate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtExpectedDate.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtExpectedDate.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private global::FDM.HR.Vacation.ReturnVacationFDM _fdm = new global::FDM.HR.Vacation.ReturnVacationFDM();
        private WinControls.WinToolStripItm tsReturnVacationItem;
        private global::Data.VO.HR.Vacation.ReturnVacationVO _ReturnVacation;
        private readonly global::AppServer.Commons.ucLinks _links = new global::AppServer.Commons.ucLinks();
        private WinControls.WinTextBox tbCode;
        private WinControls.WinTextBox tbNumber;
        private WinControls.WinTextBox tbNote;
        private DevExpress.XtraTab.XtraTabControl tabControlReturnVacation;
        private DevExpress.XtraTab.XtraTabPage tabReturnVacation;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraTab.XtraTabPage tabPageLinks;
        private WinControls.DevExpressControls.DevDateEdit dtExpectedDate;
        private WinControls.DevExpressControls.DevDateEdit dtReturnDate;
        private WinControls.WinButtonEdit stbEmployee;
        private WinControls.WinButtonEdit stbVacationOrder;
        private string msg = "";
    }
}
