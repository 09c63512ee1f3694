using System.Net;
using System.Net.Mail;
using Data.DAO;
using Data.VO.Settings;
using NHibernate.Linq;
using NLog;

namespace Data.Emailing;

/// <summary>Sends mail over SMTP with the company's e-mail settings (<see cref="CompanySettingVO"/>).</summary>
public static class EmailHelper
{
    /// <summary>The stored company setting, or null when none has been saved.</summary>
    public static async Task<CompanySettingVO> GetCompanySetting() =>
        await RepositoryBase.Session.Query<CompanySettingVO>().FirstOrDefaultAsync();

    /// <summary>Sends a report mail (its receivers and attachments already set) from the company account.</summary>
    public static async Task EmailReport(MailMessage mailMessage)
    {
        var setting = await GetCompanySetting()
            ?? throw new InvalidOperationException("No e-mail settings have been saved.");
        await Send(setting, mailMessage);
    }

    /// <summary>
    /// Sends the message through the setting's SMTP host and account; the sender is the account's
    /// address and the signature ends the body.
    /// </summary>
    public static async Task Send(CompanySettingVO setting, MailMessage message)
    {
        if (string.IsNullOrEmpty(setting.SmtpHost) || string.IsNullOrEmpty(setting.Email))
            throw new InvalidOperationException("The SMTP host and the e-mail address must be set.");

        message.From = new MailAddress(setting.Email);
        if (!string.IsNullOrEmpty(setting.Signature))
            message.Body += (message.IsBodyHtml ? "<br/><br/>" : "\r\n\r\n") + setting.Signature;

        using var client = CreateClient(setting);
        await client.SendMailAsync(message);
    }

    /// <summary>
    /// Logs a service failure and mails it to the company address; a failure to mail is logged too.
    /// </summary>
    public static void EmailTroubleShoot(string source, string message, Logger logger)
    {
        logger.Error($"{source}: {message}");
        try
        {
            var setting = GetCompanySetting().GetAwaiter().GetResult();
            if (setting == null || string.IsNullOrEmpty(setting.Email))
            {
                logger.Warn($"{source}: no e-mail settings, the error was not mailed.");
                return;
            }
            using var mail = new MailMessage
            {
                Subject = $"{source} error on {Environment.MachineName}",
                Body = $"{DateTime.Now:yyyy-MM-dd HH:mm:ss}\r\n{message}"
            };
            mail.To.Add(setting.Email);
            Send(setting, mail).GetAwaiter().GetResult();
        }
        catch (Exception ex)
        {
            logger.Error(ex, $"{source}: the error mail could not be sent.");
        }
    }

    private static SmtpClient CreateClient(CompanySettingVO setting)
    {
        var port = Convert.ToInt32(setting.Port);
        var client = new SmtpClient(setting.SmtpHost, port > 0 ? port : 25)
        {
            DeliveryMethod = SmtpDeliveryMethod.Network,
            EnableSsl = port is 465 or 587
        };
        if (!string.IsNullOrEmpty(setting.EmailPassword))
            client.Credentials = new NetworkCredential(setting.Email, setting.EmailPassword);
        return client;
    }
}
