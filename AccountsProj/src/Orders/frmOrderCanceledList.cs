/*
 * Lists canceled orders in a grid filtered by date range, order type, kind and status, with
 * toolbar actions to add, edit, delete, refresh, print and customize columns. On load the grid
 * columns are built and the saved layout is restored, the filter editors get their defaults, and a
 * first search runs. Every later search copies the editors into the shared _search object, fetches
 * rows through OrderFDM and rebinds the grid to _list. Add, edit and delete open the single-order
 * form or call the data layer, then search again. The column layout is saved under the form's Name
 * on closing and read back under the same key when the grid is next built.
 */
#region Using Directives

using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Data;
using Data.CommonMethods;
using Data.VO;
using Data.VO.Store;
using FDM.Store;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using WinControls;
using static Data.VO.Store.OrderVO;

#endregion;

namespace AccountsProj.Orders
{
    public class frmOrderCanceledList : AppFormBase
    {
        /// <summary>
        /// Starts as an empty list rather than null, so anything reading it before the first search
        /// finishes sees no rows.
        /// </summary>
        private IList<OrderCanceledVO> _list = new List<OrderCanceledVO>();
        /// <summary>
        /// One data-access instance serves both the search and the delete calls.
        /// </summary>
        private OrderFDM _fdm = new OrderFDM();
        /// <summary>
        /// Reused for every search; dgSearch overwrites From, To, OrderType, Kind and Status each
        /// time, so choices from an earlier search do not carry over.
        /// </summary>
        private OrderFDM.Search _search = new OrderFDM.Search();

        public frmOrderCanceledList()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// dgSearch catches its own exceptions, so this catch only sees failures from building the
        /// grid, setting the filter defaults or customizing the tool strip.
        /// </summary>
        private async void frmOrderCanceledList_Load(object sender, EventArgs e)
        {
            try
            {
                createGrid();
                InitializeSearchParameters();
                toolStripInit();
                // Grid columns and filter defaults must be set before the first search, because
                // dgSearch reads the filter editors and binds to the columns made here.
                await dgSearch();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        #region Init

        private void toolStripInit()
        {
            tsOrderCanceledList.AddCustomization();
        }

        private void createGrid()
        {
            // visibleIndex increments once per column, so the order of the blocks below is the
            // default left-to-right order before any saved layout is applied.
            int visibleIndex = 0;

            // Each column uses the same string for Name and FieldName; FieldName must match a
            // property path on OrderCanceledVO for the cells to show values.
            GridColumn colCode = new GridColumn();
            colCode.VisibleIndex = visibleIndex++;
            colCode.Name = "Code";
            colCode.FieldName = "Code";
            colCode.Caption = HelperName.Code;
            gvOrderCanceled.Columns.Add(colCode);

            GridColumn colNumber = new GridColumn();
            colNumber.VisibleIndex = visibleIndex++;
            colNumber.Name = "Number";
            colNumber.FieldName = "Number";
            colNumber.Caption = HelperName.Number;
            gvOrderCanceled.Columns.Add(colNumber);

            GridColumn colOrder = new GridColumn();
            colOrder.VisibleIndex = visibleIndex++;
            colOrder.Name = "OrderParent.Code";
            // The nested field path binds to Code on the OrderParent object of each row.
            colOrder.FieldName = "OrderParent.Code";
            colOrder.Caption = HelperName.OrderCode;
            gvOrderCanceled.Columns.Add(colOrder);

            GridColumn colReason = new GridColumn();
            colReason.VisibleIndex = visibleIndex++;
            colReason.Name = "Reason";
            colReason.FieldName = "Reason";
            colReason.Caption = HelperName.Reason;
            gvOrderCanceled.Columns.Add(colReason);

            GridColumn colDate = new GridColumn();
            colDate.VisibleIndex = visibleIndex++;
            colDate.Name = "Date";
            colDate.FieldName = "Date";
            colDate.Caption = HelperName.Date;
            gvOrderCanceled.Columns.Add(colDate);

 

            GridColumn colStatus = new GridColumn();
            colStatus.VisibleIndex = visibleIndex++;
            colStatus.Name = "Status";
            colStatus.FieldName = "Status";
            colStatus.Caption = HelperName.Status;
            gvOrderCanceled.Columns.Add(colStatus);

			GridColumn colKind = new GridColumn();
            colKind.VisibleIndex = visibleIndex++;
            colKind.Name = "Kind";
            colKind.FieldName = "Kind";
            colKind.Caption = HelperName.Kind;
            gvOrderCanceled.Columns.Add(colKind);

            GridColumn colType = new GridColumn();
            colType.VisibleIndex = visibleIndex++;
            colType.Name = "Type";
            colType.FieldName = "Type";
            colType.Caption = HelperName.Type;
            gvOrderCanceled.Columns.Add(colType);

            gvOrderCanceled.ReportSetting(false, false);
            // The saved layout is restored only after every column exists, so the saved settings
            // can match the columns by Name; renaming a column's Name leaves its saved settings
            // unmatched.
            AppHelper.RestoreLayoutFromXml(gvOrderCanceled, base.Name);
        }

        /// <summary>
        /// Example: on 31 March, From becomes midnight on the last day of February, because
        /// AddMonths clamps the day to the end of the shorter month, and To becomes 31 March at
        /// 23:59:59.9999999.
        /// </summary>
        private void InitializeSearchParameters()
        {
            // Defaults to the month up to today: From is midnight one month back, and To is today
            // at 23:59:59.9999999 (tomorrow's midnight minus one tick), so rows dated any time
            // today still match an inclusive upper bound.
            dtFrom.DateTime = DateTime.Now.Date.AddMonths(-1);
            dtToDate.DateTime = DateTime.Now.Date.AddDays(1).AddTicks(-1);
            // Type and Kind offer every value of their enums, unlike the status filter below.
            cbType.DataSourceEnum(typeof(OrderTypes));
            cbKind.DataSourceEnum(typeof(Kinds));

            // Only Approved and Done are offered as status filters here; other Statuses values
            // cannot be chosen on this screen.
            cbStatus.DataSourceEnumerationValue(
                EnumHelper.ToBindingList<Statuses>(new[] { Statuses.Approved, Statuses.Done })
            );
        }

        #endregion

        /// <summary>
        /// Errors are shown here and not rethrown, so awaiting callers never see a failure. Because
        /// _list and the grid are assigned only after the await succeeds, a failed search leaves
        /// the previous rows on screen.
        /// </summary>
        private async System.Threading.Tasks.Task dgSearch()
        {
            try
            {
                _search.From = dtFrom.DateTime;
                _search.To = dtToDate.DateTime;
                // Type and Kind go out as null unless the lookup holds an int, so an unselected
                // item means "no filter" on that field and no cast exception is raised.
                _search.OrderType = cbType.EditValue is int ? (OrderTypes)(int)cbType.EditValue : (OrderTypes?)null;
                _search.Kind = cbKind.EditValue is int ? (Kinds)(int)cbKind.EditValue : (Kinds?) null;
                // Status is cast directly; the lookup is bound only to Approved and Done, and an
                // unselected value passes null.
                _search.Status = (Statuses?)cbStatus.EditValue;

                // The fetched list is kept in _list as well as bound to the grid, because printing
                // reads the filtered rows back from _list.
                _list = await _fdm.GetOrderCanceledListBy(_search);
                // The grid is given the new list instance on each search rather than having the
                // old list refilled.
                gcOrderCanceled.DataSource = _list;
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Declared without override, so it hides the inherited Show: a caller holding this form as
        /// frmOrderCanceledList gets OpenForm, while one holding it as a base Form type gets the
        /// inherited Show.
        /// </summary>
        public void Show()
        {
            base.OpenForm(this, false, true, false);
        }

        private void frmOrderCanceledList_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saved under the form's Name, the same key used by RestoreLayoutFromXml, so a user's
            // column changes persist between sessions.
            AppHelper.SaveLayoutToXml(gvOrderCanceled, base.Name);
        }

        /// <summary>
        /// Actions are chosen by the clicked item's Name, so these case strings must match the
        /// names of the tool strip items. Awaited searches here cannot throw, because dgSearch
        /// handles its own errors.
        /// </summary>
        private async void tsOrderCanceledList_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                // Closing raises FormClosing, which saves the grid layout before the form goes
                // away.
                case "btnExit": this.Close(); break;
                // The list is searched again right after Show returns, so the new row appears only
                // if Show blocks until the cancellation form closes.
                case "btnAdd": new frmOrderCanceled().Show(); await dgSearch(); break;
                case "btnEdit": Edit(); break;
                case "btnDelete":
                    try
                    {
                        // A negative handle means no data row is focused, such as on an empty
                        // grid, so delete does nothing.
                        if (gvOrderCanceled.FocusedRowHandle < 0)
                        {
                            return;
                        }
                        // The cast holds because the grid's data source is always the
                        // OrderCanceledVO list set in dgSearch.
                        OrderCanceledVO obj = (OrderCanceledVO)gvOrderCanceled.GetRow(gvOrderCanceled.FocusedRowHandle);
                        string result = await _fdm.Delete(obj);
                        // The text returned by Delete is shown as is, and the list is reloaded
                        // afterwards whatever that text says.
                        AppHelper.ShowMessage(this, result);
                        await dgSearch();
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
                case "btnPrint":
                    currentObj = gvOrderCanceled.GetFilteredDataSource<OrderCanceledVO>(_list);
                    break;
                // Prints the grid control as shown, rather than reading rows from _list.
                case "btnPrintDefault": AppHelper.ShowPrintDefault(gcOrderCanceled); break;
                case "btnRefresh": await dgSearch(); break;
                // Passes the form's Name, the same key used to save and restore the layout, so
                // changes made in customization persist.
                case "btnShowCustomization": AppHelper.ShowCustomizationGridForm(gvOrderCanceled, this.Name); break;
            }
        }

        /// <summary>
        /// Edit is async void, so the ItemClicked handler does not wait for it; exceptions are
        /// caught here because none can reach the caller.
        /// </summary>
        private async void Edit()
        {
            try
            {
                if (gvOrderCanceled.FocusedRowHandle < 0)
                {
                    return;
                }

                OrderCanceledVO obj = (OrderCanceledVO)gvOrderCanceled.GetRow(gvOrderCanceled.FocusedRowHandle);
                // Opens the cancellation form for the focused row's Id, then reloads the list the
                // same way as Add.
                new frmOrderCanceled().Show(null, obj.Id);

                await dgSearch();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        private void stbOrder_SelectClick(object sender, EventArgs e)
        {

        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Owns components created with it, such as the tool strip, and disposes them in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private WinControls.WinToolStripIndex tsOrderCanceledList;
        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private DevExpress.XtraGrid.GridControl gcOrderCanceled;
        private DevExpress.XtraGrid.Views.Grid.GridView gvOrderCanceled;
        private WinControls.WinLookUpEdit cbType;
        private WinControls.WinLookUpEdit cbKind;
        private WinControls.WinButtonEdit stbOrder;
        private WinControls.DevExpressControls.DevDateEdit dtToDate;
        private WinControls.DevExpressControls.DevDateEdit dtFrom;
        private WinControls.WinLookUpEdit cbStatus;

        /// <summary>
        /// The components container is disposed only when disposing is true, that is, on an
        /// explicit Dispose; then the base form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// BeginInit/EndInit and SuspendLayout/ResumeLayout bracket the setup so that editors and
        /// the grid apply their properties once, after all values are set. The grid is added to the
        /// form first so that its Fill docking takes the space left after the controls added later
        /// are placed.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tsOrderCanceledList = new WinControls.WinToolStripIndex(this.components);
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.cbStatus = new WinControls.WinLookUpEdit();
            this.cbType = new WinControls.WinLookUpEdit();
            this.cbKind = new WinControls.WinLookUpEdit();
            this.dtToDate = new WinControls.DevExpressControls.DevDateEdit();
            this.dtFrom = new WinControls.DevExpressControls.DevDateEdit();
            this.gcOrderCanceled = new DevExpress.XtraGrid.GridControl();
            this.gvOrderCanceled = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).BeginInit();
            this.navBarControl1.SuspendLayout();
            this.navBarGroupControlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbKind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcOrderCanceled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOrderCanceled)).BeginInit();
            this.SuspendLayout();
            // 
            // tsOrderCanceledList
            // 
            this.tsOrderCanceledList.Location = new System.Drawing.Point(0, 0);
            this.tsOrderCanceledList.Name = "tsOrderCanceledList";
            this.tsOrderCanceledList.Size = new System.Drawing.Size(1022, 38);
            this.tsOrderCanceledList.TabIndex = 0;
            this.tsOrderCanceledList.Text = "winToolStripIndex1";
            this.tsOrderCanceledList.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsOrderCanceledList_ItemClicked);
            // 
            // navBarControl1
            // 
            this.navBarControl1.ActiveGroup = this.navBarGroup1;
            this.navBarControl1.Controls.Add(this.navBarGroupControlContainer1);
            this.navBarControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup1});
            this.navBarControl1.Location = new System.Drawing.Point(0, 38);
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.OptionsNavPane.ExpandedWidth = 232;
            this.navBarControl1.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            this.navBarControl1.Size = new System.Drawing.Size(232, 534);
            this.navBarControl1.TabIndex = 1;
            this.navBarControl1.Text = "navBarControl1";
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Caption = "Option";
            this.navBarGroup1.ControlContainer = this.navBarGroupControlContainer1;
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.GroupClientHeight = 376;
            this.navBarGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup1.Name = "navBarGroup1";
            // 
            // navBarGroupControlContainer1
            // 
            this.navBarGroupControlContainer1.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.navBarGroupControlContainer1.Appearance.Options.UseBackColor = true;
            this.navBarGroupControlContainer1.Controls.Add(this.cbStatus);
            this.navBarGroupControlContainer1.Controls.Add(this.cbType);
            this.navBarGroupControlContainer1.Controls.Add(this.cbKind);
            this.navBarGroupControlContainer1.Controls.Add(this.dtToDate);
            this.navBarGroupControlContainer1.Controls.Add(this.dtFrom);
            this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            this.navBarGroupControlContainer1.Size = new System.Drawing.Size(232, 417);
            this.navBarGroupControlContainer1.TabIndex = 0;
            // 
            // cbStatus
            // 
            this.cbStatus.EnableTextEntry = false;
            this.cbStatus.IsFinancialYear = false;
            this.cbStatus.IsTaxPeriod = false;
            this.cbStatus.Label = "Status";
            this.cbStatus.LabelArabic = "الحالة";
            this.cbStatus.Location = new System.Drawing.Point(66, 68);
            this.cbStatus.Name = "cbStatus";
            this.cbStatus.NullType = WinControls.WinLookUpEdit.NullTypes.Null;
            this.cbStatus.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbStatus.ShowUnselectedItem = true;
            this.cbStatus.Size = new System.Drawing.Size(119, 20);
            this.cbStatus.TabIndex = 2504;
            // 
            // cbType
            // 
            this.cbType.EnableTextEntry = false;
            this.cbType.IsFinancialYear = false;
            this.cbType.IsTaxPeriod = false;
            this.cbType.Label = "Type";
            this.cbType.LabelArabic = "صنف";
            this.cbType.Location = new System.Drawing.Point(66, 124);
            this.cbType.Name = "cbType";
            this.cbType.NullType = WinControls.WinLookUpEdit.NullTypes.Null;
            this.cbType.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbType.ShowUnselectedItem = true;
            this.cbType.Size = new System.Drawing.Size(119, 20);
            this.cbType.TabIndex = 2496;
            // 
            // cbKind
            // 
            this.cbKind.EnableTextEntry = false;
            this.cbKind.IsFinancialYear = false;
            this.cbKind.IsTaxPeriod = false;
            this.cbKind.Label = "Kind";
            this.cbKind.LabelArabic = "النوع";
            this.cbKind.Location = new System.Drawing.Point(66, 96);
            this.cbKind.Name = "cbKind";
            this.cbKind.NullType = WinControls.WinLookUpEdit.NullTypes.Null;
            this.cbKind.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbKind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbKind.ShowUnselectedItem = true;
            this.cbKind.Size = new System.Drawing.Size(119, 20);
            this.cbKind.TabIndex = 2495;
            // 
            // dtToDate
            // 
            this.dtToDate.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
            this.dtToDate.EditValue = new System.DateTime(2024, 12, 12, 14, 22, 25, 31);
            this.dtToDate.Label = "To Date";
            this.dtToDate.LabelArabic = "الى تاريخ";
            this.dtToDate.Location = new System.Drawing.Point(66, 40);
            this.dtToDate.Name = "dtToDate";
            this.dtToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtToDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtToDate.Properties.MaskSettings.Set("mask", "d");
            this.dtToDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtToDate.Size = new System.Drawing.Size(119, 20);
            this.dtToDate.TabIndex = 2493;
            // 
            // dtFrom
            // 
            this.dtFrom.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
            this.dtFrom.EditValue = new System.DateTime(2024, 12, 12, 14, 22, 25, 38);
            this.dtFrom.Label = "From Date";
            this.dtFrom.LabelArabic = "من تاريخ";
            this.dtFrom.Location = new System.Drawing.Point(66, 12);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFrom.Properties.MaskSettings.Set("mask", "d");
            this.dtFrom.Properties.UseMaskAsDisplayFormat = true;
            this.dtFrom.Size = new System.Drawing.Size(119, 20);
            this.dtFrom.TabIndex = 2492;
            // 
            // gcOrderCanceled
            // 
            this.gcOrderCanceled.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcOrderCanceled.Location = new System.Drawing.Point(232, 38);
            this.gcOrderCanceled.MainView = this.gvOrderCanceled;
            this.gcOrderCanceled.Name = "gcOrderCanceled";
            this.gcOrderCanceled.Size = new System.Drawing.Size(790, 534);
            this.gcOrderCanceled.TabIndex = 2;
            this.gcOrderCanceled.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvOrderCanceled});
            // 
            // gvOrderCanceled
            // 
            this.gvOrderCanceled.GridControl = this.gcOrderCanceled;
            this.gvOrderCanceled.Name = "gvOrderCanceled";
            // 
            // frmOrderCanceledList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1022, 572);
            this.Controls.Add(this.gcOrderCanceled);
            this.Controls.Add(this.navBarControl1);
            this.Controls.Add(this.tsOrderCanceledList);
            this.Name = "frmOrderCanceledList";
            this.Text = "Order Canceled List";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmOrderCanceledList_FormClosing);
            this.Load += new System.EventHandler(this.frmOrderCanceledList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
            this.navBarControl1.ResumeLayout(false);
            this.navBarGroupControlContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbKind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcOrderCanceled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOrderCanceled)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
