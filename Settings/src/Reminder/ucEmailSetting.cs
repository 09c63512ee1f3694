/*
 * Loads the company's email settings into the text boxes when the control loads, saves them back
 * on request, and sends a test email. All three handlers share _companySetting: load replaces it,
 * save copies the text boxes into it before persisting, and the test sends whatever it holds at
 * that moment.
 */
using System.Windows.Forms;

namespace Settings.Reminder
{
    public partial class ucEmailSetting : System.Windows.Forms.UserControl
    {
        FDM.Settings.SettingsFDM _fdm = new FDM.Settings.SettingsFDM();

        private Data.VO.Settings.CompanySettingVO _companySetting = new Data.VO.Settings.CompanySettingVO();

        public ucEmailSetting()
        {
            InitializeComponent();
        }

        private async void ucEmailSetting_Load(object sender, System.EventArgs e)
        {
            _companySetting = await _fdm.getCompanySetting();

            // A missing record becomes an empty one, so the text boxes and later saves still have
            // an object.
            if (_companySetting == null)
            {
                _companySetting = new Data.VO.Settings.CompanySettingVO();
            }

            tbEmail.Text = _companySetting.Email;
            tbEmailPassword.Text = _companySetting.EmailPassword;
            tbSmtpHost.Text = _companySetting.SmtpHost;
            tbPort.Text = _companySetting.Port.ToString();
            tbSignature.Text = _companySetting.Signature;
        }

        private async void btnSave_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The address is checked only when it is non-empty, so a blank sender email is
                // saved as is.
                if (!string.IsNullOrEmpty(tbEmail.Text) && !AppServer.AppCode.AppHelper.IsEmailAddressValid(tbEmail.Text))
                {
                    System.Windows.Forms.MessageBox.Show(tbEmail.Text + " is incorrect , Please type the email address again");
                    return;
                }

                // Copying must come before Persist, which receives the object. Empty or
                // non-numeric port text makes Convert.ToInt32 throw, and the catch below reports
                // it. Nothing is persisted then, though the fields assigned before Port are
                // already changed in memory.
                endEdit();
                System.Windows.Forms.MessageBox.Show(await _fdm.Persist(_companySetting));
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void endEdit()
        {
            _companySetting.Email = tbEmail.Text;
            _companySetting.EmailPassword = tbEmailPassword.Text;
            _companySetting.SmtpHost = tbSmtpHost.Text;
            _companySetting.Port = System.Convert.ToInt32(tbPort.Text);
            _companySetting.Signature = tbSignature.Text;
        }

        /// <summary>
        /// Sends with the values held in _companySetting, either loaded or copied by the last save.
        /// Text-box edits that have not been saved are not used.
        /// </summary>
        private async System.Threading.Tasks.Task EmailTest()
        {
            if (await _fdm.EmailTest(_companySetting))
            {
                System.Windows.Forms.MessageBox.Show("The email has been send Successfully");
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Email failed to send, Please check the setting of email address again");
            }
        }
        private async void btnTest_Click(object sender, System.EventArgs e)
        {
            await AppServer.Commons.TaskExtensions.TaskMonitor(EmailTest(), null, false);
        }
    }
}
