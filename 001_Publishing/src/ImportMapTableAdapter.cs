/*
 * Reads and writes the rows of the `Profile` table through OLE DB and exchanges them with the
 * `ImportMapDataSet` typed tables. A single `OleDbDataAdapter` is built lazily on first use,
 * together with its insert, update and delete commands. A single-entry array holds the select
 * command, and one connection is shared by all of these commands. Data moves in one of two ways:
 * whole tables or rows pass through the adapter's `Fill`/`Update`, or individual records are
 * written by filling the command parameters by position and running them directly. Updates and
 * deletes match a row only while its stored values still equal the original values supplied.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Data.OleDb;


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
public sealed class ImportMapTableAdapter : global::System.ComponentModel.Component {
    
    /// <summary>
    /// Built on first access through the `Adapter` property. Holds the table mapping and the
    /// insert, update and delete commands, and receives a select command from `Fill3` and `GetData`
    /// before each fill.
    /// </summary>
    private OleDbDataAdapter _adapter;
    
    /// <summary>
    /// The one connection that every command of this class is bound to. Built from application
    /// settings on first request unless `SetConnection` supplied one earlier.
    /// </summary>
    private OleDbConnection _connection;
    
    /// <summary>
    /// Holds the select queries. Index 0 is the only entry, and `Fill3` and `GetData` both rely on
    /// it.
    /// </summary>
    private OleDbCommand[] _commandCollection;

    /// <summary>
    /// When true, `Fill3` empties the target table before loading, so the table ends up holding
    /// only the rows just read.
    /// </summary>
    private bool _clearBeforeFill;

    /// <summary>
    /// Turns clearing on by default, so a fresh adapter replaces the table contents on fill instead
    /// of appending to them.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode()]
    public ImportMapTableAdapter() {
        this.SetClearBeforeFill(true);
    }
    
    /// <summary>
    /// Lazy accessor that every method goes through. Reading it for the first time runs
    /// `InitAdapter`, which also builds the connection if none exists yet.
    /// </summary>
    private OleDbDataAdapter Adapter {
        get {
            if ((this._adapter == null)) {
                this.InitAdapter();
            }
            return this._adapter;
        }
    }

    /// <summary>
    /// Returns the shared connection, creating it from settings on the first call if
    /// `SetConnection` has not already set one.
    /// </summary>
    internal OleDbConnection GetConnection() {
        if ((this._connection == null)) {
            this.InitConnection();
        }
        return this._connection;
    }

    /// <summary>
    /// Rebinds every command to `value`: the adapter's insert, update and delete commands and each
    /// entry of the select collection. Later calls to `Fill3` and `GetData` pick the new connection
    /// up because they assign `GetCommands()[0]` as the select command.
    /// </summary>
    internal void SetConnection(OleDbConnection value) {
        // The field must be stored before `Adapter` is read. If the adapter is still unbuilt,
        // `InitAdapter` calls `GetConnection`, and with the field already set it uses `value`
        // instead of creating a second connection from settings.
        this._connection = value;
        // The null checks leave a command unassigned if it does not exist. After `InitAdapter` has
        // run, all three commands do exist.
        if ((this.Adapter.InsertCommand != null)) {
            this.Adapter.InsertCommand.Connection = value;
        }
        if ((this.Adapter.DeleteCommand != null)) {
            this.Adapter.DeleteCommand.Connection = value;
        }
        if ((this.Adapter.UpdateCommand != null)) {
            this.Adapter.UpdateCommand.Connection = value;
        }
        // `GetCommands()` builds the select collection on demand, so it too ends up on the new
        // connection even if it had never been used.
        for (int i = 0; (i < this.GetCommands().Length); i = (i + 1)) {
            if ((this.GetCommands()[i] != null)) {
                ((OleDbCommand)(this.GetCommands()[i])).Connection = value;
            }
        }
    }
    
    /// <summary>
    /// Returns the select command array, creating it on the first call. Every command in it is
    /// bound to the connection that `GetConnection` returns at that moment.
    /// </summary>
    protected OleDbCommand[] GetCommands() {
        if ((this._commandCollection == null)) {
            this.InitCommandCollection();
        }
        return this._commandCollection;
    }

    /// <summary>
    /// Reports whether `Fill3` will clear the table before loading. The constructor sets it to
    /// true.
    /// </summary>
    public bool GetClearBeforeFill() {
        return this._clearBeforeFill;
    }

    /// <summary>
    /// Changes only later calls to `Fill3`. `GetData` always fills a new, empty table whatever this
    /// flag holds.
    /// </summary>
    public void SetClearBeforeFill(bool value) {
        this._clearBeforeFill = value;
    }

    /// <summary>
    /// Builds the adapter. It maps source table "Table" to the dataset table "Profile" column by
    /// column, then defines parameterised delete, insert and update commands. OLE DB binds `?`
    /// placeholders by position and not by name, so each `Parameters.Add` sequence must follow
    /// exactly the order in which the placeholders appear in its SQL text. Inserting or moving a
    /// parameter shifts every index that `DeleteRecord`, `InsertRecord` and `UpdateRecord` write
    /// to.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode()]
    private void InitAdapter() {
        this._adapter = new OleDbDataAdapter();
        // Column names are identical on both sides, so the mapping changes only the table name. A
        // column returned by the query but not listed here falls under the adapter's default
        // missing-mapping handling.
        System.Data.Common.DataTableMapping tableMapping = new System.Data.Common.DataTableMapping();
        tableMapping.SourceTable = "Table";
        tableMapping.DataSetTable = "Profile";
        tableMapping.ColumnMappings.Add("id", "id");
        tableMapping.ColumnMappings.Add("name", "name");
        tableMapping.ColumnMappings.Add("out_date", "out_date");
        tableMapping.ColumnMappings.Add("out_slug", "out_slug");
        tableMapping.ColumnMappings.Add("in_slug", "in_slug");
        tableMapping.ColumnMappings.Add("default_in", "default_in");
        tableMapping.ColumnMappings.Add("default_out", "default_out");
        tableMapping.ColumnMappings.Add("default_down", "default_down");
        tableMapping.ColumnMappings.Add("footer", "footer");
        this._adapter.TableMappings.Add(tableMapping);
        // The delete command finds the row by `id` and also requires each other column to still
        // hold its original value. A row changed elsewhere since it was read is therefore not
        // deleted, and 0 rows are reported.
        this._adapter.DeleteCommand = new OleDbCommand();
        this._adapter.DeleteCommand.Connection = this.GetConnection();
        // Each `(? = 1 OR col = ?)` pair takes a flag followed by a value. When the flag is 1 the
        // comparison for that column is skipped. For example, a null original `name` sends flag 1
        // and the row matches whatever `name` holds. With flag 0, `name` must equal the supplied
        // value.
        this._adapter.DeleteCommand.CommandText = "DELETE FROM `Profile` WHERE `id` = ? AND (? = 1 OR `name` = ?) AND (? = 1 " +
            "OR `out_date` = ?) AND (? = 1 OR `out_slug` = ?) AND (? = 1 OR `in_slug` = ?) A" +
            "ND (? = 1 OR `default_in` = ?) AND (? = 1 OR `default_out` = ?) AND (? = 1 OR `d" +
            "efault_down` = ?) AND (? = 1 OR `footer` = ?)";
        this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
        // Parameters take `DataRowVersion.Original`, so when `Update` deletes a row they read the
        // values the row had when it was loaded, not any later edits.
        this._adapter.DeleteCommand.Parameters.Add(new OleDbParameter("Original_id", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "id", global::System.Data.DataRowVersion.Original, false, null));
        // The `true` argument is `SourceColumnNullMapping`. When `Update` runs, this flag
        // parameter receives 1 if the original `name` is DBNull and 0 otherwise, which drives the
        // `? = 1` test in the SQL.
        this._adapter.DeleteCommand.Parameters.Add(new OleDbParameter("IsNull_name", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "name", global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.DeleteCommand.Parameters.Add(new OleDbParameter("Original_name", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "name", global::System.Data.DataRowVersion.Original, false, null));
        this._adapter.DeleteCommand.Parameters.Add(new OleDbParameter("IsNull_out_date", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "out_date", global::System.Data.DataRowVersion.Original, true, null));
        // `out_date`, `out_slug`, `in_slug`, `default_in`, `default_out` and `footer` are bound as
        // Boolean. `name` and `default_down` are bound as `VarWChar` strings, and `id` as Integer.
        this._adapter.DeleteCommand.Parameters.Add(new OleDbParameter("Original_out_date", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "out_date", global::System.Data.DataRowVersion.Original, false, null));
        this._adapter.DeleteCommand.Parameters.Add(new OleDbParameter("IsNull_out_slug", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "out_slug", global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.DeleteCommand.Parameters.Add(new OleDbParameter("Original_out_slug", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "out_slug", global::System.Data.DataRowVersion.Original, false, null));
        this._adapter.DeleteCommand.Parameters.Add(new OleDbParameter("IsNull_in_slug", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "in_slug", global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.DeleteCommand.Parameters.Add(new OleDbParameter("Original_in_slug", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "in_slug", global::System.Data.DataRowVersion.Original, false, null));
        this._adapter.DeleteCommand.Parameters.Add(new OleDbParameter("IsNull_default_in", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "default_in", global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.DeleteCommand.Parameters.Add(new OleDbParameter("Original_default_in", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "default_in", global::System.Data.DataRowVersion.Original, false, null));
        this._adapter.DeleteCommand.Parameters.Add(new OleDbParameter("IsNull_default_out", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "default_out", global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.DeleteCommand.Parameters.Add(new OleDbParameter("Original_default_out", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "default_out", global::System.Data.DataRowVersion.Original, false, null));
        this._adapter.DeleteCommand.Parameters.Add(new OleDbParameter("IsNull_default_down", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "default_down", global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.DeleteCommand.Parameters.Add(new OleDbParameter("Original_default_down", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "default_down", global::System.Data.DataRowVersion.Original, false, null));
        this._adapter.DeleteCommand.Parameters.Add(new OleDbParameter("IsNull_footer", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "footer", global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.DeleteCommand.Parameters.Add(new OleDbParameter("Original_footer", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "footer", global::System.Data.DataRowVersion.Original, false, null));
        // The insert command does not include `id` in its column list, so no key value is sent and
        // the new row's `id` comes from the database side.
        this._adapter.InsertCommand = new OleDbCommand();
        this._adapter.InsertCommand.Connection = this.GetConnection();
        // Eight placeholders in column order, matching the eight parameters added below.
        this._adapter.InsertCommand.CommandText = "INSERT INTO `Profile` (`name`, `out_date`, `out_slug`, `in_slug`, `default_in" +
            "`, `default_out`, `default_down`, `footer`) VALUES (?, ?, ?, ?, ?, ?, ?, ?)";
        this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
        // Insert parameters use `DataRowVersion.Current`, so `Update` sends the row's present
        // values.
        this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("name", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "name", global::System.Data.DataRowVersion.Current, false, null));
        this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("out_date", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "out_date", global::System.Data.DataRowVersion.Current, false, null));
        this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("out_slug", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "out_slug", global::System.Data.DataRowVersion.Current, false, null));
        this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("in_slug", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "in_slug", global::System.Data.DataRowVersion.Current, false, null));
        this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("default_in", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "default_in", global::System.Data.DataRowVersion.Current, false, null));
        this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("default_out", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "default_out", global::System.Data.DataRowVersion.Current, false, null));
        this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("default_down", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "default_down", global::System.Data.DataRowVersion.Current, false, null));
        this._adapter.InsertCommand.Parameters.Add(new OleDbParameter("footer", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "footer", global::System.Data.DataRowVersion.Current, false, null));
        // The update command sets all eight non-key columns from their current values, then guards
        // the change with the same original-value checks the delete uses.
        this._adapter.UpdateCommand = new OleDbCommand();
        this._adapter.UpdateCommand.Connection = this.GetConnection();
        // There are 25 placeholders: 8 in `SET`, then `id`, then seven flag/value pairs.
        // `UpdateRecord` writes indexes 0 through 24 in that exact order.
        this._adapter.UpdateCommand.CommandText = "UPDATE `Profile` SET `name` = ?, `out_date` = ?, `out_slug` = ?, `in_slug` = ?" +
            ", `default_in` = ?, `default_out` = ?, `default_down` = ?, `footer` = ? WHERE " +
            "(`id` = ?) AND (? = 1 OR `name` = ?) AND (? = 1 OR `out_date` = ?) AND (? = 1 OR" +
            " `out_slug` = ?) AND (? = 1 OR `in_slug` = ?) AND (? = 1 OR `default_in` = ?) AN" +
            "D (? = 1 OR `default_out` = ?) AND (? = 1 OR `default_down` = ?) AND (? = 1 OR `" +
            "footer` = ?)";
        this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
        // Parameters 0 to 7 supply the new values, read from the current row version.
        this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("name", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "name", global::System.Data.DataRowVersion.Current, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("out_date", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "out_date", global::System.Data.DataRowVersion.Current, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("out_slug", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "out_slug", global::System.Data.DataRowVersion.Current, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("in_slug", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "in_slug", global::System.Data.DataRowVersion.Current, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("default_in", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "default_in", global::System.Data.DataRowVersion.Current, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("default_out", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "default_out", global::System.Data.DataRowVersion.Current, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("default_down", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "default_down", global::System.Data.DataRowVersion.Current, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("footer", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "footer", global::System.Data.DataRowVersion.Current, false, null));
        // Parameters 8 to 24 match the row as it was loaded. They mirror the delete command's
        // parameters one for one, shifted up by eight.
        this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Original_id", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "id", global::System.Data.DataRowVersion.Original, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("IsNull_name", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "name", global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Original_name", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "name", global::System.Data.DataRowVersion.Original, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("IsNull_out_date", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "out_date", global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Original_out_date", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "out_date", global::System.Data.DataRowVersion.Original, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("IsNull_out_slug", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "out_slug", global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Original_out_slug", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "out_slug", global::System.Data.DataRowVersion.Original, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("IsNull_in_slug", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "in_slug", global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Original_in_slug", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "in_slug", global::System.Data.DataRowVersion.Original, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("IsNull_default_in", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "default_in", global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Original_default_in", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "default_in", global::System.Data.DataRowVersion.Original, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("IsNull_default_out", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "default_out", global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Original_default_out", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "default_out", global::System.Data.DataRowVersion.Original, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("IsNull_default_down", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "default_down", global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Original_default_down", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "default_down", global::System.Data.DataRowVersion.Original, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("IsNull_footer", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "footer", global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Original_footer", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "footer", global::System.Data.DataRowVersion.Original, false, null));
    }

    /// <summary>
    /// Creates the connection without opening it. Opening happens inside the `Fill` and `Update`
    /// calls or inside the `*Record` methods.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode()]
    private void InitConnection() {
        this._connection = new OleDbConnection();
        // The connection string comes from the application settings entry
        // `ImportMapConnectionString`. Changing that setting after this point does not affect a
        // connection that already exists.
        this._connection.ConnectionString = global::Publishing.Properties.Settings.Default.ImportMapConnectionString;
    }
    
    /// <summary>
    /// Builds the single select query. The array has exactly one slot, so index 0 is the only valid
    /// index.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode()]
    private void InitCommandCollection() {
        this._commandCollection = new OleDbCommand[1];
        this._commandCollection[0] = new OleDbCommand();
        this._commandCollection[0].Connection = this.GetConnection();
        // Rows come back sorted by `name`, so a freshly filled table lists profiles in that order.
        this._commandCollection[0].CommandText = "SELECT * FROM Profile ORDER BY name";
        this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
    }
    
    /// <summary>
    /// Loads every `Profile` row into the supplied table and returns the number of rows the adapter
    /// added or refreshed. Passing a null table fails when `Clear` or `Fill` is called.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
    public int Fill3(global::Publishing.Import.ImportMapDataSet.MapDataTable dataTable) {
        // The select command is assigned again on every call so the adapter always uses the
        // current entry of the collection, including one rebound by `SetConnection`.
        this.Adapter.SelectCommand = this.GetCommands()[0];
        // With clearing off, the rows read are added to whatever the table already holds.
        if ((this.GetClearBeforeFill() == true)) {
            dataTable.Clear();
        }
        // `Fill` opens the connection if it is closed and closes it again afterwards, so the
        // connection state is the same after the call.
        int returnValue = this.Adapter.Fill(dataTable);
        return returnValue;
    }
    
    /// <summary>
    /// Same query as `Fill3`, but it returns a newly created table and ignores the row count.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public global::Publishing.Import.ImportMapDataSet.MapDataTable GetData() {
        // The select command is assigned here as well because `Fill3` may not have run yet.
        this.Adapter.SelectCommand = this.GetCommands()[0];
        global::Publishing.Import.ImportMapDataSet.MapDataTable dataTable = new global::Publishing.Import.ImportMapDataSet.MapDataTable();
        // The table is new and empty, so `ClearBeforeFill` does not apply.
        this.Adapter.Fill(dataTable);
        return dataTable;
    }
    
    /// <summary>
    /// Writes every pending change in the table back to the database. Each row is sent through the
    /// insert, update or delete command according to its `RowState`, and the return value is the
    /// number of rows affected.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public int UpdateTable(global::Publishing.Import.ImportMapDataSet.MapDataTable dataTable) {
        return this.Adapter.Update(dataTable);
    }
    
    /// <summary>
    /// Saves only the dataset's table named "Profile". Changes in its other tables are not touched.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public int UpdateDataSet(global::Publishing.Import.ImportMapDataSet dataSet) {
        // The table name given here must match the mapping's `DataSetTable` for the column
        // mappings to apply.
        return this.Adapter.Update(dataSet, "Profile");
    }
    
    /// <summary>
    /// Wraps the one row in an array so it takes the same `Update` path as `UpdateRows`.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public int UpdateRow(DataRow dataRow) {
        return this.Adapter.Update(new DataRow[] {
                    dataRow});
    }
    
    /// <summary>
    /// Saves only the rows given. Rows whose state is `Unchanged` produce no command.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public int UpdateRows(DataRow[] dataRows) {
        return this.Adapter.Update(dataRows);
    }
    
    /// <summary>
    /// Deletes a row directly, outside any `DataTable`, from values the caller supplies. It returns
    /// the number of rows removed, which is 0 when no row still matches all the original values
    /// given.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public int DeleteRecord(int Original_id, string Original_name, bool Original_out_date, bool Original_out_slug, bool Original_in_slug, bool Original_default_in, bool Original_default_out, string Original_default_down, bool Original_footer) {
        // Indexes follow the placeholder order of the delete SQL: 0 is `id`, then a flag/value
        // pair for each column.
        this.Adapter.DeleteCommand.Parameters[0].Value = ((int)(Original_id));
        // A null `Original_name` sets the flag to 1 so the name comparison is skipped. A non-null
        // value sets the flag to 0 and requires an exact match.
        if ((Original_name == null)) {
            this.Adapter.DeleteCommand.Parameters[1].Value = ((object)(1));
            this.Adapter.DeleteCommand.Parameters[2].Value = global::System.DBNull.Value;
        }
        else {
            this.Adapter.DeleteCommand.Parameters[1].Value = ((object)(0));
            this.Adapter.DeleteCommand.Parameters[2].Value = ((string)(Original_name));
        }
        // `bool` arguments cannot be null, so these flags are always 0 and every Boolean column is
        // always compared.
        this.Adapter.DeleteCommand.Parameters[3].Value = ((object)(0));
        this.Adapter.DeleteCommand.Parameters[4].Value = ((bool)(Original_out_date));
        this.Adapter.DeleteCommand.Parameters[5].Value = ((object)(0));
        this.Adapter.DeleteCommand.Parameters[6].Value = ((bool)(Original_out_slug));
        this.Adapter.DeleteCommand.Parameters[7].Value = ((object)(0));
        this.Adapter.DeleteCommand.Parameters[8].Value = ((bool)(Original_in_slug));
        this.Adapter.DeleteCommand.Parameters[9].Value = ((object)(0));
        this.Adapter.DeleteCommand.Parameters[10].Value = ((bool)(Original_default_in));
        this.Adapter.DeleteCommand.Parameters[11].Value = ((object)(0));
        this.Adapter.DeleteCommand.Parameters[12].Value = ((bool)(Original_default_out));
        // Same null handling as `name`: a null `Original_default_down` drops that column from the
        // match.
        if ((Original_default_down == null)) {
            this.Adapter.DeleteCommand.Parameters[13].Value = ((object)(1));
            this.Adapter.DeleteCommand.Parameters[14].Value = global::System.DBNull.Value;
        }
        else {
            this.Adapter.DeleteCommand.Parameters[13].Value = ((object)(0));
            this.Adapter.DeleteCommand.Parameters[14].Value = ((string)(Original_default_down));
        }
        this.Adapter.DeleteCommand.Parameters[15].Value = ((object)(0));
        this.Adapter.DeleteCommand.Parameters[16].Value = ((bool)(Original_footer));
        // The connection state is saved so that `finally` closes the connection only when this
        // method opened it.
        global::System.Data.ConnectionState previousConnectionState = this.Adapter.DeleteCommand.Connection.State;
        // Tests the `Open` bit. Any state without that bit makes the method open the connection
        // before running the command.
        if (((this.Adapter.DeleteCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                    != global::System.Data.ConnectionState.Open)) {
            this.Adapter.DeleteCommand.Connection.Open();
        }
        // `ExecuteNonQuery` returns the number of affected rows.
        try {
            int returnValue = this.Adapter.DeleteCommand.ExecuteNonQuery();
            return returnValue;
        }
        finally {
            // The connection is closed only when it was `Closed` on entry. A connection the caller
            // had opened stays open, even when the command throws.
            if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                this.Adapter.DeleteCommand.Connection.Close();
            }
        }
    }
    
    /// <summary>
    /// Inserts one row from the values given and returns the number of rows inserted. It uses the
    /// same open-and-restore handling of the connection as `DeleteRecord`.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
    public int InsertRecord(string name, bool out_date, bool out_slug, bool in_slug, bool default_in, bool default_out, string default_down, bool footer) {
        // A null string is sent as `DBNull.Value`, so the column is stored as null.
        if ((name == null)) {
            this.Adapter.InsertCommand.Parameters[0].Value = global::System.DBNull.Value;
        }
        else {
            this.Adapter.InsertCommand.Parameters[0].Value = ((string)(name));
        }
        // Boolean values are sent as given, since a `bool` cannot be null.
        this.Adapter.InsertCommand.Parameters[1].Value = ((bool)(out_date));
        this.Adapter.InsertCommand.Parameters[2].Value = ((bool)(out_slug));
        this.Adapter.InsertCommand.Parameters[3].Value = ((bool)(in_slug));
        this.Adapter.InsertCommand.Parameters[4].Value = ((bool)(default_in));
        this.Adapter.InsertCommand.Parameters[5].Value = ((bool)(default_out));
        if ((default_down == null)) {
            this.Adapter.InsertCommand.Parameters[6].Value = global::System.DBNull.Value;
        }
        else {
            this.Adapter.InsertCommand.Parameters[6].Value = ((string)(default_down));
        }
        this.Adapter.InsertCommand.Parameters[7].Value = ((bool)(footer));
        // The connection is opened here only if it is not already open and, in `finally`, closed
        // again only if it was `Closed` beforehand.
        global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
        if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                    != global::System.Data.ConnectionState.Open)) {
            this.Adapter.InsertCommand.Connection.Open();
        }
        try {
            int returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            return returnValue;
        }
        finally {
            if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                this.Adapter.InsertCommand.Connection.Close();
            }
        }
    }
    
    /// <summary>
    /// Updates one row directly. The first eight arguments are the new values, and the `Original_*`
    /// arguments must still match the stored row for the update to apply. Returns the number of
    /// rows changed, which is 0 when no row matches.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public int UpdateRecord(string name, bool out_date, bool out_slug, bool in_slug, bool default_in, bool default_out, string default_down, bool footer, int Original_id, string Original_name, bool Original_out_date, bool Original_out_slug, bool Original_in_slug, bool Original_default_in, bool Original_default_out, string Original_default_down, bool Original_footer) {
        // A null new `name` or `default_down` writes a database null into that column.
        if ((name == null)) {
            this.Adapter.UpdateCommand.Parameters[0].Value = global::System.DBNull.Value;
        }
        else {
            this.Adapter.UpdateCommand.Parameters[0].Value = ((string)(name));
        }
        this.Adapter.UpdateCommand.Parameters[1].Value = ((bool)(out_date));
        this.Adapter.UpdateCommand.Parameters[2].Value = ((bool)(out_slug));
        this.Adapter.UpdateCommand.Parameters[3].Value = ((bool)(in_slug));
        this.Adapter.UpdateCommand.Parameters[4].Value = ((bool)(default_in));
        this.Adapter.UpdateCommand.Parameters[5].Value = ((bool)(default_out));
        if ((default_down == null)) {
            this.Adapter.UpdateCommand.Parameters[6].Value = global::System.DBNull.Value;
        }
        else {
            this.Adapter.UpdateCommand.Parameters[6].Value = ((string)(default_down));
        }
        this.Adapter.UpdateCommand.Parameters[7].Value = ((bool)(footer));
        // `Original_id` fills placeholder 8, the first `WHERE` value, and selects the row to
        // change.
        this.Adapter.UpdateCommand.Parameters[8].Value = ((int)(Original_id));
        // Same rule as in `DeleteRecord`: a null original string sets its flag to 1 so that column
        // is not compared.
        if ((Original_name == null)) {
            this.Adapter.UpdateCommand.Parameters[9].Value = ((object)(1));
            this.Adapter.UpdateCommand.Parameters[10].Value = global::System.DBNull.Value;
        }
        else {
            this.Adapter.UpdateCommand.Parameters[9].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[10].Value = ((string)(Original_name));
        }
        // Boolean original values always have their flag set to 0, so they are always compared.
        this.Adapter.UpdateCommand.Parameters[11].Value = ((object)(0));
        this.Adapter.UpdateCommand.Parameters[12].Value = ((bool)(Original_out_date));
        this.Adapter.UpdateCommand.Parameters[13].Value = ((object)(0));
        this.Adapter.UpdateCommand.Parameters[14].Value = ((bool)(Original_out_slug));
        this.Adapter.UpdateCommand.Parameters[15].Value = ((object)(0));
        this.Adapter.UpdateCommand.Parameters[16].Value = ((bool)(Original_in_slug));
        this.Adapter.UpdateCommand.Parameters[17].Value = ((object)(0));
        this.Adapter.UpdateCommand.Parameters[18].Value = ((bool)(Original_default_in));
        this.Adapter.UpdateCommand.Parameters[19].Value = ((object)(0));
        this.Adapter.UpdateCommand.Parameters[20].Value = ((bool)(Original_default_out));
        if ((Original_default_down == null)) {
            this.Adapter.UpdateCommand.Parameters[21].Value = ((object)(1));
            this.Adapter.UpdateCommand.Parameters[22].Value = global::System.DBNull.Value;
        }
        else {
            this.Adapter.UpdateCommand.Parameters[21].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[22].Value = ((string)(Original_default_down));
        }
        this.Adapter.UpdateCommand.Parameters[23].Value = ((object)(0));
        this.Adapter.UpdateCommand.Parameters[24].Value = ((bool)(Original_footer));
        // The connection is opened on demand and restored to closed in `finally` only if it was
        // closed on entry.
        global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
        if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                    != global::System.Data.ConnectionState.Open)) {
            this.Adapter.UpdateCommand.Connection.Open();
        }
        try {
            // A result of 0 means no row had this `id` together with all the compared original
            // values.
            int returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
            return returnValue;
        }
        finally {
            if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                this.Adapter.UpdateCommand.Connection.Close();
            }
        }
    }
}
#pragma warning restore 1591
