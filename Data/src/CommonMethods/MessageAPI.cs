using System.Diagnostics;

namespace Data.CommonMethods;

/// <summary>Opens WhatsApp chats with a prepared message.</summary>
public class MessageAPI
{
    /// <summary>The WhatsApp Web address of a chat with the number (digits only) and the text.</summary>
    public Task<string> GetWhatsAppURL(string cellPhone, string message)
    {
        var url = "https://web.whatsapp.com/send?phone=" + PhoneDigits(cellPhone)
                  + "&text=" + Uri.EscapeDataString(message ?? string.Empty);
        return Task.FromResult(url);
    }

    /// <summary>Opens the chat in the default browser; false when there is no number or nothing could be opened.</summary>
    public async Task<bool> WhatsAppOpen(string cellPhone, string message)
    {
        if (string.IsNullOrEmpty(PhoneDigits(cellPhone)))
            return false;
        try
        {
            var url = await GetWhatsAppURL(cellPhone, message);
            return Process.Start(new ProcessStartInfo(url) { UseShellExecute = true }) != null;
        }
        catch (Exception)
        {
            return false;
        }
    }

    private static string PhoneDigits(string cellPhone) =>
        new string((cellPhone ?? string.Empty).Where(char.IsDigit).ToArray());
}
