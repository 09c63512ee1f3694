/*
 * Describes a report layout and how it is output: the layout as bytes or a path, printer, copies,
 * dialog, email and receivers.
 */
namespace Data.VO.Commons;

public class ReportVO : EntityBase
{
    /// <summary>
    /// A short, so at most 32767 copies.
    /// </summary>
    public virtual short CopiesNumber { get; set; }
    public virtual string FormID { get; set; }
    public virtual bool IsDefault { get; set; }
    public virtual int Number { get; set; }
    public virtual string PrinterName { get; set; }
    public virtual byte[] ReportFile { get; set; }
    public virtual string ReportPath { get; set; }
    public virtual IList<ReportReceiverVO> ReportReceivers { get; set; } = new List<ReportReceiverVO>();
    public virtual bool SaveReportServer { get; set; }
    public virtual bool SendToCustomerSupplier { get; set; }
    public virtual bool SendToEmployee { get; set; }
    public virtual bool ShowDialog { get; set; }
    public virtual bool TimesByQuantity { get; set; }
    public virtual string EmailTo { get; set; }
    public virtual string Mode { get; set; }
    public virtual Guid PropertyId { get; set; }
}
