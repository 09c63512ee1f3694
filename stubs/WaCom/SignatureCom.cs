// Stand-in for the signature pad's library (not the maker's code), written for this project: the pad is a device
// that can't be had here, so no signature is captured and GetSignature hands back null, as with no pad attached.
namespace WaCom;

public class SignatureCom
{
    /// <summary>The signature drawn on the pad, as image bytes; null when none was captured.</summary>
    public byte[] GetSignature() => null;
}
