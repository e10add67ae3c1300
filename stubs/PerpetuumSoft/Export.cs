// Stand-in for PerpetuumSoft Reporting's export filters (PerpetuumSoft.Reporting.Export.Pdf PdfExportFilter,
// PerpetuumSoft.Reporting.Export.Html HtmlExportFilter and ImagesFormat): only the members the program
// calls. The stand-in engine renders no content, so each filter writes a file of the document's blank
// pages. The Csv, Excel, ExcelXml and Rtf namespaces are imported by the program and hold nothing it calls.
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text;
using PerpetuumSoft.Reporting.DOM;

namespace PerpetuumSoft.Reporting.Export.Pdf
{
    public class PdfExportFilter : Component
    {
        public void Export(Document document, string fileName, bool showDialog)
        {
            int pageCount = System.Math.Max(1, document.Pages.Count);
            List<string> objects = new List<string>();
            objects.Add("<< /Type /Catalog /Pages 2 0 R >>");
            StringBuilder kids = new StringBuilder();
            for (int i = 0; i < pageCount; i++)
            {
                kids.Append(3 + i).Append(" 0 R ");
            }
            objects.Add("<< /Type /Pages /Kids [ " + kids + "] /Count " + pageCount + " >>");
            for (int i = 0; i < pageCount; i++)
            {
                objects.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] >>");
            }
            StringBuilder pdf = new StringBuilder("%PDF-1.4\n");
            List<int> offsets = new List<int>();
            for (int i = 0; i < objects.Count; i++)
            {
                offsets.Add(pdf.Length);
                pdf.Append(i + 1).Append(" 0 obj\n").Append(objects[i]).Append("\nendobj\n");
            }
            int xref = pdf.Length;
            pdf.Append("xref\n0 ").Append(objects.Count + 1).Append("\n0000000000 65535 f \n");
            foreach (int offset in offsets)
            {
                pdf.Append(offset.ToString("D10")).Append(" 00000 n \n");
            }
            pdf.Append("trailer\n<< /Size ").Append(objects.Count + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            File.WriteAllText(fileName, pdf.ToString(), Encoding.ASCII);
        }
    }
}

namespace PerpetuumSoft.Reporting.Export.Html
{
    public enum ImagesFormat
    {
        Gif
    }

    public class HtmlExportFilter : Component
    {
        public ImagesFormat ImagesFormat { get; set; }

        public void Export(Document document, string fileName, bool showDialog)
        {
            StringBuilder html = new StringBuilder("<!DOCTYPE html>\n<html><head><meta charset=\"utf-8\"></head><body>\n");
            for (int i = 0; i < document.Pages.Count; i++)
            {
                html.Append("<div class=\"page\"></div>\n");
            }
            html.Append("</body></html>\n");
            File.WriteAllText(fileName, html.ToString(), Encoding.UTF8);
        }
    }
}

namespace PerpetuumSoft.Reporting.Export.Csv
{
    internal static class NamespaceMarker
    {
    }
}

namespace PerpetuumSoft.Reporting.Export.Excel
{
    internal static class NamespaceMarker
    {
    }
}

namespace PerpetuumSoft.Reporting.Export.ExcelXml
{
    internal static class NamespaceMarker
    {
    }
}

namespace PerpetuumSoft.Reporting.Export.Rtf
{
    internal static class NamespaceMarker
    {
    }
}
