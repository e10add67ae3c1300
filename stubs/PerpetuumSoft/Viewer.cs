// Stand-in for PerpetuumSoft Reporting's preview control (PerpetuumSoft.Reporting.View ReportViewer and
// Zoom): only the members the program calls. The viewer shows the rendered document of its source, which
// the stand-in engine leaves blank, and keeps the current page number.
using System.Windows.Forms;
using PerpetuumSoft.Reporting.Components;
using PerpetuumSoft.Reporting.DOM;

namespace PerpetuumSoft.Reporting.View
{
    public class Zoom
    {
    }

    public class ReportViewer : UserControl
    {
        private IReportSource source;
        private int pageIndex;

        public Zoom Zoom { get; set; } = new Zoom();

        public Document Document { get; private set; }

        public IReportSource Source
        {
            get { return source; }
            set
            {
                source = value;
                RefreshReport();
            }
        }

        public void RefreshReport()
        {
            if (source != null && source.Document == null)
            {
                source.RenderDocument();
            }
            Document = source == null ? null : source.Document;
            pageIndex = 0;
            Invalidate();
        }

        public void NextPage()
        {
            if (Document != null && pageIndex < Document.Pages.Count - 1)
            {
                pageIndex++;
                Invalidate();
            }
        }

        public void PreviousPage()
        {
            if (pageIndex > 0)
            {
                pageIndex--;
                Invalidate();
            }
        }
    }
}
