/*
 * A message composer that sends its text either through WhatsApp to one number or by SMS to a list
 * of customers/suppliers, employees or tenants. Callers open it through ShowWhatsAppForm, which
 * stores the single phone, the starting text, the field names and one recipient list, and has
 * loadNumbers build a comma-separated number string from that list before the form is shown.
 * Toolbar clicks then edit the text by appending templates or bracketed placeholders, save it as
 * an SMS template, or send it. SMS_Send picks between a per-recipient merge and one bulk send,
 * depending on whether the text contains bracketed placeholders.
 */
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.XtraGrid;
using Data.CommonMethods;
using Data.VO.Commons;
using Data.VO.HR;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Business.Commons;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraSplashScreen;
using Data.Emailing.Reminder;
using FDM;
using FDM.Commons;
using System.Threading.Tasks;
using System.Text;
using Data.VO.Accounts;
using Data.VO.RealEstate;
using Data.VO.Store;
using Data;

namespace AppServer.Commons.Messages
{
    public partial class frmWhatsAppMessage : BaseForm.AppFormBase
    {
        /// <summary>
        /// The only number WhatsAppSend uses; it comes from ShowWhatsAppForm, not from the
        /// recipient lists.
        /// </summary>
        string _cellPhone;

        /// <summary>
        /// Numbers each followed by a comma, e.g. two customers give "0501,0502,"; only loadNumbers
        /// appends to it and nothing in this form clears it.
        /// </summary>
        StringBuilder _toNumbers = new StringBuilder();
        /// <summary>
        /// Field names offered by the insert picker; stays null when the caller passes none.
        /// </summary>
        string[] _fieldNames;

        /// <summary>
        /// loadNumbers sets at most one of these three lists, and SMS_Send checks them in this same
        /// order.
        /// </summary>
        IList<CustomerSupplierVO> _customerSuppliers = null;
        IList<EmployeeVO> _employees = null;
        IList<LeaseVO> _leases = null;

        public frmWhatsAppMessage()
        {
            InitializeComponent();
        }

        private void frmWhatsAppMessage_Load(object sender, EventArgs e)
        {
            tsWhatsAppMessageConfig();
        }

        private void tsWhatsAppMessageConfig()
        {
            tsWhatsAppMessage.HideItems(false, true, true, true, true, true);
            tsWhatsAppMessage.AddToolStripInsert();
            tsWhatsAppMessage.AddToolStripWhatsapp();
            tsWhatsAppMessage.AddToolStripSMS();
            tsWhatsAppMessage.AddToolStripImport();
            tsWhatsAppMessage.AddToolStripSave();
        }

        /// <summary>
        /// Dispatches on the clicked item's Name; it is async void because it is an event handler,
        /// so the send cases are awaited while the form stays responsive.
        /// </summary>
        private async void tsWhatsAppMessage_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;

                case "btnAdd":
                    AddTemplate();
                    break;

                case "btnWhatsapp":
                   
                    await WhatsAppSend().TaskOverlay(this);
                    break;
                
                case "btnSMS":
                    await SMS_Send().TaskOverlay(this);
                    break;
                case "btnInsert":
                    // The picker hands its choice back through AppHelper.Obj, and null there means
                    // nothing was picked.
                    frmServerSelect frm = new frmServerSelect(SearchKinds.TemplateFormFileds, _fieldNames);
                    frm.ShowDialog();
                    string _field = AppHelper.Obj as string;
                    if (_field == null)
                        return;
                    // Appends the placeholder at the end, e.g. field Name gives "...[Name]", which
                    // SMS_Send later finds with GetSubStrings("[", "]").
                    tbMessage.Text = tbMessage.Text.Insert(tbMessage.Text.Length, "[" + _field + "]");
                    break;
                case "btnSave":
                    // The whole current text is saved as the template's LocalName with Kind SMS,
                    // and the string Persist returns is shown to the user.
                    TemplateFDM fDM = new TemplateFDM();
                    TemplateVO templateVO = new TemplateVO();
                    templateVO.LocalName = tbMessage.Text;
                    templateVO.Kind = TemplateVO.Kinds.SMS;
                    string _message = await fDM.Persist(templateVO);
                    AppHelper.ShowMessage(this, _message);
                    break;

                case "btnImport":
                    // Appends the chosen WhatsApp message's Name, padded with spaces and followed
                    // by a newline, then moves the caret past the end.
                    frmServerSelect frmSelect = new AppServer.BaseForm.frmServerSelect(SearchKinds.GetWhatsAppMessages);
                    frmSelect.ShowDialog();
                    TemplateVO templateVO2 = AppHelper.Obj as TemplateVO;
                    if (templateVO2 != null)
                        if (templateVO2 != null)
                        {
                            tbMessage.Text = tbMessage.Text.Insert(tbMessage.Text.Length, " " + templateVO2.Name + " " + Environment.NewLine);
                            tbMessage.SelectionStart = tbMessage.Text.Length + 1;
                        }
                    break;

                default:
                    break;
            }
        }
        private async Task SMS_Send()
        {
            // The bracketed names found here decide the path: any at all means a per-recipient
            // merge, none means one bulk send.
            var _templateFields = tbMessage.Text.GetSubStrings("[", "]");
            if (_templateFields.Count > 0)
            {
                // Customers/suppliers take precedence over employees, then leases; if placeholders
                // exist but no list was passed, nothing is sent.
                if (_customerSuppliers != null)
                {
                    SMSHelper.SendToCustomerSuppliers(_customerSuppliers, _templateFields, tbMessage.Text);
                }
                else if (_employees != null)
                {
                    SMSHelper.SendToEmployees(_employees, _templateFields, tbMessage.Text);
                }
                else if (_leases != null)
                {

                    SMSHelper.SendToTenants(_leases, _templateFields, tbMessage.Text);
                }
            }
            else
            {
                // One send of the unchanged text to the whole comma list, which is empty when no
                // list was passed to the form.
                await ReminderSMS.Instance.SMSSend(_toNumbers, tbMessage.Text);
            }
        }

        /// <summary>
        /// Opens WhatsApp for _cellPhone with the current text; both a false result and an
        /// exception end in a message box, so the click handler never sees a failure.
        /// </summary>
        private async Task  WhatsAppSend()
        {
            try
            {
                bool whatsAppLaunched = await new MessageAPI().WhatsAppOpen(_cellPhone, tbMessage.Text);
               
                if (!whatsAppLaunched)
                {
                    MessageBox.Show("Failed to open WhatsApp. Please check the phone number or try again.", "WhatsApp Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("An error occurred while opening WhatsApp: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Same flow as the import button, but picking from the general template messages.
        /// </summary>
        private void AddTemplate()
        {
            frmServerSelect frm = new frmServerSelect(SearchKinds.GetTemplateMessages);
            frm.ShowDialog();
            TemplateVO templateVO = AppHelper.Obj as TemplateVO;
            if (templateVO != null)
                if (templateVO != null)
                {
                    tbMessage.Text = tbMessage.Text.Insert(tbMessage.Text.Length, " " + templateVO.Name + " " + Environment.NewLine);
                    tbMessage.SelectionStart = tbMessage.Text.Length + 1;
                }
        }
        /// <summary>
        /// Entry point that sets the form's state before OpenForm shows it, modally when isDialog
        /// is true.
        /// </summary>
        public void ShowWhatsAppForm(string cellPhone, string message = "", bool isDialog = false, IList<CustomerSupplierVO> list = null, string[] fieldNames = null, IList<EmployeeVO> employees = null, IList<LeaseVO> leases = null)
        {
            _cellPhone = cellPhone;
            tbMessage.Text = message;
            loadNumbers(list, employees, leases);
            _fieldNames = fieldNames;
            OpenForm(this, isDialog);

        }

        /// <summary>
        /// Stores the first non-null list and skips entries without a cell phone, or without a
        /// Contact or Tenant; e.g. three employees, one with no Contact, yield two numbers.
        /// </summary>
        private void loadNumbers(IList<CustomerSupplierVO> list, IList<EmployeeVO> employees, IList<LeaseVO> leases)
        {
            if (list != null)
            {
                _customerSuppliers = list;
                foreach (CustomerSupplierVO cs in list)
                {
                    if (!string.IsNullOrEmpty(cs.CellPhone))
                    {
                        _toNumbers.Append(cs.CellPhone + ",");
                    }
                }
            }
            else if (employees != null)
            {
                _employees = employees;
                foreach (EmployeeVO emp in employees)
                {
                    if (emp.Contact != null)
                        if (!string.IsNullOrEmpty(emp.Contact.CellPhone))
                        {
                            _toNumbers.Append(emp.Contact.CellPhone + ",");
                        }
                }
            }
            else if (leases != null)
            {
                _leases = leases;
                foreach (LeaseVO emp in leases)
                {
                    if (emp.Tenant != null)
                        if (!string.IsNullOrEmpty(emp.Tenant.CellPhone))
                        {
                            _toNumbers.Append(emp.Tenant.CellPhone + ",");
                        }
                }
            }
        }
    }
}
