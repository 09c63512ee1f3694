/*
 * Lists task events in a grid filtered by a date range and by task, task type and representative
 * pickers. Loading the form fills the filters, the toolbar and the grid columns, then runs
 * dgSearch. dgSearch copies the filter values into the shared _search object, fetches rows through
 * _fdm and rebinds the grid. Toolbar buttons edit, delete, add, trace or print the focused or
 * filtered rows, and most reload through dgSearch afterwards. The grid layout is restored under
 * the form's Name when columns are built and saved under the same key on closing.
 */
using AppServer;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using AppServer.Diagram;
using AppServer.XtraGrid;
using Data.CommonMethods;
using Data.Search;
using Data.Search.CRM;
using Data.VO.Accounts.Representative;
using Data.VO.Commons;
using Data.VO.CRM;
using Data.VO.HR;
using DevExpress.XtraGrid.Columns;
using FDM.CRM;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WinControls;

namespace CRM;

/// <inheritdoc />
public partial class frmTaskEventList : AppFormBase
{
    /// <inheritdoc />
    public frmTaskEventList()
    {
        InitializeComponent();

        // Created after InitializeComponent; btnAdd uses it to add an event to a chosen task.
        _helper = new Helper(this);
    }

    private readonly TaskEventFDM _fdm = new();
    private readonly TaskEventSH _search = new();
    /// <summary>
    /// Holds the last search result; btnPrint reads it, and a failed search leaves the previous
    /// rows in place.
    /// </summary>
    private IList<TaskEventVO> _list = new List<TaskEventVO>();
    private Helper _helper;

    #region Form Events

    private async void frmTaskEventList_Load(object sender, EventArgs e)
    {
        try
        {
            InitializeSearch();
            InitializeToolStrip();
            // Columns must exist before dgSearch binds data and before the saved layout is applied
            // to them.
            createGrid();
            await dgSearch();
        }
        catch (Exception x)
        {
            AppHelper.ShowException(this, x);
        }
    }

    private void InitializeSearch()
    {
        // From is midnight on the same day one month ago; To is the last tick of today, so events
        // from anywhere in the current day are included.
        dtFromDate.DateTime = DateTime.Now.Date.AddMonths(-1);
        dtToDate.DateTime = DateTime.Now.Date.AddDays(1).AddTicks(-1);

        pcTask.DataSource<TaskVO>(SearchKinds.Task);
        pcRepresentative.DataSource<RepresentativeVO>(SearchKinds.Representative);
        pcTaskType.DataSource<HRDictionaryVO>(SearchKinds.HRDictionaryTaskType);
    }

    private void InitializeToolStrip()
    {
        tsTaskEventList.AddCustomization();
        tsTaskEventList.AddToolStripDiagram();
    }

    private void createGrid()
    {
        // A byte counter is enough for the ten columns added here, giving visible indexes 0
        // through 9.
        byte Idx = 0;
        GridColumn col;

        col = new GridColumn { VisibleIndex = Idx++, Name = "Code", FieldName = "Code", Caption = HelperName.Code };
        gvTaskEventList.Columns.Add(col);
        col = new GridColumn { VisibleIndex = Idx++, Name = "Name", FieldName = "Name", Caption = HelperName.Name };
        gvTaskEventList.Columns.Add(col);
        col = new GridColumn { VisibleIndex = Idx++, Name = "Subject", FieldName = "Subject", Caption = HelperName.Subject };
        gvTaskEventList.Columns.Add(col);
        col = new GridColumn { VisibleIndex = Idx++, Name = "EventType", FieldName = "EventType", Caption = HelperName.Type };
        gvTaskEventList.Columns.Add(col);
        col = new GridColumn { VisibleIndex = Idx++, Name = "Status", FieldName = "Status", Caption = HelperName.Status };
        gvTaskEventList.Columns.Add(col);
        col = new GridColumn { VisibleIndex = Idx++, Name = "CreatedDate", FieldName = "CreatedDate", Caption = HelperName.Date };
        gvTaskEventList.Columns.Add(col);
        col = new GridColumn { VisibleIndex = Idx++, Name = "DueDate", FieldName = "DueDate", Caption = HelperName.DueDate };
        gvTaskEventList.Columns.Add(col);
        // The dotted field name binds to the Name of the nested Representative object.
        col = new GridColumn { VisibleIndex = Idx++, Name = "Representative.Name", FieldName = "Representative.Name", Caption = HelperName.Representative };
        gvTaskEventList.Columns.Add(col);
        col = new GridColumn { VisibleIndex = Idx++, Name = "Outcome", FieldName = "Outcome", Caption = HelperName.Outcome };
        gvTaskEventList.Columns.Add(col);
        col = new GridColumn { VisibleIndex = Idx++, Name = "NextTaskEvent.Name", FieldName = "NextTaskEvent.Name", Caption = HelperName.NextEvent };
        gvTaskEventList.Columns.Add(col);

        GridHelper.ReportSetting(gvTaskEventList, false, false);
        
        // Runs after all columns are added so the stored layout can match them by name.
        AppHelper.RestoreLayoutFromXml(gvTaskEventList, Name);
    }

    /// <summary>
    /// Search
    /// </summary>
    private async Task dgSearch()
    {
        try
        {
            // dgSearch catches its own exceptions, so its callers' catch blocks never see a failed
            // search.
            _search.FromDate = dtFromDate.DateTime;
            _search.ToDate = dtToDate.DateTime;
            
            _search.TaskIdList = pcTask.GetSelectedIdList();
            _search.TaskTypeIdList = pcTaskType.GetSelectedIdList();
            _search.RepresentativeIdList = pcRepresentative.GetSelectedIdList();

            // The whole list is replaced and rebound on each search.
            _list = await _fdm.GetTaskEventList(_search);
            gcTaskEventList.DataSource = _list;
        }
        catch (Exception x)
        {
            AppHelper.ShowException(this, x);
        }
    }

    /// <inheritdoc />
    public void Show()
    {
        OpenReportForm(this);
    }

    #endregion

    private void frmTaskEventList_FormClosing(object sender, FormClosingEventArgs e)
    {
        // Saved under the form's Name, the same key createGrid restores from.
        AppHelper.SaveLayoutToXml(gvTaskEventList, Name);
    }

    private async void tsTaskEventList_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
    {
        try
        {
            switch (e.ClickedItem.Name)
            {
                case "btnEdit":
                    if (gvTaskEventList.FocusedRowHandle < 0) break;
                    // Rows that are not a TaskEventVO, or whose Id is empty, are skipped.
                    if (gvTaskEventList.GetFocusedRow() is not TaskEventVO x || x.Id == Guid.Empty) break;

                    // Only events that have a TaskParent open the editor; for other rows nothing
                    // happens.
                    if (x.TaskParent is not null)
                    {
                        new frmTaskEvent().Show(x.Id);

                        await dgSearch();
                    }

                    break;
                case "btnDelete":
                    if (gvTaskEventList.FocusedRowHandle < 0) break;
                    if (gvTaskEventList.GetFocusedRow() is not TaskEventVO xx || xx.Id == Guid.Empty) break;

                    // Deletes the focused event, shows the message returned by _fdm, then reloads
                    // the list.
                    var msg = await _fdm.Delete(xx);
                    AppHelper.ShowMessage(this, msg);
                    await dgSearch();
                    break;
                case "btnRefresh":
                    await dgSearch();
                    break;
                case "btnAdd":
                    // The picked task is read from AppHelper.Obj after the dialog closes; a pick
                    // that is not a TaskVO adds nothing.
                    new frmServerSelect(SearchKinds.Task).ShowDialog();
                    // dgSearch is passed along so the helper can reload the grid after adding.
                    if (AppHelper.Obj is TaskVO obj) await _helper.AddTaskEvent(obj, dgSearch);
                    break;
                case "btnShowCustomization":
                    AppHelper.ShowCustomizationGridForm(gvTaskEventList, Name);
                    break;
                case "btnPrintDefault":
                    AppHelper.ShowPrintDefault(gcTaskEventList);
                    break;
                case "btnPrint":
                    // Keeps the rows of _list that pass the grid's current filter in currentObj.
                    currentObj = gvTaskEventList.GetFilteredDataSource(_list);
                    break;
                case "btnTrace":
                    if (gvTaskEventList.FocusedRowHandle < 0) break;
                    var obj2 = gvTaskEventList.GetFocusedRow() as TaskEventVO;

                    // Opens a diagram for the focused event.
                    new frmDiagram().ShowDiagram(obj2);
                    break;
            }
        }
        catch (Exception x)
        {
            AppHelper.ShowException(this, x);
        }
    }
}
