/// <summary>
/// Reads and writes the ppReportPage table through OLE DB, mapping its id, CUnselUserId and Checked
/// columns to a dataset table named pq. The adapter, the connection and the single select command
/// are each built lazily on first use. Every command shares that one connection, which
/// SetConnection can replace. FillPages and GetData load rows with the select, and the Update
/// overloads let the adapter run insert, update or delete according to each row's state.
/// DeletePage, InsertPage and UpdatePageValues fill the positional parameters themselves and run
/// one command directly. Update and delete match on the original values of all three columns, so a
/// row that has changed since it was read is left alone.
/// </summary>
[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
[global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
    ", Version=8.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
[global::System.ComponentModel.DataObjectAttribute(true)]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
[global::System.ComponentModel.DesignerCategoryAttribute("code")]
[global::System.ComponentModel.ToolboxItem(true)]
public sealed class PageTableAdapter5 : global::System.ComponentModel.Component {
    
    /// <summary>
    /// Created by __InitAdapter on first use through __getAdapter, which also builds the adapter's
    /// insert, update and delete commands.
    /// </summary>
    private global::System.Data.OleDb.OleDbDataAdapter _adapter;
    
    /// <summary>
    /// Shared by every command. It is built from application settings unless SetConnection supplies
    /// one first.
    /// </summary>
    private global::System.Data.OleDb.OleDbConnection _connection;
    
    /// <summary>
    /// Holds the select command at index 0, which FillPages and GetData install as the adapter's
    /// SelectCommand.
    /// </summary>
    private global::System.Data.OleDb.OleDbCommand[] _commandCollection;
    
    /// <summary>
    /// When true, FillPages empties the target table before loading. The constructor sets it to
    /// true.
    /// </summary>
    private bool _clearBeforeFill;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PageTableAdapter5() {
        this.SetClearBeforeFill(true);
    }

    private global::System.Data.OleDb.OleDbDataAdapter __getAdapter() {
        // The first caller triggers __InitAdapter, which in turn creates the connection if it does
        // not exist yet.
        if ((this._adapter == null))
            this.__InitAdapter();
        return this._adapter;
    }
    
    internal global::System.Data.OleDb.OleDbConnection GetConnection() {
        if ((this._connection == null))
            this.__InitConnection();
        return this._connection;
    }
    
    /// <summary>
    /// Replacing the connection also points the adapter's commands and the select command at it, so
    /// all later calls use the new connection. Calling this forces the adapter and the command
    /// collection to be built if they do not exist yet.
    /// </summary>
    internal void SetConnection(global::System.Data.OleDb.OleDbConnection value) {
        this._connection = value;
        if ((this.__getAdapter().InsertCommand != null))
            this.__getAdapter().InsertCommand.Connection = value;
        if ((this.__getAdapter().DeleteCommand != null))
            this.__getAdapter().DeleteCommand.Connection = value;
        if ((this.__getAdapter().UpdateCommand != null))
            this.__getAdapter().UpdateCommand.Connection = value;
        for (int i = 0; (i < this.GetCommands().Length); i = (i + 1)) {
            if ((this.GetCommands()[i] != null))
                this.GetCommands()[i].Connection = value;
        }
    }
    
    protected global::System.Data.OleDb.OleDbCommand[] GetCommands() {
        if ((this._commandCollection == null))
            this.__InitCommandCollection();
        return this._commandCollection;
    }
    
    public bool GetClearBeforeFill() {
        return this._clearBeforeFill;
    }
    
    public void SetClearBeforeFill(bool value) {
        this._clearBeforeFill = value;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __InitAdapter() {
        this._adapter = new global::System.Data.OleDb.OleDbDataAdapter();
        global::System.Data.Common.DataTableMapping tableMap = new global::System.Data.Common.DataTableMapping();
        // Rows read by the adapter arrive under the default source name Table. They are stored in,
        // or written back from, the dataset table pq, and each column keeps its name.
        tableMap.SourceTable = "Table";
        tableMap.DataSetTable = "pq";
        tableMap.ColumnMappings.Add("id", "id");
        tableMap.ColumnMappings.Add("CUnselUserId", "CUnselUserId");
        tableMap.ColumnMappings.Add("Checked", "Checked");
        this._adapter.TableMappings.Add(tableMap);
        // Delete and update use optimistic concurrency: the WHERE clause requires id and the
        // original CUnselUserId and Checked values to still match. Each nullable column takes two
        // marks: a flag that is 1 when the original value was null, and the original value itself.
        // The '? = 1 AND col IS NULL' branch is needed because a plain equality never matches a
        // null.
        this._adapter.DeleteCommand = new global::System.Data.OleDb.OleDbCommand();
        this._adapter.DeleteCommand.Connection = this.GetConnection();
        this._adapter.DeleteCommand.CommandText = "DELETE FROM [ppReportPage] WHERE (([id] = ?) AND ((? = 1 AND [CUnselUserId] IS NUL" +
            "L) OR ([CUnselUserId] = ?)) AND ((? = 1 AND [Checked] IS NULL) OR ([Checked] = ?)))";
        this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
        // OLE DB binds marks by position, so parameters must be added in the same order as the
        // question marks in the text. That order is id, then the null flag and value for
        // CUnselUserId, then the null flag and value for Checked.
        this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_id", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "id", global::System.Data.DataRowVersion.Original, false, null));
        // sourceColumnNullMapping is true here, so during Update the adapter sets this flag from
        // whether the original CUnselUserId is null, instead of passing the column value.
        this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Is_CUnselUserIdNull", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CUnselUserId", global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_CUnselUserId", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CUnselUserId", global::System.Data.DataRowVersion.Original, false, null));
        // Original_Checked is the null-mapping flag for the "? = 1 AND [Checked] IS NULL" mark,
        // and IO_Checked fills the "[Checked] = ?" mark.
        this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_Checked", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Checked", global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IO_Checked", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Checked", global::System.Data.DataRowVersion.Original, false, null));
        this._adapter.InsertCommand = new global::System.Data.OleDb.OleDbCommand();
        this._adapter.InsertCommand.Connection = this.GetConnection();
        // id is not in the column list, so the command sets only CUnselUserId and Checked, both
        // taken from the row's Current values.
        this._adapter.InsertCommand.CommandText = "INSERT INTO [ppReportPage] ([CUnselUserId], [Checked]) VALUES (?, ?)";
        this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
        this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("CUnselUserId", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CUnselUserId", global::System.Data.DataRowVersion.Current, false, null));
        this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Checked", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Checked", global::System.Data.DataRowVersion.Current, false, null));
        this._adapter.UpdateCommand = new global::System.Data.OleDb.OleDbCommand();
        this._adapter.UpdateCommand.Connection = this.GetConnection();
        // SET takes the row's Current values and the WHERE marks take its Original values, so a
        // row is updated only if it still holds what was read.
        this._adapter.UpdateCommand.CommandText = "UPDATE [ppReportPage] SET [CUnselUserId] = ?, [Checked] = ? WHERE (([id] = ?) AND" +
            " ((? = 1 AND [CUnselUserId] IS NULL) OR ([CUnselUserId] = ?)) AND ((? = 1 AND [Checked] IS NULL) OR ([Checked] = ?" +
            ")))";
        this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
        // The order again follows the marks: the two SET values first, then the five WHERE values
        // laid out as in the delete command.
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("CUnselUserId", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CUnselUserId", global::System.Data.DataRowVersion.Current, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Checked", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Checked", global::System.Data.DataRowVersion.Current, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_id", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "id", global::System.Data.DataRowVersion.Original, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Is_CUnselUserIdNull", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CUnselUserId", global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_CUnselUserId", global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, "CUnselUserId", global::System.Data.DataRowVersion.Original, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("Original_Checked", global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Checked", global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter("IO_Checked", global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, "Checked", global::System.Data.DataRowVersion.Original, false, null));
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __InitConnection() {
        this._connection = new global::System.Data.OleDb.OleDbConnection();
        // The connection string comes from the application settings. Nothing is opened here.
        this._connection.ConnectionString = global::Publishing.Properties.Settings.Default.publishingConnectionString1;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __InitCommandCollection() {
        this._commandCollection = new global::System.Data.OleDb.OleDbCommand[1];
        this._commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
        this._commandCollection[0].Connection = this.GetConnection();
        // The only query: all three columns of every row, ordered by id.
        this._commandCollection[0].CommandText = "SELECT        id, CUnselUserId, Checked\r\nFROM            ppReportPage\r\nOR" +
            "DER BY id";
        this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
    public int FillPages(global::Publishing.PublishingDataSet.ProductCodesDataTable dataTable) {
        // The select command is installed again on every call, so any SelectCommand set on the
        // adapter elsewhere is replaced.
        this.__getAdapter().SelectCommand = this.GetCommands()[0];
        // Without the clear, Fill merges into the existing rows. Where the table has a primary
        // key, matching rows are refreshed; other rows are appended.
        if ((this.GetClearBeforeFill() == true)) {
            dataTable.Clear();
        }
        // Fill opens and closes the connection itself when it finds it closed. It returns the
        // number of rows added or refreshed.
        int returnValue = this.__getAdapter().Fill(dataTable);
        return returnValue;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public global::Publishing.PublishingDataSet.ProductCodesDataTable GetData() {
        this.__getAdapter().SelectCommand = this.GetCommands()[0];
        // GetData always starts from a new table, so ClearBeforeFill has no effect here.
        global::Publishing.PublishingDataSet.ProductCodesDataTable dataTable = new global::Publishing.PublishingDataSet.ProductCodesDataTable();
        this.__getAdapter().Fill(dataTable);
        return dataTable;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public int UpdatePage(global::Publishing.PublishingDataSet.ProductCodesDataTable dataTable) {
        // Update goes through the rows by RowState and runs the insert, update or delete command
        // for each one, returning the total rows affected. If an update or delete affects zero
        // rows, the adapter raises DBConcurrencyException, which happens when the original values
        // no longer match.
        return this.__getAdapter().Update(dataTable);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public int UpdateDataSet(global::Publishing.PublishingDataSet dataSet) {
        // Only the dataset table pq is sent, through the table mapping set up in __InitAdapter.
        return this.__getAdapter().Update(dataSet, "pq");
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public int UpdateRow(global::System.Data.DataRow dataRow) {
        // The single row is wrapped in a one-element array so the same per-row-state logic applies
        // to it.
        return this.__getAdapter().Update(new global::System.Data.DataRow[] {
                    dataRow});
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public int UpdateRows(global::System.Data.DataRow[] dataRows) {
        return this.__getAdapter().Update(dataRows);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
    public int DeletePage(int Original_id, string Original_CUnselUserId, bool Original_Checked) {
        // Parameter indexes follow the mark order of the delete text. For example, DeletePage(5,
        // null, true) sets 5, 1, DBNull, 0 and true, so it deletes only a row where id is 5,
        // CUnselUserId is null and Checked is true.
        this.__getAdapter().DeleteCommand.Parameters[0].Value = ((int)(Original_id));
        // A null original value takes the IS NULL branch. Otherwise the flag is 0 and only the
        // equality branch can match.
        if ((Original_CUnselUserId == null)) {
            this.__getAdapter().DeleteCommand.Parameters[1].Value = ((object)(1));
            this.__getAdapter().DeleteCommand.Parameters[2].Value = global::System.DBNull.Value;
        }
        else {
            this.__getAdapter().DeleteCommand.Parameters[1].Value = ((object)(0));
            this.__getAdapter().DeleteCommand.Parameters[2].Value = ((string)(Original_CUnselUserId));
        }
        // Checked arrives as a bool and cannot be null, so its flag is always 0 and the row must
        // hold exactly Original_Checked.
        this.__getAdapter().DeleteCommand.Parameters[3].Value = ((object)(0));
        this.__getAdapter().DeleteCommand.Parameters[4].Value = ((bool)(Original_Checked));
        // The state is saved so the finally block closes the connection only if this method opened
        // it. A connection the caller already had open stays open.
        global::System.Data.ConnectionState previousConnectionState = this.__getAdapter().DeleteCommand.Connection.State;
        // Open is tested as a bit flag, so any state with the Open bit set counts as open.
        if (((this.__getAdapter().DeleteCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                    != global::System.Data.ConnectionState.Open)) {
            this.__getAdapter().DeleteCommand.Connection.Open();
        }
        try {
            // Returns the number of rows deleted. A result of 0 means no row held all the original
            // values.
            int returnValue = this.__getAdapter().DeleteCommand.ExecuteNonQuery();
            return returnValue;
        }
        finally {
            if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                this.__getAdapter().DeleteCommand.Connection.Close();
            }
        }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
    public int InsertPage(string CUnselUserId, bool Checked) {
        // A null CUnselUserId is written as a database null through DBNull.Value.
        if ((CUnselUserId == null)) {
            this.__getAdapter().InsertCommand.Parameters[0].Value = global::System.DBNull.Value;
        }
        else {
            this.__getAdapter().InsertCommand.Parameters[0].Value = ((string)(CUnselUserId));
        }
        this.__getAdapter().InsertCommand.Parameters[1].Value = ((bool)(Checked));
        global::System.Data.ConnectionState previousConnectionState = this.__getAdapter().InsertCommand.Connection.State;
        if (((this.__getAdapter().InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                    != global::System.Data.ConnectionState.Open)) {
            this.__getAdapter().InsertCommand.Connection.Open();
        }
        try {
            // Returns the number of rows inserted. The connection is closed afterwards only if it
            // was closed on entry.
            int returnValue = this.__getAdapter().InsertCommand.ExecuteNonQuery();
            return returnValue;
        }
        finally {
            if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                this.__getAdapter().InsertCommand.Connection.Close();
            }
        }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
    public int UpdatePageValues(string CUnselUserId, bool Checked, int Original_id, string Original_CUnselUserId, bool Original_Checked) {
        // Indexes 0 and 1 hold the new values, and indexes 2 to 6 hold the original values that
        // the WHERE clause checks.
        if ((CUnselUserId == null)) {
            this.__getAdapter().UpdateCommand.Parameters[0].Value = global::System.DBNull.Value;
        }
        else {
            this.__getAdapter().UpdateCommand.Parameters[0].Value = ((string)(CUnselUserId));
        }
        this.__getAdapter().UpdateCommand.Parameters[1].Value = ((bool)(Checked));
        this.__getAdapter().UpdateCommand.Parameters[2].Value = ((int)(Original_id));
        // Same null-flag scheme as DeletePage: a null original gets flag 1 with DBNull, and any
        // other value gets flag 0 with the value.
        if ((Original_CUnselUserId == null)) {
            this.__getAdapter().UpdateCommand.Parameters[3].Value = ((object)(1));
            this.__getAdapter().UpdateCommand.Parameters[4].Value = global::System.DBNull.Value;
        }
        else {
            this.__getAdapter().UpdateCommand.Parameters[3].Value = ((object)(0));
            this.__getAdapter().UpdateCommand.Parameters[4].Value = ((string)(Original_CUnselUserId));
        }
        // Always 0, because Original_Checked cannot be null.
        this.__getAdapter().UpdateCommand.Parameters[5].Value = ((object)(0));
        this.__getAdapter().UpdateCommand.Parameters[6].Value = ((bool)(Original_Checked));
        global::System.Data.ConnectionState previousConnectionState = this.__getAdapter().UpdateCommand.Connection.State;
        if (((this.__getAdapter().UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                    != global::System.Data.ConnectionState.Open)) {
            this.__getAdapter().UpdateCommand.Connection.Open();
        }
        try {
            // Returns 0 when no row still holds all the original values, and in that case the
            // table is left unchanged.
            int returnValue = this.__getAdapter().UpdateCommand.ExecuteNonQuery();
            return returnValue;
        }
        finally {
            // As in DeletePage, the connection is closed only if it was closed on entry.
            if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                this.__getAdapter().UpdateCommand.Connection.Close();
            }
        }
    }
}
