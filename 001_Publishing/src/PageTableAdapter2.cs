/*
 * Reads and writes rows of one database table over OLE DB with positional "?" parameters. The
 * adapter, the connection and the command array are each built on first use by their getters, and
 * InitAdapter and InitCommandCollection take their connection from GetConnection, so all commands
 * share one connection object until SetConnection replaces it. Fill and GetData install command 0
 * as the select command before reading. The row and table Update overloads let the adapter pick
 * commands by row state, while Insert, Delete and the value Update set parameters by index and
 * open the connection only around their one statement.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Diagnostics;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Diagnostics.CodeAnalysis;
using Publishing;

[ToolboxItem(true)]
[DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
    ", Version=8.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
[DataObjectAttribute(true)]
[DesignerCategoryAttribute("code")]
[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
public sealed class PageTableAdapter2 : System.ComponentModel.Component {

	/// <summary>
	/// Holds the insert, update and delete commands built by InitAdapter; its select command is not
	/// set there but assigned on every Fill and GetData call.
	/// </summary>
	private System.Data.OleDb.OleDbDataAdapter m_adapter;

	private System.Data.OleDb.OleDbConnection m_connection;

	/// <summary>
	/// Select commands; InitCommandCollection creates exactly one, at index 0.
	/// </summary>
	private System.Data.OleDb.OleDbCommand[] m_commandCollection;
	/// <summary>
	/// True after construction, so by default Fill empties the table before loading.
	/// </summary>
	private bool m_clearBeforeFill;

	[System.Diagnostics.DebuggerNonUserCode()]
    public PageTableAdapter2() {
		this.SetClearBeforeFill(true);
    }

    /// <summary>
    /// The first call runs InitAdapter, which also forces the connection into existence through
    /// GetConnection.
    /// </summary>
    private System.Data.OleDb.OleDbDataAdapter GetAdapter() {
        if (this.m_adapter == null) {
            this.InitAdapter();
        }
        return this.m_adapter;
    }

    internal System.Data.OleDb.OleDbConnection GetConnection() {
        if (this.m_connection == null) {
            this.InitConnection();
        }
        return this.m_connection;
	}

    /// <summary>
    /// The field is assigned before GetAdapter is called, so if the adapter does not exist yet
    /// InitAdapter picks up this connection instead of building one from settings; commands that
    /// already exist are repointed below.
    /// </summary>
    internal void SetConnection(System.Data.OleDb.OleDbConnection value) {
		this.m_connection = value;
		if ((this.GetAdapter().InsertCommand != null)) {
            this.GetAdapter().InsertCommand.Connection = value;
		}
		if ((this.GetAdapter().DeleteCommand != null)) {
            this.GetAdapter().DeleteCommand.Connection = value;
		}
		if ((this.GetAdapter().UpdateCommand != null)) {
            this.GetAdapter().UpdateCommand.Connection = value;
		}
		// GetCommandCollection builds the select command lazily too; if it did not exist yet it
		// already received value from GetConnection, and the loop only matters for commands built
		// earlier.
		for (int i = 0; (i < this.GetCommandCollection().Length); i++) {
			if ((this.GetCommandCollection()[i] != null)) {
				this.GetCommandCollection()[i].Connection = value;
			}
		}
	}
	
    protected System.Data.OleDb.OleDbCommand[] GetCommandCollection() {
        if ((this.m_commandCollection == null)) {
            this.InitCommandCollection();
		}
		return this.m_commandCollection;
	}

    public bool GetClearBeforeFill() {
        return this.m_clearBeforeFill;
    }

    /// <summary>
    /// With false, Fill adds fetched rows to whatever the table already holds instead of replacing
    /// them.
    /// </summary>
    public void SetClearBeforeFill(bool value) {
		this.m_clearBeforeFill = value;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    private void InitAdapter() {
        // OLE DB binds parameters by position, so the order of each Parameters collection below
        // must match the "?" order in the matching command text; Delete, Insert and Update later
        // address them by index.
        this.m_adapter = new System.Data.OleDb.OleDbDataAdapter();
        // Maps the source table to the data set table "ko" with every column keeping its own name
        // on both sides.
        System.Data.Common.DataTableMapping tableMapping = new System.Data.Common.DataTableMapping();
        tableMapping.SourceTable = ResourceStrings.ResolveString(-1285303456);
        tableMapping.DataSetTable = "ko";
        tableMapping.ColumnMappings.Add("KontakteIDuq", "KontakteIDuq");
        tableMapping.ColumnMappings.Add("Firma", "Firma");
        tableMapping.ColumnMappings.Add("IstKundezope", "IstKundezope");
        tableMapping.ColumnMappings.Add("Vorname", "Vorname");
        this.m_adapter.TableMappings.Add(tableMapping);
        this.m_adapter.DeleteCommand = new System.Data.OleDb.OleDbCommand();
        this.m_adapter.DeleteCommand.Connection = this.GetConnection();
        this.m_adapter.DeleteCommand.CommandText = ResourceStrings.ResolveString(-1285478679);
        this.m_adapter.DeleteCommand.CommandType = System.Data.CommandType.Text;
        // Each nullable original column gets two parameters: an Integer flag with source-column
        // null mapping, which the adapter sets to 1 when the original value is null and 0
        // otherwise, followed by the value itself. The key column has only the value parameter.
        this.m_adapter.DeleteCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_KontakteIDuq", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "KontakteIDuq", System.Data.DataRowVersion.Original, false, null));
        this.m_adapter.DeleteCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_Firma", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "Firma", System.Data.DataRowVersion.Original, true, null));
        this.m_adapter.DeleteCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_Firma1", System.Data.OleDb.OleDbType.VarWChar, 0, System.Data.ParameterDirection.Input, 0, 0, "Firma", System.Data.DataRowVersion.Original, false, null));
        this.m_adapter.DeleteCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_IstKundezope", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "IstKundezope", System.Data.DataRowVersion.Original, true, null));
        this.m_adapter.DeleteCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_IstKundezope1", System.Data.OleDb.OleDbType.Boolean, 0, System.Data.ParameterDirection.Input, 0, 0, "IstKundezope", System.Data.DataRowVersion.Original, false, null));
        this.m_adapter.DeleteCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_Vorname", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "Vorname", System.Data.DataRowVersion.Original, true, null));
        this.m_adapter.DeleteCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_Vorname1", System.Data.OleDb.OleDbType.VarWChar, 0, System.Data.ParameterDirection.Input, 0, 0, "Vorname", System.Data.DataRowVersion.Original, false, null));
        // The insert sends three columns and no KontakteIDuq value, reading each from the row's
        // current version.
        this.m_adapter.InsertCommand = new System.Data.OleDb.OleDbCommand();
        this.m_adapter.InsertCommand.Connection = this.GetConnection();
        this.m_adapter.InsertCommand.CommandText = "INSERT INTO KontakteTBLuq(Firma, IstKundezope, Vorname) VALUES (?, ?, ?)";
        this.m_adapter.InsertCommand.CommandType = System.Data.CommandType.Text;
        this.m_adapter.InsertCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("Firma", System.Data.OleDb.OleDbType.VarWChar, 0, System.Data.ParameterDirection.Input, 0, 0, "Firma", System.Data.DataRowVersion.Current, false, null));
        this.m_adapter.InsertCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("IstKundezope", System.Data.OleDb.OleDbType.Boolean, 0, System.Data.ParameterDirection.Input, 0, 0, "IstKundezope", System.Data.DataRowVersion.Current, false, null));
        this.m_adapter.InsertCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("Vorname", System.Data.OleDb.OleDbType.VarWChar, 0, System.Data.ParameterDirection.Input, 0, 0, "Vorname", System.Data.DataRowVersion.Current, false, null));
        this.m_adapter.UpdateCommand = new System.Data.OleDb.OleDbCommand();
        this.m_adapter.UpdateCommand.Connection = this.GetConnection();
        this.m_adapter.UpdateCommand.CommandText = ResourceStrings.ResolveString(-1285480121);
        this.m_adapter.UpdateCommand.CommandType = System.Data.CommandType.Text;
        // The first three update parameters carry the new current values; the seven after them
        // repeat the delete command's original-value layout.
        this.m_adapter.UpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("Firma", System.Data.OleDb.OleDbType.VarWChar, 0, System.Data.ParameterDirection.Input, 0, 0, "Firma", System.Data.DataRowVersion.Current, false, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("IstKundezope", System.Data.OleDb.OleDbType.Boolean, 0, System.Data.ParameterDirection.Input, 0, 0, "IstKundezope", System.Data.DataRowVersion.Current, false, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("Vorname", System.Data.OleDb.OleDbType.VarWChar, 0, System.Data.ParameterDirection.Input, 0, 0, "Vorname", System.Data.DataRowVersion.Current, false, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_KontakteIDuq", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "KontakteIDuq", System.Data.DataRowVersion.Original, false, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_Firma", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "Firma", System.Data.DataRowVersion.Original, true, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_Firma1", System.Data.OleDb.OleDbType.VarWChar, 0, System.Data.ParameterDirection.Input, 0, 0, "Firma", System.Data.DataRowVersion.Original, false, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_IstKundezope", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "IstKundezope", System.Data.DataRowVersion.Original, true, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_IstKundezope1", System.Data.OleDb.OleDbType.Boolean, 0, System.Data.ParameterDirection.Input, 0, 0, "IstKundezope", System.Data.DataRowVersion.Original, false, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_Vorname", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, "Vorname", System.Data.DataRowVersion.Original, true, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_Vorname1", System.Data.OleDb.OleDbType.VarWChar, 0, System.Data.ParameterDirection.Input, 0, 0, "Vorname", System.Data.DataRowVersion.Original, false, null));
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private void InitConnection() {
        // The connection string comes from application settings; the connection is created closed
        // and only opened by the callers that need it.
        this.m_connection = new System.Data.OleDb.OleDbConnection();
        this.m_connection.ConnectionString = global::Publishing.Properties.Settings.Default.publishingConnectionString1;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private void InitCommandCollection() {
        // A one-element array; Fill and GetData both read index 0.
        this.m_commandCollection = new System.Data.OleDb.OleDbCommand[1];
        this.m_commandCollection[0] = new System.Data.OleDb.OleDbCommand();
        this.m_commandCollection[0].Connection = this.GetConnection();
        this.m_commandCollection[0].CommandText = "SELECT KontakteIDuq, Firma, IstKundezope, Vorname FROM KontakteTBLuq";
        this.m_commandCollection[0].CommandType = System.Data.CommandType.Text;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Fill, true)]
    public int Fill(PublishingDataSet.ShippingMethodDataTable dataTable) {
        // The select command is reassigned on each call, so a connection set through SetConnection
        // after the first Fill is still used.
        this.GetAdapter().SelectCommand = this.GetCommandCollection()[0];
        if(this.GetClearBeforeFill()){
            dataTable.Clear();
        }
        // Returns the number of rows the adapter added or refreshed; with clearing on, a table
        // holding 5 rows whose query returns 3 ends with those 3 and the result is 3.
        int returnValue = this.GetAdapter().Fill(dataTable);
        return returnValue;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Select, true)]
    public Publishing.PublishingDataSet.ShippingMethodDataTable GetData() {
        // A fresh table is filled, so the ClearBeforeFill setting plays no part here.
        this.GetAdapter().SelectCommand = this.GetCommandCollection()[0];
        PublishingDataSet.ShippingMethodDataTable dataTable = new Publishing.PublishingDataSet.ShippingMethodDataTable();
        this.GetAdapter().Fill(dataTable);
        return dataTable;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public int Update(PublishingDataSet.ShippingMethodDataTable dataTable) {
        // The adapter runs the insert, update or delete command for each changed row according to
        // its row state and returns the number of rows it updated.
        return this.GetAdapter().Update(dataTable);
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public int Update(PublishingDataSet dataSet) {
        // Passes "ko", the mapped data set table name, as the table to update.
        return this.GetAdapter().Update(dataSet, "ko");
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public int Update(System.Data.DataRow dataRow) {
        // Wraps the single row in a one-element array so it goes through the same row-array update
        // path.
        return this.GetAdapter().Update(new System.Data.DataRow[] {
                    dataRow});
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public int Update(System.Data.DataRow[] dataRows) {
        return this.GetAdapter().Update(dataRows);
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Delete, true)]
    public int Delete(int Original_KontakteIDuq, string Original_Firma, bool Original_IstKundezope, string Original_Vorname) {
		// Parameter layout: 0 key, 1 and 2 null flag and value for Firma, 3 and 4 for
		// IstKundezope, 5 and 6 for Vorname. For example, Delete(7, null, true, "abc") sets 7, 1,
		// DBNull, 0, true, 0, "abc".
		this.GetAdapter().DeleteCommand.Parameters[0].Value = ((int)(Original_KontakteIDuq));
        if ((Original_Firma == null)) {
            this.GetAdapter().DeleteCommand.Parameters[1].Value = ((object)(1));
            this.GetAdapter().DeleteCommand.Parameters[2].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().DeleteCommand.Parameters[1].Value = ((object)(0));
            this.GetAdapter().DeleteCommand.Parameters[2].Value = ((string)(Original_Firma));
        }
        // A bool argument can never be null, so the IstKundezope flag is always 0.
        this.GetAdapter().DeleteCommand.Parameters[3].Value = ((object)(0));
        this.GetAdapter().DeleteCommand.Parameters[4].Value = ((bool)(Original_IstKundezope));
        if ((Original_Vorname == null)) {
			this.GetAdapter().DeleteCommand.Parameters[5].Value = ((object)(1));
			this.GetAdapter().DeleteCommand.Parameters[6].Value = global::System.DBNull.Value;
		}
		else {
			this.GetAdapter().DeleteCommand.Parameters[5].Value = ((object)(0));
			this.GetAdapter().DeleteCommand.Parameters[6].Value = ((string)(Original_Vorname));
		}
		// The state is recorded before opening so the finally block knows whether this method
		// opened the connection; the bitwise test treats any state without the Open flag as
		// needing Open.
		System.Data.ConnectionState previousConnectionState = this.GetAdapter().DeleteCommand.Connection.State;
		if (((this.GetAdapter().DeleteCommand.Connection.State & System.Data.ConnectionState.Open) 
					!= System.Data.ConnectionState.Open)) {
            this.GetAdapter().DeleteCommand.Connection.Open();
        }
		try {
            int returnValue = this.GetAdapter().DeleteCommand.ExecuteNonQuery();
			return returnValue;
		}
		finally {
			// Only a connection that was closed on entry is closed again, so a caller's open
			// connection stays open, and one opened here is closed even if ExecuteNonQuery throws.
			if ((previousConnectionState == System.Data.ConnectionState.Closed)) {
                this.GetAdapter().DeleteCommand.Connection.Close();
			}
		}
	}
	
    [System.Diagnostics.DebuggerNonUserCode()]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Insert, true)]
    public int Insert(string Firma, bool IstKundezope, string Vorname) {
        // A null string is sent as DBNull because an unset parameter value is not a database null;
        // the bool is always sent as given.
        if ((Firma == null)) {
            this.GetAdapter().InsertCommand.Parameters[0].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().InsertCommand.Parameters[0].Value = ((string)(Firma));
        }
        this.GetAdapter().InsertCommand.Parameters[1].Value = ((bool)(IstKundezope));
        if ((Vorname == null)) {
            this.GetAdapter().InsertCommand.Parameters[2].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().InsertCommand.Parameters[2].Value = ((string)(Vorname));
        }
		// Same open-if-needed and close-if-it-was-closed handling as in Delete, around the insert
		// statement.
		System.Data.ConnectionState previousConnectionState = this.GetAdapter().InsertCommand.Connection.State;
		if (((this.GetAdapter().InsertCommand.Connection.State & System.Data.ConnectionState.Open) 
					!= System.Data.ConnectionState.Open)) {
            this.GetAdapter().InsertCommand.Connection.Open();
        }
		try {
            int returnValue = this.GetAdapter().InsertCommand.ExecuteNonQuery();
			return returnValue;
		}
		finally {
			if ((previousConnectionState == System.Data.ConnectionState.Closed)) {
                this.GetAdapter().InsertCommand.Connection.Close();
			}
		}
	}
	
    [System.Diagnostics.DebuggerNonUserCode()]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Update, true)]
    public int Update(string Firma, bool IstKundezope, string Vorname, int Original_KontakteIDuq, string Original_Firma, bool Original_IstKundezope, string Original_Vorname) {
        // Parameters 0 to 2 take the new values, with null strings sent as DBNull; 3 to 9 take the
        // original values in the same flag-and-value pairs as Delete, shifted up by three.
        if ((Firma == null)) {
            this.GetAdapter().UpdateCommand.Parameters[0].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[0].Value = ((string)(Firma));
        }
        this.GetAdapter().UpdateCommand.Parameters[1].Value = ((bool)(IstKundezope));
        if ((Vorname == null)) {
            this.GetAdapter().UpdateCommand.Parameters[2].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[2].Value = ((string)(Vorname));
        }
        this.GetAdapter().UpdateCommand.Parameters[3].Value = ((int)(Original_KontakteIDuq));
        if ((Original_Firma == null)) {
			this.GetAdapter().UpdateCommand.Parameters[4].Value = ((object)(1));
			this.GetAdapter().UpdateCommand.Parameters[5].Value = global::System.DBNull.Value;
		}
		else {
			this.GetAdapter().UpdateCommand.Parameters[4].Value = ((object)(0));
			this.GetAdapter().UpdateCommand.Parameters[5].Value = ((string)(Original_Firma));
		}
        // The original IstKundezope is a bool and never null, so its flag is always 0.
        this.GetAdapter().UpdateCommand.Parameters[6].Value = ((object)(0));
        this.GetAdapter().UpdateCommand.Parameters[7].Value = ((bool)(Original_IstKundezope));
        if ((Original_Vorname == null)) {
			this.GetAdapter().UpdateCommand.Parameters[8].Value = ((object)(1));
			this.GetAdapter().UpdateCommand.Parameters[9].Value = global::System.DBNull.Value;
		}
		else {
			this.GetAdapter().UpdateCommand.Parameters[8].Value = ((object)(0));
			this.GetAdapter().UpdateCommand.Parameters[9].Value = ((string)(Original_Vorname));
		}
		// The connection is opened only when needed and closed afterwards only if it was closed on
		// entry, as in Delete and Insert; the result is the row count ExecuteNonQuery reports.
		System.Data.ConnectionState previousConnectionState = this.GetAdapter().UpdateCommand.Connection.State;
		if (((this.GetAdapter().UpdateCommand.Connection.State & System.Data.ConnectionState.Open) 
					!= System.Data.ConnectionState.Open)) {
            this.GetAdapter().UpdateCommand.Connection.Open();
        }
		try {
            int returnValue = this.GetAdapter().UpdateCommand.ExecuteNonQuery();
			return returnValue;
		}
		finally {
			if ((previousConnectionState == System.Data.ConnectionState.Closed)) {
                this.GetAdapter().UpdateCommand.Connection.Close();
			}
		}
	}
}
