using System;
using System.Data;
using System.Data.OleDb;

[System.ComponentModel.DataObjectAttribute(true)]
[System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner, Version=8.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
[System.ComponentModel.ToolboxItem(true)]
[System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
public sealed class RecordTableAdapter2 : System.ComponentModel.Component
{
    private OleDbDataAdapter _adapter;
    private OleDbConnection _connection;
    private OleDbCommand[] _commandCollection;
    private bool _clearBeforeFill;

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public RecordTableAdapter2()
    {
        this.SetClearBeforeFill(true);
    }

    private OleDbDataAdapter GetAdapter()
    {
        if (this._adapter == null)
        {
            this.InitAdapter();
        }
        return this._adapter;
    }

    internal OleDbConnection GetConnection()
    {
        if (this._connection == null)
        {
            this.InitConnection();
        }
        return this._connection;
    }

    internal void SetConnection(OleDbConnection connection)
    {
        this._connection = connection;
        if (this.GetAdapter().InsertCommand != null)
        {
            this.GetAdapter().InsertCommand.Connection = connection;
        }
        if (this.GetAdapter().DeleteCommand != null)
        {
            this.GetAdapter().DeleteCommand.Connection = connection;
        }
        if (this.GetAdapter().UpdateCommand != null)
        {
            this.GetAdapter().UpdateCommand.Connection = connection;
        }
        for (int i = 0; i < this.GetCommands().Length; i++)
        {
            if (this.GetCommands()[i] != null)
            {
                this.GetCommands()[i].Connection = connection;
            }
        }
    }

    protected OleDbCommand[] GetCommands()
    {
        if (this._commandCollection == null)
        {
            this.InitCommandCollection();
        }
        return this._commandCollection;
    }

    public bool GetClearBeforeFill()
    {
        return this._clearBeforeFill;
    }

    public void SetClearBeforeFill(bool value)
    {
        this._clearBeforeFill = value;
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void InitAdapter()
    {
        this._adapter = new OleDbDataAdapter();
        System.Data.Common.DataTableMapping tableMapping = new System.Data.Common.DataTableMapping();
        tableMapping.SourceTable = ResourceStrings.ResolveString(-1285303456);
        tableMapping.DataSetTable = ResourceStrings.ResolveString(-1285387798);
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285305198), ResourceStrings.ResolveString(-1285305198));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285336586), ResourceStrings.ResolveString(-1285336586));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285387833), ResourceStrings.ResolveString(-1285387833));
        this._adapter.TableMappings.Add(tableMapping);

        this._adapter.DeleteCommand = new OleDbCommand();
        this._adapter.DeleteCommand.Connection = this.GetConnection();
        this._adapter.DeleteCommand.CommandText = ResourceStrings.ResolveString(-1285432381);
        this._adapter.DeleteCommand.CommandType = CommandType.Text;
        this._adapter.DeleteCommand.Parameters.Add(new OleDbParameter(ResourceStrings.ResolveString(-1285295689), OleDbType.Integer, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), ResourceStrings.ResolveString(-1285305198), DataRowVersion.Original, false, null));
        this._adapter.DeleteCommand.Parameters.Add(new OleDbParameter(ResourceStrings.ResolveString(-1285396344), OleDbType.Integer, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), ResourceStrings.ResolveString(-1285336586), DataRowVersion.Original, true, null));
        this._adapter.DeleteCommand.Parameters.Add(new OleDbParameter(ResourceStrings.ResolveString(-1285396383), OleDbType.Integer, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), ResourceStrings.ResolveString(-1285336586), DataRowVersion.Original, false, null));
        this._adapter.DeleteCommand.Parameters.Add(new OleDbParameter(ResourceStrings.ResolveString(-1285432555), OleDbType.Integer, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), ResourceStrings.ResolveString(-1285387833), DataRowVersion.Original, true, null));
        this._adapter.DeleteCommand.Parameters.Add(new OleDbParameter(ResourceStrings.ResolveString(-1285432564), OleDbType.Integer, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), ResourceStrings.ResolveString(-1285387833), DataRowVersion.Original, false, null));

        this._adapter.InsertCommand = new OleDbCommand();
        this._adapter.InsertCommand.Connection = this.GetConnection();
        this._adapter.InsertCommand.CommandText = ResourceStrings.ResolveString(-1285432599);
        this._adapter.InsertCommand.CommandType = CommandType.Text;
        this._adapter.InsertCommand.Parameters.Add(new OleDbParameter(ResourceStrings.ResolveString(-1285336586), OleDbType.Integer, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), ResourceStrings.ResolveString(-1285336586), DataRowVersion.Current, false, null));
        this._adapter.InsertCommand.Parameters.Add(new OleDbParameter(ResourceStrings.ResolveString(-1285387833), OleDbType.Integer, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), ResourceStrings.ResolveString(-1285387833), DataRowVersion.Current, false, null));

        this._adapter.UpdateCommand = new OleDbCommand();
        this._adapter.UpdateCommand.Connection = this.GetConnection();
        this._adapter.UpdateCommand.CommandText = ResourceStrings.ResolveString(-1285432675);
        this._adapter.UpdateCommand.CommandType = CommandType.Text;
        this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter(ResourceStrings.ResolveString(-1285336586), OleDbType.Integer, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), ResourceStrings.ResolveString(-1285336586), DataRowVersion.Current, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter(ResourceStrings.ResolveString(-1285387833), OleDbType.Integer, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), ResourceStrings.ResolveString(-1285387833), DataRowVersion.Current, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter(ResourceStrings.ResolveString(-1285295689), OleDbType.Integer, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), ResourceStrings.ResolveString(-1285305198), DataRowVersion.Original, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter(ResourceStrings.ResolveString(-1285396344), OleDbType.Integer, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), ResourceStrings.ResolveString(-1285336586), DataRowVersion.Original, true, null));
        this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter(ResourceStrings.ResolveString(-1285396383), OleDbType.Integer, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), ResourceStrings.ResolveString(-1285336586), DataRowVersion.Original, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter(ResourceStrings.ResolveString(-1285432555), OleDbType.Integer, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), ResourceStrings.ResolveString(-1285387833), DataRowVersion.Original, true, null));
        this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter(ResourceStrings.ResolveString(-1285432564), OleDbType.Integer, 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), ResourceStrings.ResolveString(-1285387833), DataRowVersion.Original, false, null));
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void InitConnection()
    {
        this._connection = new OleDbConnection();
        this._connection.ConnectionString = Publishing.Properties.Settings.Default.publishingConnectionString1;
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void InitCommandCollection()
    {
        this._commandCollection = new OleDbCommand[1];
        this._commandCollection[0] = new OleDbCommand();
        this._commandCollection[0].Connection = this.GetConnection();
        this._commandCollection[0].CommandText = ResourceStrings.ResolveString(-1285429835);
        this._commandCollection[0].CommandType = CommandType.Text;
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Fill, true)]
    public int FillTable(Publishing.PublishingDataSet.ProductComponentsDataTable dataTable)
    {
        this.GetAdapter().SelectCommand = this.GetCommands()[0];
        if (this.GetClearBeforeFill())
        {
            dataTable.Clear();
        }
        int returnValue = this.GetAdapter().Fill(dataTable);
        return returnValue;
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, true)]
    [System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public Publishing.PublishingDataSet.ProductComponentsDataTable GetTable()
    {
        this.GetAdapter().SelectCommand = this.GetCommands()[0];
        Publishing.PublishingDataSet.ProductComponentsDataTable dataTable = new Publishing.PublishingDataSet.ProductComponentsDataTable();
        this.GetAdapter().Fill(dataTable);
        return dataTable;
    }

    [System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int UpdateTable(Publishing.PublishingDataSet.ProductComponentsDataTable dataTable)
    {
        return this.GetAdapter().Update(dataTable);
    }

    [System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int UpdateDataSet(Publishing.PublishingDataSet dataSet)
    {
        return this.GetAdapter().Update(dataSet, ResourceStrings.ResolveString(-1285387798));
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public int UpdateRow(DataRow dataRow)
    {
        return this.GetAdapter().Update(new DataRow[] { dataRow });
    }

    [System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int UpdateRows(DataRow[] dataRows)
    {
        return this.GetAdapter().Update(dataRows);
    }

    [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Delete, true)]
    [System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int DeleteRecord(int originalId, Nullable<int> originalFirstKey, Nullable<int> originalSecondKey)
    {
        OleDbCommand command = this.GetAdapter().DeleteCommand;
        command.Parameters[0].Value = originalId;
        if (originalFirstKey.HasValue)
        {
            command.Parameters[1].Value = 0;
            command.Parameters[2].Value = originalFirstKey.Value;
        }
        else
        {
            command.Parameters[1].Value = 1;
            command.Parameters[2].Value = DBNull.Value;
        }
        if (originalSecondKey.HasValue)
        {
            command.Parameters[3].Value = 0;
            command.Parameters[4].Value = originalSecondKey.Value;
        }
        else
        {
            command.Parameters[3].Value = 1;
            command.Parameters[4].Value = DBNull.Value;
        }
        ConnectionState previousState = command.Connection.State;
        if ((command.Connection.State & ConnectionState.Open) != ConnectionState.Open)
        {
            command.Connection.Open();
        }
        try
        {
            return command.ExecuteNonQuery();
        }
        finally
        {
            if (previousState == ConnectionState.Closed)
            {
                command.Connection.Close();
            }
        }
    }

    [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Insert, true)]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public int InsertRecord(Nullable<int> firstKey, Nullable<int> secondKey)
    {
        OleDbCommand command = this.GetAdapter().InsertCommand;
        if (firstKey.HasValue)
        {
            command.Parameters[0].Value = firstKey.Value;
        }
        else
        {
            command.Parameters[0].Value = DBNull.Value;
        }
        if (secondKey.HasValue)
        {
            command.Parameters[1].Value = secondKey.Value;
        }
        else
        {
            command.Parameters[1].Value = DBNull.Value;
        }
        ConnectionState previousState = command.Connection.State;
        if ((command.Connection.State & ConnectionState.Open) != ConnectionState.Open)
        {
            command.Connection.Open();
        }
        try
        {
            return command.ExecuteNonQuery();
        }
        finally
        {
            if (previousState == ConnectionState.Closed)
            {
                command.Connection.Close();
            }
        }
    }

    [System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update, true)]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int UpdateRecord(Nullable<int> firstKey, Nullable<int> secondKey, int originalId, Nullable<int> originalFirstKey, Nullable<int> originalSecondKey)
    {
        OleDbCommand command = this.GetAdapter().UpdateCommand;
        if (firstKey.HasValue)
        {
            command.Parameters[0].Value = firstKey.Value;
        }
        else
        {
            command.Parameters[0].Value = DBNull.Value;
        }
        if (secondKey.HasValue)
        {
            command.Parameters[1].Value = secondKey.Value;
        }
        else
        {
            command.Parameters[1].Value = DBNull.Value;
        }
        command.Parameters[2].Value = originalId;
        if (originalFirstKey.HasValue)
        {
            command.Parameters[3].Value = 0;
            command.Parameters[4].Value = originalFirstKey.Value;
        }
        else
        {
            command.Parameters[3].Value = 1;
            command.Parameters[4].Value = DBNull.Value;
        }
        if (originalSecondKey.HasValue)
        {
            command.Parameters[5].Value = 0;
            command.Parameters[6].Value = originalSecondKey.Value;
        }
        else
        {
            command.Parameters[5].Value = 1;
            command.Parameters[6].Value = DBNull.Value;
        }
        ConnectionState previousState = command.Connection.State;
        if ((command.Connection.State & ConnectionState.Open) != ConnectionState.Open)
        {
            command.Connection.Open();
        }
        try
        {
            return command.ExecuteNonQuery();
        }
        finally
        {
            if (previousState == ConnectionState.Closed)
            {
                command.Connection.Close();
            }
        }
    }
}
