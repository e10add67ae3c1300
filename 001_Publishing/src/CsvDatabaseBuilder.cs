using System;
using System.IO;
using System.Data.OleDb;
using ADOX;

internal sealed class CsvDatabaseBuilder
{
    /// <summary>
    /// Builds a new database file in the folder `dp` from the CSV files in that folder and returns
    /// the file's path. The path is returned even when nothing was imported.
    /// </summary>
    internal static string CreateDatabaseFromCsv(string dp)
    {
        string dbf = Path.Combine(dp, ResourceStrings.ResolveString(-1285191913));
        // Any file left from an earlier call is removed, so each call starts from an empty
        // catalog.
        if (File.Exists(dbf)) File.Delete(dbf);
        string sql;
        CatalogClass cat = new CatalogClass();
        cat.Create(ResourceStrings.ResolveString(-1285191930) + dbf + ResourceStrings.ResolveString(-1285191974));
        cat = null;
        // This uses the same prefix as the Create call, so the connection opens the file that was
        // just created.
        string constr = ResourceStrings.ResolveString(-1285191930) + dbf;
        OleDbConnection con = new OleDbConnection(constr);
        con.Open();
        DirectoryInfo di = new DirectoryInfo(dp);
        FileInfo[] fiar = di.GetFiles(ResourceStrings.ResolveString(-1285192005));
        OleDbCommand cmd = con.CreateCommand();
        // With strict ">", a file whose write time ties the newest keeps the first one enumerated.
        // If no file matches, the name stays empty and nothing is imported.
        DateTime maxdatem = DateTime.MinValue;
        string tablename = String.Empty;
        foreach (FileInfo fi in fiar)
        {
            if (fi.LastWriteTime > maxdatem)
            {
                maxdatem = fi.LastWriteTime;
                tablename = fi.Name;
            }
        }
        // Only the most recently written file decides whether any import happens. Otherwise the
        // database is returned with no tables.
        if (tablename.Contains(ResourceStrings.ResolveString(-1285192025)))
        {
            // The name needs at least one '_' or index 1 throws. Only the second segment is kept,
            // so "a_b_c.csv" gives "b" and "a_b.csv" gives "b.csv".
            tablename = tablename.Split('_')[1];
            foreach (FileInfo fi in fiar)
            {
                // Every file ending in that suffix is imported into a table of its own, including
                // the newest file.
                if (fi.Name.EndsWith(tablename))
                {
                    using (StreamReader sr = new StreamReader(fi.FullName))
                    {
                        string fields = ResourceStrings.ResolveString(-1285314716);
                        string values = string.Empty;
                        using (LumenWorks.Framework.IO.Csv.CsvReader csv = new LumenWorks.Framework.IO.Csv.CsvReader(sr, true))
                        {
                            // Records with fewer fields than the header get empty strings instead
                            // of failing.
                            csv.MissingFieldAction = LumenWorks.Framework.IO.Csv.MissingFieldAction.ReplaceByEmpty;
                            string[] headers = csv.GetFieldHeaders();
                            // The part before the first '_' picks both the table name and the
                            // header mapping. Some prefixes are replaced by a different table
                            // name.
                            string fname = (fi.Name).Split('_')[0];
                            // At most one flag is set. An unknown prefix keeps every header as its
                            // own column name with the default type.
                            bool ispr = false, iscash = false, isfts = false, isbrd = false, isleg = false, istdr = false;
                            string valuesm, fieldsm;
                            if (String.Compare(fname, ResourceStrings.ResolveString(-1285192017), true) == 0)
                            {
                                fname = ResourceStrings.ResolveString(-1285192040);
                                ispr = true;
                            }
                            else if (String.Compare(fname, ResourceStrings.ResolveString(-1285192056), true) == 0)
                                iscash = true;
                            else if (String.Compare(fname, ResourceStrings.ResolveString(-1285192071), true) == 0)
                            {
                                isfts = true;
                                fname = ResourceStrings.ResolveString(-1285192092);
                            }
                            else if (String.Compare(fname, ResourceStrings.ResolveString(-1285192101), true) == 0)
                                isbrd = true;
                            else if (String.Compare(fname, ResourceStrings.ResolveString(-1285192122), true) == 0)
                            {
                                isleg = true;
                                fname = ResourceStrings.ResolveString(-1285192133);
                            }
                            else if (String.Compare(fname, ResourceStrings.ResolveString(-1285192147), true) == 0)
                                istdr = true;
                            sql = ResourceStrings.ResolveString(-1285192162) + fname + ResourceStrings.ResolveString(-1285314716);
                            foreach (string header in headers)
                            {
                                // Each header defaults to a column of its own name with the
                                // default type. The branches below change only the headers they
                                // match.
                                valuesm = header; fieldsm = ResourceStrings.ResolveString(-1285193230);
                                if (ispr)
                                {
                                    if (String.Compare(header, ResourceStrings.ResolveString(-1285193241), true) == 0)
                                        valuesm = ResourceStrings.ResolveString(-1285193263);
                                }
                                else if (iscash)
                                {
                                    if (String.Compare(header, ResourceStrings.ResolveString(-1285193280), true) == 0)
                                        fieldsm = ResourceStrings.ResolveString(-1285193291);
                                    else if (String.Compare(header, ResourceStrings.ResolveString(-1285193305), true) == 0)
                                        valuesm = ResourceStrings.ResolveString(-1285193328);
                                }
                                else if (isfts)
                                {
                                    if (String.Compare(header, ResourceStrings.ResolveString(-1285193342), true) == 0)
                                        valuesm = ResourceStrings.ResolveString(-1285193359);
                                }
                                else if (isbrd)
                                {
                                    if (String.Compare(header, ResourceStrings.ResolveString(-1285193346), true) == 0)
                                        valuesm = ResourceStrings.ResolveString(-1285193263);
                                    else if (String.Compare(header, ResourceStrings.ResolveString(-1285193388), true) == 0)
                                    {
                                        valuesm = ResourceStrings.ResolveString(-1285193403);
                                        fieldsm = ResourceStrings.ResolveString(-1285193418);
                                    }
                                    else if (String.Compare(header, ResourceStrings.ResolveString(-1285193439), true) == 0)
                                        fieldsm = ResourceStrings.ResolveString(-1285193418);
                                }
                                else if (isleg)
                                {
                                    if (String.Compare(header, ResourceStrings.ResolveString(-1285193451), true) == 0)
                                        valuesm = ResourceStrings.ResolveString(-1285336586);
                                    else if (String.Compare(header, ResourceStrings.ResolveString(-1285193464), true) == 0)
                                    {
                                        valuesm = ResourceStrings.ResolveString(-1285193501);
                                        fieldsm = ResourceStrings.ResolveString(-1285193418);
                                    }
                                    else if (String.Compare(header, ResourceStrings.ResolveString(-1285193517), true) == 0)
                                    {
                                        valuesm = ResourceStrings.ResolveString(-1285193525);
                                        fieldsm = ResourceStrings.ResolveString(-1285193418);
                                    }
                                    else if (String.Compare(header, ResourceStrings.ResolveString(-1285309956), true) == 0)
                                        fieldsm = ResourceStrings.ResolveString(-1285193418);
                                    else if (String.Compare(header, ResourceStrings.ResolveString(-1285308985), true) == 0)
                                        fieldsm = ResourceStrings.ResolveString(-1285193418);
                                }
                                else if (istdr)
                                {
                                    if (String.Compare(header, ResourceStrings.ResolveString(-1285193542), true) == 0)
                                        valuesm = ResourceStrings.ResolveString(-1285330263);
                                    else if (String.Compare(header, ResourceStrings.ResolveString(-1285193555), true) == 0)
                                        valuesm = ResourceStrings.ResolveString(-1285193600);
                                    else if (String.Compare(header, ResourceStrings.ResolveString(-1285193614), true) == 0)
                                        valuesm = ResourceStrings.ResolveString(-1285193620);
                                    else if (String.Compare(header, ResourceStrings.ResolveString(-1285193659), true) == 0)
                                        valuesm = ResourceStrings.ResolveString(-1285193690);
                                    else if (String.Compare(header, ResourceStrings.ResolveString(-1285193698), true) == 0)
                                        valuesm = ResourceStrings.ResolveString(-1285192710);
                                }
                                // This runs after the mapping, so it applies to mapped and
                                // unmapped column names alike.
                                valuesm = valuesm.Replace(ResourceStrings.ResolveString(-1285192025), ResourceStrings.ResolveString(-1285315803));
                                sql += ResourceStrings.ResolveString(-1285333486) + valuesm + ResourceStrings.ResolveString(-1285192738) + fieldsm + ResourceStrings.ResolveString(-1285315896);
                                // `fields` collects the same names in the same order as the create
                                // statement. The insert column list therefore lines up with
                                // `headers`.
                                fields += ResourceStrings.ResolveString(-1285333486) + valuesm + ResourceStrings.ResolveString(-1285192763);
                            }
                            // This drops the separator appended after the last column. It assumes
                            // the header row is not empty.
                            sql = sql.Substring(0, sql.Length - 1) + ResourceStrings.ResolveString(-1285314708);
                            fields = fields.Substring(0, fields.Length - 1) + ResourceStrings.ResolveString(-1285314708);
                            cmd.CommandText = sql;
                            cmd.ExecuteNonQuery();
                            // Each record is inserted with a statement of its own.
                            while (csv.ReadNextRecord())
                            {
                                values = ResourceStrings.ResolveString(-1285314716);
                                foreach (string header in headers)
                                {
                                    // Values are read by header name, so they follow the same
                                    // order as `fields`. Truncation to 255 characters happens
                                    // before the replacement.
                                    values = values + ResourceStrings.ResolveString(-1285315723)
                                        + UiHelper.Truncate(csv[header], 255).Replace(ResourceStrings.ResolveString(-1285315723), ResourceStrings.ResolveString(-1285315715))
                                        + ResourceStrings.ResolveString(-1285539704);
                                }
                                // This drops the separator left after the last value.
                                values = values.Substring(0, values.Length - 1) + ResourceStrings.ResolveString(-1285314708);
                                sql = ResourceStrings.ResolveString(-1285192756) + fname + ResourceStrings.ResolveString(-1285316962) + fields + ResourceStrings.ResolveString(-1285192799) + values;
                                cmd.CommandText = sql;
                                cmd.ExecuteNonQuery();
                            }
                        }
                    }
                }
            }
            // These two fixed statements run once, after all matching files are loaded.
            sql = ResourceStrings.ResolveString(-1285192814);
            cmd.CommandText = sql;
            cmd.ExecuteNonQuery();
            sql = ResourceStrings.ResolveString(-1285192879);
            cmd.CommandText = sql;
            cmd.ExecuteNonQuery();
            cmd.Dispose();
        }
        // The connection is closed before the path is returned, on both the import and no-import
        // paths.
        con.Close();
        con.Dispose();
        return dbf;
    }
}
