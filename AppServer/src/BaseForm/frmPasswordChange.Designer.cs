namespace AppServer.BaseForm
{
    partial class frmPasswordChange
    {
        private System.ComponentModel.IContainer components;
        private WinControls.WinTextBox tbOldPassword;
        private WinControls.WinToolStripItm tsUserItem;
        private WinControls.WinTextBox tbNewPassword;
        private WinControls.WinTextBox tbConfirmPass;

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
            this.tbOldPassword = new WinControls.WinTextBox(this.components);
            this.tsUserItem = new WinControls.WinToolStripItm(this.components);
            this.tbNewPassword = new WinControls.WinTextBox(this.components);
            this.tbConfirmPass = new WinControls.WinTextBox(this.components);
            this.SuspendLayout();
            // 
            // tbOldPassword
            // 
            this.tbOldPassword.DecmailRound = 2;
            this.tbOldPassword.DelayedTextChangedTimeout = 0;
            this.tbOldPassword.IsDecmailRound = false;
            this.tbOldPassword.Label = "Password";
            this.tbOldPassword.LabelArabic = "الرقم السري";
            this.tbOldPassword.Location = new System.Drawing.Point(90, 48);
            this.tbOldPassword.Name = "tbOldPassword";
            this.tbOldPassword.Size = new System.Drawing.Size(165, 20);
            this.tbOldPassword.TabIndex = 0;
            this.tbOldPassword.Properties.UseSystemPasswordChar = true;
            this.tbOldPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPasswordChange_KeyDown);
            // 
            // tsUserItem
            // 
            this.tsUserItem.Location = new System.Drawing.Point(0, 0);
            this.tsUserItem.Name = "tsUserItem";
            this.tsUserItem.ShowNavigation = false;
            this.tsUserItem.Size = new System.Drawing.Size(370, 38);
            this.tsUserItem.TabIndex = 8;
            this.tsUserItem.tb_KeyDown = null;
            this.tsUserItem.Text = "winToolStripItm1";
            this.tsUserItem.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsUserItem_ItemClicked);
            // 
            // tbNewPassword
            // 
            this.tbNewPassword.DecmailRound = 2;
            this.tbNewPassword.DelayedTextChangedTimeout = 0;
            this.tbNewPassword.IsDecmailRound = false;
            this.tbNewPassword.Label = "New Pass";
            this.tbNewPassword.LabelArabic = "الرقم الجديد";
            this.tbNewPassword.Location = new System.Drawing.Point(90, 74);
            this.tbNewPassword.Name = "tbNewPassword";
            this.tbNewPassword.Size = new System.Drawing.Size(165, 20);
            this.tbNewPassword.TabIndex = 1;
            this.tbNewPassword.Properties.UseSystemPasswordChar = true;
            // 
            // tbConfirmPass
            // 
            this.tbConfirmPass.DecmailRound = 2;
            this.tbConfirmPass.DelayedTextChangedTimeout = 0;
            this.tbConfirmPass.IsDecmailRound = false;
            this.tbConfirmPass.Label = "Confirm Pass";
            this.tbConfirmPass.LabelArabic = "تأكيد الرقم";
            this.tbConfirmPass.Location = new System.Drawing.Point(90, 100);
            this.tbConfirmPass.Name = "tbConfirmPass";
            this.tbConfirmPass.Size = new System.Drawing.Size(165, 20);
            this.tbConfirmPass.TabIndex = 2;
            this.tbConfirmPass.Properties.UseSystemPasswordChar = true;
            this.tbConfirmPass.Enter += new System.EventHandler(this.tbConfirmPass_Enter);
            this.tbConfirmPass.Leave += new System.EventHandler(this.btnConfirmPass_Leave);
            // 
            // frmPasswordChange
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(370, 145);
            this.Controls.Add(this.tsUserItem);
            this.Controls.Add(this.tbConfirmPass);
            this.Controls.Add(this.tbNewPassword);
            this.Controls.Add(this.tbOldPassword);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmPasswordChange";
            this.Text = "Password Change";
            this.Load += new System.EventHandler(this.frmPasswordChange_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPasswordChange_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
