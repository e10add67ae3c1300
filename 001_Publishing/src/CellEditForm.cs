/*
 * Hosts a grid that the load handler looks up by the name "ResultDataGrid" anywhere among the
 * form's child controls, because InitializeComponent never creates it. If no control has that
 * name, the field stays null and the closing handler checks nothing. Closing while a grid cell is
 * being edited is cancelled and sent through the OK button, whose click only calls Close.
 */
using System.Windows.Forms;
using System;


public sealed partial class CellEditForm : Form
{
    public CellEditForm()
    {
        InitializeComponent();
    }

    // Click the winform OK button

    private void OkayButton_Click(object sender, EventArgs e)
    {
        Close();
    }
    private void SearchForm_Load(object sender, EventArgs e)
    {
        Control[] ctlArray = this.Controls.Find("ResultDataGrid", true);
        if (ctlArray.Length > 0)
        {
            ResultDataGrid = ctlArray[0] as DataGridView;
            if (ResultDataGrid.RowCount > 0 && ResultDataGrid.ColumnCount > 1)
            {
                // Moves the current cell to the second column and then back, so the grid ends with
                // the first cell of the first row current.
                ResultDataGrid.CurrentCell = ResultDataGrid[1, 0];
                ResultDataGrid.CurrentCell = ResultDataGrid[0, 0];
            }
        }
    }

    private void SearchForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        if (ResultDataGrid != null && ResultDataGrid.IsCurrentCellInEditMode)
        {
            e.Cancel = true;
            OkayButton.PerformClick();
        }
    }
   protected  override void Dispose(bool disposing)
{
    if (disposing)
    {
        if (components != null)
        {
                components.Dispose();

        }
    }
    base.Dispose(disposing);

}


}
