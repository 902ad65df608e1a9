// Stand-in for the Oracle provider of the ERP database: a DbProviderFactory whose connections go to the
// PostgreSQL database of stubs/erpdb.sh on this machine, with the User ID and Password of the Oracle
// connection string; the host it names is not called. The host registers it under the invariant name
// "Oracle", where a real deployment registers its Oracle provider.
namespace Stubs
{
    using System.Data;
    using System.Data.Common;
    using Npgsql;

    public sealed class ErpDatabase : DbProviderFactory
    {
        public static readonly ErpDatabase Instance = new ErpDatabase();

        public override DbConnection CreateConnection()
        {
            return new ErpConnection();
        }

        public override DbDataAdapter CreateDataAdapter()
        {
            return new NpgsqlDataAdapter();
        }

        // NpgsqlConnection is sealed and refuses the Oracle keywords: this connection wraps one.
        private sealed class ErpConnection : DbConnection
        {
            private readonly NpgsqlConnection connection = new NpgsqlConnection();
            private string connectionString;

            public override string ConnectionString
            {
                get
                {
                    return this.connectionString;
                }
                set
                {
                    DbConnectionStringBuilder oracle = new DbConnectionStringBuilder();
                    oracle.ConnectionString = value;
                    NpgsqlConnectionStringBuilder postgres = new NpgsqlConnectionStringBuilder();
                    postgres.Host = "localhost";
                    postgres.Username = (string)oracle["User ID"];
                    postgres.Password = (string)oracle["Password"];
                    postgres.Database = postgres.Username;
                    this.connection.ConnectionString = postgres.ConnectionString;
                    this.connectionString = value;
                }
            }

            public override string Database
            {
                get
                {
                    return this.connection.Database;
                }
            }

            public override string DataSource
            {
                get
                {
                    return this.connection.DataSource;
                }
            }

            public override string ServerVersion
            {
                get
                {
                    return this.connection.ServerVersion;
                }
            }

            public override ConnectionState State
            {
                get
                {
                    return this.connection.State;
                }
            }

            public override void ChangeDatabase(string databaseName)
            {
                this.connection.ChangeDatabase(databaseName);
            }

            public override void Open()
            {
                this.connection.Open();
            }

            public override void Close()
            {
                this.connection.Close();
            }

            protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
            {
                return this.connection.BeginTransaction(isolationLevel);
            }

            protected override DbCommand CreateDbCommand()
            {
                return this.connection.CreateCommand();
            }

            protected override void Dispose(bool disposing)
            {
                if (disposing)
                {
                    this.connection.Dispose();
                }
                base.Dispose(disposing);
            }
        }
    }
}
