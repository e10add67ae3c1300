// Stand-in for PerpetuumSoft Reporting's end-user designer (PerpetuumSoft.Reporting.Designer ReportDesigner
// and its tool windows; PerpetuumSoft.Reporting.Windows.Forms Action, ExecutingEventArgs, ProviderType): only the
// members the program calls. The design surface edits nothing, so a document attached to it is saved back
// unchanged. The tool bar holds the New, Open and Save buttons (Save disabled), and the data sources window
// lists the designer's data sources with their tables and columns on its second tab.
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using PerpetuumSoft.Reporting.Components;
using PerpetuumSoft.Reporting.DOM;

namespace PerpetuumSoft.Reporting.Windows.Forms
{
    public class ExecutingEventArgs : EventArgs
    {
        public bool Handled { get; set; }
    }

    /// <summary>
    /// The query type number of a data source read through OLE DB (Jet); ReportFilterForm stores the same
    /// number for the queries saved through it.
    /// </summary>
    public static class ProviderType
    {
        public const int JetOleDb = 2;
    }

    public class Action
    {
        public delegate void ExecutingEventHandler(object sender, ExecutingEventArgs e);

        // The stand-in designer has no commands of its own, so nothing runs an action.
#pragma warning disable CS0067
        public event ExecutingEventHandler Executing;
#pragma warning restore CS0067
    }
}

namespace PerpetuumSoft.Reporting.Designer
{
    using PerpetuumSoft.Reporting.Windows.Forms;

    public class ReportDesigner : UserControl
    {
        private ObjectPointerCollection dataSourceManager;

        internal event EventHandler DataSourcesChanged;

        public object DataSourceResolver { get; set; }

        public Document Document { get; set; }

        public int PageNumber { get; set; }

        public string StringRegKey { get; set; }

        public bool IsModified { get; private set; }

        public ObjectPointerCollection DataSourceManager
        {
            get { return dataSourceManager; }
            set
            {
                dataSourceManager = value;
                DataSourcesChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public ActionCollection Actions { get; } = new ActionCollection();

        public void AttachDocument(ReportSlot slot, Document document)
        {
            Document = document;
            IsModified = false;
        }
    }

    /// <summary>
    /// The designer's actions by name; an action is made the first time its name is asked for.
    /// </summary>
    public class ActionCollection
    {
        private readonly Dictionary<string, Action> actions = new Dictionary<string, Action>();

        public Action this[string name]
        {
            get
            {
                Action action;
                if (!actions.TryGetValue(name, out action))
                {
                    action = new Action();
                    actions.Add(name, action);
                }
                return action;
            }
        }
    }

    public class DesignerToolControl : UserControl
    {
        private ReportDesigner designer;

        public string Caption { get; set; }

        public ReportDesigner Designer
        {
            get { return designer; }
            set
            {
                designer = value;
                OnDesignerChanged();
            }
        }

        protected virtual void OnDesignerChanged()
        {
        }
    }

    public class DesignerToolBar : DesignerToolControl
    {
        public DesignerToolBar()
        {
            ToolBar toolBar = new ToolBar();
            toolBar.Buttons.Add("New");
            toolBar.Buttons.Add("Open");
            // Saving is offered once the document has changed, which the stand-in surface never does.
            ToolBarButton save = new ToolBarButton("Save");
            save.Enabled = false;
            toolBar.Buttons.Add(save);
            toolBar.Dock = DockStyle.Fill;
            Controls.Add(toolBar);
        }
    }

    public class DesignerToolBox : DesignerToolControl
    {
    }

    public class DesignerPropertyGrid : DesignerToolControl
    {
    }

    public class DesignerErrorList : DesignerToolControl
    {
    }

    public class DesignerDocumentTree : DesignerToolControl
    {
    }

    public class DesignerDataSourcesTree : DesignerToolControl
    {
        private readonly TreeView dataSourcesView = new TreeView();

        public DesignerDataSourcesTree()
        {
            TabControl tabs = new TabControl();
            tabs.Dock = DockStyle.Fill;
            tabs.TabPages.Add("Data");
            tabs.TabPages.Add("Data Sources");
            dataSourcesView.Dock = DockStyle.Fill;
            tabs.TabPages[1].Controls.Add(dataSourcesView);
            Panel panel = new Panel();
            panel.Dock = DockStyle.Fill;
            panel.Controls.Add(tabs);
            Controls.Add(panel);
        }

        protected override void OnDesignerChanged()
        {
            if (Designer != null)
            {
                Designer.DataSourcesChanged += (sender, e) => FillDataSources();
            }
            FillDataSources();
        }

        private void FillDataSources()
        {
            dataSourcesView.Nodes.Clear();
            if (Designer == null || Designer.DataSourceManager == null)
            {
                return;
            }
            foreach (string name in Designer.DataSourceManager.GetKnownDataSourceNames())
            {
                TreeNode sourceNode = dataSourcesView.Nodes.Add(name);
                DataSet dataSet = Designer.DataSourceManager[name] as DataSet;
                if (dataSet == null)
                {
                    continue;
                }
                foreach (DataTable table in dataSet.Tables)
                {
                    TreeNode tableNode = sourceNode.Nodes.Add(table.TableName);
                    foreach (DataColumn column in table.Columns)
                    {
                        tableNode.Nodes.Add(column.ColumnName);
                    }
                }
            }
        }
    }
}
