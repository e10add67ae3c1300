using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Text box that paints a grey hint while it is empty and not focused (CueTextComboBox does the
/// same for a combo box). The hint is painted only, so Text stays the user's text.
/// </summary>
public sealed class PlaceholderTextBox : TextBox
{
    private const int WM_PAINT = 0x000F;

    private bool placeholderEnabled;
    private bool selectAllOnEnter;
    private string placeholderText = string.Empty;
    private Font placeholderFont;
    private Color placeholderColor = SystemColors.GrayText;

    public PlaceholderTextBox()
    {
    }

    public void SetPlaceholderEnabled(bool enabled)
    {
        placeholderEnabled = enabled;
        Invalidate();
    }

    public void SetSelectAllOnEnter(bool selectAll)
    {
        selectAllOnEnter = selectAll;
    }

    public void SetPlaceholderText(string text)
    {
        placeholderText = text ?? string.Empty;
        Invalidate();
    }

    public void SetPlaceholderFont(Font font)
    {
        placeholderFont = font;
        Invalidate();
    }

    public void SetPlaceholderColor(Color color)
    {
        placeholderColor = color;
        Invalidate();
    }

    protected override void OnEnter(EventArgs e)
    {
        base.OnEnter(e);
        if (selectAllOnEnter)
        {
            SelectAll();
        }
        Invalidate();
    }

    protected override void OnLeave(EventArgs e)
    {
        base.OnLeave(e);
        Invalidate();
    }

    protected override void OnTextChanged(EventArgs e)
    {
        base.OnTextChanged(e);
        Invalidate();
    }

    protected override void WndProc(ref Message m)
    {
        base.WndProc(ref m);
        if (m.Msg == WM_PAINT && placeholderEnabled && TextLength == 0 && !Focused && placeholderText.Length > 0)
        {
            using (Graphics graphics = CreateGraphics())
            {
                TextRenderer.DrawText(graphics, placeholderText, placeholderFont ?? Font, ClientRectangle, placeholderColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            }
        }
    }
}
