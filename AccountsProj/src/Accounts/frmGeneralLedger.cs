/*
 * Shows ledger movements in a grid grouped by movement number, filtered by the side panel's date
 * range, currency, voucher kind, movement-number range, branch and property. On load the form
 * fills the lookups, builds the grid columns in code, adds the sums, restores the saved layout,
 * aligns the panel and then runs the first search. RefreshGrid copies the editor values into the
 * shared _search object, fetches rows through _fdm, sorts and binds them, and shows the
 * debit/credit column pair that matches the currency type. The branch and property pickers write
 * into _search as soon as a choice is made. Toolbar items refresh, print or customize the grid, a
 * double-click opens the source voucher or invoice, and the layout is saved on closing.
 */
using AppServer;
using AppServer.Commons;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.XtraGrid;
using static AppServer.BaseForm.AppFormBase;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using static DevExpress.XtraEditors.Mask.MaskSettings;
using DevExpress.XtraNavBar;
using Data.VO.Accounts;
using static AppServer.AppCode.AppHelper;
using Data.VO.Store;
using AccountsProj.Store;
using FDM.Accounts;
using Data.CommonMethods;
using Data.VO.Commons;
using DevExpress.XtraEditors.Repository;
using static DevExpress.XtraEditors.LookUpEdit;
using DevExpress.Utils;
using WinControls;
using Data;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using static Data.VO.Accounts.VoucherVO;
using static Data.VO.Accounts.CurrencyVO;
using AccountsProj.PointOfSale;
using FDM;
using System.Collections;
using AccountsProj.Accounts;
using DevExpress.XtraEditors;

namespace AccountsProj.Accounts
{
    public partial class frmGeneralLedger : AppFormBase
    {
        /// <summary>
        /// Supplies both the currency list for the lookup and the ledger rows for the grid.
        /// </summary>
        TeacherFDM _fdm = new TeacherFDM();
        /// <summary>
        /// Lives for the whole form, so Branch and PropertyID set by the pickers survive between
        /// refreshes until RefreshGrid clears them for an empty box; the print header also reads
        /// it.
        /// </summary>
        TeacherFDM.Search _search = new TeacherFDM.Search();
        /// <summary>
        /// Rows of the last refresh, already sorted; btnPrint filters this list through the grid's
        /// current filter.
        /// </summary>
        IList<TeacherVO> _teachers = new List<TeacherVO>();
        /// <summary>
        /// Group sum of LocalCredit per movement group, added to the view in InitSummaries.
        /// </summary>
        DevExpress.XtraGrid.GridGroupSummaryItem mainQuantityOutSummary = new DevExpress.XtraGrid.GridGroupSummaryItem();
        /// <summary>
        /// Group sum of LocalDebit per movement group, added to the view in InitSummaries.
        /// </summary>
        DevExpress.XtraGrid.GridGroupSummaryItem MainQuantityInItemSummary = new DevExpress.XtraGrid.GridGroupSummaryItem();

        /// <summary>
        /// Only builds the designer controls; lookups, columns and data are set up in the Load
        /// handler.
        /// </summary>
        public frmGeneralLedger()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The order is required: columns must exist before InitSummaries and RefreshGrid look them
        /// up by field name, and the currency lookup must be filled before RefreshGrid reads its
        /// selection. If any step throws, the later steps are skipped and the error is shown.
        /// </summary>
        private async void frmGeneralLedger_Load(object sender, EventArgs e)
        {
            try
            {
                await beginEdit();
                CreateRefresh();
                InitSummaries();
                layoutInit();
                await RefreshGrid();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Opens the options group, then sizes the grid and panel through a helper that gets the
        /// form height and the toolbar height.
        /// </summary>
        private void layoutInit()
        {
            navBarControl.ActiveGroup = navBarGroup1;
            ExtensionMethods.AlignControlsInNavGroup(ref gridControl1, ref navBarGroupControlContainer1, Height, tsGeneralLedger.Height);
        }

        /// <summary>
        /// Sets the default From value and fills both lookups, the voucher kinds straight from the
        /// VoucherKinds enum.
        /// </summary>
        private async Task beginEdit()
        {
            // From starts at the current time one day back; unlike To, RefreshGrid passes From on
            // with its time of day untouched.
            this.dtFrom.DateTime = DateTime.Now.AddDays(-1);
            cbCurrency.DataSourceIList(await _fdm.GetCurrencies(true));
            this.cbVoucherKind.DataSourceEnum(typeof(VoucherVO.VoucherKinds));
        }

        /// <summary>
        /// Rebuilds the search from the editors, replaces the grid rows and picks the amount
        /// columns to show; any error is shown in a message and ends the refresh.
        /// </summary>
        private async Task RefreshGrid()
        {
            try
            {
                // The selected currency's Type later decides which debit/credit pair is visible.
                _search.Currency = (CurrencyVO)this.cbCurrency.GetSelectedEntity;
                _search.From = this.dtFrom.DateTime;
                // The upper bound is the end of the chosen To day.
                // For example, a To value of 10:00 searches up to the last moment of that day.
                _search.To = this.dtToDate.DateTime.Date.AddDays(1).AddTicks(-1);
                // No selection gives a null kind in the search; otherwise the enum value chosen in
                // the lookup is passed on.
                _search.VoucherKind = this.cbVoucherKind.EditValue == null ? default(VoucherVO.VoucherKinds?) : (VoucherVO.VoucherKinds)cbVoucherKind.EditValue;
                // An empty box means 0. Text that is not a whole number, or lies outside
                // the Int32 range, makes Convert.ToInt32 throw. The catch below then shows the error
                // and the grid keeps its previous rows.
                _search.FromCode = this.tbFromMovementNo.Text == "" ? 0 : Convert.ToInt32(this.tbFromMovementNo.Text);
                // The upper movement number follows the same rules as the lower one, with an empty
                // box giving 0.
                _search.ToCode = this.tbToMovementNo.Text == "" ? 0 : Convert.ToInt32(this.tbToMovementNo.Text);

                // A picked branch stays in _search for as long as the box has text; clearing the
                // box is the only way to drop it.
                if (stbBranch.Text == "")
                    _search.Branch = null;
                // An empty or null property box resets the id to Guid.Empty, the same value the
                // picker result replaces.
                if (string.IsNullOrEmpty(stbProperty.Text))
                    _search.PropertyID = Guid.Empty;

                this._teachers = await _fdm.GetGeneralLedgerBy(_search).TaskMonitor();
                // Rows are bound ordered by LocalDebit, largest first.
                this._teachers = _teachers.OrderByDescending(o => o.LocalDebit).ToList();
                this.gridControl1.DataSource = this._teachers;
                // Local currency shows the Local pair and any other type shows the Main pair; both
                // pairs share the Debit and Credit captions and column positions, so the swap
                // looks like one set of columns. The footer and group sums exist only on the Local
                // fields.
                if (_search.Currency.Type == CurrencyVO.Types.Local)
                {
                    this.gridView1.Columns["LocalDebit"].Visible = true;
                    this.gridView1.Columns["LocalCredit"].Visible = true;
                    this.gridView1.Columns["MainDebit"].Visible = false;
                    this.gridView1.Columns["MainCredit"].Visible = false;
                }
                else
                {
                    this.gridView1.Columns["LocalDebit"].Visible = false;
                    this.gridView1.Columns["LocalCredit"].Visible = false;
                    this.gridView1.Columns["MainDebit"].Visible = true;
                    this.gridView1.Columns["MainCredit"].Visible = true;
                }
                // Groups are expanded after each rebind so every movement shows its lines.
                gridView1.ExpandAllGroups();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Builds all grid columns in code. Later lookups use FieldName strings such as LocalDebit,
        /// since the Name values Debit and Credit appear twice.
        /// </summary>
        private void CreateRefresh()
        {
            DevExpress.XtraGrid.Columns.GridColumn column = new DevExpress.XtraGrid.Columns.GridColumn();

            // AccountCode
            column = new DevExpress.XtraGrid.Columns.GridColumn();
            column.VisibleIndex = 1;
            column.Name = "Account Code";
            // A dotted field name binds to the Code property of each row's Account.
            column.FieldName = "Account.Code";
            gridView1.Columns.Add(column);

            // AccountName
            column = new DevExpress.XtraGrid.Columns.GridColumn();
            column.VisibleIndex = 2;
            column.Name = "Account Name";
            column.FieldName = "Account.Name";
            gridView1.Columns.Add(column);

            // Debit
            column = new DevExpress.XtraGrid.Columns.GridColumn();
            column.VisibleIndex = 3;
            column.Name = "Debit";
            column.FieldName = "LocalDebit";
            gridView1.Columns.Add(column);

            // Credit
            column = new DevExpress.XtraGrid.Columns.GridColumn();
            column.VisibleIndex = 4;
            column.Name = "Credit";
            column.FieldName = "LocalCredit";
            gridView1.Columns.Add(column);

            // Debit
            column = new DevExpress.XtraGrid.Columns.GridColumn();
            // The Main pair reuses visible positions 3 and 4 and starts hidden; RefreshGrid keeps
            // just one pair visible at a time.
            column.VisibleIndex = 3;
            column.Name = "Debit";
            column.FieldName = "MainDebit";
            column.Visible = false;
            gridView1.Columns.Add(column);

            // Credit
            column = new DevExpress.XtraGrid.Columns.GridColumn();
            column.VisibleIndex = 4;
            column.Name = "Credit";
            column.FieldName = "MainCredit";
            column.Visible = false;
            gridView1.Columns.Add(column);

            // MovementNumber
            column = new DevExpress.XtraGrid.Columns.GridColumn();
            column.VisibleIndex = 5;
            column.Name = "MovementNumber";
            column.FieldName = "MovementNumber";
            gridView1.Columns.Add(column);

            // MovementType
            column = new DevExpress.XtraGrid.Columns.GridColumn();
            // Movement type, date and customer start hidden; the group row text shows type and
            // date instead.
            column.VisibleIndex = 6;
            column.Name = "MovementType";
            column.Visible = false;
            column.FieldName = "MovementType";
            gridView1.Columns.Add(column);

            // MovementDate
            column = new DevExpress.XtraGrid.Columns.GridColumn();
            column.VisibleIndex = 6;
            column.Name = "MovementDate";
            column.FieldName = "MovementDate";
            column.Visible = false;
            gridView1.Columns.Add(column);

            // Customer
            column = new DevExpress.XtraGrid.Columns.GridColumn();
            column.VisibleIndex = 6;
            column.Name = "Customer.Name";
            column.FieldName = "Customer.Name";
            column.Visible = false;
            // The caption comes from HelperName rather than from the RightToLeft branch below.
            column.Caption = HelperName.CustomerSupplier;
            gridView1.Columns.Add(column);

            // Note
            column = new DevExpress.XtraGrid.Columns.GridColumn();
            column.VisibleIndex = 10;
            column.Name = "Note";
            column.FieldName = "Note";
            // The view is made read-only at the end of this method as well.
            column.OptionsColumn.AllowEdit = false;
            gridView1.Columns.Add(column);

            // Captions follow the language setting; only the right-to-left branch sets captions
            // for the Main pair and Note.
            if (!AppHelper.RightToLeft)
            {
                this.gridView1.Columns["Account.Code"].Caption = "Account Code";
                this.gridView1.Columns["Account.Name"].Caption = "Account Name";
                this.gridView1.Columns["LocalCredit"].Caption = "Credit";
                this.gridView1.Columns["LocalDebit"].Caption = "Debit";
                this.gridView1.Columns["MovementType"].Caption = "Movement Type";
            }
            else
            {
                this.gridView1.Columns["Account.Code"].Caption = "الكود";
                this.gridView1.Columns["Account.Name"].Caption = "اسم الحساب";
                this.gridView1.Columns["LocalCredit"].Caption = "دائن";
                this.gridView1.Columns["LocalDebit"].Caption = "مدين";

                this.gridView1.Columns["MainCredit"].Caption = "دائن";
                this.gridView1.Columns["MainDebit"].Caption = "مدين";

                this.gridView1.Columns["Note"].Caption = "البيان";
            }
            // All four amount columns share one numeric format string from AppHelper.
            this.gridView1.Columns["LocalCredit"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridView1.Columns["LocalCredit"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;

            this.gridView1.Columns["LocalDebit"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridView1.Columns["LocalDebit"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;

            this.gridView1.Columns["MainCredit"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridView1.Columns["MainCredit"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;

            this.gridView1.Columns["MainDebit"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridView1.Columns["MainDebit"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;

            // With editing off, a double-click reaches gridView1_DoubleClick instead of opening a
            // cell editor.
            this.gridView1.OptionsBehavior.Editable = false;
        }

        /// <summary>
        /// Must run after CreateRefresh, because it looks up columns by field name.
        /// </summary>
        private void InitSummaries()
        {
            // Group
            this.gridView1.Columns["MovementNumber"].GroupIndex = 0;
            // Grouping by MovementNumber, set just above, turns each movement into a group row
            // whose text gridView1_CustomColumnDisplayText rewrites. The footer holds the column
            // sums added below.
            gridView1.OptionsView.ShowFooter = true;
            // No rows are bound yet at this point; RefreshGrid expands the groups again after
            // binding.
            gridView1.ExpandAllGroups();

            // Sum
            gridView1.Columns["LocalCredit"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "LocalCredit", "Sum={0:n2}");
            // The n2 format shows two decimals, so a total of 1234.5 appears as Sum=1,234.50 in an
            // en-US culture.
            gridView1.Columns["LocalDebit"].Summary.Add(DevExpress.Data.SummaryItemType.Sum, "LocalDebit", "Sum={0:n2}");


            // Puts each movement's credit total in the group footer under the LocalCredit column;
            // the debit item below does the same for LocalDebit.
            mainQuantityOutSummary.FieldName = "LocalCredit";
            mainQuantityOutSummary.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            mainQuantityOutSummary.DisplayFormat = HelperName.SumCredit;
            mainQuantityOutSummary.ShowInGroupColumnFooter = gridView1.Columns["LocalCredit"];
            gridView1.GroupSummary.Add(mainQuantityOutSummary);

            MainQuantityInItemSummary.FieldName = "LocalDebit";
            MainQuantityInItemSummary.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            MainQuantityInItemSummary.DisplayFormat = HelperName.DebitSum;
            MainQuantityInItemSummary.ShowInGroupColumnFooter = gridView1.Columns["LocalDebit"];
            gridView1.GroupSummary.Add(MainQuantityInItemSummary);

            // Report Setting
            gridView1.ReportSetting(false, false);
            // Restored after the columns and sums exist so the saved layout can apply to them;
            // FormClosing saves under the same form Name.
            AppHelper.RestoreLayoutFromXml(this.gridView1, this.Name);
        }

        /// <summary>
        /// Has no body, so group rows keep the grid's default drawing.
        /// </summary>
        private void gridView1_CustomDrawGroupRow(object sender, DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventArgs e)
        {
        }

        /// <summary>
        /// Dispatches on the clicked item's Name; any name not listed does nothing.
        /// </summary>
        private async void tsGeneralLedger_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;

                case "btnPrint":
                    // Stores only the rows that pass the grid's current filter in
                    // AppFormBase.currentObj; nothing else happens in this handler.
                    AppFormBase.currentObj = gridView1.GetFilteredDataSource<TeacherVO>(_teachers);
                    break;

                case "btnPrintDefault":
                    {
                        // Header lines for the default print: the form title first, then label and
                        // value pairs labelled in the current language.
                        List<Tuple<string, string>> tupleList = new List<Tuple<string, string>>();
                        tupleList.Add(new Tuple<string, string>(this.Text, this.Text));

                        // The header values come from _search, which holds the filters of the last
                        // refresh, not the editors' current contents. The To line therefore shows
                        // the date of the bound, which is the end of the chosen To day.
                        tupleList.Add(new Tuple<string, string>(AppHelper.RightToLeft ? dtFrom.LabelArabic : dtFrom.Label, this._search.From.ToShortDateString()));
                        tupleList.Add(new Tuple<string, string>(AppHelper.RightToLeft ? dtToDate.LabelArabic : dtToDate.Label, this._search.To.ToShortDateString()));
                        // Voucher kind and currency come from the editors' current text, not from
                        // _search, so they reflect any change made since the last refresh.
                        tupleList.Add(new Tuple<string, string>(AppHelper.RightToLeft ? cbVoucherKind.LabelArabic : cbVoucherKind.Label, this.cbVoucherKind.Text));
                        tupleList.Add(new Tuple<string, string>(AppHelper.RightToLeft ? cbCurrency.LabelArabic : cbCurrency.Label, this.cbCurrency.Text));
                        tupleList.Add(new Tuple<string, string>(AppHelper.RightToLeft ? "" : "", ""));

                        // The header list is handed over through a static member right before the
                        // print call that uses it.
                        PrintDefaultHelper.tupleList = tupleList;
                        // Best fit and hidden vertical lines are applied to the view itself and
                        // remain after printing.
                        gridView1.BestFitColumns();
                        gridView1.OptionsPrint.PrintVertLines = false;
                        gridControl1.ShowPrintDefault();
                    }
                    break;

                case "btnRefresh":
                    {
                        // Re-reads every editor, so filter changes take effect only through this
                        // button.
                        await RefreshGrid();
                    }
                    break;

                case "btnShowCustomization":
                    // Customization is keyed by the form Name, the same key used to save and
                    // restore the layout.
                    AppHelper.ShowCustomizationGridForm(this.gridView1, this.Name);
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Keeps the grid beside the panel: width is the form width minus the panel width minus 2%
        /// of the form width. With a form 889 wide and a panel 231 wide, 17.78 rounds to 18 and the
        /// grid gets 640. Height is the form height minus 1.8 toolbar heights: 42 gives 75.6,
        /// rounded to 76.
        /// </summary>
        private void navBarControl_SizeChanged(object sender, EventArgs e)
        {
            navBarControl.Left = 0;
            gridControl1.Width = Width - navBarControl.Width - Convert.ToInt16((Width * 0.02));
            gridControl1.Left = navBarControl.Right;
            gridControl1.Height = Height - Convert.ToInt32(this.tsGeneralLedger.Height * 1.8);
        }

        private void stbBranch_SelectClick(object sender, EventArgs e)
        {
            // The chosen branch goes straight into _search and is used at the next refresh.
            this._search.Branch = (sender as WinButtonEdit).ShowEntitySelect<BranchVO>(SearchKinds.Branch);
        }

        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Any cell whose text is exactly 0, in any column, shows blank; this runs before the
            // group-row check.
            if (e.DisplayText == "0")
                e.DisplayText = "";
            try
            {
                if (e.IsForGroupRow && e.Column.FieldName == "MovementNumber")
                {
                    // A group row's value is its MovementNumber, and the first bound row with that
                    // number supplies the details. If anything in this block throws, the group row
                    // keeps the text it had at this point.
                    var teacherVO = (gridControl1.DataSource as IList<TeacherVO>).FirstOrDefault(o => o.MovementNumber == Convert.ToInt32(e.Value));
                    if (AppHelper.RightToLeft)
                    {
                        // The code shown is the invoice code when the row has an Invoice,
                        // otherwise the voucher code; the movement type text comes from the enum's
                        // description resource.
                        e.DisplayText = string.Format(" رقم الحركة: {0}, نوع الحركة: {1}, تاريخ الحركة: {2}",
                            teacherVO.MovementNumber.ToString() + ", كود الحركة: " + (teacherVO.Invoice != null ? teacherVO.Invoice.Code : Convert.ToString(teacherVO.Voucher.Code)),
                               EnumHelper.GetDescriptionResource(teacherVO.MovementType),
                           teacherVO.MovementDate.ToShortDateString()
                           );
                    }
                    else
                    {
                        // For movement 15 with voucher code 7 of type Receipt, this gives
                        // "Movement No: 15, Transaction Code: 7, MovementType: Receipt, Movement
                        // Date: " followed by the short date.
                        e.DisplayText = string.Format("Movement No: {0}, MovementType: {1}, Movement Date: {2}",
                            teacherVO.MovementNumber.ToString() + ", Transaction Code: " + (teacherVO.Invoice != null ? teacherVO.Invoice.Code : Convert.ToString(teacherVO.Voucher.Code)),
                            teacherVO.MovementType,
                           teacherVO.MovementDate.ToShortDateString()
                        );
                    }
                }

            }
            catch (Exception)
            {

            }
        }


        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // Negative handles, such as group rows or no focused row, open nothing.
            if (gridView1.FocusedRowHandle < 0)
                return;

            TeacherVO row = (TeacherVO)gridView1.GetRow(gridView1.FocusedRowHandle);

            // Entry vouchers open frmEntryVoucher, receipts and payments open frmVoucher with the
            // matching kind, and invoice-type movements open one of three invoice forms; any other
            // type opens nothing.
            if (row.MovementType == MovementTypes.EntryVoucher)
            {
                AppHelper.Id = row.Voucher.Id;
                AccountsProj.Accounts.frmEntryVoucher frmEntryVoucher = new Accounts.frmEntryVoucher();
                frmEntryVoucher.VoucherShowDialog(row.Voucher.Id, row.Voucher.VoucherProperty, false, false, false);
            }
            else if (row.MovementType == MovementTypes.Receipt)
            {
                frmVoucher frmVoucherReceipt = new frmVoucher();
                frmVoucherReceipt.VoucherShowDialog(VoucherKinds.Receipt,
                    row.Voucher.Id, null, false, false);
            }
            else if (row.MovementType == MovementTypes.Payment)
            {
                frmVoucher frmVoucherPayment = new frmVoucher();
                frmVoucherPayment.VoucherShowDialog(VoucherKinds.Payment,
                    row.Voucher.Id, null, false, false);
            }
            else if (row.MovementType == MovementTypes.Sale ||
                row.MovementType == MovementTypes.SaleReturn ||
                row.MovementType == MovementTypes.Purchase ||
                row.MovementType == MovementTypes.PurchaseReturn ||
                row.MovementType == MovementTypes.OpeningInventory ||
                row.MovementType == MovementTypes.Inventory)
            {
                // The touch-screen flag is checked first, so a property with both flags opens the
                // touch form.
                if (row.Invoice.InvoiceProperty.IsTouchScreen)
                    (new frmPointOfSaleTouch()).ShowForm(row.Invoice.InvoiceProperty, row.Invoice.Id, true);
                else if (row.Invoice.InvoiceProperty.IsPointOfSale)
                    (new frmPointOfSale()).ShowForm(row.Invoice.InvoiceProperty, row.Invoice.Id, true);
                else
                {
                    frmInvoice frmSaleOut = new frmInvoice();
                    frmSaleOut.InvoiceShow(row.Invoice.Kind,
                        null, row.Invoice.Id, false, null);
                }
            }
        }

        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // ColorizeCell has an empty body, so cell appearance stays as the grid sets it.
            ColorizeCell(e.Column.FieldName, e.RowHandle, e.Appearance);
        }

        private void ColorizeCell(string fieldName, int rowHandle, object appearanceObject)
        {
        }

        private void stbProperty_SelectClick(object sender, EventArgs e)
        {
            // Only the property id is kept; RefreshGrid resets it to Guid.Empty when the box is
            // empty.
            _search.PropertyID = (sender as WinButtonEdit).ShowEntitySelectGetID<InvoicePropertiesVO>(SearchKinds.InvoideProperties);
        }

        /// <summary>
        /// Has no body, so drag feedback is left unchanged.
        /// </summary>
        private void frmGeneralLedger_GiveFeedback(object sender, GiveFeedbackEventArgs e)
        {
        }

        private void frmGeneralLedger_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves the grid layout under the form Name, the key InitSummaries restores from on
            // the next load.
            AppHelper.SaveLayoutToXml(this.gridView1, this.Name);
        }
    }
}
