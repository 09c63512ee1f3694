/*
 * Shows a pivot-grid report of the invoices returned by InvoiceFDM.GetImportedInvoiceBy, with the
 * filter editors in the left navigation pane. On load the form fills the currency list and the
 * default start date, builds pivot fields whose linked-document columns depend on _kind, restores
 * a saved layout, and then queries and binds the data. The picker buttons write the chosen
 * customer, cost center or branch straight into the shared _search object, and refreshGrid copies
 * the other filter values into it before each query. _kind must be set through ReportShow before
 * the form loads, because the columns, the Kind filter and the layout key all come from it; the
 * layout is saved back under the same key on closing.
 */
using DevExpress.XtraEditors;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using Data.CommonMethods;
using Data.VO.Store;
using AppServer.AppCode;
using AppServer.Properties;
using DevExpress.XtraPivotGrid;
using WinControls;
using AppServer.BaseForm;
using AppServer.XtraGrid;
using Data;
using Data.VO.Accounts;
using FDM.Store;
using AppServer.Commons;
using System.Collections.Generic;
using Data.VO.Commons;
using static Data.CommonMethods.HelperName;

namespace AccountsProj.Store.Reports
{
    public partial class frmConvertedInvoice : AppFormBase
    {
        /// <summary>
        /// Last query result. It is bound to the pivot grid and handed to currentObj by the Print
        /// button, and stays null until a refresh succeeds.
        /// </summary>
        private IList<InvoiceVO> _list;
        private InvoiceFDM _fdm = new InvoiceFDM();
        /// <summary>
        /// Kept for the form's lifetime. The picker handlers set CustomerSupplier, CostCenter and
        /// Branch on it directly, so a pick carries over to later refreshes until refreshGrid finds
        /// that box's text empty.
        /// </summary>
        private InvoiceFDM.Search _search = new InvoiceFDM.Search();
        /// <summary>
        /// Defaults to SalesDeliveryNote when ReportShow is not called before load. It picks the
        /// linked-document column set, the layout key and the Kind search filter.
        /// </summary>
        private InvoiceVO.Kinds _kind = InvoiceVO.Kinds.SalesDeliveryNote;

        public frmConvertedInvoice()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs the startup steps in sequence, awaiting the two that call the data layer.
        /// </summary>
        async private void frmConvertedInvoice_Load(object sender, EventArgs e)
        {
            try
            {

                // Has to run before refreshGrid, which reads the dtFrom date and the cbCurrency
                // value that this step sets up.
                await InitializeSearch();
                layOutControls();
                // Fields are added, and their saved layout restored, before refreshGrid assigns
                // the DataSource.
                createGrid();
                await refreshGrid();
            }
            catch (Exception ex)
            {
                // An exception in any step skips the steps after it; for example, a failed
                // currency load leaves the grid with no fields and no data.
                AppHelper.ShowException(this, ex);
            }
        }
        /// <summary>
        /// Sets the kind before OpenReportForm so that the Load handler, which runs later, builds
        /// the matching columns and layout key.
        /// </summary>
        public void ReportShow(InvoiceVO.Kinds kind)
        {
            _kind = kind;
            // Replaces the designer's caption with the enum name of the kind.
            this.Text = _kind.ToString();
            OpenReportForm(this);
        }
        /// <summary>
        /// Adds six row fields and two data fields for the invoice itself, then six row fields read
        /// through one nested property of InvoiceVO. Field names are property paths: "Note.Code"
        /// binds to the Code of each row's Note object. The nested property is Note for
        /// GoodsReceiptNote, Order for DeliveryNote, Invoice for SalesDeliveryNote, and
        /// GoodsReceiptNoteInvoiceSource for every other kind.
        /// </summary>
        private void createGrid()
        {
            // One variable is reused for every field. Each PivotGridField is a separate object
            // already held by the Fields collection, so reassigning the variable does not touch
            // fields added earlier.
            PivotGridField totTotalNetCaptionColumn;

            #region PDC
            totTotalNetCaptionColumn = new PivotGridField("Code", PivotArea.RowArea);
            totTotalNetCaptionColumn.Caption = HelperName.InvoiceCode;
            totTotalNetCaptionColumn.Width = 100;
            totTotalNetCaptionColumn.Appearance.Header.BackColor = System.Drawing.Color.YellowGreen;
            pivotGridControl1.Fields.Add(totTotalNetCaptionColumn);

            totTotalNetCaptionColumn = new PivotGridField("BookNumber", PivotArea.RowArea);
            totTotalNetCaptionColumn.Caption = HelperName.BookNumber;
            totTotalNetCaptionColumn.Width = 100;
            totTotalNetCaptionColumn.Appearance.Header.BackColor = System.Drawing.Color.YellowGreen;
            pivotGridControl1.Fields.Add(totTotalNetCaptionColumn);

            totTotalNetCaptionColumn = new PivotGridField("Document", PivotArea.RowArea);
            totTotalNetCaptionColumn.Caption = HelperName.Document;
            totTotalNetCaptionColumn.Width = 100;
            totTotalNetCaptionColumn.Appearance.Header.BackColor = System.Drawing.Color.YellowGreen;
            pivotGridControl1.Fields.Add(totTotalNetCaptionColumn);


            totTotalNetCaptionColumn = new PivotGridField("InvoiceDate", PivotArea.RowArea);
            totTotalNetCaptionColumn.Caption = HelperName.InvoiceDate;
            totTotalNetCaptionColumn.Width = 100;
            totTotalNetCaptionColumn.AddDateFormat();
            totTotalNetCaptionColumn.Appearance.Header.BackColor = System.Drawing.Color.YellowGreen;
            pivotGridControl1.Fields.Add(totTotalNetCaptionColumn);

            totTotalNetCaptionColumn = new PivotGridField("KindDescrption", PivotArea.RowArea);
            totTotalNetCaptionColumn.Caption = HelperName.InvoiceKind;
            totTotalNetCaptionColumn.Width = 100;
            totTotalNetCaptionColumn.AddDateFormat();
            totTotalNetCaptionColumn.Appearance.Header.BackColor = System.Drawing.Color.YellowGreen;
            // Hidden, but it stays in the grid's field list, so a user can bring it back through
            // customization.
            totTotalNetCaptionColumn.Visible = false;
            pivotGridControl1.Fields.Add(totTotalNetCaptionColumn);

            totTotalNetCaptionColumn = new PivotGridField("TypeDescrption", PivotArea.RowArea);
            totTotalNetCaptionColumn.Caption = HelperName.Type;
            totTotalNetCaptionColumn.Width = 100;
            totTotalNetCaptionColumn.AddDateFormat();
            totTotalNetCaptionColumn.Appearance.Header.BackColor = System.Drawing.Color.YellowGreen;
            totTotalNetCaptionColumn.Visible = false;
            pivotGridControl1.Fields.Add(totTotalNetCaptionColumn);


            // Data-area fields are aggregated per row group, using the pivot grid's default
            // summary unless something else changes it.
            totTotalNetCaptionColumn = new PivotGridField("InvoiceTotalNet", PivotArea.DataArea);
            totTotalNetCaptionColumn.Caption = HelperName.TotalNetCaption;
            totTotalNetCaptionColumn.Width = 100;
            totTotalNetCaptionColumn.AddValueFormat_HideZeroShowNegative();
            totTotalNetCaptionColumn.Appearance.Header.BackColor = System.Drawing.Color.YellowGreen;
            pivotGridControl1.Fields.Add(totTotalNetCaptionColumn);

            totTotalNetCaptionColumn = new PivotGridField("DiscountedMoney", PivotArea.DataArea);
            totTotalNetCaptionColumn.Caption = HelperName.DiscountName;
            totTotalNetCaptionColumn.Width = 100;
            totTotalNetCaptionColumn.AddValueFormat_HideZeroShowNegative();
            totTotalNetCaptionColumn.Appearance.Header.BackColor = System.Drawing.Color.YellowGreen;
            pivotGridControl1.Fields.Add(totTotalNetCaptionColumn);



            // Only one of these four branches runs, so each kind gets exactly six linked-document
            // fields, and their captions are prefixed with that document's name.
            if (_kind == InvoiceVO.Kinds.GoodsReceiptNote)
            {
                totTotalNetCaptionColumn = new PivotGridField("Note.TypeDescrption", PivotArea.RowArea);
                totTotalNetCaptionColumn.Caption = HelperName.Note + " " + HelperName.Type;
                totTotalNetCaptionColumn.Width = 100;
                totTotalNetCaptionColumn.AddDateFormat();
                pivotGridControl1.Fields.Add(totTotalNetCaptionColumn);

                totTotalNetCaptionColumn = new PivotGridField("Note.Code", PivotArea.RowArea);
                totTotalNetCaptionColumn.Caption = HelperName.Note + " " + HelperName.InvoiceCode;
                totTotalNetCaptionColumn.Width = 100;
                pivotGridControl1.Fields.Add(totTotalNetCaptionColumn);

                totTotalNetCaptionColumn = new PivotGridField("Note.BookNumber", PivotArea.RowArea);
                totTotalNetCaptionColumn.Caption = HelperName.Note + " " + HelperName.BookNumber;
                totTotalNetCaptionColumn.Width = 100;
                pivotGridControl1.Fields.Add(totTotalNetCaptionColumn);

                totTotalNetCaptionColumn = new PivotGridField("Note.Document", PivotArea.RowArea);
                totTotalNetCaptionColumn.Caption = HelperName.Note + " " + HelperName.Document;
                totTotalNetCaptionColumn.Width = 100;
                pivotGridControl1.Fields.Add(totTotalNetCaptionColumn);

                totTotalNetCaptionColumn = new PivotGridField("Note.InvoiceDate", PivotArea.RowArea);
                totTotalNetCaptionColumn.Caption = HelperName.Note + " " + HelperName.InvoiceDate + " ";
                totTotalNetCaptionColumn.Width = 100;
                totTotalNetCaptionColumn.AddDateFormat();
                pivotGridControl1.Fields.Add(totTotalNetCaptionColumn);

                totTotalNetCaptionColumn = new PivotGridField("Note.KindDescrption", PivotArea.RowArea);
                totTotalNetCaptionColumn.Caption = HelperName.Note + " " + HelperName.InvoiceKind;
                totTotalNetCaptionColumn.Width = 100;
                totTotalNetCaptionColumn.AddDateFormat();
                pivotGridControl1.Fields.Add(totTotalNetCaptionColumn);
            }
            else if (_kind == InvoiceVO.Kinds.DeliveryNote)
            {
                totTotalNetCaptionColumn = new PivotGridField("Order.TypeDescrption", PivotArea.RowArea);
                totTotalNetCaptionColumn.Caption = HelperName.PurchaseOrder + " " + HelperName.Type;
                totTotalNetCaptionColumn.Width = 100;
                totTotalNetCaptionColumn.AddDateFormat();
                pivotGridControl1.Fields.Add(totTotalNetCaptionColumn);

                totTotalNetCaptionColumn = new PivotGridField("Order.Code", PivotArea.RowArea);
                totTotalNetCaptionColumn.Caption = HelperName.PurchaseOrder + " " + HelperName.InvoiceCode;
                totTotalNetCaptionColumn.Width = 100;
                pivotGridControl1.Fields.Add(totTotalNetCaptionColumn);

                totTotalNetCaptionColumn = new PivotGridField("Order.BookNumber", PivotArea.RowArea);
                totTotalNetCaptionColumn.Caption = HelperName.PurchaseOrder + " " + HelperName.BookNumber;
                totTotalNetCaptionColumn.Width = 100;
                pivotGridControl1.Fields.Add(totTotalNetCaptionColumn);

                totTotalNetCaptionColumn = new PivotGridField("Order.Document", PivotArea.RowArea);
                totTotalNetCaptionColumn.Caption = HelperName.PurchaseOrder + " " + HelperName.Document;
                totTotalNetCaptionColumn.Width = 100;
                pivotGridControl1.Fields.Add(totTotalNetCaptionColumn);

                totTotalNetCaptionColumn = new PivotGridField("Order.InvoiceDate", PivotArea.RowArea);
                totTotalNetCaptionColumn.Caption = HelperName.PurchaseOrder + " " + HelperName.InvoiceDate + " ";
                totTotalNetCaptionColumn.Width = 100;
                totTotalNetCaptionColumn.AddDateFormat();
                pivotGridControl1.Fields.Add(totTotalNetCaptionColumn);

                totTotalNetCaptionColumn = new PivotGridField("Order.KindDescrption", PivotArea.RowArea);
                totTotalNetCaptionColumn.Caption = HelperName.PurchaseOrder + " " + HelperName.InvoiceKind;
                totTotalNetCaptionColumn.Width = 100;
                totTotalNetCaptionColumn.AddDateFormat();
                pivotGridControl1.Fields.Add(totTotalNetCaptionColumn);
            }
            else if (_kind == InvoiceVO.Kinds.SalesDeliveryNote)
            {
                totTotalNetCaptionColumn = new PivotGridField("Invoice.TypeDescrption", PivotArea.RowArea);
                totTotalNetCaptionColumn.Caption = HelperName.DeliveryNote + " " + HelperName.Type;
                totTotalNetCaptionColumn.Width = 100;
                totTotalNetCaptionColumn.AddDateFormat();
                pivotGridControl1.Fields.Add(totTotalNetCaptionColumn);

                totTotalNetCaptionColumn = new PivotGridField("Invoice.Code", PivotArea.RowArea);
                totTotalNetCaptionColumn.Caption = HelperName.DeliveryNote + " " + HelperName.InvoiceCode;
                totTotalNetCaptionColumn.Width = 100;
                pivotGridControl1.Fields.Add(totTotalNetCaptionColumn);

                totTotalNetCaptionColumn = new PivotGridField("Invoice.BookNumber", PivotArea.RowArea);
                totTotalNetCaptionColumn.Caption = HelperName.DeliveryNote + " " + HelperName.BookNumber;
                totTotalNetCaptionColumn.Width = 100;
                pivotGridControl1.Fields.Add(totTotalNetCaptionColumn);

                totTotalNetCaptionColumn = new PivotGridField("Invoice.Document", PivotArea.RowArea);
                totTotalNetCaptionColumn.Caption = HelperName.DeliveryNote + " " + HelperName.Document;
                totTotalNetCaptionColumn.Width = 100;
                pivotGridControl1.Fields.Add(totTotalNetCaptionColumn);

                totTotalNetCaptionColumn = new PivotGridField("Invoice.InvoiceDate", PivotArea.RowArea);
                totTotalNetCaptionColumn.Caption = HelperName.DeliveryNote + " " + HelperName.InvoiceDate + " ";
                totTotalNetCaptionColumn.Width = 100;
                totTotalNetCaptionColumn.AddDateFormat();
                pivotGridControl1.Fields.Add(totTotalNetCaptionColumn);

                totTotalNetCaptionColumn = new PivotGridField("Invoice.KindDescrption", PivotArea.RowArea);
                totTotalNetCaptionColumn.Caption = HelperName.DeliveryNote + " " + HelperName.InvoiceKind;
                totTotalNetCaptionColumn.Width = 100;
                totTotalNetCaptionColumn.AddDateFormat();
                pivotGridControl1.Fields.Add(totTotalNetCaptionColumn);
            }
            else
            {
                totTotalNetCaptionColumn = new PivotGridField("GoodsReceiptNoteInvoiceSource.TypeDescrption", PivotArea.RowArea);
                totTotalNetCaptionColumn.Caption = HelperName.GRN + " " + HelperName.Type;
                totTotalNetCaptionColumn.Width = 100;
                totTotalNetCaptionColumn.AddDateFormat();
                pivotGridControl1.Fields.Add(totTotalNetCaptionColumn);

                totTotalNetCaptionColumn = new PivotGridField("GoodsReceiptNoteInvoiceSource.Code", PivotArea.RowArea);
                totTotalNetCaptionColumn.Caption = HelperName.GRN + " " + HelperName.InvoiceCode;
                totTotalNetCaptionColumn.Width = 100;
                pivotGridControl1.Fields.Add(totTotalNetCaptionColumn);

                totTotalNetCaptionColumn = new PivotGridField("GoodsReceiptNoteInvoiceSource.BookNumber", PivotArea.RowArea);
                totTotalNetCaptionColumn.Caption = HelperName.GRN + " " + HelperName.BookNumber;
                totTotalNetCaptionColumn.Width = 100;
                pivotGridControl1.Fields.Add(totTotalNetCaptionColumn);

                totTotalNetCaptionColumn = new PivotGridField("GoodsReceiptNoteInvoiceSource.Document", PivotArea.RowArea);
                totTotalNetCaptionColumn.Caption = HelperName.GRN + " " + HelperName.Document;
                totTotalNetCaptionColumn.Width = 100;
                pivotGridControl1.Fields.Add(totTotalNetCaptionColumn);

                totTotalNetCaptionColumn = new PivotGridField("GoodsReceiptNoteInvoiceSource.InvoiceDate", PivotArea.RowArea);
                totTotalNetCaptionColumn.Caption = HelperName.GRN + " " + HelperName.InvoiceDate + " ";
                totTotalNetCaptionColumn.Width = 100;
                totTotalNetCaptionColumn.AddDateFormat();
                pivotGridControl1.Fields.Add(totTotalNetCaptionColumn);

                totTotalNetCaptionColumn = new PivotGridField("GoodsReceiptNoteInvoiceSource.KindDescrption", PivotArea.RowArea);
                totTotalNetCaptionColumn.Caption = HelperName.GRN + " " + HelperName.InvoiceKind;
                totTotalNetCaptionColumn.Width = 100;
                totTotalNetCaptionColumn.AddDateFormat();
                pivotGridControl1.Fields.Add(totTotalNetCaptionColumn);
            }



            #endregion PDC

            // The saved layout is restored only after all fields exist, so stored positions and
            // visibility have fields to apply to.
            GridHelper.SetPivotGridControlAppearance(ref pivotGridControl1);
            AppHelper.RestorePivotGridControlLayoutFromXml(pivotGridControl1, getFormName());
        }
        /// <summary>
        /// Builds the layout key from the form's Name and the kind, for example
        /// "frmConvertedInvoice_GoodsReceiptNote". Each kind therefore keeps its own layout, and
        /// the same key is used for restore, save, customization and ReportMode.
        /// </summary>
        private string getFormName()
        {
            return this.Name + "_" + _kind.ToString();
        }
        /// <summary>
        /// Saves the layout under the same key that createGrid restored from, before the base
        /// closing logic runs.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            AppHelper.SavePivotGridControlLayoutToXml(pivotGridControl1, getFormName());
            base.OnFormClosing(e);
        }
        private void layOutControls()
        {
            // Arranges the filter editors inside the navigation group, using the form height and
            // the tool strip height.
            ExtensionMethods.AlignControlsInNavGroup(ref navBarGroupControlContainer1, this.Height, tsConvertedInvoice.Height, 0);

        }

        async private Task InitializeSearch()
        {
            // DateTime.AddMonths clamps the day when the earlier month is shorter, so a start on
            // the 31st moves back to that month's last day.
            dtFrom.DateTime = DateTime.Now.AddMonths(-1);
            // The currency list comes from the data layer, so load waits for it before refreshGrid
            // reads cbCurrency.
            cbCurrency.DataSourceIList(await _fdm.GetCurrencies(true, false));
        }

        /// <summary>
        /// Copies the filter editors into _search, runs the query, and rebinds the grid to the new
        /// list.
        /// </summary>
        async private Task refreshGrid()
        {
            // From is cut to midnight of the chosen day; To is passed with whatever time part the
            // editor holds.
            _search.From = dtFrom.DateTime.Date;
            _search.To = dtToDate.DateTime;

            // Text filters are passed exactly as typed, so empty boxes become empty strings, not
            // null.
            _search.Document = tbDocument.Text;
            _search.BookNumber = tbBookNumber.Text;
            // These checks only clear selections. A non-empty box keeps the entity its picker
            // stored earlier, and typing in the box does not change _search.
            if (stbCustomer.Text.Equals(""))
            {
                _search.CustomerSupplier = null;
            }
            if (stbCostCenter.Text.Equals(""))
            {
                _search.CostCenter = null;
            }
            if (stbBranch.Text.Equals(""))
            {
                _search.Branch = null;
            }
            // A null EditValue removes the currency filter. Otherwise the cast requires the lookup
            // value to be a Guid; any other type throws InvalidCastException, which both callers
            // catch and show.
            if (cbCurrency.EditValue == null)
            {
                _search.Currency = null;
            }
            else
            {
                _search.Currency = (Guid)cbCurrency.EditValue;
            }
            _search.Kind = _kind;
            _search.Note = tbNote.Text;
            // _list and the DataSource are replaced only if the query succeeds; if it throws, the
            // grid keeps showing the previous data.
            _list = await _fdm.GetImportedInvoiceBy(_search);
            pivotGridControl1.DataSource = _list;

        }

        /// <summary>
        /// Dispatches on the clicked item's Name; items with names not listed here do nothing.
        /// </summary>
        async private void tsConvertedInvoice_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;
                case "btnRefresh":

                    try
                    {
                        // Awaited inside try because an exception in an async void handler would
                        // otherwise go unhandled.
                        await refreshGrid();
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }

                    break;
                case "btnPrintDefault":

                    AppHelper.ShowPivotGridPrintDefault(pivotGridControl1);
                    break;
                case "btnPrint":
                    // This case only sets the base form's ReportMode and currentObj to the layout
                    // key and the current list; _list is null here if no refresh has succeeded.
                    ReportMode = getFormName();
                    currentObj = _list;
                    break;
                case "btnShowCustomization":

                    // Opens pivot customization under this kind's layout key.
                    AppHelper.ShowCustomizationPivotGridControl(pivotGridControl1, getFormName());
                    break;
            }
        }
        private void stbCustomer_SelectClick(object sender, EventArgs e)
        {
            // The customer picker is opened through stbBranch's method; for goods receipt notes it
            // is opened with a supplier search instead.
            var entitySelect = stbBranch.ShowEntitySelect(_kind == InvoiceVO.Kinds.GoodsReceiptNote ? SearchKinds.SupplierDebitGreaterThanZero : SearchKinds.CustomerSupplier);
            // A null result, or a result of another type, leaves both the earlier selection and
            // the box text unchanged.
            if (entitySelect != null)
            {
                if (entitySelect is CustomerSupplierVO)
                {
                    _search.CustomerSupplier = ((CustomerSupplierVO)entitySelect);
                    stbCustomer.Text = _search.CustomerSupplier.Name;
                }
            }
        }
        private void stbCostCenter_SelectClick(object sender, EventArgs e)
        {
            // Uses the same entity picker as the other two buttons and keeps the result only when
            // it is a CostCenterVO.
            var entitySelect = stbBranch.ShowEntitySelect(SearchKinds.CostCenter);
            if (entitySelect != null)
            {
                if (entitySelect is CostCenterVO)
                {
                    _search.CostCenter = ((CostCenterVO)entitySelect);
                    stbCostCenter.Text = _search.CostCenter.Name;
                }
            }
        }
        private void stbBranch_SelectClick(object sender, EventArgs e)
        {
            // The result is stored only when it is a BranchVO, and its Name is shown in the box
            // that refreshGrid checks.
            var entitySelect = stbBranch.ShowEntitySelect(SearchKinds.Branch);
            if (entitySelect != null)
            {
                if (entitySelect is BranchVO)
                {
                    _search.Branch = ((BranchVO)entitySelect);
                    stbBranch.Text = _search.Branch.Name;
                }
            }
        }

        /// <summary>
        /// Repositions the pivot grid to the right of the navigation pane whenever the pane's width
        /// changes, for example when it collapses or expands.
        /// </summary>
        private void navBarControl_SizeChanged(object sender, EventArgs e)
        {
            this.navBarControl.Left = 0;
            // Leaves a margin of one percent of the form width. For example, with Width 1541 and
            // the pane at 264: 1541 * 0.01 = 15.41, which Convert.ToInt16 rounds to 15, so the
            // width is 1541 - 264 - 15 = 1262.
            this.pivotGridControl1.Width = this.Width - this.navBarControl.Width - Convert.ToInt16(this.Width * (0.01));
            pivotGridControl1.Left = navBarControl.Right;
            // Bounds.Y / 4 is integer division. With the tool strip at 38 and the grid's Y at 38,
            // the code subtracts 38 + 38 + 9 = 85 from the form height.
            this.pivotGridControl1.Height = this.Height - (this.tsConvertedInvoice.Height + pivotGridControl1.Bounds.Y + pivotGridControl1.Bounds.Y / 4);
        }
    }
}
