/*
 * Loads the company SMS settings when the control loads, fills the text boxes and enum lookups
 * from them, and on save copies the edited values back into that same settings object and persists
 * it through the settings FDM. Save reuses the object fetched at load, so any fields this control
 * does not edit are sent back as they were read.
 */
using Data.VO.Settings;
using FDM;
using FDM.Settings;
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using AppServer.AppCode;
using WinControls;

namespace Settings.Reminder
{
    public partial class ucSmsSetting : UserControl
    {
        /// <summary>
        /// Shared by load and save. Load replaces it with the fetched settings, so save writes onto
        /// the loaded object rather than a fresh one.
        /// </summary>
        private CompanySettingVO _companySetting = new CompanySettingVO();
        private SettingsFDM _fdm = new SettingsFDM();

        public ucSmsSetting()
        {
            InitializeComponent();
        }

        private async void btnSave_Click(object sender, EventArgs e)
        {
            // ربط واجهة المستخدم بالكائن
            try
            {
                _companySetting.SmsUserName = tbSmsUserName.Text;
                _companySetting.SmsSenderName = tbSmsSenderName.Text;
                _companySetting.SmsPassword = tbSmsPassword.Text;
                _companySetting.SmsPhoneNumber = tbSmsPhoneNumber.Text;
                _companySetting.CountryCode = tbCountryCode.Text;
                _companySetting.SmsUrl = tbSmsUrl.Text;
                _companySetting.SmsApiParameter = tbSmsApiParameter.Text;
                // These casts throw if a lookup's value is null or is not of the enum's type, and
                // the catch below shows that message.
                _companySetting.SmsUserType = (CompanySettingVO.SmsUserTypes)cbUserType.EditValue;
                _companySetting.SmsLanguage = (CompanySettingVO.SmsLanguages)cbSmsLanguage.EditValue;
                _companySetting.SmsProvider = (CompanySettingVO.SmsProviders)cbSmsProvider.EditValue;

                // التحقق من الحقول المطلوبة
                if (string.IsNullOrEmpty(_companySetting.SmsUserName) || string.IsNullOrEmpty(_companySetting.SmsPassword))
                {
                    MessageBox.Show("Please Type the User name and Password");
                    return;
                }

                // The text returned by Persist is shown to the user as the save result.
                MessageBox.Show(await _fdm.Persist(_companySetting));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private async void ucSmsSetting_Load(object sender, EventArgs e)
        {
            try
            {
                _companySetting = await _fdm.getCompanySetting();
                // A null result falls back to an empty settings object, so the form opens with
                // blank fields.
                if (_companySetting == null)
                {
                    _companySetting = new CompanySettingVO();
                }

                tbSmsUserName.Text = _companySetting.SmsUserName ;
                tbSmsPassword.Text = _companySetting.SmsPassword;
                tbSmsSenderName.Text = _companySetting.SmsSenderName;
                tbSmsPhoneNumber.Text = _companySetting.SmsPhoneNumber;
                tbCountryCode.Text = _companySetting.CountryCode;
                tbSmsUrl.Text = _companySetting.SmsUrl;
                tbSmsApiParameter.Text = _companySetting.SmsApiParameter;

                // Each lookup is bound to its enum list before its stored value is assigned.
                cbUserType.DataSourceEnum(typeof(CompanySettingVO.SmsUserTypes));
                cbUserType.EditValue = _companySetting.SmsUserType;

                cbSmsLanguage.DataSourceEnum(typeof(CompanySettingVO.SmsLanguages));
                cbSmsLanguage.EditValue = _companySetting.SmsLanguage;

                cbSmsProvider.DataSourceEnum(typeof(CompanySettingVO.SmsProviders));
                cbSmsProvider.EditValue = _companySetting.SmsProvider;
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this.ParentForm, ex);
            }
        }
    }
}
