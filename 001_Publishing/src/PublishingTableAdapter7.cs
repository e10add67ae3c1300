/*
 * Reads, inserts, updates and deletes rows of the RoyaltyAccruedTable through OLE DB. Every table
 * name, column name, parameter name and SQL text is obtained at run time by passing an integer key
 * to ResourceStrings.ResolveString. The connection, the data adapter and the single select command
 * are built lazily on first use and share one connection. The adapter's delete, insert and update
 * commands get their parameters from parallel static key arrays, so each parameter's position
 * follows array order. Fill and GetData run the select into a typed table, the row-based Update
 * overloads let the adapter pick a command per row, and Insert, Delete and the value-based Update
 * fill those same commands by position and run them through ExecuteCommand.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;

/// <summary>
///Table adapter for the accrued royalty table.
///</summary>
[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
[global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner, Version=8.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
[global::System.ComponentModel.DesignerCategoryAttribute("code")]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
[global::System.ComponentModel.DataObjectAttribute(true)]
[global::System.ComponentModel.ToolboxItem(true)]
public sealed class PublishingTableAdapter7 : global::System.ComponentModel.Component {

    /// <summary>
    /// Resolves to the column bound by the first original-value parameter (originalId in Delete and
    /// Update); it heads MappedColumnKeys but is absent from ValueColumnKeys, so inserts and
    /// updates never send it.
    /// </summary>
    private const int IdColumnKey = -1285382246;
    /// <summary>
    /// Resolves to the name of that first original-value parameter, which has no null flag of its
    /// own.
    /// </summary>
    private const int OriginalIdParameterKey = -1285519225;

    /// <summary>
    /// Columns mapped from source to dataset under the same resolved name: the IdColumnKey column,
    /// the 27 value columns in the same order, and one last column that no command parameter binds,
    /// so Fill reads it but no command writes it.
    /// </summary>
    private static readonly int[] MappedColumnKeys = {
        -1285382246, -1285382285, -1285382302, -1285382319, -1285387735, -1285382334,
        -1285387724, -1285330263, -1285341809, -1285390283, -1285388438, -1285341955,
        -1285387751, -1285387767, -1285384749, -1285384767, -1285308985, -1285308927,
        -1285382348, -1285382359, -1285382376, -1285382411, -1285382427, -1285382443,
        -1285350985, -1285382456, -1285336586, -1285389650, -1285382472
    };

    /// <summary>
    /// Fixes the order of the 27 current-value parameters (positions 0 to 26 in insert and update)
    /// and of the 27 null-flag/original pairs; ValueColumnTypes, IsNullParameterKeys and
    /// OriginalParameterKeys are indexed by the same position and must keep the same length and
    /// order, and reordering any of them shifts every hardcoded index in Insert, Delete and Update.
    /// </summary>
    private static readonly int[] ValueColumnKeys = {
        -1285382285, -1285382302, -1285382319, -1285387735, -1285382334, -1285387724,
        -1285330263, -1285341809, -1285390283, -1285388438, -1285341955, -1285387751,
        -1285387767, -1285384749, -1285384767, -1285308985, -1285308927, -1285382348,
        -1285382359, -1285382376, -1285382411, -1285382427, -1285382443, -1285350985,
        -1285382456, -1285336586, -1285389650
    };

    /// <summary>
    /// Entry 24 is Boolean, which is why the 25th value and original arguments are plain bool
    /// rather than nullable; entries 1 and 2 are Date, matching the DateTime? arguments.
    /// </summary>
    private static readonly OleDbType[] ValueColumnTypes = {
        OleDbType.Integer, OleDbType.Date, OleDbType.Date, OleDbType.Integer, OleDbType.Integer, OleDbType.Integer,
        OleDbType.Integer, OleDbType.Integer, OleDbType.Integer, OleDbType.Integer, OleDbType.Integer, OleDbType.Double,
        OleDbType.Double, OleDbType.Double, OleDbType.Double, OleDbType.Double, OleDbType.Double, OleDbType.Double,
        OleDbType.Double, OleDbType.Double, OleDbType.Double, OleDbType.Double, OleDbType.Double, OleDbType.Double,
        OleDbType.Boolean, OleDbType.Integer, OleDbType.Integer
    };

    /// <summary>
    /// Each flag parameter is bound to the original version of the same-index value column with
    /// source column null mapping, so during adapter updates it receives 1 when that original value
    /// is DBNull and 0 otherwise.
    /// </summary>
    private static readonly int[] IsNullParameterKeys = {
        -1285519257, -1285519307, -1285519349, -1285485186, -1285518379, -1285518447,
        -1285396392, -1285451468, -1285427144, -1285395534, -1285518449, -1285485234,
        -1285485282, -1285485398, -1285485442, -1285395642, -1285518496, -1285518520,
        -1285518590, -1285518640, -1285518694, -1285518742, -1285518790, -1285442719,
        -1285515792, -1285396344, -1285446701
    };

    /// <summary>
    /// Each of these carries the original value itself and is added directly after its null flag.
    /// </summary>
    private static readonly int[] OriginalParameterKeys = {
        -1285519265, -1285519315, -1285518339, -1285485225, -1285518416, -1285485182,
        -1285396429, -1285451502, -1285451423, -1285395537, -1285439079, -1285485273,
        -1285485322, -1285485439, -1285485484, -1285395656, -1285518507, -1285518554,
        -1285518598, -1285518666, -1285518733, -1285518781, -1285518826, -1285442731,
        -1285515799, -1285396383, -1285446715
    };

    /// <summary>
    /// All three are created on demand by their getters; the adapter's commands and the select
    /// command are all pointed at _connection.
    /// </summary>
    private OleDbDataAdapter _adapter;
    private OleDbConnection _connection;
    private OleDbCommand[] _commandCollection;
    /// <summary>
    /// When true, Fill empties the target table before loading.
    /// </summary>
    private bool _clearBeforeFill;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PublishingTableAdapter7() {
        // Defaulting to true makes repeated Fill calls replace the table contents instead of
        // adding to them.
        this.SetClearBeforeFill(true);
    }

    private OleDbDataAdapter GetAdapter() {
        // InitAdapter calls GetConnection through CreateCommand, so the first adapter access can
        // also create the connection from settings.
        if (this._adapter == null) {
            this.InitAdapter();
        }
        return this._adapter;
    }

    internal OleDbConnection GetConnection() {
        // The connection string is read from settings only here, so later changes to the setting
        // do not reach an already created connection.
        if (this._connection == null) {
            this.InitConnection();
        }
        return this._connection;
    }

    internal void SetConnection(OleDbConnection connection) {
        // The field is set before the adapter is touched: if the adapter does not exist yet,
        // GetAdapter builds it now and CreateCommand picks up this new connection, and the checks
        // below then just reassign it.
        this._connection = connection;
        if (this.GetAdapter().InsertCommand != null) {
            this.GetAdapter().InsertCommand.Connection = connection;
        }
        if (this.GetAdapter().DeleteCommand != null) {
            this.GetAdapter().DeleteCommand.Connection = connection;
        }
        if (this.GetAdapter().UpdateCommand != null) {
            this.GetAdapter().UpdateCommand.Connection = connection;
        }
        // Also repoints the select command, which GetCommandCollection builds on demand if needed.
        for (int i = 0; i < this.GetCommandCollection().Length; i++) {
            if (this.GetCommandCollection()[i] != null) {
                this.GetCommandCollection()[i].Connection = connection;
            }
        }
    }

    protected OleDbCommand[] GetCommandCollection() {
        if (this._commandCollection == null) {
            this.InitCommandCollection();
        }
        return this._commandCollection;
    }

    public bool GetClearBeforeFill() {
        return this._clearBeforeFill;
    }

    public void SetClearBeforeFill(bool value) {
        this._clearBeforeFill = value;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void InitAdapter() {
        this._adapter = new OleDbDataAdapter();
        DataTableMapping tableMapping = new DataTableMapping();
        // The dataset-table key here is the same one Update(PublishingDataSet) resolves, so that
        // overload targets the mapped table.
        tableMapping.SourceTable = ResourceStrings.ResolveString(-1285303456);
        tableMapping.DataSetTable = ResourceStrings.ResolveString(-1285382212);
        // Each source column maps to a dataset column of the identical resolved name.
        foreach (int columnKey in MappedColumnKeys) {
            string column = ResourceStrings.ResolveString(columnKey);
            tableMapping.ColumnMappings.Add(column, column);
        }
        this._adapter.TableMappings.Add(tableMapping);
        // Delete gets only original-value parameters: the id plus 27 flag/value pairs, 55 in all,
        // which Delete(originalId, ...) fills by position.
        this._adapter.DeleteCommand = this.CreateCommand(-1285520549);
        AddOriginalParameters(this._adapter.DeleteCommand);
        // Insert gets only the 27 current-value parameters, at positions 0 to 26.
        this._adapter.InsertCommand = this.CreateCommand(-1285515840);
        AddCurrentParameters(this._adapter.InsertCommand);
        // Current values are added before original values, giving 82 parameters: 0 to 26 current,
        // 27 the original id, 28 to 81 the flag/value pairs; swapping these two calls would break
        // every index in the value-based Update.
        this._adapter.UpdateCommand = this.CreateCommand(-1285515318);
        AddCurrentParameters(this._adapter.UpdateCommand);
        AddOriginalParameters(this._adapter.UpdateCommand);
    }

    private OleDbCommand CreateCommand(int commandTextKey) {
        OleDbCommand command = new OleDbCommand();
        // Going through GetConnection keeps every command on the shared connection.
        command.Connection = this.GetConnection();
        command.CommandText = ResourceStrings.ResolveString(commandTextKey);
        command.CommandType = CommandType.Text;
        return command;
    }

    private static void AddCurrentParameters(OleDbCommand command) {
        // The same key serves as the parameter name and as the source column, bound to the row's
        // current version.
        for (int i = 0; i < ValueColumnKeys.Length; i++) {
            AddParameter(command, ValueColumnKeys[i], ValueColumnTypes[i], ValueColumnKeys[i], DataRowVersion.Current, false);
        }
    }

    private static void AddOriginalParameters(OleDbCommand command) {
        // The id comes first and alone; the i-th value column then adds its flag at 1 + 2i and its
        // original at 2 + 2i, so for i = 24 these are 49 and 50 in the delete command, and 76 and
        // 77 in the update command where 27 current parameters precede them.
        AddParameter(command, OriginalIdParameterKey, OleDbType.Integer, IdColumnKey, DataRowVersion.Original, false);
        for (int i = 0; i < ValueColumnKeys.Length; i++) {
            AddParameter(command, IsNullParameterKeys[i], OleDbType.Integer, ValueColumnKeys[i], DataRowVersion.Original, true);
            AddParameter(command, OriginalParameterKeys[i], ValueColumnTypes[i], ValueColumnKeys[i], DataRowVersion.Original, false);
        }
    }

    private static void AddParameter(OleDbCommand command, int nameKey, OleDbType type, int sourceColumnKey, DataRowVersion version, bool sourceColumnNullMapping) {
        // Size, precision and scale are 0 and the value starts null; the adapter supplies values
        // from the source column and version when updating rows, while Insert, Delete and the
        // value-based Update set them by hand.
        command.Parameters.Add(new OleDbParameter(ResourceStrings.ResolveString(nameKey), type, 0, ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(sourceColumnKey), version, sourceColumnNullMapping, null));
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void InitConnection() {
        this._connection = new OleDbConnection();
        // Uses the application-scoped publishingConnectionString1 setting.
        this._connection.ConnectionString = global::Publishing.Properties.Settings.Default.publishingConnectionString1;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void InitCommandCollection() {
        // One command is built; Fill and GetData both use index 0 as the adapter's select command.
        this._commandCollection = new OleDbCommand[1];
        this._commandCollection[0] = new OleDbCommand();
        this._commandCollection[0].Connection = this.GetConnection();
        this._commandCollection[0].CommandText = ResourceStrings.ResolveString(-1285513472);
        this._commandCollection[0].CommandType = CommandType.Text;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public int Fill(global::Publishing.PublishingDataSet.RoyaltyAccruedTable dataTable) {
        // SelectCommand is not set by InitAdapter, so it is assigned on every call before filling.
        this.GetAdapter().SelectCommand = this.GetCommandCollection()[0];
        if (this.GetClearBeforeFill()) {
            // When the flag is false, loaded rows are added to the rows already in the table.
            dataTable.Clear();
        }
        // Returns the number of rows the adapter added or refreshed.
        int returnValue = this.GetAdapter().Fill(dataTable);
        return returnValue;
    }

    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
    public global::Publishing.PublishingDataSet.RoyaltyAccruedTable GetData() {
        // ClearBeforeFill does not matter here because a new, empty table is filled and returned.
        this.GetAdapter().SelectCommand = this.GetCommandCollection()[0];
        global::Publishing.PublishingDataSet.RoyaltyAccruedTable dataTable = new global::Publishing.PublishingDataSet.RoyaltyAccruedTable();
        this.GetAdapter().Fill(dataTable);
        return dataTable;
    }

    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Update(global::Publishing.PublishingDataSet.RoyaltyAccruedTable dataTable) {
        // The adapter runs the insert, update or delete command for each changed row according to
        // its RowState; an update or delete that affects no row raises a DBConcurrencyException.
        return this.GetAdapter().Update(dataTable);
    }

    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Update(global::Publishing.PublishingDataSet dataSet) {
        return this.GetAdapter().Update(dataSet, ResourceStrings.ResolveString(-1285382212));
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public int Update(DataRow dataRow) {
        // Wraps the single row in an array so the array overload's per-row handling applies.
        return this.GetAdapter().Update(new DataRow[] { dataRow });
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public int Update(DataRow[] dataRows) {
        return this.GetAdapter().Update(dataRows);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public int Delete(int originalId, int? original1, DateTime? original2, DateTime? original3, int? original4, int? original5, int? original6, int? original7, int? original8, int? original9, int? original10, int? original11, double? original12, double? original13, double? original14, double? original15, double? original16, double? original17, double? original18, double? original19, double? original20, double? original21, double? original22, double? original23, double? original24, bool original25, int? original26, int? original27) {
        // Parameters are set by position as laid out by AddOriginalParameters: original n goes to
        // the flag at 2n - 1 and the value at 2n, for example original12 to 23 and 24.
        OleDbCommand command = this.GetAdapter().DeleteCommand;
        command.Parameters[0].Value = originalId;
        SetOriginalValue(command, 1, original1);
        SetOriginalValue(command, 3, original2);
        SetOriginalValue(command, 5, original3);
        SetOriginalValue(command, 7, original4);
        SetOriginalValue(command, 9, original5);
        SetOriginalValue(command, 11, original6);
        SetOriginalValue(command, 13, original7);
        SetOriginalValue(command, 15, original8);
        SetOriginalValue(command, 17, original9);
        SetOriginalValue(command, 19, original10);
        SetOriginalValue(command, 21, original11);
        SetOriginalValue(command, 23, original12);
        SetOriginalValue(command, 25, original13);
        SetOriginalValue(command, 27, original14);
        SetOriginalValue(command, 29, original15);
        SetOriginalValue(command, 31, original16);
        SetOriginalValue(command, 33, original17);
        SetOriginalValue(command, 35, original18);
        SetOriginalValue(command, 37, original19);
        SetOriginalValue(command, 39, original20);
        SetOriginalValue(command, 41, original21);
        SetOriginalValue(command, 43, original22);
        SetOriginalValue(command, 45, original23);
        SetOriginalValue(command, 47, original24);
        // original25 is a non-nullable bool, so its flag is always 0 and the value goes straight
        // into position 50.
        command.Parameters[49].Value = 0;
        command.Parameters[50].Value = original25;
        SetOriginalValue(command, 51, original26);
        SetOriginalValue(command, 53, original27);
        // Returns the affected row count, so 0 means no row matched the given original values.
        return ExecuteCommand(command);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
    public int Insert(int? value1, DateTime? value2, DateTime? value3, int? value4, int? value5, int? value6, int? value7, int? value8, int? value9, int? value10, int? value11, double? value12, double? value13, double? value14, double? value15, double? value16, double? value17, double? value18, double? value19, double? value20, double? value21, double? value22, double? value23, double? value24, bool value25, int? value26, int? value27) {
        // Value n goes to position n - 1 in the order of ValueColumnKeys; null arguments become
        // DBNull.
        OleDbCommand command = this.GetAdapter().InsertCommand;
        SetValue(command, 0, value1);
        SetValue(command, 1, value2);
        SetValue(command, 2, value3);
        SetValue(command, 3, value4);
        SetValue(command, 4, value5);
        SetValue(command, 5, value6);
        SetValue(command, 6, value7);
        SetValue(command, 7, value8);
        SetValue(command, 8, value9);
        SetValue(command, 9, value10);
        SetValue(command, 10, value11);
        SetValue(command, 11, value12);
        SetValue(command, 12, value13);
        SetValue(command, 13, value14);
        SetValue(command, 14, value15);
        SetValue(command, 15, value16);
        SetValue(command, 16, value17);
        SetValue(command, 17, value18);
        SetValue(command, 18, value19);
        SetValue(command, 19, value20);
        SetValue(command, 20, value21);
        SetValue(command, 21, value22);
        SetValue(command, 22, value23);
        SetValue(command, 23, value24);
        // value25 cannot be null, so it is assigned without SetValue.
        command.Parameters[24].Value = value25;
        SetValue(command, 25, value26);
        SetValue(command, 26, value27);
        return ExecuteCommand(command);
    }

    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public int Update(int? value1, DateTime? value2, DateTime? value3, int? value4, int? value5, int? value6, int? value7, int? value8, int? value9, int? value10, int? value11, double? value12, double? value13, double? value14, double? value15, double? value16, double? value17, double? value18, double? value19, double? value20, double? value21, double? value22, double? value23, double? value24, bool value25, int? value26, int? value27, int originalId, int? original1, DateTime? original2, DateTime? original3, int? original4, int? original5, int? original6, int? original7, int? original8, int? original9, int? original10, int? original11, double? original12, double? original13, double? original14, double? original15, double? original16, double? original17, double? original18, double? original19, double? original20, double? original21, double? original22, double? original23, double? original24, bool original25, int? original26, int? original27) {
        // Positions 0 to 26 take the new values exactly as in Insert.
        OleDbCommand command = this.GetAdapter().UpdateCommand;
        SetValue(command, 0, value1);
        SetValue(command, 1, value2);
        SetValue(command, 2, value3);
        SetValue(command, 3, value4);
        SetValue(command, 4, value5);
        SetValue(command, 5, value6);
        SetValue(command, 6, value7);
        SetValue(command, 7, value8);
        SetValue(command, 8, value9);
        SetValue(command, 9, value10);
        SetValue(command, 10, value11);
        SetValue(command, 11, value12);
        SetValue(command, 12, value13);
        SetValue(command, 13, value14);
        SetValue(command, 14, value15);
        SetValue(command, 15, value16);
        SetValue(command, 16, value17);
        SetValue(command, 17, value18);
        SetValue(command, 18, value19);
        SetValue(command, 19, value20);
        SetValue(command, 20, value21);
        SetValue(command, 21, value22);
        SetValue(command, 22, value23);
        SetValue(command, 23, value24);
        command.Parameters[24].Value = value25;
        SetValue(command, 25, value26);
        SetValue(command, 26, value27);
        // The original id sits at 27 and the pairs start at 28, so original n has its flag at 26 +
        // 2n, for example original12 at 50 and 51.
        command.Parameters[27].Value = originalId;
        SetOriginalValue(command, 28, original1);
        SetOriginalValue(command, 30, original2);
        SetOriginalValue(command, 32, original3);
        SetOriginalValue(command, 34, original4);
        SetOriginalValue(command, 36, original5);
        SetOriginalValue(command, 38, original6);
        SetOriginalValue(command, 40, original7);
        SetOriginalValue(command, 42, original8);
        SetOriginalValue(command, 44, original9);
        SetOriginalValue(command, 46, original10);
        SetOriginalValue(command, 48, original11);
        SetOriginalValue(command, 50, original12);
        SetOriginalValue(command, 52, original13);
        SetOriginalValue(command, 54, original14);
        SetOriginalValue(command, 56, original15);
        SetOriginalValue(command, 58, original16);
        SetOriginalValue(command, 60, original17);
        SetOriginalValue(command, 62, original18);
        SetOriginalValue(command, 64, original19);
        SetOriginalValue(command, 66, original20);
        SetOriginalValue(command, 68, original21);
        SetOriginalValue(command, 70, original22);
        SetOriginalValue(command, 72, original23);
        SetOriginalValue(command, 74, original24);
        // As in Delete, the bool original has no null case, so its flag is fixed at 0.
        command.Parameters[76].Value = 0;
        command.Parameters[77].Value = original25;
        SetOriginalValue(command, 78, original26);
        SetOriginalValue(command, 80, original27);
        return ExecuteCommand(command);
    }

    /// <summary>
    /// A value of 7 writes 7; null writes DBNull.Value so the provider sends a database NULL.
    /// </summary>
    private static void SetValue<T>(OleDbCommand command, int index, T? value) where T : struct {
        if (value.HasValue) {
            command.Parameters[index].Value = value.Value;
        } else {
            command.Parameters[index].Value = DBNull.Value;
        }
    }

    /// <summary>
    /// Writes a flag at isNullIndex and the value just after it: for example isNullIndex 3 with
    /// null sets position 3 to 1 and position 4 to DBNull, while a date sets position 3 to 0 and
    /// position 4 to that date.
    /// </summary>
    private static void SetOriginalValue<T>(OleDbCommand command, int isNullIndex, T? value) where T : struct {
        if (value.HasValue) {
            command.Parameters[isNullIndex].Value = 0;
            command.Parameters[isNullIndex + 1].Value = value.Value;
        } else {
            command.Parameters[isNullIndex].Value = 1;
            command.Parameters[isNullIndex + 1].Value = DBNull.Value;
        }
    }

    private static int ExecuteCommand(OleDbCommand command) {
        // The state is captured before opening so the finally block can restore it.
        ConnectionState previousConnectionState = command.Connection.State;
        // Opens only when the Open flag is not set, so a connection the caller already opened is
        // reused.
        if ((command.Connection.State & ConnectionState.Open) != ConnectionState.Open) {
            command.Connection.Open();
        }
        try {
            int returnValue = command.ExecuteNonQuery();
            return returnValue;
        }
        finally {
            // Only a connection that was Closed on entry is closed again, even when the command
            // throws, so a caller holding an open connection across several calls keeps it open.
            if (previousConnectionState == ConnectionState.Closed) {
                command.Connection.Close();
            }
        }
    }
}
