using System.ComponentModel;
using System.Windows.Forms;

/// <summary>
/// Cell of a LookupComboBoxColumn. It shows its value as text (the forms store display texts that
/// need not be among the items), and when editing starts it offers the column's display texts, so
/// the selected index matches the column's value array (LookupComboBoxColumn.GetSelectedValue).
/// </summary>
public sealed class LookupComboBoxCell : DataGridViewComboBoxCell
{
    public LookupComboBoxCell()
    {
    }

    protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
    {
        return value == null ? string.Empty : value.ToString();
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
