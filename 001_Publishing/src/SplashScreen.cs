using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// The "please wait" window of long tasks: a title and a status line. ShowStatus writes the
/// status line of the newest one.
/// </summary>
internal sealed class SplashScreen : Form
{
    private readonly Label statusLabel = new Label();

    /// <summary>
    /// The newest progress window; check IsDisposed before use.
    /// </summary>
    internal static SplashScreen Instance;

    internal SplashScreen(string title)
    {
        Label titleLabel = new Label();
        titleLabel.Dock = DockStyle.Top;
        titleLabel.Height = 40;
        titleLabel.TextAlign = ContentAlignment.MiddleCenter;
        titleLabel.Font = new Font(Font, FontStyle.Bold);
        titleLabel.Text = title;
        statusLabel.Dock = DockStyle.Fill;
        statusLabel.TextAlign = ContentAlignment.MiddleCenter;
        Controls.Add(statusLabel);
        Controls.Add(titleLabel);
        FormBorderStyle = FormBorderStyle.FixedSingle;
        ControlBox = false;
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        ClientSize = new Size(360, 110);
        Text = title;
        Instance = this;
    }

    /// <summary>
    /// Shows the window over the owner and paints it at once, before the work starts.
    /// </summary>
    internal void ShowWithOwner(Form owner)
    {
        if (owner != null && !owner.IsDisposed)
        {
            StartPosition = FormStartPosition.Manual;
            Location = new Point(owner.Left + (owner.Width - Width) / 2, owner.Top + (owner.Height - Height) / 2);
            Show(owner);
        }
        else
        {
            StartPosition = FormStartPosition.CenterScreen;
            Show();
        }
        Refresh();
    }

    /// <summary>
    /// Writes the status line of the open progress window, if any. Also safe from a worker thread.
    /// </summary>
    internal static void ShowStatus(string text)
    {
        SplashScreen splash = Instance;
        if (splash == null || splash.IsDisposed)
        {
            return;
        }
        if (splash.InvokeRequired)
        {
            splash.BeginInvoke(new Action<string>(splash.SetStatus), text);
        }
        else
        {
            splash.SetStatus(text);
        }
    }

    private void SetStatus(string text)
    {
        if (!IsDisposed)
        {
            statusLabel.Text = text;
            statusLabel.Refresh();
        }
    }
}
