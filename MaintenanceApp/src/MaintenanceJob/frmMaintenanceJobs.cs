/*
 * Shows maintenance jobs in a grid and lets the user filter, add, edit, delete, print and
 * customise them. On load the form builds the grid columns and restores the saved layout. It then
 * seeds the filter panel with a three-month date range and enum lists, loads the data, and adds a
 * customisation button to the toolbar. refreshGrid copies the filter controls into one shared
 * search object, fetches the matching jobs asynchronously and binds the list to the grid; adding,
 * editing and deleting each call it afterwards. The grid layout is saved under the form's Name on
 * closing and read back under the same key on the next load.
 */
using AppServer;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.XtraGrid;
using Data.CommonMethods;
using Data.VO.Accounts;
using Data.VO.Accounts.Representative;
using Data.VO.Maintenance;
using Data.VO.RealEstate;
using DevExpress.XtraGrid.Columns;
using FDM.Maintenance;
using MaintenanceApp.MaintenanceRequest;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using static Data.VO.Maintenance.MaintenanceJobVO;
using static Data.VO.Maintenance.MaintenanceRequestVO;

namespace MaintenanceApp.MaintenanceJob
{
    public partial class frmMaintenanceJobs : AppFormBase
    {
        /// <summary>
        /// Data access object that runs the job query; one instance serves every refresh for the
        /// life of the form.
        /// </summary>
        private MaintenanceJobFDM _fdm = new MaintenanceJobFDM();
        /// <summary>
        /// Search criteria kept between refreshes: refreshGrid overwrites some fields on each call
        /// and only clears others, so a value it does not touch stays in effect from one call to
        /// the next.
        /// </summary>
        private MaintenanceJobFDM.Search _search = new MaintenanceJobFDM.Search();
        /// <summary>
        /// Result of the last query and the grid's data source; it stays null until the first load
        /// finishes, which RowStyle checks before reading rows.
        /// </summary>
        private IList<MaintenanceJobVO> _maintenanceJobs;

        #region Methods...

        public frmMaintenanceJobs()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order matters: columns must exist before the saved layout is applied, and
        /// refreshGrid reads the date and combo controls, so InitializeSearch has to run before it.
        /// Because the handler is async void, the try/catch here is where a failure in these setup
        /// steps reaches the user.
        /// </summary>
        private async void frmMaintenanceJobs_Load(object sender, EventArgs e)
        {
            try
            {
                createGrid();
                InitializeSearch();
                await refreshGrid();
                // Runs after the first load, so the customisation button goes in after whatever
                // items the toolbar already holds.
                tsItems();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Adds the toolbar button whose Name, btnShowCustomization, is matched in
        /// tsMaintenanceJobs_ItemClicked; renaming one without the other leaves the button doing
        /// nothing.
        /// </summary>
        private void tsItems()
        {
            ToolStripButton toolStripButton = new ToolStripButton();
            toolStripButton.Text = "Customization";

            // Right-to-left mode replaces the English caption with the Arabic one.
            if (AppHelper.RightToLeft)
                toolStripButton.Text = "التخصيص";

            toolStripButton.Name = "btnShowCustomization";
            toolStripButton.TextImageRelation = TextImageRelation.ImageAboveText;
            // Magenta pixels in the resource image are drawn as transparent.
            toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton.Image = AppServer.Properties.Resources.Customization;

            // Inserting at index Items.Count is the same as appending, so the button ends up last.
            tsMaintenanceJobs.Items.Insert(tsMaintenanceJobs.Items.Count, toolStripButton);
        }

        /// <summary>
        /// Builds every grid column in code, giving each one the next VisibleIndex from columnIndex
        /// so the columns appear in the order they are added. The counter still advances for
        /// columns created with Visible = false.
        /// </summary>
        private void createGrid()
        {
            var columnIndex = 0;

            // The width is 2% of the grid's width at this moment; at the designed width of 876
            // pixels that is 17.52, which Convert.ToInt32 rounds to 18. A layout restored later
            // may override it.
            var columnCode = new GridColumn
            {
                VisibleIndex = columnIndex++,
                Name = "Code",
                FieldName = "Code",
                Caption = HelperName.Code,
                Width = Convert.ToInt32(gcMaintenanceJobs.Width * 0.02)
            };
            gvMaintenanceJobs.Columns.Add(columnCode);

            var columnNumber = new GridColumn
            {
                VisibleIndex = columnIndex++,
                Name = "Number",
                FieldName = "Number",
                Caption = HelperName.Number,
            };
            gvMaintenanceJobs.Columns.Add(columnNumber);

            gvMaintenanceJobs.Columns.Add(new GridColumn
            {
                VisibleIndex = columnIndex++,
                Name = "PriorityDescription",
                FieldName = "PriorityDescription",
                Caption = HelperName.Priority,
            });

            gvMaintenanceJobs.Columns.Add(new GridColumn
            {
                VisibleIndex = columnIndex++,
                Name = "StatusDescription",
                FieldName = "StatusDescription",
                Caption = HelperName.Status,
            });

            // Field names with a dot, such as Customer.Name, make the grid read a property of the
            // nested object on each job row.
            var columnCustomerName = new GridColumn
            {
                VisibleIndex = columnIndex++,
                Name = "Customer.Name",
                FieldName = "Customer.Name",
                Caption = HelperName.Client,
            };
            gvMaintenanceJobs.Columns.Add(columnCustomerName);

            // Created hidden; the user can still show it through grid customisation, and a
            // restored layout may change its visibility.
            var columnCustomerCellPhone = new GridColumn
            {
                VisibleIndex = columnIndex++,
                Name = "Customer.CellPhone",
                FieldName = "Customer.CellPhone",
                Caption = HelperName.CellPhone,
                Visible = false
            };
            gvMaintenanceJobs.Columns.Add(columnCustomerCellPhone);

            gvMaintenanceJobs.Columns.Add(new GridColumn
            {
                VisibleIndex = columnIndex++,
                Name = "RealEstateUnit.Name",
                FieldName = "RealEstateUnit.Name",
                Caption = HelperName.UnitName,
            });

            gvMaintenanceJobs.Columns.Add(new GridColumn
            {
                VisibleIndex = columnIndex++,
                Name = "MaintenanceElement.Name",
                FieldName = "MaintenanceElement.Name",
                Caption = HelperName.MaintenanceElement,
            });

            gvMaintenanceJobs.Columns.Add(new GridColumn
            {
                VisibleIndex = columnIndex++,
                Name = "MaintenanceModel.Name",
                FieldName = "MaintenanceModel.Name",
                Caption = HelperName.Model,
            });

            gvMaintenanceJobs.Columns.Add(new GridColumn
            {
                VisibleIndex = columnIndex++,
                Name = "ReceivedDate",
                FieldName = "ReceivedDate",
                Caption = HelperName.ReceivedDate,
            });

            gvMaintenanceJobs.Columns.Add(new GridColumn
            {
                VisibleIndex = columnIndex++,
                Name = "SpecialNumber",
                FieldName = "SpecialNumber",
                Caption = HelperName.SpecialNumber,
            });

            gvMaintenanceJobs.Columns.Add(
                new GridColumn
                {
                    VisibleIndex = columnIndex++,
                    Name = "ItemColor.Name",
                    FieldName = "ItemColor.Name",
                    Caption = HelperName.ItemColorName,
                });

            gvMaintenanceJobs.Columns.Add(
                new GridColumn
                {
                    VisibleIndex = columnIndex++,
                    Name = "ItemSize.Name",
                    FieldName = "ItemSize.Name",
                    Caption = HelperName.ItemSizeName,
                });

            gvMaintenanceJobs.Columns.Add(new GridColumn
            {
                VisibleIndex = columnIndex++,
                Name = "SerialNumber",
                FieldName = "SerialNumber",
                Caption = HelperName.SerialNumber,
            });

            // Each money column gets the same treatment: a display format named for hiding zeros
            // and showing negatives, plus a Sum in the footer and in each group row. The view is
            // passed by ref to the helper calls.
            var columnTotalNet = new GridColumn
            {
                VisibleIndex = columnIndex++,
                Name = "TotalNet",
                FieldName = "TotalNet",
                Caption = HelperName.TotalNetCaption
            };
            columnTotalNet.AddDisplayFormat_HideZeroShowNegative();
            columnTotalNet.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvMaintenanceJobs);
            columnTotalNet.AddGroupSummary(DevExpress.Data.SummaryItemType.Sum, ref gvMaintenanceJobs);
            gvMaintenanceJobs.Columns.Add(columnTotalNet);

            var columnTotalNetInvoiced = new GridColumn
            {
                VisibleIndex = columnIndex++,
                Name = "TotalNetInvoiced",
                FieldName = "TotalNetInvoiced",
                Caption = HelperName.TotalNetInvoiced
            };
            columnTotalNetInvoiced.AddDisplayFormat_HideZeroShowNegative();
            columnTotalNetInvoiced.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvMaintenanceJobs);
            columnTotalNetInvoiced.AddGroupSummary(DevExpress.Data.SummaryItemType.Sum, ref gvMaintenanceJobs);
            gvMaintenanceJobs.Columns.Add(columnTotalNetInvoiced);

            var columnTotalNetNotInvoiced = new GridColumn
            {
                VisibleIndex = columnIndex++,
                Name = "TotalNetNotInvoiced",
                FieldName = "TotalNetNotInvoiced",
                Caption = HelperName.TotalNetNotInvoiced
            };
            columnTotalNetNotInvoiced.AddDisplayFormat_HideZeroShowNegative();
            columnTotalNetNotInvoiced.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvMaintenanceJobs);
            columnTotalNetNotInvoiced.AddGroupSummary(DevExpress.Data.SummaryItemType.Sum, ref gvMaintenanceJobs);
            gvMaintenanceJobs.Columns.Add(columnTotalNetNotInvoiced);

            var columnTotalVatInvoiced = new GridColumn
            {
                VisibleIndex = columnIndex++,
                Name = "TotalReceipt",
                FieldName = "TotalReceipt",
                Caption = HelperName.AmountPaidCaption
            };
            columnTotalVatInvoiced.AddDisplayFormat_HideZeroShowNegative();
            columnTotalVatInvoiced.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvMaintenanceJobs);
            columnTotalVatInvoiced.AddGroupSummary(DevExpress.Data.SummaryItemType.Sum, ref gvMaintenanceJobs);
            gvMaintenanceJobs.Columns.Add(columnTotalVatInvoiced);

            var columnTotalBalance = new GridColumn
            {
                VisibleIndex = columnIndex++,
                Name = "TotalBalance",
                FieldName = "TotalBalance",
                Caption = HelperName.BalanceCaption
            };
            columnTotalBalance.AddDisplayFormat_HideZeroShowNegative();
            columnTotalBalance.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvMaintenanceJobs);
            columnTotalBalance.AddGroupSummary(DevExpress.Data.SummaryItemType.Sum, ref gvMaintenanceJobs);
            gvMaintenanceJobs.Columns.Add(columnTotalBalance);

            var columnTotalInvoiceBalance = new GridColumn
            {
                VisibleIndex = columnIndex++,
                Name = "TotalInvoiceBalance",
                FieldName = "TotalInvoiceBalance",
                Caption = HelperName.TotalInvoiceBalance
            };
            columnTotalInvoiceBalance.AddDisplayFormat_HideZeroShowNegative();
            columnTotalInvoiceBalance.AddFooterSummary(DevExpress.Data.SummaryItemType.Sum, ref gvMaintenanceJobs);
            columnTotalInvoiceBalance.AddGroupSummary(DevExpress.Data.SummaryItemType.Sum, ref gvMaintenanceJobs);
            gvMaintenanceJobs.Columns.Add(columnTotalInvoiceBalance);

            var columnDeletedReason = new GridColumn
            {
                VisibleIndex = columnIndex++,
                Name = "DeletedReason",
                FieldName = "DeletedReason",
                Caption = HelperName.DeletedReason
            };
            gvMaintenanceJobs.Columns.Add(columnDeletedReason);

            var columnNote = new GridColumn
            {
                VisibleIndex = columnIndex++,
                Name = "Note",
                FieldName = "Note",
                Caption = HelperName.Note
            };
            gvMaintenanceJobs.Columns.Add(columnNote);

            var columnCheckingNote = new GridColumn
            {
                VisibleIndex = columnIndex++,
                Name = "CheckingNote",
                FieldName = "CheckingNote",
                Caption = HelperName.CheckingNote
            };
            gvMaintenanceJobs.Columns.Add(columnCheckingNote);

            var columnDeliveryNote = new GridColumn
            {
                VisibleIndex = columnIndex++,
                Name = "DeliveryNote",
                FieldName = "DeliveryNote",
                Caption = HelperName.DeliveryNote
            };
            gvMaintenanceJobs.Columns.Add(columnDeliveryNote);

            var columnDeliveryDate = new GridColumn
            {
                VisibleIndex = columnIndex++,
                Name = "DeliveryDate",
                FieldName = "DeliveryDate",
                Caption = HelperName.DeliveryDate,
                Visible = false
            };
            gvMaintenanceJobs.Columns.Add(columnDeliveryDate);

            // Applies the shared report settings after all columns exist, with the row marker and
            // footer options given here.
            GridHelper.ReportSetting(gvMaintenanceJobs, isShowRowMaker: false, isVisibleFooter: false);
            // Runs last so the layout saved under this form's Name can match the columns created
            // above; SaveLayoutToXml in FormClosing writes to the same key.
            AppHelper.RestoreLayoutFromXml(gvMaintenanceJobs, Name);
        }

        /// <summary>
        /// Prepares the filter panel; it must run before the first refreshGrid because that method
        /// reads these controls.
        /// </summary>
        private void InitializeSearch()
        {
            // In right-to-left mode every filter control in the panel is moved to the same left
            // offset from AppHelper.
            if (AppHelper.RightToLeft)
            {
                foreach (Control ctrl in navBarGroupControlContainer1.Controls)
                {
                    ctrl.Left = AppHelper.ControlLeftShift;
                }
            }

            // The default range starts three months back; AddMonths clamps to the last valid day,
            // so 31 May gives 28 or 29 February.
            dtFrom.DateTime = DateTime.Now.AddMonths(-3);
            // The upper bound is today; the search takes the whole To day.
            dtToDate.DateTime = DateTime.Now;
            // Both combos list the values of their enum; refreshGrid casts EditValue back to the
            // same enum types.
            cbStatus.DataSourceEnum(typeof(MaintenanceJobVO.Statuses));

            // Priorities is nested in MaintenanceRequestVO, and the bare Priorities cast in
            // refreshGrid resolves to this same type through the using static directive.
            cbPriority.DataSourceEnum(typeof(MaintenanceRequestVO.Priorities));
        }

        /// <summary>
        /// Copies the filter controls into _search, queries through _fdm and rebinds the grid. Any
        /// exception is shown to the user and the grid keeps its previous data source.
        /// </summary>
        private async Task refreshGrid()
        {
            try
            {
                // Reads the toolbar item keyed tbSearch; if no item has that name the indexer
                // returns null, and the Text access throws into the catch below.
                _search.Code = tsMaintenanceJobs.Items["tbSearch"].Text;
                _search.From = dtFrom.DateTime;
                _search.To = dtToDate.DateTime;
                // A null EditValue means no selection and clears that filter; any other value is
                // cast straight to the enum.
                if (cbStatus.EditValue == null) _search.Status = null;
                else _search.Status = (MaintenanceJobVO.Statuses)cbStatus.EditValue;
                if (cbPriority.EditValue == null) _search.Priority = null;
                else _search.Priority = (Priorities)cbPriority.EditValue;

                // An empty box gives 0, and "12" gives 12. Text that is not a whole number makes
                // int.Parse throw, so the catch below shows the error and no query runs.
                _search.FromCode = !string.IsNullOrEmpty(tbFromCode.Text) ? int.Parse(tbFromCode.Text) : 0;
                _search.ToCode = !string.IsNullOrEmpty(tbToCode.Text) ? int.Parse(tbToCode.Text) : 0;
                // Each lookup filter is only cleared here when its box is empty; when the box has
                // text, the value already in _search is left unchanged.
                if (stbCustomer.Text.Equals("")) _search.Customer = null;
                if (stbRepresentative.Text.Equals("")) _search.Representative = null;
                if (string.IsNullOrEmpty(stbInsuranceCompany.Text)) _search.InsuranceCompany = null;
                if (string.IsNullOrEmpty(stbMaintenanceCompany.Text)) _search.MaintenanceCompany = null;
                if (string.IsNullOrEmpty(stbRepresentative.Text)) _search.Representative = null;
                if (string.IsNullOrEmpty(stbRealEstateUnit.Text)) _search.RealEstateUnit = null;
                if (string.IsNullOrEmpty(stbProperty.Text)) _search.MaintenanceJobProperty = null;

                // The await lets the UI stay responsive while the query runs; the list is bound
                // only after it returns.
                _maintenanceJobs = await _fdm.GetMaintenanceJobsBy(_search);

                gcMaintenanceJobs.DataSource = _maintenanceJobs;
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
        #endregion

        #region Events...

        /// <summary>
        /// Routes toolbar clicks by item Name; a name with no case here is ignored.
        /// </summary>
        private async void tsMaintenanceJobs_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    Close();
                    break;

                case "btnAdd":
                    await maintenanceJobAdd();
                    break;

                case "btnEdit":
                    await maintenanceJobEdit();
                    break;

                case "btnDelete":
                    await maintenanceJobDelete();
                    break;

                case "btnPrint":
                    // Stores in currentObj the jobs returned by GetFilteredDataSource for the
                    // loaded list, passing the view so its filtering can be applied.
                    currentObj = gvMaintenanceJobs.GetFilteredDataSource<MaintenanceJobVO>(_maintenanceJobs);
                    break;

                case "btnRefresh":
                    await refreshGrid();
                    break;

                case "btnPrintDefault":
                    AppHelper.ShowPrintDefault(gcMaintenanceJobs);
                    break;

                case "btnShowCustomization":
                    // Uses the same Name key as the saved layout, so customisation and layout
                    // persistence refer to the same entry.
                    var formName = GetFormName();
                    AppHelper.ShowCustomizationGridForm(gvMaintenanceJobs, formName);
                    break;
            }
        }

        private string GetFormName()
        {
            return Name;
        }

        /// <summary>
        /// Nothing happens unless a data row has focus; a negative handle covers no row and group
        /// rows.
        /// </summary>
        private async Task maintenanceJobDelete()
        {
            try
            {
                if (gvMaintenanceJobs.FocusedRowHandle < 0) return;

                var maintenanceJobVO = (MaintenanceJobVO)gvMaintenanceJobs.GetRow(gvMaintenanceJobs.FocusedRowHandle);

                var frm = new frmDeleteConfirmation();
                // Passes the job's Id as the third argument with an empty Guid and null before it;
                // the grid is reloaded once ShowForm returns.
                frm.ShowForm(Guid.Empty, null, maintenanceJobVO.Id);

                await refreshGrid();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Exceptions, such as a null MaintenanceJobProperty on the row, are shown to the user.
        /// </summary>
        private async Task maintenanceJobEdit()
        {
            try
            {
                // As in delete, a negative focused handle means there is no job row to edit.
                if (gvMaintenanceJobs.FocusedRowHandle < 0) return;
                var maintenanceJobVO = (MaintenanceJobVO)gvMaintenanceJobs.GetRow(gvMaintenanceJobs.FocusedRowHandle);

                var frm = new frmMaintenanceJob();
                // Awaits the edit form before reloading, so the grid shows the saved changes. The
                // row's MaintenanceJobProperty is dereferenced here.
                await frm.ShowForm(maintenanceJobVO.Id, null, maintenanceJobVO.MaintenanceJobProperty.Id, true);
                await refreshGrid();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
        #endregion

        #region Methods..

        /// <summary>
        /// Opens the job form with Guid.Empty where edit passes the row's Id and property Id, then
        /// reloads the grid once the form returns.
        /// </summary>
        private async Task maintenanceJobAdd()
        {
            var frm = new frmMaintenanceJob();
            await frm.ShowForm(Guid.Empty, null, Guid.Empty, true);
            await refreshGrid();
        }

        /// <summary>
        /// Marks deleted jobs with a pink-to-red background and struck-out text; other rows keep
        /// the default style.
        /// </summary>
        private void gvMaintenanceJobs_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // Skips painting before any data is loaded and for negative handles, which are not
            // data rows.
            if (_maintenanceJobs == null || e.RowHandle < 0)
                return;

            // The as cast yields null for any row that is not a MaintenanceJobVO, and the check
            // below then leaves that row unstyled.
            var maintenanceJobVO = gvMaintenanceJobs.GetRow(e.RowHandle) as MaintenanceJobVO;
            if (maintenanceJobVO != null && maintenanceJobVO.IsDeleted)
            {
                e.Appearance.BackColor = System.Drawing.Color.Pink;
                e.Appearance.BackColor2 = System.Drawing.Color.Red;
                // Builds a new font from the row's current font with only the strikeout style,
                // keeping its family and size.
                e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Strikeout);
            }
        }

        /// <summary>
        /// A double-click opens the same edit path as the Edit button, including the focused-row
        /// check.
        /// </summary>
        private async void gvMaintenanceJobs_DoubleClick(object sender, EventArgs e)
        {
            await maintenanceJobEdit();
        }

        /// <summary>
        /// Saves the user's column layout under the form's Name, the key that createGrid restores
        /// from on the next load.
        /// </summary>
        private void frmMaintenanceJobs_FormClosing(object sender, FormClosingEventArgs e)
        {
            AppHelper.SaveLayoutToXml(gvMaintenanceJobs, Name);
        }
        #endregion
    }
}
