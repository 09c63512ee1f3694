/*
 * A WinForms editor for one salary element record: header fields (code, number, date, branch,
 * employee, note) and a grid of items, each pairing an element with an amount. SalaryItemShow
 * stores an optional record id, employee and joining date, then opens the form; Load builds the
 * grid columns, lets beginEdit load or create the record through _fdm and copy it into the
 * controls, then attaches the links tab. endEdit copies the controls back into _salaryElement
 * before saving or printing. The toolbar handler saves, deletes, navigates and prints, and each
 * navigation replaces _salaryElement and calls beginEdit again. Grid element picks go through a
 * modal selection dialog whose result is read from AppHelper.Obj.
 */
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using Data;
using Data.VO.Commons;
using Data.VO.HR;
using Data.VO.HR.Salary;
using Data.VO.Store;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using FDM.HR.Salaray;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
namespace HRApp.Salary
{
    public partial class frmSalaryElement : AppServer.BaseForm.AppFormBase
    {
        /// <summary>
        /// Id of a record to load on the next beginEdit; it is cleared once used, so later calls
        /// work from _salaryElement instead.
        /// </summary>
        Guid _salaryElementId;
        /// <summary>
        /// Joining date and employee from SalaryItemShow; beginEdit uses them only when it creates
        /// a new record.
        /// </summary>
        DateTime? _joiningDate;
        SalaryElementVO _salaryElement = new SalaryElementVO();
        SalaryElementFDM _fdm = new SalaryElementFDM();
        /// <summary>
        /// Shared message text, set by the save handler and by the employee check before being
        /// shown.
        /// </summary>
        string msg = "";
        EmployeeVO _employee;
        /// <summary>
        /// Attachments control, placed on the links tab by linkTabInit.
        /// </summary>
        ucLinks _links = new ucLinks();

        public frmSalaryElement()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Order matters: columns must exist before beginEdit binds the items, and the links tab is
        /// set up after beginEdit so it sees the loaded record's Id.
        /// </summary>
        private async void frmSalaryElement_Load(object sender, EventArgs e)
        {
            try
            {
                createGrid();
                await beginEdit();
                await linkTabInit();

            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
        /// <summary>
        /// Docks the links control in the attachments tab, refreshes its grid, then sets its owner
        /// to the current record's Id.
        /// </summary>
        private async Task linkTabInit()
        {


            _links.Dock = DockStyle.Fill;
            tabPageLinks.Controls.Add(_links);
            await _links.refresgLinksGrid();
            _links.OwnerId = _salaryElement.Id;
        }
        /// <summary>
        /// Builds the four columns Amount, Kind, Element and Note with visible indexes 1 to 4;
        /// captions are English or Arabic depending on AppHelper.RightToLeft. The kind column is
        /// read-only, and row colours here override those set in the designer.
        /// </summary>
        void createGrid()
        {
            gvSalaryElement.RowHeight = 25;
            int i = 1;
            GridColumn gridColumn = new GridColumn();
            gridColumn.VisibleIndex = i++;
            gridColumn.Name = "Amount";
            gridColumn.FieldName = "Amount";
            gridColumn.AddDisplayFormat_HideZeroShowNegative(); gvSalaryElement.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = i++;
            gridColumn.Name = "ElementKindDescription";
            gridColumn.FieldName = "ElementKindDescription";
            gridColumn.OptionsColumn.AllowEdit = false;

            gvSalaryElement.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = i++;
            gridColumn.Name = "Element.Name";
            // A nested property path, so the cell shows the Name of each item's Element object.
            gridColumn.FieldName = "Element.Name";
            gvSalaryElement.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = i++;
            gridColumn.Name = "Note";
            gridColumn.FieldName = "Note";
            gvSalaryElement.Columns.Add(gridColumn);


            if (!AppHelper.RightToLeft)
            {
                gvSalaryElement.Columns["Amount"].Caption = "Amount";
                gvSalaryElement.Columns["ElementKindDescription"].Caption = "Kind";
                gvSalaryElement.Columns["Element.Name"].Caption = "Element";
                gvSalaryElement.Columns["Note"].Caption = "Note";

            }
            else
            {
                gvSalaryElement.Columns["Amount"].Caption = "المبلغ";
                gvSalaryElement.Columns["ElementKindDescription"].Caption = "النوع";
                gvSalaryElement.Columns["Element.Name"].Caption = "بدل/حسم";
                gvSalaryElement.Columns["Note"].Caption = "البيان";

            }
            gvSalaryElement.Appearance.OddRow.BackColor = System.Drawing.Color.AliceBlue;
            gvSalaryElement.Appearance.EvenRow.BackColor = System.Drawing.Color.LightGreen;
            gvSalaryElement.OptionsView.ShowGroupPanel = false;
            gvSalaryElement.OptionsFind.AllowFindPanel = false;
            gvSalaryElement.OptionsView.ShowAutoFilterRow = false;
            gvSalaryElement.OptionsFilter.AllowColumnMRUFilterList = false;
            // Opens a cell editor on a single click.
            gvSalaryElement.OptionsBehavior.EditorShowMode = EditorShowMode.Click;
        }
        /// <summary>
        /// Picks the record in three ways: a pending id from SalaryItemShow is fetched by id; an
        /// unsaved current record (empty Id) is replaced by a fresh one from the server, given the
        /// stored employee and the joining date or the current time; otherwise the current record
        /// (set by navigation or save) is shown as is.
        /// </summary>
        async Task beginEdit()
        {

            if (_salaryElementId != Guid.Empty)
            {
                _salaryElement = await _fdm.GetBy(_salaryElementId);
                _salaryElementId = Guid.Empty;
            }
            else if (_salaryElement.Id == Guid.Empty)
            {
                _salaryElement = await _fdm.GetNewSalaryElement();
                _salaryElement.Employee = _employee;
                _salaryElement.ElementDate = _joiningDate ?? DateTime.Now;
            }




            tbCode.Text = _salaryElement.Code;
            // Number is shown as text here and parsed back with int.Parse in endEdit.
            tbNumber.Text = _salaryElement.Number.ToString();
            tbNote.Text = _salaryElement.Note;
            dtElementDate.DateTime = _salaryElement.ElementDate;
            stbBranch.Text = _salaryElement.Branch != null ? _salaryElement.Branch.Name : "";
            stbEmployee.Text = _salaryElement.Employee != null ? _salaryElement.Employee.Name : "";
            // Binds the record's item list directly, so edits in the grid change the record's own
            // list, which gridViewAddNewRow then grows by one blank row.
            gcSalaryElement.DataSource = _salaryElement.SalaryElementItems;
            gridViewAddNewRow();

            isElelemtActive();

        }

        /// <summary>
        /// An inactive record locks the header and the grid, disables Save and hides Delete; an
        /// active one re-enables all four. Separately, the employee picker is only enabled while
        /// the record has not been saved (empty Id).
        /// </summary>
        void isElelemtActive()
        {
            if (!_salaryElement.IsActive)
            {
                gHeader.Enabled = false;
                gvSalaryElement.OptionsBehavior.Editable = false;
                tsSalaryElement.Items["btnSave"].Enabled = false;
                tsSalaryElement.Items["btnDelete"].Visible = false;

            }
            else
            {
                gHeader.Enabled = true;
                gvSalaryElement.OptionsBehavior.Editable = true;
                tsSalaryElement.Items["btnSave"].Enabled = true;
                tsSalaryElement.Items["btnDelete"].Visible = true;
            }

            if (_salaryElement.Id != Guid.Empty)
            {
                stbEmployee.Enabled = false;
            }
            else
            {
                stbEmployee.Enabled = true;
            }
        }

        /// <summary>
        /// Copies header controls back into _salaryElement. int.Parse throws on an empty or
        /// non-numeric Number; in the save and print paths that exception is caught and shown.
        /// </summary>
        void endEdit()
        {
            _salaryElement.Code = tbCode.Text;
            _salaryElement.Number = int.Parse(tbNumber.Text);
            _salaryElement.Note = tbNote.Text;
            _salaryElement.ElementDate = dtElementDate.DateTime;
            // Employee is only cleared here when its text is empty; otherwise it keeps whatever
            // stbEmployee_SelectClick assigned.
            if (String.IsNullOrEmpty(stbEmployee.Text))
            {
                _salaryElement.Employee = null;
            }
            // Commits any cell still being edited so its value reaches the list before it is read
            // back.
            gvSalaryElement.CloseEditor();
            _salaryElement.SalaryElementItems = (IList<SalaryElementItemVO>)gvSalaryElement.DataSource;

        }

        /// <summary>
        /// Assigns the picked employee straight to the record. If no employee is picked nothing
        /// else happens; if HasAnyActiveSalaryElement returns false, a message ending with the
        /// employee's name is shown and the selection is cleared; otherwise ratio amounts are
        /// recalculated for that employee.
        /// </summary>
        private async void stbEmployee_SelectClick(object sender, EventArgs e)
        {
            _salaryElement.Employee = (sender as WinControls.WinButtonEdit).ShowEntitySelect(SearchKinds.Employee) as EmployeeVO;

            if (_salaryElement.Employee == null) return;
            if (!await _fdm.HasAnyActiveSalaryElement(_salaryElement.Employee))
            {
                msg = AppHelper.RightToLeft ? "يوجد لهذا الموظف بدلات و حسومات فعالة" : "there is an active Salalry elelemnts for this Employee";
                AppHelper.ShowMessage(this, msg + _salaryElement.Employee.Name);
                _salaryElement.Employee = null;
                stbEmployee.Text = string.Empty;
                return;
            }

            CalculateElelemnets();
        }
        /// <summary>
        /// For every item whose element has the Ratio amount kind, sets Amount to the result of
        /// FormulaCalculation on the element's amount text and the employee's basic salary. Callers
        /// must ensure _salaryElement.Employee is set, since BasicSalary is read from it.
        /// </summary>
        void CalculateElelemnets()
        {
            foreach (var item in (IList<SalaryElementItemVO>)gvSalaryElement.DataSource)
            {
                if (item.Element != null && item.Element.AmountKind == HRDictionaryVO.AmountKinds.Ratio)
                {
                    item.Amount = Convert.ToDecimal(_fdm.FormulaCalculation(item.Element.Amount.ToString(), _salaryElement.Employee.BasicSalary, false));
                    ((IList<SalaryElementItemVO>)gvSalaryElement.DataSource).Single(o => o.Element.Id == item.Element.Id).Amount = Convert.ToDecimal(_fdm.FormulaCalculation(item.Element.Amount.ToString(), _salaryElement.Employee.BasicSalary, false));
                }
            }
            gvSalaryElement.RefreshData();
        }
        /// <summary>
        /// Dispatches on the clicked toolbar item's Name; the names handled here must match item
        /// names defined in tsSalaryElement.
        /// </summary>
        private async void tsSalaryElement_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;
                case "btnSave":
                    try
                    {
                        // Captured before Persist so that only a record that was new before saving
                        // triggers a reload through beginEdit.
                        bool isNew = false;
                        if (_salaryElement.Id == Guid.Empty)
                        {
                            isNew = true;
                        }
                        endEdit();
                        msg = await _fdm.Persist(_salaryElement);
                        AppHelper.ShowMessage(this, msg);
                        // Clears the shared selection slot that the selection dialog in addElement
                        // also writes to.
                        AppHelper.Obj = null;

                        if (isNew)
                        {
                            await beginEdit();
                        }
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                        return;
                    }
                    break;
                // Resets to an empty record so beginEdit takes its new-record path; _employee and
                // _joiningDate are kept, so a form opened for one employee starts its next new
                // record for that same employee.
                case "btnNew":
                    AppHelper.Obj = null;
                    _salaryElementId = Guid.Empty;
                    _salaryElement = new SalaryElementVO();
                    await beginEdit();
                    break;
                case "btnDelete":

                    try
                    {
                        if (_salaryElement == null) break;
                        await _fdm.Delete(_salaryElement);
                        AppHelper.ShowMessage(this, msg);
                        this.Close();
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                        return;
                    }
                    break;
                case "btnPrint":
                    // Hands the current record to the shared AppFormBase.currentObj slot.
                    AppFormBase.currentObj = _salaryElement;
                    break;
                case "btnPrintDefault":

                    try
                    {
                        endEdit();
                        // ToList rebinds the grid to a new List copy of the items before printing.
                        gcSalaryElement.DataSource = ((IList<SalaryElementItemVO>)gvSalaryElement.DataSource).ToList();
                        List<Tuple<string, string>> tupleList = new List<Tuple<string, string>>
            {
new Tuple<string,string>(this.Text, this.Text)
            };
                        // Each header pair is the field's label, in Arabic when RightToLeft,
                        // followed by the record value; a null Code or Employee throws here and
                        // the exception is shown by the catch below.
                        tupleList.Add(new Tuple<string, string>(AppHelper.RightToLeft ? tbCode.LabelArabic : tbCode.Label, _salaryElement.Code.ToString()));
                        tupleList.Add(new Tuple<string, string>(AppHelper.RightToLeft ? stbEmployee.LabelArabic : stbEmployee.Label, _salaryElement.Employee.Name));
                        tupleList.Add(new Tuple<string, string>(AppHelper.RightToLeft ? dtElementDate.LabelArabic : dtElementDate.Label, _salaryElement.ElementDate.ToShortDateString()));
                        tupleList.Add(new Tuple<string, string>(AppHelper.RightToLeft ? tbNote.LabelArabic : tbNote.Label, _salaryElement.Note));
                        PrintDefaultHelper.tupleList = tupleList;
                        AppHelper.ShowPrintDefault(gcSalaryElement);

                        for (int i = 0; i < 20; i++)
                        {
                            gvSalaryElement.AddNewRow();
                        }
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
                // Asks the server for the record after the current Number; no result, or one with
                // an empty Id, leaves the form unchanged.
                case "btnNext":
                    if (_salaryElement == null) return;
                    var nextElement = await _fdm.GetNextSalaryElement(_salaryElement.Number);
                    if (nextElement == null || nextElement.Id == Guid.Empty) return;
                    _salaryElement = nextElement;
                    await beginEdit();
                    break;
                case "btnFirst":
                    _salaryElement = await _fdm.GetFirstSalaryElement();
                    await beginEdit();
                    break;
                case "btnPrevious":
                    if (_salaryElement == null) return;
                    int _number = _salaryElement.Number;
                    // An unsaved record can have Number 0, so the code text is parsed instead; for
                    // example Number 0 with code "15" asks for the record before 15, and
                    // non-numeric code text stops the navigation.
                    if (_number == 0)
                    {
                        if (!int.TryParse(tbCode.Text, out int codeNumber)) return;
                        _number = codeNumber;
                    }
                    var previousElement = await _fdm.GetPreviousSalaryElement(_number);
                    if (previousElement == null || previousElement.Id == Guid.Empty) return;
                    _salaryElement = previousElement;
                    await beginEdit();
                    break;
                case "btnLast":
                    _salaryElement = await _fdm.GetLastSalaryElement();
                    await beginEdit();
                    break;
                case "tbSearch":
                    // Looks the record up by the text typed in the toolbar's search box.
                    _salaryElement = await _fdm.GetSalaryElementBy(tsSalaryElement.Items["tbSearch"].Text);
                    await beginEdit();
                    break;


            }
        }

        private void gvSalaryElement_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column.Name == "Element.Name")
            {
                // A null editing value in the element column opens the element selection dialog
                // for the focused row.
                if (gvSalaryElement.EditingValue == null)
                {
                    addElement();
                }
            }
            // A change in the last row appends another blank row, the same way beginEdit does.
            if (e.RowHandle == gvSalaryElement.RowCount - 1)
            {
                gridViewAddNewRow();
            }
        }

        /// <summary>
        /// Shows the selection dialog modally and reads its result from AppHelper.Obj. An element
        /// already used by any row is ignored; otherwise it is set on the focused row and that
        /// row's kind becomes Benefit or Deduction to match the element's kind, other kinds leaving
        /// it unchanged.
        /// </summary>
        void addElement()
        {
            frmServerSelect frmServerSelect = new frmServerSelect(SearchKinds.ElementSelect);
            frmServerSelect.ShowDialog();
            var _obj = AppHelper.Obj;

            if (_obj is HRDictionaryVO element)
            {
                if (element != null)
                {

                    if (((IList<SalaryElementItemVO>)gvSalaryElement.DataSource).Any(o => o.Element != null && o.Element.Id == element.Id)) { return; }
                    ((IList<SalaryElementItemVO>)gvSalaryElement.DataSource)[gvSalaryElement.FocusedRowHandle].Element = element;
                    if (element.EntityKind == HRDictionaryVO.EntityKinds.Benefit)
                    {
                        ((IList<SalaryElementItemVO>)gvSalaryElement.DataSource)[gvSalaryElement.FocusedRowHandle].ElementKind = SalaryElementItemVO.ElementKinds.Benefit;
                    }
                    else if (element.EntityKind == HRDictionaryVO.EntityKinds.Deduction)
                    {
                        ((IList<SalaryElementItemVO>)gvSalaryElement.DataSource)[gvSalaryElement.FocusedRowHandle].ElementKind = SalaryElementItemVO.ElementKinds.Deduction;
                    }

                    gvSalaryElement.RefreshData();

                }
            }
        }


        /// <summary>
        /// Pressing Enter while the element column is focused opens the same selection dialog as
        /// clearing that cell.
        /// </summary>
        private void gvSalaryElement_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (gvSalaryElement.FocusedColumn.Name == "Element.Name")
                {
                    if (gvSalaryElement.FocusedColumn.Name == "Element.Name")
                    {
                        addElement();
                    }
                }
            }
        }
        /// <summary>
        /// Appends a blank item with an empty element, amount 0 and a link back to _salaryElement
        /// to the bound list; the data source must be an IList that accepts Add.
        /// </summary>
        void gridViewAddNewRow()
        {
            SalaryElementItemVO salaryElementItemVO = new SalaryElementItemVO
            {
                Element = new HRDictionaryVO(),
                SalaryElement = _salaryElement,
                Amount = 0
            };
            ((IList<SalaryElementItemVO>)gvSalaryElement.DataSource).Add(salaryElementItemVO);
            gvSalaryElement.RefreshData();
        }

        /// <summary>
        /// Drops the employee passed by SalaryItemShow when the form closes.
        /// </summary>
        private void frmSalaryElement_FormClosing(object sender, FormClosingEventArgs e)
        {
            _employee = null;
        }

        private void gvSalaryElement_MouseDown(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Entry point for other screens: the default id means a new record, and the employee and
        /// joining date are used only in that case. The values are stored before OpenForm so that
        /// Load, through beginEdit, can read them.
        /// </summary>
        public void SalaryItemShow(Guid salaryElementId = default, DateTime? JoiningDate = null, EmployeeVO employee = null)
        {
            _salaryElementId = salaryElementId;
            _joiningDate = JoiningDate;
            _employee = employee;
            OpenForm(this, true);
        }
    }
}
