using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Asks for the values of a report's prompted parameters before it runs: one row per visible
/// parameter, its label and the value entered (Extra; an empty value keeps the default). The callers
/// stop when accepted is true, so accepted stays true unless OK writes the values into records.
/// </summary>
public sealed class ReviewForm : Form
{
	private IContainer components;

	private DataGridView parameterGrid;

	private DataGridViewTextBoxColumn labelColumn;

	private DataGridViewTextBoxColumn valueColumn;

	private Button okButton;

	private Button cancelButton;

	internal List<ColumnDescriptor> records;

	internal bool accepted = true;

	public ReviewForm()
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
		this.parameterGrid = new DataGridView();
		this.labelColumn = new DataGridViewTextBoxColumn();
		this.valueColumn = new DataGridViewTextBoxColumn();
		this.okButton = new Button();
		this.cancelButton = new Button();
		((ISupportInitialize)this.parameterGrid).BeginInit();
		base.SuspendLayout();
		this.parameterGrid.AllowUserToAddRows = false;
		this.parameterGrid.AllowUserToDeleteRows = false;
		this.parameterGrid.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
		this.parameterGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
		this.parameterGrid.Columns.AddRange(new DataGridViewColumn[] { this.labelColumn, this.valueColumn });
		this.parameterGrid.Location = new Point(12, 12);
		this.parameterGrid.Size = new Size(400, 240);
		this.parameterGrid.TabIndex = 0;
		this.labelColumn.ReadOnly = true;
		this.okButton.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
		this.okButton.Location = new Point(424, 12);
		this.okButton.Size = new Size(75, 23);
		this.okButton.TabIndex = 1;
		this.okButton.Text = ResourceStrings.ResolveString(-1285313662);
		this.okButton.UseVisualStyleBackColor = true;
		this.okButton.Click += new EventHandler(this.okButton_Click);
		this.cancelButton.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
		this.cancelButton.Location = new Point(424, 41);
		this.cancelButton.Size = new Size(75, 23);
		this.cancelButton.TabIndex = 2;
		this.cancelButton.Text = ResourceStrings.ResolveString(-1285356368);
		this.cancelButton.UseVisualStyleBackColor = true;
		this.cancelButton.Click += delegate { base.Close(); };
		base.AcceptButton = this.okButton;
		base.AutoScaleDimensions = new SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.ClientSize = new Size(511, 264);
		base.Controls.Add(this.cancelButton);
		base.Controls.Add(this.okButton);
		base.Controls.Add(this.parameterGrid);
		base.ShowInTaskbar = false;
		base.StartPosition = FormStartPosition.CenterParent;
		base.Load += new EventHandler(this.ReviewForm_Load);
		((ISupportInitialize)this.parameterGrid).EndInit();
		base.ResumeLayout(false);
	}

	private void ReviewForm_Load(object sender, EventArgs e)
	{
		foreach (ColumnDescriptor parameter in this.records)
		{
			if (parameter.IsVisible)
			{
				int index = this.parameterGrid.Rows.Add(parameter.Schema, parameter.Extra.Length > 0 ? parameter.Extra : parameter.Value);
				this.parameterGrid.Rows[index].Tag = parameter;
			}
		}
	}

	private void okButton_Click(object sender, EventArgs e)
	{
		this.parameterGrid.EndEdit();
		foreach (DataGridViewRow row in this.parameterGrid.Rows)
		{
			((ColumnDescriptor)row.Tag).Extra = Convert.ToString(row.Cells[this.valueColumn.Index].Value);
		}
		this.accepted = false;
		base.Close();
	}
}
