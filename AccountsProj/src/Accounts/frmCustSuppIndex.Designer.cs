using System;
using AppServer;
using AppServer.AppCode;
using AppServer.XtraGrid;
using Data;
using Data.CommonMethods;
using Data.VO.Accounts;
using Data.VO.RealEstate;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using FDM.Accounts;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using WinControls;
using AccountsProj.Common;
using FDM;
using AppServer.Commons;
using AppServer.Commons.Messages;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace AccountsProj.Accounts
{
    public class frmCustSuppIndex : AppServer.BaseForm.AppFormBase
    {
        public static CustomerSupplierVO.Kinds _Kind;
        CustomerSupplierVO.Kinds _formKind;
        IList<CustomerSupplierVO> _list = new List<CustomerSupplierVO>();
        IList<CustomerSupplierVO> _listGrid = new List<CustomerSupplierVO>();
        CustomerSupplierFDM _fdm = new CustomerSupplierFDM();
        CustomerSupplierFDM.Search _search = new CustomerSupplierFDM.Search();
        string msg = "";
        RepositoryItemPictureEdit photoEditor = new RepositoryItemPictureEdit();

        public frmCustSuppIndex()
        {
            InitializeComponent();
        }

        private async void CustSuppIndex_Load(object sender, EventArgs e)
        {
            try
            {
                _formKind = _Kind;
                tsItems();
                createGrid();
                await tvRefresh();
                InitSummaries();
                Text = _formKind.ToString();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        private async void tsItems()
        {
            var tsbtnContactReport = new ToolStripButton();
            tsCustSuppIndex.AddStatement();
            tsCustSuppIndex.AddCustomization();
            tsCustSuppIndex.AddTransfer();

            tsbtnContactReport = new ToolStripButton();
            tsbtnContactReport.Text = "Contact Report";
            if (AppHelper.RightToLeft)
            {
                tsbtnContactReport.Text = "معلومات الاتصال";
            }
            tsbtnContactReport.Name = "btnContactReport";
            tsbtnContactReport.TextImageRelation = TextImageRelation.ImageAboveText;
            tsbtnContactReport.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbtnContactReport.Image = global::AccountsProj.Properties.Resources.PublicFix_32x32;
            tsCustSuppIndex.Items.Insert(tsCustSuppIndex.Items.Count, tsbtnContactReport);

            tsCustSuppIndex.AddToolStripWhatsapp();

            tsCustSuppIndex.AddToolDateTime();
            tsCustSuppIndex.Items["btnToDate"].TextChanged += FrmCustSuppIndex_TextChanged;

            try
            {
                await cbRepresentative.Bind_Representative();
                cbRepresentative.Text = HelperName.Representative;
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }

            tsCustSuppIndex.AddToolStripShowLeaseUnit();

            ToolStripControlHost toolStripControlHost = tsCustSuppIndex.Items["btnShowLeaseUnit"] as ToolStripControlHost;
            if (toolStripControlHost != null)
            {
                CheckBox checkBox = toolStripControlHost.Control as CheckBox;
                if (checkBox != null)
                {
                    checkBox.CheckedChanged += cbShowLeaseUnit_CheckedChanged;
                }
            }
        }

        private bool _isLeaseInfoChecked;
        private async void cbShowLeaseUnit_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkBox = sender as CheckBox;
            if (checkBox != null)
            {
                if (checkBox.Checked)
                {
                    _isLeaseInfoChecked = true;

                    List<Guid> ids = _listGrid.Select(o => o.Id).ToList();
                    System.Collections.IList list = await _fdm.getTenantLeaseInfo(ids);
                    if (list == null) { return; }
                    int i = 0, index = 0;
                    Guid leaseId = Guid.Empty, customerId = Guid.Empty;
                    CustomerSupplierVO leaseObj = null;
                    foreach (object[] obj in list)
                    {
                        i = 0;
                        leaseId = (Guid)obj[i++];
                        customerId = (Guid)obj[i++];
                        leaseObj = _listGrid.Where(o => o.Id == customerId).FirstOrDefault();
                        if (leaseObj == null) { continue; }
                        index = _listGrid.IndexOf(leaseObj);
                        _listGrid[index].LeaseId = leaseId;
                        _listGrid[index].RealEstateName = Convert.ToString(obj[i++]);
                        _listGrid[index].RealEstateUnit = Convert.ToString(obj[i++]);
                    }
                    gvCustSuppIndex.RefreshData();
                }
                else
                {
                    _isLeaseInfoChecked = false;
                }
            }
        }

        private void createGrid()
        {
            byte visibleIndex = 0;
            GridColumn gridColumn = new GridColumn();
            gridColumn.VisibleIndex = 1;
            gridColumn.Name = "Number";
            gridColumn.FieldName = "Number";
            gvCustSuppIndex.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = visibleIndex++;
            gridColumn.Name = "Code";
            gridColumn.FieldName = "Code";
            gridColumn.Visible = false;
            gvCustSuppIndex.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = visibleIndex++;
            gridColumn.Name = "Name";
            gridColumn.FieldName = "Name";
            gvCustSuppIndex.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = visibleIndex++;
            gridColumn.Name = "Parent.Name";
            gridColumn.FieldName = "Parent.Name";
            gridColumn.Caption = HelperName.Parent;
            gridColumn.Visible = false;
            gvCustSuppIndex.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = visibleIndex++;
            gridColumn.Name = "Debit";
            gridColumn.FieldName = "Account.LocalDebit";
            gvCustSuppIndex.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = visibleIndex++;
            gridColumn.Name = "Credit";
            gridColumn.FieldName = "Account.LocalCredit";
            gvCustSuppIndex.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = visibleIndex++;
            gridColumn.Name = "LocalBalance";
            gridColumn.FieldName = "Account.LocalBalance";
            gvCustSuppIndex.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = visibleIndex++;
            gridColumn.Name = "CellPhone";
            gridColumn.FieldName = "CellPhone";
            gvCustSuppIndex.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = visibleIndex++;
            gridColumn.Name = "LandPhone";
            gridColumn.FieldName = "LandPhone";
            gvCustSuppIndex.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = visibleIndex++;
            gridColumn.Name = "Fax";
            gridColumn.FieldName = "Fax";
            gvCustSuppIndex.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = visibleIndex++;
            gridColumn.Name = "Email";
            gridColumn.FieldName = "Email";
            gvCustSuppIndex.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = visibleIndex++;
            gridColumn.Name = "Note";
            gridColumn.FieldName = "Note";
            gvCustSuppIndex.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = visibleIndex++;
            gridColumn.Name = "Gender";
            gridColumn.FieldName = "Gender";
            gridColumn.Caption = HelperName.Gender;
            gridColumn.Visible = false;
            gvCustSuppIndex.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = visibleIndex++;
            gridColumn.Name = "Classification.Name";
            gridColumn.FieldName = "Classification.Name";
            gridColumn.Caption = HelperName.Classification;
            gridColumn.Visible = false;
            gvCustSuppIndex.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = visibleIndex++;
            gridColumn.Name = "TaxNumber";
            gridColumn.FieldName = "TaxNumber";
            gridColumn.Caption = HelperName.TaxNumber;
            gridColumn.Visible = false;
            gvCustSuppIndex.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = visibleIndex++;
            gridColumn.Name = "RealEstateName";
            gridColumn.FieldName = "RealEstateName";
            gridColumn.Caption = HelperName.Building;
            gridColumn.Visible = false;
            gvCustSuppIndex.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = visibleIndex++;
            gridColumn.Name = "RealEstateUnit";
            gridColumn.FieldName = "RealEstateUnit";
            gridColumn.Caption = HelperName.UnitName;
            gridColumn.Visible = false;
            gvCustSuppIndex.Columns.Add(gridColumn);

            gvCustSuppIndex.AddCreatedDateColumn("", false);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = visibleIndex++;
            gridColumn.Name = "RepresentativeListNames";
            gridColumn.FieldName = "RepresentativeListNames";
            gridColumn.Caption = HelperName.Representative;
            gridColumn.Visible = false;
            gvCustSuppIndex.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = visibleIndex++;
            gridColumn.Name = "Photo";
            gridColumn.FieldName = "Photo";
            photoEditor.Caption.Appearance.BackColor = Color.FromArgb(200, Color.White);
            photoEditor.Caption.Appearance.ForeColor = Color.FromArgb(40, 40, 40);
            photoEditor.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            gcCustSuppIndex.RepositoryItems.Add(photoEditor);
            gridColumn.BestFit();
            gridColumn.ColumnEdit = photoEditor;
            gridColumn.Width = 120;

            gvCustSuppIndex.Columns.Add(gridColumn);

            gridColumn = new GridColumn();
            gridColumn.VisibleIndex = visibleIndex++;
            gridColumn.Name = "Nationality.Name";
            gridColumn.FieldName = "Nationality.Name";
            gridColumn.Caption = HelperName.Nationality;
            gridColumn.Visible = false;
            gvCustSuppIndex.Columns.Add(gridColumn);

            if (!AppHelper.RightToLeft)
            {
                gvCustSuppIndex.Columns["Code"].Caption = "Code";
                gvCustSuppIndex.Columns["Name"].Caption = "Name";
                gvCustSuppIndex.Columns["CellPhone"].Caption = "Cell Phone";
                gvCustSuppIndex.Columns["LandPhone"].Caption = "Land Phone";
                gvCustSuppIndex.Columns["Fax"].Caption = "Fax";
                gvCustSuppIndex.Columns["Email"].Caption = "Email";
                gvCustSuppIndex.Columns["Note"].Caption = "Note";
                gvCustSuppIndex.Columns["Account.LocalDebit"].Caption = "Debit";
                gvCustSuppIndex.Columns["Account.LocalCredit"].Caption = "Credit";
                gvCustSuppIndex.Columns["Account.LocalBalance"].Caption = "Balance";
            }
            else
            {
                gvCustSuppIndex.Columns["Code"].Caption = "كود";
                gvCustSuppIndex.Columns["Number"].Caption = "رقم";
                gvCustSuppIndex.Columns["Name"].Caption = "الاسم";
                gvCustSuppIndex.Columns["CellPhone"].Caption = "الموبايل";
                gvCustSuppIndex.Columns["LandPhone"].Caption = "الهاتف الارضي";
                gvCustSuppIndex.Columns["Fax"].Caption = "فاكس";
                gvCustSuppIndex.Columns["Email"].Caption = "البريد الالكتروني";
                gvCustSuppIndex.Columns["Note"].Caption = "البيان";
                gvCustSuppIndex.Columns["Account.LocalDebit"].Caption = "مدين";
                gvCustSuppIndex.Columns["Account.LocalCredit"].Caption = "دائن";
                gvCustSuppIndex.Columns["Account.LocalBalance"].Caption = "الرصيد";
            }
            gvCustSuppIndex.Columns["Account.LocalDebit"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvCustSuppIndex.Columns["Account.LocalDebit"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;
            gvCustSuppIndex.Columns["Account.LocalCredit"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvCustSuppIndex.Columns["Account.LocalCredit"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;
            gvCustSuppIndex.Columns["Account.LocalBalance"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvCustSuppIndex.Columns["Account.LocalBalance"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;

            gvCustSuppIndex.OptionsView.ShowAutoFilterRow = true;
            GridHelper.ReportSetting(gvCustSuppIndex, false);
        }

        private string GetFormName()
        {
            return "frmCustSuppIndex" + _formKind.ToString();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            AppHelper.SaveLayoutToXml(gvCustSuppIndex, GetFormName());
            AppHelper.SaveLayoutToXml(layoutControl1, GetFormName());
        }

        private void InitSummaries()
        {
            gvCustSuppIndex.OptionsView.ShowFooter = true;
            gvCustSuppIndex.Columns["Account.LocalDebit"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "Account.LocalDebit", "{0:n" + AppHelper.Fraction + "}");
            gvCustSuppIndex.Columns["Account.LocalCredit"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "Account.LocalCredit", "{0:n" + AppHelper.Fraction + "}");
            gvCustSuppIndex.Columns["Account.LocalBalance"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "Account.LocalBalance", "{0:n" + AppHelper.Fraction + "}");
            gvCustSuppIndex.BestFitColumns();
            AppHelper.RestoreLayoutFromXml(gvCustSuppIndex, GetFormName());
            AppHelper.RestoreLayoutFromXml(layoutControl1, GetFormName());
        }

        private async Task tvRefresh()
        {
            tvCustSuppIndex.Nodes.Clear();
            _list = await _fdm.GetAll(_formKind, CustomerSupplierVO.NodeTypes.Tree);
            _list.Insert(0, new CustomerSupplierVO { LocalName = "الكل", EnglishName = "All", Code = "" });
            PopulateTreeView(null, null);
            _list = _list.Where(item => item.NodeType == 0).ToList();
            if (tvCustSuppIndex.Nodes.Count > 1)
            {
                tvCustSuppIndex.SelectedNode = tvCustSuppIndex.Nodes[1];
            }
        }

        private void PopulateTreeView(CustomerSupplierVO parentId, TreeNode parentNode)
        {
            IList<CustomerSupplierVO> list = null;
            if (parentId == null)
            {
                list = _list.Where(item => item.Parent == parentId).ToList();
            }
            else
            {
                list = _list.Where(item => item.Parent != null && item.Parent.Id == parentId.Id).ToList();
            }
            TreeNode child;
            foreach (CustomerSupplierVO item in list)
            {
                if (parentNode == null)
                {
                    child = tvCustSuppIndex.Nodes.Add(item.Id.ToString(),
                          Convert.ToString(item.Code) + "    \t\t\t\t" + item.Name);
                }
                else if (item.NodeType == 0)
                {
                    child = parentNode.Nodes.Add(item.Id.ToString(),
                        item.Code.ToString() + "    \t\t\t\t" + item.Name, 2);
                }
                else
                {
                    child = parentNode.Nodes.Add(item.Id.ToString(),
                        item.Code.ToString() + "    \t\t\t\t" + item.Name, 0);
                }
                PopulateTreeView(item, child);
            }
        }

        private async void tvCustSuppIndex_AfterSelect(object sender, TreeViewEventArgs e)
        {
            _search.ParentId = new Guid(tvCustSuppIndex.SelectedNode.Name);
            await refreshGrid();
        }

        private async void FrmCustSuppIndex_TextChanged(object sender, EventArgs e)
        {
            DateTime.TryParse(Convert.ToString(sender), out toDateTime);
            _search.To = toDateTime;
            await refreshGrid();
        }

        Task taskGetCustomers;
        DateTime toDateTime;
        private async Task refreshGrid()
        {
            try
            {
                if (taskGetCustomers != null && !taskGetCustomers.IsCompleted) { return; }

                _search.Code = tsCustSuppIndex.Items["tbSearch"].Text;
                _search.Kind = _formKind;
                _search.To = toDateTime;
                _search.IncludeLeads = true;

                await Task.Run(async () =>
                {
                    _listGrid = await _fdm.GetCustomerSupplyListBy(_search);
                }).TaskMonitor(this);

                this.gcCustSuppIndex.BeginInvoke(new MethodInvoker(delegate ()
                {
                    gcCustSuppIndex.DataSource = _listGrid;
                }));
                sslCount.Text = _formKind.ToString() + " : " + _listGrid.Count;
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
            finally
            {
                if (gvCustSuppIndex.Columns["RealEstateName"] != null && gvCustSuppIndex.Columns["RealEstateUnit"] != null)
                {
                    if (gvCustSuppIndex.Columns["RealEstateName"].Visible || gvCustSuppIndex.Columns["RealEstateUnit"].Visible)
                    {
                        _isLeaseInfoChecked = true;
                    }
                }
                CheckBox checkBox = new CheckBox();
                checkBox.Checked = _isLeaseInfoChecked;
                cbShowLeaseUnit_CheckedChanged(checkBox, null);
            }
        }

        private async void tsCustSuppIndex_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                switch (e.ClickedItem.Name)
                {
                    case "btnAdd": await custSupplierAdd(); break;
                    case "btnEdit": await beginEdit(); break;
                    case "btnTransfer": await transfer(); break;
                    case "btnLedger": await showLedger(); break;
                    case "btnDelete": await custSupplierDelete(); break;
                    case "btnPrint":
                        if (_listGrid != null && _listGrid.Count > 0)
                        {
                            List<string> ids = _listGrid.Select(o => o.Code).ToList();
                            IList<CustomerSupplierVO> customerSupplierVOsOrdered = await _fdm.GetCustomerSuppliersBy(ids, true, _listGrid);
                            _listGrid = customerSupplierVOsOrdered;
                        }
                        currentObj = FilteredDataSourceHelper.GetFilteredDataSource(gvCustSuppIndex, _listGrid);
                        break;
                    case "btnPrintDefault":
                        string category = tvCustSuppIndex.SelectedNode.Text.Replace("    \t\t\t\t", "");
                        PrintDefaultHelper.tupleList = new List<Tuple<string, string>>()
                        {
                            new Tuple<string, string>(Text, Text),
                            new Tuple<string, string>(AppHelper.RightToLeft ? "التصنيف" : "Category", category),
                            new Tuple<string, string>(AppHelper.RightToLeft ? "إلى تاريخ" : "To Date", tsCustSuppIndex.Items["btnToDate"].Text),
                            new Tuple<string, string>("", "")
                        };
                        AppHelper.ShowPrintDefault(gcCustSuppIndex);
                        break;

                    case "btnRefresh": await tvRefresh(); break;
                    case "btnShowCustomization": AppHelper.ShowCustomizationGridForm(gvCustSuppIndex, GetFormName()); break;
                    case "btnContactReport": ShowContactReport(); break;
                    case "btnWhatsapp":
                        string cellPhone = "";
                        if (gvCustSuppIndex.FocusedRowHandle > -1)
                        {
                            cellPhone = ((CustomerSupplierVO)gvCustSuppIndex.GetRow(gvCustSuppIndex.FocusedRowHandle)).CellPhone;
                        }
                        string[] fieldNames = gvCustSuppIndex.GetFieldNames();
                        IList<CustomerSupplierVO> gridRows = gvCustSuppIndex.GetVisibleRows<CustomerSupplierVO>();
                        new frmWhatsAppMessage().ShowWhatsAppForm(cellPhone, "", false, gridRows, fieldNames);
                        break;
                    case "btnExit": this.Close(); break;
                }
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        private async Task transfer()
        {
            CustomerSupplierVO fromCustomerSupplierVO = null;
            CustomerSupplierVO selectedCustomer = null;
            if (tvCustSuppIndex.SelectedNode != null && tvCustSuppIndex.Focused)//get by tv
            {
                Guid id = new Guid(tvCustSuppIndex.SelectedNode.Name);
                fromCustomerSupplierVO = await _fdm.GetCustomerSupplierBy(id);

            }
            else if (gvCustSuppIndex.FocusedRowHandle >= 0)
            {
                selectedCustomer = (CustomerSupplierVO)gvCustSuppIndex.GetRow(gvCustSuppIndex.FocusedRowHandle);
                selectedCustomer = await _fdm.GetCustomerSupplierBy(selectedCustomer.Id);
                fromCustomerSupplierVO = selectedCustomer.Parent;
            }
            new frmCustomerSupplierTransfer().FormShow(_formKind, fromCustomerSupplierVO, selectedCustomer);
            await tvRefresh();
        }

        private void ShowContactReport()
        {
            CustomerSupplierVO vo = (CustomerSupplierVO)gvCustSuppIndex.GetRow(gvCustSuppIndex.FocusedRowHandle);
            ShowReportIndex<frmContactReport>(vo);
        }

        private async Task custSupplierAdd()
        {
            CustomerSupplierVO customerSupplierVO = null;
            if (tvCustSuppIndex.SelectedNode != null)
            {
                Guid parentId = new Guid(tvCustSuppIndex.SelectedNode.Name);
                if (parentId != Guid.Empty)
                {
                    customerSupplierVO = await _fdm.GetCustomerSupplierBy(parentId);
                    if (customerSupplierVO.NodeType == 0)
                    {
                        customerSupplierVO = null;
                    }
                }
            }
            else if (gvCustSuppIndex.FocusedRowHandle > 0)
            {
                customerSupplierVO = ((CustomerSupplierVO)gvCustSuppIndex.GetRow(gvCustSuppIndex.FocusedRowHandle)).Parent;
            }

            InvoiceHelper.CustomerShowForm(null, Guid.Empty, customerSupplierVO, _formKind, true);
            await tvRefresh();
        }

        private async Task custSupplierDelete()
        {
            try
            {
                Guid gid;
                if (this.ActiveControl is TreeView)
                {
                    gid = new Guid(tvCustSuppIndex.SelectedNode.Name);
                }
                else if (gvCustSuppIndex.FocusedRowHandle >= 0)
                {
                    gid = ((CustomerSupplierVO)gvCustSuppIndex.GetRow(gvCustSuppIndex.FocusedRowHandle)).Id;
                }
                else { return; }
                CustomerSupplierVO customerSupplierVO = await _fdm.GetCustomerSupplierBy(gid);
                msg = await _fdm.Delete(customerSupplierVO);

                AppHelper.ShowMessage(this, msg);

                await tvRefresh();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        private async Task showLedger()
        {
            try
            {
                if (gvCustSuppIndex.FocusedRowHandle < 0) { return; }

                Guid id = ((CustomerSupplierVO)gvCustSuppIndex.GetRow(gvCustSuppIndex.FocusedRowHandle)).Id;
                CustomerSupplierVO cs = await _fdm.GetCustomerSupplierBy(id);
                new frmTeacher().TeacherShow(null, null, null, cs, null, null, null);
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        private async Task beginEdit()
        {
            if (tvCustSuppIndex.SelectedNode != null && tvCustSuppIndex.Focused)//edit by tv
            {
                Guid id = new Guid(tvCustSuppIndex.SelectedNode.Name);
                InvoiceHelper.CustomerShowForm(null, id, null, 0, true);
                await tvRefresh();
            }
            else if (gvCustSuppIndex.FocusedRowHandle >= 0)
            {
                Guid id = ((CustomerSupplierVO)gvCustSuppIndex.GetRow(gvCustSuppIndex.FocusedRowHandle)).Id;
                InvoiceHelper.CustomerShowForm(null, id, null, 0, true);
                await refreshOneRow(id);
            }
        }

        private async Task refreshOneRow(Guid customerId)
        {
            _search.CustomerId = customerId;
            IList<CustomerSupplierVO> _listWithoutled = await _fdm.GetCustomerSupplyListBy(_search);
            CustomerSupplierVO customer = _listGrid.Where(item => item.Id == customerId).FirstOrDefault();
            int index = _listGrid.IndexOf(customer);
            CustomerSupplierVO customerModified = _listWithoutled.Where(item => item.Id == customerId).FirstOrDefault();
            if (customerModified == null) { _listGrid.Remove(customer); }
            else if (index >= 0) { _listGrid[index] = customerModified; }
            else { _listGrid.Add(customerModified); }
            gcCustSuppIndex.DataSource = _listGrid;
            gvCustSuppIndex.RefreshData();
            _search.CustomerId = Guid.Empty;
        }

        private void gvCustSuppIndex_CalcRowHeight(object sender, DevExpress.XtraGrid.Views.Grid.RowHeightEventArgs e)
        {
            try
            {
                if (taskGetCustomers != null && !taskGetCustomers.IsCompleted) { return; }

                if (e.RowHandle > -1)
                    if ((gvCustSuppIndex.GetRow(e.RowHandle) as CustomerSupplierVO)?.Photo != null)
                    {
                        e.RowHeight = 120;
                    }
            }
            catch (Exception)
            {

            }
        }

        private async void gcCustSuppIndex_DoubleClick(object sender, EventArgs e)
        {
            await showLedger();
        }

        private void gcCustSuppIndex_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                radialMenu1.ItemAutoSize = DevExpress.XtraBars.Ribbon.RadialMenuItemAutoSize.None;
                Point point = new Point(System.Windows.Forms.Cursor.Position.X + 150, Cursor.Position.Y);
                radialMenu1.ShowPopup(point, true);
            }
        }

        private async void btnMenuAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            radialMenu1.Collapse(false);
            await custSupplierAdd();
        }

        private async void btnMenuEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            radialMenu1.Collapse(false);
            await beginEdit();
        }

        private async void btnMenuDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            radialMenu1.Collapse(false);
            await custSupplierDelete();
        }

        private async void btnMenuLedger_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            radialMenu1.Collapse(false);
            await showLedger();
        }

        private async void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            radialMenu1.Collapse(false);
            CustomerSupplierVO focusedRow = gvCustSuppIndex.GetRow(gvCustSuppIndex.FocusedRowHandle) as CustomerSupplierVO;
            if (focusedRow == null) { return; }
            CustomerSupplierVO customerSupplier = await _fdm.GetCustomerSupplierBy(focusedRow.Id);
            AccountVO accountVO = await _fdm.GetCustomerSupplierAccoun(customerSupplier);
            new frmVoucher().VoucherShowDialog(VoucherVO.VoucherKinds.Payment, Guid.Empty, null, true, true, null, customerSupplier, false, null, null, accountVO);
            await refreshOneRow(customerSupplier.Id);
        }

        private async void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            radialMenu1.Collapse(false);
            CustomerSupplierVO focusedRow = gvCustSuppIndex.GetRow(gvCustSuppIndex.FocusedRowHandle) as CustomerSupplierVO;
            if (focusedRow == null) { return; }
            CustomerSupplierVO customerSupplier = await _fdm.GetCustomerSupplierBy(focusedRow.Id);
            AccountVO accountVO = await _fdm.GetCustomerSupplierAccoun(customerSupplier);
            new frmVoucher().VoucherShowDialog(VoucherVO.VoucherKinds.Receive, Guid.Empty, null, true, true, null, customerSupplier, false, null, null, accountVO);
            await refreshOneRow(customerSupplier.Id);
        }

        private async void cbRepresentative_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            _search.RepIds = AppServer.AppCode.ExtensionMethods.GetHRDictionaryIds(ref cbRepresentative);
            await refreshGrid();
            if (string.IsNullOrEmpty(cbRepresentative.Text))
            {
                cbRepresentative.Text = HelperName.Representative;
            }
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCustSuppIndex));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.ssCustSuppIndex = new System.Windows.Forms.StatusStrip();
            this.sslCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsCustSuppIndex = new WinControls.WinToolStripIndex(this.components);
            this.tvCustSuppIndex = new System.Windows.Forms.TreeView();
            this.gcCustSuppIndex = new DevExpress.XtraGrid.GridControl();
            this.gvCustSuppIndex = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.radialMenu1 = new DevExpress.XtraBars.Ribbon.RadialMenu(this.components);
            this.btnMenuAdd = new DevExpress.XtraBars.BarButtonItem();
            this.btnMenuEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnMenuDelete = new DevExpress.XtraBars.BarButtonItem();
            this.btnMenuLedger = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            this.cbRepresentative = new WinControls.WinCheckedComboBoxEdit();
            this.ssCustSuppIndex.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcCustSuppIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCustSuppIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radialMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRepresentative.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "User-Group-icon.png");
            // 
            // ssCustSuppIndex
            // 
            this.ssCustSuppIndex.AutoSize = false;
            this.ssCustSuppIndex.Dock = System.Windows.Forms.DockStyle.None;
            this.ssCustSuppIndex.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sslCount});
            this.ssCustSuppIndex.Location = new System.Drawing.Point(0, 516);
            this.ssCustSuppIndex.Name = "ssCustSuppIndex";
            this.ssCustSuppIndex.Size = new System.Drawing.Size(1193, 25);
            this.ssCustSuppIndex.TabIndex = 3;
            this.ssCustSuppIndex.Text = "statusStrip1";
            // 
            // sslCount
            // 
            this.sslCount.Name = "sslCount";
            this.sslCount.Size = new System.Drawing.Size(118, 20);
            this.sslCount.Text = "toolStripStatusLabel1";
            // 
            // tsCustSuppIndex
            // 
            this.tsCustSuppIndex.Location = new System.Drawing.Point(0, 0);
            this.tsCustSuppIndex.Name = "tsCustSuppIndex";
            this.tsCustSuppIndex.Size = new System.Drawing.Size(1193, 38);
            this.tsCustSuppIndex.TabIndex = 2;
            this.tsCustSuppIndex.Text = "winToolStripIndex1";
            this.tsCustSuppIndex.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsCustSuppIndex_ItemClicked);
            // 
            // tvCustSuppIndex
            // 
            this.tvCustSuppIndex.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tvCustSuppIndex.ImageIndex = 0;
            this.tvCustSuppIndex.ImageList = this.imageList1;
            this.tvCustSuppIndex.Location = new System.Drawing.Point(0, 0);
            this.tvCustSuppIndex.Name = "tvCustSuppIndex";
            this.tvCustSuppIndex.SelectedImageIndex = 0;
            this.tvCustSuppIndex.Size = new System.Drawing.Size(319, 506);
            this.tvCustSuppIndex.TabIndex = 1;
            this.tvCustSuppIndex.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvCustSuppIndex_AfterSelect);
            // 
            // gcCustSuppIndex
            // 
            this.gcCustSuppIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcCustSuppIndex.Location = new System.Drawing.Point(329, 0);
            this.gcCustSuppIndex.MainView = this.gvCustSuppIndex;
            this.gcCustSuppIndex.Name = "gcCustSuppIndex";
            this.gcCustSuppIndex.Size = new System.Drawing.Size(864, 506);
            this.gcCustSuppIndex.TabIndex = 4;
            this.gcCustSuppIndex.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCustSuppIndex});
            this.gcCustSuppIndex.DoubleClick += new System.EventHandler(this.gcCustSuppIndex_DoubleClick);
            this.gcCustSuppIndex.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gcCustSuppIndex_MouseClick);
            // 
            // gvCustSuppIndex
            // 
            this.gvCustSuppIndex.GridControl = this.gcCustSuppIndex;
            this.gvCustSuppIndex.Name = "gvCustSuppIndex";
            this.gvCustSuppIndex.CalcRowHeight += new DevExpress.XtraGrid.Views.Grid.RowHeightEventHandler(this.gvCustSuppIndex_CalcRowHeight);
            // 
            // radialMenu1
            // 
            this.radialMenu1.Glyph = ((System.Drawing.Image)(resources.GetObject("radialMenu1.Glyph")));
            this.radialMenu1.InnerRadius = 15;
            this.radialMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMenuAdd),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMenuEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMenuDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMenuLedger),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2)});
            this.radialMenu1.Manager = this.barManager1;
            this.radialMenu1.Name = "radialMenu1";
            // 
            // btnMenuAdd
            // 
            this.radialMenu1.SetAutoSize(this.btnMenuAdd, DevExpress.XtraBars.Ribbon.RadialMenuContainerItemAutoSize.None);
            this.btnMenuAdd.Caption = "Add";
            this.btnMenuAdd.Id = 0;
            this.btnMenuAdd.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnMenuAdd.ImageOptions.Image")));
            this.btnMenuAdd.Name = "btnMenuAdd";
            this.btnMenuAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMenuAdd_ItemClick);
            // 
            // btnMenuEdit
            // 
            this.radialMenu1.SetAutoSize(this.btnMenuEdit, DevExpress.XtraBars.Ribbon.RadialMenuContainerItemAutoSize.None);
            this.btnMenuEdit.Caption = "Edit";
            this.btnMenuEdit.Id = 1;
            this.btnMenuEdit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnMenuEdit.ImageOptions.Image")));
            this.btnMenuEdit.Name = "btnMenuEdit";
            this.btnMenuEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMenuEdit_ItemClick);
            // 
            // btnMenuDelete
            // 
            this.radialMenu1.SetAutoSize(this.btnMenuDelete, DevExpress.XtraBars.Ribbon.RadialMenuContainerItemAutoSize.None);
            this.btnMenuDelete.Caption = "Delete";
            this.btnMenuDelete.Id = 2;
            this.btnMenuDelete.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnMenuDelete.ImageOptions.Image")));
            this.btnMenuDelete.Name = "btnMenuDelete";
            this.btnMenuDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMenuDelete_ItemClick);
            // 
            // btnMenuLedger
            // 
            this.radialMenu1.SetAutoSize(this.btnMenuLedger, DevExpress.XtraBars.Ribbon.RadialMenuContainerItemAutoSize.None);
            this.btnMenuLedger.Caption = "Ledger";
            this.btnMenuLedger.Id = 3;
            this.btnMenuLedger.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnMenuLedger.ImageOptions.Image")));
            this.btnMenuLedger.Name = "btnMenuLedger";
            this.btnMenuLedger.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMenuLedger_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Payment";
            this.barButtonItem1.Id = 9;
            this.barButtonItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.ImageOptions.Image")));
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Receipt";
            this.barButtonItem2.Id = 11;
            this.barButtonItem2.ImageOptions.Image = global::AccountsProj.Properties.Resources.Receive_Cash_32;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnMenuAdd,
            this.btnMenuEdit,
            this.btnMenuDelete,
            this.btnMenuLedger,
            this.barButtonItem1,
            this.barButtonItem2});
            this.barManager1.MaxItemId = 12;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1193, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 579);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1193, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 579);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1193, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 579);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.ssCustSuppIndex);
            this.layoutControl1.Controls.Add(this.gcCustSuppIndex);
            this.layoutControl1.Controls.Add(this.tvCustSuppIndex);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 38);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1248, 331, 650, 400);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1193, 541);
            this.layoutControl1.TabIndex = 9;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.splitterItem1,
            this.splitterItem2});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1193, 541);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.tvCustSuppIndex;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem1.Size = new System.Drawing.Size(319, 506);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gcCustSuppIndex;
            this.layoutControlItem2.Location = new System.Drawing.Point(329, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem2.Size = new System.Drawing.Size(864, 506);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.ssCustSuppIndex;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 516);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem3.Size = new System.Drawing.Size(1193, 25);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.Location = new System.Drawing.Point(319, 0);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(10, 506);
            // 
            // splitterItem2
            // 
            this.splitterItem2.Location = new System.Drawing.Point(0, 506);
            this.splitterItem2.Name = "splitterItem2";
            this.splitterItem2.Size = new System.Drawing.Size(1193, 10);
            // 
            // cbRepresentative
            // 
            this.cbRepresentative.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbRepresentative.EditValue = "Representative";
            this.cbRepresentative.Label = "Representative";
            this.cbRepresentative.LabelArabic = "مندوب";
            this.cbRepresentative.Location = new System.Drawing.Point(1053, 9);
            this.cbRepresentative.MenuManager = this.barManager1;
            this.cbRepresentative.Name = "cbRepresentative";
            this.cbRepresentative.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbRepresentative.Size = new System.Drawing.Size(128, 20);
            this.cbRepresentative.TabIndex = 14;
            this.cbRepresentative.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.cbRepresentative_CloseUp);
            // 
            // frmCustSuppIndex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1193, 579);
            this.Controls.Add(this.cbRepresentative);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.tsCustSuppIndex);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frmCustSuppIndex";
            this.Text = "Supp. List";
            this.Load += new System.EventHandler(this.CustSuppIndex_Load);
            this.ssCustSuppIndex.ResumeLayout(false);
            this.ssCustSuppIndex.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcCustSuppIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCustSuppIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radialMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRepresentative.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TreeView tvCustSuppIndex;
        private WinControls.WinToolStripIndex tsCustSuppIndex;
        private System.Windows.Forms.StatusStrip ssCustSuppIndex;
        private System.Windows.Forms.ToolStripStatusLabel sslCount;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraGrid.GridControl gcCustSuppIndex;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCustSuppIndex;
        private DevExpress.XtraBars.Ribbon.RadialMenu radialMenu1;
        private DevExpress.XtraBars.BarButtonItem btnMenuAdd;
        private DevExpress.XtraBars.BarButtonItem btnMenuEdit;
        private DevExpress.XtraBars.BarButtonItem btnMenuDelete;
        private DevExpress.XtraBars.BarButtonItem btnMenuLedger;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private WinControls.WinCheckedComboBoxEdit cbRepresentative;
    }

}
