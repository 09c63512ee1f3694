/*
 * Builds a panel of dynamic form fields (single-line text boxes, memo edits, lookup drop-downs and
 * date edits) from a list of EmployeeRequestPropertyDetailVO records, and moves field values into
 * and out of them. In design mode a grid bound to the same record list mirrors the panel: grid
 * cell edits are pushed onto the matching controls, and moving or resizing a control writes its
 * position and size back to the focused row. The layout buttons change the record list and then
 * rebuild the whole panel through RefreshFormControls, so records, not controls, hold the layout.
 * Outside design mode, drop-downs load their lists from the business layer, and values travel
 * through SetControlsData and GetControlData or a JSON list of DynamicControlData matched by
 * ControlName. New fields take their default name and place from the shared _controlIndex counter
 * and the _locationX/_locationY cursor.
 */
using AppServer.AppCode;
using Data;
using Data.CommonMethods;
using Data.VO.Accounts;
using Data.VO.Commons;
using Data.VO.HR;
using Data.VO.HR.HRCommon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using WinControls;
using WinControls.ControlMove;
using WinControls.DevExpressControls;
using static Data.VO.HR.HRCommon.EmployeeRequestPropertyDetailVO;
using static Data.VO.HR.HRCommon.EmployeeRequestVO;

namespace AppServer.Commons
{
    /// <summary>
    /// One instance serves one panel; every control lookup goes through _mainPanel.Controls by the
    /// record's ControlName, so a record's ControlName and its control's Name must stay equal.
    /// </summary>
    public class EmployeeRequestPropertyHelper
    {
        /// <summary>
        /// Set only by the constructors; it decides whether controls are wired to the grid and
        /// mover and whether drop-downs skip their data load.
        /// </summary>
        private bool _designMode;
        /// <summary>
        /// Created only by the design-mode constructor; AddNewControls registers every added
        /// control with it.
        /// </summary>
        private ControlMover _controlsMover;
        /// <summary>
        /// Holds the generated controls; every Controls[name] lookup in this class searches this
        /// panel.
        /// </summary>
        private XtraScrollableControl _mainPanel;
        /// <summary>
        /// Its DataSource is used as an IList&lt;EmployeeRequestPropertyDetailVO&gt; indexed by
        /// FocusedRowHandle, which lines up with list positions only while rows show in list order;
        /// creatGrid turns sorting off.
        /// </summary>
        private GridView _gvControls;
        /// <summary>
        /// Assigned only in design mode; the add, align and spacing handlers return early when its
        /// DataSource is null.
        /// </summary>
        private GridControl _gcControls;

        /// <summary>
        /// Default size for a new field, 150 by 21; with the 4-pixel gap, one row step is 25.
        /// </summary>
        private int _fieldWidth = 150;
        private int _fieldHeight = 21;
        private int _defaultVerticalSpace = 4;

        /// <summary>
        /// Next sequence number; each GetDefaultPropertyDetail call uses it and adds one, giving
        /// ControlSequence 1, 2, 3 and default names c1, c2, c3.
        /// </summary>
        public int _controlIndex = 1;
        /// <summary>
        /// Placement cursor for new fields. The Y start of -5 means the first read of LocationY
        /// returns -5 + 25 = 20.
        /// </summary>
        private int _locationX = 100;
        private int _locationY = -5;

        public SimpleButton _btnAlignLeft;
        public SimpleButton _btnVerticalSpace;
        public SimpleButton _btnSameWidth;
        public WinSimpleButton _btnControlsDelete;
        private WinLookUpEdit _cbDateTime;
        private WinLookUpEdit _cbDropDown;
        private WinLookUpEdit _cbText;
        private WinSimpleButton _btnTextBox;


        public int LocationX { get => _locationX; set => _locationX = value; }
        /// <summary>
        /// Reading this property moves the cursor: each get adds the row step of 25 and returns the
        /// new value, so successive reads from -5 give 20, 45, 70. The setter stores the raw value
        /// without stepping.
        /// </summary>
        public int LocationY
        {
            get
            {
                _locationY += (_fieldHeight + _defaultVerticalSpace);
                return _locationY;
            }
            set => _locationY = value;
        }
        /// <summary>
        /// Runtime-only constructor: the grid, grid control and mover stay null, so the design
        /// handlers and Set* wiring methods cannot be used with this instance.
        /// </summary>
        public EmployeeRequestPropertyHelper(ref XtraScrollableControl designPanel)
        {
            _mainPanel = designPanel;
            _designMode = false;
        }
        /// <summary>
        /// When designMode is false this constructor stores nothing, not even the panel, so
        /// _mainPanel stays null.
        /// </summary>
        public EmployeeRequestPropertyHelper(bool designMode, ref XtraScrollableControl designPanel, ref GridView gvControls, ref GridControl gcControls)
        {
            _designMode = designMode;
            if (_designMode)
            {
                _controlsMover = new ControlMover();
                _mainPanel = designPanel;
                _gvControls = gvControls;
                _gcControls = gcControls;
                // Grid events are hooked once here; calling StartGridControlEvents again adds a
                // second subscription and each handler would then run twice per event.
                StartGridControlEvents();
            }

        }

        #region Design Mode "true" Code
        #region gvControls events
        public void StartGridControlEvents()
        {
            _gvControls.CellValueChanged += gvControls_CellValueChanged;
            _gvControls.MouseMove += gvControls_MouseMove;
            _gvControls.ShowingEditor += GvControls_ShowingEditor;
        }
        /// <summary>
        /// Cancels opening a cell editor on static rows. It blocks DropDownKind, DateTimeKind,
        /// EnglishName and LocalName on every static row, and also Show and IsReadOnly when the
        /// static row's ControlName is Code, LocalName or RequestDate. For example, a static row
        /// named Code cannot be hidden, but a static row with another name can be. Non-static rows
        /// are never cancelled here.
        /// </summary>
        private void GvControls_ShowingEditor(object sender, CancelEventArgs e)
        {
            EmployeeRequestPropertyDetailVO employeeRequestPropertyDetail = (_gvControls.DataSource as IList<EmployeeRequestPropertyDetailVO>)[_gvControls.FocusedRowHandle];
            string fieldName = _gvControls.FocusedColumn.FieldName;
            string[] lockedColumnNames = new string[] { "DropDownKind", "DateTimeKind", "EnglishName", "LocalName" };
            string[] nameslockedColumnNamesWhenSet = new string[] { "Code", "LocalName", "RequestDate" };


            if (employeeRequestPropertyDetail.isStatic == IsStatic.true_)
            {

                if (lockedColumnNames.Contains(fieldName) ||
                    (nameslockedColumnNamesWhenSet.Contains(employeeRequestPropertyDetail.ControlName)
                    && (fieldName == "Show" || fieldName == "IsReadOnly")))
                { e.Cancel = true; }
            }
        }
        /// <summary>
        /// Change the control when activate a row in grid control 
        /// </summary>
        private void gvControls_MouseMove(object sender, MouseEventArgs e)
        {
            if (_gvControls.DataSource == null) return;
            GridView view = (sender as GridView);

            // A row under the pointer takes priority over the focused row, so hovering over any
            // data row acts on that row without clicking it.
            GridHitInfo hitInfo = view.CalcHitInfo(e.Location);
            int focusedRowHandle = view.FocusedRowHandle;

            if (hitInfo.RowHandle != GridControl.InvalidRowHandle) { focusedRowHandle = hitInfo.RowHandle; }

            // Negative handles (no row, or special grid rows) are not list indexes, so nothing is
            // done for them.
            if (focusedRowHandle >= 0)
            {
                view.Appearance.FocusedRow.ForeColor = Color.Green;
                view.Appearance.SelectedRow.BackColor = Color.Red;

                // While a cell editor is open the panel control is not focused, since moving focus
                // away would interrupt the edit in progress.
                if (_gvControls.ActiveEditor != null && _gvControls.IsEditing) { return; }

                // Focuses the panel control named by the row that passed the check above, which
                // highlights on the panel the field that row describes.
                EmployeeRequestPropertyDetailVO employeeRequestPropertyDetail = (_gvControls.DataSource as IList<EmployeeRequestPropertyDetailVO>)[focusedRowHandle];
                _mainPanel.Controls[employeeRequestPropertyDetail.ControlName].Focus();
            }
        }

        /// <summary>
        /// Change the selected control Property when Chang cell value in grid control 
        /// </summary>
        private void gvControls_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Pushes the one changed column of the focused row's record onto its panel control;
            // any failure is shown on the grid's form and the panel is still refreshed afterwards.
            try
            {
                string fieldName = e.Column.FieldName;
                int rowIndex = (sender as GridView).FocusedRowHandle;
                // The record is taken by the focused row handle, which the grid's DataSource list
                // is indexed with directly.
                EmployeeRequestPropertyDetailVO employeeRequestPropertyDetail = (_gvControls.DataSource as IList<EmployeeRequestPropertyDetailVO>)[_gvControls.FocusedRowHandle];
                string columnName = e.Column.FieldName;
                switch (columnName)
                {
                    // The English label goes to Label on whichever concrete control type the
                    // record describes; a TextBox with no TextKind is treated as single-line,
                    // matching GetTextBoxControl.
                    case "EnglishName":
                        switch (employeeRequestPropertyDetail.ControlType)
                        {
                            case ControlTypes.TextBox:
                                switch (employeeRequestPropertyDetail.TextKind)
                                {
                                    case null:
                                    case TextKinds.SingleLineTextBox: (_mainPanel.Controls[employeeRequestPropertyDetail.ControlName] as WinTextBox).Label = employeeRequestPropertyDetail.EnglishName; break;
                                    case TextKinds.MultiLineTextBox: (_mainPanel.Controls[employeeRequestPropertyDetail.ControlName] as WinMemoEdit).Label = employeeRequestPropertyDetail.EnglishName; break;
                                    default: new Exception("Unsupported TextKind: " + employeeRequestPropertyDetail.TextKind.ToString()); break;
                                }
                                break;
                            case ControlTypes.DropDown: (_mainPanel.Controls[employeeRequestPropertyDetail.ControlName] as WinLookUpEdit).Label = employeeRequestPropertyDetail.EnglishName; break;
                            case ControlTypes.DateTime: (_mainPanel.Controls[employeeRequestPropertyDetail.ControlName] as DevDateEdit).Label = employeeRequestPropertyDetail.EnglishName; break;
                        }
                        break;
                    // Same dispatch as EnglishName, but the local name goes to each control's
                    // LabelArabic.
                    case "LocalName":
                        switch (employeeRequestPropertyDetail.ControlType)
                        {
                            case ControlTypes.TextBox:
                                switch (employeeRequestPropertyDetail.TextKind)
                                {
                                    case null:
                                    case TextKinds.SingleLineTextBox: (_mainPanel.Controls[employeeRequestPropertyDetail.ControlName] as WinTextBox).LabelArabic = employeeRequestPropertyDetail.LocalName; break;
                                    case TextKinds.MultiLineTextBox: (_mainPanel.Controls[employeeRequestPropertyDetail.ControlName] as WinMemoEdit).LabelArabic = employeeRequestPropertyDetail.LocalName; break;
                                    default: new Exception("Unsupported TextKind: " + employeeRequestPropertyDetail.TextKind.ToString()); break;
                                }
                                break;
                            case ControlTypes.DropDown: (_mainPanel.Controls[employeeRequestPropertyDetail.ControlName] as WinLookUpEdit).LabelArabic = employeeRequestPropertyDetail.LocalName; break;
                            case ControlTypes.DateTime: (_mainPanel.Controls[employeeRequestPropertyDetail.ControlName] as DevDateEdit).LabelArabic = employeeRequestPropertyDetail.LocalName; break;
                        }
                        break;
                    // Width and height are plain Control properties, so no type dispatch is
                    // needed.
                    case "FieldWidth":
                        _mainPanel.Controls[employeeRequestPropertyDetail.ControlName].Width = employeeRequestPropertyDetail.FieldWidth;
                        break;
                    case "FieldHeight":
                        _mainPanel.Controls[employeeRequestPropertyDetail.ControlName].Height = employeeRequestPropertyDetail.FieldHeight;
                        break;
                    // Read-only mode is set through the concrete type; the multi-line case casts
                    // to TextEdit rather than WinMemoEdit.
                    case "IsReadOnly":
                        switch (employeeRequestPropertyDetail.ControlType)
                        {
                            case ControlTypes.TextBox:
                                switch (employeeRequestPropertyDetail.TextKind)
                                {
                                    case null:
                                    case TextKinds.SingleLineTextBox: (_mainPanel.Controls[employeeRequestPropertyDetail.ControlName] as WinTextBox).ReadOnly = employeeRequestPropertyDetail.IsReadOnly; break;
                                    case TextKinds.MultiLineTextBox: (_mainPanel.Controls[employeeRequestPropertyDetail.ControlName] as TextEdit).ReadOnly = employeeRequestPropertyDetail.IsReadOnly; break;
                                    default: new Exception("Unsupported TextKind: " + employeeRequestPropertyDetail.TextKind.ToString()); break;
                                }
                                break;
                            case ControlTypes.DropDown: (_mainPanel.Controls[employeeRequestPropertyDetail.ControlName] as WinLookUpEdit).ReadOnly = employeeRequestPropertyDetail.IsReadOnly; break;
                            case ControlTypes.DateTime: (_mainPanel.Controls[employeeRequestPropertyDetail.ControlName] as DevDateEdit).ReadOnly = employeeRequestPropertyDetail.IsReadOnly; break;
                        }
                        break;
                    case "Show":
                        _mainPanel.Controls[employeeRequestPropertyDetail.ControlName].Visible = employeeRequestPropertyDetail.Show;
                        break;
                    // Changing either coordinate rebuilds the whole Point from both stored values,
                    // so X and Y share one code path.
                    case "X":
                        _mainPanel.Controls[employeeRequestPropertyDetail.ControlName].Location = new Point(employeeRequestPropertyDetail.X, employeeRequestPropertyDetail.Y);
                        break;
                    case "Y":
                        _mainPanel.Controls[employeeRequestPropertyDetail.ControlName].Location = new Point(employeeRequestPropertyDetail.X, employeeRequestPropertyDetail.Y);
                        break;
                    // On a drop-down record the new kind only changes the prompt text; the list
                    // data is loaded by GetDropDownControl when controls are rebuilt. On any other
                    // control type the value is reset to null on the record, so a text row cannot
                    // keep a DropDownKind.
                    case "DropDownKind":
                        if (employeeRequestPropertyDetail.ControlType == ControlTypes.DropDown) { (_mainPanel.Controls[employeeRequestPropertyDetail.ControlName] as WinLookUpEdit).Properties.NullText = employeeRequestPropertyDetail.DropDownKind.ToString(); }
                        else { (_gvControls.DataSource as IList<EmployeeRequestPropertyDetailVO>)[_gvControls.FocusedRowHandle].DropDownKind = null; }
                        break;
                    // Non-date rows have DateTimeKind cleared back to null. On date rows the new
                    // kind stays on the record and takes effect on the panel when
                    // RefreshFormControls rebuilds the controls with getDateTimeControl.
                    case "DateTimeKind":
                        if (employeeRequestPropertyDetail.ControlType != ControlTypes.DateTime)
                        {
                            (_gvControls.DataSource as IList<EmployeeRequestPropertyDetailVO>)[_gvControls.FocusedRowHandle].DateTimeKind = null;
                        }
                        break;
                }
            }
            catch (Exception ex) { _gcControls.FindForm().ShowException(ex); }
            _mainPanel.Refresh();
        }

        #endregion

        /// <summary>
        /// Makes a visible, editable record at the cursor. It takes one sequence number and one
        /// LocationY step per call, so the first call on a new helper gives sequence 1 at (100,
        /// 20), sized 150 by 21.
        /// </summary>
        public EmployeeRequestPropertyDetailVO GetDefaultPropertyDetail(ControlTypes controlType, string controlName, string englishName, string localName, IsStatic isStatic = IsStatic.false_)
        {
            EmployeeRequestPropertyDetailVO employeeRequestPropertyDetail = new EmployeeRequestPropertyDetailVO() { isStatic = isStatic, ControlType = controlType, ControlName = controlName };
            employeeRequestPropertyDetail.ControlSequence = _controlIndex++;
            employeeRequestPropertyDetail.EnglishName = englishName;
            employeeRequestPropertyDetail.LocalName = localName;
            employeeRequestPropertyDetail.X = LocationX;
            // This read advances _locationY by 25 as a side effect.
            employeeRequestPropertyDetail.Y = LocationY;
            employeeRequestPropertyDetail.FieldWidth = _fieldWidth;
            employeeRequestPropertyDetail.FieldHeight = _fieldHeight;
            employeeRequestPropertyDetail.IsReadOnly = false;
            employeeRequestPropertyDetail.Show = true;
            return employeeRequestPropertyDetail;
        }
        /// <summary>
        /// The interpolated strings are built before the call runs, so they carry the index that
        /// the call then uses and increments: with _controlIndex 3 this gives "c3", "English Name
        /// 3", "Local Name 3" and sequence 3. Callers then prefix the name with "dt", "cb" or "tb".
        /// </summary>
        public EmployeeRequestPropertyDetailVO GetDefaultPropertyDetail(ControlTypes controlType)
        {
            return GetDefaultPropertyDetail(controlType, $"c{_controlIndex}", $"English Name {_controlIndex}", $"Local Name {_controlIndex}");
        }


        /// <summary>
        /// add static controls to the properties list.
        /// </summary>
        public void AddStaticControls(IList<StaticControl> staticControls, IList<EmployeeRequestPropertyDetailVO> properties)
        {

            // Lays static controls out in two columns: odd-numbered items take the next row at
            // LocationX, and even-numbered items sit at X 370 on the previous item's Y.
            int i = 1;
            // The initial value is never read, because the first item is always odd and sets y.
            int y = _locationY;
            foreach (StaticControl staticControl in staticControls)
            {
                EmployeeRequestPropertyDetailVO property = GetDefaultPropertyDetail(staticControl.ControlType, staticControl.ControlName, staticControl.EnglishName, staticControl.LocalName, IsStatic.true_);
                // Trace from a fresh cursor: item 1 goes to (100, 20). Item 2's default read moves
                // the cursor to 45, but it is placed at (370, 20) and the cursor steps back to 20.
                // Item 3 goes to (100, 45) and item 4 to (370, 45).
                if (i % 2 == 0)
                {
                    property.X = 370; property.Y = y;
                    _locationY -= (_fieldHeight + _defaultVerticalSpace);
                }
                else
                {
                    y = property.Y;
                }
                i++;
                // Only the kind field that matches the control type is copied; the others stay at
                // their defaults.
                switch (property.ControlType)
                {
                    case ControlTypes.TextBox: property.TextKind = staticControl.TextKind; break;
                    case ControlTypes.DropDown: property.DropDownKind = staticControl.DropDownKinds; break;
                    case ControlTypes.DateTime: property.DateTimeKind = staticControl.DateTimeKind; break;
                }
                // Records are only appended to the caller's list; no controls or grid rows are
                // created here.
                properties.Add(property);
            }
        }

        /// <summary>
        /// clear control values used when pass to show in the another form
        /// </summary>
        public async Task RefreshFormControls(IList<EmployeeRequestPropertyDetailVO> employeeRequestPropertyDetails)
        {
            // Rebuilds the helper's own panel; see the overload for the design and runtime paths.
            await RefreshFormControls(_mainPanel, employeeRequestPropertyDetails);
        }
        /// <summary>
        /// Throws away every control on pControls and recreates them from the records. In design
        /// mode it also replaces the grid's DataSource with a fresh list filled in record order.
        /// </summary>
        public async Task RefreshFormControls(Control pControls, IList<EmployeeRequestPropertyDetailVO> employeeRequestPropertyDetails)
        {
            // Dispose all controls
            foreach (Control control in pControls.Controls.Cast<Control>().ToList())
            { control.Dispose(); }
            pControls.Controls.Clear();

            if (_designMode)
            {
                // A new list is assigned before adding because AddNewControls appends each record
                // to the grid's current DataSource. Callers pass a separate ToList copy, so
                // clearing the old binding does not empty their input.
                _gcControls.DataSource = new List<EmployeeRequestPropertyDetailVO>();
                foreach (var item in employeeRequestPropertyDetails)
                {
                    // Controls are built one at a time in input order, so panel order and grid row
                    // order follow the list passed in.
                    AddNewControls(await GetControl(item), item);
                }
                _gvControls.RefreshData();
                return;
            }

            // The runtime path only adds the controls; no grid, mover or move and size handlers
            // are involved.
            foreach (var item in employeeRequestPropertyDetails)
            {
                pControls.Controls.Add(await GetControl(item));
            }
            pControls.Refresh();


        }

        /// <summary>
        /// return a control base on the control type
        /// </summary>
        public async Task<Control> GetControl(EmployeeRequestPropertyDetailVO item)
        {
            // Drop-downs are the only branch that awaits, because their lists may be loaded from
            // the business layer; control types not listed return null.
            switch (item.ControlType)
            {
                case ControlTypes.TextBox: return GetTextBoxControl(item);
                case ControlTypes.DropDown: return await GetDropDownControl(item);
                case ControlTypes.DateTime: return getDateTimeControl(item);
                default: return null;
            }

        }


        /// <summary>
        /// add new custmized contorl to design panel
        /// </summary>
        private void AddNewControls(Control control, EmployeeRequestPropertyDetailVO propertyDetail)
        {
            // Registers the control with the mover, adds it to the panel and appends its record as
            // a grid row, then hooks the handlers that keep row and control in step.
            _controlsMover.Add(control, true, true);
            _mainPanel.Controls.Add(control);
            (_gvControls.DataSource as IList<EmployeeRequestPropertyDetailVO>).Add(propertyDetail);
            _gvControls.RefreshData();
            // Text editors report focus through MouseMove, which fires on every pointer move,
            // while other controls use MouseHover, which fires once per hover.
            if (control is TextEdit) control.MouseMove += Controls_MouseHover;//extra focus need for same control
            else control.MouseHover += Controls_MouseHover;//extra focus need for same control
            control.SizeChanged += Controls_SizeChanged;
            control.LocationChanged += Controls_LocationChanged;

        }
        /// <summary>
        /// Copies a moved control's location into the focused row and moves the placement cursor
        /// there. The focused row is the one the hover handler selected; unlike
        /// Controls_SizeChanged, no name check is made.
        /// </summary>
        private void Controls_LocationChanged(object sender, EventArgs e)
        {
            try
            {
                if (sender is XtraScrollableControl) { return; }
                if (_gvControls.FocusedRowHandle < 0) return;
                var focusControl = sender as Control;
                (_gvControls.DataSource as IList<EmployeeRequestPropertyDetailVO>)[_gvControls.FocusedRowHandle].X = focusControl.Location.X;
                (_gvControls.DataSource as IList<EmployeeRequestPropertyDetailVO>)[_gvControls.FocusedRowHandle].Y = focusControl.Location.Y;
                // With the cursor at the moved control, the next default field lands one row step
                // below it: a control dropped at (200, 80) makes the next new field appear at
                // (200, 105).
                _locationX = focusControl.Location.X;
                _locationY = focusControl.Location.Y;
                _gvControls.RefreshData();
            }
            catch (Exception ex) { (sender as Control).FindForm().ShowException(ex); }
        }
        /// <summary>
        /// Change the Selected Row in the grid control when there is mouse hover in the condsider Control
        /// </summary>
        private void Controls_MouseHover(object sender, EventArgs e)
        {
            try
            {
                if (sender is XtraScrollableControl) return;
                var focusControl = sender as Control;
                _gvControls.FocusedRowHandle = (_gvControls.DataSource as IList<EmployeeRequestPropertyDetailVO>).FindIndex(O => O.ControlName.Equals(focusControl.Name));
            }
            catch (Exception ex) { (sender as Control).FindForm().ShowException(ex); }
        }

        /// <summary>
        /// Change the custmized control Property control when the control Changed his size
        /// </summary>
        private void Controls_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                if (_gvControls.FocusedRowHandle < 0) return;
                var focusControl = sender as Control;
                // The size is written only when the focused row names this same control, so a
                // resize of some other control cannot overwrite the focused record.
                if ((_gvControls.DataSource as IList<EmployeeRequestPropertyDetailVO>)[_gvControls.FocusedRowHandle].ControlName.Equals(focusControl.Name))
                {
                    (_gvControls.DataSource as IList<EmployeeRequestPropertyDetailVO>)[_gvControls.FocusedRowHandle].FieldWidth = focusControl.Width;
                    (_gvControls.DataSource as IList<EmployeeRequestPropertyDetailVO>)[_gvControls.FocusedRowHandle].FieldHeight = focusControl.Height;
                    _gvControls.RefreshData();
                }

            }
            catch (Exception ex) { (sender as Control).FindForm().ShowException(ex); }
        }



        #region event btnSameWidth

        /// <summary>
        /// Each call adds another Click subscription to the given button.
        /// </summary>
        public void SetBtnSameWidth(ref SimpleButton btnSameWidth)
        {
            _btnSameWidth = btnSameWidth;
            _btnSameWidth.Click += BtnSameWidth_Click;
        }
        /// <summary>
        /// Groups records into columns by exact X and shrinks every field in a column to that
        /// column's smallest width, then rebuilds the panel in ControlSequence order. Example:
        /// widths 150, 120 and 200 at X 100 all become 120; a lone field at X 370 keeps its width.
        /// </summary>
        private async void BtnSameWidth_Click(object sender, EventArgs e)
        {
            try
            {
                if (_gcControls.DataSource == null) return;

                IList<EmployeeRequestPropertyDetailVO> itemList = _gcControls.DataSource as IList<EmployeeRequestPropertyDetailVO>;
                // With fewer than two records there is nothing to match, so the click does
                // nothing.
                if (itemList.Count < 2) return;

                List<IGrouping<int, EmployeeRequestPropertyDetailVO>> listOfDifferentBlocks = itemList.GroupBy(x => x.X).ToList();
                // The groups were already materialized by ToList, so clearing the grid's own list
                // keeps the records, and they are added back as each group is processed.
                itemList.Clear();
                foreach (IGrouping<int, EmployeeRequestPropertyDetailVO> itemGroup in listOfDifferentBlocks)
                {
                    int minWith = itemGroup.Min(m => m.FieldWidth);
                    foreach (EmployeeRequestPropertyDetailVO item in itemGroup)
                    { item.FieldWidth = minWith; itemList.Add(item); }
                }
               await RefreshFormControls(itemList.OrderBy(o => o.ControlSequence).ToList());
            }
            catch (Exception ex) { (sender as Control).FindForm().ShowException(ex); }
        }
        #endregion

        #region event btnVerticalSpace 

        public void SetBtnVerticalSpace(ref SimpleButton btnVerticalSpace)
        {
            _btnVerticalSpace = btnVerticalSpace;
            _btnVerticalSpace.Click += BtnVerticalSpace_Click;
        }

        /// <summary>
        /// Packs the visible fields of each X column from the top down with a 4-pixel gap, keeping
        /// the top field's Y, then rebuilds the panel in ControlSequence order.
        /// </summary>
        private async void BtnVerticalSpace_Click(object sender, EventArgs e)
        {
            try
            {
                if (_gcControls.DataSource == null) return;

                IList<EmployeeRequestPropertyDetailVO> itemList = _gcControls.DataSource as IList<EmployeeRequestPropertyDetailVO>;
                // Hidden records are set aside before the list is cleared and are not moved by the
                // packing.
                IList<EmployeeRequestPropertyDetailVO> itemListHidden = itemList.Where(item => item.Show == false).ToList();
                // The count includes hidden records, so one visible field plus one hidden field
                // still goes through the packing.
                if (itemList.Count < 2) return;

                List<IGrouping<int, EmployeeRequestPropertyDetailVO>> listOfDifferentBlocks = itemList.Where(item => item.Show == true).GroupBy(x => x.X).ToList();
                itemList.Clear();

                foreach (IGrouping<int, EmployeeRequestPropertyDetailVO> itemGroup in listOfDifferentBlocks)
                {
                    // Each group has at least one item, so FirstOrDefault here always finds the
                    // topmost field.
                    int firstItemLoc = itemGroup.OrderBy(o => o.Y).FirstOrDefault().Y;

                    foreach (EmployeeRequestPropertyDetailVO item in itemGroup.OrderBy(o => o.Y))
                    {

                        if (item.Y != firstItemLoc)
                        {
                            item.Y = firstItemLoc;
                        }
                        // The next field starts below this one: a field at Y 20 with height 21
                        // puts the next at 45, and a 60-pixel memo at 45 puts the one after at
                        // 109.
                        firstItemLoc = (item.Y + item.FieldHeight) + _defaultVerticalSpace;
                        itemList.Add(item);
                    }

                }
                itemList.AddList(itemListHidden);
                await RefreshFormControls(itemList.OrderBy(o => o.ControlSequence).ToList());
            }
            catch (Exception ex) { (sender as Control).FindForm().ShowException(ex); }
        }
        #endregion

        #region event btnAlignLeft

        public void setBtnAlignLeft(ref SimpleButton btnAlignLeft)
        {
            _btnAlignLeft = btnAlignLeft;
            _btnAlignLeft.Click += BtnAlignLeft_Click;
        }

        /// <summary>
        /// Snaps fields whose X lies within 90 pixels of the current column's anchor to that
        /// anchor, then rebuilds. This handler has no try/catch, unlike the other layout handlers.
        /// </summary>
        private async void BtnAlignLeft_Click(object sender, EventArgs e)
        {
            if (_gcControls.DataSource == null) return;

            IList<EmployeeRequestPropertyDetailVO> itemList = _gcControls.DataSource as IList<EmployeeRequestPropertyDetailVO>;
            if (itemList.Count < 2) return;

            // The sorted copy shares its record objects with the grid's list, so changing X here
            // also changes the grid rows; the grid list itself is not cleared.
            itemList = itemList.OrderBy(x => x.X).ThenBy(x => x.Y).ToList();
            int lastLocationX = itemList[0].X;
            int minspace = 90;
            // Each pair is compared after the earlier item may have been snapped. Xs 100, 130,
            // 170, 370 become 100, 100, 100, 370: 30 and then 70 are under 90, and 270 starts a
            // new column. With 100, 150, 230, the 230 field starts its own column because 230 -
            // 100 = 130.
            for (int i = 0; i < itemList.Count; i++)
            {
                // The last item has no next item to compare, so the loop stops there.
                if (i == itemList.Count - 1) { break; }


                if (itemList[i + 1].X - itemList[i].X < minspace) { itemList[i + 1].X = lastLocationX; }
                else { lastLocationX = itemList[i + 1].X; }

            }
            await RefreshFormControls(itemList.OrderBy(o => o.ControlSequence).ToList());
        }
        #endregion

        #region event btnControlsDelete


        public void SetBtnControlDelete(ref WinSimpleButton btnControlsDelete)
        {
            _btnControlsDelete = btnControlsDelete;
            _btnControlsDelete.Click += BtnControlsDelete_Click;
        }
        /// <summary>
        /// Deletes the focused row's control and record, refusing static records and records with a
        /// ColumnName, which can only be hidden.
        /// </summary>
        private void BtnControlsDelete_Click(object sender, EventArgs e)
        {
            if (_gvControls.DataSource == null || _gvControls.FocusedRowHandle < 0) return;

            EmployeeRequestPropertyDetailVO gvControlsSelectedControl = (_gvControls.DataSource as IList<EmployeeRequestPropertyDetailVO>)[_gvControls.FocusedRowHandle];

            // The refusal is reported through ShowException in the language that
            // AppHelper.RightToLeft selects.
            if (gvControlsSelectedControl.isStatic == IsStatic.true_ || !string.IsNullOrEmpty(gvControlsSelectedControl.ColumnName))
            {
                if (AppHelper.RightToLeft) { (sender as Control).FindForm().ShowException(new Exception("لا يمكن حذف " + gvControlsSelectedControl.Name + " التحكم هذا، يمكنك إخفاءه فقط")); }
                else { (sender as Control).FindForm().ShowException(new Exception("the " + gvControlsSelectedControl.Name + " cannot be deleted you can only hide it")); }
                return;
            }
            // When the confirmation helper returns true the method returns and nothing is removed.
            if (AppHelper.GetResultDialogResultDelete(gvControlsSelectedControl.Name)) return;


            try
            {

                // The control is taken off the panel and the record out of the grid's list;
                // _controlIndex is not reduced, so later default names do not reuse this number.
                _mainPanel.Controls.Remove(_mainPanel.Controls[gvControlsSelectedControl.ControlName]);
                (_gvControls.DataSource as IList<EmployeeRequestPropertyDetailVO>).Remove(gvControlsSelectedControl);
                // The focus is cleared because the removed row's handle may now point at a
                // different record.
                _gvControls.FocusedRowHandle = GridControl.InvalidRowHandle;
                _gvControls.RefreshData();
            }
            catch (Exception ex) { (sender as Control).FindForm().ShowException(ex); }
        }
        #endregion

        #region DateTime
        /// <summary>
        /// Fills the lookup with the DateTimeKinds values and uses "Date And Time" as the prompt
        /// shown while nothing is picked.
        /// </summary>
        public void SetBtnDateTime(ref WinLookUpEdit cbDateTime)
        {
            _cbDateTime = cbDateTime;
            GetCommonLookUpEdit(ref _cbDateTime, typeof(DateTimeKinds), "Date And Time", CbDateTime_EditValueChanged);
        }
        private void CbDateTime_EditValueChanged(object sender, EventArgs e)
        {

            // Setting EditValue back to null below raises this event again; the null check ends
            // that second call, so one pick adds exactly one field.
            if (_gcControls.DataSource == null || _cbDateTime.EditValue == null) { return; }
            DateTimeKinds datetimeKind = (DateTimeKinds)_cbDateTime.EditValue;
            _cbDateTime.EditValue = null;
            AddDateTimeControl(datetimeKind);
        }
        private void AddDateTimeControl(DateTimeKinds selectedValue)
        {
            var dropDownControl = getDefaultDateTimeControl(selectedValue);
            var control = getDateTimeControl(dropDownControl);
            AddNewControls(control, dropDownControl);
        }
        private EmployeeRequestPropertyDetailVO getDefaultDateTimeControl(DateTimeKinds DateTimeKind)
        {
            var dateTimeControl = GetDefaultPropertyDetail(ControlTypes.DateTime);
            // Default names get a type prefix, so the fourth field becomes "dtc4".
            dateTimeControl.ControlName = "dt" + dateTimeControl.ControlName;
            dateTimeControl.DateTimeKind = DateTimeKind;
            return dateTimeControl;
        }
        /// <summary>
        /// Builds a date edit from the record and starts it at the current date and time. The kind
        /// picks the .NET standard format used for both display and input mask: "d" short date, "t"
        /// short time, "g" short date with short time. A null kind matches no case and keeps the
        /// editor's defaults.
        /// </summary>
        public DevDateEdit getDateTimeControl(EmployeeRequestPropertyDetailVO property)
        {
            var dt = new DevDateEdit();
            dt.Name = property.ControlName;
            dt.Label = property.EnglishName;
            dt.LabelArabic = property.LocalName;
            dt.Visible = property.Show;
            dt.Width = property.FieldWidth;
            dt.Height = property.FieldHeight;
            dt.Location = new System.Drawing.Point(property.X, property.Y);
            dt.ReadOnly = property.IsReadOnly;
            dt.DateTime = DateTime.Now;
            switch (property.DateTimeKind)
            {
                case DateTimeKinds.DateOnly:
                    dt.DateTypes = DateTypes.Date;
                    dt.Properties.DisplayFormat.FormatString = "d";
                    dt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                    dt.Properties.MaskSettings.Set("mask", "d");
                    break;
                case DateTimeKinds.TimeOnly:
                    // Time-only edits turn calendar date picking off and time editing on, so the
                    // dropdown offers the time part only.
                    dt.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True; dt.Properties.CalendarDateEditing = false;
                    dt.Properties.DisplayFormat.FormatString = "t";
                    dt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                    dt.Properties.MaskSettings.Set("mask", "t");
                    break;
                case DateTimeKinds.DateAndTime:
                    dt.DateTypes = DateTypes.Datetime;
                    dt.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
                    dt.Properties.DisplayFormat.FormatString = "g";
                    dt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                    dt.Properties.MaskSettings.Set("mask", "g");
                    break;

            }
            // In design mode both calendar date and time editing are turned off.
            if (_designMode) { dt.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.False; dt.Properties.CalendarDateEditing = false; }
            return dt;

        }
        #endregion

        #region drop Down
        public void SetBtnDropDown(ref WinLookUpEdit cbDropDown)
        {
            _cbDropDown = cbDropDown;
            // Fills the lookup with the DropDownKinds values and uses "Drop Down" as the prompt.
            GetCommonLookUpEdit(ref _cbDropDown, typeof(DropDownKinds), "Drop Down", CbDropDown_EditValueChanged);
        }
        private async void CbDropDown_EditValueChanged(object sender, EventArgs e)
        {
            // Same re-entry guard as the date lookup: clearing EditValue raises this event again
            // with null.
            if (_gcControls.DataSource == null || _cbDropDown.EditValue == null) { return; }
            DropDownKinds dropDownKind = (DropDownKinds)_cbDropDown.EditValue;
            _cbDropDown.EditValue = null;
            await AddDropDownControl(dropDownKind);
        }
        private async Task AddDropDownControl(DropDownKinds dropDownKind)
        {
            var dropDownProperty = GetDefaultDropDownControl(dropDownKind);
            AddNewControls(await GetDropDownControl(dropDownProperty), dropDownProperty);

        }
        private EmployeeRequestPropertyDetailVO GetDefaultDropDownControl(DropDownKinds dropDownKind)
        {
            var dropDownProperty = GetDefaultPropertyDetail(ControlTypes.DropDown);
            // For example, the fifth field becomes "cbc5".
            dropDownProperty.ControlName = "cb" + dropDownProperty.ControlName;
            dropDownProperty.DropDownKind = dropDownKind;
            return dropDownProperty;
        }
        /// <summary>
        /// Builds a lookup from the record; until a value is picked it shows the kind's enum name
        /// as its prompt text, for example "Branch".
        /// </summary>
        private async Task<WinLookUpEdit> GetDropDownControl(EmployeeRequestPropertyDetailVO property)
        {
            WinLookUpEdit dropDown = new WinLookUpEdit();
            dropDown.Name = property.ControlName;
            dropDown.Label = property.EnglishName;
            dropDown.LabelArabic = property.LocalName;
            dropDown.Visible = property.Show;
            dropDown.Width = property.FieldWidth;
            dropDown.Height = property.FieldHeight;
            dropDown.Location = new System.Drawing.Point(property.X, property.Y);
            dropDown.ReadOnly = property.IsReadOnly;
            dropDown.Properties.NullText = $"{property.DropDownKind}";

            // Reading direction follows AppBaseEntity.RightToLeft, not AppHelper.RightToLeft as
            // the delete message does.
            if (AppBaseEntity.RightToLeft) dropDown.RightToLeft = RightToLeft.Yes;
            else dropDown.RightToLeft = RightToLeft.No;
            // Designer drop-downs return before any list is loaded, so designing makes no
            // business-layer calls.
            if (_designMode)
            {
                return dropDown;
            }
            // Entity kinds load their select lists through CommonBE.GetEntitySelect. Status lists
            // the Statuses enum and starts on Active, and any other kind leaves the list empty.
            switch (property.DropDownKind)
            {
                case DropDownKinds.User: dropDown.DataSourceIList(await Business.Commons.CommonBE.GetEntitySelect<UserVO>(typeof(UserVO))); break;
                case DropDownKinds.CustomerSupplier: dropDown.DataSourceIList(await Business.Commons.CommonBE.GetEntitySelect<CustomerSupplierVO>(typeof(CustomerSupplierVO))); break;
                case DropDownKinds.Branch: dropDown.DataSourceIList(await Business.Commons.CommonBE.GetEntitySelect<BranchVO>(typeof(BranchVO))); break;
                case DropDownKinds.Dictionary: dropDown.DataSourceIList(await Business.Commons.CommonBE.GetEntitySelect<HRDictionaryVO>(typeof(HRDictionaryVO))); break;
                case DropDownKinds.Employee: dropDown.DataSourceIList(await Business.Commons.CommonBE.GetEntitySelect<EmployeeVO>(typeof(EmployeeVO))); break;
                case DropDownKinds.Status:
                    {
                        dropDown.Properties.DataSource = Enum.GetValues(typeof(Statuses));
                        dropDown.EditValue = Statuses.Active;
                    }
                    break;
                default: break;
            }
            return dropDown;
        }
        #endregion

        #region TextBox and memo edit

        /// <summary>
        /// The button overload always adds a single-line text box; the lookup overload below lets
        /// the user pick the TextKind.
        /// </summary>
        public void SetBtnTextBox(ref WinSimpleButton btnAddTextBox)
        {
            _btnTextBox = btnAddTextBox;
            _btnTextBox.Click += BtnTextBox_Click;
        }
        public void SetBtnTextBox(ref WinLookUpEdit cbText)
        {
            _cbText = cbText;
            GetCommonLookUpEdit(ref _cbText, typeof(TextKinds), "Text", CbText_EditValueChanged);
        }
        private void CbText_EditValueChanged(object sender, EventArgs e)
        {

            // Same re-entry guard as the other lookups.
            if (_gcControls.DataSource == null || _cbText.EditValue == null) { return; }
            TextKinds TextKind = (TextKinds)_cbText.EditValue;
            _cbText.EditValue = null;
            AddTextBoxControl(TextKind);
        }
        /// <summary>
        /// Clicked the button to add textbox
        /// </summary>
        private void BtnTextBox_Click(object sender, EventArgs e)
        {
            AddTextBoxControl(TextKinds.SingleLineTextBox);
        }
        private void AddTextBoxControl(TextKinds textKind)
        {
            var textBoxControl = GetDefaultTextBoxControl(textKind);
            var control = GetTextBoxControl(textBoxControl);
            AddNewControls(control, textBoxControl);
        }
        /// <summary>
        /// to get a default a property header for txt boxes
        /// </summary>
        /// <returns></returns>
        private EmployeeRequestPropertyDetailVO GetDefaultTextBoxControl(TextKinds textKind)
        {
            var textproperty = GetDefaultPropertyDetail(ControlTypes.TextBox);
            // For example, the sixth field becomes "tbc6".
            textproperty.ControlName = "tb" + textproperty.ControlName;
            textproperty.TextKind = textKind;
            return textproperty;
        }
        /// <summary>
        /// A null TextKind is built as a single-line WinTextBox, matching the other text dispatches
        /// in this class; kinds not listed return null.
        /// </summary>
        private Control GetTextBoxControl(EmployeeRequestPropertyDetailVO property)
        {
            switch (property.TextKind)
            {
                case null:
                case TextKinds.SingleLineTextBox:
                    WinTextBox textBox = new WinTextBox() { Name = property.ControlName, Label = property.EnglishName, LabelArabic = property.LocalName, Visible = property.Show, Width = property.FieldWidth, Height = property.FieldHeight, Location = new System.Drawing.Point(property.X, property.Y), ReadOnly = property.IsReadOnly };
                    return textBox;
                case TextKinds.MultiLineTextBox:
                    var memo = new WinMemoEdit();
                    memo.Name = property.ControlName;
                    memo.Label = property.EnglishName;
                    memo.LabelArabic = property.LocalName;
                    memo.Visible = property.Show;
                    memo.Width = property.FieldWidth;
                    memo.Height = property.FieldHeight;
                    memo.Location = new System.Drawing.Point(property.X, property.Y);
                    memo.ReadOnly = property.IsReadOnly;
                    return memo;
                default: return null;

            }

        }
        #endregion

        #region GridControl Editor
        /// <summary>
        /// Adds 14 columns at VisibleIndex 1 to 14. Their FieldNames must match the column names
        /// that gvControls_CellValueChanged and GvControls_ShowingEditor switch on.
        /// </summary>
        public void creatGrid()
        {
            int i = 1;
            GridColumn col = new GridColumn();
            col.VisibleIndex = i++;
            col.Name = "EnglishName";
            col.FieldName = "EnglishName";
            col.Caption = HelperName.EnglishName;
            _gvControls.Columns.Add(col);
            col = new GridColumn();
            col.VisibleIndex = i++;
            col.Name = "LocalName";
            col.FieldName = "LocalName";
            col.Caption = HelperName.LocalName;
            _gvControls.Columns.Add(col);
            col = new GridColumn();
            col.VisibleIndex = i++;
            col.Name = "isStatic";
            col.FieldName = "isStatic";
            col.Caption = HelperName.IsStatic;
            // isStatic is shown but never editable, so static status cannot be changed from the
            // grid.
            col.OptionsColumn.AllowEdit = false;
            _gvControls.Columns.Add(col);
            col = new GridColumn();
            col.VisibleIndex = i++;
            col.Name = "FieldWidth";
            col.FieldName = "FieldWidth";
            col.Caption = HelperName.Width;
            _gvControls.Columns.Add(col);
            col = new GridColumn();
            col.VisibleIndex = i++;
            col.Name = "FieldHeight";
            col.FieldName = "FieldHeight";
            col.Caption = HelperName.Height;
            _gvControls.Columns.Add(col);
            col = new GridColumn();
            col.VisibleIndex = i++;
            col.Name = "IsReadOnly";
            col.FieldName = "IsReadOnly";
            col.Caption = HelperName.IsReadOnly;
            _gvControls.Columns.Add(col);
            col = new GridColumn();
            col.VisibleIndex = i++;
            col.Name = "Show";
            col.FieldName = "Show";
            col.Caption = HelperName.Show;
            _gvControls.Columns.Add(col);
            col = new GridColumn();
            col.VisibleIndex = i++;
            col.Name = "X";
            col.FieldName = "X";
            col.Caption = HelperName.LocationX;
            _gvControls.Columns.Add(col);
            col = new GridColumn();
            col.VisibleIndex = i++;
            col.Name = "Y";
            col.FieldName = "Y";
            col.Caption = HelperName.LocationY;
            _gvControls.Columns.Add(col);
            col = new GridColumn();
            col.VisibleIndex = i++;
            col.Name = "ControlType";
            col.FieldName = "ControlType";
            col.Caption = HelperName.ControlType;
            // The control type is fixed once a field is created; only its kinds and layout can
            // change.
            col.OptionsColumn.AllowEdit = false;
            _gvControls.Columns.Add(col);
            col = new GridColumn();
            col.VisibleIndex = i++;
            col.Name = "DropDownKind";
            col.FieldName = "DropDownKind";
            col.Caption = HelperName.DropDownKind;
            _gvControls.Columns.Add(col);
            col = new GridColumn();
            col.VisibleIndex = i++;
            col.Name = "DateTimeKind";
            col.FieldName = "DateTimeKind";
            col.Caption = HelperName.DateTimeKind;
            _gvControls.Columns.Add(col);
            col = new GridColumn();
            col.VisibleIndex = i++;
            col.Name = "TextKind";
            col.FieldName = "TextKind";
            col.Caption = HelperName.TextKind;
            _gvControls.Columns.Add(col);
            col = new GridColumn();
            col.VisibleIndex = i++;
            col.Name = "Kind";
            col.FieldName = "Kind";
            col.Caption = HelperName.Kind;
            _gvControls.Columns.Add(col);
            _gvControls.OptionsBehavior.Editable = true;
            // With sorting off the row order stays the list order, which the handlers rely on when
            // they index the list by row handle.
            _gvControls.OptionsCustomization.AllowSort = false;
        }
        #endregion 
        #endregion
        #region  Get Common
        /// <summary>
        /// Shared setup for the three add-by-kind lookups: the enum values become the items, null
        /// is allowed so the handlers can reset the selection, and NullText is the prompt shown
        /// while it is null.
        /// </summary>
        private void GetCommonLookUpEdit(ref WinLookUpEdit lookUpEdit, Type enumType, string NullText, EventHandler lookUpEdit_EditValueChanged)
        {
            lookUpEdit.Properties.DataSource = Enum.GetValues(enumType);
            lookUpEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            lookUpEdit.Properties.NullText = NullText;
            lookUpEdit.EditValueChanged += lookUpEdit_EditValueChanged;
        }
        #endregion
        #region Get Control Data
        /// <summary>
        /// Returns the value a field holds: a string for text, a Statuses value or the selected
        /// entity's Id for drop-downs, and a DateTime or TimeSpan for dates. Unknown control types
        /// give null.
        /// </summary>
        public object GetControlData(EmployeeRequestPropertyDetailVO item)
        {
            switch (item.ControlType)
            {
                case ControlTypes.TextBox: return GetTextBoxControlData(item);
                case ControlTypes.DropDown: return GetDropDownControlData(item);
                case ControlTypes.DateTime: return getDateTimeControlData(item);
                default: return null;
            }
        }

        private string GetTextBoxControlData(EmployeeRequestPropertyDetailVO item)
        {
            switch (item.TextKind)
            {
                case null:
                case TextKinds.SingleLineTextBox: return (_mainPanel.Controls[item.ControlName] as WinTextBox).Text;
                case TextKinds.MultiLineTextBox: return (_mainPanel.Controls[item.ControlName] as TextEdit).Text;
                // Unlike the grid edit handler, this one throws for an unknown TextKind.
                default: throw new Exception("Unsupported TextKind: " + item.TextKind.ToString());
            }
        }
        private object GetDropDownControlData(EmployeeRequestPropertyDetailVO item)
        {
            if (item.DropDownKind == DropDownKinds.Status)
            {
                return (Statuses)(_mainPanel.Controls[item.ControlName] as WinLookUpEdit).EditValue;
            }
            // Entity drop-downs return only the selected entity's Id; when GetSelectedEntity
            // yields null the result is null.
            return ((AppBaseEntity)(_mainPanel.Controls[item.ControlName] as WinLookUpEdit).GetSelectedEntity)?.Id;
        }
        private object getDateTimeControlData(EmployeeRequestPropertyDetailVO item)
        {
            // DateOnly drops the time (midnight), TimeOnly returns a TimeSpan, and a null kind
            // returns null.
            switch (item.DateTimeKind)
            {
                case DateTimeKinds.DateOnly: return (_mainPanel.Controls[item.ControlName] as DevDateEdit).DateTime.Date;
                case DateTimeKinds.TimeOnly: return (_mainPanel.Controls[item.ControlName] as DevDateEdit).DateTime.TimeOfDay;
                case DateTimeKinds.DateAndTime: return (_mainPanel.Controls[item.ControlName] as DevDateEdit).DateTime;
                default: return null;
            }
        }
        #endregion

        #region Set Control Data
        /// <summary>
        /// set data for control in view page
        /// </summary>
        public async Task SetControlsData(IList<EmployeeRequestPropertyDetailVO> itemList)
        {
            // Fields are filled one after another in list order; each must already exist on the
            // panel under its ControlName.
            foreach (EmployeeRequestPropertyDetailVO item in itemList)
            {
                await SetControlData(item);
            }
        }
        /// <summary>
        /// Failures are caught and shown per field, so one bad value does not stop the remaining
        /// fields from being filled.
        /// </summary>
        private async Task SetControlData(EmployeeRequestPropertyDetailVO item)
        {
            try
            {
                switch (item.ControlType)
                {
                    case ControlTypes.TextBox: SetTextBoxControlData(item); break;
                    case ControlTypes.DropDown: SetDropDownControlData(item); break;
                    case ControlTypes.DateTime: SetDateTimeControlData(item); break;
                }
            }
            catch (Exception ex) { await ex.ShowException(); }
        }
        private void SetTextBoxControlData(EmployeeRequestPropertyDetailVO item)
        {
            switch (item.TextKind)
            {
                case null:
                // Convert.ToString turns a null ControlData into an empty string, which clears the
                // box.
                case TextKinds.SingleLineTextBox: (_mainPanel.Controls[item.ControlName] as WinTextBox).Text = Convert.ToString(item.ControlData); break;
                case TextKinds.MultiLineTextBox: (_mainPanel.Controls[item.ControlName] as TextEdit).Text = Convert.ToString(item.ControlData); break;
                default: throw new Exception("Unsupported TextKind: " + item.TextKind.ToString());
            }
        }
        private void SetDropDownControlData(EmployeeRequestPropertyDetailVO item)
        {
            switch (item.DropDownKind)
            {
                // Entity kinds take the stored value directly as EditValue; this is the Id that
                // GetDropDownControlData returned.
                case DropDownKinds.User: (_mainPanel.Controls[item.ControlName] as WinLookUpEdit).EditValue = item.ControlData; break;
                case DropDownKinds.CustomerSupplier: (_mainPanel.Controls[item.ControlName] as WinLookUpEdit).EditValue = item.ControlData; break;
                case DropDownKinds.Branch: (_mainPanel.Controls[item.ControlName] as WinLookUpEdit).EditValue = item.ControlData; break;
                case DropDownKinds.Dictionary: (_mainPanel.Controls[item.ControlName] as WinLookUpEdit).EditValue = item.ControlData; break;
                case DropDownKinds.Employee: (_mainPanel.Controls[item.ControlName] as WinLookUpEdit).EditValue = item.ControlData; break;
                // Status values are parsed from their text form, so either a name or a numeric
                // string gives the enum value; a null ControlData cannot be parsed.
                case DropDownKinds.Status: (_mainPanel.Controls[item.ControlName] as WinLookUpEdit).EditValue = Enum.Parse(typeof(Statuses), (item.ControlData).ToString()); break;
                default: break;
            }
        }
        private void SetDateTimeControlData(EmployeeRequestPropertyDetailVO item)
        {
            (_mainPanel.Controls[item.ControlName] as DevDateEdit).DateTime = Convert.ToDateTime(item.ControlData);
        }
        #endregion

        /// <summary>
        /// get the last item in the list and set its (x and y) value as start x,y position for any new contorl
        /// note: the last item is the property with last max (X and Y) 
        /// </summary>
        public void SetControlsLastLocation(IList<EmployeeRequestPropertyDetailVO> itemList)
        {
            // The last record after sorting by X and then Y is the lowest field in the rightmost
            // column. The list must hold at least one record.
            List<EmployeeRequestPropertyDetailVO> ItemList = itemList.OrderBy(x => x.X).ThenBy(x => x.Y).ToList();
            EmployeeRequestPropertyDetailVO properyLastControl = ItemList[ItemList.Count - 1];
            LocationX = properyLastControl.X;
            // The setter stores Y without stepping, so the next default field comes one row below:
            // a last field at (370, 95) makes the next new one appear at (370, 120).
            LocationY = properyLastControl.Y;
        }

        #region Serilize (input & Output)Dynamic Control
        /// <summary>
        /// for the output serilize
        /// </summary>
        public DynamicControlData GetDynamicControlData(EmployeeRequestPropertyDetailVO item)
        {
            // Pairs a field's name with its current value, read live from the panel control, and
            // its drop-down kind.
            return new DynamicControlData
            {
                ControlName = item.ControlName,
                ControlData = GetControlData(item),
                DropDownKind = item.DropDownKind,
            };
        }
        public IList<DynamicControlData> GetDynamicControlsData(IList<EmployeeRequestPropertyDetailVO> itemList)
        {
            // Static fields are left out, and the rest are written in ControlSequence order.
            itemList = itemList.Where(w => w.isStatic == IsStatic.false_).OrderBy(o => o.ControlSequence).ToList();

            IList<DynamicControlData> employeeRequestPropertyDetails = new List<DynamicControlData>();
            foreach (EmployeeRequestPropertyDetailVO detail in itemList) { employeeRequestPropertyDetails.Add(GetDynamicControlData(detail)); }
            return employeeRequestPropertyDetails;
        }
        public string GetJsonDynamicControlsData(IList<EmployeeRequestPropertyDetailVO> itemList)
        {
            // The result is a JSON array of the DynamicControlData entries; PutDataInControls
            // reads the same shape back.
            return JsonConvert.SerializeObject(GetDynamicControlsData(itemList));
        }

        /// <summary>
        /// for the input deserilize
        /// </summary>
        public async Task PutDataInControls(string jsonData, IList<EmployeeRequestPropertyDetailVO> itemList)
        {
            // A null or empty string leaves every control unchanged.
            if (string.IsNullOrEmpty(jsonData)) return;

            itemList = itemList.Where(w => w.isStatic == IsStatic.false_).OrderBy(o => o.ControlSequence).ToList();
            var itemDataList = JsonConvert.DeserializeObject<IList<DynamicControlData>>(jsonData);
            foreach (DynamicControlData controlData in itemDataList)
            {
                // Entries are matched to non-static records by ControlName; names with no match
                // are skipped, and if a name repeats, the later entry's value wins.
                EmployeeRequestPropertyDetailVO property = itemList.FirstOrDefault(f => f.ControlName == controlData.ControlName);
                if (property != null)
                {
                    // The value is stored on the record before it is pushed into the control, so
                    // the record keeps it even if setting the control fails.
                    property.ControlData = controlData.ControlData;
                    await SetControlData(property);
                }
            }
        }
        #endregion

        /// <summary>
        /// Sizes the form so the panel gets the stored form width and height. The space the form
        /// uses outside the panel is measured first: a 900 by 600 form around a 700 by 450 panel
        /// has 200 by 150 of it, so a stored 800 by 500 gives 1000 by 650.
        /// </summary>
        public Size GetFormSizeByProperty(Control form, ref XtraScrollableControl designPanel, EmployeeRequestPropertyVO property)
        {
            int formWidth = form.Width - designPanel.Width;
            int formHeight = form.Height - designPanel.Height;

            // In right-to-left mode the panel is moved 50 pixels left and widened by 50. This
            // happens after the measurement, so those 50 pixels are not counted in the returned
            // size.
            if (AppBaseEntity.RightToLeft)
            {
                int X = designPanel.Location.X - 50;
                int Y = designPanel.Location.Y;
                designPanel.Location = new System.Drawing.Point(X, Y);
                designPanel.Width += 50;
            }
            return new Size(formWidth + property.FormWidth, formHeight + property.FormHeight);
        }
    }
}
