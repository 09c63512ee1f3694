/*
 * Edits a single reminder record in a dialog form. On load, the form builds the columns of two
 * grids. It then fetches or creates the reminder through _fdm and copies its fields into the
 * controls. The recurring-days grid and the receivers grid are bound straight to the reminder's
 * own lists, so the add, remove and repetition handlers change _reminder directly and then rebind
 * the grid. Saving copies the control values back onto the same object and passes it to
 * _fdm.Persist. Delete and Exit are handled by the same toolbar dispatcher.
 */
using AppServer;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using Data;
using Data.VO.Accounts;
using Data.VO.Commons;
using Data.VO.Commons.Reminder;
using Data.VO.Store;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors.Controls;
using FDM.Commons.Reminder;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Settings.Reminder
{
    public partial class ucReminderItem : Form
    {
        /// <summary>
        /// Data-access object through which every load, persist and delete of the reminder goes.
        /// </summary>
        ReminderFDM _fdm = new ReminderFDM();
        /// <summary>
        /// The record being edited. It starts as the constructor argument and is replaced in
        /// beginEdit, and every handler reads and writes this same instance.
        /// </summary>
        ReminderVO _reminder;
        /// <summary>
        /// alert Message
        /// </summary>
        AlertControl alert = new AlertControl();
        /// <summary>
        /// A null reminder makes beginEdit create a new record; otherwise the record is reloaded by
        /// its Id.
        /// </summary>
        public ucReminderItem(ReminderVO reminder)
        {
            InitializeComponent();
            _reminder = reminder;
            if (AppHelper.RightToLeft)
                this.RightToLeft = RightToLeft.Yes;
        }
        /// <summary>
        /// Columns are created before beginEdit binds the data sources, and any exception in the
        /// sequence is reported instead of escaping the async void handler.
        /// </summary>
        async private void ucReminderItem_Load(object sender, EventArgs e)
        {
            try
            {
                createGridRecurring();
                createGridReceivers();
                await beginEdit();
                tsReminderItemInit();
                this.Text = "Reminder Item";
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(ParentForm, ex);
            }
        }
        /// <summary>
        /// The toolbar is expected to contain an item named btnPrintDefault; a missing item makes
        /// the indexer return null and this line throw, which Load's catch reports.
        /// </summary>
        private void tsReminderItemInit()
        {
             tsReminderItem.Items["btnPrintDefault"].Visible = false;
        }
        #region Create Grid
        /// <summary>
        /// Builds the read-only recurring grid. The captions are looked up through Columns[...] by
        /// field name, so the keys must match FieldName.
        /// </summary>
        private void createGridRecurring()
        {
            DevExpress.XtraGrid.Columns.GridColumn col = new DevExpress.XtraGrid.Columns.GridColumn();
            col.VisibleIndex = 1;
            col.Name = "DaysBefore";
            col.FieldName = "DaysBefore";
            gvReminderRecurring.Columns.Add(col);
            col = new DevExpress.XtraGrid.Columns.GridColumn();
            col.VisibleIndex = 1;
            col.Name = "DaysAfter";
            col.FieldName = "DaysAfter";
            gvReminderRecurring.Columns.Add(col);

            if (!AppHelper.RightToLeft)
            {
                gvReminderRecurring.Columns["DaysAfter"].Caption = "Days After";
                gvReminderRecurring.Columns["DaysBefore"].Caption = "Days Before";
            }
            else
            {
                gvReminderRecurring.Columns["DaysAfter"].Caption = "بعد أيام";
                gvReminderRecurring.Columns["DaysBefore"].Caption = "قبل أيام";
            }

            gvReminderRecurring.OptionsBehavior.Editable = false;
            gvReminderRecurring.OptionsView.ShowAutoFilterRow = true;
        }
        /// <summary>
        /// Shows nested properties of each receiver's user through dotted field names. This is why
        /// the caption lookups use "UserReceiver.Code" rather than the column Name "Code".
        /// </summary>
        private void createGridReceivers()
        {
            DevExpress.XtraGrid.Columns.GridColumn col = new DevExpress.XtraGrid.Columns.GridColumn();
            col.VisibleIndex = 1;
            col.Name = "Code";
            col.FieldName = "UserReceiver.Code";
            gvReceivers.Columns.Add(col);
            col = new DevExpress.XtraGrid.Columns.GridColumn();
            col.VisibleIndex = 1;
            col.Name = "Name";
            col.FieldName = "UserReceiver.Name";
            gvReceivers.Columns.Add(col);
            if (!AppHelper.RightToLeft)
            {
                gvReceivers.Columns["UserReceiver.Code"].Caption = "Code";
                gvReceivers.Columns["UserReceiver.Name"].Caption = "Name";
            }
            else
            {
                gvReceivers.Columns["UserReceiver.Code"].Caption = "الكود";
                gvReceivers.Columns["UserReceiver.Name"].Caption = "الاسم";
            }
            gvReceivers.OptionsBehavior.Editable = false;
            gvReceivers.OptionsView.ShowAutoFilterRow = true;
        }
        #endregion
        /// <summary>
        /// Reloading by Id means the form edits a fresh copy rather than the caller's instance.
        /// </summary>
        async private Task beginEdit()
        {
            if (_reminder == null)
                _reminder = _fdm.GetNewReminder();
            else
                _reminder = await _fdm.GetReminder(_reminder.Id);
            tbRepetition.Text = _reminder.Repetition.ToString();
            cbIsActive.Checked = _reminder.IsActive;
            cbEmailReminder.Checked = _reminder.EmailReminder;
            cbSendToCustomerSupplier.Checked = _reminder.SendToCustomerSupplier;
            cbSendToEmployee.Checked = _reminder.SendToEmployee;
            cbInternallyReminder.Checked = _reminder.InternallyReminder;
            cbSMSReminder.Checked = _reminder.SMSReminder;
            // Each lookup's enum source is set before its EditValue so the value has a matching
            // item. Setting cbTriggerKind.EditValue fires cbTriggerKind_SelectedValueChanged,
            // which needs _reminder already assigned above and may seed a recurring row.
            cbTriggerKind.DataSourceEnum(typeof(ReminderVO.TriggerKinds));
            cbTriggerKind.EditValue = _reminder.TriggerKind;

            cbReoccurringKind.DataSourceEnum(typeof(ReminderVO.ReoccurringKinds));
            cbReoccurringKind.EditValue = _reminder.ReoccurringKind;
            stbEntityName.Text = _reminder.Name;
            loadEntityKind();
            gcReminderRecurringRefresh();
            RfereshgvReceivers();
        }
        /// <summary>
        /// Copies the controls back onto _reminder and persists it; on success it shows an alert
        /// and closes the form. Any failure is shown as an alert, the form stays open, and nothing
        /// is persisted.
        /// </summary>
        async private Task endEdit()
        {
            try
            {
                // Convert.ToByte accepts only 0..255. For example, "300" throws OverflowException
                // and "abc" throws FormatException, and both are caught below.
                _reminder.Repetition = Convert.ToByte(tbRepetition.Text);
                _reminder.EmailReminder = this.cbEmailReminder.Checked;
                _reminder.IsActive = this.cbIsActive.Checked;
                _reminder.InternallyReminder = this.cbInternallyReminder.Checked;
                _reminder.SMSReminder = this.cbSMSReminder.Checked;
                _reminder.SendToCustomerSupplier = this.cbSendToCustomerSupplier.Checked;
                _reminder.SendToEmployee = this.cbSendToEmployee.Checked;
                // Unboxing EditValue to the enum throws if the lookup is empty, which also lands
                // in the catch.
                _reminder.TriggerKind = (ReminderVO.TriggerKinds)cbTriggerKind.EditValue;
                _reminder.ReoccurringKind = (ReminderVO.ReoccurringKinds)cbReoccurringKind.EditValue;
                bindEntityKindType();
                // This is the same list that gcReminderRecurringRefresh bound, so rows added by
                // the handlers are included.
                _reminder.ReminderRecurrings = (System.Collections.Generic.IList<ReminderRecurringVO>)gcReminderRecurring.DataSource;
                var message = await _fdm.Persist(_reminder);
                alert.Show(this.Parent as Form, "Notification", message, ".......", AppServer.Properties.Resources.ApplyOk);
                this.Close();
            }
            catch (Exception ex)
            {
                alert.Show(this.Parent as Form, "Error", ex.Message, ex.Message, Settings.Properties.Resources.close16);
            }
        }

        /// <summary>
        /// Dispatches on the clicked item's Name. Exit only hides the form, while a successful
        /// Delete closes it, and a failed delete shows an alert and leaves the form open.
        /// </summary>
        async private void tsReminderItem_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Hide();
                    break;
                case "btnSave":
                    await endEdit();
                    break;
                case "btnDelete":
                    try
                    {
                        var message = await _fdm.Delete(_reminder);
                        alert.Show(this, "Error", message, message, Settings.Properties.Resources.Save_32x32);
                        this.Close();
                    }
                    catch (Exception ex)
                    { alert.Show(this.Parent as Form, "Error", ex.Message, ex.Message, Settings.Properties.Resources.close16); }
                    break;
            }
        }
        /// <summary>
        /// Wired to EditValueChanged, so it also runs when beginEdit sets the value. A null value
        /// is ignored.
        /// </summary>
        private void cbTriggerKind_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cbTriggerKind.EditValue == null)
                return;
            // ExpireDate enables the repetition box and the recurring grid. If no recurring rows
            // exist yet, it seeds one row and sets the repetition to 1.
            if ((ReminderVO.TriggerKinds)cbTriggerKind.EditValue == ReminderVO.TriggerKinds.ExpireDate)
            {
                tbRepetition.Enabled = gvReminderRecurring.OptionsBehavior.Editable = true;
                gcReminderRecurring.Enabled = true;
                if (_reminder.ReminderRecurrings.Count == 0)
                {
                    // This Text change does not rebuild the rows, because tbRepetition_TextChanged
                    // returns early when the box is not focused.
                    tbRepetition.Text = "1";
                    ReminderRecurringVO _recurring = new ReminderRecurringVO();
                    _recurring.Reminder = _reminder;
                    _reminder.ReminderRecurrings.Add(_recurring);
                    gcReminderRecurringRefresh();
                }
            }
            else
            {
                // For other triggers, the controls are disabled only when the list is already
                // empty, so existing recurring rows keep the grid enabled.
                if (_reminder.ReminderRecurrings.Count == 0)
                {
                    tbRepetition.Enabled = gvReminderRecurring.OptionsBehavior.Editable = false;
                    _reminder.ReminderRecurrings.Clear();
                    gcReminderRecurring.Enabled = false;
                    gcReminderRecurringRefresh();
                }
            }
        }
        /// <summary>
        /// The focus guard restricts the rebuild to user typing, so programmatic Text assignments
        /// in beginEdit and in the trigger handler are ignored.
        /// </summary>
        private void tbRepetition_TextChanged(object sender, EventArgs e)
        {
            if (!tbRepetition.Focused)
                return;
            try
            {
                _reminder.Repetition = Convert.ToByte(tbRepetition.Text);
                // Drops the unsaved rows (Id == Guid.Empty) and keeps the saved ones, then pads
                // with new rows up to Repetition. For example, with 2 saved rows and 1 new row,
                // typing "4" keeps 2 and adds 2, giving 4. Typing "1" keeps both saved rows and
                // adds none.
                _reminder.ReminderRecurrings = _reminder.ReminderRecurrings.Where(o => o.Id != Guid.Empty).ToList();
                for (int i = _reminder.ReminderRecurrings.Count; i < _reminder.Repetition; i++)
                {
                    ReminderRecurringVO _recurring = new ReminderRecurringVO();
                    _recurring.Reminder = _reminder;
                    _reminder.ReminderRecurrings.Add(_recurring);
                }
                // ToList above creates a new list instance, so the grid has to be rebound to it.
                gcReminderRecurringRefresh();
                gvReminderRecurring.OptionsBehavior.Editable = true;

            }
            catch (Exception ex)
            { alert.Show(this.Parent as Form, "Error", ex.Message, ex.Message, AppServer.Properties.Resources.close16); }
        }
        /// <summary>
        /// Rebinds rather than only refreshing, because tbRepetition_TextChanged can replace the
        /// list instance.
        /// </summary>
        private void gcReminderRecurringRefresh()
        {
            gcReminderRecurring.DataSource = _reminder.ReminderRecurrings;
            gvReminderRecurring.RefreshData();
            this.Refresh();
        }
        private void stbEntityName_SelectClick(object sender, EventArgs e)
        {
            // A null result, such as a cancelled picker or a non-ReminderEntityVO row, leaves the
            // reminder unchanged.
            var row = (sender as WinControls.WinButtonEdit).ShowEntitySelect(Data.VO.Commons.SearchKinds.ReminderEntity, new Guid()) as ReminderEntityVO;
            if (row == null) return;
            // The kind and type strings are enum member names of the previously chosen entity, so
            // they are cleared when the entity changes.
            if (_reminder.EntityName != row.EntityName)
            {
                _reminder.EntityKind = null;
                _reminder.EntityType = null;
            }
            _reminder.EntityName = row.EntityName;
            _reminder.LocalName = row.LocalName;
            _reminder.EnglishName = row.EnglishName;
            loadEntityKind();
        }
        /// <summary>
        /// Fills the kind and type lookups with the enums of the chosen entity. Stored values are
        /// restored only for saved reminders (Id != Guid.Empty); Enum.Parse throws if a stored
        /// string is not a member of that enum.
        /// </summary>
        private void loadEntityKind()
        {
            cbEntityKind.Enabled = true;
            cbEntityType.Enabled = true;
            if (_reminder.EntityName == typeof(VoucherVO).Name)
            {
                this.cbEntityKind.DataSourceEnum(typeof(VoucherVO.VoucherKinds));
                this.cbEntityType.DataSourceEnum(typeof(VoucherVO.VoucherTypes));
                if (_reminder.Id != Guid.Empty && _reminder.EntityKind != null)
                    this.cbEntityKind.EditValue = Enum.Parse(typeof(VoucherVO.VoucherKinds), _reminder.EntityKind);
                if (_reminder.Id != Guid.Empty && _reminder.EntityType != null)
                    this.cbEntityType.EditValue = Enum.Parse(typeof(VoucherVO.VoucherTypes), _reminder.EntityType);
            }
            else if (_reminder.EntityName == typeof(InvoiceVO).Name)
            {
                this.cbEntityKind.DataSourceEnum(typeof(InvoiceVO.Kinds));
                this.cbEntityType.DataSourceEnum(typeof(InvoiceVO.InvoiceTypes));
                if (_reminder.Id != Guid.Empty && _reminder.EntityKind != null)
                    this.cbEntityKind.EditValue = Enum.Parse(typeof(InvoiceVO.Kinds), _reminder.EntityKind);
                if (_reminder.Id != Guid.Empty && _reminder.EntityType != null)
                    this.cbEntityType.EditValue = Enum.Parse(typeof(InvoiceVO.InvoiceTypes), _reminder.EntityType);
            }
            else if (_reminder.EntityName == typeof(OrderVO).Name)
            {
                this.cbEntityKind.DataSourceEnum(typeof(OrderVO.Kinds));
                this.cbEntityType.DataSourceEnum(typeof(OrderVO.OrderTypes));
                if (_reminder.Id != Guid.Empty && _reminder.EntityKind != null)
                    this.cbEntityKind.EditValue = Enum.Parse(typeof(OrderVO.Kinds), _reminder.EntityKind);
                if (_reminder.Id != Guid.Empty && _reminder.EntityType != null)
                    this.cbEntityType.EditValue = Enum.Parse(typeof(OrderVO.OrderTypes), _reminder.EntityType);
            }
            else if (_reminder.EntityName == typeof(CustomerSupplierVO).Name)
            {
                // This entity has kinds but no types, so the type lookup is disabled and cleared.
                this.cbEntityKind.DataSourceEnum(typeof(CustomerSupplierVO.Kinds));
                cbEntityType.Enabled = false;
                if (_reminder.Id != Guid.Empty && _reminder.EntityKind != null)
                    this.cbEntityKind.EditValue = Enum.Parse(typeof(CustomerSupplierVO.Kinds), _reminder.EntityKind);
                this.cbEntityType.EditValue = null;
            }
            else
            {
                // Any other entity name, including null, disables both lookups.
                cbEntityKind.Enabled = false;
                cbEntityType.Enabled = false;
            }
        }
        /// <summary>
        /// The enum's ToString yields the member name, which loadEntityKind later reads back with
        /// Enum.Parse. An empty lookup leaves the previous string in place.
        /// </summary>
        private void bindEntityKindType()
        {
            if (cbEntityKind.EditValue != null)
                _reminder.EntityKind = cbEntityKind.EditValue.ToString();
            if (cbEntityType.EditValue != null)
                _reminder.EntityType = cbEntityType.EditValue.ToString();
        }
        private void btnAddReceivers_Click(object sender, EventArgs e)
        {
         
            // The picker returns its choice through AppHelper.Obj, which is read once the modal
            // dialog closes.
            var frm = new frmServerSelect(Data.VO.Commons.SearchKinds.User, new Guid(), Data.VO.Store.ItemVO.Filters.OnlyNormal, null, null);
            frm.ShowDialog();
            var user = AppHelper.Obj as UserVO;
            // The user is ignored if nothing was picked or if a receiver with the same user Id is
            // already listed, which keeps receivers unique.
            if (user == null || _reminder.ReminderReceivers.Any(o => o.UserReceiver.Id == user.Id))
                return;
            ReminderReceiverVO reminderReceiver = new ReminderReceiverVO();
            reminderReceiver.UserReceiver = user;
            reminderReceiver.Reminder = _reminder;
            _reminder.ReminderReceivers.Add(reminderReceiver);
            RfereshgvReceivers();
        }
        private void RfereshgvReceivers()
        {
            gcReceivers.DataSource = _reminder.ReminderReceivers;
            gvReceivers.RefreshData();
        }
        /// <summary>
        /// Removes the focused receiver object from the bound list.
        /// </summary>
        private void btnDeleteReceivers_Click(object sender, EventArgs e)
        {
            // A negative row handle means no data row is focused, for example when the grid is
            // empty or the auto filter row has focus.
            if (gvReceivers.FocusedRowHandle < 0)
                return;
            ReminderReceiverVO _row = (ReminderReceiverVO)gvReceivers.GetRow(gvReceivers.FocusedRowHandle);
            _reminder.ReminderReceivers.Remove(_row);
            RfereshgvReceivers();
        }
    }
}
