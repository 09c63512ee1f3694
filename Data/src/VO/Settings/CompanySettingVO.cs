/*
 * Stores outgoing mail settings, an SMS gateway configuration and a few appearance and behaviour
 * switches for the whole company. The SMS part combines a provider choice, a message language, a
 * credential kind, and the URL, sender and login fields used with them. The class only stores
 * these values and checks no port range or required field.
 */
using Data.VO.Resources;

namespace Data.VO.Settings;

/// <summary>Company-wide settings: mail, SMS, appearance.</summary>
public class CompanySettingVO : EntityBase
{
    /// <summary>
    /// Offers a generic provider plus three named ones; members take values 0 to 3, so a new
    /// instance starts on Generic.
    /// </summary>
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum SmsProviders
    {
        [DescriptionResourceKey(nameof(EnumCaptions.Generic))]
        Generic,
        [DescriptionResourceKey(nameof(EnumCaptions.Twilio))]
        Twilio,
        [DescriptionResourceKey(nameof(EnumCaptions.Unifonic))]
        Unifonic,
        [DescriptionResourceKey(nameof(EnumCaptions.Msegat))]
        Msegat
    }

    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum SmsLanguages
    {
        [DescriptionResourceKey(nameof(EnumCaptions.English))]
        English,
        [DescriptionResourceKey(nameof(EnumCaptions.Arabic))]
        Arabic,
        [DescriptionResourceKey(nameof(EnumCaptions.Unicode))]
        Unicode
    }

    /// <summary>
    /// Chooses between a user-name login and an API-key login; this class does not tie the choice
    /// to which of the string fields must be filled.
    /// </summary>
    [DescriptionResourceClass(typeof(EnumCaptions))]
    public enum SmsUserTypes
    {
        [DescriptionResourceKey(nameof(EnumCaptions.UserName))]
        UserName,
        [DescriptionResourceKey(nameof(EnumCaptions.ApiKey))]
        ApiKey
    }

    public virtual string CountryCode { get; set; }
    public virtual string Email { get; set; }
    public virtual string EmailPassword { get; set; }
    public virtual string SmtpHost { get; set; }
    public virtual int Port { get; set; }
    public virtual string Signature { get; set; }
    public virtual SmsProviders SmsProvider { get; set; }
    public virtual SmsLanguages SmsLanguage { get; set; }
    public virtual SmsUserTypes SmsUserType { get; set; }
    public virtual string SmsUrl { get; set; }
    public virtual string SmsUserName { get; set; }
    public virtual string SmsPassword { get; set; }
    public virtual string SmsSenderName { get; set; }
    public virtual string SmsPhoneNumber { get; set; }
    public virtual string SmsApiParameter { get; set; }
    public virtual string BackgroundImagePath { get; set; }
    public virtual int SelectionRowHeight { get; set; }
    public virtual bool IsAutoTranslater { get; set; }
    public virtual bool IsSewingCompany { get; set; }
    public virtual bool DeleteTemplateAfterOpenning { get; set; }
}
