// Stand-in for DevExpress.DataAccess.ConnectionParameters: what a connection panel gives back
// (server, database, credentials), one class per kind of server.
namespace DevExpress.DataAccess.ConnectionParameters
{
    public abstract class DataConnectionParametersBase { }

    public enum MsSqlAuthorizationType { Windows, SqlServer }

    public class MsSqlConnectionParameters : DataConnectionParametersBase
    {
        public MsSqlConnectionParameters(string serverName, string databaseName, string userName, string password, MsSqlAuthorizationType authorizationType)
        {
            ServerName = serverName; DatabaseName = databaseName; UserName = userName; Password = password; AuthorizationType = authorizationType;
        }
        public string ServerName { get; set; }
        public string DatabaseName { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public MsSqlAuthorizationType AuthorizationType { get; set; }
    }

    public class MySqlConnectionParameters : DataConnectionParametersBase
    {
        public MySqlConnectionParameters(string serverName, string databaseName, string userName, string password, string port)
        {
            ServerName = serverName; DatabaseName = databaseName; UserName = userName; Password = password; Port = port;
        }
        public string ServerName { get; set; }
        public string DatabaseName { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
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

    public class FireBirdConnectionParameters : DataConnectionParametersBase
    {
        public FireBirdConnectionParameters(string serverName, string databaseName, string userName, string password)
        {
            ConnectionType = FireBirdConnectionType.Server;
            ServerName = serverName; DatabaseName = databaseName; UserName = userName; Password = password;
        }
        public FireBirdConnectionParameters(string fileName, string userName, string password)
        {
            ConnectionType = FireBirdConnectionType.Embedded;
            FileName = fileName; UserName = userName; Password = password;
        }
        public FireBirdConnectionType ConnectionType { get; set; }
        public string FileName { get; set; }
        public string ServerName { get; set; }
        public string DatabaseName { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
    }
}
