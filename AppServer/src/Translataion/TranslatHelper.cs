namespace AppServer.Translataion;

/// <summary>
/// Fills a name's other-language box from the one just typed. No translation service is served to the application,
/// so an empty target takes the source text as it is; a target that already has text is kept.
/// </summary>
public static class TranslatHelper
{
    public static string TranslateToEnglish(this string localText, string englishText) => Fill(localText, englishText);

    public static string TranslateToArabic(this string englishText, string localText) => Fill(englishText, localText);

    private static string Fill(string source, string target) =>
        string.IsNullOrWhiteSpace(target) ? source?.Trim() ?? string.Empty : target;
}
