/*
 * Manages branches through one BranchDAO. GetById returns a stored branch or a numbered new one,
 * Persist checks the names, the code and the single company record before saving, and Delete loads
 * by id first. ZatcaRegister posts the branch's certificate request to its configured address and
 * writes the returned token and secret onto the branch object only; the caller must persist the
 * branch afterwards. ImageToByteArray turns a picture into PNG bytes.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.Net.Http;
using System.Text;
using System.Text.RegularExpressions;
using Business;
using Data;
using Data.DAO.Commons;
using Data.VO.Commons;

namespace FDM.Commons;

public class BranchFDM : FDMBase
{
    private readonly BranchDAO _dao = new();

    public Task<IList<BranchVO>> GetByAll(string text) => _dao.GetBy(text);

    /// <summary>The stored branch, or a new one with the next number for an empty id.</summary>
    public async Task<BranchVO> GetById(Guid id)
    {
        // Guid.Empty asks for a new branch.
        if (id != Guid.Empty)
            return await _dao.GetBy<BranchVO>(id);
        int number = await _dao.GetNextUniqueNumber(new BranchVO());
        // A new branch is an enabled main branch with an empty contact, so Contact is not null on
        // it.
        return new BranchVO { Number = number, Code = number.ToString(), Type = BranchVO.Types.Main, IsBranchEnabled = true, Contact = new ContactVO() };
    }

    public async Task<string> Persist(BranchVO branch)
    {
        if (string.IsNullOrWhiteSpace(branch.LocalName) && string.IsNullOrWhiteSpace(branch.EnglishName))
            throw new BEException("", BEException.MessageNumber.NameIsEmpty);
        // An empty code is refused here rather than filled from the number.
        if (string.IsNullOrWhiteSpace(branch.Code))
            throw new BEException("Code", BEException.MessageNumber.FieldIsRequired);
        if (await _dao.IsCodeExist<BranchVO>(branch.Id, branch.Code))
            throw new BEException(branch.Code, BEException.MessageNumber.CodeExist);
        // There is one company record.
        if (branch.Type == BranchVO.Types.Company && await _dao.IsCompanyExist(branch.Id))
            throw new BEException(branch.Name, BEException.MessageNumber.NameIsExist);
        // The number is filled only after every check has passed.
        if (branch.Number == 0)
            branch.Number = await _dao.GetNextUniqueNumber(branch);
        return await _dao.PersistAsync(branch);
    }

    public async Task<string> Delete(Guid id)
    {
        // A missing id throws instead of handing null to DeleteAsync.
        var branch = await _dao.GetBy<BranchVO>(id) ?? throw new BEException("Branch", BEException.MessageNumber.FieldIsNull);
        return await _dao.DeleteAsync(branch);
    }

    /// <summary>The picture as PNG bytes (null for no picture).</summary>
    public byte[] ImageToByteArray(Image image)
    {
        // Null in gives null out, not an empty array.
        if (image == null)
            return null;
        // ToArray copies the bytes out before the stream is disposed on return.
        using var stream = new MemoryStream();
        image.Save(stream, ImageFormat.Png);
        return stream.ToArray();
    }

    /// <summary>
    /// Registers the branch as an e-invoicing unit with the tax authority (ZATCA): sends the
    /// certificate request with the one-time password to the branch's ZATCA address and keeps
    /// the security token and secret it answers with.
    /// </summary>
    public string ZatcaRegister(ref BranchVO branch)
    {
        // All three fields are checked in this order before any network call, and the first
        // missing one is reported.
        if (string.IsNullOrWhiteSpace(branch.ZatcaLink))
            throw new BEException("ZATCA Link", BEException.MessageNumber.FieldIsRequired);
        if (string.IsNullOrWhiteSpace(branch.Otp))
            throw new BEException("OTP", BEException.MessageNumber.FieldIsRequired);
        if (string.IsNullOrWhiteSpace(branch.CertificateContent))
            throw new BEException("Certificate", BEException.MessageNumber.FieldIsRequired);

        // The certificate text is trimmed, taken as UTF-8 and Base64-encoded for the csr field of
        // the JSON body.
        string csr = Convert.ToBase64String(Encoding.UTF8.GetBytes(branch.CertificateContent.Trim()));
        using var client = new HttpClient();
        // A trailing slash on the link is dropped, so a link ending in "/" still joins as a single
        // "/compliance".
        using var request = new HttpRequestMessage(HttpMethod.Post, branch.ZatcaLink.TrimEnd('/') + "/compliance")
        {
            Content = new StringContent("{\"csr\":\"" + csr + "\"}", Encoding.UTF8, "application/json")
        };
        // The OTP goes trimmed in its own header; Accept-Version is fixed at V2.
        request.Headers.Add("OTP", branch.Otp.Trim());
        request.Headers.Add("Accept-Version", "V2");
        // The method waits synchronously for both the response and its body.
        using var response = client.SendAsync(request).GetAwaiter().GetResult();
        string body = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
        // A non-success status throws with the code, reason and body, and the branch is left
        // unchanged.
        if (!response.IsSuccessStatusCode)
            throw new InvalidOperationException($"ZATCA: {(int)response.StatusCode} {response.ReasonPhrase} {body}");

        // A field missing from the answer leaves null on the branch.
        branch.BinarySecurityToken = JsonField(body, "binarySecurityToken");
        branch.Secret = JsonField(body, "secret");
        // The branch is not saved here; the message asks the user to save it.
        return AppBaseEntity.RightToLeft ? "تم التسجيل لدى هيئة الزكاة، احفظ الفرع" : "Registered with ZATCA; save the branch to keep it";
    }

    private static string JsonField(string json, string name)
    {
        // A regex, not a JSON parser: it takes the first "name": "value" pair, spaces allowed
        // around the colon, and the value up to the next quote, so {"secret": "abc"} gives abc.
        var match = Regex.Match(json, "\"" + name + "\"\\s*:\\s*\"([^\"]*)\"");
        return match.Success ? match.Groups[1].Value : null;
    }
}
