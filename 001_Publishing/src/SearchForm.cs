/*
 * Lists contact names matching the typed text and lets the user pick one. Each text change only
 * sets searchPending, and the Application.Idle handler then runs the query. That handler fills
 * resultsTextBox with one padded name per line and records each line's ContactID in rowIds. Clicks
 * and Up/Down keys, taken by a hidden text box, move currentLine and repaint the highlight.
 * Callers read selectedId, moreRequested and initialSearch after the dialog closes.
 */
using Publishing;
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
public sealed class SearchForm : Form
{
	private IContainer components;
	internal bool hasChanged;
	internal bool moreRequested;
	internal string initialSearch;
	/// <summary>
	/// Stays -1 unless OK is pressed; OK sets it to the ContactID of the highlighted line.
	/// </summary>
	internal int selectedId = -1;
	private int lineWidth = 200;
	private Button okButton;
	private Button cancelButton;
	private TextBox nameTextBox;
	private Label searchLabel;
	private Label resultsLabel;
	private Button showAllButton;
	private RichTextBox resultsTextBox;
	private bool searchPending = false;
	private TextBox currentLineTextBox;
	private int currentLine;
	private int lineCount;
	private string searchText = string.Empty;
	/// <summary>
	/// Maps line index to ContactID; it is null until the first search runs.
	/// </summary>
	private Hashtable rowIds;
	private bool cancelled = false;
	public SearchForm()
	{
		this.InitializeComponent();
	}
	public SearchForm(string search)
	{
		this.initialSearch = search;
		this.InitializeComponent();
		new FormBinder(this);
	}
	private void InitializeComponent()
	{
		ComponentResourceManager composite = new ComponentResourceManager(typeof(SearchForm));
		this.okButton = new Button();
		this.cancelButton = new Button();
		this.nameTextBox = new TextBox();
		this.searchLabel = new Label();
		this.resultsLabel = new Label();
		this.showAllButton = new Button();
		this.resultsTextBox = new RichTextBox();
		this.currentLineTextBox = new TextBox();
		base.SuspendLayout();
		this.okButton.Location = new Point(240, 9);
		this.okButton.Name = "okButton";
		this.okButton.Size = new Size(75, 23);
		this.okButton.TabIndex = 4;
		this.okButton.Text = "&Ok";
		this.okButton.UseVisualStyleBackColor = true;
		this.okButton.Click += new EventHandler(this.okButton_Click);
		this.cancelButton.Location = new Point(240, 71);
		this.cancelButton.Name = "cancelButton";
		this.cancelButton.Size = new Size(75, 23);
		this.cancelButton.TabIndex = 6;
		this.cancelButton.Text = "&Cancel";
		this.cancelButton.UseVisualStyleBackColor = true;
		this.cancelButton.Click += new EventHandler(this.cancelButton_Click);
		this.nameTextBox.Location = new Point(12, 25);
		this.nameTextBox.Name = "nameTextBox";
		this.nameTextBox.Size = new Size(216, 20);
		this.nameTextBox.TabIndex = 1;
		this.nameTextBox.TextChanged += new EventHandler(this.nameTextBox_TextChanged);
		this.searchLabel.AutoSize = true;
		this.searchLabel.Location = new Point(9, 7);
		this.searchLabel.Name = "label1";
		this.searchLabel.Size = new Size(79, 13);
		this.searchLabel.TabIndex = 0;
		this.searchLabel.Text = "Search for...";
		this.resultsLabel.AutoSize = true;
		this.resultsLabel.Location = new Point(9, 52);
		this.resultsLabel.Name = "label3";
		this.resultsLabel.Size = new Size(45, 13);
		this.resultsLabel.TabIndex = 2;
		this.resultsLabel.Text = "Results";
		this.showAllButton.Location = new Point(240, 38);
		this.showAllButton.Name = "showAllButton";
		this.showAllButton.Size = new Size(75, 23);
		this.showAllButton.TabIndex = 5;
		this.showAllButton.Text = "&Show all";
		this.showAllButton.UseVisualStyleBackColor = true;
		this.showAllButton.Click += new EventHandler(this.showAllButton_Click);
		this.resultsTextBox.AcceptsTab = true;
		this.resultsTextBox.Location = new Point(12, 73);
		this.resultsTextBox.Name = "resultsTextBox";
		this.resultsTextBox.Size = new Size(216, 191);
		this.resultsTextBox.TabIndex = 3;
		this.resultsTextBox.Text = string.Empty;
		this.resultsTextBox.MouseDoubleClick += new MouseEventHandler(this.resultsTextBox_MouseDoubleClick);
		this.resultsTextBox.MouseClick += delegate(object sender, MouseEventArgs e)
		{
			int charIndex;
			int previousLine = this.currentLine;
			charIndex = this.resultsTextBox.GetCharIndexFromPosition(e.Location);
			this.currentLine = charIndex / this.lineWidth;
			this.HighlightLine(previousLine, this.currentLine);
		};
		this.resultsTextBox.Enter += delegate(object sender, EventArgs e)
		{
			this.currentLineTextBox.Focus();
		};
		this.currentLineTextBox.Location = new Point(261, 129);
		this.currentLineTextBox.Name = "currentLineTextBox";
		this.currentLineTextBox.Size = new Size(31, 20);
		this.currentLineTextBox.TabIndex = 8;
		this.currentLineTextBox.KeyDown += delegate(object sender, KeyEventArgs e)
		{
			int previousLine = this.currentLine;
			if (e.KeyData == Keys.Up)
			{
				this.currentLine = Math.Max(0, this.currentLine - 1);
			}
			else if (e.KeyData == Keys.Down)
			{
				this.currentLine = Math.Max(0, Math.Min((this.rowIds == null ? 0 : this.rowIds.Count) - 1, this.currentLine + 1));
			}
			if (previousLine != this.currentLine)
			{
				this.HighlightLine(previousLine, this.currentLine);
				this.resultsTextBox.SelectionStart = this.currentLine * this.lineWidth;
				this.resultsTextBox.ScrollToCaret();
			}
		};
		base.AcceptButton = this.okButton;
		base.AutoScaleDimensions = new SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.ClientSize = new Size(327, 276);
		base.Controls.Add(this.currentLineTextBox);
		base.Controls.Add(this.resultsTextBox);
		base.Controls.Add(this.showAllButton);
		base.Controls.Add(this.resultsLabel);
		base.Controls.Add(this.searchLabel);
		base.Controls.Add(this.nameTextBox);
		base.Controls.Add(this.cancelButton);
		base.Controls.Add(this.okButton);
		base.FormBorderStyle = FormBorderStyle.FixedDialog;
		base.Icon = (Icon)composite.GetObject("$this.Icon");
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.Name = "SearchForm";
		base.ShowInTaskbar = false;
		base.StartPosition = FormStartPosition.CenterScreen;
		this.Text = "Search for...";
		base.Load += new EventHandler(this.SearchForm_Load);
		base.ResumeLayout(false);
		base.PerformLayout();
	}
	private void SearchForm_Load(object sender, EventArgs e)
	{
		// Moves the key-catching box off-screen, so it can still take focus and Up/Down keys while
		// staying hidden.
		this.currentLineTextBox.Location = new Point(-1000, -1000);
		this.resultsTextBox.Cursor = Cursors.Arrow;
		this.nameTextBox.Text = this.initialSearch;
		this.nameTextBox.Focus();
		this.nameTextBox.SelectionLength = 0;
		this.nameTextBox.SelectionStart = this.nameTextBox.Text.Length;
		// Searching runs at idle time, so a burst of keystrokes leads to one query once typing
		// pauses.
		Application.Idle += new EventHandler(this.Application_Idle);
	}
	private void Application_Idle(object sender, EventArgs e)
	{
		if (this.searchPending)
		{
			this.searchPending = false;
			try
			{
				// Doubling single quotes lets the typed text sit inside a quoted SQL literal.
				this.searchText = this.nameTextBox.Text.Trim().Replace("'", "''");
				string query = ResourceStrings.ResolveString(-1285053956) + this.searchText + ResourceStrings.ResolveString(-1285054148);
				PublishingDataSet dsSOLVOLIA = new PublishingDataSet();
				clsConnection.FillTableFromQuery(dsSOLVOLIA.GetContacts(), query);
				this.resultsTextBox.Clear();
				this.rowIds = new Hashtable();
				this.currentLine = 0;
				StringBuilder stringBuilder = new StringBuilder(32768);
				for (int i = 0; i < dsSOLVOLIA.GetContacts().Rows.Count; i++)
				{
					// A newer pending search, or Cancel or Show all, abandons this fill early.
					if (this.searchPending || this.cancelled)
					{
						return;
					}
					this.rowIds.Add(i, dsSOLVOLIA.GetContacts().GetContactsRow(i).ContactID);
					stringBuilder.Append(dsSOLVOLIA.GetContacts().GetContactsRow(i).Name.PadRight(this.lineWidth));
					stringBuilder.Append(Environment.NewLine);
				}
				if (stringBuilder.Length > 3)
				{
					stringBuilder.Remove(stringBuilder.Length - 3, 2);
				}
				this.resultsTextBox.Text = stringBuilder.ToString();
				this.lineCount = this.resultsTextBox.Lines.Length;
				// Highlighting also colours every match, so it is skipped above 100 rows or for an
				// empty search.
				if (dsSOLVOLIA.GetContacts().RowCount() <= 100 && this.nameTextBox.Text.Length > 0)
				{
					this.HighlightLine(this.currentLine, this.currentLine);
				}
				this.okButton.Enabled = (dsSOLVOLIA.GetContacts().Rows.Count > 0);
				dsSOLVOLIA.Dispose();
			}
			finally
			{
				// The flag is reset even on an early return or an exception, so a later search is
				// not aborted.
				this.cancelled = false;
			}
		}
	}
	private void nameTextBox_TextChanged(object sender, EventArgs e)
	{
		this.searchPending = true;
	}
	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		// Application.Idle is static, so without this unsubscribe it would keep firing into this
		// form.
		Application.Idle -= new EventHandler(this.Application_Idle);
		base.Dispose(disposing);
	}
	private void cancelButton_Click(object sender, EventArgs e)
	{
		this.cancelled = true;
		this.initialSearch = this.nameTextBox.Text;
		base.Close();
	}
	private void okButton_Click(object sender, EventArgs e)
	{
		// Needs a finished search, because rowIds maps the highlighted line to its ContactID.
		this.selectedId = (int)this.rowIds[this.currentLine];
		this.initialSearch = this.nameTextBox.Text;
		base.Close();
	}
	private void showAllButton_Click(object sender, EventArgs e)
	{
		this.cancelled = true;
		this.moreRequested = true;
		base.Close();
	}
	private void HighlightLine(int previousLine, int newLine)
	{
		// Restores the old line's colours before painting the new one blue, then marks every
		// occurrence of the search text in yellow.
		this.resultsTextBox.SelectionStart = previousLine * this.lineWidth;
		this.resultsTextBox.SelectionLength = this.lineWidth;
		this.resultsTextBox.SelectionBackColor = Color.White;
		this.resultsTextBox.SelectionColor = Color.Black;
		this.resultsTextBox.SelectionStart = newLine * this.lineWidth;
		this.resultsTextBox.SelectionLength = this.lineWidth;
		this.resultsTextBox.SelectionBackColor = Color.Blue;
		this.resultsTextBox.SelectionColor = Color.White;
		int start = 0;
		int length = this.resultsTextBox.Text.Length;
		int found;
		// Each hit moves start past the match, so Find does not return it again.
		while ((found = this.resultsTextBox.Find(this.searchText, start, length, RichTextBoxFinds.None)) >= 0)
		{
			this.resultsTextBox.SelectionStart = found;
			this.resultsTextBox.SelectionLength = this.searchText.Length;
			this.resultsTextBox.SelectionBackColor = Color.Yellow;
			this.resultsTextBox.SelectionColor = Color.Black;
			start = found + this.searchText.Length;
		}
	}
	private void resultsTextBox_MouseDoubleClick(object sender, MouseEventArgs e)
	{
		// A double-click acts like OK only when the last search returned rows.
		if (this.okButton.Enabled)
		{
			this.okButton_Click(sender, e);
		}
	}
}
