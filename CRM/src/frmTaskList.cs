/*
 * Shows a filterable grid of CRM tasks with a toolstrip for adding, editing, deleting, refreshing,
 * printing and tracing them. On load the filter panel gets its default date range and lookup
 * sources, the grid columns are built and any saved layout is applied, and then the first query
 * runs. The dgSearch method is the single query path: it copies the filter controls into the
 * shared _search object, awaits TaskFDM and rebinds the grid to the returned list. Every toolstrip
 * action that changes data re-runs dgSearch afterwards, and closing the form saves the grid layout
 * under the same key used to restore it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;

using Data.CommonMethods;
using Data.Search.CRM;
using Data.VO.Accounts.Representative;
using Data.VO.Commons;
using Data.VO.CRM;
using Data.VO.HR;
using FDM.CRM;

using AppServer.BaseForm;
using AppServer.XtraGrid;
using AppServer.Commons;
using AppServer.AppCode;
using AppServer.Diagram;

using WinControls;
using WinControls.DevExpressControls;

namespace CRM
{
    /// <summary>
    /// Task List Form that displays a list of tasks with filtering options.
    /// </summary>
    public class frmTaskList : AppFormBase
    {
        #region Variables
        
        /// <summary>
        /// Owns the designer-created components, which are released in Dispose.
        /// </summary>
        private IContainer components;
        private WinToolStripIndex tsTaskList;
        private NavBarControl navBarControl1;
        private NavBarGroup navBarGroup1;
        private NavBarGroupControlContainer navBarGroupControlContainer1;
        private DevDateEdit dtToDate;
        private DevDateEdit dtFromDate;
        private GridControl gcTaskList;
        private GridView gvTaskList;
        private WinPopupContainerEdit pcRepresentative;
        private WinPopupContainerEdit pcTaskType;
        
        /// <summary>
        /// Data access used both for querying the task list and for deleting a task.
        /// </summary>
        TaskFDM _fdm = new TaskFDM();
        /// <summary>
        /// Search criteria kept for the life of the form; dgSearch overwrites only the dates and
        /// the two id lists, so other criteria such as Task persist between searches.
        /// </summary>
        TaskSH _search = new TaskSH();
        /// <summary>
        /// Result of the latest search, bound to the grid and also passed to the btnPrint action,
        /// so it must always be the list the grid shows.
        /// </summary>
        IList<TaskVO> _list = new List<TaskVO>();
        

        #endregion
        
        #region Constructors
        
        public frmTaskList()
        {
            InitializeComponent();
        }
        
        #endregion
        
        #region Events
        
        private async void frmTaskList_Load(object sender, EventArgs e)
        {
            try
            {
                // Must run before dgSearch, which reads the date editors and popup selections this
                // sets up.
                InitializeSearch();
                InitializeToolStrip();
                // Columns must exist before the first result is bound and before the saved layout
                // is restored.
                createGrid();
                await dgSearch();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
        
        private void InitializeToolStrip()
        {
            tsTaskList.AddCustomization();
            tsTaskList.AddToolStripDiagram();
        }
        
        private void createGrid()
        {
            // Incremented once per column, so the ten columns get visible positions 0 through 9 in
            // the order they are added.
            byte VisibleIndex = 0;
            
            GridColumn column = new GridColumn();
            column.VisibleIndex = VisibleIndex++;
            column.Name = "Number";
            column.FieldName = "Number";
            column.Caption = HelperName.Number;
            // Adds a Count summary to the footer, so it shows the number of rows in the view.
            column.AddFooterSummary(DevExpress.Data.SummaryItemType.Count, ref gvTaskList, null);
            gvTaskList.Columns.Add(column);
            
            column = new GridColumn();
            column.VisibleIndex = VisibleIndex++;
            column.Name = "Code";
            column.FieldName = "Code";
            column.Caption = HelperName.Code;
            gvTaskList.Columns.Add(column);
            
            column = new GridColumn();
            column.VisibleIndex = VisibleIndex++;
            column.Name = "Name";
            column.FieldName = "Name";
            column.Caption = HelperName.Name;
            gvTaskList.Columns.Add(column);
            
            column = new GridColumn();
            column.VisibleIndex = VisibleIndex++;
            column.Name = "SpecialNumber";
            column.FieldName = "SpecialNumber";
            column.Caption = HelperName.SpecialNumber;
            gvTaskList.Columns.Add(column);
            
            column = new GridColumn();
            column.VisibleIndex = VisibleIndex++;
            column.Name = "DueDate";
            column.FieldName = "DueDate";
            column.Caption = HelperName.DueDate;
            gvTaskList.Columns.Add(column);
            
            column = new GridColumn();
            column.VisibleIndex = VisibleIndex++;
            column.Name = "Note";
            column.FieldName = "Note";
            column.Caption = HelperName.Note;
            gvTaskList.Columns.Add(column);
            
            column = new GridColumn();
            column.VisibleIndex = VisibleIndex++;
            column.Name = "CreatedDate";
            column.FieldName = "CreatedDate";
            column.Caption = HelperName.CreatedDate;
            gvTaskList.Columns.Add(column);
            
            column = new GridColumn();
            column.VisibleIndex = VisibleIndex++;
            // Dotted field names bind to a property of a nested object on TaskVO, here the
            // customer's Name.
            column.Name = "Customer.Name";
            column.FieldName = "Customer.Name";
            column.Caption = HelperName.Customer;
            gvTaskList.Columns.Add(column);
            
            column = new GridColumn();
            column.VisibleIndex = VisibleIndex++;
            column.Name = "Representative.Name";
            column.FieldName = "Representative.Name";
            column.Caption = HelperName.Representative;
            gvTaskList.Columns.Add(column);
            
            column = new GridColumn();
            column.VisibleIndex = VisibleIndex++;
            column.Name = "TaskType.Name";
            column.FieldName = "TaskType.Name";
            column.Caption = HelperName.Type;
            gvTaskList.Columns.Add(column);
            
            GridHelper.ReportSetting(gvTaskList, false, false);
            // Runs after all columns are added so a saved layout, keyed by the form name, has
            // columns to apply to; it can override the order and visibility set above.
            AppHelper.RestoreLayoutFromXml(gvTaskList, this.Name);
        }
        
        private void InitializeSearch()
        {
            // Starts one month back at midnight; AddMonths clamps to the last valid day, so day 31
            // maps to the previous month's last day when that month is shorter.
            dtFromDate.DateTime = DateTime.Now.Date.AddMonths(-1);
            // Midnight tomorrow minus one tick gives 23:59:59.9999999 today, so tasks from any
            // time today fall inside the range.
            dtToDate.DateTime = DateTime.Now.Date.AddDays(1).AddTicks(-1);
            
            pcRepresentative.DataSource<RepresentativeVO>(SearchKinds.Representative);
            pcTaskType.DataSource<HRDictionaryVO>(SearchKinds.CRMTaskType);
        }
        
        async Task dgSearch()
        {
            try
            {
                _search.FromDate = dtFromDate.DateTime;
                _search.ToDate = dtToDate.DateTime;
                _search.TaskTypeIdList = pcTaskType.GetSelectedIdList();
                _search.RepresentativeIdList = pcRepresentative.GetSelectedIdList();
                
                // The await replaces _list only when the call succeeds; on an exception the grid
                // keeps its previous data.
                _list = await _fdm.GetTaskList(_search);
                gcTaskList.DataSource = _list;
            }
            catch (Exception ex)
            {
                // Errors are shown here and not rethrown, so callers such as the toolstrip handler
                // continue with their next step.
                AppHelper.ShowException(this, ex);
            }
        }
        
        /// <summary>
        /// Declared with new, so it hides the base Show rather than overriding it; only calls made
        /// through a frmTaskList reference reach OpenReportForm.
        /// </summary>
        public new void Show()
        {
            this.OpenReportForm(this);
        }
        
        private void frmTaskList_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Uses the same key, the form name, that createGrid restores from.
            AppHelper.SaveLayoutToXml(gvTaskList, this.Name);
        }
        
        /// <summary>
        /// Dispatches on the clicked item's Name; names not listed are ignored. Exceptions from any
        /// branch end up in the catch below.
        /// </summary>
        private async void tsTaskList_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                switch (e.ClickedItem.Name)
                {
                    case "btnEdit":
                    {
                        // A negative handle means no data row is focused, for example a group row
                        // or an empty grid, so nothing is edited.
                        if (gvTaskList.FocusedRowHandle >= 0)
                        {
                            TaskVO taskVO = gvTaskList.GetFocusedRow() as TaskVO;
                            // A missing row object or an empty Id is skipped, so the editor is
                            // opened only for a task that has an identity.
                            if (taskVO != null && taskVO.Id != Guid.Empty)
                            {
                                new frmTask().Show(taskVO.Id);
                                // Re-queries after the editor's Show call returns so the grid
                                // reflects any changes.
                                await dgSearch();
                            }
                        }
                        break;
                    }
                    
                    case "btnDelete":
                    {
                        if (gvTaskList.FocusedRowHandle >= 0)
                        {
                            TaskVO taskVO = gvTaskList.GetFocusedRow() as TaskVO;
                            if (taskVO != null && taskVO.Id != Guid.Empty)
                            {
                                // The returned string is shown to the user as is, and the list is
                                // reloaded whatever the message says.
                                string res = await _fdm.Delete(taskVO);
                                AppHelper.ShowMessage(this, res);
                                await dgSearch();
                            }
                        }
                        break;
                    }
                    
                    case "btnAdd":
                    {
                        // Passing null opens the task editor with no existing task.
                        new frmTask().Show(null);
                        await dgSearch();
                        break;
                    }
                    
                    case "btnRefresh":
                    {
                        await dgSearch();
                        break;
                    }
                    
                    case "btnShowCustomization":
                    {
                        AppHelper.ShowCustomizationGridForm(gvTaskList, this.Name);
                        break;
                    }
                    
                    case "btnPrintDefault":
                    {
                        AppHelper.ShowPrintDefault(gcTaskList);
                        break;
                    }
                    
                    case "btnPrint":
                    {
                        // Takes the rows of _list that pass the grid's current filter and stores
                        // them in currentObj.
                        currentObj = gvTaskList.GetFilteredDataSource(_list);
                        break;
                    }
                    
                    case "btnTrace":
                    {
                        // Only the focused-row check is made here; the row is passed on even if
                        // the cast gives null.
                        if (gvTaskList.FocusedRowHandle >= 0)
                        {
                            TaskVO row = gvTaskList.GetFocusedRow() as TaskVO;
                            new frmDiagram().ShowDiagram(row);
                        }
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
        
        
        private void stbTask_SelectClick(object sender, EventArgs e)
        {
            // Opens an entity picker for CRM tasks and stores the selection in the shared search
            // object; dgSearch leaves this value in place on later searches.
            _search.Task = (sender as WinButtonEdit).ShowEntitySelect<TaskVO>(SearchKinds.CRMTask, default(Guid));
        }
        
        #endregion
        
        #region Designer
        
        protected override void Dispose(bool disposing)
        {
            // Components are released only on explicit disposal, not from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Creates and lays out the toolstrip, the left nav panel holding the date and popup
        /// filters, and the grid, and wires the toolstrip, Load and FormClosing handlers. The
        /// editor values set here are replaced by InitializeSearch on load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.tsTaskList = new WinToolStripIndex(this.components);
            this.navBarControl1 = new NavBarControl();
            this.navBarGroup1 = new NavBarGroup();
            this.navBarGroupControlContainer1 = new NavBarGroupControlContainer();
            this.dtToDate = new DevDateEdit();
            this.dtFromDate = new DevDateEdit();
            this.gcTaskList = new GridControl();
            this.gvTaskList = new GridView();
            this.pcRepresentative = new WinPopupContainerEdit();
            this.pcTaskType = new WinPopupContainerEdit();
            ((ISupportInitialize)(this.navBarControl1)).BeginInit();
            this.navBarControl1.SuspendLayout();
            this.navBarGroupControlContainer1.SuspendLayout();
            ((ISupportInitialize)(this.dtToDate.Properties)).BeginInit();
            ((ISupportInitialize)(this.dtToDate.Properties.CalendarTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.dtFromDate.Properties)).BeginInit();
            ((ISupportInitialize)(this.dtFromDate.Properties.CalendarTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.gcTaskList)).BeginInit();
            ((ISupportInitialize)(this.gvTaskList)).BeginInit();
            ((ISupportInitialize)(this.pcRepresentative.Properties)).BeginInit();
            ((ISupportInitialize)(this.pcTaskType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tsTaskList
            // 
            this.tsTaskList.ImageScalingSize = new Size(20, 20);
            this.tsTaskList.Location = new Point(0, 0);
            this.tsTaskList.Name = "tsTaskList";
            this.tsTaskList.Size = new Size(1070, 42);
            this.tsTaskList.TabIndex = 0;
            this.tsTaskList.Text = "winToolStripIndex1";
            this.tsTaskList.ItemClicked += new ToolStripItemClickedEventHandler(this.tsTaskList_ItemClicked);
            // 
            // navBarControl1
            // 
            this.navBarControl1.ActiveGroup = this.navBarGroup1;
            this.navBarControl1.Controls.Add(this.navBarGroupControlContainer1);
            this.navBarControl1.Dock = DockStyle.Left;
            this.navBarControl1.Groups.AddRange(new NavBarGroup[] { this.navBarGroup1 });
            this.navBarControl1.Location = new Point(0, 42);
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.OptionsNavPane.ExpandedWidth = 220;
            this.navBarControl1.PaintStyleKind = NavBarViewKind.NavigationPane;
            this.navBarControl1.Size = new Size(220, 443);
            this.navBarControl1.TabIndex = 1;
            this.navBarControl1.Text = "navBarControl1";
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Caption = "Option";
            this.navBarGroup1.ControlContainer = this.navBarGroupControlContainer1;
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.GroupClientHeight = 362;
            this.navBarGroup1.GroupStyle = NavBarGroupStyle.ControlContainer;
            this.navBarGroup1.Name = "navBarGroup1";
            // 
            // navBarGroupControlContainer1
            // 
            this.navBarGroupControlContainer1.Appearance.BackColor = SystemColors.Control;
            this.navBarGroupControlContainer1.Appearance.Options.UseBackColor = true;
            this.navBarGroupControlContainer1.Controls.Add(this.pcRepresentative);
            this.navBarGroupControlContainer1.Controls.Add(this.pcTaskType);
            this.navBarGroupControlContainer1.Controls.Add(this.dtToDate);
            this.navBarGroupControlContainer1.Controls.Add(this.dtFromDate);
            this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            this.navBarGroupControlContainer1.Size = new Size(220, 358);
            this.navBarGroupControlContainer1.TabIndex = 0;
            // 
            // dtToDate
            // 
            this.dtToDate.DateTypes = default(DateTypes);
            this.dtToDate.EditValue = new DateTime(2025, 10, 1, 14, 16, 27, 239);
            this.dtToDate.Label = "To";
            this.dtToDate.LabelArabic = "الى";
            this.dtToDate.Location = new Point(69, 40);
            this.dtToDate.Name = "dtToDate";
            this.dtToDate.Properties.Appearance.BorderColor = Color.DarkGray;
            this.dtToDate.Properties.Appearance.Options.UseBorderColor = true;
            this.dtToDate.Properties.BorderStyle = BorderStyles.Simple;
            this.dtToDate.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.dtToDate.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.dtToDate.Properties.MaskSettings.Set("mask", "d");
            this.dtToDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtToDate.Size = new Size(130, 20);
            this.dtToDate.TabIndex = 1300;
            // 
            // dtFromDate
            // 
            this.dtFromDate.DateTypes = default(DateTypes);
            this.dtFromDate.EditValue = new DateTime(2025, 10, 1, 14, 16, 27, 261);
            this.dtFromDate.Label = "From";
            this.dtFromDate.LabelArabic = "من";
            this.dtFromDate.Location = new Point(69, 11);
            this.dtFromDate.Name = "dtFromDate";
            this.dtFromDate.Properties.Appearance.BorderColor = Color.DarkGray;
            this.dtFromDate.Properties.Appearance.Options.UseBorderColor = true;
            this.dtFromDate.Properties.BorderStyle = BorderStyles.Simple;
            this.dtFromDate.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.dtFromDate.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.dtFromDate.Properties.MaskSettings.Set("mask", "d");
            this.dtFromDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtFromDate.Size = new Size(130, 20);
            this.dtFromDate.TabIndex = 1299;
            // 
            // gcTaskList
            // 
            this.gcTaskList.Dock = DockStyle.Fill;
            this.gcTaskList.Location = new Point(220, 42);
            this.gcTaskList.MainView = this.gvTaskList;
            this.gcTaskList.Name = "gcTaskList";
            this.gcTaskList.Size = new Size(850, 443);
            this.gcTaskList.TabIndex = 2;
            this.gcTaskList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvTaskList });
            // 
            // gvTaskList
            // 
            this.gvTaskList.GridControl = this.gcTaskList;
            this.gvTaskList.Name = "gvTaskList";
            // 
            // pcRepresentative
            // 
            this.pcRepresentative.Label = "Rep";
            this.pcRepresentative.LabelArabic = "مندوب";
            this.pcRepresentative.Location = new Point(69, 92);
            this.pcRepresentative.Name = "pcRepresentative";
            this.pcRepresentative.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.pcRepresentative.Size = new Size(130, 20);
            this.pcRepresentative.TabIndex = 1333;
            // 
            // pcTaskType
            // 
            this.pcTaskType.Label = "Type";
            this.pcTaskType.LabelArabic = "النوع";
            this.pcTaskType.Location = new Point(69, 66);
            this.pcTaskType.Name = "pcTaskType";
            this.pcTaskType.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.pcTaskType.Size = new Size(130, 20);
            this.pcTaskType.TabIndex = 1332;
            // 
            // frmTaskList
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1070, 485);
            this.Controls.Add(this.gcTaskList);
            this.Controls.Add(this.navBarControl1);
            this.Controls.Add(this.tsTaskList);
            this.Margin = new Padding(4, 4, 4, 4);
            this.Name = "frmTaskList";
            this.Text = "Task List";
            this.FormClosing += new FormClosingEventHandler(this.frmTaskList_FormClosing);
            this.Load += new EventHandler(this.frmTaskList_Load);
            ((ISupportInitialize)(this.navBarControl1)).EndInit();
            this.navBarControl1.ResumeLayout(false);
            this.navBarGroupControlContainer1.ResumeLayout(false);
            this.navBarGroupControlContainer1.PerformLayout();
            ((ISupportInitialize)(this.dtToDate.Properties.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(this.dtToDate.Properties)).EndInit();
            ((ISupportInitialize)(this.dtFromDate.Properties.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(this.dtFromDate.Properties)).EndInit();
            ((ISupportInitialize)(this.gcTaskList)).EndInit();
            ((ISupportInitialize)(this.gvTaskList)).EndInit();
            ((ISupportInitialize)(this.pcRepresentative.Properties)).EndInit();
            ((ISupportInitialize)(this.pcTaskType.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        
        #endregion
    }
}
