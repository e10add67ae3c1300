/*
 * Preview dialog whose export panel fills the form; it is centred on screen and kept off the
 * taskbar.
 */
using System.Windows.Forms;
using Syncfusion.Windows.Forms;

public sealed class ReportViewerForm : Form {
    private System.ComponentModel.IContainer components;
    private ReportExportPanel exportPanel;

    public ReportViewerForm() { InitializeComponent(); }

    /// <summary>
    /// Passes the report to the panel and feeds the panel's viewer from the report's inline slot.
    /// </summary>
    public ReportViewerForm(Publishing.clsReport report)
    {
        this.InitializeComponent();
        this.exportPanel.Report = report;
        this.exportPanel.Viewer.Source = (PerpetuumSoft.Reporting.Components.IReportSource) report.GetInlineSlot();
    }

    protected override void Dispose(bool flag)
    {
        if (flag && this.components != null)
            this.components.Dispose();
        base.Dispose(flag);
    }

    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportViewerForm));
        exportPanel = new ReportExportPanel();
        SuspendLayout();
        exportPanel.Dock = DockStyle.Fill;
        exportPanel.Location = new System.Drawing.Point(0, 0);
        exportPanel.Name = "comments";
        exportPanel.Size = new System.Drawing.Size(749, 707);
        exportPanel.TabIndex = 0;
        AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(749, 707);
        Controls.Add((Control) exportPanel);
        Icon = (System.Drawing.Icon) resources.GetObject("$this.Icon");
        Name = "ReportViewer";
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterScreen;
        Text = "Report preview";
        ResumeLayout(false);
    }
}
