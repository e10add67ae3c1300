using System;


[global::System.ComponentModel.DesignerCategoryAttribute("code")]
[global::System.ComponentModel.ToolboxItem(true)]
[global::System.ComponentModel.DataObjectAttribute(true)]
[global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
    ", Version=8.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
public sealed class DataAccessAdapter : global::System.ComponentModel.Component {
    
    private global::System.Data.OleDb.OleDbDataAdapter adapter;
    
    private global::System.Data.OleDb.OleDbConnection connection;
    
    private global::System.Data.OleDb.OleDbCommand[] commandCollection;
    
    private bool clearBeforeFill;
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public DataAccessAdapter() {
        this.SetClearBeforeFill(true);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    private global::System.Data.OleDb.OleDbDataAdapter GetAdapter() {
        if ((this.adapter == null)) {
            this.InitAdapter();
        }
        return this.adapter;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    internal global::System.Data.OleDb.OleDbConnection GetConnection() {
        if ((this.connection == null)) {
            this.InitConnection();
        }
        return this.connection;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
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
        for (int index = 0; (index < this.GetCommands().Length); index = (index + 1)) {
            if ((this.GetCommands()[index] != null)) {
                this.GetCommands()[index].Connection = value;
            }
        }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    protected global::System.Data.OleDb.OleDbCommand[] GetCommands() {
        if ((this.commandCollection == null)) {
            this.InitCommandCollection();
        }
        return this.commandCollection;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public bool IsClearBeforeFill() {
        return this.clearBeforeFill;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public void SetClearBeforeFill(bool value) {
        this.clearBeforeFill = value;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    private void InitAdapter() {
        this.adapter = new global::System.Data.OleDb.OleDbDataAdapter();
        global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
        tableMapping.SourceTable = "Table";
        tableMapping.DataSetTable = "ph";
        tableMapping.ColumnMappings.Add("PhID", "PhID");
        tableMapping.ColumnMappings.Add("PhSort", "PhSort");
        tableMapping.ColumnMappings.Add("PH", "PH");
        tableMapping.ColumnMappings.Add("ConsPhID", "ConsPhID");
        this.adapter.TableMappings.Add(tableMapping);
        this.adapter.DeleteCommand = new global::System.Data.OleDb.OleDbCommand();
        this.adapter.DeleteCommand.Connection = this.GetConnection();
        this.adapter.DeleteCommand.CommandText = @"DELETE FROM [cPh] WHERE (([PhID] = ?) AND ((? = 1 AND [PhSort] IS NULL) OR ([PhSort] = ?)) AND ((? = 1 AND [PH] IS NULL) OR ([PH] = ?)) AND ((? = 1 AND [ConsPhID] IS NULL) OR ([ConsPhID] = ?)))";
        this.adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
        this.adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Param1", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PhID", global::System.Data.DataRowVersion.Original, false, null));
        this.adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Param2", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PhSort", global::System.Data.DataRowVersion.Original, true, null));
        this.adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Param3", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PhSort", global::System.Data.DataRowVersion.Original, false, null));
        this.adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Param4", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PH", global::System.Data.DataRowVersion.Original, true, null));
        this.adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Param5", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PH", global::System.Data.DataRowVersion.Original, false, null));
        this.adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Param6", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ConsPhID", global::System.Data.DataRowVersion.Original, true, null));
        this.adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Param7", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ConsPhID", global::System.Data.DataRowVersion.Original, false, null));
        this.adapter.InsertCommand = new global::System.Data.OleDb.OleDbCommand();
        this.adapter.InsertCommand.Connection = this.GetConnection();
        this.adapter.InsertCommand.CommandText = "INSERT INTO [cPh] ([PhSort], [PH], [ConsPhID]) VALUES (?, ?, ?)";
        this.adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
        this.adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("PhSort", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PhSort", global::System.Data.DataRowVersion.Current, false, null));
        this.adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("PH", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PH", global::System.Data.DataRowVersion.Current, false, null));
        this.adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("ConsPhID", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ConsPhID", global::System.Data.DataRowVersion.Current, false, null));
        this.adapter.UpdateCommand = new global::System.Data.OleDb.OleDbCommand();
        this.adapter.UpdateCommand.Connection = this.GetConnection();
        this.adapter.UpdateCommand.CommandText = "UPDATE [cPh] SET [PhSort] = ?, [PH] = ?, [ConsPhID] = ? WHERE (([PhID] = ?) AND (" +
            "(? = 1 AND [PhSort] IS NULL) OR ([PhSort] = ?)) AND ((? = 1 AND [PH] IS NULL) OR" +
            " ([PH] = ?)) AND ((? = 1 AND [ConsPhID] IS NULL) OR ([ConsPhID] = ?)))";
        this.adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("PhSort", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PhSort", global::System.Data.DataRowVersion.Current, false, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("PH", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PH", global::System.Data.DataRowVersion.Current, false, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("ConsPhID", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ConsPhID", global::System.Data.DataRowVersion.Current, false, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Param1", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PhID", global::System.Data.DataRowVersion.Original, false, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Param2", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PhSort", global::System.Data.DataRowVersion.Original, true, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Param3", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PhSort", global::System.Data.DataRowVersion.Original, false, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Param4", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PH", global::System.Data.DataRowVersion.Original, true, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Param5", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "PH", global::System.Data.DataRowVersion.Original, false, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Param6", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ConsPhID", global::System.Data.DataRowVersion.Original, true, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Param7", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "ConsPhID", global::System.Data.DataRowVersion.Original, false, null));
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    private void InitConnection() {
        this.connection = new global::System.Data.OleDb.OleDbConnection();
        this.connection.ConnectionString = global::Publishing.Properties.Settings.Default.publishingConnectionString1;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    private void InitCommandCollection() {
        this.commandCollection = new global::System.Data.OleDb.OleDbCommand[1];
        this.commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
        this.commandCollection[0].Connection = this.GetConnection();
        this.commandCollection[0].CommandText = "SELECT PhID, PhSort, PH, ConsPhID FROM cPh";
        this.commandCollection[0].CommandType = global::System.Data.CommandType.Text;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
    public int Fill(global::Publishing.PublishingDataSet.LinkParametersTable dataTable) {
        this.GetAdapter().SelectCommand = this.GetCommands()[0];
        if ((this.IsClearBeforeFill() == true)) {
            dataTable.Clear();
        }
        int returnValue = this.GetAdapter().Fill(dataTable);
        return returnValue;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
    public global::Publishing.PublishingDataSet.LinkParametersTable GetData() {
        this.GetAdapter().SelectCommand = this.GetCommands()[0];
        global::Publishing.PublishingDataSet.LinkParametersTable dataTable = new global::Publishing.PublishingDataSet.LinkParametersTable();
        this.GetAdapter().Fill(dataTable);
        return dataTable;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public int UpdateTable(global::Publishing.PublishingDataSet.LinkParametersTable dataTable) {
        return this.GetAdapter().Update(dataTable);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public int UpdateDataSet(global::Publishing.PublishingDataSet dataSet) {
        return this.GetAdapter().Update(dataSet, "ph");
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public int UpdateRow(global::System.Data.DataRow dataRow) {
        return this.GetAdapter().Update(new global::System.Data.DataRow[] {
                    dataRow});
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public int UpdateRows(global::System.Data.DataRow[] dataRows) {
        return this.GetAdapter().Update(dataRows);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
    public int DeleteRecord(int Original_PhID, global::System.Nullable<int> Original_PhSort, string Original_PH, global::System.Nullable<int> Original_ConsPhID) {
        this.GetAdapter().DeleteCommand.Parameters[0].Value = ((int)(Original_PhID));
        if ((Original_PhSort.HasValue == true)) {
            this.GetAdapter().DeleteCommand.Parameters[1].Value = ((object)(0));
            this.GetAdapter().DeleteCommand.Parameters[2].Value = ((int)(Original_PhSort.Value));
        }
        else {
            this.GetAdapter().DeleteCommand.Parameters[1].Value = ((object)(1));
            this.GetAdapter().DeleteCommand.Parameters[2].Value = global::System.DBNull.Value;
        }
        if ((Original_PH == null)) {
            this.GetAdapter().DeleteCommand.Parameters[3].Value = ((object)(1));
            this.GetAdapter().DeleteCommand.Parameters[4].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().DeleteCommand.Parameters[3].Value = ((object)(0));
            this.GetAdapter().DeleteCommand.Parameters[4].Value = ((string)(Original_PH));
        }
        if ((Original_ConsPhID.HasValue == true)) {
            this.GetAdapter().DeleteCommand.Parameters[5].Value = ((object)(0));
            this.GetAdapter().DeleteCommand.Parameters[6].Value = ((int)(Original_ConsPhID.Value));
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
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public int InsertRecord(global::System.Nullable<int> PhSort, string PH, global::System.Nullable<int> ConsPhID) {
        if ((PhSort.HasValue == true)) {
            this.GetAdapter().InsertCommand.Parameters[0].Value = ((int)(PhSort.Value));
        }
        else {
            this.GetAdapter().InsertCommand.Parameters[0].Value = global::System.DBNull.Value;
        }
        if ((PH == null)) {
            this.GetAdapter().InsertCommand.Parameters[1].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().InsertCommand.Parameters[1].Value = ((string)(PH));
        }
        if ((ConsPhID.HasValue == true)) {
            this.GetAdapter().InsertCommand.Parameters[2].Value = ((int)(ConsPhID.Value));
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
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
    public int UpdateRecord(global::System.Nullable<int> PhSort, string PH, global::System.Nullable<int> ConsPhID, int Original_PhID, global::System.Nullable<int> Original_PhSort, string Original_PH, global::System.Nullable<int> Original_ConsPhID) {
        if ((PhSort.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[0].Value = ((int)(PhSort.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[0].Value = global::System.DBNull.Value;
        }
        if ((PH == null)) {
            this.GetAdapter().UpdateCommand.Parameters[1].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[1].Value = ((string)(PH));
        }
        if ((ConsPhID.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[2].Value = ((int)(ConsPhID.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[2].Value = global::System.DBNull.Value;
        }
        this.GetAdapter().UpdateCommand.Parameters[3].Value = ((int)(Original_PhID));
        if ((Original_PhSort.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[4].Value = ((object)(0));
            this.GetAdapter().UpdateCommand.Parameters[5].Value = ((int)(Original_PhSort.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[4].Value = ((object)(1));
            this.GetAdapter().UpdateCommand.Parameters[5].Value = global::System.DBNull.Value;
        }
        if ((Original_PH == null)) {
            this.GetAdapter().UpdateCommand.Parameters[6].Value = ((object)(1));
            this.GetAdapter().UpdateCommand.Parameters[7].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[6].Value = ((object)(0));
            this.GetAdapter().UpdateCommand.Parameters[7].Value = ((string)(Original_PH));
        }
        if ((Original_ConsPhID.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[8].Value = ((object)(0));
            this.GetAdapter().UpdateCommand.Parameters[9].Value = ((int)(Original_ConsPhID.Value));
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
