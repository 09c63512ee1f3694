/*
 * Holds the client, contact and machine details sent with a licence request, the chosen activation
 * period and date range, and whether and when it was approved.
 */
using Data.VO.Resources;

namespace Data.VO.License;

/// <summary>A licence request of one machine and what the licence server answered.</summary>
public class CompanyLicenseVO : EntityBase
{
    /// <summary>
    /// Members number 0 to 5 from Week to Lifetime, so a new record starts at Week, the 0 value.
    /// </summary>
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum ActivationPeriods
    {
        [DescriptionResourceKey(nameof(EnumCaptions.Week))]
        Week,
        [DescriptionResourceKey(nameof(EnumCaptions.Fortnight))]
        Fortnite,
        [DescriptionResourceKey(nameof(EnumCaptions.Month))]
        Month,
        [DescriptionResourceKey(nameof(EnumCaptions.Midyear))]
        Midyear,
        [DescriptionResourceKey(nameof(EnumCaptions.Year))]
        Year,
        [DescriptionResourceKey(nameof(EnumCaptions.Lifetime))]
        Lifetime
    }

    /// <summary>
    /// All is one of the choices, yet no property here holds an ApprovedStatuses value; approval
    /// itself is the IsApproved flag.
    /// </summary>
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum ApprovedStatuses
    {
        [DescriptionResourceKey(nameof(EnumCaptions.All))]
        All,
        [DescriptionResourceKey(nameof(EnumCaptions.Approved))]
        Approved,
        [DescriptionResourceKey(nameof(EnumCaptions.NotApproved))]
        NotApproved
    }

    public virtual string ClientName { get; set; }
    public virtual string LicenseType { get; set; }
    public virtual string RequestedBy { get; set; }
    public virtual string Email { get; set; }
    public virtual string CellPhone { get; set; }
    public virtual string PhoneNumber { get; set; }
    public virtual string CountryName { get; set; }
    public virtual string WorkAddress { get; set; }
    public virtual string DeviceId { get; set; }
    public virtual string MachineName { get; set; }
    public virtual string OSUserName { get; set; }
    public virtual string OSVersion { get; set; }
    public virtual string UserDomainName { get; set; }
    public virtual string Version { get; set; }
    /// <summary>
    /// Left null on a new record, unlike the lists in the HR classes, which start empty.
    /// </summary>
    public virtual string[] RepCodes { get; set; }
    public virtual ActivationPeriods ActivationPeriod { get; set; }
    public virtual DateTime FromDate { get; set; }
    public virtual DateTime ToDate { get; set; }
    public virtual bool IsApproved { get; set; }
    /// <summary>
    /// Not nullable, so a record not yet approved still holds a date, DateTime.MinValue unless set.
    /// </summary>
    public virtual DateTime ApprovedDate { get; set; }
}
