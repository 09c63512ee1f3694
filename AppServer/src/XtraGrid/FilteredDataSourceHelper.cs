using System.Data;
using DevExpress.XtraGrid.Views.Base;

namespace AppServer.XtraGrid;

public static class FilteredDataSourceHelper
{
    /// <summary>
    /// The items of the view's data source that pass its current filter, in the view's row order.
    /// </summary>
    public static List<T> GetFilteredDataSource<T>(this ColumnView view, IList<T> dataSource)
    {
        var result = new List<T>();
        if (dataSource == null)
            return result;
        for (int rowHandle = 0; rowHandle < view.DataRowCount; rowHandle++)
        {
            int index = view.GetDataSourceRowIndex(rowHandle);
            if (index >= 0 && index < dataSource.Count)
                result.Add(dataSource[index]);
        }
        return result;
    }

    /// <summary>The same for a table: a copy of its rows that pass the view's filter, in the view's row order.</summary>
    public static DataTable GetFilteredDataSource(this ColumnView view, DataTable dataSource)
    {
        if (dataSource == null)
            return null;
        var result = dataSource.Clone();
        for (int rowHandle = 0; rowHandle < view.DataRowCount; rowHandle++)
        {
            int index = view.GetDataSourceRowIndex(rowHandle);
            if (index >= 0 && index < dataSource.Rows.Count)
                result.ImportRow(dataSource.Rows[index]);
        }
        return result;
    }
}
