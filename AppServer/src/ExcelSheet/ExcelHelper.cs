/*
 * Lets the user choose a file in a dialog and loads it as tabular data. OpenExcelFile turns a
 * tab-separated .dat file into a three-column table; any other file is read with ExcelDataReader,
 * and the first sheet is returned. NamesOfSheets opens the chosen workbook through the ACE OLE DB
 * provider and lists its worksheet names. Both methods show a message and return null when the
 * chosen path does not exist.
 */
using Business;
using ExcelDataReader;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace AppServer.ExcelSheet
{
    public class ExcelHelper
    {
        public DataTable OpenExcelFile(bool useHeaderRow)
        {
            var dialog = new OpenFileDialog();

            // The dialog result is ignored. Cancelling leaves FileName empty, and the existence
            // check below then rejects it.
            dialog.ShowDialog();
            string excelFilePath = dialog.FileName;

            if (!File.Exists(excelFilePath))
            {
                MessageBox.Show("File not found");
                return null;
            }

            // The extension test is case-sensitive, so a name ending in .DAT goes to the Excel
            // reader instead.
            if (excelFilePath.EndsWith(".dat"))
            {
                var dt = new DataTable();
                DataColumn column = new DataColumn("Code", typeof(string));
                dt.Columns.Add(column);
                
                column = new DataColumn("DateTime", typeof(DateTime));
                dt.Columns.Add(column);
                
                column = new DataColumn("LogType", typeof(int));
                dt.Columns.Add(column);

                // Every line needs at least five tab-separated fields. Field 0 is the code, field
                // 1 a date-time parsed under the current culture, and field 4 an integer log type;
                // fields 2 and 3 are not read. A shorter line or an unparsable value throws.
                var arrRow = File.ReadAllLines(excelFilePath);

                for (int i = 0; i < arrRow.Length; i++)
                {
                    DataRow row = dt.NewRow();
                    row[0] = Convert.ToString(arrRow[i].Split('\t')[0]);
                    row[1] = Convert.ToDateTime(arrRow[i].Split('\t')[1].Trim());
                    row[2] = Convert.ToInt32(arrRow[i].Split('\t')[4]);
                    dt.Rows.Add(row);
                }
                return dt;
            }      
            else
            using (var stream = File.Open(excelFilePath, FileMode.Open, FileAccess.Read))
            {
                using (var reader = ExcelReaderFactory.CreateReader(stream))
                {
                    // ConfigureDataTable applies the same setting to every sheet. With
                    // useHeaderRow true, the first row supplies the column names.
                    DataSet result = reader.AsDataSet(new ExcelDataSetConfiguration()
                    {
                        ConfigureDataTable = _ => new ExcelDataTableConfiguration() { UseHeaderRow = useHeaderRow }
                    });

                    // Every sheet is converted, but only the first table is returned.
                    return result.Tables[0];
                }
            }
        }

        public List<string> NamesOfSheets()
        {
            var dialog = new OpenFileDialog();
            dialog.ShowDialog();
            string excelFilePath = dialog.FileName;

            if (!File.Exists(excelFilePath))
            {
                MessageBox.Show("File not found");
                return null;
            }

            // HDR=Yes makes the provider treat each sheet's first row as headers. The ACE OLE DB
            // 12.0 provider must be installed for Open to succeed.
            string connectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" +
                                      excelFilePath + ";Extended Properties='Excel 12.0;HDR=Yes;'"; using (OleDbConnection oledbConn = new OleDbConnection(connectionString))
            { oledbConn.Open();
                // Open runs before this try, so connection failures reach the caller. Failures
                // inside the try return null.
                try { 
                    List<string> sheetNames = new List<string>();
                // Worksheet entries in the schema end in $, or in $' when the name is quoted.
                // Filtering on that suffix leaves out named ranges.
                sheetNames = oledbConn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null).Rows.Cast<DataRow>().Where(i => i["TABLE_NAME"].ToString().EndsWith("$") || i["TABLE_NAME"].ToString().EndsWith("$'")).Select(i => i["TABLE_NAME"].ToString()).ToList();
                
                List<string> columnNames = new List<string>();
                DataTable dt = new DataTable();
                // Reads the first sheet and collects the non-empty values of its first column. If
                // there is no sheet, sheetNames[0] throws and the catch returns null.
                using (OleDbCommand oledbCmd = new OleDbCommand("select * from [" + sheetNames[0] + "]", oledbConn))
                { using (OleDbDataReader dr = oledbCmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            if (dr[0].ToString() != "")
                            { 

                                columnNames.Add(dr[0].ToString());
                            }
                        } oledbConn.Close(); } }  return sheetNames;

                } catch (Exception) { return null; } }
        }
    }
}
