/*
 * Lets a user whose type is not Normal approve a cashier's action by logging in. The approval flag
 * is cleared when the dialog is created; only a successful login sets it, together with the
 * approving user and that user's discount limit, and then closes with OK. A refused login or an
 * error keeps the dialog open for another try.
 */
using System.Drawing;
using System.Windows.Forms;
using AppServer.AppCode;
using Data;
using FDM;

namespace AppServer.Store;

/// <summary>
/// Asks a supervisor (any user above Normal) to log in to approve a cashier's action.
/// The outcome is left in <see cref="AppHelper.IsAuthorised"/>, <see cref="AuthorisedUser"/> and <see cref="MaxDiscount"/>.
/// </summary>
public class frmSupervisourLogin : Form
{
    private readonly TextBox tbUserName;
    private readonly TextBox tbPassword;
    private readonly Label lblMessage;

    /// <summary>The supervisor who approved last.</summary>
    public static UserVO AuthorisedUser { get; private set; }

    /// <summary>The discount limit of the supervisor who approved last.</summary>
    public static decimal MaxDiscount { get; private set; }

    /// <summary>
    /// Only IsAuthorised is reset here; AuthorisedUser and MaxDiscount keep the values of an
    /// earlier approval, so they mean something only while IsAuthorised is true.
    /// </summary>
    public frmSupervisourLogin()
    {
        bool rtl = AppHelper.RightToLeft;
        Text = rtl ? "دخول المشرف" : "Supervisor Login";
        RightToLeft = rtl ? RightToLeft.Yes : RightToLeft.No;
        FormBorderStyle = FormBorderStyle.FixedDialog;
        StartPosition = FormStartPosition.CenterParent;
        MinimizeBox = MaximizeBox = false;
        ClientSize = new Size(320, 150);

        tbUserName = new TextBox { Location = new Point(120, 15), Width = 180 };
        tbPassword = new TextBox { Location = new Point(120, 45), Width = 180, UseSystemPasswordChar = true };
        lblMessage = new Label { Location = new Point(15, 75), Size = new Size(290, 20), ForeColor = Color.Red };
        var btnOk = new Button { Text = rtl ? "موافق" : "OK", Location = new Point(120, 105), Width = 85 };
        var btnCancel = new Button { Text = rtl ? "إلغاء" : "Cancel", Location = new Point(215, 105), Width = 85, DialogResult = DialogResult.Cancel };
        // OK goes through login, which sets DialogResult itself; Cancel closes through its own
        // DialogResult.
        btnOk.Click += async (_, _) => await login();
        Controls.AddRange(new Control[]
        {
            new Label { Text = rtl ? "اسم المستخدم" : "User Name", Location = new Point(15, 18), AutoSize = true }, tbUserName,
            new Label { Text = rtl ? "كلمة المرور" : "Password", Location = new Point(15, 48), AutoSize = true }, tbPassword,
            lblMessage, btnOk, btnCancel
        });
        AcceptButton = btnOk;
        CancelButton = btnCancel;

        // A dialog closed without a valid login leaves nothing approved.
        AppHelper.IsAuthorised = false;
    }

    private async Task login()
    {
        try
        {
            UserVO user = await new SetupFDM().GetUserBy(tbUserName.Text, tbPassword.Text);
            // A null result and a Normal user get the same message, and the dialog stays open.
            if (user == null || user.UserType == UserVO.UserTypes.Normal)
            {
                lblMessage.Text = AppHelper.RightToLeft ? "المستخدم ليس مشرفا أو كلمة المرور خاطئة" : "Not a supervisor, or a wrong password";
                return;
            }
            // The results are stored before DialogResult closes the dialog, so the caller can read
            // them as soon as ShowDialog returns.
            AuthorisedUser = user;
            MaxDiscount = user.MaxDiscount;
            AppHelper.IsAuthorised = true;
            DialogResult = DialogResult.OK;
        }
        catch (Exception ex)
        {
            AppHelper.ShowException(this, ex);
        }
    }
}
