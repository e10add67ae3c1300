/*
 * Moves rows between a ProductSubjectsDataTable and an OLE DB source. The connection, the data
 * adapter and the single select command are each built on first access. InitAdapter gets the
 * connection through GetConnection, so all commands share one connection unless SetConnection
 * replaces it. FillTable and GetData run command 0 as the select, and the Update overloads let the
 * data adapter pick insert, update or delete for each row's state. InsertRecord, UpdateRecord and
 * DeleteRecord fill those same commands' parameters by index and run them directly, turning null
 * into DBNull and sending each nullable original as a 0/1 flag plus the value.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Diagnostics;
using Publishing;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
[global::System.ComponentModel.DesignerCategoryAttribute("code")]
[global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
    ", Version=8.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
[global::System.ComponentModel.DataObjectAttribute(true)]
[global::System.ComponentModel.ToolboxItem(true)]
[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
public sealed class MqTableAdapter : Component
{
    /// <summary>
    /// Built by InitAdapter on the first read of Adapter. It holds the table mapping and the
    /// insert, update and delete commands, while its SelectCommand is assigned on each fill from
    /// _commands.
    /// </summary>
    private OleDbDataAdapter _adapter;
    /// <summary>
    /// Shared by every command. InitConnection creates it from application settings unless
    /// SetConnection supplies one first.
    /// </summary>
    private OleDbConnection _connection;
    /// <summary>
    /// InitCommandCollection builds exactly one command, so index 0 is the only slot.
    /// </summary>
    private OleDbCommand[] _commands;

    /// <summary>
    /// When true, FillTable empties the table before fetching; when false, fetched rows are added
    /// to the rows already present.
    /// </summary>
    private bool _clearBeforeFill;

    /// <summary>
    /// Clearing before each fill is the default; call SetClearBeforeFill(false) to keep existing
    /// rows.
    /// </summary>
    [DebuggerNonUserCodeAttribute ()]
    public MqTableAdapter ()
    {
        SetClearBeforeFill(true);
    }

    /// <summary>
    /// The first read runs InitAdapter, which in turn may create the connection through
    /// GetConnection.
    /// </summary>
    private OleDbDataAdapter Adapter
    {
        get
        {
            if ((this._adapter == null))
            {
                this.InitAdapter();
            }
            return this._adapter;
        }
    }

    /// <summary>
    /// Creates the connection on first call but does not open it. The direct-command methods open
    /// it when needed, and Fill opens and closes a closed connection itself.
    /// </summary>
    internal OleDbConnection GetConnection()
    {
        if ((this._connection == null))
        {
            this.InitConnection();
        }
        return this._connection;
    }

    /// <summary>
    /// The connection is stored before Adapter or GetCommands is read. If either triggers lazy
    /// setup here, the new commands pick up this connection through GetConnection instead of
    /// building one from settings.
    /// </summary>
    internal void SetConnection(OleDbConnection value)
    {
        this._connection = value;
        if ((this.Adapter.InsertCommand != null))
        {
            this.Adapter.InsertCommand.Connection = value;
        }
        if ((this.Adapter.DeleteCommand != null))
        {
            this.Adapter.DeleteCommand.Connection = value;
        }
        if ((this.Adapter.UpdateCommand != null))
        {
            this.Adapter.UpdateCommand.Connection = value;
        }
        // Reaches every select command, including one GetCommands may have just built; null slots
        // are skipped.
        for (int i = 0; (i < this.GetCommands().Length); i = (i + 1))
        {
            if ((this.GetCommands()[i] != null))
            {
                this.GetCommands()[i].Connection = value;
            }
        }
    }

    /// <summary>
    /// Builds the select command array on first use.
    /// </summary>
    protected OleDbCommand[] GetCommands()
    {
        if ((this._commands == null))
        {
            this.InitCommandCollection();
        }
        return this._commands;
    }

    public bool GetClearBeforeFill()
    {
        return this._clearBeforeFill;
    }

    /// <summary>
    /// Affects only FillTable; GetData always starts from a new, empty table.
    /// </summary>
    public void SetClearBeforeFill(bool value)
    {
        this._clearBeforeFill = value;
    }

    /// <summary>
    /// Builds, in order, the table mapping and then the delete, insert and update commands, each
    /// bound to the shared connection. Parameter order matters because DeleteRecord, InsertRecord
    /// and UpdateRecord set values by position.
    /// </summary>
    [DebuggerNonUserCodeAttribute()]
    private void InitAdapter()
    {
        this._adapter = new OleDbDataAdapter();
        // Maps the source table onto the data set table, and four columns onto columns with
        // identical names on both sides, so Fill and Update match columns by name.
        DataTableMapping tableMapping = new DataTableMapping();
        tableMapping.SourceTable = global::ResourceStrings.ResolveString(-1285303456);
        tableMapping.DataSetTable = global::ResourceStrings.ResolveString(-1285383504);
        tableMapping.ColumnMappings.Add(global::ResourceStrings.ResolveString(-1285305198), global::ResourceStrings.ResolveString(-1285305198));
        tableMapping.ColumnMappings.Add(global::ResourceStrings.ResolveString(-1285336586), global::ResourceStrings.ResolveString(-1285336586));
        tableMapping.ColumnMappings.Add(global::ResourceStrings.ResolveString(-1285383505), global::ResourceStrings.ResolveString(-1285383505));
        tableMapping.ColumnMappings.Add(global::ResourceStrings.ResolveString(-1285316170), global::ResourceStrings.ResolveString(-1285316170));
        this._adapter.TableMappings.Add(tableMapping);
        // Delete parameters, in order: the first column's original value, then, for each of the
        // other three columns, a null flag followed by the original value.
        this._adapter.DeleteCommand = new OleDbCommand();
        this._adapter.DeleteCommand.Connection = this.GetConnection();
        this._adapter.DeleteCommand.CommandText = global::ResourceStrings.ResolveString(-1285501125);
        this._adapter.DeleteCommand.CommandType = CommandType.Text;
        // Constructor arguments after the type are size, direction, precision, scale, source
        // column, row version, null-mapping flag and a fixed value of null. When run through
        // Adapter.Update, each parameter reads the named column from the row's original version.
        this._adapter.DeleteCommand.Parameters.Add(new OleDbParameter(global::ResourceStrings.ResolveString(-1285295689), OleDbType.Integer, 0, ParameterDirection.Input, ((byte) (0)), ((byte) (0)), global::ResourceStrings.ResolveString(-1285305198), DataRowVersion.Original, false, null));
        // With null-mapping set to true, Adapter.Update sends 1 if the original value is null and
        // 0 otherwise, not the value itself. The next parameter carries the value of the same
        // column.
        this._adapter.DeleteCommand.Parameters.Add(new OleDbParameter(global::ResourceStrings.ResolveString(-1285396344), OleDbType.Integer, 0, ParameterDirection.Input, ((byte) (0)), ((byte) (0)), global::ResourceStrings.ResolveString(-1285336586), DataRowVersion.Original, true, null));
        this._adapter.DeleteCommand.Parameters.Add(new OleDbParameter(global::ResourceStrings.ResolveString(-1285396383), OleDbType.Integer, 0, ParameterDirection.Input, ((byte) (0)), ((byte) (0)), global::ResourceStrings.ResolveString(-1285336586), DataRowVersion.Original, false, null));
        this._adapter.DeleteCommand.Parameters.Add(new OleDbParameter(global::ResourceStrings.ResolveString(-1285501376), OleDbType.Integer, 0, ParameterDirection.Input, ((byte) (0)), ((byte) (0)), global::ResourceStrings.ResolveString(-1285383505), DataRowVersion.Original, true, null));
        this._adapter.DeleteCommand.Parameters.Add(new OleDbParameter(global::ResourceStrings.ResolveString(-1285501383), OleDbType.Integer, 0, ParameterDirection.Input, ((byte) (0)), ((byte) (0)), global::ResourceStrings.ResolveString(-1285383505), DataRowVersion.Original, false, null));
        this._adapter.DeleteCommand.Parameters.Add(new OleDbParameter(global::ResourceStrings.ResolveString(-1285301957), OleDbType.Integer, 0, ParameterDirection.Input, ((byte) (0)), ((byte) (0)), global::ResourceStrings.ResolveString(-1285316170), DataRowVersion.Original, true, null));
        this._adapter.DeleteCommand.Parameters.Add(new OleDbParameter(global::ResourceStrings.ResolveString(-1285301972), OleDbType.Integer, 0, ParameterDirection.Input, ((byte) (0)), ((byte) (0)), global::ResourceStrings.ResolveString(-1285316170), DataRowVersion.Original, false, null));
        // Insert supplies only the last three mapped columns; the first mapped column gets no
        // parameter.
        this._adapter.InsertCommand = new OleDbCommand();
        this._adapter.InsertCommand.Connection = this.GetConnection();
        this._adapter.InsertCommand.CommandText = global::ResourceStrings.ResolveString(-1285501424);
        this._adapter.InsertCommand.CommandType = CommandType.Text;
        // Reads current versions, since a newly added row has no original version.
        this._adapter.InsertCommand.Parameters.Add(new OleDbParameter(global::ResourceStrings.ResolveString(-1285336586), OleDbType.Integer, 0, ParameterDirection.Input, ((byte) (0)), ((byte) (0)), global::ResourceStrings.ResolveString(-1285336586), DataRowVersion.Current, false, null));
        this._adapter.InsertCommand.Parameters.Add(new OleDbParameter(global::ResourceStrings.ResolveString(-1285383505), OleDbType.Integer, 0, ParameterDirection.Input, ((byte) (0)), ((byte) (0)), global::ResourceStrings.ResolveString(-1285383505), DataRowVersion.Current, false, null));
        this._adapter.InsertCommand.Parameters.Add(new OleDbParameter(global::ResourceStrings.ResolveString(-1285316170), OleDbType.Integer, 0, ParameterDirection.Input, ((byte) (0)), ((byte) (0)), global::ResourceStrings.ResolveString(-1285316170), DataRowVersion.Current, false, null));
        // Parameters 0–2 are the new values of the three nullable columns. Parameters 3–9 repeat
        // the delete layout, so UpdateRecord's indices are DeleteRecord's shifted by three.
        this._adapter.UpdateCommand = new OleDbCommand();
        this._adapter.UpdateCommand.Connection = this.GetConnection();
        this._adapter.UpdateCommand.CommandText = global::ResourceStrings.ResolveString(-1285502544);
        this._adapter.UpdateCommand.CommandType = CommandType.Text;
        this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter(global::ResourceStrings.ResolveString(-1285336586), OleDbType.Integer, 0, ParameterDirection.Input, ((byte) (0)), ((byte) (0)), global::ResourceStrings.ResolveString(-1285336586), DataRowVersion.Current, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter(global::ResourceStrings.ResolveString(-1285383505), OleDbType.Integer, 0, ParameterDirection.Input, ((byte) (0)), ((byte) (0)), global::ResourceStrings.ResolveString(-1285383505), DataRowVersion.Current, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter(global::ResourceStrings.ResolveString(-1285316170), OleDbType.Integer, 0, ParameterDirection.Input, ((byte) (0)), ((byte) (0)), global::ResourceStrings.ResolveString(-1285316170), DataRowVersion.Current, false, null));
        // From here the parameters read original versions of the row, exactly as the delete
        // command does.
        this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter(global::ResourceStrings.ResolveString(-1285295689), OleDbType.Integer, 0, ParameterDirection.Input, ((byte) (0)), ((byte) (0)), global::ResourceStrings.ResolveString(-1285305198), DataRowVersion.Original, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter(global::ResourceStrings.ResolveString(-1285396344), OleDbType.Integer, 0, ParameterDirection.Input, ((byte) (0)), ((byte) (0)), global::ResourceStrings.ResolveString(-1285336586), DataRowVersion.Original, true, null));
        this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter(global::ResourceStrings.ResolveString(-1285396383), OleDbType.Integer, 0, ParameterDirection.Input, ((byte) (0)), ((byte) (0)), global::ResourceStrings.ResolveString(-1285336586), DataRowVersion.Original, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter(global::ResourceStrings.ResolveString(-1285501376), OleDbType.Integer, 0, ParameterDirection.Input, ((byte) (0)), ((byte) (0)), global::ResourceStrings.ResolveString(-1285383505), DataRowVersion.Original, true, null));
        this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter(global::ResourceStrings.ResolveString(-1285501383), OleDbType.Integer, 0, ParameterDirection.Input, ((byte) (0)), ((byte) (0)), global::ResourceStrings.ResolveString(-1285383505), DataRowVersion.Original, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter(global::ResourceStrings.ResolveString(-1285301957), OleDbType.Integer, 0, ParameterDirection.Input, ((byte) (0)), ((byte) (0)), global::ResourceStrings.ResolveString(-1285316170), DataRowVersion.Original, true, null));
        this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter(global::ResourceStrings.ResolveString(-1285301972), OleDbType.Integer, 0, ParameterDirection.Input, ((byte) (0)), ((byte) (0)), global::ResourceStrings.ResolveString(-1285316170), DataRowVersion.Original, false, null));
    }

    [DebuggerNonUserCodeAttribute()]
    private void InitConnection ()
    {
        this._connection = new OleDbConnection();
        // The connection string comes from application settings, and the connection is left
        // closed.
        this._connection.ConnectionString = global::Publishing.Properties.Settings.Default.publishingConnectionString1;
    }

    /// <summary>
    /// A single select command at index 0, used by both FillTable and GetData; its text is resolved
    /// from resources.
    /// </summary>
    [DebuggerNonUserCodeAttribute()]
    private void InitCommandCollection()
    {
        this._commands = new OleDbCommand[1];
        this._commands[0] = new OleDbCommand();
        this._commands[0].Connection = GetConnection();
        this._commands[0].CommandText = global::ResourceStrings.ResolveString(-1285502804);
        this._commands[0].CommandType = CommandType.Text;
    }

    /// <summary>
    /// Reassigns SelectCommand on every call so that Fill always runs command 0. Returns the count
    /// Fill reports, which is the rows added or refreshed in dataTable.
    /// </summary>
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
    public int FillTable(PublishingDataSet.ProductSubjectsDataTable dataTable)
    {
        this.Adapter.SelectCommand = this.GetCommands()[0];
        // With the default true, a table holding 10 stale rows is emptied first, so afterwards it
        // holds only the fetched rows.
        if ((this.GetClearBeforeFill() == true))
        {
            dataTable.Clear();
        }
        int returnValue = this.Adapter.Fill(dataTable);
        return returnValue;
    }

    /// <summary>
    /// Fills and returns a new table from command 0; no clearing is needed because the table starts
    /// empty.
    /// </summary>
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public PublishingDataSet.ProductSubjectsDataTable GetData()
    {
        this.Adapter.SelectCommand = this.GetCommands()[0];
        PublishingDataSet.ProductSubjectsDataTable dataTable = new PublishingDataSet.ProductSubjectsDataTable();
        this.Adapter.Fill(dataTable);
        return dataTable;
    }

    /// <summary>
    /// Sends each added, modified or deleted row through the matching insert, update or delete
    /// command, binding parameters from the mapped row versions. Returns the number of rows
    /// updated.
    /// </summary>
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int UpdateTable(PublishingDataSet.ProductSubjectsDataTable dataTable)
    {
        return this.Adapter.Update(dataTable);
    }

    /// <summary>
    /// Works like UpdateTable, but on the table in dataSet named by the same resource string as the
    /// mapping's DataSetTable, so only that table is written.
    /// </summary>
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int UpdateDataSet(PublishingDataSet dataSet)
    {
        return this.Adapter.Update(dataSet, global::ResourceStrings.ResolveString(-1285383504));
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public int UpdateRow(global::System.Data.DataRow dataRow)
    {
        // Wrapping the row in a one-element array lets the batch Update overload serve a single
        // row; an Unchanged row sends no command.
        return this.Adapter.Update(new global::System.Data.DataRow[] {
                    dataRow});
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public int UpdateRows(global::System.Data.DataRow[] dataRows)
    {
        return this.Adapter.Update(dataRows);
    }

    /// <summary>
    /// Runs the delete command directly from the given originals instead of from a DataRow,
    /// returning the rows affected reported by ExecuteNonQuery. Index 0 takes original_mq_id, and
    /// each nullable original fills a flag slot followed by a value slot.
    /// </summary>
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int DeleteRecord(int original_mq_id, global::System.Nullable<int> original_mf, global::System.Nullable<int> original_mquSender, global::System.Nullable<int> original_MyFolderOption)
    {
        this.Adapter.DeleteCommand.Parameters[0].Value = ((int)(original_mq_id));
        // With original_mf = 7, parameter 1 becomes 0 and parameter 2 becomes 7. With null, they
        // become 1 and DBNull, matching what Adapter.Update sends for the null-mapping pair.
        if ((original_mf.HasValue == true))
        {
            this.Adapter.DeleteCommand.Parameters[1].Value = ((object)(0));
            this.Adapter.DeleteCommand.Parameters[2].Value = ((int)(original_mf.Value));
        }
        else
        {
            this.Adapter.DeleteCommand.Parameters[1].Value = ((object)(1));
            this.Adapter.DeleteCommand.Parameters[2].Value = global::System.DBNull.Value;
        }
        if ((original_mquSender.HasValue == true))
        {
            this.Adapter.DeleteCommand.Parameters[3].Value = ((object)(0));
            this.Adapter.DeleteCommand.Parameters[4].Value = ((int)(original_mquSender.Value));
        }
        else
        {
            this.Adapter.DeleteCommand.Parameters[3].Value = ((object)(1));
            this.Adapter.DeleteCommand.Parameters[4].Value = global::System.DBNull.Value;
        }
        if ((original_MyFolderOption.HasValue == true))
        {
            this.Adapter.DeleteCommand.Parameters[5].Value = ((object)(0));
            this.Adapter.DeleteCommand.Parameters[6].Value = ((int)(original_MyFolderOption.Value));
        }
        else
        {
            this.Adapter.DeleteCommand.Parameters[5].Value = ((object)(1));
            this.Adapter.DeleteCommand.Parameters[6].Value = global::System.DBNull.Value;
        }
        // The state is remembered so that the finally block closes only a connection this method
        // opened; a connection the caller already opened stays open.
        ConnectionState previousConnectionState = this.Adapter.DeleteCommand.Connection.State;
        // Tests the Open bit of the flags value rather than equality, so any state with that bit
        // set counts as already open.
        if (((this.Adapter.DeleteCommand.Connection.State & ConnectionState.Open) 
            != ConnectionState.Open))
        {
            this.Adapter.DeleteCommand.Connection.Open();
        }
        try
        {
            int returnValue = this.Adapter.DeleteCommand.ExecuteNonQuery();
            return returnValue;
        }
        finally
        {
            // Runs even when ExecuteNonQuery throws, so a failed delete still closes a connection
            // this method opened.
            if ((previousConnectionState == ConnectionState.Closed))
            {
                this.Adapter.DeleteCommand.Connection.Close();
            }
        }
    }

    /// <summary>
    /// Binds the three values to insert parameters 0–2, turning null into DBNull, then runs the
    /// insert. It opens the connection only if needed and closes it only if this method opened it,
    /// as DeleteRecord does, and returns the rows affected.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public int InsertRecord(global::System.Nullable<int> mf, global::System.Nullable<int> mquSender, global::System.Nullable<int> myFolderOption)
    {
        // With mf = 3, parameter 0 gets 3; with myFolderOption = null, parameter 2 gets DBNull.
        if ((mf.HasValue == true))
        {
            this.Adapter.InsertCommand.Parameters[0].Value = ((int)(mf.Value));
        }
        else
        {
            this.Adapter.InsertCommand.Parameters[0].Value = global::System.DBNull.Value;
        }
        if ((mquSender.HasValue == true))
        {
            this.Adapter.InsertCommand.Parameters[1].Value = ((int)(mquSender.Value));
        }
        else
        {
            this.Adapter.InsertCommand.Parameters[1].Value = global::System.DBNull.Value;
        }
        if ((myFolderOption.HasValue == true))
        {
            this.Adapter.InsertCommand.Parameters[2].Value = ((int)(myFolderOption.Value));
        }
        else
        {
            this.Adapter.InsertCommand.Parameters[2].Value = global::System.DBNull.Value;
        }
        ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
        if (((this.Adapter.InsertCommand.Connection.State & ConnectionState.Open) 
            != ConnectionState.Open))
        {
            this.Adapter.InsertCommand.Connection.Open();
        }
        try
        {
            int returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            return returnValue;
        }
        finally
        {
            if ((previousConnectionState == ConnectionState.Closed))
            {
                this.Adapter.InsertCommand.Connection.Close();
            }
        }
    }

    /// <summary>
    /// New values go to parameters 0–2, with null as DBNull, and original_mq_id goes to 3. Each
    /// nullable original fills a flag/value pair at 4–5, 6–7 and 8–9. Returns the rows affected
    /// reported by ExecuteNonQuery.
    /// </summary>
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int UpdateRecord(global::System.Nullable<int> mf, global::System.Nullable<int> mquSender, global::System.Nullable<int> myFolderOption, int original_mq_id, global::System.Nullable<int> original_mf, global::System.Nullable<int> original_mquSender, global::System.Nullable<int> original_MyFolderOption)
    {
        if ((mf.HasValue == true))
        {
            this.Adapter.UpdateCommand.Parameters[0].Value = ((int)(mf.Value));
        }
        else
        {
            this.Adapter.UpdateCommand.Parameters[0].Value = global::System.DBNull.Value;
        }
        if ((mquSender.HasValue == true))
        {
            this.Adapter.UpdateCommand.Parameters[1].Value = ((int)(mquSender.Value));
        }
        else
        {
            this.Adapter.UpdateCommand.Parameters[1].Value = global::System.DBNull.Value;
        }
        if ((myFolderOption.HasValue == true))
        {
            this.Adapter.UpdateCommand.Parameters[2].Value = ((int)(myFolderOption.Value));
        }
        else
        {
            this.Adapter.UpdateCommand.Parameters[2].Value = global::System.DBNull.Value;
        }
        // The original key takes the first slot after the three new values.
        this.Adapter.UpdateCommand.Parameters[3].Value = ((int)(original_mq_id));
        if ((original_mf.HasValue == true))
        {
            this.Adapter.UpdateCommand.Parameters[4].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[5].Value = ((int)(original_mf.Value));
        }
        else
        {
            this.Adapter.UpdateCommand.Parameters[4].Value = ((object)(1));
            this.Adapter.UpdateCommand.Parameters[5].Value = global::System.DBNull.Value;
        }
        if ((original_mquSender.HasValue == true))
        {
            this.Adapter.UpdateCommand.Parameters[6].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[7].Value = ((int)(original_mquSender.Value));
        }
        else
        {
            this.Adapter.UpdateCommand.Parameters[6].Value = ((object)(1));
            this.Adapter.UpdateCommand.Parameters[7].Value = global::System.DBNull.Value;
        }
        // With original_MyFolderOption = null, parameter 8 is 1 and parameter 9 is DBNull; with 2,
        // parameter 8 is 0 and parameter 9 is 2.
        if ((original_MyFolderOption.HasValue == true))
        {
            this.Adapter.UpdateCommand.Parameters[8].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[9].Value = ((int)(original_MyFolderOption.Value));
        }
        else
        {
            this.Adapter.UpdateCommand.Parameters[8].Value = ((object)(1));
            this.Adapter.UpdateCommand.Parameters[9].Value = global::System.DBNull.Value;
        }
        // As in DeleteRecord, opens only a connection that is not open, and closes it in finally
        // only if it was Closed before.
        ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
        if (((this.Adapter.UpdateCommand.Connection.State & ConnectionState.Open) 
            != ConnectionState.Open))
        {
            this.Adapter.UpdateCommand.Connection.Open();
        }
        try
        {
            int returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
            return returnValue;
        }
        finally
        {
            if ((previousConnectionState == ConnectionState.Closed))
            {
                this.Adapter.UpdateCommand.Connection.Close();
            }
        }
    }
}
