using System.Collections.Generic;
using System.IO;
using Publishing;
using Xunit;

// The program's own code computing through a stand-in for outside code that does real work.
public class OutsideCodeTests
{
    [Fact]
    public void ReportIsExportedAsPdfWithItsStyleSheet()
    {
        var report = new clsReport(new List<string>());
        report.BuildReport();
        report.SetStyleSheet("Plain");
        string styleSheets = Path.Combine(clsReport.GetReportDirectory(), ResourceStrings.ResolveString(-1285137646));
        Directory.CreateDirectory(styleSheets);
        string styleSheet = Path.ChangeExtension(Path.Combine(styleSheets, "Plain"), ResourceStrings.ResolveString(-1285220117));
        File.WriteAllText(styleSheet, "<StyleSheet />");
        string pdfFile = Path.Combine(Path.GetTempPath(), "OutsideCodeTests.pdf");
        File.Delete(pdfFile);

        Assert.True(report.ExportPdf(pdfFile, new List<ColumnDescriptor>()));
        Assert.StartsWith("%PDF-", File.ReadAllText(pdfFile));
        File.Delete(pdfFile);
        File.Delete(styleSheet);
    }
}
