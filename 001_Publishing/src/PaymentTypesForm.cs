/*
 * Edits the payment types table and the publisher's default payment type in a grid. Each grid row
 * keeps its data row in Tag. A grid row with no Tag gets a data row when its first changed cell is
 * validated. Cell validation and the combo handler both go through IsInvalidCell, which checks the
 * typed value and copies it into the data row. Deleting writes to the database straight away
 * through the form's connection. OK saves both tables through that connection and commits its
 * transaction. The connection is closed when the form closes, whichever button closed it.
 */
using System.Windows.Forms;
using System.Linq;
using System;

public sealed partial class PaymentTypesForm : Form
{ 


    public PaymentTypesForm()
    {
        
        // The tables are filled after InitializeComponent, but the grid rows are built only later
        // in the Load handler.
        InitializeComponent();
        new FormBinder(this);
        _dsSOLVOLIA = new Publishing.PublishingDataSet();
        Publishing.clsConnection.LoadTableByName(_dsSOLVOLIA.GetPaymentTypes(), _cn);
        Publishing.clsConnection.LoadTableByName(_dsSOLVOLIA.GetPublisherInfo(), _cn);

    }


    protected override void Dispose(bool disposing)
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

    /// <summary>
    /// Check & propogate cell values when changed
    /// </summary>
    /// <returns>TRUE if cell is invalid</returns>
    bool IsInvalidCell(int rowIndex, int columnIndex, string value)
    {

        // Returns false without any checks when the current cell is unchanged, so leaving a cell
        // that was never edited never cancels validation. A true result cancels CellValidating and
        // keeps the user in the cell.
        if (dataGridPaymentTypes.IsCurrentCellDirty)
        {
            var paymentType = (Publishing.PublishingDataSet.solvoliaPaymentTypesRow)(dataGridPaymentTypes.Rows[rowIndex].Tag);
            // A row removed by the Remove button keeps its deleted data row and is not checked.
            if (paymentType != null && UiHelper.IsRowDeleted(paymentType)) return false;
            // Adds the data row to the table the first time a new grid row has a dirty cell,
            // before the value itself is checked.
            if (paymentType == null) paymentType = AddNewRow(rowIndex);
            switch (columnIndex)
            {
                case 0:                                                                //Description
                    {
                        if (paymentType.Description != value)
                        {

                            // The length is checked on the raw value, before trimming.
                            var descMaxLength = _dsSOLVOLIA.GetPaymentTypes().DescriptionColumn.MaxLength;
                            if (value.Length > descMaxLength)
                            {
                                UiHelper.ShowError("Description cannot be longer than " + descMaxLength.ToString() + " characters.");
                                return true;
                            }

                            // The match ignores case and trims only the new text. For example,
                            // "visa " becomes "VISA" and clashes with a stored "Visa". Deleted
                            // rows and the row being edited, matched by PaymentTypeID, are
                            // skipped.
                            var newDescUpper = value.ToUpper().Trim();
                            if (newDescUpper.Length == 0)
                            {
                                UiHelper.ShowError("Description cannot be empty.");
                                return true;
                            }
                            foreach (Publishing.PublishingDataSet.solvoliaPaymentTypesRow p in _dsSOLVOLIA.GetPaymentTypes())
                            {
                                if (!UiHelper.IsRowDeleted(p) && p.PaymentTypeID != paymentType.PaymentTypeID && p.Description.ToUpper() == newDescUpper)
                                {
                                    UiHelper.ShowError("Another payment type has already been created with this description.");
                                    return true;
                                }
                            }

                            // The prompt is shown only for rows loaded from the database, because
                            // rows added in this session have RowState Added. A row counts as used
                            // if IsUsedLegacy finds it in use. Cancel rejects the edit, and OK
                            // stores the new text.
                            if (paymentType.RowState != System.Data.DataRowState.Added && IsUsedLegacy(paymentType))
                            {
                                var result = UiHelper.ShowQuestion("This Payment type is currently used in a previously saved book. It can still be used," +
                                          " but the previous description will still be used when the book is loaded.\n\nPress OK to apply the description change or " +
                                          "Cancel to enter a different description.", MessageBoxButtons.OKCancel);
                                if (result == DialogResult.Cancel) return true;
                            }

                            // The untrimmed value is what gets stored.
                            paymentType.Description = value;
                        }
                    }
                    break;

                case 1:
                    {     //Type
                        var controls = ((DataGridViewComboBoxColumn)dataGridPaymentTypes.Columns[1]).Items;
                        // Type is the position of the chosen text in the combo items. Text that is
                        // not in the list gives -1.
                        paymentType.Type = controls.IndexOf(value);
                        System.Diagnostics.Debug.Print(paymentType.Type.ToString());
                        // Choosing any type fills the amount and percent cells from the row and
                        // unlocks them. Load, by contrast, unlocks them only for type 2.
                        dataGridPaymentTypes[2, rowIndex].Value = UiHelper.FormatCurrency(paymentType.CCFixedAmount, false);
                        dataGridPaymentTypes[3, rowIndex].Value = UiHelper.FormatPercent(paymentType.CCPercent, true);
                        UiHelper.SetCellReadOnly(dataGridPaymentTypes[2, rowIndex], false);
                        UiHelper.SetCellReadOnly(dataGridPaymentTypes[3, rowIndex], false);
                    }
                    break;

                case 2:
                    {                                                              //Fixed amount
                        // A parse error rejects the cell. A good value is rounded to 2 places with
                        // UiHelper.Round before it is stored.
                        var fixedAmount = UiHelper.ToDoubleEx(value, out var err);
                        if (err) { UiHelper.ShowError("Fixed amount can only contain positive numeric values."); return true; };
                        fixedAmount = UiHelper.Round(fixedAmount, 2);
                        paymentType.CCFixedAmount = fixedAmount;
                        // The formatted text is written back to the cell and, while editing, into
                        // the editing control, so the edit commits the formatted form rather than
                        // the text as typed.
                        dataGridPaymentTypes[columnIndex, rowIndex].Value = UiHelper.FormatCurrency(fixedAmount, false);
                        if (dataGridPaymentTypes.IsCurrentCellInEditMode) dataGridPaymentTypes.EditingControl.Text = dataGridPaymentTypes.CurrentCell.Value.ToString();
                    }
                    break;

                case 3:
                    {                                                              //Fixed percent
                        // Same flow as the fixed amount, except that the percent is stored as
                        // parsed, without rounding.
                        var percent = UiHelper.ToPercentEx(value, out var err);
                        if (err) { UiHelper.ShowError("Percent can only contain positive numeric values."); return true; };

                        paymentType.CCPercent = percent;
                        dataGridPaymentTypes[columnIndex, rowIndex].Value = UiHelper.FormatPercent(percent, true);
                        if (dataGridPaymentTypes.IsCurrentCellInEditMode) dataGridPaymentTypes.EditingControl.Text = dataGridPaymentTypes.CurrentCell.Value.ToString();
                    }
                    break;


            }

        }
        return false;
    }

    /// <summary>
    /// Fills a new row with starting values. The ID is raised to at least 1. Type -1 means no combo
    /// item is chosen, so Load leaves the type cell empty. CanDelete starts as true.
    /// </summary>
    internal static void SetRowDefaults(Publishing.PublishingDataSet.solvoliaPaymentTypesRow row)
    {
        row.PaymentTypeID = Math.Max(1, row.PaymentTypeID);
        row.Description = string.Empty;
        row.Type = -1;
        row.CanDelete = true;
        row.CCPercent = 0;
        row.CCFixedAmount = 0;
    }

    /// <summary>
    /// The new data row goes into the table at once, is linked to the grid row through Tag, and
    /// becomes selectedPaymentType.
    /// </summary>
    Publishing.PublishingDataSet.solvoliaPaymentTypesRow AddNewRow(int rowIndex)
    {
        var newValue = _dsSOLVOLIA.GetPaymentTypes().NewPaymentTypesRow();
        SetRowDefaults(newValue);
        _dsSOLVOLIA.GetPaymentTypes().Rows.Add(newValue);
        dataGridPaymentTypes.Rows[rowIndex].Tag = newValue;
        selectedPaymentType = newValue;
        return newValue;
    }

    /// <summary>
    /// Checks the caller-supplied usedDescriptions list first, then counts references to the ID in
    /// books and in bookdata.
    /// </summary>
    bool IsUsedLegacy(Publishing.PublishingDataSet.solvoliaPaymentTypesRow p)
    {
        if (usedDescriptions != null && usedDescriptions.Contains(p.Description)) return true;
        var SQL = "SELECT COUNT(bookfile) FROM books WHERE paymenttypeid = " + p.PaymentTypeID.ToString();
        var result = System.Convert.ToInt32(DatabaseHelper.ExecuteScalarOrDefault(SQL, -1));
        // Either query's result counts as use only when it is above 0; a failed query (-1) or a
        // COUNT of 0 does not.
        if (result > 0) return true;

        SQL = "SELECT COUNT(ID) FROM bookdata WHERE columnname = 'solvoliaPaymentTypes.PaymentTypeID'  AND newvalue = " + p.PaymentTypeID.ToString();
        result = System.Convert.ToInt32(DatabaseHelper.ExecuteScalarOrDefault(SQL, -1));
        if (result > 0) return true;
        return false;
    }

    /// <summary>
    /// Runs both for the grid's own row deletion and from the Remove button. Cancelling the args
    /// keeps the row.
    /// </summary>
    private void dataGridPaymentTypes_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
    {
        //If the user is adding a new row that hasn't been committed.
        var p = (Publishing.PublishingDataSet.solvoliaPaymentTypesRow)e.Row.Tag;
        if (p != null)
        {
            // Deletion is refused when CanDelete is false or the type is in use.
            if (!p.CanDelete)
            {
 
                UiHelper.ShowError("This payment type is in use in a demo book and cannot be removed.");
                e.Cancel = true;
                return;
            }
            if (IsUsedLegacy(p))
            {
                UiHelper.ShowError("This payment type cannot be removed because it is in use in an imported Dashbook database.");
                e.Cancel = true;
                return;
            }
            // The Tag is cleared and the deleted row is written through _cn immediately, without
            // waiting for OK.
            if (selectedPaymentType == (p)) selectedPaymentType = null;
            e.Row.Tag = null;
            p.Delete();
            Publishing.clsConnection.UpdateRowWithConnection(p, null, _cn);
        }
    }
    private void cmdOkay_Click(object sender, EventArgs e)
    {
        var posted = false;
        // Stays true only when no row has its Default box checked. Only the first checked row
        // found is used.
        var defaultFound = true;
        //Set the default ID
        for (int i = 0; i < dataGridPaymentTypes.Rows.Count; i++)
            if (!dataGridPaymentTypes.Rows[i].IsNewRow && System.Convert.ToBoolean(dataGridPaymentTypes[clmDefault.Index, i].Value))
            {
                var p = (Publishing.PublishingDataSet.solvoliaPaymentTypesRow)(dataGridPaymentTypes.Rows[i].Tag);
                _dsSOLVOLIA.GetPublisherInfo()[0].DefaultPaymentID = p.PaymentTypeID;
                defaultFound = false;
                break;
            }
        if (defaultFound)
        {
            // OK requires a default. The user is sent to the Default cell of the current row and
            // the form stays open.
            UiHelper.ShowError("A default payment type must be selected.");
            dataGridPaymentTypes.CurrentCell = dataGridPaymentTypes[clmDefault.Index, dataGridPaymentTypes.CurrentCell.RowIndex];
            dataGridPaymentTypes.Focus();
            return;
        }

        try
        {
            // Saves the payment types table, then publisher info row 0, on the shared connection.
            // Either one failing leaves posted false, so nothing is committed and the form stays
            // open with the error shown.
            Publishing.clsConnection.SaveTableWithConnection(_dsSOLVOLIA.GetPaymentTypes(), _dsSOLVOLIA.GetPaymentTypes().PaymentTypeIDColumn, _cn);
            Publishing.clsConnection.UpdateRowWithConnection(_dsSOLVOLIA.GetPublisherInfo()[0], null, _cn);
            posted = true;
        }
        catch (System.Data.DBConcurrencyException)
        {
            UiHelper.ShowError("Another user has modified the payments types list.  The payment types list must be reloaded.");
        }
        catch (Exception ex)
        {
            UiHelper.ShowError(ex.Message.ToString());
        }

        finally
        {
            // The transaction is committed only after both saves succeed. discardChanges is then
            // set false before the form closes.
            if (posted) Publishing.clsConnection.GetTransactionFor(_cn).Commit();
            if (posted)
            {
                discardChanges = false;
                this.Close();
            }
        }
    }

    private void cmdCancel_Click(object sender, EventArgs e)
    {
        // The Cancel button has CausesValidation set to false, so this runs even while a cell
        // holds invalid input.
        selectedPaymentType = null;
        discardChanges = true;
        this.Close();
    }

    private void PaymentTypesForm_Load(object sender, EventArgs e)
    {
        // This flag stops CellValueChanged from clearing other Default boxes while the rows are
        // being filled.
        _bulkEditing = true;
        int index;
        var comboItems = ((DataGridViewComboBoxColumn)dataGridPaymentTypes.Columns[1]).Items;

        for (int i = 0; i < _dsSOLVOLIA.GetPaymentTypes().Rows.Count; i++)
        {
            index = dataGridPaymentTypes.Rows.Add();
            
            dataGridPaymentTypes.Rows[index].Tag = _dsSOLVOLIA.GetPaymentTypes()[i];
            dataGridPaymentTypes[0, index].Value = _dsSOLVOLIA.GetPaymentTypes()[i].Description;
            // The stored Type indexes the combo items directly, and a negative Type leaves the
            // cell empty. For example, Type 1 shows "Credit Card".
            if (_dsSOLVOLIA.GetPaymentTypes()[i].Type >= 0) dataGridPaymentTypes[1, index].Value = comboItems[_dsSOLVOLIA.GetPaymentTypes()[i].Type].ToString();
            // Only type 2 rows show and allow editing of the fixed amount and percent. All other
            // rows show them blank and locked.
            if (_dsSOLVOLIA.GetPaymentTypes()[i].Type == 2)
            {
                dataGridPaymentTypes[2, index].Value = UiHelper.FormatCurrency(_dsSOLVOLIA.GetPaymentTypes()[i].CCFixedAmount, false);
                dataGridPaymentTypes[3, index].Value = UiHelper.FormatPercent(_dsSOLVOLIA.GetPaymentTypes()[i].CCPercent, true);
                UiHelper.SetCellReadOnly(dataGridPaymentTypes[2, index], false);
                UiHelper.SetCellReadOnly(dataGridPaymentTypes[3, index], false);
            }
            else
            {
                dataGridPaymentTypes[2, index].Value = string.Empty;
                dataGridPaymentTypes[3, index].Value = string.Empty;
                UiHelper.SetCellReadOnly(dataGridPaymentTypes[2, index], true);
                UiHelper.SetCellReadOnly(dataGridPaymentTypes[3, index], true);
            }
            // Checks the Default box of the row whose ID matches the publisher's DefaultPaymentID.
            if (_dsSOLVOLIA.GetPublisherInfo()[0].DefaultPaymentID == _dsSOLVOLIA.GetPaymentTypes()[i].PaymentTypeID) dataGridPaymentTypes[clmDefault.Index, index].Value = CheckState.Checked;
        }
        _bulkEditing = false;
    }
 

    private void dataGridPaymentTypes_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
    {
        // Column 0 gets a custom background and the right and bottom grid lines. Only the new-row
        // placeholder also draws a prompt and sets Handled. Other rows keep Handled false, so the
        // grid still paints their content.
        if (e.RowIndex >= 0 && e.ColumnIndex == 0)
        {
            const string newRow = "Click here to add a new Payment Type.";
            System.Drawing.SolidBrush cellBack;
            System.Drawing.SolidBrush cellForeBrush;

            if (e.State == (e.State | DataGridViewElementStates.Selected))
            {
                cellBack = new System.Drawing.SolidBrush(e.CellStyle.SelectionBackColor);
                cellForeBrush = new System.Drawing.SolidBrush(e.CellStyle.SelectionForeColor);
            }
            else
            {
                cellBack = new System.Drawing.SolidBrush(e.CellStyle.BackColor);
                cellForeBrush = new System.Drawing.SolidBrush(System.Drawing.Color.Blue);
            }

            var backGrid = new System.Drawing.SolidBrush(this.dataGridPaymentTypes.GridColor);
            var Border = new System.Drawing.Pen(backGrid);
            //fill the background
            e.Graphics.FillRectangle(cellBack, e.CellBounds);
            e.Graphics.DrawLine(Border, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
            e.Graphics.DrawLine(Border, e.CellBounds.Right - 1, e.CellBounds.Top, e.CellBounds.Right - 1, e.CellBounds.Bottom);

            if (dataGridPaymentTypes.Rows[e.RowIndex].IsNewRow)
            {
                e.Graphics.DrawString(newRow, e.CellStyle.Font, cellForeBrush, e.CellBounds.X + 2, e.CellBounds.Y + 2, System.Drawing.StringFormat.GenericDefault);
                e.Handled = true;
            }
            backGrid.Dispose();
            Border.Dispose();
            cellBack.Dispose();
            cellForeBrush.Dispose();

        }
        else if (e.RowIndex >= 0 && !dataGridPaymentTypes.Rows[e.RowIndex].IsNewRow)
        {
            var p = (Publishing.PublishingDataSet.solvoliaPaymentTypesRow)(dataGridPaymentTypes.Rows[e.RowIndex].Tag);
            if (p != null)
            {
                if (p.CanDelete)
                    dataGridPaymentTypes.Rows[e.RowIndex].DefaultCellStyle.ForeColor = UiHelper.ColorNotReadOnly;
                else
                    dataGridPaymentTypes.Rows[e.RowIndex].DefaultCellStyle.ForeColor = UiHelper.ColorIsReadOnly;
            }
        }
    }


    private void ccCombo_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Runs only when the drop-down is closed, so the data row and the amount cells update as
        // soon as a choice is made. The validity result is not used here.
        if (!ccCombo.DroppedDown)
        {
            var currCell = dataGridPaymentTypes.CurrentCell;
            IsInvalidCell(currCell.RowIndex, currCell.ColumnIndex, ccCombo.Text);
        }
    }
    private void dataGridPaymentTypes_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        if((e.RowIndex >= 0) && (e.ColumnIndex >= 0))
        {
            // Combo cells start editing on the first click. CellEndEdit switches the grid back to
            // keystroke or F2 editing.
            if (this.dataGridPaymentTypes[e.ColumnIndex, e.RowIndex] is DataGridViewComboBoxCell)
               dataGridPaymentTypes.EditMode = DataGridViewEditMode.EditOnEnter;
            else
                dataGridPaymentTypes.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
        }
    }

    private void dataGridPaymentTypes_CellValueChanged(object sender, DataGridViewCellEventArgs e)
    {
        if ((e.RowIndex >= 0) && (_bulkEditing == false))
        {
            if (e.ColumnIndex == clmDefault.Index)
            {
                // Checking a Default box unchecks every other row, so at most one stays checked.
                // Checkbox edits are committed on each click by CurrentCellDirtyStateChanged.
                // Unchecking changes nothing, which can leave no default, and OK then rejects
                // that.
                if (System.Convert.ToBoolean(dataGridPaymentTypes[clmDefault.Index, e.RowIndex].Value))
                {
                    for (int i = 0; i < dataGridPaymentTypes.Rows.Count; i++)
                    {
                        if (i != e.RowIndex && !dataGridPaymentTypes.Rows[i].IsNewRow && System.Convert.ToBoolean(dataGridPaymentTypes[clmDefault.Index, i].Value))
                            dataGridPaymentTypes[clmDefault.Index, i].Value = System.Windows.Forms.CheckState.Unchecked;
                    }
                }
            }
        }
    }

    private void cmdRemove_Click(object sender, EventArgs e)
    {
        var dgv = dataGridPaymentTypes;
        var row = dgv.CurrentRow;
        if (row != null && !row.IsNewRow)
        {
            var args = new DataGridViewRowCancelEventArgs(row);
            var paymentType = row.Tag;
            // The deletion handler is called directly and clears the Tag. The saved Tag is
            // restored when the deletion goes ahead.
            dataGridPaymentTypes_UserDeletingRow(sender, args);
            if (!args.Cancel)
            { 
                // The deleted data row stays linked so validation on leaving the row skips it.
                row.Tag = paymentType;
                // Moves the current cell off the row before removing it. Row 0 moves down to row
                // 1, which may be the new-row placeholder. Any other row moves up one.
                dgv.CurrentCell = row.Index == 0 ? dgv[dgv.CurrentCell.ColumnIndex, row.Index + 1] : dgv[dgv.CurrentCell.ColumnIndex, row.Index - 1];
                dgv.Rows.Remove(row);
            }
        }
    }

    private void dataGridPaymentTypes_CurrentCellChanged(object sender, EventArgs e)
    {
        DataGridView dgtp = (DataGridView)sender;
        // Remove is enabled only when the current row is a real row, not the placeholder.
        if (dgtp.CurrentRow != null && !dgtp.CurrentRow.IsNewRow)
            cmdRemove.Enabled = true;
        else
            cmdRemove.Enabled = false;
    }

    private void PaymentTypesForm_FormClosed(object sender, FormClosedEventArgs e)
    {
        // Closes the connection after both OK and Cancel. Anything not committed by OK is never
        // committed.
        Publishing.clsConnection.CloseConnection(_cn);
    }



}
