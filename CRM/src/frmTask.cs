/*
 * A WinForms editor for one CRM task and its list of task events, all held in the shared _task
 * field. Load builds the event grid columns and restores their layout, then beginEdit fetches the
 * task whose Id was set through Show, or a new one when no Id was set, copies its fields into the
 * editors and binds its event list. The toolstrip handler deletes, moves to the first, last, next
 * or previous task by setting the Id and rerunning beginEdit, and saves by copying the editors
 * back with endEdit before Persist. The event buttons add, edit or remove single events, and each
 * of them reloads the list from the FDM, which also resets the Edit and Remove buttons.
 */
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using AppServer.XtraGrid;
using Data.CommonMethods;
using Data.VO.Accounts;
using Data.VO.HR;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using WinControls;
using WinControls.Comm;
using WinControls.DevExpressControls;
using AppCode = AppServer.AppCode;

#nullable disable
namespace CRM
{
  /// <summary>
  /// Derives from AppFormBase, whose OpenForm and static currentObj this form uses.
  /// </summary>
  public class frmTask : AppFormBase
  {
    /// <summary>
    /// The one task object every handler reads and writes. Show and navigation change only its Id,
    /// then beginEdit swaps in the fetched or new object, so a reference taken before a reload
    /// still points to the old instance.
    /// </summary>
    private Data.VO.CRM.TaskVO _task = new Data.VO.CRM.TaskVO();
    /// <summary>
    /// This form's own loads, navigation, saves and deletes of tasks and events all go through this
    /// object.
    /// </summary>
    private FDM.CRM.TaskFDM _fdm = new FDM.CRM.TaskFDM();
    /// <summary>
    /// Built in the constructor around this form and used here only to add events.
    /// </summary>
    private Helper _helper;
    private IContainer components;
    private WinToolStripItm tsTask;
    private WinTextBox tbEnglishName;
    private WinTextBox tbNumber;
    private WinTextBox tbLocalName;
    private WinTextBox tbCode;
    private WinTextBox tbSpecialNumber;
    private DevDateEdit dtDueDate;
    private WinMemoEdit tbNote;
    private WinButtonEdit stbCustomer;
    private WinButtonEdit stbTaskType;
    private WinButtonEdit stbRepresentative;
    private GroupControl gEvent;
    private WinSimpleButton btnAddEvent;
    private GridControl gcTaskEventList;
    private GridView gvTaskEventList;
    private WinSimpleButton btnRemoveEvent;
    private WinSimpleButton btnEditEvent;
    public frmTask()
    {
      this.InitializeComponent();
            // The helper is given this form only after its controls have been created.
            _helper = new Helper(this);
        }

    /// <summary>
    /// Load is async void, so an exception from the grid setup or the first fetch has to be caught
    /// here; nothing upstream can observe it.
    /// </summary>
    private async void frmTask_Load(object sender, System.EventArgs e)
    {
      try
      {
        this.createEventGrid();     
        InitializeToolStrip();         
        // Columns must exist before beginEdit binds the event list, so the saved layout is
        // restored onto real columns before any rows appear.
        await this.beginEdit();
      }
      catch (System.Exception ex)
      {
        AppCode.AppHelper.ShowException(this, ex);
      }
    }

    private void InitializeToolStrip() => this.tsTask.AddToolStripDiagram();

        private void createEventGrid()
        {
            // Each column takes the next VisibleIndex from the running counter, giving Code 0
            // through NextTaskEvent.EventType 8; the two byte locals just alternate as
            // temporaries.
            byte num = 0;
            DevExpress.XtraGrid.Columns.GridColumn gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn col1 = gridColumn1;
            int num1 = num;
            byte num2 = (byte)(num1 + 1);
            col1.VisibleIndex = num1;
            gridColumn1.Name = "Code";
            gridColumn1.FieldName = "Code";
            gridColumn1.Caption = HelperName.Code;
            this.gvTaskEventList.Columns.Add(gridColumn1);
            DevExpress.XtraGrid.Columns.GridColumn gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn col2 = gridColumn2;
            byte num3 = num2;
            num = (byte)(num3 + 1U);
            col2.VisibleIndex = (int)num3;
            gridColumn2.Name = "Name";
            gridColumn2.FieldName = "Name";
            gridColumn2.Caption = HelperName.Name;
            this.gvTaskEventList.Columns.Add(gridColumn2);
            DevExpress.XtraGrid.Columns.GridColumn gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn col3 = gridColumn3;
            num2 = num;
            num = (byte)(num2 + 1U);
            col3.VisibleIndex = (int)num2;
            gridColumn3.Name = "Subject";
            gridColumn3.FieldName = "Subject";
            gridColumn3.Caption = HelperName.Subject;
            this.gvTaskEventList.Columns.Add(gridColumn3);
            DevExpress.XtraGrid.Columns.GridColumn gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn col4 = gridColumn4;
            num3 = num;
            num = (byte)(num3 + 1U);
            col4.VisibleIndex = (int)num3;
            gridColumn4.Name = "EventType";
            gridColumn4.FieldName = "EventType";
            gridColumn4.Caption = HelperName.Type;
            this.gvTaskEventList.Columns.Add(gridColumn4);
            DevExpress.XtraGrid.Columns.GridColumn gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn col5 = gridColumn5;
            num2 = num;
            num = (byte)(num2 + 1U);
            col5.VisibleIndex = (int)num2;
            gridColumn5.Name = "Status";
            gridColumn5.FieldName = "Status";
            gridColumn5.Caption = HelperName.Status;
            this.gvTaskEventList.Columns.Add(gridColumn5);
            DevExpress.XtraGrid.Columns.GridColumn gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn col6 = gridColumn6;
            num3 = num;
            num = (byte)(num3 + 1U);
            col6.VisibleIndex = (int)num3;
            gridColumn6.Name = "DueDate";
            gridColumn6.FieldName = "DueDate";
            gridColumn6.Caption = HelperName.DueDate;
            this.gvTaskEventList.Columns.Add(gridColumn6);
            DevExpress.XtraGrid.Columns.GridColumn gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn col7 = gridColumn7;
            num2 = num;
            num = (byte)(num2 + 1U);
            col7.VisibleIndex = (int)num2;
            gridColumn7.Name = "Representative.Name";
            gridColumn7.FieldName = "Representative.Name";
            gridColumn7.Caption = HelperName.Representative;
            this.gvTaskEventList.Columns.Add(gridColumn7);
            DevExpress.XtraGrid.Columns.GridColumn gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn col8 = gridColumn8;
            num3 = num;
            num = (byte)(num3 + 1U);
            col8.VisibleIndex = (int)num3;
            gridColumn8.Name = "NextTaskEvent.Name";
            gridColumn8.FieldName = "NextTaskEvent.Name";
            gridColumn8.Caption = HelperName.NextEvent;
            this.gvTaskEventList.Columns.Add(gridColumn8);
            DevExpress.XtraGrid.Columns.GridColumn gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn col9 = gridColumn9;
            num2 = num;
            num = (byte)(num2 + 1U);
            col9.VisibleIndex = (int)num2;
            gridColumn9.Name = "NextTaskEvent.EventType";
            gridColumn9.FieldName = "NextTaskEvent.EventType";
            gridColumn9.Caption = HelperName.NextEvent + " - " + HelperName.Type;
            this.gvTaskEventList.Columns.Add(gridColumn9);
            // The layout saved under this form's Name is restored after all columns are added, so
            // saved settings can apply to every column.
            this.gvTaskEventList.ReportSetting(false, false);
            // The layout key is this.Name, which InitializeComponent sets to frmTask, so every
            // instance of this form shares one saved grid layout.
            AppCode.AppHelper.RestoreLayoutFromXml((GridView)this.gvTaskEventList, this.Name);
        }

        private async System.Threading.Tasks.Task beginEdit()
    {
      // An empty Id means a new task: it has no stored identity yet, so adding events is disabled
      // until the task is saved and reopened.
      if (this._task.Id != System.Guid.Empty)
      {
        // The loaded task replaces the field, so the Id set by Show or by navigation is only a
        // request key and is overwritten by the fetched object.
        this._task = await this._fdm.GetTaskBy(this._task.Id);
        this.btnAddEvent.Enabled = true;
      }
      else
      {
        // A new task still comes from the FDM, so its starting Code, Number and empty event list
        // are whatever NewTask supplies.
        this._task = await this._fdm.NewTask();
        this.btnAddEvent.Enabled = false;
      }
      this.tbCode.Text = this._task.Code;
      // The integer Number is shown as text here, and endEdit parses it back with Convert.ToInt32
      // when saving.
      this.tbNumber.Text = System.Convert.ToString(this._task.Number);
      this.tbLocalName.Text = this._task.LocalName;
      this.tbEnglishName.Text = this._task.EnglishName;
      this.tbSpecialNumber.Text = this._task.SpecialNumber;
      // A null DueDate boxes to null and leaves the editor empty, so the value set in the designer
      // is replaced on every load.
      this.dtDueDate.EditValue = (object) this._task.DueDate;      
      this.tbNote.Text = this._task.Note;
      // The pickers show only the Name of the chosen entity; a missing reference gives null text
      // instead of throwing, and endEdit treats an emptied picker as a cleared reference.
      this.stbCustomer.Text = this._task.Customer?.Name;
      this.stbRepresentative.Text =this._task.Representative?.Name;
      this.stbTaskType.Text = this._task.TaskType?.Name;
      this.enabledButtonsEvent();      
      // Binding happens after the button state is set, both reading the same TaskEventList of the
      // freshly loaded task.
      this.gcTaskEventList.DataSource =(object) this._task.TaskEventList;
      // Focus returns to the local name after every load, including each navigation move.
      this.tbLocalName.Focus();
    }

    /// <summary>
    /// Runs after each load and each reload of the event list, so the Edit and Remove state follows
    /// the list that is currently bound.
    /// </summary>
    private void enabledButtonsEvent()
    {
      // Edit and Remove need a focused event, so they are enabled only while the list has at least
      // one row.
      if (this._task.TaskEventList.Count > 0)
      {
        this.btnEditEvent.Enabled = true;
        this.btnRemoveEvent.Enabled = true;
      }
      else
      {
        this.btnEditEvent.Enabled = false;
        this.btnRemoveEvent.Enabled = false;
      }
    }

    /// <summary>
    /// A null id leaves Id empty, which beginEdit treats as creating a new task.
    /// </summary>
    public void Show(System.Guid? id = null)
    {
      if (id.HasValue)
        this._task.Id = id.Value;
      // The Id is set first so that it is already in place when beginEdit reads it during Load.
      this.OpenForm(this, true, false, false, false, null, true, false);
    }

    /// <summary>
    /// This handler can only run for a stored task, because beginEdit disables Add while the Id is
    /// empty; the helper is given the whole task object.
    /// </summary>
    private async void btnAddEvent_Click(object sender, System.EventArgs e)
    {
      // The callback reloads the event list once the helper has added an event, keeping the grid
      // in step with stored data.
      try
      {
        await this._helper.AddTaskEvent(this._task,
                async () =>
                {
                    await this.refreshTaskEventList();
                });
      }
      catch (System.Exception ex)
      {
        AppCode.AppHelper.ShowException(this, ex);
      }
    }

    /// <summary>
    /// Picks the last event in a chain, one with no NextTaskEvent, and among those the highest
    /// ItemSequence; e.g. sequences 1, 2, 3 where 3 has a next event focus 2. With no such event
    /// the focus is left unchanged.
    /// </summary>
    private void SelectRowWithMaxItemSequence()
    {
      if (this._task.TaskEventList.Count == 0)
        return;
      Data.VO.CRM.TaskEventVO taskEventVo = this._task.TaskEventList.Where<Data.VO.CRM.TaskEventVO>(x => x.NextTaskEvent == null).OrderByDescending<Data.VO.CRM.TaskEventVO, int>(x => x.ItemSequence).FirstOrDefault<Data.VO.CRM.TaskEventVO>();
      if (taskEventVo != null)
      {
        // Row handles are searched rather than list indexes because grid sorting or filtering can
        // make the two differ.
        for (int rowHandle = 0; rowHandle < this.gvTaskEventList.RowCount; ++rowHandle)
        {
          if (this.gvTaskEventList.GetRow(rowHandle) is Data.VO.CRM.TaskEventVO row && row.Id == taskEventVo.Id)
          {
            this.gvTaskEventList.FocusedRowHandle = rowHandle;
            break;
          }
        }
      }
    }

    /// <summary>
    /// editEvent catches its own exceptions, so this async void wrapper has nothing left to report.
    /// </summary>
    private async void btnEditEvent_Click(object sender, System.EventArgs e) => await this.editEvent();

    private async System.Threading.Tasks.Task editEvent()
    {
      try
      {
        // GetFocusedRow returns an object; a row of any other type, or no focused row, matches no
        // case and nothing happens.
        switch (this.gvTaskEventList.GetFocusedRow())
        {
          // The pattern with its null guard skips the call when no row is focused.
          case Data.VO.CRM.TaskEventVO taskEventVo when taskEventVo != null:
            // The list refresh runs right after Show returns; it reflects the edit only if Show
            // waits for the event form to close.
            new frmTaskEvent().Show(new System.Guid?(taskEventVo.Id), null);
            await this.refreshTaskEventList();
            break;
        }
      }
      catch (System.Exception ex)
      {
        AppCode.AppHelper.ShowException(this, ex);
      }
    }

    /// <summary>
    /// The FDM call fills the task's event list in place, so the grid is rebound to the same
    /// property and refreshed to pick up the new contents.
    /// </summary>
    private async System.Threading.Tasks.Task refreshTaskEventList()
    {
      await this._fdm.GetTaskEventListByTaskId(this._task);
      this.gcTaskEventList.DataSource =(object) this._task.TaskEventList;
      this.gvTaskEventList.RefreshData();
      this.enabledButtonsEvent();
    }

    /// <summary>
    /// The focused event is deleted through the FDM, the returned message is shown, and the list is
    /// reloaded so that the grid and the button states match storage.
    /// </summary>
    private async void btnRemoveEvent_Click(object sender, System.EventArgs e)
    {
      try
      {
        switch (this.gvTaskEventList.GetFocusedRow())
        {
          // Only events with a stored Id are sent to Delete; rows without an identity are ignored.
          case Data.VO.CRM.TaskEventVO taskEvent when taskEvent != null && taskEvent.Id != System.Guid.Empty:
            // Delete is awaited before ShowMessage, so the message shown is the text that Delete
            // returns.
            AppCode.AppHelper.ShowMessage(await this._fdm.Delete(taskEvent));
            await this.refreshTaskEventList();
            break;
        }
      }
      catch (System.Exception ex)
      {
        AppCode.AppHelper.ShowException(this, ex);
      }
    }

    /// <summary>
    /// Dispatches on the Name of the clicked toolstrip item; any name not listed here falls through
    /// and does nothing.
    /// </summary>
    private async void tsTask_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
    {
      // The task object and its Id are captured before any await so that the catch can undo an Id
      // that navigation changed when the reload that follows fails. For example, with Id A, Next
      // sets B and GetTaskBy throws: _task is still the same object holding B, so it is reset to
      // A.
      Data.VO.CRM.TaskVO currentTask = this._task;
      System.Guid currentId = currentTask.Id;
      try
      {
        switch (e.ClickedItem.Name)
        {
          case "btnDelete":
            // Delete and the Next and Previous moves need a stored task; on an unsaved task they
            // do nothing.
            if (this._task.Id != System.Guid.Empty)
            {
              AppCode.AppHelper.ShowMessage(this, await this._fdm.Delete(this._task));
              break;
            }
            break;
          // First and Last take no argument and need no current Id, so unlike Next and Previous
          // they also work from an unsaved task.
          case "btnFirst":
            System.Guid first = await this._fdm.GetFirst();
            // An empty Guid from the navigation calls means no record exists in that direction, so
            // the current task stays loaded.
            if (first != System.Guid.Empty)
            {
              this._task.Id = first;
              await this.beginEdit();
              break;
            }
            break;
          case "btnLast":
            System.Guid last = await this._fdm.GetLast();
            if (last != System.Guid.Empty)
            {
              this._task.Id = last;
              await this.beginEdit();
              break;
            }
            break;
          case "btnNext":
            if (this._task.Id != System.Guid.Empty)
            {
              // Next and Previous hand the current task to the FDM, and an empty Guid back leaves
              // the form on the current task.
              System.Guid next = await this._fdm.GetNext(this._task);
              if (next != System.Guid.Empty)
              {
                this._task.Id = next;
                await this.beginEdit();
                break;
              }
              break;
            }
            break;
          case "btnPrevious":
            if (this._task.Id != System.Guid.Empty)
            {
              System.Guid previous = await this._fdm.GetPrevious(this._task);
              if (previous != System.Guid.Empty)
              {
                this._task.Id = previous;
                await this.beginEdit();
                break;
              }
              break;
            }
            break;
          case "btnSave":
            // endEdit runs first so that the task holds the editors' values and any pending grid
            // edit before Persist sends it.
            this.endEdit();
            AppCode.AppHelper.ShowMessage(this, await this._fdm.Persist(this._task));
            // The form closes after a save whatever message Persist returns; an exception from
            // Persist skips the close and is reported instead.
            this.Close();
            break;
          case "btnPrint":
            // Print only publishes the task through the shared currentObj field for other code to
            // read.
            AppFormBase.currentObj = this._task;
            break;
          case "btnTrace":
                    // Opens a diagram form for the current task object.
                    new AppServer.Diagram.frmDiagram().ShowDiagram(this._task);
            break;
        }
      }
            catch (System.Exception ex)
            {
                // The Id is restored only if _task is still the captured object; when a reload has
                // already replaced it, the new object is left as it is.
                if (this._task == currentTask)
                    currentTask.Id = currentId;
                AppCode.AppHelper.ShowException(this, ex);
            }
    }

    /// <summary>
    /// Copies the editors back into _task and commits the grid. Apart from the picker handlers,
    /// this is the only path from the controls to the object, and Save relies on it running first.
    /// </summary>
    private void endEdit()
    {
      this._task.Code = this.tbCode.Text;
      // Convert.ToInt32 throws on text that is not an integer; because Save calls endEdit first, a
      // bad Number value aborts the whole save before Persist runs, and the form stays open.
      this._task.Number = System.Convert.ToInt32(this.tbNumber.Text);
      this._task.LocalName = this.tbLocalName.Text;
      this._task.EnglishName = this.tbEnglishName.Text;
      this._task.SpecialNumber = this.tbSpecialNumber.Text;
      // The cast accepts null because the editor allows null input, so clearing the date stores no
      // due date rather than throwing.
      this._task.DueDate = (System.DateTime?) this.dtDueDate.EditValue;
      this._task.Note = this.tbNote.Text;
      // Picker fields are written to the task only when a selection is made; an emptied field is
      // the one case that must clear the reference here, or the previous selection would be saved.
      if (this.stbCustomer.IsEmpty)
        this._task.Customer = null;
      if (this.stbRepresentative.IsEmpty)
        this._task.Representative = null;
      if (this.stbTaskType.IsEmpty)
        this._task.TaskType = null;
      // Pressing the grid's EndEdit navigator button commits any pending cell edit into the bound
      // event list before the task is persisted.
      this.gcTaskEventList.EmbeddedNavigator.Buttons.DoClick((NavigatorButtonBase) this.gcTaskEventList.EmbeddedNavigator.Buttons.EndEdit);
    }


    private void stbCustomer_SelectClick(object sender, System.EventArgs e)
    {
      // The chosen customer is stored on the task at once, so the selection reaches the object
      // through this handler rather than through endEdit.
      this._task.Customer = (sender as WinButtonEdit).ShowEntitySelect<CustomerSupplierVO>(Data.VO.Commons.SearchKinds.Customer);
    }

    private void stbRepresentative_SelectClick(object sender, System.EventArgs e)
    {
      // The representative and task type pickers follow the same pattern, each with its own search
      // kind and entity type.
      this._task.Representative = (sender as WinButtonEdit).ShowEntitySelect<Data.VO.Accounts.Representative.RepresentativeVO>(Data.VO.Commons.SearchKinds.Rep);
    }

    private void stbTaskType_SelectClick(object sender, System.EventArgs e)
    {
      this._task.TaskType = (sender as WinButtonEdit).ShowEntitySelect<HRDictionaryVO>(Data.VO.Commons.SearchKinds.TaskType);
    }
    
    private void gvTaskEventList_DoubleClick(object sender, System.EventArgs e)
    {
      // Double-clicking goes through PerformClick so the same enabled check and handler as the
      // Edit button apply.
      this.btnEditEvent.PerformClick();
    }

    /// <summary>
    /// Disposes the designer container, which holds the toolstrip and text boxes created with it,
    /// then lets the base form dispose its own controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Designer setup creates and places the editors and the event group with its three buttons and
    /// grid. It also wires Load, toolstrip clicks, picker selection, the button clicks and the grid
    /// double-click to the handlers above. Edit and Remove start disabled and Add starts enabled,
    /// until beginEdit and enabledButtonsEvent set their real state. The form's Name is set to
    /// frmTask, which is the key used for the grid layout.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new Container();
      DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
      SerializableAppearanceObject appearance1 = new SerializableAppearanceObject();
      SerializableAppearanceObject appearanceHovered1 = new SerializableAppearanceObject();
      SerializableAppearanceObject appearancePressed1 = new SerializableAppearanceObject();
      SerializableAppearanceObject appearanceDisabled1 = new SerializableAppearanceObject();
      DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
      SerializableAppearanceObject appearance2 = new SerializableAppearanceObject();
      SerializableAppearanceObject appearanceHovered2 = new SerializableAppearanceObject();
      SerializableAppearanceObject appearancePressed2 = new SerializableAppearanceObject();
      SerializableAppearanceObject appearanceDisabled2 = new SerializableAppearanceObject();
      DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
      SerializableAppearanceObject appearance3 = new SerializableAppearanceObject();
      SerializableAppearanceObject appearanceHovered3 = new SerializableAppearanceObject();
      SerializableAppearanceObject appearancePressed3 = new SerializableAppearanceObject();
      SerializableAppearanceObject appearanceDisabled3 = new SerializableAppearanceObject();
      ComponentResourceManager resources = new ComponentResourceManager(typeof (frmTask));
      this.tsTask = new WinToolStripItm(this.components);
      this.tbEnglishName = new WinTextBox(this.components);
      this.tbNumber = new WinTextBox(this.components);
      this.tbLocalName = new WinTextBox(this.components);
      this.tbCode = new WinTextBox(this.components);
      this.tbSpecialNumber = new WinTextBox(this.components);
      this.dtDueDate = new DevDateEdit();
      this.tbNote = new WinMemoEdit();
      this.stbCustomer = new WinButtonEdit();
      this.stbTaskType = new WinButtonEdit();
      this.stbRepresentative = new WinButtonEdit();
      this.gEvent = new GroupControl();
      this.btnEditEvent = new WinSimpleButton();
      this.btnRemoveEvent = new WinSimpleButton();
      this.btnAddEvent = new WinSimpleButton();
      this.gcTaskEventList = new GridControl();
      this.gvTaskEventList = new GridView();
      ((ISupportInitialize) this.tbEnglishName.Properties).BeginInit();
      ((ISupportInitialize) this.tbNumber.Properties).BeginInit();
      ((ISupportInitialize) this.tbLocalName.Properties).BeginInit();
      ((ISupportInitialize) this.tbCode.Properties).BeginInit();
      ((ISupportInitialize) this.tbSpecialNumber.Properties).BeginInit();
      ((ISupportInitialize) this.dtDueDate.Properties).BeginInit();
      ((ISupportInitialize) this.dtDueDate.Properties.CalendarTimeProperties).BeginInit();
      ((ISupportInitialize) this.tbNote.Properties).BeginInit();
      ((ISupportInitialize) this.stbCustomer.Properties).BeginInit();
      ((ISupportInitialize) this.stbTaskType.Properties).BeginInit();
      ((ISupportInitialize) this.stbRepresentative.Properties).BeginInit();
      ((ISupportInitialize) this.gEvent).BeginInit();
      this.gEvent.SuspendLayout();
      ((ISupportInitialize) this.gcTaskEventList).BeginInit();
      ((ISupportInitialize) this.gvTaskEventList).BeginInit();
      this.SuspendLayout();
      this.tsTask.ImageScalingSize = new Size(20, 20);
      this.tsTask.Location = new Point(0, 0);
      this.tsTask.Name = "tsCampaign";
      this.tsTask.Size = new Size(808, 47);
      this.tsTask.TabIndex = 0;
      this.tsTask.tb_KeyDown = null;
      this.tsTask.Text = "winToolStripItm1";
      this.tsTask.ItemClicked += new ToolStripItemClickedEventHandler(this.tsTask_ItemClicked);
      this.tbEnglishName.DecmailRound = 2;
      this.tbEnglishName.DelayedTextChangedTimeout = 0;
      this.tbEnglishName.IsDecmailRound = false;
      this.tbEnglishName.Label = "Eng. Name";
      this.tbEnglishName.LabelArabic = "الاسم الاجنبي";
      this.tbEnglishName.Location = new Point(471, 89);
      this.tbEnglishName.Margin = new Padding(4);
      this.tbEnglishName.MaskType = TextEditMaskHelper.MaskTypes.None;
      this.tbEnglishName.Name = "tbEnglishName";
      this.tbEnglishName.Properties.Appearance.BorderColor = Color.DarkGray;
      this.tbEnglishName.Properties.Appearance.Options.UseBorderColor = true;
      this.tbEnglishName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
      this.tbEnglishName.Properties.Mask.UseMaskAsDisplayFormat = true;
      this.tbEnglishName.Size = new Size(182, 22);
      this.tbEnglishName.TabIndex = 7;
      this.tbNumber.DecmailRound = 2;
      this.tbNumber.DelayedTextChangedTimeout = 0;
      this.tbNumber.IsDecmailRound = false;
      this.tbNumber.Label = "Number";
      this.tbNumber.LabelArabic = "رقم";
      this.tbNumber.Location = new Point(471, 57);
      this.tbNumber.Margin = new Padding(4);
      this.tbNumber.MaskType = TextEditMaskHelper.MaskTypes.None;
      this.tbNumber.Name = "tbNumber";
      this.tbNumber.Properties.Appearance.BorderColor = Color.DarkGray;
      this.tbNumber.Properties.Appearance.Options.UseBorderColor = true;
      this.tbNumber.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
      this.tbNumber.Properties.Mask.UseMaskAsDisplayFormat = true;
      this.tbNumber.Size = new Size(182, 22);
      this.tbNumber.TabIndex = 5;
      this.tbLocalName.DecmailRound = 2;
      this.tbLocalName.DelayedTextChangedTimeout = 0;
      this.tbLocalName.IsDecmailRound = false;
      this.tbLocalName.Label = "Local Name";
      this.tbLocalName.LabelArabic = "الاسم";
      this.tbLocalName.Location = new Point(117, 89);
      this.tbLocalName.Margin = new Padding(4);
      this.tbLocalName.MaskType = TextEditMaskHelper.MaskTypes.None;
      this.tbLocalName.Name = "tbLocalName";
      this.tbLocalName.Properties.Appearance.BorderColor = Color.DarkGray;
      this.tbLocalName.Properties.Appearance.Options.UseBorderColor = true;
      this.tbLocalName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
      this.tbLocalName.Properties.Mask.UseMaskAsDisplayFormat = true;
      this.tbLocalName.Size = new Size(182, 22);
      this.tbLocalName.TabIndex = 6;
      this.tbCode.DecmailRound = 2;
      this.tbCode.DelayedTextChangedTimeout = 0;
      this.tbCode.IsDecmailRound = false;
      this.tbCode.Label = "Code";
      this.tbCode.LabelArabic = "كود";
      this.tbCode.Location = new Point(117, 57);
      this.tbCode.Margin = new Padding(4);
      this.tbCode.MaskType = TextEditMaskHelper.MaskTypes.None;
      this.tbCode.Name = "tbCode";
      this.tbCode.Properties.Appearance.BorderColor = Color.DarkGray;
      this.tbCode.Properties.Appearance.Options.UseBorderColor = true;
      this.tbCode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
      this.tbCode.Properties.Mask.UseMaskAsDisplayFormat = true;
      this.tbCode.Size = new Size(182, 22);
      this.tbCode.TabIndex = 4;
      this.tbSpecialNumber.DecmailRound = 2;
      this.tbSpecialNumber.DelayedTextChangedTimeout = 0;
      this.tbSpecialNumber.IsDecmailRound = false;
      this.tbSpecialNumber.Label = "Special Number";
      this.tbSpecialNumber.LabelArabic = "رقم خاص";
      this.tbSpecialNumber.Location = new Point(117, 121);
      this.tbSpecialNumber.Margin = new Padding(4);
      this.tbSpecialNumber.MaskType = TextEditMaskHelper.MaskTypes.None;
      this.tbSpecialNumber.Name = "tbSpecialNumber";
      this.tbSpecialNumber.Properties.Appearance.BorderColor = Color.DarkGray;
      this.tbSpecialNumber.Properties.Appearance.Options.UseBorderColor = true;
      this.tbSpecialNumber.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
      this.tbSpecialNumber.Properties.Mask.UseMaskAsDisplayFormat = true;
      this.tbSpecialNumber.Size = new Size(182, 22);
      this.tbSpecialNumber.TabIndex = 12;
      this.dtDueDate.DateTypes = DateTypes.Date;
      this.dtDueDate.EditValue = (object) new System.DateTime(2025, 9, 24, 19, 31, 16, 974);
      this.dtDueDate.Label = "Due Date";
      this.dtDueDate.LabelArabic = "تاريخ الاستحقاق";
      this.dtDueDate.Location = new Point(471, 121);
      this.dtDueDate.Margin = new Padding(4);
      this.dtDueDate.Name = "dtDueDate";
      this.dtDueDate.Properties.AllowNullInput = DefaultBoolean.True;
      this.dtDueDate.Properties.Appearance.BorderColor = Color.DarkGray;
      this.dtDueDate.Properties.Appearance.Options.UseBorderColor = true;
      this.dtDueDate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
      this.dtDueDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
      {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
      });
      this.dtDueDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
      {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
      });
      this.dtDueDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
      this.dtDueDate.Properties.MaskSettings.Set("mask", (object) "d");
      this.dtDueDate.Properties.UseMaskAsDisplayFormat = true;
      this.dtDueDate.Size = new Size(182, 22);
      this.dtDueDate.TabIndex = 18;
      this.tbNote.Label = "Note";
      this.tbNote.LabelArabic = "البيان";
      this.tbNote.Location = new Point(117, 217);
      this.tbNote.Margin = new Padding(4);
      this.tbNote.Name = "tbNote";
      this.tbNote.Properties.Appearance.BorderColor = Color.DarkGray;
      this.tbNote.Properties.Appearance.Options.UseBorderColor = true;
      this.tbNote.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
      this.tbNote.Properties.ScrollBars = ScrollBars.None;
      this.tbNote.Size = new Size(537, 41);
      this.tbNote.TabIndex = 20;
      this.stbCustomer.Label = "Customer";
      this.stbCustomer.LabelArabic = "الزبون";
      this.stbCustomer.Location = new Point(471, 153);
      this.stbCustomer.Margin = new Padding(4);
      this.stbCustomer.Name = "stbCustomer";
      this.stbCustomer.Properties.Appearance.BorderColor = Color.DarkGray;
      this.stbCustomer.Properties.Appearance.Options.UseBorderColor = true;
      this.stbCustomer.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
      this.stbCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[2]
      {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions1, new KeyShortcut(Keys.None), (AppearanceObject) appearance1, (AppearanceObject) appearanceHovered1, (AppearanceObject) appearancePressed1, (AppearanceObject) appearanceDisabled1, "", (object) null, (SuperToolTip) null, ToolTipAnchor.Default),
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
      });
      this.stbCustomer.Size = new Size(182, 22);
      this.stbCustomer.TabIndex = 21;
      this.stbCustomer.SelectClick += new System.EventHandler(this.stbCustomer_SelectClick);
      this.stbTaskType.Label = "Task Type";
      this.stbTaskType.LabelArabic = "نوع المهمة";
      this.stbTaskType.Location = new Point(117, 185);
      this.stbTaskType.Margin = new Padding(4);
      this.stbTaskType.Name = "stbTaskType";
      this.stbTaskType.Properties.Appearance.BorderColor = Color.DarkGray;
      this.stbTaskType.Properties.Appearance.Options.UseBorderColor = true;
      this.stbTaskType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
      this.stbTaskType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[2]
      {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions2, new KeyShortcut(Keys.None), (AppearanceObject) appearance2, (AppearanceObject) appearanceHovered2, (AppearanceObject) appearancePressed2, (AppearanceObject) appearanceDisabled2, "", (object) null, (SuperToolTip) null, ToolTipAnchor.Default),
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
      });
      this.stbTaskType.Size = new Size(182, 22);
      this.stbTaskType.TabIndex = 22;
      this.stbTaskType.SelectClick += new System.EventHandler(this.stbTaskType_SelectClick);
      this.stbRepresentative.Label = "Rep";
      this.stbRepresentative.LabelArabic = "مندوب";
      this.stbRepresentative.Location = new Point(117, 153);
      this.stbRepresentative.Margin = new Padding(4);
      this.stbRepresentative.Name = "stbRepresentative";
      this.stbRepresentative.Properties.Appearance.BorderColor = Color.DarkGray;
      this.stbRepresentative.Properties.Appearance.Options.UseBorderColor = true;
      this.stbRepresentative.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
      this.stbRepresentative.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[2]
      {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions3, new KeyShortcut(Keys.None), (AppearanceObject) appearance3, (AppearanceObject) appearanceHovered3, (AppearanceObject) appearancePressed3, (AppearanceObject) appearanceDisabled3, "", (object) null, (SuperToolTip) null, ToolTipAnchor.Default),
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
      });
      this.stbRepresentative.Size = new Size(182, 22);
      this.stbRepresentative.TabIndex = 23;
      this.stbRepresentative.SelectClick += new System.EventHandler(this.stbRepresentative_SelectClick);
      this.gEvent.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      this.gEvent.Controls.Add((Control) this.btnEditEvent);
      this.gEvent.Controls.Add((Control) this.btnRemoveEvent);
      this.gEvent.Controls.Add((Control) this.btnAddEvent);
      this.gEvent.Controls.Add((Control) this.gcTaskEventList);
      this.gEvent.Location = new Point(0, 279);
      this.gEvent.Margin = new Padding(4);
      this.gEvent.Name = "gEvent";
      this.gEvent.Size = new Size(808, 320);
      this.gEvent.TabIndex = 24;
      this.gEvent.Text = "Campaign Events";
      this.btnEditEvent.Enabled = false;
      this.btnEditEvent.ImageOptions.Image = (Image) resources.GetObject("btnEditEvent.ImageOptions.Image");
      this.btnEditEvent.Location = new Point(47, 32);
      this.btnEditEvent.Margin = new Padding(4);
      this.btnEditEvent.Name = "btnEditEvent";
      this.btnEditEvent.Size = new Size(26, 28);
      this.btnEditEvent.TabIndex = 3;
      this.btnEditEvent.TextArabic = null;
      this.btnEditEvent.ToolTip = "Edit";
      this.btnEditEvent.Click += new System.EventHandler(this.btnEditEvent_Click);
      this.btnRemoveEvent.Enabled = false;
      this.btnRemoveEvent.ImageOptions.Image = (Image) resources.GetObject("btnRemoveEvent.ImageOptions.Image");
      this.btnRemoveEvent.Location = new Point(79, 32);
      this.btnRemoveEvent.Margin = new Padding(4);
      this.btnRemoveEvent.Name = "btnRemoveEvent";
      this.btnRemoveEvent.Size = new Size(29, 28);
      this.btnRemoveEvent.TabIndex = 2;
      this.btnRemoveEvent.TextArabic = null;
      this.btnRemoveEvent.ToolTip = "Remove";
      this.btnRemoveEvent.Click += new System.EventHandler(this.btnRemoveEvent_Click);
      this.btnAddEvent.ImageOptions.Image = (Image) resources.GetObject("btnAddEvent.ImageOptions.Image");
      this.btnAddEvent.Location = new Point(14, 32);
      this.btnAddEvent.Margin = new Padding(4);
      this.btnAddEvent.Name = "btnAddEvent";
      this.btnAddEvent.Size = new Size(26, 28);
      this.btnAddEvent.TabIndex = 1;
      this.btnAddEvent.TextArabic = null;
      this.btnAddEvent.ToolTip = "Add";
      this.btnAddEvent.Click += new System.EventHandler(this.btnAddEvent_Click);
      this.gcTaskEventList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      this.gcTaskEventList.EmbeddedNavigator.Margin = new Padding(4);
      this.gcTaskEventList.Location = new Point(6, 68);
      this.gcTaskEventList.MainView = (DevExpress.XtraGrid.Views.Base.BaseView) this.gvTaskEventList;
      this.gcTaskEventList.Margin = new Padding(4);
      this.gcTaskEventList.Name = "gcTaskEventList";
      this.gcTaskEventList.Size = new Size(797, 246);
      this.gcTaskEventList.TabIndex = 0;
      this.gcTaskEventList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[1]
      {
        (DevExpress.XtraGrid.Views.Base.BaseView) this.gvTaskEventList
      });
      this.gvTaskEventList.DetailHeight = 431;
      this.gvTaskEventList.GridControl = this.gcTaskEventList;
      this.gvTaskEventList.Name = "gvTaskEventList";
      this.gvTaskEventList.OptionsEditForm.PopupEditFormWidth = 933;
      this.gvTaskEventList.DoubleClick += new System.EventHandler(this.gvTaskEventList_DoubleClick);
      this.AutoScaleDimensions = new SizeF(7f, 16f);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.ClientSize = new Size(808, 598);
      this.Controls.Add((Control) this.gEvent);
      this.Controls.Add((Control) this.stbRepresentative);
      this.Controls.Add((Control) this.stbTaskType);
      this.Controls.Add((Control) this.stbCustomer);
      this.Controls.Add((Control) this.tbNote);
      this.Controls.Add((Control) this.dtDueDate);
      this.Controls.Add((Control) this.tbSpecialNumber);
      this.Controls.Add((Control) this.tbEnglishName);
      this.Controls.Add((Control) this.tbNumber);
      this.Controls.Add((Control) this.tbLocalName);
      this.Controls.Add((Control) this.tbCode);
      this.Controls.Add(this.tsTask);
      this.Margin = new Padding(5);
      this.Name = nameof (frmTask);
      this.Text = "Task";
      this.Load += new System.EventHandler(this.frmTask_Load);
      ((ISupportInitialize) this.tbEnglishName.Properties).EndInit();
      ((ISupportInitialize) this.tbNumber.Properties).EndInit();
      ((ISupportInitialize) this.tbLocalName.Properties).EndInit();
      ((ISupportInitialize) this.tbCode.Properties).EndInit();
      ((ISupportInitialize) this.tbSpecialNumber.Properties).EndInit();
      ((ISupportInitialize) this.dtDueDate.Properties.CalendarTimeProperties).EndInit();
      ((ISupportInitialize) this.dtDueDate.Properties).EndInit();
      ((ISupportInitialize) this.tbNote.Properties).EndInit();
      ((ISupportInitialize) this.stbCustomer.Properties).EndInit();
      ((ISupportInitialize) this.stbTaskType.Properties).EndInit();
      ((ISupportInitialize) this.stbRepresentative.Properties).EndInit();
      ((ISupportInitialize) this.gEvent).EndInit();
      this.gEvent.ResumeLayout(false);
      ((ISupportInitialize) this.gcTaskEventList).EndInit();
      ((ISupportInitialize) this.gvTaskEventList).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
