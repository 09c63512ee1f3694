/*
 * A WinForms list screen loads installments within a date range through InstallmentFDM and shows
 * them in a DevExpress grid whose columns are built in code. On Load it builds the columns and
 * restores the saved layout, adds toolbar buttons, sets the default dates, then runs the search;
 * on closing it saves the layout under the same form name. Toolbar clicks are dispatched by item
 * name either to actions on the focused row (view source, payment, WhatsApp, edit) or to list-wide
 * actions (refresh, print, add). Callers open the screen through Show, which stores the callback
 * the view-source button invokes.
 */
using AppServer.AppCode;
using AppServer.Commons.Messages;
using AppServer.XtraGrid;
using Data.VO.Commons;
using Data.CommonMethods;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using FDM.Commons;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Data;

namespace AccountsProj.Common
{
    public class frmInstallmentList : AppServer.BaseForm.AppFormBase
    {
        /// <summary>
        /// Data access object; its GetInstallmentListBy result becomes the grid's data source.
        /// </summary>
        InstallmentFDM _fdm = new InstallmentFDM();
        /// <summary>
        /// One criteria object is reused for every search, and dgSearch overwrites From and To
        /// before each query.
        /// </summary>
        InstallmentFDM.Search _search = new InstallmentFDM.Search();
        /// <summary>
        /// Passed to frmInstallment when a new installment is added from the toolbar.
        /// </summary>
        private AppBaseEntity _appBaseEntity;
        /// <summary>
        /// Set by Show and invoked with the focused row when the view-source button is clicked.
        /// </summary>
        Action<InstallmentVO> _viewSource;
        /// <summary>
        /// Holds the most recently loaded rows so that printing can work out which of them survive
        /// the grid filter; it starts empty, so printing before any search yields nothing.
        /// </summary>
        IList<InstallmentVO> _list = new List<InstallmentVO>();

        private IContainer components;
        private WinControls.WinToolStripIndex tsInstallmentList;
        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private DevExpress.XtraGrid.GridControl gcInstallmentList;
        private GridView gvInstallmentList;
        private WinControls.DevExpressControls.DevDateEdit dtToDate;
        private WinControls.DevExpressControls.DevDateEdit dtFromDate;

        public frmInstallmentList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order matters: columns must exist before createGrid restores the saved layout, and
        /// the date editors must be set before dgSearch reads them. If a step throws, for example
        /// when the toolbar image is missing, the steps after it are skipped and the error is
        /// shown.
        /// </summary>
        private void frmInstallmentList_Load(object sender, EventArgs e)
        {
            try
            {
                createGrid();
                InitializeToolStrip();
                InitializeSearchParameters();
                dgSearch();

            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        private void InitializeToolStrip()
        {
            tsInstallmentList.AddCustomization();
            tsInstallmentList.AddViewSource();
            // The image is loaded from the images folder under the application's base directory,
            // and Image.FromFile throws if that file is absent.
            tsInstallmentList.addButtonBy("btnPayments", "Payment", "الدفع", Image.FromFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "images", "Salalry.png")));
            tsInstallmentList.AddToolStripWhatsapp();
        }

        /// <summary>
        /// Because the method is async void, callers do not wait for it, so a refresh after Add or
        /// View Source completes later. It also has to catch its own errors, since they would never
        /// reach the caller's try block.
        /// </summary>
        private async void dgSearch()
        {
            try
            {
                _search.From = dtFromDate.DateTime;
                _search.To = dtToDate.DateTime;
                _list = await _fdm.GetInstallmentListBy(_search);
                gcInstallmentList.DataSource = _list;
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// From is midnight one month before today. To is tomorrow's midnight minus one tick, which
        /// is the last instant of today, so installments dated any time today are still included.
        /// </summary>
        private void InitializeSearchParameters()
        {
            dtFromDate.DateTime = DateTime.Now.Date.AddMonths(-1);
            dtToDate.DateTime = DateTime.Now.Date.AddDays(1).AddTicks(-1);
        }

        /// <summary>
        /// Fourteen columns are added in display order, and i gives them visible indexes 0 through
        /// 13. Dotted field names such as Client.Parent.Name bind to nested properties of
        /// InstallmentVO.
        /// </summary>
        private void createGrid()
        {
            byte i = 0;
            GridColumn col = new GridColumn();
            col.VisibleIndex = i++;
            col.Name = "Code";
            col.FieldName = "Code";
            col.Caption = HelperName.Code;
            gvInstallmentList.Columns.Add(col);


            col = new GridColumn();
            col.VisibleIndex = i++;
            col.Name = "Client.Name";
            col.FieldName = "Client.Name";
            col.Caption = HelperName.Client;
            gvInstallmentList.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = i++;
            col.Name = "Client.CellPhone";
            col.FieldName = "Client.CellPhone";
            col.Caption = HelperName.CellPhone;
            gvInstallmentList.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = i++;
            col.Name = "Client.Parent.Name";
            col.FieldName = "Client.Parent.Name";
            col.Caption = HelperName.Parent;
            gvInstallmentList.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = i++;
            col.Name = "Name";
            col.FieldName = "Name";
            col.Caption = HelperName.Name;
            gvInstallmentList.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = i++;
            col.Name = "Date";
            col.FieldName = "Date";
            col.Caption = HelperName.Date;
            // Applies the shared date display format to the Date column.
            col.AddDateFormat();
            gvInstallmentList.Columns.Add(col);


            col = new GridColumn();
            col.VisibleIndex = i++;
            col.Name = "InstallmentTypeDescription";
            col.FieldName = "InstallmentTypeDescription";
            col.Caption = HelperName.Type;
            gvInstallmentList.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = i++;
            col.Name = "Amount";
            col.FieldName = "Amount";
            col.Caption = HelperName.Amount;
            // Formats Amount so that zero values are hidden and negative values are shown.
            col.AddDisplayFormat_HideZeroShowNegative();
            gvInstallmentList.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = i++;
            col.Name = "Invoice.Code";
            col.FieldName = "Invoice.Code";
            col.Caption = HelperName.IsInvoiced;
            gvInstallmentList.Columns.Add(col);


            col = new GridColumn();
            col.VisibleIndex = i++;
            col.Name = "MaintenanceContract.Name";
            col.FieldName = "MaintenanceContract.Name";
            col.Caption = HelperName.MaintenanceContract;
            gvInstallmentList.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = i++;
            col.Name = "Lease.Code";
            col.FieldName = "Lease.Code";
            col.Caption = HelperName.Lease;
            gvInstallmentList.Columns.Add(col);


            col = new GridColumn();
            col.VisibleIndex = i++;
            col.Name = "Voucher.Code";
            col.FieldName = "Voucher.Code";
            col.Caption = HelperName.Voucher;
            gvInstallmentList.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = i++;
            col.Name = "StatusDescription";
            col.FieldName = "StatusDescription";
            col.Caption = HelperName.Status;
            gvInstallmentList.Columns.Add(col);

            col = new GridColumn();
            col.VisibleIndex = i++;
            col.Name = "Note";
            col.FieldName = "Note";
            col.Caption = HelperName.Note;
            gvInstallmentList.Columns.Add(col);

            // Setting Grid Property
            GridHelper.ReportSetting(gvInstallmentList);
            // restore grid layout from xml
            AppHelper.RestoreLayoutFromXml(gvInstallmentList, Name);
        }

        /// <summary>
        /// Items are matched by their Name, and unmatched names fall to the default branch and do
        /// nothing. The handler is async so that Edit can be awaited.
        /// </summary>
        private async void tsInstallmentList_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnShowCustomization":
                    AppHelper.ShowCustomizationGridForm(gvInstallmentList, Name);
                    break;
                case "btnViewSource":
                    // A negative focused handle means no data row is selected, so there is nothing
                    // to pass to the callback.
                    if (gvInstallmentList.FocusedRowHandle < 0)
                        return;
                    InstallmentVO invoice = (InstallmentVO)gvInstallmentList.GetRow(gvInstallmentList.FocusedRowHandle);
                    _viewSource(invoice);
                    // Reloads the list after the callback returns, in case the source was changed.
                    dgSearch();
                    break;
                case "btnPayments":
                    InstallmentPayment();
                    break;
                case "btnWhatsapp":
                    SendWhatsAppMessage();
                    break;
                case "btnClose":
                    Close();
                    break;
                case "btnRefresh":
                    dgSearch();
                    break;
                case "btnPrintDefault":
                    AppHelper.ShowPrintDefault(gcInstallmentList);
                    break;
                case "btnPrint":
                    // Stores only the rows that the grid's current filter leaves visible, taken
                    // from _list, in the inherited currentObj.
                    currentObj = AppServer.XtraGrid.FilteredDataSourceHelper
                                                            .GetFilteredDataSource<InstallmentVO>(gvInstallmentList, _list);
                    break;
                case "btnAdd":
                    frmInstallment _frmInstallment = new frmInstallment();
                    // The form is opened without an id and with the stored entity; the list is
                    // then searched again so that the new row can appear.
                    _frmInstallment.Show(null, _appBaseEntity);
                    dgSearch();
                    break;
                case "btnEdit":
                    await Edit();
                    break;
                default:
                    break;
            }
        }

        private void SendWhatsAppMessage()
        {
            try
            {
                // The method returns quietly when no row is focused or the row has no client cell
                // phone, so no empty number is sent to the WhatsApp form.
                if (gvInstallmentList.FocusedRowHandle < 0)
                    return;
                var source = (InstallmentVO)gvInstallmentList.GetRow(gvInstallmentList.FocusedRowHandle);
                if (source == null || source.Client == null || String.IsNullOrEmpty(source.Client.CellPhone))
                    return;
                frmWhatsAppMessage _frmWhatsAppMessage = new frmWhatsAppMessage();
                _frmWhatsAppMessage.ShowWhatsAppForm(source.Client.CellPhone);
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Hands the focused installment and its AssociatedEntity to VoucherHelper to record a
        /// payment. Errors are shown against the containing form found by FindForm.
        /// </summary>
        private void InstallmentPayment()
        {
            try
            {
                if (gvInstallmentList.FocusedRowHandle < 0)
                    return;
                var source = (InstallmentVO)gvInstallmentList.GetRow(gvInstallmentList.FocusedRowHandle);
                VoucherHelper.InstallmentPayment(source, source.AssociatedEntity);
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(FindForm(), ex);
            }
        }

        /// <summary>
        /// Opens the editor for the focused row's Id and then reloads only that row from the
        /// database, rather than running the whole search again.
        /// </summary>
        private async System.Threading.Tasks.Task Edit()
        {
            try
            {
                if (gvInstallmentList.FocusedRowHandle < 0)
                    return;
                var source = (InstallmentVO)gvInstallmentList.GetRow(gvInstallmentList.FocusedRowHandle);
                frmInstallment _frmInstallment = new frmInstallment();
                _frmInstallment.Show(source.Id, null);
                await GridHelper.UpdateCurrentRowDataFromDatabase<InstallmentVO>(gcInstallmentList);
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// The callback is stored before the form is opened, so it is already set by the time the
        /// user can click View Source.
        /// </summary>
        public void Show(Action<InstallmentVO> viewSource)
        {
            _viewSource = viewSource;
            base.OpenReportForm(this);
        }

        private void frmInstallmentList_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Persists the column layout under the form name, the same key that createGrid uses to
            // restore it.
            AppHelper.SaveLayoutToXml(gvInstallmentList, this.Name);
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which owns the tool strip.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout. The EditValue timestamps on the date editors are overwritten
        /// by InitializeSearchParameters during Load. The Load, FormClosing and toolbar ItemClicked
        /// handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tsInstallmentList = new WinControls.WinToolStripIndex(this.components);
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.dtToDate = new WinControls.DevExpressControls.DevDateEdit();
            this.dtFromDate = new WinControls.DevExpressControls.DevDateEdit();
            this.gcInstallmentList = new DevExpress.XtraGrid.GridControl();
            this.gvInstallmentList = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).BeginInit();
            this.navBarControl1.SuspendLayout();
            this.navBarGroupControlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFromDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFromDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcInstallmentList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInstallmentList)).BeginInit();
            this.SuspendLayout();
            // 
            // tsInstallmentList
            // 
            this.tsInstallmentList.Location = new System.Drawing.Point(0, 0);
            this.tsInstallmentList.Name = "tsInstallmentList";
            this.tsInstallmentList.Size = new System.Drawing.Size(952, 38);
            this.tsInstallmentList.TabIndex = 0;
            this.tsInstallmentList.Text = "winToolStripIndex1";
            this.tsInstallmentList.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsInstallmentList_ItemClicked);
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
            this.navBarControl1.OptionsNavPane.ExpandedWidth = 200;
            this.navBarControl1.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            this.navBarControl1.Size = new System.Drawing.Size(200, 586);
            this.navBarControl1.TabIndex = 1;
            this.navBarControl1.Text = "navBarControl1";
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Caption = "Option";
            this.navBarGroup1.ControlContainer = this.navBarGroupControlContainer1;
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.GroupClientHeight = 80;
            this.navBarGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup1.Name = "navBarGroup1";
            // 
            // navBarGroupControlContainer1
            // 
            this.navBarGroupControlContainer1.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.navBarGroupControlContainer1.Appearance.Options.UseBackColor = true;
            this.navBarGroupControlContainer1.Controls.Add(this.dtToDate);
            this.navBarGroupControlContainer1.Controls.Add(this.dtFromDate);
            this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            this.navBarGroupControlContainer1.Size = new System.Drawing.Size(200, 469);
            this.navBarGroupControlContainer1.TabIndex = 0;
            // 
            // dtToDate
            // 
            this.dtToDate.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
            this.dtToDate.EditValue = new System.DateTime(2025, 1, 22, 14, 38, 45, 103);
            this.dtToDate.Label = "To Date";
            this.dtToDate.LabelArabic = "الى تاريخ";
            this.dtToDate.Location = new System.Drawing.Point(73, 50);
            this.dtToDate.Name = "dtToDate";
            this.dtToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtToDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtToDate.Properties.MaskSettings.Set("mask", "d");
            this.dtToDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtToDate.Size = new System.Drawing.Size(120, 20);
            this.dtToDate.TabIndex = 2487;
            // 
            // dtFromDate
            // 
            this.dtFromDate.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
            this.dtFromDate.EditValue = new System.DateTime(2025, 1, 22, 14, 38, 45, 117);
            this.dtFromDate.Label = "From Date";
            this.dtFromDate.LabelArabic = "من تاريخ";
            this.dtFromDate.Location = new System.Drawing.Point(73, 24);
            this.dtFromDate.Name = "dtFromDate";
            this.dtFromDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFromDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFromDate.Properties.MaskSettings.Set("mask", "d");
            this.dtFromDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtFromDate.Size = new System.Drawing.Size(120, 20);
            this.dtFromDate.TabIndex = 2486;
            // 
            // gcInstallmentList
            // 
            this.gcInstallmentList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcInstallmentList.Location = new System.Drawing.Point(200, 38);
            this.gcInstallmentList.MainView = this.gvInstallmentList;
            this.gcInstallmentList.Name = "gcInstallmentList";
            this.gcInstallmentList.Size = new System.Drawing.Size(752, 586);
            this.gcInstallmentList.TabIndex = 2;
            this.gcInstallmentList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvInstallmentList});
            // 
            // gvInstallmentList
            // 
            this.gvInstallmentList.GridControl = this.gcInstallmentList;
            this.gvInstallmentList.Name = "gvInstallmentList";
            // 
            // frmInstallmentList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(952, 624);
            this.Controls.Add(this.gcInstallmentList);
            this.Controls.Add(this.navBarControl1);
            this.Controls.Add(this.tsInstallmentList);
            this.Name = "frmInstallmentList";
            this.Text = "Installment List";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmInstallmentList_FormClosing);
            this.Load += new System.EventHandler(this.frmInstallmentList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
            this.navBarControl1.ResumeLayout(false);
            this.navBarGroupControlContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFromDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFromDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcInstallmentList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInstallmentList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
