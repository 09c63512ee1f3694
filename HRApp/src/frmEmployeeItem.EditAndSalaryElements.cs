/*
 * Edits one employee on a form. beginEdit loads or creates the employee through _fdm and fills
 * every editor, grid and total from it. EndEdit copies the editors back, persists the employee and
 * reloads it. The toolbar handler routes by item name to save, delete, card import and navigation
 * by number, first or last; each of these replaces _employee and then calls beginEdit again.
 * Salary elements are fetched separately into a grid grouped by element kind, and readSalaryInfo
 * derives the totals from them. Every method shares the _employee field, and most dereference it
 * without a check, so they rely on beginEdit having filled it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.Utils;

using Data;

using FDM;
using Data.VO.HR;
using Data.VO.HR.Salary;
using Data.VO.Commons;
using AppServer.AppCode;
using AppServer.Commons.Messages;
using AppServer.BaseForm;
using Data.VO.Online;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Data;
using HRApp.Common;
using HRApp.Salary;
using Data.VO.RealEstate;
using Data.VO.Accounts;
using AppServer.Commons;
using WinControls;

namespace HRApp
{
    public partial class frmEmployeeItem : AppFormBase
    {
        #region Method

        /// <summary>
        /// Builds the salary element grid's columns in code. Code and ElementDate stay hidden
        /// because the group row drawn in gvSalaryElementIndex_CustomDrawGroupRow shows the code
        /// and date instead. The columns are looked up later by these same strings, so renaming one
        /// means changing the caption lines, InitSummaries and the group-row handler too.
        /// </summary>
        private void createSalaryElementGrid()
        {
            GridColumn col;

            col = new GridColumn();
            col.VisibleIndex = 1;
            col.Name = "Code";
            col.FieldName = "Code";
            col.Visible = false;
            gvSalaryElementIndex.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = 2;
            col.Name = "ElementDate";
            col.FieldName = "ElementDate";
            col.Visible = false;
            gvSalaryElementIndex.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = 2;
            col.Name = "Amount";
            col.FieldName = "Amount";
            gvSalaryElementIndex.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = 5;
            col.Name = "Element.Name";
            col.FieldName = "Element.Name";
            gvSalaryElementIndex.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = 6;
            col.Name = "ElementKindDescription";
            col.FieldName = "ElementKindDescription";
            gvSalaryElementIndex.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = 7;
            col.Name = "Note";
            col.FieldName = "Note";
            col.OptionsColumn.AllowEdit = false;
            gvSalaryElementIndex.Columns.Add(col);

            // Captions follow AppHelper.RightToLeft, and both branches must cover the same six
            // columns; the right-to-left branch gives the matching captions for that layout.
            if (!AppHelper.RightToLeft)
            {
                gvSalaryElementIndex.Columns["Code"].Caption = "Code";
                gvSalaryElementIndex.Columns["ElementDate"].Caption = "Date";
                gvSalaryElementIndex.Columns["Element.Name"].Caption = "Name";
                gvSalaryElementIndex.Columns["Note"].Caption = "Note";
                gvSalaryElementIndex.Columns["Amount"].Caption = "Amount";
                gvSalaryElementIndex.Columns["ElementKindDescription"].Caption="Kind";
            }
            else
            {
                gvSalaryElementIndex.Columns["Code"].Caption = "كود";
                gvSalaryElementIndex.Columns["ElementDate"].Caption = "التاريخ";
                gvSalaryElementIndex.Columns["Element.Name"].Caption = "الاسم";
                gvSalaryElementIndex.Columns["Note"].Caption = "البيان";
                gvSalaryElementIndex.Columns["Amount"].Caption = "المبلغ";
                gvSalaryElementIndex.Columns["ElementKindDescription"].Caption = "النوع";
            }
            // Editable=false makes the whole view read-only, so the AllowEdit on Note above adds
            // nothing beyond it. Amount is shown with AppHelper's numeric format string.
            gvSalaryElementIndex.OptionsBehavior.Editable = false;
            gvSalaryElementIndex.Columns["Amount"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvSalaryElementIndex.Columns["Amount"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;
        }

        /// <summary>
        /// Groups rows by ElementKindDescription and adds a per-group sum of Amount, shown under
        /// the Amount column. It looks up columns that createSalaryElementGrid adds, so that method
        /// must run first.
        /// </summary>
        private void InitSummaries()
        {            
            gvSalaryElementIndex.Columns["ElementKindDescription"].GroupIndex = 0;
            gvSalaryElementIndex.OptionsView.ShowFooter = true;
            // This expands only the groups that exist now; gcSalaryElementIndexRefresh calls
            // ExpandAllGroups again after every reload.
            gvSalaryElementIndex.ExpandAllGroups();

            AmountSum.FieldName = "Amount";
            AmountSum.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            AmountSum.DisplayFormat = AppHelper.FractionGridSummary;
            AmountSum.ShowInGroupColumnFooter =this.gvSalaryElementIndex.Columns["Amount"];
            this.gvSalaryElementIndex.GroupSummary.Add(AmountSum);
        }

        /// <summary>
        /// Replaces each group header with the kind plus the code and date of the first element in
        /// that kind. For example, an Allowance group shows " Allowance / Code: &lt;code&gt; /
        /// Date: &lt;short date&gt;". With no salary elements it returns at once and the default
        /// text stays. First throws InvalidOperationException when no row in the data source
        /// matches the group value.
        /// </summary>
        private void gvSalaryElementIndex_CustomDrawGroupRow(object sender, RowObjectCustomDrawEventArgs e)
        {
            if (_employee.SalaryElements == null || _employee.SalaryElements.Count==0)
                return;

            SalaryElementItemVO vo = (gcSalaryElementIndex.DataSource as IList<SalaryElementItemVO>).First(o => o.ElementKindDescription ==(e.Info as GridGroupRowInfo).EditValue);
            if(AppHelper.RightToLeft)
                (e.Info as GridGroupRowInfo).GroupText = $" {vo.ElementKindDescription} / كود : {vo.SalaryElement.Code} /  تاريخ: {vo.SalaryElement.ElementDate.ToShortDateString()}";
            else
                (e.Info as GridGroupRowInfo).GroupText = $" {vo.ElementKindDescription} / Code: {vo.SalaryElement.Code} /  Date: {vo.SalaryElement.ElementDate.ToShortDateString()}";
        }

        /// <summary>
        /// Passes the current employee to _fdm.GetDataFromIdReader, takes the returned employee and
        /// refills the form. Errors are shown to the user and not rethrown.
        /// </summary>
        private async Task importDataFromCard()
        {
            try
            {
                _employee = await _fdm.GetDataFromIdReader(_employee);
                await beginEdit();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        #endregion

        #region Event

        /// <summary>
        /// This is an async void event handler, so every branch that awaits catches its own
        /// exceptions; otherwise they would escape to the UI thread. Items are told apart only by
        /// Name.
        /// </summary>
        private async void tsEmployeeItem_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch(e.ClickedItem.Name) 
            {
                case "btnExit": Close(); break;
                case "btnCardReader": await importDataFromCard(); break;
                    
                
	            case "btnSave": await EndEdit(); break;
                case "btnDelete":
                    try
                    {
                        // With no employee loaded it returns without a message. After a delete it
                        // shows the msg field, which is otherwise set by EndEdit from Persist's
                        // result, and closes the form.
                        if (_employee == null) return;
                        await _fdm.Delete(_employee);
                        AppHelper.ShowMessage(this, msg);
                        Close();
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
                // Only sets currentObj to the employee; nothing else happens here.
                case "btnPrint": currentObj = _employee;  break;
                    
                case "btnPrevious":
                    try
                    {
                        // The previous number is one less than the current one, and it falls back
                        // to 1 when there is no employee or the number is already 1. For example,
                        // 7 gives 6 and 1 stays 1.
                        int empNo = 1;
                        if (_employee != null && _employee.Number != 1)
                            empNo = _employee.Number- 1;

                        _employee = await _fdm.GetEmployeeByNumber(empNo);
                        await beginEdit();
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
                case "btnNext":
                    try
                    {
                        // The next number is one more than the current one, and it falls back to 1
                        // when there is no employee or the number is 0. For example, 7 gives 8.
                        int empNo =1;
                        if (_employee != null && _employee.Number != 0)
                            empNo = _employee.Number + 1;

                         _employee = await _fdm.GetEmployeeByNumber(empNo);
                        await beginEdit();
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
                case "btnFirst":
                    try
                    {
                        // First and Last fetch from _fdm without using the current number and then
                        // refill the form.
                        _employee = await _fdm.GetEmployeeFirst();
                        await beginEdit();
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
                case "btnLast":
                    try
                    {
                        _employee = await _fdm.GetEmployeeLast();
                        await beginEdit();
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
                case "btnWhatsapp":
                    // Opens the WhatsApp form with the employee's cell phone. A null Contact
                    // passes a null phone, but _employee itself must be loaded.
                    frmWhatsAppMessage frm = new frmWhatsAppMessage();
                    frm.ShowWhatsAppForm(_employee.Contact?.CellPhone, "", true);
                    break;
            }
        }

        /// <summary>
        /// Fills the form from _employee. When _employee is null: an empty _employeeId asks _fdm
        /// for a new employee, assigns this form's Department and leaves the number editable.
        /// Otherwise it loads that id and locks the number. Navigation and card import set
        /// _employee first, so they skip this branch.
        /// </summary>
        private async Task beginEdit()
        {
            if (_employee == null)
            {
                if (_employeeId == Guid.Empty)
                {
                    _employee = await _fdm.GetNewEmployee(_employee);
                    _employee.Department = Department;
                    tbNumber.ReadOnly = false;
                }
                else
                { 
                    _employee = await _fdm.GetEmployeeBy(_employeeId);
                    tbNumber.ReadOnly = true;
                }
            }
            //USER
            if (_employee.EmployeeUser != null)
            {
                cbEnableOnlineUser.ToggleOption = _employee.EmployeeUser.EnableLogIn;
                tbOnlineUserName.Text = _employee.EmployeeUser.UserName;
                tbOnlinePassword.Text = _employee.EmployeeUser.Password;
            }
            else
            {
                cbEnableOnlineUser.ToggleOption =CommonVO.ToggleOption.Off;
            }

            this.Text = _employee.Name;
            tbEmployeeID.Text = _employee.EmployeeID;
            if(_employee.IDExpiry.HasValue)
            dtIDExpiry.DateTime = _employee.IDExpiry.Value;
            else dtIDExpiry.Clear();
            tbSurName.Text = _employee.SurName;
            // The enum list is rebound on every call. Marital status is set only for a saved
            // employee (non-empty Id), so a new one keeps the combo's current value; gender is
            // always set.
            cbMaritalStatus.DataSourceEnum(typeof(EmployeeVO.MaritalStatuses));
            if (_employee.Id !=Guid.Empty)
            {
                cbMaritalStatus.EditValue = _employee.MaritalStatus;
            }
            cbGender.DataSourceEnum(typeof(EmployeeVO.Genders));
            cbGender.EditValue = _employee.Gender;
            tbCode.Text = _employee.Code;
            tbNote.Text = _employee.Note;
            tbEnglishName.Text = _employee.EnglishName;
            tbLocalName.Text = _employee.LocalName;
            tbNumber.Text = _employee.Number.ToString();
            dtDateOfBirth.DateTime = _employee.DateOfBirth;
            // A joining date before 1 Sep 1800, such as an unset DateTime.MinValue, becomes today.
            // It is written back into _employee, so a later save keeps that date.
            if (_employee.JoiningDate < new System.DateTime(1800, 9, 1))
            {
                _employee.JoiningDate = System.DateTime.Now.Date;
            }
            dtJoiningDate.DateTime = _employee.JoiningDate;

            // With no service end, the editor allows null and gets an empty value so it shows
            // blank.
            if (_employee.ServiceEndDate.HasValue)
                dtServiceEndDate.DateTime = _employee.ServiceEndDate.Value;
            else
            {
                dtServiceEndDate.Properties.AllowNullInput = DefaultBoolean.True;
                dtServiceEndDate.EditValue = "";
            }

            tbAge.Text = AppHelper.GetAge(_employee.DateOfBirth);
            tbIBAN.Text = _employee.IBAN;
            tbBankAccountNumber.Text = _employee.BankAccountNumber;

            // Lookups show only the related entity's name, or blank when it is null. The related
            // objects themselves are set by the select handlers, and EndEdit clears a reference
            // when its box text is empty.
            stbDepartment.Text = _employee.Department != null ? _employee.Department.Name : "";
            stbNationality.Text = _employee.Nationality != null ? _employee.Nationality.Name : "";
            stbProfession.Text = _employee.Profession != null ? _employee.Profession.Name : "";
            stbBank.Text = _employee.Bank != null ? _employee.Bank.Name : "";
            stbAccruedSalaryAccount.Text = _employee.AccruedSalaryAccount!=null? _employee.AccruedSalaryAccount.Name:"";
            stbBranch.Text = _employee.Branch?.Name;
            stbDefaultProject.Text = _employee.DefaultProject?.Name;
            // Guarantees a Classification object, because the next lines read its Id and EndEdit
            // writes to it.
            if (_employee.Classification == null)
                _employee.Classification = new ClassificationVO();

            // The list is fetched again from _fdm on every call and is restricted to employee
            // classifications of the SubAccount node type.
            cbClassification.DataSourceIList<ClassificationVO>(await _fdm.GetClassificationBy("", ClassificationVO.ClassificationTypes.Employee, AccountVO.NodeTypes.SubAccount));
            cbClassification.EditValue = _employee.Classification.Id;

            // Contact is read without a null check; every handler that touches the photo or phone
            // depends on it.
            tbLandPhone.Text = _employee.Contact.LandPhone;
            tbCellPhone.Text = _employee.Contact.CellPhone;
            tbEmail.Text = _employee.Contact.Email;
            tbPostCode.Text = _employee.Contact.PostCode;
            tbWebSite.Text = _employee.Contact.WebSite;
            tbWorkAdrees.Text = _employee.Contact.WorkAdrees;
            tbHomeAdrees.Text = _employee.Contact.HomeAdrees;
            tbFax.Text = _employee.Contact.Fax;
            // The stored photo bytes are decoded into the picture editor; with no bytes the image
            // is cleared.
            if (_employee.Contact.Photo != null)
            {
                MemoryStream ms = new MemoryStream(_employee.Contact.Photo);
                pictureEdit.Image = Image.FromStream(ms);
            }
            else
            {
                pictureEdit.Image = null;
            }

            // The working-days text comes from _fdm using the joining date and the optional
            // service end date. It is stored on the employee as well as shown.
            _employee.WorkingDays =_fdm.getWorkingDays_Words(_employee.JoiningDate, _employee.ServiceEndDate);
            tbWorkingDays_Words.Text = _employee.WorkingDays;

            gcSkills.DataSource = _employee.Skills;

            gcVacationOrderRefresh();

            // This is the one step that awaits a server fetch for the grids. The once-off grid is
            // rebound and given its new row afterwards, and salaryOnceOffs_load runs last.
            await gcSalaryElementIndexRefresh();

            gcDocument.DataSource = _employee.Documents;
            OnceOffCalculationEmployee_gridRefresh();
            HRHelper.OnceOffCalculationEmployee_AddNewRow(ref gvOnceOffCalculationEmployee);
           await salaryOnceOffs_load();
        }

        private void OnceOffCalculationEmployee_gridRefresh()
        {
            this.gcOnceOffCalculationEmployee.DataSource = _employee.OnceOffCalculationEmployees;
            this.gvOnceOffCalculationEmployee.RefreshData();
        }

        private void gcVacationOrderRefresh()
        {
            gcVacationOrders.DataSource = _employee.VacationOrders;
            gvVacationOrders.ExpandAllGroups();
        }

        /// <summary>
        /// Reloads the salary elements by employee id, rebinds the grid, recomputes totals through
        /// readSalaryInfo and re-expands the groups. beginEdit and btnSalaryElementAdd_Click both
        /// use it.
        /// </summary>
        private async Task gcSalaryElementIndexRefresh()
        {
             _employee.SalaryElements = await _fdm.GetSalaryElementByEmployee(_employee.Id);
            gcSalaryElementIndex.DataSource = _employee.SalaryElements;
            readSalaryInfo();
            gvSalaryElementIndex.ExpandAllGroups();
        }

        /// <summary>
        /// The total is basic salary plus allowances minus deductions; allowances exclude elements
        /// whose kind is OnceOffCalc. For example, basic 5000, allowances 800 and 200 plus a
        /// once-off 300, and a deduction of 150, give allowance 1000, deduction 150 and total 5850.
        /// With no elements, the allowance and deduction boxes keep their old text and the total
        /// equals basic salary.
        /// </summary>
        private void readSalaryInfo()
        {
            tbBasicSalary.Text = AppHelper.ConvertToString(_employee.BasicSalary);
            decimal allowanceValue = 0;
            decimal deductionValue = 0;
            if (_employee.SalaryElements != null && _employee.SalaryElements.Count >0)
            {
                allowanceValue = _employee.SalaryElements
                         .Where(o => o.ElementKind == SalaryElementItemVO.ElementKinds.Allowance && o.Element.SalaryElementKind!=HRDictionaryVO.SalaryElementKinds.OnceOffCalc)
                         .Sum(o => o.Amount);
                tbTotalAllowance.Text = AppHelper.ConvertToString(allowanceValue);

                deductionValue = _employee.SalaryElements
                         .Where(o => o.ElementKind == SalaryElementItemVO.ElementKinds.Deductions)
                         .Sum(o => o.Amount);
                tbTotalDeduction.Text = AppHelper.ConvertToString(deductionValue);
            }
            tbSalaryTotal.Text = AppHelper.ConvertToString(_employee.BasicSalary + allowanceValue- deductionValue);

        }

        private async Task EndEdit()
        {
            try
            {
                // IsnNew is captured before Persist, because a saved employee ends up with a
                // non-empty Id.
                Boolean IsnNew = false;
                if (_employee.Id == Guid.Empty)
                    IsnNew = true;

                _employee.EmployeeID = tbEmployeeID.Text;

                // An empty date editor yields DateTime.MinValue, which is stored as a null expiry.
                if (dtIDExpiry.DateTime.Date != DateTime.MinValue)
                    _employee.IDExpiry = dtIDExpiry.DateTime.Date;
                else _employee.IDExpiry = null;


                _employee.SurName = tbSurName.Text;
                // These casts unbox EditValue, so an empty combo throws and the catch below shows
                // the error before anything is persisted. The same happens when Int32.Parse meets
                // non-numeric number text.
                _employee.MaritalStatus = (EmployeeVO.MaritalStatuses)cbMaritalStatus.EditValue;
                _employee.Gender = (EmployeeVO.Genders)cbGender.EditValue;
                _employee.Code = tbCode.Text;
                _employee.Note = tbNote.Text;
                _employee.EnglishName = tbEnglishName.Text;
                _employee.LocalName = tbLocalName.Text;
                _employee.Number = Int32.Parse(tbNumber.Text);
                _employee.DateOfBirth = dtDateOfBirth.DateTime;
                _employee.JoiningDate = dtJoiningDate.DateTime;
                // The classification is changed only when the combo holds a non-empty Guid;
                // otherwise the existing Id stays.
                object temp = cbClassification.EditValue;
                if (temp is Guid)
                {
                    Guid id = (Guid)temp;
                    if (id != Guid.Empty)
                    _employee.Classification.Id = id;
                }
                _employee.IBAN = tbIBAN.Text;
                _employee.BankAccountNumber = tbBankAccountNumber.Text;
                // Each lookup is cleared only when its box is empty. Otherwise the object chosen
                // by its select handler, or the one that was loaded, is kept.
                if (string.IsNullOrEmpty(stbDepartment.Text))
                {
                    _employee.Department = null;
                }
                if (string.IsNullOrEmpty(stbNationality.Text))
                {
                    _employee.Nationality = null;
                }
                if (string.IsNullOrEmpty(stbProfession.Text))
                {
                    _employee.Profession = null;
                }
                if (string.IsNullOrEmpty(stbBank.Text))
                {
                    _employee.Bank = null;
                }
                if (string.IsNullOrEmpty(stbAccruedSalaryAccount.Text))
                {
                    _employee.AccruedSalaryAccount = null;
                }
                if (string.IsNullOrEmpty(stbBranch.Text))
                {
                    _employee.Branch = null;
                }
                if (string.IsNullOrEmpty(stbDefaultProject.Text))
                {
                    _employee.DefaultProject = null;
                }

                _employee.Contact.LandPhone = tbLandPhone.Text;
                _employee.Contact.CellPhone = tbCellPhone.Text;
                _employee.Contact.Email = tbEmail.Text;
                _employee.Contact.PostCode = tbPostCode.Text;
                _employee.Contact.WebSite = tbWebSite.Text;
                _employee.Contact.WorkAdrees = tbWorkAdrees.Text;
                _employee.Contact.HomeAdrees = tbHomeAdrees.Text;
                _employee.Contact.Fax = tbFax.Text;

                // When enabled, the online user is created on demand and filled from the boxes.
                // When disabled, an existing user keeps its name and password and only EnableLogIn
                // is updated.
                if (cbEnableOnlineUser.Checked)
                {
                    if (_employee.EmployeeUser == null)
                        _employee.EmployeeUser = new OnlineUserVO();
                    _employee.EmployeeUser.UserName = tbOnlineUserName.Text;
                    _employee.EmployeeUser.Password = tbOnlinePassword.Text;
                    _employee.EmployeeUser.EnableLogIn = cbEnableOnlineUser.ToggleOption;
                }
                else
                {
                    if (_employee.EmployeeUser != null)
                        _employee.EmployeeUser.EnableLogIn = cbEnableOnlineUser.ToggleOption;
                }
                // Persist returns the message shown below. A saved employee is then reloaded, so
                // server-side values replace the edited object.
                msg = await _fdm.Persist(_employee);
                if(_employee.Id != Guid.Empty)
                    _employee =await _fdm.GetEmployeeBy(_employee.Id);

                AppHelper.ShowMessage(this, msg);

                // After saving a new employee, _employee is cleared and beginEdit takes its null
                // branch; with an empty _employeeId it opens a fresh employee for the next entry.
                if (IsnNew)
                {
                    AppHelper.Id = Guid.Empty;
                    _employee = null;
                    await beginEdit();
                }
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        #endregion

        private void gcDeduction_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// When elements exist, the first element's SalaryElement Id is passed together with
        /// today's date. Otherwise Guid.Empty and the joining date are passed. The grid and totals
        /// are reloaded from the server once SalaryItemShow returns.
        /// </summary>
        private async void btnSalaryElementAdd_Click(object sender, EventArgs e)
        {
            DateTime eDate = DateTime.Now;
            Guid id = Guid.Empty;
            if (_employee.SalaryElements != null && _employee.SalaryElements.Count >0)
            {
                id= _employee.SalaryElements[0].SalaryElement.Id;
            }
            else
            {
                eDate = _employee.JoiningDate;
            }
            frmSalaryElement frm = new frmSalaryElement();
            frm.SalaryItemShow(id, eDate,_employee);
            try
            {
                await gcSalaryElementIndexRefresh();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Each picker stores its selection through an "as" cast, so a result of another type, or
        /// no selection, leaves the reference null.
        /// </summary>
        private void stbProfession_SelectClick(object sender, EventArgs e)
        {
            _employee.Profession = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.HRDictionary, HRDictionaryVO.EntityKinds.Profession, AccountVO.NodeTypes.None) as HRDictionaryVO;
        }

        private void stbDepartment_SelectClick(object sender, EventArgs e)
        {
            _employee.Department = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.HRDictionary, HRDictionaryVO.EntityKinds.Department, AccountVO.NodeTypes.None) as HRDictionaryVO;
        }

        private void stbNationality_SelectClick(object sender, EventArgs e)
        {
            _employee.Nationality = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.Nationality) as NationalityVO;
        }

        /// <summary>
        /// Converts the shown image to bytes through _fdm and stores them on Contact.Photo, which
        /// is how a new photo reaches Persist.
        /// </summary>
        private void pictureEdit_EditValueChanged(object sender, EventArgs e)
        {
            _employee.Contact.Photo = _fdm.ConvertImageToArray(pictureEdit.Image);
        }

        /// <summary>
        /// Double-click loads an image only when the employee has no stored photo.
        /// </summary>
        private void pictureEdit_DoubleClick(object sender, EventArgs e)
        {
            if (_employee.Contact.Photo == null)
                pictureEdit.LoadImage();
        }
    }
}
