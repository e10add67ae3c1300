/// <summary>
///Represents the connection and commands used to retrieve and save data.
///</summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
[global::System.ComponentModel.DesignerCategoryAttribute("code")]
[global::System.ComponentModel.ToolboxItem(true)]
[global::System.ComponentModel.DataObjectAttribute(true)]
[global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
    ", Version=8.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
public sealed class PagesTableAdapter : global::System.ComponentModel.Component {
    /// <summary>
    /// Built on first use by GetAdapter and then kept. Fill, Update and the per-row Insert, Update
    /// and Delete methods all go through this one adapter, so its three commands are shared by
    /// every caller of this instance.
    /// </summary>
    private global::System.Data.OleDb.OleDbDataAdapter adapter;
    /// <summary>
    /// Created on first use by GetConnection from the application settings, or replaced through
    /// SetConnection. The adapter's Delete, Insert and Update commands and the single select
    /// command all point at this one connection.
    /// </summary>
    private global::System.Data.OleDb.OleDbConnection connection;
    /// <summary>
    /// Holds a single select command at index 0. It is built by InitCommandCollection the first
    /// time GetCommands is called. FillPages and SelectPages both install it as the adapter's
    /// SelectCommand before filling.
    /// </summary>
    private global::System.Data.OleDb.OleDbCommand[] commandCollection;
    /// <summary>
    /// When true, FillPages empties the target table before loading rows. When false, FillPages
    /// merges the fetched rows into whatever the table already holds. SelectPages never reads it.
    /// </summary>
    private bool clearBeforeFill;
    /// <summary>
    /// The constructor only sets clearBeforeFill to true. Nothing touches the database here: the
    /// adapter, connection and commands are all built lazily on first use.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PagesTableAdapter() {
        this.SetClearBeforeFill(true);
    }
    /// <summary>
    /// Lazy accessor for the adapter. Every member that needs the adapter calls this instead of
    /// reading the field, so InitAdapter runs at most once per instance, and only if a caller
    /// actually needs it.
    /// </summary>
    private global::System.Data.OleDb.OleDbDataAdapter GetAdapter() {
        if ((this.adapter == null)) {
            this.InitAdapter();
        }
        return this.adapter;
    }
    /// <summary>
    /// Lazy accessor for the connection. The first call builds a closed connection from the
    /// settings string. Later calls return the same object, unless SetConnection has replaced it.
    /// </summary>
    internal global::System.Data.OleDb.OleDbConnection GetConnection() {
        if ((this.connection == null)) {
            this.InitConnection();
        }
        return this.connection;
    }
    /// <summary>
    /// Swaps in a different connection and pushes it onto every command that exists, so all later
    /// operations use it. The field is assigned first, so if GetAdapter has to build the adapter
    /// here, InitAdapter already picks up the new connection through GetConnection. The loop then
    /// retargets the select command as well, which forces InitCommandCollection to run if it had
    /// not yet.
    /// </summary>
    internal void SetConnection(global::System.Data.OleDb.OleDbConnection value) {
        this.connection = value;
        // Each adapter command is null-checked before it is retargeted. After InitAdapter all
        // three are set, but the checks keep this correct if a command is ever removed from the
        // adapter.
        if ((this.GetAdapter().InsertCommand != null)) {
            this.GetAdapter().InsertCommand.Connection = value;
        }
        if ((this.GetAdapter().DeleteCommand != null)) {
            this.GetAdapter().DeleteCommand.Connection = value;
        }
        if ((this.GetAdapter().UpdateCommand != null)) {
            this.GetAdapter().UpdateCommand.Connection = value;
        }
        // GetCommands is called on every pass and every test. It returns the same cached array
        // each time, so the loop visits the single select command once.
        for (int i = 0; (i < this.GetCommands().Length); i = (i + 1)) {
            if ((this.GetCommands()[i] != null)) {
                this.GetCommands()[i].Connection = value;
            }
        }
    }
    /// <summary>
    /// Lazy accessor for the select command array, which InitCommandCollection fills on first use.
    /// </summary>
    protected global::System.Data.OleDb.OleDbCommand[] GetCommands() {
        if ((this.commandCollection == null)) {
            this.InitCommandCollection();
        }
        return this.commandCollection;
    }
    /// <summary>
    /// Plain getter. FillPages reads it on each call, so a change made through SetClearBeforeFill
    /// affects only later fills.
    /// </summary>
    public bool GetClearBeforeFill() {
        return this.clearBeforeFill;
    }
    public void SetClearBeforeFill(bool value) {
        this.clearBeforeFill = value;
    }
    /// <summary>
    /// Builds the adapter, then one table mapping and the Delete, Insert and Update commands with
    /// their positional parameters. OleDb binds parameters by position rather than by name. That
    /// means the order of each Parameters.Add sequence must match the placeholder order in the
    /// matching command text, and the numeric indexes used by DeletePage, InsertPage and UpdatePage
    /// must match that order as well. Inserting, removing or reordering a parameter here shifts
    /// every later index in those methods.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void InitAdapter() {
        this.adapter = new global::System.Data.OleDb.OleDbDataAdapter();
        // The single mapping ties a source table name to a DataSet table name. Fill and Update
        // both use it to work out which DataTable receives or supplies the rows.
        global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
        tableMapping.SourceTable = ResourceStrings.ResolveString(-1285303456);
        tableMapping.DataSetTable = ResourceStrings.ResolveString(-1285385129);
        // Eight column mappings follow. Each maps a name to itself, so columns keep their names
        // between the database result and the DataTable, and SourceColumn values on the parameters
        // below resolve to the same names. The first column added here is the one that DeletePage
        // and UpdatePage use as originalId.
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285388409), ResourceStrings.ResolveString(-1285388409));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285385017), ResourceStrings.ResolveString(-1285385017));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285341809), ResourceStrings.ResolveString(-1285341809));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285388450), ResourceStrings.ResolveString(-1285388450));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285339191), ResourceStrings.ResolveString(-1285339191));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285385144), ResourceStrings.ResolveString(-1285385144));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285352581), ResourceStrings.ResolveString(-1285352581));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285390214), ResourceStrings.ResolveString(-1285390214));
        this.adapter.TableMappings.Add(tableMapping);
        // The Delete command works only from Original row versions. For adapter.Update it matches
        // rows by the values they had when loaded, not by any edits made since.
        this.adapter.DeleteCommand = new global::System.Data.OleDb.OleDbCommand();
        this.adapter.DeleteCommand.Connection = this.GetConnection();
        this.adapter.DeleteCommand.CommandText = ResourceStrings.ResolveString(-1285482174);
        this.adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
        // Parameter 0 carries the original value of the first mapped column. It has no companion
        // null-flag parameter, unlike the seven columns that follow, so DeletePage takes it as a
        // plain int.
        this.adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285396473), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285388409), global::System.Data.DataRowVersion.Original, false, null));
        // From here on, each column gets two consecutive parameters. The first is built with
        // sourceColumnNullMapping true; during adapter.Update, ADO.NET gives such a parameter 1
        // when the original value is null and 0 otherwise. The second carries the original value
        // itself. DeletePage sets the same pairs by hand.
        this.adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285481656), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285385017), global::System.Data.DataRowVersion.Original, true, null));
        this.adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285483739), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285385017), global::System.Data.DataRowVersion.Original, false, null));
        this.adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285451468), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285341809), global::System.Data.DataRowVersion.Original, true, null));
        this.adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285451502), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285341809), global::System.Data.DataRowVersion.Original, false, null));
        this.adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285395574), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285388450), global::System.Data.DataRowVersion.Original, true, null));
        this.adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285395611), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285388450), global::System.Data.DataRowVersion.Original, false, null));
        this.adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285447123), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285339191), global::System.Data.DataRowVersion.Original, true, null));
        this.adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285447160), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285339191), global::System.Data.DataRowVersion.Original, false, null));
        this.adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285481696), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285385144), global::System.Data.DataRowVersion.Original, true, null));
        this.adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285481721), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285385144), global::System.Data.DataRowVersion.Original, false, null));
        this.adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285481756), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285352581), global::System.Data.DataRowVersion.Original, true, null));
        // This column is the only one typed as Double in every command. It is the column
        // DeletePage and UpdatePage receive as a nullable double.
        this.adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285481768), global::System.Data.OleDb.OleDbType.Double, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285352581), global::System.Data.DataRowVersion.Original, false, null));
        this.adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285452058), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390214), global::System.Data.DataRowVersion.Original, true, null));
        this.adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285452070), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390214), global::System.Data.DataRowVersion.Original, false, null));
        // The Insert command binds the seven non-key columns from their Current row version, in
        // the same order as the InsertPage arguments. The first mapped column is not among its
        // parameters, so inserts never supply it.
        this.adapter.InsertCommand = new global::System.Data.OleDb.OleDbCommand();
        this.adapter.InsertCommand.Connection = this.GetConnection();
        this.adapter.InsertCommand.CommandText = ResourceStrings.ResolveString(-1285481806);
        this.adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
        // Built with sourceColumnNullMapping false, and there are no flag parameters in this
        // command. A null column reaches the database as DBNull in the single value parameter.
        this.adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285385017), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285385017), global::System.Data.DataRowVersion.Current, false, null));
        this.adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285341809), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285341809), global::System.Data.DataRowVersion.Current, false, null));
        this.adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285388450), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285388450), global::System.Data.DataRowVersion.Current, false, null));
        this.adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285339191), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285339191), global::System.Data.DataRowVersion.Current, false, null));
        this.adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285385144), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285385144), global::System.Data.DataRowVersion.Current, false, null));
        this.adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285352581), global::System.Data.OleDb.OleDbType.Double, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285352581), global::System.Data.DataRowVersion.Current, false, null));
        this.adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285390214), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390214), global::System.Data.DataRowVersion.Current, false, null));
        // The Update command has 22 parameters. Positions 0 to 6 are the new Current values of the
        // seven non-key columns. Position 7 is the original key. Positions 8 to 21 are the same
        // seven null-flag and original-value pairs used by the Delete command, so UpdatePage's
        // indexes are the Delete indexes shifted by seven.
        this.adapter.UpdateCommand = new global::System.Data.OleDb.OleDbCommand();
        this.adapter.UpdateCommand.Connection = this.GetConnection();
        this.adapter.UpdateCommand.CommandText = ResourceStrings.ResolveString(-1285481984);
        this.adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285385017), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285385017), global::System.Data.DataRowVersion.Current, false, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285341809), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285341809), global::System.Data.DataRowVersion.Current, false, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285388450), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285388450), global::System.Data.DataRowVersion.Current, false, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285339191), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285339191), global::System.Data.DataRowVersion.Current, false, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285385144), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285385144), global::System.Data.DataRowVersion.Current, false, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285352581), global::System.Data.OleDb.OleDbType.Double, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285352581), global::System.Data.DataRowVersion.Current, false, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285390214), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390214), global::System.Data.DataRowVersion.Current, false, null));
        // The switch from Current to Original version starts here. Everything from this parameter
        // on describes the row as it was loaded, not the values being written.
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285396473), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285388409), global::System.Data.DataRowVersion.Original, false, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285481656), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285385017), global::System.Data.DataRowVersion.Original, true, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285483739), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285385017), global::System.Data.DataRowVersion.Original, false, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285451468), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285341809), global::System.Data.DataRowVersion.Original, true, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285451502), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285341809), global::System.Data.DataRowVersion.Original, false, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285395574), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285388450), global::System.Data.DataRowVersion.Original, true, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285395611), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285388450), global::System.Data.DataRowVersion.Original, false, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285447123), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285339191), global::System.Data.DataRowVersion.Original, true, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285447160), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285339191), global::System.Data.DataRowVersion.Original, false, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285481696), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285385144), global::System.Data.DataRowVersion.Original, true, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285481721), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285385144), global::System.Data.DataRowVersion.Original, false, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285481756), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285352581), global::System.Data.DataRowVersion.Original, true, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285481768), global::System.Data.OleDb.OleDbType.Double, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285352581), global::System.Data.DataRowVersion.Original, false, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285452058), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390214), global::System.Data.DataRowVersion.Original, true, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285452070), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390214), global::System.Data.DataRowVersion.Original, false, null));
    }
    /// <summary>
    /// Only creates the connection object and sets its string; it does not open it. Opening is left
    /// to adapter Fill and Update, or to the explicit Open calls in DeletePage, InsertPage and
    /// UpdatePage.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void InitConnection() {
        this.connection = new global::System.Data.OleDb.OleDbConnection();
        // The connection string is read from the application settings at the moment the connection
        // is first needed. A later change to that setting does not reach an already-built
        // connection.
        this.connection.ConnectionString = global::Publishing.Properties.Settings.Default.publishingConnectionString1;
    }
    /// <summary>
    /// Builds the one-element command array whose only entry is the query used to load the table.
    /// It shares the connection from GetConnection, so a later SetConnection retargets it too.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void InitCommandCollection() {
        // The array length is fixed at one. GetCommands()[0] is the only valid index, and it is
        // the one FillPages and SelectPages use.
        this.commandCollection = new global::System.Data.OleDb.OleDbCommand[1];
        this.commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
        this.commandCollection[0].Connection = this.GetConnection();
        this.commandCollection[0].CommandText = ResourceStrings.ResolveString(-1285478539);
        this.commandCollection[0].CommandType = global::System.Data.CommandType.Text;
    }
    /// <summary>
    /// Loads query results into a caller-supplied table and returns the number of rows the adapter
    /// added or refreshed.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
    public int FillPages(global::Publishing.PublishingDataSet.ShippingItemsDataTable dataTable) {
        // InitAdapter never sets a SelectCommand, so it has to be assigned before every Fill.
        // Without this, Fill would have no command to run.
        this.GetAdapter().SelectCommand = this.GetCommands()[0];
        // With the default of true, a second fill replaces the rows instead of appending to them.
        // For example, a table holding 10 rows that is refilled with a 12-row result ends with 12
        // rows, not 22.
        if ((this.GetClearBeforeFill() == true)) {
            dataTable.Clear();
        }
        // The adapter opens the connection for the fill if it is closed and closes it again
        // afterwards, through the shared table mapping.
        int returnValue = this.GetAdapter().Fill(dataTable);
        return returnValue;
    }
    /// <summary>
    /// Same query as FillPages, but it always fills a brand-new table, so clearBeforeFill has no
    /// effect and the row count is discarded.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
    public global::Publishing.PublishingDataSet.ShippingItemsDataTable SelectPages() {
        this.GetAdapter().SelectCommand = this.GetCommands()[0];
        // A fresh table is created on every call. Callers get an independent object they can
        // change without affecting tables returned by earlier calls.
        global::Publishing.PublishingDataSet.ShippingItemsDataTable dataTable = new global::Publishing.PublishingDataSet.ShippingItemsDataTable();
        this.GetAdapter().Fill(dataTable);
        return dataTable;
    }
    /// <summary>
    /// Sends pending changes in the table to the database. The adapter chooses the Insert, Update
    /// or Delete command per row from its RowState and returns the total number of rows affected.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public int UpdatePages(global::Publishing.PublishingDataSet.ShippingItemsDataTable dataTable) {
        return this.GetAdapter().Update(dataTable);
    }
    /// <summary>
    /// Saves one table of the whole DataSet through the same commands. Its return value is the
    /// affected-row count.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public int UpdateDataSet(global::Publishing.PublishingDataSet dataSet) {
        // The string passed here selects which table of dataSet is written. It is the same
        // resolved name used as the mapping's DataSetTable.
        return this.GetAdapter().Update(dataSet, ResourceStrings.ResolveString(-1285385129));
    }
    /// <summary>
    /// Wraps a single row in a one-element array, so it goes through the same adapter path as
    /// UpdateRows.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public int UpdateRow(global::System.Data.DataRow dataRow) {
        return this.GetAdapter().Update(new global::System.Data.DataRow[] {
                    dataRow});
    }
    /// <summary>
    /// Saves only the rows given. Rows whose RowState is Unchanged send no command, so they add
    /// nothing to the returned count.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public int UpdateRows(global::System.Data.DataRow[] dataRows) {
        return this.GetAdapter().Update(dataRows);
    }
    /// <summary>
    /// Runs the Delete command directly, using the caller's values instead of a DataRow. Parameter
    /// 0 receives originalId. Each of the seven nullable originals then fills a flag-and-value pair
    /// starting at index 1, mirroring the order built in InitAdapter. The return value is
    /// ExecuteNonQuery's affected-row count, so 0 means no stored row matched all the given
    /// originals.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
    public int DeletePage(int originalId, global::System.Nullable<int> originalColumn1, global::System.Nullable<int> originalColumn2, global::System.Nullable<int> originalColumn3, global::System.Nullable<int> originalColumn4, global::System.Nullable<int> originalColumn5, global::System.Nullable<double> originalColumn6, global::System.Nullable<int> originalColumn7) {
        ((global::System.Data.OleDb.OleDbParameter)(this.GetAdapter().DeleteCommand.Parameters[0])).Value = ((int)(originalId));
        // A present value gives flag 0 plus the value; a null gives flag 1 plus DBNull. For
        // example, originalColumn1 = 5 sets Parameters[1] to 0 and Parameters[2] to 5, while
        // originalColumn1 = null sets them to 1 and DBNull. These values stay on the shared
        // command until the next call or adapter update sets them again.
        if ((originalColumn1.HasValue == true)) {
            ((global::System.Data.OleDb.OleDbParameter)(this.GetAdapter().DeleteCommand.Parameters[1])).Value = ((object)(0));
            ((global::System.Data.OleDb.OleDbParameter)(this.GetAdapter().DeleteCommand.Parameters[2])).Value = ((int)(originalColumn1.Value));
        }
        else {
            ((global::System.Data.OleDb.OleDbParameter)(this.GetAdapter().DeleteCommand.Parameters[1])).Value = ((object)(1));
            ((global::System.Data.OleDb.OleDbParameter)(this.GetAdapter().DeleteCommand.Parameters[2])).Value = global::System.DBNull.Value;
        }
        if ((originalColumn2.HasValue == true)) {
            ((global::System.Data.OleDb.OleDbParameter)(this.GetAdapter().DeleteCommand.Parameters[3])).Value = ((object)(0));
            ((global::System.Data.OleDb.OleDbParameter)(this.GetAdapter().DeleteCommand.Parameters[4])).Value = ((int)(originalColumn2.Value));
        }
        else {
            ((global::System.Data.OleDb.OleDbParameter)(this.GetAdapter().DeleteCommand.Parameters[3])).Value = ((object)(1));
            ((global::System.Data.OleDb.OleDbParameter)(this.GetAdapter().DeleteCommand.Parameters[4])).Value = global::System.DBNull.Value;
        }
        if ((originalColumn3.HasValue == true)) {
            ((global::System.Data.OleDb.OleDbParameter)(this.GetAdapter().DeleteCommand.Parameters[5])).Value = ((object)(0));
            ((global::System.Data.OleDb.OleDbParameter)(this.GetAdapter().DeleteCommand.Parameters[6])).Value = ((int)(originalColumn3.Value));
        }
        else {
            ((global::System.Data.OleDb.OleDbParameter)(this.GetAdapter().DeleteCommand.Parameters[5])).Value = ((object)(1));
            ((global::System.Data.OleDb.OleDbParameter)(this.GetAdapter().DeleteCommand.Parameters[6])).Value = global::System.DBNull.Value;
        }
        if ((originalColumn4.HasValue == true)) {
            ((global::System.Data.OleDb.OleDbParameter)(this.GetAdapter().DeleteCommand.Parameters[7])).Value = ((object)(0));
            ((global::System.Data.OleDb.OleDbParameter)(this.GetAdapter().DeleteCommand.Parameters[8])).Value = ((int)(originalColumn4.Value));
        }
        else {
            ((global::System.Data.OleDb.OleDbParameter)(this.GetAdapter().DeleteCommand.Parameters[7])).Value = ((object)(1));
            ((global::System.Data.OleDb.OleDbParameter)(this.GetAdapter().DeleteCommand.Parameters[8])).Value = global::System.DBNull.Value;
        }
        if ((originalColumn5.HasValue == true)) {
            ((global::System.Data.OleDb.OleDbParameter)(this.GetAdapter().DeleteCommand.Parameters[9])).Value = ((object)(0));
            ((global::System.Data.OleDb.OleDbParameter)(this.GetAdapter().DeleteCommand.Parameters[10])).Value = ((int)(originalColumn5.Value));
        }
        else {
            ((global::System.Data.OleDb.OleDbParameter)(this.GetAdapter().DeleteCommand.Parameters[9])).Value = ((object)(1));
            ((global::System.Data.OleDb.OleDbParameter)(this.GetAdapter().DeleteCommand.Parameters[10])).Value = global::System.DBNull.Value;
        }
        // The sixth original is cast to double, matching the Double type of Parameters[12]. Every
        // other value parameter in this method is Integer.
        if ((originalColumn6.HasValue == true)) {
            ((global::System.Data.OleDb.OleDbParameter)(this.GetAdapter().DeleteCommand.Parameters[11])).Value = ((object)(0));
            ((global::System.Data.OleDb.OleDbParameter)(this.GetAdapter().DeleteCommand.Parameters[12])).Value = ((double)(originalColumn6.Value));
        }
        else {
            ((global::System.Data.OleDb.OleDbParameter)(this.GetAdapter().DeleteCommand.Parameters[11])).Value = ((object)(1));
            ((global::System.Data.OleDb.OleDbParameter)(this.GetAdapter().DeleteCommand.Parameters[12])).Value = global::System.DBNull.Value;
        }
        if ((originalColumn7.HasValue == true)) {
            ((global::System.Data.OleDb.OleDbParameter)(this.GetAdapter().DeleteCommand.Parameters[13])).Value = ((object)(0));
            ((global::System.Data.OleDb.OleDbParameter)(this.GetAdapter().DeleteCommand.Parameters[14])).Value = ((int)(originalColumn7.Value));
        }
        else {
            ((global::System.Data.OleDb.OleDbParameter)(this.GetAdapter().DeleteCommand.Parameters[13])).Value = ((object)(1));
            ((global::System.Data.OleDb.OleDbParameter)(this.GetAdapter().DeleteCommand.Parameters[14])).Value = global::System.DBNull.Value;
        }
        // The state is recorded before anything is opened. The finally block needs it to restore
        // the connection to how the caller left it.
        global::System.Data.ConnectionState previousConnectionState = this.GetAdapter().DeleteCommand.Connection.State;
        // ConnectionState is a flags enum, so the test masks the Open bit rather than comparing
        // for equality. Open() is called only when that bit is clear.
        if (((this.GetAdapter().DeleteCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                    != global::System.Data.ConnectionState.Open)) {
            this.GetAdapter().DeleteCommand.Connection.Open();
        }
        try {
            // The command runs on whatever connection it holds, which is the shared one unless
            // SetConnection changed it. Any transaction or lock state on that connection applies
            // here.
            int returnValue = this.GetAdapter().DeleteCommand.ExecuteNonQuery();
            return returnValue;
        }
        finally {
            // The connection is closed only if it was Closed on entry. A caller that opened the
            // connection itself finds it still open afterwards. Because this is in finally, the
            // close also happens when ExecuteNonQuery throws.
            if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                this.GetAdapter().DeleteCommand.Connection.Close();
            }
        }
    }
    /// <summary>
    /// Runs the Insert command directly with seven nullable values, in the same order as the Insert
    /// parameters. It returns ExecuteNonQuery's affected-row count, normally 1 for a successful
    /// single insert. The key column is not passed.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
    public int InsertPage(global::System.Nullable<int> column1, global::System.Nullable<int> column2, global::System.Nullable<int> column3, global::System.Nullable<int> column4, global::System.Nullable<int> column5, global::System.Nullable<double> column6, global::System.Nullable<int> column7) {
        // Each nullable argument maps to one parameter: its value when present, DBNull when null.
        // For example, column1 = 7 sets Parameters[0] to 7, and column1 = null sets it to DBNull.
        // There are no flag parameters in this command.
        if ((column1.HasValue == true)) {
            ((global::System.Data.OleDb.OleDbParameter)(this.GetAdapter().InsertCommand.Parameters[0])).Value = ((int)(column1.Value));
        }
        else {
            ((global::System.Data.OleDb.OleDbParameter)(this.GetAdapter().InsertCommand.Parameters[0])).Value = global::System.DBNull.Value;
        }
        if ((column2.HasValue == true)) {
            ((global::System.Data.OleDb.OleDbParameter)(this.GetAdapter().InsertCommand.Parameters[1])).Value = ((int)(column2.Value));
        }
        else {
            ((global::System.Data.OleDb.OleDbParameter)(this.GetAdapter().InsertCommand.Parameters[1])).Value = global::System.DBNull.Value;
        }
        if ((column3.HasValue == true)) {
            ((global::System.Data.OleDb.OleDbParameter)(this.GetAdapter().InsertCommand.Parameters[2])).Value = ((int)(column3.Value));
        }
        else {
            ((global::System.Data.OleDb.OleDbParameter)(this.GetAdapter().InsertCommand.Parameters[2])).Value = global::System.DBNull.Value;
        }
        if ((column4.HasValue == true)) {
            ((global::System.Data.OleDb.OleDbParameter)(this.GetAdapter().InsertCommand.Parameters[3])).Value = ((int)(column4.Value));
        }
        else {
            ((global::System.Data.OleDb.OleDbParameter)(this.GetAdapter().InsertCommand.Parameters[3])).Value = global::System.DBNull.Value;
        }
        if ((column5.HasValue == true)) {
            ((global::System.Data.OleDb.OleDbParameter)(this.GetAdapter().InsertCommand.Parameters[4])).Value = ((int)(column5.Value));
        }
        else {
            ((global::System.Data.OleDb.OleDbParameter)(this.GetAdapter().InsertCommand.Parameters[4])).Value = global::System.DBNull.Value;
        }
        // column6 is the only double argument. It fills Parameters[5], which InitAdapter typed as
        // Double.
        if ((column6.HasValue == true)) {
            ((global::System.Data.OleDb.OleDbParameter)(this.GetAdapter().InsertCommand.Parameters[5])).Value = ((double)(column6.Value));
        }
        else {
            ((global::System.Data.OleDb.OleDbParameter)(this.GetAdapter().InsertCommand.Parameters[5])).Value = global::System.DBNull.Value;
        }
        if ((column7.HasValue == true)) {
            ((global::System.Data.OleDb.OleDbParameter)(this.GetAdapter().InsertCommand.Parameters[6])).Value = ((int)(column7.Value));
        }
        else {
            ((global::System.Data.OleDb.OleDbParameter)(this.GetAdapter().InsertCommand.Parameters[6])).Value = global::System.DBNull.Value;
        }
        // Uses the same open-if-needed, close-only-if-it-was-Closed pattern as DeletePage, applied
        // to the Insert command's connection.
        global::System.Data.ConnectionState previousConnectionState = this.GetAdapter().InsertCommand.Connection.State;
        if (((this.GetAdapter().InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                    != global::System.Data.ConnectionState.Open)) {
            this.GetAdapter().InsertCommand.Connection.Open();
        }
        try {
            // Any failure raised by ExecuteNonQuery propagates to the caller. The finally block
            // still restores the connection's earlier closed state first.
            int returnValue = this.GetAdapter().InsertCommand.ExecuteNonQuery();
            return returnValue;
        }
        finally {
            // Leaves a caller-opened connection open, so several InsertPage calls can share one
            // explicitly opened connection.
            if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                this.GetAdapter().InsertCommand.Connection.Close();
            }
        }
    }
    /// <summary>
    /// Runs the Update command directly. The seven new values fill indexes 0 to 6, originalId fills
    /// index 7, and the seven original values fill flag-and-value pairs from 8 to 21. It returns
    /// ExecuteNonQuery's affected-row count; 0 means no stored row matched originalId together with
    /// all the originals.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
    public int UpdatePage(global::System.Nullable<int> column1, global::System.Nullable<int> column2, global::System.Nullable<int> column3, global::System.Nullable<int> column4, global::System.Nullable<int> column5, global::System.Nullable<double> column6, global::System.Nullable<int> column7, int originalId, global::System.Nullable<int> originalColumn1, global::System.Nullable<int> originalColumn2, global::System.Nullable<int> originalColumn3, global::System.Nullable<int> originalColumn4, global::System.Nullable<int> originalColumn5, global::System.Nullable<double> originalColumn6, global::System.Nullable<int> originalColumn7) {
        // New values follow the InsertPage rule: the value when present, DBNull when null, with no
        // flag parameter. A null here writes a database null into that column.
        if ((column1.HasValue == true)) {
            ((global::System.Data.OleDb.OleDbParameter)(this.GetAdapter().UpdateCommand.Parameters[0])).Value = ((int)(column1.Value));
        }
        else {
            ((global::System.Data.OleDb.OleDbParameter)(this.GetAdapter().UpdateCommand.Parameters[0])).Value = global::System.DBNull.Value;
        }
        if ((column2.HasValue == true)) {
            ((global::System.Data.OleDb.OleDbParameter)(this.GetAdapter().UpdateCommand.Parameters[1])).Value = ((int)(column2.Value));
        }
        else {
            ((global::System.Data.OleDb.OleDbParameter)(this.GetAdapter().UpdateCommand.Parameters[1])).Value = global::System.DBNull.Value;
        }
        if ((column3.HasValue == true)) {
            ((global::System.Data.OleDb.OleDbParameter)(this.GetAdapter().UpdateCommand.Parameters[2])).Value = ((int)(column3.Value));
        }
        else {
            ((global::System.Data.OleDb.OleDbParameter)(this.GetAdapter().UpdateCommand.Parameters[2])).Value = global::System.DBNull.Value;
        }
        if ((column4.HasValue == true)) {
            ((global::System.Data.OleDb.OleDbParameter)(this.GetAdapter().UpdateCommand.Parameters[3])).Value = ((int)(column4.Value));
        }
        else {
            ((global::System.Data.OleDb.OleDbParameter)(this.GetAdapter().UpdateCommand.Parameters[3])).Value = global::System.DBNull.Value;
        }
        if ((column5.HasValue == true)) {
            ((global::System.Data.OleDb.OleDbParameter)(this.GetAdapter().UpdateCommand.Parameters[4])).Value = ((int)(column5.Value));
        }
        else {
            ((global::System.Data.OleDb.OleDbParameter)(this.GetAdapter().UpdateCommand.Parameters[4])).Value = global::System.DBNull.Value;
        }
        if ((column6.HasValue == true)) {
            ((global::System.Data.OleDb.OleDbParameter)(this.GetAdapter().UpdateCommand.Parameters[5])).Value = ((double)(column6.Value));
        }
        else {
            ((global::System.Data.OleDb.OleDbParameter)(this.GetAdapter().UpdateCommand.Parameters[5])).Value = global::System.DBNull.Value;
        }
        if ((column7.HasValue == true)) {
            ((global::System.Data.OleDb.OleDbParameter)(this.GetAdapter().UpdateCommand.Parameters[6])).Value = ((int)(column7.Value));
        }
        else {
            ((global::System.Data.OleDb.OleDbParameter)(this.GetAdapter().UpdateCommand.Parameters[6])).Value = global::System.DBNull.Value;
        }
        ((global::System.Data.OleDb.OleDbParameter)(this.GetAdapter().UpdateCommand.Parameters[7])).Value = ((int)(originalId));
        // The first original pair starts at index 8 because index 7 holds originalId. Each pair
        // index is its DeletePage counterpart plus seven; for example, DeletePage's Parameters[1]
        // and [2] correspond to Parameters[8] and [9] here.
        if ((originalColumn1.HasValue == true)) {
            ((global::System.Data.OleDb.OleDbParameter)(this.GetAdapter().UpdateCommand.Parameters[8])).Value = ((object)(0));
            ((global::System.Data.OleDb.OleDbParameter)(this.GetAdapter().UpdateCommand.Parameters[9])).Value = ((int)(originalColumn1.Value));
        }
        else {
            ((global::System.Data.OleDb.OleDbParameter)(this.GetAdapter().UpdateCommand.Parameters[8])).Value = ((object)(1));
            ((global::System.Data.OleDb.OleDbParameter)(this.GetAdapter().UpdateCommand.Parameters[9])).Value = global::System.DBNull.Value;
        }
        if ((originalColumn2.HasValue == true)) {
            ((global::System.Data.OleDb.OleDbParameter)(this.GetAdapter().UpdateCommand.Parameters[10])).Value = ((object)(0));
            ((global::System.Data.OleDb.OleDbParameter)(this.GetAdapter().UpdateCommand.Parameters[11])).Value = ((int)(originalColumn2.Value));
        }
        else {
            ((global::System.Data.OleDb.OleDbParameter)(this.GetAdapter().UpdateCommand.Parameters[10])).Value = ((object)(1));
            ((global::System.Data.OleDb.OleDbParameter)(this.GetAdapter().UpdateCommand.Parameters[11])).Value = global::System.DBNull.Value;
        }
        if ((originalColumn3.HasValue == true)) {
            ((global::System.Data.OleDb.OleDbParameter)(this.GetAdapter().UpdateCommand.Parameters[12])).Value = ((object)(0));
            ((global::System.Data.OleDb.OleDbParameter)(this.GetAdapter().UpdateCommand.Parameters[13])).Value = ((int)(originalColumn3.Value));
        }
        else {
            ((global::System.Data.OleDb.OleDbParameter)(this.GetAdapter().UpdateCommand.Parameters[12])).Value = ((object)(1));
            ((global::System.Data.OleDb.OleDbParameter)(this.GetAdapter().UpdateCommand.Parameters[13])).Value = global::System.DBNull.Value;
        }
        if ((originalColumn4.HasValue == true)) {
            ((global::System.Data.OleDb.OleDbParameter)(this.GetAdapter().UpdateCommand.Parameters[14])).Value = ((object)(0));
            ((global::System.Data.OleDb.OleDbParameter)(this.GetAdapter().UpdateCommand.Parameters[15])).Value = ((int)(originalColumn4.Value));
        }
        else {
            ((global::System.Data.OleDb.OleDbParameter)(this.GetAdapter().UpdateCommand.Parameters[14])).Value = ((object)(1));
            ((global::System.Data.OleDb.OleDbParameter)(this.GetAdapter().UpdateCommand.Parameters[15])).Value = global::System.DBNull.Value;
        }
        if ((originalColumn5.HasValue == true)) {
            ((global::System.Data.OleDb.OleDbParameter)(this.GetAdapter().UpdateCommand.Parameters[16])).Value = ((object)(0));
            ((global::System.Data.OleDb.OleDbParameter)(this.GetAdapter().UpdateCommand.Parameters[17])).Value = ((int)(originalColumn5.Value));
        }
        else {
            ((global::System.Data.OleDb.OleDbParameter)(this.GetAdapter().UpdateCommand.Parameters[16])).Value = ((object)(1));
            ((global::System.Data.OleDb.OleDbParameter)(this.GetAdapter().UpdateCommand.Parameters[17])).Value = global::System.DBNull.Value;
        }
        // The sixth original is cast to double for Parameters[19], matching the Double typing of
        // the sixth column throughout.
        if ((originalColumn6.HasValue == true)) {
            ((global::System.Data.OleDb.OleDbParameter)(this.GetAdapter().UpdateCommand.Parameters[18])).Value = ((object)(0));
            ((global::System.Data.OleDb.OleDbParameter)(this.GetAdapter().UpdateCommand.Parameters[19])).Value = ((double)(originalColumn6.Value));
        }
        else {
            ((global::System.Data.OleDb.OleDbParameter)(this.GetAdapter().UpdateCommand.Parameters[18])).Value = ((object)(1));
            ((global::System.Data.OleDb.OleDbParameter)(this.GetAdapter().UpdateCommand.Parameters[19])).Value = global::System.DBNull.Value;
        }
        if ((originalColumn7.HasValue == true)) {
            ((global::System.Data.OleDb.OleDbParameter)(this.GetAdapter().UpdateCommand.Parameters[20])).Value = ((object)(0));
            ((global::System.Data.OleDb.OleDbParameter)(this.GetAdapter().UpdateCommand.Parameters[21])).Value = ((int)(originalColumn7.Value));
        }
        else {
            ((global::System.Data.OleDb.OleDbParameter)(this.GetAdapter().UpdateCommand.Parameters[20])).Value = ((object)(1));
            ((global::System.Data.OleDb.OleDbParameter)(this.GetAdapter().UpdateCommand.Parameters[21])).Value = global::System.DBNull.Value;
        }
        // Same connection handling as DeletePage and InsertPage, applied to the Update command's
        // connection. All three share one connection object unless SetConnection was called.
        global::System.Data.ConnectionState previousConnectionState = this.GetAdapter().UpdateCommand.Connection.State;
        if (((this.GetAdapter().UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                    != global::System.Data.ConnectionState.Open)) {
            this.GetAdapter().UpdateCommand.Connection.Open();
        }
        try {
            // The affected-row count is returned unchanged. This method raises no concurrency
            // exception of its own when the count is 0, so callers must check the value.
            int returnValue = this.GetAdapter().UpdateCommand.ExecuteNonQuery();
            return returnValue;
        }
        finally {
            // The close in finally runs whether ExecuteNonQuery returns or throws. It happens only
            // when the connection was Closed before this call.
            if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                this.GetAdapter().UpdateCommand.Connection.Close();
            }
        }
    }
}
