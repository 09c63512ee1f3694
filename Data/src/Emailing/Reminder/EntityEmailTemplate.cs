using System.Collections;
using System.Globalization;
using System.Text.RegularExpressions;

namespace Data.Emailing.Reminder;

/// <summary>
/// The reminder texts, one file per entity ("VoucherVO.txt", ...) in the EntityEmailTemplate
/// folder beside the service: the first line is the mail subject, the rest the body.
/// [Property] and [Property.Property] are replaced by the entity's values.
/// </summary>
public class EntityEmailTemplate
{
    public static string DefaultFolder => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "EntityEmailTemplate");

    private static readonly Dictionary<string, string> Defaults = new()
    {
        ["VoucherVO"] = "Cheque reminder: voucher [Code]\r\n"
                        + "This is a reminder of cheque [Cheque.ChequeNumber] of voucher [Code], amount [LocalTotal], dated [Cheque.ChequeDate].",
        ["LeaseVO"] = "Lease reminder: [Code]\r\n"
                      + "This is a reminder that lease [Code] of [Tenant.Name] ends on [EndDate].",
        ["DocumentVO"] = "Document reminder: [Code]\r\n"
                         + "This is a reminder that document [Code] ([LocalName]) of [Employee.Name] expires on [ExpiryDate]."
    };

    /// <summary>Writes the default template of each entity into the folder, keeping templates already there.</summary>
    public void CreateTemplate(string folder)
    {
        Directory.CreateDirectory(folder);
        foreach (var template in Defaults)
        {
            var path = Path.Combine(folder, template.Key + ".txt");
            if (!File.Exists(path))
                File.WriteAllText(path, template.Value);
        }
    }

    /// <summary>The subject and body of the entity's reminder, read from the folder (default: beside the service).</summary>
    public (string Subject, string Body) Fill(string entityName, object entity, string folder = null)
    {
        var path = Path.Combine(folder ?? DefaultFolder, entityName + ".txt");
        var text = File.Exists(path) ? File.ReadAllText(path)
            : Defaults.TryGetValue(entityName, out var template) ? template
            : $"{entityName} reminder: [Code]\r\nThis is a reminder of {entityName} [Code].";
        text = FillPlaceholders(text, entity);
        var lineEnd = text.IndexOf('\n');
        return lineEnd < 0 ? (text.Trim(), string.Empty) : (text.Substring(0, lineEnd).Trim(), text.Substring(lineEnd + 1));
    }

    /// <summary>Replaces each [Path] by the value the property path has on the entity (empty when there is none).</summary>
    public static string FillPlaceholders(string text, object entity) =>
        Regex.Replace(text, @"\[([\w.]+)\]", m => Format(Read(entity, m.Groups[1].Value)));

    /// <summary>The value of a dotted property path, null when a step is missing or null.</summary>
    public static object Read(object entity, string path)
    {
        var value = entity;
        foreach (var name in path.Split('.'))
        {
            if (value == null)
                return null;
            var property = value.GetType().GetProperty(name);
            if (property == null)
                return null;
            value = property.GetValue(value);
        }
        return value;
    }

    private static string Format(object value) => value switch
    {
        null => string.Empty,
        DateTime date => date.ToString(date.TimeOfDay == TimeSpan.Zero ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture),
        decimal number => number.ToString("N2", CultureInfo.InvariantCulture),
        string text => text,
        IEnumerable => string.Empty,
        _ => Convert.ToString(value, CultureInfo.InvariantCulture)
    };
}
