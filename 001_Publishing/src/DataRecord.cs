using System.Collections.Generic;
using System.Windows.Forms;

/// <summary>
/// One row of a tree-shaped log grid: its cells, its child records (a RowCollection) and the
/// grid that shows it. The grid row of a record is the one whose Tag is the record.
/// </summary>
public sealed class DataRecord
{
    internal DataGridView grid;
    internal RowCollection siblings;
    private readonly RowCollection children;
    private readonly List<DataGridViewCell> cells = new List<DataGridViewCell>();

    public DataRecord()
    {
        children = new RowCollection(this);
    }

    /// <summary>
    /// The cells, one per column of the grid; built on first use, a single text cell while the
    /// record has no grid.
    /// </summary>
    internal List<DataGridViewCell> GetCells()
    {
        if (cells.Count == 0)
        {
            if (grid == null || grid.Columns.Count == 0)
            {
                cells.Add(new DataGridViewTextBoxCell());
            }
            else
            {
                foreach (DataGridViewColumn column in grid.Columns)
                {
                    cells.Add((DataGridViewCell)column.CellTemplate.Clone());
                }
            }
        }
        return cells;
    }

    /// <summary>
    /// Index of the grid row that shows this record, -1 when none does.
    /// </summary>
    internal int GetGridRowIndex()
    {
        if (grid != null)
        {
            foreach (DataGridViewRow row in grid.Rows)
            {
                if (row.Tag == this)
                {
                    return row.Index;
                }
            }
        }
        return -1;
    }

    /// <summary>
    /// Position of this record among its siblings.
    /// </summary>
    internal int GetSiblingIndex()
    {
        return siblings == null ? -1 : siblings.IndexOf(this);
    }

    /// <summary>
    /// True while the record has child records (its row then shows an expand mark).
    /// </summary>
    internal bool HasChildren()
    {
        return children.Count > 0;
    }

    internal void OnChildAdded(DataRecord child)
    {
        RedrawRow();
    }

    internal void OnChildInserted(int index, DataRecord child)
    {
        RedrawRow();
    }

    internal void OnChildRemoved(DataRecord child)
    {
        RedrawRow();
    }

    internal void OnChildrenCleared()
    {
        RedrawRow();
    }

    private void RedrawRow()
    {
        int rowIndex = GetGridRowIndex();
        if (rowIndex >= 0)
        {
            grid.InvalidateRow(rowIndex);
        }
    }
}
