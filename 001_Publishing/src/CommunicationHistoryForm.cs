using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Publishing;

/// <summary>
/// Edits one communication history entry: date, communication type and notes. The caller passes a
/// copy in HistoryRow; ChangesPending stays true unless OK writes the entries back into it.
/// </summary>
public sealed class CommunicationHistoryForm : Form
{
	private IContainer components;

	private DateTimePicker datePicker;

	private ComboBox typeCombo;

	private TextBox notesTextBox;

	private Button okButton;

	private Button cancelButton;

	private PublishingDataSet.CommunicationTypesDataTable communicationTypes;

	internal PublishingDataSet.solvoliaCommunicationHistoryRow HistoryRow;

	internal bool ChangesPending = true;

	public CommunicationHistoryForm()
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
		if (disposing && this.communicationTypes != null)
		{
			this.communicationTypes.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		this.datePicker = new DateTimePicker();
		this.typeCombo = new ComboBox();
		this.notesTextBox = new TextBox();
		this.okButton = new Button();
		this.cancelButton = new Button();
		base.SuspendLayout();
		this.datePicker.Format = DateTimePickerFormat.Short;
		this.datePicker.Location = new Point(12, 12);
		this.datePicker.Size = new Size(110, 20);
		this.datePicker.TabIndex = 0;
		this.typeCombo.DropDownStyle = ComboBoxStyle.DropDownList;
		this.typeCombo.Location = new Point(128, 12);
		this.typeCombo.Size = new Size(184, 21);
		this.typeCombo.TabIndex = 1;
		this.notesTextBox.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
		this.notesTextBox.Location = new Point(12, 39);
		this.notesTextBox.Multiline = true;
		this.notesTextBox.ScrollBars = ScrollBars.Vertical;
		this.notesTextBox.Size = new Size(300, 180);
		this.notesTextBox.TabIndex = 2;
		this.okButton.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
		this.okButton.Location = new Point(324, 12);
		this.okButton.Size = new Size(75, 23);
		this.okButton.TabIndex = 3;
		this.okButton.Text = ResourceStrings.ResolveString(-1285313662);
		this.okButton.UseVisualStyleBackColor = true;
		this.okButton.Click += new EventHandler(this.okButton_Click);
		this.cancelButton.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
		this.cancelButton.Location = new Point(324, 41);
		this.cancelButton.Size = new Size(75, 23);
		this.cancelButton.TabIndex = 4;
		this.cancelButton.Text = ResourceStrings.ResolveString(-1285356368);
		this.cancelButton.UseVisualStyleBackColor = true;
		this.cancelButton.Click += delegate { base.Close(); };
		base.AutoScaleDimensions = new SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.ClientSize = new Size(411, 231);
		base.Controls.Add(this.cancelButton);
		base.Controls.Add(this.okButton);
		base.Controls.Add(this.notesTextBox);
		base.Controls.Add(this.typeCombo);
		base.Controls.Add(this.datePicker);
		base.ShowInTaskbar = false;
		base.StartPosition = FormStartPosition.CenterParent;
		base.Load += new EventHandler(this.CommunicationHistoryForm_Load);
		base.ResumeLayout(false);
		base.PerformLayout();
	}

	private void CommunicationHistoryForm_Load(object sender, EventArgs e)
	{
		this.communicationTypes = new PublishingDataSet.CommunicationTypesDataTable();
		clsConnection.LoadTable(this.communicationTypes);
		foreach (PublishingDataSet.solvoliaCommunicationTypesRow type in this.communicationTypes)
		{
			int index = this.typeCombo.Items.Add(type.Description);
			// A type of -1 matches no row and leaves the combo without a selection.
			if (type.TypeID == this.HistoryRow.CommunicationType)
			{
				this.typeCombo.SelectedIndex = index;
			}
		}
		this.datePicker.Value = this.HistoryRow.HistoryDate;
		this.notesTextBox.Text = this.HistoryRow.Notes;
	}

	private void okButton_Click(object sender, EventArgs e)
	{
		this.HistoryRow.HistoryDate = this.datePicker.Value;
		this.HistoryRow.Notes = this.notesTextBox.Text;
		if (this.typeCombo.SelectedIndex >= 0)
		{
			this.HistoryRow.CommunicationType = ((PublishingDataSet.solvoliaCommunicationTypesRow)this.communicationTypes.Rows[this.typeCombo.SelectedIndex]).TypeID;
		}
		this.ChangesPending = false;
		base.Close();
	}
}
