/*
 * Edits the list of sales channels in a grid backed by a data set table that the constructor
 * loads, with each grid row's Tag linking it to its data row. The Load handler fills grid rows and
 * Tags. The row and cell validators create missing data rows through AddRow and copy the
 * description and default flag into them, while deletes mark data rows for removal after an in-use
 * check against the database. Save refuses to run until some row's Default box is checked, then
 * writes every non-detached row inside one transaction, either committing and closing or rolling
 * back and staying open.
 */
using Publishing;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

public sealed class SalesChannelForm : Form
{
    /// <summary>
    /// Working copy of the sales channels table; grid rows point into it through Tag, and Save
    /// writes its row states back to the database.
    /// </summary>
    private PublishingDataSet dataSet;
    /// <summary>
    /// Set true only by the Cancel button, just before the form closes.
    /// </summary>
    internal bool isCancelled;
    /// <summary>
    /// Most recent data row made by AddRow; cleared when that row is deleted and when Cancel is
    /// clicked.
    /// </summary>
    private PublishingDataSet.solvoliaSalesChannelsRow addedRow;
    /// <summary>
    /// True while the Load handler copies rows into the grid, so setting the Default cells there
    /// does not run the logic that unchecks other rows.
    /// </summary>
    private bool isLoading;
    private IContainer components;
    private DataGridView salesChannelsGrid;
    private Button cancelButton;
    private Button saveButton;
    private DataGridViewTextBoxColumn salesChannelColumn;
    private DataGridViewTextBoxColumn commissionColumn;
    private DataGridViewTextBoxColumn descriptionColumn;
    private DataGridViewCheckBoxColumn defaultColumn;
    private Button removeButton;

    /// <summary>
    /// The table is loaded here, before Load runs, because the Load handler copies it into the
    /// grid; the RowValidating handler is attached only after InitializeComponent has created the
    /// grid.
    /// </summary>
    public SalesChannelForm()
    {
        this.InitializeComponent();
        new FormBinder(this);
        this.dataSet = new PublishingDataSet();
        clsConnection.LoadTable(this.dataSet.GetSalesChannels());
        // Runs when the user leaves a row whose cells changed. For an ordinary row it checks the
        // description, creates the data row if none is linked yet and copies the cell values into
        // it. For the new-row placeholder that already has a data row, made by OnCellValidating
        // when typing started and was then abandoned, it unlinks and deletes that data row.
        this.salesChannelsGrid.RowValidating += delegate (object sender, DataGridViewCellCancelEventArgs e) {
            PublishingDataSet.solvoliaSalesChannelsRow row;
            bool useAsDefault = false;
            if (this.salesChannelsGrid.IsCurrentRowDirty)
            {
                if (!this.salesChannelsGrid.Rows[e.RowIndex].IsNewRow)
                {
                    row = (PublishingDataSet.solvoliaSalesChannelsRow)this.salesChannelsGrid.Rows[e.RowIndex].Tag;
                    // Rows removed through Remove keep their deleted data row in Tag, so they are
                    // not validated again.
                    if ((row != null) && (row.RowState == DataRowState.Deleted))
                    {
                        return;
                    }
                    string s = ((this.salesChannelsGrid[this.descriptionColumn.Index, e.RowIndex].Value == null) ? string.Empty : this.salesChannelsGrid[this.descriptionColumn.Index, e.RowIndex].Value.ToString());
                    // Only a null value is rejected here; the trimming, length and duplicate rules
                    // are applied in OnCellValidating.
                    if (this.salesChannelsGrid[this.descriptionColumn.Index, e.RowIndex].Value == null)
                    {
                        UiHelper.ShowError("Description field can't be empty");
                        this.salesChannelsGrid.CurrentCell = this.salesChannelsGrid[this.descriptionColumn.Index, e.RowIndex];
                        e.Cancel = true;
                        return;
                    }
                    // Convert.ToBoolean gives false for null and true for a bool true; for a
                    // CheckState, Checked gives true and Unchecked gives false.
                    useAsDefault = Convert.ToBoolean(this.salesChannelsGrid[this.defaultColumn.Index, e.RowIndex].Value);
                    if (row == null)
                    {
                        row = this.AddRow(e.RowIndex);
                    }
                    row.Description = s;
                    row.UseAsDefault = useAsDefault;
                    // Only the data rows are cleared here; the grid checkboxes of other rows are
                    // unchecked by the CellValueChanged handler set up in InitializeComponent.
                    if (useAsDefault)
                    {
                        foreach (DataGridViewRow row2 in this.salesChannelsGrid.Rows)
                        {
                            if ((row2.Index != e.RowIndex) && !row2.IsNewRow)
                            {
                                ((PublishingDataSet.solvoliaSalesChannelsRow) row2.Tag).UseAsDefault = false;
                            }
                        }
                    }
                }
                else
                {
                    row = (PublishingDataSet.solvoliaSalesChannelsRow)this.salesChannelsGrid.Rows[e.RowIndex].Tag;
                    if (row != null)
                    {
                        this.salesChannelsGrid.Rows[e.RowIndex].Tag = null;
                        row.Delete();
                    }
                }
            }
        };
    }

    /// <summary>
    /// Creates the data row for a grid row that has none, with an empty description and not
    /// default. It is added to the table, so its state is Added, and then linked through Tag. Both
    /// validators call this, so whichever runs first on a new grid row creates the data row and the
    /// other finds it in Tag.
    /// </summary>
    private PublishingDataSet.solvoliaSalesChannelsRow AddRow(int rowIndex)
    {
        PublishingDataSet.solvoliaSalesChannelsRow row = this.dataSet.GetSalesChannels().NewSalesChannelsRow();
        row.Description = string.Empty;
        row.UseAsDefault = false;
        this.dataSet.GetSalesChannels().Rows.Add(row);
        this.salesChannelsGrid.Rows[rowIndex].Tag = row;
        this.addedRow = row;
        return row;
    }

    /// <summary>
    /// Shared by the grid's delete key and the Remove button. A grid row with no Tag has no data
    /// row and is simply removed. Deleting a data row that is still Added detaches it so Save skips
    /// it, while a loaded row becomes Deleted and is removed from the database on Save.
    /// </summary>
    private void OnUserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
    {
        PublishingDataSet.solvoliaSalesChannelsRow tag = (PublishingDataSet.solvoliaSalesChannelsRow) e.Row.Tag;
        if (tag != null)
        {
            if (this.IsInUse(tag))
            {
                UiHelper.ShowWarning("This Sales Channel is in use somewhere, is not possible to delete it");
                e.Cancel = true;
            }
            else
            {
                if (this.addedRow == tag)
                {
                    this.addedRow = null;
                }
                e.Row.Tag = null;
                tag.Delete();
            }
        }
    }

    /// <summary>
    /// Returns true when any transaction row or royalty-by-channel percent row refers to this
    /// channel's ID. If the count query gives no value, the default of -1 fails the
    /// greater-than-zero test, so the channel counts as not in use.
    /// </summary>
    private bool IsInUse(PublishingDataSet.solvoliaSalesChannelsRow row)
    {
        string commandText = "select 1 from solvoliaSalesTransaction where SalesChannelID=" + row.SalesChannelID;
        if (DatabaseHelper.QueryRows(commandText).Count > 0)
        {
            return true;
        }
        commandText = "select 1 from solvoliaSalesTransaction where SalesChannelID=" + row.SalesChannelID;
        if (DatabaseHelper.QueryRows(commandText).Count > 0)
        {
            return true;
        }
        commandText = "select count(*) from solvoliaRoyaltyByChannelPercent where SalesChannelID=" + row.SalesChannelID;
        if (Convert.ToInt32(DatabaseHelper.ExecuteScalarOrDefault(commandText, -1)) > 0)
        {
            return true;
        }
        return false;
    }

    private void OnSaveClick(object sender, EventArgs e)
    {
        // The flag starts true and becomes false at the first non-placeholder row whose Default
        // cell is checked. For example, with three rows and none checked it stays true and the
        // save is refused.
        bool flag = true;
        for (int i = 0; i < this.salesChannelsGrid.Rows.Count; i++)
        {
            if (!this.salesChannelsGrid.Rows[i].IsNewRow && Convert.ToBoolean(this.salesChannelsGrid[this.defaultColumn.Index, i].Value))
            {
                flag = false;
                break;
            }
        }
        if (flag)
        {
            UiHelper.ShowError("Only 1 Sales Channel can be set as default, please check one");
            this.salesChannelsGrid.CurrentCell = this.salesChannelsGrid[this.defaultColumn.Index, this.salesChannelsGrid.CurrentCell.RowIndex];
            this.salesChannelsGrid.Focus();
        }
        else
        {
            // All row writes share one transaction, so a failure on any row is undone by the
            // rollback.
            clsConnection.SetTransaction(clsConnection.GetConnection().BeginTransaction());
            clsConnection.IsSQL();
            try
            {
                // Deleted rows are still enumerated until changes are accepted, so their deletions
                // reach the database here; detached rows no longer belong to the table.
                foreach (PublishingDataSet.solvoliaSalesChannelsRow row in this.dataSet.GetSalesChannels())
                {
                    if (row.RowState == DataRowState.Deleted)
                    {
                        clsConnection.UpdateRowCurrent(row, this.dataSet.GetSalesChannels().GetSalesChannelIDColumn());
                    }
                    else if (row.RowState != DataRowState.Detached)
                    {
                        clsConnection.UpdateRowCurrent(row, this.dataSet.GetSalesChannels().GetSalesChannelIDColumn());
                    }
                }
                clsConnection.CommitTransaction();
                // The form closes only after a successful commit. On an exception the message is
                // shown, the transaction is rolled back and the form stays open with its edits.
                this.Close();
            }
            catch (Exception ex)
            {
                UiHelper.ShowError(ex.Message.ToString());
                clsConnection.RollbackTransaction();
            }
        }
    }

    /// <summary>
    /// When checkExisting is true, an existing row for this channel and royalty pair makes the call
    /// return without inserting. Otherwise a row is inserted with the royalty's
    /// OtherSalesChannelPercent as the channel percent.
    /// </summary>
    private void InsertChannelPercent(int salesChannelId, PublishingDataSet.solvoliaRoyaltyRow royalty, bool checkExisting)
    {
        string commandText;
        if (checkExisting)
        {
            commandText = "select 1 from solvoliaRoyaltyByChannelPercent where SalesChannelID=" + salesChannelId.ToString() + " and RoyaltyID=" + royalty.RoyaltyID.ToString();
            if (DatabaseHelper.ExecuteScalarOrNull(commandText) != null)
            {
                return;
            }
        }
        commandText = "insert into solvoliaRoyaltyByChannelPercent (SalesChannelID,RoyaltyID,SalesChannelPercent) values(" + salesChannelId.ToString() + "," + royalty.RoyaltyID.ToString() + "," + royalty.OtherSalesChannelPercent.ToString() + ")";
        clsConnection.ExecuteCommand(commandText);
    }

    /// <summary>
    /// Repaints column 0, the Description column, for data rows by filling the background in the
    /// selection or normal color and drawing the bottom and right grid lines. Only the new-row
    /// placeholder gets a blue asterisk and has Handled set. Other rows leave Handled false, so the
    /// grid then paints their content normally.
    /// </summary>
    private void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
    {
        if ((e.RowIndex >= 0) && (e.ColumnIndex == 0))
        {
            string s = "*";
            SolidBrush brush;
            SolidBrush brush2;
            if ((e.State & DataGridViewElementStates.Selected) == DataGridViewElementStates.Selected)
            {
                brush = new SolidBrush(e.CellStyle.SelectionBackColor);
                brush2 = new SolidBrush(e.CellStyle.SelectionForeColor);
            }
            else
            {
                brush = new SolidBrush(e.CellStyle.BackColor);
                brush2 = new SolidBrush(Color.Blue);
            }
            SolidBrush brush3 = new SolidBrush(this.salesChannelsGrid.GridColor);
            Pen pen = new Pen(brush3);
            e.Graphics.FillRectangle(brush, e.CellBounds);
            e.Graphics.DrawLine(pen, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
            e.Graphics.DrawLine(pen, e.CellBounds.Right - 1, e.CellBounds.Top, e.CellBounds.Right - 1, e.CellBounds.Bottom);
            if (this.salesChannelsGrid.Rows[e.RowIndex].IsNewRow)
            {
                e.Graphics.DrawString(s, e.CellStyle.Font, brush2, (float) (e.CellBounds.X + 2), (float) (e.CellBounds.Y + 2), StringFormat.GenericDefault);
                e.Handled = true;
            }
            brush3.Dispose();
            pen.Dispose();
            brush.Dispose();
            brush2.Dispose();
        }
    }

    /// <summary>
    /// Checks a changed Description cell before it is committed. A missing data row is created
    /// first, so the duplicate and in-use checks have a row and an ID to compare against. The
    /// checks run only when the text differs from the stored description; that comparison uses the
    /// raw text, while the empty and length rules use the trimmed text.
    /// </summary>
    private void OnCellValidating(object sender, DataGridViewCellValidatingEventArgs e)
    {
        if (this.salesChannelsGrid.IsCurrentCellDirty && (e.ColumnIndex == this.descriptionColumn.Index))
        {
            PublishingDataSet.solvoliaSalesChannelsRow tag = (PublishingDataSet.solvoliaSalesChannelsRow) this.salesChannelsGrid.Rows[e.RowIndex].Tag;
            // A row removed by the Remove button keeps its deleted data row and is not checked.
            if ((tag != null) && UiHelper.IsRowDeleted(tag))
            {
                return;
            }
            if (tag == null)
            {
                tag = this.AddRow(e.RowIndex);
            }
            if (e.FormattedValue.ToString() != tag.Description)
            {
                string str = e.FormattedValue.ToString().Trim();
                int maxLength = this.dataSet.GetSalesChannels().GetDescriptionColumn().MaxLength;
                // For example, if the column's MaxLength were 50, a trimmed text of 51 characters
                // would be rejected and the cell would stay in edit.
                if (str.Length == 0)
                {
                    e.Cancel = true;
                    UiHelper.ShowError("Description field can't be empty");
                }
                else if (str.Length > maxLength)
                {
                    e.Cancel = true;
                    UiHelper.ShowError("Description field can't be longer than " + maxLength.ToString() + " characters");
                }
                else
                {
                    foreach (PublishingDataSet.solvoliaSalesChannelsRow row2 in this.dataSet.GetSalesChannels())
                    {
                        // Duplicates are matched without regard to case, for example "Retail" and
                        // "retail". Rows that IsRowDeleted excludes and the row being edited are not
                        // compared.
                        if (!UiHelper.IsRowDeleted(row2) && ((row2.SalesChannelID != tag.SalesChannelID) && (string.Compare(row2.Description, str, true) == 0)))
                        {
                            UiHelper.ShowError("Description already exists");
                            e.Cancel = true;
                            return;
                        }
                    }
                    // For a channel in use, OK restores the stored description in the open editor,
                    // which is what the edit commits, and Cancel keeps the cell in edit.
                    if (this.IsInUse(tag))
                    {
                        if (UiHelper.ShowQuestion("This Sales Channel is in use somewhere, cannot change Description.\r\nClick on OK to restore it.", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                        {
                            e.Cancel = true;
                        }
                        else
                        {
                            this.salesChannelsGrid.EditingControl.Text = tag.Description;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Remove is enabled only when the current row is a real row, and not the new-row placeholder
    /// or no row at all.
    /// </summary>
    private void OnCurrentCellChanged(object sender, EventArgs e)
    {
        DataGridView view = (DataGridView) sender;
        if ((view.CurrentRow != null) && !view.CurrentRow.IsNewRow)
        {
            this.removeButton.Enabled = true;
        }
        else
        {
            this.removeButton.Enabled = false;
        }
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
    /// Builds a grid with the Description and Default columns and wires its handlers.
    /// CellValueChanged unchecks every other row once a Default box becomes checked, except during
    /// Load. CurrentCellDirtyStateChanged commits Default edits at once, so this happens on the
    /// click itself. Cancel and Remove do not cause validation. Remove runs OnUserDeletingRow's
    /// checks itself, moves the current cell to a neighboring row and then removes the grid row.
    /// The Load handler adds a grid row, its values and its Tag for each data row that is not
    /// Deleted.
    /// </summary>
    private void InitializeComponent()
    {
        DataGridViewCellStyle style = new DataGridViewCellStyle();
        DataGridViewCellStyle style2 = new DataGridViewCellStyle();
        DataGridViewCellStyle style3 = new DataGridViewCellStyle();
        DataGridViewCellStyle style4 = new DataGridViewCellStyle();
        ComponentResourceManager manager = new ComponentResourceManager(typeof(SalesChannelForm));
        this.salesChannelsGrid = new DataGridView();
        this.defaultColumn = new DataGridViewCheckBoxColumn();
        this.cancelButton = new Button();
        this.saveButton = new Button();
        this.removeButton = new Button();
        this.salesChannelColumn = new DataGridViewTextBoxColumn();
        this.descriptionColumn = new DataGridViewTextBoxColumn();
        this.commissionColumn = new DataGridViewTextBoxColumn();
        ((ISupportInitialize) this.salesChannelsGrid).BeginInit();
        base.SuspendLayout();
        this.salesChannelsGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        style.Alignment = DataGridViewContentAlignment.MiddleLeft;
        style.BackColor = SystemColors.Control;
        style.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        style.ForeColor = SystemColors.WindowText;
        style.SelectionBackColor = SystemColors.Highlight;
        style.SelectionForeColor = SystemColors.HighlightText;
        style.WrapMode = DataGridViewTriState.True;
        this.salesChannelsGrid.ColumnHeadersDefaultCellStyle = style;
        this.salesChannelsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.salesChannelsGrid.Columns.AddRange(new DataGridViewColumn[] { this.descriptionColumn, this.defaultColumn });
        style2.Alignment = DataGridViewContentAlignment.MiddleLeft;
        style2.BackColor = SystemColors.Window;
        style2.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        style2.ForeColor = SystemColors.ControlText;
        style2.SelectionBackColor = SystemColors.Highlight;
        style2.SelectionForeColor = SystemColors.HighlightText;
        style2.WrapMode = DataGridViewTriState.False;
        this.salesChannelsGrid.DefaultCellStyle = style2;
        this.salesChannelsGrid.Location = new Point(0, 0);
        this.salesChannelsGrid.MultiSelect = false;
        this.salesChannelsGrid.Name = "_grSalesChannels";
        style3.Alignment = DataGridViewContentAlignment.MiddleLeft;
        style3.BackColor = SystemColors.Control;
        style3.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        style3.ForeColor = SystemColors.WindowText;
        style3.SelectionBackColor = SystemColors.Highlight;
        style3.SelectionForeColor = SystemColors.HighlightText;
        style3.WrapMode = DataGridViewTriState.True;
        this.salesChannelsGrid.RowHeadersDefaultCellStyle = style3;
        this.salesChannelsGrid.Size = new Size(0x1b0, 0x100);
        this.salesChannelsGrid.TabIndex = 8;
        this.salesChannelsGrid.CellValueChanged += delegate (object sender, DataGridViewCellEventArgs e) {
            if ((e.RowIndex >= 0) && !this.isLoading)
            {
                int index = this.defaultColumn.Index;
                if ((e.ColumnIndex == index) && Convert.ToBoolean(this.salesChannelsGrid[index, e.RowIndex].Value))
                {
                    for (int i = 0; i < this.salesChannelsGrid.Rows.Count; i++)
                    {
                        if (((i != e.RowIndex) && !this.salesChannelsGrid.Rows[i].IsNewRow) && Convert.ToBoolean(this.salesChannelsGrid[index, i].Value))
                        {
                            this.salesChannelsGrid[index, i].Value = CheckState.Unchecked;
                        }
                    }
                }
            }
        };
        this.salesChannelsGrid.UserDeletingRow += new DataGridViewRowCancelEventHandler(this.OnUserDeletingRow);
        this.salesChannelsGrid.CellValidating += new DataGridViewCellValidatingEventHandler(this.OnCellValidating);
        this.salesChannelsGrid.CellPainting += new DataGridViewCellPaintingEventHandler(this.OnCellPainting);
        this.salesChannelsGrid.CurrentCellChanged += new EventHandler(this.OnCurrentCellChanged);
        this.salesChannelsGrid.CurrentCellDirtyStateChanged += delegate (object sender, EventArgs e) {
            if (this.salesChannelsGrid.CurrentCell.ColumnIndex == this.defaultColumn.Index)
            {
                this.salesChannelsGrid.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        };
        this.salesChannelsGrid.Validating += delegate (object sender, CancelEventArgs e) {
        };
        this.defaultColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
        this.defaultColumn.HeaderText = "Default";
        this.defaultColumn.MinimumWidth = 10;
        this.defaultColumn.Name = "khj";
        this.cancelButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.cancelButton.CausesValidation = false;
        this.cancelButton.DialogResult = DialogResult.Cancel;
        this.cancelButton.Location = new Point(0x1bd, 0x29);
        this.cancelButton.Name = "_btnCancel";
        this.cancelButton.Size = new Size(0x4b, 0x17);
        this.cancelButton.TabIndex = 11;
        this.cancelButton.Text = "&Cancel";
        this.cancelButton.UseVisualStyleBackColor = true;
        this.cancelButton.Click += delegate (object sender, EventArgs e) {
            this.addedRow = null;
            this.isCancelled = true;
            this.Close();
        };
        this.saveButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.saveButton.Location = new Point(0x1bd, 12);
        this.saveButton.Name = "_btnOk";
        this.saveButton.Size = new Size(0x4b, 0x17);
        this.saveButton.TabIndex = 10;
        this.saveButton.Text = "&Save";
        this.saveButton.UseVisualStyleBackColor = true;
        this.saveButton.Click += new EventHandler(this.OnSaveClick);
        this.removeButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.removeButton.CausesValidation = false;
        this.removeButton.Location = new Point(0x1bd, 70);
        this.removeButton.Name = "_btnRemove";
        this.removeButton.Size = new Size(0x4b, 0x17);
        this.removeButton.TabIndex = 13;
        this.removeButton.Text = "<< &Remove";
        this.removeButton.UseVisualStyleBackColor = true;
        this.removeButton.Click += delegate (object sender, EventArgs e) {
            DataGridViewRow currentRow = this.salesChannelsGrid.CurrentRow;
            if ((currentRow != null) && !currentRow.IsNewRow)
            {
                DataGridViewRowCancelEventArgs args = new DataGridViewRowCancelEventArgs(currentRow);
                object channelRow = currentRow.Tag;
                this.OnUserDeletingRow(sender, args);
                if (!args.Cancel)
                {
                    // The deleted data row stays linked so validation on leaving the row skips it.
                    currentRow.Tag = channelRow;
                    this.salesChannelsGrid.CurrentCell = (currentRow.Index == 0) ? this.salesChannelsGrid[this.salesChannelsGrid.CurrentCell.ColumnIndex, currentRow.Index + 1] : this.salesChannelsGrid[this.salesChannelsGrid.CurrentCell.ColumnIndex, currentRow.Index - 1];
                    this.salesChannelsGrid.Rows.Remove(currentRow);
                }
            }
        };
        this.salesChannelColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
        this.salesChannelColumn.FillWeight = 239f;
        this.salesChannelColumn.HeaderText = "Sales Channel";
        this.salesChannelColumn.MinimumWidth = 20;
        this.salesChannelColumn.Name = "khg";
        this.salesChannelColumn.Width = 0x121;
        this.descriptionColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        this.descriptionColumn.FillWeight = 189f;
        this.descriptionColumn.HeaderText = "Description";
        this.descriptionColumn.MinimumWidth = 20;
        this.descriptionColumn.Name = "khi";
        this.commissionColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
        style4.Alignment = DataGridViewContentAlignment.MiddleRight;
        this.commissionColumn.DefaultCellStyle = style4;
        this.commissionColumn.FillWeight = 50f;
        this.commissionColumn.HeaderText = "Commission %";
        this.commissionColumn.MinimumWidth = 10;
        this.commissionColumn.Name = "khh";
        this.commissionColumn.Resizable = DataGridViewTriState.True;
        this.AutoScaleDimensions = new SizeF(6f, 13f);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.CausesValidation = false;
        base.ClientSize = new Size(0x214, 0x103);
        base.Controls.Add(this.removeButton);
        base.Controls.Add(this.cancelButton);
        base.Controls.Add(this.saveButton);
        base.Controls.Add(this.salesChannelsGrid);
        base.Icon = (Icon) manager.GetObject("$this.Icon");
        base.MaximizeBox = false;
        base.MinimizeBox = false;
        base.MinimumSize = new Size(300, 99);
        base.Name = "SalesChannels";
        base.ShowInTaskbar = false;
        base.StartPosition = FormStartPosition.CenterParent;
        this.Text = "10. Sales Channels";
        base.Load += delegate (object sender, EventArgs e) {
            this.isLoading = true;
            for (int i = 0; i < this.dataSet.GetSalesChannels().Rows.Count; i++)
            {
                if (this.dataSet.GetSalesChannels()[i].RowState != DataRowState.Deleted)
                {
                    int num2 = this.salesChannelsGrid.Rows.Add();
                    this.salesChannelsGrid[this.descriptionColumn.Index, num2].Value = this.dataSet.GetSalesChannels()[i].Description;
                    if (this.dataSet.GetSalesChannels()[i].UseAsDefault)
                    {
                        this.salesChannelsGrid[this.defaultColumn.Index, num2].Value = CheckState.Checked;
                    }
                    else
                    {
                        this.salesChannelsGrid[this.defaultColumn.Index, num2].Value = CheckState.Unchecked;
                    }
                    this.salesChannelsGrid.Rows[num2].Tag = this.dataSet.GetSalesChannels()[i];
                }
            }
            this.isLoading = false;
        };
        ((ISupportInitialize) this.salesChannelsGrid).EndInit();
        base.ResumeLayout(false);
    }
}
