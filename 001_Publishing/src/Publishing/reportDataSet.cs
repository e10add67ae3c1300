using System;
using System.Collections;
using System.Data;

namespace Publishing.Reports
{
    /// <summary>
    /// The tables of a report file: its version row (SysVer), its queries (Queries) and the source
    /// tables each query reads (SourceTables). clsReport reads and writes them by table name.
    /// </summary>
    public partial class reportDataSet : DataSet
    {
        private SysVerDataTable tableSysVer;
        private QueriesDataTable tableQueries;
        private SourceTablesDataTable tableSourceTables;

        public reportDataSet()
        {
            DataSetName = "reportDataSet";
            tableSysVer = new SysVerDataTable();
            tableQueries = new QueriesDataTable();
            tableSourceTables = new SourceTablesDataTable();
            Tables.Add(tableSysVer);
            Tables.Add(tableQueries);
            Tables.Add(tableSourceTables);
        }

        public SysVerDataTable GetSysVerTable()
        {
            return tableSysVer;
        }

        public QueriesDataTable GetQueriesTable()
        {
            return tableQueries;
        }

        public SourceTablesDataTable GetSourceTablesTable()
        {
            return tableSourceTables;
        }

        public partial class SysVerDataTable : DataTable, IEnumerable
        {
            public SysVerDataTable() : base("SysVer")
            {
                Columns.Add("MajorVer", typeof(int));
                Columns.Add("MinorVer", typeof(int));
                Columns.Add("BuildPart", typeof(int));
                Columns.Add("PrivatePart", typeof(int));
                Columns.Add("CompanyName", typeof(string));
                Columns.Add("ShowInMenu", typeof(bool));
                Columns.Add("ReportStyleSheet", typeof(string));
                Columns.Add("PerpetuumSoftReport", typeof(string));
            }

            public SysVerRow GetSysVerRowAt(int index)
            {
                return (SysVerRow)Rows[index];
            }

            public IEnumerator GetEnumerator()
            {
                return Rows.GetEnumerator();
            }

            protected override Type GetRowType()
            {
                return typeof(SysVerRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new SysVerRow(builder);
            }
        }

        public partial class QueriesDataTable : DataTable, IEnumerable
        {
            public QueriesDataTable() : base("Queries")
            {
                DataColumn queryId = Columns.Add("QueryID", typeof(int));
                queryId.AutoIncrement = true;
                queryId.AutoIncrementSeed = -1;
                queryId.AutoIncrementStep = -1;
                Columns.Add("QueryName", typeof(string));
                Columns.Add("Query", typeof(string));
                Columns.Add("SQL", typeof(string));
                Columns.Add("MSSQL", typeof(string));
                Columns.Add("QueryType", typeof(int));
                Columns.Add("IsRequired", typeof(bool));
                Columns.Add("ErrorMessage", typeof(string));
                PrimaryKey = new DataColumn[] { queryId };
            }

            public IEnumerator GetEnumerator()
            {
                return Rows.GetEnumerator();
            }

            protected override Type GetRowType()
            {
                return typeof(QueriesRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new QueriesRow(builder);
            }
        }

        public partial class SourceTablesDataTable : DataTable, IEnumerable
        {
            public SourceTablesDataTable() : base("SourceTables")
            {
                Columns.Add("QueryID", typeof(int));
                Columns.Add("TableName", typeof(string));
            }

            public IEnumerator GetEnumerator()
            {
                return Rows.GetEnumerator();
            }

            protected override Type GetRowType()
            {
                return typeof(SourceTablesRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new SourceTablesRow(builder);
            }
        }

        public partial class SysVerRow : DataRow
        {
            internal SysVerRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int MajorVer
            {
                get { return (int)this["MajorVer"]; }
                set { this["MajorVer"] = value; }
            }

            public int MinorVer
            {
                get { return (int)this["MinorVer"]; }
                set { this["MinorVer"] = value; }
            }

            public int BuildPart
            {
                get { return (int)this["BuildPart"]; }
                set { this["BuildPart"] = value; }
            }

            public int PrivatePart
            {
                get { return (int)this["PrivatePart"]; }
                set { this["PrivatePart"] = value; }
            }

            public string CompanyName
            {
                get { return (string)this["CompanyName"]; }
                set { this["CompanyName"] = value; }
            }

            public bool ShowInMenu
            {
                get { return (bool)this["ShowInMenu"]; }
                set { this["ShowInMenu"] = value; }
            }

            public string ReportStyleSheet
            {
                get { return (string)this["ReportStyleSheet"]; }
                set { this["ReportStyleSheet"] = value; }
            }

            public string PerpetuumSoftReport
            {
                get { return (string)this["PerpetuumSoftReport"]; }
                set { this["PerpetuumSoftReport"] = value; }
            }
        }

        public partial class QueriesRow : DataRow
        {
            internal QueriesRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int QueryID
            {
                get { return (int)this["QueryID"]; }
                set { this["QueryID"] = value; }
            }

            public string QueryName
            {
                get { return (string)this["QueryName"]; }
                set { this["QueryName"] = value; }
            }

            public string Query
            {
                get { return (string)this["Query"]; }
                set { this["Query"] = value; }
            }

            public string SQL
            {
                get { return (string)this["SQL"]; }
                set { this["SQL"] = value; }
            }

            public string MSSQL
            {
                get { return (string)this["MSSQL"]; }
                set { this["MSSQL"] = value; }
            }

            public int QueryType
            {
                get { return (int)this["QueryType"]; }
                set { this["QueryType"] = value; }
            }

            public bool IsRequired
            {
                get { return (bool)this["IsRequired"]; }
                set { this["IsRequired"] = value; }
            }

            public string ErrorMessage
            {
                get { return (string)this["ErrorMessage"]; }
                set { this["ErrorMessage"] = value; }
            }
        }

        public partial class SourceTablesRow : DataRow
        {
            internal SourceTablesRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int QueryID
            {
                get { return (int)this["QueryID"]; }
                set { this["QueryID"] = value; }
            }

            public string TableName
            {
                get { return (string)this["TableName"]; }
                set { this["TableName"] = value; }
            }
        }
    }
}
