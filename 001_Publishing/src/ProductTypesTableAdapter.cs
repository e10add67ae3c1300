/*
 * Reads product types over OLE DB by running a stored-procedure name as the select text, then
 * loads the result into a table. The adapter, connection and single command are each built lazily
 * on first use. The connection string comes from application settings unless SetConnection
 * replaces the connection. Fill and GetProductTypes both install command 0 as the adapter's select
 * command. Fill reuses the caller's table and clears it first when clearBeforeFill is set, which
 * the constructor does. GetProductTypes always returns a fresh table.
 */
using Publishing.Lang;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Diagnostics;

[DataObject(true), DesignerCategory("code"), HelpKeyword("vs.data.TableAdapter"), Designer("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner, Version=8.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a"), GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0"), ToolboxItem(true)]
public sealed class ProductTypesTableAdapter : Component
{
    private OleDbDataAdapter adapter;
    private OleDbConnection connection;
    private OleDbCommand[] commandCollection;
    /// <summary>
    /// Set to true by the constructor; while true, Fill empties the target table before loading.
    /// </summary>
    private bool clearBeforeFill;

    [DebuggerNonUserCode]
    public ProductTypesTableAdapter()
    {
        this.SetClearBeforeFill(true);
    }

    /// <summary>
    /// Builds the adapter and its table mapping on the first call and reuses them afterwards.
    /// </summary>
    private OleDbDataAdapter GetAdapter()
    {
        if (this.adapter == null)
        {
            this.InitAdapter();
        }
        return this.adapter;
    }

    internal OleDbConnection GetConnection()
    {
        if (this.connection == null)
        {
            this.InitConnection();
        }
        return this.connection;
    }

    /// <summary>
    /// Calling GetAdapter and GetCommands here creates them if missing. A command built during that
    /// call gets its connection from GetConnection, which already returns value.
    /// </summary>
    internal void SetConnection(OleDbConnection value)
    {
        this.connection = value;
        if (this.GetAdapter().InsertCommand != null)
        {
            this.GetAdapter().InsertCommand.Connection = value;
        }
        if (this.GetAdapter().DeleteCommand != null)
        {
            this.GetAdapter().DeleteCommand.Connection = value;
        }
        if (this.GetAdapter().UpdateCommand != null)
        {
            this.GetAdapter().UpdateCommand.Connection = value;
        }
        for (int i = 0; i < this.GetCommands().Length; i++)
        {
            if (this.GetCommands()[i] != null)
            {
                this.GetCommands()[i].Connection = value;
            }
        }
    }

    protected OleDbCommand[] GetCommands()
    {
        if (this.commandCollection == null)
        {
            this.InitCommandCollection();
        }
        return this.commandCollection;
    }

    public bool GetClearBeforeFill()
    {
        return this.clearBeforeFill;
    }

    public void SetClearBeforeFill(bool value)
    {
        this.clearBeforeFill = value;
    }

    /// <summary>
    /// Maps the result set's default "Table" name to the proc_solvoliaGetProductTypes table. Each column
    /// keeps its own name.
    /// </summary>
    [DebuggerNonUserCode]
    private void InitAdapter()
    {
        this.adapter = new OleDbDataAdapter();
        DataTableMapping mapping = new DataTableMapping();
        mapping.SourceTable = "Table";
        mapping.DataSetTable = "proc_solvoliaGetProductTypes";
        mapping.ColumnMappings.Add("Description", "Description");
        mapping.ColumnMappings.Add("id", "id");
        mapping.ColumnMappings.Add("ProductTypeID", "ProductTypeID");
        mapping.ColumnMappings.Add("RowPass", "RowPass");
        mapping.ColumnMappings.Add("Table_Index", "Table_Index");
        mapping.ColumnMappings.Add("ce", "ce");
        mapping.ColumnMappings.Add("cf", "cf");
        this.adapter.TableMappings.Add(mapping);
    }

    [DebuggerNonUserCode]
    private void InitConnection()
    {
        this.connection = new OleDbConnection();
        // Only the connection string is set; the connection is not opened here.
        this.connection.ConnectionString = Publishing.Properties.Settings.Default.solvoliaLangConnectionString1;
    }

    [DebuggerNonUserCode]
    private void InitCommandCollection()
    {
        // A single command; both Fill and GetProductTypes use index 0.
        this.commandCollection = new OleDbCommand[1];
        this.commandCollection[0] = new OleDbCommand();
        this.commandCollection[0].Connection = this.GetConnection();
        this.commandCollection[0].CommandText = "dbo.proc_solvoliaGetProductTypes";
        this.commandCollection[0].CommandType = CommandType.Text;
    }

    [DataObjectMethod(DataObjectMethodType.Fill, true), DebuggerNonUserCode, HelpKeyword("vs.data.TableAdapter")]
    public int Fill(dsLang.ResourceJoinTable dataTable)
    {
        this.GetAdapter().SelectCommand = this.GetCommands()[0];
        if (this.GetClearBeforeFill())
        {
            dataTable.Clear();
        }
        return this.GetAdapter().Fill(dataTable);
    }

    [DebuggerNonUserCode, DataObjectMethod(DataObjectMethodType.Select, true), HelpKeyword("vs.data.TableAdapter")]
    public dsLang.ResourceJoinTable GetProductTypes()
    {
        // The table is new, so nothing needs clearing regardless of clearBeforeFill.
        this.GetAdapter().SelectCommand = this.GetCommands()[0];
        dsLang.ResourceJoinTable dataTable = new dsLang.ResourceJoinTable();
        this.GetAdapter().Fill(dataTable);
        return dataTable;
    }
}
