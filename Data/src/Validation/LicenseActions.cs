namespace Data.Validation;

/// <summary>What the program does about the licence status at start.</summary>
public enum LicenseActions
{
    Licensed,
    RequestSubmit,
    Pending,
    Extension,
    Suspended
}
