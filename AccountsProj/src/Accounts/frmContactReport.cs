/*
 * Shows contact records in a read-only grid, filtered by a set of chosen customers, a date range
 * and the toolbar search text. On load the form builds its columns and sets the default start
 * date. It then queries at once if currentObj already carries a customer, either as a
 * CustomerSupplierVO or as a Guid. Both that path and the customer picker put the chosen customers
 * into the static AppHelper.ObjectList. getCustomerAccount turns that list into customer ids and
 * calls refreshGrid, which reads the editors into _search, queries TeacherFDM and binds the
 * result. Grid layout is restored when the columns are built and saved when the form closes.
 */
using DevExpress.XtraEditors.Controls;
using FDM;
using FDM.Accounts;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using AppServer.BaseForm;
using WinControls;
using Data.VO.Commons;
using AppServer.AppCode;
using Data.VO.Accounts;

namespace AccountsProj.Accounts
{
    public partial class frmContactReport : AppFormBase
    {
        /// <summary>
        /// Result of the most recent GetContactBy call; it is bound to the grid, and btnPrint hands
        /// it on through currentObj.
        /// </summary>
        IList<Data.VO.Commons.ContactVO> _list = new List<Data.VO.Commons.ContactVO>();
        TeacherFDM _fdm = new TeacherFDM();
        /// <summary>
        /// The filter lives for the whole form, so CustomerIds persists between refreshes until
        /// getCustomerAccount replaces it.
        /// </summary>
        TeacherFDM.Search _search = new TeacherFDM.Search();

        /// <summary>
        /// One memo editor is shared by both address columns so multi-line addresses display inside
        /// the cell.
        /// </summary>
        DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit memoEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
        public frmContactReport()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Buttons are matched by item Name; items with any other name do nothing.
        /// </summary>
        private async void tsTeacher_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnShowCustomization":
                    AppHelper.ShowCustomizationGridForm(gvContactReport, this.Name); break;
                case "btnExit":
                    this.Close(); break;
                case "btnPrint":
                    // btnPrint only copies the dates into the shared SearchParameterVO singleton
                    // and exposes _list via currentObj; no printing starts here.
                    getSearchParamerterForPrint();
                    currentObj = _list;
                    break;
                case "btnPrintDefault":
                    List<Tuple<string, string>> list = new List<Tuple<string, string>>()
                {
                    new Tuple<string,string>(this.Text,this.Text),
                };

                    // Takes the first bound row whose supplier code is not "". A row with a null
                    // CustomerSupplier also passes, because null != "" is true, and it then yields
                    // a null name. A null DataSource is treated as an empty list, giving a null
                    // name.
                    list.Add(new Tuple<string, string>(AppHelper.RightToLeft ? "اسم العميل" : "Client Name", ((IList<ContactVO>)gcContactReport.DataSource ?? new List<ContactVO>())
                        .Where(o => o.CustomerSupplier?.Code != "").FirstOrDefault()?.CustomerSupplier?.Name));

                    // Dates come from _search, so they are the values used at the last refresh,
                    // not what the editors show now.
                    list.Add(new Tuple<string, string>(AppHelper.RightToLeft ? dtFromDate.LabelArabic : dtFromDate.Label, _search.From.ToShortDateString()));
                    list.Add(new Tuple<string, string>(AppHelper.RightToLeft ? dtToDate.LabelArabic : dtToDate.Label, _search.To.ToShortDateString()));

                    list.Add(new Tuple<string, string>(AppHelper.RightToLeft ? "" : "", ""));

                    // The header rows go through a static field, so they must be set before
                    // ShowPrintDefault reads them.
                    PrintDefaultHelper.tupleList = list;
                    AppHelper.ShowPrintDefault(this.gcContactReport);
                    break;
                case "btnRefresh":
                    await refreshGrid();
                    break;


            }
        }
    
        /// <summary>
        /// Publishes the last-used date range through the SearchParameterVO singleton for the print
        /// path to read.
        /// </summary>
        private void getSearchParamerterForPrint()
        {
            Data.VO.Commons.SearchParameterVO.Instance.FromDate = _search.From;
            Data.VO.Commons.SearchParameterVO.Instance.ToDate = _search.To;

        }
        /// <summary>
        /// createGrid must run before beginEdit, because beginEdit can already call refreshGrid on
        /// those columns. A Guid in currentObj is added to the existing CustomerIds rather than
        /// replacing them.
        /// </summary>
        private async void frmTeacher_Load(object sender, EventArgs e)
        {
            createGrid();
            await beginEdit();
            if (currentObj is Guid)
            {
                _search.CustomerIds.Add((Guid)currentObj);
                await refreshGrid();
            }
            navBarControl.ActiveGroup = navBarGroup1;
            if (AppHelper.RightToLeft)
            {
                // In right-to-left mode every control in the options panel is moved to the same
                // left offset, ControlLeftShift minus 10.
                foreach (var cont in navBarGroupControlContainer1.Controls)
                {
                    (cont as Control).Left = AppHelper.ControlLeftShift - 10;
                }
                this.Text = "معلومات الاتصال";
            }
            // Runs after any initial query, so column widths fit the loaded rows.
            gvContactReport.BestFitColumns();

        }

        /// <summary>
        /// Only the From date is given a default, one year before now; To keeps whatever value the
        /// editor already holds.
        /// </summary>
        private async System.Threading.Tasks.Task beginEdit()
        {
            dtFromDate.DateTime = DateTime.Now.AddYears(-1);
            createSelectedCustomerGrid();
            if (currentObj is CustomerSupplierVO)
            {
                // The passed customer is put into ObjectList so it follows the same path as a
                // picker selection.
                AppHelper.ObjectList = new List<object>();
                AppHelper.ObjectList.Add(currentObj);
                await getCustomerAccount();
            }

        }
        

        /// <summary>
        /// Columns are added in a fixed order, and the byte counter gives them VisibleIndex 0
        /// through 9. RestoreLayoutFromXml runs last so a saved layout overrides these defaults.
        /// </summary>
        private void createGrid()
        {
            byte i = 0;
            DevExpress.XtraGrid.Columns.GridColumn c = new DevExpress.XtraGrid.Columns.GridColumn { VisibleIndex = i++ };
            c.Name = "Name";
            c.FieldName = "Name";
            c.OptionsColumn.AllowEdit = false;
            gvContactReport.Columns.Add(c);
            

            c = new DevExpress.XtraGrid.Columns.GridColumn { VisibleIndex = i++ };
            c.Name = "LandPhone";
            c.FieldName = "LandPhone";
            gvContactReport.Columns.Add(c);

            c = new DevExpress.XtraGrid.Columns.GridColumn { VisibleIndex = i++ };
            c.Name = "CellPhone";
            c.FieldName = "CellPhone";
            gvContactReport.Columns.Add(c);

            c = new DevExpress.XtraGrid.Columns.GridColumn { VisibleIndex = i++ };
            c.Name = "Email";
            c.FieldName = "Email";
            gvContactReport.Columns.Add(c);

            c = new DevExpress.XtraGrid.Columns.GridColumn { VisibleIndex = i++ };
            c.Name = "Fax";
            c.FieldName = "Fax";
            gvContactReport.Columns.Add(c);

            c = new DevExpress.XtraGrid.Columns.GridColumn { VisibleIndex = i++ };
            c.Name = "HomeAdrees";
            c.FieldName = "HomeAdrees";
            c.OptionsColumn.AllowEdit = false;
            c.ColumnEdit =memoEdit;
            gvContactReport.Columns.Add(c);


            c = new DevExpress.XtraGrid.Columns.GridColumn { VisibleIndex = i++ };
            c.Name = "WorkAdrees";
            c.FieldName = "WorkAdrees";
            c.OptionsColumn.AllowEdit = false;
            c.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            c.ColumnEdit = memoEdit;
            gvContactReport.Columns.Add(c);

            c = new DevExpress.XtraGrid.Columns.GridColumn { VisibleIndex = i++ };
            c.Name = "PostCode";
            c.FieldName = "PostCode";
            gvContactReport.Columns.Add(c);

            c = new DevExpress.XtraGrid.Columns.GridColumn { VisibleIndex = i++};
            c.Name = "WebSite";
            c.FieldName = "WebSite";
            gvContactReport.Columns.Add(c);

            // A dotted FieldName binds the nested Name of each row's CustomerSupplier.
            c = new DevExpress.XtraGrid.Columns.GridColumn { VisibleIndex = i++  };
            c.Name = "CustomerSupplier.Name";
            c.FieldName = "CustomerSupplier.Name";
            gvContactReport.Columns.Add(c);
            // The English branch sets no caption for CellPhone or Fax, so those keep their default
            // header there.
            if (!AppHelper.RightToLeft)
            {
                gvContactReport.Columns["PostCode"].Caption = "postal Code";
                gvContactReport.Columns["Email"].Caption = "Email";
                gvContactReport.Columns["LandPhone"].Caption = "Land Phone";
                gvContactReport.Columns["Name"].Caption = "Name";
                gvContactReport.Columns["WorkAdrees"].Caption = "Work Adrees";
                gvContactReport.Columns["HomeAdrees"].Caption = "Home Adrees";
                gvContactReport.Columns["CustomerSupplier.Name"].Caption = "Customer Name";
                gvContactReport.Columns["WebSite"].Caption = "WebSite";
            }
            else
            {
                gvContactReport.Columns["PostCode"].Caption = "الرقم البريدي";
                gvContactReport.Columns["WorkAdrees"].Caption = "عنوان العمل";
                gvContactReport.Columns["HomeAdrees"].Caption = "عنوان البيت";
                gvContactReport.Columns["CustomerSupplier.Name"].Caption = "إسم العميل";
                gvContactReport.Columns["Name"].Caption = "الاسم";
                gvContactReport.Columns["LandPhone"].Caption = "الهاتف الارضي";
                gvContactReport.Columns["CellPhone"].Caption = "المحمول";
                gvContactReport.Columns["Fax"].Caption = "فاكس";
                gvContactReport.Columns["Email"].Caption = "البريد الالكتروني";
                gvContactReport.Columns["WebSite"].Caption = "الموقع الالكتروني";
            }
            // The whole view is read-only, which also covers columns that never set AllowEdit to
            // false.
            gvContactReport.OptionsBehavior.Editable = false;

            gvContactReport.OptionsView.ShowAutoFilterRow = true;
            AppHelper.RestoreLayoutFromXml(gvContactReport, this.Name);
        }
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            // Saves under the form Name, the same key createGrid restores from.
            AppHelper.SaveLayoutToXml(gvContactReport, this.Name);

        }

        private async System.Threading.Tasks.Task refreshGrid()
        {
            // The search text is read from the toolbar item named tbSearch, so that item must
            // exist in the toolbar.
            _search.Code = tsContactReport.Items["tbSearch"].Text;
            _search.From = dtFromDate.DateTime;
            _search.To = dtToDate.DateTime;

            _list = await _fdm.GetContactBy(_search);
            gcContactReport.DataSource = _list;
            // Clearing currentObj means a value passed in at open is not picked up again after the
            // first refresh.
            currentObj = null;

            // With exactly one account id, grouping and the account columns are hidden. Otherwise
            // the group panel is shown, and both paths expand all groups.
            if (_search.accountIds.Count == 1)
            {
                gvContactReport.OptionsView.ShowGroupPanel = false;
                gvContactReport.OptionsView.ShowGroupExpandCollapseButtons = false;
                gvContactReport.Columns["Account.CodeName"].GroupIndex = -1;
                gvContactReport.Columns["Account.Code"].Visible = false;
                gvContactReport.Columns["Account.CodeName"].Visible = false;
                gvContactReport.ExpandAllGroups();
            }
            else
            {
                gvContactReport.OptionsView.ShowGroupPanel = true;
                gvContactReport.ExpandAllGroups();
            }





        }

    

        private void navBarControl1_SizeChanged(object sender, EventArgs e)
        {
            this.navBarControl.Left = 0;
            // Example: a form 1152 wide with a 281-wide nav bar gives 1152 - 281 -
            // Convert.ToInt16(11.52) = 1152 - 281 - 12 = 859. The height leaves room for three
            // toolbar heights, 114 for a 38-high toolbar.
            gcContactReport.Width = this.Width - navBarControl.Width - Convert.ToInt16(this.Width * 0.01);
            gcContactReport.Left = navBarControl.Right;
            gcContactReport.Height = this.Height - tsContactReport.Height * 3;
        }
     
        private  async void stbCustomer_SelectClick(object sender, EventArgs e)
        {
            // ObjectList is reset before the dialog, so a dialog closed with nothing chosen leaves
            // it empty and the method returns.
            AppHelper.ObjectList = new List<object>();
            frmServerSelect f = new frmServerSelect(
                 Data.VO.Commons.SearchKinds.Customer 
                , default(Guid)
                , default(Data.VO.Store.ItemVO.Filters)
                , null
                , null
             );

            // MultiSelect is static on frmServerSelect and is set before ShowDialog so the picker
            // allows several customers.
            frmServerSelect.MultiSelect = true;
            f.ShowDialog();
            if (AppHelper.ObjectList.Count == 0)
                return;
            await getCustomerAccount();
         }

        private async System.Threading.Tasks.Task getCustomerAccount()
        {
            // Replaces CustomerIds rather than appending, so a new selection drops earlier ids,
            // including one added at load. Each entry is cast to CustomerSupplierVO to read its
            // Id.
            _search.CustomerIds = AppHelper.ObjectList.Select(o => o as CustomerSupplierVO).ToList().Select(o => o.Id).ToList();
            // The side grid is bound to the same ObjectList instance, which shows the customers
            // now used as the filter.
            gcCustomerSelected.DataSource = AppHelper.ObjectList;
            await refreshGrid();
        }
        /// <summary>
        /// Builds the read-only Code and Name columns of the side grid that lists the chosen
        /// customers.
        /// </summary>
        private void createSelectedCustomerGrid()
        {
            DevExpress.XtraGrid.Columns.GridColumn c;


            c = new DevExpress.XtraGrid.Columns.GridColumn();
            c.VisibleIndex = 0;
            c.Name = "Code";
            c.FieldName = "Code";
            gvCustomerSelected.Columns.Add(c);

            c = new DevExpress.XtraGrid.Columns.GridColumn();
            c.VisibleIndex = 1;
            c.Name = "Name";
            c.FieldName = "Name";
            gvCustomerSelected.Columns.Add(c);
            if (!AppHelper.RightToLeft)
            {
                gvCustomerSelected.Columns["Code"].Caption = "Code";
                gvCustomerSelected.Columns["Name"].Caption = "Name";
            }
            else
            {
                gvCustomerSelected.Columns["Code"].Caption = "كود";
                gvCustomerSelected.Columns["Name"].Caption = "الاسم";
            }


            gvCustomerSelected.OptionsBehavior.Editable = false;
        }
        /// <summary>
        /// The empty handlers are still referenced from InitializeComponent, so removing one breaks
        /// the build unless its event wiring is removed too.
        /// </summary>
        private void gvTeacher_CustomDrawGroupRow(object sender, DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventArgs e)
        {

        }

        private void gvTeacher_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
        }

        private void GvTeacher_RowCountChanged(object sender, EventArgs e)
        {
          
        }

        private void gvTeacher_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
        }

        private void gvTeacher_CustomDrawRowFooterCell(object sender, DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgs e)
        {
          
        }
    }

}
