// Stand-in for the ID card reader's SDK: a device that can't be had here.
namespace IdCardReader;

/// <summary>
/// The ID card reader. No device is attached here: it holds the card a test puts in with
/// <see cref="InsertCard"/> (until <see cref="RemoveCard"/>), and without one reading fails.
/// </summary>
public static class CardReader
{
    private static readonly object Gate = new();
    private static IdCard _card;

    public static void InsertCard(IdCard card)
    {
        lock (Gate)
            _card = card;
    }

    public static void RemoveCard()
    {
        lock (Gate)
            _card = null;
    }

    /// <summary>The card in the reader; throws when there is no reader or no card.</summary>
    public static IdCard ReadCard()
    {
        lock (Gate)
            return _card ?? throw new InvalidOperationException("No ID card reader is connected or no card is in the reader");
    }
}
