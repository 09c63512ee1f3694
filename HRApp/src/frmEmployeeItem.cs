/*
 * Builds the employee card form. It adds grid columns in code for the salary, once-off,
 * vacation-order, skills and document tabs, loads the employee, and then adds grid summaries, tab
 * captions, per-user tab hiding and extra toolbar buttons. The load handler fixes the order of
 * these steps. Grids get their columns before the awaited beginEdit, and the summary, tab and
 * toolbar steps run only after it finishes. Shared state is the current _employee, the _fdm data
 * object used for per-user tab settings, and the _links panel that tabsLoading places on the links
 * tab.
 */
using AppServer;
using AppServer.BaseForm;
using AppServer.Commons;
using AppServer.AppCode;
using AppServer.XtraGrid;
using Data;
using Data.CommonMethods;
using Data.VO;
using Data.VO.HR;
using Data.VO.UserAccess;

using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;

using FDM.HR;

using HRApp.Common;

using WinControls;
using WinControls.DevExpressControls;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace HRApp
{
    public partial class frmEmployeeItem : AppFormBase
    {
        /// <summary>
        /// Holds the employee being edited. It starts null and must be set before tabsLoading runs,
        /// because that method reads _employee.Id.
        /// </summary>
        private EmployeeVO _employee = null;
        /// <summary>
        /// One data-access object per form instance, used here to fetch the current user's hidden
        /// tabs.
        /// </summary>
        private EmployeeFDM _fdm = new EmployeeFDM();
        private string msg = "";

        /// <summary>
        /// Links panel created with the form. tabsLoading docks it into the links tab page and
        /// gives it this employee's Id as its owner.
        /// </summary>
        ucLinks _links = new ucLinks();
        bool isFirstTimeTabSalaryOpen = true;

        /// <summary>
        /// Static, so one value is shared by every instance of this form rather than held per
        /// employee card.
        /// </summary>
        public static HRDictionaryVO Department;
        Guid _employeeId;

        private WinTextBox tbEmployeeID;
        private WinTextBox tbNumber;
        private WinTextBox tbCode;
        private WinToolStripItm tsEmployeeItem;
        private SimpleButton btnSalaryElementAdd;
        private GroupBox groupBoxAddress;
        private WinTextBox tbWorkAdrees;
        private WinTextBox tbWebSite;
        private WinTextBox tbFax;
        private WinTextBox tbEmail;
        private WinTextBox tbLandPhone;
        private WinTextBox tbHomeAdrees;
        private WinTextBox tbPostCode;
        private WinTextBox tbCellPhone;
        private PictureEdit pictureEdit;
        private WinTextBox tbEnglishName;
        private WinTextBox tbLocalName;
        private WinTextBox tbAge;
        private WinTextBox tbBasicSalary;
        private GroupBox groupBoxSkills;
        private GridControl gcSkills;
        private GridView gvSkills;
        private SimpleButton btnDeleteSkills;
        private SimpleButton btnAddSkills;
        private GridControl gcOnceOff;
        private GridView gvOnceOff;
        private WinTextBox tbTotalDeduction;
        private WinTextBox tbSalaryTotal;
        private WinTextBox tbTotalAllowance;
        private GridControl gcSalaryElementIndex;
        private GridView gvSalaryElementIndex;
        private GridControl gcDocument;
        private GridView gvDocument;
        private SimpleButton btnDeleteDocument;
        private SimpleButton btnAddDocument;
        private SimpleButton btnEditDocument;
        private GroupBox groupBoxBank;
        private WinTextBox tbIBAN;
        private WinTextBox tbBankAccountNumber;
        private GroupBox gbInfor;
        private XtraTabControl tabControl_Employee;
        private XtraTabPage tabPageInfo;
        private XtraTabPage tabPageEmployeeDevelopment;
        private XtraTabPage tabPageSalaryElement;
        private XtraTabPage tabPageOnceOff;
        private XtraTabPage tabPageLinks;
        private XtraTabPage tabPageDocuments;
        private XtraTabPage tabOnceOffCalc;
        private GridControl gcOnceOffCalculationEmployee;
        private GridView gvOnceOffCalculationEmployee;
        private XtraTabPage tabVactionOrders;
        private GridControl gcVacationOrders;
        private GridView gvVacationOrders;
        private WinLookUpEdit cbClassification;
        private WinTextBox tbWorkingDays_Words;
        private WinTextBox tbSurName;
        private DevDateEdit dtDateOfBirth;
        private DevDateEdit dtJoiningDate;
        private DevDateEdit dtServiceEndDate;
        private DevDateEdit dtIDExpiry;
        private WinButtonEdit stbDepartment;
        private WinButtonEdit stbProfession;
        private WinButtonEdit stbNationality;
        private WinButtonEdit stbBranch;
        private WinButtonEdit stbBank;
        private WinButtonEdit stbAccruedSalaryAccount;
        private WinMemoEdit tbNote;
        private WinLookUpEdit cbGender;
        private WinLookUpEdit cbMaritalStatus;
        private XtraTabPage tabSalary;
        private GridControl gcSalaryCalculationIndex;
        private GridView gvSalaryCalculationIndex;
        private WinButtonEdit stbDefaultProject;
        private GridView gvSalaryElementItem;
        private XtraTabPage tabOnline;
        private GroupControl groupControl1;
        private WinCheckBox cbEnableOnlineUser;
        private WinTextBox tbOnlineUserName;
        private WinTextBox tbOnlinePassword;

        public frmEmployeeItem()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load sequence. Column builders come first so that each view has its columns before data
        /// and summaries touch it. Any exception thrown in these steps, including one from the
        /// awaited beginEdit, is shown through AppHelper.ShowException instead of closing the form.
        /// </summary>
        private async void frmEmployeeItem_Load(object sender, EventArgs e)
        {
            try
            {
                createSalaryElementGrid();
                createSalaryOnceOffGrid();
                createVacationOrdersGrid();
                // Passed by ref, so the helper may replace the gvOnceOffCalculationEmployee field
                // itself as well as configure it.
                HRHelper.CrateGrid_OnceOffCalculationEmployee(ref gvOnceOffCalculationEmployee);
                createSkillsGrid();
                createDocumentGrid();

                // InitSummaries, OnceOffInitSummaries, tabsLoading and tsItems all run only after
                // this await completes. tabsLoading needs _employee to be set by then.
                await beginEdit();

                InitSummaries();

                OnceOffInitSummaries();

                // tabsLoading is async void and is not awaited, so tsItems starts as soon as
                // tabsLoading reaches its first await.
                tabsLoading();

                tsItems();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Defines the salary calculation history view. Money columns get both a per-group sum and
        /// a footer sum, so grouped rows show subtotals and the footer shows the grand total.
        /// </summary>
        private void createSalaryCalculationDetailsGrid()
        {
            GridColumn col;

            // A dotted FieldName binds to a nested property of each row, here the SalaryMonth of
            // the row's SalaryCalculation object.
            col = new GridColumn();
            col.VisibleIndex = 2;
            col.Name = "SalaryCalculation.SalaryMonth";
            col.FieldName = "SalaryCalculation.SalaryMonth";
            col.Caption = HelperName.CalculationDate;
            gvSalaryCalculationIndex.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = 3;
            col.Name = "BasicSalary";
            col.FieldName = "BasicSalary";
            col.Caption = HelperName.BasicSalary;
            col.AddGroupSummary(DevExpress.Data.SummaryItemType.Sum, ref gvSalaryCalculationIndex);
            col.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvSalaryCalculationIndex);
            col.AddDisplayFormat_HideZeroShowNegative();
            gvSalaryCalculationIndex.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = 3;
            col.Name = "AllowanceTotal";
            col.FieldName = "AllowanceTotal";
            col.Caption = HelperName.AllowanceTotal;
            col.AddGroupSummary(DevExpress.Data.SummaryItemType.Sum, ref gvSalaryCalculationIndex);
            col.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvSalaryCalculationIndex);
            col.AddDisplayFormat_HideZeroShowNegative();
            gvSalaryCalculationIndex.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = 5;
            col.Name = "DeductionTotal";
            col.FieldName = "DeductionTotal";
            col.Caption = HelperName.DeductionTotal;
            col.AddGroupSummary(DevExpress.Data.SummaryItemType.Sum, ref gvSalaryCalculationIndex);
            col.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvSalaryCalculationIndex);
            col.AddDisplayFormat_HideZeroShowNegative();
            gvSalaryCalculationIndex.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = 5;
            col.Name = "OnceOffAllowanceTotal";
            col.FieldName = "OnceOffAllowanceTotal";
            col.Caption = HelperName.OnceOffAllowanceTotal;
            col.AddGroupSummary(DevExpress.Data.SummaryItemType.Sum, ref gvSalaryCalculationIndex);
            col.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvSalaryCalculationIndex);
            col.AddDisplayFormat_HideZeroShowNegative();
            gvSalaryCalculationIndex.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = 5;
            col.Name = "OnceOffDeductionTotal";
            col.FieldName = "OnceOffDeductionTotal";
            col.Caption = HelperName.OnceOffDeductionTotal;
            col.AddGroupSummary(DevExpress.Data.SummaryItemType.Sum, ref gvSalaryCalculationIndex);
            col.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvSalaryCalculationIndex);
            col.AddDisplayFormat_HideZeroShowNegative();
            gvSalaryCalculationIndex.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = 5;
            col.Name = "NetSalaryTotal";
            col.FieldName = "NetSalaryTotal";
            col.Caption = HelperName.NetSalary;
            col.AddGroupSummary(DevExpress.Data.SummaryItemType.Sum, ref gvSalaryCalculationIndex);
            col.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvSalaryCalculationIndex);
            col.AddDisplayFormat_HideZeroShowNegative();
            gvSalaryCalculationIndex.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = 6;
            col.Name = "WorkingDays";
            col.FieldName = "WorkingDays";
            col.OptionsColumn.AllowEdit = false;
            col.Caption = HelperName.WorkingDays;

            col.AddDisplayFormat_HideZeroShowNegative();
            gvSalaryCalculationIndex.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = 7;
            col.Name = "Note";
            col.FieldName = "Note";
            col.OptionsColumn.AllowEdit = false;
            col.Caption = HelperName.Note;

            gvSalaryCalculationIndex.Columns.Add(col);


            // Turning off editing for the whole view makes every column read-only, whatever each
            // column's own AllowEdit says.
            gvSalaryCalculationIndex.OptionsBehavior.Editable = false;

            // The salary element item view is set up through the shared HR helper rather than
            // column by column here.
            HRHelper.CreateSalaryElementGrid(ref gvSalaryElementItem);
        }

        /// <summary>
        /// Adds a card reader button to the form's toolbar and then appends the WhatsApp item
        /// through the toolbar extension.
        /// </summary>
        private void tsItems()
        {
            ToolStripButton tsbtnLoadData = new ToolStripButton();
            tsbtnLoadData.Text = "Card Reader";

            // Chooses the right-to-left caption from the form's own RightToLeft property, not from
            // AppHelper.RightToLeft, which the other builders check.
            if (this.RightToLeft == RightToLeft.Yes)
            {
                tsbtnLoadData.Text = "قراءة البطاقة";
            }

            tsbtnLoadData.Name = "btnCardReader";
            tsbtnLoadData.TextImageRelation = TextImageRelation.ImageAboveText;
            tsbtnLoadData.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbtnLoadData.Image = AppServer.Properties.Resources.Tag_32x32;
            // Inserting at index 2 places the button after the first two existing items. The strip
            // must already hold at least two items, or Insert throws ArgumentOutOfRangeException.
            this.tsEmployeeItem.Items.Insert(2, tsbtnLoadData);

            tsEmployeeItem.AddToolStripWhatsapp();
        }

        /// <summary>
        /// Sets localized tab captions, installs the links panel, then hides the tabs the current
        /// user is barred from on this form.
        /// </summary>
        private async void tabsLoading()
        {
            // In left-to-right mode the tab captions are left as they are.
            if (AppHelper.RightToLeft)
            {

                tabPageInfo.Text = "عام";
                tabPageOnceOff.Text = "البدلات/الحسومات الانية";
                tabPageSalaryElement.Text = "البدلات/الحسومات";
                tabPageLinks.Text = "ملفات";
                tabPageDocuments.Text = "وثائق";
                tabPageEmployeeDevelopment.Text = "المهارات";
                tabVactionOrders.Text = "أوامر الاجازات";
                tabOnceOffCalc.Text = "البدلات الانية";

                tabOnline.Text = "عبر الإنترنت";
            }

            // Fill docking makes the links panel take up the whole tab page.
            _links.Dock = DockStyle.Fill;
            tabPageLinks.Controls.Add(_links);
            await _links.refresgLinksGrid();
            _links.OwnerId = _employee.Id;




            //Get User Form Tab

            List<UserFormTabVO> formTabs = await _fdm.GetUserFormTab(this.Name, AppHelper.CurrentUser.Id);


            // The tab list is keyed by this form's Name and the current user's Id. If the list is
            // empty, every tab stays visible.
            foreach (var userFormTab in formTabs)
            {

                // Tabs are hidden with PageVisible rather than removed, so the pages and their
                // controls still exist. Single requires exactly one page whose Name equals the
                // stored TabId; zero or several matches throw InvalidOperationException.
                tabControl_Employee.TabPages.Single(o => o.Name == userFormTab.FormTabItem.TabId).PageVisible = false;
            }

        }

        /// <summary>
        /// Defines the skills view. The skill code and name come from the nested Skill object and
        /// are read-only, while experience years and note stay editable.
        /// </summary>
        private void createSkillsGrid()
        {
            GridColumn col;

            col = new GridColumn();
            col.VisibleIndex = 1;
            col.Name = "Skill.Code";
            col.FieldName = "Skill.Code";
            col.OptionsColumn.AllowEdit = false;
            gvSkills.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = 2;
            col.Name = "Skill.Name";
            col.FieldName = "Skill.Name";
            col.OptionsColumn.AllowEdit = false;
            gvSkills.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = 3;
            col.Name = "ExperienceYears";
            col.FieldName = "ExperienceYears";
            // Each column's AllowEdit only takes effect because the view is made editable at the
            // end of this method.
            col.OptionsColumn.AllowEdit = true;
            gvSkills.Columns.Add(col);


            col = new GridColumn();
            col.VisibleIndex = 4;
            col.Name = "Note";
            col.FieldName = "Note";
            col.OptionsColumn.AllowEdit = true;
            col.Caption = HelperName.Note;
            gvSkills.Columns.Add(col);


            // Only the code, name and experience captions are set here. The note caption comes
            // from HelperName in both layouts.
            if (AppHelper.RightToLeft)
            {
                gvSkills.Columns["Skill.Code"].Caption = "كود";
                gvSkills.Columns["Skill.Name"].Caption = "الاسم";
                gvSkills.Columns["ExperienceYears"].Caption = "سنوات الخبرة";
            }
            gvSkills.OptionsBehavior.Editable = true;
            gvSkills.OptionsView.ShowGroupPanel = false;
        }

        /// <summary>
        /// The document grid layout comes entirely from GridHelper.CreateDocumentGrid.
        /// </summary>
        private void createDocumentGrid()
        {
            GridHelper.CreateDocumentGrid(gvDocument);
        }

        /// <summary>
        /// Defines the read-only view of once-off allowances and deductions for this employee.
        /// Kind, code and effective date are read through each row's SalaryOnceOff object.
        /// </summary>
        private void createSalaryOnceOffGrid()
        {
            // The counter is increased after each use, so the columns get positions 1 to 6 in
            // order: Amount 1, KindDescription 2, Element.Name 3, Code 4, EffectiveDate 5,
            // IsCalculated 6.
            int visibleIndex = 1;


            GridColumn col = new GridColumn();
            col.VisibleIndex = visibleIndex++;
            col.Name = "Amount";
            col.FieldName = "Amount";
            col.AddDisplayFormat_HideZeroShowNegative();

            gvOnceOff.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = visibleIndex++;
            col.Name = "SalaryOnceOff.KindDescription";
            col.FieldName = "SalaryOnceOff.KindDescription";
            gvOnceOff.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = visibleIndex++;
            col.Name = "Element.Name";
            col.FieldName = "Element.Name";
            gvOnceOff.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = visibleIndex++;
            col.Name = "SalaryOnceOff.Code";
            col.FieldName = "SalaryOnceOff.Code";
            gvOnceOff.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = visibleIndex++;
            col.Name = "SalaryOnceOff.EffectiveDate";
            col.FieldName = "SalaryOnceOff.EffectiveDate";
            col.Caption = HelperName.EffectiveDate;
            gvOnceOff.Columns.Add(col);



            col = new GridColumn();
            col.VisibleIndex = visibleIndex++;
            col.Name = "IsCalculated";
            col.FieldName = "IsCalculated";
            col.Caption = HelperName.IsCalculated;
            gvOnceOff.Columns.Add(col);

            // Only four captions are localized here. EffectiveDate and IsCalculated keep their
            // HelperName captions in both layouts.
            if (AppHelper.RightToLeft)
            {
                gvOnceOff.Columns["Amount"].Caption = "المبلغ";
                gvOnceOff.Columns["Element.Name"].Caption = "الاسم";
                gvOnceOff.Columns["SalaryOnceOff.KindDescription"].Caption = "النوع";
                gvOnceOff.Columns["SalaryOnceOff.Code"].Caption = "كود";


            }

            // Editing is turned off at the view level and also per column through the
            // SetColumnsReadOnly extension.
            gvOnceOff.OptionsBehavior.Editable = false;
            gvOnceOff.SetColumnsReadOnly();
        }

        /// <summary>
        /// Defines the read-only vacation order view. It uses the same increasing counter, so the
        /// positions run from Code 1 to Vacation.Name 11.
        /// </summary>
        private void createVacationOrdersGrid()
        {
            int visibleIndex = 1;


            GridColumn col = new GridColumn();

            col.VisibleIndex = visibleIndex++;
            col.Name = "Code";
            col.FieldName = "Code";
            col.Caption = HelperName.Code;
            // A Count summary on Code makes the footer show how many orders are listed.
            col.AddFooterSummary(DevExpress.Data.SummaryItemType.Count, ref gvVacationOrders);
            gvVacationOrders.Columns.Add(col);


            col = new GridColumn();
            col.VisibleIndex = visibleIndex++;
            col.Name = "Number";
            col.FieldName = "Number";
            col.Caption = HelperName.Number;
            gvVacationOrders.Columns.Add(col);


            col = new GridColumn();
            col.VisibleIndex = visibleIndex++;
            col.Name = "OrderDate";
            col.FieldName = "OrderDate";
            col.Caption = HelperName.OrderDate;
            col.AddDateFormat();


            gvVacationOrders.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = visibleIndex++;
            col.Name = "FromDate";
            col.FieldName = "FromDate";
            col.Caption = HelperName.FromDate;
            col.AddDateFormat();


            gvVacationOrders.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = visibleIndex++;
            col.Name = "ToDate";
            col.FieldName = "ToDate";
            col.Caption = HelperName.ToDate;
            col.AddDateFormat();

            gvVacationOrders.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = visibleIndex++;
            col.Name = "Note";
            col.FieldName = "Note";
            col.Caption = HelperName.Note;
            gvVacationOrders.Columns.Add(col);


            // VacationDays, Balance and Remaining each get both group and footer sums. This gives
            // totals per vacation type and overall, with zeros still shown.
            col = new GridColumn();
            col.VisibleIndex = visibleIndex++;
            col.Name = "VacationDays";
            col.FieldName = "VacationDays";
            col.Caption = HelperName.Days;
            col.AddDisplayFormat_ShowZeroShowNegative();
            col.AddGroupSummary(DevExpress.Data.SummaryItemType.Sum, ref gvVacationOrders);
            col.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvVacationOrders);

            gvVacationOrders.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = visibleIndex++;
            col.Name = "Balance";
            col.FieldName = "Balance";
            col.Caption = HelperName.BalanceCaption;
            col.AddDisplayFormat_ShowZeroShowNegative();
            col.AddGroupSummary(DevExpress.Data.SummaryItemType.Sum, ref gvVacationOrders);
            col.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvVacationOrders);

            gvVacationOrders.Columns.Add(col);


            col = new GridColumn();
            col.VisibleIndex = visibleIndex++;
            col.Name = "Remaining";
            col.FieldName = "Remaining";
            col.Caption = HelperName.RemainingBalance;
            col.AddDisplayFormat_ShowZeroShowNegative();
            col.AddGroupSummary(DevExpress.Data.SummaryItemType.Sum, ref gvVacationOrders);
            col.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvVacationOrders);

            gvVacationOrders.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = visibleIndex++;
            col.Name = "Vacation.Code";
            col.FieldName = "Vacation.Code";
            col.Caption = HelperName.VacationCode;
            gvVacationOrders.Columns.Add(col);


            col = new GridColumn();
            col.VisibleIndex = visibleIndex++;
            col.Name = "Vacation.Name";
            col.FieldName = "Vacation.Name";
            col.Caption = HelperName.Vacation;

            gvVacationOrders.Columns.Add(col);


            // Grouping on Vacation.Name collects orders by vacation type, so the group sums above
            // become per-type totals. This line must follow the column's Add, because the indexer
            // looks the column up by name.
            gvVacationOrders.Columns["Vacation.Name"].GroupIndex = 0;

            gvVacationOrders.OptionsBehavior.Editable = false;
            gvVacationOrders.SetColumnsReadOnly();

        }

        /// <summary>
        /// Group summary item created once per form and added to gvOnceOff by OnceOffInitSummaries.
        /// </summary>
        GridGroupSummaryItem onceOffAmountSum = new GridGroupSummaryItem();
        GridGroupSummaryItem AmountSum = new GridGroupSummaryItem();

        /// <summary>
        /// Groups the once-off view by kind and shows each group's Amount total. It must run after
        /// createSalaryOnceOffGrid, because the column lookups by name throw if the columns do not
        /// exist yet.
        /// </summary>
        private void OnceOffInitSummaries()
        {

            // GroupIndex 0 makes the kind description the first and only grouping level.
            gvOnceOff.Columns["SalaryOnceOff.KindDescription"].GroupIndex = 0;
            onceOffAmountSum.FieldName = "Amount";
            onceOffAmountSum.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // The number of decimals comes from AppHelper.Fraction. For example, a Fraction of 2
            // builds the format "{0:n2}", which shows a sum of 1234.5 as 1,234.50.
            onceOffAmountSum.DisplayFormat = "{0:n" + AppServer.AppCode.AppHelper.Fraction.ToString() + "}";
            // Shows the group total in the group footer under the Amount column rather than in the
            // group row.
            onceOffAmountSum.ShowInGroupColumnFooter = gvOnceOff.Columns["Amount"];
            gvOnceOff.GroupSummary.Add(onceOffAmountSum);
        }

    }
}
