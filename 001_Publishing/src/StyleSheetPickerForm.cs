using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Publishing;

/// <summary>
/// Manages the report style sheets: the style sheet files in the report folder's style sheet
/// folder, the same place clsReport.LoadStyleSheet reads them from. Files can be added from
/// elsewhere and deleted.
/// </summary>
public sealed class StyleSheetPickerForm : Form
{
	private IContainer components;

	private ListBox styleSheetList;

	private Button addButton;

	private Button deleteButton;

	private Button closeButton;

	public StyleSheetPickerForm()
	{
		this.InitializeComponent();
		new FormBinder(this);
	}

	private static string GetStyleSheetFolder()
	{
		return Path.Combine(clsReport.GetReportDirectory(), ResourceStrings.ResolveString(-1285137646));
	}

	private static string GetStyleSheetPath(string name)
	{
		return Path.ChangeExtension(Path.Combine(GetStyleSheetFolder(), name), ResourceStrings.ResolveString(-1285220117));
	}

	/// <summary>
	/// The names, without extension, of the style sheet files; none when the folder is missing.
	/// </summary>
	internal static string[] GetStyleSheetNames()
	{
		List<string> names = new List<string>();
		string folder = GetStyleSheetFolder();
		if (Directory.Exists(folder))
		{
			string extension = ResourceStrings.ResolveString(-1285220117).TrimStart('.');
			foreach (string file in Directory.GetFiles(folder))
			{
				if (string.Compare(Path.GetExtension(file).TrimStart('.'), extension, true) == 0)
				{
					names.Add(Path.GetFileNameWithoutExtension(file));
				}
			}
		}
		names.Sort();
		return names.ToArray();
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
		this.styleSheetList = new ListBox();
		this.addButton = new Button();
		this.deleteButton = new Button();
		this.closeButton = new Button();
		base.SuspendLayout();
		this.styleSheetList.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
		this.styleSheetList.Location = new Point(12, 12);
		this.styleSheetList.Size = new Size(300, 238);
		this.styleSheetList.TabIndex = 0;
		this.addButton.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
		this.addButton.Location = new Point(324, 12);
		this.addButton.Size = new Size(75, 23);
		this.addButton.TabIndex = 1;
		this.addButton.UseVisualStyleBackColor = true;
		this.addButton.Click += new EventHandler(this.addButton_Click);
		this.deleteButton.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
		this.deleteButton.Location = new Point(324, 41);
		this.deleteButton.Size = new Size(75, 23);
		this.deleteButton.TabIndex = 2;
		this.deleteButton.UseVisualStyleBackColor = true;
		this.deleteButton.Click += new EventHandler(this.deleteButton_Click);
		this.closeButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
		this.closeButton.Location = new Point(324, 227);
		this.closeButton.Size = new Size(75, 23);
		this.closeButton.TabIndex = 3;
		this.closeButton.Text = ResourceStrings.ResolveString(-1285313662);
		this.closeButton.UseVisualStyleBackColor = true;
		this.closeButton.Click += delegate { base.Close(); };
		base.AutoScaleDimensions = new SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.ClientSize = new Size(411, 262);
		base.Controls.Add(this.closeButton);
		base.Controls.Add(this.deleteButton);
		base.Controls.Add(this.addButton);
		base.Controls.Add(this.styleSheetList);
		base.ShowInTaskbar = false;
		base.StartPosition = FormStartPosition.CenterParent;
		base.Load += delegate { this.RefreshList(); };
		base.ResumeLayout(false);
	}

	private void RefreshList()
	{
		this.styleSheetList.Items.Clear();
		this.styleSheetList.Items.AddRange(GetStyleSheetNames());
		this.deleteButton.Enabled = this.styleSheetList.Items.Count > 0;
	}

	private void addButton_Click(object sender, EventArgs e)
	{
		OpenFileDialog dialog = new OpenFileDialog();
		if (dialog.ShowDialog(this) == DialogResult.OK)
		{
			Directory.CreateDirectory(GetStyleSheetFolder());
			File.Copy(dialog.FileName, GetStyleSheetPath(Path.GetFileNameWithoutExtension(dialog.FileName)), true);
			this.RefreshList();
		}
		dialog.Dispose();
	}

	private void deleteButton_Click(object sender, EventArgs e)
	{
		if (this.styleSheetList.SelectedItem != null)
		{
			File.Delete(GetStyleSheetPath(this.styleSheetList.SelectedItem.ToString()));
			this.RefreshList();
		}
	}
}
