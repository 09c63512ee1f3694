/*
 * Edits one contact passed through the shared AppHelper.Contact slot. On Load, beginEdit copies
 * that contact, or a blank one, into ten text boxes. Save runs EndEdit, which writes the boxes
 * back into the same object, checks it with ContactFDM, then publishes it and closes. Exit and
 * Delete close without publishing, and Print only hands the contact to the base form. The caller
 * sets or clears AppHelper.Contact before showing the form and reads it afterwards.
 */
using AppServer.BaseForm;
using Data.VO.Commons;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AppServer.AppCode;
using Data.VO.Accounts;
using Data.DAO.Commons;
using FDM.Commons;
using WinControls;

namespace AccountsProj.Common
{
    public class frmContactItem : AppFormBase
    {
        private IContainer components;
        private WinToolStripItm tsContactItem;
        private GroupBox groupBox1;
        private WinTextBox tbWorkAdrees;
        private WinTextBox tbWebSite;
        private WinTextBox tbFax;
        private WinTextBox tbEmail;
        private WinTextBox tbLandPhone;
        private WinTextBox tbHomeAdrees;
        private WinTextBox tbPostCode;
        private WinTextBox tbCellPhone;
        private WinTextBox tbEnglishName;
        private WinTextBox tbLocalName;

        /// <summary>
        /// AppHelper.Contact is the hand-off slot: frmContactSelect clears it before showing this
        /// form and reads it back afterwards.
        /// </summary>
        ContactVO _contact = new ContactVO();
        string msg = "";
        /// <summary>
        /// Used only by EndEdit; a rejected contact surfaces as an exception from validate, which
        /// EndEdit catches.
        /// </summary>
        ContactFDM _fdm = new ContactFDM();
        public frmContactItem()
        {
            InitializeComponent();
        }

        private void frmContactItem_Load(object sender, EventArgs e)
        {
            beginEdit();
        }
        private void tsContactItem_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

            // Buttons are matched by their Name strings, so a toolstrip item whose name changes
            // falls through to the default branch and does nothing.
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    Close();
                    break;
                case "btnSave":
                    EndEdit();
                    break;
                case "btnDelete":
                    // _contact is never null once the form has loaded, so this branch closes the
                    // form, leaving AppHelper.Contact as it was.
                    if (_contact == null)
                    {
                        return;
                    }
                    Close();
                    break;
                case "btnPrint":
                    // Print only sets currentObj for the base form and does not close the window.
                    currentObj = _contact;
                    break;

                default:
                    break;
            }
        }


        /// <summary>
        /// Loads the contact waiting in AppHelper.Contact, or a blank one when that slot is null,
        /// so the save step always has an object to fill.
        /// </summary>
        private void beginEdit()
        {

            // _contact is the same reference the caller placed in AppHelper.Contact, not a copy,
            // so edits made later in EndEdit change the caller's object directly.
            _contact = AppHelper.Contact;
            if (_contact == null)
            {
                _contact = new ContactVO();
            }
            tbLocalName.Text = _contact.LocalName;
            tbEnglishName.Text = _contact.EnglishName;
            tbLandPhone.Text = _contact.LandPhone;
            tbCellPhone.Text = _contact.CellPhone;
            tbFax.Text = _contact.Fax;
            tbEmail.Text = _contact.Email;
            tbWebSite.Text = _contact.WebSite;
            tbHomeAdrees.Text = _contact.HomeAdrees;
            tbWorkAdrees.Text = _contact.WorkAdrees;
            tbPostCode.Text = _contact.PostCode;
        }

        /// <summary>
        /// Copies every field back, validates, and publishes the result to AppHelper.Contact. If
        /// validate throws, the exception is shown and the form stays open, and AppHelper.Contact
        /// is not set, so the caller sees no contact.
        /// </summary>
        private void EndEdit()
        {
            try
            {
                // All ten fields are written before validate runs, so if it throws, a contact
                // passed in by the caller already carries the new text even though it was not
                // published.
                _contact.EnglishName = tbEnglishName.Text;
                _contact.LocalName = tbLocalName.Text;
                _contact.LandPhone = tbLandPhone.Text;
                _contact.CellPhone = tbCellPhone.Text;
                _contact.Fax = tbFax.Text;
                _contact.Email = tbEmail.Text;
                _contact.WebSite = tbWebSite.Text;
                _contact.HomeAdrees = tbHomeAdrees.Text;
                _contact.WorkAdrees = tbWorkAdrees.Text;
                _contact.PostCode = tbPostCode.Text;
                _fdm.validate(_contact);

                AppHelper.Contact = _contact;
                // msg is only ever the empty string in this form.
                AppHelper.ShowMessage(this, msg);
                // Closing comes last, so by the time ShowFormDialog returns, AppHelper.Contact
                // already holds the saved contact.
                this.Close();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// The components container owns the toolstrip and text boxes built with it, so disposing
        /// it releases them all.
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
        /// The boxes sit in two columns at x=86 and x=395, in rows 26 pixels apart starting at
        /// y=19. TabIndex alternates left then right (LocalName 0, EnglishName 1, LandPhone 2,
        /// CellPhone 3), so Tab moves across each row before going down.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.tsContactItem = new WinToolStripItm(this.components);
            this.groupBox1 = new GroupBox();
            this.tbEnglishName = new WinTextBox(this.components);
            this.tbLocalName = new WinTextBox(this.components);
            this.tbWorkAdrees = new WinTextBox(this.components);
            this.tbWebSite = new WinTextBox(this.components);
            this.tbFax = new WinTextBox(this.components);
            this.tbEmail = new WinTextBox(this.components);
            this.tbLandPhone = new WinTextBox(this.components);
            this.tbHomeAdrees = new WinTextBox(this.components);
            this.tbPostCode = new WinTextBox(this.components);
            this.tbCellPhone = new WinTextBox(this.components);
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsContactItem
            // 
            this.tsContactItem.Location = new Point(0, 0);
            this.tsContactItem.Name = "tsContactItem";
            this.tsContactItem.Size = new Size(649, 38);
            this.tsContactItem.TabIndex = 0;
            this.tsContactItem.tb_KeyDown = null;
            this.tsContactItem.Text = "winToolStripItm1";
            this.tsContactItem.ItemClicked += new ToolStripItemClickedEventHandler(this.tsContactItem_ItemClicked);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tbEnglishName);
            this.groupBox1.Controls.Add(this.tbLocalName);
            this.groupBox1.Controls.Add(this.tbWorkAdrees);
            this.groupBox1.Controls.Add(this.tbWebSite);
            this.groupBox1.Controls.Add(this.tbFax);
            this.groupBox1.Controls.Add(this.tbEmail);
            this.groupBox1.Controls.Add(this.tbLandPhone);
            this.groupBox1.Controls.Add(this.tbHomeAdrees);
            this.groupBox1.Controls.Add(this.tbPostCode);
            this.groupBox1.Controls.Add(this.tbCellPhone);
            this.groupBox1.Location = new Point(6, 50);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(643, 173);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Address";
            // 
            // tbEnglishName
            // 
            this.tbEnglishName.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.tbEnglishName.DecmailRound = 2;
            this.tbEnglishName.Label = "Eng. Name";
            this.tbEnglishName.LabelArabic = "الاسم الاجنبي";
            this.tbEnglishName.Location = new Point(395, 19);
            this.tbEnglishName.Name = "tbEnglishName";
            this.tbEnglishName.Size = new Size(165, 20);
            this.tbEnglishName.TabIndex = 1;
            // 
            // tbLocalName
            // 
            this.tbLocalName.DecmailRound = 2;
            this.tbLocalName.Label = "Local Name";
            this.tbLocalName.LabelArabic = "الاسم";
            this.tbLocalName.Location = new Point(86, 19);
            this.tbLocalName.Name = "tbLocalName";
            this.tbLocalName.Size = new Size(165, 20);
            this.tbLocalName.TabIndex = 0;
            // 
            // tbWorkAdrees
            // 
            this.tbWorkAdrees.DecmailRound = 2;
            this.tbWorkAdrees.Label = "Work Adrees";
            this.tbWorkAdrees.LabelArabic = "عنوان العمل";
            this.tbWorkAdrees.Location = new Point(86, 123);
            this.tbWorkAdrees.Name = "tbWorkAdrees";
            this.tbWorkAdrees.Size = new Size(165, 20);
            this.tbWorkAdrees.TabIndex = 8;
            // 
            // tbWebSite
            // 
            this.tbWebSite.DecmailRound = 2;
            this.tbWebSite.Label = "WebSite";
            this.tbWebSite.LabelArabic = "الموقع الالكتروني";
            this.tbWebSite.Location = new Point(86, 97);
            this.tbWebSite.Name = "tbWebSite";
            this.tbWebSite.Size = new Size(165, 20);
            this.tbWebSite.TabIndex = 6;
            // 
            // tbFax
            // 
            this.tbFax.DecmailRound = 2;
            this.tbFax.Label = "Fax";
            this.tbFax.LabelArabic = "فاكس";
            this.tbFax.Location = new Point(86, 71);
            this.tbFax.Name = "tbFax";
            this.tbFax.Size = new Size(165, 20);
            this.tbFax.TabIndex = 4;
            // 
            // tbEmail
            // 
            this.tbEmail.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.tbEmail.DecmailRound = 2;
            this.tbEmail.Label = "Email";
            this.tbEmail.LabelArabic = "البريد الالكتروني";
            this.tbEmail.Location = new Point(395, 71);
            this.tbEmail.Name = "tbEmail";
            this.tbEmail.Size = new Size(165, 20);
            this.tbEmail.TabIndex = 5;
            // 
            // tbLandPhone
            // 
            this.tbLandPhone.DecmailRound = 2;
            this.tbLandPhone.Label = "Land Phone";
            this.tbLandPhone.LabelArabic = "الهاتف الارضي";
            this.tbLandPhone.Location = new Point(86, 45);
            this.tbLandPhone.Name = "tbLandPhone";
            this.tbLandPhone.Size = new Size(165, 20);
            this.tbLandPhone.TabIndex = 2;
            // 
            // tbHomeAdrees
            // 
            this.tbHomeAdrees.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.tbHomeAdrees.DecmailRound = 2;
            this.tbHomeAdrees.Label = "Home Adrees";
            this.tbHomeAdrees.LabelArabic = "عنوان البيت";
            this.tbHomeAdrees.Location = new Point(395, 97);
            this.tbHomeAdrees.Name = "tbHomeAdrees";
            this.tbHomeAdrees.Size = new Size(165, 20);
            this.tbHomeAdrees.TabIndex = 7;
            // 
            // tbPostCode
            // 
            this.tbPostCode.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.tbPostCode.DecmailRound = 2;
            this.tbPostCode.Label = "Post Code";
            this.tbPostCode.LabelArabic = "الرقم البريدي";
            this.tbPostCode.Location = new Point(395, 123);
            this.tbPostCode.Name = "tbPostCode";
            this.tbPostCode.Size = new Size(165, 20);
            this.tbPostCode.TabIndex = 9;
            // 
            // tbCellPhone
            // 
            this.tbCellPhone.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.tbCellPhone.DecmailRound = 2;
            this.tbCellPhone.Label = "Cell Phone";
            this.tbCellPhone.LabelArabic = "المحمول";
            this.tbCellPhone.Location = new Point(395, 45);
            this.tbCellPhone.Name = "tbCellPhone";
            this.tbCellPhone.Size = new Size(165, 20);
            this.tbCellPhone.TabIndex = 3;
            // 
            // frmContactItem
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(649, 235);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.tsContactItem);
            this.Name = "frmContactItem";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Contact Item";
            this.Load += new EventHandler(this.frmContactItem_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
