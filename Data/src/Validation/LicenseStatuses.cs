namespace Data.Validation;

/// <summary>Where the licence of this machine stands.</summary>
public enum LicenseStatuses
{
    NotRequestedYet,
    NotApproved,
    Approved,
    Expired
}
