using System.Collections.Generic;
using System.Windows.Forms;

/// <summary>
/// One row of a tree-shaped log grid: its cells, its child records (a RowCollection) and the
/// grid that shows it (acf). The grid row of a record is the one whose Tag is the record.
/// </summary>
public sealed class DataRecord
{
    internal DataGridView acf;
    internal RowCollection ach;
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
    internal List<DataGridViewCell> adm()
    {
        if (cells.Count == 0)
        {
            if (acf == null || acf.Columns.Count == 0)
            {
                cells.Add(new DataGridViewTextBoxCell());
            }
            else
            {
                foreach (DataGridViewColumn column in acf.Columns)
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
    internal int acy()
    {
        if (acf != null)
        {
            foreach (DataGridViewRow row in acf.Rows)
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
    internal int acz()
    {
        return ach == null ? -1 : ach.IndexOf(this);
    }

    /// <summary>
    /// True while the record has child records (its row then shows an expand mark).
    /// </summary>
    internal bool adp()
    {
        return children.Count > 0;
    }

    internal void __nb35e4d6cf505025f026fb745(DataRecord child)
    {
        RedrawRow();
    }

    internal void __n7bf8cd795b752e29b30900ec(int index, DataRecord child)
    {
        RedrawRow();
    }

    internal void __n3a3a4f82b88952494b30308c(DataRecord child)
    {
        RedrawRow();
    }

    internal void __n5ba1529f4c4c9f0a9cf24730()
    {
        RedrawRow();
    }

    private void RedrawRow()
    {
        int rowIndex = acy();
        if (rowIndex >= 0)
        {
            acf.InvalidateRow(rowIndex);
        }
    }
}
