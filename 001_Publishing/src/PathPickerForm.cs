using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Publishing;

/// <summary>
/// Asks for a file and runs one OperationKind with it: backup and restore of the open database
/// (SQL Server through clsConnection, a file database by copying the file), compacting a database
/// file with the Jet engine, or one of the conversions that OperationRunner.ExecuteOperation runs.
/// </summary>
public sealed class PathPickerForm : Form
{
	private IContainer components;

	private TextBox pathTextBox;

	private Button browseButton;

	private CheckBox includeInactiveCheck;

	private Button okButton;

	private Button cancelButton;

	private readonly OperationKind kind;

	public PathPickerForm(OperationKind kind)
	{
		this.kind = kind;
		this.InitializeComponent();
		new FormBinder(this);
		// Only the conversions take the include-inactive choice.
		this.includeInactiveCheck.Visible = kind == OperationKind.CustomerQuoteRequest || kind == OperationKind.MasterPriceList;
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
		this.pathTextBox = new TextBox();
		this.browseButton = new Button();
		this.includeInactiveCheck = new CheckBox();
		this.okButton = new Button();
		this.cancelButton = new Button();
		base.SuspendLayout();
		this.pathTextBox.Location = new Point(12, 14);
		this.pathTextBox.Size = new Size(330, 20);
		this.pathTextBox.TabIndex = 0;
		this.browseButton.Location = new Point(348, 12);
		this.browseButton.Size = new Size(28, 23);
		this.browseButton.TabIndex = 1;
		this.browseButton.Text = "...";
		this.browseButton.UseVisualStyleBackColor = true;
		this.browseButton.Click += new EventHandler(this.browseButton_Click);
		this.includeInactiveCheck.Location = new Point(12, 40);
		this.includeInactiveCheck.Size = new Size(330, 20);
		this.includeInactiveCheck.TabIndex = 2;
		this.okButton.Location = new Point(220, 68);
		this.okButton.Size = new Size(75, 23);
		this.okButton.TabIndex = 3;
		this.okButton.Text = ResourceStrings.ResolveString(-1285313662);
		this.okButton.UseVisualStyleBackColor = true;
		this.okButton.Click += new EventHandler(this.okButton_Click);
		this.cancelButton.Location = new Point(301, 68);
		this.cancelButton.Size = new Size(75, 23);
		this.cancelButton.TabIndex = 4;
		this.cancelButton.Text = ResourceStrings.ResolveString(-1285356368);
		this.cancelButton.UseVisualStyleBackColor = true;
		this.cancelButton.Click += new EventHandler(this.cancelButton_Click);
		base.AcceptButton = this.okButton;
		base.CancelButton = this.cancelButton;
		base.AutoScaleDimensions = new SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.ClientSize = new Size(388, 103);
		base.Controls.Add(this.cancelButton);
		base.Controls.Add(this.okButton);
		base.Controls.Add(this.includeInactiveCheck);
		base.Controls.Add(this.browseButton);
		base.Controls.Add(this.pathTextBox);
		base.FormBorderStyle = FormBorderStyle.FixedDialog;
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.ShowInTaskbar = false;
		base.StartPosition = FormStartPosition.CenterParent;
		base.ResumeLayout(false);
		base.PerformLayout();
	}

	private void browseButton_Click(object sender, EventArgs e)
	{
		// A backup writes a new file; every other kind reads an existing one.
		FileDialog dialog = this.kind == OperationKind.Backup ? (FileDialog)new SaveFileDialog() : new OpenFileDialog();
		dialog.FileName = this.pathTextBox.Text;
		if (dialog.ShowDialog(this) == DialogResult.OK)
		{
			this.pathTextBox.Text = dialog.FileName;
		}
		dialog.Dispose();
	}

	private void okButton_Click(object sender, EventArgs e)
	{
		string path = this.pathTextBox.Text.Trim();
		if (path.Length == 0)
		{
			return;
		}
		switch (this.kind)
		{
			case OperationKind.Backup:
				if (clsConnection.IsSQL())
				{
					clsConnection.BackupDatabase(path);
				}
				else
				{
					File.Copy(clsConnection.GetConnection().DataSource, path, true);
				}
				// The exit reminder counts the days from the last backup.
				PublishingDataSet.SysVerDataTable sysVer = new PublishingDataSet.SysVerDataTable();
				clsConnection.LoadTable(sysVer);
				sysVer[0].LastBackUpDate = DateTime.Now;
				clsConnection.SaveTable(sysVer, null);
				sysVer.Dispose();
				break;
			case OperationKind.Restore:
				if (clsConnection.IsSQL())
				{
					clsConnection.RestoreDatabase(path);
				}
				else
				{
					// The file is replaced while no connection holds it, then the same connection
					// string opens the restored copy.
					string connectionString = clsConnection.GetConnection().ConnectionString;
					string target = clsConnection.GetConnection().DataSource;
					clsConnection.GetConnection().Close();
					File.Copy(path, target, true);
					clsConnection.InitializeConnection(connectionString);
				}
				break;
			case OperationKind.Compact:
				// The engine compacts the file into a new temporary file, which then takes its place.
				string compacted = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
				new JRO.JetEngineClass().CompactDatabase("Data Source=" + path, "Data Source=" + compacted);
				File.Copy(compacted, path, true);
				File.Delete(compacted);
				break;
			default:
				OperationRunner.ExecuteOperation(path, this.kind, this.includeInactiveCheck.Checked);
				break;
		}
		base.Close();
	}

	private void cancelButton_Click(object sender, EventArgs e)
	{
		base.Close();
	}
}
