// Stand-in for DevExpress (not the vendor's code), written for this project: evaluates filter strings and unbound expressions such as "[Qty] * [Price]" or "[Kind] = 1 And Contains([Name], 'a')".

namespace DevExpress.XtraGrid;

using System.Globalization;
using System.Text.RegularExpressions;

internal sealed class Criteria
{
    private readonly string _text;
    private readonly Func<string, object?> _field;
    private int _pos;

    private Criteria(string text, Func<string, object?> field)
    {
        _text = text;
        _field = field;
    }

    /// <summary>True when the criteria holds for a row whose fields the getter reads.</summary>
    public static bool Matches(string criteria, Func<string, object?> field) => Evaluate(criteria, field) is true;

    /// <summary>
    /// Malformed text never throws here. An unknown character is skipped as null, and a missing
    /// bracket, quote or hash runs to the end of the text. DevExpress's criteria parser throws on a
    /// syntax error instead.
    /// </summary>
    public static object? Evaluate(string expression, Func<string, object?> field)
    {
        var parser = new Criteria(expression, field);
        return parser.Or();
    }

    private object? Or()
    {
        var left = And();
        while (Keyword("or") || Symbol("||"))
        {
            var right = And();
            left = Truth(left) || Truth(right);
        }
        return left;
    }

    private object? And()
    {
        var left = Not();
        while (Keyword("and") || Symbol("&&"))
        {
            var right = Not();
            left = Truth(left) && Truth(right);
        }
        return left;
    }

    private object? Not()
    {
        if (Keyword("not") || Symbol("!"))
            return !Truth(Not());
        return Comparison();
    }

    private object? Comparison()
    {
        var left = Additive();
        SkipSpaces();
        if (Keyword("is"))
        {
            var negate = Keyword("not");
            Keyword("null");
            return IsNull(left) != negate;
        }
        if (Keyword("like"))
        {
            var pattern = Additive()?.ToString() ?? "";
            var regex = "^" + Regex.Escape(pattern).Replace("%", ".*").Replace("_", ".") + "$";
            return Regex.IsMatch(left?.ToString() ?? "", regex, RegexOptions.IgnoreCase);
        }
        if (Keyword("between"))
        {
            Symbol("(");
            var low = Or();
            Symbol(",");
            var high = Or();
            Symbol(")");
            return Compare(left, low) >= 0 && Compare(left, high) <= 0;
        }
        if (Keyword("in"))
        {
            Symbol("(");
            var found = false;
            do
                found |= Compare(left, Or()) == 0;
            while (Symbol(","));
            Symbol(")");
            return found;
        }
        foreach (var op in new[] { "<>", "!=", "<=", ">=", "==", "=", "<", ">" })
            if (Symbol(op))
            {
                var right = Additive();
                var c = Compare(left, right);
                return op switch
                {
                    "<>" or "!=" => c != 0,
                    "<=" => c <= 0,
                    ">=" => c >= 0,
                    "<" => c < 0,
                    ">" => c > 0,
                    _ => c == 0,
                };
            }
        return left;
    }

    private object? Additive()
    {
        var left = Multiplicative();
        while (true)
        {
            if (Symbol("+"))
            {
                var right = Multiplicative();
                left = left is string || right is string ? $"{left}{right}" : Num(left) + Num(right);
            }
            else if (Symbol("-"))
                left = Num(left) - Num(Multiplicative());
            else
                return left;
        }
    }

    private object? Multiplicative()
    {
        var left = Unary();
        while (true)
        {
            if (Symbol("*"))
                left = Num(left) * Num(Unary());
            else if (Symbol("/"))
            {
                var d = Num(Unary());
                left = d == 0 ? 0m : Num(left) / d;
            }
            else if (Symbol("%"))
            {
                var d = Num(Unary());
                left = d == 0 ? 0m : Num(left) % d;
            }
            else
                return left;
        }
    }

    private object? Unary() => Symbol("-") ? -Num(Unary()) : Primary();

    private object? Primary()
    {
        SkipSpaces();
        if (_pos >= _text.Length)
            return null;
        var ch = _text[_pos];
        if (ch == '(')
        {
            _pos++;
            var inner = Or();
            Symbol(")");
            return inner;
        }
        if (ch == '[')
        {
            var end = _text.IndexOf(']', _pos);
            if (end < 0)
                end = _text.Length;
            var name = _text.Substring(_pos + 1, end - _pos - 1);
            _pos = Math.Min(end + 1, _text.Length);
            return _field(name);
        }
        if (ch == '\'')
        {
            var sb = new System.Text.StringBuilder();
            _pos++;
            while (_pos < _text.Length)
            {
                if (_text[_pos] == '\'' && _pos + 1 < _text.Length && _text[_pos + 1] == '\'')
                {
                    sb.Append('\'');
                    _pos += 2;
                }
                else if (_text[_pos] == '\'')
                {
                    _pos++;
                    break;
                }
                else
                    sb.Append(_text[_pos++]);
            }
            return sb.ToString();
        }
        if (ch == '#')
        {
            var end = _text.IndexOf('#', _pos + 1);
            if (end < 0)
                end = _text.Length;
            var date = _text.Substring(_pos + 1, end - _pos - 1);
            _pos = Math.Min(end + 1, _text.Length);
            return DateTime.TryParse(date, CultureInfo.InvariantCulture, DateTimeStyles.None, out var d) ? d : null;
        }
        if (char.IsDigit(ch) || ch == '.')
        {
            var start = _pos;
            while (_pos < _text.Length && (char.IsDigit(_text[_pos]) || _text[_pos] == '.'))
                _pos++;
            while (_pos < _text.Length && char.IsLetter(_text[_pos]))
                _pos++; // type suffixes such as 1m, 2L
            var digits = new string(_text.Substring(start, _pos - start).TakeWhile(c => char.IsDigit(c) || c == '.').ToArray());
            // Every number literal becomes a decimal and its type suffix is dropped, so [Qty] / 2
            // with Qty 7 gives 3.5 here. DevExpress types the literal 2 as an Int32.
            return decimal.Parse(digits, CultureInfo.InvariantCulture);
        }
        if (char.IsLetter(ch) || ch == '_')
        {
            var start = _pos;
            while (_pos < _text.Length && (char.IsLetterOrDigit(_text[_pos]) || _text[_pos] == '_'))
                _pos++;
            var word = _text.Substring(start, _pos - start);
            switch (word.ToLowerInvariant())
            {
                case "true": return true;
                case "false": return false;
                case "null": return null;
            }
            if (Symbol("("))
            {
                var args = new List<object?>();
                if (!Symbol(")"))
                {
                    do
                        args.Add(Or());
                    while (Symbol(","));
                    Symbol(")");
                }
                return Call(word.ToLowerInvariant(), args);
            }
            return _field(word);
        }
        _pos++;
        return null;
    }

    private static object? Call(string name, List<object?> a)
    {
        string S(int i) => i < a.Count ? a[i]?.ToString() ?? "" : "";
        switch (name)
        {
            case "contains": return S(0).IndexOf(S(1), StringComparison.CurrentCultureIgnoreCase) >= 0;
            case "startswith": return S(0).StartsWith(S(1), StringComparison.CurrentCultureIgnoreCase);
            case "endswith": return S(0).EndsWith(S(1), StringComparison.CurrentCultureIgnoreCase);
            case "isnull": return a.Count > 1 ? (IsNull(a[0]) ? a[1] : a[0]) : IsNull(a.ElementAtOrDefault(0));
            case "isnullorempty": return IsNull(a.ElementAtOrDefault(0)) || S(0).Length == 0;
            case "iif":
                for (var i = 0; i + 1 < a.Count; i += 2)
                    if (Truth(a[i]))
                        return a[i + 1];
                return a.Count % 2 == 1 ? a[a.Count - 1] : null;
            case "len": return (decimal)S(0).Length;
            case "upper": return S(0).ToUpper();
            case "lower": return S(0).ToLower();
            case "trim": return S(0).Trim();
            case "concat": return string.Concat(a.Select(x => x?.ToString()));
            case "abs": return Math.Abs(Num(a.ElementAtOrDefault(0)));
            case "round": return Math.Round(Num(a.ElementAtOrDefault(0)), a.Count > 1 ? (int)Num(a[1]) : 0);
            case "tostr": return S(0);
            case "getyear": return a.ElementAtOrDefault(0) is DateTime y ? y.Year : null;
            case "getmonth": return a.ElementAtOrDefault(0) is DateTime m ? m.Month : null;
            case "getdate": return a.ElementAtOrDefault(0) is DateTime d ? d.Date : null;
            case "today": return DateTime.Today;
            case "now": return DateTime.Now;
            // An unknown function name gives null here, while DevExpress rejects a function it
            // does not know.
            default: return null;
        }
    }

    private static bool IsNull(object? v) => v == null || v is DBNull;

    private static bool Truth(object? v) => v is true || (v is not bool && v is not null && v is not DBNull && Num(v) != 0);

    private static decimal Num(object? v)
    {
        if (v == null || v is DBNull)
            return 0m;
        if (v is bool b)
            return b ? 1m : 0m;
        if (v is TimeSpan t)
            return (decimal)t.TotalHours;
        if (v is Enum)
            return Convert.ToInt64(v);
        return decimal.TryParse(Convert.ToString(v, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out var d) ? d : 0m;
    }

    private static int Compare(object? a, object? b)
    {
        if (IsNull(a) || IsNull(b))
            return IsNull(a) ? (IsNull(b) ? 0 : -1) : 1;
        if (a is string || b is string)
        {
            if (a is Enum || b is Enum)
                return string.Compare(EnumText(a), EnumText(b), StringComparison.OrdinalIgnoreCase);
            return string.Compare(a!.ToString(), b!.ToString(), StringComparison.CurrentCultureIgnoreCase);
        }
        if (a is DateTime da && b is DateTime db)
            return da.CompareTo(db);
        if (a is Guid || b is Guid)
            return string.Compare(a!.ToString(), b!.ToString(), StringComparison.OrdinalIgnoreCase);
        return Num(a).CompareTo(Num(b));
    }

    private static string EnumText(object? v) => v?.ToString() ?? "";

    private void SkipSpaces()
    {
        while (_pos < _text.Length && char.IsWhiteSpace(_text[_pos]))
            _pos++;
    }

    private bool Symbol(string symbol)
    {
        SkipSpaces();
        if (string.CompareOrdinal(_text, _pos, symbol, 0, symbol.Length) != 0)
            return false;
        _pos += symbol.Length;
        return true;
    }

    private bool Keyword(string word)
    {
        SkipSpaces();
        if (_pos + word.Length > _text.Length || string.Compare(_text, _pos, word, 0, word.Length, StringComparison.OrdinalIgnoreCase) != 0)
            return false;
        if (_pos + word.Length < _text.Length && (char.IsLetterOrDigit(_text[_pos + word.Length]) || _text[_pos + word.Length] == '_'))
            return false;
        _pos += word.Length;
        return true;
    }
}
