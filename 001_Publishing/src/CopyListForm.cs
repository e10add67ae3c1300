using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Shows a list of lines (the titles an import created) that the user can read and copy to the
/// clipboard.
/// </summary>
public sealed class CopyListForm : Form
{
	private IContainer components;

	private TextBox linesTextBox;

	private Button copyButton;

	private Button closeButton;

	internal List<string> Lines = new List<string>();

	public CopyListForm()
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
		this.linesTextBox = new TextBox();
		this.copyButton = new Button();
		this.closeButton = new Button();
		base.SuspendLayout();
		this.linesTextBox.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
		this.linesTextBox.Location = new Point(12, 12);
		this.linesTextBox.Multiline = true;
		this.linesTextBox.ReadOnly = true;
		this.linesTextBox.ScrollBars = ScrollBars.Both;
		this.linesTextBox.Size = new Size(400, 240);
		this.linesTextBox.TabIndex = 0;
		this.linesTextBox.WordWrap = false;
		this.copyButton.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
		this.copyButton.Location = new Point(424, 12);
		this.copyButton.Size = new Size(75, 23);
		this.copyButton.TabIndex = 1;
		this.copyButton.UseVisualStyleBackColor = true;
		this.copyButton.Click += delegate
		{
			if (this.linesTextBox.Text.Length > 0)
			{
				Clipboard.SetText(this.linesTextBox.Text);
			}
		};
		this.closeButton.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
		this.closeButton.Location = new Point(424, 41);
		this.closeButton.Size = new Size(75, 23);
		this.closeButton.TabIndex = 2;
		this.closeButton.Text = ResourceStrings.ResolveString(-1285313662);
		this.closeButton.UseVisualStyleBackColor = true;
		this.closeButton.Click += delegate { base.Close(); };
		base.AutoScaleDimensions = new SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.ClientSize = new Size(511, 264);
		base.Controls.Add(this.closeButton);
		base.Controls.Add(this.copyButton);
		base.Controls.Add(this.linesTextBox);
		base.ShowInTaskbar = false;
		base.StartPosition = FormStartPosition.CenterParent;
		base.Load += delegate { this.linesTextBox.Lines = this.Lines.ToArray(); };
		base.ResumeLayout(false);
		base.PerformLayout();
	}
}
