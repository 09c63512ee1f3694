/*
 * Lists tax records in a read-only grid and routes toolbar clicks and double-clicks to add, edit,
 * delete, print and reload actions. On load, the grid's columns and captions are built first, then
 * the records are fetched from TaxFDM and bound. Each action that can change data reloads the
 * whole list afterwards through dgSearch, so _taxs and the grid's data source are always replaced
 * together. Edit and delete map the focused grid row back to its position in the bound list.
 */
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.XtraGrid;
using Data.VO.Accounts;
using DevExpress.XtraGrid.Columns;
using FDM.Accounts;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace AccountsProj.Accounts.taxs
{
    public partial class frmTaxIndex : AppServer.BaseForm.AppFormBase
    {
        /// <summary>
        /// Holds the list most recently bound to the grid; the print action filters this list
        /// rather than reading the grid.
        /// </summary>
        IList<TaxVO> _taxs = new List<TaxVO>();
        TaxFDM _fdm = new TaxFDM();
        /// <summary>
        /// Receives the text returned by a delete so it can be shown to the user.
        /// </summary>
        string msg = "";
        public frmTaxIndex()
        {
            InitializeComponent();
        }

        /// <summary>
        /// refreshGrid must run before dgSearch so the named columns and captions exist when data
        /// arrives; it runs only here, because each call adds another full set of columns.
        /// </summary>
        private async void frmTaxIndex_Load(object sender, EventArgs e)
        {
            refreshGrid();
            await dgSearch();
        }

        /// <summary>
        /// Replaces _taxs with a fresh fetch and rebinds it, so rows changed by another form become
        /// visible after each call.
        /// </summary>
        private async Task dgSearch()
        {
            _taxs = await _fdm.GetTaxs("");
            this.gcTaxIndex.DataSource = _taxs;
        }

        private void refreshGrid()
        {
            gvTaxIndex.Columns.Add(new GridColumn { VisibleIndex = 1, Name = "Code", FieldName = "Code" });
            gvTaxIndex.Columns.Add(new GridColumn { VisibleIndex = 1, Name = "Number", FieldName = "Number", OptionsColumn = { AllowEdit = false } });
            gvTaxIndex.Columns.Add(new GridColumn { VisibleIndex = 1, Name = "Name", FieldName = "Name" });
            gvTaxIndex.Columns.Add(new GridColumn { VisibleIndex = 2, Name = "AccountTax.Name", FieldName = "AccountTax.Name" });
            gvTaxIndex.Columns.Add(new GridColumn { VisibleIndex = 2, Name = "TaxKind", FieldName = "TaxKind" });
            gvTaxIndex.Columns.Add(new GridColumn { VisibleIndex = 2, Name = "PercentageTax", FieldName = "PercentageTax" });
            gvTaxIndex.Columns.Add(new GridColumn { VisibleIndex = 2, Name = "IsDefault", FieldName = "IsDefault" });

            // Captions are chosen once, from AppHelper.RightToLeft, at load time; changing that
            // setting later does not update an open grid.
            if (!AppHelper.RightToLeft)
            {
                this.gvTaxIndex.Columns["Code"].Caption = "Code";
                this.gvTaxIndex.Columns["Name"].Caption = "Local Name";
                this.gvTaxIndex.Columns["Number"].Caption = "Number";
                this.gvTaxIndex.Columns["AccountTax.Name"].Caption = "Account Name";
                this.gvTaxIndex.Columns["TaxKind"].Caption = "Tax Kind";
                this.gvTaxIndex.Columns["IsDefault"].Caption = "Is Default";
                this.gvTaxIndex.Columns["PercentageTax"].Caption = "Percentage";
            }
            else
            {
                this.gvTaxIndex.Columns["Code"].Caption = "كود";
                this.gvTaxIndex.Columns["Number"].Caption = "الرقم";
                this.gvTaxIndex.Columns["Name"].Caption = "الاسم";
                this.gvTaxIndex.Columns["AccountTax.Name"].Caption = "اسم الحساب";
                this.gvTaxIndex.Columns["TaxKind"].Caption = "نوع الضريبة";
                this.gvTaxIndex.Columns["IsDefault"].Caption = "افتراضي";
                this.gvTaxIndex.Columns["PercentageTax"].Caption = "النسبة المئوية";
            }
            this.gvTaxIndex.Columns["PercentageTax"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // The percentage column uses AppHelper's numeric format string instead of the raw
            // value's default formatting.
            this.gvTaxIndex.Columns["PercentageTax"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;
            // In-cell editing is turned off for the whole view, so a double-click reaches the edit
            // dialog instead of opening a cell editor.
            this.gvTaxIndex.OptionsBehavior.Editable = false;
        }

        private async void tsTaxIndex_ItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;
                case "btnAdd":
                    // The list is reloaded after the add dialog returns so a new record appears
                    // without a manual refresh.
                    ShowFormDialog<frmTaxItem>();
                    await dgSearch();
                    break;
                case "btnEdit":
                    await beginEdit();
                    break;
                case "btnDelete":
                    try
                    {
                        // The focused row handle is converted to a data source index because
                        // sorting or filtering the view changes row order; the TaxVO at that index
                        // is passed to Delete.
                        msg = await _fdm.Delete(((IList<TaxVO>)gvTaxIndex.DataSource)[gvTaxIndex.GetDataSourceRowIndex(gvTaxIndex.FocusedRowHandle)]);
                        AppHelper.ShowMessage(this, msg);
                        await dgSearch();
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
                case "btnPrint":
                    // Stores only the rows that pass the grid's current filter in currentObj,
                    // which the base form provides.
                    currentObj = FilteredDataSourceHelper.GetFilteredDataSource<TaxVO>(this.gvTaxIndex, _taxs);
                    break;
                case "btnRefresh":
                    await dgSearch();
                    break;
            }
        }

        private async Task beginEdit()
        {
            int rowIndex = gvTaxIndex.GetDataSourceRowIndex(gvTaxIndex.FocusedRowHandle);
            // A negative index means no data row is focused, such as on an empty grid, so the edit
            // is skipped.
            if (rowIndex < 0)
                return;
            currentObj = ((IList<TaxVO>)gvTaxIndex.DataSource)[rowIndex];
            // Opens the item form for the chosen record with false as its second argument, then
            // reloads the list.
            ShowFormDialog<frmTaxItem>(currentObj, false);
            await dgSearch();
        }

        private async void gcTaxIndex_DoubleClick(object sender, EventArgs e)
        {
            await beginEdit();
        }
    }
}
