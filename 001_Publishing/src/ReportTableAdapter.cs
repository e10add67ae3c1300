using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using Publishing.Reports;

/// <summary>
/// Reads and writes one table of a report file on the connection given to SetConnection. The
/// insert, update and delete commands are derived from the table's select by a command builder.
/// </summary>
internal abstract class ReportFileTableAdapter : Component
{
    private OleDbDataAdapter adapter;
    private OleDbCommandBuilder builder;

    protected abstract string TableName { get; }

    internal void SetConnection(OleDbConnection connection)
    {
        adapter = new OleDbDataAdapter("SELECT * FROM " + TableName, connection);
        builder = new OleDbCommandBuilder(adapter);
    }

    protected int Fill(DataTable table)
    {
        table.Clear();
        return adapter.Fill(table);
    }

    protected int Update(DataTable table)
    {
        return adapter.Update(table);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && adapter != null)
        {
            builder.Dispose();
            adapter.Dispose();
        }
        base.Dispose(disposing);
    }
}

/// <summary>
/// The Queries table of a report file.
/// </summary>
internal sealed class QueriesAdapter : ReportFileTableAdapter
{
    protected override string TableName => "Queries";

    internal int FillAllData(reportDataSet.QueriesDataTable table)
    {
        return Fill(table);
    }

    internal int UpdateAllData(reportDataSet dataSet)
    {
        return Update(dataSet.GetQueriesTable());
    }
}

/// <summary>
/// The SysVer table of a report file.
/// </summary>
internal sealed class ReportTableAdapter : ReportFileTableAdapter
{
    protected override string TableName => "SysVer";

    internal int FillAllData(reportDataSet.SysVerDataTable table)
    {
        return Fill(table);
    }

    internal int UpdateAllData(reportDataSet dataSet)
    {
        return Update(dataSet.GetSysVerTable());
    }
}

/// <summary>
/// The SourceTables table of a report file.
/// </summary>
internal sealed class ReportTableAdapter2 : ReportFileTableAdapter
{
    protected override string TableName => "SourceTables";

    internal int FillTable(reportDataSet.SourceTablesDataTable table)
    {
        return Fill(table);
    }

    internal int UpdateTable(reportDataSet.SourceTablesDataTable table)
    {
        return Update(table);
    }
}
