/*
 * Wraps an OleDb data adapter for PublishingDataSet.PayableDetailDataTable. Rows are loaded
 * through one select command and saved back through insert, update and delete commands;
 * InsertEntry, UpdateEntry and DeleteEntry also run those commands directly from argument values.
 * The adapter, the connection and the command array are each built lazily by their Get methods,
 * and every command shares the single connection field. Command texts and table and column names
 * all come from ResourceStrings when each object is built. The update and delete commands receive
 * every column's original value, and each nullable one is preceded by a flag telling whether that
 * original was null.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;

using Publishing;

/// <summary>
///Represents the connection and commands used to retrieve and save data.
///</summary>
[global::System.ComponentModel.DesignerCategoryAttribute("code")]
[global::System.ComponentModel.ToolboxItem(true)]
[global::System.ComponentModel.DataObjectAttribute(true)]
[global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner, Version=8.0.0.0, Cu" +
    "lture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
public sealed class PublishingTableAdapter17 : global::System.ComponentModel.Component {
    
    /// <summary>
    /// Built by InitAdapter on the first GetAdapter call; it holds the table mapping and the
    /// insert, update and delete commands, while its SelectCommand is assigned only by FillTable
    /// and GetData.
    /// </summary>
    private global::System.Data.OleDb.OleDbDataAdapter adapter;

    /// <summary>
    /// Shared by every command built here; created from application settings on the first
    /// GetConnection call unless SetConnection supplied one first.
    /// </summary>
    private global::System.Data.OleDb.OleDbConnection connection;

    /// <summary>
    /// Holds one select command at index 0, used by FillTable and GetData.
    /// </summary>
    private global::System.Data.OleDb.OleDbCommand[] commandCollection;

    /// <summary>
    /// When false, FillTable keeps the rows already in the table and loads the query results on top
    /// of them; the constructor starts it at true.
    /// </summary>
    private bool clearBeforeFill;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PublishingTableAdapter17() {
        this.SetClearBeforeFill(true);
    }
    
    /// <summary>
    /// Every use of the adapter inside this class goes through here, so the commands exist before
    /// any of them is touched.
    /// </summary>
    private global::System.Data.OleDb.OleDbDataAdapter GetAdapter() {
        if ((this.adapter == null)) {
            this.InitAdapter();
        }
        return this.adapter;
    }
    
    /// <summary>
    /// InitAdapter and InitCommandCollection call this, so their commands get whichever connection
    /// is current when they first run.
    /// </summary>
    internal global::System.Data.OleDb.OleDbConnection GetConnection() {
        if ((this.connection == null)) {
            this.InitConnection();
        }
        return this.connection;
    }
    
    /// <summary>
    /// The field is assigned before GetAdapter or GetCommands run, so if either has to build its
    /// objects here, the Init methods already pick up the new connection through GetConnection. The
    /// select command needs no separate step because it is the first entry of the command array
    /// handled by the loop. Null commands are skipped.
    /// </summary>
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
        // GetCommands is called on each pass, but after the first call it returns the same cached
        // array.
        for (int i = 0; (i < this.GetCommands().Length); i = (i + 1)) {
            if ((this.GetCommands()[i] != null)) {
                this.GetCommands()[i].Connection = value;
            }
        }
    }
    
    /// <summary>
    /// Index 0 of the returned array is the select command.
    /// </summary>
    protected global::System.Data.OleDb.OleDbCommand[] GetCommands() {
        if ((this.commandCollection == null)) {
            this.InitCommandCollection();
        }
        return this.commandCollection;
    }
    
    /// <summary>
    /// Reports whether FillTable empties the target table before loading.
    /// </summary>
    public bool GetClearBeforeFill() {
        return this.clearBeforeFill;
    }
    
    public void SetClearBeforeFill(bool value) {
        this.clearBeforeFill = value;
    }
    
    /// <summary>
    /// OleDb binds parameters by position, not by name. The order in which parameters are added
    /// here must match the placeholders in each resolved command text and the indexes that
    /// DeleteEntry, InsertEntry and UpdateEntry write to.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void InitAdapter() {
        this.adapter = new global::System.Data.OleDb.OleDbDataAdapter();
        // The mapping lets Update find the dataset table and copy its six columns; each source
        // column name is resolved from the same ResolveString argument as its dataset column name,
        // so the names are identical.
        global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
        tableMapping.SourceTable = ResourceStrings.ResolveString(-1285303456);
        tableMapping.DataSetTable = ResourceStrings.ResolveString(-1285386855);
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285386894), ResourceStrings.ResolveString(-1285386894));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285386908), ResourceStrings.ResolveString(-1285386908));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285386924), ResourceStrings.ResolveString(-1285386924));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285314682), ResourceStrings.ResolveString(-1285314682));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285326665), ResourceStrings.ResolveString(-1285326665));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285350985), ResourceStrings.ResolveString(-1285350985));
        this.adapter.TableMappings.Add(tableMapping);
        // The delete command has eleven parameters: the original key alone at index 0, then for
        // each of the other five columns a null flag followed by the original value, all read from
        // the row's Original version.
        this.adapter.DeleteCommand = new global::System.Data.OleDb.OleDbCommand();
        this.adapter.DeleteCommand.Connection = this.GetConnection();
        // The resolved delete text must have one placeholder for each of the eleven parameters, in
        // the same order.
        this.adapter.DeleteCommand.CommandText = ResourceStrings.ResolveString(-1285443207);
        this.adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
        this.adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285443573), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285386894), global::System.Data.DataRowVersion.Original, false, null));
        // Flag parameters pass sourceColumnNullMapping as true, so when Update fills them from a
        // row, ADO.NET sends 1 for a DBNull original and 0 otherwise. DeleteEntry and UpdateEntry
        // set the same flags by hand.
        this.adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285442588), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285386908), global::System.Data.DataRowVersion.Original, true, null));
        this.adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285442595), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285386908), global::System.Data.DataRowVersion.Original, false, null));
        this.adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285442636), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285386924), global::System.Data.DataRowVersion.Original, true, null));
        this.adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285442669), global::System.Data.OleDb.OleDbType.Date, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285386924), global::System.Data.DataRowVersion.Original, false, null));
        this.adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285298209), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285314682), global::System.Data.DataRowVersion.Original, true, null));
        this.adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285298250), global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285314682), global::System.Data.DataRowVersion.Original, false, null));
        this.adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285442680), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285326665), global::System.Data.DataRowVersion.Original, true, null));
        this.adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285405308), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285326665), global::System.Data.DataRowVersion.Original, false, null));
        this.adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285442719), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285350985), global::System.Data.DataRowVersion.Original, true, null));
        this.adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285442731), global::System.Data.OleDb.OleDbType.Double, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285350985), global::System.Data.DataRowVersion.Original, false, null));
        // Insert takes five current values and no key value, in the same order as InsertEntry's
        // arguments.
        this.adapter.InsertCommand = new global::System.Data.OleDb.OleDbCommand();
        this.adapter.InsertCommand.Connection = this.GetConnection();
        this.adapter.InsertCommand.CommandText = ResourceStrings.ResolveString(-1285442737);
        this.adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
        // Insert and update value parameters read the row's Current version, while every
        // original-value parameter reads Original. An edited row therefore sends its loaded values
        // as the originals and its edited values as the new ones.
        this.adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285386908), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285386908), global::System.Data.DataRowVersion.Current, false, null));
        this.adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285386924), global::System.Data.OleDb.OleDbType.Date, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285386924), global::System.Data.DataRowVersion.Current, false, null));
        this.adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285314682), global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285314682), global::System.Data.DataRowVersion.Current, false, null));
        this.adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285326665), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285326665), global::System.Data.DataRowVersion.Current, false, null));
        this.adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285350985), global::System.Data.OleDb.OleDbType.Double, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285350985), global::System.Data.DataRowVersion.Current, false, null));
        // Update takes the five current values at indexes 0 to 4, then the same eleven
        // original-value parameters as the delete command at indexes 5 to 15. A change to the
        // delete list must be repeated here and in UpdateEntry.
        this.adapter.UpdateCommand = new global::System.Data.OleDb.OleDbCommand();
        this.adapter.UpdateCommand.Connection = this.GetConnection();
        this.adapter.UpdateCommand.CommandText = ResourceStrings.ResolveString(-1285442872);
        this.adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285386908), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285386908), global::System.Data.DataRowVersion.Current, false, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285386924), global::System.Data.OleDb.OleDbType.Date, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285386924), global::System.Data.DataRowVersion.Current, false, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285314682), global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285314682), global::System.Data.DataRowVersion.Current, false, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285326665), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285326665), global::System.Data.DataRowVersion.Current, false, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285350985), global::System.Data.OleDb.OleDbType.Double, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285350985), global::System.Data.DataRowVersion.Current, false, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285443573), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285386894), global::System.Data.DataRowVersion.Original, false, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285442588), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285386908), global::System.Data.DataRowVersion.Original, true, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285442595), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285386908), global::System.Data.DataRowVersion.Original, false, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285442636), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285386924), global::System.Data.DataRowVersion.Original, true, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285442669), global::System.Data.OleDb.OleDbType.Date, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285386924), global::System.Data.DataRowVersion.Original, false, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285298209), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285314682), global::System.Data.DataRowVersion.Original, true, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285298250), global::System.Data.OleDb.OleDbType.VarWChar, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285314682), global::System.Data.DataRowVersion.Original, false, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285442680), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285326665), global::System.Data.DataRowVersion.Original, true, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285405308), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285326665), global::System.Data.DataRowVersion.Original, false, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285442719), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285350985), global::System.Data.DataRowVersion.Original, true, null));
        this.adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285442731), global::System.Data.OleDb.OleDbType.Double, 0, global::System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285350985), global::System.Data.DataRowVersion.Original, false, null));
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void InitConnection() {
        this.connection = new global::System.Data.OleDb.OleDbConnection();
        // The connection string comes from application settings; the connection is not opened
        // here.
        this.connection.ConnectionString = global::Publishing.Properties.Settings.Default.publishingConnectionString1;
    }
    
    /// <summary>
    /// Creates the one select command on the shared connection.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void InitCommandCollection() {
        this.commandCollection = new global::System.Data.OleDb.OleDbCommand[1];
        this.commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
        this.commandCollection[0].Connection = this.GetConnection();
        this.commandCollection[0].CommandText = ResourceStrings.ResolveString(-1285440242);
        this.commandCollection[0].CommandType = global::System.Data.CommandType.Text;
    }
    
    /// <summary>
    /// Loads the query results into the caller's table and returns the count that Fill reports for
    /// rows added or refreshed. Fill opens and closes the connection itself when it finds it
    /// closed.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
    public int FillTable(Publishing.PublishingDataSet.PayableDetailDataTable dataTable) {
        // InitAdapter never sets a select command, and Fill cannot run without one, so it is
        // assigned on every call.
        this.GetAdapter().SelectCommand = this.GetCommands()[0];
        if ((this.GetClearBeforeFill() == true)) {
            // Clearing first keeps rows the query no longer returns from staying in the table.
            dataTable.Clear();
        }
        int returnValue = this.GetAdapter().Fill(dataTable);
        return returnValue;
    }
    
    /// <summary>
    /// Returns a new table filled by the same select command; ClearBeforeFill has no effect here
    /// because the table starts empty.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
    public Publishing.PublishingDataSet.PayableDetailDataTable GetData() {
        this.GetAdapter().SelectCommand = this.GetCommands()[0];
        Publishing.PublishingDataSet.PayableDetailDataTable dataTable = new Publishing.PublishingDataSet.PayableDetailDataTable();
        this.GetAdapter().Fill(dataTable);
        return dataTable;
    }
    
    /// <summary>
    /// Sends each added, modified or deleted row of the table through the insert, update or delete
    /// command, taking parameter values from the row versions set in InitAdapter. It returns how
    /// many rows were saved. Under the adapter's default settings, a command that affects no row
    /// raises DBConcurrencyException.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public int UpdateTable(Publishing.PublishingDataSet.PayableDetailDataTable dataTable) {
        return this.GetAdapter().Update(dataTable);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public int UpdateDataSet(Publishing.PublishingDataSet dataSet) {
        // The table inside the dataset is picked by a name resolved from the same ResolveString
        // argument InitAdapter uses for the mapping's DataSetTable.
        return this.GetAdapter().Update(dataSet, ResourceStrings.ResolveString(-1285386855));
    }
    
    /// <summary>
    /// Saves one row by wrapping it in a one-element array; the row's state decides which command
    /// runs.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public int UpdateRow(global::System.Data.DataRow dataRow) {
        return this.GetAdapter().Update(new global::System.Data.DataRow[] {
                    dataRow});
    }
    
    /// <summary>
    /// Saves the given rows, each through the command its row state selects, and returns the count
    /// saved.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public int UpdateRows(global::System.Data.DataRow[] dataRows) {
        return this.GetAdapter().Update(dataRows);
    }
    
    /// <summary>
    /// Runs the delete command with values passed in rather than taken from a row. Each nullable
    /// original becomes a flag and value pair: Original_CustomerID = 42 sets index 1 to 0 and index
    /// 2 to 42, while null sets index 1 to 1 and index 2 to DBNull. The ExecuteNonQuery count is
    /// returned, and unlike Update, zero affected rows raises nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
    public int DeleteEntry(int Original_ID, global::System.Nullable<int> Original_CustomerID, global::System.Nullable<System.DateTime> Original_SubsStart, string Original_SubsHandler, global::System.Nullable<int> Original_ChangeUser, global::System.Nullable<double> Original_SubsPrice) {
        this.GetAdapter().DeleteCommand.Parameters[0].Value = ((int)(Original_ID));
        if ((Original_CustomerID.HasValue == true)) {
            this.GetAdapter().DeleteCommand.Parameters[1].Value = ((object)(0));
            this.GetAdapter().DeleteCommand.Parameters[2].Value = ((int)(Original_CustomerID.Value));
        }
        else {
            this.GetAdapter().DeleteCommand.Parameters[1].Value = ((object)(1));
            this.GetAdapter().DeleteCommand.Parameters[2].Value = global::System.DBNull.Value;
        }
        if ((Original_SubsStart.HasValue == true)) {
            this.GetAdapter().DeleteCommand.Parameters[3].Value = ((object)(0));
            this.GetAdapter().DeleteCommand.Parameters[4].Value = ((System.DateTime)(Original_SubsStart.Value));
        }
        else {
            this.GetAdapter().DeleteCommand.Parameters[3].Value = ((object)(1));
            this.GetAdapter().DeleteCommand.Parameters[4].Value = global::System.DBNull.Value;
        }
        // For the string column the test is inverted: null gives flag 1 and DBNull, while any
        // non-null string, including an empty one, gives flag 0 and the string itself.
        if ((Original_SubsHandler == null)) {
            this.GetAdapter().DeleteCommand.Parameters[5].Value = ((object)(1));
            this.GetAdapter().DeleteCommand.Parameters[6].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().DeleteCommand.Parameters[5].Value = ((object)(0));
            this.GetAdapter().DeleteCommand.Parameters[6].Value = ((string)(Original_SubsHandler));
        }
        if ((Original_ChangeUser.HasValue == true)) {
            this.GetAdapter().DeleteCommand.Parameters[7].Value = ((object)(0));
            this.GetAdapter().DeleteCommand.Parameters[8].Value = ((int)(Original_ChangeUser.Value));
        }
        else {
            this.GetAdapter().DeleteCommand.Parameters[7].Value = ((object)(1));
            this.GetAdapter().DeleteCommand.Parameters[8].Value = global::System.DBNull.Value;
        }
        if ((Original_SubsPrice.HasValue == true)) {
            this.GetAdapter().DeleteCommand.Parameters[9].Value = ((object)(0));
            this.GetAdapter().DeleteCommand.Parameters[10].Value = ((object)(Original_SubsPrice.Value));
        }
        else {
            this.GetAdapter().DeleteCommand.Parameters[9].Value = ((object)(1));
            this.GetAdapter().DeleteCommand.Parameters[10].Value = global::System.DBNull.Value;
        }
        // The earlier state is saved so that finally closes only a connection this call opened; a
        // connection the caller opened beforehand stays open afterwards.
        global::System.Data.ConnectionState previousConnectionState = this.GetAdapter().DeleteCommand.Connection.State;
        // ConnectionState is a flags enum, so the Open bit is tested rather than comparing the
        // whole value.
        if (((this.GetAdapter().DeleteCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                    != global::System.Data.ConnectionState.Open)) {
            this.GetAdapter().DeleteCommand.Connection.Open();
        }
        try {
            int returnValue = this.GetAdapter().DeleteCommand.ExecuteNonQuery();
            return returnValue;
        }
        finally {
            // Closing sits in finally so it also runs when ExecuteNonQuery throws.
            if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                this.GetAdapter().DeleteCommand.Connection.Close();
            }
        }
    }
    
    /// <summary>
    /// Runs the insert command with the five values given, sending each null as DBNull, and returns
    /// the affected-row count. No key value is passed.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
    public int InsertEntry(global::System.Nullable<int> CustomerID, global::System.Nullable<System.DateTime> SubsStart, string SubsHandler, global::System.Nullable<int> ChangeUser, global::System.Nullable<double> SubsPrice) {
        if ((CustomerID.HasValue == true)) {
            this.GetAdapter().InsertCommand.Parameters[0].Value = ((int)(CustomerID.Value));
        }
        else {
            this.GetAdapter().InsertCommand.Parameters[0].Value = global::System.DBNull.Value;
        }
        if ((SubsStart.HasValue == true)) {
            this.GetAdapter().InsertCommand.Parameters[1].Value = ((System.DateTime)(SubsStart.Value));
        }
        else {
            this.GetAdapter().InsertCommand.Parameters[1].Value = global::System.DBNull.Value;
        }
        // A null SubsHandler becomes DBNull, while an empty string is sent as an empty string.
        if ((SubsHandler == null)) {
            this.GetAdapter().InsertCommand.Parameters[2].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().InsertCommand.Parameters[2].Value = ((string)(SubsHandler));
        }
        if ((ChangeUser.HasValue == true)) {
            this.GetAdapter().InsertCommand.Parameters[3].Value = ((int)(ChangeUser.Value));
        }
        else {
            this.GetAdapter().InsertCommand.Parameters[3].Value = global::System.DBNull.Value;
        }
        if ((SubsPrice.HasValue == true)) {
            // SubsPrice is boxed as a double, matching the Double type this parameter was given in
            // InitAdapter.
            this.GetAdapter().InsertCommand.Parameters[4].Value = ((object)(SubsPrice.Value));
        }
        else {
            this.GetAdapter().InsertCommand.Parameters[4].Value = global::System.DBNull.Value;
        }
        // Opens the connection only if needed, as DeleteEntry does, and restores the closed state
        // in finally.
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
    
    /// <summary>
    /// Runs the update command directly. The five new values fill indexes 0 to 4, with null sent as
    /// DBNull. The originals fill indexes 5 to 15 in the same layout DeleteEntry uses at 0 to 10,
    /// shifted by five; for example, a null Original_SubsStart sets index 8 to 1 and index 9 to
    /// DBNull. Returns the affected-row count.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
    public int UpdateEntry(global::System.Nullable<int> CustomerID, global::System.Nullable<System.DateTime> SubsStart, string SubsHandler, global::System.Nullable<int> ChangeUser, global::System.Nullable<double> SubsPrice, int Original_ID, global::System.Nullable<int> Original_CustomerID, global::System.Nullable<System.DateTime> Original_SubsStart, string Original_SubsHandler, global::System.Nullable<int> Original_ChangeUser, global::System.Nullable<double> Original_SubsPrice) {
        if ((CustomerID.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[0].Value = ((int)(CustomerID.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[0].Value = global::System.DBNull.Value;
        }
        if ((SubsStart.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[1].Value = ((System.DateTime)(SubsStart.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[1].Value = global::System.DBNull.Value;
        }
        if ((SubsHandler == null)) {
            this.GetAdapter().UpdateCommand.Parameters[2].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[2].Value = ((string)(SubsHandler));
        }
        if ((ChangeUser.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[3].Value = ((int)(ChangeUser.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[3].Value = global::System.DBNull.Value;
        }
        if ((SubsPrice.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[4].Value = ((object)(SubsPrice.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[4].Value = global::System.DBNull.Value;
        }
        // The key has no null flag because Original_ID is a plain int and always carries a value.
        this.GetAdapter().UpdateCommand.Parameters[5].Value = ((int)(Original_ID));
        if ((Original_CustomerID.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[6].Value = ((object)(0));
            this.GetAdapter().UpdateCommand.Parameters[7].Value = ((int)(Original_CustomerID.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[6].Value = ((object)(1));
            this.GetAdapter().UpdateCommand.Parameters[7].Value = global::System.DBNull.Value;
        }
        if ((Original_SubsStart.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[8].Value = ((object)(0));
            this.GetAdapter().UpdateCommand.Parameters[9].Value = ((System.DateTime)(Original_SubsStart.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[8].Value = ((object)(1));
            this.GetAdapter().UpdateCommand.Parameters[9].Value = global::System.DBNull.Value;
        }
        if ((Original_SubsHandler == null)) {
            // As in DeleteEntry, a null Original_SubsHandler gives flag 1 and DBNull.
            this.GetAdapter().UpdateCommand.Parameters[10].Value = ((object)(1));
            this.GetAdapter().UpdateCommand.Parameters[11].Value = global::System.DBNull.Value;
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[10].Value = ((object)(0));
            this.GetAdapter().UpdateCommand.Parameters[11].Value = ((string)(Original_SubsHandler));
        }
        if ((Original_ChangeUser.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[12].Value = ((object)(0));
            this.GetAdapter().UpdateCommand.Parameters[13].Value = ((int)(Original_ChangeUser.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[12].Value = ((object)(1));
            this.GetAdapter().UpdateCommand.Parameters[13].Value = global::System.DBNull.Value;
        }
        if ((Original_SubsPrice.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[14].Value = ((object)(0));
            this.GetAdapter().UpdateCommand.Parameters[15].Value = ((object)(Original_SubsPrice.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[14].Value = ((object)(1));
            this.GetAdapter().UpdateCommand.Parameters[15].Value = global::System.DBNull.Value;
        }
        // Opens the connection only when it is not already open and, in finally, closes it only if
        // it was closed on entry, even when the command throws.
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
