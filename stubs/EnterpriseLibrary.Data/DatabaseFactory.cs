// Stand-in for Microsoft.Practices.EnterpriseLibrary.Data's DatabaseFactory (Enterprise Library can't be had here).
// CreateDatabase(name) gives a Database over ADO.NET SqlClient with the connection string of that name
// from the application's configuration (<connectionStrings>).
using System.Configuration;

namespace Microsoft.Practices.EnterpriseLibrary.Data
{
    public static class DatabaseFactory
    {
        public static Database CreateDatabase(string name)
        {
            ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings[name];
            if (settings == null || string.IsNullOrEmpty(settings.ConnectionString))
                throw new ConfigurationErrorsException("No connection string named '" + name + "' in the configuration.");
            return new Database(settings.ConnectionString);
        }
    }
}
