/*
 * Edits a list of exception entries, each pairing a text string with a column name picked from
 * columnNames, over an exceptionTable supplied by the caller. Both fields must be set before the
 * form loads: Load fills the combo items and copies each non-deleted table row into a grid row,
 * keeping the data row in that grid row's Tag. Edits go straight into the tagged data row during
 * cell validation, and deleting a grid row deletes its tagged row. Changes are therefore already
 * in exceptionTable whichever button closes the form; only the cancelled flag tells OK and Cancel
 * apart.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using Publishing.Import;

public sealed class ExceptionMapForm : System.Windows.Forms.Form
{
    public ExceptionMapForm()
    {
        InitializeComponent();

        new FormBinder(this);

        dataGridView1.RowValidated += new DataGridViewCellEventHandler(dataGridView1_RowValidated);
    }

    private void dataGridView1_RowValidated(object sender, DataGridViewCellEventArgs e)
    {
    }

    /// <summary>
    /// Grid rows with no Tag, such as a new row never edited, leave the table untouched. The Tag is
    /// cleared before Delete so the grid row no longer points at the removed data row.
    /// btnDeleteRow_Click also calls this handler directly.
    /// </summary>
    private void dataGridView1_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
    {
        ImportMapDataSet.solvoliaExceptionsRow exceptionRow;
        exceptionRow = e.Row.Tag as ImportMapDataSet.solvoliaExceptionsRow;
        if (exceptionRow != null)
        {
            e.Row.Tag = null;
            exceptionRow.Delete();
        }
    }

    /// <summary>
    /// Items offered by the column combo; copied into it once, in Load.
    /// </summary>
    internal System.Collections.Generic.List<string> columnNames = new System.Collections.Generic.List<string>();
    /// <summary>
    /// Shared with the caller and edited in place; every grid row that has been edited holds one of
    /// its rows in Tag.
    /// </summary>
    internal Publishing.Import.ImportMapDataSet.ExceptionsTable exceptionTable;
    /// <summary>
    /// Set only by the Cancel button; closing the form any other way leaves it false.
    /// </summary>
    internal bool cancelled;

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.DataGridView dataGridView1;
    private System.Windows.Forms.Button btnCancel;
    private System.Windows.Forms.Button btnOK;
    private System.Windows.Forms.DataGridViewTextBoxColumn colJobCode;
    private System.Windows.Forms.Button btnDeleteRow;
    private System.Windows.Forms.DataGridViewTextBoxColumn colExceptionString;
    private System.Windows.Forms.DataGridViewComboBoxColumn colExceptionColumn;
    private System.Windows.Forms.DataGridViewComboBoxColumn colColumnChoice;

    /// <summary>
    /// Stops at the first non-new row whose string cell (0) or column cell (1) has a null value,
    /// moves the current cell there and keeps the form open. Only null counts as blank here,
    /// because CellValidating already rejects an empty string.
    /// </summary>
    private void btnOK_Click(object sender, System.EventArgs e)
    {
        foreach (DataGridViewRow r in dataGridView1.Rows)
        {
            if (r.IsNewRow == false)
            {
                if (r.Cells[0].Value == null)
                {
                    UiHelper.ShowError("Don't leave exception strings blank");
                    this.dataGridView1.CurrentCell = this.dataGridView1[0, r.Index];
                    return;
                }
                else if (r.Cells[1].Value == null)
                {
                    UiHelper.ShowError("Don't exception columns blank");
                    this.dataGridView1.CurrentCell = this.dataGridView1[1, r.Index];
                    return;
                }
            }
        }
        Close();
    }

    /// <summary>
    /// btnCancel has CausesValidation off, so this runs without triggering the grid's cell
    /// validation first.
    /// </summary>
    private void btnCancel_Click(object sender, System.EventArgs e)
    {
        cancelled = true;
        Close();
    }

    /// <summary>
    /// Rows.Count includes rows marked Deleted, so the RowState test skips them. For example, a
    /// table of three rows whose second is deleted gives two grid rows tagged with rows 0 and 2.
    /// </summary>
    private void ExceptionMapForm_Load(object sender, System.EventArgs e)
    {
        colExceptionColumn.Items.AddRange(this.columnNames.ToArray());

        int index;
        for (int i = 0; i < this.exceptionTable.Rows.Count; i++)
        {
            if (this.exceptionTable[i].RowState != DataRowState.Deleted)
            {
                index = dataGridView1.Rows.Add();
                this.dataGridView1[0, index].Value = this.exceptionTable[i].ExceptionString;
                this.dataGridView1[1, index].Value = this.exceptionTable[i].ExceptionColumn;
                this.dataGridView1.Rows[index].Tag = this.exceptionTable[i];
            }
        }
    }

    /// <summary>
    /// For column 0 of every data row this paints the background and the bottom and right grid
    /// lines. Only on the new row does it draw a blue "*" and set Handled; other rows still get
    /// their text drawn by the grid over this background.
    /// </summary>
    private void dataGridView1_CellPainting(object sender, System.Windows.Forms.DataGridViewCellPaintingEventArgs e)
    {
        string s;
        if (e.RowIndex >= 0 && e.ColumnIndex == 0)
        {
            s = "*";
            System.Drawing.SolidBrush backColor;
            System.Drawing.SolidBrush foreColor;

            // True exactly when the Selected flag is among the cell's states.
            if (e.State == (e.State | DataGridViewElementStates.Selected))
            {
                backColor = new System.Drawing.SolidBrush(e.CellStyle.SelectionBackColor);
                foreColor = new System.Drawing.SolidBrush(e.CellStyle.SelectionForeColor);
            }
            else
            {
                backColor = new System.Drawing.SolidBrush(e.CellStyle.BackColor);
                foreColor = new System.Drawing.SolidBrush(System.Drawing.Color.Blue);
            }

            System.Drawing.SolidBrush cellBorderBrush = new System.Drawing.SolidBrush(this.dataGridView1.GridColor);
            System.Drawing.Pen cellBorderPen = new System.Drawing.Pen(cellBorderBrush);

            e.Graphics.FillRectangle(backColor, e.CellBounds);
            // The lines sit at Bottom - 1 and Right - 1 because the cell bounds exclude their far
            // edges.
            e.Graphics.DrawLine(cellBorderPen, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
            e.Graphics.DrawLine(cellBorderPen, e.CellBounds.Right - 1, e.CellBounds.Top, e.CellBounds.Right - 1, e.CellBounds.Bottom);

            if (this.dataGridView1.Rows[e.RowIndex].IsNewRow)
            {
                e.Graphics.DrawString(s, e.CellStyle.Font, foreColor, e.CellBounds.X + 2, e.CellBounds.Y + 2, StringFormat.GenericDefault);
                e.Handled = true;
            }
            cellBorderBrush.Dispose();
            cellBorderPen.Dispose();
            backColor.Dispose();
            foreColor.Dispose();
        }
        else if (e.RowIndex >= 0 && this.dataGridView1.Rows[e.RowIndex].IsNewRow == false) {
            ImportMapDataSet.solvoliaExceptionsRow xr = this.dataGridView1.Rows[e.RowIndex].Tag as ImportMapDataSet.solvoliaExceptionsRow;
            if (xr != null)
            {
                this.dataGridView1.Rows[e.RowIndex].DefaultCellStyle.ForeColor = UiHelper.ActiveRowColor;
            }
        }
    }

    /// <summary>
    /// Creates the backing data row the first time an untagged grid row is edited. ExceptionString
    /// starts empty, so the first typed value compares as a change in CellValidating.
    /// </summary>
    private ImportMapDataSet.solvoliaExceptionsRow AddExceptionRow(int index)
    {
        ImportMapDataSet.solvoliaExceptionsRow r = this.exceptionTable.NewExceptionsRow();
        r.ExceptionString = String.Empty;
        this.exceptionTable.Rows.Add(r);
        this.dataGridView1.Rows[index].Tag = r;
        return r;
    }

    /// <summary>
    /// Acts only when the current cell was edited, so moving through cells creates no data rows.
    /// Example: typing "abc" into the new row finds no Tag, AddExceptionRow stores "", and "abc" !=
    /// "" passes the length and empty checks, so "abc" is written.
    /// </summary>
    private void dataGridView1_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
    {
        if (this.dataGridView1.IsCurrentCellDirty)
        {
            ImportMapDataSet.solvoliaExceptionsRow exceptionRow = this.dataGridView1.Rows[e.RowIndex].Tag as ImportMapDataSet.solvoliaExceptionsRow;
            if (exceptionRow == null)
            {
                exceptionRow = AddExceptionRow(e.RowIndex);
            }
            if (e.ColumnIndex == 0)
            {
                if (e.FormattedValue.ToString() != exceptionRow.ExceptionString)
                {
                    string value = e.FormattedValue.ToString();
                    if (!UiHelper.ValidateLength(e.FormattedValue, this.exceptionTable.ExceptionStringColumn(), e))
                    {
                        return;
                    }
                    // Clearing an existing string is refused: Cancel keeps the cell in edit mode
                    // and an error is shown.
                    if (value.Length == 0)
                    {
                        e.Cancel = true;
                        UiHelper.ShowError(ResourceStrings.ResolveString(-1285357064));
                        return;
                    }
                    exceptionRow.ExceptionString = e.FormattedValue.ToString();
                }
            }
            else if (e.ColumnIndex == 1)
            {
                // The chosen column name is stored without further checks.
                exceptionRow.ExceptionColumn = e.FormattedValue.ToString();
            }
        }
    }

    /// <summary>
    /// Delete is available only when the current row is a real data row, not the new row or no row.
    /// </summary>
    private void dataGridView1_CurrentCellChanged(object sender, System.EventArgs e)
    {
        DataGridView dg = (DataGridView)sender;
        if (dg.CurrentRow != null && dg.CurrentRow.IsNewRow == false)
        {
            btnDeleteRow.Enabled = true;
        }
        else
        {
            btnDeleteRow.Enabled = false;
        }
    }

    private void dataGridView1_Validating(object sender, CancelEventArgs e)
    {
    }

    private void btnDeleteRow_Click(object sender, System.EventArgs e)
    {
        DataGridViewRow r;
        DataGridView dg;

        dg = (DataGridView)this.dataGridView1;
        r = dg.CurrentRow;
        if (r != null && r.IsNewRow == false)
        {
            // CancelEdit discards any pending cell edit before the row is removed. The shared
            // deleting handler then removes the tagged data row.
            System.Windows.Forms.DataGridViewRowCancelEventArgs erow = new DataGridViewRowCancelEventArgs(r);
            dg.CancelEdit();

            dataGridView1_UserDeletingRow(sender, erow);
            if (erow.Cancel == false)
            {
                // A row below always exists, because the new row follows the last data row. The
                // current cell moves there before the old row is removed.
                dg.CurrentCell = dg[dg.CurrentCell.ColumnIndex, dg.CurrentCell.RowIndex + 1];
                btnDeleteRow.Focus();
                dg.Rows.Remove(r);
            }
        }
    }

    /// <summary>
    /// A single click on a combo cell opens it for editing at once; other cells go back to
    /// keystroke or F2 editing.
    /// </summary>
    private void dataGridView1_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
    {
        if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
        {
            if (this.dataGridView1[e.ColumnIndex, e.RowIndex] is DataGridViewComboBoxCell)
            {
                this.dataGridView1.EditMode = DataGridViewEditMode.EditOnEnter;
            }
            else
            {
                this.dataGridView1.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            }
        }
    }

    /// <summary>
    /// Restores keystroke or F2 editing after any edit ends, so EditOnEnter lasts only for the one
    /// combo edit.
    /// </summary>
    private void dataGridView1_CellEndEdit(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
    {
        this.dataGridView1.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code
    /// <summary>
    ///  Required method for Designer support - do not modify
    ///  the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExceptionMapForm));
        this.dataGridView1 = new System.Windows.Forms.DataGridView();
        this.btnCancel = new System.Windows.Forms.Button();
        this.btnOK = new System.Windows.Forms.Button();
        this.btnDeleteRow = new System.Windows.Forms.Button();
        this.colJobCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colColumnChoice = new System.Windows.Forms.DataGridViewComboBoxColumn();
        this.colExceptionString = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colExceptionColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
        ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
        this.SuspendLayout();
        // 
        // dataGridView1
        // 
        this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
        this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colExceptionString,
            this.colExceptionColumn});
        this.dataGridView1.Location = new System.Drawing.Point(0, 0);
        this.dataGridView1.MultiSelect = false;
        this.dataGridView1.Name = ((string)(ResourceStrings.ResolveString(-1285314047)));
        this.dataGridView1.Size = new System.Drawing.Size(296, 271);
        this.dataGridView1.TabIndex = 8;
        this.dataGridView1.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dataGridView1_UserDeletingRow);
        this.dataGridView1.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridView1_CellValidating);
        this.dataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);
        this.dataGridView1.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dataGridView1_CellPainting);
        this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
        this.dataGridView1.CurrentCellChanged += new System.EventHandler(this.dataGridView1_CurrentCellChanged);
        this.dataGridView1.Validating += new System.ComponentModel.CancelEventHandler(this.dataGridView1_Validating);
        // 
        // btnCancel
        // 
        this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.btnCancel.CausesValidation = false;
        this.btnCancel.Location = new System.Drawing.Point(317, 36);
        this.btnCancel.Name = ((string)(ResourceStrings.ResolveString(-1285356503)));
        this.btnCancel.Size = new System.Drawing.Size(75, 23);
        this.btnCancel.TabIndex = 11;
        this.btnCancel.Text = ((string)(ResourceStrings.ResolveString(-1285356368)));
        this.btnCancel.UseVisualStyleBackColor = true;
        this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
        // 
        // btnOK
        // 
        this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.btnOK.Location = new System.Drawing.Point(317, 7);
        this.btnOK.Name = ((string)(ResourceStrings.ResolveString(-1285356519)));
        this.btnOK.Size = new System.Drawing.Size(75, 23);
        this.btnOK.TabIndex = 10;
        this.btnOK.Text = ((string)(ResourceStrings.ResolveString(-1285313662)));
        this.btnOK.UseVisualStyleBackColor = true;
        this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
        // 
        // btnDeleteRow
        // 
        this.btnDeleteRow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.btnDeleteRow.CausesValidation = false;
        this.btnDeleteRow.Location = new System.Drawing.Point(317, 65);
        this.btnDeleteRow.Name = ((string)(ResourceStrings.ResolveString(-1285356539)));
        this.btnDeleteRow.Size = new System.Drawing.Size(75, 23);
        this.btnDeleteRow.TabIndex = 13;
        this.btnDeleteRow.Text = ((string)(ResourceStrings.ResolveString(-1285355530)));
        this.btnDeleteRow.UseVisualStyleBackColor = true;
        this.btnDeleteRow.Click += new System.EventHandler(this.btnDeleteRow_Click);
        // 
        // colJobCode
        // 
        this.colJobCode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
        this.colJobCode.FillWeight = 50F;
        this.colJobCode.HeaderText = ((string)(ResourceStrings.ResolveString(-1285314682)));
        this.colJobCode.Name = ((string)(ResourceStrings.ResolveString(-1285310411)));
        this.colJobCode.Width = 127;
        // 
        // colColumnChoice
        // 
        this.colColumnChoice.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.colColumnChoice.FillWeight = 50F;
        this.colColumnChoice.HeaderText = ((string)(ResourceStrings.ResolveString(-1285354082)));
        this.colColumnChoice.Name = ((string)(ResourceStrings.ResolveString(-1285307095)));
        // 
        // colExceptionString
        // 
        this.colExceptionString.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.colExceptionString.FillWeight = 50F;
        this.colExceptionString.HeaderText = ((string)(ResourceStrings.ResolveString(-1285354103)));
        this.colExceptionString.Name = ((string)(ResourceStrings.ResolveString(-1285354124)));
        // 
        // colExceptionColumn
        // 
        this.colExceptionColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
        this.colExceptionColumn.FillWeight = 50F;
        this.colExceptionColumn.HeaderText = ((string)(ResourceStrings.ResolveString(-1285354082)));
        this.colExceptionColumn.Name = ((string)(ResourceStrings.ResolveString(-1285354134)));
        // 
        // ExceptionMapForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(404, 274);
        this.Controls.Add(this.btnDeleteRow);
        this.Controls.Add(this.btnCancel);
        this.Controls.Add(this.btnOK);
        this.Controls.Add(this.dataGridView1);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(ResourceStrings.ResolveString(-1285324672))));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = ((string)(ResourceStrings.ResolveString(-1285354152)));
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = ((string)(ResourceStrings.ResolveString(-1285354186)));
        this.Load += new System.EventHandler(this.ExceptionMapForm_Load);
        ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
        this.ResumeLayout(false);
    }
    #endregion
}
