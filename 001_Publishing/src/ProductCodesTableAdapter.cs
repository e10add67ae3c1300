using Publishing;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Diagnostics;

[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
[Designer("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner, Version=8.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
[HelpKeyword("vs.data.TableAdapter")]
[ToolboxItem(true)]
[DesignerCategory("code")]
[DataObject(true)]
public sealed class ProductCodesTableAdapter : Component
{
	private OleDbDataAdapter adapter;

	private OleDbConnection connection;

	private OleDbCommand[] commands;

	private bool clearBeforeFill;

	[DebuggerNonUserCode]
	public ProductCodesTableAdapter()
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
		if (this.commands == null)
		{
			this.InitCommands();
		}
		return this.commands;
	}

	public bool GetClearBeforeFill()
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
		string valueIdColumn = ResourceStrings.ResolveString(-1285384570);
		string codeIdColumn = ResourceStrings.ResolveString(-1285336586);
		string productIdColumn = ResourceStrings.ResolveString(-1285388450);
		string sortOrderColumn = ResourceStrings.ResolveString(-1285308985);
		DataTableMapping tableMapping = new DataTableMapping();
		tableMapping.SourceTable = ResourceStrings.ResolveString(-1285303456);
		tableMapping.DataSetTable = "solvoliaProductCodeValues";
		tableMapping.ColumnMappings.Add(valueIdColumn, valueIdColumn);
		tableMapping.ColumnMappings.Add(codeIdColumn, codeIdColumn);
		tableMapping.ColumnMappings.Add(productIdColumn, productIdColumn);
		tableMapping.ColumnMappings.Add(sortOrderColumn, sortOrderColumn);
		this.adapter.TableMappings.Add(tableMapping);
		this.adapter.DeleteCommand = this.CreateCommand(ResourceStrings.ResolveString(-1285474361));
		AddOriginalParameters(this.adapter.DeleteCommand, valueIdColumn, codeIdColumn, productIdColumn, sortOrderColumn);
		this.adapter.InsertCommand = this.CreateCommand(ResourceStrings.ResolveString(-1285474671));
		AddCurrentParameters(this.adapter.InsertCommand, codeIdColumn, productIdColumn, sortOrderColumn);
		this.adapter.UpdateCommand = this.CreateCommand(ResourceStrings.ResolveString(-1285474759));
		AddCurrentParameters(this.adapter.UpdateCommand, codeIdColumn, productIdColumn, sortOrderColumn);
		AddOriginalParameters(this.adapter.UpdateCommand, valueIdColumn, codeIdColumn, productIdColumn, sortOrderColumn);
	}

	private OleDbCommand CreateCommand(string commandText)
	{
		OleDbCommand command = new OleDbCommand();
		command.Connection = this.GetConnection();
		command.CommandText = commandText;
		command.CommandType = CommandType.Text;
		return command;
	}

	private static void AddCurrentParameters(OleDbCommand command, string codeIdColumn, string productIdColumn, string sortOrderColumn)
	{
		AddParameter(command, codeIdColumn, codeIdColumn, DataRowVersion.Current, false);
		AddParameter(command, productIdColumn, productIdColumn, DataRowVersion.Current, false);
		AddParameter(command, sortOrderColumn, sortOrderColumn, DataRowVersion.Current, false);
	}

	private static void AddOriginalParameters(OleDbCommand command, string valueIdColumn, string codeIdColumn, string productIdColumn, string sortOrderColumn)
	{
		AddParameter(command, ResourceStrings.ResolveString(-1285474611), valueIdColumn, DataRowVersion.Original, false);
		AddParameter(command, ResourceStrings.ResolveString(-1285396344), codeIdColumn, DataRowVersion.Original, true);
		AddParameter(command, ResourceStrings.ResolveString(-1285396383), codeIdColumn, DataRowVersion.Original, false);
		AddParameter(command, ResourceStrings.ResolveString(-1285395574), productIdColumn, DataRowVersion.Original, true);
		AddParameter(command, ResourceStrings.ResolveString(-1285395611), productIdColumn, DataRowVersion.Original, false);
		AddParameter(command, ResourceStrings.ResolveString(-1285395642), sortOrderColumn, DataRowVersion.Original, true);
		AddParameter(command, ResourceStrings.ResolveString(-1285395656), sortOrderColumn, DataRowVersion.Original, false);
	}

	private static void AddParameter(OleDbCommand command, string name, string sourceColumn, DataRowVersion version, bool sourceColumnNullMapping)
	{
		command.Parameters.Add(new OleDbParameter(name, OleDbType.Integer, 0, ParameterDirection.Input, (byte)0, (byte)0, sourceColumn, version, sourceColumnNullMapping, null));
	}

	[DebuggerNonUserCode]
	private void InitConnection()
	{
		this.connection = new OleDbConnection();
		this.connection.ConnectionString = Publishing.Properties.Settings.Default.publishingConnectionString1;
	}

	[DebuggerNonUserCode]
	private void InitCommands()
	{
		this.commands = new OleDbCommand[1];
		this.commands[0] = this.CreateCommand(ResourceStrings.ResolveString(-1285476103));
	}

	[DebuggerNonUserCode]
	[HelpKeyword("vs.data.TableAdapter")]
	[DataObjectMethod(DataObjectMethodType.Fill, true)]
	public int Fill8(PublishingDataSet.WarehouseInventoryDataTable dataTable)
	{
		this.GetAdapter().SelectCommand = this.GetCommands()[0];
		if (this.GetClearBeforeFill())
		{
			dataTable.Clear();
		}
		return this.GetAdapter().Fill(dataTable);
	}

	[HelpKeyword("vs.data.TableAdapter")]
	[DebuggerNonUserCode]
	[DataObjectMethod(DataObjectMethodType.Select, true)]
	public PublishingDataSet.WarehouseInventoryDataTable GetData()
	{
		this.GetAdapter().SelectCommand = this.GetCommands()[0];
		PublishingDataSet.WarehouseInventoryDataTable table = new PublishingDataSet.WarehouseInventoryDataTable();
		this.GetAdapter().Fill(table);
		return table;
	}

	[DebuggerNonUserCode]
	[HelpKeyword("vs.data.TableAdapter")]
	public int UpdateRow(DataRow dataRow)
	{
		DataRow[] dataRows = new DataRow[]
		{
			dataRow
		};
		return this.GetAdapter().Update(dataRows);
	}

	[DebuggerNonUserCode]
	[HelpKeyword("vs.data.TableAdapter")]
	public int UpdateTable(PublishingDataSet.WarehouseInventoryDataTable f)
	{
		return this.GetAdapter().Update(f);
	}

	[HelpKeyword("vs.data.TableAdapter")]
	[DebuggerNonUserCode]
	public int UpdateDataSet(PublishingDataSet f)
	{
		return this.GetAdapter().Update(f, "solvoliaProductCodeValues");
	}

	[DebuggerNonUserCode]
	[HelpKeyword("vs.data.TableAdapter")]
	public int UpdateRows(DataRow[] dataRows)
	{
		return this.GetAdapter().Update(dataRows);
	}

	[HelpKeyword("vs.data.TableAdapter")]
	[DataObjectMethod(DataObjectMethodType.Delete, true)]
	[DebuggerNonUserCode]
	public int DeleteRow(int original_ProductCodeValueID, int? original_ProductCodeID, int? original_ProductID, int? original_SortOrder)
	{
		OleDbCommand command = this.GetAdapter().DeleteCommand;
		command.Parameters[0].Value = original_ProductCodeValueID;
		SetOriginalValue(command.Parameters, 1, original_ProductCodeID);
		SetOriginalValue(command.Parameters, 3, original_ProductID);
		SetOriginalValue(command.Parameters, 5, original_SortOrder);
		return ExecuteCommand(command);
	}

	[DebuggerNonUserCode]
	[DataObjectMethod(DataObjectMethodType.Insert, true)]
	[HelpKeyword("vs.data.TableAdapter")]
	public int InsertRow(int? ProductCodeID, int? ProductID, int? SortOrder)
	{
		OleDbCommand command = this.GetAdapter().InsertCommand;
		SetValue(command.Parameters, 0, ProductCodeID);
		SetValue(command.Parameters, 1, ProductID);
		SetValue(command.Parameters, 2, SortOrder);
		return ExecuteCommand(command);
	}

	[DebuggerNonUserCode]
	[HelpKeyword("vs.data.TableAdapter")]
	[DataObjectMethod(DataObjectMethodType.Update, true)]
	public int UpdateRowValues(int? ProductCodeID, int? ProductID, int? SortOrder, int original_ProductCodeValueID, int? original_ProductCodeID, int? original_ProductID, int? original_SortOrder)
	{
		OleDbCommand command = this.GetAdapter().UpdateCommand;
		SetValue(command.Parameters, 0, ProductCodeID);
		SetValue(command.Parameters, 1, ProductID);
		SetValue(command.Parameters, 2, SortOrder);
		command.Parameters[3].Value = original_ProductCodeValueID;
		SetOriginalValue(command.Parameters, 4, original_ProductCodeID);
		SetOriginalValue(command.Parameters, 6, original_ProductID);
		SetOriginalValue(command.Parameters, 8, original_SortOrder);
		return ExecuteCommand(command);
	}

	private static void SetValue(OleDbParameterCollection parameters, int index, int? value)
	{
		if (value.HasValue)
		{
			parameters[index].Value = value.Value;
		}
		else
		{
			parameters[index].Value = DBNull.Value;
		}
	}

	private static void SetOriginalValue(OleDbParameterCollection parameters, int isNullIndex, int? value)
	{
		if (value.HasValue)
		{
			parameters[isNullIndex].Value = 0;
			parameters[isNullIndex + 1].Value = value.Value;
		}
		else
		{
			parameters[isNullIndex].Value = 1;
			parameters[isNullIndex + 1].Value = DBNull.Value;
		}
	}

	private static int ExecuteCommand(OleDbCommand command)
	{
		ConnectionState previousState = command.Connection.State;
		if ((command.Connection.State & ConnectionState.Open) != ConnectionState.Open)
		{
			command.Connection.Open();
		}
		try
		{
			return command.ExecuteNonQuery();
		}
		finally
		{
			if (previousState == ConnectionState.Closed)
			{
				command.Connection.Close();
			}
		}
	}
}
