using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using Publishing;
using System.Data.OleDb;

  public sealed class WarehouseDialog : Form
  {
    private IContainer components = null;
    private Button cancelButton;
    private Button okButton;
    private DataGridView warehouseListGridView;
    private DataGridViewTextBoxColumn warehouseListGridViewCurrentRowIndicatorColumn;
    private DataGridViewTextBoxColumn warehouseNameColumn;
    private DataGridViewCheckBoxColumn isNonStockingColumn;
    private Button deleteButton;

    /// <summary>
    /// Opened when the dialog is constructed and closed only in the FormClosed handler.
    /// </summary>
    private OleDbConnection myConnection = clsConnection.CreateDefaultConnection(true);

    internal bool cancelled = false;

    /// <summary>
    /// Set by the caller; a row with this ID is always reported as in use, so it cannot be deleted
    /// and a rename needs confirmation.
    /// </summary>
    internal int reservedNameId = -1;		

    private PublishingDataSet myDataSet;

    /// <summary>
    /// Last warehouse row added; null when the dialog was cancelled.
    /// </summary>
    internal PublishingDataSet.solvoliaWarehouseListRow selectedRow;


    /// <summary>
    /// Initialize a new warehouse dialog.
    /// </summary>
    public WarehouseDialog()
    {
      InitializeComponent();
      new FormBinder(this); 

      setupData();
      wireUpEvents();
    }

    /// <summary>
    /// Class cleanup.
    /// </summary>
    /// <param name="disposing"></param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))      
          components.Dispose();      
      base.Dispose(disposing);
    }

    /// <summary>
    /// Setup the data.
    /// </summary>
    private void setupData()
    {
      // A fresh data set drops all pending edits; when called after load, the grid must be
      // reloaded because row tags still point into the old table.
      myDataSet = new PublishingDataSet();
      
      clsConnection.LoadTableByName(myDataSet.GetWarehouseList(), myConnection);
    }

    /// <summary>
    /// Setup local events.
    /// </summary>
    private void wireUpEvents()
    {
      //  validate edits
      warehouseListGridView.RowValidating += delegate(object sender, DataGridViewCellCancelEventArgs e)
      {
        // Only rows the user edited are validated; untouched rows pass straight through.
        if (warehouseListGridView.IsCurrentRowDirty)
        {
          //  existing row..
          if (warehouseListGridView.Rows[e.RowIndex].IsNewRow == false)
          {
            PublishingDataSet.solvoliaWarehouseListRow aRow = (PublishingDataSet.solvoliaWarehouseListRow)warehouseListGridView.Rows[e.RowIndex].Tag;

            // A row already deleted from the table is not validated.
            if (aRow != null)
              if (aRow.RowState == DataRowState.Deleted)
                return;

            //  check for name been set (null or empty..)
            object nameValue = warehouseListGridView[0, e.RowIndex].Value;
            string name;
            // name is assigned only when the value is non-null. Whitespace-only names count as
            // blank, and focus is moved back to the name cell.
            if (nameValue == null || (name = nameValue.ToString().Trim()).Length == 0)
            {
              warehouseListGridView.CurrentCell = warehouseListGridView[0, e.RowIndex];
              UiHelper.ShowError(ResourceStrings.ResolveString(-1285357064));
              e.Cancel = true;
              return;
            }

            // A row edited without its name cell being validated has no table row yet.
            if (aRow == null)
              aRow = addNewWarehouseRow(e.RowIndex);

            //  store the data 
            aRow.WarehouseName = name;
            // Convert.ToBoolean(null) gives false, so an untouched check box stores false.
            aRow.IsNonStocking = Convert.ToBoolean(warehouseListGridView[1, e.RowIndex].Value);
          }
          else
          {
            //  new row, the table row already added for it must be deleted
            PublishingDataSet.solvoliaWarehouseListRow aRow = (PublishingDataSet.solvoliaWarehouseListRow)warehouseListGridView.Rows[e.RowIndex].Tag;
            // The table row created by CellValidating for the placeholder row is deleted and the
            // tag cleared, so nothing is saved for it.
            if (aRow != null)
            {
              aRow.Delete();
              warehouseListGridView.Rows[e.RowIndex].Tag = null;
            }
          }
        }
      };

      //  prompt before deleting row
      warehouseListGridView.UserDeletingRow += new DataGridViewRowCancelEventHandler(warehouseDeleteRowEventHandler);

      //  validations
      warehouseListGridView.CellValidating += delegate(object sender, DataGridViewCellValidatingEventArgs e)
      {
        if (warehouseListGridView.IsCurrentCellDirty)
          if (e.ColumnIndex == 0)
          {
            //  warehouse name..max length

            PublishingDataSet.solvoliaWarehouseListRow aRow = (PublishingDataSet.solvoliaWarehouseListRow)warehouseListGridView.Rows[e.RowIndex].Tag;
            // A row removed by the delete button keeps its deleted table row and is not checked.
            if (aRow != null && UiHelper.IsRowDeleted(aRow))
              return;

            //  trim it down..
            string name = e.FormattedValue.ToString().Trim();
            // The limit comes from the name column of the table schema.
            int maxLength = myDataSet.GetWarehouseList().WarehouseNameColumn().MaxLength;

            if (name.Length > maxLength)
            {
              e.Cancel = true;
              UiHelper.ShowError(ResourceStrings.ResolveString(-1285357094) + maxLength.ToString() + ResourceStrings.ResolveString(-1285357151));
              return;
            }

            //  not blank
            if (name.Length == 0)
            {
              e.Cancel = true;
              UiHelper.ShowError(ResourceStrings.ResolveString(-1285357064));
              return;
            }

            //  add row as we are going to need its PK for validation
            if (aRow == null)
            {
              //  add a new row to the datatable for this new entry..
              aRow = addNewWarehouseRow(e.RowIndex);
            }

            //  check unique name for table (ignore own row)
            foreach (PublishingDataSet.solvoliaWarehouseListRow tbRow in myDataSet.GetWarehouseList())
            {
              // Deleted rows and the row being edited are skipped by ID, so re-entering a row's
              // own name is not a duplicate. The comparison is case-sensitive, so names differing
              // only in case are both accepted.
              if (UiHelper.IsRowDeleted(tbRow) == false && tbRow.WarehouseNameID != aRow.WarehouseNameID)
              {
                //  check for same name
                if (string.Compare(name, tbRow.WarehouseName) == 0)
                {
                  UiHelper.ShowError(ResourceStrings.ResolveString(-1285215817));
                  e.Cancel = true;
                  return;
                }
              }
            }

            // Compares the untrimmed text with the stored name, so adding only leading or trailing
            // spaces still counts as a rename. A just-added row never prompts, because
            // warehouseChangeOk returns false for it.
            if (e.FormattedValue.ToString() != aRow.WarehouseName)
            {
              //  if existing row and name been changed need to check usage, ask for confirm
              if (warehouseChangeOk(aRow))
              {
                // Asked only when the warehouse is already in use.
                DialogResult result = UiHelper.ShowQuestion(ResourceStrings.ResolveString(-1285357214), MessageBoxButtons.OKCancel);

                if (result == DialogResult.Cancel)
                {
                  e.Cancel = true;
                }
              }
            }

            //  store it now..
            aRow.WarehouseName = name;

          }
      };

      //  custom cell stuff, indicator (new row), invalid row format..
      warehouseListGridView.CellPainting += 
          delegate(object sender, DataGridViewCellPaintingEventArgs e)
      {
        //  if column 0 (warehouse name, display the little new row indicator
        if (e.RowIndex >= 0 && e.ColumnIndex == 0)
        {
          //  new row indicator
          string star = ResourceStrings.ResolveString(-1285214520);

          // All four GDI objects are created for each painted cell and disposed at the end of this
          // block.
          Brush cellBack;
          Brush strBack;

          //  set color
          if ((e.State & DataGridViewElementStates.Selected) == DataGridViewElementStates.Selected)
          {
            cellBack = new SolidBrush(e.CellStyle.SelectionBackColor);
            strBack = new SolidBrush(e.CellStyle.SelectionForeColor);
          }
          else
          {
            cellBack = new SolidBrush(e.CellStyle.BackColor);
            strBack = new SolidBrush(Color.Blue);
          }

          Brush lineBrush = new SolidBrush(warehouseListGridView.GridColor);
          Pen brdrPen = new Pen(lineBrush);

          // The background and the bottom and right grid lines are drawn by hand. Handled is set
          // only for the placeholder row, so the grid paints other rows in this column again on
          // top.
          e.Graphics.FillRectangle(cellBack, e.CellBounds);
          e.Graphics.DrawLine(brdrPen, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
          e.Graphics.DrawLine(brdrPen, e.CellBounds.Right - 1, e.CellBounds.Top, e.CellBounds.Right - 1, e.CellBounds.Bottom);

          //  only do this if a new row..
          if (warehouseListGridView.Rows[e.RowIndex].IsNewRow)
          {
            // The star is drawn 2 pixels in from the top-left corner.
            e.Graphics.DrawString(star, e.CellStyle.Font, strBack, e.CellBounds.X + 2, e.CellBounds.Y + 2, StringFormat.GenericDefault);
            e.Handled = true;
          }

          lineBrush.Dispose();
          brdrPen.Dispose();
          cellBack.Dispose();
          strBack.Dispose();

        }
        else
          //  paint existing rows in different color depending on can it be deleted..
          if (e.RowIndex >= 0 && warehouseListGridView.Rows[e.RowIndex].IsNewRow == false)
          {
            PublishingDataSet.solvoliaWarehouseListRow aRow = (PublishingDataSet.solvoliaWarehouseListRow)warehouseListGridView.Rows[e.RowIndex].Tag;
            if (aRow != null)
            {
              // The colour is reapplied on every paint, so a change to CanDelete shows at the next
              // repaint.
              if (aRow.CanDelete)
                warehouseListGridView.Rows[e.RowIndex].DefaultCellStyle.ForeColor = UiHelper.ActiveRowColor;
              else
                warehouseListGridView.Rows[e.RowIndex].DefaultCellStyle.ForeColor = UiHelper.LockedRowColor;
            }
          }
      };

      //  disable/enable del button
      warehouseListGridView.CurrentCellChanged += delegate(object sender, EventArgs e)
      {
        DataGridView viewGrid = (DataGridView)sender;
        // With no current row, or only the placeholder row, there is nothing to delete.
        if (viewGrid.CurrentRow != null && viewGrid.CurrentRow.IsNewRow == false)
        {
          deleteButton.Enabled = true;
        }
        else
          deleteButton.Enabled = false;
      };
    }


    /// <summary>
    /// Initialize the components provided by the gui designer.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WarehouseDialog));
      this.cancelButton = new System.Windows.Forms.Button();
      this.okButton = new System.Windows.Forms.Button();
      this.warehouseListGridView = new System.Windows.Forms.DataGridView();
      this.warehouseNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.isNonStockingColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
      this.deleteButton = new System.Windows.Forms.Button();
      this.warehouseListGridViewCurrentRowIndicatorColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      ((System.ComponentModel.ISupportInitialize)(this.warehouseListGridView)).BeginInit();
      this.SuspendLayout();
      // 
      // cancelButton
      // 
      this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.cancelButton.CausesValidation = false;
      this.cancelButton.Location = new System.Drawing.Point(308, 34);
      this.cancelButton.Name = ResourceStrings.ResolveString(-1285356503);
      this.cancelButton.Size = new System.Drawing.Size(75, 23);
      this.cancelButton.TabIndex = 2;
      this.cancelButton.Text = ResourceStrings.ResolveString(-1285356368);
      this.cancelButton.UseVisualStyleBackColor = true;
      this.cancelButton.Click += new System.EventHandler(cancelButton_Click);
      // 
      // okButton
      // 
      this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.okButton.Location = new System.Drawing.Point(308, 5);
      this.okButton.Name = ResourceStrings.ResolveString(-1285356519);
      this.okButton.Size = new System.Drawing.Size(75, 23);
      this.okButton.TabIndex = 1;
      this.okButton.Text = ResourceStrings.ResolveString(-1285313662);
      this.okButton.UseVisualStyleBackColor = true;
      this.okButton.Click += new System.EventHandler(
        delegate(object sender, EventArgs e)
        {
          bool bResult = false;
          try
          {

            //  update from all changes

            clsConnection.SaveTableWithConnection(myDataSet.GetWarehouseList(), myDataSet.GetWarehouseList().WarehouseNameIDColumn(), myConnection);

            bResult = true;

          }
          catch (DBConcurrencyException)
          {
            UiHelper.ShowError(ResourceStrings.ResolveString(-1285214427));

            //  reset..
            setupData();

            //  reload the grid..
            warehouseChanged(sender, EventArgs.Empty);

          }
          catch (Exception ex)
          {
            UiHelper.ShowError(ex.Message.ToString());
          }
          finally
          {
            if (bResult)
                clsConnection.GetTransactionFor(myConnection).Commit();
          }

          //  close on success
          if (bResult)
            Close();
          
        }
      );
      // 
      // warehouseListGridView
      // 
      this.warehouseListGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.warehouseListGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.warehouseNameColumn,
            this.isNonStockingColumn});
      this.warehouseListGridView.Dock = System.Windows.Forms.DockStyle.Left;
      this.warehouseListGridView.Location = new System.Drawing.Point(0, 0);
      this.warehouseListGridView.MultiSelect = false;
      this.warehouseListGridView.Name = ResourceStrings.ResolveString(-1285214245);
      this.warehouseListGridView.Size = new System.Drawing.Size(302, 223);
      this.warehouseListGridView.TabIndex = 0;

      warehouseListGridView.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(warehouseDeleteRowEventHandler);

      // 
      // warehouseNameColumn
      // 
      this.warehouseNameColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
      this.warehouseNameColumn.HeaderText = ResourceStrings.ResolveString(-1285153234);
      this.warehouseNameColumn.Name = ResourceStrings.ResolveString(-1285186276);
      // 
      // isNonStockingColumn
      // 
      this.isNonStockingColumn.HeaderText = ResourceStrings.ResolveString(-1285327044);
      this.isNonStockingColumn.Name = ResourceStrings.ResolveString(-1285307143);
      // 
      // deleteButton
      // 
      this.deleteButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.deleteButton.CausesValidation = false;
      this.deleteButton.Location = new System.Drawing.Point(308, 63);
      this.deleteButton.Name = ResourceStrings.ResolveString(-1285356539);
      this.deleteButton.Size = new System.Drawing.Size(75, 23);
      this.deleteButton.TabIndex = 13;
      this.deleteButton.Text = ResourceStrings.ResolveString(-1285355530);
      this.deleteButton.UseVisualStyleBackColor = true;
      this.deleteButton.Click += new System.EventHandler(
        delegate(object sender, EventArgs e)
        {
          DataGridViewRow selectedRow;

          DataGridView viewGrid = warehouseListGridView;

          selectedRow = viewGrid.CurrentRow;
          if (selectedRow != null && selectedRow.IsNewRow == false)
          {
            DataGridViewRowCancelEventArgs args = new DataGridViewRowCancelEventArgs(selectedRow);
            object warehouseRow = selectedRow.Tag;
            warehouseDeleteRowEventHandler(sender, args);

            if (args.Cancel == false)
            {
              //  the deleted table row stays linked so validation on leaving the row skips it
              selectedRow.Tag = warehouseRow;

              //  ensure current row is set to a neighbouring row, so new row correct display if deleted last row
              viewGrid.CurrentCell = selectedRow.Index == 0 ? viewGrid[viewGrid.CurrentCell.ColumnIndex, selectedRow.Index+1] : viewGrid[viewGrid.CurrentCell.ColumnIndex, selectedRow.Index-1];

              //  row is ok to be deleted..
              viewGrid.Rows.Remove(selectedRow);
            }

          }
        });
      // 
      // warehouseListGridViewCurrentRowIndicatorColumn
      // 
      this.warehouseListGridViewCurrentRowIndicatorColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
      this.warehouseListGridViewCurrentRowIndicatorColumn.HeaderText = ResourceStrings.ResolveString(-1285153234);
      this.warehouseListGridViewCurrentRowIndicatorColumn.Name = ResourceStrings.ResolveString(-1285310411);
      // 
      // AddNewWarehouse
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(392, 223);
      this.Controls.Add(this.deleteButton);
      this.Controls.Add(this.warehouseListGridView);
      this.Controls.Add(this.okButton);
      this.Controls.Add(this.cancelButton);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject(ResourceStrings.ResolveString(-1285324672))));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = ResourceStrings.ResolveString(-1285214277);
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = ResourceStrings.ResolveString(-1285214289);
      //  close the connection
      this.FormClosed += delegate(Object sender, FormClosedEventArgs args) { clsConnection.CloseConnection(myConnection); };
      this.Load += new System.EventHandler(warehouseChanged);
      ((System.ComponentModel.ISupportInitialize)(this.warehouseListGridView)).EndInit();
      this.ResumeLayout(false);
    }

    #region Event Handlers

      /// <summary>
      /// Delete a warehouse row.
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
      private void warehouseDeleteRowEventHandler(object sender, DataGridViewRowCancelEventArgs e)
      {
        //  only certain rows can be deleted..
        PublishingDataSet.solvoliaWarehouseListRow aRow = (PublishingDataSet.solvoliaWarehouseListRow)e.Row.Tag;
        // A row with no table row behind it has nothing to check, so the deletion goes ahead.
        if (aRow != null)
        {
          if (aRow.CanDelete == false)
          {
            UiHelper.ShowWarning(ResourceStrings.ResolveString(-1285214306));
            e.Cancel = true;
          }
          else
          {
            //  not allowed if we use it..

            if (warehouseChangeOk(aRow))
            {
              UiHelper.ShowWarning(ResourceStrings.ResolveString(-1285214381));
              e.Cancel = true;
            }
            else
            {
              // The tag is cleared first so later grid events no longer reach the deleted row. The
              // delete is then written at once through the connection rather than waiting for OK.
              e.Row.Tag = null;
              aRow.Delete();
              clsConnection.UpdateRowWithConnection(aRow, null, myConnection);
            }
          }
        }
      }

      /// <summary>
      /// Set default values for a new warehouse row.
      /// </summary>
      internal static void ResetRow(PublishingDataSet.solvoliaWarehouseListRow aRow)
      {
        aRow.CanDelete = true;
        // The ID is raised to at least 1, e.g. 0 or -3 becomes 1, while 7 stays 7.
        aRow.WarehouseNameID = Math.Max(1, aRow.WarehouseNameID);
        aRow.WarehouseName = string.Empty;
        aRow.IsNonStocking = false;
      }

      /// <summary>
      /// Add a new warehouse type to the datatable and also to the datagridview
      /// </summary>
      /// <returns></returns>
      private PublishingDataSet.solvoliaWarehouseListRow addNewWarehouseRow(int index)
      {
        PublishingDataSet.solvoliaWarehouseListRow aRow = myDataSet.GetWarehouseList().NewWarehouseListRow();

        //  add required fields..      
        ResetRow(aRow);

        // The row is added to the table before the grid row gets its tag, so the tag never points
        // at a detached row.
        myDataSet.GetWarehouseList().Rows.Add(aRow);
        warehouseListGridView.Rows[index].Tag = aRow;
        // Tracks the last row added so the caller can read it.
        selectedRow = aRow;
        return aRow;
      }


      /// <summary>
      /// Cancel button was click.
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
      private void cancelButton_Click(object sender, EventArgs e)
      {
        // Both fields tell the caller the dialog was cancelled.
        selectedRow = null;
        cancelled = true;
        Close();
      }

      /// <summary>
      /// Form loading.
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
      private void warehouseChanged(object sender, EventArgs e)
      {
        // Rebuilds the grid from the table, skipping deleted rows; runs on Load and after a
        // concurrency reload.
        warehouseListGridView.Rows.Clear();

        //  load the warehouse dataset into the dataview
        for (int i = 0; i < myDataSet.GetWarehouseList().Rows.Count; i++)
        {
          PublishingDataSet.solvoliaWarehouseListRow aRow = myDataSet.GetWarehouseList()[i];

          if (aRow.RowState != DataRowState.Deleted)
          {

            int index = warehouseListGridView.Rows.Add();
            warehouseListGridView[0, index].Value = aRow.WarehouseName;
            warehouseListGridView[1, index].Value = aRow.IsNonStocking;
            warehouseListGridView.Rows[index].Tag = aRow;

          }
        } 
      }


      /// <summary>
      /// Returns true, if this warehouse row is currently in use..
      /// </summary>
      /// <param name="aRow"></param>
      /// <returns></returns>
      private bool warehouseChangeOk(PublishingDataSet.solvoliaWarehouseListRow aRow)
      {
        //  if new no..
        if (aRow.RowState == DataRowState.Added)
          return false;

        //  reserved warehouse..
        if (aRow.WarehouseNameID == reservedNameId)
          return true;


        //  check to see if any records use this warehouse..
        string sql = ResourceStrings.ResolveString(-1285214545) + aRow.WarehouseNameID.ToString();
        // Any non-null result means a referencing record exists; the three queries run in turn,
        // and the first hit returns true.
        object value = DatabaseHelper.ExecuteScalarOrNull(sql);
        if (UiHelper.IsNull(value) == false)
          return true;

        sql = ResourceStrings.ResolveString(-1285214636) + aRow.WarehouseNameID.ToString();
        value = DatabaseHelper.ExecuteScalarOrNull(sql);
        if (UiHelper.IsNull(value) == false)
          return true;

        sql = ResourceStrings.ResolveString(-1285214720) + aRow.WarehouseNameID.ToString();
        value = DatabaseHelper.ExecuteScalarOrNull(sql);
        if (UiHelper.IsNull(value) == false)
          return true;


        return false;
      }

    #endregion

  }
