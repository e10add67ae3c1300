using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// The splash window Main shows while the program starts: the program's title and version. It
/// is closed on the first idle tick.
/// </summary>
internal sealed class AboutForm : Form
{
    internal AboutForm()
    {
        Label titleLabel = new Label();
        titleLabel.Dock = DockStyle.Fill;
        titleLabel.TextAlign = ContentAlignment.MiddleCenter;
        titleLabel.Font = new Font(Font.FontFamily, 14f, FontStyle.Bold);
        titleLabel.Text = UiHelper.GetApplicationTitle() + "\n" + FileVersionInfo.GetVersionInfo(typeof(AboutForm).Assembly.Location).ProductVersion;
        Controls.Add(titleLabel);
        FormBorderStyle = FormBorderStyle.FixedSingle;
        ControlBox = false;
        StartPosition = FormStartPosition.CenterScreen;
        ClientSize = new Size(360, 160);
    }
}
