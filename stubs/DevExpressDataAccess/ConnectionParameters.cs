// Stand-in for DevExpress.DataAccess.ConnectionParameters: what a connection panel gives back
// (server, database, credentials), one class per kind of server.
namespace DevExpress.DataAccess.ConnectionParameters
{
    public abstract class DataConnectionParametersBase { }

    // Server, database and login, which most kinds of server take.
    public abstract class ServerConnectionParametersBase : DataConnectionParametersBase
    {
        protected ServerConnectionParametersBase(string serverName, string databaseName, string userName, string password)
        {
            ServerName = serverName; DatabaseName = databaseName; UserName = userName; Password = password;
        }
        public string ServerName { get; set; }
        public string DatabaseName { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
    }

    public enum MsSqlAuthorizationType { Windows, SqlServer }

    public class MsSqlConnectionParameters : ServerConnectionParametersBase
    {
        public MsSqlConnectionParameters(string serverName, string databaseName, string userName, string password, MsSqlAuthorizationType authorizationType)
            : base(serverName, databaseName, userName, password) { AuthorizationType = authorizationType; }
        public MsSqlAuthorizationType AuthorizationType { get; set; }
    }

    public class MySqlConnectionParameters : ServerConnectionParametersBase
    {
        public MySqlConnectionParameters(string serverName, string databaseName, string userName, string password, string port)
            : base(serverName, databaseName, userName, password) { Port = port; }
        public string Port { get; set; }
    }

    public class OracleConnectionParameters : DataConnectionParametersBase
    {
        public OracleConnectionParameters(string serverName, string userName, string password)
        {
            ServerName = serverName; UserName = userName; Password = password;
        }
        public string ServerName { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
    }

    public enum FireBirdConnectionType { Server, Embedded }

    public class FireBirdConnectionParameters : ServerConnectionParametersBase
    {
        public FireBirdConnectionParameters(string serverName, string databaseName, string userName, string password)
            : base(serverName, databaseName, userName, password) { ConnectionType = FireBirdConnectionType.Server; }
        public FireBirdConnectionParameters(string fileName, string userName, string password)
            : base(null, null, userName, password) { ConnectionType = FireBirdConnectionType.Embedded; FileName = fileName; }
        public FireBirdConnectionType ConnectionType { get; set; }
        public string FileName { get; set; }
    }
}
