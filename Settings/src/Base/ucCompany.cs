/*
 * Loads company and voucher settings through SettingsFDM into the panel's controls, then writes
 * the control values back and persists both setting objects when saved. The two setting fields are
 * shared state: beginEdit replaces them with loaded values, and the save handler changes those
 * same instances before persisting them. The panel also offers a database cleanup that asks for
 * two confirmations, backs up the current database and then deletes all data.
 */
using AppServer;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using Data;
using Data.DAO.Commons;
using Data.VO.Commons;
using Data.VO.Settings;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using FDM.Settings;
using Settings.Properties;
using System;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Settings.Base
{
    public partial class ucCompany : UserControl
    {
        /// <summary>
        /// Single gateway used for every read, persist, backup call in this control.
        /// </summary>
        SettingsFDM _fdm = new SettingsFDM();
        /// <summary>
        /// Saving changes only the properties bound here, so any other loaded properties go back
        /// unchanged.
        /// </summary>
        CompanySettingVO _companySetting = new CompanySettingVO();
        VoucherSettingsVO _voucherSettings = new VoucherSettingsVO();
        public ucCompany()
        {
            InitializeComponent();
        }
        private async void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                _companySetting.IsSewingCompany = cbSewing.Checked;
                _companySetting.IsAutoTranslater = cbAutoTranslater.Checked;
                _companySetting.DeleteTemplateAfterOpenning = cbDeleteTemplateAfterOpenning.Checked;
                // Empty or non-numeric text throws here, before either Persist call, so nothing is
                // saved and the catch shows the message.
                _companySetting.SelectionRowHeight = Convert.ToInt32(tbSelectionRowHeight.Text);

                // A blank path is stored as null rather than an empty string.
                if (string.IsNullOrEmpty(stbBackgroundImagePath.Text))
                    _companySetting.BackgroundImagePath = null;
                else
                    _companySetting.BackgroundImagePath = stbBackgroundImagePath.Text;


                // Company settings are saved first; if this throws, voucher settings are not
                // saved.
                await _fdm.Persist(_companySetting);
                _voucherSettings.IsPost = cbAutoPost.Checked;
                _voucherSettings.NewGlNumberIfDoublicated = cbNewGlNumberIfDoublicated.Checked;

                // The string returned by the voucher persist is what the user sees as the save
                // result.
                MessageBox.Show(await _fdm.Persist(_voucherSettings));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private async void ucCompany_Load(object sender, EventArgs e)
        {
            try
            {
                // Load failures are reported against the parent form instead of being thrown out
                // of the async void handler.
                await beginEdit();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(FindForm(), ex);
            }
        }
        private async Task beginEdit()
        {
            _companySetting = await _fdm!.getCompanySetting();
            // A missing record falls back to a default object so the controls below can still be
            // filled.
            if (_companySetting == null) _companySetting = new CompanySettingVO();

            cbSewing.Checked = _companySetting.IsSewingCompany;
            cbAutoTranslater.Checked = _companySetting.IsAutoTranslater;
            cbDeleteTemplateAfterOpenning.Checked = _companySetting.DeleteTemplateAfterOpenning;
            tbSelectionRowHeight.Text = Convert.ToString(_companySetting.SelectionRowHeight);

            // With no stored path, a default image under the executable's images folder is shown;
            // it is stored only if the user saves.
            if (string.IsNullOrEmpty(_companySetting.BackgroundImagePath))
                stbBackgroundImagePath.Text = Path.GetDirectoryName(Application.ExecutablePath) + @"\images\BrilliantBackground.jpg";
            else
                stbBackgroundImagePath.Text = _companySetting.BackgroundImagePath;


            _voucherSettings = await _fdm!.GetVoucherSettings();
            // Same fallback as for company settings.
            if (_voucherSettings == null) _voucherSettings = new VoucherSettingsVO();
            cbAutoPost.Checked = _voucherSettings.IsPost;
            cbNewGlNumberIfDoublicated.Checked = _voucherSettings.NewGlNumberIfDoublicated;
        }
        private void stbBackgroundImagePath_SelectClick(object sender, EventArgs e)
        {
            OpenFileDialog shopPath = new();
            shopPath.ShowDialog();
            // Cancelling the dialog leaves FileName empty, so the current path is kept.
            if (shopPath.FileName == "") return;
            _companySetting.BackgroundImagePath = shopPath.FileName;
            stbBackgroundImagePath.Text = _companySetting.BackgroundImagePath;
        }

        private async void winSimpleButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // First of two confirmations before anything is backed up or deleted.
                if (AppHelper.ConfirmBeforeDeleted() == DialogResult.Yes)
                {
                    using (frmAppDeleteConfirmation f = new frmAppDeleteConfirmation())
                    {
                        f.FormShow("type DELETE");

                        // Only the exact strings "delete" or "DELETE" continue; any other case mix
                        // or a closed dialog aborts.
                        if (f.deletedReason == null || !(f.deletedReason.Equals("delete") || f.deletedReason.Equals("DELETE")))
                            return;
                    }
                    //BackUp
                    string msg = _fdm!.SQLDatabaseBackUp(Connection.CurrentConnection, System.AppDomain.CurrentDomain.BaseDirectory + @"DataBases",
                        @$"{Connection.CurrentConnection.DataBaseName}_{DateTime.Now.Day}{DateTime.Now.Month}{DateTime.Now.Year}");

                    //DeleteData
                    await
                    new DatabaseDeleter().DeleteAllData().TaskOverlay(this, null);

                    // Shown only after the deletion task finishes, with the backup message
                    // appended.
                    MessageBox.Show($"All the Data has been Delete, {Environment.NewLine} {msg}");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


    }
}
