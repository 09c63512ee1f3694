/*
 * Extension and helper methods that set up DevExpress grid and pivot views for the WinForms
 * screens. They add columns with lookup, mask, enum and picture editors, and set captions in
 * English or Arabic depending on AppHelper.RightToLeft. Most behavior lives in event handlers that
 * these methods subscribe to the view, its GridControl or a repository item when they are called,
 * so calling a setup method twice adds a second subscription. Several handlers change the view's
 * DataSource list directly, casting it to IList<T> or List<T>, and then call RefreshData so the
 * view reads it again. State shared by every grid sits in static fields (the last row handle left,
 * a lookup editor whose Tag carries a view, the second-screen font), and AppHelper.Obj holds rows
 * copied with Ctrl+G until Ctrl+S pastes them.
 */
using AppServer.AppCode;
using Data;
using Data.CommonMethods;
using Data.VO.Accounts;
using Data.VO.Construction;
using Data.VO.Maintenance;
using Data.VO.Resources;
using Data.VO.School;
using Data.VO.Store;
using Data.VO.UserAccess;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Behaviors;
using DevExpress.Utils.DragDrop;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using FDM.Commons;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic.FileIO;
using WinControls;
using static AppServer.AppCode.ExtensionMethods;
using Data.VO.HR.HRCommon;
using System.Drawing;
using System.Runtime.CompilerServices;
using Data.VO.HR.Attendance;

namespace AppServer.XtraGrid
{
    public static partial class GridHelper
    {
        /// <summary>
        /// Static lookup editor read by AddEnumLookUpEdit and ItemImageComboBox_EditValueChanged.
        /// The AddSearchLookUpEdit methods declare locals of the same name that hide it, so they
        /// leave this field unchanged. While it is null, AddEnumLookUpEdit skips setting its Tag
        /// and the combo box handler returns at once.
        /// </summary>
        static RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit = null;
        /// <summary>
        /// Row handle recorded by BeforeLeaveRow and reapplied on DataSourceChanged. Because it is
        /// static, one value is shared by every view set up with RefreshData_RowFixed, so leaving a
        /// row in one grid changes what another grid restores.
        /// </summary>
        static int _prevFocusedRowHandle;
        /// <summary>
        /// A single Font instance reused by every second-screen cell-style call, so no new font is
        /// built for each cell paint; it lives for the whole process.
        /// </summary>
        static readonly Font _secondScreenFont = new Font(FontFamily.GenericMonospace, 15, FontStyle.Bold);
        /// <summary>
        /// Applies fixed colors and options to a pivot grid and subscribes its CustomAppearance
        /// handler. Data fields are placed in the row area, and horizontal scrolling moves only the
        /// cells area. The handler is added on each call, so calling this twice on one control runs
        /// the handler twice per cell, with the same result.
        /// </summary>
        public static void SetPivotGridControlAppearance(ref PivotGridControl pivotGridControl1)
        {
            pivotGridControl1.OptionsBehavior.HorizontalScrolling = DevExpress.XtraPivotGrid.PivotGridScrolling.CellsArea;
            pivotGridControl1.OptionsPrint.UsePrintAppearance = true;
            pivotGridControl1.Appearance.FieldHeader.BackColor = System.Drawing.Color.IndianRed;
            pivotGridControl1.Appearance.HeaderGroupLine.BackColor = System.Drawing.Color.Red;
            pivotGridControl1.Appearance.RowHeaderArea.BackColor = System.Drawing.Color.LightGray;
            pivotGridControl1.Appearance.DataHeaderArea.BackColor = System.Drawing.Color.MintCream;
            pivotGridControl1.Appearance.ColumnHeaderArea.BackColor = System.Drawing.Color.LightSlateGray;
            pivotGridControl1.OptionsDataField.Area = DevExpress.XtraPivotGrid.PivotDataArea.RowArea;
            pivotGridControl1.Appearance.Cell.BorderColor = System.Drawing.Color.Honeydew;
            pivotGridControl1.Appearance.FilterSeparator.BackColor = System.Drawing.Color.LightBlue;
            pivotGridControl1.Appearance.Lines.BackColor = System.Drawing.Color.LightPink;
            pivotGridControl1.Appearance.FieldValue.BackColor = System.Drawing.Color.LightYellow;
            pivotGridControl1.Appearance.TotalCell.BackColor = System.Drawing.Color.LightGreen;
            pivotGridControl1.Appearance.GrandTotalCell.BackColor = System.Drawing.Color.LightSkyBlue;
            pivotGridControl1.Appearance.GrandTotalCell.FontSizeDelta = 3;
            pivotGridControl1.Appearance.FieldValueGrandTotal.BackColor = System.Drawing.Color.LightSlateGray;
            pivotGridControl1.Appearance.FieldValueTotal.BackColor = System.Drawing.Color.LightSkyBlue;
            pivotGridControl1.Appearance.CustomTotalCell.BackColor = System.Drawing.Color.CornflowerBlue;
            pivotGridControl1.CustomAppearance += new PivotCustomAppearanceEventHandler(pivotGridControl1_CustomAppearance);
        }
        /// <summary>
        /// Colors cells by their row value type: cells in total rows become lawn green and cells in
        /// grand-total rows light cyan. Cells in other rows keep the appearance set above.
        /// </summary>
        private static void pivotGridControl1_CustomAppearance(object sender, DevExpress.XtraPivotGrid.PivotCustomAppearanceEventArgs e)
        {
            if (e.RowValueType == PivotGridValueType.Total)
                e.Appearance.BackColor = System.Drawing.Color.LawnGreen;
            else if (e.RowValueType == PivotGridValueType.GrandTotal)
                e.Appearance.BackColor = System.Drawing.Color.LightCyan;
        }
        /// <summary>
        /// Turns on multi-row selection with a green selected-row color and wires Ctrl+G (copy) and
        /// Ctrl+S (paste) through ProcessGridKey. T governs both keys: rows are copied as T, and a
        /// paste happens only when AppHelper.Obj holds an IList&lt;T&gt;. The optional condition
        /// filters the selected rows before they are stored.
        /// </summary>
        public static void CopyRows<T>(this GridView gridView, Func<T, bool> condition = null) where T : AppBaseEntity, new()
        {
            gridView.OptionsSelection.MultiSelect = true;
            gridView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;            
            gridView.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);            
            gridView.Appearance.SelectedRow.Options.UseBackColor = true;
            // The grid view is passed in place of the event sender, because
            // GridView_CopyRows_ProcessGridKey casts its first argument to GridView and the sender
            // of ProcessGridKey is the GridControl.
            gridView.GridControl.ProcessGridKey += delegate (object sender, KeyEventArgs e)
            {
                GridView_CopyRows_ProcessGridKey<T>(gridView, e, condition);
            };
            // Marks Ctrl+G as handled when it reaches the grid's parent control, so the parent
            // does not also act on the copy shortcut; the copy itself runs from ProcessGridKey.
            gridView.GridControl.Parent.KeyDown += delegate (object sender, KeyEventArgs e)
            {
                if (e.Control && e.KeyCode == Keys.G)
                {
                    e.Handled = true;
                }
            };
        }
        /// <summary>
        /// Runs the copy and paste shortcuts for CopyRows. Copy stores the chosen rows in
        /// AppHelper.Obj, a slot shared by the whole application, so a list copied in one grid can
        /// be pasted into any grid of the same T. Paste inserts the stored items into the
        /// DataSource list, starting at the focused row handle.
        /// </summary>
        static void GridView_CopyRows_ProcessGridKey<T>(object sender, KeyEventArgs e, Func<T, bool> condition) where T : AppBaseEntity, new()
        {
            var gridView = sender as GridView;
            switch (e.KeyData)
            {
                case Keys.Control | Keys.G:
                    // Each selected handle is mapped to its row object. A handle whose row is not
                    // a T yields null here, and this list keeps it.
                    IList<T> list = gridView.GetSelectedRows().Select(i => gridView.GetRow(i) as T).ToList();
                    if (condition != null)
                    {
                        list = list.Where(x => condition(x)).ToList();
                    }
                    // An empty result leaves whatever AppHelper.Obj already held, so an earlier
                    // copy stays available for pasting.
                    if (list.Count > 0)
                    {
                        AppHelper.Obj = list;
                        AppHelper.ShowMessage($@"The order item list has been successfully copied. A total of {list.Count} items were included in this operation.");
                    }
                    e.Handled = true;
                    break;
                case Keys.Control | Keys.S:
                    // With no focused data row (a negative handle) the paste does nothing, and
                    // this branch does not mark the key as handled.
                    if (gridView.FocusedRowHandle >= 0)
                    {
                        if (AppHelper.Obj is IList<T> list_)
                        {
                            // Items go in one after another from the focused handle. Example: with
                            // focused handle 3 and two stored items, they land at list indexes 3
                            // and 4, and the row that was at 3 moves to 5. The cast needs the
                            // DataSource to be a List<T>.
                            var focusedRowHandle = gridView.FocusedRowHandle;
                            foreach (var item in list_)
                            {
                                (gridView.DataSource as List<T>).Insert(focusedRowHandle++, item);
                            }
                            // The view re-reads the list so the inserted rows appear. The stored
                            // list stays in AppHelper.Obj, so pressing Ctrl+S again inserts the
                            // same item objects a second time.
                            gridView.RefreshData();
                            AppHelper.ShowMessage($@"The order list has been successfully added to the grid. A total of {list_.Count} items have been included.");
                        }
                    }
                    break;
            }
        }
        /// <summary>
        /// Same copy and paste keys as GridView_CopyRows_ProcessGridKey, but with no condition
        /// parameter, with null rows dropped from the copy, and without setting e.Handled on either
        /// key.
        /// </summary>
        static void GridView_CopyRows_KeyDown<T>(object sender, KeyEventArgs e) where T : AppBaseEntity, new()
        {
            var gridView = sender as GridView;
            switch (e.KeyData)
            {
                case Keys.Control | Keys.G:
                    // Rows that are not a T come back null from the as cast and are filtered out
                    // here, so the count in the message covers only rows of type T.
                    IList<T> list = gridView.GetSelectedRows().Select(i => gridView.GetRow(i) as T).Where(obj => obj != null).ToList();
                    if (list.Count > 0)
                    {
                        AppHelper.Obj = list;
                        AppHelper.ShowMessage($@"The order item list has been successfully copied. A total of {list.Count} items were included in this operation.");
                    }
                    break;
                case Keys.Control | Keys.S:
                    if (gridView.FocusedRowHandle >= 0)
                    {
                        if (AppHelper.Obj is IList<T> list_)
                        {
                            var focusedRowHandle = gridView.FocusedRowHandle;
                            foreach (var item in list_)
                            {
                                (gridView.DataSource as List<T>).Insert(focusedRowHandle++, item);
                            }
                            gridView.RefreshData();
                            AppHelper.ShowMessage($@"The order list has been successfully added to the grid. A total of {list_.Count} items have been included.");
                        }
                    }
                    break;
            }
        }
        /// <summary>
        /// Widens the row indicator to 40 pixels so the numbers drawn by
        /// GridView_CustomDrawRowIndicator fit; each call adds another subscription.
        /// </summary>
        public static void ShowRowNumber(this GridView gridView)
        {
            gridView.IndicatorWidth = 40;
            gridView.CustomDrawRowIndicator += GridView_CustomDrawRowIndicator;
        }
        /// <summary>
        /// Applies a common report layout: auto-filter row, horizontal lines, both scroll bars
        /// always shown, a full best fit, and optionally row numbers and layout persistence. Flags
        /// only switch options one way: read sets ReadOnly but never clears it, the footer is only
        /// ever hidden (when either footer flag is false), and column moving is only ever locked.
        /// Each call also adds the RowStyle handler that bolds the focused row.
        /// </summary>
        public static void ReportSetting(this GridView gridView, bool columnAutoWidth = false, bool editable = false, bool read = false,
            bool showFooter = true, bool isVisibleFooter = true, bool isShowRowMaker = true, bool lockColumnMoving = false,
            bool pIsAutoSaveLayout = false, bool pIsAutoLoadLayout = false)
        {
            gridView.OptionsBehavior.Editable = editable;
            if (read)
                gridView.OptionsBehavior.ReadOnly = true;
            if (!showFooter || !isVisibleFooter)
                gridView.OptionsView.ShowFooter = false;
            if (lockColumnMoving)
                gridView.OptionsCustomization.AllowColumnMoving = false;
            // The layout kept under the form's name is restored now and/or saved when the form closes.
            var form = pIsAutoSaveLayout || pIsAutoLoadLayout ? gridView.GridControl?.FindForm() : null;
            if (form != null && pIsAutoLoadLayout)
                AppHelper.RestoreLayoutFromXml(gridView, form.Name);
            if (form != null && pIsAutoSaveLayout)
                form.FormClosing += (_, _) => AppHelper.SaveLayoutToXml(gridView, form.Name);
            gridView.OptionsView.ShowAutoFilterRow = true;
            gridView.OptionsView.ShowHorizontalLines = DefaultBoolean.True;
            gridView.HorzScrollVisibility = ScrollVisibility.Always;
            gridView.VertScrollVisibility = ScrollVisibility.Always;
            // Best-fit widths are computed first; ColumnAutoWidth then decides whether the columns
            // are stretched to the view's width or keep those widths.
            gridView.OptionsView.BestFitMode = GridBestFitMode.Full;
            gridView.BestFitColumns();
            gridView.OptionsView.ColumnAutoWidth = columnAutoWidth;
            // Row numbering adds its own indicator handler, so repeated calls with this flag on
            // stack handlers there too.
            if (isShowRowMaker)
                gridView.ShowRowNumber();
            gridView.RowStyle += GridView_RowStyle;
        }

        /// <summary>
        /// Adds a column bound to filedName at position index, with an editor that accepts only
        /// input matching the regular expression editMask. The optional configureColumn runs before
        /// the column joins the view, and keyPress is called for every key typed into the editor.
        /// With UseMaskAsDisplayFormat off, cells that are not being edited show the raw value
        /// rather than the masked form.
        /// </summary>
        public static void AddTextEditMaskColumn(this GridView gridView, int index, string filedName, string caption, string editMask, string nullText = "", Action<object, KeyPressEventArgs> keyPress = null, Action<GridColumn> configureColumn = null)
        {
            GridColumn column = new GridColumn();
            column.VisibleIndex = index++;
            column.Name = filedName;
            column.FieldName = filedName;
            column.Caption = caption;
            if (configureColumn != null)
            {
                configureColumn(column);
            }
            gridView.Columns.Add(column);

            // A new repository item is built on each call and assigned straight to the column; it
            // is not added to the GridControl's RepositoryItems collection.
            RepositoryItemTextEdit repositoryItemTextEdit = new RepositoryItemTextEdit();
            repositoryItemTextEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            repositoryItemTextEdit.Mask.EditMask = editMask;
            repositoryItemTextEdit.Mask.UseMaskAsDisplayFormat = false;
            repositoryItemTextEdit.AutoHeight = false;
            repositoryItemTextEdit.NullText = nullText;
            repositoryItemTextEdit.ValidateOnEnterKey = true;
            repositoryItemTextEdit.KeyPress += (sender, e) =>
            {
                keyPress?.Invoke(sender, e);
            };
            column.ColumnEdit = repositoryItemTextEdit;
        }
        /// <summary>
        /// Makes Tab and Shift+Tab move focus cell by cell across the visible columns, wrapping to
        /// the next or previous row at the row ends. A null view is ignored. Any exception raised
        /// while moving focus is caught and dropped inside the handler.
        /// </summary>
        public static void EnableCellNavigationByTab(this GridView gridView)
        {
            if (gridView == null)
            {
                return;
            }
            gridView.KeyDown += (sender, e) =>
            {
                try
                {
                    if (e.KeyCode == Keys.Tab)
                    {
                        // Tab is consumed before any other check, so at the last cell of the last
                        // row, or when no column is focused, the key does nothing instead of
                        // moving focus out of the grid.
                        e.Handled = true;
                        var view = sender as GridView;
                        if (view != null)
                        {
                            var visibleColumns = view.VisibleColumns;
                            // VisibleIndex serves as the position in VisibleColumns. No focused
                            // column, or one with VisibleIndex -1 (hidden), stops the move.
                            var currentColumnIndex = view.FocusedColumn?.VisibleIndex ?? -1;
                            if (visibleColumns.Count == 0 || currentColumnIndex == -1)
                            {
                                return;
                            }
                            if (e.Shift)
                            {
                                if (currentColumnIndex > 0)
                                {
                                    view.FocusedColumn = visibleColumns[currentColumnIndex - 1];
                                }
                                else if (view.FocusedRowHandle > 0)
                                {
                                    // Shift+Tab from the first column goes to the last column of
                                    // the previous row; on row handle 0 focus stays where it is.
                                    view.FocusedColumn = visibleColumns[visibleColumns.Count - 1];
                                    view.FocusedRowHandle--;
                                }
                            }
                            else
                            {
                                if (currentColumnIndex < visibleColumns.Count - 1)
                                {
                                    view.FocusedColumn = visibleColumns[currentColumnIndex + 1];
                                }
                                else if (view.FocusedRowHandle < view.RowCount - 1)
                                {
                                    // Tab from the last column goes to the first column of the
                                    // next row. Example: with four visible columns and focus in
                                    // column 3 of row 2, focus moves to column 0 of row 3. On the
                                    // last row (RowCount - 1) focus stays where it is.
                                    view.FocusedColumn = visibleColumns[0];
                                    view.FocusedRowHandle++;
                                }
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
            };
        }
        /// <summary>
        /// Adds a Custom summary to the column with the given field name and forwards the view's
        /// CustomSummaryCalculate event to action. The event is raised for each custom summary item
        /// of the view, so when several are added, each action sees all of them and has to check
        /// e.Item itself. Columns[column] must find an existing column.
        /// </summary>
        public static void AddCustomSummaryCalculate(this GridView gridView, string column, string displayFormat, Action<object, CustomSummaryEventArgs> action)
        {
            GridColumnSummaryItem item = new GridColumnSummaryItem(SummaryItemType.Custom, column, displayFormat);
            gridView.Columns[column].Summary.Add(item);

            gridView.CustomSummaryCalculate += (sender, e) =>
             {
                 action(sender, e);
             };
        }
        public static void RowMovingByMouse(this GridView gridView, IContainer components)
        {
            // The BehaviorManager is created in the components container, so it is disposed
            // together with that container; DragDropBehavior lets rows be dragged within the view.
            var behavior = new BehaviorManager(components);
            behavior.Attach<DragDropBehavior>(gridView);
        }
        /// <summary>
        /// Works like the plain overload, plus renumbering: after each mouse-up, the list behind
        /// the view is walked in order and setSequenceAction gives each row its 1-based position.
        /// Key presses go to RowMovingByMouse_KeyDown with the same action.
        /// </summary>
        public static void RowMovingByMouse<T>(this GridView gridView, IContainer components, Action<T, int> setSequenceAction) where T : AppBaseEntity
        {
            var behavior = new BehaviorManager(components);
            behavior.Attach<DragDropBehavior>(gridView);

            gridView.MouseUp += (sender, e) =>
            {
                RowMovingByMouse_MouseUp<T>(sender, e, ref setSequenceAction);
            };

            gridView.KeyDown += (sender, e) =>
            {
                RowMovingByMouse_KeyDown<T>(sender, e, ref setSequenceAction);
            };
        }
        /// <summary>
        /// Renumbers on every mouse-up in the view, whether or not a row was actually dragged.
        /// </summary>
        static void RowMovingByMouse_MouseUp<T>(object sender, MouseEventArgs e, ref Action<T, int> setSequenceAction) where T : AppBaseEntity
        {
            ReorderSequence(sender as GridView, setSequenceAction);
        }
        /// <summary>
        /// Only a DataSource that is an IList&lt;T&gt; is renumbered; otherwise the view is just
        /// refreshed. The numbers follow list order, not the view's sort order. Example: a list
        /// holding rows C, A, B gets C=1, A=2, B=3.
        /// </summary>
        static void ReorderSequence<T>(GridView gridView, Action<T, int> setSequenceAction) where T : AppBaseEntity
        {
            var dataSource = gridView.DataSource as IList<T>;
            if (dataSource != null)
            {
                for (int i = 0; i < dataSource.Count; i++)
                {
                    setSequenceAction(dataSource[i], i + 1);
                }
                gridView.RefreshData();
            }
            gridView.RefreshData();
        }

        /// <summary>
        /// Watches cell edits in the listed columns, matched by the focused column's Name. When
        /// addCondition holds for the focused row and that row has no Id yet, a row from
        /// defaultRowFactory is appended. Otherwise, if RemoveCondition holds for that row, every
        /// row meeting RemoveCondition is removed. Key presses go to
        /// AddOrRemoveRowConditionally_KeyDown with RemoveCondition.
        /// </summary>
        public static void AddOrRemoveRowConditionally<T>(this GridView gridView, string[] columnName, Func<T, IList<T>, bool> addCondition, Func<T, IList<T>, bool> RemoveCondition, Func<System.Threading.Tasks.Task<T>> defaultRowFactory, bool setFocusOnNewRow = true) where T : AppBaseEntity
        {
            gridView.CellValueChanged += (sender, e) =>
            {
                AddOrRemoveRowConditionally_CellValueChanged<T>(sender, e, columnName, addCondition, RemoveCondition, defaultRowFactory, setFocusOnNewRow);
            };
            gridView.KeyDown += (sender, e) =>
            {
                AddOrRemoveRowConditionally_KeyDown<T>(sender, e, RemoveCondition);
            };
        }
        /// <summary>
        /// After an edit of a row: a row meeting removeIfTrue is removed; a last row meeting removeIfFalse (a filled row)
        /// gets a new entry after it. useFocusedRow takes the focused row instead of the edited one.
        /// </summary>
        public static void AddOrRemoveRowConditionally<T>(this GridView gridView, Func<T, IList<T>, bool> removeIfFalse, Func<T, IList<T>, bool> removeIfTrue, Func<System.Threading.Tasks.Task<T>> getNewEntry, bool useFocusedRow = false) where T : AppBaseEntity
        {
            // The handler is async: in the add branch, the statements after the await, including
            // RefreshData, run only once getNewEntry completes.
            gridView.CellValueChanged += async (sender, e) =>
            {
                var dataSource = gridView.DataSource as IList<T>;
                var row = (useFocusedRow ? gridView.GetFocusedRow() : gridView.GetRow(e.RowHandle)) as T;
                if (dataSource == null || row == null)
                    return;
                // removeIfTrue is checked first, so a row that meets both predicates is removed
                // and no entry is added.
                if (removeIfTrue(row, dataSource))
                    dataSource.Remove(row);
                else if (removeIfFalse(row, dataSource) && dataSource.IndexOf(row) == dataSource.Count - 1)
                {
                    // A new entry is added only when the edited row is the list's last item.
                    // Example: with five rows, an edit that leaves the row at index 4 meeting
                    // removeIfFalse appends a sixth row, while the same edit on index 2 adds
                    // nothing. A null from getNewEntry adds nothing.
                    var entry = await getNewEntry();
                    if (entry != null)
                        dataSource.Add(entry);
                }
                gridView.RefreshData();
            };
            // Key presses use the same removeIfTrue predicate as the edit handler.
            gridView.KeyDown += (sender, e) => AddOrRemoveRowConditionally_KeyDown<T>(sender, e, removeIfTrue);
        }
        /// <summary>
        /// Handler body for the first overload. It ignores edits outside the listed columns and
        /// reads the focused row rather than the edited one. After either branch it rebinds the
        /// list and refreshes; with setFocusOnNewRow it then focuses the last row, whether or not a
        /// row was added.
        /// </summary>
        async static void AddOrRemoveRowConditionally_CellValueChanged<T>(object sender, CellValueChangedEventArgs e,
            string[] columnName, Func<T, IList<T>, bool> addCondition, Func<T, IList<T>, bool> RemoveCondition,
            Func<System.Threading.Tasks.Task<T>> defaultRowFactory, bool setFocusOnNewRow = true) where T : AppBaseEntity
        {
            var gridView = sender as GridView;
            // FocusedColumn is used without a null check, and the match is by column Name, not
            // FieldName.
            if (!columnName.Contains(gridView.FocusedColumn.Name))
            {
                return;
            }
            var dataSource = gridView.DataSource as IList<T>;
            var detail = gridView.GetFocusedRow() as T;
            // Id == default limits appending to rows that still carry the default Id, so an edit
            // to a row with an Id never appends one; it can only reach the removal branch.
            if (addCondition(detail, dataSource) && detail.Id == default)
            {
                // The await hands control back to the UI; the remaining statements run when the
                // factory's task completes.
                var defaultRow = await defaultRowFactory();
                if (defaultRow != null)
                {
                    dataSource.Add(defaultRow);
                }
            }
            else if (RemoveCondition != null && RemoveCondition(detail, dataSource))
            {
                // RemoveAll applies RemoveCondition to every row, not only the edited one.
                // Example: if the predicate is "name is empty" and three rows have empty names,
                // all three are removed.
                dataSource.RemoveAll(x => RemoveCondition(x, dataSource));

            }
            // Assigning the same list back to the GridControl makes it rebind before RefreshData
            // runs.
            gridView.GridControl.DataSource = dataSource;
            gridView.RefreshData();
            if (setFocusOnNewRow)
            {
                gridView.FocusedRowHandle = gridView.RowCount - 1;
            }
        }
        /// <summary>
        /// Draws 1-based row numbers in the indicator: handle 0 shows "1", handle 9 shows "10".
        /// Negative handles, such as the auto-filter row and group rows, keep their default
        /// indicator.
        /// </summary>
        private static void GridView_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.RowHandle > -1)
            {
                e.Info.DisplayText = $@"{e.RowHandle + 1 }";
            }
        }
        /// <summary>
        /// Adds a search lookup column whose cell value is the Id of a nested entity and whose
        /// popup lists appBaseEntity by Code and Name (plus Parent when given). Example: entityName
        /// "Item.Unit" with no prefix binds the column to "Item.Unit.Id" and names the editor
        /// "Item_Unit_LookUp". FieldPrefix goes before the display member and the Code and Name
        /// popup columns, but ValueMember stays "Id". Each change of value is passed, with
        /// editValue, to AddSearchLookUpEdit_EditValueChanged.
        /// </summary>
        public static void AddSearchLookUpEdit<TList, TValue>(this GridView gridView, IList<TValue> appBaseEntity, string entityName, string caption, int visibleIndex, Action<TList, TValue> editValue,
            DefaultBoolean isAllowedSort = DefaultBoolean.False, string Parent = "", string FieldPrefix = "")
            where TList : AppBaseEntity where TValue : AppBaseEntity
        {
            GridColumn gridColumn = new GridColumn();
            gridColumn.VisibleIndex = visibleIndex;
            gridColumn.Name = entityName;
            gridColumn.FieldName = entityName + ".Id";
            gridColumn.OptionsColumn.AllowSort = isAllowedSort;
            // This local hides the static field of the same name, and the event closure below
            // captures this local.
            RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit = new RepositoryItemSearchLookUpEdit();
            repositoryItemSearchLookUpEdit.DataSource = appBaseEntity;
            repositoryItemSearchLookUpEdit.Name = entityName.Replace(".", "_") + "_LookUp";
            repositoryItemSearchLookUpEdit.DisplayMember = FieldPrefix + "Name";
            repositoryItemSearchLookUpEdit.ValueMember = "Id";
            repositoryItemSearchLookUpEdit.NullText = "";
            repositoryItemSearchLookUpEdit.PopupViewType = DevExpress.XtraEditors.Repository.GridLookUpViewType.GridView;
            (repositoryItemSearchLookUpEdit.View.Columns).Clear();
            repositoryItemSearchLookUpEdit.View.Columns.AddVisible(FieldPrefix + "Code", HelperName.Code);
            repositoryItemSearchLookUpEdit.View.Columns.AddVisible(FieldPrefix + "Name", HelperName.Name);
            if (!string.IsNullOrEmpty(Parent))
            {
                repositoryItemSearchLookUpEdit.View.Columns.AddVisible(Parent, HelperName.Parent);
            }
            repositoryItemSearchLookUpEdit.EditValueChanged += delegate (object sender, EventArgs e)
             {
                 AddSearchLookUpEdit_EditValueChanged<TList, TValue>(sender, e, editValue, gridView, repositoryItemSearchLookUpEdit);
             };
            gridColumn.ColumnEdit = repositoryItemSearchLookUpEdit;
            gridColumn.Caption = caption;
            gridView.Columns.Add(gridColumn);
        }
        /// <summary>
        /// Non-generic variant: builds the same Id-bound lookup column, then picks the
        /// EditValueChanged handler by gridViewKind. The cost-center kinds (Voucher, Invoice,
        /// SalaryOnceOffItem_CostCenter) also get showCostCenter's add-new setup, and the project
        /// kinds (ProjectVoucher, ProjectInvoice, SalaryOnceOffItem_Project) get showProjectNew's.
        /// A kind with no case in the switch gets no handler.
        /// </summary>
        public static void AddSearchLookUpEdit(this GridView gridView, GridViewKinds gridViewKind, object objectList, string entityName, int visibleIndex, DefaultBoolean isAllowedSort = DefaultBoolean.False, string caption = "")
        {
            GridColumn gridColumn = new GridColumn();
            gridColumn.VisibleIndex = visibleIndex;
            gridColumn.Name = entityName;
            gridColumn.FieldName = entityName + ".Id";
            gridColumn.OptionsColumn.AllowSort = isAllowedSort;
            RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit = new RepositoryItemSearchLookUpEdit();
            repositoryItemSearchLookUpEdit.DataSource = objectList;
            repositoryItemSearchLookUpEdit.Name = entityName + "_LookUp";
            repositoryItemSearchLookUpEdit.DisplayMember = "Name";
            repositoryItemSearchLookUpEdit.ValueMember = "Id";
            repositoryItemSearchLookUpEdit.NullText = "";
            repositoryItemSearchLookUpEdit.PopupViewType = DevExpress.XtraEditors.Repository.GridLookUpViewType.GridView;
            (repositoryItemSearchLookUpEdit.View.Columns).Clear();
            repositoryItemSearchLookUpEdit.View.Columns.AddVisible("Code", HelperName.Code);
            repositoryItemSearchLookUpEdit.View.Columns.AddVisible("Name", HelperName.Name);
            // Only the entity named exactly "CostCenter" gets a Parent.Name column in its popup.
            if (entityName.Equals("CostCenter"))
            {
                repositoryItemSearchLookUpEdit.View.Columns.AddVisible("Parent.Name", HelperName.Parent);
            }
            // The view is kept in the repository item's Tag, and each handler below receives that
            // repository item.
            repositoryItemSearchLookUpEdit.Tag = gridView;
            switch (gridViewKind)
            {
                case GridViewKinds.Voucher:
                    repositoryItemSearchLookUpEdit.EditValueChanged += delegate (object sender, EventArgs e)
                    {
                        RepositoryItemSearchLookUpEdit_CostCenter_Voucher_EditValueChanged(sender, e, repositoryItemSearchLookUpEdit);
                    };
                    showCostCenter(repositoryItemSearchLookUpEdit);
                    break;
                case GridViewKinds.ProjectVoucher:
                    repositoryItemSearchLookUpEdit.EditValueChanged += delegate (object sender, EventArgs e)
                    {
                        RepositoryItemSearchLookUpEdit_Project_Voucher_EditValueChanged(sender, e, repositoryItemSearchLookUpEdit);
                    };
                    showProjectNew(repositoryItemSearchLookUpEdit);
                    break;
                case GridViewKinds.Invoice:
                    repositoryItemSearchLookUpEdit.EditValueChanged += delegate (object sender, EventArgs e)
                    {
                        RepositoryItemSearchLookUpEdit_CostCenter_Invoice_EditValueChanged(sender, e, repositoryItemSearchLookUpEdit);
                    };
                    showCostCenter(repositoryItemSearchLookUpEdit);
                    break;
                case GridViewKinds.ProjectInvoice:
                    repositoryItemSearchLookUpEdit.EditValueChanged += delegate (object sender, EventArgs e)
                    {
                        RepositoryItemSearchLookUpEdit_Project_Invoice_EditValueChanged(sender, e, repositoryItemSearchLookUpEdit);
                    };
                    showProjectNew(repositoryItemSearchLookUpEdit);
                    break;
                case GridViewKinds.SalaryOnceOffItem_CostCenter:
                    repositoryItemSearchLookUpEdit.EditValueChanged += delegate (object sender, EventArgs e)
                    {
                        RepositoryItemSearchLookUpEdit_CostCenter_SalaryOnceOffItem_EditValueChanged(sender, e, repositoryItemSearchLookUpEdit);
                    };
                    showCostCenter(repositoryItemSearchLookUpEdit);
                    break;
                case GridViewKinds.SalaryOnceOffItem_Project:
                    repositoryItemSearchLookUpEdit.EditValueChanged += delegate (object sender, EventArgs e)
                    {
                        RepositoryItemSearchLookUpEdit_Project_SalaryOnceOffItem_EditValueChanged(sender, e, repositoryItemSearchLookUpEdit);
                    };
                    showProjectNew(repositoryItemSearchLookUpEdit);
                    break;
                case GridViewKinds.Order:
                    repositoryItemSearchLookUpEdit.EditValueChanged += delegate (object sender, EventArgs e)
                    {
                        RepositoryItemSearchLookUpEdit_CostCenter_Order_EditValueChanged(sender, e, repositoryItemSearchLookUpEdit);
                    };
                    break;
                case GridViewKinds.Branch:
                    repositoryItemSearchLookUpEdit.EditValueChanged += delegate (object sender, EventArgs e)
                    {
                        RepositoryItemSearchLookUpEdit_Branch_Template_EditValueChanged(sender, e, repositoryItemSearchLookUpEdit);
                    };
                    break;
                case GridViewKinds.OrderProperty:
                    repositoryItemSearchLookUpEdit.EditValueChanged += delegate (object sender, EventArgs e)
                    {
                        RepositoryItemSearchLookUpEdit_OrderProperty_Template_EditValueChanged(sender, e, repositoryItemSearchLookUpEdit);
                    };
                    break;
                case GridViewKinds.MaintenanceStage:
                    repositoryItemSearchLookUpEdit.EditValueChanged += delegate (object sender, EventArgs e)
                    {
                        RepositoryItemSearchLookUpEdit_MaintenanceStage(sender, e, repositoryItemSearchLookUpEdit);
                    };
                    gridColumn.Caption = HelperName.MaintenanceStage;
                    break;
                case GridViewKinds.MaintenanceKind:
                    repositoryItemSearchLookUpEdit.EditValueChanged += delegate (object sender, EventArgs e)
                    {
                        RepositoryItemSearchLookUpEdit_MaintenanceKind_EditValueChanged(sender, e, repositoryItemSearchLookUpEdit);
                    };
                    break;
                case GridViewKinds.MaintenancePart:
                    repositoryItemSearchLookUpEdit.EditValueChanged += delegate (object sender, EventArgs e)
                    {
                        RepositoryItemSearchLookUpEdit_MaintenancePart_EditValueChanged(sender, e, repositoryItemSearchLookUpEdit);
                    };
                    break;
                case GridViewKinds.MaintenanceDefective:
                    repositoryItemSearchLookUpEdit.EditValueChanged += delegate (object sender, EventArgs e)
                    {
                        RepositoryItemSearchLookUpEdit_MaintenanceDefective_EditValueChanged(sender, e, repositoryItemSearchLookUpEdit);
                    };
                    break;
                case GridViewKinds.MaintenanceRequestKind:
                    repositoryItemSearchLookUpEdit.EditValueChanged += delegate (object sender, EventArgs e)
                    {
                        RepositoryItemSearchLookUpEdit_MaintenanceRequestKind(sender, e, repositoryItemSearchLookUpEdit);
                    };
                    break;
                case GridViewKinds.MaintenanceRequestPart:
                    repositoryItemSearchLookUpEdit.EditValueChanged += delegate (object sender, EventArgs e)
                    {
                        RepositoryItemSearchLookUpEdit_MaintenanceRequestPart(sender, e, repositoryItemSearchLookUpEdit);
                    };
                    break;
                case GridViewKinds.MaintenanceRequestDefective:
                    repositoryItemSearchLookUpEdit.EditValueChanged += delegate (object sender, EventArgs e)
                    {
                        RepositoryItemSearchLookUpEdit_MaintenanceRequestDefective(sender, e, repositoryItemSearchLookUpEdit);
                    };
                    break;
                case GridViewKinds.PricePlan:
                    repositoryItemSearchLookUpEdit.EditValueChanged += delegate (object sender, EventArgs e)
                    {
                        RepositoryItemSearchLookUpEdit_PricePlan(sender, e, repositoryItemSearchLookUpEdit);
                    };
                    break;
                case GridViewKinds.AttendanceMachine:
                    repositoryItemSearchLookUpEdit.EditValueChanged += delegate (object sender, EventArgs e)
                    {
                        RepositoryItemSearchLookUpEdit_AttendanceMachine(sender, e, repositoryItemSearchLookUpEdit);
                    };
                    break;
            }
            gridColumn.ColumnEdit = repositoryItemSearchLookUpEdit;
            // The column's caption comes from the caption argument, which defaults to an empty
            // string.
            gridColumn.Caption = caption;
            gridView.Columns.Add(gridColumn);
        }
        /// <summary>
        /// Turns on the add-new button of the project lookup. The AddNewValue handler is attached
        /// only for a SuperAdmin or for a user whose menu entry for form "frmProjectList" allows
        /// adding. The button itself is turned on before that check and does not depend on it.
        /// </summary>
        static void showProjectNew(RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit)
        {
            repositoryItemSearchLookUpEdit.ShowAddNewButton = true;
            // FirstOrDefault returns null when the user has no menu entry for that form, and the
            // null check below treats that as no right to add.
            var currentMenu = AppBaseEntity.Instance.UserCurrentStatic.UserMenu.FirstOrDefault(o => o.Menu.FormID == "frmProjectList");
            if (AppBaseEntity.Instance.UserCurrentStatic.UserType == Data.UserVO.UserTypes.SuperAdmin || (currentMenu != null && currentMenu.AllowAdd))
            {
                repositoryItemSearchLookUpEdit.AddNewValue += delegate (object sender, AddNewValueEventArgs e)
                {
                    RepositoryItemSearchLookUpEdit_Project_Invoice_AddNewValue(sender, e, repositoryItemSearchLookUpEdit);
                };
            }
        }
        /// <summary>
        /// Cost-center counterpart of showProjectNew: here both the button and its handler depend
        /// on the user being SuperAdmin or having AllowAdd on the "frmCostCenterIndex" menu entry.
        /// </summary>
        static void showCostCenter(RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit)
        {
            var currentMenu = AppBaseEntity.Instance.UserCurrentStatic.UserMenu.FirstOrDefault(o => o.Menu.FormID == "frmCostCenterIndex");
            if (AppBaseEntity.Instance.UserCurrentStatic.UserType == Data.UserVO.UserTypes.SuperAdmin || (currentMenu != null && currentMenu.AllowAdd))
            {
                repositoryItemSearchLookUpEdit.ShowAddNewButton = true;
                repositoryItemSearchLookUpEdit.AddNewValue += delegate (object sender, AddNewValueEventArgs e)
                {
                    RepositoryItemSearchLookUpEdit_AddNewValue(sender, e, repositoryItemSearchLookUpEdit);
                };
            }
        }
        /// <summary>
        /// Handles the add-new button of a project lookup: awaits ProjectVO.ShowList and writes the
        /// returned record's Id into the focused cell. The view is read from the Tag of the
        /// in-place editor's parent control. The focused row handle and field name are captured
        /// before the await, so they still name the cell being edited when the call returns. A null
        /// result leaves the cell unchanged.
        /// </summary>
        async static void RepositoryItemSearchLookUpEdit_Project_Invoice_AddNewValue(object sender, AddNewValueEventArgs e, RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit)
        {
            var gridView = (sender as SearchLookUpEdit).Parent.Tag as GridView;
            var focusedRowHandle = gridView.FocusedRowHandle;

            var focusedGridFieldName = gridView.FocusedColumn.FieldName;
            var objectModel = new ProjectVO();
            var currentGridLookUp = (sender as SearchLookUpEdit).Properties;

            // Same as the cost-centre handler: with no focused row in the popup view, Guid.Empty
            // is passed. The filter restricts the list to projects.
            var focusedId = currentGridLookUp.View.GetFocusedRowCellValue("Id")?.ToString();
            var uc = await new ProjectVO().ShowList(currentGridLookUp, string.IsNullOrEmpty(focusedId) ? Guid.Empty : new Guid(focusedId), new ProjectFilterVO() { IsOnlyProject = true });
            if (uc != null)
            {
                gridView.SetFocusedRowCellValue(focusedGridFieldName, uc.Id);
            }
            // The row handle saved before the await is focused again whether or not a record came
            // back.
            gridView.FocusedRowHandle = focusedRowHandle;
        }

        /// <summary>
        /// Cost-center counterpart: the same flow using CostCenterVO.ShowList, without a filter.
        /// </summary>
        async static void RepositoryItemSearchLookUpEdit_AddNewValue(object sender, AddNewValueEventArgs e, RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit)
        {
            var gridView = (sender as SearchLookUpEdit).Parent.Tag as GridView;
            var focusedRowHandle = gridView.FocusedRowHandle;

            var focusedGridFieldName = gridView.FocusedColumn.FieldName;
            var objectModel = new CostCenterVO();
            var currentGridLookUp = (sender as SearchLookUpEdit).Properties;
            // With no focused row in the popup view, Guid.Empty is passed; new Guid throws when
            // the Id is not a Guid string.
            var focusedId = currentGridLookUp.View.GetFocusedRowCellValue("Id")?.ToString();
            var uc = await new CostCenterVO().ShowList(currentGridLookUp, string.IsNullOrEmpty(focusedId) ? Guid.Empty : new Guid(focusedId));
            if (uc != null)
            {
                gridView.SetFocusedRowCellValue(focusedGridFieldName, uc.Id);
            }
            gridView.FocusedRowHandle = focusedRowHandle;
        }

        /// <summary>
        /// Replaces the editor of the column with the given field name with an image combo box. It
        /// lists the enum members that carry DescriptionResourceKeyAttribute, each shown by its
        /// resource description and storing its enum value. GetMembers also returns methods and
        /// other members; these lack the attribute and are skipped. Example: an enum with three
        /// values, two of them marked, yields two items.
        /// </summary>
        public static void AddEnumLookUpEdit(this GridView gridView, string fieldName, Type enumType, ref GridControl gridControl)
        {
            var repositoryItemImageComboBox = new RepositoryItemImageComboBox();

            foreach (var memberInfo in enumType.GetMembers())
            {
                if (memberInfo.GetCustomAttributes(typeof(DescriptionResourceKeyAttribute), true).Length <= 0)
                {
                    continue;
                }
                // Parsing the member name gives back the boxed enum value, which is stored as the
                // item's value.
                object enumValue = Enum.Parse(enumType, memberInfo.Name);
                repositoryItemImageComboBox.Items.Add(EnumHelper.GetDescriptionResource(enumValue as Enum), enumValue, 0);
            }
            // Setting the static field's Tag to this view is what lets
            // ItemImageComboBox_EditValueChanged find the grid.
            if (repositoryItemSearchLookUpEdit != null)
            {
                repositoryItemSearchLookUpEdit.Tag = gridView;
            }
            repositoryItemImageComboBox.EditValueChanged += ItemImageComboBox_EditValueChanged;
            gridView.Columns[fieldName].ColumnEdit = repositoryItemImageComboBox;
        }
        /// <summary>
        /// On a combo box change, runs AppJobStageHelper.PaymentKindAmountCalculation on the
        /// focused row of the view kept in the static field's Tag. It then closes the editor and
        /// commits the row, so the edited values are written to the row object.
        /// </summary>
        static void ItemImageComboBox_EditValueChanged(object sender, EventArgs e)
        {
            if (repositoryItemSearchLookUpEdit == null)
            {
                return;
            }
            var gridView = repositoryItemSearchLookUpEdit.Tag as GridView;
            if (gridView != null)
            {
                AppJobStageHelper.PaymentKindAmountCalculation(ref gridView, gridView.FocusedRowHandle, null);
                gridView.CloseEditor();
                gridView.UpdateCurrentRow();
            }
        }
        /// <summary>
        /// Locks the view's layout: hides the group panel, blocks column moving and quick hiding,
        /// turns off sorting and bolds the focused row. Sorting is turned off only for the columns
        /// present when this runs.
        /// </summary>
        public static void SetColumnsReadOnly(this GridView gridView)
        {
            gridView.OptionsView.ShowGroupPanel = false;
            gridView.OptionsCustomization.AllowColumnMoving = false;
            gridView.OptionsCustomization.AllowQuickHideColumns = false;
            gridView.DisableSort();
            gridView.RowStyle += GridView_RowStyle;
            gridView.Appearance.FocusedRow.Options.UseBackColor = true;
        }
        /// <summary>
        /// Turns off sorting on every column currently in the view; columns added later keep their
        /// own setting.
        /// </summary>
        public static void DisableSort(this GridView gridView, bool allowSort = false)
        {
            foreach (GridColumn gridViewColumn in gridView.Columns)
            {
                gridViewColumn.OptionsColumn.AllowSort = DefaultBoolean.False;
            }
        }
        /// <summary>
        /// Paints the focused data row in the system active-caption color, in bold. HighPriority
        /// lets this appearance take precedence over the view's own focused and selected row
        /// styles. Negative handles, such as group and filter rows, are left alone.
        /// </summary>
        static void GridView_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (e.RowHandle < 0)
            {
                return;
            }
            if ((sender as GridView).FocusedRowHandle == e.RowHandle)
            {
                e.Appearance.BackColor = SystemColors.ActiveCaption;
                e.Appearance.FontStyleDelta = FontStyle.Bold;
                e.HighPriority = true;
            }
        }
        /// <summary>
        /// Builds a read-only document list: code, name, document type, issue and expiry dates,
        /// status, and a picture column. The byte counter places the columns at positions 0 to 6.
        /// GvDocument_CalcRowHeight makes rows with a photo taller.
        /// </summary>
        public static void CreateDocumentGrid(this GridView gvDocument)
        {
            byte index = 0;

            GridColumn column = new GridColumn();
            column.VisibleIndex = index++;
            column.Name = "Code";
            column.FieldName = "Code";
            column.Caption = HelperName.Code;
            gvDocument.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = index++;
            column.Name = "Name";
            column.FieldName = "Name";
            column.Caption = HelperName.Name;
            gvDocument.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = index++;
            column.Name = "DocumentType.Name";
            column.FieldName = "DocumentType.Name";
            column.Caption = HelperName.DocumentType;
            gvDocument.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = index++;
            column.Name = "IssueDate";
            column.FieldName = "IssueDate";
            gvDocument.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = index++;
            column.Name = "ExpiryDate";
            column.FieldName = "ExpiryDate";
            gvDocument.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = index++;
            column.Name = "Status";
            column.FieldName = "StatusDescription";
            gvDocument.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = index++;
            column.Name = "Photo";
            column.FieldName = "Photo";
            RepositoryItemPictureEdit repositoryItemPictureEdit = new RepositoryItemPictureEdit();

            // The caption drawn over the picture has a translucent white background (alpha 200)
            // and dark gray text.
            repositoryItemPictureEdit.Caption.Appearance.BackColor = Color.FromArgb(200, Color.White);
            repositoryItemPictureEdit.Caption.Appearance.ForeColor = Color.FromArgb(40, 40, 40);
            repositoryItemPictureEdit.Caption.Text = "{DocumentType.Name}";
            repositoryItemPictureEdit.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            // The picture editor is registered with the GridControl as well as being set as the
            // column's editor.
            gvDocument.GridControl.RepositoryItems.Add(repositoryItemPictureEdit);

            column.BestFit();
            column.ColumnEdit = repositoryItemPictureEdit;
            // The width is set after BestFit, so the column ends up 120 pixels wide, matching the
            // row height used for rows with a photo.
            column.Width = 120;
            gvDocument.Columns.Add(column);

            // Captions are looked up by field name, so the status column is found as
            // "StatusDescription" even though its Name is "Status". In left-to-right mode these
            // four columns get no caption here.
            if (AppHelper.RightToLeft)
            {
                gvDocument.Columns["IssueDate"].Caption = "تاريخ الاصدار";
                gvDocument.Columns["ExpiryDate"].Caption = "تاريخ الانتهاء";
                gvDocument.Columns["Photo"].Caption = "صورة";
                gvDocument.Columns["StatusDescription"].Caption = "الحالة";
            }
            gvDocument.OptionsBehavior.Editable = false;
            gvDocument.OptionsView.ShowGroupPanel = false;
            gvDocument.CalcRowHeight += GvDocument_CalcRowHeight;
        }
        /// <summary>
        /// Gives rows whose DocumentVO has a Photo a height of 120 pixels; other rows and non-data
        /// handles keep the default height.
        /// </summary>
        static void GvDocument_CalcRowHeight(object sender, RowHeightEventArgs e)
        {
            if (e.RowHandle <= -1)
            {
                return;
            }
            var row = (sender as GridView).GetRow(e.RowHandle) as DocumentVO;
            if (row != null && row.Photo != null)
            {
                e.RowHeight = 120;
            }
        }
        /// <summary>
        /// Keeps the focus through a data source change: each row the user leaves is recorded in
        /// the shared static field, and when the GridControl's DataSource changes, its default view
        /// is refreshed and that handle is focused again. Only handles above 0 are restored, so
        /// leaving the first row does not bring focus back to it.
        /// </summary>
        public static void RefreshData_RowFixed(this GridView gridView)
        {
            gridView.BeforeLeaveRow += GridView_BeforeLeaveRow;
            gridView.GridControl.DataSourceChanged += GridControl_DataSourceChanged;
        }

        private static void GridControl_DataSourceChanged(object sender, EventArgs e)
        {
            if (_prevFocusedRowHandle > 0)
            {
                var gridControl = sender as GridControl;
                // Only the control's DefaultView gets its focus restored.
                var gridView = gridControl?.DefaultView as GridView;
                if (gridView != null)
                {
                    gridView.RefreshData();
                    gridView.FocusedRowHandle = _prevFocusedRowHandle;
                }
            }

        }

        private static void GridView_BeforeLeaveRow(object sender, RowAllowEventArgs e)
        {
            _prevFocusedRowHandle = e.RowHandle;
        }

        /// <summary>
        /// Collects the handles of the data rows in the view's current layout information, which
        /// holds the rows laid out on screen rather than every row. Non-data rows are dropped by
        /// the type filter and the handle check.
        /// </summary>
        public static List<int> GetVisibleRowHandles(this GridView gridView)
        {
            var viewInfo = gridView.GetViewInfo() as GridViewInfo;
            List<int> visibleRowHandles = new List<int>();

            foreach (GridDataRowInfo row in viewInfo.RowsInfo.OfType<GridDataRowInfo>().ToList())
            {
                if (row.RowHandle >= 0)  // Exclude group rows (negative indexes)
                {
                    visibleRowHandles.Add(row.RowHandle);
                }
            }

            return visibleRowHandles;
        }
        /// <summary>
        /// Returns the data rows in view order, after filtering and sorting, since row handles 0 to
        /// DataRowCount - 1 are the view's data rows. The cast throws if a row is not a T.
        /// </summary>
        public static List<T> GetVisibleRows<T>(this ColumnView view)
        {
            List<T> rows = new List<T>();
            for (int i = 0; i < view.DataRowCount; i++)
            {
                rows.Add((T)view.GetRow(i));
            }
            return rows;
        }
        /// <summary>
        /// Field names of all columns, hidden ones included, in the order of the Columns
        /// collection.
        /// </summary>
        public static string[] GetFieldNames(this ColumnView view)
        {
            string[] fieldNames = new string[view.Columns.Count];
            for (int j = 0; j < view.Columns.Count; j++)
            {
                fieldNames[j] = view.Columns[j].FieldName;
            }
            return fieldNames;
        }
        /// <summary>
        /// Builds an eight-column read-only payments grid with English or Arabic captions. The
        /// column-count check makes repeated calls do nothing once the columns exist, but a view
        /// that already has up to two columns still gets the full set added.
        /// </summary>
        public static void createPaymentGrid(ref GridView gvPayments)
        {
            if (gvPayments.Columns.Count <= 2)
            {
                GridColumn column = new GridColumn();
                column.VisibleIndex = 0;
                column.Name = "Code";
                column.FieldName = "Code";
                gvPayments.Columns.Add(column);

                column = new GridColumn();
                column.VisibleIndex = 1;
                column.Name = "LocalTotal";
                column.FieldName = "LocalTotal";
                gvPayments.Columns.Add(column);

                column = new GridColumn();
                column.VisibleIndex = 2;
                column.Name = "VoucherDate";
                column.FieldName = "VoucherDate";
                column.AddDateFormat();
                gvPayments.Columns.Add(column);

                column = new GridColumn();
                column.VisibleIndex = 3;
                column.Name = "IsPost";
                column.FieldName = "IsPost";
                gvPayments.Columns.Add(column);

                column = new GridColumn();
                column.VisibleIndex = 4;
                column.Name = "Currency";
                column.FieldName = "Currency.Name";
                column.OptionsColumn.AllowEdit = false;
                gvPayments.Columns.Add(column);

                column = new GridColumn();
                column.VisibleIndex = 5;
                column.Name = "BookNumber";
                column.FieldName = "BookNumber";
                column.OptionsColumn.AllowEdit = false;
                gvPayments.Columns.Add(column);

                column = new GridColumn();
                column.VisibleIndex = 6;
                column.Name = "Note";
                column.FieldName = "Note";
                gvPayments.Columns.Add(column);

                column = new GridColumn();
                column.VisibleIndex = 7;
                column.Name = "VoucherKindDescription";
                column.FieldName = "VoucherKindDescription";
                gvPayments.Columns.Add(column);

                // Captions are set by field name, so the currency column is found as
                // "Currency.Name" even though its Name is "Currency".
                if (!AppHelper.RightToLeft)
                {
                    gvPayments.Columns["Code"].Caption = "Code";
                    gvPayments.Columns["LocalTotal"].Caption = "Total";
                    gvPayments.Columns["VoucherDate"].Caption = "Voucher Date";
                    gvPayments.Columns["IsPost"].Caption = "Is Posted";
                    gvPayments.Columns["Currency.Name"].Caption = "Currency";
                    gvPayments.Columns["BookNumber"].Caption = "BookNumber";
                    gvPayments.Columns["Note"].Caption = "Note";
                    gvPayments.Columns["VoucherKindDescription"].Caption = "Movement Type";
                }
                else
                {
                    gvPayments.Columns["Code"].Caption = "رقم";
                    gvPayments.Columns["LocalTotal"].Caption = "الاجمالي";
                    gvPayments.Columns["VoucherDate"].Caption = "تاريخ الحركة";
                    gvPayments.Columns["IsPost"].Caption = "مرحل";
                    gvPayments.Columns["Currency.Name"].Caption = "العملة";
                    gvPayments.Columns["BookNumber"].Caption = "الدفتر";
                    gvPayments.Columns["Note"].Caption = "البيان";
                    gvPayments.Columns["VoucherKindDescription"].Caption = "النوع";
                }

                gvPayments.Columns["LocalTotal"].DisplayFormat.FormatType = FormatType.Numeric;
                // Amounts use the application's shared numeric format string from AppHelper.
                gvPayments.Columns["LocalTotal"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;

                gvPayments.OptionsBehavior.Editable = false;
                gvPayments.OptionsView.ShowAutoFilterRow = true;
            }
        }
        /// <summary>
        /// Builds a read-only cheque grid with amounts, cheque details and voucher details,
        /// captioned in English or Arabic. There is no check for existing columns, so each call
        /// adds another set of fourteen columns. Several columns share a VisibleIndex: 1 for the
        /// three amounts, 9 for four others.
        /// </summary>
        public static void createVoucherChequeGrid(ref GridView gvVoucherCheque)
        {
            GridColumn column = new GridColumn();
            column.VisibleIndex = 1;
            column.Name = "LocalAmount";
            column.FieldName = "LocalAmount";
            gvVoucherCheque.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = 1;
            column.Name = "AmountPaid";
            column.FieldName = "AmountPaid";
            gvVoucherCheque.Columns.Add(column);


            column = new GridColumn();
            column.VisibleIndex = 1;
            column.Name = "AmountLeft";
            column.FieldName = "AmountLeft";
            gvVoucherCheque.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = 2;
            column.Name = "ChequeNumber";
            column.FieldName = "ChequeNumber";
            gvVoucherCheque.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = 3;
            column.Name = "Bank.Name";
            column.FieldName = "Bank.Name";
            gvVoucherCheque.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = 4;
            column.Name = "VoucherDate";
            // This column is named "VoucherDate" but bound to the voucher's date field, so the
            // caption code below finds it as "VoucherMain.VoucherDate".
            column.FieldName = "VoucherMain.VoucherDate";
            gvVoucherCheque.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = 5;
            column.Name = "ChequeDate";
            column.FieldName = "ChequeDate";
            gvVoucherCheque.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = 6;
            column.Name = "ChequeStatusDescription";
            column.FieldName = "ChequeStatusDescription";
            gvVoucherCheque.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = 7;
            column.Name = "Name";
            column.FieldName = "Name";
            gvVoucherCheque.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = 8;
            column.Name = "OppositeAccount";
            column.FieldName = "VoucherMain.OppositeAccount.Name";
            gvVoucherCheque.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = 9;
            column.Name = "VoucherMain.Code";
            column.FieldName = "VoucherMain.Code";
            column.Width = 40;
            column.OptionsColumn.AllowEdit = false;
            gvVoucherCheque.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = 9;
            column.Name = "VoucherMain.Currency.Name";
            column.FieldName = "VoucherMain.Currency.Name";
            column.Width = 40;
            column.OptionsColumn.AllowEdit = false;
            gvVoucherCheque.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = 9;
            column.Name = "Note";
            column.FieldName = "Note";
            gvVoucherCheque.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = 9;
            column.Name = "LastVoucherDate";
            column.FieldName = "LastVoucherDate";
            gvVoucherCheque.Columns.Add(column);

            if (!AppHelper.RightToLeft)
            {
                gvVoucherCheque.Columns["LocalAmount"].Caption = "Amount";
                gvVoucherCheque.Columns["AmountLeft"].Caption = "Amount Left";
                gvVoucherCheque.Columns["AmountPaid"].Caption = "Amount Paid";
                gvVoucherCheque.Columns["ChequeNumber"].Caption = "Cheque Number";
                gvVoucherCheque.Columns["Bank.Name"].Caption = "Bank Name";
                gvVoucherCheque.Columns["VoucherMain.VoucherDate"].Caption = "Voucher Date";
                gvVoucherCheque.Columns["ChequeDate"].Caption = "Due Date";
                gvVoucherCheque.Columns["ChequeStatusDescription"].Caption = "Status";
                gvVoucherCheque.Columns["Note"].Caption = "Note";
                gvVoucherCheque.Columns["VoucherMain.OppositeAccount.Name"].Caption = "Opposite Account";
                gvVoucherCheque.Columns["VoucherMain.Code"].Caption = "Voucher Code";
                gvVoucherCheque.Columns["VoucherMain.Currency.Name"].Caption = "Currency";
                gvVoucherCheque.Columns["Name"].Caption = "Payee Name";
                gvVoucherCheque.Columns["LastVoucherDate"].Caption = "Last Collection";
            }
            else
            {
                gvVoucherCheque.Columns["LocalAmount"].Caption = "المبلغ";
                gvVoucherCheque.Columns["AmountPaid"].Caption = "المبلغ المدفوع";
                gvVoucherCheque.Columns["AmountLeft"].Caption = "المبلغ المتبقي";
                gvVoucherCheque.Columns["ChequeNumber"].Caption = "رقم الشيك";
                gvVoucherCheque.Columns["Bank.Name"].Caption = "البنك";
                gvVoucherCheque.Columns["VoucherMain.VoucherDate"].Caption = "تاريخ السند";
                gvVoucherCheque.Columns["ChequeDate"].Caption = "تاريخ الشيك";
                gvVoucherCheque.Columns["ChequeStatusDescription"].Caption = "الحالة";
                gvVoucherCheque.Columns["Note"].Caption = "البيان";
                gvVoucherCheque.Columns["VoucherMain.OppositeAccount.Name"].Caption = "الحساب المقابل";
                gvVoucherCheque.Columns["Name"].Caption = "اسم المستفيد";
                gvVoucherCheque.Columns["VoucherMain.Code"].Caption = "كود السند";
                gvVoucherCheque.Columns["VoucherMain.Currency.Name"].Caption = "العملة";
                gvVoucherCheque.Columns["LastVoucherDate"].Caption = "اخر تحصيل";
            }

            // The three amount columns share the numeric format used by the payments grid.
            gvVoucherCheque.Columns["LocalAmount"].DisplayFormat.FormatType = FormatType.Numeric;
            gvVoucherCheque.Columns["LocalAmount"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;
            gvVoucherCheque.Columns["AmountPaid"].DisplayFormat.FormatType = FormatType.Numeric;
            gvVoucherCheque.Columns["AmountPaid"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;
            gvVoucherCheque.Columns["AmountLeft"].DisplayFormat.FormatType = FormatType.Numeric;
            gvVoucherCheque.Columns["AmountLeft"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;


            gvVoucherCheque.OptionsBehavior.Editable = false;
        }
        /// <summary>
        /// Sets up a two-column item view (name with quantity, and net total) with no borders or
        /// grid lines; isSecondScreen adds the large bold font and row heights based on text
        /// length. It ends with ReportSetting(true), so columns stretch to the view's width, and
        /// row numbers, the auto-filter row and focused-row styling are added as well.
        /// </summary>
        public static void CreateInvoiceItemForSecondScreen(this GridView gridViewInvoice, int rowHeight = 25, bool isSecondScreen = false)
        {
            byte index = 1;
            gridViewInvoice.RowHeight = rowHeight;
            gridViewInvoice.OptionsDetail.ShowDetailTabs = false;
            gridViewInvoice.OptionsDetail.AllowZoomDetail = false;
            gridViewInvoice.OptionsDetail.EnableMasterViewMode = false;
            gridViewInvoice.OptionsView.ShowGroupPanel = false;
            RepositoryItemMemoEdit repositoryItemMemoEdit = new RepositoryItemMemoEdit();
            repositoryItemMemoEdit.WordWrap = true;

            GridColumn column = new GridColumn();
            column.VisibleIndex = index++;
            column.Name = "Name";
            column.FieldName = "ItemNameQuantity";
            column.Caption = HelperName.Name;
            column.ColumnEdit = repositoryItemMemoEdit;
            // The width is a third of the grid control's width when this runs; this code does not
            // recompute it if the control is resized later.
            column.Width = gridViewInvoice.GridControl.Width / 3;
            gridViewInvoice.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = index++;
            column.Name = "TotalNet";
            column.FieldName = "TotalNet";
            column.AddDisplayFormat_HideZeroShowNegative();
            column.Caption = HelperName.TotalNetCaption;
            gridViewInvoice.Columns.Add(column);

            gridViewInvoice.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            gridViewInvoice.OptionsView.ShowHorizontalLines = DefaultBoolean.False;
            gridViewInvoice.OptionsView.ShowVerticalLines = DefaultBoolean.False;
            if (isSecondScreen)
            {
                gridViewInvoice.RowCellStyle += GridViewInvoice_RowCellStyle;
                gridViewInvoice.CalcRowHeight += GridViewInvoice_CalcRowHeight;
            }
            gridViewInvoice.ReportSetting(true);
        }

        /// <summary>
        /// Row height grows with the item text at three pixels per character. Example: a
        /// 20-character text gives 60 pixels, and an empty text gives 0.
        /// </summary>
        static void GridViewInvoice_CalcRowHeight(object sender, RowHeightEventArgs e)
        {
            if (e.RowHandle < 0)
            {
                return;
            }
            string text = (sender as GridView).GetRowCellDisplayText(e.RowHandle, (sender as GridView).Columns["ItemNameQuantity"]);
            var rowHeight = (text.Length * 3);
            e.RowHeight = rowHeight;
        }

        /// <summary>
        /// Every data cell uses the shared 15-point bold monospace font without wrapping; UseFont
        /// has to be on for the Font assignment to apply.
        /// </summary>
        static void GridViewInvoice_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.RowHandle < 0)
            {
                return;
            }
            e.Appearance.Options.UseFont = true;
            e.Appearance.FontStyleDelta = FontStyle.Bold;
            e.Appearance.Font = _secondScreenFont;
            e.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
        }

        /// <summary>
        /// Builds a read-only manufacturing property list: code, default flag, name, and the sale
        /// and purchase invoice property names, with the last two both at position 4.
        /// </summary>
        public static void Create_ManufacturingProperties_Grid(this GridView gvManufacturingProperty)
        {
            GridColumn column = new GridColumn();

            column.VisibleIndex = 1;
            column.Name = "Code";
            column.FieldName = "Code";
            column.Caption = HelperName.Code;
            gvManufacturingProperty.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = 2;
            column.Name = "IsDefault";
            column.FieldName = "IsDefault";
            column.Caption = HelperName.Main;
            gvManufacturingProperty.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = 3;
            column.Name = "Name";
            column.FieldName = "Name";
            column.Caption = HelperName.Name;
            gvManufacturingProperty.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = 4;
            column.Name = "InvoiceSaleProperty.Name";
            column.FieldName = "InvoiceSaleProperty.Name";
            column.Caption = HelperName.SaleProperty;
            gvManufacturingProperty.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = 4;
            column.Name = "InvoicePurchaseProperty.Name";
            column.FieldName = "InvoicePurchaseProperty.Name";
            column.Caption = HelperName.PurchaseProperty;
            gvManufacturingProperty.Columns.Add(column);

            gvManufacturingProperty.OptionsBehavior.Editable = false;
            gvManufacturingProperty.OptionsView.ShowGroupPanel = false;
        }
        /// <summary>
        /// Adds a Branch.Name column without setting a VisibleIndex; passing visible false adds the
        /// column but hides it.
        /// </summary>
        public static void AddBranchNameColumn(this GridView gridView, bool visible = true)
        {
            GridColumn column = new GridColumn();
            column.Name = "Branch.Name";
            column.FieldName = "Branch.Name";
            column.Caption = HelperName.Branch;
            column.Visible = visible;
            gridView.Columns.Add(column);
        }
        /// <summary>
        /// Currency counterpart of AddBranchNameColumn, bound to Currency.Name.
        /// </summary>
        public static void AddCurrencyNameColumn(this GridView gridView, bool visible = true)
        {
            GridColumn column = new GridColumn();
            column.Name = "Currency.Name";
            column.FieldName = "Currency.Name";
            column.Caption = HelperName.Currency;
            column.Visible = visible;
            gridView.Columns.Add(column);
        }
        /// <summary>
        /// Expands each collapsed master row, using 0 to RowCount - 1 as row handles.
        /// </summary>
        public static void ExpandedAllMasterRows(this GridView gridView)
        {
            for (int i = 0; i < gridView.RowCount; i++)
            {
                if (!gridView.GetMasterRowExpanded(i))
                {
                    gridView.SetMasterRowExpanded(i, true);
                }
            }
        }
        /// <summary>
        /// One flag drives detail tabs, zooming into details and master view mode together.
        /// </summary>
        public static void ShowDetailTabs(this GridView gridView, bool show)
        {
            gridView.OptionsDetail.ShowDetailTabs = show;
            gridView.OptionsDetail.AllowZoomDetail = show;
            gridView.OptionsDetail.EnableMasterViewMode = show;
        }
        /// <summary>
        /// Produces plain text of the grid: a header of every column caption, hidden ones included,
        /// joined by " / ", then one line per row with the visible cell values separated by tabs. A
        /// null cell adds neither a value nor a tab, so later values shift left. Example: visible
        /// values "A", null, "C" give "A\tC". A grid with no rows returns an empty string with no
        /// header.
        /// </summary>
        public static string ConvertGridDataToText(this GridView gridView)
        {
            if (gridView.RowCount <= 0)
            {
                return String.Empty;
            }
            string res = "";
            res += string.Join(" / ", gridView.Columns.Select(c => c.Caption));
            res += Environment.NewLine;

            for (int i = 0; i < gridView.RowCount; i++)
            {
                for (int j = 0; j < gridView.VisibleColumns.Count; j++)
                {
                    object cellValue = gridView.GetRowCellValue(i, gridView.VisibleColumns[j]);
                    if (cellValue != null)
                    {
                        res += (cellValue).ToString();
                        if (j < gridView.VisibleColumns.Count - 1)
                        {
                            res += "\t";
                        }
                    }
                }
                res += Environment.NewLine;
            }
            return res;
        }
        /// <summary>
        /// Expands or collapses the row synchronously; the awaited task is already complete, so the
        /// method has finished its work when it returns.
        /// </summary>
        public static async System.Threading.Tasks.Task SetMasterRowExpandedAsync(this GridView gridView, int rowHandle, bool expanded)
        {
            gridView.SetMasterRowExpanded(rowHandle, expanded);
            await System.Threading.Tasks.Task.FromResult(0);
        }

        /// <summary>
        /// Fetches a fresh copy of the focused row by its Id through CommonFDM, passing the type
        /// name of T as the entity name. A returned record replaces the old one at the same list
        /// position; a null result removes the row. The DataSource must be a List&lt;T&gt;. Nothing
        /// happens when no data row is focused or the row is not found in the list.
        /// </summary>
        public static async System.Threading.Tasks.Task UpdateCurrentRowDataFromDatabase<T>(this GridControl gridControl) where T : AppBaseEntity
        {
            var gridView = gridControl.MainView as ColumnView;
            if (gridView.FocusedRowHandle < 0)
            {
                return;
            }

            var datasource = gridControl.DataSource as List<T>;
            var oldRecord = gridView.GetRow(gridView.FocusedRowHandle) as T;
            // FindIndex uses Equals, so the row is located by whatever equality T defines.
            var index = datasource.FindIndex(x => x.Equals(oldRecord));
            if (index != -1)
            {
                var entityName = typeof(T).Name;
                var newRecord = await new CommonFDM().UpdateCurrentRowDataFromDatabase<T>(oldRecord.Id, entityName);
                if (newRecord != null)
                {
                    datasource[index] = newRecord;
                }
                else
                {
                    datasource.RemoveAt(index);
                }

                // Refresh the GridView
                gridControl.DataSource = datasource;
                gridView.RefreshData();
            }
        }
        /// <summary>
        /// Each time an editor is shown, it closes the editor at once for rows where
        /// preventEditCondition is true. For columns named in selectAllColumns, it selects the
        /// whole text so that typing replaces it. Columns are matched by Name, not FieldName. A
        /// non-data handle, or a row that is not a T, is left alone.
        /// </summary>
        public static void SelectCellValue<T>(this GridView gridView, string[] selectAllColumns, Func<T, bool> preventEditCondition = null) where T : class
        {
            gridView.ShownEditor += (s, e) =>
            {
                TextEdit textEdit;
                if (gridView.FocusedRowHandle < 0)
                {
                    return;
                }
                var row = gridView.GetRow(gridView.FocusedRowHandle) as T;
                if (row == null)
                {
                    return;
                }

                if (preventEditCondition != null && preventEditCondition.Invoke(row) == true)
                {
                    gridView.CloseEditor();
                    return;
                }

                // Check if the column is in the array of columns to be selected if their text is selected
                if (gridView.FocusedColumn != null && selectAllColumns != null &&
                    selectAllColumns.Contains(gridView.FocusedColumn.Name))
                {
                    textEdit = gridView.ActiveEditor as TextEdit;
                    if (textEdit != null)
                    {
                        // SelectAll is posted with BeginInvoke so it runs after the editor
                        // finishes opening; selecting right away could be undone by the caret
                        // placement from the click that opened the editor.
                        textEdit.BeginInvoke(new Action(() =>
                        {
                            textEdit.SelectAll();
                        }));
                    }
                }

            };
        }
        /// <summary>
        /// Chooses which EditValueChanged handler and which add-new setup the non-generic
        /// AddSearchLookUpEdit wires up.
        /// </summary>
        public enum GridViewKinds
        {
            Voucher = 0,
            Invoice = 1,
            Order = 2,
            MaintenanceStage = 3,
            MaintenanceKind = 4,
            Branch = 5,
            OrderProperty = 6,
            MaintenancePart = 7,
            MaintenanceDefective = 8,
            MaintenanceRequestKind = 9,
            MaintenanceRequestPart = 10,
            MaintenanceRequestDefective = 11,
            PricePlan = 12,
            ProjectVoucher = 13,
            ProjectInvoice = 14,
            SalaryOnceOffItem_CostCenter = 15,
            SalaryOnceOffItem_Project = 16,
            AttendanceMachine = 17,
            // Names other screens use for the kinds above.
            Cost = Invoice,
            /// <summary>
            /// Each alias has the same number as its target, so the switch in AddSearchLookUpEdit
            /// cannot tell them apart: CostCenter takes the Voucher branch and Cost takes the
            /// Invoice branch.
            /// </summary>
            CostCenter = Voucher,
            Project = ProjectVoucher,
            CostCenters = SalaryOnceOffItem_CostCenter,
            Projects = SalaryOnceOffItem_Project,
        }
    }
}
