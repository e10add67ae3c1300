/*
 * Manages one shared OleDb connection with an optional transaction, plus side connections that
 * each keep their own transaction in a table keyed by connection. The connection string is
 * resolved lazily from a cached field or the registry, and a local database file is created or
 * moved when needed. Opening runs a schema upgrade and fills in missing backup settings. Loads and
 * saves of DataTables go through adapters bound to the transaction of the connection in use, and
 * on SQL connections each row's command is rebuilt by hand from the builder's text. Tables saved
 * inside a transaction are recorded so that a commit can accept their changes together.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data;
using System.Windows.Forms;
using System.IO;
namespace Publishing
{
    /// <summary>
    /// Holds only static state, so every caller in the process shares the same main connection,
    /// transaction and saved connection string.
    /// </summary>
    public sealed class clsConnection
    {
        /// <summary>
        /// The transaction on the main connection. Side connections keep theirs in
        /// TransactionsByConnection.
        /// </summary>
        static OleDbTransaction currentTransaction = null;
        /// <summary>
        /// Tables written while the main transaction is open. It is non-null exactly while
        /// SetTransaction holds a transaction, and CommitTransaction accepts changes on these
        /// tables only after the commit succeeds.
        /// </summary>
        internal static List<DataTable> ModifiedTables = null;
        /// <summary>
        /// Cache of the resolved connection string. Each place that assigns it
        /// (SaveConnectionString, CreateDefaultDatabase and the relocation branch of
        /// ResolveConnectionString) also writes it to the registry, except the final assignment at
        /// the end of ResolveConnectionString.
        /// </summary>
        internal static string SavedConnectionString = null;
        /// <summary>
        /// Created lazily by GetConnection through InitializeConnection, and replaced whenever
        /// InitializeConnection runs again.
        /// </summary>
        static OleDbConnection currentConnection = null;
        /// <summary>
        /// Maps each connection made by CreateConnection(true, ...) to its transaction. Entries are
        /// removed by ReleaseTransaction, which CloseConnection calls.
        /// </summary>
        internal static Hashtable TransactionsByConnection = new Hashtable();

        /// <summary>
        /// An empty string counts as non-SQL. Any other string counts as SQL unless it contains the
        /// marker text from the resource table.
        /// </summary>
        internal static bool IsSqlConnectionString(string connectionString)
        {
            bool isSql;
            if (connectionString.Length == 0)
            {
                isSql = false;
            }
            else
            {
                isSql = !(connectionString.Contains(ResourceStrings.ResolveString(-1285183387)));
            }
            return isSql;
        }

        /// <summary>
        /// Reports false when no main connection exists yet, rather than creating one the way
        /// GetConnection would.
        /// </summary>
        public static bool IsSQL()
        {
            bool isSql;
            if (IsConnectionNull())
            {
                isSql = false;
            }
            else
            {
                isSql = IsSqlConnectionString(GetConnection().ConnectionString);
            }
            return isSql;
        }

        internal static bool HasTransaction()
        {
            return !(GetTransaction() == null);
        }

        internal static OleDbTransaction GetTransaction()
        {
            return currentTransaction;
        }

        /// <summary>
        /// Starting a transaction begins a fresh, empty ModifiedTables list. Clearing it drops the
        /// list, so ModifiedTables is null exactly when no main transaction is set.
        /// </summary>
        internal static void SetTransaction(OleDbTransaction transaction)
        {
            if (transaction != null)
            {
                ModifiedTables = new List<DataTable>();
            }
            else
            {
                ModifiedTables = null;
            }
            currentTransaction = transaction;
        }

        internal static void CommitTransaction()
        {
            CommitTransaction(true);
        }

        /// <summary>
        /// Requires an active transaction, because GetTransaction() is dereferenced directly. The
        /// commit runs before any AcceptChanges, so if the commit throws, no table is marked clean.
        /// </summary>
        internal static void CommitTransaction(bool acceptChanges)
        {
            GetTransaction().Commit();
            if (acceptChanges)
            {
                // Each table saved under this transaction now has its pending row states cleared,
                // in one step after the database has kept the work.
                foreach (DataTable dt in ModifiedTables)
                {
                    dt.AcceptChanges();
                }
            }
            ModifiedTables = null;
            GetTransaction().Dispose();
            SetTransaction(null);
        }

        /// <summary>
        /// Requires an active transaction. The recorded tables are dropped without AcceptChanges,
        /// so their rows keep their Added, Modified or Deleted states and can be saved again.
        /// </summary>
        internal static void RollbackTransaction()
        {
            GetTransaction().Rollback();
            ModifiedTables.Clear();
            ModifiedTables = null;
            GetTransaction().Dispose();
            SetTransaction(null);
        }

        internal static bool IsConnectionOpen()
        {
            if (IsConnectionNull())
            {
                return false;
            }
            return (currentConnection.State == ConnectionState.Open);
        }

        internal static bool IsConnectionNull()
        {
            return (currentConnection == null);
        }

        /// <summary>
        /// Opens the main connection on first use with the resolved connection string. It can still
        /// return null if InitializeConnection stops before assigning the field, as it does at the
        /// role check.
        /// </summary>
        internal static OleDbConnection GetConnection()
        {
            if (currentConnection == null)
            {
                InitializeConnection(ResolveConnectionString());
            }
            return currentConnection;
        }

        internal static void SetConnection(OleDbConnection connection)
        {
            currentConnection = connection;
        }

        /// <summary>
        /// The date is formatted with a pattern from the resource table, then wrapped in one of two
        /// delimiter strings depending on whether the main connection is SQL. The result is meant
        /// to be spliced directly into SQL text.
        /// </summary>
        internal static string FormatDate(DateTime date)
        {
            string text = date.ToString(ResourceStrings.ResolveString(-1285183424));
            if (IsSQL())
            {
                text = ResourceStrings.ResolveString(-1285315723) + text + ResourceStrings.ResolveString(-1285315723);
            }
            else
            {
                text = ResourceStrings.ResolveString(-1285533022) + text + ResourceStrings.ResolveString(-1285533022);
            }
            return text;
        }

        /// <summary>
        /// Works through SQL-DMO with the server, database and credentials taken from the main
        /// connection string. Any exception, including a failed connect, is swallowed and reported
        /// as false.
        /// </summary>
        internal static bool BackupDatabase(string fileName)
        {
            bool trusted;
            string server, database, userId, password;
            ParseConnectionString(GetConnection().ConnectionString, out server, out database, out userId, out password, out trusted);
            bool succeeded = true;

            try
            {
                SQLDMO._SQLServer sqlServer = new SQLDMO.SQLServerClass();
                sqlServer.LoginSecure = trusted;
                sqlServer.Connect(server, userId, password);
                SQLDMO.Backup backup = new SQLDMO.BackupClass();
                backup.Devices = backup.Files;
                backup.Files = fileName;
                backup.Database = database;
                backup.SQLBackup(sqlServer);
                sqlServer.DisConnect();
            }
            catch
            {
                succeeded = false;
            }
            return succeeded;
        }

        /// <summary>
        /// Unlike BackupDatabase, only the restore call itself is inside the try. A failure is
        /// shown to the user, and the server session is disconnected in every case.
        /// </summary>
        internal static bool RestoreDatabase(string fileName)
        {
            bool trusted;
            string server, database, userId, password;
            ParseConnectionString(GetConnection().ConnectionString, out server, out database, out userId, out password, out trusted);
            bool succeeded = true;
            SQLDMO._SQLServer sqlServer = new SQLDMO.SQLServerClass();
            sqlServer.LoginSecure = trusted;
            sqlServer.Connect(server, userId, password);
            currentConnection.ChangeDatabase(ResourceStrings.ResolveString(-1285183433));
            SQLDMO.Restore restore = new SQLDMO.RestoreClass();
            restore.Devices = restore.Files;
            restore.Files = fileName;
            restore.Database = database;
            // Overwrites the existing database of the same name instead of failing because it
            // already exists.
            restore.ReplaceDatabase = true;
            try
            {
                restore.SQLRestore(sqlServer);
            }
            catch (Exception ex)
            {
                UiHelper.ShowError(ResourceStrings.ResolveString(-1285183454) + ex.Message);
                succeeded = false;
            }
            finally
            {
                sqlServer.DisConnect();
            }
            currentConnection.ChangeDatabase(database);
            return succeeded;
        }

        /// <summary>
        /// Splits on ';' and matches each trimmed segment by prefix against five keys from the
        /// resource table. A value is the text after the first '='. Trusted is set only by the
        /// presence of its key, whatever value follows it. Keys that are not found leave the
        /// outputs empty or false.
        /// </summary>
        internal static void ParseConnectionString(string connectionString, out string server, out string database, out string userId, out string password, out bool trusted)
        {
            password = userId = database = server = string.Empty;
            trusted = false;
            foreach (string part in connectionString.Split(';'))
            {
                string item = part.Trim();
                if (item.StartsWith(ResourceStrings.ResolveString(-1285135683)))
                {
                    server = item.Split('=')[1].Trim();
                }
                else if (item.StartsWith(ResourceStrings.ResolveString(-1285135725)))
                {
                    database = item.Split('=')[1].Trim();
                }
                else if (item.StartsWith(ResourceStrings.ResolveString(-1285135739)))
                {
                    userId = item.Split('=')[1].Trim();
                }
                else if (item.StartsWith(ResourceStrings.ResolveString(-1285135753)))
                {
                    password = item.Split('=')[1].Trim();
                }
                else if (item.StartsWith(ResourceStrings.ResolveString(-1285135776)))
                {
                    trusted = true;
                }
            }
        }

        /// <summary>
        /// With trusted set, only the server goes between the two fixed pieces. Otherwise the user
        /// id and password are appended with their own separators. A non-empty extra is added last
        /// after its separator.
        /// </summary>
        internal static string BuildQualifiedName(string server, bool trusted, string userId, string password, string extra)
        {
            string result;
            if (trusted)
            {
                result = ResourceStrings.ResolveString(-1285182474) + server + ResourceStrings.ResolveString(-1285182485);
            }
            else
            {
                result = ResourceStrings.ResolveString(-1285182474) + server + ResourceStrings.ResolveString(-1285182519) + userId + ResourceStrings.ResolveString(-1285182535) + password;
            }
            if (extra.Length > 0)
            {
                result = result + ResourceStrings.ResolveString(-1285182552) + extra;
            }
            return result;
        }

        internal static string ToConnectionString(string path)
        {
            string connectionString = ResourceStrings.ResolveString(-1285191930) + path;
            return connectionString;
        }

        /// <summary>
        /// Returns the text after the last '=', or the whole string when there is none. For
        /// example, "a=b=c" yields "c".
        /// </summary>
        internal static string ExtractValue(string setting)
        {
            string text = setting;
            string[] parts = text.Split('=');
            return parts[parts.Length - 1];
        }

        /// <summary>
        /// The comparison ignores case and, because the culture is null, uses the current culture.
        /// The extracted path is returned through the out parameter whether or not it matches.
        /// </summary>
        internal static bool IsInProgramFiles(string connectionString, out string path)
        {
            path = ExtractValue(connectionString);
            bool result;
            string folder = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
            result = path.StartsWith(folder, true, null);
            return result;
        }

        internal static bool IsInPersonalFolder(string connectionString, out string path)
        {
            path = ExtractValue(connectionString);
            bool result;
            string folder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            result = path.StartsWith(folder, true, null);
            return result;
        }

        /// <summary>
        /// Copies the embedded database resource into the application data folder only if no file
        /// is there yet, so existing data is never overwritten. The resulting string is cached and
        /// written to the registry.
        /// </summary>
        static string CreateDefaultDatabase()
        {
            string dataFolder = UiHelper.GetApplicationDataFolder();
            string path = Path.Combine(dataFolder, ResourceStrings.ResolveString(-1285182586));
            if (!(File.Exists(path)))
            {
                string resourceName = ResourceStrings.ResolveString(-1285048896);
                UiHelper.CreateFileFromResource(MainForm.mainInstance, resourceName, path);
            }
            SavedConnectionString = ToConnectionString(path);
            RegistryHelper.SetRegistryValue(ResourceStrings.ResolveString(-1285325773), SavedConnectionString);
            return SavedConnectionString;
        }

        internal static void SaveConnectionString(string connectionString)
        {
            SavedConnectionString = connectionString;
            RegistryHelper.SetRegistryValue(ResourceStrings.ResolveString(-1285325773), connectionString);
        }

        /// <summary>
        /// Resolves once and caches the result, so later calls return SavedConnectionString without
        /// reading the registry. SaveConnectionString and CreateDefaultDatabase overwrite the
        /// cache.
        /// </summary>
        internal static string ResolveConnectionString()
        {
            if (SavedConnectionString == null)
            {
                object stored = RegistryHelper.GetRegistryValue(ResourceStrings.ResolveString(-1285325773));
                // A missing or empty registry value means first run, so a default local database
                // is created.
                if ((stored == null) || (stored.ToString().Length == 0))
                {
                    SavedConnectionString = CreateDefaultDatabase();
                }
                else
                {
                    string connectionString = stored.ToString();
                    string oldPath = string.Empty;
                    // Relocation applies only to non-SQL strings, on Vista or later, whose file
                    // path starts with the Program Files folder. The data is then copied to the
                    // application data folder.
                    if ((!(IsSqlConnectionString(connectionString))) & UiHelper.IsVistaOrLater() && IsInProgramFiles(connectionString, out oldPath))
                    {
                        string fileName, newPath;
                        string dataFolder = UiHelper.GetApplicationDataFolder();
                        fileName = Path.GetFileName(oldPath);
                        newPath = Path.Combine(dataFolder, fileName);
                        if (File.Exists(oldPath))
                        {
                            // The copy overwrites any file of the same name at the destination,
                            // and the registry is pointed at the new path. The original file stays
                            // where it was.
                            File.Copy(oldPath, newPath, true);
                            connectionString = SavedConnectionString = ToConnectionString(newPath);
                            RegistryHelper.SetRegistryValue(ResourceStrings.ResolveString(-1285325773), SavedConnectionString);
                        }
                        else
                        {
                            // When the registered file no longer exists, a default database
                            // replaces it. CreateDefaultDatabase also updates the registry.
                            connectionString = CreateDefaultDatabase();
                        }
                    }
                    SavedConnectionString = connectionString;
                }
            }
            return SavedConnectionString;
        }

        /// <summary>
        /// For non-SQL connections this returns the value of the same key ParseConnectionString
        /// reads as the server. For SQL connections it returns the database key. Unlike
        /// ParseConnectionString, segments are not trimmed, so a key after "; " with a space does
        /// not match.
        /// </summary>
        internal static string GetDataSource()
        {
            string dataSource = string.Empty;
            string connectionString = GetConnection().ConnectionString;
            if (!IsSQL())
            {
                foreach (string part in connectionString.Split(';'))
                {
                    if (part.StartsWith(ResourceStrings.ResolveString(-1285135683)))
                    {
                        dataSource = part.Split('=')[1];
                        break;
                    }
                }
            }
            else
            {
                foreach (string part in connectionString.Split(';'))
                {
                    if (part.StartsWith(ResourceStrings.ResolveString(-1285135725)))
                    {
                        dataSource = part.Split('=')[1];
                        break;
                    }
                }
            }
            return dataSource;
        }

        /// <summary>
        /// When opening, the existing lock rows for the key are read before this host's own record
        /// is inserted, so the dialog lists only the other entries. Proceed can only become true
        /// through the dialog. With no prior rows, or when closing, the method returns false.
        /// </summary>
        internal static bool RecordAccessLog(bool isOpening, string key, Form owner)
        {
            bool proceed;
            ReviewDialog dialog;
            string selectQuery;
            string hostName = System.Net.Dns.GetHostName();
            // A null key is treated as empty, and one resource string is replaced by another
            // before the key is concatenated into the SQL text.
            string safeKey = (key ?? string.Empty).Replace(ResourceStrings.ResolveString(-1285315723), ResourceStrings.ResolveString(-1285315715));
            if (isOpening)
            {
                selectQuery = ResourceStrings.ResolveString(-1285182597) + safeKey + ResourceStrings.ResolveString(-1285182646);
                OleDbDataAdapter adapter = new OleDbDataAdapter(selectQuery, GetConnection());
                PublishingDataSet.LocksDataTable locks = new PublishingDataSet.LocksDataTable();
                adapter.Fill(locks);
                adapter.Dispose();
                proceed = false;
                string sql = ResourceStrings.ResolveString(-1285182688) + hostName + ResourceStrings.ResolveString(-1285182744) + safeKey + ResourceStrings.ResolveString(-1285182744) + DateTime.Now + ResourceStrings.ResolveString(-1285539498);
                OleDbCommand command = new OleDbCommand(sql, GetConnection());
                command.ExecuteNonQuery();
                command.Dispose();
                if (locks.Rows.Count > 0)
                {
                    dialog = new ReviewDialog(locks, selectQuery, hostName);
                    dialog.ShowDialog(owner);
                    proceed = dialog.Proceed;
                    // When the user declines, a second statement built from the time, host and key
                    // runs against the same lock table.
                    if (!(proceed))
                    {
                        sql = ResourceStrings.ResolveString(-1285182763) + DateTime.Now + ResourceStrings.ResolveString(-1285182811) + hostName + ResourceStrings.ResolveString(-1285182836) + safeKey + ResourceStrings.ResolveString(-1285324966);
                        command = new OleDbCommand(sql, GetConnection());
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                }
            }
            else
            {
                // The closing path runs one statement built from the host name and key, with no
                // query and no dialog.
                proceed = false;
                string sql = ResourceStrings.ResolveString(-1285182870) + hostName + ResourceStrings.ResolveString(-1285182836) + safeKey + ResourceStrings.ResolveString(-1285315723);
                OleDbCommand command = new OleDbCommand(sql, GetConnection());
                command.ExecuteNonQuery();
                command.Dispose();
            }
            return proceed;
        }

        /// <summary>
        /// Assumes the main connection object already exists. It does not create one the way
        /// GetConnection does.
        /// </summary>
        internal static void OpenConnection()
        {
            currentConnection.Open();
        }

        /// <summary>
        /// Replaces the main connection. A non-administrator is refused a SQL connection string
        /// when SQL Server use is not allowed, and the existing connection is left untouched in
        /// that case. Any exception is shown to the user and reported as false.
        /// </summary>
        internal static bool InitializeConnection(string connectionString)
        {
            bool succeeded = true;
            PublishingDataSet.SysVerDataTable sysVer;
            string backupLocation, message;
            try
            {
                if (AccessLevel.Administrator != MainForm.userRole && IsSqlConnectionString(connectionString) && (!UiHelper.IsSqlServerAllowed()))
                {
                    UiHelper.ShowError(ResourceStrings.ResolveString(-1285182920));
                    return false;
                }
                if (currentConnection != null)
                {
                    currentConnection.Close();
                    currentConnection.Dispose();
                }
                currentConnection = new OleDbConnection();
                currentConnection.ConnectionString = connectionString;
                currentConnection.Open();
                // The schema upgrade runs on the newly opened connection before any table is read.
                // If it fails, the connection is closed and disposed.
                succeeded = DatabaseUpgrader.UpgradeDatabase();
                if (succeeded)
                {
                    sysVer = new PublishingDataSet.SysVerDataTable();
                    LoadTable(sysVer);
                    backupLocation = GetDataSource();
                    // Reads the first SysVer row, so the table must hold at least one. Defaults
                    // are written when the backup location is missing, or when there is no
                    // last-backup date and the data source is non-empty. They are a folder under
                    // the application data folder, the current time and a prompt every 30 days.
                    if (sysVer[0].IsBackupLocationNull() || (sysVer[0].IsLastBackUpDateNull() && backupLocation.Length > 0))
                    {
                        backupLocation = Path.Combine(UiHelper.GetApplicationDataFolder(), ResourceStrings.ResolveString(-1285125495));
                        sysVer[0].BackupLocation = backupLocation;
                        sysVer[0].LastBackUpDate = DateTime.Now;
                        sysVer[0].PromptBackUp = true;
                        sysVer[0].DaysToPrompt = 30;
                        SaveTable(sysVer, null);
                    }
                    sysVer.Dispose();
                }
                else
                {
                    currentConnection.Close();
                    currentConnection.Dispose();
                }
            }
            catch (Exception ex)
            {
                message = ResourceStrings.ResolveString(-1285179967) + System.Environment.NewLine + ex.Message;
                UiHelper.ShowError(message);
                succeeded = false;
            }
            return succeeded;
        }

        /// <summary>
        /// Opens an independent connection. With withTransaction, the new transaction is registered
        /// so that the fill, save and execute helpers attach it to their commands. Callers should
        /// release it with CloseConnection.
        /// </summary>
        internal static OleDbConnection CreateConnection(bool withTransaction, string connectionString)
        {
            OleDbConnection connection = new OleDbConnection(connectionString);
            connection.Open();
            if (withTransaction)
            {
                OleDbTransaction transaction = connection.BeginTransaction();
                TransactionsByConnection.Add(connection, transaction);
            }
            return connection;
        }

        internal static OleDbConnection CreateDefaultConnection(bool withTransaction)
        {
            return CreateConnection(withTransaction, ResolveConnectionString());
        }

        /// <summary>
        /// Checks the main connection first, which can open it as a side effect of GetConnection.
        /// Returns null for a connection that has no registered transaction.
        /// </summary>
        internal static OleDbTransaction GetTransactionFor(OleDbConnection connection)
        {
            if ((connection == GetConnection()))
            {
                return currentTransaction;
            }
            if (TransactionsByConnection.ContainsKey(connection))
            {
                return (OleDbTransaction)(TransactionsByConnection[connection]);
            }
            return null;
        }

        /// <summary>
        /// Disposes the transaction without committing it, so work on a side connection must be
        /// committed through the object from GetTransactionFor before this call.
        /// </summary>
        internal static void ReleaseTransaction(OleDbConnection connection)
        {
            OleDbTransaction transaction = GetTransactionFor(connection);
            if (transaction != null)
            {
                TransactionsByConnection.Remove(connection);
                transaction.Dispose();
                transaction = null;
            }
        }

        internal static void CloseConnection(OleDbConnection connection)
        {
            ReleaseTransaction(connection);
            connection.Close();
            connection.Dispose();
        }

        /// <summary>
        /// The select command is bound to the connection's transaction before the builder generates
        /// commands. OleDb rejects commands that run without the pending transaction of their
        /// connection.
        /// </summary>
        internal static OleDbCommandBuilder CreateCommandBuilder(OleDbDataAdapter adapter, OleDbConnection connection)
        {
            OleDbCommandBuilder builder = new OleDbCommandBuilder(adapter);
            if ((GetConnection() == connection))
            {
                adapter.SelectCommand.Transaction = GetTransaction();
            }
            else if (TransactionsByConnection.ContainsKey(connection))
            {
                adapter.SelectCommand.Transaction = (OleDbTransaction)(TransactionsByConnection[connection]);
            }
            // OverwriteChanges makes the generated update and delete commands match rows by key
            // only, and passing true names their parameters after the columns.
            builder.ConflictOption = ConflictOption.OverwriteChanges;
            adapter.InsertCommand = builder.GetInsertCommand();
            adapter.UpdateCommand = builder.GetUpdateCommand(true);
            adapter.DeleteCommand = builder.GetDeleteCommand();
            return builder;
        }

        /// <summary>
        /// Without an identity column, the whole table goes through one adapter Update. Otherwise
        /// every row is sent separately so that each new row can receive its generated key.
        /// </summary>
        internal static void UpdateTable(DataTable table, OleDbConnection connection, DataColumn identityColumn)
        {
            string selectQuery = ResourceStrings.ResolveString(-1285061328) + table.TableName;
            OleDbDataAdapter adapter = new OleDbDataAdapter(selectQuery, connection);
            CreateCommandBuilder(adapter, connection);
            if (identityColumn == null)
            {
                adapter.Update(table);
            }
            else
            {
                for (int index = 0; index < table.Rows.Count; index++)
                {
                    UpdateRowParameters(table.Rows[index], adapter, identityColumn, connection);
                }
            }
            adapter.Dispose();
        }

        /// <summary>
        /// Changes are accepted only when asked and when the row is still attached to a table after
        /// the save.
        /// </summary>
        internal static void UpdateRow(DataRow row, DataColumn identityColumn, bool acceptChanges)
        {
            UpdateRowCurrent(row, identityColumn);
            if ((acceptChanges && (row.RowState != DataRowState.Detached)))
            {
                row.AcceptChanges();
            }
        }

        internal static void UpdateRowCurrent(DataRow row, DataColumn identityColumn)
        {
            UpdateRowWithConnection(row, identityColumn, GetConnection());
        }

        /// <summary>
        /// A side connection keeps the adapter default of accepting rows as they are saved. On the
        /// main connection inside a transaction, acceptance is deferred so that CommitTransaction
        /// can accept the recorded tables, and RollbackTransaction can leave them pending.
        /// </summary>
        static void ConfigureAcceptChanges(OleDbDataAdapter adapter, OleDbConnection connection)
        {
            if (((currentConnection != null) && (GetConnection() != connection)))
            {
                adapter.AcceptChangesDuringUpdate = true;
            }
            else if ((currentTransaction != null))
            {
                adapter.AcceptChangesDuringUpdate = false;
            }
        }

        internal static void UpdateRowWithConnection(DataRow row, DataColumn identityColumn, OleDbConnection connection)
        {
            string selectQuery = ResourceStrings.ResolveString(-1285061328) + row.Table.TableName;
            OleDbDataAdapter adapter = new OleDbDataAdapter(selectQuery, connection);
            ConfigureAcceptChanges(adapter, connection);
            UpdateRowParameters(row, adapter, identityColumn, connection);
            adapter.Dispose();
        }

        internal static void UpdateRowWithAdapter(DataRow row, OleDbDataAdapter adapter, DataColumn identityColumn)
        {
            UpdateRowParameters(row, adapter, identityColumn, GetConnection());
        }

        /// <summary>
        /// Writes one row. Detached rows are skipped, and the table is recorded in ModifiedTables
        /// when a main transaction is open. Non-SQL connections use the adapter directly. SQL
        /// connections rebuild the statement from the builder's text, and an inserted row with an
        /// identity column then reads its new key back.
        /// </summary>
        internal static void UpdateRowParameters(DataRow row, OleDbDataAdapter adapter, DataColumn identityColumn, OleDbConnection connection)
        {
            bool isNewRow;
            OleDbParameterCollection parameters;
            string sql;
            bool useAdapter = false;
            // Builds the insert, update and delete commands before the row state is checked, so
            // the SQL path below can read their text and parameters.
            CreateCommandBuilder(adapter, connection);
            if ((row.RowState == DataRowState.Detached))
            {
                return;
            }
            isNewRow = (row.RowState == DataRowState.Added);
            if ((ModifiedTables != null && (!(ModifiedTables.Contains(row.Table)))))
            {
                ModifiedTables.Add(row.Table);
            }
            bool isSql = IsSqlConnectionString(connection.ConnectionString);
            if (isSql)
            {
                int placeholderIndex;
                int whereIndex;
                string valueText = string.Empty;
                if ((row.RowState == DataRowState.Added))
                {
                    sql = adapter.InsertCommand.CommandText;
                    parameters = adapter.InsertCommand.Parameters;
                }
                else if ((row.RowState == DataRowState.Deleted))
                {
                    sql = adapter.DeleteCommand.CommandText;
                    parameters = adapter.DeleteCommand.Parameters;
                }
                else
                {
                    sql = adapter.UpdateCommand.CommandText;
                    parameters = adapter.UpdateCommand.Parameters;
                }
                bool isText;
                object value;
                object parameterValue;
                List<OleDbParameter> commandParameters = new List<OleDbParameter>();
                int searchStart = 0;
                // Each builder parameter is paired with the next '?' in the text, and searchStart
                // moves just past it. For example, with three SET placeholders the loop copies
                // three parameters. When the next '?' lies after the marker at whereIndex, the
                // text is cut just past that marker and the loop stops, so the generated
                // conditions are dropped.
                foreach (OleDbParameter parameter in parameters)
                {
                    placeholderIndex = sql.IndexOf('?', searchStart);
                    whereIndex = sql.IndexOf(ResourceStrings.ResolveString(-1285179975), searchStart);
                    if ((placeholderIndex > whereIndex && (whereIndex > 0)))
                    {
                        sql = sql.Substring(0, (whereIndex + ResourceStrings.ResolveString(-1285179975).Length + 1));
                        break;
                    }
                    // Parameters without a preset value take theirs from the row's source column.
                    // Parameters that already have a value keep it.
                    if (((parameter.Value == null)))
                    {
                        value = row[row.Table.Columns[parameter.SourceColumn]];
                        parameterValue = value;
                        valueText = value.ToString();
                        if (((value is double)))
                        {
                            isText = false;
                        }
                        else
                        {
                            isText = (value is string);
                        }
                        // An empty non-text value becomes DBNull. A double always takes this test
                        // even though its text is never empty.
                        if ((valueText.Length == 0 && (!(isText))))
                        {
                            parameterValue = DBNull.Value;
                        }
                        else if ((parameter.OleDbType == OleDbType.LongVarBinary))
                        {
                            useAdapter = true;
                            break;
                        }
                        else if ((parameter.DbType == DbType.Boolean))
                        {
                            parameterValue = System.Convert.ToBoolean(valueText);
                        }
                        else if ((!(isText) && (parameter.DbType == DbType.DateTime)))
                        {
                            DateTime date = (DateTime)(value);
                            // DateTime.MinValue is replaced with the fixed early date written
                            // here. Other dates pass through unchanged.
                            if ((date.Equals(DateTime.MinValue)))
                            {
                                parameterValue = new DateTime(1753, 1, 1);
                            }
                        }
                    }
                    else
                    {
                        parameterValue = parameter.Value;
                    }
                    // A clone is added instead of the builder's own parameter, because an
                    // OleDbParameter can belong to only one parameter collection.
                    OleDbParameter commandParameter = (OleDbParameter)((ICloneable)parameter).Clone();
                    commandParameter.Value = parameterValue;
                    commandParameters.Add(commandParameter);
                    searchStart = (placeholderIndex + 1);
                }
                if ((useAdapter))
                {
                    adapter.Update(new DataRow[] { row });
                }
                else
                {
                    int keyIndex = 0;
                    List<object> keyValues = new List<object>();
                    // For updates and deletes, one condition per primary-key column is appended,
                    // joined by a separator, with the key's Original value. A changed key
                    // therefore still finds the stored row. Inserts get no conditions.
                    if ((row.RowState != DataRowState.Added))
                    {
                        foreach (DataColumn keyColumn in row.Table.PrimaryKey)
                        {
                            sql = sql + keyColumn.ColumnName + ResourceStrings.ResolveString(-1285180014) + "?";
                            keyValues.Add(row[keyColumn, DataRowVersion.Original]);
                            if ((keyIndex < (row.Table.PrimaryKey.Length - 1)))
                            {
                                sql += ResourceStrings.ResolveString(-1285550214);
                            }
                            keyIndex++;
                        }
                    }
                    OleDbCommand command = new OleDbCommand(sql, connection);
                    // The command joins the transaction of its connection, or none when the
                    // connection has no registered transaction.
                    command.Transaction = GetTransactionFor(connection);
                    foreach (OleDbParameter commandParameter in commandParameters)
                    {
                        command.Parameters.Add(commandParameter);
                    }
                    foreach (object keyValue in keyValues)
                    {
                        command.Parameters.AddWithValue(string.Empty, keyValue);
                    }
                    command.ExecuteNonQuery();
                    command.Dispose();
                }
            }
            else
            {
                adapter.Update(new DataRow[] { row });
            }
            // The identity is read on the same connection and transaction right after the insert.
            // The row is accepted only when the adapter accepts during update, which for the main
            // connection in a transaction is deferred until commit.
            if ((isNewRow && (identityColumn != null)))
            {
                row[identityColumn] = GetIdentity(connection);
                if ((adapter.AcceptChangesDuringUpdate))
                {
                    row.AcceptChanges();
                }
            }
        }

        /// <summary>
        /// Side connections are checked before the main connection here, the reverse of
        /// GetTransactionFor. The scalar is the first column of the first row returned by the
        /// resource query.
        /// </summary>
        internal static object GetIdentity(OleDbConnection connection)
        {
            object identity;
            OleDbCommand command = new OleDbCommand(ResourceStrings.ResolveString(-1285073435), connection);
            if (TransactionsByConnection.ContainsKey(connection))
            {
                command.Transaction = (OleDbTransaction)(TransactionsByConnection[connection]);
            }
            else if ((connection == GetConnection()))
            {
                command.Transaction = GetTransaction();
            }
            identity = command.ExecuteScalar();
            return identity;
        }

        internal static void SaveTableAndAccept(DataTable table, DataColumn identityColumn, bool acceptChanges)
        {
            SaveTable(table, identityColumn);
            if ((acceptChanges))
            {
                table.AcceptChanges();
            }
        }

        internal static void SaveTable(DataTable table, DataColumn identityColumn)
        {
            SaveTableWithConnection(table, identityColumn, GetConnection());
        }

        /// <summary>
        /// On a SQL main connection with no identity column given, an auto-increment first key
        /// column is used as the identity. In that case the table must have a primary key, since
        /// PrimaryKey[0] is read.
        /// </summary>
        internal static void SaveTableWithConnection(DataTable table, DataColumn identityColumn, OleDbConnection connection)
        {
            string selectQuery = ResourceStrings.ResolveString(-1285061328) + table.TableName;
            OleDbDataAdapter adapter = new OleDbDataAdapter(selectQuery, connection);
            ConfigureAcceptChanges(adapter, connection);
            if ((identityColumn == null && table.PrimaryKey[0].AutoIncrement && IsSQL()))
            {
                identityColumn = table.PrimaryKey[0];
            }
            if ((identityColumn != null))
            {
                // Load mode stays on while generated keys are written back into the rows, and ends
                // once every row has been saved.
                table.BeginLoadData();
            }
            SaveTableRows(table, adapter, identityColumn, connection);
            if ((identityColumn != null))
            {
                table.EndLoadData();
            }
            adapter.Dispose();
        }

        internal static void SaveTableWithAdapter(DataTable table, OleDbDataAdapter adapter, DataColumn identityColumn)
        {
            SaveTableRows(table, adapter, identityColumn, GetConnection());
        }

        /// <summary>
        /// With an identity column, inserted and modified rows are saved in table order, and
        /// deleted rows are collected and saved afterwards. Saving a deletion through an adapter
        /// that accepts changes removes the row from the Rows collection, which would break the
        /// ongoing foreach.
        /// </summary>
        internal static void SaveTableRows(DataTable table, OleDbDataAdapter adapter, DataColumn identityColumn, OleDbConnection connection)
        {
            OleDbCommandBuilder builder = CreateCommandBuilder(adapter, connection);
            if ((identityColumn != null))
            {
                List<DataRow> removedRows = new List<DataRow>(table.Rows.Count);
                foreach (DataRow row in table.Rows)
                {
                    if ((row.RowState != DataRowState.Unchanged))
                    {
                        if ((row.RowState == DataRowState.Deleted || (row.RowState == DataRowState.Detached)))
                        {
                            removedRows.Add(row);
                        }
                        else
                        {
                            UpdateRowParameters(row, adapter, identityColumn, connection);
                        }
                    }
                }
                foreach (DataRow removedRow in removedRows)
                {
                    UpdateRowParameters(removedRow, adapter, identityColumn, connection);
                }
            }
            else
            {
                // The table is added to ModifiedTables without checking whether it is already
                // there, and the whole table is then saved in one Update.
                if (ModifiedTables != null)
                {
                    ModifiedTables.Add(table);
                }
                adapter.Update(table);
            }
            builder.Dispose();
        }

        internal static void LoadTable(DataTable table)
        {
            LoadTableByName(table, GetConnection());
        }

        /// <summary>
        /// Reads through a separate connection with its own transaction. CloseConnection then
        /// disposes that transaction without a commit and closes the connection.
        /// </summary>
        internal static void LoadTableInNewConnection(DataTable table)
        {
            OleDbConnection connection = CreateDefaultConnection(true);
            LoadTableByName(table, connection);
            CloseConnection(connection);
        }

        internal static void LoadTableByName(DataTable table, OleDbConnection connection)
        {
            string selectQuery = ResourceStrings.ResolveString(-1285061328) + table.TableName;
            FillTableFromQuery(table, selectQuery, connection);
        }

        internal static void FillTableFromQuery(DataTable table, string query)
        {
            FillTableFromQuery(table, query, GetConnection());
        }

        /// <summary>
        /// The select command joins the main transaction for the main connection, or the registered
        /// transaction for a side connection. Otherwise it runs without one.
        /// </summary>
        internal static void FillTableFromQuery(DataTable table, string query, OleDbConnection connection)
        {
            OleDbDataAdapter adapter = new OleDbDataAdapter(query, connection);
            ConfigureAcceptChanges(adapter, connection);
            if (((currentConnection != null && (connection == GetConnection()))))
            {
                adapter.SelectCommand.Transaction = GetTransaction();
            }
            else if (TransactionsByConnection.Contains(connection))
            {
                adapter.SelectCommand.Transaction = (OleDbTransaction)(TransactionsByConnection[connection]);
            }
            adapter.Fill(table);
            adapter.Dispose();
        }

        /// <summary>
        /// Bound to the main connection and its current transaction, which may be null. The caller
        /// owns the adapter and must dispose it.
        /// </summary>
        internal static OleDbDataAdapter CreateTableAdapter(DataTable table)
        {
            string selectQuery = ResourceStrings.ResolveString(-1285061328) + table.TableName;
            OleDbDataAdapter adapter = new OleDbDataAdapter(selectQuery, GetConnection());
            ConfigureAcceptChanges(adapter, GetConnection());
            adapter.SelectCommand.Transaction = GetTransaction();
            return adapter;
        }

        /// <summary>
        /// Returns the number of rows affected. The command runs inside the transaction registered
        /// for the connection, if there is one.
        /// </summary>
        internal static int ExecuteCommand(string sql, OleDbConnection connection)
        {
            OleDbCommand command = new OleDbCommand(sql, connection);
            command.Transaction = GetTransactionFor(connection);
            int affected = command.ExecuteNonQuery();
            command.Dispose();
            return affected;
        }

        internal static int ExecuteCommand(string sql)
        {
            return ExecuteCommand(sql, GetConnection());
        }
    }
}
