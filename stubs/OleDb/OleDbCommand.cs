// Stands in for System.Data.OleDb.OleDbCommand: runs its text on SQLite (Mono.Data.Sqlite) through the
// OleDbConnection stand-in, binding the '?' parameters in order. As with the OLE DB provider, a command
// on a connection with a pending transaction must carry that transaction.
using System.ComponentModel;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbCommand : DbCommand, ICloneable
    {
        string commandText = string.Empty;
        OleDbConnection connection;
        OleDbTransaction transaction;
        readonly OleDbParameterCollection parameters = new OleDbParameterCollection();

        public OleDbCommand()
        {
        }

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            CommandText = cmdText;
            this.connection = connection;
        }

        public OleDbCommand(string cmdText, OleDbConnection connection, OleDbTransaction transaction)
            : this(cmdText, connection)
        {
            this.transaction = transaction;
        }

        public override string CommandText
        {
            get { return commandText; }
            set { commandText = value ?? string.Empty; }
        }

        public override int CommandTimeout { get; set; } = 30;

        public override CommandType CommandType { get; set; } = CommandType.Text;

        public new OleDbConnection Connection
        {
            get { return connection; }
            set { connection = value; }
        }

        protected override DbConnection DbConnection
        {
            get { return connection; }
            set { connection = (OleDbConnection)value; }
        }

        public new OleDbParameterCollection Parameters => parameters;

        protected override DbParameterCollection DbParameterCollection => parameters;

        public new OleDbTransaction Transaction
        {
            get { return transaction; }
            set { transaction = value; }
        }

        protected override DbTransaction DbTransaction
        {
            get { return transaction; }
            set { transaction = (OleDbTransaction)value; }
        }

        [DefaultValue(true)]
        public override bool DesignTimeVisible { get; set; } = true;

        public override UpdateRowSource UpdatedRowSource { get; set; } = UpdateRowSource.Both;

        public override void Cancel()
        {
        }

        public new OleDbParameter CreateParameter()
        {
            return new OleDbParameter();
        }

        protected override DbParameter CreateDbParameter()
        {
            return CreateParameter();
        }

        public override void Prepare()
        {
        }

        public override int ExecuteNonQuery()
        {
            using (SqliteCommand command = CreateSqliteCommand())
            {
                return command.ExecuteNonQuery();
            }
        }

        public override object ExecuteScalar()
        {
            using (SqliteCommand command = CreateSqliteCommand())
            {
                object value = command.ExecuteScalar();
                // SQLite gives every integer as Int64; Jet's whole numbers are Int32.
                if (value is long number && number >= int.MinValue && number <= int.MaxValue)
                {
                    return (int)number;
                }
                return value;
            }
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            return CreateSqliteCommand().ExecuteReader(behavior);
        }

        SqliteCommand CreateSqliteCommand()
        {
            if (connection == null || connection.State != ConnectionState.Open)
            {
                throw new InvalidOperationException("The command needs an open connection.");
            }
            if (connection.PendingTransaction != transaction)
            {
                throw new InvalidOperationException(transaction == null
                    ? "The command must carry the pending transaction of its connection."
                    : "The transaction is either not associated with the current connection or has been completed.");
            }
            SqliteCommand command = new SqliteCommand(commandText, connection.Inner);
            if (transaction != null)
            {
                command.Transaction = transaction.Inner;
            }
            command.CommandTimeout = CommandTimeout;
            foreach (OleDbParameter parameter in parameters)
            {
                // No name: SQLite binds unnamed parameters to the '?' marks in order.
                SqliteParameter bound = new SqliteParameter();
                bound.DbType = parameter.DbType;
                bound.Value = parameter.Value ?? DBNull.Value;
                command.Parameters.Add(bound);
            }
            return command;
        }

        public OleDbCommand Clone()
        {
            OleDbCommand clone = new OleDbCommand(commandText, connection, transaction);
            clone.CommandType = CommandType;
            clone.CommandTimeout = CommandTimeout;
            clone.UpdatedRowSource = UpdatedRowSource;
            foreach (OleDbParameter parameter in parameters)
            {
                clone.Parameters.Add(parameter.Clone());
            }
            return clone;
        }

        object ICloneable.Clone()
        {
            return Clone();
        }
    }
}
