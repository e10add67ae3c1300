// Stands in for System.Data.OleDb.OleDbConnection (the OLE DB provider for Access/Jet and SQL Server),
// whose Mono build throws NotImplementedException. It hands on to SQLite through Mono.Data.Sqlite: the
// database file is the connection string's Data Source, else its Initial Catalog; Open creates the file.
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : DbConnection, ICloneable
    {
        string connectionString = string.Empty;
        string database = string.Empty;
        SqliteConnection inner;

        public OleDbConnection()
        {
        }

        public OleDbConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        internal SqliteConnection Inner => inner;

        /// <summary>The transaction begun on this connection and not yet ended.</summary>
        internal OleDbTransaction PendingTransaction { get; set; }

        public override string ConnectionString
        {
            get { return connectionString; }
            set
            {
                connectionString = value ?? string.Empty;
                database = FileOf(connectionString);
            }
        }

        public override string Database => database;

        public override string DataSource => database;

        public override string ServerVersion => inner == null ? string.Empty : inner.ServerVersion;

        public override ConnectionState State => inner == null ? ConnectionState.Closed : inner.State;

        static string FileOf(string connectionString)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder.ConnectionString = connectionString;
            object file;
            if (builder.TryGetValue("Data Source", out file) || builder.TryGetValue("Initial Catalog", out file))
            {
                return file.ToString();
            }
            return string.Empty;
        }

        public override void Open()
        {
            if (State == ConnectionState.Open)
            {
                throw new InvalidOperationException("The connection is already open.");
            }
            if (database.Length == 0)
            {
                throw new InvalidOperationException("The connection string names no database file.");
            }
            inner = new SqliteConnection("Data Source=" + database);
            inner.Open();
        }

        public override void Close()
        {
            if (inner != null)
            {
                inner.Close();
                inner.Dispose();
                inner = null;
            }
            PendingTransaction = null;
        }

        /// <summary>Moves the connection to another database file.</summary>
        public override void ChangeDatabase(string databaseName)
        {
            bool wasOpen = State == ConnectionState.Open;
            Close();
            database = databaseName;
            if (wasOpen)
            {
                Open();
            }
        }

        public new OleDbTransaction BeginTransaction()
        {
            return BeginTransaction(IsolationLevel.Unspecified);
        }

        public new OleDbTransaction BeginTransaction(IsolationLevel isolationLevel)
        {
            return (OleDbTransaction)BeginDbTransaction(isolationLevel);
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            if (State != ConnectionState.Open)
            {
                throw new InvalidOperationException("BeginTransaction requires an open connection.");
            }
            if (PendingTransaction != null)
            {
                throw new InvalidOperationException("The connection does not support parallel transactions.");
            }
            PendingTransaction = new OleDbTransaction(this, inner.BeginTransaction());
            return PendingTransaction;
        }

        public new OleDbCommand CreateCommand()
        {
            return new OleDbCommand(string.Empty, this);
        }

        protected override DbCommand CreateDbCommand()
        {
            return CreateCommand();
        }

        /// <summary>
        /// Only the Tables rowset: columns TABLE_CATALOG, TABLE_SCHEMA, TABLE_NAME, TABLE_TYPE (TABLE or
        /// VIEW), restricted by the name (index 2) and type (index 3) slots.
        /// </summary>
        public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
        {
            if (schema != OleDbSchemaGuid.Tables)
            {
                throw new ArgumentException("Only the Tables schema rowset is available.", nameof(schema));
            }
            DataTable tables = new DataTable("Tables");
            tables.Columns.Add("TABLE_CATALOG", typeof(string));
            tables.Columns.Add("TABLE_SCHEMA", typeof(string));
            tables.Columns.Add("TABLE_NAME", typeof(string));
            tables.Columns.Add("TABLE_TYPE", typeof(string));
            object name = restrictions != null && restrictions.Length > 2 ? restrictions[2] : null;
            object type = restrictions != null && restrictions.Length > 3 ? restrictions[3] : null;
            using (SqliteCommand command = new SqliteCommand("SELECT name, upper(type) FROM sqlite_master WHERE type IN ('table', 'view') AND name NOT LIKE 'sqlite_%' ORDER BY name", inner))
            using (SqliteDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    string tableName = reader.GetString(0);
                    string tableType = reader.GetString(1);
                    if ((name == null || string.Equals(name.ToString(), tableName, StringComparison.OrdinalIgnoreCase))
                        && (type == null || string.Equals(type.ToString(), tableType, StringComparison.OrdinalIgnoreCase)))
                    {
                        tables.Rows.Add(null, null, tableName, tableType);
                    }
                }
            }
            return tables;
        }

        /// <summary>
        /// The collections of the file database ("Tables", "Columns", ...) as SQLite names them. The data
        /// source information tells of positional '?' parameters, as OLE DB does, so a command builder
        /// writes '?' even when asked for column-named parameters.
        /// </summary>
        public override DataTable GetSchema(string collectionName)
        {
            DataTable schema = inner.GetSchema(collectionName);
            if (string.Equals(collectionName, DbMetaDataCollectionNames.DataSourceInformation, StringComparison.OrdinalIgnoreCase))
            {
                schema.Rows[0][DbMetaDataColumnNames.ParameterMarkerFormat] = "?";
                schema.Rows[0][DbMetaDataColumnNames.ParameterMarkerPattern] = @"\?";
                schema.Rows[0][DbMetaDataColumnNames.ParameterNameMaxLength] = 0;
                schema.Rows[0][DbMetaDataColumnNames.ParameterNamePattern] = DBNull.Value;
            }
            return schema;
        }

        public override DataTable GetSchema()
        {
            return inner.GetSchema();
        }

        public override DataTable GetSchema(string collectionName, string[] restrictionValues)
        {
            return inner.GetSchema(collectionName, restrictionValues);
        }

        object ICloneable.Clone()
        {
            return new OleDbConnection(connectionString);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Close();
            }
            base.Dispose(disposing);
        }
    }

    public sealed class OleDbSchemaGuid
    {
        public static readonly Guid Tables = new Guid("c8b52229-5cf3-11ce-ade5-00aa0044773d");
    }
}
