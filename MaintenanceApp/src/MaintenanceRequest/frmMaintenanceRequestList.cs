/*
 * Shows maintenance requests in a grid, filtered by the controls in the side panel and by the
 * toolbar search box. On load, the form builds the grid columns, fills the filter defaults and
 * then fetches once through refreshGrid. refreshGrid copies the panel values into the shared
 * _search object and passes it to _fdm, then binds the returned list. The select handlers write
 * each picked entity straight into _search, and refreshGrid only clears an entity when its box is
 * empty, so a pick lasts across refreshes. Toolbar clicks are routed by item name, and add, edit
 * and delete each reload the grid when they finish.
 */
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using AppServer.XtraGrid;
using Data;
using Data.CommonMethods;
using Data.VO.Accounts;
using Data.VO.Accounts.Representative;
using Data.VO.Commons;
using Data.VO.Maintenance;
using Data.VO.RealEstate;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using WinControls;
using WinControls.Comm;
using WinControls.DevExpressControls;
using FDM.Maintenance;

namespace MaintenanceApp.MaintenanceRequest
{
    public partial class frmMaintenanceRequestList : AppFormBase
    {
        /// <summary>
        /// Loads requests for the grid; refreshGrid is the only caller.
        /// </summary>
        FDM.Maintenance.MaintenanceRequestFDM _fdm = new(); 
        /// <summary>
        /// Filter state shared by the select handlers, which set entity fields when the user picks,
        /// and refreshGrid, which sets the remaining fields and clears emptied entities before each
        /// fetch.
        /// </summary>
        FDM.Maintenance.MaintenanceRequestFDM.Search _search = new();
        /// <summary>
        /// Last fetched list. It stays null until the first successful refresh, and RowStyle uses
        /// that null to skip styling.
        /// </summary>
        IList<MaintenanceRequestVO> _maintenanceRequests;
        public frmMaintenanceRequestList()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Order matters here: the columns must exist before data binds and the saved layout is
        /// restored, and InitializeSearch sets the defaults that refreshGrid reads. tsItems runs
        /// last, so the Customization button lands after whatever items the toolbar already holds.
        /// </summary>
        private async void frmMaintenanceRequestList_Load(object sender, EventArgs e)
        {
            try
            {
                createGrid();
                InitializeSearch();
                await refreshGrid();
                tsItems();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// The button's Name is the key that tsMaintenanceRequestList_ItemClicked switches on, so
        /// renaming it would stop the click from being handled.
        /// </summary>
        private void tsItems()
        {
            ToolStripButton btnShowCustomization = new ToolStripButton()
            {
                Text = "Customization",
                Name = "btnShowCustomization",
                TextImageRelation = TextImageRelation.ImageAboveText,
                ImageTransparentColor = Color.Magenta,
                Image = AppServer.Properties.Resources.Customization
            };

            if (AppHelper.RightToLeft)
            {
                btnShowCustomization.Text = "التخصيص";
            }

            tsMaintenanceRequestList.Items.Insert(tsMaintenanceRequestList.Items.Count, btnShowCustomization);
        }

        /// <summary>
        /// Builds thirteen columns in a fixed order, with index++ giving VisibleIndex values 0 to
        /// 12 in insertion order. The saved layout restored at the end can override these defaults.
        /// </summary>
        private void createGrid()
        {
            int index = 0;
            // The width is 2% of the grid's current width; for example, 760 px × 0.02 = 15.2,
            // which Convert.ToInt32 rounds to 15. The Count summary on this column puts the row
            // count in the footer.
            GridColumn col = new GridColumn
            {
                VisibleIndex = index++,
                Name = "Code",
                FieldName = "Code",
                Caption = Data.CommonMethods.HelperName.Code,
                Width = Convert.ToInt32(gcMaintenanceRequestList.Width * 0.02),
            }; 
            col.AddFooterSummary(DevExpress.Data.SummaryItemType.Count, ref gvMaintenanceRequestList);
            gvMaintenanceRequestList.Columns.Add(col);

            col = new GridColumn
            {
                VisibleIndex = index++,
                Name = "RequestDate",
                FieldName = "RequestDate",
                Caption = Data.CommonMethods.HelperName.RequestDate
            };
            gvMaintenanceRequestList.Columns.Add(col);

            col = new GridColumn
            {
                VisibleIndex = index++,
                Name = "PriorityDescription",
                FieldName = "PriorityDescription",
                Caption = Data.CommonMethods.HelperName.Priority
            };
            gvMaintenanceRequestList.Columns.Add(col);

            // Dotted field names bind to a property of a nested object on each
            // MaintenanceRequestVO row.
            col = new GridColumn
            {
                VisibleIndex = index++,
                Name = "Customer.Name",
                FieldName = "Customer.Name",
                Caption = Data.CommonMethods.HelperName.Client
            };
            gvMaintenanceRequestList.Columns.Add(col);

            col = new GridColumn
            {
                VisibleIndex = index++,
                Name = "MaintenanceElement.Name",
                FieldName = "MaintenanceElement.Name",
                Caption = Data.CommonMethods.HelperName.MaintenanceElement
            };
            gvMaintenanceRequestList.Columns.Add(col);

            col = new GridColumn
            {
                VisibleIndex = index++,
                Name = "MaintenanceModel.Name",
                FieldName = "MaintenanceModel.Name",
                Caption = Data.CommonMethods.HelperName.Model
            };
            gvMaintenanceRequestList.Columns.Add(col);

            col = new GridColumn
            {
                VisibleIndex = index++,
                Name = "RealEstateUnit.Name",
                FieldName = "RealEstateUnit.Name",
                Caption = Data.CommonMethods.HelperName.UnitName
            };
            gvMaintenanceRequestList.Columns.Add(col);

            col = new GridColumn
            {
                VisibleIndex = index++,
                Name = "DeletedReason",
                FieldName = "DeletedReason",
                Caption = Data.CommonMethods.HelperName.DeletedReason
            };
            gvMaintenanceRequestList.Columns.Add(col);

            // This and the next two columns start hidden, but they still use up an index value.
            col = new GridColumn
            {
                VisibleIndex = index++,
                Name = "Customer.CellPhone",
                FieldName = "Customer.CellPhone",
                Caption = Data.CommonMethods.HelperName.CellPhone,
                Visible = false
            };
            gvMaintenanceRequestList.Columns.Add(col);

            col = new GridColumn
            {
                VisibleIndex = index++,
                Name = "InsuranceCompany.Name",
                FieldName = "InsuranceCompany.Name",
                Caption = Data.CommonMethods.HelperName.InsuranceCompany,
                Visible = false
            };
            gvMaintenanceRequestList.Columns.Add(col);

            col = new GridColumn
            {
                VisibleIndex = index++,
                Name = "MaintenanceCompany.Name",
                FieldName = "MaintenanceCompany.Name",
                Caption = Data.CommonMethods.HelperName.MaintenanceCompany,
                Visible = false
            };
            gvMaintenanceRequestList.Columns.Add(col);

            col = new GridColumn
            {
                VisibleIndex = index++,
                Name = "Note",
                FieldName = "Note",
                Caption = Data.CommonMethods.HelperName.Note
            };
            gvMaintenanceRequestList.Columns.Add(col);

            col = new GridColumn
            {
                VisibleIndex = index++,
                Name = "StatusDescription",
                FieldName = "StatusDescription",
                Caption = Data.CommonMethods.HelperName.Status
            };
            gvMaintenanceRequestList.Columns.Add(col);

            col = new GridColumn
            {
                VisibleIndex = index++,
                Name = "Total",
                FieldName = "Total",
                Caption = Data.CommonMethods.HelperName.Total
            };
            // The Sum summary appears in the footer and in every group row, so grouping by any
            // column shows subtotals.
            col.AddDisplayFormat_HideZeroShowNegative();
            col.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvMaintenanceRequestList);

            col.AddGroupSummary(DevExpress.Data.SummaryItemType.Sum, ref gvMaintenanceRequestList);
            gvMaintenanceRequestList.Columns.Add(col);

            // The auto-filter row and group panel filter and group only the rows already loaded;
            // they do not trigger a new fetch.
            gvMaintenanceRequestList.OptionsView.ShowAutoFilterRow = true;
            gvMaintenanceRequestList.OptionsView.ShowGroupPanel = true;
            GridHelper.ReportSetting(gvMaintenanceRequestList, false, false);
            // Runs after all columns are added, so the stored layout can match them by name;
            // OnFormClosing saves under the same key, this.Name.
            AppHelper.RestoreLayoutFromXml(gvMaintenanceRequestList, this.Name);
        }

        /// <summary>
        /// In right-to-left mode, every control in the filter panel is moved to the same left
        /// offset, AppHelper.ControlLeftShift.
        /// </summary>
        private void InitializeSearch()
        {
            if (AppHelper.RightToLeft)
            {
                foreach (Control ctr in navBarGroupControlContainer1.Controls)
                {
                    ctr.Left = AppHelper.ControlLeftShift;
                }
            }

            // The start date is three months before now; for example, a load on 10 July gives 10
            // April at the same time of day. The end bound moves one hour past the value the
            // control already holds.
            dtFrom.DateTime = DateTime.Now.AddMonths(-3);
            dtToDate.DateTime = dtToDate.DateTime.AddHours(1);

            // Status uses the MaintenanceContractVO.Statuses enum and defaults to UnExecuted, so
            // the first load is already filtered by status and by Normal_3Days priority.
            cbStatus.DataSourceEnum(typeof(MaintenanceContractVO.Statuses));
            cbStatus.EditValue = MaintenanceContractVO.Statuses.UnExecuted;

            cbPriority.DataSourceEnum(typeof(MaintenanceRequestVO.Priorities));
            cbPriority.EditValue = MaintenanceRequestVO.Priorities.Normal_3Days;
        }

        /// <summary>
        /// Rebuilds the filter from the panel and reloads. Any exception, including a failed parse
        /// or fetch, is shown to the user, and the grid keeps its previous data.
        /// </summary>
        private async Task refreshGrid()
        {
            try
            {
                // Reads the toolbar item keyed "tbSearch"; if no item has that key, the indexer
                // returns null and the exception goes to the catch below.
                _search.Code = tsMaintenanceRequestList.Items["tbSearch"].Text;
                _search.From = dtFrom.DateTime;
                _search.To = dtToDate.DateTime;

                // A null EditValue means no status filter. Otherwise, the unboxing cast needs
                // EditValue to hold the enum value itself.
                if (cbStatus.EditValue == null)
                {
                    _search.Status = null;
                }
                else
                {
                    _search.Status = (MaintenanceContractVO.Statuses)cbStatus.EditValue;
                }

                if (cbPriority.EditValue == null)
                {
                    _search.Priority = null;
                }
                else
                {
                    _search.Priority = (MaintenanceRequestVO.Priorities)cbPriority.EditValue;
                }

                // An empty box gives 0 and "12" gives 12. A non-numeric entry such as "abc" makes
                // int.Parse throw, which ends up in the catch.
                _search.FromCode = !string.IsNullOrEmpty(tbFromCode.Text) ? int.Parse(tbFromCode.Text) : 0;
                _search.ToCode = !string.IsNullOrEmpty(tbToCode.Text) ? int.Parse(tbToCode.Text) : 0;

                // Entity filters are only cleared here, when their box is empty. A non-empty box
                // keeps whatever the matching select handler last stored in _search.
                if (stbCustomer.Text.Equals(""))
                {
                    _search.Customer = null;
                }

                if (stbRepresentative.Text.Equals(""))
                {
                    _search.Representative = null;
                }

                if (String.IsNullOrEmpty(stbInsuranceCompany.Text))
                {
                    _search.InsuranceCompany = null;
                }

                if (String.IsNullOrEmpty(stbMaintenanceCompany.Text))
                {
                    _search.MaintenanceCompany = null;
                }

                if (String.IsNullOrEmpty(stbMaintenanceElement.Text))
                {
                    _search.MaintenanceElement = null;
                }

                if (string.IsNullOrEmpty(stbMaintenanceModel.Text))
                {
                    _search.MaintenanceModel = null;
                }

                if (string.IsNullOrEmpty(stbRepresentative.Text))
                {
                    _search.Representative = null;
                }

                if (string.IsNullOrEmpty(stbRealEstateUnit.Text))
                {
                    _search.RealEstateUnit = null;
                }

                if (string.IsNullOrEmpty(stbProperty.Text))
                {
                    _search.MaintenanceRequestProperty = null;
                }

                // The list is kept in _maintenanceRequests as well as bound, because printing and
                // RowStyle read it later.
                _maintenanceRequests = await _fdm.GetMaintenanceRequestsBy(_search);
                gcMaintenanceRequestList.DataSource = _maintenanceRequests;
                gvMaintenanceRequestList.RefreshData();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Dispatches on the clicked item's Name; names not listed are ignored.
        /// </summary>
        private async void tsMaintenanceRequestList_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;

                case "btnAdd":
                    await maintenanceRequestAdd();
                    break;

                case "btnEdit":
                    await maintenanceRequestEdit();
                    break;

                case "btnDelete":
                    await maintenanceRequestDelete();
                    break;

                case "btnPrint":
                    // Stores only the rows that pass the grid's current filters in currentObj, a
                    // member inherited from AppFormBase.
                    currentObj = gvMaintenanceRequestList.GetFilteredDataSource<MaintenanceRequestVO>(_maintenanceRequests);
                    break;

                case "btnRefresh":
                    await refreshGrid();
                    break;

                case "btnPrintDefault":
                    AppHelper.ShowPrintDefault(gcMaintenanceRequestList);
                    break;

                case "btnShowCustomization":
                    AppHelper.ShowCustomizationGridForm(gvMaintenanceRequestList, GetFormName());
                    break;
            }
        }

        private string GetFormName()
        {
            return this.Name;
        }

        /// <summary>
        /// Negative row handles mean no data row is focused, for example a group row or the
        /// auto-filter row, so nothing is deleted.
        /// </summary>
        private async Task maintenanceRequestDelete()
        {
            try
            {
                if (gvMaintenanceRequestList.FocusedRowHandle < 0)
                    return;

                var item = (MaintenanceRequestVO)gvMaintenanceRequestList.GetRow(gvMaintenanceRequestList.FocusedRowHandle);

                // The confirmation form gets the request Id. The grid reloads afterwards whether
                // or not a row was removed, so a deleted request shows with the RowStyle marking
                // if it is still returned.
                new frmDeleteConfirmation().ShowForm(item.Id);
                await refreshGrid();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Uses the same negative-handle guard as delete, then awaits the edit form so the reload
        /// sees any saved changes.
        /// </summary>
        private async Task maintenanceRequestEdit()
        {
            if (gvMaintenanceRequestList.FocusedRowHandle < 0)
                return;

            var item = (MaintenanceRequestVO)gvMaintenanceRequestList.GetRow(gvMaintenanceRequestList.FocusedRowHandle);

            await new frmMaintenanceRequest().ShowForm(item.Id);
            await refreshGrid();
        }

        private async Task maintenanceRequestAdd()
        {
            // Guid.Empty as the Id opens the request form for a new record.
            await new frmMaintenanceRequest().ShowForm(Guid.Empty);
            await refreshGrid();
        }

        private void navBarControl_SizeChanged(object sender, EventArgs e)
        {
            // The grid and toolbar are passed to the shared helper so it can resize them to fit
            // the new panel width and the form size.
            ExtensionMethods.navBarControl_SizeChanged(ref navBarControl, ref gcMaintenanceRequestList, tsMaintenanceRequestList, this.Height, this.Width);
        }

        /// <summary>
        /// Each select handler opens the entity picker for its search kind and stores the result in
        /// _search. The as cast stores null if nothing or a different type comes back, which clears
        /// that filter.
        /// </summary>
        private void stbCustomer_SelectClick(object sender, EventArgs e)
        {
            _search.Customer = stbCustomer.ShowEntitySelect(SearchKinds.Customers) as CustomerSupplierVO;
        }

        private void stbRealEstateUnit_SelectClick(object sender, EventArgs e)
        {
            _search.RealEstateUnit = stbRealEstateUnit.ShowEntitySelect(SearchKinds.RealEstateUnit) as RealEstateUnitVO;
        }

        private void stbInsuranceCompany_SelectClick(object sender, EventArgs e)
        {
            // The insurance company is picked from the Customers search kind and kept as a
            // CustomerSupplierVO.
            _search.InsuranceCompany = stbInsuranceCompany.ShowEntitySelect(SearchKinds.Customers) as CustomerSupplierVO;
        }

        private void stbMaintenanceCompany_SelectClick(object sender, EventArgs e)
        {
            _search.MaintenanceCompany = stbMaintenanceCompany.ShowEntitySelect(SearchKinds.MaintenanceCompany) as CustomerSupplierVO;
        }

        private void stbRepresentative_SelectClick(object sender, EventArgs e)
        {
            _search.Representative = stbRepresentative.ShowEntitySelect(SearchKinds.Representative) as RepresentativeVO;
        }

        private void stbMaintenanceElement_SelectClick(object sender, EventArgs e)
        {
            // Element and model are both stored as MaintenanceModuleVO, each picked from its own
            // search kind.
            _search.MaintenanceElement = stbMaintenanceElement.ShowEntitySelect(SearchKinds.MaintenanceElement) as MaintenanceModuleVO;
        }

        private void stbMaintenanceModel_SelectClick(object sender, EventArgs e)
        {
            _search.MaintenanceModel = stbMaintenanceModel.ShowEntitySelect(SearchKinds.MaintenanceModel) as MaintenanceModuleVO;
        }

        /// <summary>
        /// Saves the grid layout, including columns shown or hidden from the customization form,
        /// for createGrid to restore next time.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            AppHelper.SaveLayoutToXml(gvMaintenanceRequestList, this.Name);
        }

        /// <summary>
        /// Returns early before any data is loaded and for group or filter rows, which have
        /// negative handles.
        /// </summary>
        private void gvMaintenanceRequestList_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (_maintenanceRequests == null || e.RowHandle < 0)
                return;

            var item = gvMaintenanceRequestList.GetRow(e.RowHandle) as MaintenanceRequestVO;
            // Deleted requests get a pink-to-red background and a struck-through font; a new Font
            // is built from the row's current font on every call.
            if (item != null && item.IsDeleted)
            {
                e.Appearance.BackColor = Color.Pink;
                e.Appearance.BackColor2 = Color.Red;
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Strikeout);
            }
        }

        /// <summary>
        /// Stored in _search.MaintenanceRequestProperty, which refreshGrid clears when this box is
        /// empty.
        /// </summary>
        private void stbProperty_SelectClick(object sender, EventArgs e)
        {
            _search.MaintenanceRequestProperty = stbProperty.ShowEntitySelect(SearchKinds.MaintenanceRequestProperty) as MaintenanceRequestPropertyVO;
        }
    }
}
