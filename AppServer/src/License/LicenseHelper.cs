/*
 * Manages this machine's licence. The identity is a hardware-derived device id, the local licence
 * is an encrypted "deviceId,fromDate,toDate" string in a file in the base directory, and request
 * records are kept through CompanyLicenseDAO keyed by that id. licensedCheck validates the local
 * file. When the file is absent it consults the DAO and writes the file once the request is
 * approved. LicenseAction turns the resulting status into an action; expired licences go through
 * getActionForExpiredLicense, which works from the record's ActivationPeriod.
 */
using Business;
using Data.DAO.License;
using Data.VO.License;
using System;
using System.Globalization;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Data.Validation;
using Data;
using DeviceId;
using AppServer.AppCode;

namespace AppServer.License
{
    public class LicenseHelper
    {
        public string getDeviceId()
        {
            // Combines the processor id and the motherboard serial, so the result changes if
            // either component changes. licensedCheck compares it with the first field of the
            // licence file.
            return new DeviceId.DeviceIdBuilder()
                    .OnWindows(windows => windows
                        .AddProcessorId()
                        .AddMotherboardSerialNumber())
                        .ToString();
        }

        private const string _licenseFileName = "License.Brilliant";
        private string _path = AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>
        /// Holds the last DAO record fetched by licensedCheck or getActionForExpiredLicense. The
        /// NotApproved branch of LicenseAction relies on licensedCheck having just set it.
        /// </summary>
        private CompanyLicenseVO _company;

        public async Task<LicenseStatuses> licensedCheck()
        {            
            // An empty result covers a missing file, an empty file, or a failed read or decrypt,
            // because readLicenseFromLocalFile returns empty on any exception.
            var licenseKeyStr = await readLicenseFromLocalFile();            
            
            if (!String.IsNullOrEmpty(licenseKeyStr))
            {
                string[] licenseArray = licenseKeyStr.Split(',');
                string DeviceId = string.Empty;
                DateTime FromDate = DateTime.Now;
                DateTime ToDate = DateTime.Now;
                int count = 0;

                // Empty items are skipped without advancing count, so fields are taken by position
                // among the non-empty parts: device id, then from-date, then to-date. Any later
                // parts are ignored. Dates are parsed under the current culture to match
                // ToShortDateString on the writing side.
                foreach (var item in licenseArray)
                {
                    if (!String.IsNullOrEmpty(item))
                    {
                        if (count == 0)
                            DeviceId = item;
                        if (count == 1)
                            FromDate = Convert.ToDateTime(item);
                        else if (count == 2)
                            ToDate = Convert.ToDateTime(item);

                        count++;
                    }
                }
                // Both bounds are inclusive and are compared with the current local time.
                if (DateTime.Now >= FromDate && DateTime.Now <= ToDate)
                {
                    // A file from another machine can pass the date check but still reports
                    // Expired.
                    if (getDeviceId().Equals(DeviceId))
                        return LicenseStatuses.Approved;
                    else return LicenseStatuses.Expired;
                }
                else
                    return LicenseStatuses.Expired;
            }
            else
            {
                try
                {
                    // Without a local file the stored record decides. Null means no request was
                    // ever made, and IsApproved false means the request is pending.
                    _company = isRequestSubmited();

                    if (_company == null)
                    {                        
                        return LicenseStatuses.NotRequestedYet;
                    }
                    else if (_company.IsApproved == false)
                    {
                        return LicenseStatuses.NotApproved;
                    }
                    else if (_company.IsApproved == true)
                    {
                        // Writes the licence file from the approved record so that later checks
                        // take the local-file branch, then returns Approved once the re-check has
                        // run.
                        createLicenseFile(_company);
                        await licensedCheck();
                        return LicenseStatuses.Approved;
                    }
                }
                catch (Exception ex)
                {
                    // Any DAO or file failure is shown to the user and reported as
                    // NotRequestedYet.
                    AppHelper.ShowException(new frmLicense(), ex);
                    MessageBox.Show(ex.ToString());
                    return LicenseStatuses.NotRequestedYet;
                }
            }
            // Reached only when neither IsApproved comparison above matches.
            return LicenseStatuses.NotRequestedYet;
        }

        public async Task<LicenseActions> LicenseAction()
        {
            // Any status not handled below leaves the action as Licensed.
            LicenseActions _licenseAciton = LicenseActions.Licensed;

            switch (await licensedCheck())
            {
                case LicenseStatuses.NotRequestedYet:
                    _licenseAciton = LicenseActions.RequestSubmit;
                    // The form is modal, so this call blocks until the user closes it.
                    // RequestSubmit is returned afterwards either way.
                    new frmLicense().ShowDialog();
                    break;
                case LicenseStatuses.NotApproved:
                    _licenseAciton = LicenseActions.Pending;
                    _company.ToDate.AddDays(1);
                    break;
                case LicenseStatuses.Approved:
                    _licenseAciton = LicenseActions.Licensed;
                    break;
                case LicenseStatuses.Expired:
                    // Expired covers both a lapsed date range and a device-id mismatch.
                    _licenseAciton = await getActionForExpiredLicense();
                    break;
            }
            return _licenseAciton;
        }

        private async Task<LicenseActions> getActionForExpiredLicense()
        {
            LicenseActions requiredAction = LicenseActions.Licensed;

            // Re-fetches the record rather than reusing _company. No record means Suspended.
            _company = isRequestSubmited();

            if (_company == null)
                return LicenseActions.Suspended;

            // The number of whole days since ToDate. A negative value means the stored ToDate is
            // still ahead, so the local file is rewritten from the stored dates.
            var days = (DateTime.Now - _company.ToDate).Days;
            if (days < 0)
            {
                createLicenseFile(_company);
                await licensedCheck();
            }

            switch (_company.ActivationPeriod)
            {
                case Data.VO.License.CompanyLicenseVO.ActivationPeriods.Week:
                    // Day-based periods grant 7, 15 or 30 days counted from ToDate. For example, 3
                    // days past ToDate under Week leaves 4, giving Extension; at 7 or more days
                    // the result is Suspended. A negative day count also gives Extension here.
                    days = (7 - days);
                    if (days > 0)
                    {
                        _company.ToDate.AddDays(days);
                        requiredAction = LicenseActions.Extension;
                    }
                    else
                        requiredAction = LicenseActions.Suspended;
                    break;
                case Data.VO.License.CompanyLicenseVO.ActivationPeriods.Fortnite:
                    days = (15 - days);
                    if (days > 0)
                    {
                        _company.ToDate.AddDays(days);
                        requiredAction = LicenseActions.Extension;
                    }
                    else
                        requiredAction = LicenseActions.Suspended;
                    break;
                case Data.VO.License.CompanyLicenseVO.ActivationPeriods.Month:
                    days = (30 - days);
                    if (days > 0)
                    {
                        _company.ToDate.AddDays(days);
                        requiredAction = LicenseActions.Extension;
                    }
                    else
                        requiredAction = LicenseActions.Suspended;
                    break;
                case Data.VO.License.CompanyLicenseVO.ActivationPeriods.Year:
                    _company.ToDate.AddYears(1);
                    // Year always gives Licensed, however long ago ToDate passed.
                    requiredAction = LicenseActions.Licensed;
                    break;
            }
            // Any other ActivationPeriod keeps the initial Licensed.
            return requiredAction;
        }

        public CompanyLicenseVO getLicenseInfo()
        {
            string deviceId = getDeviceId();
            var companyDAO = new CompanyLicenseDAO();
            return companyDAO.getLicenseInfo(deviceId);
        }

        public CompanyLicenseVO isRequestSubmited()
        {
            // Performs the same device-id lookup as getLicenseInfo. A non-null result means a
            // request record exists.
            string deviceId = getDeviceId();
            var companyDAO = new CompanyLicenseDAO();
            return companyDAO.getLicenseInfo(deviceId);
        }

        private void validate(ref CompanyLicenseVO company)
        {
            // TimeSpan.Days truncates, so a range shorter than one full day, or a ToDate before
            // FromDate, is rejected.
            if ((company.ToDate - company.FromDate).Days < 1)
                throw new BEException("Days must be greater than 1", BEException.MessageNumber.Validation_Days_Less_Than_One);

            if (string.IsNullOrEmpty(company.RequestedBy))
                throw new BEException("Requested By", BEException.MessageNumber.Validation_RequestedBy_Null);

            string requestedBy = company.RequestedBy;
            // RequestedBy must exactly match an entry in RepCodes. Array.Find returns null when
            // nothing matches, and IsNullOrEmpty catches that.
            if (string.IsNullOrEmpty(Array.Find(company.RepCodes, o => o == requestedBy)))
                throw new BEException("Requested By", BEException.MessageNumber.Validation_RequestedBy_Null);
        }

        public string submitLicenseRequest(CompanyLicenseVO company)
        {
            // Environment details and the device id are stamped before validation and overwrite
            // any caller values. The device id is the key that later lookups and the licence file
            // rely on.
            company.OSUserName = Environment.UserName;
            company.MachineName = Environment.MachineName;
            company.OSVersion = Environment.OSVersion.VersionString;
            company.UserDomainName = Environment.UserDomainName;
            company.Version = Environment.Version.ToString();
            company.CountryName = new RegionInfo(CultureInfo.CurrentCulture.Name).EnglishName;
            company.DeviceId = getDeviceId();

            validate(ref company);

            var companyDAO = new CompanyLicenseDAO();
            // Returns whatever string the DAO's Persist returns.
            return companyDAO.Persist(company);
        }

        public string approveLicenseRequest(CompanyLicenseVO company)
        {
            // Approval only sets the flag and persists the record. The client picks this up on its
            // next licensedCheck, which then writes the local file.
            company.IsApproved = true;

            var companyDAO = new CompanyLicenseDAO();
            return companyDAO.Persist(company);
        }

        public string Delete(CompanyLicenseVO company)
        {
            company.IsApproved = true;

            var companyDAO = new CompanyLicenseDAO();
            return companyDAO.Delete(company);
        }

        public async Task<string> readLicenseFromLocalFile()
        {
            try
            {
                var fileHelper = new FileHelper();

                // Despite its name, the variable holds the encrypted licence text. DecryptString
                // reverses the EncryptString used in createLicenseFile.
                var deviceId = await fileHelper.readFile(_path, _licenseFileName);

                if (String.IsNullOrEmpty(deviceId))
                    return string.Empty;
                else
                    return DataEncryptor.DecryptString(deviceId);
            }
            catch (Exception)
            {
                // Any read or decrypt failure counts as no licence, which sends licensedCheck down
                // the DAO branch.
                return string.Empty;
            }
        }

        public string getLicenseKeyEncrypted(DateTime fromDate, DateTime toDate)
        {            
            // Uses the same text layout as createLicenseFile, but always with this machine's id
            // instead of the record's.
            return DataEncryptor.EncryptString(getDeviceId() + "," + fromDate.ToShortDateString() + "," + toDate.ToShortDateString());
        }

        public void createLicenseFile(CompanyLicenseVO company)
        {
            var licenseFile = new StringBuilder();
            licenseFile.Append(company.DeviceId);
            licenseFile.Append(",");

            // Fields are joined in the order licensedCheck reads them. The short-date format
            // follows the current culture, so the file must be read under a compatible culture.
            licenseFile.Append(company.FromDate.ToShortDateString());
            licenseFile.Append(",");
            licenseFile.Append(company.ToDate.ToShortDateString());

            if (string.IsNullOrEmpty(licenseFile.ToString()))
                return;

            string encryptedLicense = DataEncryptor.EncryptString(licenseFile.ToString());
            var fileHelper = new FileHelper();
            // Written with overWrite set because licensedCheck and getActionForExpiredLicense call
            // this to refresh an existing file.
            fileHelper.createFile(_path, _licenseFileName, encryptedLicense, overWrite: true);            
        }
    }
}
