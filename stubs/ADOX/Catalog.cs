// Stand-in for ADOX (the COM library "Microsoft ADO Ext. for DDL and Security": CatalogClass): only the
// members the program calls. Create makes a new, empty database file in the engine that the OLE DB
// stand-in (stubs/OleDb) runs on, SQLite through Mono.Data.Sqlite; the file is the connection string's
// Data Source (or Initial Catalog), as there.
using System;
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace ADOX
{
    public class CatalogClass
    {
        public void Create(string connectionString)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder.ConnectionString = connectionString;
            object file;
            if (!builder.TryGetValue("Data Source", out file) && !builder.TryGetValue("Initial Catalog", out file))
            {
                throw new ArgumentException("The connection string names no database file.", "connectionString");
            }
            string path = Convert.ToString(file);
            if (File.Exists(path))
            {
                throw new IOException("Database already exists: " + path);
            }
            SqliteConnection.CreateFile(path);
        }
    }
}
