using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Chooses how often the program looks for updates.
/// </summary>
internal sealed class HexForm : Form
{
    private readonly RadioButton promptRadio = new RadioButton();
    private readonly RadioButton automaticRadio = new RadioButton();
    private readonly RadioButton neverRadio = new RadioButton();

    internal HexForm()
    {
        promptRadio.Text = UpdateFrequency.Prompt.ToString();
        automaticRadio.Text = UpdateFrequency.Automatic.ToString();
        neverRadio.Text = UpdateFrequency.nee.ToString();
        promptRadio.SetBounds(12, 12, 320, 22);
        automaticRadio.SetBounds(12, 38, 320, 22);
        neverRadio.SetBounds(12, 64, 320, 22);
        Button okButton = new Button();
        okButton.Text = "OK";
        okButton.SetBounds(176, 98, 75, 23);
        okButton.Click += delegate
        {
            Frequency = automaticRadio.Checked ? UpdateFrequency.Automatic : neverRadio.Checked ? UpdateFrequency.nee : UpdateFrequency.Prompt;
            Close();
        };
        Button cancelButton = new Button();
        cancelButton.Text = "Cancel";
        cancelButton.DialogResult = DialogResult.Cancel;
        cancelButton.SetBounds(257, 98, 75, 23);
        Controls.AddRange(new Control[] { promptRadio, automaticRadio, neverRadio, okButton, cancelButton });
        AcceptButton = okButton;
        CancelButton = cancelButton;
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        ClientSize = new Size(344, 133);
        Text = UiHelper.GetApplicationTitle();
        Load += delegate
        {
            automaticRadio.Checked = Frequency == UpdateFrequency.Automatic;
            neverRadio.Checked = Frequency == UpdateFrequency.nee;
            promptRadio.Checked = !automaticRadio.Checked && !neverRadio.Checked;
        };
        new FormBinder(this);
    }

    /// <summary>
    /// The frequency shown when the dialog opens; OK replaces it with the chosen one.
    /// </summary>
    internal UpdateFrequency Frequency { get; set; }
}
