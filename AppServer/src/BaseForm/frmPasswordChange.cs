/*
 * Lets the signed-in user change their password: load fetches the user record, the toolbar's Save
 * runs two checks and then persists the new password, and Exit closes the form. The checks share
 * the _isValid flag and the loaded _user, so load must finish before saving works. Each check
 * reports its own errors in a message and moves focus back to the old-password box. The confirm
 * box also re-runs the checks when focus enters or leaves it, and a key combination on the form
 * opens a license list.
 */
using AppServer.AppCode;
using Data;
using Data.Validation;
using DevExpress.XtraEditors;
using FDM;
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace AppServer.BaseForm
{
    public partial class frmPasswordChange : AppFormBase
    {
        /// <summary>
        /// Each check first resets this to false, so it reflects only the check that ran last.
        /// </summary>
        private bool _isValid;
        /// <summary>
        /// Replaced on load by the current user's record; its PasswordEncrypt is decrypted and
        /// compared with the typed old password.
        /// </summary>
        private UserVO _user = new UserVO();
        private UserFDM _fdm = new UserFDM();

        public frmPasswordChange()
        {
            InitializeComponent();
        }

        private async void tsUserItem_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;
                case "btnSave":
                    await EndEdit();
                    break;
            }
        }

        private async Task EndEdit()
        {
            try
            {
                // Both checks run even when the first fails, so bad input can show two messages.
                // Saving depends only on the _isValid left by ConfirmNewPassword, which repeats
                // the old-password test and requires the confirmation to equal the new password.
                matchOldPasswordWithNewPassword();
                ConfirmNewPassword();
                if (_isValid)
                {
                    _user.Password = tbNewPassword.Text;
                    await _fdm.Persist(_user, null);
                    AppHelper.ShowMessage(this, "Password has been changed ");
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                // The checks catch their own errors, so this mainly reports failures from Persist.
                AppHelper.ShowException(this, ex);
            }
        }

        private async void frmPasswordChange_Load(object sender, EventArgs e)
        {
            try
            {
                tsUserItem.Items["btnPrintDefault"].Visible = false;
                tsUserItem.Items["btnDelete"].Visible = false;

                // If this call throws, _user stays the empty instance created with the field.
                _user = await _fdm.GetUserById(AppBaseEntity.Instance.UserCurrentStatic.Id);
                tbOldPassword.Focus();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Requires a non-empty old password equal to the decrypted stored one, and a non-empty new
        /// password; an empty new password turns its box pink before the catch moves focus to the
        /// old-password box.
        /// </summary>
        private void matchOldPasswordWithNewPassword()
        {
            try
            {
                _isValid = false;
                if (string.IsNullOrEmpty(tbOldPassword.Text) || !tbOldPassword.Text.Equals(DataEncryptor.DecryptString(_user.PasswordEncrypt)))
                {
                    throw new Exception("Please type the current password correctly");
                }

                if (string.IsNullOrEmpty(tbNewPassword.Text))
                {
                    this.tbNewPassword.Clear();
                    this.tbNewPassword.Focus();
                    this.tbNewPassword.BackColor = Color.Pink;
                    throw new Exception("The new password does NOT match the old password");
                }

                _isValid = true;
            }
            catch (Exception ex)
            {
                tbOldPassword.Focus();
                AppHelper.ShowException(this, ex);
            }
        }

        private void btnConfirmPass_Leave(object sender, EventArgs e)
        {
            // Runs the confirmation check only if the confirm box still reports focus while it is
            // being left.
            if (tbConfirmPass.Focused)
                ConfirmNewPassword();
        }

        private void ConfirmNewPassword()
        {
            try
            {
                _isValid = false;
                if (string.IsNullOrEmpty(tbOldPassword.Text) || !tbOldPassword.Text.Equals(DataEncryptor.DecryptString(_user.PasswordEncrypt)))
                {
                    throw new Exception("Please type the current password correctly");
                }
                // Fails on an empty confirmation or one that differs from the new password;
                // string.Equals is case-sensitive, so new "abc" with confirm "ABC" fails, clearing
                // the box and turning it pink.
                if (string.IsNullOrEmpty(tbConfirmPass.Text) || (!string.IsNullOrEmpty(tbConfirmPass.Text) && !tbNewPassword.Text.Equals(tbConfirmPass.Text)))
                {
                    this.tbConfirmPass.Clear();
                    this.tbConfirmPass.BackColor = Color.Pink;
                    throw new Exception("The new password is not been confirmed, Please retype again");
                }

                if (!string.IsNullOrEmpty(tbConfirmPass.Text) && tbNewPassword.Text.Equals(tbConfirmPass.Text))
                    _isValid = true;
                else
                    _isValid = false;
            }
            catch (Exception ex)
            {
                tbOldPassword.Focus();
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Validates the old and new passwords as soon as the user moves into the confirm box.
        /// </summary>
        private void tbConfirmPass_Enter(object sender, EventArgs e)
        {
            matchOldPasswordWithNewPassword();
        }

        private void frmPasswordChange_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Alt+End opens the license list only when the old-password box holds this exact
            // text; the handler is attached to both the form and that box.
            if (e.Control == true && e.Alt == true && e.KeyCode == Keys.End && tbOldPassword.Text.Equals("<LICENSE_ADMIN_PASSWORD>"))
            {
                var frm = new AppServer.License.frmLicenseList();

                // Sizes the dialog to 90% of the dashboard form, e.g. a 1000-pixel-wide dashboard
                // gives 900; the int cast drops fractions.
                frm.Width = (int)(AppHelper.GetDashBoardForm().Width * 0.9);
                frm.Height = (int)(AppHelper.GetDashBoardForm().Height * 0.9);

                frm.ShowDialog();
            }
        }
    }
}
