/*
 * Reads the whole PDF as Latin-1 so that string offsets equal byte offsets, then walks every
 * stream object. It skips images, fonts, cross-reference streams and object streams, inflates
 * Flate data and drops streams with any other filter. Each remaining stream is tokenized by
 * ReadContent, which keeps operands until an operator arrives, adds shown strings to the current
 * cell, and closes cells and lines on positioning operators. Lines accumulate across all streams
 * in file order. Each stream ends its own last line, so no line spans two streams.
 */
using System.Globalization;
using System.IO.Compression;
using System.Text;

namespace Business.Commons.PDF;

/// <summary>
/// Reads the text of a PDF file from its page content streams (uncompressed or Flate): the
/// text shown by Tj, TJ, ' and " in the order drawn, split into lines where the text position
/// moves down and into cells where it jumps to the right. Fonts with their own glyph codes come
/// out as their byte values.
/// </summary>
public class PdfTextExtractor
{
    /// <summary>
    /// Code page 28591 maps each byte to the char of the same value and back. That is what lets
    /// ReadLines copy bytes using the offsets it finds in the text.
    /// </summary>
    private static readonly Encoding Latin1 = Encoding.GetEncoding(28591);

    /// <summary>The lines of text, each as its cells.</summary>
    public IList<IList<string>> ReadLines(string path)
    {
        byte[] bytes = File.ReadAllBytes(path);
        string text = Latin1.GetString(bytes);
        if (!text.StartsWith("%PDF"))
            throw new InvalidDataException($"{Path.GetFileName(path)} is not a PDF file");

        var lines = new List<IList<string>>();
        int position = 0;
        // Each match of "stream" is either a stream start or the tail of "endstream". The position
        // always moves past the match, so the search cannot loop.
        while ((position = text.IndexOf("stream", position, StringComparison.Ordinal)) >= 0)
        {
            // "endstream" also contains "stream"; only a stream start is followed by an end of line.
            bool isStart = position < 3 || text.Substring(position - 3, 3) != "end";
            int dataStart = position + 6;
            position = dataStart;
            if (!isStart)
                continue;
            // The data starts after the CR, LF or CRLF that ends the stream keyword.
            if (dataStart < text.Length && text[dataStart] == '\r') dataStart++;
            if (dataStart < text.Length && text[dataStart] == '\n') dataStart++;
            // The data ends at the next endstream rather than at /Length, so an end of line just
            // before endstream stays in the data.
            int end = text.IndexOf("endstream", dataStart, StringComparison.Ordinal);
            if (end < 0)
                break;
            // The dictionary is the text from the nearest " obj" before the keyword up to just
            // past it, for example " obj << /Length 80 /Filter /FlateDecode >> stream". It is only
            // searched for names.
            int objStart = text.LastIndexOf(" obj", position, StringComparison.Ordinal);
            string dictionary = objStart >= 0 ? text.Substring(objStart, position - objStart) : "";
            position = end + 9;

            // Streams are skipped by name: images, cross-reference streams, object streams, and
            // those whose dictionary has /Length1 or /FontFile.
            if (dictionary.Contains("/Image") || dictionary.Contains("/XRef") || dictionary.Contains("/ObjStm")
                || dictionary.Contains("/Length1") || dictionary.Contains("/FontFile"))
                continue;
            byte[] data = new byte[end - dataStart];
            Array.Copy(bytes, dataStart, data, 0, data.Length);
            // Flate data is inflated, and a failed inflate gives null, which is skipped. A stream
            // with any other filter is skipped, since its bytes are not read as text.
            if (dictionary.Contains("/FlateDecode"))
                data = Inflate(data);
            else if (dictionary.Contains("/Filter"))
                continue;
            if (data != null)
                ReadContent(Latin1.GetString(data), lines);
        }
        return lines;
    }

    private static byte[] Inflate(byte[] data)
    {
        // Fewer than two bytes cannot hold the zlib header.
        if (data.Length < 2)
            return null;
        try
        {
            // Skips the two-byte zlib header that DeflateStream does not read.
            using var input = new MemoryStream(data, 2, data.Length - 2);
            // Only InvalidDataException is caught, so a corrupt Flate stream yields null instead
            // of stopping the whole file.
            using var deflate = new DeflateStream(input, CompressionMode.Decompress);
            using var output = new MemoryStream();
            deflate.CopyTo(output);
            return output.ToArray();
        }
        catch (InvalidDataException)
        {
            return null;
        }
    }

    /// <summary>Adds the text of one content stream to the lines.</summary>
    private static void ReadContent(string content, IList<IList<string>> lines)
    {
        // operands holds the values seen since the last operator. arrays is a stack, so nested
        // brackets build nested lists. lastY is the y of the previous Tm within this stream only.
        var operands = new List<object>();
        var arrays = new Stack<List<object>>();
        IList<string> line = null;
        var cell = new StringBuilder();
        double lastY = double.NaN;

        // Empty cells are dropped, and a line list is created only when a cell arrives, so lines
        // with no text never reach the result.
        void EndCell()
        {
            if (cell.Length == 0)
                return;
            line ??= new List<string>();
            line.Add(cell.ToString().Trim());
            cell.Clear();
        }
        void EndLine()
        {
            EndCell();
            if (line != null && line.Count > 0)
                lines.Add(line);
            line = null;
        }

        int i = 0;
        while (i < content.Length)
        {
            char c = content[i];
            if (char.IsWhiteSpace(c) || c == '\0') { i++; continue; }
            if (c == '%') { while (i < content.Length && content[i] != '\n' && content[i] != '\r') i++; continue; }
            object token;
            // Dictionary brackets are skipped rather than parsed, so the values inside them fall
            // through as ordinary tokens and are cleared by the next operator.
            if (c == '(') token = ReadLiteral(content, ref i);
            else if (c == '<' && i + 1 < content.Length && content[i + 1] == '<') { i += 2; continue; }
            else if (c == '>' ) { i++; continue; }
            else if (c == '<') token = ReadHex(content, ref i);
            else if (c == '[') { arrays.Push(new List<object>()); i++; continue; }
            else if (c == ']')
            {
                i++;
                // A stray ] with no open array gives an empty list instead of throwing.
                var array = arrays.Count > 0 ? arrays.Pop() : new List<object>();
                if (arrays.Count > 0) arrays.Peek().Add(array); else operands.Add(array);
                continue;
            }
            else if (c == '/') { i++; ReadWord(content, ref i); continue; }
            else
            {
                string word = ReadWord(content, ref i);
                if (word.Length == 0) { i++; continue; }
                // Numbers are parsed with the invariant culture. Any other word is an operator,
                // and every operator clears the operands afterwards, whether it is handled or not.
                if (double.TryParse(word, NumberStyles.Float, CultureInfo.InvariantCulture, out double number))
                    token = number;
                else
                {
                    switch (word)
                    {
                        case "Tj":
                        case "'":
                        case "\"":
                            // ' and " move to the next line before showing text, so they end the
                            // current line first, while Tj keeps adding to the current cell. For "
                            // the string is the last of its three operands, so LastOrDefault
                            // serves all three operators.
                            if (word != "Tj") EndLine();
                            if (operands.LastOrDefault() is string shown) cell.Append(shown);
                            break;
                        case "TJ":
                            // TJ strings are joined into the cell, and negative numbers between
                            // them move to the right. For example, [(Name) -3000 (Qty)] gives two
                            // cells, [(Name) -300 (Qty)] gives "Name Qty", and [(Na) -50 (me)]
                            // gives "Name".
                            if (operands.LastOrDefault() is List<object> parts)
                                foreach (var part in parts)
                                {
                                    if (part is string piece) cell.Append(piece);
                                    // A kerning jump of more than a few glyphs starts a new cell.
                                    else if (part is double gap && gap < -1500) EndCell();
                                    else if (part is double space && space < -200) cell.Append(' ');
                                }
                            break;
                        case "Td":
                        case "TD":
                            // Td and TD take tx then ty, so ty is last. Any vertical move ends the
                            // line, a move only to the right ends the cell, and a move left on the
                            // same line does neither.
                            if (operands.Count >= 2 && operands[operands.Count - 1] is double ty && operands[operands.Count - 2] is double tx)
                            {
                                if (Math.Abs(ty) > 0.01) EndLine();
                                else if (tx > 0) EndCell();
                            }
                            break;
                        case "T*":
                            EndLine();
                            break;
                        case "Tm":
                            // Tm's sixth operand is the y translation. The same y as the previous
                            // Tm continues the line as a new cell; the first Tm in a stream, or
                            // any other y, starts a new line.
                            if (operands.Count >= 6 && operands[operands.Count - 1] is double y)
                            {
                                if (double.IsNaN(lastY) || Math.Abs(y - lastY) > 0.01) EndLine(); else EndCell();
                                lastY = y;
                            }
                            break;
                        case "ET":
                            // ET ends the cell but not the line, so the next text object on the
                            // same baseline adds cells to the same line.
                            EndCell();
                            break;
                        case "ID":
                            // Inline image data: skipped up to its EI.
                            int ei = content.IndexOf("EI", i, StringComparison.Ordinal);
                            // Without an EI the rest of the stream is skipped; otherwise reading
                            // resumes just after EI.
                            i = ei < 0 ? content.Length : ei + 2;
                            break;
                    }
                    operands.Clear();
                    continue;
                }
            }
            // Inside brackets the token goes into the innermost array; otherwise it becomes an
            // operand.
            if (arrays.Count > 0) arrays.Peek().Add(token); else operands.Add(token);
        }
        // The last line of each stream is flushed here, so text never carries over from one stream
        // into the next.
        EndLine();
    }

    private static string ReadWord(string content, ref int i)
    {
        int start = i;
        // Stops at whitespace or a PDF delimiter. It returns an empty word when the current char
        // is a delimiter the caller does not handle, such as { or ), and the caller then skips
        // that char.
        while (i < content.Length && !char.IsWhiteSpace(content[i]) && "()<>[]{}/%".IndexOf(content[i]) < 0)
            i++;
        return content.Substring(start, i - start);
    }

    private static string ReadLiteral(string content, ref int i)
    {
        var text = new StringBuilder();
        // depth counts unescaped opening parentheses, so balanced ones inside the string are kept:
        // (a(b)c) reads as a(b)c.
        int depth = 0;
        i++;
        while (i < content.Length)
        {
            char c = content[i++];
            if (c == '\\' && i < content.Length)
            {
                char e = content[i++];
                switch (e)
                {
                    case 'n': text.Append('\n'); break;
                    case 'r': text.Append('\r'); break;
                    case 't': text.Append('\t'); break;
                    case 'b': text.Append('\b'); break;
                    case 'f': text.Append('\f'); break;
                    // A backslash before an end of line joins the lines, removing the backslash
                    // together with the CR, LF or CRLF.
                    case '\r': if (i < content.Length && content[i] == '\n') i++; break;
                    case '\n': break;
                    default:
                        // Up to three octal digits form one char, so \101 gives A. Bits above a
                        // byte are dropped, so \777 gives char 255.
                        if (e >= '0' && e <= '7')
                        {
                            int value = e - '0';
                            for (int k = 0; k < 2 && i < content.Length && content[i] >= '0' && content[i] <= '7'; k++)
                                value = value * 8 + (content[i++] - '0');
                            text.Append((char)(value & 0xFF));
                        }
                        else text.Append(e);
                        break;
                }
            }
            else if (c == '(') { depth++; text.Append(c); }
            else if (c == ')') { if (depth-- == 0) break; text.Append(c); }
            else text.Append(c);
        }
        return text.ToString();
    }

    /// <summary>A hex string; one whose every other byte is zero is read as UTF-16.</summary>
    private static string ReadHex(string content, ref int i)
    {
        int end = content.IndexOf('>', i);
        if (end < 0) end = content.Length;
        // Non-hex chars such as whitespace are ignored, and an odd number of digits is padded with
        // 0, so <414> reads as the bytes 41 40.
        string hex = new string(content.Substring(i + 1, end - i - 1).Where(Uri.IsHexDigit).ToArray());
        i = end + 1;
        if (hex.Length % 2 == 1) hex += "0";
        var bytes = new byte[hex.Length / 2];
        for (int k = 0; k < bytes.Length; k++)
            bytes[k] = byte.Parse(hex.Substring(k * 2, 2), NumberStyles.HexNumber);
        // When every even-index byte is zero, as in <00480069>, the bytes are read as big-endian
        // UTF-16, giving "Hi". Otherwise each byte is one Latin-1 char.
        bool utf16 = bytes.Length >= 2 && bytes.Length % 2 == 0 && Enumerable.Range(0, bytes.Length / 2).All(k => bytes[k * 2] == 0);
        return utf16 ? Encoding.BigEndianUnicode.GetString(bytes) : Latin1.GetString(bytes);
    }
}
