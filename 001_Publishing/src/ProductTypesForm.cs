/*
 * Shows product types in a grid with one editable description column, and links each grid row to a
 * typed data row through the row's Tag. The constructor loads the table, and Load copies it into
 * the grid. Validation handlers then create, rename or mark deleted the linked data rows as the
 * user edits. Save writes the whole table inside a transaction, committing and closing only when
 * the save succeeds. The Delete key and the DEL button share one in-use check, which looks for
 * books reached through subtypes.
 */
using Publishing;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

public sealed class ProductTypesForm : Form
{
    private IContainer components;
    private DataGridView dgvProductTypes;
    private Button btnCancel;
    private Button btnSave;
    private DataGridViewTextBoxColumn chId;
    private Button btnDelete;
    private DataGridViewTextBoxColumn chDescription;
    private PublishingDataSet dataSet;
    /// <summary>
    /// Set only by the Close button, which also clears addedRow before closing.
    /// </summary>
    internal bool cancelRequested;
    /// <summary>
    /// Holds the most recent data row made by AddNewRow; a caller can read it after the form
    /// closes, unless Close cleared it.
    /// </summary>
    internal PublishingDataSet.solvoliaProductTypesRow addedRow;
    /// <summary>
    /// -1 matches no type; when set to a type's ID, IsProductTypeInUse reports that type as in use
    /// without querying the database.
    /// </summary>
    internal int selectedProductTypeId = -1;

    public ProductTypesForm()
    {
        this.InitializeComponent();
        new FormBinder(this);
        this.dataSet = new PublishingDataSet();
        // The table must be filled here, before Load runs, because Load builds the grid rows from
        // it.
        clsConnection.LoadTable(this.dataSet.GetProductTypes());
        this.dgvProductTypes.RowValidating += new DataGridViewCellCancelEventHandler(this.dgvProductTypes_RowValidating);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Only chDescription is added to the grid, so column index 0 in every handler is the
    /// description. btnDelete has CausesValidation off, so clicking it does not first validate the
    /// cell being edited. Load adds one grid row per loaded data row and keeps that data row in the
    /// grid row's Tag.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager manager = new ComponentResourceManager(typeof(ProductTypesForm));
        this.dgvProductTypes = new DataGridView();
        this.btnCancel = new Button();
        this.btnSave = new Button();
        this.btnDelete = new Button();
        this.chId = new DataGridViewTextBoxColumn();
        this.chDescription = new DataGridViewTextBoxColumn();
        ((ISupportInitialize)this.dgvProductTypes).BeginInit();
        base.SuspendLayout();
        this.dgvProductTypes.Anchor = AnchorStyles.Bottom | AnchorStyles.Right | AnchorStyles.Left | AnchorStyles.Top;
        this.dgvProductTypes.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dgvProductTypes.Columns.AddRange(new DataGridViewColumn[] { this.chDescription });
        this.dgvProductTypes.Location = new Point(0, 0);
        this.dgvProductTypes.MultiSelect = false;
        this.dgvProductTypes.Name = "dgvProductTypes";
        this.dgvProductTypes.Size = new Size(0x11c, 0x111);
        this.dgvProductTypes.TabIndex = 8;
        this.dgvProductTypes.UserDeletingRow += new DataGridViewRowCancelEventHandler(this.dgvProductTypes_UserDeletingRow);
        this.dgvProductTypes.CellValidating += new DataGridViewCellValidatingEventHandler(this.dgvProductTypes_CellValidating);
        this.dgvProductTypes.CellPainting += new DataGridViewCellPaintingEventHandler(this.dgvProductTypes_CellPainting);
        this.dgvProductTypes.CurrentCellChanged += new EventHandler(this.dgvProductTypes_CurrentCellChanged);
        this.dgvProductTypes.CellContentClick += delegate (object sender, DataGridViewCellEventArgs e) {
        };
        this.btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.btnCancel.Location = new Point(0x12d, 0x24);
        this.btnCancel.Name = "btnCancel";
        this.btnCancel.Size = new Size(0x4b, 0x17);
        this.btnCancel.TabIndex = 11;
        this.btnCancel.Text = "&Close";
        this.btnCancel.UseVisualStyleBackColor = true;
        this.btnCancel.Click += delegate (object sender, EventArgs e) {
            this.addedRow = null;
            this.cancelRequested = true;
            this.Close();
        };
        this.btnSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.btnSave.Location = new Point(0x12d, 7);
        this.btnSave.Name = "btnSave";
        this.btnSave.Size = new Size(0x4b, 0x17);
        this.btnSave.TabIndex = 10;
        this.btnSave.Text = "&Save";
        this.btnSave.UseVisualStyleBackColor = true;
        this.btnSave.Click += new EventHandler(this.btnSave_Click);
        this.btnDelete.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.btnDelete.CausesValidation = false;
        this.btnDelete.Location = new Point(0x12d, 0x41);
        this.btnDelete.Name = "btnDelete";
        this.btnDelete.Size = new Size(0x4b, 0x17);
        this.btnDelete.TabIndex = 13;
        this.btnDelete.Text = "DE&L";
        this.btnDelete.UseVisualStyleBackColor = true;
        this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
        this.chId.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
        this.chId.HeaderText = "ID";
        this.chId.MinimumWidth = 0x19;
        this.chId.Name = "chId";
        this.chDescription.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        this.chDescription.HeaderText = "Description";
        this.chDescription.MinimumWidth = 0x19;
        this.chDescription.Name = "chDescription";
        base.AutoScaleDimensions = new SizeF(6f, 13f);
        base.AutoScaleMode = AutoScaleMode.Font;
        this.CausesValidation = false;
        base.ClientSize = new Size(388, 0x111);
        base.Controls.Add(this.btnDelete);
        base.Controls.Add(this.btnCancel);
        base.Controls.Add(this.btnSave);
        base.Controls.Add(this.dgvProductTypes);
        base.Icon = (Icon) manager.GetObject("$this.Icon");
        base.MaximizeBox = false;
        base.MinimizeBox = false;
        base.MinimumSize = new Size(0xb1, 0x63);
        base.Name = "frmProductTypes";
        base.ShowInTaskbar = false;
        base.StartPosition = FormStartPosition.CenterParent;
        this.Text = "Product types";
        base.Load += delegate (object sender, EventArgs e) {
            int index;
            for (int i = 0; i < this.dataSet.GetProductTypes().Rows.Count; i++)
            {
                index = this.dgvProductTypes.Rows.Add();
                this.dgvProductTypes[0, index].Value = this.dataSet.GetProductTypes()[i].Description;
                this.dgvProductTypes.Rows[index].Tag = this.dataSet.GetProductTypes()[i];
            }
        };
        ((ISupportInitialize)this.dgvProductTypes).EndInit();
        base.ResumeLayout(false);
    }

    /// <summary>
    /// Runs when focus leaves an edited row. For the new-row placeholder, any data row that
    /// CellValidating already created is unlinked and deleted. For a real row, an empty cell keeps
    /// focus on the row. Otherwise the trimmed text is written to the linked data row, and one is
    /// created if the row has none. A linked row already marked Deleted is left alone.
    /// </summary>
    private void dgvProductTypes_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
    {
        if (this.dgvProductTypes.IsCurrentRowDirty)
        {
            if (this.dgvProductTypes.Rows[e.RowIndex].IsNewRow)
            {
                PublishingDataSet.solvoliaProductTypesRow tag = (PublishingDataSet.solvoliaProductTypesRow) this.dgvProductTypes.Rows[e.RowIndex].Tag;
                if (tag != null)
                {
                    this.dgvProductTypes.Rows[e.RowIndex].Tag = null;
                    tag.Delete();
                }
            }
            else
            {
                if (this.dgvProductTypes[0, e.RowIndex].Value == null)
                {
                    UiHelper.ShowError("Please enter a description.");
                    this.dgvProductTypes.CurrentCell = this.dgvProductTypes[0, e.RowIndex];
                    e.Cancel = true;
                }
                else
                {
                    PublishingDataSet.solvoliaProductTypesRow row = (PublishingDataSet.solvoliaProductTypesRow) this.dgvProductTypes.Rows[e.RowIndex].Tag;
                    if ((row == null) || (row.RowState != DataRowState.Deleted))
                    {
                        if (row == null)
                        {
                            row = this.AddNewRow(e.RowIndex);
                        }
                        row.Description = this.dgvProductTypes[0, e.RowIndex].Value.ToString().Trim();
                    }
                }
            }
        }
    }

    /// <summary>
    /// Creates a data row with an empty description, adds it to the table and links it to grid row
    /// rowIndex. Math.Max keeps the ID at least 1: a generated ID of -1 becomes 1, while 5 stays 5.
    /// </summary>
    private PublishingDataSet.solvoliaProductTypesRow AddNewRow(int rowIndex)
    {
        PublishingDataSet.solvoliaProductTypesRow row = this.dataSet.GetProductTypes().NewProductTypesRow();
        row.Description = string.Empty;
        row.ProductTypeID = Math.Max(1, row.ProductTypeID);
        this.dataSet.GetProductTypes().Rows.Add(row);
        this.dgvProductTypes.Rows[rowIndex].Tag = row;
        this.addedRow = row;
        return row;
    }

    /// <summary>
    /// Rows added in this session never count as in use. The type equal to selectedProductTypeId
    /// always does. Any other type is in use when the join returns a book whose subtype belongs to
    /// it.
    /// </summary>
    private bool IsProductTypeInUse(PublishingDataSet.solvoliaProductTypesRow row)
    {
        if (row.RowState == DataRowState.Added)
        {
            return false;
        }
        if (this.selectedProductTypeId == row.ProductTypeID)
        {
            return true;
        }
        string commandText = "SELECT ProductsBooksInformation.bookid FROM ProductsBooksInformation INNER JOIN solvoliaProductSubTypes ON ProductsBooksInformation.SubTypeID = solvoliaProductSubTypes.ProductSubTypeID INNER JOIN solvoliaProductTypes ON solvoliaProductSubTypes.ProductTypeID = solvoliaProductTypes.ProductTypeID WHERE solvoliaProductTypes.ProductTypeID = " + row.ProductTypeID.ToString();
        object obj2 = DatabaseHelper.ExecuteScalarOrNull(commandText);
        // A null or empty scalar means no book matched this type.
        if (UiHelper.IsNullOrEmpty(obj2))
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Also called directly by btnDelete_Click. Untagged rows have no data row and are removed
    /// without checks. An in-use type cancels the removal; otherwise the data row is unlinked and
    /// marked deleted in the table.
    /// </summary>
    private void dgvProductTypes_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
    {
        PublishingDataSet.solvoliaProductTypesRow tag = (PublishingDataSet.solvoliaProductTypesRow) e.Row.Tag;
        if (tag != null)
        {
            if (this.IsProductTypeInUse(tag))
            {
                UiHelper.ShowWarning("Cannot delete this product type - products reference it.");
                e.Cancel = true;
            }
            else
            {
                e.Row.Tag = null;
                tag.Delete();
            }
        }
    }

    /// <summary>
    /// flag becomes true only if SaveTable returns without throwing. On any error the transaction
    /// rolls back and the form stays open with the edits intact; on success it commits and closes.
    /// </summary>
    private void btnSave_Click(object sender, EventArgs e)
    {
        bool flag = false;
        clsConnection.SetTransaction(clsConnection.GetConnection().BeginTransaction());
        try
        {
            clsConnection.SaveTable(this.dataSet.GetProductTypes(), this.dataSet.GetProductTypes().GetIdColumn());
            flag = true;
        }
        catch (DBConcurrencyException)
        {
            UiHelper.ShowError("The records you are attempting to save have been altered since you last retreived them. Data cannot be saved.");
        }
        catch (Exception exception)
        {
            UiHelper.ShowError(exception.Message.ToString());
        }
        finally
        {
            if (flag)
            {
                clsConnection.CommitTransaction();
            }
            else
            {
                clsConnection.RollbackTransaction();
            }
            if (flag)
            {
                this.Close();
            }
        }
    }

    /// <summary>
    /// For column 0, the handler fills the background and draws only the right and bottom grid
    /// lines itself. On the placeholder row it also writes the hint text and marks the paint
    /// handled. On other rows e.Handled stays false, so default painting still follows.
    /// </summary>
    private void dgvProductTypes_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
    {
        if ((e.RowIndex >= 0) && (e.ColumnIndex == 0))
        {
            string msg = "Click here to add...";
            Brush brush;
            Brush brush2;
            // True when the Selected flag is already set in State.
            if (e.State == (e.State | DataGridViewElementStates.Selected))
            {
                brush = new SolidBrush(e.CellStyle.SelectionBackColor);
                brush2 = new SolidBrush(e.CellStyle.SelectionForeColor);
            }
            else
            {
                brush = new SolidBrush(e.CellStyle.BackColor);
                brush2 = new SolidBrush(Color.Blue);
            }
            SolidBrush brush3 = new SolidBrush(this.dgvProductTypes.GridColor);
            Pen pen = new Pen(brush3);
            e.Graphics.FillRectangle(brush, e.CellBounds);
            e.Graphics.DrawLine(pen, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
            e.Graphics.DrawLine(pen, e.CellBounds.Right - 1, e.CellBounds.Top, e.CellBounds.Right - 1, e.CellBounds.Bottom);
            // Only the placeholder shows the hint, in blue unless the row is selected.
            if (this.dgvProductTypes.Rows[e.RowIndex].IsNewRow)
            {
                e.Graphics.DrawString(msg, e.CellStyle.Font, brush2, (float) (e.CellBounds.X + 2), (float) (e.CellBounds.Y + 2), StringFormat.GenericDefault);
                e.Handled = true;
            }
            brush3.Dispose();
            pen.Dispose();
            brush.Dispose();
            brush2.Dispose();
        }
        else if ((e.RowIndex >= 0) && !this.dgvProductTypes.Rows[e.RowIndex].IsNewRow)
        {
            PublishingDataSet.solvoliaProductTypesRow tag = (PublishingDataSet.solvoliaProductTypesRow) this.dgvProductTypes.Rows[e.RowIndex].Tag;
            if (tag != null)
            {
                // Tagged existing rows in other columns get the modified-row colour.
                this.dgvProductTypes.Rows[e.RowIndex].DefaultCellStyle.ForeColor = UiHelper.ModifiedRowColor;
            }
        }
    }

    /// <summary>
    /// Checks a changed description before it is committed. If the row has no data row yet, one is
    /// created so its ID can be excluded from the uniqueness test. Any rejection cancels the edit
    /// and keeps the cell open.
    /// </summary>
    private void dgvProductTypes_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
    {
        if (this.dgvProductTypes.IsCurrentCellDirty && (e.ColumnIndex == 0))
        {
            PublishingDataSet.solvoliaProductTypesRow tag = (PublishingDataSet.solvoliaProductTypesRow) this.dgvProductTypes.Rows[e.RowIndex].Tag;
            // A row removed by the delete button keeps its deleted data row and is not checked.
            if ((tag != null) && UiHelper.IsRowDeleted(tag))
            {
                return;
            }
            if (tag == null)
            {
                tag = this.AddNewRow(e.RowIndex);
            }
            // The raw text is compared with the stored description, so unchanged text skips all
            // checks.
            if (e.FormattedValue.ToString() != tag.Description)
            {
                string str = e.FormattedValue.ToString().Trim();
                // For example, if MaxLength were 50, a 51-character trimmed entry is rejected; the
                // limit comes from the table's description column.
                int maxLength = this.dataSet.GetProductTypes().GetNameColumn().MaxLength;
                if (str.Length > maxLength)
                {
                    e.Cancel = true;
                    UiHelper.ShowError("The product description must be " + maxLength.ToString() + " characters or less.");
                }
                else if (str.Length == 0)
                {
                    e.Cancel = true;
                    UiHelper.ShowError("Please enter a description.");
                }
                else
                {
                    DialogResult result;
                    // Comparison ignores case: "Novel" clashes with an existing "NOVEL" unless it
                    // is the same row.
                    foreach (PublishingDataSet.solvoliaProductTypesRow row3 in this.dataSet.GetProductTypes())
                    {
                        if (!UiHelper.IsRowDeleted(row3))
                        {
                            string str2 = str.ToUpper();
                            if ((row3.ProductTypeID != tag.ProductTypeID) && (row3.Description.ToUpper() == str2))
                            {
                                e.Cancel = true;
                                UiHelper.ShowError("The description is not unique and cannot be used.");
                                return;
                            }
                        }
                    }
                    // Renaming an in-use type needs confirmation; choosing Cancel keeps the old
                    // value open for editing.
                    if (this.IsProductTypeInUse(tag))
                    {
                        result = UiHelper.ShowQuestion("This product type is in use and has associated products. If you change this product type, all products that reference the existing product type will be amended.\r\nAre you sure you want to change the product type?", MessageBoxButtons.OKCancel);
                        if (result == DialogResult.Cancel)
                        {
                            e.Cancel = true;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Applies the same in-use check as the Delete key, then removes the grid row itself, since a
    /// direct call does not remove it.
    /// </summary>
    private void btnDelete_Click(object sender, EventArgs e)
    {
        DataGridViewRow currentRow;
        DataGridView view = this.dgvProductTypes;
        currentRow = view.CurrentRow;
        if ((currentRow != null) && !currentRow.IsNewRow)
        {
            DataGridViewRowCancelEventArgs args = new DataGridViewRowCancelEventArgs(currentRow);
            object typeRow = currentRow.Tag;
            this.dgvProductTypes_UserDeletingRow(sender, args);
            if (!args.Cancel)
            {
                // The deleted data row stays linked so validation on leaving the row skips it.
                currentRow.Tag = typeRow;
                // Before removal, the current cell moves to the next row when deleting row 0,
                // otherwise to the row above.
                view.CurrentCell = (currentRow.Index == 0) ? view[view.CurrentCell.ColumnIndex, currentRow.Index + 1] : view[view.CurrentCell.ColumnIndex, currentRow.Index - 1];
                view.Rows.Remove(currentRow);
            }
        }
    }

    /// <summary>
    /// The placeholder row cannot be deleted, so DEL is disabled while it or no row is current.
    /// </summary>
    private void dgvProductTypes_CurrentCellChanged(object sender, EventArgs e)
    {
        DataGridView view = (DataGridView) sender;
        if ((view.CurrentRow != null) && !view.CurrentRow.IsNewRow)
        {
            this.btnDelete.Enabled = true;
        }
        else
        {
            this.btnDelete.Enabled = false;
        }
    }
}
