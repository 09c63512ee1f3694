namespace Data.CommonMethods;

public static class StringLib
{
    /// <summary>
    /// The next code after <paramref name="code"/>: its trailing number plus one, keeping the
    /// prefix and the width ("IT0099" gives "IT0100", "A9" gives "A10"); a code without a
    /// trailing number gets "1" appended, and an empty one becomes "1".
    /// </summary>
    public static string GetLastDigit(string code)
    {
        if (string.IsNullOrEmpty(code))
            return "1";
        var start = code.Length;
        while (start > 0 && char.IsDigit(code[start - 1]))
            start--;
        if (start == code.Length)
            return code + "1";

        var digits = code.Substring(start).ToCharArray();
        var i = digits.Length - 1;
        while (i >= 0 && digits[i] == '9')
            digits[i--] = '0';
        var number = new string(digits);
        number = i >= 0
            ? number.Substring(0, i) + (char)(digits[i] + 1) + number.Substring(i + 1)
            : "1" + number;
        return code.Substring(0, start) + number;
    }
}
