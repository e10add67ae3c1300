/*
 * Builds its OleDb data adapter, connection and command array lazily, each the first time its
 * accessor is called. Setting a connection pushes it onto the adapter's insert, delete and update
 * commands and onto every non-null query command, so they all share it. A flag, true after
 * construction, says whether to clear before filling.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;

[System.ComponentModel.DataObjectAttribute(true)]
[System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
	", Version=8.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
[System.ComponentModel.ToolboxItem(true)]
public sealed partial class DataTableAdapter : System.ComponentModel.Component
{
	
	private System.Data.OleDb.OleDbDataAdapter dataAdapter;
	
	private System.Data.OleDb.OleDbConnection connection;
	
	private System.Data.OleDb.OleDbCommand[] commandCollection;

	/// <summary>
	/// Read and written only through GetClearBeforeFill and SetClearBeforeFill.
	/// </summary>
	private bool clearBeforeFill;

	#region Constructors and adapter 
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	public DataTableAdapter()
	{
		// New adapters start with clearing before fill turned on.
		this.SetClearBeforeFill(true);
	}
	
	private System.Data.OleDb.OleDbDataAdapter DataAdapter()
	{
		// The adapter is built on first request and reused after that.
		if ((this.dataAdapter == null))
			this.InitAdapter();
		return this.dataAdapter;
	}
	#endregion
	
	#region Accessors  
	internal System.Data.OleDb.OleDbConnection Connection()
	{
		if ((this.connection == null))
			this.InitConnection();
		return this.connection;
	}

	internal void SetConnection(System.Data.OleDb.OleDbConnection value)
	{
		this.connection = value;
		// Calling DataAdapter() here creates the adapter if it does not exist yet. Absent commands
		// are left untouched.
		if ((this.DataAdapter().InsertCommand != null))
			this.DataAdapter().InsertCommand.Connection = value;
		if ((this.DataAdapter().DeleteCommand != null))
			this.DataAdapter().DeleteCommand.Connection = value;
		if ((this.DataAdapter().UpdateCommand != null))
			this.DataAdapter().UpdateCommand.Connection = value;
		// CommandCollection() may build the command array. Null entries in it are skipped.
		for (int i=0; (i < this.CommandCollection().Length); i++)
		{
			if ((this.CommandCollection()[i] != null))
				this.CommandCollection()[i].Connection = value;
		}
	}
	
	protected System.Data.OleDb.OleDbCommand[] CommandCollection()
	{
		if ((this.commandCollection == null))
			this.InitCommandCollection();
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
	#endregion
}
