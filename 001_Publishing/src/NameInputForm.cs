using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Asks for the name of a new database. IsCancelled stays true unless OK is pressed with a name
/// entered; the name comes back in ResultName.
/// </summary>
public sealed class NameInputForm : Form
{
	private IContainer components;

	private TextBox nameTextBox;

	private Button okButton;

	private Button cancelButton;

	internal bool IsCancelled = true;

	internal string ResultName = string.Empty;

	public NameInputForm()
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
		this.nameTextBox = new TextBox();
		this.okButton = new Button();
		this.cancelButton = new Button();
		base.SuspendLayout();
		this.nameTextBox.Location = new Point(12, 25);
		this.nameTextBox.Size = new Size(270, 20);
		this.nameTextBox.TabIndex = 0;
		this.okButton.Location = new Point(299, 8);
		this.okButton.Size = new Size(75, 23);
		this.okButton.TabIndex = 1;
		this.okButton.Text = ResourceStrings.ResolveString(-1285313662);
		this.okButton.UseVisualStyleBackColor = true;
		this.okButton.Click += new EventHandler(this.okButton_Click);
		this.cancelButton.Location = new Point(299, 37);
		this.cancelButton.Size = new Size(75, 23);
		this.cancelButton.TabIndex = 2;
		this.cancelButton.Text = ResourceStrings.ResolveString(-1285356368);
		this.cancelButton.UseVisualStyleBackColor = true;
		this.cancelButton.Click += new EventHandler(this.cancelButton_Click);
		base.AcceptButton = this.okButton;
		base.CancelButton = this.cancelButton;
		base.AutoScaleDimensions = new SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.ClientSize = new Size(386, 78);
		base.Controls.Add(this.cancelButton);
		base.Controls.Add(this.okButton);
		base.Controls.Add(this.nameTextBox);
		base.FormBorderStyle = FormBorderStyle.FixedDialog;
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.ShowInTaskbar = false;
		base.StartPosition = FormStartPosition.CenterParent;
		base.ResumeLayout(false);
		base.PerformLayout();
	}

	private void okButton_Click(object sender, EventArgs e)
	{
		// An empty name is treated like Cancel, so the caller never gets a blank database name.
		this.ResultName = this.nameTextBox.Text.Trim();
		this.IsCancelled = this.ResultName.Length == 0;
		base.Close();
	}

	private void cancelButton_Click(object sender, EventArgs e)
	{
		base.Close();
	}
}
