using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// The backup settings of the open database (its SysVer row): where backups go, and whether and
/// after how many days the program reminds the user to back up when it closes.
/// </summary>
internal sealed class AdvancedOptionsForm : Form
{
    private readonly TextBox locationTextBox = new TextBox();
    private readonly CheckBox promptCheckBox = new CheckBox();
    private readonly NumericUpDown daysUpDown = new NumericUpDown();
    private readonly Button okButton = new Button();
    private Publishing.PublishingDataSet.SysVerDataTable sysVer;

    internal AdvancedOptionsForm()
    {
        Label locationLabel = new Label();
        locationLabel.SetBounds(12, 15, 100, 20);
        locationTextBox.SetBounds(115, 12, 230, 20);
        Button browseButton = new Button();
        browseButton.Text = "...";
        browseButton.SetBounds(351, 11, 30, 22);
        browseButton.Click += delegate
        {
            string folder = UiHelper.BrowseFolder();
            if (folder.Length > 0)
            {
                locationTextBox.Text = folder;
            }
        };
        promptCheckBox.SetBounds(12, 44, 280, 22);
        promptCheckBox.CheckedChanged += delegate { daysUpDown.Enabled = promptCheckBox.Checked; };
        daysUpDown.SetBounds(295, 44, 50, 20);
        daysUpDown.Minimum = 1;
        daysUpDown.Maximum = 365;
        okButton.Text = "OK";
        okButton.SetBounds(225, 80, 75, 23);
        okButton.Click += OnOkClick;
        Button cancelButton = new Button();
        cancelButton.Text = "Cancel";
        cancelButton.DialogResult = DialogResult.Cancel;
        cancelButton.SetBounds(306, 80, 75, 23);
        Controls.AddRange(new Control[] { locationLabel, locationTextBox, browseButton, promptCheckBox, daysUpDown, okButton, cancelButton });
        AcceptButton = okButton;
        CancelButton = cancelButton;
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        ClientSize = new Size(393, 115);
        Text = UiHelper.GetApplicationTitle();
        Load += OnFormLoad;
        new FormBinder(this);
    }

    /// <summary>
    /// Without an open database there is nothing to set, and OK stays disabled.
    /// </summary>
    private void OnFormLoad(object sender, EventArgs e)
    {
        try
        {
            sysVer = new Publishing.PublishingDataSet.SysVerDataTable();
            Publishing.clsConnection.LoadTable(sysVer);
            locationTextBox.Text = GetRow().IsBackupLocationNull() ? string.Empty : GetRow().BackupLocation;
            promptCheckBox.Checked = GetRow().PromptBackUp;
            daysUpDown.Value = Math.Max(daysUpDown.Minimum, Math.Min(daysUpDown.Maximum, GetRow().DaysToPrompt));
            daysUpDown.Enabled = promptCheckBox.Checked;
        }
        catch (Exception ex)
        {
            okButton.Enabled = false;
            UiHelper.ShowError(ex.Message);
        }
    }

    private void OnOkClick(object sender, EventArgs e)
    {
        try
        {
            GetRow().BackupLocation = locationTextBox.Text.Trim();
            GetRow().PromptBackUp = promptCheckBox.Checked;
            GetRow().DaysToPrompt = (int)daysUpDown.Value;
            Publishing.clsConnection.SaveTable(sysVer, null);
            Close();
        }
        catch (Exception ex)
        {
            UiHelper.ShowError(ex.Message);
        }
    }

    private Publishing.PublishingDataSet.solvoliaSysVerRow GetRow()
    {
        return (Publishing.PublishingDataSet.solvoliaSysVerRow)sysVer.Rows[0];
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && sysVer != null)
        {
            sysVer.Dispose();
        }
        base.Dispose(disposing);
    }
}
