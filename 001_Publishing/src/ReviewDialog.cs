using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Tells the user that the record is open elsewhere: lists the lock entries of the other sessions
/// and asks whether to go on. Proceed is true only after Yes.
/// </summary>
public sealed class ReviewDialog : Form
{
	private IContainer components;

	private DataGridView locksGrid;

	private Button yesButton;

	private Button noButton;

	internal bool Proceed;

	internal ReviewDialog(Publishing.PublishingDataSet.LocksDataTable locks, string selectQuery, string hostName)
	{
		this.InitializeComponent();
		new FormBinder(this);
		this.locksGrid.DataSource = locks;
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
		this.locksGrid = new DataGridView();
		this.yesButton = new Button();
		this.noButton = new Button();
		((ISupportInitialize)this.locksGrid).BeginInit();
		base.SuspendLayout();
		this.locksGrid.AllowUserToAddRows = false;
		this.locksGrid.AllowUserToDeleteRows = false;
		this.locksGrid.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
		this.locksGrid.Location = new Point(12, 12);
		this.locksGrid.ReadOnly = true;
		this.locksGrid.Size = new Size(400, 160);
		this.locksGrid.TabIndex = 0;
		this.yesButton.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
		this.yesButton.Location = new Point(424, 12);
		this.yesButton.Size = new Size(75, 23);
		this.yesButton.TabIndex = 1;
		this.yesButton.Text = ResourceStrings.ResolveString(-1285313662);
		this.yesButton.UseVisualStyleBackColor = true;
		this.yesButton.Click += delegate
		{
			this.Proceed = true;
			base.Close();
		};
		this.noButton.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
		this.noButton.Location = new Point(424, 41);
		this.noButton.Size = new Size(75, 23);
		this.noButton.TabIndex = 2;
		this.noButton.Text = ResourceStrings.ResolveString(-1285356368);
		this.noButton.UseVisualStyleBackColor = true;
		this.noButton.Click += delegate { base.Close(); };
		base.AutoScaleDimensions = new SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.ClientSize = new Size(511, 184);
		base.Controls.Add(this.noButton);
		base.Controls.Add(this.yesButton);
		base.Controls.Add(this.locksGrid);
		base.ShowInTaskbar = false;
		base.StartPosition = FormStartPosition.CenterParent;
		((ISupportInitialize)this.locksGrid).EndInit();
		base.ResumeLayout(false);
	}
}
