	/*
	 * Lets the user add, rename and delete inventory cost names in a one-column grid, then writes
	 * the changes back in one database transaction. The constructor loads the table into costData,
	 * and the Load handler copies each non-deleted row into the grid, linking each grid row to its
	 * data row through Tag. Cell validation checks the trimmed name for length, emptiness and
	 * case-insensitive duplicates, and asks for confirmation when the cost is used in rules. Row
	 * validation then copies the text into the data row, creating one on first edit. The Delete
	 * key and the delete button share one handler that checks CanDelete and rule use. Save commits
	 * or rolls back and closes the form only on success.
	 */
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Data;
	using System.Windows.Forms;
	using Publishing;

	/// <summary>
	/// Edits the inventory cost names. Each grid row's Tag holds its solvoliaInventoryCostsRow, or null
	/// for a row not yet added to costData.
	/// </summary>
	public sealed class InventoryCostsForm : System.Windows.Forms.Form {
		
		#region DataMembers
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.DataGridView gvDockCosts;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Button buttonSave;
		private System.Windows.Forms.DataGridViewTextBoxColumn Description;
		private System.Windows.Forms.DataGridViewTextBoxColumn InventoryCostID;
		private System.Windows.Forms.Button buttonDelete;

		/// <summary>
		/// Holds the loaded inventory cost table; grid row Tags point into it, and Save writes its
		/// pending changes.
		/// </summary>
		internal Publishing.PublishingDataSet costData;
		internal bool userAccepted;
		#endregion
		
		/// <summary>
		/// 
		/// </summary>
		public InventoryCostsForm() {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			new FormBinder(this);

			costData = new PublishingDataSet();

			// The table must be filled before DockingCost_Load runs, because that handler builds
			// the grid from it.
			clsConnection.LoadTable(costData.GetInventoryCosts());

			gvDockCosts.RowValidated += gvResourceLibrary_RowValidated;

		}


		#region Dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InventoryCostsForm));
			this.gvDockCosts = new System.Windows.Forms.DataGridView();
			this.Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonSave = new System.Windows.Forms.Button();
			this.buttonDelete = new System.Windows.Forms.Button();
			this.InventoryCostID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)(this.gvDockCosts)).BeginInit();
			this.SuspendLayout();
			// 
			// gvDockCosts
			// 
			this.gvDockCosts.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.gvDockCosts.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Description});
			this.gvDockCosts.Dock = System.Windows.Forms.DockStyle.Left;
			this.gvDockCosts.Location = new System.Drawing.Point(0, 0);
			this.gvDockCosts.MultiSelect = false;
			this.gvDockCosts.Name = "gvDockCosts";
			this.gvDockCosts.Size = new System.Drawing.Size(284, 273);
			this.gvDockCosts.TabIndex = 8;
			this.gvDockCosts.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.gvDockCosts_UserDeletingRow);
			this.gvDockCosts.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler((object sender, System.Windows.Forms.DataGridViewCellValidatingEventArgs e) => {
				if (this.gvDockCosts.IsCurrentCellDirty && e.ColumnIndex == 0)
				{
					Publishing.PublishingDataSet.solvoliaInventoryCostsRow r = (Publishing.PublishingDataSet.solvoliaInventoryCostsRow)this.gvDockCosts.Rows[e.RowIndex].Tag;
					// A row removed by the delete button keeps its deleted data row and is not checked.
					if (r != null && UiHelper.IsRowDeleted(r))
						return;
					if (r == null)
						r = NewRow(e.RowIndex);
		
					if (e.FormattedValue.ToString() != r.Description)
					{
						string s = e.FormattedValue.ToString().Trim();
						int maxdesccharlen = costData.GetInventoryCosts().GetDescriptionColumn().MaxLength;
						if (s.Length > maxdesccharlen)
						{
							e.Cancel = true;
							UiHelper.ShowError("Docking kit name is limited to a maximum of " + maxdesccharlen.ToString() + " characters.");
							return;
						}
						if (s.Length == 0)	
						{
							e.Cancel = true;
							UiHelper.ShowError("Docking kit name cannot be empty.");
							return;
						}
						foreach (PublishingDataSet.solvoliaInventoryCostsRow vr in costData.GetInventoryCosts())
						{
							if (!UiHelper.IsRowDeleted(vr)
								&& vr.InventoryCostID != r.InventoryCostID
								&& String.Compare(vr.Description, s, true) == 0)	
							{
								UiHelper.ShowError("Docking kit already defined.");
								e.Cancel = true;
								return;
							}
						}
                        if(IsInRules(r))
                        {
                            DialogResult mr = UiHelper.ShowQuestion("The docking costs name is used in rules and when changed rules will not work as expected." + Environment.NewLine +
                                                                   "Are you sure that you want to change the Name?", MessageBoxButtons.OKCancel);
							if (mr == DialogResult.Cancel)
								{
								e.Cancel = true;
								}
                        }
					}
				}
			} );
			this.gvDockCosts.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.gvDockCosts_CellPainting);
			this.gvDockCosts.CurrentCellChanged += new System.EventHandler((object sender, System.EventArgs e) => {
				DataGridView d = (DataGridView) sender;
				if (d.CurrentRow != null && !d.CurrentRow.IsNewRow)
					buttonDelete.Enabled = true;
				else
					buttonDelete.Enabled = false;
			} );
			this.gvDockCosts.Validating += new System.ComponentModel.CancelEventHandler((object sender, System.ComponentModel.CancelEventArgs e) => {
			} );
			// 
			// Description
			// 
			this.Description.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.Description.HeaderText = "Docking Kit Name";
			this.Description.Name = "Description";
			// 
			// buttonCancel
			// 
			this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonCancel.CausesValidation = false;
			this.buttonCancel.Location = new System.Drawing.Point(290, 36);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 11;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new System.EventHandler((object sender, System.EventArgs e) => {
				userAccepted = true;
				Close();
			} );
			// 
			// buttonSave
			// 
			this.buttonSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonSave.Location = new System.Drawing.Point(290, 7);
			this.buttonSave.Name = "buttonSave";
			this.buttonSave.Size = new System.Drawing.Size(75, 23);
			this.buttonSave.TabIndex = 10;
			this.buttonSave.Text = "Save";
			this.buttonSave.UseVisualStyleBackColor = true;
			this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
			// 
			// buttonDelete
			// 
			this.buttonDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonDelete.CausesValidation = false;
			this.buttonDelete.Location = new System.Drawing.Point(290, 65);
			this.buttonDelete.Name = "buttonDelete";
			this.buttonDelete.Size = new System.Drawing.Size(75, 23);
			this.buttonDelete.TabIndex = 13;
			this.buttonDelete.Text = "&Delete";
			this.buttonDelete.UseVisualStyleBackColor = true;
			this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
			// 
			// InventoryCostID
			// 
			this.InventoryCostID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.InventoryCostID.HeaderText = "Docking Kit Name";
			this.InventoryCostID.Name = "InventoryCostID";
			// 
			// DockingCost
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(377, 273);
			this.Controls.Add(this.buttonDelete);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonSave);
			this.Controls.Add(this.gvDockCosts);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DockingCost";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Mooring Costs";
			this.Load += new System.EventHandler(this.DockingCost_Load);
			((System.ComponentModel.ISupportInitialize)(this.gvDockCosts)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		
		/// <summary>
		/// 
		/// </summary>
		private bool IsInRules(PublishingDataSet.solvoliaInventoryCostsRow ctRow)
		{
			// A row added since loading has not been saved yet, so no query is run and it counts
			// as unused.
			if (ctRow.RowState == DataRowState.Added)
				return false;
			
			// Selects a constant from the first vwDockingRate row with this cost's ID; any result
			// means the cost is used by a rule.
			string sql =	"SELECT TOP 1 100 FROM" +										Environment.NewLine +
							"   vwDockingRate r " +											Environment.NewLine +
							"WHERE	r.DockingCostID = " + ctRow.InventoryCostID.ToString();
									
			object v = DatabaseHelper.ExecuteScalarOrNull (sql);
			
			// A null result means no matching row was found.
			if (UiHelper.IsNull(v))
				return false;
			else
				return true;
		}
		/// <summary>
		/// 
		/// </summary>
		private void gvDockCosts_UserDeletingRow(object sender, System.Windows.Forms.DataGridViewRowCancelEventArgs e) {
			// The Tag is the linked data row, or null for a grid row whose data row does not exist
			// yet.
			PublishingDataSet.solvoliaInventoryCostsRow ctRow = (PublishingDataSet.solvoliaInventoryCostsRow)e.Row.Tag;
			
			// A grid row with no data row has nothing in costData to remove, so its deletion goes
			// ahead without checks.
			if (ctRow != null) {
                // The same CanDelete flag paints the row gray in gvDockCosts_CellPainting.
                if (!ctRow.CanDelete)
                {
                    UiHelper.ShowError("This mooring kit cannot be deleted at this time.");
                    e.Cancel = true;
                    return;
                }


				// An unused cost is marked deleted in costData and unlinked from its grid row;
				// buttonDelete_Click links it again afterward.
				if (!IsInRules(ctRow)) {
					e.Row.Tag = null;
					ctRow.Delete();
					return;
				}
				
				string message = "This mooring kit is used in rules. Those rules must be deleted first.";
                UiHelper.ShowError(message);
				
				// Cancelling keeps both the grid row and its data row unchanged.
				e.Cancel = true;
			}
		}
		/// <summary>
		/// 
		/// </summary>
		private void gvResourceLibrary_RowValidated(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			if (!gvDockCosts.Rows[e.RowIndex].IsNewRow)
			{			
				PublishingDataSet.solvoliaInventoryCostsRow ctRow = (PublishingDataSet.solvoliaInventoryCostsRow)gvDockCosts.Rows[e.RowIndex].Tag;
				
				// Writing to a deleted DataRow throws in ADO.NET, so rows removed by the delete
				// button are left alone.
				if (ctRow      != null 
				    && ctRow.RowState == DataRowState.Deleted)
					return;
				
				// User typed Tab after entering a new row
				if (ctRow == null)
					ctRow = NewRow(e.RowIndex);			
       			
				// Copies the cell text into the data row exactly as shown in the cell.
				ctRow.Description = gvDockCosts[0, e.RowIndex].Value.ToString();
			}
			else
			{
				// The placeholder row may already have a data row made by NewRow during cell
				// validation; if so, that row is deleted and unlinked so costData keeps no entry
				// for it.
				PublishingDataSet.solvoliaInventoryCostsRow ctRow = (PublishingDataSet.solvoliaInventoryCostsRow)gvDockCosts.Rows[e.RowIndex].Tag;
				if (ctRow != null)
				{
					ctRow.Delete();
					gvDockCosts.Rows[e.RowIndex].Tag = null;
				}
			}
		}

		/// <summary>
		/// 
		/// </summary>
		private void buttonSave_Click(object sender, System.EventArgs e)
		{
			// Records success, so the finally block can choose between commit and rollback.
			bool v = false;
			
			// The transaction is opened on the shared connection before SaveTable, so all row
			// changes commit or roll back together.
			clsConnection.SetTransaction (clsConnection.GetConnection().BeginTransaction());
			
			try
			{
				clsConnection.SaveTable (costData.GetInventoryCosts(), costData.GetInventoryCosts().GetInventoryCostIdColumn());
				v = true;
			}
			catch (System.Data.DBConcurrencyException)
			{
				// ADO.NET raises DBConcurrencyException when an update or delete affects no rows;
				// the form stays open with the user's edits.
				UiHelper.ShowError("Another user has modified one or more of the rows\r" +
					"that are being saved. This update has been cancelled.");
			}
			catch (System.Exception ex)
			{
				UiHelper.ShowError(ex.Message.ToString());
			}
			finally 
			{
				// Commits only when SaveTable returned normally, and any exception rolls back. The
				// form closes only on success, so the user can try again after an error.
				if (v)
					clsConnection.CommitTransaction();
				else
					clsConnection.RollbackTransaction();

				if (v)
					Close();
			}
		}

		/// <summary>
		/// 
		/// </summary>
		private void DockingCost_Load(object sender, System.EventArgs e) {
			int i;
			int row;
			// Walks the table by index and skips rows marked deleted; every other handler depends
			// on each grid row's Tag set here.
			for (i=0; i<costData.GetInventoryCosts().Rows.Count; i++) {
				if (costData.GetInventoryCosts().GetRow(i).RowState != DataRowState.Deleted) {
					row = gvDockCosts.Rows.Add();
					gvDockCosts[0, row].Value = costData.GetInventoryCosts().GetRow(i).Description;
					gvDockCosts.Rows[row].Tag = costData.GetInventoryCosts().GetRow(i);
				}
			}
		}
		/// <summary>
		/// 
		/// </summary>
		private void gvDockCosts_CellPainting(object sender, System.Windows.Forms.DataGridViewCellPaintingEventArgs e) {
			#region Format Cell
			// Cells in column 0 get their background and bottom and right grid lines drawn here,
			// but only the placeholder row stops the default painting.
			if (e.RowIndex >= 0 
				&& e.ColumnIndex == 0) {
				// paint the new-row text
				string newtext = "Type new dock assembly here...";
				SolidBrush cellForeBrush;
				SolidBrush cellBackBrush;

				// Selected cells use the selection colors; other cells get blue text on the normal
				// background.
				if ((DataGridViewElementStates.Selected  & e.State) == DataGridViewElementStates.Selected)
				{
					cellBackBrush = new SolidBrush (e.CellStyle.SelectionBackColor);
					cellForeBrush = new SolidBrush (e.CellStyle.SelectionForeColor);
				}
				else
				{
					cellBackBrush = new SolidBrush (e.CellStyle.BackColor);
					cellForeBrush = new SolidBrush (Color.Blue);
				}

				// Erase the cell.
				SolidBrush gridBrush = new SolidBrush (gvDockCosts.GridColor);
				Pen gridLinePen = new Pen(gridBrush);
				e.Graphics.FillRectangle (cellBackBrush, e.CellBounds);

				// Draw lines
				e.Graphics.DrawLine (gridLinePen, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
				e.Graphics.DrawLine (gridLinePen, e.CellBounds.Right - 1, e.CellBounds.Top, e.CellBounds.Right - 1, e.CellBounds.Bottom);

				Rectangle cellBounds = e.CellBounds;
				Rectangle outerRect = new Rectangle(cellBounds.X + 1,
					e.CellBounds.Y + 1,
					e.CellBounds.Width - 4,
					e.CellBounds.Height - 4);

				// Only the placeholder row is marked handled; for other rows the grid paints its
				// own content over this background.
				if (gvDockCosts.Rows[e.RowIndex].IsNewRow)
				{
					// Draw the text
					e.Graphics.DrawString (newtext,
						e.CellStyle.Font,
						cellForeBrush,
						e.CellBounds.X + 2,
						e.CellBounds.Y + 2,
						StringFormat.GenericDefault );

					e.Handled = true;
				}
				// The brushes and pen are GDI+ objects created on every paint call, so each one is
				// disposed here.
				gridBrush.Dispose();			
				gridLinePen.Dispose();			
				cellBackBrush.Dispose();			
				cellForeBrush.Dispose();

			}
			else if (e.RowIndex >= 0 && !gvDockCosts.Rows[e.RowIndex].IsNewRow)
			{
				// Reached for cells outside column 0 of a data row, such as the row header, which
				// has column index -1.
				PublishingDataSet.solvoliaInventoryCostsRow ctRow = (PublishingDataSet.solvoliaInventoryCostsRow)gvDockCosts.Rows[e.RowIndex].Tag;
				
				if (ctRow != null) {
					// Rows that cannot be deleted are shown in light gray.
					if (ctRow.CanDelete)
						gvDockCosts.Rows[e.RowIndex].DefaultCellStyle.ForeColor = UiHelper.kyBlack;
					else
						gvDockCosts.Rows[e.RowIndex].DefaultCellStyle.ForeColor = UiHelper.kyLightGray;
				}
			}
			#endregion
		}
		
		/// <summary>
		/// 
		/// </summary>
		private PublishingDataSet.solvoliaInventoryCostsRow NewRow(int rowIndex) {
			PublishingDataSet.solvoliaInventoryCostsRow r = costData.GetInventoryCosts().NewInventoryCostsRow();
			// An empty Description gives the text comparison in cell validation a value to compare
			// with.
			r.Description = string.Empty;
			// Raises the ID to at least 1: a default of 0 or -1 becomes 1, while 5 stays 5.
			r.InventoryCostID = Math.Max(1, r.InventoryCostID);
			r.CanDelete = true;
			costData.GetInventoryCosts().Rows.Add(r);
			
			// Linking the Tag makes later validation events for this grid row reuse this data row
			// instead of creating another.
			gvDockCosts.Rows[rowIndex].Tag = r;
			return r;
		}
		/// <summary>
		/// 
		/// </summary>
		private void buttonDelete_Click(object sender, System.EventArgs e) {
			
			DataGridViewRow row=null;
			DataGridView gv = gvDockCosts;
			row = gv.CurrentRow;
			if (row!=null && !row.IsNewRow)
			{
				// Runs the same checks as the Delete key by calling the user-deleting handler
				// directly.
				DataGridViewRowCancelEventArgs efD = new DataGridViewRowCancelEventArgs (row);
				// The Tag is saved first because the handler sets it to null when the deletion
				// goes ahead.
				object costRow = row.Tag;
				gvDockCosts_UserDeletingRow (sender, efD);
				if (!efD.Cancel)
				{
					// The deleted data row stays linked so validation on leaving the row skips it.
					row.Tag = costRow;
					// The current cell moves off the row before it is removed: deleting row 3
					// moves to row 2, and deleting row 0 moves to row 1.
					gv.CurrentCell = row.Index==0 ? gv[gv.CurrentCell.ColumnIndex, row.Index+1] : gv[gv.CurrentCell.ColumnIndex, row.Index-1];
					gv.Rows.Remove(row);
				}
			}
		}	
	}
