using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Small dialog about one item, opened in a mode set before it is shown: 2 a contact, 3 an order
/// reference group, 5 product barcode printing, 6 the books of a royalty agreement. It shows the
/// item's title and id.
/// </summary>
internal sealed class ContactDialog : Form
{
    internal string ItemTitle = string.Empty;
    internal int ItemId = -1;
    private int mode;
    private Label titleLabel;
    private Label idLabel;
    private Button closeButton;

    public ContactDialog()
    {
        InitializeComponent();
    }

    internal void SetMode(int value)
    {
        mode = value;
    }

    private void InitializeComponent()
    {
        titleLabel = new Label();
        idLabel = new Label();
        closeButton = new Button();
        SuspendLayout();
        titleLabel.AutoSize = true;
        titleLabel.Location = new Point(12, 12);
        titleLabel.Name = "titleLabel";
        idLabel.AutoSize = true;
        idLabel.Location = new Point(12, 36);
        idLabel.Name = "idLabel";
        closeButton.DialogResult = DialogResult.OK;
        closeButton.Location = new Point(197, 64);
        closeButton.Name = "closeButton";
        closeButton.Size = new Size(75, 23);
        closeButton.Text = "OK";
        AcceptButton = closeButton;
        ClientSize = new Size(284, 99);
        Controls.Add(titleLabel);
        Controls.Add(idLabel);
        Controls.Add(closeButton);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "ContactDialog";
        StartPosition = FormStartPosition.CenterParent;
        ResumeLayout(false);
        PerformLayout();
    }

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        Text = mode.ToString(System.Globalization.CultureInfo.InvariantCulture);
        titleLabel.Text = ItemTitle;
        idLabel.Text = ItemId.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }
}
