using System.Net.Http;
using System.Text;
using Data.VO.Commons.Reminder;
using Data.VO.Settings;

namespace Data.Emailing.Reminder;

/// <summary>
/// Sends text messages through the SMS gateway of the company setting: an HTTP GET of SmsUrl
/// with SmsApiParameter, whose [UserName], [Password], [Sender], [Numbers], [Message] and
/// [Language] are filled in.
/// </summary>
public class ReminderSMS
{
    private const string DefaultParameters = "username=[UserName]&password=[Password]&sender=[Sender]&numbers=[Numbers]&message=[Message]";
    private static readonly HttpClient Client = new();

    public static ReminderSMS Instance { get; } = new();

    /// <summary>Texts the reminders set for the entity to their receivers' cell phones.</summary>
    public async Task ReminderFire(ReminderVO.TriggerKinds triggerKind, EntityBase entity)
    {
        var reminders = (await ReminderRecipients.MatchingReminders(triggerKind, entity))
            .Where(r => r.SMSReminder)
            .ToList();
        if (reminders.Count == 0)
            return;

        var (subject, body) = new EntityEmailTemplate().Fill(ReminderRecipients.EntityName(entity), entity);
        foreach (var reminder in reminders)
        {
            var numbers = ReminderRecipients.Addresses(reminder, entity, "CellPhone");
            if (numbers.Count > 0)
                await SMSSend(new StringBuilder(string.Join(",", numbers)), $"{subject}\n{body}".Trim());
        }
    }

    /// <summary>Sends the message to the comma-separated numbers; throws when the gateway refuses it.</summary>
    public async Task SMSSend(StringBuilder numbers, string message)
    {
        var phoneNumbers = numbers.ToString()
            .Split([',', ';'], StringSplitOptions.RemoveEmptyEntries)
            .Select(n => n.Trim())
            .Where(n => n.Length > 0)
            .ToList();
        if (phoneNumbers.Count == 0)
            return;

        var setting = await EmailHelper.GetCompanySetting();
        if (setting == null || string.IsNullOrEmpty(setting.SmsUrl))
            throw new InvalidOperationException("No SMS gateway has been set.");

        var response = await Client.GetAsync(RequestUrl(setting, phoneNumbers, message));
        if (!response.IsSuccessStatusCode)
            throw new InvalidOperationException($"The SMS gateway refused the message: {(int)response.StatusCode} {await response.Content.ReadAsStringAsync()}");
    }

    private static string RequestUrl(CompanySettingVO setting, IList<string> numbers, string message)
    {
        var parameters = string.IsNullOrEmpty(setting.SmsApiParameter) ? DefaultParameters : setting.SmsApiParameter;
        var values = new Dictionary<string, string>
        {
            ["[UserName]"] = setting.SmsUserName,
            ["[Password]"] = setting.SmsPassword,
            ["[Sender]"] = setting.SmsSenderName,
            ["[Numbers]"] = string.Join(",", numbers.Select(n => WithCountryCode(n, setting.CountryCode))),
            ["[Message]"] = message,
            ["[Language]"] = setting.SmsLanguage.ToString()
        };
        foreach (var value in values)
            parameters = parameters.Replace(value.Key, Uri.EscapeDataString(value.Value ?? string.Empty));
        return setting.SmsUrl + (setting.SmsUrl.Contains("?") ? "&" : "?") + parameters;
    }

    /// <summary>A local number (leading 0) gets the country code in place of the 0.</summary>
    private static string WithCountryCode(string number, string countryCode) =>
        !string.IsNullOrEmpty(countryCode) && number.StartsWith("0") && !number.StartsWith("00")
            ? countryCode.TrimStart('+') + number.Substring(1)
            : number.TrimStart('+');
}
