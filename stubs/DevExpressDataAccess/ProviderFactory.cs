// Stand-in for DevExpress.Xpo.DB.ProviderFactory and the DataAccess connection-provider factories:
// a factory asks a server for its list of databases through that server's ADO.NET client.
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;
using DevExpress.Xpo.DB;

namespace DevExpress.Xpo.DB
{
    public abstract class ProviderFactory
    {
        // Filter of the open-file dialog, for servers whose databases are files.
        public virtual string FileFilter { get { return string.Empty; } }

        public abstract string[] GetDatabases(string server, string userId, string password);

        protected static string[] ReadNames(IDbConnection connection, string sql)
        {
            using (connection)
            {
                connection.Open();
                var command = connection.CreateCommand();
                command.CommandText = sql;
                var names = new List<string>();
                using (var reader = command.ExecuteReader())
                    while (reader.Read()) names.Add(reader.GetString(0));
                return names.ToArray();
            }
        }
    }
}

namespace DevExpress.DataAccess.Native.Sql.ConnectionProviders
{
    public interface IProviderFactoryEx
    {
        string[] GetDatabases(string server, string port, string userId, string password);
    }

    public class MySqlProviderFactory : ProviderFactory, IProviderFactoryEx
    {
        public override string[] GetDatabases(string server, string userId, string password)
        {
            return GetDatabases(server, "3306", userId, password);
        }

        public string[] GetDatabases(string server, string port, string userId, string password)
        {
            var builder = new MySqlConnectionStringBuilder { Server = server, Port = uint.Parse(port), UserID = userId, Password = password };
            // The names come converted to utf8mb4: MySql.Data 6.9 knows no character set named utf8mb3,
            // which MariaDB gives its own tables' text.
            return ReadNames(new MySqlConnection(builder.ConnectionString), "SELECT CONVERT(SCHEMA_NAME USING utf8mb4) FROM information_schema.SCHEMATA");
        }
    }

    public class MsSqlProviderFactory : ProviderFactory
    {
        // An empty user name means Windows authentication (the panel sends empty credentials then).
        public override string[] GetDatabases(string server, string userId, string password)
        {
            var builder = new SqlConnectionStringBuilder { DataSource = server, IntegratedSecurity = string.IsNullOrEmpty(userId) };
            if (!builder.IntegratedSecurity) { builder.UserID = userId; builder.Password = password; }
            return ReadNames(new SqlConnection(builder.ConnectionString), "SELECT name FROM sys.databases");
        }
    }

    public class FirebirdProviderFactory : ProviderFactory
    {
        public override string FileFilter { get { return "Firebird databases (*.fdb;*.gdb)|*.fdb;*.gdb|All files (*.*)|*.*"; } }

        // A Firebird server keeps no list of its databases (they are files named in the connection),
        // so there is none to give.
        public override string[] GetDatabases(string server, string userId, string password)
        {
            return new string[0];
        }
    }
}
