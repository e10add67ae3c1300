using System;
/// <summary>
///Represents the connection and commands used to retrieve and save data.
///</summary>
[global::System.ComponentModel.DesignerCategoryAttribute("code")]
[global::System.ComponentModel.ToolboxItem(true)]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
[global::System.ComponentModel.DataObjectAttribute(true)]
[global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
    ", Version=8.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
public sealed class ImportMapTableAdapter3 : global::System.ComponentModel.Component {
    private global::System.Data.OleDb.OleDbDataAdapter _adapter;

    private global::System.Data.OleDb.OleDbConnection _connection;

    private global::System.Data.OleDb.OleDbCommand[] _commandCollection;

    private bool _clearBeforeFill;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ImportMapTableAdapter3() {
        this.SetClearBeforeFill(true);
    }

    private global::System.Data.OleDb.OleDbDataAdapter GetAdapter() {
        if ((this._adapter == null)) {
            this.InitAdapter();
        }
        return this._adapter;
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
        this._adapter = new global::System.Data.OleDb.OleDbDataAdapter();
        global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
        tableMapping.SourceTable = global::ResourceStrings.ResolveString(-1285303456);
        tableMapping.DataSetTable = global::ResourceStrings.ResolveString(-1285304886);
        tableMapping.ColumnMappings.Add(global::ResourceStrings.ResolveString(-1285304904), global::ResourceStrings.ResolveString(-1285304904));
        tableMapping.ColumnMappings.Add(global::ResourceStrings.ResolveString(-1285304913), global::ResourceStrings.ResolveString(-1285304913));
        tableMapping.ColumnMappings.Add(global::ResourceStrings.ResolveString(-1285304959), global::ResourceStrings.ResolveString(-1285304959));
        tableMapping.ColumnMappings.Add(global::ResourceStrings.ResolveString(-1285304968), global::ResourceStrings.ResolveString(-1285304968));
        tableMapping.ColumnMappings.Add(global::ResourceStrings.ResolveString(-1285305008), global::ResourceStrings.ResolveString(-1285305008));
        tableMapping.ColumnMappings.Add(global::ResourceStrings.ResolveString(-1285305017), global::ResourceStrings.ResolveString(-1285305017));
        tableMapping.ColumnMappings.Add(global::ResourceStrings.ResolveString(-1285305029), global::ResourceStrings.ResolveString(-1285305029));
        tableMapping.ColumnMappings.Add(global::ResourceStrings.ResolveString(-1285305070), global::ResourceStrings.ResolveString(-1285305070));
        tableMapping.ColumnMappings.Add(global::ResourceStrings.ResolveString(-1285305088), global::ResourceStrings.ResolveString(-1285305088));
        tableMapping.ColumnMappings.Add(global::ResourceStrings.ResolveString(-1285305097), global::ResourceStrings.ResolveString(-1285305097));
        tableMapping.ColumnMappings.Add(global::ResourceStrings.ResolveString(-1285305113), global::ResourceStrings.ResolveString(-1285305113));
        this._adapter.TableMappings.Add(tableMapping);
        this._adapter.DeleteCommand = new global::System.Data.OleDb.OleDbCommand();
        this._adapter.DeleteCommand.Connection = this.GetConnection();
        this._adapter.DeleteCommand.CommandText = global::ResourceStrings.ResolveString(-1285296789);
        this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
        this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(global::ResourceStrings.ResolveString(-1285296528), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, global::ResourceStrings.ResolveString(-1285304904), global::System.Data.DataRowVersion.Original, false, null));
        this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(global::ResourceStrings.ResolveString(-1285296530), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, global::ResourceStrings.ResolveString(-1285304913), global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(global::ResourceStrings.ResolveString(-1285296567), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, global::ResourceStrings.ResolveString(-1285304913), global::System.Data.DataRowVersion.Original, false, null));
        this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(global::ResourceStrings.ResolveString(-1285296598), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, global::ResourceStrings.ResolveString(-1285304959), global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(global::ResourceStrings.ResolveString(-1285296630), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, global::ResourceStrings.ResolveString(-1285304959), global::System.Data.DataRowVersion.Original, false, null));
        this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(global::ResourceStrings.ResolveString(-1285297688), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, global::ResourceStrings.ResolveString(-1285304968), global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(global::ResourceStrings.ResolveString(-1285297719), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, global::ResourceStrings.ResolveString(-1285304968), global::System.Data.DataRowVersion.Original, false, null));
        this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(global::ResourceStrings.ResolveString(-1285297752), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, global::ResourceStrings.ResolveString(-1285305008), global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(global::ResourceStrings.ResolveString(-1285297792), global::System.Data.OleDb.OleDbType.Double, 0, global::System.Data.ParameterDirection.Input, 0, 0, global::ResourceStrings.ResolveString(-1285305008), global::System.Data.DataRowVersion.Original, false, null));
        this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(global::ResourceStrings.ResolveString(-1285297794), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, global::ResourceStrings.ResolveString(-1285305017), global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(global::ResourceStrings.ResolveString(-1285297829), global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, global::ResourceStrings.ResolveString(-1285305017), global::System.Data.DataRowVersion.Original, false, null));
        this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(global::ResourceStrings.ResolveString(-1285297866), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, global::ResourceStrings.ResolveString(-1285305029), global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(global::ResourceStrings.ResolveString(-1285297898), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, global::ResourceStrings.ResolveString(-1285305029), global::System.Data.DataRowVersion.Original, false, null));
        this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(global::ResourceStrings.ResolveString(-1285297932), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, global::ResourceStrings.ResolveString(-1285305070), global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(global::ResourceStrings.ResolveString(-1285297965), global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, global::ResourceStrings.ResolveString(-1285305070), global::System.Data.DataRowVersion.Original, false, null));
        this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(global::ResourceStrings.ResolveString(-1285297976), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, global::ResourceStrings.ResolveString(-1285305088), global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(global::ResourceStrings.ResolveString(-1285298016), global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, global::ResourceStrings.ResolveString(-1285305088), global::System.Data.DataRowVersion.Original, false, null));
        this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(global::ResourceStrings.ResolveString(-1285298018), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, global::ResourceStrings.ResolveString(-1285305097), global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(global::ResourceStrings.ResolveString(-1285298057), global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, global::ResourceStrings.ResolveString(-1285305097), global::System.Data.DataRowVersion.Original, false, null));
        this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(global::ResourceStrings.ResolveString(-1285298066), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, global::ResourceStrings.ResolveString(-1285305113), global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(global::ResourceStrings.ResolveString(-1285298098), global::System.Data.OleDb.OleDbType.Double, 0, global::System.Data.ParameterDirection.Input, 0, 0, global::ResourceStrings.ResolveString(-1285305113), global::System.Data.DataRowVersion.Original, false, null));
        this._adapter.InsertCommand = new global::System.Data.OleDb.OleDbCommand();
        this._adapter.InsertCommand.Connection = this.GetConnection();
        this._adapter.InsertCommand.CommandText = global::ResourceStrings.ResolveString(-1285298132);
        this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
        this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(global::ResourceStrings.ResolveString(-1285304904), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, global::ResourceStrings.ResolveString(-1285304904), global::System.Data.DataRowVersion.Current, false, null));
        this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(global::ResourceStrings.ResolveString(-1285304913), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, global::ResourceStrings.ResolveString(-1285304913), global::System.Data.DataRowVersion.Current, false, null));
        this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(global::ResourceStrings.ResolveString(-1285304959), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, global::ResourceStrings.ResolveString(-1285304959), global::System.Data.DataRowVersion.Current, false, null));
        this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(global::ResourceStrings.ResolveString(-1285304968), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, global::ResourceStrings.ResolveString(-1285304968), global::System.Data.DataRowVersion.Current, false, null));
        this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(global::ResourceStrings.ResolveString(-1285305008), global::System.Data.OleDb.OleDbType.Double, 0, global::System.Data.ParameterDirection.Input, 0, 0, global::ResourceStrings.ResolveString(-1285305008), global::System.Data.DataRowVersion.Current, false, null));
        this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(global::ResourceStrings.ResolveString(-1285305017), global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, global::ResourceStrings.ResolveString(-1285305017), global::System.Data.DataRowVersion.Current, false, null));
        this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(global::ResourceStrings.ResolveString(-1285305029), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, global::ResourceStrings.ResolveString(-1285305029), global::System.Data.DataRowVersion.Current, false, null));
        this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(global::ResourceStrings.ResolveString(-1285305070), global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, global::ResourceStrings.ResolveString(-1285305070), global::System.Data.DataRowVersion.Current, false, null));
        this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(global::ResourceStrings.ResolveString(-1285305088), global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, global::ResourceStrings.ResolveString(-1285305088), global::System.Data.DataRowVersion.Current, false, null));
        this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(global::ResourceStrings.ResolveString(-1285305097), global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, global::ResourceStrings.ResolveString(-1285305097), global::System.Data.DataRowVersion.Current, false, null));
        this._adapter.InsertCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(global::ResourceStrings.ResolveString(-1285305113), global::System.Data.OleDb.OleDbType.Double, 0, global::System.Data.ParameterDirection.Input, 0, 0, global::ResourceStrings.ResolveString(-1285305113), global::System.Data.DataRowVersion.Current, false, null));
        this._adapter.UpdateCommand = new global::System.Data.OleDb.OleDbCommand();
        this._adapter.UpdateCommand.Connection = this.GetConnection();
        this._adapter.UpdateCommand.CommandText = global::ResourceStrings.ResolveString(-1285297383);
        this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(global::ResourceStrings.ResolveString(-1285304904), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, global::ResourceStrings.ResolveString(-1285304904), global::System.Data.DataRowVersion.Current, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(global::ResourceStrings.ResolveString(-1285304913), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, global::ResourceStrings.ResolveString(-1285304913), global::System.Data.DataRowVersion.Current, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(global::ResourceStrings.ResolveString(-1285304959), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, global::ResourceStrings.ResolveString(-1285304959), global::System.Data.DataRowVersion.Current, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(global::ResourceStrings.ResolveString(-1285304968), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, global::ResourceStrings.ResolveString(-1285304968), global::System.Data.DataRowVersion.Current, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(global::ResourceStrings.ResolveString(-1285305008), global::System.Data.OleDb.OleDbType.Double, 0, global::System.Data.ParameterDirection.Input, 0, 0, global::ResourceStrings.ResolveString(-1285305008), global::System.Data.DataRowVersion.Current, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(global::ResourceStrings.ResolveString(-1285305017), global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, global::ResourceStrings.ResolveString(-1285305017), global::System.Data.DataRowVersion.Current, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(global::ResourceStrings.ResolveString(-1285305029), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, global::ResourceStrings.ResolveString(-1285305029), global::System.Data.DataRowVersion.Current, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(global::ResourceStrings.ResolveString(-1285305070), global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, global::ResourceStrings.ResolveString(-1285305070), global::System.Data.DataRowVersion.Current, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(global::ResourceStrings.ResolveString(-1285305088), global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, global::ResourceStrings.ResolveString(-1285305088), global::System.Data.DataRowVersion.Current, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(global::ResourceStrings.ResolveString(-1285305097), global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, global::ResourceStrings.ResolveString(-1285305097), global::System.Data.DataRowVersion.Current, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(global::ResourceStrings.ResolveString(-1285305113), global::System.Data.OleDb.OleDbType.Double, 0, global::System.Data.ParameterDirection.Input, 0, 0, global::ResourceStrings.ResolveString(-1285305113), global::System.Data.DataRowVersion.Current, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(global::ResourceStrings.ResolveString(-1285296528), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, global::ResourceStrings.ResolveString(-1285304904), global::System.Data.DataRowVersion.Original, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(global::ResourceStrings.ResolveString(-1285296530), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, global::ResourceStrings.ResolveString(-1285304913), global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(global::ResourceStrings.ResolveString(-1285296567), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, global::ResourceStrings.ResolveString(-1285304913), global::System.Data.DataRowVersion.Original, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(global::ResourceStrings.ResolveString(-1285296598), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, global::ResourceStrings.ResolveString(-1285304959), global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(global::ResourceStrings.ResolveString(-1285296630), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, global::ResourceStrings.ResolveString(-1285304959), global::System.Data.DataRowVersion.Original, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(global::ResourceStrings.ResolveString(-1285297688), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, global::ResourceStrings.ResolveString(-1285304968), global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(global::ResourceStrings.ResolveString(-1285297719), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, global::ResourceStrings.ResolveString(-1285304968), global::System.Data.DataRowVersion.Original, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(global::ResourceStrings.ResolveString(-1285297752), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, global::ResourceStrings.ResolveString(-1285305008), global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(global::ResourceStrings.ResolveString(-1285297792), global::System.Data.OleDb.OleDbType.Double, 0, global::System.Data.ParameterDirection.Input, 0, 0, global::ResourceStrings.ResolveString(-1285305008), global::System.Data.DataRowVersion.Original, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(global::ResourceStrings.ResolveString(-1285297794), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, global::ResourceStrings.ResolveString(-1285305017), global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(global::ResourceStrings.ResolveString(-1285297829), global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, global::ResourceStrings.ResolveString(-1285305017), global::System.Data.DataRowVersion.Original, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(global::ResourceStrings.ResolveString(-1285297866), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, global::ResourceStrings.ResolveString(-1285305029), global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(global::ResourceStrings.ResolveString(-1285297898), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, global::ResourceStrings.ResolveString(-1285305029), global::System.Data.DataRowVersion.Original, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(global::ResourceStrings.ResolveString(-1285297932), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, global::ResourceStrings.ResolveString(-1285305070), global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(global::ResourceStrings.ResolveString(-1285297965), global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, global::ResourceStrings.ResolveString(-1285305070), global::System.Data.DataRowVersion.Original, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(global::ResourceStrings.ResolveString(-1285297976), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, global::ResourceStrings.ResolveString(-1285305088), global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(global::ResourceStrings.ResolveString(-1285298016), global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, global::ResourceStrings.ResolveString(-1285305088), global::System.Data.DataRowVersion.Original, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(global::ResourceStrings.ResolveString(-1285298018), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, global::ResourceStrings.ResolveString(-1285305097), global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(global::ResourceStrings.ResolveString(-1285298057), global::System.Data.OleDb.OleDbType.Boolean, 0, global::System.Data.ParameterDirection.Input, 0, 0, global::ResourceStrings.ResolveString(-1285305097), global::System.Data.DataRowVersion.Original, false, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(global::ResourceStrings.ResolveString(-1285298066), global::System.Data.OleDb.OleDbType.Integer, 0, global::System.Data.ParameterDirection.Input, 0, 0, global::ResourceStrings.ResolveString(-1285305113), global::System.Data.DataRowVersion.Original, true, null));
        this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.OleDb.OleDbParameter(global::ResourceStrings.ResolveString(-1285298098), global::System.Data.OleDb.OleDbType.Double, 0, global::System.Data.ParameterDirection.Input, 0, 0, global::ResourceStrings.ResolveString(-1285305113), global::System.Data.DataRowVersion.Original, false, null));
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void InitConnection() {
        this._connection = new global::System.Data.OleDb.OleDbConnection();
        this._connection.ConnectionString = global::Publishing.Properties.Settings.Default.ImportMapConnectionString;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void InitCommandCollection() {
        this._commandCollection = new global::System.Data.OleDb.OleDbCommand[1];
        this._commandCollection[0] = new global::System.Data.OleDb.OleDbCommand();
        this._commandCollection[0].Connection = this.GetConnection();
        this._commandCollection[0].CommandText = global::ResourceStrings.ResolveString(-1285294285);
        this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
    }

    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int FillTable(global::Publishing.Import.ImportMapDataSet.SalesMapDataTable value) {
        this.GetAdapter().SelectCommand = this.GetCommands()[0];
        if ((this.GetClearBeforeFill() == true)) {
            value.Clear();
        }
        int returnValue = this.GetAdapter().Fill(value);
        return returnValue;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public global::Publishing.Import.ImportMapDataSet.SalesMapDataTable GetData() {
        this.GetAdapter().SelectCommand = this.GetCommands()[0];
        global::Publishing.Import.ImportMapDataSet.SalesMapDataTable dataTable = new global::Publishing.Import.ImportMapDataSet.SalesMapDataTable();
        this.GetAdapter().Fill(dataTable);
        return dataTable;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public int UpdateTable(global::Publishing.Import.ImportMapDataSet.SalesMapDataTable dataTable) {
        return this.GetAdapter().Update(dataTable);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public int UpdateDataSet(global::Publishing.Import.ImportMapDataSet dataSet) {
        return this.GetAdapter().Update(dataSet, global::ResourceStrings.ResolveString(-1285304886));
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public int UpdateRow(global::System.Data.DataRow dataRow) {
        return this.GetAdapter().Update(new global::System.Data.DataRow[] {
                dataRow});
    }

    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int UpdateRows(global::System.Data.DataRow[] dataRows) {
        return this.GetAdapter().Update(dataRows);
    }

    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int DeleteRecord(global::System.Nullable<int> originalColumn1, global::System.Nullable<int> originalColumn2, global::System.Nullable<int> originalColumn3, global::System.Nullable<int> originalColumn4, global::System.Nullable<double> originalColumn5, bool originalColumn6, global::System.Nullable<int> originalColumn7, bool originalColumn8, bool originalColumn9, bool originalColumn10, global::System.Nullable<double> originalColumn11) {
        if ((originalColumn1.HasValue == true)) {
            this.GetAdapter().DeleteCommand.Parameters[0].Value = ((int)(originalColumn1.Value));
        }
        else {
            this.GetAdapter().DeleteCommand.Parameters[0].Value = global::System.DBNull.Value;
        }
        if ((originalColumn2.HasValue == true)) {
            this.GetAdapter().DeleteCommand.Parameters[1].Value = ((object)(0));
            this.GetAdapter().DeleteCommand.Parameters[2].Value = ((int)(originalColumn2.Value));
        }
        else {
            this.GetAdapter().DeleteCommand.Parameters[1].Value = ((object)(1));
            this.GetAdapter().DeleteCommand.Parameters[2].Value = global::System.DBNull.Value;
        }
        if ((originalColumn3.HasValue == true)) {
            this.GetAdapter().DeleteCommand.Parameters[3].Value = ((object)(0));
            this.GetAdapter().DeleteCommand.Parameters[4].Value = ((int)(originalColumn3.Value));
        }
        else {
            this.GetAdapter().DeleteCommand.Parameters[3].Value = ((object)(1));
            this.GetAdapter().DeleteCommand.Parameters[4].Value = global::System.DBNull.Value;
        }
        if ((originalColumn4.HasValue == true)) {
            this.GetAdapter().DeleteCommand.Parameters[5].Value = ((object)(0));
            this.GetAdapter().DeleteCommand.Parameters[6].Value = ((int)(originalColumn4.Value));
        }
        else {
            this.GetAdapter().DeleteCommand.Parameters[5].Value = ((object)(1));
            this.GetAdapter().DeleteCommand.Parameters[6].Value = global::System.DBNull.Value;
        }
        if ((originalColumn5.HasValue == true)) {
            this.GetAdapter().DeleteCommand.Parameters[7].Value = ((object)(0));
            this.GetAdapter().DeleteCommand.Parameters[8].Value = ((double)(originalColumn5.Value));
        }
        else {
            this.GetAdapter().DeleteCommand.Parameters[7].Value = ((object)(1));
            this.GetAdapter().DeleteCommand.Parameters[8].Value = global::System.DBNull.Value;
        }
        this.GetAdapter().DeleteCommand.Parameters[9].Value = ((object)(0));
        this.GetAdapter().DeleteCommand.Parameters[10].Value = ((bool)(originalColumn6));
        if ((originalColumn7.HasValue == true)) {
            this.GetAdapter().DeleteCommand.Parameters[11].Value = ((object)(0));
            this.GetAdapter().DeleteCommand.Parameters[12].Value = ((int)(originalColumn7.Value));
        }
        else {
            this.GetAdapter().DeleteCommand.Parameters[11].Value = ((object)(1));
            this.GetAdapter().DeleteCommand.Parameters[12].Value = global::System.DBNull.Value;
        }
        this.GetAdapter().DeleteCommand.Parameters[13].Value = ((object)(0));
        this.GetAdapter().DeleteCommand.Parameters[14].Value = ((bool)(originalColumn8));
        this.GetAdapter().DeleteCommand.Parameters[15].Value = ((object)(0));
        this.GetAdapter().DeleteCommand.Parameters[16].Value = ((bool)(originalColumn9));
        this.GetAdapter().DeleteCommand.Parameters[17].Value = ((object)(0));
        this.GetAdapter().DeleteCommand.Parameters[18].Value = ((bool)(originalColumn10));
        if ((originalColumn11.HasValue == true)) {
            this.GetAdapter().DeleteCommand.Parameters[19].Value = ((object)(0));
            this.GetAdapter().DeleteCommand.Parameters[20].Value = ((double)(originalColumn11.Value));
        }
        else {
            this.GetAdapter().DeleteCommand.Parameters[19].Value = ((object)(1));
            this.GetAdapter().DeleteCommand.Parameters[20].Value = global::System.DBNull.Value;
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
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
    public int InsertRecord(global::System.Nullable<int> column1, global::System.Nullable<int> column2, global::System.Nullable<int> column3, global::System.Nullable<int> column4, global::System.Nullable<double> column5, bool column6, global::System.Nullable<int> column7, bool column8, bool column9, bool column10, global::System.Nullable<double> column11) {
        if ((column1.HasValue == true)) {
            this.GetAdapter().InsertCommand.Parameters[0].Value = ((int)(column1.Value));
        }
        else {
            this.GetAdapter().InsertCommand.Parameters[0].Value = global::System.DBNull.Value;
        }
        if ((column2.HasValue == true)) {
            this.GetAdapter().InsertCommand.Parameters[1].Value = ((int)(column2.Value));
        }
        else {
            this.GetAdapter().InsertCommand.Parameters[1].Value = global::System.DBNull.Value;
        }
        if ((column3.HasValue == true)) {
            this.GetAdapter().InsertCommand.Parameters[2].Value = ((int)(column3.Value));
        }
        else {
            this.GetAdapter().InsertCommand.Parameters[2].Value = global::System.DBNull.Value;
        }
        if ((column4.HasValue == true)) {
            this.GetAdapter().InsertCommand.Parameters[3].Value = ((int)(column4.Value));
        }
        else {
            this.GetAdapter().InsertCommand.Parameters[3].Value = global::System.DBNull.Value;
        }
        if ((column5.HasValue == true)) {
            this.GetAdapter().InsertCommand.Parameters[4].Value = ((double)(column5.Value));
        }
        else {
            this.GetAdapter().InsertCommand.Parameters[4].Value = global::System.DBNull.Value;
        }
        this.GetAdapter().InsertCommand.Parameters[5].Value = ((bool)(column6));
        if ((column7.HasValue == true)) {
            this.GetAdapter().InsertCommand.Parameters[6].Value = ((int)(column7.Value));
        }
        else {
            this.GetAdapter().InsertCommand.Parameters[6].Value = global::System.DBNull.Value;
        }
        this.GetAdapter().InsertCommand.Parameters[7].Value = ((bool)(column8));
        this.GetAdapter().InsertCommand.Parameters[8].Value = ((bool)(column9));
        this.GetAdapter().InsertCommand.Parameters[9].Value = ((bool)(column10));
        if ((column11.HasValue == true)) {
            this.GetAdapter().InsertCommand.Parameters[10].Value = ((double)(column11.Value));
        }
        else {
            this.GetAdapter().InsertCommand.Parameters[10].Value = global::System.DBNull.Value;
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
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
    public int UpdateRecord(global::System.Nullable<int> column1, global::System.Nullable<int> column2, global::System.Nullable<int> column3, global::System.Nullable<int> column4, global::System.Nullable<double> column5, bool column6, global::System.Nullable<int> column7, bool column8, bool column9, bool column10, global::System.Nullable<double> column11, global::System.Nullable<int> originalColumn1, global::System.Nullable<int> originalColumn2, global::System.Nullable<int> originalColumn3, global::System.Nullable<int> originalColumn4, global::System.Nullable<double> originalColumn5, bool originalColumn6, global::System.Nullable<int> originalColumn7, bool originalColumn8, bool originalColumn9, bool originalColumn10, global::System.Nullable<double> originalColumn11) {
        if ((column1.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[0].Value = ((int)(column1.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[0].Value = global::System.DBNull.Value;
        }
        if ((column2.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[1].Value = ((int)(column2.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[1].Value = global::System.DBNull.Value;
        }
        if ((column3.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[2].Value = ((int)(column3.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[2].Value = global::System.DBNull.Value;
        }
        if ((column4.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[3].Value = ((int)(column4.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[3].Value = global::System.DBNull.Value;
        }
        if ((column5.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[4].Value = ((double)(column5.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[4].Value = global::System.DBNull.Value;
        }
        this.GetAdapter().UpdateCommand.Parameters[5].Value = ((bool)(column6));
        if ((column7.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[6].Value = ((int)(column7.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[6].Value = global::System.DBNull.Value;
        }
        this.GetAdapter().UpdateCommand.Parameters[7].Value = ((bool)(column8));
        this.GetAdapter().UpdateCommand.Parameters[8].Value = ((bool)(column9));
        this.GetAdapter().UpdateCommand.Parameters[9].Value = ((bool)(column10));
        if ((column11.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[10].Value = ((double)(column11.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[10].Value = global::System.DBNull.Value;
        }
        if ((originalColumn1.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[11].Value = ((int)(originalColumn1.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[11].Value = global::System.DBNull.Value;
        }
        if ((originalColumn2.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[12].Value = ((object)(0));
            this.GetAdapter().UpdateCommand.Parameters[13].Value = ((int)(originalColumn2.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[12].Value = ((object)(1));
            this.GetAdapter().UpdateCommand.Parameters[13].Value = global::System.DBNull.Value;
        }
        if ((originalColumn3.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[14].Value = ((object)(0));
            this.GetAdapter().UpdateCommand.Parameters[15].Value = ((int)(originalColumn3.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[14].Value = ((object)(1));
            this.GetAdapter().UpdateCommand.Parameters[15].Value = global::System.DBNull.Value;
        }
        if ((originalColumn4.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[16].Value = ((object)(0));
            this.GetAdapter().UpdateCommand.Parameters[17].Value = ((int)(originalColumn4.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[16].Value = ((object)(1));
            this.GetAdapter().UpdateCommand.Parameters[17].Value = global::System.DBNull.Value;
        }
        if ((originalColumn5.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[18].Value = ((object)(0));
            this.GetAdapter().UpdateCommand.Parameters[19].Value = ((double)(originalColumn5.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[18].Value = ((object)(1));
            this.GetAdapter().UpdateCommand.Parameters[19].Value = global::System.DBNull.Value;
        }
        this.GetAdapter().UpdateCommand.Parameters[20].Value = ((object)(0));
        this.GetAdapter().UpdateCommand.Parameters[21].Value = ((bool)(originalColumn6));
        if ((originalColumn7.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[22].Value = ((object)(0));
            this.GetAdapter().UpdateCommand.Parameters[23].Value = ((int)(originalColumn7.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[22].Value = ((object)(1));
            this.GetAdapter().UpdateCommand.Parameters[23].Value = global::System.DBNull.Value;
        }
        this.GetAdapter().UpdateCommand.Parameters[24].Value = ((object)(0));
        this.GetAdapter().UpdateCommand.Parameters[25].Value = ((bool)(originalColumn8));
        this.GetAdapter().UpdateCommand.Parameters[26].Value = ((object)(0));
        this.GetAdapter().UpdateCommand.Parameters[27].Value = ((bool)(originalColumn9));
        this.GetAdapter().UpdateCommand.Parameters[28].Value = ((object)(0));
        this.GetAdapter().UpdateCommand.Parameters[29].Value = ((bool)(originalColumn10));
        if ((originalColumn11.HasValue == true)) {
            this.GetAdapter().UpdateCommand.Parameters[30].Value = ((object)(0));
            this.GetAdapter().UpdateCommand.Parameters[31].Value = ((double)(originalColumn11.Value));
        }
        else {
            this.GetAdapter().UpdateCommand.Parameters[30].Value = ((object)(1));
            this.GetAdapter().UpdateCommand.Parameters[31].Value = global::System.DBNull.Value;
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

    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int UpdateRecordOverload(global::System.Nullable<int> column2, global::System.Nullable<int> column3, global::System.Nullable<int> column4, global::System.Nullable<double> column5, bool column6, global::System.Nullable<int> column7, bool column8, bool column9, bool column10, global::System.Nullable<double> column11, global::System.Nullable<int> originalColumn1, global::System.Nullable<int> originalColumn2, global::System.Nullable<int> originalColumn3, global::System.Nullable<int> originalColumn4, global::System.Nullable<double> originalColumn5, bool originalColumn6, global::System.Nullable<int> originalColumn7, bool originalColumn8, bool originalColumn9, bool originalColumn10, global::System.Nullable<double> originalColumn11) {
        return this.UpdateRecord(originalColumn1, column2, column3, column4, column5, column6, column7, column8, column9, column10, column11, originalColumn1, originalColumn2, originalColumn3, originalColumn4, originalColumn5, originalColumn6, originalColumn7, originalColumn8, originalColumn9, originalColumn10, originalColumn11);
    }
}
