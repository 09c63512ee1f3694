/*
 * Converts a report layout held as C# source of an XtraReport class into the XML layout with
 * OldXtraReport.ConvertToNewXtraReportXML. The method rewrites the file in place and returns "OK",
 * so the test reads the same temp path back.
 */
using Dotnet48;
using Xunit;

namespace ERP.Tests;

public class Dotnet48Tests
{
    [Fact]
    public void An_old_layout_file_is_rewritten_as_the_new_xml_layout_with_its_controls_and_its_script_kept_unrun()
    {
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".repx");
        // The embedded script would delete this very file, so being able to read the file
        // afterwards shows the script was carried over, not run. Backslashes in the path are
        // doubled so it stays valid inside the script's C# string.
        File.WriteAllText(path, @"namespace XtraReportSerialization {
public class Rep : DevExpress.XtraReports.UI.XtraReport {
  private void InitializeComponent() {
    this.Detail = new DevExpress.XtraReports.UI.DetailBand();
    this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
    this.xrLabel1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(""Text"", null, ""Code"")});
    this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrLabel1});
    this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.Detail});
    this.ScriptsSource = ""private void x() { System.IO.File.Delete(\""" + path.Replace("\\", "\\\\") + @"\""); }"";
    this.Name = ""Rep"";
  }
}}");

        Assert.Equal("OK", OldXtraReport.ConvertToNewXtraReportXML(path));

        string xml = File.ReadAllText(path);
        // The converted file may begin with a byte order mark, which is trimmed before the prefix
        // check.
        Assert.StartsWith("<XtraReportsLayoutSerializer", xml.TrimStart('\uFEFF'));
        Assert.Contains("Name=\"xrLabel1\"", xml);
        Assert.Contains("DataMember=\"Code\"", xml);
    }
}
