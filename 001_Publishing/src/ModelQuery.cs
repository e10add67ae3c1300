using System.Data;
using System.Data.OleDb;
using Publishing;

/// <summary>
/// Parameterised reads and writes for the model classes (ProductEditor, RoyaltyContract) on the
/// open connection and its transaction; each ? takes the next value in order.
/// </summary>
internal static class ModelQuery
{
    private static OleDbCommand CreateCommand(string sql, object[] values)
    {
        OleDbCommand command = new OleDbCommand(sql, clsConnection.GetConnection(), clsConnection.GetTransaction());
        foreach (object value in values)
        {
            command.Parameters.Add(new OleDbParameter("?", value));
        }
        return command;
    }

    internal static void Fill(DataTable table, string sql, params object[] values)
    {
        using (OleDbCommand command = CreateCommand(sql, values))
        using (OleDbDataAdapter adapter = new OleDbDataAdapter(command))
        {
            adapter.Fill(table);
        }
    }

    internal static object Scalar(string sql, params object[] values)
    {
        using (OleDbCommand command = CreateCommand(sql, values))
        {
            return command.ExecuteScalar();
        }
    }

    internal static int Execute(string sql, params object[] values)
    {
        using (OleDbCommand command = CreateCommand(sql, values))
        {
            return command.ExecuteNonQuery();
        }
    }
}
