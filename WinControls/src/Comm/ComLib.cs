namespace WinControls.Comm;

/// <summary>
/// Places the side captions the editors add to their parent: left of the editor in English,
/// right of it in Arabic.
/// </summary>
public static class ComLib
{
    // Rough width of one caption character (Arial 10 bold) and the gap to the editor.
    private const int CharWidth = 7;
    private const int Gap = 4;

    public static int GetEnglishLabelLeft(int left, int width, int textLength)
    {
        return Math.Max(0, left - textLength * CharWidth - Gap);
    }

    public static int GetArabicLabelLeft(int left, int width, int textLength)
    {
        return left + width + Gap;
    }
}
