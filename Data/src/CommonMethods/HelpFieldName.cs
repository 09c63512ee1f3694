namespace Data.CommonMethods;

/// <summary>The fields whose captions <see cref="HelperName.FillNameField"/> gives.</summary>
public enum HelpFieldName
{
    MovementDate,
    MovementCode,
    Note,
    Debit,
    Credit,
    Reconciled
}
