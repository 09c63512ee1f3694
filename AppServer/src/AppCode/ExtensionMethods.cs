using System.Drawing;
using System.Windows.Forms;
using AppServer.Properties;

namespace AppServer.AppCode;

/// <summary>
/// Extension methods the screens call on their toolbars, grids, views and controls.
/// The toolbar buttons follow the convention of the strips: a name starting with "btn" that the screen's ItemClicked handler switches on,
/// the caption in Arabic when the application runs right-to-left.
/// </summary>
public static partial class ExtensionMethods
{
    /// <summary>Adds the button at the index, or at the end when the index is -1 (or past the end).</summary>
    public static void addButtonBy(this ToolStrip toolStrip, string name, string text, string arabicText, Image image, int index = -1)
    {
        if (toolStrip.Items.ContainsKey(name))
            return;
        var button = new ToolStripButton
        {
            Name = name,
            Text = AppHelper.RightToLeft ? arabicText : text,
            TextImageRelation = TextImageRelation.ImageAboveText,
            ImageTransparentColor = Color.Magenta,
            Image = image
        };
        button.ToolTipText = button.Text;
        if (index >= 0 && index <= toolStrip.Items.Count)
            toolStrip.Items.Insert(index, button);
        else
            toolStrip.Items.Add(button);
    }

    public static void AddCustomization(this ToolStrip toolStrip) => toolStrip.addButtonBy("btnShowCustomization", "Customization", "تخصيص", Resources.Customization);

    public static void AddToolStripImport(this ToolStrip toolStrip) => toolStrip.addButtonBy("btnImport", "Import", "استيراد", Resources.Document_Down);

    public static void AddToolStripExcelImport(this ToolStrip toolStrip) => toolStrip.addButtonBy("btnImport", "Import From Excel", "استيراد من إكسل", Resources.Document_Down);

    public static void AddToolStripMachineImport(this ToolStrip toolStrip) => toolStrip.addButtonBy("btnMachineImport", "Machine Import", "استيراد من الجهاز", Resources.Database);

    public static void AddToolStripExport(this ToolStrip toolStrip) => toolStrip.addButtonBy("btnExport", "Export", "تصدير", Resources.Document_Up);

    public static void ExportReportToMenu(this ToolStrip toolStrip) => toolStrip.addButtonBy("ExportReportToMenu", "Add To Menu", "إضافة إلى القائمة", Resources.Document_Up);

    public static void AddToolStripSave(this ToolStrip toolStrip) => toolStrip.addButtonBy("btnSave", "Save", "حفظ", Resources.ApplyOk);

    public static void AddToolStripNew(this ToolStrip toolStrip) => toolStrip.addButtonBy("btnNew", "New", "جديد", Resources.Add_record);

    public static void AddToolStripInsert(this ToolStrip toolStrip) => toolStrip.addButtonBy("btnInsert", "Insert", "إدراج", Resources.add);

    public static void AddToolStripRefresh(this ToolStrip toolStrip) => toolStrip.addButtonBy("btnRefresh", "Refresh", "تحديث", Resources.Action_Refresh);

    public static void AddToolStripWhatsapp(this ToolStrip toolStrip) => toolStrip.addButtonBy("btnWhatsapp", "Whatsapp", "واتساب", Resources.whatsapp4);

    public static void AddToolStripSMS(this ToolStrip toolStrip) => toolStrip.addButtonBy("btnSMS", "SMS", "رسالة نصية", Resources.Comment_32x32);

    public static void AddToolStripDiagram(this ToolStrip toolStrip) => toolStrip.addButtonBy("btnTrace", "Trace", "تتبع", Resources.State_Task_InProgress);

    public static void AddToolStripAuditing(this ToolStrip toolStrip) => toolStrip.addButtonBy("btnAuditing", "Auditing", "تدقيق", Resources.userlog);

    public static void AddToolStripCalculate(this ToolStrip toolStrip) => toolStrip.addButtonBy("btnCalc", "Calculate", "احتساب", Resources.CalculateNow_32x32);

    public static void AddToolStripAdjustment(this ToolStrip toolStrip) => toolStrip.addButtonBy("btnAdjustment", "Adjustment", "تسوية", Resources.Edit_32x32);

    public static void AddToolStripSign(this ToolStrip toolStrip) => toolStrip.addButtonBy("btnSign", "Sign", "توقيع", Resources.Action_Grant);

    public static void AddToolStripReturnInvoice(this ToolStrip toolStrip) => toolStrip.addButtonBy("btnReturnInvoice", "Return Invoice", "فاتورة مرتجع", Resources.Document_Down);

    public static void AddToolStripConnect(this ToolStrip toolStrip) => toolStrip.addButtonBy("btnConnect", "Connect", "اتصال", Resources.Database1);

    public static void AddRegister(this ToolStrip toolStrip) => toolStrip.addButtonBy("btnRegister", "Register", "تسجيل", Resources.Key_icon);

    public static void AddStatement(this ToolStrip toolStrip) => toolStrip.addButtonBy("btnLedger", "Statement", "كشف حساب", Resources.AccountAging);

    public static void AddTransfer(this ToolStrip toolStrip) => toolStrip.addButtonBy("btnTransfer", "Transfer", "تحويل", Resources.Copy32);

    public static void AddCardReader(this ToolStrip toolStrip) => toolStrip.addButtonBy("btnCardReader", "Card Reader", "قارئ البطاقة", Resources.Card_in_Use_32);

    public static void AddTaxSubmission(this ToolStrip toolStrip) => toolStrip.addButtonBy("btnTaxSubmission", "Tax Submission", "إرسال الضريبة", Resources.Document_Up);

    public static void AddRSDPost(this ToolStrip toolStrip) => toolStrip.addButtonBy("btnRSDPost", "RSD Post", "ترحيل RSD", Resources.Document_Up);

    public static void AddStatusChange(this ToolStrip toolStrip) => toolStrip.addButtonBy("btnStatusChange", "Status Change", "تغيير الحالة", Resources.Tag_32x32);

    public static void AddScheduleRecurring(this ToolStrip toolStrip) => toolStrip.addButtonBy("btnScheduleRecurring", "Schedule Recurring", "جدولة التكرار", Resources._30_days);

    public static void AddViewSource(this ToolStrip toolStrip) => toolStrip.addButtonBy("btnViewSource", "View Source", "عرض المصدر", Resources.Support_32x32);

    /// <summary>
    /// The lock button; the screen's handler switches its caption between Lock and Unlock.
    /// </summary>
    public static Task AddToolStripTransactionsLock(this ToolStrip toolStrip, string transactionKind)
    {
        toolStrip.addButtonBy("btnTransactionsLock", "Lock", "قفل", Resources.PadLock_icon);
        toolStrip.Items["btnTransactionsLock"].Tag = transactionKind;
        return Task.CompletedTask;
    }

    /// <summary>
    /// A label at the end of the strip for the screen's status text.
    /// </summary>
    public static void AddToolStripLabel(this ToolStrip toolStrip)
    {
        if (!toolStrip.Items.ContainsKey("lblStatus"))
            toolStrip.Items.Add(new ToolStripLabel { Name = "lblStatus" });
    }

    /// <summary>
    /// A check box "btnShowLeaseUnit" hosted on the strip; the screen handles its CheckedChanged.
    /// </summary>
    public static void AddToolStripShowLeaseUnit(this ToolStrip toolStrip)
    {
        if (toolStrip.Items.ContainsKey("btnShowLeaseUnit"))
            return;
        var checkBox = new CheckBox { Text = AppHelper.RightToLeft ? "عرض الوحدات المؤجرة" : "Show Lease Unit", AutoSize = true, BackColor = Color.Transparent };
        toolStrip.Items.Add(new ToolStripControlHost(checkBox) { Name = "btnShowLeaseUnit" });
    }

    /// <summary>
    /// A date picker "btnToDate" hosted on the strip, starting today; its Text is the chosen date and its TextChanged follows the picker.
    /// </summary>
    public static void AddToolDateTime(this ToolStrip toolStrip)
    {
        if (toolStrip.Items.ContainsKey("btnToDate"))
            return;
        var picker = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = AppHelper.FormatDate, Width = 110, Value = DateTime.Today };
        toolStrip.Items.Add(new ToolStripControlHost(picker) { Name = "btnToDate" });
    }

    /// <summary>
    /// With printAfterSaveOnly, the print buttons stay disabled until the record is saved (has an id).
    /// </summary>
    public static void EnablePrinting(this ToolStrip toolStrip, bool printAfterSaveOnly, Guid id)
    {
        bool enabled = !printAfterSaveOnly || id != Guid.Empty;
        foreach (var item in AppHelper.FindToolStripItems(toolStrip, "btnPrint").Concat(AppHelper.FindToolStripItems(toolStrip, "btnPrintDefault")))
            item.Enabled = enabled;
    }

    /// <summary>
    /// A billed, canceled or closed order can no longer be saved or deleted; printing follows <see cref="EnablePrinting"/>.
    /// </summary>
    public static void setReadOnly(this ToolStrip toolStrip, Data.VO.Store.OrderVO order, bool printAfterSaveOnly)
    {
        bool readOnly = order.Status is Data.VO.Store.OrderVO.Statuses.Billed or Data.VO.Store.OrderVO.Statuses.Canceled or Data.VO.Store.OrderVO.Statuses.Closed;
        foreach (var item in AppHelper.FindToolStripItems(toolStrip, "btnSave").Concat(AppHelper.FindToolStripItems(toolStrip, "btnDelete")))
            item.Enabled = !readOnly;
        toolStrip.EnablePrinting(printAfterSaveOnly, order.Id);
    }
}
