/*
 * Edits the shipping methods held in a PublishingDataSet through an unbound grid and records which
 * one is the publisher's default. Each grid row keeps its data row in Tag: the load handler sets
 * that link, and row validation or cell validation create the data row for new grid rows.
 * Deletions are written to the database at once through the shared connection. OK saves the table
 * and the default ID, then commits that connection's transaction and closes the form. Closing the
 * form, by either button, closes the connection.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Data.OleDb;

using System.ComponentModel;
using Publishing;

/// <summary>
/// Lets the user maintain the shipping methods and choose the default one.
/// </summary>
public sealed class ShippingMethodForm : Form
{
	/// <summary>
	/// One connection serves all loads, immediate deletes and the final save, so they share the
	/// transaction that OK commits.
	/// </summary>
	private OleDbConnection connection = clsConnection.CreateDefaultConnection(true);

	private System.ComponentModel.IContainer components;
	private DataGridView shippingGrid;
	private Button cancelButton;
	private Button okButton;
	private DataGridViewTextBoxColumn ordersColumn;
	private DataGridViewTextBoxColumn linkUrlColumn;
	private DataGridViewTextBoxColumn shipMethodColumn;
	private DataGridViewTextBoxColumn urlColumn;
	private System.Windows.Forms.DataGridViewCheckBoxColumn defaultColumn;
	private Button deleteRowButton;

	/// <summary>
	/// Filled in the constructor with the shipping method table and the publisher info, whose row 0
	/// holds the default shipment ID.
	/// </summary>
	internal Publishing.PublishingDataSet dataSet;
	internal bool cancelled;

	/// <summary>
	/// Points at the last data row created by AddNewShippingRow; deleting that row or pressing
	/// Cancel clears it.
	/// </summary>
	internal Publishing.PublishingDataSet.solvoliaShippingMethodRow editingRow;

	public ShippingMethodForm()
	{
		//
		// Required for Windows Form Designer support
		//
		InitializeComponent();
		// The tables are loaded here, before the Load event, which copies their rows into the
		// grid.
		new FormBinder(this);
		this.dataSet= new Publishing.PublishingDataSet();
		Publishing.clsConnection.LoadTableByName(this.dataSet.GetShippingMethod(), this.connection);
		Publishing.clsConnection.LoadTableByName(this.dataSet.GetPublisherInfo(), this.connection);

		this.shippingGrid.UserDeletingRow += new 
			System.Windows.Forms.DataGridViewRowCancelEventHandler(this.shippingGrid_UserDeletingRow);
	}

	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
	protected override void Dispose( bool disposing )
	{
		if( disposing )
		{
			if (this.components != null)
			{
				this.components.Dispose();
			}
		}
		base.Dispose( disposing );
	}

	#region Windows Form Designer generated code
	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShippingMethodForm));
        this.shippingGrid = new System.Windows.Forms.DataGridView();
        this.shipMethodColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.urlColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.defaultColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        this.cancelButton = new System.Windows.Forms.Button();
        this.okButton = new System.Windows.Forms.Button();
        this.deleteRowButton = new System.Windows.Forms.Button();
        this.ordersColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.linkUrlColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
        ((System.ComponentModel.ISupportInitialize)(this.shippingGrid)).BeginInit();
        this.SuspendLayout();
        // 
        // shippingGrid
        // 
        this.shippingGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.shippingGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.shippingGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        this.shipMethodColumn,
        this.urlColumn,
        this.defaultColumn});
        this.shippingGrid.Location = new System.Drawing.Point(0, 0);
        this.shippingGrid.MultiSelect = false;
        this.shippingGrid.Name = "shippingGrid";
        this.shippingGrid.Size = new System.Drawing.Size(432, 273);
        this.shippingGrid.TabIndex = 8;
        this.shippingGrid.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.shippingGrid_UserDeletingRow);
        this.shippingGrid.RowValidating += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.shippingGrid_RowValidating);
        this.shippingGrid.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(
            (object sender, System.Windows.Forms.DataGridViewCellValidatingEventArgs e) =>
            {
                if (this.shippingGrid.IsCurrentCellDirty && e.ColumnIndex == 0)//Check for Shipping Method
                {
                    PublishingDataSet.solvoliaShippingMethodRow shipRow = (PublishingDataSet.solvoliaShippingMethodRow)this.shippingGrid.Rows[e.RowIndex].Tag;
                    // A row removed by the delete button keeps its deleted data row and is not checked.
                    if (shipRow != null && UiHelper.IsRowDeleted(shipRow))
                    {
                        return;
                    }
                    if (shipRow == null)
                    {
                        shipRow = this.AddNewShippingRow(e.RowIndex);
                    }

                    string text = e.FormattedValue.ToString().Trim();
                    if (e.FormattedValue.ToString() != shipRow.ShipMethod)
                    {
                        string upperText = e.FormattedValue.ToString().ToUpper();
                        int maxLength = dataSet.GetShippingMethod().GetNameColumn().MaxLength;

                        if (text.Length > maxLength)
                        {
                            e.Cancel = true;
                            UiHelper.ShowError("Maximum length is " + maxLength.ToString() + ResourceStrings.ResolveString(-1285357151));
                            return;
                        }
                        if (text.Length == 0)
                        {
                            e.Cancel = true;
                            UiHelper.ShowError("The '" + this.shippingGrid.Columns[0].HeaderText + "' must be filled in");
                            return;
                        }
                        foreach (PublishingDataSet.solvoliaShippingMethodRow row in dataSet.GetShippingMethod().Rows)
                        {
                            if (!UiHelper.IsRowDeleted(row) && row.ShipMethodID != shipRow.ShipMethodID && upperText == row.ShipMethod.ToUpper())
                            {
                                UiHelper.ShowError("This ship method already exists" );
                                e.Cancel = true;
                                return;
                            }
                        }

                        if (this.IsUsedInOrders(shipRow) == true)//in case of existing rows changed without passing the rows validating
                        {
                            DialogResult answer = UiHelper.ShowQuestion("Changing this row will reset the row's number of order items, can I proceed. \nDo you wish to continue?", MessageBoxButtons.OKCancel);
                            if (answer == DialogResult.Cancel)
                            {
                                e.Cancel = true;
                            }
                        }
                    }
                }
            });
        this.shippingGrid.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.shippingGrid_CellPainting);
        this.shippingGrid.CurrentCellChanged += new System.EventHandler(
            (object sender, System.EventArgs e) =>
            {
                DataGridView grid = (DataGridView)sender;
                if (grid.CurrentRow != null && !grid.CurrentRow.IsNewRow)
                {
                    this.deleteRowButton.Enabled = true;//allow the delete button
                }
                else
                {
                    this.deleteRowButton.Enabled = false;
                }

            });
        this.shippingGrid.CurrentCellDirtyStateChanged += new System.EventHandler(
            (object sender, System.EventArgs e) =>
            {
                //if the current cell is a checkbox cell and checked then loop through the rest of the default checkboxes and
                //uncheck them off
                if (this.shippingGrid.CurrentCell.ColumnIndex == this.defaultColumn.Index)
                {
                    this.shippingGrid.CommitEdit(DataGridViewDataErrorContexts.Commit);
                    if (this.shippingGrid.CurrentCell.Value.Equals(true))
                    {
                        foreach (DataGridViewRow row in this.shippingGrid.Rows)
                        {
                            if (row.Index != this.shippingGrid.CurrentCell.RowIndex)
                            {
                                row.Cells[this.defaultColumn.Index].Value = CheckState.Unchecked;
                            }
                        }
                    }
                }
            });
        // 
        // shipMethodColumn
        // 
        this.shipMethodColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
        this.shipMethodColumn.HeaderText = "Ship Method";
        this.shipMethodColumn.MinimumWidth = 25;
        this.shipMethodColumn.Name = "shipMethodColumn";
        // 
        // urlColumn
        // 
        this.urlColumn.HeaderText = "Link URL";
        this.urlColumn.Name = "urlColumn";
        this.urlColumn.Width = 200;
        // 
        // defaultColumn
        // 
        this.defaultColumn.HeaderText = ResourceStrings.ResolveString(-1285356479);
        this.defaultColumn.Name = "defaultColumn";
        // 
        // cancelButton
        // 
        this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.cancelButton.CausesValidation = false;
        this.cancelButton.Location = new System.Drawing.Point(449, 36);
        this.cancelButton.Name = "cancelButton";
        this.cancelButton.Size = new System.Drawing.Size(75, 23);
        this.cancelButton.TabIndex = 11;
        this.cancelButton.Text = "Cancel";
        this.cancelButton.UseVisualStyleBackColor = true;
        this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
        // 
        // okButton
        // 
        this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.okButton.Location = new System.Drawing.Point(449, 7);
        this.okButton.Name = "okButton";
        this.okButton.Size = new System.Drawing.Size(75, 23);
        this.okButton.TabIndex = 10;
        this.okButton.Text = "OK";
        this.okButton.UseVisualStyleBackColor = true;
        this.okButton.Click += new System.EventHandler(
            (object sender, System.EventArgs e) =>
            {
                bool saved = false;
                try
                {
                    PublishingDataSet.solvoliaShippingMethodRow defaultRow;

			        int defaultIndex = -1;
                    bool hasRows = false;
			        foreach(DataGridViewRow row in this.shippingGrid.Rows) 
			        {
				        if(!row.IsNewRow) 
				        {
                            hasRows = true;
					        if(row.Cells[this.defaultColumn.Index].Value != null) 
					        {
						        bool isDefault = System.Convert.ToBoolean(row.Cells[this.defaultColumn.Index].Value);
						        if(isDefault) 
						        {
							        defaultIndex = row.Index;
							        break;
						        }
					        }
				        }
			        }

			        if (defaultIndex == -1)
			        {
                        if (hasRows)//i.e. there are some rows in the grid
                        {
                            saved = false;
                            this.shippingGrid.CurrentCell = this.shippingGrid[this.defaultColumn.Index, 0];
                            throw new Exception("You must select a default Ship Method (It's the checkbox in the column highlighted in red). ");
                        }
			        }

                    // delete and add all in one go
                    clsConnection.SaveTableWithConnection(dataSet.GetShippingMethod(), dataSet.GetShippingMethod().GetCodeColumn(), connection);

                    if (defaultIndex >= 0)
                    {
                        defaultRow = (Publishing.PublishingDataSet.solvoliaShippingMethodRow)shippingGrid.Rows[defaultIndex].Tag;
                        dataSet.GetPublisherInfo().GetPublisherInfoRow(0).DefaultShipmentID = defaultRow.ShipMethodID;
                    }
                    else
                    {
                        dataSet.GetPublisherInfo().GetPublisherInfoRow(0).DefaultShipmentID = -1;
                    }

                    clsConnection.UpdateRowWithConnection(dataSet.GetPublisherInfo().GetPublisherInfoRow(0), null, connection);

                    saved = true;
                }
                catch (System.Data.DBConcurrencyException)
                {
                    UiHelper.ShowError("All rows in the dataset have been changed since you last refreshed, refresh your browser to re-read the records");
                }
                catch (Exception ex)
                {
                    UiHelper.ShowError(ex.Message.ToString());
                }
                finally
                {
                    if (saved)
                    {
                        clsConnection.GetTransactionFor(connection).Commit();
                    }

                    if (saved)
                    {
                        this.Close();
                    }

                }
            });
        // 
        // deleteRowButton
        // 
        this.deleteRowButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.deleteRowButton.CausesValidation = false;
        this.deleteRowButton.Location = new System.Drawing.Point(449, 65);
        this.deleteRowButton.Name = "deleteRowButton";
        this.deleteRowButton.Size = new System.Drawing.Size(75, 23);
        this.deleteRowButton.TabIndex = 13;
        this.deleteRowButton.Text = "Delete Row";
        this.deleteRowButton.UseVisualStyleBackColor = true;
        this.deleteRowButton.Click += new System.EventHandler(
            (object sender, System.EventArgs e) =>
            {
                //hand the BeforeDelete event 
                DataGridViewRow row = this.shippingGrid.CurrentRow;
                if (row != null && !row.IsNewRow)
                {
                    DataGridViewRowCancelEventArgs deleteArgs = new DataGridViewRowCancelEventArgs(row);
                    object shipRow = row.Tag;
                    this.shippingGrid_UserDeletingRow(sender, deleteArgs);

                    if (!deleteArgs.Cancel)
                    {
                        // The deleted data row stays linked so validation on leaving the row skips it.
                        row.Tag = shipRow;
                        if (row.Index == 0)
                        {
                            //need an active row so goto second row or if only one row goto new row
                            this.shippingGrid.CurrentCell = this.shippingGrid[this.shippingGrid.CurrentCell.ColumnIndex, row.Index + 1];
                        }
                        else
                        {
                            this.shippingGrid.CurrentCell = this.shippingGrid[this.shippingGrid.CurrentCell.ColumnIndex, row.Index - 1];
                        }

                        this.shippingGrid.Rows.Remove(row);
                    }
                }
            });
        // 
        // ordersColumn
        // 
        this.ordersColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
        this.ordersColumn.HeaderText = "#Orders Items";
        this.ordersColumn.MinimumWidth = 25;
        this.ordersColumn.Name = "ordersColumn";
        // 
        // linkUrlColumn
        // 
        this.linkUrlColumn.HeaderText = "Link URL";
        this.linkUrlColumn.Name = "linkUrlColumn";
        this.linkUrlColumn.Width = 200;
        // 
        // ShippingMethodForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(536, 273);
        this.Controls.Add(this.deleteRowButton);
        this.Controls.Add(this.cancelButton);
        this.Controls.Add(this.okButton);
        this.Controls.Add(this.shippingGrid);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.MinimumSize = new System.Drawing.Size(177, 99);
        this.Name = "ShippingMethodForm";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Shipment Methods";
        this.Load += new System.EventHandler(this.ShippingMethodForm_Load);
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(
            (object sender, System.Windows.Forms.FormClosedEventArgs e) =>
            {
                clsConnection.CloseConnection(connection);
            });
        ((System.ComponentModel.ISupportInitialize)(this.shippingGrid)).EndInit();
        this.ResumeLayout(false);

	}
	#endregion
	/// <summary>
	/// Copies the ship method and URL from a dirty grid row into its data row, creating the data
	/// row if the grid row has none yet. A row still linked to a deleted data row is skipped, which
	/// is why the delete button puts the Tag back before removing the grid row.
	/// </summary>
	private void shippingGrid_RowValidating(object sender, System.Windows.Forms.DataGridViewCellCancelEventArgs e)
	{
        if (this.shippingGrid.IsCurrentRowDirty)
        {
            PublishingDataSet.solvoliaShippingMethodRow shipRow = (PublishingDataSet.solvoliaShippingMethodRow)this.shippingGrid.Rows[e.RowIndex].Tag;
            if (shipRow != null && shipRow.RowState == System.Data.DataRowState.Deleted)
            {
                return;
            }


            // An empty name cancels leaving the row and moves the focus back to the name cell.
            if (this.shippingGrid[0, e.RowIndex].Value == null)
            {
                this.shippingGrid.CurrentCell = this.shippingGrid[0, e.RowIndex];
                UiHelper.ShowError("The '" + this.shippingGrid.Columns[0].HeaderText + "' must be filled in");
                e.Cancel = true;
                return;
            }

            string shipMethod = this.shippingGrid[0, e.RowIndex].Value.ToString();

            if (shipRow == null)
            {
                shipRow = this.AddNewShippingRow(e.RowIndex);
            }
            shipRow.ShipMethod = shipMethod;

            // A null URL cell leaves the data row's URL as it was, or as the empty string that
            // AddNewShippingRow sets.
            if (this.shippingGrid[1, e.RowIndex].Value != null)
            {
                shipRow.URL = this.shippingGrid[1, e.RowIndex].Value.ToString();
            }
        }
        else if (this.shippingGrid.Rows[e.RowIndex].IsNewRow)
        {
            // got here by adding new row and then deleting it
            // need to delete the row form the dataset
            PublishingDataSet.solvoliaShippingMethodRow shipRow = (PublishingDataSet.solvoliaShippingMethodRow)this.shippingGrid.Rows[e.RowIndex].Tag;
            // A new grid row that was given a data row and then emptied has that data row deleted
            // and written to the database, and its Tag is cleared.
            if (shipRow != null)
            {
                shipRow.Delete();
                clsConnection.UpdateRowWithConnection(shipRow, null, connection);
                this.shippingGrid.Rows[e.RowIndex].Tag = null;
            }
        }
	}

	/// <summary>
	/// Creates a data row with empty text, adds it to the table and links it to the given grid row.
	/// Math.Max makes sure the ID is at least 1, so an ID of 0 or -1 becomes 1, while 5 stays 5.
	/// </summary>
	private PublishingDataSet.solvoliaShippingMethodRow AddNewShippingRow(int rowIndex)
	{
		PublishingDataSet.solvoliaShippingMethodRow newRow = dataSet.GetShippingMethod().NewShippingMethodRow();
		newRow.ShipMethod = string.Empty;
		newRow.URL = string.Empty;

        newRow.ShipMethodID = Math.Max(1, newRow.ShipMethodID);

        // New methods are not locked, so the user can delete them and the painter draws them in
        // the active colour.
        newRow.CanDelete = true;
        
        dataSet.GetShippingMethod().Rows.Add(newRow);

        this.shippingGrid.Rows[rowIndex].Tag = newRow;

		//so it can close and commit as rows have been changed
		this.editingRow = newRow;
		return newRow;
    }
	
	/// <summary>
	/// Used both for the grid's own delete key and by the delete button. It refuses locked methods
	/// and methods that order items refer to; otherwise it unlinks and deletes the data row and
	/// writes the deletion at once.
	/// </summary>
	private void shippingGrid_UserDeletingRow(object sender, System.Windows.Forms.DataGridViewRowCancelEventArgs e)
	{
		PublishingDataSet.solvoliaShippingMethodRow shipRow = (PublishingDataSet.solvoliaShippingMethodRow)e.Row.Tag;
		if(shipRow != null) 
		{
            if (!shipRow.CanDelete)
            {
                UiHelper.ShowWarning("Cannot delete this Ship Method as it is used by other parts of the system.");
                e.Cancel = true;
                return;
            }

            if (this.IsUsedInOrders(shipRow) == true)
            {
                UiHelper.ShowWarning("You cannot delete a Ship Method if it has been used in Orders");
                e.Cancel = true;
                return;
            }
            if (editingRow == shipRow)
            {
                editingRow = null;
            }
            // Clearing Tag here means the caller must restore it if later validation has to
            // recognise the row as deleted.
            e.Row.Tag = null;
			shipRow.Delete();
            clsConnection.UpdateRowWithConnection(shipRow, null, connection);
		}
	}

	private void cancelButton_Click(object sender, System.EventArgs e)
	{
        // Clearing editingRow together with cancelled tells the caller that nothing should be
        // kept.
        this.editingRow = null;		//flag that they don't want to save anything
		this.cancelled = true;

		this.Close();
	}

	/// <summary>
	/// Adds one grid row per data row that is not deleted. Only a row whose ID equals the
	/// publisher's DefaultShipmentID gets its default box checked.
	/// </summary>
	private void ShippingMethodForm_Load(object sender, System.EventArgs e)
	{
        DataGridViewRow row;
		for(int i = 0;i < dataSet.GetShippingMethod().Rows.Count;i++)
		{
            if (dataSet.GetShippingMethod().GetShippingMethod(i).RowState != System.Data.DataRowState.Deleted)
            {
                row = this.shippingGrid.Rows[this.shippingGrid.Rows.Add()];
                row.Cells[0].Value = dataSet.GetShippingMethod().GetShippingMethod(i).ShipMethod;

                row.Cells[1].Value = dataSet.GetShippingMethod().GetShippingMethod(i).URL;

                row.Tag = dataSet.GetShippingMethod().GetShippingMethod(i);

                if (dataSet.GetPublisherInfo().GetPublisherInfoRow(0).DefaultShipmentID == dataSet.GetShippingMethod().GetShippingMethod(i).ShipMethodID)
                {
                    row.Cells[this.defaultColumn.Index].Value = CheckState.Checked;
                }
            }
		}
	}

	/// <summary>
	/// In column 0 the background and the bottom and right grid lines are filled in by hand, and
	/// only the new row gets a "*" marker and skips default painting. In other columns, the colour
	/// of the whole row follows the data row's CanDelete flag.
	/// </summary>
	private void shippingGrid_CellPainting(object sender, System.Windows.Forms.DataGridViewCellPaintingEventArgs e)
	{
		string marker;
		if(e.RowIndex >= 0 && e.ColumnIndex == 0)
		{
			marker = "*";
			System.Drawing.SolidBrush backBrush, foreBrush;

			if((e.State & System.Windows.Forms.DataGridViewElementStates.Selected) == System.Windows.Forms.DataGridViewElementStates.Selected)
			{
				backBrush = new System.Drawing.SolidBrush(e.CellStyle.SelectionBackColor);
				foreBrush = new System.Drawing.SolidBrush(e.CellStyle.SelectionForeColor);
			}
			else
			{
				backBrush = new System.Drawing.SolidBrush(e.CellStyle.BackColor);
				foreBrush = new System.Drawing.SolidBrush(Color.Blue);
			}

			System.Drawing.SolidBrush gridBrush = new System.Drawing.SolidBrush(this.shippingGrid.GridColor);
			System.Drawing.Pen gridPen = new System.Drawing.Pen(gridBrush);

			e.Graphics.FillRectangle(backBrush, e.CellBounds);

			e.Graphics.DrawLine(gridPen, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
			e.Graphics.DrawLine(gridPen, e.CellBounds.Right - 1, e.CellBounds.Top, e.CellBounds.Right - 1, e.CellBounds.Bottom);

			if(this.shippingGrid.Rows[e.RowIndex].IsNewRow)
			{
				e.Graphics.DrawString(marker, e.CellStyle.Font, foreBrush, (float)(e.CellBounds.X + 2), (float)(e.CellBounds.Y + 2), StringFormat.GenericDefault);
				e.Handled = true;
			}

            // The brushes and pen are created again on every paint call, so they are disposed
            // before returning.
            gridBrush.Dispose();
            gridPen.Dispose();
            backBrush.Dispose();
			foreBrush.Dispose();
			return;
		} 

        // Rows that cannot be deleted are drawn in UiHelper.LockedRowColor colours, so the user can see which
        // methods are locked.
        if (e.RowIndex >= 0 && !this.shippingGrid.Rows[e.RowIndex].IsNewRow)
        {
            PublishingDataSet.solvoliaShippingMethodRow shipRow = (PublishingDataSet.solvoliaShippingMethodRow)this.shippingGrid.Rows[e.RowIndex].Tag;
            if (shipRow != null)
            {
                if (shipRow.CanDelete)
                {
                    this.shippingGrid.Rows[e.RowIndex].DefaultCellStyle.ForeColor = UiHelper.ActiveRowColor;//(Color.Black);
                }
                else
                {
                    this.shippingGrid.Rows[e.RowIndex].DefaultCellStyle.ForeColor = UiHelper.LockedRowColor;//(Color.Gray);
                }
            }
        }
	}
	/// <summary>
	/// Reports whether any order item refers to this method. Rows added in this session are not in
	/// the database yet, so they return false without a query.
	/// </summary>
	private bool IsUsedInOrders(PublishingDataSet.solvoliaShippingMethodRow shipRow)
	{
		
        if (shipRow.RowState == DataRowState.Added)
        {
            return false;
        }

		string sql = "SELECT COUNT(*) FROM solvoliaOrderItems WHERE ShipmentMethodID=" + shipRow.ShipMethodID.ToString();

		object result = DatabaseHelper.ExecuteScalarOrNull(sql);
		// The method counts as used unless UiHelper.IsNullOrEmpty rejects the scalar result.
		if (UiHelper.IsNullOrEmpty(result)) //no order items use this ship method
			return false;
		else
			return true;			
	}

}
