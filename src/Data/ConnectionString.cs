namespace MIBERA.Workflow.Data
{
    public enum ConnectionType
    {
        Oracle
    }

    public class ConnectionString
    {
        public string ConnectionStringText { get; set; }

        // Also the invariant name under which the database's provider is registered.
        public ConnectionType DatasourceType { get; set; }

        public string Name { get; set; }
    }
}
