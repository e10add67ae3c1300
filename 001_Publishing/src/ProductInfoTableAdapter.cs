using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using Publishing;

/// <summary>
/// Writes single rows of one table on the connection and transaction it was made with. The
/// insert, update and delete commands are derived by a command builder from the row's table.
/// </summary>
internal abstract class RowTableAdapter : Component
{
    private readonly OleDbConnection connection;
    private readonly OleDbTransaction transaction;
    private OleDbDataAdapter adapter;
    private OleDbCommandBuilder builder;

    protected RowTableAdapter(OleDbConnection connection, OleDbTransaction transaction)
    {
        this.connection = connection;
        this.transaction = transaction;
    }

    protected int UpdateDataRow(DataRow row)
    {
        if (adapter == null)
        {
            adapter = new OleDbDataAdapter("SELECT * FROM " + row.Table.TableName, connection);
            adapter.SelectCommand.Transaction = transaction;
            builder = new OleDbCommandBuilder(adapter);
        }
        return adapter.Update(new DataRow[] { row });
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
/// Saves the products an import map brings in.
/// </summary>
internal sealed class ProductInfoTableAdapter : RowTableAdapter
{
    internal ProductInfoTableAdapter(OleDbConnection connection, OleDbTransaction transaction)
        : base(connection, transaction)
    {
    }

    internal int UpdateRow(PublishingDataSet.solvoliaProductInfoRow row)
    {
        return UpdateDataRow(row);
    }
}

/// <summary>
/// Saves the contacts an import map brings in.
/// </summary>
internal sealed class LnTableAdapter : RowTableAdapter
{
    internal LnTableAdapter(OleDbConnection connection, OleDbTransaction transaction)
        : base(connection, transaction)
    {
    }

    internal int Update15(PublishingDataSet.solvoliaContactsRow row)
    {
        return UpdateDataRow(row);
    }
}
