/*
 * Edits the contact type description table in a grid. Each grid row is paired with its data row
 * through the grid row's Tag. The constructor loads the table, and Load copies each non-deleted
 * row into the grid. Cell and row validation create data rows on demand through NewRow, reject
 * empty, too-long or case-insensitive duplicate descriptions, and copy edits back into the table.
 * Deletes, whether by keyboard or the Remove button, must pass CanDelete and an in-use query
 * before the data row is marked deleted. OK saves the whole table and runs one more command inside
 * a single transaction.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

	/// <summary>
	/// Lets the user edit the contact type descriptions.
	/// </summary>
	public sealed class ContactTypeForm : Form
	{
		/// <summary>
		/// Working copy of the table. The grid rows' Tag values point at rows of this table, and
		/// btnOk_Click saves it as a whole.
		/// </summary>
		Publishing.PublishingDataSet.ContactTypeDescriptionsColumns m_dtContactTypes;
		/// <summary>
		/// Assigned only in btnCancel_Click, where it is set to true.
		/// </summary>
		internal bool		OkClicked;
		private System.Windows.Forms.DataGridViewTextBoxColumn Description;
		private System.Windows.Forms.DataGridViewTextBoxColumn colDescription;
		private System.ComponentModel.IContainer components;

        public ContactTypeForm()
        {
            InitializeComponent();
            // The table is loaded here, before the Load event, because frmContactType_Load reads
            // it to fill the grid.
            m_dtContactTypes = new Publishing.PublishingDataSet().GetContactTypeDescriptions();
            Publishing.clsConnection.LoadTable(m_dtContactTypes);

            // RowValidating is attached here rather than in InitializeComponent.
            dgContactTypes.RowValidating += new DataGridViewCellCancelEventHandler(dgContactTypes_RowValidating);
        }

        /// <summary>
        /// Runs when focus leaves a row. Only edited rows are checked or copied into the table.
        /// </summary>
        private void dgContactTypes_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (dgContactTypes.IsCurrentRowDirty)
            {
                Publishing.PublishingDataSet.solvoliaContactTypeDescriptionsRow rowContactType;
                if (false == dgContactTypes.Rows[e.RowIndex].IsNewRow)
                {
                    // An empty description blocks leaving the row: an error is shown, focus
                    // returns to the description cell, and the row change is cancelled.
                    if (dgContactTypes[0, e.RowIndex].Value == null)
                    {
                        UiHelper.ShowError(ResourceStrings.ResolveString(-1285357064));
                        dgContactTypes.CurrentCell = dgContactTypes[0, e.RowIndex];
                        e.Cancel = true;
                        return;
                    }

                    rowContactType = (Publishing.PublishingDataSet.solvoliaContactTypeDescriptionsRow)dgContactTypes.Rows[e.RowIndex].Tag;
                    // Rows already removed through the Remove button keep their deleted data row
                    // in Tag and are skipped.
                    if (null != rowContactType && (DataRowState.Deleted == rowContactType.RowState))
                    {
                        return;
                    }

                    // A grid row with no data row yet gets one, and its On menu box is ticked to
                    // match the NewRow default.
                    if (null == rowContactType)
                    {
                        rowContactType = NewRow(e.RowIndex);
                        dgContactTypes[colHidden.Index, e.RowIndex].Value = true;
                    }

                    rowContactType.Description = dgContactTypes[0, e.RowIndex].Value.ToString();
                    // Convert.ToBoolean turns a null cell value into false.
                    rowContactType.OnMenu      = System.Convert.ToBoolean(dgContactTypes[colHidden.Index, e.RowIndex].Value);
                }
                else
                {
                    //New Row exists
                    rowContactType = (Publishing.PublishingDataSet.solvoliaContactTypeDescriptionsRow)dgContactTypes.Rows[e.RowIndex].Tag;
                    // A data row attached to the grid's new-row placeholder is unlinked and
                    // deleted so it is not saved.
                    if (null != rowContactType)
                    {
                        dgContactTypes.Rows[e.RowIndex].Tag   = null;
                        rowContactType.Delete();
                    }
                }
            }
        }

        /// <summary>
        /// Creates a table row with defaults, adds it to m_dtContactTypes and ties it to grid row
        /// iRowIndex through Tag. SortOrder is set to Int32.MaxValue, so the row sorts after every
        /// smaller value.
        /// </summary>
        Publishing.PublishingDataSet.solvoliaContactTypeDescriptionsRow NewRow( int iRowIndex )
        {
             Publishing.PublishingDataSet.solvoliaContactTypeDescriptionsRow rowContactType = m_dtContactTypes.NewContactTypeRow();

            rowContactType.Description          = string.Empty;
            // Raises a zero or negative generated ID to 1, e.g. -1 becomes 1 while 5 stays 5.
            rowContactType.ContactTypeDescriptionID = Math.Max(1, rowContactType.ContactTypeDescriptionID);
            rowContactType.CanDelete            = true;
            rowContactType.SortOrder            = System.Int32.MaxValue;
            rowContactType.Type                 = 0;
            rowContactType.OnMenu               = true;

            m_dtContactTypes.Rows.Add(rowContactType);
            dgContactTypes.Rows[iRowIndex].Tag = rowContactType;

            return rowContactType;
        }

		// Check to see if this Contact Type is already in use
        private bool ExistingContactType(Publishing.PublishingDataSet.solvoliaContactTypeDescriptionsRow rowContactType)
        {
            // An Added row has not been saved yet, so it cannot be in use. For other rows, a
            // scalar query built from a resource string plus the row's ID decides: a non-null
            // result means the type is in use.
            if (DataRowState.Added != rowContactType.RowState)        //If it's not a new row
            {
                string strFilter = ResourceStrings.ResolveString(-1285357321) + rowContactType.ContactTypeDescriptionID.ToString();
                object oResult   = DatabaseHelper.ExecuteScalarOrNull(strFilter);
                if (UiHelper.IsNull(oResult))
                {
                    return false;
                }

                return true;
            }

            return false;      
        }

        // Delete the given contact type when the user deletes the row
        void dgContactTypes_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            // A null Tag means the grid row has no data row, so the grid just removes it.
            Publishing.PublishingDataSet.solvoliaContactTypeDescriptionsRow rowContactType = (Publishing.PublishingDataSet.solvoliaContactTypeDescriptionsRow)e.Row.Tag;

            if (null != rowContactType)
            {
                // Rows marked non-deletable, or still in use, are kept and a warning is shown.
                if (false == rowContactType.CanDelete)
                {
                    UiHelper.ShowWarning(ResourceStrings.ResolveString(-1285357389));
                    e.Cancel = true;
                    return;
                }

                if (ExistingContactType(rowContactType))
                {
                    UiHelper.ShowWarning(ResourceStrings.ResolveString(-1285357411));
                    e.Cancel = true;
                    return;
                }



                // Tag is cleared before Delete, so later handlers no longer find this data row on
                // the grid row.
                e.Row.Tag          = null;
                rowContactType.Delete();                			
            }
        }

		/// <summary>
		/// SaveTable and then ExecuteCommand run in one transaction on the shared connection.
		/// blnTrans becomes true only if both finish. On any exception the transaction is rolled
		/// back and the form stays open; a concurrency conflict gets its own message.
		/// </summary>
		private void btnOk_Click(object sender, System.EventArgs e)
        {
            bool blnTrans = false;
            // BeginTransaction is called on the connection returned by GetConnection, so that
            // connection must already be open.
            Publishing.clsConnection.SetTransaction(Publishing.clsConnection.GetConnection().BeginTransaction());
			try
			{
                Publishing.clsConnection.SaveTable(m_dtContactTypes, m_dtContactTypes.GetContactTypeIdColumn());
				Publishing.clsConnection.ExecuteCommand(ResourceStrings.ResolveString(-1285357483));
				blnTrans = true;
			}
			catch(DBConcurrencyException)
			{
                UiHelper.ShowError(ResourceStrings.ResolveString(-1285356624));
			}
			catch(Exception ex)
			{
				UiHelper.ShowError(ex.Message.ToString());
			}
            finally
            {

                if (blnTrans)
                {
                    Publishing.clsConnection.CommitTransaction();
                }
                else
                {
                    Publishing.clsConnection.RollbackTransaction();
                }
                if (blnTrans)
                {
                    Close();
                }
            }
		}
        
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            OkClicked = true;
			Close();
		}

		/// <summary>
		/// Copies each non-deleted table row into a new grid row: the description goes in column 0,
		/// OnMenu in the check box column, and the data row itself in Tag.
		/// </summary>
		private void frmContactType_Load(object sender, System.EventArgs e)
		{
			for(int i = 0; i< m_dtContactTypes.Rows.Count;i ++)
			{
				if (DataRowState.Deleted != m_dtContactTypes.GetContactTypeRow(i).RowState)
				{
					int iRow								= dgContactTypes.Rows.Add();
					dgContactTypes[0, iRow].Value			= m_dtContactTypes.GetContactTypeRow(i).Description;
					dgContactTypes[colHidden.Index, iRow].Value	= m_dtContactTypes.GetContactTypeRow(i).OnMenu;
					dgContactTypes.Rows[iRow].Tag			= m_dtContactTypes.GetContactTypeRow(i);
				}
			}
		}

        private void dgContactTypes_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            //Nothing Needed
        }

        /// <summary>
        /// Validates one edited cell before it is committed. Check box changes are written straight
        /// to OnMenu. Description changes are checked only when the text actually differs from the
        /// stored value.
        /// </summary>
        private void dgContactTypes_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
                if (dgContactTypes.IsCurrentCellDirty)
                {
                    Publishing.PublishingDataSet.solvoliaContactTypeDescriptionsRow rowContactType = (Publishing.PublishingDataSet.solvoliaContactTypeDescriptionsRow)dgContactTypes.Rows[e.RowIndex].Tag;

                    // A row removed by the Remove button keeps its deleted data row and is not checked.
                    if (null != rowContactType && UiHelper.IsRowDeleted(rowContactType))
                    {
                        return;
                    }

                    if (null == rowContactType)
                    {
                        rowContactType = NewRow(e.RowIndex);
                        dgContactTypes[colHidden.Index, e.RowIndex].Value = true;
                    }

                    if (e.ColumnIndex == colHidden.Index)
                    {
                        rowContactType.OnMenu = Convert.ToBoolean(e.FormattedValue);
                        return;
                    }

                    if ((e.ColumnIndex == 0) &&
                        (e.FormattedValue.ToString() != rowContactType.Description))
                    {
                        string strDescription = e.FormattedValue.ToString().Trim();

                        // The trimmed text is compared with the column's MaxLength, e.g. with a
                        // limit of 50, a 51-character entry is rejected.
                        int length = m_dtContactTypes.GetDescriptionColumn().MaxLength;
                        if (strDescription.Length > length)
                        {
                            e.Cancel = true;
                            UiHelper.ShowError(ResourceStrings.ResolveString(-1285357094) + length.ToString() + ResourceStrings.ResolveString(-1285357151));
                            return;
                        }
                        
                        if (strDescription.Length == 0)
                        {
                            e.Cancel = true;
                            UiHelper.ShowError(ResourceStrings.ResolveString(-1285357064));
                            return;
                        }

                        // Compares case-insensitively against every other live row, so "Email" and
                        // "EMAIL" count as duplicates. The row's own ID is excluded so it does not
                        // match itself.
                        foreach (Publishing.PublishingDataSet.solvoliaContactTypeDescriptionsRow rowExisting in m_dtContactTypes)
                        {
                            if ((false == UiHelper.IsRowDeleted(rowExisting)) &&
                                (rowExisting.ContactTypeDescriptionID    != rowContactType.ContactTypeDescriptionID) &&
                                (rowExisting.Description.ToUpper() == strDescription.ToUpper()))
                            {
                                e.Cancel = true;
                                UiHelper.ShowError(ResourceStrings.ResolveString(-1285356733));
                                return;
                            }
                        }

                        // Renaming a type that is already in use needs confirmation; choosing
                        // Cancel keeps the cell in edit.
                        if (ExistingContactType(rowContactType))
                        {
                            DialogResult eResult = UiHelper.ShowMessage(ResourceStrings.ResolveString(-1285357214), MessageBoxButtons.OKCancel);
                            if (DialogResult.Cancel == eResult)
                            {
                                e.Cancel = true;
                            }
                        }
                    }
                }
        }

        /// <summary>
        /// Removes the current row through the same checks as a keyboard delete. btnRemove has
        /// CausesValidation off, so clicking it does not first validate the cell being edited.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            DataGridView oGrid = dgContactTypes;
            DataGridViewRow oRow = oGrid.CurrentRow;
            if (oRow != null && !oRow.IsNewRow)
            {
                DataGridViewRowCancelEventArgs oEventArgs = new DataGridViewRowCancelEventArgs(oRow);
                // The Tag is saved first because dgContactTypes_UserDeletingRow clears it.
                object oContactType = oRow.Tag;
                dgContactTypes_UserDeletingRow(sender, oEventArgs);
                if (!oEventArgs.Cancel)
                {
                    // The deleted data row stays linked so validation on leaving the row skips it.
                    oRow.Tag = oContactType;
                    // The current cell moves off the row before it is removed: from row 0 to the
                    // row below, otherwise to the row above.
                    oGrid.CurrentCell = (oRow.Index == 0 ? oGrid[oGrid.CurrentCell.ColumnIndex, oRow.Index + 1] : oGrid[oGrid.CurrentCell.ColumnIndex, oRow.Index - 1]);
                    oGrid.Rows.Remove(oRow);
                }
            }
        }

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Besides the layout, two handlers are attached here. CellPainting draws a prompt in the
		/// first cell of the new-row placeholder and greys out rows whose CanDelete is false.
		/// CurrentCellChanged enables Remove only while a real row, not the placeholder, is
		/// current.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ContactTypeForm));
            this.dgContactTypes = new System.Windows.Forms.DataGridView();
            this.colHidden = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnRemove = new System.Windows.Forms.Button();
            this.Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgContactTypes)).BeginInit();
            this.SuspendLayout();
            // 
            // dgContactTypes
            // 
            this.dgContactTypes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgContactTypes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgContactTypes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDescription,
            this.colHidden});
            this.dgContactTypes.Location = new System.Drawing.Point(0, 0);
            this.dgContactTypes.MultiSelect = false;
            this.dgContactTypes.Name = "dgContactTypes";
            this.dgContactTypes.Size = new System.Drawing.Size(399, 386);
            this.dgContactTypes.TabIndex = 8;
            this.dgContactTypes.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dgContactTypes_UserDeletingRow);
            this.dgContactTypes.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgContactTypes_CellValidating);
            this.dgContactTypes.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(delegate(object s, DataGridViewCellPaintingEventArgs ev)
            {
                string strNewRowDescription;

                if ((ev.RowIndex >= 0) && (0 == ev.ColumnIndex))
                {
                    strNewRowDescription = "Click here to add a new item";

                    SolidBrush backgroundBrush;
                    SolidBrush foregroundBrush;
                    if ((((int)ev.State) & ((int)DataGridViewElementStates.Selected)) == ((int)DataGridViewElementStates.Selected))
                    {
                        backgroundBrush = new SolidBrush(ev.CellStyle.SelectionBackColor);
                        foregroundBrush = new SolidBrush(ev.CellStyle.SelectionForeColor);
                    }
                    else
                    {
                        backgroundBrush = new SolidBrush(ev.CellStyle.BackColor);
                        foregroundBrush = new SolidBrush(Color.Blue);
                    }

                    SolidBrush gridBrush = new SolidBrush(this.dgContactTypes.GridColor);
                    Pen gridLinePen = new Pen(gridBrush);

                    ev.Graphics.FillRectangle(backgroundBrush, ev.CellBounds);

                    ev.Graphics.DrawLine(gridLinePen, ev.CellBounds.Left, ev.CellBounds.Bottom - 1, ev.CellBounds.Right - 1, ev.CellBounds.Bottom - 1);

                    ev.Graphics.DrawLine(gridLinePen, ev.CellBounds.Right - 1, ev.CellBounds.Top, ev.CellBounds.Right - 1, ev.CellBounds.Bottom);

                    Rectangle cutoutRect = new Rectangle(ev.CellBounds.X + 1, ev.CellBounds.Y + 1, ev.CellBounds.Width - 4, ev.CellBounds.Height - 4);

                    if (dgContactTypes.Rows[ev.RowIndex].IsNewRow)
                    {
                        ev.Graphics.DrawString(strNewRowDescription, ev.CellStyle.Font, foregroundBrush, ev.CellBounds.X + 2, ev.CellBounds.Y + 2, StringFormat.GenericDefault);
                        ev.Handled = true;
                    }
                    gridBrush.Dispose();
                    gridLinePen.Dispose();
                    backgroundBrush.Dispose();
                    foregroundBrush.Dispose();
                }
                else if (ev.RowIndex >= 0)
                {
                    if (false == dgContactTypes.Rows[ev.RowIndex].IsNewRow)
                    {
                        Publishing.PublishingDataSet.solvoliaContactTypeDescriptionsRow rowContactType = (Publishing.PublishingDataSet.solvoliaContactTypeDescriptionsRow)dgContactTypes.Rows[ev.RowIndex].Tag;
                        if (rowContactType != null)
                        {
                            if (rowContactType.CanDelete)
                            {
                                dgContactTypes.Rows[ev.RowIndex].DefaultCellStyle.ForeColor = UiHelper.ClrBLACK;
                            }
                            else
                            {
                                dgContactTypes.Rows[ev.RowIndex].DefaultCellStyle.ForeColor = UiHelper.ClrDARKGRAY;
                            }
                        }
                    }
                }
            });
            this.dgContactTypes.CurrentCellChanged += new System.EventHandler(delegate(object s, EventArgs a)
                {
                    DataGridView dgv = (DataGridView)s;
                    if (null != dgv.CurrentRow && (false == dgv.CurrentRow.IsNewRow))
                    {
                        btnRemove.Enabled = true;
                    }
                    else
                    {
                        btnRemove.Enabled = false;
                    }
                });
            this.dgContactTypes.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgContactTypes_CellContentClick);
            // 
            // colHidden
            // 
            this.colHidden.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colHidden.FillWeight = 25F;
            this.colHidden.HeaderText = "On menu";
            this.colHidden.Name = "colHidden";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(416, 36);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(416, 7);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 10;
            this.btnOk.Text = "&OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemove.CausesValidation = false;
            this.btnRemove.Location = new System.Drawing.Point(416, 65);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(75, 23);
            this.btnRemove.TabIndex = 13;
            this.btnRemove.Text = "Remove";
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // Description
            // 
            this.Description.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Description.FillWeight = 75F;
            this.Description.HeaderText = "Description";
            this.Description.MinimumWidth = 25;
            this.Description.Name = "Description";
            this.Description.Width = 267;
            // 
            // colDescription
            // 
            this.colDescription.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colDescription.FillWeight = 75F;
            this.colDescription.HeaderText = ResourceStrings.ResolveString(-1285356843);
            this.colDescription.MinimumWidth = 25;
            this.colDescription.Name = ResourceStrings.ResolveString(-1285309828);
            // 
            // ContactTypeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CausesValidation = false;
            this.ClientSize = new System.Drawing.Size(503, 386);
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.dgContactTypes);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(177, 99);
            this.Name = "ContactTypeForm";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Contact Types";
            this.Load += new System.EventHandler(this.frmContactType_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgContactTypes)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

        /// <summary>
        /// These controls are created and configured in InitializeComponent, and the handlers above
        /// rely on them.
        /// </summary>
        private DataGridView dgContactTypes;
        private DataGridViewCheckBoxColumn colHidden;
        private Button btnCancel;
        private Button btnOk;
        private Button btnRemove;
    }
