/*
 * Reads and writes the Accounts table over OleDb, and defines RecordCancelEventArgs, a cancelable
 * event argument that carries a DataRecord. AccountsTableAdapter creates its connection, data
 * adapter and select command lazily on first use, through GetConnection, GetAdapter and
 * GetCommands. Fill and GetData run the single SELECT. UpdateTable, UpdateDataSet, UpdateRow and
 * UpdateRows hand changed rows to the adapter's insert, update and delete commands. Delete, Insert
 * and Update5 run those same commands directly with given values. The update and delete commands
 * also match each row's original values, so a row changed in the database since it was read is not
 * touched.
 */
using System;
public sealed class RecordCancelEventArgs : System.ComponentModel.CancelEventArgs
{
    private DataRecord record;
    /// <summary>
    /// The parameterless constructor is private, so every instance is built with a record.
    /// </summary>
    private RecordCancelEventArgs()
    {
    }

    public RecordCancelEventArgs(DataRecord record)
    {
        this.record = record;
    }

    /// <summary>
    /// Returns the record passed to the constructor.
    /// </summary>
    public DataRecord GetRecord()
    {
        return record;
    }
}

/// <summary>
/// A component wrapping one OleDbDataAdapter for the Accounts table; the attributes expose it to
/// the designer toolbox and as a data object.
/// </summary>
[
    global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0"),
    global::System.ComponentModel.DesignerCategory("code"),
    global::System.ComponentModel.ToolboxItem(true),
    global::System.ComponentModel.DataObjectAttribute(true),
    global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=8.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a"),
    global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")
]
public sealed class AccountsTableAdapter : global::System.ComponentModel.Component
{

    /// <summary>
    /// Created on the first GetAdapter call by InitAdapter; it holds the insert, update and delete
    /// commands.
    /// </summary>
    private global::System.Data.OleDb.OleDbDataAdapter adapter;

    /// <summary>
    /// Created by InitConnection from the application settings, unless SetConnection supplied one
    /// first.
    /// </summary>
    private global::System.Data.OleDb.OleDbConnection connection;

    /// <summary>
    /// Holds one SELECT command at index 0, created on the first GetCommands call.
    /// </summary>
    private global::System.Data.OleDb.OleDbCommand[] commandCollection;

    /// <summary>
    /// When true, Fill empties the table before loading; the constructor sets it to true.
    /// </summary>
    private bool clearBeforeFill;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public AccountsTableAdapter()
    {
        this.SetClearBeforeFill(true);
    }

    /// <summary>
    /// InitAdapter itself calls GetConnection, so the first call here also creates the connection
    /// if needed.
    /// </summary>
    private global::System.Data.OleDb.OleDbDataAdapter GetAdapter()
    {
        if ((this.adapter == null))
        {
            this.InitAdapter();
        }
        return this.adapter;
    }

    internal global::System.Data.OleDb.OleDbConnection GetConnection()
    {
        if ((this.connection == null))
        {
            this.InitConnection();
        }
        return this.connection;
    }

    /// <summary>
    /// Replaces the connection and points each existing command at it. Calling GetAdapter and
    /// GetCommands here builds them if absent, and they then pick up the connection just stored.
    /// </summary>
    internal void SetConnection(global::System.Data.OleDb.OleDbConnection value)
    {
        this.connection = value;
        if ((this.GetAdapter().InsertCommand != null))
        {
            this.GetAdapter().InsertCommand.Connection = value;
        }
        if ((this.GetAdapter().DeleteCommand != null))
        {
            this.GetAdapter().DeleteCommand.Connection = value;
        }
        if ((this.GetAdapter().UpdateCommand != null))
        {
            this.GetAdapter().UpdateCommand.Connection = value;
        }
        // GetCommands is called on each pass, but after the first call it returns the same array.
        for (int i = 0; (i < this.GetCommands().Length); i = (i + 1))
        {
            if ((this.GetCommands()[i] != null))
            {
                this.GetCommands()[i].Connection = value;
            }
        }
    }

    protected global::System.Data.OleDb.OleDbCommand[] GetCommands()
    {
        if ((this.commandCollection == null))
        {
            this.InitCommandCollection();
        }
        return this.commandCollection;
    }

    public bool IsClearBeforeFill()
    {
        return this.clearBeforeFill;
    }

    public void SetClearBeforeFill(bool value)
    {
        this.clearBeforeFill = value;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void InitAdapter()
    {
        this.adapter = new global::System.Data.OleDb.OleDbDataAdapter();
        // The mapping routes the result set named Table to the Accounts table of the data set,
        // column for column.
        global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
        tableMapping.SourceTable = "Table";
        tableMapping.DataSetTable = "Accounts";
        tableMapping.ColumnMappings.Add("AccountID", "AccountID");
        tableMapping.ColumnMappings.Add("Description", "Description");
        tableMapping.ColumnMappings.Add("RollOver", "RollOver");
        this.adapter.TableMappings.Add(tableMapping);
        this.adapter.DeleteCommand = new global::System.Data.OleDb.OleDbCommand();
        this.adapter.DeleteCommand.Connection = this.GetConnection();
        // Each ? is positional: OleDb binds parameters in the order they are added, not by name.
        // Each (? = 1 AND col IS NULL) OR (col = ?) pair lets a null original value still match.
        // The first ? of a pair is 1 when the original value was null.
        this.adapter.DeleteCommand.CommandText = "DELETE FROM `Accounts` WHERE ((`AccountID` = ?) AND ((? = 1 AND `Description` IS" +
            " NULL) OR (`Description` = ?)) AND ((? = 1 AND `RollOver` IS NULL) OR (`RollOver" +
            "` = ?)))";
        this.adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
        // Original_AccountID picks the row, and the following pairs check that Description and
        // RollOver still hold the values first read.
        this.adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_AccountID", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AccountID", global::System.Data.DataRowVersion.Original, false, null));
        // SourceColumnNullMapping is true here, so during Update the adapter sets this to 1 when
        // the original Description is null and 0 otherwise.
        this.adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_Description", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Description", global::System.Data.DataRowVersion.Original, true, null));
        this.adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_Description1", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Description", global::System.Data.DataRowVersion.Original, false, null));
        this.adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_RollOver", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RollOver", global::System.Data.DataRowVersion.Original, true, null));
        this.adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_RollOver1", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RollOver", global::System.Data.DataRowVersion.Original, false, null));
        this.adapter.InsertCommand = new global::System.Data.OleDb.OleDbCommand();
        this.adapter.InsertCommand.Connection = this.GetConnection();
        this.adapter.InsertCommand.CommandText = "INSERT INTO `Accounts` (`Description`, `RollOver`) VALUES (?," +
            " ?)";
        this.adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
        this.adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Description", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Description", global::System.Data.DataRowVersion.Current, false, null));
        this.adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("RollOver", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RollOver", global::System.Data.DataRowVersion.Current, false, null));
        this.adapter.UpdateCommand = new global::System.Data.OleDb.OleDbCommand();
        this.adapter.UpdateCommand.Connection = this.GetConnection();
        // New values come from the Current row version. The WHERE matches the delete's, so
        // parameters 2 to 6 here follow the delete's 0 to 4.
        this.adapter.UpdateCommand.CommandText = "UPDATE `Accounts` SET `Description` = ?, `RollOver` = ? WHERE " +
            "((`AccountID` = ?) AND ((? = 1 AND `Description` IS NULL) OR (`Description` = ?))" +
            " AND ((? = 1 AND `RollOver` IS NULL) OR (`RollOver` = ?)))";
        this.adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Description", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Description", global::System.Data.DataRowVersion.Current, false, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("RollOver", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RollOver", global::System.Data.DataRowVersion.Current, false, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_AccountID", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "AccountID", global::System.Data.DataRowVersion.Original, false, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_Description", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Description", global::System.Data.DataRowVersion.Original, true, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_Description1", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Description", global::System.Data.DataRowVersion.Original, false, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_RollOver", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RollOver", global::System.Data.DataRowVersion.Original, true, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_RollOver1", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "RollOver", global::System.Data.DataRowVersion.Original, false, null));
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void InitConnection()
    {
        this.connection = new global::System.Data.OleDb.OleDbConnection();
        // The connection string comes from the application settings and is read once, when the
        // connection is first needed.
        this.connection.ConnectionString = global::Publishing.Properties.Settings.Default.publishingConnectionString1;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void InitCommandCollection()
    {
        // Only one query exists, so the array has a single slot.
        this.commandCollection = new global::System.Data.OleDb.OleDbCommand[1];
        this.commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
        this.commandCollection[0].Connection = this.GetConnection();
        this.commandCollection[0].CommandText = "SELECT AccountID, Description, RollOver FROM Accounts";
        this.commandCollection[0].CommandType = global::System.Data.CommandType.Text;
    }

    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Fill(global::Publishing.PublishingDataSet.AccountsDataTable dataTable)
    {
        // The SELECT is assigned to the adapter on each call. The return value is the number of
        // rows loaded. With clearBeforeFill true, a table holding 10 rows that is refilled from 8
        // database rows ends with 8.
        this.GetAdapter().SelectCommand = this.GetCommands()[0];
        if ((this.IsClearBeforeFill() == true))
        {
            dataTable.Clear();
        }
        int returnValue = this.GetAdapter().Fill(dataTable);
        return returnValue;
    }

    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Publishing.PublishingDataSet.AccountsDataTable GetData()
    {
        // Always returns a new table, so clearBeforeFill plays no part here.
        this.GetAdapter().SelectCommand = this.GetCommands()[0];
        global::Publishing.PublishingDataSet.AccountsDataTable dataTable = new global::Publishing.PublishingDataSet.AccountsDataTable();
        this.GetAdapter().Fill(dataTable);
        return dataTable;
    }

    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int UpdateTable(global::Publishing.PublishingDataSet.AccountsDataTable dataTable)
    {
        // The adapter runs the insert, update or delete command for each Added, Modified or
        // Deleted row and returns the total rows affected.
        return this.GetAdapter().Update(dataTable);
    }

    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int UpdateDataSet(global::Publishing.PublishingDataSet dataSet)
    {
        // Only the table named Accounts in dataSet is processed.
        return this.GetAdapter().Update(dataSet, "Accounts");
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public int UpdateRow(global::System.Data.DataRow dataRow)
    {
        // Wraps the single row in an array so it goes through the same adapter path as UpdateRows.
        return this.GetAdapter().Update(new global::System.Data.DataRow[] {
                dataRow});
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public int UpdateRows(global::System.Data.DataRow[] dataRows)
    {
        return this.GetAdapter().Update(dataRows);
    }

    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Delete(int Original_AccountID, string Original_Description, bool Original_RollOver)
    {
        // Parameters are set by index, in the order InitAdapter added them. Index 1 is the
        // Description null flag: it is 1 with DBNull at index 2 when Original_Description is null,
        // and 0 with the string otherwise. RollOver is a bool, so its flag at index 3 is always 0.
        this.GetAdapter().DeleteCommand.Parameters[0].Value = ((int)(Original_AccountID));
        if ((Original_Description == null))
        {
            this.GetAdapter().DeleteCommand.Parameters[1].Value = ((object)(1));
            this.GetAdapter().DeleteCommand.Parameters[2].Value = global::System.DBNull.Value;
        }
        else
        {
            this.GetAdapter().DeleteCommand.Parameters[1].Value = ((object)(0));
            this.GetAdapter().DeleteCommand.Parameters[2].Value = ((string)(Original_Description));
        }
        this.GetAdapter().DeleteCommand.Parameters[3].Value = ((object)(0));
        this.GetAdapter().DeleteCommand.Parameters[4].Value = ((bool)(Original_RollOver));
        // The connection is opened only if not already open, and the finally block closes it only
        // if it was Closed before, so a connection the caller opened stays open.
        global::System.Data.ConnectionState previousConnectionState = this.GetAdapter().DeleteCommand.Connection.State;
        if (((this.GetAdapter().DeleteCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                    != global::System.Data.ConnectionState.Open))
        {
            this.GetAdapter().DeleteCommand.Connection.Open();
        }
        try
        {
            // Returns the number of rows deleted; 0 means no row matched both the id and the
            // original values.
            int returnValue = this.GetAdapter().DeleteCommand.ExecuteNonQuery();
            return returnValue;
        }
        finally
        {
            if ((previousConnectionState == global::System.Data.ConnectionState.Closed))
            {
                this.GetAdapter().DeleteCommand.Connection.Close();
            }
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
    public int Insert(string Description, bool RollOver)
    {
        // A null Description is sent as DBNull.
        if ((Description == null))
        {
            this.GetAdapter().InsertCommand.Parameters[0].Value = global::System.DBNull.Value;
        }
        else
        {
            this.GetAdapter().InsertCommand.Parameters[0].Value = ((string)(Description));
        }
        this.GetAdapter().InsertCommand.Parameters[1].Value = ((bool)(RollOver));
        // Same open-and-restore pattern as in Delete.
        global::System.Data.ConnectionState previousConnectionState = this.GetAdapter().InsertCommand.Connection.State;
        if (((this.GetAdapter().InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                    != global::System.Data.ConnectionState.Open))
        {
            this.GetAdapter().InsertCommand.Connection.Open();
        }
        try
        {
            int returnValue = this.GetAdapter().InsertCommand.ExecuteNonQuery();
            return returnValue;
        }
        finally
        {
            if ((previousConnectionState == global::System.Data.ConnectionState.Closed))
            {
                this.GetAdapter().InsertCommand.Connection.Close();
            }
        }
    }

    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
    public int Update5(string Description, bool RollOver, int Original_AccountID, string Original_Description, bool Original_RollOver)
    {
        // Parameters 0 and 1 carry the new values and 2 the id. Pairs 3/4 and 5/6 are the
        // original-value checks, set the same way as in Delete.
        if ((Description == null))
        {
            this.GetAdapter().UpdateCommand.Parameters[0].Value = global::System.DBNull.Value;
        }
        else
        {
            this.GetAdapter().UpdateCommand.Parameters[0].Value = ((string)(Description));
        }
        this.GetAdapter().UpdateCommand.Parameters[1].Value = ((bool)(RollOver));
        this.GetAdapter().UpdateCommand.Parameters[2].Value = ((int)(Original_AccountID));
        if ((Original_Description == null))
        {
            this.GetAdapter().UpdateCommand.Parameters[3].Value = ((object)(1));
            this.GetAdapter().UpdateCommand.Parameters[4].Value = global::System.DBNull.Value;
        }
        else
        {
            this.GetAdapter().UpdateCommand.Parameters[3].Value = ((object)(0));
            this.GetAdapter().UpdateCommand.Parameters[4].Value = ((string)(Original_Description));
        }
        this.GetAdapter().UpdateCommand.Parameters[5].Value = ((object)(0));
        this.GetAdapter().UpdateCommand.Parameters[6].Value = ((bool)(Original_RollOver));
        global::System.Data.ConnectionState previousConnectionState = this.GetAdapter().UpdateCommand.Connection.State;
        if (((this.GetAdapter().UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                    != global::System.Data.ConnectionState.Open))
        {
            this.GetAdapter().UpdateCommand.Connection.Open();
        }
        try
        {
            // Returns the number of rows updated; 0 when the stored values no longer match the
            // originals given.
            int returnValue = this.GetAdapter().UpdateCommand.ExecuteNonQuery();
            return returnValue;
        }
        finally
        {
            if ((previousConnectionState == global::System.Data.ConnectionState.Closed))
            {
                this.GetAdapter().UpdateCommand.Connection.Close();
            }
        }
    }
}
