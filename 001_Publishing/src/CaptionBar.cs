using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Bar shown in place of an empty list: a caption and a link below it. Clicking the link calls
/// every handler added with AddHandler, with the bar as the argument.
/// </summary>
internal sealed class CaptionBar : UserControl
{
    private readonly Label captionLabel;
    private readonly LinkLabel actionLink;
    private ActionCallback actionHandlers;

    public CaptionBar()
    {
        captionLabel = new Label();
        actionLink = new LinkLabel();
        SuspendLayout();
        captionLabel.AutoSize = true;
        captionLabel.Location = new Point(8, 8);
        captionLabel.Font = new Font(Font, FontStyle.Bold);
        actionLink.AutoSize = true;
        actionLink.Location = new Point(8, 32);
        actionLink.LinkClicked += new LinkLabelLinkClickedEventHandler(OnLinkClicked);
        Controls.Add(captionLabel);
        Controls.Add(actionLink);
        BackColor = SystemColors.Info;
        ResumeLayout(false);
    }

    internal void SetCaption(string text, string linkText)
    {
        captionLabel.Text = text;
        actionLink.Text = linkText;
        actionLink.Top = captionLabel.Bottom + 8;
    }

    internal void AddHandler(ActionCallback handler)
    {
        actionHandlers += handler;
    }

    private void OnLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        if (actionHandlers != null)
        {
            actionHandlers(this);
        }
    }
}
