using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Enter a licence key, or ask for a trial. A key that TryParseKey accepts is stored in the
/// registry value that MainForm.CheckTrial reads, and Activated is set.
/// </summary>
internal sealed class LicenseForm : Form
{
    private readonly TextBox keyTextBox = new TextBox();

    /// <summary>
    /// A key was accepted and stored.
    /// </summary>
    internal new bool Activated;

    /// <summary>
    /// The user asked for a trial; the main window then closes.
    /// </summary>
    internal bool TrialRequested;

    internal LicenseForm()
    {
        Label keyLabel = new Label();
        keyLabel.SetBounds(12, 15, 90, 20);
        keyTextBox.SetBounds(105, 12, 260, 20);
        Button okButton = new Button();
        okButton.Text = "OK";
        okButton.SetBounds(128, 48, 75, 23);
        okButton.Click += OnOkClick;
        Button trialButton = new Button();
        trialButton.Text = "Trial";
        trialButton.SetBounds(209, 48, 75, 23);
        trialButton.Click += delegate
        {
            TrialRequested = true;
            Close();
        };
        Button cancelButton = new Button();
        cancelButton.Text = "Cancel";
        cancelButton.DialogResult = DialogResult.Cancel;
        cancelButton.SetBounds(290, 48, 75, 23);
        Controls.AddRange(new Control[] { keyLabel, keyTextBox, okButton, trialButton, cancelButton });
        AcceptButton = okButton;
        CancelButton = cancelButton;
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        ClientSize = new Size(377, 83);
        Text = UiHelper.GetApplicationTitle();
        new FormBinder(this);
    }

    private void OnOkClick(object sender, EventArgs e)
    {
        string key = keyTextBox.Text.Trim();
        string decoded;
        if (!TryParseKey(key, out decoded))
        {
            keyTextBox.Focus();
            return;
        }
        RegistryHelper.SetRegistryValue(ResourceStrings.ResolveString(-1285317437), key);
        Activated = true;
        Close();
    }

    /// <summary>
    /// Reads a licence key. No rule in the program verifies a key, so none is accepted.
    /// </summary>
    internal static bool TryParseKey(string key, out string decoded)
    {
        decoded = string.Empty;
        return false;
    }
}
