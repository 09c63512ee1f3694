/*
 * Edits one maintenance job stage: its start and end times, representative, note, and the stage
 * items that can later be invoiced. The constructor only stores the stage and the job's item list,
 * and nothing is bound until Load. Load builds both grids, loads the tax and store lookups through
 * _fdm (which also sets the default tax and main store), and then beginEdit fills the editors and
 * binds the grids. gcStageItem is bound directly to the stage's MaintenanceStageItems list, so
 * grid edits, appended rows and Ctrl+Delete removals change that list in place. Item entry, tax
 * insertion and cell recalculation are handed to AppJobStageHelper along with the grid and the
 * defaults gathered during loading.
 */
using AppServer;
using AppServer.BaseForm;
using AppServer.AppCode;
using AppServer.Commons;
using AppServer.XtraGrid;
using Data;
using Data.CommonMethods;
using Data.VO.Accounts;
using Data.VO.Accounts.Representative;
using Data.VO.Commons;
using Data.VO.Maintenance;
using Data.VO.Store;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using FDM.Maintenance;
using FDM;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Export;
using static Data.VO.Maintenance.MaintenanceStageItemVO;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;
using DevExpress.XtraEditors.Controls;


namespace MaintenanceApp.MaintenanceJob
{
    public partial class ucJobStage : UserControl
    {
        /// <summary>
        /// Repository editor for the Store column. Its DataSource is filled in createStageItemGrid,
        /// and storeLookUp_EditValueChanged reads it back to turn the chosen Id into a StoreVO.
        /// </summary>
        RepositoryItemLookUpEdit storeLookUp = new RepositoryItemLookUpEdit();
        MaintenanceJobFDM _fdm = new MaintenanceJobFDM();

        /// <summary>
        /// The stage being edited, held by reference. The representative, StartDate and stage items
        /// are written straight onto this object, not onto a copy.
        /// </summary>
        MaintenanceJobStageVO _maintenanceJobStage;
        /// <summary>
        /// Items of the whole job, shown in gcJobItems. gvJobItems_CustomRowFilter hides the ones
        /// that belong to other stages.
        /// </summary>
        IList<MaintenanceJobDetailsVO> _maintenanceJobItems;
        RepositoryItemLookUpEdit taxLookUp = new RepositoryItemLookUpEdit();
        /// <summary>
        /// _mainStore and _taxDefualt are set while the stage grid is built and passed, with
        /// _secondaryUnit, to the helper's item insert. Item entry therefore depends on
        /// createStageItemGrid having finished.
        /// </summary>
        StoreVO _mainStore;
        ItemAttributeVO _secondaryUnit;
        TaxVO _taxDefualt;


        public ucJobStage(MaintenanceJobStageVO maintenanceJobStage, IList<MaintenanceJobDetailsVO> MaintenanceJobItems)
        {
            _maintenanceJobStage = maintenanceJobStage;
            _maintenanceJobItems = MaintenanceJobItems;
            InitializeComponent();
        }

        /// <summary>
        /// The selection dialog runs modally and returns its pick through the static AppHelper.Obj.
        /// If that is not a RepresentativeVO after the dialog closes, the stage and the text box
        /// are left unchanged.
        /// </summary>
        private void stbRepresentative_SelectClick(object sender, EventArgs e)
        {
            frmServerSelect frm = new frmServerSelect((SearchKinds.Representatives));
            frm.ShowDialog();
            RepresentativeVO representative = AppHelper.Obj as RepresentativeVO;
            if (representative != null)
            {
                _maintenanceJobStage.Representative = representative;
                stbRepresentative.Text = representative.Name;
            }
        }

        /// <summary>
        /// The order matters. The stage grid's columns and lookup lists must exist before beginEdit
        /// binds data and before any item insert uses the defaults. An exception in any step is
        /// shown on the parent form, and the remaining steps are skipped.
        /// </summary>
        private async void ucJobStage_Load(object sender, EventArgs e)
        {
            try
            {
                await PropertyHelper.CreateGrid_MaintenanceJobItems(gvJobItems, false, null);
                JobHelper.StageItem_ShowinEditor(gvStageItem);
                await createStageItemGrid();
                await beginEdit();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(FindForm(), ex);
            }
        }

        private async Task createStageItemGrid()
        {
            // These captions are used only for the dropdown columns of the tax and store lookups.
            // The grid columns take theirs from HelperName.
            var AR = AppHelper.RightToLeft;
            string code = "Code";
            string name = "Name";

            if (AR)
            {
                code = "كود";
                name = "الاسم";
            }
            gvStageItem.RowHeight = 25;

            // Columns get VisibleIndex 1 through 16 in the order they are added. The Name values
            // matter: the key handler matches "Code" and "Name", and the mouse handler matches
            // "Store", "Tax", "PaymentKind" and "ToBeInvoiced". Renaming a column silently
            // disables that behaviour.
            int index = 1;
            GridColumn col = new GridColumn();
            col.VisibleIndex = index++;
            col.Name = "ToBeInvoiced";
            col.FieldName = "ToBeInvoiced";
            col.Caption = HelperName.ToBeInvoiced;
            gvStageItem.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = index++;
            col.Name = "Code";
            col.FieldName = "Item.CodeDisplay";
            col.Caption = HelperName.Code;
            gvStageItem.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = index++;
            col.Name = "Name";
            col.FieldName = "Item.Name";
            col.Caption = HelperName.ItemName;
            gvStageItem.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = index++;
            col.Name = "Quantity";
            col.FieldName = "Quantity";
            col.Caption = HelperName.Quantity;
            col.AddDisplayFormat_HideZeroShowNegative();
            col.AddFooterSummary(SummaryItemType.Sum, ref gvStageItem);

            gvStageItem.Columns.Add(col);
            col = new GridColumn();
            col.VisibleIndex = index++;
            col.Name = "ItemPrice";
            col.FieldName = "ItemPrice";
            col.AddDisplayFormat_HideZeroShowNegative();
            col.AddFooterSummary(SummaryItemType.Sum, ref gvStageItem);
            col.Caption = HelperName.PriceName;
            gvStageItem.Columns.Add(col);
            col = new GridColumn();
            col.VisibleIndex = index++;
            col.Name = "Discount";
            col.FieldName = "Discount";
            col.Caption = HelperName.DiscountName;
            col.AddFooterSummary(SummaryItemType.Sum, ref gvStageItem);
            gvStageItem.Columns.Add(col);
            col = new GridColumn();
            col.VisibleIndex = index++;
            col.Name = "Tax";
            // The column binds the nested Tax.Id, so the cell holds only the Guid. The row's Tax
            // object itself is set through TaxLookUp_EditValueChanged and insertTax.
            col.FieldName = "Tax.Id";
            col.Caption = HelperName.Tax;

            var t = await _fdm.GetTaxsBy(TaxVO.TaxKinds.Sale);

            taxLookUp.DataSource = t;
            if (t != null && t.Count > 0)
            {
                // SingleOrDefault gives null when no sale tax is marked default. It throws when
                // more than one is, and Load then reports that as an error.
                _taxDefualt = t.SingleOrDefault(o => o.IsDefault == true);
            }
            taxLookUp.Name = "taxLookUp";
            taxLookUp.DisplayMember = "Name";
            taxLookUp.ValueMember = "Id";
            taxLookUp.Columns.Add(new LookUpColumnInfo("Code", 0, code));
            taxLookUp.Columns.Add(new LookUpColumnInfo("Name", 0, name));
            taxLookUp.NullText = "";
            col.ColumnEdit = taxLookUp;
            // The handler is attached to the repository item, so it fires for the in-cell editor
            // on any row. The handler acts on the focused row.
            taxLookUp.EditValueChanged += TaxLookUp_EditValueChanged;
            // Typing in the cell searches the second lookup column, Name, not Code.
            taxLookUp.AutoSearchColumnIndex = 1;


            gvStageItem.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = index++;
            col.Name = "PercentageTax";
            col.FieldName = "PercentageTax";
            col.Caption = HelperName.TaxPercentage;
            col.AddDisplayFormat_HideZeroShowNegative();
            gvStageItem.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = index++;
            col.Name = "TaxAmount";
            col.FieldName = "TaxAmount";
            col.Caption = HelperName.TaxAmount;
            col.AddDisplayFormat_HideZeroShowNegative();
            col.AddFooterSummary(SummaryItemType.Sum, ref gvStageItem);

            gvStageItem.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = index++;
            col.Name = "TotalNet";
            col.FieldName = "TotalNet";
            col.AddDisplayFormat_HideZeroShowNegative();
            col.Caption = HelperName.TotalNetCaption;
            col.AddFooterSummary(SummaryItemType.Sum, ref gvStageItem);
            gvStageItem.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = index++;
            col.Name = "Store";
            col.Caption = HelperName.Store;
            col.FieldName = "Store.Id";

            var stos = await _fdm.GetStoreAll(StoreVO.Kinds.Store, "");
            if (stos != null && stos.Count > 0)
            {
                // Prefers the store flagged IsMain and falls back to the first store. If the list
                // is null or empty, _mainStore stays null.
                _mainStore = stos.FirstOrDefault(o => o.IsMain == true);
                if (_mainStore == null)
                    _mainStore = stos.FirstOrDefault();
                
            }
            storeLookUp.DataSource = stos;

            storeLookUp.Name = "storeLookUp";
            storeLookUp.DisplayMember = "Name";
            storeLookUp.ValueMember = "Id";
            storeLookUp.Columns.Add(new LookUpColumnInfo("Code", 0, code));
            storeLookUp.Columns.Add(new LookUpColumnInfo("Name", 0, name));
            storeLookUp.NullText = "";
            col.ColumnEdit = storeLookUp;
            storeLookUp.EditValueChanged += storeLookUp_EditValueChanged;

            gvStageItem.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = index++;
            col.Name = "PaymentKind";
            col.FieldName = "PaymentKind";
            col.Caption = HelperName.Type;
            gvStageItem.Columns.Add(col);
            gvStageItem.AddEnumLookUpEdit(col.FieldName, typeof(MaintenanceStageItemVO.PaymentKinds), ref gcStageItem);

            col = new GridColumn();
            col.VisibleIndex = index++;
            col.Name = "CustomerAmountInput";
            col.FieldName = "CustomerAmountInput";
            col.AddDisplayFormat_HideZeroShowNegative();
            col.AddFooterSummary(SummaryItemType.Sum, ref gvStageItem);
            col.Caption = HelperName.CustomerAmount;
            gvStageItem.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = index++;
            col.Name = "InsuranceAmountInput";
            col.FieldName = "InsuranceAmountInput";
            col.AddDisplayFormat_HideZeroShowNegative();
            col.AddFooterSummary(SummaryItemType.Sum, ref gvStageItem);
            col.Caption = HelperName.InsuranceAmount;
            gvStageItem.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = index++;
            col.Name = "Note";
            col.FieldName = "Note";
            col.Caption = HelperName.Note;
            gvStageItem.Columns.Add(col);


            col = new GridColumn();
            col.VisibleIndex = index++;
            col.Name = "IsInvoiced";
            col.FieldName = "IsInvoiced";
            col.Caption = HelperName.IsInvoiced;
            col.OptionsColumn.AllowEdit = false;
            gvStageItem.Columns.Add(col);
            gvStageItem.OptionsView.EnableAppearanceEvenRow = true;
            gvStageItem.OptionsView.EnableAppearanceOddRow = true;
            gvStageItem.OptionsView.ShowGroupPanel = false;
            gvStageItem.OptionsFind.AllowFindPanel = false;
            gvStageItem.OptionsView.ShowAutoFilterRow = false;
            // With Click, a single click opens a cell's editor. gvStageItem_MouseDown switches
            // this to Default when lookup or check columns are clicked.
            gvStageItem.OptionsBehavior.EditorShowMode = EditorShowMode.Click;
            gvStageItem.OptionsClipboard.AllowCopy = DefaultBoolean.True;
            gvStageItem.OptionsClipboard.PasteMode = PasteMode.Append;
            gvStageItem.OptionsClipboard.CopyColumnHeaders = DefaultBoolean.False;

            gvStageItem.ShowRowNumber();
            // Sorting is turned off because the handlers index the bound list by FocusedRowHandle.
            // That only matches the list position while rows stay in source order; with sorting,
            // edits and deletes would hit the wrong item.
            foreach (GridColumn col_1 in gvStageItem.Columns)
                col_1.OptionsColumn.AllowSort = DefaultBoolean.False;
        }

        /// <summary>
        /// The editor value is the tax Id. It is turned into a Guid through its string form and
        /// matched against the loaded taxes. With no match the row is left untouched; otherwise the
        /// tax is applied to the focused row by the helper.
        /// </summary>
        private void TaxLookUp_EditValueChanged(object sender, EventArgs e)
        {
            if (((LookUpEdit)sender).EditValue == null)
                return;
            List<TaxVO> taxs = ((IList<TaxVO>)taxLookUp.DataSource).Where(o => o.Id == new Guid(((LookUpEdit)sender).EditValue.ToString())).ToList();
            if (taxs.Count == 0)
                return;


            AppServer.AppCode.AppJobStageHelper.insertTax(taxs[0], gvStageItem.FocusedRowHandle, true, ref gvStageItem);
        }

        private void storeLookUp_EditValueChanged(object sender, EventArgs e)
        {
            if (((LookUpEdit)sender).EditValue == null)
                return;
            // Single throws if the Id matches no store or several stores. The chosen store is
            // written directly into the bound list at the focused row's position.
            StoreVO store = ((IList<StoreVO>)storeLookUp.DataSource).Single(o => o.Id == new Guid(((LookUpEdit)sender).EditValue.ToString()));

            ((IList<MaintenanceStageItemVO>)gvStageItem.DataSource)[gvStageItem.FocusedRowHandle].Store = store;

        }

        /// <summary>
        /// Each date editor gets only the date part and each time editor the full value, e.g. a
        /// start of 14:30 shows the day in dtStartDate and 14:30 in dtStartTime. When a date is
        /// null, only the date editor is cleared.
        /// </summary>
        private async Task beginEdit()
        {
            if (_maintenanceJobStage.StartDate != null)
            {
                dtStartDate.DateTime = (_maintenanceJobStage.StartDate.Value).Date;
                dtStartTime.DateTime = _maintenanceJobStage.StartDate.Value;
            }
            else
            {
                dtStartDate.Clear();
            }


            if (_maintenanceJobStage.EndDate != null)
            {
                dtEndDate.DateTime = (_maintenanceJobStage.EndDate.Value).Date;
                dtEndTime.DateTime = _maintenanceJobStage.EndDate.Value;
            }
            else
            {
                dtEndDate.Clear();
            }

            tbNote.Text = _maintenanceJobStage.Note;
            gcJobItems.DataSource = _maintenanceJobItems;


            // Appends one blank item as the entry row on every call. It is added before binding so
            // the grid shows it.
            _maintenanceJobStage.MaintenanceStageItems.Add(new MaintenanceStageItemVO());

             // Items without a store, including the new blank row, get the main store from a
             // separate server call. This is a different call from the one that set _mainStore.
             StoreVO store = await _fdm.GetmainStore();
            _maintenanceJobStage.MaintenanceStageItems.Where(o => o.Store == null).ForEach(o =>
            {
                o.Store = store;

            });

            gcStageItem.DataSource = _maintenanceJobStage.MaintenanceStageItems;
        }

        /// <summary>
        /// Start is refused once the stage has an EndDate. The stage's StartDate and the editors
        /// are set to the current time. Alt+Down is then sent to the focused date editor to open
        /// its dropdown for adjustment.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            if (_maintenanceJobStage.EndDate != null)
                return;
            _maintenanceJobStage.StartDate = dtStartDate.DateTime = DateTime.Now;
            dtStartTime.DateTime = DateTime.Now;
            dtStartDate.Select();
            SendKeys.Send("%{DOWN}");
        }

        /// <summary>
        /// End requires a recorded StartDate. It fills only the two end editors with the current
        /// time and then opens the date dropdown the same way.
        /// </summary>
        private void btnEnd_Click(object sender, EventArgs e)
        {
            if (_maintenanceJobStage.StartDate == null)
                return;
            dtEndDate.DateTime = dtEndTime.DateTime = DateTime.Now;
            dtEndDate.Select();
            SendKeys.Send("%{DOWN}");
        }

        private void gvJobItems_CustomRowFilter(object sender, RowFilterEventArgs e)
        {
            // Both sides are compared as strings, and Convert.ToString turns null into an empty
            // string. Rows from a different stage are hidden; matching rows are not marked
            // Handled, so normal filtering still applies to them.
            if (Convert.ToString((sender as GridView).GetListSourceRowCellValue(e.ListSourceRow, "MaintenanceJobStage.MaintenanceStage.Id"))
                != Convert.ToString(_maintenanceJobStage.MaintenanceStage.Id))
            {
                e.Visible = false;
                e.Handled = true;
            }
        }

        private async Task itemInsert(int RowHandle)
        {
            await AppServer.AppCode.AppJobStageHelper.itemInsert(RowHandle, _maintenanceJobStage, gvStageItem, _secondaryUnit, _mainStore, _taxDefualt, _fdm);
        }
        /// <summary>
        /// Enter works only while a cell editor is open in the Code or Name column. The typed text
        /// is passed through the static AppHelper.Code, and an empty string is used when nothing
        /// was typed; the item insert for the focused row then reads it.
        /// </summary>
        private async void gridViewInvoice_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {

                case Keys.Return:
                    if (gvStageItem.ActiveEditor == null)
                        return;


                    if (gvStageItem.FocusedColumn.Name == "Code" | gvStageItem.FocusedColumn.Name == "Name")
                    {
                        if (gvStageItem.EditingValue != null)
                        {
                            AppHelper.Code = gvStageItem.EditingValue.ToString();
                        }
                        else
                        {
                            AppHelper.Code = "";
                        }
                        await itemInsert(gvStageItem.FocusedRowHandle);

                    }
                    break;
                case Keys.Control | Keys.Delete:
                    // Negative handles, such as the new-item or group rows, are ignored. The item
                    // is removed from the bound list itself, and RefreshData makes the grid show
                    // the removal.
                    if (gvStageItem.FocusedRowHandle < 0)
                        return;

                    ((IList<MaintenanceStageItemVO>)gvStageItem.DataSource).RemoveAt(gvStageItem.FocusedRowHandle);
                    gvStageItem.RefreshData();

                    break;
            }
        }

        private void gvStageItem_MouseDown(object sender, MouseEventArgs e)
        {
            // Applies only to the lookup and check-box columns, and only when the click lands on a
            // column. The open editor is closed and the show mode set to Default, so these cells
            // do not open on the first click.
            if (gvStageItem.FocusedColumn.Name.Equals("Store") || gvStageItem.FocusedColumn.Name.Equals("PaymentKind")
             || gvStageItem.FocusedColumn.Name.Equals("Tax") || gvStageItem.FocusedColumn.Name.Equals("PaymentKind")
             || gvStageItem.FocusedColumn.Name.Equals("Store") || gvStageItem.FocusedColumn.Name.Equals("ToBeInvoiced"))
            {
                if (gvStageItem.CalcHitInfo(e.Location).Column == null)
                    return;
                gvStageItem.CloseEditor();
                gvStageItem.OptionsBehavior.EditorShowMode = EditorShowMode.Default;
            }
        }

        private void gvStageItem_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        /// <summary>
        /// Recalculation of the row after any cell edit is done by the helper, which gets the grid
        /// and _fdm for server lookups.
        /// </summary>
        private void gvStageItem_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            AppServer.AppCode.AppJobStageHelper.gvStageItem_CellValueChanged(e, ref gvStageItem, _fdm);
        }
    }
}
