/*
 * Builds and runs part of the maintenance job form around one shared `_maintenanceJob` object,
 * which every handler reads and writes. The pieces are the stage tabs, the photo cells of the
 * job-items grid, the header pickers and the invoice and receipt actions. Stage tabs are created
 * from the job's detail rows, and each tab hosts a `ucJobStage` control. Photos flow from a
 * double-click on an empty Photo cell to `insertPhotos`, whose file callback stores the bytes on
 * the focused detail row; a filled cell instead opens the stored bytes. The `editor` field carries
 * the active grid editor from `ShownEditor` to `HiddenEditor`, so the double-click handler
 * attached in the first can be detached in the second.
 */
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using AppServer.Commons.Documents;
using AppServer.Mapping;
using Data.VO.Accounts;
using Data.VO.Accounts.Representative;
using Data.VO.Commons;
using Data.VO.Maintenance;
using Data.VO.Store;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;
using FDM.Maintenance;
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using WinControls;

namespace MaintenanceApp.MaintenanceJob;

public partial class frmMaintenanceJob : AppFormBase
{
    /// <summary>
    /// Adds one tab per distinct stage referenced by the detail rows, in row order. The tab's Name
    /// holds the stage Id as text, and that is how repeats are detected: two rows pointing at the
    /// same stage Id yield a single tab.
    /// </summary>
    private void addTabSatges()
    {
        // Pre-incrementing this index places the first new tab right after the checking stage tab,
        // and each later tab after the one before it. If the checking tab is absent, IndexOf gives
        // -1 and insertion starts at position 0.
        var insertIndex = xtraTabControl1.TabPages.IndexOf(tabPageCheckingStage);

        foreach (var maintenanceJobItem in _maintenanceJob.MaintenanceJobDetails.Where(o=>o.MaintenanceJobStage != null))
        {
            if(maintenanceJobItem.MaintenanceJobStage.MaintenanceStage is null) continue;
            if(xtraTabControl1.TabPages.Any(o=>o.Name.Equals(maintenanceJobItem.MaintenanceJobStage.MaintenanceStage.Id.ToString()))) continue;

            var xtraTabPage = new XtraTabPage()
            {
                Text = maintenanceJobItem.MaintenanceJobStage.MaintenanceStage.Name,
                Name = maintenanceJobItem.MaintenanceJobStage.MaintenanceStage.Id.ToString(),
            };
            // The tab gets an icon only when the stage carries image bytes; otherwise it shows
            // text alone.
            if (maintenanceJobItem.MaintenanceJobStage.MaintenanceStage.ImageIco != null)
            {
                MemoryStream ms = new MemoryStream(maintenanceJobItem.MaintenanceJobStage.MaintenanceStage.ImageIco);
                xtraTabPage.ImageOptions.Image = Image.FromStream(ms);
            }

            // Each stage control receives its own stage plus a list of every detail row that has a
            // stage, not just the rows of this stage.
            var item = new ucJobStage(maintenanceJobItem.MaintenanceJobStage,
                _maintenanceJob.MaintenanceJobDetails.Where(o => o.MaintenanceJobStage != null).ToList())
            {
                Dock = DockStyle.Fill,
            };
           
            xtraTabPage.Controls.Add(item);
            xtraTabControl1.TabPages.Insert(++insertIndex, xtraTabPage);
        }
    }
    /// <summary>
    /// Commits any pending cell edit in both grids of every stage tab, so typed values reach the
    /// bound objects. Tabs whose first control is not a `ucJobStage`, and tabs with no controls,
    /// are skipped.
    /// </summary>
    private void EndEditDynamicStages()
    {
        foreach (XtraTabPage tabPage in this.xtraTabControl1.TabPages)
        {
            if (tabPage.Controls.Count > 0)
            {
                ucJobStage uc = tabPage.Controls[0] as ucJobStage;
                if (uc != null)
                {
                    uc.gvJobItems.CloseEditor();
                    uc.gvStageItem.CloseEditor();
                }
            }
        }
    }
    private void insertMaintenanceModule(ref KeyEventArgs e)
    {
    }

    private void insertPhotos()
    {
        // The Photo slot is chosen by the focused column's Name; any other column does nothing.
        var columnName = gvJobItems.FocusedColumn.Name;
        switch (columnName)
        {
            case "Photo1":
                DocumentHelper.OpenFileDialog((byte[] x) => {
                    // The focused row is mapped to its data source index, so sorting or filtering
                    // the grid does not change which job item receives the photo.
                    _maintenanceJob.MaintenanceJobDetails[gvJobItems.GetFocusedDataSourceRowIndex()].Photo1 = x;
                    gvJobItems.RefreshEditor(true);
                });
                break;
            case "Photo2":
                DocumentHelper.OpenFileDialog((byte[] x) => {
                    _maintenanceJob.MaintenanceJobDetails[gvJobItems.GetFocusedDataSourceRowIndex()].Photo2 = x;
                    gvJobItems.RefreshEditor(true);
                });
                break;
            case "Photo3":
                DocumentHelper.OpenFileDialog((byte[] x) => {
                    _maintenanceJob.MaintenanceJobDetails[gvJobItems.GetFocusedDataSourceRowIndex()].Photo3 = x;
                    gvJobItems.RefreshEditor(true);
                    gvJobItems.RefreshEditor(true);
                });
                break;
        }
    }
    /// <summary>
    /// Also runs for double-clicks on the active cell editor, since `ShownEditor` attaches it
    /// there. Right-button double-clicks are ignored, so the right-click path never opens or
    /// replaces a photo.
    /// </summary>
    private void gvJobItems_DoubleClick(object sender, EventArgs e)
    {
        var ev = e as DXMouseEventArgs;
        if (ev != null && ev.Button == MouseButtons.Right) return;

        var columnName = gvJobItems.FocusedColumn.Name;
        switch (columnName)
        {
            case "Photo1":
                // An empty photo cell asks for a file, and a filled one opens the stored bytes. The focused
                // row is mapped to its data source index, as in insertPhotos.
                if (_maintenanceJob.MaintenanceJobDetails[gvJobItems.GetFocusedDataSourceRowIndex()].Photo1 == null)
                {
                    insertPhotos();
                    return;
                }

                _maintenanceJob.Code.OpenFile(
                    _maintenanceJob.MaintenanceJobDetails[gvJobItems.GetFocusedDataSourceRowIndex()].Photo1);
                break;
            case "Photo2":
                if (_maintenanceJob.MaintenanceJobDetails[gvJobItems.GetFocusedDataSourceRowIndex()].Photo2 == null)
                {
                    insertPhotos();
                    return;
                }

                _maintenanceJob.Code.OpenFile(
                    _maintenanceJob.MaintenanceJobDetails[gvJobItems.GetFocusedDataSourceRowIndex()].Photo2);
                break;
            case "Photo3":
                if (_maintenanceJob.MaintenanceJobDetails[gvJobItems.GetFocusedDataSourceRowIndex()].Photo3 == null)
                {
                    insertPhotos();
                    return;
                }

                _maintenanceJob.Code.OpenFile(
                    _maintenanceJob.MaintenanceJobDetails[gvJobItems.GetFocusedDataSourceRowIndex()].Photo3);
                break;
        }
    }
    /// <summary>
    /// Emulates a right click at a screen point. It posts button down then up to the window under
    /// the point, or moves the cursor and raises mouse events when no window is found.
    /// </summary>
    private void SendRightClick(Point screenLocation)
    {
        // Ekranın koordinatlarından tıklama noktasındaki pencereyi bul
        IntPtr hwnd = WindowFromPoint(screenLocation);
        if (hwnd != IntPtr.Zero)
        {
            // `Control.FromHandle` returns null for windows not owned by WinForms, and then the
            // screen point itself is used as the client point.
            Point clientPoint = Control.FromHandle(hwnd)?.PointToClient(screenLocation) ?? screenLocation;

            // lParam hesapla: High-order Y, Low-order X
            IntPtr lParam = (IntPtr)((clientPoint.Y << 16) | (clientPoint.X & 0xFFFF));

            // Win32 mesaj gönderimi
            SendMessage(hwnd, WM_RBUTTONDOWN, IntPtr.Zero, lParam);
            // Example: client point (30, 12) packs to (12 << 16) | 30 = 786462.
            SendMessage(hwnd, WM_RBUTTONUP, IntPtr.Zero, lParam);
        }
        else
        {
            // Eğer handle bulunamazsa, mouse_event ile fallback
            Cursor.Position = screenLocation;
            Thread.Sleep(50);
            mouse_event(0x0008, 0, 0, 0, 0); // MOUSEEVENTF_RIGHTDOWN
            Thread.Sleep(50);
            mouse_event(MOUSEEVENTF_RIGHTUP, 0, 0, 0, 0); // MOUSEEVENTF_RIGHTUP
        }
    }

    /// <summary>
    /// The local `gvJobItems` is the sender and shadows the form's field of the same name. The
    /// editor is kept in `editor` so `HiddenEditor` can detach the same handler.
    /// </summary>
    private void gvJobItems_ShownEditor(object sender, EventArgs e)
    {
        var gvJobItems = sender as GridView;
        editor = gvJobItems.ActiveEditor;
        editor.DoubleClick += gvJobItems_DoubleClick;

        // For Photo columns with a picture editor, a popup menu opens at the current mouse
        // position right after the editor appears.
        if (gvJobItems.FocusedColumn.Name.StartsWith("Photo"))
        {
            var baseEdit = editor as PictureEdit;
            if (baseEdit != null)
            {
                var popupMenu = new DXPopupMenu(baseEdit);

                if (popupMenu != null)
                {
                    Point pt = baseEdit.PointToClient(Control.MousePosition);
                    popupMenu.ShowPopup(baseEdit, pt);
                }
            }
        }
    }
    /// <summary>
    /// Detaching here keeps handlers from piling up on editors that are shown again. It relies on
    /// `ShownEditor` having set `editor` first.
    /// </summary>
    private void gvJobItems_HiddenEditor(object sender, EventArgs e)
    {
        editor.DoubleClick -= gvJobItems_DoubleClick;
        editor = null;
    }
    /// <summary>
    /// The `as` cast stores null when the picker returns nothing of type `ItemAttributeVO`,
    /// clearing the field; the other pickers below follow the same rule for their types.
    /// </summary>
    private void stbColor_SelectClick(object sender, EventArgs e)
    {
        _maintenanceJob.ItemColor =
            (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.ItemColor) as ItemAttributeVO;
    }

    private void stbSize_SelectClick(object sender, EventArgs e)
    {
        _maintenanceJob.ItemSize = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.MeasurementItemSet) as ItemAttributeVO;
    }
    /// <summary>
    /// Rows are looked up by RowHandle, not by data source index. The bounds check skips negative
    /// handles and handles beyond the list.
    /// </summary>
    private void gvJobItems_RowStyle(object sender, RowStyleEventArgs e)
    {
        if (_maintenanceJob == null) return;
        if(e.RowHandle < 0 || _maintenanceJob.MaintenanceJobDetails.Count <= e.RowHandle) return;
        // A deleted row gets a pink-to-red background and struck-out text; `HighPriority` lets
        // this style win over other row appearance settings.
        if (_maintenanceJob.MaintenanceJobDetails[e.RowHandle].IsDeleted)
        {
            e.Appearance.BackColor = System.Drawing.Color.Pink;
            e.Appearance.BackColor2 = System.Drawing.Color.Red;
            e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Strikeout);
            e.HighPriority = true;
        }
    }
    private void stbRepresentative_SelectClick(object sender, EventArgs e)
    {
        _maintenanceJob.Representative =
            (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.Representative) as RepresentativeVO;
    }
    /// <summary>
    /// The map form leaves its result in `AppHelper.LocationInformation`. When that is null, the
    /// job's current location and the box text stay unchanged.
    /// </summary>
    private void stbLocation_SelectClick(object sender, EventArgs e)
    {
        new frmMapping().ShowMap(_maintenanceJob.LocationInformation);

        if (AppHelper.LocationInformation != null)
        {
            _maintenanceJob.LocationInformation = AppHelper.LocationInformation;
            stbLocation.Text = _maintenanceJob.LocationInformation.Address;
        }
    }

    private async void btnInvoiceCreate_Click(object sender, EventArgs e)
    {
        try
        {
            // `billNumber` goes in empty, and the returned tuple replaces both the job reference
            // and the bill number shown to the user.
            string billNumber = string.Empty;
            (_maintenanceJob, billNumber) = await _fdm.CreateMaintenanceJobInvoice(_maintenanceJob, billNumber);

            maintenanceJobInvoiceRefresh();
            AppHelper.ShowMessage(billNumber);
        }
        catch (Exception ue)
        {
            // On failure, stage items that already carry an invoice item with a non-empty Id are
            // removed, and the rest are marked not invoiced. Example: items whose invoice items
            // are {empty Id, Id X, null} keep the first and third, both with `IsInvoiced` false.
            foreach (var maintenanceJobItem in _maintenanceJob.MaintenanceJobDetails.Where(o => o.MaintenanceJobStage != null))
            {
                maintenanceJobItem.MaintenanceJobStage.MaintenanceStageItems =
                    maintenanceJobItem.MaintenanceJobStage.MaintenanceStageItems.Where(o=>o.InvoiceItem == null || o.InvoiceItem.Id == Guid.Empty).ToList();

                foreach (var o in maintenanceJobItem.MaintenanceJobStage.MaintenanceStageItems)
                {
                    o.IsInvoiced = false;
                }
            }

            AppHelper.ShowException(this, ue);   
        }
    }
    private void maintenanceJobInvoiceRefresh()
    {
        // Rebinding before the refresh picks up a job object that was replaced by the invoice
        // call.
        gcMaintenanceJobInvoice.DataSource = _maintenanceJob.MaintenanceJobInvoices;
        gvMaintenanceJobInvoice.RefreshData();
    }
    private async void btnAddReceipt_Click(object sender, EventArgs e)
    {
        try
        {
            await  JobHelper.AddReceipt(_maintenanceJob, gvMaintenanceJobVouchers, _fdm, this);
        }
        catch (Exception ue)
        {
            // Makes the form visible again before the error message is shown over it.
            Show();
            AppHelper.ShowException(this, ue);
        }
    }
    private void gvMaintenanceJobVouchers_DoubleClick(object sender, EventArgs e)
    {
        // Passed by ref, so the helper may replace the job reference held by this form.
        JobHelper.VoucherEdit(ref  gvMaintenanceJobVouchers, ref _maintenanceJob);
    }
    private void gvMaintenanceJobInvoice_DoubleClick(object sender, EventArgs e)
    {
        JobHelper.InvoiceEdit(ref  gvMaintenanceJobInvoice, ref _maintenanceJob);
    }
    /// <summary>
    /// A right click on the grid control opens the editor of the focused cell.
    /// </summary>
    private void gcJobItems_MouseClick(object sender, MouseEventArgs e)
    {
        if (e.Button != MouseButtons.Right) return;
        gvJobItems.ShowEditor();

    }
    private void stbCostCenter_SelectClick(object sender, EventArgs e)
    {
        _maintenanceJob.CostCenter = (sender as WinButtonEdit).ShowEntitySelect<CostCenterVO>(SearchKinds.CostCenter);
    }

    /// <summary>
    /// A right click inside a row first focuses the cell under the pointer, then opens its editor
    /// and forwards the click to it, so the editor reacts as if clicked directly. Clicks outside
    /// rows are ignored.
    /// </summary>
    private void gvJobItems_MouseDown(object sender, MouseEventArgs e)
    {
        if (e.Button == MouseButtons.Right)
        {
            var gridView = sender as GridView;

            GridHitInfo hit = gridView.CalcHitInfo(e.Location);
            if (hit.InRow)
            {
                gridView.FocusedColumn = hit.Column;
                gridView.FocusedRowHandle = hit.RowHandle;
                gridView.ShowEditor();

                gridView.ActiveEditor?.SendMouse(e.Location, e.Button);
            }
        }
    }
    private void stbSender_SelectClick(object sender, EventArgs e)
    {
        // The sender is picked from suppliers and the receiver from customers; both are stored as
        // `RepresentativeVO`.
        _maintenanceJob.Sender = (sender as WinButtonEdit).ShowEntitySelect<RepresentativeVO>(SearchKinds.Supplier);
    }

    private void stbReceiver_SelectClick(object sender, EventArgs e)
    {
        _maintenanceJob.Receiver = (sender as WinButtonEdit).ShowEntitySelect<RepresentativeVO>(SearchKinds.Customer);
    }

    /// <summary>
    /// Releases the designer's component container only when disposing is true, then lets the base
    /// form finish disposal.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }

        base.Dispose(disposing);
    }
}
