using Publishing.Lang;
using Publishing.Properties;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Diagnostics;
[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0"), HelpKeyword("vs.data.TableAdapter"), ToolboxItem(true), Designer("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner, Version=8.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a"), DesignerCategory("code"), DataObject(true)]
public sealed class ContactTableAdapter : Component
{
	private OleDbDataAdapter adapter;
	private OleDbConnection connection;
	private OleDbCommand[] commandCollection;
	private bool clearBeforeFill;
	[DebuggerNonUserCode]
	public ContactTableAdapter()
	{
		this.SetClearBeforeFill(true);
	}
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
	public bool IsClearBeforeFill()
	{
		return this.clearBeforeFill;
	}
	public void SetClearBeforeFill(bool value)
	{
		this.clearBeforeFill = value;
	}
	[DebuggerNonUserCode]
	private void InitAdapter()
	{
		this.adapter = new OleDbDataAdapter();
		DataTableMapping dataTableMapping = new DataTableMapping();
		dataTableMapping.SourceTable = "QuickPricelist";
		dataTableMapping.DataSetTable = "qpl";
		dataTableMapping.ColumnMappings.Add("ProductID", "ProductID");
		dataTableMapping.ColumnMappings.Add("Description", "Description");
		this.adapter.TableMappings.Add(dataTableMapping);
		this.adapter.DeleteCommand = new OleDbCommand();
		this.adapter.DeleteCommand.Connection = this.GetConnection();
		this.adapter.DeleteCommand.CommandText = "DELETE FROM [QuickPricelist] WHERE (([ProductID] = ?) AND ((? = 1 AND [Descript" +
			"ion] IS NULL) OR ([Description] = ?)))";
		this.adapter.DeleteCommand.CommandType = CommandType.Text;
		this.adapter.DeleteCommand.Parameters.Add(new OleDbParameter("Original_ProductID", OleDbType.Integer, 0, ParameterDirection.Input, 0, 0, "ProductID", DataRowVersion.Original, false, null));
		this.adapter.DeleteCommand.Parameters.Add(new OleDbParameter("IsNull_Description", OleDbType.Integer, 0, ParameterDirection.Input, 0, 0, "Description", DataRowVersion.Original, true, null));
		this.adapter.DeleteCommand.Parameters.Add(new OleDbParameter("Original_Description", OleDbType.VarWChar, 0, ParameterDirection.Input, 0, 0, "Description", DataRowVersion.Original, false, null));
		this.adapter.InsertCommand = new OleDbCommand();
		this.adapter.InsertCommand.Connection = this.GetConnection();
		this.adapter.InsertCommand.CommandText = "INSERT INTO [QuickPricelist] ([Description]) VALUES (?)";
		this.adapter.InsertCommand.CommandType = CommandType.Text;
		this.adapter.InsertCommand.Parameters.Add(new OleDbParameter("Description", OleDbType.VarWChar, 0, ParameterDirection.Input, 0, 0, "Description", DataRowVersion.Current, false, null));
		this.adapter.UpdateCommand = new OleDbCommand();
		this.adapter.UpdateCommand.Connection = this.GetConnection();
		this.adapter.UpdateCommand.CommandText = "UPDATE [QuickPricelist] SET [Description] = ? WHERE (([ProductID] = ?) AND ((? = 1 AND [Description] IS NULL) OR ([Description] = ?)))";
		this.adapter.UpdateCommand.CommandType = CommandType.Text;
		this.adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Description", OleDbType.VarWChar, 0, ParameterDirection.Input, 0, 0, "Description", DataRowVersion.Current, false, null));
		this.adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Original_ProductID", OleDbType.Integer, 0, ParameterDirection.Input, 0, 0, "ProductID", DataRowVersion.Original, false, null));
		this.adapter.UpdateCommand.Parameters.Add(new OleDbParameter("IsNull_Description", OleDbType.Integer, 0, ParameterDirection.Input, 0, 0, "Description", DataRowVersion.Original, true, null));
		this.adapter.UpdateCommand.Parameters.Add(new OleDbParameter("Original_Description", OleDbType.VarWChar, 0, ParameterDirection.Input, 0, 0, "Description", DataRowVersion.Original, false, null));
	}
	[DebuggerNonUserCode]
	private void InitConnection()
	{
		this.connection = new OleDbConnection();
		this.connection.ConnectionString = Settings.Default.solvoliaLangConnectionString1;
	}
	[DebuggerNonUserCode]
	private void InitCommandCollection()
	{
		this.commandCollection = new OleDbCommand[1];
		this.commandCollection[0] = new OleDbCommand();
		this.commandCollection[0].Connection = this.GetConnection();
		this.commandCollection[0].CommandText = "SELECT ProductID, Description FROM QuickPricelist";
		this.commandCollection[0].CommandType = CommandType.Text;
	}
	[DataObjectMethod(DataObjectMethodType.Fill, true), HelpKeyword("vs.data.TableAdapter"), DebuggerNonUserCode]
	public int FillTable(dsLang.SysTable dataTable)
	{
		this.GetAdapter().SelectCommand = this.GetCommands()[0];
		if (this.IsClearBeforeFill())
		{
			dataTable.Clear();
		}
		int result = this.GetAdapter().Fill(dataTable);
		return result;
	}
	[HelpKeyword("vs.data.TableAdapter"), DebuggerNonUserCode, DataObjectMethod(DataObjectMethodType.Select, true)]
	public dsLang.SysTable GetContacts()
	{
		this.GetAdapter().SelectCommand = this.GetCommands()[0];
		dsLang.SysTable dataTable = new dsLang.SysTable();
		this.GetAdapter().Fill(dataTable);
		return dataTable;
	}
	[HelpKeyword("vs.data.TableAdapter"), DebuggerNonUserCode]
	public int Update26(dsLang.SysTable dataTable)
	{
		return this.GetAdapter().Update(dataTable);
	}
	[DebuggerNonUserCode, HelpKeyword("vs.data.TableAdapter")]
	public int Update25(dsLang dataSet)
	{
		return this.GetAdapter().Update(dataSet, "qpl");
	}
	[HelpKeyword("vs.data.TableAdapter"), DebuggerNonUserCode]
	public int UpdateRow(DataRow dataRow)
	{
		OleDbDataAdapter oleDbDataAdapter = this.GetAdapter();
		DataRow[] array = new DataRow[1];
		array[0] = dataRow;
		return oleDbDataAdapter.Update(array);
	}
	[HelpKeyword("vs.data.TableAdapter"), DebuggerNonUserCode]
	public int Update27(DataRow[] dataRows)
	{
		return this.GetAdapter().Update(dataRows);
	}
	[HelpKeyword("vs.data.TableAdapter"), DataObjectMethod(DataObjectMethodType.Delete, true), DebuggerNonUserCode]
	public int DeleteContact(int originalProductId, string originalDescription)
	{
		this.GetAdapter().DeleteCommand.Parameters[0].Value = originalProductId;
		if (originalDescription == null)
		{
			this.GetAdapter().DeleteCommand.Parameters[1].Value = 1;
			this.GetAdapter().DeleteCommand.Parameters[2].Value = DBNull.Value;
		}
		else
		{
			this.GetAdapter().DeleteCommand.Parameters[1].Value = 0;
			this.GetAdapter().DeleteCommand.Parameters[2].Value = originalDescription;
		}
		ConnectionState state = this.GetAdapter().DeleteCommand.Connection.State;
		if ((this.GetAdapter().DeleteCommand.Connection.State & ConnectionState.Open) != ConnectionState.Open)
		{
			this.GetAdapter().DeleteCommand.Connection.Open();
		}
		int result;
		try
		{
			int rowsAffected = this.GetAdapter().DeleteCommand.ExecuteNonQuery();
			result = rowsAffected;
		}
		finally
		{
			if (state == ConnectionState.Closed)
			{
				this.GetAdapter().DeleteCommand.Connection.Close();
			}
		}
		return result;
	}
	[HelpKeyword("vs.data.TableAdapter"), DebuggerNonUserCode, DataObjectMethod(DataObjectMethodType.Insert, true)]
	public int InsertContact(string description)
	{
		if (description == null)
		{
			this.GetAdapter().InsertCommand.Parameters[0].Value = DBNull.Value;
		}
		else
		{
			this.GetAdapter().InsertCommand.Parameters[0].Value = description;
		}
		ConnectionState state = this.GetAdapter().InsertCommand.Connection.State;
		if ((this.GetAdapter().InsertCommand.Connection.State & ConnectionState.Open) != ConnectionState.Open)
		{
			this.GetAdapter().InsertCommand.Connection.Open();
		}
		int result;
		try
		{
			int rowsAffected = this.GetAdapter().InsertCommand.ExecuteNonQuery();
			result = rowsAffected;
		}
		finally
		{
			if (state == ConnectionState.Closed)
			{
				this.GetAdapter().InsertCommand.Connection.Close();
			}
		}
		return result;
	}
	[HelpKeyword("vs.data.TableAdapter"), DebuggerNonUserCode, DataObjectMethod(DataObjectMethodType.Update, true)]
	public int UpdateContact(string description, int originalProductId, string originalDescription)
	{
		if (description == null)
		{
			this.GetAdapter().UpdateCommand.Parameters[0].Value = DBNull.Value;
		}
		else
		{
			this.GetAdapter().UpdateCommand.Parameters[0].Value = description;
		}
		this.GetAdapter().UpdateCommand.Parameters[1].Value = originalProductId;
		if (originalDescription == null)
		{
			this.GetAdapter().UpdateCommand.Parameters[2].Value = 1;
			this.GetAdapter().UpdateCommand.Parameters[3].Value = DBNull.Value;
		}
		else
		{
			this.GetAdapter().UpdateCommand.Parameters[2].Value = 0;
			this.GetAdapter().UpdateCommand.Parameters[3].Value = originalDescription;
		}
		ConnectionState state = this.GetAdapter().UpdateCommand.Connection.State;
		if ((this.GetAdapter().UpdateCommand.Connection.State & ConnectionState.Open) != ConnectionState.Open)
		{
			this.GetAdapter().UpdateCommand.Connection.Open();
		}
		int result;
		try
		{
			int rowsAffected = this.GetAdapter().UpdateCommand.ExecuteNonQuery();
			result = rowsAffected;
		}
		finally
		{
			if (state == ConnectionState.Closed)
			{
				this.GetAdapter().UpdateCommand.Connection.Close();
			}
		}
		return result;
	}
}
