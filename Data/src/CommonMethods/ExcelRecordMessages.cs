using System.ComponentModel;
using System.Data;

namespace Data.CommonMethods;

/// <summary>
/// The progress and results of an Excel import: the importers count <see cref="CurrentRow"/>
/// up (each change is announced, for a progress bar), add rows they could not import to
/// <see cref="UnProcessRecords"/>, and leave what they built in <see cref="List"/> / <see cref="ExcelObj"/>.
/// </summary>
public class ExcelRecordMessages : INotifyPropertyChanged
{
    private int _currentRow;

    public event PropertyChangedEventHandler PropertyChanged;

    public int CurrentRow
    {
        get => _currentRow;
        set
        {
            _currentRow = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(CurrentRow)));
        }
    }

    /// <summary>The rows imported, as the importer built them.</summary>
    public object List { get; set; }

    /// <summary>The entity the import filled (a voucher, an invoice, ...).</summary>
    public object ExcelObj { get; set; }

    /// <summary>The sheet's rows that failed, with a "Failure Reason" column.</summary>
    public DataTable UnProcessRecords { get; set; }

    /// <summary>The file the failed rows were saved to.</summary>
    public string UnProcessRecordsExcelFileName { get; set; }
}
