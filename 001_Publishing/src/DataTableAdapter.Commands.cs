/*
 * Loads, saves and deletes order rows over an OLE DB connection whose connection string comes from
 * application settings. InitConnection and InitCommandCollection build the connection and a single
 * text select command, and Fill and GetData give that command to the data adapter as its
 * SelectCommand before filling a table. The Update overloads pass tables, a data set or rows
 * straight to the adapter. Delete sets the parameters of the adapter's delete command itself and
 * runs it directly, opening and closing the connection around the call as needed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;

public sealed partial class DataTableAdapter : Component
{
    [System.Diagnostics.DebuggerNonUserCode]
    private void InitConnection()
    {
        this.connection = new OleDbConnection();
        this.connection.ConnectionString = Publishing.Properties.Settings.Default.publishingConnectionString1;
    }

    [System.Diagnostics.DebuggerNonUserCode]
    private void InitCommandCollection()
    {
        this.commandCollection = new OleDbCommand[1];
        this.commandCollection[0] = new OleDbCommand();
        this.commandCollection[0].Connection = this.Connection();
        // The SQL text is resolved at run time through ResourceStrings rather than written here,
        // so changing the query means changing that resource entry.
        this.commandCollection[0].CommandText = ResourceStrings.ResolveString(-1285490506);
        this.commandCollection[0].CommandType = CommandType.Text;
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
    [DataObjectMethod(DataObjectMethodType.Fill, true)]
    public int Fill(Publishing.PublishingDataSet.OrderDataTable dataTable)
    {
        // The select command is reassigned on every call, so the adapter always fills from the
        // first entry of the command collection, whatever was set before.
        this.DataAdapter().SelectCommand = this.CommandCollection()[0];
        // When clearing is off, rows are merged into what the table already holds, and with a
        // primary key DataAdapter.Fill refreshes matching rows instead of adding duplicates. The
        // return value is the number of rows added or refreshed.
        if (this.GetClearBeforeFill())
        {
            dataTable.Clear();
        }
        int returnValue = this.DataAdapter().Fill(dataTable);
        return returnValue;
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
    [DataObjectMethod(DataObjectMethodType.Select, true)]
    public Publishing.PublishingDataSet.OrderDataTable GetData()
    {
        this.DataAdapter().SelectCommand = this.CommandCollection()[0];
        // A fresh table is created on each call, so no clear step is needed here, unlike in Fill.
        Publishing.PublishingDataSet.OrderDataTable dataTable = new Publishing.PublishingDataSet.OrderDataTable();
        this.DataAdapter().Fill(dataTable);
        return dataTable;
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
    public int Update(Publishing.PublishingDataSet.OrderDataTable dataTable)
    {
        return this.DataAdapter().Update(dataTable);
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
    public int Update(Publishing.PublishingDataSet dataSet)
    {
        // Only the table whose name is resolved from ResourceStrings is saved, and other tables in
        // the data set are left untouched. The result is the number of rows the adapter saved.
        return this.DataAdapter().Update(dataSet, ResourceStrings.ResolveString(-1285383608));
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
    public int Update(DataRow dataRow)
    {
        // Wrapping the single row in a one-element array reuses the adapter's array overload of
        // Update.
        return this.DataAdapter().Update(new DataRow[] { dataRow });
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
    public int Update(DataRow[] dataRows)
    {
        return this.DataAdapter().Update(dataRows);
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
    [DataObjectMethod(DataObjectMethodType.Delete, true)]
    public int Delete(int originalOrderID,
        int? originalColumn1, string originalColumn2, string originalColumn3, string originalColumn4,
        int? originalColumn5, string originalColumn6, string originalColumn7, string originalColumn8,
        int? originalColumn9, string originalColumn10, string originalColumn11, string originalColumn12,
        string originalColumn13, string originalColumn14,
        double? originalColumn15, double? originalColumn16, double? originalColumn17, double? originalColumn18,
        double? originalColumn19, double? originalColumn20, double? originalColumn21, double? originalColumn22,
        double? originalColumn23, double? originalColumn24, double? originalColumn25, double? originalColumn26,
        DateTime? originalColumn27, string originalColumn28,
        int? originalColumn29, int? originalColumn30, int? originalColumn31, int? originalColumn32, int? originalColumn33,
        DateTime? originalColumn34, DateTime? originalColumn35, DateTime? originalColumn36,
        double? originalColumn37, bool originalColumn38, string originalColumn39, int? originalColumn40,
        string originalColumn41, string originalColumn42, string originalColumn43, int? originalColumn44,
        string originalColumn45, string originalColumn46, string originalColumn47, string originalColumn48,
        string originalColumn49, bool originalColumn50, bool originalColumn51, int? originalColumn52,
        bool originalColumn53, int? originalColumn54, int? originalColumn55, bool originalColumn56,
        bool originalColumn57)
    {
        // Delete does not go through the adapter's row tracking. It executes the adapter's delete
        // command directly and fills that command's parameters by position.
        OleDbCommand deleteCommand = this.DataAdapter().DeleteCommand;
        deleteCommand.Parameters[0].Value = originalOrderID;

        // Each original value is matched by an "is null" flag followed by the value itself.
        object[] originalValues = new object[]
        {
            originalColumn1, originalColumn2, originalColumn3, originalColumn4, originalColumn5,
            originalColumn6, originalColumn7, originalColumn8, originalColumn9, originalColumn10,
            originalColumn11, originalColumn12, originalColumn13, originalColumn14, originalColumn15,
            originalColumn16, originalColumn17, originalColumn18, originalColumn19, originalColumn20,
            originalColumn21, originalColumn22, originalColumn23, originalColumn24, originalColumn25,
            originalColumn26, originalColumn27, originalColumn28, originalColumn29, originalColumn30,
            originalColumn31, originalColumn32, originalColumn33, originalColumn34, originalColumn35,
            originalColumn36, originalColumn37, originalColumn38, originalColumn39, originalColumn40,
            originalColumn41, originalColumn42, originalColumn43, originalColumn44, originalColumn45,
            originalColumn46, originalColumn47, originalColumn48, originalColumn49, originalColumn50,
            originalColumn51, originalColumn52, originalColumn53, originalColumn54, originalColumn55,
            originalColumn56, originalColumn57
        };
        // Parameter 0 holds the order ID, and original value i takes the pair of parameters at
        // 2*i+1 and 2*i+2. For i = 0 these are 1 and 2, and for the last value, i = 56, they are
        // 113 and 114, so the command needs at least 115 parameters in this order. A null nullable
        // argument boxes to null, which gives flag 1 and DBNull. The bool arguments are never
        // null, so their flag is always 0.
        for (int i = 0; i < originalValues.Length; i++)
        {
            object value = originalValues[i];
            deleteCommand.Parameters[2 * i + 1].Value = value == null ? 1 : 0;
            deleteCommand.Parameters[2 * i + 2].Value = value ?? DBNull.Value;
        }

        // Saving the earlier state lets the finally block close only a connection this method
        // opened itself, so a connection the caller already had open stays open.
        ConnectionState previousConnectionState = deleteCommand.Connection.State;
        if ((deleteCommand.Connection.State & ConnectionState.Open) != ConnectionState.Open)
        {
            deleteCommand.Connection.Open();
        }
        try
        {
            // Returns the affected row count reported by the provider for the delete command.
            int returnValue = deleteCommand.ExecuteNonQuery();
            return returnValue;
        }
        finally
        {
            if (previousConnectionState == ConnectionState.Closed)
            {
                deleteCommand.Connection.Close();
            }
        }
    }
}
