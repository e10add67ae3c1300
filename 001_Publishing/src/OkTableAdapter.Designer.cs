using System;

[global::System.ComponentModel.Designer("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner, Version=8.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
[global::System.ComponentModel.DesignerCategory("code")]
[global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
[global::System.ComponentModel.DataObject(true)]
[global::System.ComponentModel.ToolboxItem(true)]
[global::System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
public sealed class OkTableAdapter : global::System.ComponentModel.Component {
    private System.Data.OleDb.OleDbDataAdapter m_adapter;
    private System.Data.OleDb.OleDbConnection m_connection;
    private System.Data.OleDb.OleDbCommand[] m_commandCollection;
    private bool _clearBeforeFill;
    
    [global::System.Diagnostics.DebuggerNonUserCode()]
    public OkTableAdapter() {
        this.SetClearBeforeFill(true);
    }
    
    private System.Data.OleDb.OleDbDataAdapter Adapter {
        get {
            if ((this.m_adapter == null)) {
                this.InitAdapter();
            }
            return this.m_adapter;
        }
    }
    
    internal System.Data.OleDb.OleDbConnection GetConnection() {
        if ((this.m_connection == null)) {
            this.InitConnection();
        }
        return this.m_connection;
    }
    
    internal void SetConnection(System.Data.OleDb.OleDbConnection value) {
        this.m_connection = value;
        if ((this.Adapter.InsertCommand != null)) {
            this.Adapter.InsertCommand.Connection = value;
        }
        if ((this.Adapter.DeleteCommand != null)) {
            this.Adapter.DeleteCommand.Connection = value;
        }
        if ((this.Adapter.UpdateCommand != null)) {
            this.Adapter.UpdateCommand.Connection = value;
        }
        for (int i = 0; (i < this.GetCommands().Length); i = (i + 1)) {
            if ((this.GetCommands()[i] != null)) {
                ((System.Data.OleDb.OleDbCommand)(this.GetCommands()[i])).Connection = value;
            }
        }
    }
    
    protected System.Data.OleDb.OleDbCommand[] GetCommands() {
        if ((this.m_commandCollection == null)) {
            this.InitCommandCollection();
        }
        return this.m_commandCollection;
    }
    
    public bool GetClearBeforeFill() {
        return this._clearBeforeFill;
    }
    
    public void SetClearBeforeFill(bool value) {
        this._clearBeforeFill = value;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCode()]
    private void InitAdapter() {
        this.m_adapter = new System.Data.OleDb.OleDbDataAdapter();
        System.Data.Common.DataTableMapping tableMapping = new System.Data.Common.DataTableMapping();
        tableMapping.SourceTable = ResourceStrings.ResolveString(-1285303456);
        tableMapping.DataSetTable = ResourceStrings.ResolveString(-1285389990);
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285390007), ResourceStrings.ResolveString(-1285390007));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285390023), ResourceStrings.ResolveString(-1285390023));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285330263), ResourceStrings.ResolveString(-1285330263));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285335212), ResourceStrings.ResolveString(-1285335212));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285334652), ResourceStrings.ResolveString(-1285334652));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285390035), ResourceStrings.ResolveString(-1285390035));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285390049), ResourceStrings.ResolveString(-1285390049));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285390071), ResourceStrings.ResolveString(-1285390071));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285390082), ResourceStrings.ResolveString(-1285390082));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285390128), ResourceStrings.ResolveString(-1285390128));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285390137), ResourceStrings.ResolveString(-1285390137));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285390159), ResourceStrings.ResolveString(-1285390159));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285336175), ResourceStrings.ResolveString(-1285336175));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285390175), ResourceStrings.ResolveString(-1285390175));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285390190), ResourceStrings.ResolveString(-1285390190));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285351892), ResourceStrings.ResolveString(-1285351892));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285390201), ResourceStrings.ResolveString(-1285390201));
        tableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285390214), ResourceStrings.ResolveString(-1285390214));
        this.m_adapter.TableMappings.Add(tableMapping);
        this.m_adapter.DeleteCommand = new System.Data.OleDb.OleDbCommand();
        this.m_adapter.DeleteCommand.Connection = this.GetConnection();
        this.m_adapter.DeleteCommand.CommandText = ResourceStrings.ResolveString(-1285455394);
        this.m_adapter.DeleteCommand.CommandType = System.Data.CommandType.Text;
        this.m_adapter.DeleteCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285452345), System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390007), System.Data.DataRowVersion.Original, false, null));
        this.m_adapter.DeleteCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285452354), System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390023), System.Data.DataRowVersion.Original, true, null));
        this.m_adapter.DeleteCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285452389), System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390023), System.Data.DataRowVersion.Original, false, null));
        this.m_adapter.DeleteCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285396392), System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285330263), System.Data.DataRowVersion.Original, true, null));
        this.m_adapter.DeleteCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285396429), System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285330263), System.Data.DataRowVersion.Original, false, null));
        this.m_adapter.DeleteCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285452426), System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285335212), System.Data.DataRowVersion.Original, true, null));
        this.m_adapter.DeleteCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285452461), System.Data.OleDb.OleDbType.VarWChar, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285335212), System.Data.DataRowVersion.Original, false, null));
        this.m_adapter.DeleteCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285452466), System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285334652), System.Data.DataRowVersion.Original, true, null));
        this.m_adapter.DeleteCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285452507), System.Data.OleDb.OleDbType.Date, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285334652), System.Data.DataRowVersion.Original, false, null));
        this.m_adapter.DeleteCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285452542), System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390035), System.Data.DataRowVersion.Original, true, null));
        this.m_adapter.DeleteCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285452555), System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390035), System.Data.DataRowVersion.Original, false, null));
        this.m_adapter.DeleteCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285452562), System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390049), System.Data.DataRowVersion.Original, true, null));
        this.m_adapter.DeleteCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285452607), System.Data.OleDb.OleDbType.Date, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390049), System.Data.DataRowVersion.Original, false, null));
        this.m_adapter.DeleteCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285452614), System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390071), System.Data.DataRowVersion.Original, true, null));
        this.m_adapter.DeleteCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285452656), System.Data.OleDb.OleDbType.Double, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390071), System.Data.DataRowVersion.Original, false, null));
        this.m_adapter.DeleteCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285452660), System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390082), System.Data.DataRowVersion.Original, true, null));
        this.m_adapter.DeleteCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285452689), System.Data.OleDb.OleDbType.Double, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390082), System.Data.DataRowVersion.Original, false, null));
        this.m_adapter.DeleteCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285452728), System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390128), System.Data.DataRowVersion.Original, true, null));
        this.m_adapter.DeleteCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285452768), System.Data.OleDb.OleDbType.Double, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390128), System.Data.DataRowVersion.Original, false, null));
        this.m_adapter.DeleteCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285452770), System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390137), System.Data.DataRowVersion.Original, true, null));
        this.m_adapter.DeleteCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285451791), System.Data.OleDb.OleDbType.Double, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390137), System.Data.DataRowVersion.Original, false, null));
        this.m_adapter.DeleteCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285451798), System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390159), System.Data.DataRowVersion.Original, true, null));
        this.m_adapter.DeleteCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285451837), System.Data.OleDb.OleDbType.Double, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390159), System.Data.DataRowVersion.Original, false, null));
        this.m_adapter.DeleteCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285451846), System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285336175), System.Data.DataRowVersion.Original, true, null));
        this.m_adapter.DeleteCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285451860), System.Data.OleDb.OleDbType.Double, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285336175), System.Data.DataRowVersion.Original, false, null));
        this.m_adapter.DeleteCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285451900), System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390175), System.Data.DataRowVersion.Original, true, null));
        this.m_adapter.DeleteCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285451906), System.Data.OleDb.OleDbType.Double, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390175), System.Data.DataRowVersion.Original, false, null));
        this.m_adapter.DeleteCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285451946), System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390190), System.Data.DataRowVersion.Original, true, null));
        this.m_adapter.DeleteCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285451956), System.Data.OleDb.OleDbType.Double, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390190), System.Data.DataRowVersion.Original, false, null));
        this.m_adapter.DeleteCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285451992), System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390201), System.Data.DataRowVersion.Original, true, null));
        this.m_adapter.DeleteCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285452028), System.Data.OleDb.OleDbType.Double, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390201), System.Data.DataRowVersion.Original, false, null));
        this.m_adapter.DeleteCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285452058), System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390214), System.Data.DataRowVersion.Original, true, null));
        this.m_adapter.DeleteCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285452070), System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390214), System.Data.DataRowVersion.Original, false, null));
        this.m_adapter.InsertCommand = new System.Data.OleDb.OleDbCommand();
        this.m_adapter.InsertCommand.Connection = this.GetConnection();
        this.m_adapter.InsertCommand.CommandText = ResourceStrings.ResolveString(-1285452084);
        this.m_adapter.InsertCommand.CommandType = System.Data.CommandType.Text;
        this.m_adapter.InsertCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285390023), System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390023), System.Data.DataRowVersion.Current, false, null));
        this.m_adapter.InsertCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285330263), System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285330263), System.Data.DataRowVersion.Current, false, null));
        this.m_adapter.InsertCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285335212), System.Data.OleDb.OleDbType.VarWChar, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285335212), System.Data.DataRowVersion.Current, false, null));
        this.m_adapter.InsertCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285334652), System.Data.OleDb.OleDbType.Date, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285334652), System.Data.DataRowVersion.Current, false, null));
        this.m_adapter.InsertCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285390035), System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390035), System.Data.DataRowVersion.Current, false, null));
        this.m_adapter.InsertCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285390049), System.Data.OleDb.OleDbType.Date, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390049), System.Data.DataRowVersion.Current, false, null));
        this.m_adapter.InsertCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285390071), System.Data.OleDb.OleDbType.Double, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390071), System.Data.DataRowVersion.Current, false, null));
        this.m_adapter.InsertCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285390082), System.Data.OleDb.OleDbType.Double, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390082), System.Data.DataRowVersion.Current, false, null));
        this.m_adapter.InsertCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285390128), System.Data.OleDb.OleDbType.Double, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390128), System.Data.DataRowVersion.Current, false, null));
        this.m_adapter.InsertCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285390137), System.Data.OleDb.OleDbType.Double, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390137), System.Data.DataRowVersion.Current, false, null));
        this.m_adapter.InsertCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285390159), System.Data.OleDb.OleDbType.Double, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390159), System.Data.DataRowVersion.Current, false, null));
        this.m_adapter.InsertCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285336175), System.Data.OleDb.OleDbType.Double, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285336175), System.Data.DataRowVersion.Current, false, null));
        this.m_adapter.InsertCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285390175), System.Data.OleDb.OleDbType.Double, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390175), System.Data.DataRowVersion.Current, false, null));
        this.m_adapter.InsertCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285390190), System.Data.OleDb.OleDbType.Double, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390190), System.Data.DataRowVersion.Current, false, null));
        this.m_adapter.InsertCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285351892), System.Data.OleDb.OleDbType.LongVarWChar, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285351892), System.Data.DataRowVersion.Current, false, null));
        this.m_adapter.InsertCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285390201), System.Data.OleDb.OleDbType.Double, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390201), System.Data.DataRowVersion.Current, false, null));
        this.m_adapter.InsertCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285390214), System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390214), System.Data.DataRowVersion.Current, false, null));
        this.m_adapter.UpdateCommand = new System.Data.OleDb.OleDbCommand();
        this.m_adapter.UpdateCommand.Connection = this.GetConnection();
        this.m_adapter.UpdateCommand.CommandText = ResourceStrings.ResolveString(-1285453455);
        this.m_adapter.UpdateCommand.CommandType = System.Data.CommandType.Text;
        this.m_adapter.UpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285390023), System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390023), System.Data.DataRowVersion.Current, false, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285330263), System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285330263), System.Data.DataRowVersion.Current, false, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285335212), System.Data.OleDb.OleDbType.VarWChar, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285335212), System.Data.DataRowVersion.Current, false, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285334652), System.Data.OleDb.OleDbType.Date, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285334652), System.Data.DataRowVersion.Current, false, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285390035), System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390035), System.Data.DataRowVersion.Current, false, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285390049), System.Data.OleDb.OleDbType.Date, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390049), System.Data.DataRowVersion.Current, false, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285390071), System.Data.OleDb.OleDbType.Double, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390071), System.Data.DataRowVersion.Current, false, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285390082), System.Data.OleDb.OleDbType.Double, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390082), System.Data.DataRowVersion.Current, false, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285390128), System.Data.OleDb.OleDbType.Double, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390128), System.Data.DataRowVersion.Current, false, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285390137), System.Data.OleDb.OleDbType.Double, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390137), System.Data.DataRowVersion.Current, false, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285390159), System.Data.OleDb.OleDbType.Double, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390159), System.Data.DataRowVersion.Current, false, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285336175), System.Data.OleDb.OleDbType.Double, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285336175), System.Data.DataRowVersion.Current, false, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285390175), System.Data.OleDb.OleDbType.Double, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390175), System.Data.DataRowVersion.Current, false, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285390190), System.Data.OleDb.OleDbType.Double, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390190), System.Data.DataRowVersion.Current, false, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285351892), System.Data.OleDb.OleDbType.LongVarWChar, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285351892), System.Data.DataRowVersion.Current, false, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285390201), System.Data.OleDb.OleDbType.Double, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390201), System.Data.DataRowVersion.Current, false, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285390214), System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390214), System.Data.DataRowVersion.Current, false, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285452345), System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390007), System.Data.DataRowVersion.Original, false, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285452354), System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390023), System.Data.DataRowVersion.Original, true, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285452389), System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390023), System.Data.DataRowVersion.Original, false, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285396392), System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285330263), System.Data.DataRowVersion.Original, true, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285396429), System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285330263), System.Data.DataRowVersion.Original, false, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285452426), System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285335212), System.Data.DataRowVersion.Original, true, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285452461), System.Data.OleDb.OleDbType.VarWChar, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285335212), System.Data.DataRowVersion.Original, false, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285452466), System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285334652), System.Data.DataRowVersion.Original, true, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285452507), System.Data.OleDb.OleDbType.Date, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285334652), System.Data.DataRowVersion.Original, false, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285452542), System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390035), System.Data.DataRowVersion.Original, true, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285452555), System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390035), System.Data.DataRowVersion.Original, false, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285452562), System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390049), System.Data.DataRowVersion.Original, true, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285452607), System.Data.OleDb.OleDbType.Date, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390049), System.Data.DataRowVersion.Original, false, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285452614), System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390071), System.Data.DataRowVersion.Original, true, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285452656), System.Data.OleDb.OleDbType.Double, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390071), System.Data.DataRowVersion.Original, false, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285452660), System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390082), System.Data.DataRowVersion.Original, true, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285452689), System.Data.OleDb.OleDbType.Double, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390082), System.Data.DataRowVersion.Original, false, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285452728), System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390128), System.Data.DataRowVersion.Original, true, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285452768), System.Data.OleDb.OleDbType.Double, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390128), System.Data.DataRowVersion.Original, false, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285452770), System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390137), System.Data.DataRowVersion.Original, true, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285451791), System.Data.OleDb.OleDbType.Double, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390137), System.Data.DataRowVersion.Original, false, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285451798), System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390159), System.Data.DataRowVersion.Original, true, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285451837), System.Data.OleDb.OleDbType.Double, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390159), System.Data.DataRowVersion.Original, false, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285451846), System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285336175), System.Data.DataRowVersion.Original, true, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285451860), System.Data.OleDb.OleDbType.Double, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285336175), System.Data.DataRowVersion.Original, false, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285451900), System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390175), System.Data.DataRowVersion.Original, true, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285451906), System.Data.OleDb.OleDbType.Double, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390175), System.Data.DataRowVersion.Original, false, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285451946), System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390190), System.Data.DataRowVersion.Original, true, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285451956), System.Data.OleDb.OleDbType.Double, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390190), System.Data.DataRowVersion.Original, false, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285451992), System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390201), System.Data.DataRowVersion.Original, true, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285452028), System.Data.OleDb.OleDbType.Double, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390201), System.Data.DataRowVersion.Original, false, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285452058), System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390214), System.Data.DataRowVersion.Original, true, null));
        this.m_adapter.UpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter(ResourceStrings.ResolveString(-1285452070), System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285390214), System.Data.DataRowVersion.Original, false, null));
    }
    
    [global::System.Diagnostics.DebuggerNonUserCode()]
    private void InitConnection() {
        this.m_connection = new System.Data.OleDb.OleDbConnection();
        this.m_connection.ConnectionString = global::Publishing.Properties.Settings.Default.publishingConnectionString1;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCode()]
    private void InitCommandCollection() {
        this.m_commandCollection = new System.Data.OleDb.OleDbCommand[1];
        this.m_commandCollection[0] = new System.Data.OleDb.OleDbCommand();
        this.m_commandCollection[0].Connection = this.GetConnection();
        this.m_commandCollection[0].CommandText = ResourceStrings.ResolveString(-1285450688);
        this.m_commandCollection[0].CommandType = System.Data.CommandType.Text;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
    public int Fill10(global::Publishing.PublishingDataSet.InvoiceTable dataTable) {
        this.Adapter.SelectCommand = this.GetCommands()[0];
        if ((this.GetClearBeforeFill() == true)) {
            dataTable.Clear();
        }
        int returnValue = this.Adapter.Fill(dataTable);
        return returnValue;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
    public global::Publishing.PublishingDataSet.InvoiceTable GetData() {
        this.Adapter.SelectCommand = this.GetCommands()[0];
        global::Publishing.PublishingDataSet.InvoiceTable dataTable = new global::Publishing.PublishingDataSet.InvoiceTable();
        this.Adapter.Fill(dataTable);
        return dataTable;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
    public int UpdateTable(global::Publishing.PublishingDataSet.InvoiceTable dataTable) {
        return this.Adapter.Update(dataTable);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
    public int UpdateDataSet(global::Publishing.PublishingDataSet dataSet) {
        return this.Adapter.Update(dataSet, ResourceStrings.ResolveString(-1285389990));
    }
    
    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
    public int UpdateRow(global::System.Data.DataRow dataRow) {
        return this.Adapter.Update(new System.Data.DataRow[] {
                    dataRow});
    }
    
    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
    public int UpdateRows(global::System.Data.DataRow[] dataRows) {
        return this.Adapter.Update(dataRows);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
    public int Delete(int Original_ID, global::System.Nullable<int> Original_EventID, global::System.Nullable<int> Original_ApartmentID, string Original_TenantName, global::System.Nullable<global::System.DateTime> Original_DateOccurred, global::System.Nullable<int> Original_EventCategoryID, global::System.Nullable<global::System.DateTime> Original_DateSpanEnds, global::System.Nullable<double> Original_ExpenseAmount, global::System.Nullable<double> Original_VariableRate, global::System.Nullable<double> Original_ChargeAmount, global::System.Nullable<double> Original_AdditionalChargeAmount, global::System.Nullable<double> Original_CheckAmount, global::System.Nullable<double> Original_AdditionalCheckAmount, global::System.Nullable<double> Original_PaymentAmount, global::System.Nullable<double> Original_BalanceAmount, global::System.Nullable<double> Original_GLAccountID, global::System.Nullable<int> Original_BatchID) {
        this.Adapter.DeleteCommand.Parameters[0].Value = ((int)(Original_ID));
        if ((Original_EventID.HasValue == true)) {
            this.Adapter.DeleteCommand.Parameters[1].Value = ((object)(0));
            this.Adapter.DeleteCommand.Parameters[2].Value = ((object)(Original_EventID.Value));
        }
        else {
            this.Adapter.DeleteCommand.Parameters[1].Value = ((object)(1));
            this.Adapter.DeleteCommand.Parameters[2].Value = global::System.DBNull.Value;
        }
        if ((Original_ApartmentID.HasValue == true)) {
            this.Adapter.DeleteCommand.Parameters[3].Value = ((object)(0));
            this.Adapter.DeleteCommand.Parameters[4].Value = ((object)(Original_ApartmentID.Value));
        }
        else {
            this.Adapter.DeleteCommand.Parameters[3].Value = ((object)(1));
            this.Adapter.DeleteCommand.Parameters[4].Value = global::System.DBNull.Value;
        }
        if ((Original_TenantName == null)) {
            this.Adapter.DeleteCommand.Parameters[5].Value = ((object)(1));
            this.Adapter.DeleteCommand.Parameters[6].Value = global::System.DBNull.Value;
        }
        else {
            this.Adapter.DeleteCommand.Parameters[5].Value = ((object)(0));
            this.Adapter.DeleteCommand.Parameters[6].Value = ((string)(Original_TenantName));
        }
        if ((Original_DateOccurred.HasValue == true)) {
            this.Adapter.DeleteCommand.Parameters[7].Value = ((object)(0));
            this.Adapter.DeleteCommand.Parameters[8].Value = ((object)(Original_DateOccurred.Value));
        }
        else {
            this.Adapter.DeleteCommand.Parameters[7].Value = ((object)(1));
            this.Adapter.DeleteCommand.Parameters[8].Value = global::System.DBNull.Value;
        }
        if ((Original_EventCategoryID.HasValue == true)) {
            this.Adapter.DeleteCommand.Parameters[9].Value = ((object)(0));
            this.Adapter.DeleteCommand.Parameters[10].Value = ((object)(Original_EventCategoryID.Value));
        }
        else {
            this.Adapter.DeleteCommand.Parameters[9].Value = ((object)(1));
            this.Adapter.DeleteCommand.Parameters[10].Value = global::System.DBNull.Value;
        }
        if ((Original_DateSpanEnds.HasValue == true)) {
            this.Adapter.DeleteCommand.Parameters[11].Value = ((object)(0));
            this.Adapter.DeleteCommand.Parameters[12].Value = ((object)(Original_DateSpanEnds.Value));
        }
        else {
            this.Adapter.DeleteCommand.Parameters[11].Value = ((object)(1));
            this.Adapter.DeleteCommand.Parameters[12].Value = global::System.DBNull.Value;
        }
        if ((Original_ExpenseAmount.HasValue == true)) {
            this.Adapter.DeleteCommand.Parameters[13].Value = ((object)(0));
            this.Adapter.DeleteCommand.Parameters[14].Value = ((object)(Original_ExpenseAmount.Value));
        }
        else {
            this.Adapter.DeleteCommand.Parameters[13].Value = ((object)(1));
            this.Adapter.DeleteCommand.Parameters[14].Value = global::System.DBNull.Value;
        }
        if ((Original_VariableRate.HasValue == true)) {
            this.Adapter.DeleteCommand.Parameters[15].Value = ((object)(0));
            this.Adapter.DeleteCommand.Parameters[16].Value = ((object)(Original_VariableRate.Value));
        }
        else {
            this.Adapter.DeleteCommand.Parameters[15].Value = ((object)(1));
            this.Adapter.DeleteCommand.Parameters[16].Value = global::System.DBNull.Value;
        }
        if ((Original_ChargeAmount.HasValue == true)) {
            this.Adapter.DeleteCommand.Parameters[17].Value = ((object)(0));
            this.Adapter.DeleteCommand.Parameters[18].Value = ((object)(Original_ChargeAmount.Value));
        }
        else {
            this.Adapter.DeleteCommand.Parameters[17].Value = ((object)(1));
            this.Adapter.DeleteCommand.Parameters[18].Value = global::System.DBNull.Value;
        }
        if ((Original_AdditionalChargeAmount.HasValue == true)) {
            this.Adapter.DeleteCommand.Parameters[19].Value = ((object)(0));
            this.Adapter.DeleteCommand.Parameters[20].Value = ((object)(Original_AdditionalChargeAmount.Value));
        }
        else {
            this.Adapter.DeleteCommand.Parameters[19].Value = ((object)(1));
            this.Adapter.DeleteCommand.Parameters[20].Value = global::System.DBNull.Value;
        }
        if ((Original_CheckAmount.HasValue == true)) {
            this.Adapter.DeleteCommand.Parameters[21].Value = ((object)(0));
            this.Adapter.DeleteCommand.Parameters[22].Value = ((object)(Original_CheckAmount.Value));
        }
        else {
            this.Adapter.DeleteCommand.Parameters[21].Value = ((object)(1));
            this.Adapter.DeleteCommand.Parameters[22].Value = global::System.DBNull.Value;
        }
        if ((Original_AdditionalCheckAmount.HasValue == true)) {
            this.Adapter.DeleteCommand.Parameters[23].Value = ((object)(0));
            this.Adapter.DeleteCommand.Parameters[24].Value = ((object)(Original_AdditionalCheckAmount.Value));
        }
        else {
            this.Adapter.DeleteCommand.Parameters[23].Value = ((object)(1));
            this.Adapter.DeleteCommand.Parameters[24].Value = global::System.DBNull.Value;
        }
        if ((Original_PaymentAmount.HasValue == true)) {
            this.Adapter.DeleteCommand.Parameters[25].Value = ((object)(0));
            this.Adapter.DeleteCommand.Parameters[26].Value = ((object)(Original_PaymentAmount.Value));
        }
        else {
            this.Adapter.DeleteCommand.Parameters[25].Value = ((object)(1));
            this.Adapter.DeleteCommand.Parameters[26].Value = global::System.DBNull.Value;
        }
        if ((Original_BalanceAmount.HasValue == true)) {
            this.Adapter.DeleteCommand.Parameters[27].Value = ((object)(0));
            this.Adapter.DeleteCommand.Parameters[28].Value = ((object)(Original_BalanceAmount.Value));
        }
        else {
            this.Adapter.DeleteCommand.Parameters[27].Value = ((object)(1));
            this.Adapter.DeleteCommand.Parameters[28].Value = global::System.DBNull.Value;
        }
        if ((Original_GLAccountID.HasValue == true)) {
            this.Adapter.DeleteCommand.Parameters[29].Value = ((object)(0));
            this.Adapter.DeleteCommand.Parameters[30].Value = ((object)(Original_GLAccountID.Value));
        }
        else {
            this.Adapter.DeleteCommand.Parameters[29].Value = ((object)(1));
            this.Adapter.DeleteCommand.Parameters[30].Value = global::System.DBNull.Value;
        }
        if ((Original_BatchID.HasValue == true)) {
            this.Adapter.DeleteCommand.Parameters[31].Value = ((object)(0));
            this.Adapter.DeleteCommand.Parameters[32].Value = ((object)(Original_BatchID.Value));
        }
        else {
            this.Adapter.DeleteCommand.Parameters[31].Value = ((object)(1));
            this.Adapter.DeleteCommand.Parameters[32].Value = global::System.DBNull.Value;
        }
        System.Data.ConnectionState previousConnectionState = this.Adapter.DeleteCommand.Connection.State;
        if (((this.Adapter.DeleteCommand.Connection.State & System.Data.ConnectionState.Open) 
                    != System.Data.ConnectionState.Open)) {
            this.Adapter.DeleteCommand.Connection.Open();
        }
        int returnValue;
        try {
            returnValue = this.Adapter.DeleteCommand.ExecuteNonQuery();
        }
        finally {
            if ((previousConnectionState == System.Data.ConnectionState.Closed)) {
                this.Adapter.DeleteCommand.Connection.Close();
            }
        }
        return returnValue;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
    public int Insert(global::System.Nullable<int> EventID, global::System.Nullable<int> ApartmentID, string TenantName, global::System.Nullable<System.DateTime> DateOccurred, global::System.Nullable<int> EventCategoryID, global::System.Nullable<System.DateTime> DateSpanEnds, global::System.Nullable<double> ExpenseAmount, global::System.Nullable<double> VariableRate, global::System.Nullable<double> ChargeAmount, global::System.Nullable<double> AdditionalChargeAmount, global::System.Nullable<double> CheckAmount, global::System.Nullable<double> AdditionalCheckAmount, global::System.Nullable<double> PaymentAmount, global::System.Nullable<double> BalanceAmount, string Note, global::System.Nullable<double> GLAccountID, global::System.Nullable<int> BatchID) {
        if ((EventID.HasValue == true)) {
            this.Adapter.InsertCommand.Parameters[0].Value = ((int)(EventID.Value));
        }
        else {
            this.Adapter.InsertCommand.Parameters[0].Value = global::System.DBNull.Value;
        }
        if ((ApartmentID.HasValue == true)) {
            this.Adapter.InsertCommand.Parameters[1].Value = ((int)(ApartmentID.Value));
        }
        else {
            this.Adapter.InsertCommand.Parameters[1].Value = global::System.DBNull.Value;
        }
        if ((TenantName == null)) {
            this.Adapter.InsertCommand.Parameters[2].Value = global::System.DBNull.Value;
        }
        else {
            this.Adapter.InsertCommand.Parameters[2].Value = ((string)(TenantName));
        }
        if ((DateOccurred.HasValue == true)) {
            this.Adapter.InsertCommand.Parameters[3].Value = ((System.DateTime)(DateOccurred.Value));
        }
        else {
            this.Adapter.InsertCommand.Parameters[3].Value = global::System.DBNull.Value;
        }
        if ((EventCategoryID.HasValue == true)) {
            this.Adapter.InsertCommand.Parameters[4].Value = ((int)(EventCategoryID.Value));
        }
        else {
            this.Adapter.InsertCommand.Parameters[4].Value = global::System.DBNull.Value;
        }
        if ((DateSpanEnds.HasValue == true)) {
            this.Adapter.InsertCommand.Parameters[5].Value = ((System.DateTime)(DateSpanEnds.Value));
        }
        else {
            this.Adapter.InsertCommand.Parameters[5].Value = global::System.DBNull.Value;
        }
        if ((ExpenseAmount.HasValue == true)) {
            this.Adapter.InsertCommand.Parameters[6].Value = ((double)(ExpenseAmount.Value));
        }
        else {
            this.Adapter.InsertCommand.Parameters[6].Value = global::System.DBNull.Value;
        }
        if ((VariableRate.HasValue == true)) {
            this.Adapter.InsertCommand.Parameters[7].Value = ((double)(VariableRate.Value));
        }
        else {
            this.Adapter.InsertCommand.Parameters[7].Value = global::System.DBNull.Value;
        }
        if ((ChargeAmount.HasValue == true)) {
            this.Adapter.InsertCommand.Parameters[8].Value = ((double)(ChargeAmount.Value));
        }
        else {
            this.Adapter.InsertCommand.Parameters[8].Value = global::System.DBNull.Value;
        }
        if ((AdditionalChargeAmount.HasValue == true)) {
            this.Adapter.InsertCommand.Parameters[9].Value = ((double)(AdditionalChargeAmount.Value));
        }
        else {
            this.Adapter.InsertCommand.Parameters[9].Value = global::System.DBNull.Value;
        }
        if ((CheckAmount.HasValue == true)) {
            this.Adapter.InsertCommand.Parameters[10].Value = ((double)(CheckAmount.Value));
        }
        else {
            this.Adapter.InsertCommand.Parameters[10].Value = global::System.DBNull.Value;
        }
        if ((AdditionalCheckAmount.HasValue == true)) {
            this.Adapter.InsertCommand.Parameters[11].Value = ((double)(AdditionalCheckAmount.Value));
        }
        else {
            this.Adapter.InsertCommand.Parameters[11].Value = global::System.DBNull.Value;
        }
        if ((PaymentAmount.HasValue == true)) {
            this.Adapter.InsertCommand.Parameters[12].Value = ((double)(PaymentAmount.Value));
        }
        else {
            this.Adapter.InsertCommand.Parameters[12].Value = global::System.DBNull.Value;
        }
        if ((BalanceAmount.HasValue == true)) {
            this.Adapter.InsertCommand.Parameters[13].Value = ((double)(BalanceAmount.Value));
        }
        else {
            this.Adapter.InsertCommand.Parameters[13].Value = global::System.DBNull.Value;
        }
        if ((Note == null)) {
            this.Adapter.InsertCommand.Parameters[14].Value = global::System.DBNull.Value;
        }
        else {
            this.Adapter.InsertCommand.Parameters[14].Value = ((string)(Note));
        }
        if ((GLAccountID.HasValue == true)) {
            this.Adapter.InsertCommand.Parameters[15].Value = ((double)(GLAccountID.Value));
        }
        else {
            this.Adapter.InsertCommand.Parameters[15].Value = global::System.DBNull.Value;
        }
        if ((BatchID.HasValue == true)) {
            this.Adapter.InsertCommand.Parameters[16].Value = ((int)(BatchID.Value));
        }
        else {
            this.Adapter.InsertCommand.Parameters[16].Value = global::System.DBNull.Value;
        }
        System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
        if (((this.Adapter.InsertCommand.Connection.State & System.Data.ConnectionState.Open) 
                    != System.Data.ConnectionState.Open)) {
            this.Adapter.InsertCommand.Connection.Open();
        }
        int returnValue;
        try {
            returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
        }
        finally {
            if ((previousConnectionState == System.Data.ConnectionState.Closed)) {
                this.Adapter.InsertCommand.Connection.Close();
            }
        }
        return returnValue;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
    public int Update11(global::System.Nullable<int> EventID, global::System.Nullable<int> ApartmentID, string TenantName, global::System.Nullable<System.DateTime> DateOccurred, global::System.Nullable<int> EventCategoryID, global::System.Nullable<System.DateTime> DateSpanEnds, global::System.Nullable<double> ExpenseAmount, global::System.Nullable<double> VariableRate, global::System.Nullable<double> ChargeAmount, global::System.Nullable<double> AdditionalChargeAmount, global::System.Nullable<double> CheckAmount, global::System.Nullable<double> AdditionalCheckAmount, global::System.Nullable<double> PaymentAmount, global::System.Nullable<double> BalanceAmount, string Note, global::System.Nullable<double> GLAccountID, global::System.Nullable<int> BatchID, int Original_ID, global::System.Nullable<int> Original_EventID, global::System.Nullable<int> Original_ApartmentID, string Original_TenantName, global::System.Nullable<System.DateTime> Original_DateOccurred, global::System.Nullable<int> Original_EventCategoryID, global::System.Nullable<System.DateTime> Original_DateSpanEnds, global::System.Nullable<double> Original_ExpenseAmount, global::System.Nullable<double> Original_VariableRate, global::System.Nullable<double> Original_ChargeAmount, global::System.Nullable<double> Original_AdditionalChargeAmount, global::System.Nullable<double> Original_CheckAmount, global::System.Nullable<double> Original_AdditionalCheckAmount, global::System.Nullable<double> Original_PaymentAmount, global::System.Nullable<double> Original_BalanceAmount, global::System.Nullable<double> Original_GLAccountID, global::System.Nullable<int> Original_BatchID) {
        if ((EventID.HasValue == true)) {
            this.Adapter.UpdateCommand.Parameters[0].Value = ((int)(EventID.Value));
        }
        else {
            this.Adapter.UpdateCommand.Parameters[0].Value = global::System.DBNull.Value;
        }
        if ((ApartmentID.HasValue == true)) {
            this.Adapter.UpdateCommand.Parameters[1].Value = ((int)(ApartmentID.Value));
        }
        else {
            this.Adapter.UpdateCommand.Parameters[1].Value = global::System.DBNull.Value;
        }
        if ((TenantName == null)) {
            this.Adapter.UpdateCommand.Parameters[2].Value = global::System.DBNull.Value;
        }
        else {
            this.Adapter.UpdateCommand.Parameters[2].Value = ((string)(TenantName));
        }
        if ((DateOccurred.HasValue == true)) {
            this.Adapter.UpdateCommand.Parameters[3].Value = ((System.DateTime)(DateOccurred.Value));
        }
        else {
            this.Adapter.UpdateCommand.Parameters[3].Value = global::System.DBNull.Value;
        }
        if ((EventCategoryID.HasValue == true)) {
            this.Adapter.UpdateCommand.Parameters[4].Value = ((int)(EventCategoryID.Value));
        }
        else {
            this.Adapter.UpdateCommand.Parameters[4].Value = global::System.DBNull.Value;
        }
        if ((DateSpanEnds.HasValue == true)) {
            this.Adapter.UpdateCommand.Parameters[5].Value = ((System.DateTime)(DateSpanEnds.Value));
        }
        else {
            this.Adapter.UpdateCommand.Parameters[5].Value = global::System.DBNull.Value;
        }
        if ((ExpenseAmount.HasValue == true)) {
            this.Adapter.UpdateCommand.Parameters[6].Value = ((double)(ExpenseAmount.Value));
        }
        else {
            this.Adapter.UpdateCommand.Parameters[6].Value = global::System.DBNull.Value;
        }
        if ((VariableRate.HasValue == true)) {
            this.Adapter.UpdateCommand.Parameters[7].Value = ((double)(VariableRate.Value));
        }
        else {
            this.Adapter.UpdateCommand.Parameters[7].Value = global::System.DBNull.Value;
        }
        if ((ChargeAmount.HasValue == true)) {
            this.Adapter.UpdateCommand.Parameters[8].Value = ((double)(ChargeAmount.Value));
        }
        else {
            this.Adapter.UpdateCommand.Parameters[8].Value = global::System.DBNull.Value;
        }
        if ((AdditionalChargeAmount.HasValue == true)) {
            this.Adapter.UpdateCommand.Parameters[9].Value = ((double)(AdditionalChargeAmount.Value));
        }
        else {
            this.Adapter.UpdateCommand.Parameters[9].Value = global::System.DBNull.Value;
        }
        if ((CheckAmount.HasValue == true)) {
            this.Adapter.UpdateCommand.Parameters[10].Value = ((double)(CheckAmount.Value));
        }
        else {
            this.Adapter.UpdateCommand.Parameters[10].Value = global::System.DBNull.Value;
        }
        if ((AdditionalCheckAmount.HasValue == true)) {
            this.Adapter.UpdateCommand.Parameters[11].Value = ((double)(AdditionalCheckAmount.Value));
        }
        else {
            this.Adapter.UpdateCommand.Parameters[11].Value = global::System.DBNull.Value;
        }
        if ((PaymentAmount.HasValue == true)) {
            this.Adapter.UpdateCommand.Parameters[12].Value = ((double)(PaymentAmount.Value));
        }
        else {
            this.Adapter.UpdateCommand.Parameters[12].Value = global::System.DBNull.Value;
        }
        if ((BalanceAmount.HasValue == true)) {
            this.Adapter.UpdateCommand.Parameters[13].Value = ((double)(BalanceAmount.Value));
        }
        else {
            this.Adapter.UpdateCommand.Parameters[13].Value = global::System.DBNull.Value;
        }
        if ((Note == null)) {
            this.Adapter.UpdateCommand.Parameters[14].Value = global::System.DBNull.Value;
        }
        else {
            this.Adapter.UpdateCommand.Parameters[14].Value = ((string)(Note));
        }
        if ((GLAccountID.HasValue == true)) {
            this.Adapter.UpdateCommand.Parameters[15].Value = ((double)(GLAccountID.Value));
        }
        else {
            this.Adapter.UpdateCommand.Parameters[15].Value = global::System.DBNull.Value;
        }
        if ((BatchID.HasValue == true)) {
            this.Adapter.UpdateCommand.Parameters[16].Value = ((int)(BatchID.Value));
        }
        else {
            this.Adapter.UpdateCommand.Parameters[16].Value = global::System.DBNull.Value;
        }
        this.Adapter.UpdateCommand.Parameters[17].Value = ((int)(Original_ID));
        if ((Original_EventID.HasValue == true)) {
            this.Adapter.UpdateCommand.Parameters[18].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[19].Value = ((object)(Original_EventID.Value));
        }
        else {
            this.Adapter.UpdateCommand.Parameters[18].Value = ((object)(1));
            this.Adapter.UpdateCommand.Parameters[19].Value = global::System.DBNull.Value;
        }
        if ((Original_ApartmentID.HasValue == true)) {
            this.Adapter.UpdateCommand.Parameters[20].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[21].Value = ((object)(Original_ApartmentID.Value));
        }
        else {
            this.Adapter.UpdateCommand.Parameters[20].Value = ((object)(1));
            this.Adapter.UpdateCommand.Parameters[21].Value = global::System.DBNull.Value;
        }
        if ((Original_TenantName == null)) {
            this.Adapter.UpdateCommand.Parameters[22].Value = ((object)(1));
            this.Adapter.UpdateCommand.Parameters[23].Value = global::System.DBNull.Value;
        }
        else {
            this.Adapter.UpdateCommand.Parameters[22].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[23].Value = ((string)(Original_TenantName));
        }
        if ((Original_DateOccurred.HasValue == true)) {
            this.Adapter.UpdateCommand.Parameters[24].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[25].Value = ((object)(Original_DateOccurred.Value));
        }
        else {
            this.Adapter.UpdateCommand.Parameters[24].Value = ((object)(1));
            this.Adapter.UpdateCommand.Parameters[25].Value = global::System.DBNull.Value;
        }
        if ((Original_EventCategoryID.HasValue == true)) {
            this.Adapter.UpdateCommand.Parameters[26].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[27].Value = ((object)(Original_EventCategoryID.Value));
        }
        else {
            this.Adapter.UpdateCommand.Parameters[26].Value = ((object)(1));
            this.Adapter.UpdateCommand.Parameters[27].Value = global::System.DBNull.Value;
        }
        if ((Original_DateSpanEnds.HasValue == true)) {
            this.Adapter.UpdateCommand.Parameters[28].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[29].Value = ((object)(Original_DateSpanEnds.Value));
        }
        else {
            this.Adapter.UpdateCommand.Parameters[28].Value = ((object)(1));
            this.Adapter.UpdateCommand.Parameters[29].Value = global::System.DBNull.Value;
        }
        if ((Original_ExpenseAmount.HasValue == true)) {
            this.Adapter.UpdateCommand.Parameters[30].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[31].Value = ((object)(Original_ExpenseAmount.Value));
        }
        else {
            this.Adapter.UpdateCommand.Parameters[30].Value = ((object)(1));
            this.Adapter.UpdateCommand.Parameters[31].Value = global::System.DBNull.Value;
        }
        if ((Original_VariableRate.HasValue == true)) {
            this.Adapter.UpdateCommand.Parameters[32].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[33].Value = ((object)(Original_VariableRate.Value));
        }
        else {
            this.Adapter.UpdateCommand.Parameters[32].Value = ((object)(1));
            this.Adapter.UpdateCommand.Parameters[33].Value = global::System.DBNull.Value;
        }
        if ((Original_ChargeAmount.HasValue == true)) {
            this.Adapter.UpdateCommand.Parameters[34].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[35].Value = ((object)(Original_ChargeAmount.Value));
        }
        else {
            this.Adapter.UpdateCommand.Parameters[34].Value = ((object)(1));
            this.Adapter.UpdateCommand.Parameters[35].Value = global::System.DBNull.Value;
        }
        if ((Original_AdditionalChargeAmount.HasValue == true)) {
            this.Adapter.UpdateCommand.Parameters[36].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[37].Value = ((object)(Original_AdditionalChargeAmount.Value));
        }
        else {
            this.Adapter.UpdateCommand.Parameters[36].Value = ((object)(1));
            this.Adapter.UpdateCommand.Parameters[37].Value = global::System.DBNull.Value;
        }
        if ((Original_CheckAmount.HasValue == true)) {
            this.Adapter.UpdateCommand.Parameters[38].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[39].Value = ((object)(Original_CheckAmount.Value));
        }
        else {
            this.Adapter.UpdateCommand.Parameters[38].Value = ((object)(1));
            this.Adapter.UpdateCommand.Parameters[39].Value = global::System.DBNull.Value;
        }
        if ((Original_AdditionalCheckAmount.HasValue == true)) {
            this.Adapter.UpdateCommand.Parameters[40].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[41].Value = ((object)(Original_AdditionalCheckAmount.Value));
        }
        else {
            this.Adapter.UpdateCommand.Parameters[40].Value = ((object)(1));
            this.Adapter.UpdateCommand.Parameters[41].Value = global::System.DBNull.Value;
        }
        if ((Original_PaymentAmount.HasValue == true)) {
            this.Adapter.UpdateCommand.Parameters[42].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[43].Value = ((object)(Original_PaymentAmount.Value));
        }
        else {
            this.Adapter.UpdateCommand.Parameters[42].Value = ((object)(1));
            this.Adapter.UpdateCommand.Parameters[43].Value = global::System.DBNull.Value;
        }
        if ((Original_BalanceAmount.HasValue == true)) {
            this.Adapter.UpdateCommand.Parameters[44].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[45].Value = ((object)(Original_BalanceAmount.Value));
        }
        else {
            this.Adapter.UpdateCommand.Parameters[44].Value = ((object)(1));
            this.Adapter.UpdateCommand.Parameters[45].Value = global::System.DBNull.Value;
        }
        if ((Original_GLAccountID.HasValue == true)) {
            this.Adapter.UpdateCommand.Parameters[46].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[47].Value = ((object)(Original_GLAccountID.Value));
        }
        else {
            this.Adapter.UpdateCommand.Parameters[46].Value = ((object)(1));
            this.Adapter.UpdateCommand.Parameters[47].Value = global::System.DBNull.Value;
        }
        if ((Original_BatchID.HasValue == true)) {
            this.Adapter.UpdateCommand.Parameters[48].Value = ((object)(0));
            this.Adapter.UpdateCommand.Parameters[49].Value = ((object)(Original_BatchID.Value));
        }
        else {
            this.Adapter.UpdateCommand.Parameters[48].Value = ((object)(1));
            this.Adapter.UpdateCommand.Parameters[49].Value = global::System.DBNull.Value;
        }
        System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
        if (((this.Adapter.UpdateCommand.Connection.State & System.Data.ConnectionState.Open) 
                    != System.Data.ConnectionState.Open)) {
            this.Adapter.UpdateCommand.Connection.Open();
        }
        int returnValue;
        try {
            returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
        }
        finally {
            if ((previousConnectionState == System.Data.ConnectionState.Closed)) {
                this.Adapter.UpdateCommand.Connection.Close();
            }
        }
        return returnValue;
    }
}
