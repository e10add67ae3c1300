/*
 * Lists the report definition files (*.xml) under the report directory as a tree that mirrors its
 * subfolders, shows the selected report's parameters, and renders a preview on a background
 * thread. Selecting a report node loads its parameters into parameterPanel and raises
 * AutoOpenReport. On the next Application.Idle, CaptionChanger stores the parameters and report in
 * OpenReport and starts loaderThread. That thread builds, fills and renders the report, then hands
 * it back through SetControlsWithThreaad on the UI thread. The reports list holds every loaded
 * clsReport and is released on refresh and on close, and the selected name is kept in the
 * "Designer" registry value so it can be reselected next time.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Printing;
using System.Diagnostics;
using Microsoft.Win32;
using Syncfusion.Runtime.Serialization;
using System.Threading;
using Publishing;

public sealed class ReportBrowserForm : System.Windows.Forms.Form
{
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Button buttondelete;
    private System.Windows.Forms.Button newReportButton;
    private System.Windows.Forms.Button viewButton;
    private System.Windows.Forms.Button buttonopen;
    private System.Windows.Forms.Button duplicateButton;
    private System.Windows.Forms.Button closeButton;
    private System.Windows.Forms.TreeView treeView1;
    private ParameterPanel parameterPanel;
    private System.Windows.Forms.SplitContainer splitContainer1;
    /// <summary>
    /// When true, loadfiles skips reports whose names are not in MainForm.Instance.reportNames, and
    /// Load hides the create, design, import and delete buttons.
    /// </summary>
    internal bool restricted;
    /// <summary>
    /// Read from the registry on Load and written on each report selection; addit reselects the
    /// node whose text equals it, and an empty name matches nothing.
    /// </summary>
    private string selectedReportName;
    /// <summary>
    /// Set on the UI thread whenever a render is wanted and consumed by CaptionChanger on the next
    /// idle pass, so several requests in one burst start a single load.
    /// </summary>
    private bool AutoOpenReport;
    private Thread loaderThread;
    /// <summary>
    /// Set in FormClosed so that a loader thread still running neither starts work nor touches
    /// disposed controls.
    /// </summary>
    private bool m_bClosed;
    /// <summary>
    /// Two-element array read by the loader thread: index 0 is the parameter list, index 1 the
    /// clsReport; index 1 is released before the array is replaced.
    /// </summary>
    private object[] OpenReport;
    private SplashScreen nowloading;
    /// <summary>
    /// Right-click menu holding the single Import item built in the constructor.
    /// </summary>
    System.Windows.Forms.ContextMenu m_trcMenu = new ContextMenu();
    private List<clsReport> reports = new List<clsReport>();

    public ReportBrowserForm()
    {
        InitializeComponent();
        // The menu item borrows duplicateButton's caption but runs ImportReport; duplicateButton's
        // own Click runs DuplicateReport.
        MenuItem NewItem = new MenuItem(duplicateButton.Text);
        NewItem.Click += new EventHandler(ImportReport);
        m_trcMenu.MenuItems.Add(NewItem);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    #region Windows Form Designer generated code

    /// <summary>
    /// Besides layout, this wires inline handlers. newReportButton creates a clsReport and places
    /// it beside the selected report, inside a selected folder (taking the directory from its first
    /// child), or at the root. It keeps the report only if IsReady after preview. AfterSelect
    /// aborts any running loader and loads parameters, falling back to an empty list if that
    /// throws. It then raises AutoOpenReport; a folder selection instead hides the panel. Load
    /// restores the saved name, builds the tree and hooks Idle. FormClosed persists window state to
    /// the registry and releases every report.
    /// </summary>
    private void InitializeComponent()
    {
        System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("Reports");
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportBrowserForm));
        this.buttondelete = new System.Windows.Forms.Button();
        this.newReportButton = new System.Windows.Forms.Button();
        this.closeButton = new System.Windows.Forms.Button();
        this.viewButton = new System.Windows.Forms.Button();
        this.buttonopen = new System.Windows.Forms.Button();
        this.duplicateButton = new System.Windows.Forms.Button();
        this.treeView1 = new System.Windows.Forms.TreeView();
        this.parameterPanel = new ParameterPanel();
        this.splitContainer1 = new System.Windows.Forms.SplitContainer();
        this.splitContainer1.Panel1.SuspendLayout();
        this.splitContainer1.Panel2.SuspendLayout();
        this.splitContainer1.SuspendLayout();
        this.SuspendLayout();
        // 
        // buttondelete
        // 
        this.buttondelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.buttondelete.Location = new System.Drawing.Point(776, 157);
        this.buttondelete.Name = "buttondelete";
        this.buttondelete.Size = new System.Drawing.Size(75, 23);
        this.buttondelete.TabIndex = 10;
        this.buttondelete.Text = "Delete";
        this.buttondelete.UseVisualStyleBackColor = true;
        this.buttondelete.Click += new System.EventHandler(this.DeleteReport);
        // 
        // newReportButton
        // 
        this.newReportButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.newReportButton.Location = new System.Drawing.Point(775, 70);
        this.newReportButton.Name = "buttonrename";
        this.newReportButton.Size = new System.Drawing.Size(75, 23);
        this.newReportButton.TabIndex = 9;
        this.newReportButton.Text = "Duplicate";
        this.newReportButton.UseVisualStyleBackColor = true;
        this.newReportButton.Click += new System.EventHandler(
            delegate(object A_1, EventArgs A_2) 
            {
                parameterPanel.ApplyReportFilter();
                clsReport clrOld;
                List<string> naStuff = new List<string>(reports.Count);
                foreach (clsReport item in reports)
                {
                    naStuff.Add(item.GetReportName());
                }
                clsReport clrNew = new clsReport(naStuff);
                System.Windows.Forms.TreeNodeCollection nds;
                if (treeView1.SelectedNode == null)
                {
                    nds = treeView1.Nodes;
                    clrNew.SetDirectory(clsReport.GetReportDirectory());
                }
                else if (treeView1.SelectedNode.Tag == null)
                {
                    nds = treeView1.SelectedNode.Nodes;
                    clsReport clrtmp = (clsReport)treeView1.SelectedNode.Nodes[0].Tag;
                    clrNew.SetDirectory(clrtmp.GetDirectory());
                }
                else
                {
                    if (treeView1.SelectedNode.Parent == null)
                    {
                        nds = treeView1.Nodes;
                    }
                    else
                    {
                        nds = treeView1.SelectedNode.Parent.Nodes;
                    }
                    clrOld = (clsReport)treeView1.SelectedNode.Tag;
                    clrNew.SetDirectory(clrOld.GetDirectory());
                }
                clrNew.BuildReport();
                clrNew.ShowPreview(this);
                if (clrNew.IsReady())
                {
                    System.Windows.Forms.TreeNode ns = addit(nds, clrNew);
                    treeView1.SelectedNode = ns;
                    treeView1.Focus();
                }
            });
        // 
        // closeButton
        // 
        this.closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.closeButton.Location = new System.Drawing.Point(775, 12);
        this.closeButton.Name = "btnSaveAs";
        this.closeButton.Size = new System.Drawing.Size(75, 23);
        this.closeButton.TabIndex = 11;
        this.closeButton.Text = "SaveAs";
        this.closeButton.UseVisualStyleBackColor = true;
        this.closeButton.Click += new System.EventHandler(this.BtnCloseClick);
        // 
        // viewButton
        // 
        this.viewButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.viewButton.Location = new System.Drawing.Point(776, 41);
        this.viewButton.Name = "btnSave";
        this.viewButton.Size = new System.Drawing.Size(75, 23);
        this.viewButton.TabIndex = 8;
        this.viewButton.Text = "Save";
        this.viewButton.UseVisualStyleBackColor = true;
        this.viewButton.Click += new System.EventHandler(this.ViewReport);
        // 
        // buttonopen
        // 
        this.buttonopen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.buttonopen.Location = new System.Drawing.Point(775, 99);
        this.buttonopen.Name = "buttonopen";
        this.buttonopen.Size = new System.Drawing.Size(75, 23);
        this.buttonopen.TabIndex = 7;
        this.buttonopen.Text = "Design";
        this.buttonopen.UseVisualStyleBackColor = true;
        this.buttonopen.Click += new System.EventHandler(this.EditFile);
        // 
        // duplicateButton
        // 
        this.duplicateButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.duplicateButton.Location = new System.Drawing.Point(775, 128);
        this.duplicateButton.Name = "buttonimport";
        this.duplicateButton.Size = new System.Drawing.Size(75, 23);
        this.duplicateButton.TabIndex = 7;
        this.duplicateButton.Text = "Import";
        this.duplicateButton.UseVisualStyleBackColor = true;
        this.duplicateButton.Click += new System.EventHandler(this.DuplicateReport);
        // 
        // treeView1
        // 
        this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.treeView1.HideSelection = false;
        this.treeView1.Location = new System.Drawing.Point(0, 0);
        this.treeView1.Name = "treeView1";
        treeNode10.Name = "Reports";
        treeNode10.Text = "Reports";
        this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
        treeNode10});
        this.treeView1.Size = new System.Drawing.Size(189, 463);
        this.treeView1.TabIndex = 14;
        this.treeView1.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.TreeView1NodeMouseDoubleClick);
        this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(
            delegate(object A_1, System.Windows.Forms.TreeViewEventArgs A_2) 
            {
                parameterPanel.ApplyReportFilter();
                clsReport clrtmp = (clsReport)treeView1.SelectedNode.Tag;
                IndicateNowLoadingThatReport(false);
                if (loaderThread != null && loaderThread.ThreadState != System.Threading.ThreadState.Stopped)
                {
                    loaderThread.Abort();
                }
                if (clrtmp != null)
                {
                    EnableReportActions(true);
                    AutoOpenReport = true;
                    try
                    {
                        parameterPanel.LoadItems(clrtmp.GetAllParameters());
                    }
                    catch
                    {
                        parameterPanel.LoadItems(new List<ColumnDescriptor>());
                    }
                    selectedReportName = treeView1.SelectedNode.Text;
                    RegistryHelper.SetRegistryValue("Designer", selectedReportName);
                }
                else
                {
                    EnableReportActions(false);
                    parameterPanel.SetReport(null);
                    newReportButton.Enabled = true;
                }
                treeView1.Focus();
            });
        this.treeView1.Leave += new System.EventHandler(this.Treeview1Leave);
        this.treeView1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Treeview1MouseDown);
        this.treeView1.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.Treeview1BeforeSelect);
        // 
        // parameterPanel
        // 
        this.parameterPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.parameterPanel.Location = new System.Drawing.Point(0, 0);
        this.parameterPanel.Name = "rtie";
        this.parameterPanel.Size = new System.Drawing.Size(769, 463);
        this.parameterPanel.TabIndex = 12;
        // 
        // splitContainer1
        // 
        this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.splitContainer1.Location = new System.Drawing.Point(0, 0);
        this.splitContainer1.Name = "s";
        // 
        // splitContainer1.Panel1
        // 
        this.splitContainer1.Panel1.Controls.Add(this.treeView1);
        // 
        // splitContainer1.Panel2
        // 
        this.splitContainer1.Panel2.Controls.Add(this.closeButton);
        this.splitContainer1.Panel2.Controls.Add(this.buttondelete);
        this.splitContainer1.Panel2.Controls.Add(this.parameterPanel);
        this.splitContainer1.Panel2.Controls.Add(this.duplicateButton);
        this.splitContainer1.Panel2.Controls.Add(this.viewButton);
        this.splitContainer1.Panel2.Controls.Add(this.newReportButton);
        this.splitContainer1.Panel2.Controls.Add(this.buttonopen);
        this.splitContainer1.Size = new System.Drawing.Size(1055, 463);
        this.splitContainer1.SplitterDistance = 189;
        this.splitContainer1.TabIndex = 19;
        // 
        // ReportBrowserForm
        // 
        this.AcceptButton = this.viewButton;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.closeButton;
        this.ClientSize = new System.Drawing.Size(1055, 463);
        this.Controls.Add(this.splitContainer1);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.Name = "ReportDesigner";
        this.ShowInTaskbar = false;
        this.Text = "DashBook Pro Report Designer";
        this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
        this.Load += new System.EventHandler(
            delegate(object A_1, EventArgs A_2) 
            {
                selectedReportName = RegistryHelper.GetRegistryValueOrDefault("Designer", string.Empty).ToString();
                RefreshReports();
                clsReport.AddStatusHandler(new PairCallback(OnReportsChanged));
                EnableReportActions(false);
                newReportButton.Visible = !restricted;
                buttonopen.Visible = !restricted;
                duplicateButton.Visible = !restricted;
                buttondelete.Visible = !restricted;
                if (!restricted)
                {
                    this.Text = "DashBook Report Designer";
                }
                else
                {
                    this.Text = "DashBook Pro Report Designer";
                }
                Application.Idle += this.CaptionChanger;
                RegistryHelper.DeleteRegistryValue("ReportDesigner");
                parameterPanel.AddChangedHandler(new SignalCallback(
                    delegate(object changedItem) 
                    {
                        EnableReportActions(true);
                        AutoOpenReport = true;
                        IndicateNowLoadingThatReport(false);
                    }));
            });
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(
            delegate(object A_1, FormClosedEventArgs A_2) 
            {
                m_bClosed = true;
                if (loaderThread != null && loaderThread.ThreadState != System.Threading.ThreadState.Stopped)
                {
                    loaderThread.Abort();
                }
                RegistryKey sk = RegistryHelper.CreateKeyForPath("DataAccessApp." + this.Name);
                AppStateSerializer aa = new AppStateSerializer(SerializeMode.WindowsRegistry, (object)sk);
                aa.PersistNow();
                clsReport.RemoveStatusHandler(new PairCallback(OnReportsChanged));
                Application.Idle -= this.CaptionChanger;
                foreach (clsReport item in reports)
                {
                    item.ReleaseResources();
                }
                reports.Clear();
            });
        this.Resize += new System.EventHandler(this.ReportResize);
        this.splitContainer1.Panel1.ResumeLayout(false);
        this.splitContainer1.Panel2.ResumeLayout(false);
        this.splitContainer1.ResumeLayout(false);
        this.ResumeLayout(false);

    }

    #endregion

    /// <summary>
    /// Commits the parameter panel's filter before closing, as the other report actions do before
    /// acting.
    /// </summary>
    private void BtnCloseClick(object sender, EventArgs e)
    {
        parameterPanel.ApplyReportFilter();
        Close();
    }

    /// <summary>
    /// Reached only from the context menu, which Treeview1MouseDown shows only when a node is
    /// selected, so SelectedNode is not null here.
    /// </summary>
    private void ImportReport(object sender, EventArgs e)
    {
        System.Windows.Forms.DialogResult dRes;
        OpenFileDialog oFile = new OpenFileDialog();
        oFile.Filter = "DashBook (*.xml)|*.xml";
        dRes = oFile.ShowDialog(this);
        if (dRes == System.Windows.Forms.DialogResult.OK)
        {
            string sFilePath = oFile.FileName;
            string sFileName = Path.GetFileName(sFilePath);
            string sNodeText;
            // A report node is imported into its parent category; a folder node is the category
            // itself. A top-level report has no parent, and the copy goes into the report
            // directory itself.
            if (treeView1.SelectedNode.Tag != null)
            {
                sNodeText = treeView1.SelectedNode.Parent != null ? treeView1.SelectedNode.Parent.Text : string.Empty;
            }
            else
            {
                sNodeText = treeView1.SelectedNode.Text;
            }
            // Example: importing a.xml while report "Sales" in folder "Monthly" is selected gives
            // <report directory>\Monthly\a.xml.
            string sPath = Path.Combine(clsReport.GetReportDirectory(), sNodeText);
            sPath = Path.Combine(sPath, sFileName);

            bool goodReport = false;
            try
            {
                // Constructing a clsReport with true serves only as a format check; any exception
                // rejects the file, and the object is not kept.
                clsReport clrTest = new clsReport(sFilePath, true);
                goodReport = true;
            }
            catch
            {
                UiHelper.ShowMessage("The Report you are trying to import is not in the correct format, please use another file.");
            }
            if (goodReport)
            {
                try
                {
                    if (File.Exists(sPath))
                    {
                        UiHelper.ShowMessage("There is already a report by this name in this category. Please import the report to a new category or give it a new name and import to the same category.");
                    }
                    else
                    {
                        // File.Copy is never asked to overwrite, because an existing target is
                        // reported above instead; RefreshReports then rebuilds the whole tree so
                        // the new file appears.
                        File.Copy(sFilePath, sPath);
                        RefreshReports();
                    }
                }
                catch (Exception ex)
                {
                    UiHelper.ShowMessage("An Error although the file was a good report, has occured in the import process. Please see information here for details " + ex.Message);
                }
            }
        }
        oFile.Dispose();
    }

    /// <summary>
    /// Releases and forgets every loaded report before rescanning, so no clsReport outlives the
    /// tree node that referenced it; this also drops the designer's placeholder "Reports" node.
    /// </summary>
    private void RefreshReports()
    {
        foreach (clsReport item in reports)
        {
            item.ReleaseResources();
        }
        reports.Clear();
        treeView1.Nodes.Clear();
        DirectoryInfo d = new DirectoryInfo(clsReport.GetReportDirectory());
        loadfiles(d, null);
        treeView1.ExpandAll();

    }

    /// <summary>
    /// Setting SelectedNode here raises AfterSelect, which loads that report's parameters and
    /// schedules its render; if several reports share the saved name, the last one added stays
    /// selected.
    /// </summary>
    private System.Windows.Forms.TreeNode addit(System.Windows.Forms.TreeNodeCollection o, clsReport report)
    {
        System.Windows.Forms.TreeNode tempNode = o.Add(report.GetReportName());
        tempNode.Tag = report;
        if (selectedReportName.Length > 0 && tempNode.Text.Equals(selectedReportName))
        {
            treeView1.SelectedNode = tempNode;
        }
        reports.Add(report);
        return tempNode;
    }

    /// <summary>
    /// Recursive: tn is null for the report directory itself, so its files and folders go to the
    /// tree's root collection.
    /// </summary>
    private void loadfiles(DirectoryInfo o, System.Windows.Forms.TreeNode tn)
    {
        clsReport tempReport;
        foreach (FileInfo item in o.GetFiles("*.xml"))
        {
            try
            {                    
                // A file whose constructor throws is skipped silently, so a malformed XML file
                // just does not appear.
                tempReport = new clsReport(item.FullName,false);
                if (restricted && !MainForm.Instance.reportNames.Contains(tempReport.GetReportName()))
                {
                    continue;
                }
                if (tn == null)
                {
                    addit(treeView1.Nodes, tempReport);
                }
                else
                {
                    addit(tn.Nodes, tempReport);
                }
            }
            catch
            {
                //just do not add the report
            }
        }

        foreach (DirectoryInfo item in o.GetDirectories())
        {
            // A subfolder gets a node only if it or a folder below it holds *.xml files, and that
            // node is removed again when none of them loaded or passed the filter.
            if (item.GetFiles("*.xml", SearchOption.AllDirectories).Length > 0)
            {
                System.Windows.Forms.TreeNodeCollection tn1;
                if (tn == null)
                {
                    tn1 = treeView1.Nodes;
                }
                else
                {
                    tn1 = tn.Nodes;
                }
                System.Windows.Forms.TreeNode tn2 = tn1.Add(item.Name);
                loadfiles(item, tn2);
                if (tn2.Nodes.Count == 0)
                {
                    tn1.Remove(tn2);
                }
            }
        }
    }
    /// <summary>
    /// Runs on every Application.Idle but does work only when AutoOpenReport is set, so renders
    /// start on the UI thread after pending input has been handled.
    /// </summary>
    private void CaptionChanger(object A_1, EventArgs A_2)
    {
        if (AutoOpenReport)
        {
            AutoOpenReport = false;
            clsReport clrtmp = (clsReport)treeView1.SelectedNode.Tag;
            clsReport clrold;
            if (OpenReport != null)
            {
                clrold = (clsReport)OpenReport[1];
                if (clrold != null)
                {
                    clrold.ReleaseResources();
                }
            }
            OpenReport = new object[] { parameterPanel.Items, clrtmp };
            if (loaderThread != null && loaderThread.ThreadState != System.Threading.ThreadState.Stopped)
            {
                loaderThread.Abort();
                // Gives an aborted loader up to 1000 ms to end, pumping messages meanwhile; after
                // that the new thread is started regardless.
                DateTime TimeToStop = System.DateTime.Now.AddMilliseconds(1000.0);
                while (loaderThread.IsAlive && TimeToStop >= DateTime.Now)
                {
                    Application.DoEvents();
                }
            }
            // Steps must run in this order: BuildReport, then FillDataSources, then RenderReport.
            // Any exception hands null to SetControlsWithThreaad, so the panel is cleared instead
            // of showing a partial report.
            loaderThread = new Thread(delegate() 
            {
            if (m_bClosed)
            {
                return;
            }
            List<ColumnDescriptor> columns = (List<ColumnDescriptor>)OpenReport[0];
            clsReport clr = (clsReport)OpenReport[1];
            try
            {
                clr.BuildReport();
                clr.FillDataSources(columns);
                clr.RenderReport(columns);
                SetControlsWithThreaad(clr);
            }
            catch
            {
                SetControlsWithThreaad(null);
            }
            });
            loaderThread.Name = "Open the Current Report";
            loaderThread.Start();
            AutoOpenReport = false;
        }
    }

    /// <summary>
    /// Called from the loader thread; Invoke re-enters this method on the UI thread, and exceptions
    /// from Invoke are swallowed.
    /// </summary>
    private void SetControlsWithThreaad(clsReport CurrentReport)
    {
        if (m_bClosed)
        {
            return;
        }
        if (parameterPanel.InvokeRequired)
        {
            try
            {
                DisplayReportHandler d = new DisplayReportHandler(SetControlsWithThreaad);
                this.Invoke(d, new object[] { CurrentReport });
            }
            catch
            {
            }
        }
        else
        {
            parameterPanel.SetReport(CurrentReport);
            // With false, the buttons that act on a selected report become enabled again now that
            // loading has finished.
            EnableReportActions(false);
            IndicateNowLoadingThatReport(true);
            foreach (System.Windows.Forms.Control item in parameterPanel.Viewer.Controls)
            {
                if (item is PerpetuumSoft.Reporting.View.ReportViewer)
                {
                    PerpetuumSoft.Reporting.View.ReportViewer vw = (PerpetuumSoft.Reporting.View.ReportViewer)item;
                    if (null != vw.Document && vw.Document.Pages.Count > 1)
                    {
                        vw.NextPage();
                        vw.PreviousPage();
                    }
                }
            }
        }
    }

    /// <summary>
    /// Registered with clsReport.AddStatusHandler in Load and removed in FormClosed; any status
    /// change rebuilds the whole tree.
    /// </summary>
    private void OnReportsChanged(object A_1, object A_2)
    {
        
        RefreshReports();
    }
    /// <summary>
    /// Folder nodes have a null Tag and do nothing; the viewer opens only when IsValid passes, and
    /// it is disposed once OpenChildForm returns.
    /// </summary>
    private void ViewReport(object A_1, System.EventArgs A_2)
    {
        clsReport clrtmp = (clsReport)treeView1.SelectedNode.Tag;
        if (clrtmp != null)
        {
            parameterPanel.ApplyReportFilter();
            try
            {
                if (parameterPanel.IsValid())
                {
                    ReportViewerForm tempTip = new ReportViewerForm(clrtmp);
                    MainForm.Instance.OpenChildForm(tempTip);
                    tempTip.Dispose();
                }
            }
            catch (Exception ex)
            {
                UiHelper.ShowMessage("There was a problem with opening the Report." + Environment.NewLine + ex.Message);
            }
        }
    }
    private void EditFile(object A_1, System.EventArgs A_2)
    {
        clsReport clrtmp = (clsReport)treeView1.SelectedNode.Tag;
        if (clrtmp != null)
        {
            parameterPanel.ApplyReportFilter();
            // The file's write time before and after the designer runs decides whether the report
            // must be reloaded.
            System.DateTime OldfileTime = new System.IO.FileInfo(clrtmp.GetReportFilePath()).LastWriteTime;
            if (loaderThread != null)
            {
                if (System.Threading.ThreadState.Running == loaderThread.ThreadState)
                {
                    // A render cut short leaves the preview incomplete, so MinValue makes the
                    // later comparison count as changed and forces a reload.
                    OldfileTime = DateTime.MinValue;
                }
                loaderThread.Abort();
            }
            clrtmp.ShowPreview(this);
            DateTime Newfiletime = new System.IO.FileInfo(clrtmp.GetReportFilePath()).LastWriteTime;
            // Example: 10:00 before and 10:05 after compares as -1, so parameters are reloaded, a
            // render is scheduled, and the node is renamed.
            if (-1 == DateTime.Compare(OldfileTime, Newfiletime))
            {
                IndicateNowLoadingThatReport(false);
                try
                {
                    parameterPanel.LoadItems(clrtmp.GetAllParameters());
                }
                catch
                {
                    parameterPanel.LoadItems(new List<ColumnDescriptor>());
                }
                EnableReportActions(true);
                this.AutoOpenReport = true;
                treeView1.SelectedNode.Text = clrtmp.GetReportName();
                MainForm.Instance.RebuildReportMenu();
            }
        }
    }
    /// <summary>
    /// Enabled only when a report node is selected; if DeleteOutput throws, the error is shown and
    /// the tree and list stay unchanged.
    /// </summary>
    private void DeleteReport(object sender, EventArgs e)
    {
        clsReport clr = (clsReport)treeView1.SelectedNode.Tag;
        if (System.Windows.Forms.DialogResult.Yes == MessageBox.Show("Are you sure you want to delete this Report?", "Delete Selected Nodes", MessageBoxButtons.YesNo))
        {
            try
            {
                clr.DeleteOutput(true);
            }
            catch (Exception ex)
            {
                clr.ShowError(ex);
                return;
            }
            reports.Remove(clr);
            System.Windows.Forms.TreeNode parentNode = treeView1.SelectedNode.Parent;
            treeView1.SelectedNode.Remove();
            // Removes only the direct parent folder once it is empty; emptied folders higher up
            // remain until the next refresh.
            if (parentNode != null && parentNode.Nodes.Count == 0)
            {
                parentNode.Remove();
            }
            MainForm.Instance.RebuildReportMenu();
        }
        treeView1.Focus();
        EnableReportActions(false);
    }
    /// <summary>
    /// The argument means a render is pending, not that buttons are enabled. With a report selected
    /// and true, only Design (buttonopen) is enabled; with false, Import (duplicateButton), Delete
    /// and Save (viewButton) are enabled too. newReportButton follows only the argument, and the
    /// panel shows only for report nodes.
    /// </summary>
    private void EnableReportActions(bool enabled)
    {
        bool flag = treeView1.SelectedNode != null && treeView1.SelectedNode.Tag is clsReport;
        duplicateButton.Enabled = flag & !enabled;
        buttonopen.Enabled = flag;
        newReportButton.Enabled = !enabled;
        buttondelete.Enabled = flag & !enabled;
        viewButton.Enabled = flag & !enabled;
        parameterPanel.Visible = flag;
    }
    /// <summary>
    /// True ends the loading state by closing the splash and re-enabling the viewer; false shows at
    /// most one splash, and none for a folder node.
    /// </summary>
    private void IndicateNowLoadingThatReport(bool loaded)
    {
        if (loaded)
        {
            if (nowloading != null)
            {
                nowloading.Dispose();
            }
            nowloading = null;
            parameterPanel.Viewer.Enabled = true;
        }
        else
        {
            if (nowloading == null && treeView1.SelectedNode.Tag != null)
            {
                nowloading = new SplashScreen("Loading Report Now, Please wait.");
                nowloading.StartPosition = FormStartPosition.Manual;
                System.Drawing.Point pt = parameterPanel.PointToScreen(parameterPanel.Location);
                // Centers the splash over the panel: a 769x463 panel and a 300x100 splash give
                // offsets of 234 and 181.
                pt.Y += parameterPanel.Height / 2 - nowloading.Height / 2;
                pt.X += parameterPanel.Width / 2 - nowloading.Width / 2;
                nowloading.Location = pt;
                nowloading.Owner = this;
                UiHelper.ShowWindow(nowloading.Handle, (short)4);
            }
            parameterPanel.Viewer.Enabled = false;
        }
    }
    /// <summary>
    /// Folder nodes are ignored; report nodes are selected first so ViewReport reads the clicked
    /// node.
    /// </summary>
    private void TreeView1NodeMouseDoubleClick(object A_1, System.Windows.Forms.TreeNodeMouseClickEventArgs A_2)
    {
        if (A_2.Node.Tag == null)
        {
            return;
        }
        treeView1.SelectedNode = A_2.Node;
        ViewReport(A_1, A_2);
    }
    private void DuplicateReport(object sender, EventArgs e)
    {
        clsReport clrOld = (clsReport)treeView1.SelectedNode.Tag;

        if (null != clrOld)
        {
            parameterPanel.ApplyReportFilter();
            string sNewName;
            string sOldReportName = clrOld.GetReportFilePath();
            List<string> naStuff = new List<string>(reports.Count);
            foreach (clsReport item in reports)
            {
                naStuff.Add(item.GetReportName());
            }
            // Example: for "Sales", the name is "Copy of Sales"; if any loaded report already has
            // that name, it becomes "Copy of Sales (1)", then "(2)", and so on.
            sNewName = "Copy of " + clrOld.GetReportName();
            int iCount = 1;

            while (naStuff.Contains(sNewName))
            {
                sNewName = "Copy of " + clrOld.GetReportName() + " (" + iCount.ToString() + ")";
                iCount++;
            }

            sNewName = Path.Combine(clrOld.GetDirectory(), sNewName);
            sNewName = Path.ChangeExtension(sNewName, ".xml");
            File.Copy(sOldReportName, sNewName);
            FileInfo fDestInfo = new FileInfo(sNewName);
            if ((FileAttributes.ReadOnly == (fDestInfo.Attributes & FileAttributes.ReadOnly)))
            {
                // The copied file keeps the source's attributes, so read-only is cleared with XOR
                // only when it is set.
                fDestInfo.Attributes = fDestInfo.Attributes^FileAttributes.ReadOnly;
            }
            clrOld = new clsReport(sNewName,false);
            reports.Add(clrOld);
            System.Windows.Forms.TreeNode NewNode = new TreeNode(clrOld.GetReportName());
            NewNode.Tag = clrOld;
            System.Windows.Forms.TreeNodeCollection nds;
            if (treeView1.SelectedNode.Parent == null)
            {
                nds = treeView1.Nodes;
            }
            else
            {
                nds = treeView1.SelectedNode.Parent.Nodes;
            }
            // The copy is inserted directly after its source among the same siblings rather than
            // in scan order.
            int index = treeView1.SelectedNode.Index + 1;
            nds.Insert(index, NewNode);
            treeView1.SelectedNode = NewNode;
            treeView1.Focus();
            MainForm.Instance.RebuildReportMenu();
        }
    }
    private void Treeview1Leave(object A_1, System.EventArgs A_2)
    {
    }
    /// <summary>
    /// Re-entry guard for Treeview1CollapserFixed, cleared in its finally block.
    /// </summary>
    private bool Writingstartupxml = false;
    private void Treeview1BeforeSelect(object A_1, System.Windows.Forms.TreeViewCancelEventArgs A_2)
    {
        
    }
    private void Treeview1CollapserFixed(object A_1, System.EventArgs A_2)
    {
        if (Writingstartupxml)
        {
            return;
        }
        try
        {
            Writingstartupxml = true;
            RegistryKey sk = RegistryHelper.CreateKeyForPath("DataAccessApp." + this.Name);
            AppStateSerializer aa = new AppStateSerializer(SerializeMode.WindowsRegistry, (object)sk);
        }
        finally
        {
            Writingstartupxml = false;
        }
    }
    private void ReportResize(object A_1, System.EventArgs A_2)
    {
        // Re-lays out the parameter cells whenever the form resizes.
        parameterPanel.LayoutCells();
    }
    private void Treeview1MouseDown(object A_1, System.Windows.Forms.MouseEventArgs A_2)
    {
        // The menu acts on SelectedNode, not on the node under the cursor.
        if (A_2.Button == MouseButtons.Right && treeView1.SelectedNode != null)
        {
            m_trcMenu.Show(treeView1, A_2.Location);
        }
    }

    /// <summary>
    /// Matches SetControlsWithThreaad so Invoke can marshal it onto the UI thread.
    /// </summary>
    private delegate void DisplayReportHandler(clsReport report);
}
