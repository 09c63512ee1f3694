/*
 * Shows task events as a kanban board whose columns come from the event status, filtered by a date
 * range and by task, task type and representative picks from the side panel. On load the filters
 * get defaults, the board is built, then the first search runs; that order matters because the
 * search reads the filter editors and the board needs its groups before data arrives. Searching,
 * double-clicking a card and dropping a card all end by reloading or saving through the same data
 * service, and the grid is rebound to a fresh list after each search.
 */
using AppServer;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using Data;
using Data.Search;
using Data.Search.CRM;
using Data.VO;
using Data.VO.Accounts.Representative;
using Data.VO.Commons;
using Data.VO.CRM;
using Data.VO.HR;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Tile;
using FDM.CRM;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CRM
{
    public partial class frmTaskEventDashboard : AppFormBase
    {
        TaskEventFDM _fdm = new TaskEventFDM();
        /// <summary>
        /// One search object is reused for every query; each search overwrites its filter
        /// properties before sending it.
        /// </summary>
        TaskEventSH _search = new TaskEventSH();
        IList<TaskEventVO> _list = new List<TaskEventVO>();

        public frmTaskEventDashboard()
        {
            InitializeComponent();
        }

        private async void frmTaskEventDashboard_Load(object sender, EventArgs e)
        {
            try
            {
                InitializeSearch();
                createGrid();

                await dgSearch();

            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Copies the current filter values into the shared search object, fetches the list and
        /// rebinds the grid. Errors are shown here and not rethrown, so the awaiting handlers carry
        /// on normally after a failed search.
        /// </summary>
        async Task dgSearch()
        {
            try
            {
                _search.FromDate = dtFromDate.DateTime;
                _search.ToDate = dtToDate.DateTime;

                _search.TaskIdList = pcTask.GetSelectedIdList();
                _search.TaskTypeIdList = pcTaskType.GetSelectedIdList();
                _search.RepresentativeIdList = pcRepresentative.GetSelectedIdList();

                _list = await _fdm.GetTaskEventList(_search);
                gcTaskEventList.DataSource = _list;
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        void InitializeSearch()
        {
            // Defaults to midnight seven months back through the last tick of today, so events
            // dated any time today still fall inside the range.
            dtFromDate.DateTime = DateTime.Now.Date.AddMonths(-7);
            dtToDate.DateTime = DateTime.Now.Date.AddDays(1).AddTicks(-1);

            pcTask.DataSource<TaskVO>(SearchKinds.Full);
            pcRepresentative.DataSource<RepresentativeVO>(SearchKinds.SelectedLastName);
            pcTaskType.DataSource<HRDictionaryVO>(SearchKinds.TasksType);
        }

        void createGrid()
        {
            gcTaskEventList.DataSource = _list;

            // Add kanban groups.  
            tileTaskEventList.OptionsKanban.Groups.Add(new DevExpress.XtraGrid.Views.Tile.KanbanGroup { GroupValue = TaskEventVO.EventStatus.Open });
            tileTaskEventList.OptionsKanban.Groups.Add(new DevExpress.XtraGrid.Views.Tile.KanbanGroup { GroupValue = TaskEventVO.EventStatus.InProgress });
            tileTaskEventList.OptionsKanban.Groups.Add(new DevExpress.XtraGrid.Views.Tile.KanbanGroup { GroupValue = TaskEventVO.EventStatus.Cancelled });
            tileTaskEventList.OptionsKanban.Groups.Add(new DevExpress.XtraGrid.Views.Tile.KanbanGroup { GroupValue = TaskEventVO.EventStatus.Completed });

            // Only the Completed column loses its footer button; the other three keep the one
            // enabled in InitializeKanbanBoard.
            tileTaskEventList.OptionsKanban.Groups[3].FooterButton.Visible = DevExpress.Utils.DefaultBoolean.False;

            InitializeKanbanBoard();

            // Index 8 is the ninth entry of TileHtmlTemplates, which is htmlTemplate8 in the order
            // the templates are added at design time; its styles and markup are copied into the
            // template actually used for tiles.
            int SelectedIndex = 8;

            tileTaskEventList.TileHtmlTemplate.Styles = tileTaskEventList.TileHtmlTemplates[SelectedIndex].Styles;
            tileTaskEventList.TileHtmlTemplate.Template = tileTaskEventList.TileHtmlTemplates[SelectedIndex].Template;
            tileTaskEventList.OptionsHtmlTemplate.ItemAutoHeight = true;
        }

        void InitializeKanbanBoard()
        {
            tileTaskEventList.OptionsTiles.LayoutMode = TileViewLayoutMode.List;
            tileTaskEventList.OptionsTiles.Orientation = System.Windows.Forms.Orientation.Horizontal;


            tileTaskEventList.OptionsDragDrop.AllowDrag = true;

            tileTaskEventList.OptionsTiles.ItemSize = new System.Drawing.Size(350, 280);
            tileTaskEventList.OptionsTiles.IndentBetweenItems = 0;
            tileTaskEventList.OptionsTiles.IndentBetweenGroups = 0;

            tileTaskEventList.OptionsTiles.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            tileTaskEventList.OptionsTiles.ItemPadding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            tileTaskEventList.OptionsTiles.StretchItems = false;

            tileTaskEventList.OptionsKanban.ShowGroupBackground = DevExpress.Utils.DefaultBoolean.True;

            tileTaskEventList.OptionsKanban.GroupFooterButton.Visible = DevExpress.Utils.DefaultBoolean.True;
            tileTaskEventList.OptionsKanban.GroupFooterButton.Text = "Add a new card";


            // Cards are placed in kanban columns by matching their Status value against each
            // group's GroupValue.
            tileTaskEventList.ColumnSet.GroupColumn = tileTaskEventList.Columns["Status"];
            // Replaces the fixed 350 by 280 size set above with one derived from the current grid
            // size.
            CalculateResponsiveTileSize();
        }

        public void Show()
        {
            OpenForm(this, false, false, true);
        }

        private async void btnSearch_Click(object sender, EventArgs e)
        {
            await dgSearch();
        }

        private async void tileTaskEventList_ItemDoubleClick(object sender, DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventArgs e)
        {
            // The card is read from the focused row rather than the event arguments; after the
            // event form is shown the board is searched again.
            TaskEventVO _selected = tileTaskEventList.GetFocusedRow() as TaskEventVO;

            if (_selected != null && _selected.Id != Guid.Empty)
            {
                new frmTaskEvent().Show(_selected.Id);
                await dgSearch();
            }
        }

        private async void tileTaskEventList_ItemDrop(object sender, ItemDropEventArgs e)
        {
            try
            {
                // The focused row is taken as the dropped card and sent to the service, whose
                // returned message is shown to the user.
                TaskEventVO _selected = tileTaskEventList.GetFocusedRow() as TaskEventVO;

                if (_selected != null && _selected.Id != Guid.Empty)
                {
                    var msg = await _fdm.UpdateEventStatus(_selected);
                    AppHelper.ShowMessage(this, msg);
                };

            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }

        }

        /// <summary>
        /// Splits the grid width evenly across one column per status name, with 22 pixels reserved
        /// per column, clamps the width to 200 to 600 and makes the height 80 percent of it. For
        /// example, an 803-pixel grid and four names give (803 - 88) / 4 = 178, raised to 200, so
        /// tiles become 200 by 160; at 1600 pixels they become 378 by 302.
        /// </summary>
        private void CalculateResponsiveTileSize()
        {
            int availableWidth = gcTaskEventList.Width;
            int availableHeight = gcTaskEventList.Height;

            int estimatedTileWidth = 200;  // Minimum width of a tile
            int estimatedTileHeight = 600; // Maximum width of a tile

            int totalGroups = Enum.GetNames(typeof(TaskEventVO.EventStatus)).Length;

            int newWidth = Math.Min(estimatedTileHeight, (availableWidth - (totalGroups * 22)) / totalGroups);
            newWidth = Math.Max(estimatedTileWidth, Math.Min(estimatedTileHeight, newWidth));

            int newHeight = (int)(newWidth * 0.8);

            tileTaskEventList.OptionsTiles.ItemSize = new System.Drawing.Size(newWidth, newHeight);
        }

        /// <summary>
        /// Runs on every resize of the grid so tile sizes follow the window.
        /// </summary>
        private void gcTaskEventList_Resize(object sender, EventArgs e)
        {
            try
            {
                CalculateResponsiveTileSize();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }

        }

        /// <summary>
        /// Runs per tile: hides the next-event and representative blocks of the HTML template when
        /// the record has no such data; if the template has no element with that id, nothing
        /// changes.
        /// </summary>
        private void tileTaskEventList_ItemCustomize(object sender, TileViewItemCustomizeEventArgs e)
        {
            try
            {
                TaskEventVO taskEvent = tileTaskEventList.GetRow(e.RowHandle) as TaskEventVO;

                if (taskEvent != null)
                {
                    if (taskEvent.NextTaskEvent == null)
                    {
                        var htmlElement = e.HtmlElement.FindElementById("NextEventSection");
                        if (htmlElement != null)
                        {
                            htmlElement.Hidden = true;
                        }
                    }

                    if (taskEvent.Representative == null)
                    {
                        var htmlElement = e.HtmlElement.FindElementById("RepresentativeSection");
                        if (htmlElement != null)
                        {
                            htmlElement.Hidden = true;
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }

        }


    }
}
