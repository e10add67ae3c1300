/*
 * Lets the user edit a note string in a multiline box. The caller passes the text to the
 * constructor, Load copies it into the box, and the caller reads NoteText and Cancelled once the
 * form closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class NoteEditorForm : Form
{
	private IContainer components;

	private TextBox noteTextBox;

	private Button okButton;

	private Button cancelButton;

	internal bool Cancelled;

	internal string NoteText;

	public NoteEditorForm()
	{
		this.InitializeComponent();
	}

	public NoteEditorForm(string script)
	{
		this.InitializeComponent();
		new FormBinder(this);
		this.NoteText = script;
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
		ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(NoteEditorForm));
		this.noteTextBox = new TextBox();
		this.okButton = new Button();
		this.cancelButton = new Button();
		base.SuspendLayout();
		this.noteTextBox.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
		this.noteTextBox.Location = new Point(0, 0);
		this.noteTextBox.Multiline = true;
		this.noteTextBox.Name = ResourceStrings.ResolveString(-1285349294);
		this.noteTextBox.Size = new Size(541, 270);
		this.noteTextBox.TabIndex = 0;
		this.okButton.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
		this.okButton.Location = new Point(548, 5);
		this.okButton.Name = ResourceStrings.ResolveString(-1285313643);
		this.okButton.Size = new Size(75, 23);
		this.okButton.TabIndex = 1;
		this.okButton.Text = ResourceStrings.ResolveString(-1285313662);
		this.okButton.UseVisualStyleBackColor = true;
		this.okButton.Click += new EventHandler(this.okButton_Click);
		this.cancelButton.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
		this.cancelButton.Location = new Point(548, 34);
		this.cancelButton.Name = ResourceStrings.ResolveString(-1285310215);
		this.cancelButton.Size = new Size(75, 23);
		this.cancelButton.TabIndex = 2;
		this.cancelButton.Text = ResourceStrings.ResolveString(-1285356368);
		this.cancelButton.UseVisualStyleBackColor = true;
		this.cancelButton.Click += new EventHandler(this.cancelButton_Click);
		base.AutoScaleDimensions = new SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.ClientSize = new Size(635, 270);
		base.Controls.Add(this.cancelButton);
		base.Controls.Add(this.okButton);
		base.Controls.Add(this.noteTextBox);
		base.Icon = (Icon)componentResourceManager.GetObject(ResourceStrings.ResolveString(-1285324672));
		base.Name = ResourceStrings.ResolveString(-1285188301);
		base.StartPosition = FormStartPosition.CenterScreen;
		this.Text = ResourceStrings.ResolveString(-1285351892);
		base.Load += new EventHandler(this.NoteEditorForm_Load);
		base.ResumeLayout(false);
		base.PerformLayout();
	}

	private void cancelButton_Click(object sender, EventArgs e)
	{
		this.Cancelled = true;
		base.Close();
	}

	private void NoteEditorForm_Load(object sender, EventArgs e)
	{
		this.noteTextBox.Text = this.NoteText;
	}

	private void okButton_Click(object sender, EventArgs e)
	{
		// Only OK copies the edited text back, so closing any other way leaves NoteText as it was
		// passed in.
		this.NoteText = this.noteTextBox.Text;
		base.Close();
	}
}
