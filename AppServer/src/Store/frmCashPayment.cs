/*
 * Collects the cash handed over for a point of sale invoice and works out the change. All results
 * live in static properties shared by every instance. Show clears them and blocks in ShowDialog,
 * and each edit of the cash box recalculates the change. Pay is enabled only while the entered
 * cash covers NetTotal, and a successful pay stores the amounts, sets isPaid and closes with OK.
 */
using System.Drawing;
using System.Windows.Forms;
using AppServer.AppCode;
using Data.VO.Store;

namespace AppServer.Store;

/// <summary>
/// The cash payment of a point of sale invoice: the cash handed over and the change to give back.
/// Set <see cref="NetTotal"/> before showing it and read the static results after <see cref="Show(InvoiceVO)"/> returns.
/// </summary>
public class frmCashPayment : Form
{
    public static decimal NetTotal { get; set; }

    public static bool isPaid { get; private set; }

    public static decimal CustomerCashTaken { get; private set; }

    public static decimal CustomerCashChange { get; private set; }

    private readonly TextBox tbCashTaken;
    private readonly Label lblChange;
    private readonly Button btnPay;

    public frmCashPayment()
    {
        bool rtl = AppHelper.RightToLeft;
        Text = rtl ? "دفع نقدي" : "Cash Payment";
        RightToLeft = rtl ? RightToLeft.Yes : RightToLeft.No;
        FormBorderStyle = FormBorderStyle.FixedDialog;
        StartPosition = FormStartPosition.CenterParent;
        MinimizeBox = MaximizeBox = false;
        ClientSize = new Size(340, 170);
        Font = new Font(Font.FontFamily, 12f);

        var lblTotal = new Label { Location = new Point(15, 15), AutoSize = true };
        tbCashTaken = new TextBox { Location = new Point(170, 50), Width = 150 };
        lblChange = new Label { Location = new Point(15, 90), AutoSize = true };
        btnPay = new Button { Text = rtl ? "دفع" : "Pay", Location = new Point(130, 125), Size = new Size(90, 32), Enabled = false };
        var btnCancel = new Button { Text = rtl ? "إلغاء" : "Cancel", Location = new Point(230, 125), Size = new Size(90, 32), DialogResult = DialogResult.Cancel };
        Controls.AddRange(new Control[] { lblTotal, new Label { Text = rtl ? "المبلغ المستلم" : "Cash Taken", Location = new Point(15, 53), AutoSize = true }, tbCashTaken, lblChange, btnPay, btnCancel });
        AcceptButton = btnPay;
        CancelButton = btnCancel;

        // Prefilling the box with the total fires TextChanged, so the change shows 0 and Pay is
        // enabled for an exact payment; SelectAll lets the first keystroke replace the amount.
        Load += (_, _) =>
        {
            lblTotal.Text = (rtl ? "الصافي: " : "Net Total: ") + NetTotal.ConvertToString();
            tbCashTaken.Text = NetTotal.ConvertToString();
            tbCashTaken.SelectAll();
        };
        tbCashTaken.TextChanged += (_, _) => calculateChange();
        btnPay.Click += (_, _) => pay();
    }

    /// <summary>
    /// Opens the payment of the invoice modally.
    /// </summary>
    public void Show(InvoiceVO invoice)
    {
        // Reset first so a cancelled dialog leaves isPaid false and both amounts at zero, not the
        // results of an earlier sale.
        isPaid = false;
        CustomerCashTaken = 0;
        CustomerCashChange = 0;
        ShowDialog();
    }

    private decimal cashTaken() => AppHelper.ConvertDecimal(tbCashTaken.Text);

    // Paying is possible once the cash covers the net total.
    private void calculateChange()
    {
        // Example: with NetTotal 50, entering 80 gives change 30 and enables Pay; entering 40
        // gives -10 and disables it.
        decimal change = cashTaken() - NetTotal;
        lblChange.Text = (AppHelper.RightToLeft ? "الباقي: " : "Change: ") + change.ConvertToString();
        btnPay.Enabled = change >= 0;
    }

    private void pay()
    {
        CustomerCashTaken = cashTaken();
        CustomerCashChange = CustomerCashTaken - NetTotal;
        // On a shortfall the method returns without closing, though both amounts have already been
        // stored.
        if (CustomerCashChange < 0)
            return;
        isPaid = true;
        // Setting DialogResult ends the ShowDialog call in Show.
        DialogResult = DialogResult.OK;
    }
}
