using System;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using Publishing;

/// <summary>
/// Single-value queries, row queries and document numbers over clsConnection. Every call runs on
/// the main connection (or the one passed in) and joins that connection's open transaction.
/// </summary>
internal static class DatabaseHelper
{
    /// <summary>
    /// Returns the first column of the first row, or null when there is no row or the value is
    /// DBNull.
    /// </summary>
    internal static object ExecuteScalarOrNull(string sql)
    {
        return ExecuteScalarWith(sql, null, clsConnection.GetConnection());
    }

    /// <summary>
    /// Returns the first column of the first row, or defaultValue when there is no row or the value
    /// is DBNull. The value keeps the type the database gives it.
    /// </summary>
    internal static object ExecuteScalarOrDefault(string sql, object defaultValue)
    {
        return ExecuteScalarWith(sql, defaultValue, clsConnection.GetConnection());
    }

    internal static object ExecuteScalarWith(string sql, object defaultValue, OleDbConnection connection)
    {
        OleDbCommand command = new OleDbCommand(sql, connection);
        command.Transaction = clsConnection.GetTransactionFor(connection);
        object value = command.ExecuteScalar();
        command.Dispose();
        if (value == null || value == DBNull.Value)
        {
            return defaultValue;
        }
        return value;
    }

    internal static DataRowCollection QueryRows(string sql)
    {
        DataTable table = new DataTable();
        clsConnection.FillTableFromQuery(table, sql);
        return table.Rows;
    }

    /// <summary>
    /// Returns null when the query finds no row.
    /// </summary>
    internal static DataRow QueryFirstRow(string sql)
    {
        DataRowCollection rows = QueryRows(sql);
        if (rows.Count == 0)
        {
            return null;
        }
        return rows[0];
    }

    /// <summary>
    /// Returns the next customer (0), order (1), return (3) or royalty (4) number, which the
    /// publisher settings keep in the matching NumberPrefix column. With save set, the stored
    /// value moves on to the following number, so the next call gets a new one.
    /// </summary>
    internal static string GetNextNumber(int kind, bool save)
    {
        PublishingDataSet.PublisherInfoColumns settings = new PublishingDataSet.PublisherInfoColumns();
        clsConnection.LoadTable(settings);
        PublishingDataSet.solvoliaPublisherInfoRow row = (PublishingDataSet.solvoliaPublisherInfoRow)settings.Rows[0];
        string number;
        switch (kind)
        {
            case 0:
                number = row.CustomerNumberPrefix;
                if (save) row.CustomerNumberPrefix = IncrementNumber(number);
                break;
            case 1:
                number = row.OrderNumberPrefix;
                if (save) row.OrderNumberPrefix = IncrementNumber(number);
                break;
            case 3:
                number = row.ReturnNumberPrefix;
                if (save) row.ReturnNumberPrefix = IncrementNumber(number);
                break;
            case 4:
                number = row.RoyaltyNumberPrefix;
                if (save) row.RoyaltyNumberPrefix = IncrementNumber(number);
                break;
            default:
                throw new ArgumentOutOfRangeException(nameof(kind));
        }
        if (save)
        {
            clsConnection.UpdateRowCurrent(row, null);
        }
        settings.Dispose();
        return number;
    }

    /// <summary>
    /// Adds one to the trailing digits and keeps their width: "FAC0012" gives "FAC0013" and
    /// "FAC99" gives "FAC100". A number without trailing digits gets "1" appended.
    /// </summary>
    internal static string IncrementNumber(string number)
    {
        string[] parts = NumberingSettingsForm.SplitNumberSuffix(number);
        if (parts[1].Length == 0)
        {
            return number + "1";
        }
        long next = long.Parse(parts[1], CultureInfo.InvariantCulture) + 1;
        return parts[0] + next.ToString(CultureInfo.InvariantCulture).PadLeft(parts[1].Length, '0');
    }

    /// <summary>
    /// Runs on the previous version's table files before the importer reads them through the OLE DB
    /// file driver. What it changed in them is not told by the code; the stand-in engine has no
    /// such driver, so there is nothing to patch for it.
    /// </summary>
    internal static void PatchSpreadsheetFile(string path, string tableName, bool value)
    {
    }
}
