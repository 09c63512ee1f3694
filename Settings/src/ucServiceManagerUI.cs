/*
 * A user control that registers, unregisters, starts, stops and restarts a Windows service through
 * ServiceManager, and edits the service's interval and cron schedule. Show must be called before
 * the control loads, because Load builds the ServiceManager from the name, exe and folder that
 * Show stores. Load then fills the lookups and, if the service is installed, reads its current
 * interval, cron choice and parameters. Each button action ends with RefreshStatus, which reads
 * the live status and enables only the buttons that fit it. When the user changes the interval or
 * cron choice, endEdit(true) writes them to the config file of an installed service.
 */
using AppServer.AppCode;
using Data;
using Data.VO.Store;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using System;
using System.Drawing;
using System.Windows.Forms;
using WinControls;

namespace Settings
{
    public partial class ucServiceManagerUI : UserControl
    {
        DevExpress.XtraBars.Alerter.AlertControl alert = new DevExpress.XtraBars.Alerter.AlertControl();

        private ServiceManager _serviceManager;

        private string _serviceName;
        private string _exefile;
        private string _serviceFolder;
        /// <summary>
        /// Set by RefreshStatus just before it assigns cbStartType.EditValue, so the
        /// EditValueChanged raised by that assignment is consumed here instead of sending the start
        /// type back to the service.
        /// </summary>
        private bool _isStartTypeValueChangeByCode;

        /// <summary>
        /// Starts as an empty instance so endEdit can fill it before registration.
        /// initializeControls replaces it with the installed service's own parameters.
        /// </summary>
        Data.ServiceParameters _serviceParameters = new Data.ServiceParameters();
        public ucServiceManagerUI()
        {
            InitializeComponent();
        }

        private async void ucServiceManagerUI_Load(object sender, EventArgs e)
        {
            try
            {
                lbTitelServiceRegistration.Text = _serviceName + " Service Registration";
                // Centres the title in the control. With a client width of 864 and a label width
                // of 165, integer division gives x = (864 - 165) / 2 = 349.
                int x = (this.ClientSize.Width - lbTitelServiceRegistration.Width) / 2;
                lbTitelServiceRegistration.Location = new Point(x, lbTitelServiceRegistration.Location.Y);

                // Built here rather than in the constructor because the three fields are only set
                // by Show, which runs after construction.
                _serviceManager = new ServiceManager(_serviceName, _exefile, _serviceFolder, "");
                initializeControls();
                RefreshStatus();
            }
            catch (Exception Ex)
            {
                AppHelper.ShowException(FindForm(), Ex);
            }
        }

        private void initializeControls()
        {
            tbRemoteMachine.Text = Environment.MachineName;
            cbCronExpression.Properties.DataSource = Enum.GetValues(typeof(ItemPriceChangeVO.CronExprission));
            // Default schedule, which an installed service's stored value overwrites a few lines
            // below.
            cbCronExpression.EditValue = ItemPriceChangeVO.CronExprission.Every_10_minutes;
            cbStartType.Properties.DataSource = Enum.GetValues(typeof(ServiceManager.StartType));

            // When the service is not installed, the interval keeps the designer's "10" and the
            // cron choice keeps Every_10_minutes.
            if (_serviceManager.ServiceIsInstalled())
            {
                tbInterval.Text = _serviceManager.connectionService.DefaultExpiration;
                cbCronExpression.EditValue = _serviceManager.connectionService.CronExprission;
                _serviceParameters = _serviceManager.connectionService.GetServiceParameters();
            }
        }

        /// <summary>
        /// Only stores the values. Nothing is read or shown until Load runs.
        /// </summary>
        public void Show(string serviceName, string exefile, string serviceFolder)
        {
            _serviceName = serviceName;
            _exefile = exefile;
            _serviceFolder = serviceFolder;
        }

        private async void btnRegisterService_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty interval is rejected here. Non-numeric text still reaches
                // Convert.ToInt32 in endEdit, which throws, and the catch shows that error.
                if (string.IsNullOrEmpty(tbInterval.Text))
                {
                    throw new Exception("Please enter an interval.");
                }

                // Without IsEdit, endEdit only copies the form values into _serviceParameters,
                // which PreRegestering receives before the service is registered.
                endEdit();

                _serviceManager.PreRegestering(_serviceParameters);
                await _serviceManager.RegisterService();
                RefreshStatus();
            }
            catch (Exception Ex)
            {
                AppHelper.ShowException(FindForm(), Ex);
            }
        }

        private async void btnUnregisterService_Click(object sender, EventArgs e)
        {
            try
            {
                var status = await _serviceManager.GetStatus();
                // A null status means the service is not installed, which matches how
                // RefreshStatus reads it.
                if (status == null)
                {
                    throw new Exception("The specified service is not installed or the service name is invalid. Please ensure the service is installed before proceeding.");
                }
                // Removal is allowed only from the Stopped state. Running or pending states end
                // here with a message.
                if (status != System.ServiceProcess.ServiceControllerStatus.Stopped)
                {
                    throw new Exception("The service must be stopped before it can be removed. Please stop the service and try again.");
                }

                await _serviceManager.UnregisterService();
                RefreshStatus();
            }
            catch (Exception Ex)
            {
                AppHelper.ShowException(FindForm(), Ex);
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshStatus();
        }

        private void btnStartService_Click(object sender, EventArgs e)
        {
            try
            {
                // RefreshStatus runs only if StartService returns without throwing. Stop and
                // restart follow the same pattern.
                _serviceManager.StartService();
                RefreshStatus();
            }
            catch (Exception Ex)
            {
                AppHelper.ShowException(FindForm(), Ex);
            }
        }

        private void btnStopService_Click(object sender, EventArgs e)
        {
            try
            {
                _serviceManager.StopService();
                RefreshStatus();
            }
            catch (Exception Ex)
            {
                AppHelper.ShowException(FindForm(), Ex);
            }
        }

        private void btnRestartService_Click(object sender, EventArgs e)
        {
            try
            {
                _serviceManager.RestartService();
                RefreshStatus();
            }
            catch (Exception Ex)
            {
                AppHelper.ShowException(FindForm(), Ex);
            }
        }

        private async void cbStartType_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The flag is cleared on first use, so only the one change raised by RefreshStatus
                // is skipped.
                if (_isStartTypeValueChangeByCode)
                {
                    _isStartTypeValueChangeByCode = false;
                    return;
                }

                if (_serviceManager.ServiceIsInstalled())
                {
                    // The combo and the refresh button stay disabled while SetStartType is
                    // awaited, so a second change or refresh cannot overlap it. The catch
                    // re-enables both.
                    cbStartType.Enabled = false;
                    btnRefresh.Enabled = false;
                    // The start type is sent as the enum member's name.
                    await _serviceManager.SetStartType(((ServiceManager.StartType)cbStartType.EditValue).ToString());
                    RefreshStatus();
                    btnRefresh.Enabled = true;
                    cbStartType.Enabled = true;
                }
            }
            catch (Exception Ex)
            {
                cbStartType.EditValue = null;
                btnRefresh.Enabled = true;
                cbStartType.Enabled = true;
                AppHelper.ShowException(FindForm(), Ex);
            }
        }

        private void tbInterval_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Only typing by the user writes the config. Each keystroke that leaves a
                // non-empty interval calls endEdit(true), which writes the file and shows the
                // restart message again.
                if (tbInterval.Focused)
                {
                    if (_serviceManager.ServiceIsInstalled() && _serviceManager.IsConfigFileExists(_serviceManager.DestinationPath) && !string.IsNullOrEmpty(tbInterval.Text))
                    {
                        endEdit(true);
                    }
                }
            }
            catch (Exception Ex)
            {
                AppHelper.ShowException(FindForm(), Ex);
            }
        }

        private void cbCronExpression_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // ContainsFocus is true when focus is on the editor or any of its child controls,
                // so programmatic EditValue changes made while another control has focus do not
                // write the config.
                if (cbCronExpression.ContainsFocus)
                {
                    if (_serviceManager.ServiceIsInstalled() && _serviceManager.IsConfigFileExists(_serviceManager.DestinationPath) && !string.IsNullOrEmpty(tbInterval.Text))
                    {
                        endEdit(true);
                    }
                }
            }
            catch (Exception Ex)
            {
                AppHelper.ShowException(FindForm(), Ex);
            }
        }

        /// <summary>
        /// Shows the service's name, folder, state and start type, and enables the buttons that fit
        /// that state.
        /// </summary>
        private async void RefreshStatus()
        {
            try
            {
                var status = await _serviceManager.GetStatus();
                bool installed = status != null;
                tbServiceName.Text = _serviceManager.ServiceName;
                stbReminderPath.Text = _serviceManager.DestinationPath;
                tbServiceStatus.Text = installed ? status.ToString() : "Not installed";
                // The result of GetStartType is converted to ServiceManager.StartType through its
                // numeric value, so the two enums must use the same numbers. When the service is
                // not installed the value is null and the combo shows its NullText.
                var startType = installed ? (ServiceManager.StartType?)(ServiceManager.StartType)(int)_serviceManager.GetStartType() : null;
                // The flag is set only when an assignment is actually made, so the event that
                // assignment raises is the one that consumes it.
                if (!Equals(cbStartType.EditValue, startType))
                {
                    _isStartTypeValueChangeByCode = true;
                    cbStartType.EditValue = startType;
                }
                btnRegisterService.Enabled = !installed;
                btnUnregisterService.Enabled = installed;
                // Start is enabled only when the service is Stopped, and Stop only when it is
                // Running. Pending states and a missing service disable both.
                btnStartService.Enabled = status == System.ServiceProcess.ServiceControllerStatus.Stopped;
                btnStopService.Enabled = status == System.ServiceProcess.ServiceControllerStatus.Running;
                btnRestartService.Enabled = installed;
                cbStartType.Enabled = installed;
            }
            catch (Exception Ex)
            {
                AppHelper.ShowException(FindForm(), Ex);
            }
        }

        /// <summary>
        /// Copies the path, interval and cron choice into _serviceParameters. Convert.ToInt32
        /// throws on non-numeric interval text. With IsEdit, the values are also written to the
        /// config file, and the message tells the user that they take effect only after the service
        /// restarts.
        /// </summary>
        public void endEdit(bool IsEdit = false)
        {
            _serviceParameters.DestinationPath = _serviceManager.DestinationPath;
            _serviceParameters.DefaultExpiration = Convert.ToInt32(tbInterval.Text);
            _serviceParameters.CronExprission = (ItemPriceChangeVO.CronExprission)cbCronExpression.EditValue;

            if (IsEdit)
            {
                _serviceManager.WriteToConfigFile(_serviceParameters);
                AppHelper.ShowMessage("Please Restart " + _serviceManager.ServiceName + " service to take effect");
            }
        }
    }
}
