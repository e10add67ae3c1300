/*
 * Shows the report files under the report directory as a tree and returns the chosen report's tree
 * path. Loading walks the directory recursively, adding folders only when they hold report files
 * at some depth, and selects the node whose path equals a SelectedPath set before the form is
 * shown. OK accepts only nodes carrying a Tag, which only report leaves get, and copies that Tag
 * into SelectedPath.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

public sealed class ReportPickerForm : Form
{
    public ReportPickerForm()
    {
        InitializeComponent();
    }

    void ReportPickerForm_Load(object sender, EventArgs e)
    {
        DirectoryInfo reportDirectory = new DirectoryInfo(Publishing.clsReport.GetReportDirectory());
        AddDirectoryNodes(reportDirectory, null);
        this.reportTree.Focus();
        this.reportTree.ExpandAll();

        if (this.reportTree.SelectedNode != null)
        {
            this.reportTree.SelectedNode.EnsureVisible();
        }
    }

    TreeNode AddReportNode(TreeNodeCollection nodes, FileInfo file)
    {
        TreeNode node;

        node = nodes.Add(Path.GetFileNameWithoutExtension(file.Name));
        // The tag is the node's tree path, so Sales.Resources.rsk in folder Monthly gives
        // Monthly\Sales.Resources with the default separator; this works only because the node is
        // already in the tree.
        node.Tag = node.FullPath;

        if (node.FullPath == this.SelectedPath)
        {
            this.reportTree.SelectedNode = node;
        }

        return node;
    }

    void AddDirectoryNodes(DirectoryInfo directory, TreeNode parent)
    {
        foreach (FileInfo file in directory.GetFiles("*.Resources.rsk"))
        {
            if (parent == null)
            {
                AddReportNode(this.reportTree.Nodes, file);
            }
            else
            {
                AddReportNode(parent.Nodes, file);
            }
        }

        TreeNodeCollection nodes;

        foreach (DirectoryInfo subDirectory in directory.GetDirectories())
        {
            if (subDirectory.GetFiles("*.Resources.rsk", SearchOption.AllDirectories).Length > 0)
            {
                if (parent == null)
                {
                    nodes = this.reportTree.Nodes;
                }
                else
                {
                    nodes = parent.Nodes;
                }

                // The folder node is added before recursing so that its children's FullPath values
                // include the folder name.
                TreeNode directoryNode = nodes.Add(subDirectory.Name);
                AddDirectoryNodes(subDirectory, directoryNode);
                // Drops the folder node if the recursion added nothing under it.
                if (directoryNode.Nodes.Count == 0)
                {
                    nodes.Remove(directoryNode);
                }
            }
        }
    }

    void okButton_Click(object sender, EventArgs e)
    {
        // Folder nodes have no Tag, so selecting one is rejected just like selecting nothing.
        if (this.reportTree.SelectedNode == null || this.reportTree.SelectedNode.Tag == null)
        {
            UiHelper.ShowError("Please select a report.");
            this.reportTree.Focus();
            return;
        }

        this.SelectedPath = this.reportTree.SelectedNode.Tag.ToString();
        this.Cancelled = false;
        this.Close();
    }

    void cancelButton_Click(object sender, EventArgs e)
    {
        this.Cancelled = true;
        this.Close();
    }

    internal bool Cancelled = true;
    internal string SelectedPath;

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    IContainer components;
    Button cancelButton;
    Button okButton;
    TreeView reportTree;

    void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources =
            new System.ComponentModel.ComponentResourceManager(typeof(ReportPickerForm));
        this.cancelButton = new System.Windows.Forms.Button();
        this.okButton = new System.Windows.Forms.Button();
        this.reportTree = new System.Windows.Forms.TreeView();
        this.SuspendLayout();
        this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.cancelButton.Location = new System.Drawing.Point(445, 30);
        this.cancelButton.Name = "ceg";
        this.cancelButton.Size = new System.Drawing.Size(75, 23);
        this.cancelButton.TabIndex = 2;
        this.cancelButton.Text = "Cancel";
        this.cancelButton.UseVisualStyleBackColor = true;
        this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
        this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.okButton.Location = new System.Drawing.Point(445, 1);
        this.okButton.Name = "ceh";
        this.okButton.Size = new System.Drawing.Size(75, 23);
        this.okButton.TabIndex = 1;
        this.okButton.Text = "&OK";
        this.okButton.UseVisualStyleBackColor = true;
        this.okButton.Click += new System.EventHandler(this.okButton_Click);
        this.reportTree.Anchor =
            ((System.Windows.Forms.AnchorStyles)(((
                                                      (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                                                      | System.Windows.Forms.AnchorStyles.Left)
                                                  | System.Windows.Forms.AnchorStyles.Right)));
        this.reportTree.Location = new System.Drawing.Point(0, 1);
        this.reportTree.Name = "cei";
        this.reportTree.Size = new System.Drawing.Size(439, 401);
        this.reportTree.TabIndex = 0;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(532, 402);
        this.Controls.Add(this.reportTree);
        this.Controls.Add(this.cancelButton);
        this.Controls.Add(this.okButton);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.Name = "cw";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "Select Report";
        this.Load += new System.EventHandler(this.ReportPickerForm_Load);
        this.ResumeLayout(false);
    }
}
