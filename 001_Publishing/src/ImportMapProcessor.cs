/*
 * Loads or creates an import map stored as an OleDb database file, upgrades that file's schema,
 * saves edited map tables back, and applies the map's field mappings to parsed rows to import
 * contacts, products, inventory, royalties and orders. The constructor calls CreateImportMap for
 * an empty path, otherwise LoadImportMap, which runs UpgradeDatabase before filling ImportData;
 * CommitImport writes the tables back in one transaction. ImportSales begins a transaction, parses
 * the file into tables, passes fixed table indexes to the Import methods, builds one sales order,
 * and commits or rolls back in its finally block. Shared state is ImportData, the two paths, the
 * version fields and the static upgradeSteps cache.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Cache;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Publishing.Import;

internal sealed class ImportMapProcessor
{
    /// <summary>
    /// Map file kinds that ImportMapForm compares with its ImportMode; the standard kind is the
    /// sales import.
    /// </summary>
    internal static class FileType
    {
        internal const ImportMode Standard = ImportMode.Sales;
    }

    /// <summary>
    /// The map tables held in memory. Every Import method reads solvoliaFields from here to decide
    /// which source column feeds which target field, and ImportSales reads row 0 of
    /// solvoliaContributionSettings for multipliers, warehouses and payment options, so a map must
    /// carry that row.
    /// </summary>
    internal ImportMapDataSet ImportData;
    /// <summary>
    /// Path that CommitImport saves to. When it differs from WorkingPath and no file exists here
    /// yet, CommitImport copies the working file to it and deletes the old file only after a
    /// successful commit.
    /// </summary>
    internal string SourcePath;
    /// <summary>
    /// Path of the file the map was read from. CommitImport points it at SourcePath once the source
    /// file has been dealt with, and DeleteWorkingFile removes whatever file it names.
    /// </summary>
    internal string WorkingPath;
    /// <summary>
    /// Filled by LoadProductIds with the ID of each solvoliaAvailableFields row, in table order.
    /// </summary>
    internal List<int> ProductIds;
    internal ImportMode FileFormat;
    /// <summary>
    /// The two version fields start at opposite extremes so IsVersionCurrent reports false until
    /// UpgradeDatabase has read both versions. A map built by CreateImportMap never runs
    /// UpgradeDatabase, so it keeps these starting values.
    /// </summary>
    private double databaseVersion = double.MaxValue;
    private double applicationVersion = -double.MaxValue;
    /// <summary>
    /// Maps a stored database version string to the first upgrade step that version needs; built on
    /// the first GetUpgradeStep call and then reused by every instance.
    /// </summary>
    private static Dictionary<string, int> upgradeSteps;

    /// <summary>
    /// An empty path builds a new map in memory with default rows; any other path opens that file,
    /// upgrades its schema and loads its tables, so exceptions from opening, upgrading or filling
    /// surface from the constructor.
    /// </summary>
    internal ImportMapProcessor(string path, ImportMode format)
    {
        this.FileFormat = format;
        this.WorkingPath = this.SourcePath = path;
        if (path.Length == 0)
        {
            this.ImportData = this.CreateImportMap(out path);
        }
        else
        {
            this.ImportData = this.LoadImportMap(path);
        }
    }

    /// <summary>
    /// Both values come from DatabaseUpgrader.ToVersionNumber, and a finished upgrade copies
    /// applicationVersion into databaseVersion, so exact double equality holds after an upgrade or
    /// when the file already matched. A file newer than the running assembly is left alone by
    /// UpgradeDatabase and makes this return false.
    /// </summary>
    internal bool IsVersionCurrent()
    {
        return (this.databaseVersion == this.applicationVersion);
    }

    /// <summary>
    /// Returns true when the working file is gone, either because it never existed or because it
    /// was deleted; a failed delete shows the path and the exception text and returns false instead
    /// of throwing.
    /// </summary>
    internal bool DeleteWorkingFile()
    {
        string path = this.WorkingPath;
        bool deleted;
        if (File.Exists(path))
        {
            try
            {
                File.Delete(path);
                deleted = true;
            }
            catch (Exception ex)
            {
                UiHelper.ShowError(ResourceStrings.ResolveString(-1285150839) + path + ResourceStrings.ResolveString(-1285150865) + ex.Message);
                deleted = false;
            }
        }
        else
        {
            return true;
        }
        return deleted;
    }

    /// <summary>
    /// Saves every map table to SourcePath under one transaction and returns whether the commit
    /// went through. Errors are shown to the user and rolled back, not thrown.
    /// </summary>
    internal bool CommitImport()
    {
        var committed = false;
        OleDbConnection connection = null;
        var createdFile = string.Empty;
        var previousFile = string.Empty;
        // When no file exists at SourcePath yet: a map row loaded from disk leads to copying the
        // working file there (only if the two paths differ), while a map row still in the Added
        // state only shows a warning with the path. In both cases WorkingPath is then set to
        // SourcePath.
        if (!File.Exists(this.SourcePath))
        {
            if (this.ImportData.solvoliaMap[0].RowState != DataRowState.Added)
            {
                if (this.WorkingPath != this.SourcePath)
                {
                    File.Copy(this.WorkingPath, this.SourcePath);
                    // The old working file is remembered here and only deleted after the commit
                    // succeeds, so a failed save still leaves the original data on disk.
                    previousFile = this.WorkingPath;
                }
            }
            else
            {
                var template = ResourceStrings.ResolveString(-1285150883);
                UiHelper.ShowWarningWithPath(this, template, this.SourcePath);
            }
            this.WorkingPath = this.SourcePath;
        }
        try
        {
            var connectionString = Publishing.clsConnection.ToConnectionString(this.SourcePath);
            // The connection is created with its own transaction, which GetTransactionFor commits
            // further down; each table is saved through this connection so all writes land in that
            // one transaction.
            connection = Publishing.clsConnection.CreateConnection(true, connectionString);
            // The field table is saved with load mode suspended, and IDColumn() is passed as an extra
            // column argument.
            this.ImportData.solvoliaFields.BeginLoadData();
            Publishing.clsConnection.SaveTableWithConnection(this.ImportData.solvoliaFields, this.ImportData.solvoliaFields.IDColumn(), connection);
            this.ImportData.solvoliaFields.EndLoadData();
            Publishing.clsConnection.SaveTableWithConnection(this.ImportData.solvoliaMap, null, connection);
            Publishing.clsConnection.SaveTableWithConnection(this.ImportData.GetVerTable(), null, connection);
            Publishing.clsConnection.SaveTableWithConnection(this.ImportData.solvoliaMapTypes, null, connection);
            Publishing.clsConnection.SaveTableWithConnection(this.ImportData.solvoliaContributionSettings, null, connection);
            Publishing.clsConnection.SaveTableWithConnection(this.ImportData.solvoliaExceptions, null, connection);
            this.ImportData.solvoliaAvailableFields.BeginLoadData();
            Publishing.clsConnection.UpdateTable(this.ImportData.solvoliaAvailableFields, connection, null);
            // The commit is reached only when every table save above finished without throwing;
            // any earlier exception jumps to the catch block, which rolls back instead.
            Publishing.clsConnection.GetTransactionFor(connection).Commit();
            Publishing.clsConnection.CloseConnection(connection);
            try
            {
                // Deletion errors are swallowed so a locked or vanished old file cannot turn a
                // committed save into a reported failure.
                if ((previousFile.Length > 0) && File.Exists(previousFile))
                {
                    File.Delete(previousFile);
                }
            } catch {}
            committed = true;
            connection.Close();
            connection.Dispose();
            connection = null;
        }
        catch (Exception ex)
        {
            // On failure the message is shown, the shared rollback is called, and the connection
            // is closed and disposed when it was opened; the method then returns false.
            UiHelper.ShowError(ResourceStrings.ResolveString(-1285150937) + ex.Message);
            Publishing.clsConnection.RollbackTransaction();
            try
            {
                if ((createdFile.Length > 0) && File.Exists(createdFile))
                {
                    File.Delete(createdFile);
                }
            } catch {}
            if (connection != null)
            {
                connection.Close();
                connection.Dispose();
                connection = null;
            }
        }
        return committed;
    }

    /// <summary>
    /// Registers every resolved version string under the same step. Dictionary.Add throws
    /// ArgumentException when two keys resolve to the same text, which would stop the cache from
    /// being built.
    /// </summary>
    private static void AddUpgradeStep(Dictionary<string, int> steps, int step, params int[] versionKeys)
    {
        foreach (int versionKey in versionKeys)
        {
            steps.Add(ResourceStrings.ResolveString(versionKey), step);
        }
    }

    /// <summary>
    /// Returns the first upgrade step a database at the given version needs, or int.MaxValue for a
    /// version not in the table. A version listed under step 9 makes UpgradeDatabase run blocks 9
    /// through 17, while an unknown version runs none of them but still gets the new version stamp.
    /// </summary>
    private static int GetUpgradeStep(string version)
    {
        if (upgradeSteps == null)
        {
            // The capacity of 109 equals the number of keys registered below: 1, 1, 2, 1, 3, 1, 1,
            // 1, 6, 12, 16, 2, 4, 6, 6, 1, 26 and 19 keys for steps 0 to 17.
            var steps = new Dictionary<string, int>(109);
            AddUpgradeStep(steps, 0, -1285044338);
            AddUpgradeStep(steps, 1, -1285044360);
            AddUpgradeStep(steps, 2, -1285044374, -1285044396);
            AddUpgradeStep(steps, 3, -1285044410);
            AddUpgradeStep(steps, 4, -1285044432, -1285044446, -1285044436);
            AddUpgradeStep(steps, 5, -1285044450);
            AddUpgradeStep(steps, 6, -1285044465);
            AddUpgradeStep(steps, 7, -1285044488);
            AddUpgradeStep(steps, 8, -1285044503, -1285044518, -1285044533, -1285044556, -1285044571, -1285044586);
            AddUpgradeStep(steps, 9, -1285044601, -1285044624, -1285044639, -1285044654, -1285044669, -1285044659, -1285044673, -1285044695, -1285044709, -1285044731, -1285045769, -1285045791);
            AddUpgradeStep(steps, 10, -1285045805, -1285045795, -1285045809, -1285045831, -1285045845, -1285045867, -1285045881, -1285045903, -1285045921, -1285045943, -1285045957, -1285045979, -1285045993, -1285046015, -1285046029, -1285046019);
            AddUpgradeStep(steps, 11, -1285046033, -1285046055);
            AddUpgradeStep(steps, 12, -1285046069, -1285046122, -1285046144, -1285046158);
            AddUpgradeStep(steps, 13, -1285046148, -1285046162, -1285046184, -1285046198, -1285046220, -1285046234);
            AddUpgradeStep(steps, 14, -1285046256, -1285046270, -1285045261, -1285045252, -1285045267, -1285045282);
            AddUpgradeStep(steps, 15, -1285045297);
            AddUpgradeStep(steps, 16, -1285045320, -1285045335, -1285045350, -1285045365, -1285045388, -1285045403, -1285045418, -1285045433, -1285045456, -1285045471, -1285045486, -1285045501, -1285045492, -1285150997, -1285045507, -1285045521, -1285045543, -1285045557, -1285045579, -1285045593, -1285045615, -1285045629, -1285045619, -1285045633, -1285042823, -1285042837);
            AddUpgradeStep(steps, 17, -1285042935, -1285042950, -1285042965, -1285042988, -1285043003, -1285043018, -1285043033, -1285043056, -1285151020, -1285151035, -1285151050, -1285043071, -1285043085, -1285043075, -1285043089, -1285043111, -1285043125, -1285043147, -1285043161);
            // The static field is assigned only after every key was added, so an exception while
            // building leaves it null and the next call starts over instead of using a partial
            // table.
            upgradeSteps = steps;
        }
        int step;
        if (upgradeSteps.TryGetValue(version, out step))
        {
            return step;
        }
        return int.MaxValue;
    }

    /// <summary>
    /// Reads the stored version row, compares it with the running assembly's product version and,
    /// when the file is older, runs the needed schema steps in order and stamps the new version. A
    /// file at the same or a newer version is left unchanged apart from setting the two version
    /// fields.
    /// </summary>
    private void UpgradeDatabase(OleDbConnection connection)
    {
        string sql;
        var table = new DataTable();
        Publishing.clsConnection.FillTableFromQuery(table, ResourceStrings.ResolveString(-1285150962), connection);
        // The version query must return at least one row whose first four columns hold boxed Int32
        // values; an empty result throws IndexOutOfRangeException and any other type makes the
        // casts throw InvalidCastException, which then propagate out of LoadImportMap.
        this.databaseVersion = DatabaseUpgrader.ToVersionNumber((int) table.Rows[0][0], (int) table.Rows[0][1], (int) table.Rows[0][2], (int) table.Rows[0][3]);
        var versionInfo = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);
        this.applicationVersion = DatabaseUpgrader.ToVersionNumber(versionInfo.ProductMajorPart, versionInfo.ProductMinorPart, versionInfo.ProductBuildPart, versionInfo.ProductPrivatePart);
        if (this.databaseVersion < this.applicationVersion)
        {
            // The version text is the four stored parts joined by the same resolved separator, and
            // it must match a key registered in GetUpgradeStep for early steps to be skipped.
            var version = table.Rows[0][0].ToString() + ResourceStrings.ResolveString(-1285331270) + table.Rows[0][1].ToString() + ResourceStrings.ResolveString(-1285331270) + table.Rows[0][2].ToString() + ResourceStrings.ResolveString(-1285331270) + table.Rows[0][3].ToString();
            var step = GetUpgradeStep(version);
            // The step blocks are separate if statements, not an else-if chain, so a file needing
            // step k runs every block from k up to 17 in order, and a file at step 0 runs all
            // eighteen. Each later block may rely on the earlier ones having run.
            if (step <= 0)
            {
                sql = ResourceStrings.ResolveString(-1285151065);
                Publishing.clsConnection.ExecuteCommand(sql, connection);
                sql = ResourceStrings.ResolveString(-1285151105);
                Publishing.clsConnection.ExecuteCommand(sql, connection);
            }
            if (step <= 1)
            {
                sql = ResourceStrings.ResolveString(-1285151156);
                Publishing.clsConnection.ExecuteCommand(sql, connection);
            }
            if (step <= 2)
            {
                sql = ResourceStrings.ResolveString(-1285151229);
                Publishing.clsConnection.ExecuteCommand(sql, connection);
                sql = ResourceStrings.ResolveString(-1285152300);
                Publishing.clsConnection.ExecuteCommand(sql, connection);
                sql = ResourceStrings.ResolveString(-1285152342);
                Publishing.clsConnection.ExecuteCommand(sql, connection);
                sql = ResourceStrings.ResolveString(-1285152468);
                Publishing.clsConnection.ExecuteCommand(sql, connection);
            }
            if (step <= 3)
            {
                sql = ResourceStrings.ResolveString(-1285152300);
                Publishing.clsConnection.ExecuteCommand(sql, connection);
            }
            if (step <= 4)
            {
                sql = ResourceStrings.ResolveString(-1285152618);
                Publishing.clsConnection.ExecuteCommand(sql, connection);
            }
            if (step <= 5)
            {
                // Step 5 reads a list of values before the two commands below change the schema,
                // then writes one statement per read row carrying a 1-based position: three rows
                // get positions 1, 2 and 3. Each value passes through EscapeSql because it is
                // spliced into the statement text.
                table = new DataTable();
                sql = ResourceStrings.ResolveString(-1285152664);
                Publishing.clsConnection.FillTableFromQuery(table, sql, connection);
                sql = ResourceStrings.ResolveString(-1285152726);
                Publishing.clsConnection.ExecuteCommand(sql, connection);
                sql = ResourceStrings.ResolveString(-1285152754);
                Publishing.clsConnection.ExecuteCommand(sql, connection);
                for (var index = 0; index < table.Rows.Count; index++)
                {
                    var position = index + 1;
                    sql = ResourceStrings.ResolveString(-1285151836) + position.ToString() + ResourceStrings.ResolveString(-1285539473) + EscapeSql(table.Rows[index][0].ToString()) + ResourceStrings.ResolveString(-1285539498);
                    Publishing.clsConnection.ExecuteCommand(sql, connection);
                }
            }
            if (step <= 6)
            {
                sql = ResourceStrings.ResolveString(-1285151895);
                Publishing.clsConnection.ExecuteCommand(sql, connection);
                sql = ResourceStrings.ResolveString(-1285151938);
                Publishing.clsConnection.ExecuteCommand(sql, connection);
                sql = ResourceStrings.ResolveString(-1285152029);
                Publishing.clsConnection.ExecuteCommand(sql, connection);
                table = new DataTable();
                Publishing.clsConnection.FillTableFromQuery(table, ResourceStrings.ResolveString(-1285152066), connection);
                // Each row picks one of two statement prefixes: a row whose value in one resolved
                // column equals any of six resolved strings gets the first prefix, every other row
                // the second, and both are completed with the row's value from another resolved
                // column.
                foreach (DataRow row in table.Rows)
                {
                    if (row[ResourceStrings.ResolveString(-1285307670)].Equals(ResourceStrings.ResolveString(-1285314682)) || row[ResourceStrings.ResolveString(-1285307670)].Equals(ResourceStrings.ResolveString(-1285352267)) || row[ResourceStrings.ResolveString(-1285307670)].Equals(ResourceStrings.ResolveString(-1285545702)) || row[ResourceStrings.ResolveString(-1285307670)].Equals(ResourceStrings.ResolveString(-1285545721)) || row[ResourceStrings.ResolveString(-1285307670)].Equals(ResourceStrings.ResolveString(-1285543990)) || row[ResourceStrings.ResolveString(-1285307670)].Equals(ResourceStrings.ResolveString(-1285545716)))
                    {
                        sql = ResourceStrings.ResolveString(-1285152104) + row[ResourceStrings.ResolveString(-1285307653)].ToString();
                    }
                    else
                    {
                        sql = ResourceStrings.ResolveString(-1285152164) + row[ResourceStrings.ResolveString(-1285307653)].ToString();
                    }
                    Publishing.clsConnection.FillTableFromQuery(table, sql, connection);
                }
            }
            if (step <= 7)
            {
                sql = ResourceStrings.ResolveString(-1285152249);
                Publishing.clsConnection.ExecuteCommand(sql, connection);
                table = new DataTable();
                Publishing.clsConnection.FillTableFromQuery(table, ResourceStrings.ResolveString(-1285152066), connection);
                // Step 7 numbers the rows from 0 in the order the query returns them, so the first
                // row's statement carries 0 and the second 1, each ending with that row's value
                // from the same resolved column step 6 uses.
                var order = 0;
                foreach (DataRow row in table.Rows)
                {
                    sql = ResourceStrings.ResolveString(-1285149218) + order.ToString() + ResourceStrings.ResolveString(-1285149274) + row[ResourceStrings.ResolveString(-1285307653)].ToString();
                    Publishing.clsConnection.FillTableFromQuery(table, sql, connection);
                    order++;
                }
            }
            if (step <= 8)
            {
                sql = ResourceStrings.ResolveString(-1285149309);
                Publishing.clsConnection.ExecuteCommand(sql, connection);
                sql = ResourceStrings.ResolveString(-1285149355);
                Publishing.clsConnection.ExecuteCommand(sql, connection);
            }
            if (step <= 9)
            {
                // In step 9 the first two statements share an empty catch, so a failure in either
                // is ignored, and if the first throws the second is skipped. The third statement
                // runs outside the try, so its failure still aborts the upgrade.
                try
                {
                    sql = ResourceStrings.ResolveString(-1285149403);
                    Publishing.clsConnection.ExecuteCommand(sql, connection);
                    sql = ResourceStrings.ResolveString(-1285149469);
                    Publishing.clsConnection.ExecuteCommand(sql, connection);
                } catch {}
                sql = ResourceStrings.ResolveString(-1285149514);
                Publishing.clsConnection.ExecuteCommand(sql, connection);
            }
            if (step <= 10)
            {
                sql = ResourceStrings.ResolveString(-1285149557);
                Publishing.clsConnection.ExecuteCommand(sql, connection);
            }
            if (step <= 11)
            {
                sql = ResourceStrings.ResolveString(-1285149662);
                Publishing.clsConnection.ExecuteCommand(sql, connection);
                // DateTime.Now is written with ToString(), so the text format follows the current
                // culture of the machine that runs the upgrade.
                sql = ResourceStrings.ResolveString(-1285148677) + DateTime.Now.ToString() + ResourceStrings.ResolveString(-1285533022);
                Publishing.clsConnection.ExecuteCommand(sql, connection);
            }
            if (step <= 12)
            {
                sql = ResourceStrings.ResolveString(-1285148726);
                Publishing.clsConnection.ExecuteCommand(sql, connection);
                sql = ResourceStrings.ResolveString(-1285148796);
                Publishing.clsConnection.ExecuteCommand(sql, connection);
            }
            if (step <= 13)
            {
                // Step 13 first queries a schema collection named by a resolved string with a
                // resolved row filter; the block of statements below runs only when no schema row
                // matches. The two statements after that block run in every case.
                bool exists = connection.GetSchema(ResourceStrings.ResolveString(-1285113937)).Select(ResourceStrings.ResolveString(-1285148834)).Length > 0;
                if (!exists)
                {
                    sql = ResourceStrings.ResolveString(-1285148928);
                    Publishing.clsConnection.ExecuteCommand(sql, connection);
                    sql = ResourceStrings.ResolveString(-1285148986);
                    Publishing.clsConnection.ExecuteCommand(sql, connection);
                    sql = ResourceStrings.ResolveString(-1285149047);
                    Publishing.clsConnection.ExecuteCommand(sql, connection);
                    sql = ResourceStrings.ResolveString(-1285149120);
                    Publishing.clsConnection.ExecuteCommand(sql, connection);
                    sql = ResourceStrings.ResolveString(-1285149163);
                    Publishing.clsConnection.ExecuteCommand(sql, connection);
                    // Each of these three statements embeds two scalars read from the database,
                    // with 1 and -1 as the fallbacks when a query returns nothing, turned into
                    // text with ToString.
                    sql = ResourceStrings.ResolveString(-1285150438) + DatabaseHelper.ExecuteScalarWith(ResourceStrings.ResolveString(-1285150610), 1, connection).ToString() + ResourceStrings.ResolveString(-1285315896) + DatabaseHelper.ExecuteScalarWith(ResourceStrings.ResolveString(-1285150665), -1, connection).ToString() + ResourceStrings.ResolveString(-1285150690);
                    Publishing.clsConnection.ExecuteCommand(sql, connection);
                    sql = ResourceStrings.ResolveString(-1285149711) + DatabaseHelper.ExecuteScalarWith(ResourceStrings.ResolveString(-1285150610), 1, connection).ToString() + ResourceStrings.ResolveString(-1285315896) + DatabaseHelper.ExecuteScalarWith(ResourceStrings.ResolveString(-1285150665), -1, connection).ToString() + ResourceStrings.ResolveString(-1285150690);
                    Publishing.clsConnection.ExecuteCommand(sql, connection);
                    sql = ResourceStrings.ResolveString(-1285149897) + DatabaseHelper.ExecuteScalarWith(ResourceStrings.ResolveString(-1285150610), 1, connection).ToString() + ResourceStrings.ResolveString(-1285315896) + DatabaseHelper.ExecuteScalarWith(ResourceStrings.ResolveString(-1285150665), -1, connection).ToString() + ResourceStrings.ResolveString(-1285150690);
                    Publishing.clsConnection.ExecuteCommand(sql, connection);
                    sql = ResourceStrings.ResolveString(-1285150089);
                    Publishing.clsConnection.ExecuteCommand(sql, connection);
                    // This statement embeds ten scalars, each read with its own fallback (an empty
                    // string, -1, 1 or false), turned into text with ToString and joined by the
                    // same resolved separator before the closing text.
                    sql = ResourceStrings.ResolveString(-1285147326) + DatabaseHelper.ExecuteScalarWith(ResourceStrings.ResolveString(-1285147505), string.Empty, connection).ToString() + ResourceStrings.ResolveString(-1285315896) + DatabaseHelper.ExecuteScalarWith(ResourceStrings.ResolveString(-1285147562), -1, connection).ToString() + ResourceStrings.ResolveString(-1285315896) + DatabaseHelper.ExecuteScalarWith(ResourceStrings.ResolveString(-1285147614), -1, connection).ToString() + ResourceStrings.ResolveString(-1285315896) + DatabaseHelper.ExecuteScalarWith(ResourceStrings.ResolveString(-1285147633), 1, connection).ToString() + ResourceStrings.ResolveString(-1285315896) + DatabaseHelper.ExecuteScalarWith(ResourceStrings.ResolveString(-1285146669), false, connection).ToString() + ResourceStrings.ResolveString(-1285315896) + DatabaseHelper.ExecuteScalarWith(ResourceStrings.ResolveString(-1285146700), 1, connection).ToString() + ResourceStrings.ResolveString(-1285315896) + DatabaseHelper.ExecuteScalarWith(ResourceStrings.ResolveString(-1285146752), false, connection).ToString() + ResourceStrings.ResolveString(-1285315896) + DatabaseHelper.ExecuteScalarWith(ResourceStrings.ResolveString(-1285146773), false, connection).ToString() + ResourceStrings.ResolveString(-1285315896) + DatabaseHelper.ExecuteScalarWith(ResourceStrings.ResolveString(-1285146801), false, connection).ToString() + ResourceStrings.ResolveString(-1285315896) + DatabaseHelper.ExecuteScalarWith(ResourceStrings.ResolveString(-1285146836), 1, connection).ToString() + ResourceStrings.ResolveString(-1285314708);
                    Publishing.clsConnection.ExecuteCommand(sql, connection);
                    // The resolved list is split on commas and each name is appended to a resolved
                    // statement prefix. One name triggers an extra statement first; another is
                    // processed only when a second schema check finds a matching row; every other
                    // name is processed unconditionally. exists is reset to true on each pass so a
                    // check result never carries over.
                    var tableNames = ResourceStrings.ResolveString(-1285146888).Split(new char[] { ',' });
                    foreach (string tableName in tableNames)
                    {
                        if (tableName == ResourceStrings.ResolveString(-1285304968))
                        {
                            sql = ResourceStrings.ResolveString(-1285147104);
                            Publishing.clsConnection.ExecuteCommand(sql, connection);
                        }
                        exists = true;
                        if (tableName == ResourceStrings.ResolveString(-1285148173))
                        {
                            exists = connection.GetSchema(ResourceStrings.ResolveString(-1285113937)).Select(ResourceStrings.ResolveString(-1285148186)).Length > 0;
                        }
                        if (exists)
                        {
                            sql = ResourceStrings.ResolveString(-1285148249) + tableName;
                            Publishing.clsConnection.ExecuteCommand(sql, connection);
                        }
                    }
                }
                sql = ResourceStrings.ResolveString(-1285148279);
                Publishing.clsConnection.ExecuteCommand(sql, connection);
                sql = ResourceStrings.ResolveString(-1285148510);
                Publishing.clsConnection.ExecuteCommand(sql, connection);
            }
            if (step <= 14)
            {
                sql = ResourceStrings.ResolveString(-1285147685);
                Publishing.clsConnection.ExecuteCommand(sql, connection);
            }
            if (step <= 15)
            {
                sql = ResourceStrings.ResolveString(-1285147897);
                Publishing.clsConnection.ExecuteCommand(sql, connection);
            }
            if (step <= 16)
            {
                sql = ResourceStrings.ResolveString(-1285148083);
                Publishing.clsConnection.ExecuteCommand(sql, connection);
            }
            if (step <= 17)
            {
                sql = ResourceStrings.ResolveString(-1285145120);
                Publishing.clsConnection.ExecuteCommand(sql, connection);
                sql = ResourceStrings.ResolveString(-1285145173);
                Publishing.clsConnection.ExecuteCommand(sql, connection);
            }
            // The stamp date reuses a value read from the file, falling back to DateTime.Now when
            // the query returns nothing; the statement then writes the running assembly's four
            // product version parts with that date.
            var stampDate = Convert.ToDateTime(DatabaseHelper.ExecuteScalarWith(ResourceStrings.ResolveString(-1285145217), DateTime.Now, connection));
            sql = ResourceStrings.ResolveString(-1285145280) + versionInfo.ProductMajorPart.ToString() + ResourceStrings.ResolveString(-1285145305) + versionInfo.ProductMinorPart.ToString() + ResourceStrings.ResolveString(-1285145321) + versionInfo.ProductBuildPart.ToString() + ResourceStrings.ResolveString(-1285145337) + versionInfo.ProductPrivatePart.ToString() + ResourceStrings.ResolveString(-1285145351) + stampDate.ToString() + ResourceStrings.ResolveString(-1285533022);
            Publishing.clsConnection.ExecuteCommand(sql, connection);
            // Copying the value instead of recomputing it makes IsVersionCurrent return true
            // immediately after an upgrade.
            this.databaseVersion = this.applicationVersion;
        }
    }

    /// <summary>
    /// Rebuilds ProductIds from scratch on each call, dropping earlier contents; duplicate IDs in
    /// the table are kept as they appear.
    /// </summary>
    private void LoadProductIds()
    {
        this.ProductIds = new List<int>();
        foreach (ImportMapDataSet.solvoliaAvailableFieldsRow field in this.ImportData.solvoliaAvailableFields)
        {
            this.ProductIds.Add(field.ID);
        }
    }

    /// <summary>
    /// Opens a plain OleDbConnection to the file and upgrades it before any fill, so every query
    /// below sees the current schema; the map tables are then filled one by one and the connection
    /// closed and disposed.
    /// </summary>
    private ImportMapDataSet LoadImportMap(string path)
    {
        var data = new ImportMapDataSet();
        var connectionString = Publishing.clsConnection.ToConnectionString(path);
        var connection = new OleDbConnection(connectionString);
        connection.Open();
        this.UpgradeDatabase(connection);
        Publishing.clsConnection.FillTableFromQuery(data.solvoliaAvailableFields, ResourceStrings.ResolveString(-1285145392), connection);
        Publishing.clsConnection.FillTableFromQuery(data.solvoliaFields, ResourceStrings.ResolveString(-1285145415), connection);
        Publishing.clsConnection.FillTableFromQuery(data.solvoliaMap, ResourceStrings.ResolveString(-1285145464), connection);
        Publishing.clsConnection.FillTableFromQuery(data.solvoliaMapTypes, ResourceStrings.ResolveString(-1285145499), connection);
        Publishing.clsConnection.FillTableFromQuery(data.solvoliaContributionSettings, ResourceStrings.ResolveString(-1285145531), connection);
        Publishing.clsConnection.FillTableFromQuery(data.GetVerTable(), ResourceStrings.ResolveString(-1285150962), connection);
        Publishing.clsConnection.FillTableFromQuery(data.solvoliaExceptions, ResourceStrings.ResolveString(-1285145563), connection);
        connection.Close();
        connection.Dispose();
        return data;
    }

    /// <summary>
    /// Adds a blank mapping row for the given map type with empty source and description and the
    /// product-code flag cleared; the caller fills it in, and the row stays in the Added state
    /// until CommitImport saves it.
    /// </summary>
    internal ImportMapDataSet.solvoliaFieldsRow AddFieldMapping(int mapTypeId)
    {
        var field = this.ImportData.solvoliaFields.NewFieldsRow();
        field.Source = string.Empty;
        field.solvoliaDescription = string.Empty;
        field.IsProductCode = false;
        field.MapTypeID = mapTypeId;
        this.ImportData.solvoliaFields.Rows.Add(field);
        return field;
    }

    /// <summary>
    /// Builds an in-memory map with default rows and picks a file name not yet taken in the data
    /// folder, returned through path; nothing is written to disk here.
    /// </summary>
    private ImportMapDataSet CreateImportMap(out string path)
    {
        ImportMapDataSet data;
        int number = 1;
        data = new ImportMapDataSet();
        try
        {
            path = GetDataFolder();
            string extension;
            // Sales and Data modes each get their own resolved extension; any other mode uses an
            // empty extension.
            if (this.FileFormat == ImportMode.Sales)
            {
                extension = ResourceStrings.ResolveString(-1285145589);
            }
            else if (this.FileFormat == ImportMode.Data)
            {
                extension = ResourceStrings.ResolveString(-1285144588);
            }
            else
            {
                extension = string.Empty;
            }
            // The name is the extension, a resolved separator and a counter, with its extension
            // then set by ChangeExtension. The counter starts at 1 and rises while a file with
            // that name exists: with names for 1 and 2 already present, 3 is used.
            path = Path.Combine(path, extension + ResourceStrings.ResolveString(-1285316962) + number.ToString());
            path = Path.ChangeExtension(path, extension);
            while (File.Exists(path))
            {
                number++;
                path = GetDataFolder();
                path = Path.Combine(path, extension + ResourceStrings.ResolveString(-1285316962) + number.ToString());
                path = Path.ChangeExtension(path, extension);
            }
            // Seven map types are added with IDs 1 to 7, identical apart from their resolved
            // descriptions: DataBeginsAt 2, DataBeginsAtRow 1, DataEndsAt 1, DataEndsAtRow 9999,
            // column headers off and no begin or end phrase. ImportCustomerDetails reads
            // DataBeginsAtRow of type 1 as its first data row.
            ImportMapDataSet.solvoliaMapTypesRow mapType1 = data.solvoliaMapTypes.NewMapTypesRow();
            mapType1.MapTypeID = 1;
            mapType1.Description = ResourceStrings.ResolveString(-1285159950);
            mapType1.DataBeginsAt = 2;
            mapType1.UseColHeaders = false;
            mapType1.DataBeginsAtRow = 1;
            mapType1.BeginSpecificPhrase = string.Empty;
            mapType1.DataEndsAt = 1;
            mapType1.DataEndsAtRow = 9999;
            mapType1.EndSpecificPhrase = string.Empty;
            data.solvoliaMapTypes.Rows.Add(mapType1);
            ImportMapDataSet.solvoliaMapTypesRow mapType2 = data.solvoliaMapTypes.NewMapTypesRow();
            mapType2.MapTypeID = 2;
            mapType2.Description = ResourceStrings.ResolveString(-1285156910);
            mapType2.DataBeginsAt = 2;
            mapType2.UseColHeaders = false;
            mapType2.DataBeginsAtRow = 1;
            mapType2.BeginSpecificPhrase = string.Empty;
            mapType2.DataEndsAt = 1;
            mapType2.DataEndsAtRow = 9999;
            mapType2.EndSpecificPhrase = string.Empty;
            data.solvoliaMapTypes.Rows.Add(mapType2);
            ImportMapDataSet.solvoliaMapTypesRow mapType3 = data.solvoliaMapTypes.NewMapTypesRow();
            mapType3.MapTypeID = 3;
            mapType3.Description = ResourceStrings.ResolveString(-1285144606);
            mapType3.DataBeginsAt = 2;
            mapType3.UseColHeaders = false;
            mapType3.DataBeginsAtRow = 1;
            mapType3.BeginSpecificPhrase = string.Empty;
            mapType3.DataEndsAt = 1;
            mapType3.DataEndsAtRow = 9999;
            mapType3.EndSpecificPhrase = string.Empty;
            data.solvoliaMapTypes.Rows.Add(mapType3);
            ImportMapDataSet.solvoliaMapTypesRow mapType4 = data.solvoliaMapTypes.NewMapTypesRow();
            mapType4.MapTypeID = 4;
            mapType4.Description = ResourceStrings.ResolveString(-1285158129);
            mapType4.DataBeginsAt = 2;
            mapType4.UseColHeaders = false;
            mapType4.DataBeginsAtRow = 1;
            mapType4.BeginSpecificPhrase = string.Empty;
            mapType4.DataEndsAt = 1;
            mapType4.DataEndsAtRow = 9999;
            mapType4.EndSpecificPhrase = string.Empty;
            data.solvoliaMapTypes.Rows.Add(mapType4);
            ImportMapDataSet.solvoliaMapTypesRow mapType5 = data.solvoliaMapTypes.NewMapTypesRow();
            mapType5.MapTypeID = 5;
            mapType5.Description = ResourceStrings.ResolveString(-1285144616);
            mapType5.DataBeginsAt = 2;
            mapType5.UseColHeaders = false;
            mapType5.DataBeginsAtRow = 1;
            mapType5.BeginSpecificPhrase = string.Empty;
            mapType5.DataEndsAt = 1;
            mapType5.DataEndsAtRow = 9999;
            mapType5.EndSpecificPhrase = string.Empty;
            data.solvoliaMapTypes.Rows.Add(mapType5);
            ImportMapDataSet.solvoliaMapTypesRow mapType6 = data.solvoliaMapTypes.NewMapTypesRow();
            mapType6.MapTypeID = 6;
            mapType6.Description = ResourceStrings.ResolveString(-1285524780);
            mapType6.DataBeginsAt = 2;
            mapType6.UseColHeaders = false;
            mapType6.DataBeginsAtRow = 1;
            mapType6.BeginSpecificPhrase = string.Empty;
            mapType6.DataEndsAt = 1;
            mapType6.DataEndsAtRow = 9999;
            mapType6.EndSpecificPhrase = string.Empty;
            data.solvoliaMapTypes.Rows.Add(mapType6);
            ImportMapDataSet.solvoliaMapTypesRow mapType7 = data.solvoliaMapTypes.NewMapTypesRow();
            mapType7.MapTypeID = 7;
            mapType7.Description = ResourceStrings.ResolveString(-1285319893);
            mapType7.DataBeginsAt = 2;
            mapType7.UseColHeaders = false;
            mapType7.DataBeginsAtRow = 1;
            mapType7.BeginSpecificPhrase = string.Empty;
            mapType7.DataEndsAt = 1;
            mapType7.DataEndsAtRow = 9999;
            mapType7.EndSpecificPhrase = string.Empty;
            data.solvoliaMapTypes.Rows.Add(mapType7);
            // A single map row with ID 1 selects comma as the only delimiter and is shown in the
            // menu. CommitImport checks the RowState of row 0 of this table, and this row stays
            // Added until saved.
            ImportMapDataSet.solvoliaMapRow map = data.solvoliaMap.NewMapRow();
            data.solvoliaMapTypes.FindByID(1).DataBeginsAtRow = 1;
            map.ID = 1;
            map.CommaDelimiter = true;
            map.OtherDelimiter = false;
            map.TabDelimiter = false;
            map.SemiColonDelimiter = false;
            map.SpaceDelimiter = false;
            map.OtherText = string.Empty;
            map.ShowInMenu = true;
            map.SampleInputFile = string.Empty;
            data.solvoliaMap.Rows.Add(map);
            // This one settings row supplies what ImportSales reads from row 0: default warehouse
            // 2, return warehouse 1, multiplier and retail price divisor of 1 so amounts pass
            // through unchanged, a payment created with type 8, orders shipped but not closed, and
            // not consigned.
            ImportMapDataSet.solvoliaSalesMapRow salesMap = data.solvoliaContributionSettings.NewSalesMapRow();
            salesMap.SalesMapID = 1;
            salesMap.DefaultWarehouseID = 2;
            salesMap.ReturnWarehouseID = 1;
            salesMap.DefaultCustomer = -1;
            salesMap.Multiplier = 1d;
            salesMap.CreatePayment = true;
            salesMap.DefaultPaymentType = 8;
            salesMap.CloseOrder = false;
            salesMap.ShipOrder = true;
            salesMap.IsConsigned = false;
            salesMap.RetailPriceDivisor = 1d;
            data.solvoliaContributionSettings.Rows.Add(salesMap);
            // The version row takes the file version parts of the executing assembly and the
            // current time.
            var versionInfo = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);
            ImportMapDataSet.solvoliaVerRow version = data.GetVerTable().NewVerRow();
            version.Major = versionInfo.FileMajorPart;
            version.Minor = versionInfo.FileMinorPart;
            version.Build = versionInfo.FileBuildPart;
            version.PrivatePart = versionInfo.FilePrivatePart;
            version.DateTimeStamp = DateTime.Now;
            data.GetVerTable().Rows.Add(version);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        return data;
    }

    /// <summary>
    /// The folder comes from the registry. On first use it is built from a base folder, the key and
    /// the major version, then stored back. Whenever RunningInDev() is true, a fixed path is returned
    /// instead.
    /// </summary>
    internal static string GetDataFolder()
    {
        var folder = string.Empty;
        var key = ResourceStrings.ResolveString(-1285327903);
        // The registry value is read before the development check, although a development run
        // ignores it.
        var stored = RegistryHelper.GetRegistryValueOrDefault(key, string.Empty).ToString();
        if (UiHelper.RunningInDev())
        {
            folder = ResourceStrings.ResolveString(-1285144650);
            return folder;
        }
        if (stored.Length == 0)
        {
            // For major version 3 the folder text ends with the resolved suffix followed by 3.
            // Because a stored value is used whenever present, a later major version keeps the
            // folder that was saved first.
            var majorVersion = Assembly.GetExecutingAssembly().GetName().Version.Major.ToString();
            folder = UiHelper.GetApplicationDataFolder();
            folder = Path.Combine(folder, key);
            folder = (folder + ResourceStrings.ResolveString(-1285144693)) + majorVersion;
            RegistryHelper.SetRegistryValue(key, folder);
        }
        else
        {
            folder = stored.ToString();
        }
        // The folder is created when missing, which also covers a stored path whose folder was
        // removed; the development path returns earlier and is never created here.
        if (!Directory.Exists(folder))
        {
            Directory.CreateDirectory(folder);
        }
        return folder;
    }

    /// <summary>
    /// A boxed bool is returned as it is; a string is true only when its upper-case form equals one
    /// of two resolved constants, one three characters long and one a single character; anything
    /// else, null included, gives false.
    /// </summary>
    internal static bool ToBoolean(object value)
    {
        bool result;
        if (value is bool)
        {
            result = Convert.ToBoolean(value);
        }
        else if (value is string)
        {
            var text = value.ToString().ToUpper();
            if ((text.Length == 3) && (text == ResourceStrings.ResolveString(-1285144718)))
            {
                result = true;
            }
            else if ((text.Length == 1) && (text == ResourceStrings.ResolveString(-1285144712)))
            {
                result = true;
            }
            else
            {
                result = false;
            }
        }
        else
        {
            result = false;
        }
        return result;
    }

    /// <summary>
    /// Lists the files in the data folder that match the resolved pattern for the mode; Sales and
    /// Data have their own patterns and any other mode passes an empty pattern. GetDataFolder may
    /// create the folder first.
    /// </summary>
    internal static FileInfo[] GetImportFiles(ImportMode mode)
    {
        var folder = GetDataFolder();
        var directory = new DirectoryInfo(folder);
        string pattern;
        if (mode == ImportMode.Sales)
        {
            pattern = ResourceStrings.ResolveString(-1285144736);
        }
        else if (mode == ImportMode.Data)
        {
            pattern = ResourceStrings.ResolveString(-1285144745);
        }
        else
        {
            pattern = string.Empty;
        }
        return directory.GetFiles(pattern);
    }

    /// <summary>
    /// Reads the first row of the version table from the file at path and returns it as a Version,
    /// with its stored time through timeStamp. An empty table makes the indexer throw, and a
    /// negative part makes the Version constructor throw ArgumentOutOfRangeException.
    /// </summary>
    internal static Version ReadVersionInfo(string path, out DateTime timeStamp)
    {
        Version version;
        var connection = new OleDbConnection(Publishing.clsConnection.ToConnectionString(path));
        var versionTable = new ImportMapDataSet.VerDataTable();
        Publishing.clsConnection.FillTableFromQuery(versionTable, ResourceStrings.ResolveString(-1285150962), connection);
        version = new Version(versionTable[0].Major, versionTable[0].Minor, versionTable[0].Build, versionTable[0].PrivatePart);
        timeStamp = versionTable[0].DateTimeStamp;
        connection.Dispose();
        return version;
    }

    /// <summary>
    /// Downloads comma-separated text from a resolved address with the request cache level set to
    /// NoCacheNoStore and turns it into a table of string columns. Bytes are decoded as ASCII, so
    /// any non-ASCII byte becomes '?'.
    /// </summary>
    internal static DataTable DownloadCsvTable()
    {
        string text;
        var client = new WebClient();
        client.CachePolicy = new RequestCachePolicy(RequestCacheLevel.NoCacheNoStore);
        var data = client.DownloadData(ResourceStrings.ResolveString(-1285144765));
        DataTable table;
        string[] values;
        var encoding = new ASCIIEncoding();
        text = encoding.GetString(data);
        // Lines are split on '\n' only, so CRLF text keeps a trailing '\r' in each line's last
        // value, and a final newline yields one extra row holding a single empty string. Values
        // are split at every comma, with no handling of quotes.
        var lines = text.Split(new char[] { '\n' });
        table = new DataTable();
        foreach (string line in lines)
        {
            values = line.Split(new char[] { ',' });
            // Columns grow to the widest line seen so far, and a shorter line leaves its remaining
            // cells null. With lines of 2 and then 4 values, the table ends with 4 columns and the
            // first row's last two cells hold DBNull.
            while (table.Columns.Count < values.Length)
            {
                table.Columns.Add(string.Empty, typeof (string));
            }
            table.Rows.Add(values);
        }
        client.Dispose();
        return table;
    }

    /// <summary>
    /// Trim removes every leading and trailing double quote, so a value of ""abc" becomes abc,
    /// while quotes inside the text are kept.
    /// </summary>
    internal string TrimQuotes(string value)
    {
        var text = value;
        value = text.Trim(new char[] { '"' });
        return value;
    }

    /// <summary>
    /// Treats int.MaxValue, the marker ImportSales uses for a quantity the row did not supply, and
    /// zero as no quantity; any other value, negatives included, counts. The result depends on
    /// quantity alone.
    /// </summary>
    private bool HasQuantity(double amount, int quantity)
    {
        bool result = true;
        if (quantity == int.MaxValue)
        {
            result = false;
        }
        else if (quantity == 0)
        {
            result = false;
        }
        return result;
    }

    /// <summary>
    /// True when at least one mapping row matches the resolved filter that ImportSales also uses to
    /// select its sales mappings.
    /// </summary>
    internal bool HasFieldMappings()
    {
        return (0 != this.ImportData.solvoliaFields.Select(ResourceStrings.ResolveString(-1285144825)).Length);
    }

    /// <summary>
    /// Sold quantities use the same test as returned ones.
    /// </summary>
    private bool HasSaleQuantity(double amount, int quantity)
    {
        return this.HasQuantity(amount, quantity);
    }

    /// <summary>
    /// Replaces every occurrence of one resolved string with another before a value is spliced
    /// between resolved delimiters in statement text. Several methods apply the same pair inline
    /// with string.Replace, which yields the same text.
    /// </summary>
    private static string EscapeSql(string value)
    {
        return value.Replace(ResourceStrings.ResolveString(-1285315723), ResourceStrings.ResolveString(-1285315715));
    }

    /// <summary>
    /// Creates or updates products from a table whose row 0 holds headers and whose later rows hold
    /// values, using every mapping whose source matches a header. Each data row needs a
    /// product-code mapping or an exception aborts the call; result is never set false, so failures
    /// arrive only as exceptions.
    /// </summary>
    internal bool ImportProducts(DataTable table)
    {
        DataRow headerRow;
        DataRow row;
        var result = true;
        bool flag;
        int linkedProductId;
        ImportCell cell;
        string sql;
        int contactId;
        int productId;
        string playLength;
        bool parseFailed;
        Publishing.PublishingDataSet.solvoliaContactsRow contact;
        Publishing.PublishingDataSet.solvoliaProductInfoRow product;
        Publishing.PublishingDataSet.ProductInfoDataTable products;
        Publishing.PublishingDataSet.ContactsTable contacts;
        ProductInfoTableAdapter adapter;
        var codeCells = new List<ImportCell>();
        var lengthCells = new List<ImportCell>();
        // When the table is empty or no mapping matches the resolved filter, nothing is done and
        // true is returned.
        if ((table.Rows.Count > 0) && (this.ImportData.solvoliaFields.Select(ResourceStrings.ResolveString(-1285154021)).Length > 0))
        {
            // The adapter is bound to the shared connection and its current transaction, so
            // product saves join whatever transaction the caller began; ImportSales begins one
            // before calling this.
            adapter = new ProductInfoTableAdapter(Publishing.clsConnection.GetConnection(), Publishing.clsConnection.GetTransaction());
            products = new Publishing.PublishingDataSet.ProductInfoDataTable();
            contacts = new Publishing.PublishingDataSet.ContactsTable();
            var headers = new Hashtable();
            var cells = new SortedList<string, ImportCell>();
            // Headers are keyed by column index so each data column can find its mapping rows by
            // header text; the header text goes into the Select filter without EscapeSql.
            headerRow = table.Rows[0];
            for (var headerIndex = 0; headerIndex < headerRow.ItemArray.Length; headerIndex++)
            {
                headers.Add(headerIndex, headerRow.ItemArray[headerIndex].ToString());
            }
            for (var rowIndex = 1; rowIndex < table.Rows.Count; rowIndex++)
            {
                cells.Clear();
                row = table.Rows[rowIndex];
                playLength = string.Empty;
                linkedProductId = -1;
                if (this.IsEmptyRow(row))
                {
                    continue;
                }
                codeCells.Clear();
                lengthCells.Clear();
                // A header can feed several mappings and several columns can feed the same
                // description. The first cell for a description is keyed by the description alone,
                // later ones by the description, a resolved separator and a new Guid, so no cell
                // is lost; later code cuts these keys at the first '|'.
                for (var column = 0; column < table.Columns.Count; column++)
                {
                    foreach (DataRow mappingRow in this.ImportData.solvoliaFields.Select(ResourceStrings.ResolveString(-1285144837) + headers[column].ToString() + ResourceStrings.ResolveString(-1285315723)))
                    {
                        var field = (ImportMapDataSet.solvoliaFieldsRow) mappingRow;
                        cell = new ImportCell(field.solvoliaDescription, row[column].ToString(), field.IsProductCode);
                        // Cells for two resolved descriptions are also kept in separate lists so
                        // the skip test below can compare product codes with linked-product values
                        // of the same row.
                        if (field.solvoliaDescription == ResourceStrings.ResolveString(-1285543990))
                        {
                            codeCells.Add(cell);
                        }
                        else if (field.solvoliaDescription == ResourceStrings.ResolveString(-1285152862))
                        {
                            lengthCells.Add(cell);
                        }
                        if (!cells.ContainsKey(field.solvoliaDescription))
                        {
                            cells.Add(field.solvoliaDescription, cell);
                            continue;
                        }
                        cells.Add(field.solvoliaDescription + ResourceStrings.ResolveString(-1285317469) + Guid.NewGuid().ToString(), cell);
                    }
                }
                var codeTypeId = -1;
                product = null;
                productId = -1;
                // Walks each cell whose key starts with the code description and uses the first
                // non-empty code that yields a product. A code that also appears in a
                // linked-product cell is passed over when another non-empty code in the row
                // differs: with code cells A and B and a linked cell B, B is skipped and A is
                // used.
                if (cells.ContainsKey(ResourceStrings.ResolveString(-1285543990)))
                {
                    foreach (string key in cells.Keys)
                    {
                        var name = key.Split(new char[] { '|' })[0];
                        if (name != ResourceStrings.ResolveString(-1285543990))
                        {
                            continue;
                        }
                        var code = cells[key].Value.ToString();
                        if (code.Length == 0)
                        {
                            continue;
                        }
                        var skip = false;
                        foreach (ImportCell lengthCell in lengthCells)
                        {
                            if (lengthCell.Value == code)
                            {
                                foreach (ImportCell codeCell in codeCells)
                                {
                                    if (!(codeCell.Value == code) && (codeCell.Value.Length > 0))
                                    {
                                        skip = true;
                                        break;
                                    }
                                }
                            }
                        }
                        if (!skip)
                        {
                            sql = ResourceStrings.ResolveString(-1285144872) + EscapeSql(code) + ResourceStrings.ResolveString(-1285315723);
                            productId = (int) DatabaseHelper.ExecuteScalarOrDefault(sql, -1);
                            // An unknown code creates a product with default values, the resolved
                            // code label as its code name and the code as its ISBN, inserts it at
                            // once to obtain ProductID, and links the code under code type 4. A
                            // known code loads that product into the local table so the fields
                            // below can edit it.
                            if (productId == -1)
                            {
                                product = products.NewProductInfoRow();
                                ProductEditorForm.InitializeProductDefaults(product);
                                product.ProductCodeName = ResourceStrings.ResolveString(-1285543990);
                                product.ISBN = code;
                                products.Rows.Add(product);
                                Publishing.clsConnection.UpdateRow(product, products.GetIdColumn(), true);
                                productId = product.ProductID;
                                ProductEditor.EnsureCodeValueLink(productId, 4, code);
                            }
                            else
                            {
                                Publishing.clsConnection.FillTableFromQuery(products, ResourceStrings.ResolveString(-1285326898) + productId.ToString());
                                product = products.FindById(productId);
                            }
                            // Stops at the first code that yields a product; later code cells of
                            // the row are not looked up.
                            if (product != null)
                            {
                                break;
                            }
                        }
                    }
                }
                else
                {
                    // A table with no mapped product-code column stops the import with an
                    // exception instead of skipping rows.
                    throw new Exception(ResourceStrings.ResolveString(-1285144965));
                }
                // Applies every other cell to the product. Only the exact code key is skipped
                // here, so further code cells stored under Guid-suffixed keys pass through the
                // branches below.
                foreach (string key in cells.Keys)
                {
                    if (key == ResourceStrings.ResolveString(-1285543990))
                    {
                        continue;
                    }
                    var value = cells[key].Value;
                    var fieldName = key;
                    if (fieldName.Contains(ResourceStrings.ResolveString(-1285317469)))
                    {
                        fieldName = key.Substring(0, key.IndexOf('|'));
                    }
                    // Cells from product-code mappings become code values: the field name is
                    // looked up as a code type and, when found, linked to the product with
                    // EnsureCodeValueLink; unknown types are ignored.
                    if (cells[key].IsProductCode)
                    {
                        sql = ResourceStrings.ResolveString(-1285123215) + EscapeSql(fieldName) + ResourceStrings.ResolveString(-1285315723);
                        codeTypeId = (int) DatabaseHelper.ExecuteScalarOrDefault(sql, -1);
                        if (codeTypeId != -1)
                        {
                            ProductEditor.EnsureCodeValueLink(productId, codeTypeId, value);
                        }
                        continue;
                    }
                    if (fieldName == ResourceStrings.ResolveString(-1285308687))
                    {
                        // An empty title cell leaves the current title in place.
                        if (value.Length > 0)
                        {
                            product.Title = value;
                        }
                    }
                    else if (fieldName == ResourceStrings.ResolveString(-1285152926))
                    {
                        if (value.Length > 0)
                        {
                            bool newLink;
                            // The contact is looked up by this column's value with its delimiters
                            // replaced inline. For an existing contact, newLink is true only when
                            // a second lookup returns nothing; a missing contact is created with
                            // the next number from GetNextNumber and the value as its name, and
                            // always counts as new. Both paths link contact and product, and the
                            // extra statement runs only for new links.
                            sql = ResourceStrings.ResolveString(-1285145029) + value.Replace(ResourceStrings.ResolveString(-1285315723), ResourceStrings.ResolveString(-1285315715)) + ResourceStrings.ResolveString(-1285315723);
                            contactId = (int) DatabaseHelper.ExecuteScalarOrDefault(sql, -1);
                            if (contactId > 0)
                            {
                                sql = ResourceStrings.ResolveString(-1285145076) + contactId.ToString();
                                newLink = -1 == Convert.ToInt32(DatabaseHelper.ExecuteScalarOrDefault(sql, -1));
                                ProductEditor.EnsureProductLinks(contactId, productId);
                            }
                            else
                            {
                                contact = contacts.NewContactsRow();
                                ContactModel.ResetContact(contact);
                                contact.CustomerNumber = DatabaseHelper.GetNextNumber(0, true);
                                contact.Name = value;
                                contacts.Rows.Add(contact);
                                Publishing.clsConnection.UpdateRow(contact, contacts.IdColumn(), true);
                                contactId = contact.ContactID;
                                newLink = true;
                                ProductEditor.EnsureProductLinks(contactId, productId);
                            }
                            if (newLink)
                            {
                                sql = ResourceStrings.ResolveString(-1285060789) + contactId.ToString() + ResourceStrings.ResolveString(-1285146207);
                                Publishing.clsConnection.ExecuteCommand(sql);
                            }
                        }
                    }
                    else if (fieldName == ResourceStrings.ResolveString(-1285152890))
                    {
                        // This column is looked up with the same query ImportBillingContacts uses
                        // for customer numbers. A new contact is made only when the value is not
                        // blank and the first contact column is also mapped; it takes this value
                        // as customer number and that column's cell, cut to the column width, as
                        // its name.
                        sql = ResourceStrings.ResolveString(-1285146193) + EscapeSql(value) + ResourceStrings.ResolveString(-1285315723);
                        contactId = (int) DatabaseHelper.ExecuteScalarOrDefault(sql, -1);
                        var newContactLink = false;
                        if (contactId > 0)
                        {
                            sql = ResourceStrings.ResolveString(-1285145076) + contactId.ToString();
                            newContactLink = -1 == Convert.ToInt32(DatabaseHelper.ExecuteScalarOrDefault(sql, -1));
                            ProductEditor.EnsureProductLinks(contactId, productId);
                        }
                        else if ((value.Trim().Length > 0) && cells.ContainsKey(ResourceStrings.ResolveString(-1285152926)))
                        {
                            var contactName = UiHelper.FitToColumn(cells[ResourceStrings.ResolveString(-1285152926)].Value, contacts.TextColumn1());
                            contact = contacts.NewContactsRow();
                            ContactModel.ResetContact(contact);
                            contact.CustomerNumber = value;
                            contact.Name = contactName;
                            contacts.Rows.Add(contact);
                            Publishing.clsConnection.UpdateRow(contact, contacts.IdColumn(), true);
                            contactId = contact.ContactID;
                            newContactLink = true;
                            ProductEditor.EnsureProductLinks(contactId, productId);
                        }
                        if (newContactLink)
                        {
                            sql = ResourceStrings.ResolveString(-1285060789) + contactId.ToString() + ResourceStrings.ResolveString(-1285146207);
                            Publishing.clsConnection.ExecuteCommand(sql);
                        }
                    }
                    else if (fieldName == ResourceStrings.ResolveString(-1285153775))
                    {
                        product.SubTitle = value;
                    }
                    else if (fieldName == ResourceStrings.ResolveString(-1285351599))
                    {
                        // The parse flag is not consulted in these numeric branches, so the
                        // product field receives whatever ParseAmount returns whether or not the
                        // text parsed.
                        product.RetailPrice = UiHelper.ParseAmount(value, out parseFailed);
                    }
                    else if (fieldName == ResourceStrings.ResolveString(-1285352581))
                    {
                        product.Weight = UiHelper.ParseAmount(value, out parseFailed);
                    }
                    else if (fieldName == ResourceStrings.ResolveString(-1285351892))
                    {
                        product.Notes = value;
                    }
                    else if (fieldName == ResourceStrings.ResolveString(-1285152944))
                    {
                        sql = ResourceStrings.ResolveString(-1285146258) + EscapeSql(value) + ResourceStrings.ResolveString(-1285315723);
                        contactId = (int) DatabaseHelper.ExecuteScalarOrDefault(sql, -1);
                        // A known name sets the product's default warehouse; an unknown name
                        // creates a warehouse row with that name and uses its new ID.
                        if (contactId > 0)
                        {
                            product.DefaultWarehouseNameID = contactId;
                        }
                        else
                        {
                            var warehouses = new Publishing.PublishingDataSet.WarehouseListTable();
                            var warehouse = warehouses.NewWarehouseListRow();
                            WarehouseDialog.ResetRow(warehouse);
                            warehouse.WarehouseName = value;
                            warehouses.Rows.Add(warehouse);
                            Publishing.clsConnection.UpdateRowCurrent(warehouse, warehouses.WarehouseNameIDColumn());
                            product.DefaultWarehouseNameID = warehouse.WarehouseNameID;
                            table.Dispose();
                        }
                    }
                    else if (fieldName == ResourceStrings.ResolveString(-1285152973))
                    {
                        // string.Compare here is case-sensitive and culture-aware: an exact match
                        // with the resolved text gives weight type 2, anything else, including
                        // empty text, gives 1.
                        var comparison = string.Compare(value, ResourceStrings.ResolveString(-1285545937));
                        if (comparison == 0)
                        {
                            product.WeightType = 2;
                        }
                        else
                        {
                            product.WeightType = 1;
                        }
                    }
                    else if (fieldName == ResourceStrings.ResolveString(-1285314682))
                    {
                        product.Description = value;
                    }
                    else if (fieldName == ResourceStrings.ResolveString(-1285153002))
                    {
                        product.ProductHeight = UiHelper.ParseAmount(value, out parseFailed);
                    }
                    else if (fieldName == ResourceStrings.ResolveString(-1285153015))
                    {
                        product.ProductLength = UiHelper.ParseAmount(value, out parseFailed);
                    }
                    else if (fieldName == ResourceStrings.ResolveString(-1285153028))
                    {
                        product.ProductWidth = UiHelper.ParseAmount(value, out parseFailed);
                    }
                    else if (fieldName == ResourceStrings.ResolveString(-1285153072))
                    {
                        product.ProductsPerCarton = UiHelper.ParseAmount(value, out parseFailed);
                    }
                    else if (fieldName == ResourceStrings.ResolveString(-1285153073))
                    {
                        product.CartonHeight = UiHelper.ParseAmount(value, out parseFailed);
                    }
                    else if (fieldName == ResourceStrings.ResolveString(-1285153117))
                    {
                        product.CartonWidth = UiHelper.ParseAmount(value, out parseFailed);
                    }
                    else if (fieldName == ResourceStrings.ResolveString(-1285545844))
                    {
                        // bool.TryParse accepts only true or false in any letter case, with
                        // surrounding white space; text such as 1 or yes leaves the field
                        // unchanged. The other flag columns below follow the same rule.
                        if (bool.TryParse(value, out flag))
                        {
                            product.CanOverride = flag;
                        }
                    }
                    else if (fieldName == ResourceStrings.ResolveString(-1285153136))
                    {
                        if (bool.TryParse(value, out flag))
                        {
                            product.Subscription = flag;
                        }
                    }
                    else if (fieldName == ResourceStrings.ResolveString(-1285153142) || fieldName == ResourceStrings.ResolveString(-1285145019))
                    {
                        // Two different descriptions both write PageLength; when a row has both,
                        // the one later in the sorted key order wins.
                        product.PageLength = UiHelper.ParseInteger(value, out parseFailed);
                    }
                    else if (fieldName == ResourceStrings.ResolveString(-1285153160))
                    {
                        if (bool.TryParse(value, out flag))
                        {
                            product.HasComponents = flag;
                        }
                    }
                    else if (fieldName == ResourceStrings.ResolveString(-1285153197))
                    {
                        if (bool.TryParse(value, out flag))
                        {
                            product.NotIndividuallyForSale = flag;
                        }
                    }
                    else if (fieldName == ResourceStrings.ResolveString(-1285153229))
                    {
                        // The imprint is looked up by customer number and set only when a contact
                        // is found; no contact is created here.
                        sql = ResourceStrings.ResolveString(-1285146193) + EscapeSql(value) + ResourceStrings.ResolveString(-1285315723);
                        contactId = (int) DatabaseHelper.ExecuteScalarOrDefault(sql, -1);
                        if (contactId > 0)
                        {
                            product.ImprintID = contactId;
                        }
                    }
                    else if (fieldName == ResourceStrings.ResolveString(-1285545438))
                    {
                        playLength = value;
                        // A play length is stored only when, after removing a resolved string, it
                        // splits on ':' into exactly two parts, the first at most three
                        // characters, and every remaining character is a digit or ':'. For example
                        // 12:34 is stored, while 1:2:3 and ab:12 leave the field unchanged;
                        // char.IsNumber also admits other Unicode numeric characters.
                        playLength = playLength.Replace(ResourceStrings.ResolveString(-1285316962), string.Empty);
                        var parts = playLength.Split(new char[] { ':' });
                        var valid = false;
                        if (parts.Length == 2)
                        {
                            if ((parts[0].Length <= 3) && ((parts[1].Length <= 2) || (parts[1].Length > 0)))
                            {
                                valid = true;
                                foreach (char character in playLength)
                                {
                                    if ((character != ':') && !char.IsNumber(character))
                                    {
                                        valid = false;
                                        break;
                                    }
                                }
                            }
                            if (valid)
                            {
                                product.PlayLength = playLength;
                            }
                        }
                    }
                    else if (fieldName == ResourceStrings.ResolveString(-1285152991))
                    {
                        if (value.Length > 0)
                        {
                            // An unknown product type is inserted and its ID read back with
                            // GetIdentity on the shared connection, so the insert and the identity
                            // read have to stay on that connection.
                            sql = ResourceStrings.ResolveString(-1285146341) + EscapeSql(value) + ResourceStrings.ResolveString(-1285315723);
                            var typeId = Convert.ToInt32(DatabaseHelper.ExecuteScalarOrDefault(sql, -1));
                            if (typeId == -1)
                            {
                                sql = ResourceStrings.ResolveString(-1285146403) + EscapeSql(value) + ResourceStrings.ResolveString(-1285539498);
                                DatabaseHelper.ExecuteScalarOrNull(sql);
                                typeId = Convert.ToInt32(Publishing.clsConnection.GetIdentity(Publishing.clsConnection.GetConnection()));
                            }
                            product.ProductTypeID = typeId;
                        }
                    }
                    else if (fieldName == ResourceStrings.ResolveString(-1285152862))
                    {
                        // The value is looked up as a product code; when found,
                        // EnsureWarehouseStock links it with this row's product. Nothing is
                        // created for an unknown code.
                        sql = ResourceStrings.ResolveString(-1285144872) + EscapeSql(value) + ResourceStrings.ResolveString(-1285315723);
                        linkedProductId = (int) DatabaseHelper.ExecuteScalarOrDefault(sql, -1);
                        if (linkedProductId > 0)
                        {
                            ProductEditor.EnsureWarehouseStock(linkedProductId, productId);
                        }
                    }
                }
                SplashScreen.ShowStatus(ResourceStrings.ResolveString(-1285146469) + product.Title + Environment.NewLine + ResourceStrings.ResolveString(-1285146510) + rowIndex.ToString() + ResourceStrings.ResolveString(-1285327049) + table.Rows.Count.ToString());
                // The product row was inserted when created; this update writes every field set
                // from the row, once per row after all cells are applied.
                adapter.UpdateRow(product);
            }
            products.Dispose();
            contacts.Dispose();
            adapter.Dispose();
        }
        return result;
    }

    /// <summary>
    /// Applies inventory rows to existing products: each row updates the single existing inventory
    /// change for its product or creates a new one, adds extra cost values, and adjusts stock for
    /// the change's warehouse. An unknown product code throws, so the products must already exist.
    /// </summary>
    internal bool ImportInventory(DataTable table)
    {
        DataRow headerRow;
        DataRow row;
        var result = true;
        double amount;
        ImportCell cell;
        string sql;
        int id;
        int productId;
        bool parseFailed;
        var changes = new Publishing.PublishingDataSet.InventoryChangesColumns();
        if ((table.Rows.Count > 0) && (this.ImportData.solvoliaFields.Select(ResourceStrings.ResolveString(-1285154051)).Length > 0))
        {
            Publishing.PublishingDataSet.solvoliaInventoryChangesRow change;
            var headers = new Hashtable();
            var cells = new SortedList<string, ImportCell>();
            headerRow = table.Rows[0];
            for (var headerIndex = 0; headerIndex < headerRow.ItemArray.Length; headerIndex++)
            {
                headers.Add(headerIndex, headerRow.ItemArray[headerIndex].ToString());
            }
            for (var rowIndex = 1; rowIndex < table.Rows.Count; rowIndex++)
            {
                cells.Clear();
                row = table.Rows[rowIndex];
                if (this.IsEmptyRow(row))
                {
                    continue;
                }
                for (var column = 0; column < table.Columns.Count; column++)
                {
                    // Only the first mapping for each header is used, and cells are keyed by
                    // description alone, so two columns mapped to the same description make
                    // SortedList.Add throw ArgumentException and abort the call.
                    var mappings = this.ImportData.solvoliaFields.Select(ResourceStrings.ResolveString(-1285146525) + headers[column].ToString() + ResourceStrings.ResolveString(-1285315723));
                    if (mappings.Length == 0)
                    {
                        continue;
                    }
                    var field = (ImportMapDataSet.solvoliaFieldsRow) mappings[0];
                    cell = new ImportCell(field.solvoliaDescription, row[column].ToString(), field.IsProductCode);
                    cells.Add(field.solvoliaDescription, cell);
                }
                string code;
                if (cells.ContainsKey(ResourceStrings.ResolveString(-1285543990)))
                {
                    code = cells[ResourceStrings.ResolveString(-1285543990)].Value.ToString();
                    sql = ResourceStrings.ResolveString(-1285144872) + EscapeSql(code) + ResourceStrings.ResolveString(-1285315723);
                    productId = (int) DatabaseHelper.ExecuteScalarOrDefault(sql, -1);
                    if (productId == -1)
                    {
                        throw new Exception(ResourceStrings.ResolveString(-1285146560) + code);
                    }
                }
                else
                {
                    throw new Exception(ResourceStrings.ResolveString(-1285144965));
                }
                // With exactly one existing change for the product, that change is reloaded and
                // updated; with none or several, a new change of type 1 is created with its
                // warehouse from a lookup defaulting to 1 and inserted at once so its ID exists
                // for the cost statements. The casts expect the count and ID queries to return
                // integers.
                sql = ResourceStrings.ResolveString(-1285146623) + productId.ToString() + ResourceStrings.ResolveString(-1285145758);
                var count = (int) DatabaseHelper.ExecuteScalarOrNull(sql);
                if (count == 1)
                {
                    sql = ResourceStrings.ResolveString(-1285145806) + productId.ToString() + ResourceStrings.ResolveString(-1285145876);
                    id = (int) DatabaseHelper.ExecuteScalarOrNull(sql);
                    Publishing.clsConnection.FillTableFromQuery(changes, ResourceStrings.ResolveString(-1285145916) + id.ToString());
                    change = changes.FindByInventoryChangeID(id);
                }
                else
                {
                    change = changes.NewInventoryChangesRow();
                    ProductEditorForm.InitializeInventoryChangeDefaults(change);
                    change.ChangeType = 1;
                    change.ProductID = productId;
                    change.WarehouseNameID = (int) DatabaseHelper.ExecuteScalarOrDefault(ResourceStrings.ResolveString(-1285145975) + productId.ToString(), 1);
                    changes.Rows.Add(change);
                    Publishing.clsConnection.UpdateRow(change, changes.GetInventoryChangeIdColumn(), true);
                }
                foreach (string key in cells.Keys)
                {
                    if (key == ResourceStrings.ResolveString(-1285543990))
                    {
                        continue;
                    }
                    var value = cells[key].Value;
                    if (key == ResourceStrings.ResolveString(-1285153234))
                    {
                        sql = ResourceStrings.ResolveString(-1285146258) + EscapeSql(value) + ResourceStrings.ResolveString(-1285315723);
                        id = (int) DatabaseHelper.ExecuteScalarOrDefault(sql, -1);
                        if (id > 0)
                        {
                            change.WarehouseNameID = id;
                        }
                    }
                    else if (key == ResourceStrings.ResolveString(-1285308985))
                    {
                        // Quantity and cost change the record only when parsing succeeds, so an
                        // unparsable cell keeps the earlier value.
                        id = UiHelper.ParseInteger(value, out parseFailed);
                        if (!parseFailed)
                        {
                            change.Quantity = id;
                        }
                    }
                    else if (key == ResourceStrings.ResolveString(-1285153279))
                    {
                        amount = UiHelper.ParseAmount(value, out parseFailed);
                        if (!parseFailed)
                        {
                            change.ProductCost = amount;
                            // Costs are added to TotalCosts, not assigned, so a reused change
                            // accumulates: a change with TotalCosts 10 that receives a cost of 5
                            // ends at 15, and importing the same row again adds another 5.
                            change.TotalCosts += amount;
                        }
                    }
                    else if (key == ResourceStrings.ResolveString(-1285351892))
                    {
                        change.Notes = value;
                    }
                    else
                    {
                        // Any other mapped column is treated as an extra amount named by its key:
                        // a parsable amount is written with a statement carrying the change ID, a
                        // looked-up ID and the amount, and added to TotalCosts; an unparsable one
                        // is ignored. The amount is turned into text with the current culture.
                        amount = UiHelper.ParseAmount(value, out parseFailed);
                        if (!parseFailed)
                        {
                            sql = ResourceStrings.ResolveString(-1285146058) + EscapeSql(key) + ResourceStrings.ResolveString(-1285315723);
                            id = (int) DatabaseHelper.ExecuteScalarOrDefault(sql, -1);
                            if (id > 0)
                            {
                                sql = ResourceStrings.ResolveString(-1285143044) + EscapeSql(key) + ResourceStrings.ResolveString(-1285314708);
                                id = (int) Publishing.clsConnection.GetIdentity(Publishing.clsConnection.GetConnection());
                            }
                            sql = ResourceStrings.ResolveString(-1285143111) + change.InventoryChangeID.ToString() + ResourceStrings.ResolveString(-1285315896) + id.ToString() + ResourceStrings.ResolveString(-1285315896) + amount + ResourceStrings.ResolveString(-1285314708);
                            Publishing.clsConnection.ExecuteCommand(sql);
                            change.TotalCosts += amount;
                        }
                    }
                }
                // Stock is touched only for a non-zero quantity: the stock row for this product
                // and warehouse is found or inserted, then updated with the change's quantity
                // through a resolved statement.
                if (change.Quantity != 0)
                {
                    sql = ResourceStrings.ResolveString(-1285143216) + productId.ToString() + ResourceStrings.ResolveString(-1285112557) + change.WarehouseNameID.ToString();
                    var stockId = (int) DatabaseHelper.ExecuteScalarOrDefault(sql, -1);
                    if (stockId == -1)
                    {
                        sql = ResourceStrings.ResolveString(-1285143296) + productId.ToString() + ResourceStrings.ResolveString(-1285315896) + change.WarehouseNameID.ToString() + ResourceStrings.ResolveString(-1285539064);
                        Publishing.clsConnection.ExecuteCommand(sql);
                        stockId = (int) Publishing.clsConnection.GetIdentity(Publishing.clsConnection.GetConnection());
                    }
                    sql = ResourceStrings.ResolveString(-1285099955) + change.Quantity.ToString() + ResourceStrings.ResolveString(-1285143366) + stockId.ToString();
                    Publishing.clsConnection.ExecuteCommand(sql);
                }
                SplashScreen.ShowStatus(ResourceStrings.ResolveString(-1285143395) + rowIndex.ToString() + ResourceStrings.ResolveString(-1285327049) + table.Rows.Count.ToString());
                // The change row is written once per data row, after every cell has been applied.
                Publishing.clsConnection.UpdateRow(change, changes.GetInventoryChangeIdColumn(), false);
            }
        }
        return result;
    }

    /// <summary>
    /// Creates or updates contacts keyed by customer number and applies name, billing fields and
    /// contact types from each row. The customer-number mapping is required; without it the call
    /// throws, and otherwise it returns true.
    /// </summary>
    internal bool ImportBillingContacts(DataTable table)
    {
        DataRow headerRow;
        DataRow row;
        var result = true;
        ImportCell cell;
        string sql;
        int contactId;
        Publishing.PublishingDataSet.solvoliaContactsRow contact;
        var contacts = new Publishing.PublishingDataSet.ContactsTable();
        if ((table.Rows.Count > 0) && (this.ImportData.solvoliaFields.Select(ResourceStrings.ResolveString(-1285143430)).Length > 0))
        {
            var adapter = new LnTableAdapter(Publishing.clsConnection.GetConnection(), Publishing.clsConnection.GetTransaction());
            var headers = new Hashtable();
            var cells = new SortedList<string, ImportCell>();
            headerRow = table.Rows[0];
            for (var headerIndex = 0; headerIndex < headerRow.ItemArray.Length; headerIndex++)
            {
                headers.Add(headerIndex, headerRow.ItemArray[headerIndex].ToString());
            }
            for (var rowIndex = 1; rowIndex < table.Rows.Count; rowIndex++)
            {
                cells.Clear();
                row = table.Rows[rowIndex];
                if (this.IsEmptyRow(row))
                {
                    continue;
                }
                for (var column = 0; column < table.Columns.Count; column++)
                {
                    foreach (DataRow mappingRow in this.ImportData.solvoliaFields.Select(ResourceStrings.ResolveString(-1285143442) + headers[column].ToString() + ResourceStrings.ResolveString(-1285315723)))
                    {
                        var field = (ImportMapDataSet.solvoliaFieldsRow) mappingRow;
                        cell = new ImportCell(field.solvoliaDescription, row[column].ToString(), field.IsProductCode);
                        if (!cells.ContainsKey(field.solvoliaDescription))
                        {
                            cells.Add(field.solvoliaDescription, cell);
                            continue;
                        }
                        cells.Add(field.solvoliaDescription + ResourceStrings.ResolveString(-1285317469) + Guid.NewGuid().ToString(), cell);
                    }
                }
                contact = null;
                // An existing customer number loads that contact; a new one creates a contact with
                // default values and that number and inserts it at once, so its ContactID can be
                // used for the type links below.
                if (cells.ContainsKey(ResourceStrings.ResolveString(-1285154525)))
                {
                    var customerNumber = cells[ResourceStrings.ResolveString(-1285154525)].Value.ToString();
                    sql = ResourceStrings.ResolveString(-1285146193) + EscapeSql(customerNumber) + ResourceStrings.ResolveString(-1285315723);
                    contactId = (int) DatabaseHelper.ExecuteScalarOrDefault(sql, -1);
                    if (contactId > 0)
                    {
                        Publishing.clsConnection.FillTableFromQuery(contacts, ResourceStrings.ResolveString(-1285553802) + contactId.ToString());
                        contact = contacts.FindByContactsId(contactId);
                    }
                    else
                    {
                        contact = contacts.NewContactsRow();
                        ContactModel.ResetContact(contact);
                        contact.CustomerNumber = customerNumber;
                        contacts.Rows.Add(contact);
                        Publishing.clsConnection.UpdateRow(contact, contacts.IdColumn(), true);
                    }
                }
                else
                {
                    throw new Exception(ResourceStrings.ResolveString(-1285143501));
                }
                foreach (string key in cells.Keys)
                {
                    if (key == ResourceStrings.ResolveString(-1285154525))
                    {
                        continue;
                    }
                    var value = cells[key].Value;
                    var fieldName = key;
                    if (fieldName.Contains(ResourceStrings.ResolveString(-1285317469)))
                    {
                        fieldName = key.Substring(0, key.IndexOf('|'));
                    }
                    if (fieldName == ResourceStrings.ResolveString(-1285355300))
                    {
                        contact.Name = value;
                    }
                    else if (fieldName == ResourceStrings.ResolveString(-1285356843))
                    {
                        // An unknown type name is inserted with a statement carrying the name and
                        // int.MaxValue, read back through GetIdentity, passed to a second
                        // statement and then negated, so the link lookup and insert below use the
                        // negative ID: a new type with identity 12 is linked as -12, while an
                        // existing type is linked with its ID as found.
                        sql = ResourceStrings.ResolveString(-1285143548) + EscapeSql(value) + ResourceStrings.ResolveString(-1285315723);
                        var typeId = (int) DatabaseHelper.ExecuteScalarOrDefault(sql, -1);
                        if (typeId < 0)
                        {
                            sql = ResourceStrings.ResolveString(-1285142580) + EscapeSql(value) + ResourceStrings.ResolveString(-1285539704) + int.MaxValue.ToString() + ResourceStrings.ResolveString(-1285142697);
                            Publishing.clsConnection.ExecuteCommand(sql);
                            typeId = (int) Publishing.clsConnection.GetIdentity(Publishing.clsConnection.GetConnection());
                            sql = ResourceStrings.ResolveString(-1285142709) + typeId.ToString();
                            Publishing.clsConnection.ExecuteCommand(sql);
                            typeId = -typeId;
                        }
                        // The link is inserted only when the lookup returns nothing, so repeated
                        // rows add no duplicate links.
                        var linkId = (int) DatabaseHelper.ExecuteScalarOrDefault(ResourceStrings.ResolveString(-1285142906) + contact.ContactID.ToString() + ResourceStrings.ResolveString(-1285060784) + typeId.ToString(), -1);
                        if (linkId == -1)
                        {
                            sql = ResourceStrings.ResolveString(-1285060789) + contact.ContactID.ToString() + ResourceStrings.ResolveString(-1285315896) + typeId.ToString() + ResourceStrings.ResolveString(-1285314708);
                            Publishing.clsConnection.ExecuteCommand(sql);
                        }
                    }
                    else if (fieldName == ResourceStrings.ResolveString(-1285154538))
                    {
                        contact.BillingName = value;
                    }
                    else if (fieldName == ResourceStrings.ResolveString(-1285154549))
                    {
                        contact.BillingStreet = value;
                    }
                    else if (fieldName == ResourceStrings.ResolveString(-1285154562))
                    {
                        contact.BillingCity = value;
                    }
                    else if (fieldName == ResourceStrings.ResolveString(-1285154605))
                    {
                        contact.BillingState = value;
                    }
                    else if (fieldName == ResourceStrings.ResolveString(-1285154617))
                    {
                        contact.BillingZip = value;
                    }
                    else if (fieldName == ResourceStrings.ResolveString(-1285154635))
                    {
                        contact.BillingCountry = value;
                    }
                    else if (fieldName == ResourceStrings.ResolveString(-1285154685))
                    {
                        contact.BillingEmail = value;
                    }
                    else if (fieldName == ResourceStrings.ResolveString(-1285154641))
                    {
                        contact.BillingEmail = value;
                    }
                }
                // Each contact is saved through the adapter once all its cells are applied, inside
                // the transaction the adapter was bound to.
                adapter.Update15(contact);
                SplashScreen.ShowStatus(ResourceStrings.ResolveString(-1285142969) + contact.CustomerNumber + Environment.NewLine + ResourceStrings.ResolveString(-1285142978) + rowIndex.ToString() + ResourceStrings.ResolveString(-1285327049) + table.Rows.Count.ToString());
            }
            adapter.Dispose();
        }
        return result;
    }

    /// <summary>
    /// Creates or updates royalties keyed by royalty number, filling product, author, dates,
    /// calculation settings and deductions from mapped cells, then creating any missing product or
    /// author and linking them. Rows with an empty royalty number are skipped; a missing
    /// royalty-number mapping, a row with neither known product nor title, or with neither known
    /// author nor author name, throws.
    /// </summary>
    internal bool ImportRoyalties(DataTable table)
    {
        DataRow headerRow;
        DataRow row;
        double amount;
        bool parseFailed;
        bool flag;
        Publishing.PublishingDataSet.solvoliaContactsRow contact;
        var result = true;
        ImportCell cell;
        string sql;
        Publishing.PublishingDataSet.solvoliaRoyaltyRow royalty;
        Publishing.PublishingDataSet.solvoliaProductInfoRow product;
        int royaltyId;
        DateTime date;
        Publishing.PublishingDataSet.RoyaltyTable royalties;
        Publishing.PublishingDataSet.ProductInfoDataTable products;
        string authorName;
        string title;
        Publishing.PublishingDataSet.ContactsTable contacts;
        var productCode = string.Empty;
        if ((table.Rows.Count > 0) && (this.ImportData.solvoliaFields.Select(ResourceStrings.ResolveString(-1285142993)).Length > 0))
        {
            royalties = new Publishing.PublishingDataSet.RoyaltyTable();
            contacts = new Publishing.PublishingDataSet.ContactsTable();
            products = new Publishing.PublishingDataSet.ProductInfoDataTable();
            var headers = new Hashtable();
            var cells = new SortedList<string, ImportCell>();
            headerRow = table.Rows[0];
            for (var headerIndex = 0; headerIndex < headerRow.ItemArray.Length; headerIndex++)
            {
                headers.Add(headerIndex, headerRow.ItemArray[headerIndex].ToString());
            }
            for (var rowIndex = 1; rowIndex < table.Rows.Count; rowIndex++)
            {
                cells.Clear();
                row = table.Rows[rowIndex];
                if (this.IsEmptyRow(row))
                {
                    continue;
                }
                for (var column = 0; column < table.Columns.Count; column++)
                {
                    foreach (DataRow mappingRow in this.ImportData.solvoliaFields.Select(ResourceStrings.ResolveString(-1285143037) + headers[column].ToString() + ResourceStrings.ResolveString(-1285315723)))
                    {
                        var field = (ImportMapDataSet.solvoliaFieldsRow) mappingRow;
                        cell = new ImportCell(field.solvoliaDescription, row[column].ToString(), field.IsProductCode);
                        if (!cells.ContainsKey(field.solvoliaDescription))
                        {
                            cells.Add(field.solvoliaDescription, cell);
                            continue;
                        }
                        cells.Add(field.solvoliaDescription + ResourceStrings.ResolveString(-1285317469) + Guid.NewGuid().ToString(), cell);
                    }
                }
                royalty = null;
                productCode = string.Empty;
                authorName = string.Empty;
                title = string.Empty;
                if (cells.ContainsKey(ResourceStrings.ResolveString(-1285311727)))
                {
                    var royaltyNumber = cells[ResourceStrings.ResolveString(-1285311727)].Value.ToString();
                    if (royaltyNumber.Length == 0)
                    {
                        continue;
                    }
                    // A known number reloads that royalty; an unknown number creates one with
                    // defaults and inserts it at once, so later lookups in the same run find it.
                    sql = ResourceStrings.ResolveString(-1285314384) + EscapeSql(royaltyNumber) + ResourceStrings.ResolveString(-1285315723);
                    royaltyId = (int) DatabaseHelper.ExecuteScalarOrDefault(sql, -1);
                    if (royaltyId > 0)
                    {
                        Publishing.clsConnection.FillTableFromQuery(royalties, ResourceStrings.ResolveString(-1285307246) + royaltyId.ToString());
                        royalty = royalties.FindByRoyaltyID(royaltyId);
                    }
                    else
                    {
                        royalty = royalties.NewRoyaltyRow();
                        RoyaltyForm.InitializeRoyaltyDefaults(royalty);
                        royalty.RoyaltyNumber = royaltyNumber;
                        royalties.Rows.Add(royalty);
                        Publishing.clsConnection.UpdateRow(royalty, royalties.RoyaltyIDColumn(), true);
                    }
                }
                else
                {
                    throw new Exception(ResourceStrings.ResolveString(-1285144096));
                }
                foreach (string key in cells.Keys)
                {
                    if (key == ResourceStrings.ResolveString(-1285311727))
                    {
                        continue;
                    }
                    var value = cells[key].Value;
                    var fieldName = key;
                    if (fieldName.Contains(ResourceStrings.ResolveString(-1285317469)))
                    {
                        fieldName = key.Substring(0, key.IndexOf('|'));
                    }
                    if (fieldName == ResourceStrings.ResolveString(-1285543990))
                    {
                        productCode = value;
                        sql = ResourceStrings.ResolveString(-1285144131) + EscapeSql(value) + ResourceStrings.ResolveString(-1285315723);
                        // ProductID becomes -1 for an unknown code, which makes the code after the
                        // cell loop create a product from the title.
                        royalty.ProductID = (int) DatabaseHelper.ExecuteScalarOrDefault(sql, -1);
                    }
                    else if (fieldName == ResourceStrings.ResolveString(-1285308687))
                    {
                        title = value;
                    }
                    else if (fieldName == ResourceStrings.ResolveString(-1285152890))
                    {
                        sql = ResourceStrings.ResolveString(-1285146193) + EscapeSql(value) + ResourceStrings.ResolveString(-1285315723);
                        // The author is looked up by customer number; -1 when not found, which
                        // makes the code after the loop fall back to the author name.
                        royalty.AuthorID = (int) DatabaseHelper.ExecuteScalarOrDefault(sql, -1);
                    }
                    else if (fieldName == ResourceStrings.ResolveString(-1285152926))
                    {
                        authorName = value;
                    }
                    else if (fieldName == ResourceStrings.ResolveString(-1285154357))
                    {
                        // Each choice column tests a resolved word ignoring case or an exact
                        // resolved code and falls back to its lowest value: here a match gives 2
                        // and anything else 1.
                        if (UiHelper.EqualsIgnoreCase(value, ResourceStrings.ResolveString(-1285144373)) || (value == ResourceStrings.ResolveString(-1285090462)))
                        {
                            royalty.WhenCalculated = 2;
                        }
                        else
                        {
                            royalty.WhenCalculated = 1;
                        }
                    }
                    else if (fieldName == ResourceStrings.ResolveString(-1285154371))
                    {
                        if (UiHelper.TryParseDate(value, out date))
                        {
                            royalty.StartDate = date;
                        }
                    }
                    else if (fieldName == ResourceStrings.ResolveString(-1285154388))
                    {
                        if (UiHelper.TryParseDate(value, out date))
                        {
                            royalty.EndDate = date;
                        }
                    }
                    else if (fieldName == ResourceStrings.ResolveString(-1285154403))
                    {
                        // Values are tested in the order 4, 3, 2, each by a resolved word ignoring
                        // case or an exact resolved code, with 1 as the fallback; the first match
                        // wins.
                        if (UiHelper.EqualsIgnoreCase(value, ResourceStrings.ResolveString(-1285144395)) || (value == ResourceStrings.ResolveString(-1285144412)))
                        {
                            royalty.AmountPerUnit = 4;
                        }
                        else if (UiHelper.EqualsIgnoreCase(value, ResourceStrings.ResolveString(-1285144404)) || (value == ResourceStrings.ResolveString(-1285088055)))
                        {
                            royalty.AmountPerUnit = 3;
                        }
                        else if (UiHelper.EqualsIgnoreCase(value, ResourceStrings.ResolveString(-1285310118)) || (value == ResourceStrings.ResolveString(-1285090462)))
                        {
                            royalty.AmountPerUnit = 2;
                        }
                        else
                        {
                            royalty.AmountPerUnit = 1;
                        }
                    }
                    else if (fieldName == ResourceStrings.ResolveString(-1285347587))
                    {
                        amount = UiHelper.ParseAmount(value, out parseFailed);
                        if (!parseFailed)
                        {
                            royalty.FixedAmount = amount;
                        }
                    }
                    else if (fieldName == ResourceStrings.ResolveString(-1285154441))
                    {
                        if (bool.TryParse(value, out flag))
                        {
                            royalty.LessCreditCard = flag;
                        }
                    }
                    else if (fieldName == ResourceStrings.ResolveString(-1285154456))
                    {
                        if (bool.TryParse(value, out flag))
                        {
                            royalty.LessSalesCommissions = flag;
                        }
                    }
                    else if (fieldName == ResourceStrings.ResolveString(-1285154485))
                    {
                        amount = UiHelper.ParseAmount(value, out parseFailed);
                        // A non-zero parsed amount turns the deduction on with that amount; zero,
                        // or text that does not parse, turns it off and clears the amount, so an
                        // empty cell removes an earlier deduction.
                        if (!parseFailed && (amount != 0d))
                        {
                            royalty.LessOtherAmount = amount;
                            royalty.LessOther = true;
                        }
                        else
                        {
                            royalty.LessOtherAmount = 0d;
                            royalty.LessOther = false;
                        }
                    }
                    else if (fieldName == ResourceStrings.ResolveString(-1285154314))
                    {
                        if (UiHelper.EqualsIgnoreCase(value, ResourceStrings.ResolveString(-1285314617)) || (value == ResourceStrings.ResolveString(-1285090462)))
                        {
                            royalty.CalculationMethod = 2;
                        }
                        else
                        {
                            royalty.CalculationMethod = 1;
                        }
                    }
                    else if (fieldName == ResourceStrings.ResolveString(-1285154323))
                    {
                        amount = UiHelper.ParsePercent(value, out parseFailed);
                        if (!parseFailed)
                        {
                            royalty.CalculationPercent = amount;
                        }
                    }
                }
                // The royalty must end up with a product: an unknown product with no title throws,
                // and an unknown product with a title is created from that title and linked under
                // code type 4 with the row's code, which may be empty.
                if ((royalty.ProductID == -1) && (title.Length == 0))
                {
                    throw new Exception(ResourceStrings.ResolveString(-1285144424));
                }
                if ((royalty.ProductID == -1) && (title.Length > 0))
                {
                    product = products.NewProductInfoRow();
                    ProductEditorForm.InitializeProductDefaults(product);
                    product.Title = title;
                    products.Rows.Add(product);
                    Publishing.clsConnection.UpdateRow(product, products.GetIdColumn(), true);
                    royalty.ProductID = product.ProductID;
                    ProductEditor.EnsureCodeValueLink(product.ProductID, 4, productCode);
                }
                // A missing author is found by name or created from the name; a row with no author
                // name throws.
                if (royalty.AuthorID == -1)
                {
                    if (authorName.Length > 0)
                    {
                        sql = ResourceStrings.ResolveString(-1285145029) + authorName.Replace(ResourceStrings.ResolveString(-1285315723), ResourceStrings.ResolveString(-1285315715)) + ResourceStrings.ResolveString(-1285315723);
                        var authorId = (int) DatabaseHelper.ExecuteScalarOrDefault(sql, -1);
                        if (authorId == -1)
                        {
                            contact = contacts.NewContactsRow();
                            ContactModel.ResetContact(contact);
                            contact.Name = authorName;
                            contacts.Rows.Add(contact);
                            Publishing.clsConnection.UpdateRow(contact, contacts.IdColumn(), true);
                            authorId = contact.ContactID;
                        }
                        royalty.AuthorID = authorId;
                    }
                    else
                    {
                        throw new Exception(ResourceStrings.ResolveString(-1285144469));
                    }
                }
                // The author always gets contact type 6 and a link to the product, whether either
                // was found or created.
                ContactModel.EnsureContactLink(royalty.AuthorID, 6, true);
                ProductEditor.EnsureProductLinks(royalty.AuthorID, royalty.ProductID);
                // An empty description is built from the author's name and the product title read
                // back from the database.
                if (royalty.Description.Length == 0)
                {
                    authorName = DatabaseHelper.ExecuteScalarOrDefault(ResourceStrings.ResolveString(-1285144531) + royalty.AuthorID.ToString(), string.Empty).ToString();
                    title = DatabaseHelper.ExecuteScalarOrDefault(ResourceStrings.ResolveString(-1285143577) + royalty.ProductID.ToString(), string.Empty).ToString();
                    RoyaltyForm.BuildUniqueDescription(royalty, authorName, title);
                }
                SplashScreen.ShowStatus(ResourceStrings.ResolveString(-1285143619) + rowIndex.ToString() + ResourceStrings.ResolveString(-1285327049) + table.Rows.Count.ToString());
                Publishing.clsConnection.UpdateRow(royalty, royalties.RoyaltyIDColumn(), true);
            }
            contacts.Dispose();
            royalties.Dispose();
            products.Dispose();
        }
        return result;
    }

    /// <summary>
    /// Saves the order items, prints the invoice and then saves everything; non-empty error text
    /// from SaveAll becomes an exception, which inside ImportSales leads to rolling back the whole
    /// transaction.
    /// </summary>
    internal void SaveOrder(OrderEditor editor)
    {
        editor.SaveOrderItems();
        editor.PrintInvoice();
        string error;
        editor.SaveAll(out error);
        if (error.Length > 0)
        {
            throw new Exception(error);
        }
    }

    /// <summary>
    /// Builds orders from rows grouped by consecutive order number, adding an order item, an
    /// invoice item and a shipment item for each row whose product code is known. Each group is
    /// saved when the order number changes and the last one after the loop; royalties are then
    /// recalculated for every order touched.
    /// </summary>
    internal bool ImportOrders(DataTable table)
    {
        DataRow headerRow;
        DataRow row;
        var result = true;
        ImportCell cell;
        string sql;
        int orderId;
        int shippingId;
        bool parseFailed;
        Publishing.PublishingDataSet.solvoliaOrderItemsRow item;
        Publishing.PublishingDataSet.solvoliaInvoiceRow invoice = null;
        string productCode;
        string title;
        int quantity = 0;
        double netPrice = 0d;
        double retailPrice = 0d;
        int invoiceId;
        var orders = new Dictionary<int, Publishing.PublishingDataSet.solvoliaOrderRow>();
        if ((table.Rows.Count > 0) && (this.ImportData.solvoliaFields.Select(ResourceStrings.ResolveString(-1285143660)).Length > 0))
        {
            var contacts = new Publishing.PublishingDataSet.ContactsTable();
            var headers = new Hashtable();
            var cells = new SortedList<string, ImportCell>();
            headerRow = table.Rows[0];
            for (var headerIndex = 0; headerIndex < headerRow.ItemArray.Length; headerIndex++)
            {
                headers.Add(headerIndex, headerRow.ItemArray[headerIndex].ToString());
            }
            OrderEditor order = null;
            for (var rowIndex = 1; rowIndex < table.Rows.Count; rowIndex++)
            {
                cells.Clear();
                row = table.Rows[rowIndex];
                if (this.IsEmptyRow(row))
                {
                    continue;
                }
                productCode = title = string.Empty;
                quantity = 0;
                netPrice = 0d;
                retailPrice = 0d;
                for (var column = 0; column < table.Columns.Count; column++)
                {
                    foreach (DataRow mappingRow in this.ImportData.solvoliaFields.Select(ResourceStrings.ResolveString(-1285143672) + headers[column].ToString() + ResourceStrings.ResolveString(-1285315723)))
                    {
                        var field = (ImportMapDataSet.solvoliaFieldsRow) mappingRow;
                        cell = new ImportCell(field.solvoliaDescription, row[column].ToString(), field.IsProductCode);
                        if (!cells.ContainsKey(field.solvoliaDescription))
                        {
                            cells.Add(field.solvoliaDescription, cell);
                            continue;
                        }
                        cells.Add(field.solvoliaDescription + ResourceStrings.ResolveString(-1285317469) + Guid.NewGuid().ToString(), cell);
                    }
                }
                if (cells.ContainsKey(ResourceStrings.ResolveString(-1285308618)))
                {
                    var orderNumber = cells[ResourceStrings.ResolveString(-1285308618)].Value.ToString();
                    // A different number closes the current order: it is saved, then the matching
                    // order is loaded, or a new editor made when the number is unknown. Rows
                    // numbered A, A, B give one order for both A rows, saved on reaching B, and B
                    // is saved after the loop. An empty number saves the current order and skips
                    // the row.
                    if ((order == null) || (order.GetOrder().OrderNumber != orderNumber))
                    {
                        if (order != null)
                        {
                            this.SaveOrder(order);
                        }
                        order = null;
                        if (orderNumber.Length == 0)
                        {
                            continue;
                        }
                        sql = ResourceStrings.ResolveString(-1285143699) + EscapeSql(orderNumber) + ResourceStrings.ResolveString(-1285315723);
                        orderId = (int) DatabaseHelper.ExecuteScalarOrDefault(sql, -1);
                        order = new OrderEditor(orderId);
                        // Orders are remembered by ID so royalties are recalculated once per
                        // distinct ID after all saves.
                        if (!orders.ContainsKey(order.GetOrder().OrderID))
                        {
                            orders.Add(order.GetOrder().OrderID, order.GetOrder());
                        }
                        if (orderId == -1)
                        {
                            order.GetOrder().OrderNumber = orderNumber;
                        }
                    }
                }
                else
                {
                    throw new Exception(ResourceStrings.ResolveString(-1285143772));
                }
                foreach (string key in cells.Keys)
                {
                    var value = cells[key].Value;
                    var fieldName = key;
                    if (fieldName.Contains(ResourceStrings.ResolveString(-1285317469)))
                    {
                        fieldName = key.Substring(0, key.IndexOf('|'));
                    }
                    if (fieldName == ResourceStrings.ResolveString(-1285154711))
                    {
                        sql = ResourceStrings.ResolveString(-1285146193) + EscapeSql(value) + ResourceStrings.ResolveString(-1285315723);
                        var contactId = (int) DatabaseHelper.ExecuteScalarOrDefault(sql, -1);
                        // An unknown customer number creates a contact named by a resolved prefix
                        // plus the number, saved at once before it is applied to the order.
                        if (contactId == -1)
                        {
                            var newContact = contacts.NewContactsRow();
                            ContactModel.ResetContact(newContact);
                            newContact.CustomerNumber = value;
                            newContact.Name = ResourceStrings.ResolveString(-1285143815) + value;
                            contacts.Rows.Add(newContact);
                            Publishing.clsConnection.UpdateRowCurrent(newContact, contacts.IdColumn());
                            contactId = newContact.ContactID;
                        }
                        order.ApplyContact(contactId);
                    }
                    else if (fieldName == ResourceStrings.ResolveString(-1285341790))
                    {
                        DateTime orderDate;
                        if (UiHelper.TryParseDate(value, out orderDate))
                        {
                            order.GetOrder().OrderDate = orderDate;
                        }
                    }
                    else if (fieldName == ResourceStrings.ResolveString(-1285154697))
                    {
                        // The purchase order number and billing name are cut to their column
                        // widths with FitToColumn before being stored.
                        order.GetOrder().PurchaseOrderNumber = UiHelper.FitToColumn(value, order.DataSet.GetOrder().GetDetailColumn30());
                    }
                    else if (fieldName == ResourceStrings.ResolveString(-1285345367))
                    {
                        order.GetOrder().BillingName = UiHelper.FitToColumn(value, order.DataSet.GetContacts().TextColumn3());
                    }
                    else if (fieldName == ResourceStrings.ResolveString(-1285308687))
                    {
                        title = UiHelper.FitToColumn(title, order.DataSet.GetOrderItems().TitleColumn);
                    }
                    else if (fieldName == ResourceStrings.ResolveString(-1285543990))
                    {
                        productCode = value;
                    }
                    else if (fieldName == ResourceStrings.ResolveString(-1285308985))
                    {
                        // Quantity and prices fall back to 0 on a failed parse and are reset to 0
                        // at the start of each row, so a missing value never carries over from the
                        // row before.
                        quantity = UiHelper.ParseInteger(value, out parseFailed);
                        if (parseFailed)
                        {
                            quantity = 0;
                        }
                    }
                    else if (fieldName == ResourceStrings.ResolveString(-1285351599))
                    {
                        retailPrice = UiHelper.ParseAmount(value, out parseFailed);
                        if (parseFailed)
                        {
                            retailPrice = 0d;
                        }
                    }
                    else if (fieldName == ResourceStrings.ResolveString(-1285154741))
                    {
                        netPrice = UiHelper.ParseAmount(value, out parseFailed);
                        if (parseFailed)
                        {
                            netPrice = 0d;
                        }
                    }
                }
                // An order still without a contact after its cells needs a billing name, which
                // becomes the name of a new contact; with neither, the row throws and ImportSales
                // rolls everything back.
                if (order.GetOrder().ContactID == -1)
                {
                    if (order.GetOrder().BillingName.Length == 0)
                    {
                        throw new Exception(ResourceStrings.ResolveString(-1285143849));
                    }
                    var billingContact = contacts.NewContactsRow();
                    ContactModel.ResetContact(billingContact);
                    billingContact.Name = order.GetOrder().BillingName;
                    contacts.Rows.Add(billingContact);
                    Publishing.clsConnection.UpdateRowCurrent(billingContact, contacts.IdColumn());
                    var billingContactId = billingContact.ContactID;
                    order.ApplyContact(billingContactId);
                }
                if (productCode.Length > 0)
                {
                    sql = ResourceStrings.ResolveString(-1285143950) + EscapeSql(productCode) + ResourceStrings.ResolveString(-1285141070);
                    var productId = (int) DatabaseHelper.ExecuteScalarOrDefault(sql, -1);
                    // A product code with no matching product skips the rest of the row; an empty
                    // code adds no item at all.
                    if (productId == -1)
                    {
                        continue;
                    }
                    item = order.AddOrderItem();
                    order.LoadProductInfo(item.OrderItemsID, productId, -1);
                    item.RetailPrice = retailPrice;
                    item.Quantity = quantity;
                    // The discount is the share of retail the net price leaves out: retail 10 and
                    // net 6 give 1 - 0.6 = 0.4.
                    item.Discount = 1d - UiHelper.DivideSafely(netPrice, retailPrice);
                    item.Status = 2;
                    invoiceId = -1;
                    // One invoice per order is reused, found by an invoice number equal to the
                    // order number; a missing one is added with RowPos set to the invoice count
                    // plus the invoice-item count minus 1, so one invoice and no items give 0.
                    foreach (Publishing.PublishingDataSet.solvoliaInvoiceRow existingInvoice in order.DataSet.GetInvoice())
                    {
                        if (existingInvoice.InvoiceNumber == order.GetOrder().OrderNumber)
                        {
                            invoiceId = existingInvoice.InvoiceID;
                            break;
                        }
                    }
                    if (invoiceId == -1)
                    {
                        invoice = order.AddInvoice();
                        invoice.RowPos = order.DataSet.GetInvoice().RowCount() + order.DataSet.GetInvoiceItems().RowCount() - 1;
                        invoice.InvoiceNumber = order.GetOrder().OrderNumber;
                        invoice.InvoiceStatus = 2;
                        invoiceId = invoice.InvoiceID;
                    }
                    order.AddInvoiceItem(invoiceId, item.OrderItemsID, quantity);
                    shippingId = -1;
                    // The first shipment with status 1 is reused, otherwise a new one is added
                    // with RowPos computed like the invoice's. The shipment item uses warehouse 1
                    // and the row's quantity.
                    foreach (Publishing.PublishingDataSet.solvoliaShippingRow openShipment in order.DataSet.GetShipping())
                    {
                        if (openShipment.Status == 1)
                        {
                            shippingId = openShipment.ShippingID;
                            break;
                        }
                    }
                    if (shippingId == -1)
                    {
                        var newShipment = order.AddShipment();
                        newShipment.RowPos = order.DataSet.GetShipping().Rows.Count + order.DataSet.GetShippingItems().Rows.Count - 1;
                        shippingId = newShipment.ShippingID;
                    }
                    order.AddShipmentItem(item.OrderItemsID, shippingId, quantity, 1);
                }
                SplashScreen.ShowStatus(ResourceStrings.ResolveString(-1285141119) + rowIndex.ToString() + ResourceStrings.ResolveString(-1285327049) + table.Rows.Count.ToString());
            }
            // The last group is saved here because inside the loop only a change of order number
            // triggers a save.
            if (order != null)
            {
                this.SaveOrder(order);
            }
            SplashScreen.ShowStatus(ResourceStrings.ResolveString(-1285141150));
            foreach (int id in orders.Keys)
            {
                // Royalties are recalculated only after every order has been saved.
                RoyaltyProcessor.RecalculateOrderRoyalties(orders[id], null);
            }
            contacts.Dispose();
        }
        return result;
    }

    /// <summary>
    /// A row counts as empty when every value's text is empty; DBNull gives empty text, so null
    /// cells count as empty, while a single space makes the row non-empty.
    /// </summary>
    private bool IsEmptyRow(DataRow row)
    {
        var empty = true;
        var values = row.ItemArray;
        foreach (var value in values)
        {
            if (value.ToString().Length > 0)
            {
                empty = false;
                break;
            }
        }
        return empty;
    }

    /// <summary>
    /// A negative column marks a mapping with no matching header: its fixed value is the Source
    /// text with leading '=' removed, so =5 gives 5. A real column gives the cell text with
    /// surrounding double quotes removed.
    /// </summary>
    private string GetFieldText(DataRow row, int column, ImportMapDataSet.solvoliaFieldsRow field)
    {
        if (column < 0)
        {
            return field.Source.TrimStart(new char[] { '=' });
        }
        return this.TrimQuotes(row[column].ToString());
    }

    /// <summary>
    /// Imports a sales file into one new order for customerId after running the other Import
    /// methods on the file's other tables, all inside one transaction on the shared connection.
    /// rate and the map's multiplier scale every price and amount. Returns true only when the order
    /// saved or there was no sales data; the finally block commits on true and rolls back
    /// otherwise.
    /// </summary>
    internal bool ImportSales(int customerId, double rate, string filePath, DateTime orderDate, Form owner, string purchaseOrderNumber, int commissionContactId, int commissionTypeId, double commissionRate, double creditCardFees)
    {
        ProductEditor editor;
        int shipRowPos = 0;
        int invoiceRowPos = 0;
        int returnRowPos = 0;
        string sql;
        string title;
        string salesLocation;
        string subTitle;
        string bundleTitle;
        string bundleCode;
        int parsedInt;
        List<int> bundleColumns;
        var codeTypeNames = new List<string>();
        int soldQuantity;
        int returnedQuantity;
        double discount;
        double netAmount;
        double soldAmount;
        double returnedAmount;
        double parsedAmount;
        double priceDivisor;
        ImportMapDataSet.solvoliaFieldsRow field;
        SplashScreen splash = new SplashScreen(ResourceStrings.ResolveString(-1285141155));
        splash.Show(owner);
        Publishing.PublishingDataSet.solvoliaProductInfoRow product = null;
        bool parseFailed;
        var codeValues = new Publishing.PublishingDataSet.ProductCodeValuesDataTable();
        Publishing.clsConnection.LoadTable(codeValues);
        var newTitles = new List<string>();
        var autoCreate = false;
        // Consigned imports mark sold items with order type 3, create no shipments and return
        // nothing to stock.
        var isConsigned = this.ImportData.solvoliaContributionSettings[0].IsConsigned;
        Publishing.PublishingDataSet.solvoliaReturnItemsRow returnItem;
        var succeeded = false;
        var itemDate = orderDate;
        // Each retail price read from the file is divided by this divisor once, after the
        // multiplier and rate were applied.
        priceDivisor = this.ImportData.solvoliaContributionSettings[0].RetailPriceDivisor;
        try
        {
            // Every database write from here on, including those of the Import methods, joins this
            // transaction; early returns and caught exceptions leave succeeded false, so the
            // finally block rolls back.
            Publishing.clsConnection.SetTransaction(Publishing.clsConnection.GetConnection().BeginTransaction());
            var codeTypeIds = new List<int>();
            var codeColumns = new List<int>();
            OrderEditor order = null;
            var ambiguousTitle = false;
            var ambiguousTitleText = string.Empty;
            SplashScreen.ShowStatus(ResourceStrings.ResolveString(-1285141185));
            byte[] fileData;
            try
            {
                fileData = UiHelper.ReadAllBytes(filePath);
            }
            catch (Exception ex)
            {
                UiHelper.ShowError(ResourceStrings.ResolveString(-1285141228) + ex.Message);
                return false;
            }
            var products = new Publishing.PublishingDataSet.ProductInfoDataTable();
            // ParseSampleFile returns tables at fixed indexes: 1 is sales, 6 billing contacts, 2
            // products, 3 inventory, 7 orders and 4 royalties. Products are imported before
            // inventory because ImportInventory throws for a product it cannot find, and before
            // orders because ImportOrders skips rows whose product is unknown.
            var tables = ImportMapForm.ParseSampleFile(this.ImportData, fileData);
            var salesTable = tables[1];
            this.ImportBillingContacts(tables[6]);
            this.ImportProducts(tables[2]);
            this.ImportInventory(tables[3]);
            this.ImportOrders(tables[7]);
            this.ImportRoyalties(tables[4]);
            // Products are loaded after the sub-imports so products they created can be found with
            // FindById below.
            Publishing.clsConnection.LoadTable(products);
            var knownProducts = new SortedList<string, Publishing.PublishingDataSet.solvoliaProductInfoRow>();
            var mappings = this.ImportData.solvoliaFields.Select(ResourceStrings.ResolveString(-1285144825), ResourceStrings.ResolveString(-1285316170));
            if ((salesTable.Rows.Count > 0) && (mappings.Length > 0))
            {
                order = new OrderEditor(-1);
                order.GetOrder().PurchaseOrderNumber = purchaseOrderNumber;
                order.AddCommission(commissionContactId, commissionTypeId, commissionRate);
                var row = salesTable.Rows[0];
                var fixedIndex = -1;
                var fieldColumns = new SortedList<int, ImportMapDataSet.solvoliaFieldsRow>();
                foreach (DataRow mappingRow in mappings)
                {
                    var mapping = (ImportMapDataSet.solvoliaFieldsRow) mappingRow;
                    var matched = false;
                    // Each mapping is matched to the first column whose trimmed header equals its
                    // trimmed Source.
                    for (var column = 0; column < salesTable.Columns.Count; column++)
                    {
                        if (mapping.Source.Trim() == row[column].ToString().Trim())
                        {
                            // Product-code mappings are kept only when their description names an
                            // existing code type or equals the resolved title description; the
                            // title mapping gets -1, which marks a column searched by title
                            // instead of by code. The three lists stay parallel by index.
                            if (mapping.IsProductCode)
                            {
                                sql = ResourceStrings.ResolveString(-1285123215) + EscapeSql(mapping.solvoliaDescription) + ResourceStrings.ResolveString(-1285315723);
                                parsedInt = Convert.ToInt32(DatabaseHelper.ExecuteScalarOrDefault(sql, -1));
                                if ((parsedInt > 0) || mapping.solvoliaDescription.Equals(ResourceStrings.ResolveString(-1285308687)))
                                {
                                    codeTypeIds.Add(parsedInt);
                                    codeColumns.Add(column);
                                    codeTypeNames.Add(mapping.solvoliaDescription);
                                }
                            }
                            else
                            {
                                // Two ordinary mappings on the same column stop the import with an
                                // error, and the transaction is rolled back.
                                if (fieldColumns.ContainsKey(column))
                                {
                                    UiHelper.ShowError(ResourceStrings.ResolveString(-1285141264) + mapping.Source + ResourceStrings.ResolveString(-1285141273));
                                    return false;
                                }
                                fieldColumns.Add(column, mapping);
                            }
                            matched = true;
                            break;
                        }
                    }
                    // A mapping with no matching header is stored under -1, -2 and so on; the
                    // sorted list visits these negative keys first, and GetFieldText treats them
                    // as fixed values taken from Source.
                    if (!matched)
                    {
                        fieldColumns.Add(fixedIndex, mapping);
                        fixedIndex--;
                    }
                }
                // Without any code or title column no product can be found, so the import stops
                // here.
                if (codeColumns.Count == 0)
                {
                    UiHelper.ShowError(ResourceStrings.ResolveString(-1285141321));
                    return false;
                }
                Publishing.PublishingDataSet.solvoliaInvoiceRow invoice = null;
                Publishing.PublishingDataSet.solvoliaShippingRow shipment = null;
                ReturnOrder returnOrder = null;
                order.ApplyContact(customerId);
                order.GetOrder().OrderDate = orderDate;
                for (var rowIndex = 1; rowIndex < salesTable.Rows.Count; rowIndex++)
                {
                    row = salesTable.Rows[rowIndex];
                    if (this.IsEmptyRow(row))
                    {
                        continue;
                    }
                    salesLocation = string.Empty;
                    title = string.Empty;
                    subTitle = string.Empty;
                    bundleCode = string.Empty;
                    bundleTitle = string.Empty;
                    bundleColumns = new List<int>();
                    // MaxValue marks a value the row did not supply. Dates are not reset per row:
                    // itemDate starts as orderDate and keeps the last parsed date for later rows
                    // that have none.
                    var retailPrice = double.MaxValue;
                    returnedQuantity = soldQuantity = int.MaxValue;
                    discount = netAmount = returnedAmount = soldAmount = double.MaxValue;
                    foreach (int column in fieldColumns.Keys)
                    {
                        field = fieldColumns[column];
                        // Descriptions are upper-cased before comparison, so the letter case of a
                        // mapping's description does not matter.
                        var fieldName = field.solvoliaDescription.ToUpper();
                        if (fieldName == ResourceStrings.ResolveString(-1285141456))
                        {
                            DateTime parsedDate;
                            // A fixed date parses Source as it stands, without the '=' removal
                            // that GetFieldText applies.
                            if (column < 0)
                            {
                                if (UiHelper.TryParseDate(field.Source, out parsedDate))
                                {
                                    itemDate = parsedDate;
                                }
                            }
                            else if (UiHelper.TryParseDate(this.TrimQuotes(row[column].ToString()), out parsedDate))
                            {
                                itemDate = parsedDate;
                            }
                        }
                        else if (fieldName == ResourceStrings.ResolveString(-1285141467))
                        {
                            subTitle = this.GetFieldText(row, column, field);
                        }
                        else if (fieldName == ResourceStrings.ResolveString(-1285141482))
                        {
                            salesLocation = this.GetFieldText(row, column, field);
                        }
                        else if (fieldName == ResourceStrings.ResolveString(-1285141495))
                        {
                            parsedInt = (int) UiHelper.ParseAmount(this.GetFieldText(row, column, field), out parseFailed);
                            if (!parseFailed)
                            {
                                soldQuantity = parsedInt;
                            }
                        }
                        else if (fieldName == ResourceStrings.ResolveString(-1285140484))
                        {
                            parsedInt = (int) UiHelper.ParseAmount(this.GetFieldText(row, column, field), out parseFailed);
                            if (!parseFailed)
                            {
                                // Returned quantities, and returned amounts read from a column,
                                // are made positive with Math.Abs, so a file may give returns with
                                // either sign.
                                returnedQuantity = Math.Abs(parsedInt);
                            }
                        }
                        else if (fieldName == ResourceStrings.ResolveString(-1285140522))
                        {
                            parsedAmount = UiHelper.ParseAmount(this.GetFieldText(row, column, field), out parseFailed);
                            if (!parseFailed)
                            {
                                // Prices and amounts are scaled by the map multiplier and then by
                                // rate: a price of 20 with multiplier 1 and rate 0.8 becomes 16.
                                retailPrice = parsedAmount;
                                retailPrice *= this.ImportData.solvoliaContributionSettings[0].Multiplier;
                                retailPrice *= rate;
                            }
                        }
                        else if (fieldName == ResourceStrings.ResolveString(-1285140533))
                        {
                            parsedAmount = UiHelper.ParseAmount(this.GetFieldText(row, column, field), out parseFailed);
                            if (!parseFailed)
                            {
                                soldAmount = parsedAmount * this.ImportData.solvoliaContributionSettings[0].Multiplier;
                                soldAmount *= rate;
                            }
                        }
                        else if (fieldName == ResourceStrings.ResolveString(-1285140549))
                        {
                            if (column < 0)
                            {
                                parsedAmount = UiHelper.ParseAmount(field.Source.TrimStart(new char[] { '=' }), out parseFailed);
                            }
                            else
                            {
                                parsedAmount = Math.Abs(UiHelper.ParseAmount(this.TrimQuotes(row[column].ToString()), out parseFailed));
                            }
                            if (!parseFailed)
                            {
                                returnedAmount = parsedAmount * this.ImportData.solvoliaContributionSettings[0].Multiplier;
                                returnedAmount *= rate;
                            }
                        }
                        else if (fieldName == ResourceStrings.ResolveString(-1285140567))
                        {
                            parsedAmount = UiHelper.ParseAmount(this.GetFieldText(row, column, field), out parseFailed);
                            if (!parseFailed)
                            {
                                netAmount = parsedAmount * this.ImportData.solvoliaContributionSettings[0].Multiplier;
                                netAmount *= rate;
                            }
                        }
                        else if (fieldName == ResourceStrings.ResolveString(-1285140578))
                        {
                            // Bundle code and title are read straight from the cell, and their
                            // columns are recorded so the product search can leave them out when
                            // the row has another code.
                            if (row[column].ToString().Length > 0)
                            {
                                bundleCode = row[column].ToString();
                                bundleColumns.Add(column);
                            }
                        }
                        else if (fieldName == ResourceStrings.ResolveString(-1285140595))
                        {
                            if (row[column].ToString().Length > 0)
                            {
                                bundleTitle = row[column].ToString();
                                bundleColumns.Add(column);
                            }
                        }
                        else if (fieldName == ResourceStrings.ResolveString(-1285140638))
                        {
                            parsedAmount = UiHelper.ParseAmount(this.GetFieldText(row, column, field), out parseFailed);
                            if (!parseFailed)
                            {
                                discount = parsedAmount;
                                discount = ((discount > 1d) || (discount < 1d)) ? (discount / 100d) : discount;
                            }
                        }
                    }
                    var code = string.Empty;
                    product = null;
                    var hasPrimaryCode = false;
                    // hasPrimaryCode is true when some code column not used by a bundle field
                    // holds text; only then are bundle columns left out of the product search.
                    for (var i = 0; i < codeColumns.Count; i++)
                    {
                        code = row[codeColumns[i]].ToString();
                        if ((code.Length > 0) && !bundleColumns.Contains(codeColumns[i]))
                        {
                            hasPrimaryCode = true;
                            break;
                        }
                    }
                    var titleColumns = new List<int>();
                    var productId = -1;
                    ambiguousTitle = false;
                    var searchedByCode = false;
                    // Codes are tried in order: a product already resolved for this code earlier
                    // in the file is reused from knownProducts, title columns are set aside, and
                    // any other column is searched by code type and value, the first product found
                    // ending the loop.
                    for (var i = 0; i < codeColumns.Count; i++)
                    {
                        code = row[codeColumns[i]].ToString().Replace(ResourceStrings.ResolveString(-1285315803), string.Empty);
                        if (code.Length == 0)
                        {
                            continue;
                        }
                        if (hasPrimaryCode && bundleColumns.Contains(codeColumns[i]))
                        {
                            continue;
                        }
                        if (knownProducts.ContainsKey(code))
                        {
                            product = knownProducts[code];
                            break;
                        }
                        if (codeTypeIds[i] == -1)
                        {
                            titleColumns.Add(codeColumns[i]);
                        }
                        else
                        {
                            searchedByCode = true;
                            var codeValue = row[codeColumns[i]].ToString().Trim().Replace(ResourceStrings.ResolveString(-1285315723), ResourceStrings.ResolveString(-1285315715));
                            sql = ResourceStrings.ResolveString(-1285539811) + codeTypeIds[i].ToString() + ResourceStrings.ResolveString(-1285547731) + codeValue + ResourceStrings.ResolveString(-1285315723);
                            productId = Convert.ToInt32(DatabaseHelper.ExecuteScalarOrDefault(sql, -1));
                            if (productId != -1)
                            {
                                product = products.FindById(productId);
                            }
                            if (product != null)
                            {
                                break;
                            }
                        }
                    }
                    // Title columns are searched only when no coded column was searched. Exactly
                    // one title match, narrowed by subtitle when there is one, gives its product
                    // ID, while several matches mark the title ambiguous so the lookup dialog is
                    // shown for it.
                    if ((product == null) && !searchedByCode)
                    {
                        for (var i = 0; i < titleColumns.Count; i++)
                        {
                            code = row[titleColumns[i]].ToString().Replace(ResourceStrings.ResolveString(-1285315803), string.Empty);
                            title = row[titleColumns[i]].ToString().Trim();
                            var escapedTitle = title.Replace(ResourceStrings.ResolveString(-1285315723), ResourceStrings.ResolveString(-1285315715));
                            if (subTitle.Length > 0)
                            {
                                var escapedSubTitle = subTitle.Replace(ResourceStrings.ResolveString(-1285315723), ResourceStrings.ResolveString(-1285315715));
                                sql = ResourceStrings.ResolveString(-1285140653) + escapedTitle + ResourceStrings.ResolveString(-1285140722) + escapedSubTitle + ResourceStrings.ResolveString(-1285315723);
                            }
                            else
                            {
                                sql = ResourceStrings.ResolveString(-1285140653) + escapedTitle + ResourceStrings.ResolveString(-1285315723);
                            }
                            var matchCount = Convert.ToInt32(DatabaseHelper.ExecuteScalarOrDefault(sql, 0));
                            if (matchCount == 1)
                            {
                                sql = ResourceStrings.ResolveString(-1285140763) + escapedTitle + ResourceStrings.ResolveString(-1285315723);
                                productId = Convert.ToInt32(DatabaseHelper.ExecuteScalarOrDefault(sql, -1));
                            }
                            else if (matchCount > 1)
                            {
                                ambiguousTitle = true;
                                ambiguousTitleText = title;
                                break;
                            }
                            // When the title is unmatched, productId is still -1 or holds the
                            // value from an earlier column. FindById is relied on to return null for an
                            // id that is absent.
                            product = products.FindById(productId);
                            if (product != null)
                            {
                                break;
                            }
                        }
                    }
                    if (product == null)
                    {
                        var codeTypeId = -1;
                        // The code type of the first non-empty coded column is kept for the lookup
                        // form; title columns leave it at -1.
                        for (var i = 0; i < codeTypeIds.Count; i++)
                        {
                            if (hasPrimaryCode && bundleColumns.Contains(codeColumns[i]))
                            {
                                continue;
                            }
                            code = row[codeColumns[i]].ToString();
                            if (code.Length != 0)
                            {
                                codeTypeId = codeTypeIds[i];
                                if (codeTypeId != -1)
                                {
                                    break;
                                }
                            }
                        }
                        // The divisor is applied here for an unresolved product or in the else
                        // branch below for a resolved one, so each supplied price is divided
                        // exactly once: 16 with a divisor of 2 becomes 8.
                        if (retailPrice != double.MaxValue)
                        {
                            retailPrice /= priceDivisor;
                        }
                        // A row with no usable code and no ambiguous title is skipped.
                        if ((code.Length == 0) && !ambiguousTitle)
                        {
                            continue;
                        }
                        var lookup = new ProductLookupForm();
                        if (retailPrice == double.MaxValue)
                        {
                            lookup.PriceAmount = 0d;
                        }
                        else
                        {
                            lookup.PriceAmount = retailPrice;
                        }
                        lookup.SubTitle = subTitle;
                        if (title.Length == 0)
                        {
                            for (var i = 0; i < codeColumns.Count; i++)
                            {
                                if (hasPrimaryCode && bundleColumns.Contains(codeColumns[i]))
                                {
                                    continue;
                                }
                                if (codeTypeIds[i] != -1)
                                {
                                    continue;
                                }
                                title = row[codeColumns[i]].ToString();
                                if (title.Length > 0)
                                {
                                    break;
                                }
                            }
                        }
                        lookup.Title = title;
                        if (codeTypeId != -1)
                        {
                            lookup.Isbn = code;
                        }
                        lookup.HasSubTitle = autoCreate;
                        if (ambiguousTitle)
                        {
                            lookup.IsExistingRecord = true;
                            lookup.Title = ambiguousTitleText;
                        }
                        lookup.ProductIndex = codeTypeId;
                        // autoCreate carries the dialog's HasSubTitle value on to later rows; when
                        // it is true and the row has a non-zero price, a title and no ambiguity, a
                        // product is created and saved directly without the dialog, after ISBN and
                        // title are cut to their column lengths.
                        if (lookup.HasSubTitle && (lookup.PriceAmount != 0d) && (lookup.Title.Length > 0) && !ambiguousTitle)
                        {
                            editor = new ProductEditor(-1);
                            if (lookup.Isbn.Length > editor.dataSet.GetProductInfo().GetISBNColumn().MaxLength)
                            {
                                lookup.Isbn = lookup.Isbn.Substring(0, editor.dataSet.GetProductInfo().GetISBNColumn().MaxLength);
                            }
                            editor.SetCodeValue(lookup.ProductIndex, lookup.Isbn);
                            lookup.SelectedProduct = editor.product;
                            sql = ResourceStrings.ResolveString(-1285536253) + lookup.ProductIndex.ToString();
                            var codeTypeName = DatabaseHelper.ExecuteScalarOrDefault(sql, ResourceStrings.ResolveString(-1285352267)).ToString();
                            lookup.SelectedProduct.ProductCodeName = codeTypeName;
                            lookup.SelectedProduct.ISBN = lookup.Isbn;
                            lookup.SelectedProduct.RetailPrice = lookup.PriceAmount;
                            if (lookup.Title.Length > editor.dataSet.GetProductInfo().GetTitleColumn().MaxLength)
                            {
                                lookup.Title = lookup.Title.Substring(0, editor.dataSet.GetProductInfo().GetTitleColumn().MaxLength);
                            }
                            lookup.SelectedProduct.Title = lookup.Title;
                            lookup.SelectedProduct.SubTitle = lookup.SubTitle;
                            editor.Save();
                            lookup.ProductSaved = true;
                            lookup.IsCancelled = false;
                            lookup.IsDeleted = false;
                        }
                        else
                        {
                            // Otherwise the dialog is shown modally over the splash screen so the
                            // user can choose, create, skip or cancel.
                            UiHelper.BeginDialog(lookup);
                            lookup.ShowDialog(SplashScreen.Instance);
                            UiHelper.EndDialog(lookup);
                        }
                        if (lookup.SelectedProduct != null)
                        {
                            lookup.SelectedProduct.SubTitle = lookup.SubTitle;
                        }
                        var cancelled = lookup.IsCancelled;
                        var skipped = lookup.IsDeleted;
                        editor = lookup.Editor;
                        product = lookup.SelectedProduct;
                        autoCreate = lookup.HasSubTitle;
                        lookup.Dispose();
                        // Cancel ends the whole import and rolls back; skip drops only this row. A
                        // saved product's title is listed for the dialog shown after commit, and
                        // the product is cached by code so later rows with the same code skip the
                        // lookup.
                        if (cancelled)
                        {
                            return false;
                        }
                        if (skipped)
                        {
                            continue;
                        }
                        if (lookup.ProductSaved)
                        {
                            newTitles.Add(product.Title);
                        }
                        knownProducts[code.Replace(ResourceStrings.ResolveString(-1285315803), string.Empty)] = product;
                    }
                    else if (retailPrice != double.MaxValue)
                    {
                        retailPrice /= priceDivisor;
                    }
                    // Empty titles and code values on the editor that order.GetProduct returns are
                    // filled from this row's columns; values already present are kept.
                    editor = order.GetProduct(product.ProductID);
                    for (var i = 0; i < codeColumns.Count; i++)
                    {
                        code = row[codeColumns[i]].ToString().Replace(ResourceStrings.ResolveString(-1285315803), string.Empty);
                        if (code.Length == 0)
                        {
                            continue;
                        }
                        var typeId = codeTypeIds[i];
                        if (typeId == -1)
                        {
                            if (editor.product.Title.Length == 0)
                            {
                                editor.product.Title = code;
                            }
                        }
                        else if (editor.GetCodeDescription(typeId).Length == 0)
                        {
                            editor.SetCodeValue(typeId, code);
                        }
                    }
                    if (hasPrimaryCode)
                    {
                        var createdBundle = false;
                        // A bundle code makes sure the bundle product exists, creating it from the
                        // bundle title when missing with the code type of the first coded column
                        // whose name resolves, or type 4 and the resolved default name. The bundle
                        // is then linked to this product as stock and tagged with a type that is
                        // created when missing.
                        if (bundleCode.Length > 0)
                        {
                            sql = ResourceStrings.ResolveString(-1285140830) + EscapeSql(bundleCode) + ResourceStrings.ResolveString(-1285324966);
                            var bundleId = Convert.ToInt32(DatabaseHelper.ExecuteScalarOrDefault(sql, -1));
                            if (bundleId == -1)
                            {
                                var bundleCodeName = ResourceStrings.ResolveString(-1285543990);
                                var bundleCodeType = 4;
                                for (var i = 0; i < codeColumns.Count; i++)
                                {
                                    if (codeTypeIds[i] != -1)
                                    {
                                        sql = ResourceStrings.ResolveString(-1285140937) + EscapeSql(codeTypeNames[i]) + ResourceStrings.ResolveString(-1285315723);
                                        var foundType = Convert.ToInt32(DatabaseHelper.ExecuteScalarOrDefault(sql, -1));
                                        if (foundType != -1)
                                        {
                                            bundleCodeName = codeTypeNames[i];
                                            bundleCodeType = foundType;
                                            break;
                                        }
                                    }
                                }
                                var bundleEditor = new ProductEditor(-1);
                                bundleEditor.SetCodeValue(bundleCodeType, bundleCode);
                                bundleEditor.product.ProductCodeName = bundleCodeName;
                                bundleEditor.product.ISBN = bundleCode;
                                bundleEditor.product.Title = bundleTitle;
                                bundleEditor.Save();
                                newTitles.Add(bundleTitle);
                                bundleId = bundleEditor.product.ProductID;
                                createdBundle = true;
                            }
                            ProductEditor.EnsureWarehouseStock(bundleId, product.ProductID);
                            sql = ResourceStrings.ResolveString(-1285142023);
                            var bundleTypeId = Convert.ToInt32(DatabaseHelper.ExecuteScalarOrDefault(sql, -1));
                            if (bundleTypeId == -1)
                            {
                                sql = ResourceStrings.ResolveString(-1285142108);
                                DatabaseHelper.ExecuteScalarOrNull(sql);
                                bundleTypeId = Convert.ToInt32(Publishing.clsConnection.GetIdentity(Publishing.clsConnection.GetConnection()));
                            }
                            sql = ResourceStrings.ResolveString(-1285142166) + bundleTypeId.ToString() + ResourceStrings.ResolveString(-1285142215) + bundleId.ToString();
                            Publishing.clsConnection.ExecuteCommand(sql);
                        }
                        // Every row with a primary code also tags its product with a second type,
                        // created when missing. After a bundle is created the product table is
                        // reloaded so FindById sees it on later rows.
                        sql = ResourceStrings.ResolveString(-1285142255);
                        var componentTypeId = Convert.ToInt32(DatabaseHelper.ExecuteScalarOrDefault(sql, -1));
                        if (componentTypeId == -1)
                        {
                            sql = ResourceStrings.ResolveString(-1285142308);
                            DatabaseHelper.ExecuteScalarOrNull(sql);
                            componentTypeId = Convert.ToInt32(Publishing.clsConnection.GetIdentity(Publishing.clsConnection.GetConnection()));
                        }
                        sql = ResourceStrings.ResolveString(-1285142166) + componentTypeId.ToString() + ResourceStrings.ResolveString(-1285142215) + product.ProductID.ToString();
                        Publishing.clsConnection.ExecuteCommand(sql);
                        if (createdBundle)
                        {
                            Publishing.clsConnection.LoadTable(products);
                        }
                    }
                    SplashScreen.ShowStatus(ResourceStrings.ResolveString(-1285142398) + code);
                    // With no price in the row, the product's stored retail price is used.
                    if (retailPrice.Equals(double.MaxValue))
                    {
                        retailPrice = product.RetailPrice;
                    }
                    if (netAmount != double.NaN)
                    {
                        // A net amount fills the sold amount when a sold quantity was given
                        // without one, otherwise the returned amount when only a returned quantity
                        // was given.
                        if ((soldAmount == double.MaxValue) && (soldQuantity != int.MaxValue))
                        {
                            soldAmount = netAmount;
                        }
                        else if ((returnedAmount == double.MaxValue) && (returnedQuantity != int.MaxValue))
                        {
                            returnedAmount = netAmount;
                        }
                    }
                    if (this.HasSaleQuantity(soldAmount, soldQuantity))
                    {
                        if ((soldAmount != double.MaxValue) && (soldQuantity == int.MaxValue))
                        {
                            discount = discount == double.MaxValue ? 0d : discount;
                            soldQuantity = Convert.ToInt32(UiHelper.DivideSafely(soldAmount, ((retailPrice * 1d) - discount)));
                        }
                        else if ((soldAmount == double.MaxValue) && (soldQuantity != int.MaxValue))
                        {
                            // A quantity without an amount derives the amount from retail price
                            // and discount, with a missing discount counted as 0: retail 10,
                            // quantity 3 and discount 0.4 give 10 × 3 × 0.6 = 18.
                            discount = discount == double.MaxValue ? 0d : discount;
                            soldAmount = retailPrice * soldQuantity * (1d - discount);
                        }
                    }
                    if (this.HasQuantity(returnedAmount, returnedQuantity))
                    {
                        if ((returnedAmount != double.MaxValue) && (returnedQuantity == int.MaxValue))
                        {
                            discount = discount == double.MaxValue ? 0d : discount;
                            returnedQuantity = Convert.ToInt32(UiHelper.DivideSafely(returnedAmount, ((retailPrice * 1d) - discount)));
                        }
                        else if ((returnedAmount == double.MaxValue) && (returnedQuantity != int.MaxValue))
                        {
                            discount = discount == double.MaxValue ? 0d : discount;
                            returnedAmount = retailPrice * returnedQuantity * (1d - discount);
                        }
                    }
                    var returnWarehouseId = this.ImportData.solvoliaContributionSettings[0].ReturnWarehouseID;
                    Publishing.PublishingDataSet.solvoliaOrderItemsRow orderItem = null;
                    // A sale needs a quantity: an amount without one stops the import with an
                    // error and a rollback.
                    if (soldAmount != double.MaxValue)
                    {
                        if (soldQuantity == int.MaxValue)
                        {
                            UiHelper.ShowError(ResourceStrings.ResolveString(-1285142429));
                            return false;
                        }
                        orderItem = order.AddOrderItem();
                        order.LoadProductInfo(orderItem.OrderItemsID, product.ProductID, -1);
                        if (isConsigned)
                        {
                            orderItem.OrderTypeID = 3;
                        }
                        orderItem.RetailPrice = retailPrice;
                        orderItem.Quantity = soldQuantity;
                        orderItem.SalesLocation = salesLocation;
                        orderItem.OrderDate = itemDate;
                        order.GetOrder().OrderDate = orderDate;
                        // A missing discount is derived from the amount actually sold: 18 for 3
                        // items at retail 10 gives 1 - 18/30 = 0.4.
                        if (discount == double.MaxValue)
                        {
                            discount = 1d - UiHelper.DivideSafely(soldAmount, (soldQuantity * retailPrice));
                        }
                        orderItem.RetailPrice = retailPrice;
                        orderItem.Discount = discount;
                        orderItem.Status = 2;
                        // When the map ships orders and the import is not consigned, every sold
                        // item goes on one shipment created on first need, with the shipment at
                        // RowPos 0 and its items at 1, 2 and so on; otherwise the order is marked
                        // as not autofulfilled.
                        if (this.ImportData.solvoliaContributionSettings[0].ShipOrder && !isConsigned)
                        {
                            if (shipment == null)
                            {
                                order.GetOrder().ShippingStatus = 3;
                                shipment = order.AddShipment();
                                shipment.Status = 2;
                                shipment.ShipDate = orderDate;
                                shipment.RowPos = shipRowPos = 0;
                            }
                            var defaultWarehouseId = this.ImportData.solvoliaContributionSettings[0].DefaultWarehouseID;
                            var shipmentItem = order.AddShipmentItem(orderItem.OrderItemsID, shipment.ShippingID, soldQuantity, defaultWarehouseId);
                            shipmentItem.RowPos = shipRowPos = shipRowPos + 1;
                        }
                        else
                        {
                            order.GetOrder().IsAutofulfilled = false;
                        }
                        // All items share one invoice created on first need, numbered the same
                        // way: the invoice at 0, its items from 1.
                        if (invoice == null)
                        {
                            invoice = order.AddInvoice();
                            invoice.InvoiceStatus = 2;
                            invoice.InvoiceDate = orderDate;
                            invoice.RowPos = invoiceRowPos = 0;
                        }
                        var invoiceItem = order.AddInvoiceItem(invoice.InvoiceID, orderItem.OrderItemsID, orderItem.Quantity);
                        invoiceItem.RowPos = invoiceRowPos = invoiceRowPos + 1;
                    }
                    if (returnedAmount != double.MaxValue)
                    {
                        // A returned amount needs a quantity too, or the import stops.
                        if (returnedQuantity == int.MaxValue)
                        {
                            UiHelper.ShowError(ResourceStrings.ResolveString(-1285142449));
                            return false;
                        }
                        // When a sold quantity was given and covers the return, the return is
                        // recorded against this row's order item on one shared return order,
                        // sending the whole quantity back to stock unless consigned, where none
                        // goes back. If the computed credit differs from the file's amount, the
                        // amount wins and the discount is recomputed: 2 returned at retail 10 for
                        // 15 gives 1 - 15/20 = 0.25.
                        if ((soldQuantity != int.MaxValue) && (returnedQuantity <= soldQuantity))
                        {
                            order.GetOrder().IsAutofulfilled = false;
                            int returnToStock;
                            if (!isConsigned)
                            {
                                returnToStock = returnedQuantity;
                            }
                            else
                            {
                                returnToStock = 0;
                            }
                            if (returnOrder == null)
                            {
                                returnOrder = order.AddReturn();
                                returnOrder.Return.ReturnDate = orderDate;
                                returnOrder.Return.RowPos = returnRowPos = 0;
                            }
                            returnItem = order.AddReturnItem(returnOrder, orderItem.OrderItemsID, returnedQuantity, returnToStock, returnedQuantity, returnWarehouseId);
                            returnItem.RowPos = returnRowPos = returnRowPos + 1;
                            if (returnItem.NetCredit != returnedAmount)
                            {
                                returnItem.Discount = 1d - UiHelper.DivideSafely(returnedAmount, (returnedQuantity * returnItem.RetailPrice));
                                returnItem.NetCredit = returnedAmount;
                            }
                        }
                        else
                        {
                            // Without a covering sale the return becomes its own order item,
                            // negative when amount and quantity are positive, so 2 returned gives
                            // quantity -2. It is shipped from the return warehouse and invoiced
                            // like a sale.
                            orderItem = order.AddOrderItem();
                            order.LoadProductInfo(orderItem.OrderItemsID, product.ProductID, -1);
                            if (returnedAmount > 0d && returnedQuantity > 0)
                            {
                                orderItem.Quantity = -returnedQuantity;
                            }
                            else
                            {
                                orderItem.Quantity = returnedQuantity;
                            }
                            orderItem.Discount = 1d - UiHelper.DivideSafely(returnedAmount, (returnedQuantity * orderItem.RetailPrice));
                            orderItem.Status = 2;
                            orderItem.OrderDate = itemDate;
                            if (this.ImportData.solvoliaContributionSettings[0].ShipOrder && !isConsigned)
                            {
                                if (shipment == null)
                                {
                                    order.GetOrder().ShippingStatus = 3;
                                    shipment = order.AddShipment();
                                    shipment.Status = 2;
                                    shipment.ShipDate = orderDate;
                                    shipment.RowPos = shipRowPos = 0;
                                }
                                order.AddShipmentItem(orderItem.OrderItemsID, shipment.ShippingID, orderItem.Quantity, returnWarehouseId);
                            }
                            if (invoice == null)
                            {
                                invoice = order.AddInvoice();
                                invoice.InvoiceStatus = 2;
                                invoice.InvoiceDate = orderDate;
                                invoice.RowPos = invoiceRowPos = 0;
                            }
                            var returnInvoiceItem = order.AddInvoiceItem(invoice.InvoiceID, orderItem.OrderItemsID, orderItem.Quantity);
                            returnInvoiceItem.RowPos = invoiceRowPos = invoiceRowPos + 1;
                        }
                    }
                }
                SplashScreen.ShowStatus(ResourceStrings.ResolveString(-1285142502));
                // The invoice balance is read only after the items are saved and the invoice and
                // return forms printed.
                order.SaveOrderItems();
                order.PrintInvoice();
                order.PrintReturnForms();
                var balance = order.GetOrder().InvoiceBalance;
                // A payment for the whole balance is added only when the map asks for one and the
                // balance is not zero. With card fees, a default payment type whose kind queries
                // as 2 is replaced by type 1, otherwise the map's default type is used; the fees
                // are stored on the payment either way.
                if (this.ImportData.solvoliaContributionSettings[0].CreatePayment && (balance != 0d))
                {
                    var payment = order.AddPayment(balance);
                    payment.PaymentDate = orderDate;
                    payment.Status = 2;
                    if (creditCardFees != 0d)
                    {
                        string paymentTypeQuery = ResourceStrings.ResolveString(-1285141506);
                        int defaultPaymentType = this.ImportData.solvoliaContributionSettings[0].DefaultPaymentType;
                        sql = paymentTypeQuery + defaultPaymentType.ToString();
                        var paymentKind = Convert.ToInt32(DatabaseHelper.ExecuteScalarOrDefault(sql, -1));
                        if (paymentKind == 2)
                        {
                            payment.PaymentTypeID = 1;
                        }
                        else
                        {
                            payment.PaymentTypeID = this.ImportData.solvoliaContributionSettings[0].DefaultPaymentType;
                        }
                    }
                    else
                    {
                        payment.PaymentTypeID = this.ImportData.solvoliaContributionSettings[0].DefaultPaymentType;
                    }
                    payment.CCFixedFees = creditCardFees;
                    order.PrintOrderConfirmation();
                }
                // CloseOrder sets order status 2; otherwise the status keeps its default.
                if (this.ImportData.solvoliaContributionSettings[0].CloseOrder)
                {
                    order.GetOrder().OrderStatus = 2;
                }
                // The notes record the map file's name, today's short date and the rate used.
                order.GetOrder().Notes = ResourceStrings.ResolveString(-1285141576) + Path.GetFileNameWithoutExtension(this.SourcePath) + ResourceStrings.ResolveString(-1285141645) + DateTime.Now.ToShortDateString() + Environment.NewLine + ResourceStrings.ResolveString(-1285141640) + rate.ToString();
                string saveError;
                try
                {
                    // succeeded comes only from SaveAll's return value; an exception here is shown
                    // over the splash screen and returns false, so the finally block rolls back.
                    succeeded = order.SaveAll(out saveError);
                }
                catch (Exception ex)
                {
                    UiHelper.ShowMessage(splash, ResourceStrings.ResolveString(-1285141667) + ex.Message, MessageBoxButtons.OK);
                    return false;
                }
                SplashScreen.ShowStatus(ResourceStrings.ResolveString(-1285141150));
                // Royalties are recalculated before the commit in the finally block, inside the
                // same transaction.
                RoyaltyProcessor.RecalculateOrderRoyalties(order.GetOrder(), null);
            }
            else
            {
                // An empty sales table or no matching mappings still counts as success, so the
                // contacts, products, inventory, orders and royalties imported above are
                // committed.
                succeeded = true;
            }
            return succeeded;
        }
        catch (Exception ex)
        {
            // Any exception, including those thrown by the Import methods, is reported and rolls
            // back every change made since the transaction began.
            UiHelper.ShowError(ResourceStrings.ResolveString(-1285141717) + ex.Message);
            return false;
        }
        finally
        {
            // Only a committed import shows the list of product titles created along the way; the
            // splash screen is disposed on every path.
            if (succeeded)
            {
                Publishing.clsConnection.CommitTransaction();
                if (newTitles.Count > 0)
                {
                    var copyList = new CopyListForm();
                    copyList.Lines = newTitles;
                    UiHelper.BeginDialog(copyList);
                    copyList.ShowDialog(owner);
                    UiHelper.EndDialog(copyList);
                }
            }
            else
            {
                Publishing.clsConnection.RollbackTransaction();
            }
            splash.Dispose();
        }
    }

    /// <summary>
    /// Updates or creates contacts from table 0 of the parsed file, matching rows by a key column
    /// and setting fields and contact types from mapped columns. It begins no transaction and has
    /// no catch block, so an exception propagates to the caller once the splash screen is disposed.
    /// </summary>
    internal bool ImportCustomerDetails(string filePath, Form owner)
    {
        string sql;
        int typeId;
        var result = true;
        ImportMapDataSet.solvoliaFieldsRow field;
        SplashScreen splash = new SplashScreen(ResourceStrings.ResolveString(-1285141155));
        splash.Show(owner);
        try
        {
            SplashScreen.ShowStatus(ResourceStrings.ResolveString(-1285141185));
            DataRow row;
            byte[] fileData;
            try
            {
                fileData = UiHelper.ReadAllBytes(filePath);
            }
            catch (Exception ex)
            {
                UiHelper.ShowError(ResourceStrings.ResolveString(-1285141228) + ex.Message);
                return false;
            }
            var customerTable = ImportMapForm.ParseSampleFile(this.ImportData, fileData)[0];
            row = customerTable.Rows[0];
            var fieldColumns = new SortedList<int, ImportMapDataSet.solvoliaFieldsRow>();
            var keyColumn = -1;
            // Each mapping claims the first column whose trimmed header equals its Source exactly,
            // Source itself not being trimmed here. A product-code mapping marks the key column,
            // the last one found winning, and only the first mapping per column is kept.
            foreach (DataRow mappingRow in this.ImportData.solvoliaFields.Select(string.Empty, ResourceStrings.ResolveString(-1285316170)))
            {
                var mapping = (ImportMapDataSet.solvoliaFieldsRow) mappingRow;
                for (var column = 0; column < customerTable.Columns.Count; column++)
                {
                    if (mapping.Source == row[column].ToString().Trim())
                    {
                        if (mapping.IsProductCode)
                        {
                            keyColumn = column;
                        }
                        if (!fieldColumns.ContainsKey(column))
                        {
                            fieldColumns.Add(column, mapping);
                        }
                        break;
                    }
                }
            }
            // Without a key column no row can be matched to a contact, so the import stops.
            if (keyColumn == -1)
            {
                UiHelper.ShowError(ResourceStrings.ResolveString(-1285141746));
                return false;
            }
            // Data starts at DataBeginsAtRow of map type 1; CreateImportMap sets that to 1, so row
            // 0, the header, is skipped.
            for (var rowIndex = this.ImportData.solvoliaMapTypes.FindByID(1).DataBeginsAtRow; rowIndex < customerTable.Rows.Count; rowIndex++)
            {
                row = customerTable.Rows[rowIndex];
                // Rows whose values all have empty text are skipped, the same test IsEmptyRow
                // applies.
                var isEmpty = true;
                var values = row.ItemArray;
                foreach (var value in values)
                {
                    if (value.ToString().Length > 0)
                    {
                        isEmpty = false;
                        break;
                    }
                }
                if (isEmpty)
                {
                    continue;
                }
                // The trimmed key is looked up by customer number, and -1 is passed to
                // ContactModel when it is unknown.
                string customerNumber = row[keyColumn].ToString().Trim();
                sql = ResourceStrings.ResolveString(-1285146193) + EscapeSql(customerNumber) + ResourceStrings.ResolveString(-1285315723);
                var contactId = (int) DatabaseHelper.ExecuteScalarOrDefault(sql, -1);
                var contact = new ContactModel(contactId);
                SplashScreen.ShowStatus(ResourceStrings.ResolveString(-1285141814) + contact.GetCurrentContact().CustomerNumber);
                foreach (int column in fieldColumns.Keys)
                {
                    field = fieldColumns[column];
                    var name = field.solvoliaDescription;
                    if (name == ResourceStrings.ResolveString(-1285335137))
                    {
                        contact.GetCurrentContact().CustomerNumber = row[column].ToString();
                    }
                    else if (name == ResourceStrings.ResolveString(-1285355300))
                    {
                        contact.GetCurrentContact().Name = row[column].ToString();
                    }
                    else if (name == ResourceStrings.ResolveString(-1285385977))
                    {
                        contact.GetCurrentContact().BillingName = row[column].ToString();
                    }
                    else if (name == ResourceStrings.ResolveString(-1285385995))
                    {
                        contact.GetCurrentContact().BillingPhone = row[column].ToString();
                    }
                    else if (name == ResourceStrings.ResolveString(-1285386006))
                    {
                        contact.GetCurrentContact().BillingEmail = row[column].ToString();
                    }
                    else if (name == ResourceStrings.ResolveString(-1285386017))
                    {
                        contact.GetCurrentContact().BillingStreet = row[column].ToString();
                    }
                    else if (name == ResourceStrings.ResolveString(-1285386061))
                    {
                        contact.GetCurrentContact().BillingCity = row[column].ToString();
                    }
                    else if (name == ResourceStrings.ResolveString(-1285386079))
                    {
                        contact.GetCurrentContact().BillingState = row[column].ToString();
                    }
                    else if (name == ResourceStrings.ResolveString(-1285386090))
                    {
                        contact.GetCurrentContact().BillingZip = row[column].ToString();
                    }
                    else if (name == ResourceStrings.ResolveString(-1285386107))
                    {
                        contact.GetCurrentContact().BillingZip = row[column].ToString();
                    }
                    else if (name == ResourceStrings.ResolveString(-1285386120))
                    {
                        // Convert.ToBoolean accepts a bool or the text True or False in any letter
                        // case; other text throws FormatException and DBNull throws
                        // InvalidCastException, which ends the import.
                        contact.GetCurrentContact().ShipToDifferent = Convert.ToBoolean(row[column]);
                    }
                    else if (name == ResourceStrings.ResolveString(-1285386158))
                    {
                        contact.GetCurrentContact().ShippingName = row[column].ToString();
                    }
                    else if (name == ResourceStrings.ResolveString(-1285386169))
                    {
                        contact.GetCurrentContact().ShippingPhone = row[column].ToString();
                    }
                    else if (name == ResourceStrings.ResolveString(-1285386181))
                    {
                        contact.GetCurrentContact().ShippingEmail = row[column].ToString();
                    }
                    else if (name == ResourceStrings.ResolveString(-1285386193))
                    {
                        contact.GetCurrentContact().ShippingStreet = row[column].ToString();
                    }
                    else if (name == ResourceStrings.ResolveString(-1285386238))
                    {
                        contact.GetCurrentContact().ShippingCity = row[column].ToString();
                    }
                    else if (name == ResourceStrings.ResolveString(-1285385225))
                    {
                        contact.GetCurrentContact().ShippingState = row[column].ToString();
                    }
                    else if (name == ResourceStrings.ResolveString(-1285385255))
                    {
                        contact.GetCurrentContact().ShippingCountry = row[column].ToString();
                    }
                    else if (name == ResourceStrings.ResolveString(-1285385293))
                    {
                        contact.GetCurrentContact().SicCode = row[column].ToString();
                    }
                    else if (name == ResourceStrings.ResolveString(-1285385283))
                    {
                        contact.GetCurrentContact().SAN = row[column].ToString();
                    }
                    else
                    {
                        // Other descriptions name contact-type flags: each maps to a resolved type
                        // name, unknown descriptions are ignored, and a type name that does not
                        // resolve to an ID leaves the contact unchanged. The cell adds the type
                        // when it matches one resolved word ignoring case, removes it for another,
                        // and otherwise Convert.ToBoolean decides.
                        string typeName = null;
                        if (name == ResourceStrings.ResolveString(-1285141848))
                        {
                            typeName = ResourceStrings.ResolveString(-1285354263);
                        }
                        else if (name == ResourceStrings.ResolveString(-1285141857))
                        {
                            typeName = ResourceStrings.ResolveString(-1285314661);
                        }
                        else if (name == ResourceStrings.ResolveString(-1285141880))
                        {
                            typeName = ResourceStrings.ResolveString(-1285138956);
                        }
                        else if (name == ResourceStrings.ResolveString(-1285141889))
                        {
                            typeName = ResourceStrings.ResolveString(-1285138971);
                        }
                        else if (name == ResourceStrings.ResolveString(-1285141933))
                        {
                            typeName = ResourceStrings.ResolveString(-1285138981);
                        }
                        else if (name == ResourceStrings.ResolveString(-1285141949))
                        {
                            typeName = ResourceStrings.ResolveString(-1285139003);
                        }
                        else if (name == ResourceStrings.ResolveString(-1285141961))
                        {
                            typeName = ResourceStrings.ResolveString(-1285139013);
                        }
                        else if (name == ResourceStrings.ResolveString(-1285141980))
                        {
                            typeName = ResourceStrings.ResolveString(-1285139030);
                        }
                        else if (name == ResourceStrings.ResolveString(-1285141995))
                        {
                            typeName = ResourceStrings.ResolveString(-1285139051);
                        }
                        else if (name == ResourceStrings.ResolveString(-1285142011))
                        {
                            typeName = ResourceStrings.ResolveString(-1285139065);
                        }
                        if (typeName == null)
                        {
                            continue;
                        }
                        sql = ResourceStrings.ResolveString(-1285143548) + typeName + ResourceStrings.ResolveString(-1285315723);
                        typeId = Convert.ToInt32(DatabaseHelper.ExecuteScalarOrDefault(sql, -1));
                        if (typeId > 0)
                        {
                            var flag = row[column].ToString();
                            if (string.Compare(ResourceStrings.ResolveString(-1285139088), flag, true) == 0)
                            {
                                contact.AddContactType(typeId);
                            }
                            else if (string.Compare(ResourceStrings.ResolveString(-1285139074), flag, true) == 0)
                            {
                                contact.RemoveContactType(typeId);
                            }
                            else if (Convert.ToBoolean(row[column]))
                            {
                                contact.AddContactType(typeId);
                            }
                            else
                            {
                                contact.RemoveContactType(typeId);
                            }
                        }
                    }
                }
                // A contact left with no types gets type 1, so each saved contact carries at least
                // one type.
                if (contact.GetContactTypes().Count == 0)
                {
                    contact.AddContactType(1);
                }
                // Each contact is saved as soon as its row has been applied.
                contact.Save();
            }
            return result;
        }
        finally
        {
            splash.Dispose();
        }
    }

    /// <summary>
    /// One mapped value from a source row: the mapping's description, the cell text, and whether
    /// the mapping is a product code. As a struct it is copied on assignment and when stored in
    /// collections.
    /// </summary>
    private struct ImportCell
    {
        internal string ColumnName;
        internal string Value;
        internal bool IsProductCode;

        internal ImportCell(string columnName, string value, bool isProductCode)
        {
            this.ColumnName = columnName;
            this.Value = value;
            this.IsProductCode = isProductCode;
        }
    }
}
