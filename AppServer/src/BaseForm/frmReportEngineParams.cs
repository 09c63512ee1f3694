/*
 * Builds a modal date-range dialog in code. The dialog has two date pickers, four quick-period
 * buttons and OK/Cancel. The caller reads _fromDate and _toDate after it closes, but only when
 * _formCancel is false. Labels and layout follow AppHelper.RightToLeft.
 */
using System.Drawing;
using System.Windows.Forms;
using AppServer.AppCode;
using AppServer.Properties;

namespace AppServer.BaseForm;

/// <summary>
/// Asks a report screen's date range: two dates, or one of the quick periods ending today.
/// <see cref="_formCancel"/> stays true unless the user confirms.
/// </summary>
public class frmReportEngineParams : Form
{
    /// <summary>
    /// Set only when OK is accepted, and always to date parts with no time.
    /// </summary>
    public DateTime _fromDate;
    public DateTime _toDate;
    /// <summary>
    /// Stays true on Cancel, Escape or closing the window.
    /// </summary>
    public bool _formCancel = true;

    private readonly DateTimePicker dtFrom;
    private readonly DateTimePicker dtTo;

    public frmReportEngineParams()
    {
        bool rtl = AppHelper.RightToLeft;
        Text = rtl ? "تحديد التاريخ" : "Date Selection";
        RightToLeft = rtl ? RightToLeft.Yes : RightToLeft.No;
        RightToLeftLayout = rtl;
        FormBorderStyle = FormBorderStyle.FixedDialog;
        StartPosition = FormStartPosition.CenterParent;
        MinimizeBox = MaximizeBox = false;
        ClientSize = new Size(420, 200);

        // The dialog starts with the range from one month ago to today.
        dtFrom = new DateTimePicker { Location = new Point(110, 15), Width = 150, Format = DateTimePickerFormat.Custom, CustomFormat = AppHelper.FormatDate, Value = DateTime.Today.AddMonths(-1) };
        dtTo = new DateTimePicker { Location = new Point(110, 45), Width = 150, Format = DateTimePickerFormat.Custom, CustomFormat = AppHelper.FormatDate, Value = DateTime.Today };
        Controls.Add(new Label { Text = rtl ? "من تاريخ" : "From Date", Location = new Point(15, 18), AutoSize = true });
        Controls.Add(dtFrom);
        Controls.Add(new Label { Text = rtl ? "إلى تاريخ" : "To Date", Location = new Point(15, 48), AutoSize = true });
        Controls.Add(dtTo);

        // Each button is 90 pixels wide and placed 100 pixels apart, from x = 15.
        int left = 15;
        // Each function maps today to the period's first day, and both ends count. "7 Days" on the
        // 10th starts on the 4th, which gives seven days. "12 Months" on 15 March starts on 16
        // March of the year before.
        foreach (var (text, arabic, image, from) in new (string, string, Image, Func<DateTime, DateTime>)[]
        {
            ("Today", "اليوم", Resources._24_hours, d => d),
            ("7 Days", "7 أيام", Resources._7_days, d => d.AddDays(-6)),
            ("30 Days", "30 يوما", Resources._30_days, d => d.AddDays(-29)),
            ("12 Months", "12 شهرا", Resources._12_month, d => d.AddMonths(-12).AddDays(1))
        })
        {
            var button = new Button { Text = rtl ? arabic : text, Image = image, TextImageRelation = TextImageRelation.ImageAboveText, Location = new Point(left, 80), Size = new Size(90, 60) };
            button.Click += (_, _) =>
            {
                dtTo.Value = DateTime.Today;
                dtFrom.Value = from(DateTime.Today);
            };
            Controls.Add(button);
            left += 100;
        }

        var btnOk = new Button { Text = rtl ? "موافق" : "OK", Location = new Point(225, 160), Width = 85 };
        var btnCancel = new Button { Text = rtl ? "إلغاء" : "Cancel", Location = new Point(320, 160), Width = 85, DialogResult = DialogResult.Cancel };
        btnOk.Click += (_, _) =>
        {
            // Only the dates are compared. On a reversed range the dialog stays open and nothing
            // is stored.
            if (dtFrom.Value.Date > dtTo.Value.Date)
            {
                AppHelper.ShowMessage(this, rtl ? "تاريخ البداية بعد تاريخ النهاية" : "The from date is after the to date");
                return;
            }
            _fromDate = dtFrom.Value.Date;
            _toDate = dtTo.Value.Date;
            _formCancel = false;
            // Setting DialogResult closes the modal form.
            DialogResult = DialogResult.OK;
        };
        Controls.Add(btnOk);
        Controls.Add(btnCancel);
        AcceptButton = btnOk;
        CancelButton = btnCancel;
    }
}
