using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Publishing;

/// <summary>
/// Edits the list of product code types (ISBN, EAN, ...), whose values ProductCodesForm edits per
/// product. New types are typed on the new row; a type can be deleted only when its CanDelete is set.
/// </summary>
public sealed class ProductCodesForm2 : Form
{
	private IContainer components;

	private DataGridView codesGrid;

	private DataGridViewTextBoxColumn descriptionColumn;

	private Button okButton;

	private Button cancelButton;

	private PublishingDataSet.ProductCodesDataTable codesTable;

	public ProductCodesForm2()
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
		this.codesGrid = new DataGridView();
		this.descriptionColumn = new DataGridViewTextBoxColumn();
		this.okButton = new Button();
		this.cancelButton = new Button();
		((ISupportInitialize)this.codesGrid).BeginInit();
		base.SuspendLayout();
		this.codesGrid.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
		this.codesGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
		this.codesGrid.Columns.AddRange(new DataGridViewColumn[] { this.descriptionColumn });
		this.codesGrid.Location = new Point(12, 12);
		this.codesGrid.Size = new Size(300, 240);
		this.codesGrid.TabIndex = 0;
		this.codesGrid.UserDeletingRow += new DataGridViewRowCancelEventHandler(this.codesGrid_UserDeletingRow);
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
		this.cancelButton.Click += delegate { base.Close(); };
		base.AutoScaleDimensions = new SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.ClientSize = new Size(411, 264);
		base.Controls.Add(this.cancelButton);
		base.Controls.Add(this.okButton);
		base.Controls.Add(this.codesGrid);
		base.ShowInTaskbar = false;
		base.StartPosition = FormStartPosition.CenterParent;
		base.Load += new EventHandler(this.ProductCodesForm2_Load);
		((ISupportInitialize)this.codesGrid).EndInit();
		base.ResumeLayout(false);
	}

	private void ProductCodesForm2_Load(object sender, EventArgs e)
	{
		this.codesTable = new PublishingDataSet.ProductCodesDataTable();
		clsConnection.LoadTable(this.codesTable);
		foreach (PublishingDataSet.solvoliaProductCodesRow code in this.codesTable)
		{
			int index = this.codesGrid.Rows.Add(code.Description);
			this.codesGrid.Rows[index].Tag = code;
		}
	}

	private void codesGrid_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
	{
		PublishingDataSet.solvoliaProductCodesRow code = (PublishingDataSet.solvoliaProductCodesRow)e.Row.Tag;
		if (code != null)
		{
			// Built-in types cannot be removed; the others are deleted on OK.
			e.Cancel = !code.CanDelete;
			if (code.CanDelete)
			{
				code.Delete();
			}
		}
	}

	private void okButton_Click(object sender, EventArgs e)
	{
		this.codesGrid.EndEdit();
		foreach (DataGridViewRow gridRow in this.codesGrid.Rows)
		{
			string text = Convert.ToString(gridRow.Cells[0].Value).Trim();
			PublishingDataSet.solvoliaProductCodesRow code = (PublishingDataSet.solvoliaProductCodesRow)gridRow.Tag;
			if (code == null && text.Length > 0)
			{
				code = (PublishingDataSet.solvoliaProductCodesRow)this.codesTable.NewRow();
				code.Description = text;
				code.CanDelete = true;
				this.codesTable.Rows.Add(code);
			}
			else if (code != null && text.Length > 0 && code.Description != text)
			{
				code.Description = text;
			}
		}
		clsConnection.SaveTable(this.codesTable, this.codesTable.ProductCodeIDColumn);
		base.Close();
	}
}
