using AppServer.AppCode;
using AppServer.BaseForm;
using Data.VO.Accounts.Cashup;
using System.ComponentModel;

namespace AccountsProj.PointOfSale;

/// <summary>
/// Counts the cash in the drawer at cash-up: how many of each bank note of the cash-up property
/// (a single unit row when it lists none). The total becomes the cash-up's amount received.
/// </summary>
public partial class frmCashNote : AppFormBase
{
    /// <summary>One denomination and how many of it were counted.</summary>
    public class NoteCount
    {
        public decimal NoteUnit { get; set; }
        public int Count { get; set; }
        public decimal Total => NoteUnit * Count;
    }

    private readonly BindingList<NoteCount> _notes = new BindingList<NoteCount>();
    private bool _isConfirmed;

    public frmCashNote()
    {
        InitializeComponent();
    }

    /// <summary>Shows the count; returns the counted total (the old amount received when cancelled).</summary>
    public decimal Show(ref CashUpVO cashUp, CashUpPropertyVO cashUpProperty)
    {
        var units = (cashUpProperty?.CashNoteList ?? new List<CashNoteVO>())
            .OrderBy(o => o.SequenceNumber).Select(o => o.NoteUnit).Where(o => o > 0).Distinct().ToList();
        if (units.Count == 0)
            units.Add(1);
        foreach (var unit in units)
            _notes.Add(new NoteCount { NoteUnit = unit });
        dgNotes.DataSource = _notes;
        showTotal();
        ShowDialog();

        if (!_isConfirmed)
            return cashUp?.AmountReceived ?? 0;
        decimal total = _notes.Sum(o => o.Total);
        if (cashUp != null)
            cashUp.AmountReceived = total;
        return total;
    }

    private void showTotal() => lblTotal.Text = AppHelper.ConvertToString(_notes.Sum(o => o.Total));

    private void dgNotes_CellValueChanged(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
    {
        dgNotes.InvalidateRow(Math.Max(e.RowIndex, 0));
        showTotal();
    }

    private void dgNotes_DataError(object sender, System.Windows.Forms.DataGridViewDataErrorEventArgs e)
    {
        // A count that is not a whole number is refused and the old one kept.
        e.ThrowException = false;
        dgNotes.CancelEdit();
    }

    private void btnOk_Click(object sender, EventArgs e)
    {
        dgNotes.EndEdit();
        if (_notes.Any(o => o.Count < 0))
        {
            AppHelper.ShowException(this, new Exception("A count cannot be negative"));
            return;
        }
        _isConfirmed = true;
        Close();
    }

    private void btnCancel_Click(object sender, EventArgs e) => Close();
}
