/*
 * Edits a single nationality record. On load it either asks NationalityFDM for a new record or
 * fetches the one whose Id is in AppHelper.Id, then copies its Code, LocalName and EnglishName
 * into three text boxes. Saving copies the text back onto the same object, persists it, shows the
 * returned message and closes the form. Leaving either name box fills the other through
 * TranslatHelper.
 */
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraGrid.Columns;
using FDM.Commons;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Translataion;
using Data.VO.Commons;

namespace AppServer.Commons
{
    public class frmNationalityItem : AppFormBase
    {
        private IContainer components;
        private WinControls.WinTextBox tbCode;
        private WinControls.WinTextBox tbLocalName;
        private WinControls.WinTextBox tbEnglishName;
        private WinControls.WinToolStripItm tsNationality;

        private NationalityVO _nationality = new NationalityVO();
        private NationalityFDM _fdm = new NationalityFDM();
        string msg = "";
        AlertControl alert = new AlertControl();

        public frmNationalityItem()
        {
            InitializeComponent();
        }
        private async void frmNationalityItem_Load(object sender, EventArgs e)
        {
            await beginEdit();          
        }
        private async void tsNationality_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    Close();
                    break;
                case "btnSave":
                    try
                    {
                        await endEdit();
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
                // Deletes the record loaded in beginEdit and shows the returned message; the form
                // stays open afterwards.
                case "btnDelete":
                    try
                    {
                       msg = await _fdm.Delete(_nationality);
                        AppHelper.ShowMessage(this, msg);
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
                case "btnPrint":
                    // Hands the in-memory object to AppFormBase's currentObj; text box edits are
                    // copied onto it only by a save, so unsaved edits are not included.
                    currentObj = _nationality;
                    break;
                default:
                    break;
            }
        }
        private async Task beginEdit()
        {
            // Guid.Empty selects a new record, and any other value loads that record; the list
            // form sets this Id before it opens this form.
            if (AppHelper.Id == Guid.Empty)
                _nationality = await _fdm.GetNewNationality();
            else
                _nationality = await _fdm.GetNationalityBy(AppHelper.Id);
        
           tbCode.Text = _nationality.Code;
           tbEnglishName.Text = _nationality.EnglishName;
           tbLocalName.Text = _nationality.LocalName;            
        }
        private async Task endEdit()
        {
            try
            {
                // The fields are copied before Persist so that the saved object carries the edited
                // text.
                _nationality.Code =tbCode.Text;
                _nationality.EnglishName =tbEnglishName.Text;
                _nationality.LocalName =tbLocalName.Text;               

                msg = await _fdm.Persist(_nationality);
                AppHelper.ShowMessage(this, msg);
                // The form is reached here only after Persist returns; an exception jumps to the
                // catch and leaves the form open with the user's input.
                Close();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        private void tbLocalName_Leave(object sender, EventArgs e)
        {
            // Passes the current English text along with the local name, and overwrites
            // tbEnglishName with whatever TranslateToEnglish returns.
            tbEnglishName.Text = TranslatHelper.TranslateToEnglish(tbLocalName.Text, tbEnglishName.Text);
        }

        private void tbEnglishName_Leave(object sender, EventArgs e)
        {
            // Mirrors the handler above: the result of TranslateToArabic replaces tbLocalName.
            tbLocalName.Text = TranslatHelper.TranslateToArabic(tbEnglishName.Text, tbLocalName.Text);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the text boxes and toolbar inside components, so Dispose releases them, and
        /// wires the Load, toolbar and Leave handlers.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            tbCode = new WinControls.WinTextBox(components);
            tbLocalName = new WinControls.WinTextBox(components);
            tbEnglishName = new WinControls.WinTextBox(components);
            tsNationality = new WinControls.WinToolStripItm(components);
            SuspendLayout();
            // 
            // tbCode
            // 
            tbCode.DecmailRound = 2;
            tbCode.DelayedTextChangedTimeout = 0;
            tbCode.IsDecmailRound = false;
            tbCode.Label = "Code";
            tbCode.LabelArabic = "الكود";
            tbCode.Location = new Point(90, 44);
            tbCode.Name = "tbCode";
            tbCode.Size = new Size(165, 20);
            tbCode.TabIndex = 43;
            // 
            // tbLocalName
            // 
            tbLocalName.DecmailRound = 2;
            tbLocalName.DelayedTextChangedTimeout = 0;
            tbLocalName.IsDecmailRound = false;
            tbLocalName.Label = "Local Name";
            tbLocalName.LabelArabic = "الاسم";
            tbLocalName.Location = new Point(90, 70);
            tbLocalName.Name = "tbLocalName";
            tbLocalName.Size = new Size(165, 20);
            tbLocalName.TabIndex = 45;
            tbLocalName.Leave += new EventHandler(tbLocalName_Leave);
            // 
            // tbEnglishName
            // 
            tbEnglishName.DecmailRound = 2;
            tbEnglishName.DelayedTextChangedTimeout = 0;
            tbEnglishName.IsDecmailRound = false;
            tbEnglishName.Label = "English Name";
            tbEnglishName.LabelArabic = "الاسم الاجنبي";
            tbEnglishName.Location = new Point(373, 70);
            tbEnglishName.Name = "tbEnglishName";
            tbEnglishName.Size = new Size(165, 20);
            tbEnglishName.TabIndex = 47;
            tbEnglishName.Leave += new EventHandler(tbEnglishName_Leave);
            // 
            // tsNationality
            // 
            tsNationality.Location = new Point(0, 0);
            tsNationality.Name = "tsNationality";
            tsNationality.Size = new Size(613, 38);
            tsNationality.TabIndex = 44;
            tsNationality.tb_KeyDown = null;
            tsNationality.Text = "winToolStripItm1";
            tsNationality.ItemClicked += new ToolStripItemClickedEventHandler(tsNationality_ItemClicked);
            // 
            // frmNationalityItem
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(613, 113);
            Controls.Add(tbCode);
            Controls.Add(tbLocalName);
            Controls.Add(tbEnglishName);
            Controls.Add(tsNationality);
            Name = "frmNationalityItem";
            Text = "Nationality";
            Load += new EventHandler(frmNationalityItem_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
