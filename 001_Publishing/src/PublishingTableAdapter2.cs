/*
 * Reads and writes one table of the Publishing dataset over OLE DB by wrapping an
 * OleDbDataAdapter. The adapter's delete, insert and update commands, and a one-element array
 * holding the select command, are built lazily and share one connection. GetAdapter, GetConnection
 * and GetCommands each create their object on first use, and building the adapter also creates the
 * connection, so callers may invoke any public method first. Fill and GetData attach the select
 * command and load rows, while the Update methods let the adapter pick the delete, insert or
 * update command from each row's state. DeleteRecord, InsertRecord and UpdateRecord bind their
 * arguments by position into the same commands and run one statement, opening the connection only
 * if needed and closing it afterwards only if it had been closed.
 */
using System;

/// <summary>
///Represents the connection and commands used to retrieve and save data.
///</summary>
[global::System.ComponentModel.DesignerCategoryAttribute("code")]
[global::System.ComponentModel.ToolboxItem(true)]
[global::System.ComponentModel.DataObjectAttribute(true)]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
[global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
    ", Version=8.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
public sealed class PublishingTableAdapter2 : global::System.ComponentModel.Component {
    
    /// <summary>
    /// Created by InitAdapter on the first GetAdapter call and then reused. It carries the table
    /// and column mappings and the delete, insert and update commands. Its SelectCommand is
    /// assigned afresh by Fill and GetData from slot 0 of the command array.
    /// </summary>
    private global::System.Data.OleDb.OleDbDataAdapter m_adapter;
    /// <summary>
    /// Shared by every command the class builds, and null until GetConnection or SetConnection
    /// fills it. This class opens it only inside DeleteRecord, InsertRecord and UpdateRecord. The
    /// adapter's own Fill and Update open and close it themselves when it is closed.
    /// </summary>
    private global::System.Data.OleDb.OleDbConnection m_connection;
    /// <summary>
    /// Holds the query commands in a one-element array built by InitCommandCollection. Index 0 is
    /// the select command that Fill and GetData install on the adapter, and SetConnection walks the
    /// whole array to rebind connections.
    /// </summary>
    private global::System.Data.OleDb.OleDbCommand[] m_commandCollection;
    /// <summary>
    /// When true, Fill empties the target table before loading, so the table ends up holding only
    /// the rows the select returns. When false, fetched rows are merged into what the table already
    /// has.
    /// </summary>
    private bool m_clearBeforeFill;
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PublishingTableAdapter2() {
        // Defaults to clearing, so calling Fill twice on the same table replaces its rows rather
        // than merging a second copy into them.
        SetClearBeforeFill(true);
    }

    /// <summary>
    /// Returns the adapter, building it on the first call. Because InitAdapter asks GetConnection
    /// for each command's connection, this first call also creates the connection if none has been
    /// set.
    /// </summary>
    private global::System.Data.OleDb.OleDbDataAdapter GetAdapter() {
        if ((this.m_adapter == null)) {
            this.InitAdapter();
        }
        return this.m_adapter;
    }

    /// <summary>
    /// Returns the shared connection, creating it from the application settings on first use. It
    /// comes back unopened; if a caller opens it first, the record methods leave it open
    /// afterwards, so that caller also decides when to close it.
    /// </summary>
    internal global::System.Data.OleDb.OleDbConnection GetConnection() {
        if ((this.m_connection == null)) {
            this.InitConnection();
        }
        return this.m_connection;
    }

    /// <summary>
    /// Replaces the connection everywhere it is held: first the field, then the adapter's insert,
    /// delete and update commands, then every command in the query array. The field is written
    /// before GetAdapter and GetCommands run. So if either object is still unbuilt, its initializer
    /// asks GetConnection and already receives the new connection, and the assignments below simply
    /// repeat it.
    /// </summary>
    internal void SetConnection(global::System.Data.OleDb.OleDbConnection value) {
        this.m_connection = value;
        // Each command is rebound only if it exists; InitAdapter creates all three, so these
        // checks pass once the adapter is built.
        if ((this.GetAdapter().InsertCommand != null)) {
            this.GetAdapter().InsertCommand.Connection = value;
        }
        if ((this.GetAdapter().DeleteCommand != null)) {
            this.GetAdapter().DeleteCommand.Connection = value;
        }
        if ((this.GetAdapter().UpdateCommand != null)) {
            this.GetAdapter().UpdateCommand.Connection = value;
        }
        // GetCommands is called on each test and access, which builds the array on the first pass
        // and returns the same instance afterwards. With one slot the loop rebinds only the select
        // command, but it covers every slot InitCommandCollection creates.
        for (int i = 0; (i < this.GetCommands().Length); i = (i + 1)) {
            if ((this.GetCommands()[i] != null)) {
                this.GetCommands()[i].Connection = value;
            }
        }
    }
  
    /// <summary>
    /// Protected lazy getter for the query commands. InitCommandCollection runs only on the first
    /// call, and the same array is returned after that.
    /// </summary>
    protected global::System.Data.OleDb.OleDbCommand[] GetCommands() {
        if ((this.m_commandCollection == null)) {
            this.InitCommandCollection();
        }
        return this.m_commandCollection;
    }

    /// <summary>
    /// Read only by Fill, which uses it to decide whether to clear the table before loading.
    /// </summary>
    public bool GetClearBeforeFill() {
        return this.m_clearBeforeFill;
    }

    /// <summary>
    /// Takes effect on the next Fill call; no other method consults the flag.
    /// </summary>
    public void SetClearBeforeFill(bool value) {
        this.m_clearBeforeFill = value;
    }
    
    /// <summary>
    /// Builds the adapter, its single table mapping, and the delete, insert and update commands
    /// with their full parameter lists. Every command is text with positional placeholders, and OLE
    /// DB binds such parameters by order rather than by name. The order in which parameters are
    /// added here must therefore match each command's placeholders and the indexes used by
    /// DeleteRecord, InsertRecord and UpdateRecord.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void InitAdapter() {
        this.m_adapter = new global::System.Data.OleDb.OleDbDataAdapter();
        // The mapping ties the source table name the provider reports to the dataset table the
        // rows land in. UpdateDataSet passes the same string that is used here for DataSetTable.
        global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
        tableMapping.SourceTable = ResourceStrings.ResolveString(-1285303456);
        tableMapping.DataSetTable = ResourceStrings.ResolveString(-1285387466);
        // Fifteen column mappings, each mapping a source column to a dataset column with the
        // identical name. The first is the column the delete and update commands bind as their
        // original key. The other fourteen line up, in order, with the fourteen column arguments
        // of the record methods.
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285388423), ResourceStrings.ResolveString(-1285388423));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285387483), ResourceStrings.ResolveString(-1285387483));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285387494), ResourceStrings.ResolveString(-1285387494));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285314682), ResourceStrings.ResolveString(-1285314682));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285387505), ResourceStrings.ResolveString(-1285387505));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285330263), ResourceStrings.ResolveString(-1285330263));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285387522), ResourceStrings.ResolveString(-1285387522));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285387563), ResourceStrings.ResolveString(-1285387563));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285387572), ResourceStrings.ResolveString(-1285387572));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285387601), ResourceStrings.ResolveString(-1285387601));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285390137), ResourceStrings.ResolveString(-1285390137));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285348314), ResourceStrings.ResolveString(-1285348314));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285387624), ResourceStrings.ResolveString(-1285387624));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285387634), ResourceStrings.ResolveString(-1285387634));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285390214), ResourceStrings.ResolveString(-1285390214));
        // Registering the mapping inside InitAdapter puts it in place before any Fill or Update
        // call, since each of those goes through GetAdapter first.
        this.m_adapter.TableMappings.Add(tableMapping);
        // The delete command carries 29 parameters: the original key at index 0, then, for each of
        // the fourteen other columns, an Integer null flag followed by the column's original
        // value. DeleteRecord fills them by hand. The adapter fills them from a row's Original
        // version when Update meets a deleted row.
        this.m_adapter.DeleteCommand = new global::System.Data.OleDb.OleDbCommand();
        // GetConnection builds the connection if needed, so the adapter's commands and the query
        // command start on the same shared connection object.
        this.m_adapter.DeleteCommand.Connection = this.GetConnection();
        // The statement text comes from ResourceStrings.ResolveString, and the parameters added
        // below must follow its placeholders one for one.
        this.m_adapter.DeleteCommand.CommandText = ResourceStrings.ResolveString(-1285423985);
        this.m_adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
        // Index 0 holds the key column's Original value with null mapping off, so the key is bound
        // as a plain value with no flag beside it.
        this.m_adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285395494), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285388423), global::System.Data.DataRowVersion.Original, false, null));
        // Index 1 is a null flag. With sourceColumnNullMapping true, the adapter sets it to 1 when
        // the row's original value for this column is null and 0 otherwise, leaving index 2 to
        // carry the value itself. DeleteRecord reproduces that encoding by hand: a null
        // originalColumn1 gives 1 and DBNull, while "abc" gives 0 and "abc".
        this.m_adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285424959), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285387483), global::System.Data.DataRowVersion.Original, true, null));
        // The value half of each pair has the column's own OLE DB type with null mapping off. Its
        // type must agree with the matching method argument, here VarWChar for a string.
        this.m_adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285424961), global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285387483), global::System.Data.DataRowVersion.Original, false, null));
        this.m_adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285424997), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285387494), global::System.Data.DataRowVersion.Original, true, null));
        this.m_adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285425039), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285387494), global::System.Data.DataRowVersion.Original, false, null));
        // Third column pair: flag at index 5, string value at index 6. Keeping each flag directly
        // before its value lets DeleteRecord address a column's pair as two adjacent indexes.
        this.m_adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285298209), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285314682), global::System.Data.DataRowVersion.Original, true, null));
        this.m_adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285298250), global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285314682), global::System.Data.DataRowVersion.Original, false, null));
        this.m_adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285425043), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285387505), global::System.Data.DataRowVersion.Original, true, null));
        // Date original at index 8, typed OleDbType.Date to match the DateTime argument
        // DeleteRecord accepts for this column.
        this.m_adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285425083), global::System.Data.OleDb.OleDbType.Date, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285387505), global::System.Data.DataRowVersion.Original, false, null));
        this.m_adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285396392), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285330263), global::System.Data.DataRowVersion.Original, true, null));
        this.m_adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285396429), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285330263), global::System.Data.DataRowVersion.Original, false, null));
        this.m_adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285425117), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285387522), global::System.Data.DataRowVersion.Original, true, null));
        // From here the Double columns pair an Integer flag with a Double value, and DeleteRecord
        // passes its double arguments unchanged into these slots.
        this.m_adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285425149), global::System.Data.OleDb.OleDbType.Double, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285387522), global::System.Data.DataRowVersion.Original, false, null));
        this.m_adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285424159), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285387563), global::System.Data.DataRowVersion.Original, true, null));
        this.m_adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285424191), global::System.Data.OleDb.OleDbType.Double, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285387563), global::System.Data.DataRowVersion.Original, false, null));
        this.m_adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285424217), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285387572), global::System.Data.DataRowVersion.Original, true, null));
        // The Boolean column keeps a flag pair too, although DeleteRecord and UpdateRecord take a
        // plain bool for it and so always set this flag to 0.
        this.m_adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285424245), global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285387572), global::System.Data.DataRowVersion.Original, false, null));
        this.m_adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285424275), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285387601), global::System.Data.DataRowVersion.Original, true, null));
        this.m_adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285424313), global::System.Data.OleDb.OleDbType.Double, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285387601), global::System.Data.DataRowVersion.Original, false, null));
        this.m_adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285452770), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390137), global::System.Data.DataRowVersion.Original, true, null));
        this.m_adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285451791), global::System.Data.OleDb.OleDbType.Double, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390137), global::System.Data.DataRowVersion.Original, false, null));
        this.m_adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285424321), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285348314), global::System.Data.DataRowVersion.Original, true, null));
        this.m_adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285424340), global::System.Data.OleDb.OleDbType.Double, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285348314), global::System.Data.DataRowVersion.Original, false, null));
        this.m_adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285424377), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285387624), global::System.Data.DataRowVersion.Original, true, null));
        this.m_adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285424386), global::System.Data.OleDb.OleDbType.Double, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285387624), global::System.Data.DataRowVersion.Original, false, null));
        this.m_adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285424421), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285387634), global::System.Data.DataRowVersion.Original, true, null));
        this.m_adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285424464), global::System.Data.OleDb.OleDbType.Double, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285387634), global::System.Data.DataRowVersion.Original, false, null));
        this.m_adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285452058), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390214), global::System.Data.DataRowVersion.Original, true, null));
        // Last pair, indexes 27 and 28, closing the 29-parameter list. Its value is Integer,
        // matching the int? originalColumn14 argument.
        this.m_adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285452070), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390214), global::System.Data.DataRowVersion.Original, false, null));
        // The insert command has fourteen parameters bound to each column's Current version, one
        // per column in mapping order. The key column has no parameter, so no key value is sent
        // when a row is inserted.
        this.m_adapter.InsertCommand = new global::System.Data.OleDb.OleDbCommand();
        this.m_adapter.InsertCommand.Connection = this.GetConnection();
        this.m_adapter.InsertCommand.CommandText = ResourceStrings.ResolveString(-1285424493);
        this.m_adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
        // Insert parameters are named after their source columns and carry no null flags, since an
        // insert has no original values. A null argument is sent as DBNull instead.
        this.m_adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285387483), global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285387483), global::System.Data.DataRowVersion.Current, false, null));
        this.m_adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285387494), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285387494), global::System.Data.DataRowVersion.Current, false, null));
        this.m_adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285314682), global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285314682), global::System.Data.DataRowVersion.Current, false, null));
        this.m_adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285387505), global::System.Data.OleDb.OleDbType.Date, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285387505), global::System.Data.DataRowVersion.Current, false, null));
        // Integer column five sits at insert index 4, typed to match the int? column5 argument.
        this.m_adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285330263), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285330263), global::System.Data.DataRowVersion.Current, false, null));
        this.m_adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285387522), global::System.Data.OleDb.OleDbType.Double, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285387522), global::System.Data.DataRowVersion.Current, false, null));
        this.m_adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285387563), global::System.Data.OleDb.OleDbType.Double, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285387563), global::System.Data.DataRowVersion.Current, false, null));
        // The Boolean column at insert index 7 binds the row's Current value; InsertRecord always
        // supplies one, since its argument is a plain bool.
        this.m_adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285387572), global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285387572), global::System.Data.DataRowVersion.Current, false, null));
        this.m_adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285387601), global::System.Data.OleDb.OleDbType.Double, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285387601), global::System.Data.DataRowVersion.Current, false, null));
        this.m_adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285390137), global::System.Data.OleDb.OleDbType.Double, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390137), global::System.Data.DataRowVersion.Current, false, null));
        this.m_adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285348314), global::System.Data.OleDb.OleDbType.Double, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285348314), global::System.Data.DataRowVersion.Current, false, null));
        this.m_adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285387624), global::System.Data.OleDb.OleDbType.Double, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285387624), global::System.Data.DataRowVersion.Current, false, null));
        this.m_adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285387634), global::System.Data.OleDb.OleDbType.Double, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285387634), global::System.Data.DataRowVersion.Current, false, null));
        // Index 13 ends the insert list, so InsertRecord's highest index stays at 13 while this
        // command has fourteen parameters.
        this.m_adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285390214), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390214), global::System.Data.DataRowVersion.Current, false, null));
        // The update command has 43 parameters. Indexes 0 to 13 are the new Current values in the
        // same order as the insert command, and index 14 is the original key. Indexes 15 to 42
        // repeat the delete command's fourteen flag-and-value pairs, so each pair sits 14 places
        // above its position in the delete command.
        this.m_adapter.UpdateCommand = new global::System.Data.OleDb.OleDbCommand();
        this.m_adapter.UpdateCommand.Connection = this.GetConnection();
        this.m_adapter.UpdateCommand.CommandText = ResourceStrings.ResolveString(-1285487239);
        this.m_adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
        // These first fourteen take Current values, so when the adapter updates a modified row it
        // writes the row's edited data.
        this.m_adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285387483), global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285387483), global::System.Data.DataRowVersion.Current, false, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285387494), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285387494), global::System.Data.DataRowVersion.Current, false, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285314682), global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285314682), global::System.Data.DataRowVersion.Current, false, null));
        // Update index 3 takes the date column's Current value, the same slot InsertRecord and
        // UpdateRecord use for column4.
        this.m_adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285387505), global::System.Data.OleDb.OleDbType.Date, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285387505), global::System.Data.DataRowVersion.Current, false, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285330263), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285330263), global::System.Data.DataRowVersion.Current, false, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285387522), global::System.Data.OleDb.OleDbType.Double, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285387522), global::System.Data.DataRowVersion.Current, false, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285387563), global::System.Data.OleDb.OleDbType.Double, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285387563), global::System.Data.DataRowVersion.Current, false, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285387572), global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285387572), global::System.Data.DataRowVersion.Current, false, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285387601), global::System.Data.OleDb.OleDbType.Double, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285387601), global::System.Data.DataRowVersion.Current, false, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285390137), global::System.Data.OleDb.OleDbType.Double, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390137), global::System.Data.DataRowVersion.Current, false, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285348314), global::System.Data.OleDb.OleDbType.Double, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285348314), global::System.Data.DataRowVersion.Current, false, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285387624), global::System.Data.OleDb.OleDbType.Double, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285387624), global::System.Data.DataRowVersion.Current, false, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285387634), global::System.Data.OleDb.OleDbType.Double, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285387634), global::System.Data.DataRowVersion.Current, false, null));
        // Index 13 closes the new-value block, and the original key follows at index 14.
        this.m_adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285390214), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390214), global::System.Data.DataRowVersion.Current, false, null));
        // From here on the parameters mirror the delete command one for one. They use Original
        // values paired with null flags exactly as there, so the adapter fills them the same way
        // for a modified row.
        this.m_adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285395494), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285388423), global::System.Data.DataRowVersion.Original, false, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285424959), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285387483), global::System.Data.DataRowVersion.Original, true, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285424961), global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285387483), global::System.Data.DataRowVersion.Original, false, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285424997), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285387494), global::System.Data.DataRowVersion.Original, true, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285425039), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285387494), global::System.Data.DataRowVersion.Original, false, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285298209), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285314682), global::System.Data.DataRowVersion.Original, true, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285298250), global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285314682), global::System.Data.DataRowVersion.Original, false, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285425043), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285387505), global::System.Data.DataRowVersion.Original, true, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285425083), global::System.Data.OleDb.OleDbType.Date, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285387505), global::System.Data.DataRowVersion.Original, false, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285396392), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285330263), global::System.Data.DataRowVersion.Original, true, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285396429), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285330263), global::System.Data.DataRowVersion.Original, false, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285425117), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285387522), global::System.Data.DataRowVersion.Original, true, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285425149), global::System.Data.OleDb.OleDbType.Double, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285387522), global::System.Data.DataRowVersion.Original, false, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285424159), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285387563), global::System.Data.DataRowVersion.Original, true, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285424191), global::System.Data.OleDb.OleDbType.Double, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285387563), global::System.Data.DataRowVersion.Original, false, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285424217), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285387572), global::System.Data.DataRowVersion.Original, true, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285424245), global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285387572), global::System.Data.DataRowVersion.Original, false, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285424275), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285387601), global::System.Data.DataRowVersion.Original, true, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285424313), global::System.Data.OleDb.OleDbType.Double, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285387601), global::System.Data.DataRowVersion.Original, false, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285452770), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390137), global::System.Data.DataRowVersion.Original, true, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285451791), global::System.Data.OleDb.OleDbType.Double, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390137), global::System.Data.DataRowVersion.Original, false, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285424321), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285348314), global::System.Data.DataRowVersion.Original, true, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285424340), global::System.Data.OleDb.OleDbType.Double, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285348314), global::System.Data.DataRowVersion.Original, false, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285424377), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285387624), global::System.Data.DataRowVersion.Original, true, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285424386), global::System.Data.OleDb.OleDbType.Double, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285387624), global::System.Data.DataRowVersion.Original, false, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285424421), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285387634), global::System.Data.DataRowVersion.Original, true, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285424464), global::System.Data.OleDb.OleDbType.Double, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285387634), global::System.Data.DataRowVersion.Original, false, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285452058), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390214), global::System.Data.DataRowVersion.Original, true, null));
        // Index 42, the last of the 43 parameters, receives the final original value that
        // UpdateRecord binds.
        this.m_adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285452070), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390214), global::System.Data.DataRowVersion.Original, false, null));
    }

    /// <summary>
    /// Creates the shared connection from the publishingConnectionString1 application setting
    /// without opening it. The string is copied at this point, so later changes to the setting do
    /// not reach an existing connection.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void InitConnection() {
        this.m_connection = new global::System.Data.OleDb.OleDbConnection();
        this.m_connection.ConnectionString = global::Publishing.Properties.Settings.Default.publishingConnectionString1;
    }
    
    /// <summary>
    /// Builds the single select command used by Fill and GetData on the shared connection. The
    /// array length of one is what SetConnection loops over and what index 0 in Fill and GetData
    /// relies on.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void InitCommandCollection() {
        this.m_commandCollection = new global::System.Data.OleDb.OleDbCommand[1];
        this.m_commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
        this.m_commandCollection[0].Connection = this.GetConnection();
        // Text for the select command. No parameters are added, so Fill and GetData run it without
        // arguments.
        this.m_commandCollection[0].CommandText = ResourceStrings.ResolveString(-1285488451);
        this.m_commandCollection[0].CommandType = global::System.Data.CommandType.Text;
    }
    
    /// <summary>
    /// Loads the select command's rows into the caller's table and returns the number of rows the
    /// adapter added or refreshed. The select command is reattached on every call because
    /// InitAdapter never sets it. With ClearBeforeFill true, a null table throws
    /// NullReferenceException at Clear. With it false, fetched rows merge into existing ones:
    /// refreshed by primary key if the table has one, appended otherwise.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public int Fill(global::Publishing.PublishingDataSet.ReturnsColumns dataTable) {
        this.GetAdapter().SelectCommand = this.GetCommands()[0];
        if ((this.GetClearBeforeFill() == true)) {
            // Clear removes every row before the select runs, so if the select then throws, the
            // table is left empty.
            dataTable.Clear();
        }
        // The adapter opens a closed connection for the fill and closes it again, and leaves an
        // already open connection open, so no connection handling is needed here.
        int returnValue = this.GetAdapter().Fill(dataTable);
        return returnValue;
    }
    
    /// <summary>
    /// Returns a new table filled by the select command. Because the table starts empty, no
    /// clearing is needed, and the row count from Fill is dropped. Each call runs the query again
    /// and yields a separate table instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
    public global::Publishing.PublishingDataSet.ReturnsColumns GetData() {
        // Attaches the select command as Fill does, since GetData may be the first call that needs
        // it.
        this.GetAdapter().SelectCommand = this.GetCommands()[0];
        global::Publishing.PublishingDataSet.ReturnsColumns dataTable = new global::Publishing.PublishingDataSet.ReturnsColumns();
        this.GetAdapter().Fill(dataTable);
        return dataTable;
    }
    
    /// <summary>
    /// Sends all pending changes in the table to the database. The adapter runs the insert command
    /// for Added rows, update for Modified rows and delete for Deleted rows, skips unchanged rows,
    /// and returns the total rows affected. Under the adapter's default settings, an update or
    /// delete affecting no rows raises DBConcurrencyException. Rows saved successfully are
    /// accepted, returning their RowState to Unchanged.
    /// </summary>
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int UpdateTable(global::Publishing.PublishingDataSet.ReturnsColumns dataTable) {
        // Update needs no select command; it uses only the insert, update and delete commands set
        // up in InitAdapter.
        return this.GetAdapter().Update(dataTable);
    }
    
    /// <summary>
    /// Saves pending changes from one table of the dataset, named by the string InitAdapter gives
    /// the mapping's DataSetTable. The adapter looks this name up among its table mappings as a
    /// source table name. Under the default missing-mapping action, it falls back to using the name
    /// directly as the dataset table name. Other tables in the dataset are left untouched.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public int UpdateDataSet(global::Publishing.PublishingDataSet dataSet) {
        return this.GetAdapter().Update(dataSet, ResourceStrings.ResolveString(-1285387466));
    }
    
    /// <summary>
    /// Saves one row by wrapping it in a one-element array. The adapter picks the command from the
    /// row's RowState, so an Unchanged row runs no command and adds nothing to the count.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public int UpdateDataRow(global::System.Data.DataRow dataRow) {
        return this.GetAdapter().Update(new System.Data.DataRow[] {
                    dataRow});
    }
    
    /// <summary>
    /// Saves only the given rows, choosing each command from the row's RowState, and an empty array
    /// returns 0 at once. Rows outside the array stay pending even when they belong to the same
    /// table.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public int UpdateDataRows(global::System.Data.DataRow[] dataRows) {
        return this.GetAdapter().Update(dataRows);
    }
    
    /// <summary>
    /// Deletes by binding the caller's original values straight into the delete command and running
    /// it, outside any DataTable. Each nullable argument fills a flag-and-value pair: for
    /// originalColumnN the flag is at index 2N-1 and the value at 2N, so originalColumn5 uses
    /// indexes 9 and 10. Returns the number of rows affected. A result of 0 raises no exception
    /// here, unlike the adapter's Update.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
    public int DeleteRecord(int originalKey, string originalColumn1, global::System.Nullable<int> originalColumn2, string originalColumn3, global::System.Nullable<System.DateTime> originalColumn4, global::System.Nullable<int> originalColumn5, global::System.Nullable<double> originalColumn6, global::System.Nullable<double> originalColumn7, bool originalColumn8, global::System.Nullable<double> originalColumn9, global::System.Nullable<double> originalColumn10, global::System.Nullable<double> originalColumn11, global::System.Nullable<double> originalColumn12, global::System.Nullable<double> originalColumn13, global::System.Nullable<int> originalColumn14) {
        // The key has no null flag and is bound directly at index 0.
        this.GetAdapter().DeleteCommand.Parameters[0].Value = ((int)(originalKey));
        // A null string sets the flag to 1 and the value to DBNull. Any other string, including an
        // empty one, sets the flag to 0 and passes the text through, matching the encoding the
        // adapter uses for these flagged parameters.
        if ((originalColumn1 == null)) {
            this.GetAdapter().DeleteCommand.Parameters[1].Value = ((object)(1));
            this.GetAdapter().DeleteCommand.Parameters[2].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().DeleteCommand.Parameters[1].Value = ((object)(0));
            this.GetAdapter().DeleteCommand.Parameters[2].Value = ((string)(originalColumn1));
        }
        // Nullable value types follow the same rule, tested with HasValue. For example,
        // originalColumn2 = 42 binds 0 and 42 at indexes 3 and 4, while a null originalColumn2
        // binds 1 and DBNull.
        if ((originalColumn2.HasValue == true)) {
            this.GetAdapter().DeleteCommand.Parameters[3].Value = ((object)(0));
            this.GetAdapter().DeleteCommand.Parameters[4].Value = ((int)(originalColumn2.Value));
        }
        else {
            this.GetAdapter().DeleteCommand.Parameters[3].Value = ((object)(1));
            this.GetAdapter().DeleteCommand.Parameters[4].Value = global::System.DBNull.Value;
        }
        if ((originalColumn3 == null)) {
            this.GetAdapter().DeleteCommand.Parameters[5].Value = ((object)(1));
            this.GetAdapter().DeleteCommand.Parameters[6].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().DeleteCommand.Parameters[5].Value = ((object)(0));
            this.GetAdapter().DeleteCommand.Parameters[6].Value = ((string)(originalColumn3));
        }
        // The date goes out under OleDbType.Date, as declared for index 8 in InitAdapter.
        if ((originalColumn4.HasValue == true)) {
            this.GetAdapter().DeleteCommand.Parameters[7].Value = ((object)(0));
            this.GetAdapter().DeleteCommand.Parameters[8].Value = ((System.DateTime)(originalColumn4.Value));
        }
        else {
            this.GetAdapter().DeleteCommand.Parameters[7].Value = ((object)(1));
            this.GetAdapter().DeleteCommand.Parameters[8].Value = global::System.DBNull.Value;
        }
        if ((originalColumn5.HasValue == true)) {
            this.GetAdapter().DeleteCommand.Parameters[9].Value = ((object)(0));
            this.GetAdapter().DeleteCommand.Parameters[10].Value = ((int)(originalColumn5.Value));
        }
        else {
            this.GetAdapter().DeleteCommand.Parameters[9].Value = ((object)(1));
            this.GetAdapter().DeleteCommand.Parameters[10].Value = global::System.DBNull.Value;
        }
        // Double originals bind as double when present; a null originalColumn6 binds 1 at index 11
        // and DBNull at index 12.
        if ((originalColumn6.HasValue == true)) {
            this.GetAdapter().DeleteCommand.Parameters[11].Value = ((object)(0));
            this.GetAdapter().DeleteCommand.Parameters[12].Value = ((double)(originalColumn6.Value));
        }
        else {
            this.GetAdapter().DeleteCommand.Parameters[11].Value = ((object)(1));
            this.GetAdapter().DeleteCommand.Parameters[12].Value = global::System.DBNull.Value;
        }
        if ((originalColumn7.HasValue == true)) {
            this.GetAdapter().DeleteCommand.Parameters[13].Value = ((object)(0));
            this.GetAdapter().DeleteCommand.Parameters[14].Value = ((double)(originalColumn7.Value));
        }
        else {
            this.GetAdapter().DeleteCommand.Parameters[13].Value = ((object)(1));
            this.GetAdapter().DeleteCommand.Parameters[14].Value = global::System.DBNull.Value;
        }
        // The Boolean argument cannot be null, so its flag at index 15 is always 0 and its value
        // at index 16 is the bool itself.
        this.GetAdapter().DeleteCommand.Parameters[15].Value = ((object)(0));
        this.GetAdapter().DeleteCommand.Parameters[16].Value = ((bool)(originalColumn8));
        if ((originalColumn9.HasValue == true)) {
            this.GetAdapter().DeleteCommand.Parameters[17].Value = ((object)(0));
            this.GetAdapter().DeleteCommand.Parameters[18].Value = ((double)(originalColumn9.Value));
        }
        else {
            this.GetAdapter().DeleteCommand.Parameters[17].Value = ((object)(1));
            this.GetAdapter().DeleteCommand.Parameters[18].Value = global::System.DBNull.Value;
        }
        if ((originalColumn10.HasValue == true)) {
            this.GetAdapter().DeleteCommand.Parameters[19].Value = ((object)(0));
            this.GetAdapter().DeleteCommand.Parameters[20].Value = ((double)(originalColumn10.Value));
        }
        else {
            this.GetAdapter().DeleteCommand.Parameters[19].Value = ((object)(1));
            this.GetAdapter().DeleteCommand.Parameters[20].Value = global::System.DBNull.Value;
        }
        if ((originalColumn11.HasValue == true)) {
            this.GetAdapter().DeleteCommand.Parameters[21].Value = ((object)(0));
            this.GetAdapter().DeleteCommand.Parameters[22].Value = ((double)(originalColumn11.Value));
        }
        else {
            this.GetAdapter().DeleteCommand.Parameters[21].Value = ((object)(1));
            this.GetAdapter().DeleteCommand.Parameters[22].Value = global::System.DBNull.Value;
        }
        if ((originalColumn12.HasValue == true)) {
            this.GetAdapter().DeleteCommand.Parameters[23].Value = ((object)(0));
            this.GetAdapter().DeleteCommand.Parameters[24].Value = ((double)(originalColumn12.Value));
        }
        else {
            this.GetAdapter().DeleteCommand.Parameters[23].Value = ((object)(1));
            this.GetAdapter().DeleteCommand.Parameters[24].Value = global::System.DBNull.Value;
        }
        if ((originalColumn13.HasValue == true)) {
            this.GetAdapter().DeleteCommand.Parameters[25].Value = ((object)(0));
            this.GetAdapter().DeleteCommand.Parameters[26].Value = ((double)(originalColumn13.Value));
        }
        else {
            this.GetAdapter().DeleteCommand.Parameters[25].Value = ((object)(1));
            this.GetAdapter().DeleteCommand.Parameters[26].Value = global::System.DBNull.Value;
        }
        // The last pair, at indexes 27 and 28, binds the int? originalColumn14.
        if ((originalColumn14.HasValue == true)) {
            this.GetAdapter().DeleteCommand.Parameters[27].Value = ((object)(0));
            this.GetAdapter().DeleteCommand.Parameters[28].Value = ((int)(originalColumn14.Value));
        }
        else {
            this.GetAdapter().DeleteCommand.Parameters[27].Value = ((object)(1));
            this.GetAdapter().DeleteCommand.Parameters[28].Value = global::System.DBNull.Value;
        }
        // The state is captured before any change so the finally block can restore it. A
        // connection the caller had already opened is left open for further work, and one that was
        // closed is closed again.
        global::System.Data.ConnectionState previousConnectionState = this.GetAdapter().DeleteCommand.Connection.State;
        // ConnectionState is a flags value, so the test masks out the Open bit. A connection that
        // reports Open together with another bit, such as Executing, counts as open and is not
        // reopened.
        if (((this.GetAdapter().DeleteCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                    != global::System.Data.ConnectionState.Open)) {
            this.GetAdapter().DeleteCommand.Connection.Open();
        }
        // ExecuteNonQuery returns the rows affected, which becomes the method's result. The
        // finally block runs whether the statement succeeds or throws, so a failing delete still
        // closes a connection this method opened.
        try {
            int returnValue = this.GetAdapter().DeleteCommand.ExecuteNonQuery();
            return returnValue;
        }
        finally {
            // Only a state of exactly Closed triggers the close, so a connection in any other
            // state before the call is not closed here.
            if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                this.GetAdapter().DeleteCommand.Connection.Close();
            }
        }
    }
    
    /// <summary>
    /// Inserts one row from the arguments without going through a DataTable, binding column N to
    /// insert parameter index N-1 and running the statement once. Null strings and nullable
    /// arguments without a value become DBNull, and there are no null flags on insert. The return
    /// value is the row count from ExecuteNonQuery.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
    public int InsertRecord(string column1, global::System.Nullable<int> column2, string column3, global::System.Nullable<System.DateTime> column4, global::System.Nullable<int> column5, global::System.Nullable<double> column6, global::System.Nullable<double> column7, bool column8, global::System.Nullable<double> column9, global::System.Nullable<double> column10, global::System.Nullable<double> column11, global::System.Nullable<double> column12, global::System.Nullable<double> column13, global::System.Nullable<int> column14) {
        // An empty string is not null, so it is sent as empty text rather than as DBNull.
        if ((column1 == null)) {
            this.GetAdapter().InsertCommand.Parameters[0].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().InsertCommand.Parameters[0].Value = ((string)(column1));
        }
        // For example, column2 = 7 binds 7 at index 1, while a null column2 binds DBNull there.
        if ((column2.HasValue == true)) {
            this.GetAdapter().InsertCommand.Parameters[1].Value = ((int)(column2.Value));
        }
        else {
            this.GetAdapter().InsertCommand.Parameters[1].Value = global::System.DBNull.Value;
        }
        if ((column3 == null)) {
            this.GetAdapter().InsertCommand.Parameters[2].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().InsertCommand.Parameters[2].Value = ((string)(column3));
        }
        if ((column4.HasValue == true)) {
            this.GetAdapter().InsertCommand.Parameters[3].Value = ((System.DateTime)(column4.Value));
        }
        else {
            this.GetAdapter().InsertCommand.Parameters[3].Value = global::System.DBNull.Value;
        }
        if ((column5.HasValue == true)) {
            this.GetAdapter().InsertCommand.Parameters[4].Value = ((int)(column5.Value));
        }
        else {
            this.GetAdapter().InsertCommand.Parameters[4].Value = global::System.DBNull.Value;
        }
        if ((column6.HasValue == true)) {
            this.GetAdapter().InsertCommand.Parameters[5].Value = ((double)(column6.Value));
        }
        else {
            this.GetAdapter().InsertCommand.Parameters[5].Value = global::System.DBNull.Value;
        }
        if ((column7.HasValue == true)) {
            this.GetAdapter().InsertCommand.Parameters[6].Value = ((double)(column7.Value));
        }
        else {
            this.GetAdapter().InsertCommand.Parameters[6].Value = global::System.DBNull.Value;
        }
        // column8 is a plain bool, so index 7 always receives true or false and never DBNull.
        this.GetAdapter().InsertCommand.Parameters[7].Value = ((bool)(column8));
        if ((column9.HasValue == true)) {
            this.GetAdapter().InsertCommand.Parameters[8].Value = ((double)(column9.Value));
        }
        else {
            this.GetAdapter().InsertCommand.Parameters[8].Value = global::System.DBNull.Value;
        }
        if ((column10.HasValue == true)) {
            this.GetAdapter().InsertCommand.Parameters[9].Value = ((double)(column10.Value));
        }
        else {
            this.GetAdapter().InsertCommand.Parameters[9].Value = global::System.DBNull.Value;
        }
        if ((column11.HasValue == true)) {
            this.GetAdapter().InsertCommand.Parameters[10].Value = ((double)(column11.Value));
        }
        else {
            this.GetAdapter().InsertCommand.Parameters[10].Value = global::System.DBNull.Value;
        }
        if ((column12.HasValue == true)) {
            this.GetAdapter().InsertCommand.Parameters[11].Value = ((double)(column12.Value));
        }
        else {
            this.GetAdapter().InsertCommand.Parameters[11].Value = global::System.DBNull.Value;
        }
        if ((column13.HasValue == true)) {
            this.GetAdapter().InsertCommand.Parameters[12].Value = ((double)(column13.Value));
        }
        else {
            this.GetAdapter().InsertCommand.Parameters[12].Value = global::System.DBNull.Value;
        }
        // column14 lands at index 13, the last insert parameter.
        if ((column14.HasValue == true)) {
            this.GetAdapter().InsertCommand.Parameters[13].Value = ((int)(column14.Value));
        }
        else {
            this.GetAdapter().InsertCommand.Parameters[13].Value = global::System.DBNull.Value;
        }
        // Connection handling matches DeleteRecord: the connection is opened only when the Open
        // bit is clear, and closed afterwards only when it began Closed.
        global::System.Data.ConnectionState previousConnectionState = this.GetAdapter().InsertCommand.Connection.State;
        if (((this.GetAdapter().InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                    != global::System.Data.ConnectionState.Open)) {
            this.GetAdapter().InsertCommand.Connection.Open();
        }
        // If the insert throws, the exception propagates after the finally block has restored the
        // connection state.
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
    /// Updates one row from explicit arguments. The fourteen new values go to indexes 0 to 13
    /// exactly as InsertRecord binds them, and the original key goes to 14. Each originalColumnN
    /// takes a flag at 13+2N and a value at 14+2N, so originalColumn1 uses 15 and 16 and
    /// originalColumn14 uses 41 and 42. The key appears only as an original value, so no new key is
    /// sent. Returns the rows affected.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
    public int UpdateRecord(string column1, global::System.Nullable<int> column2, string column3, global::System.Nullable<System.DateTime> column4, global::System.Nullable<int> column5, global::System.Nullable<double> column6, global::System.Nullable<double> column7, bool column8, global::System.Nullable<double> column9, global::System.Nullable<double> column10, global::System.Nullable<double> column11, global::System.Nullable<double> column12, global::System.Nullable<double> column13, global::System.Nullable<int> column14, int originalKey, string originalColumn1, global::System.Nullable<int> originalColumn2, string originalColumn3, global::System.Nullable<System.DateTime> originalColumn4, global::System.Nullable<int> originalColumn5, global::System.Nullable<double> originalColumn6, global::System.Nullable<double> originalColumn7, bool originalColumn8, global::System.Nullable<double> originalColumn9, global::System.Nullable<double> originalColumn10, global::System.Nullable<double> originalColumn11, global::System.Nullable<double> originalColumn12, global::System.Nullable<double> originalColumn13, global::System.Nullable<int> originalColumn14) {
        // New values carry no null flags: a null string or an empty Nullable is sent as DBNull for
        // that column rather than being skipped.
        if ((column1 == null)) {
            this.GetAdapter().UpdateCommand.Parameters[0].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[0].Value = ((string)(column1));
        }
        if ((column2.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[1].Value = ((int)(column2.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[1].Value = global::System.DBNull.Value;
        }
        if ((column3 == null)) {
            this.GetAdapter().UpdateCommand.Parameters[2].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[2].Value = ((string)(column3));
        }
        // A DateTime value is passed as is to index 3, typed Date, and a null column4 sends
        // DBNull.
        if ((column4.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[3].Value = ((System.DateTime)(column4.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[3].Value = global::System.DBNull.Value;
        }
        if ((column5.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[4].Value = ((int)(column5.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[4].Value = global::System.DBNull.Value;
        }
        if ((column6.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[5].Value = ((double)(column6.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[5].Value = global::System.DBNull.Value;
        }
        if ((column7.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[6].Value = ((double)(column7.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[6].Value = global::System.DBNull.Value;
        }
        // column8 is bound as a plain bool at index 7, with no null option.
        this.GetAdapter().UpdateCommand.Parameters[7].Value = ((bool)(column8));
        if ((column9.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[8].Value = ((double)(column9.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[8].Value = global::System.DBNull.Value;
        }
        if ((column10.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[9].Value = ((double)(column10.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[9].Value = global::System.DBNull.Value;
        }
        if ((column11.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[10].Value = ((double)(column11.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[10].Value = global::System.DBNull.Value;
        }
        if ((column12.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[11].Value = ((double)(column12.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[11].Value = global::System.DBNull.Value;
        }
        if ((column13.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[12].Value = ((double)(column13.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[12].Value = global::System.DBNull.Value;
        }
        // column14 at index 13 closes the new-value block.
        if ((column14.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[13].Value = ((int)(column14.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[13].Value = global::System.DBNull.Value;
        }
        // Index 14 starts the original values, and the key is bound without a flag, like index 0
        // of the delete command.
        this.GetAdapter().UpdateCommand.Parameters[14].Value = ((int)(originalKey));
        // From here the bindings repeat DeleteRecord's with every index raised by 14. A change to
        // the delete parameter order in InitAdapter must therefore be made in both methods and in
        // the update command's list.
        if ((originalColumn1 == null)) {
            this.GetAdapter().UpdateCommand.Parameters[15].Value = ((object)(1));
            this.GetAdapter().UpdateCommand.Parameters[16].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[15].Value = ((object)(0));
            this.GetAdapter().UpdateCommand.Parameters[16].Value = ((string)(originalColumn1));
        }
        if ((originalColumn2.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[17].Value = ((object)(0));
            this.GetAdapter().UpdateCommand.Parameters[18].Value = ((int)(originalColumn2.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[17].Value = ((object)(1));
            this.GetAdapter().UpdateCommand.Parameters[18].Value = global::System.DBNull.Value;
        }
        if ((originalColumn3 == null)) {
            this.GetAdapter().UpdateCommand.Parameters[19].Value = ((object)(1));
            this.GetAdapter().UpdateCommand.Parameters[20].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[19].Value = ((object)(0));
            this.GetAdapter().UpdateCommand.Parameters[20].Value = ((string)(originalColumn3));
        }
        // Original date pair at indexes 21 and 22, 14 above its place in the delete command.
        if ((originalColumn4.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[21].Value = ((object)(0));
            this.GetAdapter().UpdateCommand.Parameters[22].Value = ((System.DateTime)(originalColumn4.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[21].Value = ((object)(1));
            this.GetAdapter().UpdateCommand.Parameters[22].Value = global::System.DBNull.Value;
        }
        if ((originalColumn5.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[23].Value = ((object)(0));
            this.GetAdapter().UpdateCommand.Parameters[24].Value = ((int)(originalColumn5.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[23].Value = ((object)(1));
            this.GetAdapter().UpdateCommand.Parameters[24].Value = global::System.DBNull.Value;
        }
        if ((originalColumn6.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[25].Value = ((object)(0));
            this.GetAdapter().UpdateCommand.Parameters[26].Value = ((double)(originalColumn6.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[25].Value = ((object)(1));
            this.GetAdapter().UpdateCommand.Parameters[26].Value = global::System.DBNull.Value;
        }
        if ((originalColumn7.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[27].Value = ((object)(0));
            this.GetAdapter().UpdateCommand.Parameters[28].Value = ((double)(originalColumn7.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[27].Value = ((object)(1));
            this.GetAdapter().UpdateCommand.Parameters[28].Value = global::System.DBNull.Value;
        }
        // The Boolean original has its flag fixed at 0 at index 29, and the bool value goes to
        // index 30.
        this.GetAdapter().UpdateCommand.Parameters[29].Value = ((object)(0));
        this.GetAdapter().UpdateCommand.Parameters[30].Value = ((bool)(originalColumn8));
        if ((originalColumn9.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[31].Value = ((object)(0));
            this.GetAdapter().UpdateCommand.Parameters[32].Value = ((double)(originalColumn9.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[31].Value = ((object)(1));
            this.GetAdapter().UpdateCommand.Parameters[32].Value = global::System.DBNull.Value;
        }
        if ((originalColumn10.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[33].Value = ((object)(0));
            this.GetAdapter().UpdateCommand.Parameters[34].Value = ((double)(originalColumn10.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[33].Value = ((object)(1));
            this.GetAdapter().UpdateCommand.Parameters[34].Value = global::System.DBNull.Value;
        }
        if ((originalColumn11.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[35].Value = ((object)(0));
            this.GetAdapter().UpdateCommand.Parameters[36].Value = ((double)(originalColumn11.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[35].Value = ((object)(1));
            this.GetAdapter().UpdateCommand.Parameters[36].Value = global::System.DBNull.Value;
        }
        if ((originalColumn12.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[37].Value = ((object)(0));
            this.GetAdapter().UpdateCommand.Parameters[38].Value = ((double)(originalColumn12.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[37].Value = ((object)(1));
            this.GetAdapter().UpdateCommand.Parameters[38].Value = global::System.DBNull.Value;
        }
        if ((originalColumn13.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[39].Value = ((object)(0));
            this.GetAdapter().UpdateCommand.Parameters[40].Value = ((double)(originalColumn13.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[39].Value = ((object)(1));
            this.GetAdapter().UpdateCommand.Parameters[40].Value = global::System.DBNull.Value;
        }
        // Final pair at indexes 41 and 42, the last of the update command's 43 parameters.
        if ((originalColumn14.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[41].Value = ((object)(0));
            this.GetAdapter().UpdateCommand.Parameters[42].Value = ((int)(originalColumn14.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[41].Value = ((object)(1));
            this.GetAdapter().UpdateCommand.Parameters[42].Value = global::System.DBNull.Value;
        }
        // Connection handling matches DeleteRecord and InsertRecord: the state seen here decides
        // whether the finally block closes the connection.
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
            // A connection the caller opened before this call stays open afterwards; only one that
            // was Closed is closed here.
            if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                this.GetAdapter().UpdateCommand.Connection.Close();
            }
        }
    }
}
