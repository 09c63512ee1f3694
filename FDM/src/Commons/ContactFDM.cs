/*
 * Validates a contact, throwing BEException at the first broken rule; it stores nothing.
 */
using System.Text.RegularExpressions;
using Business;
using Data.VO.Commons;

namespace FDM.Commons;

public class ContactFDM : FDMBase
{
    /// <summary>A contact needs a name; an e-mail given must look like one.</summary>
    public void validate(ContactVO contact)
    {
        if (string.IsNullOrWhiteSpace(contact.LocalName) && string.IsNullOrWhiteSpace(contact.EnglishName))
            throw new BEException("", BEException.MessageNumber.NameIsEmpty);
        if (!string.IsNullOrWhiteSpace(contact.Email) && !Regex.IsMatch(contact.Email.Trim(), @"^[^@\s]+@[^@\s]+\.[^@\s]+$"))
            throw new BEException(contact.Email, BEException.MessageNumber.InvalidFormat);
    }
}
