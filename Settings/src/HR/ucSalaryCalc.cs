/*
 * Edits the single salary-calculation settings record: on load it fetches the record, or creates a
 * new default object when none exists, and copies its fields into a month-type lookup and three
 * checkboxes. Save copies the control values back into that same object and persists it, then
 * shows the message string that the DAO returns.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using AppServer.AppCode;
using Data.DAO.Settings;
using Data.VO.Settings;
using DevExpress.XtraEditors.Controls;
using Settings.Properties;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace Settings.HR
{
    public partial class ucSalaryCalc : UserControl
    {
        #region Declaration
        /// <summary>
        /// Loaded in beginEdit and reused by Save, so Save writes back the object that was read
        /// rather than building a new one.
        /// </summary>
        SalaryCalcSettingVO _salaryCalcSetting;
        private SalaryCalcSettingDAO _dao = new SalaryCalcSettingDAO();
        #endregion
        #region Constructor
        public ucSalaryCalc()
        {
            InitializeComponent();
        }
        #endregion
        #region Load
        private async void ucSalaryCalc_Load(object sender, EventArgs e)
        {
            try
            {
                await beginEdit();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(FindForm(), ex);
            }
        }
        #endregion
        #region Methodes

        private async Task beginEdit()
        {
            _salaryCalcSetting = await _dao.GetSalaryCalcSetting();
            // With no stored record, a new default object is used, so the first Save persists a
            // new record.
            if (_salaryCalcSetting == null)
                _salaryCalcSetting = new SalaryCalcSettingVO();

            // The enum items are bound before EditValue is set, so the stored MonthType can match
            // an item in the list.
            cbMonthType.DataSourceEnum(typeof(SalaryCalcSettingVO.MonthTypes));

            cbMonthType.EditValue = _salaryCalcSetting.MonthType;
            CbIgnoreVacationOrderBalance.Checked = _salaryCalcSetting.IgnoreVacationOrderBalance;
            cbIgnoreVacationRequestBalance.Checked = _salaryCalcSetting.IgnoreVacationRequestBalance;
            cbIgnoreVacationReturnDelay.Checked = _salaryCalcSetting.IgnoreVacationReturnDelay;
        }
        #endregion
        #region Buttons
        private async void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The cast throws when EditValue is null or not a MonthTypes value, and the catch
                // below reports that error.
                _salaryCalcSetting.MonthType = (SalaryCalcSettingVO.MonthTypes)cbMonthType.EditValue;
                _salaryCalcSetting.IgnoreVacationOrderBalance = CbIgnoreVacationOrderBalance.Checked;
                _salaryCalcSetting.IgnoreVacationRequestBalance = cbIgnoreVacationRequestBalance.Checked;
                _salaryCalcSetting.IgnoreVacationReturnDelay = cbIgnoreVacationReturnDelay.Checked;
                // PersistAsync returns a message string, which is shown to the user as it stands.
                string result = await _dao.PersistAsync(_salaryCalcSetting);
                AppHelper.ShowMessage(FindForm(), result);
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(Parent as Form, ex);
            }
        }
    }
    #endregion
}
