/*
 * A modal dialog for editing a report job's name, enabled flag, comment and two query texts, with
 * a preview tab that runs the chosen query. ShowEditDialog copies the job into the controls, shows
 * the form, and on OK reruns the query through LoadPreview so the filled data set can be stored on
 * the job. GetQueryText picks the server query or the plain query depending on the connection
 * type. LoadPreview is shared by the tab-switch handler and the save path.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Publishing;
using SearchableControls;

public sealed class ReportFilterForm : Form
{
    /// <summary>
    /// Returns null when the dialog was cancelled; otherwise it clears the job's items and
    /// overwrites its fields from the controls. The form is disposed before returning.
    /// </summary>
    internal static ReportJob ShowEditDialog(Form owner, ReportJob job, bool editMode)
	{
		ReportFilterForm form = new ReportFilterForm();
		form.nameTextBox.Text = job.ReportName;
		form.queryTextBox.Text = job.Period;
		form.serverQueryTextBox.Text = job.Notes;
		form.enabledCheckBox.Checked = job.IsEnabled;
		form.commentTextBox.Text = job.Comment;
		form.ShowDialog(owner);
		if (!form.cancelled)
		{
			// Reruns the query without prompting for parameters. The data set it leaves behind,
			// filled or cleared, is the one passed to SetDataSet below.
			form.LoadPreview(false);
			job.Items.Clear();
			job.Sequence = 2;
			job.ReportName = form.nameTextBox.Text;
			job.SetDataSet(form.dataSet);
			job.Subject = string.Empty;
			job.Period = form.queryTextBox.Text;
			job.Notes = form.serverQueryTextBox.Text;
			job.Comment = form.commentTextBox.Text;
			job.IsEnabled = form.enabledCheckBox.Checked;
		}
		else
		{
			job = null;
		}
		form.Dispose();
		return job;
	}

    public ReportFilterForm()
	{
		InitializeComponent();
		new FormBinder(this);
        var dir = Path.GetDirectoryName(clsReport.GetReportDirectory());
        Path.Combine(dir, ResourceStrings.ResolveString(-1285174113));
	}

	/// <summary>
	/// Starts true, so closing the window any way other than OK counts as a cancel.
	/// </summary>
	private bool cancelled = true;
	private IContainer components;
	private TabControl tabControl;
	private TabPage queryTabPage;
	private TabPage previewTabPage;
	private DataGridView previewGrid;
	private PublishingDataSet dataSet;
	private Panel buttonPanel;
	private Button extraButton;
	private Button cancelButton;
	private Button okButton;
	private Panel tabPanel;
	private Panel headerPanel;
	private TextBox nameTextBox;
	private Label nameLabel;
	private GroupBox commentGroupBox;
	private TextBox commentTextBox;
	private CheckBox enabledCheckBox;
	private TabPage serverQueryTabPage;
	private SearchableTextBox queryTextBox;
	private SearchableTextBox serverQueryTextBox;

	/// <summary>
	/// On an SQL connection the server query wins unless it holds only newline characters. For
	/// example, "\r\n" falls back to the plain query and sets usedFallback. Spaces alone do not
	/// count as empty.
	/// </summary>
	private string GetQueryText(out bool usedFallback)
	{
		string query;
        bool isSql = clsConnection.IsSQL();
		usedFallback = false;
		if (isSql)
		{
			if (serverQueryTextBox.Text.Trim(Environment.NewLine.ToCharArray()).Length > 0)
			{
				query = serverQueryTextBox.Text;
			}
			else
			{
				usedFallback = true;
				query = queryTextBox.Text;
			}
		}
		else
		{
			query = queryTextBox.Text;
		}
		return query;
	}

	/// <summary>
	/// Returns true only when a non-empty query filled a data set. Exceptions are shown in a
	/// message box and return false.
	/// </summary>
	private bool LoadPreview(bool askParameters)
	{
		bool result;
		try
		{
			bool usedFallback;
			List<ColumnDescriptor> parameters = new List<ColumnDescriptor>();
			parameters = clsReport.MergeParameters(this.GetQueryText(out usedFallback), parameters);
			if (askParameters)
			{
				int emptyCount = clsReport.CountEmptyParameters(parameters);
				if (emptyCount > 0)
				{
					ReviewForm review = new ReviewForm();
					review.records = parameters;
					review.ShowDialog(this);
					parameters = review.records;
					// ReviewForm leaves accepted true unless OK is pressed, so a cancelled dialog
					// abandons the preview and the caller keeps the current tab.
					if (review.accepted)
					{
						return false;
					}
					parameters = review.records;
				}
			}
			// Clears the previous results first, so an empty query or a null fill leaves the
			// preview data empty.
			dataSet.Clear();
			result = false;
			string query = this.GetQueryText(out usedFallback);
			if (query.Length > 0)
			{
				PublishingDataSet filled = clsReport.FillDS(query, parameters, usedFallback);
				if (filled != null)
				{
					this.dataSet = filled;
					// Only the last table of the returned set is shown.
					DataTable table = this.dataSet.GetTables()[this.dataSet.GetTables().Count - 1];
					// The grid is filled by hand rather than bound, so any earlier binding, rows
					// and columns are removed first.
					previewGrid.DataSource = null;
					previewGrid.Rows.Clear();
					previewGrid.Columns.Clear();
					foreach (DataColumn column in table.Columns)
					{
						previewGrid.Columns.Add(column.ColumnName, column.Caption);
					}
					for (int rowIndex = 0; rowIndex < table.Rows.Count; rowIndex++)
					{
						previewGrid.Rows.Add();
						DataRow dataRow = table.Rows[rowIndex];
						for (int columnIndex = 0; columnIndex < table.Columns.Count; columnIndex++)
						{
							// Null or empty cells show a placeholder resource string instead of
							// the raw value.
							if (UiHelper.IsNullOrEmpty(dataRow[columnIndex]))
							{
								previewGrid[columnIndex, rowIndex].Value = ResourceStrings.ResolveString(-1285179995);
							}
							else
							{
								previewGrid[columnIndex, rowIndex].Value = dataRow[columnIndex];
							}
						}
					}
					previewGrid.AllowUserToAddRows = false;
					result = true;
				}
			}
		}
		catch (Exception ex)
		{
			MessageBox.Show(ex.Message);
			result = false;
		}
		return result;
	}

	private void OnTabSelecting(object sender, TabControlCancelEventArgs e)
	{
		// A failed or abandoned preview cancels the tab change, so the user stays on the query
		// tab.
		if (e.TabPage == previewTabPage && !LoadPreview(true))
		{
			e.Cancel = true;
		}
	}

	private void OnCancelClick(object sender, EventArgs e)
	{
		cancelled = true;
		Close();
	}

	private void OnOkClick(object sender, EventArgs e)
	{
        // Spaces become underscores, then every character must be a letter, digit or underscore.
        // For example, "Sales Q1" is accepted as "Sales_Q1", while "Sales-Q1" keeps the dialog
        // open. An empty name passes.
        string name = nameTextBox.Text.Replace(' ', '_');
		string text = name;
		for (int i = 0; i < text.Length; i++)
		{
            char c = text[i];
			if (!char.IsLetter(c) && !char.IsDigit(c) && c != '_')
			{
				UiHelper.ShowMessage(ResourceStrings.ResolveString(-1285174157), MessageBoxButtons.OK);
				nameTextBox.Focus();
				return;
			}
		}
		nameTextBox.Text = name;
		cancelled = false;
		Close();
	}

	private void OnEnabledCheckStateChanged(object sender, EventArgs e)
	{
		// The comment box can be edited only while the job is enabled. The Load handler applies
		// the same rule once at startup.
		commentGroupBox.Enabled = enabledCheckBox.Checked;
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		components = new Container();
		ComponentResourceManager resources = new ComponentResourceManager(typeof(ReportFilterForm));
		tabControl = new TabControl();
		queryTabPage = new TabPage();
		queryTextBox = new SearchableTextBox();
		serverQueryTabPage = new TabPage();
		serverQueryTextBox = new SearchableTextBox();
		previewTabPage = new TabPage();
		previewGrid = new DataGridView();
		dataSet = new PublishingDataSet();
		buttonPanel = new Panel();
		extraButton = new Button();
		cancelButton = new Button();
		okButton = new Button();
		tabPanel = new Panel();
		headerPanel = new Panel();
		commentGroupBox = new GroupBox();
		commentTextBox = new TextBox();
		enabledCheckBox = new CheckBox();
		nameTextBox = new TextBox();
		nameLabel = new Label();
		tabControl.SuspendLayout();
		queryTabPage.SuspendLayout();
		serverQueryTabPage.SuspendLayout();
		previewTabPage.SuspendLayout();
		((ISupportInitialize)previewGrid).BeginInit();
		((ISupportInitialize)dataSet).BeginInit();
		buttonPanel.SuspendLayout();
		tabPanel.SuspendLayout();
		headerPanel.SuspendLayout();
		commentGroupBox.SuspendLayout();
		SuspendLayout();
		tabControl.Controls.Add(queryTabPage);
		tabControl.Controls.Add(serverQueryTabPage);
		tabControl.Controls.Add(previewTabPage);
		tabControl.Dock = DockStyle.Fill;
		tabControl.Location = new Point(0, 0);
		tabControl.Name = ResourceStrings.ResolveString(-1285545607);
		tabControl.SelectedIndex = 0;
		tabControl.Size = new Size(724, 343);
		tabControl.TabIndex = 3;
		tabControl.Selecting += OnTabSelecting;
		tabControl.SelectedIndexChanged += delegate(object sender, EventArgs e)
		{
		};
		queryTabPage.Controls.Add(queryTextBox);
		queryTabPage.Location = new Point(4, 22);
		queryTabPage.Name = ResourceStrings.ResolveString(-1285174198);
		queryTabPage.Padding = new Padding(3);
		queryTabPage.Size = new Size(716, 317);
		queryTabPage.TabIndex = 0;
		queryTabPage.Text = ResourceStrings.ResolveString(-1285186610);
		queryTabPage.UseVisualStyleBackColor = true;
		queryTextBox.AcceptsReturn = true;
		queryTextBox.Dock = DockStyle.Fill;
		queryTextBox.Location = new Point(3, 3);
		queryTextBox.Multiline = true;
		queryTextBox.Name = ResourceStrings.ResolveString(-1285174215);
		queryTextBox.ScrollBars = ScrollBars.Both;
		queryTextBox.Size = new Size(710, 311);
		queryTextBox.TabIndex = 1;
		serverQueryTabPage.Controls.Add(serverQueryTextBox);
		serverQueryTabPage.Location = new Point(4, 22);
		serverQueryTabPage.Name = ResourceStrings.ResolveString(-1285174236);
		serverQueryTabPage.Padding = new Padding(3);
		serverQueryTabPage.Size = new Size(716, 317);
		serverQueryTabPage.TabIndex = 5;
		serverQueryTabPage.Text = ResourceStrings.ResolveString(-1285186684);
		serverQueryTabPage.UseVisualStyleBackColor = true;
		serverQueryTextBox.AcceptsReturn = true;
		serverQueryTextBox.Dock = DockStyle.Fill;
		serverQueryTextBox.Location = new Point(3, 3);
		serverQueryTextBox.Multiline = true;
		serverQueryTextBox.Name = ResourceStrings.ResolveString(-1285174247);
		serverQueryTextBox.ScrollBars = ScrollBars.Both;
		serverQueryTextBox.Size = new Size(710, 311);
		serverQueryTextBox.TabIndex = 2;
		previewTabPage.Controls.Add(previewGrid);
		previewTabPage.Location = new Point(4, 22);
		previewTabPage.Name = ResourceStrings.ResolveString(-1285174262);
		previewTabPage.Padding = new Padding(3);
		previewTabPage.Size = new Size(716, 317);
		previewTabPage.TabIndex = 1;
		previewTabPage.Text = ResourceStrings.ResolveString(-1285173250);
		previewTabPage.UseVisualStyleBackColor = true;
		previewGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		previewGrid.Dock = DockStyle.Fill;
		previewGrid.Location = new Point(3, 3);
		previewGrid.Name = ResourceStrings.ResolveString(-1285541668);
		previewGrid.Size = new Size(710, 311);
		previewGrid.TabIndex = 0;
		dataSet.DataSetName = ResourceStrings.ResolveString(-1285173271);
		dataSet.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
		buttonPanel.Controls.Add(extraButton);
		buttonPanel.Controls.Add(cancelButton);
		buttonPanel.Controls.Add(okButton);
		buttonPanel.Dock = DockStyle.Right;
		buttonPanel.Location = new Point(724, 0);
		buttonPanel.Name = ResourceStrings.ResolveString(-1285313683);
		buttonPanel.Size = new Size(90, 444);
		buttonPanel.TabIndex = 4;
		extraButton.Location = new Point(6, 61);
		extraButton.Name = ResourceStrings.ResolveString(-1285173288);
		extraButton.Size = new Size(75, 23);
		extraButton.TabIndex = 2;
		extraButton.Text = ResourceStrings.ResolveString(-1285173301);
		extraButton.UseVisualStyleBackColor = true;
		cancelButton.DialogResult = DialogResult.Cancel;
		cancelButton.Location = new Point(6, 32);
		cancelButton.Name = ResourceStrings.ResolveString(-1285310215);
		cancelButton.Size = new Size(75, 23);
		cancelButton.TabIndex = 1;
		cancelButton.Text = ResourceStrings.ResolveString(-1285061055);
		cancelButton.UseVisualStyleBackColor = true;
		cancelButton.Click += OnCancelClick;
		okButton.Location = new Point(6, 3);
		okButton.Name = ResourceStrings.ResolveString(-1285313643);
		okButton.Size = new Size(75, 23);
		okButton.TabIndex = 0;
		okButton.Text = ResourceStrings.ResolveString(-1285061044);
		okButton.UseVisualStyleBackColor = true;
		okButton.Click += OnOkClick;
		tabPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		tabPanel.Controls.Add(tabControl);
		tabPanel.Location = new Point(0, 104);
		tabPanel.Name = ResourceStrings.ResolveString(-1285309062);
		tabPanel.Size = new Size(724, 343);
		tabPanel.TabIndex = 5;
		headerPanel.Controls.Add(commentGroupBox);
		headerPanel.Controls.Add(enabledCheckBox);
		headerPanel.Controls.Add(nameTextBox);
		headerPanel.Controls.Add(nameLabel);
		headerPanel.Dock = DockStyle.Top;
		headerPanel.Location = new Point(0, 0);
		headerPanel.Name = ResourceStrings.ResolveString(-1285310244);
		headerPanel.Size = new Size(724, 104);
		headerPanel.TabIndex = 5;
		commentGroupBox.Controls.Add(commentTextBox);
		commentGroupBox.Location = new Point(98, 33);
		commentGroupBox.Name = ResourceStrings.ResolveString(-1285324047);
		commentGroupBox.Size = new Size(499, 68);
		commentGroupBox.TabIndex = 7;
		commentGroupBox.TabStop = false;
		commentGroupBox.Text = ResourceStrings.ResolveString(-1285173328);
		commentTextBox.Dock = DockStyle.Fill;
		commentTextBox.Location = new Point(3, 16);
		commentTextBox.Multiline = true;
		commentTextBox.Name = ResourceStrings.ResolveString(-1285173333);
		commentTextBox.Size = new Size(493, 49);
		commentTextBox.TabIndex = 6;
		enabledCheckBox.AutoSize = true;
		enabledCheckBox.Location = new Point(12, 36);
		enabledCheckBox.Name = ResourceStrings.ResolveString(-1285173347);
		enabledCheckBox.Size = new Size(80, 17);
		enabledCheckBox.TabIndex = 4;
		enabledCheckBox.Text = ResourceStrings.ResolveString(-1285173390);
		enabledCheckBox.UseVisualStyleBackColor = true;
		enabledCheckBox.CheckStateChanged += OnEnabledCheckStateChanged;
		nameTextBox.Location = new Point(47, 6);
		nameTextBox.Name = ResourceStrings.ResolveString(-1285317235);
		nameTextBox.Size = new Size(550, 20);
		nameTextBox.TabIndex = 1;
		nameLabel.AutoSize = true;
		nameLabel.Location = new Point(3, 9);
		nameLabel.Name = ResourceStrings.ResolveString(-1285323926);
		nameLabel.Size = new Size(38, 13);
		nameLabel.TabIndex = 0;
		nameLabel.Text = ResourceStrings.ResolveString(-1285355266);
		AcceptButton = okButton;
		AutoScaleDimensions = new SizeF(6f, 13f);
		AutoScaleMode = AutoScaleMode.Font;
		CancelButton = cancelButton;
		ClientSize = new Size(814, 444);
		Controls.Add(headerPanel);
		Controls.Add(tabPanel);
		Controls.Add(buttonPanel);
		Icon = (Icon)resources.GetObject(ResourceStrings.ResolveString(-1285324672));
		Name = ResourceStrings.ResolveString(-1285173408);
		ShowInTaskbar = false;
		StartPosition = FormStartPosition.CenterScreen;
		Text = ResourceStrings.ResolveString(-1285173415);
		Load += delegate(object sender, EventArgs e)
		{
			Icon = MainForm.formIcon;
			commentGroupBox.Enabled = enabledCheckBox.Checked;
		};
		tabControl.ResumeLayout(false);
		queryTabPage.ResumeLayout(false);
		queryTabPage.PerformLayout();
		serverQueryTabPage.ResumeLayout(false);
		serverQueryTabPage.PerformLayout();
		previewTabPage.ResumeLayout(false);
		((ISupportInitialize)previewGrid).EndInit();
		((ISupportInitialize)dataSet).EndInit();
		buttonPanel.ResumeLayout(false);
		tabPanel.ResumeLayout(false);
		headerPanel.ResumeLayout(false);
		headerPanel.PerformLayout();
		commentGroupBox.ResumeLayout(false);
		commentGroupBox.PerformLayout();
		ResumeLayout(false);
	}
}
