// Stands in for System.Data.OleDb.OleDbTransaction: a SQLite transaction on the OleDbConnection
// stand-in's engine (Mono.Data.Sqlite).
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbTransaction : DbTransaction
    {
        OleDbConnection connection;
        SqliteTransaction inner;

        internal OleDbTransaction(OleDbConnection connection, SqliteTransaction inner)
        {
            this.connection = connection;
            this.inner = inner;
        }

        protected override DbConnection DbConnection => connection;

        public override IsolationLevel IsolationLevel => inner == null ? IsolationLevel.Unspecified : inner.IsolationLevel;

        internal SqliteTransaction Inner => inner;

        /// <summary>A nested transaction, which the file database (like Jet) does not have.</summary>
        public OleDbTransaction Begin()
        {
            throw new InvalidOperationException("Nested transactions are not supported.");
        }

        public override void Commit()
        {
            Active().Commit();
            End();
        }

        public override void Rollback()
        {
            Active().Rollback();
            End();
        }

        SqliteTransaction Active()
        {
            if (inner == null)
            {
                throw new InvalidOperationException("This transaction has completed; it is no longer usable.");
            }
            return inner;
        }

        void End()
        {
            inner.Dispose();
            inner = null;
            if (connection != null && connection.PendingTransaction == this)
            {
                connection.PendingTransaction = null;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposing a transaction that was neither committed nor rolled back rolls it back.
            if (disposing && inner != null && connection.State == ConnectionState.Open)
            {
                Rollback();
            }
            base.Dispose(disposing);
        }
    }
}
