using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace MaintenanceApp.MaintenanceJob;

partial class frmMaintenanceJob
{
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        tsMaintenanceJob = new WinControls.WinToolStripItm(components);
        xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
        tabPageReceivingStage = new DevExpress.XtraTab.XtraTabPage();
        tabPageCheckingStage = new DevExpress.XtraTab.XtraTabPage();
        tabPageSubmissionStage = new DevExpress.XtraTab.XtraTabPage();
        tabPageLink = new DevExpress.XtraTab.XtraTabPage();
        groupControl2 = new DevExpress.XtraEditors.GroupControl();
        groupControl3 = new DevExpress.XtraEditors.GroupControl();
        groupControl1 = new DevExpress.XtraEditors.GroupControl();
        groupControl4 = new DevExpress.XtraEditors.GroupControl();
        tbCode = new WinControls.WinTextBox(components);
        tbNumber = new WinControls.WinTextBox(components);
        tbContractCode = new WinControls.WinTextBox(components);
        tbCustomerPhone = new WinControls.WinTextBox(components);
        tbCustomerEmail = new WinControls.WinTextBox(components);
        tbSerialNumber = new WinControls.WinTextBox(components);
        tbSpecialNumber = new WinControls.WinTextBox(components);
        tbMileage = new WinControls.WinTextBox(components);
        tbMaintenanceAmount = new WinControls.WinTextBox(components);
        tbNote = new WinControls.WinMemoEdit();
        tbCheckingNote = new WinControls.WinMemoEdit();
        tbDeliveryNote = new WinControls.WinMemoEdit();
        dtReceivedDate = new WinControls.DevExpressControls.DevDateEdit();
        dtReceivedTime = new WinControls.DevExpressControls.DevDateEdit();
        dtDueDate = new WinControls.DevExpressControls.DevDateEdit();
        dtExpectedDeliveryDate = new WinControls.DevExpressControls.DevDateEdit();
        dtExpectedDeliveryTime = new WinControls.DevExpressControls.DevDateEdit();
        dtDeliveryDate = new WinControls.DevExpressControls.DevDateEdit();
        dtDeliveryTime = new WinControls.DevExpressControls.DevDateEdit();
        stbCustomer = new WinControls.WinButtonEdit();
        stbInsuranceCompany = new WinControls.WinButtonEdit();
        stbMaintenanceCompany = new WinControls.WinButtonEdit();
        stbCostCenter = new WinControls.WinButtonEdit();
        stbLocation = new WinControls.WinButtonEdit();
        stbSender = new WinControls.WinButtonEdit();
        stbReceiver = new WinControls.WinButtonEdit();
        stbMaintenanceElement = new WinControls.WinButtonEdit();
        stbMaintenanceModel = new WinControls.WinButtonEdit();
        stbColor = new WinControls.WinButtonEdit();
        stbSize = new WinControls.WinButtonEdit();
        stbUnit = new WinControls.WinButtonEdit();
        stbMaintenanceRequest = new WinControls.WinButtonEdit();
        stbRepresentative = new WinControls.WinButtonEdit();
        cbStatus = new WinControls.WinLookUpEdit();
        cbPriority = new WinControls.WinLookUpEdit();
        cbClientProvidesParts = new WinControls.WinCheckBox();
        btnInvoiceCreate = new WinControls.WinSimpleButton();
        btnAddReceipt = new WinControls.WinSimpleButton();
        gcJobItems = new DevExpress.XtraGrid.GridControl();
        gvJobItems = new DevExpress.XtraGrid.Views.Grid.GridView();
        gcMaintenanceJobInvoice = new DevExpress.XtraGrid.GridControl();
        gvMaintenanceJobInvoice = new DevExpress.XtraGrid.Views.Grid.GridView();
        gcMaintenanceJobVouchers = new DevExpress.XtraGrid.GridControl();
        gvMaintenanceJobVouchers = new DevExpress.XtraGrid.Views.Grid.GridView();
        layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
        Root = new DevExpress.XtraLayout.LayoutControlGroup();
        layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
        layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
        SuspendLayout();

        // tsMaintenanceJob: its buttons are told apart by name in tlsNavigator_ItemClicked.
        tsMaintenanceJob.Name = "tsMaintenanceJob";
        tsMaintenanceJob.Location = new Point(0, 0);
        tsMaintenanceJob.Size = new Size(1224, 38);
        tsMaintenanceJob.ItemClicked += tlsNavigator_ItemClicked;

        // Receiving stage: the job's header, the element and the job items.
        Place(tbCode, "tbCode", "Code", "كود", 96, 27);
        Place(tbNumber, "tbNumber", "Number", "الرقم", 353, 27);
        Place(dtReceivedDate, "dtReceivedDate", "Received Date", "تاريخ الاستلام", 96, 53);
        Place(dtReceivedTime, "dtReceivedTime", "Received Time", "وقت الاستلام", 353, 53);
        Place(tbContractCode, "tbContractCode", "Contract Code", "كود العقد", 96, 79);
        Place(stbCustomer, "stbCustomer", "Customer", "الزبون", 353, 79);
        Place(tbCustomerPhone, "tbCustomerPhone", "Phone", "الهاتف", 96, 105);
        Place(tbCustomerEmail, "tbCustomerEmail", "Email", "البريد", 353, 105);
        Place(stbMaintenanceCompany, "stbMaintenanceCompany", "Maintenance  Co.", "شركة الصيانة", 96, 131);
        Place(stbInsuranceCompany, "stbInsuranceCompany", "Insurance  Co.", "شركة التأمين", 353, 131);
        Place(stbSender, "stbSender", "Sender", "المرسل", 96, 157);
        Place(stbReceiver, "stbReceiver", "Receiver", "المستلم", 353, 157);
        Place(stbCostCenter, "stbCostCenter", "Cost Center", "مركز التكلفة", 96, 183);
        Place(stbLocation, "stbLocation", "Location", "الموقع", 353, 183);
        Place(tbNote, "tbNote", "Note", "البيان", 96, 209, 402, 37);
        groupControl2.Name = "groupControl2";
        groupControl2.Location = new Point(1, 1);
        groupControl2.Size = new Size(610, 252);
        groupControl2.Controls.AddRange(new Control[] { tbCode, tbNumber, dtReceivedDate, dtReceivedTime, tbContractCode, stbCustomer,
            tbCustomerPhone, tbCustomerEmail, stbMaintenanceCompany, stbInsuranceCompany, stbSender, stbReceiver, stbCostCenter, stbLocation, tbNote });

        Place(stbMaintenanceElement, "stbMaintenanceElement", "Element", "العنصر", 96, 27);
        Place(stbMaintenanceModel, "stbMaintenanceModel", "Model", "الموديل", 353, 27);
        Place(stbColor, "stbColor", "Color", "اللون", 96, 53);
        Place(stbSize, "stbSize", "Size", "المقاس", 353, 53);
        Place(tbSerialNumber, "tbSerialNumber", "Serial Number", "الرقم التسلسلي", 96, 79);
        Place(tbSpecialNumber, "tbSpecialNumber", "Special Number", "الرقم المميز", 353, 79);
        Place(tbMileage, "tbMileage", "Mileage", "العداد", 96, 105);
        Place(stbUnit, "stbUnit", "Unit", "الوحدة", 353, 105);
        Place(stbMaintenanceRequest, "stbMaintenanceRequest", "Request", "الطلب", 96, 131);
        Place(dtDueDate, "dtDueDate", "Due Date", "تاريخ الاستحقاق", 353, 131);
        Place(cbStatus, "cbStatus", "Status", "الحالة", 96, 157);
        Place(cbPriority, "cbPriority", "Priority", "الأولوية", 353, 157);
        Place(dtExpectedDeliveryDate, "dtExpectedDeliveryDate", "Expected Delivery", "التسليم المتوقع", 96, 183);
        Place(dtExpectedDeliveryTime, "dtExpectedDeliveryTime", "Expected Time", "الوقت المتوقع", 353, 183);
        groupControl3.Name = "groupControl3";
        groupControl3.Location = new Point(613, 1);
        groupControl3.Size = new Size(610, 252);
        groupControl3.Controls.AddRange(new Control[] { stbMaintenanceElement, stbMaintenanceModel, stbColor, stbSize, tbSerialNumber,
            tbSpecialNumber, tbMileage, stbUnit, stbMaintenanceRequest, dtDueDate, cbStatus, cbPriority, dtExpectedDeliveryDate, dtExpectedDeliveryTime });

        gcJobItems.Name = "gcJobItems";
        gcJobItems.Dock = DockStyle.Fill;
        gcJobItems.MainView = gvJobItems;
        gcJobItems.ViewCollection.Add(gvJobItems);
        gcJobItems.MouseClick += gcJobItems_MouseClick;
        gvJobItems.GridControl = gcJobItems;
        gvJobItems.Name = "gvJobItems";
        gvJobItems.DoubleClick += gvJobItems_DoubleClick;
        gvJobItems.ShownEditor += gvJobItems_ShownEditor;
        gvJobItems.HiddenEditor += gvJobItems_HiddenEditor;
        gvJobItems.RowStyle += gvJobItems_RowStyle;
        gvJobItems.MouseDown += gvJobItems_MouseDown;
        gvJobItems.KeyDown += gvJobItems_KeyDown;
        groupControl1.Name = "groupControl1";
        groupControl1.Text = "Job Items";
        groupControl1.Location = new Point(1, 255);
        groupControl1.Size = new Size(1222, 330);
        groupControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        groupControl1.Controls.Add(gcJobItems);
        tabPageReceivingStage.Name = "tabPageReceivingStage";
        tabPageReceivingStage.Text = "Receiving";
        tabPageReceivingStage.Controls.AddRange(new Control[] { groupControl2, groupControl3, groupControl1 });

        // Checking stage: the checking note, the amount, the invoices and receipts of the job.
        Place(tbCheckingNote, "tbCheckingNote", "Checking Note", "ملاحظات الفحص", 96, 10, 660, 60);
        Place(tbMaintenanceAmount, "tbMaintenanceAmount", "Maintenance Amount", "مبلغ الصيانة", 130, 27);
        cbClientProvidesParts.Name = "cbClientProvidesParts";
        cbClientProvidesParts.Text = "Client Provides Parts";
        cbClientProvidesParts.Label = "Client Provides Parts";
        cbClientProvidesParts.LabelArabic = "العميل يوفر القطع";
        cbClientProvidesParts.Location = new Point(300, 27);
        cbClientProvidesParts.Size = new Size(180, 20);
        btnInvoiceCreate.Name = "btnInvoiceCreate";
        btnInvoiceCreate.Text = "Create Invoice";
        btnInvoiceCreate.Location = new Point(500, 25);
        btnInvoiceCreate.Size = new Size(120, 24);
        btnInvoiceCreate.Click += btnInvoiceCreate_Click;
        btnAddReceipt.Name = "btnAddReceipt";
        btnAddReceipt.Text = "Add Receipt";
        btnAddReceipt.Location = new Point(630, 25);
        btnAddReceipt.Size = new Size(120, 24);
        btnAddReceipt.Click += btnAddReceipt_Click;
        groupControl4.Name = "groupControl4";
        groupControl4.Location = new Point(1, 80);
        groupControl4.Size = new Size(1222, 60);
        groupControl4.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        groupControl4.Controls.AddRange(new Control[] { tbMaintenanceAmount, cbClientProvidesParts, btnInvoiceCreate, btnAddReceipt });

        gcMaintenanceJobInvoice.Name = "gcMaintenanceJobInvoice";
        gcMaintenanceJobInvoice.MainView = gvMaintenanceJobInvoice;
        gcMaintenanceJobInvoice.ViewCollection.Add(gvMaintenanceJobInvoice);
        gvMaintenanceJobInvoice.GridControl = gcMaintenanceJobInvoice;
        gvMaintenanceJobInvoice.Name = "gvMaintenanceJobInvoice";
        gvMaintenanceJobInvoice.DoubleClick += gvMaintenanceJobInvoice_DoubleClick;
        gcMaintenanceJobVouchers.Name = "gcMaintenanceJobVouchers";
        gcMaintenanceJobVouchers.MainView = gvMaintenanceJobVouchers;
        gcMaintenanceJobVouchers.ViewCollection.Add(gvMaintenanceJobVouchers);
        gvMaintenanceJobVouchers.GridControl = gcMaintenanceJobVouchers;
        gvMaintenanceJobVouchers.Name = "gvMaintenanceJobVouchers";
        gvMaintenanceJobVouchers.DoubleClick += gvMaintenanceJobVouchers_DoubleClick;
        layoutControlItem1.Name = "layoutControlItem1";
        layoutControlItem1.Control = gcMaintenanceJobInvoice;
        layoutControlItem1.Location = new Point(0, 0);
        layoutControlItem1.Size = new Size(1200, 210);
        layoutControlItem1.TextVisible = false;
        layoutControlItem2.Name = "layoutControlItem2";
        layoutControlItem2.Control = gcMaintenanceJobVouchers;
        layoutControlItem2.Location = new Point(0, 210);
        layoutControlItem2.Size = new Size(1200, 210);
        layoutControlItem2.TextVisible = false;
        Root.Name = "Root";
        Root.GroupBordersVisible = false;
        Root.TextVisible = false;
        Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, layoutControlItem2 });
        layoutControl1.Name = "layoutControl1";
        layoutControl1.Location = new Point(1, 142);
        layoutControl1.Size = new Size(1222, 440);
        layoutControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        layoutControl1.Controls.Add(gcMaintenanceJobInvoice);
        layoutControl1.Controls.Add(gcMaintenanceJobVouchers);
        layoutControl1.Root = Root;
        tabPageCheckingStage.Name = "tabPageCheckingStage";
        tabPageCheckingStage.Text = "Checking";
        tabPageCheckingStage.Controls.AddRange(new Control[] { tbCheckingNote, groupControl4, layoutControl1 });

        // Submission stage: who delivers the job and when.
        Place(stbRepresentative, "stbRepresentative", "Representative", "المندوب", 96, 10);
        Place(dtDeliveryDate, "dtDeliveryDate", "Delivery Date", "تاريخ التسليم", 96, 36);
        Place(dtDeliveryTime, "dtDeliveryTime", "Delivery Time", "وقت التسليم", 353, 36);
        Place(tbDeliveryNote, "tbDeliveryNote", "Delivery Note", "ملاحظات التسليم", 96, 62, 402, 60);
        tabPageSubmissionStage.Name = "tabPageSubmissionStage";
        tabPageSubmissionStage.Text = "Submission";
        tabPageSubmissionStage.Controls.AddRange(new Control[] { stbRepresentative, dtDeliveryDate, dtDeliveryTime, tbDeliveryNote });

        // Links: the links control is added when the job loads.
        tabPageLink.Name = "tabPageLink";
        tabPageLink.Text = "Links";

        xtraTabControl1.Name = "xtraTabControl1";
        xtraTabControl1.Location = new Point(0, 38);
        xtraTabControl1.Size = new Size(1224, 612);
        xtraTabControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        xtraTabControl1.TabPages.AddRange(new[] { tabPageReceivingStage, tabPageCheckingStage, tabPageSubmissionStage, tabPageLink });

        // The date editors show a date or a time; the pickers get a select and a clear button.
        foreach (var date in new[] { dtReceivedDate, dtDueDate, dtExpectedDeliveryDate, dtDeliveryDate })
            date.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
        foreach (var time in new[] { dtReceivedTime, dtExpectedDeliveryTime, dtDeliveryTime })
            time.DateTypes = WinControls.DevExpressControls.DateTypes.Time;
        foreach (var picker in new[] { stbCustomer, stbInsuranceCompany, stbMaintenanceCompany, stbCostCenter, stbLocation, stbSender, stbReceiver,
            stbMaintenanceElement, stbMaintenanceModel, stbColor, stbSize, stbUnit, stbMaintenanceRequest, stbRepresentative })
            picker.Properties.Buttons.AddRange(new[] { new EditorButton(ButtonPredefines.Glyph), new EditorButton(ButtonPredefines.Close) });
        stbCustomer.SelectClick += stbCustomer_SelectClick;
        stbInsuranceCompany.SelectClick += stbInsuranceCompany_SelectClick;
        stbMaintenanceCompany.SelectClick += stbMaintenanceCompany_SelectClick;
        stbCostCenter.SelectClick += stbCostCenter_SelectClick;
        stbLocation.SelectClick += stbLocation_SelectClick;
        stbSender.SelectClick += stbSender_SelectClick;
        stbReceiver.SelectClick += stbReceiver_SelectClick;
        stbMaintenanceElement.SelectClick += stbMaintenanceElement_SelectClick;
        stbMaintenanceModel.SelectClick += stbMaintenanceModel_SelectClick;
        stbColor.SelectClick += stbColor_SelectClick;
        stbSize.SelectClick += stbSize_SelectClick;
        stbUnit.SelectClick += stbUnit_SelectClick;
        stbMaintenanceRequest.SelectClick += stbMaintenanceRequest_SelectClick;
        stbRepresentative.SelectClick += stbRepresentative_SelectClick;

        // frmMaintenanceJob
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(1224, 650);
        Controls.Add(xtraTabControl1);
        Controls.Add(tsMaintenanceJob);
        Name = "frmMaintenanceJob";
        Text = "Maintenance Job";
        Load += frmMaintenanceJob_Load;
        Shown += frmMaintenanceJob_Shown;
        ResumeLayout(false);
        PerformLayout();
    }

    /// <summary>Names, captions and places an editor of the screen.</summary>
    private static void Place(Control control, string name, string label, string labelArabic, int x, int y, int width = 145, int height = 20)
    {
        control.Name = name;
        control.Location = new Point(x, y);
        control.Size = new Size(width, height);
        switch (control)
        {
            case WinControls.WinTextBox box: box.Label = label; box.LabelArabic = labelArabic; break;
            case WinControls.WinMemoEdit memo: memo.Label = label; memo.LabelArabic = labelArabic; break;
            case WinControls.WinButtonEdit picker: picker.Label = label; picker.LabelArabic = labelArabic; break;
            case WinControls.WinLookUpEdit lookUp: lookUp.Label = label; lookUp.LabelArabic = labelArabic; break;
            case WinControls.DevExpressControls.DevDateEdit date: date.Label = label; date.LabelArabic = labelArabic; break;
        }
    }
}
