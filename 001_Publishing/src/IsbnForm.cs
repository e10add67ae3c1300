using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Publishing;

/// <summary>
/// Edits the pool of ISBNs not yet given to a product (ProductID -1): new numbers are typed on the
/// new row. OK saves the pool and returns the selected number in currentRow; dialogCancelled is
/// true when the dialog was cancelled, and nothing is saved.
/// </summary>
public sealed class IsbnForm : Form
{
	private IContainer components;

	private DataGridView isbnGrid;

	private DataGridViewTextBoxColumn isbnColumn;

	private Button okButton;

	private Button cancelButton;

	private PublishingDataSet.IsbnTable isbnTable;

	internal PublishingDataSet.IsbnRow currentRow;

	internal bool dialogCancelled;

	public IsbnForm()
	{
		this.InitializeComponent();
		new FormBinder(this);
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		this.isbnGrid = new DataGridView();
		this.isbnColumn = new DataGridViewTextBoxColumn();
		this.okButton = new Button();
		this.cancelButton = new Button();
		((ISupportInitialize)this.isbnGrid).BeginInit();
		base.SuspendLayout();
		this.isbnGrid.AllowUserToDeleteRows = false;
		this.isbnGrid.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
		this.isbnGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
		this.isbnGrid.Columns.AddRange(new DataGridViewColumn[] { this.isbnColumn });
		this.isbnGrid.Location = new Point(12, 12);
		this.isbnGrid.MultiSelect = false;
		this.isbnGrid.Size = new Size(300, 240);
		this.isbnGrid.TabIndex = 0;
		this.okButton.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
		this.okButton.Location = new Point(324, 12);
		this.okButton.Size = new Size(75, 23);
		this.okButton.TabIndex = 1;
		this.okButton.Text = ResourceStrings.ResolveString(-1285313662);
		this.okButton.UseVisualStyleBackColor = true;
		this.okButton.Click += new EventHandler(this.okButton_Click);
		this.cancelButton.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
		this.cancelButton.Location = new Point(324, 41);
		this.cancelButton.Size = new Size(75, 23);
		this.cancelButton.TabIndex = 2;
		this.cancelButton.Text = ResourceStrings.ResolveString(-1285356368);
		this.cancelButton.UseVisualStyleBackColor = true;
		this.cancelButton.Click += new EventHandler(this.cancelButton_Click);
		base.AutoScaleDimensions = new SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.ClientSize = new Size(411, 264);
		base.Controls.Add(this.cancelButton);
		base.Controls.Add(this.okButton);
		base.Controls.Add(this.isbnGrid);
		base.ShowInTaskbar = false;
		base.StartPosition = FormStartPosition.CenterParent;
		base.Load += new EventHandler(this.IsbnForm_Load);
		((ISupportInitialize)this.isbnGrid).EndInit();
		base.ResumeLayout(false);
	}

	private void IsbnForm_Load(object sender, EventArgs e)
	{
		this.isbnTable = new PublishingDataSet.IsbnTable();
		clsConnection.LoadTable(this.isbnTable);
		foreach (PublishingDataSet.IsbnRow row in this.isbnTable)
		{
			if (row.ProductID == -1)
			{
				int index = this.isbnGrid.Rows.Add(row.ISBN);
				this.isbnGrid.Rows[index].Tag = row;
			}
		}
	}

	private void okButton_Click(object sender, EventArgs e)
	{
		this.isbnGrid.EndEdit();
		foreach (DataGridViewRow gridRow in this.isbnGrid.Rows)
		{
			string isbn = Convert.ToString(gridRow.Cells[0].Value).Trim();
			PublishingDataSet.IsbnRow row = (PublishingDataSet.IsbnRow)gridRow.Tag;
			if (row == null && isbn.Length > 0)
			{
				row = this.isbnTable.NewIsbnRow();
				row.ISBN = isbn;
				row.ProductID = -1;
				this.isbnTable.AddRow(row);
				gridRow.Tag = row;
			}
			else if (row != null && isbn.Length > 0 && row.ISBN != isbn)
			{
				row.ISBN = isbn;
			}
		}
		clsConnection.SaveTable(this.isbnTable, null);
		if (this.isbnGrid.CurrentRow != null)
		{
			this.currentRow = (PublishingDataSet.IsbnRow)this.isbnGrid.CurrentRow.Tag;
		}
		base.Close();
	}

	private void cancelButton_Click(object sender, EventArgs e)
	{
		this.dialogCancelled = true;
		base.Close();
	}
}
