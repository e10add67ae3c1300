// Stand-in for PerpetuumSoft Reporting's engine components (PerpetuumSoft.Reporting.Components
// ReportManager, ObjectPointerCollection, ReportSlot, InlineReportSlot, IReportSource): only the members
// the program calls. A slot keeps the report text; rendering makes a document of one blank page.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using PerpetuumSoft.Reporting.DOM;

namespace PerpetuumSoft.Reporting.Components
{
    public interface IReportSource
    {
        Document Document { get; }

        void RenderDocument();
    }

    public class ReportSlot : Component, IReportSource
    {
        internal string Template = string.Empty;

        public string ReportName { get; set; }

        public StyleSheet StyleSheet { get; set; }

        public Document Document { get; private set; }

        public Document LoadReport()
        {
            return new Document(Template);
        }

        public void SaveReport(Document document)
        {
            Template = document.Template;
        }

        public void RenderDocument()
        {
            Document document = LoadReport();
            document.StyleSheet = StyleSheet;
            document.Pages.Add(new Page());
            Document = document;
        }
    }

    public class InlineReportSlot : ReportSlot
    {
        public string DocumentStream
        {
            get { return Template; }
            set { Template = value; }
        }
    }

    public class ReportManager : Component
    {
        public ObjectPointerCollection DataSources { get; set; } = new ObjectPointerCollection(new string[0], new object[0]);

        public Collection<ReportSlot> Reports { get; } = new Collection<ReportSlot>();

        public string StringRegKey { get; set; }
    }

    /// <summary>
    /// Named data sources, in the order they were added.
    /// </summary>
    public class ObjectPointerCollection
    {
        private readonly List<string> names = new List<string>();
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public ObjectPointerCollection(string[] names, object[] values)
        {
            for (int i = 0; i < names.Length; i++)
            {
                Add(names[i], values[i]);
            }
        }

        public object this[string name]
        {
            get { return values[name]; }
            set
            {
                if (!values.ContainsKey(name))
                {
                    names.Add(name);
                }
                values[name] = value;
            }
        }

        public void Add(string name, object value)
        {
            values.Add(name, value);
            names.Add(name);
        }

        public void Remove(string name)
        {
            values.Remove(name);
            names.Remove(name);
        }

        public void Clear()
        {
            values.Clear();
            names.Clear();
        }

        public string[] GetKnownDataSourceNames()
        {
            return names.ToArray();
        }
    }
}
