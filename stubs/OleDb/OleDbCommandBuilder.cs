// Stands in for System.Data.OleDb.OleDbCommandBuilder: the framework's DbCommandBuilder deriving
// INSERT/UPDATE/DELETE with '?' placeholders from the select command's SQLite schema.
using System.Data.Common;

namespace System.Data.OleDb
{
    public sealed class OleDbCommandBuilder : DbCommandBuilder
    {
        public OleDbCommandBuilder()
        {
            QuotePrefix = "[";
            QuoteSuffix = "]";
        }

        public OleDbCommandBuilder(OleDbDataAdapter adapter)
            : this()
        {
            DataAdapter = adapter;
        }

        public new OleDbDataAdapter DataAdapter
        {
            get { return (OleDbDataAdapter)base.DataAdapter; }
            set { base.DataAdapter = value; }
        }

        public new OleDbCommand GetInsertCommand()
        {
            return (OleDbCommand)base.GetInsertCommand();
        }

        public new OleDbCommand GetUpdateCommand()
        {
            return (OleDbCommand)base.GetUpdateCommand();
        }

        public new OleDbCommand GetUpdateCommand(bool useColumnsForParameterNames)
        {
            return (OleDbCommand)base.GetUpdateCommand(useColumnsForParameterNames);
        }

        public new OleDbCommand GetDeleteCommand()
        {
            return (OleDbCommand)base.GetDeleteCommand();
        }

        protected override void ApplyParameterInfo(DbParameter parameter, DataRow row, StatementType statementType, bool whereClause)
        {
            // The SQLite schema's ProviderType is a DbType.
            object providerType = row[SchemaTableColumn.ProviderType];
            if (providerType != DBNull.Value)
            {
                parameter.DbType = (DbType)Convert.ToInt32(providerType);
            }
        }

        protected override string GetParameterName(int parameterOrdinal)
        {
            return "p" + parameterOrdinal.ToString(Globalization.CultureInfo.InvariantCulture);
        }

        protected override string GetParameterName(string parameterName)
        {
            return parameterName;
        }

        protected override string GetParameterPlaceholder(int parameterOrdinal)
        {
            return "?";
        }

        protected override void SetRowUpdatingHandler(DbDataAdapter adapter)
        {
            if (adapter == base.DataAdapter)
            {
                ((OleDbDataAdapter)adapter).RowUpdating -= OnRowUpdating;
            }
            else
            {
                ((OleDbDataAdapter)adapter).RowUpdating += OnRowUpdating;
            }
        }

        void OnRowUpdating(object sender, OleDbRowUpdatingEventArgs e)
        {
            RowUpdatingHandler(e);
        }
    }
}
