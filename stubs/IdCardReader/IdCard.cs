// Stand-in for the ID card reader's SDK: a device that can't be had here.
namespace IdCardReader;

/// <summary>What the reader reads from an identity card.</summary>
public class IdCard
{
    public string IdNumber { get; set; }

    public string LocalName { get; set; }

    public string EnglishName { get; set; }

    public DateTime DateOfBirth { get; set; }

    public DateTime ExpiryDate { get; set; }

    /// <summary>"M" or "F".</summary>
    public string Sex { get; set; }

    /// <summary>The nationality's code as printed on the card.</summary>
    public string NationalityCode { get; set; }

    public string MobilePhone { get; set; }

    public string Address { get; set; }

    public byte[] Photo { get; set; }
}
