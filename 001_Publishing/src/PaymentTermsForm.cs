/*
 * Edits the list of payment terms in a grid and picks which term is the publisher's default. The
 * constructor loads the terms and publisher info tables over one shared connection. Load copies
 * each live term into a grid row whose Tag holds its data row, and the grid's validation handlers
 * copy edits back into that row. New rows and deletions are written as they happen, while OK
 * writes all remaining rows and the default in one transaction.
 */
using Publishing;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

public sealed class PaymentTermsForm : Form
{
	private IContainer components;

	private DataGridView termsGrid;

	private Button cancelButton;

	private Button okButton;

	private DataGridViewTextBoxColumn spareDescriptionColumn;

	private DataGridViewTextBoxColumn spareTermLengthColumn;

	private DataGridViewTextBoxColumn descriptionColumn;

	private DataGridViewTextBoxColumn termLengthColumn;

	private DataGridViewCheckBoxColumn defaultColumn;

	private Button deleteButton;

	private PublishingDataSet dataSet;

	internal bool Cancelled;

	internal PublishingDataSet.solvoliaPaymentTermsRow SelectedRow;

	/// <summary>
	/// True while Load fills the grid, so the default-checkbox handler does not uncheck rows as
	/// they are added.
	/// </summary>
	private bool loading;

	/// <summary>
	/// Shared by the table loads, the immediate row writes and the OK transaction, and handed to
	/// CloseConnection when the form closes.
	/// </summary>
	private OleDbConnection connection = clsConnection.CreateDefaultConnection(true);

	/// <summary>
	/// IsTermsInUse treats a row with this id as in use without running its query.
	/// </summary>
	internal int CurrentTermsId = -1;

	public PaymentTermsForm()
	{
		this.InitializeComponent();
		new FormBinder(this);
		this.dataSet = new PublishingDataSet();
		clsConnection.LoadTableByName(this.dataSet.GetPaymentTerms(), this.connection);
		clsConnection.LoadTableByName(this.dataSet.GetPublisherInfo(), this.connection);
		this.termsGrid.RowValidating += new DataGridViewCellCancelEventHandler(this.termsGrid_RowValidating);
		this.termsGrid.UserDeletingRow += new DataGridViewRowCancelEventHandler(this.termsGrid_UserDeletingRow);
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Besides layout, this wires the grid. Checking the default column (2) commits at once, and
	/// unchecking the other rows keeps at most one checked. Leaving the description cell (0)
	/// rejects a blank, too long or case-insensitive duplicate description, and asks for
	/// confirmation when the term is in use. The new row's first cell is painted as a blue prompt.
	/// Rows that cannot be deleted get a different text colour. The delete button runs the grid's
	/// delete checks, puts the Tag back so validation skips the removed row, and moves the current
	/// cell before removing it.
	/// </summary>
	private void InitializeComponent()
	{
		DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
		DataGridViewCellStyle defaultCellStyle2 = new DataGridViewCellStyle();
		ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(PaymentTermsForm));
		this.termsGrid = new DataGridView();
		this.defaultColumn = new DataGridViewCheckBoxColumn();
		this.cancelButton = new Button();
		this.okButton = new Button();
		this.deleteButton = new Button();
		this.spareDescriptionColumn = new DataGridViewTextBoxColumn();
		this.spareTermLengthColumn = new DataGridViewTextBoxColumn();
		this.descriptionColumn = new DataGridViewTextBoxColumn();
		this.termLengthColumn = new DataGridViewTextBoxColumn();
		((ISupportInitialize)this.termsGrid).BeginInit();
		base.SuspendLayout();
		this.termsGrid.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
		this.termsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		this.termsGrid.Columns.AddRange(new DataGridViewColumn[]
		{
			this.descriptionColumn,
			this.termLengthColumn,
			this.defaultColumn
		});
		this.termsGrid.Location = new Point(0, 0);
		this.termsGrid.MultiSelect = false;
		this.termsGrid.Name = ResourceStrings.ResolveString(-1285314047);
		this.termsGrid.Size = new Size(432, 256);
		this.termsGrid.TabIndex = 8;
		this.termsGrid.CellValueChanged += delegate(object sd, DataGridViewCellEventArgs ee)
		{
			if (ee.RowIndex >= 0 && !this.loading && ee.ColumnIndex == 2 && Convert.ToBoolean(this.termsGrid[2, ee.RowIndex].Value))
			{
				for (int j = 0; j < this.termsGrid.Rows.Count; j++)
				{
					if (j != ee.RowIndex && !this.termsGrid.Rows[j].IsNewRow)
					{
						if (Convert.ToBoolean(this.termsGrid[2, j].Value))
						{
							this.termsGrid[2, j].Value = CheckState.Unchecked;
						}
					}
				}
			}
		};
		this.termsGrid.UserDeletingRow += new DataGridViewRowCancelEventHandler(this.termsGrid_UserDeletingRow);
		this.termsGrid.CellValidating += new DataGridViewCellValidatingEventHandler(delegate(object sd, DataGridViewCellValidatingEventArgs ee)
		{
			if (this.termsGrid.IsCurrentCellDirty && ee.ColumnIndex == 0)
			{
				PublishingDataSet.solvoliaPaymentTermsRow solvoliaPaymentTermsRow = (PublishingDataSet.solvoliaPaymentTermsRow)this.termsGrid.Rows[ee.RowIndex].Tag;
				// A row removed by the delete button keeps its deleted data row and is not checked.
				if (solvoliaPaymentTermsRow != null && UiHelper.IsRowDeleted(solvoliaPaymentTermsRow))
				{
					return;
				}
				if (solvoliaPaymentTermsRow == null)
				{
					solvoliaPaymentTermsRow = this.CreateNewRow(ee.RowIndex);
				}
				if (ee.FormattedValue.ToString() != solvoliaPaymentTermsRow.Description)
				{
					string text = ee.FormattedValue.ToString().Trim();
					int maxLength = this.dataSet.GetPaymentTerms().DescriptionColumn.MaxLength;
					if (text.Length == 0)
					{
						ee.Cancel = true;
						UiHelper.ShowMessage(ResourceStrings.ResolveString(-1285357064));
						return;
					}
					if (text.Length > maxLength)
					{
						ee.Cancel = true;
						UiHelper.ShowMessage(ResourceStrings.ResolveString(-1285357094) + maxLength.ToString() + ResourceStrings.ResolveString(-1285357151));
						return;
					}
					foreach (PublishingDataSet.solvoliaPaymentTermsRow solvoliaPaymentTermsRow2 in this.dataSet.GetPaymentTerms())
					{
						if (!UiHelper.IsRowDeleted(solvoliaPaymentTermsRow2))
						{
							if (solvoliaPaymentTermsRow2.TermsID != solvoliaPaymentTermsRow.TermsID)
							{
								if (string.Compare(solvoliaPaymentTermsRow2.Description, text, true) == 0)
								{
									UiHelper.ShowMessage(ResourceStrings.ResolveString(-1285357162));
									ee.Cancel = true;
									return;
								}
							}
						}
					}
					if (this.IsTermsInUse(solvoliaPaymentTermsRow))
					{
						if (UiHelper.AskWarning(ResourceStrings.ResolveString(-1285357214), MessageBoxButtons.OKCancel) == DialogResult.Cancel)
						{
							ee.Cancel = true;
						}
					}
				}
			}
		});
		this.termsGrid.CellPainting += new DataGridViewCellPaintingEventHandler(delegate(object sd, DataGridViewCellPaintingEventArgs ee)
		{
			if (ee.RowIndex >= 0 && ee.ColumnIndex == 0)
			{
				string s = ResourceStrings.ResolveString(-1285356029);
				SolidBrush solidBrush;
				SolidBrush textBrush;
				if ((ee.State & DataGridViewElementStates.Selected) == DataGridViewElementStates.Selected)
				{
					solidBrush = new SolidBrush(ee.CellStyle.SelectionBackColor);
					textBrush = new SolidBrush(ee.CellStyle.SelectionForeColor);
				}
				else
				{
					solidBrush = new SolidBrush(ee.CellStyle.BackColor);
					textBrush = new SolidBrush(Color.Blue);
				}
				SolidBrush brush = new SolidBrush(this.termsGrid.GridColor);
				Pen pen = new Pen(brush);
				ee.Graphics.FillRectangle(solidBrush, ee.CellBounds);
				ee.Graphics.DrawLine(pen, ee.CellBounds.Left, ee.CellBounds.Bottom - 1, ee.CellBounds.Right - 1, ee.CellBounds.Bottom - 1);
				ee.Graphics.DrawLine(pen, ee.CellBounds.Right - 1, ee.CellBounds.Top, ee.CellBounds.Right - 1, ee.CellBounds.Bottom);
				if (this.termsGrid.Rows[ee.RowIndex].IsNewRow)
				{
					ee.Graphics.DrawString(s, ee.CellStyle.Font, textBrush, (float)(ee.CellBounds.X + 2), (float)(ee.CellBounds.Y + 2), StringFormat.GenericDefault);
					ee.Handled = true;
				}
				brush.Dispose();
				pen.Dispose();
				solidBrush.Dispose();
				textBrush.Dispose();
				return;
			}
			if (ee.RowIndex >= 0 && !this.termsGrid.Rows[ee.RowIndex].IsNewRow)
			{
				DataGridViewRow dataGridViewRow = this.termsGrid.Rows[ee.RowIndex];
				PublishingDataSet.solvoliaPaymentTermsRow solvoliaPaymentTermsRow = (PublishingDataSet.solvoliaPaymentTermsRow)dataGridViewRow.Tag;
				if (solvoliaPaymentTermsRow != null)
				{
					if (solvoliaPaymentTermsRow.CanDelete)
					{
						dataGridViewRow.DefaultCellStyle.ForeColor = UiHelper.BookForeColor;
						return;
					}
					dataGridViewRow.DefaultCellStyle.ForeColor = UiHelper.BookDeadColor;
				}
			}
		});
		this.termsGrid.CurrentCellChanged += new EventHandler(delegate(object sd, EventArgs ee)
		{
			DataGridView dataGridView = (DataGridView)sd;
			if (dataGridView.CurrentRow != null && !dataGridView.CurrentRow.IsNewRow)
			{
				this.deleteButton.Enabled = true;
				return;
			}
			this.deleteButton.Enabled = false;
		});
		this.termsGrid.CurrentCellDirtyStateChanged += new EventHandler(delegate(object sd, EventArgs ee)
		{
			if (this.termsGrid.CurrentCell.ColumnIndex == 2)
			{
				this.termsGrid.CommitEdit(DataGridViewDataErrorContexts.Commit);
			}
		});
		this.defaultColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
		this.defaultColumn.HeaderText = ResourceStrings.ResolveString(-1285356479);
		this.defaultColumn.MinimumWidth = 10;
		this.defaultColumn.Name = ResourceStrings.ResolveString(-1285356492);
		this.cancelButton.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
		this.cancelButton.CausesValidation = false;
		this.cancelButton.DialogResult = DialogResult.Cancel;
		this.cancelButton.Location = new Point(445, 41);
		this.cancelButton.Name = ResourceStrings.ResolveString(-1285356503);
		this.cancelButton.Size = new Size(75, 23);
		this.cancelButton.TabIndex = 11;
		this.cancelButton.Text = ResourceStrings.ResolveString(-1285356368);
		this.cancelButton.UseVisualStyleBackColor = true;
		this.cancelButton.Click += new EventHandler(this.cancelButton_Click);
		this.okButton.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
		this.okButton.Location = new Point(445, 12);
		this.okButton.Name = ResourceStrings.ResolveString(-1285356519);
		this.okButton.Size = new Size(75, 23);
		this.okButton.TabIndex = 10;
		this.okButton.Text = ResourceStrings.ResolveString(-1285313662);
		this.okButton.UseVisualStyleBackColor = true;
		this.okButton.Click += new EventHandler(this.okButton_Click);
		this.deleteButton.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
		this.deleteButton.CausesValidation = false;
		this.deleteButton.Location = new Point(445, 70);
		this.deleteButton.Name = ResourceStrings.ResolveString(-1285356539);
		this.deleteButton.Size = new Size(75, 23);
		this.deleteButton.TabIndex = 13;
		this.deleteButton.Text = ResourceStrings.ResolveString(-1285355530);
		this.deleteButton.UseVisualStyleBackColor = true;
		this.deleteButton.Click += new EventHandler(delegate(object sd, EventArgs ee)
		{
			DataGridViewRow dataGridViewRow = this.termsGrid.CurrentRow;
			if (dataGridViewRow != null && !dataGridViewRow.IsNewRow)
			{
				DataGridView dataGridView = this.termsGrid;
				DataGridViewRowCancelEventArgs dataGridViewRowCancelEventArgs = new DataGridViewRowCancelEventArgs(dataGridViewRow);
				object termsRow = dataGridViewRow.Tag;
				this.termsGrid_UserDeletingRow(sd, dataGridViewRowCancelEventArgs);
				if (!dataGridViewRowCancelEventArgs.Cancel)
				{
					// The deleted data row stays linked so validation on leaving the row skips it.
					dataGridViewRow.Tag = termsRow;
					if (dataGridViewRow.Index == 0)
					{
						dataGridView.CurrentCell = dataGridView[dataGridView.CurrentCell.ColumnIndex, dataGridViewRow.Index + 1];
					}
					else
					{
						dataGridView.CurrentCell = dataGridView[dataGridView.CurrentCell.ColumnIndex, dataGridViewRow.Index - 1];
					}
					dataGridView.Rows.Remove(dataGridViewRow);
				}
			}
		});
		this.spareDescriptionColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
		this.spareDescriptionColumn.FillWeight = 239f;
		this.spareDescriptionColumn.HeaderText = ResourceStrings.ResolveString(-1285355552);
		this.spareDescriptionColumn.MinimumWidth = 20;
		this.spareDescriptionColumn.Name = ResourceStrings.ResolveString(-1285310411);
		this.spareTermLengthColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
		defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
		this.spareTermLengthColumn.DefaultCellStyle = defaultCellStyle;
		this.spareTermLengthColumn.FillWeight = 50f;
		this.spareTermLengthColumn.HeaderText = ResourceStrings.ResolveString(-1285355559);
		this.spareTermLengthColumn.MinimumWidth = 10;
		this.spareTermLengthColumn.Name = ResourceStrings.ResolveString(-1285310452);
		this.spareTermLengthColumn.Resizable = DataGridViewTriState.True;
		this.descriptionColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
		this.descriptionColumn.FillWeight = 189f;
		this.descriptionColumn.HeaderText = ResourceStrings.ResolveString(-1285355552);
		this.descriptionColumn.MinimumWidth = 20;
		this.descriptionColumn.Name = ResourceStrings.ResolveString(-1285309828);
		this.termLengthColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
		defaultCellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
		this.termLengthColumn.DefaultCellStyle = defaultCellStyle2;
		this.termLengthColumn.HeaderText = ResourceStrings.ResolveString(-1285355559);
		this.termLengthColumn.MinimumWidth = 10;
		this.termLengthColumn.Name = ResourceStrings.ResolveString(-1285355578);
		this.termLengthColumn.Resizable = DataGridViewTriState.True;
		base.AutoScaleDimensions = new SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.Font;
		this.CausesValidation = false;
		base.ClientSize = new Size(532, 259);
		base.Controls.Add(this.deleteButton);
		base.Controls.Add(this.cancelButton);
		base.Controls.Add(this.okButton);
		base.Controls.Add(this.termsGrid);
		base.Icon = (Icon)componentResourceManager.GetObject(ResourceStrings.ResolveString(-1285324672));
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		this.MinimumSize = new Size(300, 99);
		base.Name = ResourceStrings.ResolveString(-1285355597);
		base.ShowInTaskbar = false;
		base.StartPosition = FormStartPosition.CenterParent;
		this.Text = ResourceStrings.ResolveString(-1285355611);
		base.Load += new EventHandler(this.PaymentTermsForm_Load);
		base.FormClosed += new FormClosedEventHandler(delegate(object sd, FormClosedEventArgs ee)
		{
			clsConnection.CloseConnection(this.connection);
		});
		((ISupportInitialize)this.termsGrid).EndInit();
		base.ResumeLayout(false);
	}

	/// <summary>
	/// Copies a dirty existing row into its data row. A blank description cancels with a message,
	/// and a length that fails to parse cancels and moves focus to the length cell.
	/// </summary>
	private void termsGrid_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
	{
		if (this.termsGrid.IsCurrentRowDirty)
		{
			if (!this.termsGrid.Rows[e.RowIndex].IsNewRow)
			{
				PublishingDataSet.solvoliaPaymentTermsRow solvoliaPaymentTermsRow = (PublishingDataSet.solvoliaPaymentTermsRow)this.termsGrid.Rows[e.RowIndex].Tag;
				if (solvoliaPaymentTermsRow != null && UiHelper.IsRowDeleted(solvoliaPaymentTermsRow))
				{
					return;
				}
				if (this.termsGrid[0, e.RowIndex] == null)
				{
					UiHelper.ShowMessage(ResourceStrings.ResolveString(-1285355623));
					this.termsGrid.CurrentCell = this.termsGrid[0, e.RowIndex];
					e.Cancel = true;
					return;
				}
				// An empty length cell becomes 0 before parsing, so it is saved as a zero length.
				if (this.termsGrid[1, e.RowIndex].Value == null)
				{
					this.termsGrid[1, e.RowIndex].Value = 0;
				}
				if (this.termsGrid[0, e.RowIndex].Value == null)
				{
					this.termsGrid[0, e.RowIndex].Value = string.Empty;
				}
				string text = this.termsGrid[0, e.RowIndex].Value.ToString().Trim();
				if (text.Length == 0)
				{
					UiHelper.ShowMessage(ResourceStrings.ResolveString(-1285355659));
					this.termsGrid.CurrentCell = this.termsGrid[0, e.RowIndex];
					e.Cancel = true;
				}
				bool flag;
				int num = UiHelper.ParseInteger(this.termsGrid[1, e.RowIndex].Value.ToString(), out flag);
				if (flag)
				{
					UiHelper.ShowMessage(ResourceStrings.ResolveString(-1285355690));
					this.termsGrid.CurrentCell = this.termsGrid[1, e.RowIndex];
					e.Cancel = true;
					return;
				}
				bool flag2 = Convert.ToBoolean(this.termsGrid[2, e.RowIndex].Value);
				// A row first edited outside the description cell has no data row yet, so one is
				// created and inserted here.
				if (solvoliaPaymentTermsRow == null)
				{
					solvoliaPaymentTermsRow = this.CreateNewRow(e.RowIndex);
				}
				if (solvoliaPaymentTermsRow.Description != this.termsGrid[0, e.RowIndex].Value.ToString())
				{
					solvoliaPaymentTermsRow.Description = this.termsGrid[0, e.RowIndex].Value.ToString();
				}
				if (solvoliaPaymentTermsRow.TermLength != num)
				{
					solvoliaPaymentTermsRow.TermLength = num;
				}
				// A checked box moves the publisher's default to this row, while an unchecked one
				// leaves the default unchanged.
				if (flag2 && this.dataSet.GetPublisherInfo()[0].DefaultTermsID != solvoliaPaymentTermsRow.TermsID)
				{
					this.dataSet.GetPublisherInfo()[0].DefaultTermsID = solvoliaPaymentTermsRow.TermsID;
					return;
				}
			}
			else
			{
				// If the placeholder row already carries a data row, the link is dropped and that
				// row is deleted and written at once.
				PublishingDataSet.solvoliaPaymentTermsRow solvoliaPaymentTermsRow2 = (PublishingDataSet.solvoliaPaymentTermsRow)this.termsGrid.Rows[e.RowIndex].Tag;
				if (solvoliaPaymentTermsRow2 != null)
				{
					this.termsGrid.Rows[e.RowIndex].Tag = null;
					solvoliaPaymentTermsRow2.Delete();
					clsConnection.UpdateRowWithConnection(solvoliaPaymentTermsRow2, null, this.connection);
				}
			}
		}
	}

	/// <summary>
	/// Adds a blank, deletable term, writes it immediately with the TermsID column passed along,
	/// links it to the grid row and records it in SelectedRow.
	/// </summary>
	private PublishingDataSet.solvoliaPaymentTermsRow CreateNewRow(int rowIndex)
	{
		PublishingDataSet.solvoliaPaymentTermsRow solvoliaPaymentTermsRow = this.dataSet.GetPaymentTerms().NewPaymentTermsRow();
		solvoliaPaymentTermsRow.TermLength = 0;
		solvoliaPaymentTermsRow.Description = string.Empty;
		solvoliaPaymentTermsRow.CanDelete = true;
		this.dataSet.GetPaymentTerms().Rows.Add(solvoliaPaymentTermsRow);
		clsConnection.UpdateRowWithConnection(solvoliaPaymentTermsRow, this.dataSet.GetPaymentTerms().GetTermsIdColumn(), this.connection);
		this.termsGrid.Rows[rowIndex].Tag = solvoliaPaymentTermsRow;
		this.SelectedRow = solvoliaPaymentTermsRow;
		return solvoliaPaymentTermsRow;
	}

	/// <summary>
	/// Refuses terms marked not deletable or in use; any other term is deleted and written at once
	/// rather than at OK.
	/// </summary>
	private void termsGrid_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
	{
		PublishingDataSet.solvoliaPaymentTermsRow solvoliaPaymentTermsRow = (PublishingDataSet.solvoliaPaymentTermsRow)e.Row.Tag;
		if (solvoliaPaymentTermsRow != null)
		{
			if (!solvoliaPaymentTermsRow.CanDelete)
			{
				UiHelper.ShowWarning(ResourceStrings.ResolveString(-1285355744));
				e.Cancel = true;
				return;
			}
			if (this.IsTermsInUse(solvoliaPaymentTermsRow))
			{
				UiHelper.ShowWarning(ResourceStrings.ResolveString(-1285355779));
				e.Cancel = true;
				return;
			}
			if (this.SelectedRow == solvoliaPaymentTermsRow)
			{
				this.SelectedRow = null;
			}
			e.Row.Tag = null;
			solvoliaPaymentTermsRow.Delete();
			clsConnection.UpdateRowWithConnection(solvoliaPaymentTermsRow, null, this.connection);
		}
	}

	/// <summary>
	/// If no CurrentTermsId match, the resolved query text with TermsID appended is run, and any
	/// result other than null or zero means the term is in use.
	/// </summary>
	private bool IsTermsInUse(PublishingDataSet.solvoliaPaymentTermsRow row)
	{
		if (row.TermsID == this.CurrentTermsId)
		{
			return true;
		}
		string sqlstr = ResourceStrings.ResolveString(-1285355852) + row.TermsID.ToString();
		object obj = DatabaseHelper.ExecuteScalarOrNull(sqlstr);
		return !UiHelper.IsNullOrZero(obj);
	}

	private void okButton_Click(object sender, EventArgs e)
	{
		bool flag = false;
		bool flag2 = true;
		for (int i = 0; i < this.termsGrid.Rows.Count; i++)
		{
			if (!this.termsGrid.Rows[i].IsNewRow)
			{
				if (Convert.ToBoolean(this.termsGrid[2, i].Value))
				{
					flag2 = false;
					break;
				}
			}
		}
		if (flag2)
		{
			UiHelper.ShowMessage(ResourceStrings.ResolveString(-1285355892));
			this.termsGrid.CurrentCell = this.termsGrid[2, this.termsGrid.CurrentCell.RowIndex];
			this.termsGrid.Focus();
			return;
		}
		OleDbTransaction oleDbTransaction = clsConnection.GetTransactionFor(this.connection);
		try
		{
			foreach (PublishingDataSet.solvoliaPaymentTermsRow solvoliaPaymentTermsRow in this.dataSet.GetPaymentTerms())
			{
				if (solvoliaPaymentTermsRow.RowState != DataRowState.Deleted)
				{
					// The default match is taken before the write and reassigned after it, so the
					// default still follows this row if the write changes its TermsID.
					bool flag3 = solvoliaPaymentTermsRow.TermsID == this.dataSet.GetPublisherInfo()[0].DefaultTermsID;
					clsConnection.UpdateRowWithConnection(solvoliaPaymentTermsRow, this.dataSet.GetPaymentTerms().GetTermsIdColumn(), this.connection);
					if (flag3)
					{
						this.dataSet.GetPublisherInfo()[0].DefaultTermsID = solvoliaPaymentTermsRow.TermsID;
					}
				}
			}
			clsConnection.SaveTableWithConnection(this.dataSet.GetPublisherInfo(), null, this.connection);
			flag = true;
		}
		catch (DBConcurrencyException)
		{
			UiHelper.ShowMessage(ResourceStrings.ResolveString(-1285355939));
		}
		catch (Exception ex)
		{
			UiHelper.ShowMessage(ex.Message.ToString());
		}
		finally
		{
			if (flag)
			{
				oleDbTransaction.Commit();
			}
			if (flag)
			{
				base.Close();
			}
		}
	}

	/// <summary>
	/// Cancel leaves alone the inserts and deletes already written through the connection during
	/// editing.
	/// </summary>
	private void cancelButton_Click(object sender, EventArgs e)
	{
		this.SelectedRow = null;
		this.Cancelled = true;
		base.Close();
	}

	private void PaymentTermsForm_Load(object sender, EventArgs e)
	{
		this.loading = true;
		for (int i = 0; i < this.dataSet.GetPaymentTerms().Rows.Count; i++)
		{
			if (this.dataSet.GetPaymentTerms()[i].RowState != DataRowState.Deleted)
			{
				int rowIndex = this.termsGrid.Rows.Add();
				this.termsGrid[0, rowIndex].Value = this.dataSet.GetPaymentTerms()[i].Description;
				this.termsGrid[1, rowIndex].Value = UiHelper.FormatNumber(this.dataSet.GetPaymentTerms()[i].TermLength, false);
				if (this.dataSet.GetPaymentTerms()[i].TermsID == this.dataSet.GetPublisherInfo()[0].DefaultTermsID)
				{
					this.termsGrid[2, rowIndex].Value = CheckState.Checked;
				}
				else
				{
					this.termsGrid[2, rowIndex].Value = CheckState.Unchecked;
				}
				this.termsGrid.Rows[rowIndex].Tag = this.dataSet.GetPaymentTerms()[i];
			}
		}
		this.loading = false;
	}
}
