// Stand-in for JRO (the COM library "Microsoft Jet and Replication Objects": JetEngineClass): only the
// members the program calls. CompactDatabase writes a compacted copy of the source database into the
// destination file in the engine that the OLE DB stand-in (stubs/OleDb) runs on, SQLite through
// Mono.Data.Sqlite, by its VACUUM INTO; each file is its connection string's Data Source.
using Mono.Data.Sqlite;

namespace JRO
{
    public class JetEngineClass
    {
        public void CompactDatabase(string SourceConnection, string Destconnection)
        {
            SqliteConnectionStringBuilder source = new SqliteConnectionStringBuilder(SourceConnection) { FailIfMissing = true };
            using (SqliteConnection connection = new SqliteConnection(source.ConnectionString))
            using (SqliteCommand command = new SqliteCommand("VACUUM INTO @destination", connection))
            {
                connection.Open();
                command.Parameters.AddWithValue("@destination", new SqliteConnectionStringBuilder(Destconnection).DataSource);
                command.ExecuteNonQuery();
            }
        }
    }
}
