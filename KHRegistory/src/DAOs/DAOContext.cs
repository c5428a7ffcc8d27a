using System;
using System.Configuration;
using System.Data.Common;

namespace KHRegistory.DAOs
{
    /// <summary>
    /// One database session: a connection made by the provider factory that the program's
    /// configuration names under "DAOContext.ProviderFactory" (the OLE DB factory, for Jet).
    /// </summary>
    public class DAOContext : IDisposable
    {
        public DbProviderFactory Factory { get; private set; }
        public DbConnection Connection { get; private set; }
        public DbTransaction Transaction { get; private set; }

        public DAOContext(string connectionString)
        {
            var factoryType = Type.GetType(ConfigurationManager.AppSettings["DAOContext.ProviderFactory"], true);
            this.Factory = (DbProviderFactory)factoryType.GetField("Instance").GetValue(null);
            this.Connection = this.Factory.CreateConnection();
            this.Connection.ConnectionString = connectionString;
        }

        public void OpenConnection()
        {
            this.Connection.Open();
        }

        public void CloseConnection()
        {
            this.Connection.Close();
        }

        public void Dispose()
        {
            this.Connection.Dispose();
        }
    }
}
