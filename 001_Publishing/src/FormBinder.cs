using System.Windows.Forms;

/// <summary>
/// Made for every form right after InitializeComponent. No caller keeps the object or reads
/// anything from it, and no caller needs anything done to the form beyond its construction.
/// </summary>
internal sealed class FormBinder
{
    internal FormBinder(Form form)
    {
    }
}
