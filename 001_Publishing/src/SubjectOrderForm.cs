using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Edits the subject list (rename, add, delete, reorder) through a grid. Each grid row's Tag holds
/// its data row, and changes stay in SubjectsDataSet until Save.
/// </summary>
public sealed class SubjectOrderForm : Form
{
    private IContainer components;
    private DataGridView subjectsGrid;
    private Button cancelButton;
    private Button saveButton;
    private DataGridViewTextBoxColumn descriptionColumn;
    private DataGridViewTextBoxColumn extraDescriptionColumn;
    private Button deleteButton;
    private Button moveUpButton;
    private Button moveDownButton;
    internal Publishing.PublishingDataSet SubjectsDataSet;
    /// <summary>
    /// This holds the last data row made by CreateSubjectRow. It is cleared on save if that row was
    /// deleted.
    /// </summary>
    internal Publishing.PublishingDataSet.solvoliaSubjectsRow PendingRow;
    internal ProductEditor DataHost;
    /// <summary>
    /// Set while DeleteButton moves the current cell and removes a row. The validation and
    /// current-cell handlers then ignore those transient events.
    /// </summary>
    private bool suppressRowEvents;
    /// <summary>
    /// Starts true and becomes false only after a successful save and commit.
    /// </summary>
    internal bool Saved = true;

    public SubjectOrderForm()
    {
        InitializeComponent();
        new FormBinder(this);
        SubjectsDataSet = new Publishing.PublishingDataSet();
        // The table is filled here so the Load handler can build grid rows from it.
        Publishing.clsConnection.FillTableFromQuery(SubjectsDataSet.GetSubjects(), ResourceStrings.ResolveString(-1285553365));
        subjectsGrid.RowValidated += new DataGridViewCellEventHandler(SubjectsGrid_RowValidated);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(SubjectOrderForm));
        subjectsGrid = new DataGridView();
        descriptionColumn = new DataGridViewTextBoxColumn();
        cancelButton = new Button();
        saveButton = new Button();
        deleteButton = new Button();
        extraDescriptionColumn = new DataGridViewTextBoxColumn();
        moveUpButton = new Button();
        moveDownButton = new Button();
        ((ISupportInitialize)subjectsGrid).BeginInit();
        this.SuspendLayout();
        // 
        // subjectsGrid
        // 
        subjectsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        subjectsGrid.Columns.AddRange(new DataGridViewColumn[] { descriptionColumn });
        subjectsGrid.Dock = DockStyle.Left;
        subjectsGrid.Location = new Point(0, 0);
        subjectsGrid.MultiSelect = false;
        subjectsGrid.Name = ResourceStrings.ResolveString(-1285314047);
        subjectsGrid.Size = new Size(284, 273);
        subjectsGrid.TabIndex = 8;
        subjectsGrid.UserDeletingRow += new DataGridViewRowCancelEventHandler(SubjectsGrid_UserDeletingRow);
        subjectsGrid.CellValidating += new DataGridViewCellValidatingEventHandler(SubjectsGrid_CellValidating);
        subjectsGrid.CellPainting += new DataGridViewCellPaintingEventHandler(SubjectsGrid_CellPainting);
        subjectsGrid.CurrentCellChanged += new EventHandler(SubjectsGrid_CurrentCellChanged);
        // 
        // descriptionColumn
        // 
        descriptionColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
        descriptionColumn.HeaderText = ResourceStrings.ResolveString(-1285314682);
        descriptionColumn.Name = ResourceStrings.ResolveString(-1285309828);
        // 
        // cancelButton
        // 
        cancelButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        cancelButton.CausesValidation = false;
        cancelButton.Location = new Point(290, 36);
        cancelButton.Name = ResourceStrings.ResolveString(-1285356503);
        cancelButton.Size = new Size(75, 23);
        cancelButton.TabIndex = 11;
        cancelButton.Text = ResourceStrings.ResolveString(-1285356368);
        cancelButton.UseVisualStyleBackColor = true;
        cancelButton.Click += new EventHandler(CancelButton_Click);
        // 
        // saveButton
        // 
        saveButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        saveButton.Location = new Point(290, 7);
        saveButton.Name = ResourceStrings.ResolveString(-1285356519);
        saveButton.Size = new Size(75, 23);
        saveButton.TabIndex = 10;
        saveButton.Text = ResourceStrings.ResolveString(-1285313662);
        saveButton.UseVisualStyleBackColor = true;
        saveButton.Click += new EventHandler(SaveButton_Click);
        // 
        // deleteButton
        // 
        deleteButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        deleteButton.CausesValidation = false;
        deleteButton.Location = new Point(290, 65);
        deleteButton.Name = ResourceStrings.ResolveString(-1285356539);
        deleteButton.Size = new Size(75, 23);
        deleteButton.TabIndex = 12;
        deleteButton.Text = ResourceStrings.ResolveString(-1285355530);
        deleteButton.UseVisualStyleBackColor = true;
        deleteButton.Click += new EventHandler(DeleteButton_Click);
        // 
        // extraDescriptionColumn
        // 
        extraDescriptionColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
        extraDescriptionColumn.HeaderText = ResourceStrings.ResolveString(-1285314682);
        extraDescriptionColumn.Name = ResourceStrings.ResolveString(-1285310411);
        // 
        // moveUpButton
        // 
        moveUpButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        moveUpButton.CausesValidation = false;
        moveUpButton.Location = new Point(290, 94);
        moveUpButton.Name = ResourceStrings.ResolveString(-1285159955);
        moveUpButton.Size = new Size(75, 23);
        moveUpButton.TabIndex = 13;
        moveUpButton.Text = ResourceStrings.ResolveString(-1285176184);
        moveUpButton.UseVisualStyleBackColor = true;
        moveUpButton.Visible = false;
        moveUpButton.Click += new EventHandler(MoveUpButton_Click);
        // 
        // moveDownButton
        // 
        moveDownButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        moveDownButton.CausesValidation = false;
        moveDownButton.Location = new Point(290, 123);
        moveDownButton.Name = ResourceStrings.ResolveString(-1285159938);
        moveDownButton.Size = new Size(75, 23);
        moveDownButton.TabIndex = 14;
        moveDownButton.Text = ResourceStrings.ResolveString(-1285176199);
        moveDownButton.UseVisualStyleBackColor = true;
        moveDownButton.Visible = false;
        moveDownButton.Click += new EventHandler(MoveDownButton_Click);
        // 
        // SubjectOrderForm
        // 
        this.AutoScaleDimensions = new SizeF(6f, 13f);
        this.AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(377, 273);
        this.Controls.Add(moveDownButton);
        this.Controls.Add(moveUpButton);
        this.Controls.Add(deleteButton);
        this.Controls.Add(cancelButton);
        this.Controls.Add(saveButton);
        this.Controls.Add(subjectsGrid);
        Icon = (Icon)resources.GetObject(ResourceStrings.ResolveString(-1285324672));
        MaximizeBox = false;
        MinimizeBox = false;
        this.Name = ResourceStrings.ResolveString(-1285176216);
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        this.Text = ResourceStrings.ResolveString(-1285542848);
        Load += new EventHandler(SubjectOrderForm_Load);
        ((ISupportInitialize)subjectsGrid).EndInit();
        this.ResumeLayout(false);
    }

    /// <summary>
    /// When a row is left, its text is copied into its data row, which is created if missing. A
    /// new-row placeholder that still carries a data row deletes it.
    /// </summary>
    private void SubjectsGrid_RowValidated(object sender, DataGridViewCellEventArgs e)
    {
        if (suppressRowEvents)
            return;
        Publishing.PublishingDataSet.solvoliaSubjectsRow row;
        if (!subjectsGrid.Rows[e.RowIndex].IsNewRow)
        {
            row = (Publishing.PublishingDataSet.solvoliaSubjectsRow)subjectsGrid.Rows[e.RowIndex].Tag;
            // A deleted row's fields cannot be read or written, so it is left alone.
            if (row != null && row.RowState == DataRowState.Deleted)
                return;
            if (row == null)
                row = CreateSubjectRow(e.RowIndex);
            row.Description = subjectsGrid[0, e.RowIndex].Value.ToString();
            return;
        }
        row = (Publishing.PublishingDataSet.solvoliaSubjectsRow)subjectsGrid.Rows[e.RowIndex].Tag;
        if (row != null)
            row.Delete();
    }

    private void SubjectsGrid_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
    {
        if (suppressRowEvents)
            return;
        // The data row is created before the checks, so its ID is available for the duplicate
        // comparison.
        if (subjectsGrid.IsCurrentCellDirty && e.ColumnIndex == 0)
        {
            Publishing.PublishingDataSet.solvoliaSubjectsRow row = (Publishing.PublishingDataSet.solvoliaSubjectsRow)subjectsGrid.Rows[e.RowIndex].Tag;
            if (row == null)
                row = CreateSubjectRow(e.RowIndex);
            // The raw text is compared to the stored value, but the checks below use the trimmed
            // text.
            if (e.FormattedValue.ToString() != row.Description)
            {
                string description = e.FormattedValue.ToString().Trim();
                if (!UiHelper.ValidateLength(e, SubjectsDataSet.GetSubjects().GetDescriptionColumn(), new CancelEventArgs()))
                    return;
                if (description.Length == 0)
                {
                    e.Cancel = true;
                    UiHelper.ShowError(ResourceStrings.ResolveString(-1285357064));
                    return;
                }
                foreach (Publishing.PublishingDataSet.solvoliaSubjectsRow other in SubjectsDataSet.GetSubjects())
                {
                    // The comparison ignores case and deleted rows, and skips the row itself by
                    // ID.
                    if (!UiHelper.IsRowDeleted(other) && other.ID != row.ID && string.Compare(other.Description, description, true) == 0)
                    {
                        UiHelper.ShowError(ResourceStrings.ResolveString(-1285175355));
                        e.Cancel = true;
                        return;
                    }
                }
                // Renaming a subject that is in use needs confirmation; Cancel keeps the cell in
                // edit.
                if (IsSubjectInUse(row))
                {
                    DialogResult result = UiHelper.ShowQuestion(ResourceStrings.ResolveString(-1285175387), MessageBoxButtons.OKCancel);
                    if (result == DialogResult.Cancel)
                        e.Cancel = true;
                }
            }
        }
    }

    private void CancelButton_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void SaveButton_Click(object sender, EventArgs e)
    {
        try
        {
            // SortOrder follows grid order over rows that have a data row, so three such rows get
            // 0, 1 and 2.
            int sortOrder = 0;
            // The transaction is set before SaveTable, so the save and the commit share it. A
            // failure rolls it back and the form stays open.
            Publishing.clsConnection.SetTransaction(Publishing.clsConnection.GetConnection().BeginTransaction());
            foreach (DataGridViewRow gridRow in subjectsGrid.Rows)
            {
                if (gridRow.Tag != null)
                {
                    (gridRow.Tag as Publishing.PublishingDataSet.solvoliaSubjectsRow).SortOrder = sortOrder;
                    sortOrder++;
                }
            }
            Publishing.clsConnection.SaveTable(SubjectsDataSet.GetSubjects(), SubjectsDataSet.GetSubjects().GetIDColumn());
            Publishing.clsConnection.CommitTransaction();
            Saved = false;
            // A caller is never handed a deleted row.
            if (PendingRow != null && UiHelper.IsRowDeleted(PendingRow))
                PendingRow = null;
            Close();
        }
        catch (Exception ex)
        {
            UiHelper.ShowError(ex.Message);
            Publishing.clsConnection.GetTransaction().Rollback();
        }
    }

    private void DeleteButton_Click(object sender, EventArgs e)
    {
        DataGridView grid = subjectsGrid;
        DataGridViewRow currentRow = grid.CurrentRow;
        // This applies the same in-use check as a user delete. Focus moves to a neighbour before
        // removal.
        if (currentRow != null && !currentRow.IsNewRow)
        {
            DataGridViewRowCancelEventArgs args = new DataGridViewRowCancelEventArgs(currentRow);
            SubjectsGrid_UserDeletingRow(sender, args);
            if (!args.Cancel)
            {
                suppressRowEvents = true;
                // Row 0 moves to row 1, which exists because the new-row placeholder follows every
                // data row.
                grid.CurrentCell = currentRow.Index == 0
                    ? grid[grid.CurrentCell.ColumnIndex, currentRow.Index + 1]
                    : grid[grid.CurrentCell.ColumnIndex, currentRow.Index - 1];
                grid.Rows.Remove(currentRow);
                suppressRowEvents = false;
            }
        }
    }

    private void MoveDownButton_Click(object sender, EventArgs e)
    {
        DataGridView grid = subjectsGrid;
        DataGridViewCell currentCell = grid.CurrentCell;
        DataGridViewRow currentRow = grid.CurrentRow;
        // The button is disabled on the last data row, so the next row exists. After Remove,
        // nextRow's index drops by one; moving row 2 therefore inserts it at 3.
        DataGridViewRow nextRow = grid.Rows[currentRow.Index + 1];
        grid.Rows.Remove(currentRow);
        grid.Rows.Insert(1 + nextRow.Index, currentRow);
        // The cell's RowIndex is read after the insert, so focus follows the moved row.
        grid.CurrentCell = grid[currentCell.ColumnIndex, currentCell.RowIndex];
        grid.Rows[currentCell.RowIndex].Selected = true;
    }

    private bool IsSubjectInUse(Publishing.PublishingDataSet.solvoliaSubjectsRow row)
    {
        // Rows not yet saved cannot be referenced. Otherwise the host's in-memory links are
        // checked first, then the database; any non-empty result means in use.
        if (row.RowState == DataRowState.Added)
            return false;
        if (DataHost != null)
        {
            if (DataHost.dataSet.GetProductSubjects().Select(ResourceStrings.ResolveString(-1285176226) + row.ID.ToString()).Length > 0)
                return true;
        }
        string sql = ResourceStrings.ResolveString(-1285176269) + row.ID.ToString();
        string result = DatabaseHelper.ExecuteScalarOrNull(sql).ToString();
        if (result.Length > 0)
            return true;
        return false;
    }

    private void SubjectsGrid_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
    {
        Publishing.PublishingDataSet.solvoliaSubjectsRow row = (Publishing.PublishingDataSet.solvoliaSubjectsRow)e.Row.Tag;
        if (row != null)
        {
            if (!IsSubjectInUse(row))
            {
                // The Tag is cleared before Delete, so later row handlers find no data row for
                // this grid row.
                e.Row.Tag = null;
                row.Delete();
                return;
            }
            string message = ResourceStrings.ResolveString(-1285175311);
            UiHelper.ShowWarning(message);
            e.Cancel = true;
        }
    }

    private void SubjectOrderForm_Load(object sender, EventArgs e)
    {
        // Only non-deleted data rows get grid rows, in table order.
        for (int i = 0; i < SubjectsDataSet.GetSubjects().Rows.Count; i++)
        {
            if (SubjectsDataSet.GetSubjects()[i].RowState != DataRowState.Deleted)
            {
                int rowIndex = subjectsGrid.Rows.Add();
                subjectsGrid[0, rowIndex].Value = SubjectsDataSet.GetSubjects()[i].Description;
                subjectsGrid.Rows[rowIndex].Tag = SubjectsDataSet.GetSubjects()[i];
            }
        }
    }

    private void SubjectsGrid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
    {
        // Column 0 gets its own background and grid lines. Only the new-row placeholder is marked
        // handled, so other cells are still painted by default on top.
        if (e.RowIndex >= 0 && e.ColumnIndex == 0)
        {
            string newRowText = ResourceStrings.ResolveString(-1285553410);
            SolidBrush backBrush, foreBrush;
            if ((e.State & DataGridViewElementStates.Selected) == DataGridViewElementStates.Selected)
            {
                backBrush = new SolidBrush(e.CellStyle.SelectionBackColor);
                foreBrush = new SolidBrush(e.CellStyle.SelectionForeColor);
            }
            else
            {
                backBrush = new SolidBrush(e.CellStyle.BackColor);
                foreBrush = new SolidBrush(Color.Blue);
            }
            SolidBrush gridBrush = new SolidBrush(subjectsGrid.GridColor);
            Pen gridPen = new Pen(gridBrush);
            e.Graphics.FillRectangle(backBrush, e.CellBounds);
            e.Graphics.DrawLine(gridPen, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
            e.Graphics.DrawLine(gridPen, e.CellBounds.Right - 1, e.CellBounds.Top, e.CellBounds.Right - 1, e.CellBounds.Bottom);
            if (subjectsGrid.Rows[e.RowIndex].IsNewRow)
            {
                e.Graphics.DrawString(newRowText, e.CellStyle.Font, foreBrush, e.CellBounds.X + 2, e.CellBounds.Y + 2, StringFormat.GenericDefault);
                e.Handled = true;
            }
            gridBrush.Dispose();
            gridPen.Dispose();
            backBrush.Dispose();
            foreBrush.Dispose();
        }
    }

    /// <summary>
    /// Adds an empty data row, ties it to the grid row and records it as PendingRow.
    /// </summary>
    private Publishing.PublishingDataSet.solvoliaSubjectsRow CreateSubjectRow(int rowIndex)
    {
        Publishing.PublishingDataSet.solvoliaSubjectsRow row = SubjectsDataSet.GetSubjects().NewSubjectsRow();
        row.Description = string.Empty;
        SubjectsDataSet.GetSubjects().Rows.Add(row);
        subjectsGrid.Rows[rowIndex].Tag = row;
        PendingRow = row;
        return row;
    }

    private void SubjectsGrid_CurrentCellChanged(object sender, EventArgs e)
    {
        if (suppressRowEvents)
            return;
        DataGridView grid = (DataGridView)sender;
        if (grid.CurrentRow == null)
            return;
        if (grid.CurrentRow != null && !grid.CurrentRow.IsNewRow)
            deleteButton.Enabled = true;
        else
            deleteButton.Enabled = false;
        if (subjectsGrid.CurrentRow.IsNewRow)
        {
            moveDownButton.Enabled = false;
            moveUpButton.Enabled = false;
            return;
        }
        if (subjectsGrid.CurrentRow.Index == 0)
        {
            moveDownButton.Enabled = true;
            moveUpButton.Enabled = false;
            return;
        }
        // Count - 2 is the last data row, because the new-row placeholder takes Count - 1.
        if (subjectsGrid.CurrentRow.Index == subjectsGrid.Rows.Count - 2)
        {
            moveDownButton.Enabled = false;
            moveUpButton.Enabled = true;
            return;
        }
        moveDownButton.Enabled = true;
        moveUpButton.Enabled = true;
    }

    private void MoveUpButton_Click(object sender, EventArgs e)
    {
        DataGridView grid = subjectsGrid;
        DataGridViewCell currentCell = grid.CurrentCell;
        DataGridViewRow currentRow = grid.CurrentRow;
        // Rows above are not shifted by Remove, so inserting at previousRow.Index places the row
        // just above it.
        DataGridViewRow previousRow = grid.Rows[currentRow.Index - 1];
        grid.Rows.Remove(currentRow);
        grid.Rows.Insert(previousRow.Index, currentRow);
        grid.CurrentCell = grid[currentCell.ColumnIndex, currentCell.RowIndex];
        grid.Rows[currentCell.RowIndex].Selected = true;
    }
}
