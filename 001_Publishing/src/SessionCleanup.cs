/// <summary>
/// Run before the downloaded installer starts. The program then ends through Application.Exit,
/// whose close reason makes the main window's FormClosed handler skip saving the window state,
/// so it is saved here.
/// </summary>
internal static class SessionCleanup
{
    internal static void Run()
    {
        if (MainForm.Instance != null && !MainForm.Instance.IsDisposed)
        {
            MainForm.Instance.SaveWindowState();
        }
    }
}
