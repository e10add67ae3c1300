/*
 * A grid combo-box column that keeps two parallel arrays, displays and values, set and read by the
 * caller. GetSelectedValue maps the editing combo box's selected index into the values array.
 */
using System.Windows.Forms;

public sealed class LookupComboBoxColumn : DataGridViewComboBoxColumn
{
    private object[] myItemDisplays;
    private object[] myItemValues;

    public LookupComboBoxColumn()
    {
        CellTemplate = (new LookupComboBoxCell());
    }

    public void SetItemValues(object[] itemValues)
    {
        myItemValues = itemValues;
    }

    public object[] GetItemValues()
    {
        return myItemValues;
    }

    public object GetSelectedValue()
    {
        object returnValue;
        var cell = DataGridView.EditingControl as ComboBox;
        // Index -1 (nothing selected), or an index past the end of the values array, gives null.
        // With 3 values, index 3 returns null and index 2 returns the third value.
        if (cell.SelectedIndex == -1 || cell.SelectedIndex >= GetItemValues().Length)
        {
            returnValue = null;
        } else
        {
            returnValue = GetItemValues()[cell.SelectedIndex];
        }
        return returnValue;
    }

    public void SetItemDisplays(object[] itemDisplays)
    {
        myItemDisplays = itemDisplays;
    }

    public object[] GetItemDisplays()
    {
        return myItemDisplays;
    }

}
