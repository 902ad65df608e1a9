/*
 * Each execution opens a new connection from the registered factory and adds the bindings as
 * parameters in collection order. It then runs the procedure either through a data adapter into a
 * fresh DataSet or as a non-query, and stores the count in RowsAffected. All of this finishes
 * inside Execute.
 */
namespace MIBERA.Workflow.Activities
{
    using System;
    using System.Data;
    using System.Data.Common;
    using System.Workflow.ComponentModel;
    using MIBERA.Workflow.Data;

    // Runs the stored procedure CommandText with one parameter per binding on the database that
    // ConnectionString names, through the provider registered under its DatasourceType.
    public class DatabaseActivity : Activity
    {
        private readonly WorkflowParameterBindingCollection parameterBindings;

        public DatabaseActivity()
        {
            this.parameterBindings = new WorkflowParameterBindingCollection(this);
        }

        public string CommandText { get; set; }

        public ConnectionString ConnectionString { get; set; }

        public DataSet DataSet { get; set; }

        public bool ExecuteDataset { get; set; }

        public WorkflowParameterBindingCollection ParameterBindings
        {
            get
            {
                return this.parameterBindings;
            }
        }

        public int RowsAffected { get; set; }

        public string SourceTable { get; set; }

        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            // An unregistered name makes GetFactory throw ArgumentException, which fails the
            // activity before any connection is made.
            DbProviderFactory factory = DbProviderFactories.GetFactory(this.ConnectionString.DatasourceType.ToString());
            using (DbConnection connection = factory.CreateConnection())
            {
                connection.ConnectionString = this.ConnectionString.ConnectionStringText;
                connection.Open();
                using (DbCommand command = connection.CreateCommand())
                {
                    command.CommandText = this.CommandText;
                    command.CommandType = CommandType.StoredProcedure;
                    foreach (WorkflowParameterBinding binding in this.ParameterBindings)
                    {
                        DbParameter parameter = command.CreateParameter();
                        parameter.ParameterName = binding.ParameterName;
                        // ADO.NET represents SQL NULL as DBNull.Value, so a null binding becomes a
                        // NULL argument.
                        parameter.Value = binding.Value ?? DBNull.Value;
                        command.Parameters.Add(parameter);
                    }
                    if (this.ExecuteDataset)
                    {
                        DbDataAdapter adapter = factory.CreateDataAdapter();
                        // The adapter runs the same command with its parameters; Fill leaves the
                        // already open connection open.
                        adapter.SelectCommand = command;
                        // A new DataSet is created on each run, so rows from an earlier execution
                        // are never merged in.
                        this.DataSet = new DataSet();
                        // Fill returns the number of rows it added, so here RowsAffected counts
                        // rows read, not rows changed. Without a SourceTable the rows go into the
                        // default table named Table.
                        this.RowsAffected = string.IsNullOrEmpty(this.SourceTable) ? adapter.Fill(this.DataSet) : adapter.Fill(this.DataSet, this.SourceTable);
                    }
                    else
                    {
                        this.RowsAffected = command.ExecuteNonQuery();
                    }
                }
            }
            // Closed is returned at once because both paths finished synchronously, and the using
            // blocks have already disposed the command and the connection.
            return ActivityExecutionStatus.Closed;
        }
    }
}
