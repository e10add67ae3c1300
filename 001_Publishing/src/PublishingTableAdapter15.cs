/// <summary>
/// Moves rows between one table reached through an OleDb connection and the dataset's
/// ContactPhonesEmailsDataTable. The connection, the data adapter and the single select command are
/// each built lazily on first use by their Get accessors. The adapter's insert, update and delete
/// commands and the select command all share that one connection, and SetConnection swaps it on all
/// of them at once. Fill23 and GetData run the select through the adapter, and the Update methods
/// let the adapter pick insert, update or delete for each row by its state. DeleteRecord,
/// InsertRecord and UpdateRecord fill positional parameters by hand and execute one command
/// directly, opening the connection only when it is not already open and closing it afterwards only
/// if it started closed.
/// </summary>
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.ComponentModel.ToolboxItem(true)]
[System.ComponentModel.DataObjectAttribute(true)]
[System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesi" +
    "gner, Version=8.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
[System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
public sealed class PublishingTableAdapter15 : global::System.ComponentModel.Component {
    
    /// <summary>
    /// Created on the first GetAdapter call. It holds the table mapping and the insert, update and
    /// delete commands; its SelectCommand is attached from the command collection on each fill.
    /// </summary>
    private global::System.Data.OleDb.OleDbDataAdapter _adapter;
    
    /// <summary>
    /// Shared by every command. It is built from application settings on the first GetConnection
    /// call unless SetConnection supplied one first.
    /// </summary>
    private global::System.Data.OleDb.OleDbConnection _connection;
    
    /// <summary>
    /// One-element array whose only entry is the select command used by Fill23 and GetData.
    /// </summary>
    private global::System.Data.OleDb.OleDbCommand[] _commandCollection;
    
    /// <summary>
    /// When true, Fill23 empties the target table before loading. GetData does not read it because
    /// it always fills a new table.
    /// </summary>
    private bool _clearBeforeFill;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PublishingTableAdapter15() {
        // Defaults to clearing, so repeated Fill23 calls start from an empty table unless a caller
        // turns this off.
        this.SetClearBeforeFill(true);
    }

    /// <summary>
    /// Every member reaches the adapter through here, so InitAdapter runs only on first use.
    /// InitAdapter in turn pulls the connection through GetConnection.
    /// </summary>
    private global::System.Data.OleDb.OleDbDataAdapter GetAdapter() {
        if ((this._adapter == null)) {
            this.InitAdapter();
        }
        return this._adapter;
    }

    /// <summary>
    /// Returns the shared connection, creating it from settings only if none exists yet. It is not
    /// opened here.
    /// </summary>
    internal global::System.Data.OleDb.OleDbConnection GetConnection() {
        if ((this._connection == null)) {
            this.InitConnection();
        }
        return this._connection;
    }

    /// <summary>
    /// The field is set before GetAdapter is touched. If this call is what first builds the
    /// adapter, InitAdapter's GetConnection calls pick up the new connection instead of creating
    /// one from settings.
    /// </summary>
    internal void SetConnection(global::System.Data.OleDb.OleDbConnection value) {
        this._connection = value;
        // The null checks skip any command the adapter lacks; after InitAdapter all three are set.
        if ((this.GetAdapter().InsertCommand != null)) {
            this.GetAdapter().InsertCommand.Connection = value;
        }
        if ((this.GetAdapter().DeleteCommand != null)) {
            this.GetAdapter().DeleteCommand.Connection = value;
        }
        if ((this.GetAdapter().UpdateCommand != null)) {
            this.GetAdapter().UpdateCommand.Connection = value;
        }
        // The select command is reassigned too, so Fill23 and GetData run on the new connection.
        // If GetCommands builds the collection here, it already gets the new connection through
        // GetConnection.
        for (int i = 0; (i < this.GetCommands().Length); i = (i + 1)) {
            if ((this.GetCommands()[i] != null)) {
                ((global::System.Data.OleDb.OleDbCommand)(this.GetCommands()[i])).Connection = value;
            }
        }
    }

    /// <summary>
    /// Lazy accessor for the select command array; InitCommandCollection runs only while the field
    /// is still null.
    /// </summary>
    protected global::System.Data.OleDb.OleDbCommand[] GetCommands() {
        if ((this._commandCollection == null)) {
            this.InitCommandCollection();
        }
        return this._commandCollection;
    }

    /// <summary>
    /// Read by Fill23 on each call.
    /// </summary>
    public bool GetClearBeforeFill() {
        return this._clearBeforeFill;
    }

    /// <summary>
    /// Takes effect on the next Fill23 call.
    /// </summary>
    public void SetClearBeforeFill(bool value) {
        this._clearBeforeFill = value;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void InitAdapter() {
        // Builds a fresh adapter. GetAdapter calls this only when the field is null.
        this._adapter = new global::System.Data.OleDb.OleDbDataAdapter();
        // The mapping routes rows from the source table name to the dataset table name, both
        // resolved from ResourceStrings. UpdateDataSet later looks the table up by that same
        // dataset-table string.
        global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
        tableMapping.SourceTable = ResourceStrings.ResolveString(-1285303456);
        tableMapping.DataSetTable = ResourceStrings.ResolveString(-1285326298);
        // Six columns, each mapped to an identical name on both sides, so each result column lands
        // in the DataTable column of the same name.
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285326335), ResourceStrings.ResolveString(-1285326335));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285326182), ResourceStrings.ResolveString(-1285326182));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285314682), ResourceStrings.ResolveString(-1285314682));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285388807), ResourceStrings.ResolveString(-1285388807));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285355507), ResourceStrings.ResolveString(-1285355507));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285316170), ResourceStrings.ResolveString(-1285316170));
        // Registering the mapping here is what lets Fill and Update translate between the source
        // table and the DataTable.
        this._adapter.TableMappings.Add(tableMapping);
        // Delete takes 11 parameters: the original value of the first mapped column, then a pair
        // for each of the other five columns.
        this._adapter.DeleteCommand = new global::System.Data.OleDb.OleDbCommand();
        this._adapter.DeleteCommand.Connection = this.GetConnection();
        this._adapter.DeleteCommand.CommandText = ResourceStrings.ResolveString(-1285402574);
        this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
        // OleDb binds text-command parameters by position, not by name. The order they are added
        // must therefore match the order of markers in the command text and the indices
        // DeleteRecord writes to.
        this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285401918), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285326335), global::System.Data.DataRowVersion.Original, false, null));
        // A parameter with sourceColumnNullMapping true carries a null flag instead of the column
        // value. During adapter Update it receives 1 when the row's original value is null and 0
        // otherwise, and the next parameter carries the original value itself.
        this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285403812), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285326182), global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285403847), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285326182), global::System.Data.DataRowVersion.Original, false, null));
        this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285298209), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285314682), global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285298250), global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285314682), global::System.Data.DataRowVersion.Original, false, null));
        this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285401951), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285388807), global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285401962), global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285388807), global::System.Data.DataRowVersion.Original, false, null));
        this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285401975), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285355507), global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285401986), global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285355507), global::System.Data.DataRowVersion.Original, false, null));
        this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285301957), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285316170), global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285301972), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285316170), global::System.Data.DataRowVersion.Original, false, null));
        // Insert takes five Current-version parameters in column order. The first mapped column,
        // used only as an Original value in delete and update, is not sent.
        this._adapter.InsertCommand = new global::System.Data.OleDb.OleDbCommand();
        this._adapter.InsertCommand.Connection = this.GetConnection();
        this._adapter.InsertCommand.CommandText = ResourceStrings.ResolveString(-1285402031);
        this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
        // Parameter names here reuse the column strings, but with OleDb only their position
        // matters.
        this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285326182), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285326182), global::System.Data.DataRowVersion.Current, false, null));
        this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285314682), global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285314682), global::System.Data.DataRowVersion.Current, false, null));
        this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285388807), global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285388807), global::System.Data.DataRowVersion.Current, false, null));
        this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285355507), global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285355507), global::System.Data.DataRowVersion.Current, false, null));
        this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285316170), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285316170), global::System.Data.DataRowVersion.Current, false, null));
        // Update takes 16 parameters: five new values from the Current row version, then the same
        // 11 Original-version parameters as the delete command, in the same order.
        this._adapter.UpdateCommand = new global::System.Data.OleDb.OleDbCommand();
        this._adapter.UpdateCommand.Connection = this.GetConnection();
        this._adapter.UpdateCommand.CommandText = ResourceStrings.ResolveString(-1285399081);
        this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285326182), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285326182), global::System.Data.DataRowVersion.Current, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285314682), global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285314682), global::System.Data.DataRowVersion.Current, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285388807), global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285388807), global::System.Data.DataRowVersion.Current, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285355507), global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285355507), global::System.Data.DataRowVersion.Current, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285316170), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285316170), global::System.Data.DataRowVersion.Current, false, null));
        // From here on the list repeats the delete command's parameters one for one, so
        // UpdateRecord's indices 5 to 15 line up with DeleteRecord's 0 to 10.
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285401918), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285326335), global::System.Data.DataRowVersion.Original, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285403812), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285326182), global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285403847), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285326182), global::System.Data.DataRowVersion.Original, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285298209), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285314682), global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285298250), global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285314682), global::System.Data.DataRowVersion.Original, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285401951), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285388807), global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285401962), global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285388807), global::System.Data.DataRowVersion.Original, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285401975), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285355507), global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285401986), global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285355507), global::System.Data.DataRowVersion.Original, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285301957), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285316170), global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285301972), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285316170), global::System.Data.DataRowVersion.Original, false, null));
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void InitConnection() {
        // Created closed; the methods that execute commands open it on demand.
        this._connection = new global::System.Data.OleDb.OleDbConnection();
        // The connection string is copied from the application settings entry when the connection
        // is first needed. Later changes to that setting do not reach an existing connection.
        this._connection.ConnectionString = global::Publishing.Properties.Settings.Default.publishingConnectionString1;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void InitCommandCollection() {
        // Only one query exists, so the array has a single slot that both Fill23 and GetData use.
        this._commandCollection = new global::System.Data.OleDb.OleDbCommand[1];
        this._commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
        this._commandCollection[0].Connection = this.GetConnection();
        // Plain text SQL resolved from ResourceStrings. No parameters are added, so Fill23 and
        // GetData pass none.
        this._commandCollection[0].CommandText = ResourceStrings.ResolveString(-1285399530);
        this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public int Fill23(Publishing.PublishingDataSet.ContactPhonesEmailsDataTable dataTable) {
        // Attaches the select command before each fill, since InitAdapter leaves the adapter
        // without one.
        this.GetAdapter().SelectCommand = this.GetCommands()[0];
        // With the flag on, existing rows are dropped first. With it off, Fill adds to or
        // refreshes the rows already there.
        if ((this.GetClearBeforeFill() == true)) {
            dataTable.Clear();
        }
        // Fill opens and closes the connection itself if it was closed. It returns the number of
        // rows added or refreshed; for example, a query returning 12 rows into a cleared table
        // gives 12.
        int returnValue = this.GetAdapter().Fill(dataTable);
        return returnValue;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public Publishing.PublishingDataSet.ContactPhonesEmailsDataTable GetData() {
        // Same select as Fill23.
        this.GetAdapter().SelectCommand = this.GetCommands()[0];
        // A brand-new table, so the clear flag plays no part and the caller owns the result; the
        // row count from Fill is discarded.
        Publishing.PublishingDataSet.ContactPhonesEmailsDataTable dataTable = new Publishing.PublishingDataSet.ContactPhonesEmailsDataTable();
        this.GetAdapter().Fill(dataTable);
        return dataTable;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public int UpdateTable(Publishing.PublishingDataSet.ContactPhonesEmailsDataTable dataTable) {
        // The adapter runs the insert, update or delete command for each changed row according to
        // its RowState and returns the count of rows it processed; unchanged rows are skipped.
        return this.GetAdapter().Update(dataTable);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public int UpdateDataSet(Publishing.PublishingDataSet dataSet) {
        // Only the table named by the mapping's dataset-table string is saved; other tables in the
        // dataset are left untouched.
        return this.GetAdapter().Update(dataSet, ResourceStrings.ResolveString(-1285326298));
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public int UpdateRow(global::System.Data.DataRow dataRow) {
        // Wraps the single row in an array so the same per-row dispatch as UpdateRows applies.
        return this.GetAdapter().Update(new global::System.Data.DataRow[] {
                    dataRow});
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public int UpdateRows(global::System.Data.DataRow[] dataRows) {
        // Rows are dispatched one by one with the same insert, update or delete choice as
        // UpdateTable.
        return this.GetAdapter().Update(dataRows);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public int DeleteRecord(int Original_ID, global::System.Nullable<int> Original_ContactID, string Original_Field1, string Original_Field2, string Original_Field3, global::System.Nullable<int> Original_Field4) {
        // Parameter 0 matches the key column's original value. It has no null flag, so Original_ID
        // is always sent as an int.
        this.GetAdapter().DeleteCommand.Parameters[0].Value = ((int)(Original_ID));
        // Each nullable original value fills a flag/value pair: flag 0 with the value when
        // present, flag 1 with DBNull when absent. For example, Original_ContactID = 42 sets
        // parameters 1 and 2 to 0 and 42, while null sets them to 1 and DBNull.
        if ((Original_ContactID.HasValue == true)) {
            this.GetAdapter().DeleteCommand.Parameters[1].Value = ((object)(0));
            this.GetAdapter().DeleteCommand.Parameters[2].Value = ((int)(Original_ContactID.Value));
        }
        else {
            this.GetAdapter().DeleteCommand.Parameters[1].Value = ((object)(1));
            this.GetAdapter().DeleteCommand.Parameters[2].Value = global::System.DBNull.Value;
        }
        // Strings follow the same pattern with null, not empty, as the absent case. An empty
        // string sets flag 0 and sends the empty string.
        if ((Original_Field1 == null)) {
            this.GetAdapter().DeleteCommand.Parameters[3].Value = ((object)(1));
            this.GetAdapter().DeleteCommand.Parameters[4].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().DeleteCommand.Parameters[3].Value = ((object)(0));
            this.GetAdapter().DeleteCommand.Parameters[4].Value = ((string)(Original_Field1));
        }
        if ((Original_Field2 == null)) {
            this.GetAdapter().DeleteCommand.Parameters[5].Value = ((object)(1));
            this.GetAdapter().DeleteCommand.Parameters[6].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().DeleteCommand.Parameters[5].Value = ((object)(0));
            this.GetAdapter().DeleteCommand.Parameters[6].Value = ((string)(Original_Field2));
        }
        if ((Original_Field3 == null)) {
            this.GetAdapter().DeleteCommand.Parameters[7].Value = ((object)(1));
            this.GetAdapter().DeleteCommand.Parameters[8].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().DeleteCommand.Parameters[7].Value = ((object)(0));
            this.GetAdapter().DeleteCommand.Parameters[8].Value = ((string)(Original_Field3));
        }
        // Original_Field4 fills the last pair, indices 9 and 10, completing all 11 parameters.
        if ((Original_Field4.HasValue == true)) {
            this.GetAdapter().DeleteCommand.Parameters[9].Value = ((object)(0));
            this.GetAdapter().DeleteCommand.Parameters[10].Value = ((int)(Original_Field4.Value));
        }
        else {
            this.GetAdapter().DeleteCommand.Parameters[9].Value = ((object)(1));
            this.GetAdapter().DeleteCommand.Parameters[10].Value = global::System.DBNull.Value;
        }
        // The state is recorded before opening so the finally block can tell whether this method
        // opened the connection.
        global::System.Data.ConnectionState previousConnectionState = this.GetAdapter().DeleteCommand.Connection.State;
        // Tested with a bit mask so any state that includes Open is left alone. A closed
        // connection is opened here, and Open can throw before the command runs.
        if (((this.GetAdapter().DeleteCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                    != global::System.Data.ConnectionState.Open)) {
            this.GetAdapter().DeleteCommand.Connection.Open();
        }
        int returnValue;
        try {
            // The count returned is the driver's affected-row count; no exception is raised when
            // it is 0.
            returnValue = this.GetAdapter().DeleteCommand.ExecuteNonQuery();
        }
        finally {
            // Only a connection that was Closed beforehand is closed again, so one a caller opened
            // stays open. This runs even when the command throws.
            if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                this.GetAdapter().DeleteCommand.Connection.Close();
            }
        }
        return returnValue;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public int InsertRecord(global::System.Nullable<int> ContactID, string Field1, string Field2, string Field3, global::System.Nullable<int> Field4) {
        // New values take no flags: each present value is sent as is and each null becomes DBNull,
        // filling indices 0 to 4.
        if ((ContactID.HasValue == true)) {
            this.GetAdapter().InsertCommand.Parameters[0].Value = ((int)(ContactID.Value));
        }
        else {
            this.GetAdapter().InsertCommand.Parameters[0].Value = global::System.DBNull.Value;
        }
        // An empty string is not null, so it is stored as an empty string rather than DBNull.
        if ((Field1 == null)) {
            this.GetAdapter().InsertCommand.Parameters[1].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().InsertCommand.Parameters[1].Value = ((string)(Field1));
        }
        if ((Field2 == null)) {
            this.GetAdapter().InsertCommand.Parameters[2].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().InsertCommand.Parameters[2].Value = ((string)(Field2));
        }
        if ((Field3 == null)) {
            this.GetAdapter().InsertCommand.Parameters[3].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().InsertCommand.Parameters[3].Value = ((string)(Field3));
        }
        if ((Field4.HasValue == true)) {
            this.GetAdapter().InsertCommand.Parameters[4].Value = ((int)(Field4.Value));
        }
        else {
            this.GetAdapter().InsertCommand.Parameters[4].Value = global::System.DBNull.Value;
        }
        // Same open-if-needed and close-only-if-it-was-closed handling as DeleteRecord.
        global::System.Data.ConnectionState previousConnectionState = this.GetAdapter().InsertCommand.Connection.State;
        if (((this.GetAdapter().InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                    != global::System.Data.ConnectionState.Open)) {
            this.GetAdapter().InsertCommand.Connection.Open();
        }
        int returnValue;
        try {
            returnValue = this.GetAdapter().InsertCommand.ExecuteNonQuery();
        }
        finally {
            if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                this.GetAdapter().InsertCommand.Connection.Close();
            }
        }
        // Affected-row count from the insert command.
        return returnValue;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public int UpdateRecord(global::System.Nullable<int> ContactID, string Field1, string Field2, string Field3, global::System.Nullable<int> Field4, int Original_ID, global::System.Nullable<int> Original_ContactID, string Original_Field1, string Original_Field2, string Original_Field3, global::System.Nullable<int> Original_Field4) {
        // Indices 0 to 4 receive the new values exactly as InsertRecord fills its parameters.
        if ((ContactID.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[0].Value = ((int)(ContactID.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[0].Value = global::System.DBNull.Value;
        }
        if ((Field1 == null)) {
            this.GetAdapter().UpdateCommand.Parameters[1].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[1].Value = ((string)(Field1));
        }
        if ((Field2 == null)) {
            this.GetAdapter().UpdateCommand.Parameters[2].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[2].Value = ((string)(Field2));
        }
        if ((Field3 == null)) {
            this.GetAdapter().UpdateCommand.Parameters[3].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[3].Value = ((string)(Field3));
        }
        if ((Field4.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[4].Value = ((int)(Field4.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[4].Value = global::System.DBNull.Value;
        }
        // Index 5 is the original key. From here the layout is DeleteRecord's, shifted up by five.
        this.GetAdapter().UpdateCommand.Parameters[5].Value = ((int)(Original_ID));
        // Example: Original_ContactID null and Original_Field1 "x" give parameters 6 to 9 the
        // values 1, DBNull, 0 and "x".
        if ((Original_ContactID.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[6].Value = ((object)(0));
            this.GetAdapter().UpdateCommand.Parameters[7].Value = ((int)(Original_ContactID.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[6].Value = ((object)(1));
            this.GetAdapter().UpdateCommand.Parameters[7].Value = global::System.DBNull.Value;
        }
        if ((Original_Field1 == null)) {
            this.GetAdapter().UpdateCommand.Parameters[8].Value = ((object)(1));
            this.GetAdapter().UpdateCommand.Parameters[9].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[8].Value = ((object)(0));
            this.GetAdapter().UpdateCommand.Parameters[9].Value = ((string)(Original_Field1));
        }
        if ((Original_Field2 == null)) {
            this.GetAdapter().UpdateCommand.Parameters[10].Value = ((object)(1));
            this.GetAdapter().UpdateCommand.Parameters[11].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[10].Value = ((object)(0));
            this.GetAdapter().UpdateCommand.Parameters[11].Value = ((string)(Original_Field2));
        }
        if ((Original_Field3 == null)) {
            this.GetAdapter().UpdateCommand.Parameters[12].Value = ((object)(1));
            this.GetAdapter().UpdateCommand.Parameters[13].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[12].Value = ((object)(0));
            this.GetAdapter().UpdateCommand.Parameters[13].Value = ((string)(Original_Field3));
        }
        // The last pair, at 14 and 15, completes all 16 parameters.
        if ((Original_Field4.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[14].Value = ((object)(0));
            this.GetAdapter().UpdateCommand.Parameters[15].Value = ((int)(Original_Field4.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[14].Value = ((object)(1));
            this.GetAdapter().UpdateCommand.Parameters[15].Value = global::System.DBNull.Value;
        }
        // Connection handling matches DeleteRecord and InsertRecord.
        global::System.Data.ConnectionState previousConnectionState = this.GetAdapter().UpdateCommand.Connection.State;
        if (((this.GetAdapter().UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                    != global::System.Data.ConnectionState.Open)) {
            this.GetAdapter().UpdateCommand.Connection.Open();
        }
        int returnValue;
        try {
            returnValue = this.GetAdapter().UpdateCommand.ExecuteNonQuery();
        }
        finally {
            // Runs even if ExecuteNonQuery throws, restoring the closed state the method found.
            if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                this.GetAdapter().UpdateCommand.Connection.Close();
            }
        }
        // Affected-row count from the update command.
        return returnValue;
    }
}
