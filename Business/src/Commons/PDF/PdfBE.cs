/*
 * Turns the text that PdfTextExtractor reads from a PDF into a minimal Office Open XML package,
 * written with LINQ to XML and ZipFile. Both public methods get the lines as lists of cells,
 * resolve the output path (which also checks that the PDF exists) and build the main XML part.
 * They then hand that part to WritePackage, which writes the content types, the package
 * relationship and the main part. The Excel path adds its workbook relationship and its sheet
 * through the callback. Any existing file at the output path is replaced.
 */
using System.Globalization;
using System.IO.Compression;
using System.Xml.Linq;

namespace Business.Commons.PDF;

/// <summary>Converts the text of a PDF file to an Excel workbook or a Word document.</summary>
public class PdfBE
{
    /// <summary>
    /// These are the namespaces of the sheet, document, relationship and content-type parts.
    /// OfficeDocument is the relationship type that points the package at its main part.
    /// </summary>
    private static readonly XNamespace Sheet = "http://schemas.openxmlformats.org/spreadsheetml/2006/main";
    private static readonly XNamespace Word = "http://schemas.openxmlformats.org/wordprocessingml/2006/main";
    private static readonly XNamespace Relations = "http://schemas.openxmlformats.org/package/2006/relationships";
    private static readonly XNamespace ContentTypes = "http://schemas.openxmlformats.org/package/2006/content-types";
    private const string OfficeDocument = "http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument";

    /// <summary>
    /// Writes the PDF's text to a workbook, one row per line and one cell per text block;
    /// numbers become number cells. An empty output path puts the .xlsx beside the PDF.
    /// Returns the path written.
    /// </summary>
    public string convertPdfToExcel(string pdfPath, string outputPath)
    {
        var lines = new PdfTextExtractor().ReadLines(pdfPath);
        outputPath = OutputPath(pdfPath, outputPath, ".xlsx");

        var rows = new XElement(Sheet + "sheetData");
        for (int r = 0; r < lines.Count; r++)
        {
            // Rows and cell references are one-based: the first cell of the first line is A1, and
            // the fourth cell of the third line is D3.
            var row = new XElement(Sheet + "row", new XAttribute("r", r + 1));
            for (int c = 0; c < lines[r].Count; c++)
            {
                string reference = ColumnName(c) + (r + 1);
                string value = Clean(lines[r][c]);
                // A value that parses as an invariant-culture number, such as "1,234.50", becomes
                // a number cell with value 1234.50. Anything else, such as "12/05", becomes an
                // inline string with its spaces kept.
                row.Add(decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var number)
                    ? new XElement(Sheet + "c", new XAttribute("r", reference),
                        new XElement(Sheet + "v", number.ToString(CultureInfo.InvariantCulture)))
                    : new XElement(Sheet + "c", new XAttribute("r", reference), new XAttribute("t", "inlineStr"),
                        new XElement(Sheet + "is", new XElement(Sheet + "t", new XAttribute(XNamespace.Xml + "space", "preserve"), value))));
            }
            rows.Add(row);
        }

        // The workbook lists one sheet named Sheet1. Its relationship id rId1 must match the Id
        // written in xl/_rels/workbook.xml.rels by the callback.
        WritePackage(outputPath, "xl/workbook.xml",
            "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml",
            new XDocument(new XElement(Sheet + "workbook",
                new XAttribute(XNamespace.Xmlns + "r", "http://schemas.openxmlformats.org/officeDocument/2006/relationships"),
                new XElement(Sheet + "sheets", new XElement(Sheet + "sheet", new XAttribute("name", "Sheet1"),
                    new XAttribute("sheetId", 1),
                    new XAttribute(XName.Get("id", "http://schemas.openxmlformats.org/officeDocument/2006/relationships"), "rId1"))))),
            archive =>
            {
                Add(archive, "xl/_rels/workbook.xml.rels", new XDocument(new XElement(Relations + "Relationships",
                    new XElement(Relations + "Relationship", new XAttribute("Id", "rId1"),
                        new XAttribute("Type", "http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet"),
                        new XAttribute("Target", "worksheets/sheet1.xml")))));
                Add(archive, "xl/worksheets/sheet1.xml", new XDocument(new XElement(Sheet + "worksheet", rows)));
            },
            new XElement(ContentTypes + "Override", new XAttribute("PartName", "/xl/worksheets/sheet1.xml"),
                new XAttribute("ContentType", "application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml")));
        return outputPath;
    }

    /// <summary>
    /// Writes the PDF's text to a Word document, one paragraph per line with its text blocks
    /// separated by tabs. An empty output path puts the .docx beside the PDF. Returns the path
    /// written.
    /// </summary>
    public string ExtractPdfTextToWordDoc(string pdfPath, string outputPath)
    {
        var lines = new PdfTextExtractor().ReadLines(pdfPath);
        outputPath = OutputPath(pdfPath, outputPath, ".docx");

        var body = new XElement(Word + "body");
        foreach (var line in lines)
        {
            var run = new XElement(Word + "r");
            for (int c = 0; c < line.Count; c++)
            {
                // Cells of a line are separated by tab elements, so the line ["Total", "12"]
                // becomes Total, a tab, then 12 in one run.
                if (c > 0)
                    run.Add(new XElement(Word + "tab"));
                run.Add(new XElement(Word + "t", new XAttribute(XNamespace.Xml + "space", "preserve"), Clean(line[c])));
            }
            // Each line becomes one paragraph holding a single run.
            body.Add(new XElement(Word + "p", run));
        }

        WritePackage(outputPath, "word/document.xml",
            "application/vnd.openxmlformats-officedocument.wordprocessingml.document.main+xml",
            new XDocument(new XElement(Word + "document", new XAttribute(XNamespace.Xmlns + "w", Word), body)), _ => { });
        return outputPath;
    }

    private static string OutputPath(string pdfPath, string outputPath, string extension)
    {
        // A blank or missing PDF path throws FileNotFoundException. A blank output path gives the
        // PDF's path with the extension changed, so C:\in\report.pdf becomes C:\in\report.xlsx.
        if (string.IsNullOrWhiteSpace(pdfPath) || !File.Exists(pdfPath))
            throw new FileNotFoundException("The PDF file was not found", pdfPath);
        return string.IsNullOrWhiteSpace(outputPath) ? Path.ChangeExtension(pdfPath, extension) : outputPath;
    }

    /// <summary>Writes an Office Open XML package whose main part is mainPart.</summary>
    private static void WritePackage(string path, string mainPart, string mainType, XDocument main,
        Action<ZipArchive> addParts, params XElement[] overrides)
    {
        // ZipArchiveMode.Create needs a new file, so an existing output file is deleted first.
        if (File.Exists(path))
            File.Delete(path);
        using var archive = ZipFile.Open(path, ZipArchiveMode.Create);
        // [Content_Types].xml maps .rels and .xml parts by default and overrides the type of the
        // main part and of any extra parts.
        Add(archive, "[Content_Types].xml", new XDocument(new XElement(ContentTypes + "Types",
            new XElement(ContentTypes + "Default", new XAttribute("Extension", "rels"),
                new XAttribute("ContentType", "application/vnd.openxmlformats-package.relationships+xml")),
            new XElement(ContentTypes + "Default", new XAttribute("Extension", "xml"), new XAttribute("ContentType", "application/xml")),
            new XElement(ContentTypes + "Override", new XAttribute("PartName", "/" + mainPart), new XAttribute("ContentType", mainType)),
            overrides)));
        // The package relationship rId1 points at the main part, which is how a reader finds
        // xl/workbook.xml or word/document.xml.
        Add(archive, "_rels/.rels", new XDocument(new XElement(Relations + "Relationships",
            new XElement(Relations + "Relationship", new XAttribute("Id", "rId1"),
                new XAttribute("Type", OfficeDocument), new XAttribute("Target", mainPart)))));
        Add(archive, mainPart, main);
        // Extra parts are written last, inside the same using, while the archive is still open.
        addParts(archive);
    }

    private static void Add(ZipArchive archive, string name, XDocument document)
    {
        // Each entry stream is disposed before the next entry is created, since a ZipArchive in
        // create mode writes one entry at a time.
        using var stream = archive.CreateEntry(name).Open();
        document.Save(stream);
    }

    /// <summary>A, B, ..., Z, AA, AB, ... for the zero-based column.</summary>
    private static string ColumnName(int column)
    {
        string name = "";
        // Bijective base 26: the column is made one-based, and each step takes the last letter.
        // Zero-based 27 becomes 28, giving B; then (28 - 1) / 26 = 1 gives A, so the result is AB.
        for (column++; column > 0; column = (column - 1) / 26)
            name = (char)('A' + (column - 1) % 26) + name;
        return name;
    }

    /// <summary>The text without the control characters XML cannot hold.</summary>
    private static string Clean(string text) =>
        new string(text.Where(c => c == '\t' || c >= ' ' && c != '\uFFFE' && c != '\uFFFF' && !char.IsSurrogate(c)).ToArray());
}
