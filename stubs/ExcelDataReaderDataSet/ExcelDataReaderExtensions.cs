// Stand-in for ExcelDataReader.DataSet (not the package's code), written for this project: each sheet of the
// reader becomes a DataTable, its first row giving the column names when UseHeaderRow is set.
using System.Data;

namespace ExcelDataReader;

public class ExcelDataTableConfiguration
{
    public bool UseHeaderRow { get; set; }
}

public class ExcelDataSetConfiguration
{
    public Func<IExcelDataReader, ExcelDataTableConfiguration> ConfigureDataTable { get; set; }
}

public static class ExcelDataReaderExtensions
{
    public static DataSet AsDataSet(this IExcelDataReader reader, ExcelDataSetConfiguration configuration = null)
    {
        var dataSet = new DataSet();
        do
        {
            var tableConfiguration = configuration?.ConfigureDataTable?.Invoke(reader) ?? new ExcelDataTableConfiguration();
            var table = new DataTable(reader.Name);
            bool first = true;
            while (reader.Read())
            {
                if (first)
                {
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        string name = tableConfiguration.UseHeaderRow ? Convert.ToString(reader.GetValue(i)) : null;
                        if (string.IsNullOrEmpty(name) || table.Columns.Contains(name))
                            name = "Column" + i;
                        // Every column is typed object in this stub, whereas the real package can
                        // give columns the type of their data (UseColumnDataType).
                        table.Columns.Add(name, typeof(object));
                    }
                    first = false;
                    if (tableConfiguration.UseHeaderRow)
                        continue;
                }
                var row = table.NewRow();
                for (int i = 0; i < reader.FieldCount && i < table.Columns.Count; i++)
                    row[i] = reader.GetValue(i) ?? DBNull.Value;
                table.Rows.Add(row);
            }
            dataSet.Tables.Add(table);
        }
        while (reader.NextResult());
        return dataSet;
    }
}
