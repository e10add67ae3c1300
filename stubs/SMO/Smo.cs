// Stand-in for SQL Server Management Objects (Microsoft.SqlServer.Management.Smo SmoApplication and
// SmoException, Microsoft.SqlServer.Management.Smo.RegisteredServers.RegisteredServer): only the members
// the program calls. The served SMO package has no SqlServerRegistrations any more, and its network
// enumeration is not implemented under Mono, so this machine reports no servers on the network and no
// registered servers.
using System;
using System.Data;

namespace Microsoft.SqlServer.Management.Smo
{
    using Microsoft.SqlServer.Management.Smo.RegisteredServers;

    public static class SmoApplication
    {
        public static readonly SqlServerRegistrations SqlServerRegistrations = new SqlServerRegistrations();

        /// <summary>
        /// The table has the enumeration's columns (column 5 is IsLocal) and no rows.
        /// </summary>
        public static DataTable EnumAvailableSqlServers(bool localOnly)
        {
            DataTable table = new DataTable("SqlServer");
            table.Columns.Add("Name", typeof(string));
            table.Columns.Add("Server", typeof(string));
            table.Columns.Add("Instance", typeof(string));
            table.Columns.Add("IsClustered", typeof(bool));
            table.Columns.Add("Version", typeof(string));
            table.Columns.Add("IsLocal", typeof(bool));
            return table;
        }
    }

    public class SmoException : Exception
    {
    }
}

namespace Microsoft.SqlServer.Management.Smo.RegisteredServers
{
    public class SqlServerRegistrations
    {
        public RegisteredServer[] EnumRegisteredServers()
        {
            return new RegisteredServer[0];
        }
    }

    public class RegisteredServer
    {
        public string ServerInstance { get; set; }
    }
}
