/*
 * Shows transactions found by a search in a grid with a tick column, then restores or deletes the
 * ticked ones by calling the matching SettingsFDM operation for each item's type. On Load the
 * columns are built and a saved layout is restored. The host then calls refreshGrid, which
 * remembers the search and binds the results. selectAllRows and the user's ticks mark rows.
 * restoreSelectedRows and deleteSelectedRows read those marks through getSelectedItems, and both
 * write their result into the shared msg field.
 */
using System.Windows.Forms;
using AppServer.AppCode;
using AppServer.XtraGrid;
using Data;
using Data.CommonMethods;
using Data.VO.Settings;
using Data.VO.Store;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using static FDM.Settings.SettingsFDM;

namespace Settings.Base
{
    public partial class ucRecycleBin : UserControl
    {
        #region Variables and Properties

        /// <summary>
        /// Rows bound to the grid; the row loops cast every row back to TransactionVO, so the list
        /// must hold only that type.
        /// </summary>
        IList<TransactionVO> _list = new List<TransactionVO>();        
        FDM.Settings.SettingsFDM _fdm = new FDM.Settings.SettingsFDM();
        /// <summary>
        /// Kept so restoreSelectedRows can reload with the same criteria; it is a default Search
        /// until refreshGrid is first called.
        /// </summary>
        FDM.Settings.SettingsFDM.Search _search = new FDM.Settings.SettingsFDM.Search();
        /// <summary>
        /// Each restore or delete call overwrites this, so the string returned is the result of the
        /// last call made, or the earlier value if no call ran.
        /// </summary>
        string msg = "";

        #endregion Variables and Properties

        public ucRecycleBin()
        {
            InitializeComponent();
        }
        private void ucRecycleBin_Load(object sender, EventArgs e)
        {
            try
            {
                createGrid();
            }            
            catch (Exception ex)
            {
                // Errors while building the grid are shown through the parent form, and the
                // control stays without columns.
                this.ParentForm.ShowException(ex);
            }
        }
        #region Treatment Function

        /// <summary>
        /// Only IsSelected allows editing, so the tick box is the only thing a user can change in
        /// the grid.
        /// </summary>
        void createGrid()
        {
            // Counter for column order: IsSelected gets 1, Code 2, Number 3 and so on up to
            // UserEdited.Name at 9; the hidden MovementType still uses 5.
            byte VisibleIndex = 1;

            //  Select
            gvRecycleBin.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn
            {
                VisibleIndex = VisibleIndex++,
                Name = "IsSelected",
                FieldName = "IsSelected",
                Caption = HelperName.Select,
                OptionsColumn = { AllowEdit = true }
            });

            //  Code
            gvRecycleBin.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn
            {
                VisibleIndex = VisibleIndex++,
                Name = "Code",
                FieldName = "Code",
                Caption = HelperName.Code,
                OptionsColumn = { AllowEdit = false }
            });
            //  Number
            gvRecycleBin.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn
            {
                VisibleIndex = VisibleIndex++,
                Name = "Number",
                FieldName = "Number",
                Caption = HelperName.Number, 
                OptionsColumn = { AllowEdit = false }
            });

            // Kind
            gvRecycleBin.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn
            {
                VisibleIndex = VisibleIndex++,
                Name = "ItemKind",
                FieldName = "ItemKind",
                Caption = HelperName.Kind,
                OptionsColumn = { AllowEdit = false }
            });

            //  MovementType
            gvRecycleBin.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn
            {
                VisibleIndex = VisibleIndex++,
                Name = "MovementType",
                FieldName = "MovementType",
                Caption = HelperName.MovementType,
                Visible = false,
                OptionsColumn = { AllowEdit = false }
            });

            //  Date
            gvRecycleBin.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn
            {
                VisibleIndex = VisibleIndex++,
                Name = "ItemDate",
                FieldName = "ItemDate",
                Caption = HelperName.Date,
                OptionsColumn = { AllowEdit = false }
            });
            //  Total
            gvRecycleBin.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn
            {
                VisibleIndex = VisibleIndex++,
                Name = "LocalTotal",
                FieldName = "LocalTotal",
                Caption = HelperName.Total,
                OptionsColumn = { AllowEdit = false }
            });

            //  Reason
            gvRecycleBin.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn
            {
                VisibleIndex = VisibleIndex++,
                Name = "DeletedReason",
                FieldName = "DeletedReason",
                Caption = HelperName.DeletedReason,
                OptionsColumn = { AllowEdit = false }
            });
            //  UserEdited
            gvRecycleBin.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn
            {
                VisibleIndex = VisibleIndex++,
                Name = "UserEdited.Name",
                FieldName = "UserEdited.Name",
                Caption = HelperName.Name,
                OptionsColumn = { AllowEdit = false }
            });

            // Layout is restored only after all columns exist so saved widths and order can match
            // them by name; the key is this control's Name.
            gvRecycleBin.ReportSetting(showFooter: false, lockColumnMoving: true);
            AppHelper.RestoreLayoutFromXml(gvRecycleBin, this.Name);
            // FindForm must return the hosting form here, which holds once the control is loaded
            // on it; the layout is saved again when that form closes.
            this.FindForm().FormClosing += delegate
            {
                AppHelper.SaveLayoutToXml(gvRecycleBin, this.Name);              
            };
        }

        #endregion Treatment Function

        #region Functins

        /// <summary>
        /// Replaces the bound list with the awaited search result; restoreSelectedRows reuses the
        /// stored search.
        /// </summary>
        public async Task refreshGrid(FDM.Settings.SettingsFDM.Search search)
        {
            _search = search;
            _list = await _fdm.GetBy(search);
            gcRecycleBin.DataSource = _list;
        }
        /// <summary>
        /// Marks each row the view currently holds, then RefreshData redraws the tick boxes, which
        /// do not repaint on their own after a direct property change.
        /// </summary>
        public void selectAllRows()
        {
            for (int i = 0; i < gvRecycleBin.RowCount; i++)
            {
                ((TransactionVO)gvRecycleBin.GetRow(i)).IsSelected=true;
            }
            gvRecycleBin.RefreshData();
        }
        /// <summary>
        /// Collects ticked rows, in view order, for the restore and delete methods.
        /// </summary>
        IList<TransactionVO> getSelectedItems()
        {
            IList<TransactionVO> list = new List<TransactionVO>();
           
                // CloseEditor commits a tick still being edited so the last click counts; it runs
                // on the UI thread when called from another thread.
                if (InvokeRequired)
                    Invoke(new MethodInvoker(delegate { gvRecycleBin.CloseEditor(); }));
                else
                    gvRecycleBin.CloseEditor();
            
            gvRecycleBin.CloseEditor();

            for (int i = 0; i < gvRecycleBin.RowCount; i++)
            {
                if (((TransactionVO)gvRecycleBin.GetRow(i)).IsSelected)
                {
                    list.Add(((TransactionVO)gvRecycleBin.GetRow(i)));
                }
            }
            return list;
        }

        /// <summary>
        /// Dispatches each selected item by ItemType; types other than the four handled are skipped
        /// without a message.
        /// </summary>
        public async Task<string> restoreSelectedRows()
        {
            InvoiceVO invoiceVO = new InvoiceVO();
            var list = getSelectedItems();
            foreach (var item in list)
            {
                if (item.ItemType == TransactionVO.ItemTypes.Voucher)
                {
                    msg =await _fdm.VoucherPostById(item.Id);
                }
                else if (item.ItemType == TransactionVO.ItemTypes.Invoice)
                {
                    // Invoices are posted with a fresh, empty InvoiceVO and the flag true.
                    msg = await _fdm.InvoicePost(item.Id,invoiceVO,true);
                }
                else if (item.ItemType == TransactionVO.ItemTypes.Order)
                {
                    msg = await _fdm.OrderPost(item.Id);
                }
                else if (item.ItemType == TransactionVO.ItemTypes.Maintenance)
                {
                    msg = await _fdm.MaintenancePost(item.Id);
                }
            }
            // Reloads with the last search so restored items drop out of the list.
            await refreshGrid(_search);
            return msg;
        }

        /// <summary>
        /// Deletes each selected item by type; unlike restore, it does not reload the grid, so the
        /// caller must call refreshGrid to see the change.
        /// </summary>
        public async Task<string> deleteSelectedRows()
        {
            var list = getSelectedItems();
            foreach (var item in list)
            {
                if (item.ItemType == TransactionVO.ItemTypes.Voucher)
                {
                    msg =await _fdm.VoucherDeleteById(item.Id);
                }
                else if (item.ItemType == TransactionVO.ItemTypes.Invoice)
                {
                    // The full invoice is loaded first because both the confirmation and
                    // InvoiceDelete take the invoice object, not its id.
                    var invoiceVO = await _fdm.GetInvoiceById(item.Id, null, null);
                    // Asked once per invoice; any answer other than Yes skips that invoice and
                    // leaves msg unchanged.
                    if (AppHelper.ConfirmBeforeDeleted_InvoiceVouchers(invoiceVO) ==DialogResult.Yes)
                    {
                        msg = await _fdm.InvoiceDelete(invoiceVO);
                    }
                }
                else if (item.ItemType == TransactionVO.ItemTypes.Order)
                {
                    msg = await _fdm.OrderDelete(item.Id);
                }
                else if (item.ItemType == TransactionVO.ItemTypes.Maintenance)
                {
                    msg = await _fdm.MaintenanceDelete(item.Id);
                }
            }
            return msg;
        }
        #endregion Functins               
    }

}
