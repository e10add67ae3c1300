using System;
using System.Windows.Forms;
using PerpetuumSoft.Reporting.View;
using Publishing;

/// <summary>
/// Report preview with a bar above it: the style sheet list (first entry: none; the chosen sheet is
/// applied by ParameterPanel.ApplyReportFilter) and buttons that export the report to a PDF or
/// HTML file.
/// </summary>
internal sealed class ReportExportPanel : UserControl
{
    internal ReportViewer Viewer;
    internal ComboBox StyleComboBox;
    internal clsReport Report;
    private Panel toolPanel;
    private Button pdfButton;
    private Button htmlButton;

    public ReportExportPanel()
    {
        InitializeComponent();
        StyleComboBox.Items.Add(string.Empty);
        StyleComboBox.Items.AddRange(StyleSheetPickerForm.GetStyleSheetNames());
        StyleComboBox.SelectedIndex = 0;
    }

    private void InitializeComponent()
    {
        Viewer = new ReportViewer();
        StyleComboBox = new ComboBox();
        toolPanel = new Panel();
        pdfButton = new Button();
        htmlButton = new Button();
        SuspendLayout();
        toolPanel.Dock = DockStyle.Top;
        toolPanel.Height = 29;
        toolPanel.Name = "toolPanel";
        StyleComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        StyleComboBox.Location = new System.Drawing.Point(3, 4);
        StyleComboBox.Name = "styleComboBox";
        StyleComboBox.Size = new System.Drawing.Size(180, 21);
        pdfButton.Location = new System.Drawing.Point(189, 3);
        pdfButton.Name = "pdfButton";
        pdfButton.Size = new System.Drawing.Size(75, 23);
        pdfButton.Text = "PDF";
        pdfButton.Click += new EventHandler(OnExportClick);
        htmlButton.Location = new System.Drawing.Point(270, 3);
        htmlButton.Name = "htmlButton";
        htmlButton.Size = new System.Drawing.Size(75, 23);
        htmlButton.Text = "HTML";
        htmlButton.Click += new EventHandler(OnExportClick);
        toolPanel.Controls.Add(StyleComboBox);
        toolPanel.Controls.Add(pdfButton);
        toolPanel.Controls.Add(htmlButton);
        Viewer.Dock = DockStyle.Fill;
        Viewer.Name = "viewer";
        Controls.Add(Viewer);
        Controls.Add(toolPanel);
        Name = "ReportExportPanel";
        ResumeLayout(false);
    }

    /// <summary>
    /// Asks for the file and exports the report with its parameters' default values.
    /// </summary>
    private void OnExportClick(object sender, EventArgs e)
    {
        if (Report == null)
        {
            return;
        }
        bool pdf = sender == pdfButton;
        using (SaveFileDialog dialog = new SaveFileDialog())
        {
            dialog.Filter = pdf ? "PDF (*.pdf)|*.pdf" : "HTML (*.html)|*.html";
            if (dialog.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            if (pdf)
            {
                Report.ExportPdf(dialog.FileName, Report.GetAllParameters());
            }
            else
            {
                Report.ExportHtml(dialog.FileName, Report.GetAllParameters());
            }
        }
    }
}
