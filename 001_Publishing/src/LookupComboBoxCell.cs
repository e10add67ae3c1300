using System.Windows.Forms;

/// <summary>
/// Cell of a LookupComboBoxColumn. When editing starts it offers the column's display texts, so
/// the selected index matches the column's value array (LookupComboBoxColumn.GetSelectedValue).
/// </summary>
public sealed class LookupComboBoxCell : DataGridViewComboBoxCell
{
    public LookupComboBoxCell()
    {
    }

    public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
    {
        object[] displays = ((LookupComboBoxColumn)OwningColumn).GetItemDisplays();
        if (displays != null)
        {
            Items.Clear();
            Items.AddRange(displays);
        }
        base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
    }
}
