namespace Business;

/// <summary>States of a record that stop a business rule (the cause of a BEException).</summary>
public enum AppStatus
{
    OwnerIdError,
}
