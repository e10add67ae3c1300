// Stand-in for SQL-DMO (the COM library SQLDMO: _SQLServer/SQLServerClass, Backup/BackupClass,
// Restore/RestoreClass): only the members the program calls. COM is not there under Mono, so the server
// object connects with SqlClient and the backup and restore run as T-SQL BACKUP DATABASE and
// RESTORE DATABASE with the database and file as parameters.
using System;
using System.Data.SqlClient;

namespace SQLDMO
{
    public interface _SQLServer
    {
        bool LoginSecure { get; set; }

        void Connect(object serverName, object login, object password);

        void DisConnect();
    }

    public class SQLServerClass : _SQLServer
    {
        internal SqlConnection Connection;

        public bool LoginSecure { get; set; }

        public void Connect(object serverName, object login, object password)
        {
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
            builder.DataSource = Convert.ToString(serverName);
            builder.InitialCatalog = "master";
            builder.IntegratedSecurity = LoginSecure;
            if (!LoginSecure)
            {
                builder.UserID = Convert.ToString(login);
                builder.Password = Convert.ToString(password);
            }
            Connection = new SqlConnection(builder.ConnectionString);
            Connection.Open();
        }

        public void DisConnect()
        {
            if (Connection != null)
            {
                Connection.Dispose();
                Connection = null;
            }
        }

        internal void Execute(string sql, string database, string files)
        {
            if (Connection == null)
            {
                throw new InvalidOperationException("The server is not connected.");
            }
            using (SqlCommand command = new SqlCommand(sql, Connection))
            {
                command.CommandTimeout = 0;
                command.Parameters.AddWithValue("@database", database);
                command.Parameters.AddWithValue("@file", files.Trim().TrimStart('[').TrimEnd(']'));
                command.ExecuteNonQuery();
            }
        }
    }

    public interface Backup
    {
        string Devices { get; set; }

        string Files { get; set; }

        string Database { get; set; }

        void SQLBackup(object sqlServer);
    }

    public class BackupClass : Backup
    {
        public string Devices { get; set; } = string.Empty;

        public string Files { get; set; } = string.Empty;

        public string Database { get; set; } = string.Empty;

        public void SQLBackup(object sqlServer)
        {
            ((SQLServerClass)sqlServer).Execute("BACKUP DATABASE @database TO DISK = @file", Database, Files);
        }
    }

    public interface Restore
    {
        string Devices { get; set; }

        string Files { get; set; }

        string Database { get; set; }

        bool ReplaceDatabase { get; set; }

        void SQLRestore(object sqlServer);
    }

    public class RestoreClass : Restore
    {
        public string Devices { get; set; } = string.Empty;

        public string Files { get; set; } = string.Empty;

        public string Database { get; set; } = string.Empty;

        public bool ReplaceDatabase { get; set; }

        public void SQLRestore(object sqlServer)
        {
            string sql = "RESTORE DATABASE @database FROM DISK = @file";
            if (ReplaceDatabase)
            {
                sql += " WITH REPLACE";
            }
            ((SQLServerClass)sqlServer).Execute(sql, Database, Files);
        }
    }
}
