/*
 * Wraps one report kept as its own OleDb database file, which holds a template document, named
 * queries and each query's source tables, and drives it through the reporting library's
 * ReportManager and InlineReportSlot. The file-path constructor checks the file's stored version,
 * may copy a fixup file over it, and applies schema upgrades. BuildReport then loads the template
 * into a fresh slot and builds a SortedList of ReportJob objects keyed by query name.
 * FillDataSources sends each query through SplitStatements, ReplaceDateTokens and
 * ReplaceConditionalBlocks inside FillDS and registers the results as data sources. RenderReport
 * applies the style sheet before preview, PDF or HTML export, or printing, and
 * ExtractAndBuildDatabase writes the report back into a new file.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Data.OleDb;
using Publishing.Reports;
using PerpetuumSoft.Reporting;
using PerpetuumSoft.Framework.Serialization;
using PerpetuumSoft.Reporting.Components;
using PerpetuumSoft.Reporting.DOM;
using PerpetuumSoft.Reporting.Export.Csv;
using PerpetuumSoft.Reporting.Export.Excel;    //PerpetuumSoft.Reporting.Export.Excel.ExcelXml.dll
using PerpetuumSoft.Reporting.Export.ExcelXml;    //PerpetuumSoft.Reporting.Export.Excel.ExcelXml.dll
using PerpetuumSoft.Reporting.Export.Html;
using PerpetuumSoft.Reporting.Export.Pdf;
using PerpetuumSoft.Reporting.Export.Rtf;


namespace Publishing
{
    /// <summary>
    /// Used as a quick way to interface with InlineReportSlots and the ReportManager
    /// </summary>
    public sealed class clsReport
    {
        #region events
        /// <summary>
        /// Invokes every subscribed handler with the arguments passed in. When nothing is
        /// subscribed, the call does nothing.
        /// </summary>
        internal static void RaiseStatus(object sender, object e)
        {
            if (statusCallback != null)
                statusCallback(sender, e);
        }
        /// <summary>
        /// Static multicast delegate shared by all instances. Subscribers receive status from any
        /// report object, not just one.
        /// </summary>
        private static PairCallback statusCallback = null;
        /// <summary>
        /// Allows outside classes to subscribe to status notifications.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        internal static void AddStatusHandler(PairCallback ril)
        {
            // On a static method, MethodImplOptions.Synchronized locks on the type, so concurrent
            // subscribe and unsubscribe calls do not lose each other's delegate combination.
            statusCallback += ril;
        }
        /// <summary>
        /// Allows outside classes to unsubscribe from status notifications.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        internal static void RemoveStatusHandler(PairCallback ril)
        {
            // Removing a handler that was never added leaves the delegate unchanged.
            statusCallback -= ril;
        }
        #endregion
        #region constructors etc.
        /// <summary>
        /// The field initializer calls GetReportDirectory for every new instance. That call can
        /// write the registry and create the folder even when a constructor later replaces the
        /// directory with SetDirectory.
        /// </summary>
        string reportDirectory = GetReportDirectory();
        string reportName = string.Empty;
        string perpetuumSoftReportStyleSheet = String.Empty;
        bool showInMenu = false;
        /// <summary>
        /// Set only by SetShowInMenu when the flag actually changes. ExtractAndBuildDatabase checks
        /// it to decide whether the main menu must be rebuilt.
        /// </summary>
        bool reportChanged = false;
        internal ReportManager manager = null;
        /// <summary>
        /// Query name mapped to ReportJob. It stays null until BuildReport assigns a new
        /// SortedList, so methods that enumerate it depend on BuildReport having run first.
        /// </summary>
        SortedList parameterInfo = null;
        /// <summary>
        /// True means the report file holds saved content. BuildReport loads that content, while
        /// false makes it start from the built-in empty document.
        /// </summary>
        internal bool isReady = false;
        InlineReportSlot perpetuumSoftReport = null;
        /// <summary>
        /// Static, so it holds the last parameter list passed to FillDataSources by any instance,
        /// not by this one only.
        /// </summary>
        private static List<ColumnDescriptor> curParameters = null;

        /// <summary>
        /// Instantiate and loads data from database - full report
        /// </summary>
        public clsReport(string f, bool loadSoftSlot)
        {
            // Declared outside the try so the finally block can close the connection whichever
            // upgrade step fails.
            OleDbConnection dbc = null;
            try
            {
                // Name and directory come from the path. For example, "D:\R\Sales.ext" gives name
                // "Sales" and directory "D:\R".
                SetReportName(Path.GetFileNameWithoutExtension(f));
                SetDirectory(Path.GetDirectoryName(f));
                // Marked ready before any checks. The catch below resets it to false if opening or
                // upgrading fails, so a failed instance never claims loaded content.
                SetReady(true);
                if (loadSoftSlot)
                {
                    // IsCurrentVersion also caches the menu flag and style sheet, and it may
                    // overwrite an older file with a fixup copy. The upgrade below therefore runs
                    // on whichever file is in place after that copy.
                    bool bCurrent = IsCurrentVersion(f);
                    if (!bCurrent)
                    {
                        dbc = new OleDbConnection(ResourceStrings.ResolveString(-1285220774) + f);
                        dbc.Open();
                        Publishing.Reports.reportDataSet reportDataSet = new Publishing.Reports.reportDataSet();
                        LoadTable(reportDataSet.GetSysVerTable(), dbc);
                        // The stored version is turned into a single number so it can be compared
                        // with the running assembly's product version number computed the same
                        // way.
                        double sysver = DatabaseUpgrader.ToVersionNumber(reportDataSet.GetSysVerTable().GetSysVerRowAt(0).MajorVer, reportDataSet.GetSysVerTable().GetSysVerRowAt(0).MinorVer, reportDataSet.GetSysVerTable().GetSysVerRowAt(0).BuildPart, reportDataSet.GetSysVerTable().GetSysVerRowAt(0).PrivatePart);
                        FileVersionInfo fvi = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);
                        double thisver = DatabaseUpgrader.ToVersionNumber(fvi.ProductMajorPart, fvi.ProductMinorPart, fvi.ProductBuildPart, fvi.ProductPrivatePart);
                        if (sysver <= 6000032)
                        {
                            reportDataSet.GetSysVerTable().GetSysVerRowAt(0).MajorVer = 0;
                            reportDataSet.GetSysVerTable().GetSysVerRowAt(0).MinorVer = 6;
                            reportDataSet.GetSysVerTable().GetSysVerRowAt(0).BuildPart = 0;
                            reportDataSet.GetSysVerTable().GetSysVerRowAt(0).PrivatePart = 31;
                        }
                        // Upgrades run only for files older than the running program. A file
                        // stamped newer is left untouched.
                        if (sysver < thisver)
                        {
                            string sq;
                            // The four stored parts are joined into a dotted string and parsed.
                            // For example, stored parts 0,6,0,9 give Version 0.6.0.9.
                            Version vv = new Version(reportDataSet.GetSysVerTable().GetSysVerRowAt(0).MajorVer.ToString() + "." + reportDataSet.GetSysVerTable().GetSysVerRowAt(0).MinorVer.ToString() + "." + reportDataSet.GetSysVerTable().GetSysVerRowAt(0).BuildPart.ToString() + "." + reportDataSet.GetSysVerTable().GetSysVerRowAt(0).PrivatePart.ToString());
                            if (vv.ToString().Equals("0.6.0.08"))
                            {
                                //postcode
                                sq = "ALTER TABLE Addresses ALTER COLUMN Postcode Char(16)";
                                FixUp(sq, dbc);
                                sq = "UPDATE Addresses SET Postcode = '' WHERE Postcode IS NULL";
                                FixUp(sq, dbc);
                            }
                            if (vv <= new Version("0.6.0.09"))
                            {
                                // Each new column is added and then filled with a value, so
                                // existing rows get an empty string instead of NULL.
                                sq = "ALTER TABLE Addresses ADD Location1 Char(50)";
                                FixUp(sq, dbc);
                                sq = "ALTER TABLE Addresses ADD Location2 Char(50)";
                                FixUp(sq, dbc);
                                sq = "UPDATE Addresses SET Location1 = ''";
                                FixUp(sq, dbc);
                                sq = "UPDATE Addresses SET Location2 = ''";
                                FixUp(sq, dbc);
                            }
                            if (vv < new Version("0.6.0.10"))
                            {
                                //subject code
                                sq = "ALTER TABLE Settings ADD SubjectCode Bit";
                                FixUp(sq, dbc);
                                sq = "UPDATE Settings SET SubjectCode = 0";
                                FixUp(sq, dbc);
                            }
                            if (vv <= new Version("0.6.0.11"))
                            {
                                //location
                                sq = "ALTER TABLE Settings ADD Location Char(1)";
                                FixUp(sq, dbc);
                                sq = "UPDATE Settings SET Location = 'B'";
                                FixUp(sq, dbc);
                            }
                            // The table is filled again from the upgraded file before the row is
                            // stamped. SaveTable then writes the row back through a command
                            // builder.
                            LoadTable(reportDataSet.GetSysVerTable(), dbc);
                            // The row is stamped with the assembly's file version parts, so later
                            // opens compare the file against the running program.
                            reportDataSet.GetSysVerTable().GetSysVerRowAt(0).MajorVer = fvi.FileMajorPart;
                            reportDataSet.GetSysVerTable().GetSysVerRowAt(0).MinorVer = fvi.FileMinorPart;
                            reportDataSet.GetSysVerTable().GetSysVerRowAt(0).BuildPart = fvi.FileBuildPart;
                            reportDataSet.GetSysVerTable().GetSysVerRowAt(0).PrivatePart = fvi.FilePrivatePart;
                            SaveTable(reportDataSet.GetSysVerTable(), dbc);
                        }
                    }
                }
            }
            catch
            {
                // Resetting readiness before rethrowing means callers that catch the exception see
                // an instance that BuildReport will treat as a blank report.
                SetReady(false);
                throw;
            }
            finally
            {
                if (dbc != null)
                {
                    dbc.Close();
                    dbc.Dispose();
                }
            }
        }

        /// <summary>
        /// Creates a new, unsaved report. The name is made unique against the names in lc, it is
        /// placed in the reports directory, and it is not ready, so BuildReport starts it from the
        /// empty document.
        /// </summary>
        public clsReport(List<string> lc)
        {
            SetReportName(UiHelper.MakeUniqueName(String.Empty, lc));
            SetDirectory(GetReportDirectory());
            SetShowInMenu(false);
            SetReady(false);
            perpetuumSoftReportStyleSheet = String.Empty;
        }
        #endregion

        #region Fill / Update
        /// <summary>
        /// Executes a statement against the report file
        /// </summary>
        private int FixUp(string sql, OleDbConnection dbc)
        {
            // Runs one statement on the caller's open connection and returns the affected-row
            // count as reported by ExecuteNonQuery. Errors propagate to the caller, which makes
            // the constructor's upgrade abort.
            OleDbCommand cmd = new OleDbCommand(sql, dbc);
            int count = cmd.ExecuteNonQuery();
            cmd.Dispose();
            return count;
        }
        /// <summary>
        /// Update Table
        /// </summary>
        internal void SaveTable(DataTable dataTable, OleDbConnection dbc)
        {
            // The table name is concatenated straight into the SELECT, so the DataTable's
            // TableName must match a table in the report file.
            string sql = "SELECT * FROM " + dataTable.TableName;
            OleDbDataAdapter dataAdapter = new OleDbDataAdapter(sql, dbc);
            // OleDbCommandBuilder derives INSERT, UPDATE and DELETE from the SELECT. Generating
            // update and delete commands requires the source table to return a key column.
            OleDbCommandBuilder commandBuilder = new OleDbCommandBuilder(dataAdapter);
            dataAdapter.InsertCommand = commandBuilder.GetInsertCommand();
            dataAdapter.UpdateCommand = commandBuilder.GetUpdateCommand();
            dataAdapter.DeleteCommand = commandBuilder.GetDeleteCommand();
            // Update writes only rows whose RowState shows a change. Unchanged rows are not sent.
            dataAdapter.Update(dataTable);
            commandBuilder.Dispose();
            dataAdapter.Dispose();
        }
        /// <summary>
        /// Fill table
        /// </summary>
        internal void LoadTable(DataTable dataTable, OleDbConnection dbc)
        {
            string sql = "SELECT * FROM " + dataTable.TableName;
            OleDbDataAdapter dataAdapter = new OleDbDataAdapter(sql, dbc);
            // Fill adds to rows already in the table. With a primary key, matching rows are
            // refreshed instead of duplicated.
            dataAdapter.Fill(dataTable);
            dataAdapter.Dispose();
        }
        #endregion
        #region report apeal
        /// <summary>
        /// IsCurrentVersion - true when the report file has this version, an older file is replaced by its fixup copy if there is one
        /// </summary>
        internal bool IsCurrentVersion(string file)
        {
            string fixupFile;
            Publishing.Reports.reportDataSet.SysVerDataTable sysVer;
            OleDbConnection dbc;
            Version fileVersion;
            FileVersionInfo fvi;
            Version thisVersion;
            bool bRet = false;
            // The connection string is a resource prefix followed by the file path, the same
            // pattern every report-file connection here uses.
            dbc = new OleDbConnection(ResourceStrings.ResolveString(-1285220774) + file);
            dbc.Open();
            sysVer = new Publishing.Reports.reportDataSet.SysVerDataTable();
            clsConnection.FillTableFromQuery(sysVer, ResourceStrings.ResolveString(-1285222398), dbc);
            // Only row 0 of SysVer is read. A file with an empty SysVer table throws here.
            fileVersion = new Version(sysVer.GetSysVerRowAt(0).MajorVer, sysVer.GetSysVerRowAt(0).MinorVer, sysVer.GetSysVerRowAt(0).BuildPart, sysVer.GetSysVerRowAt(0).PrivatePart);
            fvi = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);
            // new Version needs ProductVersion in dotted numeric form. Any other text throws here.
            thisVersion = new Version(fvi.ProductVersion);
            // The file's menu flag and style sheet are cached as a side effect, so even a failed
            // version match leaves these fields set from the file.
            showInMenu = sysVer.GetSysVerRowAt(0).ShowInMenu;
            perpetuumSoftReportStyleSheet = sysVer.GetSysVerRowAt(0).ReportStyleSheet;
            dbc.Dispose(); sysVer.Dispose(); dbc.Dispose();

            // Equal versions are the only case that returns true. An older or newer file returns
            // false and leads the constructor into its upgrade path.
            if (fileVersion == thisVersion)
            {
                bRet = true;
            }
            else if (fileVersion < thisVersion)
            {
                // The fixup candidate is a file with the same name in a Fixups folder beside the
                // executing assembly.
                fixupFile = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                fixupFile = Path.Combine(fixupFile, "Fixups");
                fixupFile = Path.Combine(fixupFile, Path.GetFileName(file));
                // The copy is skipped when the paths match case-insensitively, so a report opened
                // from the Fixups folder is never copied onto itself.
                if (File.Exists(fixupFile) && String.Compare(fixupFile, file, true) != 0)
                {
                    File.Copy(fixupFile, file, true);
                }
            }
            return bRet;
        }

        /// <summary>
        /// Generate
        /// </summary>
        public bool BuildReport()
        {
            // The query list is replaced before loading, so LoadFromDatabase adds into an empty
            // SortedList and jobs from an earlier build are dropped.
            SetQueries(new SortedList());
            if (manager != null)
            {
                // The old manager is disposed so the slot is added to a new manager with empty
                // data sources.
                manager.Dispose();
                manager = null;
            }
            if (!IsReady())
            {
                UseEmptyDocument();
            }
            else
            {
                LoadFromDatabase();
            }
            // True when a slot exists. Either branch above creates one unless an exception is
            // thrown.
            bool bRet = (GetInlineSlot() != null);
            if (bRet)
            {
                GetManager().Reports.Add(GetInlineSlot());
            }
            return bRet;
        }

        /// <summary>
        /// Are the reports loaded from DBase
        /// </summary>
        internal bool IsReady()
        {
            return isReady;
        }
        /// <summary>
        /// Sets the reports loaded flag
        /// </summary>
        internal void SetReady(bool p)
        {
            isReady = p;
        }
        internal ReportManager GetManager()
        {
            // Lazily creates the manager with empty data-source name and value arrays.
            // FillDataSources later fills them by query name.
            if (manager == null)
            {
                manager = new ReportManager();
                manager.DataSources = new ObjectPointerCollection(new string[0], new object[0]);
                manager.StringRegKey = @"Software\\Talnonix";
            }
            return manager;
        }
        /// <summary>
        /// Drops the cached manager without disposing it. The next GetManager call builds a fresh
        /// one.
        /// </summary>
        internal void ResetManager(ReportManager p)
        {
            manager = null;
        }

        /// <summary>
        /// Delete Report Files
        /// </summary>
        internal void DeleteOutput(bool delInlineReport)
        {
            try
            {
                string f = GetReportFilePath();
                // File.Delete does not throw when the file is absent, but it does throw for a
                // missing directory or a locked file.
                File.Delete(f);
                // A companion file with the same name and an "rst" extension is removed too, when
                // it exists.
                string fd = Path.ChangeExtension(f, "rst");
                if (File.Exists(fd))
                {
                    File.Delete(fd);
                }
                if (delInlineReport)
                {
                    ReleaseResources();
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        internal void ReleaseResources()
        {
            // Each job's result set is disposed and cleared, so filled data is not held after the
            // report is released.
            if (GetQueries() != null)
            {
                ReportJob q;
                foreach (string pm in GetQueries().Keys)
                {
                    q = (ReportJob)GetQueries()[pm];
                    if (q.GetDataSet() != null)
                    {
                        q.GetDataSet().Dispose();
                        q.SetDataSet(null);
                    }
                }
            }
            if (perpetuumSoftReport != null)
            {
                perpetuumSoftReport.Dispose();
            }
            if (manager != null)
            {
                // The slot is removed from the manager before disposal. The manager reference is
                // nulled so GetManager creates a new one if the report is used again.
                manager.Reports.Clear();
                manager.Dispose();
                manager = null;
            }
        }
        internal InlineReportSlot GetInlineSlot()
        {
            return perpetuumSoftReport;
        }
        internal void SetInlineSlot(InlineReportSlot p)
        {
            perpetuumSoftReport = p;
        }
        internal string GetReportFilePath()
        {
            // Combines the report's own directory and name, then sets the extension from a
            // resource. For example, directory "D:\R" and name "Sales" give "D:\R\Sales" plus that
            // extension.
            return Path.ChangeExtension(Path.Combine(GetDirectory(), GetReportName()), ResourceStrings.ResolveString(-1285537751));
        }
        internal string GetStyleSheet()
        {
            return perpetuumSoftReportStyleSheet;
        }
        internal void SetStyleSheet(string p)
        {
            perpetuumSoftReportStyleSheet = p;
        }
        internal bool GetShowInMenu()
        {
            return showInMenu;
        }
        internal void SetShowInMenu(bool p)
        {
            // The change flag is raised only on a real change, so setting the same value twice
            // does not trigger a menu rebuild.
            if (showInMenu != p)
            {
                reportChanged = true;
                showInMenu = p;
            }
        }
        internal string GetReportName()
        {
            return reportName;
        }
        internal void SetReportName(string p)
        {
            reportName = p;
        }
        internal string GetDirectory()
        {
            return reportDirectory;
        }
        internal void SetDirectory(string p)
        {
            reportDirectory = p;
        }
        internal SortedList GetQueries()
        {
            return parameterInfo;
        }
        internal void SetQueries(SortedList p)
        {
            parameterInfo = p;
        }
        #endregion
        #region INLINE REPORT
        internal void UseEmptyDocument()
        {
            // Loads a fixed empty template from resources. BuildReport uses this for reports that
            // are not ready.
            string reportDocument = ResourceStrings.ResolveString(-1285221417);
            LoadDocument(reportDocument);
        }
        internal void LoadDocument(string reportDocument)
        {
            if (GetInlineSlot() != null)
            {
                // When the slot already holds the same document text, it is kept. That avoids
                // replacing a slot that may already be registered with the manager.
                if (GetInlineSlot().DocumentStream == reportDocument)
                {
                    return;
                }
            }
            // A new slot starts with no name and no style sheet. RenderReport assigns the style
            // sheet just before rendering.
            SetInlineSlot(new InlineReportSlot());
            GetInlineSlot().DocumentStream = reportDocument;
            GetInlineSlot().ReportName = String.Empty;
            GetInlineSlot().StyleSheet = null;
        }
        internal void LoadFromDatabase()
        {
            ReportJob q;
            OleDbConnection dbc = null;
            ReportTableAdapter sysVerAdapter = null;
            QueriesAdapter queriesAdapter = null;
            ReportTableAdapter2 sourceTablesAdapter = null;
            Publishing.Reports.reportDataSet reportDataSet = null;
            try
            {
                // Opens the report's own file rather than the main data connection that FillDS
                // uses.
                dbc = new OleDbConnection(ResourceStrings.ResolveString(-1285220774) + GetReportFilePath());
                dbc.Open();
                reportDataSet = new Publishing.Reports.reportDataSet();
                queriesAdapter = new QueriesAdapter();
                queriesAdapter.SetConnection(dbc);
                // All three tables are read before any rows are used, because every query row must
                // be matched with its source tables below.
                queriesAdapter.FillAllData(reportDataSet.GetQueriesTable());
                sysVerAdapter = new ReportTableAdapter();
                sysVerAdapter.SetConnection(dbc);
                sysVerAdapter.FillAllData(reportDataSet.GetSysVerTable());
                sourceTablesAdapter = new ReportTableAdapter2();
                sourceTablesAdapter.SetConnection(dbc);
                sourceTablesAdapter.FillTable(reportDataSet.GetSourceTablesTable());
                // Menu flag, style sheet and template come from SysVer row 0 only.
                showInMenu = reportDataSet.GetSysVerTable().GetSysVerRowAt(0).ShowInMenu;
                perpetuumSoftReportStyleSheet = reportDataSet.GetSysVerTable().GetSysVerRowAt(0).ReportStyleSheet;
                string report_template = reportDataSet.GetSysVerTable().GetSysVerRowAt(0).PerpetuumSoftReport;
                LoadDocument(report_template);
                string sq, sr, st;
                int pt;
                foreach (Publishing.Reports.reportDataSet.QueriesRow q0 in reportDataSet.GetQueriesTable())
                {
                    sr = q0.QueryName;
                    sq = q0.Query;
                    st = q0.SQL;
                    pt = q0.QueryType;
                    // The job stores QueryName as its name, QueryType as its sequence, Query and
                    // SQL text, IsRequired as IsEnabled, ErrorMessage as its comment and the MSSQL
                    // text. ExtractAndBuildDatabase maps these fields back the same way.
                    q = new ReportJob(sr, null, pt, sq, st, this, q0.IsRequired, q0.ErrorMessage, q0.MSSQL);
                    // Source tables are linked by QueryID through a full scan for each query. A
                    // query with no matching rows ends up with an empty Items list.
                    foreach (Publishing.Reports.reportDataSet.SourceTablesRow row in reportDataSet.GetSourceTablesTable())
                    {
                        if (q0.QueryID == row.QueryID)
                        {
                            q.Items.Add(row.TableName);
                        }
                    }
                    // GetQueries must already hold a SortedList, which BuildReport provides. Two
                    // query rows with the same name make SortedList.Add throw.
                    GetQueries().Add(q.ReportName, q);
                }
                // Readiness is set only after every query is loaded, so a failure partway leaves
                // the previous flag.
                SetReady(true);
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                // Cleanup errors are swallowed so they cannot hide the exception that caused the
                // exit.
                try
                {
                    if (dbc != null)
                    {
                        dbc.Close();
                        dbc.Dispose();
                    }
                    if (queriesAdapter != null)
                    {
                        queriesAdapter.Dispose();
                    }
                    if (reportDataSet != null)
                    {
                        reportDataSet.Dispose();
                    }
                    if (sysVerAdapter != null)
                    {
                        sysVerAdapter.Dispose();
                    }
                }
                catch
                {
                }
            }
        }
        public static List<ColumnDescriptor> curParameterList
        {
            get
            {
                return curParameters;
            }
            set
            {
                curParameters = value;
            }
        }
        /// <summary>
        /// Fills the report manager data sources from the queries
        /// </summary>
        internal bool FillDataSources(List<ColumnDescriptor> parameterList)
        {
            ReportJob q;
            bool bRet = true;
            // Stored in the static property before querying, so code running during the fill can
            // read the current criteria through curParameterList.
            curParameterList = parameterList;
            // SortedList keys come in sorted name order, so the queries run in alphabetical order,
            // not file order.
            foreach (string p in GetQueries().Keys)
            {
                q = (ReportJob)GetQueries()[p];
                // The flag tells FillDS whether the text came from the fallback column and needs
                // ParseIIf conversion.
                string query = GetQueryText(q, out bool mssqlQry);
                PublishingDataSet dt = FillDS(query, parameterList, mssqlQry);
                // A null result stops the loop and returns false. Data sources registered earlier
                // in the loop stay in the manager.
                if (dt == null)
                {
                    bRet = false;
                    break;
                }
                q.SetDataSet(dt);
                // Each result set is registered under its query name, which is the name the
                // template uses to bind data.
                GetManager().DataSources[p.ToString()] = q.GetDataSet();
            }
            return bRet;
        }
        internal bool HasEmptyRequiredSource(List<ColumnDescriptor> parameterList, out string msg)
        {
            bool bRet = false;
            msg = String.Empty;
            // Builds on demand, so this check can be the first call made on a fresh instance.
            if (GetInlineSlot() == null)
            {
                BuildReport();
            }
            if (FillDataSources(parameterList))
            {
                ReportJob q;
                foreach (string p in GetQueries().Keys)
                {
                    q = (ReportJob)GetQueries()[p];
                    // Only the first table of each result is checked. The first job that is
                    // required and has zero rows supplies its comment as the message, and the
                    // search stops there.
                    if (q.IsEnabled && q.GetDataSet().GetTables()[0].Rows.Count == 0)
                    {
                        msg = q.Comment;
                        bRet = true;
                        break;
                    }
                }
            }
            else
            {
                // When filling fails, the method reports no empty source, so callers go on to
                // render.
                bRet = false;
            }
            return bRet;
        }
        internal bool ExportPdf(string actionType, List<ColumnDescriptor> parameterList)
        {
            bool retVal;
            try
            {
                // Rendering runs only after a successful fill, and the short-circuit skips it when
                // the fill fails.
                if (FillDataSources(parameterList) && RenderReport(parameterList))
                {
                    PdfExportFilter myPdf = new PdfExportFilter();
                    myPdf.Export(GetInlineSlot().Document, actionType, false);
                    myPdf.Dispose();
                }
                // The result is false only when an exception is caught. When fill or render
                // returns false, nothing is exported and true is still returned.
                retVal = true;
            }
            catch
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// The same fill-then-render sequence as ExportPdf, but exceptions propagate to the caller.
        /// Images are written in GIF format.
        /// </summary>
        internal void ExportHtml(string actionType, List<ColumnDescriptor> parameterList)
        {
            if (FillDataSources(parameterList) && RenderReport(parameterList))
            {
                HtmlExportFilter exp = new HtmlExportFilter();
                exp.ImagesFormat = ImagesFormat.Gif;
                exp.Export(GetInlineSlot().Document, actionType, false);
                exp.Dispose();
            }
        }
        internal string GetTempReportPath()
        {
            // Uses the global reports directory, not the report's own directory, with an extension
            // taken from a resource.
            string file = Path.Combine(GetReportDirectory(), GetReportName());
            file = Path.ChangeExtension(file, ResourceStrings.ResolveString(-1285176571));
            return file;
        }
        internal void ExportTempReport(List<ColumnDescriptor> parameterList, Form parentWindow, bool batch)
        {
            string file = GetTempReportPath();
            // A null printer name makes ShowAndExport take printer and copies from
            // BuildSourceFilter. The temporary PDF is deleted once printing returns.
            ShowAndExport(null, file, null, parameterList, parentWindow, batch);
            System.IO.File.Delete(file);
        }
        internal void ShowAndExport(string printerName, string pdfFile, string copies, List<ColumnDescriptor> parameterList, Form parentWindow, bool batch)
        {
            // Counts visible criteria that still have no Extra value. In batch mode a count above
            // zero opens the review form so they can be filled in.
            int criCnt = CountEmptyParameters(parameterList);
            ReviewForm fc;
            if (batch && criCnt > 0)
            {
                fc = new ReviewForm();
                fc.records = parameterList;
                fc.Text = GetReportName();
                UiHelper.BeginDialog(fc);
                fc.ShowDialog(parentWindow);
                UiHelper.EndDialog(fc);
                if (fc.accepted)
                {
                    return;
                }
                // Continues with the list as edited on the review form.
                parameterList = fc.records;
            }
            // no data no print
            string msg;
            // HasEmptyRequiredSource also fills every data source, so RenderReport below renders
            // with the data it just checked.
            if (HasEmptyRequiredSource(parameterList, out msg))
            {
                UiHelper.ShowMessage(msg);
                return;
            }
            if (printerName == null)
            {
                // With no printer given, both the printer string and copies come from
                // BuildSourceFilter, and copies is always empty in that case.
                printerName = BuildSourceFilter(out copies);
            }
            else if (copies == null)
            {
                copies = string.Empty;
            }
            if (RenderReport(parameterList))
            {
                PdfExportFilter myPdf = new PdfExportFilter();
                myPdf.Export(GetInlineSlot().Document, pdfFile, false);
                myPdf.Dispose();
                // Pumps pending window messages so the UI updates between writing the PDF and
                // sending it to print.
                Application.DoEvents();
                UiHelper.PrintPdf(printerName, copies, string.Empty, pdfFile);
            }
        }
        internal string BuildSourceFilter(out string copies)
        {
            string result = string.Empty;
            copies = string.Empty;
            ReportJob q;
            foreach (string key in GetQueries().Keys)
            {
                q = (ReportJob)GetQueries()[key];
                // Only the query whose name matches a resource key, compared case-insensitively,
                // is used. The loop breaks after it, so later queries are never read.
                if (string.Compare(key, ResourceStrings.ResolveString(-1285220010), true) == 0)
                {
                    foreach (DataRow row in q.GetDataSet().GetTables()[0].Rows)
                    {
                        // Each row must offer a valid value in column 0 or column 1. Whichever
                        // column is valid goes after the separator, with the other column in
                        // front. Rows where neither is valid are skipped.
                        if (UiHelper.IsValidAddress(row[0].ToString()))
                        {
                            result = result + row[1].ToString() + ResourceStrings.ResolveString(-1285220021) + row[0].ToString() + ResourceStrings.ResolveString(-1285220046);
                        }
                        else if (UiHelper.IsValidAddress(row[1].ToString()))
                        {
                            result = result + row[0].ToString() + ResourceStrings.ResolveString(-1285220021) + row[1].ToString() + ResourceStrings.ResolveString(-1285220046);
                        }
                    }
                    break;
                }
            }
            // Trim removes separator semicolons from both ends only. Inner separators between
            // entries stay.
            result = result.Trim(';');
            return result;
        }
        internal static StyleSheet LoadStyleSheet(string name)
        {
            // An empty name falls back to a value read from the main database. A null name throws
            // here, and a null scalar result throws on ToString.
            if (name.Length == 0)
            {
                name = DatabaseHelper.ExecuteScalarOrNull(ResourceStrings.ResolveString(-1285220039)).ToString();
            }
            StyleSheet sheet;
            string file = Path.Combine(GetReportDirectory(), ResourceStrings.ResolveString(-1285137646));
            file = Path.Combine(file, name);
            file = Path.ChangeExtension(file, ResourceStrings.ResolveString(-1285220117));
            // The file is read as the library's serialized StyleSheet format. A missing or
            // mismatched file throws here.
            sheet = (StyleSheet)XSerializationManager.Read(file);
            return sheet;
        }
        /// <summary>
        /// Either returns true or throws. A failure to load the style sheet or to render reaches
        /// the caller as an exception.
        /// </summary>
        internal bool RenderReport(List<ColumnDescriptor> parameterList)
        {
            bool bRet = false;
            if (GetInlineSlot() == null)
            {
                BuildReport();
            }
            try
            {
                // The sheet is loaded again from disk on every render, so edits to the sheet file
                // show up in the next render.
                StyleSheet sheet = LoadStyleSheet(perpetuumSoftReportStyleSheet);
                GetInlineSlot().StyleSheet = sheet;
                GetInlineSlot().RenderDocument();
                bRet = true;
            }
            catch (Exception e)
            {
                bRet = false;
                throw e;
            }
            return bRet;
        }
        internal void PreviewReport(Form parentWindow, List<ColumnDescriptor> oldCriteria, bool batch)
        {
            ReportViewerForm stage;
            SplashScreen wt = null;
            try
            {
                string msg;
                int criCnt = CountEmptyParameters(oldCriteria);
                if (batch && criCnt > 0)
                {
                    ReviewForm fc = new ReviewForm();
                    fc.records = oldCriteria;
                    fc.Text = GetReportName();
                    UiHelper.BeginDialog(fc);
                    fc.ShowDialog(parentWindow);
                    UiHelper.EndDialog(fc);
                    if (fc.accepted)
                    {
                        return;
                    }
                    oldCriteria = fc.records;
                }
                if (HasEmptyRequiredSource(oldCriteria, out msg))
                {
                    UiHelper.ShowMessage(msg);
                    return;
                }
                if (RenderReport(oldCriteria))
                {
                    // The splash is shown only after a successful render, while the viewer form is
                    // created.
                    wt = new SplashScreen(ResourceStrings.ResolveString(-1285220143));
                    wt.Show();
                    Application.DoEvents();
                    stage = new ReportViewerForm(this);
                    // With no parent, the viewer opens as a child of the main form and the call
                    // returns at once. With a parent, it is modal and blocks until closed.
                    if (parentWindow == null)
                    {
                        MainForm.Instance.OpenChildForm(stage);
                    }
                    else
                    {
                        stage.ShowDialog(parentWindow);
                    }
                }
            }
            catch (Exception e)
            {
                // Any error from prompting, filling, rendering or opening the viewer ends here as
                // a message instead of propagating.
                ShowError(e);
            }
            finally
            {
                // The splash is disposed on every path. For a child viewer that happens as soon as
                // the form has been opened.
                if (wt != null)
                {
                    wt.Dispose();
                }
            }
        }
        internal void ShowError(Exception e)
        {
            string file = GetReportFilePath();
            FileAttributes x;
            if (File.Exists(file))
            {
                x = File.GetAttributes(file);
            }
            else
            {
                x = FileAttributes.Normal;
            }
            // The message carries the report name but not the exception text.
            StringBuilder msg = new StringBuilder();
            msg.Append("Error! Original report maybe modified.");
            msg.Append("Report Name   " + GetReportName());
            msg.Append("Technical data provided in 'Exception Details' Text Report... " + System.Environment.NewLine);
            UiHelper.ShowMessage(msg.ToString());
        }
        internal void ShowPreview(Form parentWindow)
        {
            ReportDesignerForm designer;
            try
            {
                // Builds on demand, and if no slot results, returns quietly without opening the
                // designer.
                if (GetInlineSlot() == null)
                {
                    BuildReport();
                    if (GetInlineSlot() == null)
                    {
                        return;
                    }
                }
            }
            catch (Exception e)
            {
                ShowError(e);
                return;
            }
            designer = new ReportDesignerForm(this);
            // parentWindow must not be null, because its Size is read here.
            designer.Size = parentWindow.Size;
            designer.ShowDialog(parentWindow);
        }
        internal List<ColumnDescriptor> GetAllParameters()
        {
            List<ColumnDescriptor> parameterList = new List<ColumnDescriptor>();
            if (GetInlineSlot() == null)
            {
                // Builds on demand so the query list exists. Each query's text is then scanned for
                // bracketed names, which are merged into one list without duplicates.
                BuildReport();
            }
            ReportJob q;
            bool mssqlQry;
            foreach (string p in GetQueries().Keys)
            {
                q = (ReportJob)GetQueries()[p];
                // GetQueryText picks the same text FillDS will run, so the list matches what will
                // be substituted.
                parameterList = MergeParameters(GetQueryText(q, out mssqlQry), parameterList);
            }
            return parameterList;
        }
        internal string GetQueryText(ReportJob q, out bool mssqlQry)
        {
            string query;
            // With clsConnection.IsSQL true, the MSSQL text in Notes is preferred. When Notes is
            // blank, the SQL text in Period is used and flagged for ParseIIf conversion.
            bool isSql = clsConnection.IsSQL();
            mssqlQry = false;
            if (isSql)
            {
                // Only newline characters are trimmed, so text made only of spaces still counts as
                // present.
                if (q.Notes.Trim(System.Environment.NewLine.ToCharArray()).Length > 0)
                {
                    query = q.Notes;
                }
                else
                {
                    mssqlQry = true;
                    query = q.Period;
                }
            }
            else if (q.Period.Trim(System.Environment.NewLine.ToCharArray()).Length > 0)
            {
                query = q.Period;
            }
            else
            {
                query = q.Notes;
            }
            return query;
        }
        /// <summary>
        /// CountEmptyParameters - count the editable criteria fields without a value
        /// </summary>
        internal static int CountEmptyParameters(List<ColumnDescriptor> parameterList)
        {
            int cnt = 0;
            // Counts criteria that are visible and whose Extra is empty. For example, three
            // visible items with one Extra filled give 2.
            foreach (ColumnDescriptor p in parameterList) { if (p.IsVisible && p.Extra.Length == 0) { cnt++; } }
            return cnt;
        }
        /// <summary>
        /// MergeParameters - adds the bracketed parameter names found in the query to the collection
        /// </summary>
        internal static List<ColumnDescriptor> MergeParameters(string sq, List<ColumnDescriptor> paramIm)
        {
            // Seeded with the names already in the list, so only new names are appended. Names in
            // paramIm must be unique, because a repeat makes Hashtable.Add throw.
            Hashtable ht = new Hashtable();
            int i;
            string name;
            foreach (ColumnDescriptor x in paramIm)
            {
                ht.Add(x.SourceName, null);
            }
            for (i = 0; i < sq.Length; i++)
            {
                // A "//" skips ahead to the next ';' or the last character, so brackets inside
                // such a comment are not taken as parameters. For example, "// [a];SELECT [b]"
                // adds only b.
                if (sq[i] == '/' && (sq.Length > i + 1) && (sq[i + 1] == '/')) { for (; sq[i] != ';' && sq.Length > i + 1; i++) { } }
                if ('[' == sq[i])
                {
                    int start = i;
                    // Finds the first ']' after the '['. Without one, the bracket is ignored.
                    // Scanning goes on one character at a time, so nested brackets are read from
                    // each '['.
                    int end = sq.IndexOf(']', start);
                    if (end > 0)
                    {
                        name = sq.Substring(start + 1, end - start - 1);
                        // New names are appended in the order found, and the same list object that
                        // came in is returned.
                        if (!ht.ContainsKey(name)) { ht.Add(name, null); paramIm.Add(new ColumnDescriptor(name)); }
                    }
                }
            }
            return paramIm;
        }
        /// <summary>
        /// SplitStatements - splits the query text into its statements
        /// </summary>
        internal static string[] SplitStatements(string s_1)
        {
            List<string> str_2 = new List<string>();
            // Statements whose trimmed text begins with this resource marker are dropped.
            string annot = ResourceStrings.ResolveString(-1285220224);
            string str_3;
            List<char> charIm = new List<char>();
            // Trim characters are a space plus the characters of the platform newline.
            charIm.Add(' ');
            foreach (char c in System.Environment.NewLine.ToCharArray())
            {
                charIm.Add(c);
            }
            for (int pos = 0; pos < s_1.Length; pos++)
            {
                if (';' == s_1[pos])
                {
                    // Takes everything before the ';', trims it, keeps it unless it starts with
                    // the marker, and removes it and the ';' from the remaining text.
                    str_3 = s_1.Substring(0, pos);
                    str_3 = str_3.Trim(charIm.ToArray()); // trim control characters
                    if (!str_3.StartsWith(annot))
                    {
                        str_2.Add(str_3);
                    }
                    s_1 = s_1.Remove(0, pos + 1);
                    pos = 0;
                }
            }
            // Text after the last ';' counts as a final statement when it is not empty. For
            // example, "A; B;" gives "A" and "B", with no third empty entry.
            s_1 = s_1.Trim(charIm.ToArray()); // trim control characters
            if (s_1.Length > 0 && !s_1.StartsWith(annot))
            {
                str_2.Add(s_1);
            }
            return str_2.ToArray();
        }
        /// <summary>
        /// ReplaceConditionalBlocks - resolves the bracketed conditional blocks in the statement
        /// </summary>
        internal static string ReplaceConditionalBlocks(string s4)
        {
            // Matches '[' followed by letters and word characters up to '('. That is the start of
            // a conditional block, for example "[If(".
            Regex rx_2 = new Regex(@"\[(?<letter>[A-Za-z]+?)\w*?\(", RegexOptions.IgnoreCase);
            // The first operator-like match, including IsNull forms and double spaces, marks the
            // end of the true-branch text.
            Regex remov = new Regex(@"<>|>=|<=|==|=|!=|IsNull|Not IsNot IsNotNull|\s{2}", RegexOptions.IgnoreCase);
            // The first plain comparison operator marks the end of the false-branch text.
            Regex remov2 = new Regex(@"<>|>=|<=|==|=|!=", RegexOptions.IgnoreCase);
            Match m = rx_2.Match(s4);
            while (m.Success)
            {
                int ln = 0;
                string left = s4.Substring(0, m.Index);
                string right = s4.Substring(left.Length, s4.Length - left.Length);
                int firstPos = m.Index;
                right = s4.Substring(firstPos, s4.Length - firstPos);
                Match fs = remov.Match(right);
                Match sc = remov2.Match(right);
                string ifStatement = string.Empty;
                int bracketCnt = 0;
                int ptr = 0;
                // Counts parentheses from the block start, so ifStatement holds the balanced
                // condition from the first '(' to its matching ')'. ptr ends one past that ')'.
                for (int j = 0; j < right.Length; j++)
                {
                    char rightChar = right[j];
                    ptr++;
                    if (rightChar == '(')
                    {
                        bracketCnt++;
                    }
                    else if (rightChar == ')')
                    {
                        bracketCnt--;
                        if (bracketCnt == 0)
                        {
                            ifStatement += rightChar;
                            break;
                        }
                    }
                    if (bracketCnt > 0)
                    {
                        ifStatement += rightChar;
                    }
                }
                bool isDateFld;
                // The condition text is evaluated to a boolean. True keeps the text between the
                // condition and the first operator-like match, and false keeps the text between
                // that match and the first comparison operator.
                isDateFld = ExpressionChecker.ComputeBool(ifStatement);
                if (isDateFld)
                {
                    if (fs.Success && sc.Success)
                    {
                        left += right.Substring(ptr, fs.Index - ptr);
                    }
                    else
                    {
                        // With no separators found, the true case keeps the whole rest, and
                        // setting ln to the full length stops any further append.
                        left += right.Substring(ptr);
                        ln = right.Length;
                    }
                }
                else
                {
                    if (fs.Success && sc.Success)
                    {
                        ptr = fs.Index + fs.Length;
                        left += right.Substring(ptr, sc.Index - ptr);
                    }
                    else
                    {
                        // In the false case without separators, only the block itself is dropped
                        // and the text after it is appended below.
                        ln = ptr;
                    }
                }
                if (sc.Success)
                {
                    // When a comparison operator exists, everything after it is appended,
                    // whichever branch was taken.
                    ln = sc.Index + sc.Length;
                }
                if (right.Length > ln)
                {
                    left += right.Substring(ln, right.Length - ln);
                }

                // loop to end
                s4 = left;
                // Rescans the rebuilt string from the start, so nested or later blocks are
                // resolved one at a time until none match.
                m = rx_2.Match(s4);
            }
            return s4;
        }
        /// <summary>
        /// ReplaceDateTokens - replaces the bracketed parameters with their values, dates in a fixed format
        /// </summary>
        /// <param name="s2">The sql select string to process</param>
        /// <param name="paramIm">Collection of parameters</param>
        internal static string ReplaceDateTokens(string s2, List<ColumnDescriptor> paramIm)
        {
            int start, end;
            string name, replaceStr;
            System.Globalization.CultureInfo oldci = null;
            System.Globalization.CultureInfo newci = Thread.CurrentThread.CurrentCulture;
            // When the thread culture is not en-US, dates are formatted under en-US, so month
            // names and separators do not vary by machine.
            bool doConversionUS = newci.Name != "en-US";
            if (doConversionUS)
            {
                oldci = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
            }
            for (int pos = 0; pos < s2.Length; pos++)
            {
                if ('[' == s2[pos])
                {
                    start = pos;
                    end = s2.IndexOf(']', start);
                    if (end > 0)
                    {
                        name = s2.Substring(start + 1, end - start - 1);
                        replaceStr = string.Empty;
                        foreach (ColumnDescriptor p in paramIm)
                        {
                            if (p.SourceName.Equals(name))
                            {
                                // Extra takes precedence over Value when it is filled. A bracketed
                                // name with no matching parameter is replaced by an empty string.
                                if (p.Extra.Length == 0) { replaceStr = p.Value; }
                                else { replaceStr = p.Extra; }
                                // we've found this guy
                                string valT = p.Category;
                                // Only parameters whose Category names a date type are
                                // reformatted. Other values are inserted as they are.
                                if (valT != null && (valT == "adDate" || valT == "System.DateTime" || valT == "adDBDate" || valT == "System.DateTime"))
                                {
                                    // Parsing uses the thread's own culture, before the swap
                                    // below. For example, "31.12.2020" parses under de-DE and is
                                    // then written in the resource format under en-US.
                                    System.DateTime dt = System.Convert.ToDateTime(replaceStr);
                                    string myString;
                                    string df2 = ResourceStrings.ResolveString(-1285220264);
                                    if (doConversionUS)
                                    {
                                        // The culture is switched only around formatting and
                                        // restored right after.
                                        System.Threading.Thread.CurrentThread.CurrentCulture = oldci;
                                        myString = dt.ToString(df2);
                                        System.Threading.Thread.CurrentThread.CurrentCulture = newci;
                                    }
                                    else
                                    {
                                        myString = dt.ToString(df2);
                                    }
                                    replaceStr = myString;
                                }
                                break;
                            }
                        }
                        // Moves the scan past the inserted text, so brackets inside a substituted
                        // value are not treated as tokens.
                        pos = start + replaceStr.Length;
                        // String.Replace swaps every occurrence of the same bracketed token, not
                        // only the one at pos.
                        s2 = s2.Replace(s2.Substring(start, end - start + 1), replaceStr);
                    }
                }
            }
            return s2;
        }
        public static PublishingDataSet FillDS(string s2, List<ColumnDescriptor> parameterList)
        {
            // Convenience overload that never applies ParseIIf conversion.
            return FillDS(s2, parameterList, false);
        }

        public static PublishingDataSet FillDS(string s2, List<ColumnDescriptor> parameterList, bool mssqlQry)
        {
            OleDbConnection dbc = null;
            OleDbTransaction odt = null;
            PublishingDataSet pdt;
            try
            {
                // Queries run against the main application connection, not the report file.
                dbc = new OleDbConnection(clsConnection.ResolveConnectionString());
                dbc.Open();
                // All statements run in one transaction that is rolled back afterwards, so any
                // data changes a statement makes are not kept.
                odt = dbc.BeginTransaction();
                string s2b = string.Empty;
                pdt = new PublishingDataSet();
                OleDbDataAdapter objDataAdapter;
                int i;
                foreach (string s3 in SplitStatements(s2))
                {
                    //processs the criteria, using the parameterList (restrictions)
                    s2b = ReplaceDateTokens(s3, parameterList);
                    //resolve sql ifs
                    s2b = ReplaceConditionalBlocks(s2b);
                    if (mssqlQry)
                    {
                        s2b = UiHelper.ParseIIf(s2b);
                    }
                    objDataAdapter = new OleDbDataAdapter(s2b, dbc);
                    objDataAdapter.SelectCommand.Transaction = odt;
                    // Every statement fills the same data set, and callers read results through
                    // its first table.
                    i = objDataAdapter.Fill(pdt);
                    objDataAdapter.Dispose();
                }
                odt.Rollback();
                odt.Dispose();
                dbc.Close();
                dbc.Dispose();
            }
            catch (Exception e)
            {
                // On failure the transaction is rolled back and the connection is closed before
                // rethrowing, so nothing is left open.
                if (odt!=null)
                {
                    odt.Rollback();
                    odt.Dispose();
                }
                if (dbc != null)
                {
                    if (dbc.State == ConnectionState.Open)
                    {
                        dbc.Close();
                    }
                    dbc.Dispose();
                }
                throw e;
            }
            return pdt;
        }
        internal void ExtractAndBuildDatabase()
        {
            OleDbConnection dbc = null;
            OleDbCommand dbComm = null;
            ReportTableAdapter sva = null;
            QueriesAdapter qrsa = null;
            ReportTableAdapter2 sta = null;
            Publishing.Reports.reportDataSet rds = null;
            try
            {
                // Copies an empty template database from the embedded resources into a new report
                // file. FileMode.Create overwrites any existing file at that path.
                Stream s = GetType().Assembly.GetManifestResourceStream("Publishing.Resources.Report.mdb");
                byte[] bytes = new byte[s.Length];
                int numBytesToRead = (int)s.Length;
                s.Read(bytes, 0, numBytesToRead);
                s.Close(); s.Dispose();
                //save as a file
                string fileName = GetReportFilePath();
                FileStream reader = new FileStream(fileName, FileMode.Create);
                BinaryWriter r = new BinaryWriter(reader);
                r.Write(bytes);
                reader.Close(); reader.Dispose();
                r.Close();
                dbc = new OleDbConnection(ResourceStrings.ResolveString(-1285220774) + GetReportFilePath());
                dbc.Open();
                rds = new Publishing.Reports.reportDataSet();
                qrsa = new QueriesAdapter();
                qrsa.SetConnection(dbc);
                // The existing tables are loaded first so new rows are added beside what the
                // template already contains.
                qrsa.FillAllData(rds.GetQueriesTable());
                sta = new ReportTableAdapter2();
                sta.SetConnection(dbc);
                sta.FillTable(rds.GetSourceTablesTable());
                sva = new ReportTableAdapter();
                sva.SetConnection(dbc);
                sva.FillAllData(rds.GetSysVerTable());
                // set defaults
                FileVersionInfo fvi = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);
                Publishing.Reports.reportDataSet.SysVerRow drv = (Publishing.Reports.reportDataSet.SysVerRow)rds.GetSysVerTable().NewRow();
                // Product version parts are stored here, which is what IsCurrentVersion compares,
                // so a freshly written file counts as current.
                drv.MajorVer = fvi.ProductMajorPart;
                drv.MinorVer = fvi.ProductMinorPart;
                drv.BuildPart = fvi.ProductBuildPart;
                drv.PrivatePart = fvi.ProductPrivatePart;
                drv.CompanyName = fvi.CompanyName;
                drv.ShowInMenu = GetShowInMenu();
                drv.ReportStyleSheet = perpetuumSoftReportStyleSheet;
                // GetInlineSlot must not be null here. BuildReport normally provides the slot.
                drv.PerpetuumSoftReport = GetInlineSlot().DocumentStream;

                rds.GetSysVerTable().Rows.Add(drv);
                sva.UpdateAllData(rds);

                foreach (object key in GetQueries().Keys)
                {
                    ReportJob q = (ReportJob)GetQueries()[key];
                    Publishing.Reports.reportDataSet.QueriesRow qq = (Publishing.Reports.reportDataSet.QueriesRow)rds.GetQueriesTable().NewRow();
                    qq.QueryName = q.ReportName;
                    qq.Query = q.Subject;
                    qq.SQL = q.Period;
                    qq.MSSQL = q.Notes;
                    qq.QueryType = q.Sequence;
                    qq.ErrorMessage = q.Comment;
                    qq.IsRequired = q.IsEnabled;

                    rds.GetQueriesTable().Rows.Add(qq);
                    // Each query row is saved at once, so the database assigns its ID before the
                    // source-table rows that refer to it are added.
                    qrsa.UpdateAllData(rds);
                    // The highest queryID is taken to be the row just inserted, and its
                    // source-table rows are linked to that ID.
                    dbComm = new OleDbCommand("SELECT Max(queryID) FROM Queries", dbc);
                    int m = int.Parse(dbComm.ExecuteScalar().ToString());
                    dbComm.Dispose();
                    foreach (string tableName in q.Items)
                    {
                        rds.GetSourceTablesTable().Rows.Add(new object[] { m, tableName });
                    }
                    sta.UpdateTable(rds.GetSourceTablesTable());
                }
                // Readiness is set only after every query and its tables are written.
                SetReady(true);
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                qrsa.Dispose();
                sva.Dispose();
                sta.Dispose();
                rds.Dispose();
                dbc.Close(); dbc.Dispose();
                // The main menu is rebuilt only when the menu flag changed during this session.
                if (reportChanged)
                {
                    MainForm.Instance.RebuildReportMenu();
                }
            }

        }
        /// <summary>
        /// Get Reports Directory from Appdata or use hardcode
        /// </summary>
        internal static string GetReportDirectory()
        {
            string reportsFolder;
            // In development, a fixed source-tree path is returned directly, without the registry
            // lookup or folder creation.
            if (UiHelper.RunningInDev())
            {
                reportsFolder = @"C:\Source\ReportsDev\Project\Resources";
                return reportsFolder;
            }
            object oo = RegistryHelper.GetRegistryValueOrDefault(ResourceStrings.ResolveString(-1285325735), string.Empty);
            string f;
            // A missing or empty registry value, or one inside Program Files, is replaced by a
            // Reports folder under application data, and that value is written back to the
            // registry.
            if (oo == null || oo.ToString().Length == 0 || clsConnection.IsInProgramFiles(oo.ToString(), out f))
            {
                reportsFolder = Path.Combine(UiHelper.GetApplicationDataFolder(), "Reports");
                RegistryHelper.SetRegistryValue(ResourceStrings.ResolveString(-1285325735), reportsFolder);
            }
            else
            {
                reportsFolder = oo.ToString(); // return the current reportsFolder
            }
            // The folder is created if it does not exist, so callers can always combine paths
            // under it.
            if (!Directory.Exists(reportsFolder))
            {
                Directory.CreateDirectory(@reportsFolder);
            }
            return reportsFolder;
        }
        #endregion
    }
}
