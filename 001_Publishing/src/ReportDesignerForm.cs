/*
 * Provides a Windows Forms editor for one report. It hosts a report designer alongside a toolbox,
 * property grid, data-source tree, document tree and error list, and loads the report's queries
 * and stored document into it. Each data source lives in two parallel collections, the manager's
 * DataSources and the report's query table, and add, edit and delete keep them in step before
 * re-attaching the manager to the designer. The first remaining toolbar button doubles as the
 * unsaved-changes flag that edits set, save clears and closing checks. Preview swaps in the
 * selected style sheet for rendering and puts the report's own back afterwards.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using PerpetuumSoft.Reporting.Windows.Forms;

public sealed class ReportDesignerForm : Form
{
    private System.ComponentModel.IContainer components;
    private PerpetuumSoft.Reporting.Designer.ReportDesigner designer;
    private PerpetuumSoft.Reporting.Designer.DesignerToolBar designerToolBar;
    private PerpetuumSoft.Reporting.Designer.DesignerPropertyGrid propertyGrid;
    private PerpetuumSoft.Reporting.Designer.DesignerDataSourcesTree dataSourcesTree;
    private TabControl tabControl;
    private TabPage dataSourcesPage;
    private TabPage propertiesPage;
    private TabPage documentTreePage;
    private Splitter rightSplitter;
    private PerpetuumSoft.Reporting.Designer.DesignerErrorList errorList;
    private System.Windows.Forms.Splitter bottomSplitter;
    private PerpetuumSoft.Reporting.Designer.DesignerDocumentTree documentTree;
    private Panel topPanel;
    private Panel toolBoxContainerPanel;
    private Label nameLabel;
    private TextBox nameTextBox;
    private Panel toolBarPanel;
    private Button addButton;
    private Button deleteButton;
    private Button editButton;
    private PerpetuumSoft.Reporting.Designer.DesignerToolBox toolBox;
    private Panel toolBoxPanel;
    private CheckBox showInMenuCheckBox;
    private ComboBox styleSheetComboBox;
    /// <summary>
    /// The report being edited; it supplies the manager, queries, inline slot and metadata, and
    /// receives every change on save.
    /// </summary>
    private Publishing.clsReport report;
    private PerpetuumSoft.Reporting.Components.ReportManager reportManager;
    private TreeView dataSourcesTreeView;
    /// <summary>
    /// Edit and delete read the node text from here, and they are enabled only once a query node
    /// has been selected.
    /// </summary>
    private TreeViewEventArgs lastSelection;
    /// <summary>
    /// Set while Load fills the style-sheet list, so OnStyleSheetChanged ignores those selections
    /// and does not mark the report unsaved.
    /// </summary>
    private bool loading;

    [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint="LockWindowUpdate")]
    static private extern bool LockWindowUpdate(long p0);

    public ReportDesignerForm()
    {
        InitializeComponent();
    }

    public ReportDesignerForm(Publishing.clsReport report) : 
        this()
    {
        new FormBinder(this);
        // The toolbar's Designer is first set through the base tool-control type; if that throws,
        // the direct property is used instead.
        try        {
            ((PerpetuumSoft.Reporting.Designer.DesignerToolControl)this.designerToolBar).Designer = this.designer;
        } catch        {
            this.designerToolBar.Designer = this.designer;
        }
        this.report = report;
        this.reportManager = report.GetManager();
        // Clearing first leaves the manager holding only this report's queries, each registered
        // under its ReportName.
        this.reportManager.DataSources.Clear();
        foreach (object key in report.GetQueries().Keys)
        {
            ReportJob job = (ReportJob)this.report.GetQueries()[key];
            this.reportManager.DataSources.Add(job.ReportName, job.GetDataSet());
        }
        this.GetDesigner().DataSourceManager = this.reportManager.DataSources;
        // The stored document is attached only after DataSourceManager is set, so the designer can
        // resolve its bindings against these sources.
        this.GetDesigner().AttachDocument((PerpetuumSoft.Reporting.Components.ReportSlot)report.GetInlineSlot(), ((PerpetuumSoft.Reporting.Components.ReportSlot)report.GetInlineSlot()).LoadReport());
        // Preview and save run through the handlers here rather than through the designer's
        // built-in behaviour.
        this.GetDesigner().Actions[ResourceStrings.ResolveString(-1285052444)].Executing += new PerpetuumSoft.Reporting.Windows.Forms.Action.ExecutingEventHandler(this.OnPreview);
        this.GetDesigner().Actions[ResourceStrings.ResolveString(-1285052458)].Executing += new PerpetuumSoft.Reporting.Windows.Forms.Action.ExecutingEventHandler(this.OnSave);
        this.nameTextBox.Text = this.report.GetReportName();
        this.showInMenuCheckBox.Checked = this.report.GetShowInMenu();
        {
            // After the first two buttons are removed, whichever button is now first serves as the
            // unsaved-changes flag for IsSaveEnabled and SetSaveEnabled.
            ToolBar toolBar = (ToolBar)this.designerToolBar.Controls[0];
            toolBar.Buttons.RemoveAt(0);
            toolBar.Buttons.RemoveAt(0);
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Besides layout, Load reaches into the data-source tree by child index to select its second
    /// tab and take its TreeView. Index 0 of the style-sheet list is a fixed leading entry meaning
    /// no style sheet, and a case-insensitive name match is selected, falling back to 0.
    /// FormClosing asks about unsaved work: Yes saves and cancels the close if saving throws, while
    /// No clears the inline slot.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportDesignerForm));
        this.designer = new PerpetuumSoft.Reporting.Designer.ReportDesigner();
        this.propertyGrid = new PerpetuumSoft.Reporting.Designer.DesignerPropertyGrid();
        this.dataSourcesTree = new PerpetuumSoft.Reporting.Designer.DesignerDataSourcesTree();
        this.designerToolBar = new PerpetuumSoft.Reporting.Designer.DesignerToolBar();
        this.tabControl = new System.Windows.Forms.TabControl();
        this.dataSourcesPage = new System.Windows.Forms.TabPage();
        this.deleteButton = new System.Windows.Forms.Button();
        this.editButton = new System.Windows.Forms.Button();
        this.addButton = new System.Windows.Forms.Button();
        this.propertiesPage = new System.Windows.Forms.TabPage();
        this.documentTreePage = new System.Windows.Forms.TabPage();
        this.documentTree = new PerpetuumSoft.Reporting.Designer.DesignerDocumentTree();
        this.rightSplitter = new System.Windows.Forms.Splitter();
        this.errorList = new PerpetuumSoft.Reporting.Designer.DesignerErrorList();
        this.bottomSplitter = new System.Windows.Forms.Splitter();
        this.topPanel = new System.Windows.Forms.Panel();
        this.styleSheetComboBox = new System.Windows.Forms.ComboBox();
        this.showInMenuCheckBox = new System.Windows.Forms.CheckBox();
        this.toolBarPanel = new System.Windows.Forms.Panel();
        this.nameLabel = new System.Windows.Forms.Label();
        this.nameTextBox = new System.Windows.Forms.TextBox();
        this.toolBoxContainerPanel = new System.Windows.Forms.Panel();
        this.toolBoxPanel = new System.Windows.Forms.Panel();
        this.toolBox = new PerpetuumSoft.Reporting.Designer.DesignerToolBox();
        this.tabControl.SuspendLayout();
        this.dataSourcesPage.SuspendLayout();
        this.propertiesPage.SuspendLayout();
        this.documentTreePage.SuspendLayout();
        this.topPanel.SuspendLayout();
        this.toolBarPanel.SuspendLayout();
        this.toolBoxContainerPanel.SuspendLayout();
        this.toolBoxPanel.SuspendLayout();
        this.SuspendLayout();
        this.designer.AllowDrop = true;
        this.designer.DataSourceResolver = null;
        this.designer.Dock = System.Windows.Forms.DockStyle.Fill;
        this.designer.Document = null;
        this.designer.Location = new System.Drawing.Point(0, 0);
        this.designer.Name = ResourceStrings.ResolveString(-1285055986);
        this.designer.PageNumber = 0;
        this.designer.Size = new System.Drawing.Size(1047, 342);
        this.designer.StringRegKey = ResourceStrings.ResolveString(-1285052960);
        this.designer.TabIndex = 1;
        this.designer.QueryContinueDrag += new QueryContinueDragEventHandler((sender, e) => { });
        this.designer.DragDrop += new DragEventHandler((sender, e) => UiHelper.ShowMessage(ResourceStrings.ResolveString(-1285052659), MessageBoxButtons.OK));
        this.designer.GiveFeedback += this.OnDesignerGiveFeedback;
        this.designer.DragEnter += new DragEventHandler((sender, e) => { });
        this.designer.DragOver += new DragEventHandler((sender, e) => { });
        this.propertyGrid.Designer = this.designer;
        this.propertyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
        this.propertyGrid.Location = new System.Drawing.Point(3, 3);
        this.propertyGrid.Name = ResourceStrings.ResolveString(-1285053057);
        this.propertyGrid.Padding = new System.Windows.Forms.Padding(2);
        this.propertyGrid.Size = new System.Drawing.Size(240, 310);
        this.propertyGrid.TabIndex = 0;
        this.dataSourcesTree.Designer = this.designer;
        this.dataSourcesTree.Dock = System.Windows.Forms.DockStyle.Fill;
        this.dataSourcesTree.Location = new System.Drawing.Point(3, 3);
        this.dataSourcesTree.MinimumSize = new System.Drawing.Size(230, 250);
        this.dataSourcesTree.Name = ResourceStrings.ResolveString(-1285053093);
        this.dataSourcesTree.Size = new System.Drawing.Size(240, 310);
        this.dataSourcesTree.TabIndex = 0;
        this.dataSourcesTree.TabIndexChanged += new EventHandler((sender, e) => UiHelper.ShowMessage(ResourceStrings.ResolveString(-1285052678), MessageBoxButtons.YesNo));
        this.dataSourcesTree.MouseUp += this.OnDataSourcesTreeMouseUp;
        this.designerToolBar.Dock = System.Windows.Forms.DockStyle.Fill;
        this.designerToolBar.Location = new System.Drawing.Point(0, 0);
        this.designerToolBar.Name = ResourceStrings.ResolveString(-1285053132);
        this.designerToolBar.Size = new System.Drawing.Size(790, 25);
        this.designerToolBar.TabIndex = 13;
        this.tabControl.Controls.Add(this.dataSourcesPage);
        this.tabControl.Controls.Add(this.propertiesPage);
        this.tabControl.Controls.Add(this.documentTreePage);
        this.tabControl.Dock = System.Windows.Forms.DockStyle.Right;
        this.tabControl.Location = new System.Drawing.Point(793, 0);
        this.tabControl.Name = ResourceStrings.ResolveString(-1285311640);
        this.tabControl.SelectedIndex = 0;
        this.tabControl.Size = new System.Drawing.Size(254, 342);
        this.tabControl.TabIndex = 18;
        this.dataSourcesPage.Controls.Add(this.deleteButton);
        this.dataSourcesPage.Controls.Add(this.editButton);
        this.dataSourcesPage.Controls.Add(this.addButton);
        this.dataSourcesPage.Controls.Add(this.dataSourcesTree);
        this.dataSourcesPage.Location = new System.Drawing.Point(4, 22);
        this.dataSourcesPage.Name = ResourceStrings.ResolveString(-1285345219);
        this.dataSourcesPage.Padding = new System.Windows.Forms.Padding(3);
        this.dataSourcesPage.Size = new System.Drawing.Size(246, 316);
        this.dataSourcesPage.TabIndex = 0;
        this.dataSourcesPage.Text = ResourceStrings.ResolveString(-1285053139);
        this.dataSourcesPage.UseVisualStyleBackColor = true;
        this.deleteButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.deleteButton.Enabled = false;
        this.deleteButton.Location = new System.Drawing.Point(186, 59);
        this.deleteButton.Name = ResourceStrings.ResolveString(-1285356539);
        this.deleteButton.Size = new System.Drawing.Size(52, 23);
        this.deleteButton.TabIndex = 5;
        this.deleteButton.Text = ResourceStrings.ResolveString(-1285352153);
        this.deleteButton.UseVisualStyleBackColor = true;
        this.deleteButton.Click += new EventHandler(this.OnDeleteDataSource);
        this.editButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.editButton.Enabled = false;
        this.editButton.Location = new System.Drawing.Point(186, 30);
        this.editButton.Name = ResourceStrings.ResolveString(-1285055490);
        this.editButton.Size = new System.Drawing.Size(52, 23);
        this.editButton.TabIndex = 4;
        this.editButton.Text = ResourceStrings.ResolveString(-1285550889);
        this.editButton.UseVisualStyleBackColor = true;
        this.editButton.Click += new EventHandler(this.OnEditDataSource);
        this.addButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.addButton.Location = new System.Drawing.Point(186, 1);
        this.addButton.Name = ResourceStrings.ResolveString(-1285526113);
        this.addButton.Size = new System.Drawing.Size(52, 23);
        this.addButton.TabIndex = 3;
        this.addButton.Text = ResourceStrings.ResolveString(-1285542587);
        this.addButton.UseVisualStyleBackColor = true;
        this.addButton.Click += new EventHandler(this.OnAddDataSource);
        this.propertiesPage.Controls.Add(this.propertyGrid);
        this.propertiesPage.Location = new System.Drawing.Point(4, 22);
        this.propertiesPage.Name = ResourceStrings.ResolveString(-1285541977);
        this.propertiesPage.Padding = new System.Windows.Forms.Padding(3);
        this.propertiesPage.Size = new System.Drawing.Size(246, 316);
        this.propertiesPage.TabIndex = 1;
        this.propertiesPage.Text = ResourceStrings.ResolveString(-1285053181);
        this.propertiesPage.UseVisualStyleBackColor = true;
        this.documentTreePage.Controls.Add(this.documentTree);
        this.documentTreePage.Location = new System.Drawing.Point(4, 22);
        this.documentTreePage.Name = ResourceStrings.ResolveString(-1285542410);
        this.documentTreePage.Padding = new System.Windows.Forms.Padding(3);
        this.documentTreePage.Size = new System.Drawing.Size(246, 316);
        this.documentTreePage.TabIndex = 2;
        this.documentTreePage.Text = ResourceStrings.ResolveString(-1285053198);
        this.documentTreePage.UseVisualStyleBackColor = true;
        this.documentTree.Caption = ResourceStrings.ResolveString(-1285053213);
        this.documentTree.Designer = this.designer;
        this.documentTree.Dock = System.Windows.Forms.DockStyle.Fill;
        this.documentTree.Location = new System.Drawing.Point(3, 3);
        this.documentTree.Name = ResourceStrings.ResolveString(-1285053225);
        this.documentTree.Size = new System.Drawing.Size(240, 310);
        this.documentTree.TabIndex = 0;
        this.rightSplitter.Dock = System.Windows.Forms.DockStyle.Right;
        this.rightSplitter.Location = new System.Drawing.Point(790, 0);
        this.rightSplitter.Name = ResourceStrings.ResolveString(-1285053261);
        this.rightSplitter.Size = new System.Drawing.Size(3, 342);
        this.rightSplitter.TabIndex = 19;
        this.rightSplitter.TabStop = false;
        this.errorList.Caption = ResourceStrings.ResolveString(-1285053277);
        this.errorList.Designer = this.designer;
        this.errorList.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.errorList.Location = new System.Drawing.Point(0, 262);
        this.errorList.Name = ResourceStrings.ResolveString(-1285053294);
        this.errorList.Size = new System.Drawing.Size(790, 80);
        this.errorList.TabIndex = 20;
        this.bottomSplitter.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.bottomSplitter.Location = new System.Drawing.Point(0, 259);
        this.bottomSplitter.Name = ResourceStrings.ResolveString(-1285053303);
        this.bottomSplitter.Size = new System.Drawing.Size(790, 3);
        this.bottomSplitter.TabIndex = 21;
        this.bottomSplitter.TabStop = false;
        this.topPanel.Controls.Add(this.styleSheetComboBox);
        this.topPanel.Controls.Add(this.showInMenuCheckBox);
        this.topPanel.Controls.Add(this.toolBarPanel);
        this.topPanel.Controls.Add(this.nameLabel);
        this.topPanel.Controls.Add(this.nameTextBox);
        this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
        this.topPanel.Location = new System.Drawing.Point(0, 0);
        this.topPanel.Name = ResourceStrings.ResolveString(-1285310244);
        this.topPanel.Size = new System.Drawing.Size(790, 52);
        this.topPanel.TabIndex = 22;
        this.topPanel.Paint += new PaintEventHandler(this.OnTopPanelPaint);
        this.styleSheetComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.styleSheetComboBox.FormattingEnabled = true;
        this.styleSheetComboBox.Location = new System.Drawing.Point(388, 3);
        this.styleSheetComboBox.Name = ResourceStrings.ResolveString(-1285053319);
        this.styleSheetComboBox.Size = new System.Drawing.Size(162, 21);
        this.styleSheetComboBox.TabIndex = 18;
        this.styleSheetComboBox.SelectedIndexChanged += new EventHandler(this.OnStyleSheetChanged);
        this.showInMenuCheckBox.AutoSize = true;
        this.showInMenuCheckBox.Location = new System.Drawing.Point(288, 8);
        this.showInMenuCheckBox.Name = ResourceStrings.ResolveString(-1285053332);
        this.showInMenuCheckBox.Size = new System.Drawing.Size(94, 17);
        this.showInMenuCheckBox.TabIndex = 17;
        this.showInMenuCheckBox.Text = ResourceStrings.ResolveString(-1285053375);
        this.showInMenuCheckBox.UseVisualStyleBackColor = true;
        this.showInMenuCheckBox.CheckedChanged += new EventHandler((sender, e) =>
                                                    {
                                                        this.SetSaveEnabled(true);
                                                        this.report.SetShowInMenu(this.showInMenuCheckBox.Checked);
                                                    });
        this.toolBarPanel.Controls.Add(this.designerToolBar);
        this.toolBarPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.toolBarPanel.Location = new System.Drawing.Point(0, 27);
        this.toolBarPanel.Name = ResourceStrings.ResolveString(-1285545633);
        this.toolBarPanel.Size = new System.Drawing.Size(790, 25);
        this.toolBarPanel.TabIndex = 16;
        this.nameLabel.AutoSize = true;
        this.nameLabel.Location = new System.Drawing.Point(3, 8);
        this.nameLabel.Name = ResourceStrings.ResolveString(-1285323926);
        this.nameLabel.Size = new System.Drawing.Size(73, 13);
        this.nameLabel.TabIndex = 15;
        this.nameLabel.Text = ResourceStrings.ResolveString(-1285053386);
        this.nameTextBox.Location = new System.Drawing.Point(95, 5);
        this.nameTextBox.Name = ResourceStrings.ResolveString(-1285317235);
        this.nameTextBox.Size = new System.Drawing.Size(187, 20);
        this.nameTextBox.TabIndex = 14;
        this.nameTextBox.TextChanged += new EventHandler((sender, e) => this.SetSaveEnabled(true));
        this.toolBoxContainerPanel.Controls.Add(this.toolBoxPanel);
        this.toolBoxContainerPanel.Dock = System.Windows.Forms.DockStyle.Left;
        this.toolBoxContainerPanel.Location = new System.Drawing.Point(0, 52);
        this.toolBoxContainerPanel.Name = ResourceStrings.ResolveString(-1285540807);
        this.toolBoxContainerPanel.Size = new System.Drawing.Size(53, 207);
        this.toolBoxContainerPanel.TabIndex = 23;
        this.toolBoxPanel.AutoScroll = true;
        this.toolBoxPanel.Controls.Add(this.toolBox);
        this.toolBoxPanel.Dock = System.Windows.Forms.DockStyle.Left;
        this.toolBoxPanel.Location = new System.Drawing.Point(0, 0);
        this.toolBoxPanel.Name = ResourceStrings.ResolveString(-1285313683);
        this.toolBoxPanel.Size = new System.Drawing.Size(51, 207);
        this.toolBoxPanel.TabIndex = 1;
        this.toolBox.AutoSize = true;
        this.toolBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.toolBox.Designer = this.designer;
        this.toolBox.Location = new System.Drawing.Point(3, 6);
        this.toolBox.MinimumSize = new System.Drawing.Size(23, 572);
        this.toolBox.Name = ResourceStrings.ResolveString(-1285053397);
        this.toolBox.Size = new System.Drawing.Size(24, 572);
        this.toolBox.TabIndex = 0;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(1047, 342);
        this.Controls.Add(this.toolBoxContainerPanel);
        this.Controls.Add(this.topPanel);
        this.Controls.Add(this.bottomSplitter);
        this.Controls.Add(this.errorList);
        this.Controls.Add(this.rightSplitter);
        this.Controls.Add(this.tabControl);
        this.Controls.Add(this.designer);
        this.Icon = (System.Drawing.Icon)resources.GetObject(ResourceStrings.ResolveString(-1285324672));
        this.Name = ResourceStrings.ResolveString(-1285053412);
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = ResourceStrings.ResolveString(-1285052430);
        this.Load += delegate(object sender, EventArgs e)
        {
            this.Icon = MainForm.formIcon;
            try
            {
                this.loading = true;
                TabControl tabs = (TabControl)this.dataSourcesTree.Controls[0].Controls[0];
                tabs.SelectedIndexChanged += new EventHandler(this.OnDataSourcesTabChanged);
                tabs.SelectedIndex = 1;
                this.dataSourcesTreeView = (System.Windows.Forms.TreeView)this.dataSourcesTree.Controls[0].Controls[0].Controls[1].Controls[0];
                this.addButton.Top = 35;
                this.addButton.Left = this.dataSourcesPage.Width - this.addButton.Width - 8;
                this.editButton.Top = this.addButton.Bottom + 3;
                this.editButton.Left = this.addButton.Left;
                this.deleteButton.Top = this.editButton.Bottom + 3;
                this.deleteButton.Left = this.addButton.Left;
                this.dataSourcesTreeView.AfterSelect += new TreeViewEventHandler(this.OnDataSourceNodeSelected);
                this.styleSheetComboBox.Items.Clear();
                this.styleSheetComboBox.Items.Add(ResourceStrings.ResolveString(-1285052482));
                foreach (string styleSheetName in StyleSheetPickerForm.GetStyleSheetNames())
                {
                    int index = this.styleSheetComboBox.Items.Add(styleSheetName);
                    if (string.Compare(styleSheetName, this.report.GetStyleSheet(), true) == 0)
                    {
                        this.styleSheetComboBox.SelectedIndex = index;
                    }
                }
                if (this.styleSheetComboBox.SelectedIndex == -1)
                {
                    this.styleSheetComboBox.SelectedIndex = 0;
                }
            }
            finally
            {
                this.loading = false;
            }
        };
        this.Shown += delegate(object sender, EventArgs e)
        {
        };
        this.FormClosing += delegate(object sender, FormClosingEventArgs e)
        {
            if (this.designer.IsModified || this.IsSaveEnabled())
            {
                if (DialogResult.Yes == UiHelper.ShowMessage(ResourceStrings.ResolveString(-1285052606), MessageBoxButtons.YesNo))
                {
                    try
                    {
                        this.OnSave(sender, null);
                    }
                    catch (Exception ex)
                    {
                        UiHelper.ShowError(ResourceStrings.ResolveString(-1285052629) + ex.Message);
                        e.Cancel = true;
                    }
                }
                else
                {
                    this.report.SetInlineSlot(null);
                }
            }
        };
        this.tabControl.ResumeLayout(false);
        this.dataSourcesPage.ResumeLayout(false);
        this.propertiesPage.ResumeLayout(false);
        this.documentTreePage.ResumeLayout(false);
        this.topPanel.ResumeLayout(false);
        this.topPanel.PerformLayout();
        this.toolBarPanel.ResumeLayout(false);
        this.toolBoxContainerPanel.ResumeLayout(false);
        this.toolBoxPanel.ResumeLayout(false);
        this.toolBoxPanel.PerformLayout();
        this.ResumeLayout(false);
    }

    /// <summary>
    /// The add, edit and delete buttons show only on the inner tab at index 1, the tab that Load
    /// selects.
    /// </summary>
    private void OnDataSourcesTabChanged(object sender, EventArgs e)
    {
        bool visible = ((TabControl)sender).SelectedIndex == 1;
        this.addButton.Visible = visible;
        this.editButton.Visible = visible;
        this.deleteButton.Visible = visible;
    }

    private void OnDataSourceNodeSelected(object sender, TreeViewEventArgs e)
    {
        this.lastSelection = e;
        // Only nodes whose text is a query key enable edit and delete, so column nodes and other
        // sources leave them disabled.
        bool isQuery = this.report.GetQueries().ContainsKey(e.Node.Text);
        this.editButton.Enabled = isQuery;
        this.deleteButton.Enabled = isQuery;
    }

    public PerpetuumSoft.Reporting.Designer.ReportDesigner GetDesigner()
    {
        return this.designer;
    }

    /// <summary>
    /// Also called from FormClosing with null arguments. The combo index 0 is stored as an empty
    /// style-sheet name, and the designer document is saved into the slot before
    /// ExtractAndBuildDatabase runs.
    /// </summary>
    private void OnSave(object sender, ExecutingEventArgs e)
    {
        this.report.DeleteOutput(false);
        this.report.SetReportName(this.nameTextBox.Text);
        if (this.styleSheetComboBox.SelectedIndex == 0)
        {
            this.report.SetStyleSheet(string.Empty);
        }
        else
        {
            this.report.SetStyleSheet(this.styleSheetComboBox.SelectedItem.ToString());
        }
        ((PerpetuumSoft.Reporting.Components.ReportSlot)this.report.GetInlineSlot()).SaveReport(this.GetDesigner().Document);
        this.report.ExtractAndBuildDatabase();
        this.SetSaveEnabled(false);
    }

    private bool IsSaveEnabled()
    {
        return ((ToolBar)this.designerToolBar.Controls[0]).Buttons[0].Enabled;
    }

    private void SetSaveEnabled(bool enabled)
    {
        ((ToolBar)this.designerToolBar.Controls[0]).Buttons[0].Enabled = enabled;
    }

    private void OnPreview(object sender, ExecutingEventArgs e)
    {
        // Marking the action handled stops the designer's own preview from running.
        e.Handled = true;
        // The review dialog appears only when at least one parameter is visible; with no
        // parameters or only hidden ones, the list goes straight to FillDataSources.
        List<ColumnDescriptor> parameters = this.report.GetAllParameters();
        if (parameters.Count > 0)
        {
            bool hasVisible = false;
            foreach (ColumnDescriptor parameter in parameters)
            {
                if (parameter.IsVisible)
                {
                    hasVisible = true;
                    break;
                }
            }
            if (hasVisible)
            {
                ReviewForm review = new ReviewForm();
                review.records = parameters;
                review.ShowDialog(this);
                parameters = review.records;
                if (review.accepted)
                {
                    return;
                }
                parameters = review.records;
            }
        }
        ((PerpetuumSoft.Reporting.Components.ReportSlot)this.report.GetInlineSlot()).SaveReport(this.GetDesigner().Document);
        try
        {
            if (this.report.FillDataSources(parameters))
            {
                try
                {
                    // The slot's style sheet and the report's style-sheet name are captured here
                    // and restored once the viewer closes, so previewing with another sheet does
                    // not change what the report keeps.
                    PerpetuumSoft.Reporting.DOM.StyleSheet originalStyleSheet = ((PerpetuumSoft.Reporting.Components.ReportSlot)this.report.GetInlineSlot()).StyleSheet;
                    string originalName = this.report.GetStyleSheet();
                    string selectedName;
                    if (this.styleSheetComboBox.SelectedIndex == 0)
                    {
                        selectedName = string.Empty;
                    }
                    else
                    {
                        selectedName = this.styleSheetComboBox.SelectedItem.ToString();
                    }
                    PerpetuumSoft.Reporting.DOM.StyleSheet selectedStyleSheet;
                    selectedStyleSheet = Publishing.clsReport.LoadStyleSheet(selectedName);
                    this.report.SetStyleSheet(selectedName);
                    ((PerpetuumSoft.Reporting.Components.ReportSlot)this.report.GetInlineSlot()).StyleSheet = selectedStyleSheet;
                    ((PerpetuumSoft.Reporting.Components.ReportSlot)this.report.GetInlineSlot()).RenderDocument();
                    ReportViewerForm viewer = new ReportViewerForm(this.report);
                    try
                    {
                        viewer.ShowDialog(this);
                    }
                    finally
                    {
                        if (viewer != null)
                        {
                            ((System.IDisposable)viewer).Dispose();
                        }
                    }
                    ((PerpetuumSoft.Reporting.Components.ReportSlot)this.report.GetInlineSlot()).StyleSheet = originalStyleSheet;
                    this.report.SetStyleSheet(originalName);
                }
                catch (Exception ex)
                {
                    this.report.ShowError(ex);
                }
            }
            else
            {
                // FillDataSources returned false, so no preview is shown.
                UiHelper.ShowError(ResourceStrings.ResolveString(-1285052477));
            }
        }
        catch (Exception ex)
        {
            this.report.ShowError(ex);
        }
    }

    private void OnDataSourcesTreeMouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
    {
    }

    /// <summary>
    /// The name is removed from both collections, and the manager is reassigned so the designer's
    /// tree rebuilds. Hiding and re-showing the page forces a redraw.
    /// </summary>
    private void OnDeleteDataSource(object sender, EventArgs e)
    {
        string name = this.lastSelection.Node.Text;
        if (DialogResult.Yes == UiHelper.ShowMessage(ResourceStrings.ResolveString(-1285052523) + name + ResourceStrings.ResolveString(-1285312629), MessageBoxButtons.YesNo))
        {
            this.reportManager.DataSources.Remove(name);
            this.report.GetQueries().Remove(name);
            this.GetDesigner().DataSourceManager = this.reportManager.DataSources;
            this.dataSourcesPage.Visible = false;
            this.dataSourcesPage.Visible = true;
            this.SetSaveEnabled(true);
        }
    }

    private void OnAddDataSource(object sender, EventArgs e)
    {
        List<string> knownNames = new List<string>();
        foreach (string knownName in this.designer.DataSourceManager.GetKnownDataSourceNames())
        {
            knownNames.Add(knownName);
        }
        // The new source gets a base name made unique against all names the designer already
        // knows.
        string name = UiHelper.MakeUniqueName(ResourceStrings.ResolveString(-1285052588), knownNames);
        // The new job starts with the Jet OLE DB provider, and the dialog returns null if the user
        // cancels.
        ReportJob job = new ReportJob(name, null, ProviderType.JetOleDb, null, null, this.report, false, string.Empty, string.Empty);
        job = ReportFilterForm.ShowEditDialog(this, job, true);
        if (job != null)
        {
            this.reportManager.DataSources.Add(job.ReportName, job.GetDataSet());
            this.report.GetQueries().Add(job.ReportName, job);
            this.dataSourcesPage.Visible = false;
            this.dataSourcesPage.Visible = true;
            this.SetSaveEnabled(true);
        }
    }

    private void OnDesignerGiveFeedback(object sender, GiveFeedbackEventArgs e)
    {
        e.UseDefaultCursors = true;
    }

    /// <summary>
    /// The job is re-keyed under its possibly new ReportName in both collections. The designer
    /// document is saved and its text rewritten before the manager is reassigned, so the reloaded
    /// bindings already use the new name.
    /// </summary>
    private void OnEditDataSource(object sender, EventArgs e)
    {
        string oldName = this.lastSelection.Node.Text;
        ReportJob job = (ReportJob)this.report.GetQueries()[oldName];
        job = ReportFilterForm.ShowEditDialog(this, job, false);
        if (job != null)
        {
            this.reportManager.DataSources.Remove(oldName);
            this.report.GetQueries().Remove(oldName);
            this.reportManager.DataSources.Add(job.ReportName, job.GetDataSet());
            this.report.GetQueries().Add(job.ReportName, job);
            ((PerpetuumSoft.Reporting.Components.ReportSlot)this.report.GetInlineSlot()).SaveReport(this.GetDesigner().Document);
            string document = this.report.GetInlineSlot().DocumentStream;
            // Every occurrence of the prefix followed by the old name is replaced with the prefix
            // followed by the new name in the serialized document. This keeps bindings pointing at
            // the renamed source. For example, renaming "Query1" to "Orders" rewrites every
            // prefixed "Query1", but not a prefixed "Query10": a name (letters, digits and
            // underscores) matches only where no such character follows it.
            document = Regex.Replace(document, Regex.Escape(ResourceStrings.ResolveString(-1285052697) + oldName) + @"(?!\w)", match => ResourceStrings.ResolveString(-1285052697) + job.ReportName);
            this.report.GetInlineSlot().DocumentStream = document;
            this.GetDesigner().DataSourceManager = this.reportManager.DataSources;
            this.dataSourcesPage.Visible = false;
            this.dataSourcesPage.Visible = true;
            // Collapsing and expanding the node refreshes its children; expanding Nodes[0] relies
            // on the node having at least one child.
            this.lastSelection.Node.Collapse();
            this.lastSelection.Node.Expand();
            this.lastSelection.Node.Nodes[0].Expand();
            this.SetSaveEnabled(true);
            this.designer.BackColor = System.Drawing.Color.Black;
        }
    }

    private void OnTopPanelPaint(object sender, System.Windows.Forms.PaintEventArgs e)
    {
    }

    /// <summary>
    /// The chosen sheet is applied only to the designer's document for display. The report's stored
    /// style-sheet name changes only on save.
    /// </summary>
    private void OnStyleSheetChanged(object sender, EventArgs e)
    {
        if (!this.loading)
        {
            this.SetSaveEnabled(true);
            PerpetuumSoft.Reporting.DOM.StyleSheet styleSheet;
            if (this.styleSheetComboBox.SelectedIndex == 0)
            {
                styleSheet = Publishing.clsReport.LoadStyleSheet(string.Empty);
            }
            else
            {
                styleSheet = Publishing.clsReport.LoadStyleSheet(this.styleSheetComboBox.SelectedItem.ToString());
            }
            this.designer.Document.StyleSheet = styleSheet;
            this.designer.Refresh();
        }
    }
}
