/*
 * Writes a minimal .xlsx file by hand: a zip holding the content types, the package relations, a
 * workbook with one sheet named Sheet1, and that sheet's XML. Save flattens a DataTable into
 * headers and rows, turning DBNull into null, and hands them to Write. Write builds each cell,
 * then saves every part as a zip entry at the path. Text goes inline in its cell, so no
 * shared-strings part is needed.
 */
using System.Data;
using System.IO.Compression;
using System.Xml.Linq;

namespace FDM;

/// <summary>Writes .xlsx workbooks (the export screens' sheets).</summary>
public static class ExcelWorkbook
{
    /// <summary>Writes the table to a workbook at the path: its column names, then its rows.</summary>
    public static void Save(DataTable table, string path) =>
        Write(path, table.Columns.Cast<DataColumn>().Select(o => o.ColumnName).ToList(),
            table.Rows.Cast<DataRow>().Select(row => row.ItemArray.Select(o => o == DBNull.Value ? null : o).ToArray()));

    /// <summary>Writes a one-sheet .xlsx workbook: the header row, then the rows (numbers as number cells).</summary>
    internal static void Write(string path, IList<string> headers, IEnumerable<object[]> rows)
    {
        // Sheet parts use the SpreadsheetML namespace, and relation parts use the package
        // relationships namespace.
        XNamespace main = "http://schemas.openxmlformats.org/spreadsheetml/2006/main";
        XNamespace relations = "http://schemas.openxmlformats.org/package/2006/relationships";
        const string officeRelations = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
        // Builds one cell from a zero-based column and a one-based row.
        XElement Cell(object value, int column, int row)
        {
            // The column is one letter below 26, else a leading letter then column mod 26: column
            // 27 in row 3 gives "AB3".
            string reference = (column < 26 ? "" : ((char)('A' + column / 26 - 1)).ToString()) + (char)('A' + column % 26) + row;
            // Only decimal, int, double and long become number cells, written with the invariant
            // culture so 1.5 stays "1.5"; anything else becomes inline text.
            return value is decimal or int or double or long
                ? new XElement(main + "c", new XAttribute("r", reference),
                    new XElement(main + "v", Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture)))
                : new XElement(main + "c", new XAttribute("r", reference), new XAttribute("t", "inlineStr"),
                    new XElement(main + "is", new XElement(main + "t", Convert.ToString(value) ?? "")));
        }
        // Row 1 holds the headers.
        var data = new XElement(main + "sheetData",
            new XElement(main + "row", new XAttribute("r", 1), headers.Select((h, c) => Cell(h, c, 1))));
        // Data rows start at 2, and r rises once for every row, even one whose cells are all null.
        int r = 1;
        foreach (var values in rows)
        {
            r++;
            // Null values are left out, but each kept cell keeps its own column index, so the gaps
            // stay empty in place.
            data.Add(new XElement(main + "row", new XAttribute("r", r),
                values.Select((v, c) => (v, c)).Where(o => o.v != null).Select(o => Cell(o.v, o.c, r))));
        }
        // The names tie together: the package rels point to xl/workbook.xml, whose rId1 points to
        // worksheets/sheet1.xml, and both parts are listed in the content types.
        var parts = new Dictionary<string, XElement>
        {
            ["[Content_Types].xml"] = new(XName.Get("Types", "http://schemas.openxmlformats.org/package/2006/content-types"),
                new XElement(XName.Get("Default", "http://schemas.openxmlformats.org/package/2006/content-types"),
                    new XAttribute("Extension", "rels"), new XAttribute("ContentType", "application/vnd.openxmlformats-package.relationships+xml")),
                new XElement(XName.Get("Default", "http://schemas.openxmlformats.org/package/2006/content-types"),
                    new XAttribute("Extension", "xml"), new XAttribute("ContentType", "application/xml")),
                new XElement(XName.Get("Override", "http://schemas.openxmlformats.org/package/2006/content-types"),
                    new XAttribute("PartName", "/xl/workbook.xml"),
                    new XAttribute("ContentType", "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml")),
                new XElement(XName.Get("Override", "http://schemas.openxmlformats.org/package/2006/content-types"),
                    new XAttribute("PartName", "/xl/worksheets/sheet1.xml"),
                    new XAttribute("ContentType", "application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml"))),
            ["_rels/.rels"] = new(relations + "Relationships", new XElement(relations + "Relationship",
                new XAttribute("Id", "rId1"), new XAttribute("Type", officeRelations + "/officeDocument"),
                new XAttribute("Target", "xl/workbook.xml"))),
            ["xl/workbook.xml"] = new(main + "workbook", new XAttribute(XNamespace.Xmlns + "r", officeRelations),
                new XElement(main + "sheets", new XElement(main + "sheet", new XAttribute("name", "Sheet1"),
                    new XAttribute("sheetId", 1), new XAttribute(XName.Get("id", officeRelations), "rId1")))),
            ["xl/_rels/workbook.xml.rels"] = new(relations + "Relationships", new XElement(relations + "Relationship",
                new XAttribute("Id", "rId1"), new XAttribute("Type", officeRelations + "/worksheet"),
                new XAttribute("Target", "worksheets/sheet1.xml"))),
            ["xl/worksheets/sheet1.xml"] = new(main + "worksheet", data),
        };
        // Creates the target folder when it is missing.
        Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
        // Removes any file already at the path, since Create mode needs a new file; File.Delete
        // does nothing when there is none.
        File.Delete(path);
        using var archive = ZipFile.Open(path, ZipArchiveMode.Create);
        foreach (var part in parts)
        {
            // Each entry's stream is closed before the next entry opens, since a Create-mode
            // archive allows only one open entry at a time.
            using var stream = archive.CreateEntry(part.Key).Open();
            new XDocument(part.Value).Save(stream);
        }
    }
}
