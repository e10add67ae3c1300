using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Publishing.Import;

    [DesignerCategory("code")]
    [ToolboxItem(true)]
    [Designer("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner, Version=8.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [DataObject(true)]
    [HelpKeyword("vs.data.TableAdapter")]
    public sealed class ImportMapTableAdapter2 : Component
    {
        // Fields
        private OleDbDataAdapter _adapter;
        private OleDbConnection _connection;

        private OleDbCommand[] _commandCollection;

        private bool _clearBeforeFill;

        // Methods
        [DebuggerNonUserCode]
        public ImportMapTableAdapter2()
        {
            this.SetClearBeforeFill(true);
        }

        private OleDbDataAdapter GetAdapter()
        {
            if (this._adapter == null)
            {
                this.InitAdapter();
            }
            return this._adapter;
        }

        internal OleDbConnection GetConnection()
        {
            if (this._connection == null)
            {
                this.InitConnection();
            }
            return this._connection;
        }

        internal void SetConnection(OleDbConnection value)
        {
            this._connection = value;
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
            if (this._commandCollection == null)
            {
                this.InitCommandCollection();
            }
            return this._commandCollection;
        }

        public bool GetClearBeforeFill()
        {
            return this._clearBeforeFill;
        }

        public void SetClearBeforeFill(bool value)
        {
            this._clearBeforeFill = value;
        }

        [DebuggerNonUserCode]
        private void InitAdapter()
        {
            this._adapter = new OleDbDataAdapter();
            DataTableMapping dataTableMapping = new DataTableMapping();
            dataTableMapping.SourceTable = ResourceStrings.ResolveString(-1285303456);
            dataTableMapping.DataSetTable = ResourceStrings.ResolveString(-1285308403);
            dataTableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285307400), ResourceStrings.ResolveString(-1285307400));
            dataTableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285307420), ResourceStrings.ResolveString(-1285307420));
            dataTableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285307440), ResourceStrings.ResolveString(-1285307440));
            dataTableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285307428), ResourceStrings.ResolveString(-1285307428));
            dataTableMapping.ColumnMappings.Add(ResourceStrings.ResolveString(-1285307470), ResourceStrings.ResolveString(-1285307470));
            this._adapter.TableMappings.Add(dataTableMapping);
            this._adapter.DeleteCommand = new OleDbCommand();
            this._adapter.DeleteCommand.Connection = this.GetConnection();
            this._adapter.DeleteCommand.CommandText = ResourceStrings.ResolveString(-1285303444);
            this._adapter.DeleteCommand.CommandType = CommandType.Text;
            this._adapter.DeleteCommand.Parameters.Add(new OleDbParameter(ResourceStrings.ResolveString(-1285303733), OleDbType.Integer, 0, ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285307400), DataRowVersion.Original, false, null));
            this._adapter.DeleteCommand.Parameters.Add(new OleDbParameter(ResourceStrings.ResolveString(-1285303746), OleDbType.Integer, 0, ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285307420), DataRowVersion.Original, true, null));
            this._adapter.DeleteCommand.Parameters.Add(new OleDbParameter(ResourceStrings.ResolveString(-1285303789), OleDbType.Integer, 0, ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285307420), DataRowVersion.Original, false, null));
            this._adapter.DeleteCommand.Parameters.Add(new OleDbParameter(ResourceStrings.ResolveString(-1285303802), OleDbType.Integer, 0, ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285307440), DataRowVersion.Original, true, null));
            this._adapter.DeleteCommand.Parameters.Add(new OleDbParameter(ResourceStrings.ResolveString(-1285300741), OleDbType.Integer, 0, ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285307440), DataRowVersion.Original, false, null));
            this._adapter.DeleteCommand.Parameters.Add(new OleDbParameter(ResourceStrings.ResolveString(-1285300754), OleDbType.Integer, 0, ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285307428), DataRowVersion.Original, true, null));
            this._adapter.DeleteCommand.Parameters.Add(new OleDbParameter(ResourceStrings.ResolveString(-1285300795), OleDbType.Integer, 0, ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285307428), DataRowVersion.Original, false, null));
            this._adapter.DeleteCommand.Parameters.Add(new OleDbParameter(ResourceStrings.ResolveString(-1285300830), OleDbType.Integer, 0, ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285307470), DataRowVersion.Original, true, null));
            this._adapter.DeleteCommand.Parameters.Add(new OleDbParameter(ResourceStrings.ResolveString(-1285300833), OleDbType.Date, 0, ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285307470), DataRowVersion.Original, false, null));
            this._adapter.InsertCommand = new OleDbCommand();
            this._adapter.InsertCommand.Connection = this.GetConnection();
            this._adapter.InsertCommand.CommandText = ResourceStrings.ResolveString(-1285300870);
            this._adapter.InsertCommand.CommandType = CommandType.Text;
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter(ResourceStrings.ResolveString(-1285307400), OleDbType.Integer, 0, ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285307400), DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter(ResourceStrings.ResolveString(-1285307420), OleDbType.Integer, 0, ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285307420), DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter(ResourceStrings.ResolveString(-1285307440), OleDbType.Integer, 0, ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285307440), DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter(ResourceStrings.ResolveString(-1285307428), OleDbType.Integer, 0, ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285307428), DataRowVersion.Current, false, null));
            this._adapter.InsertCommand.Parameters.Add(new OleDbParameter(ResourceStrings.ResolveString(-1285307470), OleDbType.Date, 0, ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285307470), DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand = new OleDbCommand();
            this._adapter.UpdateCommand.Connection = this.GetConnection();
            this._adapter.UpdateCommand.CommandText = ResourceStrings.ResolveString(-1285300988);
            this._adapter.UpdateCommand.CommandType = CommandType.Text;
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter(ResourceStrings.ResolveString(-1285307400), OleDbType.Integer, 0, ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285307400), DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter(ResourceStrings.ResolveString(-1285307420), OleDbType.Integer, 0, ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285307420), DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter(ResourceStrings.ResolveString(-1285307440), OleDbType.Integer, 0, ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285307440), DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter(ResourceStrings.ResolveString(-1285307428), OleDbType.Integer, 0, ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285307428), DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter(ResourceStrings.ResolveString(-1285307470), OleDbType.Date, 0, ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285307470), DataRowVersion.Current, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter(ResourceStrings.ResolveString(-1285303733), OleDbType.Integer, 0, ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285307400), DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter(ResourceStrings.ResolveString(-1285303746), OleDbType.Integer, 0, ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285307420), DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter(ResourceStrings.ResolveString(-1285303789), OleDbType.Integer, 0, ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285307420), DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter(ResourceStrings.ResolveString(-1285303802), OleDbType.Integer, 0, ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285307440), DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter(ResourceStrings.ResolveString(-1285300741), OleDbType.Integer, 0, ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285307440), DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter(ResourceStrings.ResolveString(-1285300754), OleDbType.Integer, 0, ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285307428), DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter(ResourceStrings.ResolveString(-1285300795), OleDbType.Integer, 0, ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285307428), DataRowVersion.Original, false, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter(ResourceStrings.ResolveString(-1285300830), OleDbType.Integer, 0, ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285307470), DataRowVersion.Original, true, null));
            this._adapter.UpdateCommand.Parameters.Add(new OleDbParameter(ResourceStrings.ResolveString(-1285300833), OleDbType.Date, 0, ParameterDirection.Input, 0, 0, ResourceStrings.ResolveString(-1285307470), DataRowVersion.Original, false, null));
        }
        [DebuggerNonUserCode]
        private void InitConnection()
        {
            this._connection = new OleDbConnection();
            this._connection.ConnectionString = Publishing.Properties.Settings.Default.ImportMapConnectionString;
        }

        [DebuggerNonUserCode]
        private void InitCommandCollection()
        {
            this._commandCollection = new OleDbCommand[1];
            this._commandCollection[0] = new OleDbCommand();
            this._commandCollection[0].Connection = this.GetConnection();
            this._commandCollection[0].CommandText = ResourceStrings.ResolveString(-1285300306);
            this._commandCollection[0].CommandType = CommandType.Text;
        }

        [DataObjectMethod(DataObjectMethodType.Fill, true)]
        [HelpKeyword("vs.data.TableAdapter")]
        [DebuggerNonUserCode]
        public int Fill5(ImportMapDataSet.VerDataTable dataTable)
        {
            this.GetAdapter().SelectCommand = this.GetCommands()[0];
            if (this.GetClearBeforeFill())
            {
                dataTable.Clear();
            }
            int returnValue = this.GetAdapter().Fill(dataTable);
            return returnValue;
        }

        [HelpKeyword("vs.data.TableAdapter")]
        [DataObjectMethod(DataObjectMethodType.Select, true)]
        [DebuggerNonUserCode]
        public ImportMapDataSet.VerDataTable GetData()
        {
            this.GetAdapter().SelectCommand = this.GetCommands()[0];
            ImportMapDataSet.VerDataTable dataTable = new ImportMapDataSet.VerDataTable();
            this.GetAdapter().Fill(dataTable);
            return dataTable;
        }

        [HelpKeyword("vs.data.TableAdapter")]
        [DebuggerNonUserCode]
        public int UpdateTable(ImportMapDataSet.VerDataTable dataTable)
        {
            return this.GetAdapter().Update(dataTable);
        }

        [HelpKeyword("vs.data.TableAdapter")]
        [DebuggerNonUserCode]
        public int UpdateDataSet(ImportMapDataSet dataSet)
        {
            return this.GetAdapter().Update(dataSet, ResourceStrings.ResolveString(-1285308403));
        }

        [DebuggerNonUserCode]
        [HelpKeyword("vs.data.TableAdapter")]
        public int UpdateRow(DataRow dataRow)
        {
            OleDbDataAdapter adapter = this.GetAdapter();
            DataRow[] dataRows = new DataRow[1];
            dataRows[0] = dataRow;
            return adapter.Update(dataRows);
        }

        [HelpKeyword("vs.data.TableAdapter")]
        [DebuggerNonUserCode]
        public int UpdateRows(DataRow[] dataRows)
        {
            return this.GetAdapter().Update(dataRows);
        }

        [DataObjectMethod(DataObjectMethodType.Delete, true)]
        [HelpKeyword("vs.data.TableAdapter")]
        [DebuggerNonUserCode]
        public int Delete(int? Original_ID, int? Original_ImportLinkID, int? Original_FormColumnID, int? Original_FianceColumnId, DateTime? Original_dateadded)
        {
            if (Original_ID.HasValue)
            {
                this.GetAdapter().DeleteCommand.Parameters[0].Value = RuntimeHelpers.GetObjectValue(Original_ID.Value);
            }
            else
            {
                this.GetAdapter().DeleteCommand.Parameters[0].Value = DBNull.Value;
            }
            if (Original_ImportLinkID.HasValue)
            {
                this.GetAdapter().DeleteCommand.Parameters[1].Value = 0;
                this.GetAdapter().DeleteCommand.Parameters[2].Value = RuntimeHelpers.GetObjectValue(Original_ImportLinkID.Value);
            }
            else
            {
                this.GetAdapter().DeleteCommand.Parameters[1].Value = 1;
                this.GetAdapter().DeleteCommand.Parameters[2].Value = DBNull.Value;
            }
            if (Original_FormColumnID.HasValue)
            {
                this.GetAdapter().DeleteCommand.Parameters[3].Value = 0;
                this.GetAdapter().DeleteCommand.Parameters[4].Value = RuntimeHelpers.GetObjectValue(Original_FormColumnID.Value);
            }
            else
            {
                this.GetAdapter().DeleteCommand.Parameters[3].Value = 1;
                this.GetAdapter().DeleteCommand.Parameters[4].Value = DBNull.Value;
            }
            if (Original_FianceColumnId.HasValue)
            {
                this.GetAdapter().DeleteCommand.Parameters[5].Value = 0;
                this.GetAdapter().DeleteCommand.Parameters[6].Value = RuntimeHelpers.GetObjectValue(Original_FianceColumnId.Value);
            }
            else
            {
                this.GetAdapter().DeleteCommand.Parameters[5].Value = 1;
                this.GetAdapter().DeleteCommand.Parameters[6].Value = DBNull.Value;
            }
            if (Original_dateadded.HasValue)
            {
                this.GetAdapter().DeleteCommand.Parameters[7].Value = 0;
                this.GetAdapter().DeleteCommand.Parameters[8].Value = RuntimeHelpers.GetObjectValue(Original_dateadded.Value);
            }
            else
            {
                this.GetAdapter().DeleteCommand.Parameters[7].Value = 1;
                this.GetAdapter().DeleteCommand.Parameters[8].Value = DBNull.Value;
            }
            ConnectionState state = this.GetAdapter().DeleteCommand.Connection.State;
            if ((this.GetAdapter().DeleteCommand.Connection.State & ConnectionState.Open) != ConnectionState.Open)
            {
                this.GetAdapter().DeleteCommand.Connection.Open();
            }
            int result;
            try
            {
                result = this.GetAdapter().DeleteCommand.ExecuteNonQuery();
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

        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        [HelpKeyword("vs.data.TableAdapter")]
        [DebuggerNonUserCode]
        public int Insert(int? ID, int? ImportLinkID, int? FormColumnID, int? FianceColumnId, DateTime? dateadded)
        {
            if (ID.HasValue)
            {
                this.GetAdapter().InsertCommand.Parameters[0].Value = RuntimeHelpers.GetObjectValue(ID.Value);
            }
            else
            {
                this.GetAdapter().InsertCommand.Parameters[0].Value = DBNull.Value;
            }
            if (ImportLinkID.HasValue)
            {
                this.GetAdapter().InsertCommand.Parameters[1].Value = RuntimeHelpers.GetObjectValue(ImportLinkID.Value);
            }
            else
            {
                this.GetAdapter().InsertCommand.Parameters[1].Value = DBNull.Value;
            }
            if (FormColumnID.HasValue)
            {
                this.GetAdapter().InsertCommand.Parameters[2].Value = RuntimeHelpers.GetObjectValue(FormColumnID.Value);
            }
            else
            {
                this.GetAdapter().InsertCommand.Parameters[2].Value = DBNull.Value;
            }
            if (FianceColumnId.HasValue)
            {
                this.GetAdapter().InsertCommand.Parameters[3].Value = RuntimeHelpers.GetObjectValue(FianceColumnId.Value);
            }
            else
            {
                this.GetAdapter().InsertCommand.Parameters[3].Value = DBNull.Value;
            }
            if (dateadded.HasValue)
            {
                this.GetAdapter().InsertCommand.Parameters[4].Value = RuntimeHelpers.GetObjectValue(dateadded.Value);
            }
            else
            {
                this.GetAdapter().InsertCommand.Parameters[4].Value = DBNull.Value;
            }
            ConnectionState state = this.GetAdapter().InsertCommand.Connection.State;
            if ((this.GetAdapter().InsertCommand.Connection.State & ConnectionState.Open) != ConnectionState.Open)
            {
                this.GetAdapter().InsertCommand.Connection.Open();
            }
            int result;
            try
            {
                result = this.GetAdapter().InsertCommand.ExecuteNonQuery();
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

        [DataObjectMethod(DataObjectMethodType.Update, true)]
        [HelpKeyword("vs.data.TableAdapter")]
        [DebuggerNonUserCode]
        public int UpdateRecord(int? ID, int? ImportLinkID, int? FormColumnID, int? FianceColumnId, DateTime? dateadded, int? Original_ID, int? Original_ImportLinkID, int? Original_FormColumnID, int? Original_FianceColumnId, DateTime? Original_dateadded)
        {
            if (ID.HasValue)
            {
                this.GetAdapter().UpdateCommand.Parameters[0].Value = RuntimeHelpers.GetObjectValue(ID.Value);
            }
            else
            {
                this.GetAdapter().UpdateCommand.Parameters[0].Value = DBNull.Value;
            }
            if (ImportLinkID.HasValue)
            {
                this.GetAdapter().UpdateCommand.Parameters[1].Value = RuntimeHelpers.GetObjectValue(ImportLinkID.Value);
            }
            else
            {
                this.GetAdapter().UpdateCommand.Parameters[1].Value = DBNull.Value;
            }
            if (FormColumnID.HasValue)
            {
                this.GetAdapter().UpdateCommand.Parameters[2].Value = RuntimeHelpers.GetObjectValue(FormColumnID.Value);
            }
            else
            {
                this.GetAdapter().UpdateCommand.Parameters[2].Value = DBNull.Value;
            }
            if (FianceColumnId.HasValue)
            {
                this.GetAdapter().UpdateCommand.Parameters[3].Value = RuntimeHelpers.GetObjectValue(FianceColumnId.Value);
            }
            else
            {
                this.GetAdapter().UpdateCommand.Parameters[3].Value = DBNull.Value;
            }
            if (dateadded.HasValue)
            {
                this.GetAdapter().UpdateCommand.Parameters[4].Value = RuntimeHelpers.GetObjectValue(dateadded.Value);
            }
            else
            {
                this.GetAdapter().UpdateCommand.Parameters[4].Value = DBNull.Value;
            }
            if (Original_ID.HasValue)
            {
                this.GetAdapter().UpdateCommand.Parameters[5].Value = RuntimeHelpers.GetObjectValue(Original_ID.Value);
            }
            else
            {
                this.GetAdapter().UpdateCommand.Parameters[5].Value = DBNull.Value;
            }
            if (Original_ImportLinkID.HasValue)
            {
                this.GetAdapter().UpdateCommand.Parameters[6].Value = 0;
                this.GetAdapter().UpdateCommand.Parameters[7].Value = RuntimeHelpers.GetObjectValue(Original_ImportLinkID.Value);
            }
            else
            {
                this.GetAdapter().UpdateCommand.Parameters[6].Value = 1;
                this.GetAdapter().UpdateCommand.Parameters[7].Value = DBNull.Value;
            }
            if (Original_FormColumnID.HasValue)
            {
                this.GetAdapter().UpdateCommand.Parameters[8].Value = 0;
                this.GetAdapter().UpdateCommand.Parameters[9].Value = RuntimeHelpers.GetObjectValue(Original_FormColumnID.Value);
            }
            else
            {
                this.GetAdapter().UpdateCommand.Parameters[8].Value = 1;
                this.GetAdapter().UpdateCommand.Parameters[9].Value = DBNull.Value;
            }
            if (Original_FianceColumnId.HasValue)
            {
                this.GetAdapter().UpdateCommand.Parameters[10].Value = 0;
                this.GetAdapter().UpdateCommand.Parameters[11].Value = RuntimeHelpers.GetObjectValue(Original_FianceColumnId.Value);
            }
            else
            {
                this.GetAdapter().UpdateCommand.Parameters[10].Value = 1;
                this.GetAdapter().UpdateCommand.Parameters[11].Value = DBNull.Value;
            }
            if (Original_dateadded.HasValue)
            {
                this.GetAdapter().UpdateCommand.Parameters[12].Value = 0;
                this.GetAdapter().UpdateCommand.Parameters[13].Value = RuntimeHelpers.GetObjectValue(Original_dateadded.Value);
            }
            else
            {
                this.GetAdapter().UpdateCommand.Parameters[12].Value = 1;
                this.GetAdapter().UpdateCommand.Parameters[13].Value = DBNull.Value;
            }
            ConnectionState state = this.GetAdapter().UpdateCommand.Connection.State;
            if ((this.GetAdapter().UpdateCommand.Connection.State & ConnectionState.Open) != ConnectionState.Open)
            {
                this.GetAdapter().UpdateCommand.Connection.Open();
            }
            int result;
            try
            {
                result = this.GetAdapter().UpdateCommand.ExecuteNonQuery();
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

        [HelpKeyword("vs.data.TableAdapter")]
        [DataObjectMethod(DataObjectMethodType.Update, true)]
        [DebuggerNonUserCode]
        public int UpdateRecordByKey(int? ImportLinkID, int? FormColumnID, int? FianceColumnId, DateTime? dateadded, int? Original_ID, int? Original_ImportLinkID, int? Original_FormColumnID, int? Original_FianceColumnId, DateTime? Original_dateadded)
        {
            return this.UpdateRecord(Original_ID, ImportLinkID, FormColumnID, FianceColumnId, dateadded, Original_ID, Original_ImportLinkID, Original_FormColumnID, Original_FianceColumnId, Original_dateadded);
        }
    }
