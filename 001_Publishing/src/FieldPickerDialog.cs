using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Publishing;

/// <summary>
/// Edits the list of contact user-field descriptions and lets the caller pick one. Fields whose ids
/// are in ExcludedFieldIds are not offered. On OK the list is saved and SelectedDescription holds the
/// selected description (null when the selected row is empty); Cancelled is true when the dialog was
/// cancelled, so nothing changed.
/// </summary>
public sealed class FieldPickerDialog : Form
{
	private IContainer components;

	private DataGridView fieldGrid;

	private DataGridViewTextBoxColumn descriptionColumn;

	private Button okButton;

	private Button cancelButton;

	private PublishingDataSet dataSet;

	internal List<int> ExcludedFieldIds = new List<int>();

	internal PublishingDataSet.solvoliaContactUserFieldDescriptionsRow SelectedDescription;

	internal bool Cancelled;

	public FieldPickerDialog()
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
		if (disposing && this.dataSet != null)
		{
			this.dataSet.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		this.fieldGrid = new DataGridView();
		this.descriptionColumn = new DataGridViewTextBoxColumn();
		this.okButton = new Button();
		this.cancelButton = new Button();
		((ISupportInitialize)this.fieldGrid).BeginInit();
		base.SuspendLayout();
		this.fieldGrid.AllowUserToDeleteRows = false;
		this.fieldGrid.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
		this.fieldGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
		this.fieldGrid.Columns.AddRange(new DataGridViewColumn[] { this.descriptionColumn });
		this.fieldGrid.Location = new Point(12, 12);
		this.fieldGrid.MultiSelect = false;
		this.fieldGrid.Size = new Size(300, 240);
		this.fieldGrid.TabIndex = 0;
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
		base.Controls.Add(this.fieldGrid);
		base.ShowInTaskbar = false;
		base.StartPosition = FormStartPosition.CenterParent;
		base.Load += new EventHandler(this.FieldPickerDialog_Load);
		((ISupportInitialize)this.fieldGrid).EndInit();
		base.ResumeLayout(false);
	}

	private void FieldPickerDialog_Load(object sender, EventArgs e)
	{
		this.dataSet = new PublishingDataSet();
		clsConnection.LoadTable(this.dataSet.GetContactUserFieldDescriptions());
		foreach (PublishingDataSet.solvoliaContactUserFieldDescriptionsRow field in this.dataSet.GetContactUserFieldDescriptions())
		{
			if (!this.ExcludedFieldIds.Contains(field.FieldID))
			{
				int index = this.fieldGrid.Rows.Add(field.Description);
				this.fieldGrid.Rows[index].Tag = field;
			}
		}
	}

	private void okButton_Click(object sender, EventArgs e)
	{
		this.fieldGrid.EndEdit();
		PublishingDataSet.ContactUserFieldDescriptionsColumns fields = this.dataSet.GetContactUserFieldDescriptions();
		foreach (DataGridViewRow row in this.fieldGrid.Rows)
		{
			string text = Convert.ToString(row.Cells[0].Value).Trim();
			PublishingDataSet.solvoliaContactUserFieldDescriptionsRow field = (PublishingDataSet.solvoliaContactUserFieldDescriptionsRow)row.Tag;
			if (field == null && text.Length > 0)
			{
				// A description typed on a new row becomes a new field.
				field = fields.NewContactUserFieldDescriptionsRow();
				field.Description = text;
				field.CanDelete = true;
				fields.AddRow(field);
				row.Tag = field;
			}
			else if (field != null && text.Length > 0 && field.Description != text)
			{
				field.Description = text;
			}
		}
		clsConnection.SaveTable(fields, fields.GetFieldIdColumn());
		if (this.fieldGrid.CurrentRow != null)
		{
			this.SelectedDescription = (PublishingDataSet.solvoliaContactUserFieldDescriptionsRow)this.fieldGrid.CurrentRow.Tag;
		}
		base.Close();
	}

	private void cancelButton_Click(object sender, EventArgs e)
	{
		this.Cancelled = true;
		base.Close();
	}
}
