using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;

[System.ComponentModel.DesignerCategory("code")]
[System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
[System.ComponentModel.DataObject(true)]
[System.ComponentModel.ToolboxItem(true)]
[System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
[System.ComponentModel.Designer("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner, Version=8.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
public sealed class ImportMapTableAdapter7 : System.ComponentModel.Component {
    private const int SourceTableName = -1285303456;
    private const int DataSetTableName = -1285307637;
    private const int KeyColumn = -1285307653;
    private const int FirstTextColumn = -1285307670;
    private const int SecondTextColumn = -1285307683;
    private const int FlagColumn = -1285307704;
    private const int FirstNumberColumn = -1285316170;
    private const int SecondNumberColumn = -1285307716;

    private OleDbDataAdapter _adapter;
    private OleDbConnection _connection;
    private OleDbCommand[] _commandCollection;
    private bool _clearBeforeFill;

    [System.Diagnostics.DebuggerNonUserCode]
    public ImportMapTableAdapter7() {
        this.SetClearBeforeFill(true);
    }

    private OleDbDataAdapter GetAdapter() {
        if (this._adapter == null) {
            this.InitAdapter();
        }
        return this._adapter;
    }

    internal OleDbConnection GetConnection() {
        if (this._connection == null) {
            this.InitConnection();
        }
        return this._connection;
    }

    internal void SetConnection(OleDbConnection connection) {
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
        for (int i = 0; i < this.GetCommands().Length; i++) {
            if (this.GetCommands()[i] != null) {
                this.GetCommands()[i].Connection = connection;
            }
        }
    }

    protected OleDbCommand[] GetCommands() {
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

    [System.Diagnostics.DebuggerNonUserCode]
    private void InitAdapter() {
        this._adapter = new OleDbDataAdapter();
        DataTableMapping tableMapping = new DataTableMapping();
        tableMapping.SourceTable = ResourceStrings.ResolveString(SourceTableName);
        tableMapping.DataSetTable = ResourceStrings.ResolveString(DataSetTableName);
        foreach (int column in new int[] { KeyColumn, FirstTextColumn, SecondTextColumn, FlagColumn, FirstNumberColumn, SecondNumberColumn }) {
            string columnName = ResourceStrings.ResolveString(column);
            tableMapping.ColumnMappings.Add(columnName, columnName);
        }
        this._adapter.TableMappings.Add(tableMapping);
        this._adapter.DeleteCommand = this.CreateCommand(-1285300395);
        AddOriginalParameters(this._adapter.DeleteCommand);
        this._adapter.InsertCommand = this.CreateCommand(-1285302053);
        AddCurrentParameters(this._adapter.InsertCommand);
        this._adapter.UpdateCommand = this.CreateCommand(-1285302186);
        AddCurrentParameters(this._adapter.UpdateCommand);
        AddOriginalParameters(this._adapter.UpdateCommand);
    }

    [System.Diagnostics.DebuggerNonUserCode]
    private void InitConnection() {
        this._connection = new OleDbConnection();
        this._connection.ConnectionString = Publishing.Properties.Settings.Default.ImportMapConnectionString;
    }

    [System.Diagnostics.DebuggerNonUserCode]
    private void InitCommandCollection() {
        this._commandCollection = new OleDbCommand[1];
        this._commandCollection[0] = this.CreateCommand(-1285301607);
    }

    private OleDbCommand CreateCommand(int commandTextId) {
        OleDbCommand command = new OleDbCommand();
        command.Connection = this.GetConnection();
        command.CommandText = ResourceStrings.ResolveString(commandTextId);
        command.CommandType = CommandType.Text;
        return command;
    }

    private static void AddCurrentParameters(OleDbCommand command) {
        AddParameter(command, FirstTextColumn, OleDbType.VarWChar, FirstTextColumn, DataRowVersion.Current, false);
        AddParameter(command, SecondTextColumn, OleDbType.VarWChar, SecondTextColumn, DataRowVersion.Current, false);
        AddParameter(command, FlagColumn, OleDbType.Boolean, FlagColumn, DataRowVersion.Current, false);
        AddParameter(command, FirstNumberColumn, OleDbType.Integer, FirstNumberColumn, DataRowVersion.Current, false);
        AddParameter(command, SecondNumberColumn, OleDbType.Integer, SecondNumberColumn, DataRowVersion.Current, false);
    }

    private static void AddOriginalParameters(OleDbCommand command) {
        AddParameter(command, -1285301791, OleDbType.Integer, KeyColumn, DataRowVersion.Original, false);
        AddParameter(command, -1285301793, OleDbType.Integer, FirstTextColumn, DataRowVersion.Original, true);
        AddParameter(command, -1285301829, OleDbType.VarWChar, FirstTextColumn, DataRowVersion.Original, false);
        AddParameter(command, -1285301867, OleDbType.Integer, SecondTextColumn, DataRowVersion.Original, true);
        AddParameter(command, -1285301879, OleDbType.VarWChar, SecondTextColumn, DataRowVersion.Original, false);
        AddParameter(command, -1285301917, OleDbType.Integer, FlagColumn, DataRowVersion.Original, true);
        AddParameter(command, -1285301928, OleDbType.Boolean, FlagColumn, DataRowVersion.Original, false);
        AddParameter(command, -1285301957, OleDbType.Integer, FirstNumberColumn, DataRowVersion.Original, true);
        AddParameter(command, -1285301972, OleDbType.Integer, FirstNumberColumn, DataRowVersion.Original, false);
        AddParameter(command, -1285302005, OleDbType.Integer, SecondNumberColumn, DataRowVersion.Original, true);
        AddParameter(command, -1285302020, OleDbType.Integer, SecondNumberColumn, DataRowVersion.Original, false);
    }

    private static void AddParameter(OleDbCommand command, int parameterNameId, OleDbType type, int sourceColumnId, DataRowVersion version, bool sourceColumnNullMapping) {
        command.Parameters.Add(new OleDbParameter(ResourceStrings.ResolveString(parameterNameId), type, 0, ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(sourceColumnId), version, sourceColumnNullMapping, null));
    }

    [DataObjectMethod(DataObjectMethodType.Fill, true)]
    [System.Diagnostics.DebuggerNonUserCode]
    [System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
    public int Fill25(Publishing.Import.ImportMapDataSet.FieldsDataTable dataTable) {
        this.GetAdapter().SelectCommand = this.GetCommands()[0];
        if (this.GetClearBeforeFill()) {
            dataTable.Clear();
        }
        return this.GetAdapter().Fill(dataTable);
    }

    [DataObjectMethod(DataObjectMethodType.Select, true)]
    [System.Diagnostics.DebuggerNonUserCode]
    [System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
    public Publishing.Import.ImportMapDataSet.FieldsDataTable GetData() {
        this.GetAdapter().SelectCommand = this.GetCommands()[0];
        Publishing.Import.ImportMapDataSet.FieldsDataTable dataTable = new Publishing.Import.ImportMapDataSet.FieldsDataTable();
        this.GetAdapter().Fill(dataTable);
        return dataTable;
    }

    [System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
    [System.Diagnostics.DebuggerNonUserCode]
    public int UpdateTable(Publishing.Import.ImportMapDataSet.FieldsDataTable dataTable) {
        return this.GetAdapter().Update(dataTable);
    }

    [System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
    [System.Diagnostics.DebuggerNonUserCode]
    public int UpdateDataSet(Publishing.Import.ImportMapDataSet dataSet) {
        return this.GetAdapter().Update(dataSet, ResourceStrings.ResolveString(DataSetTableName));
    }

    [System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
    [System.Diagnostics.DebuggerNonUserCode]
    public int UpdateSingleRow(DataRow dataRow) {
        return this.GetAdapter().Update(new DataRow[] { dataRow });
    }

    [System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
    [System.Diagnostics.DebuggerNonUserCode]
    public int UpdateRows(DataRow[] dataRows) {
        return this.GetAdapter().Update(dataRows);
    }

    [System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
    [DataObjectMethod(DataObjectMethodType.Delete, true)]
    [System.Diagnostics.DebuggerNonUserCode]
    public int DeleteRecord(int originalKey, string originalFirstText, string originalSecondText, bool originalFlag, Nullable<int> originalFirstNumber, Nullable<int> originalSecondNumber) {
        OleDbParameterCollection parameters = this.GetAdapter().DeleteCommand.Parameters;
        parameters[0].Value = originalKey;
        SetOriginalValue(parameters, 1, originalFirstText);
        SetOriginalValue(parameters, 3, originalSecondText);
        SetOriginalValue(parameters, 5, originalFlag);
        SetOriginalValue(parameters, 7, originalFirstNumber);
        SetOriginalValue(parameters, 9, originalSecondNumber);
        return ExecuteCommand(this.GetAdapter().DeleteCommand);
    }

    [DataObjectMethod(DataObjectMethodType.Insert, true)]
    [System.Diagnostics.DebuggerNonUserCode]
    [System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
    public int InsertRecord(string firstText, string secondText, bool flag, Nullable<int> firstNumber, Nullable<int> secondNumber) {
        OleDbParameterCollection parameters = this.GetAdapter().InsertCommand.Parameters;
        SetCurrentValue(parameters, 0, firstText);
        SetCurrentValue(parameters, 1, secondText);
        parameters[2].Value = flag;
        SetCurrentValue(parameters, 3, firstNumber);
        SetCurrentValue(parameters, 4, secondNumber);
        return ExecuteCommand(this.GetAdapter().InsertCommand);
    }

    [DataObjectMethod(DataObjectMethodType.Update, true)]
    [System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
    [System.Diagnostics.DebuggerNonUserCode]
    public int UpdateRecord(string firstText, string secondText, bool flag, Nullable<int> firstNumber, Nullable<int> secondNumber, int originalKey, string originalFirstText, string originalSecondText, bool originalFlag, Nullable<int> originalFirstNumber, Nullable<int> originalSecondNumber) {
        OleDbParameterCollection parameters = this.GetAdapter().UpdateCommand.Parameters;
        SetCurrentValue(parameters, 0, firstText);
        SetCurrentValue(parameters, 1, secondText);
        parameters[2].Value = flag;
        SetCurrentValue(parameters, 3, firstNumber);
        SetCurrentValue(parameters, 4, secondNumber);
        parameters[5].Value = originalKey;
        SetOriginalValue(parameters, 6, originalFirstText);
        SetOriginalValue(parameters, 8, originalSecondText);
        SetOriginalValue(parameters, 10, originalFlag);
        SetOriginalValue(parameters, 12, originalFirstNumber);
        SetOriginalValue(parameters, 14, originalSecondNumber);
        return ExecuteCommand(this.GetAdapter().UpdateCommand);
    }

    private static void SetCurrentValue(OleDbParameterCollection parameters, int index, object value) {
        parameters[index].Value = value ?? DBNull.Value;
    }

    private static void SetOriginalValue(OleDbParameterCollection parameters, int isNullIndex, object value) {
        if (value == null) {
            parameters[isNullIndex].Value = 1;
            parameters[isNullIndex + 1].Value = DBNull.Value;
        } else {
            parameters[isNullIndex].Value = 0;
            parameters[isNullIndex + 1].Value = value;
        }
    }

    private static int ExecuteCommand(OleDbCommand command) {
        ConnectionState previousState = command.Connection.State;
        if ((command.Connection.State & ConnectionState.Open) != ConnectionState.Open) {
            command.Connection.Open();
        }
        try {
            return command.ExecuteNonQuery();
        } finally {
            if (previousState == ConnectionState.Closed) {
                command.Connection.Close();
            }
        }
    }
}
