/*
 * Reads rows into the PublishingDataSet's SysVerDataTable and writes rows back from it, using one
 * OleDb data adapter, one connection and a one-element array of select commands. The adapter, the
 * connection and the command array are each built on first request. InitAdapter and
 * InitCommandCollection both get the connection through GetConnection, so every command shares one
 * connection unless SetConnection replaces it. Fill and GetRecords install command 0 as the
 * adapter's select command before reading. The Update* methods let the adapter pick insert, update
 * or delete for each changed row. DeleteRecord, InsertRecord and UpdateRecord load the adapter's
 * commands by position from their arguments, run them directly, and open the connection only for
 * the call when it was closed.
 */
#pragma warning disable 1591

/// <summary>
///Represents the connection and commands used to retrieve and save data.
///</summary>
[global::System.ComponentModel.DesignerCategoryAttribute("code")]
[global::System.ComponentModel.ToolboxItem(true)]
[global::System.ComponentModel.DataObjectAttribute(true)]
[global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
    ", Version=8.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
public sealed class RecordTableAdapter : global::System.ComponentModel.Component {
    
    /// <summary>
    /// Built once by InitAdapter and then reused. It holds the insert, update and delete commands
    /// plus the table mapping, and its select command is set by Fill and GetRecords on each read.
    /// Stays null until GetAdapter is first called, so always reach it through GetAdapter rather
    /// than the field.
    /// </summary>
    private global::System.Data.OleDb.OleDbDataAdapter _adapter;
    
    /// <summary>
    /// Shared by every command this class builds. Stays null until GetConnection creates one from
    /// application settings or SetConnection assigns one. Commands capture the instance when they
    /// are created, so swapping this field alone would leave existing commands on the old
    /// connection.
    /// </summary>
    private global::System.Data.OleDb.OleDbConnection _connection;
    
    /// <summary>
    /// Holds the select queries. The array is sized to one, and Fill and GetRecords both read index
    /// 0. Reach it through GetCommands so that it is built before use.
    /// </summary>
    private global::System.Data.OleDb.OleDbCommand[] _commandCollection;
    
    /// <summary>
    /// When true, Fill empties the target table before loading it, so rows from earlier fills do
    /// not remain beside the new ones. GetRecords does not read this flag because it always fills a
    /// freshly created table.
    /// </summary>
    private bool _clearBeforeFill;
    
    /// <summary>
    /// Only sets the clear-before-fill default to true. The adapter, connection and commands are
    /// not created here; each is built on first use.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RecordTableAdapter() {
        this.SetClearBeforeFill(true);
    }
    
    /// <summary>
    /// Builds the adapter on the first call and returns the same instance afterwards. Because
    /// InitAdapter calls GetConnection, the first call here can also create the connection as a
    /// side effect.
    /// </summary>
    private global::System.Data.OleDb.OleDbDataAdapter GetAdapter() {
        if ((this._adapter == null)) {
            this.InitAdapter();
        }
        return this._adapter;
    }
    
    /// <summary>
    /// Builds a connection from the stored connection string on the first call and returns the same
    /// instance afterwards. It is internal, so other code in the assembly can reach the connection
    /// and open it, for example to share it across several calls.
    /// </summary>
    internal global::System.Data.OleDb.OleDbConnection GetConnection() {
        if ((this._connection == null)) {
            this.InitConnection();
        }
        return this._connection;
    }
    
    /// <summary>
    /// Points the insert, update and delete commands and every select command at the given
    /// connection, so that later calls all run against it.
    /// </summary>
    internal void SetConnection(global::System.Data.OleDb.OleDbConnection value) {
        // The field is assigned before GetAdapter runs. If the adapter has not been built yet,
        // InitAdapter then picks up this new connection through GetConnection instead of building
        // a default one from settings.
        this._connection = value;
        // Each command is checked for null before it is re-pointed. After InitAdapter all three
        // are set, so these checks only matter if the adapter's commands are cleared elsewhere.
        if ((this.GetAdapter().InsertCommand != null)) {
            this.GetAdapter().InsertCommand.Connection = value;
        }
        if ((this.GetAdapter().DeleteCommand != null)) {
            this.GetAdapter().DeleteCommand.Connection = value;
        }
        if ((this.GetAdapter().UpdateCommand != null)) {
            this.GetAdapter().UpdateCommand.Connection = value;
        }
        // GetCommands builds the select command array if it does not exist yet. On first use that
        // array is created already bound to the new connection, and the loop then assigns the same
        // value again.
        for (int i = 0; (i < this.GetCommands().Length); i = (i + 1)) {
            if ((this.GetCommands()[i] != null)) {
                this.GetCommands()[i].Connection = value;
            }
        }
    }
    
    /// <summary>
    /// Builds the select command array on the first call and returns it afterwards. Fill and
    /// GetRecords rely on index 0 being present. The method is protected, so a subclass could read
    /// the array, but the class is sealed.
    /// </summary>
    protected global::System.Data.OleDb.OleDbCommand[] GetCommands() {
        if ((this._commandCollection == null)) {
            this.InitCommandCollection();
        }
        return this._commandCollection;
    }
    
    /// <summary>
    /// Returns the flag that Fill checks before loading rows. It is true unless changed through
    /// SetClearBeforeFill.
    /// </summary>
    public bool GetClearBeforeFill() {
        return this._clearBeforeFill;
    }
    
    /// <summary>
    /// Set this to false before calling Fill when new rows should be added to a table that is
    /// already loaded. Keep in mind that the adapter may refresh rows whose primary key matches an
    /// incoming row.
    /// </summary>
    public void SetClearBeforeFill(bool value) {
        this._clearBeforeFill = value;
    }
    
    /// <summary>
    /// Creates the adapter, maps the source table and its ten columns onto the dataset table, and
    /// builds the delete, insert and update commands. OleDb binds text-command parameters by
    /// position, not by name. The order of each Parameters.Add sequence below must therefore match
    /// the placeholders in its command text and the indices used by DeleteRecord, InsertRecord and
    /// UpdateRecord.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void InitAdapter() {
        this._adapter = new global::System.Data.OleDb.OleDbDataAdapter();
        // Tells the adapter which dataset table receives rows returned under the source table
        // name. UpdateDataSet looks up the dataset table by the same name that is resolved here
        // for DataSetTable.
        global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
        tableMapping.SourceTable = ResourceStrings.ResolveString(-1285303456);
        tableMapping.DataSetTable = ResourceStrings.ResolveString(-1285384245);
        // Every column is mapped to itself, so data-table columns and source columns share names.
        // There are ten columns, matching the ten value parameters of the insert command.
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285384261), ResourceStrings.ResolveString(-1285384261));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285384284), ResourceStrings.ResolveString(-1285384284));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285384299), ResourceStrings.ResolveString(-1285384299));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285307428), ResourceStrings.ResolveString(-1285307428));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285384315), ResourceStrings.ResolveString(-1285384315));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285384328), ResourceStrings.ResolveString(-1285384328));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285384339), ResourceStrings.ResolveString(-1285384339));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285384382), ResourceStrings.ResolveString(-1285384382));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285384395), ResourceStrings.ResolveString(-1285384395));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285384405), ResourceStrings.ResolveString(-1285384405));
        // Registering the mapping on the adapter is what lets Fill and Update translate between
        // source names and dataset names.
        this._adapter.TableMappings.Add(tableMapping);
        // Runs for rows in the Deleted state during an Update call, and is run directly by
        // DeleteRecord. It receives 19 parameters, all bound to original row values.
        this._adapter.DeleteCommand = new global::System.Data.OleDb.OleDbCommand();
        this._adapter.DeleteCommand.Connection = this.GetConnection();
        this._adapter.DeleteCommand.CommandText = ResourceStrings.ResolveString(-1285479452);
        this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
        // Index 0 carries the original value of the first column with no null flag beside it.
        // DeleteRecord sends DBNull here when its first argument has no value.
        this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285477034), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285384261), global::System.Data.DataRowVersion.Original, false, null));
        // The remaining delete parameters come in pairs: an integer flag followed by the value.
        // The true sourceColumnNullMapping argument tells the adapter to fill the flag from
        // whether the original column value is null, so during Update the flag is 1 for null and 0
        // otherwise. DeleteRecord sets these flags by hand with the same meaning.
        this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285477042), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285384284), global::System.Data.DataRowVersion.Original, true, null));
        // This is the value half of the pair started above. It is bound to the same source column,
        // and that column's original version is read.
        this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285477088), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285384284), global::System.Data.DataRowVersion.Original, false, null));
        this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285477096), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285384299), global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285477135), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285384299), global::System.Data.DataRowVersion.Original, false, null));
        this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285300754), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285307428), global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285300795), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285307428), global::System.Data.DataRowVersion.Original, false, null));
        // This flag is bound to the fourth column's original value. It stays an Integer even
        // though the value parameter after it is text, because the flag only marks null or not
        // null.
        this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285477144), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285384315), global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285477180), global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285384315), global::System.Data.DataRowVersion.Original, false, null));
        this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285477210), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285384328), global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285477220), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285384328), global::System.Data.DataRowVersion.Original, false, null));
        // This column is typed Boolean, so its pair uses an integer flag followed by a Boolean
        // value. DeleteRecord and UpdateRecord set this flag to 0 because their argument for it
        // cannot be null.
        this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285477256), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285384339), global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285477290), global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285384339), global::System.Data.DataRowVersion.Original, false, null));
        this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285477326), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285384382), global::System.Data.DataRowVersion.Original, true, null));
        // This original value is sent as an OleDb Date, so the argument passed for this column has
        // to be a DateTime or DBNull.
        this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285477330), global::System.Data.OleDb.OleDbType.Date, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285384382), global::System.Data.DataRowVersion.Original, false, null));
        this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285477368), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285384395), global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285476377), global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285384395), global::System.Data.DataRowVersion.Original, false, null));
        this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285476388), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285384405), global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285476442), global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285384405), global::System.Data.DataRowVersion.Original, false, null));
        // Runs for rows in the Added state during Update, and is run directly by InsertRecord. It
        // takes ten parameters, one for each mapped column in mapping order, and each reads the
        // row's current values.
        this._adapter.InsertCommand = new global::System.Data.OleDb.OleDbCommand();
        this._adapter.InsertCommand.Connection = this.GetConnection();
        this._adapter.InsertCommand.CommandText = ResourceStrings.ResolveString(-1285476466);
        this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
        // Each insert parameter is named after its column and reads DataRowVersion.Current, so the
        // values written are the row's values as they are now. Index n here matches the nth
        // argument of InsertRecord.
        this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285384261), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285384261), global::System.Data.DataRowVersion.Current, false, null));
        this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285384284), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285384284), global::System.Data.DataRowVersion.Current, false, null));
        this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285384299), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285384299), global::System.Data.DataRowVersion.Current, false, null));
        this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285307428), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285307428), global::System.Data.DataRowVersion.Current, false, null));
        this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285384315), global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285384315), global::System.Data.DataRowVersion.Current, false, null));
        this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285384328), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285384328), global::System.Data.DataRowVersion.Current, false, null));
        // This value is typed Boolean, which fits the non-nullable bool that InsertRecord takes
        // for this column.
        this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285384339), global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285384339), global::System.Data.DataRowVersion.Current, false, null));
        this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285384382), global::System.Data.OleDb.OleDbType.Date, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285384382), global::System.Data.DataRowVersion.Current, false, null));
        this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285384395), global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285384395), global::System.Data.DataRowVersion.Current, false, null));
        this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285384405), global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285384405), global::System.Data.DataRowVersion.Current, false, null));
        // Runs for rows in the Modified state during Update, and is run directly by UpdateRecord.
        // It has 29 parameters: ten current values first, then the same 19 original-value
        // parameters, in the same order, that the delete command uses.
        this._adapter.UpdateCommand = new global::System.Data.OleDb.OleDbCommand();
        this._adapter.UpdateCommand.Connection = this.GetConnection();
        this._adapter.UpdateCommand.CommandText = ResourceStrings.ResolveString(-1285476714);
        this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
        // Indices 0 to 9 carry the new values from the row's current version, in the same column
        // order as the insert command.
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285384261), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285384261), global::System.Data.DataRowVersion.Current, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285384284), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285384284), global::System.Data.DataRowVersion.Current, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285384299), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285384299), global::System.Data.DataRowVersion.Current, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285307428), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285307428), global::System.Data.DataRowVersion.Current, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285384315), global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285384315), global::System.Data.DataRowVersion.Current, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285384328), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285384328), global::System.Data.DataRowVersion.Current, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285384339), global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285384339), global::System.Data.DataRowVersion.Current, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285384382), global::System.Data.OleDb.OleDbType.Date, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285384382), global::System.Data.DataRowVersion.Current, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285384395), global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285384395), global::System.Data.DataRowVersion.Current, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285384405), global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285384405), global::System.Data.DataRowVersion.Current, false, null));
        // Indices 10 to 28 repeat the delete command's parameters shifted by ten. Index 10 holds
        // the original first-column value with no flag, and each following pair is a null flag and
        // an original value. For example, the delete pair at indices 1 and 2 appears here at
        // indices 11 and 12.
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285477034), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285384261), global::System.Data.DataRowVersion.Original, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285477042), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285384284), global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285477088), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285384284), global::System.Data.DataRowVersion.Original, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285477096), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285384299), global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285477135), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285384299), global::System.Data.DataRowVersion.Original, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285300754), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285307428), global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285300795), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285307428), global::System.Data.DataRowVersion.Original, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285477144), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285384315), global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285477180), global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285384315), global::System.Data.DataRowVersion.Original, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285477210), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285384328), global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285477220), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285384328), global::System.Data.DataRowVersion.Original, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285477256), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285384339), global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285477290), global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285384339), global::System.Data.DataRowVersion.Original, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285477326), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285384382), global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285477330), global::System.Data.OleDb.OleDbType.Date, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285384382), global::System.Data.DataRowVersion.Original, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285477368), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285384395), global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285476377), global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285384395), global::System.Data.DataRowVersion.Original, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285476388), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285384405), global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285476442), global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285384405), global::System.Data.DataRowVersion.Original, false, null));
    }
    
    /// <summary>
    /// Creates an unopened connection whose connection string comes from the application's
    /// settings. Nothing here checks that the string is set; a missing or invalid value only shows
    /// up when the connection is opened.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void InitConnection() {
        this._connection = new global::System.Data.OleDb.OleDbConnection();
        this._connection.ConnectionString = global::Publishing.Properties.Settings.Default.publishingConnectionString1;
    }
    
    /// <summary>
    /// Builds the one select command used for reads. It is bound to the shared connection and given
    /// text that the adapter runs as a plain SQL statement.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void InitCommandCollection() {
        // The array length is fixed at one. SetConnection walks the whole array, so adding queries
        // would mean enlarging it here and filling each new slot.
        this._commandCollection = new global::System.Data.OleDb.OleDbCommand[1];
        this._commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
        this._commandCollection[0].Connection = this.GetConnection();
        this._commandCollection[0].CommandText = ResourceStrings.ResolveString(-1285477553);
        this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
    }
    
    /// <summary>
    /// Loads rows from the select command into the given table and returns the count that
    /// DbDataAdapter.Fill reports for rows added or refreshed. When the flag read by
    /// GetClearBeforeFill is true, the table is emptied first, so the result reflects only this
    /// read. A null table passed in fails at the Clear call, or inside Fill when clearing is off.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public int Fill(global::Publishing.PublishingDataSet.SysVerDataTable dataTable) {
        // The select command is set again on every call instead of once in InitAdapter. It is
        // always slot 0 of the command array, and that slot is created on demand by GetCommands.
        this.GetAdapter().SelectCommand = this.GetCommands()[0];
        if ((this.GetClearBeforeFill() == true)) {
            dataTable.Clear();
        }
        // The adapter opens the connection itself if it is closed and returns it to that state
        // afterwards, so no explicit open or close is needed here.
        int returnValue = this.GetAdapter().Fill(dataTable);
        return returnValue;
    }
    
    /// <summary>
    /// Returns a new table filled by the select command. Unlike Fill, it neither checks the
    /// clear-before-fill flag nor returns a row count, since the table starts empty. The caller
    /// owns the returned table.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
    public global::Publishing.PublishingDataSet.SysVerDataTable GetRecords() {
        this.GetAdapter().SelectCommand = this.GetCommands()[0];
        global::Publishing.PublishingDataSet.SysVerDataTable dataTable = new global::Publishing.PublishingDataSet.SysVerDataTable();
        // The count returned by Fill is not used; callers can read the table's Rows.Count if they
        // need it.
        this.GetAdapter().Fill(dataTable);
        return dataTable;
    }
    
    /// <summary>
    /// Sends all pending changes in the table to the database through the adapter's insert, update
    /// and delete commands and returns the number of rows affected. When one of those commands
    /// affects no rows, DbDataAdapter.Update raises DBConcurrencyException unless
    /// ContinueUpdateOnError is set.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public int UpdateTable(global::Publishing.PublishingDataSet.SysVerDataTable dataTable) {
        return this.GetAdapter().Update(dataTable);
    }
    
    /// <summary>
    /// Same as UpdateTable, but finds the table inside the dataset by the name that InitAdapter
    /// resolves for the mapping's DataSetTable. Other tables in the dataset are not touched.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public int UpdateDataSet(global::Publishing.PublishingDataSet dataSet) {
        return this.GetAdapter().Update(dataSet, ResourceStrings.ResolveString(-1285384245));
    }
    
    /// <summary>
    /// Wraps the single row in a one-element array so the adapter handles it exactly as it would in
    /// UpdateRows. The row's RowState decides whether insert, update or delete runs; an unchanged
    /// row triggers no command and adds nothing to the count.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public int UpdateRow(global::System.Data.DataRow dataRow) {
        return this.GetAdapter().Update(new global::System.Data.DataRow[] {
                    dataRow});
    }
    
    /// <summary>
    /// Passes the rows to the adapter, which runs the command for each changed row by its RowState
    /// and returns how many rows were affected. An empty array sends nothing to the database.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public int UpdateRows(global::System.Data.DataRow[] dataRows) {
        return this.GetAdapter().Update(dataRows);
    }
    
    /// <summary>
    /// Deletes by original values without a DataRow. It loads all 19 delete parameters from its ten
    /// arguments, runs the delete command, and returns the number of rows affected. A result of 0
    /// means no row matched the values given.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public int DeleteRecord(global::System.Nullable<int> Original_pk_q19, global::System.Nullable<int> Original_fk_q1, global::System.Nullable<int> Original_fk_adb, global::System.Nullable<int> Original_amt, string Original_ookamt, global::System.Nullable<int> Original_qsz, bool Original_ctm, global::System.Nullable<global::System.DateTime> Original_txnmrch, string Original_txnnerrc, string Original_txnerrx) {
        // The first argument has no flag parameter, so a missing value is sent to index 0 as
        // DBNull alone.
        if ((Original_pk_q19.HasValue == true)) {
            this.GetAdapter().DeleteCommand.Parameters[0].Value = ((int)(Original_pk_q19.Value));
        }
        else {
            this.GetAdapter().DeleteCommand.Parameters[0].Value = global::System.DBNull.Value;
        }
        // Every other nullable argument sets a flag and a value pair. For example, Original_fk_q1
        // = 7 gives index 1 = 0 and index 2 = 7, while Original_fk_q1 = null gives index 1 = 1 and
        // index 2 = DBNull. This matches how the adapter fills the same pair during Update.
        if ((Original_fk_q1.HasValue == true)) {
            this.GetAdapter().DeleteCommand.Parameters[1].Value = ((object)(0));
            this.GetAdapter().DeleteCommand.Parameters[2].Value = ((int)(Original_fk_q1.Value));
        }
        else {
            this.GetAdapter().DeleteCommand.Parameters[1].Value = ((object)(1));
            this.GetAdapter().DeleteCommand.Parameters[2].Value = global::System.DBNull.Value;
        }
        if ((Original_fk_adb.HasValue == true)) {
            this.GetAdapter().DeleteCommand.Parameters[3].Value = ((object)(0));
            this.GetAdapter().DeleteCommand.Parameters[4].Value = ((int)(Original_fk_adb.Value));
        }
        else {
            this.GetAdapter().DeleteCommand.Parameters[3].Value = ((object)(1));
            this.GetAdapter().DeleteCommand.Parameters[4].Value = global::System.DBNull.Value;
        }
        if ((Original_amt.HasValue == true)) {
            this.GetAdapter().DeleteCommand.Parameters[5].Value = ((object)(0));
            this.GetAdapter().DeleteCommand.Parameters[6].Value = ((int)(Original_amt.Value));
        }
        else {
            this.GetAdapter().DeleteCommand.Parameters[5].Value = ((object)(1));
            this.GetAdapter().DeleteCommand.Parameters[6].Value = global::System.DBNull.Value;
        }
        // String arguments are tested for null rather than HasValue. An empty string counts as a
        // value, so it gets flag 0 and is sent as text, not as DBNull.
        if ((Original_ookamt == null)) {
            this.GetAdapter().DeleteCommand.Parameters[7].Value = ((object)(1));
            this.GetAdapter().DeleteCommand.Parameters[8].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().DeleteCommand.Parameters[7].Value = ((object)(0));
            this.GetAdapter().DeleteCommand.Parameters[8].Value = ((string)(Original_ookamt));
        }
        if ((Original_qsz.HasValue == true)) {
            this.GetAdapter().DeleteCommand.Parameters[9].Value = ((object)(0));
            this.GetAdapter().DeleteCommand.Parameters[10].Value = ((int)(Original_qsz.Value));
        }
        else {
            this.GetAdapter().DeleteCommand.Parameters[9].Value = ((object)(1));
            this.GetAdapter().DeleteCommand.Parameters[10].Value = global::System.DBNull.Value;
        }
        // Original_ctm is a plain bool and cannot be null, so its flag is set to 0 on every call
        // and its value is sent as given.
        this.GetAdapter().DeleteCommand.Parameters[11].Value = ((object)(0));
        this.GetAdapter().DeleteCommand.Parameters[12].Value = ((bool)(Original_ctm));
        // Index 14 was created as an OleDb Date, so the DateTime is sent unconverted.
        if ((Original_txnmrch.HasValue == true)) {
            this.GetAdapter().DeleteCommand.Parameters[13].Value = ((object)(0));
            this.GetAdapter().DeleteCommand.Parameters[14].Value = ((global::System.DateTime)(Original_txnmrch.Value));
        }
        else {
            this.GetAdapter().DeleteCommand.Parameters[13].Value = ((object)(1));
            this.GetAdapter().DeleteCommand.Parameters[14].Value = global::System.DBNull.Value;
        }
        if ((Original_txnnerrc == null)) {
            this.GetAdapter().DeleteCommand.Parameters[15].Value = ((object)(1));
            this.GetAdapter().DeleteCommand.Parameters[16].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().DeleteCommand.Parameters[15].Value = ((object)(0));
            this.GetAdapter().DeleteCommand.Parameters[16].Value = ((string)(Original_txnnerrc));
        }
        if ((Original_txnerrx == null)) {
            this.GetAdapter().DeleteCommand.Parameters[17].Value = ((object)(1));
            this.GetAdapter().DeleteCommand.Parameters[18].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().DeleteCommand.Parameters[17].Value = ((object)(0));
            this.GetAdapter().DeleteCommand.Parameters[18].Value = ((string)(Original_txnerrx));
        }
        // The state is recorded before anything is opened, so the finally block can return the
        // connection to that state. A connection the caller opened stays open after this call, and
        // one that was closed is closed again.
        global::System.Data.ConnectionState previousConnectionState = this.GetAdapter().DeleteCommand.Connection.State;
        // The bitwise test treats any state that includes the Open flag as already open, and in
        // that case no new open is attempted.
        if (((this.GetAdapter().DeleteCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                    != global::System.Data.ConnectionState.Open)) {
            this.GetAdapter().DeleteCommand.Connection.Open();
        }
        // ExecuteNonQuery returns the number of rows the provider reports as affected. Any
        // exception from it still passes through the finally block below.
        try {
            int returnValue = this.GetAdapter().DeleteCommand.ExecuteNonQuery();
            return returnValue;
        }
        finally {
            // The connection is closed only when it was found Closed. If Open or ExecuteNonQuery
            // throws, a connection that this call opened is closed here before the exception
            // leaves the method.
            if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                this.GetAdapter().DeleteCommand.Connection.Close();
            }
        }
    }
    
    /// <summary>
    /// Inserts one row from its arguments without a DataRow and returns the affected-row count.
    /// Argument n goes to insert parameter n. Each nullable argument without a value, and each null
    /// string, is sent as DBNull.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
    public int InsertRecord(global::System.Nullable<int> pk_q19, global::System.Nullable<int> fk_q1, global::System.Nullable<int> fk_adb, global::System.Nullable<int> amt, string ookamt, global::System.Nullable<int> qsz, bool ctm, global::System.Nullable<global::System.DateTime> txnmrch, string txnnerrc, string txnerrx) {
        // No flag parameters are used on insert; each argument maps to exactly one parameter at
        // the same index.
        if ((pk_q19.HasValue == true)) {
            this.GetAdapter().InsertCommand.Parameters[0].Value = ((int)(pk_q19.Value));
        }
        else {
            this.GetAdapter().InsertCommand.Parameters[0].Value = global::System.DBNull.Value;
        }
        if ((fk_q1.HasValue == true)) {
            this.GetAdapter().InsertCommand.Parameters[1].Value = ((int)(fk_q1.Value));
        }
        else {
            this.GetAdapter().InsertCommand.Parameters[1].Value = global::System.DBNull.Value;
        }
        if ((fk_adb.HasValue == true)) {
            this.GetAdapter().InsertCommand.Parameters[2].Value = ((int)(fk_adb.Value));
        }
        else {
            this.GetAdapter().InsertCommand.Parameters[2].Value = global::System.DBNull.Value;
        }
        if ((amt.HasValue == true)) {
            this.GetAdapter().InsertCommand.Parameters[3].Value = ((int)(amt.Value));
        }
        else {
            this.GetAdapter().InsertCommand.Parameters[3].Value = global::System.DBNull.Value;
        }
        if ((ookamt == null)) {
            this.GetAdapter().InsertCommand.Parameters[4].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().InsertCommand.Parameters[4].Value = ((string)(ookamt));
        }
        if ((qsz.HasValue == true)) {
            this.GetAdapter().InsertCommand.Parameters[5].Value = ((int)(qsz.Value));
        }
        else {
            this.GetAdapter().InsertCommand.Parameters[5].Value = global::System.DBNull.Value;
        }
        // ctm is a non-nullable bool, so its value is sent as given and there is no DBNull path
        // for this column.
        this.GetAdapter().InsertCommand.Parameters[6].Value = ((bool)(ctm));
        if ((txnmrch.HasValue == true)) {
            this.GetAdapter().InsertCommand.Parameters[7].Value = ((global::System.DateTime)(txnmrch.Value));
        }
        else {
            this.GetAdapter().InsertCommand.Parameters[7].Value = global::System.DBNull.Value;
        }
        if ((txnnerrc == null)) {
            this.GetAdapter().InsertCommand.Parameters[8].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().InsertCommand.Parameters[8].Value = ((string)(txnnerrc));
        }
        if ((txnerrx == null)) {
            this.GetAdapter().InsertCommand.Parameters[9].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().InsertCommand.Parameters[9].Value = ((string)(txnerrx));
        }
        // Opens the connection only for the insert when it was closed and restores that state
        // afterwards, in the same way as DeleteRecord.
        global::System.Data.ConnectionState previousConnectionState = this.GetAdapter().InsertCommand.Connection.State;
        if (((this.GetAdapter().InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                    != global::System.Data.ConnectionState.Open)) {
            this.GetAdapter().InsertCommand.Connection.Open();
        }
        try {
            int returnValue = this.GetAdapter().InsertCommand.ExecuteNonQuery();
            return returnValue;
        }
        finally {
            if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                this.GetAdapter().InsertCommand.Connection.Close();
            }
        }
    }
    
    /// <summary>
    /// Updates a row from its new values and its original values without a DataRow. The first ten
    /// arguments fill indices 0 to 9 with no flags. The ten Original_ arguments fill indices 10 to
    /// 28 with the same flag and value layout as DeleteRecord, shifted by ten. It returns the
    /// affected-row count, so 0 means no row matched the original values.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
    public int UpdateRecord(global::System.Nullable<int> pk_q19, global::System.Nullable<int> fk_q1, global::System.Nullable<int> fk_adb, global::System.Nullable<int> amt, string ookamt, global::System.Nullable<int> qsz, bool ctm, global::System.Nullable<global::System.DateTime> txnmrch, string txnnerrc, string txnerrx, global::System.Nullable<int> Original_pk_q19, global::System.Nullable<int> Original_fk_q1, global::System.Nullable<int> Original_fk_adb, global::System.Nullable<int> Original_amt, string Original_ookamt, global::System.Nullable<int> Original_qsz, bool Original_ctm, global::System.Nullable<global::System.DateTime> Original_txnmrch, string Original_txnnerrc, string Original_txnerrx) {
        // New values use no flags. A null or missing argument becomes DBNull, and that is the
        // value written to the column.
        if ((pk_q19.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[0].Value = ((int)(pk_q19.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[0].Value = global::System.DBNull.Value;
        }
        if ((fk_q1.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[1].Value = ((int)(fk_q1.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[1].Value = global::System.DBNull.Value;
        }
        if ((fk_adb.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[2].Value = ((int)(fk_adb.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[2].Value = global::System.DBNull.Value;
        }
        if ((amt.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[3].Value = ((int)(amt.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[3].Value = global::System.DBNull.Value;
        }
        if ((ookamt == null)) {
            this.GetAdapter().UpdateCommand.Parameters[4].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[4].Value = ((string)(ookamt));
        }
        if ((qsz.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[5].Value = ((int)(qsz.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[5].Value = global::System.DBNull.Value;
        }
        this.GetAdapter().UpdateCommand.Parameters[6].Value = ((bool)(ctm));
        if ((txnmrch.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[7].Value = ((global::System.DateTime)(txnmrch.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[7].Value = global::System.DBNull.Value;
        }
        if ((txnnerrc == null)) {
            this.GetAdapter().UpdateCommand.Parameters[8].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[8].Value = ((string)(txnnerrc));
        }
        if ((txnerrx == null)) {
            this.GetAdapter().UpdateCommand.Parameters[9].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[9].Value = ((string)(txnerrx));
        }
        // The original values start here at index 10. Like the delete command's index 0, this
        // first one has no flag.
        if ((Original_pk_q19.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[10].Value = ((int)(Original_pk_q19.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[10].Value = global::System.DBNull.Value;
        }
        // Example: Original_fk_q1 = 3 gives index 11 = 0 and index 12 = 3, while a missing value
        // gives index 11 = 1 and index 12 = DBNull.
        if ((Original_fk_q1.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[11].Value = ((object)(0));
            this.GetAdapter().UpdateCommand.Parameters[12].Value = ((int)(Original_fk_q1.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[11].Value = ((object)(1));
            this.GetAdapter().UpdateCommand.Parameters[12].Value = global::System.DBNull.Value;
        }
        if ((Original_fk_adb.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[13].Value = ((object)(0));
            this.GetAdapter().UpdateCommand.Parameters[14].Value = ((int)(Original_fk_adb.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[13].Value = ((object)(1));
            this.GetAdapter().UpdateCommand.Parameters[14].Value = global::System.DBNull.Value;
        }
        if ((Original_amt.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[15].Value = ((object)(0));
            this.GetAdapter().UpdateCommand.Parameters[16].Value = ((int)(Original_amt.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[15].Value = ((object)(1));
            this.GetAdapter().UpdateCommand.Parameters[16].Value = global::System.DBNull.Value;
        }
        if ((Original_ookamt == null)) {
            this.GetAdapter().UpdateCommand.Parameters[17].Value = ((object)(1));
            this.GetAdapter().UpdateCommand.Parameters[18].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[17].Value = ((object)(0));
            this.GetAdapter().UpdateCommand.Parameters[18].Value = ((string)(Original_ookamt));
        }
        if ((Original_qsz.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[19].Value = ((object)(0));
            this.GetAdapter().UpdateCommand.Parameters[20].Value = ((int)(Original_qsz.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[19].Value = ((object)(1));
            this.GetAdapter().UpdateCommand.Parameters[20].Value = global::System.DBNull.Value;
        }
        // Original_ctm cannot be null, so its flag at index 21 is set to 0 on every call.
        this.GetAdapter().UpdateCommand.Parameters[21].Value = ((object)(0));
        this.GetAdapter().UpdateCommand.Parameters[22].Value = ((bool)(Original_ctm));
        if ((Original_txnmrch.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[23].Value = ((object)(0));
            this.GetAdapter().UpdateCommand.Parameters[24].Value = ((global::System.DateTime)(Original_txnmrch.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[23].Value = ((object)(1));
            this.GetAdapter().UpdateCommand.Parameters[24].Value = global::System.DBNull.Value;
        }
        if ((Original_txnnerrc == null)) {
            this.GetAdapter().UpdateCommand.Parameters[25].Value = ((object)(1));
            this.GetAdapter().UpdateCommand.Parameters[26].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[25].Value = ((object)(0));
            this.GetAdapter().UpdateCommand.Parameters[26].Value = ((string)(Original_txnnerrc));
        }
        if ((Original_txnerrx == null)) {
            this.GetAdapter().UpdateCommand.Parameters[27].Value = ((object)(1));
            this.GetAdapter().UpdateCommand.Parameters[28].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[27].Value = ((object)(0));
            this.GetAdapter().UpdateCommand.Parameters[28].Value = ((string)(Original_txnerrx));
        }
        // Opens the connection only for the update when it was closed and restores that state
        // afterwards, in the same way as DeleteRecord and InsertRecord.
        global::System.Data.ConnectionState previousConnectionState = this.GetAdapter().UpdateCommand.Connection.State;
        if (((this.GetAdapter().UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                    != global::System.Data.ConnectionState.Open)) {
            this.GetAdapter().UpdateCommand.Connection.Open();
        }
        try {
            int returnValue = this.GetAdapter().UpdateCommand.ExecuteNonQuery();
            return returnValue;
        }
        finally {
            if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                this.GetAdapter().UpdateCommand.Connection.Close();
            }
        }
    }
    
    /// <summary>
    /// Lets callers update a row without giving a new value for the first column. Original_pk_q19
    /// is passed as both the new and the original value of that column, so it is rewritten
    /// unchanged. For example, Original_pk_q19 = 42 writes 42 and also uses 42 in the original
    /// values. All other arguments keep their positions in the full overload.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
    public int UpdateRecord(global::System.Nullable<int> fk_q1, global::System.Nullable<int> fk_adb, global::System.Nullable<int> amt, string ookamt, global::System.Nullable<int> qsz, bool ctm, global::System.Nullable<global::System.DateTime> txnmrch, string txnnerrc, string txnerrx, global::System.Nullable<int> Original_pk_q19, global::System.Nullable<int> Original_fk_q1, global::System.Nullable<int> Original_fk_adb, global::System.Nullable<int> Original_amt, string Original_ookamt, global::System.Nullable<int> Original_qsz, bool Original_ctm, global::System.Nullable<global::System.DateTime> Original_txnmrch, string Original_txnnerrc, string Original_txnerrx) {
        return this.UpdateRecord(Original_pk_q19, fk_q1, fk_adb, amt, ookamt, qsz, ctm, txnmrch, txnnerrc, txnerrx, Original_pk_q19, Original_fk_q1, Original_fk_adb, Original_amt, Original_ookamt, Original_qsz, Original_ctm, Original_txnmrch, Original_txnnerrc, Original_txnerrx);
    }
}

#pragma warning restore 1591
