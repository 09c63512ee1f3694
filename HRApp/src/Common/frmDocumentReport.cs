/*
 * Lets the user filter documents by date range, number range, status, kind, employee, parent and
 * document type, then fetches the matching list from DocumentFDM and shows it in a grid with a
 * photo column. On load, createGrid builds the columns and restores the saved layout, beginEdit
 * fills the enum lookups and the default start date, and dgSearch copies control values into the
 * shared _search object and binds the result. The employee, parent and document-type pickers write
 * their choice straight into _search. Because of that, dgSearch only clears Employee and
 * DocumentType when their box is empty, and never touches Parent. The grid layout is restored on
 * load and saved on closing, both under the form's Name.
 */
using AppServer;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using AppServer.Commons.Documents;
using AppServer.XtraGrid;
using Data;
using Data.CommonMethods;
using Data.VO.Accounts;
using Data.VO.Commons;
using Data.VO.HR;
using Data.VO.HR.HRCommon;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraNavBar;
using FDM;
using FDM.HR.HRCommon;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using WinControls;
using WinControls.DevExpressControls;


namespace HRApp.Common
{
    public partial class frmDocumentReport : AppServer.BaseForm.AppFormBase
    {
        /// <summary>
        /// Class Variables
        /// </summary>
        IList<DocumentVO> _documentList = new List<DocumentVO>();
        /// <summary>
        /// _fdm runs the query. _search is kept for the life of the form and filled from two
        /// places: the picker handlers and dgSearch.
        /// </summary>
        DocumentFDM _fdm = new DocumentFDM();
        DocumentFDM.Search _search = new DocumentFDM.Search();
        string msg = "";
        /// <summary>
        /// This and _gridTop are captured in beginEdit as the nav bar height and grid top at load
        /// time.
        /// </summary>
        int _navBarControl1Height;
        int _gridTop;
        /// <summary>
        /// One picture repository item, registered with the grid and assigned to the Photo column
        /// in createGrid.
        /// </summary>
        RepositoryItemPictureEdit photoEditor = new RepositoryItemPictureEdit();

        public frmDocumentReport()
        {
            InitializeComponent();
        }

        private void navBarControl1_GroupCollapsed(object sender, NavBarGroupEventArgs e)
        {
            // Collapsing shrinks the nav bar to 21% of its current height, rounded by
            // Convert.ToInt32. For example, 640 becomes 134 (from 134.4). The grid is then moved
            // to start at the new bottom of the nav bar.
            navBarControl1.Height = Convert.ToInt32(navBarControl1.Height * .21);
            gcDocumentList.Top = navBarControl1.Bottom;
            gcDocumentList.Height = this.Height - navBarControl1.Height + tsDocumentReport.Height;
        }

        private void navBarControl1_SizeChanged(object sender, EventArgs e)
        {
            navBarControl1.Left = 0;
            // The grid width leaves a gap of 1% of the form width. For a 1218-wide form and a
            // 317-wide nav bar: 1218 - 317 - 12 (12.18 rounded by Convert.ToInt16) = 889.
            gcDocumentList.Width = this.Width - navBarControl1.Width - Convert.ToInt16(this.Width * .01);
            gcDocumentList.Left = navBarControl1.Right;
            // Height is reset to the form height minus 5, whatever the toolbar takes.
            gcDocumentList.Height = this.Height - 5;

        }

        /// <summary>
        /// Event Handler For FormLoad event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void frmDocumentReport_Load(object sender, EventArgs e)
        {
            // Order matters here. Columns and the saved layout are set up before data is bound.
            // The lookups and dates must be filled before dgSearch reads them. Any failure is
            // shown as a message instead of leaving this async void handler.
            try
            {
                createGrid();
                beginEdit();
                await dgSearch();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Assisstant function to begin form visualisation
        /// </summary>
        void beginEdit()
        {
            // In right-to-left mode, every filter control is moved to the shared left offset and
            // the form gets its Arabic title. This title replaces the one createGrid set, because
            // createGrid runs first.
            if (AppHelper.RightToLeft)
            {
                navBarControl1.ActiveGroup = navBarGroup1;
                foreach (var control in navBarGroupControlContainer1.Controls)
                {
                    ((Control)control).Left = AppHelper.ControlLeftShift;
                }

                this.Text = "تقرير الوثائق";

            }
            // The lookups are filled from the enum types. cbStatuses shows an unselected item (set
            // in the Designer), and dgSearch maps null to no status filter. cbKinds.EditValue is
            // cast without a null check.
            cbStatuses.DataSourceEnum(typeof(DocumentVO.Statuses));
            cbKinds.DataSourceEnum(typeof(DocumentVO.Kinds));
            // These two steps together make the start date one month and one year before now, at
            // midnight. For example, from the 15th of a month at any hour, the result is the 15th
            // of the previous month, a year earlier, at 00:00.
            dtFrom.DateTime = DateTime.Now.AddMonths(-1);
            _navBarControl1Height = navBarControl1.Height;
            _gridTop = gcDocumentList.Top;
            dtFrom.DateTime = dtFrom.DateTime.Date.AddYears(-1);

        }

        /// <summary>
        /// search Data and Bind it to grid
        /// </summary>
        /// <returns></returns>
        async Task dgSearch()
        {
            // The free-text code filter comes from the toolbar item named tbSearch.
            _search.Code = tsDocumentReport.Items["tbSearch"].Text;
            _search.From = dtFrom.DateTime;
            _search.To = dtToDate.DateTime;
            if (tbFromNumber.Text != "")
            {
                // Non-numeric text throws a FormatException; an empty box clears FromCode.
                _search.FromCode = Convert.ToInt32(tbFromNumber.Text);
            }
            else
            {
                _search.FromCode = default;
            }
            if (tbToNumber.Text != "")
            {
                // An empty box clears ToCode.
                _search.ToCode = Convert.ToInt32(tbToNumber.Text);
            }
            else
            {
                _search.ToCode = default;
            }
            // A null status means the status filter is not applied; otherwise the value is cast to
            // the enum.
            if (cbStatuses.EditValue is null)
            {
                _search.Status = null;
            }
            else
            {
                _search.Status = (DocumentVO.Statuses)cbStatuses.EditValue;
            }
            // Employee is only assigned by stbEmployee_SelectClick. Here it is cleared only when
            // the box is empty, so an employee picked earlier stays in the filter while the box
            // has any text.
            if (string.IsNullOrEmpty(stbEmployee.Text))
            {
                _search.Employee = null;
            }
            _search.Kind = (DocumentVO.Kinds)cbKinds.EditValue;
            // Same rule as Employee: Guid.Empty means no document-type filter. A non-empty box
            // keeps the Id chosen in stbDocumentType_SelectClick.
            if (string.IsNullOrEmpty(stbDocumentType.Text))
            {
                _search.DocumentType = Guid.Empty;
            }
            _search.IsIssueDate = cbIssueDate.Checked;
            // The fetched list is kept in _documentList because the print handler later filters it
            // through the grid view.
            _documentList = await _fdm.GetDocumentListBy(_search);
            gcDocumentList.DataSource = _documentList;
        }

        /// <summary>
        /// Event Handler For Click Event SelectClick
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void stbEmployee_SelectClick(object sender, EventArgs e)
        {
            // The picker result is cast with as. If the picker returns nothing, or an object that
            // is not an EmployeeVO, the employee filter becomes null.
            _search.Employee = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.Employee, Guid.Empty) as EmployeeVO;
        }

        /// <summary>
        /// Event Handler For Click Event SelectClick
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void stbParent_SelectClick(object sender, EventArgs e)
        {
            // The parent picker searches with EmployeeDocumentType and keeps the result only if it
            // is a DocumentVO. dgSearch never resets this value.
            _search.Parent = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.EmployeeDocumentType, Guid.Empty) as DocumentVO;
        }

        /// <summary>
        /// Event Handler For tsDocumentReport  ItemClicked Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void tsDocumentReport_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Toolbar actions are dispatched by item name. Unknown names do nothing.
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;
                case "btnPrint":
                    // currentObj receives what GetFilteredDataSource builds from _documentList and
                    // the grid view.
                    currentObj = gvDocumentList.GetFilteredDataSource<DocumentVO>(_documentList);
                    break;
                case "btnPrintDefault":
                    // The print header starts with the form title, then adds label/value pairs.
                    // Labels are Arabic or English to match the layout. The date and employee
                    // values come from _search as of the last search, while the kind and status
                    // texts are read from the controls as they are now. The employee value is null
                    // when none was picked.
                    List<Tuple<string, string>> headerList = new List<Tuple<string, string>>() { new Tuple<string, string>(this.Text, this.Text) };
                    {
                        headerList.Add(new Tuple<string, string>(AppHelper.RightToLeft ? dtFrom.LabelArabic : dtFrom.Label, _search.From.ToShortDateString()));
                        headerList.Add(new Tuple<string, string>(AppHelper.RightToLeft ? dtToDate.LabelArabic : dtToDate.Label, _search.To.ToShortDateString()));
                        headerList.Add(new Tuple<string, string>(AppHelper.RightToLeft ? cbKinds.LabelArabic : cbKinds.Label, cbKinds.SelectedText));
                        headerList.Add(new Tuple<string, string>(AppHelper.RightToLeft ? cbStatuses.LabelArabic : cbStatuses.Label, cbStatuses.SelectedText));
                        headerList.Add(new Tuple<string, string>(AppHelper.RightToLeft ? stbEmployee.LabelArabic : stbEmployee.Label, _search.Employee?.Name));
                        headerList.Add(new Tuple<string, string>(AppHelper.RightToLeft ? "" : "", ""));
                        // The header list is handed over through a static field, so it must be set
                        // before ShowPrintDefault is called.
                        PrintDefaultHelper.tupleList = headerList;
                        AppHelper.ShowPrintDefault(gcDocumentList);
                    }
                    break;
                case "btnRefresh":
                    try
                    {
                        // Refresh reruns the search. Failures, such as non-numeric text in a
                        // number box, are shown as a message.
                        await dgSearch();
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
                case "btnShowCustomization":
                    AppHelper.ShowCustomizationGridForm(gvDocumentList, this.Name);
                    break;

            }
        }

        private void gvDocumentList_CalcRowHeight(object sender, RowHeightEventArgs e)
        {
            // Negative handles, such as group rows, are skipped. Rows whose document has a photo
            // get 120 px, matching the Photo column width. All other rows keep the default height.
            DocumentVO document = e.RowHandle > -1 ? gvDocumentList.GetRow(e.RowHandle) as DocumentVO : null;
            if (document != null && document.Photo != null)
            {
                e.RowHeight = 120;
            }
        }

        void createGrid()
        {
            // colIndx gives consecutive visible positions starting at 1. Each column takes the
            // current value, and then colIndx is incremented.
            byte colIndx = 1;
            GridColumn grdCol = new GridColumn();
            grdCol.VisibleIndex = 1;
            grdCol.Name = "Photo";
            grdCol.FieldName = "Photo";
            photoEditor.Caption.Appearance.BackColor = Color.FromArgb(200, Color.White);
            photoEditor.Caption.Appearance.ForeColor = Color.FromArgb(40, 40, 40);
            photoEditor.Caption.Text = "{Name}";
            photoEditor.SizeMode = PictureSizeMode.Stretch;
            gcDocumentList.RepositoryItems.Add(photoEditor);
            grdCol.BestFit();
            grdCol.ColumnEdit = photoEditor;
            grdCol.Width = 120;
            grdCol.VisibleIndex = colIndx++;
            gvDocumentList.Columns.Add(grdCol);


            grdCol = new GridColumn();
            grdCol.VisibleIndex = colIndx++;
            grdCol.Name = "Code";
            grdCol.FieldName = "Code";
            gvDocumentList.Columns.Add(grdCol);


            grdCol = new GridColumn();

            grdCol.VisibleIndex = colIndx++;
            grdCol.Name = "DocumentCode";
            grdCol.FieldName = "DocumentCode";
            gvDocumentList.Columns.Add(grdCol);

            grdCol = new GridColumn();

            grdCol.VisibleIndex = colIndx++;
            grdCol.Name = "Name";
            grdCol.FieldName = "Name";
            gvDocumentList.Columns.Add(grdCol);

            grdCol = new GridColumn();

            grdCol.VisibleIndex = colIndx++;
            grdCol.Name = "DocumentType.Name";
            grdCol.FieldName = "DocumentType.Name";
            gvDocumentList.Columns.Add(grdCol);

            grdCol = new GridColumn();

            grdCol.VisibleIndex = colIndx++;
            grdCol.Name = "IssueDate";
            grdCol.FieldName = "IssueDate";
            gvDocumentList.Columns.Add(grdCol);

            grdCol = new GridColumn();

            grdCol.VisibleIndex = colIndx++;
            grdCol.Name = "ExpiryDate";
            grdCol.FieldName = "ExpiryDate";
            gvDocumentList.Columns.Add(grdCol);

            grdCol = new GridColumn();

            grdCol.VisibleIndex = colIndx++;
            grdCol.Name = "StatusDescription";
            grdCol.FieldName = "StatusDescription";
            gvDocumentList.Columns.Add(grdCol);

            grdCol = new GridColumn();

            grdCol.VisibleIndex = colIndx++;
            grdCol.Name = "IssuePlace";
            grdCol.FieldName = "IssuePlace";
            gvDocumentList.Columns.Add(grdCol);


            grdCol = new GridColumn();

            grdCol.VisibleIndex = colIndx++;
            grdCol.Name = "Employee.Code";
            grdCol.FieldName = "Employee.Code";
            // The employee and cost-center columns take their captions from HelperName. The other
            // captions are set below according to the language.
            grdCol.Caption = HelperName.EmployeeCode;
            gvDocumentList.Columns.Add(grdCol);

            grdCol = new GridColumn();

            grdCol.VisibleIndex = colIndx++;
            grdCol.Name = "Employee.Number";
            grdCol.FieldName = "Employee.Number";
            grdCol.Caption = HelperName.EmployeeNumber;
            gvDocumentList.Columns.Add(grdCol);

            grdCol = new GridColumn();

            grdCol.VisibleIndex = colIndx++;
            grdCol.Name = "Employee.Name";
            grdCol.FieldName = "Employee.Name";
            grdCol.Caption = HelperName.EmployeeName;
            gvDocumentList.Columns.Add(grdCol);

            grdCol = new GridColumn();

            grdCol.VisibleIndex = colIndx++;
            grdCol.Name = "Employee.ServiceEndDate";
            grdCol.FieldName = "Employee.ServiceEndDate";
            grdCol.Caption = HelperName.ServiceEnd;
            // This column is added hidden, even though it still uses up an index. A restored
            // layout or the customization form can show it.
            grdCol.Visible = false;
            gvDocumentList.Columns.Add(grdCol);

            grdCol = new GridColumn();

            grdCol.VisibleIndex = colIndx++;
            grdCol.Name = "CostCenter.Name";
            grdCol.FieldName = "CostCenter.Name";
            grdCol.Caption = HelperName.CostCenter;
            gvDocumentList.Columns.Add(grdCol);

            if (!AppHelper.RightToLeft)
            {

                gvDocumentList.Columns["Code"].Caption = "Code";
                gvDocumentList.Columns["DocumentCode"].Caption = "DocumentCode";
                gvDocumentList.Columns["Name"].Caption = "Name";
                gvDocumentList.Columns["IssueDate"].Caption = "Issue Date";
                gvDocumentList.Columns["ExpiryDate"].Caption = "Expiry Date";
                gvDocumentList.Columns["IssuePlace"].Caption = "Issue Place";
                gvDocumentList.Columns["StatusDescription"].Caption = "Status Description";
                gvDocumentList.Columns["Employee.Name"].Caption = "Employee Name";
                gvDocumentList.Columns["DocumentType.Name"].Caption = "Document Type";
            }

            else
            {
                gvDocumentList.Columns["Code"].Caption = "رقم الهوية";
                gvDocumentList.Columns["DocumentCode"].Caption = "الرقم";
                gvDocumentList.Columns["Name"].Caption = "اسم";
                gvDocumentList.Columns["IssueDate"].Caption = "تاريخ الاصدار";
                gvDocumentList.Columns["ExpiryDate"].Caption = "تاريخ الانتهاء";
                gvDocumentList.Columns["IssuePlace"].Caption = "مكان الاصدار";
                gvDocumentList.Columns["StatusDescription"].Caption = "الحالة";
                gvDocumentList.Columns["Employee.Name"].Caption = "اسم الموظف";
                gvDocumentList.Columns["DocumentType.Name"].Caption = "نوع الوثيقة";
                Text = "دليل الوثائق";
            }
            // Report settings are applied first, and then any saved layout for this form's Name
            // overrides the defaults.
            GridHelper.ReportSetting(gvDocumentList);
            AppHelper.RestoreLayoutFromXml(gvDocumentList, this.Name);
        }

        private async void gvDocumentList_DoubleClick(object sender, EventArgs e)
        {
            // After the edit, only the current row is reloaded from the database, not the whole
            // list.
            DocumentHelper.DocumentEdit(ref gvDocumentList);
            await gcDocumentList.UpdateCurrentRowDataFromDatabase<DocumentVO>();
        }

        private void stbDocumentType_SelectClick(object sender, EventArgs e)
        {
            (new frmServerSelect(SearchKinds.HRDictionary, HRDictionaryVO.EntityKinds.LookUpEntity, AccountVO.NodeTypes.None)).ShowDialog();
            // The selection dialog returns its choice through AppHelper.Obj. The box text and
            // DocumentType Id change only when that object is an HRDictionaryVO, so cancelling
            // keeps the previous filter.
            HRDictionaryVO obj = AppHelper.Obj as HRDictionaryVO;
            if (obj is not null)
            {
                stbDocumentType.Text = obj.Name;
                _search.DocumentType = obj.Id;
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            // The layout is saved under the same Name key that createGrid restores from.
            AppHelper.SaveLayoutToXml(gvDocumentList, this.Name);
        }
    }
}
