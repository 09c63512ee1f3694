namespace Data.VO.HR;

/// <summary>A document that can carry a signature on its printed form (see PrintHelper.SignAndAttachePDFToObject).</summary>
public interface ISignature
{
    bool HasSignature { get; set; }
    byte[] Signature { get; set; }
}
