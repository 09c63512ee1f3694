/*
 * Shows and edits the school setting's sale invoice property. Load fetches the setting and
 * displays the property's name, the button editor picks a new property, and save persists the
 * setting. All handlers share _schoolSetting: picking a property changes it directly, while save
 * reads the editor text only to clear the property when the text is blank.
 */
using System.Windows.Forms;
using System.Windows;
using AppServer.Commons;

namespace Settings.Schools
{
    public partial class ucSchool : System.Windows.Forms.UserControl
    {
        private Data.VO.Settings.SchoolSettingVO _schoolSetting = new Data.VO.Settings.SchoolSettingVO();
        private FDM.Settings.SchoolSettingFDM _fdm = new FDM.Settings.SchoolSettingFDM();
        public ucSchool()
        {
            InitializeComponent();
        }

        private async void ucSchool_Load(object sender, System.EventArgs e)
        {
            try
            {
                await beginEdit();
            }
            catch (System.Exception ex)
            {
                AppServer.AppCode.AppHelper.ShowException(this.ParentForm, ex);
            }
        }

        private async System.Threading.Tasks.Task beginEdit()
        {
            try
            {
                _schoolSetting = await _fdm.GetSchoolSetting();

                if (_schoolSetting == null)
                {
                    _schoolSetting = new Data.VO.Settings.SchoolSettingVO();
                }
                // The null-conditional leaves the editor text null when no property is set.
                stbInvoiceProperty.Text = _schoolSetting.InvoiceSaleProperty?.Name;
            }
            catch (System.Exception ex) 
            {
                AppServer.AppCode.AppHelper.ShowException(this.ParentForm, ex);
            }
        }
        private async System.Threading.Tasks.Task endEdit()
        {
            // A blank editor is how the property gets removed. Otherwise the object last chosen
            // through the selector is kept and persisted.
            if (string.IsNullOrEmpty(stbInvoiceProperty.Text))
            {
                _schoolSetting.InvoiceSaleProperty = null;
            }
            System.Windows.Forms.MessageBox.Show(await _fdm.Persist(_schoolSetting), "Info", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
        }

        private async void btnSave_Click(object sender, System.EventArgs e)
        {
            try
            {
                await endEdit();
            }
            catch (System.Exception ex)
            {
                AppServer.AppCode.AppHelper.ShowException(this.ParentForm, ex);
            }
        }

        private void stbInvoiceProperty_SelectClick(object sender, System.EventArgs e)
        {
            // The as cast yields null when the selector's result is not an InvoicePropertiesVO,
            // including a null result. That clears the property just as a blank editor does on
            // save.
            _schoolSetting.InvoiceSaleProperty = (sender as WinControls.WinButtonEdit).ShowEntitySelect(Data.VO.Commons.SearchKinds.LookUpInvoiceProperty, System.Guid.Empty) as Data.VO.Store.InvoicePropertiesVO;
        }
    }
}
