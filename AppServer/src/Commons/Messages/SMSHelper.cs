/*
 * Sends SMS messages to customer-suppliers, employees or lease tenants, filling one text template
 * for each recipient. Each method first drops recipients without a cell phone and returns at once
 * if none are left. It then replaces each "[Name]" placeholder whose name is listed in parameters
 * with the recipient's value for that property. Messages are awaited one after another through
 * ReminderSMS, and each failure is shown before the loop moves on. The methods are async void, so
 * a caller cannot await their completion.
 */
using AppServer.AppCode;
using Data.Emailing.Reminder;
using Data.VO.Accounts;
using Data.VO.HR;
using Data.VO.RealEstate;
using Data.VO.Resources;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace AppServer.Commons.Messages
{
    public class SMSHelper
    {
        public static async void SendToCustomerSuppliers(IList<CustomerSupplierVO> _customerSuppliers, IList<string> parameters, string SMSdMessage)
        {
            _customerSuppliers = _customerSuppliers.Where(o => !string.IsNullOrEmpty(o.CellPhone)).ToList();
            if (_customerSuppliers.Count == 0) return;
            // The property list is read once from the first recipient and reused for all of them.
            // Only names listed in parameters are substituted: if parameters holds "X" and a
            // recipient's X is 5, "[X]" becomes "5", and any unlisted bracketed tokens stay as
            // they are.
            var propertyInfos = Reflector2.GetProperties(_customerSuppliers[0]);
            foreach (var customerSupplier in _customerSuppliers)
            {
                var now = SMSdMessage;
                foreach (PropertyInfo propertyInfo in propertyInfos)
                {
                    if (parameters.Contains(propertyInfo.Name))
                    {
                        // When the property value is null, Replace receives null and removes the
                        // placeholder, so "[X]" disappears from the text.
                        now = now.Replace("[" + propertyInfo.Name + "]", customerSupplier.GetType().GetProperty(propertyInfo.Name).GetValue(customerSupplier)?.ToString());
                    }
                }
                // Account placeholders need the "Account." prefix both in parameters and in the
                // text, for example "[Account.X]". They are filled after the recipient's own
                // properties.
                var account = customerSupplier.Account;
                var propertyInfos2 = Reflector2.GetProperties(account);
                foreach (PropertyInfo propertyInfo in propertyInfos2)
                {
                    if (parameters.Contains("Account." + propertyInfo.Name))
                    {
                        now = now.Replace("[Account." + propertyInfo.Name + "]", account.GetType().GetProperty(propertyInfo.Name).GetValue(account)?.ToString());
                    }
                }
                StringBuilder sb = new StringBuilder();
                sb.Append(customerSupplier.CellPhone);
                // Messages go out strictly one after another; a failed send does not stop the rest.
                try
                {
                    await ReminderSMS.Instance.SMSSend(sb, now);
                }
                catch (Exception ex)
                {
                    await AppHelper.ShowException(ex);
                }
            }
        }
        public static async void SendToEmployees(IList<EmployeeVO> employees, IList<string> parameters, string SMSdMessage)
        {
            // An employee needs a Contact as well as a cell phone to be kept. Only the employee's
            // own properties are substituted here; Contact values are not.
            employees = employees.Where(o => o.Contact != null && !string.IsNullOrEmpty(o.Contact.CellPhone)).ToList();
            if (employees.Count == 0) return;
            var propertyInfos = Reflector2.GetProperties(employees[0]);
            foreach (var employee in employees)
            {
                var now = SMSdMessage;
                foreach (PropertyInfo propertyInfo in propertyInfos)
                {
                    if (parameters.Contains(propertyInfo.Name))
                    {
                        now = now.Replace("[" + propertyInfo.Name + "]", employee.GetType().GetProperty(propertyInfo.Name).GetValue(employee)?.ToString());
                    }
                }
                StringBuilder sb = new StringBuilder();
                sb.Append(employee.Contact.CellPhone);
                try
                {
                    await ReminderSMS.Instance.SMSSend(sb, now);
                }
                catch (Exception ex)
                {
                    await AppHelper.ShowException(ex);
                }
            }
        }


        public static async void SendToTenants(IList<LeaseVO> leases, IList<string> parameters, string SMSdMessage)
        {
            // For leases, the number comes from Tenant, but the placeholders are filled from the
            // lease's own properties, not the tenant's.
            leases = leases.Where(o => o.Tenant != null && !string.IsNullOrEmpty(o.Tenant.CellPhone)).ToList();
            if (leases.Count == 0) return;
            var propertyInfos = Reflector2.GetProperties(leases[0]);
            foreach (var lease in leases)
            {
                var now = SMSdMessage;
                foreach (PropertyInfo propertyInfo in propertyInfos)
                {
                    if (parameters.Contains(propertyInfo.Name))
                    {
                        now = now.Replace("[" + propertyInfo.Name + "]", lease.GetType().GetProperty(propertyInfo.Name).GetValue(lease)?.ToString());
                    }
                }
                StringBuilder sb = new StringBuilder();
                sb.Append(lease.Tenant.CellPhone);
                try
                {
                    await ReminderSMS.Instance.SMSSend(sb, now);
                }
                catch (Exception ex)
                {
                    await AppHelper.ShowException(ex);
                }
            }
        }
    }
}
