namespace AdvancedDataGridView
{
    using System.Windows.Forms;

    /// <summary>
    /// The cell that TreeGridColumn uses as its template. It shows its value as text.
    /// </summary>
    public class TreeGridCell : DataGridViewTextBoxCell
    {
    }
}
