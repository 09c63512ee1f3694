// Stand-in for DevExpress (not the vendor's code), written for this project: writes lines of text as a plain PDF file
// (A4 pages, Courier 9 pt, characters outside Latin-1 shown as '?').
namespace DevExpress.XtraPrinting;

using System.Text;

/// <summary>
/// Splits lines into pages of 70, always at least one, then writes catalog, page tree, font and
/// info objects, a page and content stream per page, and an xref table of byte offsets before
/// copying it all to the stream.
/// </summary>
internal static class PdfTextWriter
{
    private const int LinesPerPage = 70;

    public static void Write(Stream stream, IList<string> lines, string title)
    {
        var pages = new List<IList<string>>();
        for (int i = 0; i < lines.Count || pages.Count == 0; i += LinesPerPage)
            pages.Add(lines.Skip(i).Take(LinesPerPage).ToList());

        var latin1 = Encoding.GetEncoding("ISO-8859-1");
        var offsets = new List<long>();
        var output = new MemoryStream();
        void Emit(string text)
        {
            var bytes = latin1.GetBytes(text);
            output.Write(bytes, 0, bytes.Length);
        }
        void BeginObject()
        {
            offsets.Add(output.Position);
            Emit($"{offsets.Count} 0 obj\n");
        }

        // Objects: 1 catalog, 2 page tree, 3 font, 4 info, then a page and its content per page.
        Emit("%PDF-1.4\n");
        BeginObject();
        Emit("<< /Type /Catalog /Pages 2 0 R >>\nendobj\n");
        BeginObject();
        Emit("<< /Type /Pages /Kids [" + string.Join(" ", pages.Select((_, i) => $"{5 + 2 * i} 0 R")) + $"] /Count {pages.Count} >>\nendobj\n");
        BeginObject();
        Emit("<< /Type /Font /Subtype /Type1 /BaseFont /Courier /Encoding /WinAnsiEncoding >>\nendobj\n");
        BeginObject();
        Emit($"<< /Title ({Escape(title)}) /Producer (DevExpress stand-in) >>\nendobj\n");
        for (int i = 0; i < pages.Count; i++)
        {
            var content = new StringBuilder("BT /F1 9 Tf 11 TL 36 806 Td\n");
            foreach (var line in pages[i])
                content.Append('(').Append(Escape(line)).Append(") Tj T*\n");
            content.Append("ET");
            string body = content.ToString();
            BeginObject();
            Emit($"<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents {6 + 2 * i} 0 R >>\nendobj\n");
            BeginObject();
            Emit($"<< /Length {latin1.GetByteCount(body)} >>\nstream\n{body}\nendstream\nendobj\n");
        }
        long xref = output.Position;
        Emit($"xref\n0 {offsets.Count + 1}\n0000000000 65535 f \n");
        foreach (var offset in offsets)
            Emit($"{offset:D10} 00000 n \n");
        Emit($"trailer\n<< /Size {offsets.Count + 1} /Root 1 0 R /Info 4 0 R >>\nstartxref\n{xref}\n%%EOF\n");
        output.Position = 0;
        output.CopyTo(stream);
    }

    private static string Escape(string text)
    {
        var sb = new StringBuilder(text.Length);
        foreach (char c in text)
        {
            char ch = c > 255 || (c < 32 && c != '\t') ? '?' : c;
            if (ch is '(' or ')' or '\\')
                sb.Append('\\');
            sb.Append(ch == '\t' ? ' ' : ch);
        }
        return sb.ToString();
    }
}
