// Stand-in for SearchableControls.SearchableTextBox (a text box with find support): the program uses only
// members of the Windows Forms TextBox, so the stand-in is a TextBox.
using System.Windows.Forms;

namespace SearchableControls
{
    public class SearchableTextBox : TextBox
    {
    }
}
