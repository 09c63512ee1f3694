/*
 * Shows real estate units either as Kanban tiles or as a report grid with lease and payment
 * totals. On load the chosen view is built and refreshGrid runs: it copies the side panel inputs
 * into a search object kept for the life of the form, queries the units, binds them, then fills
 * each lease's cash and cheque figures from one batched call run on a worker task. Entity pickers
 * write filters straight into that search object, and those filters take effect at the next
 * refresh, while a tree selection requeries at once. Toolbar commands reuse refreshGrid for a full
 * requery or a one-row update, and layouts are saved per mode on close.
 */
using AppServer;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using AppServer.Properties;
using AppServer.XtraGrid;
using Data.CommonMethods;
using Data.VO.Accounts;
using Data.VO.Commons;
using Data.VO.RealEstate;
using Data.VO.Store;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.XtraNavBar;
using FDM;
using FDM.RealEstate;
using RealEstateApp.Leases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using WinControls;
using PictureEdit = DevExpress.XtraEditors.PictureEdit;

namespace RealEstateApp.RealEstateUnit
{
    /// <summary>
    /// Unit list form with two modes chosen by the static IsReport flag: a Kanban tile view of
    /// units, or a report grid with lease and payment columns and totals. Both modes share one
    /// GridControl, the same search object and the same _listSub row list.
    /// </summary>
    public class frmRealEstateUnitList : AppFormBase
    {
        /// <summary>
        /// Static, so it is shared by every open instance and must be set before the form loads.
        /// Load, column visibility, saved layout names and the payment fields requested from the
        /// server all read it.
        /// </summary>
        public static bool IsReport;
        IList<RealEstateVO> _listMain = new List<RealEstateVO>();
        /// <summary>
        /// Bound directly as the grid's data source. A full requery replaces the list reference,
        /// while single-row updates, deletes and the payment fill change it in place, so the grid
        /// keeps showing the same list.
        /// </summary>
        IList<RealEstateUnitVO> _listSub = new List<RealEstateUnitVO>();
        /// <summary>
        /// Assigned only in createReportGrid, so in tile mode this field stays null; refreshGrid
        /// checks for that before refreshing it.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvRealEstateIndex;
        RealEstateUnitFDM _fdm = new RealEstateUnitFDM();
        /// <summary>
        /// Lives as long as the form. The picker handlers and showRealEsate write building, cost
        /// center, branch, unit type and classification into it directly, and search() fills the
        /// remaining fields just before each query, so a filter picked earlier persists until its
        /// box is emptied.
        /// </summary>
        RealEstateUnitFDM.Search _search = new RealEstateUnitFDM.Search();

        /// <summary>
        /// Holds the message returned by the last delete, which is shown to the user straight
        /// after.
        /// </summary>
        string msg = "";
        DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit _photoEditor = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
        /// <summary>
        /// Kept as a field rather than a local in createGrid, so that zoomSizeTile_EditValueChanged
        /// can resize the photo to match the tile.
        /// </summary>
        DevExpress.XtraGrid.Views.Tile.TileViewItemElement
        PhotoElement = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
        /// <summary>
        /// Kept as a field. It is added first to the tile template, which puts it at element index
        /// 0, the one tileView1_ItemCustomize recolours per status.
        /// </summary>
        DevExpress.XtraGrid.Views.Tile.TileViewItemElement
       leftPanel = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
        /// <summary>
        /// Default panel colour in tileView1_ItemCustomize for a status with no branch of its own;
        /// createGrid sets the same RGB value directly on leftPanel.
        /// </summary>
        Color colorPanelReady = Color.FromArgb(58, 166, 101);
        Color colorPanelSold = Color.FromArgb(158, 158, 158);
        /// <summary>
        /// Caption colours used by tileView1_ItemCustomize: the ready one for Ready and unlisted
        /// statuses, and the sold one for Leased units.
        /// </summary>
        Color colorCaptionReady = Color.FromArgb(193, 222, 204);
        Color colorCaptionSold = Color.FromArgb(219, 219, 219);
        public frmRealEstateUnitList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order differs per mode for a reason. In report mode the grid is built before the
        /// first refresh, because refreshGrid reads column visibility from gvRealEstateIndex. In
        /// tile mode the building preset in AppHelper.Obj is applied first, so the first query is
        /// already limited to that building.
        /// </summary>
        private async void frmFixedAssetIndex_Load(object sender, EventArgs e)
        {
            try
            {
                // Runs first so the status and kind lookups are filled before the first
                // refreshGrid reads them through search().
                InitializeComponentSearch();

                if (IsReport)
                {
                    createReportGrid();
                    // In report mode refreshGrid decides which payment fields to request from
                    // column visibility, which the layout restored at the end of createReportGrid
                    // may already have changed.
                    await refreshGrid();
                }
                else
                {
                    showRealEsate();

                    await refreshGrid();

                    // createGrid looks up tile columns by field name, such as Name, Photo and
                    // ClassificationName, and here it runs after the first refresh has bound
                    // _listSub to the grid.
                    createGrid();

                }
                tvRealEstateIndex.RealEstate_PopulateTreeView();

                // Adds the customization button once per load, after the toolbar's own items.
                tsItems();
            }
            catch (Exception ex)
            {
                // An exception from any step above is shown through AppHelper.ShowException, and
                // the remaining load steps are skipped.
                AppHelper.ShowException(this, ex);
            }
        }



        /// <summary>
        /// Appends the customization button after the items the toolbar already holds. Its clicks
        /// arrive in tsRealEstateIndex_ItemClicked under the name "btnShowCustomization".
        /// </summary>
        private void tsItems()
        {
            var btnCustomization = new ToolStripButton
            {
                Text = "Customization",
                Name = "btnShowCustomization",
                TextImageRelation = TextImageRelation.ImageAboveText,
                ImageTransparentColor = Color.Magenta,
                Image = Resources.Customization,
            };
            // Only the caption changes for right-to-left. The Name stays the key that the click
            // handler matches.
            if (AppHelper.RightToLeft)
                btnCustomization.Text = "التخصيص";
            tsRealEstateIndex.Items.Insert(tsRealEstateIndex.Items.Count, btnCustomization);
        }
        /// <summary>
        /// Builds the report view in code. Column Name values are used as lookup keys further down,
        /// for captions, InitSummaries and the payment visibility checks in refreshGrid. Renaming a
        /// column without updating those lookups makes the indexer return null.
        /// </summary>
        private void createReportGrid()
        {
            // VisibleIndex starts at 1 and grows by one per column in the order added, so the 22
            // columns here take indexes 1 to 22, with Code first and Lease.BalanceRemaining last.
            int i = 1;

            // A new view is created on each call, and it only becomes the grid's main view near
            // the end of this method.
            gvRealEstateIndex = new GridView();
            GridColumn gc = new GridColumn();
            gc.VisibleIndex = i++;
            gc.Name = "Code";
            gc.FieldName = "Code";
            gvRealEstateIndex.Columns.Add(gc);

            gc = new GridColumn();
            gc.VisibleIndex = i++;
            gc.Name = "Name";
            gc.FieldName = "Name";
            gvRealEstateIndex.Columns.Add(gc);


            gc = new GridColumn();
            gc.VisibleIndex = i++;
            gc.Name = "UnitCount";
            // Name and FieldName differ here. Lookups by Name use "UnitCount", while the cell
            // value is read through the Lease path.
            gc.FieldName = "Lease.UnitCount";
            gc.Caption = HelperName.Count;

            gvRealEstateIndex.Columns.Add(gc);
            gc = new GridColumn();
            gc.VisibleIndex = i++;
            gc.Name = "StatusDescription";
            gc.FieldName = "StatusDescription";
            gvRealEstateIndex.Columns.Add(gc);

            gc = new GridColumn();
            gc.VisibleIndex = i++;
            gc.Name = "RealEstate.Name";
            gc.FieldName = "RealEstate.Name";
            gvRealEstateIndex.Columns.Add(gc);
            gc = new GridColumn();
            gc.VisibleIndex = i++;
            gc.Name = "CostCenter.Name";
            gc.FieldName = "CostCenter.Name";
            gvRealEstateIndex.Columns.Add(gc);



            gc = new GridColumn();
            gc.VisibleIndex = i++;
            gc.Name = "UnitType.Name";
            gc.FieldName = "UnitType.Name";
            gvRealEstateIndex.Columns.Add(gc);


            gc = new GridColumn();
            gc.VisibleIndex = i++;
            gc.Name = "PeopleAllowed";
            gc.FieldName = "PeopleAllowed";
            gvRealEstateIndex.Columns.Add(gc);


            gc = new GridColumn();
            gc.VisibleIndex = i++;
            gc.Name = "YearlyRentalPrice";
            gc.FieldName = "YearlyRentalPrice";
            gc.Caption = HelperName.YearlyRentalPrice;
            gvRealEstateIndex.Columns.Add(gc);
            gc = new GridColumn();
            gc.VisibleIndex = i++;
            gc.Name = "Lease.Code";
            gc.FieldName = "Lease.Code";
            // This method runs only from the report branch of Load, where IsReport is true. The
            // lease and payment columns therefore start visible unless a restored layout says
            // otherwise.
            gc.Visible = IsReport;
            gc.Caption = HelperName.Code;
            gvRealEstateIndex.Columns.Add(gc);
            gc = new GridColumn();
            gc.VisibleIndex = i++;
            // "Tenant" is the lookup key, and the value comes from the tenant's name on the unit's
            // lease.
            gc.Name = "Tenant";
            gc.FieldName = "Lease.Tenant.Name";
            gc.Caption = HelperName.Client;
            gvRealEstateIndex.Columns.Add(gc);
            gc = new GridColumn();
            gc.VisibleIndex = i++;
            gc.Name = "StartDate";
            gc.FieldName = "Lease.StartDate";
            gc.Caption = HelperName.StartDate;
            gvRealEstateIndex.Columns.Add(gc);
            gc = new GridColumn();
            gc.VisibleIndex = i++;
            gc.Name = "EndDate";
            gc.FieldName = "Lease.EndDate";
            gc.Caption = HelperName.EndDate;
            gvRealEstateIndex.Columns.Add(gc);
            gc = new GridColumn();
            gc.VisibleIndex = i++;
            gc.Name = "Classification";
            gc.FieldName = "Classification.Name";
            gc.Caption = HelperName.Classification;
            gvRealEstateIndex.Columns.Add(gc);


            gc = new GridColumn();
            gc.VisibleIndex = i++;
            gc.Name = "RentalValue";
            gc.FieldName = "Lease.RentalValue";
            gc.Caption = HelperName.RentalValue;
            gc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gc.DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;
            // The footer total sums the same field path that the column shows, formatted the same
            // way as the cells.
            gc.Summary.Add(DevExpress.Data.SummaryItemType.Sum, "Lease.RentalValue", AppHelper.FractionDigitHideZeroShowNegative);
            // Each summed column gets both a footer total and a group total. Formats use the
            // shared fraction format, so zero amounts display blank.
            gc.AddGroupSummary(DevExpress.Data.SummaryItemType.Sum, ref gvRealEstateIndex);
            gvRealEstateIndex.Columns.Add(gc);

            gc = new GridColumn();
            gc.VisibleIndex = i++;
            gc.Name = "Lease.PaymentCashCount";
            gc.FieldName = "Lease.PaymentCashCount";
            gc.Visible = IsReport;
            gc.Caption = HelperName.PaymentCashCount;
            // Counts are summed with an empty format string, so they show as plain integers.
            gc.Summary.Add(DevExpress.Data.SummaryItemType.Sum, "Lease.PaymentCashCount", "");
            gc.AddGroupSummary(DevExpress.Data.SummaryItemType.Sum, ref gvRealEstateIndex);
            gvRealEstateIndex.Columns.Add(gc);
            gc = new GridColumn();
            gc.VisibleIndex = i++;
            gc.Name = "Lease.CashTotal";
            gc.FieldName = "Lease.CashTotal";
            gc.Visible = IsReport;
            gc.Caption = HelperName.CashTotal;
            gc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gc.DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;
            gc.Summary.Add(DevExpress.Data.SummaryItemType.Sum, "Lease.CashTotal", AppHelper.FractionDigitHideZeroShowNegative);
            gc.AddGroupSummary(DevExpress.Data.SummaryItemType.Sum, ref gvRealEstateIndex);
            gvRealEstateIndex.Columns.Add(gc);


            gc = new GridColumn();
            gc.VisibleIndex = i++;
            gc.Name = "Lease.PaymentChequeCount";
            gc.FieldName = "Lease.PaymentChequeCount";
            gc.Visible = IsReport;
            gc.Caption = HelperName.PaymentChequeCount;
            gc.Summary.Add(DevExpress.Data.SummaryItemType.Sum, "Lease.PaymentChequeCount", "");
            gc.AddGroupSummary(DevExpress.Data.SummaryItemType.Sum, ref gvRealEstateIndex);
            gvRealEstateIndex.Columns.Add(gc);

            gc = new GridColumn();
            gc.VisibleIndex = i++;
            gc.Name = "Lease.ChequeTotal";
            gc.FieldName = "Lease.ChequeTotal";
            gc.Visible = IsReport;
            gc.Caption = HelperName.ChequeTotal;
            gc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gc.DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;
            gc.Summary.Add(DevExpress.Data.SummaryItemType.Sum, "Lease.ChequeTotal", AppHelper.FractionDigitHideZeroShowNegative);
            gc.AddGroupSummary(DevExpress.Data.SummaryItemType.Sum, ref gvRealEstateIndex);
            gvRealEstateIndex.Columns.Add(gc);
            gc = new GridColumn();
            gc.VisibleIndex = i++;
            gc.Name = "Lease.PaymentTotal";
            gc.FieldName = "Lease.PaymentTotal";
            gc.Visible = IsReport;
            gc.Caption = HelperName.PaymentTotal;
            gc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gc.DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;
            gc.Summary.Add(DevExpress.Data.SummaryItemType.Sum, "Lease.PaymentTotal", AppHelper.FractionDigitHideZeroShowNegative);
            gc.AddGroupSummary(DevExpress.Data.SummaryItemType.Sum, ref gvRealEstateIndex);
            gvRealEstateIndex.Columns.Add(gc);
            gc = new GridColumn();
            gc.VisibleIndex = i++;
            gc.Name = "Lease.PaymentTotalCount";
            gc.FieldName = "Lease.PaymentTotalCount";
            gc.Visible = IsReport;
            // This count column shares its caption with Lease.PaymentTotal, so the two are told
            // apart only by position and Name.
            gc.Caption = HelperName.PaymentTotal;
            gc.Summary.Add(DevExpress.Data.SummaryItemType.Sum, "Lease.PaymentTotalCount", "");
            gc.AddGroupSummary(DevExpress.Data.SummaryItemType.Sum, ref gvRealEstateIndex);
            gvRealEstateIndex.Columns.Add(gc);



            gc = new GridColumn();
            gc.VisibleIndex = i++;
            gc.Name = "Lease.BalanceRemaining";
            gc.FieldName = "Lease.BalanceRemaining";
            gc.Visible = IsReport;
            gc.Caption = HelperName.RemainingBalance;
            gc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gc.DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;
            gc.Summary.Add(DevExpress.Data.SummaryItemType.Sum, "Lease.BalanceRemaining", AppHelper.FractionDigitHideZeroShowNegative);
            gc.AddGroupSummary(DevExpress.Data.SummaryItemType.Sum, ref gvRealEstateIndex);
            gvRealEstateIndex.Columns.Add(gc);


            // Only some captions depend on the language. The lease and payment columns take their
            // captions from HelperName above.
            if (!AppHelper.RightToLeft)
            {
                gvRealEstateIndex.Columns["Code"].Caption = "Code";
                gvRealEstateIndex.Columns["Name"].Caption = "Name";
                gvRealEstateIndex.Columns["StatusDescription"].Caption = "Status";
                gvRealEstateIndex.Columns["RealEstate.Name"].Caption = "Building Name";
                gvRealEstateIndex.Columns["CostCenter.Name"].Caption = "CostCenter";
                gvRealEstateIndex.Columns["UnitType.Name"].Caption = "Unit Type";
                gvRealEstateIndex.Columns["PeopleAllowed"].Caption = "People Allowed";
            }
            else
            {
                gvRealEstateIndex.Columns["Code"].Caption = "كود";
                gvRealEstateIndex.Columns["Name"].Caption = "الاسم";
                gvRealEstateIndex.Columns["StatusDescription"].Caption = "الحالة";
                gvRealEstateIndex.Columns["RealEstate.Name"].Caption = "البناية";
                gvRealEstateIndex.Columns["CostCenter.Name"].Caption = "مركز الكلفة";
                gvRealEstateIndex.Columns["UnitType.Name"].Caption = "النوع";
                gvRealEstateIndex.Columns["PeopleAllowed"].Caption = "عدد الافراد";

            }
            // The grid view is made the main view before the summaries and saved layout are
            // applied. The restored layout comes last, so a saved column visibility overrides the
            // defaults set here.
            gcRealEstateIndex.MainView = gvRealEstateIndex;
            InitSummaries();
            AppServer.XtraGrid.GridHelper.ReportSetting(gvRealEstateIndex);
            AppHelper.RestoreLayoutFromXml(gvRealEstateIndex, GetFormName());
        }
        /// <summary>
        /// Adds a row count on Name and a rental value sum as group footers, plus a total count in
        /// the view footer. It needs the "Name" and "Lease.RentalValue" columns to exist already,
        /// so it runs only after all columns have been added.
        /// </summary>
        void InitSummaries()
        {
            gvRealEstateIndex.IsShowRowFooters();
            gvRealEstateIndex.OptionsView.ShowFooter = true;
            // Create a group summary item
            DevExpress.XtraGrid.GridGroupSummaryItem item = new DevExpress.XtraGrid.GridGroupSummaryItem();

            // Specify the item's field  
            item.FieldName = "Name";
            // Specify the item's summary type
            item.SummaryType = DevExpress.Data.SummaryItemType.Count;

            // Specify how the summary's value is formatted
            item.DisplayFormat = AppHelper.FractionGridSummary;

            // Show the item's value in the group footer under its column
            item.ShowInGroupColumnFooter = gvRealEstateIndex.Columns["Name"];
            // Add the item to a grid view's or column's GroupSummary 
            // collection
            gvRealEstateIndex.GroupSummary.Add(item);



            // Create a group summary item
            item = new DevExpress.XtraGrid.GridGroupSummaryItem();

            // Specify the item's field  
            item.FieldName = "Lease.RentalValue";
            // Specify the item's summary type
            item.SummaryType = DevExpress.Data.SummaryItemType.Sum;

            // Specify how the summary's value is formatted
            item.DisplayFormat = AppHelper.FractionGridSummary;

            // Show the item's value in the group footer under its column
            item.ShowInGroupColumnFooter = gvRealEstateIndex.Columns["Lease.RentalValue"];
            // Add the item to a grid view's or column's GroupSummary 
            // collection
            gvRealEstateIndex.GroupSummary.Add(item);

            // Group footers are shown even for collapsed groups, so the group totals stay visible.
            gvRealEstateIndex.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            // Adds a footer count of rows under the Name column, shown as a plain number through
            // "{0}".
            gvRealEstateIndex.Columns["Name"].Summary.Add(DevExpress.Data.SummaryItemType.Count, "Count", "{0}");
        }


        /// <summary>
        /// Layouts are saved under a key that depends on the mode (see GetFormName), so the report
        /// and tile layouts never overwrite each other. The tile layout is saved only in tile mode.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            AppHelper.SaveLayoutToXml(gvRealEstateIndex, GetFormName());

            if (!IsReport)
                AppHelper.SaveLayoutToXml(tileView1, GetFormName());
        }

        /// <summary>
        /// Copies the side panel inputs into _search. An empty or non-numeric code box means 0.
        /// Building, cost center, branch, unit type and classification are
        /// only cleared here when their box is empty. Otherwise they keep the object set earlier by
        /// the matching select handler.
        /// </summary>
        void search()
        {
            int code;
            // For example, "120" becomes 120, while "" or "12a" fail to parse and become 0. The
            // same local is reused for both boxes.
            _search.FromCode = int.TryParse(tbFromCode.Text, out code) ? code : 0;
            _search.ToCode = int.TryParse(tbToCode.Text, out code) ? code : 0;
            if (string.IsNullOrEmpty(stbCostCenter.Text))
                _search.CostCenter = null;

            if (string.IsNullOrEmpty(stbBranch.Text))
                _search.Branch = null;

            // The lookup holds an enum value or null, and a null value clears the status filter
            // rather than keeping an older one.
            if (cbStatus.EditValue == null)
                _search.Status = null;
            else
                _search.Status = (RealEstateUnitVO.Statuses)cbStatus.EditValue;
            if (cbKind.EditValue == null)
                _search.RealEstateKind = null;
            else
                _search.RealEstateKind = (RealEstateVO.Kinds)cbKind.EditValue;
            // Copied as is, so an empty note box sends an empty string rather than null.
            _search.Note = tbNote.Text;
            // Text in the panel's Flexi box takes priority. When it is empty, the toolbar's
            // "tbSearch" item supplies the text.
            if (!string.IsNullOrEmpty(dtFlexi.Text))
                _search.Flexi = dtFlexi.Text;
            else
                _search.Flexi = tsRealEstateIndex.Items["tbSearch"].Text;
            if (string.IsNullOrEmpty(stbUnitType.Text))
                _search.RealEstateUnitTypeId = Guid.Empty;
            // ParentId is set from AppHelper.Obj by showRealEsate, and emptying the building box
            // resets it to Guid.Empty here.
            if (string.IsNullOrEmpty(stbParent.Text))
                _search.ParentId = Guid.Empty;
            if (string.IsNullOrEmpty(stbClassification.Text))
                _search.Classification = null;

        }

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// With no id, the whole list is requeried. With an id, only that row is updated: it is
        /// removed when isDeleted, or reloaded and replaced. The id must already be in _listSub,
        /// because First throws when no row matches.
        /// </summary>
        async Task refreshGrid(Guid realEstateUnitId = new Guid(), bool isDeleted = false)
        {
            // search() runs on every call, including single-row updates, so GetBy also receives
            // the current panel filters.
            search();
            // The parameter default new Guid() equals Guid.Empty, so a call with no arguments
            // takes the full-requery branch.
            if (realEstateUnitId != Guid.Empty)

            {
                // Finds the position of the row by id, so the replacement or removal keeps the
                // order of the other rows.
                int index = _listSub.Select((v, i) => new { v, i }).First(o => o.v.Id == realEstateUnitId).i;


                if (isDeleted)
                {
                    _listSub.RemoveAt(index);
                }
                else
                {
                    // Reloads this one unit with the current filters. A null result leaves the old
                    // row in place.
                    var realEdtateUnit = await _fdm.GetBy(_search, realEstateUnitId);
                    if (realEdtateUnit != null)
                    {
                        _listSub[index] = realEdtateUnit;
                        // Refreshes the tile view only. In report mode the grid view refresh at
                        // the end of this method redraws the changed row.
                        tileView1.RefreshData();
                    }
                }
            }
            else
            {
                // Tile mode never asks the server for payment fields. Report mode asks only for
                // the payment columns that are currently visible, so hiding a column also drops
                // that part of the query.
                if (!IsReport)
                {
                    // IsReport is false inside this branch, so all four payment flags end up
                    // false.
                    _search.PaymentCashCount = IsReport;
                    _search.CashTotal = IsReport;
                    _search.PaymentChequeCount = IsReport;
                    _search.ChequeTotal = IsReport;
                }
                else
                {
                    _search.PaymentCashCount = gvRealEstateIndex.Columns["Lease.PaymentCashCount"].Visible;
                    _search.CashTotal = gvRealEstateIndex.Columns["Lease.CashTotal"].Visible;
                    _search.PaymentChequeCount = gvRealEstateIndex.Columns["Lease.PaymentChequeCount"].Visible;
                    _search.ChequeTotal = gvRealEstateIndex.Columns["Lease.ChequeTotal"].Visible;
                }
                _search.IsReport = IsReport;

                // The result replaces the list reference. The new list is bound just below, so the
                // earlier list stops being the grid's source.
                _listSub = await _fdm.GetRealEstateUnitListBy(_search);
            }

            // The grid is bound before the lease payments arrive, so rows appear first. The
            // payment fields are then filled into the same objects and shown by the refresh that
            // follows.
            gcRealEstateIndex.DataSource = _listSub;
            // fetchLeasePayments runs on a worker task and returns the same list instance it was
            // given. After this assignment, _listSub still refers to the bound list, and only the
            // lease objects inside it have changed.
            _listSub = await Task.Run(() => fetchLeasePayments(_listSub));
            // gvRealEstateIndex is null in tile mode, so this refresh runs only in report mode.
            if (gvRealEstateIndex != null)
            {
                gvRealEstateIndex.RefreshData();
            }
        }

        /// <summary>
        /// Fills the cash and cheque counts and totals on each unit's lease from one batched call
        /// for all lease ids. Each result row is laid out as lease id, cash count, cash total,
        /// cheque count, cheque total. A null result leaves the list unchanged. Rows whose lease id
        /// matches no unit are skipped.
        /// </summary>
        private async Task<IList<RealEstateUnitVO>> fetchLeasePayments(IList<RealEstateUnitVO> listSub)
        {
            // Units without a lease are left out of the request. If two units share one lease, its
            // id appears twice.
            List<Guid> leaseIds = listSub.Where(o => o.Lease != null).Select(o => o.Lease.Id).ToList();
            Guid leaseId = Guid.Empty;

            var result = await _fdm.getLeasePayment(leaseIds, true);
            if (result == null)
                return listSub;

            int n = 0;
            int idx = 0;
            foreach (Object[] obj in result)
            {
                // The column cursor resets for every row, because each row is read from position
                // 0.
                n = 0;

                leaseId = (Guid)obj[n++];
                // FirstOrDefault picks the first unit with this lease, so when several units share
                // a lease, only the first one gets the figures.
                RealEstateUnitVO realEstate = listSub.FirstOrDefault(o => o.Lease != null && o.Lease.Id == leaseId);
                if (realEstate != null && realEstate.Lease != null)
                {
                    // IndexOf finds the same object just matched, so listSub[idx] below is
                    // realEstate itself.
                    idx = listSub.IndexOf(realEstate);
                    // For a row such as {leaseId, 3, 1500, 2, 4000}, the lease gets 3 cash
                    // payments totalling 1500 and 2 cheques totalling 4000. Convert turns a null
                    // cell into 0.
                    listSub[idx].Lease.PaymentCashCount = Convert.ToInt32(obj[n++]);
                    listSub[idx].Lease.CashTotal = Convert.ToDecimal(obj[n++]);
                    listSub[idx].Lease.PaymentChequeCount = Convert.ToInt32(obj[n++]);
                    listSub[idx].Lease.ChequeTotal = Convert.ToDecimal(obj[n++]);
                }
            }
            return listSub;
        }
        private DevExpress.XtraGrid.GridControl gcRealEstateIndex;
        private System.Windows.Forms.ImageList imageList1;
        private WinControls.WinToolStripIndex tsRealEstateIndex;
        private DevExpress.XtraGrid.Views.Tile.TileView tileView1;
        private DevExpress.XtraNavBar.NavBarControl navBarControl;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private WinControls.WinTextBox tbNote;
        private WinControls.WinTextBox tbToCode;
        private WinControls.WinTextBox tbFromCode;
        private DevExpress.XtraEditors.ZoomTrackBarControl zoomSizeTile;
        private System.Windows.Forms.TreeView tvRealEstateIndex;
        private WinControls.WinButtonEdit stbClassification;
        private WinControls.WinButtonEdit stbParent;
        private WinControls.WinButtonEdit stbCostCenter;
        private WinControls.WinButtonEdit stbUnitType;
        private WinControls.WinButtonEdit stbBranch;
        private WinControls.WinLookUpEdit cbKind;
        private WinControls.WinLookUpEdit cbStatus;
        private WinControls.WinTextBox winTextBox1;
        private WinControls.WinTextBox dtFlexi;
        /// <summary>
        /// Fills the status and kind lookups from their enums. In right-to-left mode, every control
        /// in the panel is moved to the shared left offset.
        /// </summary>
        private void InitializeComponentSearch()
        {
            cbStatus.DataSourceEnum(typeof(RealEstateUnitVO.Statuses));
            cbKind.DataSourceEnum(typeof(RealEstateVO.Kinds));
            if (AppHelper.RightToLeft)
            {
                // Every control in the panel gets the same Left value. Their right-to-left
                // placement therefore depends only on AppHelper.ControlLeftShift and each
                // control's own width.
                foreach (var item in this.navBarGroupControlContainer1.Controls)
                {
                    ((Control)item).Left = AppHelper.ControlLeftShift;
                }
            }
        }
        /// <summary>
        /// Builds the tile template. The order of the Add calls fixes the element indexes that
        /// tileView1_ItemCustomize relies on: 0 leftPanel, 1 IDRowsPanel, 2 NameText, 3
        /// NameElement, 4 colorStatus. Keep both in step when adding or moving elements.
        /// </summary>
        private void createGrid()
        {
            //Create Empty Element 
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement
            IDRowsPanel = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement
            NameText = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement
            NameElement = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement
            colorStatus = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement
            StatusDescriptionElement = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement
            RealEstateText = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            // leftPanel goes in first, followed by the locals and then the photo.
            // StatusDescriptionElement, RealEstateText and PhotoElement land at indexes 5, 6 and
            // 7.
            tileView1.TileTemplate.Add(leftPanel);
            tileView1.TileTemplate.Add(IDRowsPanel);
            tileView1.TileTemplate.Add(NameText);
            tileView1.TileTemplate.Add(NameElement);
            tileView1.TileTemplate.Add(colorStatus);
            tileView1.TileTemplate.Add(StatusDescriptionElement);
            tileView1.TileTemplate.Add(RealEstateText);
            tileView1.TileTemplate.Add(PhotoElement);

            // Single Rows color
            leftPanel.StretchVertical = true;
            // 122 pixels is wider than the starting tile width of about 109 on the designed form.
            // tileView1_ItemCustomize sets it to the full tile width for units without a photo.
            leftPanel.Width = 122;
            // The negative X offset moves the panel's text 10 pixels left of the panel's own edge.
            leftPanel.TextLocation = new Point(-10, 0);
            leftPanel.Appearance.Normal.BackColor = Color.FromArgb(58, 166, 101);

            IDRowsPanel.StretchVertical = true;
            // A 3-pixel white strip. For tiles without a photo, tileView1_ItemCustomize sets its
            // width to 0.
            IDRowsPanel.Width = 3;
            IDRowsPanel.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.Manual;
            IDRowsPanel.TextLocation = new Point(10, 0);
            IDRowsPanel.Appearance.Normal.BackColor = Color.White;

            NameText.Text = "Name";
            NameText.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            NameText.Appearance.Normal.FontSizeDelta = 1;
            NameText.AnchorIndent = 0;

            // The column is found by field name on the bound tile view. NameElement is placed
            // right after the NameText caption with no gap.
            NameElement.Column = tileView1.Columns["Name"];
            NameElement.AnchorElement = NameText;
            NameElement.AnchorIndent = 0;
            NameElement.MaxWidth = 100;
            NameElement.Appearance.Normal.FontStyleDelta = FontStyle.Regular;

            colorStatus.Text = "Status";
            // Anchoring chains the elements: NameText, then NameElement, then colorStatus 14
            // pixels further on, then StatusDescriptionElement right after it.
            colorStatus.AnchorElement = NameElement;
            colorStatus.AnchorIndent = 14;
            colorStatus.Appearance.Normal.FontSizeDelta = 1;
            colorStatus.Appearance.Normal.ForeColor = Color.Black;
            StatusDescriptionElement.Column = tileView1.Columns["StatusDescription"];
            StatusDescriptionElement.AnchorElement = colorStatus;
            StatusDescriptionElement.AnchorIndent = 0;
            StatusDescriptionElement.Appearance.Normal.FontStyleDelta = FontStyle.Regular;
            // A font size delta of 10 makes the status value the largest text in the tile.
            StatusDescriptionElement.Appearance.Normal.FontSizeDelta = 10;

            PhotoElement.Column = tileView1.Columns["Photo"];
            // Starting photo size. Each zoom change replaces it with the new tile size.
            PhotoElement.ImageSize = new Size(280, 220);
            PhotoElement.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleRight;
            PhotoElement.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            PhotoElement.ImageLocation = new Point(5, 5);
            // Overwritten further down, where RowCount is set to 3, and the later value is the one
            // left on the view.
            tileView1.OptionsTiles.RowCount = 250;
            tileView1.OptionsTiles.Padding = new System.Windows.Forms.Padding(10);
            tileView1.OptionsTiles.ItemPadding = new System.Windows.Forms.Padding(10);
            tileView1.OptionsTiles.IndentBetweenItems = 7;
            // The starting tile size is 15% of the form. For the designed 725 x 695 form that
            // gives about 109 x 104.
            tileView1.OptionsTiles.ItemSize = new Size(Convert.ToInt32(this.Width * 0.15), Convert.ToInt32(this.Height * 0.15));
            tileView1.Appearance.ItemNormal.ForeColor = Color.White;
            tileView1.Appearance.ItemNormal.BorderColor = Color.Transparent;
            tileView1.OptionsTiles.Orientation = System.Windows.Forms.Orientation.Vertical;
            tileView1.OptionsTiles.ShowGroupText = true;
            tileView1.OptionsTiles.IndentBetweenGroups = 1;
            tileView1.OptionsTiles.LayoutMode = DevExpress.XtraGrid.Views.Tile.TileViewLayoutMode.Kanban;

            tileView1.OptionsTiles.AllowItemHover = true;
            // The tile layout uses a fixed count of 5 columns and 3 rows.
            tileView1.OptionsTiles.ColumnCount = 5;
            tileView1.OptionsTiles.RowCount = 3;

            // In Kanban mode the tiles are grouped into lanes by classification name.
            tileView1.ColumnSet.GroupColumn = tileView1.Columns["ClassificationName"];

            // The captions are set in English above and replaced here for right-to-left, and the
            // element order stays the same.
            if (AppHelper.RightToLeft)
            {
                NameText.Text = "الاسم";
                colorStatus.Text = "الحالة";

            }

        }


        /// <summary>
        /// Gives rows that have a photo a 120 pixel height. The row handle is used directly as an
        /// index into _listSub, so it points at the right unit only while rows keep list order.
        /// </summary>
        private void gvRealEstate_CalcRowHeight(object sender, DevExpress.XtraGrid.Views.Grid.RowHeightEventArgs e)
        {
            // Negative handles, such as those of group rows, are filtered out before _listSub is
            // indexed.
            if (e.RowHandle > -1 && _listSub[e.RowHandle].Photo != null)
            {
                e.RowHeight = 120;
            }
        }

        private async void tsRealEstateIndex_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // An item whose name matches no case does nothing.
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    Close();
                    break;
                case "btnAdd":
                    {
                        // When the tree has exactly one building selected, that building is handed
                        // to the unit dialog through AppHelper.Obj. Otherwise the building picked
                        // in the panel is used, but only if nothing is already waiting in
                        // AppHelper.Obj.
                        if (_search.RealEstateIds.Count == 1)
                        {
                            // _search.RealEstateIds is filled by tvRealEstateIndex_AfterSelect_1
                            // with the selected building and its children, so a count of one means
                            // the selection yielded exactly one building id.
                            AppHelper.Obj = _fdm.GetRealEstate(_search.RealEstateIds[0]);

                        }
                        else
                        {
                            if (_search.ParentId != Guid.Empty & AppHelper.Obj == null)
                            {
                                AppHelper.Obj = _fdm.GetRealEstate(_search.ParentId);
                            }
                        }
                        // The full requery below runs after ShowFormDialog returns, so a unit
                        // added in the dialog appears in the list.
                        ShowFormDialog<frmRealEstateUnit>();
                        await refreshGrid();

                    }
                    break;
                case "btnEdit":
                    await beginEdit();
                    break;
                case "btnDelete":
                    try
                    {
                        // Delete works in both modes because it reads the focused row from
                        // whichever view is active.
                        ColumnView activeView = IsReport ? (ColumnView)gvRealEstateIndex : tileView1;
                        RealEstateUnitVO realEstateUnit = activeView.GetRow(activeView.FocusedRowHandle) as RealEstateUnitVO;
                        if (realEstateUnit != null)
                        {
                            // The unit is reloaded by id before deletion, so Delete receives the
                            // current stored state rather than the tile's copy. Afterwards only
                            // that row is removed locally, with no full requery.
                            realEstateUnit = await _fdm.GetById(realEstateUnit.Id);
                            // The returned message is shown, and the row is then removed locally
                            // unless one of these calls threw.
                            msg = await _fdm.Delete(realEstateUnit);
                            AppHelper.ShowMessage(this, msg);
                            await refreshGrid(realEstateUnit.Id, true);

                        }
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
                case "btnPrint":
                    // Print uses only the rows that remain after the grid's own filter.
                    currentObj = gvRealEstateIndex.GetFilteredDataSource<RealEstateUnitVO>(_listSub);
                    break;
                case "btnRefresh":
                    await refreshGrid();
                    break;
                case "btnPrintDefault":
                    // The header lines of the default print list the form title and the current
                    // kind, status and branch filters.
                    PrintDefaultHelper.tupleList = new List<Tuple<string, string>>
                    {
                        new Tuple<string, string>(this.Text,this.Text),
                         new Tuple<string, string>(AppHelper.RightToLeft? cbKind.LabelArabic:cbKind.Label, _search.RealEstateKind?.GetDescriptionResource()),
                          new Tuple<string, string>(AppHelper.RightToLeft?cbStatus.LabelArabic:cbStatus.Label, _search.Status?.GetDescriptionResource()),
                          new Tuple<string, string>(AppHelper.RightToLeft?stbBranch.LabelArabic:stbBranch.Label,_search.Branch?.Name),
                           new Tuple<string, string>(AppHelper.RightToLeft?"":"",""),

                    };
                    AppHelper.ShowPrintDefault(gcRealEstateIndex);
                    break;
                case "btnShowCustomization":
                    // Customization is keyed by the same mode-dependent name that OnFormClosing
                    // saves layouts under.
                    AppHelper.ShowCustomizationGridForm(gvRealEstateIndex, GetFormName());
                    break;
            }
        }

        /// <summary>
        /// Gives each mode its own layout key. With the designed name, these are
        /// "frmRealEstateUnitListReport" and "frmRealEstateUnitListList".
        /// </summary>
        private string GetFormName()
        {
            if (IsReport)
                return Name + "Report";
            return Name + "List";
        }
        private async void tvRealEstateIndex_AfterSelect(object sender, TreeViewEventArgs e)
        {
            await refreshGrid();
        }

        /// <summary>
        /// Opens the lease list for the focused unit, which is passed in AppHelper.Obj. Coming from
        /// the tile view, the lease list is opened in its report mode.
        /// </summary>
        private void gcRealEstateIndex_DoubleClick(object sender, EventArgs e)
        {
            if (!IsReport)
            {
                // The flag is static on frmLeaseList, so it stays set for later openings of that
                // form as well.
                frmLeaseList.IsReport = true;
                AppHelper.Obj = tileView1.GetRow(tileView1.FocusedRowHandle) as RealEstateUnitVO;

            }
            else
            {
                AppHelper.Obj = (RealEstateUnitVO)gvRealEstateIndex.GetRow(gvRealEstateIndex.FocusedRowHandle);

            }
            ShowReportIndex<frmLeaseList>();
        }


        /// <summary>
        /// AppHelper.Id is cleared first, so a stale id from an earlier dialog is never carried
        /// over. In tile mode, nothing opens when no tile is focused. After the dialog closes, only
        /// the current row is reloaded from the database.
        /// </summary>
        async Task beginEdit()
        {
            // new Guid() is Guid.Empty, so when no row is focused, the method returns with
            // AppHelper.Id left empty.
            AppHelper.Id = new Guid();
            if (!IsReport)
            {
                if (tileView1.FocusedRowHandle < 0)
                    return;
                AppHelper.Id = (tileView1.GetRow(tileView1.FocusedRowHandle) as RealEstateUnitVO).Id;
            }
            else
            {
                if (gvRealEstateIndex.FocusedRowHandle < 0)
                    return;
                AppHelper.Id = (gvRealEstateIndex.GetRow(gvRealEstateIndex.FocusedRowHandle) as RealEstateUnitVO).Id;

            }

            ShowFormDialog<frmRealEstateUnit>();
            // Only the current row is reloaded, so the other rows keep their loaded values until
            // the next refresh.
            await gcRealEstateIndex.UpdateCurrentRowDataFromDatabase<RealEstateUnitVO>();

        }

        /// <summary>
        /// Styles each tile by unit status. Nothing is done when the tile has no elements or the
        /// list is empty.
        /// </summary>
        private void tileView1_ItemCustomize(object sender, DevExpress.XtraGrid.Views.Tile.TileViewItemCustomizeEventArgs e)
        {
            if (e.Item == null || e.Item.Elements.Count == 0 || _listSub.Count == 0)
                return;
            // The cell value is cast straight to the enum, so the bound rows must carry a Status
            // field.
            RealEstateUnitVO.Statuses status = (RealEstateUnitVO.Statuses)tileView1.GetRowCellValue(e.RowHandle, tileView1.Columns["Status"]);
            // The photo bytes are read only to choose the layout, and a null value means the unit
            // has no photo.
            byte[] img = (byte[])tileView1.GetRowCellValue(e.RowHandle, tileView1.Columns["Photo"]);

            // When a unit has no photo, the colour panel takes the full tile width and element 1
            // is collapsed to width 0.
            if (e.Item.Elements.Count > 1 && img == null && tileView1.TileTemplate[0] != null)
            {
                e.Item.Elements[0].Width = tileView1.OptionsTiles.ItemSize.Width;
                e.Item.Elements[1].Width = 0;
            }


            // A status not listed below keeps the ready colours.
            Color panelColor = colorPanelReady;
            Color captionColor = colorCaptionReady;
            // Statuses are compared as integers. For Ready the panel uses Color.Green rather than
            // colorPanelReady.
            if ((int)status == (int)RealEstateUnitVO.Statuses.Ready)
            {
                panelColor = Color.Green;
                captionColor = colorCaptionReady;
            }
            else if ((int)status == (int)RealEstateUnitVO.Statuses.Leased)
            {
                // Leased tiles combine an indigo panel with the grey sold caption colour.
                panelColor = Color.Indigo;
                captionColor = colorCaptionSold;
            }
            else if ((int)status == (int)RealEstateUnitVO.Statuses.Sold)
            {
                panelColor = Color.DodgerBlue;
                captionColor = Color.AntiqueWhite;

            }
            else if ((int)status == (int)RealEstateUnitVO.Statuses.Swapped)
            {
                panelColor = Color.OrangeRed;
                captionColor = Color.AntiqueWhite;

            }
            else if ((int)status == (int)RealEstateUnitVO.Statuses.Demolished)
            {
                panelColor = Color.Gray;
                captionColor = Color.AntiqueWhite;
            }
            // Indexes 0, 2 and 4 are the left panel, the name caption and the status caption, in
            // the order set in createGrid.
            if (e.Item.Elements.Count > 4)
            {
                e.Item.Elements[0].Appearance.Normal.BackColor = panelColor;
                e.Item.Elements[2].Appearance.Normal.ForeColor = captionColor;
                e.Item.Elements[4].Appearance.Normal.ForeColor = captionColor;
            }
        }

        /// <summary>
        /// Lays out the grid beside the navigation bar. The grid width is the form width minus the
        /// bar and a 2% margin. For example, 725 - 231 - 14 = 480. The height leaves room for about
        /// three toolbar heights: 38 * 2.99 truncates to 113.
        /// </summary>
        private void navBarControl_SizeChanged(object sender, EventArgs e)
        {
            navBarControl.Left = 0;
            // Convert.ToInt16 rounds half to even, so 2% of 725, which is 14.5, becomes 14.
            gcRealEstateIndex.Width = this.Width - navBarControl.Width - Convert.ToInt16(this.Width * 0.02);
            // The grid starts at the bar's right edge, which equals the bar's width because Left
            // was set to 0 just above.
            gcRealEstateIndex.Left = navBarControl.Right;
            // Continuing the example, a 695-pixel form leaves 695 - 113 = 582 pixels for the grid.
            gcRealEstateIndex.Height = this.Height - (int)(tsRealEstateIndex.Height * 2.99);
        }



        private void stbCostCenter_SelectClick(object sender, EventArgs e)
        {
            // The as cast stores null when the picker returns nothing or another type, which
            // clears the filter. No requery happens until the next refresh.
            _search.CostCenter = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.CostCenters) as CostCenterVO;
        }



        private void stbBranch_SelectClick(object sender, EventArgs e)
        {
            // The branch follows the same pattern. The choice is used by the next refreshGrid and
            // appears in the default print header.
            _search.Branch = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.Branches) as BranchVO;
        }

        /// <summary>
        /// The building picker is limited to the chosen kind when one is set. After the dialog,
        /// showRealEsate reads the pick from AppHelper.Obj.
        /// </summary>
        private void stbParent_SelectClick(object sender, EventArgs e)
        {
            frmServerSelect frm;
            // The kind is read from the lookup before the picker opens, so the picker matches the
            // current kind even when search() has not run since the kind changed.
            if (cbKind.EditValue == null)
                _search.RealEstateKind = null;
            else
                _search.RealEstateKind = (RealEstateVO.Kinds)cbKind.EditValue;
            if (_search.RealEstateKind != null)
                frm = new frmServerSelect(SearchKinds.RealEstateBy, _search.RealEstateKind);
            else
                frm = new frmServerSelect(SearchKinds.RealEstates);
            // After the picker closes, showRealEsate reads whatever building it left in
            // AppHelper.Obj. The grid is not requeried here.
            frm.ShowDialog();
            showRealEsate();
        }

        /// <summary>
        /// Applies a building left in AppHelper.Obj as the parent filter and shows its name. Any
        /// other value in AppHelper.Obj is ignored.
        /// </summary>
        private void showRealEsate()
        {

            // AppHelper.Obj is not cleared after reading, so the same building stays there for
            // later readers such as btnAdd.
            if (AppHelper.Obj is RealEstateVO)
            {
                _search.ParentId = (AppHelper.Obj as RealEstateVO).Id;
                stbParent.Text = (AppHelper.Obj as RealEstateVO).Name;
                return;
            }

        }
        private void stbUnitType_SelectClick(object sender, EventArgs e)
        {

            RealEstateTemplateVO realEstateTemplate = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.RealEstateUnitTypes) as RealEstateTemplateVO;
            // Clearing the selection stores Guid.Empty, which search() also uses when the box is
            // empty.
            _search.RealEstateUnitTypeId = realEstateTemplate?.Id ?? Guid.Empty;

        }

        /// <summary>
        /// Each zoom step adds 50 pixels of height. The width is 1.78 times the height, so step 2
        /// gives 178 x 100. The photo is resized to the same size as the tile.
        /// </summary>
        private void zoomSizeTile_EditValueChanged(object sender, EventArgs e)
        {
            // EditValue is unboxed as an int and multiplied by 50. At the minimum step of 1 the
            // tile is 89 x 50, since 50 * 1.78 = 89.
            int zoomSize = (int)(sender as DevExpress.XtraEditors.BaseEdit).EditValue * 50;
            int newWidth = (int)(zoomSize * 1.78);
            tileView1.OptionsTiles.ItemSize = new Size(newWidth, zoomSize);
            // Giving the photo the tile's own size keeps the picture scaled to the whole tile as
            // the zoom changes.
            PhotoElement.ImageSize = tileView1.OptionsTiles.ItemSize;

        }

        private void frmRealEstateUnitList_Shown(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Filters by the selected building and all of its children in the tree, then requeries.
        /// </summary>
        private async void tvRealEstateIndex_AfterSelect_1(object sender, TreeViewEventArgs e)
        {
            // The selection replaces any earlier id list, and btnAdd later checks whether exactly
            // one id is in it.
            _search.RealEstateIds = tvRealEstateIndex.Building_GetAllSelectedChildren();
            await refreshGrid();
        }

        private void stbClassification_SelectClick(object sender, EventArgs e)
        {
            // The picked classification is stored as an object filter, and search() clears it when
            // the box is empty.
            _search.Classification = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.Classifications) as ClassificationVO;

        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Disposes the components held by the container, including the toolbar and image
                // list that were created with it.
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        /// <summary>
        /// Designer-generated layout. The grid starts with tileView1 as its main view, which
        /// createReportGrid replaces in report mode. The client size of 725 x 695 is the size that
        /// the worked numbers in createGrid and navBarControl_SizeChanged assume.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRealEstateUnitList));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            this.tsRealEstateIndex = new WinControls.WinToolStripIndex(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.gcRealEstateIndex = new DevExpress.XtraGrid.GridControl();
            this.tileView1 = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.navBarControl = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.cbKind = new WinControls.WinLookUpEdit();
            this.cbStatus = new WinControls.WinLookUpEdit();
            this.stbBranch = new WinControls.WinButtonEdit();
            this.stbUnitType = new WinControls.WinButtonEdit();
            this.stbCostCenter = new WinControls.WinButtonEdit();
            this.stbParent = new WinControls.WinButtonEdit();
            this.stbClassification = new WinControls.WinButtonEdit();
            this.tvRealEstateIndex = new System.Windows.Forms.TreeView();
            this.zoomSizeTile = new DevExpress.XtraEditors.ZoomTrackBarControl();
            this.tbNote = new WinControls.WinTextBox(this.components);
            this.tbToCode = new WinControls.WinTextBox(this.components);
            this.tbFromCode = new WinControls.WinTextBox(this.components);
            this.dtFlexi = new WinControls.WinTextBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gcRealEstateIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).BeginInit();
            this.navBarControl.SuspendLayout();
            this.navBarGroupControlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbKind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbUnitType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbCostCenter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbParent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbClassification.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zoomSizeTile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zoomSizeTile.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tsRealEstateIndex
            // 
            this.tsRealEstateIndex.Location = new System.Drawing.Point(0, 0);
            this.tsRealEstateIndex.Name = "tsRealEstateIndex";
            this.tsRealEstateIndex.Size = new System.Drawing.Size(725, 38);
            this.tsRealEstateIndex.TabIndex = 0;
            this.tsRealEstateIndex.Text = "winToolStripIndex1";
            this.tsRealEstateIndex.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsRealEstateIndex_ItemClicked);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Build_32x32.png");
            // 
            // gcRealEstateIndex
            // 
            this.gcRealEstateIndex.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcRealEstateIndex.Location = new System.Drawing.Point(231, 38);
            this.gcRealEstateIndex.MainView = this.tileView1;
            this.gcRealEstateIndex.Name = "gcRealEstateIndex";
            this.gcRealEstateIndex.Size = new System.Drawing.Size(494, 657);
            this.gcRealEstateIndex.TabIndex = 2;
            this.gcRealEstateIndex.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.tileView1});
            this.gcRealEstateIndex.DoubleClick += new System.EventHandler(this.gcRealEstateIndex_DoubleClick);
            // 
            // tileView1
            // 
            this.tileView1.Appearance.ItemHovered.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tileView1.Appearance.ItemHovered.Options.UseFont = true;
            this.tileView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.tileView1.ContextButtonOptions.TopPanelColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.tileView1.ContextButtonOptions.TopPanelPadding = new System.Windows.Forms.Padding(3);
            this.tileView1.FocusBorderColor = System.Drawing.Color.GreenYellow;
            this.tileView1.GridControl = this.gcRealEstateIndex;
            this.tileView1.Name = "tileView1";
            this.tileView1.OptionsLayout.StoreAllOptions = true;
            this.tileView1.OptionsLayout.StoreAppearance = true;
            this.tileView1.OptionsTiles.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollBar;
            this.tileView1.ItemCustomize += new DevExpress.XtraGrid.Views.Tile.TileViewItemCustomizeEventHandler(this.tileView1_ItemCustomize);
            // 
            // navBarControl
            // 
            this.navBarControl.ActiveGroup = this.navBarGroup1;
            this.navBarControl.Controls.Add(this.navBarGroupControlContainer1);
            this.navBarControl.Dock = System.Windows.Forms.DockStyle.Left;
            this.navBarControl.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup1});
            this.navBarControl.Location = new System.Drawing.Point(0, 38);
            this.navBarControl.Name = "navBarControl";
            this.navBarControl.OptionsNavPane.ExpandedWidth = 231;
            this.navBarControl.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            this.navBarControl.Size = new System.Drawing.Size(231, 657);
            this.navBarControl.TabIndex = 8;
            this.navBarControl.Text = "navBarControl1";
            this.navBarControl.SizeChanged += new System.EventHandler(this.navBarControl_SizeChanged);
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Appearance.BackColor = System.Drawing.Color.White;
            this.navBarGroup1.Appearance.Options.UseBackColor = true;
            this.navBarGroup1.Caption = "Options";
            this.navBarGroup1.ControlContainer = this.navBarGroupControlContainer1;
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.GroupClientHeight = 572;
            this.navBarGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup1.Name = "navBarGroup1";
            // 
            // navBarGroupControlContainer1
            // 
            this.navBarGroupControlContainer1.Appearance.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.navBarGroupControlContainer1.Appearance.Options.UseBackColor = true;
            this.navBarGroupControlContainer1.Controls.Add(this.dtFlexi);
            this.navBarGroupControlContainer1.Controls.Add(this.cbKind);
            this.navBarGroupControlContainer1.Controls.Add(this.cbStatus);
            this.navBarGroupControlContainer1.Controls.Add(this.stbBranch);
            this.navBarGroupControlContainer1.Controls.Add(this.stbUnitType);
            this.navBarGroupControlContainer1.Controls.Add(this.stbCostCenter);
            this.navBarGroupControlContainer1.Controls.Add(this.stbParent);
            this.navBarGroupControlContainer1.Controls.Add(this.stbClassification);
            this.navBarGroupControlContainer1.Controls.Add(this.tvRealEstateIndex);
            this.navBarGroupControlContainer1.Controls.Add(this.zoomSizeTile);
            this.navBarGroupControlContainer1.Controls.Add(this.tbNote);
            this.navBarGroupControlContainer1.Controls.Add(this.tbToCode);
            this.navBarGroupControlContainer1.Controls.Add(this.tbFromCode);
            this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            this.navBarGroupControlContainer1.Size = new System.Drawing.Size(231, 572);
            this.navBarGroupControlContainer1.TabIndex = 0;
            // 
            // cbKind
            // 
            this.cbKind.EnableTextEntry = false;
            this.cbKind.IsFinancialYear = false;
            this.cbKind.IsTaxPeriod = false;
            this.cbKind.Label = "Kind";
            this.cbKind.LabelArabic = "الصنف";
            this.cbKind.Location = new System.Drawing.Point(78, 130);
            this.cbKind.Name = "cbKind";
            this.cbKind.NullType = WinControls.WinLookUpEdit.NullTypes.No;
            this.cbKind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear)});
            this.cbKind.ShowUnselectedItem = true;
            this.cbKind.Size = new System.Drawing.Size(120, 20);
            this.cbKind.TabIndex = 2432;
            // 
            // cbStatus
            // 
            this.cbStatus.EnableTextEntry = false;
            this.cbStatus.IsFinancialYear = false;
            this.cbStatus.IsTaxPeriod = false;
            this.cbStatus.Label = "Status";
            this.cbStatus.LabelArabic = "الحالة";
            this.cbStatus.Location = new System.Drawing.Point(78, 3);
            this.cbStatus.Name = "cbStatus";
            this.cbStatus.NullType = WinControls.WinLookUpEdit.NullTypes.No;
            this.cbStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear)});
            this.cbStatus.ShowUnselectedItem = true;
            this.cbStatus.Size = new System.Drawing.Size(120, 20);
            this.cbStatus.TabIndex = 2431;
            // 
            // stbBranch
            // 
            this.stbBranch.Label = "Branch";
            this.stbBranch.LabelArabic = "الفرع";
            this.stbBranch.Location = new System.Drawing.Point(78, 237);
            this.stbBranch.Name = "stbBranch";
            this.stbBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbBranch.Size = new System.Drawing.Size(120, 20);
            this.stbBranch.TabIndex = 2420;
            this.stbBranch.SelectClick += new System.EventHandler(this.stbBranch_SelectClick);
            // 
            // stbUnitType
            // 
            this.stbUnitType.Label = "Unit Type";
            this.stbUnitType.LabelArabic = "نوع الوحدة";
            this.stbUnitType.Location = new System.Drawing.Point(78, 210);
            this.stbUnitType.Name = "stbUnitType";
            this.stbUnitType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, true, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbUnitType.Size = new System.Drawing.Size(120, 20);
            this.stbUnitType.TabIndex = 2418;
            this.stbUnitType.SelectClick += new System.EventHandler(this.stbUnitType_SelectClick);
            // 
            // stbCostCenter
            // 
            this.stbCostCenter.Label = "Cost Center";
            this.stbCostCenter.LabelArabic = "مركز الكلفة";
            this.stbCostCenter.Location = new System.Drawing.Point(78, 183);
            this.stbCostCenter.Name = "stbCostCenter";
            this.stbCostCenter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, true, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbCostCenter.Size = new System.Drawing.Size(120, 20);
            this.stbCostCenter.TabIndex = 2416;
            this.stbCostCenter.SelectClick += new System.EventHandler(this.stbCostCenter_SelectClick);
            // 
            // stbParent
            // 
            this.stbParent.Label = "Building";
            this.stbParent.LabelArabic = "العقار-البناية";
            this.stbParent.Location = new System.Drawing.Point(78, 156);
            this.stbParent.Name = "stbParent";
            this.stbParent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, true, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbParent.Size = new System.Drawing.Size(120, 20);
            this.stbParent.TabIndex = 2401;
            this.stbParent.SelectClick += new System.EventHandler(this.stbParent_SelectClick);
            // 
            // stbClassification
            // 
            this.stbClassification.Label = "Classification";
            this.stbClassification.LabelArabic = "التصنيف";
            this.stbClassification.Location = new System.Drawing.Point(78, 27);
            this.stbClassification.Name = "stbClassification";
            this.stbClassification.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, true, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbClassification.Size = new System.Drawing.Size(120, 20);
            this.stbClassification.TabIndex = 2386;
            this.stbClassification.SelectClick += new System.EventHandler(this.stbClassification_SelectClick);
            // 
            // tvRealEstateIndex
            // 
            this.tvRealEstateIndex.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tvRealEstateIndex.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tvRealEstateIndex.Location = new System.Drawing.Point(3, 312);
            this.tvRealEstateIndex.Name = "tvRealEstateIndex";
            this.tvRealEstateIndex.Size = new System.Drawing.Size(212, 251);
            this.tvRealEstateIndex.TabIndex = 2372;
            this.tvRealEstateIndex.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvRealEstateIndex_AfterSelect_1);
            // 
            // zoomSizeTile
            // 
            this.zoomSizeTile.EditValue = 1;
            this.zoomSizeTile.Location = new System.Drawing.Point(78, 290);
            this.zoomSizeTile.Name = "zoomSizeTile";
            this.zoomSizeTile.Properties.Minimum = 1;
            this.zoomSizeTile.Size = new System.Drawing.Size(120, 16);
            this.zoomSizeTile.TabIndex = 2349;
            this.zoomSizeTile.Value = 1;
            this.zoomSizeTile.EditValueChanged += new System.EventHandler(this.zoomSizeTile_EditValueChanged);
            // 
            // tbNote
            // 
            this.tbNote.DecmailRound = 2;
            this.tbNote.DelayedTextChangedTimeout = 0;
            this.tbNote.IsDecmailRound = false;
            this.tbNote.Label = "Note";
            this.tbNote.LabelArabic = "البيان";
            this.tbNote.Location = new System.Drawing.Point(78, 263);
            this.tbNote.Name = "tbNote";
            this.tbNote.Size = new System.Drawing.Size(121, 21);
            this.tbNote.TabIndex = 2170;
            // 
            // tbToCode
            // 
            this.tbToCode.DecmailRound = 2;
            this.tbToCode.DelayedTextChangedTimeout = 0;
            this.tbToCode.IsDecmailRound = false;
            this.tbToCode.Label = "To Code";
            this.tbToCode.LabelArabic = "الى رقم";
            this.tbToCode.Location = new System.Drawing.Point(78, 78);
            this.tbToCode.Name = "tbToCode";
            this.tbToCode.Size = new System.Drawing.Size(121, 21);
            this.tbToCode.TabIndex = 1826;
            // 
            // tbFromCode
            // 
            this.tbFromCode.DecmailRound = 2;
            this.tbFromCode.DelayedTextChangedTimeout = 0;
            this.tbFromCode.IsDecmailRound = false;
            this.tbFromCode.Label = "From Code";
            this.tbFromCode.LabelArabic = "من رقم";
            this.tbFromCode.Location = new System.Drawing.Point(78, 52);
            this.tbFromCode.Name = "tbFromCode";
            this.tbFromCode.Size = new System.Drawing.Size(121, 21);
            this.tbFromCode.TabIndex = 1827;
            // 
            // dtFlexi
            // 
            this.dtFlexi.DecmailRound = 2;
            this.dtFlexi.DelayedTextChangedTimeout = 0;
            this.dtFlexi.IsDecmailRound = false;
            this.dtFlexi.Label = "Flexi";
            this.dtFlexi.LabelArabic = "Flexi";
            this.dtFlexi.Location = new System.Drawing.Point(77, 104);
            this.dtFlexi.Name = "dtFlexi";
            this.dtFlexi.Size = new System.Drawing.Size(121, 21);
            this.dtFlexi.TabIndex = 2443;
            // 
            // frmRealEstateUnitList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(725, 695);
            this.Controls.Add(this.gcRealEstateIndex);
            this.Controls.Add(this.navBarControl);
            this.Controls.Add(this.tsRealEstateIndex);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "frmRealEstateUnitList";
            this.Text = "Real Estate List - Units";
            this.Load += new System.EventHandler(this.frmFixedAssetIndex_Load);
            this.Shown += new System.EventHandler(this.frmRealEstateUnitList_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.gcRealEstateIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).EndInit();
            this.navBarControl.ResumeLayout(false);
            this.navBarGroupControlContainer1.ResumeLayout(false);
            this.navBarGroupControlContainer1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbKind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbUnitType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbCostCenter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbParent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbClassification.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zoomSizeTile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zoomSizeTile)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
