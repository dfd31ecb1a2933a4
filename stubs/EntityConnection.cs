// Stand-in for Entity Framework 4's EntityConnection: reads an EF connection string, looking up
// "name=X" in the application configuration file, and keeps its store (SQLite) connection string.
namespace System.Data.EntityClient
{
    using System.Configuration;
    using System.Data.Common;
    using System.IO;

    public class EntityConnection
    {
        public EntityConnection(string connectionString)
        {
            var builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
            if (builder.Count == 1 && builder.TryGetValue("name", out var name))
            {
                var setting = ConfigurationManager.ConnectionStrings[(string)name]
                    ?? throw new ArgumentException("No connection string named '" + name + "' in the configuration file.");
                builder.ConnectionString = setting.ConnectionString;
            }
            var store = builder.TryGetValue("provider connection string", out var value)
                ? (string)value
                : throw new ArgumentException("The connection string has no 'provider connection string'.");
            // As on .NET Framework, |DataDirectory| is the application's folder unless the host sets it.
            // It is put in here, so that SQLite's connection pool keeps the files of two folders apart.
            var dataDirectory = AppDomain.CurrentDomain.GetData("DataDirectory") as string ?? AppContext.BaseDirectory;
            StoreConnectionString = store.Replace("|DataDirectory|", Path.TrimEndingDirectorySeparator(dataDirectory) + Path.DirectorySeparatorChar);
        }

        internal string StoreConnectionString { get; }
    }
}
