/*
 * Moves rows between a database table reached through OLE DB and the
 * PublishingDataSet.ReturnItemsColumns table. It does this through one lazily built
 * OleDbDataAdapter whose insert, update and delete commands, and a single select command, share
 * one OleDbConnection. Building the adapter also builds the connection, so the first member that
 * needs either decides when the connection string is read from settings. Fill13 and GetData
 * install the select command and read rows. The Update overloads let the adapter fill parameters
 * from changed rows, while Delete, Insert and Update12 set the same parameters by position from
 * their arguments. Parameter values stay on the shared commands, so calls on one instance must not
 * overlap.
 */
#pragma warning disable 1591

/// <summary>
///Represents the connection and commands used to retrieve and save data.
///</summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
[global::System.ComponentModel.DataObjectAttribute(true)]
[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
[global::System.ComponentModel.ToolboxItem(true)]
[global::System.ComponentModel.DesignerCategoryAttribute("code")]
[global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
    ", Version=8.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
public sealed class RecordsTableAdapter : global::System.ComponentModel.Component {
    
    /// <summary>
    /// Created on first use by InitAdapter and reused afterwards. It holds the table mapping and
    /// the insert, update and delete commands, and Fill13 and GetData overwrite its SelectCommand
    /// on every call. Apart from InitAdapter, the code reaches it only through GetAdapter, so it is
    /// not used while still null.
    /// </summary>
    private global::System.Data.OleDb.OleDbDataAdapter _adapter;
    
    /// <summary>
    /// The single connection shared by the three adapter commands and the select command.
    /// InitConnection builds it from settings on first use, or SetConnection replaces it. Among
    /// this class's methods, only Delete, Insert and Update12 call Open on it themselves, and they
    /// close it again only if it was closed before the call.
    /// </summary>
    private global::System.Data.OleDb.OleDbConnection _connection;
    
    /// <summary>
    /// Holds queries that are not part of the adapter. InitCommandCollection makes it a one-element
    /// array whose only entry is the select command used by Fill13 and GetData. SetConnection walks
    /// the whole array, so any entry follows connection changes without further code.
    /// </summary>
    private global::System.Data.OleDb.OleDbCommand[] _commandCollection;
    
    /// <summary>
    /// When true, Fill13 empties the target table before loading, so a refill replaces the rows
    /// instead of adding to them. The constructor sets it to true. GetData ignores it because it
    /// always fills a new table.
    /// </summary>
    private bool _clearBeforeFill;

    /// <summary>
    /// Only sets the clear-before-fill flag. The adapter, connection and commands stay null until a
    /// member first asks for them, so constructing an instance reads no settings and opens no
    /// connection.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RecordsTableAdapter() {
        this.SetClearBeforeFill(true);
    }
    
    /// <summary>
    /// Returns the adapter, building it on the first call. Because InitAdapter calls GetConnection,
    /// that first call also creates the connection from settings, unless SetConnection has already
    /// stored one.
    /// </summary>
    private global::System.Data.OleDb.OleDbDataAdapter GetAdapter() {
        if ((this._adapter == null)) {
            this.InitAdapter();
        }
        return this._adapter;
    }
    
    /// <summary>
    /// Returns the shared connection, creating it from the connection string in settings on the
    /// first call; it is not opened here.
    /// </summary>
    internal global::System.Data.OleDb.OleDbConnection GetConnection() {
        if ((this._connection == null)) {
            this.InitConnection();
        }
        return this._connection;
    }
    
    /// <summary>
    /// Replaces the connection and points every existing command at it. The field is assigned
    /// before GetAdapter runs for a reason: if the adapter has not been built yet, InitAdapter's
    /// call to GetConnection finds this connection and wires the new commands to it, instead of
    /// reading settings and creating a second connection.
    /// </summary>
    internal void SetConnection(global::System.Data.OleDb.OleDbConnection value) {
        this._connection = value;
        // SelectCommand is not touched here because Fill13 and GetData always set it to the
        // command-collection entry, and the loop below repoints that entry.
        if ((this.GetAdapter().InsertCommand != null)) {
            this.GetAdapter().InsertCommand.Connection = value;
        }
        if ((this.GetAdapter().DeleteCommand != null)) {
            this.GetAdapter().DeleteCommand.Connection = value;
        }
        if ((this.GetAdapter().UpdateCommand != null)) {
            this.GetAdapter().UpdateCommand.Connection = value;
        }
        // Calling GetCommandCollection in the loop condition builds the collection if needed. The
        // select command therefore gets the new connection even before any query has run, because
        // building it calls GetConnection, which now returns the value just stored.
        for (int i = 0; (i < this.GetCommandCollection().Length); i = (i + 1)) {
            if ((this.GetCommandCollection()[i] != null)) {
                this.GetCommandCollection()[i].Connection = value;
            }
        }
    }
    
    /// <summary>
    /// Returns the non-adapter command array, building it on first access. Fill13 and GetData take
    /// index 0, so that index must keep holding the select query.
    /// </summary>
    protected global::System.Data.OleDb.OleDbCommand[] GetCommandCollection() {
        if ((this._commandCollection == null)) {
            this.InitCommandCollection();
        }
        return this._commandCollection;
    }
    
    /// <summary>
    /// Reports whether Fill13 will clear the target table first; it is true unless changed after
    /// construction.
    /// </summary>
    public bool GetClearBeforeFill() {
        return this._clearBeforeFill;
    }
    
    /// <summary>
    /// Takes effect on the next Fill13 call. Setting it to false makes repeated fills add to, or
    /// merge with, the rows already in the table.
    /// </summary>
    public void SetClearBeforeFill(bool value) {
        this._clearBeforeFill = value;
    }
    
    /// <summary>
    /// Builds the adapter in one pass: a table mapping, then the delete, insert and update
    /// commands, each bound to GetConnection and given its parameters. Every parameter names its
    /// source column and row version, which lets the adapter's Update take values straight from
    /// DataRows; Delete, Insert and Update12 instead overwrite the same parameters by index. OLE DB
    /// binds parameters by position, so each Parameters.Add order must match the placeholder order
    /// in the corresponding command text.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void InitAdapter() {
        this._adapter = new global::System.Data.OleDb.OleDbDataAdapter();
        // The mapping ties a source table name to a DataSet table name. UpdateDataSet passes the
        // same key used here for DataSetTable, so changing one key without the other changes which
        // table that method sends.
        global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
        tableMapping.SourceTable = ResourceStrings.ResolveString(-1285303456);
        tableMapping.DataSetTable = ResourceStrings.ResolveString(-1285388205);
        // Fourteen column mappings follow, each mapping a source column to a DataSet column of the
        // same name: first the key column -1285388438, then the thirteen value columns in the
        // order Insert and Update12 take them as Column1 to Column13.
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285388438), ResourceStrings.ResolveString(-1285388438));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285388423), ResourceStrings.ResolveString(-1285388423));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285341809), ResourceStrings.ResolveString(-1285341809));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285336586), ResourceStrings.ResolveString(-1285336586));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285388218), ResourceStrings.ResolveString(-1285388218));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285388230), ResourceStrings.ResolveString(-1285388230));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285388242), ResourceStrings.ResolveString(-1285388242));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285388287), ResourceStrings.ResolveString(-1285388287));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285387276), ResourceStrings.ResolveString(-1285387276));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285389665), ResourceStrings.ResolveString(-1285389665));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285309956), ResourceStrings.ResolveString(-1285309956));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285387283), ResourceStrings.ResolveString(-1285387283));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285387327), ResourceStrings.ResolveString(-1285387327));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285390214), ResourceStrings.ResolveString(-1285390214));
        // Registering the mapping on the adapter makes Fill and Update translate between source
        // and DataSet names through it.
        this._adapter.TableMappings.Add(tableMapping);
        // The delete command has 27 parameters: the original key value first, then one pair per
        // value column, a null flag followed by the original value. Delete writes them by index,
        // so pair k (k from 1 to 13) sits at indices 2k-1 and 2k; for Original_Column5 that is 9
        // and 10.
        this._adapter.DeleteCommand = new global::System.Data.OleDb.OleDbCommand();
        this._adapter.DeleteCommand.Connection = this.GetConnection();
        // The statement text comes from ResourceStrings.ResolveString, and its placeholders must
        // line up in order with the 27 parameters added below.
        this._adapter.DeleteCommand.CommandText = ResourceStrings.ResolveString(-1285427886);
        this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
        // Original key value. It reads the Original row version, so a row edited in memory is
        // still found by the key it had when loaded. It is the only delete parameter without a
        // null-flag partner.
        this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285395537), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285388438), global::System.Data.DataRowVersion.Original, false, null));
        // The true argument is SourceColumnNullMapping. With it set, the adapter puts 1 in this
        // Integer parameter when the column's original value is null and 0 otherwise, and Delete
        // applies the same rule by hand. Its value partner follows at once with the same source
        // column and false.
        this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285395488), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285388423), global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285395494), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285388423), global::System.Data.DataRowVersion.Original, false, null));
        this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285451468), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285341809), global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285451502), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285341809), global::System.Data.DataRowVersion.Original, false, null));
        this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285396344), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285336586), global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285396383), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285336586), global::System.Data.DataRowVersion.Original, false, null));
        this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285428760), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285388218), global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285428795), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285388218), global::System.Data.DataRowVersion.Original, false, null));
        this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285428832), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285388230), global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285428835), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285388230), global::System.Data.DataRowVersion.Original, false, null));
        this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285428872), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285388242), global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285428908), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285388242), global::System.Data.DataRowVersion.Original, false, null));
        this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285428938), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285388287), global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285428974), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285388287), global::System.Data.DataRowVersion.Original, false, null));
        this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285428980), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285387276), global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285429010), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285387276), global::System.Data.DataRowVersion.Original, false, null));
        // The next four columns carry OleDbType.Double values while their null flags stay Integer,
        // matching the nullable double arguments of Delete and Update12.
        this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285446779), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285389665), global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285446788), global::System.Data.OleDb.OleDbType.Double, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285389665), global::System.Data.DataRowVersion.Original, false, null));
        this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285446895), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285309956), global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285446901), global::System.Data.OleDb.OleDbType.Double, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285309956), global::System.Data.DataRowVersion.Original, false, null));
        this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285429042), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285387283), global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285429077), global::System.Data.OleDb.OleDbType.Double, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285387283), global::System.Data.DataRowVersion.Original, false, null));
        this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285429114), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285387327), global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285429121), global::System.Data.OleDb.OleDbType.Double, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285387327), global::System.Data.DataRowVersion.Original, false, null));
        // The last pair goes back to Integer values and fills indices 25 and 26.
        this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285452058), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390214), global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285452070), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390214), global::System.Data.DataRowVersion.Original, false, null));
        // The insert command takes only the thirteen value columns, Current version, with no null
        // flags and no key column, in the order Insert writes as indices 0 to 12; the new row's
        // key value is not set through these parameters.
        this._adapter.InsertCommand = new global::System.Data.OleDb.OleDbCommand();
        this._adapter.InsertCommand.Connection = this.GetConnection();
        this._adapter.InsertCommand.CommandText = ResourceStrings.ResolveString(-1285429162);
        this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
        // Parameter names reuse the source column keys. With OLE DB only the position in the
        // collection decides which placeholder a parameter fills, so the name does not affect
        // binding.
        this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285388423), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285388423), global::System.Data.DataRowVersion.Current, false, null));
        this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285341809), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285341809), global::System.Data.DataRowVersion.Current, false, null));
        this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285336586), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285336586), global::System.Data.DataRowVersion.Current, false, null));
        this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285388218), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285388218), global::System.Data.DataRowVersion.Current, false, null));
        this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285388230), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285388230), global::System.Data.DataRowVersion.Current, false, null));
        this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285388242), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285388242), global::System.Data.DataRowVersion.Current, false, null));
        this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285388287), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285388287), global::System.Data.DataRowVersion.Current, false, null));
        this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285387276), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285387276), global::System.Data.DataRowVersion.Current, false, null));
        // Columns nine to twelve are inserted as Double, keeping the column order used by the
        // mapping and the other commands.
        this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285389665), global::System.Data.OleDb.OleDbType.Double, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285389665), global::System.Data.DataRowVersion.Current, false, null));
        this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285309956), global::System.Data.OleDb.OleDbType.Double, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285309956), global::System.Data.DataRowVersion.Current, false, null));
        this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285387283), global::System.Data.OleDb.OleDbType.Double, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285387283), global::System.Data.DataRowVersion.Current, false, null));
        this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285387327), global::System.Data.OleDb.OleDbType.Double, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285387327), global::System.Data.DataRowVersion.Current, false, null));
        this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285390214), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390214), global::System.Data.DataRowVersion.Current, false, null));
        // The update command has 40 parameters: the 13 new values from the Current row version at
        // indices 0 to 12, the original key at 13, then the same 13 flag-and-value pairs as the
        // delete command at 14 to 39. Those last 27 repeat the delete parameters' keys, types and
        // settings.
        this._adapter.UpdateCommand = new global::System.Data.OleDb.OleDbCommand();
        this._adapter.UpdateCommand.Connection = this.GetConnection();
        this._adapter.UpdateCommand.CommandText = ResourceStrings.ResolveString(-1285428403);
        this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
        // New values read the Current version, so an update driven by the adapter writes what the
        // row holds now. The parameters from index 13 on read Original and pick the stored row to
        // change.
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285388423), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285388423), global::System.Data.DataRowVersion.Current, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285341809), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285341809), global::System.Data.DataRowVersion.Current, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285336586), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285336586), global::System.Data.DataRowVersion.Current, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285388218), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285388218), global::System.Data.DataRowVersion.Current, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285388230), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285388230), global::System.Data.DataRowVersion.Current, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285388242), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285388242), global::System.Data.DataRowVersion.Current, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285388287), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285388287), global::System.Data.DataRowVersion.Current, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285387276), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285387276), global::System.Data.DataRowVersion.Current, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285389665), global::System.Data.OleDb.OleDbType.Double, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285389665), global::System.Data.DataRowVersion.Current, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285309956), global::System.Data.OleDb.OleDbType.Double, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285309956), global::System.Data.DataRowVersion.Current, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285387283), global::System.Data.OleDb.OleDbType.Double, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285387283), global::System.Data.DataRowVersion.Current, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285387327), global::System.Data.OleDb.OleDbType.Double, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285387327), global::System.Data.DataRowVersion.Current, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285390214), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390214), global::System.Data.DataRowVersion.Current, false, null));
        // Index 13 is the original key. From here pair k sits at 2k+12 and 2k+13, so
        // Original_Column1 lands at 14 and 15 and Original_Column13 at 38 and 39.
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285395537), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285388438), global::System.Data.DataRowVersion.Original, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285395488), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285388423), global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285395494), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285388423), global::System.Data.DataRowVersion.Original, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285451468), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285341809), global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285451502), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285341809), global::System.Data.DataRowVersion.Original, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285396344), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285336586), global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285396383), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285336586), global::System.Data.DataRowVersion.Original, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285428760), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285388218), global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285428795), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285388218), global::System.Data.DataRowVersion.Original, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285428832), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285388230), global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285428835), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285388230), global::System.Data.DataRowVersion.Original, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285428872), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285388242), global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285428908), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285388242), global::System.Data.DataRowVersion.Original, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285428938), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285388287), global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285428974), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285388287), global::System.Data.DataRowVersion.Original, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285428980), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285387276), global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285429010), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285387276), global::System.Data.DataRowVersion.Original, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285446779), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285389665), global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285446788), global::System.Data.OleDb.OleDbType.Double, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285389665), global::System.Data.DataRowVersion.Original, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285446895), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285309956), global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285446901), global::System.Data.OleDb.OleDbType.Double, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285309956), global::System.Data.DataRowVersion.Original, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285429042), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285387283), global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285429077), global::System.Data.OleDb.OleDbType.Double, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285387283), global::System.Data.DataRowVersion.Original, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285429114), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285387327), global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285429121), global::System.Data.OleDb.OleDbType.Double, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285387327), global::System.Data.DataRowVersion.Original, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285452058), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390214), global::System.Data.DataRowVersion.Original, true, null));
        // This last parameter closes the list at index 39, so Update12 must write exactly indices
        // 0 to 39 for every placeholder to receive a value.
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285452070), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390214), global::System.Data.DataRowVersion.Original, false, null));
    }
    
    /// <summary>
    /// Creates the connection unopened, with its connection string read from application settings.
    /// It runs at most once per instance, through GetConnection, and not at all when SetConnection
    /// has already stored a connection.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void InitConnection() {
        this._connection = new global::System.Data.OleDb.OleDbConnection();
        // The string is copied into the connection when it is created, so a later change to the
        // setting affects only instances whose connection has not been built yet.
        this._connection.ConnectionString = global::Publishing.Properties.Settings.Default.publishingConnectionString1;
    }
    
    /// <summary>
    /// Builds the one-element command collection holding the select query. The command is bound to
    /// the shared connection when created, and SetConnection repoints it if the connection is later
    /// replaced.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void InitCommandCollection() {
        this._commandCollection = new global::System.Data.OleDb.OleDbCommand[1];
        this._commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
        this._commandCollection[0].Connection = this.GetConnection();
        // No parameters are added to this command, so Fill13 and GetData run it without arguments.
        this._commandCollection[0].CommandText = ResourceStrings.ResolveString(-1285425469);
        this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
    }
    
    /// <summary>
    /// Loads the select query's result into the caller's table and returns the count from
    /// DbDataAdapter.Fill, the number of rows added or refreshed. If the connection is closed, the
    /// adapter opens it for the fill and closes it afterwards; an already open connection stays
    /// open. Rows arrive through the table mapping, so result column names must match the mapped
    /// names.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
    public int Fill13(global::Publishing.PublishingDataSet.ReturnItemsColumns dataTable) {
        // The select command is set on the shared adapter on every call because InitAdapter never
        // assigns SelectCommand.
        this.GetAdapter().SelectCommand = this.GetCommandCollection()[0];
        // Clearing happens before Fill, so with the default true an empty result leaves the table
        // empty. With false, rows are added or, where the table has a primary key, merged with
        // matching rows.
        if ((this.GetClearBeforeFill() == true)) {
            dataTable.Clear();
        }
        // The count is returned unchanged; after clearing, it equals the number of rows now in the
        // table.
        int returnValue = this.GetAdapter().Fill(dataTable);
        return returnValue;
    }
    
    /// <summary>
    /// Runs the same select query into a newly created ReturnItemsColumns table and returns it.
    /// Unlike Fill13 it does not consult the clear-before-fill flag, and it discards the row count
    /// from Fill. An empty result gives an empty table, not null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
    public global::Publishing.PublishingDataSet.ReturnItemsColumns GetData() {
        this.GetAdapter().SelectCommand = this.GetCommandCollection()[0];
        global::Publishing.PublishingDataSet.ReturnItemsColumns dataTable = new global::Publishing.PublishingDataSet.ReturnItemsColumns();
        this.GetAdapter().Fill(dataTable);
        return dataTable;
    }
    
    /// <summary>
    /// Sends every added, modified or deleted row of the table to the database, each through the
    /// insert, update or delete command chosen by its row state, and returns the number of rows the
    /// adapter reports as updated. Parameter values, including the null flags, come from each row
    /// through the source columns and versions set in InitAdapter. By default, an update or delete
    /// that affects no row makes the adapter throw DBConcurrencyException.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public int UpdateTable(global::Publishing.PublishingDataSet.ReturnItemsColumns dataTable) {
        return this.GetAdapter().Update(dataTable);
    }
    
    /// <summary>
    /// Works like UpdateTable for the table inside a whole PublishingDataSet. It passes the key
    /// that InitAdapter uses as the mapping's DataSetTable to choose which table's changes are
    /// sent, and other tables in the set are not written.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public int UpdateDataSet(global::Publishing.PublishingDataSet dataSet) {
        // The returned count covers only that one table's changed rows.
        return this.GetAdapter().Update(dataSet, ResourceStrings.ResolveString(-1285388205));
    }
    
    /// <summary>
    /// Wraps the single row in an array so that the adapter's DataRow[] overload handles it. An
    /// unchanged row produces no command and a result of 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public int UpdateRow(global::System.Data.DataRow dataRow) {
        return this.GetAdapter().Update(new global::System.Data.DataRow[] {
                    dataRow});
    }
    
    /// <summary>
    /// Sends only the listed rows, each through the command its row state selects, and returns the
    /// total the adapter reports. Other changed rows in the same table stay pending.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public int UpdateRows(global::System.Data.DataRow[] dataRows) {
        return this.GetAdapter().Update(dataRows);
    }
    
    /// <summary>
    /// Deletes by original values without a DataRow. The key goes to index 0, and each of the 13
    /// nullable columns writes a flag and a value as a pair; then the delete command runs once and
    /// the affected-row count from ExecuteNonQuery is returned. That count is 0 when the statement
    /// matches no row, and unlike the adapter path, no exception is raised for it here.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
    public int Delete(int Original_ID, global::System.Nullable<int> Original_Column1, global::System.Nullable<int> Original_Column2, global::System.Nullable<int> Original_Column3, global::System.Nullable<int> Original_Column4, global::System.Nullable<int> Original_Column5, global::System.Nullable<int> Original_Column6, global::System.Nullable<int> Original_Column7, global::System.Nullable<int> Original_Column8, global::System.Nullable<double> Original_Column9, global::System.Nullable<double> Original_Column10, global::System.Nullable<double> Original_Column11, global::System.Nullable<double> Original_Column12, global::System.Nullable<int> Original_Column13) {
        // Original_ID is not nullable, so this slot always receives a value, never DBNull.
        this.GetAdapter().DeleteCommand.Parameters[0].Value = ((int)(Original_ID));
        // With a value, the flag is 0 and the value slot holds it; without one, the flag is 1 and
        // the slot gets DBNull. For example, Original_Column1 = 7 writes 0 to index 1 and 7 to
        // index 2, while a null Original_Column1 writes 1 and DBNull.
        if ((Original_Column1.HasValue == true)) {
            this.GetAdapter().DeleteCommand.Parameters[1].Value = ((object)(0));
            this.GetAdapter().DeleteCommand.Parameters[2].Value = ((int)(Original_Column1.Value));
        }
        else {
            this.GetAdapter().DeleteCommand.Parameters[1].Value = ((object)(1));
            this.GetAdapter().DeleteCommand.Parameters[2].Value = global::System.DBNull.Value;
        }
        if ((Original_Column2.HasValue == true)) {
            this.GetAdapter().DeleteCommand.Parameters[3].Value = ((object)(0));
            this.GetAdapter().DeleteCommand.Parameters[4].Value = ((int)(Original_Column2.Value));
        }
        else {
            this.GetAdapter().DeleteCommand.Parameters[3].Value = ((object)(1));
            this.GetAdapter().DeleteCommand.Parameters[4].Value = global::System.DBNull.Value;
        }
        if ((Original_Column3.HasValue == true)) {
            this.GetAdapter().DeleteCommand.Parameters[5].Value = ((object)(0));
            this.GetAdapter().DeleteCommand.Parameters[6].Value = ((int)(Original_Column3.Value));
        }
        else {
            this.GetAdapter().DeleteCommand.Parameters[5].Value = ((object)(1));
            this.GetAdapter().DeleteCommand.Parameters[6].Value = global::System.DBNull.Value;
        }
        if ((Original_Column4.HasValue == true)) {
            this.GetAdapter().DeleteCommand.Parameters[7].Value = ((object)(0));
            this.GetAdapter().DeleteCommand.Parameters[8].Value = ((int)(Original_Column4.Value));
        }
        else {
            this.GetAdapter().DeleteCommand.Parameters[7].Value = ((object)(1));
            this.GetAdapter().DeleteCommand.Parameters[8].Value = global::System.DBNull.Value;
        }
        if ((Original_Column5.HasValue == true)) {
            this.GetAdapter().DeleteCommand.Parameters[9].Value = ((object)(0));
            this.GetAdapter().DeleteCommand.Parameters[10].Value = ((int)(Original_Column5.Value));
        }
        else {
            this.GetAdapter().DeleteCommand.Parameters[9].Value = ((object)(1));
            this.GetAdapter().DeleteCommand.Parameters[10].Value = global::System.DBNull.Value;
        }
        if ((Original_Column6.HasValue == true)) {
            this.GetAdapter().DeleteCommand.Parameters[11].Value = ((object)(0));
            this.GetAdapter().DeleteCommand.Parameters[12].Value = ((int)(Original_Column6.Value));
        }
        else {
            this.GetAdapter().DeleteCommand.Parameters[11].Value = ((object)(1));
            this.GetAdapter().DeleteCommand.Parameters[12].Value = global::System.DBNull.Value;
        }
        if ((Original_Column7.HasValue == true)) {
            this.GetAdapter().DeleteCommand.Parameters[13].Value = ((object)(0));
            this.GetAdapter().DeleteCommand.Parameters[14].Value = ((int)(Original_Column7.Value));
        }
        else {
            this.GetAdapter().DeleteCommand.Parameters[13].Value = ((object)(1));
            this.GetAdapter().DeleteCommand.Parameters[14].Value = global::System.DBNull.Value;
        }
        if ((Original_Column8.HasValue == true)) {
            this.GetAdapter().DeleteCommand.Parameters[15].Value = ((object)(0));
            this.GetAdapter().DeleteCommand.Parameters[16].Value = ((int)(Original_Column8.Value));
        }
        else {
            this.GetAdapter().DeleteCommand.Parameters[15].Value = ((object)(1));
            this.GetAdapter().DeleteCommand.Parameters[16].Value = global::System.DBNull.Value;
        }
        // Columns nine to twelve follow the same pattern, with double values going into the Double
        // slots.
        if ((Original_Column9.HasValue == true)) {
            this.GetAdapter().DeleteCommand.Parameters[17].Value = ((object)(0));
            this.GetAdapter().DeleteCommand.Parameters[18].Value = ((double)(Original_Column9.Value));
        }
        else {
            this.GetAdapter().DeleteCommand.Parameters[17].Value = ((object)(1));
            this.GetAdapter().DeleteCommand.Parameters[18].Value = global::System.DBNull.Value;
        }
        if ((Original_Column10.HasValue == true)) {
            this.GetAdapter().DeleteCommand.Parameters[19].Value = ((object)(0));
            this.GetAdapter().DeleteCommand.Parameters[20].Value = ((double)(Original_Column10.Value));
        }
        else {
            this.GetAdapter().DeleteCommand.Parameters[19].Value = ((object)(1));
            this.GetAdapter().DeleteCommand.Parameters[20].Value = global::System.DBNull.Value;
        }
        if ((Original_Column11.HasValue == true)) {
            this.GetAdapter().DeleteCommand.Parameters[21].Value = ((object)(0));
            this.GetAdapter().DeleteCommand.Parameters[22].Value = ((double)(Original_Column11.Value));
        }
        else {
            this.GetAdapter().DeleteCommand.Parameters[21].Value = ((object)(1));
            this.GetAdapter().DeleteCommand.Parameters[22].Value = global::System.DBNull.Value;
        }
        if ((Original_Column12.HasValue == true)) {
            this.GetAdapter().DeleteCommand.Parameters[23].Value = ((object)(0));
            this.GetAdapter().DeleteCommand.Parameters[24].Value = ((double)(Original_Column12.Value));
        }
        else {
            this.GetAdapter().DeleteCommand.Parameters[23].Value = ((object)(1));
            this.GetAdapter().DeleteCommand.Parameters[24].Value = global::System.DBNull.Value;
        }
        if ((Original_Column13.HasValue == true)) {
            this.GetAdapter().DeleteCommand.Parameters[25].Value = ((object)(0));
            this.GetAdapter().DeleteCommand.Parameters[26].Value = ((int)(Original_Column13.Value));
        }
        else {
            this.GetAdapter().DeleteCommand.Parameters[25].Value = ((object)(1));
            this.GetAdapter().DeleteCommand.Parameters[26].Value = global::System.DBNull.Value;
        }
        // The state is captured before opening so the finally block can restore it: a connection
        // the caller already opened stays open after the call.
        global::System.Data.ConnectionState previousConnectionState = this.GetAdapter().DeleteCommand.Connection.State;
        // Open is a flag bit in ConnectionState, so the test checks that bit rather than comparing
        // for equality; any state without the bit leads to Open being called.
        if (((this.GetAdapter().DeleteCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                    != global::System.Data.ConnectionState.Open)) {
            this.GetAdapter().DeleteCommand.Connection.Open();
        }
        try {
            // ExecuteNonQuery returns the number of rows the statement affected. If it throws, the
            // finally block still runs before the exception leaves the method.
            int returnValue = this.GetAdapter().DeleteCommand.ExecuteNonQuery();
            return returnValue;
        }
        finally {
            // Only a connection that was Closed before the call is closed again, so a connection
            // the caller opened is left as it was.
            if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                this.GetAdapter().DeleteCommand.Connection.Close();
            }
        }
    }
    
    /// <summary>
    /// Inserts one row from thirteen nullable arguments, written in order to insert parameters 0 to
    /// 12, and returns the affected-row count from ExecuteNonQuery. There is no key argument, so
    /// this method does not supply the new row's key, and it does not read any value back.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
    public int Insert(global::System.Nullable<int> Column1, global::System.Nullable<int> Column2, global::System.Nullable<int> Column3, global::System.Nullable<int> Column4, global::System.Nullable<int> Column5, global::System.Nullable<int> Column6, global::System.Nullable<int> Column7, global::System.Nullable<int> Column8, global::System.Nullable<double> Column9, global::System.Nullable<double> Column10, global::System.Nullable<double> Column11, global::System.Nullable<double> Column12, global::System.Nullable<int> Column13) {
        // A null argument becomes DBNull.Value, the value ADO.NET uses for a database NULL. For
        // example, Column1 = null and Column2 = 4 give DBNull at index 0 and 4 at index 1.
        if ((Column1.HasValue == true)) {
            this.GetAdapter().InsertCommand.Parameters[0].Value = ((int)(Column1.Value));
        }
        else {
            this.GetAdapter().InsertCommand.Parameters[0].Value = global::System.DBNull.Value;
        }
        if ((Column2.HasValue == true)) {
            this.GetAdapter().InsertCommand.Parameters[1].Value = ((int)(Column2.Value));
        }
        else {
            this.GetAdapter().InsertCommand.Parameters[1].Value = global::System.DBNull.Value;
        }
        if ((Column3.HasValue == true)) {
            this.GetAdapter().InsertCommand.Parameters[2].Value = ((int)(Column3.Value));
        }
        else {
            this.GetAdapter().InsertCommand.Parameters[2].Value = global::System.DBNull.Value;
        }
        if ((Column4.HasValue == true)) {
            this.GetAdapter().InsertCommand.Parameters[3].Value = ((int)(Column4.Value));
        }
        else {
            this.GetAdapter().InsertCommand.Parameters[3].Value = global::System.DBNull.Value;
        }
        if ((Column5.HasValue == true)) {
            this.GetAdapter().InsertCommand.Parameters[4].Value = ((int)(Column5.Value));
        }
        else {
            this.GetAdapter().InsertCommand.Parameters[4].Value = global::System.DBNull.Value;
        }
        if ((Column6.HasValue == true)) {
            this.GetAdapter().InsertCommand.Parameters[5].Value = ((int)(Column6.Value));
        }
        else {
            this.GetAdapter().InsertCommand.Parameters[5].Value = global::System.DBNull.Value;
        }
        if ((Column7.HasValue == true)) {
            this.GetAdapter().InsertCommand.Parameters[6].Value = ((int)(Column7.Value));
        }
        else {
            this.GetAdapter().InsertCommand.Parameters[6].Value = global::System.DBNull.Value;
        }
        if ((Column8.HasValue == true)) {
            this.GetAdapter().InsertCommand.Parameters[7].Value = ((int)(Column8.Value));
        }
        else {
            this.GetAdapter().InsertCommand.Parameters[7].Value = global::System.DBNull.Value;
        }
        // Arguments nine to twelve are doubles and fill the Double parameters at indices 8 to 11.
        if ((Column9.HasValue == true)) {
            this.GetAdapter().InsertCommand.Parameters[8].Value = ((double)(Column9.Value));
        }
        else {
            this.GetAdapter().InsertCommand.Parameters[8].Value = global::System.DBNull.Value;
        }
        if ((Column10.HasValue == true)) {
            this.GetAdapter().InsertCommand.Parameters[9].Value = ((double)(Column10.Value));
        }
        else {
            this.GetAdapter().InsertCommand.Parameters[9].Value = global::System.DBNull.Value;
        }
        if ((Column11.HasValue == true)) {
            this.GetAdapter().InsertCommand.Parameters[10].Value = ((double)(Column11.Value));
        }
        else {
            this.GetAdapter().InsertCommand.Parameters[10].Value = global::System.DBNull.Value;
        }
        if ((Column12.HasValue == true)) {
            this.GetAdapter().InsertCommand.Parameters[11].Value = ((double)(Column12.Value));
        }
        else {
            this.GetAdapter().InsertCommand.Parameters[11].Value = global::System.DBNull.Value;
        }
        if ((Column13.HasValue == true)) {
            this.GetAdapter().InsertCommand.Parameters[12].Value = ((int)(Column13.Value));
        }
        else {
            this.GetAdapter().InsertCommand.Parameters[12].Value = global::System.DBNull.Value;
        }
        // The same open-if-needed, close-if-it-was-closed handling as in Delete, applied to the
        // insert command's connection, which is the shared one.
        global::System.Data.ConnectionState previousConnectionState = this.GetAdapter().InsertCommand.Connection.State;
        if (((this.GetAdapter().InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                    != global::System.Data.ConnectionState.Open)) {
            this.GetAdapter().InsertCommand.Connection.Open();
        }
        try {
            // The count is normally 1 for a single inserted row; it is returned without further
            // checking.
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
    /// Updates one stored row from explicit new and original values. Column1 to Column13 fill
    /// indices 0 to 12, Original_ID fills 13, and each original column fills a flag-and-value pair
    /// from 14 to 39. The update command then runs once, and the method returns the affected-row
    /// count, which is 0 when the statement matches no row; that case raises nothing here.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
    public int Update12(global::System.Nullable<int> Column1, global::System.Nullable<int> Column2, global::System.Nullable<int> Column3, global::System.Nullable<int> Column4, global::System.Nullable<int> Column5, global::System.Nullable<int> Column6, global::System.Nullable<int> Column7, global::System.Nullable<int> Column8, global::System.Nullable<double> Column9, global::System.Nullable<double> Column10, global::System.Nullable<double> Column11, global::System.Nullable<double> Column12, global::System.Nullable<int> Column13, int Original_ID, global::System.Nullable<int> Original_Column1, global::System.Nullable<int> Original_Column2, global::System.Nullable<int> Original_Column3, global::System.Nullable<int> Original_Column4, global::System.Nullable<int> Original_Column5, global::System.Nullable<int> Original_Column6, global::System.Nullable<int> Original_Column7, global::System.Nullable<int> Original_Column8, global::System.Nullable<double> Original_Column9, global::System.Nullable<double> Original_Column10, global::System.Nullable<double> Original_Column11, global::System.Nullable<double> Original_Column12, global::System.Nullable<int> Original_Column13) {
        // New values carry no null flags: a null argument only sends DBNull.Value at its own
        // index.
        if ((Column1.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[0].Value = ((int)(Column1.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[0].Value = global::System.DBNull.Value;
        }
        if ((Column2.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[1].Value = ((int)(Column2.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[1].Value = global::System.DBNull.Value;
        }
        if ((Column3.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[2].Value = ((int)(Column3.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[2].Value = global::System.DBNull.Value;
        }
        if ((Column4.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[3].Value = ((int)(Column4.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[3].Value = global::System.DBNull.Value;
        }
        if ((Column5.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[4].Value = ((int)(Column5.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[4].Value = global::System.DBNull.Value;
        }
        if ((Column6.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[5].Value = ((int)(Column6.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[5].Value = global::System.DBNull.Value;
        }
        if ((Column7.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[6].Value = ((int)(Column7.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[6].Value = global::System.DBNull.Value;
        }
        if ((Column8.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[7].Value = ((int)(Column8.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[7].Value = global::System.DBNull.Value;
        }
        if ((Column9.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[8].Value = ((double)(Column9.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[8].Value = global::System.DBNull.Value;
        }
        if ((Column10.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[9].Value = ((double)(Column10.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[9].Value = global::System.DBNull.Value;
        }
        if ((Column11.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[10].Value = ((double)(Column11.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[10].Value = global::System.DBNull.Value;
        }
        if ((Column12.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[11].Value = ((double)(Column12.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[11].Value = global::System.DBNull.Value;
        }
        if ((Column13.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[12].Value = ((int)(Column13.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[12].Value = global::System.DBNull.Value;
        }
        // The original key sits right after the 13 new values. Moving the new-value block would
        // shift every original index, so the offsets here and the parameter order in InitAdapter
        // must change together.
        this.GetAdapter().UpdateCommand.Parameters[13].Value = ((int)(Original_ID));
        // Pair k of the original columns uses indices 2k+12 and 2k+13, so Original_Column1 takes
        // 14 and 15: flag 0 with the value, or flag 1 with DBNull when it is null.
        if ((Original_Column1.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[14].Value = ((object)(0));
            this.GetAdapter().UpdateCommand.Parameters[15].Value = ((int)(Original_Column1.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[14].Value = ((object)(1));
            this.GetAdapter().UpdateCommand.Parameters[15].Value = global::System.DBNull.Value;
        }
        if ((Original_Column2.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[16].Value = ((object)(0));
            this.GetAdapter().UpdateCommand.Parameters[17].Value = ((int)(Original_Column2.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[16].Value = ((object)(1));
            this.GetAdapter().UpdateCommand.Parameters[17].Value = global::System.DBNull.Value;
        }
        if ((Original_Column3.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[18].Value = ((object)(0));
            this.GetAdapter().UpdateCommand.Parameters[19].Value = ((int)(Original_Column3.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[18].Value = ((object)(1));
            this.GetAdapter().UpdateCommand.Parameters[19].Value = global::System.DBNull.Value;
        }
        if ((Original_Column4.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[20].Value = ((object)(0));
            this.GetAdapter().UpdateCommand.Parameters[21].Value = ((int)(Original_Column4.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[20].Value = ((object)(1));
            this.GetAdapter().UpdateCommand.Parameters[21].Value = global::System.DBNull.Value;
        }
        if ((Original_Column5.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[22].Value = ((object)(0));
            this.GetAdapter().UpdateCommand.Parameters[23].Value = ((int)(Original_Column5.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[22].Value = ((object)(1));
            this.GetAdapter().UpdateCommand.Parameters[23].Value = global::System.DBNull.Value;
        }
        if ((Original_Column6.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[24].Value = ((object)(0));
            this.GetAdapter().UpdateCommand.Parameters[25].Value = ((int)(Original_Column6.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[24].Value = ((object)(1));
            this.GetAdapter().UpdateCommand.Parameters[25].Value = global::System.DBNull.Value;
        }
        if ((Original_Column7.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[26].Value = ((object)(0));
            this.GetAdapter().UpdateCommand.Parameters[27].Value = ((int)(Original_Column7.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[26].Value = ((object)(1));
            this.GetAdapter().UpdateCommand.Parameters[27].Value = global::System.DBNull.Value;
        }
        if ((Original_Column8.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[28].Value = ((object)(0));
            this.GetAdapter().UpdateCommand.Parameters[29].Value = ((int)(Original_Column8.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[28].Value = ((object)(1));
            this.GetAdapter().UpdateCommand.Parameters[29].Value = global::System.DBNull.Value;
        }
        if ((Original_Column9.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[30].Value = ((object)(0));
            this.GetAdapter().UpdateCommand.Parameters[31].Value = ((double)(Original_Column9.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[30].Value = ((object)(1));
            this.GetAdapter().UpdateCommand.Parameters[31].Value = global::System.DBNull.Value;
        }
        if ((Original_Column10.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[32].Value = ((object)(0));
            this.GetAdapter().UpdateCommand.Parameters[33].Value = ((double)(Original_Column10.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[32].Value = ((object)(1));
            this.GetAdapter().UpdateCommand.Parameters[33].Value = global::System.DBNull.Value;
        }
        if ((Original_Column11.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[34].Value = ((object)(0));
            this.GetAdapter().UpdateCommand.Parameters[35].Value = ((double)(Original_Column11.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[34].Value = ((object)(1));
            this.GetAdapter().UpdateCommand.Parameters[35].Value = global::System.DBNull.Value;
        }
        if ((Original_Column12.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[36].Value = ((object)(0));
            this.GetAdapter().UpdateCommand.Parameters[37].Value = ((double)(Original_Column12.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[36].Value = ((object)(1));
            this.GetAdapter().UpdateCommand.Parameters[37].Value = global::System.DBNull.Value;
        }
        // The last pair, at indices 38 and 39, completes the 40-parameter list built in
        // InitAdapter.
        if ((Original_Column13.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[38].Value = ((object)(0));
            this.GetAdapter().UpdateCommand.Parameters[39].Value = ((int)(Original_Column13.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[38].Value = ((object)(1));
            this.GetAdapter().UpdateCommand.Parameters[39].Value = global::System.DBNull.Value;
        }
        // Connection handling matches Delete and Insert: the connection is opened only if the Open
        // bit is missing, and closed in finally only if it was Closed before.
        global::System.Data.ConnectionState previousConnectionState = this.GetAdapter().UpdateCommand.Connection.State;
        if (((this.GetAdapter().UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                    != global::System.Data.ConnectionState.Open)) {
            this.GetAdapter().UpdateCommand.Connection.Open();
        }
        try {
            // The returned count comes straight from ExecuteNonQuery; callers that need to detect
            // a missed row must check it for 0 themselves.
            int returnValue = this.GetAdapter().UpdateCommand.ExecuteNonQuery();
            return returnValue;
        }
        finally {
            if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                this.GetAdapter().UpdateCommand.Connection.Close();
            }
        }
    }
}

#pragma warning restore 1591
