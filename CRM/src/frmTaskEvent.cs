/*
 * Edits one task event record through _fdm. On load the form adds the involved-representative grid
 * columns and sets up the tool strip, then beginEdit loads the record and fills every control from
 * _taskEvent. Show must run first: it writes the Id or the parent task into _taskEvent, and that
 * decides whether beginEdit fetches an existing record or asks for a new one. Save runs endEdit to
 * copy the controls back into _taskEvent and then calls Persist. The navigation buttons put a new
 * Id into _taskEvent and run beginEdit again. The event type controls which one of the Call,
 * Meeting/Visit and Email tabs is visible, and endEdit copies only that tab's fields.
 */
using AppServer.AppCode;
using Business.Commons;
using Data.VO.Commons;
using Data.VO.CRM;
using FDM.CRM;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CRM
{
    public partial class frmTaskEvent : AppServer.BaseForm.AppFormBase
    {
        #region Data
        /// <summary>
        /// Every load, new-record, persist, delete and navigation call goes through this object.
        /// </summary>
        TaskEventFDM _fdm = new TaskEventFDM();
        /// <summary>
        /// State shared by all handlers. Show sets Id and TaskParent before load, beginEdit
        /// replaces the whole object with the fetched one, endEdit writes control values into it,
        /// and the select and add/remove handlers change its Representative, NextTaskEvent and
        /// RepresentativeInvolvedList directly.
        /// </summary>
        TaskEventVO _taskEvent = new TaskEventVO(); 
        #endregion

        #region M-Fs
        public frmTaskEvent()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This is an async void handler, so errors from the awaited beginEdit are caught here. The
        /// grid columns are added before beginEdit binds the grid's DataSource.
        /// </summary>
        private async void frmTaskEvent_Load(object sender, EventArgs e)
        {
            try
            {
                createRepInvolvedGrid();
                InitializeToolStrip();
                await beginEdit();
            }
            catch (Exception ex)
            {
                AppServer.AppCode.AppHelper.ShowException(this, ex);
            }
        }
        private void InitializeToolStrip()
        {
            this.tsTaskEvent.AddToolStripDiagram();
        }
        private void createRepInvolvedGrid()
        {
            byte cIndex = 0;
            // The dotted FieldName binds to the nested Representative property of each item in
            // RepresentativeInvolvedList. cIndex++ makes Code column 0 and Name column 1.
            this.gvRepInvolved.Columns.Add(
                new DevExpress.XtraGrid.Columns.GridColumn
                {
                    VisibleIndex = cIndex++,
                    Name = "Representative.Code",
                    FieldName = "Representative.Code",
                    Caption = Data.CommonMethods.HelperName.Code
                });

            this.gvRepInvolved.Columns.Add(
                new DevExpress.XtraGrid.Columns.GridColumn
                {
                    VisibleIndex = cIndex++,
                    Name = "Representative.Name",
                    FieldName = "Representative.Name",
                    Caption = Data.CommonMethods.HelperName.Name
                });

            AppServer.XtraGrid.GridHelper.ReportSetting(this.gvRepInvolved, true, false);
        }
        #endregion

        #region Events
        /// <summary>
        /// Guid.Empty in _taskEvent.Id means no stored record is open. Otherwise the record is
        /// fetched again by Id, so edits still in the controls and not saved are lost.
        /// </summary>
        private async Task beginEdit()
        {

            if (_taskEvent.Id != Guid.Empty)
            {
                _taskEvent = await _fdm.GetTaskEventBy(_taskEvent.Id);
            }
            else
            {
                // A new record is built from TaskParent, which Show sets when it gets a parent
                // task.
                _taskEvent = await _fdm.NewTaskEvent(_taskEvent.TaskParent);
            }

            this.tbCode.Text = _taskEvent.Code;
            this.tbNumber.Text = Convert.ToString(_taskEvent.Number);
            this.tbLocalName.Text = _taskEvent.LocalName;
            this.tbEnglishName.Text = _taskEvent.EnglishName;
            this.tbSubject.Text = _taskEvent.Subject;
            this.dtCreatedDate.DateTime = _taskEvent.CreatedDate;
            this.dtDueDate.EditValue = _taskEvent.DueDate;
            this.tbNote.Text = _taskEvent.Note;
            this.tbOutcome.Text = _taskEvent.Outcome;
            // With no representative the null-conditional gives null, and the box is left empty.
            this.stbRepresentative.Text = _taskEvent.Representative?.Name;

            // The enum list is bound before EditValue is set, so the value can match a list item.
            // Setting it from code does not switch tabs, because cbEventType_EditValueChanged
            // returns early when the combo has no focus; HideTabsByEventType is therefore called
            // here, without selecting a tab.
            this.cbEventType.DataSourceEnum(typeof(TaskEventVO.EventTypes));
            cbEventType.EditValue = _taskEvent.EventType;
            HideTabsByEventType();

            this.cbStatus.DataSourceEnum(typeof(TaskEventVO.EventStatus));
            cbStatus.EditValue = _taskEvent.Status;

            // The group is disabled only when a next event object exists with an empty Id. If
            // NextTaskEvent is null, the comparison is null == Guid.Empty, which is false, and the
            // group keeps its current Enabled state.
            if (_taskEvent.NextTaskEvent?.Id == Guid.Empty)
                this.gNextTaskEvent.Enabled = false;

            this.cbNextEventType.DataSourceEnum(typeof(TaskEventVO.EventTypes));
            cbNextEventType.EditValue = _taskEvent.NextEventType;

            this.stbNextEventRep.Text = _taskEvent.NextTaskEvent?.Representative?.Name;

            this.tbPhoneNumber.Text = _taskEvent.PhoneNumber;
            this.tbDurationSeconds.Text = Convert.ToString(_taskEvent.DurationSeconds);
            this.cbCallResultKind.DataSourceEnum(typeof(TaskEventVO.CallResult));
            // The nullable enum is cast to int? for the lookup, so a null value leaves the combo
            // empty (these combos use NullTypes.Empty).
            this.cbCallResultKind.EditValue = (int?)_taskEvent.CallResultKind;

            this.tbLocation.Text = _taskEvent.Location;
            this.tbOnlineMeetingLink.Text = _taskEvent.OnlineMeetingLink;
            this.cbMeetingModeKind.DataSourceEnum(typeof(TaskEventVO.MeetingMode));
            this.cbMeetingModeKind.EditValue = (int?)_taskEvent.MeetingModeKind;
            this.dtCheckInTime.EditValue = _taskEvent.CheckInTime;
            this.dtCheckOutTime.EditValue = _taskEvent.CheckOutTime;
            this.tbGeoLatitude.Text = Convert.ToString(_taskEvent.GeoLatitude);
            this.tbGeoLongitude.Text = Convert.ToString(_taskEvent.GeoLongitude);

            this.tbEmailTo.Text = _taskEvent.EmailTo;
            this.tbEmailCc.Text = _taskEvent.EmailCc;
            this.tbEmailBcc.Text = _taskEvent.EmailBcc;
            this.tbEmailSubject.Text = _taskEvent.EmailSubject;
            this.tbEmailBody.Text = _taskEvent.EmailBody;
            this.cbEmailStatusKind.DataSourceEnum(typeof(TaskEventVO.EmailStatus));
            this.cbEmailStatusKind.EditValue = (int?)_taskEvent.EmailStatusKind;
            this.dtEmailSentDate.EditValue = _taskEvent.EmailSentDate;
            // The grid is bound to the record's own list, so the add and remove handlers change
            // that list and then only refresh the grid.
            this.gcRepInvolved.DataSource = _taskEvent.RepresentativeInvolvedList;

            // A new record always opens on the General tab. An existing one keeps whichever tab
            // was selected.
            if (_taskEvent.Id == Guid.Empty)
            {
                this.tabControlTaskEvent.SelectedTabPage = this.tabGeneral;
            }
            this.tbLocalName.Focus();
        }
        /// <summary>
        /// Id and parent are stored before OpenForm, because the Load handler reads them through
        /// beginEdit.
        /// </summary>
        public void Show(Guid? id = null, TaskVO parentTask = null)
        {
            if (id != null)
            {
                _taskEvent.Id = id.Value;
            }
            if (parentTask != null)
            {
                _taskEvent.TaskParent = parentTask;
            }
            OpenForm(this, true, false, false, false, null, true, false);
        }
        private async void tsTaskEvent_ItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
        {
            try
            {
                // Toolbar items are matched by their Name. Unknown names do nothing.
                switch (e.ClickedItem.Name)
                {
                    case "btnSave":
                        // If endEdit throws (a bad Number, a bad latitude or longitude, or an
                        // unsupported event type), Persist is skipped, the catch shows the error
                        // and the form stays open.
                        endEdit();
                        string result = await _fdm.Persist(_taskEvent);
                        AppServer.AppCode.AppHelper.ShowMessage(this, result);
                        this.Close();
                        break;
                    case "btnDelete":
                        // Delete does nothing for a record that has never been stored.
                        if (_taskEvent.Id != Guid.Empty)
                        {
                            string resultDelete = await _fdm.Delete(_taskEvent);
                            AppServer.AppCode.AppHelper.ShowMessage(this, resultDelete);
                            this.Close();
                        }
                        break;
                    case "btnPrint":
                        // This only places the current record in the base form's static
                        // currentObj.
                        AppServer.BaseForm.AppFormBase.currentObj = _taskEvent;
                        break;
                    case "btnFirst":
                        // GetFirst returns Guid.Empty when there is nothing to move to. Otherwise
                        // the Id is written into the current object and beginEdit reloads it. The
                        // Previous, Next and Last branches work the same way.
                        Guid firstId = await _fdm.GetFirst(_taskEvent);
                        if (firstId != Guid.Empty)
                        {
                            _taskEvent.Id = firstId;
                            await beginEdit();
                        }
                        break;
                    case "btnPrevious":
                        Guid previousId = await _fdm.GetPrevious(_taskEvent);
                        if (previousId != Guid.Empty)
                        {
                            _taskEvent.Id = previousId;
                            await beginEdit();
                        }
                        break;
                    case "btnNext":
                        Guid nextId = await _fdm.GetNext(_taskEvent);
                        if (nextId != Guid.Empty)
                        {
                            _taskEvent.Id = nextId;
                            await beginEdit();
                        }
                        break;
                    case "btnLast":
                        Guid lastId = await _fdm.GetLast(_taskEvent);
                        if (lastId != Guid.Empty)
                        {
                            _taskEvent.Id = lastId;
                            await beginEdit();
                        }
                        break;
                    case "btnTrace":
                        new AppServer.Diagram.frmDiagram().ShowDiagram( _taskEvent);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                AppServer.AppCode.AppHelper.ShowException(this, ex);
            }
        }
        private void endEdit()
        {
            _taskEvent.Code = this.tbCode.Text;
            // Convert.ToInt32 throws on empty or non-numeric text. For example, "12" gives 12, but
            // "" throws a FormatException and stops the save.
            _taskEvent.Number = Convert.ToInt32(this.tbNumber.Text);
            _taskEvent.LocalName = this.tbLocalName.Text;
            _taskEvent.EnglishName = this.tbEnglishName.Text;
            _taskEvent.Subject = this.tbSubject.Text;
            _taskEvent.DueDate = (DateTime?)this.dtDueDate.EditValue;
            _taskEvent.Note = this.tbNote.Text;
            _taskEvent.Outcome = this.tbOutcome.Text;
            // The representative is only cleared here. A chosen representative is already stored
            // by stbRepresentative_SelectClick.
            if (this.stbRepresentative.IsEmpty)
            {
                _taskEvent.Representative = null;
            }
            // Direct casts from EditValue. These combos use NullTypes.No, so they are expected to
            // always hold a value.
            _taskEvent.EventType = (TaskEventVO.EventTypes)this.cbEventType.EditValue;
            _taskEvent.Status = (TaskEventVO.EventStatus)this.cbStatus.EditValue;
            // Drops a next event that has never been stored when no representative is shown for
            // it, so an empty next event is not persisted.
            if(_taskEvent.NextTaskEvent != null
                && _taskEvent.NextTaskEvent.Id == Guid.Empty
                && this.stbNextEventRep.IsEmpty)
            {
                _taskEvent.NextTaskEvent = null;
            }

            // Only the fields for the current event type are copied. Fields of the other types
            // keep the values they had when the record was loaded.
            switch (_taskEvent.EventType)
            {
                case TaskEventVO.EventTypes.Call:
                    _taskEvent.PhoneNumber = this.tbPhoneNumber.Text;
                    _taskEvent.DurationSeconds = this.tbDurationSeconds.Text.TryParseNullableInt("DurationSeconds");
                    // EditValue holds a boxed int. It is unboxed to int? and then converted to the
                    // nullable enum, so an empty combo gives null.
                    _taskEvent.CallResultKind = (TaskEventVO.CallResult?)(int?)this.cbCallResultKind.EditValue;
                    break;
                case TaskEventVO.EventTypes.Meeting:
                case TaskEventVO.EventTypes.Visit:
                    _taskEvent.Location = this.tbLocation.Text;
                    _taskEvent.OnlineMeetingLink = this.tbOnlineMeetingLink.Text;
                    _taskEvent.MeetingModeKind = (TaskEventVO.MeetingMode?)(int?)this.cbMeetingModeKind.EditValue;
                    _taskEvent.CheckInTime = (DateTime?)this.dtCheckInTime.EditValue;
                    _taskEvent.CheckOutTime = (DateTime?)this.dtCheckOutTime.EditValue;          
                    // Empty text gives null. Otherwise the text is parsed with double.TryParse,
                    // for example "30.5" gives 30.5 under a culture whose decimal separator is
                    // '.'. Text that cannot be parsed throws BEException, which stops the save.
                    if (string.IsNullOrEmpty(this.tbGeoLatitude.Text))
                    {
                        _taskEvent.GeoLatitude = null;
                    }
                    else if (double.TryParse(this.tbGeoLatitude.Text, out var lat))
                    {
                        _taskEvent.GeoLatitude = lat;
                    }
                    else
                    {
                        throw new Business.BEException(nameof(_taskEvent.GeoLatitude), Business.BEException.MessageNumber.InvalidNumber);
                    }
                    if (string.IsNullOrEmpty(this.tbGeoLongitude.Text))
                    {
                        _taskEvent.GeoLongitude = null;
                    }
                    else if (double.TryParse(this.tbGeoLongitude.Text, out var lon))
                    {
                        _taskEvent.GeoLongitude = lon;
                    }
                    else
                    {
                        throw new Business.BEException(nameof(_taskEvent.GeoLongitude), Business.BEException.MessageNumber.InvalidNumber);
                    }
                    break;
                case TaskEventVO.EventTypes.Email:
                    _taskEvent.EmailTo = this.tbEmailTo.Text;
                    _taskEvent.EmailCc = this.tbEmailCc.Text;
                    _taskEvent.EmailBcc = this.tbEmailBcc.Text;
                    _taskEvent.EmailSubject = this.tbEmailSubject.Text;
                    _taskEvent.EmailBody = this.tbEmailBody.Text;
                    _taskEvent.EmailStatusKind = (TaskEventVO.EmailStatus?)(int?)this.cbEmailStatusKind.EditValue;
                    _taskEvent.EmailSentDate = (DateTime?)this.dtEmailSentDate.EditValue;
                    break;
                default:
                    // Any other event type blocks the save with this message.
                    throw new Exception($"Unsupported event type: {_taskEvent.EventType}. Supported event types are: Call, Meeting, Email, Visit.");
            }

        }

        private void btnAddRepInvolved_Click(object sender, EventArgs e)
        {
            try
            {
                // The selection dialog is modal. The chosen object is then read from the static
                // AppHelper.Obj, and nothing is added unless it is a RepresentativeVO.
                AppServer.BaseForm.frmServerSelect frm = new AppServer.BaseForm.frmServerSelect(SearchKinds.Representative);
                frm.ShowDialog();
                if (AppServer.AppCode.AppHelper.Obj is Data.VO.Accounts.Representative.RepresentativeVO rep)
                {
                    _fdm.AddingRepresentativeInvolved(_taskEvent,rep);
                    gcRepInvolved.RefreshDataSource();
                }
            }
            catch (Exception ex)
            {
                AppServer.AppCode.AppHelper.ShowException(this, ex);
            }
        }
        private void btnRemoveRepInvolved_Click(object sender, EventArgs e)
        {
            try
            {
                // When no row is focused the pattern match fails and nothing is removed.
                if (gvRepInvolved.GetFocusedRow() is Data.VO.CRM.RepresentativeInvolvedVO rep)
                {
                    // The null-conditional lets this run when the record has no list.
                    _taskEvent.RepresentativeInvolvedList?.Remove(rep);
                    gcRepInvolved.RefreshDataSource();
                }
            }
            catch (Exception ex)
            {
                AppServer.AppCode.AppHelper.ShowException(this, ex);
            }
        }
        private void stbRepresentative_SelectClick(object sender, EventArgs e)
        {
            // The value returned by the selection dialog is assigned straight to the record.
            _taskEvent.Representative = AppServer.Commons.WinControlExtention.ShowEntitySelect<Data.VO.Accounts.Representative.RepresentativeVO >(sender as WinControls.WinButtonEdit, Data.VO.Commons.SearchKinds.Representative);
        }
        private void cbEventType_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Changes made from code while the combo has no focus, such as those in beginEdit,
                // are ignored here. Only a user's choice updates EventType and jumps to the
                // matching tab.
                if (!cbEventType.ContainsFocus)
                    return;
                _taskEvent.EventType = (TaskEventVO.EventTypes)this.cbEventType.EditValue;
                HideTabsByEventType(true);
            }
            catch (Exception ex)
            {
                AppServer.AppCode.AppHelper.ShowException(this, ex);
            }
        }
        /// <summary>
        /// The Call, Meeting and Email tabs are each set visible or hidden, so one of them shows at
        /// a time, and Meeting and Visit share a tab. An unrecognised type leaves the tabs as they
        /// are. selectTab also brings the shown tab to the front.
        /// </summary>
        private void HideTabsByEventType(bool selectTab = false)
        {
            switch (_taskEvent.EventType)
            {
                case TaskEventVO.EventTypes.Call:
                    this.tabCall.PageVisible = true;
                    this.tabMeeting.PageVisible = false;
                    this.tabEmail.PageVisible = false;
                    if(selectTab)
                        this.tabControlTaskEvent.SelectedTabPage = this.tabCall;
                    break;
                case TaskEventVO.EventTypes.Meeting:
                case TaskEventVO.EventTypes.Visit:
                    this.tabCall.PageVisible = false;
                    this.tabMeeting.PageVisible = true;
                    this.tabEmail.PageVisible = false;
                    if (selectTab)
                        this.tabControlTaskEvent.SelectedTabPage = this.tabMeeting;
                    break;
                case TaskEventVO.EventTypes.Email:
                    this.tabCall.PageVisible = false;
                    this.tabMeeting.PageVisible = false;
                    this.tabEmail.PageVisible = true;
                    if (selectTab)
                        this.tabControlTaskEvent.SelectedTabPage = this.tabEmail;
                    break;
                default:
                    break;
            }
        }

        private async void stbNextEventRep_SelectClick(object sender, EventArgs e)
        {
            var rep = AppServer.Commons.WinControlExtention.ShowEntitySelect<Data.VO.Accounts.Representative.RepresentativeVO>(sender as WinControls.WinButtonEdit, Data.VO.Commons.SearchKinds.Representative);
            if (rep != null)
            {
                // A placeholder next event is created only when a representative is actually
                // picked. endEdit discards it if it is still unsaved and the box is empty.
                _taskEvent.NextTaskEvent ??= new TaskEventVO();
                _taskEvent.NextTaskEvent.Representative = rep;
            }

        }
        #endregion


    }
}
