/*
 * Provides a WinForms editor for one bus record and its fee lines. BusShow stores the id and opens
 * the form. Load builds the fee grid's columns, then beginEdit fetches either a new or a stored
 * record through the same BusFDM instance and copies its fields into the text boxes. The toolbar
 * routes Save to endEdit, which writes the boxes back onto that record and persists it; New,
 * Delete and Print all act on the shared _bus field. Code or Name edits in the fee grid, by cell
 * change or Return, pass the typed text through AppHelper.Code to SchoolHelper.InsertItem for the
 * focused row.
 */
using AppServer;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using Data.VO.School;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using FDM.School;
using SchoolApp.Enrollment;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using WinControls;

namespace SchoolApp.Enrollment;

public class frmBusItem : AppFormBase
{
    private IContainer components;
    private WinToolStripItm tsBusItem;
    private WinTextBox tbNumber;
    private WinTextBox tbCode;
    private WinTextBox tbPlateNumber;
    private WinTextBox tbCapacityFetching;
    private WinTextBox tbDriver;
    private WinTextBox tbDriverPhone;
    private WinTextBox tbSupervisor;
    private WinTextBox tbSupervisorPhone;
    private WinTextBox tbDrivingWay;
    private WinTextBox tbEnglishName;
    private WinTextBox tbLocalName;
    private WinTextBox tbCapacityDropping;
    private DevExpress.XtraTab.XtraTabControl tabControlEnrollment;
    private DevExpress.XtraTab.XtraTabPage tabInfo;
    private DevExpress.XtraTab.XtraTabPage tabFee;
    private DevExpress.XtraGrid.GridControl gcBusFee;
    private DevExpress.XtraGrid.Views.Grid.GridView gvBusFee;
    /// <summary>
    /// Every handler reads and writes this record. It starts as an empty BusVO and is replaced on
    /// each beginEdit call.
    /// </summary>
    private BusVO _bus = new BusVO();
    private BusFDM _fdm = new BusFDM();
    /// <summary>
    /// Chooses the load path in beginEdit: Guid.Empty means a new record. BusShow sets it, and the
    /// New button clears it.
    /// </summary>
    private Guid _busId = Guid.Empty;

    public frmBusItem()
    {
        // Controls and event wiring come from InitializeComponent; no record is fetched until the
        // Load event runs.
        InitializeComponent();
    }

    /// <summary>
    /// Fee columns are created before beginEdit binds data, so the grid has its layout when the
    /// data source is set; failures surface through the shared exception dialog.
    /// </summary>
    private async void frmBusItem_Load(object sender, EventArgs e)
    {
        try
        {
            // The view is passed by ref, so the helper may reassign the gvBusFee field itself.
            SchoolHelper.CreateBusFee(ref gvBusFee);
            await beginEdit();
        }
        catch (Exception ex)
        {
            AppHelper.ShowException(this, ex);
        }
    }

    /// <summary>
    /// An empty id loads a fresh bus from the data layer; any other id reloads that stored record,
    /// replacing whatever was on the form.
    /// </summary>
    private async Task beginEdit()
    {
        if (this._busId == Guid.Empty)
        { this._bus = await this._fdm.getNewBus(); }
        else
        {
            this._bus = await this._fdm.getBy(this._busId);
        }
        this.tbCode.Text = this._bus.Code;
        // Number and both capacities are shown as text through ToString; endEdit turns them back
        // into numbers with ToInt.
        this.tbNumber.Text = this._bus.Number.ToString();
        this.tbLocalName.Text = this._bus.LocalName;
        this.tbEnglishName.Text = this._bus.EnglishName;
        this.tbDriver.Text = this._bus.Driver;
        // The driver phone is read from the nested Contact object rather than the bus itself;
        // endEdit writes it back to the same place.
        this.tbDriverPhone.Text = this._bus.Contact.CellPhone;
        this.tbDrivingWay.Text = this._bus.DrivingWay;
        this.tbPlateNumber.Text = this._bus.PlateNumber;
        this.tbSupervisor.Text = this._bus.Supervisor;
        this.tbSupervisorPhone.Text = this._bus.SupervisorPhone;
        this.tbCapacityFetching.Text = this._bus.CapacityFetching.ToString();
        this.tbCapacityDropping.Text = this._bus.CapacityDropping.ToString();
        // A missing fee list or one with fewer than three lines is topped up before binding, so
        // the grid always receives the list the record holds rather than a separate copy.
        if (this._bus.BusFees == null || this._bus.BusFees.Count < 3)
        {
            this._fdm.addBusFees(ref this._bus);
        }
        // The grid binds to the record's own fee list, so cell edits change the bus directly and
        // are persisted with it on save.
        this.gcBusFee.DataSource = this._bus.BusFees;
    }

    /// <summary>
    /// Copies every field back onto the same record before persisting; numeric fields go through
    /// ToInt. The form closes only after Persist returns, so a thrown error keeps it open with the
    /// entered values.
    /// </summary>
    private async Task endEdit()
    {
        try
        {
            this._bus.Code = this.tbCode.Text;
            // Number and both capacities are converted from the typed text with ToInt; the other
            // fields are copied as plain strings.
            this._bus.Number = this.tbNumber.Text.ToInt();
            this._bus.LocalName = this.tbLocalName.Text;
            this._bus.EnglishName = this.tbEnglishName.Text;
            this._bus.Driver = this.tbDriver.Text;
            this._bus.Contact.CellPhone = this.tbDriverPhone.Text;
            this._bus.DrivingWay = this.tbDrivingWay.Text;
            this._bus.PlateNumber = this.tbPlateNumber.Text;
            this._bus.Supervisor = this.tbSupervisor.Text;
            this._bus.SupervisorPhone = this.tbSupervisorPhone.Text;
            this._bus.CapacityFetching = this.tbCapacityFetching.Text.ToInt();
            this._bus.CapacityDropping = this.tbCapacityDropping.Text.ToInt();
            // Whatever text Persist returns is exactly what the user sees after saving.
            AppHelper.ShowMessage(await this._fdm.Persist(this._bus));
            this.Close();
        }
        catch (Exception ex)
        {
            AppHelper.ShowException(this, ex);
        }
    }

    /// <summary>
    /// The default id is Guid.Empty, which opens the form on a new record.
    /// </summary>
    public void BusShow(Guid busId = new Guid(), bool isDialog = false)
    {
        // The id is stored before OpenForm, since beginEdit reads it once the form loads.
        this._busId = busId;
        OpenForm(this, isDialog);
    }

    private async void tsBusItem_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
    {
        // Buttons are matched by the clicked item's Name. A name that matches no case falls
        // through the switch and does nothing.
        switch (e.ClickedItem.Name)
        {
            case "btnExit":
                this.Close();
                break;
            case "btnSave":
                await endEdit();
                break;
            case "btnNew":
                // Clearing the id makes beginEdit fetch a new bus and drop unsaved edits.
                this._busId = Guid.Empty;
                await beginEdit();
                break;
            case "btnDelete":
                try
                {
                    // Delete is skipped when no record is loaded; the form closes only after the
                    // delete call returns.
                    if (!(this._bus == null))
                    {
                        string mssg = await this._fdm.Delete(this._bus);
                        // Unlike the save message, the delete message is shown with this form as
                        // its owner.
                        AppHelper.ShowMessage(this, mssg);
                        this.Close();
                    }
                }
                catch (Exception ex)
                {
                    AppHelper.ShowException(this, ex);
                }
                break;
            case "btnPrint":
                // Printing only hands the current record to the base form; fields edited since
                // loading are not copied back first.
                currentObj = this._bus;
                break;
        }
    }

    /// <summary>
    /// Editing a Code or Name cell passes the typed value through AppHelper.Code, with null sent as
    /// an empty string, and lets the helper fill the focused row.
    /// </summary>
    private async void gvBusFee_CellValueChanged(object sender, CellValueChangedEventArgs e)
    {
        switch (e.Column.Name)
        {
            case "Code":
            case "Name":
                if (gvBusFee.EditingValue != null)
                    AppHelper.Code = gvBusFee.EditingValue.ToString();
                else
                    AppHelper.Code = "";
                // The focused row handle tells the helper which fee line to fill. The bus and the
                // data-layer object are passed so it works on the same record the grid is bound
                // to.
                await SchoolHelper.InsertItem(gvBusFee, this._bus, gvBusFee.FocusedRowHandle, this._fdm);
                break;

        }
    }

    private async void gvBusFee_KeyDown(object sender, KeyEventArgs e)
    {
        // KeyData includes modifier keys, so Shift+Return or Ctrl+Return does not match here.
        if (e.KeyData == Keys.Return)
        {
            // Return with no open editor means no cell is being edited, so there is no value to
            // look up.
            if (this.gvBusFee.ActiveEditor == null)
                return;
            // The non-short-circuit | is harmless here because both sides are plain string
            // comparisons.
            if (gvBusFee.FocusedColumn.Name.Equals("Code") | gvBusFee.FocusedColumn.Name.Equals("Name")
                )
            {
                if (gvBusFee.EditingValue != null)
                    AppHelper.Code = gvBusFee.EditingValue.ToString();
                else
                    AppHelper.Code = "";
                // Same lookup as the cell-change handler, so a row can be filled on Return while
                // its cell editor is still open.
                await SchoolHelper.InsertItem(gvBusFee, this._bus, gvBusFee.FocusedRowHandle, this._fdm);
            }

        }
    }

    protected override void Dispose(bool disposing)
    {
        // The container is disposed only on an explicit Dispose, not from a finalizer, and before
        // the base form releases its own resources.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds two tabs: Info holds the twelve text boxes and Fee holds the grid. BeginInit and
    /// SuspendLayout hold back layout until every property is set. The toolbar's ItemClicked, the
    /// grid's CellValueChanged and KeyDown, and the form's Load handlers are all attached here.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBusItem));
        this.tsBusItem = new WinControls.WinToolStripItm(components);
        this.tbNumber = new WinControls.WinTextBox(components);
        this.tbCode = new WinControls.WinTextBox(components);
        this.tbPlateNumber = new WinControls.WinTextBox(components);
        this.tbCapacityFetching = new WinControls.WinTextBox(components);
        this.tbDriver = new WinControls.WinTextBox(components);
        this.tbDriverPhone = new WinControls.WinTextBox(components);
        this.tbSupervisor = new WinControls.WinTextBox(components);
        this.tbSupervisorPhone = new WinControls.WinTextBox(components);
        this.tbDrivingWay = new WinControls.WinTextBox(components);
        this.tbEnglishName = new WinControls.WinTextBox(components);
        this.tbLocalName = new WinControls.WinTextBox(components);
        this.tbCapacityDropping = new WinControls.WinTextBox(components);
        this.tabControlEnrollment = new DevExpress.XtraTab.XtraTabControl();
        this.tabInfo = new DevExpress.XtraTab.XtraTabPage();
        this.tabFee = new DevExpress.XtraTab.XtraTabPage();
        this.gcBusFee = new DevExpress.XtraGrid.GridControl();
        this.gvBusFee = new DevExpress.XtraGrid.Views.Grid.GridView();
        ((System.ComponentModel.ISupportInitialize)(this.tabControlEnrollment)).BeginInit();
        this.tabControlEnrollment.SuspendLayout();
        this.tabInfo.SuspendLayout();
        this.tabFee.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.gcBusFee)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gvBusFee)).BeginInit();
        this.SuspendLayout();
        // 
        // tsBusItem
        // 
        this.tsBusItem.Location = new System.Drawing.Point(0, 0);
        this.tsBusItem.Name = "tsBusItem";
        this.tsBusItem.ShowNavigation = false;
        this.tsBusItem.Size = new System.Drawing.Size(1024, 38);
        this.tsBusItem.TabIndex = 0;
        this.tsBusItem.tb_KeyDown = null;
        this.tsBusItem.Text = "winToolStripItm1";
        this.tsBusItem.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsBusItem_ItemClicked);
        // 
        // tbNumber
        // 
        this.tbNumber.DecmailRound = 2;
        this.tbNumber.DelayedTextChangedTimeout = 0;
        this.tbNumber.IsDecmailRound = false;
        this.tbNumber.Label = "Number";
        this.tbNumber.LabelArabic = "الرقم";
        this.tbNumber.Location = new System.Drawing.Point(364, 23);
        this.tbNumber.Name = "tbNumber";
        this.tbNumber.Size = new System.Drawing.Size(147, 21);
        this.tbNumber.TabIndex = 4;
        // 
        // tbCode
        // 
        this.tbCode.DecmailRound = 2;
        this.tbCode.DelayedTextChangedTimeout = 0;
        this.tbCode.IsDecmailRound = false;
        this.tbCode.Label = "Code";
        this.tbCode.LabelArabic = "كود";
        this.tbCode.Location = new System.Drawing.Point(103, 23);
        this.tbCode.Name = "tbCode";
        this.tbCode.Size = new System.Drawing.Size(147, 21);
        this.tbCode.TabIndex = 5;
        // 
        // tbPlateNumber
        // 
        this.tbPlateNumber.DecmailRound = 2;
        this.tbPlateNumber.DelayedTextChangedTimeout = 0;
        this.tbPlateNumber.IsDecmailRound = false;
        this.tbPlateNumber.Label = "Plate No";
        this.tbPlateNumber.LabelArabic = "رقم لوحة";
        this.tbPlateNumber.Location = new System.Drawing.Point(103, 75);
        this.tbPlateNumber.Name = "tbPlateNumber";
        this.tbPlateNumber.Size = new System.Drawing.Size(147, 21);
        this.tbPlateNumber.TabIndex = 5;
        // 
        // tbCapacityFetching
        // 
        this.tbCapacityFetching.DecmailRound = 2;
        this.tbCapacityFetching.DelayedTextChangedTimeout = 0;
        this.tbCapacityFetching.IsDecmailRound = false;
        this.tbCapacityFetching.Label = "Capacity Fetching";
        this.tbCapacityFetching.LabelArabic = "سعة إياب";
        this.tbCapacityFetching.Location = new System.Drawing.Point(103, 153);
        this.tbCapacityFetching.Name = "tbCapacityFetching";
        this.tbCapacityFetching.Size = new System.Drawing.Size(147, 21);
        this.tbCapacityFetching.TabIndex = 5;
        // 
        // tbDriver
        // 
        this.tbDriver.DecmailRound = 2;
        this.tbDriver.DelayedTextChangedTimeout = 0;
        this.tbDriver.IsDecmailRound = false;
        this.tbDriver.Label = "Driver";
        this.tbDriver.LabelArabic = "سائق";
        this.tbDriver.Location = new System.Drawing.Point(103, 101);
        this.tbDriver.Name = "tbDriver";
        this.tbDriver.Size = new System.Drawing.Size(147, 21);
        this.tbDriver.TabIndex = 5;
        // 
        // tbDriverPhone
        // 
        this.tbDriverPhone.DecmailRound = 2;
        this.tbDriverPhone.DelayedTextChangedTimeout = 0;
        this.tbDriverPhone.IsDecmailRound = false;
        this.tbDriverPhone.Label = "Driver Phone";
        this.tbDriverPhone.LabelArabic = "هاتف السائق";
        this.tbDriverPhone.Location = new System.Drawing.Point(364, 101);
        this.tbDriverPhone.Name = "tbDriverPhone";
        this.tbDriverPhone.Size = new System.Drawing.Size(147, 21);
        this.tbDriverPhone.TabIndex = 5;
        // 
        // tbSupervisor
        // 
        this.tbSupervisor.DecmailRound = 2;
        this.tbSupervisor.DelayedTextChangedTimeout = 0;
        this.tbSupervisor.IsDecmailRound = false;
        this.tbSupervisor.Label = "Supervisor";
        this.tbSupervisor.LabelArabic = "مشرف";
        this.tbSupervisor.Location = new System.Drawing.Point(103, 127);
        this.tbSupervisor.Name = "tbSupervisor";
        this.tbSupervisor.Size = new System.Drawing.Size(147, 21);
        this.tbSupervisor.TabIndex = 5;
        // 
        // tbSupervisorPhone
        // 
        this.tbSupervisorPhone.DecmailRound = 2;
        this.tbSupervisorPhone.DelayedTextChangedTimeout = 0;
        this.tbSupervisorPhone.IsDecmailRound = false;
        this.tbSupervisorPhone.Label = "Supervisor Phone";
        this.tbSupervisorPhone.LabelArabic = "هاتف المشرف";
        this.tbSupervisorPhone.Location = new System.Drawing.Point(364, 127);
        this.tbSupervisorPhone.Name = "tbSupervisorPhone";
        this.tbSupervisorPhone.Size = new System.Drawing.Size(147, 21);
        this.tbSupervisorPhone.TabIndex = 5;
        // 
        // tbDrivingWay
        // 
        this.tbDrivingWay.DecmailRound = 2;
        this.tbDrivingWay.DelayedTextChangedTimeout = 0;
        this.tbDrivingWay.IsDecmailRound = false;
        this.tbDrivingWay.Label = "Driving Way";
        this.tbDrivingWay.LabelArabic = "المسار";
        this.tbDrivingWay.Location = new System.Drawing.Point(364, 75);
        this.tbDrivingWay.Name = "tbDrivingWay";
        this.tbDrivingWay.Size = new System.Drawing.Size(147, 21);
        this.tbDrivingWay.TabIndex = 5;
        // 
        // tbEnglishName
        // 
        this.tbEnglishName.DecmailRound = 2;
        this.tbEnglishName.DelayedTextChangedTimeout = 0;
        this.tbEnglishName.IsDecmailRound = false;
        this.tbEnglishName.Label = "Eng. Name";
        this.tbEnglishName.LabelArabic = "الاسم الاجنبي";
        this.tbEnglishName.Location = new System.Drawing.Point(364, 49);
        this.tbEnglishName.Name = "tbEnglishName";
        this.tbEnglishName.Size = new System.Drawing.Size(147, 21);
        this.tbEnglishName.TabIndex = 16;
        // 
        // tbLocalName
        // 
        this.tbLocalName.DecmailRound = 2;
        this.tbLocalName.DelayedTextChangedTimeout = 0;
        this.tbLocalName.IsDecmailRound = false;
        this.tbLocalName.Label = "Local Name";
        this.tbLocalName.LabelArabic = "الاسم";
        this.tbLocalName.Location = new System.Drawing.Point(103, 49);
        this.tbLocalName.Name = "tbLocalName";
        this.tbLocalName.Size = new System.Drawing.Size(147, 21);
        this.tbLocalName.TabIndex = 15;
        // 
        // tbCapacityDropping
        // 
        this.tbCapacityDropping.DecmailRound = 2;
        this.tbCapacityDropping.DelayedTextChangedTimeout = 0;
        this.tbCapacityDropping.IsDecmailRound = false;
        this.tbCapacityDropping.Label = "Capacity Dropping";
        this.tbCapacityDropping.LabelArabic = "سعة ذهاب";
        this.tbCapacityDropping.Location = new System.Drawing.Point(364, 153);
        this.tbCapacityDropping.Name = "tbCapacityDropping";
        this.tbCapacityDropping.Size = new System.Drawing.Size(147, 21);
        this.tbCapacityDropping.TabIndex = 5;
        // 
        // tabControlEnrollment
        // 
        this.tabControlEnrollment.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tabControlEnrollment.Location = new System.Drawing.Point(0, 38);
        this.tabControlEnrollment.Name = "tabControlEnrollment";
        this.tabControlEnrollment.SelectedTabPage = this.tabInfo;
        this.tabControlEnrollment.Size = new System.Drawing.Size(1024, 497);
        this.tabControlEnrollment.TabIndex = 29;
        this.tabControlEnrollment.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabInfo,
            this.tabFee});
        // 
        // tabInfo
        // 
        this.tabInfo.Controls.Add(this.tbEnglishName);
        this.tabInfo.Controls.Add(this.tbDriver);
        this.tabInfo.Controls.Add(this.tbLocalName);
        this.tabInfo.Controls.Add(this.tbCode);
        this.tabInfo.Controls.Add(this.tbNumber);
        this.tabInfo.Controls.Add(this.tbPlateNumber);
        this.tabInfo.Controls.Add(this.tbDrivingWay);
        this.tabInfo.Controls.Add(this.tbCapacityFetching);
        this.tabInfo.Controls.Add(this.tbSupervisorPhone);
        this.tabInfo.Controls.Add(this.tbCapacityDropping);
        this.tabInfo.Controls.Add(this.tbSupervisor);
        this.tabInfo.Controls.Add(this.tbDriverPhone);
        this.tabInfo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabInfo.ImageOptions.Image")));
        this.tabInfo.Name = "tabInfo";
        this.tabInfo.Size = new System.Drawing.Size(1022, 469);
        this.tabInfo.Text = "Info";
        // 
        // tabFee
        // 
        this.tabFee.Controls.Add(this.gcBusFee);
        this.tabFee.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("tabFee.ImageOptions.SvgImage")));
        this.tabFee.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
        this.tabFee.Name = "tabFee";
        this.tabFee.Size = new System.Drawing.Size(1022, 469);
        this.tabFee.Text = "Fee";
        // 
        // gcBusFee
        // 
        this.gcBusFee.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                    | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.gcBusFee.Location = new System.Drawing.Point(3, 26);
        this.gcBusFee.MainView = this.gvBusFee;
        this.gcBusFee.Name = "gcBusFee";
        this.gcBusFee.Size = new System.Drawing.Size(1016, 432);
        this.gcBusFee.TabIndex = 26;
        this.gcBusFee.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvBusFee});
        // 
        // gvBusFee
        // 
        this.gvBusFee.GridControl = this.gcBusFee;
        this.gvBusFee.Name = "gvBusFee";
        this.gvBusFee.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvBusFee_CellValueChanged);
        this.gvBusFee.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvBusFee_KeyDown);
        // 
        // frmBusItem
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(1024, 535);
        this.Controls.Add(this.tabControlEnrollment);
        this.Controls.Add(this.tsBusItem);
        this.Name = "frmBusItem";
        this.Text = "BusItem";
        this.Load += new System.EventHandler(this.frmBusItem_Load);
        ((System.ComponentModel.ISupportInitialize)(this.tabControlEnrollment)).EndInit();
        this.tabControlEnrollment.ResumeLayout(false);
        this.tabInfo.ResumeLayout(false);
        this.tabInfo.PerformLayout();
        this.tabFee.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.gcBusFee)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gvBusFee)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }
}
