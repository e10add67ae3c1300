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
public sealed class PublishingTableAdapter6 : global::System.ComponentModel.Component {
    
    private global::System.Data.OleDb.OleDbDataAdapter _dataAdapter;
    
    private global::System.Data.OleDb.OleDbConnection _connection;
    
    private global::System.Data.OleDb.OleDbCommand[] _commandCollection;
    
    private bool _clearBeforeFill;
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PublishingTableAdapter6() {
        this.SetClearBeforeFill(true);
    }

    private global::System.Data.OleDb.OleDbDataAdapter GetAdapter() {
        if ((this._dataAdapter == null)) {
            this.InitAdapter();
        }
        return this._dataAdapter;
    }
    
    internal global::System.Data.OleDb.OleDbConnection GetConnection() {
        if ((this._connection == null)) {
            this.InitConnection();
        }
        return this._connection;
    }
    
    internal void SetConnection(global::System.Data.OleDb.OleDbConnection value) {
        this._connection = value;
        if ((this.GetAdapter().InsertCommand != null)) {
            this.GetAdapter().InsertCommand.Connection = value;
        }
        if ((this.GetAdapter().DeleteCommand != null)) {
            this.GetAdapter().DeleteCommand.Connection = value;
        }
        if ((this.GetAdapter().UpdateCommand != null)) {
            this.GetAdapter().UpdateCommand.Connection = value;
        }
        for (int i = 0; (i < this.GetCommands().Length); i = (i + 1)) {
            if ((this.GetCommands()[i] != null)) {
                this.GetCommands()[i].Connection = value;
            }
        }
    }
    
    protected global::System.Data.OleDb.OleDbCommand[] GetCommands() {
        if ((this._commandCollection == null)) {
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
        this._dataAdapter = new global::System.Data.OleDb.OleDbDataAdapter();
        global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
        tableMapping.SourceTable = "Table";
        tableMapping.DataSetTable = "IslemDefteri";
        tableMapping.ColumnMappings.Add("Sira", "Sira");
        tableMapping.ColumnMappings.Add("Bilgi", "Bilgi");
        tableMapping.ColumnMappings.Add("Dosya", "Dosya");
        tableMapping.ColumnMappings.Add("Yayin", "Yayin");
        this._dataAdapter.TableMappings.Add(tableMapping);
        this._dataAdapter.DeleteCommand = new global::System.Data.OleDb.OleDbCommand();
        this._dataAdapter.DeleteCommand.Connection = this.GetConnection();
        this._dataAdapter.DeleteCommand.CommandText = @"DELETE  FROM IslemDefteri WHERE (Sira = ?) AND ((? = 1 AND Bilgi IS NULL) OR (Bilgi = ?)) AND ((? = 1 AND Dosya IS NULL) OR (Dosya = ?)) AND ((? = 1 AND Yayin IS NULL) OR (Yayin = ?))";
        this._dataAdapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
        this._dataAdapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_Sira", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Sira", global::System.Data.DataRowVersion.Original, false, null));
        this._dataAdapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsNull_Bilgi", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Bilgi", global::System.Data.DataRowVersion.Original, true, null));
        this._dataAdapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_Bilgi", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Bilgi", global::System.Data.DataRowVersion.Original, false, null));
        this._dataAdapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsNull_Dosya", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Dosya", global::System.Data.DataRowVersion.Original, true, null));
        this._dataAdapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_Dosya", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Dosya", global::System.Data.DataRowVersion.Original, false, null));
        this._dataAdapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsNull_Yayin", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Yayin", global::System.Data.DataRowVersion.Original, true, null));
        this._dataAdapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_Yayin", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Yayin", global::System.Data.DataRowVersion.Original, false, null));
        this._dataAdapter.InsertCommand = new global::System.Data.OleDb.OleDbCommand();
        this._dataAdapter.InsertCommand.Connection = this.GetConnection();
        this._dataAdapter.InsertCommand.CommandText = "INSERT INTO [IslemDefteri] ([Bilgi], [Dosya], [Yayin]) VALUES (?, ?, ?)";
        this._dataAdapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
        this._dataAdapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Bilgi", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Bilgi", global::System.Data.DataRowVersion.Current, false, null));
        this._dataAdapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Dosya", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Dosya", global::System.Data.DataRowVersion.Current, false, null));
        this._dataAdapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Yayin", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Yayin", global::System.Data.DataRowVersion.Current, false, null));
        this._dataAdapter.UpdateCommand = new global::System.Data.OleDb.OleDbCommand();
        this._dataAdapter.UpdateCommand.Connection = this.GetConnection();
        this._dataAdapter.UpdateCommand.CommandText = "UPDATE [IslemDefteri] SET [Bilgi] = ?, [Dosya] = ?, [Yayin] = ? WHERE (Sira = ?) " +
            "AND ((? = 1 AND Bilgi IS NULL) OR (Bilgi = ?)) AND ((? = 1 AND Dosya IS NULL) OR (Dosya = ?)) " +
            "AND ((? = 1 AND Yayin IS NULL) OR (Yayin = ?))";
        this._dataAdapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
        this._dataAdapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Bilgi", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Bilgi", global::System.Data.DataRowVersion.Current, false, null));
        this._dataAdapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Dosya", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Dosya", global::System.Data.DataRowVersion.Current, false, null));
        this._dataAdapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Yayin", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Yayin", global::System.Data.DataRowVersion.Current, false, null));
        this._dataAdapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_Sira", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Sira", global::System.Data.DataRowVersion.Original, false, null));
        this._dataAdapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsNull_Bilgi", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Bilgi", global::System.Data.DataRowVersion.Original, true, null));
        this._dataAdapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_Bilgi", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Bilgi", global::System.Data.DataRowVersion.Original, false, null));
        this._dataAdapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsNull_Dosya", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Dosya", global::System.Data.DataRowVersion.Original, true, null));
        this._dataAdapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_Dosya", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Dosya", global::System.Data.DataRowVersion.Original, false, null));
        this._dataAdapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IsNull_Yayin", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Yayin", global::System.Data.DataRowVersion.Original, true, null));
        this._dataAdapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_Yayin", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Yayin", global::System.Data.DataRowVersion.Original, false, null));
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void InitConnection() {
        this._connection = new global::System.Data.OleDb.OleDbConnection();
        this._connection.ConnectionString = global::Publishing.Properties.Settings.Default.publishingConnectionString1;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void InitCommandCollection() {
        this._commandCollection = new global::System.Data.OleDb.OleDbCommand[1];
        this._commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
        this._commandCollection[0].Connection = this.GetConnection();
        this._commandCollection[0].CommandText = "SELECT Sira, Bilgi, Dosya, Yayin FROM IslemDefteri ORDER BY Sira";
        this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
    public int Fill11(global::Publishing.PublishingDataSet.PaymentTermsDataTable dataTable) {
        this.GetAdapter().SelectCommand = this.GetCommands()[0];
        if ((this.GetClearBeforeFill() == true)) {
            dataTable.Clear();
        }
        int returnValue = this.GetAdapter().Fill(dataTable);
        return returnValue;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
    public global::Publishing.PublishingDataSet.PaymentTermsDataTable GetData() {
        this.GetAdapter().SelectCommand = this.GetCommands()[0];
        global::Publishing.PublishingDataSet.PaymentTermsDataTable dataTable = new global::Publishing.PublishingDataSet.PaymentTermsDataTable();
        this.GetAdapter().Fill(dataTable);
        return dataTable;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public int UpdateTable(global::Publishing.PublishingDataSet.PaymentTermsDataTable dataTable) {
        return this.GetAdapter().Update(dataTable);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public int UpdateDataSet(global::Publishing.PublishingDataSet dataSet) {
        return this.GetAdapter().Update(dataSet, "IslemDefteri");
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public int UpdateRow(global::System.Data.DataRow dataRow) {
        return this.GetAdapter().Update(new global::System.Data.DataRow[] {
                    dataRow});
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public int UpdateRows(global::System.Data.DataRow[] dataRows) {
        return this.GetAdapter().Update(dataRows);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
    public int DeleteRecord(int Original_Sira, string Original_Bilgi, global::System.Nullable<int> Original_Dosya, bool Original_Yayin) {
        this.GetAdapter().DeleteCommand.Parameters[0].Value = ((int)(Original_Sira));
        if ((Original_Bilgi == null)) {
            this.GetAdapter().DeleteCommand.Parameters[1].Value = ((object)(1));
            this.GetAdapter().DeleteCommand.Parameters[2].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().DeleteCommand.Parameters[1].Value = ((object)(0));
            this.GetAdapter().DeleteCommand.Parameters[2].Value = ((string)(Original_Bilgi));
        }
        if ((Original_Dosya.HasValue == true)) {
            this.GetAdapter().DeleteCommand.Parameters[3].Value = ((object)(0));
            this.GetAdapter().DeleteCommand.Parameters[4].Value = ((int)(Original_Dosya.Value));
        }
        else {
            this.GetAdapter().DeleteCommand.Parameters[3].Value = ((object)(1));
            this.GetAdapter().DeleteCommand.Parameters[4].Value = global::System.DBNull.Value;
        }
        this.GetAdapter().DeleteCommand.Parameters[5].Value = ((object)(0));
        this.GetAdapter().DeleteCommand.Parameters[6].Value = ((bool)(Original_Yayin));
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
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
    public int InsertRecord(string Bilgi, global::System.Nullable<int> Dosya, bool Yayin) {
        if ((Bilgi == null)) {
            this.GetAdapter().InsertCommand.Parameters[0].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().InsertCommand.Parameters[0].Value = ((string)(Bilgi));
        }
        if ((Dosya.HasValue == true)) {
            this.GetAdapter().InsertCommand.Parameters[1].Value = ((int)(Dosya.Value));
        }
        else {
            this.GetAdapter().InsertCommand.Parameters[1].Value = global::System.DBNull.Value;
        }
        this.GetAdapter().InsertCommand.Parameters[2].Value = ((bool)(Yayin));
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
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
    public int UpdateRecord(
                string Bilgi, 
                global::System.Nullable<int> Dosya, 
                bool Yayin, 
                int Original_Sira, 
                string Original_Bilgi, 
                global::System.Nullable<int> Original_Dosya, 
                bool Original_Yayin) {
        if ((Bilgi == null)) {
            this.GetAdapter().UpdateCommand.Parameters[0].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[0].Value = ((string)(Bilgi));
        }
        if ((Dosya.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[1].Value = ((int)(Dosya.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[1].Value = global::System.DBNull.Value;
        }
        this.GetAdapter().UpdateCommand.Parameters[2].Value = ((bool)(Yayin));
        this.GetAdapter().UpdateCommand.Parameters[3].Value = ((int)(Original_Sira));
        if ((Original_Bilgi == null)) {
            this.GetAdapter().UpdateCommand.Parameters[4].Value = ((object)(1));
            this.GetAdapter().UpdateCommand.Parameters[5].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[4].Value = ((object)(0));
            this.GetAdapter().UpdateCommand.Parameters[5].Value = ((string)(Original_Bilgi));
        }
        if ((Original_Dosya.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[6].Value = ((object)(0));
            this.GetAdapter().UpdateCommand.Parameters[7].Value = ((int)(Original_Dosya.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[6].Value = ((object)(1));
            this.GetAdapter().UpdateCommand.Parameters[7].Value = global::System.DBNull.Value;
        }
        this.GetAdapter().UpdateCommand.Parameters[8].Value = ((object)(0));
        this.GetAdapter().UpdateCommand.Parameters[9].Value = ((bool)(Original_Yayin));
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
