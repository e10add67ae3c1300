/*
 * Loads the communication types table into a PublishingDataSet and shows each non-deleted row in a
 * one-column grid, with the table row kept in the grid row's Tag. Grid edits are copied back
 * through that link. Cell validation creates a table row for a new line, rejects blank or
 * duplicate descriptions, and asks before changing a type that Communications uses. OnRowValidated
 * then writes the text into the row. Deleting goes through OnUserDeletingRow, which refuses
 * referenced types. Save writes the table in one transaction and closes the form only after a
 * commit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Publishing;

public sealed class CommunicationTypesForm : System.Windows.Forms.Form
{
	#region Instance variables

	private System.ComponentModel.IContainer components;
    private DataGridView dgvTypes;
    /// <summary>
    /// Starts true; btnSave_Click sets it to false after a committed save, just before closing.
    /// </summary>
    internal bool saveOnClose = true;
    private Button btnClose;
    private Button btnSave;
    private DataGridViewTextBoxColumn colType;
    private DataGridViewTextBoxColumn colTypeSpare;
    private Button btnDelete;

    #endregion Instance variables

    #region Locals

    /// <summary>
    /// check if there is at least one reference to this row
    /// </summary>
    /// <returns></returns>
    private bool IsTypeReferenced(PublishingDataSet.solvoliaCommunicationTypesRow row)
    {
        // A row added in this session has no stored copy yet, so nothing in the database can point
        // at it and no query is needed.
        if (row.RowState == DataRowState.Added)
        {
            return false;
        }
        // Counts the Communications rows that carry this type's ID; the numeric ID is appended to
        // the query as text.
        string query = "select count(*) from Communications " + "where CommunicationTypeID = " + row.TypeID.ToString();
        object result = DatabaseHelper.ExecuteScalarOrNull(query);
        // When UiHelper.IsNullOrEmpty reports the scalar as empty, the type counts as
        // unreferenced; any other result returns true.
        if (UiHelper.IsNullOrEmpty(result))
        {
            return false;
        }
        return true;
    }

    private void OnUserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
    {
        // The Tag holds the table row this grid line shows; a null Tag means the line has no table
        // row, so nothing is checked or deleted.
        PublishingDataSet.solvoliaCommunicationTypesRow row = (PublishingDataSet.solvoliaCommunicationTypesRow)e.Row.Tag;
        if (row != null)
        {
            /// check if the item has transactions
            /// 
            if (!this.IsTypeReferenced(row))
            {
                // The grid line is unlinked before its table row is deleted; btnDelete_Click puts
                // the Tag back afterwards.
                e.Row.Tag = null;
                // The casts to object compare references, so this branch runs only for the row
                // most recently made by CreateTypeRow.
                if ((object)row == (object)this.newlyAddedRow)
                {
                    this.newlyAddedRow.Delete();
                }
                row.Delete();
            }
            else
            {
                string message = "This type can't be deleted";
                UiHelper.ShowWarning(message);
                // Cancelling keeps the grid line on screen; btnDelete_Click reads the same flag
                // and leaves the line in place.
                e.Cancel = true;
            }
        }
    }
    private void OnRowValidated(object sender, DataGridViewCellEventArgs e)
    {
        if (!this.dgvTypes.Rows[e.RowIndex].IsNewRow)
        {
            PublishingDataSet.solvoliaCommunicationTypesRow row = (PublishingDataSet.solvoliaCommunicationTypesRow)this.dgvTypes.Rows[e.RowIndex].Tag;
            // A line removed by the Delete button still carries its deleted table row, which must
            // not be written to.
            if (row != null && row.RowState == DataRowState.Deleted)
            {
                return;
            }
            /// creat new item if needed
            /// 
            if (row == null)
            {
                // A grid line with no table row gets one created and linked before the text is
                // copied into it.
                row = this.CreateTypeRow(e.RowIndex);
            }
            row.Description = this.dgvTypes[0, e.RowIndex].Value.ToString();
        }
        else
        {
            // If the placeholder new row has a table row linked, that row is deleted and unlinked
            // so a blank entry is not saved.
            PublishingDataSet.solvoliaCommunicationTypesRow row = (PublishingDataSet.solvoliaCommunicationTypesRow)this.dgvTypes.Rows[e.RowIndex].Tag;
            if (row != null)
            {
                row.Delete();
                this.dgvTypes.Rows[e.RowIndex].Tag = null;
            }
        }
    }

    #endregion Local utility functions

    #region Event handlers

    private void btnSave_Click(object sender, EventArgs e)
    {
        bool saved = false;
        // The transaction is set on the shared connection before SaveTable runs; the finally block
        // commits only if SaveTable returned, otherwise it rolls back.
        clsConnection.SetTransaction(clsConnection.GetConnection().BeginTransaction());
        try
        {
            clsConnection.SaveTable(this.commTypesData.GetCommunicationTypes(), this.commTypesData.GetCommunicationTypes().GetTypeIDColumn());
            saved = true;
        }
        catch (Exception ex)
        {
            // The error is shown and the form stays open with the edits still in the dataset.
            UiHelper.ShowError(ex.Message.ToString());
        }
        finally
        {
            if (saved)
            {
                clsConnection.CommitTransaction();
            }
            else
            {
                clsConnection.RollbackTransaction();
            }
            if (saved)
            {
                this.saveOnClose = false;
                this.Close();
            }
        }
    }

    private void btnClose_Click(object sender, EventArgs e)
    {
        this.Close();
    }
    private void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
    {
        // Only column 0 cells of data rows are painted here; header cells have a RowIndex of -1.
        if ((e.RowIndex >= 0) && (e.ColumnIndex == 0))
        {
            string addNewText = "[Add new.]";
            SolidBrush backBrush;
            SolidBrush foreBrush;
            // Selected cells use the selection colours; other cells get the normal background and
            // blue text.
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
            SolidBrush gridBrush = new SolidBrush(this.dgvTypes.GridColor);
            Pen gridPen = new Pen(gridBrush);
            // The background and the bottom and right grid lines are drawn by hand, one pixel
            // inside the cell bounds.
            e.Graphics.FillRectangle(backBrush, e.CellBounds);
            e.Graphics.DrawLine(gridPen, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
            e.Graphics.DrawLine(gridPen, e.CellBounds.Right - 1, e.CellBounds.Top, e.CellBounds.Right - 1, e.CellBounds.Bottom);

            // Only the placeholder row is marked handled and shows the add-new text; other rows
            // then get the grid's own painting.
            if (this.dgvTypes.Rows[e.RowIndex].IsNewRow)
            {
                e.Graphics.DrawString(addNewText, e.CellStyle.Font, foreBrush, e.CellBounds.X + 2f, e.CellBounds.Y + 2f, StringFormat.GenericDefault);
                e.Handled = true;
            }
            // The brushes and pen are created on every paint call, so they are disposed here.
            gridBrush.Dispose();
            gridPen.Dispose();
            backBrush.Dispose();
            foreBrush.Dispose();
        }
    }

    private void main_Load(object sender, EventArgs e)
    {
        int index;
        // Rows are read by index, and deleted rows are skipped because reading Description from a
        // deleted DataRow throws.
        for (int i = 0; i < this.commTypesData.GetCommunicationTypes().Rows.Count; i++)
        {
            if (commTypesData.GetCommunicationTypes().GetRow(i).RowState != DataRowState.Deleted)
            {
                index = this.dgvTypes.Rows.Add();
                this.dgvTypes[0, index].Value = commTypesData.GetCommunicationTypes().GetRow(i).Description;
                // Every other handler finds the table row through this Tag link.
                this.dgvTypes.Rows[index].Tag = commTypesData.GetCommunicationTypes().GetRow(i);
            }
        }
    }

    #endregion Event handlers

    #region public

    /// <summary>
    /// setup the list form
    /// </summary>
    public CommunicationTypesForm()
    {
        this.InitializeComponent();
        new FormBinder(this);
        this.commTypesData = new PublishingDataSet();
        // The table is filled here so main_Load can copy its rows into the grid.
        clsConnection.LoadTable(this.commTypesData.GetCommunicationTypes());
        this.dgvTypes.RowValidated += new DataGridViewCellEventHandler(this.OnRowValidated);
        this.dgvTypes.UserDeletingRow += new DataGridViewRowCancelEventHandler(this.OnUserDeletingRow);
    }
    /// <summary>
    /// The last row made by CreateTypeRow; OnUserDeletingRow compares against it.
    /// </summary>
    internal PublishingDataSet.solvoliaCommunicationTypesRow newlyAddedRow;
    internal PublishingDataSet commTypesData;

    #endregion
    
    #region DataSet fields

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// init the form componanets
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommunicationTypesForm));
        this.dgvTypes = new System.Windows.Forms.DataGridView();
        this.colType = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.btnClose = new System.Windows.Forms.Button();
        this.btnSave = new System.Windows.Forms.Button();
        this.btnDelete = new System.Windows.Forms.Button();
        this.colTypeSpare = new System.Windows.Forms.DataGridViewTextBoxColumn();
        ((System.ComponentModel.ISupportInitialize)(this.dgvTypes)).BeginInit();
        this.SuspendLayout();
        // 
        // dgvTypes
        // 
        this.dgvTypes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dgvTypes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colType});
        this.dgvTypes.Dock = System.Windows.Forms.DockStyle.Left;
        this.dgvTypes.Location = new System.Drawing.Point(0, 0);
        this.dgvTypes.MultiSelect = false;
        this.dgvTypes.Name = "dgvShopping";
        this.dgvTypes.Size = new System.Drawing.Size(284, 273);
        this.dgvTypes.TabIndex = 8;
        this.dgvTypes.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.OnUserDeletingRow);
        this.dgvTypes.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(delegate(object @object, System.Windows.Forms.DataGridViewCellValidatingEventArgs e)
        {
            if (this.dgvTypes.IsCurrentCellDirty && e.ColumnIndex == 0)
            {
                PublishingDataSet.solvoliaCommunicationTypesRow row = (PublishingDataSet.solvoliaCommunicationTypesRow)this.dgvTypes.Rows[e.RowIndex].Tag;
                // A row removed by the delete button keeps its deleted table row and is not checked.
                if (row != null && UiHelper.IsRowDeleted(row))
                {
                    return;
                }
                /// check if it's a blank new line where delete went wrong
                /// 
                if (row == null)
                {									/// this is the place to add a new line
                    row = this.CreateTypeRow(e.RowIndex);
                }
                if (e.FormattedValue.ToString() != row.Description)
                {
                    /// save value of edit in a string
                    /// 
                    string value = e.FormattedValue.ToString().Trim();
                    /// ignore wrong data type
                    /// 
                    if (!UiHelper.ValidateLength(e, this.commTypesData.GetCommunicationTypes().GetDescriptionColumn(), new CancelEventArgs()))
                    {
                        return;
                    }
                    /// check if the string is blank
                    /// 
                    if (value.Length == 0)
                    {
                        e.Cancel = true;
                        UiHelper.ShowError("The description can't be empty");
                        return;
                    }
                    /// search for this name and check for duplicate
                    /// 
                    foreach (PublishingDataSet.solvoliaCommunicationTypesRow idrow in this.commTypesData.GetCommunicationTypes())
                    {
                        if (!UiHelper.IsRowDeleted(idrow))
                        {
                            if ((idrow.TypeID != row.TypeID) && (String.Compare(idrow.Description, value, true) == 0))
                            {
                                UiHelper.ShowError("This type already exist");
                                e.Cancel = true;
                                return;
                            }
                        }
                    }
                    /// check if this row is reffered by another table
                    /// 
                    if (this.IsTypeReferenced(row))
                    {
                        /// ask for confirmation and cancel if refused
                        /// 
                        System.Windows.Forms.DialogResult answer = UiHelper.ShowQuestion("The item is reffered by another table. If accepted you should take an order", MessageBoxButtons.OKCancel);
                        if (answer == DialogResult.Cancel)
                        {
                            e.Cancel = true;
                        }
                    }
                }
            }
        }
        );
        this.dgvTypes.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.OnCellPainting);
        this.dgvTypes.CurrentCellChanged += new System.EventHandler(this.OnCurrentCellChanged);
        this.dgvTypes.Validating += new System.ComponentModel.CancelEventHandler(delegate(object @object, System.ComponentModel.CancelEventArgs e)
        {
            return;
        }
        );
        // 
        // colType
        // 
        this.colType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
        this.colType.HeaderText = "Type";
        this.colType.Name = "dataGridViewTextBoxColumn1";
        // 
        // btnClose
        // 
        this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.btnClose.CausesValidation = false;
        this.btnClose.Location = new System.Drawing.Point(290, 36);
        this.btnClose.Name = "btn_Close";
        this.btnClose.Size = new System.Drawing.Size(75, 23);
        this.btnClose.TabIndex = 11;
        this.btnClose.Text = "&Close";
        this.btnClose.UseVisualStyleBackColor = true;
        this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
        // 
        // btnSave
        // 
        this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.btnSave.Location = new System.Drawing.Point(290, 7);
        this.btnSave.Name = "btn_Save";
        this.btnSave.Size = new System.Drawing.Size(75, 23);
        this.btnSave.TabIndex = 10;
        this.btnSave.Text = "&Save";
        this.btnSave.UseVisualStyleBackColor = true;
        this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
        // 
        // btnDelete
        // 
        this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.btnDelete.CausesValidation = false;
        this.btnDelete.Location = new System.Drawing.Point(290, 65);
        this.btnDelete.Name = "btnDel";
        this.btnDelete.Size = new System.Drawing.Size(75, 23);
        this.btnDelete.TabIndex = 12;
        this.btnDelete.Text = "Delete";
        this.btnDelete.UseVisualStyleBackColor = true;
        this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
        // 
        // colTypeSpare
        // 
        this.colTypeSpare.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
        this.colTypeSpare.HeaderText = "Type";
        this.colTypeSpare.Name = "dataGridViewTextBoxColumn2";
        // 
        // main
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(377, 273);
        this.Controls.Add(this.btnDelete);
        this.Controls.Add(this.btnClose);
        this.Controls.Add(this.btnSave);
        this.Controls.Add(this.dgvTypes);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "main";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "SOLVOLIA PayPal Types";
        this.Load += new System.EventHandler(this.main_Load);
        ((System.ComponentModel.ISupportInitialize)(this.dgvTypes)).EndInit();
        this.ResumeLayout(false);

    }

    /// <summary>
    /// create a new row in the table and set its data
    /// </summary>
    private PublishingDataSet.solvoliaCommunicationTypesRow CreateTypeRow(int rowIndex)
    {
        // Description starts empty, so the first edit of the cell always differs from the stored
        // value.
        PublishingDataSet.solvoliaCommunicationTypesRow row = this.commTypesData.GetCommunicationTypes().NewCommunicationTypesRow();
        row.Description = String.Empty;
        this.commTypesData.GetCommunicationTypes().Rows.Add(row);
        this.dgvTypes.Rows[rowIndex].Tag = row;
        // Each call replaces newlyAddedRow, so it only tracks the most recent row.
        this.newlyAddedRow = row;
        return row;
    }

    #endregion DataSet fields

    #region Misc form functions

    private void btnDelete_Click(object sender, EventArgs e)
    {
        DataGridViewRow row = null;
        DataGridView grid = this.dgvTypes;
        /// check if any item is selected ( selection mode row)
        /// 
        row = grid.CurrentRow;
        if (row != null)
        {
            /// make sure it's not new
            /// 
            if (!row.IsNewRow)
            {
                // Runs the same handler as a user deletion, so referenced types are refused here
                // too.
                DataGridViewRowCancelEventArgs e1 = new DataGridViewRowCancelEventArgs(row);
                // Kept because OnUserDeletingRow clears the Tag when it deletes the table row.
                object typeRow = row.Tag;
                this.OnUserDeletingRow(sender, e1);
                if (!e1.Cancel)
                {
                    // The deleted table row stays linked so validation on leaving the row skips it.
                    row.Tag = typeRow;
                    /// move focus to next row
                    /// 
                    if (row.Index == 0)
                    {
                        // Focus moves before the row is removed: from the first row to the next
                        // one, otherwise to the previous one.
                        grid.CurrentCell = grid[grid.CurrentCell.ColumnIndex, row.Index + 1];
                    }
                    else
                    {
                        grid.CurrentCell = grid[grid.CurrentCell.ColumnIndex, row.Index - 1];
                    }
                    // Removing the row in code does not raise UserDeletingRow, so the handler is
                    // not run a second time.
                    grid.Rows.Remove(row);
                }
            }
        }
    }
    private void OnCurrentCellChanged(object sender, EventArgs e)
    {
        DataGridView dataGridView = (DataGridView)sender;
        // Delete is enabled only on a real data row, not on the placeholder row or when there is
        // no current cell.
        if ((dataGridView.CurrentRow != null) && (!dataGridView.CurrentRow.IsNewRow))
        {
            btnDelete.Enabled = true;
        }
        else
        {
            btnDelete.Enabled = false;
        }
    }

    #endregion Misc form functions
}
