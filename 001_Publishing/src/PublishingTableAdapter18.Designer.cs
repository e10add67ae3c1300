[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
[global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner, Version=8.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
[global::System.ComponentModel.ToolboxItemAttribute(true)]
[global::System.ComponentModel.DesignerCategoryAttribute("code")]
[global::System.ComponentModel.DataObjectAttribute(true)]
public sealed class PublishingTableAdapter18 : global::System.ComponentModel.Component {
    
    private System.Data.OleDb.OleDbDataAdapter adapter;
    
    private System.Data.OleDb.OleDbConnection connection;
    
    private System.Data.OleDb.OleDbCommand[] commandCollection;

    private bool clearBeforeFill;
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PublishingTableAdapter18() {
        this.SetClearBeforeFill(true);
    }

    private global::System.Data.OleDb.OleDbDataAdapter GetAdapter() {
        if ((this.adapter == null)) {
            this.InitAdapter();
        }
        return this.adapter;
    }

    internal global::System.Data.OleDb.OleDbConnection GetConnection() {
        if ((this.connection == null)) {
            this.InitConnection();
        }
        return this.connection;
    }

    internal void SetConnection(global::System.Data.OleDb.OleDbConnection value) {
        this.connection = value;
        if ((this.GetAdapter().InsertCommand != null)) {
            this.GetAdapter().InsertCommand.Connection = value;
        }
        if ((this.GetAdapter().DeleteCommand != null)) {
            this.GetAdapter().DeleteCommand.Connection = value;
        }
        if ((this.GetAdapter().UpdateCommand != null)) {
            this.GetAdapter().UpdateCommand.Connection = value;
        }
        for (int i = 0; (i < this.GetSelectCommands().Length); i = (i + 1)) {
            if ((this.GetSelectCommands()[i] != null)) {
                this.GetSelectCommands()[i].Connection = value;
            }
        }
    }

    protected global::System.Data.OleDb.OleDbCommand[] GetSelectCommands() {
        if ((this.commandCollection == null)) {
            this.InitCommandCollection();
        }
        return this.commandCollection;
    }

    public bool ClearBeforeFill() {
        return this.clearBeforeFill;
    }

    public void SetClearBeforeFill(bool value) {
        this.clearBeforeFill = value;
    }
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void InitAdapter() {
        this.adapter = new global::System.Data.OleDb.OleDbDataAdapter();
        global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
        tableMapping.SourceTable = ResourceStrings.ResolveString(-1285303456);
        tableMapping.DataSetTable = ResourceStrings.ResolveString(-1285383118);
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285305198), ResourceStrings.ResolveString(-1285305198));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285389650), ResourceStrings.ResolveString(-1285389650));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285336586), ResourceStrings.ResolveString(-1285336586));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285387151), ResourceStrings.ResolveString(-1285387151));
        this.adapter.TableMappings.Add(tableMapping);
        this.adapter.DeleteCommand = new global::System.Data.OleDb.OleDbCommand();
        this.adapter.DeleteCommand.Connection = this.GetConnection();
        this.adapter.DeleteCommand.CommandText = ResourceStrings.ResolveString(-1285457879);
        this.adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
        this.adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285295689), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285305198), global::System.Data.DataRowVersion.Original, false, null));
        this.adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285446701), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285389650), global::System.Data.DataRowVersion.Original, true, null));
        this.adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285446715), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285389650), global::System.Data.DataRowVersion.Original, false, null));
        this.adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285396344), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285336586), global::System.Data.DataRowVersion.Original, true, null));
        this.adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285396383), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285336586), global::System.Data.DataRowVersion.Original, false, null));
        this.adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285440804), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285387151), global::System.Data.DataRowVersion.Original, true, null));
        this.adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285440841), global::System.Data.OleDb.OleDbType.Double, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285387151), global::System.Data.DataRowVersion.Original, false, null));
        this.adapter.InsertCommand = new global::System.Data.OleDb.OleDbCommand();
        this.adapter.InsertCommand.Connection = this.GetConnection();
        this.adapter.InsertCommand.CommandText = ResourceStrings.ResolveString(-1285457097);
        this.adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
        this.adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285389650), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285389650), global::System.Data.DataRowVersion.Current, false, null));
        this.adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285336586), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285336586), global::System.Data.DataRowVersion.Current, false, null));
        this.adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285387151), global::System.Data.OleDb.OleDbType.Double, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285387151), global::System.Data.DataRowVersion.Current, false, null));
        this.adapter.UpdateCommand = new global::System.Data.OleDb.OleDbCommand();
        this.adapter.UpdateCommand.Connection = this.GetConnection();
        this.adapter.UpdateCommand.CommandText = ResourceStrings.ResolveString(-1285457195);
        this.adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285389650), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285389650), global::System.Data.DataRowVersion.Current, false, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285336586), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285336586), global::System.Data.DataRowVersion.Current, false, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285387151), global::System.Data.OleDb.OleDbType.Double, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285387151), global::System.Data.DataRowVersion.Current, false, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285295689), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285305198), global::System.Data.DataRowVersion.Original, false, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285446701), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285389650), global::System.Data.DataRowVersion.Original, true, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285446715), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285389650), global::System.Data.DataRowVersion.Original, false, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285396344), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285336586), global::System.Data.DataRowVersion.Original, true, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285396383), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285336586), global::System.Data.DataRowVersion.Original, false, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285440804), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285387151), global::System.Data.DataRowVersion.Original, true, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285440841), global::System.Data.OleDb.OleDbType.Double, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285387151), global::System.Data.DataRowVersion.Original, false, null));
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void InitConnection() {
        this.connection = new global::System.Data.OleDb.OleDbConnection();
        this.connection.ConnectionString = Publishing.Properties.Settings.Default.publishingConnectionString1;
    }
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void InitCommandCollection() {
        this.commandCollection = new global::System.Data.OleDb.OleDbCommand[1];
        this.commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
        this.commandCollection[0].Connection = this.GetConnection();
        this.commandCollection[0].CommandText = ResourceStrings.ResolveString(-1285519923);
        this.commandCollection[0].CommandType = global::System.Data.CommandType.Text;
    }
    
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
    public int Fill26(global::Publishing.PublishingDataSet.AuthorProductBalanceDataTable dataTable) {
        this.GetAdapter().SelectCommand = this.GetSelectCommands()[0];
        if (this.ClearBeforeFill()) {
            dataTable.Clear();
        }
        int returnValue = this.GetAdapter().Fill(dataTable);
        return returnValue;
    }
    
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
    public global::Publishing.PublishingDataSet.AuthorProductBalanceDataTable GetData() {
        this.GetAdapter().SelectCommand = this.GetSelectCommands()[0];
        global::Publishing.PublishingDataSet.AuthorProductBalanceDataTable dataTable = new global::Publishing.PublishingDataSet.AuthorProductBalanceDataTable();
        this.GetAdapter().Fill(dataTable);
        return dataTable;
    }
    
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Update24(global::Publishing.PublishingDataSet.AuthorProductBalanceDataTable dataTable) {
        return this.GetAdapter().Update(dataTable);
    }
    
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int UpdateDataSet(global::Publishing.PublishingDataSet dataSet) {
        return this.GetAdapter().Update(dataSet, ResourceStrings.ResolveString(-1285383118));
    }
    
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int UpdateRow(global::System.Data.DataRow dataRow) {
        global::System.Data.DataRow[] rows = new global::System.Data.DataRow[1];
        rows[0] = dataRow;
        return this.GetAdapter().Update(rows);
    }
    
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int UpdateRows(global::System.Data.DataRow[] dataRows) {
        return this.GetAdapter().Update(dataRows);
    }
    
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
    public int Delete(int originalTitleId, global::System.Nullable<int> originalSubId, global::System.Nullable<int> originalSubOrder, global::System.Nullable<double> originalSubRate) {
        this.GetAdapter().DeleteCommand.Parameters[0].Value = ((int)(originalTitleId));
        if ((originalSubId.HasValue == true)) {
            this.GetAdapter().DeleteCommand.Parameters[1].Value = ((object)(0));
            this.GetAdapter().DeleteCommand.Parameters[2].Value = ((int)(originalSubId.Value));
        }
        else {
            this.GetAdapter().DeleteCommand.Parameters[1].Value = ((object)(1));
            this.GetAdapter().DeleteCommand.Parameters[2].Value = global::System.DBNull.Value;
        }
        if ((originalSubOrder.HasValue == true)) {
            this.GetAdapter().DeleteCommand.Parameters[3].Value = ((object)(0));
            this.GetAdapter().DeleteCommand.Parameters[4].Value = ((int)(originalSubOrder.Value));
        }
        else {
            this.GetAdapter().DeleteCommand.Parameters[3].Value = ((object)(1));
            this.GetAdapter().DeleteCommand.Parameters[4].Value = global::System.DBNull.Value;
        }
        if ((originalSubRate.HasValue == true)) {
            this.GetAdapter().DeleteCommand.Parameters[5].Value = ((object)(0));
            this.GetAdapter().DeleteCommand.Parameters[6].Value = ((double)(originalSubRate.Value));
        }
        else {
            this.GetAdapter().DeleteCommand.Parameters[5].Value = ((object)(1));
            this.GetAdapter().DeleteCommand.Parameters[6].Value = global::System.DBNull.Value;
        }
        global::System.Data.ConnectionState previousConnectionState = this.GetAdapter().DeleteCommand.Connection.State;
        if (((this.GetAdapter().DeleteCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                    != global::System.Data.ConnectionState.Open)) {
            this.GetAdapter().DeleteCommand.Connection.Open();
        }
        try {
            int returnValue = this.GetAdapter().DeleteCommand.ExecuteNonQuery();
            return returnValue;
        }
        finally {
            if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                this.GetAdapter().DeleteCommand.Connection.Close();
            }
        }
    }
    
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
    public int Insert(global::System.Nullable<int> subId, global::System.Nullable<int> subOrder, global::System.Nullable<double> subRate) {
        if ((subId.HasValue == true)) {
            this.GetAdapter().InsertCommand.Parameters[0].Value = ((int)(subId.Value));
        }
        else {
            this.GetAdapter().InsertCommand.Parameters[0].Value = global::System.DBNull.Value;
        }
        if ((subOrder.HasValue == true)) {
            this.GetAdapter().InsertCommand.Parameters[1].Value = ((int)(subOrder.Value));
        }
        else {
            this.GetAdapter().InsertCommand.Parameters[1].Value = global::System.DBNull.Value;
        }
        if ((subRate.HasValue == true)) {
            this.GetAdapter().InsertCommand.Parameters[2].Value = ((double)(subRate.Value));
        }
        else {
            this.GetAdapter().InsertCommand.Parameters[2].Value = global::System.DBNull.Value;
        }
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
    
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
    public int UpdateValues(global::System.Nullable<int> subId, global::System.Nullable<int> subOrder, global::System.Nullable<double> subRate, int originalTitleId, global::System.Nullable<int> originalSubId, global::System.Nullable<int> originalSubOrder, global::System.Nullable<double> originalSubRate) {
        if ((subId.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[0].Value = ((int)(subId.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[0].Value = global::System.DBNull.Value;
        }
        if ((subOrder.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[1].Value = ((int)(subOrder.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[1].Value = global::System.DBNull.Value;
        }
        if ((subRate.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[2].Value = ((double)(subRate.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[2].Value = global::System.DBNull.Value;
        }
        this.GetAdapter().UpdateCommand.Parameters[3].Value = ((int)(originalTitleId));
        if ((originalSubId.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[4].Value = ((object)(0));
            this.GetAdapter().UpdateCommand.Parameters[5].Value = ((int)(originalSubId.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[4].Value = ((object)(1));
            this.GetAdapter().UpdateCommand.Parameters[5].Value = global::System.DBNull.Value;
        }
        if ((originalSubOrder.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[6].Value = ((object)(0));
            this.GetAdapter().UpdateCommand.Parameters[7].Value = ((int)(originalSubOrder.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[6].Value = ((object)(1));
            this.GetAdapter().UpdateCommand.Parameters[7].Value = global::System.DBNull.Value;
        }
        if ((originalSubRate.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[8].Value = ((object)(0));
            this.GetAdapter().UpdateCommand.Parameters[9].Value = ((double)(originalSubRate.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[8].Value = ((object)(1));
            this.GetAdapter().UpdateCommand.Parameters[9].Value = global::System.DBNull.Value;
        }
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
}
#pragma warning restore 1591
