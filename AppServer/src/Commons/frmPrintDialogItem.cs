/*
 * Edits one report's print settings in a form and saves or deletes the report. On load, beginEdit
 * either creates a new report tied to the form that opened the dialog or fetches the stored one by
 * AppHelper.Id, then fills the controls. The toolbar handler sends Save to endEdit, which copies
 * the controls back, rebuilds the report file and persists through _fdm before closing. Delete
 * removes the current report and closes. The _report field is the state that load, printer
 * selection, save and delete share, so each later step relies on load having run first.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;
using Data.VO.Commons;
using FDM.Commons;
using AppServer.AppCode;
using static AppServer.Commons.PrintHelper;

namespace AppServer.Commons
{
    /// <summary>
    /// Dialog that edits one report's print settings and saves or deletes the report through
    /// ReportFDM.
    /// </summary>
    public class frmPrintDialogItem : Form
    {
        private Form _formSender;
        private System.ComponentModel.IContainer components;
        private WinControls.WinTextBox tbNumber;
        private WinControls.WinTextBox tbCopiesNumber;
        private WinControls.WinTextBox tbLocalName;
        private WinControls.WinTextBox tbEnglishName;
        private WinControls.WinToolStripItm tsPrintDialogItem;
        private WinControls.WinCheckBox cbIsDefault;
        private WinControls.WinCheckBox cbShowDialog;
        private WinControls.WinButtonEdit stbPrinterName;
        private string msg = "";

        /// <summary>
        /// The opener must be non-null when AppHelper.Id is Guid.Empty, because beginEdit then
        /// reads its Name.
        /// </summary>
        public frmPrintDialogItem(Form form)
        {
            InitializeComponent();
            this._formSender = form;
        }
        
        private DevExpress.XtraBars.Alerter.AlertControl alert = new DevExpress.XtraBars.Alerter.AlertControl();

        /// <summary>
        /// beginEdit replaces this instance on load. Save, delete and printer selection all work on
        /// whichever instance is held here.
        /// </summary>
        ReportVO _report = new ReportVO();

        ReportFDM _fdm = new ReportFDM();

        /// <summary>
        /// The await means the controls are filled only after any fetch from _fdm completes.
        /// </summary>
        private async void frmPrintDialogItem_Load(object sender, EventArgs e)
        {
            await beginEdit();
        }

        /// <summary>
        /// A Guid.Empty AppHelper.Id means a new report, which starts at one copy; any other Id
        /// loads the stored report. The report's fields are then copied into the controls.
        /// </summary>
        private async Task beginEdit()
        {
            if (AppHelper.Id == Guid.Empty)
            {
                _report = new ReportVO();
                _report.CopiesNumber = 1;
                // The calling form's Name becomes FormID, so a new report belongs to the form that
                // opened this dialog.
                _report.FormID = _formSender.Name;
            }
            else
                _report = await _fdm.GetReportBy(AppHelper.Id);

            this.tbCopiesNumber.Text = _report.CopiesNumber.ToString();
            this.tbEnglishName.Text = _report.EnglishName;
            this.tbLocalName.Text = _report.LocalName;
            // tbNumber is disabled in InitializeComponent, so Number goes back unchanged through
            // endEdit.
            this.tbNumber.Text = _report.Number.ToString();
            this.cbIsDefault.Checked = _report.IsDefault;
            this.cbShowDialog.Checked = _report.ShowDialog;
            this.stbPrinterName.Text = _report.PrinterName;
        }

        /// <summary>
        /// Copies the controls back into the report, persists it and closes. Convert.ToInt16 throws
        /// on non-numeric text or on values outside -32768..32767 (for example "40000"), and
        /// Convert.ToInt32 throws likewise for the number. Either throw happens before Persist, so
        /// nothing is saved.
        /// </summary>
        private async Task endEdit()
        {
            _report.CopiesNumber = Convert.ToInt16(this.tbCopiesNumber.Text);
            _report.EnglishName = this.tbEnglishName.Text;
            _report.LocalName = this.tbLocalName.Text;
            _report.Number = Convert.ToInt32(this.tbNumber.Text);
            _report.IsDefault = this.cbIsDefault.Checked;
            _report.ShowDialog = this.cbShowDialog.Checked;
            _report.PrinterName = this.stbPrinterName.Text;
            // ReportFile is rebuilt from ReportPath on every save.
            _report.ReportFile = LoadAndConvertToBinary(_report.ReportPath);
            msg = await _fdm.Persist(_report);
            this.Close();
        }

        private async void tsPrintDialogItem_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Toolbar items are matched by Name, so a renamed button falls through and does
            // nothing.
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;

                case "btnSave":
                    await this.endEdit();
                    break;

                case "btnDelete":

                    // The field starts non-null, so a null here can only come from GetReportBy. In
                    // that case nothing is deleted and the form stays open.
                    if (_report == null)
                    {
                        return;
                    }
                    await _fdm.Delete(_report);
                    this.Close();
                    break;

                case "btnPrint":
                    break;
            }
        }

        private void stbPrinterName_SelectClick(object sender, EventArgs e)
        {
            // The chosen printer goes into both the box and the report; endEdit copies the box
            // text again on save.
            PrintDialog printDlg = new PrintDialog();
            // On Cancel, both the box and the report keep their current printer.
            if (printDlg.ShowDialog() == DialogResult.OK)
                this.stbPrinterName.Text = _report.PrinterName = printDlg.PrinterSettings.PrinterName;
        }

        /// <summary>
        /// Disposing components also disposes the text boxes and toolstrip that were created with
        /// it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires Load, ItemClicked and SelectClick to the handlers above and disables tbNumber.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cbShowDialog = new WinControls.WinCheckBox();
            this.cbIsDefault = new WinControls.WinCheckBox();
            this.tbNumber = new WinControls.WinTextBox(this.components);
            this.tbCopiesNumber = new WinControls.WinTextBox(this.components);
            this.tbLocalName = new WinControls.WinTextBox(this.components);
            this.tbEnglishName = new WinControls.WinTextBox(this.components);
            this.tsPrintDialogItem = new WinControls.WinToolStripItm(this.components);
            this.stbPrinterName = new WinControls.WinButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.stbPrinterName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cbShowDialog
            // 
            this.cbShowDialog.AutoSize = true;
            this.cbShowDialog.FromValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.cbShowDialog.IsLabelTop = false;
            this.cbShowDialog.Label = "Show Dialog";
            this.cbShowDialog.LabelArabic = "أخفاء القائمة";
            this.cbShowDialog.Location = new System.Drawing.Point(373, 105);
            this.cbShowDialog.Name = "cbShowDialog";
            this.cbShowDialog.Size = new System.Drawing.Size(15, 14);
            this.cbShowDialog.TabIndex = 254;
            this.cbShowDialog.ToValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.cbShowDialog.UseVisualStyleBackColor = true;
            // 
            // cbIsDefault
            // 
            this.cbIsDefault.AutoSize = true;
            this.cbIsDefault.FromValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.cbIsDefault.IsLabelTop = false;
            this.cbIsDefault.Label = "IsDefault";
            this.cbIsDefault.LabelArabic = "أفتراضي";
            this.cbIsDefault.Location = new System.Drawing.Point(95, 105);
            this.cbIsDefault.Name = "cbIsDefault";
            this.cbIsDefault.Size = new System.Drawing.Size(15, 14);
            this.cbIsDefault.TabIndex = 254;
            this.cbIsDefault.ToValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.cbIsDefault.UseVisualStyleBackColor = true;
            // 
            // tbNumber
            // 
            this.tbNumber.DecmailRound = 2;
            this.tbNumber.DelayedTextChangedTimeout = 0;
            this.tbNumber.Enabled = false;
            this.tbNumber.IsDecmailRound = false;
            this.tbNumber.Label = "Number";
            this.tbNumber.LabelArabic = "الرقم";
            this.tbNumber.Location = new System.Drawing.Point(95, 53);
            this.tbNumber.Name = "tbNumber";
            this.tbNumber.Size = new System.Drawing.Size(165, 20);
            this.tbNumber.TabIndex = 249;
            // 
            // tbCopiesNumber
            // 
            this.tbCopiesNumber.DecmailRound = 2;
            this.tbCopiesNumber.DelayedTextChangedTimeout = 0;
            this.tbCopiesNumber.IsDecmailRound = false;
            this.tbCopiesNumber.Label = "Copies No";
            this.tbCopiesNumber.LabelArabic = "تكرار ";
            this.tbCopiesNumber.Location = new System.Drawing.Point(95, 78);
            this.tbCopiesNumber.Name = "tbCopiesNumber";
            this.tbCopiesNumber.Size = new System.Drawing.Size(165, 20);
            this.tbCopiesNumber.TabIndex = 250;
            // 
            // tbLocalName
            // 
            this.tbLocalName.DecmailRound = 2;
            this.tbLocalName.DelayedTextChangedTimeout = 0;
            this.tbLocalName.IsDecmailRound = false;
            this.tbLocalName.Label = "Local Name";
            this.tbLocalName.LabelArabic = "الاسم";
            this.tbLocalName.Location = new System.Drawing.Point(373, 53);
            this.tbLocalName.Name = "tbLocalName";
            this.tbLocalName.Size = new System.Drawing.Size(165, 20);
            this.tbLocalName.TabIndex = 251;
            // 
            // tbEnglishName
            // 
            this.tbEnglishName.DecmailRound = 2;
            this.tbEnglishName.DelayedTextChangedTimeout = 0;
            this.tbEnglishName.IsDecmailRound = false;
            this.tbEnglishName.Label = "English Name";
            this.tbEnglishName.LabelArabic = "الاسم الاجنبي";
            this.tbEnglishName.Location = new System.Drawing.Point(373, 79);
            this.tbEnglishName.Name = "tbEnglishName";
            this.tbEnglishName.Size = new System.Drawing.Size(165, 20);
            this.tbEnglishName.TabIndex = 252;
            // 
            // tsPrintDialogItem
            // 
            this.tsPrintDialogItem.Location = new System.Drawing.Point(0, 0);
            this.tsPrintDialogItem.Name = "tsPrintDialogItem";
            this.tsPrintDialogItem.Size = new System.Drawing.Size(588, 38);
            this.tsPrintDialogItem.TabIndex = 253;
            this.tsPrintDialogItem.tb_KeyDown = null;
            this.tsPrintDialogItem.Text = "winToolStripItm1";
            this.tsPrintDialogItem.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsPrintDialogItem_ItemClicked);
            // 
            // stbPrinterName
            // 
            this.stbPrinterName.Label = "Printer";
            this.stbPrinterName.LabelArabic = "الطابعة";
            this.stbPrinterName.Location = new System.Drawing.Point(95, 126);
            this.stbPrinterName.Name = "stbPrinterName";
            this.stbPrinterName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.stbPrinterName.Size = new System.Drawing.Size(165, 20);
            this.stbPrinterName.TabIndex = 266;
            this.stbPrinterName.SelectClick += new System.EventHandler(this.stbPrinterName_SelectClick);
            // 
            // frmPrintDialogItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(588, 188);
            this.Controls.Add(this.stbPrinterName);
            this.Controls.Add(this.cbShowDialog);
            this.Controls.Add(this.cbIsDefault);
            this.Controls.Add(this.tbNumber);
            this.Controls.Add(this.tbCopiesNumber);
            this.Controls.Add(this.tbLocalName);
            this.Controls.Add(this.tbEnglishName);
            this.Controls.Add(this.tsPrintDialogItem);
            this.Name = "frmPrintDialogItem";
            this.Text = "Print Dialog Item";
            this.Load += new System.EventHandler(this.frmPrintDialogItem_Load);
            ((System.ComponentModel.ISupportInitialize)(this.stbPrinterName.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
