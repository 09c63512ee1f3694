/*
 * Handles the employee form's skill and document lists, its entity pickers, the age-to-birth-date
 * link, lazy loading of the salary tab, and form close and dispose. Skills and documents are
 * changed directly on the collections of the shared _employee object. Each change is followed by a
 * grid RefreshData call so the bound views show it. The salary tab loads at most once per form
 * instance, and only for an employee whose Id is not Guid.Empty.
 */
using FDM;
using AppServer;
using System.Data;
using System.Windows.Forms;
using AppServer.BaseForm;
using AppServer.Commons;
using AppServer.AppCode;
using Data.VO;
using Data.VO.Accounts;
using Data.VO.Accounts.Reports;
using Data.VO.Commons;
using Business;
using AppServer.Commons.Documents;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraReports.UI;
using DevExpress.XtraSplashScreen;
using Data.VO.Construction;
using Data.VO.HR;
using Data.VO.HR.HRCommon;
using FDM.HR;
using FDM.HR.Salaray;
using WinControls;
using static FDM.HR.EmployeeFDM;

namespace HRApp;

public partial class frmEmployeeItem : AppFormBase
{
    private void btnAddSkills_Click(object sender, EventArgs e)
    {
        var form = new frmServerSelect(SearchKinds.HRDictionary, HRDictionaryVO.EntityKinds.Skill, AccountVO.NodeTypes.None);
        // MultiSelect is assigned through the type name rather than the form instance, so the
        // setting also applies to later frmServerSelect dialogs.
        frmServerSelect.MultiSelect = true;
        form.ShowDialog();
        // The picked entries are read from AppHelper.ObjectList after the dialog closes, and each
        // one becomes a new EmployeeSkillVO pointing back to _employee. Existing skills are not
        // compared, so picking a skill already listed adds a second row.
        foreach (var dept in AppHelper.ObjectList.Cast<HRDictionaryVO>().ToList())
        {
            var employeeSkill = new EmployeeSkillVO
            {
                Skill = dept,
                Employee = _employee
            };
            _employee.Skills.Add(employeeSkill);
        }
        gvSkills.RefreshData();
    }
    
    private void btnDeleteSkills_Click(object sender, EventArgs e)
    {
        // A negative handle means no data row is focused, so there is nothing to remove.
        if(gvSkills.FocusedRowHandle<0)
            return;
        ((IList<EmployeeSkillVO>)gvSkills.DataSource).Remove((EmployeeSkillVO)gvSkills.GetRow(gvSkills.FocusedRowHandle));
        gvSkills.RefreshData();
    }

    private async void frmEmployeeItem_FormClosed(object sender, FormClosedEventArgs e)
    {
        Department = null;
        if (_employee != null)
        {
            // EndEdit runs only when some document still has an empty Id. Because the handler is
            // async void, the form does not wait for it to finish.
            if (_employee.Documents.Any(o => o.Id == Guid.Empty))
                await EndEdit();
        }
    }

    private void tbAge_TextChanged(object sender, EventArgs e)
    {
        // Only typing by the user updates the birth date, which keeps programmatic text changes
        // from rewriting it. For example, age "30" sets the date to now minus 30 years.
        if (!tbAge.Focused)
            return;
        try
        {
            // Convert.ToInt16 throws on empty, non-numeric or out-of-range text such as "" or
            // "40000". The catch reports the error and leaves the date unchanged.
            dtDateOfBirth.DateTime = DateTime.Now.AddYears(-Convert.ToInt16(tbAge.Text));
        }
        catch (Exception exc)
        {
            this.ShowException(exc);
        }
    }

    private void btnAddDocument_Click(object sender, EventArgs e)
    {
        using var form = new frmDocumentItem();

        form.DocumentFormShow(null, null, _employee, null);
        // A null _document or one already in the list is not added again.
        if (_employee.Documents.Contains(form._document) || form._document == null)
            return;
        _employee.Documents.Add(form._document);
        gvDocument.RefreshData();
    }

    private void btnEditDocument_Click(object sender, EventArgs e)
    {
        if (_employee == null || _employee.Documents == null || _employee.Documents.Count == 0)
            return;
        // The early return above guarantees a non-empty list, and the focused row is assumed to be
        // a DocumentVO.
        var documentId = ((DocumentVO)gvDocument.GetRow(gvDocument.FocusedRowHandle)).Id;
        if (documentId != Guid.Empty)
        {
            using (var form = new frmDocumentItem())
            {
                form.DocumentFormShow(null, null, _employee, null, documentId);

                if (form._document == null)
                    return;

                // Single throws unless exactly one document has the edited Id. Replacing the entry
                // at its index keeps the document's position in the grid.
                var index = _employee.Documents.IndexOf(_employee.Documents.Single(o => o.Id == form._document.Id));

                _employee.Documents[index] = form._document;
                gvDocument.RefreshData();
            }
        }
    }

    private void btnDeleteDocument_Click(object sender, EventArgs e)
    {
        try
        {
            if (_employee == null || _employee.Documents == null || _employee.Documents.Count == 0)
                return;

            // Nothing is removed unless the user confirms. Any exception from the removal is shown
            // rather than thrown.
            if (AppHelper.ConfirmBeforeDeleted() == DialogResult.No)
                return;
            ((IList<DocumentVO>)gvDocument.DataSource).Remove((DocumentVO)gvDocument.GetRow(gvDocument.FocusedRowHandle));
            gvDocument.RefreshData();
            this.ShowMessage("Deleted");
        }
        catch (Exception exc)
        {
            this.ShowException(exc);
        }
    }

    private void gvDocument_CalcRowHeight(object sender, DevExpress.XtraGrid.Views.Grid.RowHeightEventArgs e)
    {
       
    }

    private void stbBank_SelectClick(object sender, EventArgs e)
    {
        // If the selection is not a BankVO, the as cast sets Bank to null.
        _employee.Bank = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.Bank) as BankVO;
    }

    private void stbAccruedSalaryAccount_SelectClick(object sender, EventArgs e)
    {
        _employee.AccruedSalaryAccount = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.Account) as AccountVO;
    }

    private async void tabControl_Employee_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
    {
        if (e.Page == tabPageOnceOff)
        {
            gvOnceOff.OptionsView.ShowFooter = true;
            gvOnceOff.ExpandAllGroups();
        }
        else if (e.Page == tabPageSalaryElement)
        {
        }
        else if (e.Page == tabSalary && isFirstTimeTabSalaryOpen && _employee?.Id != Guid.Empty)
        {
            // The flag is cleared before the await, so switching back to the tab during loading
            // does not start a second load.
            isFirstTimeTabSalaryOpen = false;
            await LoadTabSalary().TaskOverlay(gcSalaryCalculationIndex);
            
        }
    }

    async Task LoadTabSalary()
    {
        // The grid is built before the search result is bound to it.
        createSalaryCalculationDetailsGrid();
        await dgSearchSalaryCalculationDetails();
    }

    private async Task dgSearchSalaryCalculationDetails()
    {
        // The search window runs from 20 years before now to 10 years after now, covering nearly
        // any calculation for this employee.
        var search = new SalaryCalculationFDM.Search
        {
            From = DateTime.Now.AddYears(-20),
            To = DateTime.Now.AddYears(10),
            Employee = _employee
        };
        var result = await new SalaryCalculationFDM().GetSalaryCalcEmployeeBy(search);

        gcSalaryCalculationIndex.DataSource = result;
    }

    private async Task salaryOnceOffs_load()
    {
        // The loaded once-off list is stored on the employee and also bound to the grid.
        gcOnceOff.DataSource = _employee.SalaryOnceOffs = await _fdm.GetSalaryOnceOffByEmployee(_employee.Id);
    }


    private void stbBranch_SelectClick(object sender, EventArgs e)
    {
        _employee.Branch = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.Branch) as BranchVO;
    }

    private void frmEmployeeItem_Shown(object sender, EventArgs e)
    {
    }

    public void ShowEmployeeForm(Guid employeeId)
    {
        // The id is stored before OpenForm is called.
        this._employeeId = employeeId;
        this.OpenForm(this, true);
    }

    private void stbDefaultProject_SelectClick(object sender, EventArgs e)
    {
        _employee.DefaultProject = (sender as WinButtonEdit).ShowEntitySelect<ProjectVO>(SearchKinds.ParentProject);
    }

    private void cbEnableOnlineUser_CheckedChanged(object sender, EventArgs e)
    {
        // The user name and password boxes are enabled only while the checkbox is checked.
        if (cbEnableOnlineUser.Checked)
        {
            tbOnlineUserName.Enabled = true;
            tbOnlinePassword.Enabled = true;
        }
        else
        {
            tbOnlineUserName.Enabled = false;
            tbOnlinePassword.Enabled = false;
        }
    }

    protected override void Dispose(bool disposing)
    {
        // The designer components are disposed only on an explicit dispose, never from a
        // finalizer.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}
