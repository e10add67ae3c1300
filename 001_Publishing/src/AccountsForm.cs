/*
 * Lets the user edit a list of accounts in a grid, then saves the edits to the database in one
 * transaction. The constructor loads the accounts table into accountsData. The Load handler then
 * copies each non-deleted data row into a grid row whose Tag holds that data row. Cell and row
 * validation push edits into the tagged data rows, and they create a new data row for any untagged
 * grid row. Deleting a grid row deletes its data row unless the account has transactions. OK saves
 * the whole table through clsConnection and closes the form only when the save succeeded.
 */
using System;
public sealed class AccountsForm : System.Windows.Forms.Form
{
    private System.ComponentModel.IContainer components;

    private System.Windows.Forms.DataGridView accountsGridView;

    private System.Windows.Forms.Button cancelButton;

    private System.Windows.Forms.Button okButton;

    private System.Windows.Forms.DataGridViewTextBoxColumn defaultColumn;

    private System.Windows.Forms.DataGridViewTextBoxColumn defaultColumn2;

    private System.Windows.Forms.DataGridViewTextBoxColumn descriptionColumn2;

    private System.Windows.Forms.Button deleteButton;

    private System.Windows.Forms.DataGridViewTextBoxColumn descriptionColumn;

    /// <summary>
    /// Holds the accounts table the grid edits; grid rows point at its rows through their Tag, and
    /// OkButton_Click saves it.
    /// </summary>
    internal Publishing.PublishingDataSet accountsData;

    /// <summary>
    /// Set to true by the Cancel button click just before the form closes.
    /// </summary>
    internal bool dialogAccepted;

    /// <summary>
    /// The latest data row made by CreateAccountsRow; cleared when that same account is deleted in
    /// AccountsGridView_UserDeletingRow.
    /// </summary>
    internal Publishing.PublishingDataSet.solvoliaAccountsRow addedRow;

    public AccountsForm()
    {
        this.InitializeComponent();
        new FormBinder(this);
        this.accountsData = new Publishing.PublishingDataSet();
        // The table must be filled here, before the Load event fires, because the Load handler
        // reads it to build the grid rows.
        Publishing.clsConnection.LoadTable(this.accountsData.GetAccounts());
        this.accountsGridView.RowValidating += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.
          AccountsGridView_RowValidating);
        this.accountsGridView.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this
          .AccountsGridView_UserDeletingRow);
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
    /// Builds the controls and wires their handlers. Column 0 shows the description and column 1
    /// the account code. CellPainting draws a blue asterisk in column 0 of the new-row placeholder
    /// and gives tagged rows UiHelper.ExistingRowForeColor. CurrentCellChanged enables Delete only
    /// on a real row. Cancel and Delete skip validation, so they still respond while a cell holds
    /// an invalid value.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccountsForm));
        this.accountsGridView = new System.Windows.Forms.DataGridView();
        this.cancelButton = new System.Windows.Forms.Button();
        this.okButton = new System.Windows.Forms.Button();
        this.deleteButton = new System.Windows.Forms.Button();
        this.defaultColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.descriptionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.defaultColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.descriptionColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        ((System.ComponentModel.ISupportInitialize)(this.accountsGridView)).BeginInit();
        this.SuspendLayout();
        this.accountsGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.accountsGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.defaultColumn2,
                this.descriptionColumn2});
        this.accountsGridView.Dock = System.Windows.Forms.DockStyle.Left;
        this.accountsGridView.Location = new System.Drawing.Point(0, 0);
        this.accountsGridView.MultiSelect = false;
        this.accountsGridView.Name = "AccountsGridview";
        this.accountsGridView.Size = new System.Drawing.Size(368, 373);
        this.accountsGridView.TabIndex = 8;
        this.accountsGridView.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.AccountsGridView_UserDeletingRow);
        this.accountsGridView.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.AccountsGridView_CellValidating);
        this.accountsGridView.CellPainting += delegate (object sender, System.Windows.Forms.DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex == 0)
            {
                string value = "*";
                System.Drawing.SolidBrush solidBrush;
                System.Drawing.SolidBrush solidBrush2;
                if ((e.State & System.Windows.Forms.DataGridViewElementStates.Selected) == System.Windows.Forms.DataGridViewElementStates.Selected)
                {
                    solidBrush = new System.Drawing.SolidBrush(e.CellStyle.SelectionBackColor);
                    solidBrush2 = new System.Drawing.SolidBrush(e.CellStyle.SelectionForeColor);
                }
                else
                {
                    solidBrush = new System.Drawing.SolidBrush(e.CellStyle.BackColor);
                    solidBrush2 = new System.Drawing.SolidBrush(System.Drawing.Color.Blue);
                }
                System.Drawing.SolidBrush solidBrush3 = new System.Drawing.SolidBrush(this.accountsGridView.GridColor);
                System.Drawing.Pen pen = new System.Drawing.Pen(solidBrush3);
                e.Graphics.FillRectangle(solidBrush, e.CellBounds);
                e.Graphics.DrawLine(pen, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
                e.Graphics.DrawLine(pen, e.CellBounds.Right - 1, e.CellBounds.Top, e.CellBounds.Right - 1, e.CellBounds.Bottom);
                System.Drawing.Rectangle cellBounds = e.CellBounds;
                new System.Drawing.Rectangle(cellBounds.X + 1, e.CellBounds.Y + 1, e.CellBounds.Width - 4, e.CellBounds.Height - 4);
                if (this.accountsGridView.Rows[e.RowIndex].IsNewRow)
                {
                    e.Graphics.DrawString(value, e.CellStyle.Font, solidBrush2, (float)(e.CellBounds.X + 2), (float)(e.CellBounds.Y + 2), System.Drawing.StringFormat.GenericDefault);
                    e.Handled = true;
                }
                solidBrush3.Dispose();
                pen.Dispose();
                solidBrush.Dispose();
                solidBrush2.Dispose();
                return;
            }
            if (e.RowIndex >= 0 && !this.accountsGridView.Rows[e.RowIndex].IsNewRow)
            {
                Publishing.PublishingDataSet.solvoliaAccountsRow solvoliaAccountsRow = (Publishing.PublishingDataSet.solvoliaAccountsRow)this.accountsGridView.Rows[e.RowIndex].Tag;
                if (solvoliaAccountsRow != null)
                {
                    this.accountsGridView.Rows[e.RowIndex].DefaultCellStyle.ForeColor = UiHelper.ExistingRowForeColor;
                }
            }
        };
        this.accountsGridView.CurrentCellChanged += delegate (object sender, System.EventArgs e)
        {
            System.Windows.Forms.DataGridView dataGridView = (System.Windows.Forms.DataGridView)sender;
            if (dataGridView.CurrentRow != null && !dataGridView.CurrentRow.IsNewRow)
            {
                this.deleteButton.Enabled = true;
                return;
            }
            this.deleteButton.Enabled = false;
        };
        this.accountsGridView.Validating += delegate (object sender, System.ComponentModel.CancelEventArgs e)
        {
        };
        this.cancelButton.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
        this.cancelButton.CausesValidation = false;
        this.cancelButton.Location = new System.Drawing.Point(388, 37);
        this.cancelButton.Name = "CancelButton";
        this.cancelButton.Size = new System.Drawing.Size(75, 23);
        this.cancelButton.TabIndex = 11;
        this.cancelButton.Text = "Cancel";
        this.cancelButton.UseVisualStyleBackColor = true;
        this.cancelButton.Click += new System.EventHandler(delegate (object sender, System.EventArgs e)
        {
            this.dialogAccepted = true;
            this.Close();
        });
        this.okButton.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
        this.okButton.Location = new System.Drawing.Point(388, 8);
        this.okButton.Name = "OKButton";
        this.okButton.Size = new System.Drawing.Size(75, 23);
        this.okButton.TabIndex = 10;
        this.okButton.Text = "OK";
        this.okButton.UseVisualStyleBackColor = true;
        this.okButton.Click += new System.EventHandler(this.
          OkButton_Click);
        this.deleteButton.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
        this.deleteButton.CausesValidation = false;
        this.deleteButton.Location = new System.Drawing.Point(388, 66);
        this.deleteButton.Name = "DeleteButton";
        this.deleteButton.Size = new System.Drawing.Size(75, 23);
        this.deleteButton.TabIndex = 13;
        this.deleteButton.Text = "Delete";
        this.deleteButton.UseVisualStyleBackColor = true;
        this.deleteButton.Click += new System.EventHandler(this.
          DeleteButton_Click);
        this.defaultColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
        this.defaultColumn.HeaderText = "Description";
        this.defaultColumn.Name = "DefaultColumn";
        this.descriptionColumn.HeaderText = "Description";
        this.descriptionColumn.Name = "DescriptionColumn";
        this.descriptionColumn.Width = 125;
        this.defaultColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
        this.defaultColumn2.HeaderText = "Description";
        this.defaultColumn2.Name = "DefaultColumn2";
        this.descriptionColumn2.HeaderText = "Description";
        this.descriptionColumn2.Name = "DescriptionColumn2";
        this.descriptionColumn2.Width = 125;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(475, 373);
        this.Controls.Add(this.deleteButton);
        this.Controls.Add(this.cancelButton);
        this.Controls.Add(this.okButton);
        this.Controls.Add(this.accountsGridView);
        this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "EditChartOfAccounts";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Account Postion";
        this.Load += new System.EventHandler(delegate (object sender, System.EventArgs e)
        {
            var accountsTable = this.accountsData.GetAccounts();
            for (int i = 0; i < accountsTable.Rows.Count; i++)
            {
                Publishing.PublishingDataSet.solvoliaAccountsRow accountsRow = accountsTable.GetRowAt(i);
                if (accountsRow.RowState != System.Data.DataRowState.Deleted)
                {
                    int rowIndex = this.accountsGridView.Rows.Add();
                    this.accountsGridView[0, rowIndex].Value = accountsRow.Description;
                    this.accountsGridView[1, rowIndex].Value = accountsRow.AccountCode;
                    this.accountsGridView.Rows[rowIndex].Tag = accountsRow;
                }
            }
        });
        ((System.ComponentModel.ISupportInitialize)(this.accountsGridView)).EndInit();
        this.ResumeLayout(false);
    }

    /// <summary>
    /// Tells whether any solvoliaTransactions row references this account. A row added in this
    /// session returns false without a query. Otherwise COUNT(*) is run, and a null or zero result
    /// means none; a count of 3 returns true.
    /// </summary>
    private bool HasTransactions(Publishing.PublishingDataSet.solvoliaAccountsRow accountsRow)
    {
        if (accountsRow.RowState == System.Data.DataRowState.Added)
        {
            return false;
        }
        string detailSql = "SELECT COUNT(*) FROM solvoliaTransactions WHERE AccountID = " + accountsRow.AccountID.ToString();
        object obj = DatabaseHelper.ExecuteScalarOrNull(detailSql);
        if (UiHelper.IsNullOrZero(obj))
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Runs when the user deletes a grid row and also from DeleteButton_Click. An account with
    /// transactions is kept: a message is shown and e.Cancel stops the removal.
    /// </summary>
    private void AccountsGridView_UserDeletingRow(object sender, System.Windows.Forms.DataGridViewRowCancelEventArgs e)
    {
        // Grid rows with no data row, or whose data row is already deleted, are removed without a
        // check.
        Publishing.PublishingDataSet.solvoliaAccountsRow solvoliaAccountsRow = (Publishing.PublishingDataSet.solvoliaAccountsRow)e.Row.Tag;
        if (solvoliaAccountsRow != null && !UiHelper.IsRowDeleted(solvoliaAccountsRow))
        {
            if (!this.HasTransactions(solvoliaAccountsRow))
            {
                // Clears addedRow when it is the row being deleted, so it no longer refers to a
                // deleted row.
                if (this.addedRow != null && this.addedRow.AccountID == solvoliaAccountsRow.AccountID)
                {
                    this.addedRow = null;
                }
                // The Tag keeps the deleted data row so that later validation of this grid row
                // skips it instead of creating a new one.
                solvoliaAccountsRow.Delete();
                return;
            }
            string text = "Account has transactions and cannot be deleted until the transactions are removed.";
            UiHelper.ShowMessage(text);
            e.Cancel = true;
        }
    }

    /// <summary>
    /// Copies a finished grid row into its data row when the user leaves the row. A row without a
    /// description is held, and the caret returns to column 0. An untagged row gets a new data row
    /// from CreateAccountsRow. An empty code cell is stored as an empty string.
    /// </summary>
    private void AccountsGridView_RowValidating(object sender, System.Windows.Forms.DataGridViewCellCancelEventArgs e)
    {
        if (!this.accountsGridView.Rows[e.RowIndex].IsNewRow)
        {
            Publishing.PublishingDataSet.solvoliaAccountsRow solvoliaAccountsRow = (Publishing.PublishingDataSet.solvoliaAccountsRow)this.accountsGridView.Rows[e.RowIndex].Tag;
            // Assigning fields of a deleted DataRow throws, so such rows are skipped.
            if (solvoliaAccountsRow != null && solvoliaAccountsRow.RowState == System.Data.DataRowState.Deleted)
            {
                return;
            }
            if (this.accountsGridView[0, e.RowIndex].Value == null)
            {
                UiHelper.ShowMessage("Description is requied");
                this.accountsGridView.CurrentCell = this.accountsGridView[0, e.RowIndex];
                e.Cancel = true;
                return;
            }
            if (solvoliaAccountsRow == null)
            {
                solvoliaAccountsRow = this.CreateAccountsRow(e.RowIndex);
            }
            solvoliaAccountsRow.Description = this.accountsGridView[0, e.RowIndex].Value.ToString();
            if (this.accountsGridView[1, e.RowIndex].Value == null)
            {
                solvoliaAccountsRow.AccountCode = string.Empty;
                return;
            }
            solvoliaAccountsRow.AccountCode = this.accountsGridView[1, e.RowIndex].Value.ToString();
            return;
        }
        else
        {
            // If the placeholder row carries a data row in its Tag, that data row is deleted and
            // the Tag cleared, so no account is saved for the empty placeholder.
            Publishing.PublishingDataSet.solvoliaAccountsRow solvoliaAccountsRow = (Publishing.PublishingDataSet.solvoliaAccountsRow)this.accountsGridView.Rows[e.RowIndex].Tag;
            if (solvoliaAccountsRow != null)
            {
                solvoliaAccountsRow.Delete();
                this.accountsGridView.Rows[e.RowIndex].Tag = null;
            }
        }
    }

    /// <summary>
    /// Saves every pending insert, update and delete of the accounts table inside one transaction.
    /// flag records success. The finally block commits and closes the form when SaveTable returned.
    /// When SaveTable threw, it rolls back and leaves the form open, after the error message has
    /// been shown.
    /// </summary>
    private void OkButton_Click(object sender, System.EventArgs e)
    {
        bool flag = false;
        Publishing.clsConnection.SetTransaction(Publishing.clsConnection.GetConnection().BeginTransaction());
        try
        {
            Publishing.clsConnection.SaveTable(this.accountsData.GetAccounts(), this.accountsData.GetAccounts().GetAccountIdColumn());
            flag = true;
        }
        catch (System.Exception value)
        {
            UiHelper.ShowMessage(value.Message.ToString());
        }
        finally
        {
            if (flag)
            {
                Publishing.clsConnection.CommitTransaction();
            }
            else
            {
                Publishing.clsConnection.RollbackTransaction();
            }
            if (flag)
            {
                this.Close();
            }
        }
    }

    /// <summary>
    /// Adds a blank data row to the accounts table, links it to grid row rowIndex through the Tag
    /// and records it in addedRow. Description and AccountCode start empty for the caller to fill
    /// in.
    /// </summary>
    private Publishing.PublishingDataSet.solvoliaAccountsRow CreateAccountsRow(int rowIndex)
    {
        Publishing.PublishingDataSet.solvoliaAccountsRow solvoliaAccountsRow = this.accountsData.GetAccounts().NewAccountsRow();
        solvoliaAccountsRow.Description = string.Empty;
        solvoliaAccountsRow.AccountCode = string.Empty;
        this.accountsData.GetAccounts().Rows.Add(solvoliaAccountsRow);
        this.accountsGridView.Rows[rowIndex].Tag = solvoliaAccountsRow;
        this.addedRow = solvoliaAccountsRow;
        return solvoliaAccountsRow;
    }

    /// <summary>
    /// Checks a changed description in column 0 before the grid accepts it; only a dirty cell is
    /// checked. An untagged row gets its data row first, so the duplicate test can exclude it by
    /// AccountID. The trimmed text must be 1 to MaxLength characters long and must differ, ignoring
    /// case, from every other live account. With MaxLength 50, a 51-character entry is refused.
    /// </summary>
    private void AccountsGridView_CellValidating(object sender, System.Windows.Forms.DataGridViewCellValidatingEventArgs e)
    {
        if (this.accountsGridView.IsCurrentCellDirty && e.ColumnIndex == 0)
        {
            Publishing.PublishingDataSet.solvoliaAccountsRow solvoliaAccountsRow = (Publishing.PublishingDataSet.solvoliaAccountsRow)this.accountsGridView.Rows[e.RowIndex].Tag;
            if (solvoliaAccountsRow != null && UiHelper.IsRowDeleted(solvoliaAccountsRow))
            {
                return;
            }
            if (solvoliaAccountsRow == null)
            {
                solvoliaAccountsRow = this.CreateAccountsRow(e.RowIndex);
            }
            // An unchanged value skips all checks; this comparison uses the untrimmed text.
            if (e.FormattedValue.ToString() != solvoliaAccountsRow.Description)
            {
                string text = e.FormattedValue.ToString().Trim();
                int maxLength = this.accountsData.GetAccounts().GetAccountNameColumn().MaxLength;
                if (text.Length > maxLength)
                {
                    e.Cancel = true;
                    UiHelper.ShowMessage("Description cannot exceed " + maxLength.ToString() + " characters");
                    return;
                }
                if (text.Length == 0)
                {
                    e.Cancel = true;
                    UiHelper.ShowMessage("Description cannot be empty or blanks");
                    return;
                }
                foreach (Publishing.PublishingDataSet.solvoliaAccountsRow solvoliaAccountsRow2 in this.accountsData.GetAccounts())
                {
                    if (!UiHelper.IsRowDeleted(solvoliaAccountsRow2) && solvoliaAccountsRow2.AccountID != solvoliaAccountsRow.AccountID && string.Compare(solvoliaAccountsRow2.Description, text, true) == 0)
                    {
                        UiHelper.ShowMessage("Account with same description already exist");
                        e.Cancel = true;
                        return;
                    }
                }
                // Renaming an account already used by transactions asks for confirmation, and
                // choosing Cancel keeps the cell in edit.
                if (solvoliaAccountsRow.RowState != System.Data.DataRowState.Added && this.HasTransactions(solvoliaAccountsRow))
                {
                    System.Windows.Forms.DialogResult dialogResult = UiHelper.ShowQuestion("Account already on transaction, changing the description will impact all trasactions where the account was used. Do you still want to continue?", System.Windows.Forms.MessageBoxButtons.OKCancel);
                    if (dialogResult == System.Windows.Forms.DialogResult.Cancel)
                    {
                        e.Cancel = true;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Deletes the current grid row through the same check as a user delete. If the check passes,
    /// the current cell first moves to the row below when this is the first row, or to the row
    /// above otherwise. The row is then removed.
    /// </summary>
    private void DeleteButton_Click(object sender, System.EventArgs e)
    {
        System.Windows.Forms.DataGridView dataGridView = this.accountsGridView;
        System.Windows.Forms.DataGridViewRow currentRow = dataGridView.CurrentRow;
        if (currentRow != null && !currentRow.IsNewRow)
        {
            System.Windows.Forms.DataGridViewRowCancelEventArgs dataGridViewRowCancelEventArgs = new System.Windows.Forms.DataGridViewRowCancelEventArgs(currentRow);
            this.AccountsGridView_UserDeletingRow(sender, dataGridViewRowCancelEventArgs);
            if (!dataGridViewRowCancelEventArgs.Cancel)
            {
                dataGridView.CurrentCell = (currentRow.Index == 0) ? dataGridView[dataGridView.CurrentCell.ColumnIndex, currentRow.Index + 1] : dataGridView[dataGridView.CurrentCell.ColumnIndex, currentRow.Index - 1];
                dataGridView.Rows.Remove(currentRow);
            }
        }
    }
}
